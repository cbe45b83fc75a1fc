/*
 * Builds the designer layout of this record form and sets its window icon from the rollup SVG.
 */
namespace TalvoNix.UserInterface
{
	public partial class QuantityRollUpRecordForm : HDBaseForm
	{
		#region Constructor
		public QuantityRollUpRecordForm()
		{
			InitializeComponent();
			// Sets the icon once at construction.
			this.HandleVisualStyleChanged();
		}
		#endregion

		protected override void HandleVisualStyleChanged()
		{
			Icon = Utility.GetIcon("Rollup.svg");
		}
	}
}

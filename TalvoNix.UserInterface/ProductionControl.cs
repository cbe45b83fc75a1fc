using System.Windows.Forms;


namespace TalvoNix.UserInterface
{
	/// <summary>
	/// This control displays production data in a grid.
	/// </summary>
	public partial class ProductionControl : UserControl
	{
		public ProductionControl()
		{
			InitializeComponent();

			// The designer file declares gridView but never assigns it; take the grid's primary
			// view.
			gridView = this.gridProduction.PrimaryView;

			// Add the grid to the main table
			this.tlpMain.Controls.Add(this.gridProduction, 0, 1);
			this.tlpMain.SetColumnSpan(this.gridProduction, 4);			
		}
	}   
}

namespace TalvoNix.UserInterface
{
	#region Using directives

	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.Drawing;
	using System.Windows.Forms;

	using DevExpress.XtraLayout;

	using TalvoNix.DataAccess;


	#endregion

	public partial class ForecastNotesEntryForm : HDBaseForm
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ForecastNotesEntryForm"/> class.
		/// </summary>
		public ForecastNotesEntryForm()
			: base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The icon is set after InitializeComponent so it replaces any icon applied from the
			// form's resources.
			this.Icon = Utility.GetIcon( "JobTracking.svg" );
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				// components is never assigned in InitializeComponent, so this null check guards
				// the call.
				if ( this.components != null )
				{
					this.components.Dispose();
				}
			}

			base.Dispose( disposing );
		}
		#endregion
	}
}

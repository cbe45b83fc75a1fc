/*
 * Builds a dialog by finishing the designer layout in the constructor: a lookup editor is created
 * in code after InitializeComponent has built tlpGroup. The editor goes into tlpGroup column 1,
 * row 0, beside lblForecastMethod, and is held in a protected field so derived forms can reach it.
 */
#region Using directives

using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using TalvoNix.DataAccess;

#endregion

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Summary description for ForecastMethodSelectionForm.
	/// </summary>
	public partial class ForecastMethodSelectionForm : HDBaseForm
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ForecastMethodSelectionForm"/> class.
		/// </summary>
		public ForecastMethodSelectionForm() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// This must run after InitializeComponent, because the editor is added to tlpGroup,
			// which that call creates.
			this.lkupForecastMethod = new LookUpEditEx();
			( ( System.ComponentModel.ISupportInitialize )( this.lkupForecastMethod.Properties ) ).BeginInit();
			this.SuspendLayout();
			// 
			// lkupForecastMethod
			// 
			this.lkupForecastMethod.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
																	  | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lkupForecastMethod.Location = new System.Drawing.Point( 156, 20 );
			this.lkupForecastMethod.Name = "lkupForecastMethod";
			// Adds the standard drop-down arrow button that opens the lookup popup, whose width
			// PopupWidth sets to 100.
			this.lkupForecastMethod.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
			this.lkupForecastMethod.Properties.PopupWidth = 100;
			this.lkupForecastMethod.Size = new System.Drawing.Size( 220, 20 );
			this.lkupForecastMethod.TabIndex = 4;
			// Cell (1, 0) lies to the right of lblForecastMethod, which is in cell (0, 0).
			this.tlpGroup.Controls.Add( this.lkupForecastMethod, 1, 0 );
			( ( System.ComponentModel.ISupportInitialize )( this.lkupForecastMethod.Properties ) ).EndInit();
			this.ResumeLayout( false );

		} 
		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is released only on an explicit Dispose. The null check skips it when
			// no container was created.
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		} 
		#endregion
	}
}

/*
 * Sets up a selection register form with a grid hosted in pnlGrid and a cbScaleManHours check box
 * placed in the inherited button panel.
 */
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	public class ProgressItemPlugForecastRegisterForm : SelectionRegister
	{
		public ProgressItemPlugForecastRegisterForm( )
		{
			InitializeComponent();
			// Must come after InitializeComponent, which creates the pnlGrid panel that the grid
			// is added to.
			Utility.AddGridControl( "Control", pnlGrid, ref gridControl );
		}
		#region Designer Code

		protected Panel pnlGrid;
		protected System.Windows.Forms.CheckBox cbScaleManHours;
		protected GridControlEx gridControl;

		private void InitializeComponent( )
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof(ProgressItemPlugForecastRegisterForm) );
			this.pnlGrid = new System.Windows.Forms.Panel();
			this.cbScaleManHours = new System.Windows.Forms.CheckBox();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.cbScaleManHours);
			resources.ApplyResources(this.pnlButtons, "pnlButtons");
			this.pnlButtons.Controls.SetChildIndex(this.btnCancel, 0);
			this.pnlButtons.Controls.SetChildIndex(this.btnOk, 0);
			this.pnlButtons.Controls.SetChildIndex(this.cbScaleManHours, 0);
			// 
			// pnlGrid
			// 
			resources.ApplyResources(this.pnlGrid, "pnlGrid");
			this.pnlGrid.Name = "pnlGrid";
			// 
			// cbScaleManHours
			// 
			resources.ApplyResources(this.cbScaleManHours, "cbScaleManHours");
			this.cbScaleManHours.Name = "cbScaleManHours";
			this.cbScaleManHours.UseVisualStyleBackColor = false;
			// 
			// ProgressItemPlugForecastRegisterForm
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.pnlGrid);
			this.Name = "ProgressItemPlugForecastRegisterForm";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlGrid, 0);
			this.pnlButtons.ResumeLayout(false);
			this.pnlButtons.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}

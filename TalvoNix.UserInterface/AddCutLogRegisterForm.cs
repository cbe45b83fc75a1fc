/*
 * Selection dialog that adds one grid accepting drops beside the button panel it inherits from
 * SelectionRegister, and shows an icon loaded from an SVG resource.
 */
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	public class AddCutLogRegisterForm : SelectionRegister
	{
		private System.ComponentModel.IContainer components = null;

		protected GridControlEx gridAddCutLogs;

		public AddCutLogRegisterForm()
		{
			InitializeComponent();

			// Derived classes may use the underlying XtraForm.VisualStyle when these events are raised to select
			// the appropriate icon
			this.HandleVisualStyleChanged();
		}

		/// <summary>
		/// Called by the constructor once the controls exist; a derived class can override it to
		/// pick another icon.
		/// </summary>
		protected override void HandleVisualStyleChanged()
		{
			this.Icon = Utility.GetIcon("PBSChangesLog.svg");
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddCutLogRegisterForm));
			this.gridAddCutLogs = new TalvoNix.UserInterface.GridControlEx();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridAddCutLogs)).BeginInit();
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
			resources.ApplyResources(this.pnlButtons, "pnlButtons");
			// 
			// gridAddCutLogs
			// 
			this.gridAddCutLogs.AllowDrop = true;
			resources.ApplyResources(this.gridAddCutLogs, "gridAddCutLogs");
			this.gridAddCutLogs.Name = "gridAddCutLogs";
			// 
			// AddCutLogRegisterForm
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.gridAddCutLogs);
			this.Name = "AddCutLogRegisterForm";
			this.Controls.SetChildIndex(this.gridAddCutLogs, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridAddCutLogs)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}

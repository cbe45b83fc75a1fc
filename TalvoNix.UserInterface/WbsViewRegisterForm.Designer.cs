namespace TalvoNix.UserInterface
{
	partial class WbsViewRegisterForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WbsViewRegisterForm));
            this.pnlMain = new TalvoNix.UserInterface.ContainerPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.mWbsSelectionControl = new TalvoNix.UserInterface.WbsSelectionControl();
            this.treeWbsDetails = new TalvoNix.UserInterface.TreeListEx();
            this.pnlButtons.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeWbsDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.mWbsSelectionControl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.treeWbsDetails, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // mWbsSelectionControl
            // 
            resources.ApplyResources(this.mWbsSelectionControl, "mWbsSelectionControl");
            this.mWbsSelectionControl.Name = "mWbsSelectionControl";
            // 
            // treeWbsDetails
            // 
            resources.ApplyResources(this.treeWbsDetails, "treeWbsDetails");
            this.treeWbsDetails.ExpandedNodeKeys = ((System.Collections.ArrayList)(resources.GetObject("treeWbsDetails.ExpandedNodeKeys")));
            this.treeWbsDetails.Name = "treeWbsDetails";
            this.treeWbsDetails.OptionsCustomization.AllowFilter = false;
            this.treeWbsDetails.OptionsMenu.EnableFooterMenu = false;
            this.treeWbsDetails.OptionsNavigation.AutoMoveRowFocus = true;
            this.treeWbsDetails.OptionsView.AutoWidth = false;
            this.treeWbsDetails.OptionsView.ShowIndicator = false;
            // 
            // WbsViewRegisterForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlMain);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("WbsViewRegisterForm.IconOptions.Icon")));
            this.Name = "WbsViewRegisterForm";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeWbsDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        protected ContainerPanel pnlMain;
        protected DevExpress.XtraBars.Docking.DockManager mDockManager;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        protected WbsSelectionControl mWbsSelectionControl;
        protected TreeListEx treeWbsDetails;
	}
}

namespace TalvoNix.UserInterface
{
    partial class TimesheetRegisterForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected GridControlEx gridTimesheets;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimesheetRegisterForm));
            this.gridTimesheets = new TalvoNix.UserInterface.GridControlEx();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTimesheets)).BeginInit();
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
            // gridTimesheets
            // 
            this.gridTimesheets.AllowDrop = true;
            resources.ApplyResources(this.gridTimesheets, "gridTimesheets");
            this.gridTimesheets.Name = "gridTimesheets";
            // 
            // TimesheetRegisterForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gridTimesheets);
            this.Name = "TimesheetRegisterForm";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.gridTimesheets, 0);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTimesheets)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        protected System.Windows.Forms.ToolStripControlHost statusHost;
        protected TimesheetWarehouseStatusControl status;
        protected System.Windows.Forms.Button btnTimesheetFilter;
    }
}

namespace TalvoNix.UserInterface
{
	public class TimesheetExpenseRecordForm : ExpenseRecordForm
	{
		public TimesheetExpenseRecordForm()
		{
			this.Name = "TimesheetExpenseRecordForm";
            this.grpExpenseType.Controls.Remove(this.rbEmployeeMachine);
			this.grpCommitment.Parent.Controls.Remove(this.grpCommitment);

            this.btnPrev.Text = UIContent.ButtonPrev;
            this.btnNext.Text = UIContent.ButtonNext;
            this.btnNew.Text = UIContent.ButtonNew;
            this.HandleVisualStyleChanged();
        }

        protected override void HandleVisualStyleChanged() => this.Icon = Utility.GetIcon("Timesheets.svg");

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimesheetExpenseRecordForm));
			this.grpExpenseType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkupResource.Properties)).BeginInit();
			this.grpSeller.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkupSeller.Properties)).BeginInit();
            this.pnlHeader.SuspendLayout();
			this.pnlButtons.SuspendLayout();
            this.grpSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).BeginInit();
            this.grpCosts.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlHeader
			// 
			resources.ApplyResources(this.pnlHeader, "pnlHeader");
			// 
			// grpCosts
			// 
			resources.ApplyResources(this.grpCosts, "grpCosts");
			// 
			// expenseControl
			// 
			resources.ApplyResources(this.expenseControl, "expenseControl");
			// 
			// TimesheetExpenseRecordForm
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "TimesheetExpenseRecordForm";
			this.grpExpenseType.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lkupResource.Properties)).EndInit();
			this.grpSeller.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lkupSeller.Properties)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
			this.pnlButtons.ResumeLayout(false);
            this.grpSetup.ResumeLayout(false);
            this.grpSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).EndInit();
            this.grpCosts.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}

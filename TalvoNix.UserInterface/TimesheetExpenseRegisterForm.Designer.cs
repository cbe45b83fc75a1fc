namespace TalvoNix.UserInterface
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    using DevExpress.XtraEditors;

	public class TimesheetExpenseRegisterForm : SelectionRegister
    {
        private System.ComponentModel.IContainer components;
        protected GridControlEx gridTimesheetExpenses;

        public TimesheetExpenseRegisterForm()
        {
            this.InitializeComponent();

            Utility.AddGridControl("TimesheetExpenses", this, ref this.gridTimesheetExpenses);

            this.HandleVisualStyleChanged();
        }

        protected override void HandleVisualStyleChanged() => this.Icon = Utility.GetIcon("Timesheets.svg");

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimesheetExpenseRegisterForm));
            this.gridTimesheetExpenses = new GridControlEx();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTimesheetExpenses)).BeginInit();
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
            // gridTimesheetExpenses
            // 
            this.gridTimesheetExpenses.AllowDrop = true;
            resources.ApplyResources(this.gridTimesheetExpenses, "gridTimesheetExpenses");
            this.gridTimesheetExpenses.Name = "gridTimesheetExpenses";
            // 
            // TimesheetExpenseRegisterForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gridTimesheetExpenses);
            this.Name = "TimesheetExpenseRegisterForm";
            this.Controls.SetChildIndex(this.gridTimesheetExpenses, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTimesheetExpenses)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

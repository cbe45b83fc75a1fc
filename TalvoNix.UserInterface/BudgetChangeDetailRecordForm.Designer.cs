namespace TalvoNix.UserInterface
{
    public class BudgetChangeDetailRecordForm : HDBaseForm
    {
        protected DevExpress.XtraEditors.LookUpEdit lkupUM;
        protected DevExpress.XtraEditors.LookUpEdit lkupCurrency;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlButtons;
        protected System.Windows.Forms.Button btnNext;
        protected System.Windows.Forms.Button btnPrev;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Button btnOK;
        protected TextBoxEx txtTotalBudgetChange;
        protected System.Windows.Forms.Label lblCurrencyCaption;
        protected System.Windows.Forms.Label lblTotalBudgetChangeCaption;
        protected TextBoxEx txtManHourChange;
        protected TextBoxEx txtQtyChange;
        protected TextBoxEx txtPhaseCode;
        protected TextBoxEx txtCbsCode;
        protected System.Windows.Forms.Label lblManHourCaption;
        protected System.Windows.Forms.Label lblUMCaption;
        protected System.Windows.Forms.Label lblQtyChangeCaption;
        protected System.Windows.Forms.Label lblPhaseCodeCaption;
        protected System.Windows.Forms.Label lblCbsCodeCaption;
        protected System.Windows.Forms.GroupBox grpTotalBudgetChangeBreakdown;
        protected CostTreeControl costTreeTotal;
        protected TextBoxEx txtDescription;
        protected System.Windows.Forms.Label lblDescription;
        protected System.Windows.Forms.Label lblAccountCodeCaption;
        protected TextBoxEx txtAccountCode;
        private System.Windows.Forms.TableLayoutPanel tlpHeader;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;

        public BudgetChangeDetailRecordForm()
        {
            InitializeComponent();

            MenuControlEx.SendToBack();

            lkupUM = new LookUpEditEx();
            lkupCurrency = new LookUpEditEx();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).BeginInit();
            tlpHeader.Controls.Add(this.lkupUM, 1, 3);
            tlpHeader.Controls.Add(lkupCurrency, 4, 3);
            // 
            // lkupUM
            // 
            this.lkupUM.Location = new System.Drawing.Point(130, 76);
            this.lkupUM.Name = "lkupUM";
            this.lkupUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupUM.Properties.PopupWidth = 100;
            this.lkupUM.Size = new System.Drawing.Size(120, 20);
            this.lkupUM.TabIndex = 9;
            // 
            // lkupCurrency
            // 
            this.lkupCurrency.Location = new System.Drawing.Point(506, 76);
            this.lkupCurrency.Name = "lkupCurrency";
            this.lkupCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupCurrency.Properties.PopupWidth = 100;
            this.lkupCurrency.Size = new System.Drawing.Size(120, 20);
            this.lkupCurrency.TabIndex = 12;
            ((System.ComponentModel.ISupportInitialize)(this.lkupUM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).EndInit();
            this.ResumeLayout(false);

            HandleVisualStyleChanged();
        }
        protected override void HandleVisualStyleChanged()
        {
            Icon = Utility.GetIcon("BudgetContractChanges.svg");
        }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BudgetChangeDetailRecordForm));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtDescription = new TalvoNix.UserInterface.TextBoxEx();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtTotalBudgetChange = new TalvoNix.UserInterface.TextBoxEx();
            this.lblCurrencyCaption = new System.Windows.Forms.Label();
            this.lblTotalBudgetChangeCaption = new System.Windows.Forms.Label();
            this.txtManHourChange = new TalvoNix.UserInterface.TextBoxEx();
            this.txtQtyChange = new TalvoNix.UserInterface.TextBoxEx();
            this.txtPhaseCode = new TalvoNix.UserInterface.TextBoxEx();
            this.txtCbsCode = new TalvoNix.UserInterface.TextBoxEx();
            this.lblManHourCaption = new System.Windows.Forms.Label();
            this.lblUMCaption = new System.Windows.Forms.Label();
            this.lblQtyChangeCaption = new System.Windows.Forms.Label();
            this.lblPhaseCodeCaption = new System.Windows.Forms.Label();
            this.lblCbsCodeCaption = new System.Windows.Forms.Label();
            this.txtAccountCode = new TalvoNix.UserInterface.TextBoxEx();
            this.lblAccountCodeCaption = new System.Windows.Forms.Label();
            this.grpTotalBudgetChangeBreakdown = new System.Windows.Forms.GroupBox();
            this.costTreeTotal = new TalvoNix.UserInterface.CostTreeControl();
            this.tlpHeader = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlButtons.SuspendLayout();
            this.grpTotalBudgetChangeBreakdown.SuspendLayout();
            this.tlpHeader.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnNext);
            this.pnlButtons.Controls.Add(this.btnPrev);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOK);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = false;
            // 
            // btnPrev
            // 
            resources.ApplyResources(this.btnPrev, "btnPrev");
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.tlpHeader.SetColumnSpan(this.txtDescription, 3);
            this.txtDescription.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomImage = null;
            this.txtDescription.Name = "txtDescription";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // txtTotalBudgetChange
            // 
            this.txtTotalBudgetChange.CustomBackColor = System.Drawing.Color.Empty;
            this.txtTotalBudgetChange.CustomForeColor = System.Drawing.Color.Empty;
            this.txtTotalBudgetChange.CustomImage = null;
            resources.ApplyResources(this.txtTotalBudgetChange, "txtTotalBudgetChange");
            this.txtTotalBudgetChange.Name = "txtTotalBudgetChange";
            // 
            // lblCurrencyCaption
            // 
            resources.ApplyResources(this.lblCurrencyCaption, "lblCurrencyCaption");
            this.lblCurrencyCaption.Name = "lblCurrencyCaption";
            // 
            // lblTotalBudgetChangeCaption
            // 
            resources.ApplyResources(this.lblTotalBudgetChangeCaption, "lblTotalBudgetChangeCaption");
            this.lblTotalBudgetChangeCaption.Name = "lblTotalBudgetChangeCaption";
            // 
            // txtManHourChange
            // 
            this.txtManHourChange.CustomBackColor = System.Drawing.Color.Empty;
            this.txtManHourChange.CustomForeColor = System.Drawing.Color.Empty;
            this.txtManHourChange.CustomImage = null;
            resources.ApplyResources(this.txtManHourChange, "txtManHourChange");
            this.txtManHourChange.Name = "txtManHourChange";
            // 
            // txtQtyChange
            // 
            this.txtQtyChange.CustomBackColor = System.Drawing.Color.Empty;
            this.txtQtyChange.CustomForeColor = System.Drawing.Color.Empty;
            this.txtQtyChange.CustomImage = null;
            resources.ApplyResources(this.txtQtyChange, "txtQtyChange");
            this.txtQtyChange.Name = "txtQtyChange";
            // 
            // txtPhaseCode
            // 
            this.txtPhaseCode.CustomBackColor = System.Drawing.Color.Empty;
            this.txtPhaseCode.CustomForeColor = System.Drawing.Color.Empty;
            this.txtPhaseCode.CustomImage = null;
            resources.ApplyResources(this.txtPhaseCode, "txtPhaseCode");
            this.txtPhaseCode.Name = "txtPhaseCode";
            // 
            // txtCbsCode
            // 
            this.txtCbsCode.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCbsCode.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCbsCode.CustomImage = null;
            resources.ApplyResources(this.txtCbsCode, "txtCbsCode");
            this.txtCbsCode.Name = "txtCbsCode";
            // 
            // lblManHourCaption
            // 
            resources.ApplyResources(this.lblManHourCaption, "lblManHourCaption");
            this.lblManHourCaption.Name = "lblManHourCaption";
            // 
            // lblUMCaption
            // 
            resources.ApplyResources(this.lblUMCaption, "lblUMCaption");
            this.lblUMCaption.Name = "lblUMCaption";
            // 
            // lblQtyChangeCaption
            // 
            resources.ApplyResources(this.lblQtyChangeCaption, "lblQtyChangeCaption");
            this.lblQtyChangeCaption.Name = "lblQtyChangeCaption";
            // 
            // lblPhaseCodeCaption
            // 
            resources.ApplyResources(this.lblPhaseCodeCaption, "lblPhaseCodeCaption");
            this.lblPhaseCodeCaption.Name = "lblPhaseCodeCaption";
            // 
            // lblCbsCodeCaption
            // 
            resources.ApplyResources(this.lblCbsCodeCaption, "lblCbsCodeCaption");
            this.lblCbsCodeCaption.Name = "lblCbsCodeCaption";
            // 
            // txtAccountCode
            // 
            this.txtAccountCode.CustomBackColor = System.Drawing.Color.Empty;
            this.txtAccountCode.CustomForeColor = System.Drawing.Color.Empty;
            this.txtAccountCode.CustomImage = null;
            resources.ApplyResources(this.txtAccountCode, "txtAccountCode");
            this.txtAccountCode.Name = "txtAccountCode";
            // 
            // lblAccountCodeCaption
            // 
            resources.ApplyResources(this.lblAccountCodeCaption, "lblAccountCodeCaption");
            this.lblAccountCodeCaption.Name = "lblAccountCodeCaption";
            // 
            // grpTotalBudgetChangeBreakdown
            // 
            resources.ApplyResources(this.grpTotalBudgetChangeBreakdown, "grpTotalBudgetChangeBreakdown");
            this.tlpHeader.SetColumnSpan(this.grpTotalBudgetChangeBreakdown, 5);
            this.grpTotalBudgetChangeBreakdown.Controls.Add(this.costTreeTotal);
            this.grpTotalBudgetChangeBreakdown.Name = "grpTotalBudgetChangeBreakdown";
            this.grpTotalBudgetChangeBreakdown.TabStop = false;
            // 
            // costTreeTotal
            // 
            this.costTreeTotal.ColumnPanelRowHeight = -1;
            resources.ApplyResources(this.costTreeTotal, "costTreeTotal");
            this.costTreeTotal.Name = "costTreeTotal";
            // 
            // tlpHeader
            // 
            resources.ApplyResources(this.tlpHeader, "tlpHeader");
            this.tlpHeader.Controls.Add(this.lblCurrencyCaption, 4, 2);
            this.tlpHeader.Controls.Add(this.txtTotalBudgetChange, 3, 3);
            this.tlpHeader.Controls.Add(this.grpTotalBudgetChangeBreakdown, 0, 4);
            this.tlpHeader.Controls.Add(this.txtDescription, 2, 1);
            this.tlpHeader.Controls.Add(this.panel1, 0, 0);
            this.tlpHeader.Controls.Add(this.lblTotalBudgetChangeCaption, 3, 2);
            this.tlpHeader.Controls.Add(this.lblQtyChangeCaption, 0, 2);
            this.tlpHeader.Controls.Add(this.txtManHourChange, 2, 3);
            this.tlpHeader.Controls.Add(this.txtQtyChange, 0, 3);
            this.tlpHeader.Controls.Add(this.lblDescription, 2, 0);
            this.tlpHeader.Controls.Add(this.lblPhaseCodeCaption, 1, 0);
            this.tlpHeader.Controls.Add(this.lblManHourCaption, 2, 2);
            this.tlpHeader.Controls.Add(this.lblUMCaption, 1, 2);
            this.tlpHeader.Controls.Add(this.panel2, 0, 1);
            this.tlpHeader.Name = "tlpHeader";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.lblCbsCodeCaption);
            this.panel1.Controls.Add(this.lblAccountCodeCaption);
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.tlpHeader.SetColumnSpan(this.panel2, 2);
            this.panel2.Controls.Add(this.txtPhaseCode);
            this.panel2.Controls.Add(this.txtCbsCode);
            this.panel2.Controls.Add(this.txtAccountCode);
            this.panel2.Name = "panel2";
            // 
            // BudgetChangeDetailRecordForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tlpHeader);
            this.Controls.Add(this.pnlButtons);
            this.Name = "BudgetChangeDetailRecordForm";
            this.pnlButtons.ResumeLayout(false);
            this.grpTotalBudgetChangeBreakdown.ResumeLayout(false);
            this.tlpHeader.ResumeLayout(false);
            this.tlpHeader.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

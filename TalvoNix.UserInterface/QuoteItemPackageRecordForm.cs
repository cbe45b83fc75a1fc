/*
 * Modal dialog for editing one package record's code, description and amount. The buttons'
 * DialogResult values end ShowDialog with OK or Cancel, and AcceptButton and CancelButton map them
 * to Enter and Escape.
 */
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public class QuoteItemPackageRecordForm : HDBaseForm
    {
        public QuoteItemPackageRecordForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalvoNix.UserInterface.QuoteItemPackageRecordForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtAmount = new TalvoNix.UserInterface.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescription = new TalvoNix.UserInterface.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCode = new TalvoNix.UserInterface.TextBoxEx();
            this.lblDescCode = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            // 
            // txtAmount
            // 
            resources.ApplyResources(this.txtAmount, "txtAmount");
            this.txtAmount.CustomBackColor = System.Drawing.Color.Empty;
            this.txtAmount.CustomForeColor = System.Drawing.Color.Empty;
            this.txtAmount.CustomImage = null;
            this.txtAmount.Name = "txtAmount";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.txtDescription);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.txtCode);
            this.pnlMain.Controls.Add(this.lblDescCode);
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.txtAmount);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomImage = null;
            this.txtDescription.Name = "txtDescription";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtCode
            // 
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCode.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCode.CustomImage = null;
            this.txtCode.Name = "txtCode";
            // 
            // lblDescCode
            // 
            resources.ApplyResources(this.lblDescCode, "lblDescCode");
            this.lblDescCode.ForeColor = System.Drawing.Color.Red;
            this.lblDescCode.Name = "lblDescCode";
            // 
            // QuoteItemPackageRecordForm
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pnlMain);
            this.Name = "QuoteItemPackageRecordForm";
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Button btnCancel;
        public Button btnOk;
        public TextBoxEx txtAmount;
        private Label label1;
        protected Label lblDescCode;
        private Label label4;
        private Label label2;
        public TextBoxEx txtDescription;
        public TextBoxEx txtCode;
        protected Panel pnlMain;
    }
}

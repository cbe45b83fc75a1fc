namespace TalvoNix.UserInterface
{
    public partial class QuoteGroupTagRecordForm
    {
        private System.ComponentModel.Container components = null;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnNew;
        public System.Windows.Forms.Button btnOk;
        public TextBoxEx txtDescription;
        private System.Windows.Forms.Label lblDescription;
        protected System.Windows.Forms.Label lblDescAsterisk;
        protected System.Windows.Forms.Label lblQuoteLastChanged;
        private System.Windows.Forms.Label lblQuoteLastChangedCaption;
        private System.Windows.Forms.Label lblLastReviewedCaption;
        protected System.Windows.Forms.Label lblLastReviewed;
        private System.Windows.Forms.Label lblReviewedCaption;
        protected System.Windows.Forms.Label lblAwardStatus;
        protected System.Windows.Forms.CheckBox chkReviewed;
        private System.Windows.Forms.Label lblAwardStatusCaption;
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label lblUserDefined3;
        protected System.Windows.Forms.Label lblUserDefined2;
        protected System.Windows.Forms.Label lblUserDefined1;
        public TextBoxEx txtUserDefined3;
        public TextBoxEx txtUserDefined2;
        public TextBoxEx txtUserDefined1;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        protected GridControlEx gridScopeItems;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteGroupTagRecordForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtDescription = new TextBoxEx();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblDescAsterisk = new System.Windows.Forms.Label();
            this.lblAwardStatusCaption = new System.Windows.Forms.Label();
            this.lblReviewedCaption = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblLastReviewedCaption = new System.Windows.Forms.Label();
            this.lblQuoteLastChangedCaption = new System.Windows.Forms.Label();
            this.lblUserDefined3 = new System.Windows.Forms.Label();
            this.lblUserDefined2 = new System.Windows.Forms.Label();
            this.lblUserDefined1 = new System.Windows.Forms.Label();
            this.lblQuoteLastChanged = new System.Windows.Forms.Label();
            this.lblLastReviewed = new System.Windows.Forms.Label();
            this.chkReviewed = new System.Windows.Forms.CheckBox();
            this.lblAwardStatus = new System.Windows.Forms.Label();
            this.txtUserDefined3 = new TextBoxEx();
            this.txtUserDefined2 = new TextBoxEx();
            this.txtUserDefined1 = new TextBoxEx();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            // 
            // txtDescription
            // 
            this.tlpMain.SetColumnSpan(this.txtDescription, 11);
            this.txtDescription.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomImage = null;
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // tlpMain
            // 
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.Controls.Add(this.btnNew, 12, 9);
            this.tlpMain.Controls.Add(this.btnCancel, 10, 9);
            this.tlpMain.Controls.Add(this.lblDescription, 0, 0);
            this.tlpMain.Controls.Add(this.btnOk, 8, 9);
            this.tlpMain.Controls.Add(this.lblDescAsterisk, 1, 0);
            this.tlpMain.Controls.Add(this.lblAwardStatusCaption, 0, 2);
            this.tlpMain.Controls.Add(this.lblReviewedCaption, 0, 3);
            this.tlpMain.Controls.Add(this.panel1, 0, 7);
            this.tlpMain.Controls.Add(this.lblLastReviewedCaption, 0, 4);
            this.tlpMain.Controls.Add(this.txtDescription, 2, 0);
            this.tlpMain.Controls.Add(this.lblQuoteLastChangedCaption, 0, 5);
            this.tlpMain.Controls.Add(this.lblUserDefined3, 4, 4);
            this.tlpMain.Controls.Add(this.lblUserDefined2, 4, 3);
            this.tlpMain.Controls.Add(this.lblUserDefined1, 4, 2);
            this.tlpMain.Controls.Add(this.lblQuoteLastChanged, 2, 5);
            this.tlpMain.Controls.Add(this.lblLastReviewed, 2, 4);
            this.tlpMain.Controls.Add(this.chkReviewed, 2, 3);
            this.tlpMain.Controls.Add(this.lblAwardStatus, 2, 2);
            this.tlpMain.Controls.Add(this.txtUserDefined3, 5, 4);
            this.tlpMain.Controls.Add(this.txtUserDefined2, 5, 3);
            this.tlpMain.Controls.Add(this.txtUserDefined1, 5, 2);
            this.tlpMain.Name = "tlpMain";
            // 
            // lblDescAsterisk
            // 
            resources.ApplyResources(this.lblDescAsterisk, "lblDescAsterisk");
            this.lblDescAsterisk.ForeColor = System.Drawing.Color.Red;
            this.lblDescAsterisk.Name = "lblDescAsterisk";
            // 
            // lblAwardStatusCaption
            // 
            resources.ApplyResources(this.lblAwardStatusCaption, "lblAwardStatusCaption");
            this.lblAwardStatusCaption.Name = "lblAwardStatusCaption";
            // 
            // lblReviewedCaption
            // 
            resources.ApplyResources(this.lblReviewedCaption, "lblReviewedCaption");
            this.lblReviewedCaption.Name = "lblReviewedCaption";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.tlpMain.SetColumnSpan(this.panel1, 13);
            this.panel1.Name = "panel1";
            // 
            // lblLastReviewedCaption
            // 
            resources.ApplyResources(this.lblLastReviewedCaption, "lblLastReviewedCaption");
            this.lblLastReviewedCaption.Name = "lblLastReviewedCaption";
            // 
            // lblQuoteLastChangedCaption
            // 
            resources.ApplyResources(this.lblQuoteLastChangedCaption, "lblQuoteLastChangedCaption");
            this.lblQuoteLastChangedCaption.Name = "lblQuoteLastChangedCaption";
            // 
            // lblUserDefined3
            // 
            resources.ApplyResources(this.lblUserDefined3, "lblUserDefined3");
            this.lblUserDefined3.Name = "lblUserDefined3";
            // 
            // lblUserDefined2
            // 
            resources.ApplyResources(this.lblUserDefined2, "lblUserDefined2");
            this.lblUserDefined2.Name = "lblUserDefined2";
            // 
            // lblUserDefined1
            // 
            resources.ApplyResources(this.lblUserDefined1, "lblUserDefined1");
            this.lblUserDefined1.Name = "lblUserDefined1";
            // 
            // lblQuoteLastChanged
            // 
            resources.ApplyResources(this.lblQuoteLastChanged, "lblQuoteLastChanged");
            this.lblQuoteLastChanged.Name = "lblQuoteLastChanged";
            // 
            // lblLastReviewed
            // 
            resources.ApplyResources(this.lblLastReviewed, "lblLastReviewed");
            this.lblLastReviewed.Name = "lblLastReviewed";
            // 
            // chkReviewed
            // 
            resources.ApplyResources(this.chkReviewed, "chkReviewed");
            this.chkReviewed.Name = "chkReviewed";
            this.chkReviewed.UseVisualStyleBackColor = false;
            // 
            // lblAwardStatus
            // 
            resources.ApplyResources(this.lblAwardStatus, "lblAwardStatus");
            this.lblAwardStatus.Name = "lblAwardStatus";
            // 
            // txtUserDefined3
            // 
            this.txtUserDefined3.CustomBackColor = System.Drawing.Color.Empty;
            this.txtUserDefined3.CustomForeColor = System.Drawing.Color.Empty;
            this.txtUserDefined3.CustomImage = null;
            resources.ApplyResources(this.txtUserDefined3, "txtUserDefined3");
            this.txtUserDefined3.Name = "txtUserDefined3";
            // 
            // txtUserDefined2
            // 
            this.txtUserDefined2.CustomBackColor = System.Drawing.Color.Empty;
            this.txtUserDefined2.CustomForeColor = System.Drawing.Color.Empty;
            this.txtUserDefined2.CustomImage = null;
            resources.ApplyResources(this.txtUserDefined2, "txtUserDefined2");
            this.txtUserDefined2.Name = "txtUserDefined2";
            // 
            // txtUserDefined1
            // 
            this.txtUserDefined1.CustomBackColor = System.Drawing.Color.Empty;
            this.txtUserDefined1.CustomForeColor = System.Drawing.Color.Empty;
            this.txtUserDefined1.CustomImage = null;
            resources.ApplyResources(this.txtUserDefined1, "txtUserDefined1");
            this.txtUserDefined1.Name = "txtUserDefined1";
            // 
            // QuoteGroupTagRecordForm
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tlpMain);
            this.Name = "QuoteGroupTagRecordForm";
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace TalvoNix.UserInterface {
    public class QuoteResourceForm :HDBaseForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        protected System.ComponentModel.IContainer components = null;

        public QuoteResourceForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteResourceForm));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.tabMain = new TabControlEx();
            this.tabPrice = new TabPageEx();
            this.gpPrice = new System.Windows.Forms.GroupBox();
            this.txtTotalPrice = new TextBoxEx();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTaxRate = new TextBoxEx();
            this.lblTaxRate = new System.Windows.Forms.Label();
            this.txtExtendedPrice = new TextBoxEx();
            this.lblExtendedPrice = new System.Windows.Forms.Label();
            this.txtUnitPrice = new TextBoxEx();
            this.lblUnitPrice = new System.Windows.Forms.Label();
            this.gpSetup = new System.Windows.Forms.GroupBox();
            this.chkFree = new System.Windows.Forms.CheckBox();
            this.chkNoSplit = new System.Windows.Forms.CheckBox();
            this.txtDaysDuration = new TextBoxEx();
            this.lblDuration = new System.Windows.Forms.Label();
            this.txtDBEAllowance = new TextBoxEx();
            this.lblDBEAllowance = new System.Windows.Forms.Label();
            this.txtDefaultTaxRate = new TextBoxEx();
            this.lblDefaultTaxRate = new System.Windows.Forms.Label();
            this.txtPlugPrice = new TextBoxEx();
            this.lblPlug = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCondAdjPercent = new System.Windows.Forms.Label();
            this.lblCondAdjAmount = new System.Windows.Forms.Label();
            this.txtCondAdjPercent = new TextBoxEx();
            this.txtCondAdjAmount = new TextBoxEx();
            this.tabItemNote = new TabPageEx();
            this.txtItemNote = new TextBoxEx();
            this.tabCondition = new TabPageEx();
            this.txtSellerCondition = new TextBoxEx();
            this.gpTags = new System.Windows.Forms.GroupBox();
            this.lkupTag3 = new LookUpEditEx();
            this.lkupTag2 = new LookUpEditEx();
            this.lkupTag1 = new LookUpEditEx();
            this.lkupQuoteGroup = new LookUpEditEx();
            this.lblQuoteGroup = new System.Windows.Forms.Label();
            this.lblTag3 = new System.Windows.Forms.Label();
            this.lblTag2 = new System.Windows.Forms.Label();
            this.lblTag1 = new System.Windows.Forms.Label();
            this.gpItem = new System.Windows.Forms.GroupBox();
            this.txtQuantity = new TextBoxEx();
            this.txtCode = new TextBoxEx();
            this.txtLineNumber = new TextBoxEx();
            this.lblUOM = new System.Windows.Forms.Label();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblLineNumber = new System.Windows.Forms.Label();
            this.lkupUOM = new LookUpEditEx();
            this.gpDescription = new System.Windows.Forms.GroupBox();
            this.txtDescription = new TextBoxEx();
            this.pnlMain.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPrice.SuspendLayout();
            this.gpPrice.SuspendLayout();
            this.gpSetup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabItemNote.SuspendLayout();
            this.tabCondition.SuspendLayout();
            this.gpTags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupQuoteGroup.Properties)).BeginInit();
            this.gpItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUOM.Properties)).BeginInit();
            this.gpDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnOk);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnPrevious);
            this.pnlMain.Controls.Add(this.btnNext);
            this.pnlMain.Controls.Add(this.tabMain);
            this.pnlMain.Controls.Add(this.gpTags);
            this.pnlMain.Controls.Add(this.gpItem);
            this.pnlMain.Controls.Add(this.gpDescription);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnPrevious
            // 
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            this.btnPrevious.Name = "btnPrevious";
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            // 
            // tabMain
            // 
            this.tabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPrice,
            this.tabItemNote,
            this.tabCondition});
            resources.ApplyResources(this.tabMain, "tabMain");
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedTabPageIndex = 0;
            // 
            // tabPrice
            // 
            this.tabPrice.Controls.Add(this.gpPrice);
            this.tabPrice.Controls.Add(this.gpSetup);
            this.tabPrice.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tabPrice, "tabPrice");
            this.tabPrice.Name = "tabPrice";
            // 
            // gpPrice
            // 
            this.gpPrice.Controls.Add(this.txtTotalPrice);
            this.gpPrice.Controls.Add(this.lblTotal);
            this.gpPrice.Controls.Add(this.txtTaxRate);
            this.gpPrice.Controls.Add(this.lblTaxRate);
            this.gpPrice.Controls.Add(this.txtExtendedPrice);
            this.gpPrice.Controls.Add(this.lblExtendedPrice);
            this.gpPrice.Controls.Add(this.txtUnitPrice);
            this.gpPrice.Controls.Add(this.lblUnitPrice);
            resources.ApplyResources(this.gpPrice, "gpPrice");
            this.gpPrice.Name = "gpPrice";
            this.gpPrice.TabStop = false;
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.CustomBackColor = System.Drawing.Color.Empty;
            this.txtTotalPrice.CustomForeColor = System.Drawing.Color.Empty;
            this.txtTotalPrice.CustomImage = null;
            resources.ApplyResources(this.txtTotalPrice, "txtTotalPrice");
            this.txtTotalPrice.Name = "txtTotalPrice";
            // 
            // lblTotal
            // 
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.Name = "lblTotal";
            // 
            // txtTaxRate
            // 
            this.txtTaxRate.CustomBackColor = System.Drawing.Color.Empty;
            this.txtTaxRate.CustomForeColor = System.Drawing.Color.Empty;
            this.txtTaxRate.CustomImage = null;
            resources.ApplyResources(this.txtTaxRate, "txtTaxRate");
            this.txtTaxRate.Name = "txtTaxRate";
            // 
            // lblTaxRate
            // 
            resources.ApplyResources(this.lblTaxRate, "lblTaxRate");
            this.lblTaxRate.Name = "lblTaxRate";
            // 
            // txtExtendedPrice
            // 
            this.txtExtendedPrice.CustomBackColor = System.Drawing.Color.Empty;
            this.txtExtendedPrice.CustomForeColor = System.Drawing.Color.Empty;
            this.txtExtendedPrice.CustomImage = null;
            resources.ApplyResources(this.txtExtendedPrice, "txtExtendedPrice");
            this.txtExtendedPrice.Name = "txtExtendedPrice";
            // 
            // lblExtendedPrice
            // 
            resources.ApplyResources(this.lblExtendedPrice, "lblExtendedPrice");
            this.lblExtendedPrice.Name = "lblExtendedPrice";
            // 
            // txtUnitPrice
            // 
            this.txtUnitPrice.CustomBackColor = System.Drawing.Color.Empty;
            this.txtUnitPrice.CustomForeColor = System.Drawing.Color.Empty;
            this.txtUnitPrice.CustomImage = null;
            resources.ApplyResources(this.txtUnitPrice, "txtUnitPrice");
            this.txtUnitPrice.Name = "txtUnitPrice";
            // 
            // lblUnitPrice
            // 
            resources.ApplyResources(this.lblUnitPrice, "lblUnitPrice");
            this.lblUnitPrice.Name = "lblUnitPrice";
            // 
            // gpSetup
            // 
            this.gpSetup.Controls.Add(this.chkFree);
            this.gpSetup.Controls.Add(this.chkNoSplit);
            this.gpSetup.Controls.Add(this.txtDaysDuration);
            this.gpSetup.Controls.Add(this.lblDuration);
            this.gpSetup.Controls.Add(this.txtDBEAllowance);
            this.gpSetup.Controls.Add(this.lblDBEAllowance);
            this.gpSetup.Controls.Add(this.txtDefaultTaxRate);
            this.gpSetup.Controls.Add(this.lblDefaultTaxRate);
            this.gpSetup.Controls.Add(this.txtPlugPrice);
            this.gpSetup.Controls.Add(this.lblPlug);
            resources.ApplyResources(this.gpSetup, "gpSetup");
            this.gpSetup.Name = "gpSetup";
            this.gpSetup.TabStop = false;
            // 
            // chkFree
            // 
            resources.ApplyResources(this.chkFree, "chkFree");
            this.chkFree.Name = "chkFree";
            // 
            // chkNoSplit
            // 
            resources.ApplyResources(this.chkNoSplit, "chkNoSplit");
            this.chkNoSplit.Name = "chkNoSplit";
            // 
            // txtDaysDuration
            // 
            this.txtDaysDuration.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDaysDuration.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDaysDuration.CustomImage = null;
            resources.ApplyResources(this.txtDaysDuration, "txtDaysDuration");
            this.txtDaysDuration.Name = "txtDaysDuration";
            // 
            // lblDuration
            // 
            resources.ApplyResources(this.lblDuration, "lblDuration");
            this.lblDuration.Name = "lblDuration";
            // 
            // txtDBEAllowance
            // 
            this.txtDBEAllowance.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDBEAllowance.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDBEAllowance.CustomImage = null;
            resources.ApplyResources(this.txtDBEAllowance, "txtDBEAllowance");
            this.txtDBEAllowance.Name = "txtDBEAllowance";
            // 
            // lblDBEAllowance
            // 
            resources.ApplyResources(this.lblDBEAllowance, "lblDBEAllowance");
            this.lblDBEAllowance.Name = "lblDBEAllowance";
            // 
            // txtDefaultTaxRate
            // 
            this.txtDefaultTaxRate.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDefaultTaxRate.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDefaultTaxRate.CustomImage = null;
            resources.ApplyResources(this.txtDefaultTaxRate, "txtDefaultTaxRate");
            this.txtDefaultTaxRate.Name = "txtDefaultTaxRate";
            // 
            // lblDefaultTaxRate
            // 
            resources.ApplyResources(this.lblDefaultTaxRate, "lblDefaultTaxRate");
            this.lblDefaultTaxRate.Name = "lblDefaultTaxRate";
            // 
            // txtPlugPrice
            // 
            this.txtPlugPrice.CustomBackColor = System.Drawing.Color.Empty;
            this.txtPlugPrice.CustomForeColor = System.Drawing.Color.Empty;
            this.txtPlugPrice.CustomImage = null;
            resources.ApplyResources(this.txtPlugPrice, "txtPlugPrice");
            this.txtPlugPrice.Name = "txtPlugPrice";
            // 
            // lblPlug
            // 
            resources.ApplyResources(this.lblPlug, "lblPlug");
            this.lblPlug.Name = "lblPlug";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblCondAdjPercent);
            this.groupBox1.Controls.Add(this.lblCondAdjAmount);
            this.groupBox1.Controls.Add(this.txtCondAdjPercent);
            this.groupBox1.Controls.Add(this.txtCondAdjAmount);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lblCondAdjPercent
            // 
            resources.ApplyResources(this.lblCondAdjPercent, "lblCondAdjPercent");
            this.lblCondAdjPercent.Name = "lblCondAdjPercent";
            // 
            // lblCondAdjAmount
            // 
            resources.ApplyResources(this.lblCondAdjAmount, "lblCondAdjAmount");
            this.lblCondAdjAmount.Name = "lblCondAdjAmount";
            // 
            // txtCondAdjPercent
            // 
            this.txtCondAdjPercent.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCondAdjPercent.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCondAdjPercent.CustomImage = null;
            resources.ApplyResources(this.txtCondAdjPercent, "txtCondAdjPercent");
            this.txtCondAdjPercent.Name = "txtCondAdjPercent";
            // 
            // txtCondAdjAmount
            // 
            this.txtCondAdjAmount.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCondAdjAmount.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCondAdjAmount.CustomImage = null;
            resources.ApplyResources(this.txtCondAdjAmount, "txtCondAdjAmount");
            this.txtCondAdjAmount.Name = "txtCondAdjAmount";
            // 
            // tabItemNote
            // 
            this.tabItemNote.Controls.Add(this.txtItemNote);
            resources.ApplyResources(this.tabItemNote, "tabItemNote");
            this.tabItemNote.Name = "tabItemNote";
            // 
            // txtItemNote
            // 
            this.txtItemNote.CustomBackColor = System.Drawing.Color.Empty;
            this.txtItemNote.CustomForeColor = System.Drawing.Color.Empty;
            this.txtItemNote.CustomImage = null;
            resources.ApplyResources(this.txtItemNote, "txtItemNote");
            this.txtItemNote.Name = "txtItemNote";
            // 
            // tabCondition
            // 
            this.tabCondition.Controls.Add(this.txtSellerCondition);
            resources.ApplyResources(this.tabCondition, "tabCondition");
            this.tabCondition.Name = "tabCondition";
            // 
            // txtSellerCondition
            // 
            this.txtSellerCondition.CustomBackColor = System.Drawing.Color.Empty;
            this.txtSellerCondition.CustomForeColor = System.Drawing.Color.Empty;
            this.txtSellerCondition.CustomImage = null;
            resources.ApplyResources(this.txtSellerCondition, "txtSellerCondition");
            this.txtSellerCondition.Name = "txtSellerCondition";
            // 
            // gpTags
            // 
            this.gpTags.Controls.Add(this.lkupTag3);
            this.gpTags.Controls.Add(this.lkupTag2);
            this.gpTags.Controls.Add(this.lkupTag1);
            this.gpTags.Controls.Add(this.lkupQuoteGroup);
            this.gpTags.Controls.Add(this.lblQuoteGroup);
            this.gpTags.Controls.Add(this.lblTag3);
            this.gpTags.Controls.Add(this.lblTag2);
            this.gpTags.Controls.Add(this.lblTag1);
            resources.ApplyResources(this.gpTags, "gpTags");
            this.gpTags.Name = "gpTags";
            this.gpTags.TabStop = false;
            // 
            // lkupTag3
            // 
            resources.ApplyResources(this.lkupTag3, "lkupTag3");
            this.lkupTag3.Name = "lkupTag3";
            this.lkupTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag3.Properties.Buttons"))))});
            this.lkupTag3.Properties.UseCtrlScroll = true;
            // 
            // lkupTag2
            // 
            resources.ApplyResources(this.lkupTag2, "lkupTag2");
            this.lkupTag2.Name = "lkupTag2";
            this.lkupTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag2.Properties.Buttons"))))});
            this.lkupTag2.Properties.UseCtrlScroll = true;
            // 
            // lkupTag1
            // 
            resources.ApplyResources(this.lkupTag1, "lkupTag1");
            this.lkupTag1.Name = "lkupTag1";
            this.lkupTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag1.Properties.Buttons"))))});
            this.lkupTag1.Properties.UseCtrlScroll = true;
            // 
            // lkupQuoteGroup
            // 
            resources.ApplyResources(this.lkupQuoteGroup, "lkupQuoteGroup");
            this.lkupQuoteGroup.Name = "lkupQuoteGroup";
            this.lkupQuoteGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupQuoteGroup.Properties.Buttons"))))});
            this.lkupQuoteGroup.Properties.UseCtrlScroll = true;
            // 
            // lblQuoteGroup
            // 
            resources.ApplyResources(this.lblQuoteGroup, "lblQuoteGroup");
            this.lblQuoteGroup.Name = "lblQuoteGroup";
            // 
            // lblTag3
            // 
            resources.ApplyResources(this.lblTag3, "lblTag3");
            this.lblTag3.Name = "lblTag3";
            // 
            // lblTag2
            // 
            resources.ApplyResources(this.lblTag2, "lblTag2");
            this.lblTag2.Name = "lblTag2";
            // 
            // lblTag1
            // 
            resources.ApplyResources(this.lblTag1, "lblTag1");
            this.lblTag1.Name = "lblTag1";
            // 
            // gpItem
            // 
            this.gpItem.Controls.Add(this.txtQuantity);
            this.gpItem.Controls.Add(this.txtCode);
            this.gpItem.Controls.Add(this.txtLineNumber);
            this.gpItem.Controls.Add(this.lblUOM);
            this.gpItem.Controls.Add(this.lblQuantity);
            this.gpItem.Controls.Add(this.lblCode);
            this.gpItem.Controls.Add(this.lblLineNumber);
            this.gpItem.Controls.Add(this.lkupUOM);
            resources.ApplyResources(this.gpItem, "gpItem");
            this.gpItem.Name = "gpItem";
            this.gpItem.TabStop = false;
            // 
            // txtQuantity
            // 
            this.txtQuantity.CustomBackColor = System.Drawing.Color.Empty;
            this.txtQuantity.CustomForeColor = System.Drawing.Color.Empty;
            this.txtQuantity.CustomImage = null;
            resources.ApplyResources(this.txtQuantity, "txtQuantity");
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.ReadOnly = true;
            // 
            // txtCode
            // 
            this.txtCode.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCode.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCode.CustomImage = null;
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            // 
            // txtLineNumber
            // 
            this.txtLineNumber.CustomBackColor = System.Drawing.Color.Empty;
            this.txtLineNumber.CustomForeColor = System.Drawing.Color.Empty;
            this.txtLineNumber.CustomImage = null;
            resources.ApplyResources(this.txtLineNumber, "txtLineNumber");
            this.txtLineNumber.Name = "txtLineNumber";
            this.txtLineNumber.ReadOnly = true;
            // 
            // lblUOM
            // 
            resources.ApplyResources(this.lblUOM, "lblUOM");
            this.lblUOM.Name = "lblUOM";
            // 
            // lblQuantity
            // 
            resources.ApplyResources(this.lblQuantity, "lblQuantity");
            this.lblQuantity.Name = "lblQuantity";
            // 
            // lblCode
            // 
            resources.ApplyResources(this.lblCode, "lblCode");
            this.lblCode.Name = "lblCode";
            // 
            // lblLineNumber
            // 
            resources.ApplyResources(this.lblLineNumber, "lblLineNumber");
            this.lblLineNumber.Name = "lblLineNumber";
            // 
            // lkupUOM
            // 
            resources.ApplyResources(this.lkupUOM, "lkupUOM");
            this.lkupUOM.Name = "lkupUOM";
            this.lkupUOM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUOM.Properties.Buttons"))))});
            this.lkupUOM.Properties.UseCtrlScroll = true;
            // 
            // gpDescription
            // 
            this.gpDescription.Controls.Add(this.txtDescription);
            resources.ApplyResources(this.gpDescription, "gpDescription");
            this.gpDescription.Name = "gpDescription";
            this.gpDescription.TabStop = false;
            // 
            // txtDescription
            // 
            this.txtDescription.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomImage = null;
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            // 
            // QuoteResourceForm
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pnlMain);
            this.Name = "QuoteResourceForm";
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pnlMain.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabPrice.ResumeLayout(false);
            this.gpPrice.ResumeLayout(false);
            this.gpPrice.PerformLayout();
            this.gpSetup.ResumeLayout(false);
            this.gpSetup.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabItemNote.ResumeLayout(false);
            this.tabItemNote.PerformLayout();
            this.tabCondition.ResumeLayout(false);
            this.tabCondition.PerformLayout();
            this.gpTags.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupQuoteGroup.Properties)).EndInit();
            this.gpItem.ResumeLayout(false);
            this.gpItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUOM.Properties)).EndInit();
            this.gpDescription.ResumeLayout(false);
            this.gpDescription.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        protected System.Windows.Forms.Panel pnlMain;
        protected System.Windows.Forms.GroupBox gpItem;
        protected System.Windows.Forms.Label lblLineNumber;
        protected System.Windows.Forms.Label lblCode;
        protected System.Windows.Forms.Label lblQuantity;
        protected System.Windows.Forms.Label lblUOM;

        protected TextBoxEx txtLineNumber;
        protected TextBoxEx txtCode;
        protected TextBoxEx txtQuantity;
        protected System.Windows.Forms.GroupBox gpTags;

        protected System.Windows.Forms.Label lblTag1;
        protected System.Windows.Forms.Label lblTag2;
        protected System.Windows.Forms.Label lblTag3;

        protected TabPageEx tabPrice;
        protected TabPageEx tabItemNote;
        protected TabPageEx tabCondition;

        protected TextBoxEx txtItemNote;
        protected TextBoxEx txtSellerCondition;
        protected System.Windows.Forms.GroupBox gpPrice;
        protected System.Windows.Forms.GroupBox gpSetup;

        protected TextBoxEx txtUnitPrice;
        protected System.Windows.Forms.Label lblUnitPrice;
        protected TextBoxEx txtExtendedPrice;
        protected System.Windows.Forms.Label lblExtendedPrice;
        protected TextBoxEx txtTaxRate;
        protected System.Windows.Forms.Label lblTaxRate;
        protected TextBoxEx txtTotalPrice;
        protected System.Windows.Forms.Label lblTotal;

        protected TextBoxEx txtDaysDuration;
        protected System.Windows.Forms.Label lblDuration;
        protected TextBoxEx txtDBEAllowance;
        protected System.Windows.Forms.Label lblDBEAllowance;
        protected TextBoxEx txtDefaultTaxRate;
        protected System.Windows.Forms.Label lblDefaultTaxRate;
        protected TextBoxEx txtPlugPrice;
        protected System.Windows.Forms.Label lblPlug;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected System.Windows.Forms.CheckBox chkNoSplit;
        public System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnPrevious;
        public System.Windows.Forms.Button btnNext;
        protected TabControlEx tabMain;
        private System.Windows.Forms.GroupBox gpDescription;
        protected System.Windows.Forms.Label lblQuoteGroup;
        protected TextBoxEx txtCondAdjPercent;
        protected TextBoxEx txtCondAdjAmount;
        protected System.Windows.Forms.CheckBox chkFree;
        protected LookUpEditEx lkupQuoteGroup;
        protected LookUpEditEx lkupTag1;
        protected LookUpEditEx lkupTag2;
        protected LookUpEditEx lkupTag3;
        protected LookUpEditEx lkupUOM;
        protected System.Windows.Forms.Label lblCondAdjAmount;
        protected System.Windows.Forms.Label lblCondAdjPercent;
        protected TextBoxEx txtDescription;
    }
}

namespace TalvoNix.UserInterface
{
    partial class CostItemAssemblyRecordForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Controls
        protected System.Windows.Forms.Button btnPrevious;
        protected System.Windows.Forms.Button btnNext;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Button btnOk;
        protected System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Panel pnlBottom;
        protected System.Windows.Forms.TableLayoutPanel tlpTop;
        protected TextBoxEx txtCode;
        protected System.Windows.Forms.Label lblCodeAsterisk;
        protected System.Windows.Forms.Label lblCode;
        protected System.Windows.Forms.Label lblDescription;
        protected TextBoxEx txtDescription;
        protected PanelEx pnlTop;
        private ContainerPanel containerMain;
        private System.Windows.Forms.GroupBox grpCostItems;
        private PanelEx pnlSetup;
        protected System.Windows.Forms.TableLayoutPanel tlpSetupTabFields;
        protected System.Windows.Forms.Label lblUserField7;
        protected System.Windows.Forms.Label lblUserField3;
        protected System.Windows.Forms.Label lblUserField1;
        protected System.Windows.Forms.Label lblTag10;
        protected System.Windows.Forms.Label lblTag7;
        protected System.Windows.Forms.Label lblUserField10;
        protected System.Windows.Forms.Label lblUserField4;
        protected System.Windows.Forms.Label lblUserField6;
        protected System.Windows.Forms.Label lblUserField8;
        protected System.Windows.Forms.Label lblUserField5;
        protected LinkTextBox txtUserField5;
        protected LinkTextBox txtUserField1;
        protected LinkTextBox txtUserField10;
        protected LinkTextBox txtUserField9;
        protected LinkTextBox txtUserField2;
        protected LinkTextBox txtUserField6;
        protected LinkTextBox txtUserField7;
        protected LinkTextBox txtUserField3;
        protected LinkTextBox txtUserField4;
        protected System.Windows.Forms.Label lblUserField2;
        protected LookUpEditEx lkupTag5;
        protected System.Windows.Forms.Label lblUserField9;
        protected LookUpEditEx lkupTag4;
        protected LookUpEditEx lkupTag10;
        protected LookUpEditEx lkupTag9;
        protected System.Windows.Forms.Label lblTag3;
        protected LookUpEditEx lkupTag8;
        protected LookUpEditEx lkupTag6;
        protected LookUpEditEx lkupTag7;
        protected System.Windows.Forms.Label lblLastChangedOnTitle;
        protected System.Windows.Forms.Label lblLastChangedByTitle;
        protected LookUpEditEx lkupTag1;
        protected LookUpEditEx lkupTag2;
        protected System.Windows.Forms.Label lblLastChangedOn;
        protected System.Windows.Forms.Label lblTag8;
        protected System.Windows.Forms.Label lblTag9;
        protected System.Windows.Forms.Label lblLastChangedBy;
        protected System.Windows.Forms.Label lblTag4;
        protected System.Windows.Forms.Label lblOrgCategory;
        protected LookUpEditEx lkupTag3;
        protected LookUpEditEx lkupWageZone;
        protected System.Windows.Forms.Label lblTag5;
        protected System.Windows.Forms.Label lblTag6;
        protected System.Windows.Forms.Label lblWageZone;
        protected System.Windows.Forms.Label lblGeographicArea;
        protected LookUpEditEx lkupGeographicArea;
        protected LookUpEditEx lkupResourceFile;
        protected System.Windows.Forms.Label lblTag2;
        protected System.Windows.Forms.Label lblResourceFile;
        protected LookUpEditEx lkupOrgCategory;
        protected System.Windows.Forms.Label lblTag1;
        protected LinkTextBox txtUserField8;
        #endregion //Controls

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostItemAssemblyRecordForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnNew = new System.Windows.Forms.Button();
            this.pnlTop = new PanelEx();
            this.tlpTop = new System.Windows.Forms.TableLayoutPanel();
            this.txtCode = new TextBoxEx();
            this.lblCodeAsterisk = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new TextBoxEx();
            this.containerMain = new ContainerPanel();
            this.grpCostItems = new System.Windows.Forms.GroupBox();
            this.pnlSetup = new PanelEx();
            this.tlpSetupTabFields = new System.Windows.Forms.TableLayoutPanel();
            this.lblUserField7 = new System.Windows.Forms.Label();
            this.lblUserField3 = new System.Windows.Forms.Label();
            this.lblUserField1 = new System.Windows.Forms.Label();
            this.lblTag10 = new System.Windows.Forms.Label();
            this.lblTag7 = new System.Windows.Forms.Label();
            this.lblUserField10 = new System.Windows.Forms.Label();
            this.lblUserField4 = new System.Windows.Forms.Label();
            this.lblUserField6 = new System.Windows.Forms.Label();
            this.lblUserField8 = new System.Windows.Forms.Label();
            this.lblUserField5 = new System.Windows.Forms.Label();
            this.txtUserField5 = new LinkTextBox();
            this.txtUserField1 = new LinkTextBox();
            this.txtUserField10 = new LinkTextBox();
            this.txtUserField9 = new LinkTextBox();
            this.txtUserField2 = new LinkTextBox();
            this.txtUserField6 = new LinkTextBox();
            this.txtUserField7 = new LinkTextBox();
            this.txtUserField3 = new LinkTextBox();
            this.txtUserField4 = new LinkTextBox();
            this.lblUserField2 = new System.Windows.Forms.Label();
            this.lkupTag5 = new LookUpEditEx();
            this.lblUserField9 = new System.Windows.Forms.Label();
            this.lkupTag4 = new LookUpEditEx();
            this.lkupTag10 = new LookUpEditEx();
            this.lkupTag9 = new LookUpEditEx();
            this.lblTag3 = new System.Windows.Forms.Label();
            this.lkupTag8 = new LookUpEditEx();
            this.lkupTag6 = new LookUpEditEx();
            this.lkupTag7 = new LookUpEditEx();
            this.lblLastChangedOnTitle = new System.Windows.Forms.Label();
            this.lblLastChangedByTitle = new System.Windows.Forms.Label();
            this.lkupTag1 = new LookUpEditEx();
            this.lkupTag2 = new LookUpEditEx();
            this.lblLastChangedOn = new System.Windows.Forms.Label();
            this.lblTag8 = new System.Windows.Forms.Label();
            this.lblTag9 = new System.Windows.Forms.Label();
            this.lblLastChangedBy = new System.Windows.Forms.Label();
            this.lblTag4 = new System.Windows.Forms.Label();
            this.lblOrgCategory = new System.Windows.Forms.Label();
            this.lkupTag3 = new LookUpEditEx();
            this.lkupWageZone = new LookUpEditEx();
            this.lblTag5 = new System.Windows.Forms.Label();
            this.lblTag6 = new System.Windows.Forms.Label();
            this.lblWageZone = new System.Windows.Forms.Label();
            this.lblGeographicArea = new System.Windows.Forms.Label();
            this.lkupGeographicArea = new LookUpEditEx();
            this.lkupResourceFile = new LookUpEditEx();
            this.lblTag2 = new System.Windows.Forms.Label();
            this.lblResourceFile = new System.Windows.Forms.Label();
            this.lkupOrgCategory = new LookUpEditEx();
            this.lblTag1 = new System.Windows.Forms.Label();
            this.txtUserField8 = new LinkTextBox();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.tlpTop.SuspendLayout();
            this.containerMain.SuspendLayout();
            this.pnlSetup.SuspendLayout();
            this.tlpSetupTabFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupWageZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupGeographicArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupResourceFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupOrgCategory.Properties)).BeginInit();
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
            this.btnOk.Name = "btnOk";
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
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnNext);
            this.pnlBottom.Controls.Add(this.btnOk);
            this.pnlBottom.Controls.Add(this.btnNew);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnPrevious);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            // 
            // pnlTop
            // 
            this.pnlTop.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.pnlTop.Controls.Add(this.tlpTop);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // tlpTop
            // 
            resources.ApplyResources(this.tlpTop, "tlpTop");
            this.tlpTop.Controls.Add(this.txtCode, 2, 0);
            this.tlpTop.Controls.Add(this.lblCodeAsterisk, 1, 0);
            this.tlpTop.Controls.Add(this.lblCode, 0, 0);
            this.tlpTop.Controls.Add(this.lblDescription, 3, 0);
            this.tlpTop.Controls.Add(this.txtDescription, 4, 0);
            this.tlpTop.Name = "tlpTop";
            // 
            // txtCode
            // 
            this.txtCode.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCode.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCode.CustomImage = null;
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.Name = "txtCode";
            // 
            // lblCodeAsterisk
            // 
            resources.ApplyResources(this.lblCodeAsterisk, "lblCodeAsterisk");
            this.lblCodeAsterisk.ForeColor = System.Drawing.Color.Red;
            this.lblCodeAsterisk.Name = "lblCodeAsterisk";
            // 
            // lblCode
            // 
            resources.ApplyResources(this.lblCode, "lblCode");
            this.lblCode.Name = "lblCode";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // txtDescription
            // 
            this.txtDescription.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomImage = null;
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            // 
            // containerMain
            // 
            this.containerMain.Controls.Add(this.grpCostItems);
            resources.ApplyResources(this.containerMain, "containerMain");
            this.containerMain.Name = "containerMain";
            // 
            // grpCostItems
            // 
            resources.ApplyResources(this.grpCostItems, "grpCostItems");
            this.grpCostItems.Name = "grpCostItems";
            this.grpCostItems.TabStop = false;
            // 
            // pnlSetup
            // 
            this.pnlSetup.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this.pnlSetup, "pnlSetup");
            this.pnlSetup.Controls.Add(this.tlpSetupTabFields);
            this.pnlSetup.Name = "pnlSetup";
            // 
            // tlpSetupTabFields
            // 
            resources.ApplyResources(this.tlpSetupTabFields, "tlpSetupTabFields");
            this.tlpSetupTabFields.Controls.Add(this.lblUserField7, 4, 6);
            this.tlpSetupTabFields.Controls.Add(this.lblUserField3, 4, 2);
            this.tlpSetupTabFields.Controls.Add(this.lblUserField1, 4, 0);
            this.tlpSetupTabFields.Controls.Add(this.lblTag10, 2, 9);
            this.tlpSetupTabFields.Controls.Add(this.lblTag7, 2, 6);
            this.tlpSetupTabFields.Controls.Add(this.lblUserField10, 4, 9);
            this.tlpSetupTabFields.Controls.Add(this.lblUserField4, 4, 3);
            this.tlpSetupTabFields.Controls.Add(this.lblUserField6, 4, 5);
            this.tlpSetupTabFields.Controls.Add(this.lblUserField8, 4, 7);
            this.tlpSetupTabFields.Controls.Add(this.lblUserField5, 4, 4);
            this.tlpSetupTabFields.Controls.Add(this.txtUserField5, 5, 4);
            this.tlpSetupTabFields.Controls.Add(this.txtUserField1, 5, 0);
            this.tlpSetupTabFields.Controls.Add(this.txtUserField10, 5, 9);
            this.tlpSetupTabFields.Controls.Add(this.txtUserField9, 5, 8);
            this.tlpSetupTabFields.Controls.Add(this.txtUserField2, 5, 1);
            this.tlpSetupTabFields.Controls.Add(this.txtUserField6, 5, 5);
            this.tlpSetupTabFields.Controls.Add(this.txtUserField7, 5, 6);
            this.tlpSetupTabFields.Controls.Add(this.txtUserField3, 5, 2);
            this.tlpSetupTabFields.Controls.Add(this.txtUserField4, 5, 3);
            this.tlpSetupTabFields.Controls.Add(this.lblUserField2, 4, 1);
            this.tlpSetupTabFields.Controls.Add(this.lkupTag5, 3, 4);
            this.tlpSetupTabFields.Controls.Add(this.lblUserField9, 4, 8);
            this.tlpSetupTabFields.Controls.Add(this.lkupTag4, 3, 3);
            this.tlpSetupTabFields.Controls.Add(this.lkupTag10, 3, 9);
            this.tlpSetupTabFields.Controls.Add(this.lkupTag9, 3, 8);
            this.tlpSetupTabFields.Controls.Add(this.lblTag3, 2, 2);
            this.tlpSetupTabFields.Controls.Add(this.lkupTag8, 3, 7);
            this.tlpSetupTabFields.Controls.Add(this.lkupTag6, 3, 5);
            this.tlpSetupTabFields.Controls.Add(this.lkupTag7, 3, 6);
            this.tlpSetupTabFields.Controls.Add(this.lblLastChangedOnTitle, 0, 5);
            this.tlpSetupTabFields.Controls.Add(this.lblLastChangedByTitle, 0, 4);
            this.tlpSetupTabFields.Controls.Add(this.lkupTag1, 3, 0);
            this.tlpSetupTabFields.Controls.Add(this.lkupTag2, 3, 1);
            this.tlpSetupTabFields.Controls.Add(this.lblLastChangedOn, 1, 5);
            this.tlpSetupTabFields.Controls.Add(this.lblTag8, 2, 7);
            this.tlpSetupTabFields.Controls.Add(this.lblTag9, 2, 8);
            this.tlpSetupTabFields.Controls.Add(this.lblLastChangedBy, 1, 4);
            this.tlpSetupTabFields.Controls.Add(this.lblTag4, 2, 3);
            this.tlpSetupTabFields.Controls.Add(this.lblOrgCategory, 0, 3);
            this.tlpSetupTabFields.Controls.Add(this.lkupTag3, 3, 2);
            this.tlpSetupTabFields.Controls.Add(this.lkupWageZone, 1, 2);
            this.tlpSetupTabFields.Controls.Add(this.lblTag5, 2, 4);
            this.tlpSetupTabFields.Controls.Add(this.lblTag6, 2, 5);
            this.tlpSetupTabFields.Controls.Add(this.lblWageZone, 0, 2);
            this.tlpSetupTabFields.Controls.Add(this.lblGeographicArea, 0, 1);
            this.tlpSetupTabFields.Controls.Add(this.lkupGeographicArea, 1, 1);
            this.tlpSetupTabFields.Controls.Add(this.lkupResourceFile, 1, 0);
            this.tlpSetupTabFields.Controls.Add(this.lblTag2, 2, 1);
            this.tlpSetupTabFields.Controls.Add(this.lblResourceFile, 0, 0);
            this.tlpSetupTabFields.Controls.Add(this.lkupOrgCategory, 1, 3);
            this.tlpSetupTabFields.Controls.Add(this.lblTag1, 2, 0);
            this.tlpSetupTabFields.Controls.Add(this.txtUserField8, 5, 7);
            this.tlpSetupTabFields.Name = "tlpSetupTabFields";
            // 
            // lblUserField7
            // 
            resources.ApplyResources(this.lblUserField7, "lblUserField7");
            this.lblUserField7.Name = "lblUserField7";
            // 
            // lblUserField3
            // 
            resources.ApplyResources(this.lblUserField3, "lblUserField3");
            this.lblUserField3.Name = "lblUserField3";
            // 
            // lblUserField1
            // 
            resources.ApplyResources(this.lblUserField1, "lblUserField1");
            this.lblUserField1.Name = "lblUserField1";
            // 
            // lblTag10
            // 
            resources.ApplyResources(this.lblTag10, "lblTag10");
            this.lblTag10.Name = "lblTag10";
            // 
            // lblTag7
            // 
            resources.ApplyResources(this.lblTag7, "lblTag7");
            this.lblTag7.Name = "lblTag7";
            // 
            // lblUserField10
            // 
            resources.ApplyResources(this.lblUserField10, "lblUserField10");
            this.lblUserField10.Name = "lblUserField10";
            // 
            // lblUserField4
            // 
            resources.ApplyResources(this.lblUserField4, "lblUserField4");
            this.lblUserField4.Name = "lblUserField4";
            // 
            // lblUserField6
            // 
            resources.ApplyResources(this.lblUserField6, "lblUserField6");
            this.lblUserField6.Name = "lblUserField6";
            // 
            // lblUserField8
            // 
            resources.ApplyResources(this.lblUserField8, "lblUserField8");
            this.lblUserField8.Name = "lblUserField8";
            // 
            // lblUserField5
            // 
            resources.ApplyResources(this.lblUserField5, "lblUserField5");
            this.lblUserField5.Name = "lblUserField5";
            // 
            // txtUserField5
            // 
            resources.ApplyResources(this.txtUserField5, "txtUserField5");
            this.txtUserField5.Name = "txtUserField5";
            // 
            // txtUserField1
            // 
            resources.ApplyResources(this.txtUserField1, "txtUserField1");
            this.txtUserField1.Name = "txtUserField1";
            // 
            // txtUserField10
            // 
            resources.ApplyResources(this.txtUserField10, "txtUserField10");
            this.txtUserField10.Name = "txtUserField10";
            // 
            // txtUserField9
            // 
            resources.ApplyResources(this.txtUserField9, "txtUserField9");
            this.txtUserField9.Name = "txtUserField9";
            // 
            // txtUserField2
            // 
            resources.ApplyResources(this.txtUserField2, "txtUserField2");
            this.txtUserField2.Name = "txtUserField2";
            // 
            // txtUserField6
            // 
            resources.ApplyResources(this.txtUserField6, "txtUserField6");
            this.txtUserField6.Name = "txtUserField6";
            // 
            // txtUserField7
            // 
            resources.ApplyResources(this.txtUserField7, "txtUserField7");
            this.txtUserField7.Name = "txtUserField7";
            // 
            // txtUserField3
            // 
            resources.ApplyResources(this.txtUserField3, "txtUserField3");
            this.txtUserField3.Name = "txtUserField3";
            // 
            // txtUserField4
            // 
            resources.ApplyResources(this.txtUserField4, "txtUserField4");
            this.txtUserField4.Name = "txtUserField4";
            // 
            // lblUserField2
            // 
            resources.ApplyResources(this.lblUserField2, "lblUserField2");
            this.lblUserField2.Name = "lblUserField2";
            // 
            // lkupTag5
            // 
            resources.ApplyResources(this.lkupTag5, "lkupTag5");
            this.lkupTag5.Name = "lkupTag5";
            this.lkupTag5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag5.Properties.Buttons"))))});
            this.lkupTag5.Properties.PopupWidth = 184;
            this.lkupTag5.Properties.UseCtrlScroll = true;
            // 
            // lblUserField9
            // 
            resources.ApplyResources(this.lblUserField9, "lblUserField9");
            this.lblUserField9.Name = "lblUserField9";
            // 
            // lkupTag4
            // 
            resources.ApplyResources(this.lkupTag4, "lkupTag4");
            this.lkupTag4.Name = "lkupTag4";
            this.lkupTag4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag4.Properties.Buttons"))))});
            this.lkupTag4.Properties.PopupWidth = 184;
            this.lkupTag4.Properties.UseCtrlScroll = true;
            // 
            // lkupTag10
            // 
            resources.ApplyResources(this.lkupTag10, "lkupTag10");
            this.lkupTag10.Name = "lkupTag10";
            this.lkupTag10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag10.Properties.Buttons"))))});
            this.lkupTag10.Properties.PopupWidth = 184;
            this.lkupTag10.Properties.UseCtrlScroll = true;
            // 
            // lkupTag9
            // 
            resources.ApplyResources(this.lkupTag9, "lkupTag9");
            this.lkupTag9.Name = "lkupTag9";
            this.lkupTag9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag9.Properties.Buttons"))))});
            this.lkupTag9.Properties.PopupWidth = 184;
            this.lkupTag9.Properties.UseCtrlScroll = true;
            // 
            // lblTag3
            // 
            resources.ApplyResources(this.lblTag3, "lblTag3");
            this.lblTag3.Name = "lblTag3";
            // 
            // lkupTag8
            // 
            resources.ApplyResources(this.lkupTag8, "lkupTag8");
            this.lkupTag8.Name = "lkupTag8";
            this.lkupTag8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag8.Properties.Buttons"))))});
            this.lkupTag8.Properties.PopupWidth = 184;
            this.lkupTag8.Properties.UseCtrlScroll = true;
            // 
            // lkupTag6
            // 
            resources.ApplyResources(this.lkupTag6, "lkupTag6");
            this.lkupTag6.Name = "lkupTag6";
            this.lkupTag6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag6.Properties.Buttons"))))});
            this.lkupTag6.Properties.PopupWidth = 184;
            this.lkupTag6.Properties.UseCtrlScroll = true;
            // 
            // lkupTag7
            // 
            resources.ApplyResources(this.lkupTag7, "lkupTag7");
            this.lkupTag7.Name = "lkupTag7";
            this.lkupTag7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag7.Properties.Buttons"))))});
            this.lkupTag7.Properties.PopupWidth = 184;
            this.lkupTag7.Properties.UseCtrlScroll = true;
            // 
            // lblLastChangedOnTitle
            // 
            resources.ApplyResources(this.lblLastChangedOnTitle, "lblLastChangedOnTitle");
            this.lblLastChangedOnTitle.Name = "lblLastChangedOnTitle";
            // 
            // lblLastChangedByTitle
            // 
            resources.ApplyResources(this.lblLastChangedByTitle, "lblLastChangedByTitle");
            this.lblLastChangedByTitle.Name = "lblLastChangedByTitle";
            // 
            // lkupTag1
            // 
            resources.ApplyResources(this.lkupTag1, "lkupTag1");
            this.lkupTag1.Name = "lkupTag1";
            this.lkupTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag1.Properties.Buttons"))))});
            this.lkupTag1.Properties.PopupWidth = 184;
            this.lkupTag1.Properties.UseCtrlScroll = true;
            // 
            // lkupTag2
            // 
            resources.ApplyResources(this.lkupTag2, "lkupTag2");
            this.lkupTag2.Name = "lkupTag2";
            this.lkupTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag2.Properties.Buttons"))))});
            this.lkupTag2.Properties.PopupWidth = 184;
            this.lkupTag2.Properties.UseCtrlScroll = true;
            // 
            // lblLastChangedOn
            // 
            resources.ApplyResources(this.lblLastChangedOn, "lblLastChangedOn");
            this.lblLastChangedOn.Name = "lblLastChangedOn";
            // 
            // lblTag8
            // 
            resources.ApplyResources(this.lblTag8, "lblTag8");
            this.lblTag8.Name = "lblTag8";
            // 
            // lblTag9
            // 
            resources.ApplyResources(this.lblTag9, "lblTag9");
            this.lblTag9.Name = "lblTag9";
            // 
            // lblLastChangedBy
            // 
            resources.ApplyResources(this.lblLastChangedBy, "lblLastChangedBy");
            this.lblLastChangedBy.Name = "lblLastChangedBy";
            // 
            // lblTag4
            // 
            resources.ApplyResources(this.lblTag4, "lblTag4");
            this.lblTag4.Name = "lblTag4";
            // 
            // lblOrgCategory
            // 
            resources.ApplyResources(this.lblOrgCategory, "lblOrgCategory");
            this.lblOrgCategory.Name = "lblOrgCategory";
            // 
            // lkupTag3
            // 
            resources.ApplyResources(this.lkupTag3, "lkupTag3");
            this.lkupTag3.Name = "lkupTag3";
            this.lkupTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag3.Properties.Buttons"))))});
            this.lkupTag3.Properties.PopupWidth = 184;
            this.lkupTag3.Properties.UseCtrlScroll = true;
            // 
            // lkupWageZone
            // 
            resources.ApplyResources(this.lkupWageZone, "lkupWageZone");
            this.lkupWageZone.Name = "lkupWageZone";
            this.lkupWageZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupWageZone.Properties.Buttons"))))});
            this.lkupWageZone.Properties.PopupWidth = 184;
            this.lkupWageZone.Properties.UseCtrlScroll = true;
            // 
            // lblTag5
            // 
            resources.ApplyResources(this.lblTag5, "lblTag5");
            this.lblTag5.Name = "lblTag5";
            // 
            // lblTag6
            // 
            resources.ApplyResources(this.lblTag6, "lblTag6");
            this.lblTag6.Name = "lblTag6";
            // 
            // lblWageZone
            // 
            resources.ApplyResources(this.lblWageZone, "lblWageZone");
            this.lblWageZone.Name = "lblWageZone";
            // 
            // lblGeographicArea
            // 
            resources.ApplyResources(this.lblGeographicArea, "lblGeographicArea");
            this.lblGeographicArea.Name = "lblGeographicArea";
            // 
            // lkupGeographicArea
            // 
            resources.ApplyResources(this.lkupGeographicArea, "lkupGeographicArea");
            this.lkupGeographicArea.Name = "lkupGeographicArea";
            this.lkupGeographicArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupGeographicArea.Properties.Buttons"))))});
            this.lkupGeographicArea.Properties.PopupWidth = 184;
            this.lkupGeographicArea.Properties.UseCtrlScroll = true;
            // 
            // lkupResourceFile
            // 
            resources.ApplyResources(this.lkupResourceFile, "lkupResourceFile");
            this.lkupResourceFile.Name = "lkupResourceFile";
            this.lkupResourceFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupResourceFile.Properties.Buttons"))))});
            this.lkupResourceFile.Properties.PopupWidth = 184;
            this.lkupResourceFile.Properties.UseCtrlScroll = true;
            // 
            // lblTag2
            // 
            resources.ApplyResources(this.lblTag2, "lblTag2");
            this.lblTag2.Name = "lblTag2";
            // 
            // lblResourceFile
            // 
            resources.ApplyResources(this.lblResourceFile, "lblResourceFile");
            this.lblResourceFile.Name = "lblResourceFile";
            // 
            // lkupOrgCategory
            // 
            resources.ApplyResources(this.lkupOrgCategory, "lkupOrgCategory");
            this.lkupOrgCategory.Name = "lkupOrgCategory";
            this.lkupOrgCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupOrgCategory.Properties.Buttons"))))});
            this.lkupOrgCategory.Properties.PopupWidth = 184;
            this.lkupOrgCategory.Properties.UseCtrlScroll = true;
            // 
            // lblTag1
            // 
            resources.ApplyResources(this.lblTag1, "lblTag1");
            this.lblTag1.Name = "lblTag1";
            // 
            // txtUserField8
            // 
            resources.ApplyResources(this.txtUserField8, "txtUserField8");
            this.txtUserField8.Name = "txtUserField8";
            // 
            // CostItemAssemblyRecordForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlSetup);
            this.Controls.Add(this.containerMain);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Name = "CostItemAssemblyRecordForm";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.containerMain, 0);
            this.Controls.SetChildIndex(this.pnlSetup, 0);
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.tlpTop.ResumeLayout(false);
            this.tlpTop.PerformLayout();
            this.containerMain.ResumeLayout(false);
            this.pnlSetup.ResumeLayout(false);
            this.tlpSetupTabFields.ResumeLayout(false);
            this.tlpSetupTabFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupWageZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupGeographicArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupResourceFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupOrgCategory.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}

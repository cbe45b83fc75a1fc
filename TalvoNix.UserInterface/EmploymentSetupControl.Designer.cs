namespace TalvoNix.UserInterface {
    partial class EmploymentSetupControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmploymentSetupControl));
            this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
            this.gbSecurity = new System.Windows.Forms.GroupBox();
            this.tlpSecurity = new System.Windows.Forms.TableLayoutPanel();
            this.labelLastChangedBy = new System.Windows.Forms.Label();
            this.lblLastChanged = new System.Windows.Forms.Label();
            this.labelChangedOn = new System.Windows.Forms.Label();
            this.lblLastChangedBy = new System.Windows.Forms.Label();
            this.gbEmploymentCost = new System.Windows.Forms.GroupBox();
            this.tlpEmploymentCost = new System.Windows.Forms.TableLayoutPanel();
            this.labelUnitCost = new System.Windows.Forms.Label();
            this.lblTotalCost = new System.Windows.Forms.Label();
            this.lblUnitCost = new System.Windows.Forms.Label();
            this.labelTotalCost = new System.Windows.Forms.Label();
            this.gbMaintenanceLaborCost = new System.Windows.Forms.GroupBox();
            this.tlpMaintenanceLaborCost = new System.Windows.Forms.TableLayoutPanel();
            this.lblMainTotalCost = new System.Windows.Forms.Label();
            this.lblMaintUnitCost = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.gbProperties = new System.Windows.Forms.GroupBox();
            this.tlpProperties = new System.Windows.Forms.TableLayoutPanel();
            this.lkupQuantityRollUp = new TalvoNix.UserInterface.LookUpEditEx();
            this.lblQuantityRollUp = new System.Windows.Forms.Label();
            this.lkupCurrency = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupAccountCode = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupCostCurve = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupWorkersComp = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupGeographicArea = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag1 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag2 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag3 = new TalvoNix.UserInterface.LookUpEditEx();
            this.labelCurrency = new System.Windows.Forms.Label();
            this.labelAccountCode = new System.Windows.Forms.Label();
            this.labelCostCurve = new System.Windows.Forms.Label();
            this.lblWorkersComp = new System.Windows.Forms.Label();
            this.lblGeographicArea = new System.Windows.Forms.Label();
            this.lblWorkersCompPercent = new System.Windows.Forms.Label();
            this.txtWorkersCompPercent = new TalvoNix.UserInterface.TextBoxEx();
            this.labelUserTag1 = new System.Windows.Forms.Label();
            this.labelUserTag2 = new System.Windows.Forms.Label();
            this.labelUserTag3 = new System.Windows.Forms.Label();
            this.txtUserDefined1 = new TalvoNix.UserInterface.LinkTextBox();
            this.lblUserDefined1 = new System.Windows.Forms.Label();
            this.txtUserDefined2 = new TalvoNix.UserInterface.LinkTextBox();
            this.lblUserDefined2 = new System.Windows.Forms.Label();
            this.txtUserDefined3 = new TalvoNix.UserInterface.LinkTextBox();
            this.lblUserDefined3 = new System.Windows.Forms.Label();
            this.lblUserDefined4 = new System.Windows.Forms.Label();
            this.txtUserDefined4 = new TalvoNix.UserInterface.LinkTextBox();
            this.lblUserDefined5 = new System.Windows.Forms.Label();
            this.txtUserDefined5 = new TalvoNix.UserInterface.LinkTextBox();
            this.gbPayRules = new System.Windows.Forms.GroupBox();
            this.tlpPayRules = new System.Windows.Forms.TableLayoutPanel();
            this.tlpPayRulesHoursPaid = new System.Windows.Forms.TableLayoutPanel();
            this.labelForEvery = new System.Windows.Forms.Label();
            this.txtWorkHours = new TalvoNix.UserInterface.TextBoxEx();
            this.labelHours = new System.Windows.Forms.Label();
            this.txtPayHours = new TalvoNix.UserInterface.TextBoxEx();
            this.labelHoursWorked = new System.Windows.Forms.Label();
            this.labelWageScales = new System.Windows.Forms.Label();
            this.txtScale3Composite = new TalvoNix.UserInterface.TextBoxEx();
            this.txtScale1Composite = new TalvoNix.UserInterface.TextBoxEx();
            this.labelScale3 = new System.Windows.Forms.Label();
            this.txtScale2Composite = new TalvoNix.UserInterface.TextBoxEx();
            this.labelScale2 = new System.Windows.Forms.Label();
            this.labelScale1 = new System.Windows.Forms.Label();
            this.gbIdentification = new System.Windows.Forms.GroupBox();
            this.tlpIdentification = new System.Windows.Forms.TableLayoutPanel();
            this.labelCode = new System.Windows.Forms.Label();
            this.lblResourceCode = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.tlpIdentificationDetails = new System.Windows.Forms.TableLayoutPanel();
            this.lkupCostDriver = new TalvoNix.UserInterface.LookUpEditEx();
            this.labelCostDriver = new System.Windows.Forms.Label();
            this.lblProductivityFactor = new System.Windows.Forms.Label();
            this.txtWastePercent = new TalvoNix.UserInterface.TextBoxEx();
            this.txtProductivityFactor = new TalvoNix.UserInterface.TextBoxEx();
            this.txtQuantity = new TalvoNix.UserInterface.TextBoxEx();
            this.labelWastePercent = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelQuantityPreWaste = new System.Windows.Forms.Label();
            this.txtQuantityPreWaste = new TalvoNix.UserInterface.TextBoxEx();
            this.tlpForm.SuspendLayout();
            this.gbSecurity.SuspendLayout();
            this.tlpSecurity.SuspendLayout();
            this.gbEmploymentCost.SuspendLayout();
            this.tlpEmploymentCost.SuspendLayout();
            this.gbMaintenanceLaborCost.SuspendLayout();
            this.tlpMaintenanceLaborCost.SuspendLayout();
            this.gbProperties.SuspendLayout();
            this.tlpProperties.SuspendLayout();
            this.gbPayRules.SuspendLayout();
            this.tlpPayRules.SuspendLayout();
            this.tlpPayRulesHoursPaid.SuspendLayout();
            this.gbIdentification.SuspendLayout();
            this.tlpIdentification.SuspendLayout();
            this.tlpIdentificationDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupQuantityRollUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupAccountCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCostCurve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupWorkersComp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupGeographicArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCostDriver.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpForm
            // 
            resources.ApplyResources(this.tlpForm, "tlpForm");
            this.tlpForm.Controls.Add(this.gbSecurity, 0, 5);
            this.tlpForm.Controls.Add(this.gbEmploymentCost, 0, 1);
            this.tlpForm.Controls.Add(this.gbMaintenanceLaborCost, 0, 2);
            this.tlpForm.Controls.Add(this.gbProperties, 0, 4);
            this.tlpForm.Controls.Add(this.gbPayRules, 0, 3);
            this.tlpForm.Controls.Add(this.gbIdentification, 0, 0);
            this.tlpForm.Name = "tlpForm";
            // 
            // gbSecurity
            // 
            resources.ApplyResources(this.gbSecurity, "gbSecurity");
            this.gbSecurity.Controls.Add(this.tlpSecurity);
            this.gbSecurity.Name = "gbSecurity";
            this.gbSecurity.TabStop = false;
            // 
            // tlpSecurity
            // 
            resources.ApplyResources(this.tlpSecurity, "tlpSecurity");
            this.tlpSecurity.Controls.Add(this.labelLastChangedBy, 0, 0);
            this.tlpSecurity.Controls.Add(this.lblLastChanged, 1, 1);
            this.tlpSecurity.Controls.Add(this.labelChangedOn, 0, 1);
            this.tlpSecurity.Controls.Add(this.lblLastChangedBy, 1, 0);
            this.tlpSecurity.Name = "tlpSecurity";
            // 
            // labelLastChangedBy
            // 
            resources.ApplyResources(this.labelLastChangedBy, "labelLastChangedBy");
            this.labelLastChangedBy.Name = "labelLastChangedBy";
            // 
            // lblLastChanged
            // 
            resources.ApplyResources(this.lblLastChanged, "lblLastChanged");
            this.lblLastChanged.Name = "lblLastChanged";
            // 
            // labelChangedOn
            // 
            resources.ApplyResources(this.labelChangedOn, "labelChangedOn");
            this.labelChangedOn.Name = "labelChangedOn";
            // 
            // lblLastChangedBy
            // 
            resources.ApplyResources(this.lblLastChangedBy, "lblLastChangedBy");
            this.lblLastChangedBy.Name = "lblLastChangedBy";
            // 
            // gbEmploymentCost
            // 
            resources.ApplyResources(this.gbEmploymentCost, "gbEmploymentCost");
            this.gbEmploymentCost.Controls.Add(this.tlpEmploymentCost);
            this.gbEmploymentCost.Name = "gbEmploymentCost";
            this.gbEmploymentCost.TabStop = false;
            // 
            // tlpEmploymentCost
            // 
            resources.ApplyResources(this.tlpEmploymentCost, "tlpEmploymentCost");
            this.tlpEmploymentCost.Controls.Add(this.labelUnitCost, 0, 0);
            this.tlpEmploymentCost.Controls.Add(this.lblTotalCost, 3, 0);
            this.tlpEmploymentCost.Controls.Add(this.lblUnitCost, 1, 0);
            this.tlpEmploymentCost.Controls.Add(this.labelTotalCost, 2, 0);
            this.tlpEmploymentCost.Name = "tlpEmploymentCost";
            // 
            // labelUnitCost
            // 
            resources.ApplyResources(this.labelUnitCost, "labelUnitCost");
            this.labelUnitCost.Name = "labelUnitCost";
            // 
            // lblTotalCost
            // 
            resources.ApplyResources(this.lblTotalCost, "lblTotalCost");
            this.lblTotalCost.Name = "lblTotalCost";
            // 
            // lblUnitCost
            // 
            resources.ApplyResources(this.lblUnitCost, "lblUnitCost");
            this.lblUnitCost.Name = "lblUnitCost";
            // 
            // labelTotalCost
            // 
            resources.ApplyResources(this.labelTotalCost, "labelTotalCost");
            this.labelTotalCost.Name = "labelTotalCost";
            // 
            // gbMaintenanceLaborCost
            // 
            resources.ApplyResources(this.gbMaintenanceLaborCost, "gbMaintenanceLaborCost");
            this.gbMaintenanceLaborCost.Controls.Add(this.tlpMaintenanceLaborCost);
            this.gbMaintenanceLaborCost.Name = "gbMaintenanceLaborCost";
            this.gbMaintenanceLaborCost.TabStop = false;
            // 
            // tlpMaintenanceLaborCost
            // 
            resources.ApplyResources(this.tlpMaintenanceLaborCost, "tlpMaintenanceLaborCost");
            this.tlpMaintenanceLaborCost.Controls.Add(this.lblMainTotalCost, 3, 0);
            this.tlpMaintenanceLaborCost.Controls.Add(this.lblMaintUnitCost, 1, 0);
            this.tlpMaintenanceLaborCost.Controls.Add(this.label4, 2, 0);
            this.tlpMaintenanceLaborCost.Controls.Add(this.label5, 0, 0);
            this.tlpMaintenanceLaborCost.Name = "tlpMaintenanceLaborCost";
            // 
            // lblMainTotalCost
            // 
            resources.ApplyResources(this.lblMainTotalCost, "lblMainTotalCost");
            this.lblMainTotalCost.Name = "lblMainTotalCost";
            // 
            // lblMaintUnitCost
            // 
            resources.ApplyResources(this.lblMaintUnitCost, "lblMaintUnitCost");
            this.lblMaintUnitCost.Name = "lblMaintUnitCost";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // gbProperties
            // 
            resources.ApplyResources(this.gbProperties, "gbProperties");
            this.gbProperties.Controls.Add(this.tlpProperties);
            this.gbProperties.Name = "gbProperties";
            this.gbProperties.TabStop = false;
            // 
            // tlpProperties
            // 
            resources.ApplyResources(this.tlpProperties, "tlpProperties");
            this.tlpProperties.Controls.Add(this.lkupQuantityRollUp, 1, 6);
            this.tlpProperties.Controls.Add(this.lblQuantityRollUp, 0, 6);
            this.tlpProperties.Controls.Add(this.lkupCurrency, 1, 0);
            this.tlpProperties.Controls.Add(this.lkupAccountCode, 1, 1);
            this.tlpProperties.Controls.Add(this.lkupCostCurve, 1, 2);
            this.tlpProperties.Controls.Add(this.lkupWorkersComp, 1, 3);
            this.tlpProperties.Controls.Add(this.lkupGeographicArea, 1, 4);
            this.tlpProperties.Controls.Add(this.lkupUserTag1, 3, 0);
            this.tlpProperties.Controls.Add(this.lkupUserTag2, 3, 1);
            this.tlpProperties.Controls.Add(this.lkupUserTag3, 3, 2);
            this.tlpProperties.Controls.Add(this.labelCurrency, 0, 0);
            this.tlpProperties.Controls.Add(this.labelAccountCode, 0, 1);
            this.tlpProperties.Controls.Add(this.labelCostCurve, 0, 2);
            this.tlpProperties.Controls.Add(this.lblWorkersComp, 0, 3);
            this.tlpProperties.Controls.Add(this.lblGeographicArea, 0, 4);
            this.tlpProperties.Controls.Add(this.lblWorkersCompPercent, 0, 5);
            this.tlpProperties.Controls.Add(this.txtWorkersCompPercent, 1, 5);
            this.tlpProperties.Controls.Add(this.labelUserTag1, 2, 0);
            this.tlpProperties.Controls.Add(this.labelUserTag2, 2, 1);
            this.tlpProperties.Controls.Add(this.labelUserTag3, 2, 2);
            this.tlpProperties.Controls.Add(this.txtUserDefined1, 3, 3);
            this.tlpProperties.Controls.Add(this.lblUserDefined1, 2, 3);
            this.tlpProperties.Controls.Add(this.txtUserDefined2, 3, 4);
            this.tlpProperties.Controls.Add(this.lblUserDefined2, 2, 4);
            this.tlpProperties.Controls.Add(this.txtUserDefined3, 3, 5);
            this.tlpProperties.Controls.Add(this.lblUserDefined3, 2, 5);
            this.tlpProperties.Controls.Add(this.lblUserDefined4, 2, 6);
            this.tlpProperties.Controls.Add(this.txtUserDefined4, 3, 6);
            this.tlpProperties.Controls.Add(this.lblUserDefined5, 2, 7);
            this.tlpProperties.Controls.Add(this.txtUserDefined5, 3, 7);
            this.tlpProperties.Name = "tlpProperties";
            // 
            // lkupQuantityRollUp
            // 
            resources.ApplyResources(this.lkupQuantityRollUp, "lkupQuantityRollUp");
            this.lkupQuantityRollUp.Name = "lkupQuantityRollUp";
            this.lkupQuantityRollUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupQuantityRollUp.Properties.Buttons"))))});
            this.lkupQuantityRollUp.Properties.NullText = resources.GetString("lkupQuantityRollUp.Properties.NullText");
            this.lkupQuantityRollUp.Properties.UseCtrlScroll = true;
            // 
            // lblQuantityRollUp
            // 
            resources.ApplyResources(this.lblQuantityRollUp, "lblQuantityRollUp");
            this.lblQuantityRollUp.Name = "lblQuantityRollUp";
            // 
            // lkupCurrency
            // 
            resources.ApplyResources(this.lkupCurrency, "lkupCurrency");
            this.lkupCurrency.Name = "lkupCurrency";
            this.lkupCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupCurrency.Properties.Buttons"))))});
            this.lkupCurrency.Properties.NullText = resources.GetString("lkupCurrency.Properties.NullText");
            this.lkupCurrency.Properties.PopupWidth = 208;
            this.lkupCurrency.Properties.UseCtrlScroll = true;
            // 
            // lkupAccountCode
            // 
            resources.ApplyResources(this.lkupAccountCode, "lkupAccountCode");
            this.lkupAccountCode.Name = "lkupAccountCode";
            this.lkupAccountCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupAccountCode.Properties.Buttons"))))});
            this.lkupAccountCode.Properties.NullText = resources.GetString("lkupAccountCode.Properties.NullText");
            this.lkupAccountCode.Properties.PopupWidth = 208;
            this.lkupAccountCode.Properties.UseCtrlScroll = true;
            // 
            // lkupCostCurve
            // 
            resources.ApplyResources(this.lkupCostCurve, "lkupCostCurve");
            this.lkupCostCurve.Name = "lkupCostCurve";
            this.lkupCostCurve.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupCostCurve.Properties.Buttons"))))});
            this.lkupCostCurve.Properties.NullText = resources.GetString("lkupCostCurve.Properties.NullText");
            this.lkupCostCurve.Properties.PopupWidth = 208;
            this.lkupCostCurve.Properties.UseCtrlScroll = true;
            // 
            // lkupWorkersComp
            // 
            resources.ApplyResources(this.lkupWorkersComp, "lkupWorkersComp");
            this.lkupWorkersComp.Name = "lkupWorkersComp";
            this.lkupWorkersComp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupWorkersComp.Properties.Buttons"))))});
            this.lkupWorkersComp.Properties.NullText = resources.GetString("lkupWorkersComp.Properties.NullText");
            this.lkupWorkersComp.Properties.UseCtrlScroll = true;
            // 
            // lkupGeographicArea
            // 
            resources.ApplyResources(this.lkupGeographicArea, "lkupGeographicArea");
            this.lkupGeographicArea.Name = "lkupGeographicArea";
            this.lkupGeographicArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupGeographicArea.Properties.Buttons"))))});
            this.lkupGeographicArea.Properties.NullText = resources.GetString("lkupGeographicArea.Properties.NullText");
            this.lkupGeographicArea.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag1
            // 
            resources.ApplyResources(this.lkupUserTag1, "lkupUserTag1");
            this.lkupUserTag1.Name = "lkupUserTag1";
            this.lkupUserTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag1.Properties.Buttons"))))});
            this.lkupUserTag1.Properties.NullText = resources.GetString("lkupUserTag1.Properties.NullText");
            this.lkupUserTag1.Properties.PopupWidth = 208;
            this.lkupUserTag1.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag2
            // 
            resources.ApplyResources(this.lkupUserTag2, "lkupUserTag2");
            this.lkupUserTag2.Name = "lkupUserTag2";
            this.lkupUserTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag2.Properties.Buttons"))))});
            this.lkupUserTag2.Properties.NullText = resources.GetString("lkupUserTag2.Properties.NullText");
            this.lkupUserTag2.Properties.PopupWidth = 208;
            this.lkupUserTag2.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag3
            // 
            resources.ApplyResources(this.lkupUserTag3, "lkupUserTag3");
            this.lkupUserTag3.Name = "lkupUserTag3";
            this.lkupUserTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag3.Properties.Buttons"))))});
            this.lkupUserTag3.Properties.NullText = resources.GetString("lkupUserTag3.Properties.NullText");
            this.lkupUserTag3.Properties.PopupWidth = 208;
            this.lkupUserTag3.Properties.UseCtrlScroll = true;
            // 
            // labelCurrency
            // 
            resources.ApplyResources(this.labelCurrency, "labelCurrency");
            this.labelCurrency.Name = "labelCurrency";
            // 
            // labelAccountCode
            // 
            resources.ApplyResources(this.labelAccountCode, "labelAccountCode");
            this.labelAccountCode.Name = "labelAccountCode";
            // 
            // labelCostCurve
            // 
            resources.ApplyResources(this.labelCostCurve, "labelCostCurve");
            this.labelCostCurve.Name = "labelCostCurve";
            // 
            // lblWorkersComp
            // 
            resources.ApplyResources(this.lblWorkersComp, "lblWorkersComp");
            this.lblWorkersComp.Name = "lblWorkersComp";
            // 
            // lblGeographicArea
            // 
            resources.ApplyResources(this.lblGeographicArea, "lblGeographicArea");
            this.lblGeographicArea.Name = "lblGeographicArea";
            // 
            // lblWorkersCompPercent
            // 
            resources.ApplyResources(this.lblWorkersCompPercent, "lblWorkersCompPercent");
            this.lblWorkersCompPercent.Name = "lblWorkersCompPercent";
            // 
            // txtWorkersCompPercent
            // 
            this.txtWorkersCompPercent.CustomBackColor = System.Drawing.Color.Empty;
            this.txtWorkersCompPercent.CustomForeColor = System.Drawing.Color.Empty;
            this.txtWorkersCompPercent.CustomImage = null;
            resources.ApplyResources(this.txtWorkersCompPercent, "txtWorkersCompPercent");
            this.txtWorkersCompPercent.Name = "txtWorkersCompPercent";
            // 
            // labelUserTag1
            // 
            resources.ApplyResources(this.labelUserTag1, "labelUserTag1");
            this.labelUserTag1.Name = "labelUserTag1";
            // 
            // labelUserTag2
            // 
            resources.ApplyResources(this.labelUserTag2, "labelUserTag2");
            this.labelUserTag2.Name = "labelUserTag2";
            // 
            // labelUserTag3
            // 
            resources.ApplyResources(this.labelUserTag3, "labelUserTag3");
            this.labelUserTag3.Name = "labelUserTag3";
            // 
            // txtUserDefined1
            // 
            resources.ApplyResources(this.txtUserDefined1, "txtUserDefined1");
            this.txtUserDefined1.Name = "txtUserDefined1";
            // 
            // lblUserDefined1
            // 
            resources.ApplyResources(this.lblUserDefined1, "lblUserDefined1");
            this.lblUserDefined1.Name = "lblUserDefined1";
            // 
            // txtUserDefined2
            // 
            resources.ApplyResources(this.txtUserDefined2, "txtUserDefined2");
            this.txtUserDefined2.Name = "txtUserDefined2";
            // 
            // lblUserDefined2
            // 
            resources.ApplyResources(this.lblUserDefined2, "lblUserDefined2");
            this.lblUserDefined2.Name = "lblUserDefined2";
            // 
            // txtUserDefined3
            // 
            resources.ApplyResources(this.txtUserDefined3, "txtUserDefined3");
            this.txtUserDefined3.Name = "txtUserDefined3";
            // 
            // lblUserDefined3
            // 
            resources.ApplyResources(this.lblUserDefined3, "lblUserDefined3");
            this.lblUserDefined3.Name = "lblUserDefined3";
            // 
            // lblUserDefined4
            // 
            resources.ApplyResources(this.lblUserDefined4, "lblUserDefined4");
            this.lblUserDefined4.Name = "lblUserDefined4";
            // 
            // txtUserDefined4
            // 
            resources.ApplyResources(this.txtUserDefined4, "txtUserDefined4");
            this.txtUserDefined4.Name = "txtUserDefined4";
            // 
            // lblUserDefined5
            // 
            resources.ApplyResources(this.lblUserDefined5, "lblUserDefined5");
            this.lblUserDefined5.Name = "lblUserDefined5";
            // 
            // txtUserDefined5
            // 
            resources.ApplyResources(this.txtUserDefined5, "txtUserDefined5");
            this.txtUserDefined5.Name = "txtUserDefined5";
            // 
            // gbPayRules
            // 
            resources.ApplyResources(this.gbPayRules, "gbPayRules");
            this.gbPayRules.Controls.Add(this.tlpPayRules);
            this.gbPayRules.Name = "gbPayRules";
            this.gbPayRules.TabStop = false;
            // 
            // tlpPayRules
            // 
            resources.ApplyResources(this.tlpPayRules, "tlpPayRules");
            this.tlpPayRules.Controls.Add(this.tlpPayRulesHoursPaid, 0, 2);
            this.tlpPayRules.Controls.Add(this.labelWageScales, 0, 1);
            this.tlpPayRules.Controls.Add(this.txtScale3Composite, 3, 1);
            this.tlpPayRules.Controls.Add(this.txtScale1Composite, 1, 1);
            this.tlpPayRules.Controls.Add(this.labelScale3, 3, 0);
            this.tlpPayRules.Controls.Add(this.txtScale2Composite, 2, 1);
            this.tlpPayRules.Controls.Add(this.labelScale2, 2, 0);
            this.tlpPayRules.Controls.Add(this.labelScale1, 1, 0);
            this.tlpPayRules.Name = "tlpPayRules";
            // 
            // tlpPayRulesHoursPaid
            // 
            resources.ApplyResources(this.tlpPayRulesHoursPaid, "tlpPayRulesHoursPaid");
            this.tlpPayRules.SetColumnSpan(this.tlpPayRulesHoursPaid, 4);
            this.tlpPayRulesHoursPaid.Controls.Add(this.labelForEvery, 0, 0);
            this.tlpPayRulesHoursPaid.Controls.Add(this.txtWorkHours, 1, 0);
            this.tlpPayRulesHoursPaid.Controls.Add(this.labelHours, 4, 0);
            this.tlpPayRulesHoursPaid.Controls.Add(this.txtPayHours, 3, 0);
            this.tlpPayRulesHoursPaid.Controls.Add(this.labelHoursWorked, 2, 0);
            this.tlpPayRulesHoursPaid.Name = "tlpPayRulesHoursPaid";
            // 
            // labelForEvery
            // 
            resources.ApplyResources(this.labelForEvery, "labelForEvery");
            this.labelForEvery.Name = "labelForEvery";
            // 
            // txtWorkHours
            // 
            this.txtWorkHours.CustomBackColor = System.Drawing.Color.Empty;
            this.txtWorkHours.CustomForeColor = System.Drawing.Color.Empty;
            this.txtWorkHours.CustomImage = null;
            resources.ApplyResources(this.txtWorkHours, "txtWorkHours");
            this.txtWorkHours.Name = "txtWorkHours";
            // 
            // labelHours
            // 
            resources.ApplyResources(this.labelHours, "labelHours");
            this.labelHours.Name = "labelHours";
            // 
            // txtPayHours
            // 
            this.txtPayHours.CustomBackColor = System.Drawing.Color.Empty;
            this.txtPayHours.CustomForeColor = System.Drawing.Color.Empty;
            this.txtPayHours.CustomImage = null;
            resources.ApplyResources(this.txtPayHours, "txtPayHours");
            this.txtPayHours.Name = "txtPayHours";
            // 
            // labelHoursWorked
            // 
            resources.ApplyResources(this.labelHoursWorked, "labelHoursWorked");
            this.labelHoursWorked.Name = "labelHoursWorked";
            // 
            // labelWageScales
            // 
            resources.ApplyResources(this.labelWageScales, "labelWageScales");
            this.labelWageScales.Name = "labelWageScales";
            // 
            // txtScale3Composite
            // 
            this.txtScale3Composite.CustomBackColor = System.Drawing.Color.Empty;
            this.txtScale3Composite.CustomForeColor = System.Drawing.Color.Empty;
            this.txtScale3Composite.CustomImage = null;
            resources.ApplyResources(this.txtScale3Composite, "txtScale3Composite");
            this.txtScale3Composite.Name = "txtScale3Composite";
            // 
            // txtScale1Composite
            // 
            this.txtScale1Composite.CustomBackColor = System.Drawing.Color.Empty;
            this.txtScale1Composite.CustomForeColor = System.Drawing.Color.Empty;
            this.txtScale1Composite.CustomImage = null;
            resources.ApplyResources(this.txtScale1Composite, "txtScale1Composite");
            this.txtScale1Composite.Name = "txtScale1Composite";
            // 
            // labelScale3
            // 
            resources.ApplyResources(this.labelScale3, "labelScale3");
            this.labelScale3.Name = "labelScale3";
            // 
            // txtScale2Composite
            // 
            this.txtScale2Composite.CustomBackColor = System.Drawing.Color.Empty;
            this.txtScale2Composite.CustomForeColor = System.Drawing.Color.Empty;
            this.txtScale2Composite.CustomImage = null;
            resources.ApplyResources(this.txtScale2Composite, "txtScale2Composite");
            this.txtScale2Composite.Name = "txtScale2Composite";
            // 
            // labelScale2
            // 
            resources.ApplyResources(this.labelScale2, "labelScale2");
            this.labelScale2.Name = "labelScale2";
            // 
            // labelScale1
            // 
            resources.ApplyResources(this.labelScale1, "labelScale1");
            this.labelScale1.Name = "labelScale1";
            // 
            // gbIdentification
            // 
            resources.ApplyResources(this.gbIdentification, "gbIdentification");
            this.gbIdentification.Controls.Add(this.tlpIdentification);
            this.gbIdentification.Name = "gbIdentification";
            this.gbIdentification.TabStop = false;
            // 
            // tlpIdentification
            // 
            resources.ApplyResources(this.tlpIdentification, "tlpIdentification");
            this.tlpIdentification.Controls.Add(this.labelCode, 0, 0);
            this.tlpIdentification.Controls.Add(this.lblResourceCode, 1, 0);
            this.tlpIdentification.Controls.Add(this.labelDescription, 0, 1);
            this.tlpIdentification.Controls.Add(this.lblDescription, 1, 1);
            this.tlpIdentification.Controls.Add(this.labelType, 2, 0);
            this.tlpIdentification.Controls.Add(this.lblType, 3, 0);
            this.tlpIdentification.Controls.Add(this.tlpIdentificationDetails, 0, 2);
            this.tlpIdentification.Name = "tlpIdentification";
            // 
            // labelCode
            // 
            resources.ApplyResources(this.labelCode, "labelCode");
            this.labelCode.Name = "labelCode";
            // 
            // lblResourceCode
            // 
            resources.ApplyResources(this.lblResourceCode, "lblResourceCode");
            this.lblResourceCode.Name = "lblResourceCode";
            // 
            // labelDescription
            // 
            resources.ApplyResources(this.labelDescription, "labelDescription");
            this.labelDescription.Name = "labelDescription";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.tlpIdentification.SetColumnSpan(this.lblDescription, 3);
            this.lblDescription.Name = "lblDescription";
            // 
            // labelType
            // 
            resources.ApplyResources(this.labelType, "labelType");
            this.labelType.Name = "labelType";
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.Name = "lblType";
            // 
            // tlpIdentificationDetails
            // 
            resources.ApplyResources(this.tlpIdentificationDetails, "tlpIdentificationDetails");
            this.tlpIdentification.SetColumnSpan(this.tlpIdentificationDetails, 4);
            this.tlpIdentificationDetails.Controls.Add(this.lkupCostDriver, 1, 2);
            this.tlpIdentificationDetails.Controls.Add(this.labelCostDriver, 0, 2);
            this.tlpIdentificationDetails.Controls.Add(this.lblProductivityFactor, 2, 1);
            this.tlpIdentificationDetails.Controls.Add(this.txtWastePercent, 3, 0);
            this.tlpIdentificationDetails.Controls.Add(this.txtProductivityFactor, 3, 1);
            this.tlpIdentificationDetails.Controls.Add(this.txtQuantity, 1, 1);
            this.tlpIdentificationDetails.Controls.Add(this.labelWastePercent, 2, 0);
            this.tlpIdentificationDetails.Controls.Add(this.label2, 0, 1);
            this.tlpIdentificationDetails.Controls.Add(this.labelQuantityPreWaste, 0, 0);
            this.tlpIdentificationDetails.Controls.Add(this.txtQuantityPreWaste, 1, 0);
            this.tlpIdentificationDetails.Name = "tlpIdentificationDetails";
            // 
            // lkupCostDriver
            // 
            resources.ApplyResources(this.lkupCostDriver, "lkupCostDriver");
            this.lkupCostDriver.Name = "lkupCostDriver";
            this.lkupCostDriver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupCostDriver.Properties.Buttons"))))});
            this.lkupCostDriver.Properties.NullText = resources.GetString("lkupCostDriver.Properties.NullText");
            this.lkupCostDriver.Properties.UseCtrlScroll = true;
            // 
            // labelCostDriver
            // 
            resources.ApplyResources(this.labelCostDriver, "labelCostDriver");
            this.labelCostDriver.Name = "labelCostDriver";
            // 
            // lblProductivityFactor
            // 
            resources.ApplyResources(this.lblProductivityFactor, "lblProductivityFactor");
            this.lblProductivityFactor.Name = "lblProductivityFactor";
            // 
            // txtWastePercent
            // 
            this.txtWastePercent.CustomBackColor = System.Drawing.Color.Empty;
            this.txtWastePercent.CustomForeColor = System.Drawing.Color.Empty;
            this.txtWastePercent.CustomImage = null;
            resources.ApplyResources(this.txtWastePercent, "txtWastePercent");
            this.txtWastePercent.Name = "txtWastePercent";
            // 
            // txtProductivityFactor
            // 
            this.txtProductivityFactor.CustomBackColor = System.Drawing.Color.Empty;
            this.txtProductivityFactor.CustomForeColor = System.Drawing.Color.Empty;
            this.txtProductivityFactor.CustomImage = null;
            resources.ApplyResources(this.txtProductivityFactor, "txtProductivityFactor");
            this.txtProductivityFactor.Name = "txtProductivityFactor";
            // 
            // txtQuantity
            // 
            this.txtQuantity.CustomBackColor = System.Drawing.Color.Empty;
            this.txtQuantity.CustomForeColor = System.Drawing.Color.Empty;
            this.txtQuantity.CustomImage = null;
            resources.ApplyResources(this.txtQuantity, "txtQuantity");
            this.txtQuantity.Name = "txtQuantity";
            // 
            // labelWastePercent
            // 
            resources.ApplyResources(this.labelWastePercent, "labelWastePercent");
            this.labelWastePercent.Name = "labelWastePercent";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // labelQuantityPreWaste
            // 
            resources.ApplyResources(this.labelQuantityPreWaste, "labelQuantityPreWaste");
            this.labelQuantityPreWaste.Name = "labelQuantityPreWaste";
            // 
            // txtQuantityPreWaste
            // 
            this.txtQuantityPreWaste.CustomBackColor = System.Drawing.Color.Empty;
            this.txtQuantityPreWaste.CustomForeColor = System.Drawing.Color.Empty;
            this.txtQuantityPreWaste.CustomImage = null;
            resources.ApplyResources(this.txtQuantityPreWaste, "txtQuantityPreWaste");
            this.txtQuantityPreWaste.Name = "txtQuantityPreWaste";
            // 
            // EmploymentSetupControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tlpForm);
            this.Name = "EmploymentSetupControl";
            this.tlpForm.ResumeLayout(false);
            this.tlpForm.PerformLayout();
            this.gbSecurity.ResumeLayout(false);
            this.gbSecurity.PerformLayout();
            this.tlpSecurity.ResumeLayout(false);
            this.tlpSecurity.PerformLayout();
            this.gbEmploymentCost.ResumeLayout(false);
            this.gbEmploymentCost.PerformLayout();
            this.tlpEmploymentCost.ResumeLayout(false);
            this.tlpEmploymentCost.PerformLayout();
            this.gbMaintenanceLaborCost.ResumeLayout(false);
            this.gbMaintenanceLaborCost.PerformLayout();
            this.tlpMaintenanceLaborCost.ResumeLayout(false);
            this.tlpMaintenanceLaborCost.PerformLayout();
            this.gbProperties.ResumeLayout(false);
            this.gbProperties.PerformLayout();
            this.tlpProperties.ResumeLayout(false);
            this.tlpProperties.PerformLayout();
            this.gbPayRules.ResumeLayout(false);
            this.gbPayRules.PerformLayout();
            this.tlpPayRules.ResumeLayout(false);
            this.tlpPayRules.PerformLayout();
            this.tlpPayRulesHoursPaid.ResumeLayout(false);
            this.tlpPayRulesHoursPaid.PerformLayout();
            this.gbIdentification.ResumeLayout(false);
            this.gbIdentification.PerformLayout();
            this.tlpIdentification.ResumeLayout(false);
            this.tlpIdentification.PerformLayout();
            this.tlpIdentificationDetails.ResumeLayout(false);
            this.tlpIdentificationDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupQuantityRollUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupAccountCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCostCurve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupWorkersComp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupGeographicArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCostDriver.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbSecurity;
        public System.Windows.Forms.Label lblLastChanged;
        public System.Windows.Forms.Label lblLastChangedBy;
        public System.Windows.Forms.Label labelChangedOn;
        public System.Windows.Forms.Label labelLastChangedBy;
        private System.Windows.Forms.TableLayoutPanel tlpSecurity;
        private System.Windows.Forms.TableLayoutPanel tlpForm;
        public System.Windows.Forms.GroupBox gbEmploymentCost;
        private System.Windows.Forms.TableLayoutPanel tlpEmploymentCost;
        public System.Windows.Forms.Label labelUnitCost;
        public System.Windows.Forms.Label lblTotalCost;
        public System.Windows.Forms.Label lblUnitCost;
        public System.Windows.Forms.Label labelTotalCost;
        public System.Windows.Forms.GroupBox gbMaintenanceLaborCost;
        private System.Windows.Forms.TableLayoutPanel tlpMaintenanceLaborCost;
        public System.Windows.Forms.Label lblMainTotalCost;
        public System.Windows.Forms.Label lblMaintUnitCost;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.GroupBox gbProperties;
        private System.Windows.Forms.TableLayoutPanel tlpProperties;
        public LookUpEditEx lkupQuantityRollUp;
        public System.Windows.Forms.Label lblQuantityRollUp;
        public LookUpEditEx lkupCurrency;
        public LookUpEditEx lkupAccountCode;
        public LookUpEditEx lkupCostCurve;
        public LookUpEditEx lkupWorkersComp;
        public LookUpEditEx lkupGeographicArea;
        public System.Windows.Forms.Label labelCurrency;
        public System.Windows.Forms.Label labelAccountCode;
        public System.Windows.Forms.Label labelCostCurve;
        public System.Windows.Forms.Label lblWorkersComp;
        public System.Windows.Forms.Label lblGeographicArea;
        public System.Windows.Forms.Label lblWorkersCompPercent;
        public TextBoxEx txtWorkersCompPercent;
        public System.Windows.Forms.Label labelUserTag1;
        public System.Windows.Forms.Label labelUserTag2;
        public System.Windows.Forms.Label labelUserTag3;
        public System.Windows.Forms.Label lblUserDefined1;
        public System.Windows.Forms.Label lblUserDefined2;
        public System.Windows.Forms.Label lblUserDefined3;
        public System.Windows.Forms.Label lblUserDefined4;
        public System.Windows.Forms.Label lblUserDefined5;
        public System.Windows.Forms.GroupBox gbPayRules;
        private System.Windows.Forms.TableLayoutPanel tlpPayRules;
        private System.Windows.Forms.TableLayoutPanel tlpPayRulesHoursPaid;
        public System.Windows.Forms.Label labelForEvery;
        public TextBoxEx txtWorkHours;
        public System.Windows.Forms.Label labelHours;
        public TextBoxEx txtPayHours;
        public System.Windows.Forms.Label labelHoursWorked;
        public System.Windows.Forms.Label labelWageScales;
        public TextBoxEx txtScale3Composite;
        public TextBoxEx txtScale1Composite;
        public System.Windows.Forms.Label labelScale3;
        public TextBoxEx txtScale2Composite;
        public System.Windows.Forms.Label labelScale2;
        public System.Windows.Forms.Label labelScale1;
        public System.Windows.Forms.GroupBox gbIdentification;
        private System.Windows.Forms.TableLayoutPanel tlpIdentification;
        public System.Windows.Forms.Label labelCode;
        public System.Windows.Forms.Label lblResourceCode;
        public System.Windows.Forms.Label labelDescription;
        public System.Windows.Forms.Label lblDescription;
        public System.Windows.Forms.Label labelType;
        public System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TableLayoutPanel tlpIdentificationDetails;
        public LookUpEditEx lkupCostDriver;
        public System.Windows.Forms.Label labelCostDriver;
        public System.Windows.Forms.Label lblProductivityFactor;
        public TextBoxEx txtWastePercent;
        public TextBoxEx txtProductivityFactor;
        public TextBoxEx txtQuantity;
        public System.Windows.Forms.Label labelWastePercent;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label labelQuantityPreWaste;
        public TextBoxEx txtQuantityPreWaste;
        public LookUpEditEx lkupUserTag1;
        public LookUpEditEx lkupUserTag2;
        public LookUpEditEx lkupUserTag3;
        public LinkTextBox txtUserDefined1;
        public LinkTextBox txtUserDefined2;
        public LinkTextBox txtUserDefined3;
        public LinkTextBox txtUserDefined4;
        public LinkTextBox txtUserDefined5;
    }
}

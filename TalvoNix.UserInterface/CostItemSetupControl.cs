/*
 * Builds a fixed panel for editing one cost item. InitializeComponent creates text boxes, lookup
 * editors, radio buttons, check boxes and a combo box, places them in six group boxes under one
 * inner panel, and takes each control's text and geometry from resources. Every lookup's
 * Properties sit between BeginInit and EndInit, and every container suspends layout until all its
 * children are added, so the settings take effect together. Owning code fills and reads the public
 * control fields directly, and AddUberEnterHandler walks the whole control tree to attach one
 * MouseEnter handler everywhere.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace TalvoNix.UserInterface {
    /// <summary>
    /// Panel of setup fields for one cost item. Text, position and size of every child come from
    /// the resource file, keyed by each control's Name. Renaming a control without renaming its
    /// resource keys leaves it with default layout and text.
    /// </summary>
    public class CostItemSetupControl : PanelEx {
        public Label labelHoursWorked;
        public Label labelForEvery;
        public GroupBox groupBox3;
        /// <summary>
        /// txtPayHours and txtWorkHours share groupBox3 with the three scale composite boxes and
        /// their captions.
        /// </summary>
        public TextBoxEx txtPayHours;
        public TextBoxEx txtWorkHours;
        public LookUpEditEx lkupAccountCode;
        public LookUpEditEx lkupCostCurve;
        public TextBoxEx txtScale3Composite;
        public TextBoxEx txtScale2Composite;
        public TextBoxEx txtScale1Composite;
        public Label labelScale3;
        public Label labelScale2;
        public Label labelScale1;
        public Label labelCompWageScales;
        public LookUpEditEx lkupQuantityDriver;
        /// <summary>
        /// Both radio buttons are added to groupBox4, so WinForms makes them mutually exclusive.
        /// Moving one to another container would let both be checked at once.
        /// </summary>
        public System.Windows.Forms.RadioButton radioChangeDays;
        public System.Windows.Forms.RadioButton radioChangeUMPer;
        public Label labelHours;
        public GroupBox groupBox1;
        /// <summary>
        /// The three schedule text boxes and their captions are the only children of groupBox1.
        /// </summary>
        public TextBoxEx txtDaysPerWeek;
        public TextBoxEx txtShiftsPerDay;
        public TextBoxEx txtWorkHrsPerShift;
        /// <summary>
        /// lblLastChangedBy and lblLastChanged sit in groupBox2 beside the labelLastChangedBy and
        /// labelLastChangedOn captions.
        /// </summary>
        public Label lblLastChangedBy;
        public Label lblLastChanged;
        public GroupBox groupBox2;
        public GroupBox groupBox4;
        public LookUpEditEx lkupUserTag1;
        public Label labelUserTag3;
        public Label labelUserTag2;
        public LookUpEditEx lkupUserTag3;
        public LookUpEditEx lkupUserTag2;
        public Label labelUserTag4;
        public LookUpEditEx lkupUserTag4;
        public Label labelUserTag5;
        public LookUpEditEx lkupUserTag5;
        public Label labelUserTag1;
        public Label labelWhenManCountChanges;
        public Label labelQuantityDriver;
        public Label labelAccountCode;
        public Label labelCostCurve;
        /// <summary>
        /// pnlMain is the only control added directly to this panel, and it holds all six group
        /// boxes.
        /// </summary>
        public Panel pnlMain;
        public Label labelLastChangedOn;
        public Label labelLastChangedBy;
        /// <summary>
        /// These three captions are the only private controls, so outside code cannot retitle or
        /// hide them.
        /// </summary>
        private Label labelDaysPerWeek;
        private Label labelShiftsPerDay;
        private Label labelWorkHoursPerShift;
        public Label labelMGA;
        public TextBoxEx txtMGA;
        /// <summary>
        /// All public control fields stay null until InitializeComponent runs. Code that fills or
        /// reads the panel must not touch them before the constructor returns.
        /// </summary>
        public CostItemSetupControl() {
            InitializeComponent();
        }
        public Label labelQuoteGroupTag;
        public LookUpEditEx lkupQuoteGroupTag;
        public CheckBox chkIsSuspended;
        public Label lblPhaseCode;
        public TextBoxEx txtPhaseCode;
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CostItemSetupControl));
            this.labelHoursWorked = new System.Windows.Forms.Label();
            this.labelForEvery = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtScale3Composite = new TalvoNix.UserInterface.TextBoxEx();
            this.txtScale2Composite = new TalvoNix.UserInterface.TextBoxEx();
            this.txtScale1Composite = new TalvoNix.UserInterface.TextBoxEx();
            this.labelScale3 = new System.Windows.Forms.Label();
            this.labelScale2 = new System.Windows.Forms.Label();
            this.labelScale1 = new System.Windows.Forms.Label();
            this.labelCompWageScales = new System.Windows.Forms.Label();
            this.txtPayHours = new TalvoNix.UserInterface.TextBoxEx();
            this.txtWorkHours = new TalvoNix.UserInterface.TextBoxEx();
            this.labelHours = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblIsSuspended = new System.Windows.Forms.Label();
            this.chkIsSuspended = new System.Windows.Forms.CheckBox();
            this.lkupQuantityRollUp = new TalvoNix.UserInterface.LookUpEditEx();
            this.lblQuantityRollUp = new System.Windows.Forms.Label();
            this.lblUserTag25 = new System.Windows.Forms.Label();
            this.lblUserTag24 = new System.Windows.Forms.Label();
            this.lblUserTag23 = new System.Windows.Forms.Label();
            this.lblUserTag22 = new System.Windows.Forms.Label();
            this.lblUserTag21 = new System.Windows.Forms.Label();
            this.lkupUserTag25 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag24 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag23 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag22 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag21 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupWorkersComp = new TalvoNix.UserInterface.LookUpEditEx();
            this.labelWorkersComp = new System.Windows.Forms.Label();
            this.lkupUserTag20 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag19 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag18 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag17 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag16 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lblUserTag20 = new System.Windows.Forms.Label();
            this.lblUserTag19 = new System.Windows.Forms.Label();
            this.lblUserTag18 = new System.Windows.Forms.Label();
            this.lblUserTag17 = new System.Windows.Forms.Label();
            this.lblUserTag16 = new System.Windows.Forms.Label();
            this.lkupUserTag15 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag14 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag13 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag12 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag11 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag10 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag9 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag8 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag7 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag6 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lblUserTag15 = new System.Windows.Forms.Label();
            this.lblUserTag14 = new System.Windows.Forms.Label();
            this.lblUserTag13 = new System.Windows.Forms.Label();
            this.lblUserTag12 = new System.Windows.Forms.Label();
            this.lblUserTag11 = new System.Windows.Forms.Label();
            this.lblUserTag10 = new System.Windows.Forms.Label();
            this.lblUserTag9 = new System.Windows.Forms.Label();
            this.lblUserTag8 = new System.Windows.Forms.Label();
            this.lblUserTag7 = new System.Windows.Forms.Label();
            this.lblUserTag6 = new System.Windows.Forms.Label();
            this.txtPhaseCode = new TalvoNix.UserInterface.TextBoxEx();
            this.lblPhaseCode = new System.Windows.Forms.Label();
            this.lkupQuoteGroupTag = new TalvoNix.UserInterface.LookUpEditEx();
            this.labelQuoteGroupTag = new System.Windows.Forms.Label();
            this.txtMGA = new TalvoNix.UserInterface.TextBoxEx();
            this.labelMGA = new System.Windows.Forms.Label();
            this.lkupUserTag3 = new TalvoNix.UserInterface.LookUpEditEx();
            this.labelUserTag3 = new System.Windows.Forms.Label();
            this.labelUserTag4 = new System.Windows.Forms.Label();
            this.labelUserTag5 = new System.Windows.Forms.Label();
            this.lkupUserTag2 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag4 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag5 = new TalvoNix.UserInterface.LookUpEditEx();
            this.labelUserTag2 = new System.Windows.Forms.Label();
            this.radioChangeDays = new System.Windows.Forms.RadioButton();
            this.radioChangeUMPer = new System.Windows.Forms.RadioButton();
            this.labelWhenManCountChanges = new System.Windows.Forms.Label();
            this.labelQuantityDriver = new System.Windows.Forms.Label();
            this.lkupQuantityDriver = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupCostCurve = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag1 = new TalvoNix.UserInterface.LookUpEditEx();
            this.labelUserTag1 = new System.Windows.Forms.Label();
            this.labelAccountCode = new System.Windows.Forms.Label();
            this.labelCostCurve = new System.Windows.Forms.Label();
            this.lkupAccountCode = new TalvoNix.UserInterface.LookUpEditEx();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpJobTracking = new System.Windows.Forms.GroupBox();
            this.cmbAllowAsBuilt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAllowAsBuilt = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnEditPeriodQuantities = new System.Windows.Forms.Button();
            this.cbUsePeriodQuantities = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelLastChangedOn = new System.Windows.Forms.Label();
            this.lblLastChanged = new System.Windows.Forms.Label();
            this.labelLastChangedBy = new System.Windows.Forms.Label();
            this.lblLastChangedBy = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDaysPerWeek = new TalvoNix.UserInterface.TextBoxEx();
            this.txtShiftsPerDay = new TalvoNix.UserInterface.TextBoxEx();
            this.txtWorkHrsPerShift = new TalvoNix.UserInterface.TextBoxEx();
            this.labelDaysPerWeek = new System.Windows.Forms.Label();
            this.labelShiftsPerDay = new System.Windows.Forms.Label();
            this.labelWorkHoursPerShift = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupQuantityRollUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupWorkersComp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupQuoteGroupTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupQuantityDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCostCurve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupAccountCode.Properties)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.grpJobTracking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAllowAsBuilt.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelHoursWorked
            // 
            resources.ApplyResources(this.labelHoursWorked, "labelHoursWorked");
            this.labelHoursWorked.Name = "labelHoursWorked";
            // 
            // labelForEvery
            // 
            resources.ApplyResources(this.labelForEvery, "labelForEvery");
            this.labelForEvery.Name = "labelForEvery";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtScale3Composite);
            this.groupBox3.Controls.Add(this.txtScale2Composite);
            this.groupBox3.Controls.Add(this.txtScale1Composite);
            this.groupBox3.Controls.Add(this.labelScale3);
            this.groupBox3.Controls.Add(this.labelScale2);
            this.groupBox3.Controls.Add(this.labelScale1);
            this.groupBox3.Controls.Add(this.labelCompWageScales);
            this.groupBox3.Controls.Add(this.txtPayHours);
            this.groupBox3.Controls.Add(this.labelHoursWorked);
            this.groupBox3.Controls.Add(this.txtWorkHours);
            this.groupBox3.Controls.Add(this.labelHours);
            this.groupBox3.Controls.Add(this.labelForEvery);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // txtScale3Composite
            // 
            this.txtScale3Composite.CustomBackColor = System.Drawing.Color.Empty;
            this.txtScale3Composite.CustomForeColor = System.Drawing.Color.Empty;
            this.txtScale3Composite.CustomImage = null;
            resources.ApplyResources(this.txtScale3Composite, "txtScale3Composite");
            this.txtScale3Composite.Name = "txtScale3Composite";
            // 
            // txtScale2Composite
            // 
            this.txtScale2Composite.CustomBackColor = System.Drawing.Color.Empty;
            this.txtScale2Composite.CustomForeColor = System.Drawing.Color.Empty;
            this.txtScale2Composite.CustomImage = null;
            resources.ApplyResources(this.txtScale2Composite, "txtScale2Composite");
            this.txtScale2Composite.Name = "txtScale2Composite";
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
            // labelCompWageScales
            // 
            resources.ApplyResources(this.labelCompWageScales, "labelCompWageScales");
            this.labelCompWageScales.Name = "labelCompWageScales";
            // 
            // txtPayHours
            // 
            this.txtPayHours.CustomBackColor = System.Drawing.Color.Empty;
            this.txtPayHours.CustomForeColor = System.Drawing.Color.Empty;
            this.txtPayHours.CustomImage = null;
            resources.ApplyResources(this.txtPayHours, "txtPayHours");
            this.txtPayHours.Name = "txtPayHours";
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
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.lblIsSuspended);
            this.groupBox4.Controls.Add(this.chkIsSuspended);
            this.groupBox4.Controls.Add(this.lkupQuantityRollUp);
            this.groupBox4.Controls.Add(this.lblQuantityRollUp);
            this.groupBox4.Controls.Add(this.lblUserTag25);
            this.groupBox4.Controls.Add(this.lblUserTag24);
            this.groupBox4.Controls.Add(this.lblUserTag23);
            this.groupBox4.Controls.Add(this.lblUserTag22);
            this.groupBox4.Controls.Add(this.lblUserTag21);
            this.groupBox4.Controls.Add(this.lkupUserTag25);
            this.groupBox4.Controls.Add(this.lkupUserTag24);
            this.groupBox4.Controls.Add(this.lkupUserTag23);
            this.groupBox4.Controls.Add(this.lkupUserTag22);
            this.groupBox4.Controls.Add(this.lkupUserTag21);
            this.groupBox4.Controls.Add(this.lkupWorkersComp);
            this.groupBox4.Controls.Add(this.labelWorkersComp);
            this.groupBox4.Controls.Add(this.lkupUserTag20);
            this.groupBox4.Controls.Add(this.lkupUserTag19);
            this.groupBox4.Controls.Add(this.lkupUserTag18);
            this.groupBox4.Controls.Add(this.lkupUserTag17);
            this.groupBox4.Controls.Add(this.lkupUserTag16);
            this.groupBox4.Controls.Add(this.lblUserTag20);
            this.groupBox4.Controls.Add(this.lblUserTag19);
            this.groupBox4.Controls.Add(this.lblUserTag18);
            this.groupBox4.Controls.Add(this.lblUserTag17);
            this.groupBox4.Controls.Add(this.lblUserTag16);
            this.groupBox4.Controls.Add(this.lkupUserTag15);
            this.groupBox4.Controls.Add(this.lkupUserTag14);
            this.groupBox4.Controls.Add(this.lkupUserTag13);
            this.groupBox4.Controls.Add(this.lkupUserTag12);
            this.groupBox4.Controls.Add(this.lkupUserTag11);
            this.groupBox4.Controls.Add(this.lkupUserTag10);
            this.groupBox4.Controls.Add(this.lkupUserTag9);
            this.groupBox4.Controls.Add(this.lkupUserTag8);
            this.groupBox4.Controls.Add(this.lkupUserTag7);
            this.groupBox4.Controls.Add(this.lkupUserTag6);
            this.groupBox4.Controls.Add(this.lblUserTag15);
            this.groupBox4.Controls.Add(this.lblUserTag14);
            this.groupBox4.Controls.Add(this.lblUserTag13);
            this.groupBox4.Controls.Add(this.lblUserTag12);
            this.groupBox4.Controls.Add(this.lblUserTag11);
            this.groupBox4.Controls.Add(this.lblUserTag10);
            this.groupBox4.Controls.Add(this.lblUserTag9);
            this.groupBox4.Controls.Add(this.lblUserTag8);
            this.groupBox4.Controls.Add(this.lblUserTag7);
            this.groupBox4.Controls.Add(this.lblUserTag6);
            this.groupBox4.Controls.Add(this.txtPhaseCode);
            this.groupBox4.Controls.Add(this.lblPhaseCode);
            this.groupBox4.Controls.Add(this.lkupQuoteGroupTag);
            this.groupBox4.Controls.Add(this.labelQuoteGroupTag);
            this.groupBox4.Controls.Add(this.txtMGA);
            this.groupBox4.Controls.Add(this.labelMGA);
            this.groupBox4.Controls.Add(this.lkupUserTag3);
            this.groupBox4.Controls.Add(this.labelUserTag3);
            this.groupBox4.Controls.Add(this.labelUserTag4);
            this.groupBox4.Controls.Add(this.labelUserTag5);
            this.groupBox4.Controls.Add(this.lkupUserTag2);
            this.groupBox4.Controls.Add(this.lkupUserTag4);
            this.groupBox4.Controls.Add(this.lkupUserTag5);
            this.groupBox4.Controls.Add(this.labelUserTag2);
            this.groupBox4.Controls.Add(this.radioChangeDays);
            this.groupBox4.Controls.Add(this.radioChangeUMPer);
            this.groupBox4.Controls.Add(this.labelWhenManCountChanges);
            this.groupBox4.Controls.Add(this.labelQuantityDriver);
            this.groupBox4.Controls.Add(this.lkupQuantityDriver);
            this.groupBox4.Controls.Add(this.lkupCostCurve);
            this.groupBox4.Controls.Add(this.lkupUserTag1);
            this.groupBox4.Controls.Add(this.labelUserTag1);
            this.groupBox4.Controls.Add(this.labelAccountCode);
            this.groupBox4.Controls.Add(this.labelCostCurve);
            this.groupBox4.Controls.Add(this.lkupAccountCode);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // lblIsSuspended
            // 
            resources.ApplyResources(this.lblIsSuspended, "lblIsSuspended");
            this.lblIsSuspended.Name = "lblIsSuspended";
            // 
            // chkIsSuspended
            // 
            resources.ApplyResources(this.chkIsSuspended, "chkIsSuspended");
            this.chkIsSuspended.Name = "chkIsSuspended";
            // 
            // lkupQuantityRollUp
            // 
            resources.ApplyResources(this.lkupQuantityRollUp, "lkupQuantityRollUp");
            this.lkupQuantityRollUp.Name = "lkupQuantityRollUp";
            this.lkupQuantityRollUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupQuantityRollUp.Properties.Buttons"))))}
            );
            this.lkupQuantityRollUp.Properties.NullText = resources.GetString("lkupQuantityRollUp.Properties.NullText");
            this.lkupQuantityRollUp.Properties.PopupWidth = 156;
            this.lkupQuantityRollUp.Properties.UseCtrlScroll = true;
            // 
            // lblQuantityRollUp
            // 
            resources.ApplyResources(this.lblQuantityRollUp, "lblQuantityRollUp");
            this.lblQuantityRollUp.Name = "lblQuantityRollUp";
            // 
            // lblUserTag25
            // 
            resources.ApplyResources(this.lblUserTag25, "lblUserTag25");
            this.lblUserTag25.Name = "lblUserTag25";
            // 
            // lblUserTag24
            // 
            resources.ApplyResources(this.lblUserTag24, "lblUserTag24");
            this.lblUserTag24.Name = "lblUserTag24";
            // 
            // lblUserTag23
            // 
            resources.ApplyResources(this.lblUserTag23, "lblUserTag23");
            this.lblUserTag23.Name = "lblUserTag23";
            // 
            // lblUserTag22
            // 
            resources.ApplyResources(this.lblUserTag22, "lblUserTag22");
            this.lblUserTag22.Name = "lblUserTag22";
            // 
            // lblUserTag21
            // 
            resources.ApplyResources(this.lblUserTag21, "lblUserTag21");
            this.lblUserTag21.Name = "lblUserTag21";
            // 
            // lkupUserTag25
            // 
            resources.ApplyResources(this.lkupUserTag25, "lkupUserTag25");
            this.lkupUserTag25.Name = "lkupUserTag25";
            this.lkupUserTag25.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag25.Properties.Buttons"))))}
            );
            this.lkupUserTag25.Properties.NullText = resources.GetString("lkupUserTag25.Properties.NullText");
            this.lkupUserTag25.Properties.PopupWidth = 156;
            this.lkupUserTag25.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag24
            // 
            resources.ApplyResources(this.lkupUserTag24, "lkupUserTag24");
            this.lkupUserTag24.Name = "lkupUserTag24";
            this.lkupUserTag24.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag24.Properties.Buttons"))))}
            );
            this.lkupUserTag24.Properties.NullText = resources.GetString("lkupUserTag24.Properties.NullText");
            this.lkupUserTag24.Properties.PopupWidth = 156;
            this.lkupUserTag24.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag23
            // 
            resources.ApplyResources(this.lkupUserTag23, "lkupUserTag23");
            this.lkupUserTag23.Name = "lkupUserTag23";
            this.lkupUserTag23.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag23.Properties.Buttons"))))}
            );
            this.lkupUserTag23.Properties.NullText = resources.GetString("lkupUserTag23.Properties.NullText");
            this.lkupUserTag23.Properties.PopupWidth = 156;
            this.lkupUserTag23.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag22
            // 
            resources.ApplyResources(this.lkupUserTag22, "lkupUserTag22");
            this.lkupUserTag22.Name = "lkupUserTag22";
            this.lkupUserTag22.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag22.Properties.Buttons"))))}
            );
            this.lkupUserTag22.Properties.NullText = resources.GetString("lkupUserTag22.Properties.NullText");
            this.lkupUserTag22.Properties.PopupWidth = 156;
            this.lkupUserTag22.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag21
            // 
            resources.ApplyResources(this.lkupUserTag21, "lkupUserTag21");
            this.lkupUserTag21.Name = "lkupUserTag21";
            this.lkupUserTag21.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag21.Properties.Buttons"))))}
            );
            this.lkupUserTag21.Properties.NullText = resources.GetString("lkupUserTag21.Properties.NullText");
            this.lkupUserTag21.Properties.PopupWidth = 156;
            this.lkupUserTag21.Properties.UseCtrlScroll = true;
            // 
            // lkupWorkersComp
            // 
            resources.ApplyResources(this.lkupWorkersComp, "lkupWorkersComp");
            this.lkupWorkersComp.Name = "lkupWorkersComp";
            this.lkupWorkersComp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupWorkersComp.Properties.Buttons"))))}
            );
            this.lkupWorkersComp.Properties.NullText = resources.GetString("lkupWorkersComp.Properties.NullText");
            this.lkupWorkersComp.Properties.UseCtrlScroll = true;
            // 
            // labelWorkersComp
            // 
            resources.ApplyResources(this.labelWorkersComp, "labelWorkersComp");
            this.labelWorkersComp.Name = "labelWorkersComp";
            // 
            // lkupUserTag20
            // 
            resources.ApplyResources(this.lkupUserTag20, "lkupUserTag20");
            this.lkupUserTag20.Name = "lkupUserTag20";
            this.lkupUserTag20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag20.Properties.Buttons"))))}
            );
            this.lkupUserTag20.Properties.NullText = resources.GetString("lkupUserTag20.Properties.NullText");
            this.lkupUserTag20.Properties.PopupWidth = 156;
            this.lkupUserTag20.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag19
            // 
            resources.ApplyResources(this.lkupUserTag19, "lkupUserTag19");
            this.lkupUserTag19.Name = "lkupUserTag19";
            this.lkupUserTag19.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag19.Properties.Buttons"))))}
            );
            this.lkupUserTag19.Properties.NullText = resources.GetString("lkupUserTag19.Properties.NullText");
            this.lkupUserTag19.Properties.PopupWidth = 156;
            this.lkupUserTag19.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag18
            // 
            resources.ApplyResources(this.lkupUserTag18, "lkupUserTag18");
            this.lkupUserTag18.Name = "lkupUserTag18";
            this.lkupUserTag18.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag18.Properties.Buttons"))))}
            );
            this.lkupUserTag18.Properties.NullText = resources.GetString("lkupUserTag18.Properties.NullText");
            this.lkupUserTag18.Properties.PopupWidth = 156;
            this.lkupUserTag18.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag17
            // 
            resources.ApplyResources(this.lkupUserTag17, "lkupUserTag17");
            this.lkupUserTag17.Name = "lkupUserTag17";
            this.lkupUserTag17.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag17.Properties.Buttons"))))}
            );
            this.lkupUserTag17.Properties.NullText = resources.GetString("lkupUserTag17.Properties.NullText");
            this.lkupUserTag17.Properties.PopupWidth = 156;
            this.lkupUserTag17.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag16
            // 
            resources.ApplyResources(this.lkupUserTag16, "lkupUserTag16");
            this.lkupUserTag16.Name = "lkupUserTag16";
            this.lkupUserTag16.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag16.Properties.Buttons"))))}
            );
            this.lkupUserTag16.Properties.NullText = resources.GetString("lkupUserTag16.Properties.NullText");
            this.lkupUserTag16.Properties.PopupWidth = 156;
            this.lkupUserTag16.Properties.UseCtrlScroll = true;
            // 
            // lblUserTag20
            // 
            resources.ApplyResources(this.lblUserTag20, "lblUserTag20");
            this.lblUserTag20.Name = "lblUserTag20";
            // 
            // lblUserTag19
            // 
            resources.ApplyResources(this.lblUserTag19, "lblUserTag19");
            this.lblUserTag19.Name = "lblUserTag19";
            // 
            // lblUserTag18
            // 
            resources.ApplyResources(this.lblUserTag18, "lblUserTag18");
            this.lblUserTag18.Name = "lblUserTag18";
            // 
            // lblUserTag17
            // 
            resources.ApplyResources(this.lblUserTag17, "lblUserTag17");
            this.lblUserTag17.Name = "lblUserTag17";
            // 
            // lblUserTag16
            // 
            resources.ApplyResources(this.lblUserTag16, "lblUserTag16");
            this.lblUserTag16.Name = "lblUserTag16";
            // 
            // lkupUserTag15
            // 
            resources.ApplyResources(this.lkupUserTag15, "lkupUserTag15");
            this.lkupUserTag15.Name = "lkupUserTag15";
            this.lkupUserTag15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag15.Properties.Buttons"))))}
            );
            this.lkupUserTag15.Properties.NullText = resources.GetString("lkupUserTag15.Properties.NullText");
            this.lkupUserTag15.Properties.PopupWidth = 156;
            this.lkupUserTag15.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag14
            // 
            resources.ApplyResources(this.lkupUserTag14, "lkupUserTag14");
            this.lkupUserTag14.Name = "lkupUserTag14";
            this.lkupUserTag14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag14.Properties.Buttons"))))}
            );
            this.lkupUserTag14.Properties.NullText = resources.GetString("lkupUserTag14.Properties.NullText");
            this.lkupUserTag14.Properties.PopupWidth = 156;
            this.lkupUserTag14.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag13
            // 
            resources.ApplyResources(this.lkupUserTag13, "lkupUserTag13");
            this.lkupUserTag13.Name = "lkupUserTag13";
            this.lkupUserTag13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag13.Properties.Buttons"))))}
            );
            this.lkupUserTag13.Properties.NullText = resources.GetString("lkupUserTag13.Properties.NullText");
            this.lkupUserTag13.Properties.PopupWidth = 156;
            this.lkupUserTag13.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag12
            // 
            resources.ApplyResources(this.lkupUserTag12, "lkupUserTag12");
            this.lkupUserTag12.Name = "lkupUserTag12";
            this.lkupUserTag12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag12.Properties.Buttons"))))}
            );
            this.lkupUserTag12.Properties.NullText = resources.GetString("lkupUserTag12.Properties.NullText");
            this.lkupUserTag12.Properties.PopupWidth = 156;
            this.lkupUserTag12.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag11
            // 
            resources.ApplyResources(this.lkupUserTag11, "lkupUserTag11");
            this.lkupUserTag11.Name = "lkupUserTag11";
            this.lkupUserTag11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag11.Properties.Buttons"))))}
            );
            this.lkupUserTag11.Properties.NullText = resources.GetString("lkupUserTag11.Properties.NullText");
            this.lkupUserTag11.Properties.PopupWidth = 156;
            this.lkupUserTag11.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag10
            // 
            resources.ApplyResources(this.lkupUserTag10, "lkupUserTag10");
            this.lkupUserTag10.Name = "lkupUserTag10";
            this.lkupUserTag10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag10.Properties.Buttons"))))}
            );
            this.lkupUserTag10.Properties.NullText = resources.GetString("lkupUserTag10.Properties.NullText");
            this.lkupUserTag10.Properties.PopupWidth = 156;
            this.lkupUserTag10.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag9
            // 
            resources.ApplyResources(this.lkupUserTag9, "lkupUserTag9");
            this.lkupUserTag9.Name = "lkupUserTag9";
            this.lkupUserTag9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag9.Properties.Buttons"))))}
            );
            this.lkupUserTag9.Properties.NullText = resources.GetString("lkupUserTag9.Properties.NullText");
            this.lkupUserTag9.Properties.PopupWidth = 156;
            this.lkupUserTag9.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag8
            // 
            resources.ApplyResources(this.lkupUserTag8, "lkupUserTag8");
            this.lkupUserTag8.Name = "lkupUserTag8";
            this.lkupUserTag8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag8.Properties.Buttons"))))}
            );
            this.lkupUserTag8.Properties.NullText = resources.GetString("lkupUserTag8.Properties.NullText");
            this.lkupUserTag8.Properties.PopupWidth = 156;
            this.lkupUserTag8.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag7
            // 
            resources.ApplyResources(this.lkupUserTag7, "lkupUserTag7");
            this.lkupUserTag7.Name = "lkupUserTag7";
            this.lkupUserTag7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag7.Properties.Buttons"))))}
            );
            this.lkupUserTag7.Properties.NullText = resources.GetString("lkupUserTag7.Properties.NullText");
            this.lkupUserTag7.Properties.PopupWidth = 156;
            this.lkupUserTag7.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag6
            // 
            resources.ApplyResources(this.lkupUserTag6, "lkupUserTag6");
            this.lkupUserTag6.Name = "lkupUserTag6";
            this.lkupUserTag6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag6.Properties.Buttons"))))}
            );
            this.lkupUserTag6.Properties.NullText = resources.GetString("lkupUserTag6.Properties.NullText");
            this.lkupUserTag6.Properties.PopupWidth = 156;
            this.lkupUserTag6.Properties.UseCtrlScroll = true;
            // 
            // lblUserTag15
            // 
            resources.ApplyResources(this.lblUserTag15, "lblUserTag15");
            this.lblUserTag15.Name = "lblUserTag15";
            // 
            // lblUserTag14
            // 
            resources.ApplyResources(this.lblUserTag14, "lblUserTag14");
            this.lblUserTag14.Name = "lblUserTag14";
            // 
            // lblUserTag13
            // 
            resources.ApplyResources(this.lblUserTag13, "lblUserTag13");
            this.lblUserTag13.Name = "lblUserTag13";
            // 
            // lblUserTag12
            // 
            resources.ApplyResources(this.lblUserTag12, "lblUserTag12");
            this.lblUserTag12.Name = "lblUserTag12";
            // 
            // lblUserTag11
            // 
            resources.ApplyResources(this.lblUserTag11, "lblUserTag11");
            this.lblUserTag11.Name = "lblUserTag11";
            // 
            // lblUserTag10
            // 
            resources.ApplyResources(this.lblUserTag10, "lblUserTag10");
            this.lblUserTag10.Name = "lblUserTag10";
            // 
            // lblUserTag9
            // 
            resources.ApplyResources(this.lblUserTag9, "lblUserTag9");
            this.lblUserTag9.Name = "lblUserTag9";
            // 
            // lblUserTag8
            // 
            resources.ApplyResources(this.lblUserTag8, "lblUserTag8");
            this.lblUserTag8.Name = "lblUserTag8";
            // 
            // lblUserTag7
            // 
            resources.ApplyResources(this.lblUserTag7, "lblUserTag7");
            this.lblUserTag7.Name = "lblUserTag7";
            // 
            // lblUserTag6
            // 
            resources.ApplyResources(this.lblUserTag6, "lblUserTag6");
            this.lblUserTag6.Name = "lblUserTag6";
            // 
            // txtPhaseCode
            // 
            this.txtPhaseCode.CustomBackColor = System.Drawing.Color.Empty;
            this.txtPhaseCode.CustomForeColor = System.Drawing.Color.Empty;
            this.txtPhaseCode.CustomImage = null;
            resources.ApplyResources(this.txtPhaseCode, "txtPhaseCode");
            this.txtPhaseCode.Name = "txtPhaseCode";
            // 
            // lblPhaseCode
            // 
            resources.ApplyResources(this.lblPhaseCode, "lblPhaseCode");
            this.lblPhaseCode.Name = "lblPhaseCode";
            // 
            // lkupQuoteGroupTag
            // 
            resources.ApplyResources(this.lkupQuoteGroupTag, "lkupQuoteGroupTag");
            this.lkupQuoteGroupTag.Name = "lkupQuoteGroupTag";
            this.lkupQuoteGroupTag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupQuoteGroupTag.Properties.Buttons"))))}
            );
            this.lkupQuoteGroupTag.Properties.NullText = resources.GetString("lkupQuoteGroupTag.Properties.NullText");
            this.lkupQuoteGroupTag.Properties.PopupWidth = 156;
            this.lkupQuoteGroupTag.Properties.UseCtrlScroll = true;
            // 
            // labelQuoteGroupTag
            // 
            resources.ApplyResources(this.labelQuoteGroupTag, "labelQuoteGroupTag");
            this.labelQuoteGroupTag.Name = "labelQuoteGroupTag";
            // 
            // txtMGA
            // 
            this.txtMGA.CustomBackColor = System.Drawing.Color.Empty;
            this.txtMGA.CustomForeColor = System.Drawing.Color.Empty;
            this.txtMGA.CustomImage = null;
            resources.ApplyResources(this.txtMGA, "txtMGA");
            this.txtMGA.Name = "txtMGA";
            // 
            // labelMGA
            // 
            resources.ApplyResources(this.labelMGA, "labelMGA");
            this.labelMGA.Name = "labelMGA";
            // 
            // lkupUserTag3
            // 
            resources.ApplyResources(this.lkupUserTag3, "lkupUserTag3");
            this.lkupUserTag3.Name = "lkupUserTag3";
            this.lkupUserTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag3.Properties.Buttons"))))}
            );
            this.lkupUserTag3.Properties.NullText = resources.GetString("lkupUserTag3.Properties.NullText");
            this.lkupUserTag3.Properties.PopupWidth = 156;
            this.lkupUserTag3.Properties.UseCtrlScroll = true;
            // 
            // labelUserTag3
            // 
            resources.ApplyResources(this.labelUserTag3, "labelUserTag3");
            this.labelUserTag3.Name = "labelUserTag3";
            // 
            // labelUserTag4
            // 
            resources.ApplyResources(this.labelUserTag4, "labelUserTag4");
            this.labelUserTag4.Name = "labelUserTag4";
            // 
            // labelUserTag5
            // 
            resources.ApplyResources(this.labelUserTag5, "labelUserTag5");
            this.labelUserTag5.Name = "labelUserTag5";
            // 
            // lkupUserTag2
            // 
            resources.ApplyResources(this.lkupUserTag2, "lkupUserTag2");
            this.lkupUserTag2.Name = "lkupUserTag2";
            this.lkupUserTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag2.Properties.Buttons"))))}
            );
            this.lkupUserTag2.Properties.NullText = resources.GetString("lkupUserTag2.Properties.NullText");
            this.lkupUserTag2.Properties.PopupWidth = 156;
            this.lkupUserTag2.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag4
            // 
            resources.ApplyResources(this.lkupUserTag4, "lkupUserTag4");
            this.lkupUserTag4.Name = "lkupUserTag4";
            this.lkupUserTag4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag4.Properties.Buttons"))))}
            );
            this.lkupUserTag4.Properties.NullText = resources.GetString("lkupUserTag4.Properties.NullText");
            this.lkupUserTag4.Properties.PopupWidth = 156;
            this.lkupUserTag4.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag5
            // 
            resources.ApplyResources(this.lkupUserTag5, "lkupUserTag5");
            this.lkupUserTag5.Name = "lkupUserTag5";
            this.lkupUserTag5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag5.Properties.Buttons"))))}
            );
            this.lkupUserTag5.Properties.NullText = resources.GetString("lkupUserTag5.Properties.NullText");
            this.lkupUserTag5.Properties.PopupWidth = 156;
            this.lkupUserTag5.Properties.UseCtrlScroll = true;
            // 
            // labelUserTag2
            // 
            resources.ApplyResources(this.labelUserTag2, "labelUserTag2");
            this.labelUserTag2.Name = "labelUserTag2";
            // 
            // radioChangeDays
            // 
            resources.ApplyResources(this.radioChangeDays, "radioChangeDays");
            this.radioChangeDays.Name = "radioChangeDays";
            // 
            // radioChangeUMPer
            // 
            resources.ApplyResources(this.radioChangeUMPer, "radioChangeUMPer");
            this.radioChangeUMPer.Name = "radioChangeUMPer";
            // 
            // labelWhenManCountChanges
            // 
            resources.ApplyResources(this.labelWhenManCountChanges, "labelWhenManCountChanges");
            this.labelWhenManCountChanges.Name = "labelWhenManCountChanges";
            // 
            // labelQuantityDriver
            // 
            resources.ApplyResources(this.labelQuantityDriver, "labelQuantityDriver");
            this.labelQuantityDriver.Name = "labelQuantityDriver";
            // 
            // lkupQuantityDriver
            // 
            resources.ApplyResources(this.lkupQuantityDriver, "lkupQuantityDriver");
            this.lkupQuantityDriver.Name = "lkupQuantityDriver";
            this.lkupQuantityDriver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupQuantityDriver.Properties.Buttons"))))}
            );
            this.lkupQuantityDriver.Properties.NullText = resources.GetString("lkupQuantityDriver.Properties.NullText");
            this.lkupQuantityDriver.Properties.PopupWidth = 156;
            this.lkupQuantityDriver.Properties.UseCtrlScroll = true;
            // 
            // lkupCostCurve
            // 
            resources.ApplyResources(this.lkupCostCurve, "lkupCostCurve");
            this.lkupCostCurve.Name = "lkupCostCurve";
            this.lkupCostCurve.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupCostCurve.Properties.Buttons"))))}
            );
            this.lkupCostCurve.Properties.NullText = resources.GetString("lkupCostCurve.Properties.NullText");
            this.lkupCostCurve.Properties.PopupWidth = 156;
            this.lkupCostCurve.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag1
            // 
            resources.ApplyResources(this.lkupUserTag1, "lkupUserTag1");
            this.lkupUserTag1.Name = "lkupUserTag1";
            this.lkupUserTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag1.Properties.Buttons"))))}
            );
            this.lkupUserTag1.Properties.NullText = resources.GetString("lkupUserTag1.Properties.NullText");
            this.lkupUserTag1.Properties.PopupWidth = 156;
            this.lkupUserTag1.Properties.UseCtrlScroll = true;
            // 
            // labelUserTag1
            // 
            resources.ApplyResources(this.labelUserTag1, "labelUserTag1");
            this.labelUserTag1.Name = "labelUserTag1";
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
            // lkupAccountCode
            // 
            resources.ApplyResources(this.lkupAccountCode, "lkupAccountCode");
            this.lkupAccountCode.Name = "lkupAccountCode";
            this.lkupAccountCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupAccountCode.Properties.Buttons"))))}
            );
            this.lkupAccountCode.Properties.NullText = resources.GetString("lkupAccountCode.Properties.NullText");
            this.lkupAccountCode.Properties.PopupWidth = 156;
            this.lkupAccountCode.Properties.UseCtrlScroll = true;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grpJobTracking);
            this.pnlMain.Controls.Add(this.groupBox5);
            this.pnlMain.Controls.Add(this.groupBox2);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.groupBox3);
            this.pnlMain.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // grpJobTracking
            // 
            resources.ApplyResources(this.grpJobTracking, "grpJobTracking");
            this.grpJobTracking.Controls.Add(this.cmbAllowAsBuilt);
            this.grpJobTracking.Controls.Add(this.lblAllowAsBuilt);
            this.grpJobTracking.Name = "grpJobTracking";
            this.grpJobTracking.TabStop = false;
            // 
            // cmbAllowAsBuilt
            // 
            resources.ApplyResources(this.cmbAllowAsBuilt, "cmbAllowAsBuilt");
            this.cmbAllowAsBuilt.Name = "cmbAllowAsBuilt";
            this.cmbAllowAsBuilt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAllowAsBuilt.Properties.Buttons"))))}
            );
            // 
            // lblAllowAsBuilt
            // 
            resources.ApplyResources(this.lblAllowAsBuilt, "lblAllowAsBuilt");
            this.lblAllowAsBuilt.Name = "lblAllowAsBuilt";
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.btnEditPeriodQuantities);
            this.groupBox5.Controls.Add(this.cbUsePeriodQuantities);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // btnEditPeriodQuantities
            // 
            resources.ApplyResources(this.btnEditPeriodQuantities, "btnEditPeriodQuantities");
            this.btnEditPeriodQuantities.Name = "btnEditPeriodQuantities";
            this.btnEditPeriodQuantities.UseVisualStyleBackColor = false;
            // 
            // cbUsePeriodQuantities
            // 
            resources.ApplyResources(this.cbUsePeriodQuantities, "cbUsePeriodQuantities");
            this.cbUsePeriodQuantities.Name = "cbUsePeriodQuantities";
            this.cbUsePeriodQuantities.UseVisualStyleBackColor = false;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.labelLastChangedOn);
            this.groupBox2.Controls.Add(this.lblLastChanged);
            this.groupBox2.Controls.Add(this.labelLastChangedBy);
            this.groupBox2.Controls.Add(this.lblLastChangedBy);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // labelLastChangedOn
            // 
            resources.ApplyResources(this.labelLastChangedOn, "labelLastChangedOn");
            this.labelLastChangedOn.Name = "labelLastChangedOn";
            // 
            // lblLastChanged
            // 
            resources.ApplyResources(this.lblLastChanged, "lblLastChanged");
            this.lblLastChanged.Name = "lblLastChanged";
            // 
            // labelLastChangedBy
            // 
            resources.ApplyResources(this.labelLastChangedBy, "labelLastChangedBy");
            this.labelLastChangedBy.Name = "labelLastChangedBy";
            // 
            // lblLastChangedBy
            // 
            resources.ApplyResources(this.lblLastChangedBy, "lblLastChangedBy");
            this.lblLastChangedBy.Name = "lblLastChangedBy";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDaysPerWeek);
            this.groupBox1.Controls.Add(this.txtShiftsPerDay);
            this.groupBox1.Controls.Add(this.txtWorkHrsPerShift);
            this.groupBox1.Controls.Add(this.labelDaysPerWeek);
            this.groupBox1.Controls.Add(this.labelShiftsPerDay);
            this.groupBox1.Controls.Add(this.labelWorkHoursPerShift);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtDaysPerWeek
            // 
            this.txtDaysPerWeek.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDaysPerWeek.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDaysPerWeek.CustomImage = null;
            resources.ApplyResources(this.txtDaysPerWeek, "txtDaysPerWeek");
            this.txtDaysPerWeek.Name = "txtDaysPerWeek";
            // 
            // txtShiftsPerDay
            // 
            this.txtShiftsPerDay.CustomBackColor = System.Drawing.Color.Empty;
            this.txtShiftsPerDay.CustomForeColor = System.Drawing.Color.Empty;
            this.txtShiftsPerDay.CustomImage = null;
            resources.ApplyResources(this.txtShiftsPerDay, "txtShiftsPerDay");
            this.txtShiftsPerDay.Name = "txtShiftsPerDay";
            // 
            // txtWorkHrsPerShift
            // 
            this.txtWorkHrsPerShift.CustomBackColor = System.Drawing.Color.Empty;
            this.txtWorkHrsPerShift.CustomForeColor = System.Drawing.Color.Empty;
            this.txtWorkHrsPerShift.CustomImage = null;
            resources.ApplyResources(this.txtWorkHrsPerShift, "txtWorkHrsPerShift");
            this.txtWorkHrsPerShift.Name = "txtWorkHrsPerShift";
            // 
            // labelDaysPerWeek
            // 
            resources.ApplyResources(this.labelDaysPerWeek, "labelDaysPerWeek");
            this.labelDaysPerWeek.Name = "labelDaysPerWeek";
            // 
            // labelShiftsPerDay
            // 
            resources.ApplyResources(this.labelShiftsPerDay, "labelShiftsPerDay");
            this.labelShiftsPerDay.Name = "labelShiftsPerDay";
            // 
            // labelWorkHoursPerShift
            // 
            resources.ApplyResources(this.labelWorkHoursPerShift, "labelWorkHoursPerShift");
            this.labelWorkHoursPerShift.Name = "labelWorkHoursPerShift";
            // 
            // CostItemSetupControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlMain);
            this.Name = "CostItemSetupControl";
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupQuantityRollUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupWorkersComp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupQuoteGroupTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupQuantityDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCostCurve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupAccountCode.Properties)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.grpJobTracking.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbAllowAsBuilt.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Hooks the handler onto this control and every control inside it, including those nested
        /// in pnlMain and its group boxes. Calling this twice attaches the handler twice, so it
        /// then fires twice per enter.
        /// </summary>
        public void AddUberEnterHandler(EventHandler e) {
            // The panel itself is subscribed here because the loop below reaches only its
            // children.
            MouseEnter += e;
            // Controls holds only pnlMain, so the walk goes from pnlMain to the group boxes and
            // then to their editors.
            foreach (Control c in Controls)
                AddEnterHandlerToChildren(c, e);
        }

        /// <summary>
        /// Depth-first recursion that subscribes each control before its children. It uses no
        /// instance state, so it can be static. Its depth matches the nesting depth.
        /// </summary>
        private static void AddEnterHandlerToChildren(Control control, EventHandler e) {
            control.MouseEnter += e;
            foreach (Control c in control.Controls)
                AddEnterHandlerToChildren(c, e);
        }
        /// <summary>
        /// Disposes the designer component container if one was created, then lets the base class
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            // Runs on both paths, because the base class releases the child controls and the
            // window handle.
            base.Dispose(disposing);
        }
        /// <summary>
        /// These fields are declared after InitializeComponent but are still assigned there.
        /// Declaration order in a C# class does not affect that. They are public so the owning form
        /// can bind lookups and read the values the user chose.
        /// </summary>
        public CheckBox cbUsePeriodQuantities;
        /// <summary>
        /// Holds only cmbAllowAsBuilt and its caption.
        /// </summary>
        public GroupBox grpJobTracking;
        public Label lblIsSuspended;
        public Label lblUserTag25;
        public Label lblUserTag24;
        public Label lblUserTag23;
        public Label lblUserTag22;
        public Label lblUserTag21;
        public LookUpEditEx lkupUserTag25;
        public LookUpEditEx lkupUserTag24;
        public LookUpEditEx lkupUserTag23;
        public LookUpEditEx lkupUserTag22;
        public LookUpEditEx lkupUserTag21;
        /// <summary>
        /// A plain ComboBoxEdit rather than LookUpEditEx. InitializeComponent gives it one button
        /// but no NullText, PopupWidth or UseCtrlScroll.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit cmbAllowAsBuilt;
        public Label lblAllowAsBuilt;
        public LookUpEditEx lkupQuantityRollUp;
        public Label lblQuantityRollUp;
        /// <summary>
        /// User tags 1 to 5 use labelUserTagN fields, and tags 6 to 25 use lblUserTagN. Code that
        /// loops over the tags must handle both names.
        /// </summary>
        public Label lblUserTag6;
        public Label lblUserTag7;
        public Label lblUserTag8;
        public Label lblUserTag9;
        public Label lblUserTag10;
        public Label lblUserTag11;
        public Label lblUserTag12;
        public Label lblUserTag13;
        public Label lblUserTag14;
        public Label lblUserTag15;
        public LookUpEditEx lkupUserTag6;
        public LookUpEditEx lkupUserTag7;
        public LookUpEditEx lkupUserTag8;
        public LookUpEditEx lkupUserTag9;
        public LookUpEditEx lkupUserTag10;
        public LookUpEditEx lkupUserTag11;
        public LookUpEditEx lkupUserTag12;
        public LookUpEditEx lkupUserTag13;
        public LookUpEditEx lkupUserTag14;
        public LookUpEditEx lkupUserTag15;
        public Label lblUserTag16;
        public Label lblUserTag17;
        public Label lblUserTag18;
        public Label lblUserTag19;
        public Label lblUserTag20;
        public LookUpEditEx lkupUserTag16;
        public LookUpEditEx lkupUserTag17;
        public LookUpEditEx lkupUserTag18;
        public LookUpEditEx lkupUserTag19;
        public LookUpEditEx lkupUserTag20;
        /// <summary>
        /// Unlike every other lookup here, InitializeComponent does not give this one a PopupWidth
        /// of 156.
        /// </summary>
        public LookUpEditEx lkupWorkersComp;
        public Label labelWorkersComp;
        /// <summary>
        /// Holds btnEditPeriodQuantities and cbUsePeriodQuantities, both with
        /// UseVisualStyleBackColor off.
        /// </summary>
        public GroupBox groupBox5;
        public Button btnEditPeriodQuantities;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.Container components;
    }
}

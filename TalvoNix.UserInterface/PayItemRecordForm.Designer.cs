using System.Windows.Forms;
using System.Drawing;

namespace TalvoNix.UserInterface
{
    public class PayItemRecordForm : HDBaseForm
    {

        private System.Windows.Forms.GroupBox groupBox1;
        protected GridControlEx gridEarningRules;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlpOverviewProposalLayoutSettings;
        protected System.Windows.Forms.Label labelLineNumber;
        protected System.Windows.Forms.Button btnOk;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Button btnNew;
        protected System.Windows.Forms.Label labelDescription;
        protected System.Windows.Forms.Label labelPayQuantity;
        protected System.Windows.Forms.Label labelAccount;
        protected System.Windows.Forms.Label labelPercentageOfJob;
        protected System.Windows.Forms.Label labelAlarmLimitsMaximum;
        protected System.Windows.Forms.Label labelAlarmLimitsMinimum;
        protected System.Windows.Forms.Label labelUnitPrice;
        protected TextBoxEx txtbxPayItemId;
        protected TextBoxEx txtbxDescription;
        protected System.Windows.Forms.GroupBox grpPayItemConditions;
        protected TextBoxEx txtbxForecastQuantity;
        protected System.Windows.Forms.GroupBox grpAlarms;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAlarmLimits;
        protected TextBoxEx txtbxAlertJobMin;
        protected TextBoxEx txtbxAlertJobMax;
        protected TextBoxEx txtbxAlertPriceMin;
        protected TextBoxEx txtbxAlertPriceMax;
        protected LookUpEditEx lkupAccount;
        protected System.Windows.Forms.GroupBox grpCategories;
        protected TextBoxEx txtbxLineID;
        protected TextBoxEx txtbxUnitPrice;
        protected TextBoxEx txtbxTotalPrice;
        protected System.Windows.Forms.Label labelTotalPrice;
        protected System.Windows.Forms.Label labelPIRUnitPrice;
        protected LookUpEditEx lkupPaymentMethod;
        protected LookUpEditEx lkupUnitOfMeasure;
        protected System.Windows.Forms.Label labelUofM;
        protected System.Windows.Forms.Label labelPaymentMethod;
        protected System.Windows.Forms.Button btnPrevious;
        protected System.Windows.Forms.Button btnNext;
        protected System.Windows.Forms.Label labelSubtotalDescription;
        protected System.Windows.Forms.CheckBox chkbxProposalSubtotal;
        protected TextBoxEx txtbxProposalDescription;
        protected System.Windows.Forms.GroupBox grpProposalLayout;
        protected System.Windows.Forms.CheckBox chkbxPriceLocked;
        protected System.Windows.Forms.Label labelPayItemNumber;
        protected System.Windows.Forms.Label labelPIRUnitPricePrecision;
        protected TextBoxEx txtbxRoundingPrecision;
        protected System.Windows.Forms.Label lblAsterisk;
        protected System.Windows.Forms.Label labelPriceMargin;
        protected System.Windows.Forms.GroupBox grpQuantity;
        protected System.Windows.Forms.Label lblQtyVariance;
        protected System.Windows.Forms.Label lblQtyVarianceGroup;
        protected System.Windows.Forms.Label lblQtyVariancePercentage;
        protected System.Windows.Forms.Label lblQtyVP;
        protected System.Windows.Forms.Label lblQtyVG;
        protected System.Windows.Forms.Label lblQtyV;
        protected TextBoxEx txtbxMarginPercentage;
        protected TextBoxEx txtbxPayQuantity;
        protected System.Windows.Forms.Label lblForecastQty;
        protected TabControlEx tabControlPayItemRecord;
        protected TabPageEx tabPageOverview;
        protected TabPageEx tabPageEarningsDrivers;
        protected System.Windows.Forms.Label labelAssignedEarningsAmount;
        protected System.Windows.Forms.Label lblAssignedPercent;
        protected System.Windows.Forms.Label lblAssignedAmount;
        protected System.Windows.Forms.Label labelUnassignedEarningsAmount;
        protected System.Windows.Forms.GroupBox grpUnassignedEarnings;
        protected System.Windows.Forms.Label lblUnassignedAmount;
        protected System.Windows.Forms.Label lblUnassignedPercent;
        protected System.Windows.Forms.GroupBox grpAssignedEarnings;
        protected System.Windows.Forms.Label lblUnassPcnt;
        protected System.Windows.Forms.Label lblAssPcnt;
        protected System.Windows.Forms.CheckBox chkUseDefaultEarningsRules;
        protected System.Windows.Forms.CheckBox chkbxQuantityLocked;
        protected System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.TableLayoutPanel tlpAssignedEarnings;
        private System.Windows.Forms.TableLayoutPanel tlpUnassignedEarnings;
        private System.Windows.Forms.TableLayoutPanel tlpPrice;
        private System.Windows.Forms.TableLayoutPanel tlpHeader;
        private System.Windows.Forms.TableLayoutPanel tlpQuantity;
        private System.Windows.Forms.TableLayoutPanel tlpAssignments;
        private System.Windows.Forms.TableLayoutPanel tlpButtons;
        private System.Windows.Forms.TableLayoutPanel tlpForm;
        private System.Windows.Forms.TableLayoutPanel tlpOverview;
        protected System.Windows.Forms.TableLayoutPanel tlpEarningRules;
        protected System.Windows.Forms.Panel pnlGridEarnings;
        protected System.Windows.Forms.Label labelAlternate;
        protected LookUpEditEx lkupCurrency;
        protected System.Windows.Forms.CheckBox chkSuspend;
        protected TextBoxEx txtbxNotes;
        private TabPageEx tabPageTags;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTags;
        protected LookUpEditEx lkupAlternate;
        protected System.Windows.Forms.Label lblUdf1;
        protected System.Windows.Forms.Label lblUdf2;
        protected System.Windows.Forms.Label lblUdf3;
        protected System.Windows.Forms.Label lblUdf4;
        protected System.Windows.Forms.Label lblUdf5;
        protected System.Windows.Forms.Label lblUdf6;
        protected System.Windows.Forms.Label lblUdf7;
        protected System.Windows.Forms.Label lblUdf8;
        protected System.Windows.Forms.Label lblUdf9;
        protected System.Windows.Forms.Label lblUdf10;
        protected System.Windows.Forms.Label lblUserTag1;
        protected System.Windows.Forms.Label lblUserTag2;
        protected System.Windows.Forms.Label lblUserTag3;
        protected System.Windows.Forms.Label lblUserTag4;
        protected System.Windows.Forms.Label lblUserTag5;
        protected System.Windows.Forms.Label lblUserTag6;
        protected System.Windows.Forms.Label lblUserTag7;
        protected System.Windows.Forms.Label lblUserTag8;
        protected System.Windows.Forms.Label lblUserTag9;
        protected System.Windows.Forms.Label lblUserTag10;
        protected LinkTextBox txtUdf1;
        protected LinkTextBox txtUdf2;
        protected LinkTextBox txtUdf3;
        protected LinkTextBox txtUdf4;
        protected LinkTextBox txtUdf5;
        protected LinkTextBox txtUdf6;
        protected LinkTextBox txtUdf7;
        protected LinkTextBox txtUdf8;
        protected LinkTextBox txtUdf9;
        protected LinkTextBox txtUdf10;
        public LookUpEditEx lkupUserTag1;
        public LookUpEditEx lkupUserTag2;
        public LookUpEditEx lkupUserTag3;
        public LookUpEditEx lkupUserTag4;
        public LookUpEditEx lkupUserTag5;
        public LookUpEditEx lkupUserTag6;
        public LookUpEditEx lkupUserTag7;
        public LookUpEditEx lkupUserTag8;
        public LookUpEditEx lkupUserTag9;
        public LookUpEditEx lkupUserTag10;

        public PayItemRecordForm()
        {
            InitializeComponent();

            this.Controls.SetChildIndex(this.tlpForm, 0);

            InitLabels();

            Utility.AddGridControl("EarningRules", pnlGridEarnings, ref gridEarningRules);

            HandleVisualStyleChanged();
        }

        protected override void HandleVisualStyleChanged()
        {
            Icon = Utility.GetIcon("PayItems.svg");
        }

        private void InitLabels()
        {
            LabelController lblControllerForecast = new LabelController(lblForecastQty);
            LabelController lblControllerPercentage = new LabelController(lblQtyVariance);
            LabelController lblPercentageOfJob = new LabelController(lblQtyVariancePercentage);
            LabelController lblControllerGroup = new LabelController(lblQtyVG);
            LabelController lblControllerGroupCol = new LabelController(lblQtyVarianceGroup);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayItemRecordForm));
            this.labelLineNumber = new System.Windows.Forms.Label();
            this.labelPayItemNumber = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelPayQuantity = new System.Windows.Forms.Label();
            this.labelAccount = new System.Windows.Forms.Label();
            this.txtbxLineID = new TalvoNix.UserInterface.TextBoxEx();
            this.txtbxPayItemId = new TalvoNix.UserInterface.TextBoxEx();
            this.txtbxDescription = new TalvoNix.UserInterface.TextBoxEx();
            this.grpPayItemConditions = new System.Windows.Forms.GroupBox();
            this.tlpPrice = new System.Windows.Forms.TableLayoutPanel();
            this.txtbxMarginPercentage = new TalvoNix.UserInterface.TextBoxEx();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.labelPriceMargin = new System.Windows.Forms.Label();
            this.chkbxPriceLocked = new System.Windows.Forms.CheckBox();
            this.labelPaymentMethod = new System.Windows.Forms.Label();
            this.labelPIRUnitPricePrecision = new System.Windows.Forms.Label();
            this.txtbxRoundingPrecision = new TalvoNix.UserInterface.TextBoxEx();
            this.txtbxTotalPrice = new TalvoNix.UserInterface.TextBoxEx();
            this.txtbxUnitPrice = new TalvoNix.UserInterface.TextBoxEx();
            this.labelTotalPrice = new System.Windows.Forms.Label();
            this.labelPIRUnitPrice = new System.Windows.Forms.Label();
            this.lkupCurrency = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupPaymentMethod = new TalvoNix.UserInterface.LookUpEditEx();
            this.txtbxForecastQuantity = new TalvoNix.UserInterface.TextBoxEx();
            this.txtbxPayQuantity = new TalvoNix.UserInterface.TextBoxEx();
            this.grpAlarms = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelAlarmLimits = new System.Windows.Forms.TableLayoutPanel();
            this.txtbxAlertPriceMax = new TalvoNix.UserInterface.TextBoxEx();
            this.labelPercentageOfJob = new System.Windows.Forms.Label();
            this.txtbxAlertJobMax = new TalvoNix.UserInterface.TextBoxEx();
            this.txtbxAlertPriceMin = new TalvoNix.UserInterface.TextBoxEx();
            this.labelAlarmLimitsMaximum = new System.Windows.Forms.Label();
            this.labelAlarmLimitsMinimum = new System.Windows.Forms.Label();
            this.txtbxAlertJobMin = new TalvoNix.UserInterface.TextBoxEx();
            this.labelUnitPrice = new System.Windows.Forms.Label();
            this.grpCategories = new System.Windows.Forms.GroupBox();
            this.tlpAssignments = new System.Windows.Forms.TableLayoutPanel();
            this.lkupAccount = new TalvoNix.UserInterface.LookUpEditEx();
            this.lblForecastQty = new System.Windows.Forms.Label();
            this.labelUofM = new System.Windows.Forms.Label();
            this.tabControlPayItemRecord = new TalvoNix.UserInterface.TabControlEx();
            this.tabPageOverview = new TalvoNix.UserInterface.TabPageEx();
            this.tlpOverview = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtbxNotes = new TalvoNix.UserInterface.TextBoxEx();
            this.grpProposalLayout = new System.Windows.Forms.GroupBox();
            this.tlpOverviewProposalLayoutSettings = new System.Windows.Forms.TableLayoutPanel();
            this.chkbxProposalSubtotal = new System.Windows.Forms.CheckBox();
            this.txtbxProposalDescription = new TalvoNix.UserInterface.TextBoxEx();
            this.labelSubtotalDescription = new System.Windows.Forms.Label();
            this.tabPageEarningsDrivers = new TalvoNix.UserInterface.TabPageEx();
            this.tlpEarningRules = new System.Windows.Forms.TableLayoutPanel();
            this.chkUseDefaultEarningsRules = new System.Windows.Forms.CheckBox();
            this.grpUnassignedEarnings = new System.Windows.Forms.GroupBox();
            this.tlpUnassignedEarnings = new System.Windows.Forms.TableLayoutPanel();
            this.lblUnassignedPercent = new System.Windows.Forms.Label();
            this.lblUnassPcnt = new System.Windows.Forms.Label();
            this.labelUnassignedEarningsAmount = new System.Windows.Forms.Label();
            this.lblUnassignedAmount = new System.Windows.Forms.Label();
            this.grpAssignedEarnings = new System.Windows.Forms.GroupBox();
            this.tlpAssignedEarnings = new System.Windows.Forms.TableLayoutPanel();
            this.lblAssPcnt = new System.Windows.Forms.Label();
            this.lblAssignedPercent = new System.Windows.Forms.Label();
            this.labelAssignedEarningsAmount = new System.Windows.Forms.Label();
            this.lblAssignedAmount = new System.Windows.Forms.Label();
            this.pnlGridEarnings = new System.Windows.Forms.Panel();
            this.tabPageTags = new TalvoNix.UserInterface.TabPageEx();
            this.tableLayoutPanelTags = new System.Windows.Forms.TableLayoutPanel();
            this.lblUserTag1 = new System.Windows.Forms.Label();
            this.lblUserTag2 = new System.Windows.Forms.Label();
            this.lblUserTag3 = new System.Windows.Forms.Label();
            this.lblUserTag4 = new System.Windows.Forms.Label();
            this.lblUserTag5 = new System.Windows.Forms.Label();
            this.lblUserTag6 = new System.Windows.Forms.Label();
            this.lblUserTag7 = new System.Windows.Forms.Label();
            this.lblUserTag8 = new System.Windows.Forms.Label();
            this.lblUserTag9 = new System.Windows.Forms.Label();
            this.lblUserTag10 = new System.Windows.Forms.Label();
            this.lkupUserTag1 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag2 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag3 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag4 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag5 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag6 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag7 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag8 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag9 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupUserTag10 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lblUdf5 = new System.Windows.Forms.Label();
            this.lblUdf4 = new System.Windows.Forms.Label();
            this.lblUdf3 = new System.Windows.Forms.Label();
            this.lblUdf2 = new System.Windows.Forms.Label();
            this.lblUdf1 = new System.Windows.Forms.Label();
            this.lblUdf6 = new System.Windows.Forms.Label();
            this.lblUdf7 = new System.Windows.Forms.Label();
            this.lblUdf8 = new System.Windows.Forms.Label();
            this.lblUdf9 = new System.Windows.Forms.Label();
            this.lblUdf10 = new System.Windows.Forms.Label();
            this.txtUdf3 = new TalvoNix.UserInterface.LinkTextBox();
            this.txtUdf2 = new TalvoNix.UserInterface.LinkTextBox();
            this.txtUdf4 = new TalvoNix.UserInterface.LinkTextBox();
            this.txtUdf5 = new TalvoNix.UserInterface.LinkTextBox();
            this.txtUdf1 = new TalvoNix.UserInterface.LinkTextBox();
            this.txtUdf6 = new TalvoNix.UserInterface.LinkTextBox();
            this.txtUdf7 = new TalvoNix.UserInterface.LinkTextBox();
            this.txtUdf8 = new TalvoNix.UserInterface.LinkTextBox();
            this.txtUdf9 = new TalvoNix.UserInterface.LinkTextBox();
            this.txtUdf10 = new TalvoNix.UserInterface.LinkTextBox();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.grpQuantity = new System.Windows.Forms.GroupBox();
            this.tlpQuantity = new System.Windows.Forms.TableLayoutPanel();
            this.lblQtyVarianceGroup = new System.Windows.Forms.Label();
            this.chkbxQuantityLocked = new System.Windows.Forms.CheckBox();
            this.lblQtyVG = new System.Windows.Forms.Label();
            this.lblQtyVariancePercentage = new System.Windows.Forms.Label();
            this.lblQtyVP = new System.Windows.Forms.Label();
            this.lblQtyV = new System.Windows.Forms.Label();
            this.lblQtyVariance = new System.Windows.Forms.Label();
            this.lkupUnitOfMeasure = new TalvoNix.UserInterface.LookUpEditEx();
            this.lblAsterisk = new System.Windows.Forms.Label();
            this.tlpHeader = new System.Windows.Forms.TableLayoutPanel();
            this.labelAlternate = new System.Windows.Forms.Label();
            this.chkSuspend = new System.Windows.Forms.CheckBox();
            this.lkupAlternate = new TalvoNix.UserInterface.LookUpEditEx();
            this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
            this.grpPayItemConditions.SuspendLayout();
            this.tlpPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupPaymentMethod.Properties)).BeginInit();
            this.grpAlarms.SuspendLayout();
            this.tableLayoutPanelAlarmLimits.SuspendLayout();
            this.grpCategories.SuspendLayout();
            this.tlpAssignments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupAccount.Properties)).BeginInit();
            this.tabControlPayItemRecord.SuspendLayout();
            this.tabPageOverview.SuspendLayout();
            this.tlpOverview.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpProposalLayout.SuspendLayout();
            this.tlpOverviewProposalLayoutSettings.SuspendLayout();
            this.tabPageEarningsDrivers.SuspendLayout();
            this.tlpEarningRules.SuspendLayout();
            this.grpUnassignedEarnings.SuspendLayout();
            this.tlpUnassignedEarnings.SuspendLayout();
            this.grpAssignedEarnings.SuspendLayout();
            this.tlpAssignedEarnings.SuspendLayout();
            this.tabPageTags.SuspendLayout();
            this.tableLayoutPanelTags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag10.Properties)).BeginInit();
            this.tlpButtons.SuspendLayout();
            this.grpQuantity.SuspendLayout();
            this.tlpQuantity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUnitOfMeasure.Properties)).BeginInit();
            this.tlpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupAlternate.Properties)).BeginInit();
            this.tlpForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelLineNumber
            // 
            resources.ApplyResources(this.labelLineNumber, "labelLineNumber");
            this.labelLineNumber.Name = "labelLineNumber";
            // 
            // labelPayItemNumber
            // 
            resources.ApplyResources(this.labelPayItemNumber, "labelPayItemNumber");
            this.labelPayItemNumber.Name = "labelPayItemNumber";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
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
            // labelDescription
            // 
            resources.ApplyResources(this.labelDescription, "labelDescription");
            this.labelDescription.Name = "labelDescription";
            // 
            // labelPayQuantity
            // 
            resources.ApplyResources(this.labelPayQuantity, "labelPayQuantity");
            this.labelPayQuantity.Name = "labelPayQuantity";
            // 
            // labelAccount
            // 
            resources.ApplyResources(this.labelAccount, "labelAccount");
            this.labelAccount.Name = "labelAccount";
            // 
            // txtbxLineID
            // 
            this.txtbxLineID.CustomBackColor = System.Drawing.Color.Empty;
            this.txtbxLineID.CustomForeColor = System.Drawing.Color.Empty;
            this.txtbxLineID.CustomImage = null;
            resources.ApplyResources(this.txtbxLineID, "txtbxLineID");
            this.txtbxLineID.Name = "txtbxLineID";
            // 
            // txtbxPayItemId
            // 
            this.txtbxPayItemId.CustomBackColor = System.Drawing.Color.Empty;
            this.txtbxPayItemId.CustomForeColor = System.Drawing.Color.Empty;
            this.txtbxPayItemId.CustomImage = null;
            resources.ApplyResources(this.txtbxPayItemId, "txtbxPayItemId");
            this.txtbxPayItemId.Name = "txtbxPayItemId";
            // 
            // txtbxDescription
            // 
            this.txtbxDescription.CustomBackColor = System.Drawing.Color.Empty;
            this.txtbxDescription.CustomForeColor = System.Drawing.Color.Empty;
            this.txtbxDescription.CustomImage = null;
            resources.ApplyResources(this.txtbxDescription, "txtbxDescription");
            this.txtbxDescription.Name = "txtbxDescription";
            this.tlpHeader.SetRowSpan(this.txtbxDescription, 2);
            // 
            // grpPayItemConditions
            // 
            resources.ApplyResources(this.grpPayItemConditions, "grpPayItemConditions");
            this.grpPayItemConditions.Controls.Add(this.tlpPrice);
            this.grpPayItemConditions.Name = "grpPayItemConditions";
            this.grpPayItemConditions.TabStop = false;
            // 
            // tlpPrice
            // 
            resources.ApplyResources(this.tlpPrice, "tlpPrice");
            this.tlpPrice.Controls.Add(this.txtbxMarginPercentage, 6, 1);
            this.tlpPrice.Controls.Add(this.lblCurrency, 4, 0);
            this.tlpPrice.Controls.Add(this.labelPriceMargin, 6, 0);
            this.tlpPrice.Controls.Add(this.chkbxPriceLocked, 0, 0);
            this.tlpPrice.Controls.Add(this.labelPaymentMethod, 5, 0);
            this.tlpPrice.Controls.Add(this.labelPIRUnitPricePrecision, 1, 0);
            this.tlpPrice.Controls.Add(this.txtbxRoundingPrecision, 1, 1);
            this.tlpPrice.Controls.Add(this.txtbxTotalPrice, 3, 1);
            this.tlpPrice.Controls.Add(this.txtbxUnitPrice, 2, 1);
            this.tlpPrice.Controls.Add(this.labelTotalPrice, 3, 0);
            this.tlpPrice.Controls.Add(this.labelPIRUnitPrice, 2, 0);
            this.tlpPrice.Controls.Add(this.lkupCurrency, 4, 1);
            this.tlpPrice.Controls.Add(this.lkupPaymentMethod, 5, 1);
            this.tlpPrice.Name = "tlpPrice";
            // 
            // txtbxMarginPercentage
            // 
            this.txtbxMarginPercentage.CustomBackColor = System.Drawing.Color.Empty;
            this.txtbxMarginPercentage.CustomForeColor = System.Drawing.Color.Empty;
            this.txtbxMarginPercentage.CustomImage = null;
            resources.ApplyResources(this.txtbxMarginPercentage, "txtbxMarginPercentage");
            this.txtbxMarginPercentage.Name = "txtbxMarginPercentage";
            // 
            // lblCurrency
            // 
            resources.ApplyResources(this.lblCurrency, "lblCurrency");
            this.lblCurrency.Name = "lblCurrency";
            // 
            // labelPriceMargin
            // 
            resources.ApplyResources(this.labelPriceMargin, "labelPriceMargin");
            this.labelPriceMargin.Name = "labelPriceMargin";
            // 
            // chkbxPriceLocked
            // 
            resources.ApplyResources(this.chkbxPriceLocked, "chkbxPriceLocked");
            this.chkbxPriceLocked.Name = "chkbxPriceLocked";
            this.tlpPrice.SetRowSpan(this.chkbxPriceLocked, 2);
            // 
            // labelPaymentMethod
            // 
            resources.ApplyResources(this.labelPaymentMethod, "labelPaymentMethod");
            this.labelPaymentMethod.Name = "labelPaymentMethod";
            // 
            // labelPIRUnitPricePrecision
            // 
            resources.ApplyResources(this.labelPIRUnitPricePrecision, "labelPIRUnitPricePrecision");
            this.labelPIRUnitPricePrecision.Name = "labelPIRUnitPricePrecision";
            // 
            // txtbxRoundingPrecision
            // 
            this.txtbxRoundingPrecision.CustomBackColor = System.Drawing.Color.Empty;
            this.txtbxRoundingPrecision.CustomForeColor = System.Drawing.Color.Empty;
            this.txtbxRoundingPrecision.CustomImage = null;
            resources.ApplyResources(this.txtbxRoundingPrecision, "txtbxRoundingPrecision");
            this.txtbxRoundingPrecision.Name = "txtbxRoundingPrecision";
            // 
            // txtbxTotalPrice
            // 
            this.txtbxTotalPrice.CustomBackColor = System.Drawing.Color.Empty;
            this.txtbxTotalPrice.CustomForeColor = System.Drawing.Color.Empty;
            this.txtbxTotalPrice.CustomImage = null;
            resources.ApplyResources(this.txtbxTotalPrice, "txtbxTotalPrice");
            this.txtbxTotalPrice.Name = "txtbxTotalPrice";
            // 
            // txtbxUnitPrice
            // 
            this.txtbxUnitPrice.CustomBackColor = System.Drawing.Color.Empty;
            this.txtbxUnitPrice.CustomForeColor = System.Drawing.Color.Empty;
            this.txtbxUnitPrice.CustomImage = null;
            resources.ApplyResources(this.txtbxUnitPrice, "txtbxUnitPrice");
            this.txtbxUnitPrice.Name = "txtbxUnitPrice";
            // 
            // labelTotalPrice
            // 
            resources.ApplyResources(this.labelTotalPrice, "labelTotalPrice");
            this.labelTotalPrice.Name = "labelTotalPrice";
            // 
            // labelPIRUnitPrice
            // 
            resources.ApplyResources(this.labelPIRUnitPrice, "labelPIRUnitPrice");
            this.labelPIRUnitPrice.Name = "labelPIRUnitPrice";
            // 
            // lkupCurrency
            // 
            resources.ApplyResources(this.lkupCurrency, "lkupCurrency");
            this.lkupCurrency.Name = "lkupCurrency";
            this.lkupCurrency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lkupCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupCurrency.Properties.Buttons"))))});
            this.lkupCurrency.Properties.UseCtrlScroll = true;
            // 
            // lkupPaymentMethod
            // 
            resources.ApplyResources(this.lkupPaymentMethod, "lkupPaymentMethod");
            this.lkupPaymentMethod.Name = "lkupPaymentMethod";
            this.lkupPaymentMethod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lkupPaymentMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupPaymentMethod.Properties.Buttons"))))});
            this.lkupPaymentMethod.Properties.PopupWidth = 404;
            this.lkupPaymentMethod.Properties.UseCtrlScroll = true;
            // 
            // txtbxForecastQuantity
            // 
            this.txtbxForecastQuantity.CustomBackColor = System.Drawing.Color.Empty;
            this.txtbxForecastQuantity.CustomForeColor = System.Drawing.Color.Empty;
            this.txtbxForecastQuantity.CustomImage = null;
            resources.ApplyResources(this.txtbxForecastQuantity, "txtbxForecastQuantity");
            this.txtbxForecastQuantity.Name = "txtbxForecastQuantity";
            // 
            // txtbxPayQuantity
            // 
            this.txtbxPayQuantity.CustomBackColor = System.Drawing.Color.Empty;
            this.txtbxPayQuantity.CustomForeColor = System.Drawing.Color.Empty;
            this.txtbxPayQuantity.CustomImage = null;
            resources.ApplyResources(this.txtbxPayQuantity, "txtbxPayQuantity");
            this.txtbxPayQuantity.Name = "txtbxPayQuantity";
            // 
            // grpAlarms
            // 
            resources.ApplyResources(this.grpAlarms, "grpAlarms");
            this.grpAlarms.Controls.Add(this.tableLayoutPanelAlarmLimits);
            this.grpAlarms.Name = "grpAlarms";
            this.grpAlarms.TabStop = false;
            // 
            // tableLayoutPanelAlarmLimits
            // 
            resources.ApplyResources(this.tableLayoutPanelAlarmLimits, "tableLayoutPanelAlarmLimits");
            this.tableLayoutPanelAlarmLimits.Controls.Add(this.txtbxAlertPriceMax, 2, 2);
            this.tableLayoutPanelAlarmLimits.Controls.Add(this.labelPercentageOfJob, 0, 1);
            this.tableLayoutPanelAlarmLimits.Controls.Add(this.txtbxAlertJobMax, 2, 1);
            this.tableLayoutPanelAlarmLimits.Controls.Add(this.txtbxAlertPriceMin, 1, 2);
            this.tableLayoutPanelAlarmLimits.Controls.Add(this.labelAlarmLimitsMaximum, 2, 0);
            this.tableLayoutPanelAlarmLimits.Controls.Add(this.labelAlarmLimitsMinimum, 1, 0);
            this.tableLayoutPanelAlarmLimits.Controls.Add(this.txtbxAlertJobMin, 1, 1);
            this.tableLayoutPanelAlarmLimits.Controls.Add(this.labelUnitPrice, 0, 2);
            this.tableLayoutPanelAlarmLimits.Name = "tableLayoutPanelAlarmLimits";
            // 
            // txtbxAlertPriceMax
            // 
            this.txtbxAlertPriceMax.CustomBackColor = System.Drawing.Color.Empty;
            this.txtbxAlertPriceMax.CustomForeColor = System.Drawing.Color.Empty;
            this.txtbxAlertPriceMax.CustomImage = null;
            resources.ApplyResources(this.txtbxAlertPriceMax, "txtbxAlertPriceMax");
            this.txtbxAlertPriceMax.Name = "txtbxAlertPriceMax";
            // 
            // labelPercentageOfJob
            // 
            resources.ApplyResources(this.labelPercentageOfJob, "labelPercentageOfJob");
            this.labelPercentageOfJob.Name = "labelPercentageOfJob";
            // 
            // txtbxAlertJobMax
            // 
            this.txtbxAlertJobMax.CustomBackColor = System.Drawing.Color.Empty;
            this.txtbxAlertJobMax.CustomForeColor = System.Drawing.Color.Empty;
            this.txtbxAlertJobMax.CustomImage = null;
            resources.ApplyResources(this.txtbxAlertJobMax, "txtbxAlertJobMax");
            this.txtbxAlertJobMax.Name = "txtbxAlertJobMax";
            // 
            // txtbxAlertPriceMin
            // 
            this.txtbxAlertPriceMin.CustomBackColor = System.Drawing.Color.Empty;
            this.txtbxAlertPriceMin.CustomForeColor = System.Drawing.Color.Empty;
            this.txtbxAlertPriceMin.CustomImage = null;
            resources.ApplyResources(this.txtbxAlertPriceMin, "txtbxAlertPriceMin");
            this.txtbxAlertPriceMin.Name = "txtbxAlertPriceMin";
            // 
            // labelAlarmLimitsMaximum
            // 
            resources.ApplyResources(this.labelAlarmLimitsMaximum, "labelAlarmLimitsMaximum");
            this.labelAlarmLimitsMaximum.Name = "labelAlarmLimitsMaximum";
            // 
            // labelAlarmLimitsMinimum
            // 
            resources.ApplyResources(this.labelAlarmLimitsMinimum, "labelAlarmLimitsMinimum");
            this.labelAlarmLimitsMinimum.Name = "labelAlarmLimitsMinimum";
            // 
            // txtbxAlertJobMin
            // 
            this.txtbxAlertJobMin.CustomBackColor = System.Drawing.Color.Empty;
            this.txtbxAlertJobMin.CustomForeColor = System.Drawing.Color.Empty;
            this.txtbxAlertJobMin.CustomImage = null;
            resources.ApplyResources(this.txtbxAlertJobMin, "txtbxAlertJobMin");
            this.txtbxAlertJobMin.Name = "txtbxAlertJobMin";
            // 
            // labelUnitPrice
            // 
            resources.ApplyResources(this.labelUnitPrice, "labelUnitPrice");
            this.labelUnitPrice.Name = "labelUnitPrice";
            // 
            // grpCategories
            // 
            resources.ApplyResources(this.grpCategories, "grpCategories");
            this.grpCategories.Controls.Add(this.tlpAssignments);
            this.grpCategories.Name = "grpCategories";
            this.grpCategories.TabStop = false;
            // 
            // tlpAssignments
            // 
            resources.ApplyResources(this.tlpAssignments, "tlpAssignments");
            this.tlpAssignments.Controls.Add(this.labelAccount, 0, 0);
            this.tlpAssignments.Controls.Add(this.lkupAccount, 1, 0);
            this.tlpAssignments.Name = "tlpAssignments";
            // 
            // lkupAccount
            // 
            resources.ApplyResources(this.lkupAccount, "lkupAccount");
            this.lkupAccount.Name = "lkupAccount";
            this.lkupAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lkupAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupAccount.Properties.Buttons"))))});
            this.lkupAccount.Properties.PopupWidth = 512;
            this.lkupAccount.Properties.UseCtrlScroll = true;
            // 
            // lblForecastQty
            // 
            resources.ApplyResources(this.lblForecastQty, "lblForecastQty");
            this.lblForecastQty.Name = "lblForecastQty";
            // 
            // labelUofM
            // 
            resources.ApplyResources(this.labelUofM, "labelUofM");
            this.labelUofM.Name = "labelUofM";
            // 
            // tabControlPayItemRecord
            // 
            this.tabControlPayItemRecord.TabPages.Add(this.tabPageOverview);
            this.tabControlPayItemRecord.TabPages.Add(this.tabPageEarningsDrivers);
            this.tabControlPayItemRecord.TabPages.Add(this.tabPageTags);
            resources.ApplyResources(this.tabControlPayItemRecord, "tabControlPayItemRecord");
            this.tabControlPayItemRecord.Name = "tabControlPayItemRecord";
            this.tabControlPayItemRecord.SelectedTabPageIndex = 0;
            this.tabControlPayItemRecord.TabStop = false;
            // 
            // tabPageOverview
            // 
            this.tabPageOverview.Controls.Add(this.tlpOverview);
            resources.ApplyResources(this.tabPageOverview, "tabPageOverview");
            this.tabPageOverview.Name = "tabPageOverview";
            // 
            // tlpOverview
            // 
            resources.ApplyResources(this.tlpOverview, "tlpOverview");
            this.tlpOverview.Controls.Add(this.groupBox1, 0, 2);
            this.tlpOverview.Controls.Add(this.grpProposalLayout, 0, 1);
            this.tlpOverview.Controls.Add(this.grpAlarms, 0, 0);
            this.tlpOverview.Controls.Add(this.grpCategories, 1, 0);
            this.tlpOverview.Name = "tlpOverview";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.tlpOverview.SetColumnSpan(this.groupBox1, 3);
            this.groupBox1.Controls.Add(this.txtbxNotes);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtbxNotes
            // 
            this.txtbxNotes.AcceptsReturn = true;
            this.txtbxNotes.AcceptsTab = true;
            this.txtbxNotes.CustomBackColor = System.Drawing.Color.Empty;
            this.txtbxNotes.CustomForeColor = System.Drawing.Color.Empty;
            this.txtbxNotes.CustomImage = null;
            resources.ApplyResources(this.txtbxNotes, "txtbxNotes");
            this.txtbxNotes.Name = "txtbxNotes";
            // 
            // grpProposalLayout
            // 
            resources.ApplyResources(this.grpProposalLayout, "grpProposalLayout");
            this.tlpOverview.SetColumnSpan(this.grpProposalLayout, 3);
            this.grpProposalLayout.Controls.Add(this.tlpOverviewProposalLayoutSettings);
            this.grpProposalLayout.Name = "grpProposalLayout";
            this.grpProposalLayout.TabStop = false;
            // 
            // tlpOverviewProposalLayoutSettings
            // 
            resources.ApplyResources(this.tlpOverviewProposalLayoutSettings, "tlpOverviewProposalLayoutSettings");
            this.tlpOverviewProposalLayoutSettings.Controls.Add(this.chkbxProposalSubtotal, 0, 0);
            this.tlpOverviewProposalLayoutSettings.Controls.Add(this.txtbxProposalDescription, 2, 0);
            this.tlpOverviewProposalLayoutSettings.Controls.Add(this.labelSubtotalDescription, 1, 0);
            this.tlpOverviewProposalLayoutSettings.Name = "tlpOverviewProposalLayoutSettings";
            // 
            // chkbxProposalSubtotal
            // 
            resources.ApplyResources(this.chkbxProposalSubtotal, "chkbxProposalSubtotal");
            this.chkbxProposalSubtotal.Name = "chkbxProposalSubtotal";
            // 
            // txtbxProposalDescription
            // 
            this.txtbxProposalDescription.CustomBackColor = System.Drawing.Color.Empty;
            this.txtbxProposalDescription.CustomForeColor = System.Drawing.Color.Empty;
            this.txtbxProposalDescription.CustomImage = null;
            resources.ApplyResources(this.txtbxProposalDescription, "txtbxProposalDescription");
            this.txtbxProposalDescription.Name = "txtbxProposalDescription";
            // 
            // labelSubtotalDescription
            // 
            resources.ApplyResources(this.labelSubtotalDescription, "labelSubtotalDescription");
            this.labelSubtotalDescription.Name = "labelSubtotalDescription";
            // 
            // tabPageEarningsDrivers
            // 
            this.tabPageEarningsDrivers.Controls.Add(this.tlpEarningRules);
            resources.ApplyResources(this.tabPageEarningsDrivers, "tabPageEarningsDrivers");
            this.tabPageEarningsDrivers.Name = "tabPageEarningsDrivers";
            // 
            // tlpEarningRules
            // 
            resources.ApplyResources(this.tlpEarningRules, "tlpEarningRules");
            this.tlpEarningRules.Controls.Add(this.chkUseDefaultEarningsRules, 0, 0);
            this.tlpEarningRules.Controls.Add(this.grpUnassignedEarnings, 2, 0);
            this.tlpEarningRules.Controls.Add(this.grpAssignedEarnings, 1, 0);
            this.tlpEarningRules.Controls.Add(this.pnlGridEarnings, 0, 1);
            this.tlpEarningRules.Name = "tlpEarningRules";
            // 
            // chkUseDefaultEarningsRules
            // 
            resources.ApplyResources(this.chkUseDefaultEarningsRules, "chkUseDefaultEarningsRules");
            this.chkUseDefaultEarningsRules.Name = "chkUseDefaultEarningsRules";
            // 
            // grpUnassignedEarnings
            // 
            resources.ApplyResources(this.grpUnassignedEarnings, "grpUnassignedEarnings");
            this.grpUnassignedEarnings.Controls.Add(this.tlpUnassignedEarnings);
            this.grpUnassignedEarnings.Name = "grpUnassignedEarnings";
            this.grpUnassignedEarnings.TabStop = false;
            // 
            // tlpUnassignedEarnings
            // 
            resources.ApplyResources(this.tlpUnassignedEarnings, "tlpUnassignedEarnings");
            this.tlpUnassignedEarnings.Controls.Add(this.lblUnassignedPercent, 0, 1);
            this.tlpUnassignedEarnings.Controls.Add(this.lblUnassPcnt, 0, 0);
            this.tlpUnassignedEarnings.Controls.Add(this.labelUnassignedEarningsAmount, 1, 0);
            this.tlpUnassignedEarnings.Controls.Add(this.lblUnassignedAmount, 1, 1);
            this.tlpUnassignedEarnings.Name = "tlpUnassignedEarnings";
            // 
            // lblUnassignedPercent
            // 
            resources.ApplyResources(this.lblUnassignedPercent, "lblUnassignedPercent");
            this.lblUnassignedPercent.Name = "lblUnassignedPercent";
            // 
            // lblUnassPcnt
            // 
            resources.ApplyResources(this.lblUnassPcnt, "lblUnassPcnt");
            this.lblUnassPcnt.Name = "lblUnassPcnt";
            // 
            // labelUnassignedEarningsAmount
            // 
            resources.ApplyResources(this.labelUnassignedEarningsAmount, "labelUnassignedEarningsAmount");
            this.labelUnassignedEarningsAmount.Name = "labelUnassignedEarningsAmount";
            // 
            // lblUnassignedAmount
            // 
            resources.ApplyResources(this.lblUnassignedAmount, "lblUnassignedAmount");
            this.lblUnassignedAmount.Name = "lblUnassignedAmount";
            // 
            // grpAssignedEarnings
            // 
            resources.ApplyResources(this.grpAssignedEarnings, "grpAssignedEarnings");
            this.grpAssignedEarnings.Controls.Add(this.tlpAssignedEarnings);
            this.grpAssignedEarnings.Name = "grpAssignedEarnings";
            this.grpAssignedEarnings.TabStop = false;
            // 
            // tlpAssignedEarnings
            // 
            resources.ApplyResources(this.tlpAssignedEarnings, "tlpAssignedEarnings");
            this.tlpAssignedEarnings.Controls.Add(this.lblAssPcnt, 0, 0);
            this.tlpAssignedEarnings.Controls.Add(this.lblAssignedPercent, 0, 1);
            this.tlpAssignedEarnings.Controls.Add(this.labelAssignedEarningsAmount, 1, 0);
            this.tlpAssignedEarnings.Controls.Add(this.lblAssignedAmount, 1, 1);
            this.tlpAssignedEarnings.Name = "tlpAssignedEarnings";
            // 
            // lblAssPcnt
            // 
            resources.ApplyResources(this.lblAssPcnt, "lblAssPcnt");
            this.lblAssPcnt.Name = "lblAssPcnt";
            // 
            // lblAssignedPercent
            // 
            resources.ApplyResources(this.lblAssignedPercent, "lblAssignedPercent");
            this.lblAssignedPercent.Name = "lblAssignedPercent";
            // 
            // labelAssignedEarningsAmount
            // 
            resources.ApplyResources(this.labelAssignedEarningsAmount, "labelAssignedEarningsAmount");
            this.labelAssignedEarningsAmount.Name = "labelAssignedEarningsAmount";
            // 
            // lblAssignedAmount
            // 
            resources.ApplyResources(this.lblAssignedAmount, "lblAssignedAmount");
            this.lblAssignedAmount.Name = "lblAssignedAmount";
            // 
            // pnlGridEarnings
            // 
            resources.ApplyResources(this.pnlGridEarnings, "pnlGridEarnings");
            this.tlpEarningRules.SetColumnSpan(this.pnlGridEarnings, 4);
            this.pnlGridEarnings.Name = "pnlGridEarnings";
            // 
            // tabPageTags
            // 
            this.tabPageTags.Controls.Add(this.tableLayoutPanelTags);
            resources.ApplyResources(this.tabPageTags, "tabPageTags");
            this.tabPageTags.Name = "tabPageTags";
            // 
            // tableLayoutPanelTags
            // 
            resources.ApplyResources(this.tableLayoutPanelTags, "tableLayoutPanelTags");
            this.tableLayoutPanelTags.Controls.Add(this.lblUserTag1, 0, 1);
            this.tableLayoutPanelTags.Controls.Add(this.lblUserTag2, 0, 3);
            this.tableLayoutPanelTags.Controls.Add(this.lblUserTag3, 0, 5);
            this.tableLayoutPanelTags.Controls.Add(this.lblUserTag4, 0, 7);
            this.tableLayoutPanelTags.Controls.Add(this.lblUserTag5, 0, 9);
            this.tableLayoutPanelTags.Controls.Add(this.lblUserTag6, 0, 11);
            this.tableLayoutPanelTags.Controls.Add(this.lblUserTag7, 0, 13);
            this.tableLayoutPanelTags.Controls.Add(this.lblUserTag8, 0, 15);
            this.tableLayoutPanelTags.Controls.Add(this.lblUserTag9, 0, 17);
            this.tableLayoutPanelTags.Controls.Add(this.lblUserTag10, 0, 19);
            this.tableLayoutPanelTags.Controls.Add(this.lkupUserTag1, 2, 1);
            this.tableLayoutPanelTags.Controls.Add(this.lkupUserTag2, 2, 3);
            this.tableLayoutPanelTags.Controls.Add(this.lkupUserTag3, 2, 5);
            this.tableLayoutPanelTags.Controls.Add(this.lkupUserTag4, 2, 7);
            this.tableLayoutPanelTags.Controls.Add(this.lkupUserTag5, 2, 9);
            this.tableLayoutPanelTags.Controls.Add(this.lkupUserTag6, 2, 11);
            this.tableLayoutPanelTags.Controls.Add(this.lkupUserTag7, 2, 13);
            this.tableLayoutPanelTags.Controls.Add(this.lkupUserTag8, 2, 15);
            this.tableLayoutPanelTags.Controls.Add(this.lkupUserTag9, 2, 17);
            this.tableLayoutPanelTags.Controls.Add(this.lkupUserTag10, 2, 19);
            this.tableLayoutPanelTags.Controls.Add(this.lblUdf5, 3, 9);
            this.tableLayoutPanelTags.Controls.Add(this.lblUdf4, 3, 7);
            this.tableLayoutPanelTags.Controls.Add(this.lblUdf3, 3, 5);
            this.tableLayoutPanelTags.Controls.Add(this.lblUdf2, 3, 3);
            this.tableLayoutPanelTags.Controls.Add(this.lblUdf1, 3, 1);
            this.tableLayoutPanelTags.Controls.Add(this.lblUdf6, 3, 11);
            this.tableLayoutPanelTags.Controls.Add(this.lblUdf7, 3, 13);
            this.tableLayoutPanelTags.Controls.Add(this.lblUdf8, 3, 15);
            this.tableLayoutPanelTags.Controls.Add(this.lblUdf9, 3, 17);
            this.tableLayoutPanelTags.Controls.Add(this.lblUdf10, 3, 19);
            this.tableLayoutPanelTags.Controls.Add(this.txtUdf3, 4, 5);
            this.tableLayoutPanelTags.Controls.Add(this.txtUdf2, 4, 3);
            this.tableLayoutPanelTags.Controls.Add(this.txtUdf4, 4, 7);
            this.tableLayoutPanelTags.Controls.Add(this.txtUdf5, 4, 9);
            this.tableLayoutPanelTags.Controls.Add(this.txtUdf1, 4, 1);
            this.tableLayoutPanelTags.Controls.Add(this.txtUdf6, 4, 11);
            this.tableLayoutPanelTags.Controls.Add(this.txtUdf7, 4, 13);
            this.tableLayoutPanelTags.Controls.Add(this.txtUdf8, 4, 15);
            this.tableLayoutPanelTags.Controls.Add(this.txtUdf9, 4, 17);
            this.tableLayoutPanelTags.Controls.Add(this.txtUdf10, 4, 19);
            this.tableLayoutPanelTags.Name = "tableLayoutPanelTags";
            // 
            // lblUserTag1
            // 
            resources.ApplyResources(this.lblUserTag1, "lblUserTag1");
            this.lblUserTag1.Name = "lblUserTag1";
            // 
            // lblUserTag2
            // 
            resources.ApplyResources(this.lblUserTag2, "lblUserTag2");
            this.lblUserTag2.Name = "lblUserTag2";
            // 
            // lblUserTag3
            // 
            resources.ApplyResources(this.lblUserTag3, "lblUserTag3");
            this.lblUserTag3.Name = "lblUserTag3";
            // 
            // lblUserTag4
            // 
            resources.ApplyResources(this.lblUserTag4, "lblUserTag4");
            this.lblUserTag4.Name = "lblUserTag4";
            // 
            // lblUserTag5
            // 
            resources.ApplyResources(this.lblUserTag5, "lblUserTag5");
            this.lblUserTag5.Name = "lblUserTag5";
            // 
            // lblUserTag6
            // 
            resources.ApplyResources(this.lblUserTag6, "lblUserTag6");
            this.lblUserTag6.Name = "lblUserTag6";
            // 
            // lblUserTag7
            // 
            resources.ApplyResources(this.lblUserTag7, "lblUserTag7");
            this.lblUserTag7.Name = "lblUserTag7";
            // 
            // lblUserTag8
            // 
            resources.ApplyResources(this.lblUserTag8, "lblUserTag8");
            this.lblUserTag8.Name = "lblUserTag8";
            // 
            // lblUserTag9
            // 
            resources.ApplyResources(this.lblUserTag9, "lblUserTag9");
            this.lblUserTag9.Name = "lblUserTag9";
            // 
            // lblUserTag10
            // 
            resources.ApplyResources(this.lblUserTag10, "lblUserTag10");
            this.lblUserTag10.Name = "lblUserTag10";
            // 
            // lkupUserTag1
            // 
            resources.ApplyResources(this.lkupUserTag1, "lkupUserTag1");
            this.lkupUserTag1.Name = "lkupUserTag1";
            this.lkupUserTag1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lkupUserTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag1.Properties.Buttons"))))});
            this.lkupUserTag1.Properties.NullText = resources.GetString("lkupUserTag1.Properties.NullText");
            this.lkupUserTag1.Properties.PopupWidth = 156;
            this.lkupUserTag1.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag2
            // 
            resources.ApplyResources(this.lkupUserTag2, "lkupUserTag2");
            this.lkupUserTag2.Name = "lkupUserTag2";
            this.lkupUserTag2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lkupUserTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag2.Properties.Buttons"))))});
            this.lkupUserTag2.Properties.NullText = resources.GetString("lkupUserTag2.Properties.NullText");
            this.lkupUserTag2.Properties.PopupWidth = 156;
            this.lkupUserTag2.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag3
            // 
            resources.ApplyResources(this.lkupUserTag3, "lkupUserTag3");
            this.lkupUserTag3.Name = "lkupUserTag3";
            this.lkupUserTag3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lkupUserTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag3.Properties.Buttons"))))});
            this.lkupUserTag3.Properties.NullText = resources.GetString("lkupUserTag3.Properties.NullText");
            this.lkupUserTag3.Properties.PopupWidth = 156;
            this.lkupUserTag3.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag4
            // 
            resources.ApplyResources(this.lkupUserTag4, "lkupUserTag4");
            this.lkupUserTag4.Name = "lkupUserTag4";
            this.lkupUserTag4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lkupUserTag4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag4.Properties.Buttons"))))});
            this.lkupUserTag4.Properties.NullText = resources.GetString("lkupUserTag4.Properties.NullText");
            this.lkupUserTag4.Properties.PopupWidth = 156;
            this.lkupUserTag4.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag5
            // 
            resources.ApplyResources(this.lkupUserTag5, "lkupUserTag5");
            this.lkupUserTag5.Name = "lkupUserTag5";
            this.lkupUserTag5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lkupUserTag5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag5.Properties.Buttons"))))});
            this.lkupUserTag5.Properties.NullText = resources.GetString("lkupUserTag5.Properties.NullText");
            this.lkupUserTag5.Properties.PopupWidth = 156;
            this.lkupUserTag5.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag6
            // 
            resources.ApplyResources(this.lkupUserTag6, "lkupUserTag6");
            this.lkupUserTag6.Name = "lkupUserTag6";
            this.lkupUserTag6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lkupUserTag6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag6.Properties.Buttons"))))});
            this.lkupUserTag6.Properties.NullText = resources.GetString("lkupUserTag6.Properties.NullText");
            this.lkupUserTag6.Properties.PopupWidth = 156;
            this.lkupUserTag6.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag7
            // 
            resources.ApplyResources(this.lkupUserTag7, "lkupUserTag7");
            this.lkupUserTag7.Name = "lkupUserTag7";
            this.lkupUserTag7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lkupUserTag7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag7.Properties.Buttons"))))});
            this.lkupUserTag7.Properties.NullText = resources.GetString("lkupUserTag7.Properties.NullText");
            this.lkupUserTag7.Properties.PopupWidth = 156;
            this.lkupUserTag7.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag8
            // 
            resources.ApplyResources(this.lkupUserTag8, "lkupUserTag8");
            this.lkupUserTag8.Name = "lkupUserTag8";
            this.lkupUserTag8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lkupUserTag8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag8.Properties.Buttons"))))});
            this.lkupUserTag8.Properties.NullText = resources.GetString("lkupUserTag8.Properties.NullText");
            this.lkupUserTag8.Properties.PopupWidth = 156;
            this.lkupUserTag8.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag9
            // 
            resources.ApplyResources(this.lkupUserTag9, "lkupUserTag9");
            this.lkupUserTag9.Name = "lkupUserTag9";
            this.lkupUserTag9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lkupUserTag9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag9.Properties.Buttons"))))});
            this.lkupUserTag9.Properties.NullText = resources.GetString("lkupUserTag9.Properties.NullText");
            this.lkupUserTag9.Properties.PopupWidth = 156;
            this.lkupUserTag9.Properties.UseCtrlScroll = true;
            // 
            // lkupUserTag10
            // 
            resources.ApplyResources(this.lkupUserTag10, "lkupUserTag10");
            this.lkupUserTag10.Name = "lkupUserTag10";
            this.lkupUserTag10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lkupUserTag10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag10.Properties.Buttons"))))});
            this.lkupUserTag10.Properties.NullText = resources.GetString("lkupUserTag10.Properties.NullText");
            this.lkupUserTag10.Properties.PopupWidth = 156;
            this.lkupUserTag10.Properties.UseCtrlScroll = true;
            // 
            // lblUdf5
            // 
            resources.ApplyResources(this.lblUdf5, "lblUdf5");
            this.lblUdf5.Name = "lblUdf5";
            // 
            // lblUdf4
            // 
            resources.ApplyResources(this.lblUdf4, "lblUdf4");
            this.lblUdf4.Name = "lblUdf4";
            // 
            // lblUdf3
            // 
            resources.ApplyResources(this.lblUdf3, "lblUdf3");
            this.lblUdf3.Name = "lblUdf3";
            // 
            // lblUdf2
            // 
            resources.ApplyResources(this.lblUdf2, "lblUdf2");
            this.lblUdf2.Name = "lblUdf2";
            // 
            // lblUdf1
            // 
            resources.ApplyResources(this.lblUdf1, "lblUdf1");
            this.lblUdf1.Name = "lblUdf1";
            // 
            // lblUdf6
            // 
            resources.ApplyResources(this.lblUdf6, "lblUdf6");
            this.lblUdf6.Name = "lblUdf6";
            // 
            // lblUdf7
            // 
            resources.ApplyResources(this.lblUdf7, "lblUdf7");
            this.lblUdf7.Name = "lblUdf7";
            // 
            // lblUdf8
            // 
            resources.ApplyResources(this.lblUdf8, "lblUdf8");
            this.lblUdf8.Name = "lblUdf8";
            // 
            // lblUdf9
            // 
            resources.ApplyResources(this.lblUdf9, "lblUdf9");
            this.lblUdf9.Name = "lblUdf9";
            // 
            // lblUdf10
            // 
            resources.ApplyResources(this.lblUdf10, "lblUdf10");
            this.lblUdf10.Name = "lblUdf10";
            // 
            // txtUdf3
            // 
            resources.ApplyResources(this.txtUdf3, "txtUdf3");
            this.txtUdf3.Name = "txtUdf3";
            // 
            // txtUdf2
            // 
            resources.ApplyResources(this.txtUdf2, "txtUdf2");
            this.txtUdf2.Name = "txtUdf2";
            // 
            // txtUdf4
            // 
            resources.ApplyResources(this.txtUdf4, "txtUdf4");
            this.txtUdf4.Name = "txtUdf4";
            // 
            // txtUdf5
            // 
            resources.ApplyResources(this.txtUdf5, "txtUdf5");
            this.txtUdf5.Name = "txtUdf5";
            // 
            // txtUdf1
            // 
            resources.ApplyResources(this.txtUdf1, "txtUdf1");
            this.txtUdf1.Name = "txtUdf1";
            // 
            // txtUdf6
            // 
            resources.ApplyResources(this.txtUdf6, "txtUdf6");
            this.txtUdf6.Name = "txtUdf6";
            // 
            // txtUdf7
            // 
            resources.ApplyResources(this.txtUdf7, "txtUdf7");
            this.txtUdf7.Name = "txtUdf7";
            // 
            // txtUdf8
            // 
            resources.ApplyResources(this.txtUdf8, "txtUdf8");
            this.txtUdf8.Name = "txtUdf8";
            // 
            // txtUdf9
            // 
            resources.ApplyResources(this.txtUdf9, "txtUdf9");
            this.txtUdf9.Name = "txtUdf9";
            // 
            // txtUdf10
            // 
            resources.ApplyResources(this.txtUdf10, "txtUdf10");
            this.txtUdf10.Name = "txtUdf10";
            // 
            // tlpButtons
            // 
            resources.ApplyResources(this.tlpButtons, "tlpButtons");
            this.tlpButtons.Controls.Add(this.btnNext, 5, 0);
            this.tlpButtons.Controls.Add(this.btnOk, 1, 0);
            this.tlpButtons.Controls.Add(this.btnPrevious, 4, 0);
            this.tlpButtons.Controls.Add(this.btnCancel, 2, 0);
            this.tlpButtons.Controls.Add(this.btnNew, 3, 0);
            this.tlpButtons.Name = "tlpButtons";
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            // 
            // btnPrevious
            // 
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            this.btnPrevious.Name = "btnPrevious";
            // 
            // grpQuantity
            // 
            resources.ApplyResources(this.grpQuantity, "grpQuantity");
            this.grpQuantity.Controls.Add(this.tlpQuantity);
            this.grpQuantity.Name = "grpQuantity";
            this.grpQuantity.TabStop = false;
            // 
            // tlpQuantity
            // 
            resources.ApplyResources(this.tlpQuantity, "tlpQuantity");
            this.tlpQuantity.Controls.Add(this.lblQtyVarianceGroup, 6, 1);
            this.tlpQuantity.Controls.Add(this.chkbxQuantityLocked, 0, 0);
            this.tlpQuantity.Controls.Add(this.lblQtyVG, 6, 0);
            this.tlpQuantity.Controls.Add(this.lblQtyVariancePercentage, 5, 1);
            this.tlpQuantity.Controls.Add(this.labelPayQuantity, 1, 0);
            this.tlpQuantity.Controls.Add(this.lblQtyVP, 5, 0);
            this.tlpQuantity.Controls.Add(this.txtbxPayQuantity, 1, 1);
            this.tlpQuantity.Controls.Add(this.txtbxForecastQuantity, 2, 1);
            this.tlpQuantity.Controls.Add(this.lblForecastQty, 2, 0);
            this.tlpQuantity.Controls.Add(this.labelUofM, 3, 0);
            this.tlpQuantity.Controls.Add(this.lblQtyV, 4, 0);
            this.tlpQuantity.Controls.Add(this.lblQtyVariance, 4, 1);
            this.tlpQuantity.Controls.Add(this.lkupUnitOfMeasure, 3, 1);
            this.tlpQuantity.Name = "tlpQuantity";
            // 
            // lblQtyVarianceGroup
            // 
            resources.ApplyResources(this.lblQtyVarianceGroup, "lblQtyVarianceGroup");
            this.lblQtyVarianceGroup.Name = "lblQtyVarianceGroup";
            // 
            // chkbxQuantityLocked
            // 
            resources.ApplyResources(this.chkbxQuantityLocked, "chkbxQuantityLocked");
            this.chkbxQuantityLocked.Name = "chkbxQuantityLocked";
            this.tlpQuantity.SetRowSpan(this.chkbxQuantityLocked, 2);
            // 
            // lblQtyVG
            // 
            resources.ApplyResources(this.lblQtyVG, "lblQtyVG");
            this.lblQtyVG.Name = "lblQtyVG";
            // 
            // lblQtyVariancePercentage
            // 
            resources.ApplyResources(this.lblQtyVariancePercentage, "lblQtyVariancePercentage");
            this.lblQtyVariancePercentage.Name = "lblQtyVariancePercentage";
            // 
            // lblQtyVP
            // 
            resources.ApplyResources(this.lblQtyVP, "lblQtyVP");
            this.lblQtyVP.Name = "lblQtyVP";
            // 
            // lblQtyV
            // 
            resources.ApplyResources(this.lblQtyV, "lblQtyV");
            this.lblQtyV.Name = "lblQtyV";
            // 
            // lblQtyVariance
            // 
            resources.ApplyResources(this.lblQtyVariance, "lblQtyVariance");
            this.lblQtyVariance.Name = "lblQtyVariance";
            // 
            // lkupUnitOfMeasure
            // 
            resources.ApplyResources(this.lkupUnitOfMeasure, "lkupUnitOfMeasure");
            this.lkupUnitOfMeasure.Name = "lkupUnitOfMeasure";
            this.lkupUnitOfMeasure.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lkupUnitOfMeasure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUnitOfMeasure.Properties.Buttons"))))});
            this.lkupUnitOfMeasure.Properties.UseCtrlScroll = true;
            // 
            // lblAsterisk
            // 
            resources.ApplyResources(this.lblAsterisk, "lblAsterisk");
            this.lblAsterisk.ForeColor = System.Drawing.Color.Red;
            this.lblAsterisk.Name = "lblAsterisk";
            // 
            // tlpHeader
            // 
            resources.ApplyResources(this.tlpHeader, "tlpHeader");
            this.tlpHeader.Controls.Add(this.txtbxPayItemId, 2, 0);
            this.tlpHeader.Controls.Add(this.lblAsterisk, 1, 0);
            this.tlpHeader.Controls.Add(this.labelAlternate, 3, 1);
            this.tlpHeader.Controls.Add(this.txtbxLineID, 4, 0);
            this.tlpHeader.Controls.Add(this.labelPayItemNumber, 0, 0);
            this.tlpHeader.Controls.Add(this.labelLineNumber, 3, 0);
            this.tlpHeader.Controls.Add(this.labelDescription, 0, 1);
            this.tlpHeader.Controls.Add(this.txtbxDescription, 2, 1);
            this.tlpHeader.Controls.Add(this.chkSuspend, 3, 2);
            this.tlpHeader.Controls.Add(this.lkupAlternate, 4, 1);
            this.tlpHeader.Name = "tlpHeader";
            // 
            // labelAlternate
            // 
            resources.ApplyResources(this.labelAlternate, "labelAlternate");
            this.labelAlternate.Name = "labelAlternate";
            // 
            // chkSuspend
            // 
            resources.ApplyResources(this.chkSuspend, "chkSuspend");
            this.tlpHeader.SetColumnSpan(this.chkSuspend, 2);
            this.chkSuspend.Name = "chkSuspend";
            this.chkSuspend.UseVisualStyleBackColor = false;
            // 
            // lkupAlternate
            // 
            resources.ApplyResources(this.lkupAlternate, "lkupAlternate");
            this.lkupAlternate.Name = "lkupAlternate";
            this.lkupAlternate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lkupAlternate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupAlternate.Properties.Buttons"))))});
            this.lkupAlternate.Properties.UseCtrlScroll = true;
            // 
            // tlpForm
            // 
            resources.ApplyResources(this.tlpForm, "tlpForm");
            this.tlpForm.Controls.Add(this.tlpButtons, 0, 4);
            this.tlpForm.Controls.Add(this.tabControlPayItemRecord, 0, 3);
            this.tlpForm.Controls.Add(this.grpPayItemConditions, 0, 2);
            this.tlpForm.Controls.Add(this.grpQuantity, 0, 1);
            this.tlpForm.Controls.Add(this.tlpHeader, 0, 0);
            this.tlpForm.Name = "tlpForm";
            // 
            // PayItemRecordForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tlpForm);
            this.Name = "PayItemRecordForm";
            this.grpPayItemConditions.ResumeLayout(false);
            this.grpPayItemConditions.PerformLayout();
            this.tlpPrice.ResumeLayout(false);
            this.tlpPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupPaymentMethod.Properties)).EndInit();
            this.grpAlarms.ResumeLayout(false);
            this.grpAlarms.PerformLayout();
            this.tableLayoutPanelAlarmLimits.ResumeLayout(false);
            this.tableLayoutPanelAlarmLimits.PerformLayout();
            this.grpCategories.ResumeLayout(false);
            this.grpCategories.PerformLayout();
            this.tlpAssignments.ResumeLayout(false);
            this.tlpAssignments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupAccount.Properties)).EndInit();
            this.tabControlPayItemRecord.ResumeLayout(false);
            this.tabPageOverview.ResumeLayout(false);
            this.tabPageOverview.PerformLayout();
            this.tlpOverview.ResumeLayout(false);
            this.tlpOverview.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpProposalLayout.ResumeLayout(false);
            this.grpProposalLayout.PerformLayout();
            this.tlpOverviewProposalLayoutSettings.ResumeLayout(false);
            this.tlpOverviewProposalLayoutSettings.PerformLayout();
            this.tabPageEarningsDrivers.ResumeLayout(false);
            this.tabPageEarningsDrivers.PerformLayout();
            this.tlpEarningRules.ResumeLayout(false);
            this.tlpEarningRules.PerformLayout();
            this.grpUnassignedEarnings.ResumeLayout(false);
            this.grpUnassignedEarnings.PerformLayout();
            this.tlpUnassignedEarnings.ResumeLayout(false);
            this.tlpUnassignedEarnings.PerformLayout();
            this.grpAssignedEarnings.ResumeLayout(false);
            this.grpAssignedEarnings.PerformLayout();
            this.tlpAssignedEarnings.ResumeLayout(false);
            this.tlpAssignedEarnings.PerformLayout();
            this.tabPageTags.ResumeLayout(false);
            this.tableLayoutPanelTags.ResumeLayout(false);
            this.tableLayoutPanelTags.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUserTag10.Properties)).EndInit();
            this.tlpButtons.ResumeLayout(false);
            this.grpQuantity.ResumeLayout(false);
            this.grpQuantity.PerformLayout();
            this.tlpQuantity.ResumeLayout(false);
            this.tlpQuantity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUnitOfMeasure.Properties)).EndInit();
            this.tlpHeader.ResumeLayout(false);
            this.tlpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupAlternate.Properties)).EndInit();
            this.tlpForm.ResumeLayout(false);
            this.tlpForm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

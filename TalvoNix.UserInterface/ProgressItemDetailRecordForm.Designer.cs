using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Skins;

namespace TalvoNix.UserInterface
{
    public class ProgressItemDetailRecordForm : HDBaseForm
    {
        #region private declarations
        protected Button btnOK;
        protected Button btnCancel;
        protected Button btnNew;
        protected Button btnPrev;
        protected Button btnNext;
        protected Label lblEntryTitle;
        protected Label lblPeriodStart;
        protected Label lblPeriodEnd;
        protected Label lblPeriodQtyCompleteTitle;
        protected Label lblQtyCompleteToDateTitle;
        protected Label lblQtyRemainingTitle;
        protected Label lblQtyCompletePercentTitle;
        protected TextBoxEx txtQtyCompletePeriod;
        protected Label lblManHoursTitle;
        protected Label lblEquipHoursTitle;
        protected Label lblShiftsPerDayTitle;
        protected Label lblHoursPerShiftTitle;
        protected TextBoxEx txtManHours;
        protected TextBoxEx txtEquipHours;
        protected TextBoxEx txtShiftsPerDay;
        protected TextBoxEx txtHoursPerShift;
        protected Label lblUnitCostTitle;
        protected Label lblTotalCostTitle;
        protected GroupBox grpNotes;
        protected TextBoxEx txtNotes;
        protected CostTreeControl costTreeControl;
        protected DateEdit dtPeriodStart;
        protected DateEdit dtPeriodEnd;
        protected Label lblDuration;
        protected TextBoxEx txtDuration;
        protected GroupBox grpQuantities;
        protected GroupBox grpHours;
        protected Label lblPlanQtyTitle;
        protected Label lblForemanTitle;
        protected TextBoxEx txtForeman;
        protected TextBoxEx txtQtyCompleteToDate;
        protected TextBoxEx txtQtyRemaining;
        protected TextBoxEx txtCompletePercent;
        protected LookUpEdit lkupWeatherTag;
        protected Label lblWeatherTitle;
        private GroupBox grpSecurity;
        protected Label labelLastChangedOn;
        protected Label lblLastChanged;
        protected Label labelLastChangedBy;
        protected Label lblLastChangedBy;
        protected Label lblPreparedBy;
        protected Label label2;
        protected Label lblPreparedOn;
        protected Label label4;
        protected TabControlEx tabExpenses;
        protected TabPageEx tpExpensesSummary;
        protected TabPageEx tpExpensesDetails;
        protected GridControlEx gridExpenses;
        protected Button btnAddExpense;
        protected Panel pnlAddExpense;
        protected TableLayoutPanel tlpHeader;
        protected Label lblUM;
        protected Label lblPlanQty;
        protected Label lblUnitCost;
        protected Label lblTotalCost;
        protected Label lblEntry;
        protected LookUpEdit lkupCurrency;
        protected Label lblItemType;
        protected Label lblItemDescriptor;

        #endregion

        public ProgressItemDetailRecordForm()
        {
            this.InitializeComponent();

            this.lkupWeatherTag = new LookUpEditEx();
            this.lkupCurrency = new LookUpEditEx();
            this.dtPeriodEnd = new DateEditEx();
            this.dtPeriodStart = new DateEditEx();
            this.costTreeControl = new CostTreeControl();

            this.SuspendLayout();
            this.tpExpensesDetails.SuspendLayout();

            this.tlpHeader.Controls.Add(this.lkupWeatherTag, 1, 3);
            this.tlpHeader.Controls.Add(this.dtPeriodStart, 3, 2);
            this.tlpHeader.Controls.Add(this.dtPeriodEnd, 3, 3);
            this.tlpHeader.Controls.Add(this.lkupCurrency, 7, 2);

            Utility.AddGridControl("Expenses", this.tpExpensesDetails, ref this.gridExpenses);
            this.tpExpensesDetails.Controls.SetChildIndex(this.pnlAddExpense, 0);
            this.tpExpensesDetails.Controls.SetChildIndex(this.gridExpenses, 0);
            this.tpExpensesSummary.Controls.Add(this.costTreeControl);

            // 
            // lkupWeatherTag
            // 
            this.lkupWeatherTag.Dock = DockStyle.Fill;
            this.lkupWeatherTag.Margin = new Padding(2);
            this.lkupWeatherTag.Name = "lkupWeatherTag";
            this.lkupWeatherTag.Properties.NullText = "";
            this.lkupWeatherTag.Size = new System.Drawing.Size(112, 21);
            this.lkupWeatherTag.TabIndex = 2;


            // 
            // lkupCurrency
            // 
            this.lkupCurrency.Dock = DockStyle.Fill;
            this.lkupCurrency.Margin = new Padding(2);
            this.lkupCurrency.Name = "lkupCurrency";
            this.lkupCurrency.Properties.NullText = "";
            this.lkupCurrency.Size = new System.Drawing.Size(112, 21);
            this.lkupCurrency.TabIndex = 5;

            // 
            // dtPeriodEnd
            //
            this.dtPeriodEnd.Dock = DockStyle.Fill;
            this.dtPeriodEnd.Margin = new Padding(2);
            this.dtPeriodEnd.EditValue = new System.DateTime(2003, 12, 15, 0, 0, 0, 0);
            this.dtPeriodEnd.Margin = new Padding(2);
            this.dtPeriodEnd.Name = "dtPeriodEnd";
            this.dtPeriodEnd.Properties.BorderStyle =
                DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.dtPeriodEnd.Properties.ShowClear = false;
            this.dtPeriodEnd.Size = new System.Drawing.Size(104, 21);
            this.dtPeriodEnd.TabIndex = 4;

            // 
            // dtPeriodStart
            // 
            this.dtPeriodStart.Dock = DockStyle.Fill;
            this.dtPeriodStart.Margin = new Padding(2);
            this.dtPeriodStart.EditValue = new System.DateTime(2003, 12, 15, 0, 0, 0, 0);
            this.dtPeriodStart.Margin = new Padding(2);
            this.dtPeriodStart.Name = "dtPeriodStart";
            this.dtPeriodStart.Properties.BorderStyle =
                DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.dtPeriodStart.Properties.ShowClear = false;
            this.dtPeriodStart.Size = new System.Drawing.Size(104, 21);
            this.dtPeriodStart.TabIndex = 3;

            //
            // costTreeControl
            //
            this.costTreeControl.Dock = DockStyle.Fill;
            this.costTreeControl.Location = new System.Drawing.Point(0, 0);
            this.costTreeControl.Name = "costTreeControl";
            this.costTreeControl.Size = new System.Drawing.Size(384, 214);
            this.costTreeControl.TabIndex = 0;

            this.Controls.SetChildIndex(this.tlpForm, 0);
            this.tpExpensesDetails.ResumeLayout(false);
            this.ResumeLayout(false);

            HandleVisualStyleChanged();
        }

        protected override void HandleVisualStyleChanged()
        {
            this.Icon = Utility.GetIcon("JobTracking.svg");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressItemDetailRecordForm));
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblWeatherTitle = new System.Windows.Forms.Label();
            this.txtForeman = new TalvoNix.UserInterface.TextBoxEx();
            this.lblForemanTitle = new System.Windows.Forms.Label();
            this.lblPlanQtyTitle = new System.Windows.Forms.Label();
            this.lblPeriodEnd = new System.Windows.Forms.Label();
            this.lblPeriodStart = new System.Windows.Forms.Label();
            this.lblEntryTitle = new System.Windows.Forms.Label();
            this.lblUnitCostTitle = new System.Windows.Forms.Label();
            this.lblTotalCostTitle = new System.Windows.Forms.Label();
            this.txtDuration = new TalvoNix.UserInterface.TextBoxEx();
            this.lblDuration = new System.Windows.Forms.Label();
            this.txtHoursPerShift = new TalvoNix.UserInterface.TextBoxEx();
            this.txtShiftsPerDay = new TalvoNix.UserInterface.TextBoxEx();
            this.txtEquipHours = new TalvoNix.UserInterface.TextBoxEx();
            this.txtManHours = new TalvoNix.UserInterface.TextBoxEx();
            this.lblHoursPerShiftTitle = new System.Windows.Forms.Label();
            this.lblShiftsPerDayTitle = new System.Windows.Forms.Label();
            this.lblEquipHoursTitle = new System.Windows.Forms.Label();
            this.lblManHoursTitle = new System.Windows.Forms.Label();
            this.txtQtyCompletePeriod = new TalvoNix.UserInterface.TextBoxEx();
            this.lblQtyCompletePercentTitle = new System.Windows.Forms.Label();
            this.lblQtyRemainingTitle = new System.Windows.Forms.Label();
            this.lblQtyCompleteToDateTitle = new System.Windows.Forms.Label();
            this.lblPeriodQtyCompleteTitle = new System.Windows.Forms.Label();
            this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.tlpHeader = new System.Windows.Forms.TableLayoutPanel();
            this.lblUM = new System.Windows.Forms.Label();
            this.lblPlanQty = new System.Windows.Forms.Label();
            this.lblUnitCost = new System.Windows.Forms.Label();
            this.lblTotalCost = new System.Windows.Forms.Label();
            this.lblEntry = new System.Windows.Forms.Label();
            this.lblItemType = new System.Windows.Forms.Label();
            this.lblItemDescriptor = new System.Windows.Forms.Label();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.grpSecurity = new System.Windows.Forms.GroupBox();
            this.tlpSecurity = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.lblLastChanged = new System.Windows.Forms.Label();
            this.labelLastChangedOn = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPreparedBy = new System.Windows.Forms.Label();
            this.lblLastChangedBy = new System.Windows.Forms.Label();
            this.labelLastChangedBy = new System.Windows.Forms.Label();
            this.lblPreparedOn = new System.Windows.Forms.Label();
            this.tabExpenses = new TalvoNix.UserInterface.TabControlEx();
            this.tpExpensesDetails = new TalvoNix.UserInterface.TabPageEx();
            this.pnlAddExpense = new System.Windows.Forms.Panel();
            this.btnAddExpense = new System.Windows.Forms.Button();
            this.tpExpensesSummary = new TalvoNix.UserInterface.TabPageEx();
            this.grpNotes = new System.Windows.Forms.GroupBox();
            this.txtNotes = new TalvoNix.UserInterface.TextBoxEx();
            this.grpHours = new System.Windows.Forms.GroupBox();
            this.tlpHoursExpended = new System.Windows.Forms.TableLayoutPanel();
            this.grpQuantities = new System.Windows.Forms.GroupBox();
            this.tlpQuantitesCompleted = new System.Windows.Forms.TableLayoutPanel();
            this.txtCompletePercent = new TalvoNix.UserInterface.TextBoxEx();
            this.txtQtyRemaining = new TalvoNix.UserInterface.TextBoxEx();
            this.txtQtyCompleteToDate = new TalvoNix.UserInterface.TextBoxEx();
            this.tlpForm.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            this.tlpHeader.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.grpSecurity.SuspendLayout();
            this.tlpSecurity.SuspendLayout();
            this.tabExpenses.SuspendLayout();
            this.tpExpensesDetails.SuspendLayout();
            this.pnlAddExpense.SuspendLayout();
            this.grpNotes.SuspendLayout();
            this.grpHours.SuspendLayout();
            this.tlpHoursExpended.SuspendLayout();
            this.grpQuantities.SuspendLayout();
            this.tlpQuantitesCompleted.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            // 
            // btnPrev
            // 
            resources.ApplyResources(this.btnPrev, "btnPrev");
            this.btnPrev.Name = "btnPrev";
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            // 
            // lblWeatherTitle
            // 
            resources.ApplyResources(this.lblWeatherTitle, "lblWeatherTitle");
            this.lblWeatherTitle.Name = "lblWeatherTitle";
            // 
            // txtForeman
            // 
            this.txtForeman.CustomBackColor = System.Drawing.Color.Empty;
            this.txtForeman.CustomForeColor = System.Drawing.Color.Empty;
            this.txtForeman.CustomImage = null;
            resources.ApplyResources(this.txtForeman, "txtForeman");
            this.txtForeman.Name = "txtForeman";
            // 
            // lblForemanTitle
            // 
            resources.ApplyResources(this.lblForemanTitle, "lblForemanTitle");
            this.lblForemanTitle.Name = "lblForemanTitle";
            // 
            // lblPlanQtyTitle
            // 
            resources.ApplyResources(this.lblPlanQtyTitle, "lblPlanQtyTitle");
            this.lblPlanQtyTitle.Name = "lblPlanQtyTitle";
            // 
            // lblPeriodEnd
            // 
            resources.ApplyResources(this.lblPeriodEnd, "lblPeriodEnd");
            this.lblPeriodEnd.Name = "lblPeriodEnd";
            // 
            // lblPeriodStart
            // 
            resources.ApplyResources(this.lblPeriodStart, "lblPeriodStart");
            this.lblPeriodStart.Name = "lblPeriodStart";
            // 
            // lblEntryTitle
            // 
            resources.ApplyResources(this.lblEntryTitle, "lblEntryTitle");
            this.lblEntryTitle.Name = "lblEntryTitle";
            // 
            // lblUnitCostTitle
            // 
            resources.ApplyResources(this.lblUnitCostTitle, "lblUnitCostTitle");
            this.lblUnitCostTitle.Name = "lblUnitCostTitle";
            // 
            // lblTotalCostTitle
            // 
            resources.ApplyResources(this.lblTotalCostTitle, "lblTotalCostTitle");
            this.lblTotalCostTitle.Name = "lblTotalCostTitle";
            // 
            // txtDuration
            // 
            this.txtDuration.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDuration.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDuration.CustomImage = null;
            resources.ApplyResources(this.txtDuration, "txtDuration");
            this.txtDuration.Name = "txtDuration";
            // 
            // lblDuration
            // 
            resources.ApplyResources(this.lblDuration, "lblDuration");
            this.lblDuration.Name = "lblDuration";
            // 
            // txtHoursPerShift
            // 
            this.txtHoursPerShift.CustomBackColor = System.Drawing.Color.Empty;
            this.txtHoursPerShift.CustomForeColor = System.Drawing.Color.Empty;
            this.txtHoursPerShift.CustomImage = null;
            resources.ApplyResources(this.txtHoursPerShift, "txtHoursPerShift");
            this.txtHoursPerShift.Name = "txtHoursPerShift";
            // 
            // txtShiftsPerDay
            // 
            this.txtShiftsPerDay.CustomBackColor = System.Drawing.Color.Empty;
            this.txtShiftsPerDay.CustomForeColor = System.Drawing.Color.Empty;
            this.txtShiftsPerDay.CustomImage = null;
            resources.ApplyResources(this.txtShiftsPerDay, "txtShiftsPerDay");
            this.txtShiftsPerDay.Name = "txtShiftsPerDay";
            // 
            // txtEquipHours
            // 
            this.txtEquipHours.CustomBackColor = System.Drawing.Color.Empty;
            this.txtEquipHours.CustomForeColor = System.Drawing.Color.Empty;
            this.txtEquipHours.CustomImage = null;
            resources.ApplyResources(this.txtEquipHours, "txtEquipHours");
            this.txtEquipHours.Name = "txtEquipHours";
            // 
            // txtManHours
            // 
            this.txtManHours.CustomBackColor = System.Drawing.Color.Empty;
            this.txtManHours.CustomForeColor = System.Drawing.Color.Empty;
            this.txtManHours.CustomImage = null;
            resources.ApplyResources(this.txtManHours, "txtManHours");
            this.txtManHours.Name = "txtManHours";
            // 
            // lblHoursPerShiftTitle
            // 
            resources.ApplyResources(this.lblHoursPerShiftTitle, "lblHoursPerShiftTitle");
            this.lblHoursPerShiftTitle.Name = "lblHoursPerShiftTitle";
            // 
            // lblShiftsPerDayTitle
            // 
            resources.ApplyResources(this.lblShiftsPerDayTitle, "lblShiftsPerDayTitle");
            this.lblShiftsPerDayTitle.Name = "lblShiftsPerDayTitle";
            // 
            // lblEquipHoursTitle
            // 
            resources.ApplyResources(this.lblEquipHoursTitle, "lblEquipHoursTitle");
            this.lblEquipHoursTitle.Name = "lblEquipHoursTitle";
            // 
            // lblManHoursTitle
            // 
            resources.ApplyResources(this.lblManHoursTitle, "lblManHoursTitle");
            this.lblManHoursTitle.Name = "lblManHoursTitle";
            // 
            // txtQtyCompletePeriod
            // 
            this.txtQtyCompletePeriod.CustomBackColor = System.Drawing.Color.Empty;
            this.txtQtyCompletePeriod.CustomForeColor = System.Drawing.Color.Empty;
            this.txtQtyCompletePeriod.CustomImage = null;
            resources.ApplyResources(this.txtQtyCompletePeriod, "txtQtyCompletePeriod");
            this.txtQtyCompletePeriod.Name = "txtQtyCompletePeriod";
            // 
            // lblQtyCompletePercentTitle
            // 
            resources.ApplyResources(this.lblQtyCompletePercentTitle, "lblQtyCompletePercentTitle");
            this.lblQtyCompletePercentTitle.Name = "lblQtyCompletePercentTitle";
            // 
            // lblQtyRemainingTitle
            // 
            resources.ApplyResources(this.lblQtyRemainingTitle, "lblQtyRemainingTitle");
            this.lblQtyRemainingTitle.Name = "lblQtyRemainingTitle";
            // 
            // lblQtyCompleteToDateTitle
            // 
            resources.ApplyResources(this.lblQtyCompleteToDateTitle, "lblQtyCompleteToDateTitle");
            this.lblQtyCompleteToDateTitle.Name = "lblQtyCompleteToDateTitle";
            // 
            // lblPeriodQtyCompleteTitle
            // 
            resources.ApplyResources(this.lblPeriodQtyCompleteTitle, "lblPeriodQtyCompleteTitle");
            this.lblPeriodQtyCompleteTitle.Name = "lblPeriodQtyCompleteTitle";
            // 
            // tlpForm
            // 
            resources.ApplyResources(this.tlpForm, "tlpForm");
            this.tlpForm.Controls.Add(this.tlpButtons, 0, 2);
            this.tlpForm.Controls.Add(this.tlpHeader, 0, 0);
            this.tlpForm.Controls.Add(this.tlpMain, 0, 1);
            this.tlpForm.Name = "tlpForm";
            // 
            // tlpButtons
            // 
            resources.ApplyResources(this.tlpButtons, "tlpButtons");
            this.tlpButtons.Controls.Add(this.btnCancel, 3, 0);
            this.tlpButtons.Controls.Add(this.btnNext, 5, 0);
            this.tlpButtons.Controls.Add(this.btnOK, 1, 0);
            this.tlpButtons.Controls.Add(this.btnPrev, 4, 0);
            this.tlpButtons.Controls.Add(this.btnNew, 2, 0);
            this.tlpButtons.Name = "tlpButtons";
            // 
            // tlpHeader
            // 
            resources.ApplyResources(this.tlpHeader, "tlpHeader");
            this.tlpHeader.Controls.Add(this.lblEntryTitle, 0, 1);
            this.tlpHeader.Controls.Add(this.txtForeman, 1, 2);
            this.tlpHeader.Controls.Add(this.lblPlanQtyTitle, 5, 1);
            this.tlpHeader.Controls.Add(this.lblWeatherTitle, 0, 3);
            this.tlpHeader.Controls.Add(this.lblForemanTitle, 0, 2);
            this.tlpHeader.Controls.Add(this.lblUnitCostTitle, 5, 2);
            this.tlpHeader.Controls.Add(this.lblTotalCostTitle, 5, 3);
            this.tlpHeader.Controls.Add(this.lblPeriodStart, 2, 2);
            this.tlpHeader.Controls.Add(this.lblPeriodEnd, 2, 3);
            this.tlpHeader.Controls.Add(this.lblUM, 7, 1);
            this.tlpHeader.Controls.Add(this.lblPlanQty, 6, 1);
            this.tlpHeader.Controls.Add(this.lblUnitCost, 6, 2);
            this.tlpHeader.Controls.Add(this.lblTotalCost, 6, 3);
            this.tlpHeader.Controls.Add(this.lblEntry, 1, 1);
            this.tlpHeader.Controls.Add(this.lblItemType, 0, 0);
            this.tlpHeader.Controls.Add(this.lblItemDescriptor, 1, 0);
            this.tlpHeader.Name = "tlpHeader";
            // 
            // lblUM
            // 
            resources.ApplyResources(this.lblUM, "lblUM");
            this.lblUM.Name = "lblUM";
            // 
            // lblPlanQty
            // 
            resources.ApplyResources(this.lblPlanQty, "lblPlanQty");
            this.lblPlanQty.Name = "lblPlanQty";
            // 
            // lblUnitCost
            // 
            resources.ApplyResources(this.lblUnitCost, "lblUnitCost");
            this.lblUnitCost.Name = "lblUnitCost";
            // 
            // lblTotalCost
            // 
            resources.ApplyResources(this.lblTotalCost, "lblTotalCost");
            this.lblTotalCost.Name = "lblTotalCost";
            // 
            // lblEntry
            // 
            resources.ApplyResources(this.lblEntry, "lblEntry");
            this.lblEntry.Name = "lblEntry";
            // 
            // lblItemType
            // 
            resources.ApplyResources(this.lblItemType, "lblItemType");
            this.lblItemType.Name = "lblItemType";
            // 
            // lblItemDescriptor
            // 
            resources.ApplyResources(this.lblItemDescriptor, "lblItemDescriptor");
            this.tlpHeader.SetColumnSpan(this.lblItemDescriptor, 3);
            this.lblItemDescriptor.Name = "lblItemDescriptor";
            // 
            // tlpMain
            // 
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.Controls.Add(this.grpSecurity, 0, 3);
            this.tlpMain.Controls.Add(this.tabExpenses, 1, 0);
            this.tlpMain.Controls.Add(this.grpNotes, 0, 2);
            this.tlpMain.Controls.Add(this.grpHours, 0, 1);
            this.tlpMain.Controls.Add(this.grpQuantities, 0, 0);
            this.tlpMain.Name = "tlpMain";
            // 
            // grpSecurity
            // 
            resources.ApplyResources(this.grpSecurity, "grpSecurity");
            this.grpSecurity.Controls.Add(this.tlpSecurity);
            this.grpSecurity.Name = "grpSecurity";
            this.grpSecurity.TabStop = false;
            // 
            // tlpSecurity
            // 
            resources.ApplyResources(this.tlpSecurity, "tlpSecurity");
            this.tlpSecurity.Controls.Add(this.label4, 1, 1);
            this.tlpSecurity.Controls.Add(this.lblLastChanged, 2, 3);
            this.tlpSecurity.Controls.Add(this.labelLastChangedOn, 1, 3);
            this.tlpSecurity.Controls.Add(this.label2, 1, 0);
            this.tlpSecurity.Controls.Add(this.lblPreparedBy, 2, 0);
            this.tlpSecurity.Controls.Add(this.lblLastChangedBy, 2, 2);
            this.tlpSecurity.Controls.Add(this.labelLastChangedBy, 1, 2);
            this.tlpSecurity.Controls.Add(this.lblPreparedOn, 2, 1);
            this.tlpSecurity.Name = "tlpSecurity";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblLastChanged
            // 
            resources.ApplyResources(this.lblLastChanged, "lblLastChanged");
            this.lblLastChanged.Name = "lblLastChanged";
            // 
            // labelLastChangedOn
            // 
            resources.ApplyResources(this.labelLastChangedOn, "labelLastChangedOn");
            this.labelLastChangedOn.Name = "labelLastChangedOn";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblPreparedBy
            // 
            resources.ApplyResources(this.lblPreparedBy, "lblPreparedBy");
            this.lblPreparedBy.Name = "lblPreparedBy";
            // 
            // lblLastChangedBy
            // 
            resources.ApplyResources(this.lblLastChangedBy, "lblLastChangedBy");
            this.lblLastChangedBy.Name = "lblLastChangedBy";
            // 
            // labelLastChangedBy
            // 
            resources.ApplyResources(this.labelLastChangedBy, "labelLastChangedBy");
            this.labelLastChangedBy.Name = "labelLastChangedBy";
            // 
            // lblPreparedOn
            // 
            resources.ApplyResources(this.lblPreparedOn, "lblPreparedOn");
            this.lblPreparedOn.Name = "lblPreparedOn";
            // 
            // tabExpenses
            // 
            this.tabExpenses.TabPages.Add(this.tpExpensesDetails);
            this.tabExpenses.TabPages.Add(this.tpExpensesSummary);
            resources.ApplyResources(this.tabExpenses, "tabExpenses");
            this.tabExpenses.Name = "tabExpenses";
            this.tlpMain.SetRowSpan(this.tabExpenses, 4);
            this.tabExpenses.SelectedTabPageIndex = 0;
            // 
            // tpExpensesDetails
            // 
            this.tpExpensesDetails.Controls.Add(this.pnlAddExpense);
            resources.ApplyResources(this.tpExpensesDetails, "tpExpensesDetails");
            this.tpExpensesDetails.Name = "tpExpensesDetails";
            // 
            // pnlAddExpense
            // 
            resources.ApplyResources(this.pnlAddExpense, "pnlAddExpense");
            this.pnlAddExpense.Controls.Add(this.btnAddExpense);
            this.pnlAddExpense.Name = "pnlAddExpense";
            // 
            // btnAddExpense
            // 
            resources.ApplyResources(this.btnAddExpense, "btnAddExpense");
            this.btnAddExpense.Name = "btnAddExpense";
            // 
            // tpExpensesSummary
            // 
            resources.ApplyResources(this.tpExpensesSummary, "tpExpensesSummary");
            this.tpExpensesSummary.Name = "tpExpensesSummary";
            // 
            // grpNotes
            // 
            resources.ApplyResources(this.grpNotes, "grpNotes");
            this.grpNotes.Controls.Add(this.txtNotes);
            this.grpNotes.Name = "grpNotes";
            this.grpNotes.TabStop = false;
            // 
            // txtNotes
            // 
            this.txtNotes.CustomBackColor = System.Drawing.Color.Empty;
            this.txtNotes.CustomForeColor = System.Drawing.Color.Empty;
            this.txtNotes.CustomImage = null;
            resources.ApplyResources(this.txtNotes, "txtNotes");
            this.txtNotes.Name = "txtNotes";
            // 
            // grpHours
            // 
            resources.ApplyResources(this.grpHours, "grpHours");
            this.grpHours.Controls.Add(this.tlpHoursExpended);
            this.grpHours.Name = "grpHours";
            this.grpHours.TabStop = false;
            // 
            // tlpHoursExpended
            // 
            resources.ApplyResources(this.tlpHoursExpended, "tlpHoursExpended");
            this.tlpHoursExpended.Controls.Add(this.lblManHoursTitle, 1, 0);
            this.tlpHoursExpended.Controls.Add(this.txtHoursPerShift, 2, 4);
            this.tlpHoursExpended.Controls.Add(this.lblHoursPerShiftTitle, 1, 4);
            this.tlpHoursExpended.Controls.Add(this.txtManHours, 2, 0);
            this.tlpHoursExpended.Controls.Add(this.lblShiftsPerDayTitle, 1, 3);
            this.tlpHoursExpended.Controls.Add(this.txtEquipHours, 2, 1);
            this.tlpHoursExpended.Controls.Add(this.txtShiftsPerDay, 2, 3);
            this.tlpHoursExpended.Controls.Add(this.lblEquipHoursTitle, 1, 1);
            this.tlpHoursExpended.Controls.Add(this.lblDuration, 1, 2);
            this.tlpHoursExpended.Controls.Add(this.txtDuration, 2, 2);
            this.tlpHoursExpended.Name = "tlpHoursExpended";
            // 
            // grpQuantities
            // 
            resources.ApplyResources(this.grpQuantities, "grpQuantities");
            this.grpQuantities.Controls.Add(this.tlpQuantitesCompleted);
            this.grpQuantities.Name = "grpQuantities";
            this.grpQuantities.TabStop = false;
            // 
            // tlpQuantitesCompleted
            // 
            resources.ApplyResources(this.tlpQuantitesCompleted, "tlpQuantitesCompleted");
            this.tlpQuantitesCompleted.Controls.Add(this.lblPeriodQtyCompleteTitle, 1, 0);
            this.tlpQuantitesCompleted.Controls.Add(this.txtCompletePercent, 2, 3);
            this.tlpQuantitesCompleted.Controls.Add(this.lblQtyCompleteToDateTitle, 1, 1);
            this.tlpQuantitesCompleted.Controls.Add(this.lblQtyCompletePercentTitle, 1, 3);
            this.tlpQuantitesCompleted.Controls.Add(this.txtQtyRemaining, 2, 2);
            this.tlpQuantitesCompleted.Controls.Add(this.txtQtyCompletePeriod, 2, 0);
            this.tlpQuantitesCompleted.Controls.Add(this.txtQtyCompleteToDate, 2, 1);
            this.tlpQuantitesCompleted.Controls.Add(this.lblQtyRemainingTitle, 1, 2);
            this.tlpQuantitesCompleted.Name = "tlpQuantitesCompleted";
            // 
            // txtCompletePercent
            // 
            this.txtCompletePercent.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCompletePercent.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCompletePercent.CustomImage = null;
            resources.ApplyResources(this.txtCompletePercent, "txtCompletePercent");
            this.txtCompletePercent.Name = "txtCompletePercent";
            // 
            // txtQtyRemaining
            // 
            this.txtQtyRemaining.CustomBackColor = System.Drawing.Color.Empty;
            this.txtQtyRemaining.CustomForeColor = System.Drawing.Color.Empty;
            this.txtQtyRemaining.CustomImage = null;
            resources.ApplyResources(this.txtQtyRemaining, "txtQtyRemaining");
            this.txtQtyRemaining.Name = "txtQtyRemaining";
            // 
            // txtQtyCompleteToDate
            // 
            this.txtQtyCompleteToDate.CustomBackColor = System.Drawing.Color.Empty;
            this.txtQtyCompleteToDate.CustomForeColor = System.Drawing.Color.Empty;
            this.txtQtyCompleteToDate.CustomImage = null;
            resources.ApplyResources(this.txtQtyCompleteToDate, "txtQtyCompleteToDate");
            this.txtQtyCompleteToDate.Name = "txtQtyCompleteToDate";
            // 
            // ProgressItemDetailRecordForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tlpForm);
            this.Name = "ProgressItemDetailRecordForm";
            this.tlpForm.ResumeLayout(false);
            this.tlpForm.PerformLayout();
            this.tlpButtons.ResumeLayout(false);
            this.tlpHeader.ResumeLayout(false);
            this.tlpHeader.PerformLayout();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.grpSecurity.ResumeLayout(false);
            this.grpSecurity.PerformLayout();
            this.tlpSecurity.ResumeLayout(false);
            this.tlpSecurity.PerformLayout();
            this.tabExpenses.ResumeLayout(false);
            this.tpExpensesDetails.ResumeLayout(false);
            this.tpExpensesDetails.PerformLayout();
            this.pnlAddExpense.ResumeLayout(false);
            this.grpNotes.ResumeLayout(false);
            this.grpNotes.PerformLayout();
            this.grpHours.ResumeLayout(false);
            this.grpHours.PerformLayout();
            this.tlpHoursExpended.ResumeLayout(false);
            this.tlpHoursExpended.PerformLayout();
            this.grpQuantities.ResumeLayout(false);
            this.grpQuantities.PerformLayout();
            this.tlpQuantitesCompleted.ResumeLayout(false);
            this.tlpQuantitesCompleted.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private TableLayoutPanel tlpMain;
        private TableLayoutPanel tlpForm;
        private TableLayoutPanel tlpButtons;
        private TableLayoutPanel tlpQuantitesCompleted;
        private TableLayoutPanel tlpHoursExpended;
        private TableLayoutPanel tlpSecurity;
        private Container components = null;
    }
}

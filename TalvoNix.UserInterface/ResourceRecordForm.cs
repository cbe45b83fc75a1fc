/*
 * Defines a tabbed editor form for one resource record, built from WinForms and DevExpress
 * controls, most of them public fields that other code fills and reads; the form itself loads no
 * record data. The constructor builds the controls through InitializeComponent, loads the icon and
 * tab images through HandleVisualStyleChanged, stores the designer widths of lkupTag1 and
 * txtMinorityPercent in two fields, and only then attaches HandleResize. HandleResize runs on
 * window resize and on tab change. It measures the room on the setup tab and uses the two stored
 * widths as caps.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// ResourceRecordForm is a form with a tabbed property sheet for an individual
    /// resource.  The form is displayed on a modeless basis to allow records to be edited
    /// without first exiting the form.  
    /// </summary>
    /// <design>
    ///      ________________________________________________________________________
    ///     |Resource: [P604403] Truck-12 po                              [][][][][] |
    ///     |________________________________________________________________________|
    ///     | |Setup|Production Costs|Project Billing Rate|                         |
    ///     | `-----'-----------------`--------------------`-------------------------|
    ///     |.-----------------. .-----------------. .----------.                     |
    ///     || Labor Resource  | | [X] Equip Usage | | [X] Wage |                     |
    ///     || C Labor         | |.---------------.| | Driver   |  Wage Zone A        |
    ///     ||  Laborer Senior | || Code:        || |          |   +2.0  * $20.00    |
    ///     ||                 | || Description: || | Scale 1  |                     |
    ///     || An Account stuf | || Account:     || |  $26.00  |  Wage Zone B        |
    ///     ||                 | || etc etc      || |          |   +$5.00 = $25.00   |
    ///     ||                 | `---------------'| | Scale 2  | x Employee Count    |
    ///     ||                 |  Utilized Cost   | |  $19.00  |   x 1               |
    ///     ||                 |  $1,234.99       |          |   = $25.00          |
    ///     ||                 |  Utilized Hours  | | Scale 3  |                     |
    ///     ||                 |  23.59           | |  $15.00  |                     |
    ///     |`-----------------' `-----------------' `----------'                     |
    ///     |________________________________________________________________________|
    /// </design>
    public class ResourceRecordForm : HDBaseForm
    {
        #region data members

        #region constants

        /// <summary>
        /// This is the margin in pixels kept between the resized setup editors and the right edge
        /// of the setup tab.
        /// </summary>
        private const int ControlBorder = 16;

        #endregion

        /// <summary>
        /// This is the designer width of lkupTag1 and the largest width HandleResize will give a
        /// setup lookup.
        /// </summary>
        private int mMaxTagSize;

        /// <summary>
        /// Sits in tlpTop column 2, right after lblCode and the red lblCodeAsterisk.
        /// </summary>
        public TextBoxEx txtCode;
        public TextBoxEx txtDescription;
        /// <summary>
        /// Set as the form's CancelButton with DialogResult.Cancel, so pressing Escape clicks it.
        /// </summary>
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnNew;
        /// <summary>
        /// Set as the form's AcceptButton, so pressing Enter clicks it; it sits in tlpNavButtons
        /// column 1, followed by Cancel, New, Previous and Next in columns 2 to 5.
        /// </summary>
        public System.Windows.Forms.Button btnOk;

        /// <summary>
        /// Holds two columns bound by field name: colCategory reads the Category field and is
        /// read-only, and colAmount reads Amount through ritxtAmount. AutoWidth is off, so the
        /// columns keep their own widths instead of stretching to the control.
        /// </summary>
        public TreeListEx treeCosts;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colCategory;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colAmount;
        /// <summary>
        /// Edits the Amount column of treeCosts; unlike colCategory, that column is not marked
        /// read-only.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ritxtAmount;
        /// <summary>
        /// Holds one page, tabpgAllScales, which is also its selected page; it fills column 0, row
        /// 0 of the costs tab, with treeCosts below it in row 1.
        /// </summary>
        public TabControlEx tabScales;
        public TabPageEx tabpgAllScales;
        private System.Windows.Forms.Label lblDescription;
        protected System.Windows.Forms.Label lblCode;
        /// <summary>
        /// Stores its states as doubles: checked is 1, unchecked is 0 and grayed is NaN, while a
        /// null value is drawn as unchecked.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit richkEdit;
        public DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ritxtLocked;
        public DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ritxtPercent;
        /// <summary>
        /// Read-only and borderless, while ritxtPercent stays editable and ritxtLocked is read-only
        /// with its border kept.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ritxtIsPercent;
        protected System.Windows.Forms.Label lblUniqueSalesTaxRate;
        public TextBoxEx txtUniqueSalesTaxRate;
        /// <summary>
        /// Shares the Tag value "standardtax" with lblTaxPct, txtUniqueSalesTaxRate and
        /// lblUniqueSalesTaxRate, and spans all three columns of row 0 in tableLayoutPanel8, above
        /// the unique rate row.
        /// </summary>
        public System.Windows.Forms.CheckBox chkApplyStandardTax;
        public TextBoxEx txtGph;
        public System.Windows.Forms.Label lblGph;
        protected System.Windows.Forms.Label lblTaxPct;
        public TabPageEx tabpgCosts;
        public TabPageEx tabpgQuote;
        public TabPageEx tabpgBillingRate;
        /// <summary>
        /// Holds four pages in the order setup, costs, quote and billing rate, opens on the setup
        /// page, and takes its tab icons from imageListTabs by index.
        /// </summary>
        public TabControlEx tabResourceProperties;
        public System.Windows.Forms.Label lblFuelConsumption;

        protected System.Windows.Forms.Label lblConsumptionRate;
        public LookUpEditEx lkupFuelType;
        /// <summary>
        /// HandleResize compares the selected page against this page and reads this page's Width to
        /// compute the room left for the setup editors.
        /// </summary>
        protected TabPageEx tabpgSetup;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label lblCategory;

        public TextBoxEx txtMinorityPercent;
        /// <summary>
        /// Sits in tlpSetup column 1, row 7, in the same column as the other setup lookups.
        /// </summary>
        public LookUpEditEx lkupTag1;
        public LookUpEditEx lkupTag2;
        public LookUpEditEx lkupTag3;
        public LookUpEditEx lkupResourceFile;
        public LookUpEditEx lkupGeographicArea;
        public LookUpEditEx lkupWageZone;
        public LookUpEditEx lkupOrganizationalCategory;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        public System.Windows.Forms.Label lblQuoteGroupTag;
        public LookUpEditEx lkupQuoteGroupTag;
        protected System.Windows.Forms.Label lblCodeAsterisk;
        protected System.Windows.Forms.Label lblLaborNotes;
        public System.Windows.Forms.GroupBox grpLaborNotes;
        public System.Windows.Forms.Label lblMinorityPercent;

        public System.Windows.Forms.Label lblUm;

        public System.Windows.Forms.Label lblQuoteSummaryTaxesValue;
        public System.Windows.Forms.Label lblQuoteSummaryConditionsValue;
        public System.Windows.Forms.Label lblQuoteSummaryBondValue;
        private System.Windows.Forms.Label lblQuoteSummaryTaxes;
        private System.Windows.Forms.Label lblQuoteSummaryConditions;
        private System.Windows.Forms.Label lblQuoteSummaryBond;
        public System.Windows.Forms.Label lblQuoteCompany;
        public System.Windows.Forms.Label lblQuoteContact;
        public System.Windows.Forms.Label lblQuotePhoneNumber;
        /// <summary>
        /// This is the designer width of txtMinorityPercent and the largest width HandleResize will
        /// give it.
        /// </summary>
        private int mMaxMinorityPercentSize;
        /// <summary>
        /// Built with 8-bit color and magenta as the transparent color; HandleVisualStyleChanged
        /// fills it at run time.
        /// </summary>
        private System.Windows.Forms.ImageList imageListTabs;
        public System.Windows.Forms.Label lblQuotePhone;
        private System.Windows.Forms.Label lblQuoteCompanyLabel;
        private System.Windows.Forms.Label lblQuoteCompanyContact;
        public System.Windows.Forms.Label lblQuoteSummaryUnitPriceValue;
        private System.Windows.Forms.Label lblQuoteSummaryUnitPrice;
        public System.Windows.Forms.Label lblQuoteSummaryTotalValue;
        private System.Windows.Forms.Label lblQuoteSummaryTotal;
       
        public System.Windows.Forms.Label lblDefaultQuantity;
        public TextBoxEx txtDefaultQuantity;
        /// <summary>
        /// Headers for the three scale columns of tlpBillingRate, at columns 1, 3 and 5; each
        /// scale's indicator labels sit in the column to its right, at 2, 4 and 6.
        /// </summary>
        public System.Windows.Forms.Label lblScale1;
        public System.Windows.Forms.Label lblScale2;
        public System.Windows.Forms.Label lblScale3;
        /// <summary>
        /// Row labels of tlpBillingRate in column 0: charge rate in row 1, billing rate in row 2,
        /// markup in row 3 and markup percent in row 4.
        /// </summary>
        public System.Windows.Forms.Label lblChargeRate;
        public System.Windows.Forms.Label lblBillingRate;
        public System.Windows.Forms.Label lblBillingRateMarkup;
        public System.Windows.Forms.Label lblBillingRateMarkupPercent;
        public System.Windows.Forms.Label lblChargeRate1;
        public System.Windows.Forms.Label lblChargeRate2;
        public System.Windows.Forms.Label lblChargeRate3;
        public TextBoxEx txtBillingRate1;
        public TextBoxEx txtBillingRate2;
        public TextBoxEx txtBillingRate3;
        public TextBoxEx txtBillingRateMarkup1;
        public TextBoxEx txtBillingRateMarkup2;
        public TextBoxEx txtBillingRateMarkup3;
        public TextBoxEx txtBillingRateMarkupPercent1;
        public TextBoxEx txtBillingRateMarkupPercent2;
        /// <summary>
        /// Sits in the scale 3 markup percent cell, column 5, row 4 of tlpBillingRate, beside
        /// lblIndicatorMarkupPercent3.
        /// </summary>
        public TextBoxEx txtBillingRateMarkupPercent;
        /// <summary>
        /// Given an IndianRed fore color in InitializeComponent; the constructor then blanks its
        /// text and assigns the shared bitmap, as it does for the other eight indicator labels.
        /// </summary>
        public System.Windows.Forms.Label lblIndicatorRate1;
        public System.Windows.Forms.Label lblIndicatorRate2;
        public System.Windows.Forms.Label lblIndicatorRate3;
        public System.Windows.Forms.Label lblIndicatorMarkup1;
        public System.Windows.Forms.Label lblIndicatorMarkup2;
        public System.Windows.Forms.Label lblIndicatorMarkup3;
        public System.Windows.Forms.Label lblIndicatorMarkupPercent1;
        public System.Windows.Forms.Label lblIndicatorMarkupPercent2;
        public System.Windows.Forms.Label lblIndicatorMarkupPercent3;
        private System.Windows.Forms.Label lblScale2FactorLabel;
        /// <summary>
        /// Row 1 of the wage factors panel holds the scale 2 factor and row 2 the scale 3 factor,
        /// each followed by its times-base-wage label in column 2; the instructions label spans row
        /// 3 and the checkbox spans row 0.
        /// </summary>
        public TextBoxEx txtWageScale2Factor;
        private System.Windows.Forms.Label lblScale2TimesBaseWage;
        private System.Windows.Forms.Label lblScale3FactorLabel;
        private System.Windows.Forms.Label lblScale3TimesBaseWage;
        public TextBoxEx txtWageScale3Factor;
        public System.Windows.Forms.Label lblWageScaleFactorsInstructions;
        public System.Windows.Forms.CheckBox chkIsUsingWageScaleFactors;
        public System.Windows.Forms.Label lblCostDriverLabel;
        public System.Windows.Forms.Label lblCostCurveLabel;
        public System.Windows.Forms.Label lblAccountLabel;

        public LookUpEditEx lkupCostCurve;
        public LookUpEditEx lkupCostDriver;
        public LookUpEditEx lkupAccount;
        public System.Windows.Forms.GroupBox grpWageFactors;
        /// <summary>
        /// Placed in row 2 of tlpChargeRateTabNonHourlyRates; like the other controls in that panel
        /// it carries the Tag "equip", as does grpEquipPeriodTypes.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit cmbPeriodType;
        protected System.Windows.Forms.Label lblAmountPerPeriod;
        public TextBoxEx txtAmountPerPeriod;
        protected System.Windows.Forms.Label lblHoursPerPeriod;
        public TextBoxEx txtHoursPerPeriod;
        protected System.Windows.Forms.Label lblPeriodTitle;
        protected System.Windows.Forms.Label lblUtilizationCountTitle;
        protected System.Windows.Forms.Label lblUtilizedPeriodsTitle;
        public System.Windows.Forms.Label lblUtilizedCount;
        public System.Windows.Forms.Label lblUtilizedPeriods;
        public System.Windows.Forms.GroupBox grpEquipPeriodTypes;
        /// <summary>
        /// Spans two columns and two rows at the top of the non-hourly rates panel, so the period
        /// rows begin at row 2.
        /// </summary>
        public System.Windows.Forms.CheckBox chkIsNonHourlyPeriodEnabled;

        public System.Windows.Forms.Label lblLastChangedByTitle;
        public System.Windows.Forms.Label lblLastChangedBy;
        public System.Windows.Forms.Label lblLastChangedOnTitle;
        public System.Windows.Forms.Label lblLastChangedOn;
        public System.Windows.Forms.Label lblUserField1;
        /// <summary>
        /// The ten user field boxes fill tlpSetup column 3, rows 0 to 9, numbered from top to
        /// bottom, with their labels in column 2 of the same rows.
        /// </summary>
        public LinkTextBox txtUserField1;
        public System.Windows.Forms.Label lblUserField10;
        public System.Windows.Forms.Label lblUserField9;
        public System.Windows.Forms.Label lblUserField8;
        public System.Windows.Forms.Label lblUserField7;
        public System.Windows.Forms.Label lblUserField6;
        public System.Windows.Forms.Label lblUserField5;
        public System.Windows.Forms.Label lblUserField4;
        public System.Windows.Forms.Label lblUserField3;
        public System.Windows.Forms.Label lblUserField2;
        public LinkTextBox txtUserField10;
        public LinkTextBox txtUserField9;
        public LinkTextBox txtUserField8;
        public LinkTextBox txtUserField7;
        public LinkTextBox txtUserField6;
        public LinkTextBox txtUserField5;
        public LinkTextBox txtUserField4;
        public LinkTextBox txtUserField3;
        public LinkTextBox txtUserField2;
        /// <summary>
        /// Spans two columns and three rows starting at column 2, row 11, directly under lblNotes
        /// in row 10.
        /// </summary>
        public TextBoxEx txtNotes;
        public System.Windows.Forms.Label lblNotes;

        public System.Windows.Forms.Label lblCurrency;
        public LookUpEditEx lkupCurrency;
        /// <summary>
        /// Carries the Tag "maint-labor" and sits in row 4 of tlpChargeRateTabRight, whose rows
        /// from the top are labor notes, wage factors, fuel, tax, maintenance labor and equipment
        /// periods.
        /// </summary>
        public System.Windows.Forms.GroupBox grpMaintLabor;
        public TextBoxEx txtMaintManHourFactor;
        public System.Windows.Forms.CheckBox chkAutoCalcMaintLabor;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Checked by default. It and rbUseUniqueMaintLaborAssembly share one parent panel, so
        /// WinForms lets only one of them be checked at a time.
        /// </summary>
        public System.Windows.Forms.RadioButton rbUseJobDefaultMaintLaborAssembly;
        public System.Windows.Forms.RadioButton rbUseUniqueMaintLaborAssembly;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// The default assembly lookup sits beside the job default option in row 2, and the unique
        /// one sits beside the unique option in row 3.
        /// </summary>
        public LookUpEditEx lkupDefaultMaintenanceLaborAssembly;
        public LookUpEditEx lkupUniqueMaintenanceLaborAssembly;
        protected System.Windows.Forms.Button btnPrevious;
        protected System.Windows.Forms.Button btnNext;
        public System.Windows.Forms.GroupBox grpAwardedCategory;
        public System.Windows.Forms.GroupBox grpAwardee;
        public System.Windows.Forms.Label lblAwardCategoryText;
        /// <summary>
        /// Checked by default; the three award options share tlpQuoteTabAwardedCostCategory as
        /// their parent, so checking one clears the others.
        /// </summary>
        public System.Windows.Forms.RadioButton rbAwardUndefined;
        public System.Windows.Forms.RadioButton rbAwardUndefinedSubcontract;
        public System.Windows.Forms.RadioButton rbAwardProportionately;
        public TextBoxEx txtDefaultWastePercent;
        public System.Windows.Forms.Label lblDefaultWastePercent;
        /// <summary>
        /// Every control inside its panel carries the Tag "fuel"; the fuel type lookup sits in row
        /// 1 with the consumption box beside it, and the fuel account lookup is in row 2.
        /// </summary>
        public System.Windows.Forms.GroupBox grpFuel;
        public System.Windows.Forms.Label lblFuelAccountDescription;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.GroupBox grpTax;

        public System.Windows.Forms.Label label11;
        public TextBoxEx txtDefaultProductivityFactor;
        public System.Windows.Forms.Label lblDefaultProductivityFactor;
        /// <summary>
        /// A four-column grid: labels in column 0, lookups and boxes in column 1 down to row 16,
        /// user field labels and notes in column 2, and user field boxes and last-changed values in
        /// column 3.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpSetup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tlpChargeRateTabFuel;
        private System.Windows.Forms.TableLayoutPanel tlpChargeRageTabBaseWageFactors;
        private System.Windows.Forms.TableLayoutPanel tlpQuoteTabAwardedCostCategory;
        private System.Windows.Forms.TableLayoutPanel tlpQuoteTabAwardee;

        public System.Windows.Forms.TableLayoutPanel tlpBillingRate;
        private System.Windows.Forms.TableLayoutPanel tlpTop;
        private System.Windows.Forms.TableLayoutPanel tlpChargeRateTabMaintenanceLabor;
        private System.Windows.Forms.TableLayoutPanel tlpChargeRateTabNonHourlyRates;
        public LookUpEditEx lkupFuelAccount;
        private System.Windows.Forms.TableLayoutPanel tlpNavButtons;
        /// <summary>
        /// Three rows: tlpTop in row 0, tabResourceProperties in row 1 and tlpNavButtons in row 2.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpForm;
        private System.Windows.Forms.TableLayoutPanel tlpQuoteTab;
        private System.Windows.Forms.TableLayoutPanel tlpChargeRateTabRight;
        /// <summary>
        /// Created first in InitializeComponent and passed to the imageListTabs constructor, which
        /// adds the image list to this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Fills the last cell of tlpTop, column 6, after lblUm; unlike the setup lookups it gets
        /// no PopupWidth.
        /// </summary>
        public LookUpEditEx lkupUnitOfMeasure;
        public System.Windows.Forms.Label lblQuantityRollUp;
        public LookUpEditEx lkupQuantityRollUp;
        public System.Windows.Forms.TableLayoutPanel tlpChargeRateTab;

        #endregion

        #region constructor

        public ResourceRecordForm()
            : base()
        {
        #region code
            // Creates every control field; any step that touched a field before this call would
            // find it null.
            InitializeComponent();

            // This is called once here so the icon and tab images exist from the start. The base
            // class calls it again whenever the color scheme changes.
            HandleVisualStyleChanged();

            // The plugged fuel prompt is applied only outside management mode. In management mode
            // the NullText loaded from resources stays in place.
            if (!ApplicationSettings.IsInManagementMode)
            {
                lkupFuelType.Properties.NullText = UIContent.LookupResourceFuelPlugged;
            }

            // The widths are captured right after InitializeComponent and before either resize
            // handler is attached. That makes them the designer widths, and HandleResize treats
            // them as upper bounds. Capturing them after a resize would lock in a shrunken width
            // as the maximum.
            mMaxTagSize = lkupTag1.Width;
            mMaxMinorityPercentSize = this.txtMinorityPercent.Width;
            // Both events share one handler because the available width depends on the window size
            // and on which tab is showing.
            tabResourceProperties.SelectedPageChanged += HandleResize;
            Resize += HandleResize;

            // One bitmap is shared by all nine indicator labels. Their text is cleared so that
            // only the image shows.
            System.Drawing.Bitmap imgLeft;
            imgLeft = ImageUtility.GetImage("DriverLeft.svg", true);

            lblIndicatorRate1.Text = string.Empty;
            lblIndicatorRate1.Image = imgLeft;

            lblIndicatorRate2.Text = string.Empty;
            lblIndicatorRate2.Image = imgLeft;

            lblIndicatorRate3.Text = string.Empty;
            lblIndicatorRate3.Image = imgLeft;

            lblIndicatorMarkup1.Text = string.Empty;
            lblIndicatorMarkup1.Image = imgLeft;

            lblIndicatorMarkup2.Text = string.Empty;
            lblIndicatorMarkup2.Image = imgLeft;

            lblIndicatorMarkup3.Text = string.Empty;
            lblIndicatorMarkup3.Image = imgLeft;

            lblIndicatorMarkupPercent1.Text = string.Empty;
            lblIndicatorMarkupPercent1.Image = imgLeft;

            lblIndicatorMarkupPercent2.Text = string.Empty;
            lblIndicatorMarkupPercent2.Image = imgLeft;

            lblIndicatorMarkupPercent3.Text = string.Empty;
            lblIndicatorMarkupPercent3.Image = imgLeft;
        #endregion
        }

        #endregion
        #region overrides

        /// <summary>
        /// Load the static images upon construction or upon visual style (color scheme) change.
        /// </summary>
        protected override void HandleVisualStyleChanged()
        {
            // The icon is set outside the designer check, so it is assigned at design time as well
            // as at run time, and again on each style change.
            this.Icon = Utility.GetIcon("Resources.svg");

            // The images are loaded only at run time, which keeps the designer from depending on
            // the image lookup.
            if (!Utility.IsVisualStudioDesigner)
            {
                // The list is cleared before the images are added again so that a repeated style
                // change does not append duplicates. The order of the adds sets the image indexes
                // that tabResourceProperties uses through its Images list. Reordering them would
                // swap the icons shown on the tabs.
                imageListTabs.Images.Clear();
                imageListTabs.Images.Add(Utility.GetImage("CostSourcePlug.svg", true));
                imageListTabs.Images.Add(Utility.GetImage("CostSourceQuote.svg", true));
                imageListTabs.Images.Add(Utility.GetImage("CostSourcePlugChecked.svg", true));
                imageListTabs.Images.Add(Utility.GetImage("CostSourceQuoteChecked.svg", true));
            }
        }

        /// <summary>
        /// User is changing tabs or form is being resized.
        /// </summary>
        private void HandleResize(object sender, EventArgs e)
        {
            // Changing tabs runs this too, so a window resized while another tab was showing is
            // corrected once the setup tab comes back.
            if (tabResourceProperties.SelectedTabPage != tabpgSetup)
            {
                //  Only the setup tab has controls to resize
                return;
            }

            // Layout is suspended so that the many width changes below cause only one layout pass.
            // The ResumeLayout(true) at the end must stay paired with this call.
            SuspendLayout();
            // Available is the room left between the tag lookup's left edge and the right edge of
            // the setup tab, less a border margin. For example, a tab 500 wide with lkupTag1.Left
            // at 200 gives 500 - 16 - 200 = 284. A designer width of 300 would then shrink to 284,
            // while a width of 250 would stay at 250.
            int Available = tabpgSetup.Width - ControlBorder - lkupTag1.Left;

            foreach (Control ctl in tabpgSetup.Controls)
            {
                if (ctl is LookUpEdit)
                {
                    // This only ever narrows an editor to the designer width or less, so growing
                    // the window restores that width and never goes past it. Every LookUpEdit
                    // found here gets the same cap, which comes from lkupTag1. A narrow tab can
                    // make Available zero or negative, and this code does not clamp it.
                    ctl.Width = (mMaxTagSize < Available) ? mMaxTagSize : Available;
                }
            }
            // The minority percent box follows the same cap rule as the lookups, but against its
            // own designer width.
            this.txtMinorityPercent.Width = (mMaxMinorityPercentSize < Available) ? mMaxMinorityPercentSize : Available;

            // Passing true runs any layout requested while suspended right away, so the new widths
            // take effect before the handler returns.
            this.ResumeLayout(true);
        }

        /// <summary>
        /// Always dispose of this form rather than returning it to cache.
        /// </summary>
        protected override Boolean AlwaysDispose
        {
            // Returning true makes each close dispose the form instead of handing it back to a
            // cache. The next open then builds it fresh, which runs the constructor again and
            // re-captures the designer widths.
            get { return true; }
        }

        #endregion

        /// <summary>
        /// Builds the whole control tree. It creates each control, suspends layout on every
        /// container and calls BeginInit on the DevExpress editors. It then applies the stored
        /// resource values to each control under that control's name and adds controls to their
        /// TableLayoutPanel cells by column and row. It ends with EndInit, ResumeLayout(false) and
        /// PerformLayout on each container. Resources are looked up by name, so renaming a control
        /// without renaming its resource keys leaves it without those values. Each setup lookup
        /// here gets a PopupWidth of 184.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResourceRecordForm));
            this.txtCode = new TalvoNix.UserInterface.TextBoxEx();
            this.txtDescription = new TalvoNix.UserInterface.TextBoxEx();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.tabScales = new TalvoNix.UserInterface.TabControlEx();
            this.tabpgAllScales = new TalvoNix.UserInterface.TabPageEx();
            this.grpTax = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTaxPct = new System.Windows.Forms.Label();
            this.txtUniqueSalesTaxRate = new TalvoNix.UserInterface.TextBoxEx();
            this.chkApplyStandardTax = new System.Windows.Forms.CheckBox();
            this.lblUniqueSalesTaxRate = new System.Windows.Forms.Label();
            this.grpFuel = new System.Windows.Forms.GroupBox();
            this.tlpChargeRateTabFuel = new System.Windows.Forms.TableLayoutPanel();
            this.lblFuelAccountDescription = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblFuelConsumption = new System.Windows.Forms.Label();
            this.lkupFuelAccount = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupFuelType = new TalvoNix.UserInterface.LookUpEditEx();
            this.txtGph = new TalvoNix.UserInterface.TextBoxEx();
            this.label10 = new System.Windows.Forms.Label();
            this.lblGph = new System.Windows.Forms.Label();
            this.lblConsumptionRate = new System.Windows.Forms.Label();
            this.grpWageFactors = new System.Windows.Forms.GroupBox();
            this.tlpChargeRageTabBaseWageFactors = new System.Windows.Forms.TableLayoutPanel();
            this.lblWageScaleFactorsInstructions = new System.Windows.Forms.Label();
            this.txtWageScale3Factor = new TalvoNix.UserInterface.TextBoxEx();
            this.lblScale3FactorLabel = new System.Windows.Forms.Label();
            this.chkIsUsingWageScaleFactors = new System.Windows.Forms.CheckBox();
            this.lblScale3TimesBaseWage = new System.Windows.Forms.Label();
            this.lblScale2TimesBaseWage = new System.Windows.Forms.Label();
            this.lblScale2FactorLabel = new System.Windows.Forms.Label();
            this.txtWageScale2Factor = new TalvoNix.UserInterface.TextBoxEx();
            this.grpMaintLabor = new System.Windows.Forms.GroupBox();
            this.tlpChargeRateTabMaintenanceLabor = new System.Windows.Forms.TableLayoutPanel();
            this.lkupUniqueMaintenanceLaborAssembly = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupDefaultMaintenanceLaborAssembly = new TalvoNix.UserInterface.LookUpEditEx();
            this.rbUseJobDefaultMaintLaborAssembly = new System.Windows.Forms.RadioButton();
            this.rbUseUniqueMaintLaborAssembly = new System.Windows.Forms.RadioButton();
            this.chkAutoCalcMaintLabor = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMaintManHourFactor = new TalvoNix.UserInterface.TextBoxEx();
            this.lblUtilizedPeriods = new System.Windows.Forms.Label();
            this.lblUtilizedCount = new System.Windows.Forms.Label();
            this.lblUtilizedPeriodsTitle = new System.Windows.Forms.Label();
            this.lblUtilizationCountTitle = new System.Windows.Forms.Label();
            this.lblPeriodTitle = new System.Windows.Forms.Label();
            this.txtHoursPerPeriod = new TalvoNix.UserInterface.TextBoxEx();
            this.lblHoursPerPeriod = new System.Windows.Forms.Label();
            this.txtAmountPerPeriod = new TalvoNix.UserInterface.TextBoxEx();
            this.lblAmountPerPeriod = new System.Windows.Forms.Label();
            this.tabResourceProperties = new TalvoNix.UserInterface.TabControlEx();
            this.imageListTabs = new System.Windows.Forms.ImageList(this.components);
            this.tabpgSetup = new TalvoNix.UserInterface.TabPageEx();
            this.tlpSetup = new System.Windows.Forms.TableLayoutPanel();
            this.lkupQuantityRollUp = new TalvoNix.UserInterface.LookUpEditEx();
            this.lblQuantityRollUp = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblNotes = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUserField10 = new TalvoNix.UserInterface.LinkTextBox();
            this.lblUserField10 = new System.Windows.Forms.Label();
            this.txtUserField9 = new TalvoNix.UserInterface.LinkTextBox();
            this.txtUserField8 = new TalvoNix.UserInterface.LinkTextBox();
            this.lblUserField9 = new System.Windows.Forms.Label();
            this.txtUserField7 = new TalvoNix.UserInterface.LinkTextBox();
            this.txtUserField6 = new TalvoNix.UserInterface.LinkTextBox();
            this.lblUserField8 = new System.Windows.Forms.Label();
            this.txtUserField5 = new TalvoNix.UserInterface.LinkTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblUserField7 = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.lblUserField6 = new System.Windows.Forms.Label();
            this.lblAccountLabel = new System.Windows.Forms.Label();
            this.lblUserField5 = new System.Windows.Forms.Label();
            this.lblCostDriverLabel = new System.Windows.Forms.Label();
            this.lblUserField4 = new System.Windows.Forms.Label();
            this.lblCostCurveLabel = new System.Windows.Forms.Label();
            this.lblUserField3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblUserField2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtUserField4 = new TalvoNix.UserInterface.LinkTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtUserField3 = new TalvoNix.UserInterface.LinkTextBox();
            this.lblQuoteGroupTag = new System.Windows.Forms.Label();
            this.txtUserField2 = new TalvoNix.UserInterface.LinkTextBox();
            this.lblMinorityPercent = new System.Windows.Forms.Label();
            this.txtUserField1 = new TalvoNix.UserInterface.LinkTextBox();
            this.lblDefaultWastePercent = new System.Windows.Forms.Label();
            this.lkupResourceFile = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupGeographicArea = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupWageZone = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupOrganizationalCategory = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupAccount = new TalvoNix.UserInterface.LookUpEditEx();
            this.lblUserField1 = new System.Windows.Forms.Label();
            this.lkupCostDriver = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupCostCurve = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupTag1 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupTag2 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupTag3 = new TalvoNix.UserInterface.LookUpEditEx();
            this.lkupQuoteGroupTag = new TalvoNix.UserInterface.LookUpEditEx();
            this.txtMinorityPercent = new TalvoNix.UserInterface.TextBoxEx();
            this.txtDefaultWastePercent = new TalvoNix.UserInterface.TextBoxEx();
            this.txtNotes = new TalvoNix.UserInterface.TextBoxEx();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.lkupCurrency = new TalvoNix.UserInterface.LookUpEditEx();
            this.lblDefaultQuantity = new System.Windows.Forms.Label();
            this.lblDefaultProductivityFactor = new System.Windows.Forms.Label();
            this.txtDefaultQuantity = new TalvoNix.UserInterface.TextBoxEx();
            this.txtDefaultProductivityFactor = new TalvoNix.UserInterface.TextBoxEx();
            this.lblLastChangedOnTitle = new System.Windows.Forms.Label();
            this.lblLastChangedOn = new System.Windows.Forms.Label();
            this.lblLastChangedByTitle = new System.Windows.Forms.Label();
            this.lblLastChangedBy = new System.Windows.Forms.Label();
            this.tabpgCosts = new TalvoNix.UserInterface.TabPageEx();
            this.tlpChargeRateTab = new System.Windows.Forms.TableLayoutPanel();
            this.tlpChargeRateTabRight = new System.Windows.Forms.TableLayoutPanel();
            this.grpEquipPeriodTypes = new System.Windows.Forms.GroupBox();
            this.tlpChargeRateTabNonHourlyRates = new System.Windows.Forms.TableLayoutPanel();
            this.chkIsNonHourlyPeriodEnabled = new System.Windows.Forms.CheckBox();
            this.cmbPeriodType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpLaborNotes = new System.Windows.Forms.GroupBox();
            this.lblLaborNotes = new System.Windows.Forms.Label();
            this.treeCosts = new TalvoNix.UserInterface.TreeListEx();
            this.colCategory = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colAmount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ritxtAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tabpgQuote = new TalvoNix.UserInterface.TabPageEx();
            this.tlpQuoteTab = new System.Windows.Forms.TableLayoutPanel();
            this.grpAwardee = new System.Windows.Forms.GroupBox();
            this.tlpQuoteTabAwardee = new System.Windows.Forms.TableLayoutPanel();
            this.lblQuoteCompanyLabel = new System.Windows.Forms.Label();
            this.lblQuoteSummaryTotalValue = new System.Windows.Forms.Label();
            this.lblQuoteSummaryTotal = new System.Windows.Forms.Label();
            this.lblQuoteCompanyContact = new System.Windows.Forms.Label();
            this.lblQuotePhone = new System.Windows.Forms.Label();
            this.lblQuoteSummaryTaxesValue = new System.Windows.Forms.Label();
            this.lblQuoteSummaryUnitPrice = new System.Windows.Forms.Label();
            this.lblQuoteSummaryTaxes = new System.Windows.Forms.Label();
            this.lblQuoteSummaryConditionsValue = new System.Windows.Forms.Label();
            this.lblQuoteSummaryBond = new System.Windows.Forms.Label();
            this.lblQuoteSummaryConditions = new System.Windows.Forms.Label();
            this.lblQuoteCompany = new System.Windows.Forms.Label();
            this.lblQuoteContact = new System.Windows.Forms.Label();
            this.lblQuotePhoneNumber = new System.Windows.Forms.Label();
            this.lblQuoteSummaryUnitPriceValue = new System.Windows.Forms.Label();
            this.lblQuoteSummaryBondValue = new System.Windows.Forms.Label();
            this.grpAwardedCategory = new System.Windows.Forms.GroupBox();
            this.tlpQuoteTabAwardedCostCategory = new System.Windows.Forms.TableLayoutPanel();
            this.rbAwardProportionately = new System.Windows.Forms.RadioButton();
            this.lblAwardCategoryText = new System.Windows.Forms.Label();
            this.rbAwardUndefinedSubcontract = new System.Windows.Forms.RadioButton();
            this.rbAwardUndefined = new System.Windows.Forms.RadioButton();
            this.tabpgBillingRate = new TalvoNix.UserInterface.TabPageEx();
            this.tlpBillingRate = new System.Windows.Forms.TableLayoutPanel();
            this.lblBillingRateMarkupPercent = new System.Windows.Forms.Label();
            this.lblScale3 = new System.Windows.Forms.Label();
            this.lblScale2 = new System.Windows.Forms.Label();
            this.lblIndicatorMarkupPercent1 = new System.Windows.Forms.Label();
            this.lblIndicatorRate2 = new System.Windows.Forms.Label();
            this.lblIndicatorMarkup2 = new System.Windows.Forms.Label();
            this.lblIndicatorMarkupPercent2 = new System.Windows.Forms.Label();
            this.lblIndicatorMarkupPercent3 = new System.Windows.Forms.Label();
            this.lblIndicatorMarkup3 = new System.Windows.Forms.Label();
            this.lblIndicatorRate3 = new System.Windows.Forms.Label();
            this.lblBillingRateMarkup = new System.Windows.Forms.Label();
            this.lblBillingRate = new System.Windows.Forms.Label();
            this.lblChargeRate = new System.Windows.Forms.Label();
            this.txtBillingRateMarkupPercent1 = new TalvoNix.UserInterface.TextBoxEx();
            this.txtBillingRateMarkup1 = new TalvoNix.UserInterface.TextBoxEx();
            this.txtBillingRate1 = new TalvoNix.UserInterface.TextBoxEx();
            this.lblChargeRate1 = new System.Windows.Forms.Label();
            this.lblChargeRate2 = new System.Windows.Forms.Label();
            this.txtBillingRateMarkupPercent = new TalvoNix.UserInterface.TextBoxEx();
            this.txtBillingRate2 = new TalvoNix.UserInterface.TextBoxEx();
            this.txtBillingRateMarkup3 = new TalvoNix.UserInterface.TextBoxEx();
            this.txtBillingRateMarkupPercent2 = new TalvoNix.UserInterface.TextBoxEx();
            this.txtBillingRate3 = new TalvoNix.UserInterface.TextBoxEx();
            this.txtBillingRateMarkup2 = new TalvoNix.UserInterface.TextBoxEx();
            this.lblChargeRate3 = new System.Windows.Forms.Label();
            this.lblScale1 = new System.Windows.Forms.Label();
            this.lblIndicatorMarkup1 = new System.Windows.Forms.Label();
            this.lblIndicatorRate1 = new System.Windows.Forms.Label();
            this.richkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ritxtLocked = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ritxtPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ritxtIsPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.lblUm = new System.Windows.Forms.Label();
            this.lblCodeAsterisk = new System.Windows.Forms.Label();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.tlpTop = new System.Windows.Forms.TableLayoutPanel();
            this.lkupUnitOfMeasure = new TalvoNix.UserInterface.LookUpEditEx();
            this.tlpNavButtons = new System.Windows.Forms.TableLayoutPanel();
            this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.tabScales)).BeginInit();
            this.tabScales.SuspendLayout();
            this.grpTax.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.grpFuel.SuspendLayout();
            this.tlpChargeRateTabFuel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupFuelAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupFuelType.Properties)).BeginInit();
            this.grpWageFactors.SuspendLayout();
            this.tlpChargeRageTabBaseWageFactors.SuspendLayout();
            this.grpMaintLabor.SuspendLayout();
            this.tlpChargeRateTabMaintenanceLabor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUniqueMaintenanceLaborAssembly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupDefaultMaintenanceLaborAssembly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabResourceProperties)).BeginInit();
            this.tabResourceProperties.SuspendLayout();
            this.tabpgSetup.SuspendLayout();
            this.tlpSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupQuantityRollUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupResourceFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupGeographicArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupWageZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupOrganizationalCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCostDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCostCurve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupQuoteGroupTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).BeginInit();
            this.tabpgCosts.SuspendLayout();
            this.tlpChargeRateTab.SuspendLayout();
            this.tlpChargeRateTabRight.SuspendLayout();
            this.grpEquipPeriodTypes.SuspendLayout();
            this.tlpChargeRateTabNonHourlyRates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodType.Properties)).BeginInit();
            this.grpLaborNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ritxtAmount)).BeginInit();
            this.tabpgQuote.SuspendLayout();
            this.tlpQuoteTab.SuspendLayout();
            this.grpAwardee.SuspendLayout();
            this.tlpQuoteTabAwardee.SuspendLayout();
            this.grpAwardedCategory.SuspendLayout();
            this.tlpQuoteTabAwardedCostCategory.SuspendLayout();
            this.tabpgBillingRate.SuspendLayout();
            this.tlpBillingRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.richkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ritxtLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ritxtPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ritxtIsPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.tlpTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUnitOfMeasure.Properties)).BeginInit();
            this.tlpNavButtons.SuspendLayout();
            this.tlpForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtCode
            // 
            this.txtCode.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCode.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCode.CustomImage = null;
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.Name = "txtCode";
            // 
            // txtDescription
            // 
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
            // lblCode
            // 
            resources.ApplyResources(this.lblCode, "lblCode");
            this.lblCode.Name = "lblCode";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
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
            // tabScales
            // 
            resources.ApplyResources(this.tabScales, "tabScales");
            this.tabScales.Name = "tabScales";
            this.tabScales.SelectedTabPage = this.tabpgAllScales;
            this.tabScales.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabpgAllScales});
            // 
            // tabpgAllScales
            // 
            this.tabpgAllScales.Name = "tabpgAllScales";
            resources.ApplyResources(this.tabpgAllScales, "tabpgAllScales");
            // 
            // grpTax
            // 
            resources.ApplyResources(this.grpTax, "grpTax");
            this.grpTax.Controls.Add(this.tableLayoutPanel8);
            this.grpTax.Name = "grpTax";
            this.grpTax.TabStop = false;
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.lblTaxPct, 2, 1);
            this.tableLayoutPanel8.Controls.Add(this.txtUniqueSalesTaxRate, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.chkApplyStandardTax, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.lblUniqueSalesTaxRate, 0, 1);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // lblTaxPct
            // 
            resources.ApplyResources(this.lblTaxPct, "lblTaxPct");
            this.lblTaxPct.Name = "lblTaxPct";
            this.lblTaxPct.Tag = "standardtax";
            // 
            // txtUniqueSalesTaxRate
            // 
            this.txtUniqueSalesTaxRate.CustomBackColor = System.Drawing.Color.Empty;
            this.txtUniqueSalesTaxRate.CustomForeColor = System.Drawing.Color.Empty;
            this.txtUniqueSalesTaxRate.CustomImage = null;
            resources.ApplyResources(this.txtUniqueSalesTaxRate, "txtUniqueSalesTaxRate");
            this.txtUniqueSalesTaxRate.Name = "txtUniqueSalesTaxRate";
            this.txtUniqueSalesTaxRate.Tag = "standardtax";
            // 
            // chkApplyStandardTax
            // 
            resources.ApplyResources(this.chkApplyStandardTax, "chkApplyStandardTax");
            this.tableLayoutPanel8.SetColumnSpan(this.chkApplyStandardTax, 3);
            this.chkApplyStandardTax.Name = "chkApplyStandardTax";
            this.chkApplyStandardTax.Tag = "standardtax";
            // 
            // lblUniqueSalesTaxRate
            // 
            resources.ApplyResources(this.lblUniqueSalesTaxRate, "lblUniqueSalesTaxRate");
            this.lblUniqueSalesTaxRate.Name = "lblUniqueSalesTaxRate";
            this.lblUniqueSalesTaxRate.Tag = "standardtax";
            // 
            // grpFuel
            // 
            resources.ApplyResources(this.grpFuel, "grpFuel");
            this.grpFuel.Controls.Add(this.tlpChargeRateTabFuel);
            this.grpFuel.Name = "grpFuel";
            this.grpFuel.TabStop = false;
            // 
            // tlpChargeRateTabFuel
            // 
            resources.ApplyResources(this.tlpChargeRateTabFuel, "tlpChargeRateTabFuel");
            this.tlpChargeRateTabFuel.Controls.Add(this.lblFuelAccountDescription, 1, 3);
            this.tlpChargeRateTabFuel.Controls.Add(this.label11, 0, 3);
            this.tlpChargeRateTabFuel.Controls.Add(this.lblFuelConsumption, 0, 0);
            this.tlpChargeRateTabFuel.Controls.Add(this.lkupFuelAccount, 1, 2);
            this.tlpChargeRateTabFuel.Controls.Add(this.lkupFuelType, 0, 1);
            this.tlpChargeRateTabFuel.Controls.Add(this.txtGph, 2, 1);
            this.tlpChargeRateTabFuel.Controls.Add(this.label10, 0, 2);
            this.tlpChargeRateTabFuel.Controls.Add(this.lblGph, 3, 1);
            this.tlpChargeRateTabFuel.Controls.Add(this.lblConsumptionRate, 2, 0);
            this.tlpChargeRateTabFuel.Name = "tlpChargeRateTabFuel";
            // 
            // lblFuelAccountDescription
            // 
            this.lblFuelAccountDescription.AutoEllipsis = true;
            resources.ApplyResources(this.lblFuelAccountDescription, "lblFuelAccountDescription");
            this.tlpChargeRateTabFuel.SetColumnSpan(this.lblFuelAccountDescription, 3);
            this.lblFuelAccountDescription.Name = "lblFuelAccountDescription";
            this.lblFuelAccountDescription.Tag = "fuel";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.label11.Tag = "fuel";
            // 
            // lblFuelConsumption
            // 
            resources.ApplyResources(this.lblFuelConsumption, "lblFuelConsumption");
            this.tlpChargeRateTabFuel.SetColumnSpan(this.lblFuelConsumption, 2);
            this.lblFuelConsumption.Name = "lblFuelConsumption";
            this.lblFuelConsumption.Tag = "fuel";
            // 
            // lkupFuelAccount
            // 
            this.tlpChargeRateTabFuel.SetColumnSpan(this.lkupFuelAccount, 3);
            resources.ApplyResources(this.lkupFuelAccount, "lkupFuelAccount");
            this.lkupFuelAccount.Name = "lkupFuelAccount";
            this.lkupFuelAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupFuelAccount.Properties.Buttons"))))});
            this.lkupFuelAccount.Properties.NullText = resources.GetString("lkupFuelAccount.Properties.NullText");
            this.lkupFuelAccount.Properties.UseCtrlScroll = true;
            this.lkupFuelAccount.Tag = "fuel";
            // 
            // lkupFuelType
            // 
            this.tlpChargeRateTabFuel.SetColumnSpan(this.lkupFuelType, 2);
            resources.ApplyResources(this.lkupFuelType, "lkupFuelType");
            this.lkupFuelType.Name = "lkupFuelType";
            this.lkupFuelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupFuelType.Properties.Buttons"))))});
            this.lkupFuelType.Properties.NullText = resources.GetString("lkupFuelType.Properties.NullText");
            this.lkupFuelType.Properties.UseCtrlScroll = true;
            this.lkupFuelType.Tag = "fuel";
            // 
            // txtGph
            // 
            this.txtGph.CustomBackColor = System.Drawing.Color.Empty;
            this.txtGph.CustomForeColor = System.Drawing.Color.Empty;
            this.txtGph.CustomImage = null;
            resources.ApplyResources(this.txtGph, "txtGph");
            this.txtGph.Name = "txtGph";
            this.txtGph.Tag = "fuel";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.label10.Tag = "fuel";
            // 
            // lblGph
            // 
            resources.ApplyResources(this.lblGph, "lblGph");
            this.lblGph.Name = "lblGph";
            this.lblGph.Tag = "fuel";
            // 
            // lblConsumptionRate
            // 
            resources.ApplyResources(this.lblConsumptionRate, "lblConsumptionRate");
            this.tlpChargeRateTabFuel.SetColumnSpan(this.lblConsumptionRate, 2);
            this.lblConsumptionRate.Name = "lblConsumptionRate";
            this.lblConsumptionRate.Tag = "fuel";
            // 
            // grpWageFactors
            // 
            resources.ApplyResources(this.grpWageFactors, "grpWageFactors");
            this.grpWageFactors.Controls.Add(this.tlpChargeRageTabBaseWageFactors);
            this.grpWageFactors.Name = "grpWageFactors";
            this.grpWageFactors.TabStop = false;
            // 
            // tlpChargeRageTabBaseWageFactors
            // 
            resources.ApplyResources(this.tlpChargeRageTabBaseWageFactors, "tlpChargeRageTabBaseWageFactors");
            this.tlpChargeRageTabBaseWageFactors.Controls.Add(this.lblWageScaleFactorsInstructions, 0, 3);
            this.tlpChargeRageTabBaseWageFactors.Controls.Add(this.txtWageScale3Factor, 1, 2);
            this.tlpChargeRageTabBaseWageFactors.Controls.Add(this.lblScale3FactorLabel, 0, 2);
            this.tlpChargeRageTabBaseWageFactors.Controls.Add(this.chkIsUsingWageScaleFactors, 0, 0);
            this.tlpChargeRageTabBaseWageFactors.Controls.Add(this.lblScale3TimesBaseWage, 2, 2);
            this.tlpChargeRageTabBaseWageFactors.Controls.Add(this.lblScale2TimesBaseWage, 2, 1);
            this.tlpChargeRageTabBaseWageFactors.Controls.Add(this.lblScale2FactorLabel, 0, 1);
            this.tlpChargeRageTabBaseWageFactors.Controls.Add(this.txtWageScale2Factor, 1, 1);
            this.tlpChargeRageTabBaseWageFactors.Name = "tlpChargeRageTabBaseWageFactors";
            // 
            // lblWageScaleFactorsInstructions
            // 
            resources.ApplyResources(this.lblWageScaleFactorsInstructions, "lblWageScaleFactorsInstructions");
            this.tlpChargeRageTabBaseWageFactors.SetColumnSpan(this.lblWageScaleFactorsInstructions, 3);
            this.lblWageScaleFactorsInstructions.Name = "lblWageScaleFactorsInstructions";
            // 
            // txtWageScale3Factor
            // 
            this.txtWageScale3Factor.CustomBackColor = System.Drawing.Color.Empty;
            this.txtWageScale3Factor.CustomForeColor = System.Drawing.Color.Empty;
            this.txtWageScale3Factor.CustomImage = null;
            resources.ApplyResources(this.txtWageScale3Factor, "txtWageScale3Factor");
            this.txtWageScale3Factor.Name = "txtWageScale3Factor";
            // 
            // lblScale3FactorLabel
            // 
            resources.ApplyResources(this.lblScale3FactorLabel, "lblScale3FactorLabel");
            this.lblScale3FactorLabel.Name = "lblScale3FactorLabel";
            // 
            // chkIsUsingWageScaleFactors
            // 
            resources.ApplyResources(this.chkIsUsingWageScaleFactors, "chkIsUsingWageScaleFactors");
            this.tlpChargeRageTabBaseWageFactors.SetColumnSpan(this.chkIsUsingWageScaleFactors, 3);
            this.chkIsUsingWageScaleFactors.Name = "chkIsUsingWageScaleFactors";
            // 
            // lblScale3TimesBaseWage
            // 
            resources.ApplyResources(this.lblScale3TimesBaseWage, "lblScale3TimesBaseWage");
            this.lblScale3TimesBaseWage.Name = "lblScale3TimesBaseWage";
            // 
            // lblScale2TimesBaseWage
            // 
            resources.ApplyResources(this.lblScale2TimesBaseWage, "lblScale2TimesBaseWage");
            this.lblScale2TimesBaseWage.Name = "lblScale2TimesBaseWage";
            // 
            // lblScale2FactorLabel
            // 
            resources.ApplyResources(this.lblScale2FactorLabel, "lblScale2FactorLabel");
            this.lblScale2FactorLabel.Name = "lblScale2FactorLabel";
            // 
            // txtWageScale2Factor
            // 
            this.txtWageScale2Factor.CustomBackColor = System.Drawing.Color.Empty;
            this.txtWageScale2Factor.CustomForeColor = System.Drawing.Color.Empty;
            this.txtWageScale2Factor.CustomImage = null;
            resources.ApplyResources(this.txtWageScale2Factor, "txtWageScale2Factor");
            this.txtWageScale2Factor.Name = "txtWageScale2Factor";
            // 
            // grpMaintLabor
            // 
            resources.ApplyResources(this.grpMaintLabor, "grpMaintLabor");
            this.grpMaintLabor.Controls.Add(this.tlpChargeRateTabMaintenanceLabor);
            this.grpMaintLabor.Name = "grpMaintLabor";
            this.grpMaintLabor.TabStop = false;
            this.grpMaintLabor.Tag = "maint-labor";
            // 
            // tlpChargeRateTabMaintenanceLabor
            // 
            resources.ApplyResources(this.tlpChargeRateTabMaintenanceLabor, "tlpChargeRateTabMaintenanceLabor");
            this.tlpChargeRateTabMaintenanceLabor.Controls.Add(this.lkupUniqueMaintenanceLaborAssembly, 2, 3);
            this.tlpChargeRateTabMaintenanceLabor.Controls.Add(this.lkupDefaultMaintenanceLaborAssembly, 2, 2);
            this.tlpChargeRateTabMaintenanceLabor.Controls.Add(this.rbUseJobDefaultMaintLaborAssembly, 0, 2);
            this.tlpChargeRateTabMaintenanceLabor.Controls.Add(this.rbUseUniqueMaintLaborAssembly, 0, 3);
            this.tlpChargeRateTabMaintenanceLabor.Controls.Add(this.chkAutoCalcMaintLabor, 0, 0);
            this.tlpChargeRateTabMaintenanceLabor.Controls.Add(this.label5, 0, 1);
            this.tlpChargeRateTabMaintenanceLabor.Controls.Add(this.label7, 0, 4);
            this.tlpChargeRateTabMaintenanceLabor.Controls.Add(this.txtMaintManHourFactor, 2, 4);
            this.tlpChargeRateTabMaintenanceLabor.Name = "tlpChargeRateTabMaintenanceLabor";
            // 
            // lkupUniqueMaintenanceLaborAssembly
            // 
            resources.ApplyResources(this.lkupUniqueMaintenanceLaborAssembly, "lkupUniqueMaintenanceLaborAssembly");
            this.lkupUniqueMaintenanceLaborAssembly.Name = "lkupUniqueMaintenanceLaborAssembly";
            this.lkupUniqueMaintenanceLaborAssembly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUniqueMaintenanceLaborAssembly.Properties.Buttons"))))});
            this.lkupUniqueMaintenanceLaborAssembly.Properties.PopupWidth = 184;
            this.lkupUniqueMaintenanceLaborAssembly.Properties.UseCtrlScroll = true;
            // 
            // lkupDefaultMaintenanceLaborAssembly
            // 
            resources.ApplyResources(this.lkupDefaultMaintenanceLaborAssembly, "lkupDefaultMaintenanceLaborAssembly");
            this.lkupDefaultMaintenanceLaborAssembly.Name = "lkupDefaultMaintenanceLaborAssembly";
            this.lkupDefaultMaintenanceLaborAssembly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupDefaultMaintenanceLaborAssembly.Properties.Buttons"))))});
            this.lkupDefaultMaintenanceLaborAssembly.Properties.PopupWidth = 184;
            this.lkupDefaultMaintenanceLaborAssembly.Properties.UseCtrlScroll = true;
            // 
            // rbUseJobDefaultMaintLaborAssembly
            // 
            resources.ApplyResources(this.rbUseJobDefaultMaintLaborAssembly, "rbUseJobDefaultMaintLaborAssembly");
            this.rbUseJobDefaultMaintLaborAssembly.Checked = true;
            this.tlpChargeRateTabMaintenanceLabor.SetColumnSpan(this.rbUseJobDefaultMaintLaborAssembly, 2);
            this.rbUseJobDefaultMaintLaborAssembly.Name = "rbUseJobDefaultMaintLaborAssembly";
            this.rbUseJobDefaultMaintLaborAssembly.TabStop = true;
            this.rbUseJobDefaultMaintLaborAssembly.UseVisualStyleBackColor = false;
            // 
            // rbUseUniqueMaintLaborAssembly
            // 
            resources.ApplyResources(this.rbUseUniqueMaintLaborAssembly, "rbUseUniqueMaintLaborAssembly");
            this.tlpChargeRateTabMaintenanceLabor.SetColumnSpan(this.rbUseUniqueMaintLaborAssembly, 2);
            this.rbUseUniqueMaintLaborAssembly.Name = "rbUseUniqueMaintLaborAssembly";
            this.rbUseUniqueMaintLaborAssembly.UseVisualStyleBackColor = false;
            // 
            // chkAutoCalcMaintLabor
            // 
            resources.ApplyResources(this.chkAutoCalcMaintLabor, "chkAutoCalcMaintLabor");
            this.tlpChargeRateTabMaintenanceLabor.SetColumnSpan(this.chkAutoCalcMaintLabor, 3);
            this.chkAutoCalcMaintLabor.Name = "chkAutoCalcMaintLabor";
            this.chkAutoCalcMaintLabor.UseVisualStyleBackColor = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.tlpChargeRateTabMaintenanceLabor.SetColumnSpan(this.label5, 3);
            this.label5.Name = "label5";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.tlpChargeRateTabMaintenanceLabor.SetColumnSpan(this.label7, 2);
            this.label7.Name = "label7";
            // 
            // txtMaintManHourFactor
            // 
            this.txtMaintManHourFactor.CustomBackColor = System.Drawing.Color.Empty;
            this.txtMaintManHourFactor.CustomForeColor = System.Drawing.Color.Empty;
            this.txtMaintManHourFactor.CustomImage = null;
            resources.ApplyResources(this.txtMaintManHourFactor, "txtMaintManHourFactor");
            this.txtMaintManHourFactor.Name = "txtMaintManHourFactor";
            // 
            // lblUtilizedPeriods
            // 
            resources.ApplyResources(this.lblUtilizedPeriods, "lblUtilizedPeriods");
            this.lblUtilizedPeriods.Name = "lblUtilizedPeriods";
            this.lblUtilizedPeriods.Tag = "equip";
            // 
            // lblUtilizedCount
            // 
            resources.ApplyResources(this.lblUtilizedCount, "lblUtilizedCount");
            this.lblUtilizedCount.Name = "lblUtilizedCount";
            this.lblUtilizedCount.Tag = "equip";
            // 
            // lblUtilizedPeriodsTitle
            // 
            resources.ApplyResources(this.lblUtilizedPeriodsTitle, "lblUtilizedPeriodsTitle");
            this.lblUtilizedPeriodsTitle.Name = "lblUtilizedPeriodsTitle";
            this.lblUtilizedPeriodsTitle.Tag = "equip";
            // 
            // lblUtilizationCountTitle
            // 
            resources.ApplyResources(this.lblUtilizationCountTitle, "lblUtilizationCountTitle");
            this.lblUtilizationCountTitle.Name = "lblUtilizationCountTitle";
            this.lblUtilizationCountTitle.Tag = "equip";
            // 
            // lblPeriodTitle
            // 
            resources.ApplyResources(this.lblPeriodTitle, "lblPeriodTitle");
            this.lblPeriodTitle.Name = "lblPeriodTitle";
            this.lblPeriodTitle.Tag = "equip";
            // 
            // txtHoursPerPeriod
            // 
            this.txtHoursPerPeriod.CustomBackColor = System.Drawing.Color.Empty;
            this.txtHoursPerPeriod.CustomForeColor = System.Drawing.Color.Empty;
            this.txtHoursPerPeriod.CustomImage = null;
            resources.ApplyResources(this.txtHoursPerPeriod, "txtHoursPerPeriod");
            this.txtHoursPerPeriod.Name = "txtHoursPerPeriod";
            this.txtHoursPerPeriod.Tag = "equip";
            // 
            // lblHoursPerPeriod
            // 
            resources.ApplyResources(this.lblHoursPerPeriod, "lblHoursPerPeriod");
            this.lblHoursPerPeriod.Name = "lblHoursPerPeriod";
            this.lblHoursPerPeriod.Tag = "equip";
            // 
            // txtAmountPerPeriod
            // 
            this.txtAmountPerPeriod.CustomBackColor = System.Drawing.Color.Empty;
            this.txtAmountPerPeriod.CustomForeColor = System.Drawing.Color.Empty;
            this.txtAmountPerPeriod.CustomImage = null;
            resources.ApplyResources(this.txtAmountPerPeriod, "txtAmountPerPeriod");
            this.txtAmountPerPeriod.Name = "txtAmountPerPeriod";
            this.txtAmountPerPeriod.Tag = "equip";
            // 
            // lblAmountPerPeriod
            // 
            resources.ApplyResources(this.lblAmountPerPeriod, "lblAmountPerPeriod");
            this.lblAmountPerPeriod.Name = "lblAmountPerPeriod";
            this.lblAmountPerPeriod.Tag = "equip";
            // 
            // tabResourceProperties
            // 
            resources.ApplyResources(this.tabResourceProperties, "tabResourceProperties");
            this.tabResourceProperties.Images = this.imageListTabs;
            this.tabResourceProperties.Name = "tabResourceProperties";
            this.tabResourceProperties.SelectedTabPage = this.tabpgSetup;
            this.tabResourceProperties.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabpgSetup,
            this.tabpgCosts,
            this.tabpgQuote,
            this.tabpgBillingRate});
            // 
            // imageListTabs
            // 
            this.imageListTabs.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageListTabs, "imageListTabs");
            this.imageListTabs.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // tabpgSetup
            // 
            resources.ApplyResources(this.tabpgSetup, "tabpgSetup");
            this.tabpgSetup.Controls.Add(this.tlpSetup);
            this.tabpgSetup.Name = "tabpgSetup";
            // 
            // tlpSetup
            // 
            resources.ApplyResources(this.tlpSetup, "tlpSetup");
            this.tlpSetup.Controls.Add(this.lkupQuantityRollUp, 1, 13);
            this.tlpSetup.Controls.Add(this.lblQuantityRollUp, 0, 13);
            this.tlpSetup.Controls.Add(this.label2, 0, 0);
            this.tlpSetup.Controls.Add(this.lblNotes, 2, 10);
            this.tlpSetup.Controls.Add(this.label3, 0, 1);
            this.tlpSetup.Controls.Add(this.txtUserField10, 3, 9);
            this.tlpSetup.Controls.Add(this.lblUserField10, 2, 9);
            this.tlpSetup.Controls.Add(this.txtUserField9, 3, 8);
            this.tlpSetup.Controls.Add(this.txtUserField8, 3, 7);
            this.tlpSetup.Controls.Add(this.lblUserField9, 2, 8);
            this.tlpSetup.Controls.Add(this.txtUserField7, 3, 6);
            this.tlpSetup.Controls.Add(this.txtUserField6, 3, 5);
            this.tlpSetup.Controls.Add(this.lblUserField8, 2, 7);
            this.tlpSetup.Controls.Add(this.txtUserField5, 3, 4);
            this.tlpSetup.Controls.Add(this.label4, 0, 2);
            this.tlpSetup.Controls.Add(this.lblUserField7, 2, 6);
            this.tlpSetup.Controls.Add(this.lblCategory, 0, 3);
            this.tlpSetup.Controls.Add(this.lblUserField6, 2, 5);
            this.tlpSetup.Controls.Add(this.lblAccountLabel, 0, 4);
            this.tlpSetup.Controls.Add(this.lblUserField5, 2, 4);
            this.tlpSetup.Controls.Add(this.lblCostDriverLabel, 0, 5);
            this.tlpSetup.Controls.Add(this.lblUserField4, 2, 3);
            this.tlpSetup.Controls.Add(this.lblCostCurveLabel, 0, 6);
            this.tlpSetup.Controls.Add(this.lblUserField3, 2, 2);
            this.tlpSetup.Controls.Add(this.label6, 0, 7);
            this.tlpSetup.Controls.Add(this.lblUserField2, 2, 1);
            this.tlpSetup.Controls.Add(this.label9, 0, 8);
            this.tlpSetup.Controls.Add(this.txtUserField4, 3, 3);
            this.tlpSetup.Controls.Add(this.label8, 0, 9);
            this.tlpSetup.Controls.Add(this.txtUserField3, 3, 2);
            this.tlpSetup.Controls.Add(this.lblQuoteGroupTag, 0, 10);
            this.tlpSetup.Controls.Add(this.txtUserField2, 3, 1);
            this.tlpSetup.Controls.Add(this.lblMinorityPercent, 0, 11);
            this.tlpSetup.Controls.Add(this.txtUserField1, 3, 0);
            this.tlpSetup.Controls.Add(this.lblDefaultWastePercent, 0, 12);
            this.tlpSetup.Controls.Add(this.lkupResourceFile, 1, 0);
            this.tlpSetup.Controls.Add(this.lkupGeographicArea, 1, 1);
            this.tlpSetup.Controls.Add(this.lkupWageZone, 1, 2);
            this.tlpSetup.Controls.Add(this.lkupOrganizationalCategory, 1, 3);
            this.tlpSetup.Controls.Add(this.lkupAccount, 1, 4);
            this.tlpSetup.Controls.Add(this.lblUserField1, 2, 0);
            this.tlpSetup.Controls.Add(this.lkupCostDriver, 1, 5);
            this.tlpSetup.Controls.Add(this.lkupCostCurve, 1, 6);
            this.tlpSetup.Controls.Add(this.lkupTag1, 1, 7);
            this.tlpSetup.Controls.Add(this.lkupTag2, 1, 8);
            this.tlpSetup.Controls.Add(this.lkupTag3, 1, 9);
            this.tlpSetup.Controls.Add(this.lkupQuoteGroupTag, 1, 10);
            this.tlpSetup.Controls.Add(this.txtMinorityPercent, 1, 11);
            this.tlpSetup.Controls.Add(this.txtDefaultWastePercent, 1, 12);
            this.tlpSetup.Controls.Add(this.txtNotes, 2, 11);
            this.tlpSetup.Controls.Add(this.lblCurrency, 0, 16);
            this.tlpSetup.Controls.Add(this.lkupCurrency, 1, 16);
            this.tlpSetup.Controls.Add(this.lblDefaultQuantity, 0, 15);
            this.tlpSetup.Controls.Add(this.lblDefaultProductivityFactor, 0, 14);
            this.tlpSetup.Controls.Add(this.txtDefaultQuantity, 1, 15);
            this.tlpSetup.Controls.Add(this.txtDefaultProductivityFactor, 1, 14);
            this.tlpSetup.Controls.Add(this.lblLastChangedOnTitle, 2, 14);
            this.tlpSetup.Controls.Add(this.lblLastChangedOn, 3, 14);
            this.tlpSetup.Controls.Add(this.lblLastChangedByTitle, 2, 15);
            this.tlpSetup.Controls.Add(this.lblLastChangedBy, 3, 15);
            this.tlpSetup.Name = "tlpSetup";
            // 
            // lkupQuantityRollUp
            // 
            resources.ApplyResources(this.lkupQuantityRollUp, "lkupQuantityRollUp");
            this.lkupQuantityRollUp.Name = "lkupQuantityRollUp";
            this.lkupQuantityRollUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupQuantityRollUp.Properties.Buttons"))))});
            this.lkupQuantityRollUp.Properties.PopupWidth = 184;
            this.lkupQuantityRollUp.Properties.UseCtrlScroll = true;
            // 
            // lblQuantityRollUp
            // 
            resources.ApplyResources(this.lblQuantityRollUp, "lblQuantityRollUp");
            this.lblQuantityRollUp.Name = "lblQuantityRollUp";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblNotes
            // 
            resources.ApplyResources(this.lblNotes, "lblNotes");
            this.lblNotes.Name = "lblNotes";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtUserField10
            // 
            resources.ApplyResources(this.txtUserField10, "txtUserField10");
            this.txtUserField10.Name = "txtUserField10";
            // 
            // lblUserField10
            // 
            resources.ApplyResources(this.lblUserField10, "lblUserField10");
            this.lblUserField10.Name = "lblUserField10";
            // 
            // txtUserField9
            // 
            resources.ApplyResources(this.txtUserField9, "txtUserField9");
            this.txtUserField9.Name = "txtUserField9";
            // 
            // txtUserField8
            // 
            resources.ApplyResources(this.txtUserField8, "txtUserField8");
            this.txtUserField8.Name = "txtUserField8";
            // 
            // lblUserField9
            // 
            resources.ApplyResources(this.lblUserField9, "lblUserField9");
            this.lblUserField9.Name = "lblUserField9";
            // 
            // txtUserField7
            // 
            resources.ApplyResources(this.txtUserField7, "txtUserField7");
            this.txtUserField7.Name = "txtUserField7";
            // 
            // txtUserField6
            // 
            resources.ApplyResources(this.txtUserField6, "txtUserField6");
            this.txtUserField6.Name = "txtUserField6";
            // 
            // lblUserField8
            // 
            resources.ApplyResources(this.lblUserField8, "lblUserField8");
            this.lblUserField8.Name = "lblUserField8";
            // 
            // txtUserField5
            // 
            resources.ApplyResources(this.txtUserField5, "txtUserField5");
            this.txtUserField5.Name = "txtUserField5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblUserField7
            // 
            resources.ApplyResources(this.lblUserField7, "lblUserField7");
            this.lblUserField7.Name = "lblUserField7";
            // 
            // lblCategory
            // 
            resources.ApplyResources(this.lblCategory, "lblCategory");
            this.lblCategory.Name = "lblCategory";
            // 
            // lblUserField6
            // 
            resources.ApplyResources(this.lblUserField6, "lblUserField6");
            this.lblUserField6.Name = "lblUserField6";
            // 
            // lblAccountLabel
            // 
            resources.ApplyResources(this.lblAccountLabel, "lblAccountLabel");
            this.lblAccountLabel.Name = "lblAccountLabel";
            // 
            // lblUserField5
            // 
            resources.ApplyResources(this.lblUserField5, "lblUserField5");
            this.lblUserField5.Name = "lblUserField5";
            // 
            // lblCostDriverLabel
            // 
            resources.ApplyResources(this.lblCostDriverLabel, "lblCostDriverLabel");
            this.lblCostDriverLabel.Name = "lblCostDriverLabel";
            // 
            // lblUserField4
            // 
            resources.ApplyResources(this.lblUserField4, "lblUserField4");
            this.lblUserField4.Name = "lblUserField4";
            // 
            // lblCostCurveLabel
            // 
            resources.ApplyResources(this.lblCostCurveLabel, "lblCostCurveLabel");
            this.lblCostCurveLabel.Name = "lblCostCurveLabel";
            // 
            // lblUserField3
            // 
            resources.ApplyResources(this.lblUserField3, "lblUserField3");
            this.lblUserField3.Name = "lblUserField3";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lblUserField2
            // 
            resources.ApplyResources(this.lblUserField2, "lblUserField2");
            this.lblUserField2.Name = "lblUserField2";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txtUserField4
            // 
            resources.ApplyResources(this.txtUserField4, "txtUserField4");
            this.txtUserField4.Name = "txtUserField4";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txtUserField3
            // 
            resources.ApplyResources(this.txtUserField3, "txtUserField3");
            this.txtUserField3.Name = "txtUserField3";
            // 
            // lblQuoteGroupTag
            // 
            resources.ApplyResources(this.lblQuoteGroupTag, "lblQuoteGroupTag");
            this.lblQuoteGroupTag.Name = "lblQuoteGroupTag";
            // 
            // txtUserField2
            // 
            resources.ApplyResources(this.txtUserField2, "txtUserField2");
            this.txtUserField2.Name = "txtUserField2";
            // 
            // lblMinorityPercent
            // 
            resources.ApplyResources(this.lblMinorityPercent, "lblMinorityPercent");
            this.lblMinorityPercent.Name = "lblMinorityPercent";
            // 
            // txtUserField1
            // 
            resources.ApplyResources(this.txtUserField1, "txtUserField1");
            this.txtUserField1.Name = "txtUserField1";
            // 
            // lblDefaultWastePercent
            // 
            resources.ApplyResources(this.lblDefaultWastePercent, "lblDefaultWastePercent");
            this.lblDefaultWastePercent.Name = "lblDefaultWastePercent";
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
            // lkupGeographicArea
            // 
            resources.ApplyResources(this.lkupGeographicArea, "lkupGeographicArea");
            this.lkupGeographicArea.Name = "lkupGeographicArea";
            this.lkupGeographicArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupGeographicArea.Properties.Buttons"))))});
            this.lkupGeographicArea.Properties.PopupWidth = 184;
            this.lkupGeographicArea.Properties.UseCtrlScroll = true;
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
            // lkupOrganizationalCategory
            // 
            resources.ApplyResources(this.lkupOrganizationalCategory, "lkupOrganizationalCategory");
            this.lkupOrganizationalCategory.Name = "lkupOrganizationalCategory";
            this.lkupOrganizationalCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupOrganizationalCategory.Properties.Buttons"))))});
            this.lkupOrganizationalCategory.Properties.PopupWidth = 184;
            this.lkupOrganizationalCategory.Properties.UseCtrlScroll = true;
            // 
            // lkupAccount
            // 
            resources.ApplyResources(this.lkupAccount, "lkupAccount");
            this.lkupAccount.Name = "lkupAccount";
            this.lkupAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupAccount.Properties.Buttons"))))});
            this.lkupAccount.Properties.PopupWidth = 184;
            this.lkupAccount.Properties.UseCtrlScroll = true;
            // 
            // lblUserField1
            // 
            resources.ApplyResources(this.lblUserField1, "lblUserField1");
            this.lblUserField1.Name = "lblUserField1";
            // 
            // lkupCostDriver
            // 
            resources.ApplyResources(this.lkupCostDriver, "lkupCostDriver");
            this.lkupCostDriver.Name = "lkupCostDriver";
            this.lkupCostDriver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupCostDriver.Properties.Buttons"))))});
            this.lkupCostDriver.Properties.PopupWidth = 184;
            this.lkupCostDriver.Properties.UseCtrlScroll = true;
            // 
            // lkupCostCurve
            // 
            resources.ApplyResources(this.lkupCostCurve, "lkupCostCurve");
            this.lkupCostCurve.Name = "lkupCostCurve";
            this.lkupCostCurve.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupCostCurve.Properties.Buttons"))))});
            this.lkupCostCurve.Properties.PopupWidth = 184;
            this.lkupCostCurve.Properties.UseCtrlScroll = true;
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
            // lkupTag3
            // 
            resources.ApplyResources(this.lkupTag3, "lkupTag3");
            this.lkupTag3.Name = "lkupTag3";
            this.lkupTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag3.Properties.Buttons"))))});
            this.lkupTag3.Properties.PopupWidth = 184;
            this.lkupTag3.Properties.UseCtrlScroll = true;
            // 
            // lkupQuoteGroupTag
            // 
            resources.ApplyResources(this.lkupQuoteGroupTag, "lkupQuoteGroupTag");
            this.lkupQuoteGroupTag.Name = "lkupQuoteGroupTag";
            this.lkupQuoteGroupTag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupQuoteGroupTag.Properties.Buttons"))))});
            this.lkupQuoteGroupTag.Properties.PopupWidth = 184;
            this.lkupQuoteGroupTag.Properties.UseCtrlScroll = true;
            // 
            // txtMinorityPercent
            // 
            this.txtMinorityPercent.CustomBackColor = System.Drawing.Color.Empty;
            this.txtMinorityPercent.CustomForeColor = System.Drawing.Color.Empty;
            this.txtMinorityPercent.CustomImage = null;
            resources.ApplyResources(this.txtMinorityPercent, "txtMinorityPercent");
            this.txtMinorityPercent.Name = "txtMinorityPercent";
            // 
            // txtDefaultWastePercent
            // 
            this.txtDefaultWastePercent.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDefaultWastePercent.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDefaultWastePercent.CustomImage = null;
            resources.ApplyResources(this.txtDefaultWastePercent, "txtDefaultWastePercent");
            this.txtDefaultWastePercent.Name = "txtDefaultWastePercent";
            // 
            // txtNotes
            // 
            this.tlpSetup.SetColumnSpan(this.txtNotes, 2);
            this.txtNotes.CustomBackColor = System.Drawing.Color.Empty;
            this.txtNotes.CustomForeColor = System.Drawing.Color.Empty;
            this.txtNotes.CustomImage = null;
            resources.ApplyResources(this.txtNotes, "txtNotes");
            this.txtNotes.Name = "txtNotes";
            this.tlpSetup.SetRowSpan(this.txtNotes, 3);
            // 
            // lblCurrency
            // 
            resources.ApplyResources(this.lblCurrency, "lblCurrency");
            this.lblCurrency.Name = "lblCurrency";
            // 
            // lkupCurrency
            // 
            resources.ApplyResources(this.lkupCurrency, "lkupCurrency");
            this.lkupCurrency.Name = "lkupCurrency";
            this.lkupCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupCurrency.Properties.Buttons"))))});
            this.lkupCurrency.Properties.PopupWidth = 184;
            this.lkupCurrency.Properties.UseCtrlScroll = true;
            // 
            // lblDefaultQuantity
            // 
            resources.ApplyResources(this.lblDefaultQuantity, "lblDefaultQuantity");
            this.lblDefaultQuantity.Name = "lblDefaultQuantity";
            // 
            // lblDefaultProductivityFactor
            // 
            resources.ApplyResources(this.lblDefaultProductivityFactor, "lblDefaultProductivityFactor");
            this.lblDefaultProductivityFactor.Name = "lblDefaultProductivityFactor";
            // 
            // txtDefaultQuantity
            // 
            this.txtDefaultQuantity.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDefaultQuantity.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDefaultQuantity.CustomImage = null;
            resources.ApplyResources(this.txtDefaultQuantity, "txtDefaultQuantity");
            this.txtDefaultQuantity.Name = "txtDefaultQuantity";
            // 
            // txtDefaultProductivityFactor
            // 
            this.txtDefaultProductivityFactor.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDefaultProductivityFactor.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDefaultProductivityFactor.CustomImage = null;
            resources.ApplyResources(this.txtDefaultProductivityFactor, "txtDefaultProductivityFactor");
            this.txtDefaultProductivityFactor.Name = "txtDefaultProductivityFactor";
            // 
            // lblLastChangedOnTitle
            // 
            resources.ApplyResources(this.lblLastChangedOnTitle, "lblLastChangedOnTitle");
            this.lblLastChangedOnTitle.Name = "lblLastChangedOnTitle";
            // 
            // lblLastChangedOn
            // 
            resources.ApplyResources(this.lblLastChangedOn, "lblLastChangedOn");
            this.lblLastChangedOn.Name = "lblLastChangedOn";
            // 
            // lblLastChangedByTitle
            // 
            resources.ApplyResources(this.lblLastChangedByTitle, "lblLastChangedByTitle");
            this.lblLastChangedByTitle.Name = "lblLastChangedByTitle";
            // 
            // lblLastChangedBy
            // 
            resources.ApplyResources(this.lblLastChangedBy, "lblLastChangedBy");
            this.lblLastChangedBy.Name = "lblLastChangedBy";
            // 
            // tabpgCosts
            // 
            resources.ApplyResources(this.tabpgCosts, "tabpgCosts");
            this.tabpgCosts.Controls.Add(this.tlpChargeRateTab);
            this.tabpgCosts.Name = "tabpgCosts";
            // 
            // tlpChargeRateTab
            // 
            resources.ApplyResources(this.tlpChargeRateTab, "tlpChargeRateTab");
            this.tlpChargeRateTab.Controls.Add(this.tlpChargeRateTabRight, 1, 0);
            this.tlpChargeRateTab.Controls.Add(this.tabScales, 0, 0);
            this.tlpChargeRateTab.Controls.Add(this.treeCosts, 0, 1);
            this.tlpChargeRateTab.Name = "tlpChargeRateTab";
            // 
            // tlpChargeRateTabRight
            // 
            resources.ApplyResources(this.tlpChargeRateTabRight, "tlpChargeRateTabRight");
            this.tlpChargeRateTabRight.Controls.Add(this.grpWageFactors, 0, 1);
            this.tlpChargeRateTabRight.Controls.Add(this.grpEquipPeriodTypes, 0, 5);
            this.tlpChargeRateTabRight.Controls.Add(this.grpMaintLabor, 0, 4);
            this.tlpChargeRateTabRight.Controls.Add(this.grpTax, 0, 3);
            this.tlpChargeRateTabRight.Controls.Add(this.grpFuel, 0, 2);
            this.tlpChargeRateTabRight.Controls.Add(this.grpLaborNotes, 0, 0);
            this.tlpChargeRateTabRight.Name = "tlpChargeRateTabRight";
            this.tlpChargeRateTab.SetRowSpan(this.tlpChargeRateTabRight, 2);
            // 
            // grpEquipPeriodTypes
            // 
            resources.ApplyResources(this.grpEquipPeriodTypes, "grpEquipPeriodTypes");
            this.grpEquipPeriodTypes.Controls.Add(this.tlpChargeRateTabNonHourlyRates);
            this.grpEquipPeriodTypes.Name = "grpEquipPeriodTypes";
            this.grpEquipPeriodTypes.TabStop = false;
            this.grpEquipPeriodTypes.Tag = "equip";
            // 
            // tlpChargeRateTabNonHourlyRates
            // 
            resources.ApplyResources(this.tlpChargeRateTabNonHourlyRates, "tlpChargeRateTabNonHourlyRates");
            this.tlpChargeRateTabNonHourlyRates.Controls.Add(this.chkIsNonHourlyPeriodEnabled, 0, 0);
            this.tlpChargeRateTabNonHourlyRates.Controls.Add(this.lblUtilizedPeriods, 1, 6);
            this.tlpChargeRateTabNonHourlyRates.Controls.Add(this.lblUtilizedCount, 1, 5);
            this.tlpChargeRateTabNonHourlyRates.Controls.Add(this.txtHoursPerPeriod, 1, 4);
            this.tlpChargeRateTabNonHourlyRates.Controls.Add(this.lblHoursPerPeriod, 0, 4);
            this.tlpChargeRateTabNonHourlyRates.Controls.Add(this.lblUtilizationCountTitle, 0, 5);
            this.tlpChargeRateTabNonHourlyRates.Controls.Add(this.lblUtilizedPeriodsTitle, 0, 6);
            this.tlpChargeRateTabNonHourlyRates.Controls.Add(this.txtAmountPerPeriod, 1, 3);
            this.tlpChargeRateTabNonHourlyRates.Controls.Add(this.lblAmountPerPeriod, 0, 3);
            this.tlpChargeRateTabNonHourlyRates.Controls.Add(this.lblPeriodTitle, 0, 2);
            this.tlpChargeRateTabNonHourlyRates.Controls.Add(this.cmbPeriodType, 1, 2);
            this.tlpChargeRateTabNonHourlyRates.Name = "tlpChargeRateTabNonHourlyRates";
            // 
            // chkIsNonHourlyPeriodEnabled
            // 
            resources.ApplyResources(this.chkIsNonHourlyPeriodEnabled, "chkIsNonHourlyPeriodEnabled");
            this.tlpChargeRateTabNonHourlyRates.SetColumnSpan(this.chkIsNonHourlyPeriodEnabled, 2);
            this.chkIsNonHourlyPeriodEnabled.Name = "chkIsNonHourlyPeriodEnabled";
            this.tlpChargeRateTabNonHourlyRates.SetRowSpan(this.chkIsNonHourlyPeriodEnabled, 2);
            this.chkIsNonHourlyPeriodEnabled.Tag = "equip";
            // 
            // cmbPeriodType
            // 
            resources.ApplyResources(this.cmbPeriodType, "cmbPeriodType");
            this.cmbPeriodType.Name = "cmbPeriodType";
            this.cmbPeriodType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPeriodType.Properties.Buttons"))))});
            this.cmbPeriodType.Tag = "equip";
            // 
            // grpLaborNotes
            // 
            resources.ApplyResources(this.grpLaborNotes, "grpLaborNotes");
            this.grpLaborNotes.Controls.Add(this.lblLaborNotes);
            this.grpLaborNotes.Name = "grpLaborNotes";
            this.grpLaborNotes.TabStop = false;
            // 
            // lblLaborNotes
            // 
            resources.ApplyResources(this.lblLaborNotes, "lblLaborNotes");
            this.lblLaborNotes.Name = "lblLaborNotes";
            // 
            // treeCosts
            // 
            this.treeCosts.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCategory,
            this.colAmount});
            this.treeCosts.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.treeCosts, "treeCosts");
            this.treeCosts.ExpandedNodeKeys = ((System.Collections.ArrayList)(resources.GetObject("treeCosts.ExpandedNodeKeys")));
            this.treeCosts.Name = "treeCosts";
            this.treeCosts.OptionsView.AutoWidth = false;
            // 
            // colCategory
            // 
            resources.ApplyResources(this.colCategory, "colCategory");
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.ReadOnly = true;
            // 
            // colAmount
            // 
            resources.ApplyResources(this.colAmount, "colAmount");
            this.colAmount.ColumnEdit = this.ritxtAmount;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            // 
            // ritxtAmount
            // 
            this.ritxtAmount.AllowFocused = false;
            resources.ApplyResources(this.ritxtAmount, "ritxtAmount");
            this.ritxtAmount.Name = "ritxtAmount";
            // 
            // tabpgQuote
            // 
            resources.ApplyResources(this.tabpgQuote, "tabpgQuote");
            this.tabpgQuote.Controls.Add(this.tlpQuoteTab);
            this.tabpgQuote.Name = "tabpgQuote";
            // 
            // tlpQuoteTab
            // 
            resources.ApplyResources(this.tlpQuoteTab, "tlpQuoteTab");
            this.tlpQuoteTab.Controls.Add(this.grpAwardee, 0, 0);
            this.tlpQuoteTab.Controls.Add(this.grpAwardedCategory, 0, 1);
            this.tlpQuoteTab.Name = "tlpQuoteTab";
            // 
            // grpAwardee
            // 
            resources.ApplyResources(this.grpAwardee, "grpAwardee");
            this.grpAwardee.Controls.Add(this.tlpQuoteTabAwardee);
            this.grpAwardee.Name = "grpAwardee";
            this.grpAwardee.TabStop = false;
            // 
            // tlpQuoteTabAwardee
            // 
            resources.ApplyResources(this.tlpQuoteTabAwardee, "tlpQuoteTabAwardee");
            this.tlpQuoteTabAwardee.Controls.Add(this.lblQuoteCompanyLabel, 0, 0);
            this.tlpQuoteTabAwardee.Controls.Add(this.lblQuoteSummaryTotalValue, 1, 7);
            this.tlpQuoteTabAwardee.Controls.Add(this.lblQuoteSummaryTotal, 0, 7);
            this.tlpQuoteTabAwardee.Controls.Add(this.lblQuoteCompanyContact, 0, 1);
            this.tlpQuoteTabAwardee.Controls.Add(this.lblQuotePhone, 0, 2);
            this.tlpQuoteTabAwardee.Controls.Add(this.lblQuoteSummaryTaxesValue, 1, 6);
            this.tlpQuoteTabAwardee.Controls.Add(this.lblQuoteSummaryUnitPrice, 0, 3);
            this.tlpQuoteTabAwardee.Controls.Add(this.lblQuoteSummaryTaxes, 0, 6);
            this.tlpQuoteTabAwardee.Controls.Add(this.lblQuoteSummaryConditionsValue, 1, 5);
            this.tlpQuoteTabAwardee.Controls.Add(this.lblQuoteSummaryBond, 0, 4);
            this.tlpQuoteTabAwardee.Controls.Add(this.lblQuoteSummaryConditions, 0, 5);
            this.tlpQuoteTabAwardee.Controls.Add(this.lblQuoteCompany, 1, 0);
            this.tlpQuoteTabAwardee.Controls.Add(this.lblQuoteContact, 1, 1);
            this.tlpQuoteTabAwardee.Controls.Add(this.lblQuotePhoneNumber, 1, 2);
            this.tlpQuoteTabAwardee.Controls.Add(this.lblQuoteSummaryUnitPriceValue, 1, 3);
            this.tlpQuoteTabAwardee.Controls.Add(this.lblQuoteSummaryBondValue, 1, 4);
            this.tlpQuoteTabAwardee.Name = "tlpQuoteTabAwardee";
            // 
            // lblQuoteCompanyLabel
            // 
            resources.ApplyResources(this.lblQuoteCompanyLabel, "lblQuoteCompanyLabel");
            this.lblQuoteCompanyLabel.Name = "lblQuoteCompanyLabel";
            // 
            // lblQuoteSummaryTotalValue
            // 
            resources.ApplyResources(this.lblQuoteSummaryTotalValue, "lblQuoteSummaryTotalValue");
            this.lblQuoteSummaryTotalValue.Name = "lblQuoteSummaryTotalValue";
            // 
            // lblQuoteSummaryTotal
            // 
            resources.ApplyResources(this.lblQuoteSummaryTotal, "lblQuoteSummaryTotal");
            this.lblQuoteSummaryTotal.Name = "lblQuoteSummaryTotal";
            // 
            // lblQuoteCompanyContact
            // 
            resources.ApplyResources(this.lblQuoteCompanyContact, "lblQuoteCompanyContact");
            this.lblQuoteCompanyContact.Name = "lblQuoteCompanyContact";
            // 
            // lblQuotePhone
            // 
            resources.ApplyResources(this.lblQuotePhone, "lblQuotePhone");
            this.lblQuotePhone.Name = "lblQuotePhone";
            // 
            // lblQuoteSummaryTaxesValue
            // 
            resources.ApplyResources(this.lblQuoteSummaryTaxesValue, "lblQuoteSummaryTaxesValue");
            this.lblQuoteSummaryTaxesValue.Name = "lblQuoteSummaryTaxesValue";
            // 
            // lblQuoteSummaryUnitPrice
            // 
            resources.ApplyResources(this.lblQuoteSummaryUnitPrice, "lblQuoteSummaryUnitPrice");
            this.lblQuoteSummaryUnitPrice.Name = "lblQuoteSummaryUnitPrice";
            // 
            // lblQuoteSummaryTaxes
            // 
            resources.ApplyResources(this.lblQuoteSummaryTaxes, "lblQuoteSummaryTaxes");
            this.lblQuoteSummaryTaxes.Name = "lblQuoteSummaryTaxes";
            // 
            // lblQuoteSummaryConditionsValue
            // 
            resources.ApplyResources(this.lblQuoteSummaryConditionsValue, "lblQuoteSummaryConditionsValue");
            this.lblQuoteSummaryConditionsValue.Name = "lblQuoteSummaryConditionsValue";
            // 
            // lblQuoteSummaryBond
            // 
            resources.ApplyResources(this.lblQuoteSummaryBond, "lblQuoteSummaryBond");
            this.lblQuoteSummaryBond.Name = "lblQuoteSummaryBond";
            // 
            // lblQuoteSummaryConditions
            // 
            resources.ApplyResources(this.lblQuoteSummaryConditions, "lblQuoteSummaryConditions");
            this.lblQuoteSummaryConditions.Name = "lblQuoteSummaryConditions";
            // 
            // lblQuoteCompany
            // 
            resources.ApplyResources(this.lblQuoteCompany, "lblQuoteCompany");
            this.lblQuoteCompany.Name = "lblQuoteCompany";
            // 
            // lblQuoteContact
            // 
            resources.ApplyResources(this.lblQuoteContact, "lblQuoteContact");
            this.lblQuoteContact.Name = "lblQuoteContact";
            // 
            // lblQuotePhoneNumber
            // 
            resources.ApplyResources(this.lblQuotePhoneNumber, "lblQuotePhoneNumber");
            this.lblQuotePhoneNumber.Name = "lblQuotePhoneNumber";
            // 
            // lblQuoteSummaryUnitPriceValue
            // 
            resources.ApplyResources(this.lblQuoteSummaryUnitPriceValue, "lblQuoteSummaryUnitPriceValue");
            this.lblQuoteSummaryUnitPriceValue.Name = "lblQuoteSummaryUnitPriceValue";
            // 
            // lblQuoteSummaryBondValue
            // 
            resources.ApplyResources(this.lblQuoteSummaryBondValue, "lblQuoteSummaryBondValue");
            this.lblQuoteSummaryBondValue.Name = "lblQuoteSummaryBondValue";
            // 
            // grpAwardedCategory
            // 
            resources.ApplyResources(this.grpAwardedCategory, "grpAwardedCategory");
            this.grpAwardedCategory.Controls.Add(this.tlpQuoteTabAwardedCostCategory);
            this.grpAwardedCategory.Name = "grpAwardedCategory";
            this.grpAwardedCategory.TabStop = false;
            this.grpAwardedCategory.Tag = "";
            // 
            // tlpQuoteTabAwardedCostCategory
            // 
            resources.ApplyResources(this.tlpQuoteTabAwardedCostCategory, "tlpQuoteTabAwardedCostCategory");
            this.tlpQuoteTabAwardedCostCategory.Controls.Add(this.rbAwardProportionately, 0, 3);
            this.tlpQuoteTabAwardedCostCategory.Controls.Add(this.lblAwardCategoryText, 0, 0);
            this.tlpQuoteTabAwardedCostCategory.Controls.Add(this.rbAwardUndefinedSubcontract, 0, 2);
            this.tlpQuoteTabAwardedCostCategory.Controls.Add(this.rbAwardUndefined, 0, 1);
            this.tlpQuoteTabAwardedCostCategory.Name = "tlpQuoteTabAwardedCostCategory";
            // 
            // rbAwardProportionately
            // 
            resources.ApplyResources(this.rbAwardProportionately, "rbAwardProportionately");
            this.rbAwardProportionately.Name = "rbAwardProportionately";
            this.rbAwardProportionately.Tag = "";
            // 
            // lblAwardCategoryText
            // 
            resources.ApplyResources(this.lblAwardCategoryText, "lblAwardCategoryText");
            this.lblAwardCategoryText.Name = "lblAwardCategoryText";
            this.lblAwardCategoryText.Tag = "";
            // 
            // rbAwardUndefinedSubcontract
            // 
            resources.ApplyResources(this.rbAwardUndefinedSubcontract, "rbAwardUndefinedSubcontract");
            this.rbAwardUndefinedSubcontract.Name = "rbAwardUndefinedSubcontract";
            this.rbAwardUndefinedSubcontract.Tag = "";
            // 
            // rbAwardUndefined
            // 
            resources.ApplyResources(this.rbAwardUndefined, "rbAwardUndefined");
            this.rbAwardUndefined.Checked = true;
            this.rbAwardUndefined.Name = "rbAwardUndefined";
            this.rbAwardUndefined.TabStop = true;
            this.rbAwardUndefined.Tag = "";
            // 
            // tabpgBillingRate
            // 
            resources.ApplyResources(this.tabpgBillingRate, "tabpgBillingRate");
            this.tabpgBillingRate.Controls.Add(this.tlpBillingRate);
            this.tabpgBillingRate.Name = "tabpgBillingRate";
            // 
            // tlpBillingRate
            // 
            resources.ApplyResources(this.tlpBillingRate, "tlpBillingRate");
            this.tlpBillingRate.Controls.Add(this.lblBillingRateMarkupPercent, 0, 4);
            this.tlpBillingRate.Controls.Add(this.lblScale3, 5, 0);
            this.tlpBillingRate.Controls.Add(this.lblScale2, 3, 0);
            this.tlpBillingRate.Controls.Add(this.lblIndicatorMarkupPercent1, 2, 4);
            this.tlpBillingRate.Controls.Add(this.lblIndicatorRate2, 4, 2);
            this.tlpBillingRate.Controls.Add(this.lblIndicatorMarkup2, 4, 3);
            this.tlpBillingRate.Controls.Add(this.lblIndicatorMarkupPercent2, 4, 4);
            this.tlpBillingRate.Controls.Add(this.lblIndicatorMarkupPercent3, 6, 4);
            this.tlpBillingRate.Controls.Add(this.lblIndicatorMarkup3, 6, 3);
            this.tlpBillingRate.Controls.Add(this.lblIndicatorRate3, 6, 2);
            this.tlpBillingRate.Controls.Add(this.lblBillingRateMarkup, 0, 3);
            this.tlpBillingRate.Controls.Add(this.lblBillingRate, 0, 2);
            this.tlpBillingRate.Controls.Add(this.lblChargeRate, 0, 1);
            this.tlpBillingRate.Controls.Add(this.txtBillingRateMarkupPercent1, 1, 4);
            this.tlpBillingRate.Controls.Add(this.txtBillingRateMarkup1, 1, 3);
            this.tlpBillingRate.Controls.Add(this.txtBillingRate1, 1, 2);
            this.tlpBillingRate.Controls.Add(this.lblChargeRate1, 1, 1);
            this.tlpBillingRate.Controls.Add(this.lblChargeRate2, 3, 1);
            this.tlpBillingRate.Controls.Add(this.txtBillingRateMarkupPercent, 5, 4);
            this.tlpBillingRate.Controls.Add(this.txtBillingRate2, 3, 2);
            this.tlpBillingRate.Controls.Add(this.txtBillingRateMarkup3, 5, 3);
            this.tlpBillingRate.Controls.Add(this.txtBillingRateMarkupPercent2, 3, 4);
            this.tlpBillingRate.Controls.Add(this.txtBillingRate3, 5, 2);
            this.tlpBillingRate.Controls.Add(this.txtBillingRateMarkup2, 3, 3);
            this.tlpBillingRate.Controls.Add(this.lblChargeRate3, 5, 1);
            this.tlpBillingRate.Controls.Add(this.lblScale1, 1, 0);
            this.tlpBillingRate.Controls.Add(this.lblIndicatorMarkup1, 2, 3);
            this.tlpBillingRate.Controls.Add(this.lblIndicatorRate1, 2, 2);
            this.tlpBillingRate.Name = "tlpBillingRate";
            // 
            // lblBillingRateMarkupPercent
            // 
            resources.ApplyResources(this.lblBillingRateMarkupPercent, "lblBillingRateMarkupPercent");
            this.lblBillingRateMarkupPercent.Name = "lblBillingRateMarkupPercent";
            // 
            // lblScale3
            // 
            resources.ApplyResources(this.lblScale3, "lblScale3");
            this.lblScale3.Name = "lblScale3";
            // 
            // lblScale2
            // 
            resources.ApplyResources(this.lblScale2, "lblScale2");
            this.lblScale2.Name = "lblScale2";
            // 
            // lblIndicatorMarkupPercent1
            // 
            resources.ApplyResources(this.lblIndicatorMarkupPercent1, "lblIndicatorMarkupPercent1");
            this.lblIndicatorMarkupPercent1.ForeColor = System.Drawing.Color.IndianRed;
            this.lblIndicatorMarkupPercent1.Name = "lblIndicatorMarkupPercent1";
            // 
            // lblIndicatorRate2
            // 
            resources.ApplyResources(this.lblIndicatorRate2, "lblIndicatorRate2");
            this.lblIndicatorRate2.ForeColor = System.Drawing.Color.IndianRed;
            this.lblIndicatorRate2.Name = "lblIndicatorRate2";
            // 
            // lblIndicatorMarkup2
            // 
            resources.ApplyResources(this.lblIndicatorMarkup2, "lblIndicatorMarkup2");
            this.lblIndicatorMarkup2.ForeColor = System.Drawing.Color.IndianRed;
            this.lblIndicatorMarkup2.Name = "lblIndicatorMarkup2";
            // 
            // lblIndicatorMarkupPercent2
            // 
            resources.ApplyResources(this.lblIndicatorMarkupPercent2, "lblIndicatorMarkupPercent2");
            this.lblIndicatorMarkupPercent2.ForeColor = System.Drawing.Color.IndianRed;
            this.lblIndicatorMarkupPercent2.Name = "lblIndicatorMarkupPercent2";
            // 
            // lblIndicatorMarkupPercent3
            // 
            resources.ApplyResources(this.lblIndicatorMarkupPercent3, "lblIndicatorMarkupPercent3");
            this.lblIndicatorMarkupPercent3.ForeColor = System.Drawing.Color.IndianRed;
            this.lblIndicatorMarkupPercent3.Name = "lblIndicatorMarkupPercent3";
            // 
            // lblIndicatorMarkup3
            // 
            resources.ApplyResources(this.lblIndicatorMarkup3, "lblIndicatorMarkup3");
            this.lblIndicatorMarkup3.ForeColor = System.Drawing.Color.IndianRed;
            this.lblIndicatorMarkup3.Name = "lblIndicatorMarkup3";
            // 
            // lblIndicatorRate3
            // 
            resources.ApplyResources(this.lblIndicatorRate3, "lblIndicatorRate3");
            this.lblIndicatorRate3.ForeColor = System.Drawing.Color.IndianRed;
            this.lblIndicatorRate3.Name = "lblIndicatorRate3";
            // 
            // lblBillingRateMarkup
            // 
            resources.ApplyResources(this.lblBillingRateMarkup, "lblBillingRateMarkup");
            this.lblBillingRateMarkup.Name = "lblBillingRateMarkup";
            // 
            // lblBillingRate
            // 
            resources.ApplyResources(this.lblBillingRate, "lblBillingRate");
            this.lblBillingRate.Name = "lblBillingRate";
            // 
            // lblChargeRate
            // 
            resources.ApplyResources(this.lblChargeRate, "lblChargeRate");
            this.lblChargeRate.Name = "lblChargeRate";
            // 
            // txtBillingRateMarkupPercent1
            // 
            this.txtBillingRateMarkupPercent1.CustomBackColor = System.Drawing.Color.Empty;
            this.txtBillingRateMarkupPercent1.CustomForeColor = System.Drawing.Color.Empty;
            this.txtBillingRateMarkupPercent1.CustomImage = null;
            resources.ApplyResources(this.txtBillingRateMarkupPercent1, "txtBillingRateMarkupPercent1");
            this.txtBillingRateMarkupPercent1.Name = "txtBillingRateMarkupPercent1";
            // 
            // txtBillingRateMarkup1
            // 
            this.txtBillingRateMarkup1.CustomBackColor = System.Drawing.Color.Empty;
            this.txtBillingRateMarkup1.CustomForeColor = System.Drawing.Color.Empty;
            this.txtBillingRateMarkup1.CustomImage = null;
            resources.ApplyResources(this.txtBillingRateMarkup1, "txtBillingRateMarkup1");
            this.txtBillingRateMarkup1.Name = "txtBillingRateMarkup1";
            // 
            // txtBillingRate1
            // 
            this.txtBillingRate1.CustomBackColor = System.Drawing.Color.Empty;
            this.txtBillingRate1.CustomForeColor = System.Drawing.Color.Empty;
            this.txtBillingRate1.CustomImage = null;
            resources.ApplyResources(this.txtBillingRate1, "txtBillingRate1");
            this.txtBillingRate1.Name = "txtBillingRate1";
            // 
            // lblChargeRate1
            // 
            resources.ApplyResources(this.lblChargeRate1, "lblChargeRate1");
            this.lblChargeRate1.Name = "lblChargeRate1";
            // 
            // lblChargeRate2
            // 
            resources.ApplyResources(this.lblChargeRate2, "lblChargeRate2");
            this.lblChargeRate2.Name = "lblChargeRate2";
            // 
            // txtBillingRateMarkupPercent
            // 
            this.txtBillingRateMarkupPercent.CustomBackColor = System.Drawing.Color.Empty;
            this.txtBillingRateMarkupPercent.CustomForeColor = System.Drawing.Color.Empty;
            this.txtBillingRateMarkupPercent.CustomImage = null;
            resources.ApplyResources(this.txtBillingRateMarkupPercent, "txtBillingRateMarkupPercent");
            this.txtBillingRateMarkupPercent.Name = "txtBillingRateMarkupPercent";
            // 
            // txtBillingRate2
            // 
            this.txtBillingRate2.CustomBackColor = System.Drawing.Color.Empty;
            this.txtBillingRate2.CustomForeColor = System.Drawing.Color.Empty;
            this.txtBillingRate2.CustomImage = null;
            resources.ApplyResources(this.txtBillingRate2, "txtBillingRate2");
            this.txtBillingRate2.Name = "txtBillingRate2";
            // 
            // txtBillingRateMarkup3
            // 
            this.txtBillingRateMarkup3.CustomBackColor = System.Drawing.Color.Empty;
            this.txtBillingRateMarkup3.CustomForeColor = System.Drawing.Color.Empty;
            this.txtBillingRateMarkup3.CustomImage = null;
            resources.ApplyResources(this.txtBillingRateMarkup3, "txtBillingRateMarkup3");
            this.txtBillingRateMarkup3.Name = "txtBillingRateMarkup3";
            // 
            // txtBillingRateMarkupPercent2
            // 
            this.txtBillingRateMarkupPercent2.CustomBackColor = System.Drawing.Color.Empty;
            this.txtBillingRateMarkupPercent2.CustomForeColor = System.Drawing.Color.Empty;
            this.txtBillingRateMarkupPercent2.CustomImage = null;
            resources.ApplyResources(this.txtBillingRateMarkupPercent2, "txtBillingRateMarkupPercent2");
            this.txtBillingRateMarkupPercent2.Name = "txtBillingRateMarkupPercent2";
            // 
            // txtBillingRate3
            // 
            this.txtBillingRate3.CustomBackColor = System.Drawing.Color.Empty;
            this.txtBillingRate3.CustomForeColor = System.Drawing.Color.Empty;
            this.txtBillingRate3.CustomImage = null;
            resources.ApplyResources(this.txtBillingRate3, "txtBillingRate3");
            this.txtBillingRate3.Name = "txtBillingRate3";
            // 
            // txtBillingRateMarkup2
            // 
            this.txtBillingRateMarkup2.CustomBackColor = System.Drawing.Color.Empty;
            this.txtBillingRateMarkup2.CustomForeColor = System.Drawing.Color.Empty;
            this.txtBillingRateMarkup2.CustomImage = null;
            resources.ApplyResources(this.txtBillingRateMarkup2, "txtBillingRateMarkup2");
            this.txtBillingRateMarkup2.Name = "txtBillingRateMarkup2";
            // 
            // lblChargeRate3
            // 
            resources.ApplyResources(this.lblChargeRate3, "lblChargeRate3");
            this.lblChargeRate3.Name = "lblChargeRate3";
            // 
            // lblScale1
            // 
            resources.ApplyResources(this.lblScale1, "lblScale1");
            this.lblScale1.Name = "lblScale1";
            // 
            // lblIndicatorMarkup1
            // 
            resources.ApplyResources(this.lblIndicatorMarkup1, "lblIndicatorMarkup1");
            this.lblIndicatorMarkup1.ForeColor = System.Drawing.Color.IndianRed;
            this.lblIndicatorMarkup1.Name = "lblIndicatorMarkup1";
            // 
            // lblIndicatorRate1
            // 
            resources.ApplyResources(this.lblIndicatorRate1, "lblIndicatorRate1");
            this.lblIndicatorRate1.ForeColor = System.Drawing.Color.IndianRed;
            this.lblIndicatorRate1.Name = "lblIndicatorRate1";
            // 
            // richkEdit
            // 
            this.richkEdit.AllowFocused = false;
            resources.ApplyResources(this.richkEdit, "richkEdit");
            this.richkEdit.Name = "richkEdit";
            this.richkEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.richkEdit.ValueChecked = ((object)(1D));
            this.richkEdit.ValueGrayed = ((object)(System.Double.NaN));
            this.richkEdit.ValueUnchecked = ((object)(0D));
            // 
            // ritxtLocked
            // 
            this.ritxtLocked.AllowFocused = false;
            resources.ApplyResources(this.ritxtLocked, "ritxtLocked");
            this.ritxtLocked.Name = "ritxtLocked";
            this.ritxtLocked.ReadOnly = true;
            // 
            // ritxtPercent
            // 
            this.ritxtPercent.AllowFocused = false;
            resources.ApplyResources(this.ritxtPercent, "ritxtPercent");
            this.ritxtPercent.Name = "ritxtPercent";
            // 
            // ritxtIsPercent
            // 
            this.ritxtIsPercent.AllowFocused = false;
            resources.ApplyResources(this.ritxtIsPercent, "ritxtIsPercent");
            this.ritxtIsPercent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ritxtIsPercent.Name = "ritxtIsPercent";
            this.ritxtIsPercent.ReadOnly = true;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // lblUm
            // 
            resources.ApplyResources(this.lblUm, "lblUm");
            this.lblUm.Name = "lblUm";
            // 
            // lblCodeAsterisk
            // 
            resources.ApplyResources(this.lblCodeAsterisk, "lblCodeAsterisk");
            this.lblCodeAsterisk.ForeColor = System.Drawing.Color.Red;
            this.lblCodeAsterisk.Name = "lblCodeAsterisk";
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
            // tlpTop
            // 
            resources.ApplyResources(this.tlpTop, "tlpTop");
            this.tlpTop.Controls.Add(this.lblCode, 0, 0);
            this.tlpTop.Controls.Add(this.lblCodeAsterisk, 1, 0);
            this.tlpTop.Controls.Add(this.txtCode, 2, 0);
            this.tlpTop.Controls.Add(this.lblDescription, 3, 0);
            this.tlpTop.Controls.Add(this.txtDescription, 4, 0);
            this.tlpTop.Controls.Add(this.lblUm, 5, 0);
            this.tlpTop.Controls.Add(this.lkupUnitOfMeasure, 6, 0);
            this.tlpTop.Name = "tlpTop";
            // 
            // lkupUnitOfMeasure
            // 
            resources.ApplyResources(this.lkupUnitOfMeasure, "lkupUnitOfMeasure");
            this.lkupUnitOfMeasure.Name = "lkupUnitOfMeasure";
            this.lkupUnitOfMeasure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUnitOfMeasure.Properties.Buttons"))))});
            this.lkupUnitOfMeasure.Properties.UseCtrlScroll = true;
            // 
            // tlpNavButtons
            // 
            resources.ApplyResources(this.tlpNavButtons, "tlpNavButtons");
            this.tlpNavButtons.Controls.Add(this.btnOk, 1, 0);
            this.tlpNavButtons.Controls.Add(this.btnNext, 5, 0);
            this.tlpNavButtons.Controls.Add(this.btnPrevious, 4, 0);
            this.tlpNavButtons.Controls.Add(this.btnCancel, 2, 0);
            this.tlpNavButtons.Controls.Add(this.btnNew, 3, 0);
            this.tlpNavButtons.Name = "tlpNavButtons";
            // 
            // tlpForm
            // 
            resources.ApplyResources(this.tlpForm, "tlpForm");
            this.tlpForm.Controls.Add(this.tlpTop, 0, 0);
            this.tlpForm.Controls.Add(this.tlpNavButtons, 0, 2);
            this.tlpForm.Controls.Add(this.tabResourceProperties, 0, 1);
            this.tlpForm.Name = "tlpForm";
            // 
            // ResourceRecordForm
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tlpForm);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ResourceRecordForm.IconOptions.Icon")));
            this.Name = "ResourceRecordForm";
            this.Controls.SetChildIndex(this.tlpForm, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tabScales)).EndInit();
            this.tabScales.ResumeLayout(false);
            this.grpTax.ResumeLayout(false);
            this.grpTax.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.grpFuel.ResumeLayout(false);
            this.grpFuel.PerformLayout();
            this.tlpChargeRateTabFuel.ResumeLayout(false);
            this.tlpChargeRateTabFuel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupFuelAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupFuelType.Properties)).EndInit();
            this.grpWageFactors.ResumeLayout(false);
            this.grpWageFactors.PerformLayout();
            this.tlpChargeRageTabBaseWageFactors.ResumeLayout(false);
            this.tlpChargeRageTabBaseWageFactors.PerformLayout();
            this.grpMaintLabor.ResumeLayout(false);
            this.grpMaintLabor.PerformLayout();
            this.tlpChargeRateTabMaintenanceLabor.ResumeLayout(false);
            this.tlpChargeRateTabMaintenanceLabor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUniqueMaintenanceLaborAssembly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupDefaultMaintenanceLaborAssembly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabResourceProperties)).EndInit();
            this.tabResourceProperties.ResumeLayout(false);
            this.tabpgSetup.ResumeLayout(false);
            this.tabpgSetup.PerformLayout();
            this.tlpSetup.ResumeLayout(false);
            this.tlpSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupQuantityRollUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupResourceFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupGeographicArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupWageZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupOrganizationalCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCostDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCostCurve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupQuoteGroupTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).EndInit();
            this.tabpgCosts.ResumeLayout(false);
            this.tabpgCosts.PerformLayout();
            this.tlpChargeRateTab.ResumeLayout(false);
            this.tlpChargeRateTab.PerformLayout();
            this.tlpChargeRateTabRight.ResumeLayout(false);
            this.tlpChargeRateTabRight.PerformLayout();
            this.grpEquipPeriodTypes.ResumeLayout(false);
            this.grpEquipPeriodTypes.PerformLayout();
            this.tlpChargeRateTabNonHourlyRates.ResumeLayout(false);
            this.tlpChargeRateTabNonHourlyRates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodType.Properties)).EndInit();
            this.grpLaborNotes.ResumeLayout(false);
            this.grpLaborNotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ritxtAmount)).EndInit();
            this.tabpgQuote.ResumeLayout(false);
            this.tabpgQuote.PerformLayout();
            this.tlpQuoteTab.ResumeLayout(false);
            this.tlpQuoteTab.PerformLayout();
            this.grpAwardee.ResumeLayout(false);
            this.grpAwardee.PerformLayout();
            this.tlpQuoteTabAwardee.ResumeLayout(false);
            this.tlpQuoteTabAwardee.PerformLayout();
            this.grpAwardedCategory.ResumeLayout(false);
            this.grpAwardedCategory.PerformLayout();
            this.tlpQuoteTabAwardedCostCategory.ResumeLayout(false);
            this.tlpQuoteTabAwardedCostCategory.PerformLayout();
            this.tabpgBillingRate.ResumeLayout(false);
            this.tabpgBillingRate.PerformLayout();
            this.tlpBillingRate.ResumeLayout(false);
            this.tlpBillingRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.richkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ritxtLocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ritxtPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ritxtIsPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.tlpTop.ResumeLayout(false);
            this.tlpTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUnitOfMeasure.Properties)).EndInit();
            this.tlpNavButtons.ResumeLayout(false);
            this.tlpForm.ResumeLayout(false);
            this.tlpForm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}

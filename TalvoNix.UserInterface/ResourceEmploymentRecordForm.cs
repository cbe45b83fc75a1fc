/*
 * Builds the WinForms editor for one employment record and keeps its docked side panels' layout
 * between sessions. InitializeComponent lays out five group boxes inside containerMain
 * (identification, properties, maintenance labor cost, pay rules, last-change info), with OK,
 * Cancel, Prev and Next buttons in the bottom row. The constructor then runs PostInitialize, which
 * creates fourteen lookup editors and drops them into cells left empty in the identification and
 * properties grids. It then attaches a DockManager to containerMain with a cost tree panel and a
 * cost item details panel. The dock layout is loaded in OnLoad, saved in OnClosing, and can be
 * reset through RestoreDefaultLayout, all through the shared mDockManager.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// This class represents the user interface for the Employment objects in 
    /// the Client application.
    /// </summary>
  public class ResourceEmploymentRecordForm : HDBaseForm, IDockingForm
  {
        #region Class Constants

        /// <summary>
        /// File names for saved DxDocking layouts
        /// </summary>
        private const string DefaultDockingLayoutFileName = "DefaultDxSavedResourceEmploymentLayout";
        /// <summary>
        /// SaveLayout writes only to this name. The default name above is passed only as an extra
        /// source, to LoadLayout and RestoreDefaultLayout.
        /// </summary>
        private const string DockingLayoutFileName = "DxSavedResourceEmploymentLayout";

        /// <summary>
        /// Name used to identify the Cost Item Details dock panel
        /// </summary>
        protected readonly string TabNameCostItemDetails = "EmploymentCostItemDetails";

        /// <summary>
        /// Name used to identify the Employment Breakdown dock panel
        /// </summary>
        protected readonly string TabNameEmploymentBreakdown = "EmploymentBreakdown";
        #endregion

        #region Class Data Members

        #region Common Components
        
        /// <summary>
        /// Required Designer Variable
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Stays null until PostInitialize assigns it. SaveLayout tests for null, and the explicit
        /// IDockingForm property hands it to outside callers.
        /// </summary>
        protected DevExpress.XtraBars.Docking.DockManager mDockManager = null;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        /// <summary>
        /// btnOK and btnCancel carry DialogResult OK and Cancel, so clicking either one closes the
        /// form when it is shown modally. btnNext and btnPrev have no DialogResult and do nothing
        /// unless a handler is attached.
        /// </summary>
        public System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnNext;
        public System.Windows.Forms.Button btnPrev;
        #endregion

        #region UI Components - Employment's Tab

        /// <summary>
        /// Hosts tlpEmployment from InitializeComponent and also serves as the dock site that
        /// PostInitialize gives to the DockManager.
        /// </summary>
        private ContainerPanel containerMain;
        private System.Windows.Forms.TableLayoutPanel tlpEmployment;
        private System.Windows.Forms.GroupBox grpBoxIdentification;
        /// <summary>
        /// tlpEmploymentIdentification is public, and PostInitialize adds the UOM, currency and
        /// cost driver lookups into it after the designer code has run.
        /// </summary>
        public System.Windows.Forms.TableLayoutPanel tlpEmploymentIdentification;
        public TextBoxEx txtTotalCost;
        private System.Windows.Forms.Label lblEmploymentCode;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblEmploymentQuantity;
        private System.Windows.Forms.Label lblUoM;
        private System.Windows.Forms.Label lblUnitCost;
        private System.Windows.Forms.Label lblTotalCost;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.Label lblQuantityLessWaste;
        private System.Windows.Forms.Label lblCostDriver;
        private System.Windows.Forms.Label lblWastePercent;
        private System.Windows.Forms.Label lblProdctivityFactor;
        public TextBoxEx txtCode;
        public TextBoxEx txtType;
        public TextBoxEx txtDescription;
        public TextBoxEx txtQuantity;
        public TextBoxEx txtUnitCost;
        public TextBoxEx txtQuantityLessWaste;
        public TextBoxEx txtWasteAddon;
        public TextBoxEx txtProductivityFactor;
        private System.Windows.Forms.GroupBox grpBoxProperties;
        /// <summary>
        /// In this properties grid, column 0 and column 2 hold labels and columns 1 and 3 hold
        /// editors. PostInitialize fills the editor cells the designer left empty.
        /// </summary>
        public System.Windows.Forms.TableLayoutPanel tlpEmploymentProperties;
        private System.Windows.Forms.Label lblResourceFileDescription;
        private System.Windows.Forms.Label lblAccountCode;
        private System.Windows.Forms.Label lblResourceAssemblyCode;
        private System.Windows.Forms.Label lblCostCurve;
        private System.Windows.Forms.Label lblWorkersCompOverride;
        private System.Windows.Forms.Label lblGeographicArea;
        private System.Windows.Forms.Label lblWorkerCompOverridePercent;
        private System.Windows.Forms.Label lblQuantityRollupCode;
        private System.Windows.Forms.Label lblOrganizationalCategory;
        private System.Windows.Forms.Label lblWageZone;
        private System.Windows.Forms.Label lblTag1;
        private System.Windows.Forms.Label lblTag2;
        private System.Windows.Forms.Label lblTag3;
        private System.Windows.Forms.Label lblCustom1;
        private System.Windows.Forms.Label lblCustom2;
        private System.Windows.Forms.Label lblCustom3;
        private System.Windows.Forms.Label lblCustom4;
        private System.Windows.Forms.Label lblCustom5;
        /// <summary>
        /// None of these lookups is created in InitializeComponent. All fourteen are null until
        /// PostInitialize runs.
        /// </summary>
        public LookUpEditEx lkupCurrency;
        public LookUpEditEx lkupCostDriver;
        public LookUpEditEx lkupUOM;
        public LookUpEditEx lkupAccount;
        public LookUpEditEx lkupCostCurve;
        public LookUpEditEx lkupWorkerComp;
        public LookUpEditEx lkupGeoArea;
        public LookUpEditEx lkupOrgCategory;
        public LookUpEditEx lkupWageZone;
        public LookUpEditEx lkupResourceFile;
        public LookUpEditEx lkupRollupQuantity;
        public LookUpEditEx lkupTag1;
        public LookUpEditEx lkupTag2;
        public LookUpEditEx lkupTag3;

        public TextBoxEx txtCustom1;
        public TextBoxEx txtCustom2;
        public TextBoxEx txtCustom3;
        public TextBoxEx txtCustom4;
        public TextBoxEx txtCustom5;
        public TextBoxEx txtResourceAssemblyCode;

        #endregion

        #region UI Components - Security Info Tab
        
        private System.Windows.Forms.GroupBox gbSecurity;
        private System.Windows.Forms.TableLayoutPanel tlpSecurity;
        /// <summary>
        /// The "label" fields are captions in column 0 of tlpSecurity. The matching "lbl" fields in
        /// column 1 hold the values (changed by, changed on).
        /// </summary>
        public System.Windows.Forms.Label labelLastChangedBy;
        public System.Windows.Forms.Label lblLastChangedOn;
        public System.Windows.Forms.Label labelChangedOn;
        public System.Windows.Forms.Label lblLastChangedBy;
        #endregion

        #region UI Components - Maintenance Labor Cost Panel

        /// <summary>
        /// Row 0 of tlpMaintenanceLaborCost holds, from left to right, label5, lblMaintUnitCost,
        /// label4 and lblMainTotalCost.
        /// </summary>
        public System.Windows.Forms.GroupBox gbMaintenanceLaborCost;
        private System.Windows.Forms.TableLayoutPanel tlpMaintenanceLaborCost;
        public System.Windows.Forms.Label lblMainTotalCost;
        public System.Windows.Forms.Label lblMaintUnitCost;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label5;
        #endregion

        #region UI Components - Wage and Hours Paid
        /// <summary>
        /// tlpPayRules has scale captions in row 0, columns 1–3, with the composite boxes below
        /// them in row 1. Row 2 is a nested grid spanning four columns that reads: labelForEvery,
        /// txtWorkHours, labelHoursWorked, txtPayHours, labelHours.
        /// </summary>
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
        #endregion

        #region Wizard-Mode Components

        /// <summary>
        /// Configured in InitializeComponent as a minimized ribbon with the application button, key
        /// tips and QAT location selector turned off.
        /// </summary>
        private RibbonControlEx mRibbon;

        #endregion

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Both steps run on construction, so the lookups and dock panels exist before OnLoad
        /// restores the saved layout.
        /// </summary>
        public ResourceEmploymentRecordForm()
    {
      InitializeComponent();
            // Must follow InitializeComponent, because PostInitialize adds controls into
            // tlpEmploymentIdentification, tlpEmploymentProperties and containerMain, which only
            // exist after the designer code has created them.
            PostInitialize();
    }

        #endregion

        #region IDockingForm Members

        /// <summary>
        /// Explicit implementation, so the dock manager can be reached only through an IDockingForm
        /// reference, not as a public member of the form.
        /// </summary>
        DockManager IDockingForm.DockManager 
        {
            get { return this.mDockManager; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Created in InitializeComponent and placed at column 1, row 5 of the properties grid,
        /// beside its override-percent label.
        /// </summary>
        public TextBoxEx txtWorkerCompOverridePercent;
        /// <summary>
        /// Field initializers run before the constructor body, so both controls already exist when
        /// PostInitialize hosts them in dock panels.
        /// </summary>
        protected CostItemDetailsControl mCostItemDetailsControl = new CostItemDetailsControl();
        protected CostTreeControl mEmploymentBreakdownControl = new CostTreeControl();
        /// <summary>
        /// This method should be called after InitializeComponent(); it supplements the auto generated code
        /// in the inherited class with additional customizations, etc., which cannot be done in this class.
        /// </summary>
        private void PostInitialize()
        {

            #region Initialize the Controls to lookup up various Fields

            // Each lookup is docked to fill its grid cell, then added at a column/row beside its
            // matching label. For example, lkupUOM goes to column 1, row 4, next to lblUoM at
            // column 0, row 4.
            lkupCurrency = new LookUpEditEx();
            lkupCostDriver = new LookUpEditEx();
            lkupUOM = new LookUpEditEx();
            lkupAccount = new LookUpEditEx();
            lkupCostCurve = new LookUpEditEx();
            lkupWorkerComp = new LookUpEditEx();
            lkupGeoArea = new LookUpEditEx();
            lkupOrgCategory = new LookUpEditEx();
            lkupWageZone = new LookUpEditEx();
            lkupResourceFile = new LookUpEditEx();
            lkupRollupQuantity = new LookUpEditEx();
            lkupTag1 = new LookUpEditEx();
            lkupTag2 = new LookUpEditEx();
            lkupTag3 = new LookUpEditEx();

            ((System.ComponentModel.ISupportInitialize)(lkupCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lkupCostDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lkupUOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lkupAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lkupCostCurve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lkupWorkerComp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lkupGeoArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lkupOrgCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lkupWageZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lkupResourceFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lkupRollupQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lkupTag1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lkupTag2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lkupTag3.Properties)).BeginInit();
            // Layout is suspended while fourteen controls are added, so the form reflows once at
            // ResumeLayout instead of after each addition.
            this.SuspendLayout();

            //
            // lkupCurrency
            //
            lkupCurrency.Dock = DockStyle.Fill;

            //
            // lkupCostDriver
            //
            lkupCostDriver.Dock = DockStyle.Fill;

            //
            // lkupUOM
            //
            lkupUOM.Dock = DockStyle.Fill;

            //
            // lkupAccount
            //
            lkupAccount.Dock = DockStyle.Fill;

            //
            // lkupCostCurve
            //
            lkupCostCurve.Dock = DockStyle.Fill;

            //
            // lkupWorkerComp
            //
            lkupWorkerComp.Dock = DockStyle.Fill;

            //
            // lkupGeoArea
            //
            lkupGeoArea.Dock = DockStyle.Fill;

            //
            // lkupOrgCategory
            //
            lkupOrgCategory.Dock = DockStyle.Fill;

            //
            // lkupWageZone
            //
            lkupWageZone.Dock = DockStyle.Fill;

            //
            // lkupResourceFile
            //
            lkupResourceFile.Dock = DockStyle.Fill;

            //
            // lkupRollupQuantity
            //
            lkupRollupQuantity.Dock = DockStyle.Fill;

            //
            // lkupTag1
            //
            lkupTag1.Dock = DockStyle.Fill;

            //
            // lkupTag2
            //
            lkupTag2.Dock = DockStyle.Fill;

            //
            // lkupTag3
            //
            lkupTag3.Dock = DockStyle.Fill;

            // Column 1 takes the UOM lookup. Column 3 takes currency (row 1) and cost driver (row
            // 3), filling the editor cells InitializeComponent left empty in those rows.
            this.tlpEmploymentIdentification.Controls.Add(lkupUOM, 1, 4);
            this.tlpEmploymentIdentification.Controls.Add(this.lkupCurrency, 3, 1);
            this.tlpEmploymentIdentification.Controls.Add(lkupCostDriver, 3, 3);

            // These TabIndex values slot the lookups between the designer-placed text boxes, so
            // keyboard focus moves through them in grid order.
            this.lkupUOM.TabIndex = 16;
            this.lkupCurrency.TabIndex = 19;
            this.lkupCostDriver.TabIndex = 21;
            

            // Rows 1 and 5 of column 1 are skipped here because txtResourceAssemblyCode and
            // txtWorkerCompOverridePercent already occupy them. The tag lookups fill column 3,
            // rows 0–2, above the custom text boxes in rows 3–7.
            this.tlpEmploymentProperties.Controls.Add(this.lkupAccount, 1, 0);
            this.tlpEmploymentProperties.Controls.Add(this.lkupCostCurve, 1, 2);
            this.tlpEmploymentProperties.Controls.Add(this.lkupWorkerComp, 1, 3);
            this.tlpEmploymentProperties.Controls.Add(this.lkupGeoArea, 1, 4);
            this.tlpEmploymentProperties.Controls.Add(this.lkupOrgCategory, 1, 7);
            this.tlpEmploymentProperties.Controls.Add(this.lkupWageZone, 1, 8);
            this.tlpEmploymentProperties.Controls.Add(this.lkupResourceFile, 1, 9);
            this.tlpEmploymentProperties.Controls.Add(this.lkupRollupQuantity, 1, 6);
            this.tlpEmploymentProperties.Controls.Add(this.lkupTag1, 3, 0);
            this.tlpEmploymentProperties.Controls.Add(this.lkupTag2, 3, 1);
            this.tlpEmploymentProperties.Controls.Add(this.lkupTag3, 3, 2);

            // Tab order in the properties grid runs down column 1: account, cost curve, worker
            // comp, geo area, rollup, org category, wage zone, resource file. It then continues to
            // the tags in column 3.
            this.lkupAccount.TabIndex = 24;
            this.lkupCostCurve.TabIndex = 26;
            this.lkupWorkerComp.TabIndex = 27;
            this.lkupGeoArea.TabIndex = 28;
            this.lkupRollupQuantity.TabIndex = 30;
            this.lkupOrgCategory.TabIndex = 31;
            this.lkupWageZone.TabIndex = 32;
            this.lkupResourceFile.TabIndex = 33;
            this.lkupTag1.TabIndex = 34;
            this.lkupTag2.TabIndex = 34;
            this.lkupTag3.TabIndex = 35;
            this.ResumeLayout();

            ((System.ComponentModel.ISupportInitialize)(lkupCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkupCostDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkupUOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkupAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkupCostCurve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkupWorkerComp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkupGeoArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkupOrgCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkupWageZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkupResourceFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkupRollupQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkupTag1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkupTag2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkupTag3.Properties)).EndInit();
            #endregion

            // The dock manager is parented to containerMain, so the two panels dock inside the
            // record area rather than against the whole form.
            mDockManager = Utility.AddDockManager(this.containerMain, null);
            // The breakdown panel hosts the cost tree control created at field initialization. The
            // details panel below hosts the cost item details control. Each is identified by the
            // tab-name constants, with its caption taken from UIContent.
            Utility.AddDockPanel(mDockManager,
                  this.TabNameEmploymentBreakdown,
                  UIContent.ResourceEmploymentRecordTabTitleEmploymentBreakdown,
                  mEmploymentBreakdownControl,
                  0,
                  null);
            Utility.AddDockPanel(mDockManager,
                                  this.TabNameCostItemDetails,
                                  UIContent.ResourceEmploymentRecordTabTitleCostItemDetails,
                                  mCostItemDetailsControl,
                                  1,
                                  null);
            

            // Z-order decides the order in which WinForms processes docked controls. Sending these
            // two inherited bars to the back has them laid out ahead of tlpMain, which
            // InitializeComponent added.
            this.MainToolBar.SendToBack();
            this.MenuControlEx.SendToBack();
        }

        /// <summary>
        /// base.OnLoad raises the Load event first. The saved layout is applied afterwards, once
        /// the dock panels created in the constructor exist.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadLayout();
        }

        /// <summary>
        /// The layout is saved before base.OnClosing raises Closing, so it is written even if a
        /// Closing handler then cancels the close.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            this.SaveLayout();
            base.OnClosing(e);
        }

        private void SaveLayout()
        {
            // Guards the case where the form closes before PostInitialize has assigned the dock
            // manager.
            if (mDockManager != null)
            {
                Utility.SaveDockingLayout(mDockManager,
                  ResourceEmploymentRecordForm.DockingLayoutFileName);
            }
        }

        /// <summary>
        /// Restores the DevExpress Docking layout of this form to the factory defaults
        /// (as saved earlier in the DefaultDxSavedResourceEmploymentLayout file)
        /// </summary>
        protected void RestoreDefaultLayout()
        {
            // Both file names are passed to Utility.RestoreDockingLayout. LoadLayout then
            // re-applies the result to the live dock manager, so the panels change without
            // reopening the form.
            Utility.RestoreDockingLayout(
              ResourceEmploymentRecordForm.DefaultDockingLayoutFileName,
              ResourceEmploymentRecordForm.DockingLayoutFileName);
            LoadLayout();
        }

        private void LoadLayout()
        {
            // Receives both the saved layout name and the default name. LoadLayout itself applies
            // whatever this utility call chooses.
            Utility.LoadDockingLayout(mDockManager,
                          ResourceEmploymentRecordForm.DockingLayoutFileName,
                          ResourceEmploymentRecordForm.DefaultDockingLayoutFileName);
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
          // Managed children, including the designer container, are released only on an explicit
          // Dispose (disposing is true), not from a finalizer.
          if (disposing)
          {
            // components starts as null and is not assigned in the designer code shown, so the
            // null check prevents a NullReferenceException here.
            if (components != null) 
            {
              components.Dispose();
            }
          }
          // Always called last, so the base form can release its own controls after the designer
          // container is gone.
          base.Dispose(disposing);
        }


    #region Windows Form Designer generated code
        /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalvoNix.UserInterface.ResourceEmploymentRecordForm));
            this.mRibbon = new TalvoNix.UserInterface.RibbonControlEx();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.containerMain = new TalvoNix.UserInterface.ContainerPanel();
            this.tlpEmployment = new System.Windows.Forms.TableLayoutPanel();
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
            this.gbMaintenanceLaborCost = new System.Windows.Forms.GroupBox();
            this.tlpMaintenanceLaborCost = new System.Windows.Forms.TableLayoutPanel();
            this.lblMainTotalCost = new System.Windows.Forms.Label();
            this.lblMaintUnitCost = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.grpBoxIdentification = new System.Windows.Forms.GroupBox();
            this.tlpEmploymentIdentification = new System.Windows.Forms.TableLayoutPanel();
            this.txtTotalCost = new TalvoNix.UserInterface.TextBoxEx();
            this.lblEmploymentCode = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblEmploymentQuantity = new System.Windows.Forms.Label();
            this.lblUoM = new System.Windows.Forms.Label();
            this.lblUnitCost = new System.Windows.Forms.Label();
            this.lblTotalCost = new System.Windows.Forms.Label();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.lblQuantityLessWaste = new System.Windows.Forms.Label();
            this.lblCostDriver = new System.Windows.Forms.Label();
            this.lblWastePercent = new System.Windows.Forms.Label();
            this.lblProdctivityFactor = new System.Windows.Forms.Label();
            this.txtCode = new TalvoNix.UserInterface.TextBoxEx();
            this.txtType = new TalvoNix.UserInterface.TextBoxEx();
            this.txtDescription = new TalvoNix.UserInterface.TextBoxEx();
            this.txtQuantity = new TalvoNix.UserInterface.TextBoxEx();
            this.txtUnitCost = new TalvoNix.UserInterface.TextBoxEx();
            this.txtQuantityLessWaste = new TalvoNix.UserInterface.TextBoxEx();
            this.txtWasteAddon = new TalvoNix.UserInterface.TextBoxEx();
            this.txtProductivityFactor = new TalvoNix.UserInterface.TextBoxEx();
            this.grpBoxProperties = new System.Windows.Forms.GroupBox();
            this.tlpEmploymentProperties = new System.Windows.Forms.TableLayoutPanel();
            this.lblResourceFileDescription = new System.Windows.Forms.Label();
            this.lblAccountCode = new System.Windows.Forms.Label();
            this.lblResourceAssemblyCode = new System.Windows.Forms.Label();
            this.lblCostCurve = new System.Windows.Forms.Label();
            this.lblWorkersCompOverride = new System.Windows.Forms.Label();
            this.lblGeographicArea = new System.Windows.Forms.Label();
            this.lblWorkerCompOverridePercent = new System.Windows.Forms.Label();
            this.lblQuantityRollupCode = new System.Windows.Forms.Label();
            this.lblOrganizationalCategory = new System.Windows.Forms.Label();
            this.lblWageZone = new System.Windows.Forms.Label();
            this.lblTag1 = new System.Windows.Forms.Label();
            this.lblTag2 = new System.Windows.Forms.Label();
            this.lblTag3 = new System.Windows.Forms.Label();
            this.lblCustom1 = new System.Windows.Forms.Label();
            this.lblCustom2 = new System.Windows.Forms.Label();
            this.lblCustom3 = new System.Windows.Forms.Label();
            this.lblCustom4 = new System.Windows.Forms.Label();
            this.lblCustom5 = new System.Windows.Forms.Label();
            this.txtCustom1 = new TalvoNix.UserInterface.TextBoxEx();
            this.txtCustom2 = new TalvoNix.UserInterface.TextBoxEx();
            this.txtCustom3 = new TalvoNix.UserInterface.TextBoxEx();
            this.txtCustom4 = new TalvoNix.UserInterface.TextBoxEx();
            this.txtCustom5 = new TalvoNix.UserInterface.TextBoxEx();
            this.txtResourceAssemblyCode = new TalvoNix.UserInterface.TextBoxEx();
            this.txtWorkerCompOverridePercent = new TalvoNix.UserInterface.TextBoxEx();
            this.gbSecurity = new System.Windows.Forms.GroupBox();
            this.tlpSecurity = new System.Windows.Forms.TableLayoutPanel();
            this.labelLastChangedBy = new System.Windows.Forms.Label();
            this.lblLastChangedOn = new System.Windows.Forms.Label();
            this.labelChangedOn = new System.Windows.Forms.Label();
            this.lblLastChangedBy = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mRibbon)).BeginInit();
            this.tlpMain.SuspendLayout();
            this.containerMain.SuspendLayout();
            this.tlpEmployment.SuspendLayout();
            this.gbPayRules.SuspendLayout();
            this.tlpPayRules.SuspendLayout();
            this.tlpPayRulesHoursPaid.SuspendLayout();
            this.gbMaintenanceLaborCost.SuspendLayout();
            this.tlpMaintenanceLaborCost.SuspendLayout();
            this.grpBoxIdentification.SuspendLayout();
            this.tlpEmploymentIdentification.SuspendLayout();
            this.grpBoxProperties.SuspendLayout();
            this.tlpEmploymentProperties.SuspendLayout();
            this.gbSecurity.SuspendLayout();
            this.tlpSecurity.SuspendLayout();
            this.SuspendLayout();
            // 
            // mRibbon
            // 
            this.mRibbon.AllowDrop = true;
            this.mRibbon.AllowKeyTips = false;
            this.mRibbon.AllowMdiChildButtons = false;
            this.mRibbon.AutoHideEmptyItems = true;
            // 
            // mRibbon.ExpandCollapseItem
            // 
            this.mRibbon.ExpandCollapseItem.Id = 0;
            this.mRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mRibbon.ExpandCollapseItem,
            this.mRibbon.SearchEditItem});
            resources.ApplyResources(this.mRibbon, "mRibbon");
            this.mRibbon.MaxItemId = 1;
            this.mRibbon.Minimized = true;
            this.mRibbon.Name = "mRibbon";
            this.mRibbon.OptionsCustomizationForm.AllowEditBarItemPopups = true;
            this.mRibbon.OptionsCustomizationForm.AllowLinkCustomization = true;
            this.mRibbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.mRibbon.ShowCategoryInCaption = false;
            this.mRibbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.mRibbon.ShowQatLocationSelector = false;
            this.mRibbon.ShowToolbarCustomizeItem = false;
            this.mRibbon.Toolbar.ShowCustomizeItem = false;
            // 
            // tlpMain
            // 
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.Controls.Add(this.btnOK, 1, 2);
            this.tlpMain.Controls.Add(this.containerMain, 0, 0);
            this.tlpMain.Controls.Add(this.btnCancel, 2, 2);
            this.tlpMain.Controls.Add(this.btnPrev, 3, 2);
            this.tlpMain.Controls.Add(this.btnNext, 4, 2);
            this.tlpMain.Name = "tlpMain";
            // 
            // containerMain
            // 
            resources.ApplyResources(this.containerMain, "containerMain");
            this.tlpMain.SetColumnSpan(this.containerMain, 5);
            this.containerMain.Controls.Add(this.tlpEmployment);
            this.containerMain.Name = "containerMain";
            this.tlpMain.SetRowSpan(this.containerMain, 2);
            // 
            // tlpEmployment
            // 
            resources.ApplyResources(this.tlpEmployment, "tlpEmployment");
            this.tlpEmployment.Controls.Add(this.gbPayRules, 0, 3);
            this.tlpEmployment.Controls.Add(this.gbMaintenanceLaborCost, 0, 2);
            this.tlpEmployment.Controls.Add(this.grpBoxIdentification, 0, 0);
            this.tlpEmployment.Controls.Add(this.grpBoxProperties, 0, 1);
            this.tlpEmployment.Controls.Add(this.gbSecurity, 0, 4);
            this.tlpEmployment.Name = "tlpEmployment";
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
            // grpBoxIdentification
            // 
            resources.ApplyResources(this.grpBoxIdentification, "grpBoxIdentification");
            this.grpBoxIdentification.Controls.Add(this.tlpEmploymentIdentification);
            this.grpBoxIdentification.Name = "grpBoxIdentification";
            this.grpBoxIdentification.TabStop = false;
            // 
            // tlpEmploymentIdentification
            // 
            resources.ApplyResources(this.tlpEmploymentIdentification, "tlpEmploymentIdentification");
            this.tlpEmploymentIdentification.Controls.Add(this.txtTotalCost, 3, 0);
            this.tlpEmploymentIdentification.Controls.Add(this.lblEmploymentCode, 0, 0);
            this.tlpEmploymentIdentification.Controls.Add(this.lblDescription, 0, 2);
            this.tlpEmploymentIdentification.Controls.Add(this.lblType, 0, 1);
            this.tlpEmploymentIdentification.Controls.Add(this.lblEmploymentQuantity, 0, 3);
            this.tlpEmploymentIdentification.Controls.Add(this.lblUoM, 0, 4);
            this.tlpEmploymentIdentification.Controls.Add(this.lblUnitCost, 0, 5);
            this.tlpEmploymentIdentification.Controls.Add(this.lblTotalCost, 2, 0);
            this.tlpEmploymentIdentification.Controls.Add(this.lblCurrency, 2, 1);
            this.tlpEmploymentIdentification.Controls.Add(this.lblQuantityLessWaste, 2, 2);
            this.tlpEmploymentIdentification.Controls.Add(this.lblCostDriver, 2, 3);
            this.tlpEmploymentIdentification.Controls.Add(this.lblWastePercent, 2, 4);
            this.tlpEmploymentIdentification.Controls.Add(this.lblProdctivityFactor, 2, 5);
            this.tlpEmploymentIdentification.Controls.Add(this.txtCode, 1, 0);
            this.tlpEmploymentIdentification.Controls.Add(this.txtType, 1, 1);
            this.tlpEmploymentIdentification.Controls.Add(this.txtDescription, 1, 2);
            this.tlpEmploymentIdentification.Controls.Add(this.txtQuantity, 1, 3);
            this.tlpEmploymentIdentification.Controls.Add(this.txtUnitCost, 1, 5);
            this.tlpEmploymentIdentification.Controls.Add(this.txtQuantityLessWaste, 3, 2);
            this.tlpEmploymentIdentification.Controls.Add(this.txtWasteAddon, 3, 4);
            this.tlpEmploymentIdentification.Controls.Add(this.txtProductivityFactor, 3, 5);
            this.tlpEmploymentIdentification.Name = "tlpEmploymentIdentification";
            // 
            // txtTotalCost
            // 
            resources.ApplyResources(this.txtTotalCost, "txtTotalCost");
            this.txtTotalCost.Name = "txtTotalCost";
            // 
            // lblEmploymentCode
            // 
            resources.ApplyResources(this.lblEmploymentCode, "lblEmploymentCode");
            this.lblEmploymentCode.Name = "lblEmploymentCode";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.Name = "lblType";
            // 
            // lblEmploymentQuantity
            // 
            resources.ApplyResources(this.lblEmploymentQuantity, "lblEmploymentQuantity");
            this.lblEmploymentQuantity.Name = "lblEmploymentQuantity";
            // 
            // lblUoM
            // 
            resources.ApplyResources(this.lblUoM, "lblUoM");
            this.lblUoM.Name = "lblUoM";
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
            // lblCurrency
            // 
            resources.ApplyResources(this.lblCurrency, "lblCurrency");
            this.lblCurrency.Name = "lblCurrency";
            // 
            // lblQuantityLessWaste
            // 
            resources.ApplyResources(this.lblQuantityLessWaste, "lblQuantityLessWaste");
            this.lblQuantityLessWaste.Name = "lblQuantityLessWaste";
            // 
            // lblCostDriver
            // 
            resources.ApplyResources(this.lblCostDriver, "lblCostDriver");
            this.lblCostDriver.Name = "lblCostDriver";
            // 
            // lblWastePercent
            // 
            resources.ApplyResources(this.lblWastePercent, "lblWastePercent");
            this.lblWastePercent.Name = "lblWastePercent";
            // 
            // lblProdctivityFactor
            // 
            resources.ApplyResources(this.lblProdctivityFactor, "lblProdctivityFactor");
            this.lblProdctivityFactor.Name = "lblProdctivityFactor";
            // 
            // txtCode
            // 
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.Name = "txtCode";
            // 
            // txtType
            // 
            resources.ApplyResources(this.txtType, "txtType");
            this.txtType.Name = "txtType";
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            // 
            // txtQuantity
            // 
            resources.ApplyResources(this.txtQuantity, "txtQuantity");
            this.txtQuantity.Name = "txtQuantity";
            // 
            // txtUnitCost
            // 
            resources.ApplyResources(this.txtUnitCost, "txtUnitCost");
            this.txtUnitCost.Name = "txtUnitCost";
            // 
            // txtQuantityLessWaste
            // 
            resources.ApplyResources(this.txtQuantityLessWaste, "txtQuantityLessWaste");
            this.txtQuantityLessWaste.Name = "txtQuantityLessWaste";
            // 
            // txtWasteAddon
            // 
            resources.ApplyResources(this.txtWasteAddon, "txtWasteAddon");
            this.txtWasteAddon.Name = "txtWasteAddon";
            // 
            // txtProductivityFactor
            // 
            resources.ApplyResources(this.txtProductivityFactor, "txtProductivityFactor");
            this.txtProductivityFactor.Name = "txtProductivityFactor";
            // 
            // grpBoxProperties
            // 
            resources.ApplyResources(this.grpBoxProperties, "grpBoxProperties");
            this.grpBoxProperties.Controls.Add(this.tlpEmploymentProperties);
            this.grpBoxProperties.Name = "grpBoxProperties";
            this.grpBoxProperties.TabStop = false;
            // 
            // tlpEmploymentProperties
            // 
            resources.ApplyResources(this.tlpEmploymentProperties, "tlpEmploymentProperties");
            this.tlpEmploymentProperties.Controls.Add(this.lblResourceFileDescription, 0, 9);
            this.tlpEmploymentProperties.Controls.Add(this.lblAccountCode, 0, 0);
            this.tlpEmploymentProperties.Controls.Add(this.lblResourceAssemblyCode, 0, 1);
            this.tlpEmploymentProperties.Controls.Add(this.lblCostCurve, 0, 2);
            this.tlpEmploymentProperties.Controls.Add(this.lblWorkersCompOverride, 0, 3);
            this.tlpEmploymentProperties.Controls.Add(this.lblGeographicArea, 0, 4);
            this.tlpEmploymentProperties.Controls.Add(this.lblWorkerCompOverridePercent, 0, 5);
            this.tlpEmploymentProperties.Controls.Add(this.lblQuantityRollupCode, 0, 6);
            this.tlpEmploymentProperties.Controls.Add(this.lblOrganizationalCategory, 0, 7);
            this.tlpEmploymentProperties.Controls.Add(this.lblWageZone, 0, 8);
            this.tlpEmploymentProperties.Controls.Add(this.lblTag1, 2, 0);
            this.tlpEmploymentProperties.Controls.Add(this.lblTag2, 2, 1);
            this.tlpEmploymentProperties.Controls.Add(this.lblTag3, 2, 2);
            this.tlpEmploymentProperties.Controls.Add(this.lblCustom1, 2, 3);
            this.tlpEmploymentProperties.Controls.Add(this.lblCustom2, 2, 4);
            this.tlpEmploymentProperties.Controls.Add(this.lblCustom3, 2, 5);
            this.tlpEmploymentProperties.Controls.Add(this.lblCustom4, 2, 6);
            this.tlpEmploymentProperties.Controls.Add(this.lblCustom5, 2, 7);
            this.tlpEmploymentProperties.Controls.Add(this.txtCustom1, 3, 3);
            this.tlpEmploymentProperties.Controls.Add(this.txtCustom2, 3, 4);
            this.tlpEmploymentProperties.Controls.Add(this.txtCustom3, 3, 5);
            this.tlpEmploymentProperties.Controls.Add(this.txtCustom4, 3, 6);
            this.tlpEmploymentProperties.Controls.Add(this.txtCustom5, 3, 7);
            this.tlpEmploymentProperties.Controls.Add(this.txtResourceAssemblyCode, 1, 1);
            this.tlpEmploymentProperties.Controls.Add(this.txtWorkerCompOverridePercent, 1, 5);
            this.tlpEmploymentProperties.Name = "tlpEmploymentProperties";
            // 
            // lblResourceFileDescription
            // 
            resources.ApplyResources(this.lblResourceFileDescription, "lblResourceFileDescription");
            this.lblResourceFileDescription.Name = "lblResourceFileDescription";
            // 
            // lblAccountCode
            // 
            resources.ApplyResources(this.lblAccountCode, "lblAccountCode");
            this.lblAccountCode.Name = "lblAccountCode";
            // 
            // lblResourceAssemblyCode
            // 
            resources.ApplyResources(this.lblResourceAssemblyCode, "lblResourceAssemblyCode");
            this.lblResourceAssemblyCode.Name = "lblResourceAssemblyCode";
            // 
            // lblCostCurve
            // 
            resources.ApplyResources(this.lblCostCurve, "lblCostCurve");
            this.lblCostCurve.Name = "lblCostCurve";
            // 
            // lblWorkersCompOverride
            // 
            resources.ApplyResources(this.lblWorkersCompOverride, "lblWorkersCompOverride");
            this.lblWorkersCompOverride.Name = "lblWorkersCompOverride";
            // 
            // lblGeographicArea
            // 
            resources.ApplyResources(this.lblGeographicArea, "lblGeographicArea");
            this.lblGeographicArea.Name = "lblGeographicArea";
            // 
            // lblWorkerCompOverridePercent
            // 
            resources.ApplyResources(this.lblWorkerCompOverridePercent, "lblWorkerCompOverridePercent");
            this.lblWorkerCompOverridePercent.Name = "lblWorkerCompOverridePercent";
            // 
            // lblQuantityRollupCode
            // 
            resources.ApplyResources(this.lblQuantityRollupCode, "lblQuantityRollupCode");
            this.lblQuantityRollupCode.Name = "lblQuantityRollupCode";
            // 
            // lblOrganizationalCategory
            // 
            resources.ApplyResources(this.lblOrganizationalCategory, "lblOrganizationalCategory");
            this.lblOrganizationalCategory.Name = "lblOrganizationalCategory";
            // 
            // lblWageZone
            // 
            resources.ApplyResources(this.lblWageZone, "lblWageZone");
            this.lblWageZone.Name = "lblWageZone";
            // 
            // lblTag1
            // 
            resources.ApplyResources(this.lblTag1, "lblTag1");
            this.lblTag1.Name = "lblTag1";
            // 
            // lblTag2
            // 
            resources.ApplyResources(this.lblTag2, "lblTag2");
            this.lblTag2.Name = "lblTag2";
            // 
            // lblTag3
            // 
            resources.ApplyResources(this.lblTag3, "lblTag3");
            this.lblTag3.Name = "lblTag3";
            // 
            // lblCustom1
            // 
            resources.ApplyResources(this.lblCustom1, "lblCustom1");
            this.lblCustom1.Name = "lblCustom1";
            // 
            // lblCustom2
            // 
            resources.ApplyResources(this.lblCustom2, "lblCustom2");
            this.lblCustom2.Name = "lblCustom2";
            // 
            // lblCustom3
            // 
            resources.ApplyResources(this.lblCustom3, "lblCustom3");
            this.lblCustom3.Name = "lblCustom3";
            // 
            // lblCustom4
            // 
            resources.ApplyResources(this.lblCustom4, "lblCustom4");
            this.lblCustom4.Name = "lblCustom4";
            // 
            // lblCustom5
            // 
            resources.ApplyResources(this.lblCustom5, "lblCustom5");
            this.lblCustom5.Name = "lblCustom5";
            // 
            // txtCustom1
            // 
            resources.ApplyResources(this.txtCustom1, "txtCustom1");
            this.txtCustom1.Name = "txtCustom1";
            // 
            // txtCustom2
            // 
            resources.ApplyResources(this.txtCustom2, "txtCustom2");
            this.txtCustom2.Name = "txtCustom2";
            // 
            // txtCustom3
            // 
            resources.ApplyResources(this.txtCustom3, "txtCustom3");
            this.txtCustom3.Name = "txtCustom3";
            // 
            // txtCustom4
            // 
            resources.ApplyResources(this.txtCustom4, "txtCustom4");
            this.txtCustom4.Name = "txtCustom4";
            // 
            // txtCustom5
            // 
            resources.ApplyResources(this.txtCustom5, "txtCustom5");
            this.txtCustom5.Name = "txtCustom5";
            // 
            // txtResourceAssemblyCode
            // 
            resources.ApplyResources(this.txtResourceAssemblyCode, "txtResourceAssemblyCode");
            this.txtResourceAssemblyCode.Name = "txtResourceAssemblyCode";
            // 
            // txtWorkerCompOverridePercent
            // 
            this.txtWorkerCompOverridePercent.CustomBackColor = System.Drawing.Color.Empty;
            this.txtWorkerCompOverridePercent.CustomForeColor = System.Drawing.Color.Empty;
            this.txtWorkerCompOverridePercent.CustomImage = null;
            resources.ApplyResources(this.txtWorkerCompOverridePercent, "txtWorkerCompOverridePercent");
            this.txtWorkerCompOverridePercent.Name = "txtWorkerCompOverridePercent";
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
            this.tlpSecurity.Controls.Add(this.lblLastChangedOn, 1, 1);
            this.tlpSecurity.Controls.Add(this.labelChangedOn, 0, 1);
            this.tlpSecurity.Controls.Add(this.lblLastChangedBy, 1, 0);
            this.tlpSecurity.Name = "tlpSecurity";
            // 
            // labelLastChangedBy
            // 
            resources.ApplyResources(this.labelLastChangedBy, "labelLastChangedBy");
            this.labelLastChangedBy.Name = "labelLastChangedBy";
            // 
            // lblLastChangedOn
            // 
            resources.ApplyResources(this.lblLastChangedOn, "lblLastChangedOn");
            this.lblLastChangedOn.Name = "lblLastChangedOn";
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
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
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
            // ResourceEmploymentRecordForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "ResourceEmploymentRecordForm";
            ((System.ComponentModel.ISupportInitialize)(this.mRibbon)).EndInit();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.containerMain.ResumeLayout(false);
            this.containerMain.PerformLayout();
            this.tlpEmployment.ResumeLayout(false);
            this.tlpEmployment.PerformLayout();
            this.gbPayRules.ResumeLayout(false);
            this.gbPayRules.PerformLayout();
            this.tlpPayRules.ResumeLayout(false);
            this.tlpPayRules.PerformLayout();
            this.tlpPayRulesHoursPaid.ResumeLayout(false);
            this.tlpPayRulesHoursPaid.PerformLayout();
            this.gbMaintenanceLaborCost.ResumeLayout(false);
            this.gbMaintenanceLaborCost.PerformLayout();
            this.tlpMaintenanceLaborCost.ResumeLayout(false);
            this.tlpMaintenanceLaborCost.PerformLayout();
            this.grpBoxIdentification.ResumeLayout(false);
            this.grpBoxIdentification.PerformLayout();
            this.tlpEmploymentIdentification.ResumeLayout(false);
            this.tlpEmploymentIdentification.PerformLayout();
            this.grpBoxProperties.ResumeLayout(false);
            this.grpBoxProperties.PerformLayout();
            this.tlpEmploymentProperties.ResumeLayout(false);
            this.tlpEmploymentProperties.PerformLayout();
            this.gbSecurity.ResumeLayout(false);
            this.gbSecurity.PerformLayout();
            this.tlpSecurity.ResumeLayout(false);
            this.tlpSecurity.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion


        #endregion
  }
}

/*
 * Builds a record form for a bond cost item. InitializeComponent lays out a header control, a
 * workspace panel and an OK, Cancel, Next and Last button strip from resources. The constructor
 * then adds a tab control holding the dependence panel to the workspace and loads the icon and
 * tool-window images. InitializeDockManager places the notes, setup, bond table and schedule
 * controls in dockable panels. On load the saved docking layout is applied and the bond table
 * panel is brought forward, and SaveLayout and RestoreDefaultLayout store or reset that
 * arrangement under two fixed layout names.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public class BondCostItemRecordForm : HDBaseForm, IDockingForm
    {
        #region Member Variables

        /// <summary>
        /// Tab titles are the text shown to the user and come from the shared dependent cost item
        /// strings in UIContent; the TabName constants below are the internal panel keys.
        /// </summary>
        private static readonly string TabTitleBondTable = UIContent.DependentCostItemRecordTabTitleRateTable;

        private static readonly string TabTitleCostItemSetup = UIContent.DependentCostItemRecordTabTitleCostItemSetup;

        private static readonly string TabTitleDependency = UIContent.DependentCostItemRecordTabTitleDependency;

        private static readonly string TabTitleNotes = UIContent.DependentCostItemRecordTabTitleNotes;

        private static readonly string TabTitleSchedule = UIContent.DependentCostItemRecordTabTitleSchedule;

        #endregion

        #region Constants

        /// <summary>
        /// SaveLayout writes under this name, and RestoreDefaultLayout overwrites it from the
        /// default name below before reloading.
        /// </summary>
        private const string DockingLayoutName = "DxSavedBondCostItemLayout";

        private const string DefaultDockingLayoutName = "DefaultDxSavedBondCostItemLayout";

        // Tab names can be changed at will - they are only used in code
        private const string TabNameBondTable = "Bond Table";

        private const string TabNameCostItemSetup = "Cost Item Setup";

        private const string TabNameDependency = "Dependence";

        private const string TabNameNotes = "Notes";

        private const string TabNameSchedule = "Schedule";

        #endregion

        #region Form Controls

        /// <summary>
        /// The docked controls are created with the form, so they already exist when
        /// InitializeDockManager places them.
        /// </summary>
        protected BondTableControl mBondTableControl = new BondTableControl();
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.ImageList imageListToolWindows;
        protected System.Windows.Forms.Panel panel2;
        protected System.Windows.Forms.Panel panel3;
        protected System.Windows.Forms.Button btnNext;
        protected System.Windows.Forms.Button btnLast;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Button btnOK;
        protected ContainerPanel pnlWorkspace;
        protected System.Windows.Forms.Panel pnlSourceItems;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.Panel pnlDetails;
        protected System.Windows.Forms.Panel pnlCostSummary;
        protected DevExpress.XtraBars.Docking.DockManager mDockManager;
        protected TabControlEx mWorkspaceTabControl;
        protected TabPageEx mDependencePage;
        protected System.Windows.Forms.Label lblTargetPriceDependence;
        protected DependentCostItemHeaderControl mHeaderControl;

		#endregion

		#region Member Controls

		protected NotesControl mNotesControl = new NotesControl();

		protected DependentCostItemSetupControl mSetupControl = new DependentCostItemSetupControl();

        protected ScheduleSetupControl mScheduleSetupControl = new ScheduleSetupControl();

        #endregion

        #region Public Methods

        public BondCostItemRecordForm()
        {
            InitializeComponent();

            // The alternate part of the header is hidden for this form.
            mHeaderControl.HideAlternate();

            //
            //  Make sure there's nothing over this.menuControl control.
            //
            MenuControlEx.SendToBack();

            //
            //  Dependencies Tab
            //
            mWorkspaceTabControl = new TabControlEx();
            mWorkspaceTabControl.Dock = DockStyle.Fill;

            // The dependence tab wraps pnlSourceItems, the panel that holds the target price
            // dependence label.
            mDependencePage = new TabPageEx(TabTitleDependency, pnlSourceItems);
            mWorkspaceTabControl.TabPages.Add(mDependencePage);

            pnlWorkspace.Controls.Add(mWorkspaceTabControl);

            // Runs once here so the icon and image list are filled at construction, not only after
            // a later style change.
            HandleVisualStyleChanged();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The field is nulled after disposal, so the IDockingForm.DockManager getter
                // returns null from then on.
                mDockManager?.Dispose();
                mDockManager = null;

                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        protected void InitializeDockManager()
        {
            // LoadLayout, SaveLayout, OnLoad and the IDockingForm property all work on the manager
            // created here.
            mDockManager = Utility.AddDockManager(pnlWorkspace, imageListToolWindows);

            // Dock panel names can be changed at will - they are only used in code.
            Utility.AddDockPanel(mDockManager, TabNameNotes, TabTitleNotes, mNotesControl, 2);

            // The detail method group is hidden before the setup control goes into its panel.
            mSetupControl.grpDetailMethod.Visible = false;
            Utility.AddDockPanel(mDockManager, TabNameCostItemSetup, TabTitleCostItemSetup, mSetupControl, 1);

            Utility.AddDockPanel(mDockManager, TabNameBondTable, TabTitleBondTable, mBondTableControl);

            Utility.AddDockPanel(mDockManager, TabNameSchedule, TabTitleSchedule, mScheduleSetupControl, 3);
        }

        protected override void HandleVisualStyleChanged()
        {
            Icon = Utility.GetIcon("CBS.svg");
            if (!Utility.IsVisualStudioDesigner)
            {
                // The list is cleared first so a repeated style change does not append a second
                // set; afterwards it holds four images in this order, at positions 0 to 3.
                imageListToolWindows.Images.Clear();
                imageListToolWindows.Images.Add(ImageUtility.GetBitmapImage("DependencyCostBreakdown.bmp"));
                imageListToolWindows.Images.Add(Utility.GetImage("CostItemSetup.svg"));
                imageListToolWindows.Images.Add(Utility.GetImage("Notes.svg"));
                imageListToolWindows.Images.Add(Utility.GetImage("Schedule.svg"));
            }
        }

        #endregion

        #region Private Methods

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BondCostItemRecordForm));
            this.imageListToolWindows = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlWorkspace = new TalvoNix.UserInterface.ContainerPanel();
            this.pnlSourceItems = new System.Windows.Forms.Panel();
            this.lblTargetPriceDependence = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.pnlCostSummary = new System.Windows.Forms.Panel();
            this.mHeaderControl = new TalvoNix.UserInterface.DependentCostItemHeaderControl();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlWorkspace.SuspendLayout();
            this.pnlSourceItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListToolWindows
            // 
            this.imageListToolWindows.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			resources.ApplyResources(this.imageListToolWindows, "imageListToolWindows");
            this.imageListToolWindows.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
			resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnNext);
            this.panel3.Controls.Add(this.btnLast);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Controls.Add(this.btnOK);
			resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // btnNext
            // 
			resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            // 
            // btnLast
            // 
			resources.ApplyResources(this.btnLast, "btnLast");
            this.btnLast.Name = "btnLast";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOK
            // 
			resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            // 
            // pnlWorkspace
            // 
            this.pnlWorkspace.Controls.Add(this.pnlSourceItems);
            this.pnlWorkspace.Controls.Add(this.pnlDetails);
            this.pnlWorkspace.Controls.Add(this.pnlCostSummary);
			resources.ApplyResources(this.pnlWorkspace, "pnlWorkspace");
            this.pnlWorkspace.Name = "pnlWorkspace";
			// 
			// pnlSourceItems
			// 
			this.pnlSourceItems.Controls.Add(this.lblTargetPriceDependence);
			this.pnlSourceItems.Controls.Add(this.label1);
			resources.ApplyResources(this.pnlSourceItems, "pnlSourceItems");
			this.pnlSourceItems.Name = "pnlSourceItems";
			// 
			// lblTargetPriceDependence
			// 
			resources.ApplyResources(this.lblTargetPriceDependence, "lblTargetPriceDependence");
			this.lblTargetPriceDependence.Name = "lblTargetPriceDependence";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
            // 
            // pnlDetails
            // 
			resources.ApplyResources(this.pnlDetails, "pnlDetails");
            this.pnlDetails.Name = "pnlDetails";
            // 
            // pnlCostSummary
            // 
			resources.ApplyResources(this.pnlCostSummary, "pnlCostSummary");
            this.pnlCostSummary.Name = "pnlCostSummary";
            // 
            // mHeaderControl
            // 
			resources.ApplyResources(this.mHeaderControl, "mHeaderControl");
            this.mHeaderControl.Name = "mHeaderControl";
            // 
            // BondCostItemRecordForm
            // 
            this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pnlWorkspace);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.mHeaderControl);
            this.Name = "BondCostItemRecordForm";
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnlWorkspace.ResumeLayout(false);
			this.pnlSourceItems.ResumeLayout(false);
            this.ResumeLayout(false);
        }

		DevExpress.XtraBars.Docking.DockManager IDockingForm.DockManager
		{
			get
			{
				return mDockManager;
			}
		}

        #endregion

        #region Protected Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The bond table panel is activated only after the layout is loaded, so it is in front
            // whatever panel the saved layout had active.
            LoadLayout();
            Utility.ActivatePanelByName(mDockManager, TabNameBondTable);
        }

        protected void LoadLayout()
        {
            Utility.LoadDockingLayout(mDockManager, DockingLayoutName, DefaultDockingLayoutName);
        }

        protected void SaveLayout()
        {
            Utility.SaveDockingLayout(mDockManager, DockingLayoutName);
        }

        protected void RestoreDefaultLayout()
        {
            // The default layout is copied over the saved one first, and only then reloaded, so
            // the dock manager shows the default arrangement.
            Utility.RestoreDockingLayout(DefaultDockingLayoutName, DockingLayoutName);

            LoadLayout();
        }

        #endregion
    }
}

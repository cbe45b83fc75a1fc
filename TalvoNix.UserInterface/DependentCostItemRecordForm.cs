/*
 * Builds a record window for a dependent cost item. It has a tabbed workspace, a set of dockable
 * tool windows and two grids, and it saves its docking layout under a fixed name. The constructor
 * relies on InitializeComponent having created the panels and controls that it then wraps in tab
 * pages. HandleVisualStyleChanged must fill the tool-window image list before the dock manager is
 * built on that list. The docking layout is loaded when the form loads and can be reset from a
 * default copy.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using SvgImageCollection = DevExpress.Utils.SvgImageCollection;

namespace TalvoNix.UserInterface {
	public class DependentCostItemRecordForm : HDBaseForm, IDockingForm {
        /// <summary>
        /// Key of the user's saved docking layout; LoadLayout reads it, SaveLayout writes it and
        /// RestoreDefaultLayout overwrites it.
        /// </summary>
        const string DockingLayoutName = "DxSavedDependentCostItemLayout";
        /// <summary>
        /// Key of the default layout, which LoadLayout falls back to and RestoreDefaultLayout
        /// copies over the saved layout.
        /// </summary>
        const string DefaultDockingLayoutName = "DefaultDxSavedDependentCostItemLayout";
        /// <summary>
        /// Display captions for the tabs and tool windows, taken from UIContent rather than
        /// hard-coded.
        /// </summary>
        protected static readonly string TabTitleDescription = UIContent.DependentCostItemRecordTabTitleDescription;
        protected static readonly string TabTitleCostBreakdown = UIContent.DependentCostItemRecordTabTitleCostBreakdown;
        protected static readonly string TabTitleCostBreakdownBilling = UIContent.DependentCostItemRecordTabTitleCostBreakdownBilling;
        protected static readonly string TabTitleCostItemSetup = UIContent.DependentCostItemRecordTabTitleCostItemSetup;
        protected static readonly string TabTitleNotes = UIContent.DependentCostItemRecordTabTitleNotes;
        protected static readonly string TabTitleSchedule = UIContent.DependentCostItemRecordTabTitleSchedule;
        protected static readonly string TabTitleCostCategorization = UIContent.DependentCostItemRecordTabTitleCostCategorization;
        protected static readonly string TabTitleDependency = UIContent.DependentCostItemRecordTabTitleDependency;
        protected static readonly string TabTitleAllocation = UIContent.DependentCostItemRecordTabTitleAllocation;

        /// <summary>
        /// Fixed identifiers; the Notes, CostItemSetup, CostBreakdown, CostBreakdownBilling and
        /// Schedule names are passed to AddDockPanel as panel names alongside the captions above.
        /// </summary>
        protected const string TabNameDescription = "Description";
        protected const string TabNameDependency = "Dependence";
        protected const string TabNameAllocation = "Allocation";
        protected const string TabNameCostCategorization = "Cost Categorization";
        protected const string TabNameCostBreakdown = "Dependency Cost Breakdown";
        protected const string TabNameCostBreakdownBilling = "Dependency Revenue Breakdown";
        protected const string TabNameCostItemSetup = "Cost Item Setup";
        protected const string TabNameNotes = "Notes";
        protected const string TabNameSchedule = "Schedule";

        private System.Windows.Forms.ImageList imageListTabs;
        private System.Windows.Forms.Panel pnlCostSummary;
        private System.Windows.Forms.Panel pnlDetails;
        private System.Windows.Forms.Panel pnlSourceItems;
        private ContainerPanel pnlWorkspace;
        private System.Windows.Forms.ImageList imageListToolWindows;

        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Button btnToggleIncludeAll;
        protected CostItemAllocationControl mAllocationControl;
        protected GridControlEx gridDetails;
        protected GridControlEx gridSourceItems;
        protected DockManager mDockManager;
        protected TabControlEx mWorkspaceTabControl;
        protected TabPageEx mDetailsPage;
        protected TabPageEx mDependencePage;
        protected TabPageEx mCostCategorizationPage;
        protected TabPageEx mAllocationPage;
        protected System.Windows.Forms.RadioButton rbUseInclude;
        protected System.Windows.Forms.RadioButton rbUseColumnFilter;
        protected System.Windows.Forms.TableLayoutPanel tlpFilterOptions;
        /// <summary>
        /// Created at field initialization, so these controls already exist when the constructor
        /// hands them to tab pages and dock panels.
        /// </summary>
        protected NotesControl mNotesControl = new NotesControl();

        protected CostTreeControl mCostTreeControl = new CostTreeControl();
        protected CostTreeControl mCostTreeControlBilling = new CostTreeControl();
        protected DependentCostItemSetupControl mSetupControl = new DependentCostItemSetupControl();
        protected ScheduleSetupControl mScheduleSetupControl = new ScheduleSetupControl();
        protected CostCategorizationControl mCategorizationControl = new CostCategorizationControl();
        /// <summary>
        /// Assigned in InitializeComponent, not here, and added to the form there.
        /// </summary>
        protected DependentCostItemHeaderControl mHeaderControl;

        /// <summary>
        /// The steps depend on their order: the designer creates the panels, tab pages wrap them,
        /// images load before the dock manager takes the image list, and grids are added last into
        /// the existing panels.
        /// </summary>
        public DependentCostItemRecordForm() {
			InitializeComponent();
			// MenuControlEx comes from HDBaseForm; sending it to the back changes its position in
			// the docking order relative to controls added later.
			MenuControlEx.SendToBack();

            /* Main Workspace Controls */
            mWorkspaceTabControl = new TabControlEx {
                Dock = DockStyle.Fill
            };

            // pnlDetails, pnlSourceItems and mAllocationControl are null until InitializeComponent
            // runs, so these pages must be built after it.
            mDetailsPage = new TabPageEx( TabTitleDescription, pnlDetails );
            mDependencePage = new TabPageEx( TabTitleDependency, pnlSourceItems );
            mCostCategorizationPage = new TabPageEx( TabTitleCostCategorization, mCategorizationControl );
            mAllocationPage = new TabPageEx(TabTitleAllocation, mAllocationControl);
            mWorkspaceTabControl.TabPages.Add( mDetailsPage );
            mWorkspaceTabControl.TabPages.Add( mDependencePage );
            mWorkspaceTabControl.TabPages.Add( mCostCategorizationPage );
            mWorkspaceTabControl.TabPages.Add(mAllocationPage);

            pnlWorkspace.Controls.Add( mWorkspaceTabControl );

            /* Tool Windows */

            // Set image list images.
            HandleVisualStyleChanged();

            mDockManager = Utility.AddDockManager( pnlWorkspace, imageListToolWindows );
            // The last argument is cast from ToolWindow and is passed on for each panel.
            Utility.AddDockPanel( mDockManager, TabNameNotes, TabTitleNotes, mNotesControl, (int)ToolWindow.Notes );
            Utility.AddDockPanel( mDockManager, TabNameCostItemSetup, TabTitleCostItemSetup, mSetupControl, (int)ToolWindow.CostItemSetup );
            Utility.AddDockPanel( mDockManager, TabNameCostBreakdown, TabTitleCostBreakdown, mCostTreeControl, (int)ToolWindow.CostBreakdown );
            // The billing tree reuses the ToolWindow.CostBreakdown value, so it gets the same
            // value as the cost breakdown panel above.
            Utility.AddDockPanel( mDockManager, TabNameCostBreakdownBilling, TabTitleCostBreakdownBilling, mCostTreeControlBilling, (int)ToolWindow.CostBreakdown );
            Utility.AddDockPanel( mDockManager, TabNameSchedule, TabTitleSchedule, mScheduleSetupControl, (int)ToolWindow.Schedule );

            /* Details tab */
            Utility.AddGridControl( "Details", pnlDetails, ref gridDetails );

            /* Dependence Tab */
            Utility.AddGridControl( "SourceItems", pnlSourceItems, ref gridSourceItems );
            pnlSourceItems.Controls.SetChildIndex( gridSourceItems, 0 ); // Take gridSourceItems out of docked state (only Fill controls can be brought to front).
        }

        /// <summary>
        /// Runs from the constructor and again on style changes. Clearing first keeps the list at
        /// exactly four images instead of adding another four on each call. At design time the
        /// image loading is skipped and only the icon is set.
        /// </summary>
        protected override void HandleVisualStyleChanged() {
            Icon = Utility.GetIcon( "CBS.svg" );
            if( !Utility.IsVisualStudioDesigner ) {
                imageListToolWindows.Images.Clear();
                imageListToolWindows.Images.Add( ImageUtility.GetBitmapImage( "DependencyCostBreakdown.bmp" ) );
                imageListToolWindows.Images.Add( Utility.GetImage( "CostItemSetup.svg" ) );
                imageListToolWindows.Images.Add( Utility.GetImage( "Notes.svg" ) );
                imageListToolWindows.Images.Add( Utility.GetImage( "Schedule.svg" ) );
            }
        }

        /// <summary>
        /// The dock manager is disposed explicitly and then set to null, so
        /// IDockingForm.DockManager returns null after disposal; the ?. covers a form that never
        /// got one.
        /// </summary>
        protected override void Dispose( bool disposing ) {
			if( disposing ) {
                mDockManager?.Dispose();
                mDockManager = null;

				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Sizes, positions and text come from the form's resource file through ApplyResources; the
		/// Suspend and Resume layout calls keep layout from running until every child is
		/// configured.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DependentCostItemRecordForm));
			this.pnlWorkspace = new TalvoNix.UserInterface.ContainerPanel();
			this.btnToggleIncludeAll = new System.Windows.Forms.Button();
			this.pnlDetails = new System.Windows.Forms.Panel();
			this.pnlSourceItems = new System.Windows.Forms.Panel();
			this.tlpFilterOptions = new System.Windows.Forms.TableLayoutPanel();
			this.rbUseInclude = new System.Windows.Forms.RadioButton();
			this.rbUseColumnFilter = new System.Windows.Forms.RadioButton();
			this.mAllocationControl = new TalvoNix.UserInterface.CostItemAllocationControl();
			this.pnlCostSummary = new System.Windows.Forms.Panel();
			this.imageListTabs = new System.Windows.Forms.ImageList(this.components);
			this.imageListToolWindows = new System.Windows.Forms.ImageList(this.components);
			this.mHeaderControl =  new DependentCostItemHeaderControl();
			this.pnlSourceItems.SuspendLayout();
			this.tlpFilterOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlWorkspace
			// 
			resources.ApplyResources(this.pnlWorkspace, "pnlWorkspace");
			this.pnlWorkspace.Name = "pnlWorkspace";
			// 
			// btnToggleIncludeAll
			// 
			resources.ApplyResources(this.btnToggleIncludeAll, "btnToggleIncludeAll");
			this.btnToggleIncludeAll.Name = "btnToggleIncludeAll";
			// 
			// pnlDetails
			// 
			resources.ApplyResources(this.pnlDetails, "pnlDetails");
			this.pnlDetails.Name = "pnlDetails";
			// 
			// pnlSourceItems
			// 
			this.pnlSourceItems.Controls.Add(this.tlpFilterOptions);
			resources.ApplyResources(this.pnlSourceItems, "pnlSourceItems");
			this.pnlSourceItems.Name = "pnlSourceItems";
			// 
			// tlpFilterOptions
			// 
			resources.ApplyResources(this.tlpFilterOptions, "tlpFilterOptions");
			this.tlpFilterOptions.Controls.Add(this.rbUseInclude, 1, 0);
			this.tlpFilterOptions.Controls.Add(this.rbUseColumnFilter, 1, 1);
			this.tlpFilterOptions.Controls.Add(this.btnToggleIncludeAll, 2, 0);
			this.tlpFilterOptions.Name = "tlpFilterOptions";
			// 
			// rbUseInclude
			// 
			resources.ApplyResources(this.rbUseInclude, "rbUseInclude");
			this.rbUseInclude.Name = "rbUseInclude";
			this.rbUseInclude.TabStop = true;
			// 
			// rbUseColumnFilter
			// 
			resources.ApplyResources(this.rbUseColumnFilter, "rbUseColumnFilter");
			this.rbUseColumnFilter.Name = "rbUseColumnFilter";
			this.rbUseColumnFilter.TabStop = true;
			// 
			// mAllocationControl
			// 
			resources.ApplyResources(this.mAllocationControl, "mAllocationControl");
			this.mAllocationControl.Name = "mAllocationControl";
			// 
			// pnlCostSummary
			// 
			resources.ApplyResources(this.pnlCostSummary, "pnlCostSummary");
			this.pnlCostSummary.Name = "pnlCostSummary";
			// 
			// imageListTabs
			// 
			this.imageListTabs.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			resources.ApplyResources(this.imageListTabs, "imageListTabs");
			this.imageListTabs.TransparentColor = System.Drawing.Color.White;
			// 
			// imageListToolWindows
			// 
			this.imageListToolWindows.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			resources.ApplyResources(this.imageListToolWindows, "imageListToolWindows");
			this.imageListToolWindows.TransparentColor = System.Drawing.Color.White;
			// 
			// mHeaderControl
			// 
			resources.ApplyResources(this.mHeaderControl, "mHeaderControl");
			this.mHeaderControl.Name = "mHeaderControl";
			// 
			// DependentCostItemRecordForm
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.pnlWorkspace);
			this.Controls.Add(this.mHeaderControl);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DependentCostItemRecordForm.IconOptions.Icon")));
			this.Name = "DependentCostItemRecordForm";
			this.pnlSourceItems.ResumeLayout(false);
			this.pnlSourceItems.PerformLayout();
			this.tlpFilterOptions.ResumeLayout(false);
			this.tlpFilterOptions.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

        #region IDockingForm implementation
        /// <summary>
        /// Exposes the constructor-built dock manager only through the interface, so callers need
        /// an IDockingForm reference to reach it.
        /// </summary>
        DockManager IDockingForm.DockManager => mDockManager;

        /// <summary>
        /// The layout is loaded after base.OnLoad, when all dock panels added in the constructor
        /// already exist.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            LoadLayout();
        }

        /// <summary>
        /// Load the form's saved layout, loading in a default layout if none has been loaded for this form before.
        /// </summary>
        protected virtual void LoadLayout() {
           // Both keys are passed so the default layout can be used when nothing is stored under
           // DockingLayoutName.
           Utility.LoadDockingLayout(mDockManager, DockingLayoutName, DefaultDockingLayoutName);
        }

        /// <summary>
        /// Save the currently loaded form's layout.
        /// </summary>
        protected virtual void SaveLayout() {
            // Writes only the user key; the default layout is never changed here.
            Utility.SaveDockingLayout(mDockManager, DockingLayoutName);
        }

        /// <summary>
        /// Copies the default layout over the saved one and then reloads it, so the dock panels
        /// take on the default arrangement right away.
        /// </summary>
        protected void RestoreDefaultLayout() {
            Utility.RestoreDockingLayout(DefaultDockingLayoutName, DockingLayoutName);
            LoadLayout();
        }
        #endregion
    }
}

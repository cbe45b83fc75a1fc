/*
 * Builds a record form for a dependent cost item: a header control above a workspace holding three
 * tab pages and four dockable tool panels. InitializeComponent creates the panels, the filter and
 * show options and the image lists. The constructor then wraps existing panels in tab pages, fills
 * the tool-window image list, creates the dock manager and its panels by image index, and adds the
 * three grids. On load the dock layout is applied by name, and SaveLayout and RestoreDefaultLayout
 * write and reset it under the same names. Dispose releases the dock manager, which is created in
 * code, together with the designer components.
 */
using System;
using System.Windows.Forms;
using TalvoNix.DataAccess;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;

namespace TalvoNix.UserInterface;

/// <summary>
/// Record form for a cost item that depends on resource utilization. It has three workspace tabs
/// (Details, Dependence, Cost Categorization) and four dockable panels (breakdown, setup, notes,
/// schedule) whose layout is saved by name.
/// </summary>
public class ResourceUtilizationDependentCostItemRecordForm : HDBaseForm, IDockingForm
{
    private System.Windows.Forms.ImageList imageListTabs;

    private System.Windows.Forms.Panel pnlCostSummary;

    private System.Windows.Forms.Panel pnlDetails;

    private System.Windows.Forms.Panel pnlSourceItems;

    private ContainerPanel pnlWorkspace;

    private System.Windows.Forms.ImageList imageListToolWindows;

    private System.ComponentModel.IContainer components;

    protected System.Windows.Forms.Button btnToggleIncludeAll;

    protected GridControlEx gridEmployments;

    protected GridControlEx gridSourceResources;

    protected GridControlEx gridSourceAssemblies;

    protected DevExpress.XtraBars.Docking.DockManager mDockManager;

    protected TabControlEx mWorkspaceTabControl;

    protected TabPageEx mDetailsPage;

    protected TabPageEx mDependencePage;

    protected TabPageEx mCostCategorizationPage;

    protected System.Windows.Forms.RadioButton rbUseInclude;

    protected System.Windows.Forms.RadioButton rbUseColumnFilter;

    protected DependentCostItemHeaderControl mHeaderControl;

    /// <summary>
    /// These four controls exist as soon as the form is constructed and are handed to AddDockPanel
    /// in the constructor. mCategorizationControl below becomes the content of the Cost
    /// Categorization tab page instead.
    /// </summary>
    protected NotesControl mNotesControl = new NotesControl();

    protected CostTreeControl mCostTreeControl = new CostTreeControl();

    protected DependentCostItemSetupControl mSetupControl = new DependentCostItemSetupControl();

    protected ScheduleSetupControl mScheduleSetupControl = new ScheduleSetupControl();

    protected CostCategorizationControl mCategorizationControl = new CostCategorizationControl();
    protected System.Windows.Forms.RadioButton rbShowAssemblies;

    protected System.Windows.Forms.RadioButton rbShowResources;

    private System.Windows.Forms.Panel pnlShow;
    protected System.Windows.Forms.Label lblDependencyUtilizationAsteriskExplanation;
    protected System.Windows.Forms.Label lblDependencyUtilizationAsterisk;
    protected System.Windows.Forms.TableLayoutPanel tlpFilterOptions;

    private const string DockingLayoutName = "DxSavedResourceUtilizationDependentCostItemLayout";

    private const string DefaultDockingLayoutName = "DefaultDxSavedResourceUtilizationDependentCostItemLayout";

    /// <summary>
    /// The Notes, Cost Item Setup, Dependency Cost Breakdown and Schedule names are passed to
    /// AddDockPanel as each panel's name. They are kept apart from the localized titles below,
    /// which supply the visible text.
    /// </summary>
    private const string TabNameDetails = "Details";

    private const string TabNameDependency = "Dependence";

    private const string TabNameCostCategorization = "Cost Categorization";

    private const string TabNameCostBreakdown = "Dependency Cost Breakdown";

    private const string TabNameCostItemSetup = "Cost Item Setup";

    private const string TabNameNotes = "Notes";

    private const string TabNameSchedule = "Schedule";

    /// <summary>
    /// Titles are read from UIContent once, when the type is first initialized, and are reused by
    /// every instance of the form.
    /// </summary>
    private static readonly string TabTitleDetails = UIContent.DependentCostItemRecordTabTitleDetails;

    private static readonly string TabTitleCostBreakdown = UIContent.DependentCostItemRecordTabTitleCostBreakdown;

    private static readonly string TabTitleCostItemSetup = UIContent.DependentCostItemRecordTabTitleCostItemSetup;

    private static readonly string TabTitleNotes = UIContent.DependentCostItemRecordTabTitleNotes;

    private static readonly string TabTitleSchedule = UIContent.DependentCostItemRecordTabTitleSchedule;

    private static readonly string TabTitleCostCategorization = UIContent.DependentCostItemRecordTabTitleCostCategorization;

    private static readonly string TabTitleDependency = UIContent.DependentCostItemRecordTabTitleDependency;

    public ResourceUtilizationDependentCostItemRecordForm()
    {
        this.InitializeComponent();
        this.mHeaderControl.HideAlternate();
        // A control at the back of the z-order is docked first by WinForms, so the menu claims its
        // edge before the header and workspace are laid out.
        this.MenuControlEx.SendToBack();
        // The tab control and its pages are built here, not in InitializeComponent. Each page
        // wraps a panel or control that already exists, and the order of Add sets the tab order.
        this.mWorkspaceTabControl = new TabControlEx();
        this.mWorkspaceTabControl.Dock = DockStyle.Fill;
        this.mDetailsPage = new TabPageEx(TabTitleDetails, this.pnlDetails);
        this.mDependencePage = new TabPageEx(TabTitleDependency, this.pnlSourceItems);
        this.mCostCategorizationPage = new TabPageEx(TabTitleCostCategorization, this.mCategorizationControl);
        this.mWorkspaceTabControl.TabPages.Add(this.mDetailsPage);
        this.mWorkspaceTabControl.TabPages.Add(this.mDependencePage);
        this.mWorkspaceTabControl.TabPages.Add(this.mCostCategorizationPage);
        this.pnlWorkspace.Controls.Add(this.mWorkspaceTabControl);
        // This must run before AddDockManager and AddDockPanel, so the tool-window images are in
        // place when the panels are created.
        HandleVisualStyleChanged();
        // The dock manager is hosted on pnlWorkspace, around the tab control, and takes each
        // panel's image from imageListToolWindows by index.
        this.mDockManager = Utility.AddDockManager(this.pnlWorkspace, this.imageListToolWindows);
        // Each number matches the position of that panel's image in imageListToolWindows:
        // breakdown 0, setup 1, notes 2, schedule 3. Keep these numbers in step with the Add order
        // in HandleVisualStyleChanged.
        Utility.AddDockPanel(this.mDockManager, TabNameNotes, TabTitleNotes, this.mNotesControl, 2, null);
        Utility.AddDockPanel(this.mDockManager, TabNameCostItemSetup, TabTitleCostItemSetup, this.mSetupControl, 1, null);
        Utility.AddDockPanel(this.mDockManager, TabNameCostBreakdown, TabTitleCostBreakdown, this.mCostTreeControl, 0, null);
        Utility.AddDockPanel(this.mDockManager, TabNameSchedule, TabTitleSchedule, this.mScheduleSetupControl, 3, null);
        // The grids are added after the dock panels. gridEmployments goes on the Details page, and
        // LoadLayout refreshes its rows.
        Utility.AddGridControl("Details", this.pnlDetails, ref this.gridEmployments);
        Utility.AddGridControl("SourceAssemblies", this.pnlSourceItems, ref this.gridSourceAssemblies);
        // Index 0 is the front of the z-order, which WinForms docks last. A filling grid therefore
        // takes only the space left by pnlShow and tlpFilterOptions.
        this.pnlSourceItems.Controls.SetChildIndex(this.gridSourceAssemblies, 0);
        // rbShowResources starts checked, so only the resources grid is visible at first.
        this.gridSourceAssemblies.Visible = false;
        // The resources grid is added last and also moved to index 0. It therefore sits in front
        // of gridSourceAssemblies, which drops to index 1. The two option panels stay behind both
        // grids.
        Utility.AddGridControl("SourceResources", this.pnlSourceItems, ref this.gridSourceResources);
        this.pnlSourceItems.Controls.SetChildIndex(this.gridSourceResources, 0);
    }

    protected override void HandleVisualStyleChanged()
    {
        this.Icon = Utility.GetIcon("CBS.svg");
        // In the designer this step is skipped, so the list keeps the images loaded from the
        // resource stream in InitializeComponent.
        if (!Utility.IsVisualStudioDesigner)
        {
            // Clearing first keeps a repeated style change from appending duplicates and shifting
            // the image indices the dock panels use.
            this.imageListToolWindows.Images.Clear();
            this.imageListToolWindows.Images.Add(ImageUtility.GetBitmapImage("DependencyCostBreakdown.bmp", true));
            this.imageListToolWindows.Images.Add(Utility.GetImage("CostItemSetup.svg", true));
            this.imageListToolWindows.Images.Add(Utility.GetImage("Notes.svg", true));
            this.imageListToolWindows.Images.Add(Utility.GetImage("Schedule.svg", true));
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // The dock manager is created in code, not in the components container, so it is
            // disposed here. Afterwards IDockingForm.DockManager returns null.
            this.mDockManager?.Dispose();
            this.mDockManager = null;
            // components owns both image lists, so disposing it releases them along with the dock
            // manager above.
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// pnlSourceItems receives pnlShow and tlpFilterOptions here, and the constructor adds its two
    /// grids later. The tab control, dock manager and grids are not created here, so code in this
    /// method must not use them.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ResourceUtilizationDependentCostItemRecordForm));
        this.pnlWorkspace = new TalvoNix.UserInterface.ContainerPanel();
        this.pnlDetails = new System.Windows.Forms.Panel();
        this.pnlSourceItems = new System.Windows.Forms.Panel();
        this.pnlShow = new System.Windows.Forms.Panel();
        this.rbShowAssemblies = new System.Windows.Forms.RadioButton();
        this.rbShowResources = new System.Windows.Forms.RadioButton();
        this.tlpFilterOptions = new System.Windows.Forms.TableLayoutPanel();
        this.rbUseInclude = new System.Windows.Forms.RadioButton();
        this.rbUseColumnFilter = new System.Windows.Forms.RadioButton();
        this.btnToggleIncludeAll = new System.Windows.Forms.Button();
        this.pnlCostSummary = new System.Windows.Forms.Panel();
        this.imageListTabs = new System.Windows.Forms.ImageList(this.components);
        this.imageListToolWindows = new System.Windows.Forms.ImageList(this.components);
        this.mHeaderControl = new TalvoNix.UserInterface.DependentCostItemHeaderControl();
        this.lblDependencyUtilizationAsteriskExplanation = new System.Windows.Forms.Label();
        this.lblDependencyUtilizationAsterisk = new System.Windows.Forms.Label();
        this.pnlSourceItems.SuspendLayout();
        this.tlpFilterOptions.SuspendLayout();
        this.SuspendLayout();
        componentResourceManager.ApplyResources(this.pnlWorkspace, "pnlWorkspace");
        this.pnlWorkspace.Name = "pnlWorkspace";
        componentResourceManager.ApplyResources(this.pnlDetails, "pnlDetails");
        this.pnlDetails.Name = "pnlDetails";
        this.pnlSourceItems.Controls.Add(this.pnlShow);
        this.pnlSourceItems.Controls.Add(this.tlpFilterOptions);
        componentResourceManager.ApplyResources(this.pnlSourceItems, "pnlSourceItems");
        this.pnlSourceItems.Name = "pnlSourceItems";
        componentResourceManager.ApplyResources(this.rbShowAssemblies, "rbShowAssemblies");
        this.rbShowAssemblies.Name = "rbShowAssemblies";
        this.rbShowAssemblies.UseVisualStyleBackColor = false;
        this.rbShowResources.Checked = true;
        componentResourceManager.ApplyResources(this.rbShowResources, "rbShowResources");
        this.rbShowResources.Name = "rbShowResources";
        this.rbShowResources.TabStop = true;
        this.rbShowResources.UseVisualStyleBackColor = false;
        componentResourceManager.ApplyResources(this.tlpFilterOptions, "tlpFilterOptions");
        this.tlpFilterOptions.Controls.Add(this.rbUseInclude, 1, 0);
        this.tlpFilterOptions.Controls.Add(this.rbUseColumnFilter, 1, 1);
        this.tlpFilterOptions.Controls.Add(this.btnToggleIncludeAll, 2, 0);
        this.tlpFilterOptions.Controls.Add(this.lblDependencyUtilizationAsterisk, 0, 2);
        this.tlpFilterOptions.Controls.Add(this.lblDependencyUtilizationAsteriskExplanation, 1, 2);
        this.tlpFilterOptions.Name = "tlpFilterOptions";
        componentResourceManager.ApplyResources(this.rbUseInclude, "rbUseInclude");
        this.rbUseInclude.Name = "rbUseInclude";
        this.rbUseInclude.TabStop = true;
        componentResourceManager.ApplyResources(this.rbUseColumnFilter, "rbUseColumnFilter");
        this.rbUseColumnFilter.Name = "rbUseColumnFilter";
        this.rbUseColumnFilter.TabStop = true;
        componentResourceManager.ApplyResources(this.btnToggleIncludeAll, "btnToggleIncludeAll");
        this.btnToggleIncludeAll.Name = "btnToggleIncludeAll";
        componentResourceManager.ApplyResources(this.pnlCostSummary, "pnlCostSummary");
        this.pnlCostSummary.Name = "pnlCostSummary";
        this.imageListTabs.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject("imageListTabs.ImageStream");
        this.imageListTabs.TransparentColor = System.Drawing.Color.White;
        this.imageListToolWindows.ImageStream = (System.Windows.Forms.ImageListStreamer)componentResourceManager.GetObject("imageListToolWindows.ImageStream");
        this.imageListToolWindows.TransparentColor = System.Drawing.Color.White;
        componentResourceManager.ApplyResources(this.mHeaderControl, "mHeaderControl");
        this.mHeaderControl.Name = "mHeaderControl";
        componentResourceManager.ApplyResources(this.lblDependencyUtilizationAsteriskExplanation, "lblDependencyUtilizationAsteriskExplanation");
        this.lblDependencyUtilizationAsteriskExplanation.Name = "lblDependencyUtilizationAsteriskExplanation";
        componentResourceManager.ApplyResources(this.lblDependencyUtilizationAsterisk, "lblDependencyUtilizationAsterisk");
        this.lblDependencyUtilizationAsterisk.ForeColor = System.Drawing.Color.Red;
        this.lblDependencyUtilizationAsterisk.Name = "lblDependencyUtilizationAsterisk";
        this.pnlShow.Controls.Add(this.rbShowResources);
        this.pnlShow.Controls.Add(this.rbShowAssemblies);
        componentResourceManager.ApplyResources(this.pnlShow, "pnlShow");
        this.pnlShow.Name = "pnlShow";
        componentResourceManager.ApplyResources(this, "$this");
        this.Controls.Add(this.pnlWorkspace);
        this.Controls.Add(this.mHeaderControl);
        this.Name = "ResourceUtilizationDependentCostItemRecordForm";
        this.pnlSourceItems.ResumeLayout(false);
        this.pnlSourceItems.PerformLayout();
        this.tlpFilterOptions.ResumeLayout(false);
        this.tlpFilterOptions.PerformLayout();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Returns null once the form has been disposed.
    /// </summary>
    DockManager IDockingForm.DockManager
    {
        get
        {
            return this.mDockManager;
        }
    }

    /// <summary>
    /// Load is raised before the form is first shown, so the saved arrangement is in place before
    /// the user sees the panels.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // The layout is applied after base.OnLoad has run.
        LoadLayout();
    }

    /// <summary>
    /// The saved-layout name is passed first and the default name second. After the dock manager
    /// has been rearranged, the Details grid's rows are refreshed.
    /// </summary>
    protected void LoadLayout()
    {
        // These names equal DockingLayoutName and DefaultDockingLayoutName. SaveLayout and
        // RestoreDefaultLayout use the same strings, so change them together.
        Utility.LoadDockingLayout(this.mDockManager, "DxSavedResourceUtilizationDependentCostItemLayout", "DefaultDxSavedResourceUtilizationDependentCostItemLayout");
        this.gridEmployments.PrimaryView.DoRefreshRows();
    }

    /// <summary>
    /// The layout is written under the name that LoadLayout passes first, so the next load of this
    /// form picks up what was saved here.
    /// </summary>
    protected void SaveLayout()
    {
        Utility.SaveDockingLayout(this.mDockManager, "DxSavedResourceUtilizationDependentCostItemLayout");
    }

    protected void RestoreDefaultLayout()
    {
        // The argument order is the reverse of LoadLayout: the default name comes first and the
        // saved name second.
        Utility.RestoreDockingLayout("DefaultDxSavedResourceUtilizationDependentCostItemLayout", "DxSavedResourceUtilizationDependentCostItemLayout");
        // Reapplies the restored layout to the open form.
        LoadLayout();
    }
}

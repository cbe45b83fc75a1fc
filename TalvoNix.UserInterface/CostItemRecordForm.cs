/*
 * Builds a cost item record window: a header panel (a preview control above the record header), a
 * tabbed workspace, a set of dockable tool windows and OK/Cancel/Prev/Next buttons. The
 * constructor runs the designer setup first, then PostInitializeComponent, which creates the tree
 * lists and editors and wraps the designer-created panels in tab pages. It then builds the dock
 * panels and loads icons into both image lists. OnLoad applies the docking layout. ResizeRecord
 * recomputes the header height whenever the preview control resizes or parent visibility changes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;

namespace TalvoNix.UserInterface
{
    public class CostItemRecordForm : HDBaseForm, IDockingForm, IRegisterForm
    {
        /// <summary>
        /// Displayed tab and tool window titles come from UIContent. The fixed TabName strings
        /// below are used separately, as dock panel names.
        /// </summary>
        protected static readonly string TabTitleCostSummary = UIContent.CostItemRecordTabTitleCostSummary;
        protected static readonly string TabTitleDetail = UIContent.CostItemRecordTabTitleDetail;
        protected static readonly string TabTitlePlug = UIContent.CostItemRecordTabTitlePlug;
        protected static readonly string TabTitleQuote = UIContent.CostItemRecordTabTitleQuote;
        protected static readonly string TabTitleAllocation = UIContent.CostItemRecordTabTitleAllocation;
        protected static readonly string TabTitleBenchmarking = UIContent.CostItemRecordTabTitleBenchmarking;
        protected static readonly string TabTitleEmploymentSetup = UIContent.CostItemRecordTabTitleEmploymentSetup;
        protected static readonly string TabTitleNotes = UIContent.CostItemRecordTabTitleNotes;
        protected static readonly string TabTitleCostItemSetup = UIContent.CostItemRecordTabTitleCostItemSetup;
        protected static readonly string TabTitleProduction = UIContent.CostItemRecordTabTitleProduction;
        protected static readonly string TabTitleResourceCostBreakdown = UIContent.CostItemRecordTabTitleResourceCostBreakdown;
        protected static readonly string TabTitleSchedule = UIContent.CostItemRecordTabTitleSchedule;
        protected static readonly string TabTitleManHourFactors = UIContent.CostItemRecordTabTitleManHourFactors;
        protected static readonly string TabTitleUserDefined = UIContent.CostItemRecordTabTitleUserDefined;

        /// <summary>
        /// Passed to Utility's load, save and restore docking-layout calls. The default name is
        /// also given on every load.
        /// </summary>
        private const string DockingLayoutName = "DxSavedCostItemLayout";
        private const string DefaultDockingLayoutName = "DefaultDxSavedCostItemLayout";

        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.ImageList imageListTabs;

        /// <summary>
        /// Passed as the panel name in every AddDockPanel call. None of the workspace tab pages use
        /// these; the tab pages take the TabTitle strings instead.
        /// </summary>
        protected const string TabNameCostSummary = "Cost Summary";
        protected const string TabNameDetail = "Detail"; 
        protected const string TabNamePlug = "Plug";
        protected const string TabNameQuote = "Quote";
        protected const string TabNameAllocation = "Allocation";
        protected const string TabNameBenchmarking = "Benchmarking";
        protected const string TabNameEmploymentSetup = "Employment Setup";
        protected const string TabNameNotes = "Notes";
        protected const string TabNameCostItemSetup = "Cost Item Setup";
        protected const string TabNameProduction = "Production";
        protected const string TabNameResourceCostBreakdown = "Resource Cost Breakdown";
        protected const string TabNameSchedule = "Schedule";
        protected const string TabNameManHourFactors = "Man-Hour Factors";
        protected const string TabNameUserDefined = "User Defined";

        /// <summary>
        /// Created in PostInitializeComponent rather than InitializeComponent. It is added to
        /// pnlCostSummary, which becomes the Cost Summary tab.
        /// </summary>
        protected TreeListEx tlCostSummary;
        protected RepositoryItemTextEdit repositoryItemTextEdit1;
        protected PersistentRepository persistentRepository2;
        protected System.Windows.Forms.Panel pnlEmployment;
        protected System.Windows.Forms.Panel pnlHistoricalPlug;
        private PanelEx pnlHeader;
        protected GridControlEx gridEmployment;
        protected System.Windows.Forms.Panel pnlCostSummary;
        protected ContainerPanel pnlWorkspace;
        protected System.Windows.Forms.ImageList imageListToolWindows;
        /// <summary>
        /// These five editors are placed in persistentRepository2, the external repository of
        /// tlCostSummary. repositoryItemReadOnly is the only one set ReadOnly.
        /// repositoryItemIsPercent draws blue text in a Wingdings font.
        /// </summary>
        public RepositoryItemTextEdit repositoryItemIsPercent;
        public RepositoryItemTextEdit repositoryItemPercents;
        public RepositoryItemTextEdit repositoryItemAmounts;
        public RepositoryItemTextEdit repositoryItemReadOnly;
        public RepositoryItemTextEdit repositoryItemPlug;
        protected TreeListEx tlPlug;
        protected PersistentRepository persistentRepository1;
        /// <summary>
        /// The only item in persistentRepository1, which backs tlPlug.
        /// </summary>
        public RepositoryItemTextEdit repositoryItemTextEdit2;
        protected System.Windows.Forms.ToolTip toolTip;
        protected CostItemQuoteSummaryControl mCostItemQuoteSummaryControl;
        protected CostItemAllocationControl mAllocationControl;
        protected DockManager mDockManager;
        #region Controls
        /// <summary>
        /// Created as field initializers, so each one already exists when InitializeDockManager
        /// hosts it in a dock panel.
        /// </summary>
        protected BenchmarkChartControl mBenchmarkControl = new BenchmarkChartControl();
        protected EmploymentSetupControl mEmploymentSetupControl = new EmploymentSetupControl();
        protected ProductionControl mProductionControl = new ProductionControl();
        protected NotesControl mNotesControl = new NotesControl();
        protected CostItemSetupControl mSetupControl = new CostItemSetupControl();
        protected CostTreeControl mResourceCostBreakdownControl = new CostTreeControl();
        protected ScheduleSetupControl mScheduleSetupControl = new ScheduleSetupControl();
        protected CostItemManHourFactorControl mFactorControl = new CostItemManHourFactorControl();
        protected UserDefinedControl mUserDefinedControl = new UserDefinedControl();
        #endregion
        protected TabControlEx mWorkspaceTabControl;
        protected TabPageEx mCostSummaryPage;
        protected TabPageEx mEmploymentsPage;
        protected TabPageEx mPlugPage;
        /// <summary>
        /// btnOK and btnCancel carry DialogResult OK and Cancel and are the form's AcceptButton and
        /// CancelButton. No handlers for btnPrev or btnNext are attached here.
        /// </summary>
        protected System.Windows.Forms.Button btnOK;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Button btnPrev;
        protected System.Windows.Forms.Button btnNext;
        protected System.Windows.Forms.Panel pnlButtons;
        protected CostItemRecordHeaderControl headerMain;
        protected TabPageEx mQuoteSummaryPage;
        /// <summary>
        /// Its Resize event is wired to ResizeRecord, so any change in its size moves the header
        /// and workspace.
        /// </summary>
        public PreviewItemControl mPreviewItemControl;
        protected TabPageEx mAllocationPage;

        public CostItemRecordForm()
        {
            // This order is required. PostInitializeComponent adds to pnlEmployment,
            // pnlCostSummary, pnlHistoricalPlug and pnlWorkspace, all of which InitializeComponent
            // creates. The dock manager needs pnlWorkspace and imageListToolWindows.
            InitializeComponent();
            PostInitializeComponent();

            InitializeDockManager();
            HandleVisualStyleChanged();
        }

        /// <summary>
        /// Finishes the layout at run time. It builds both tree lists and their repositories, puts
        /// the employment grid into pnlEmployment, and wraps three panels plus the quote and
        /// allocation controls as five tab pages in a new TabControlEx filling pnlWorkspace. The
        /// tab control takes imageListTabs by reference, which HandleVisualStyleChanged fills
        /// afterwards.
        /// </summary>
        private void PostInitializeComponent()
        {
            this.tlCostSummary = new TreeListEx();
            this.tlPlug = new TreeListEx();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.persistentRepository1 = new DevExpress.XtraEditors.Repository.PersistentRepository();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.persistentRepository2 = new DevExpress.XtraEditors.Repository.PersistentRepository();
            this.repositoryItemIsPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPercents = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemAmounts = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemReadOnly = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPlug = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlCostSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlPlug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPercents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAmounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemReadOnly)).BeginInit();
            // 
            // gridEmployment
            // 
            Utility.AddGridControl("Employment", pnlEmployment, ref this.gridEmployment);

            this.pnlCostSummary.Controls.Add(this.tlCostSummary);
            this.pnlHistoricalPlug.Controls.Add(this.tlPlug);
            //
            //tlCostSummary
            //
            this.tlCostSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlCostSummary.ExternalRepository = this.persistentRepository2;
            this.tlCostSummary.Location = new System.Drawing.Point(0, 0);
            this.tlCostSummary.Name = "tlCostSummary";
            this.tlCostSummary.Size = new System.Drawing.Size(762, 353);
            this.tlCostSummary.TabIndex = 0;
            this.tlCostSummary.OptionsView.ShowButtons = true;
            this.tlCostSummary.OptionsView.ShowColumns = true;
            this.tlCostSummary.OptionsView.ShowHorzLines = true;
            this.tlCostSummary.OptionsView.ShowRoot = true;
            this.tlCostSummary.OptionsView.ShowVertLines = true;
            this.tlCostSummary.OptionsView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            //
            //tlPlug
            //
            this.tlPlug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlPlug.ExternalRepository = this.persistentRepository1;
            this.tlPlug.Location = new System.Drawing.Point(0, 0);
            this.tlPlug.Name = "tlPlug";
            this.tlPlug.Size = new System.Drawing.Size(762, 353);
            this.tlPlug.TabIndex = 0;
            this.tlPlug.OptionsView.ShowButtons = true;
            this.tlPlug.OptionsView.ShowColumns = true;
            this.tlPlug.OptionsView.ShowHorzLines = true;
            this.tlPlug.OptionsView.ShowRoot = true;
            this.tlPlug.OptionsView.ShowVertLines = true;
            this.tlPlug.OptionsView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            //
            //repositoryItemTextEdit2
            //
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.AllowFocused = false;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.BorderStyle = BorderStyles.NoBorder;
            this.persistentRepository1.Items.AddRange(new RepositoryItem[] { this.repositoryItemTextEdit2 });
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.AllowFocused = false;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.BorderStyle = BorderStyles.NoBorder;
            this.persistentRepository2.Items.AddRange(
                new RepositoryItem[]
                { 
                    this.repositoryItemTextEdit1, 
                    this.repositoryItemIsPercent, 
                    this.repositoryItemPercents, 
                    this.repositoryItemAmounts,
                    this.repositoryItemReadOnly
                });
            // 
            // repositoryItemIsPercent
            // 
            this.repositoryItemIsPercent.Name = "repositoryItemIsPercent";
            this.repositoryItemIsPercent.AllowFocused = false;
            this.repositoryItemIsPercent.AutoHeight = false;
            this.repositoryItemIsPercent.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemIsPercent.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.repositoryItemIsPercent.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.repositoryItemIsPercent.Appearance.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.repositoryItemIsPercent.Appearance.Options.UseBackColor = true;
            this.repositoryItemIsPercent.Appearance.Options.UseImage = true;
            this.repositoryItemIsPercent.Appearance.Options.UseTextOptions = true;
            this.repositoryItemIsPercent.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemIsPercent.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
            this.repositoryItemIsPercent.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemIsPercent.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.repositoryItemIsPercent.ReadOnly = false;
            // 
            // repositoryItemPercents
            // 
            this.repositoryItemPercents.Name = "repositoryItemPercents";
            this.repositoryItemPercents.AllowFocused = false;
            this.repositoryItemPercents.AutoHeight = false;
            this.repositoryItemPercents.BorderStyle = BorderStyles.NoBorder;
            // 
            // repositoryItemAmounts
            // 
            this.repositoryItemAmounts.Name = "repositoryItemAmounts";
            this.repositoryItemAmounts.AllowFocused = false;
            this.repositoryItemAmounts.AutoHeight = false;
            this.repositoryItemAmounts.BorderStyle = BorderStyles.NoBorder;

            this.repositoryItemReadOnly.Name = "repositoryItemReadOnly";
            this.repositoryItemReadOnly.AllowFocused = false;
            this.repositoryItemReadOnly.AutoHeight = false;
            this.repositoryItemReadOnly.BorderStyle = BorderStyles.NoBorder;
            this.repositoryItemReadOnly.ReadOnly = true;

            ((System.ComponentModel.ISupportInitialize)(this.tlCostSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tlPlug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPercents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAmounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemReadOnly)).EndInit();

            this.ResumeLayout(false);

            this.MenuControlEx.SendToBack();

            // mWorkspaceTabControl
            // 
            this.mWorkspaceTabControl = new TabControlEx();
            this.mWorkspaceTabControl.Dock = DockStyle.Fill;
            this.mWorkspaceTabControl.Images = imageListTabs;

            // 
            // mCostSummaryPage
            // 
            this.mCostSummaryPage = new TabPageEx(TabTitleCostSummary, pnlCostSummary);
            // 
            // mEmploymentsPage
            // 
            this.mEmploymentsPage = new TabPageEx(TabTitleDetail, pnlEmployment);
            // 
            // mPlugPage
            // 
            this.mPlugPage = new TabPageEx(TabTitlePlug, pnlHistoricalPlug);
            // 
            // mQuoteSummaryPage
            // 
            this.mQuoteSummaryPage = new TabPageEx(TabTitleQuote, mCostItemQuoteSummaryControl);
            // 
            // mAllocationPage
            // 
            this.mAllocationPage = new TabPageEx(TabTitleAllocation, mAllocationControl);

            //
            // mWorkspaceTabControl
            //
            this.mWorkspaceTabControl.TabPages.Add(this.mCostSummaryPage);
            this.mWorkspaceTabControl.TabPages.Add(this.mEmploymentsPage);
            this.mWorkspaceTabControl.TabPages.Add(this.mPlugPage);
            this.mWorkspaceTabControl.TabPages.Add(this.mQuoteSummaryPage);
            this.mWorkspaceTabControl.TabPages.Add(this.mAllocationPage);

            this.pnlWorkspace.Controls.Add(this.mWorkspaceTabControl);

            mPreviewItemControl.Resize += this.HandlePreviewItemControlResized;
        }

        private void InitializeDockManager()
        {
            // The manager is attached to pnlWorkspace and uses imageListToolWindows for panel
            // icons.
            mDockManager = Utility.AddDockManager(pnlWorkspace, imageListToolWindows);

            // The numeric arguments match the order in which HandleVisualStyleChanged adds images
            // to imageListToolWindows. For example, 0 is EmploymentSetup.svg, 4 is Notes.svg and 8
            // is Benchmarks.svg. Reordering either list means updating the other.
            Utility.AddDockPanel(mDockManager, TabNameEmploymentSetup, TabTitleEmploymentSetup, mEmploymentSetupControl, 0, null);
            Utility.AddDockPanel(mDockManager, TabNameNotes, TabTitleNotes, mNotesControl, 4, null);
            Utility.AddDockPanel(mDockManager, TabNameCostItemSetup, TabTitleCostItemSetup, mSetupControl, 2, null);
            Utility.AddDockPanel(mDockManager, TabNameProduction, TabTitleProduction, mProductionControl, 3, null);
            Utility.AddDockPanel(mDockManager, TabNameResourceCostBreakdown, TabTitleResourceCostBreakdown, mResourceCostBreakdownControl, 1, null);
            Utility.AddDockPanel(mDockManager, TabNameSchedule, TabTitleSchedule, mScheduleSetupControl, 5, null);
            Utility.AddDockPanel(mDockManager, TabNameManHourFactors, TabTitleManHourFactors, mFactorControl, 6, null);
            Utility.AddDockPanel(mDockManager, TabNameUserDefined, TabTitleUserDefined, mUserDefinedControl, 7, null);
            Utility.AddDockPanel(mDockManager, TabNameBenchmarking, TabTitleBenchmarking, mBenchmarkControl, 8, null);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                // Cleared after disposal, so the IDockingForm.DockManager property then returns
                // null.
                mDockManager?.Dispose();
                mDockManager = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs from the constructor and as an override of the base hook. Each list is cleared
        /// before refilling, so repeated calls keep the same indexes instead of appending
        /// duplicates.
        /// </summary>
        protected override void HandleVisualStyleChanged()
        {
            Icon = Utility.GetIcon(@"CBS.svg");

            // Images are loaded only outside the designer. Inside it, both lists are left as
            // InitializeComponent set them.
            if (!Utility.IsVisualStudioDesigner)
            {
                imageListTabs.Images.Clear();

                // Tab images take indexes 0 to 2 in plain form and 3 to 5 in Checked form, in the
                // same Detail, Plug, Quote order.
                imageListTabs.Images.Add(Utility.GetImage(@"CostSourceDetail.svg", true));
                imageListTabs.Images.Add(Utility.GetImage(@"CostSourcePlug.svg", true));
                imageListTabs.Images.Add(Utility.GetImage(@"CostSourceQuote.svg", true));
                imageListTabs.Images.Add(Utility.GetImage(@"CostSourceDetailChecked.svg", true));
                imageListTabs.Images.Add(Utility.GetImage(@"CostSourcePlugChecked.svg", true));
                imageListTabs.Images.Add(Utility.GetImage(@"CostSourceQuoteChecked.svg", true));

                imageListToolWindows.Images.Clear();

                imageListToolWindows.Images.Add(Utility.GetImage(@"EmploymentSetup.svg", true));
                imageListToolWindows.Images.Add(Utility.GetImage(@"ResourceCostBreakdown.svg", true));
                imageListToolWindows.Images.Add(Utility.GetImage(@"CostItemSetup.svg", true));
                imageListToolWindows.Images.Add(Utility.GetImage(@"CostItemProduction.svg", true));
                imageListToolWindows.Images.Add(Utility.GetImage(@"Notes.svg", true));
                imageListToolWindows.Images.Add(Utility.GetImage(@"Schedule.svg", true));
                imageListToolWindows.Images.Add(Utility.GetImage(@"ManHourFactors.svg", true));
                imageListToolWindows.Images.Add(Utility.GetImage(@"UserDefined.svg", true));
                imageListToolWindows.Images.Add(Utility.GetImage(@"Benchmarks.svg", true));
            }
        }

        /// <summary>
        /// The requested visibility is applied only while the preview is hidden, because
        /// ResizeRecord forces parents off whenever the preview is visible. The layout is
        /// recomputed in both cases.
        /// </summary>
        public void SetCostItemParentsVisible(bool visible)
        {
            if (!mPreviewItemControl.Visible)
            {
                headerMain.SetParentsVisible(visible);
            }
            ResizeRecord();
        }

        private void HandlePreviewItemControlResized(object sender, EventArgs e)
        {
            ResizeRecord();
        }

        /// <summary>
        /// Stacks the preview control above headerMain and sizes pnlHeader to hold both.
        /// </summary>
        private void ResizeRecord()
        {
            // Returns early if the preview control is null, so an early Resize event cannot reach
            // the header code.
            if (mPreviewItemControl == null) { return; }

            if (mPreviewItemControl.Visible)
            {
                headerMain.SetParentsVisible(false);
                // If grpMerge starts above the bottom of tlpSettings, the two sit side by side and
                // only grpMerge's height counts. Example: Y=10 and settings height 40, with
                // grpMerge height 50, gives a height of 56. Otherwise they are stacked, giving
                // 40+50+6=96.
                if (mPreviewItemControl.grpMerge.Bounds.Y < mPreviewItemControl.tlpSettings.Height)
                {
                    mPreviewItemControl.Height = mPreviewItemControl.grpMerge.Height + 6;
                }
                else
                {
                    mPreviewItemControl.Height = mPreviewItemControl.tlpSettings.Height + mPreviewItemControl.grpMerge.Height + 6;
                }

                // headerMain sits directly under the preview. The panel grows by the preview
                // height, so a preview of 96 adds 96 to headerMain's minimum height.
                headerMain.Location = new System.Drawing.Point(0, mPreviewItemControl.Height);
                pnlHeader.Height = headerMain.MinimumSize.Height + mPreviewItemControl.Height;
            }
            else
            {
                // With no preview shown, the header starts at the top and pnlHeader shrinks to
                // headerMain's minimum height.
                headerMain.Location = new System.Drawing.Point(0, 0);
                pnlHeader.Height = headerMain.MinimumSize.Height;
            }

            // The workspace fills whatever space the header and button panels leave.
            pnlWorkspace.Dock = DockStyle.Fill;
            pnlWorkspace.Location = new System.Drawing.Point(0, headerMain.Bottom);
        }
    

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostItemRecordForm));
            this.pnlWorkspace = new ContainerPanel();
            this.pnlEmployment = new System.Windows.Forms.Panel();
            this.pnlHistoricalPlug = new System.Windows.Forms.Panel();
            this.pnlCostSummary = new System.Windows.Forms.Panel();
            this.mCostItemQuoteSummaryControl = new CostItemQuoteSummaryControl();
            this.mAllocationControl = new CostItemAllocationControl();
            this.imageListTabs = new System.Windows.Forms.ImageList(this.components);
            this.imageListToolWindows = new System.Windows.Forms.ImageList(this.components);
            this.pnlHeader = new PanelEx();
            this.mPreviewItemControl = new PreviewItemControl();
            this.headerMain = new CostItemRecordHeaderControl();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.pnlHeader.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWorkspace
            // 
            resources.ApplyResources(this.pnlWorkspace, "pnlWorkspace");
            this.pnlWorkspace.Name = "pnlWorkspace";
            // 
            // pnlEmployment
            // 
            resources.ApplyResources(this.pnlEmployment, "pnlEmployment");
            this.pnlEmployment.Name = "pnlEmployment";
            // 
            // pnlHistoricalPlug
            // 
            resources.ApplyResources(this.pnlHistoricalPlug, "pnlHistoricalPlug");
            this.pnlHistoricalPlug.Name = "pnlHistoricalPlug";
            // 
            // pnlCostSummary
            // 
            resources.ApplyResources(this.pnlCostSummary, "pnlCostSummary");
            this.pnlCostSummary.Name = "pnlCostSummary";
            // 
            // mCostItemQuoteSummaryControl
            // 
            resources.ApplyResources(this.mCostItemQuoteSummaryControl, "mCostItemQuoteSummaryControl");
            this.mCostItemQuoteSummaryControl.Name = "mCostItemQuoteSummaryControl";
            // 
            // mAllocationControl
            // 
            resources.ApplyResources(this.mAllocationControl, "mAllocationControl");
            this.mAllocationControl.Name = "mAllocationControl";
            // 
            // imageListTabs
            // 
            this.imageListTabs.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageListTabs, "imageListTabs");
            this.imageListTabs.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // imageListToolWindows
            // 
            this.imageListToolWindows.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageListToolWindows, "imageListToolWindows");
            this.imageListToolWindows.TransparentColor = System.Drawing.Color.White;
            // 
            // pnlHeader
            // 
            this.pnlHeader.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this.pnlHeader, "pnlHeader");
            this.pnlHeader.Controls.Add(this.mPreviewItemControl);
            this.pnlHeader.Controls.Add(this.headerMain);
            this.pnlHeader.Name = "pnlHeader";
            // 
            // mPreviewItemControl
            // 
            resources.ApplyResources(this.mPreviewItemControl, "mPreviewItemControl");
            this.mPreviewItemControl.Name = "mPreviewItemControl";
            // 
            // headerMain
            // 
            resources.ApplyResources( this.headerMain, "headerMain" );
            this.headerMain.Name = "headerMain";
            // 
            // toolTip
            // 
            this.toolTip.Active = false;
            // 
            // btnOK
            // 
            resources.ApplyResources( this.btnOK, "btnOK" );
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            // 
            // btnCancel
            // 
            resources.ApplyResources( this.btnCancel, "btnCancel" );
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnPrev
            // 
            resources.ApplyResources(this.btnPrev, "btnPrev");
            this.btnPrev.Name = "btnPrev";
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            // 
            // pnlButtons
            // 
            this.pnlButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnNext);
            this.pnlButtons.Controls.Add(this.btnPrev);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // $this
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pnlWorkspace);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlButtons);
            this.Name = "CostItemRecordForm";
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Exposes the manager through the interface only. It returns null once the form is
        /// disposed.
        /// </summary>
        DockManager IDockingForm.DockManager => mDockManager;

        protected override bool IsRibbonMinimizedByDefault => true;

        /// <summary>
        /// base.OnLoad runs before the layout is loaded. By then the dock panels created in the
        /// constructor exist for the layout to position.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadLayout();
        }

        protected void LoadLayout()
        {
            Utility.LoadDockingLayout(mDockManager, DockingLayoutName, DefaultDockingLayoutName);
        }

        protected void SaveLayout()
        {
            Utility.SaveDockingLayout(mDockManager, DockingLayoutName);
        }

        /// <summary>
        /// Utility is given the default layout name first and the saved name second. LoadLayout
        /// then re-applies the result through the normal load path.
        /// </summary>
        protected void RestoreDefaultLayout()
        {
            Utility.RestoreDockingLayout(DefaultDockingLayoutName, DockingLayoutName);
            LoadLayout();
        }
    }
}

/*
 * A record form for one forecast item: a header control sits above a workspace of two tabs (a cost
 * summary tree list and an employment grid), and five setup and analysis controls are hosted
 * around that workspace as dock panels. The constructor runs in a fixed order: it creates the
 * dock-panel controls, runs the designer layout, builds the tree list and its editor repository,
 * builds the tab control, loads the images, and then registers the dock manager and panels. The
 * dock layout is loaded when the form loads, using a saved layout name with a default layout name
 * beside it. SaveLayout and RestoreDefaultLayout write to and reset that same saved name.
 */
using TalvoNix.DataAccess;
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars.Docking;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// The form exposes its dock manager through IDockingForm, so code that holds only the
	/// interface can reach the docking state.
	/// </summary>
	public class ForecastItemRecordForm : HDBaseForm, UserInterface.IDockingForm
	{
		/// <summary>
		/// These localized titles are the text shown on tabs and dock panels. The fixed English
		/// names under Tab and Panel Names are passed alongside them to the dock panel helper.
		/// </summary>
		protected static readonly string TabTitleCostSummary = UIContent.ForecastItemRecordTabTitleCostSummary;
		protected static readonly string TabTitleDetail = UIContent.ForecastItemRecordTabTitleDetail;
		protected static readonly string TabTitleEmploymentSetup = UIContent.ForecastItemRecordTabTitleEmploymentSetup;
		protected static readonly string TabTitleCostItemSetup = UIContent.ForecastItemRecordTabTitleCostItemSetup;
		protected static readonly string TabTitleProduction = UIContent.ForecastItemRecordTabTitleProduction;
		protected static readonly string TabTitleResourceCostBreakdown = UIContent.ForecastItemRecordTabTitleResourceCostBreakdown;
		protected static readonly string TabTitleManHourFactors = UIContent.ForecastItemRecordTabTitleManHourFactors;

		#region Fields

		protected System.Windows.Forms.ImageList imageListTabs;
		protected TreeListEx tlCostSummary;
		protected DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository2;
		protected DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		protected System.Windows.Forms.Panel pnlEmployment;
		protected PanelEx pnlHeader;
		protected System.Windows.Forms.Panel pnlCostSummary;
		protected ContainerPanel pnlWorkspace;
		protected GridControlEx gridEmployment;
		protected System.Windows.Forms.ImageList imageListToolWindows;
		private System.ComponentModel.IContainer components;
		protected DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemIsPercent;
		protected DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemPercents;
		protected DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemAmounts;
		protected DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemReadOnly;
		protected System.Windows.Forms.ToolTip toolTip;
		protected DockManager mDockManager;
		protected TabControlEx mWorkspaceTabControl;
		protected TabPageEx mCostSummaryPage;
		protected TabPageEx mEmploymentsPage;
		protected System.Windows.Forms.Button btnOK;
		protected System.Windows.Forms.Button btnCancel;
		protected System.Windows.Forms.Button btnPrev;
		protected System.Windows.Forms.Button btnNext;
		protected System.Windows.Forms.Panel pnlButtons;
		protected ForecastItemRecordHeaderControl headerMain;

		#endregion

		public ForecastItemRecordHeaderControl HeaderMain
		{
			get { return headerMain; }
		}

		#region Docking

		/// <summary>
		/// These two layout names tie LoadLayout, SaveLayout and RestoreDefaultLayout to the same
		/// stored layouts, so all three must use the same values.
		/// </summary>
		private const string DockingLayoutName = "DxSavedForecastItemLayout";
		private const string DefaultDockingLayoutName = "DefaultDxSavedForecastItemLayout";
		/// <summary>
		/// The constructor creates these controls before any dock panel is registered, because each
		/// one is passed into Utility.AddDockPanel.
		/// </summary>
		protected EmploymentSetupControl mEmploymentSetupControl;
		protected ProductionControl mProductionControl;
		protected ForecastItemSetupControl mSetupControl;
		protected CostTreeControl mResourceCostBreakdownControl;
		protected CostItemManHourFactorControl mFactorControl;

		#region Tab and Panel Names

		/// <summary>
		/// These fixed names stay the same whatever language UIContent supplies for the matching
		/// titles.
		/// </summary>
		protected const string TabNameEmploymentSetup = "Employment Setup";
		protected const string TabNameCostItemSetup = "Cost Item Setup";
		protected const string TabNameProduction = "Production";

		protected const string TabNameResourceCostBreakdown = "Resource Cost Breakdown";
		protected const string TabNameManHourFactors = "Man-Hour Factors";

		#endregion
		#endregion

		public ForecastItemRecordForm()
		{
			#region Docking

			// These controls must exist before the AddDockPanel calls near the end of the
			// constructor, which receive them as content.
			mEmploymentSetupControl = new EmploymentSetupControl();
			mProductionControl = new ProductionControl();
			mSetupControl = new ForecastItemSetupControl();
			mResourceCostBreakdownControl = new CostTreeControl();
			mFactorControl = new CostItemManHourFactorControl();

			#endregion

			InitializeComponent();

			// The OK, Cancel, Prev and Next buttons are still created and wired as AcceptButton
			// and CancelButton, but their panel is hidden on this form.
			pnlButtons.Visible = false;

			//
			// tlCostSummary
			//
			this.tlCostSummary = new TreeListEx();
			// The tree list and its editors are built here rather than in InitializeComponent. The
			// tree is placed into pnlCostSummary, which the designer has already created.
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.persistentRepository2 = new DevExpress.XtraEditors.Repository.PersistentRepository();
			this.repositoryItemIsPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemPercents = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemAmounts = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemReadOnly = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

			// Layout is suspended and every component is put into BeginInit so that the property
			// settings below are applied as one batch. The EndInit calls and ResumeLayout(false)
			// further down close these brackets in the same order.
			this.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.tlCostSummary)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.repositoryItemIsPercent)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.repositoryItemPercents)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.repositoryItemAmounts)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.repositoryItemReadOnly)).BeginInit();

			#region gridEmployment

			// gridEmployment is passed by ref, so Utility.AddGridControl assigns the field while
			// it places the grid inside pnlEmployment.
			Utility.AddGridControl("Employment", pnlEmployment, ref gridEmployment);

			#endregion

			pnlCostSummary.Controls.Add(this.tlCostSummary);

			// 
			// tlCostSummary
			this.tlCostSummary.Dock = System.Windows.Forms.DockStyle.Fill;
			// Linking persistentRepository2 lets the tree's columns use the five editors added to
			// that repository below.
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
			this.tlCostSummary.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;

			// 
			// repositoryItemTextEdit1
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// Every editor in this repository shares the same base settings: no focus, no auto
			// height and no border. repositoryItemReadOnly differs only by ReadOnly, and
			// repositoryItemIsPercent also sets its own colours and font.
			this.repositoryItemTextEdit1.AllowFocused = false;
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// 
			// persistentRepository2
			this.persistentRepository2.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												this.repositoryItemTextEdit1,
																												this.repositoryItemIsPercent,
																												this.repositoryItemPercents,
																												this.repositoryItemAmounts,
																												this.repositoryItemReadOnly});

			// 
			// repositoryItemIsPercent
			this.repositoryItemIsPercent.Name = "repositoryItemIsPercent";
			this.repositoryItemIsPercent.AllowFocused = false;
			this.repositoryItemIsPercent.AutoHeight = false;
			this.repositoryItemIsPercent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemIsPercent.Appearance.BackColor = System.Drawing.SystemColors.Window;
			this.repositoryItemIsPercent.Appearance.ForeColor = System.Drawing.Color.Blue;
			// The last argument is a GDI character set byte. The value 2 is the symbol character
			// set that the Wingdings font needs.
			this.repositoryItemIsPercent.Appearance.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (2)));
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
			this.repositoryItemPercents.Name = "repositoryItemPercents";
			this.repositoryItemPercents.AllowFocused = false;
			this.repositoryItemPercents.AutoHeight = false;
			this.repositoryItemPercents.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// 
			// repositoryItemAmounts
			this.repositoryItemAmounts.Name = "repositoryItemAmounts";
			this.repositoryItemAmounts.AllowFocused = false;
			this.repositoryItemAmounts.AutoHeight = false;
			this.repositoryItemAmounts.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// 
			// repositoryItemReadOnly
			this.repositoryItemReadOnly.Name = "repositoryItemReadOnly";
			this.repositoryItemReadOnly.AllowFocused = false;
			this.repositoryItemReadOnly.AutoHeight = false;
			this.repositoryItemReadOnly.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemReadOnly.ReadOnly = true;

			((System.ComponentModel.ISupportInitialize) (this.tlCostSummary)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.repositoryItemIsPercent)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.repositoryItemPercents)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.repositoryItemAmounts)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.repositoryItemReadOnly)).EndInit();
			this.ResumeLayout(false);

			// In WinForms, docked controls are laid out in reverse z-order. Sending the base
			// form's menu control to the back therefore lets it claim its edge before the
			// workspace fills the remaining space.
			MenuControlEx.SendToBack();

			#region mWorkspaceTabControl

			// The tab control fills pnlWorkspace and takes its tab icons from imageListTabs, which
			// HandleVisualStyleChanged fills.
			mWorkspaceTabControl = new TabControlEx();
			mWorkspaceTabControl.Dock = DockStyle.Fill;
			mWorkspaceTabControl.Images = imageListTabs;

			// The two pages wrap the existing panels instead of creating new ones. The cost
			// summary tree and the employment grid therefore appear in the tabs.
			mCostSummaryPage = new TabPageEx(TabTitleCostSummary, pnlCostSummary);
			mEmploymentsPage = new TabPageEx(TabTitleDetail, pnlEmployment);

			mWorkspaceTabControl.TabPages.Add(mCostSummaryPage);
			mWorkspaceTabControl.TabPages.Add(mEmploymentsPage);

			pnlWorkspace.Controls.Add(mWorkspaceTabControl);

			#endregion

			// This first call fills imageListToolWindows before that list is handed to the dock
			// manager and the panels below refer to its entries.
			HandleVisualStyleChanged();

			#region Docking

			// The dock manager works around pnlWorkspace and uses imageListToolWindows for its
			// panel images.
			mDockManager = Utility.AddDockManager(
				this.pnlWorkspace
				, this.imageListToolWindows
				);

			// The last argument of each AddDockPanel call matches a position in
			// imageListToolWindows: 0 EmploymentSetup, 2 CostItemSetup, 3 CostItemProduction, 1
			// ResourceCostBreakdown and 6 ManHourFactors. Reordering the Add calls in
			// HandleVisualStyleChanged would shift these pairings.
			Utility.AddDockPanel(
				mDockManager
				, TabNameEmploymentSetup
				, TabTitleEmploymentSetup
				, this.mEmploymentSetupControl
				, 0
				);

			Utility.AddDockPanel(
				mDockManager
				, TabNameCostItemSetup
				, TabTitleCostItemSetup
				, this.mSetupControl
				, 2
				);

			Utility.AddDockPanel(
				mDockManager
				, TabNameProduction
				, TabTitleProduction
				, this.mProductionControl
				, 3
				);

			Utility.AddDockPanel(
				mDockManager
				, TabNameResourceCostBreakdown
				, TabTitleResourceCostBreakdown
				, mResourceCostBreakdownControl
				, 1
				);

			Utility.AddDockPanel(
				mDockManager
				, TabNameManHourFactors
				, TabTitleManHourFactors
				, this.mFactorControl
				, 6
				);
			#endregion

			// HandleVisualStyleChanged clears both image lists before refilling them, so calling
			// it again after the panels exist leaves the same images at the same positions.
			HandleVisualStyleChanged();
		}

		/// <summary>
		/// This method sets the form icon and rebuilds both image lists. The image lists are
		/// skipped when the form is running inside the Visual Studio designer.
		/// </summary>
		protected override void HandleVisualStyleChanged()
		{
			Icon = Utility.GetIcon("CBS.svg");

			if (!Utility.IsVisualStudioDesigner)
			{
				#region imageListTabs

				// Clearing first keeps repeated calls from appending duplicates, which would push
				// the images away from the indexes that the tabs and dock panels rely on.
				imageListTabs.Images.Clear();
				imageListTabs.Images.Add(Utility.GetImage("CostSourceDetail.svg", true));
				imageListTabs.Images.Add(Utility.GetImage("CostSourcePlug.svg", true));
				imageListTabs.Images.Add(Utility.GetImage("CostSourceQuote.svg", true));
				imageListTabs.Images.Add(Utility.GetImage("CostSourceDetailChecked.svg", true));
				imageListTabs.Images.Add(Utility.GetImage("CostSourcePlugChecked.svg", true));
				imageListTabs.Images.Add(Utility.GetImage("CostSourceQuoteChecked.svg", true));

				#endregion

				#region imageListToolWindows

				// Positions in this list are used as panel image indexes, so new images belong at
				// the end.
				imageListToolWindows.Images.Clear();
				imageListToolWindows.Images.Add(Utility.GetImage("EmploymentSetup.svg", true));
				imageListToolWindows.Images.Add(Utility.GetImage("ResourceCostBreakdown.svg", true));
				imageListToolWindows.Images.Add(Utility.GetImage("CostItemSetup.svg", true));
				imageListToolWindows.Images.Add(Utility.GetImage("CostItemProduction.svg", true));
				imageListToolWindows.Images.Add(Utility.GetImage("Notes.svg", true));
				imageListToolWindows.Images.Add(Utility.GetImage("Schedule.svg", true));
				imageListToolWindows.Images.Add(Utility.GetImage("ManHourFactors.svg", true));
				imageListToolWindows.Images.Add(Utility.GetImage("UserDefined.svg", true));
				imageListToolWindows.Images.Add(Utility.GetImage("Benchmarks.svg", true));

				#endregion
			}
		}

		/// <summary>
		/// Gets flag that indicates whether this form should show menus
		/// </summary>
		public override bool ShowMenus
		{
			get { return false; }
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ForecastItemRecordForm));
			this.pnlWorkspace = new TalvoNix.UserInterface.ContainerPanel();
			this.pnlEmployment = new System.Windows.Forms.Panel();
			this.pnlCostSummary = new System.Windows.Forms.Panel();
			this.imageListTabs = new System.Windows.Forms.ImageList(this.components);
			this.imageListToolWindows = new System.Windows.Forms.ImageList(this.components);
			this.pnlHeader = new TalvoNix.UserInterface.PanelEx();
			this.headerMain = new TalvoNix.UserInterface.ForecastItemRecordHeaderControl();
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
			// pnlCostSummary
			// 
			resources.ApplyResources(this.pnlCostSummary, "pnlCostSummary");
			this.pnlCostSummary.Name = "pnlCostSummary";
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
			this.pnlHeader.Controls.Add(this.headerMain);
			this.pnlHeader.Name = "pnlHeader";
			// 
			// headerMain
			// 
			resources.ApplyResources(this.headerMain, "headerMain");
			this.headerMain.Name = "headerMain";
			// 
			// toolTip
			// 
			this.toolTip.Active = false;
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Name = "btnOK";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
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
			// ForecastItemRecordForm
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.pnlWorkspace);
			this.Controls.Add(this.pnlHeader);
			this.Controls.Add(this.pnlButtons);
			this.Name = "ForecastItemRecordForm";
			this.pnlHeader.ResumeLayout(false);
			this.pnlHeader.PerformLayout();
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		#region IDockingForm

		/// <summary>
		/// The explicit implementation makes DockManager visible only through the IDockingForm
		/// interface and not as a public member of the form.
		/// </summary>
		DockManager IDockingForm.DockManager
		{
			get { return mDockManager; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// The layout is loaded only after base.OnLoad and after the constructor has registered
			// all five panels, so the stored layout has panels to arrange.
			this.LoadLayout();
		}

		/// <summary>
		/// Loads the saved DockingManager layout into the Docking Form. 
		/// </summary>
		public void LoadLayout()
		{
			// Both the saved layout name and the default layout name are passed to Utility, which
			// decides which one to apply to mDockManager.
			Utility.LoadDockingLayout(mDockManager
				, DockingLayoutName
				, DefaultDockingLayoutName
				);
		}

		/// <summary>
		/// Saves the DockingManager layout for its reuse.
		/// </summary>
		protected void SaveLayout()
		{
			// Only the saved layout name is written, so the default layout is left as it was.
			Utility.SaveDockingLayout(mDockManager, DockingLayoutName);
		}

		protected void RestoreDefaultLayout()
		{
			// Utility receives the default name and the saved name. LoadLayout then reapplies the
			// layout so the dock manager shows the restored arrangement straight away.
			Utility.RestoreDockingLayout(DefaultDockingLayoutName, DockingLayoutName);

			this.LoadLayout();
		}

		#endregion
	}
}

/*
 * This is the main MDI window. It restores its placement when it is built and saves it to
 * AppConfiguration when it closes. Placement tries four sources in order: a cascade from a main
 * window that is already open, a saved maximized state, a saved restored rectangle, and finally a
 * centered default size. Menu items come from ActionManager, and the ribbon's application button
 * is bound to a backstage menu; both steps are skipped in the Visual Studio designer. Show and
 * activation hooks recover a window left fully transparent, and helpers refresh MDI child
 * captions, launch or focus the calculator, and suppress Alt+Enter.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using TalvoNix.CommonStrings;
using TalvoNix.UtilityServices.Configuration;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tokens = TalvoNix.CommonStrings.Tokens.Components;

namespace TalvoNix.UserInterface
{
	public class frmMainForm : HDBaseForm
	{
		/// <summary>
		/// This is the Win32 message UpdateNonClientAreas sends to each MDI child; a wParam of 1
		/// draws the caption as active and 0 as inactive.
		/// </summary>
		private const int WM_NCACTIVATE = 0x0086;

		#region Public Methods

		public virtual void ShowReleaseNotes() { }

		#endregion Public Methods

		#region Constructors

		/// <summary>
		/// The order matters: the status bar is built first, then the ribbon menu and the menu
		/// lookups, and placement comes last, when the form's controls already exist.
		/// </summary>
		public frmMainForm()
		{
			InitializeComponent();
			InitAppMenu();
			CreateInterface();
			LoadWindowState();
		}

		#endregion

		#region Methods (Overridden)

		/// <summary>
		/// The state is saved before base.OnClosing raises Closing, so it is recorded even when a
		/// handler cancels the close.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			SaveWindowState();
			base.OnClosing(e);
		}

		#endregion Public Methods

		#region Private Methods

		private void LoadWindowState()
		{
			if(!Utility.IsVisualStudioDesigner && !LoadStoredWindowState())
			{
				LoadDefaultWindowState();
			}
		}

		private bool LoadStoredWindowState()
		{
			// The checks short-circuit, so the first source that returns true wins and later ones
			// are not consulted.
			return OffsetCurrentWindowState() || LoadMaximizedWindowState() || LoadRestoredWindowState();
		}

		private bool OffsetCurrentWindowState()
		{
			// This applies only when the active main dialog is a visible, live frmMainForm; the
			// new window then follows that window's state instead of the saved one.
			if(GuiThreadInvoker.ActiveMainDialog is frmMainForm activeMainForm && activeMainForm.Visible && activeMainForm.IsAlive)
			{
				if(activeMainForm.WindowState == FormWindowState.Maximized)
				{
					return LoadMaximizedWindowState(true);
				}
				Point location = activeMainForm.Location;
				Size size = activeMainForm.Size;
				Rectangle restoredPosition = new Rectangle(location, size);
				// For example, an existing window at (100,100) sized 1200x800 gives (122,122) at
				// 1200x800, which is still checked against the screens before use.
				restoredPosition.Offset(22, 22);
				return LoadRestoredWindowState(restoredPosition);
			}
			return false;
		}

		private bool LoadMaximizedWindowState()
		{
			return LoadMaximizedWindowState(AppConfiguration.Instance.IsMaximized);
		}

		/// <summary>
		/// The saved location is set first so that Screen.FromControl, used for sizing and
		/// centering, picks the screen the window was on. The default size is centered there, and
		/// WindowState is set last, so un-maximizing shows that centered default-size window.
		/// </summary>
		private bool LoadMaximizedWindowState(bool isMaximized)
		{
			if(isMaximized)
			{
				Location = AppConfiguration.Instance.WindowPosition.Location;
				Size = GetDefaultWindowSize();
				CenterToCurrentScreen();
				WindowState = FormWindowState.Maximized;
				return true;
			}
			return false;
		}

		private bool LoadRestoredWindowState()
		{
			return LoadRestoredWindowState(AppConfiguration.Instance.WindowPosition);
		}

		private bool LoadRestoredWindowState(Rectangle position)
		{
			// The rectangle is accepted when it overlaps any screen's working area, even
			// partially. If no screen overlaps it, false is returned and the caller falls back to
			// the default placement.
			if(Screen.AllScreens.Any(screen => screen.WorkingArea.IntersectsWith(position)))
			{
				WindowState = FormWindowState.Normal;
				DesktopBounds = position;
				return true;
			}
			return false;
		}

		private void LoadDefaultWindowState()
		{
			WindowState = FormWindowState.Normal;
			// Centering first moves the window onto a screen, the size is then chosen for that
			// screen, and the window is centered again because its size changed.
			CenterToScreen();
			Size = GetDefaultWindowSize();
			CenterToCurrentScreen();
		}

		protected void SaveWindowState()
		{
			if(Utility.IsVisualStudioDesigner)
			{
				return;
			}
			Form dialogForm = this;
			Rectangle desktopBounds = DesktopBounds;
			// While the backstage application menu is open, the location of the form holding it
			// and the menu's own size are saved, and the maximized flag is read from that form.
			if (Ribbon?.ApplicationButtonDropDownControl is BackstageViewControl appMenu && appMenu.Visible)
			{
				Form containingForm = appMenu.FindForm();
				if (containingForm != null)
				{
					desktopBounds.Location = containingForm.Location;
					desktopBounds.Size = appMenu.Size;
					dialogForm = containingForm;
				}
			}
			AppConfiguration.Instance.WindowPosition = desktopBounds;
			AppConfiguration.Instance.IsMaximized = dialogForm.WindowState == FormWindowState.Maximized;
		}

		/// <summary>
		/// With no screen given, this uses the screen holding the form, or the primary screen if
		/// none is found. If the working area is smaller than 1366x768 in either dimension, the
		/// small size is returned. For example, a 1280x1024 area fails on width and gives 970x636.
		/// </summary>
		private Size GetDefaultWindowSize(Screen screen = null)
		{
			if (screen == null)
			{
				screen = Screen.FromControl(this);
				if (screen == null)
				{
					screen = Screen.PrimaryScreen;
				}
			}
			if (screen != null && (screen.WorkingArea.Height < DefaultWindowSize.Height || screen.WorkingArea.Width < DefaultWindowSize.Width))
			{
				return DefaultWindowSizeSmall;
			}
			return DefaultWindowSize;
		}

		private void CenterToCurrentScreen()
		{
			Screen screen = Screen.FromControl(this);
			if(screen == null)
			{
				return;
			}
			Rectangle workingArea = screen.WorkingArea;
			// For example, a working area at X=0 and 1920 wide with a form 1366 wide gives x =
			// 277. A form 2000 wide would give -40, which Math.Max clamps to 0, so the top-left
			// corner stays inside the working area.
			int x = workingArea.X + (workingArea.Width - Width) / 2;
			int y = workingArea.Y + (workingArea.Height - Height) / 2;
			Location = new Point() {
				X = Math.Max(workingArea.X, x),
				Y = Math.Max(workingArea.Y, y)
			};
		}

		#endregion


		/// <summary>
		/// This stays false until the first activation ends, so OnActivated skips the opacity check
		/// that first time.
		/// </summary>
		private bool mActivated = false;

		#region Properties (Overridden)

		protected override DevExpress.XtraEditors.FormShowMode ShowMode => DevExpress.XtraEditors.FormShowMode.AfterInitialization;

		#endregion Protected Properties

		#region Methods (Overridden)

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// if the app doesn't set the opacity back to 1 some other way try to correct it by doing it OnShown
			CheckOpacity("OnShown");
		}

		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
			// if the app doesn't set the opacity back to 1 some other way try to correct it by doing it OnActivated
			// we don't want to do this for the initial activation because it's too soon
			if(mActivated)
			{
				CheckOpacity("OnActivated");
			}
			mActivated = true;
		}

		#endregion Methods

		#region Methods (Public)

		/// <summary>
		/// When the form is fully transparent, this logs the caller's label, the title, the
		/// location and the size, makes the form opaque, and re-centers it on its current screen.
		/// </summary>
		protected void CheckOpacity(string debugLabel)
		{
			if(Opacity == 0)
			{
				LogManager.Log(Level.Debug2, $"{debugLabel} found hidden main dialog: {Text}{Environment.NewLine}Location: {Location}{Environment.NewLine}Size: {Size}");
				Opacity = 1;
				CenterToCurrentScreen();
			}
		}

		#endregion Methods

		#region Protected Fields

		/// <summary>
		/// The status bar fields are created in InitializeComponent. The mnuItem fields and
		/// tlbarBtnBlockSelect are assigned in CreateInterface outside the designer, so they stay
		/// null inside it.
		/// </summary>
		protected System.Windows.Forms.StatusBar stbarAppStatus;
		protected System.Windows.Forms.StatusBarPanel stbarCurrencyPanel;
		protected System.Windows.Forms.StatusBarPanel stbarAppStatePanel;
		protected System.Windows.Forms.StatusBarPanel stbarActiveUMViewModePanel;
		protected System.Windows.Forms.StatusBarPanel stbarCurrentJobPanel;
		protected System.Windows.Forms.StatusBarPanel stbarAccruedCostsPanel;
		protected ToolStripMenuItem mnuItemFileMenu;
		protected ToolStripMenuItem mnuItemFileArchive;
		protected ToolStripMenuItem mnuItemExit;
		protected ToolStripMenuItem mnuItemToolsBlockSelect;
		protected ToolStripMenuItem mnuItemWindowMenu;
		protected ToolStripMenuItem mnuItemHelpDataMap;
		protected ToolStripMenuItem mnuItemMetric;
		protected ToolStripMenuItem mnuItemEnglish;
		protected ToolStripMenuItem mnuItemNormal;
		protected ToolStripMenuItem mnuItemAlternate;
		protected ToolStripMenuItem mnuItemAccruedCosts;
		protected ToolStripMenuItem mnuItemAccruedShow;
		protected ToolStripMenuItem mnuItemAccruedSelectAll;
		protected ToolStripMenuItem mnuItemAccruedUnselectAll;
		protected ToolStripMenuItem mnuItemAccruedCategory1;
		protected ToolStripMenuItem mnuItemAccruedCategory2;
		protected ToolStripMenuItem mnuItemAccruedCategory3;
		protected ToolStripMenuItem mnuItemAccruedCategory4;
		protected ToolStripMenuItem mnuItemAccruedCategory5;
		protected ToolStripMenuItem mnuItemAccruedCategory6;
		protected ToolStripMenuItem mnuItemAccruedCategory7;
		protected ToolStripMenuItem mnuItemAccruedCategory8;
		protected ToolStripMenuItem mnuItemAccruedCategory9;
		protected ToolStripMenuItem mnuItemAccruedCategory10;

		protected ContextMenuStrip cxmCurrency;
		protected ContextMenuStrip cxmUnitsOfMeasure;
		protected ToolStripMenuItem cxmItemMetric;
		protected ToolStripMenuItem cxmItemEnglish;
		protected ToolStripMenuItem cxmItemNormal;
		protected ToolStripMenuItem cxmItemAlternate;

		protected ContextMenuStrip cxmAccruedCosts;
		protected ToolStripMenuItem cxmItemAccruedShow;
		protected ToolStripMenuItem cxmItemAccruedSelectAll;
		protected ToolStripMenuItem cxmItemAccruedUnselectAll;
		protected ToolStripMenuItem cxmItemAccruedCategory1;
		protected ToolStripMenuItem cxmItemAccruedCategory2;
		protected ToolStripMenuItem cxmItemAccruedCategory3;
		protected ToolStripMenuItem cxmItemAccruedCategory4;
		protected ToolStripMenuItem cxmItemAccruedCategory5;
		protected ToolStripMenuItem cxmItemAccruedCategory6;
		protected ToolStripMenuItem cxmItemAccruedCategory7;
		protected ToolStripMenuItem cxmItemAccruedCategory8;
		protected ToolStripMenuItem cxmItemAccruedCategory9;
		protected ToolStripMenuItem cxmItemAccruedCategory10;
		protected System.Windows.Forms.StatusBarPanel stbarEnvironment;
		protected ToolStripButton tlbarBtnBlockSelect;

		#endregion

		protected void CreateInterface()
		{
			if (!Utility.IsVisualStudioDesigner)
			{
				// ActionManager.CreateInterface runs before the lookups below. Each cast throws
				// InvalidCastException if the returned command is of another type.
				ActionManager.CreateInterface();

				// Get menu controls from the ActionManager
				this.mnuItemFileMenu = (ToolStripMenuItem) ActionManager.GetMenuCommand("FileMenu");
				this.mnuItemFileArchive = (ToolStripMenuItem) ActionManager.GetMenuCommand("FileArchive");
				this.mnuItemExit = (ToolStripMenuItem) ActionManager.GetMenuCommand("Exit");
				this.mnuItemToolsBlockSelect = (ToolStripMenuItem) ActionManager.GetMenuCommand("ToolsBlockSelect");
				this.mnuItemWindowMenu = (ToolStripMenuItem) ActionManager.GetMenuCommand("WindowMenu");
				this.mnuItemHelpDataMap = (ToolStripMenuItem) ActionManager.GetMenuCommand("HelpDataMap");
				this.mnuItemEnglish = (ToolStripMenuItem) ActionManager.GetMenuCommand("English");
				this.mnuItemMetric = (ToolStripMenuItem) ActionManager.GetMenuCommand("Metric");
				this.mnuItemNormal = (ToolStripMenuItem) ActionManager.GetMenuCommand("Normal");
				this.mnuItemAlternate = (ToolStripMenuItem) ActionManager.GetMenuCommand("Alternate");
				this.mnuItemAccruedCosts = (ToolStripMenuItem) ActionManager.GetMenuCommand("AccruedCosts");
				this.mnuItemAccruedShow = (ToolStripMenuItem) ActionManager.GetMenuCommand("AccruedShow");
				this.mnuItemAccruedSelectAll = (ToolStripMenuItem) ActionManager.GetMenuCommand("AccruedSelectAll");
				this.mnuItemAccruedUnselectAll = (ToolStripMenuItem) ActionManager.GetMenuCommand("AccruedUnselectAll");
				this.mnuItemAccruedCategory1 = (ToolStripMenuItem) ActionManager.GetMenuCommand("AccruedCategory1");
				this.mnuItemAccruedCategory2 = (ToolStripMenuItem) ActionManager.GetMenuCommand("AccruedCategory2");
				this.mnuItemAccruedCategory3 = (ToolStripMenuItem) ActionManager.GetMenuCommand("AccruedCategory3");
				this.mnuItemAccruedCategory4 = (ToolStripMenuItem) ActionManager.GetMenuCommand("AccruedCategory4");
				this.mnuItemAccruedCategory5 = (ToolStripMenuItem) ActionManager.GetMenuCommand("AccruedCategory5");
				this.mnuItemAccruedCategory6 = (ToolStripMenuItem) ActionManager.GetMenuCommand("AccruedCategory6");
				this.mnuItemAccruedCategory7 = (ToolStripMenuItem) ActionManager.GetMenuCommand("AccruedCategory7");
				this.mnuItemAccruedCategory8 = (ToolStripMenuItem) ActionManager.GetMenuCommand("AccruedCategory8");
				this.mnuItemAccruedCategory9 = (ToolStripMenuItem) ActionManager.GetMenuCommand("AccruedCategory9");
				this.mnuItemAccruedCategory10 = (ToolStripMenuItem) ActionManager.GetMenuCommand("AccruedCategory10");
				this.tlbarBtnBlockSelect = (ToolStripButton) ActionManager.GetToolBarButton("ToolsBlockSelect");
			}
			// This runs in the designer as well, after the lookups, so overrides may see null menu
			// fields there.
			SetupContextMenus();
		}

		private void InitAppMenu()
		{
			// The backstage menu is always created but is attached to the ribbon only at run time.
			// The key tip becomes null when ActionManager is null.
			mAppMenu = new BackstageViewControl()
			{
				Name = "backstageViewControl1",
				Image = Utility.GetImage("", true),
				Style = BackstageViewStyle.MenuOnly,
			};
			if(!Utility.IsVisualStudioDesigner)
			{
				Ribbon.ApplicationButtonDropDownControl = mAppMenu;
				Ribbon.ApplicationButtonText = DefaultRibbonCaptions.frmMainDialog_rpFile;
				Ribbon.ApplicationButtonKeyTip = (ActionManager?.GetKeyTip(DefaultRibbonCaptions.frmMainDialog_rpFile));
				mAppMenu.OwnerControl = Ribbon;
			}
		}

		protected virtual void SetupContextMenus()
		{
		}

		#region Instance Fields

		private BackstageViewControl mAppMenu;

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainForm));
			this.stbarAppStatus = new System.Windows.Forms.StatusBar();
			this.stbarAppStatePanel = new System.Windows.Forms.StatusBarPanel();
			this.stbarCurrencyPanel = new System.Windows.Forms.StatusBarPanel();
			this.stbarActiveUMViewModePanel = new System.Windows.Forms.StatusBarPanel();
			this.stbarEnvironment = new System.Windows.Forms.StatusBarPanel();
			this.stbarCurrentJobPanel = new System.Windows.Forms.StatusBarPanel();
			this.stbarAccruedCostsPanel = new System.Windows.Forms.StatusBarPanel();
			((System.ComponentModel.ISupportInitialize)(this.stbarAppStatePanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbarCurrencyPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbarActiveUMViewModePanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbarEnvironment)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbarCurrentJobPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbarAccruedCostsPanel)).BeginInit();
			this.SuspendLayout();
			// 
			// stbarAppStatus
			// 
			resources.ApplyResources(this.stbarAppStatus, "stbarAppStatus");
			this.stbarAppStatus.Name = "stbarAppStatus";
			this.stbarAppStatus.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.stbarAppStatePanel,
            this.stbarCurrencyPanel,
            this.stbarActiveUMViewModePanel,
            this.stbarEnvironment,
            this.stbarCurrentJobPanel,
            this.stbarAccruedCostsPanel});
			this.stbarAppStatus.SizingGrip = false;
			this.stbarAppStatus.DrawItem += new System.Windows.Forms.StatusBarDrawItemEventHandler(this.HandleAppStatusBarDrawItem);
			// 
			// stbarAppStatePanel
			// 
			this.stbarAppStatePanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			resources.ApplyResources(this.stbarAppStatePanel, "stbarAppStatePanel");
			// 
			// stbarCurrencyPanel
			// 
			this.stbarCurrencyPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			resources.ApplyResources(this.stbarCurrencyPanel, "stbarCurrencyPanel");
			// 
			// stbarActiveUMViewModePanel
			// 
			this.stbarActiveUMViewModePanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			resources.ApplyResources(this.stbarActiveUMViewModePanel, "stbarActiveUMViewModePanel");
			// 
			// stbarEnvironment
			// 
			resources.ApplyResources(this.stbarEnvironment, "stbarEnvironment");
			// 
			// stbarCurrentJobPanel
			// 
			this.stbarCurrentJobPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			resources.ApplyResources(this.stbarCurrentJobPanel, "stbarCurrentJobPanel");
			this.stbarCurrentJobPanel.Style = System.Windows.Forms.StatusBarPanelStyle.OwnerDraw;
			// 
			// stbarAccruedCostsPanel
			// 
			this.stbarAccruedCostsPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			resources.ApplyResources(this.stbarAccruedCostsPanel, "stbarAccruedCostsPanel");
			// 
			// frmMainForm
			//
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.stbarAppStatus);
			this.IsMdiContainer = true;
			this.KeyPreview = true;
			this.Name = "frmMainForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Icon = Utility.GetIconAsIs("BurgerBlue.png");
			((System.ComponentModel.ISupportInitialize)(this.stbarAppStatePanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbarCurrencyPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbarActiveUMViewModePanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbarEnvironment)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbarCurrentJobPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbarAccruedCostsPanel)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion Windows Form Designer generated code

		#region Protected Methods

		/// <summary>
		/// This lets callers outside the class raise the protected OnResize, passing empty event
		/// arguments.
		/// </summary>
		public void OnResize()
		{
			this.OnResize(EventArgs.Empty);
		}

		/// <summary>
		/// For each MDI child with a handle, this sends WM_NCACTIVATE: 1 for the active child and 0
		/// for the rest, so every caption redraws in the right state. Any exception is swallowed.
		/// </summary>
		protected void UpdateNonClientAreas()
		{
			try
			{
				foreach (Form child in this.MdiChildren)
				{
					if (child.IsHandleCreated)
					{
						// Updates the nonclient areas of the form
						Win32.SendMessage(
							child.Handle,
							WM_NCACTIVATE,
							new IntPtr(
							child == this.ActiveMdiChild ? 1 : 0),
							IntPtr.Zero);
					}
				}
			}
			catch {}
		}

		/// <summary>
		/// This brings the first running "calc" process that has a main window to the foreground.
		/// The finally block starts calc.exe when none was found, including when the process search
		/// threw. A failure on either path shows an error instead of propagating.
		/// </summary>
		protected void HandleToolsCalculator_Click(
			object sender,
			System.EventArgs e)
		{
			try
			{
				bool bFoundCalc = false;
				try
				{
					Process [] calcs = Process.GetProcessesByName("calc");
					foreach (Process p in calcs)
					{
						if (!p.HasExited &&
							p.MainWindowHandle != IntPtr.Zero)
						{
							Win32.SetForegroundWindow(
								p.MainWindowHandle);
							bFoundCalc = true;
							break;
						}
					}
				}
				finally
				{
					if (!bFoundCalc)
					{
						Process.Start("calc.exe");
					}
				}
			}
			catch
			{
				ErrorHandler.Instance.ShowError(
					Tokens.ProductNameEstimate + " could not locate the calculator.", (string)null);
			}
		}

		#endregion Protected Methods

		/// <summary>
		/// stbarCurrentJobPanel uses the OwnerDraw style, so this handler paints it; with this
		/// empty base version the panel stays blank unless a subclass overrides it.
		/// </summary>
		protected virtual void HandleAppStatusBarDrawItem(
			object sender,
			StatusBarDrawItemEventArgs sbdevent)
		{
			// no op
		}

		/// <summary>
		/// Alt+Enter is suppressed after base handling has run, so it does not go on as a key
		/// press.
		/// </summary>
		protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Alt && (e.KeyCode == Keys.Enter))
			{
				e.SuppressKeyPress = true;
			}
		}

		/// <summary>
		/// GetDefaultWindowSize compares the working area against this size and switches to
		/// DefaultWindowSizeSmall when either dimension does not fit.
		/// </summary>
		private static readonly Size DefaultWindowSize = new Size(1366, 768);
		private static readonly Size DefaultWindowSizeSmall = new Size(970, 636);
	}
}

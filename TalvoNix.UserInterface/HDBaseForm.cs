/*
 * Base ribbon window for the application's forms. At construction it builds a hidden menu strip, a
 * hidden tool strip and a hidden ribbon, and creates the per-form caption, decimal precision and
 * action manager helpers. On load it hooks each control present at that moment for select-all,
 * focus tracking and drag activation, and it hides child destinations the user is not authorized
 * for. A static list of visible forms lets static operations such as field protection changes and
 * block-select toggling reach each open form. WndProc adds mouse-activation cancelling, deferred
 * focus notification and cleanup of orphaned MDI windows. Closing commits pending grid and tree
 * edits and is cancelled if a row fails to save, and Dispose unhooks everything before handing off
 * to HDDispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraTreeList;

using TalvoNix;
using TalvoNix.SecurityServices;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
    using System.Linq;


    using UserInterface;

    /// <summary>
	/// HD Base Form.
	/// </summary>
    public class HDBaseForm : DevExpress.XtraBars.Ribbon.RibbonForm, IHDDisposable, IActionConsumer, ICaptionController
    {
        #region Message Constants

        /// <summary>
        /// After WndProc has run the base procedure, the position-changed, child-activate and
        /// activate messages may raise AnyGotFocus and trigger the window-state check; the
        /// mouse-activate message drives the MouseActivating cancel hook.
        /// </summary>
        private const int WM_WINDOWPOSCHANGED = 0x47;
        private const int WM_ACTIVATE = 0x0006;
        private const int WM_CHILDACTIVATE = 0x22;
        private const int WM_MOUSEACTIVATE = 0x0021;

        #endregion

        /// <summary>
        /// User Interface assembly name.
        /// </summary>
        private const string UIAssemblyName = "UserInterface";

        /// <summary>
        /// Base form type.
        /// </summary>
        private const string BaseFormTypeName = "HDBaseForm";

        /// <summary>
        /// Form window state preference key.
        /// </summary>
        private const string FormWindowStateName = "FormWindowState";

        /// <summary>
        /// Util component to simplify managing tooltips.
        /// </summary>
        private ToolTip tltipManaged = new ToolTip();

        /// <summary>
        /// Handle used to set focus on MDI child windows.
        /// </summary>
        protected static IntPtr mHwndMdiClientArea = IntPtr.Zero;

        /// <summary>
        /// Manages input lock state.
        /// </summary>
        public static IInputController mInputController;

        /// <summary>
        /// Shared list of forms that are currently visible. OnVisibleChanged adds and removes
        /// entries, and Dispose removes the form. Every access locks SyncRoot, and readers copy the
        /// list before iterating so that the handlers they call can change it meanwhile.
        /// </summary>
        private static ArrayList mAllForms = new ArrayList();
        /// <summary>The block select that SetBlockSelectAllForms last set, which a form takes when it is shown.</summary>
        private static bool mIsBlockSelectEnabled;

        /// <summary>
        /// User window state preference.
        /// </summary>
        private static string mUserFormWindowState = null;

        /// <summary>
        /// if <tt>true</tt>, the form can be disposed.
        /// </summary>
        private bool mCanBeDisposed = true;

        /// <summary>
        /// InitRibbon reads this once per form, so a change affects only forms constructed
        /// afterwards.
        /// </summary>
        public static bool RibbonCustomizationEnabled = false;

        /// <summary>
        /// Manages decimal precision.
        /// </summary>
        protected DecimalPrecisionController mDpController;

        /// <summary>
        /// Manages reflective caption updating.
        /// </summary>
        [NonDisposable]
        protected CaptionController mCaptionController;

        /// <summary>
        /// original MDI parent for this form.
        /// </summary>
        [NonDisposable]
        protected Form mOriginalMdiParent;

        /// <summary>
        /// Comes from the static GetActionManager event at construction and stays null if nothing
        /// is subscribed.
        /// </summary>
        private IActionManager mActionManager;

        /// <summary>
        /// List of disabled controls.
        /// </summary>
        private ArrayList mDisabledControls = new ArrayList();

        /// <summary>
        /// last control to have focus
        /// </summary>
        private Control mLastFocused;

        /// <summary>
        /// last window state.
        /// </summary>
        private object mLastWindowState;

        /// <summary>
        /// IsDisposed became unstable within routines and one could escape - 
        /// IsDisposed doesn't change in DevExpress methods (though it should).
        /// </summary>
        private bool mIsDisposed;

        /// <summary>
        /// IsDisposed became unstable within routines and one could escape - 
        /// IsDisposed doesn't change in DevExpress methods (though it should).
        /// </summary>
        private bool mIsDisposing;

        /// <summary>
        /// Indicates that form is in read only state.
        /// </summary>
        private bool mIsReadOnly;

        /// <summary>
        /// Set to <tt>true</tt> in <see cref="OnLoad"/>.
        /// </summary>
        private bool mHasBeenLoaded = false;

        /// <summary>
        /// The handler delegates are created once in the constructor, so RecursePrepareControls
        /// hooks and RecurseUnhookControls unhooks the same instances.
        /// </summary>
        private EventHandler mEnterHandler;

        private KeyEventHandler mKeyUpHandler;

        private EventHandler mClickHandler;

        private EventHandler mLeaveHandler;

        /// <summary>
        /// mMenu and mToolBar are created hidden in InitializeComponent and added to Controls only
        /// outside the designer.
        /// </summary>
        private MenuStrip mMenu;

        private ToolStrip mToolBar;

        /// <summary>
        /// Stays null when the constructor returns early for a non-interactive session or runs in
        /// the designer, because InitRibbon is skipped in both cases.
        /// </summary>
        private RibbonControlEx mRibbon;

        private DragEventHandler mDragEnterHandler;

        /// <summary>
        /// Static factory hook: the subscriber supplies the action manager for each new form. With
        /// several subscribers, the multicast call returns the last handler's result.
        /// </summary>
        public delegate IActionManager ActionManagerHandler(HDBaseForm form);
        public static event ActionManagerHandler GetActionManager;


        /// <summary>
        /// Stores (during <see cref="HDDispose"/>) docking manager panels
        /// to be closed.
        /// </summary>
        private List<DockPanel> mHiddenDockPanels = new List<DockPanel>();

        /// <summary>
        /// indicates that a window should ignore deactivation messages.
        /// </summary>
        public bool mIgnoreNcDeactivate = false;

        /// <summary>
        /// Hit when (hopefully) anything gets focus in an mdi child form.
        /// </summary>
        public static event EventHandler AnyGotFocus;

        /// <summary>
        /// setting to true forces events to ignore each other.
        /// </summary>
        protected static bool mIgnoreAnyGotFocus = false;

        /// <summary>
        /// fires when visibilitychanging.
        /// </summary>
        public event EventHandler VisibleChanging;

        /// <summary>
        /// hits right before instance disposes.
        /// </summary>
        public event EventHandler AboutToDispose;


        /// <summary>
        /// Constructor.
        /// </summary>
        public HDBaseForm()
        {
            // In a non-interactive session nothing below runs, so controls, ribbon, caption
            // controller and handler delegates all stay null; OnLoad has a matching early exit.
            if (!Utility.IsUserInteractive)
            {
                return;
            }

            // Must come first, because it creates mMenu and mToolBar and adds them to Controls.
            InitializeComponent();

            if (!IsVisualStudioDesigner)
            {
                // The ribbon exists only at run time, so later uses of RibbonEx in the constructor
                // also sit behind the designer check.
                InitRibbon();
            }
            
            // Created in the designer too. OnParentChanged still checks it for null, because a
            // non-interactive construction returns before this line.
            mCaptionController = new CaptionController(this);

            if (!IsVisualStudioDesigner)
            {
                AllowDrop = AllowDragDrop;
            }
            
            if (!IsVisualStudioDesigner)
            {
                mDpController = new DecimalPrecisionController();
            }

            if (GetActionManager != null)
            {
                mActionManager = GetActionManager(this);
            }

            mEnterHandler = new EventHandler(enter);
            mKeyUpHandler = new KeyEventHandler(keyUp);
            mClickHandler = new EventHandler(click);
            mLeaveHandler = new EventHandler(leave);
            mDragEnterHandler = new DragEventHandler(OnDragEnter);

            // Closing editors on the accept button's click lets a pending grid cell edit be
            // committed before the dialog acts on the data.
            if (AcceptButton != null)
            {
                ((Control)AcceptButton).Click += new EventHandler(HandleAcceptButton);
            }

            // Subscribes to a static event, which keeps a reference to this form; Dispose removes
            // the subscription.
            VisualStyleHelper.VisualStyleChanged += this.HandleVisualStyleChanged;

            if (!IsVisualStudioDesigner)
            {
                // Any change to the quick access toolbar's links renumbers their key tips.
                RibbonEx.Toolbar.ItemLinks.LinkChanged += HandleQuickAccessLinksChanged;
                RibbonEx.Toolbar.ItemLinks.CollectionChanged += HandleQuickAccessCollectionChanged;
            }

            FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Glow;
        }

        private void HandleQuickAccessLinksChanged(object sender, EventArgs eventArgs)
        {
            this.RefreshQuickAccessKeyTips();
        }

        private void HandleQuickAccessCollectionChanged(object sender, CollectionChangeEventArgs collectionChangeEventArgs)
        {
            this.RefreshQuickAccessKeyTips();
        }

        /// <summary>
        /// Numbers the visible quick access links as key tips, zero-padded to the width of the
        /// count. With 12 visible links the format is "00", giving 01 through 12; with 9 links it
        /// is "0", giving 1 through 9. Hidden links are skipped and keep whatever key tip they had.
        /// </summary>
        private void RefreshQuickAccessKeyTips()
        {
            if (IsDisposed)
            {
                return;
            }

            // The previous ChangesInProgress value is saved and restored, and LinkChanged is
            // detached while KeyTip is assigned, so that assigning key tips does not re-enter this
            // method through its own handler.
            var changesInProgress = RibbonEx.ChangesInProgress;

            try
            {
                RibbonEx.ChangesInProgress = true;
                RibbonEx.Toolbar.ItemLinks.LinkChanged -= HandleQuickAccessLinksChanged;

                var i = 0;
                var links = RibbonEx.Toolbar.ItemLinks.Where(x => x.Visible).ToList();
                var format = new string('0', links.Count.ToString().Length);
                foreach (var barItemLink in links)
                {
                    barItemLink.KeyTip = (++i).ToString(format);
                }
            }
            finally
            {
                RibbonEx.Toolbar.ItemLinks.LinkChanged += HandleQuickAccessLinksChanged;
                RibbonEx.ChangesInProgress = changesInProgress;
            }
        }

        /// <summary>
        /// handles VisualStyleHelper.VisualStyleChanged.
        /// </summary>
        private void HandleVisualStyleChanged(object sender, EventArgs e)
        {
            // Forwards the static helper's event to the virtual hook below.
            HandleVisualStyleChanged();
        }

        /// <summary>
        /// derived classes can override to handle style changes..
        /// </summary>
        protected virtual void HandleVisualStyleChanged(){}
     

        /// <summary>
        /// gets/sets the icon for this form.
        /// </summary>
        public new Icon Icon { get; set; }

        /// <summary>
        /// Replaces the default border painter with RibbonFormPainterEx, built from this form's
        /// look-and-feel.
        /// </summary>
        protected override DevExpress.Skins.XtraForm.FormPainter CreateFormBorderPainter()
        {
            return new RibbonFormPainterEx(this, this.LookAndFeel);
        }

        /// <summary>
        /// override to postinit menu.
        /// </summary>
        public virtual void PostInitMenu()
        {
        }

        protected override void CreateHandle()
        {
            base.CreateHandle();
        }
        
        /// <summary>
        /// Indicates that this form should (by default) show menus.
        /// </summary>
        public virtual bool ShowMenus
        {
            // False only in the designer, so derived forms can override it to opt out of menus at
            // run time.
            get 
            {
                if (IsVisualStudioDesigner)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Indicates whether in IDE or not.
        /// </summary>
        protected bool IsVisualStudioDesigner
        {
            get
            {
                return Utility.IsVisualStudioDesigner;
            }
        }

        #region IActionConsumer Members
        public IActionManager ActionManager
        {
            get { return mActionManager; }
        }
        #endregion
        #region ICaptionController Members

        CaptionController ICaptionController.CaptionController
        {
            get { return mCaptionController; }
        }

        #endregion

        /// <summary>
        /// Commits in-progress grid and tree edits when the accept button is clicked. The result of
        /// RecurseCloseEditors is not checked here, so the click goes ahead even if a row fails to
        /// save.
        /// </summary>
        private void HandleAcceptButton(object sender, EventArgs e)
        {
            RecurseCloseEditors();
        }
        
        /// <summary>
        /// Returns form tooltip.
        /// </summary>
        public ToolTip ManagedToolTip
        {
            get
            {
                return tltipManaged;
            }
        }

        /// <summary>
        /// Returns form main menu.
        /// </summary>
        public MenuStrip MenuControlEx
        {
            get
            {
                return mMenu;
            }
        }

        /// <summary>
        /// Returns form main tool bar.
        /// </summary>
        public ToolStrip MainToolBar
        {
            get
            {
                return mToolBar;
            }
        }

        /// <summary>
        /// Returns decimal precision controller.
        /// </summary>
        public DecimalPrecisionController DecimalPrecisionController
        {
            get
            {
                return mDpController;
            }
        }

        /// <summary>
        /// Reads the stored preference once and caches it as a string; a missing or empty value
        /// becomes Normal. Any cached value other than "Maximized", "Minimized" included, reads
        /// back as Normal. The setter only changes the cache, and SaveUserWindowStatePreferences
        /// writes the cache out.
        /// </summary>
        public static FormWindowState UserFormWindowStatePreference
        {
            get
            {
                if (mUserFormWindowState == null)
                {
                    string state = UserPreferences.GetUserPreference(FormWindowStateName);
                    if (state == null || state == string.Empty)
                    {
                        mUserFormWindowState = FormWindowState.Normal.ToString();
                    }
                    else
                    {
                        mUserFormWindowState = state;
                    }
                }

                if (mUserFormWindowState == FormWindowState.Maximized.ToString())
                {
                    return FormWindowState.Maximized;
                }

                return FormWindowState.Normal;
            }

            set
            {
                mUserFormWindowState = value.ToString();
            } 
        } 

        /// <summary>
        /// Passing false clears the title colors by sending null for both color names.
        /// </summary>
        public void SetFormIsLibraryColor(bool isLibrary)
        {
            RibbonEx.SetFormTitleColor(isLibrary ? "Library" : null, 
                                       isLibrary ? "LibraryDark" : null);          
        }

		protected override void OnLoad(EventArgs e)
		{
			// Recorded before anything else, so FindMainDialog can still return this parent after
			// the form is detached from it.
			mOriginalMdiParent = this.MdiParent;
            // A non-interactive form skips all preparation and only raises the base Load.
            if (!Utility.IsUserInteractive)
            {
                base.OnLoad(e);
                return;
            }

            // A modal form can be loaded more than once. The flag limits preparation to its first
            // load, and on later loads base.OnLoad is not called either, so Load does not fire
            // again. Non-modal forms are prepared on every load.
            if (this.Modal)
            {
                if (mHasBeenLoaded)
                {
                    return;
                }

                mHasBeenLoaded = true;
            }

            // Walks from the runtime type up to the class named HDBaseForm and collects the types
            // that belong to the assembly named UserInterface.
            Type currentType = GetType();
            ArrayList assemblyConsistencyList = new ArrayList();

            while (currentType.Name != BaseFormTypeName)
            {
                if (currentType.Assembly.GetName().Name == UIAssemblyName)
                {
                    assemblyConsistencyList.Add(currentType);
                }
                currentType = currentType.BaseType;
            }

            // Only controls that exist now are hooked; controls added after load get none of these
            // handlers.
            RecursePrepareControls(this);

            // frmMainForm is never registered with the input controller, and Dispose applies the
            // same exclusion when removing.
            if (mInputController != null && !(this is frmMainForm))
            {
                mInputController.AddControlee(this);
            }

            // Unauthorized children are hidden before the caption refresh and before the base
            // raises Load, so Load handlers see the restricted form.
            UpdateUserAccess();
            mCaptionController.RefreshFormCaption();
            
			base.OnLoad(e);
		}
        
        /// <summary>
        /// The caption depends on the parent, so it is rebuilt after each parent change.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged (e);

            if (mCaptionController != null)
            {
                mCaptionController.RefreshFormCaption();
            }
        }

        /// <summary>
        /// All forms share one args instance, which is reset to Cancel = false before each raise. A
        /// handler that sets Cancel keeps the mouse-activate message from reaching base.WndProc.
        /// </summary>
        public static event System.ComponentModel.CancelEventHandler MouseActivating;
        private static System.ComponentModel.CancelEventArgs mMouseActivatingArgs = new System.ComponentModel.CancelEventArgs();

        protected override void WndProc(ref Message m)
        {
			// Once IsHDDisposed is set, no message reaches the base procedure at all;
			// HDBaseForm_Activated clears the flag again.
			if (!mIsDisposed)
			{
                // While mIgnoreNcDeactivate is set, a 0x0086 message with WParam 0 is passed on
                // with WParam 1, so the deactivation it carries is ignored.
                if (m.Msg == 0x0086)
                {
                    if (m.WParam.ToInt64() == 0 && mIgnoreNcDeactivate)
                    {
                        m.WParam = new IntPtr(1);
                    }
                }

                if (m.Msg == WM_MOUSEACTIVATE && MouseActivating != null)
                {
                    mMouseActivatingArgs.Cancel = false;
                    MouseActivating(this, mMouseActivatingArgs);

                    // if cancel is true, we return without calling base.WndProc.
                    if (mMouseActivatingArgs.Cancel)
                    {
                        return;
                    }
                }

                try
                {
                    // An ArgumentException thrown while the size message is handled is logged at
                    // Info and swallowed. An ObjectDisposedException from any message is caught by
                    // the outer handler and logged at Debug.
                    if (m.Msg == 0x0005)
                    {
                        try
                        {
                            base.WndProc(ref m);
                        }
                        catch (ArgumentException)
                        {
                            LogManager.Log(Level.Info, "WM_SIZE ArgumentException ignored.");
                        }
                    }
                    else
                    {
                        base.WndProc(ref m);
                    }
                }
                catch (ObjectDisposedException)
                {
                    LogManager.Log(Level.Debug, "tried to access a disposed object.");
                }

				// These checks run after base processing, so the form's state already reflects the
				// message.
				if (m.Msg == WM_WINDOWPOSCHANGED || m.Msg == WM_CHILDACTIVATE || m.Msg == WM_ACTIVATE)
				{
					if (AnyGotFocus != null)
					{
						// Checks can fail when the message comes through on application startup, no other is currently available.
						if (MdiParent != null || m.Msg == WM_ACTIVATE)
						{
							// don't let recursive messages ruin the entire concept of using a delegate.
							if (!mIgnoreAnyGotFocus)
							{
                                // Raised later through the GUI thread's queue, so AnyGotFocus
                                // handlers run after this message has been handled. The guard flag
                                // is static, so while any form's handlers are running, messages on
                                // all forms queue no further notifications.
                                GuiThreadInvoker.BeginInvoke(new MethodInvoker(OnAnyGotFocus));
							}
						}
					}
                    
                    // mLastWindowState starts null, so the first such message on a visible form
                    // always counts as a change and triggers the orphaned-window sweep.
                    if (Visible)
                    {
                        if (!WindowState.Equals(mLastWindowState))
                        {
                            mLastWindowState = WindowState;

                            DestroyPhantomWindows();
                        }
                    }
				}     
			}
        }

        /// <summary>
        /// Fires delegate subscription.
        /// </summary>
        private void OnAnyGotFocus()
        {
            // Runs later through BeginInvoke, by which time the form may already have been
            // disposed.
            if (IsDisposed)
            {
                return;
            }

            mIgnoreAnyGotFocus = true;
            AnyGotFocus(this, EventArgs.Empty);
            mIgnoreAnyGotFocus = false;
        }

        /// <summary>
        /// If the getter has not been read yet, it loads the stored value first, and that value is
        /// written back unchanged.
        /// </summary>
        public static void SaveUserWindowStatePreferences()
        {
            UserPreferences.SaveUserPreference(FormWindowStateName, UserFormWindowStatePreference.ToString());
        }

        /// <summary>
        /// records the form window state preference.
        /// </summary>
        private void StoreWindowStatePreference()
        {
            // Only visible, non-modal MDI children record their state. A minimized child is stored
            // as "Minimized", which the getter reads back as Normal.
            if (Visible && !Modal && MdiParent != null)
            {
                UserFormWindowStatePreference = WindowState;                
            }
        }

        /// <summary>
        /// pull the window state.
        /// </summary>
        private void RestoreWindowStatePreference()
        {
            // only pull if this is the only open window.
            if (Visible && !Modal && MdiParent != null &&
                IsOnlyNonDockableForm &&
                UserFormWindowStatePreference == FormWindowState.Maximized)
            {
                // Maximizes only when no other MDI child is visible, so opening a further child
                // does not change the current layout. A Normal preference never restores a
                // maximized form.
                WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// True when every other MDI child of the same parent is hidden. The caller must make sure
        /// MdiParent is set, because it is dereferenced without a check.
        /// </summary>
        private bool IsOnlyNonDockableForm
        {
            get
            {
                foreach (Form form in MdiParent.MdiChildren)
                {
                    // ignore the form that's sending this message.
                    if (form != this)
                    {
                        if (form.Visible)
                        {
                            return false;
                        }
                    }
                }

                return true;
            }
        }

        #region overrides

        protected override void OnClosing(CancelEventArgs e)
        {            
            // Cancel is reset first and then set only when a modified grid row fails to commit.
            // Closing handlers raised by base.OnClosing afterwards can still cancel.
            e.Cancel = false;

            if (!RecurseCloseEditors())
            {
                e.Cancel = true;
            }

            // The window state is recorded even when closing is cancelled.
            StoreWindowStatePreference();            
            base.OnClosing (e);
        }

        /// <summary>
        /// fires <see cref="VisibleChanging"/> if visible is changing.
        /// </summary>
        /// <param name="value"></param>
        protected override void SetVisibleCore (bool value)
        {
            // VisibleChanging fires before the change and only when the requested value differs
            // from the current one.
            if (value != Visible)
            {
                if (VisibleChanging != null)
                {
                    VisibleChanging(this, EventArgs.Empty);
                }
            }

            base.SetVisibleCore (value);
        }

        protected override void OnLostFocus (EventArgs e)
        {
            base.OnLostFocus (e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged (e);

            if (Visible)
            {
                // Showing the form resets the last-focused control, which click uses to decide
                // whether to select all text.
                mLastFocused = ActiveControl;
            }

            // List membership follows visibility, so static operations reach only forms that are
            // currently shown.
            lock(mAllForms.SyncRoot)
            {
                if (Visible)
                {
                    if (!mAllForms.Contains(this))
                    {
                        mAllForms.Add(this);
                    }
                }
                else
                {
                    if (mAllForms.Contains(this))
                    {
                        mAllForms.Remove(this);
                    }
                }
            }

            if (Visible)
            {
                // A newly shown form takes the block-select value last set by
                // SetBlockSelectAllForms.
                RecurseSetBlockSelect(this, mIsBlockSelectEnabled);
            }

            RestoreWindowStatePreference();
        }
        #endregion


        /// <summary>
        /// Sets form to read only state.
        /// </summary>
        public void RecurseSetReadOnly()
        {
            // Applies the read-only walk to each top-level control and then sets the flag that
            // IsReadOnly reports.
            foreach (Control c in this.Controls)
            {
                RecurseSetReadOnly(c);
            }

            mIsReadOnly = true;
        }

        /// <summary>
        /// Hides each unauthorized child of the action destination registered for this form's
        /// runtime type. A type with no registered destination is left unchanged.
        /// </summary>
        private void UpdateUserAccess()
        {
            TalvoNix.SecurityServices.ActionDestination ad = ActionDestinationRepository.Instance.GetActionDestination(this.GetType());

            if (ad != null)
            {
                foreach (ChildActionDestination child in ad.Children)
                {
                    if (!child.IsAuthorized)
                    {
                        child.Hide(this);
                    }
                }
            }
        }

        // basically I feel that it's a maintenance nightmare
        // to subclass for the sole purpose of displaying forms
        // read only.  This solution is much less elegant but
        // is sufficiently fast and maintainable to get the job done.
        private void RecurseSetReadOnly(Control c)
        {
            // Checks run in this order. The accept button, tab controls and panels are left as
            // they are and only their children are processed, so the accept button stays usable.
            // Grids get their primary and detail views set read-only. Any other control with a
            // public ReadOnly property gets true. Everything else is disabled through Enabled. For
            // example, a text editor becomes read-only, while a plain button is disabled.
            if (c == AcceptButton || c is TabControlEx || c is Panel)
            {
                SetChildControlsReadOnly(c.Controls);
                return;
            }

            GridControlEx g = c as GridControlEx;
            if (g != null)
            {
                g.PrimaryView.ReadOnly = true;
                SetGridDetailViewsReadOnly(g);
                SetChildControlsReadOnly(c.Controls);
                return;
            }

            PropertyInfo pi = c.GetType().GetProperty("ReadOnly");
            if (pi != null)
            {
                pi.SetValue(c, true, new object[0]);
                SetChildControlsReadOnly(c.Controls);
                return;
            }

            pi = c.GetType().GetProperty("Enabled");
            if (pi == null)
            {
                return;
            }

            pi.SetValue(c, false, new object[0]);
            SetChildControlsReadOnly(c.Controls);
        }

        private void SetChildControlsReadOnly(IEnumerable cc)
        {
            foreach (Control c in cc)
            {
                this.RecurseSetReadOnly(c);
            }
        }

        /// <summary>
        /// Covers only the views GetDetailView returns for indexes below DetailViewCount.
        /// </summary>
        private void SetGridDetailViewsReadOnly(GridControlEx grid)
        {
            for (int i = 0; i < grid.DetailViewCount; i++)
            {
                grid.GetDetailView(i).ReadOnly = true;
            }
        }

        /// <summary>
        /// recursively invokes method on controls.
        /// </summary>
        public void RecurseInvokeOnControls(string methodName, object[] arguments)
        {
            foreach (Control c in this.Controls)
            {
                RecurseInvokeOnControls(c, methodName, arguments);
            }
        }

        /// <summary>
        /// recursively invokes method on controls.
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="arguments"></param>
        private void RecurseInvokeOnControls(Control c, string methodName, object[] arguments)
        {
            // Calls the public method with this name on each control that has one, the control
            // itself before its children; controls without the method are passed over.
            // GetMethod(string) throws if the name is overloaded, and Invoke throws if the
            // arguments do not fit the method's parameters.
            MethodInfo m = c.GetType().GetMethod(methodName);
            if (m != null)
            {
                m.Invoke(c, arguments);
            }

            foreach (Control c2 in c.Controls)
            {
                RecurseInvokeOnControls(c2, methodName, arguments);
            }
        }

        /// <summary>
        /// Selects a tab of the parent.
        /// </summary>
        /// <param name="childName"></param>
        /// <returns></returns>
        public object SelectTab(string childName)
        {
            // Returns whatever the child destination's Select returns, or null when this form type
            // has no child destination with that name.
            object ret = null;
            ChildActionDestination cad = ActionDestinationRepository.Instance.GetChildActionDestination(GetType(), childName);

            if (cad != null)
            {
                ret = cad.Select(this);
            }

            return ret;
        }

        /// <summary>
        /// Gets a tab of the parent form.  Does not select it.
        /// Returns null if tab not found.
        /// </summary>
        /// <param name="childName"></param>
        /// <returns></returns>
        public object GetTab(string childName)
        {
            object ret = null;
            ChildActionDestination cad = ActionDestinationRepository.Instance.GetChildActionDestination(GetType(), childName);

            if (cad != null)
            {
                ret = cad.GetInstance(this);
            }

            return ret;
        }

        /// <summary>
        /// Recursively searches the controls on the form for the specified control.
        /// </summary>
        /// <param name="controlHeirarchy"></param>
        /// <returns></returns>
        public Control GetControl(string[] controlHeirarchy)
        {
            // The path starts at the form itself: element 0 must equal this form's Name, and each
            // following element names a direct child. For {"frmOrder","tabMain","grdLines"} it
            // checks the form's name, steps to child tabMain, then to grdLines, and returns
            // grdLines. If a named child is missing, parent is unchanged, the next name is
            // compared with the old parent's name, and unless the names repeat the loop ends with
            // null. Null or empty input also returns null.
            Control found = null;
            if (controlHeirarchy != null)
            {
                Control parent = this;

                for (int i = 0; found == null && i < controlHeirarchy.Length; i++)
                {
                    string controlName = parent.Name;
                    if (controlHeirarchy[i] == controlName)
                    {
                        if (i == controlHeirarchy.Length - 1)
                        {
                            found = parent;
                            break;
                        }
                        else if (i < controlHeirarchy.Length - 1)
                        {
                            foreach (Control c in parent.Controls)
                            {
                                controlName = c.Name;
                                if (controlName == controlHeirarchy[i + 1])
                                {
                                    parent = c;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }

            return found;
        }   
        
        public static string[] GetControlHeirarchy(Control control)
        {
            ArrayList controlHeirarchy = new ArrayList();
            // Walks up through the parents and stops before frmMainForm or the MDI client, so an
            // MDI child's path starts with the child form's own name, which matches what
            // GetControl expects. Reversing puts the root first. A null control gives an empty
            // array.
            while (control != null && !(control is frmMainForm) && !(control is System.Windows.Forms.MdiClient))
            {
                controlHeirarchy.Add(control.Name);
                control = control.Parent;
            }

            controlHeirarchy.Reverse();
            return (string[])controlHeirarchy.ToArray(typeof(string));
        }

        public static string GetControlIdentifier(Control control)
        {
            // Joins the path with dots, for example "frmOrder.tabMain.grdLines";
            // HandleFieldProtectionChanged splits identifiers in this format.
            return string.Join(".", GetControlHeirarchy(control));
        }

        /// <summary>
        /// enable/disable a group of controls.
        /// </summary>
        /// <param name="enabled"></param>
        /// <param name="controls"></param>
        public void SetControlsEnabled(bool enabled, params Control[] controls)
        {
            foreach (Control c in controls)
            {
                SetControlEnabled(c, enabled);
            }
        }

        /// <summary>
        /// enable/disable control.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="enabled"></param>
        public void SetControlEnabled(Control control, bool enabled)
        {
            // Without an input controller the control's Enabled is set directly and nothing is
            // recorded. With one, the change goes through the controller, and the form also
            // records which controls it explicitly disabled.
            if (mInputController != null)
            {                    
                mInputController.SetControlEnabled(control, enabled);

                // mDisabledControls is an ArrayList of hash codes kept sorted so BinarySearch
                // works, and ~index on a miss is the sorted insertion point. With {10, 40},
                // disabling a control whose hash is 25 gives BinarySearch = ~1, which inserts at 1
                // to give {10, 25, 40}. Enabling a recorded control removes its entry. A control
                // whose input is already locked, ignoring job locks, is not recorded.
                int index = mDisabledControls.BinarySearch(control.GetHashCode());

                if (enabled && index > -1)
                {
                    mDisabledControls.RemoveAt(index);                    
                }
                else if (!enabled && index < 0 && !mInputController.IsInputLockedIgnoringJobLock(control))
                {
                    mDisabledControls.Insert(~index, control.GetHashCode());
                }
            }
            else
            {
                control.Enabled = enabled;
            }
        }

        /// <summary>
        /// Returns value indicating whether read only.
        /// </summary>
        [Browsable(false)]
        public bool IsReadOnly
        {
            get
            {
                return mIsReadOnly;
            }
        }

        /// <summary>
        /// When false, Dispose does nothing at all, base disposal included.
        /// </summary>
        public bool CanBeDisposed
        {
            get
            {
                return mCanBeDisposed;
            }
            set
            {
                mCanBeDisposed = value;
            }
        }

        /// <summary>
        /// Hides/shows floating docking contents in floating
        /// forms as needed.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if (!Visible)
            {
                return;
            }

            // Only MDI containers and forms that are not MDI children react: minimizing hides
            // floating dock panels, and any other state shows them again.
            if (IsMdiContainer || !IsMdiChild)
            {
                if (WindowState == FormWindowState.Minimized)
                {
                    HideFloatingDockingContents();
                }
                else
                {
                    ShowFloatingDockingContents();
                }
            }
        }

        /// <summary>
        /// Hide floating docking contents.
        /// </summary>
        private void HideFloatingDockingContents()
        {
            // A container passes the call on to each docking MDI child first.
            if (IsMdiContainer)
            {
                foreach (HDBaseForm childForm in MdiChildren.OfType<IDockingForm>().OfType<HDBaseForm>())
                {
                    childForm.HideFloatingDockingContents();
                }
            }

            if (this is IDockingForm)
            {
                DockManager dockManager = ((IDockingForm)this).DockManager;

                if (dockManager != null)
                {
                    foreach (DockPanel panel in dockManager.Panels)
                    {
                        // only hide what is visible.
                        if (panel.Visible && panel.FloatForm != null)
                        {
                            // Each panel hidden here is remembered, so showing restores only these
                            // panels and not panels that were already hidden.
                            mHiddenDockPanels.Add(panel);
                            panel.FloatForm.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows floating docking contents.
        /// </summary>
        private void ShowFloatingDockingContents()
        {
            if (IsMdiContainer)
            {
                foreach (HDBaseForm childForm in MdiChildren.OfType<IDockingForm>().OfType<HDBaseForm>())
                {
                    // A child that is itself minimized keeps its panels hidden.
                    if (childForm.WindowState != FormWindowState.Minimized)
                    {
                        childForm.ShowFloatingDockingContents();
                    }
                }
            }

            if (mHiddenDockPanels.Count == 0)
            {
                return;
            }

            // Iterates a copy, then clears the list, so each hidden panel is restored once.
            foreach (DockPanel panel in mHiddenDockPanels.ToArray())
            {
                if (panel.FloatForm != null)
                {
                    panel.FloatForm.Visible = true;
                }
            }

            mHiddenDockPanels.Clear();
        }

        /// <summary>
        /// Sets mIsBlockSelectEnabled for all forms in mAllForms
        /// to the specified value.
        /// </summary>
        /// <param name="value"></param>
        public void SetBlockSelectAllForms(bool value)
        {
            // Although this is an instance method, it sets the shared static value and updates
            // every visible form, not just this one. Forms shown later pick up the value in
            // OnVisibleChanged.
            ArrayList allForms = null;
            mIsBlockSelectEnabled = value;

            lock (mAllForms.SyncRoot)
            {
                allForms = new ArrayList(mAllForms);
            }

            foreach (HDBaseForm form in allForms)
            {
                this.RecurseSetBlockSelect(form, value);
            }
        }

        /// <summary>
        /// Recursively toggles block select in GridControlEx
        /// through all children.  Basically a second scan through
        /// grids/controls.
        /// </summary>
        /// <param name="c"></param>
        /// <param name="blockSelect"></param>
        private void RecurseSetBlockSelect(Control c, bool blockSelect)
        {
            // Disposed controls are skipped, and the walk stops at a grid, so controls nested
            // inside a GridControlEx are not visited.
            if (c != null && !c.IsDisposed)
            {
                if (c is GridControlEx)
                {
                    ((GridControlEx)c).IsBlockSelectEnabled = blockSelect;
                }
                else if (c.Controls.Count > 0)
                {
                    foreach (Control gchild in c.Controls)
                    {
                        RecurseSetBlockSelect(gchild, blockSelect);
                    }
                }
            }
        }

        public bool RecurseCloseEditors()
        {
            // The tree walk below covers this form's controls. For floating dock panels this
            // method only moves focus to the panel's active control, first through its parent and
            // then directly.
            if (this is IDockingForm)
            {
                DockManager dockManager = ((IDockingForm)this).DockManager;

                if (dockManager != null)
                {
                    foreach (DevExpress.XtraBars.Docking.DockPanel panel in dockManager.Panels)
                    {
                        // only floating panels.
                        if (panel.Dock == DevExpress.XtraBars.Docking.DockingStyle.Float)
                        {
                            Control activeControl = panel.ActiveControl;

                            if (activeControl != null)
                            {
                                activeControl.Parent.Focus();
                                activeControl.Focus();
                            }
                        }
                    }
                }
            }
            return RecurseCloseEditors(this);
        }

        private bool RecurseCloseEditors(Control c)
        {
            // Depth-first, children before the control itself. The first subtree that returns
            // false stops the walk and leaves the parent's own editor untouched.
            bool cont = true;

            foreach (Control c2 in c.Controls)
            {
                cont = RecurseCloseEditors(c2);
                if (!cont)
                {
                    break;
                }
            }

            if (cont)
            {
                // for all grid controls
                if (c is DevExpress.XtraGrid.GridControl)
                {
                    // need to save the focused control and cause it to update.
                    GridView v = (GridView)((DevExpress.XtraGrid.GridControl)c).FocusedView;

                    if (v.ActiveEditor != null)
                    {
                        // For a grid, the focused view's open editor is closed, and a modified row
                        // is then committed with UpdateCurrentRow. A false result or a
                        // HideException counts as failure, which makes OnClosing cancel.
                        v.CloseEditor();
                    }

                    if (v.FocusedRowModified)
                    {
                        try
                        {
                            cont = v.UpdateCurrentRow();
                        }
                        catch (HideException)
                        {
                            cont = false;
                        }                        
                    }
                }
                else if (c is TreeList)
                {
                    // Tree lists only have their editor closed and never stop the walk.
                    TreeList tl = (TreeList)c;
                    if (tl.ActiveEditor != null)
                    {
                        tl.CloseEditor();
                    }
                }

            }

            return cont;
        }
      
		protected void OnDragEnter(object sender, DragEventArgs e)
		{
		    // Dragging over any hooked control brings this form, and then its MDI parent, to the
		    // front.
		    Activate();
		    MdiParent?.Activate();
		}

        /// <summary>
        /// For each visible form, finds the control named by a dot-separated identifier from
        /// GetControlIdentifier. It re-applies the control's state through the input controller,
        /// enabling it unless that form recorded it as explicitly disabled through
        /// SetControlEnabled. A null identifier is logged and ignored, and nothing happens without
        /// an input controller.
        /// </summary>
        public static void HandleFieldProtectionChanged(string fieldIdentifier)
        {
            if (fieldIdentifier == null)
            {
                LogManager.Log(Level.Debug, "null field identifier");
                return;
            }

            if (mInputController != null)
            {
                string[] parseTokens = fieldIdentifier.Split(new char[]{'.'});

                ArrayList allForms = null;

                lock (mAllForms.SyncRoot)
                {
                    allForms = new ArrayList(mAllForms);
                }

                foreach (HDBaseForm form in allForms)
                {
                    Control control = form.GetControl(parseTokens);

                    if (control != null)
                    {
                        bool enabled = form.mDisabledControls.BinarySearch(control.GetHashCode()) < 0;
                        mInputController.SetControlEnabled(control, enabled);
                    }
                }
            }
        }

        #region Dispose pattern, destructor.
        protected override void Dispose(bool disposing)
        {
            // The teardown runs only when CanBeDisposed is true and the form is modal or
            // AlwaysDispose is true; otherwise the call returns without doing anything.
            if (CanBeDisposed)
            {
                // if form is modal or this form always disposes, then go ahead and dispose.  
                if (Modal || AlwaysDispose)
                {
                    // The teardown runs once, guarded by IsDisposed; HDDispose too, guarded by
                    // IsHDDisposed (Mono disposes a closed MDI child twice).
                    if (!IsDisposed)
                    {
                        // AboutToDispose is raised before the form leaves the shared list and
                        // before any handlers are unhooked, so subscribers see the form intact.
                        if (AboutToDispose != null)
                        {
                            AboutToDispose(this, EventArgs.Empty);
                        }

                        lock (mAllForms.SyncRoot)
                        {
                            if (mAllForms.Contains(this))
                            {
                                mAllForms.Remove(this);
                            }
                        }

                        // The tool bar's image list is kept for MDI containers; the menu's image
                        // list is always detached.
                        if (MainToolBar != null && !this.IsMdiContainer)
                        {
                            MainToolBar.ImageList = null;
                        }

                        if (MenuControlEx != null)
                        {
                            MenuControlEx.ImageList = null;
                        }

                        RecurseUnhookControls(this);

                        if (mInputController != null && !(this is frmMainForm))
                        {
                            mInputController.RemoveControlee(this);
                        }

                        VisualStyleHelper.VisualStyleChanged -= this.HandleVisualStyleChanged;

                        // An exception from base disposal is logged and swallowed, so HDDispose
                        // below still runs.
                        try
                        {
                            base.Dispose(disposing);
                        }
                        catch (Exception exc)
                        {
                            LogManager.Log(Level.Info, exc);
                        }
                    }

                    // IsHDDisposed shares its flag with the WndProc guard, and activation clears
                    // it, so an activated form can be HD-disposed again here.
                    if (disposing && !IsHDDisposed)
                    {
                        // safecall/userdisposes don't do anything here as we allow them to run the base
                        // class form's dispose method - our DXForm's dispose method ALSO call HDDispose.
                        // HDDispose can be called multiple times without harm.
                        HDDispose();
                    }
                }
            }
        }

        /// <summary>
        /// Derived forms can override this to add cleanup; here it hands the whole form to
        /// DisposableUtils.Dispose.
        /// </summary>
        public virtual void HDDispose()
        {
            DisposableUtils.Dispose(this);
        }
        #endregion
        /// <summary>
        /// Non-modal forms are disposed only while this returns true.
        /// </summary>
        [Browsable(false)]
        protected virtual bool AlwaysDispose
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets/sets whether form accepts dropped files or not.
        /// </summary>
        protected virtual bool AllowDragDrop
        {
            // Read in the constructor for the form and in RecursePrepareControls for each control.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The menu and tool strip are created hidden with the custom renderer and are added to
        /// Controls only outside the designer. base.Icon sets the window's real icon from the app
        /// icon, while this.Icon only stores the SVG-derived icon in the property that hides the
        /// base one. Activated is hooked here so that each activation clears IsHDDisposed.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HDBaseForm));

            this.mMenu = new System.Windows.Forms.MenuStrip();
            this.mToolBar = new System.Windows.Forms.ToolStrip();

            this.SuspendLayout();

            // 
            // mMenu
            // 
            this.mMenu.Location = new System.Drawing.Point(0, 0);
            this.mMenu.Name = "mMenu";
            this.mMenu.Size = new System.Drawing.Size(292, 26);
            this.mMenu.TabIndex = 0;
            this.mMenu.Visible = false;
            this.mMenu.Renderer = new VisualStyleHelper.ProfessionalRendererEx();

            // 
            // mToolBar
            // 
            this.mToolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mToolBar.Location = new System.Drawing.Point(0, 0);
            this.mToolBar.Name = "mToolBar";
            this.mToolBar.Padding = new System.Windows.Forms.Padding(8, 0, 1, 0);
            this.mToolBar.Size = new System.Drawing.Size(292, 27);
            this.mToolBar.TabIndex = 1;
            this.mToolBar.Visible = false;
            this.mToolBar.Renderer = new VisualStyleHelper.ProfessionalRendererEx();

            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(292, 273);

            if (!IsVisualStudioDesigner)
            {
                this.Controls.Add(this.mToolBar);
                this.Controls.Add(this.mMenu);
            }

            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            base.Icon = Utility.GetAppIcon();
            if (!IsVisualStudioDesigner)
            {
                this.Icon = Utility.GetIconAsIs("ElraLiaLogo.svg");
            }

            this.MainMenuStrip = this.mMenu;
            this.Name = BaseFormTypeName;
            this.Text = "HD Base";

            this.Activated += new System.EventHandler(this.HDBaseForm_Activated);

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void InitRibbon()
        {
            mRibbon = new RibbonControlEx();
            mRibbon.AllowCustomization = RibbonCustomizationEnabled;
            mRibbon.OptionsCustomizationForm.AllowEditBarItemPopups = true;
            // The expand/collapse item gets Id 0 and is registered in Items.
            mRibbon.ExpandCollapseItem.Id = 0;
            mRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { mRibbon.ExpandCollapseItem });
            mRibbon.OptionsCustomizationForm.AllowLinkCustomization = true;
            mRibbon.ShowQatLocationSelector = false;
            mRibbon.AutoHideEmptyItems = true;
            mRibbon.ShowCategoryInCaption = false;
            this.Controls.Add(mRibbon);

            // Assigning Ribbon makes this RibbonForm use the new control.
            this.Ribbon = mRibbon;

            // The form starts with the ribbon hidden; derived forms call SetRibbonVisibility(true)
            // to show it.
            this.SetRibbonVisibility(false);
        }

        public RibbonControlEx RibbonEx
        {
            get
            {
                return mRibbon;
            }
        }

        public void SetRibbonVisibility(bool visible)
        {
            // ShowPageHeadersMode doubles as the visibility flag: Show marks the hidden state, and
            // any other value counts as visible. The check returns early when the state already
            // matches. After InitRibbon the mode is Show, so a further call with false compares
            // false == false and returns.
            if ((Ribbon.ShowPageHeadersMode != DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show) == visible)
            {
                return;
            }

            // When shown, the ribbon is minimized only if IsRibbonMinimizedByDefault is true. The
            // application button and MDI child buttons appear only on frmMainForm.
            Ribbon.Minimized = !visible || this.IsRibbonMinimizedByDefault;
            Ribbon.ShowPageHeadersMode = visible ? DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Default : DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            Ribbon.ShowApplicationButton = visible && this is frmMainForm ? DefaultBoolean.True : DefaultBoolean.False;                     
            Ribbon.ShowDisplayOptionsMenuButton = visible ? DefaultBoolean.True : DefaultBoolean.False;
            Ribbon.AllowMdiChildButtons = visible && this is frmMainForm;
            Ribbon.ShowToolbarCustomizeItem = visible;
            Ribbon.AllowKeyTips = visible;

            Ribbon.PerformLayout();
        }

        protected virtual bool IsRibbonMinimizedByDefault
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Recurses controls hooking enter/keyup events,
        /// so readonly check works.
        /// </summary>
        /// <param name="c"></param>
        private void RecursePrepareControls(Control c)
        {
            // Only controls with a public SelectAll method get the enter, key-up and click
            // handlers for select-all and focus tracking. Every control gets the leave handler,
            // AllowDrop and drag-enter activation.
            MethodInfo selectAllMethod = c.GetType().GetMethod("SelectAll");

            if (selectAllMethod != null)
            {
                c.Enter += mEnterHandler;
                c.KeyUp += mKeyUpHandler;
                c.Click += mClickHandler;
            }

            c.Leave += mLeaveHandler; // need to implement to clear SelectionStart in MaskBoxes

            c.AllowDrop = AllowDragDrop;
            c.DragEnter += mDragEnterHandler;

            foreach (Control child in c.Controls)
            {
                RecursePrepareControls(child);
            }
        }

        /// <summary>
        /// unhooks all handlers.
        /// </summary>
        /// <param name="c"></param>
        private void RecurseUnhookControls(Control c)
        {
            // Removes the handlers RecursePrepareControls added; AllowDrop is left as it was set.
            MethodInfo selectAllMethod = c.GetType().GetMethod("SelectAll");

            if (selectAllMethod != null)
            {
                c.Enter -= mEnterHandler;
                c.KeyUp -= mKeyUpHandler;
                c.Click -= mClickHandler;
            }

            c.Leave -= mLeaveHandler;

            c.DragEnter -= mDragEnterHandler;

            foreach (Control child in c.Controls)
            {
                RecurseUnhookControls(child);
            }
        }

        private void enter(object sender, EventArgs e)
        {
            InvokeSelectAll(sender, false);
        }

        private void UpdateLastFocused(Control c)
        {
            // Forms and unselectable controls are never recorded. Focus does not move from a
            // container to its own child unless the recorded control is a UserControl.
            if (!(c is Form))
            {
                if (c.Parent != mLastFocused || mLastFocused is UserControl)
                {
                    if (c.CanSelect)
                    {
                        mLastFocused = c;                    
                    }
                }
            }
        }

        private void keyUp(object sender, KeyEventArgs e)
        {
            UpdateLastFocused((Control)sender);
        }

        private void leave(object sender, EventArgs e)
        {
            try
            {
                // Moves the caret back to the start on leave, through MaskBoxSelectionStart for
                // mask boxes or any SelectionStart property otherwise. Any failure here, such as a
                // SelectionStart that is not an int, is ignored.
                TextBoxMaskBox tmb = sender as TextBoxMaskBox;
                if (tmb != null)
                {
                    tmb.MaskBoxSelectionStart = 0;
                }
                else
                {
                    PropertyInfo pi = sender.GetType().GetProperty("SelectionStart");
                    if (pi != null)
                    {
                        pi.SetValue(sender, 0, null);
                    }
                }
            }
            catch { }

            UpdateLastFocused((Control)sender);
        }

        private void click(object sender, EventArgs e)
        {
            // Selects all text only when the click lands on a control other than the last focused
            // one, so clicking again inside the same editor does not select everything again.
            if (sender != mLastFocused)
            {
                InvokeSelectAll(sender, true);
            }

            UpdateLastFocused((Control)sender);
        }

        public static void SelectAllText(object control)
        {
            InvokeSelectAll(control, false);
        }

        /// <summary>
        /// Selects all text for the control if able.
        /// </summary>
        /// <param name="control"></param>
        private static void InvokeSelectAll(object control, bool fromClick)
        {            
            // Rich edit controls are skipped. Among XtraEditors types only DateEdit and
            // ComboBoxEdit are handled, while types from other namespaces are all considered.
            // Forms and read-only text boxes are skipped, and nothing happens if text is already
            // selected. A TextBox that accepts tabs has its caret moved to the end on enter and is
            // left alone on click; any other control gets SelectAll. Every exception is swallowed,
            // including a missing SelectAll method or a type without a namespace.
            try
            {
                if (control is RichEditControlEx)
                {
                    return;
                }

                Type controlType = control.GetType();

                if (control is DateEdit || control is ComboBoxEdit || controlType.Namespace.IndexOf("DevExpress.XtraEditors") == -1)
                {
                    if (!(control is Form))
                    {
                        if (!(control is TextBoxBase) || !((TextBoxBase)control).ReadOnly)
                        {
                            PropertyInfo pi = controlType.GetProperty("SelectionLength");

                            if (pi == null || ((int)pi.GetValue(control, null)) == 0)
                            {
                                TextBox textBox = control as TextBox;
                                if (textBox != null && textBox.AcceptsTab)
                                {
                                    if (!fromClick)
                                    {
                                        textBox.SelectionStart = textBox.TextLength;
                                    }
                                }
                                else
                                {
                                    control.GetType().GetMethod("SelectAll").Invoke(control, null);
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }

        public static void ShowFilterHelp(Control speakingControl)
        {
            BubbleHelp.Show("FilterMenuHelp", UIContent.HDBaseFormFilterHelpMessage, speakingControl);
        }

        #region code for close
        private void HDBaseForm_Activated(object sender, EventArgs e)
        {
            // Activation clears IsHDDisposed, so an activated form receives messages in WndProc
            // again.
            IsHDDisposed = false;
        }

        public void RaiseClosed()
        {
            // Raises the Closed event without closing the form.
            this.OnClosed(new EventArgs());
        }
        #endregion

        /// <summary>
        /// Returns <tt>true</tt> if form has been disposed.
        /// </summary>
        [Browsable(false)]
        public bool IsHDDisposed
        {
            // Shares mIsDisposed with the WndProc guard, so setting this stops all message
            // processing for the form.
            get { return mIsDisposed; }
            set { mIsDisposed = value; }
        }

        /// <summary>
        /// Gets/sets <tt>true</tt> while form disposing.
        /// </summary>
        [Browsable(false)]
        public bool IsHDDisposing
        {
            get { return mIsDisposing; }
            set { mIsDisposing = value; }
        }

        /// <summary>
        /// Gets flag indicating if it is okay to perform actions
        /// on this form instance.
        /// </summary>
        public bool IsAlive
        {
            get
            {
                // False once the framework or the HD-dispose flags mark the form as disposed or
                // disposing.
                return !IsDisposed && !IsHDDisposing && !IsHDDisposed;
            }
        }

        

        /// <summary>
        /// Returns top level view window.  Unhandled exceptions should always call
        /// show on the dialog returned by this method.
        /// </summary>
        /// <returns></returns>
        public Form FindMainDialog()
        {
            // The fallback order is the current MDI parent, then the owner, then the MDI parent
            // recorded at load, which covers a form that has since been detached. The result can
            // still be null.
            return this.MdiParent ?? this.Owner ?? mOriginalMdiParent;
        }

        /// <summary>
        /// Finds MDI Client Window Handle for this instance.
        /// </summary>
        /// <returns></returns>
        protected IntPtr FindMdiClientWindowHandle()
        {
            // The handle is cached in a static field shared by all forms, so only the first
            // search, under whichever parent it ran for, enumerates windows.
            if (mHwndMdiClientArea == IntPtr.Zero && MdiParent != null)
            {
                Win32.EnumChildWindows(MdiParent.Handle, new Win32.EnumChildProcCallback(EnumWindowsProc), new IntPtr(1));
            }
            return mHwndMdiClientArea;
        }

        // looks for the MDI Client Area's handle.
        private bool EnumWindowsProc(IntPtr hwnd, IntPtr lParam)
        {
            // The first child whose class name starts with the MDI client prefix is stored, and
            // returning false stops the enumeration.
            string cName = Win32.GetClassName(hwnd);

            if (cName != null && cName.StartsWith("WindowsForms10.MDICLIENT."))
            {
                mHwndMdiClientArea = hwnd;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Destroys phantom windows.
        /// </summary>
        protected void DestroyPhantomWindows()
        {
            // Does nothing when no MDI client handle can be found, for example when the form has
            // no MDI parent and nothing is cached.
            if (FindMdiClientWindowHandle() != IntPtr.Zero)
            {
                Win32.EnumChildWindows(mHwndMdiClientArea, new Win32.EnumChildProcCallback(EnumWindowsDestroyerProc), new IntPtr(1));
            }
        }

        /// <summary>
        /// enumerates windows and destroys any phantoms found.
        /// </summary>
        /// <param name="hwnd"></param>
        /// <param name="lParam"></param>
        /// <returns></returns>
        private bool EnumWindowsDestroyerProc(IntPtr hwnd, IntPtr lParam)
        {
            try
            {
                // A window counts as orphaned when no WinForms control owns it and its class name
                // equals this form's. Such a window is posted message 0x0010 and the MDI parent is
                // repainted. Errors are ignored, and returning true keeps the enumeration going
                // over all children.
                if (Control.FromHandle(hwnd) == null)
                {
                    string phantomClassName = Win32.GetClassName(hwnd);

                    IntPtr hwndThis = IsHandleCreated ? this.Handle : IntPtr.Zero;

                    string myClassName = Win32.GetClassName(hwndThis);

                    if (phantomClassName == myClassName)
                    {
                        Win32.PostMessage(hwnd, 0x0010u, IntPtr.Zero, IntPtr.Zero);
                        if (MdiParent != null)
                        {
                            MdiParent.Refresh();
                        }
                    }
                }
            }
            catch
            {
            }

            return true;
        }

        public static Control FindFocusedControl(Control control)
        {
            // Follows ActiveControl down through nested containers and returns the innermost
            // control, for example form, then a user control, then the text box inside it. A
            // control that is not a container is returned unchanged, and the result is null when a
            // container in the chain has no active control.
            ContainerControl container = control as ContainerControl;

            while (container != null)
            {
                control = container.ActiveControl;
                container = control as ContainerControl;
            }

            return control;
        }

        public Control FindFocusedControl()
        {
            return FindFocusedControl(this);
        }

        #region IActionConsumer Members
        /// <summary>
        /// Returns <tt>true</tt> if form requires focus on producer invocation.
        /// </summary>
        public bool IsFocusRequired
        {
            get
            {
                // The form never asks for focus when an action producer invokes it.
                return false;
            }
        }

        /// <summary>
        /// Determines whether an action is available.
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public virtual bool IsActionAvailable(TalvoNix.SecurityServices.Action action)
        {
            // The base form makes every action available, enabled and visible; derived forms
            // override these checks to restrict actions.
            return true;
        }

        /// <summary>
        /// Determines whether an action is enabled.
        /// </summary>
        /// <param name="actionEventArgs"></param>
        /// <returns></returns>
        public virtual bool IsActionEnabled(TalvoNix.SecurityServices.Action action, ActionEventArgs e)
        {
            return true;
        }

        /// <summary>
        /// Determines whether an action is visible.
        /// </summary>
        /// <param name="actionEventArgs"></param>
        /// <returns></returns>
        public virtual bool IsActionVisible(TalvoNix.SecurityServices.Action action, ActionEventArgs e)
        {
            return true;
        }

        /// <summary>
        /// Gets the type of form that would be associated with the specified enable object.
        /// </summary>
        /// <param name="action"></param>
        /// <param name="selectedObject"></param>
        /// <returns></returns>
        public virtual Type GetDestinationDialogType(TalvoNix.SecurityServices.Action action, ArrayList selectedObjects, ArrayList selectedColumnNames)
        {
            // Defaults to the action's own destination type and ignores the selected objects and
            // column names.
            return action.DestinationDialogType;
        }
        #endregion
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Handler;
using DevExpress.XtraTreeList.Localization;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Scrolling;
using TalvoNix.UtilityServices.Configuration;
using DragEventArgs = System.Windows.Forms.DragEventArgs;
using DragEventHandler = System.Windows.Forms.DragEventHandler;

namespace TalvoNix.UserInterface
{
   /// <summary>
   /// Summary description for TreeListEx.
   /// </summary>
   public class TreeListEx : TreeList, IUpdateable
   {
      #region Members

      #region Message Processor

      /// <summary>
      /// Add message context right-click menu items.
      /// </summary>
      public static void RegisterMessageProcessor(MessageProcessor processor)
      {
         mMessageProcessor = processor;
      }

      // Message processor.
      private static MessageProcessor mMessageProcessor = null;

      #endregion

      private System.ComponentModel.IContainer components = null;

      // Save the expanded nodes
      private ArrayList mExpandedKeys = null;

      // Object to track in-grid tooltip state.
      private Dictionary<string, string> mColumnToolTips = new Dictionary<string,string>();
      private TreeListColumn mPrevToolTipColumn = null;
      private ToolTip toolTip;

      /// <summary>
      /// Editor for data copied from the OLAP panels into the grid.
      /// Accommodates large numbers with thousands separator.
      /// </summary>
      public RepositoryItemTextEdit TextEditor;

      #region Drag-and-Drop Members

      // Track the hover node for auto-expansion.
      private TreeListNode mDragOverNode = null;
      private long mDragOverNodeChange = 0;

      // Amount of time to hover over a collapse node.
      private const int DragOverExpandDelay = 600;

      #endregion

      // Width of the expand control.
      private const int RowEdgeWidth = 5;

      private int mUpdateDepth;
      private int mIgnoreUpdateDataDepth;
      private bool mNeedsReload;

      // Custom captions.
      private string mLayoutControlName;
      private string mCaptionManagerTableName;
      private HashSet<string> mColumnsNotAllowed;
      private Dictionary<string, string> mDefaultCaptions;
      private Dictionary<string, string> mCustomCaptions;

      #region Layout

      private MethodInfo mSortNodesMethod;
      private FieldInfo mLockUpdateDataSourceField;

      #endregion // Layout

      #endregion // Members

      #region Constructors

      static TreeListEx()
      {
      }

      public TreeListEx()
      {
         InitializeComponent();

         BeforeExpand += HandleBeforeExpand;
         InvalidValueException += new InvalidValueExceptionEventHandler(HandleInvalidValueException);
         MouseMove += TreeListEx_MouseMove;

         // Setup drag-and-drop.
         DragEnter += HandleDragEnter;
         DragOver += HandleDragOver;
         DragLeave += HandleDragLeave;

         PopupMenuShowing += HandleShowTreeListMenu;

         TextEditor = new RepositoryItemTextEdit();
         TextEditor.BeginInit();
         TextEditor.Name = "TextEditor";
         TextEditor.AllowFocused = false;
         TextEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         TextEditor.EndInit();

         // context menu for the entire control, #TK+1052#
         ContextMenu contextMenu = new ContextMenu();
         contextMenu.MenuItems.Add(DefaultActionCaptions.TreeCost_CollapseAll, new EventHandler(CollapseAll_Click));
         contextMenu.MenuItems.Add(DefaultActionCaptions.TreeCost_ExpandAll, new EventHandler(ExpandAll_Click));
         ContextMenu = contextMenu;  // each menu item has a click event

         #region QA context menu

         if (TreeListEx.IsQAControlAllowed)
         {
            SetStyle(ControlStyles.EnableNotifyMessage, true);
         }

         #endregion
      }

      #region Context Menu

      private void CollapseAll_Click(object sender, EventArgs e)
      {
         // rollup up one level, which ends up collapsing down to allow for more detail view

         foreach (TreeListNode rootNode in Nodes)
         {
            CollapseNode(rootNode);
         }
         // After everything is collapsed, only the first root is reopened, which shows its direct
         // children.
         if (Nodes.Count > 0)
         {
            Nodes[0].Expand();
         }
      }
      private void CollapseNode(TreeListNode nodeToCollapse)
      {
         // Children are collapsed before their parent so that reopening a node does not show old
         // expanded descendants.
         if (nodeToCollapse.HasChildren)
         {
            foreach (TreeListNode childNode in nodeToCollapse.Nodes)
            {
               CollapseNode(childNode);
            }
         }

         nodeToCollapse.Collapse();
      }

      private void ExpandAll_Click(object sender, EventArgs e)
      {
         foreach (TreeListNode rootNode in Nodes)
         {
            rootNode.ExpandAll();
         }
      }

      #endregion

      #endregion // Constructors

      protected override TreeListData CreateData()
      {
         // utilize below logic instead of creating our own TreeListDataEx since all of the master/detail relation logic is buried inside CreateData
         if (CurrencyManager != null && CurrencyManager.List is DataView)
         {
            // Only a DataView source gets the custom data class; every other source falls back to
            // the base.
            return new DataViewDataEx(this, CurrencyManager.List as DataView);
         }

         return base.CreateData();
      }

      #region Properties

      public override int HierarchyColumnIndent
      {
         get
         {
            // DEVEX 13.2 uses a default indent of 22pixels for master / detail.  Causes issues with read only grid columns, backing up to zero fixes issue.
            return 0;
         }
      }

      #endregion

      #region Column Captions

      private void HandleShowTreeListMenu(object sender, PopupMenuShowingEventArgs e)
      {
         TreeListHitInfo hitInfo = CalcHitInfo(e.Point);
         if (hitInfo.HitInfoType == HitInfoType.Column || hitInfo.HitInfoType == HitInfoType.Cell)
         {
            // Swap out captions on the default system menu items
            foreach (DXMenuItem childMenu in new System.Collections.ArrayList(((DXSubMenuItem)e.Menu).Items))
            {
               switch (childMenu.Tag as TreeListStringId?)
               {
                  case TreeListStringId.MenuColumnSortAscending:
                     childMenu.Caption = UIContent.GridMenuSortAscending;
                     break;
                  case TreeListStringId.MenuColumnSortDescending:
                     childMenu.Caption = UIContent.GridMenuSortDescending;
                     break;
                  case TreeListStringId.MenuColumnClearSorting:
                     childMenu.Caption = UIContent.GridMenuClearSorting;
                     break;
                  case TreeListStringId.MenuColumnFilterEditor:
                  case TreeListStringId.MenuColumnGroup:
                  case TreeListStringId.MenuColumnGroupBox:
                     childMenu.Visible = false;
                     break;
                  case TreeListStringId.MenuColumnBestFit:
                     childMenu.Caption = UIContent.GridMenuBestFit;
                     childMenu.BeginGroup = true; // #TK+3373#
                     break;
                  case TreeListStringId.MenuColumnBestFitAllColumns:
                     childMenu.Caption = UIContent.GridMenuBestFitAll;
                     childMenu.BeginGroup = false; // #TK+3373#
                     break;
               }
            }

            // Add caption management to the menu
            if (CanHaveCustomCaptions)
            {
               if (hitInfo.HitInfoType == HitInfoType.Column)
               {
                  bool canHaveCustomCaption = CanHaveCustomCaption(((e.Menu as TreeListColumnMenu)?.Column));
                  DXMenuItem itemChangeCaption = new DXMenuItem(GridColumnCaptionController.ActionChangeCaption.Caption, HandleChangeCaption);
                  itemChangeCaption.BeginGroup = true;
                  itemChangeCaption.Enabled = canHaveCustomCaption && GridColumnCaptionController.IsActionEnabled(GridColumnCaptionController.ActionChangeCaption);
                  ((DXSubMenuItem)e.Menu).Items.Add(itemChangeCaption);
                  DXMenuItem itemResetCaption = new DXMenuItem(GridColumnCaptionController.ActionResetCaption.Caption, HandleResetCaption);
                  itemResetCaption.Enabled = canHaveCustomCaption && GridColumnCaptionController.IsActionEnabled(GridColumnCaptionController.ActionResetCaption);
                  ((DXSubMenuItem)e.Menu).Items.Add(itemResetCaption);
               }
               if (hitInfo.HitInfoType == HitInfoType.Column || hitInfo.HitInfoType == HitInfoType.Cell)
               {
                  DXMenuItem itemResetAllCaptions = new DXMenuItem(GridColumnCaptionController.ActionResetAllCaptions.Caption, HandleResetAllCaptions);
                  // A group separator is needed only when the change/reset items were not added
                  // above it.
                  itemResetAllCaptions.BeginGroup = (hitInfo.HitInfoType != HitInfoType.Column);
                  itemResetAllCaptions.Enabled = GridColumnCaptionController.IsActionEnabled(GridColumnCaptionController.ActionResetAllCaptions);
                  ((DXSubMenuItem)e.Menu).Items.Add(itemResetAllCaptions);
               }
            }
         }
      }

      private void HandleResetAllCaptions(object sender, EventArgs e)
      {
         if (MessageBox.Show(this, UIContent.GridPromptResetAllCaptions, UIContent.Attention, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
         {
            ColumnCaptionManager.DeleteAllCustomCaptions();
            ReloadCaptions(null);
            MessageBox.Show(this,
               String.Format(UIContent.GridMessageAfterResetAllCaptions, CommonStrings.Tokens.Components.ProductNameEstimate),
               UIContent.Attention);
         }
      }

      private void HandleResetCaption(object sender, EventArgs e)
      {
         if (sender is DXMenuItem item)
         {
            if (item.Collection.Owner is TreeListColumnMenu popup)
            {
               if (!CanHaveCustomCaption(popup.Column))
               {
                  return;
               }
               ColumnCaptionManager.DeleteCustomCaption(GetKey(popup.Column));
               ReloadCaptions(popup.Column.FieldName);
            }
         }
      }

      private void HandleChangeCaption(object sender, EventArgs e)
      {
         if (sender is DXMenuItem item)
         {
            if (item.Collection.Owner is TreeListColumnMenu popup)
            {
               if (!CanHaveCustomCaption(popup.Column))
               {
                  return;
               }
               // In network deployment the user must confirm before a caption is changed;
               // declining aborts the change.
               if (AppConfiguration.Instance.IsNetworkDeployment && !ColumnCaptionManager.GetNetworkModeConfirmationResult())
               {
                  return;
               }

               string key = GetKey(popup.Column);
               using (CustomCaptionDialog frm = new CustomCaptionDialog(popup.Column))
               {
                  if (frm.ShowDialog(this) == DialogResult.OK)
                  {
                     // On a failed save the caption is not reloaded, so the column keeps its
                     // current text.
                     if (!ColumnCaptionManager.SaveCustomCaption(key, frm.CustomCaption, true))
                     {
                        ErrorHandler.Instance.ShowError(UIContent.CustomizeColumnsFailedToSave, null);
                        return;
                     }
                     ReloadCaptions(popup.Column.FieldName);
                  }
               }
            }
         }
      }

      public bool InitLayout(string key)
      {
         mLayoutControlName = key;
         return Utility.LoadTreeLayout(this, mLayoutControlName);
      }

      public void SaveLayout()
      {
         if (!String.IsNullOrEmpty(mLayoutControlName))
         {
            Utility.SaveTreeLayout(this, mLayoutControlName);
         }
      }

      public void InitCustomCaptions(string key, params string[] columnsNotAllowed)
      {
         mCaptionManagerTableName = key;
         mColumnsNotAllowed = new HashSet<string>(columnsNotAllowed);

         // Track default captions, so that we don't need to load the datasource scew every time we want to revert the column caption
         mDefaultCaptions = new Dictionary<string, string>();
         // Defaults are taken from the captions at call time, so the call must come after the
         // columns have been created and captioned.
         foreach (TreeListColumn column in Columns)
         {
            if (CanHaveCustomCaption(column))
            {
               mDefaultCaptions[column.FieldName] = column.Caption;
            }
         }
         mCustomCaptions = new Dictionary<string, string>();
         OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;

         ReloadCaptions(null);
      }

      private bool CanHaveCustomCaptions
      {
         // Caption menu items appear only after InitCustomCaptions has recorded defaults.
         get { return mDefaultCaptions != null; }
      }

      private bool CanHaveCustomCaption(TreeListColumn column)
      {
         // Requires InitCustomCaptions to have run first, since mColumnsNotAllowed is null before
         // then.
         return column != null && !mColumnsNotAllowed.Contains(column.FieldName);
      }

      private string GetKey(TreeListColumn column)
      {
         return ColumnCaptionManager.GetCustomColumnCaptionKey(mCaptionManagerTableName, column.FieldName);
      }

      public virtual void ReloadCaptions(string specificColumnName)
      {
         // A null name reloads every column; otherwise Columns[name] is used, and a null result
         // there throws inside CanHaveCustomCaption.
         foreach (TreeListColumn column in (specificColumnName == null) ? Columns.Cast<TreeListColumn>().ToArray() : new TreeListColumn[] { Columns[specificColumnName] })
         {
            if (CanHaveCustomCaption(column))
            {
               string path = ColumnCaptionManager.GetCustomCaption(GetKey(column));
               if (path == null)
               {
                  mCustomCaptions.Remove(column.FieldName);
               }
               else
               {
                  mCustomCaptions[column.FieldName] = path;
               }
            }
         }

         // Captions are read from the manager on the calling thread, while columns are only
         // changed on the GUI thread.
         GuiThreadInvoker.InvokeOrBeginInvoke(new Action<string>(ReloadCaptionsGUI), specificColumnName);
      }

      private void ReloadCaptionsGUI(string specificColumnName)
      {
         // The GUI pass may run after the control is disposed, so it returns without doing
         // anything then.
         if (!IsDisposed)
         {
            foreach (TreeListColumn column in (specificColumnName == null) ? Columns.Cast<TreeListColumn>().ToArray() : new TreeListColumn[] { Columns[specificColumnName] })
            {
               if (column != null)
               {
                  if (CanHaveCustomCaption(column))
                  {
                     string caption;
                     // A custom caption wins, then the recorded default; "error" shows only for a
                     // column with no default recorded, for example one added after
                     // InitCustomCaptions.
                     if (!mCustomCaptions.TryGetValue(column.FieldName, out caption))
                     {
                        if (!mDefaultCaptions.TryGetValue(column.FieldName, out caption))
                        {
                           caption = "error";
                        }
                     }
                     column.Caption = caption;
                  }
               }
            }
         }
      }

      #endregion

      public bool IsOnRowEdge(Point clientCoords)
      {
         bool isRowEdge = false;
         TreeListHitInfo info = CalcHitInfo(clientCoords);
         TreeListNode hitNode = info.Node;
         if (hitNode != null)
         {
            int y = clientCoords.Y;
            // must test at the indicator section of row. If test at column section,
            // the HitInfoType result will be influenced by column edit type. such as combobox column...
            if (clientCoords.X > ViewInfo.ViewRects.IndicatorWidth)
            {
               // Moving X into the indicator keeps the hit test from being affected by the editor
               // of the column under the cursor.
               clientCoords.X = ViewInfo.ViewRects.IndicatorWidth / 2;
            }
            // Probes the five pixels above the point, from Y-6 up to Y-2, at the indicator X, and
            // stops at the first RowEdge hit.
            for (int i = -(RowEdgeWidth + 1); i < -1 && !isRowEdge; ++i)
            {
               clientCoords.Y = y + i;
               if (base.CalcHitInfo(clientCoords).HitInfoType == HitInfoType.RowEdge)
               {
                  isRowEdge = true;
               }
            }
         }
         return isRowEdge;
      }

      void HandleBeforeExpand(object sender, BeforeExpandEventArgs e)
      {
         // Children are sorted only when expanded. It is skipped during a batch update because the
         // pending reload will rebuild the nodes anyway.
         if (SortedColumnCount > 0 && e.Node.Nodes.Count > 0 && !IsUpdateInProgress)
         {
            DoInternalSort(e.Node.Nodes);
         }
      }

      private void DoInternalSort(TreeListNodes nodes)
      {
         if (mSortNodesMethod == null)
         {
            // SortNodes is a non-public TreeList method found by reflection and cached; if it is
            // not found, the Invoke below throws a NullReferenceException.
            mSortNodesMethod = typeof(TreeList).GetMethod
            (
               "SortNodes",
               BindingFlags.Instance | BindingFlags.NonPublic,
               null,
               new Type[] { typeof(TreeListNodes) },
               null
            );
         }

         try
         {
            // The sort is wrapped in an update so rows repaint once; since ReloadNodes is deferred
            // here, a reload requested by the sort runs at EndUpdate.
            BeginUpdate();
            mSortNodesMethod.Invoke(this, new object[] { nodes });
         }
         finally
         {
            EndUpdate();
         }
      }

      #region Drag-and-Drop Methods

      // Simple tracking of the node we're currently hovering over.
      private void HandleDragEnter(object sender, DragEventArgs e)
      {
         mDragOverNode = null;
      }

      // Automatically expand a collapsed node if we hover over it long enough.
      private void HandleDragOver(object sender, DragEventArgs e)
      {
         TreeListHitInfo hitInfo = CalcHitInfo(PointToClient(new Point(e.X, e.Y)));
         // Any change of hovered node, including moving onto empty space (null), restarts the
         // timer.
         if (hitInfo.Node != mDragOverNode)
         {
            // We're hovering over a new node.  Start timing it.
            mDragOverNode = hitInfo.Node;
            mDragOverNodeChange = DateTime.Now.Ticks;
         }
         else if (mDragOverNode != null && !mDragOverNode.Expanded)
         {
            //We're over the same node.  If it's been long enough, expand it.
            if (((DateTime.Now.Ticks - mDragOverNodeChange)/TimeSpan.TicksPerMillisecond) > DragOverExpandDelay)
            {
               mDragOverNode.Expanded = true;
            }
         }
      }

      // Clear node tracking when the drag operation moves outside of the tree area.
      private void HandleDragLeave(object sender, EventArgs e)
      {
         mDragOverNode = null;
      }
      #endregion

      #region Validation events

      // Make sure that Invalid Value exceptions are always sent to the
      // OnInvalidValueException method of this class.  Previously, user-initiated
      // exceptions were sent to TreeList, which caused our WarningDialog "ErrorOccurred"
      // method to be skipped in favor of a generic dialog.
      void HandleInvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
      {
         // Ignore suppresses the base's own error dialog for invalid values.
         e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
      }

      // Min/Max values of the default edit repository items are not respected.
      // Clicking on a cell and entering too large a value does not raise the
      // TreeListEx.ValidatingEditor or TreeList.InvalidValueException methods.
      // No limitation is made on the value being of the wrong type; that
      // occurs when the cell loses focus.
      protected override void RaiseValidatingEditor(BaseContainerValidateEditorEventArgs e)
      {
         // This function is only called under circumstances where it is appropriate
         // to make necessary data changes.
         base.RaiseValidatingEditor(e);

         // force zero-length string back to zero
         if (null != base.FocusedColumn &&
             typeof(double) == base.FocusedColumn.ColumnType &&
              object.Equals(e.Value, String.Empty))
         {
            e.Value = (double)0;
         }
      }

      protected override bool ProcessDialogKey(Keys keyData)
      {
         bool bRetVal = false;
         // F2 opens the editor only when none is active, and Return commits only when one is
         // active; all other keys keep the base behavior.
         if (keyData == Keys.F2 &&
             null == base.ActiveEditor)
         {
            ShowEditor();
            bRetVal = true;
         }
         else if (keyData == Keys.Return &&
                  null != base.ActiveEditor)
         {
            CloseEditor();
            bRetVal = true;
         }
         else
         {
            bRetVal = base.ProcessDialogKey(keyData);
         }

         return bRetVal;
      }

      protected override void OnPaint(PaintEventArgs e)
      {
         base.OnPaint(e);
      }

      private bool AppHasFocus
      {
         get
         {
            Form form = FindForm();
            // A form with no MDI parent always counts as focused; FindForm returning null would
            // throw here.
            return form.MdiParent == null || Win32.GetForegroundWindow() == form.MdiParent.Handle;
         }
      }

      #endregion

      #region TreeList Functions

      public override bool CanShowEditor
      {
         get
         {
            bool canShow = base.CanShowEditor;
            if (canShow && null != FocusedColumn)
            {
               if (FocusedColumn.ReadOnly)
               {
                  canShow = false;
               }
               else if (FocusedColumn.ColumnEdit is RepositoryItemTextEdit)
               {
                  canShow = ((RepositoryItemTextEdit)FocusedColumn.ColumnEdit).Editable;
               }
            }
            return canShow;
         }
      }

      protected override void OnBindingContextChanged(EventArgs e)
      {
         // The counter (not a flag) lets nested binding-context changes suppress LoadDataSource
         // until the outermost one returns; the finally keeps it balanced if the base throws.
         ++mIgnoreUpdateDataDepth;
         try
         {
            base.OnBindingContextChanged(e);
         }
         finally
         {
            --mIgnoreUpdateDataDepth;
         }
      }

      // Override, add check for mIgnoreUpdateDataDepth==0.
      protected override void LoadDataSource(bool reload, bool canLoadNodes)
      {
         // While a binding-context change is in progress this skips the whole reload, including
         // the expansion save and restore, so nodes are not rebuilt for an intermediate binding
         // state.
         if (mIgnoreUpdateDataDepth == 0)
         {
            // save the expansion state
            mExpandedKeys = this.ExpandedNodeKeys;

            base.LoadDataSource(reload, canLoadNodes);

            // #TK+4870# ForceInitialize only causes the nodes to start off collapsed.
            // EffectiveCapabilities are still being updated later by ReloadNodes method.
            this.ForceInitialize();

            // restore the expansion state
            this.ExpandedNodeKeys = mExpandedKeys;
         }
      }

      public ScrollInfo ScrollInfoPublic
      {
         get { return base.ScrollInfo; }
      }
      public bool IsHScrollVisible()
      {
         // The private scrollInfo field is read by reflection; a missing field or a null value
         // both report the bar as hidden.
         ScrollInfo scrollInfo = (typeof(TreeList).GetField("scrollInfo", BindingFlags.NonPublic | BindingFlags.Instance))?.GetValue(this) as ScrollInfo;
         return (scrollInfo != null && scrollInfo.HScrollVisible);
      }
      public bool IsVScrollVisible()
      {
         ScrollInfo scrollInfo = (typeof(TreeList).GetField("scrollInfo", BindingFlags.NonPublic | BindingFlags.Instance))?.GetValue(this) as ScrollInfo;
         return (scrollInfo != null && scrollInfo.VScrollVisible);
      }

      public override void LayoutChanged()
      {
         // allow edit to persist after adding/removing a detail tab, #TK+1037#
         mAllowHideEditor = false;

         try
         {
            base.LayoutChanged();
         }
         finally
         {
            mAllowHideEditor = true;
         }
      }

      private bool mAllowHideEditor = true;
      protected override void HideEditorCore(bool setFocus)
      {
         if (mAllowHideEditor)
         {
            base.HideEditorCore(setFocus);
         }
      }

      public bool IsUpdateDataSourceInProgress
      {
         get
         {
            if (mLockUpdateDataSourceField == null)
            {
               // The private field is read by reflection; if it is not found, the property reports
               // false rather than throwing.
               mLockUpdateDataSourceField = typeof(TreeList).GetField(
                  "lockUpdateDataSource",
                  BindingFlags.Instance | BindingFlags.NonPublic);
            }

            if (mLockUpdateDataSourceField != null)
            {
               object o = mLockUpdateDataSourceField.GetValue(this);
               // A count above zero means the base is inside a data-source update.
               return ((o is Int32) && ((int)o) > 0);
            }

            return false;
         }
      }

      /// <summary>
      /// Call BeginUpdate delayed on the main GUI thread. This ensures that BeginUpdate is called ASAP.
      /// </summary>
      public void BeginUpdateWithGuiBlocked()
      {
         GuiThreadInvoker.BeginInvoke(new MethodInvoker(BeginUpdateWithGuiBlockedCallback));
      }

      /// <summary>
      /// Call EndUpdate delayed on the main GUI thread. This ensures that EndUpdate is called ASAP.
      /// </summary>
      public void EndUpdateWithGuiBlocked()
      {
         GuiThreadInvoker.BeginInvoke(new MethodInvoker(EndUpdateWithGuiBlockedCallback));
      }

      private void BeginUpdateWithGuiBlockedCallback()
      {
         BeginUpdate();
      }

      private void EndUpdateWithGuiBlockedCallback()
      {
         EndUpdate();
      }

      public override void BeginUpdate()
      {
         ++mUpdateDepth;
         base.BeginUpdate();
      }

      public override void EndUpdate()
      {
         --mUpdateDepth;

         // Reload nodes before ending update.
         if (mUpdateDepth == 0 && mNeedsReload)
         {
            // The flag is cleared before reloading so a reload requested during ReloadNodes is not
            // lost or looped on.
            mNeedsReload = false;
            ReloadNodes();
         }

         base.EndUpdate();
      }

      public override void CancelUpdate()
      {
         // CancelUpdate lowers the depth but does not run a pending reload; mNeedsReload stays set
         // until a later EndUpdate at depth zero or ForcePendingReloadNodes.
         --mUpdateDepth;
         base.CancelUpdate();
      }

      public bool IsUpdateInProgress
      {
         get { return mUpdateDepth > 0; }
      }

      #region Pending Reload Node Logic

      public void ForcePendingReloadNodes()
      {
         if (mNeedsReload)
         {
            mNeedsReload = false;
            // Calls the base directly; going through the override would only set the flag again
            // while an update is open.
            base.ReloadNodes();
         }
      }

      /// <summary>
      /// Inside BeginUpdate/EndUpdate a reload is only recorded, so many data changes in a batch
      /// cost one rebuild.
      /// </summary>
      protected override void ReloadNodes()
      {
         if (mUpdateDepth > 0)
         {
            mNeedsReload = true;    // Request a reload for next EndUpdate()
            return;
         }

         base.ReloadNodes();
      }
      #endregion // Pending Reload Node Logic

      /// <summary>
      /// Get or Set array of TreeListNode (key) values for rows that are expanded.
      /// </summary>
      public ArrayList ExpandedNodeKeys
      {
         get
         {
            // save the keys of the rows that are to be expanded
            ArrayList expandedNodes = null;
            // Without a KeyFieldName there is nothing to key on, so the getter returns null and
            // the setter does nothing.
            if (!string.IsNullOrEmpty(KeyFieldName))
            {
               expandedNodes = new ArrayList();
               foreach (TreeListNode node in Nodes)
               {
                  if (node.Expanded)
                  {
                     this.RecurseAddExpandedNodeKeys(node, expandedNodes);
                  }
               }
            }
            return expandedNodes;
         }
         set
         {
            // restore expanded state to rows
            if (!string.IsNullOrEmpty(KeyFieldName))
            {
                  foreach (TreeListNode node in Nodes)
                  {
                     // BinarySearch needs the sorted order built by the getter; a list from
                     // elsewhere that is not sorted can miss keys. A null value throws here when
                     // KeyFieldName is set.
                     if ((value).BinarySearch(node[KeyFieldName]) > -1)
                     {
                        this.RecurseOpenExpandedNodeKeys(node, value);
                     }
                     else
                     {
                        node.Expanded = false;
                     }
                  }
            }
         }
      }

      /// <summary>
      /// Collects the keys of expanded nodes.
      /// </summary>
      private void RecurseAddExpandedNodeKeys(TreeListNode node, ArrayList expandedNodeKeys)
      {
         foreach (TreeListNode childNode in node.Nodes)
         {
            if (childNode.Expanded)
            {
               // Children are visited before the parent key is added, but only expanded children
               // are descended into, so keys of collapsed subtrees are never recorded.
               this.RecurseAddExpandedNodeKeys(childNode, expandedNodeKeys);
            }
         }

         // The list is kept sorted on insert so both readers and the setter can use BinarySearch;
         // keys must be mutually comparable or BinarySearch throws. A key already present is not
         // added twice.
         int index = expandedNodeKeys.BinarySearch(node[this.KeyFieldName]);
         if (index < 0)
         {
            expandedNodeKeys.Insert(~index, node[this.KeyFieldName]);
         }
      }

      /// <summary>
      /// Open the saved array of expanded node keys.
      /// </summary>
      private void RecurseOpenExpandedNodeKeys(TreeListNode node, ArrayList expandedNodeKeys)
      {
         node.Expanded = true;

         // Nodes expanded in code do not raise BeforeExpand through the handler's sort path
         // reliably during restore, so children are sorted explicitly here as well.
         if (SortedColumnCount > 0)
         {
            DoInternalSort(node.Nodes);
         }

         foreach (TreeListNode childNode in node.Nodes)
         {
            if (expandedNodeKeys.BinarySearch(childNode[this.KeyFieldName]) > -1)
            {
               this.RecurseOpenExpandedNodeKeys(childNode, expandedNodeKeys);
            }
            else
            {
               childNode.Expanded = false;
            }
         }
      }

      /// <summary>
      /// Set tooltip for a column
      /// </summary>
      /// <param name="columnFieldName">FieldName of the tooltipped column</param>
      /// <param name="toolTip">Text to show if mouse hovers over header for more than a few seconds</param>
      public void SetColumnToolTip(string columnFieldName, string toolTip)
      {
         if(toolTip != null && toolTip.Length > 0)
         {
            mColumnToolTips[columnFieldName] = toolTip;
         }
         else
         {
            mColumnToolTips.Remove(columnFieldName);
         }
      }

      public static void SetColumnReadOnly(TreeListColumn column, bool readOnly)
      {
         column.OptionsColumn.ReadOnly = readOnly;
      }

      #endregion

      #region Component Designer generated code

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // Base disposal runs first; the repository, the editor and the container are released
         // afterward only when disposing is true.
         base.Dispose(disposing);
         if (disposing)
         {
            if (null != ExternalRepository)
            {
               ExternalRepository.Dispose();
            }
            TextEditor.Dispose();
            if(components != null)
            {
               components.Dispose();
            }
         }
      }

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeListEx));
         this.toolTip = new System.Windows.Forms.ToolTip(this.components);
         ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
         this.SuspendLayout();
         // 
         // TreeListEx
         // 
         this.OptionsNavigation.AutoMoveRowFocus = true;
         this.OptionsNavigation.UseTabKey = true;
         this.OptionsMenu.EnableFooterMenu = false;
         this.OptionsView.AutoWidth = false;
         this.OptionsView.ShowIndicator = false;
         this.OptionsCustomization.AllowFilter = false;
         resources.ApplyResources(this, "$this");
         ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion // Component Designer generated code

      #region Tooltip methods

      private void TreeListEx_MouseMove(object sender, MouseEventArgs e)
      {
          // Check whether there is a need to show the message
          TreeListHitInfo hitInfo = CalcHitInfo(new Point(e.X, e.Y));
          if(hitInfo.HitInfoType == HitInfoType.Column ||
              hitInfo.HitInfoType == HitInfoType.HeaderPanel)
          {
              if(hitInfo.Column != null &&
                  mColumnToolTips.ContainsKey(hitInfo.Column.FieldName))
              {
                  // Show tooltip when hovering above a column with a tooltip
                  if(hitInfo.Column != mPrevToolTipColumn)
                  {
                      // Note: Hack to update tooltip.
                      toolTip.Active = false;
                      // Deactivating and then reactivating makes the new text show right away; the
                      // text is set only when the hovered column changes.
                      toolTip.SetToolTip(this, mColumnToolTips[hitInfo.Column.FieldName]);
                      toolTip.Active = true;
                      mPrevToolTipColumn = hitInfo.Column;
                  }
                  return;
              }
          }
          // Hide tool tip in all other cases
          toolTip.Active = false;
          mPrevToolTipColumn = null;
      }

      #endregion

      #region Event Triggering

      public void RaiseFocusedNodeChanged()
      {
         if (!this.IsDisposed)
         {
            this.RaiseFocusedNodeChanged(null, this.FocusedNode);
         }
      }

      protected override void RaiseFocusedColumnChanged(int newVisibleIndex, int oldVisibleIndex)
      {
         base.RaiseFocusedColumnChanged(newVisibleIndex, oldVisibleIndex);

         // Update the editor mask to be the current column's format to fix an 
         // inherited bug that edit controls do not honor node-level formats.

         TreeListColumn column = FocusedColumn;
         if (null != column && null != column.ColumnEdit)
         {
            // Copies the display format to the edit format each time focus moves to another
            // column, so the shared repository item follows the focused column.
            column.ColumnEdit.EditFormat.Format = column.Format.Format;
         }
      }

      private TextEdit mCurrentTextEdit;
      private bool mSetSelection;

      protected override void RaiseShownEditor()
      {
         if (ActiveEditor != null && ActiveEditor is TextEdit)
         {
            mCurrentTextEdit = (TextEdit)ActiveEditor;
            // The handler is detached in RaiseHiddenEditor. mSetSelection makes SelectAll run only
            // on the first mouse-up after the editor opens, so later clicks can place the caret.
            mCurrentTextEdit.MouseUp += tb_MouseUp;
            mSetSelection = true;
         }
         base.RaiseShownEditor();
      }

      protected override void RaiseHiddenEditor()
      {
         // A disposed editor is not touched when unsubscribing; the reference is dropped in either
         // case.
         if ((null != mCurrentTextEdit) && !mCurrentTextEdit.IsDisposed)
         {
            mCurrentTextEdit.MouseUp -= tb_MouseUp;
         }
         mCurrentTextEdit = null;
         base.RaiseHiddenEditor();
      }

      void tb_MouseUp(object sender, MouseEventArgs e)
      {
         if (mSetSelection && (null != mCurrentTextEdit) && !mCurrentTextEdit.IsDisposed)
         {
            mCurrentTextEdit.SelectAll();
         }
         mSetSelection = false;
      }

      #endregion

      #region Fixes to the base class

      public override bool AllowDrop
      {
         get => base.AllowDrop;
         set
         {
            base.AllowDrop = value;
            // Setting AllowDrop also forces single-node dragging, whatever mode was set before.
            OptionsDragAndDrop.DragNodesMode = DragNodesMode.Single;
         }
      }

      protected override void RaiseCalcNodeDragImageIndex(CalcNodeDragImageIndexEventArgs e)
      {
         // may need to create an icon for these; modified to trunc override of datasource's ImageName
         e.ImageIndex = -1;
      }

      #endregion
      #region Layout

      /// <summary>
      /// Allows for the possibility that this control's layout data was saved with a previous release.
      /// </summary>
      protected override void SaveLayoutCore(XtraSerializer serializer, object path, OptionsLayoutBase options)
      {
         // Only streams use the TreeLayout format; file paths and other targets use the base
         // serializer.
         if (path is Stream)
         {
            TreeLayout.SaveToStream(this, (Stream)path);
         }
         else
         {
            base.SaveLayoutCore(serializer, path, options);
         }
      }

      /// <summary>
      /// Allows for the possibility that this control's layout data was saved with a previous release.
      /// </summary>
      protected override void RestoreLayoutCore(XtraSerializer serializer, object path, OptionsLayoutBase options)
      {
         BeginUpdate();
         try
         {
            string markerText;
            // A stream that carries the tree-layout marker is read with TreeLayout; any other
            // stream or path goes to the base serializer. The update block keeps the restore to a
            // single repaint.
            if (path is Stream && TreeLayout.IsTreeLayout((Stream)path, out markerText))
            {
               // Binary file is not a valid Grid layout; load it as a Tree layout.
               TreeLayout.RestoreFromStream(this, (Stream)path);
            }
            else
            {
               base.RestoreLayoutCore(serializer, path, options);
            }
         }
         finally
         {
            EndUpdate();
         }
      }

      #endregion // Layout
      #region Handler

      protected override DevExpress.XtraTreeList.Handler.TreeListHandler CreateHandler()
      {
         return new TreeListHandlerEx(this);
      }

      #endregion // Handler

      #region QA context menu

      private static bool IsQAControlAllowed
      {
         get
         {
            try
            {
               // Any configuration error is treated as not allowed, so the control still builds in
               // the designer.
               return !Utility.IsVisualStudioDesigner
                  && AppConfiguration.Instance.QAControlAllowed;
            }
            catch
            {
               return false;
            }
         }
      }

      protected override void OnNotifyMessage(Message m)
      {
         // Only private-range messages strictly between 0x0400 and 0x7FFF are passed on, and only
         // when QA controls are allowed and a processor is registered; the base always sees the
         // message as well.
         if (TreeListEx.IsQAControlAllowed
             && m.Msg > 0x0400        // WM_USER: 0x0400
             && m.Msg < 0x7FFF        // upper end of the WM_USER range
             && mMessageProcessor != null) // Add message context right-click menu items
         {
            mMessageProcessor.ProcessMessage(this, m);
         }
         base.OnNotifyMessage(m);
      }

      #endregion

      protected override DevExpress.XtraTreeList.Columns.TreeListColumnCollection CreateColumns()
      {
         return new TreeListColumnCollectionEx(this);
      }
   }
}

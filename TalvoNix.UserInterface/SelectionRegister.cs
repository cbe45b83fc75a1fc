/*
 * Turns a register form into a picker for rows of a grid. ActivateSelectionMode reshapes the form,
 * hiding the toolbar and menu and showing OK and Cancel. PrepareGridViewForSelectionMode makes the
 * attached view read-only, applies the filter and wires the grid's events. Selection, focus and
 * visibility changes all go through ChoiceChanged, which works out the chosen rows and enables OK
 * only when there are some. OK, a double-click on a row, Cancel and Shutdown hide or close the
 * form, then raise SelectionFinished with the rows and a cancelled flag. SetGridView may come
 * before or after activation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using TalvoNix.DataAccess;
using System.ComponentModel;
using System.Linq;

namespace TalvoNix.UserInterface
{
    public class SelectionRegister : HDBaseForm, IRegisterForm
    {
		protected System.Windows.Forms.Button btnCancel;
		protected System.Windows.Forms.Button btnOk;
        private System.ComponentModel.Container components = null;
		private GridViewEx mGridView;
		/// <summary>
		/// Views already given their one-time handlers, so preparing the same view again does not
		/// subscribe twice; created on first activation, before any view is prepared.
		/// </summary>
		private ArrayList mGridViews;
		private bool mAllowMultiSelect;
		private bool mIsSelectionModeActive;
		private bool mCancelled;
		/// <summary>
		/// Preference value saved by ActivateSelectionModeSearch and put back by
		/// DeactivateSelectionModeSearch.
		/// </summary>
		private bool mWasFindPanelSearchFocusedColumnOnly;
		private string mSelectionModeDefaultSearchColumnName;
		[NonDisposable]
		private IEditableObject[] mSelectedRows;
		protected string mSelectionModeCaption = "Set this in derived form's constructors (e.g. mSelectionModeCaption = \"Pick Job\"";
		protected System.Windows.Forms.Panel pnlButtons;
		protected Filter mFilter;
		/// <summary>
		/// Kept as fields so the same delegate instances can be removed before being added again,
		/// and removed again on views and in Dispose.
		/// </summary>
		private DevExpress.Data.SelectionChangedEventHandler mSelectionChangedHandler;
		private FocusedRowChangedEventHandler mFocusedRowChangedHandler;


		public SelectionRegister()
		{
			this.InitializeComponent();
			mSelectionChangedHandler = new DevExpress.Data.SelectionChangedEventHandler(HandleSelectionChanged);
			mFocusedRowChangedHandler = new FocusedRowChangedEventHandler(HandleFocusedRowChanged);
		}

		#region Selection mode

		public delegate void SelectionFinishedHandler(SelectionRegister sender, IEditableObject[] selectedRows, bool cancelled);

		public event SelectionFinishedHandler SelectionFinished;

		/// <summary>
		/// Lets IsSelectionModeActive report true before activation, for example so the ribbon
		/// starts minimized; ActivateSelectionMode clears it.
		/// </summary>
		public bool PrepareForSelectionMode
		{
			get;
			set;
		}

		protected override bool IsRibbonMinimizedByDefault
		{
			get { return IsSelectionModeActive; }
		}

		public virtual bool CanShowMenu
		{
			get { return false; }
		}

		/// <summary>
		/// The first call reshapes the form. A later call instead tells SelectionFinished listeners
		/// the form already prepared was cancelled, with null rows. Both paths then store the new
		/// multi-select flag and filter and, if a view is set, re-init saved views and re-prepare
		/// the grid.
		/// </summary>
		public virtual void ActivateSelectionMode(bool allowMultiSelect, Filter filter)
		{
			if (mIsSelectionModeActive)
			{
				if (SelectionFinished != null)
				{
					SelectionFinished(this, null, true); // Cancel prepared form
				}
			}
			else
			{
				ControlBox = false;
				if (!CanShowMenu)
				{
					// Every direct child moves up 50 pixels before the toolbar and menu are
					// removed.
					MoveUp(this);
					MainToolBar.Visible = false;
					Controls.Remove(MainToolBar);
					MenuControlEx.Visible = false;
					SetRibbonVisibility(false);
					Controls.Remove(MenuControlEx);
				}
				ShowButtons();
				// Handlers are attached only on the first activation, so repeat calls do not fire
				// OK or Cancel twice.
				btnCancel.Click += new EventHandler(btnCancel_Click);
				btnOk.Click += new EventHandler(btnOk_Click);
				VisibleChanged += new EventHandler(HandleVisibleChanged);
				Text = mSelectionModeCaption;
				mGridViews = new ArrayList();
				mIsSelectionModeActive = true;
				PrepareForSelectionMode = false;
			}
			mAllowMultiSelect = allowMultiSelect;
			mFilter = filter;
			if (mGridView != null)
			{
				if (mGridView.GridControlEx.AllowSavedViews)
				{
					var gridViewDataSource = mGridView.DataSource as IBusinessObjectDataSource;
					if (gridViewDataSource != null)
					{
						// Saved views are keyed by the data source's table name; this is skipped
						// when the source is not an IBusinessObjectDataSource.
						mGridView.GridControlEx.SavedViewManager.Init(gridViewDataSource.TableName, mGridView.GridControlEx, false, null, false);
					}
				}
				PrepareGridViewForSelectionMode();
			}
		}

		/// <summary>
		/// Forces the find panel to search only the focused column and names the column to focus;
		/// call it before the grid is prepared, and pair it with DeactivateSelectionModeSearch.
		/// </summary>
		public void ActivateSelectionModeSearch(string searchColumnName)
		{
			mSelectionModeDefaultSearchColumnName = searchColumnName;
			mWasFindPanelSearchFocusedColumnOnly = UserPreferences.FindPanelSearchFocusedColumnOnly;
			UserPreferences.FindPanelSearchFocusedColumnOnly = true;
		}

		public void DeactivateSelectionModeSearch()
		{
			mSelectionModeDefaultSearchColumnName = null;
			UserPreferences.FindPanelSearchFocusedColumnOnly = mWasFindPanelSearchFocusedColumnOnly;
		}

		protected virtual Button[] ExtraButtons
		{
			get { return new Button[0]; }
		}

		protected virtual Button[] StandardButtons
		{
			get { return new Button[] { this.btnOk, this.btnCancel }; }
		}

		/// <summary>
		/// Buttons whose Top is centred in the panel; StandardButtons are the ones right-aligned.
		/// </summary>
		protected virtual Button[] Buttons
		{
			get { return new Button[] { this.btnOk, this.btnCancel }; }
		}

		protected void ShowButtons()
		{
            SuspendLayout();

			// Lowest bottom edge of all controls except the button panel, so the panel can go
			// below them.
			int shift = 0;
			foreach (Control c in Controls)
			{
				if (c.Bottom > shift && c != pnlButtons) shift = c.Bottom;
			}
			pnlButtons.Visible = true;
			btnOk.Visible = true;
			btnOk.TabStop = true;
			btnOk.Enabled = true;
			AcceptButton = btnOk;
			btnCancel.Visible = true;
			btnCancel.TabStop = true;
			CancelButton = btnCancel;
			foreach (Button b in ExtraButtons)
			{
				b.Visible = true;
				b.TabStop = true;
				b.Enabled = true;
			}
			// E.g. lowest bottom 300 and panel height 40 give form Height 380 and panel Top 320;
			// with a 24-pixel Cancel button every button gets Top (40-24)/2 = 8.
			Height = shift + pnlButtons.Height * 2;
			pnlButtons.Top = shift + pnlButtons.Height / 2;
			foreach (Button b in Buttons)
			{
				b.Top = (pnlButtons.Height - btnCancel.Height) / 2;
			}
			Utility.RightAlignButtons(this, this.StandardButtons);

            ResumeLayout(false);
		}

		private void MoveUp(Control c)
		{
			foreach (Control c2 in c.Controls)
			{
				c2.Top -= 50;
			}
		}

		#endregion
		#region Grid

		/// <summary>
		/// Preparing happens only once selection mode is active; ChoiceChanged runs either way so
		/// the OK state matches the new view.
		/// </summary>
		public void SetGridView(GridViewEx gv)
		{
			mGridView = gv;
			if (mIsSelectionModeActive)
			{
				PrepareGridViewForSelectionMode();
			}
			ChoiceChanged();
		}

		public GridViewEx GridView
		{
			get { return mGridView; }
		}

		/// <summary>
		/// One-time wiring per view is guarded by mGridViews; every call re-applies multi-select,
		/// the hidden filter and the single matching event subscription.
		/// </summary>
		private void PrepareGridViewForSelectionMode()
		{
			if (!mGridViews.Contains(mGridView))
			{
				mGridViews.Add(mGridView);
				mGridView.GridControl.DoubleClick += new EventHandler(HandleGridDoubleClick);
				mGridView.GridControl.ViewRegistered += new ViewOperationEventHandler(HandleViewRegistered);
				mGridView.GridControl.ViewRemoved += new ViewOperationEventHandler(HandleViewRemoved);
				mGridView.GridControlEx.IsBlockSelectAllowed = false;
				mGridView.ReadOnly = true;
				mGridView.OptionsFind.FindDelay = 0;
			}
			// Both handlers are removed before one is chosen, so switching between multi and
			// single select does not leave the old event wired on this view.
			mGridView.SelectionChanged -= mSelectionChangedHandler;
			mGridView.FocusedRowChanged -= mFocusedRowChangedHandler;
			// The selection is captured before MultiSelect and the hidden filter change and
			// restored afterwards, so the existing selection carries over.
			using (var savedSelectionState = mGridView.GetSelectionState())
			{
				mGridView.OptionsSelection.MultiSelect = mAllowMultiSelect;
				SetSelectionHiddenFilter();
				mGridView.RestoreSelectionState(savedSelectionState);
			}
			if (mAllowMultiSelect)
			{
				mGridView.SelectionChanged += mSelectionChangedHandler;
			}
			else
			{
				mGridView.FocusedRowChanged += mFocusedRowChangedHandler;
			}
			// For a detail view the master view is also watched, so that changes there also run
			// ChoiceChanged.
			if (mGridView.IsDetailView)
			{
				if (mAllowMultiSelect)
				{
					mGridView.GridControlEx.PrimaryView.SelectionChanged += mSelectionChangedHandler;
				}
				else
				{
					mGridView.GridControlEx.PrimaryView.FocusedRowChanged += mFocusedRowChangedHandler;
				}
			}
			if (mSelectionModeDefaultSearchColumnName != null)
			{
				mGridView.FocusedColumn = mGridView.Columns[mSelectionModeDefaultSearchColumnName];
			}
			GuiThreadInvoker.BeginInvoke(new Action<GridViewEx>((GridViewEx gridView) => // Do this on the GUI thread so that we don't show sorting/filtering until the view is visible.  This really sped it up!
			{
				// The callback runs later, after SetGridView may have swapped views or the view
				// may have been disposed, so it acts only on the still-current live view.
				if (mGridView == gridView && !gridView.IsDisposed && !gridView.IsDisposing)
				{
					gridView.GridControlEx.UpdatedSavedViewManagerVisibility();
					gridView.ShowFindPanel();
					// Note that ShowFindPanel will not focus the panel if focus is already located on the grid, so we set it afterwards
					gridView.GetActiveFindControl()?.Focus();
				}
			}), mGridView);
			ChoiceChanged();
		}

		/// <summary>
		/// When invalid choices are hidden, non-matching rows are filtered out of the view;
		/// otherwise ChoiceChanged rejects them when chosen.
		/// </summary>
		protected virtual void SetSelectionHiddenFilter()
		{
			if (!ShowSelectionModeInvalidChoices)
				mGridView.HiddenFilter = mFilter;
		}

		/// <summary>
		/// Detail views opened later become read-only; those at the same detail level as the
		/// current view get the same event subscription as the current mode.
		/// </summary>
		private void HandleViewRegistered(object sender, ViewOperationEventArgs e)
		{
			(e.View as GridViewEx).ReadOnly = true;
			if (mGridView.DetailLevel == e.View.DetailLevel)
			{
				if (mAllowMultiSelect)
				{
					((GridView)e.View).SelectionChanged += mSelectionChangedHandler;
				}
				else
				{
					((GridView)e.View).FocusedRowChanged += mFocusedRowChangedHandler;
				}
			}
		}

		private void HandleViewRemoved(object sender, ViewOperationEventArgs e)
		{
			if (mGridView.DetailLevel == e.View.DetailLevel)
			{
				if (mAllowMultiSelect)
				{
					((GridView) e.View).SelectionChanged -= mSelectionChangedHandler;
				}
				else
				{
					((GridView) e.View).FocusedRowChanged -= mFocusedRowChangedHandler;
				}
			}
		}

		void HandleVisibleChanged(object sender, EventArgs e)
		{
			if (Visible)
			{
				Utility.RightAlignButtons(this, this.StandardButtons);
			}
			ChoiceChanged();
		}

		void HandleFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			ChoiceChanged();
		}

		void HandleSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			ChoiceChanged();
		}

		/// <summary>
		/// For a detail view the focused view is used, and it is set to null if that is not a
		/// detail view, which leaves nothing chosen. Multi-select takes the grid's selected rows;
		/// single-select takes the focused row only if it is valid and an IEditableObject.
		/// </summary>
		private void ChoiceChanged()
		{
			var gridView = mGridView;
			if (gridView.IsDetailView)
			{
				gridView = mGridView.GridControlEx.FocusedView as GridViewEx;
				if (!gridView.IsDetailView)
					gridView = null;
			}
			if (gridView == null)
			{
				mSelectedRows = null;
			}
			else if (mAllowMultiSelect)
			{
				mSelectedRows = mGridView.GridControlEx.GetSelectedRows(gridView, GridControlEx.CursorRequirements.None, Point.Empty);
			}
			else
			{
				mSelectedRows = null;
				if (gridView != null && GridControlEx.IsValidRow(gridView, gridView.FocusedRowHandle))
				{
					var row = gridView.GetRow(gridView.FocusedRowHandle) as IEditableObject;
					if (row != null)
						mSelectedRows = new IEditableObject[] { row };
				}
			}

			// E.g. three rows are selected and the filter rejects one: the whole choice becomes
			// null and OK is disabled. Only rows that are IColumnDataContainer are tested.
			if (ShowSelectionModeInvalidChoices && mFilter != null &&
					mSelectedRows != null && mSelectedRows.OfType<IColumnDataContainer>().Any(p => !mFilter.Evaluate(p)))
			{
				mSelectedRows = null;
			}

			// Reads the virtual SelectedRows, so an override changes when OK is enabled.
			this.btnOk.Enabled = SelectedRows != null;
			ChoiceChangedEx();
		}

		protected virtual void ChoiceChangedEx()
		{
		}

		/// <summary>
		/// A double-click inside a row or cell presses OK when it is enabled. A double-click
		/// elsewhere on a view, such as a header, is ignored. With no view under the pointer,
		/// handled stays false, so OK is pressed.
		/// </summary>
		void HandleGridDoubleClick(object sender, EventArgs e)
		{
			bool handled = false;
			var pt = ((Control)sender).PointToClient(Control.MousePosition);
			var gridView = ((GridControlEx)sender).GetViewAt(pt);
			if (gridView != null)
			{
				var hitInfo = gridView.CalcHitInfo(pt);
				handled = !hitInfo.InRow && !hitInfo.InRowCell;
			}
			if (this.btnOk.Enabled && !handled)
			{
				this.btnOk.PerformClick();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (mGridView != null)
				{
					// Only the current view's handlers are removed here.
					mGridView.SelectionChanged -= mSelectionChangedHandler;
					mGridView.FocusedRowChanged -= mFocusedRowChangedHandler;

				}

				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalvoNix.UserInterface.SelectionRegister));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabStop = false;
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Name = "btnOk";
			this.btnOk.TabStop = false;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Controls.Add(this.btnCancel);
			resources.ApplyResources(this.pnlButtons, "pnlButtons");
			this.pnlButtons.Name = "pnlButtons";
			// 
			// SelectionRegister
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.pnlButtons);
			this.Name = "SelectionRegister";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Ends the selection exactly as the Cancel button does.
		/// </summary>
		public virtual void Shutdown()
		{
			btnCancel_Click(null, null);
		}

		/// <summary>
		/// SelectionFinished is raised after the form closes (modal) or hides (modeless), with
		/// cancelled true and SelectedRows normally null.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			mSelectedRows = null;
			mCancelled = true;
			if (Modal)
			{
				Close();
			}
			else
			{
				Hide();
			}
			if (SelectionFinished != null)
			{
				SelectionFinished(this, SelectedRows, true);
			}
		}

		protected void btnOk_Click(object sender, EventArgs e)
		{
			// Recomputing first keeps a stale choice from being reported; with no choice nothing
			// happens, and the form stays open without an event.
			ChoiceChanged();
			mCancelled = false;
			if (mSelectedRows != null)
			{
				if (Modal)
				{
					Close();
				}
				else
				{
					Hide();
				}
				if (SelectionFinished != null)
				{
					SelectionFinished(this, SelectedRows, false);
				}
			}
		}

		public bool Cancelled
		{
			// True if the dialog result is Cancel, as from btnCancel or the Escape key, or if the
			// Cancel handler ran.
			get { return DialogResult == DialogResult.Cancel || mCancelled; }
		}

		public virtual IEditableObject SelectedRow
		{
			get
			{
				if (mSelectedRows != null && mSelectedRows.Length > 0)
				{
					return mSelectedRows[0];
				}
				return null;
			}
		}

		public virtual IEditableObject[] SelectedRows
		{
			get { return mSelectedRows; }
		}

		public bool IsSelectionModeActive
		{
			get { return mIsSelectionModeActive || this.PrepareForSelectionMode; }
		}

		/// <summary>
		/// False by default, so SetSelectionHiddenFilter hides rows that fail the filter instead of
		/// letting ChoiceChanged reject them.
		/// </summary>
		protected virtual bool ShowSelectionModeInvalidChoices => false;
	}
}

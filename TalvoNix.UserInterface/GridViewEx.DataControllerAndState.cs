/*
 * Extends the grid view with its own data controller, hidden sort columns, a hidden filter, and
 * custom conversion of filter conditions into filter strings. It also keeps cloned detail views in
 * line with their source view's columns and horizontal scroll, and saves and restores selection
 * and master-row expansion across data reloads. GetSelectionState and GetExpandedRowState capture
 * state keyed by row object or by an identifier from the DomainSpecificRowIdentifierRequest event.
 * RestoreSelectionState and RestoreExpandedRowState apply that state back by matching rows. Column
 * changes set NeedsDetailSync, and OnViewPropertiesChanged forwards to the base only when it is
 * set, then clears it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Details;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Printing;
using TalvoNix.DataAccess;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface.Properties;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
	public partial class GridViewEx : GridView, DataAccess.ICaptionProvider
	{
		/// <summary>
		/// Builds one filter-string clause for a column, operator and value. Strings are wrapped in
		/// single quotes with inner quotes doubled, and DateTime values in '#'. Any other value
		/// gets no delimiters, because a null format argument prints as nothing. For example, Equal
		/// on "Name" with "O'Neil" gives "[Name] = 'O''Neil'", and Greater on "Qty" with 5 gives
		/// "[Qty] &gt; 5".
		/// </summary>
		private static string EstimateToDevExpressFilter(string columnName, Condition.OperatorType operatorName, object filterValue)
		{
			string type = null;
			if (filterValue is string)
			{
				type = "'";
				filterValue = ((string)filterValue).Replace("'", "''");
			}
			else if (filterValue is DateTime)
			{
				type = "#";
			}

			switch (operatorName)
			{
				// For Month, the value is read as a month number from "1" to "12", e.g. 3 gives
				// "IsMarch(col)". Any other value falls through to the empty string, and a null
				// value throws.
				case Condition.OperatorType.Month:
					switch (filterValue.ToString())
					{
						case "1":
							return "IsJanuary(" + columnName + ")";
						case "2":
							return "IsFebruary(" + columnName + ")";
						case "3":
							return "IsMarch(" + columnName + ")";
						case "4":
							return "IsApril(" + columnName + ")";
						case "5":
							return "IsMay(" + columnName + ")";
						case "6":
							return "IsJune(" + columnName + ")";
						case "7":
							return "IsJuly(" + columnName + ")";
						case "8":
							return "IsAugust(" + columnName + ")";
						case "9":
							return "IsSeptember(" + columnName + ")";
						case "10":
							return "IsOctober(" + columnName + ")";
						case "11":
							return "IsNovember(" + columnName + ")";
						case "12":
							return "IsDecember(" + columnName + ")";
					}
					break;
				// IsNull and IsNotNull ignore the value and test for null or empty text.
				case Condition.OperatorType.IsNull:
					return string.Format("IsNullOrEmpty([{0}])", columnName);
				case Condition.OperatorType.IsNotNull:
					return string.Format("Not IsNullOrEmpty([{0}])", columnName);
				case Condition.OperatorType.Like:
					// The value is put between quotes; a quote inside a string was doubled above,
					// so it stays within the literal.
					return string.Format("[{0}] Like '{1}'", columnName, filterValue);
				case Condition.OperatorType.NotLike:
					return string.Format("[{0}] NOT Like '{1}'", columnName, filterValue);
				// The three function operators put the value in quotes whatever its type, with a
				// leading space in the result.
				case Condition.OperatorType.StartsWith:
					return string.Format(" {0}([{1}], '{2}')", FunctionOperatorType.StartsWith, columnName, filterValue);
				case Condition.OperatorType.EndsWith:
					return string.Format(" {0}([{1}], '{2}')", FunctionOperatorType.EndsWith, columnName, filterValue);
				case Condition.OperatorType.Contains:
					return string.Format(" {0}([{1}], '{2}')", FunctionOperatorType.Contains, columnName, filterValue);
				case Condition.OperatorType.NotContains:
					return string.Format(" NOT {0}([{1}], '{2}')", FunctionOperatorType.Contains, columnName, filterValue);
				case Condition.OperatorType.Less:
					return string.Format("[{0}] < {1}{2}{3}", columnName, type, filterValue, type);
				case Condition.OperatorType.LessOrEqual:
					return string.Format("[{0}] <= {1}{2}{3}", columnName, type, filterValue, type);
				case Condition.OperatorType.Greater:
					return string.Format("[{0}] > {1}{2}{3}", columnName, type, filterValue, type);
				case Condition.OperatorType.GreaterOrEqual:
					return string.Format("[{0}] >= {1}{2}{3}", columnName, type, filterValue, type);
				case Condition.OperatorType.Equal:
					return string.Format("[{0}] = {1}{2}{3}", columnName, type, filterValue, type);
				case Condition.OperatorType.NotEqual:
					return string.Format("[{0}] <> {1}{2}{3}", columnName, type, filterValue, type);
			}

			// Reached only by an unmatched Month value or an operator with no case.
			return string.Empty;
		}

		/// <summary>
		/// Turns on automatic row height when any column uses the shared multi-line text editor,
		/// and then adds a 2-pixel top cell padding. Otherwise the padding is reset to zero.
		/// </summary>
		internal void UpdateRowAutoHeight()
		{
			bool isAnyColumnMultiLineMemo = Columns.Any(col => col.ColumnEdit == GridControlEx.MultiLineTextEditor);
			OptionsView.RowAutoHeight = isAnyColumnMultiLineMemo;
			UserCellPadding = isAnyColumnMultiLineMemo ? new Padding(0, 2, 0, 0) : new Padding(0);
		}

		/// <summary>
		/// Every other member that reads DataControllerEx depends on this controller type,
		/// including hidden sort columns, the hidden filter and the expanded master rows.
		/// </summary>
		protected override DevExpress.Data.BaseGridController CreateDataController()
		{
			return new GridDataControllerEx();
		}

		internal GridDataControllerEx DataControllerEx
		{
			get { return DataController as GridDataControllerEx; }
		}

		/// <summary>
		/// After disposal the base setup is skipped, so a late data-source change cannot rebuild
		/// the controller of a disposed view.
		/// </summary>
		protected override void SetupDataController()
		{
			if (!mIsDisposed)
			{
				base.SetupDataController();
			}
		}

		/// <summary>
		/// The template view for a new detail level takes this view's block-select setting, and its
		/// visible row count and height are computed before it is returned.
		/// </summary>
		protected override BaseView CreateLevelDefault(int rowHandle, int relationIndex, out BaseView defaultView, out string levelName)
		{
			GridViewEx levelDefault = (GridViewEx)base.CreateLevelDefault(rowHandle, relationIndex, out defaultView, out levelName);

			levelDefault.IsBlockSelectEnabled = IsBlockSelectEnabled;

			levelDefault.SetDetailViewVisibleRowCount();

			levelDefault.UpdateDetailHeight();

			return levelDefault;
		}

		/// <summary>
		/// After the base copies the template, the new detail view takes its sync setting from the
		/// grid control. It also replays each hidden sort pair from the template's controller,
		/// where the key is the attached field and the value is the hidden field, with no sort
		/// order and no best fit.
		/// </summary>
		protected override void ApplyLevelDefaults(BaseView newGV, BaseView defaultView, DetailInfo di, string levelName)
		{
			base.ApplyLevelDefaults(newGV, defaultView, di, levelName);

			var newGridViewEx = (GridViewEx)newGV;

			newGridViewEx.KeepDetailsInSync = newGridViewEx.GridControlEx.KeepDetailsInSync;

			foreach (KeyValuePair<string, string> hiddenSortColumnPair in ((GridViewEx)defaultView).DataControllerEx.HiddenSortColumns)
			{
				newGridViewEx.EnableHiddenSortColumn(hiddenSortColumnPair.Value, hiddenSortColumnPair.Key, DevExpress.Data.ColumnSortOrder.None, false);
			}
		}

		protected override string ViewName
		{
			get
			{
				return "GridViewEx";
			}
		}

		/// <summary>
		/// The calculator is disposed together with this view, so the view owns whatever instance
		/// is assigned here.
		/// </summary>
		public ICustomCummaryCalculator CustomSummaryCalculator
		{
			get
			{
				return mCustomSummaryCalculator;
			}
			set
			{
				mCustomSummaryCalculator = value;
			}
		}

		public bool IsDisposed
		{
			get { return mIsDisposed; }
		}

		/// <summary>
		/// The flag makes the clean-up run only once. The base Dispose is called on every call.
		/// Unhooking the LeftCoordChanged handler here removes the subscription that
		/// KeepDetailsInSync may have added.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// avoid multiple disposing.
				if (!mIsDisposed)
				{
					mIsDisposed = true;

					if (GridControlEx != null && GridControlEx.mBlockSelectView == this)
					{
						GridControlEx.mBlockSelectView = null;
					}

					SetDetailSyncHandlersEnabled(false);

					if (mHighlightPen != null)
					{
						mHighlightPen.Dispose();
						mHighlightSelectionPen.Dispose();
					}

					if (mCustomSummaryCalculator != null)
					{
						mCustomSummaryCalculator.Dispose();
					}
				}
			}
			base.Dispose(disposing);
		}

		public GridControlEx GridControlEx
		{
			get { return (GridControlEx)GridControl; }
		}

		/// <summary>
		/// Returns null when no column has that field name. Otherwise the values come from the
		/// protected overload, which raises the popup-values event.
		/// </summary>
		public object[] GetFilterPopupValues(string columnName, bool showAll)
		{
			GridColumn column = Columns[columnName];
			if (column != null)
			{
				return GetFilterPopupValues(column, null);
			}

			return null;
		}

		protected override object[] GetFilterPopupValues(GridColumn column, OperationCompleted completed)
		{
			return RaiseOnGetFilterPopupValues(column, completed);
		}

		/// <summary>
		/// An attached handler's answer replaces the base decision entirely.
		/// </summary>
		public override bool CanGroupColumn(GridColumn column)
		{
			BoolGridColumnHandler handler = (BoolGridColumnHandler)Events[mOnCanGroupColumn];
			if (handler != null)
			{
				return handler(this, column);
			}
			return base.CanGroupColumn(column);
		}

		public bool IsViewLoading
		{
			get { return mIsLoading; }
		}

		internal void SetLoading(bool isLoading)
		{
			mIsLoading = isLoading;
		}

		/// <summary>
		/// Re-exposes the base printing flag as a public property.
		/// </summary>
		public new bool IsPrinting
		{
			get
			{
				return base.IsPrinting;
			}
		}

		protected override BaseViewPrintInfo CreatePrintInfoInstance(PrintInfoArgs args)
		{
			return new GridViewPrintInfoEx(args);
		}

		/// <summary>
		/// Only a top-level view drives the saved-view manager: when its group panel is shown or
		/// hidden, the manager's visibility follows. Detail views are ignored.
		/// </summary>
		protected override void OnOptionChanged(object sender, DevExpress.Utils.Controls.BaseOptionChangedEventArgs e)
		{
			base.OnOptionChanged(sender, e);
			if (GridControlEx != null)
			{
				if ((e.Name == "ShowGroupPanel") && !GridControlEx.IsDetailView(this))
				{
					GridControlEx.SetSavedViewManagerVisible((bool)e.NewValue);
				}
			}
		}

		/// <summary>
		/// Does nothing unless the current handler is a GridHandlerEx.
		/// </summary>
		public void HandleItemAdded(int listSourceRow)
		{
			if (Handler is GridHandlerEx)
			{
				((GridHandlerEx)Handler).HandleItemAdded(listSourceRow);
			}
		}

		internal bool SuspendPainting
		{
			get
			{
				return mSuspendPainting;
			}
			set
			{
				mSuspendPainting = value;
			}
		}


		/// <summary>
		/// While SuspendPainting is set nothing is drawn. A failure during drawing is logged as a
		/// warning and not rethrown, so one bad paint does not break the message loop.
		/// </summary>
		protected override void Draw(GraphicsCache e)
		{
			if (mSuspendPainting)
			{
				return;
			}

			try
			{
				base.Draw(e);
			}
			catch (Exception exception)
			{
				LogManager.Log(Level.Warning, exception);
			}
		}

		/// <summary>
		/// Realigns each expanded master-row record with the current binding list after items were
		/// inserted, removed or moved. A record needs work when its stored position is past the end
		/// or holds a different object; the comparison is by reference. The object is then looked
		/// up again. For example, a record at position 3 whose object now sits at 1 is moved to 1,
		/// and one whose object is gone is deleted.
		/// </summary>
		public void SynchMasterRowsWithDetailViews()
		{
			MasterRowInfoCollectionEx masterRowInfos = ((GridDataControllerEx)DataControllerEx).ExpandedMasterRowCollection as MasterRowInfoCollectionEx;
			if (masterRowInfos != null)
			{
				// The loop walks from the end, so removing the current record leaves the indexes
				// of records not yet visited unchanged.
				for (int i = masterRowInfos.Count - 1; i >= 0; i--)
				{
					MasterRowInfo info = masterRowInfos[i];
					object key = info.ParentRowKey;
					IBindingList bindingList = DataSource as IBindingList;
					if (bindingList != null)
					{
						if (info.ParentListSourceRow >= bindingList.Count || key != bindingList[info.ParentListSourceRow])
						{
							int listSourceRow = bindingList.IndexOf(key);
							if (listSourceRow == -1)
							{
								masterRowInfos.OnItemDeleted(info);
							}
							else
							{
								masterRowInfos.OnItemMoved(info, listSourceRow);
								// An embedded detail master must have its visible indexes rebuilt
								// once a record moves.
								if (IsEmbeddedDetailMaster)
								{
									VisibleIndexes.SetDirty();
								}
							}
						}
					}
				}
			}
		}

		public MasterRowInfoCollectionEx ExpandedMasterRowCollection
		{
			get
			{
				return ((GridDataControllerEx)DataControllerEx).ExpandedMasterRowCollection as MasterRowInfoCollectionEx;
			}
		}

		/// <summary>
		/// The order in the setter matters. Change the flag, add or remove the scroll handler only
		/// on a clone (SourceView set), relayout unless loading, and finally copy the horizontal
		/// position.
		/// </summary>
		protected internal new bool KeepDetailsInSync
		{
			get
			{
				return SynchronizeClones;
			}
			set
			{
				SynchronizeClones = value;
				if (SourceView != null)
				{
					// avoid leaking the LeftCoordChanged event by
					// coordinating it setting based on the SynchronizeClones property. 
					SetDetailSyncHandlersEnabled(SynchronizeClones);
				}

				if (!IsLoading)
				{
					LayoutChanged();
				}
				// when you set this value you need to do a syncleftcoord to bump
				// the current clone values to match the master
				if (SynchronizeClones)
				{
					SyncLeftCoords();
				}
			}
		}

		/// <summary>
		/// The stored delegate makes this idempotent. The handler is added at most once and the
		/// same instance is removed, so repeated toggling never stacks subscriptions.
		/// </summary>
		private void SetDetailSyncHandlersEnabled(bool enable)
		{
			if (enable && mLeftCoordChangedHandler == null)
			{
				mLeftCoordChangedHandler = new EventHandler(HandleLeftCoordChanged);
				LeftCoordChanged += mLeftCoordChangedHandler;
			}
			else if (!enable && mLeftCoordChangedHandler != null)
			{
				LeftCoordChanged -= mLeftCoordChangedHandler;
				mLeftCoordChangedHandler = null;
			}
		}

		/// <summary>
		/// When synchronizing with a CanSyncColumn handler attached, only the columns the handler
		/// approves copy visible index, visibility, width and fixed style, matched by field name.
		/// The base synchronization is then skipped completely. With no handler, or when not
		/// synchronizing, the base does the work.
		/// </summary>
		protected override void AssignColumns(ColumnView cv, bool synchronize)
		{
			if (synchronize)
			{
				CanSyncColumnEventHandler handler = Events[mCanSyncColumn] as CanSyncColumnEventHandler;
				if (handler != null)
				{
					foreach (GridColumn gridColumn in cv.Columns)
					{
						CanSyncColumnEventArgs args = new CanSyncColumnEventArgs(gridColumn);
						handler(this, args);

						if (args.CanSync)
						{
							GridColumn col = Columns[gridColumn.FieldName];
							if (col != null)
							{
								col.VisibleIndex = gridColumn.VisibleIndex;
								col.Visible = gridColumn.Visible;
								col.Width = gridColumn.Width;
								col.Fixed = gridColumn.Fixed;
							}
						}
					}
					return;
				}
			}
			base.AssignColumns(cv, synchronize);
		}

		public bool NeedsDetailSync { get; set; }

		protected override void SetColumnFixedStyle(GridColumn column, FixedStyle newValue)
		{
			NeedsDetailSync = true;
			base.SetColumnFixedStyle(column, newValue);
		}

		protected override void OnBeforeMouseSortColumn()
		{
			NeedsDetailSync = true;
			base.OnBeforeMouseSortColumn();
		}

		private void HandleLeftCoordChanged(object sender, EventArgs e)
		{
			SyncLeftCoords();
		}

		/// <summary>
		/// Copies this view's horizontal scroll position to every view sharing the same source
		/// view. For this view itself, the source view gets the value instead. It runs only for
		/// clones, only with SynchronizeClones on, and only when no CanSyncColumn handler is
		/// attached.
		/// </summary>
		private void SyncLeftCoords()
		{
			if (SynchronizeClones && Events[mCanSyncColumn] == null && SourceView != null)
			{
				// Setting LeftCoord on other views raises their LeftCoordChanged events, and the
				// flag keeps this view from re-entering the loop while it runs.
				if (!mSyncInProgress)
				{
					mSyncInProgress = true;
					foreach (GridViewEx clone in GridControl.Views)
					{
						if (clone.SourceView != SourceView)
						{
							continue;
						}
						((clone == (this) ? (GridViewEx)SourceView : clone)).LeftCoord = LeftCoord;
					}
					mSyncInProgress = false;
				}
			}
		}

		/// <summary>
		/// An attached handler may change both the index and the fixed style before they are
		/// applied. A negative index means the end: with 8 columns, -1 becomes 8.
		/// </summary>
		public void InsertColumnAt(GridColumn column, int visibleIndex, FixedStyle fixedStyle)
		{
			CustomInsertColumnAtEventHandler handler = (CustomInsertColumnAtEventHandler)Events[mCustomInsertColumnAt];
			if (handler != null)
			{
				CustomInsertColumnAtEventArgs args = new CustomInsertColumnAtEventArgs(column, visibleIndex, fixedStyle);
				handler(this, args);
				visibleIndex = args.VisibleIndex;
				fixedStyle = args.Fixed;
			}

			if (visibleIndex < 0)
			{
				visibleIndex = Columns.Count;
			}

			column.VisibleIndex = visibleIndex;
			column.Fixed = fixedStyle;
		}

		/// <summary>
		/// A moved column also marks the total summary for update, besides flagging detail sync.
		/// </summary>
		protected override void SetColumnVisibleIndex(GridColumn column, int newValue)
		{
			NeedsDetailSync = true;
			mNeedsUpdateTotalSummary = true;
			base.SetColumnVisibleIndex(column, newValue);
		}

		protected override void SetColumnWidth(GridColumn column, int newValue, bool force)
		{
			NeedsDetailSync = true;
			base.SetColumnWidth(column, newValue, force);
		}

		protected override void OnViewPropertiesChanged(SynchronizationMode mode)
		{
			// DevExpress's base implementation of this method will repaint all details
			// when this view's properties are changed.
			if (NeedsDetailSync)
			{
				base.OnViewPropertiesChanged(mode);
				NeedsDetailSync = false;
			}
		}

		/// <summary>
		/// Despite the name, this returns every non-null item of the data source's binding list in
		/// list order, without applying the view's filter or sorting. It returns an empty array
		/// when the source is not an IBindingList.
		/// </summary>
		public object[] GetVisibleRows()
		{
			IBindingList list = DataSource as IBindingList;

			if (list == null)
			{
				return new object[0];
			}

			ArrayList filteredRows = new ArrayList();

			foreach (object listRow in list)
			{
				if (listRow != null)
				{
					filteredRows.Add(listRow);
				}
			}

			return filteredRows.ToArray();
		}

		/// <summary>
		/// Handles come back in ascending order, so callers such as GetSelectionState walk the
		/// selection from top to bottom.
		/// </summary>
		public override int[] GetSelectedRows()
		{
			int[] selectedRows = base.GetSelectedRows();
			if (selectedRows != null)
			{
				//sort the results
				Array.Sort(selectedRows);
				return selectedRows;
			}
			return selectedRows;
		}

		/// <summary>
		/// Looks up the row handle of the given row object through the controller and focuses it
		/// when found. The result tells whether the object was found.
		/// </summary>
		public bool FocusRowByKey(object key, bool selectRow)
		{
			int rowHandle = ((GridDataControllerEx)DataControllerEx).FindRowByRowValue(key, -1);
			if (rowHandle >= 0)
			{
				FocusedRowHandle = rowHandle;
			}
			if (selectRow)
				SelectRow(rowHandle);

			return rowHandle >= 0;
		}

		/// <summary>
		/// Captures focus, scroll position, anchor and the selected row objects together with their
		/// identifiers, if an identifier handler answers. While the capture runs,
		/// IsGettingSelectionState is set, so OnEmbbededVisibleIndexesChanged does not move the
		/// focus. The finally clears the flag even if a handler throws.
		/// </summary>
		public GridViewSelectionState GetSelectionState()
		{
			GridViewSelectionState state = new GridViewSelectionState();

			try
			{
				GridControlEx.IsGettingSelectionState = true;

				state.mView = this;
				state.mFocusedObject = GetFocusedRow();
				state.mFocusedDomainSpecificRowIdentifier = RaiseDomainSpecificRowIdentifierRequest(state.mFocusedObject)?.DomainSpecificRowIdentifier;
				state.mIsFocusedObjectModified = state.mFocusedObject != null && FocusedRowModified;
				state.mIsFocusedObjectVisible = state.mFocusedObject != null && IsRowVisible(FocusedRowHandle) != RowVisibleState.Hidden;
				state.mTopRowIndex = this.TopRowIndex;
				state.mSelectionAnchorRowHandle = this.SelectionAnchorRowHandle;

				foreach (int selectedRow in GetSelectedRows())
				{
					// Negative handles are group rows and have no data object.
					if (selectedRow >= 0)
					{
						object selectedObject = ((GridDataControllerEx)DataControllerEx).GetListSourceRow(selectedRow);
						if (selectedObject != null)
						{
							state.mSelectedObjects.Add(selectedObject);

							string domainSpecificRowIdentifier = RaiseDomainSpecificRowIdentifierRequest(selectedObject)?.DomainSpecificRowIdentifier;
							if (domainSpecificRowIdentifier != null)
							{
								state.mSelectedDomainSpecificRowIdentifiers.Add(domainSpecificRowIdentifier);
							}

							// With block selection only the first selected object is kept.
							if (state.mSelectedObjects.Count == 1 && IsBlockSelectEnabled)
							{
								break;
							}
						}
					}
				}
			}
			finally
			{
				GridControlEx.IsGettingSelectionState = false;
			}

			return state;
		}

		protected override void OnEmbbededVisibleIndexesChanged(BaseView child)
		{
			// When within this state, prevent base code from changing the focused row when the visible 
			// indexes has been changed!
			if (!GridControlEx.IsGettingSelectionState)
				base.OnEmbbededVisibleIndexesChanged(child);
		}

		/// <summary>
		/// Reapplies a captured state after the data changed. When identifiers exist, rows are
		/// matched by identifier rather than by object, so reloaded objects that replace old ones
		/// are still found. The focus-changed notifications are muted throughout, and the previous
		/// setting is restored in the finally.
		/// </summary>
		public void RestoreSelectionState(GridViewSelectionState state)
		{
			// With a new-item row shown, the last row is not a data row, so it is left out of the
			// valid range. For example, RowCount 11 gives 10, and a saved top index of 10 is
			// ignored.
			int rowCount = OptionsView.NewItemRowPosition == NewItemRowPosition.None ? this.RowCount : RowCount - 1;
			if (state.mTopRowIndex < rowCount && state.mTopRowIndex >= 0)
			{
				this.TopRowIndex = state.mTopRowIndex;
			}

			bool ignoreFocusedCellChangedState = GridControlEx.IgnoreFocusedCellChanged;

			try
			{
				GridControlEx.IgnoreFocusedCellChanged = true;

				ClearSelection();

				if (state.mFocusedObject != null)
				{
					object focusedRow = state.mFocusedObject;
					if (state.mFocusedDomainSpecificRowIdentifier != null)
					{
						focusedRow = GetVisibleRows().FirstOrDefault((object row) => 
							RaiseDomainSpecificRowIdentifierRequest(row)?.DomainSpecificRowIdentifier == state.mFocusedDomainSpecificRowIdentifier);
					}
					if (FocusRowByKey(focusedRow, false))
					{
						if (state.mIsFocusedObjectModified)
						{
							this.SetFocusedRowModified();
						}

						if (state.mIsFocusedObjectVisible)
						{
							MakeRowVisible(FocusedRowHandle, false);
							// A detail view cannot scroll its own row into view inside the master,
							// so the parent scrolls its master row into view instead. The parent
							// is moved down one more row when that master row is not at the top.
							if (IsDetailView && IsRowVisible(FocusedRowHandle) != RowVisibleState.Visible)
							{
								GridView parentView = (GridView)ParentView;
								parentView.MakeRowVisible(SourceRowHandle, false);
								if (parentView.TopRowIndex != SourceRowHandle)
								{
									parentView.TopRowIndex = parentView.TopRowIndex + 1;
								}
							}
						}
					}
				}

				//NOTE: I fixed the non-selection b/c a blank edit row gets selected
				if (this.FocusedRowHandle != GridControl.NewItemRowHandle || state.mSelectionAnchorRowHandle >= 0)
				{
					//begin the selection change
					DataController.Selection.BeginSelection();

					// With an identifier handler, matching uses the identifier list; without one,
					// it uses the object list. The list in use is sorted first so BinarySearch can
					// work on it.
					bool RowIdentifierRequestHandlerIsHooked = Events[mDomainSpecificRowIdentifierRequestKey] != null;
					if (state.mIsBinarySearchable)
					{
						if (!RowIdentifierRequestHandlerIsHooked)
						{
							state.mSelectedObjects.Sort();
						}
						else
						{
							state.mSelectedDomainSpecificRowIdentifiers.Sort();
						}
					}

					for (int visibleIndex = 0; visibleIndex < DataController.VisibleListSourceRowCount; ++visibleIndex)
					{
						object visibleListSourceRow = DataController.GetRow(visibleIndex);
						int searchIndex = -1;
						if (!state.mIsBinarySearchable)
						{
							searchIndex = state.mSelectedObjects.IndexOf(visibleListSourceRow);
						}
						else
						{
							if (!RowIdentifierRequestHandlerIsHooked)
							{
								searchIndex = state.mSelectedObjects.BinarySearch(visibleListSourceRow);
							}
							else
							{
								string visibleListSourceRowDomainSpecificRowIdentifier = RaiseDomainSpecificRowIdentifierRequest(visibleListSourceRow)?.DomainSpecificRowIdentifier;
								if (visibleListSourceRowDomainSpecificRowIdentifier != null)
								{
									searchIndex = state.mSelectedDomainSpecificRowIdentifiers.BinarySearch(visibleListSourceRowDomainSpecificRowIdentifier);
								}
							}
						}
						if (searchIndex > -1)
						{
							// A binary search matches by comparison, so for objects the found
							// entry must also be the same instance before the row is selected.
							if (!state.mIsBinarySearchable || RowIdentifierRequestHandlerIsHooked || state.mSelectedObjects[searchIndex] == visibleListSourceRow)
							{
								this.SelectRow(visibleIndex);
								if (!RowIdentifierRequestHandlerIsHooked)
								{
									// Each matched entry is removed, so later searches are
									// shorter. The loop stops as soon as every saved row has been
									// found, for example after the third match when three were
									// saved.
									state.mSelectedObjects.RemoveAt(searchIndex);
									if (state.mSelectedObjects.Count == 0)
									{
										break;
									}
								}
								else
								{
									state.mSelectedDomainSpecificRowIdentifiers.RemoveAt(searchIndex);
									if (state.mSelectedDomainSpecificRowIdentifiers.Count == 0)
									{
										break;
									}
								}
							}
						}
					}

					this.SelectionAnchorRowHandle = state.mSelectionAnchorRowHandle;

					DataController.Selection.EndSelection();
				}
			}
			finally
			{
				GridControlEx.IgnoreFocusedCellChanged = ignoreFocusedCellChangedState;
			}
		}

		/// <summary>
		/// Builds a tree of expanded master rows keyed by identifier. Each entry holds the state of
		/// the row's first detail view, or null when nothing is expanded below it. It returns null
		/// when no identifier handler is attached, there are no rows, or nothing is expanded. Two
		/// expanded rows with the same identifier make Add throw.
		/// </summary>
		public GridViewExpansionState GetExpandedRowState()
		{
			// Non-master grids don't have to worry about this attribute.
			if (Events[mDomainSpecificRowIdentifierRequestKey] == null)
			{
				return null;
			}

			if (DataRowCount <= 0)
			{
				return null;
			}

			var visibleRows = GetVisibleRows();
			if (visibleRows.Length == 0)
			{
				return null;
			}

			Dictionary<object, GridViewExpansionState> rowExpansionStates = new Dictionary<object, GridViewExpansionState>();
			for (int visibleRowIndex = 0; visibleRowIndex < RowCount; ++visibleRowIndex)
			{
				int visibleRowHandle = GetVisibleRowHandle(visibleRowIndex);
				if (GetMasterRowExpanded(visibleRowHandle))
				{
					var result = RaiseDomainSpecificRowIdentifierRequest(GetRow(visibleRowHandle));
					if (result != null)
					{
						var childExpansionState = (GetDetailView(visibleRowHandle, 0) as GridViewEx)?.GetExpandedRowState();
						rowExpansionStates.Add(result.DomainSpecificRowIdentifier, childExpansionState);
					}
				}
			}
			if (rowExpansionStates.Count <= 0)
			{
				return null;
			}

			return new GridViewExpansionState()
			{
				RowExpansionStates = rowExpansionStates
			};
		}

		/// <summary>
		/// Returns true when there is nothing to restore, and false when rows cannot be matched
		/// because there is no handler or no rows. Otherwise it expands every row whose identifier
		/// was saved and recurses into its first detail view. Group rows are skipped because their
		/// handles are negative.
		/// </summary>
		public bool RestoreExpandedRowState(GridViewExpansionState savedExpansionState)
		{
			// Non-master grids don't have to worry about this attribute.
			if (savedExpansionState == null || !savedExpansionState.RowExpansionStates.Any())
			{
				return true;
			}

			if (Events[mDomainSpecificRowIdentifierRequestKey] == null)
			{
				return false;
			}

			var visibleRows = GetVisibleRows();
			if (!visibleRows.Any())
			{
				return false;
			}

			for (int visibleRowIndex = 0; visibleRowIndex < RowCount; ++visibleRowIndex)
			{
				int visibleRowHandle = GetVisibleRowHandle(visibleRowIndex);
				var result = visibleRowHandle >= 0 ? RaiseDomainSpecificRowIdentifierRequest(GetRow(visibleRowHandle)) : null;
				if (result != null && savedExpansionState.RowExpansionStates.ContainsKey(result.DomainSpecificRowIdentifier))
				{
					SetMasterRowExpanded(visibleRowHandle, true);
					var savedChildExpansionState = savedExpansionState.RowExpansionStates[result.DomainSpecificRowIdentifier];
					if (savedChildExpansionState != null)
					{
						(GetDetailView(visibleRowHandle, 0) as GridViewEx)?.RestoreExpandedRowState(savedChildExpansionState);
					}

				}
			}

			return true;
		}

		/// <summary>
		/// Field names are listed in the order of VisibleColumns.
		/// </summary>
		public ArrayList GetVisibleColumnNames()
		{
			ArrayList columnNames = new ArrayList();
			foreach (GridColumn col in VisibleColumns)
			{
				columnNames.Add(col.FieldName);
			}

			return columnNames;
		}

		public void EnableHiddenSortColumn()
		{
		}

		public void EnableHiddenSortColumn(string hiddenFieldName, string attachedToFieldName)
		{
			EnableHiddenSortColumn(hiddenFieldName, attachedToFieldName, ColumnSortOrder.None, false);
		}

		/// <summary>
		/// Links a hidden field to a visible one, so that sorting on the visible column uses the
		/// hidden field. The hidden column is removed from view and from the customization form.
		/// The link is stored in the controller under the attached field's name, and sorting is
		/// re-synchronized only when it changed. Best fit only ever widens the attached column.
		/// </summary>
		public void EnableHiddenSortColumn(string hiddenFieldName, string attachedToFieldName, ColumnSortOrder sortOrder, bool bestFit)
		{
			GridColumn hiddenCol = Columns[hiddenFieldName];
			GridColumn attachedToColumn = Columns[attachedToFieldName];

			// This happens on purpose, as PortfolioLoader can try to call methods that use non-existing columns.
			if (attachedToColumn == null)
			{
				LogManager.Log(Level.Error, String.Format("Could not locate column '{0}' in GridViewEx.EnableHiddenSortColumn(hiddenFieldName='{1}',attachedToFieldName='{2}')", attachedToFieldName, hiddenFieldName, attachedToFieldName));
				return;
			}

			if (hiddenCol != null)
			{
				hiddenCol.VisibleIndex = -1;
				hiddenCol.OptionsColumn.ShowInCustomizationForm = false;
			}

			bool needsSynch = false;
			if (!DataControllerEx.HiddenSortColumns.ContainsKey(attachedToFieldName) ||
				DataControllerEx.HiddenSortColumns[attachedToFieldName] != hiddenFieldName)
			{
				DataControllerEx.HiddenSortColumns[attachedToFieldName] = hiddenFieldName;
				needsSynch = true;
			}

			if (needsSynch)
			{
				SynchronizeSortingAndGrouping(false);
			}

			if (bestFit)
			{
				int beforeSize = attachedToColumn.Width;
				int bestSize = attachedToColumn.GetBestWidth();
				if (bestSize > beforeSize)
				{
					attachedToColumn.BestFit();
				}
			}
		}

		/// <summary>
		/// Resolves the dictionary values, which are the hidden field names, into columns. Names
		/// with no column are skipped.
		/// </summary>
		public ArrayList HiddenSortColumns
		{
			get
			{
				ArrayList columns = new ArrayList();
				if (DataControllerEx.HiddenSortColumns != null)
				{
					foreach (string attachedName in DataControllerEx.HiddenSortColumns.Values)
					{
						GridColumn col = Columns[attachedName];

						if (col != null)
						{
							columns.Add(col);
						}
					}
				}
				return columns;
			}
		}

		/// <summary>
		/// Resolves the dictionary keys, which are the attached field names, into columns.
		/// </summary>
		public ArrayList HiddenSortParentColumns
		{
			get
			{
				ArrayList columns = new ArrayList();
				if (DataControllerEx.HiddenSortColumns != null)
				{
					foreach (string parentName in DataControllerEx.HiddenSortColumns.Keys)
					{
						GridColumn col = Columns[parentName];

						if (col != null)
						{
							columns.Add(col);
						}
					}
				}
				return columns;
			}
		}

		[DefaultValue(null)]
		public DataAccess.Filter HiddenFilter
		{
			get { return DataControllerEx.HiddenFilter; }

			// Assigning the same filter again does nothing. A non-null filter needs a data source
			// first. When grouped, groups are collapsed and focus moves to the first visible row,
			// or to the invalid handle when no rows remain, before filter-changed listeners run.
			set
			{
				if (value != DataControllerEx.HiddenFilter)
				{
					if (value != null
						&& GridControl.DataSource == null)
					{
						throw new ApplicationException("Attempt to set HiddenFilter prior to setting DataSource; you should FIRST hookup your RegisterController before setting the HiddenFilter");
					}
					DataControllerEx.HiddenFilter = value;
					if (this.GroupCount > 0)
					{
						this.CollapseAllGroups();
						FocusedRowHandle = this.RowCount == 0
											   ? GridControl.InvalidRowHandle
											   : GetVisibleRowHandle(0);
					}
					RaiseColumnFilterChanged();
				}
			}
		}

		/// <summary>
		/// Empty text clears the filter-row entry. Otherwise the base filter string becomes the
		/// operand of a Like condition. The typed text is kept alongside, so GetFilterRowValue can
		/// show it again.
		/// </summary>
		protected override ColumnFilterInfo CreateFilterRowInfo(GridColumn column, object _value)
		{
			String value = _value as string;
			if (String.IsNullOrEmpty(value))
				return new ColumnFilterInfo();
			ColumnFilterInfo raw = base.CreateFilterRowInfo(column, _value);

			var newProposedFilter = new DataAccess.Filter();

			newProposedFilter.AddCondition(column.FieldName, DataAccess.Condition.OperatorType.Like, raw.FilterString);

			return new ColumnFilterInfoEx(newProposedFilter, ColumnFilterType.AutoFilter, value);
		}

		/// <summary>
		/// For an auto-filter entry this returns the text the user typed rather than the built
		/// condition. Other filters give null, and a null column goes to the base.
		/// </summary>
		protected override object GetFilterRowValue(GridColumn column)
		{
			if (column != null)
			{
				try
				{
					ColumnFilterInfoEx filter = column.FilterInfo as ColumnFilterInfoEx;
					if (filter != null && filter.Type == ColumnFilterType.AutoFilter && filter.Filter != null)
					{
						return filter.AutoFilterValue;
					}
				}
				catch
				{
					return "error";
				}
			}
			else
			{
				return base.GetFilterRowValue(column);
			}

			return null;
		}
	}
}

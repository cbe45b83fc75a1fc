/*
 * Extends the DevExpress grid view with several features. It reports footer and filter panel
 * heights and builds filter panel text from column captions. It switches between row selection and
 * block selection, and outlines one highlighted block per grid control by drawing edges while each
 * cell is painted. It decides selection after the focused row moves, adjusts the column and group
 * panel menus, and keeps a set of extra events in the view's Events list, which Assign copies from
 * another GridViewEx. Filter popup values come from a handler or the data source. Layouts saved to
 * or restored from streams go through GridLayout. The highlight block and its two cached pens are
 * state shared by the block methods and the cell drawing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Serializing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TalvoNix.DataAccess;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
	public partial class GridViewEx : GridView, ICaptionProvider
	{
		public int GetFooterPanelHeight()
		{
			// Gives 0 when the footer is hidden or the view info is not a GridViewInfoEx, so
			// callers can add panel heights without further checks.
			return OptionsView.ShowFooter && ViewInfo is GridViewInfoEx ? ((GridViewInfoEx)ViewInfo).InternalGetFooterPanelHeight() : 0;
		}
		
		public int GetFilterPanelHeight()
		{
			// Only ShowFilterPanelMode.Never gives 0; every other mode asks the view info.
			return OptionsView.ShowFilterPanelMode != ShowFilterPanelMode.Never && ViewInfo is GridViewInfoEx ? ((GridViewInfoEx)ViewInfo).InternalGetFilterPanelHeight() : 0;
		}

		public override string FilterPanelText
		{
			// Must override base because base does not use captions.
			get
			{
				var text = "";
				if (DataControllerEx.Filter != null)
				{
					// The view itself is passed in, and it implements ICaptionProvider; with no
					// filter the text stays empty.
					text = DataControllerEx.Filter.ToString(this, IsUniversalTimeFilterSupportedByDataSource);
				}
				return text;
			}
		}

		public string GetFieldCaption(string fieldName)
		{
			var column = Columns[fieldName];
			// An unknown field name is returned unchanged, and line breaks are removed so a
			// multi-line header caption reads on one line.
			return column != null ? Utility.RemoveLineFeedCarriageReturn(column.Caption) : fieldName;
		}

		public BlockSelector BlockSelector {get {return mBlockSelector;}}

		public bool IsBlockSelectEnabled
		{
			get {return BlockSelector.Enabled;}
			set
			{
				// Setting the current value again does nothing, which skips the selection reset
				// and the LayoutChanged call.
				if (value != BlockSelector.Enabled)
				{
					BlockSelector.Enabled = value;
					if (value)
					{
						// Turning block select on drops every row selection; the block is
						// recomputed only when this view has focus.
						ClearSelection();
						if (this == GridControl.FocusedView) BlockSelector.UpdateBlock();
					}
					else
					{
						// Turning it off brings back plain row selection by selecting the focused
						// row, but only in the focused view.
						if (this == GridControl.FocusedView)
						{
							ClearSelection();
							SelectRow(FocusedRowHandle);
						}
					}
					LayoutChanged();
				}
			}
		}

		/// <summary>
		/// Bounds are visible column indexes in either order; if either is negative the result is
		/// null, not an empty list.
		/// </summary>
		public List<string[]> GetBlockColumns(int x1, int x2)
		{
			List<string[]> columns = null;
			var l_iStartIndex = x1;
			var l_iEndIndex = x2;
			if (l_iStartIndex > -1 && l_iEndIndex > -1)
			{
				columns = new List<string[]>();
				// Normalising the order means (3, 1) walks indexes 1, 2, 3, just as (1, 3) does.
				var l_iFirstIndex = l_iStartIndex <= l_iEndIndex ? l_iStartIndex : l_iEndIndex;
				var l_iLastIndex = l_iStartIndex <= l_iEndIndex ? l_iEndIndex : l_iStartIndex;
				for (var i = l_iFirstIndex; i <= l_iLastIndex; i++)
				{
					var column = GetVisibleColumn(i);
					// Indexes with no visible column are skipped, so the list can be shorter than
					// the range.
					if (column != null)
						columns.Add(new[] {column.FieldName, column.Caption});
				}
			}
			return columns;
		}

		/// <summary>
		/// Works like GetBlockColumns but over row handles, and returns row objects; a negative
		/// bound makes the result null.
		/// </summary>
		public ArrayList GetBlockRows(int y1, int y2)
		{
			ArrayList rows = null;
			var l_iStartIndex = y1;
			var l_iEndIndex = y2;
			if (l_iStartIndex > -1 && l_iEndIndex > -1)
			{
				rows = new ArrayList();
				var l_iFirstIndex = l_iStartIndex <= l_iEndIndex ? l_iStartIndex : l_iEndIndex;
				var l_iLastIndex = l_iStartIndex <= l_iEndIndex ? l_iEndIndex : l_iStartIndex;
				for (var i = l_iFirstIndex; i <= l_iLastIndex; i++)
					if (GridControlEx.IsValidRow(this, i))
						rows.Add(GetRow(i));
			}
			return rows;
		}

		public void DoRefreshRows()
		{
			RefreshRows(false, false);
		}

		public void SetHighlightBlock(int x1, int x2, int y1, int y2)
		{
			// Only one view per grid control carries a highlight, so the others are cleared first;
			// the foreach cast requires every view in the control to be a GridViewEx.
			foreach (GridViewEx view in GridControl.Views)
				if (view != this) view.ClearHighlightBlock();
			// The block is created and subscribed once, then reused until ClearHighlightBlock
			// drops it.
			if (mHighlightBlock == null)
			{
				mHighlightBlock = new Block();
				mHighlightBlock.SizeChanged += mHighlightBlock_SizeChanged;
			}
			mHighlightBlock.SetNewBlock(x1, x2, y1, y2);
		}

		void mHighlightBlock_SizeChanged(Block oldBlock, Block newBlock)
		{
			// Repainting both extents removes the outline from cells that left the block and draws
			// it on cells that joined.
			BlockSelector.InvalidateBlockCells(oldBlock);
			BlockSelector.InvalidateBlockCells(newBlock);
		}

		public void ClearHighlightBlock()
		{
			if (mHighlightBlock != null)
			{
				// Clear runs while the handler is still attached, so any SizeChanged it raises
				// still repaints the old cells.
				mHighlightBlock.Clear();
				mHighlightBlock.SizeChanged -= mHighlightBlock_SizeChanged;
				mHighlightBlock = null;
			}
		}

		/// <summary>
		/// Runs for each painted cell. X1 and X2 are visible column indexes and Y1 and Y2 are row
		/// handles. Edges are drawn only when, as stored, X1 &lt;= X2 and Y1 &lt;= Y2.
		/// </summary>
		public void HandleBlockSelectDrawing(GridViewDrawArgs e, GridCellInfo cell)
		{
			if (mHighlightBlock != null)
			{
				// A cell that lies on no boundary row or column of the block is rejected quickly.
				if (cell.RowHandle == mHighlightBlock.Y1 || cell.RowHandle == mHighlightBlock.Y2 || cell.Column.VisibleIndex == mHighlightBlock.X1 || cell.Column.VisibleIndex == mHighlightBlock.X2)
				{
					var l_iColumnIndex = cell.Column.VisibleIndex;
					var l_iRowHandle = cell.RowHandle;
					Pen pen;
					// Both pens are built together, so the selection pen exists whenever the first
					// one does.
					if (mHighlightPen == null)
					{
						HatchBrush brush = new HatchBrush(HatchStyle.Percent50, Color.DarkGray);
						mHighlightPen = new Pen(brush, 2);
						HatchBrush brush2 = new HatchBrush(HatchStyle.Percent50, Color.White);
						mHighlightSelectionPen = new Pen(brush2, 2);
					}
					pen = mHighlightPen;
					var l_Color = cell.Appearance.BackColor;
					// A dark background switches to the white hatch: back colour (200, 100, 200)
					// has G below 145 and gets white, while (200, 200, 200) keeps dark gray.
					if (l_Color.R < 145 || l_Color.G < 145 || l_Color.B < 145) pen = mHighlightSelectionPen;
					// With X1=1, X2=3, Y1=5, Y2=7, the cell at column 1, row 5 gets its top and
					// left edges, and the cell at column 2, row 6 gets none.
					if (l_iRowHandle == mHighlightBlock.Y1 && l_iColumnIndex >= mHighlightBlock.X1 && l_iColumnIndex <= mHighlightBlock.X2)
						e.Graphics.DrawLine(pen, cell.Bounds.Left, cell.Bounds.Top, cell.Bounds.Right, cell.Bounds.Top);
					if (l_iRowHandle == mHighlightBlock.Y2 && l_iColumnIndex >= mHighlightBlock.X1 && l_iColumnIndex <= mHighlightBlock.X2)
						e.Graphics.DrawLine(pen, cell.Bounds.Left, cell.Bounds.Bottom, cell.Bounds.Right, cell.Bounds.Bottom);
					if (l_iColumnIndex == mHighlightBlock.X1 && l_iRowHandle >= mHighlightBlock.Y1 && l_iRowHandle <= mHighlightBlock.Y2)
						e.Graphics.DrawLine(pen, cell.Bounds.Left, cell.Bounds.Top, cell.Bounds.Left, cell.Bounds.Bottom);
					if (l_iColumnIndex == mHighlightBlock.X2 && l_iRowHandle >= mHighlightBlock.Y1 && l_iRowHandle <= mHighlightBlock.Y2)
						e.Graphics.DrawLine(pen, cell.Bounds.Right, cell.Bounds.Top, cell.Bounds.Right, cell.Bounds.Bottom);
				}
			}
		}

		public event PostDrawRowCellEventHandler PostDrawRowCell
		{
			// Handlers are kept in the Events list under a key field so that Assign can copy them.
			add {Events.AddHandler(mPostDrawRowCell, value);}
			remove {Events.RemoveHandler(mPostDrawRowCell, value);}
		}

		internal void OnPostDrawRowCell(GridViewDrawArgs drawArgs, GridCellInfo cell)
		{
			var eh = (PostDrawRowCellEventHandler)Events[mPostDrawRowCell];
			// Arguments are built only when a handler exists.
			if (eh != null) eh(this, new PostDrawRowCellEventArgs(drawArgs, cell));
		}

		public bool VScrollVisible
		{
			// A null ScrollInfo reads as no scroll bar.
			get {return ScrollInfo != null && ScrollInfo.VScrollVisible;}
		}

		public bool HScrollVisible
		{
			get {return ScrollInfo != null && ScrollInfo.HScrollVisible;}
		}

		public int VScrollPosition
		{
			// A hidden bar reads as position 0, and assigning to it is ignored.
			get {return VScrollVisible ? ScrollInfo.VScrollPosition : 0;}
			set {if (VScrollVisible) ScrollInfo.VScroll.Value = value;}
		}

		public int HScrollPosition
		{
			get {return HScrollVisible ? ScrollInfo.HScrollPosition : 0;}
			set {if (HScrollVisible) ScrollInfo.HScroll.Value = value;}
		}

		internal bool IsOverlapScrollBar {get {return ScrollInfo.IsOverlapScrollBar;}}

		private void HandleVScroll_Scroll(object sender, ScrollEventArgs e)
		{
			// Any use of the vertical bar stops the grid control's scroll timer if it is running.
			if (GridControlEx.mScrollTimer != null && GridControlEx.mScrollTimer.Enabled)
			{
				GridControlEx.mScrollTimer.Stop();
				GridControlEx.mScrollTimer.Enabled = false;
			}
		}

		public void SetTopRowIndex2(int value)
		{
			// With RowCount 10, 15 becomes 9 and -3 becomes 0; with RowCount 0, 5 becomes -1 and
			// the next line lifts it to 0.
			if (value > 0 && value >= RowCount) value = RowCount - 1;
			if (value < 0) value = 0;
			// If the top row does not change, InternalSetTopRowIndex is not called.
			if (value == TopRowIndex) return;
			InternalSetTopRowIndex(value);
		}

		/// <summary>
		/// Unlike the panel height methods, this casts directly, so it requires a GridViewInfoEx.
		/// </summary>
		public int ActualColumnPanelRowHeight {get {return ((GridViewInfoEx)ViewInfo).CalcMinColumnRowHeightInternal(ColumnPanelRowHeight);}}

		internal GridViewInfo InternalViewInfo {get {return ViewInfo;}}

		/// <summary>
		/// Decides the selection after a keyboard or mouse move of the focused row; single-select
		/// and checkbox multi-select leave the selection untouched.
		/// </summary>
		protected override void DoAfterMoveFocusedRow(KeyEventArgs e, int prevFocusedHandle, GridColumn prevFocusedColumn, BaseHitInfo hitInfo, bool allowCells)
		{
			SynchronizeFocusedRow();
			if (!IsMultiSelect || OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect) return;
			if (!CheckAllowChangeSelectionOnNavigation(e)) return;
			var shift = e.Shift;
			var control = e.Control;
			// Home and End never extend or toggle the selection, even with Shift or Ctrl held.
			if (e.KeyCode == Keys.Home || e.KeyCode == Keys.End) shift = control = false;
			// int.MinValue marks "no anchor", so any move without Shift resets the range start.
			if (!shift) SelectionAnchorRowHandle = int.MinValue;
			if (e.KeyCode == Keys.RButton) shift = false;
			if (FocusedRowHandle != prevFocusedHandle)
			{
				if (shift && e.KeyCode != Keys.Tab && e.KeyCode != Keys.Left)
				{
					// The first Shift move anchors the range at the row and column focused before
					// the move.
					if (SelectionAnchorRowHandle == int.MinValue) SetSelectionAnchor(prevFocusedHandle, prevFocusedColumn);
					try
					{
						lockSelectionInvalidate = true;
						SelectAnchorRangeCore(control, allowCells);
					}
					finally
					{
						// The flag is reset in finally so a failing range selection cannot leave
						// it set.
						lockSelectionInvalidate = false;
					}
					return;
				}
			}
			if (control)
			{
				// Ctrl toggles the selection only for mouse moves (key code 0 or LButton); Ctrl
				// with a keyboard move leaves the selection as it is.
				if (e.KeyCode == 0 || e.KeyCode == Keys.LButton) InvertFocusedRowSelectionCore(hitInfo);
				return;
			}
			if (FocusedRowHandle == prevFocusedHandle)
			{
				var isSelected = SelectedRowsCount > 0;
				DoAfterMoveFocusedRowColumn(e.KeyCode, prevFocusedHandle, prevFocusedColumn);
				// A column-only move keeps an existing selection unless it came from a key code of
				// 0.
				if (isSelected && e.KeyCode != 0) return;
			}
			if (e.KeyCode == Keys.LButton || e.KeyCode == Keys.RButton)
			{
				// Clicking a row that is already selected keeps the multi-row selection.
				if (IsFocusedRowSelectedCore()) return;
			}
			SelectFocusedRowCore();
		}

		private void HandleShowGridMenu(object sender, PopupMenuShowingEventArgs e)
		{
			if (e.Menu is GridViewColumnMenu columnMenu)
			{
				// When the view is bound, the option is on and the control's context menu has any
				// visible item, the grid's column menu is suppressed.
				if (null != DataSource && GridControlEx.UseRegularContextMenuInColumn)
				{
					if (GridControlEx.ContextMenuStrip.Items.OfType<ToolStripItem>().Any(i => ToolStripItemExtensions.IsVisible(i)))
					{
						e.Allow = false; return;
					}
				}
				// The condition reduces to "bound, or not a detail view".
				if (null != DataSource || (null == DataSource && !IsDetailView)) GridControlEx.InitColumnMenu(columnMenu);
			}
			else if (e.Menu is GridViewGroupPanelMenu groupPanelMenu)
			{
				// In the group panel menu, the item tagged MenuGroupPanelClearGrouping is hidden.
				var DisableMultipleGroupColumnMenuItem = ((DXSubMenuItem)e.Menu).Items
					.Where(m => m.Tag != null && m.Tag.Equals(GridStringId.MenuGroupPanelClearGrouping)).FirstOrDefault();
				if (DisableMultipleGroupColumnMenuItem != null) DisableMultipleGroupColumnMenuItem.Visible = false;
			}
		}

		private void GridViewEx_GridMenuItemClick(object sender, GridMenuItemClickEventArgs e)
		{
			// Marking the click handled keeps the grid's own ungrouping from running after
			// ClearGroupingEx.
			if (e.DXMenuItem != null && e.DXMenuItem.Tag is GridStringId && (GridStringId)e.DXMenuItem.Tag == GridStringId.MenuColumnClearGrouping)
			{
				ClearGroupingEx();
				e.Handled = true;
			}
		}

		private void ClearGroupingEx()
		{
			// Group summary sorting is cleared before the columns are ungrouped.
			this.GroupSummarySortInfo.Clear();
			var groupedColumns = new ArrayList();
			foreach (GridColumn column in Columns)
			{
				// A GroupIndex of -1 means the column is not grouped.
				if (column.GroupIndex != -1) groupedColumns.Add(column);
			}
			groupedColumns.Sort(new GroupedColumnsSorter());
			foreach (GridColumn column in groupedColumns)
			{
				// Each column gets its own begin/end data update, so the data refreshes once per
				// ungrouped column.
				BeginDataUpdate();
				try
				{
					column.UnGroup();
					// Any ungrouped column that is hidden is made visible.
					if (!column.Visible) column.Visible = true;
				}
				finally
				{
					EndDataUpdateCore(true);
				}
			}
		}

		public event CustomDisplayTextGroupRowEventHandler CustomDisplayTextGroupRow
		{
			add {Events.AddHandler(mCustomDisplayTextGroupRow, value);}
			remove {Events.RemoveHandler(mCustomDisplayTextGroupRow, value);}
		}

		public event DomainSpecificRowIdentifierRequestHandler DomainSpecificRowIdentifierRequested
		{
			add {Events.AddHandler(mDomainSpecificRowIdentifierRequestKey, value);}
			remove {Events.RemoveHandler(mDomainSpecificRowIdentifierRequestKey, value);}
		}

		public event ValidateRowEventHandler ValidateRowEx
		{
			add {Events.AddHandler(mValidateRowEx, value);}
			remove {Events.RemoveHandler(mValidateRowEx, value);}
		}

		public event CellValueChangedExHandler CellValueChangedEx
		{
			add {Events.AddHandler(mCellValueChangedEx, value);}
			remove {Events.RemoveHandler(mCellValueChangedEx, value);}
		}

		public event EventHandler ColumnPanelRowHeightChanged
		{
			add {Events.AddHandler(mColumnPanelRowHeightChanged, value);}
			remove {Events.RemoveHandler(mColumnPanelRowHeightChanged, value);}
		}

		public event EventHandler AfterBestFitColumns
		{
			add {Events.AddHandler(mAfterBestFitColumns, value);}
			remove {Events.RemoveHandler(mAfterBestFitColumns, value);}
		}

		public event GetFilterPopupValuesEventHandler OnGetFilterPopupValues
		{
			add {Events.AddHandler(mOnGetFilterPopupValues, value);}
			remove {Events.RemoveHandler(mOnGetFilterPopupValues, value);}
		}

		public event BoolGridColumnHandler OnCanGroupColumn
		{
			add {Events.AddHandler(mOnCanGroupColumn, value);}
			remove {Events.RemoveHandler(mOnCanGroupColumn, value);}
		}

		public event GroupLevelStyleExEventHandler GroupLevelStyleEx
		{
			add {Events.AddHandler(mGroupLevelStyleEx, value);}
			remove {Events.RemoveHandler(mGroupLevelStyleEx, value);}
		}

		public event MultiLevelGroupColumnEventHandler MultiLevelGroupColumn
		{
			add {Events.AddHandler(mMultiLevelGroupColumn, value);}
			remove {Events.RemoveHandler(mMultiLevelGroupColumn, value);}
		}

		public event UnboundDataEventHandler UnboundData
		{
			add {Events.AddHandler(mUnboundData, value);}
			remove {Events.RemoveHandler(mUnboundData, value);}
		}

		public event CellIndentEventHandler CellIndent
		{
			add {Events.AddHandler(mCellIndent, value);}
			remove {Events.RemoveHandler(mCellIndent, value);}
		}
		public event CanSyncColumnEventHandler CanSyncColumn
		{
			add {Events.AddHandler(mCanSyncColumn, value);}
			remove {Events.RemoveHandler(mCanSyncColumn, value);}
		}
		public event CustomInsertColumnAtEventHandler CustomInsertColumnAt
		{
			add {Events.AddHandler(mCustomInsertColumnAt, value);}
			remove {Events.RemoveHandler(mCustomInsertColumnAt, value);}
		}

		public event CustomSummaryValueEventHandler CustomSummaryValue
		{
			add {Events.AddHandler(mCustomSummaryValue, value);}
			remove {Events.RemoveHandler(mCustomSummaryValue, value);}
		}

		/// <summary>
		/// Copies settings from another view inside BeginUpdate/EndUpdate. With copyEvents and a
		/// GridViewEx source, ten of the extra events are appended to any handlers already present.
		/// OnGetFilterPopupValues, OnCanGroupColumn, GroupLevelStyleEx, MultiLevelGroupColumn,
		/// UnboundData and CustomSummaryValue are not copied.
		/// </summary>
		public override void Assign(BaseView v, bool copyEvents)
		{
			if (v == null) return;
			BeginUpdate();
			try
			{
				base.Assign(v, copyEvents);
				var gv = v as GridViewEx;
				if (gv != null)
				{
					if (copyEvents)
					{
						Events.AddHandler(mCustomDisplayTextGroupRow, gv.Events[mCustomDisplayTextGroupRow]);
						Events.AddHandler(mValidateRowEx, gv.Events[mValidateRowEx]);
						Events.AddHandler(mCellValueChangedEx, gv.Events[mCellValueChangedEx]);
						Events.AddHandler(mColumnPanelRowHeightChanged, gv.Events[mColumnPanelRowHeightChanged]);
						Events.AddHandler(mAfterBestFitColumns, gv.Events[mAfterBestFitColumns]);
						Events.AddHandler(mPostDrawRowCell, gv.Events[mPostDrawRowCell]);
						Events.AddHandler(mDomainSpecificRowIdentifierRequestKey, gv.Events[mDomainSpecificRowIdentifierRequestKey]);
						Events.AddHandler(mCellIndent, gv.Events[mCellIndent]);
						Events.AddHandler(mCanSyncColumn, gv.Events[mCanSyncColumn]);
						Events.AddHandler(mCustomInsertColumnAt, gv.Events[mCustomInsertColumnAt]);
					}
				}
			}
			finally
			{
				EndUpdate();
			}
		}

		protected internal virtual void RaiseCustomDisplayTextGroupRow(CustomDisplayTextGroupRowEventArgs e)
		{
			var eh = (CustomDisplayTextGroupRowEventHandler)Events[mCustomDisplayTextGroupRow];
			if (eh != null) eh(this, e);
		}

		protected internal virtual RowValidationResult RaiseValidateRowEx(int rowHandle)
		{
			var eh = (ValidateRowEventHandler)Events[mValidateRowEx];
			// No handler gives null; with several handlers, only the last one's result is
			// returned.
			return eh == null ? null : eh(this, rowHandle);
		}

		protected internal virtual DomainSpecificRowIdentifierResult RaiseDomainSpecificRowIdentifierRequest(object obj)
		{
			var eh = (DomainSpecificRowIdentifierRequestHandler)Events[mDomainSpecificRowIdentifierRequestKey];
			// Gives null when nothing is subscribed.
			return eh?.Invoke(obj);
		}

		protected internal virtual void RaiseCellValueChangedEx(CellValueChangedExEventArgs e)
		{
			var eh = (CellValueChangedExHandler)Events[mCellValueChangedEx];
			if (eh != null) eh(this, e);
		}

		protected internal virtual void RaiseColumnPanelRowHeightChanged(EventArgs e)
		{
			var eh = (EventHandler)Events[mColumnPanelRowHeightChanged];
			if (eh != null) eh(this, e);
		}

		protected internal virtual void RaiseAfterBestFitColumns(EventArgs e)
		{
			var eh = (EventHandler)Events[mAfterBestFitColumns];
			if (eh != null) eh(this, e);
		}

		/// <summary>
		/// The handler wins when it returns non-null; otherwise a business object source or a
		/// DataView supplies the values, and any other source leaves them null.
		/// </summary>
		protected internal virtual object[] RaiseOnGetFilterPopupValues(GridColumn column, OperationCompleted completed)
		{
			object[] values = null;
			var eh = (GetFilterPopupValuesEventHandler)Events[mOnGetFilterPopupValues];
			if (eh != null)
			{
				values = eh(this, column);
			}

			if (values == null)
			{
				if (DataSource is IBusinessObjectDataSource retrieve)
				{
					values = retrieve.GetFilterableColumnValues(column.FieldName);
				}
				else if (DataSource is DataView dv)
				{
					// A fresh view over the same table is sorted by the column and filtered by the
					// active criteria minus this column's own condition, so the popup lists the
					// values reachable under the other filters.
					using (var dv2 = new DataView(dv.Table))
					{
						dv2.Sort = column.FieldName + " ASC";
						var filter = CriteriaPatcher.Remove(ActiveFilterCriteria, column.FieldName);
						try
						{
							dv2.RowFilter = CriteriaToWhereClauseHelper.GetDataSetWhere(filter);
						}
						catch (Exception ex)
						{
							// If the criteria cannot be translated, the error is logged and the
							// copy stays unfiltered, so every table value is listed.
							LogManager.Log(Level.Error, $"Error translating the following DevExpress filter to a DataView Row Filter. {filter}");
							LogManager.Log(Level.Error, ex.Message);
						}
						values = dv2.OfType<DataRowView>().Select(row => row[column.FieldName]).Distinct().ToArray();
						// After Distinct, at most one DBNull remains, so replacing the first one
						// with null and stopping is enough.
						for (var i = 0; i <= values.Count() - 1; i++)
						{
							if (values[i] == DBNull.Value)
							{
								values[i] = null; break;
							}
						}
					}
				}
			}

			// Nullable types are unwrapped, so an int? column is handled like int.
			var type = Nullable.GetUnderlyingType(column.ColumnType) ?? column.ColumnType;
			if (type == typeof(DateTime))
			{
				// TimeSpans are trimmed to seconds in PopulateViewInfoColumns. Match that here.
				values = values?.Select(ob => ob is DateTime dt ? dt.TrimToSeconds() : ob).Distinct().OrderBy(val => val).ToArray();
			}
			else if (Condition.IsNumericType(type) || type.IsAssignableFrom(typeof(bool)))
			{
				// IsAssignableFrom(typeof(bool)) also holds for object and for interfaces that
				// bool implements, so such columns lose their null entry as well.
				if (values != null && values.Contains(null))
				{
					values = values.Where(ob => ob != null).ToArray();
				}
			}
			return values;
		}

		protected override void RestoreLayoutCore(XtraSerializer serializer, object path, OptionsLayoutBase options)
		{
			// The editor is closed and the details collapsed before any layout is applied.
			CloseEditor();
			CollapseAllDetails();
			// Only streams that GridLayout recognises use its reader; everything else goes to the
			// DevExpress serializer.
			if (path is System.IO.Stream stream && GridLayout.IsGridLayout(stream, out var versionReadFromFile))
			{
				GridLayout.RestoreFromStream(this, stream);
			}
			else
			{
				base.RestoreLayoutCore(serializer, path, options);
			}
		}

		protected override void SaveLayoutCore(XtraSerializer serializer, object path, OptionsLayoutBase options)
		{
			// Every stream is written in GridLayout's format, and non-stream targets use the base
			// serializer.
			if (path is System.IO.Stream stream)
			{
				GridLayout.SaveToStream(this, stream);
			}
			else
			{
				base.SaveLayoutCore(serializer, path, options);
			}
		}

		internal void SetDetailViewVisibleRowCount()
		{
			// The unlimited setting uses AutomaticSearchRowCountThreshold as the detail row count;
			// otherwise the configured count applies.
			DetailViewVisibleRowCount = GridControlEx.UnlimitedDetailViewRowCount ? AutomaticSearchRowCountThreshold : AppConfiguration.Instance.DetailViewRowCount;
		}

		/// <summary>
		/// Reads GridHitInfo's FooterCell property, public or not, through reflection and caches
		/// the PropertyInfo. A null hit info, or a property that is not found, gives null, and in
		/// the second case the lookup repeats on the next call.
		/// </summary>
		private DevExpress.XtraGrid.Drawing.GridFooterCellInfoArgs GetFooterCell(GridHitInfo ht)
		{
			if (ht != null)
			{
				if (mFooterCellProperty == null)
				{
					mFooterCellProperty = typeof(GridHitInfo).GetProperty("FooterCell", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				}
				if (mFooterCellProperty != null) return (DevExpress.XtraGrid.Drawing.GridFooterCellInfoArgs)mFooterCellProperty.GetValue(ht, null);
			}
			return null;
		}
	}
}

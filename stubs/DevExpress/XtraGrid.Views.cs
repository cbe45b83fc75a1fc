// Stand-in for DevExpress.XtraGrid.Views.Base and DevExpress.XtraGrid.Views.Grid (DevExpress WinForms):
// the views of a grid. A column view reads its rows through its data controller; the grid view adds
// the focused row and column, the selection, sorting by columns, filtering by criteria (the columns'
// filters and the find text together make ActiveFilterCriteria), summaries, cell display texts and
// styles through its events, popup menus, and layouts saved to and restored from XML. Detail (master-
// detail) views are shown by the grid (XtraGrid.Details.cs); group rows are not built, their members exist
// so the program's overrides compile and run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Data.Details;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
	public enum ScrollVisibility { Auto, Always, Never }

	public enum ShowFilterPanelMode { Default, ShowAlways, Never }

	public enum SynchronizationMode { None, Full, Data, Visual }

	[Flags]
	public enum GridRowCellState { Default = 0, Focused = 1, Selected = 2, FocusedCell = 4, GridFocused = 8, Dirty = 16, FocusedAndGridFocused = Focused | GridFocused }

	public class CustomColumnDisplayTextEventArgs : EventArgs
	{
		public CustomColumnDisplayTextEventArgs(int groupRowHandle, GridColumn column, object value, string displayText, int listSourceRowIndex)
		{
			GroupRowHandle = groupRowHandle;
			Column = column;
			Value = value;
			DisplayText = displayText;
			ListSourceRowIndex = listSourceRowIndex;
		}

		public int GroupRowHandle { get; }
		public GridColumn Column { get; }
		public object Value { get; }
		public string DisplayText { get; set; }
		public int ListSourceRowIndex { get; }
		public bool IsForGroupRow => GroupRowHandle < 0 && GroupRowHandle != DataControllerBase.InvalidRow;
	}

	public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

	public class FocusedRowChangedEventArgs : EventArgs
	{
		public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
		{
			PrevFocusedRowHandle = prevFocusedRowHandle;
			FocusedRowHandle = focusedRowHandle;
		}

		public int PrevFocusedRowHandle { get; }
		public int FocusedRowHandle { get; }
	}

	public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

	public class FocusedColumnChangedEventArgs : EventArgs
	{
		public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn)
		{
			PrevFocusedColumn = prevFocusedColumn;
			FocusedColumn = focusedColumn;
		}

		public GridColumn PrevFocusedColumn { get; }
		public GridColumn FocusedColumn { get; }
	}

	public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

	public class CellValueChangedEventArgs : EventArgs
	{
		public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
		{
			RowHandle = rowHandle;
			Column = column;
			Value = value;
		}

		public int RowHandle { get; }
		public GridColumn Column { get; }
		public object Value { get; }
	}

	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

	public class RowObjectEventArgs : EventArgs
	{
		public RowObjectEventArgs(int rowHandle, object row)
		{
			RowHandle = rowHandle;
			Row = row;
		}

		public int RowHandle { get; }
		public object Row { get; }
	}

	public class ValidateRowEventArgs : RowObjectEventArgs
	{
		public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row)
		{
		}

		public bool Valid { get; set; } = true;
		public string ErrorText { get; set; }
	}

	public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

	public class InitNewRowEventArgs : EventArgs
	{
		public InitNewRowEventArgs(int rowHandle)
		{
			RowHandle = rowHandle;
		}

		public int RowHandle { get; }
	}

	public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

	public class RowCellCustomDrawEventArgs : EventArgs
	{
		public RowCellCustomDrawEventArgs(GraphicsCache cache, int rowHandle, GridColumn column, Grid.ViewInfo.GridCellInfo cell, AppearanceObject appearance)
		{
			Cache = cache;
			RowHandle = rowHandle;
			Column = column;
			Cell = cell;
			Appearance = appearance;
		}

		public GraphicsCache Cache { get; }
		public Graphics Graphics => Cache?.Graphics;
		public int RowHandle { get; }
		public GridColumn Column { get; }
		public Grid.ViewInfo.GridCellInfo Cell { get; }
		public AppearanceObject Appearance { get; }
		public Rectangle Bounds { get; set; }
		public string DisplayText { get; set; }
		public object CellValue { get; set; }
		public bool Handled { get; set; }
		/// <summary>
		/// The body is empty in this stub, so a handler that calls this and then sets Handled gets
		/// no cell drawn; in DevExpress it paints the cell the default way.
		/// </summary>
		public void DefaultDraw()
		{
		}
	}

	public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

	public class DragObjectDropEventArgs : EventArgs
	{
		public DragObjectDropEventArgs(object dragObject, bool canceled)
		{
			DragObject = dragObject;
			Canceled = canceled;
		}

		public object DragObject { get; }
		public bool Canceled { get; }
	}

	public class FilterControlEventArgs : EventArgs
	{
		public FilterControlEventArgs(FilterControl filterControl, Form filterEditorForm)
		{
			FilterControl = filterControl;
			FilterEditorForm = filterEditorForm;
		}

		public FilterControl FilterControl { get; }
		public FilterControl FilterEditor => FilterControl;
		public Form FilterEditorForm { get; }
		public bool ShowFilterEditor { get; set; } = true;
	}

	public delegate void FilterControlEventHandler(object sender, FilterControlEventArgs e);

	public class BaseViewPainter
	{
		public BaseViewPainter(BaseView view)
		{
			View = view;
		}

		public BaseView View { get; }
	}

	public class PrintInfoArgs
	{
		public BaseView View { get; set; }
	}

	public class BaseViewPrintInfo
	{
		public BaseViewPrintInfo(PrintInfoArgs args)
		{
			Args = args;
		}

		public PrintInfoArgs Args { get; }
		public BaseView View => Args?.View;
	}

	public class ViewPrintOptionsBase : BaseOptions
	{
		public bool PrintHeader { get; set; } = true;
		public bool PrintFooter { get; set; } = true;
		public bool PrintDetails { get; set; }
		public bool ExpandAllDetails { get; set; }
		public bool AutoWidth { get; set; } = true;
		public bool EnableAppearanceEvenRow { get; set; }
		public bool UsePrintStyles { get; set; }
		public bool PrintSelectedRowsOnly { get; set; }
		public bool PrintGroupFooter { get; set; } = true;
		public bool PrintFilterInfo { get; set; }
	}

	/// <summary>A view of a grid: its grid, its data and its data controller, its layout.</summary>
	public class BaseView : Component, ISupportInitialize, DevExpress.Skins.ISkinProvider
	{
		string DevExpress.Skins.ISkinProvider.SkinName => "Default";

		private GridControl mGridControl;
		private BaseGridController mDataController;
		private int mLockUpdate;
		private bool mIsInitializing;

		public BaseView()
		{
		}

		public GridControl GridControl => mGridControl;
		public string Name { get; set; }
		public object Tag { get; set; }
		public bool IsLoading => mIsInitializing;
		public bool IsInitialized { get; private set; } = true;
		public bool IsDisposing { get; private set; }
		public bool IsLockUpdate => mLockUpdate > 0;
		public bool IsDetailView => ParentView != null;
		public BaseView ParentView { get; internal set; }
		public BaseView SourceView { get; internal set; }
		public int SourceRowHandle { get; internal set; } = DataControllerBase.InvalidRow;
		public int DetailLevel => ParentView == null ? 0 : ParentView.DetailLevel + 1;
		/// <summary>
		/// Always false in this stub; DevExpress returns true while the view is being printed or
		/// exported.
		/// </summary>
		public bool IsPrinting => false;
		public bool IsEditing => ActiveEditor != null;
		public virtual BaseEdit ActiveEditor => null;
		public bool SynchronizeClones { get; set; } = true;
		public virtual string ViewCaption { get; set; }
		protected virtual string ViewName => "BaseView";
		public ViewPrintOptionsBase OptionsPrint { get; } = new ViewPrintOptionsBase();
		public OptionsLayoutBase OptionsLayout { get; } = new OptionsLayoutGrid();
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public bool IsVisible => mGridControl?.Visible ?? false;
		public bool IsFocusedView => mGridControl != null && mGridControl.FocusedView == this;

		public ViewInfo.BaseHitInfo CalcHitInfo(Point pt) => CalcHitInfoCore(pt);
		protected virtual ViewInfo.BaseHitInfo CalcHitInfoCore(Point pt) => new ViewInfo.BaseHitInfo { HitPoint = pt };
		public virtual void CloseEditor()
		{
		}

		public BaseGridController DataController
		{
			get
			{
				if (mDataController == null) SetupDataController();
				return mDataController;
			}
		}

		/// <summary>The bound data: the data source of the data controller.</summary>
		public object DataSource => DataController.DataSource;

		protected virtual BaseGridController CreateDataController() => new CurrencyDataController();

		/// <summary>Creates the data controller and lets it tell this view of every change of rows.</summary>
		protected virtual void SetupDataController()
		{
			if (mDataController != null) return;
			mDataController = CreateDataController();
			mDataController.DataClient = this;
			mDataController.ListChanged += (s, e) => OnDataChanged();
			mDataController.SelectionChanged += (s, e) => OnDataControllerSelectionChanged(e);
			if (mDataController is CurrencyDataController)
			{
				((CurrencyDataController)mDataController).CurrentRowChanged += (s, e) => OnCurrentRowChanged();
			}
			mDataController.CustomSummary += (s, e) => RaiseCustomSummary(e);
		}

		internal void SetGridControl(GridControl grid)
		{
			mGridControl = grid;
		}

		internal virtual void SetDataSource(BindingContext context, object dataSource, string dataMember)
		{
			DataController.SetDataSource(context, dataSource, dataMember);
		}

		protected virtual void OnDataChanged()
		{
			if (mLockUpdate == 0) mGridControl?.RefreshDisplay();
		}

		protected virtual void OnCurrentRowChanged()
		{
		}

		protected virtual void OnDataControllerSelectionChanged(SelectionChangedEventArgs e)
		{
		}

		protected virtual void RaiseCustomSummary(CustomSummaryEventArgs e)
		{
		}

		public virtual void BeginUpdate() => mLockUpdate++;

		public virtual void EndUpdate() => EndUpdateCore(true);

		protected virtual void EndUpdateCore(bool synchronized)
		{
			if (mLockUpdate > 0 && --mLockUpdate == 0) LayoutChanged();
		}

		public void CancelUpdate()
		{
			if (mLockUpdate > 0) mLockUpdate--;
		}

		public virtual void BeginInit()
		{
			mIsInitializing = true;
			IsInitialized = false;
		}

		public virtual void EndInit()
		{
			mIsInitializing = false;
			IsInitialized = true;
			LayoutChanged();
		}

		public void BeginDataUpdate() => DataController.BeginUpdate();

		public void EndDataUpdate() => EndDataUpdateCore(false);

		protected virtual void EndDataUpdateCore(bool sortOnly) => DataController.EndUpdate();

		public void BeginSort() => BeginDataUpdate();

		public void EndSort() => EndDataUpdateCore(true);

		/// <summary>Shows the view again.</summary>
		public virtual void LayoutChanged()
		{
			if (mLockUpdate == 0 && !mIsInitializing) mGridControl?.RefreshDisplay();
		}

		public void Invalidate() => mGridControl?.Invalidate(true);

		public void Focus() => mGridControl?.Focus();

		public virtual void Assign(BaseView v, bool copyEvents)
		{
			if (v == null) return;
			Name = v.Name;
			SynchronizeClones = v.SynchronizeClones;
		}

		protected virtual void OnOptionChanged(object sender, BaseOptionChangedEventArgs e)
		{
			LayoutChanged();
		}

		protected void HookOptions(BaseOptions options)
		{
			options.Changed += (s, e) => OnOptionChanged(s, e);
		}

		protected virtual void OnViewPropertiesChanged(SynchronizationMode mode)
		{
		}

		#region Layout

		public void SaveLayoutToStream(Stream stream) => SaveLayoutToStream(stream, OptionsLayoutBase.FullLayout);
		public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options) => SaveLayoutCore(new XmlXtraSerializer(), stream, options);
		public void SaveLayoutToXml(string xmlFile) => SaveLayoutCore(new XmlXtraSerializer(), xmlFile, OptionsLayoutBase.FullLayout);
		public void RestoreLayoutFromStream(Stream stream) => RestoreLayoutFromStream(stream, OptionsLayoutBase.FullLayout);
		public void RestoreLayoutFromStream(Stream stream, OptionsLayoutBase options) => RestoreLayoutCore(new XmlXtraSerializer(), stream, options);
		public void RestoreLayoutFromXml(string xmlFile) => RestoreLayoutCore(new XmlXtraSerializer(), xmlFile, OptionsLayoutBase.FullLayout);

		/// <summary>Writes the layout as XML to the stream or file named by path.</summary>
		protected virtual void SaveLayoutCore(XtraSerializer serializer, object path, OptionsLayoutBase options)
		{
			// This stub ignores the serializer and the options and always writes the same set of
			// column attributes. DevExpress writes through the XtraSerializer and stores only what
			// the OptionsLayoutBase allows.
			var document = new XmlDocument();
			var root = document.CreateElement("XtraSerializer");
			root.SetAttribute("application", "View");
			root.SetAttribute("version", "1");
			document.AppendChild(root);
			WriteLayout(root);
			if (path is Stream) document.Save((Stream)path);
			else document.Save((string)path);
		}

		/// <summary>Reads a layout written by <see cref="SaveLayoutCore"/>.</summary>
		protected virtual void RestoreLayoutCore(XtraSerializer serializer, object path, OptionsLayoutBase options)
		{
			// This stub ignores the serializer and the options, as SaveLayoutCore does. DevExpress
			// restores only the parts the OptionsLayoutBase allows.
			var document = new XmlDocument();
			if (path is Stream) document.Load((Stream)path);
			else document.Load((string)path);
			if (document.DocumentElement == null) return;
			BeginUpdate();
			try
			{
				ReadLayout(document.DocumentElement);
			}
			finally
			{
				EndUpdate();
			}
		}

		internal virtual void WriteLayout(XmlElement root)
		{
		}

		internal virtual void ReadLayout(XmlElement root)
		{
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				IsDisposing = true;
				mDataController?.Dispose();
				mGridControl?.Views.Remove(this);
			}
			base.Dispose(disposing);
		}
	}

	/// <summary>A view with columns: cell values and texts, the focused row, the selection and the filter.</summary>
	public partial class ColumnView : BaseView
	{
		private CriteriaOperator mActiveFilterCriteria;
		private CriteriaOperator mNonColumnFilterCriteria;
		private bool mActiveFilterEnabled = true;
		private string mFindFilterText = string.Empty;
		private int mFocusedRowHandle = DataControllerBase.InvalidRow;
		private object mFocusedRow;
		private GridColumn mFocusedColumn;

		public ColumnView()
		{
			Columns = new GridColumnCollection(this);
			HookOptions(OptionsBehavior);
			HookOptions(OptionsSelection);
			HookOptions(OptionsFilter);
		}

		public GridColumnCollection Columns { get; }
		public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();
		public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
		public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
		public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
		public AppearanceObject AppearanceFocusedRow { get; } = new AppearanceObject();

		internal virtual GridColumn CreateColumn() => new GridColumn();

		#region Columns

		public GridColumnReadOnlyCollection VisibleColumns =>
			new GridColumnReadOnlyCollection(Columns.Where(c => c.Visible).OrderBy(c => c.Fixed == FixedStyle.Left ? 0 : c.Fixed == FixedStyle.Right ? 2 : 1).ThenBy(c => c.VisibleIndex));

		public GridColumnReadOnlyCollection SortedColumns =>
			new GridColumnReadOnlyCollection(Columns.Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex));

		public GridColumn GetVisibleColumn(int index)
		{
			var visible = VisibleColumns;
			return index >= 0 && index < visible.Count ? visible[index] : null;
		}

		/// <summary>Adds a column for each field of the data that has none.</summary>
		public virtual void PopulateColumns()
		{
			BeginUpdate();
			try
			{
				foreach (var info in DataController.Columns)
				{
					if (Columns.ColumnByFieldName(info.Name) != null) continue;
					var column = CreateColumn();
					column.FieldName = info.Name;
					column.Visible = info.PropertyDescriptor.IsBrowsable;
					Columns.Add(column);
				}
			}
			finally
			{
				EndUpdate();
			}
		}

		internal virtual void OnColumnAdded(GridColumn column)
		{
			LayoutChanged();
		}

		internal virtual void OnColumnRemoved(GridColumn column)
		{
			if (mFocusedColumn == column) mFocusedColumn = null;
			LayoutChanged();
		}

		internal virtual void OnColumnChanged(GridColumn column) => LayoutChanged();

		internal virtual void OnColumnOptionChanged(GridColumn column) => LayoutChanged();

		internal virtual void OnColumnVisibleChanged(GridColumn column)
		{
			int index = column.Visible ? VisibleColumns.Count(c => c != column) : -1;
			SetColumnVisibleIndexInternal(column, index);
		}

		/// <summary>Puts the column at the visible position (negative hides it) and renumbers the others.</summary>
		internal void SetColumnVisibleIndexInternal(GridColumn column, int newValue) => SetColumnVisibleIndex(column, newValue);

		protected virtual void SetColumnVisibleIndex(GridColumn column, int newValue)
		{
			var order = Columns.Where(c => c.Visible && c != column).OrderBy(c => c.VisibleIndex).ToList();
			if (newValue >= 0)
			{
				order.Insert(Math.Min(newValue, order.Count), column);
			}
			else
			{
				column.SetVisibleIndexCore(-1);
			}
			for (int i = 0; i < order.Count; i++) order[i].SetVisibleIndexCore(i);
			OnColumnPositionChanged(column);
			LayoutChanged();
		}

		protected virtual void OnColumnPositionChanged(GridColumn column)
		{
		}

		internal void SetColumnWidthInternal(GridColumn column, int width) => SetColumnWidth(column, width, false);

		protected virtual void SetColumnWidth(GridColumn column, int newValue, bool force)
		{
			column.SetWidthCore(newValue);
			LayoutChanged();
		}

		public void ClearSorting()
		{
			BeginUpdate();
			try
			{
				foreach (var column in Columns) column.SortOrder = ColumnSortOrder.None;
			}
			finally
			{
				EndUpdate();
			}
		}

		/// <summary>Hands the columns' sort order to the data controller.</summary>
		internal virtual void OnColumnSortChanged(GridColumn column)
		{
			if (IsLockUpdate) return;
			ApplySorting();
		}

		internal void ApplySorting()
		{
			var sort = SortedColumns.Select(c => DataController.Columns[c.FieldName] is DataColumnInfo info
				? new Data.Helpers.DataColumnSortInfo(info, c.SortOrder, c.GroupInterval) : null).Where(s => s != null).ToArray();
			DataController.UpdateSortGroup(sort, 0, new Data.Helpers.SummarySortInfo[0]);
		}

		protected override void EndUpdateCore(bool synchronized)
		{
			bool wasLocked = IsLockUpdate;
			base.EndUpdateCore(synchronized);
			if (wasLocked && !IsLockUpdate && DataController.ListSource != null) ApplySorting();
		}

		#endregion

		#region Filter

		/// <summary>The filter of the view: the columns' filters and what names no single column.</summary>
		public CriteriaOperator ActiveFilterCriteria
		{
			get { return mActiveFilterCriteria; }
			set
			{
				mActiveFilterCriteria = value;
				AssignColumnFilters(value);
				ApplyColumnsFilter();
			}
		}

		/// <summary>The part of the active filter that is no column's filter.</summary>
		public CriteriaOperator NonColumnFilterCriteria => mNonColumnFilterCriteria;

		private sealed class PropertyCollector : Data.Filtering.Helpers.ClientCriteriaClonerBase
		{
			public readonly HashSet<string> Names = new HashSet<string>();

			public override CriteriaOperator Visit(OperandProperty theOperand)
			{
				Names.Add(theOperand.PropertyName);
				return base.Visit(theOperand);
			}
		}

		/// <summary>
		/// Splits the criteria into the columns' filters: each And'ed part that names one column goes
		/// to that column's filter; the other parts stay the view's non-column filter.
		/// </summary>
		private void AssignColumnFilters(CriteriaOperator criteria)
		{
			var parts = new List<CriteriaOperator>();
			if (criteria is GroupOperator && ((GroupOperator)criteria).OperatorType == GroupOperatorType.And) parts.AddRange(((GroupOperator)criteria).Operands);
			else if (!ReferenceEquals(criteria, null)) parts.Add(criteria);

			var byColumn = new Dictionary<GridColumn, List<CriteriaOperator>>();
			var rest = new List<CriteriaOperator>();
			foreach (var part in parts)
			{
				var collector = new PropertyCollector();
				collector.Process(part);
				GridColumn column = collector.Names.Count == 1 ? Columns.ColumnByFieldName(collector.Names.First()) : null;
				if (column == null)
				{
					rest.Add(part);
					continue;
				}
				if (!byColumn.TryGetValue(column, out var list)) byColumn[column] = list = new List<CriteriaOperator>();
				list.Add(part);
			}
			foreach (GridColumn column in Columns)
			{
				column.SetFilterInfoCore(byColumn.TryGetValue(column, out var list) ? new ColumnFilterInfo(CriteriaOperator.And(list.ToArray())) : ColumnFilterInfo.Empty);
			}
			mNonColumnFilterCriteria = CriteriaOperator.And(rest.ToArray());
		}

		public string ActiveFilterString
		{
			get { return CriteriaOperator.ToString(mActiveFilterCriteria) ?? string.Empty; }
			set { ActiveFilterCriteria = CriteriaOperator.Parse(value); }
		}

		public bool ActiveFilterEnabled
		{
			get { return mActiveFilterEnabled; }
			set
			{
				mActiveFilterEnabled = value;
				ApplyColumnsFilter();
			}
		}

		/// <summary>The column filters that make up the active filter.</summary>
		public ViewFilter ActiveFilter => new ViewFilter(this);

		public string FindFilterText
		{
			get { return mFindFilterText; }
			set
			{
				mFindFilterText = value ?? string.Empty;
				ApplyFindFilter(mFindFilterText);
			}
		}

		public void ApplyFindFilter(string text)
		{
			mFindFilterText = text ?? string.Empty;
			OnApplyFindFilter();
		}

		public void ClearFindFilter() => ApplyFindFilter(string.Empty);

		protected virtual void OnApplyFindFilter()
		{
			ApplyColumnsFilterCore(false, false, true);
		}

		/// <summary>The criteria that the find text stands for: each word in some visible column.</summary>
		protected CriteriaOperator GetFindCriteria()
		{
			if (string.IsNullOrWhiteSpace(mFindFilterText)) return null;
			// This stub searches every visible column and ignores OptionsFind.FindFilterColumns,
			// which in DevExpress limits the search to the listed columns. It also splits the text
			// at spaces only, while DevExpress also reads quoted phrases and field-name prefixes.
			var columns = VisibleColumns.ToList();
			var words = mFindFilterText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			return CriteriaOperator.And(words.Select(word => CriteriaOperator.Or(columns.Select(c =>
				(CriteriaOperator)new FunctionOperator(FunctionOperatorType.Contains, new FunctionOperator(FunctionOperatorType.ToStr, new OperandProperty(c.FieldName)), new OperandValue(word)))
				.ToArray())).ToArray());
		}

		internal void ApplyColumnsFilter() => ApplyColumnsFilterCore(true, false);

		/// <summary>Hands the active filter and the find filter to the data controller.</summary>
		protected virtual void ApplyColumnsFilterCore(bool updateMRU, bool ignoreActiveFilter, bool forceFindFilter = false)
		{
			var criteria = mActiveFilterEnabled && !ignoreActiveFilter ? mActiveFilterCriteria : null;
			DataController.FilterCriteria = CriteriaOperator.And(criteria, GetFindCriteria());
			RaiseColumnFilterChanged();
		}

		internal virtual void OnColumnFilterChanged(GridColumn column)
		{
			mActiveFilterCriteria = CriteriaOperator.And(Columns.Select(c => c.FilterInfo.FilterCriteria).Concat(new[] { mNonColumnFilterCriteria }).ToArray());
			ApplyColumnsFilter();
		}

		public void ClearColumnsFilter()
		{
			foreach (var column in Columns) column.SetFilterInfoCore(ColumnFilterInfo.Empty);
			ActiveFilterCriteria = null;
		}

		public event EventHandler ColumnFilterChanged;

		protected void RaiseColumnFilterChanged() => ColumnFilterChanged?.Invoke(this, EventArgs.Empty);

		#endregion

		#region Rows

		public int RowCount => DataController.VisibleCount;
		public int DataRowCount => DataController.VisibleListSourceRowCount;

		public bool IsValidRowHandle(int rowHandle) => DataController.IsValidControllerRowHandle(rowHandle) || rowHandle == GridControl.NewItemRowHandle;
		public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
		public bool IsDataRow(int rowHandle) => rowHandle >= 0;
		public bool IsGroupRow(int rowHandle) => DataController.IsGroupRowHandle(rowHandle);

		public int GetVisibleRowHandle(int rowVisibleIndex) => rowVisibleIndex >= 0 && rowVisibleIndex < DataController.VisibleIndexes.Count ? DataController.VisibleIndexes[rowVisibleIndex] : GridControl.InvalidRowHandle;
		public int GetVisibleIndex(int rowHandle) => DataController.VisibleIndexes.IndexOf(rowHandle);
		public int GetRowHandle(int listSourceRowIndex) => DataController.GetControllerRow(listSourceRowIndex);
		public int GetDataSourceRowIndex(int rowHandle) => DataController.GetListSourceRowIndex(rowHandle);
		public object GetRow(int rowHandle) => DataController.GetRow(rowHandle);
		public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
		public object GetFocusedRow() => GetRow(FocusedRowHandle);
		public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

		public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
		public object GetRowCellValue(int rowHandle, string fieldName) => DataController.GetRowValue(rowHandle, fieldName);
		public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
		public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
		public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) => DataController.GetListSourceRowValue(listSourceRowIndex, column.FieldName);

		public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetRowCellValueCore(rowHandle, column, value, false);
		public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns[fieldName], value);
		public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
		public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);

		/// <summary>Writes the value through the data controller and raises CellValueChanged.</summary>
		protected virtual void SetRowCellValueCore(int rowHandle, GridColumn column, object value, bool fromEditor)
		{
			if (column == null) return;
			var info = DataController.Columns[column.FieldName];
			if (info == null) return;
			// This stub raises CellValueChanging for every value set in code. DevExpress raises it
			// only while the user edits in the in-place editor, never for SetRowCellValue.
			CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
			DataController.SetRowValue(rowHandle, info.Index, value);
			FocusedRowModified = true;
			RaiseCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, value));
			GridControl?.Invalidate(true);
		}

		protected virtual void RaiseCellValueChanged(CellValueChangedEventArgs e) => CellValueChanged?.Invoke(this, e);

		/// <summary>The text the cell is shown as: the column's format, then CustomColumnDisplayText.</summary>
		public virtual string GetRowCellDisplayText(int rowHandle, GridColumn column)
		{
			object value = GetRowCellValue(rowHandle, column);
			string text;
			var edit = column.RealColumnEdit;
			if (column.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString)) text = column.DisplayFormat.GetDisplayText(value);
			else if (edit != null) text = edit.GetDisplayText(value);
			else text = value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
			return RaiseCustomColumnDisplayText(rowHandle, column, value, text);
		}

		public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns[fieldName]);

		public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);

		protected string RaiseCustomColumnDisplayText(int rowHandle, GridColumn column, object value, string text)
		{
			if (CustomColumnDisplayText == null) return text;
			var e = new CustomColumnDisplayTextEventArgs(rowHandle < 0 ? rowHandle : DataControllerBase.InvalidRow, column, value, text, GetDataSourceRowIndex(rowHandle));
			CustomColumnDisplayText(this, e);
			return e.DisplayText;
		}

		/// <summary>The editor settings a column without ColumnEdit uses, by its type.</summary>
		internal RepositoryItem GetDefaultRepositoryItem(GridColumn column)
		{
			Type type = Nullable.GetUnderlyingType(column.ColumnType) ?? column.ColumnType;
			if (type == typeof(DateTime)) return new RepositoryItemDateEdit();
			if (type == typeof(bool)) return new RepositoryItemCheckEdit();
			return null;
		}

		public void RefreshData() => DataController.DoRefresh();

		/// <summary>
		/// This stub repaints the whole grid. DevExpress refreshes only the given row, or the given
		/// cell for RefreshRowCell.
		/// </summary>
		public void RefreshRow(int rowHandle) => GridControl?.Invalidate(true);

		public void RefreshRowCell(int rowHandle, GridColumn column) => GridControl?.Invalidate(true);

		public virtual void InvalidateRowCell(int rowHandle, GridColumn column) => GridControl?.Invalidate(true);

		public void InvalidateRow(int rowHandle) => GridControl?.Invalidate(true);

		public void DeleteRow(int rowHandle)
		{
			int row = GetDataSourceRowIndex(rowHandle);
			var list = DataController.ListSource;
			if (list != null && row >= 0 && row < list.Count) list.RemoveAt(row);
			if (!(list is IBindingList)) RefreshData();
		}

		public void DeleteSelectedRows()
		{
			foreach (int handle in GetSelectedRows().OrderByDescending(h => GetDataSourceRowIndex(h))) DeleteRow(handle);
		}

		public void AddNewRow()
		{
			var bindingList = DataController.ListSource as IBindingList;
			if (bindingList != null && bindingList.AllowNew)
			{
				var before = new HashSet<object>(bindingList.Cast<object>());
				bindingList.AddNew();
				// The row the list added, else the new item row, whose values make the row (InitNewRow made none).
				FocusedRowHandle = bindingList.Count > before.Count ? GetRowHandle(bindingList.Count - 1) : GridControl.NewItemRowHandle;
				InitNewRow?.Invoke(this, new InitNewRowEventArgs(FocusedRowHandle));
				// The new row takes the focus, also when the list made it elsewhere (in the InitNewRow handlers).
				object added = bindingList.Cast<object>().LastOrDefault(row => !before.Contains(row));
				if (added != null) FocusedRowHandle = GetRowHandle(bindingList.IndexOf(added));
			}
		}

		#endregion

		#region Focus and selection

		public bool FocusedRowModified { get; protected set; }
		public void SetFocusedRowModified() => FocusedRowModified = true;

		public int FocusedRowHandle
		{
			get { return mFocusedRowHandle; }
			set
			{
				if (value == mFocusedRowHandle) return;
				int previous = mFocusedRowHandle;
				DoChangeFocusedRow(previous, value, true);
			}
		}

		/// <summary>Moves the focus: ends the edit of the row left, follows the row in the CurrencyManager, raises FocusedRowChanged.</summary>
		protected virtual void DoChangeFocusedRow(int currentRowHandle, int newRowHandle, bool raiseUpdateCurrentRow)
		{
			if (raiseUpdateCurrentRow && FocusedRowModified && !UpdateCurrentRow()) return;
			mFocusedRowHandle = newRowHandle;
			mFocusedRow = GetRow(newRowHandle);
			FocusedRowModified = false;
			if (DataController is CurrencyDataController && newRowHandle >= 0)
			{
				((CurrencyDataController)DataController).CurrentControllerRow = newRowHandle;
			}
			// With the check column, the check boxes alone select rows, after the first row focused (selected as the rows load).
			if ((!OptionsSelection.MultiSelect || !DataController.Selection.GetSelected(newRowHandle))
				&& (OptionsSelection.MultiSelectMode != GridMultiSelectMode.CheckBoxRowSelect || currentRowHandle == DataControllerBase.InvalidRow))
			{
				SelectFocusedRowCore();
			}
			RaiseFocusedRowChanged(currentRowHandle, newRowHandle);
			GridControl?.RefreshDisplay();
		}

		protected internal void RaiseFocusedRowChanged(int prevFocused, int focusedRowHandle)
		{
			FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prevFocused, focusedRowHandle));
		}

		protected override void OnCurrentRowChanged()
		{
			int row = ((CurrencyDataController)DataController).CurrentControllerRow;
			if (row != mFocusedRowHandle && row >= 0) FocusedRowHandle = row;
		}

		protected override void OnDataChanged()
		{
			if (Columns.Count == 0 && DataController.Columns.Count > 0) PopulateColumns();
			// The focused row keeps the focus where a change of the rows (a sort after an edit, a new row) puts it.
			int moved = OptionsBehavior.KeepFocusedRowOnUpdate && mFocusedRow != null && GetRow(mFocusedRowHandle) != mFocusedRow ? DataController.FindRowByRowValue(mFocusedRow, 0) : DataControllerBase.InvalidRow;
			if (moved != DataControllerBase.InvalidRow) DoChangeFocusedRow(mFocusedRowHandle, moved, false);
			else if (!IsValidRowHandle(mFocusedRowHandle) && !IsNewItemRow(mFocusedRowHandle))
			{
				int newFocus = RowCount > 0 ? GetVisibleRowHandle(0) : GridControl.InvalidRowHandle;
				if (newFocus != mFocusedRowHandle) DoChangeFocusedRow(mFocusedRowHandle, newFocus, false);
			}
			base.OnDataChanged();
		}

		public GridColumn FocusedColumn
		{
			get { return mFocusedColumn; }
			set
			{
				if (value == mFocusedColumn) return;
				var previous = mFocusedColumn;
				mFocusedColumn = value;
				FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(previous, value));
			}
		}

		public int SelectedRowsCount => OptionsSelection.MultiSelect ? DataController.Selection.Count : (IsValidRowHandle(FocusedRowHandle) ? 1 : 0);

		/// <summary>The selected rows; with single selection, the focused row.</summary>
		public virtual int[] GetSelectedRows()
		{
			if (!OptionsSelection.MultiSelect) return IsValidRowHandle(FocusedRowHandle) ? new[] { FocusedRowHandle } : new int[0];
			return DataController.Selection.GetSelectedRows();
		}

		public bool IsRowSelected(int rowHandle) => OptionsSelection.MultiSelect ? DataController.Selection.GetSelected(rowHandle) : rowHandle == FocusedRowHandle;

		public void SelectRow(int rowHandle)
		{
			if (OptionsSelection.MultiSelect) DataController.Selection.SetSelected(rowHandle, true);
			else FocusedRowHandle = rowHandle;
		}

		public void UnselectRow(int rowHandle) => DataController.Selection.SetSelected(rowHandle, false);

		public void ClearSelection() => DataController.Selection.Clear();

		public void SelectAll()
		{
			if (!OptionsSelection.MultiSelect) return;
			for (int i = 0; i < RowCount; i++) DataController.Selection.SetSelected(GetVisibleRowHandle(i), true);
		}

		public void SelectRange(int startRowHandle, int endRowHandle)
		{
			int from = GetVisibleIndex(startRowHandle), to = GetVisibleIndex(endRowHandle);
			if (from > to) { int t = from; from = to; to = t; }
			for (int i = Math.Max(0, from); i <= to; i++) SelectRow(GetVisibleRowHandle(i));
		}

		internal void SetSelection(IEnumerable<int> rows)
		{
			var wanted = new HashSet<int>(rows);
			foreach (int row in DataController.Selection.GetSelectedRows()) if (!wanted.Contains(row)) DataController.Selection.SetSelected(row, false);
			foreach (int row in wanted) DataController.Selection.SetSelected(row, true);
		}

		protected void SelectFocusedRowCore()
		{
			if (!OptionsSelection.MultiSelect || !IsValidRowHandle(FocusedRowHandle)) return;
			if (!DataController.Selection.GetSelected(FocusedRowHandle))
			{
				if ((Control.ModifierKeys & (Keys.Control | Keys.Shift)) == 0) DataController.Selection.Clear();
				DataController.Selection.SetSelected(FocusedRowHandle, true);
			}
		}

		protected override void OnDataControllerSelectionChanged(SelectionChangedEventArgs e) => RaiseSelectionChanged(e);

		protected virtual void RaiseSelectionChanged(SelectionChangedEventArgs e) => SelectionChanged?.Invoke(this, e);

		#endregion

		#region Editing

		public virtual bool CanShowEditor => OptionsBehavior.Editable && FocusedColumn != null && FocusedColumn.OptionsColumn.AllowEdit && !FocusedColumn.ReadOnly;

		public void ShowEditor()
		{
			// ShowingEditor is never raised here, so a handler cannot cancel the editor.
			// DevExpress raises it first and shows no editor when it is canceled.
			if (CanShowEditor && GridControl != null && GridControl.BeginDisplayEdit()) RaiseShownEditor();
		}

		public virtual void HideEditor()
		{
			if (GridControl != null && GridControl.IsDisplayEditing)
			{
				GridControl.CancelDisplayEdit();
				RaiseHiddenEditor();
			}
		}

		public override void CloseEditor()
		{
			if (GridControl != null && GridControl.IsDisplayEditing)
			{
				PostEditor(true);
				GridControl.EndDisplayEdit();
				RaiseHiddenEditor();
			}
		}

		public bool PostEditor() => PostEditor(true);

		protected virtual bool PostEditor(bool causeValidation)
		{
			return GridControl == null || !GridControl.IsDisplayEditing || GridControl.EndDisplayEdit();
		}

		protected virtual void RaiseShownEditor() => ShownEditor?.Invoke(this, EventArgs.Empty);

		protected virtual void RaiseHiddenEditor() => HiddenEditor?.Invoke(this, EventArgs.Empty);

		/// <summary>Ends the edit of the focused row: raises ValidateRow and, when the row is valid, ends its edit in the list.</summary>
		public virtual bool UpdateCurrentRow() => UpdateCurrentRowCore(false);

		protected virtual bool UpdateCurrentRowCore(bool force)
		{
			if (!FocusedRowModified && !force) return true;
			var e = new ValidateRowEventArgs(FocusedRowHandle, GetFocusedRow());
			ValidateRow?.Invoke(this, e);
			// Here an invalid row only makes the call return false. DevExpress then raises
			// InvalidRowException and by default shows ErrorText to the user.
			if (!e.Valid) return false;
			(GetFocusedRow() as IEditableObject)?.EndEdit();
			FocusedRowModified = false;
			return true;
		}

		public virtual void CancelUpdateCurrentRow()
		{
			(GetFocusedRow() as IEditableObject)?.CancelEdit();
			FocusedRowModified = false;
			GridControl?.Invalidate(true);
		}

		public virtual void RefreshEditor(bool updateEditorValue)
		{
		}

		#endregion

		#region Events

		public event FocusedRowChangedEventHandler FocusedRowChanged;
		public event FocusedColumnChangedEventHandler FocusedColumnChanged;
		public event CellValueChangedEventHandler CellValueChanged;
		public event CellValueChangedEventHandler CellValueChanging;
		public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
		public event SelectionChangedEventHandler SelectionChanged;
		public event EventHandler ShownEditor;
		public event EventHandler HiddenEditor;
		public event CancelEventHandler ShowingEditor;
		public event ValidateRowEventHandler ValidateRow;
		public event InitNewRowEventHandler InitNewRow;
		public event KeyEventHandler KeyDown;
		/// <summary>
		/// Nothing in this stub raises KeyUp or KeyPress, unlike DevExpress, which raises both for
		/// the view's keyboard input.
		/// </summary>
		public event KeyEventHandler KeyUp;
		public event KeyPressEventHandler KeyPress;
		public event MouseEventHandler MouseDown;
		public event MouseEventHandler MouseUp;
		public event MouseEventHandler MouseMove;
		public event EventHandler DoubleClick;
		public event EventHandler Click;

		internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
		internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
		internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
		internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);
		internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
		internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);

		#endregion

		#region Layout

		internal override void WriteLayout(XmlElement root)
		{
			var document = root.OwnerDocument;
			var columns = document.CreateElement("Columns");
			root.AppendChild(columns);
			foreach (var column in Columns)
			{
				var element = document.CreateElement("Column");
				element.SetAttribute("FieldName", column.FieldName);
				element.SetAttribute("Name", column.Name ?? string.Empty);
				element.SetAttribute("Visible", XmlConvert.ToString(column.Visible));
				element.SetAttribute("VisibleIndex", XmlConvert.ToString(column.VisibleIndex));
				element.SetAttribute("Width", XmlConvert.ToString(column.Width));
				element.SetAttribute("SortOrder", column.SortOrder.ToString());
				element.SetAttribute("SortIndex", XmlConvert.ToString(column.SortIndex));
				element.SetAttribute("GroupIndex", XmlConvert.ToString(column.GroupIndex));
				element.SetAttribute("Fixed", column.Fixed.ToString());
				element.SetAttribute("Filter", column.FilterInfo.FilterString);
				columns.AppendChild(element);
			}
			root.SetAttribute("ActiveFilterString", ActiveFilterString);
			root.SetAttribute("ActiveFilterEnabled", XmlConvert.ToString(ActiveFilterEnabled));
		}

		internal override void ReadLayout(XmlElement root)
		{
			foreach (XmlElement element in root.SelectNodes("Columns/Column"))
			{
				var column = Columns.ColumnByFieldName(element.GetAttribute("FieldName"));
				if (column == null) continue;
				column.SetVisibleIndexCore(XmlConvert.ToBoolean(element.GetAttribute("Visible")) ? XmlConvert.ToInt32(element.GetAttribute("VisibleIndex")) : -1);
				column.SetWidthCore(XmlConvert.ToInt32(element.GetAttribute("Width")));
				column.GroupIndex = XmlConvert.ToInt32(element.GetAttribute("GroupIndex"));
				column.SetFixedCore((FixedStyle)Enum.Parse(typeof(FixedStyle), element.GetAttribute("Fixed")));
				column.SortIndex = XmlConvert.ToInt32(element.GetAttribute("SortIndex"));
				column.SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), element.GetAttribute("SortOrder"));
				string filter = element.GetAttribute("Filter");
				column.SetFilterInfoCore(string.IsNullOrEmpty(filter) ? ColumnFilterInfo.Empty : new ColumnFilterInfo(CriteriaOperator.Parse(filter)));
			}
			if (root.HasAttribute("ActiveFilterEnabled")) mActiveFilterEnabled = XmlConvert.ToBoolean(root.GetAttribute("ActiveFilterEnabled"));
			ActiveFilterString = root.GetAttribute("ActiveFilterString");
		}

		#endregion
	}

	public class ColumnViewOptionsBehavior : BaseOptions
	{
		private bool mEditable = true, mReadOnly;

		public bool Editable { get => mEditable && !mReadOnly; set => Set(ref mEditable, value, nameof(Editable)); }
		public bool AutoUpdateTotalSummary { get; set; } = true;
		public bool SmartVertScrollBar { get; set; } = true;
		public bool ReadOnly { get => mReadOnly; set => Set(ref mReadOnly, value, nameof(ReadOnly)); }
		public EditorShowMode EditorShowMode { get; set; }
		public CacheRowValuesMode CacheValuesOnRowUpdating { get; set; }
		public DefaultBoolean AllowGroupExpandAnimation { get; set; }
		public DefaultBoolean AllowSortAnimation { get; set; }
		public DefaultBoolean AlignGroupSummaryInGroupRow { get; set; }
		public bool AllowIncrementalSearch { get; set; }
		public bool AutoSelectAllInEditor { get; set; } = true;
		public bool AllowAddRows { get; set; } = true;
		public bool AllowDeleteRows { get; set; } = true;
		public bool ImmediateUpdateRowPosition { get; set; } = true;
		public bool FocusLeaveOnTab { get; set; }
		public bool KeepFocusedRowOnUpdate { get; set; } = true;
		public bool AllowPartialRedrawOnScrolling { get; set; } = true;
		public bool AutoPopulateColumns { get; set; } = true;
		public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
		public bool AllowFixedGroups { get; set; }
		public bool AutoExpandAllGroups { get; set; }
		public bool AllowValidationErrors { get; set; } = true;
	}

	public class ColumnViewOptionsSelection : BaseOptions
	{
		private bool mMultiSelect;

		public bool MultiSelect { get => mMultiSelect; set => Set(ref mMultiSelect, value, nameof(MultiSelect)); }
		public GridMultiSelectMode MultiSelectMode { get; set; }
		public bool EnableAppearanceFocusedRow { get; set; } = true;
		public bool EnableAppearanceFocusedCell { get; set; } = true;
		public bool EnableAppearanceHideSelection { get; set; } = true;
		public bool InvertSelection { get; set; }
		public bool UseIndicatorForSelection { get; set; } = true;
		public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
		public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
	}

	public class ColumnViewOptionsFilter : BaseOptions
	{
		public bool AllowFilterEditor { get; set; } = true;
		public bool AllowColumnMRUFilterList { get; set; } = true;
		public bool AllowMRUFilterList { get; set; } = true;
		public bool AllowFilterIncrementalSearch { get; set; } = true;
		public DefaultBoolean ShowCustomFunctions { get; set; }
		public DefaultBoolean FilterEditorAllowCustomExpressions { get; set; }
		public bool DefaultFilterEditorView { get; set; }
		public int ColumnFilterPopupMaxRecordsCount { get; set; } = -1;
		public DevExpress.XtraGrid.Columns.FilterPopupMode ColumnFilterPopupMode { get; set; }
		public ExcelFilterDefaultTab ExcelFilterDefaultTab { get; set; }
		public bool ShowAllTableValuesInFilterPopup { get; set; }
		public bool UseNewCustomFilterDialog { get; set; }
		public bool FilterEditorUseMenuForOperandsAndOperators { get; set; } = true;
	}

	public enum FindMode { Default, Always, FindClick }

	public enum FindPanelBehavior { Default, Filter, Search }

	public class ColumnViewOptionsFind : BaseOptions
	{
		public bool AlwaysVisible { get; set; }
		public bool AllowFindPanel { get; set; } = true;
		public bool ShowCloseButton { get; set; } = true;
		public bool ShowFindButton { get; set; } = true;
		public bool ShowClearButton { get; set; } = true;
		public bool ClearFindOnClose { get; set; } = true;
		public bool HighlightFindResults { get; set; } = true;
		public FindMode FindMode { get; set; }
		public FindPanelBehavior Behavior { get; set; }
		public int FindDelay { get; set; } = 1000;
		public string FindFilterColumns { get; set; } = "*";
		public string FindNullPrompt { get; set; }
		public bool ShowSearchNavButtons { get; set; } = true;
	}

	public class ViewFilter : IEnumerable<ViewColumnFilterInfo>
	{
		private readonly List<ViewColumnFilterInfo> mFilters;

		internal ViewFilter(ColumnView view)
		{
			mFilters = view.Columns.Where(c => c.FilterInfo.Type != ColumnFilterType.None && !ReferenceEquals(c.FilterInfo.FilterCriteria, null))
				.Select(c => new ViewColumnFilterInfo(c, c.FilterInfo)).ToList();
			Criteria = view.ActiveFilterCriteria;
		}

		public int Count => mFilters.Count;
		public ViewColumnFilterInfo this[int index] => mFilters[index];
		public ViewColumnFilterInfo this[GridColumn column] => mFilters.FirstOrDefault(f => f.Column == column);
		public CriteriaOperator Criteria { get; }
		public IEnumerator<ViewColumnFilterInfo> GetEnumerator() => mFilters.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	public class ViewColumnFilterInfo
	{
		public ViewColumnFilterInfo(GridColumn column, ColumnFilterInfo filter)
		{
			Column = column;
			mFilter = filter;
		}

		public GridColumn Column { get; }

		/// <summary>The column's filter; setting it sets the column's filter (and filters the view again).</summary>
		public ColumnFilterInfo Filter
		{
			get { return mFilter; }
			set
			{
				mFilter = value;
				Column.FilterInfo = value;
			}
		}

		private ColumnFilterInfo mFilter;
	}
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
	public class BaseViewInfo
	{
		public BaseViewInfo(BaseView view)
		{
			View = view;
		}

		public BaseView View { get; }
		public GraphicsInfo GInfo { get; } = new GraphicsInfo();
	}

	public class BaseHitInfo
	{
		public Point HitPoint { get; set; }
		public virtual bool InRow => false;
		public virtual bool InRowCell => false;
	}
}

namespace DevExpress.XtraGrid.Views.Base.Handler
{
	public class BaseViewHandler
	{
		public BaseViewHandler(BaseView view)
		{
			View = view;
		}

		public BaseView View { get; }
	}
}

// Stand-in for DevExpress.Data, DevExpress.Data.Helpers and DevExpress.Data.Details (DevExpress WinForms):
// the data controller under a grid view. It reads the rows of the bound list (an IList, a binding list,
// a DataView) through a helper, keeps the visible rows after filtering by criteria and sorting, the
// current row (through the form's CurrencyManager), the selection and the summaries, and follows the
// list's change notifications. Grouping and master-detail rows are not built; their members exist so
// the program's overrides compile and run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Data.Helpers;

namespace DevExpress.Data
{
	public enum ColumnSortOrder { None, Ascending, Descending }

	public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

	public enum CustomSummaryProcess { Start, Calculate, Finalize }

	public enum SummaryMode { All, Selection, Mixed }

	public enum CacheRowValuesMode { Disabled, CacheAll }

	public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

	public delegate void OperationCompleted(object arguments);

	/// <summary>A list whose rows have detail lists (the grid's master-detail levels).</summary>
	public interface IRelationList
	{
		int RelationCount { get; }
		string GetRelationName(int index, int relationIndex);
		bool IsMasterRowEmpty(int index, int relationIndex);
		IList GetDetailList(int index, int relationIndex);
	}

	/// <summary>A column of the bound list, as the controller reads it.</summary>
	public class DataColumnInfo
	{
		public DataColumnInfo(PropertyDescriptor descriptor, int index, bool unbound)
		{
			PropertyDescriptor = descriptor;
			Index = index;
			Unbound = unbound;
		}

		public PropertyDescriptor PropertyDescriptor { get; }
		public string Name => PropertyDescriptor.Name;
		public string Caption => PropertyDescriptor.DisplayName;
		public Type Type => PropertyDescriptor.PropertyType;
		public int Index { get; internal set; }
		public bool Unbound { get; }
		public bool ReadOnly => PropertyDescriptor.IsReadOnly;
		public object Tag { get; set; }
	}

	public class DataColumnInfoCollection : IEnumerable<DataColumnInfo>
	{
		private readonly List<DataColumnInfo> mColumns = new List<DataColumnInfo>();

		public int Count => mColumns.Count;
		public DataColumnInfo this[int index] => index >= 0 && index < mColumns.Count ? mColumns[index] : null;
		public DataColumnInfo this[string name] => mColumns.FirstOrDefault(c => c.Name == name);
		internal void Add(DataColumnInfo column) { column.Index = mColumns.Count; mColumns.Add(column); }
		internal void Clear() => mColumns.Clear();
		public IEnumerator<DataColumnInfo> GetEnumerator() => mColumns.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	/// <summary>A total or group summary: a function over a column's values.</summary>
	public class SummaryItem
	{
		public SummaryItem()
		{
		}

		public SummaryItem(SummaryItemType summaryType, string fieldName)
		{
			SummaryType = summaryType;
			FieldName = fieldName;
		}

		public virtual string FieldName { get; set; }
		public virtual SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
		public object Tag { get; set; }
		/// <summary>The value of the last calculation of a total summary.</summary>
		public object SummaryValue { get; internal set; }
	}

	public class CustomSummaryEventArgs : EventArgs
	{
		public CustomSummaryEventArgs()
		{
		}

		public CustomSummaryEventArgs(int controllerRow, object totalValue, object fieldValue, int groupRowHandle, CustomSummaryProcess summaryProcess, object item, int groupLevel)
		{
			RowHandle = controllerRow;
			TotalValue = totalValue;
			FieldValue = fieldValue;
			GroupRowHandle = groupRowHandle;
			SummaryProcess = summaryProcess;
			Item = item;
			GroupLevel = groupLevel;
		}

		public int RowHandle { get; set; }
		public object Row { get; set; }
		public object TotalValue { get; set; }
		public bool TotalValueReady { get; set; }
		public object FieldValue { get; set; }
		public int GroupRowHandle { get; set; }
		public int GroupLevel { get; set; }
		public CustomSummaryProcess SummaryProcess { get; set; }
		public object Item { get; set; }
		public bool IsGroupSummary => GroupRowHandle != 0 && GroupRowHandle != DataControllerBase.InvalidRow;
		public bool IsTotalSummary => !IsGroupSummary;
	}

	public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

	public class CustomSummaryExistEventArgs : EventArgs
	{
		public CustomSummaryExistEventArgs(int groupRowHandle, int groupLevel, object item)
		{
			GroupRowHandle = groupRowHandle;
			GroupLevel = groupLevel;
			Item = item;
		}

		public int GroupRowHandle { get; }
		public int GroupLevel { get; }
		public object Item { get; }
		public bool Exists { get; set; } = true;
		public bool IsGroupSummary => GroupLevel >= 0;
	}

	public class SelectionChangedEventArgs : EventArgs
	{
		public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, DataControllerBase.InvalidRow)
		{
		}

		public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
		{
			Action = action;
			ControllerRow = controllerRow;
		}

		public CollectionChangeAction Action { get; }
		public int ControllerRow { get; }
	}

	public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

	/// <summary>A group row; the stand-in builds no groups.</summary>
	public class GroupRowInfo
	{
		public int Handle { get; set; }
		public int Index { get; set; }
		public byte Level { get; set; }
		public int ChildControllerRow { get; set; }
		public int ChildControllerRowCount { get; set; }
		public object GroupValue { get; set; }
	}

	public class GroupRowInfoCollection : List<GroupRowInfo>
	{
		public new GroupRowInfo this[int index] => index >= 0 && index < Count ? base[index] : null;
		public GroupRowInfo GetGroupRowInfoByHandle(int groupRowHandle) => this.FirstOrDefault(g => g.Handle == groupRowHandle);
		public GroupRowInfo GetGroupRowInfoByControllerRowHandle(int controllerRowHandle) => GetGroupRowInfoByHandle(controllerRowHandle);
		public bool IsLastLevel(GroupRowInfo groupRow) => groupRow == null || !this.Any(g => g.Level > groupRow.Level);
		public void DoRowAdded(int listSourceRow, DataControllerChangedItemCollection changedItems)
		{
		}
	}

	public class UnboundColumnInfo
	{
		public UnboundColumnInfo(string name, UnboundColumnType unboundType, bool readOnly, string expression, bool visible)
		{
			Name = name;
			UnboundType = unboundType;
			ReadOnly = readOnly;
			Expression = expression;
			Visible = visible;
		}

		public string Name { get; }
		public UnboundColumnType UnboundType { get; }
		public bool ReadOnly { get; }
		public string Expression { get; }
		public bool Visible { get; }

		internal Type DataType
		{
			get
			{
				switch (UnboundType)
				{
					case UnboundColumnType.Integer: return typeof(int);
					case UnboundColumnType.Decimal: return typeof(decimal);
					case UnboundColumnType.DateTime: return typeof(DateTime);
					case UnboundColumnType.String: return typeof(string);
					case UnboundColumnType.Boolean: return typeof(bool);
					default: return typeof(object);
				}
			}
		}
	}

	/// <summary>The list source rows that pass the filter, in display order.</summary>
	public class VisibleListSourceRowCollection : List<int>
	{
		public VisibleListSourceRowCollection()
		{
		}

		public VisibleListSourceRowCollection(IEnumerable<int> rows) : base(rows)
		{
		}
	}

	/// <summary>The controller row handles in display order.</summary>
	public class VisibleIndexCollection : List<int>
	{
		/// <summary>Marks the map for rebuilding; the stand-in's map is rebuilt on every refresh.</summary>
		public void SetDirty()
		{
		}
	}

	/// <summary>Compares cell values for sorting: null first, then by the values' own order.</summary>
	public class ValueComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			if (x == DBNull.Value) x = null;
			if (y == DBNull.Value) y = null;
			if (x == null || y == null) return x == null ? (y == null ? 0 : -1) : 1;
			return CompareCore(x, y);
		}

		/// <exception cref="ArgumentException">The values are of kinds that do not compare.</exception>
		protected virtual int CompareCore(object x, object y)
		{
			if (x is string && y is string) return string.Compare((string)x, (string)y, StringComparison.CurrentCulture);
			return Comparer.Default.Compare(x, y);
		}
	}

	/// <summary>The selected controller rows.</summary>
	public class SelectionController
	{
		private readonly DataControllerBase mController;
		private readonly List<int> mRows = new List<int>();

		internal SelectionController(DataControllerBase controller)
		{
			mController = controller;
		}

		public int Count => mRows.Count;
		public bool GetSelected(int controllerRow) => mRows.Contains(controllerRow);
		public int[] GetSelectedRows() => mRows.ToArray();

		public void SetSelected(int controllerRow, bool selected)
		{
			if (selected == mRows.Contains(controllerRow)) return;
			if (selected) mRows.Add(controllerRow); else mRows.Remove(controllerRow);
			mController.OnSelectionChanged(new SelectionChangedEventArgs(selected ? CollectionChangeAction.Add : CollectionChangeAction.Remove, controllerRow));
		}

		public void Clear()
		{
			if (mRows.Count == 0) return;
			mRows.Clear();
			mController.OnSelectionChanged(new SelectionChangedEventArgs());
		}

		private int mSelectionLock;

		public void BeginSelection() => mSelectionLock++;

		public void EndSelection()
		{
			if (mSelectionLock > 0 && --mSelectionLock == 0) mController.OnSelectionChanged(new SelectionChangedEventArgs());
		}

		public object[] GetSelectedRowsObjects() => mRows.Select(r => mController.GetRow(r)).ToArray();
	}

	/// <summary>
	/// Reads the rows of a bound list and keeps the visible ones: those that fit
	/// <see cref="FilterCriteria"/>, in the order of <see cref="SortInfo"/>.
	/// </summary>
	public class DataControllerBase : IDisposable
	{
		public const int InvalidRow = int.MinValue;
		public const int NewItemRow = int.MinValue + 1;

		private object mDataSource;
		private IList mList;
		private BaseDataControllerHelper mHelper;
		private CriteriaOperator mFilterCriteria;
		private bool mFilterInController;
		private bool mSortInController;
		private int mLockUpdate;
		private int mRefreshing;
		private ValueComparer mValueComparer;
		private readonly List<DataColumnSortInfo> mSortInfo = new List<DataColumnSortInfo>();
		private readonly SelectionController mSelection;

		public DataControllerBase()
		{
			mSelection = new SelectionController(this);
			GroupInfo = new GroupRowInfoCollection();
			VisibleListSourceRows = new VisibleListSourceRowCollection();
			VisibleIndexes = new VisibleIndexCollection();
			TotalSummary = new List<SummaryItem>();
		}

		/// <summary>Told of every change of rows, so the view can show them.</summary>
		public object DataClient { get; set; }
		public object CurrentClient => DataClient;

		public object DataSource => mDataSource;
		public IList ListSource => mList;
		public BaseDataControllerHelper Helper => mHelper;
		public DataColumnInfoCollection Columns => mHelper?.Columns ?? new DataColumnInfoCollection();
		public SelectionController Selection => mSelection;
		public GroupRowInfoCollection GroupInfo { get; }
		public VisibleListSourceRowCollection VisibleListSourceRows { get; private set; }
		public VisibleIndexCollection VisibleIndexes { get; }
		public List<SummaryItem> TotalSummary { get; }
		public int GroupedColumnCount { get; private set; }
		public bool IsFiltered => !ReferenceEquals(mFilterCriteria, null);
		public bool IsSorted => mSortInfo.Any(s => s.SortOrder != ColumnSortOrder.None);
		public bool IsUpdateLocked => mLockUpdate > 0;
		public int ListSourceRowCount => mList?.Count ?? 0;
		public int VisibleListSourceRowCount => VisibleListSourceRows.Count;
		public int VisibleCount => VisibleIndexes.Count;
		public DataColumnSortInfo[] SortInfo => mSortInfo.ToArray();
		public event EventHandler ListChanged;
		public event SelectionChangedEventHandler SelectionChanged;

		protected ValueComparer ValueComparer => mValueComparer ?? (mValueComparer = CreateValueComparer());

		public CriteriaOperator FilterCriteria
		{
			get { return mFilterCriteria; }
			set
			{
				mFilterCriteria = value;
				DoRefresh();
			}
		}

		/// <summary>Binds the list of the data source (a list, a list source, a DataTable's default view).</summary>
		public virtual void SetDataSource(BindingContext context, object dataSource, string dataMember)
		{
			if (mList is IBindingList)
			{
				((IBindingList)mList).ListChanged -= HandleListChanged;
			}
			mDataSource = dataSource is DataTable ? ((DataTable)dataSource).DefaultView : dataSource;
			mList = ResolveList(mDataSource, dataMember);
			if (mList is IBindingList)
			{
				((IBindingList)mList).ListChanged += HandleListChanged;
			}
			mHelper = mList == null ? null : CreateHelper();
			mHelper?.PopulateColumns();
			OnListSourceChanged();
			DoRefresh();
		}

		private static IList ResolveList(object dataSource, string dataMember)
		{
			if (dataSource == null) return null;
			if (dataSource is IListSource)
			{
				dataSource = ((IListSource)dataSource).GetList();
			}
			if (!string.IsNullOrEmpty(dataMember) && dataSource is ITypedList)
			{
				PropertyDescriptor member = ((ITypedList)dataSource).GetItemProperties(null).Find(dataMember, true);
				if (member != null && dataSource is IList && ((IList)dataSource).Count > 0)
				{
					return member.GetValue(((IList)dataSource)[0]) as IList;
				}
			}
			return dataSource as IList ?? (dataSource is IEnumerable ? ((IEnumerable)dataSource).Cast<object>().ToList() : null);
		}

		protected virtual BaseDataControllerHelper CreateHelper()
		{
			if (mList is DataView) return new DataViewDataControllerHelper(this);
			return new ListDataControllerHelper(this);
		}

		protected virtual ValueComparer CreateValueComparer() => new ValueComparer();

		public void RePopulateColumns()
		{
			mHelper?.PopulateColumns();
			DoRefresh();
		}

		public void BeginUpdate() => mLockUpdate++;

		public void EndUpdate()
		{
			if (mLockUpdate > 0 && --mLockUpdate == 0) EndUpdateCore(false);
		}

		public void CancelUpdate()
		{
			if (mLockUpdate > 0) mLockUpdate--;
		}

		protected virtual void EndUpdateCore(bool sortUpdate)
		{
			DoRefresh();
		}

		/// <summary>Sorts by the columns in order, grouping by the first groupCount of them.</summary>
		public virtual void UpdateSortGroup(DataColumnSortInfo[] sortInfo, int groupCount, SummarySortInfo[] summaryInfo)
		{
			mSortInfo.Clear();
			mSortInfo.AddRange(sortInfo ?? new DataColumnSortInfo[0]);
			GroupedColumnCount = 0;
			DoRefresh();
		}

		/// <summary>Reads the list again and rebuilds the visible rows.</summary>
		public virtual void DoRefresh()
		{
			if (mLockUpdate > 0) return;
			mRefreshing++;
			try
			{
				OnPreRefresh(false);
				mFilterInController = false;
				mSortInController = false;
				DoFilterRows();
				DoSortRows();
				BuildVisibleRows();
				BuildVisibleIndexes();
				UpdateTotalSummary(null);
			}
			finally
			{
				mRefreshing--;
			}
			OnRefreshed();
		}

		private void BuildVisibleRows()
		{
			IEnumerable<int> rows = Enumerable.Range(0, mList?.Count ?? 0);
			if (mFilterInController && !ReferenceEquals(mFilterCriteria, null))
			{
				var evaluator = new ExpressionEvaluator(GetItemProperties(), mFilterCriteria);
				rows = rows.Where(row => evaluator.Fit(mHelper.GetRow(row))).ToList();
			}
			if (mSortInController && IsSorted)
			{
				var sorts = mSortInfo.Where(s => s.SortOrder != ColumnSortOrder.None && s.ColumnInfo != null).ToList();
				IOrderedEnumerable<int> ordered = null;
				foreach (var sort in sorts)
				{
					Func<int, object> key = row => mHelper.GetRowValue(row, sort.ColumnInfo, null, false);
					var comparer = new ValueComparerAdapter(ValueComparer);
					if (ordered == null)
						ordered = sort.SortOrder == ColumnSortOrder.Ascending ? rows.OrderBy(key, comparer) : rows.OrderByDescending(key, comparer);
					else
						ordered = sort.SortOrder == ColumnSortOrder.Ascending ? ordered.ThenBy(key, comparer) : ordered.ThenByDescending(key, comparer);
				}
				if (ordered != null) rows = ordered;
			}
			VisibleListSourceRows = new VisibleListSourceRowCollection(rows);
		}

		private class ValueComparerAdapter : IComparer<object>
		{
			private readonly ValueComparer mComparer;
			public ValueComparerAdapter(ValueComparer comparer) { mComparer = comparer; }
			public int Compare(object x, object y) => mComparer.Compare(x, y);
		}

		public PropertyDescriptorCollection GetItemProperties()
		{
			return new PropertyDescriptorCollection(Columns.Select(c => c.PropertyDescriptor).ToArray());
		}

		/// <summary>Applies <see cref="FilterCriteria"/> to the rows; a derived controller may hand the filter to the list instead.</summary>
		protected virtual void DoFilterRows()
		{
			mFilterInController = true;
		}

		/// <summary>Sorts the rows by <see cref="SortInfo"/>; a derived controller may hand the sort to the list instead.</summary>
		protected virtual void DoSortRows()
		{
			mSortInController = true;
		}

		protected virtual void BuildVisibleIndexes()
		{
			VisibleIndexes.Clear();
			for (int i = 0; i < VisibleListSourceRows.Count; i++) VisibleIndexes.Add(i);
		}

		protected virtual void OnPreRefresh(bool useRowsKeeper)
		{
		}

		protected virtual void OnRefreshed()
		{
			ListChanged?.Invoke(this, EventArgs.Empty);
		}

		protected virtual void OnListSourceChanged()
		{
		}

		private void HandleListChanged(object sender, ListChangedEventArgs e)
		{
			RaiseOnBindingListChanged(e);
		}

		/// <summary>Follows a change of the list: the columns on a schema change, the rows otherwise.</summary>
		protected virtual void RaiseOnBindingListChanged(ListChangedEventArgs e)
		{
			if (mRefreshing > 0) return;
			switch (e.ListChangedType)
			{
				case ListChangedType.PropertyDescriptorAdded:
				case ListChangedType.PropertyDescriptorChanged:
				case ListChangedType.PropertyDescriptorDeleted:
					RePopulateColumns();
					break;
				case ListChangedType.ItemAdded:
					var changed = new DataControllerChangedItemCollection();
					OnItemAddedCore(e.NewIndex, changed, true);
					DoRefresh();
					break;
				default:
					DoRefresh();
					break;
			}
		}

		protected virtual void OnItemAddedCore(int listSourceRow, DataControllerChangedItemCollection changedItems, bool renumberSourceIndexes)
		{
		}

		internal void OnBindingListChangedFromHelper(ListChangedEventArgs e) => RaiseOnBindingListChanged(e);

		internal void OnSelectionChanged(SelectionChangedEventArgs e) => SelectionChanged?.Invoke(this, e);

		#region Rows

		public bool IsGroupRowHandle(int controllerRowHandle) => controllerRowHandle < 0 && controllerRowHandle != InvalidRow && controllerRowHandle != NewItemRow;

		public bool IsValidControllerRowHandle(int controllerRow) => IsControllerRowValid(VisibleListSourceRows, controllerRow);

		public virtual bool IsControllerRowValid(VisibleListSourceRowCollection visibleListSourceRows, int controllerRow)
		{
			return controllerRow >= 0 && controllerRow < visibleListSourceRows.Count;
		}

		public int GetListSourceRowIndex(int controllerRow)
		{
			if (controllerRow == NewItemRow) return mList?.Count ?? 0;
			return controllerRow >= 0 && controllerRow < VisibleListSourceRows.Count ? VisibleListSourceRows[controllerRow] : InvalidRow;
		}

		/// <summary>The row object of the list source that the row handle shows (as GetRow).</summary>
		public object GetListSourceRow(int controllerRow) => GetRow(controllerRow);

		public int GetControllerRow(int listSourceRow) => VisibleListSourceRows.IndexOf(listSourceRow) is int i && i >= 0 ? i : InvalidRow;

		public object GetRow(int controllerRow)
		{
			int row = GetListSourceRowIndex(controllerRow);
			return row == InvalidRow || mHelper == null || row >= mHelper.Count ? null : mHelper.GetRow(row);
		}

		public object GetListSourceRowValue(int listSourceRow, string fieldName)
		{
			var column = Columns[fieldName];
			return column == null || mHelper == null ? null : mHelper.GetRowValue(listSourceRow, column, null, false);
		}

		public object GetRowValue(int controllerRow, int column)
		{
			int row = GetListSourceRowIndex(controllerRow);
			var info = Columns[column];
			return row == InvalidRow || info == null || mHelper == null || row >= mHelper.Count ? null : mHelper.GetRowValue(row, info, null, false);
		}

		public object GetRowValue(int controllerRow, string fieldName)
		{
			var info = Columns[fieldName];
			return info == null ? null : GetRowValue(controllerRow, info.Index);
		}

		public void SetRowValue(int controllerRow, int column, object value) => SetRowValueCore(controllerRow, column, value);

		public void SetRowValue(int controllerRow, string fieldName, object value)
		{
			var info = Columns[fieldName];
			if (info != null) SetRowValue(controllerRow, info.Index, value);
		}

		protected virtual void SetRowValueCore(int controllerRow, int column, object val)
		{
			int row = GetListSourceRowIndex(controllerRow);
			if (row != InvalidRow) mHelper?.SetRowValue(row, column, val);
		}

		/// <summary>The first visible row (from startRow on) whose row object is the value; InvalidRow when there is none.</summary>
		public int FindRowByRowValue(object value, int startRow)
		{
			for (int row = Math.Max(0, startRow); row < VisibleListSourceRows.Count; row++)
			{
				if (Equals(GetRow(row), value)) return row;
			}
			return InvalidRow;
		}

		public object GetGroupRowValue(int groupRowHandle) => null;

		protected virtual bool IsEqualNonNullValues(object val1, object val2) => Equals(val1, val2);

		public bool IsEqualValues(object val1, object val2)
		{
			if (val1 == DBNull.Value) val1 = null;
			if (val2 == DBNull.Value) val2 = null;
			if (val1 == null || val2 == null) return val1 == null && val2 == null;
			return IsEqualNonNullValues(val1, val2);
		}

		protected virtual void ChangeExpanded(int groupRowHandle, bool expanded, bool recursive)
		{
		}

		#endregion

		#region Summaries

		protected CustomSummaryEventArgs SummaryCalculateArgs { get; private set; } = new CustomSummaryEventArgs();

		/// <summary>Raised for Custom summaries, once to start, once a row and once to finish.</summary>
		public event CustomSummaryEventHandler CustomSummary;

		protected virtual bool FastCustomSummary => false;

		protected virtual bool IsSummaryShortcutable(SummaryItemType summaryType) => true;

		public void CheckUpdateTotalSummary() => UpdateTotalSummary(null);

		/// <summary>Recalculates the total summaries (all of them, or the changed ones).</summary>
		public virtual void UpdateTotalSummary(List<SummaryItem> changedItems, bool selectionChanged = false)
		{
			foreach (var item in changedItems ?? TotalSummary)
			{
				bool valid = true;
				item.SummaryValue = CalcSummaryInfo(null, item, ref valid, SummaryMode.All);
				if (!valid) item.SummaryValue = null;
			}
		}

		public virtual void UpdateGroupSummary(List<SummaryItem> changedItems, bool selectionChanged = false)
		{
			foreach (var group in GroupInfo) UpdateGroupSummary(group, new DataControllerChangedItemCollection());
		}

		public virtual void UpdateGroupSummary(GroupRowInfo groupRow, DataControllerChangedItemCollection changedItems)
		{
		}

		protected virtual void CalcGroupSummaryItem(SummaryItem summary, GroupRowInfo groupRow)
		{
			bool valid = true;
			CalcSummaryInfo(groupRow, summary, ref valid);
		}

		/// <summary>The summary over the visible rows (of the group, when one is given).</summary>
		protected virtual object CalcSummaryInfo(GroupRowInfo groupRow, SummaryItem summaryItem, ref bool validResult, SummaryMode mode = SummaryMode.All)
		{
			var rows = Enumerable.Range(0, VisibleListSourceRows.Count).ToList();
			var column = summaryItem.FieldName == null ? null : Columns[summaryItem.FieldName];
			int groupHandle = groupRow?.Handle ?? 0;
			if (summaryItem.SummaryType == SummaryItemType.Custom)
			{
				var args = new CustomSummaryEventArgs(InvalidRow, null, null, groupHandle, CustomSummaryProcess.Start, summaryItem, groupRow?.Level ?? -1);
				SummaryCalculateArgs = args;
				CustomSummary?.Invoke(CurrentClient ?? this, args);
				args.SummaryProcess = CustomSummaryProcess.Calculate;
				foreach (int row in rows)
				{
					args.RowHandle = row;
					args.Row = GetRow(row);
					args.FieldValue = column == null ? null : GetRowValue(row, column.Index);
					CustomSummary?.Invoke(CurrentClient ?? this, args);
				}
				args.SummaryProcess = CustomSummaryProcess.Finalize;
				args.RowHandle = InvalidRow;
				CustomSummary?.Invoke(CurrentClient ?? this, args);
				return args.TotalValue;
			}
			if (summaryItem.SummaryType == SummaryItemType.None) return null;
			if (summaryItem.SummaryType == SummaryItemType.Count) return rows.Count;
			if (column == null)
			{
				validResult = false;
				return null;
			}
			SummaryCalculateArgs = new CustomSummaryEventArgs(InvalidRow, null, null, groupHandle, CustomSummaryProcess.Calculate, summaryItem, groupRow?.Level ?? -1);
			var getValue = mHelper.GetGetRowValue<double?>(column);
			var values = rows.Select(r => GetListSourceRowIndex(r)).Select(r => getValue != null ? (object)getValue(r) : mHelper.GetRowValue(r, column, null, false))
				.Where(v => v != null && v != DBNull.Value).ToList();
			switch (summaryItem.SummaryType)
			{
				case SummaryItemType.Min: return values.Count == 0 ? null : values.Min();
				case SummaryItemType.Max: return values.Count == 0 ? null : values.Max();
			}
			try
			{
				var numbers = values.Select(v => Convert.ToDouble(v, CultureInfo.InvariantCulture)).ToList();
				return summaryItem.SummaryType == SummaryItemType.Sum ? numbers.Sum() : numbers.Count == 0 ? (object)null : numbers.Average();
			}
			catch (Exception error) when (error is InvalidCastException || error is FormatException)
			{
				validResult = false;
				return null;
			}
		}

		#endregion

		public virtual void Dispose()
		{
			if (mList is IBindingList)
			{
				((IBindingList)mList).ListChanged -= HandleListChanged;
			}
			mList = null;
			mDataSource = null;
		}
	}

	public class DataController : DataControllerBase
	{
		private FilterHelper mFilterHelper;
		private Details.MasterRowInfoCollection mMasterRows;

		public FilterHelper FilterHelper => mFilterHelper ?? (mFilterHelper = CreateFilterHelper());
		protected virtual FilterHelper CreateFilterHelper() => new DataControllerFilterHelper(this);
		public Details.MasterRowInfoCollection ExpandedMasterRowCollection => mMasterRows ?? (mMasterRows = CreateMasterRowCollection());
		protected virtual Details.MasterRowInfoCollection CreateMasterRowCollection() => new Details.MasterRowInfoCollection(this);
		public Hashtable DetailEmptyHash { get; } = new Hashtable();
		protected virtual IClassicRowKeeper CreateControllerRowsKeeperCore() => RowKeeperFactory.CreateRowKeeper(this, new ExpandedGroupKeeper(this), new SelectionKeeper(this));
	}

	public class BaseGridController : DataController
	{
	}

	/// <summary>The grid controller that follows the form's CurrencyManager of the bound list.</summary>
	public class CurrencyDataController : BaseGridController
	{
		private CurrencyManager mCurrencyManager;
		private int mCurrentControllerRow = InvalidRow;

		public CurrencyManager CurrencyManager => mCurrencyManager;

		public override void SetDataSource(BindingContext context, object dataSource, string dataMember)
		{
			if (mCurrencyManager != null) mCurrencyManager.PositionChanged -= HandlePositionChanged;
			mCurrencyManager = null;
			if (context != null && dataSource != null)
			{
				try
				{
					mCurrencyManager = context[dataSource is DataTable ? ((DataTable)dataSource).DefaultView : dataSource] as CurrencyManager;
				}
				catch (ArgumentException)
				{
				}
			}
			if (mCurrencyManager != null) mCurrencyManager.PositionChanged += HandlePositionChanged;
			OnCurrencyManagerChanged();
			base.SetDataSource(context, dataSource, dataMember);
		}

		protected virtual void OnCurrencyManagerChanged()
		{
		}

		private void HandlePositionChanged(object sender, EventArgs e)
		{
			int row = GetControllerRow(mCurrencyManager.Position);
			if (row != mCurrentControllerRow)
			{
				mCurrentControllerRow = row;
				OnCurrentControllerRowChanged();
			}
		}

		/// <summary>The row the binding follows; setting it moves the CurrencyManager.</summary>
		public int CurrentControllerRow
		{
			get { return mCurrentControllerRow; }
			set
			{
				if (value == mCurrentControllerRow) return;
				mCurrentControllerRow = value;
				int listRow = GetListSourceRowIndex(value);
				if (mCurrencyManager != null && listRow >= 0 && listRow < mCurrencyManager.Count)
				{
					mCurrencyManager.Position = listRow;
				}
				OnCurrentControllerRowChanged();
			}
		}

		public event EventHandler CurrentRowChanged;

		protected virtual void OnCurrentControllerRowChanged()
		{
			CurrentRowChanged?.Invoke(this, EventArgs.Empty);
		}

		public override void Dispose()
		{
			if (mCurrencyManager != null) mCurrencyManager.PositionChanged -= HandlePositionChanged;
			mCurrencyManager = null;
			base.Dispose();
		}
	}

	/// <summary>Gives the filter drop-down the distinct values of a column.</summary>
	public class DataControllerFilterHelper : FilterHelper
	{
		public DataControllerFilterHelper(DataController controller) : base(controller)
		{
		}

		/// <summary>The distinct values of the column over the rows, in sort order, without null.</summary>
		public virtual object[] GetUniqueColumnValues(DataColumnInfo columnInfo, ColumnValuesArguments args, OperationCompleted completed)
		{
			var controller = Controller;
			if (controller.Helper == null || columnInfo == null) return new object[0];
			var comparer = new ValueComparer();
			var values = Enumerable.Range(0, controller.Helper.Count)
				.Select(row => controller.Helper.GetRowValue(row, columnInfo, null, false))
				.Where(v => v != null && v != DBNull.Value)
				.Distinct()
				.ToList();
			values.Sort(comparer.Compare);
			return values.ToArray();
		}
	}
}

namespace DevExpress.Data.Helpers
{
	public enum NotifyChangeType { ItemAdded, ItemDeleted, ItemChanged, ItemMoved }

	public class DataColumnSortInfo
	{
		public DataColumnSortInfo(DataColumnInfo columnInfo, ColumnSortOrder sortOrder)
			: this(columnInfo, sortOrder, XtraGrid.ColumnGroupInterval.Default)
		{
		}

		public DataColumnSortInfo(DataColumnInfo columnInfo, ColumnSortOrder sortOrder, XtraGrid.ColumnGroupInterval groupInterval)
		{
			ColumnInfo = columnInfo;
			SortOrder = sortOrder;
			GroupInterval = groupInterval;
		}

		public DataColumnInfo ColumnInfo { get; }
		public ColumnSortOrder SortOrder { get; }
		public XtraGrid.ColumnGroupInterval GroupInterval { get; }
	}

	public class SummarySortInfo
	{
	}

	public class ColumnValuesArguments
	{
	}

	public class DataControllerChangedItemCollection : List<Tuple<int, NotifyChangeType, object>>
	{
		public void AddItem(int controllerRow, NotifyChangeType changedType, object row) => Add(Tuple.Create(controllerRow, changedType, row));
	}

	public interface IClassicRowKeeper
	{
		void Save();
		bool Restore();
	}

	/// <summary>Keeps the expanded groups over a refresh; the stand-in builds no groups.</summary>
	public class ExpandedGroupKeeper
	{
		public ExpandedGroupKeeper(DataControllerBase controller)
		{
			Controller = controller;
		}

		public DataControllerBase Controller { get; }
	}

	/// <summary>Keeps the selected rows (by row object) over a refresh of the list.</summary>
	public class SelectionKeeper
	{
		private object[] mSelected;

		public SelectionKeeper(DataController controller)
		{
			Controller = controller;
		}

		public DataController Controller { get; }
		public virtual bool AllowKeepSelection => true;

		internal void Save() => mSelected = AllowKeepSelection ? Controller.Selection.GetSelectedRowsObjects() : null;

		internal void Restore()
		{
			if (mSelected == null) return;
			foreach (var row in mSelected)
			{
				int handle = Controller.FindRowByRowValue(row, 0);
				if (handle != DataControllerBase.InvalidRow) Controller.Selection.SetSelected(handle, true);
			}
			mSelected = null;
		}
	}

	public static class RowKeeperFactory
	{
		public static IClassicRowKeeper CreateRowKeeper(DataController controller, ExpandedGroupKeeper groupKeeper, SelectionKeeper selectionKeeper)
		{
			return new RowKeeper(selectionKeeper);
		}

		private class RowKeeper : IClassicRowKeeper
		{
			private readonly SelectionKeeper mSelection;
			public RowKeeper(SelectionKeeper selection) { mSelection = selection; }
			public void Save() => mSelection?.Save();
			public bool Restore() { mSelection?.Restore(); return true; }
		}
	}

	public class FilterHelper
	{
		public FilterHelper(DataController controller)
		{
			Controller = controller;
		}

		public DataController Controller { get; }
	}

	/// <summary>Reads rows and cell values of a bound list, through the list's property descriptors.</summary>
	public abstract class BaseDataControllerHelper
	{
		private readonly DataColumnInfoCollection mColumns = new DataColumnInfoCollection();
		private readonly List<PropertyDescriptor> mUnbound = new List<PropertyDescriptor>();

		protected BaseDataControllerHelper(DataControllerBase controller)
		{
			Controller = controller;
		}

		public DataControllerBase Controller { get; }
		public IList List => Controller.ListSource;
		public virtual int Count => List?.Count ?? 0;
		public DataColumnInfoCollection Columns => mColumns;
		public bool SupportsNotification => List is IBindingList && ((IBindingList)List).SupportsChangeNotification;

		public virtual object GetRow(int listSourceRow) => listSourceRow >= 0 && listSourceRow < Count ? List[listSourceRow] : null;

		public virtual object GetRowValue(int listSourceRow, DataColumnInfo columnInfo, OperationCompleted completed, bool userHandler)
		{
			object row = GetRow(listSourceRow);
			return row == null || columnInfo?.PropertyDescriptor == null ? null : columnInfo.PropertyDescriptor.GetValue(row);
		}

		public virtual void SetRowValue(int listSourceRow, int column, object val)
		{
			var info = Columns[column];
			object row = GetRow(listSourceRow);
			if (info == null || row == null || info.ReadOnly) return;
			info.PropertyDescriptor.SetValue(row, val);
			if (!SupportsNotification)
			{
				OnBindingListChanged(this, new ListChangedEventArgs(ListChangedType.ItemChanged, listSourceRow, listSourceRow));
			}
		}

		protected void OnBindingListChanged(object sender, ListChangedEventArgs e) => Controller.OnBindingListChangedFromHelper(e);

		protected virtual PropertyDescriptorCollection GetDescriptors()
		{
			if (List is ITypedList) return ((ITypedList)List).GetItemProperties(null);
			if (List != null && List.Count > 0 && List[0] != null) return TypeDescriptor.GetProperties(List[0]);
			Type itemType = List?.GetType().GetInterfaces().Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)).Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
			return itemType == null ? PropertyDescriptorCollection.Empty : TypeDescriptor.GetProperties(itemType);
		}

		public void PopulateColumns()
		{
			mColumns.Clear();
			foreach (PropertyDescriptor descriptor in GetDescriptors())
			{
				mColumns.Add(new DataColumnInfo(descriptor, 0, false));
			}
			foreach (var descriptor in mUnbound)
			{
				mColumns.Add(new DataColumnInfo(descriptor, 0, true));
			}
		}

		protected void PopulateColumn(PropertyDescriptor descriptor)
		{
			mUnbound.Add(descriptor);
			mColumns.Add(new DataColumnInfo(descriptor, 0, true));
		}

		protected PropertyDescriptor CreateUnboundPropertyDescriptor(UnboundColumnInfo info) => new UnboundPropertyDescriptor(info);

		/// <summary>A reader of the column's values typed as T (for summaries); the list's own reader unless overridden.</summary>
		public Func<int, T> GetGetRowValue<T>(DataColumnInfo columnInfo)
		{
			return GetGetRowValueCore(columnInfo, typeof(T)) as Func<int, T>;
		}

		protected virtual Delegate GetGetRowValueCore(DataColumnInfo columnInfo, Type expectedReturnType)
		{
			return GenericDelegateHelper.ConvertFuncResult<int, object>(row => GetRowValue(row, columnInfo, null, false), expectedReturnType, GetExceptionAuxInfoGetter(columnInfo, expectedReturnType));
		}

		protected Func<string> GetExceptionAuxInfoGetter(DataColumnInfo columnInfo, Type expectedReturnType)
		{
			return () => $"column '{columnInfo?.Name}' read as {expectedReturnType?.Name}";
		}

		private class UnboundPropertyDescriptor : PropertyDescriptor
		{
			private readonly UnboundColumnInfo mInfo;
			public UnboundPropertyDescriptor(UnboundColumnInfo info) : base(info.Name, null) { mInfo = info; }
			public override Type ComponentType => typeof(object);
			public override bool IsReadOnly => mInfo.ReadOnly;
			public override Type PropertyType => mInfo.DataType;
			public override bool CanResetValue(object component) => false;
			public override object GetValue(object component) => null;
			public override void ResetValue(object component) { }
			public override void SetValue(object component, object value) { }
			public override bool ShouldSerializeValue(object component) => false;
		}
	}

	public class BaseListDataControllerHelper : BaseDataControllerHelper
	{
		public BaseListDataControllerHelper(DataControllerBase controller) : base(controller)
		{
		}

		public static object KillDBNull(object value) => value == DBNull.Value ? null : value;
	}

	public class ListDataControllerHelper : BaseListDataControllerHelper
	{
		public ListDataControllerHelper(DataControllerBase controller) : base(controller)
		{
		}
	}

	public class DataViewDataControllerHelper : BaseListDataControllerHelper
	{
		public DataViewDataControllerHelper(DataControllerBase controller) : base(controller)
		{
		}

		public override object GetRowValue(int listSourceRow, DataColumnInfo columnInfo, OperationCompleted completed, bool userHandler)
		{
			return KillDBNull(base.GetRowValue(listSourceRow, columnInfo, completed, userHandler));
		}
	}

	public static class GenericDelegateHelper
	{
		/// <summary>A Func&lt;TArg, resultType&gt; that calls the function and converts its result to resultType.</summary>
		public static Delegate ConvertFuncResult<TArg, TResult>(Func<TArg, TResult> func, Type resultType, Func<string> exceptionAuxInfo)
		{
			var method = typeof(GenericDelegateHelper).GetMethod(nameof(Convert), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
				.MakeGenericMethod(typeof(TArg), typeof(TResult), resultType);
			return (Delegate)method.Invoke(null, new object[] { func, exceptionAuxInfo });
		}

		private static Func<TArg, TOut> Convert<TArg, TResult, TOut>(Func<TArg, TResult> func, Func<string> exceptionAuxInfo)
		{
			Type target = Nullable.GetUnderlyingType(typeof(TOut)) ?? typeof(TOut);
			return arg =>
			{
				object value = func(arg);
				if (value == null || value == DBNull.Value) return default(TOut);
				if (value is TOut) return (TOut)value;
				try
				{
					return (TOut)System.Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
				}
				catch (Exception error) when (error is InvalidCastException || error is FormatException)
				{
					throw new InvalidCastException(error.Message + " (" + exceptionAuxInfo?.Invoke() + ")", error);
				}
			};
		}
	}
}

namespace DevExpress.Data.Details
{
	/// <summary>An expanded master row; the stand-in shows no detail rows.</summary>
	public class MasterRowInfo
	{
		public int ParentListSourceRow { get; private set; }
		public object ParentRowKey { get; set; }
		public void SetParentListSourceRow(int listSourceRow) => ParentListSourceRow = listSourceRow;
		public void Clear() => ParentRowKey = null;
	}

	public class MasterRowInfoCollection : List<MasterRowInfo>
	{
		public MasterRowInfoCollection(DataController controller)
		{
			Controller = controller;
		}

		public DataController Controller { get; }
		public void SetFastIndexDirty()
		{
		}
	}

	public class DetailInfo
	{
		public string Caption { get; set; }
		public int RelationIndex { get; set; }
	}
}

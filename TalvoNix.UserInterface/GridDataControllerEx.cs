/*
 * Sorting and filtering are handed to the data source itself: a business-object source gets a
 * Filter object and a sort string, a DataView gets SQL filter text and the same sort string.
 * GridDataControllerEx merges the visible and hidden filters, puts substitute sort fields in front
 * of sorted columns, and expands a multi-level group column into several unbound level columns. It
 * then hides empty group rows at those deeper levels and expands them together with their parents.
 * It also limits when group and total summaries are recalculated, resets the view's custom summary
 * calculator before each pass, and through the two helper classes feeds per-row custom summary
 * values. The remaining classes are event arguments, print options that relay changes to the
 * owning grid, a filter info that carries the program's Filter, and the naming scheme "Name|level"
 * for the level columns.
 */
#define USEMULTILINETEXT

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

using System.Security.Policy;

using Helpers = DevExpress.Data.Helpers;

namespace TalvoNix.UserInterface
{
  /// <summary>
  /// Additional print options for a grid.
  /// </summary>
  public class GridOptionsPrintEx
  {
    /// <summary>
    /// Every real change of a print option calls the owner's OnPrintOptionsExChanged, which lays
    /// out its primary view again.
    /// </summary>
    private GridControlEx mOwner;
    private Font mCustomFont;
    private bool mUseForeColor;
    private bool mUseBackColor;

    public GridOptionsPrintEx(GridControlEx owner)
    {
      this.mOwner = owner;
    }

    public Font CustomFont
    {
      get { return this.mCustomFont; }
      set
      {
        // Fonts are compared by reference, so assigning the same instance does nothing, while an
        // equal but different Font still triggers a new layout.
        if (value != this.mCustomFont)
        {
          this.mCustomFont = value;
          this.mOwner.OnPrintOptionsExChanged();
        }
      }
    }

    public bool UseForeColor
    {
      get { return this.mUseForeColor; }
      set
      {
        if (value != this.mUseForeColor)
        {
          this.mUseForeColor = value;
          this.mOwner.OnPrintOptionsExChanged();
        }
      }
    }

    public bool UseBackColor
    {
      get { return this.mUseBackColor; }
      set
      {
        if (value != this.mUseBackColor)
        {
          this.mUseBackColor = value;
          this.mOwner.OnPrintOptionsExChanged();
        }
      }
    }
  }

  /// <summary>
  /// Args passed along with the GetCustomToolTip event.
  /// </summary>
  public class GetCustomToolTipEventArgs : EventArgs
  {
    private GridHitInfo mHoverInfo;
    private string      mToolTipText;
    private bool        mHandled          = false;
    private bool        mOverwriteDefault = false;

    public GetCustomToolTipEventArgs(GridHitInfo hoverInfo)
    {
      this.mHoverInfo = hoverInfo;
    }

    public GridHitInfo HoverInfo
    {
      get { return this.mHoverInfo; }
    }

    public string ToolTipText
    {
      get { return this.mToolTipText; }
      set { this.mToolTipText = value; }
    }

    public bool IsHandled
    {
      get { return this.mHandled; }
      set { this.mHandled = value; }
    }

    public bool OverwriteDefault
    {
      get { return this.mOverwriteDefault; }
      set { this.mOverwriteDefault = value; }
    }
  }


  /// <summary>
  /// Args passed along with the CanColumnWordWrap event.
  /// </summary>
  public class CanColumnWordWrapEventArgs : EventArgs
  {
    public GridViewEx View { get; private set; }
    public DevExpress.XtraGrid.Columns.GridColumn Column { get; private set; }
    public bool CanWordWrap { get; set; }

    public CanColumnWordWrapEventArgs(DevExpress.XtraGrid.Columns.GridColumn col, bool defaultCanWordWrap)
    {
      // The column must belong to a GridViewEx; for any other view the cast throws.
      this.View = (GridViewEx)col.View;
      this.Column = col;
      this.CanWordWrap = defaultCanWordWrap;
    }
  }


  /// <summary>
  /// A base class for all message processors.
  /// </summary>
  public abstract class MessageProcessor
  {
    abstract public void ProcessMessage(object sender, Message msg);
  }


  internal class GridDataControllerEx : CurrencyDataController
  {
    internal class ValueComparerEx : ValueComparer
    {
      /// <summary>
      /// When the base comparison throws ArgumentException, the values are ordered by their type
      /// names instead; for example an Int32 and a String compare as "Int32" against "String", so
      /// the number sorts first, and a null value has a null name and sorts before both.
      /// </summary>
      protected override int CompareCore(object x, object y)
      {
        try { return base.CompareCore(x, y); } 
        catch (System.ArgumentException) { return System.Collections.Comparer.Default.Compare(x?.GetType().Name, y?.GetType().Name); }
      }
    }

    private TalvoNix.DataAccess.Filter mFilter;
    /// <summary>
    /// Assigning either filter re-applies the combined filter to the data source at once.
    /// </summary>
    internal TalvoNix.DataAccess.Filter Filter
    {
      get { return mFilter; }
      set
      {
        mFilter = value;
        DoFilterRows();
      }
    }

    private TalvoNix.DataAccess.Filter mHiddenFilter;
    internal TalvoNix.DataAccess.Filter HiddenFilter
    {
      get { return mHiddenFilter; }
      set
      {
        mHiddenFilter = value;
        DoFilterRows();
      }
    }


    /// <summary>
    /// One term of the sort string: a field and its direction.
    /// </summary>
    internal class SortColumnInfo
    {
      internal string FieldName;
      internal ColumnSortOrder SortOrder;

      internal SortColumnInfo(string fieldName, ColumnSortOrder order)
      {
        FieldName = fieldName;
        SortOrder = order;
      }
    }

    /// <summary>
    /// Set before base.Dispose so that currency-manager and list-source change notifications raised
    /// during teardown skip the base handlers.
    /// </summary>
    private bool mDisposing;

    /// <summary>
    /// Maps a column name to another field that is sorted just before it; a field that appears as a
    /// value here is never sorted on its own.
    /// </summary>
    internal Dictionary<string, string> HiddenSortColumns = new Dictionary<string, string>();


    protected override DevExpress.Data.Helpers.BaseDataControllerHelper CreateHelper()
    {
      // The business-object test comes first, so such a source gets DataControllerHelperEx even if
      // it were also a DataView; without a list source the base helper is used.
      if (this.ListSource != null)
      {
        if (this.DataSource is TalvoNix.DataAccess.IBusinessObjectDataSource)
          return new DataControllerHelperEx(this);
        if (this.DataSource is System.Data.DataView)
          return new DataViewDataControllerHelperEx(this);
      }

      return base.CreateHelper();
    }

    protected override ValueComparer CreateValueComparer()
    {
      return new ValueComparerEx();
    }

    protected override DevExpress.Data.Details.MasterRowInfoCollection CreateMasterRowCollection()
    {
      return new MasterRowInfoCollectionEx(this);
    }

    public override void Dispose()
    {
      this.mDisposing = true;
      base.Dispose();
    }

    protected override void OnCurrencyManagerChanged()
    {
      if (!this.mDisposing) base.OnCurrencyManagerChanged();
    }

    protected override void OnListSourceChanged()
    {
      if (!this.mDisposing) base.OnListSourceChanged();
    }

    /// <summary>
    /// Starts true, so per-group updates are only carried out while the list overload below runs;
    /// it lowers the flag and the finally block raises it again even when the base call throws.
    /// </summary>
    private bool mIsUpdateGroupSummaryLocked = true;
    public override void UpdateGroupSummary(List<SummaryItem> changedItems, bool selectionChanged = false)
    {
      try
      {
        this.mIsUpdateGroupSummaryLocked = false;
        base.UpdateGroupSummary(changedItems, selectionChanged);
      }
      finally
      {
        this.mIsUpdateGroupSummaryLocked = true;
      }
    }

    public override void UpdateGroupSummary(GroupRowInfo groupRow, Helpers.DataControllerChangedItemCollection changedItems)
    {
      if (!this.mIsUpdateGroupSummaryLocked)
        base.UpdateGroupSummary(groupRow, changedItems);
    }

    protected override void CalcGroupSummaryItem(SummaryItem summary, GroupRowInfo groupRow)
    {
      var view = this.CurrentClient as GridViewEx;
      if (view != null)
      {
        if (view.IsDisposed) return;
        // The calculator's cached value for this group row is dropped before the base recalculates
        // it; a disposed view gets no calculation at all.
        view.CustomSummaryCalculator?.ResetGroupSummary(groupRow.Handle);
      }
      base.CalcGroupSummaryItem(summary, groupRow);
    }

    protected override void RaiseOnBindingListChanged(ListChangedEventArgs e)
    {
      base.RaiseOnBindingListChanged(e);

      // After a row is deleted the view raises its focused-row-changed notification itself.
      if (e.ListChangedType == ListChangedType.ItemDeleted)
      {
        ((GridViewEx)this.CurrentClient).InternalRaiseFocusedRowChanged();
      }
    }


    protected override void OnItemAddedCore(int listSourceRow, Helpers.DataControllerChangedItemCollection changedItems, bool renumberSourceIndexes)
    {
      // Only a sorted or filtered controller has to tell the group info about the new row.
      if (IsSorted || IsFiltered)
        GroupInfo.DoRowAdded(listSourceRow, changedItems);

      changedItems.AddItem(listSourceRow, Helpers.NotifyChangeType.ItemAdded, null);
      CheckUpdateTotalSummary();

      if (this.DataSource is TalvoNix.DataAccess.IBusinessObjectDataSource)
      {
        // For a business-object source the currency manager moves to the position of the source's
        // NewObject, so the newly created object becomes current before the view handles the added
        // row.
        var obj = ((TalvoNix.DataAccess.IBusinessObjectDataSource)this.DataSource).NewObject;
        if (obj != null && this.DataSource is System.ComponentModel.IBindingList)
          this.CurrencyManager.Position = ((System.ComponentModel.IBindingList)this.DataSource).IndexOf(obj);

        if (this.CurrentClient is GridViewEx)
          ((GridViewEx)this.CurrentClient).HandleItemAdded(listSourceRow);
      }
    }

    protected override void OnCurrentControllerRowChanged()
    {
      var view = (GridViewEx)CurrentClient;

      // The view's current-row validation is switched off while the base moves to the new current
      // row, and the finally block switches it back on even after an exception.
      view.mAllowCurrentRowValidate = false;
      try
      {
        base.OnCurrentControllerRowChanged();
      }
      finally
      {
        view.mAllowCurrentRowValidate = true;
      }
    }

    protected override Helpers.IClassicRowKeeper CreateControllerRowsKeeperCore()
    {
      // Expanded groups are kept across a refresh, but SelectionKeeperEx refuses to keep the
      // selection.
      return Helpers.RowKeeperFactory.CreateRowKeeper(this, new Helpers.ExpandedGroupKeeper(this), new SelectionKeeperEx(this));
    }

    /// <summary>
    /// Left empty, so the base pre-refresh step never runs, whatever useRowsKeeper says.
    /// </summary>
    protected override void OnPreRefresh(bool useRowsKeeper)
    {
    }

    protected override void DoFilterRows()
    {
      // Can't filter without a data source!
      if (this.DataSource == null) return;

      // Both filters with conditions give a new filter holding both; only one gives a clone of it;
      // neither gives null, which clears the filter on the source.
      TalvoNix.DataAccess.Filter filter = null;
      if (this.Filter != null && this.Filter.Conditions.Count > 0 && 
          this.HiddenFilter != null && this.HiddenFilter.Conditions.Count > 0)
      {
        filter = new TalvoNix.DataAccess.Filter();

        filter.AddFilter(this.Filter);
        filter.AddFilter(this.HiddenFilter);
      }
      else if (this.Filter != null && this.Filter.Conditions.Count > 0)
      {
        filter = (TalvoNix.DataAccess.Filter)this.Filter.Clone();
      }
      else if (this.HiddenFilter != null && this.HiddenFilter.Conditions.Count > 0)
      {
        filter = (TalvoNix.DataAccess.Filter)this.HiddenFilter.Clone();
      }

      // A null filter produces a null RowFilter on a DataView, so every row is shown again.
      if (this.DataSource is TalvoNix.DataAccess.IBusinessObjectDataSource)
        ((TalvoNix.DataAccess.IBusinessObjectDataSource)this.DataSource).RowFilter = filter;
      else if (this.DataSource is System.Data.DataView)
      {
        var dv = (System.Data.DataView)this.DataSource;
        dv.RowFilter = null;
        ((System.Data.DataView)this.DataSource).RowFilter = filter?.ToSQLString(dv);
      }
    }

    /// <summary>
    /// While true, UpdateTotalSummary returns at once; EndUpdateCore saves the old value and
    /// restores it, so a nested call leaves the outer state unchanged.
    /// </summary>
    bool mIgnoreUpdateTotalSummary = false;
    protected override void EndUpdateCore(bool sortUpdate)
    {
      var ius = this.mIgnoreUpdateTotalSummary;

      this.mIgnoreUpdateTotalSummary = true;
      try
      {
        base.EndUpdateCore(sortUpdate);
      }
      finally
      {
        this.mIgnoreUpdateTotalSummary = ius;
      }
    }


    protected override bool FastCustomSummary
    {
      get { return true; }
    }

    public override void UpdateTotalSummary(List<SummaryItem> changedItems, bool selectionChanged = false)
    {
      if (this.mIgnoreUpdateTotalSummary) return;

      // The custom total is reset before the base sums again, and nothing is done for a disposed
      // view.
      var view = this.CurrentClient as GridViewEx;
      if ( view != null )
      {
        if (view.IsDisposed) return;
        view.CustomSummaryCalculator?.ResetTotalSummary();
      }
      base.UpdateTotalSummary(changedItems, selectionChanged);
    }

    protected override Helpers.FilterHelper CreateFilterHelper()
    {
      return new DataControllerFilterHelperEx(this);
    }

    /// <summary>
    /// Exposes the protected summary arguments so that the helpers' delegates can tell a group
    /// summary from a total and find the group row.
    /// </summary>
    internal CustomSummaryEventArgs SummaryCalculateArgsEx
    {
      get { return base.SummaryCalculateArgs; }
    }

    protected override void DoSortRows()
    {
      // Can't sort without a data source!
      if (this.DataSource == null) return;

      var sortInfo = new List<SortColumnInfo>();
      foreach (Helpers.DataColumnSortInfo td in this.SortInfo)
      {
        // Example: with HiddenSortColumns {"Name" -> "SortName"} and sorting Name ascending,
        // Amount descending, the string becomes "SortName,Name,Amount DESC"; columns with no sort
        // order are skipped.
        if (td.SortOrder != DevExpress.Data.ColumnSortOrder.None && !HiddenSortColumns.ContainsValue(td.ColumnInfo.Name))
        {
          if (HiddenSortColumns.ContainsKey(td.ColumnInfo.Name))
            sortInfo.Add(new SortColumnInfo(HiddenSortColumns[td.ColumnInfo.Name], td.SortOrder));

          sortInfo.Add(new SortColumnInfo(td.ColumnInfo.Name, td.SortOrder));
        }
      }

      var sb = new System.Text.StringBuilder();
      foreach (SortColumnInfo td in sortInfo)
      {
        if (sb.Length > 0)
          sb.Append(",");

        sb.Append(td.FieldName ?? "");

        if (td.SortOrder == ColumnSortOrder.Descending)
          sb.Append(" DESC");
      }

      // An empty string is assigned when no column is sorted.
      var ds1 = this.DataSource as TalvoNix.DataAccess.IBusinessObjectDataSource;
      if (ds1 != null)
        ds1.Sort = sb.ToString();
      else
      {
        var ds2 = this.DataSource as System.Data.DataView;
        if (ds2 != null)
          ds2.Sort = sb.ToString();
      }
    }

    protected override void SetRowValueCore(int controllerRow, int column, object val)
    {
      // The new-item row writes to index Helper.Count, one past the last list row;
      // DataControllerHelperEx skips its row lookup for exactly that index.
      if (controllerRow == GridControl.NewItemRowHandle)
        this.Helper.SetRowValue(this.Helper.Count, column, val);
      else
        base.SetRowValueCore(controllerRow, column, val);
    }

    public override bool IsControllerRowValid(VisibleListSourceRowCollection visibleListSourceRows, int controllerRow)
    {
      // For a business-object source that is a collection, a row is valid exactly when 0 <= row <
      // Count; the visible rows are not consulted.
      var ds = this.DataSource as TalvoNix.DataAccess.IBusinessObjectDataSource;
      if (ds != null)
      {
        var col = ds as System.Collections.ICollection;
        if (col != null)
          return (controllerRow >= 0 && controllerRow < col.Count);
      }
      return base.IsControllerRowValid(visibleListSourceRows, controllerRow);
    }

    protected override bool IsEqualNonNullValues(object val1, object val2)
    {
      // Two strings that differ only in case, such as "abc" and "ABC", count as equal values.
      if (val1 is string && val2 is string)
        return string.Compare(val1 as string, val2 as string, true) == 0;

      return base.IsEqualNonNullValues(val1, val2);
    }

    private DataControllerHelperEx HelperEx { get { return this.Helper as DataControllerHelperEx; } }


    protected override void BuildVisibleIndexes()
    {
      base.BuildVisibleIndexes();
      // Without grouping the base result stands; otherwise the list is rebuilt and some empty
      // group rows are left out.
      if ( this.GroupedColumnCount == 0 ) return;


      var vi = new int[VisibleIndexes.Count];
      VisibleIndexes.CopyTo(vi, 0);
      VisibleIndexes.Clear();

      foreach (var handle in vi)
      {
        if (IsGroupRowHandle(handle))
        {
          if (string.IsNullOrEmpty(GetGroupRowValue(handle)?.ToString()))
          {
            var gri = GroupInfo.GetGroupRowInfoByHandle(handle);
            // A group row with a null or empty value is hidden when it lies below the top level
            // and its sort column's Tag holds a level above 1, that is level 2 or deeper of a
            // multi-level group column.
            if (gri.Level > 0)
            {
              var sci = this.SortInfo[gri.Level];
              if (sci?.ColumnInfo?.Tag is int && (int)sci.ColumnInfo.Tag > 1)
                continue;
            }
          }
        }

        VisibleIndexes.Add(handle);
      }
    }

    protected override void ChangeExpanded(int groupRowHandle, bool expanded, bool recursive)
    {
      base.ChangeExpanded(groupRowHandle, expanded, recursive);

      var gri = GroupInfo.GetGroupRowInfoByHandle(groupRowHandle);
      // The first child group is expanded or collapsed with its parent when it is hidden by
      // BuildVisibleIndexes, since the user cannot reach it to do so.
      if (GroupInfo.IsLastLevel(gri))
        return;

      var childgri = GroupInfo[gri.Index + 1];
      if (childgri != null && !VisibleIndexes.Contains(childgri.Handle))
        base.ChangeExpanded(childgri.Handle, expanded, false);
    }

    public override void UpdateSortGroup(Helpers.DataColumnSortInfo[] sortInfo, int groupCount, Helpers.SummarySortInfo[] summaryInfo)
    {
      var view = (GridViewEx)this.CurrentClient;

      // If we have multi-level group columns...
      if (view.IsHandlingMultiLevelGroupColumn && groupCount > 0)
      {
        var newSortInfo = new List<Helpers.DataColumnSortInfo>();
        bool handlingMultiLevel = false;

        foreach (var si in sortInfo)
        {
          if (si.GroupInterval != ColumnGroupInterval.Default)
          {
            int multiLevelCount;
            if ((multiLevelCount = view.GetMultiLevelGroupColumnCount(si.ColumnInfo)) > 0)
            {
              handlingMultiLevel = true;
              for (int level = 1; level <= multiLevelCount; level++)
              {
                var name = MultiLevelGroupUtil.GetLevelColumnName(si.ColumnInfo.Name, level);
                if (this.Columns[name] == null)
                {
                  // A missing level column is created once as an unbound Object column, then
                  // tagged with its level for BuildVisibleIndexes.
                  var uci = new UnboundColumnInfo(name, DevExpress.Data.UnboundColumnType.Object, true, null, false);
                  this.HelperEx?.AddUnbound(uci);
                }

                var dci = this.Columns[name];
                dci.Tag = level;

                // Add the sort information.
                var soi = new Helpers.DataColumnSortInfo(dci, si.SortOrder, si.GroupInterval);
                newSortInfo.Add( soi );
              }
            }
            else newSortInfo.Add(si);
          }
          else newSortInfo.Add(si);
        }

        if (handlingMultiLevel)
        {
          // The group count grows by the number of entries added; for example 2 group columns, one
          // of them split into 3 levels, give 4.
          groupCount += newSortInfo.Count - sortInfo.Length;
          sortInfo = newSortInfo.ToArray();
        }
      }

      base.UpdateSortGroup(sortInfo, groupCount, summaryInfo);
    }

    protected override object CalcSummaryInfo(GroupRowInfo groupRow, SummaryItem summaryItem, ref bool validResult, SummaryMode mode = SummaryMode.All)
    {
      var retVal = base.CalcSummaryInfo(groupRow, summaryItem, ref validResult, mode);

      if (retVal is double)
      {
        var dval = (double)retVal;
        // A negative infinity result is shown as an empty summary rather than a number.
        if (double.IsNegativeInfinity(dval))
        {
          validResult = true;
          retVal = null;
        }
        else
        {
          var controllerDataClient = this.CurrentClient as GridViewEx;
          if (controllerDataClient != null && controllerDataClient.CustomSummaryCalculator != null)
          {
            var col = controllerDataClient.Columns[summaryItem.FieldName];
            if (col != null)
            {
              // When the custom calculator formats the value as currency, the text replaces the
              // number as the summary result.
              var str = controllerDataClient.CustomSummaryCalculator.FormatCurrencyValue(controllerDataClient, col, groupRow?.Handle, dval);
              if (str != null)
              {
                validResult = true;
                retVal = str;
              }
            }
          }
        }
      }

      return retVal;
    }

    protected override bool IsSummaryShortcutable(SummaryItemType summaryType)
    {
      return false;
    }
  }

  /// <summary>
  /// Data controller helper for business object data sources.
  /// </summary>
  public class DataControllerHelperEx : DevExpress.Data.Helpers.ListDataControllerHelper
  {
    public DataControllerHelperEx(DataControllerBase controller) : base(controller) { }

    public override object GetRowValue(int listSourceRow, DataColumnInfo columnInfo, OperationCompleted completed, bool userHandler)
    {
      var ds = this.List as TalvoNix.DataAccess.IBusinessObjectDataSource;
      if (ds != null)
      {
        // Unbound columns, such as the level columns of multi-level grouping, are read from the
        // view; bound ones from the source by column index.
        if (columnInfo.Unbound)
          return (Controller.DataClient as GridViewEx).GetUnboundData(listSourceRow, columnInfo);

        return ds.GetRowValue(listSourceRow, columnInfo.Index);
      }

      return base.GetRowValue(listSourceRow, columnInfo, completed, userHandler);
    }

    /// <summary>
    /// Builds the property descriptor of an unbound column and adds it to the helper's columns;
    /// UpdateSortGroup relies on it for new level columns.
    /// </summary>
    internal void AddUnbound(DevExpress.Data.UnboundColumnInfo uci) { PopulateColumn(CreateUnboundPropertyDescriptor(uci)); }

    public override void SetRowValue(int listSourceRow, int column, object val)
    {
      try
      {
        var ds = this.List as TalvoNix.DataAccess.IBusinessObjectDataSource;
        var col = Columns[column];
        // A missing or read-only column ignores the write.
        if (col == null || col.ReadOnly) return;
        if (listSourceRow != Count)
        {
          // For an unbound column the item is the boxed row index, never null, so only bound rows
          // that cannot be found stop the write; the new-item index Count skips this check.
          var item = col.Unbound ? listSourceRow : GetRow(listSourceRow);
          if (item == null) return;
        }
        ds.SetRowValue(listSourceRow, column, val);
        // A list without change notification gets an ItemChanged raised here so the grid shows the
        // new value.
        if (!SupportsNotification)
          OnBindingListChanged(this, new ListChangedEventArgs(ListChangedType.ItemChanged, listSourceRow, listSourceRow));
      }
      catch (Exception ex)
      {
        // Errors are logged and passed to the error handler instead of being thrown back into the
        // grid.
        UtilityServices.Configuration.LogManager.Log(ex);
        ErrorHandler.Instance.HandleException(ex);
      }
    }

    protected override System.Delegate GetGetRowValueCore(DataColumnInfo columnInfo, Type expectedReturnType)
    {
      // Getters of type double? are replaced so summaries use the view's custom value for each
      // row, computed for the group or total that is being summed.
      if (expectedReturnType == typeof(double?))
      {
        var gridView = Controller.DataClient as GridViewEx;
        if (gridView != null)
          return Helpers.GenericDelegateHelper.ConvertFuncResult<int, object>(delegate (int i)
          {
            var scrm = ((GridDataControllerEx)Controller).SummaryCalculateArgsEx;
            return gridView.GetCustomSummaryValue(columnInfo, GetRow(i), scrm.IsGroupSummary, scrm.GroupRowHandle);
          }, expectedReturnType, GetExceptionAuxInfoGetter(columnInfo, expectedReturnType));
      }

      return base.GetGetRowValueCore(columnInfo, expectedReturnType);
    }
  }

  /// <summary>
  /// Data controller helper for DataView data sources.
  /// </summary>
  public class DataViewDataControllerHelperEx : DevExpress.Data.Helpers.DataViewDataControllerHelper
  {
    public DataViewDataControllerHelperEx(DataControllerBase controller) : base(controller) { }

    protected override Delegate GetGetRowValueCore(DataColumnInfo columnInfo, Type expectedReturnType)
    {
      if (expectedReturnType == typeof(double?))
      {
        var gridView = Controller.DataClient as GridViewEx;
        if (gridView != null)
          return Helpers.GenericDelegateHelper.ConvertFuncResult<int, object>(delegate (int i)
          {
            var scrm = ((GridDataControllerEx)Controller).SummaryCalculateArgsEx;
            // DBNull from the DataView row is turned into null before it reaches the summary.
            return Helpers.BaseListDataControllerHelper.KillDBNull(gridView.GetCustomSummaryValue(columnInfo, GetRow(i), scrm.IsGroupSummary, scrm.GroupRowHandle));
          }, expectedReturnType, GetExceptionAuxInfoGetter(columnInfo, expectedReturnType));
      }
      return base.GetGetRowValueCore(columnInfo, expectedReturnType);
    }
  }



  public class MasterRowInfoCollectionEx : DevExpress.Data.Details.MasterRowInfoCollection
  {
    public MasterRowInfoCollectionEx(DataController controller) : base(controller) { }

    public bool MassEditMode = false;

    /// <summary>
    /// Points the master row info at its new list row and marks the fast index dirty so that
    /// lookups by row are rebuilt.
    /// </summary>
    public void OnItemMoved(DevExpress.Data.Details.MasterRowInfo info, int newListSourceRow)
    {
      if (info != null)
      {
        info.SetParentListSourceRow(newListSourceRow);
        SetFastIndexDirty();
      }
    }

    // Clears out the master row info for a deleted item and removes it.
    public void OnItemDeleted(DevExpress.Data.Details.MasterRowInfo info)
    {
      if (info != null)
      {
        // The info is cleared before it leaves the collection.
        info.Clear();
        this.Remove(info);
      }
    }
  }



  /// <summary>
  /// Supplements the ColumnFilterInfo with the Filter.
  /// </summary>
  [Serializable]
  public class ColumnFilterInfoEx : DevExpress.XtraGrid.Columns.ColumnFilterInfo
  {
    private TalvoNix.DataAccess.Filter  mFilter;
    public TalvoNix.DataAccess.Filter   Filter { get { return mFilter; } }

    private string        mAutoFilterValue;
    public object         Tag { get; set; }

    public string AutoFilterValue { get { return mAutoFilterValue; } }

    /// <summary>
    /// No Filter and a Custom filter type; the criteria come from converting a null filter.
    /// </summary>
    public ColumnFilterInfoEx() : this((TalvoNix.DataAccess.Filter)null, null) { }

    /// <summary>
    /// This overload passes null criteria straight through, so unlike the one below the Filter is
    /// not converted.
    /// </summary>
    public ColumnFilterInfoEx(TalvoNix.DataAccess.Filter filter, DevExpress.XtraGrid.Columns.ColumnFilterType filterType, string autoFilterValue) : this(filter, filterType, autoFilterValue, null) { }

    /// <summary>
    /// Without explicit criteria they are converted from the Filter; the display text is the
    /// Filter's ToString, or null without a Filter.
    /// </summary>
    public ColumnFilterInfoEx(TalvoNix.DataAccess.Filter f, DevExpress.Data.Filtering.CriteriaOperator filterCriteria = null)
      : this(f, DevExpress.XtraGrid.Columns.ColumnFilterType.Custom, null, filterCriteria ?? GridViewEx.ConvertFilterToCriteriaOperator(f))
    {
    }

    private ColumnFilterInfoEx(TalvoNix.DataAccess.Filter f, DevExpress.XtraGrid.Columns.ColumnFilterType filterType, string autoFilterValue, DevExpress.Data.Filtering.CriteriaOperator filterCriteria) 
      : base(filterType, null, filterCriteria, f?.ToString())
    {
      mFilter = f;
      mAutoFilterValue = autoFilterValue;
    }

    /// <summary>
    /// This will return the first filter value for the filter.
    /// </summary>
    public object GetFirstFilterValue()
    {
      // With no filter or no conditions the result is null; otherwise it is the value of the first
      // condition.
      if (this.mFilter == null || this.mFilter.Conditions.Count <= 0) return null;

      return ((TalvoNix.DataAccess.Condition)this.mFilter.Conditions[0]).FilterValue;
    }
  }


  public class DataControllerFilterHelperEx : DevExpress.Data.DataControllerFilterHelper
  {
    public DataControllerFilterHelperEx(DataController controller) : base(controller) { }

    public override object[] GetUniqueColumnValues(DataColumnInfo columnInfo, Helpers.ColumnValuesArguments args, OperationCompleted completed)
    {
      var retVal = base.GetUniqueColumnValues(columnInfo, args, completed);
      // An empty string is dropped from the unique values, for example {"", "A", "B"} gives {"A",
      // "B"}; null entries stay.
      if (retVal != null && Array.IndexOf(retVal, string.Empty) >= 0)
      {
        var list = new System.Collections.ArrayList(retVal);
        list.Remove(string.Empty);
        retVal = list.ToArray();
      }

      return retVal;
    }
  }

  public class SelectionKeeperEx : Helpers.SelectionKeeper
  {
    public SelectionKeeperEx(DataController controller) : base(controller) { }

    /// <summary>
    /// Always false, so the selection is not restored after the data is refreshed.
    /// </summary>
    public override bool AllowKeepSelection { get { return false; } }
  }

  public static class MultiLevelGroupUtil
  {
    /// <summary>
    /// For example "Amount" at level 2 gives "Amount|2".
    /// </summary>
    public static string GetLevelColumnName(string sourceName, int level) { return $"{sourceName}|{level}"; }

    /// <summary>
    /// Any '|' in the name counts, wherever it stands.
    /// </summary>
    public static bool IsMultiLevelColumnName(string combinedName) { return combinedName.Contains("|"); }

    public static Tuple<string, int> GetParts(string combinedName)
    {
      // "Amount|2" gives ("Amount", 2); a name without '|' or with two of them gives null, and a
      // non-numeric level makes Int32.Parse throw.
      var parts = combinedName.Split('|');
      if (parts.Length != 2) return null;
      return new Tuple<string, int>(parts[0], Int32.Parse(parts[1]));
    }

    public static string GetSourceColumnName(string combinedName)
    {
      // Cuts at the first '|', so "Amount|2" gives "Amount"; a name without '|' gives null.
      var i = combinedName.IndexOf('|');
      if (i >= 0)
        return combinedName.Substring(0, i);
      return null;
    }
  }
}

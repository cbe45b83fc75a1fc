/*
 * Presents quote groups as the rows of a master grid. The rows include one extra null row that
 * stands for unassigned items, plus four calculated currency columns read from per-group
 * controllers on the owning CompareAwardUIController. A BusinessObjectView supplies the tags, and
 * its FilterFit event lets IsQuoteGroupViewFilterFit drop groups using the custom filter and the
 * owner's visibility settings. Each ListChanged that is not ItemChanged rebuilds mList by applying
 * the row filter and then the sort. Setting RowFilter or Sort, or calling SetCustomFilter, resets
 * the view, which raises ListChanged and so rebuilds the list. The IRelationList members give each
 * row a CompareAwardDataSource over its detail controller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using DevExpress.Data;

using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.QuoteServices
{
    public class QuoteGroupDataSource : BaseDataSource, IDisposable, IRelationList
    {
        /// <summary>
        /// Names of the calculated columns. GetRowValue matches on these exact strings to pick a
        /// controller total, so they must equal the names given to the CalculatedColumnDescriptors
        /// built in the constructor.
        /// </summary>
        private const string COL_PLUG = "Plug";
        private const string COL_DETAIL = "Detail";
        private const string COL_QUOTE = "Quote";
        private const string COL_TOTAL = "Total";

        private CompareAwardUIController mOwner;
        private BusinessObjectView mView;
        /// <summary>
        /// Rows as the grid sees them, after the row filter and the sort. The list may hold one
        /// null entry for the unassigned row, and only HandleViewListChanged rebuilds it.
        /// </summary>
        private List<QuoteGroupTag> mList = new List<QuoteGroupTag>();
        private PropertyDescriptorCollection mQuoteGroupColumnDescriptors;
        /// <summary>
        /// Applied by this class in GetFilteredList over display values, including calculated
        /// totals; the view's own raw filter is separate.
        /// </summary>
        private Filter mRowFilter;
        private string mSort;
        /// <summary>
        /// Filter container for the null row, so row filters read GetNullValue placeholders and the
        /// Guid.Empty controller's totals.
        /// </summary>
        private IColumnDataContainer mNullDataContainer;
        private Func<QuoteGroupTag, bool> mCustomFilter;

        public QuoteGroupDataSource(CompareAwardUIController owner)
        {
            mOwner = owner;

            bool isInternalUseOnly = false;
            mView = new BusinessObjectView(owner.Job, QuoteGroupTagFactory.GetFactory(), isInternalUseOnly);

            mNullDataContainer = new FilterableDataContainer(null, this);
            // Takes the human-readable view columns in HumanReadableIndex order; the four
            // calculated columns are appended after them.
            mQuoteGroupColumnDescriptors = new PropertyDescriptorCollection(
                mView.GetColumns().OfType<BusinessObjectFactory.BusinessObjectPropertyDescriptor>().Where(
                    b => b.ColumnInfo.IsHumanReadable).OrderBy(
                        b => b.ColumnInfo.HumanReadableIndex).Select(
                            b => new QuoteableColumnDescriptor(b)).ToArray());
            mQuoteGroupColumnDescriptors.Add(new CalculatedColumnDescriptor(COL_TOTAL, UIContent.CompareAwardQuoteGroupTotal));
            mQuoteGroupColumnDescriptors.Add(new CalculatedColumnDescriptor(COL_PLUG, UIContent.CostSourcePlug));
            mQuoteGroupColumnDescriptors.Add(new CalculatedColumnDescriptor(COL_DETAIL, UIContent.CostSourceDetail));
            mQuoteGroupColumnDescriptors.Add(new CalculatedColumnDescriptor(COL_QUOTE, UIContent.CostSourceQuote));

            // Qg is special
            ((QuoteableColumnDescriptor)mQuoteGroupColumnDescriptors["Description"]).OverrideDefaultCaption = UIContent.CompareAwardQuoteGroupDescription;

            // Initial custom filter; SetCustomFilter replaces it later.
            mCustomFilter = owner.QuoteGroupCustomFilter;

            // Handlers are attached before ResetItems so that the first reset fills mList through
            // HandleViewListChanged.
            mView.FilterFit += HandleViewFilterFit;
            mView.ListChanged += HandleViewListChanged;
            mView.ResetItems();
        }

        public event EventHandler BeforeListChanged;

        /// <summary>
        /// Raises BeforeListChanged before mList is rebuilt, so subscribers still see the old rows;
        /// OnListChanged is forwarded in every case, including ItemChanged.
        /// </summary>
        private void HandleViewListChanged(object sender, ListChangedEventArgs e)
        {
            if (BeforeListChanged != null)
            {
                BeforeListChanged(this, EventArgs.Empty);
            }

            if (e is ListChangedEventArgs && e.ListChangedType == ListChangedType.ItemChanged)
            {
                // Do nothing on this event as it doesn't change the list in any way
            }
            else
            {
                mList.Clear();
                mList.AddRange(GetFilteredList(mRowFilter));
                if (!string.IsNullOrEmpty(mSort))
                {
                    // The comparer reads display values through GetRowValue on each comparison, so
                    // calculated columns sort by their formatted values.
                    mList.Sort(new QuoteGroupListComparer(mSort, this));
                }
            }
            OnListChanged(this, e);
        }

        internal IEnumerable<QuoteGroupTag> GetFilteredList()
        {
            return GetFilteredList(mRowFilter);
        }

        /// <summary>
        /// Lazily yields each view tag that passes the filter, then the null row last if it passes
        /// both the view-fit test and the filter. For example, with a null filter and unassigned
        /// items visible, it yields every tag plus a trailing null.
        /// </summary>
        private IEnumerable<QuoteGroupTag> GetFilteredList(Filter rowFlter)
        {
            foreach (QuoteGroupTag qg in mView)
            {
                if (rowFlter == null || rowFlter.Evaluate(new FilterableDataContainer(qg, this)))
                {
                    yield return qg;
                }
            }

            // The null row is not in mView, so FilterFit never runs for it; the view-fit check is
            // applied here directly.
            if (IsQuoteGroupViewFilterFit(null) && (rowFlter == null || rowFlter.Evaluate(mNullDataContainer)))
            {
                yield return null;
            }
        }

        public override bool Contains(object value)
        {
            // The cast throws InvalidCastException for values that are not QuoteGroupTag; null
            // passes and matches the unassigned row.
            return mList.Contains((QuoteGroupTag)value);
        }

        public override int IndexOf(object value)
        {
            return mList.IndexOf((QuoteGroupTag)value);
        }
        
        public override int Count
        {
            get { return mList.Count; }
        }

        public override IEnumerator GetEnumerator()
        {
            return mList.GetEnumerator();
        }

        public override object GetRow(int rowIndex)
        {
            return mList[rowIndex];
        }

        public override object GetRowValue(int rowIndex, int columnIndex)
        {
            // Maps the column index to a name through GetColumns, so index order follows the
            // descriptor collection.
            return GetRowValue((BusinessObject)GetRow(rowIndex), GetColumns()[columnIndex].Name);
        }

        /// <summary>
        /// Calculated columns use the owner's controller keyed by the group's UID, or Guid.Empty
        /// for the null row. For example, plug 100, detail 50 and quote 25 give a Total of 175,
        /// formatted in the display job currency. Other columns read the tag, or GetNullValue when
        /// the tag is null.
        /// </summary>
        internal object GetRowValue(BusinessObject bo, string fieldName)
        {
            if (mQuoteGroupColumnDescriptors[fieldName] is CalculatedColumnDescriptor)
            {
                CompareAwardDataController controller = mOwner.GetDataController(bo?.UID ?? Guid.Empty);
                if (controller != null)
                {
                    double quantity;
                    if (fieldName == COL_PLUG)
                    {
                        quantity = controller.PlugTotal;
                    }
                    else if (fieldName == COL_DETAIL)
                    {
                        quantity = controller.DetailTotal;
                    }
                    else if (fieldName == COL_QUOTE)
                    {
                        quantity = controller.QuoteTotal;
                    }
                    else if (fieldName == COL_TOTAL)
                    {
                        quantity = controller.PlugTotal + controller.DetailTotal + controller.QuoteTotal;
                    }
                    else
                    {
                        // Reached only if a CalculatedColumnDescriptor is added under a name none
                        // of the four branches handles.
                        throw new NotSupportedException();
                    }
                    return CurrencyValue.GetDisplayValue(quantity, mOwner.DisplayJobCurrency);
                }
                else
                {
                    return null;
                }
            }
            else if (bo != null)
            {
                return bo.GetDisplayColumnValue(fieldName);
            }
            else
            {
                return GetNullValue(fieldName);
            }
        }

        /// <summary>
        /// Placeholder values for the null row: an unassigned caption for Description, and
        /// Guid.Empty for UID, which is the key this class uses for that row everywhere.
        /// </summary>
        private object GetNullValue(string fieldName)
        {
            if (fieldName == "Description")
            {
                return UIContent.AccountUtilizationUnassigned;
            }
            else if (fieldName == "UID")
            {
                return Guid.Empty;
            }
            else
            {
                return null;
            }
        }

        public override PropertyDescriptorCollection GetColumns()
        {
            return mQuoteGroupColumnDescriptors;
        }

        public override void ResetItems()
        {
            mView.ResetItems();
        }

        /// <summary>
        /// Skipped when the new filter is the same as the old one; otherwise the view reset
        /// triggers ListChanged, which rebuilds mList with the new filter.
        /// </summary>
        public override Filter RowFilter
        {
            get
            {
                return mRowFilter;
            }
            set
            {
                if (Filter.SameFilter(mRowFilter, value))
                {
                    return;
                }

                mRowFilter = value;
                ResetItems();
            }
        }

        public override Filter RawFilter
        {
            get { return mView.RawFilter; }
        }

        public override bool SetRawFilter(Filter filter)
        {
            return mView.SetRawFilter(filter);
        }

        /// <summary>
        /// Compared by string equality, so changing between null and empty still resets, although
        /// neither sorts.
        /// </summary>
        public override string Sort
        {
            get
            {
                return mSort;
            }
            set
            {
                if (mSort == value)
                {
                    return;
                }

                mSort = value;
                ResetItems();
            }
        }

        public override IBusinessObjectDataSource CloneTo(bool isLookup, string sort)
        {
            return new QuoteGroupDataSource(mOwner);
        }

        /// <summary>
        /// Clones the row filter so that mRowFilter stays unchanged, then strips this column's
        /// conditions so the choices are not narrowed by the column's own condition. For example,
        /// with Description = A and Total &gt; 0, the Description choices are all descriptions of
        /// groups with Total &gt; 0, returned distinct and ordered.
        /// </summary>
        public override object[] GetFilterableColumnValues(string columnName)
        {
            Filter filterClone = RowFilter?.Clone() as Filter;
            BusinessObjectView.RemoveConditionsForColumn(filterClone, columnName);

            return GetFilteredList(filterClone).Select(bo => GetRowValue(bo, columnName)).Distinct().OrderBy(val => val).ToArray();
        }

        public override PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            return mQuoteGroupColumnDescriptors;
        }

        /// <summary>
        /// Handlers are detached before the view is disposed, and mView is set to null, so a second
        /// call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (mView != null)
            {
                mView.FilterFit -= HandleViewFilterFit;
                mView.ListChanged -= HandleViewListChanged;
                mView.Dispose();
                mView = null;
            }
        }

        /// <summary>
        /// The new filter takes effect only through the reset, which re-runs FilterFit for each
        /// tag.
        /// </summary>
        internal void SetCustomFilter(Func<QuoteGroupTag, bool> filter)
        {
            mCustomFilter = filter;
            mView.ResetItems();
        }

        private void HandleViewFilterFit(object sender, FilterFitEventArgs e)
        {
            // Uses &= so a tag the view already rejected stays rejected; objects that are not
            // QuoteGroupTag are rejected.
            e.IsFilterFit &= e.BusinessObject is QuoteGroupTag qg && IsQuoteGroupViewFilterFit(qg);
        }

        /// <summary>
        /// A null qg means the unassigned row. In Quoted mode, a group is shown if any of its
        /// QuoteItems is on a quote under the owner's ShowZeros and ShowIgnoreQuotes settings;
        /// otherwise it is shown if any of its quoteables passes IsItemVisible.
        /// </summary>
        public bool IsQuoteGroupViewFilterFit(QuoteGroupTag qg)
        {
            if (mCustomFilter != null && !mCustomFilter(qg))
            {
                return false;
            }

            if (mOwner.ShowItems == QuoteItemVisibility.Quoted)
            {
                return GetUtilized(mOwner.QuoteItemFactory, qg).Cast<QuoteItem>().Any(item => CompareAwardItem.IsItemOnQuote(item, mOwner.ShowZeros, mOwner.ShowIgnoreQuotes));
            }
            else
            {
                bool IsItemVisible(IQuoteable item)
                {
                    // Under Unquoted, an item with no quotes counts as visible only when
                    // zeros are shown.
                    bool ignored = (mOwner.ShowItems == QuoteItemVisibility.Unquoted && !item.HasQuotes);
                    // For example, in Unquoted mode with ShowZeros on, an item without quotes gets
                    // hasQuotes true and is visible even if it is not quoteable.
                    bool hasQuotes = ignored && mOwner.ShowZeros;

                    // Resources ignore ShowIgnoreQuotes and must also be utilized to count.
                    if (item is Resource)
                    {
                        return (((Resource)item).IsUtilized) && (item.IsQuoteable || hasQuotes);
                    }
                    if (item.IsQuoteable || hasQuotes || mOwner.ShowIgnoreQuotes)
                    {
                        return true;
                    }
                    return false;
                }
                return GetUtilized(mOwner.QuoteableFactory, qg).OfType<IQuoteable>().Any(IsItemVisible);
            }
        }
        private ArrayList GetUtilized(BusinessObjectFactory factory, QuoteGroupTag qg)
        {
            // A null group looks up Guid.Empty, which is the key used for the unassigned row.
            return factory.GetBusinessObjects(mOwner.Job, "QuoteGroupUID", qg?.UID ?? Guid.Empty);
        }

        #region IRelationList Members

        /// <summary>
        /// Each row has a single detail relation, the compare/award detail grid.
        /// </summary>
        public int RelationCount
        {
            get
            {
                return 1;
            }
        }

        public string GetRelationName(int index, int relationIndex)
        {
            return mOwner.RelationName;
        }

        /// <summary>
        /// An out-of-range index counts as empty; otherwise a row is empty when its controller,
        /// fetched or created here, has no quotables.
        /// </summary>
        public bool IsMasterRowEmpty(int index, int relationIndex)
        {
            if (index < 0 || index > Count - 1)
            {
                return true;
            }

            BusinessObject qg = (BusinessObject)GetRow(index);
            return GetCreateDetailController(qg as QuoteGroupTag).QuotableCount == 0;
        }

        /// <summary>
        /// Returns null for an out-of-range index; otherwise builds a new data source on each call
        /// over the row's shared controller.
        /// </summary>
        public IList GetDetailList(int index, int relationIndex)
        {
            if (index < 0 || index > Count - 1)
            {
                return null;
            }

            BusinessObject qg = (BusinessObject)GetRow(index);
            CompareAwardDataController controller = GetCreateDetailController(qg as QuoteGroupTag);
            return new CompareAwardDataSource(controller);
        }
        #endregion

        /// <summary>
        /// "Relationship" between us and the detail grid, which is CompareAwardDataSource. The reason
        /// we need to make this distinction is that the detail records needs a handle on the quote group
        /// to get the group total, but QuoteGroupTag doesn't point back to a data source
        /// </summary>
        internal CompareAwardDataController GetCreateDetailController(QuoteGroupTag qg)
        {
            // The null row passes Guid.Empty and a null description.
            return mOwner.GetCreateDetailController(qg?.UID ?? Guid.Empty, qg?.Description);
        }

        /// <summary>
        /// Lets Filter.Evaluate read a tag's display values, calculated ones included, through
        /// GetRowValue; a null tag means the unassigned row. The other members throw, so row
        /// filters must rely only on column values and strings.
        /// </summary>
        internal class FilterableDataContainer : IColumnDataContainer
        {
            private QuoteGroupDataSource mOwner;
            private QuoteGroupTag mQuoteGroup;

            public FilterableDataContainer(QuoteGroupTag qg, QuoteGroupDataSource owner)
            {
                mQuoteGroup = qg;
                mOwner = owner;
            }

            public IViewContext ViewContext
            {
                get
                {
                    throw new NotSupportedException();
                }
                set
                {
                    throw new NotSupportedException();
                }
            }

            public string GetFilterableColumnString(string columnName)
            {
                // Convert.ToString turns a null value into an empty string.
                return Convert.ToString(GetFilterableColumnValue(columnName));
            }

            public object GetFilterableColumnValue(string columnName)
            {
                return mOwner.GetRowValue(mQuoteGroup, columnName);
            }

            public object GetHumanReadableForeignKeyColumnValue(string columnName)
            {
                throw new NotSupportedException();
            }
        }
        internal class QuoteGroupListComparer : IComparer<QuoteGroupTag>
        {
            string[] mSortColumnNames;
            bool[] mSortColumnsAscending;

            int mSortColumnsCount;
            QuoteGroupDataSource mOwner;

            public QuoteGroupListComparer(string sort, QuoteGroupDataSource owner)
            {
                // Parses the sort string into parallel arrays of column names and ascending flags.
                List<BusinessObjectListComparer.ColumnSortInfo> sortColumnInfos = BusinessObjectListComparer.ParseColumnSortString(null, sort);

                mSortColumnNames = new string[sortColumnInfos.Count];
                mSortColumnsAscending = new bool[sortColumnInfos.Count];

                for (int i = 0; i < sortColumnInfos.Count; i++)
                {
                    mSortColumnNames[i] = sortColumnInfos[i].ColumnName;
                    mSortColumnsAscending[i] = sortColumnInfos[i].Order.Equals(ColumnSortOrder.Ascending);
                }

                mSortColumnsCount = sortColumnInfos.Count;
                mOwner = owner;
            }

            /// <summary>
            /// Compares column by column and returns the first non-zero result, negated for
            /// descending columns. A string paired with a double becomes NaN, which
            /// Comparer.Default orders below every number; for example, "n/a" against 12.5 gives
            /// -1. Values that cannot be compared fall back to comparing their type names.
            /// </summary>
            public int Compare(QuoteGroupTag businessObjectX, QuoteGroupTag businessObjectY)
            {
                int rc = 0;
                // Break ties by comparing with next sort object, or finally by last UID
                for (int i = 0; i < mSortColumnsCount; i++)
                {
                    string columnName = mSortColumnNames[i];
                    bool ascending = mSortColumnsAscending[i];

                    // get values to compare
                    object valueX = mOwner.GetRowValue(businessObjectX, columnName);
                    object valueY = mOwner.GetRowValue(businessObjectY, columnName);

                    if (valueX != null && valueY != null && valueX.GetType() != valueY.GetType())
                    {
                        if (valueX is string && valueY is double)
                        {
                            valueX = double.NaN;
                        }
                        else if (valueX is double && valueY is string)
                        {
                            valueY = double.NaN;
                        }
                    }

                    try
                    {
                        rc = Comparer.Default.Compare(valueX, valueY);
                    }
                    catch (ArgumentException)
                    {
                        rc = Comparer.Default.Compare(valueX?.GetType().Name, valueY?.GetType().Name);
                    }

                    if (rc == 0)
                    {
                        if (i == mSortColumnsCount - 1)
                        {
                            // A tie on the last column is broken by UID, with Guid.Empty for the
                            // null row, and the column's direction applies to this tiebreak as
                            // well.
                            rc = Comparer.Default.Compare(businessObjectX?.UID ?? Guid.Empty, businessObjectY?.UID ?? Guid.Empty);
                        }
                        if (rc == 0)
                        {
                            continue;
                        }
                    }
                    if (ascending)
                    {
                        return rc;
                    }
                    else
                    {
                        return -rc;
                    }
                }
                // Reached only when every column ties and the UIDs are equal, or when the sort has
                // no columns; either way the result is 0.
                return rc;
            }
        }
    }
}

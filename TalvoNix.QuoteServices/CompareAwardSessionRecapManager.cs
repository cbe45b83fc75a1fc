/*
 * Builds a comparison table for a job. Each row sets the award state of a quoteable item when Init
 * ran against its award state when the table is requested. Init stores an initial snapshot of each
 * awarded item and its cost. Each call to GetSessionRecapDataTable defines the column metadata on
 * its first run, takes a fresh current snapshot and joins the keys of both snapshots into one
 * ordered list. It then writes a row per item with the initial and current awardee, prices, the
 * difference between them as the direct cost effect, and plug, detail and substitute prices. It
 * can also append rows for quoteable items found in neither snapshot. Lookups of compare items,
 * visibility and substitutes go through the owner's data controllers, so construction, then Init,
 * then table requests is the order the code needs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices
{
    /// <summary>
    /// Holds the plug and detail quotes and two snapshots keyed by quoteable; the column metadata
    /// it exposes stays empty until GetSessionRecapDataTable has run once.
    /// </summary>
    public class CompareAwardSessionRecapManager : DisposableBaseController
    {
        /// <summary>
        /// Metadata for one recap column; CompareTo orders by mVisibleIndex, so sorting a list of
        /// these gives the order in which the visible columns were created.
        /// </summary>
        public class SessionRecapColumnInfo : IComparable<SessionRecapColumnInfo>
        {
            public string mColumnName;
            public string mCaption;
            public Type mType;
            public bool mIsHidden;
            /// <summary>
            /// True only for ItemCode and HiddenSort in the columns created here.
            /// </summary>
            public bool mIsSorted;
            /// <summary>
            /// Placeholder given at creation: 0.0 for numeric columns, "NONE" for the quote group
            /// tag, the controller's no-value designator for awardee columns, otherwise null.
            /// </summary>
            public object mNoValue;
            /// <summary>
            /// Set to Two for quantity, One for unit prices and Zero for total prices and total
            /// effects.
            /// </summary>
            public DecimalPrecision mDecimalPrecision;
            public FieldFormat mFieldFormat;
            /// <summary>
            /// Determines whether footer text fields are displayed for this
            /// column. These aren't displayed for text columns(column header
            /// provides the "summary" for text columns).
            /// </summary>
            public bool mIsCustomSummary;
            /// <summary>
            /// Format string used for displaying text fields.
            /// </summary>
            public string mSummaryFormat;
            /// <summary>
            /// Set only on ItemUID; that column becomes the DataTable primary key, so every row
            /// written must carry a distinct quoteable UID.
            /// </summary>
            public bool mIsPrimaryKey;
            /// <summary>
            /// Stays -1 for hidden columns; visible ones get the dictionary count at creation time.
            /// </summary>
            public int mVisibleIndex;

            public SessionRecapColumnInfo(string columnName,
                                          string caption,
                                          Type type,
                                          bool isHidden,
                                          bool isSorted,
                                          object noValue,
                                          DecimalPrecision decimalPrecision,
                                          FieldFormat fieldFormat,
                                          bool isCustomSummary,
                                          string summaryFormat)
            {
                mColumnName = columnName;
                mCaption = caption;
                mType = type;
                mIsHidden = isHidden;
                mIsSorted = isSorted;
                mNoValue = noValue;
                mDecimalPrecision = decimalPrecision;
                mFieldFormat = fieldFormat;
                mIsCustomSummary = isCustomSummary;
                mSummaryFormat = summaryFormat;
                mVisibleIndex = -1;
            }

            /// <summary>
            /// A null other returns -1, so this instance sorts before null.
            /// </summary>
            public int CompareTo(SessionRecapColumnInfo other)
            {
                if (other != null)
                {
                    return mVisibleIndex.CompareTo(other.mVisibleIndex);
                }
                return -1;
            }
        }

        /// <summary>
        /// Read through the owner each time, so it follows whatever job the owner currently holds.
        /// </summary>
        public Job Job
        {
            get
            {
                return Owner.Job;
            }
        }

        /// <summary>
        /// Compared by reference with CostItemFactory.GetFactory() to decide whether the
        /// cost-item-only columns and values are produced.
        /// </summary>
        public BusinessObjectFactory QuoteableFactory
        {
            get
            {
                return Owner.QuoteableFactory;
            }
        }
        
        /// <summary>
        /// Cached at construction and used to price every row's plug columns and to resolve
        /// plug-sourced items in snapshots.
        /// </summary>
        [NonDisposable]
        private Quote PlugQuote;
        [NonDisposable]
        private Quote DetailQuote;

        /// <summary>
        /// Gives access to the job, the quoteable factory and the data controllers that every
        /// lookup here depends on.
        /// </summary>
        [NonDisposable]
        private CompareAwardUIController Owner;

        /// <summary>
        /// The initial snapshot is filled once by Init; the current snapshot is cleared and
        /// refilled on each table request, so only the current one follows later award changes.
        /// </summary>
        private Dictionary<IQuoteable, SessionRecapItem> mInitialSessionRecapItems = new Dictionary<IQuoteable, SessionRecapItem>();
        private Dictionary<IQuoteable, SessionRecapItem> mCurrentSessionRecapItems = new Dictionary<IQuoteable, SessionRecapItem>();

        /// <summary>
        /// Keyed by column name, so enumeration and the DataTable column order are alphabetical;
        /// mVisibleIndex keeps the creation order for display.
        /// </summary>
        private SortedDictionary<string, SessionRecapColumnInfo> mSessionRecapColumnInfos = new SortedDictionary<string, SessionRecapColumnInfo>();
        
        /// <summary>
        /// Owner must be set first because Job and QuoteableFactory read through it.
        /// </summary>
        public CompareAwardSessionRecapManager(CompareAwardUIController owner)
        {
            Owner = owner;

            // Plug & detail quotes are excluded because they're not usually "visible" in the quote lists
            List<Quote> allQuotes = QuoteFactory.GetFactory().
                GetBusinessObjects(Job, "CanBeDeleted", false).
                Cast<Quote>().ToList();
            
            // First throws InvalidOperationException if no plug quote (or, on the next line, no
            // detail quote) is returned, so the job must have both for construction to succeed.
            PlugQuote = allQuotes.First(q => q.IsPlug);
            DetailQuote = allQuotes.First(q => q.IsDetail);
        }

        /// <summary>
        /// If Init is skipped, the initial snapshot is empty: every row then shows no initial
        /// awardee, zero initial prices and the full current cost as the effect.
        /// </summary>
        public void Init()
        {
            // must be called after construction
            TakeRecapSnapshot(mInitialSessionRecapItems);
        }

        public SortedDictionary<string, SessionRecapColumnInfo> SessionRecapColumnInfos
        {
            get
            {
                return mSessionRecapColumnInfos;
            }
        }

        /// <summary>
        /// Returns null for an unknown name and for any name before the first table request has
        /// created the metadata.
        /// </summary>
        public SessionRecapColumnInfo GetColumnInfo(string columnName)
        {
            SessionRecapColumnInfo ci;
            mSessionRecapColumnInfos.TryGetValue(columnName, out ci);
            return ci;
        }

        /// <summary>
        /// Gives the names of non-hidden columns in alphabetical key order, not in display order;
        /// ReadableColumns gives display order.
        /// </summary>
        public List<string> ReadableColumnNames
        {
            get
            {
                List<string> readableColumnNames = new List<string>();
                foreach (KeyValuePair<string, SessionRecapColumnInfo> ciPair in mSessionRecapColumnInfos)
                {
                    if (!ciPair.Value.mIsHidden)
                    {
                        readableColumnNames.Add(ciPair.Key);
                    }
                }
                return readableColumnNames;
            }
        }

        /// <summary>
        /// Copies the values, drops hidden ones and sorts by visible index. For example, ItemUID
        /// (hidden, -1), ItemCode (1) and ItemDescription (2) give [ItemCode, ItemDescription].
        /// </summary>
        public List<SessionRecapColumnInfo> ReadableColumns
        {
            get
            {
                List<SessionRecapColumnInfo> readableColumns = new List<SessionRecapColumnInfo>(mSessionRecapColumnInfos.Values);
                for (int i = 0; i < readableColumns.Count; i++)
                {
                    if (readableColumns[i].mVisibleIndex < 0)
                    {
                        // The post-decrement keeps i pointing at the element that moved into the
                        // removed slot, so consecutive hidden columns are not skipped.
                        readableColumns.RemoveAt(i--);
                    }
                }
                readableColumns.Sort();
                return readableColumns;
            }
        }

        /// <summary>
        /// Rebuilds the given dictionary from the quoteables of the job that are quoteable and have
        /// quotes. The quote is chosen by cost source: the cached plug or detail quote, or the
        /// awardee's quote looked up by AwardeeUID. If the cost source is none of these, the quote
        /// stays null. Items that no controller holds get no entry.
        /// </summary>
        private void TakeRecapSnapshot(Dictionary<IQuoteable, SessionRecapItem> snapshots)
        {
            // Clearing first means items no longer quoted drop out of the current snapshot instead
            // of keeping stale entries.
            snapshots.Clear();

            foreach (IQuoteable quotable in QuoteableFactory.GetBusinessObjects(Job))
            {
                if (quotable.IsQuoteable && quotable.HasQuotes)
                {
                    Quote quote = null;
                    if (quotable.CostSource.IsPlug)
                    {
                        quote = PlugQuote;
                    }
                    else if (quotable.CostSource.IsDetail)
                    {
                        quote = DetailQuote;
                    }
                    else if (quotable.CostSource.IsQuote)
                    {
                        quote = QuoteFactory.GetFactory().GetQuote(Job, quotable.AwardeeUID);
                    }

                    CompareAwardItem compareItem = GetCompareAwardItem(quotable, quote);
                    if (compareItem != null)
                    {
                        // The recap item copies the loaded costs now, so later edits don't change
                        // what this snapshot reports for cost.
                        snapshots[quotable] = new SessionRecapItem(compareItem);
                    }
                }
            }
        }
        
        private bool IsQuoteableVisible(IQuoteable quoteable)
        {
            // An item counts as visible if at least one controller reports it visible.
            return Owner.AllControllers.Any(dc => dc.IsQuoteableVisible(quoteable));
        }

        private CompareAwardItem GetCompareAwardItem(IQuoteable quoteable, Quote quote)
        {
            // Uses the first controller holding the quoteable; null means no controller has it,
            // and the caller then skips the item or writes zeros.
            CompareAwardDataController dc = Owner.AllControllers.FirstOrDefault(dctrl => dctrl.HasQuoteable(quoteable));
            return dc != null ? dc.GetCompareAwardItem(quoteable, quote) : null;
        }

        /// <summary>
        /// Same controller lookup as GetCompareAwardItem; null when no controller holds the item.
        /// </summary>
        private SubstituteInfo GetSubstituteInfo(IQuoteable quotable)
        {
            CompareAwardDataController dc = Owner.AllControllers.FirstOrDefault(dctrl => dctrl.HasQuoteable(quotable));
            return dc != null ? dc.GetSubstituteInfo(quotable) : null;
        }

        /// <summary>
        /// encapsulates a quoteable (cost item/activity) and its 
        /// associated quote at the time a session recap snapshot 
        /// was taken.
        /// </summary>
        private class SessionRecapItem
        {
            /// <summary>
            /// Only the costs are fixed at snapshot time; quantity, unit of measure, currency, tag
            /// and awardee text are read live from these references.
            /// </summary>
            private readonly IQuoteable mQuoteable;
            private readonly Quote mQuote;
            private readonly QuoteItem mQuoteItem;
            private readonly double mTotalCost;
            private readonly double mUnitCost;

            public SessionRecapItem(CompareAwardItem compareItem)
            {
                mQuoteable = compareItem.mQuoteable;
                mQuote = compareItem.mQuote;
                mQuoteItem = compareItem.mQuoteItem;
                mTotalCost = compareItem.LoadedTotalCost;
                // A missing loaded unit cost is stored as 0.
                mUnitCost = compareItem.LoadedUnitCost?.StoredValue ?? 0;
            }

            public IQuoteable Quoteable
            {
                get { return mQuoteable; }
            }

            public Quote Quote
            {
                get { return mQuote; }
            }

            public QuoteItem QuoteItem
            {
                get { return mQuoteItem; }
            }

            /// <summary>
            /// Returns a clone of the live quantity, or null once the quoteable is deleted; price
            /// totals for awarded rows multiply by this value.
            /// </summary>
            public Quantity Quantity
            {
                get
                {
                    if (mQuoteable != null && !mQuoteable.IsDeleted)
                    {
                        return (Quantity)mQuoteable.Quantity.Clone();
                    }
                    return null;
                }
            }

            /// <summary>
            /// Live value, so the initial and current recap items of the same quoteable report the
            /// same quantity.
            /// </summary>
            public double DisplayedQuantity
            {
                get
                {
                    if (mQuoteable != null && !mQuoteable.IsDeleted)
                    {
                        return mQuoteable.Quantity.DisplayValue;
                    }
                    return 0;
                }
            }

            public string DisplayedUnitOfMeasure
            {
                get
                {
                    if (mQuoteable != null && !mQuoteable.IsDeleted)
                    {
                        return ((BusinessObject)mQuoteable).DisplayedUnitOfMeasure?.Name;
                    }
                    return null;
                }
            }

            public string DisplayedCurrency
            {
                get
                {
                    if (mQuoteable != null && !mQuoteable.IsDeleted)
                    {
                        return ((BusinessObject)mQuoteable).DisplayedCurrency?.Name;
                    }
                    return null;
                }
            }

            /// <summary>
            /// Looks the tag up in the job the quoteable is attached to on every read; each of the
            /// four public tag properties below repeats this lookup.
            /// </summary>
            private QuoteGroupTag QuotableQuoteGroupTag
            {
                get
                {
                    if (mQuoteable != null && !mQuoteable.IsDeleted)
                    {
                        return QuoteGroupTagFactory.GetFactory().
                            GetQuoteGroupTag(((BusinessObject)mQuoteable).JobAttachedTo, mQuoteable.QuoteGroupUID);
                    }
                    return null;
                }
            }

            /// <summary>
            /// Null when the quoteable is deleted or no tag is returned.
            /// </summary>
            public string QuoteGroupTag
            {
                get
                {
                    return QuotableQuoteGroupTag?.Description;
                }
            }

            public string QuoteGroupTagUserDefined1
            {
                get
                {
                    return QuotableQuoteGroupTag?.UserDefined1;
                }
            }

            public string QuoteGroupTagUserDefined2
            {
                get
                {
                    return QuotableQuoteGroupTag?.UserDefined2;
                }
            }

            public string QuoteGroupTagUserDefined3
            {
                get
                {
                    return QuotableQuoteGroupTag?.UserDefined3;
                }
            }

            /// <summary>
            /// The awardee is the description of the snapshot quote; null if the quoteable is
            /// deleted or the snapshot had no quote.
            /// </summary>
            public string Awardee
            {
                get
                {
                    if (mQuoteable != null && !mQuoteable.IsDeleted)
                    {
                        return mQuote?.Description;
                    }
                    return null;
                }
            }

            /// <summary>
            /// Snapshot value, not the current one; the cost effect is the difference between two
            /// such values.
            /// </summary>
            public double TotalCost
            {
                get
                {
                    return mTotalCost;
                }
            }

            public double UnitCost
            {
                get
                {
                    return mUnitCost;
                }
            }
        }

        /// <summary>
        /// includeNotFiltered keeps snapshot items that no controller shows as visible;
        /// includeNotQuoted appends rows for quoteable items found in neither snapshot. The table
        /// is rebuilt on every call.
        /// </summary>
        public DataTable GetSessionRecapDataTable(bool includeNotQuoted, bool includeNotFiltered)
        {
            // Column metadata is built on the first call only and reused afterwards, so the
            // cost-item-only columns depend on QuoteableFactory at that first call.
            if (mSessionRecapColumnInfos.Count == 0)
            {
                // Hidden and marked as the primary key; the returned info is changed directly
                // because the creation helpers have no key parameter.
                CreateSessionRecapColumnInfo("ItemUID", DefaultColumnCaptions.CompareAwardSessionRecap_ItemUID, typeof(Guid), true, false, null).mIsPrimaryKey = true;
                CreateSessionRecapColumnInfo("ItemCode", DefaultColumnCaptions.CompareAwardSessionRecap_ItemCode, typeof(String), false, true, null);
                CreateSessionRecapColumnInfo("ItemDescription", DefaultColumnCaptions.CompareAwardSessionRecap_ItemDescription, typeof(String), false, false, null);
                CreateSessionRecapColumnInfo("ItemQuantity", DefaultColumnCaptions.CompareAwardSessionRecap_ItemQuantity, typeof(double), false, false, 0.0, DecimalPrecision.Two, FieldFormat.None, false, null);
                CreateSessionRecapColumnInfo("ItemUnitOfMeasure", DefaultColumnCaptions.CompareAwardSessionRecap_ItemUnitOfMeasure, typeof(String), false, false, null);
                CreateSessionRecapColumnInfo("ItemCurrency", DefaultColumnCaptions.CompareAwardSessionRecap_ItemCurrency, typeof(String), false, false, null);
                CreateSessionRecapColumnInfo("ItemQuoteGroupTag", DefaultColumnCaptions.CompareAwardSessionRecap_ItemQuoteGroupTag, typeof(String), false, false, "NONE");
                CreateSessionRecapColumnInfo("InitialAwardeeDescription", DefaultColumnCaptions.CompareAwardSessionRecap_InitialAwardeeDescription, typeof(String), false, false, CompareAwardDataController.NoValueDesignator);
                CreateSessionRecapColumnInfo("InitialUnitPrice", DefaultColumnCaptions.CompareAwardSessionRecap_InitialUnitPrice, typeof(double), false, false, 0.0, DecimalPrecision.One, FieldFormat.Currency, false, null);
                // Total columns use a custom summary with the "{0:C}" currency format; unit price
                // columns don't.
                CreateSessionRecapColumnInfo("InitialTotalPrice", DefaultColumnCaptions.CompareAwardSessionRecap_InitialTotalPrice, typeof(double), false, false, 0.0, DecimalPrecision.Zero, FieldFormat.Currency, true, "{0:C}");
                CreateSessionRecapColumnInfo("CurrentAwardeeDescription", DefaultColumnCaptions.CompareAwardSessionRecap_CurrentAwardeeDescription, typeof(String), false, false, CompareAwardDataController.NoValueDesignator);
                CreateSessionRecapColumnInfo("CurrentUnitPrice", DefaultColumnCaptions.CompareAwardSessionRecap_CurrentUnitPrice, typeof(double), false, false, 0.0, DecimalPrecision.One, FieldFormat.Currency, false, null);
                CreateSessionRecapColumnInfo("CurrentTotalPrice", DefaultColumnCaptions.CompareAwardSessionRecap_CurrentTotalPrice, typeof(double), false, false, 0.0, DecimalPrecision.Zero, FieldFormat.Currency, true, "{0:C}");
                CreateSessionRecapColumnInfo("UnitDirectCostEffect", DefaultColumnCaptions.CompareAwardSessionRecap_UnitDirectCostEffect, typeof(double), false, false, 0.0, DecimalPrecision.One, FieldFormat.Currency, false, null);
                CreateSessionRecapColumnInfo("TotalDirectCostEffect", DefaultColumnCaptions.CompareAwardSessionRecap_TotalDirectCostEffect, typeof(double), false, false, 0.0, DecimalPrecision.Zero, FieldFormat.Currency, true, "{0:C}");
                // Detail prices and the hidden sort key exist only for cost items.
                if (QuoteableFactory == CostItemFactory.GetFactory())
                {
                    CreateSessionRecapColumnInfo("DetailUnitPrice", DefaultColumnCaptions.CompareAwardSessionRecap_DetailUnitPrice, typeof(double), false, false, 0.0, DecimalPrecision.One, FieldFormat.Currency, false, null);
                    CreateSessionRecapColumnInfo("DetailTotalPrice", DefaultColumnCaptions.CompareAwardSessionRecap_DetailTotalPrice, typeof(double), false, false, 0.0, DecimalPrecision.Zero, FieldFormat.Currency, true, "{0:C}");
                    CreateSessionRecapColumnInfo("HiddenSort", DefaultColumnCaptions.CompareAwardSessionRecap_HiddenSort, typeof(String), true, true, null);
                }
                CreateSessionRecapColumnInfo("PlugUnitPrice", DefaultColumnCaptions.CompareAwardSessionRecap_PlugUnitPrice, typeof(double), false, false, 0.0, DecimalPrecision.One, FieldFormat.Currency, false, null);
                CreateSessionRecapColumnInfo("PlugTotalPrice", DefaultColumnCaptions.CompareAwardSessionRecap_PlugTotalPrice, typeof(double), false, false, 0.0, DecimalPrecision.Zero, FieldFormat.Currency, true, "{0:C}");
                CreateSessionRecapColumnInfo("SubstituteUnitPrice", DefaultColumnCaptions.CompareAwardSessionRecap_SubstituteUnitPrice, typeof(double), false, false, 0.0, DecimalPrecision.One, FieldFormat.Currency, false, null);
                CreateSessionRecapColumnInfo("SubstituteTotalPrice", DefaultColumnCaptions.CompareAwardSessionRecap_SubstituteTotalPrice, typeof(double), false, false, 0.0, DecimalPrecision.Zero, FieldFormat.Currency, true, "{0:C}");
                CreateSessionRecapColumnInfo("SubstituteSource", DefaultColumnCaptions.CompareAwardSessionRecap_SubstituteSource, typeof(String), false, false, null);

                // QuoteGroupTag.UserDefinedN columns
                string ItemQuoteGroupUserDefined1 = QuoteGroupTagFactory.GetFactory().GetColumnInfo("UserDefined1")?.
                    CleanCaption ?? DefaultColumnCaptions.CompareAwardSessionRecap_ItemQuoteGroupUserDefined1;
                // The caption comes from the quote group tag factory's column info when it has
                // one, otherwise from the default caption; the same pattern follows for 2 and 3.
                CreateSessionRecapColumnInfo("ItemQuoteGroupUserDefined1", ItemQuoteGroupUserDefined1, typeof(String), false, false, null);

                string ItemQuoteGroupUserDefined2 = QuoteGroupTagFactory.GetFactory().GetColumnInfo("UserDefined2")?.
                    CleanCaption ?? DefaultColumnCaptions.CompareAwardSessionRecap_ItemQuoteGroupUserDefined2;
                CreateSessionRecapColumnInfo("ItemQuoteGroupUserDefined2", ItemQuoteGroupUserDefined2, typeof(String), false, false, null);

                string ItemQuoteGroupUserDefined3 = QuoteGroupTagFactory.GetFactory().GetColumnInfo("UserDefined3")?.
                    CleanCaption ?? DefaultColumnCaptions.CompareAwardSessionRecap_ItemQuoteGroupUserDefined3;
                CreateSessionRecapColumnInfo("ItemQuoteGroupUserDefined3", ItemQuoteGroupUserDefined3, typeof(String), false, false, null);
            }

            // The current snapshot is retaken here so each table reflects awards as they are now,
            // while the initial snapshot keeps the Init state.
            TakeRecapSnapshot(mCurrentSessionRecapItems);

            // Columns follow the SortedDictionary's alphabetical order; the visible indexes, not
            // this order, describe the display layout.
            DataTable recapTable = new DataTable(QuoteableFactory.TableName);
            foreach (KeyValuePair<string, SessionRecapColumnInfo> ciPair in mSessionRecapColumnInfos)
            {
                string columnName = ciPair.Key;
                SessionRecapColumnInfo ci = ciPair.Value;

                DataColumn col = recapTable.Columns.Add(columnName, ci.mType);
                col.Caption = ci.mCaption;

                if (ci.mIsPrimaryKey)
                {
                    recapTable.PrimaryKey = new DataColumn[] { col };
                }
            }

            // Kept ordered with BinarySearch and insertion at the bitwise complement of a miss.
            // For example, with [A, C], searching B returns -2, so ~(-2) = 1 and B is inserted to
            // give [A, B, C]. An item in both snapshots is added once.
            List<IQuoteable> sortedQuoteables = new List<IQuoteable>();
            foreach (IQuoteable q in mInitialSessionRecapItems.Keys)
            {
                if (!q.IsDeleted)
                {
                    int i = sortedQuoteables.BinarySearch(q);
                    if (i < 0)
                    {
                        sortedQuoteables.Insert(~i, q);
                    }
                }
            }
            foreach (IQuoteable q in mCurrentSessionRecapItems.Keys)
            {
                if (!q.IsDeleted)
                {
                    int i = sortedQuoteables.BinarySearch(q);
                    if (i < 0)
                    {
                        sortedQuoteables.Insert(~i, q);
                    }
                }
            }

            // Rows come out in the order of sortedQuoteables; items filtered out here are still in
            // that list, so the not-quoted pass won't add them either.
            foreach (IQuoteable q in sortedQuoteables)
            {
                if (!includeNotFiltered)
                {
                    if (!IsQuoteableVisible(q))
                    {
                        continue;
                    }
                }

                SessionRecapItem initialRecapItem;
                mInitialSessionRecapItems.TryGetValue(q, out initialRecapItem);
                // An initial entry whose quote is null, deleted or ignored is treated as having no
                // initial award.
                if (initialRecapItem != null)
                {
                    if (initialRecapItem.Quote == null || initialRecapItem.Quote.IsDeleted || initialRecapItem.Quote.Ignored)
                    {
                        initialRecapItem = null;
                    }
                }
                SessionRecapItem currentRecapItem;
                mCurrentSessionRecapItems.TryGetValue(q, out currentRecapItem);
                // The same rule applies to the current entry.
                if (currentRecapItem != null)
                {
                    if (currentRecapItem.Quote == null || currentRecapItem.Quote.IsDeleted || currentRecapItem.Quote.Ignored)
                    {
                        currentRecapItem = null;
                    }
                }

                // write a row if the quotable has initial or current quote information
                SessionRecapItem recapItem = initialRecapItem ?? currentRecapItem;
                // If both entries were discarded, no row is written; the item is still in
                // sortedQuoteables, so it appears in neither section.
                if (recapItem != null)
                {
                    DataRow row = recapTable.NewRow();
                    double unitDirectCostEffect = 0.0;
                    double totalDirectCostEffect = 0.0;

                    row["ItemUID"] = q.UID;
                    // Cost items show their WBS code; other quoteables show Code.
                    row["ItemCode"] = (q is CostItem) ? (q as CostItem).WbsCode : q.Code;
                    row["ItemDescription"] = q.Description;
                    // The descriptive columns read live values, so it makes no difference which
                    // snapshot supplied recapItem.
                    row["ItemQuantity"] = recapItem.DisplayedQuantity;
                    row["ItemUnitOfMeasure"] = recapItem.DisplayedUnitOfMeasure;
                    row["ItemCurrency"] = recapItem.DisplayedCurrency;
                    row["ItemQuoteGroupTag"] = recapItem.QuoteGroupTag;
                    row["ItemQuoteGroupUserDefined1"] = recapItem.QuoteGroupTagUserDefined1;
                    row["ItemQuoteGroupUserDefined2"] = recapItem.QuoteGroupTagUserDefined2;
                    row["ItemQuoteGroupUserDefined3"] = recapItem.QuoteGroupTagUserDefined3;

                    if (initialRecapItem != null)
                    {
                        row["InitialAwardeeDescription"] = initialRecapItem.Awardee;
                    }
                    else
                    {
                        row["InitialAwardeeDescription"] = CompareAwardDataController.NoValueDesignator;
                    }

                    if (currentRecapItem != null)
                    {
                        row["CurrentAwardeeDescription"] = currentRecapItem.Awardee;
                    }
                    else
                    {
                        row["CurrentAwardeeDescription"] = CompareAwardDataController.NoValueDesignator;
                    }

                    // Get current item cost
                    if (currentRecapItem != null)
                    {
                        // The effect starts at the current cost and the initial cost is subtracted
                        // below. For example, initial unit 10 and current 12 give an effect of 2;
                        // with no current award the effect is -10.
                        unitDirectCostEffect = currentRecapItem.UnitCost;
                        totalDirectCostEffect = currentRecapItem.TotalCost;

                        row["CurrentUnitPrice"] = q.GetDisplayedUnitCostValue(unitDirectCostEffect);
                        row["CurrentTotalPrice"] = q.GetDisplayedTotalCostValue(totalDirectCostEffect);
                    }
                    else
                    {
                        unitDirectCostEffect = totalDirectCostEffect = 0.0;
                        // The chained assignment writes 0 to both price columns.
                        row["CurrentUnitPrice"] = row["CurrentTotalPrice"] = 0;
                    }
                    // Get intitial item cost
                    if (initialRecapItem != null)
                    {
                        double initialUnitCost = initialRecapItem.UnitCost;
                        double initialTotalCost = initialRecapItem.TotalCost;
                        row["InitialUnitPrice"] = q.GetDisplayedUnitCostValue(initialUnitCost);
                        row["InitialTotalPrice"] = q.GetDisplayedTotalCostValue(initialTotalCost);
                        // Without an initial award nothing is subtracted, so the effect equals the
                        // full current cost.
                        unitDirectCostEffect -= initialUnitCost;
                        totalDirectCostEffect -= initialTotalCost;
                    }
                    else
                    {
                        row["InitialUnitPrice"] = row["InitialTotalPrice"] = 0;
                    }
                    // Set cost effect
                    row["UnitDirectCostEffect"] = q.GetDisplayedUnitCostValue(unitDirectCostEffect);
                    // Both effects are converted to display values like the other prices.
                    row["TotalDirectCostEffect"] = q.GetDisplayedTotalCostValue(totalDirectCostEffect);

                    // Get plug cost
                    CompareAwardItem compAwardItem = GetCompareAwardItem(q, PlugQuote);
                    // Plug prices are shown only for items that have a current award. The total is
                    // the plug unit price times the live quantity taken from the current recap
                    // item.
                    if (compAwardItem != null && currentRecapItem != null)
                    {
                        row["PlugUnitPrice"] = q.GetDisplayedUnitCostValue(compAwardItem.UnitPrice);
                        row["PlugTotalPrice"] = q.GetDisplayedTotalCostValue(compAwardItem.UnitPrice * currentRecapItem.Quantity);
                    }
                    else
                    {
                        row["PlugUnitPrice"] = row["PlugTotalPrice"] = 0;
                    }

                    // Same factory test as when the columns were created, so DetailUnitPrice and
                    // HiddenSort are written only when they exist.
                    if (QuoteableFactory == CostItemFactory.GetFactory())
                    {
                        CostItem costItem = (CostItem)q;

                        row["HiddenSort"] = costItem.HiddenSort;

                        // Stays null unless a controller has the item and it has a current award;
                        // a null detail price writes 0 to both detail columns.
                        UnitQuantity detailUnitCost = null;
                        compAwardItem = GetCompareAwardItem(q, DetailQuote);
                        if (compAwardItem != null && currentRecapItem != null)
                        {
                            detailUnitCost = compAwardItem.UnitPrice;
                        }

                        // Get detail cost
                        if ((Quantity)detailUnitCost != (Quantity)null)
                        {
                            row["DetailUnitPrice"] = q.GetDisplayedUnitCostValue(detailUnitCost);
                            row["DetailTotalPrice"] = q.GetDisplayedTotalCostValue(detailUnitCost * currentRecapItem.Quantity);
                        }
                        else
                        {
                            row["DetailUnitPrice"] = row["DetailTotalPrice"] = 0;
                        }
                    }

                    // Like plug and detail, substitute prices need a current award. If the item
                    // has no substitute info, the source shows the no-value designator.
                    SubstituteInfo subsInfo = GetSubstituteInfo(q);
                    if (subsInfo != null && currentRecapItem != null)
                    {
                        // A substitute without a value still shows its source, but both prices are
                        // 0.
                        if ((Quantity)subsInfo.Value == (Quantity)null)
                        {
                            row["SubstituteUnitPrice"] = row["SubstituteTotalPrice"] = 0;
                        }
                        else
                        {
                            row["SubstituteUnitPrice"] = q.GetDisplayedUnitCostValue(subsInfo.Value);
                            row["SubstituteTotalPrice"] = q.GetDisplayedTotalCostValue(subsInfo.Value * currentRecapItem.Quantity);
                        }
                        row["SubstituteSource"] = GetSubstituteDescription(subsInfo);
                    }
                    else
                    {
                        row["SubstituteUnitPrice"] = row["SubstituteTotalPrice"] = 0;
                        row["SubstituteSource"] = CompareAwardDataController.NoValueDesignator;
                    }

                    recapTable.Rows.Add(row);
                }
            }

            // This pass doesn't check includeNotFiltered, so every quoteable item absent from both
            // snapshots is added whether visible or not.
            if (includeNotQuoted)
            {
                foreach (IQuoteable q in QuoteableFactory.GetBusinessObjects(Job))
                {
                    if (q.IsQuoteable)
                    {
                        // A miss in sortedQuoteables means the item had no usable snapshot entry
                        // at either time.
                        int i = sortedQuoteables.BinarySearch(q);
                        if (i < 0)
                        {
                            DataRow row = recapTable.NewRow();

                            row["ItemUID"] = q.UID;
                            row["ItemCode"] = (q is CostItem) ? (q as CostItem).WbsCode : q.Code;
                            row["ItemDescription"] = q.Description;
                            // There is no snapshot for these items, so every value is read
                            // directly from the quoteable.
                            row["ItemQuantity"] = q.DisplayedQuantity;
                            row["ItemUnitOfMeasure"] = q.DisplayedUnitOfMeasure?.Name;
                            row["ItemCurrency"] = q.DisplayedCurrency;
                            QuoteGroupTag quoteGroupTag = QuoteGroupTagFactory.GetFactory().
                                GetQuoteGroupTag(Job, q.QuoteGroupUID);
                            // Without a tag, the tag column gets the localized "none" text and the
                            // user-defined columns stay DBNull.
                            if (quoteGroupTag != null)
                            {
                                row["ItemQuoteGroupTag"] = quoteGroupTag.Description;
                                row["ItemQuoteGroupUserDefined1"] = quoteGroupTag.UserDefined1;
                                row["ItemQuoteGroupUserDefined2"] = quoteGroupTag.UserDefined2;
                                row["ItemQuoteGroupUserDefined3"] = quoteGroupTag.UserDefined3;
                            }
                            else
                            {
                                row["ItemQuoteGroupTag"] = UIContent.CompareAwardQuoteGroupTagNone;
                            }

                            // Neither awardee is known for these rows.
                            row["InitialAwardeeDescription"] = row["CurrentAwardeeDescription"] = CompareAwardDataController.NoValueDesignator;
                            // Initial and current prices are both the detail cost, which is why
                            // both effects are set to 0 below.
                            row["InitialUnitPrice"] = row["CurrentUnitPrice"] = q.DisplayedDetailUnitCost;
                            row["InitialTotalPrice"] = row["CurrentTotalPrice"] = q.GetDisplayedTotalCostValue(q.DetailUnitCost * q.Quantity);
                            row["UnitDirectCostEffect"] = row["TotalDirectCostEffect"] = 0;
                            // The plug price comes from the quoteable's own plug cost, not from
                            // the cached plug quote.
                            row["PlugUnitPrice"] = q.DisplayedPlugUnitCost;
                            row["PlugTotalPrice"] = q.GetDisplayedTotalCostValue(q.PlugUnitCost * q.Quantity);
                            // Here the detail and HiddenSort columns are chosen by the item's
                            // runtime type rather than by the factory comparison.
                            if (q is CostItem)
                            {
                                row["DetailUnitPrice"] = q.DisplayedDetailUnitCost;
                                row["DetailTotalPrice"] = q.GetDisplayedTotalCostValue(q.DetailUnitCost * q.Quantity);
                                row["HiddenSort"] = (q as CostItem).HiddenSort;
                            }

                            SubstituteInfo subsInfo = GetSubstituteInfo(q);
                            // Unlike awarded rows, no current award is needed, and totals use the
                            // quoteable's own quantity.
                            if (subsInfo != null)
                            {
                                // As in the awarded rows, a substitute without a value shows
                                // only its source and both prices are 0.
                                if ((Quantity)subsInfo.Value == (Quantity)null)
                                {
                                    row["SubstituteUnitPrice"] = row["SubstituteTotalPrice"] = 0;
                                }
                                else
                                {
                                    row["SubstituteUnitPrice"] = q.GetDisplayedUnitCostValue(subsInfo.Value);
                                    row["SubstituteTotalPrice"] = q.GetDisplayedTotalCostValue(subsInfo.Value * q.Quantity);
                                }
                                row["SubstituteSource"] = GetSubstituteDescription(subsInfo);
                            }
                            else
                            {
                                row["SubstituteUnitPrice"] = row["SubstituteTotalPrice"] = 0;
                                row["SubstituteSource"] = CompareAwardDataController.NoValueDesignator;
                            }

                            recapTable.Rows.Add(row);
                        }
                    }
                }
            }
            // The table has awarded rows first in sorted order, then any not-quoted rows in the
            // factory's enumeration order.
            return recapTable;
        }

        /// <summary>
        /// Plug and Detail map to fixed UI text; Awarded and LowestSplittableQuote use the
        /// substitute quote's description. Any other type, or a missing quote, gives the no-value
        /// designator.
        /// </summary>
        private string GetSubstituteDescription(SubstituteInfo subsInfo)
        {
            switch (subsInfo.SubstituteType)
            {
                case SubstituteType.Plug:
                    return UIContent.Plug;
                case SubstituteType.Detail:
                    return UIContent.CostSourceDetail;
                case SubstituteType.Awarded:
                case SubstituteType.LowestSplittableQuote:
                    return subsInfo.Quote?.Description ?? CompareAwardDataController.NoValueDesignator;
            }
            return CompareAwardDataController.NoValueDesignator;
        }

        /// <summary>
        /// Shorthand for text and simple columns: two decimals, no field format and no custom
        /// summary.
        /// </summary>
        private SessionRecapColumnInfo CreateSessionRecapColumnInfo(string columnName, string caption, Type type, bool isHidden, bool isSorted, object noValue)
        {
            return CreateSessionRecapColumnInfo(columnName, caption, type, isHidden, isSorted, noValue, DecimalPrecision.Two, FieldFormat.None, false, null);
        }

        /// <summary>
        /// The visible index is the count before insertion, so indexes follow creation order with
        /// gaps left by hidden columns. For example, ItemUID (hidden) is added first, so ItemCode
        /// gets 1.
        /// </summary>
        private SessionRecapColumnInfo CreateSessionRecapColumnInfo(string columnName, string caption, Type type, bool isHidden, bool isSorted, object noValue, DecimalPrecision decimalPrecision, FieldFormat fieldFormat, bool isCustomSummary, string summaryFormat)
        {
            SessionRecapColumnInfo ci = new SessionRecapColumnInfo(columnName, caption, type, isHidden, isSorted, noValue, decimalPrecision, fieldFormat, isCustomSummary, summaryFormat);

            if (!isHidden)
            {
                ci.mVisibleIndex = mSessionRecapColumnInfos.Count;
            }
            // Reusing a name replaces the earlier entry without growing the count.
            mSessionRecapColumnInfos[columnName] = ci;

            return ci;
        }
    }
}

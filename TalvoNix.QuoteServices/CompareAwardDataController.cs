/*
 * Keeps the data behind a compare-and-award grid for one job. Its rows are totals, quoteable items
 * and scope items, and its columns are quoteable properties, a key column and one column per
 * quote. Changes arrive as created, updated and deleted object batches, view list and filter
 * events, and setting changes. Each of these only drops cached compare items, substitute infos or
 * total items and raises flags on the nested Result object. Recalculate then runs ProcessResult
 * once, which rebuilds the raw and visible quote lists, substitutes, totals, sort order, column
 * descriptors and scope rows in a fixed order and raises a columns-changed event. Cell reads and
 * edits map grid indexes through GetRowObject and mProperties, and award actions filter quoteables
 * before handing them to Quote award methods and offering to mark quote groups reviewed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TalvoNix.CostItemServices;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.NetworkServices.Common;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.ResourceServices;
using TalvoNix.UnitConversionServices;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.QuoteServices
{	
	/// <summary>
	/// Most public and internal methods expect the UI thread; several throw when called on the
	/// business-object thread.
	/// </summary>
	public class CompareAwardDataController : DisposableBaseController
	{
		/// <summary>
		/// Response code passed to GetConfirmationFromUser when asking whether affected quote
		/// groups should be set to reviewed after an award.
		/// </summary>
		private const string QuoteGroupSetToReviewedWhenQuoteItemAwardedResponseCode = "QuoteGroupSetToReviewedWhenQuoteItemAwarded";
		private TalvoNix.JobServices.Job mJob;
		/// <summary>
		/// Single-element array wrapping mJob, for the RequestWork calls that take an array of
		/// jobs.
		/// </summary>
		private TalvoNix.JobServices.Job[] mJobArray;
		private TalvoNix.JobServices.BusinessObjectFactory mQuoteableFactory;
		private QuoteItemFactory mQuoteItemFactory = null;
		/// <summary>
		/// Optional extra predicate applied in HandleQuoteableFilterFit after the built-in checks;
		/// when null, no extra filtering is done.
		/// </summary>
		private Func<IQuoteable, bool> mQuoteableCustomFilter;
		/// <summary>
		/// View of the job's quoteables filtered by HandleQuoteableFilterFit; its row order is the
		/// order of the quoteable rows in the grid.
		/// </summary>
		private TalvoNix.JobServices.BusinessObjectView mQuotableBusinessObjectView;
		/// <summary>
		/// Quoteable property columns, placed first in mProperties by RebuildColumnDescriptors.
		/// </summary>
		private QuoteableColumnDescriptor[] mVisibleQuoteableColumnDescriptors;
		/// <summary>
		/// Totals row types shown above the quoteables; SetTotalRowsAndSort leaves at least one of
		/// this and mVisibleTotalsBottom empty.
		/// </summary>
		private object[] mVisibleTotalsTop;
		private object[] mVisibleTotalsBottom;
		/// <summary>
		/// Header row markers, set lazily in GetRowObject to boxed CompareAwardTotalsRowType
		/// values, so they flow through the same row-type checks as total rows.
		/// </summary>
		private object mTotalsHeaderObject;
		private object mQuoteablesHeaderObject;
		private object mScopeItemsHeaderObject;
		/// <summary>
		/// True while ProcessResult runs and during the constructor's first view reset. ListChanged
		/// and BeforeUpdated events are ignored while it is set, so a pass that resets the view
		/// cannot start another pass.
		/// </summary>
		private bool mIsProcessingResult = false;
		/// <summary>
		/// Set by Recalculate just before it calls ProcessResult and cleared when ProcessResult
		/// starts, so a Recalculate made in between does not start a second pass.
		/// </summary>
		private bool mIsProcessResultInvoked = false;
		/// <summary>
		/// Pseudo-quotes that stand for plug and detail costs; they become the quote of Plug and
		/// Detail substitute infos.
		/// </summary>
		private Quote mPlugQuote;
		private Quote mDetailQuote;
		/// <summary>
		/// Order in which the rank-based GetSubstituteInfo tries substitute types; the first
		/// non-null result wins.
		/// </summary>
		private SubstituteType[] mSubstituteRank;
		/// <summary>
		/// Scope item rows, replaced on every pass by UpdateScopeItems and null before the first
		/// pass.
		/// </summary>
		private List<QuoteGroupScopeItem> mScopeItemRows;
		/// <summary>
		/// True when the scope rows come from more than one quote group; the scope Description cell
		/// then appends the group's description in parentheses.
		/// </summary>
		private bool mScopeItemMultipleQuoteGroups;
		
		#region Properties

		public static readonly string FreeItemDesignator = UIContent.CompareAwardFreeItemDesignator;
		public static readonly string PackagePriceQuoteDesignator = UIContent.CompareAwardPackagePriceDesignator;
		/// <summary>
		/// Returned for cells whose computed value is NaN or infinite, or that have no substitute
		/// to show.
		/// </summary>
		public static readonly string NoValueDesignator = UIContent.NotApplicableAbbreviated;
		/// <summary>
		/// Cache per group scope item and quote. Entries may be null when a quote has no matching
		/// scope item, so the factory is not queried again; the whole cache is cleared on each
		/// UpdateScopeItems.
		/// </summary>
		private Dictionary<CompareAwardScopeItem.Key, CompareAwardScopeItem> mCompareAwardScopeItems =
			new Dictionary<CompareAwardScopeItem.Key, CompareAwardScopeItem>();
		
		/// <summary>
		/// Pending work accumulated between passes; ProcessResult reads it and resets it at the end
		/// of a successful pass.
		/// </summary>
		internal Result mResult = new Result();
		/// <summary>
		/// Dirty flags with cascading setters: setting a flag true also sets every flag that must
		/// follow it, and setting it false clears only that flag. For example, RebuildRawQuoteList
		/// = true sets RebuildVisibleQuoteList, RecalcSubstitutes, SortVisibleQuoteList,
		/// UpdateTotals, PopulateColumns, RefreshDisplay and RefreshAwardedTotal, and adds
		/// CompanyName to SortFlags. That leaves only RefreshColumnCaptions and
		/// ResetVisibleQuoteables clear.
		/// </summary>
		internal class Result
        {
            private bool mRebuildRawQuoteList;
            private bool mRebuildVisibleQuoteList;
            private bool mRecalcSubstitutes;
            private bool mUpdateTotals;
            private bool mSortVisibleQuoteList;
            private bool mPopulateColumns;
            private bool mRefreshColumnCaptions;
            private bool mRefreshDisplay;
            private bool mResetVisibleQuoteables;
            private bool mRefreshAwardedTotal;
            private SortFlags mSortFlags;

            /// <summary>
            /// Covers every boolean flag but not SortFlags. Recalculate starts a pass only when
            /// this is true, so a change to SortFlags alone schedules nothing.
            /// </summary>
            public bool IsDirty
            {
                get
                {
                    return mRebuildRawQuoteList || mRebuildVisibleQuoteList || mRecalcSubstitutes || mUpdateTotals || mSortVisibleQuoteList  || mPopulateColumns ||
                           mRefreshColumnCaptions || mRefreshDisplay || mResetVisibleQuoteables || mRefreshAwardedTotal;
                }
            }

            /// <summary>
            /// Called at the end of each pass; flags raised during the pass are cleared as well.
            /// </summary>
            public void Reset()
            {
                mRebuildRawQuoteList = false;
                mRebuildVisibleQuoteList = false;
                mRecalcSubstitutes = false;
                mUpdateTotals = false;
                mSortVisibleQuoteList = false;
                mPopulateColumns = false;
                mRefreshColumnCaptions = false;
                mRefreshDisplay = false;
                mResetVisibleQuoteables = false;
                mRefreshAwardedTotal = false;
                mSortFlags = SortFlags.None;
            }

            /// <summary>
            /// Lists the set flags in declaration order, each followed by a space, for example
            /// "UpdateTotals RefreshDisplay RefreshAwardedTotal ".
            /// </summary>
            public string GetDebugText()
            {
                var sb = new System.Text.StringBuilder();
                if (RebuildRawQuoteList) sb.Append("RebuildRawQuoteList ");
                if (RebuildVisibleQuoteList) sb.Append("RebuildVisibleQuoteList ");
                if (RecalcSubstitutes) sb.Append("RecalcSubstitutes ");
                if (UpdateTotals) sb.Append("UpdateTotals ");
                if (SortVisibleQuoteList) sb.Append("SortVisibleQuoteList ");
                if (PopulateColumns) sb.Append("PopulateColumns ");
                if (RefreshColumnCaptions) sb.Append("RefreshColumnCaptions ");
                if (RefreshDisplay) sb.Append("RefreshDisplay ");
                if (ResetVisibleQuoteables) sb.Append("ResetVisibleQuoteables ");
                if (RefreshAwardedTotal) sb.Append("RefreshAwardedTotal ");
                return sb.ToString();
            }

            /// <summary>
            /// Bitmask of SortFlags values; RebuildVisibleQuoteList and HandleUpdateOfQuote OR bits
            /// into it.
            /// </summary>
            public SortFlags SortFlags
            {
                get { return mSortFlags; }
                set { mSortFlags = value; }
            }
            public bool ResetVisibleQuoteables
            {
                //
                // rebuild only the set of quoteables in which have none or one valid quote uid
                //
                get { return mResetVisibleQuoteables; }
                set { mResetVisibleQuoteables = value; }
            }
            public bool RebuildRawQuoteList
            {
                //
                // The quote list (awardable quotes only)
                //
                get { return mRebuildRawQuoteList; }
                // Rebuilding the raw list invalidates the visible list, the substitutes and the
                // column order, so those are scheduled too.
                set
                {
                    mRebuildRawQuoteList = value;
                    if(mRebuildRawQuoteList)
                    {
                        mRebuildVisibleQuoteList = true;
                        RecalcSubstitutes = true;
                        SortVisibleQuoteList = true;
                    }
                }
            }
            public bool RebuildVisibleQuoteList
            {
                // The visible quote list depends on the quote list and when quoteables are filtered
                get { return mRebuildVisibleQuoteList; }
                // A rebuilt visible list needs new substitutes and totals and a re-sort;
                // CompanyName is added to the sort flags.
                set
                {
                    mRebuildVisibleQuoteList = value;
                    if(mRebuildVisibleQuoteList)
                    {
                        RecalcSubstitutes = true;
                        UpdateTotals = true;
                        SortFlags |= SortFlags.CompanyName;
                        SortVisibleQuoteList = true;
                    }
                }
            }
            public bool RecalcSubstitutes
            {
                get
                {
                    return mRecalcSubstitutes; 
                }
                // New substitute values change totals and cell values, so it schedules totals,
                // column population and a redraw.
                set 
				{ 
					mRecalcSubstitutes = value;
					if (mRecalcSubstitutes)
					{
						UpdateTotals = true;
						PopulateColumns = true;
						RefreshDisplay = true;
					}
				}
            }
            public bool UpdateTotals
            {
                get { return mUpdateTotals; }
                // Totals feed both the grid cells and the awarded total shown in the AwardedTotal
                // row description.
                set
                {
                    mUpdateTotals = value;
                    if (mUpdateTotals)
                    {
                        RefreshDisplay = true;
                        RefreshAwardedTotal = true;
                    }
                }
            }
            public bool SortVisibleQuoteList
            {
                get { return mSortVisibleQuoteList; }
                // Sorting reorders the quote columns, so the columns must be repopulated and
                // redrawn.
                set
                {
                    mSortVisibleQuoteList = value;
                    if (mSortVisibleQuoteList)
                    {
                        RefreshDisplay = true;
                        PopulateColumns = true;
                    }
                }
            }
            public bool PopulateColumns
            {
                get { return mPopulateColumns; }
                // Repopulated columns always need a redraw.
                set
                {
                    mPopulateColumns = value;
                    if (mPopulateColumns)
                    {
                        RefreshDisplay = true;
                    }
                }
            }
            public bool RefreshColumnCaptions
            {
                get { return mRefreshColumnCaptions; }
                // Captions change in place, so only a redraw follows; no rebuild of columns is
                // scheduled.
                set
                {
                    mRefreshColumnCaptions = value;
                    if (mRefreshColumnCaptions)
                    {
                        RefreshDisplay = true;
                    }
                }
            }
            /// <summary>
            /// Terminal flag with no cascade; ProcessResult raises the columns-changed event when
            /// it is set.
            /// </summary>
            public bool RefreshDisplay
            {
                get { return mRefreshDisplay; }
                set { mRefreshDisplay = value; }
            }
            /// <summary>
            /// Terminal flag; it counts toward IsDirty, so setting it alone still makes Recalculate
            /// run a pass.
            /// </summary>
            public bool RefreshAwardedTotal
            {
                get { return mRefreshAwardedTotal; }
                set { mRefreshAwardedTotal = value; }
            }
        }

		/// <summary>
		/// Awardable quotes, plus ignored quotes when they are shown, kept sorted by Quote's
		/// default ordering. Remove, Add and HandleUpdateOfQuote locate and insert entries by
		/// BinarySearch, which depends on that order.
		/// </summary>
		private List<Quote> mQuoteRawList = new List<Quote>();
		/// <summary>
		/// Quotes shown as columns, in column order; QuoteComparer sorts it, so it is searched with
		/// IndexOf or by UID, never by binary search.
		/// </summary>
		private List<Quote> mQuoteVisibleList = new List<Quote>();
		/// <summary>
		/// Substitute cache: one dictionary per SubstituteType except None, keyed by quoteable UID.
		/// A stored null is a cached "no substitute" answer and is returned as such.
		/// </summary>
		private Dictionary<SubstituteType, Dictionary<Guid, SubstituteInfo> > mSubstituteInfosByQuoteable = new Dictionary<SubstituteType, Dictionary<Guid, SubstituteInfo> >();
		/// <summary>
		/// Compare items per (quoteable UID, quote UID); cleared when the raw quote list is rebuilt
		/// and pruned piecemeal by the Remove methods.
		/// </summary>
		private Dictionary<Key, CompareAwardItem> mCompareAwardItems = new Dictionary<Key, CompareAwardItem>();
		/// <summary>
		/// Total items per quote UID, created lazily by GetTotalItem; cleared when the visible
		/// quote list is rebuilt.
		/// </summary>
		private Dictionary<Guid, CompareAwardTotalItem> mTotalItems = new Dictionary<Guid, CompareAwardTotalItem>();
		/// <summary>
		/// Grid columns in order: quoteable columns, one key column, then one QuoteColumnDescriptor
		/// per visible quote. A column index therefore maps to a quote only past the first
		/// descriptors.Length + 1 columns.
		/// </summary>
		private System.ComponentModel.PropertyDescriptorCollection mProperties = new System.ComponentModel.PropertyDescriptorCollection
			(new System.ComponentModel.PropertyDescriptor[0]);
		private bool mShowSubstituteValues = true;
		private bool mShowUnitPrices = true;
		private bool mShowZeros;
		private bool mShowScopeItems;
		private bool mShowIgnoreQuotes;
		/// <summary>
		/// Settings whose sort order is not None, kept in settings order; earlier entries take
		/// priority in QuoteComparer.
		/// </summary>
		private CompareAwardTotalSetting[] mSortBy;
		/// <summary>
		/// When set, only quoteables in this quote group are shown or counted; it is also the value
		/// of the key column.
		/// </summary>
		internal Guid? mKeyUID;
		private QuoteItemVisibility mShowItems;
		#endregion

		#region HD Constructors
		public CompareAwardDataController(Job job, QuoteItemFactory quoteItemFactory, QuoteableColumnDescriptor[] visibleQuoteableColumnDescriptors,
			QuoteItemVisibility showItems, bool showSubstituteValues, bool showZeros, bool showUnitPrices, bool showScopeItems, bool showIgnoreQuotes, SubstituteType[] substituteRanks,
			CompareAwardTotalSetting[] totalSettings, bool totalIsTop, Guid? keyUID, CompareAwardEventManager eventMgr)
		{
			mJob                         = job;
			mJobArray					 = new Job[] { mJob };
			mQuoteItemFactory            = quoteItemFactory;
			mQuoteableFactory			 = quoteItemFactory.QuoteableFactory;
			mVisibleQuoteableColumnDescriptors = visibleQuoteableColumnDescriptors;
			mKeyUID						 = keyUID;
			mShowItems					 = showItems;
			mShowUnitPrices				 = showUnitPrices;
			mShowSubstituteValues		 = showSubstituteValues;
			mShowZeros					 = showZeros;
			mShowScopeItems				 = showScopeItems;
			mShowIgnoreQuotes			 = showIgnoreQuotes;
			mSubstituteRank				 = substituteRanks;
			SetTotalRowsAndSort(totalSettings, totalIsTop); // must be done before updating the rows

			// Creates a cache dictionary for every substitute type except None; later lookups
			// index the outer dictionary directly and would throw for a missing type.
			foreach (SubstituteType st in Enum.GetValues(typeof(SubstituteType)))
			{
				if(SubstituteType.None != st) mSubstituteInfosByQuoteable[st] = new Dictionary<Guid, SubstituteInfo>();
			}
			// Creates the quoteable view over the job's quoteables; the view must exist before
			// SetShowQuotedItemsOnly resets it.
			mQuotableBusinessObjectView = new BusinessObjectView(job, mQuoteableFactory, false);
			mQuotableBusinessObjectView.AlwaysResetWhenViewModeChanges = true;
			SetShowQuotedItemsOnly(mShowItems); // Must be called after the business object view is constructed
			// First throws InvalidOperationException when the job has no plug quote or no detail
			// quote, so the constructor fails in that case.
			List<Quote> quotes = QuoteFactory.GetFactory().GetBusinessObjects(Job, "CanBeDeleted", false).Cast<Quote>().ToList();
			mPlugQuote = quotes.First(q => q.IsPlug);
			mDetailQuote = quotes.First(q => q.IsDetail);

			// A passed-in manager may be shared; HDDispose disposes the manager only when it is
			// not shared.
			mEventManager = eventMgr ?? new CompareAwardEventManager(mJob, mQuoteItemFactory, this);
			
			// The handlers are attached after the first filter reset, so that reset raises no
			// recalculation through them.
			mQuotableBusinessObjectView.FilterFit += HandleQuoteableFilterFit;
			mQuotableBusinessObjectView.ListChanged += HandleVisibleQuoteableListChanged;
			mQuotableBusinessObjectView.BeforeBusinessObjectViewUpdated += HandleQuotableBeforeBusinessObjectViewUpdated;
			mQuotableBusinessObjectView.FilterChanged += HandleFilterChanged;
			
			// Must be set to true, because refresh events are ignored until this is set back to false
			mIsProcessingResult = true;
			// Applies the filter once with the initial settings so the first pass sees the right
			// quoteables.
			ResetVisibleQuoteables();
			mIsProcessingResult = false;
			// fire off a result processing event
			mResult.RebuildRawQuoteList = true;
            // The raw-list flag already cascades to the sort flag; this assignment repeats it
            // explicitly.
            mResult.SortVisibleQuoteList = true;
            // Calls ProcessResult directly rather than through Recalculate, which skips the
            // business-object-thread check and the invoked guard for the first build.
            ProcessResult();
		}
		#endregion
		
		[NonDisposable(SetToNull = true)]
		private CompareAwardEventManager mEventManager;

		#region HDDispose
		/// <summary>
		/// Cleanup references and data structures: releases the event manager and the quoteable view.
		/// </summary>
		public override void HDDispose()
		{
			if (null != mEventManager)
			{
				// A shared event manager is owned elsewhere and is only detached here; the
				// reference is cleared in both cases.
				if(!mEventManager.IsShared) mEventManager.HDDispose();
				mEventManager = null;
			}
			if (mQuotableBusinessObjectView != null)
			{
				mQuotableBusinessObjectView.FilterFit -= HandleQuoteableFilterFit;
				mQuotableBusinessObjectView.ListChanged -= HandleVisibleQuoteableListChanged;
				mQuotableBusinessObjectView.BeforeBusinessObjectViewUpdated -= HandleQuotableBeforeBusinessObjectViewUpdated;
				// Handlers are removed before the view is disposed, so late view events cannot
				// reach this controller.
				mQuotableBusinessObjectView.Dispose();
			}

			base.HDDispose();
		}
		#endregion

		#region Properties

		public Job Job
		{
			get { return mJob; }
		}

		public Job[] JobArray
		{
			get { return mJobArray; }
		}

		internal BusinessObjectView QuotableBusinessObjectView
		{
			get	{ return mQuotableBusinessObjectView; }
		}

		public BusinessObjectFactory QuoteableFactory
		{
			get	{ return mQuoteableFactory; }
		}
		public QuoteItemFactory QuoteItemFactory
		{
			get { return mQuoteItemFactory; }
		}

		public bool EditMode { set; get; }

		public CompareAwardEventManager EventManager
		{
			get
			{
				return mEventManager;
			}
		}

		/// <summary>
		/// Resets the view so HandleQuoteableFilterFit re-evaluates every quoteable under the new
		/// visibility mode.
		/// </summary>
		public void SetShowQuotedItemsOnly(QuoteItemVisibility flag)
		{
			mShowItems = flag;
			mQuotableBusinessObjectView.ResetItems();
		}

		public bool ShowSubstituteValues
		{
			set { mShowSubstituteValues = value; }
			get { return mShowSubstituteValues;  }
		}

		public bool ShowUnitPrices
		{
			set { mShowUnitPrices = value; }
			get { return mShowUnitPrices;  }
		}

		public bool ShowScopeItems
		{
			set { mShowScopeItems = value; }
			get { return mShowScopeItems; }
		}

		public bool ShowIgnoreQuotes
		{
			set { mShowIgnoreQuotes = value; }
			get { return mShowIgnoreQuotes; }
		}
		
		/// <summary>
		/// Zero before the first pass, while the scope row list is still null.
		/// </summary>
		public int VisibleScopeItemCount
		{
			get { return null == mScopeItemRows ? 0 : mScopeItemRows.Count; }
		}
		
		public Quote GetVisibleQuote(int columnIndex)
		{
			// Out-of-range column indexes and non-quote columns (quoteable or key) yield null.
			if ( 0 > columnIndex || columnIndex >= mProperties.Count) return null;
			if (BusinessObjectFactory.IsBusinessObjectThread) throw new ApplicationException("This method should never be called from the BO thread");
			// The quote is looked up by the descriptor's quote UID in the visible list, so the
			// match holds as long as that quote is still visible.
			var descriptor = mProperties[columnIndex] as QuoteColumnDescriptor;
			return null == descriptor ? null : GetVisibleQuote(descriptor);
		}

		public Quote GetVisibleQuote(QuoteColumnDescriptor column)
		{
			return mQuoteVisibleList.FirstOrDefault( q => q.UID == column.QuoteUID);
		}

		public QuoteItem GetQuoteItem(IQuoteable quoteable, Quote quote)
		{
			if (BusinessObjectFactory.IsBusinessObjectThread) throw new ApplicationException("This method should never be called from the BO thread");
			// Returns null when either argument is null instead of querying the factory.
			return null != quote && null != quoteable ? mQuoteItemFactory.GetQuoteItem(mJob, quoteable, quote) : null;
		}

		public void AutoAward(AutoAwardMode mode)
		{
			// Modes other than the three handled here do nothing.
			switch (mode)
			{
				case AutoAwardMode.LowestUnitPrices:
					AutoAwardLowestUnitPrice();
					break;
				case AutoAwardMode.LowestCompanyTotal:
					AutoAwardLowestCompanyTotal(false);
					break;
				case AutoAwardMode.LowestMinorityCompany:
					AutoAwardLowestCompanyTotal(true);
					break;
			}
		}

		/// <summary>
		/// Awards each visible quoteable to the quote of its lowest substitute (splittable quote,
		/// detail or plug). It refuses when any quoteable has no usable substitute, offers to
		/// unlock awarded locked items, and stops with a message when no award would change.
		/// </summary>
		private void AutoAwardLowestUnitPrice()
		{
			// Compute the awards
			var just1 = new List<IQuoteable>();
			var lockedItems = new List<IQuoteable>();
			// indexed by Quote, the awarded quoteables are kept sorted
			var awardsByQuote = new Dictionary<Quote, List<IQuoteable>>(); 
			foreach (IQuoteable quoteable in GetVisibleQuoteableObjects())
			{
				if(quoteable.IsAwarded && quoteable.IsLocked) lockedItems.Add(quoteable);
				SubstituteInfo lsi = GetLowestSubstituteInfo(quoteable);
				Quote awardQuote = null;
				// Once one quoteable has been added to just1, awardQuote stays null for all later
				// quoteables, so they go to just1 as well. For example, with A, B and C where B
				// has no substitute, A is grouped under its quote while B and C land in just1, and
				// the error lists "B, C".
				if(just1.Count == 0 && null != lsi) awardQuote = lsi.Quote;
				if (null != awardQuote && !awardQuote.IsDeleted)
				{
					List<IQuoteable> awardQuoteables;
					if (!awardsByQuote.TryGetValue(awardQuote, out awardQuoteables))
					{
						awardQuoteables = new List<IQuoteable>();
						awardsByQuote[awardQuote] = awardQuoteables;
					}
					// Sorted insert that skips duplicates: a negative result is the bitwise
					// complement of the insertion point.
					int it = awardQuoteables.BinarySearch(quoteable);
					if(0 > it) awardQuoteables.Insert(~it, quoteable);
				}
				else
				{
					just1.Add(quoteable);
				}
			}
			// unlock the locked items?
			if (just1.Count == 0 && lockedItems.Count > 0 && DialogResult.OK == Utility.MessageBoxShow(UIContent.QuoteAutoAwardLockedItemsFound, UIContent.Attention, MessageBoxButtons.OKCancel))
			{
				// Only reached when every quoteable had a substitute and the user confirmed.
				// LockItems is queued for the locked items and the list is cleared so the award
				// can proceed.
				BusinessObjectFactory.RequestWork(mJobArray, typeof(Quote), "LockItems", true, false, "task name", new ArrayList(lockedItems), false );
				lockedItems.Clear();
			}

			// A non-empty list here means the user cancelled the unlock prompt, so nothing is
			// awarded.
			if (lockedItems.Count == 0)
			{
				// Sanity-check for no-change and no-substitute-value
				if(just1.Count == 0)
				{
					// Counts quoteables whose award would actually change. For example, an item
					// currently costed from its plug and now grouped under a real quote counts as
					// one, while an item already awarded to the same quote counts as zero.
					int nAwardedItemsToChange = 0;
					foreach (KeyValuePair<Quote, List<IQuoteable>> kvp in awardsByQuote)
					{
						foreach (IQuoteable quoteable in kvp.Value)
						{
							if( quoteable.CostSource.IsPlug && !kvp.Key.IsPlug) ++nAwardedItemsToChange; // switch to plug
							else if(quoteable.CostSource.IsDetail && !kvp.Key.IsDetail) ++nAwardedItemsToChange; // switch to detail
							else if(quoteable.CostSource.IsQuote && !quoteable.AwardeeUID.Equals(kvp.Key.UID)) ++nAwardedItemsToChange; // switch quoteable to quoted
						}
					}
					if (0 == nAwardedItemsToChange)
					{
						Utility.MessageBoxShow(string.Format(UIContent.QuoteAutoAwardNoChange, mQuoteableFactory.HumanReadableName.ToLower()),
							UIContent.InformationMessage);
						return;
					}
					// do the award
					DoAward(awardsByQuote, false, "Auto-awarded to Lowest Unit Price", false);
				}
				else if(just1.Count > 0)
				{
					// Builds the error text: the prompt line, then the quoteables without a
					// substitute, separated by commas.
					var sb = new System.Text.StringBuilder();
					sb.AppendLine( UIContent.CompareAwardErrorNoSubstitueValues);
					for (int i = 0; i < just1.Count; ++i)
					{
						if (i > 0) sb.Append(", ");
						sb.Append(just1[i] as BusinessObject);
					}
					ErrorHandler.Instance.ShowError(UIContent.Attention, UIContent.OperationProhibited, sb.ToString());
				}
			}
			//else we are trying to change awarded, but there are locked items: user has said no to unlocking
		}

		private void AutoAwardLowestCompanyTotal(bool minority)
		{
			// Picks the visible real quote with the smallest comparable total among valid
			// substitutes. The comparison is strict, so the earliest of tied quotes in column
			// order wins.
			CompareAwardTotalItem lowest = null;
			// find the lowest total
			foreach(Quote quote in mQuoteVisibleList)
			{
				// Plug, detail, ignored and deleted quotes are never candidates for a
				// company-total award.
				if(quote.IsDeleted || quote.IsPlug || quote.IsDetail || quote.Ignored) continue;
				if(minority && !quote.QualifiedMBE) continue;
				CompareAwardTotalItem totalItem = GetTotalItem(quote);
				if(null != totalItem && totalItem.IsValidSub)
				{
					if(null == lowest || CompareAwardDataController.Compare(totalItem.ComparableTotal, lowest.ComparableTotal) < 0)
					{
						lowest = totalItem;
					}
				}
			}
			// award all the quotables for that quote
			if (null != lowest)
			{
				// currently there is an incompatibility between awarding cost-item-quoteables and adding cost items: the user will get a prompt
				// to approve changes when changing quotes. For now we will assume that the user knows this, and not perform the callback
				Quote awardQuote = lowest.Quote;

				// Locked awarded items are collected over all visible quoteables, not only those
				// on the chosen quote.
				ArrayList lockedItems = new ArrayList();
				List<IQuoteable> awardQuoteables = new List<IQuoteable>();
				foreach (IQuoteable quoteable in GetVisibleQuoteableObjects())
				{
					if (quoteable.IsAwarded && quoteable.IsLocked) lockedItems.Add(quoteable);
					CompareAwardItem cai = GetOrCreateCompareAwardItem(quoteable, awardQuote);
					// Only quoteables that appear on the winning quote are awarded; zero-priced
					// items are judged by IsItemOnQuote(false).
					if(null != cai && cai.IsItemOnQuote(false) )  awardQuoteables.Add(quoteable);
				}
				// unlock the locked items?
				if (lockedItems.Count > 0 && DialogResult.OK == Utility.MessageBoxShow(UIContent.QuoteAutoAwardLockedItemsFound, UIContent.Attention, MessageBoxButtons.OKCancel))
				{
					// Queues LockItems for the locked items after the user confirms; clearing the
					// list lets the award run.
					BusinessObjectFactory.RequestWork(mJobArray, typeof(Quote), "LockItems", true, false, "task name", new ArrayList(lockedItems), false );
					lockedItems.Clear();
				}
					

				if (lockedItems.Count == 0)
				{
					// award the quoteables
					string reason = minority ? "Auto-awarded to Lowest Minority Company" : "Auto-awarded to Lowest Company Total";
					// The analyzer performs the award for the collected quoteables under the given
					// reason text.
					CompareAwardAnalyzer analyzer = new CompareAwardAnalyzer(CompareAwardActionType.Award, awardQuoteables, awardQuote, this, true, reason);
        			analyzer.DoAction();
				}
			}
			else
			{
				if (minority) ErrorHandler.Instance.ShowError(UIContent.Attention, UIContent.OperationProhibited, UIContent.QuoteAutoAwardNoMinorityQuotes);
				else ErrorHandler.Instance.ShowError(UIContent.Attention, UIContent.OperationProhibited, UIContent.QuoteAutoAwardNoQuotes);
			}
		}

		public int VisibleRowCount
		{
			get
			{
				// One header row goes with whichever totals list is non-empty. For example, 10
				// quoteables with 3 totals on top and scope rows hidden give 10 + 1 + 3 = 14 rows;
				// with 2 totals at the bottom instead they give 10 + 2 + 1 = 13. Showing scope
				// items adds their count plus one header row.
				var totalsTop1 = 0 == mVisibleTotalsBottom.Length ? 0 : 1;
				var totalsTop = 0 == mVisibleTotalsTop.Length ? 0 : 1;
				return QuotableCount + totalsTop + mVisibleTotalsTop.Length + mVisibleTotalsBottom.Length + totalsTop1 + (mShowScopeItems ? mScopeItemRows.Count + 1 : 0); 
			}
		}
		/// <summary>
		/// Counts the filtered quoteables in the view.
		/// </summary>
		internal int QuotableCount { get { return ((ICollection)mQuotableBusinessObjectView).Count; } }

		public object GetRowObject(int rowIndex)
		{
			// The header markers are created on first use and then reused for all later calls.
			if (null == mTotalsHeaderObject)
			{
				mTotalsHeaderObject = CompareAwardTotalsRowType.TotalsHeader;
				mQuoteablesHeaderObject = CompareAwardTotalsRowType.QuoteablesHeader;
				mScopeItemsHeaderObject = CompareAwardTotalsRowType.ScopeItemsHeader;
			}
			if (0 > rowIndex) return null;
			// Index walk in display order: top totals, quoteables header, quoteables, scope
			// header, scope rows, totals header, bottom totals. For example, with 3 top totals,
			// row 3 is the quoteables header and row 4 is the first quoteable.
			int ir = 0;
			if (mVisibleTotalsTop.Length>0)
			{
				if (rowIndex < ir + mVisibleTotalsTop.Length)
				{
					return mVisibleTotalsTop[rowIndex - ir];
				}
				ir += mVisibleTotalsTop.Length;
				if (rowIndex < ir + 1)
				{
					return mQuoteablesHeaderObject;
				}
				++ir;
			}
			// Without top totals, quoteable rows start at index 0 and have no header row.
			if(rowIndex < ir + QuotableCount)
			{
				return ((IBusinessObjectDataSource)mQuotableBusinessObjectView).GetRow(rowIndex - ir);
			}
			ir += QuotableCount;
			if (mShowScopeItems)
			{
				if (rowIndex < ir + 1)
				{
					return mScopeItemsHeaderObject;
				}
				++ir;
				if(rowIndex < ir + mScopeItemRows.Count)
				{
					return mScopeItemRows[rowIndex-ir];
				}
				ir += mScopeItemRows.Count;
			}
			// Indexes past the last row fall through and return null.
			if (mVisibleTotalsBottom.Length>0)
			{
				if (rowIndex < ir + 1)
				{
					return mTotalsHeaderObject;
				}
				++ir;
				if (rowIndex < ir + mVisibleTotalsBottom.Length)
				{
					return mVisibleTotalsBottom[rowIndex - ir];
				}
			}
			return null;
		}
		public bool IsQuoteableVisible(IQuoteable quoteable)
		{
			return ((IList)mQuotableBusinessObjectView).Contains(quoteable);
		}

		/// <summary>
		/// True when no key group is set, or when the quoteable belongs to the key group.
		/// </summary>
		public bool HasQuoteable(IQuoteable quoteable)
		{
			return (!mKeyUID.HasValue || mKeyUID == quoteable.QuoteGroupUID);
		}

		public IQuoteable[] GetVisibleQuoteableObjects()
		{
			return ((IEnumerable) mQuotableBusinessObjectView).Cast<IQuoteable>().ToArray();
		}
		
		public Quote[] GetVisibleQuotes()
		{
			return mQuoteVisibleList.ToArray();
		}

		public QuoteGroupScopeItem[] GetVisibleScopeItems()
		{
			// Returns an empty array while scope items are hidden, even if rows were computed
			// earlier.
			return mShowScopeItems ? mScopeItemRows.ToArray() : new QuoteGroupScopeItem[0];
		}

		public object GetQuoteCellValue(CompareAwardItem item)
		{
			// Stays NaN for a null item, and for an item that is off the quote and has no
			// substitute; both cases end as NoValueDesignator.
			double displayValue = double.NaN;
			
			if (null != item)
			{
				// Free items show the free designator whatever their price.
				if (item.IsFree)
				{
					return FreeItemDesignator;
				}

				// Whether zero-priced items count as on the quote follows the show-zeros setting.
				if (item.IsItemOnQuote(mShowZeros))
				{
					BusinessObject displayveValuesBusinessObject = null;
					// Plug and detail values are converted with the quoteable's currency context,
					// real quote values with the quote's.
					if (item.IsPlug || item.IsDetail)
					{
						displayveValuesBusinessObject = (BusinessObject)item.mQuoteable;
					}
					else if (item.IsQuoteExist)
					{
						displayveValuesBusinessObject = item.mQuote;
					}

					// In edit mode the raw quote-item unit price or extended price is shown,
					// matching the column that SetQuoteCellValue writes; otherwise loaded costs
					// are shown.
					if(EditMode && null != item.mQuoteItem)
					{
						displayValue = mShowUnitPrices ? item.UnitPrice.DisplayValue : item.mQuoteItem.ExtendedPriceWithQuotableQuantity;
					}
					else
					{
						displayValue = mShowUnitPrices ? item.LoadedUnitCost.DisplayValue : item.LoadedTotalCost;
					}

					if (displayveValuesBusinessObject != null)
					{
						displayValue = CurrencyValue.GetDisplayValue(displayValue, displayveValuesBusinessObject, ViewDependentValueType.Cost);
					}
				}
			    else if (mShowSubstituteValues)
				{
					// An item off the quote with no substitute value keeps NaN and falls through
					// to NoValueDesignator.
					if (item.HasSubstituteValue)
					{	
						BusinessObject displayveValuesBusinessObject = null;
						if (item.IsPlug || item.IsDetail)
						{
							displayveValuesBusinessObject = (BusinessObject)item.mQuoteable;
						}
						else if (item.IsQuoteExist)
						{
							displayveValuesBusinessObject = item.mQuote;
						}

						displayValue = mShowUnitPrices ? item.SubstituteValue.DisplayValue : item.SubstituteTotalValue;
						if (displayveValuesBusinessObject != null)
						{
							displayValue = CurrencyValue.GetDisplayValue(displayValue, displayveValuesBusinessObject, ViewDependentValueType.Cost);
						}
					}
				}
				else
				{
					// With substitutes hidden, an item off the quote shows as a blank cell (null)
					// rather than the no-value designator.
					return null;
				}
			}

			if (double.IsNaN(displayValue) || double.IsInfinity(displayValue))
			{
				return NoValueDesignator;
			}

			return displayValue;
		}

		public bool IsQuoteCellEditable(CompareAwardItem item)
		{
			// Each check below rejects editing; the order matters only in that the null and
			// edit-mode checks guard the member accesses after them.
			if (null == item) return false;
			if (!EditMode) return false;
			// A delta quote item can be edited in unit-price mode but not in extended-price mode.
			if((!ShowUnitPrices) && item.mQuoteItem?.IsDelta == true) return false;
			if (!item.IsItemOnQuote(mShowZeros)) return false;
			// Quotes with commitments are read-only here.
			if (item.mQuote?.HasCommitments == true) return false;
			if (null == item.mQuoteItem) return false;
			if (item.mQuoteItem.IsPackage) return false;
			if (item.mQuoteItem.Free) return false;
			// The final say belongs to the quote item's own read-only rule for the column that
			// would be written.
			return !item.mQuoteItem.IsColumnReadOnly(mShowUnitPrices ? "UnitPrice" : "ExtendedPrice", InputSource.UI);
		}
		public void SetQuoteCellValue(CompareAwardItem item, object newValue)
		{
			if (!IsQuoteCellEditable(item)) return;
			bool processedIt;
			// The value goes through the quote item factory's column event path, as a UI edit
			// would; the processed flag is not used.
			item.mQuoteItem.Factory.ProcessDataColumnEvent(item.mQuoteItem, mShowUnitPrices ? "UnitPrice" : "ExtendedPrice", newValue, InputSource.UI, out processedIt);
		}

		public bool IsTotalCellEditable(Quote quote, CompareAwardTotalsRowType rowType)
		{
			if(quote.IsPlug || quote.IsDetail) return false;
			// Only the Notes row of a real quote is editable, and only when the quote's Note
			// column is not read-only.
			return CompareAwardTotalsRowType.Notes == rowType && !quote.IsColumnReadOnly("Note", InputSource.UI);
		}
		public void SetTotalCellValue(Quote quote, CompareAwardTotalsRowType rowType, object newValue)
		{
			if (!IsTotalCellEditable(quote, rowType)) return;

			if (CompareAwardTotalsRowType.Notes == rowType)
			{
				bool processedIt;
				quote.Factory.ProcessDataColumnEvent(quote, "Note", newValue, InputSource.UI, out processedIt);
			}
		}

		public object GetCombinedGridCellValue(int rowIndex, int columnIndex)
		{
			// Only the column index is bounds-checked; an out-of-range row gives a null row
			// object, which leads to a null result or to a null quote cell lookup.
			if(mProperties.Count<=columnIndex) return null;

			object rowObj = GetRowObject(rowIndex);
			return GetCombinedGridCellValue(rowObj, columnIndex);
		}
		public object GetCombinedGridCellValue(object rowObj, int columnIndex)
		{
			// Quote columns: the cell value depends on whether the row is a quoteable, a scope
			// item or a totals row; header rows give null.
			if (mProperties[columnIndex] is QuoteColumnDescriptor)
			{
				Quote quote = GetVisibleQuote(columnIndex);
				if (null != quote)
				{
					IQuoteable quoteable = rowObj as IQuoteable;
					if (null != quoteable)
					{
						// Uses the cached compare item only, without creating one; a missing item
						// shows as NoValueDesignator.
						return GetQuoteCellValue(GetCompareAwardItem(quoteable, quote));
					}
					if (rowObj is QuoteGroupScopeItem scopeItem)
					{
						return GetScopeCellValue(scopeItem, quote);
					}

					if (rowObj is CompareAwardTotalsRowType totalsRowType)
					{
						return GetTotalCellValue(totalsRowType, GetTotalItem(quote));
					}
				}
			}
			else if (mProperties[columnIndex] is KeyColumnDescriptor)
			{
				// Every row shows the key group UID, which is null when no key is set.
				return mKeyUID;
			}
			else if (rowObj is IQuoteable && rowObj is BusinessObject quoteableObject)
			{
				// Columns that carry their own factory use the object's text value, so
				// customizations defined on that factory apply; other columns take the view's row
				// value.
				if (((QuoteableColumnDescriptor) mProperties[columnIndex]).ColumnInfo.Factory != null)
				{
					// need to apply the customizations between the cost item view and the quotable view definitions
					return quoteableObject.GetColumnValueText(mProperties[columnIndex].Name);
				}
				return mQuotableBusinessObjectView.GetRowValue(quoteableObject, mProperties[columnIndex].Name, -1);
			}
			else if (rowObj is QuoteGroupScopeItem scopeItem)
			{
				if (mProperties[columnIndex].Name == "Description")
				{
					// The group suffix is added only when scope rows from several quote groups are
					// mixed.
					if (!mScopeItemMultipleQuoteGroups)
					{
						return scopeItem.Description;
					}
					else
					{
						return scopeItem.Description + " (" + scopeItem.QuoteGroup?.Description + ")";
					}
				}
			}
			else if (rowObj is CompareAwardTotalsRowType totalsRowType)
			{
				if (mProperties[columnIndex].Name == "Description")
				{
					// The label comes from a resource named after the row type, for example
					// "CompareAwardTotalText_Bond".
					string desc = UIContent.ResourceManager.GetString("CompareAwardTotalText_" + totalsRowType.ToString("G"));
					// The awarded-total label also carries the sum of awarded real-quote totals in
					// the job display currency.
					if (totalsRowType == CompareAwardTotalsRowType.AwardedTotal)
					{
						desc += ":  " + DecimalPrecisionController.FormatValue(DecimalPrecision.Currency, FieldFormat.Currency, DisplayJobCurrency,
							CurrencyValue.GetDisplayValue(QuoteTotal, DisplayJobCurrency));
					}
					return desc;
				}
			}

			return null;
		}

		public bool IsCombinedCellEditable(int rowIndex, int columnIndex)
		{
			// No bounds check on the column here: GetVisibleQuote returns null for any
			// out-of-range or non-quote column, which makes the cell read-only.
			Quote quote = GetVisibleQuote(columnIndex);
			if (null != quote)
			{
				object rowObj = GetRowObject(rowIndex);
				IQuoteable quoteable = rowObj as IQuoteable;
				if (null != quoteable)
				{
					return IsQuoteCellEditable(GetCompareAwardItem(quoteable, quote));
				}

				if (rowObj is CompareAwardTotalsRowType totalsRowType)
				{
					return IsTotalCellEditable(quote, totalsRowType);
				}
			}
			return false;
		}
		public void SetCombinedGridCellValue(int rowIndex, int columnIndex, object newValue)
		{
			if (mProperties.Count <= columnIndex) return;

			Quote quote = GetVisibleQuote(columnIndex);
			if (null != quote)
			{
				object rowObj = GetRowObject(rowIndex);
				IQuoteable quoteable = rowObj as IQuoteable;
				if (null != quoteable)
				{
					SetQuoteCellValue(GetCompareAwardItem(quoteable, quote), newValue);
				}
				else if (rowObj is CompareAwardTotalsRowType totalsRowType)
				{
					SetTotalCellValue(quote, totalsRowType, newValue);
				}
			}
		}

		public PropertyDescriptorCollection GetColumns()
		{
			return mProperties;
		}

		public void SetSubstituteRank(SubstituteType[] ranks)
		{
			// A new rank runs a substitute recalculation only when the order differs from the
			// current one.
			if (null == mSubstituteRank || !mSubstituteRank.SequenceEqual(ranks))
			{
				// Stores a copy so later changes to the caller's array cannot change the rank.
				mSubstituteRank = (SubstituteType[])ranks.Clone();
				mResult.RecalcSubstitutes = true;
				Recalculate();
			}
		}

		public SubstituteType[] GetSubstituteRank()
		{
			return ((SubstituteType[]) mSubstituteRank.Clone());
		}

		public SubstituteInfo GetSubstituteInfo(IQuoteable quoteable)
		{
			if (null != quoteable)
			{
				// Tries each type in rank order, using the cache and not restricted to visible
				// quotes; a cached null for one type moves on to the next type.
				for (int i = 0; i < mSubstituteRank.Length; i++)
				{
					SubstituteInfo substituteInfo = GetSubstituteInfo(quoteable, mSubstituteRank[i], false, false, true);
					if (null != substituteInfo)
					{
						return substituteInfo;
					}
				}
			}
			return null;
		}
		#endregion

		internal void DoAward(Dictionary<Quote, List<IQuoteable>> quoteablesToBeAwardedByQuote, bool locked, string reason, bool allowZeroPlugDetail)
		{
			// Filters each quote's quoteables, then awards all quotes in one AwardMultiple call so
			// a single request covers them.
			if (quoteablesToBeAwardedByQuote.Count > 0)
			{
				List<Quote> quotes = new List<Quote>();
				List<Guid[]> uids = new List<Guid[]>();
				List<IQuoteable> awardQuoteables = new List<IQuoteable>();
				
				// Set when any deletable quote's quoteable is in another currency than that quote;
				// it is passed on to the award call.
				bool hasRatesChanged = false;

				foreach (Quote quote in quoteablesToBeAwardedByQuote.Keys)
				{
					List<IQuoteable> quoteables;

					if (quoteablesToBeAwardedByQuote.TryGetValue(quote, out quoteables))
					{
						List<IQuoteable> quoteablesToBeAwarded = GetQuoteablesToBeAwarded(quote, quoteables.ToArray(), locked, allowZeroPlugDetail);

						if (quoteablesToBeAwarded != null && quoteablesToBeAwarded.Count > 0)
						{
							List<Guid> quoteableUIDS = new List<Guid>();

							foreach (IQuoteable quoteable in quoteablesToBeAwarded)
							{
								if (quote.CanBeDeleted && !hasRatesChanged && quoteable.CurrencyUID != quote.CurrencyUID)
								{
									hasRatesChanged = true;
								}

								quoteableUIDS.Add(quoteable.UID);
								// A quoteable listed under several quotes is added to the review
								// check only once.
								if (!awardQuoteables.Contains(quoteable)) awardQuoteables.Add(quoteable);
							}

							quotes.Add(quote);
							uids.Add(quoteableUIDS.ToArray());
						}
					}
				}

				if (quotes.Count > 0)
				{
					Quote.AwardMultiple(mJob, mQuoteableFactory, mQuoteItemFactory, quotes.ToArray(), uids.ToArray(), locked, reason, hasRatesChanged);
				}

				// Runs whenever the input was non-empty, even if filtering left nothing to award;
				// the review check then finds no tags and does not prompt.
				CheckQuoteGroupTagReviewStatusAfterAward(awardQuoteables);
			}
		}

		internal void DoAward(Quote quote, IQuoteable[] quoteables, bool locked, string reason, bool awardZeroPlugDetail)
		{
			// make sure there are items to award and they will actually get awarded (don't want to get prompted that no items will change
			// when there are some selected items)
			List<IQuoteable> quoteablesToBeAwarded = GetQuoteablesToBeAwarded(quote, quoteables, locked, awardZeroPlugDetail);
			// Awards only when filtering left something, so the user is not told that nothing
			// changed while items were selected.
			if (quoteablesToBeAwarded.Count > 0)
			{
				bool hasRatesChanged = false;
				
				// Only quotes that can be deleted (real quotes) can cause a currency rate change.
				if (quote.CanBeDeleted)
				{
					foreach (IQuoteable quoteable in quoteablesToBeAwarded)
					{
						if (quoteable.CurrencyUID != quote.CurrencyUID)
						{
							hasRatesChanged = true;
							break;
						}
					}
				}

				quote.AwardItems(quoteablesToBeAwarded, locked, reason, hasRatesChanged);
				
				CheckQuoteGroupTagReviewStatusAfterAward(quoteablesToBeAwarded);
			}
		}

		internal void DoAwardAndUnaward(Quote awardQuote, IQuoteable[] awardQuoteables, Dictionary<Quote, List<IQuoteable>> quoteablesToBeAwardedToSubstitutes, bool locked, string reason, bool awardZeroPlugDetail)
		{
			// Shared across the award quote and the substitutes; it becomes true as soon as any
			// deletable quote is in another currency than one of its quoteables.
			bool hasRatesChanged = false;
			
			// awarded quoteables
			// make sure there are items to award and they will actually get awarded (don't want to get prompted that no items will change
			// when there are some selected items)
			List<IQuoteable> quoteablesToBeAwarded = GetQuoteablesToBeAwarded(awardQuote, awardQuoteables, locked, awardZeroPlugDetail);
			if (quoteablesToBeAwarded.Count > 0 && awardQuote.CanBeDeleted)
			{
				foreach (IQuoteable quoteable in quoteablesToBeAwarded)
				{
					if (quoteable.CurrencyUID != awardQuote.CurrencyUID)
					{
						hasRatesChanged = true;
						break;
					}
				}
			}

			// unawarded
			List<Quote> quotes = new List<Quote>();
			List<Guid[]> uids = new List<Guid[]>();
			List<IQuoteable> awardQuoteableList = new List<IQuoteable>();
			
			// The review check covers both the quoteables awarded to the chosen quote and those
			// moved to substitutes.
			awardQuoteableList.AddRange(quoteablesToBeAwarded);

			if (quoteablesToBeAwardedToSubstitutes.Count > 0)
			{
				// unaward until subs (not unaward)
				foreach (Quote sub in quoteablesToBeAwardedToSubstitutes.Keys)
				{
					List<IQuoteable> quoteables;

					if (quoteablesToBeAwardedToSubstitutes.TryGetValue(sub, out quoteables))
					{
						// Substitute awards are never locked and always include zero-valued plug
						// or detail items.
						List<IQuoteable> quoteablesToBeAwardedTo = GetQuoteablesToBeAwarded(sub, quoteables.ToArray(), false, true);
						
						if (quoteablesToBeAwardedTo != null && quoteablesToBeAwardedTo.Count > 0)
						{
							List<Guid> quoteableUIDS = new List<Guid>();

							foreach (IQuoteable quoteable in quoteablesToBeAwardedTo)
							{
								if (sub.CanBeDeleted && !hasRatesChanged && quoteable.CurrencyUID != sub.CurrencyUID)
								{
									hasRatesChanged = true;
								}
								
								quoteableUIDS.Add(quoteable.UID);
								if (!awardQuoteableList.Contains(quoteable)) awardQuoteableList.Add(quoteable);
							}

							quotes.Add(sub);
							uids.Add(quoteableUIDS.ToArray());
						}
					}
				}
			}

			if (quoteablesToBeAwarded.Count > 0 || quotes.Count > 0)
			{
				// One call awards the chosen quote and moves the other quoteables to their
				// substitute quotes.
				Quote.AwardAndUnaward(mJob, awardQuote, quoteablesToBeAwarded.ToArray(), mQuoteableFactory, mQuoteItemFactory, quotes.ToArray(), uids.ToArray(), locked, reason, hasRatesChanged);
			
				CheckQuoteGroupTagReviewStatusAfterAward(awardQuoteableList);
			}
		}

		private void CheckQuoteGroupTagReviewStatusAfterAward(List<IQuoteable> quoteablesToBeAwarded)
		{
			ArrayList quoteGroupTags = new ArrayList();

			foreach (var quoteable in quoteablesToBeAwarded)
			{
				// Collects distinct quote group tags that are not yet reviewed; quoteables without
				// a tag are skipped.
				QuoteGroupTag quoteGroupTag = QuoteGroupTagFactory.GetFactory().GetQuoteGroupTag(mJob, quoteable.QuoteGroupUID);

				if (quoteGroupTag != null && !quoteGroupTag.IsReviewed && !quoteGroupTags.Contains(quoteGroupTag))
				{
					quoteGroupTags.Add(quoteGroupTag);
				}
			}

			// Nothing is changed unless the user confirms; the status change then runs as
			// background request work.
			if (quoteGroupTags.Count > 0 && PromptToSetQuoteGroupReviewedStatusToReviewed(quoteGroupTags.Cast<QuoteGroupTag>().ToList()))
			{
				BusinessObjectRequestManager.BeginRequestWork(new[] { mJob }, QuoteGroupTagFactory.GetFactory(), "SetQuoteGroupTagReviewStatus", null, null, null, mJob, quoteGroupTags, true);
			}
		}

		private List<IQuoteable> GetQuoteablesToBeAwarded(Quote quote, IQuoteable[] quoteables, bool locked, bool includeZeroPlugDetail)
		{
			// Returns the quoteables that are on the quote and whose award status would actually
			// change. The list is never null, though it may be empty.
			List<IQuoteable> quoteablesToBeAwarded = new List<IQuoteable>();

			// For several cost items, children are folded into their highest quoted ancestor. For
			// example, with parent P and children A and B all on the quote, A and B each resolve
			// to P, and the result is just P.
			if (quoteables.Length > 1 && mQuoteableFactory == CostItemFactory.GetFactory()) // in this case, 'quoteables' is an ordered array of the quoteables
			{
				ArrayList visibleChildCostItems = new ArrayList(); // a list of child items which are visible with the quote
				IQuoteable[] allQuotedCostItems = quote.GetQuoteableObjects(mQuoteItemFactory);

				foreach (CostItem quoteable in quoteables)
				{
					// Items already recorded as children of a quoted parent are skipped, because
					// their ancestor stands in for them.
					if (GetOrCreateCompareAwardItem(quoteable, quote).IsItemOnQuote(false, includeZeroPlugDetail) && 0 > visibleChildCostItems.BinarySearch(quoteable))
					{
						CostItem topItem = GetTopLevelVisibleCostItem(allQuotedCostItems, quoteable, visibleChildCostItems);
						// ensure uniqness
						int its = quoteablesToBeAwarded.BinarySearch(topItem);
						// Sorted insert that keeps each top item once, however many children map
						// to it.
						if(0 > its) quoteablesToBeAwarded.Insert(~its, topItem);

					}
				}
			}
			else
			{
				foreach (IQuoteable quoteable in quoteables)
				{
					CompareAwardItem item = GetOrCreateCompareAwardItem(quoteable, quote);
					if (item.IsItemOnQuote(false, includeZeroPlugDetail))
					{
						quoteablesToBeAwarded.Add(quoteable);
					}
				}
			}

			// now we have the final list of quoteables to award, double check that they will get awarded to the chosen quote or whatever quote they
			// are currently awarded to
			for (int i = 0; i < quoteablesToBeAwarded.Count; i++)
			{
				// Drops entries the quote would not change; the index is decremented after
				// RemoveAt so that no element is skipped.
				IQuoteable quoteable = quoteablesToBeAwarded[i];
				if (!quote.WillChangeAwardStatus(quoteable, locked))
				{
					quoteablesToBeAwarded.RemoveAt(i--);
				}
			}

			return quoteablesToBeAwarded;
		}

		private bool PromptToSetQuoteGroupReviewedStatusToReviewed(List<QuoteGroupTag> quoteGroupTags)
		{
			// Precondition: the list is non-empty, since a single entry is read at index 0; the
			// caller passes at least one tag.
			bool confirmationResponse = false;
			string quoteGroups = string.Empty;

			if (quoteGroupTags.Count > 1)
			{
				foreach (var qgTag in quoteGroupTags)
				{
					quoteGroups += qgTag.Description + ", ";
				}

				// Strips the trailing separator, so descriptions "A" and "B" become "A, B".
				quoteGroups = quoteGroups.Remove(quoteGroups.LastIndexOf(", "));
			}
			else
			{
				quoteGroups = quoteGroupTags[0].Description;
			}

			if(!string.IsNullOrEmpty(quoteGroups))
				confirmationResponse = BusinessObjectManager.Instance.GetConfirmationFromUser(QuoteGroupSetToReviewedWhenQuoteItemAwardedResponseCode, string.Format(UIContent.ConfirmSettingQuoteGroupTagReviewStatus, quoteGroups), null, false, true);

			return confirmationResponse;
		}

		private CostItem GetTopLevelVisibleCostItem(IQuoteable[] allQuotedCostItems, CostItem costItem,
			ArrayList childVisibleCostItems)
		{
			// Recurses upward while the parent is also on the quote, recording each passed child.
			// The binary search relies on the quoted array being in sorted order.
			if (costItem?.Parent != null && Array.BinarySearch(allQuotedCostItems, costItem.Parent) >= 0)
			{
				int it = childVisibleCostItems.BinarySearch(costItem); 
				if (0 > it) childVisibleCostItems.Insert(~it, costItem);
				costItem = GetTopLevelVisibleCostItem(allQuotedCostItems, (CostItem)costItem.Parent, childVisibleCostItems);
			}

			return costItem;
		}
		
		private void HandleQuoteableFilterFit(object sender, FilterFitEventArgs e)
		{
			// Only narrows: a quoteable already rejected by the view stays rejected.
			if(!e.IsFilterFit) return; // only check quoteables for quotes

			var quoteable = e.BusinessObject as IQuoteable;
			// Base test: the object must be a quoteable marked quoteable, must be in the key group
			// if one is set, and must pass any custom filter.
			e.IsFilterFit = null!=quoteable
							&& quoteable.IsQuoteable
							&& (!mKeyUID.HasValue || mKeyUID == quoteable.QuoteGroupUID)
							&& (null == mQuoteableCustomFilter || mQuoteableCustomFilter(quoteable));
			if(!e.IsFilterFit) return;

			// Both checks are lambdas so the quote-item queries run only in the cases and operands
			// that need them.
			Func<bool> anyQuoteItemFilter = () => mQuoteItemFactory.AnyQuoteItem(mJob, quoteable, 
				quoteItem => IsValidToDisplay(quoteItem.Quote, quoteItem, quoteable));

			Func<bool> anyQuotedItemWithZeroTotalCost = () => mQuoteItemFactory.AnyQuoteItem(mJob, quoteable,
				quoteItem => BusinessObject.IsZero(quoteItem.UnitPrice));

			var resource = quoteable as Resource;
			// Only resources can be unutilized; any other quoteable gives false here.
			var isResourceUnutilized = resource != null && resource.IsUtilized == false;

			// All keeps items unless they are unutilized resources with nothing displayable.
			// Unquoted keeps only utilized items with no displayable quote item and no zero-priced
			// quote item. Quoted keeps items with at least one displayable quote item; any other
			// mode adds no filter.
			switch (mShowItems)
			{
				case QuoteItemVisibility.All:
					if (isResourceUnutilized && !anyQuoteItemFilter())
						e.IsFilterFit = false;
					break;
				case QuoteItemVisibility.Unquoted:
					if (isResourceUnutilized || anyQuoteItemFilter() || anyQuotedItemWithZeroTotalCost() )
						e.IsFilterFit = false;
					break;
				case QuoteItemVisibility.Quoted:
					if (!anyQuoteItemFilter())
						e.IsFilterFit = false;
					break;
			}
		}

        public bool IsQuoteNotCompletelyVisible(Guid quoteUID)
        {
	        // True when the quote has a displayable item whose quoteable is currently filtered out
	        // of the view.
	        var visibleUIDs = GetVisibleQuoteableObjects().Select(i => i.UID).ToHashSet();
	        return mQuoteItemFactory.GetQuoteItems(mJob, quoteUID).Cast<QuoteItem>()
		        .Any(quoteItem => !visibleUIDs.Contains(quoteItem.ItemUID)
		                          && IsValidToDisplay(quoteItem.Quote, quoteItem, quoteItem.QuoteableObject));
        }

        private bool IsValidToDisplay(Quote quote, QuoteItem quoteItem, IQuoteable quoteable)
		{
			// A quote item is displayable when its quote is valid and not user-ignored (unless
			// ignored quotes are shown). The item must also be a package, free, awarded, non-zero
			// priced, or shown because zeros are shown.
			return null != quote && null != quoteItem && quote.IsValid &&
					(!quote.IsIgnoredByUser || mShowIgnoreQuotes) &&
					(quoteItem.IsPackage || 
					 quoteItem.Free || 
					 mShowZeros || quoteItem.Awarded ||
					 quoteItem.UnitPrice.StoredValue != 0);
		}

		private void HandleVisibleQuoteableListChanged(object sender, ListChangedEventArgs e)
		{
			// Skipped during disposal and inside a pass, since a pass resets the view itself and
			// would otherwise schedule another pass.
			if (IsHDDisposed || IsHDDisposing || mIsProcessingResult) return; // no locking or invoke required: refresh call is on UI thread
			// Only structural list changes schedule work; item-changed notifications are ignored
			// here.
			switch (e.ListChangedType)
			{
				case ListChangedType.Reset:
				case ListChangedType.ItemMoved:
				case ListChangedType.ItemAdded:
				case ListChangedType.ItemDeleted:
					// need to recalculate, something has changed
					mResult.RebuildVisibleQuoteList = true;
					mResult.SortVisibleQuoteList = true;
					mResult.ResetVisibleQuoteables = true;
					Recalculate();
					break;
			}
		}

		private void HandleQuotableBeforeBusinessObjectViewUpdated(IHDObjectView view)
		{
			if (!mIsProcessingResult && !IsHDDisposed && !IsHDDisposing)
			{
				// Forwards the view's pre-update notice to listeners, except during a pass or
				// disposal.
				mEventManager.RaiseBeforeDataUpdated(false);
			}
		}
		
		private void HandleFilterChanged(object sender, EventArgs e)
		{
			// Filter changes are not checked against mIsProcessingResult; inside a pass they only
			// set flags, because Recalculate sees the pending invoke and does not start another
			// pass.
			if (!IsHDDisposed && !IsHDDisposing)
			{
				mResult.RebuildVisibleQuoteList = true;
				mResult.SortVisibleQuoteList = true;
				Recalculate();
			}
		}

		internal void HandleTotalSettingChanged(CompareAwardTotalSetting[] settings, bool isTop)
		{
			mResult.SortVisibleQuoteList = true;
			// Row placement and sort keys change together; the sort flag set first cascades to
			// column repopulation and a redraw.
			SetTotalRowsAndSort(settings, isTop);
			Recalculate();
		}

		internal SortOrder? GetSort(CompareAwardTotalsRowType rowType)
		{
			// Returns null when the row type is not among the active sort settings.
			CompareAwardTotalSetting s = mSortBy.FirstOrDefault(q=>q.RowType == rowType);
			return s?.Sort;
		}

		private void SetTotalRowsAndSort(CompareAwardTotalSetting[] settings, bool isTop)
		{
			// Keeps only sorting entries, preserving their order as priority.
			mSortBy = settings.Where(s=>SortOrder.None != s.Sort).ToArray();
			// Rows whose values appear in column headers get no row of their own; the rest all go
			// to the top or all to the bottom.
			var visibleTotals = settings.Where(s => s.Visible && !CompareAwardTotalSetting.InColumnHeader(s.RowType)).Select(s=>(object)s.RowType).ToArray();
			mVisibleTotalsTop = isTop ? visibleTotals : new object[0];
			mVisibleTotalsBottom = isTop ? new object[0] : visibleTotals;
		}

		public void SetCustomFilter(Func<IQuoteable, bool> filter)
		{
			// Resets the view so the new predicate is applied to every quoteable.
			mQuoteableCustomFilter = filter;
			ResetVisibleQuoteables();
		}

		public Func<IQuoteable, bool> CustomFilter
		{
			get { return mQuoteableCustomFilter; }
		}

		internal void RefreshAwardedTotal()
		{
			// Only marks the flag; that makes IsDirty true, so Recalculate runs a pass.
			mResult.RefreshAwardedTotal = true;
			Recalculate();
		}

		internal bool ShowZeros
		{
			get { return mShowZeros; }
		}
		internal void SetShowZeros(bool showZeros)
		{
			// Zero visibility changes which quotes and quoteables qualify, so the raw list is
			// rebuilt along with its cascade.
			mShowZeros = showZeros;
			mResult.RebuildRawQuoteList = true;
			mResult.ResetVisibleQuoteables = true;
			mResult.RefreshDisplay = true;
			mResult.SortVisibleQuoteList = true;
			Recalculate();
		}

		internal void SetShowIgnoreQuotes(bool showIgnoreQuotes)
		{
			// Ignored quotes enter the raw list only when shown, so it is rebuilt.
			ShowIgnoreQuotes = showIgnoreQuotes;
			mResult.RebuildRawQuoteList = true;
			mResult.ResetVisibleQuoteables = true;
			mResult.SortVisibleQuoteList = true;
			Recalculate();
		}

		internal void SetShowScopeItems(bool showScopeItems)
		{
			// UpdateScopeItems runs on every pass, so a redraw is enough to add or remove the
			// scope rows.
			ShowScopeItems = showScopeItems;
			mResult.RefreshDisplay = true;
			Recalculate();
		}

		internal void Recalculate()
		{
			// Guards against use from the business-object thread, since passes touch UI-side
			// state.
			if (BusinessObjectFactory.IsBusinessObjectThread) throw new ApplicationException("This method should never be called from the BO thread");
			// Nothing runs when no flag is set or when a pass has already been requested.
			if (!mIsProcessResultInvoked && mResult.IsDirty)
			{
				mIsProcessResultInvoked = true;
				ProcessResult();
			}
		}
		private void ProcessResult()
		{
			// A pass requested before disposal does nothing once disposal has begun.
			if (IsHDDisposed || IsHDDisposing) return;
			mIsProcessResultInvoked = false;
			// A nested call during a pass returns at once; the flags it set were raised before the
			// pass resets them.
			if (!mIsProcessingResult)
			{
				mIsProcessingResult = true;
				try
				{
					// A rebuild drops all compare items and substitute caches, since both depend
					// on the set of quotes.
					if (mResult.RebuildRawQuoteList)
					{
						ArrayList quoteList = QuoteFactory.GetFactory().GetAwardableQuotes(mJob);
						mQuoteRawList.Clear();
						mQuoteRawList.AddRange(quoteList.Cast<Quote>());
						mQuoteRawList.Sort(); // must be sorted for binary search
						// Compare items and substitute infos are rebuilt lazily from the new quote
						// set.
						mCompareAwardItems.Clear();
						mSubstituteInfosByQuoteable.Values.ToList().ForEach(d => d.Clear());
						
						if (mShowIgnoreQuotes)
						{
							ArrayList ignoredQuoteList = QuoteFactory.GetFactory().GetIgnoredQuotes(mJob);
							mQuoteRawList.AddRange(ignoredQuoteList.Cast<Quote>());
							mQuoteRawList.Sort(); // must be sorted for binary search
						}
					}
					
					// Resetting the view inside the pass raises no recalculation, because the
					// ListChanged handler ignores events while processing.
					if (mResult.ResetVisibleQuoteables)
					{
						ResetVisibleQuoteables();
					}

                    bool populatedColumns = false; // only populate columns once
                    // Starts from all raw quotes and removes real quotes that have no displayable
                    // item among the visible quoteables. Plug and detail quotes are always kept.
                    if (mResult.RebuildVisibleQuoteList)
                    {
                        mQuoteVisibleList.Clear();
                        mQuoteVisibleList.AddRange(mQuoteRawList);
                        IQuoteable[] quoteables = GetVisibleQuoteableObjects();

                        // The index is decremented after RemoveAt so the next quote is not
                        // skipped.
                        for (int i = 0; i < mQuoteVisibleList.Count; i++)
                        {
                            Quote quote = mQuoteVisibleList[i];
                            if (!quote.IsPlug && !quote.IsDetail)
                            {
                                bool allDoNotDisplay = true;
                                // Ignored quotes have no displayable items unless ignored quotes
                                // are shown, so they are removed.
                                if (!quote.Ignored || mShowIgnoreQuotes)
                                {
                                    Dictionary<Guid, QuoteItem> itemsForCurrentQuote = mQuoteItemFactory.GetQuoteItemsByQuoteableUID(mJob, quote);
                                    foreach (IQuoteable quoteable in quoteables)
                                    {
                                        QuoteItem quoteItem = null;
                                        itemsForCurrentQuote.TryGetValue(quoteable.UID, out quoteItem);
                                        if (IsValidToDisplay(quote, quoteItem, quoteable))
                                        {
                                            allDoNotDisplay = false;
                                            break;
                                        }
                                    }
                                }
                                if (allDoNotDisplay)
                                {
                                    // remove and decrement the index
                                    mQuoteVisibleList.RemoveAt(i--);
                                }
                            }
                        }
                        
                        // Totals are per visible quote and are recreated lazily by GetTotalItem or
                        // RefreshTotalItems.
                        mTotalItems.Clear();
                        // Columns are built here only if no sort follows, because a sort reorders
                        // the quotes and builds them then.
                        if (!mResult.SortVisibleQuoteList)
                        {
                            RebuildColumnDescriptors();
                            populatedColumns = true;
                        }
                    }

                    // Substitutes are computed after the visible list is final, because
                    // SetSubstituteInfo only reaches compare items of visible quotes.
                    if (mResult.RecalcSubstitutes) // must be after mResult.RebuildVisibleQuoteList
                    {
                        // Substitute values do not depend on the column order, so they are
                        // recalculated whether or not a sort runs in the same pass.
                        RecalculateSubstituteValues();
                    }

                    // After a visible-list rebuild the totals were just discarded, so marking them
                    // dirty would do nothing.
                    if (!mResult.RebuildVisibleQuoteList && mResult.UpdateTotals) // must be after mResult.RebuildVisibleQuoteList
                    {
                        SetAllQuotesDirty();
                    }


                    if (mResult.SortVisibleQuoteList)
                    {
                        // Creates a total item for every visible quote first; QuoteComparer
                        // indexes the totals dictionary directly and would throw for a missing
                        // quote.
                        RefreshTotalItems();
                        // The comparer is disposed after sorting, which drops its reference to the
                        // totals dictionary.
                        using(QuoteComparer qc = new QuoteComparer(mSortBy, mTotalItems))
                            mQuoteVisibleList.Sort(qc);
                        UpdateSortIndicators(mSortBy);
                        if (!populatedColumns)
                        {
                            RebuildColumnDescriptors();
                            populatedColumns = true;
                        }
                    }
                    // Runs on every pass so scope rows follow the current visible quotes.
                    UpdateScopeItems();
					var jobDisplay = DisplayJobCurrency;

                    bool raisedEvent = false;
                    // Column population also counts as the redraw, so the separate redraw flag is
                    // cleared and the event still fires once.
                    if (mResult.PopulateColumns)
                    {
                        if(!populatedColumns)
                        {
                            RebuildColumnDescriptors();
                            populatedColumns = true;
                        }
                        raisedEvent = true;
                        mResult.RefreshDisplay = false;
                    }
                    else if (mResult.RefreshColumnCaptions)
                    {
                        // Captions are updated in place on the existing descriptors; no columns
                        // are rebuilt.
                        foreach (QuoteColumnDescriptor descriptor in mProperties.OfType<QuoteColumnDescriptor>())
                        {
                            descriptor.SetColumnCaption(GetVisibleQuote(descriptor));
                        }
                    }
                    if (raisedEvent || mResult.RefreshDisplay)
                    {
                        mEventManager.RaiseQuoteColumnsChanged(this);
                    }
                    // Reached only when no exception was thrown; after a failure the flags stay
                    // set and the next Recalculate retries them.
                    mResult.Reset();
                }
                finally
                {
                    // Always released, so a failed pass does not leave later events ignored.
                    mIsProcessingResult = false;
                }
            }
        }

		private void RebuildColumnDescriptors()
		{
			// Order: quoteable columns, the key column, then visible quotes in current order.
			mProperties.Clear();
			foreach (QuoteableColumnDescriptor descriptor in mVisibleQuoteableColumnDescriptors)
			{
				mProperties.Add(descriptor);
			}

			mProperties.Add(new KeyColumnDescriptor("KeyUID"));

			foreach (Quote quote in mQuoteVisibleList)
			{
				mProperties.Add(new QuoteColumnDescriptor(quote));
			}
		}

		private void UpdateSortIndicators(CompareAwardTotalSetting[] wasSortedBy)
		{
		}

		private void ResetVisibleQuoteables()
		{
			if (IsHDDisposed || IsHDDisposing) return;
			// Ignored once disposal has begun, since the view may already be disposed.
			mQuotableBusinessObjectView.ResetItems();
		}
		internal void Remove(ArrayList deletedArgsList)
		{
			// Only updates lists, caches and flags; nothing is recomputed until a later
			// Recalculate.
			foreach (BusinessObjectDeletedEventArgs e in deletedArgsList)
			{
				BusinessObject deletedObject = e.DeletedObject;
				Quote deletedQuote = deletedObject as Quote;
				if (null != deletedQuote)
				{
					int index = -1;
					// Binary search is valid because the raw list is kept sorted; the visible list
					// is searched linearly.
					index = mQuoteRawList.BinarySearch(deletedQuote);
					if (index > -1)
					{
						mQuoteRawList.RemoveAt(index);
					}
					index = mQuoteVisibleList.IndexOf(deletedQuote);
					if (index > -1)
					{
						mQuoteVisibleList.RemoveAt(index);
					}
					RemoveCompareItems(deletedQuote);
					RemoveTotalItem(deletedQuote);
					// Removing a quote can change each quoteable's lowest substitute.
					mResult.RecalcSubstitutes = true;
				}
				else if( null != deletedObject as QuoteItem && deletedObject.Factory == mQuoteItemFactory)
				{
					// Only update it if it affects ComparearAwardItem delete: We dont need to update items
					// that are not part of the view.
					QuoteItem deletedQuoteItem = (QuoteItem) deletedObject;
					// When the visible list is already being rebuilt, the single compare item is
					// left; the rebuild recreates what it needs.
					if (!mResult.RebuildVisibleQuoteList)
					{
						RemoveCompareItem(deletedQuoteItem.ItemUID, deletedQuoteItem.QuoteUID);
					}
					// Quoteable may require a rest to remove it from view due to the last valid quote
					mResult.ResetVisibleQuoteables = true;
				}
				else if (null != deletedObject as IQuoteable && ((IQuoteable)deletedObject).IsQuoteable && deletedObject.Factory == mQuoteableFactory)
				{
					// The result of RemoveCompareItems is true when the deleted quoteable had
					// cached compare items, which means it was shown; the visible quote list is
					// then rebuilt.
					IQuoteable deletedQuoteable = (IQuoteable) deletedObject;
					// deleting quoteables that don't have a quote will cause a problem with the totals
					bool show = RemoveCompareItems(deletedQuoteable); // removes all possible all quotes
					if (!mResult.RebuildVisibleQuoteList && show)
					{
						// Quoteable may require a rest to add it to view 
						mResult.RebuildVisibleQuoteList = true;
					}
				}
			}
		}

		internal void Update(ArrayList updatedArgsList)
		{
			foreach (BusinessObjectUpdatedEventArgs e in updatedArgsList)
			{
				BusinessObject baseObject = e.UpdatedObject;
				// Deleted objects are skipped; deletions arrive through Remove.
				if (!baseObject.IsDeleted)
				{
					if (baseObject is Quote)
					{
						HandleUpdateOfQuote(e, (Quote)baseObject);
					}
					else if (baseObject is QuoteItem)
					{
						QuoteItem quoteItem = (QuoteItem) baseObject;
					
						// Updated items for a quote we don' care about results in nothing
						Quote quote = quoteItem.Quote;

						// Quote item changes matter only for live quotes that are not ignored, or
						// that are ignored while ignored quotes are shown.
						if (null != quote && !quote.IsDeleted && (!quote.Ignored || mShowIgnoreQuotes ) )
						{
							bool isChanged = false;
							Guid removeUUID = Guid.Empty;
							Result result = mResult;
							// Moving a quote item to another quoteable invalidates the old pair's
							// compare item and the view membership.
							if (e.IsChanged("ItemUID"))
							{
								removeUUID = (Guid)e.GetOldValue("ItemUID");
								result.ResetVisibleQuoteables = true; // trigger rebuild of IQuoteables and subs collection should only be valid quotes
								result.RecalcSubstitutes = true;
								isChanged = true;
							}
							else if (e.IsChanged("UnitPrice"))
							{
								BusinessObjectUpdatedEventArgs.Column column = e.GetColumn("UnitPrice");
								UnitQuantity oldvalue = (UnitQuantity) column.OldValue;
								UnitQuantity newvalue = (UnitQuantity) column.NewValue;

								// A price moving between zero and non-zero can change which
								// quoteables and quotes are displayable, so the view is reset. For
								// example, 0 to 12 resets the view, while 12 to 15 only
								// recalculates substitutes.
								if (oldvalue == null || newvalue == null || BusinessObject.IsZero(oldvalue) != BusinessObject.IsZero(newvalue))
								{
									// unit price changed from (or to) a zero, requiring the visible quotes to be reloaded
									result.ResetVisibleQuoteables = true;
								}
								else if(!result.RecalcSubstitutes)
								{
									result.RecalcSubstitutes = true;
								}
								isChanged = true;
							}
							else if (e.IsChanged("Ignore") || e.IsChanged("Free"))
							{
								result.ResetVisibleQuoteables = true; // trigger rebuild of IQuoteables
								isChanged = true;
							}
							// The other price-related columns are checked unless a substitute
							// recalculation is already scheduled by an earlier case of this same
							// update.
							if(!result.RecalcSubstitutes || !isChanged) // dont waste time processing further cases which set this as well
							{
								if (e.IsChanged("NoSplit") || 
									e.IsChanged("TotalPrice") || e.IsChanged("CondAdjustAmount") || e.IsChanged("CondAdjustPercent") || e.IsChanged("TaxRate") ||
									e.IsChanged("LoadedUnitCost") || e.IsChanged("Awarded"))
								{
									result.RecalcSubstitutes = true;
									isChanged = true;
								}
							}
							if (e.IsChanged("LastChanged"))
							{
								result.ResetVisibleQuoteables = true; // quoteable may have been brought into view by the change. Fire a reset for it.
								isChanged = true;
							}

							if(isChanged)
							{
								// Any relevant change drops the quoteable's cached
								// lowest-splittable and awarded substitutes; plug and detail
								// caches stay.
								RemoveSubstituteInfo(quoteItem.QuoteableObject.UID, true, false, false);
								if (!Guid.Empty.Equals(removeUUID))
								{
									RemoveCompareItem(removeUUID, quote.UID);
								}
							}
						}
					}
					else if (baseObject is IQuoteable && ((IQuoteable) baseObject).IsQuoteable && baseObject.Factory == mQuoteableFactory)
					{
						// this cannot alter display due to a (not yet?) filtering quoteables by their awarded status
						if (e.IsChanged("TotalCost") || e.IsChanged("UnitCost") || e.IsChanged(((IQuoteable) baseObject).QuantityColumnName) || 
							e.IsChanged("CostSourceUID") || e.IsChanged("AwardeeUID") || e.IsChanged("CurrencyUID"))
						{
							// the quoteable has changed, the lowest substitute price may change, as could the actual cost depending on how the item is (being)
							// awarded
							RemoveSubstituteInfo(((IQuoteable) baseObject).UID, false, true, baseObject is CostItem);
							// A quoteable's own cost, quantity, source, awardee or currency change
							// makes its plug substitute stale, and its detail substitute too when
							// it is a cost item.
							mResult.RecalcSubstitutes = true;
						}
						
						if(e.IsChanged("IsLocked") || e.IsChanged("IsSuspended") || e.IsChanged("IsAllocated"))
						{
							// the quoteable has changed, the award count changes
							if (!mResult.UpdateTotals)
							{
								Guid awardeeUID = ((IQuoteable) baseObject).AwardeeUID;
								// Only the awarding quote's total is marked dirty; an unawarded
								// quoteable schedules a general totals update instead.
								if(Guid.Empty != awardeeUID)	SetDirty(awardeeUID); // one quote got changed
								else mResult.UpdateTotals = true; // this quotable is not currently awarded
							}
							mResult.RefreshDisplay = true;
						}
					}
					else if (baseObject is ResourceCost)
					{
						ResourceCost resourceCost = (ResourceCost) baseObject;

						// Resource cost changes only affect the plug substitute of a resource that
						// has quotes.
						if (resourceCost.Resource?.HasQuotes == true)
						{
							RemoveSubstituteInfo(resourceCost.Resource.UID, false, true, false);
							mResult.RecalcSubstitutes = true;
						}
					}
					else if (baseObject is CostItemPlug)
					{
						CostItem citem = ((CostItemPlug) baseObject).CostItem;
						// A plug change matters only while the cost item is not costed from its
						// plug.
						if (null != citem && !citem.CostSource.IsPlug)
						{
							RemoveSubstituteInfo(citem.UID, false, true, false);
							mResult.RecalcSubstitutes = true;
						}
					}
					else if (baseObject is Employment)
					{
						CostItem ci = ((Employment)baseObject).CostItem;
						// Employment cost or quantity changes affect the detail substitute of a
						// cost item not costed from its detail.
						if (null != ci && !ci.CostSource.IsDetail && (e.IsChanged("TotalCost") || e.IsChanged("UnitCost") || e.IsChanged("Quantity")))
						{
							RemoveSubstituteInfo(ci.UID, false, false, true);
							mResult.RecalcSubstitutes = true;
						}
					}
					else if (baseObject is Currency)
					{
						// A currency code change alters displayed text only.
						if(e.IsChanged("Code"))
						{
							mResult.RefreshDisplay = true;
						}
					}
				}
			}
		}

		private void HandleUpdateOfQuote(BusinessObjectUpdatedEventArgs e, Quote quote)
		{
			// Toggling Ignored changes quote membership, so the visible list, the view and the
			// sort are all scheduled.
			if (e.IsChanged("Ignored"))
			{
				if (quote.Ignored)
				{
					// A newly ignored quote leaves both lists unless ignored quotes are shown; its
					// compare items and total are dropped either way.
					if (!mShowIgnoreQuotes)
					{
						int index = -1;
						index = mQuoteRawList.BinarySearch(quote);
						if (index > -1)
						{
							mQuoteRawList.RemoveAt(index);
						}
						index = mQuoteVisibleList.IndexOf(quote);
						if (index > -1)
						{
							mQuoteVisibleList.RemoveAt(index);
						}
					}
					RemoveCompareItems(quote);
					RemoveTotalItem(quote);
				}
				else
				{
					// An un-ignored quote re-enters the sorted raw list only if it is awardable,
					// and is inserted at most once.
					if (quote.IsAwardable)
					{
						int index = mQuoteRawList.BinarySearch(quote);
						if (index < 0)
						{
							mQuoteRawList.Insert(~index, quote);
						}
						// The newly available quote may undercut existing substitutes, so every
						// quoteable's lowest-splittable and awarded caches are cleared.
						mSubstituteInfosByQuoteable[SubstituteType.LowestSplittableQuote].Clear();
						mSubstituteInfosByQuoteable[SubstituteType.Awarded].Clear();
					}
				}
				mResult.RebuildVisibleQuoteList = true;
				mResult.ResetVisibleQuoteables = true;
				mResult.SortVisibleQuoteList = true;
			}
			else if (!quote.Ignored || mShowIgnoreQuotes)
			{
				if (e.IsChanged("LastChanged"))
				{
					mResult.ResetVisibleQuoteables = true;
				}
				if (e.IsChanged("IsRecordOpen"))
				{
					mResult.RefreshDisplay = true;
				}
				bool seller = e.IsChanged("Seller");
				bool conditions = e.IsChanged("QuoteConditions");
				// Already dirty totals are not marked again; a cost-affecting quote field marks
				// this quote's total dirty and schedules a redraw.
				if (!IsDirty(quote.UID))
				{
					if (conditions || e.IsChanged("BondCost") || e.IsChanged("ApplyQuoteTax") || e.IsChanged("SellerTaxRate") || 
						e.IsChanged("SellerAgrees") || e.IsChanged("BuyerCostOfTermsConditions") || e.IsChanged("ApplyBond") || 
						e.IsChanged("QuoteTaxes") || e.IsChanged("TaxIncluded") || e.IsChanged("QuoteTotal") || e.IsChanged("CurrencyUID"))
					{
						SetDirty(quote.UID);
						mResult.RefreshDisplay = true;
					}
				}
				// Renaming a quote updates captions only.
				if (!mResult.RefreshColumnCaptions && e.IsChanged("Description"))
				{
					mResult.RefreshColumnCaptions = true;
				}
				// Seller and condition changes add sort flags; the seller change also forces a
				// redraw.
				if (seller) mResult.SortFlags |= SortFlags.CompanyName;
				if (conditions) mResult.SortFlags |= SortFlags.SpecialConditions;
				if (!mResult.RefreshDisplay && e.IsChanged("QualifiedMBE") || seller) mResult.RefreshDisplay = true;
			}
		}

		internal void Add(ArrayList createdArgsList)
		{
			foreach (BusinessObjectCreatedEventArgs e in createdArgsList)
			{
				BusinessObject newObject = e.CreatedObject;
				if (!newObject.IsDeleted)
				{
					if (newObject is Quote)
					{
						// Quote changes could affect whether a quoteable is visible
						Quote quote = (Quote)newObject;
						// New awardable quotes are inserted into the sorted raw list once and
						// trigger a visible-list rebuild.
						if (quote.IsAwardable)
						{
							int index = mQuoteRawList.BinarySearch(quote);
							if (index < 0)
							{
								mQuoteRawList.Insert(~index, quote);
								mResult.RebuildVisibleQuoteList = true;
							}
						}
					}
					else if (newObject is QuoteItem && newObject.Factory == mQuoteItemFactory)
					{
						// quote item for this quoteable was created, remove the compare item as it didn't
						// exist before, it needs to be updated
						QuoteItem newQuoteItem = (QuoteItem)newObject;
						Quote quote = newQuoteItem.Quote;
						if (quote != null)
						{
							// A compare item cached before the quote item existed would be stale,
							// so it is removed.
							RemoveCompareItem(newQuoteItem.ItemUID, quote.UID);
						}
						// Quoteable may require a rest to add it to view
						mResult.ResetVisibleQuoteables = true;
					}
				}
			}
		}

		private bool DoesQuoteHaveAwardedQuotebles(Quote quote)
		{
			// True when any quote item from the resource quote item factory for this quote has an
			// awarded quoteable; false for a null quote or when it has no items.
			if(null!=quote)
			{
				ArrayList quoteItems = QuoteResourceItemFactory.GetFactory().GetQuoteItems(quote.JobAttachedTo, quote);
				if(quoteItems!=null && (quoteItems.Count > 0) )
				{
					foreach(QuoteItem quoteItem in quoteItems)
					{
						if(quoteItem!=null && quoteItem.QuoteableObject!=null && quoteItem.QuoteableObject.IsAwarded)
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		private void RecalculateSubstituteValues()
		{
			// Pushes each visible quoteable's rank-based substitute into its existing compare
			// items for visible, non-ignored quotes; quotes without a compare item are skipped.
			foreach (IQuoteable quoteable in GetVisibleQuoteableObjects())
			{
				SubstituteInfo lowest = GetSubstituteInfo(quoteable);
				foreach (Quote quote in mQuoteVisibleList)
				{
					if(!quote.Ignored)SetSubstituteInfo(quoteable, quote, lowest);
				}
			}
		}

		private bool RemoveCompareItems(Quote quote)
		{
			//sub cannot used deleted unit prices any more
			ArrayList itemsToRemove = new ArrayList();
			// Keys are collected first and removed afterwards, since removing from a dictionary
			// while enumerating it throws.
			foreach (KeyValuePair<Key, CompareAwardItem> kvp in mCompareAwardItems)
			{
				if (kvp.Key.QuoteUID.Equals(quote.UID))
				{
					itemsToRemove.Add(kvp.Key); 
				}
			}
			foreach (Key key in itemsToRemove)
			{
				mCompareAwardItems.Remove(key);
				RemoveSubstituteInfo(key.QuoteableUID, true, false, false);
			}
			// True when the quote had any cached compare items.
			return itemsToRemove.Count>0;
		}
		private bool RemoveCompareItems(IQuoteable quoteable)
		{
			//sub cannot used deleted unit prices any more
			ArrayList itemsToRemove = new ArrayList();
			foreach (KeyValuePair<Key, CompareAwardItem> kvp in mCompareAwardItems)
			{
				if (kvp.Key.QuoteableUID.Equals(quoteable.UID))
				{
					itemsToRemove.Add(kvp.Key);
				}
			}
			foreach (Key key in itemsToRemove)
			{
				mCompareAwardItems.Remove(key);
			}
			// Clears all substitute caches for the quoteable, even if it had no compare items.
			RemoveSubstituteInfo(quoteable.UID, true, true, true);
			return itemsToRemove.Count>0;
		}

		private void RemoveCompareItem(Guid quoteableUID, Guid quoteUID)
		{
			//sub cannot used deleted unit prices any more
			RemoveSubstituteInfo(quoteableUID, true, false, false);
			
			// Removing an existing item rebuilds the visible list; when there was no item, only
			// substitutes are recalculated.
			CompareAwardDataController.Key key = new CompareAwardDataController.Key(quoteableUID, quoteUID);
			// check for existence to prevent potential unnecessary processing further down
			if (mCompareAwardItems.ContainsKey(key))
			{
				mCompareAwardItems.Remove(key);
				mResult.RebuildVisibleQuoteList = true;
			}
			else
			{
				mResult.RecalcSubstitutes = true;
			}
		}

		private void RemoveSubstituteInfo(Guid quoteableUID, bool removeLowestSplittable, bool removePlug, bool removeDetail)
		{
			// Lowest-splittable and awarded caches are always dropped together.
			if (removeLowestSplittable)
			{
				mSubstituteInfosByQuoteable[SubstituteType.LowestSplittableQuote].Remove(quoteableUID);
				mSubstituteInfosByQuoteable[SubstituteType.Awarded].Remove(quoteableUID);
			}
			if (removePlug)
			{
				mSubstituteInfosByQuoteable[SubstituteType.Plug].Remove(quoteableUID);
			}
			if (removeDetail)
			{
				mSubstituteInfosByQuoteable[SubstituteType.Detail].Remove(quoteableUID);
			}
		}

		#region Total Cell
		internal CompareAwardTotalItem GetTotalItem(int columnIndex)
		{
			return GetTotalItem(GetVisibleQuote(columnIndex));
		}
		public CompareAwardTotalItem GetTotalItem(Quote quote)
		{
			if (null != quote)
			{
				CompareAwardTotalItem totalItem;
				// Creates the total item on first request and refreshes it on every call, so each
				// read reflects the current state.
				if (!mTotalItems.TryGetValue(quote.UID, out totalItem))
				{
					totalItem = new CompareAwardTotalItem(quote);
					mTotalItems[quote.UID] = totalItem;
				}
				totalItem.Refresh(this);
				return totalItem;	
			}
			return null;
		}

		private void RemoveTotalItem(Quote quote)
		{
			mTotalItems.Remove(quote.UID);
		}

		#endregion
		#region Scope Cell

		public object GetScopeCellValue(QuoteGroupScopeItem scopeItem, Quote quote)
		{
			return GetScopeCellValue(GetCompareAwardScopeItem(scopeItem, quote));
		}
		public object GetScopeCellValue(CompareAwardScopeItem item)
		{
			double displayValue = double.NaN;
			
			if (null != item)
			{
				// Only exclusions with values that the seller does not agree to show an amount;
				// inclusions, agreed items and items without values show blank.
				if (!item.IsInclusion && item.HasValues && !item.SellerAgrees)
				{
					displayValue = CurrencyValue.GetDisplayValue(item.GetConditionAmount(), item.mQuote, ViewDependentValueType.Cost);
				}
				else
				{
					return null;
				}
			}

			// Non-finite amounts and missing items also show blank rather than a designator.
			return (double.IsNaN(displayValue) || double.IsInfinity(displayValue)) ? null : (object)displayValue;
		}
		
		public CompareAwardScopeItem GetCompareAwardScopeItem(QuoteGroupScopeItem quoteGroupItem, Quote quote)
		{
			var key = new CompareAwardScopeItem.Key(quoteGroupItem.UID, quote.UID);
			if (!mCompareAwardScopeItems.TryGetValue(key, out var compareAwardScopeItem))
			{
				var quoteScopeItem = QuoteScopeItemFactory.GetFactory().GetScopeItemsForQuote(quote).Cast<QuoteScopeItem>()
					.FirstOrDefault(s => s.QuoteGroupScopeItemUID == quoteGroupItem.UID);
				if (null != quoteScopeItem)
					compareAwardScopeItem = new CompareAwardScopeItem(quoteScopeItem, quote);
				// Also stores null when the quote has no matching scope item, so repeated lookups
				// skip the factory query.
				mCompareAwardScopeItems[key] = compareAwardScopeItem;
			}
			return compareAwardScopeItem;
		}

		private void UpdateScopeItems()
		{
			mScopeItemRows = new List<QuoteGroupScopeItem>();
			// The cache is cleared because scope items may have been deleted since the last pass.
			mCompareAwardScopeItems.Clear();	// scope items may be deleted
			if (mShowScopeItems)
			{
				// get the union of quote scope items for the project = all quote scope items of visible quotes
				var uids = new List<QuoteGroupScopeItem>();
				foreach (Quote quote in mQuoteVisibleList)
				{
					uids.AddRange(QuoteScopeItemFactory.GetFactory().GetScopeItemsForQuote(quote).Cast<QuoteScopeItem>().Select(i=>i.QuoteGroupScopeItem));
				}
				// The union of the group scope items on visible quotes, without duplicates or
				// nulls, ordered by row number and then by quote group description.
				mScopeItemRows.AddRange(uids.Distinct().Where(i=>null!=i).OrderBy(i=>i.RowNumber).ThenBy(i=>i.QuoteGroup.Description));
			}
			mScopeItemMultipleQuoteGroups = mScopeItemRows.Select(s => s.QuoteGroupUID).Distinct().Count() > 1;
		}
		#endregion
		#region Totals. Quote Cell
		private void SetDirty(Guid quoteUID)
		{
			// Unknown quote UIDs are ignored; those totals are created fresh later anyway.
			if (mTotalItems.TryGetValue(quoteUID, out CompareAwardTotalItem totalItem))
			{
				totalItem.IsDirty = true;
			}
		}
		private void SetAllQuotesDirty()
		{
			mQuoteVisibleList.ForEach(quote => SetDirty(quote.UID));
		}
		private bool IsDirty(Guid quoteUID)
		{
			// False when the quote has no total item yet.
			return mTotalItems.TryGetValue(quoteUID, out CompareAwardTotalItem totalItem) && totalItem.IsDirty;
		}
		private object GetTotalCellValue(CompareAwardTotalsRowType totalEnum, CompareAwardTotalItem totalItem)
		{
			if (null != totalItem)
			{
				// Always display the quoteable's currency (if they are all the same), because the user might not want to change this setting
				ICurrency displayCurrency = null;
				Quote quote = totalItem.Quote;
				if (null != quote && !quote.IsDeleted)
				{
					// Plug and detail totals use the currency shared by all visible quoteables; a
					// mix of currencies falls back to the job display currency.
					if (quote.IsPlug || quote.IsDetail)
					{
						foreach (IQuoteable quoteable in GetVisibleQuoteableObjects())
						{
							BusinessObject bo = (BusinessObject)quoteable;
							if (null == displayCurrency)
							{
								displayCurrency = bo.DisplayedCurrency;
							}
							else if (displayCurrency != bo.DisplayedCurrency)
							{
								displayCurrency = null;
								break;
							}
						}
					}
					else
					{
						displayCurrency = quote.DisplayedCurrency;
					}
				}

				// display using the quoteable's currency, or if they are not all the same.. use the job's display currency
				if (null == displayCurrency) displayCurrency = DisplayJobCurrency;

				// Row types not listed here give null.
				switch (totalEnum)
				{
					case CompareAwardTotalsRowType.AwardedTotal:
						return CurrencyValue.GetDisplayValue(totalItem.AwardedTotal, displayCurrency); // this one is unique among totals. It is not own a per-quote basis
					case CompareAwardTotalsRowType.QuotedItemsTotal:
						return CurrencyValue.GetDisplayValue(totalItem.QuotedItemsTotal, displayCurrency);
					case CompareAwardTotalsRowType.SpecialConditions:
						return CurrencyValue.GetDisplayValue(totalItem.SpecialConditions, displayCurrency);
					case CompareAwardTotalsRowType.QuotedTotal:
						return CurrencyValue.GetDisplayValue(totalItem.QuotedTotal, displayCurrency);
					case CompareAwardTotalsRowType.LastUpdate:
						// Blank for plug and detail quotes and for an empty date; otherwise shown
						// as local time.
						return (null==totalItem.Quote || totalItem.Quote.IsPlug || totalItem.Quote.IsDetail) ? string.Empty
							: totalItem.LastUpdate == DataAccessManager.EmptyDateTime ? string.Empty : totalItem.LastUpdate.ToLocalTime().ToString();
					case CompareAwardTotalsRowType.ComparableTotal:
						return CurrencyValue.GetDisplayValue(totalItem.ComparableTotal, displayCurrency);
					case CompareAwardTotalsRowType.CompanyName:
						return totalItem.Seller;
					case CompareAwardTotalsRowType.QuoteDescription:
						return totalItem.Quote.Description;
					case CompareAwardTotalsRowType.MinorityType:
						return totalItem.MinorityText;
					case CompareAwardTotalsRowType.Bond:
						return CurrencyValue.GetDisplayValue(totalItem.Bond, displayCurrency);
					case CompareAwardTotalsRowType.ItemTaxes:
						return CurrencyValue.GetDisplayValue(totalItem.ItemTaxes, displayCurrency);
					case CompareAwardTotalsRowType.ItemConditions:
						return CurrencyValue.GetDisplayValue(totalItem.ItemConditions, displayCurrency);
					case CompareAwardTotalsRowType.QuoteTaxes:
						return CurrencyValue.GetDisplayValue(totalItem.QuoteTaxes, displayCurrency);
					case CompareAwardTotalsRowType.Notes:
						return quote.Note;
					case CompareAwardTotalsRowType.Substitutes:
						return CurrencyValue.GetDisplayValue(totalItem.Substitutes, displayCurrency);
					case CompareAwardTotalsRowType.Extended:
						return CurrencyValue.GetDisplayValue(totalItem.Extended, displayCurrency);
				}
			}
			return null;
		}
		#endregion

		public CompareAwardItem GetCompareAwardItem(IQuoteable quoteable, Quote quote)
		{
			// Lookup only; returns null rather than creating an item.
			mCompareAwardItems.TryGetValue(new Key(quoteable.UID, quote.UID), out CompareAwardItem item);
			return item;
		}

		public void SetSubstituteInfo(IQuoteable quoteable, Quote quote, SubstituteInfo substituteInfo)
		{
			// Quotes without a cached compare item get no substitute.
			CompareAwardItem item = GetCompareAwardItem(quoteable, quote);
			if (null != item)
			{
				item.SetSubstituteValue(substituteInfo);
			}
		}

		internal CompareAwardItem CreateUpdateCompareAwardItem(IQuoteable quoteable, Quote quote, QuoteItem quoteItem)
		{
			// The rank-based substitute is computed even when the item already exists, so an
			// existing item always gets the current substitute.
			SubstituteInfo si = GetSubstituteInfo(quoteable);
			var key = new Key(quoteable.UID, quote.UID);
			if (!mCompareAwardItems.TryGetValue(key, out CompareAwardItem item))
			{
				item = new CompareAwardItem(quoteable, quote, quoteItem, si);
				mCompareAwardItems[key] = item;
			}
			else
			{
				// An existing item keeps the quote item it was created with; only its substitute
				// is refreshed.
				item.SetSubstituteValue(si);
			}
			return item;
		}

		
		public CompareAwardItem GetOrCreateCompareAwardItem(IQuoteable quoteable, Quote quote)
		{
			CompareAwardItem compareAwardItem = GetCompareAwardItem(quoteable, quote);
			if (null == compareAwardItem)
			{
				// Plug and detail pseudo-quotes have no quote items, so those compare items get
				// null.
				QuoteItem quoteItem = !quote.IsPlug && !quote.IsDetail ? QuoteItemFactory.GetQuoteItem(Job, quoteable, quote) : null;
				compareAwardItem = CreateUpdateCompareAwardItem(quoteable, quote, quoteItem);
			}
			return compareAwardItem;
		}

		private void RefreshTotalItems()
		{
			foreach (Quote quote in mQuoteVisibleList)
			{
				GetTotalItem(quote);
			}
		}

		private SubstituteInfo GetLowestSubstituteInfo(IQuoteable item)
		{
			SubstituteInfo bestSub = null;
			// Lowest-splittable is taken first; detail and then plug replace it only when strictly
			// lower. For example, a quote at 10, detail at 10 and plug at 9 picks the plug, while
			// a quote at 10 and plug at 10 keeps the quote.
			double ccs = 0;

			if (null != item)
			{
				// Not cached, and limited to visible quotes, so this auto-award view does not
				// overwrite the cached answer used for display.
				SubstituteInfo si = GetSubstituteInfo(item, SubstituteType.LowestSplittableQuote, false, true, false);
				if(null!=si)
				{
					bestSub = si;
					ccs = si.Value.StoredValue;
				}
				
				si = GetSubstituteInfo(item, SubstituteType.Detail, true, false, true); 
				if(null!=si && (null==bestSub || Compare(si.Value.StoredValue, ccs) < 0))
				{
					bestSub = si;
					ccs = si.Value.StoredValue;
				}
				
				si = GetSubstituteInfo(item, SubstituteType.Plug, true, false, true);
				if(null!=si && (null==bestSub || Compare(si.Value.StoredValue, ccs) < 0))
				{
					bestSub = si;
				}
			}
			return bestSub;
		}

		private SubstituteInfo GetSubstituteInfo(IQuoteable quoteable, SubstituteType substituteType, bool ignoreFreeItems, bool visibleQuotesOnly, bool useCache)
		{
			SubstituteInfo substituteInfo = null;
			Quote quote = null;
			UnitQuantity unitPrice = null;

			// A cached null is returned as is, meaning no substitute of this type.
			if (useCache && mSubstituteInfosByQuoteable[substituteType].TryGetValue(quoteable.UID, out SubstituteInfo cachedSubInfo))
			{
				return cachedSubInfo;
			}

			if (SubstituteType.LowestSplittableQuote == substituteType)
			{
				quote = GetLowestUnitPriceQuote(quoteable, false, ignoreFreeItems, visibleQuotesOnly, out unitPrice);
			}
			else if (SubstituteType.Awarded == substituteType)
			{
				QuoteItem quoteItem = mQuoteItemFactory.GetQuoteItems(mJob, quoteable).Cast<QuoteItem>().Where(i => i.Awarded).FirstOrDefault();
				// The awarded item counts only for a real quote where it is splittable or is the
				// quote's only item.
				if (null != quoteItem && !quoteItem.Quote.IsPlug && !quoteItem.Quote.IsDetail && (!quoteItem.NoSplit || quoteItem.Quote.QuoteItems.Count <= 1))
				{
					unitPrice = (UnitQuantity)quoteItem.LoadedUnitCost.Clone();
					quote = quoteItem.Quote;
				}
			}
			else if (SubstituteType.Detail == substituteType)
			{
				unitPrice = (UnitQuantity)((UnitQuantity)quoteable.DetailUnitCost).Clone();
				quote = mDetailQuote;
				// Zero plug or detail costs are never offered as substitutes.
				ignoreFreeItems = true;
			}
			else if (SubstituteType.Plug == substituteType)
			{
				unitPrice = (UnitQuantity)((UnitQuantity)quoteable.PlugUnitCost).Clone();
				quote = mPlugQuote;
				ignoreFreeItems = true;
			}

			if (null != quote)
			{
				// With free items allowed, a zero price still yields a substitute; NaN and
				// infinite prices never do.
				if (false == ignoreFreeItems || (null != unitPrice && unitPrice.StoredValue != 0))
				{
					// do not allow NaN, +inf or -inf as a possible substitute
					if (!double.IsNaN(unitPrice.StoredValue) && !double.IsInfinity(unitPrice.StoredValue))
					{
						substituteInfo = new SubstituteInfo(substituteType, quote, unitPrice);
					}
				}
			}				

			// Null results are cached too, so an absent substitute is not looked up again until
			// invalidated.
			if (useCache)
			{
				mSubstituteInfosByQuoteable[substituteType][quoteable.UID] = substituteInfo;
			}

			return substituteInfo;
		}

		private Quote GetLowestUnitPriceQuote(IQuoteable quoteable, bool ignoreNoSplit, bool ignoreFreeItems, bool visibleQuotesOnly, out UnitQuantity lowestUnitPrice)
		{
			Quote lowestUnitPriceQuote = null;
			UnitQuantity lowestUnitPriceUnitQuantity = null;

			Dictionary<Guid, QuoteItem> quoteItemsByUID = mQuoteItemFactory.GetQuoteItemsByQuoteUID(mJob, quoteable);
			// Visible-only mode limits the search to current columns; otherwise all raw quotes are
			// searched.
			List<Quote> quotes = visibleQuotesOnly ? mQuoteVisibleList : mQuoteRawList;
			for (int i = 0; i < quotes.Count; i++)
			{
				Quote quote = quotes[i];
				if (!quote.Ignored && !quote.IsPlug && !quote.IsDetail && quoteItemsByUID.TryGetValue(quote.UID, out QuoteItem currentQuoteItem) && !currentQuoteItem.IsDeleted)
				{
					// Unless NoSplit is ignored, a NoSplit item that is a package or sits on a
					// quote with more than one item cannot be taken alone and is skipped.
					if(!ignoreNoSplit && (currentQuoteItem.IsPackage || quote.QuoteItems.Count > 1) && currentQuoteItem.NoSplit) continue;
					// Zero prices are considered only for free items when free items are allowed.
					UnitQuantity unitPrice = currentQuoteItem.LoadedUnitCost;
					// skip zero prices unless free items are allowed
					if ((!ignoreFreeItems && currentQuoteItem.Free) || unitPrice.StoredValue != 0)
					{
						// Strictly lower prices win. On equal prices in raw-list mode, the quote
						// ranked first by the UID comparer wins; in visible mode the earliest
						// quote in column order is kept.
						if (null == lowestUnitPriceQuote 
							|| Compare(unitPrice.StoredValue, lowestUnitPriceUnitQuantity.StoredValue) < 0
							|| (!visibleQuotesOnly && (Compare(unitPrice.StoredValue, lowestUnitPriceUnitQuantity.StoredValue) == 0 && 0 > QuoteFactory.GetFactory().mUidComparer.Compare(quote, lowestUnitPriceQuote))))
						{
							lowestUnitPriceUnitQuantity	= unitPrice;
							lowestUnitPriceQuote = quote;
						}
					}
				}
			}

			if(null == lowestUnitPriceQuote) lowestUnitPriceUnitQuantity = null;
			// Returns a copy so callers cannot change the quote item's loaded cost.
			if(null!=lowestUnitPriceUnitQuantity) lowestUnitPriceUnitQuantity = (UnitQuantity)lowestUnitPriceUnitQuantity.Clone();
			lowestUnitPrice = lowestUnitPriceUnitQuantity;
			return lowestUnitPriceQuote;
		}

		internal static int Compare(double v1, double v2)
		{
			// Values whose difference IsZero reports as zero count as equal; otherwise, for
			// example, Compare(5, 3) is 1 and Compare(3, 5) is -1.
			if (BusinessObject.IsZero(v1 - v2)) return 0;
			return v1 > v2 ? 1 : -1;
		}
		private Currency DisplayJobCurrency => CurrencyFactory.GetFactory().GetDisplayCurrency(mJob, true);
		public double PlugTotal
		{
			get
			{
				return SumTotalAwarded(t => t.Quote.IsPlug);
			}
		}

		public double DetailTotal
		{
			get
			{
				return SumTotalAwarded(t => t.Quote.IsDetail);
			}
		}

		public double QuoteTotal
		{
			get
			{
				return SumTotalAwarded(t => !t.Quote.IsPlug && !t.Quote.IsDetail);
			}
		}

		private double SumTotalAwarded(Func<CompareAwardTotalItem, bool> selector)
		{
			// Sums only quotes that currently have total items, which are created lazily for
			// visible quotes.
			return mTotalItems.Values.Where(t => selector(t)).Sum(t => t.AwardedTotalForSummary);
		}
		/// <summary>
		/// Dictionary key for compare items; equality needs both UIDs to match.
		/// </summary>
		private class Key
		{
			private Guid mQuoteableUID;
			private Guid mQuoteUID;

			public Key(Guid quoteableUID, Guid quoteUID)
			{
				mQuoteableUID = quoteableUID;
				mQuoteUID = quoteUID;
			}

			public Guid QuoteableUID
			{
				get { return mQuoteableUID; }
			}

			public Guid QuoteUID
			{
				get { return mQuoteUID; }
			}

			public override bool Equals(object obj)
			{
				return obj is Key
				       && object.Equals(mQuoteableUID, ((Key) obj).mQuoteableUID)
				       && object.Equals(mQuoteUID, ((Key) obj).mQuoteUID);
			}

			public override int GetHashCode()
			{
				// A sum of hashes is consistent with Equals; swapped UID pairs share a hash but
				// are still unequal keys.
				return mQuoteableUID.GetHashCode() + mQuoteUID.GetHashCode();
			}
		}


		private class QuoteComparer : IComparer<Quote>, IDisposable
		{
			private CompareAwardTotalSetting[] mQuoteSort;
			// the TotalItem contains everything needed to per the per-row sort
			private Dictionary<Guid, CompareAwardTotalItem> mTotalItems;

			public QuoteComparer(CompareAwardTotalSetting[] quoteSort, Dictionary<Guid, CompareAwardTotalItem> totalItems)
			{
				mQuoteSort = quoteSort;
				mTotalItems = totalItems;
			}

			private int QuoteColumnOrder(Quote q)
			{
				// Ignored quotes sort after the others: 2 when the ignore reason reads "Non
				// Compliant", 3 for any other reason, 4 when no reason is set.
				int order =1;

				if (q.Ignored)
				{
					if(q.IgnoreReason == null)
						order = 4;
					else if(q.IgnoreReason.ToString() == "Non Compliant")
						order = 2;
					else
						order = 3;
				}

				return order;
			}

			public int Compare(Quote a, Quote b)
			{
				// A null argument on either side is reported as less-than.
				int value = -1;
				Quote left = a;
				Quote right = b;
				if (null != left && null != right)
				{
					int leftColumnOrder = QuoteColumnOrder(left);
					int rightColumnOrder = QuoteColumnOrder(right);

					if (object.ReferenceEquals(left, right))
						return 0;
					// The plug quote sorts first, the detail quote second, then the remaining
					// quotes by ignore order.
					if (left.IsPlug)
					{
						value = right.IsPlug ? 0 : -1;
					}
					else if (right.IsPlug)
					{
						value = 1;
					}
					else if (left.IsDetail)
					{
						value = right.IsDetail ? 0 : -1;
					}
					else if (right.IsDetail)
					{
						value = 1;
					}
					else 
					{
						//when the ignored flag is changed in the Quote Analyser it will report 
						//false unless it is manually refreshed, and the list gets resorted
						//so we need to sort by ignored now, so every time refresh occurs, it 
						//will be at the correct place instead of a extra refresh being 
						//required by a user
						if (leftColumnOrder > rightColumnOrder)
						{
							value = 1;
						}
						else if (leftColumnOrder < rightColumnOrder)
						{
							value = -1;
						}
						else
						{
							value = 0;
							// Direct indexing requires a total item for both quotes, which
							// RefreshTotalItems provides before sorting.
							CompareAwardTotalItem totalLeft = mTotalItems[left.UID];
							CompareAwardTotalItem totalRight = mTotalItems[right.UID];
							if (null != totalLeft && null != totalRight)
							{
								// Sort settings are tried in priority order; the first non-zero
								// comparison decides, negated for descending order.
								for (int iSort = 0; iSort < mQuoteSort.Length; iSort++)
								{
									switch (mQuoteSort[iSort].RowType )
									{
										case CompareAwardTotalsRowType.AwardedTotal:
											value = CompareAwardDataController.Compare(totalLeft.AwardedTotal, totalRight.AwardedTotal);
											break;
										case CompareAwardTotalsRowType.QuotedItemsTotal:
											value = CompareAwardDataController.Compare(totalLeft.QuotedItemsTotal, totalRight.QuotedItemsTotal);
											break;
										case CompareAwardTotalsRowType.SpecialConditions:
											value = CompareAwardDataController.Compare(totalLeft.SpecialConditions, totalRight.SpecialConditions);
											break;
										case CompareAwardTotalsRowType.QuotedTotal:
											value = CompareAwardDataController.Compare(totalLeft.QuotedTotal, totalRight.QuotedTotal);
											break;
										case CompareAwardTotalsRowType.ComparableTotal:
											value = CompareAwardDataController.Compare(totalLeft.ComparableTotal, totalRight.ComparableTotal);
											break;
										case CompareAwardTotalsRowType.CompanyName:
											value = totalLeft.Seller.CompareTo(totalRight.Seller);
											break;
										case CompareAwardTotalsRowType.QuoteDescription:
											value = string.Compare(totalLeft.Quote.Description, totalRight.Quote.Description, true);
											break;
										case CompareAwardTotalsRowType.LastUpdate:
											value = DateTime.Compare(totalLeft.LastUpdate, totalRight.LastUpdate);
											break;
										case CompareAwardTotalsRowType.MinorityType:
											value = totalLeft.MinorityText.CompareTo(totalRight.MinorityText);
											break;
										case CompareAwardTotalsRowType.QuoteTaxes:
											value = CompareAwardDataController.Compare(totalLeft.QuoteTaxes, totalRight.QuoteTaxes);
											break;
										case CompareAwardTotalsRowType.Bond:
											value = CompareAwardDataController.Compare(totalLeft.Bond, totalRight.Bond);
											break;
										case CompareAwardTotalsRowType.ItemTaxes:
											value = CompareAwardDataController.Compare(totalLeft.ItemTaxes, totalRight.ItemTaxes);
											break;
										case CompareAwardTotalsRowType.ItemConditions:
											value = CompareAwardDataController.Compare(totalLeft.ItemConditions, totalRight.ItemConditions);
											break;
										case CompareAwardTotalsRowType.Extended:
											value = CompareAwardDataController.Compare(totalLeft.Extended, totalRight.Extended);
											break;
										case CompareAwardTotalsRowType.Notes:
											value = (left?.Note ?? string.Empty).CompareTo(right?.Note ?? string.Empty);
											break;
										case CompareAwardTotalsRowType.Substitutes:
											value = CompareAwardDataController.Compare(totalLeft.Substitutes, totalRight.Substitutes);
											break;
										default:
											value = CompareAwardDataController.Compare(totalLeft.ComparableTotal, totalRight.ComparableTotal);
											break;
									}
									if (0 != value)
									{
										if (mQuoteSort[iSort].Sort == SortOrder.Descending)
										{
											value = -value;
										}
										break;
									}
								}
							}
							// Quotes equal on every setting are ordered by last update time.
							if (0 == value)
							{
								value = DateTime.Compare(totalLeft.LastUpdate, totalRight.LastUpdate);
							}
						}
					}
				}
				return value;
			}

			public void Dispose()
			{
				// Drops the reference to the controller's totals dictionary once sorting is done.
				mTotalItems = null;
			}
		}
		
		/// <summary>
		/// Bit values that can be combined; Result accumulates them with OR.
		/// </summary>
		[Flags]
		public enum SortFlags { 
			None = 0, 
			AwardedTotal = 1,
			QuotedItemsTotal = 2, 
			SpecialConditions = 4, 
			QuotedTotal = 8, 
			ComparableTotal = 16, 
			CompanyName = 32 
		}

        internal string mDebugLabel;
    }
}

/*
 * Computes and caches one quote's totals for an award comparison (awarded, comparable, quoted,
 * bond, taxes, conditions, substitutes, extended) along with column-menu status flags. The
 * constructor marks the item dirty, and Refresh recomputes only while it is dirty and the
 * controller is neither disposed nor disposing. Refresh makes two passes over the controller's
 * visible quoteables. The first builds a CompareAwardItem for each quoteable and collects the
 * quoted and awarded cost items. The second uses those lists to skip items whose WBS ancestor is
 * already counted. If the awarded total moved, the controller is told to refresh it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.PayItemServices;

namespace TalvoNix.QuoteServices
{
  public class CompareAwardTotalItem
  {
    private Quote             mQuote;
    private double            mAwardedTotal;
    private double            mAwardedTotalForSummary;
    private double            mQuotedItemsTotal;
    private double            mSpecialConditions;
    private DateTime          mLastUpdate;
    private double            mComparableTotal;
    private bool              mIsValidTotal;
    private bool              mIsValidPackagePrice;
    private bool              mIsValidSub;
    private ColumnMenuStatusInfo     mStatusInfo;
    /// <summary>
    /// Starts true so that the first Refresh call computes the totals.
    /// </summary>
    private bool              mIsDirty;
    private double            mBond;
    private double            mItemTaxes;
    private double            mItemConditions;
    private double            mQuoteTaxes;
    private double            mSubstitutes;
    private double            mExtended;

    public CompareAwardTotalItem(Quote quote)
    {
      mQuote = quote;
      mQuotedItemsTotal = 0;
      mAwardedTotal = 0;
      mAwardedTotalForSummary = 0;
      mComparableTotal = 0;
      mSpecialConditions = 0;
      // Converted to local time here, and in Refresh only for package quotes.
      mLastUpdate = quote.LastChanged.ToLocalTime();
      mIsValidTotal = true;
      mIsValidPackagePrice = true;
      mIsValidSub = true;
      mStatusInfo = new ColumnMenuStatusInfo();
      mIsDirty = true;
    }

    /// <summary>
    /// Does nothing unless dirty and the controller is usable. A null or deleted quote zeroes the
    /// totals and marks the total invalid but leaves the item dirty, so every later call runs this
    /// again.
    /// </summary>
    public void Refresh(CompareAwardDataController controller)
    {
      if (mIsDirty &&
           controller != null &&
          !controller.IsHDDisposed &&
          !controller.IsHDDisposing)
      {
        // Snapshot of the old awarded total, compared at the end to decide whether the controller
        // must refresh its awarded total.
        double awardedTotal = mAwardedTotal;

        mQuotedItemsTotal = 0;
        mAwardedTotal = 0;
        mAwardedTotalForSummary = 0;
        mComparableTotal = 0;
        mBond = 0;
        mItemTaxes = 0;
        mItemConditions = 0;
        mQuoteTaxes = 0;
        mSubstitutes = 0;
        mExtended = 0;

        mIsValidPackagePrice = true;
        mIsValidSub = true;

        if (mQuote == null ||
            mQuote.IsDeleted)
        {
          mSpecialConditions = 0;
          mIsValidTotal = false;
        }
        else
        {
          mIsValidTotal = true;

          // Only quotes that are neither plug nor detail load their QuoteItems, keyed by quoteable
          // UID. For other quotes a null QuoteItem is passed to CreateUpdateCompareAwardItem.
          bool isPackage = !mQuote.IsPlug && !mQuote.IsDetail;

          Dictionary<Guid, QuoteItem> quoteItems = null;

          if (isPackage)
          {
            quoteItems = controller.QuoteItemFactory.GetQuoteItemsByQuoteableUID(controller.Job, mQuote);
            mLastUpdate = mQuote.LastChanged.ToLocalTime();
          }

          int    numPackageItems = 0;
          int    quotedItems = 0;
          int    awardedItems = 0;
          int    lockedItems = 0;
          int    visibleItems = 0;
          var    quote = mQuote;
          var    quoteables = controller.GetVisibleQuoteableObjects();

          var    quotedCostItems = new List<CostItem>();
          var    awardedCostItems = new List<CostItem>();
          var    compareAwardItems = new Dictionary<IQuoteable, CompareAwardItem>();

          foreach (var quoteable in quoteables)
          {
            QuoteItem quoteItem = null;

            if (quoteItems != null)
              quoteItems.TryGetValue(quoteable.UID, out quoteItem);

            // The per-quoteable items are kept so the second pass reuses them instead of creating
            // them again.
            var compareAwardItem = compareAwardItems[quoteable] = controller.CreateUpdateCompareAwardItem(quoteable, quote, quoteItem);

            if (!compareAwardItem.IsSuspended)
            {
              var costItem = quoteable as CostItem;

              if (costItem != null)
              {
                if (compareAwardItem.IsItemOnQuote(controller.ShowZeros, false))
                  quotedCostItems.Add(costItem);

                if (compareAwardItem.IsAwarded)
                  awardedCostItems.Add(costItem);
              }
            }
          }

          // When the quote has no awarded items and its conditions are included in unawarded,
          // special conditions are subtracted from every processed item, not only awarded ones.
          bool awardCalcMethodForSummary = !this.Quote.HasAwardedItems &&
                                            this.Quote.QuoteConditionsIncludedInUnawarded;

          foreach (var quoteable in quoteables)
          {
            CompareAwardItem compareAwardItem = compareAwardItems[quoteable];
            // Read from the compare item rather than from quoteItems, so non-package quotes can
            // also have one here.
            QuoteItem        quoteItem = compareAwardItem.mQuoteItem;

            if (isPackage &&
                quoteItem != null)
            {
              // Counts items tied to a package (non-empty PackageUID). The count is checked
              // against the package quote items after the loop.
              if (!Guid.Empty.Equals(quoteItem.PackageUID))
                numPackageItems++;
            }

            bool isSuspended = compareAwardItem.IsSuspended;
            bool isAwarded = compareAwardItem.IsAwarded && !isSuspended;
            bool isVisible = compareAwardItem.IsItemOnQuote(controller.ShowZeros, false);

            bool process = true;
            bool awardedBeat = isAwarded;
            bool awardedBeatForSummary = isAwarded;

            // For non-package quotes, a visible cost item drops out of the comparable and quoted
            // totals when any quoted item is its WBS ancestor, and out of the awarded total when
            // any awarded item is. For example, with "1.2" quoted, "1.2.3" is skipped. The summary
            // total counts only leaf items.
            if (isVisible)
            {
              if (!isPackage)
              {
                var line = quoteable as CostItem;
                if (line != null)
                {
                  if (process && quotedCostItems.Any(bo => IsParentOfQuoteable(bo, line)))
                    process = false;

                  if (awardedBeat && awardedCostItems.Any(bo => IsParentOfQuoteable(bo, line)))
                    awardedBeat = false;

                  if (awardedBeatForSummary && !compareAwardItem.IsLeaf)
                    awardedBeatForSummary = false;
                }
              }

              if (!isSuspended)
              {
                double loadedTotal = compareAwardItem.LoadedTotalCost;
                if (process)
                  mComparableTotal += loadedTotal;

                if (isAwarded)
                {
                  if (awardedBeat)
                    mAwardedTotal += loadedTotal;

                  if (awardedBeatForSummary)
                    mAwardedTotalForSummary += loadedTotal;
                }

                // The comparable and awarded totals above use the full loaded cost; the quoted
                // total uses it net of conditions. Example: loaded 100 with conditions 10 gives
                // comparable +100 and quoted +90.
                if ((isAwarded || awardCalcMethodForSummary) &&
                    quoteItem != null &&
                   !quoteItem.IsDeleted)
                  loadedTotal -= quoteItem.QuoteSpecialConditions;

                if (process)
                {
                  mQuotedItemsTotal += loadedTotal;

                  if (quoteItem != null)
                  {
                    Quantity qty = quoteable.Quantity;

                    // Package quote items carry per-unit bond and taxes, so these are scaled by
                    // the quoteable's quantity. Other items already hold extended amounts.
                    if (quoteItem.IsPackage)
                    {
                      mBond += quoteItem.Bond * qty;
                      mQuoteTaxes += quoteItem.Taxes * qty;
                    }
                    else
                    {
                      mBond += quoteItem.ItemBond;
                      mItemTaxes += quoteItem.ItemTaxes;
                      mItemConditions += quoteItem.ItemSpecialConditions;
                      mQuoteTaxes += quoteItem.QuoteTaxes;
                    }
                    mSpecialConditions += quoteItem.QuoteSpecialConditions;

                    mExtended += quoteItem.Price * qty;
                  }
                }
              }
            }
            else
            {
              // An item not on the quote contributes its substitute total instead. It is excluded
              // when any quoted cost item is its WBS ancestor or descendant, checking both
              // directions.
              double total = compareAwardItem.SubstituteTotalValue;

              if (total != 0.0)
              {
                if (process)
                {
                  var ci = quoteable as CostItem;
                  if (ci != null)
                  {
                    foreach (var compareCostItem in quotedCostItems)
                    {
                      if (IsParentOfQuoteable(compareCostItem, ci))
                      {
                        process = false;
                        break;
                      }
                      else if (IsParentOfQuoteable(ci, compareCostItem))
                      {
                        process = false;
                        break;
                      }
                    }
                  }
                }

                if (isAwarded && process)
                  mAwardedTotal += total;

                if (!isSuspended && process)
                {
                  mComparableTotal += total;
                  mSubstitutes += total;
                }
              }
              else if (!compareAwardItem.IsSuspended)
                mIsValidSub = false;
            }

            if (isVisible)
              visibleItems++;

            // Counts raw IsAwarded, so suspended awarded items are included here even though they
            // add nothing to the totals.
            if (compareAwardItem.IsAwarded)
              awardedItems++;

            if (compareAwardItem.IsLocked)
              lockedItems++;

            if (isVisible)
              quotedItems++;
          }

          // The package price is valid only when the package-linked items match the number of
          // IsPackage quote items. If no items are package-linked, it stays valid.
          if (numPackageItems > 0 &&
              quoteItems != null)
          {
            if (numPackageItems != quoteItems.Values.Where(item => item.IsPackage).Count())
              mIsValidPackagePrice = false;
          }

          // With nothing visible, the awarded status reads All.
          if (visibleItems > 0)
            ColumnMenuStatusInfo.mAwardedStatus = GetStatusForCount(awardedItems, quotedItems);
          else
            ColumnMenuStatusInfo.mAwardedStatus = ColumnMenuStatusInfo.ColumnMenuStatus.All;

          ColumnMenuStatusInfo.mLockedStatus = GetStatusForCount(lockedItems, quotedItems);
          ColumnMenuStatusInfo.mThoseAwardedAreLocked = GetStatusForCount(lockedItems, awardedItems);

          // Reached only for an existing, non-deleted quote.
          mIsDirty = false;
        }

        if (CompareAwardDataController.Compare(awardedTotal, mAwardedTotal) != 0)
          controller.RefreshAwardedTotal();
      }
    }

    /// <summary>
    /// True when the quoteable's WBS code is the other code followed by '.' and more, at any depth.
    /// For example, "1.2" is a parent of "1.2.3", and "1" is a parent of "1.2.3", but "1.2" is not
    /// a parent of "1.23" or of "1.2". A null code on either side gives false.
    /// </summary>
    private bool IsParentOfQuoteable(CostItem bo, CostItem quoteable)
    {
      string thisWbsCode   = quoteable.WbsCode;
      string parentWbsCode = bo.WbsCode;

      if (thisWbsCode   != null &&
          parentWbsCode != null &&
          thisWbsCode.Length > parentWbsCode.Length &&
          thisWbsCode[parentWbsCode.Length] == '.' &&
          thisWbsCode.StartsWith(parentWbsCode, StringComparison.Ordinal))
        return true;

      return false;
    }

    public Quote Quote
    {
      get
      {
        return mQuote;
      }
    }

    public double AwardedTotal
    {
      get
      {
        return mAwardedTotal;
      }
    }

    public double AwardedTotalForSummary
    {
      get
      {
        return mAwardedTotalForSummary;
      }
    }

    public double QuotedItemsTotal
    {
      get
      {
        return mQuotedItemsTotal;
      }
    }

    public double SpecialConditions
    {
      get
      {
        return mSpecialConditions;
      }
    }

    public DateTime LastUpdate
    {
      get
      {
        return mLastUpdate;
      }
    }

    public double ComparableTotal
    {
      get
      {
        return mComparableTotal;
      }
    }

    public bool IsValidTotal
    {
      get
      {
        return mIsValidTotal;
      }
    }

    public bool IsValidPackagePrice
    {
      get
      {
        return mIsValidPackagePrice;
      }
    }

    public bool IsValidSub
    {
      get
      {
        return mIsValidSub;
      }
    }

    /// <summary>
    /// Adds the special conditions back onto the net quoted items total.
    /// </summary>
    public double QuotedTotal
    {
      get
      {
        return mQuotedItemsTotal + mSpecialConditions;
      }
    }

    public ColumnMenuStatusInfo ColumnMenuStatusInfo
    {
      get { return mStatusInfo; }
    }

    /// <summary>
    /// Set to true so that the next Refresh recomputes.
    /// </summary>
    public bool IsDirty
    {
      get { return mIsDirty; }
      set { mIsDirty = value; }
    }

    /// <summary>
    /// Empty rather than null when the quote is missing, deleted or has no seller.
    /// </summary>
    public string Seller
    {
      get
      {
        if (mQuote == null ||
            mQuote.IsDeleted ||
            mQuote.Seller == null)
        {
          return string.Empty;
        }

        return mQuote.Seller;
      }
    }

    /// <summary>
    /// False for a null or deleted quote.
    /// </summary>
    public bool IsMinority
    {
      get
      {
        return mQuote?.IsDeleted == false && mQuote.QualifiedMBE;
      }
    }

    /// <summary>
    /// Does not check IsDeleted. Shows the "BEChosen" display column as text, or empty when the
    /// quote is not qualified or the value is null.
    /// </summary>
    public string MinorityText
    {
      get
      {
        return
          mQuote?.QualifiedMBE == true
          ? mQuote.GetDisplayColumnValue("BEChosen")?.ToString() ?? string.Empty
          : string.Empty;
      }
    }

    /// <summary>
    /// None when count is zero, even if both counts are zero; All when the counts match; Some
    /// otherwise. For example, 3 locked out of 5 quoted gives Some.
    /// </summary>
    private ColumnMenuStatusInfo.ColumnMenuStatus GetStatusForCount(int count, int countToCompare)
    {
      if (count == 0)
        return ColumnMenuStatusInfo.ColumnMenuStatus.None;
      else if (countToCompare == count)
        return ColumnMenuStatusInfo.ColumnMenuStatus.All;
      else
        return ColumnMenuStatusInfo.ColumnMenuStatus.Some;
    }

    /// <summary>
    /// Summed only from non-package quote items. QuoteTaxes takes amounts from both kinds.
    /// </summary>
    public double ItemTaxes
    {
      get { return mItemTaxes; }
    }

    public double Bond
    {
      get { return mBond; }
    }

    public double ItemConditions
    {
      get { return mItemConditions; }
    }

    public double QuoteTaxes
    {
      get { return mQuoteTaxes; }
    }

    public double Substitutes
    {
      get { return mSubstitutes; }
    }

    /// <summary>
    /// Sum of price times quantity over processed items that have a QuoteItem.
    /// </summary>
    public double Extended
    {
      get { return mExtended; }
    }
  }
}

/*
 * Wraps one comparison cell: a quoteable paired with a quote and, when a bid line exists, its
 * quote item. Plug and detail quotes carry no item, so their prices, totals and award state come
 * from the quoteable's plug or detail cost and its cost source. A quote item counts only while it
 * is neither disposed nor deleted. UnitPrice, LoadedUnitCost and the quantity getters return
 * clones. CompareAwardScopeItem pairs a scope item with a quote and works out fixed or percentage
 * condition amounts.
 */
using System;
using System.Linq;

namespace TalvoNix.QuoteServices
{
    public class CompareAwardItem {
        public TalvoNix.JobServices.IQuoteable mQuoteable; //quote receiver
        public Quote mQuote;
        public QuoteItem mQuoteItem;  //undefined when no bid received
        private SubstituteInfo mSubstituteInfo;
        public bool IsPlug;
        public bool IsDetail;

        public CompareAwardItem(TalvoNix.JobServices.IQuoteable quoteable, Quote quote, QuoteItem quoteItem, SubstituteInfo substituteInfo) {
            mQuoteable = quoteable;
            mQuote = quote;
            mQuoteItem = quoteItem;
            mSubstituteInfo = substituteInfo;
            // Plug and detail flags are read from the quote once here, so quote must not be null
            // and later changes to it are not reflected.
            IsPlug = quote.IsPlug;
            IsDetail = quote.IsDetail;
        }
        public bool IsQuote {
            get { return !IsPlug && !IsDetail; }
        }

        public bool IsItemOnQuote(bool includeZeros) {
            return IsItemOnQuote(includeZeros, false);
        }
        /// <summary>
        /// With a live item it is on the quote when awarded, includeZeros, free, package-priced or
        /// non-zero priced. Plug or detail rows count when awarded, when includeZeroPlugDetail and
        /// the row is a plug or the quoteable is a cost item, or when their cost is non-zero. A
        /// regular quote without a live item returns false. Example: an unawarded detail row for a
        /// non-cost-item quoteable with zero detail cost returns false even with
        /// includeZeroPlugDetail.
        /// </summary>
        public bool IsItemOnQuote(bool includeZeros, bool includeZeroPlugDetail){
            if (HasQuoteItem()) {
                return IsAwarded || includeZeros || mQuoteItem.Free || IsPackagePrice || HasNonZeroUnitPrice;
            }
            else if (IsPlug || IsDetail) {
                return IsAwarded || 
                    (includeZeroPlugDetail && (IsPlug || this.mQuoteable is TalvoNix.CostItemServices.CostItem)) ||
                    HasNonZeroUnitPrice;
            } 
            return false;
        }
        /// <summary>
        /// Skips items whose quote is ignored unless includeIgnored; a null Quote counts as not
        /// ignored, since the null-conditional gives null rather than true.
        /// </summary>
        public static bool IsItemOnQuote(QuoteItem quoteItem, bool includeZeros, bool includeIgnored){
            if (includeIgnored || quoteItem.Quote?.Ignored != true){
                if (quoteItem.Awarded || includeZeros || quoteItem.Free || quoteItem.IsPackage || quoteItem.UnitPrice.StoredValue != 0) {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Example: a plug row whose PlugUnitCost stored value is 0 gives false; no price at all
        /// also gives false.
        /// </summary>
        public bool HasNonZeroUnitPrice {
            get {
                var unitPrice = GetUnitPrice();
                return unitPrice!=null && unitPrice.StoredValue!=0;
            }
        }
        public TalvoNix.JobServices.UnitQuantity UnitPrice {
            get {
                var unitPrice = GetUnitPrice();
                if(unitPrice!=null){
                    unitPrice = (TalvoNix.JobServices.UnitQuantity)unitPrice.Clone();
                }
                return unitPrice;
            }
        }
        /// <summary>
        /// Returns the live object, not a clone; null when there is no live item and the quote is
        /// neither plug nor detail.
        /// </summary>
        private TalvoNix.JobServices.UnitQuantity GetUnitPrice() {
            JobServices.UnitQuantity unitCost = null;
            if (HasQuoteItem()) {
                unitCost = mQuoteItem.UnitPrice;
            } else if (HasQuote()) {
                if (mQuote.IsPlug) {
                    unitCost = mQuoteable.PlugUnitCost;
                } else if (mQuote.IsDetail) {
                    unitCost = mQuoteable.DetailUnitCost;
                }
            }
            return unitCost;
        }
        public TalvoNix.JobServices.UnitQuantity LoadedUnitCost {
            get {
                TalvoNix.JobServices.UnitQuantity unitCost=null;
                if (HasQuoteItem()) {
                    unitCost = (TalvoNix.JobServices.UnitQuantity)mQuoteItem.LoadedUnitCost.Clone();
                }
                else if (HasQuote()) {
                    if (mQuote.IsPlug) {
                        unitCost = (TalvoNix.JobServices.UnitQuantity)mQuoteable.PlugUnitCost.Clone();
                    } else if (mQuote.IsDetail) {
                        unitCost = (TalvoNix.JobServices.UnitQuantity)mQuoteable.DetailUnitCost.Clone();
                    }
                }
                return unitCost;
            }
        }
        
        /// <summary>
        /// Plug and detail totals are unit cost times quoteable quantity, e.g. 12.5 × 8 = 100; a
        /// regular quote without a live item gives 0.
        /// </summary>
        public double LoadedTotalCost {
            get {
                double totalCost = 0;
                if (HasQuoteItem()) {
                    totalCost = mQuoteItem.LoadedTotalCost;
                }else if(HasQuote()){
                    if (mQuote.IsPlug) {
                        totalCost = mQuoteable.PlugUnitCost.StoredValue * mQuoteable.Quantity.StoredValue;
                    } else if (mQuote.IsDetail) {
                        totalCost = mQuoteable.DetailUnitCost.StoredValue * mQuoteable.Quantity.StoredValue;
                    }
                }
                return totalCost;
            }
        }
        private bool HasQuoteItem(){
            return mQuoteItem!=null && !mQuoteItem.IsDisposed && !mQuoteItem.IsDeleted;
        }
        public bool IsNoSplit{
            get { return HasQuoteItem() && mQuoteItem.NoSplit; }
        }
        public bool IsFree {
            get { return HasQuoteItem() && mQuoteItem.Free; }
        }
        public TalvoNix.JobServices.Quantity QuoteQuantity {
            get {
                if(!HasQuoteItem()){return null;}
                return (TalvoNix.JobServices.Quantity)mQuoteItem.QuoteQuantity.Clone(); 
            }
        }
        /// <summary>
        /// Tests only for null rather than HasQuoteItem, so a deleted or disposed item still
        /// reports its own Awarded value.
        /// </summary>
        public bool IsAwarded {
            get {
                if (mQuoteItem != null) {
                    return mQuoteItem.Awarded;
                } else if (IsPlug) {
                    return mQuoteable.CostSource.IsPlug;
                } else if (IsDetail) {
                    return mQuoteable.CostSource.IsDetail;
                }
                return false;
            }
        }
        /// <summary>
        /// False only for a cost item that is not a leaf in quotes and has at least one child not
        /// suspended in quotes. Example: a cost item whose two children are both suspended counts
        /// as a leaf, as does every non-cost-item quoteable.
        /// </summary>
        public bool IsLeaf {
            get {
                var costItem = mQuoteable as TalvoNix.CostItemServices.CostItem;
                return !(costItem != null && !costItem.IsLeafInQuotes && costItem.Children.Cast<TalvoNix.CostItemServices.CostItem>().Any((s) =>{return !s.IsSuspendedInQuotes;}));
            }
        }
        /// <summary>
        /// Plug and detail rows never report locked, even when the quoteable is locked.
        /// </summary>
        public bool IsLocked {
            get {
                return HasQuote() && mQuoteable.IsLocked && !mQuote.IsPlug && !mQuote.IsDetail;
            }
        }
        public bool IsSuspended {
            get { return mQuoteable.IsSuspendedInQuotes; }
        }
        public Guid UnitOfMeasureUID {
            get { return mQuoteable.UnitOfMeasureUID; }
        }
        public Guid QuoteGroupUID {
            get { return mQuoteable.QuoteGroupUID; }
        }
        public TalvoNix.JobServices.Quantity Quantity{
            get { return (TalvoNix.JobServices.Quantity)mQuoteable.Quantity.Clone();}
        }
        public bool IsQuoteExist {
            get { return HasQuote(); }
        }
        /// <summary>
        /// Always true, so every HasQuote test passes and only the remaining conditions decide.
        /// </summary>
        private bool HasQuote(){
            return true;
        }
        public bool IsPackagePrice {
            get {
                return HasQuote() && HasQuoteItem() && !mQuote.IsPlug && !mQuote.IsDetail && mQuoteItem.IsPackage;
            }
        }
        public bool IsQuoteReceived {
            // Plug and detail rows count as received whatever the quote's Ignored flag says.
            get { return HasQuote() && (mQuote.IsPlug || mQuote.IsDetail || !mQuote.Ignored); }
        }

        public void SetSubstituteValue(SubstituteInfo info) {
            mSubstituteInfo = info;
        }
        public bool HasSubstituteValue {
            get { return mSubstituteInfo != null; }
        }
        public TalvoNix.JobServices.UnitQuantity SubstituteValue {
            get {
                if (mSubstituteInfo == null) {
                    return null;
                }
                return mSubstituteInfo.Value;
            }
        }
        /// <summary>
        /// Substitute unit value times quoteable quantity, e.g. 5 × 20 = 100; 0 when no substitute
        /// is set.
        /// </summary>
        public double SubstituteTotalValue {
            get {
                if (mSubstituteInfo == null) {
                    return 0.0;
                }
                return mSubstituteInfo.Value.StoredValue * mQuoteable.Quantity.StoredValue;
            }
        }
        public Quote SubstituteQuote {
            get {
                if (mSubstituteInfo == null) {
                    return null;
                }
                return mSubstituteInfo.Quote;
            }
        }
        public SubstituteType SubstituteType {
            get {
                if (mSubstituteInfo == null) {
                    return TalvoNix.QuoteServices.SubstituteType.None;
                }
                return mSubstituteInfo.SubstituteType;
            }
        }
        public string PackageText {
            get {
                if (!HasQuoteItem()) {
                    return null;
                }
                // Null when there is no live item or the item has no package.
                return mQuoteItem.Package?.Code;
            }
        }

    }
    public class CompareAwardScopeItem {
        private QuoteScopeItem mScopeItem;
        public Quote mQuote;

        public CompareAwardScopeItem(QuoteScopeItem scopeItem, Quote quote) {
            mScopeItem = scopeItem;
            mQuote = quote;
        }
        /// <summary>
        /// Key of scope item UID and quote UID; equality and hashing come from Tuple, so keys built
        /// from the same pair match.
        /// </summary>
        public class Key : Tuple<Guid, Guid> {
            public Key(Guid quoteGroupScopeItemUID, Guid quoteUID) : base(quoteGroupScopeItemUID, quoteUID) { }
            public Guid QuoteGroupScopeItemUID { get { return Item1; } }
            public Guid QuoteUID { get { return Item2; } }
        }

        public bool SellerAgrees { get { return mQuote.SellerAgrees; } }
        public bool IsInclusion { get { return mScopeItem.IsInclusion; } }
        public bool HasValues { get { return mScopeItem.HasValues; } }
        /// <summary>
        /// A fixed amount unless percent-based; then that percentage of the scope item's quote
        /// special-conditions extended price, e.g. 4% of 2500 gives 100. The out array of items is
        /// discarded.
        /// </summary>
        public double GetConditionAmount() {
            if (!mScopeItem.IsPercent) {
                return mScopeItem.ConditionAmount;
            } else {
                TalvoNix.QuoteServices.QuoteItem[] ignored;
                double basePrice = mScopeItem.Quote.GetSpecialConditionsExtendedPrice(true, out ignored);
                return basePrice * mScopeItem.ConditionPercent / 100;
            }
        }
    }
}

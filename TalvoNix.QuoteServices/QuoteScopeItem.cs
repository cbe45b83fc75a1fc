/*
 * Represents one scope condition line on a quote, copied from a quote group scope item and
 * belonging to a quote group. A condition holds either an amount or a percent, never both: each
 * setter clears the other value, sets the IsPercent flag and recomputes IsDelta by comparing
 * against the source group scope item. Inclusion lines hide their condition values, make them
 * read-only, leave the amount out of custom summaries and add nothing to the quote total.
 * Currency, security stamping and commitment state all come from the owning quote, which is looked
 * up by QuoteUID and cached.
 */
using System;
using System.Data;

using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices
{
    [Serializable]
    public class QuoteScopeItem : BusinessObject, IQuoteScopeItem
    {
        private Quote mQuote;
        
        protected internal QuoteScopeItem()
        { }

        protected internal QuoteScopeItem(Job job, QuoteScopeItemFactory factory)
            : base(job, factory) 
        { }

        protected internal QuoteScopeItem(Job job, object[] columnValues, QuoteScopeItemFactory factory)
            : base(job, columnValues, factory) 
        { }


        public override BusinessObject GetLikeInstance(Job job, BusinessObject parent)
        {
            // Gives null for any job and parent, so no like instance is ever produced for this
            // item.
            return null;
        }

        protected override object GetDisplayColumnValueEx(ColumnInfo info, string columnName)
        {
            // For inclusion lines the condition amount and percent are shown blank, whatever is
            // stored.
            if (IsInclusion)
            {
                
                if (columnName == "ConditionAmount" || columnName == "ConditionPercent")
                {
                    return null;
                }
            }
            return base.GetDisplayColumnValueEx(info, columnName);
        }

        public override bool IsColumnReadOnly(string columnName, InputSource inputSource)
        {
            if (IsInclusion)
            {
                if (columnName == "ConditionAmount" || columnName == "ConditionPercent")
                {
                    return true;
                }
            }
            return base.IsColumnReadOnly(columnName, inputSource);
        }

        public override bool IsReadyForCustomSummary(string columnName, bool isUnitOfMeasureDependent, bool isCollapsed)
        {
            // Only the amount is held back from the summary; ConditionPercent falls through to the
            // base check.
            if (columnName == "ConditionAmount" && IsInclusion)
            {   
                return false;
            }
            return base.IsReadyForCustomSummary(columnName, isUnitOfMeasureDependent, isCollapsed);
        }

        public Quote Quote
        {
            get
            {
                // The cached quote is refreshed whenever QuoteUID no longer matches it; an empty
                // QuoteUID skips the lookup.
                if (mQuote == null || !mQuote.UID.Equals(QuoteUID))
                {
                    if (!(QuoteUID.Equals(Guid.Empty)))
                    {
                        mQuote = QuoteFactory.GetFactory().GetQuote(mJob, QuoteUID);
                    }
                }
                return mQuote;
            }
        }

        public QuoteGroupScopeItem QuoteGroupScopeItem
        {
            get { return (QuoteGroupScopeItem)QuoteGroupScopeItemFactory.GetFactory().GetBusinessObject(mJob, QuoteGroupScopeItemUID); }
        }  

        /// <summary>
        /// The Document that this item is on.
        /// </summary>
        [DatabaseColumn("QuoteUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.QuoteServices.QuoteFactory", IsMainRelation = true)]
        public Guid QuoteUID
        {
            get { return GetColumnGuid("QuoteUID"); }
            set { SetSafeDbGuidDirect("QuoteUID", value); }
        }

        [DatabaseColumn("RowNumber", SqlDbType.Int, sizeof(int), HumanReadableIndex = 0, IsDatabaseColumn = false, IsReadOnly = true)]
        public int RowNumber
        {
            get
            {
                // The row number is not stored; it comes from the source group scope item and is
                // -1 when that item cannot be found.
                QuoteGroupScopeItem gsi = QuoteGroupScopeItem;
                if (gsi != null)
                {
                    return gsi.RowNumber;
                }
                return -1;
            }
        }

        /// <summary>
        /// The Quote Group Scope Item this item was copied from.
        /// </summary>
        [DatabaseColumn("QuoteGroupScopeItemUID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 1, IsReadOnly = true, IsCloneable = false, FactoryName = "TalvoNix.JobServices.QuoteGroupScopeItemFactory", IsOwner = true)]
        public Guid QuoteGroupScopeItemUID
        {
            get { return GetColumnGuid("QuoteGroupScopeItemUID"); }
            set { SetSafeDbGuidDirect("QuoteGroupScopeItemUID", value); }
        }

        public QuoteGroupTag QuoteGroup
        {
            get { return (QuoteGroupTag)QuoteGroupTagFactory.GetFactory().GetBusinessObject(mJob, QuoteGroupUID); }
        }

        /// <summary>
        /// The Quote Group Tag that this Scope Item belongs to.
        /// </summary>
        [DatabaseColumn("QuoteGroupUID", SqlDbType.UniqueIdentifier, 16, HumanReadableIndex = 2, IsReadOnly = true, FactoryName = "TalvoNix.JobServices.QuoteGroupTagFactory")]
        public Guid QuoteGroupUID
        {
            get { return GetColumnGuid("QuoteGroupUID"); }
            set { SetSafeDbGuidDirect("QuoteGroupUID", value); }
        }

        [DatabaseColumn("IsInclusion", SqlDbType.Bit, sizeof(bool), HumanReadableIndex = 5)]
        public bool IsInclusion
        {
            get { return GetColumnBool("IsInclusion"); }
            set { SetColumnValueDirect("IsInclusion", value); }
        }

        [DatabaseColumn("ConditionAmount", SqlDbType.Float, sizeof(double), HumanReadableIndex = 10, DecimalPrecision = DecimalPrecision.Grand, FieldFormat = FieldFormat.Currency, SummaryFormat = "{0:C}")]
        [ViewDependentColumn("ConditionAmount", ViewDependency.HeadingShouldUpdatePerUnitOfMeasureChange)]
        public double ConditionAmount
        {
            get { return GetColumnDouble("ConditionAmount"); }

            set
            {
                // Amount and percent are exclusive: for example, setting an amount of 500 on a
                // line holding 10 percent leaves amount 500, percent 0 and IsPercent false.
                base.SetColumnValueDirect("ConditionAmount", (double)value);
                base.SetColumnValueDirect("ConditionPercent", 0);
                // IsPercent must be updated before CalculateIsDelta, which reads it to choose
                // which value to compare.
                IsPercent = false;
                CalculateIsDelta();
            }
        }

        [DatabaseColumn("ConditionPercent", SqlDbType.Float, sizeof(double), HumanReadableIndex = 11, DecimalPrecision = DecimalPrecision.Percent, FieldFormat = FieldFormat.Percentage)]
        public double ConditionPercent
        {
            get { return GetColumnDouble("ConditionPercent"); }
            set
            {
                // Mirror of the ConditionAmount setter: percent is kept, amount is zeroed and
                // IsPercent becomes true.
                base.SetColumnValueDirect("ConditionPercent", (double)value);
                base.SetColumnValueDirect("ConditionAmount", 0);
                IsPercent = true;
                CalculateIsDelta();
            }
        }

        [DatabaseColumn("IsPercent", SqlDbType.Bit, sizeof(bool))]
        public bool IsPercent
        {
            get { return GetColumnBool("IsPercent"); }
            set { SetColumnValueDirect("IsPercent", value); }
        }

        [DatabaseColumn("Note", SqlDbType.NVarChar, 200, HumanReadableIndex = 15)]
        public string Note
        {
            get { return GetColumnString("Note"); }
            set { SetColumnValueDirect("Note", value); }
        }

        [DatabaseColumn("IsDelta", System.Data.SqlDbType.Bit, sizeof(bool), IsDelta = true)]
        public override bool IsDelta
        {
            get { return GetColumnBool("IsDelta"); }
            set { base.SetColumnValueDirect("IsDelta", value); }
        }

        internal void CalculateIsDelta()
        {
            // Without the source group scope item (not found, or its UID not yet set) there is
            // nothing to compare against, and IsDelta is left as it is.
            QuoteGroupScopeItem qgsi = (QuoteGroupScopeItem)QuoteGroupScopeItemFactory.GetFactory().GetBusinessObject(mJob, QuoteGroupScopeItemUID);
            if (qgsi != null)
                IsDelta = (IsPercent != qgsi.IsPercent) || (!IsPercent && ConditionAmount != qgsi.ConditionAmount) || (IsPercent && ConditionPercent != qgsi.ConditionPercent);
        }

        internal bool HasValues
        {
            get
            {
                // True when either value is non-zero as judged by BusinessObject.IsZero.
                return !BusinessObject.IsZero(ConditionAmount) || !BusinessObject.IsZero(ConditionPercent);
            }
        }

        [DatabaseColumn("CurrencyUID", SqlDbType.UniqueIdentifier, 16, IsDatabaseColumn = false, FactoryName = "TalvoNix.UnitConversionServices.CurrencyFactory", IsReadOnly = true, IsNullAllowed = false, IsCurrencyColumn = true)]
        public override Guid CurrencyUID
        {
            // An item with no resolvable quote reports Guid.Empty as its currency.
            get { return (Quote != null) ? Quote.CurrencyUID : Guid.Empty; }
        }

        public override BusinessObject DefaultCurrencyProvider
        {
            get { return Quote; }
        }

        protected override void PostConvertCurrencyDependentColumnValues(BusinessObject currencyProvider)
        {
            // Conversion changes ConditionAmount, so the comparison with the source item is
            // recomputed afterwards.
            CalculateIsDelta();
        }


        public override void UpdateSecurityFields(string userName, DateTime time)
        {
            // The item stamps nothing on itself; the user and time go to the owning quote, and
            // nothing happens when no quote is found.
            if (Quote != null)
            {
                Quote.UpdateSecurityFields(userName, time);
            }
        }

        public bool QuoteHasCommitments
        {
            get { return Quote != null && Quote.HasCommitments; }
        }

        public bool ContributesToQuoteTotal
        {
            // Percent-only lines and inclusions never count; the amount is compared exactly with
            // zero, unlike the IsZero check in HasValues.
            get { return !IsInclusion && (ConditionAmount != 0); }
        }

        public IQuote GetQuote()
        {
            return Quote;
        }
    }
}

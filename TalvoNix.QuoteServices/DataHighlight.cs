/*
 * Declares the enumerations that quote services use for item visibility, automatic award strategy,
 * substitute source, compare-award filters, actions and totals rows, commitment status and method,
 * and RFQ status.
 */
using TalvoNix.DataAccess;
using TalvoNix.SecurityServices;

namespace TalvoNix.QuoteServices
{
    public enum QuoteItemVisibility
    {
        All,
        Quoted,
        Unquoted
    }

    public enum AutoAwardMode
    {
        LowestUnitPrices,
        LowestCompanyTotal,
        LowestMinorityCompany
    }

    public enum SubstituteType
    {
        LowestSplittableQuote,
		Detail,
		Plug,
		Awarded,
        /// <summary>
        /// None is fixed at 1000, while the four ranked kinds take 0 through 3 by declaration
        /// order, so adding a member before None does not change None's value.
        /// </summary>
        None = 1000
    }

    public enum CompareAwardFilterType
    {
        None,
        RFQ,
        QuoteGroup,
        Multi
    }

    public enum CompareAwardActionType
    {
        None,
        Award,
        AwardLock,
        Lock,
        Unlock
    }
    
    /// <summary>
    /// Members are numbered in declaration order, so moving or inserting a row kind renumbers every
    /// row kind after it.
    /// </summary>
    public enum CompareAwardTotalsRowType
    {
        //Awarded Totals
        AwardedTotal,
        Blank1,

        //Quoted Totals
        QuotedItemsTotal,
        SpecialConditions,
        QuotedTotal,
        LastUpdate,
        ComparableTotal,

        //Header Information
        CompanyName,
        QuoteDescription,
        MinorityType,

        //Grid Headers
        ScopeItemsHeader,
        TotalsHeader,

        //Extension Rows
        QuoteTaxes,
        Bond,
        ItemTaxes,
        ItemConditions,
        Notes,
        Substitutes,
        Extended,
        QuoteablesHeader
    }

    public enum CommitmentStatus
    {
        Pending,
        Committed
    }

    public enum CommitMethod
    {
        Pending,
        All,
        ByPercent,
        ByCost,
        ByQuantity
    }

    public enum RFQStatusEnum
    {
        New,
        Published
    }
}

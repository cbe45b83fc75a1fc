/*
 * Declares a contract for refreshing a job's business objects, with one flag for each kind of data
 * to refresh, and for getting their current values before a refresh.
 */
using System.Collections;
using TalvoNix.JobServices;

namespace TalvoNix.QuoteServices
{
    public interface IRefreshableFactory
    {
        ArrayList RefreshBusinessObjects(
            Job job
            , ArrayList businessObjects
            , bool refreshQuantities
            , bool refreshSellerInfo
            , bool refreshSellerCurrency
            , bool refreshItems
            , bool refreshUtilizedItems
            , bool refreshUnitPrices
            , bool refreshAdjustments
            , bool convertCurrencyDependentValues);

        ArrayList GetCurrentValuesBeforeRefresh(Job job, ArrayList businessObjects);
    }
}

/*
 * Maps a PaymentStatus to PayRequestData using the inherited mapping registration, adding only
 * currency conversion: after the base conversion, the billed, unbilled, earned revenue, total
 * price and unit price amounts are multiplied by the conversion rate.
 */
using TalvoNix.JobProgressServices;
using TalvoNix.WebServices.DataContracts;

namespace TalvoNix.WebServices.BusinessObjectMapping
{
    public class PayRequestToContractMapper : BusinessToContractObjectMapper<PaymentStatus, PayRequestData>
    {
        protected override void ConvertCurrencyValues(PayRequestData contractObject, double conversionRate)
        {
            base.ConvertCurrencyValues(contractObject, conversionRate);

            contractObject.Billed *= conversionRate;
            contractObject.EarnedRevenue *= conversionRate;
            contractObject.TotalPrice *= conversionRate;
            contractObject.Unbilled *= conversionRate;
            contractObject.UnitPrice *= conversionRate;
        }
    }
}

/*
 * Updates PaymentStatusDetail business objects from PayRequestDetailData, copying the comment,
 * billed flag, quantities and revenues only when each was sent. Quantities are wrapped in Quantity
 * objects tied to the detail, while revenues are assigned as plain doubles.
 */
using TalvoNix.JobProgressServices;
using TalvoNix.JobServices;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api
{
   public class PayRequestDetailWorker : ApiWorker<PayRequestDetailData, PaymentStatusDetail, PayRequestDetailRef>
   {
      #region API Worker Methods

      protected override void UpdateObjectInternal(PayRequestDetailData apiObject, PaymentStatusDetail busObject, bool wasCreated)
      {
         // Update properties only if set in the XML.  All other values are left alone
         if (apiObject.Comment != null)
         {
            busObject.Comment = apiObject.Comment;
         }
         // Because IsBilled is nullable, an explicit false is applied, while an omitted value
         // leaves the flag as it is.
         if (apiObject.IsBilled.HasValue)
         {
            busObject.IsBilled = apiObject.IsBilled.Value;
         }
         if (apiObject.QuantityAcceptedPeriod.HasValue)
         {
            // Period and to-date values are assigned independently here, so sending one does not
            // make this method change the other.
            busObject.QuantityAcceptedPeriod = new Quantity(busObject, apiObject.QuantityAcceptedPeriod.Value);
         }
         if (apiObject.QuantityAcceptedToDate.HasValue)
         {
            busObject.QuantityAcceptedToDate = new Quantity(busObject, apiObject.QuantityAcceptedToDate.Value);
         }
         if (apiObject.QuantityCompletePeriod.HasValue)
         {
            busObject.QuantityCompletePeriod = new Quantity(busObject, apiObject.QuantityCompletePeriod.Value);
         }
         if (apiObject.QuantityCompleteToDate.HasValue)
         {
            busObject.QuantityCompleteToDate = new Quantity(busObject, apiObject.QuantityCompleteToDate.Value);
         }
         // Revenues need no wrapping and are copied as raw doubles.
         if (apiObject.RevenueAcceptedPeriod.HasValue)
         {
            busObject.RevenueAcceptedPeriod = apiObject.RevenueAcceptedPeriod.Value;
         }
         if (apiObject.RevenueAcceptedToDate.HasValue)
         {
            busObject.RevenueAcceptedToDate = apiObject.RevenueAcceptedToDate.Value;
         }
         if (apiObject.RevenueEarnedPeriod.HasValue)
         {
            busObject.RevenueEarnedPeriod = apiObject.RevenueEarnedPeriod.Value;
         }
         if (apiObject.RevenueEarnedToDate.HasValue)
         {
            busObject.RevenueEarnedToDate = apiObject.RevenueEarnedToDate.Value;
         }
      }

      #endregion
   }
}

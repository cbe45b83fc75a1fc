/*
 * Updates a PaymentStatus from PayRequestData. When QuantityAccepted was supplied, it is wrapped
 * in a Quantity tied to the status and assigned; otherwise nothing changes.
 */
using TalvoNix.JobProgressServices;
using TalvoNix.JobServices;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api
{
   public class PayRequestWorker : ApiWorker<PayRequestData, PaymentStatus, PayRequestRef>
   {
      #region API Worker Methods

      protected override void UpdateObjectInternal(PayRequestData apiObject, PaymentStatus busObject, bool wasCreated)
      {
         if (apiObject.QuantityAccepted.HasValue)
         {
            busObject.QuantityAccepted = new Quantity(busObject, apiObject.QuantityAccepted.Value);
         }
      }

      #endregion
   }
}

/*
 * Handles TaxAddOnData, whose XML type is PricePercentAddOn, against cost item TaxAddOn objects.
 * Validation refuses inserts and deletes and accepts an update only when its object reference has
 * resolved. Updates then set Description when it is not blank and AccountUID when an account is
 * referenced.
 */
using TalvoNix.ServiceProviders.Common;
using HDCostItemServices = TalvoNix.CostItemServices;

namespace TalvoNix.ServiceProviders.Api
{
   internal class PricePercentAddOnWorker : ApiWorker<TaxAddOnData, HDCostItemServices.TaxAddOn, TaxAddOnRef>
   {
      #region Public Methods

      protected override bool IsValidData(TaxAddOnData apiObject, Operation actionType)
      {
         var isValid = base.IsValidData(apiObject, actionType);

         if (isValid)
         {
            // Only a base-valid request is checked further. Operations other than insert, delete
            // and update keep the base verdict.
            switch (actionType)
            {
               case Operation.Insert:
               case Operation.Delete:
                  isValid = false;
                  break;
               case Operation.Update:
                  // true.Equals turns a null data object, a null ref or an unresolved ref into
                  // false.
                  isValid = true.Equals(apiObject?.ObjectRef?.IsResolved);
                  break;
            }
         }

         return isValid;
      }

      #endregion

      #region API Worker Methods

      protected override void UpdateObjectInternal(TaxAddOnData apiObject, HDCostItemServices.TaxAddOn busObject, bool wasCreated)
      {
         // Whitespace-only descriptions are skipped as well as null ones, so a blank value never
         // overwrites the stored text.
         if (!string.IsNullOrWhiteSpace(apiObject.Description))
         {
            busObject.Description = apiObject.Description;
         }
         if (apiObject.AccountRef != null)
         {
            busObject.AccountUID = apiObject.AccountRef.UID;
         }
      }

      #endregion
   }
}

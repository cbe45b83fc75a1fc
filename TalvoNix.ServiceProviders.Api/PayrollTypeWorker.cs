/*
 * Maps PayrollTypeData onto PayrollCode objects of the worker's job. Creation asks the payroll
 * code factory for a code with the given description. Updates overwrite Description only when a
 * non-null value arrives and otherwise leave it unchanged.
 */
using TalvoNix.JobServices;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
   public class PayrollTypeWorker : ApiWorker<PayrollTypeData, PayrollCode, PayrollTypeRef>
   {
      #region API Worker Methods

      protected override PayrollCode CreateObjectInternal(PayrollTypeData apiObject)
      {
         return PayrollCodeFactory.GetFactory().CreatePayrollCode(mJob, apiObject.Description);
      }

      protected override void UpdateObjectInternal(PayrollTypeData apiObject, PayrollCode busObject, bool wasCreated)
      {
         // Update properties only if set in the XML.  All other values are left alone
         if (apiObject.Description != null)
         {
            busObject.Description = apiObject.Description;
         }
      }

      #endregion
   }
}

/*
 * Turns OrganizationalCategoryData into OrganizationalCategory objects in the worker's job.
 * Creation asks the category factory for a category with the given description. Updates overwrite
 * Description only when a non-null value arrives, so omitting it keeps the current text.
 */
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.Api
{
   public class OrganizationalCategoryWorker : ApiWorker<OrganizationalCategoryData, OrganizationalCategory, OrganizationalCategoryRef>
   {
      #region API Worker Methods

      protected override OrganizationalCategory CreateObjectInternal(OrganizationalCategoryData apiObject)
      {
         // Description is handed to the factory exactly as received, so on insert it may be null
         // if the XML omitted it.
         return OrganizationalCategoryFactory.GetFactory().CreateOrganizationalCategory(mJob, apiObject.Description);
      }

      protected override void UpdateObjectInternal(OrganizationalCategoryData apiObject, OrganizationalCategory busObject, bool wasCreated)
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

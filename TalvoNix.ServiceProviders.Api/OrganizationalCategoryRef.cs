/*
 * Reference type for organizational categories, adding nothing to BusinessObjectRef.
 */
namespace TalvoNix.ServiceProviders.Api
{
   public class OrganizationalCategoryRef : BusinessObjectRef
   {
   }
}

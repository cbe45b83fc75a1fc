/*
 * Reference type for pay request details, adding nothing to BusinessObjectRef.
 */
namespace TalvoNix.ServiceProviders.Api
{
   public class PayRequestDetailRef : BusinessObjectRef
   {
   }
}

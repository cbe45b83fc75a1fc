/*
 * Reference type for pay requests, adding nothing to BusinessObjectRef.
 */
namespace TalvoNix.ServiceProviders.Api
{
   public class PayRequestRef : BusinessObjectRef
   {
   }
}

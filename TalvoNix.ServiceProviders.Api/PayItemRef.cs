/*
 * Reference type for pay items, adding nothing to BusinessObjectRef.
 */
namespace TalvoNix.ServiceProviders.Api
{
   public class PayItemRef : BusinessObjectRef
   {
   }
}

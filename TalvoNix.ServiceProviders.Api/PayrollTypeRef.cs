/*
 * Reference type for payroll types, adding nothing to BusinessObjectRef.
 */
namespace TalvoNix.ServiceProviders.Api
{
   public class PayrollTypeRef : BusinessObjectRef
   {
   }
}

/*
 * Reference type for price-percent add-ons, adding nothing to BusinessObjectRef.
 */
namespace TalvoNix.ServiceProviders.Api
{
   public class TaxAddOnRef: BusinessObjectRef
   {
   }
}

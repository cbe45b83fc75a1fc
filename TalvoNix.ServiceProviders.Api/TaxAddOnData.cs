/*
 * Carries a price-percent add-on's cost item reference, account reference and description over XML
 * under the type name PricePercentAddOn. The refs map to the CostItemUID and AccountUID columns.
 */
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api
{
   [XmlType("PricePercentAddOn")]
   public class TaxAddOnData : BusinessObjectData<TaxAddOnRef>
   {
      [HDRefColumn("CostItemUID")]
      public CostItemRef CostItemRef { get; set; }
      [HDRefColumn("AccountUID")]
      public AccountRef AccountRef { get; set; }
      [XmlPropertyMapping]
      public string Description { get; set; }
   }
}

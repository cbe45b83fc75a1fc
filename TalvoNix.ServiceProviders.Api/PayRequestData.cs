/*
 * Carries a pay request's pay item reference and accepted quantity as XML type PayRequest.
 * AllowableOperations declares updates allowed and inserts and deletes not allowed.
 */
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api
{
   [XmlType("PayRequest")]
   [AllowableOperations(AllowInserts = false, AllowUpdates = true, AllowDeletes = false)]
   public class PayRequestData : BusinessObjectData<PayRequestRef>
   {
      [HDRefColumn("PayItemUID")]
      public PayItemRef PayItemRef { get; set; }
      [XmlPropertyMapping]
      public double? QuantityAccepted { get; set; }
   }
}

/*
 * Describes a pay request detail over XML under the type name PayRequestDetail, linked to its pay
 * request through PayRequestRef mapped to the PayRequestUID column. Quantities and revenues come
 * in period and to-date pairs. Every value field is nullable so an omitted field can be left
 * unchanged on update.
 */
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api
{
   [XmlType("PayRequestDetail")]
   public class PayRequestDetailData : BusinessObjectData<PayRequestDetailRef>
   {
      [HDRefColumn("PayRequestUID")]
      public PayRequestRef PayRequestRef { get; set; }
      [XmlPropertyMapping]
      public string Comment { get; set; }
      [XmlPropertyMapping]
      public bool? IsBilled { get; set; }
      /// <summary>
      /// PayRequestDetailWorker wraps the accepted and complete quantities in Quantity objects but
      /// stores the revenue fields below as plain doubles.
      /// </summary>
      [XmlPropertyMapping]
      public double? QuantityAcceptedPeriod { get; set; }
      [XmlPropertyMapping]
      public double? QuantityAcceptedToDate { get; set; }
      [XmlPropertyMapping]
      public double? QuantityCompletePeriod { get; set; }
      [XmlPropertyMapping]
      public double? QuantityCompleteToDate { get; set; }
      [XmlPropertyMapping]
      public double? QuantityPendingToDate { get; set; }
      [XmlPropertyMapping]
      public double? RevenueAcceptedPeriod { get; set; }
      [XmlPropertyMapping]
      public double? RevenueAcceptedToDate { get; set; }
      [XmlPropertyMapping]
      public double? RevenueEarnedPeriod { get; set; }
      [XmlPropertyMapping]
      public double? RevenueEarnedToDate { get; set; }
   }

}

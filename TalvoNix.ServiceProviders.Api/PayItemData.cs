/*
 * Describes a pay item as exchanged over XML under the type name PayItem. Links to related records
 * are Ref objects: units of measure, currency, parent pay item, ten user tags and account. Each
 * carries HDRefColumn naming the UID column it maps to, and plain values carry XmlPropertyMapping.
 * Every value-type field is nullable and strings default to null. This lets PayItemWorker tell an
 * omitted field from a supplied one and copy only what was sent.
 */
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api
{
   [XmlType("PayItem")]
   public class PayItemData : BusinessObjectData<PayItemRef>
   {
      /// <summary>
      /// When this ref is set, the worker stores its UID on the pay item. If it is omitted, the
      /// worker leaves the existing alternate unit unchanged.
      /// </summary>
      [HDRefColumn("AlternateUnitOfMeasureUID")]
      public UnitOfMeasureRef AlternateUnitOfMeasureRef { get; set; }
      [HDRefColumn("UnitOfMeasureUID")]
      public UnitOfMeasureRef UnitOfMeasureRef { get; set; }
      /// <summary>
      /// Once the job's original budget is established, supplying this on an update or undelete
      /// makes the request invalid.
      /// </summary>
      [HDRefColumn("CurrencyUID")]
      public CurrencyRef CurrencyRef { get; set; }
      /// <summary>
      /// When set, the worker resolves or creates this parent and nests the new item under it if
      /// the parent accepts subordinates.
      /// </summary>
      [HDRefColumn("ParentUID")]
      public PayItemRef ParentPayItemRef { get; set; }
      [HDRefColumn("UserTag1UID")]
      public UserTagRef UserTag1Ref { get; set; }
      [HDRefColumn("UserTag2UID")]
      public UserTagRef UserTag2Ref { get; set; }
      [HDRefColumn("UserTag3UID")]
      public UserTagRef UserTag3Ref { get; set; }
      [HDRefColumn("UserTag4UID")]
      public UserTagRef UserTag4Ref { get; set; }
      [HDRefColumn("UserTag5UID")]
      public UserTagRef UserTag5Ref { get; set; }
      [HDRefColumn("UserTag6UID")]
      public UserTagRef UserTag6Ref { get; set; }
      [HDRefColumn("UserTag7UID")]
      public UserTagRef UserTag7Ref { get; set; }
      [HDRefColumn("UserTag8UID")]
      public UserTagRef UserTag8Ref { get; set; }
      [HDRefColumn("UserTag9UID")]
      public UserTagRef UserTag9Ref { get; set; }
      [HDRefColumn("UserTag10UID")]
      public UserTagRef UserTag10Ref { get; set; }
      /// <summary>
      /// Free-text fields: an empty string is non-null and so overwrites the stored value, while an
      /// omitted field is skipped.
      /// </summary>
      [XmlPropertyMapping]
      public string UserDefined1 { get; set; }
      [XmlPropertyMapping]
      public string UserDefined2 { get; set; }
      [XmlPropertyMapping]
      public string UserDefined3 { get; set; }
      [XmlPropertyMapping]
      public string UserDefined4 { get; set; }
      [XmlPropertyMapping]
      public string UserDefined5 { get; set; }
      [XmlPropertyMapping]
      public string UserDefined6 { get; set; }
      [XmlPropertyMapping]
      public string UserDefined7 { get; set; }
      [XmlPropertyMapping]
      public string UserDefined8 { get; set; }
      [XmlPropertyMapping]
      public string UserDefined9 { get; set; }
      [XmlPropertyMapping]
      public string UserDefined10 { get; set; }

      [HDRefColumn("AccountUID")]
      public AccountRef AccountRef { get; set; }
      /// <summary>
      /// The worker stores the job alert bounds as plain doubles but wraps the price alert bounds
      /// in UnitQuantity bound to the pay item.
      /// </summary>
      [XmlPropertyMapping]
      public double? AlertJobMax { get; set; }
      [XmlPropertyMapping]
      public double? AlertJobMin { get; set; }
      [XmlPropertyMapping]
      public double? AlertPriceMax { get; set; }
      [XmlPropertyMapping]
      public double? AlertPriceMin { get; set; }
      [XmlPropertyMapping]
      public double? AssignedEarningsAmount { get; set; }
      [XmlPropertyMapping]
      public double? AssignedEarningsPercent { get; set; }
      [XmlPropertyMapping]
      public double? BalancedDirectProfit { get; set; }
      [XmlPropertyMapping]
      public double? BalancedIndirectProfit { get; set; }
      [XmlPropertyMapping]
      public double? CalculatedBalancedPrice { get; set; }
      [XmlPropertyMapping]
      public double? CalculatedUnitPrice { get; set; }
      [XmlPropertyMapping]
      public string Description { get; set; }
      [XmlPropertyMapping]
      public string LineID { get; set; }
      [XmlPropertyMapping]
      public double? Margin { get; set; }
      /// <summary>
      /// Sending either original quantity on an update or undelete fails validation once the
      /// original budget is established.
      /// </summary>
      [XmlPropertyMapping]
      public double? OriginalForecastQuantity { get; set; }
      [XmlPropertyMapping]
      public double? OriginalPayQuantity { get; set; }
      [XmlPropertyMapping]
      public string PayItemID { get; set; }

      /// <summary>
      /// When references are resolved, PositionCode is matched by exact equality on the
      /// PositionCode column instead of the base mapping.
      /// </summary>
      [XmlPropertyMapping]
      public string PositionCode { get; set; }

      /// <summary>
      /// Given as text and looked up as a payment method in the job. A name with no match leaves
      /// the current method in place.
      /// </summary>
      [XmlPropertyMapping]
      public string PaymentMethod { get; set; }

      [XmlPropertyMapping]
      public bool? PriceLocked { get; set; }
      [XmlPropertyMapping]
      public bool? ProposalSubtotal { get; set; }
      [XmlPropertyMapping]
      public string ProposalSubtotalDescription { get; set; }
      [XmlPropertyMapping]
      public bool? QuantityLocked { get; set; }
      [XmlPropertyMapping]
      public int? RoundingPrecision { get; set; }
      /// <summary>
      /// TotalPrice and UnitPrice are both refused on update or undelete after the original budget
      /// is established.
      /// </summary>
      [XmlPropertyMapping]
      public double? TotalPrice { get; set; }
      [XmlPropertyMapping]
      public double? UnitPrice { get; set; }
      [XmlPropertyMapping]
      public bool? UseDefaultEarningsRules { get; set; }
      [XmlPropertyMapping]
      public string Notes { get; set; }
   }

}

/*
 * XML record for a tracking detail expense. ExpenseType is an XML attribute, quantities, hours and
 * flags are mapped elements, and refs tie related objects to their UID columns. An employee or
 * machine is given as a name and ID pair, and there is a cost list. Nullable values let an absent
 * element be told apart from zero or false.
 */
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api {
    [XmlType("TrackingDetailExpense")]
    public class TrackingDetailExpenseData : BusinessObjectData<TrackingDetailExpenseRef> {
        /// <summary>
        /// Sets "Ad-hoc" at construction, so a record without the attribute carries the same value
        /// the mapping declares as its default.
        /// </summary>
        public TrackingDetailExpenseData()
        {
            this.ExpenseType = "Ad-hoc";
        }

        [XmlAttributeAttribute, XmlPropertyMapping(IsXmlAttribute = true, DefaultValue = "Ad-hoc")]
        public string ExpenseType { get; set; }

        [XmlPropertyMapping]
        public string Description { get; set; }

        [XmlPropertyMapping]
        public double? Quantity { get; set; }

        [XmlPropertyMapping]
        public double? Hours { get; set; }

        [XmlPropertyMapping]
        public double? Hours2 { get; set; }

        [XmlPropertyMapping]
        public double? Hours3 { get; set; }

        [XmlPropertyMapping]
        public double? AddOnTotal { get; set; }

        [XmlPropertyMapping]
        public string Note { get; set; }

        [XmlPropertyMapping]
        public bool? Billable { get; set; }

        [XmlPropertyMapping]
        public bool? IgnoreAccrual { get; set; }

        [HDRefColumn("ProgressItemDetailUID")]
        public TrackingDetailRef TrackingDetailRef { get; set; }

        [HDRefColumn("UnitOfMeasureUID")]
        public UnitOfMeasureRef UnitOfMeasureRef { get; set; }

        [HDRefColumn("ResourceUID")]
        public ResourceRef ResourceRef { get; set; }

        [HDRefColumn("CurrencyUID")]
        public CurrencyRef CurrencyRef { get; set; }

        [HDRefColumn("ContactUID")]
        public ContactRef ContactRef { get; set; }

        [HDRefColumn("UserTag1UID")]
        public UserTagRef UserTag1Ref { get; set; }

        [HDRefColumn("UserTag2UID")]
        public UserTagRef UserTag2Ref { get; set; }

        [HDRefColumn("UserTag3UID")]
        public UserTagRef UserTag3Ref { get; set; }

        [HDRefColumn("CommitmentUID")]
        public CommitmentRef CommitmentRef { get; set; }

        /// <summary>
        /// Read through custom parsing rather than plain mapping. Its Name and ID arrive as XML
        /// attributes of the element.
        /// </summary>
        [XmlPropertyMapping(UseCustomParsing = true)]
        public EmployeeMachine EmployeeMachine { get; set; }
        /// <summary>
        /// Unlike the other properties, Costs carries no mapping attribute.
        /// </summary>
        public CostList Costs { get; set; }
    }

    /// <summary>
    /// Identifies an employee or machine by name and ID, both serialized as attributes.
    /// </summary>
    public class EmployeeMachine {
        [XmlAttribute, XmlPropertyMapping]
        public string Name { get; set; }

        [XmlAttribute, XmlPropertyMapping]
        public string ID { get; set; }
    }
}

/*
 * Describes the XML shape of a cost item exchanged through the API, along with the helper types
 * nested inside it. CostItemData holds references paired with UID columns and many mapped scalar
 * fields. It also holds composite parts for production, pay rules, shift arrangements, adjustments
 * and costs. Costs is the one part with hand-written XML handling: CostList accepts either a
 * single Value string or a series of Cost elements and keeps whichever form it read. Its Parse
 * method later turns that form into numeric values, each with a category index and a validity
 * flag.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using TalvoNix.JobServices;
using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProviders.Api
{
    [XmlType("CostItem")]
    public class CostItemData : BusinessObjectData<CostItemRef>
    {
        #region Constructors

        /// <summary>
        /// Costs starts as an empty list rather than null, so a freshly built item can be read or
        /// added to without a null check.
        /// </summary>
        public CostItemData() : base()
        {
            Costs = new CostList();
        }

        #endregion

        #region Public Properties

        [HDRefColumn("UnitOfMeasureUID")]
        public UnitOfMeasureRef UnitOfMeasureRef { get; set; }

        [HDRefColumn("CurrencyUID")]
        public CurrencyRef CurrencyRef { get; set; }

        [HDRefColumn("ParentUID")]
        public CostItemRef ParentCostItemRef { get; set; }

        [HDRefColumn("DefaultAccountUID")]
        public AccountRef AccountRef { get; set; }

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

        [HDRefColumn("UserTag11UID")]
        public UserTagRef UserTag11Ref { get; set; }

        [HDRefColumn("UserTag12UID")]
        public UserTagRef UserTag12Ref { get; set; }

        [HDRefColumn("UserTag13UID")]
        public UserTagRef UserTag13Ref { get; set; }

        [HDRefColumn("UserTag14UID")]
        public UserTagRef UserTag14Ref { get; set; }

        [HDRefColumn("UserTag15UID")]
        public UserTagRef UserTag15Ref { get; set; }

        [HDRefColumn("UserTag16UID")]
        public UserTagRef UserTag16Ref { get; set; }

        [HDRefColumn("UserTag17UID")]
        public UserTagRef UserTag17Ref { get; set; }

        [HDRefColumn("UserTag18UID")]
        public UserTagRef UserTag18Ref { get; set; }

        [HDRefColumn("UserTag19UID")]
        public UserTagRef UserTag19Ref { get; set; }

        [HDRefColumn("UserTag20UID")]
        public UserTagRef UserTag20Ref { get; set; }

        [HDRefColumn("UserTag21UID")]
        public UserTagRef UserTag21Ref { get; set; }

        [HDRefColumn("UserTag22UID")]
        public UserTagRef UserTag22Ref { get; set; }

        [HDRefColumn("UserTag23UID")]
        public UserTagRef UserTag23Ref { get; set; }

        [HDRefColumn("UserTag24UID")]
        public UserTagRef UserTag24Ref { get; set; }

        [HDRefColumn("UserTag25UID")]
        public UserTagRef UserTag25Ref { get; set; }

        public CostList Costs { get; set; }

        public CostItemProduction Production { get; set; }

        [XmlPropertyMapping(UseCustomParsing = true)]
        public PayRules PayRules { get; set; }

        [XmlPropertyMapping(UseCustomParsing = true)]
        public ShiftArrangements ShiftArrangements { get; set; }

        public AdjustmentList Adjustments { get; set; }

        [XmlPropertyMapping()]
        public string CbsCode { get; set; }

        [XmlPropertyMapping()]
        public string WbsCode { get; set; }

        [XmlPropertyMapping()]
        public string Code { get; set; }

        [XmlPropertyMapping()]
        public string PhaseCode { get; set; }

        [XmlPropertyMapping()]
        public string Description { get; set; }

        [XmlPropertyMapping()]
        public string CostSource { get; set; }

        [XmlPropertyMapping()]
        public string CostSegment { get; set; }

        [XmlPropertyMapping()]
        public string ScheduleID { get; set; }

        [XmlPropertyMapping()]
        public double? TOQuantity { get; set; }

        [XmlPropertyMapping()]
        public double? WageScale1 { get; set; }

        [XmlPropertyMapping()]
        public double? WageScale2 { get; set; }

        [XmlPropertyMapping()]
        public double? WageScale3 { get; set; }

        [XmlPropertyMapping()]
        public string DataSource { get; set; }

        [XmlPropertyMapping()]
        public string RefNumber { get; set; }

        [XmlPropertyMapping()]
        public string Notes { get; set; }

        [XmlPropertyMapping()]
        public string UserDefined1 { get; set; }

        [XmlPropertyMapping()]
        public string UserDefined2 { get; set; }

        [XmlPropertyMapping()]
        public string UserDefined3 { get; set; }

        [XmlPropertyMapping()]
        public string UserDefined4 { get; set; }

        [XmlPropertyMapping()]
        public string UserDefined5 { get; set; }

        [XmlPropertyMapping()]
        public string UserDefined6 { get; set; }

        [XmlPropertyMapping()]
        public string UserDefined7 { get; set; }

        [XmlPropertyMapping()]
        public string UserDefined8 { get; set; }

        [XmlPropertyMapping()]
        public string UserDefined9 { get; set; }

        [XmlPropertyMapping()]
        public string UserDefined10 { get; set; }

        [XmlPropertyMapping()]
        public string UserDefined11 { get; set; }

        [XmlPropertyMapping()]
        public string UserDefined12 { get; set; }

        [XmlPropertyMapping()]
        public string UserDefined13 { get; set; }

        [XmlPropertyMapping()]
        public string UserDefined14 { get; set; }

        [XmlPropertyMapping()]
        public string UserDefined15 { get; set; }

        [XmlPropertyMapping()]
        public double? ManHourFactor1 { get; set; }

        [XmlPropertyMapping()]
        public double? ManHourFactor2 { get; set; }

        [XmlPropertyMapping()]
        public double? ManHourFactor3 { get; set; }

        [XmlPropertyMapping()]
        public double? ManHourFactor4 { get; set; }

        [XmlPropertyMapping()]
        public double? ManHourFactor5 { get; set; }

        [XmlPropertyMapping()]
        public double? ManHourFactor6 { get; set; }

        [XmlPropertyMapping()]
        public double? ManHourFactor7 { get; set; }

        [XmlPropertyMapping()]
        public double? ManHourFactor8 { get; set; }

        [XmlPropertyMapping()]
        public double? ManHourFactor9 { get; set; }

        [XmlPropertyMapping()]
        public double? ManHourFactor10 { get; set; }

        [XmlPropertyMapping()]
        public double? SecondaryQuantity { get; set; }

        [HDRefColumn("SecondaryUnitOfMeasureUID")]
        public UnitOfMeasureRef SecondaryUnitOfMeasureRef { get; set; }

        [XmlPropertyMapping()]
        public bool? IsSuspended { get; set; }

        [XmlPropertyMapping()]
        public bool? IsAllocationEnabled { get; set; }

        [XmlPropertyMapping()]
        public string AllocationType { get; set; }

        [XmlPropertyMapping()]
        public string AllocationProportionField { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Wraps the description in quotes for validation messages. A Description of Concrete Pour
        /// yields "Concrete Pour" CostItem, and a null Description gives empty quotes because
        /// interpolation renders null as an empty string.
        /// </summary>
        public override string GetUnqualifiedValidationName()
        {
            return $"\"{Description}\" CostItem";
        }

        #endregion
    }

    public class CostItemProduction
    {
        #region Public Properties

        /// <summary>
        /// Type and Value are written as attributes on the Production element rather than as child
        /// elements.
        /// </summary>
        [XmlAttribute]
        [XmlPropertyMapping()]
        public string Type { get; set; }

        [XmlAttribute]
        [XmlPropertyMapping()]
        public double Value { get; set; }

        #endregion
    }

    public class PayRules
    {
        #region Public Properties

        /// <summary>
        /// TalvoNixName pairs these properties with the different names DefaultWorkHours and
        /// DefaultPayHours.
        /// </summary>
        [XmlPropertyMapping(TalvoNixName = "DefaultWorkHours")]
        public double? WorkHours { get; set; }

        [XmlPropertyMapping(TalvoNixName = "DefaultPayHours")]
        public double? PayHours { get; set; }

        #endregion
    }

    public class ShiftArrangements
    {
        #region Public Properties

        /// <summary>
        /// Here the mapped names equal the property names.
        /// </summary>
        [XmlPropertyMapping(TalvoNixName = "HoursPerShift")]
        public double? HoursPerShift { get; set; }

        [XmlPropertyMapping(TalvoNixName = "ShiftsPerDay")]
        public double? ShiftsPerDay { get; set; }

        [XmlPropertyMapping(TalvoNixName = "DaysPerPeriod")]
        public double? DaysPerPeriod { get; set; }

        #endregion
    }

    /// <summary>
    /// Holds an item's costs in one of two forms: the raw Value string, or the list entries
    /// themselves. Value takes precedence in both Parse and WriteXml, so when it is non-empty
    /// neither method looks at existing list entries.
    /// </summary>
    public class CostList : List<CostData>, IXmlSerializable
    {
        #region Public Properties

        /// <summary>
        /// Raw text of a Value element; when set, it is written instead of per-category Cost
        /// elements.
        /// </summary>
        public string Value { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns null, as IXmlSerializable implementations do when they supply no schema.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Derives CostValue, CategoryIndex and IsValid for the entries from whichever form ReadXml
        /// stored.
        /// </summary>
        public void Parse()
        {
            if (!string.IsNullOrEmpty(Value))
            {
                // Parse comma delimited values
                if (CostsValidator.Instance.Validate(Value))
                {
                    // The Costs array is read from the shared validator instance right after
                    // Validate succeeds, and its positions become category indexes: an array of 10
                    // and 20 gives entries with CategoryIndex 0 and 1. When validation fails
                    // nothing is added.
                    var costs = CostsValidator.Instance.Costs;
                    for (var i = 0; i < costs.Length; i++)
                    {
                        Add(new CostData {CategoryIndex = i, CostValue = costs[i], IsValid = true});
                    }
                }
            }
            else
            {
                // Values are parsed with the invariant culture and NumberStyles.Number, so
                // 1,234.50 reads as 1234.5 whatever the server locale, and surrounding white space
                // and a sign are accepted.
                foreach (var cost in this)
                {
                    // Perform basic number validation
                    if (!double.TryParse(cost.Value, System.Globalization.NumberStyles.Number, System.Globalization.NumberFormatInfo.InvariantInfo, out var value))
                    {
                        // The first value that is not a number marks its entry invalid and ends
                        // the loop, leaving the entries after it as they were.
                        cost.IsValid = false;
                        return;
                    }

                    cost.CostValue = value;

                    // Get the cost category by name
                    cost.CategoryIndex = -1;

                    // Category lookup tries the manager's name lookup first and, when that finds
                    // nothing, falls back to a case-insensitive scan, so cost and COST match the
                    // same category. With neither match the index stays -1 and the entry is marked
                    // invalid.
                    var category = CostCategoryManager.GetCostCategory(cost.CategoryName);
                    if (category == null)
                    {
                        foreach (var c in CostCategoryManager.CostCategories)
                        {
                            if (string.Compare(cost.CategoryName, c.Name, ignoreCase: true) == 0)
                            {
                                cost.CategoryIndex = c.Index;
                                break;
                            }
                        }
                    }
                    else
                    {
                        cost.CategoryIndex = category.Index;
                    }

                    // Perform costs objec validation
                    cost.IsValid = cost.CategoryIndex > -1;
                }
            }
        }

        // custom parsing for list of costs

        public void ReadXml(XmlReader reader)
        {
            // Consumes the Costs wrapper start tag, which an IXmlSerializable reader must do
            // itself, and then inspects the first child to pick the form.
            reader.ReadStartElement();

            if (reader.Name == "Value")
            {
                // ReadInnerXml keeps any markup inside Value as raw text and leaves the reader
                // after the Value element.
                var innerXml = reader.ReadInnerXml();
                Value = innerXml;
            }
            else
            {
                // Deserializes consecutive Cost elements; the loop stops at the first node that is
                // not a Cost element.
                var costSerializer = new XmlSerializer(typeof(CostData));
                while (reader.NodeType == XmlNodeType.Element && reader.Name == "Cost") Add(costSerializer.Deserialize(reader) as CostData);
            }

            // The closing tag is read only if the reader is positioned on a node named Costs after
            // the children.
            if (reader.Name == "Costs") reader.ReadEndElement();
        }

        /// <summary>
        /// Writes only the children, since the serializer supplies the surrounding element. Each
        /// entry is written from CategoryName and the string Value, not from the parsed CostValue,
        /// so Parse results are not written back.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            if (!string.IsNullOrEmpty(Value))
            {
                writer.WriteStartElement("Value");
                writer.WriteValue(Value);
                writer.WriteEndElement();
            }
            else
            {
                foreach (var cost in this)
                {
                    writer.WriteStartElement("Cost");
                    writer.WriteAttributeString("Category", cost.CategoryName);
                    writer.WriteAttributeString("Value", cost.Value);
                    writer.WriteEndElement();
                }
            }
        }

        #endregion
    }
}

/*
 * A named work-order parameter, with Name as an attribute and Value as a child element.
 */
using System.Xml.Serialization;

namespace JALRINIX.Lasso.XmlSerialization.WorkOrder;

public class EntityParameter
{
    [XmlAttribute]
    public string Name { get; set; }

    public string Value { get; set; }
}

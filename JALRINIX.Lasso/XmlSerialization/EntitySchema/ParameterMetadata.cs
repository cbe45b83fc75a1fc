/*
 * Describes one execution parameter, with Name, DataType and IsRequired as attributes and
 * Description as a child element; IsRequired is omitted when false.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace JALRINIX.Lasso.XmlSerialization.EntitySchema;

public class ParameterMetadata
{
    [XmlAttribute]
    public string Name { get; set; }

    [XmlAttribute]
    public string DataType { get; set; }
    [XmlElement]
    public string Description { get; set; }

    [XmlAttribute]
    [DefaultValue(false)]
    public bool IsRequired { get; set; }
}

/*
 * XML-serializable description of one entity: Name, IsStandalone and Caption become attributes,
 * while Description, the nested Schema and the ExecutionParameters list become child elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALRINIX.Lasso.XmlSerialization.EntitySchema;

public class EntityDescriptor
{
    [XmlAttribute]
    public string Name { get; set; }

    [XmlAttribute]
    public bool IsStandalone { get; set; }

    [XmlAttribute]
    public string Caption { get; set; }

    [XmlElement]
    public string Description { get; set; }

    public EntitySchema Schema { get; set; }

    public List<ParameterMetadata> ExecutionParameters { get; set; }
}

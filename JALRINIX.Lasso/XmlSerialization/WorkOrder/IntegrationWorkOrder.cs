/*
 * Work-order request naming an entity and a request type as attributes, with its parameters
 * written as a Parameters element holding repeated Parameter elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALRINIX.Lasso.XmlSerialization.WorkOrder;

public class IntegrationWorkOrder
{
    [XmlAttribute]
    public string RequestType { get; set; }

    [XmlAttribute]
    public string EntityName { get; set; }

    [XmlArray(ElementName = "Parameters")]
    [XmlArrayItem(ElementName = "Parameter")]
    public List<EntityParameter> EntityParameters { get; set; }
}

/*
 * XML payload for a unit of measure, serialized under the element name UnitOfMeasure and keyed by
 * UnitOfMeasureRef. The measurement type, measurement system and default alternate are given as
 * name strings. The nullable Factor lets a missing value be told apart from zero.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProviders.Api
{
  [XmlType("UnitOfMeasure")]
  public class UnitOfMeasureData : BusinessObjectData<UnitOfMeasureRef>
  {
    [XmlPropertyMapping]
    public string Name { get; set; }
    [XmlPropertyMapping]
    public string MeasurementType { get; set; }
    [XmlPropertyMapping]
    public string MeasurementSystem { get; set; }
    [XmlPropertyMapping]
    public double? Factor { get; set; }
    [XmlPropertyMapping]
    public string DefaultAlternate { get; set; }
    [XmlPropertyMapping]
    public string Agency { get; set; }
    [XmlPropertyMapping]
    public string UserDefined1 { get; set; }
    [XmlPropertyMapping]
    public string UserDefined2 { get; set; }
    [XmlPropertyMapping]
    public string UserDefined3 { get; set; }
  }
}

/*
 * XML payload for a wage zone, serialized under the element WageZone, holding only a description
 * and its WageZoneRef key.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProviders.Api
{
  [XmlType("WageZone")]
  public class WageZoneData : BusinessObjectData<WageZoneRef>
  {
    [XmlPropertyMapping]
    public string Description { get; set; }
  }
}

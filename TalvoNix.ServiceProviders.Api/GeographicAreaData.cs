/*
 * XML record named GeographicArea whose only mapped field is the area's description text.
 */
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api {
    [XmlType("GeographicArea")]
    public class GeographicAreaData : BusinessObjectData<GeographicAreaRef> {
        [XmlPropertyMapping]
        public string Description { get; set; }
    }
}

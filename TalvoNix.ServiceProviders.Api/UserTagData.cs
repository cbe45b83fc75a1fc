/*
 * XML payload for a user tag, serialized under the element name UserTag and keyed by UserTagRef.
 * Register and Field hold names that the worker resolves to identifiers.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProviders.Api
{
    [XmlType("UserTag")]
    public class UserTagData : BusinessObjectData<UserTagRef>
    {
        [XmlPropertyMapping]
        public string Code
        {
            get;
            set;
        }

        [XmlPropertyMapping]
        public string Description
        {
            get;
            set;
        }

        [XmlPropertyMapping]
        public string Register
        {
            get;
            set;
        }

        [XmlPropertyMapping]
        public string Field
        {
            get;
            set;
        }
    }

}

/*
 * Carries one commitment as the XML element Commitment, with its CommitmentRef in ObjectRef.
 * CommitmentWorker copies Code, Description, the three user-defined strings and the three user
 * tags onto the stored commitment, and skips any of them that are null.
 */
using System;
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProviders.Api
{
    [XmlType("Commitment")]
    public class CommitmentData : BusinessObjectData<CommitmentRef>
    {
        #region Properties

        [XmlPropertyMapping]
        public string Code { get; set; }

        [XmlPropertyMapping]
        public string Description { get; set; }

        [XmlPropertyMapping]
        public double CommittedCost { get; set; }

        [XmlPropertyMapping]
        public string CommittedQuantity { get; set; }

        [XmlPropertyMapping]
        public string CommittedPercentage { get; set; }

        /// <summary>
        /// Nullable so that an omitted tag leaves the stored tag as it is. A supplied Guid.Empty
        /// still has a value, so it is copied.
        /// </summary>
        [XmlPropertyMapping]
        public Guid? UserTag1UID { get; set; }

        [XmlPropertyMapping]
        public Guid? UserTag2UID { get; set; }

        [XmlPropertyMapping]
        public Guid? UserTag3UID { get; set; }

        [XmlPropertyMapping]
        public string UserDefined1 { get; set; }

        [XmlPropertyMapping]
        public string UserDefined2 { get; set; }

        [XmlPropertyMapping]
        public string UserDefined3 { get; set; }

        #endregion Properties
    }
}

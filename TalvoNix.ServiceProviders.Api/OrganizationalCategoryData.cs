/*
 * Carries an organizational category's Description for XML exchange under the type name
 * OrganizationalCategory, identified by an OrganizationalCategoryRef.
 */
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api
{
   [XmlType("OrganizationalCategory")]
   public class OrganizationalCategoryData : BusinessObjectData<OrganizationalCategoryRef>
   {
      [XmlPropertyMapping]
      public string Description { get; set; }
   }

}

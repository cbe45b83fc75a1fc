/*
 * Carries a payroll type's Description for XML exchange under the type name PayrollType,
 * identified by PayrollTypeRef.
 */
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api
{
   [XmlType("PayrollType")]
   public class PayrollTypeData : BusinessObjectData<PayrollTypeRef>
   {
      [XmlPropertyMapping]
      public string Description { get; set; }
   }

}

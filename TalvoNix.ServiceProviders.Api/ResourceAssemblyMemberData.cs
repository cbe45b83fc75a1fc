using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>Serialized as the "ResourceAssemblyMember" element: a resource of an assembly and its quantity per unit of the assembly.</summary>
	[XmlType("ResourceAssemblyMember")]
	public class ResourceAssemblyMemberData : BusinessObjectData<ResourceAssemblyMemberRef>
	{
		[HDRefColumn("ResourceAssemblyUID")]
		public ResourceAssemblyRef AssemblyRef { get; set; }

		[HDRefColumn("ResourceUID")]
		public ResourceRef ResourceRef { get; set; }

		[XmlPropertyMapping]
		public double? Quantity { get; set; }
	}
}

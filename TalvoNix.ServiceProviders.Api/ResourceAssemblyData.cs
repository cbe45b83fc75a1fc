using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>Serialized as the "ResourceAssembly" element: a named set of resources that cost items employ as one.</summary>
	[XmlType("ResourceAssembly")]
	public class ResourceAssemblyData : BusinessObjectData<ResourceAssemblyRef>
	{
		[XmlPropertyMapping]
		public string Code { get; set; }

		[XmlPropertyMapping]
		public string Description { get; set; }

		[HDRefColumn("UnitOfMeasureUID")]
		public UnitOfMeasureRef UnitOfMeasureRef { get; set; }

		/// <summary>The data source a provider adds; it is kept as the source system's name.</summary>
		[XmlPropertyMapping(TalvoNixName = "SourceSystemName")]
		public string DataSource { get; set; }
	}
}

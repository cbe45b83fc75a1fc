using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>
	/// Serialized as the "EmployeeMachine" element: an employee or a machine that timesheets and
	/// tracking expenses name, with its identification number and the resource it is charged as.
	/// </summary>
	[XmlType("EmployeeMachine")]
	public class EmployeeMachineData : BusinessObjectData<EmployeeMachineRef>
	{
		[XmlPropertyMapping]
		public string Name { get; set; }

		/// <summary>The identification number; no two employees or machines of a job share one.</summary>
		[XmlPropertyMapping(TalvoNixName = "IdentificationNumber")]
		public string ID { get; set; }

		[XmlPropertyMapping(TalvoNixName = "ActualResourceType")]
		public ActualResourceType? Type { get; set; }

		[HDRefColumn("ResourceUID")]
		public ResourceRef ResourceRef { get; set; }
	}
}

using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Equipment the company rents, charged by the hour or by a period.</summary>
	[Serializable]
	public class RentedEquipmentResource : Resource, IEquipmentResource
	{
		protected internal RentedEquipmentResource(Job job, ResourceFactory factory)
			: base(job, factory)
		{
		}

		protected internal RentedEquipmentResource(Job job, object[] columnValues, ResourceFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}

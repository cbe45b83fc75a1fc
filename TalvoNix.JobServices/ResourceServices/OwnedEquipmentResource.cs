using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Equipment the company owns, charged by the hour or by a period.</summary>
	[Serializable]
	public class OwnedEquipmentResource : Resource, IEquipmentResource
	{
		protected internal OwnedEquipmentResource(Job job, ResourceFactory factory)
			: base(job, factory)
		{
		}

		protected internal OwnedEquipmentResource(Job job, object[] columnValues, ResourceFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}

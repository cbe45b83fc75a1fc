using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Equipment installed in the work (permanent equipment).</summary>
	[Serializable]
	public class InstalledEquipmentResource : TaxedResource
	{
		/// <summary>
		/// ResourceFactory makes this class for Resource.INSTALLED_EQUIPMENT, both when creating
		/// and when loading.
		/// </summary>
		protected internal InstalledEquipmentResource(Job job, ResourceFactory factory)
			: base(job, factory)
		{
		}

		protected internal InstalledEquipmentResource(Job job, object[] columnValues, ResourceFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}

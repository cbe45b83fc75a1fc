using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>A material installed in the work.</summary>
	[Serializable]
	public class InstalledMaterialResource : TaxedResource
	{
		/// <summary>
		/// ResourceFactory makes this class for Resource.INSTALLED_MATERIAL, both when creating and
		/// when loading.
		/// </summary>
		protected internal InstalledMaterialResource(Job job, ResourceFactory factory)
			: base(job, factory)
		{
		}

		protected internal InstalledMaterialResource(Job job, object[] columnValues, ResourceFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}

using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>A supply used up by the work.</summary>
	[Serializable]
	public class SupplyResource : TaxedResource
	{
		/// <summary>
		/// ResourceFactory makes this class for Resource.SUPPLY, both when creating and when
		/// loading.
		/// </summary>
		protected internal SupplyResource(Job job, ResourceFactory factory)
			: base(job, factory)
		{
		}

		protected internal SupplyResource(Job job, object[] columnValues, ResourceFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}

using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>A resource of its own kind, priced as given.</summary>
	[Serializable]
	public class UniqueResource : TaxedResource
	{
		protected internal UniqueResource(Job job, ResourceFactory factory)
			: base(job, factory)
		{
		}

		protected internal UniqueResource(Job job, object[] columnValues, ResourceFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}

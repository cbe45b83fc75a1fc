using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>A resource file: a named set of resources, such as a price book.</summary>
	[Serializable]
	public class ResourceFile : BareDescription
	{
		protected internal ResourceFile()
		{
		}

		protected internal ResourceFile(Job job, string description, ResourceFileFactory factory)
			: base(job, description, factory)
		{
		}

		protected internal ResourceFile(Job job, object[] columnValues, ResourceFileFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}

using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>A machine whose time timesheets record.</summary>
	[Serializable]
	public class Machine : ActualResource
	{
		/// <summary>
		/// For a new machine; the constructor below loads one from column values.
		/// </summary>
		protected internal Machine(Job job, ActualResourceFactory factory)
			: base(job, factory)
		{
		}

		protected internal Machine(Job job, object[] columnValues, ActualResourceFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}

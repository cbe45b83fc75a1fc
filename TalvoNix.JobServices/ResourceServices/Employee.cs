using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>An employee: a person whose time timesheets record.</summary>
	[Serializable]
	public class Employee : ActualResource
	{
		/// <summary>
		/// For a new employee; the constructor below rebuilds one from a loaded row of column
		/// values.
		/// </summary>
		protected internal Employee(Job job, ActualResourceFactory factory)
			: base(job, factory)
		{
		}

		protected internal Employee(Job job, object[] columnValues, ActualResourceFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}

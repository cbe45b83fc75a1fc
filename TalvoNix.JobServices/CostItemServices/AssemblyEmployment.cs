using System;
using TalvoNix.JobServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>The employment of a resource assembly: its costs come from the assembly's resources.</summary>
	[Serializable]
	public class AssemblyEmployment : Employment
	{
		protected internal AssemblyEmployment(Job job, EmploymentFactory factory)
			: base(job, factory)
		{
		}

		protected internal AssemblyEmployment(Job job, object[] columnValues, EmploymentFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}

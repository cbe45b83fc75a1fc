using System;
using TalvoNix.JobServices;

namespace TalvoNix.JobServices
{
	/// <summary>A payroll code (payroll type) that timesheet hours are paid under.</summary>
	[Serializable]
	public class PayrollCode : BareDescription
	{
		protected internal PayrollCode()
		{
		}

		protected internal PayrollCode(Job job, string description, PayrollCodeFactory factory)
			: base(job, description, factory)
		{
		}

		protected internal PayrollCode(Job job, object[] columnValues, PayrollCodeFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}

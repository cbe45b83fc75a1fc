using TalvoNix.JobServices;

namespace TalvoNix.TimesheetServices
{
	/// <summary>A batch on the timesheets of a job with their lines, progress and hours.</summary>
	public class TimesheetBatchHelper : BatchHelper
	{
		public TimesheetBatchHelper(Job job)
			: base(job, TimesheetFactory.GetFactory(), TimesheetDetailFactory.GetFactory(), CostItemProgressFactory.GetFactory(), EmployeeTimeFactory.GetFactory())
		{
		}
	}
}

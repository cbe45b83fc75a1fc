using System;
using System.Linq;
using TalvoNix.JobServices;

namespace TalvoNix.TimesheetServices
{
	/// <summary>Makes and finds the hours of the timesheet lines.</summary>
	public class EmployeeTimeFactory : BusinessObjectFactory
	{
		private static readonly EmployeeTimeFactory mInstance = new EmployeeTimeFactory();

		public static void Initialize()
		{
			mInstance.Init(new EmployeeTime(), "EmployeeTimes");
		}

		private EmployeeTimeFactory()
		{
		}

		public static EmployeeTimeFactory GetFactory()
		{
			return mInstance;
		}

		/// <summary>The hours of the line on the progress, or null.</summary>
		public EmployeeTime GetEmployeeTime(CostItemProgress costItemProgress, TimesheetDetail timesheetDetail)
		{
			// Loads only this line's records, then filters them by progress in memory; when
			// several match, the first returned wins. Neither argument may be null.
			return GetBusinessObjects(timesheetDetail.Job, "TimesheetDetailUID", timesheetDetail.UID).Cast<EmployeeTime>()
				.FirstOrDefault(time => time.CostItemProgressUID == costItemProgress.UID);
		}

		public EmployeeTime CreateEmployeeTime(Job job, Timesheet timesheet, CostItemProgress costItemProgress, TimesheetDetail timesheetDetail)
		{
			// All three parents must be non-null; none of them falls back to Guid.Empty here.
			EmployeeTime time = (EmployeeTime)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
			time.TimesheetUID = timesheet.UID;
			time.CostItemProgressUID = costItemProgress.UID;
			time.TimesheetDetailUID = timesheetDetail.UID;
			return time;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new EmployeeTime(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			// Sets no timesheet, progress or line on the new object.
			return CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
		}

		private class CreateCommand : CreateBusinessObjectCommand
		{
			private readonly Job mJob;

			public CreateCommand(Job job)
			{
				mJob = job;
			}

			public override bool IsAlwaysCreateNew
			{
				get { return true; }
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				return new EmployeeTime(mJob, (EmployeeTimeFactory)factory);
			}
		}
	}
}

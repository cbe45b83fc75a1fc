using System;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;

namespace TalvoNix.TimesheetServices
{
	/// <summary>Makes and finds the lines of the timesheets.</summary>
	public class TimesheetDetailFactory : BusinessObjectFactory
	{
		private static readonly TimesheetDetailFactory mInstance = new TimesheetDetailFactory();

		public static void Initialize()
		{
			mInstance.Init(new TimesheetDetail(), "TimesheetDetails");
		}

		private TimesheetDetailFactory()
		{
		}

		public static TimesheetDetailFactory GetFactory()
		{
			return mInstance;
		}

		/// <summary>Makes the timesheet's line for the employee or machine.</summary>
		public TimesheetDetail CreateTimesheetDetail(Job job, Timesheet timesheet, ActualResource actualResource)
		{
			// The object is made first and its keys set after. The timesheet must not be null; a
			// null resource is allowed.
			TimesheetDetail detail = (TimesheetDetail)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
			detail.TimesheetUID = timesheet.UID;
			detail.ActualResourceUID = actualResource == null ? Guid.Empty : actualResource.UID;
			return detail;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new TimesheetDetail(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			// Sets no timesheet or resource on the new line.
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
				return new TimesheetDetail(mJob, (TimesheetDetailFactory)factory);
			}
		}
	}
}

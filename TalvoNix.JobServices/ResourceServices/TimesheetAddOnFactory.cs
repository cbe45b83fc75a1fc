using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Makes and finds the timesheet add-ons.</summary>
	public class TimesheetAddOnFactory : BusinessObjectFactory
	{
		/// <summary>
		/// The only instance; the private constructor keeps others from being made.
		/// </summary>
		private static readonly TimesheetAddOnFactory mInstance = new TimesheetAddOnFactory();

		public static void Initialize()
		{
			mInstance.Init(new TimesheetAddOn(), "TimesheetAddOns");
		}

		private TimesheetAddOnFactory()
		{
		}

		public static TimesheetAddOnFactory GetFactory()
		{
			return mInstance;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new TimesheetAddOn(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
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
				// The cast holds because only this factory uses this private command; any other
				// would throw InvalidCastException.
				return new TimesheetAddOn(mJob, (TimesheetAddOnFactory)factory);
			}
		}
	}
}

using System;
using TalvoNix.JobServices;

namespace TalvoNix.TimesheetServices
{
	/// <summary>Makes and finds the progress recorded on timesheets.</summary>
	public class CostItemProgressFactory : BusinessObjectFactory
	{
		private static readonly CostItemProgressFactory mInstance = new CostItemProgressFactory();

		public static void Initialize()
		{
			mInstance.Init(new CostItemProgress(), "CostItemProgresses");
		}

		private CostItemProgressFactory()
		{
		}

		public static CostItemProgressFactory GetFactory()
		{
			return mInstance;
		}

		/// <summary>Makes the timesheet's progress on the published cost item.</summary>
		public CostItemProgress CreateCostItemProgress(Job job, Timesheet timesheet, PublishedCostItem publishedCostItem)
		{
			// The object is made first and its keys set after. The timesheet must not be null; a
			// null cost item leaves PublishedCostItemUID at Guid.Empty.
			CostItemProgress progress = (CostItemProgress)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
			progress.TimesheetUID = timesheet.UID;
			progress.PublishedCostItemUID = publishedCostItem == null ? Guid.Empty : publishedCostItem.UID;
			return progress;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new CostItemProgress(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			// Unlike CreateCostItemProgress, this sets no timesheet or cost item on the new
			// object.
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
				return new CostItemProgress(mJob, (CostItemProgressFactory)factory);
			}
		}
	}
}

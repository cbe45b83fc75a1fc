using System;
using System.Linq;
using TalvoNix.JobServices;

namespace TalvoNix.TimesheetServices
{
	/// <summary>Finds the published cost items.</summary>
	public class PublishedCostItemFactory : BusinessObjectFactory
	{
		private static readonly PublishedCostItemFactory mInstance = new PublishedCostItemFactory();

		public static void Initialize()
		{
			mInstance.Init(new PublishedCostItem(), "PublishedCostItems");
		}

		private PublishedCostItemFactory()
		{
		}

		public static PublishedCostItemFactory GetFactory()
		{
			return mInstance;
		}

		/// <summary>The cost item of the job with the tracking code, or null.</summary>
		public PublishedCostItem GetPublishedCostItem(Job job, string jobCode, string trackingCode)
		{
			// The lookup matches the tracking code, and the job code is then compared without
			// regard to case, so "ab-1" matches "AB-1". When several items match, the first
			// returned wins.
			return GetBusinessObjects(job, "TrackingCode", trackingCode).Cast<PublishedCostItem>()
				.FirstOrDefault(item => string.Equals(item.JobCode, jobCode, StringComparison.OrdinalIgnoreCase));
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new PublishedCostItem(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			// The new item carries only its job; no codes are set here.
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
				return new PublishedCostItem(mJob, (PublishedCostItemFactory)factory);
			}
		}
	}
}

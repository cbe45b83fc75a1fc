using System;
using TalvoNix.JobServices;

namespace TalvoNix.JobProgressServices
{
	/// <summary>Makes and finds the tracking details.</summary>
	public class ProgressItemDetailFactory : BusinessObjectFactory
	{
		private static readonly ProgressItemDetailFactory mInstance = new ProgressItemDetailFactory();

		public static void Initialize()
		{
			mInstance.Init(new ProgressItemDetail(), "ProgressItemDetails");
		}

		private ProgressItemDetailFactory()
		{
		}

		public static ProgressItemDetailFactory GetFactory()
		{
			return mInstance;
		}

		public ProgressItemDetail GetProgressItemDetail(Job job, Guid uid)
		{
			return (ProgressItemDetail)GetBusinessObject(job, uid);
		}

		/// <summary>Makes a detail of the type for the progress item, entered by hand.</summary>
		public ProgressItemDetail CreateProgressItemDetail(Job job, ProgressItem progressItem, ProgressItemDetail.DetailTypes detailType)
		{
			ProgressItemDetail detail = (ProgressItemDetail)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
			detail.ProgressItemUID = progressItem.UID;
			detail.DetailType = detailType;
			return detail;
		}

		/// <summary>A quantity typed into a detail (a column change ends in its batch) works out the detail's others, as the API's workers ask after setting one.</summary>
		protected override void EndBatchOperationEx(Job job)
		{
			foreach (ProgressItemDetail detail in GetBusinessObjects(job))
			{
				detail.RequestRecalculation();
			}
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new ProgressItemDetail(job, columnValues, this);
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
				return new ProgressItemDetail(mJob, (ProgressItemDetailFactory)factory);
			}
		}
	}
}

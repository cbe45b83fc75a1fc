using System;
using System.Collections;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Makes and finds the resource costs.</summary>
	public class ResourceCostFactory : BusinessObjectFactory
	{
		/// <summary>
		/// The only instance; the private constructor keeps others from being made.
		/// </summary>
		private static readonly ResourceCostFactory mInstance = new ResourceCostFactory();

		public static void Initialize()
		{
			mInstance.Init(new ResourceCost(), "ResourceCosts");
		}

		private ResourceCostFactory()
		{
		}

		public static ResourceCostFactory GetFactory()
		{
			return mInstance;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new ResourceCost(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			// No lookup key: the default cost comes from the always-new create command with a
			// plain get command.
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
				return new ResourceCost(mJob, (ResourceCostFactory)factory);
			}
		}
	}
}

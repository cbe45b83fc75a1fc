using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Makes and finds the cost drivers.</summary>
	public class CostDriverFactory : BusinessObjectFactory
	{
		private static readonly CostDriverFactory mInstance = new CostDriverFactory();

		public static void Initialize()
		{
			mInstance.Init(new CostDriver(), "CostDrivers");
		}

		private CostDriverFactory()
		{
		}

		public static CostDriverFactory GetFactory()
		{
			return mInstance;
		}

		/// <summary>The cost driver with the name, or null.</summary>
		public CostDriver GetCostDriver(Job job, string name)
		{
			// Matches on the Name column exactly as given; no trimming is done here.
			return (CostDriver)GetBusinessObject(job, "Name", name);
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new CostDriver(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			// A default cost driver is made blank through CreateCommand. The job travels in the
			// command because NewBusinessObject receives only the factory.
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
				return new CostDriver(mJob, (CostDriverFactory)factory);
			}
		}
	}
}

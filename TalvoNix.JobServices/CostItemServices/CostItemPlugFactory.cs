using System;
using System.Collections;
using TalvoNix.JobServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>Makes and finds the plugged unit costs.</summary>
	public class CostItemPlugFactory : BusinessObjectFactory
	{
		/// <summary>
		/// One factory per process; Initialize must run first so Init has the prototype and the
		/// table name.
		/// </summary>
		private static readonly CostItemPlugFactory mInstance = new CostItemPlugFactory();

		public static void Initialize()
		{
			mInstance.Init(new CostItemPlug(), "CostItemPlugs");
		}

		private CostItemPlugFactory()
		{
		}

		public static CostItemPlugFactory GetFactory()
		{
			return mInstance;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new CostItemPlug(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			// The create command's IsAlwaysCreateNew is true, so each default is a new plug.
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
				// Casts the factory to this factory type; it is called with this factory's
				// instance.
				return new CostItemPlug(mJob, (CostItemPlugFactory)factory);
			}
		}
	}
}

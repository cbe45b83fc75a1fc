using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Makes and finds the cost curves.</summary>
	public class CostCurveFactory : BusinessObjectFactory
	{
		private static readonly CostCurveFactory mInstance = new CostCurveFactory();

		public static void Initialize()
		{
			mInstance.Init(new CostCurve(), "CostCurves");
		}

		private CostCurveFactory()
		{
		}

		public static CostCurveFactory GetFactory()
		{
			return mInstance;
		}

		/// <summary>The cost curve with the name, or null.</summary>
		public CostCurve GetCostCurve(Job job, string name)
		{
			return (CostCurve)GetBusinessObject(job, "Name", name);
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new CostCurve(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			// A default cost curve is made blank through CreateCommand. The command carries the
			// job the curve will belong to, since NewBusinessObject gets only the factory.
			return CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
		}

		private class CreateCommand : CreateBusinessObjectCommand
		{
			private readonly Job mJob;

			public CreateCommand(Job job)
			{
				mJob = job;
			}

			/// <summary>
			/// Set for every cost curve made through this command, whatever the factory does for
			/// other commands.
			/// </summary>
			public override bool IsAlwaysCreateNew
			{
				get { return true; }
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				return new CostCurve(mJob, (CostCurveFactory)factory);
			}
		}
	}
}

using System;
using TalvoNix.JobServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>Makes and finds the cost sources of a job: Plug, Detail and Quote, each made when first asked for.</summary>
	public class CostSourceFactory : BareDescriptionFactory
	{
		/// <summary>
		/// One factory per process; Initialize must run first so Init has the prototype and the
		/// table name.
		/// </summary>
		private static readonly CostSourceFactory mInstance = new CostSourceFactory();

		public static void Initialize()
		{
			mInstance.Init(new CostSource(), "CostSources");
		}

		private CostSourceFactory()
		{
		}

		public static CostSourceFactory GetFactory()
		{
			return mInstance;
		}

		public CostSource GetCostSource(Job job, string description)
		{
			// Get-or-create by description: GetCommand looks for a source with this description,
			// and CreateCommand makes one if none is found.
			return (CostSource)CreateBusinessObject(job, new CreateCommand(job, description), new GetCommand(description));
		}

		public CostSource GetPlugCostSource(Job job)
		{
			return GetCostSource(job, CostSource.Plug);
		}

		public CostSource GetDetailCostSource(Job job)
		{
			return GetCostSource(job, CostSource.Detail);
		}

		public CostSource GetQuoteCostSource(Job job)
		{
			return GetCostSource(job, CostSource.Quote);
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new CostSource(job, columnValues, this);
		}

		private class CreateCommand : BareDescriptionFactory.CreateCommand
		{
			public CreateCommand(Job job, string description)
				: base(job, description)
			{
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				// The job and the description come from the base command.
				return new CostSource(GetJob(), GetDescription(), (CostSourceFactory)factory);
			}
		}
	}
}

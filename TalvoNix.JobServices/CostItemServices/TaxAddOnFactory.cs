using System;
using TalvoNix.JobServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>Makes and finds the price-percent add-ons.</summary>
	public class TaxAddOnFactory : BusinessObjectFactory
	{
		/// <summary>
		/// The one instance; the constructor is private, so GetFactory is the only way to reach it.
		/// </summary>
		private static readonly TaxAddOnFactory mInstance = new TaxAddOnFactory();

		public static void Initialize()
		{
			mInstance.Init(new TaxAddOn(), "TaxAddOns");
		}

		private TaxAddOnFactory()
		{
		}

		public static TaxAddOnFactory GetFactory()
		{
			return mInstance;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			// Every loaded row becomes a TaxAddOn; there is no subclass to choose, unlike
			// employments.
			return new TaxAddOn(job, columnValues, this);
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
				return new TaxAddOn(mJob, (TaxAddOnFactory)factory);
			}
		}
	}
}

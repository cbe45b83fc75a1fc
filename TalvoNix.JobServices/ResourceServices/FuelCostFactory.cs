using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>Makes and finds the fuels, by type.</summary>
	public class FuelCostFactory : BusinessObjectFactory
	{
		private static readonly FuelCostFactory mInstance = new FuelCostFactory();

		public static void Initialize()
		{
			mInstance.Init(new FuelCost(), "FuelCosts");
		}

		private FuelCostFactory()
		{
		}

		public static FuelCostFactory GetFactory()
		{
			return mInstance;
		}

		/// <summary>The fuel of the type, or null.</summary>
		public FuelCost GetFuelCost(Job job, string type)
		{
			// Matches on the Type column, the fuel's unique descriptor.
			return (FuelCost)GetBusinessObject(job, "Type", type);
		}

		/// <summary>Makes a fuel of the type, costing the amount (stored) per unit.</summary>
		public FuelCost CreateFuelCost(Job job, string type, double cost)
		{
			// The fuel is made first and given its type and cost afterwards, because the cost
			// quantity is built around the fuel it belongs to.
			FuelCost fuelCost = (FuelCost)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
			fuelCost.Type = type;
			// Example: a cost of 1.4 is stored as 1.4 per unit; no conversion happens here.
			fuelCost.Cost = new UnitQuantity(fuelCost, cost);
			return fuelCost;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new FuelCost(job, columnValues, this);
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
				return new FuelCost(mJob, (FuelCostFactory)factory);
			}
		}
	}
}

using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>A fuel and its cost per unit, which equipment resources burn.</summary>
	[Serializable]
	public class FuelCost : BusinessObject
	{
		/// <summary>
		/// Used by FuelCostFactory.Initialize, which hands it to Init along with the table name.
		/// </summary>
		protected internal FuelCost()
		{
		}

		protected internal FuelCost(Job job, FuelCostFactory factory)
			: base(job, factory)
		{
		}

		protected internal FuelCost(Job job, object[] columnValues, FuelCostFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// Unique descriptor, up to 100 characters; FuelCostFactory.GetFuelCost finds a fuel by it.
		/// </summary>
		[DatabaseColumn("Type", SqlDbType.NVarChar, 100, IsUniqueDescriptor = true, HumanReadableIndex = 0)]
		public string Type
		{
			get { return GetColumnString("Type"); }
			set { SetColumnValueDirect("Type", value); }
		}

		/// <summary>
		/// Cost per unit, stored as an 8-byte float and flagged as a currency column.
		/// </summary>
		[DatabaseColumn("Cost", SqlDbType.Float, 8, HumanReadableIndex = 1, IsCurrencyColumn = true)]
		public UnitQuantity Cost
		{
			get { return GetColumnUnitQuantity("Cost"); }
			set { SetColumnValueDirect("Cost", value); }
		}

		/// <summary>
		/// The unit the cost is per; AlternateUnitOfMeasureUID is a second unit from the same
		/// factory.
		/// </summary>
		[DatabaseColumn("UnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory", IsUnitOfMeasureColumn = true)]
		public override Guid UnitOfMeasureUID
		{
			get { return GetColumnGuid("UnitOfMeasureUID"); }
			set { SetColumnValueDirect("UnitOfMeasureUID", value); }
		}

		[DatabaseColumn("AlternateUnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory")]
		public override Guid AlternateUnitOfMeasureUID
		{
			get { return GetColumnGuid("AlternateUnitOfMeasureUID"); }
			set { SetColumnValueDirect("AlternateUnitOfMeasureUID", value); }
		}

		[DatabaseColumn("CurrencyUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.CurrencyFactory", IsCurrencyColumn = true)]
		public override Guid CurrencyUID
		{
			get { return GetColumnGuid("CurrencyUID"); }
			set { SetColumnValueDirect("CurrencyUID", value); }
		}

		/// <summary>
		/// Refers to an account made by AccountFactory; not marked as owner.
		/// </summary>
		[DatabaseColumn("AccountUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.AccountFactory")]
		public Guid AccountUID
		{
			get { return GetColumnGuid("AccountUID"); }
			set { SetColumnValueDirect("AccountUID", value); }
		}
	}
}

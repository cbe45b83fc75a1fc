using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>A plugged unit cost of a cost item.</summary>
	[Serializable]
	public class CostItemPlug : BusinessObject
	{
		/// <summary>
		/// Prototype form for CostItemPlugFactory.Initialize.
		/// </summary>
		protected internal CostItemPlug()
		{
		}

		protected internal CostItemPlug(Job job, CostItemPlugFactory factory)
			: base(job, factory)
		{
		}

		protected internal CostItemPlug(Job job, object[] columnValues, CostItemPlugFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// The cost item that owns the plug.
		/// </summary>
		[DatabaseColumn("CostItemUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.CostItemFactory", IsOwner = true)]
		public Guid CostItemUID
		{
			get { return GetColumnGuid("CostItemUID"); }
			set { SetColumnValueDirect("CostItemUID", value); }
		}

		[DatabaseColumn("UnitCost", SqlDbType.Float, 8)]
		public UnitQuantity UnitCost
		{
			get { return GetColumnUnitQuantity("UnitCost"); }
			set { SetColumnValueDirect("UnitCost", value); }
		}

		public CostItem CostItem
		{
			// Each read looks up the owning cost item through its factory.
			get { return CostItemFactory.GetFactory().GetCostItem(mJob, CostItemUID); }
		}
	}
}

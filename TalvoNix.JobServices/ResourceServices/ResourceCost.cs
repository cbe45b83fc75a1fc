using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>A cost of a resource.</summary>
	[Serializable]
	public class ResourceCost : BusinessObject
	{
		protected internal ResourceCost()
		{
		}

		protected internal ResourceCost(Job job, ResourceCostFactory factory)
			: base(job, factory)
		{
		}

		protected internal ResourceCost(Job job, object[] columnValues, ResourceCostFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// The resource that owns the cost.
		/// </summary>
		[DatabaseColumn("ResourceUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ResourceFactory", IsOwner = true)]
		public Guid ResourceUID
		{
			get { return GetColumnGuid("ResourceUID"); }
			set { SetColumnValueDirect("ResourceUID", value); }
		}

		/// <summary>
		/// Cost per unit, stored as an 8-byte float.
		/// </summary>
		[DatabaseColumn("UnitCost", SqlDbType.Float, 8)]
		public UnitQuantity UnitCost
		{
			get { return GetColumnUnitQuantity("UnitCost"); }
			set { SetColumnValueDirect("UnitCost", value); }
		}

		public Resource Resource
		{
			// Looked up through ResourceFactory on every read, using the cost's job.
			get { return ResourceFactory.GetFactory().GetResource(mJob, ResourceUID); }
		}
	}
}

using System;
using System.Data;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>A resource employed by a cost item: the detail of its cost.</summary>
	[Serializable]
	public partial class Employment : BusinessObject
	{
		/// <summary>
		/// A bare instance with no job; EmploymentFactory.Initialize hands one to Init.
		/// </summary>
		protected internal Employment()
		{
		}

		/// <summary>
		/// A new employment of a job, made by the factory's CreateCommand.
		/// </summary>
		protected internal Employment(Job job, EmploymentFactory factory)
			: base(job, factory)
		{
		}

		/// <summary>
		/// Built from a loaded row; the factory makes an AssemblyEmployment instead when the row
		/// names a resource assembly.
		/// </summary>
		protected internal Employment(Job job, object[] columnValues, EmploymentFactory factory)
			: base(job, columnValues, factory)
		{
		}

		[DatabaseColumn("CostItemUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.CostItemFactory", IsOwner = true)]
		public Guid CostItemUID
		{
			get { return GetColumnGuid("CostItemUID"); }
			set { SetColumnValueDirect("CostItemUID", value); }
		}

		[DatabaseColumn("ResourceUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ResourceFactory")]
		public Guid ResourceUID
		{
			get { return GetColumnGuid("ResourceUID"); }
			set { SetColumnValueDirect("ResourceUID", value); }
		}

		/// <summary>Whether the employment differs from its source (compare and award asks before awarding its resource).</summary>
		[DatabaseColumn("IsDelta", SqlDbType.Bit, sizeof(bool))]
		public override bool IsDelta
		{
			get { return GetColumnBool("IsDelta"); }
			set { SetColumnValueDirect("IsDelta", value); }
		}

		[DatabaseColumn("Quantity", SqlDbType.Float, 8)]
		public Quantity Quantity
		{
			get { return GetColumnQuantity("Quantity"); }
			set { SetColumnValueDirect("Quantity", value); }
		}

		[DatabaseColumn("UnitCost", SqlDbType.Float, 8)]
		public UnitQuantity UnitCost
		{
			get { return GetColumnUnitQuantity("UnitCost"); }
			set { SetColumnValueDirect("UnitCost", value); }
		}

		public CostItem CostItem
		{
			// Looked up through CostItemFactory on each read, never held by the employment.
			get { return CostItemFactory.GetFactory().GetCostItem(mJob, CostItemUID); }
		}
	}
}

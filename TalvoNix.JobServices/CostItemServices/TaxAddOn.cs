using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>A price-percent add-on (a tax) of a cost item.</summary>
	[Serializable]
	public class TaxAddOn : BusinessObject
	{
		/// <summary>
		/// A bare instance with no job; TaxAddOnFactory.Initialize hands one to Init.
		/// </summary>
		protected internal TaxAddOn()
		{
		}

		/// <summary>
		/// A new add-on of a job, made by the factory's CreateCommand.
		/// </summary>
		protected internal TaxAddOn(Job job, TaxAddOnFactory factory)
			: base(job, factory)
		{
		}

		protected internal TaxAddOn(Job job, object[] columnValues, TaxAddOnFactory factory)
			: base(job, columnValues, factory)
		{
		}

		[DatabaseColumn("CostItemUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.CostItemFactory", IsOwner = true)]
		public Guid CostItemUID
		{
			get { return GetColumnGuid("CostItemUID"); }
			set { SetColumnValueDirect("CostItemUID", value); }
		}

		[DatabaseColumn("Description", SqlDbType.NVarChar, 255, HumanReadableIndex = 0)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}

		[DatabaseColumn("AccountUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.AccountFactory")]
		public Guid AccountUID
		{
			get { return GetColumnGuid("AccountUID"); }
			set { SetColumnValueDirect("AccountUID", value); }
		}
	}
}

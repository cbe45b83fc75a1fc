using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>The use of an account in the job: the costs of the cost items assigned to it, in the tree of accounts.</summary>
	[Serializable]
	public class AccountUtilization : BusinessObject
	{
		/// <summary>
		/// Prototype form for the factory's Init.
		/// </summary>
		protected internal AccountUtilization()
		{
		}

		protected internal AccountUtilization(Job job, AccountUtilizationFactory factory)
			: base(job, factory)
		{
		}

		protected internal AccountUtilization(Job job, object[] columnValues, AccountUtilizationFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// The account that owns this utilization.
		/// </summary>
		[DatabaseColumn("AccountUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.AccountFactory", IsOwner = true)]
		public Guid AccountUID
		{
			get { return GetColumnGuid("AccountUID"); }
			set { SetColumnValueDirect("AccountUID", value); }
		}

		/// <summary>
		/// Points to another utilization, not to an account, so the utilization tree is stored
		/// apart from the account tree.
		/// </summary>
		[DatabaseColumn("ParentUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.AccountUtilizationFactory", IsMainRelation = true)]
		public Guid ParentUID
		{
			get { return GetColumnGuid("ParentUID"); }
			set { SetColumnValueDirect("ParentUID", value); }
		}

		public Account Account
		{
			get { return AccountFactory.GetFactory().GetAccount(mJob, AccountUID); }
		}
	}
}

using System;
using TalvoNix.JobServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>Finds the account utilizations; they follow from the accounts and are not made by hand.</summary>
	public class AccountUtilizationFactory : BusinessObjectFactory
	{
		private static readonly AccountUtilizationFactory mInstance = new AccountUtilizationFactory();

		public static void Initialize()
		{
			mInstance.Init(new AccountUtilization(), "AccountUtilizations");
		}

		private AccountUtilizationFactory()
		{
		}

		public static AccountUtilizationFactory GetFactory()
		{
			return mInstance;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new AccountUtilization(job, columnValues, this);
		}
	}
}

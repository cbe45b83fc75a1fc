using System;
using TalvoNix.JobServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>Makes and finds the accounts.</summary>
	public class AccountFactory : BusinessObjectFactory
	{
		/// <summary>
		/// One factory per process; Initialize must run before use so Init receives the prototype
		/// and the table name.
		/// </summary>
		private static readonly AccountFactory mInstance = new AccountFactory();

		public static void Initialize()
		{
			mInstance.Init(new Account(), "Accounts");
		}

		private AccountFactory()
		{
		}

		public static AccountFactory GetFactory()
		{
			return mInstance;
		}

		public Account GetAccount(Job job, Guid uid)
		{
			return (Account)GetBusinessObject(job, uid);
		}

		/// <summary>The account with the code, or null.</summary>
		public Account GetAccount(Job job, string code)
		{
			// A null or empty code returns null without a lookup.
			return string.IsNullOrEmpty(code) ? null : (Account)GetBusinessObject(job, "Code", code);
		}

		/// <summary>The account whose code is the code without its last part ("100" for "100.20"), or null.</summary>
		public Account GetParentAccount(Job job, string code)
		{
			// "100.20" gives 3, so the parent is "100"; "1.2.3" gives "1.2", one level up. "100"
			// gives -1 and ".5" gives 0, and both have no parent.
			int separator = string.IsNullOrEmpty(code) ? -1 : code.LastIndexOf('.');
			return separator <= 0 ? null : GetAccount(job, code.Substring(0, separator));
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new Account(job, columnValues, this);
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
				return new Account(mJob, (AccountFactory)factory);
			}
		}
	}
}

using System;
using System.Linq;
using TalvoNix.JobServices;

namespace TalvoNix.JobProgressServices
{
	/// <summary>Makes and finds the expenses of the tracking details.</summary>
	public class ProgressItemDetailExpenseFactory : BusinessObjectFactory
	{
		private static readonly ProgressItemDetailExpenseFactory mInstance = new ProgressItemDetailExpenseFactory();

		public static void Initialize()
		{
			mInstance.Init(new ProgressItemDetailExpense(), "ProgressItemDetailExpenses");
		}

		private ProgressItemDetailExpenseFactory()
		{
		}

		public static ProgressItemDetailExpenseFactory GetFactory()
		{
			return mInstance;
		}

		public ProgressItemDetailExpense GetProgressItemDetailExpense(Job job, Guid uid)
		{
			return (ProgressItemDetailExpense)GetBusinessObject(job, uid);
		}

		/// <summary>Makes an expense of the type on the detail.</summary>
		public ProgressItemDetailExpense CreateProgressItemDetailExpense(Job job, ProgressItemDetail detail, string expenseType)
		{
			ProgressItemDetailExpense expense = (ProgressItemDetailExpense)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
			expense.ProgressItemDetailUID = detail.UID;
			expense.ExpenseType = expenseType;
			return expense;
		}

		/// <summary>
		/// Whether an expense may be charged to the commitment: the commitment must have a detail
		/// for the expense's resource (for a resource or employee expense) or for the tracked cost
		/// item (for the others).
		/// </summary>
		public bool IsCommitmentValidForExpense(BusinessObject commitment, ProgressItem progressItem, Guid resourceUid, string expenseType)
		{
			BusinessObjectFactory detailFactory = BusinessObjectManager.Instance.GetFactory(CommitmentDetailsTableName);
			if (commitment == null || detailFactory == null)
			{
				return false;
			}
			bool byResource = expenseType == "Resource" || expenseType == "Employee / Machine";
			string columnName = byResource ? "ResourceUID" : "CostItemUID";
			Guid wanted = byResource ? resourceUid : progressItem == null ? Guid.Empty : progressItem.CostItemUID;
			return wanted != Guid.Empty && detailFactory.GetBusinessObjects(commitment.Job, "CommitmentUID", commitment.UID).Cast<BusinessObject>()
				.Any(detail => detail.GetColumnGuid(columnName) == wanted);
		}

		/// <summary>The table of the commitments' details (kept by the quote services).</summary>
		private const string CommitmentDetailsTableName = "CommitmentDetails";

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new ProgressItemDetailExpense(job, columnValues, this);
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
				return new ProgressItemDetailExpense(mJob, (ProgressItemDetailExpenseFactory)factory);
			}
		}
	}
}

using System;
using System.Collections;
using TalvoNix.JobServices;

namespace TalvoNix.JobServices
{
	/// <summary>Makes and finds the scope items of the quote groups.</summary>
	public class QuoteGroupScopeItemFactory : BusinessObjectFactory
	{
		private static readonly QuoteGroupScopeItemFactory mInstance = new QuoteGroupScopeItemFactory();

		public static void Initialize()
		{
			mInstance.Init(new QuoteGroupScopeItem(), "QuoteGroupScopeItems");
		}

		private QuoteGroupScopeItemFactory()
		{
		}

		public static QuoteGroupScopeItemFactory GetFactory()
		{
			return mInstance;
		}

		/// <summary>Raised when the views of the job's scope items must be shown anew.</summary>
		public event JobEventHandler RefreshUI;

		/// <summary>
		/// Nothing happens when no handler is subscribed.
		/// </summary>
		public void RaiseRefreshUI(Job job)
		{
			// Copied to a local so a handler removed between the null check and the call cannot
			// leave it null.
			JobEventHandler handler = RefreshUI;
			if (handler != null)
			{
				handler(job);
			}
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new QuoteGroupScopeItem(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			// The plain get command is paired with a create command that always makes a new scope
			// item.
			return CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
		}

		private class CreateCommand : CreateBusinessObjectCommand
		{
			private readonly Job mJob;

			public CreateCommand(Job job)
			{
				mJob = job;
			}

			/// <summary>
			/// Returns true, so CreateBusinessObject is told to make a new scope item every time.
			/// </summary>
			public override bool IsAlwaysCreateNew
			{
				get { return true; }
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				return new QuoteGroupScopeItem(mJob, (QuoteGroupScopeItemFactory)factory);
			}
		}
	}
}

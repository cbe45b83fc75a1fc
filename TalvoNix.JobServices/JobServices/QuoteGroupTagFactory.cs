using System;
using TalvoNix.DataAccess;
using System.Collections;
using TalvoNix.JobServices;

namespace TalvoNix.JobServices
{
	/// <summary>Makes and finds the quote groups.</summary>
	public partial class QuoteGroupTagFactory : BusinessObjectFactory
	{
		private static readonly QuoteGroupTagFactory mInstance = new QuoteGroupTagFactory();

		public static void Initialize()
		{
			mInstance.Init(new QuoteGroupTag(), "QuoteGroupTags");
		}

		private QuoteGroupTagFactory()
		{
		}

		public static QuoteGroupTagFactory GetFactory()
		{
			return mInstance;
		}

		public QuoteGroupTag GetQuoteGroupTag(Job job, Guid uid)
		{
			return (QuoteGroupTag)GetBusinessObject(job, uid);
		}

		public QuoteGroupTag GetQuoteGroupTag(Job job, string description)
		{
			return (QuoteGroupTag)GetBusinessObject(job, "Description", description);
		}

		/// <summary>Marks the quote groups of the quote's items as having a quote changed now.</summary>
		public void SetQuoteGroupTagsQuoteLastChanged(Job job, IQuote quote)
		{
			SetQuoteGroupTagsQuoteLastChanged(job, quote.QuoteGroupTags, BusinessObjectFactory.CurrentRequest == null ? DateTime.UtcNow : BusinessObjectFactory.CurrentRequest.Time);
		}

		/// <summary>Marks the quote groups (given as tags or UIDs) as having a quote changed at the time.</summary>
		public void SetQuoteGroupTagsQuoteLastChanged(Job job, ArrayList quoteGroups, DateTime time)
		{
			using (new BatchHelper(job, this))
			{
				foreach (object quoteGroup in quoteGroups)
				{
					QuoteGroupTag tag = quoteGroup as QuoteGroupTag ?? GetQuoteGroupTag(job, (Guid)quoteGroup);
					if (tag != null)
					{
						tag.QuoteLastChanged = time;
					}
				}
			}
		}

		/// <summary>Marks the quote groups reviewed (now) or not reviewed.</summary>
		public void SetQuoteGroupTagReviewStatus(Job job, ArrayList quoteGroups, bool isReviewed)
		{
			using (new BatchHelper(job, this))
			{
				foreach (QuoteGroupTag tag in quoteGroups)
				{
					tag.IsReviewed = isReviewed;
					tag.LastReviewed = isReviewed ? DateTime.UtcNow : DataAccessManager.EmptyDateTime;
				}
			}
		}

		/// <summary>Without a window of their own, they are shown in the generic register, rows added and edited in its grid.</summary>
		public override Type GetRegisterDialogType()
		{
			return typeof(StandardRegisterDialog);
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new QuoteGroupTag(job, columnValues, this);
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
				return new QuoteGroupTag(mJob, (QuoteGroupTagFactory)factory);
			}
		}
	}
}

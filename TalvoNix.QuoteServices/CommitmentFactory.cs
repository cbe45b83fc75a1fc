/*
 * Keeps one shared factory that manages the commitments of each job. Initialize must run before
 * use: it sets up the base factory, maps each status name to its localized text, and subscribes to
 * the job factory's request to remove commitments. CreateCommitment builds a commitment from
 * quotes and adds one detail per quote item. While a job is loaded, changes to its details refresh
 * the costs of the commitments that own them. Removal requests are queued and later delete every
 * commitment of a job that is still loaded.
 */
using System;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.UserInterface;
using TalvoNix.SecurityServices;
using TalvoNix.CostItemServices;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Linq;

namespace TalvoNix.QuoteServices
{
	public class CommitmentFactory : ContactUserFactory, ICloudObsoleteFactory
	{
		/// <summary>
		/// The only instance, since the constructor is private; every caller reaches it through
		/// GetFactory.
		/// </summary>
		static readonly CommitmentFactory mInstance = new CommitmentFactory();
		/// <summary>
		/// Enum member names in declaration order, returned as the choices for the
		/// CommitmentStatusText column.
		/// </summary>
		public static readonly string[] CommitmentStatusValues = Enum.GetNames(typeof(CommitmentStatus));

		public static void Initialize()
		{
			mInstance.Init(new Commitment(), "Commitments");
			// The array alternates an enum name with its localized text, so Pending and Committed
			// each need a pair.
			mInstance.AddLocalizedColumnValues("CommitmentStatusText",
				new string[] {
					CommitmentStatus.Pending.ToString("G"), UIContent.CommitmemtStatusPending,
					CommitmentStatus.Committed.ToString("G"), UIContent.CommitmemtStatusCommitted
				});

			// Each call adds the handler once more, so Initialize is meant to run a single time.
			JobFactory.GetFactory().RemoveCommitments += mInstance.HandleRemoveCommitments;
		}

		protected override void PostInit()
		{
			base.PostInit();

			AddEnablingDependency("IsCommitted", new string[] { "CommitDate" });
			AddEnablingDependency("SellerIsEditable", new string[] { "ContactUID" });
			AddEnablingDependency("CreateDateIsEditable", new string[] { "CreateDate" });

			// Publishes HasCommitments through a static hook so QuotableObjectUtils can query this
			// factory without referencing it directly.
			QuotableObjectUtils.HasCommitmentsFunction = HasCommitments;
		}

		protected override object[] GetPredefinedValuesInternal(string columnName)
		{
			if (columnName == "CommitmentStatusText")
			{
				return CommitmentStatusValues;
			}
			else
			{
				return base.GetPredefinedValuesInternal(columnName);
			}
		}

		public override Type GetEnumeration(string columnName)
		{
			if (columnName == "CommitmentStatusId")
			{
				return typeof(CommitmentStatus);
			}
			else
			{
				return base.GetEnumeration(columnName);
			}
		}

		public override Type GetRegisterDialogType()
		{
			return typeof(GUI.CommitmentRegisterDialog);
		}

		protected override JobServices.GUI.BusinessObjectFactoryActionConsumer CreateActionConsumer()
		{
			return new GUI.CommitmentFactoryActionConsumer(this);
		}

		protected override void VerifyIsActionVisible(TalvoNix.SecurityServices.Action action,
			bool isDetail, InterfaceFlags chosenInterface, ref bool isVisible)
		{
			// Only cut and paste are forced hidden; every other action keeps the visibility the
			// caller passed in.
			if ((action.Identifier == "EditCut")
				|| (action.Identifier == "EditPaste")
				)
			{
				isVisible = false;
			}
		}

		protected class GetCommand : BusinessObjectFactory.GetBusinessObjectCommand
		{
			public GetCommand() { }
		}

		protected class CreateCommand : BusinessObjectFactory.CreateBusinessObjectCommand
		{
			private Job mJob;
			/// <summary>
			/// Keeps the job so NewBusinessObject can build a commitment tied to it; the factory
			/// argument is cast to CommitmentFactory.
			/// </summary>
			public CreateCommand(Job job)
			{
				mJob = job;
			}
			protected Job GetJob()
			{
				return (mJob);
			}
			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				return new Commitment(mJob, (CommitmentFactory)factory);
			}
		}

		private CommitmentFactory()
		{ /* Exists only to defeat instantiation. */
		}

		public static CommitmentFactory GetFactory()
		{
			return (mInstance);
		}

		public override bool IsDataCopiedToNewJobs
		{
			get
			{
				return (true);
			}
		}

		public override bool HasSecurityFields
		{
			get
			{
				return (true);
			}
		}

		public override void PostJobLoaded(Job job)
		{
			// The handler is attached per job when it loads and detached in HandleJobClosing, so a
			// closed job gets no refreshes.
			CommitmentDetailFactory.GetFactory().AddBusinessObjectsChangedEventHandler(job, HandleDetailsChanged);
			base.PostJobLoaded(job);
		}

		public override void HandleJobClosing(Job job)
		{
			CommitmentDetailFactory.GetFactory().RemoveBusinessObjectsChangedEventHandler(job, HandleDetailsChanged);
			base.HandleJobClosing(job);
		}

		private void HandleDetailsChanged(BusinessObjectsChangedEventArgs e)
		{
			Job job = e.Job;
			// The set removes duplicates. For example, three changed details of commitment A and
			// one deleted detail of B cause only two refreshes. Every affected object is cast to
			// CommitmentDetail.
			LinkedHashSet<Guid> commitmentUIDs = new LinkedHashSet<Guid>();
			foreach (ArrayList eArgsList in new[] { e.UpdatedArgsList, e.DeletedArgsList, e.CreatedArgsList })
			{
				foreach (BusinessObjectEventArgs eArgs in eArgsList)
				{
					commitmentUIDs.Add(((CommitmentDetail)eArgs.AffectedBusinessObject).CommitmentUID);
				}
			}
			// Batching groups the update notifications raised for all the affected commitments.
			using (new BatchHelper(job, this))
			{
				foreach (Guid UID in commitmentUIDs)
				{
					Commitment commitment = GetCommitment(job, UID);
					if (commitment != null)
					{
						// Update these values because they are derived from the associated details.
						commitment.OnBusinessObjectUpdated("AsBuiltCost", commitment.AsBuiltCost, commitment.AsBuiltCost, true);
						commitment.OnBusinessObjectUpdated("ForecastCost", commitment.AsBuiltCost, commitment.AsBuiltCost, true);
					}
				}
			}

		}

		public Commitment CreateCommitment(Job job, ArrayList quotes)
		{
			Commitment commitment;
			// The batch covers the detail factory too, because details are created inside it.
			using (new BatchHelper(job, this, CommitmentDetailFactory.GetFactory()))
			{
				commitment = (Commitment)CreateDefaultBusinessObject(job);
				// A null or empty list returns a blank default commitment with no details.
				if ((quotes != null) && (quotes.Count > 0))
				{
					StringBuilder descriptionBuffer = new StringBuilder();
					List<QuoteItem> quoteItems = new List<QuoteItem>();
					foreach (Quote quote in quotes)
					{
						quoteItems.AddRange(quote.QuoteCostItems.Cast<QuoteItem>());
						quoteItems.AddRange(quote.QuoteResourceItems.Cast<QuoteItem>());
						if (descriptionBuffer.Length > 0)
						{
							descriptionBuffer.Append(", ");
						}
						// Descriptions are joined with commas, so quotes "A" and "B" give "A, B".
						// Contact and currency come only from the first quote.
						descriptionBuffer.Append(quote.Description);
					}
					Quote firstQuote = (Quote)quotes[0];
					commitment.Description = descriptionBuffer.ToString();
					commitment.ContactUID = firstQuote.ContactUID;
					commitment.CurrencyUID = firstQuote.CurrencyUID;

					// The list of new details is not used here; the details are already created
					// through the detail factory.
					InsertDetails(job, commitment, quoteItems);
				}
			}
			return (commitment);
		}

		internal List<CommitmentDetail> InsertDetails(Job job, Commitment commitment, List<QuoteItem> quoteItems)
		{
			List<CommitmentDetail> details = new List<CommitmentDetail>();
			foreach (QuoteItem item in quoteItems)
			{
				CommitmentDetail detail = CommitmentDetailFactory.GetFactory().CreateCommitmentDetail(job, commitment);
				detail.SetQuoteItem(item);
				// Every detail made from a quote item starts with the All commit method.
				detail.CommitMethodId = (int)CommitMethod.All;
				details.Add(detail);
			}
			return (details);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			return (CreateCommitment(job));
		}

		private Commitment CreateCommitment(Job job)
		{
			return ((Commitment)CreateBusinessObject(job, new CreateCommand(job), new GetCommand()));
		}

		public Commitment GetCommitment(Job job, Guid UID)
		{
			return ((Commitment)GetBusinessObject(job, UID));
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return (new Commitment(job, columnValues, this));
		}

		public Commitment[] GetCommitments(Job job, CostItem costItem)
		{
			// The same commitment can appear on several details, and a detail may have no
			// commitment. Nulls are dropped and duplicates removed, so each commitment is listed
			// once.
			return CommitmentDetailFactory.GetFactory().GetCommitmentDetails(job, costItem)
				.Select(d => d.Commitment)
				.Where(c => c != null)
				.Distinct().ToArray();
		}
		public Commitment[] GetCommitments(Job job, Quote quote)
		{
			return CommitmentDetailFactory.GetFactory().GetCommitmentDetails(job, quote)
				.Select(d => d.Commitment)
				.Where(c => c != null)
				.Distinct().ToArray();
		}

		public bool HasCommitments(Job job, IQuoteable quoteable)
		{

			// Only cost items and resources are checked, cost items first; any other quoteable
			// returns false.
			if (quoteable is CostItem costItem)
			{
				return CommitmentDetailFactory.GetFactory().GetCommitmentDetails(job, costItem).Length != 0;
			}
			if (quoteable is Resource resource)
			{
				return CommitmentDetailFactory.GetFactory().GetCommitmentDetails(job, resource).Length != 0;
			}

			return false;
		}
		public void HandleRemoveCommitments(Job job)
		{
			// The removal runs as queued work for this job. The method is named by its name, and
			// the job is passed as its argument.
			BusinessObjectRequestManager.RequestWork(
				new Job[] { job }, this, nameof(RemoveCommitmentsWork), null, job);
		}

		private void RemoveCommitmentsWork(Job job)
		{
			// The job may have been unloaded before the queued work runs, and then nothing is
			// deleted.
			if (!job.IsLoaded)
			{
				return;
			}
			using (new BatchHelper(job, this))
			{
				ArrayList commitments = GetBusinessObjects(job);
				if (commitments.Count > 0)
				{
					DeleteBusinessObjects(job, commitments, false, true);
				}
			}
		}
	}
}

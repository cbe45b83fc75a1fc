using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;

namespace TalvoNix.JobProgressServices
{
	/// <summary>
	/// Makes and finds the progress items. Activating a job's tracking makes a progress item for
	/// each of its cost items (or accounts, when it tracks by account); the items of cost items
	/// made later are added when the tracking form opens, and while it is open.
	/// </summary>
	public class ProgressItemFactory : BusinessObjectFactory
	{
		private static readonly ProgressItemFactory mInstance = new ProgressItemFactory();
		// A job once for each of its tracking forms open (the Job Progress window, an API request), so one closing leaves the others.
		private readonly List<Job> mJobsWithTrackingFormOpen = new List<Job>();

		public static void Initialize()
		{
			mInstance.Init(new ProgressItem(), "ProgressItems");
		}

		private ProgressItemFactory()
		{
		}

		public static ProgressItemFactory GetFactory()
		{
			return mInstance;
		}

		public override Type GetRegisterDialogType()
		{
			return typeof(GUI.JobProgressRegisterDialog);
		}

		public override void PostJobLoaded(Job job)
		{
			CostItemFactory.GetFactory().AddBusinessObjectsChangedEventHandler(job, HandleCostItemsChanged);
			base.PostJobLoaded(job);
		}

		/// <summary>
		/// While the job's tracking form is open, a cost item made gets its progress item, which keeps the
		/// codes, description and parent the item is then given, so details sent with their cost items find them.
		/// </summary>
		private void HandleCostItemsChanged(BusinessObjectsChangedEventArgs e)
		{
			if (!IsJobTrackingFormOpen(e.Job) || !e.Job.IsJobTrackingActive || e.Job.IsTrackingByAccount)
			{
				return;
			}
			using (new BatchHelper(e.Job, this))
			{
				foreach (CostItem costItem in e.GetAffectedBusinessObjects(new[] { "ParentUID", "WbsCode", "PhaseCode", "Description" }, c => !c.IsDeleted))
				{
					SetCostItem((ProgressItem)GetBusinessObject(e.Job, "CostItemUID", costItem.UID) ?? CreateCostItemProgressItem(e.Job, costItem), costItem);
				}
			}
		}

		public ProgressItem GetProgressItem(Job job, Guid uid)
		{
			return (ProgressItem)GetBusinessObject(job, uid);
		}

		/// <summary>
		/// Starts tracking the job's progress: the job is marked active and gets a progress item for
		/// each cost item (or account). With isUndoable the activation can be undone by the user.
		/// </summary>
		public void ActivateJobTracking(Job job, bool isUndoable)
		{
			using (new BatchHelper(job, this))
			{
				job.IsJobTrackingActive = true;
				AddMissingProgressItems(job);
			}
		}

		/// <summary>The job tracking form opened: the progress items are brought up to date with the cost items (or accounts).</summary>
		public void HandleJobTrackingFormOpened(Job job)
		{
			lock (mJobsWithTrackingFormOpen)
			{
				mJobsWithTrackingFormOpen.Add(job);
			}
			if (job.IsJobTrackingActive)
			{
				using (new BatchHelper(job, this))
				{
					AddMissingProgressItems(job);
				}
			}
		}

		public void HandleJobTrackingFormClosed(Job job)
		{
			lock (mJobsWithTrackingFormOpen)
			{
				mJobsWithTrackingFormOpen.Remove(job);
			}
		}

		public bool IsJobTrackingFormOpen(Job job)
		{
			lock (mJobsWithTrackingFormOpen)
			{
				return mJobsWithTrackingFormOpen.Contains(job);
			}
		}

		/// <summary>Makes the progress items the job lacks, parents before their children; those of cost items take their cost items' codes and description again, which may have changed while no tracking form was open.</summary>
		private void AddMissingProgressItems(Job job)
		{
			if (job.IsTrackingByAccount)
			{
				foreach (Account account in AccountFactory.GetFactory().GetBusinessObjects(job).Cast<Account>().OrderBy(a => a.Code.Count(c => c == '.')))
				{
					if (GetBusinessObjectsCount(job, "AccountUID", account.UID) == 0)
					{
						ProgressItem item = (ProgressItem)CreateBusinessObject(job, new CreateCommand(job, ProgressItem.AccountType), new GetBusinessObjectCommand());
						item.SetColumnValueDirect("ProgressItemType", ProgressItem.AccountType);
						item.AccountUID = account.UID;
						item.WbsCode = account.Code;
						item.Description = account.Description;
						item.ParentUID = GetItemUid(job, "AccountUID", account.ParentUID);
					}
				}
				return;
			}
			CostItemFactory.GetFactory().GetRootCostItem(job);
			foreach (CostItem costItem in CostItemFactory.GetFactory().GetBusinessObjects(job).Cast<CostItem>().OrderBy(c => c.Level))
			{
				SetCostItem((ProgressItem)GetBusinessObject(job, "CostItemUID", costItem.UID) ?? CreateCostItemProgressItem(job, costItem), costItem);
			}
		}

		private ProgressItem CreateCostItemProgressItem(Job job, CostItem costItem)
		{
			ProgressItem item = (ProgressItem)CreateBusinessObject(job, new CreateCommand(job, ProgressItem.CostItemType), new GetBusinessObjectCommand());
			item.SetColumnValueDirect("ProgressItemType", ProgressItem.CostItemType);
			item.CostItemUID = costItem.UID;
			return item;
		}

		/// <summary>The progress item takes its cost item's codes, description, suspension and parent.</summary>
		private void SetCostItem(ProgressItem item, CostItem costItem)
		{
			item.WbsCode = costItem.WbsCode;
			item.PhaseCode = costItem.PhaseCode;
			item.Description = costItem.Description;
			item.IsSuspended = costItem.IsSuspended || costItem.IsSuspendedByUser;
			item.ParentUID = GetItemUid(costItem.Job, "CostItemUID", costItem.ParentUID);
		}

		private Guid GetItemUid(Job job, string columnName, Guid trackedUid)
		{
			BusinessObject item = trackedUid == Guid.Empty ? null : GetBusinessObject(job, columnName, trackedUid);
			return item == null ? Guid.Empty : item.UID;
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			object type = columnValues[mColumnValueIndices["ProgressItemType"]];
			return (type == null || type is DBNull ? 0 : Convert.ToInt32(type, CultureInfo.InvariantCulture)) == ProgressItem.AccountType
				? (BusinessObject)new AccountProgressItem(job, columnValues, this)
				: new CostItemProgressItem(job, columnValues, this);
		}

		private class CreateCommand : CreateBusinessObjectCommand
		{
			private readonly Job mJob;
			private readonly int mProgressItemType;

			public CreateCommand(Job job, int progressItemType)
			{
				mJob = job;
				mProgressItemType = progressItemType;
			}

			public override bool IsAlwaysCreateNew
			{
				get { return true; }
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				return mProgressItemType == ProgressItem.AccountType
					? (BusinessObject)new AccountProgressItem(mJob, (ProgressItemFactory)factory)
					: new CostItemProgressItem(mJob, (ProgressItemFactory)factory);
			}
		}
	}
}

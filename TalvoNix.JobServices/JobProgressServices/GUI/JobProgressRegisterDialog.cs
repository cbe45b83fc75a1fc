using System.Collections;
using System.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;

namespace TalvoNix.JobProgressServices.GUI
{
	/// <summary>
	/// The job's tracking register: the progress items of its accounts and of its cost items in the two
	/// grids, each item's details below them, and the dates the job's details record. The progress item
	/// factory is told while it is open, and brings the items up to date when it opens.
	/// </summary>
	public class JobProgressRegisterDialog : JobProgressForm, IRegisterDialog, IRegisterForm
	{
		private Job mJob;
		private RegisterController mAccountsRegisterController;
		private RegisterController mCostItemsRegisterController;
		private BusinessObjectFactory.BusinessObjectsChangedEventHandler mDetailsChangedHandler;

		public void Init(Job job, BusinessObjectFactory factory)
		{
			mJob = job;
			BusinessObjectFactory.RequestWork(new Job[] { mJob }, ProgressItemFactory.GetFactory(), "HandleJobTrackingFormOpened", true, mJob);

			mAccountsRegisterController = CreateRegisterController(gridAccounts, ProgressItem.AccountType);
			mCostItemsRegisterController = CreateRegisterController(gridCostItems, ProgressItem.CostItemType);

			mDetailsChangedHandler = e => BusinessObjectRequestProcessor.InvokeAfterRequest(SetDateRange);
			ProgressItemDetailFactory.GetFactory().AddBusinessObjectsChangedEventHandler(mJob, mDetailsChangedHandler);
			SetDateRange();
		}

		/// <summary>The grid's progress items of the type (accounts or cost items), in code order, each with its details.</summary>
		private RegisterController CreateRegisterController(GridControlEx grid, int progressItemType)
		{
			RegisterController controller = new RegisterController(mJob, this, new BusinessObjectFactory[] {
				ProgressItemFactory.GetFactory(), ProgressItemDetailFactory.GetFactory() }, grid, null, true, "ProgressItemType", progressItemType);
			// Progress items are made from the cost items and accounts, never typed in.
			controller.AllowNewItemRow = false;
			grid.PrimaryView.OptionsSelection.MultiSelect = true;
			grid.PrimaryView.Columns["WbsCode"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			return controller;
		}

		/// <summary>The first and last day of the periods the job's details record.</summary>
		private void SetDateRange()
		{
			if (IsDisposed)
			{
				return;
			}
			ProgressItemDetail[] details = ProgressItemDetailFactory.GetFactory().GetBusinessObjects(mJob).Cast<ProgressItemDetail>()
				.Where(d => d.PeriodStart != DataAccessManager.EmptyDateTime && d.PeriodEnd != DataAccessManager.EmptyDateTime).ToArray();
			lblActualDateRange.Text = details.Length == 0 ? "None recorded"
				: string.Format("{0:d} - {1:d}", details.Min(d => d.PeriodStart), details.Max(d => d.PeriodEnd));
		}

		/// <summary>Shows the detail of the cost item's progress item: the item focused on the cost items' page, with its details below it.</summary>
		private void ShowDetail(ProgressItem progressItem, ProgressItemDetail detail)
		{
			tabs.SelectedTabPage = tabCostItems;
			mCostItemsRegisterController.SelectBusinessObjects(new ArrayList { progressItem }, true, true);
			gridCostItems.PrimaryView.SetMasterRowExpanded(gridCostItems.PrimaryView.FocusedRowHandle, true);
			GridViewEx details = gridCostItems.GetDetailView(0);
			details.FocusedRowHandle = gridCostItems.GetRowHandleByKey(details, detail);
		}

		/// <summary>
		/// Adds a tracking detail to the cost item's progress item and shows it in the job's register, opened
		/// (or brought forward) first so that the items of cost items made since the tracking began are there.
		/// </summary>
		public static void AddDetailForCostItem(CostItem costItem)
		{
			Job job = costItem.JobAttachedTo;
			bool created;
			JobProgressRegisterDialog register = (JobProgressRegisterDialog)DialogManager.Instance.ShowFormAndCache(job, typeof(JobProgressRegisterDialog), false,
				new object[] { job, ProgressItemFactory.GetFactory() }, out created);

			ProgressItem progressItem = (ProgressItem)ProgressItemFactory.GetFactory().GetBusinessObject(job, "CostItemUID", costItem.UID);
			ProgressItemDetail detail = (ProgressItemDetail)BusinessObjectFactory.RequestWork(new Job[] { job }, ProgressItemDetailFactory.GetFactory(),
				"CreateProgressItemDetail", true, job, progressItem, ProgressItemDetail.DetailTypes.Tracking);
			register.ShowDetail(progressItem, detail);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && mJob != null)
			{
				ProgressItemDetailFactory.GetFactory().RemoveBusinessObjectsChangedEventHandler(mJob, mDetailsChangedHandler);
				ProgressItemFactory.GetFactory().HandleJobTrackingFormClosed(mJob);
			}
			base.Dispose(disposing);
		}
	}
}

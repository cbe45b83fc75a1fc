/*
 * Lets the user resolve a group of source quote cost items that all match the same destination
 * cost items: one grid shows only the given source quote cost items, the other only the given
 * destination cost items. Both lists are copied and sorted in the constructor so that the shared
 * visibility handler can filter each grid's rows by binary search. OK stays disabled until each
 * grid has an included object. If OK picks both a parent and a child cost item, an error is shown
 * and the next close is cancelled. Callers read SelectedQuoteCostItem and SelectedCostItems after
 * an OK result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using TalvoNix.UserInterface;


namespace TalvoNix.QuoteServices.GUI
{
	public class CopyQuoteCostItemsDialog : CopyQuotesForm
	{
		private JobServices.Job mSrcJob;
		private JobServices.Job mDestJob;
		private Quote mSrcQuote;
		private List<QuoteCostItem> mSrcQuoteCostItems;
		private List<CostItemServices.CostItem> mDestCostItems;
		private JobServices.IncludeController mQuoteCostItemsController;
		private JobServices.IncludeController mCostItemsController;

		public CopyQuoteCostItemsDialog(JobServices.Job dstJob, Quote srcQuote, List<QuoteCostItem> srcQuoteCostItems, List<CostItemServices.CostItem> destCostItems)
		{
			icQuoteGroupTags.AddGridControl("CopyQuoteCostItems");
			icQuotes.AddGridControl("CopyCostItems");

			icQuoteGroupTags.SetGridViewStandardOptions(false, false, false);
			icQuotes.SetGridViewStandardOptions(false, false, false);

			icQuoteGroupTags.GridControl.AllowSavedViews = false;
			icQuotes.GridControl.AllowSavedViews = false;

			this.SuspendLayout();

			// A null or empty source quote description is shown as "???" in the legend.
			lblLegend1.Text = string.Format(UIContent.CopyQuoteCostItemsDialogLabelTextLegend, string.IsNullOrEmpty(srcQuote.Description) ? "???" : srcQuote.Description);

			this.ResumeLayout(true);

			Text = UIContent.Attention;
			icQuoteGroupTags.Text = UIContent.CopyQuoteCostItemsDialogLabelTextSource;
			icQuotes.Text = UIContent.CopyQuoteCostItemsDialogLabelTextDestination;

			this.mDestJob = dstJob;
			this.mSrcJob = srcQuote.JobAttachedTo;
			this.mSrcQuote = srcQuote;

			// The copies are sorted because HandleIsObjectVisible uses BinarySearch, which needs a
			// sorted list; the caller's lists are not reordered.
			this.mSrcQuoteCostItems = new List<QuoteCostItem>(srcQuoteCostItems);
			this.mSrcQuoteCostItems.Sort();

			this.mDestCostItems = new List<CostItemServices.CostItem>(destCostItems);
			this.mDestCostItems.Sort();

			this.mQuoteCostItemsController = new JobServices.IncludeController(this, this.icQuoteGroupTags, mSrcJob, QuoteCostItemFactory.GetFactory(), false, true, false, null);
			this.mCostItemsController = new JobServices.IncludeController(this, this.icQuotes, mDestJob, CostItemServices.CostItemFactory.GetFactory(), false, true, true, null, "HiddenSort");

			icQuotes.GridControl.PrimaryView.EnableHiddenSortColumn("HiddenSort", "WbsCode", DevExpress.Data.ColumnSortOrder.Ascending, false);

			// These handlers are attached before the RefreshData calls, so any visibility check
			// made during that first load goes through HandleIsObjectVisible.
			this.mQuoteCostItemsController.IsObjectVisible += new JobServices.IncludeController.IsObjectVisibleHandler(HandleIsObjectVisible);
			this.mCostItemsController.IsObjectVisible += new JobServices.IncludeController.IsObjectVisibleHandler(HandleIsObjectVisible);

			mQuoteCostItemsController.RefreshData(false);
			mCostItemsController.RefreshData(true);

			this.mQuoteCostItemsController.SelectionChanged += new EventHandler(HandleIncludedChanged);
			this.mCostItemsController.SelectionChanged += new EventHandler(HandleIncludedChanged);

			btnOK.Click += new EventHandler(HandleOKClicked);
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);

			// Recomputes the OK state on showing, since HandleIncludedChanged ignores changes
			// while the form is hidden.
			HandleIncludedChanged(null, EventArgs.Empty);
		}

		private bool mIsModalCloseCancelled = false;
		/// <summary>
		/// Cancels exactly one close after HandleOKClicked rejected the selection, then clears the
		/// flag so a later close goes through.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			base.OnClosing(e);

			if (this.mIsModalCloseCancelled)
			{
				e.Cancel = true;
				this.mIsModalCloseCancelled = false;
			}
		}

		private void HandleOKClicked(object sender, EventArgs e)
		{
			// A selection that mixes superior and subordinate cost items is reported and marked so
			// that OnClosing keeps the dialog open.
			if (CostItemServices.CostItemFactory.GetFactory().HasBothParentAndChildCostItems(this.SelectedCostItems))
			{
				ErrorHandler.Instance.ShowError(UIContent.CopyQuoteCostItemsDialogErrorSuperiorAndSubordinate, null);

				mIsModalCloseCancelled = true;
			}
		}

		private void HandleIncludedChanged(object sender, EventArgs e)
		{
			if (Visible)
			{
				// Both sides need a choice; for example, 1 source item and 0 destination items
				// leaves OK disabled.
				btnOK.Enabled = (mQuoteCostItemsController.IncludedBusinessObjects.Count > 0 && mCostItemsController.IncludedBusinessObjects.Count > 0);
			}
		}

		public QuoteCostItem SelectedQuoteCostItem
		{
			get
			{
				List<JobServices.BusinessObject> retValue = mQuoteCostItemsController.IncludedBusinessObjects;
				// Takes the first included source item, or null when nothing is included.
				return (retValue == null || retValue.Count <= 0) ? null : retValue[0] as QuoteCostItem;
			}
		}

		public List<CostItemServices.CostItem> SelectedCostItems
		{
			get
			{
				return this.mCostItemsController.IncludedBusinessObjects.ConvertAll<CostItemServices.CostItem>(
					delegate(JobServices.BusinessObject bo)
					{
						return bo as CostItemServices.CostItem;
					});
			}
		}

		private bool HandleIsObjectVisible(JobServices.IncludeController sender, JobServices.BusinessObject bo)
		{
			// One handler serves both controllers: the sender decides which sorted list is
			// searched, and any other sender hides the object.
			if (sender == mQuoteCostItemsController)
			{
				QuoteCostItem qci = bo as QuoteCostItem;
				return qci != null && mSrcQuoteCostItems.BinarySearch(qci) >= 0;
			}
			else if (sender == mCostItemsController)
			{
				CostItemServices.CostItem ci = bo as CostItemServices.CostItem;
				return ci != null && mDestCostItems.BinarySearch(ci) >= 0;
			}
			else
			{
				return false;
			}
		}
	}
}

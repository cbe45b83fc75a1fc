/*
 * Register dialog listing pending commitment quotes under a filter held in static fields that
 * SetFilter sets, so the filter applies to every instance. Init must run before
 * ActivateSelectionMode, which resets the view's items before entering selection mode.
 */
using System;
using System.Windows.Forms;

using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices.GUI
{
	public class PendingCommitmentRegisterDialog : StandardRegisterForm
	{
		#region Class Vars
		protected Job mJob;
		protected RegisterController mRegisterController;

		private static Guid mSellerUID;
		private static bool mWithCostItems;
		private static bool mWithResources;

		#endregion

		public void Init(Job job)
		{
			mJob = job;
			gridControl.Name = "gridPendingCommitments";
			mSelectionModeCaption = UIContent.PendingCommitmentRegisterSelectionCaption;

			mRegisterController = new RegisterController(mJob, this, QuoteFactory.GetFactory(), gridControl);
			mRegisterController.View.FilterFit += view_FilterFit;
		}

		public static void SetFilter(Guid sellerUID, bool withCostItems, bool withResources)
		{
			mSellerUID = sellerUID;
			mWithCostItems = withCostItems;
			mWithResources = withResources;
		}

		/// <summary>
		/// Only narrows the result: rows already excluded stay excluded. Detail, plug and empty
		/// quotes are dropped, as are quotes of another seller when one is set and quotes with both
		/// kinds of item. For example, after SetFilter(Guid.Empty, true, false) a quote with only
		/// resource items is hidden.
		/// </summary>
		public void view_FilterFit(object sender, FilterFitEventArgs e)
		{
			if (!e.IsFilterFit)
			{
				return;
			}

			Quote quote = (Quote)e.BusinessObject;

			bool isFilterFit = true;

			if (quote.IsDetail || quote.IsPlug || quote.IsEmpty)
			{
				isFilterFit = false;
			}
			else if (mSellerUID != Guid.Empty && quote.ContactUID != mSellerUID)
			{
				isFilterFit = false;
			}
			else if (quote.QuoteCostItems.Count > 0 && quote.QuoteResourceItems.Count > 0)
			{
				isFilterFit = false;
			}
			else if (!mWithCostItems && quote.QuoteCostItems.Count > 0)
			{
				isFilterFit = false;
			}
			else if (!mWithResources && quote.QuoteResourceItems.Count > 0)
			{
				isFilterFit = false;
			}

			e.IsFilterFit = isFilterFit;
		}

		public override void ActivateSelectionMode(bool allowMultiSelect, Filter filter)
		{
			((IBusinessObjectDataSource)mRegisterController.View).ResetItems();

			base.ActivateSelectionMode(allowMultiSelect, filter);
		}
	}
}

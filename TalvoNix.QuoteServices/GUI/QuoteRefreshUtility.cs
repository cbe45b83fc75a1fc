/*
 * Runs a quote refresh from start to finish. It shows QuoteRefreshDialog, and on OK saves the
 * dialog's preferences, reads the chosen options and submits a RefreshBusinessObjects work request
 * for the job through the given factory under a wait cursor. When the parent is a
 * QuoteRecordDialog, current values are captured first and an undo request is built. After the
 * refresh request runs, that undo is linked to the request's UID and pushed onto the dialog's undo
 * stack. Quote items returned by the refresh are grouped by quote and handed to
 * QuoteFactoryActionConsumer, one group per quote.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using TalvoNix.JobServices;
using TalvoNix.NetworkServices.Common;
using TalvoNix.UserInterface;


namespace TalvoNix.QuoteServices.GUI
{

#region Class QuoteRefreshUtility ***********************************************

	public class QuoteRefreshUtility
	{
		
	#region Class Methods -------------------------------------------------------
		
		public static void Refresh(Job job,
			IRefreshableFactory factory, 
			ArrayList objects, 
			Form parentForm,
			bool includeSellerInfo,
			bool includeSellerCurrencies,
			bool includeMissingItems,
			bool refreshAll)
		{
			using (QuoteRefreshDialog dlg = new QuoteRefreshDialog(includeSellerInfo, includeSellerCurrencies, includeMissingItems, refreshAll))
			{
				if (dlg.ShowDialog(parentForm) == DialogResult.OK)
				{
					dlg.SaveUserPreferences();
					bool quantities = dlg.IsRefreshQuantities;
					bool unitPrices = dlg.IsRefreshUnitPrices;
					bool adjustments = dlg.IsRefreshAdjustments;
					bool sellerRep = dlg.IsRefreshSellerRepresentations;
					bool sellerCurrencies = dlg.IsRefreshSellerCurrencies;
					bool items = dlg.IsRefreshItems;
					bool onlyUtilized = dlg.IsRefreshUtilizedItems;
					
					// Conversion is checked only when seller currencies are refreshed and the
					// factory is a QuoteFactory; the && short-circuits, so the cast never runs on
					// another factory type. The same flag is passed to both the undo request and
					// the refresh request.
					bool currencyDependentValuesConversionRequired = 
							sellerCurrencies &&
							factory is QuoteFactory &&
							((QuoteFactory)factory).IsCurrencyDependentValuesConversionRequiredOnRefresh(objects);

					using (WaitCursor wait = new WaitCursor())
					{
						IRequest undo = null;
						if (parentForm is QuoteRecordDialog)
						{
							// The undo data is taken before the refresh request is built and run,
							// so it holds the values as they were before the refresh.
							ArrayList undoData = factory.GetCurrentValuesBeforeRefresh(job, objects);
							undo = BusinessObjectFactory.GetWorkRequest(new Job[] { job }, QuoteFactory.GetFactory(), "UndoRefreshQuotes", false, true, false, false, "Undo refresh quotes", null, new object[] { job, undoData, currencyDependentValuesConversionRequired });
						}

						IRequest request = BusinessObjectFactory.GetWorkRequest(new Job[] { job }, factory, "RefreshBusinessObjects", false, true, false, false, "Refresh quotes", null, new object[] { job, objects, quantities, sellerRep, sellerCurrencies, items, onlyUtilized, unitPrices, adjustments, currencyDependentValuesConversionRequired });

						if (unitPrices || adjustments)
						{
							// A refresh of unit prices or adjustments also lists the library job's
							// UID, alongside this job, as a required job.
							request.JobsRequired = new Guid[] { job.UID, JobFactory.GetFactory().GetJob("HDLibrary").UID };
						}

						ArrayList newItems = (ArrayList)BusinessObjectFactory.RequestWorkCommon(request);

						// The undo is linked to the refresh request's UID and pushed only after
						// RequestWorkCommon has returned.
						if (undo != null)
						{
							((IBusinessObjectRequestData)undo.Data).UndoOfRequestUID = request.UID;
							((QuoteRecordDialog)parentForm).mRecordDialogController.UndoController.Push(undo);
						}

						// handle any quote items that we have
						if (newItems != null)
						{
							// OfType skips any returned object that is not a QuoteItem.
							foreach (IGrouping<Quote, QuoteItem> grouping in newItems.OfType<QuoteItem>().GroupBy(quoteItem => quoteItem.Quote))
							{
								QuoteFactoryActionConsumer.HandleQuoteItemsCreated(grouping.ToList());
							}
						}
					}
				}
			}
		}
		
	#endregion
	}
	
#endregion
}

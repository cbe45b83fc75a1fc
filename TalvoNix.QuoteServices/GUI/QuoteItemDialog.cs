/*
 * Abstract base for quote item record dialogs. It binds the form's controls to item properties
 * through the RecordDialogController. It hides the price totals when any loaded item is Free. It
 * subscribes to the factory's update event for the current job, so that Free or Ignore changes
 * refresh that visibility. Init(controller) may be called many times: binding and subscription
 * happen on the first call or when the job changes, and the controller's FormAboutToClose event
 * removes both subscriptions.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices.GUI
{
	public abstract class QuoteItemDialog : QuoteResourceForm, IRecordDialog
	{
		#region Private Instance Variables

		/// <summary>
		/// Supplies the add and remove calls for the update subscription; it must be set before
		/// Init(controller) is called.
		/// </summary>
		private BusinessObjectFactory mFactory;
		/// <summary>
		/// Job whose updates are currently subscribed; it is compared on each Init to detect a job
		/// change.
		/// </summary>
		private Job mJob;
		protected RecordDialogController mRecordDialogController;
		private EventHandler mFormAboutToCloseHandler;
		private BusinessObjectFactory.BusinessObjectsUpdatedEventHandler mQuoteItemsUpdatedHandler;

		#endregion  // Private Instance Variables

		#region Constructors

		/// <summary>
		/// The parameterless Init only sets the navigation button texts, so it can run before the
		/// factory is stored.
		/// </summary>
		protected QuoteItemDialog(BusinessObjectFactory factory)
		{
			Init();

			mFactory = factory;
		}

		#endregion  // Constructors

		#region IRecordDialog Interface

		/// <summary>
		/// Example: the first call with job A subscribes to A and binds. A second call with A only
		/// refreshes price visibility. A call with job B moves the subscription from A to B and
		/// binds again.
		/// </summary>
		public void Init(RecordDialogController controller)
		{
			bool isFirstTimeInit = mRecordDialogController == null;
			bool jobUpdated = mJob != controller.Job;
			Job previousJob = mJob;

			mJob = controller.Job;
			mRecordDialogController = controller;

			if (isFirstTimeInit || jobUpdated)
			{
				if (isFirstTimeInit)
				{
					// The close subscription is made once; the cached handler instances let
					// HandleFormAboutToClose remove exactly the same delegates.
					mRecordDialogController.FormAboutToClose += FormAboutToCloseHandler;
				}
				else
				{
					// A job change moves the update subscription from the previous job.
					mFactory.RemoveBusinessObjectsUpdatedEventHandler(previousJob, QuoteItemsUpdatedHandler);
				}
				mFactory.AddBusinessObjectsUpdatedEventHandler(mJob, QuoteItemsUpdatedHandler);
				// Controls are bound again after a job change as well as on the first call.
				BindControls();
			}

			// Price visibility is recomputed on every call, because the loaded records may have
			// changed.
			SetVisibilityForPrices();
		}

		public void Init()
		{
			btnPrevious.Text = RecordDialogController.mPrevText;
			btnNext.Text = RecordDialogController.mNextText;
		}

		#endregion  // IRecordDialog Interface

		#region Helper Methods

		private void BindControls()
		{
			// Summary

			mRecordDialogController.BindControlToProperty(txtDescription, "Description");
			mRecordDialogController.BindControlToProperty(txtCode, "Code");
			mRecordDialogController.BindControlToProperty(lkupQuoteGroup, "QuoteGroupUID");
			mRecordDialogController.BindControlToProperty(lkupUOM, "UnitOfMeasureUID");
			mRecordDialogController.BindControlToProperty(txtLineNumber, "ItemOrder");

			// Breakout

			mRecordDialogController.BindControlToProperty(txtQuantity, "QuoteQuantity");
			mRecordDialogController.BindControlToProperty(chkNoSplit, "NoSplit");
			mRecordDialogController.BindControlToProperty(chkFree, "Free");
			mRecordDialogController.BindControlToProperty(txtPlugPrice, "PlugPrice");
			mRecordDialogController.BindControlToProperty(txtDBEAllowance, "DBEAllowance");
			mRecordDialogController.BindControlToProperty(txtDefaultTaxRate, "DefaultTaxRate");
			mRecordDialogController.BindControlToProperty(txtDaysDuration, "DaysDuration");

			// Adjustments
			mRecordDialogController.BindControlToProperty(txtCondAdjAmount, "CondAdjustAmount");
			mRecordDialogController.BindControlToProperty(txtCondAdjPercent, "CondAdjustPercent");

			// Totals

			mRecordDialogController.BindControlToProperty(txtUnitPrice, "UnitPrice");
			mRecordDialogController.BindControlToProperty(txtExtendedPrice, "ExtendedPrice");
			mRecordDialogController.BindControlToProperty(txtTaxRate, "TaxRate");
			mRecordDialogController.BindControlToProperty(txtTotalPrice, "TotalPrice");

			// Notes

			mRecordDialogController.BindControlToProperty(txtItemNote, "Note");
			mRecordDialogController.BindControlToProperty(txtSellerCondition, "SellerCondition");

			// User Tags

			mRecordDialogController.BindControlToProperty(lkupTag1, "UserTag1UID", lblTag1);
			mRecordDialogController.BindControlToProperty(lkupTag2, "UserTag2UID", lblTag2);
			mRecordDialogController.BindControlToProperty(lkupTag3, "UserTag3UID", lblTag3);
		}

		/// <summary>
		/// False as soon as any loaded item is Free. A null or empty record list gives true.
		/// </summary>
		private bool ToShowPrices
		{
			get
			{
				ArrayList quoteItems = mRecordDialogController.GetBusinessObjects();
				if (quoteItems != null)
				{
					foreach (QuoteItem quoteItem in quoteItems)
					{
						if (quoteItem.Free)
						{
							return false;
						}
					}
				}
				return true;
			}
		}

		private void SetVisibilityForPrices()
		{
			// A disposed form is skipped. Off the GUI thread the method queues itself with
			// BeginInvoke and runs again on the GUI thread.
			if (!IsDisposed)
			{
				if (GuiThreadInvoker.InvokeRequired)
				{
					GuiThreadInvoker.BeginInvoke(new MethodInvoker(SetVisibilityForPrices));
				}
				else
				{
					bool visible = ToShowPrices;
					txtUnitPrice.Visible = visible;
					txtExtendedPrice.Visible = visible;
					txtTaxRate.Visible = visible;
					txtTotalPrice.Visible = visible;
				}
			}
		}

		#endregion

		#region Helper Properties and Event Handlers

		/// <summary>
		/// The delegate is created once and cached, so the add and remove calls use the same
		/// instance.
		/// </summary>
		private EventHandler FormAboutToCloseHandler
		{
			get
			{
				if (mFormAboutToCloseHandler == null)
				{
					mFormAboutToCloseHandler = HandleFormAboutToClose;
				}
				return mFormAboutToCloseHandler;
			}
		}

		/// <summary>
		/// Cached like FormAboutToCloseHandler, so removing it on a job change or on close matches
		/// the delegate that was added.
		/// </summary>
		private BusinessObjectFactory.BusinessObjectsUpdatedEventHandler QuoteItemsUpdatedHandler
		{
			get
			{
				if (mQuoteItemsUpdatedHandler == null)
				{
					mQuoteItemsUpdatedHandler = HandleQuoteItemsUpdated;
				}
				return mQuoteItemsUpdatedHandler;
			}
		}

		/// <summary>
		/// Only Ignore or Free changes on items loaded in this dialog trigger an update. The loop
		/// stops at the first match.
		/// </summary>
		private void HandleQuoteItemsUpdated(BusinessObjectsUpdatedEventArgs e)
		{
			ArrayList quoteItems = mRecordDialogController.GetBusinessObjects();
			bool visibilityToBeUpdated = false;

			foreach (BusinessObjectUpdatedEventArgs boe in e.UpdatedArgsList)
			{
				QuoteItem quoteItem = boe.UpdatedObject as QuoteItem;

				if (quoteItem != null && quoteItems.Contains(quoteItem))
				{
					if (boe.Contains("Ignore") || boe.Contains("Free"))
					{
						visibilityToBeUpdated = true;
						break;
					}
				}
			}
			if (visibilityToBeUpdated)
			{
				SetVisibilityForPrices();
			}
		}

		private void HandleFormAboutToClose(object sender, EventArgs e)
		{
			// Unsubscribes from the current job only. The previous job's subscription was already
			// moved in Init.
			mFactory.RemoveBusinessObjectsUpdatedEventHandler(mJob, QuoteItemsUpdatedHandler);
			mRecordDialogController.FormAboutToClose -= FormAboutToCloseHandler;

			// Clearing the caches makes any later subscription use new delegate instances.
			mFormAboutToCloseHandler = null;
			mQuoteItemsUpdatedHandler = null;
		}

		#endregion
	}
}

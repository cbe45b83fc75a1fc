/*
 * Shows the RFQ register for one job and creates new RFQs when its register controller requests
 * one. Init must be called after construction. It wires a RegisterController to the grid, enables
 * multi-select, sorts by Description when no column is sorted, sets the caption and subscribes to
 * new-object requests. A lazily created RFQCreator shows RFQCreationDialog. Depending on the
 * chosen mode, it inserts a blank RFQ, requests CreateRFQ from the selected quote group tags, or
 * opens a contact pick register whose selection drives CreateRFQsUsingDefaultSellerData.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices.GUI
{

#region Class RFQDialog *********************************************************

	public class RFQDialog : RFQForm, IRegisterDialog, IRegisterForm
	{
	#region Class Member Variables ----------------------------------------------
		
		private Job mJob;
		private Job[] mJobArray;
		private RegisterController mRegisterController;
		private RFQCreator mRFQCreator;
		
	#endregion

	#region Construction --------------------------------------------------------
		
		public RFQDialog()
		{
		}
		
	#endregion

	#region Class Methods -------------------------------------------------------
		
		public void Init(Job job, BusinessObjectFactory factory)
		{
			mJob = job;
			mJobArray = new Job[] {mJob};
			
			mRegisterController = new RegisterController(mJob, this, RFQFactory.GetFactory(), this.gridRFQs);
			this.gridRFQs.PrimaryView.OptionsSelection.MultiSelect = true;
			// The default sort is applied only when no column is sorted yet, so an existing sort
			// is kept.
			if (this.gridRFQs.PrimaryView.SortedColumns.Count == 0)
			{
				this.gridRFQs.PrimaryView.Columns["Description"].SortIndex = 0;
				this.gridRFQs.PrimaryView.Columns["Description"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			}
			SetFormCaption();
			
			mRegisterController.NewBusinessObjectRequest += new RegisterController.NewBusinessObjectRequestEventHandler(HandleNewBusinessObjectRequest);
		}
		
		#region New Business Object Request Handler and Creator --------------------------------
		private BusinessObject HandleNewBusinessObjectRequest(RegisterController controller, BusinessObjectFactory factory, ArrayList defaultParents)
		{
			// The creator is built once and reused, so its stored cost item identifier and
			// default-seller option carry over between requests.
			if (mRFQCreator == null) mRFQCreator = new RFQCreator(mJob, mJobArray, this);
			return mRFQCreator.HandleNewBusinessObjectRequest(defaultParents);
		}
		public class RFQCreator : DisposableBaseController
		{
			#region Class Member Variables -------------------------------------------------
			private Job mJob;
			private Job[] mJobArray;
			[NonDisposable(SetToNull = true)]
			private Form mParentForm;
			private RFQFactory mRFQFactory;
			/// <summary>
			/// Both fields are set from the creation dialog and read later by
			/// HandleSelectionFinished, which runs after that dialog has closed.
			/// </summary>
			private bool mDefaultSellerEachQuoteGroup;
			private string mCostItemIdentifier;

			#endregion

			#region Construction -----------------------------------------------------------
			public RFQCreator(Job job, Job[] jobArray, Form parentForm)
			{
				mJob = job;
				mJobArray = jobArray;
				mParentForm = parentForm;
				mRFQFactory = RFQFactory.GetFactory();
			}
			#endregion

			#region Class Methods ----------------------------------------------------------
			public BusinessObject HandleNewBusinessObjectRequest(ArrayList defaultParents)
			{
				BusinessObject newBusinessObject = null;
				using (RFQCreationDialog dlg = new RFQCreationDialog(mJob))
				{
					if (dlg.ShowDialog(mParentForm) == DialogResult.OK)
					{
						// The caption text chosen in the dialog is mapped to a field name before
						// it is used.
						mCostItemIdentifier = RFQFactory.GetCostItemIdentifierFieldFromCaption(dlg.CostItemIdentifier);
						mDefaultSellerEachQuoteGroup = dlg.DefaultSellerEachQuoteGroup;
						dlg.SaveUserPreferences();
						if (dlg.CreateFromScratch)
						{
							System.Collections.Generic.List<BusinessObject> insertedBusinessObjects = mRFQFactory.InsertNewObjects(mJob, defaultParents, "CostItemIdentifier", mCostItemIdentifier, false);
							// Only the first inserted object is returned; if nothing was inserted,
							// the method returns null.
							if (insertedBusinessObjects != null && insertedBusinessObjects.Count > 0) newBusinessObject = insertedBusinessObjects[0];
						}
						else if (dlg.CreateFromQuoteGroupTag && dlg.SelectedQuoteGroupTagUids.Length > 0)
						{
							// Tag-based creation needs at least one selected tag; with none,
							// nothing is created and null is returned.
							newBusinessObject = (BusinessObject)BusinessObjectFactory.RequestWork(mJobArray, mRFQFactory, "CreateRFQ", true, mJob, dlg.SelectedQuoteGroupTagUids, dlg.IncludeNonZeroResourceUtilizationOnly, mCostItemIdentifier);
						}
						else if (dlg.CreateFromDefaultSellerData) 
						{
							// This path returns null right away. Sellers are picked later from the
							// library job's contact register, and the RFQs are created when that
							// selection finishes.
							Job job = JobFactory.LibraryJob;
							ShowPickRegister(job, ContactFactory.GetFactory());
						}
					}

				}

				// The main window is refreshed on every path, including cancel.
				DialogManager.Instance.RefreshMainMdiWindow();

				return newBusinessObject;
			}
			private delegate void ShowPickRegisterDelegate(Job job, BusinessObjectFactory factory);

			private void ShowPickRegister(Job job, BusinessObjectFactory factory)
			{
				// BeginInvoke queues the pick register on the GUI thread, so it opens only after
				// this method has returned and the creation dialog has been disposed.
				GuiThreadInvoker.BeginInvoke(new ShowPickRegisterDelegate(ShowPickRegisterWork), job, factory);
			}
			private void ShowPickRegisterWork(Job job, BusinessObjectFactory factory)
			{
				// The parent form may have closed before the queued call runs; in that case
				// nothing is shown.
				if (!mParentForm.IsDisposed)
				{
					SelectionRegister register = DialogManager.Instance.ShowSelectionRegisterDialog(job, factory, true, mParentForm);
					HandleSelectionFinished(register, register.SelectedRows, register.Cancelled);
				}
			}
			private void HandleSelectionFinished(SelectionRegister register, IEditableObject[] selectedRows, bool cancelled)
			{
				if (!cancelled && selectedRows != null)
				{
					ArrayList selectedSellers = new ArrayList(selectedRows.Length);
					foreach (IEditableObject row in selectedRows)
					{
						// Only Contact rows are kept; other selected rows are ignored.
						if (row is Contact) selectedSellers.Add(row);
					}

					if (selectedSellers.Count > 0)
					{
						ArrayList newRFQs = null;
						newRFQs = (ArrayList)BusinessObjectFactory.RequestWork(mJobArray, mRFQFactory, "CreateRFQsUsingDefaultSellerData", true, mJob, selectedSellers, mDefaultSellerEachQuoteGroup, mCostItemIdentifier);
						if (newRFQs != null)
						{
							// With zero RFQs a message is shown, with one its record dialog opens,
							// and with more the count is reported.
							if (newRFQs.Count == 0)
							{
								Utility.MessageBoxShow(mParentForm, UIContent.RFQDialogMessageNoRFQsCreated);
							}
							else if (newRFQs.Count == 1)
							{
								DialogManager.Instance.ShowRecordDialog(mJob, newRFQs, true, false);
							}
							else
							{
								Utility.MessageBoxShow(mParentForm, string.Format(UIContent.RFQDialogMessageRFQsCreated, newRFQs.Count));
							}
						}
					}
				}
			}
			#endregion
		}
		#endregion

		#region Utility Methods ----------------------------------------------
		
		private void SetFormCaption()
		{
			this.Text = string.Format("{0} - Request for Quote (RFQ) Register", mJob.ReadableCode);
		}
		
		#endregion
	#endregion
	}
	
#endregion
}

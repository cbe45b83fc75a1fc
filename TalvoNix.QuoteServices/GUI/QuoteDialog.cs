/*
 * Hosts the quote register grid for one job and answers its requests for new rows through the
 * nested QuoteCreator, which runs QuoteCreationDialog. Init must be called after construction; it
 * builds the RegisterController, sets the grid's insert rules, hidden filter and default sort, and
 * hooks NewBusinessObjectRequest. Scratch and tag modes create a quote at once. RFQ and default
 * seller modes post a selection register to the GUI thread and create quotes when the selection
 * finishes, using options kept in QuoteCreator fields between the two steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using TalvoNix.CostItemServices;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices.GUI
{
	public class QuoteDialog : QuoteForm, IRegisterDialog, IRegisterForm
	{
		#region Fields
		
		private Job mJob;
		private Job[] mJobArray;
		/// <summary>
		/// Connects the job, this form, the quote factory and the grid; Init creates it, and Init
		/// also subscribes to its NewBusinessObjectRequest.
		/// </summary>
		private TalvoNix.JobServices.RegisterController mRegisterController;
        /// <summary>
        /// Created on the first new-row request and reused for later ones.
        /// </summary>
        private QuoteCreator mQuoteCreator;
		#endregion Fields

        #region Constructors

        public QuoteDialog()
		{
		}

		#endregion Constructors

		#region Public Methods

		/// <summary>
		/// The factory argument is not used; the controller always gets QuoteFactory.GetFactory().
		/// </summary>
		public void Init(Job job, BusinessObjectFactory factory)
		{
			mJob = job;
			mJobArray = new Job[] { mJob };
            mRegisterController = new JobServices.RegisterController(mJob, this, QuoteFactory.GetFactory(), gridQuotes);

            gridQuotes.PrimaryView.OptionsSelection.MultiSelect = true;

			// don't allow these columns to be edited when creating a new row -
			// we set all these values during the UID query
			gridQuotes.WriteWhenInsertColumns = new string[] { "ContactUID" };

			int j = 0;
			// Sized one less than the column count; slots not filled stay null. On insert, every
			// column except Description, ContactUID and the three tag columns becomes read-only
			// unless it is already read-only.
			string[] readOnlyFields = new string[gridQuotes.PrimaryView.Columns.Count - 1];
			foreach (GridColumn column in gridQuotes.PrimaryView.Columns)
			{
				if (column.FieldName != "Description" &&
					column.FieldName != "ContactUID" &&
					column.FieldName != "Tag1UID" &&
					column.FieldName != "Tag2UID" &&
					column.FieldName != "Tag3UID" &&
					!column.ReadOnly)
				{
					readOnlyFields[j++] = column.FieldName;
				}
			}
			gridQuotes.ReadOnlyWhenInsertColumns = readOnlyFields;

			// Set the HiddenFilter
			Filter hiddenFilter = new Filter();
			hiddenFilter.AddCondition("CanBeDeleted", Condition.OperatorType.Equal, Condition.BooleanType.And, true);
            gridQuotes.PrimaryView.HiddenFilter = hiddenFilter;

			// Set an initial sort order
			if (gridQuotes.PrimaryView.SortedColumns.Count == 0)
			{
				gridQuotes.PrimaryView.Columns["Description"].SortIndex = 0;
				gridQuotes.PrimaryView.Columns["Description"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			}

            // New rows in the grid are created by the handler below instead of by a plain insert.
            mRegisterController.NewBusinessObjectRequest += HandleNewBusinessObjectRequest;

            Text = string.Format("{0} - Quote Register", mJob.ReadableCode);
		}

        private BusinessObject HandleNewBusinessObjectRequest(RegisterController controller, BusinessObjectFactory factory, ArrayList defaultParents)
        {
            // Reusing one creator means its option fields persist between requests.
            if (mQuoteCreator == null)
            {
                mQuoteCreator = new QuoteCreator(mJob, mJobArray, this);
            }
            return mQuoteCreator.HandleNewBusinessObjectRequest(defaultParents);
        }

        private void HandleCopyQuotes(object sender, EventArgs e)
        {
            // Shows the copy dialog modally over this form and disposes it when closed.
            using (CopyQuotesDialog dialog = new CopyQuotesDialog(mJob))
            {
                dialog.ShowDialog(this);
            }
        }

		#endregion Public Methods

        #region Public Static Methods

        /// <summary>
        /// Requires at least one cost item, because the job is taken from the first element. The
        /// quote is produced by the CreateQuoteForCostItems work request, and its record dialog
        /// opens only when a quote comes back.
        /// </summary>
        public static void AddQuoteForCostItem(CostItem[] costItems)
        {
            Job job = costItems[0].JobAttachedTo;
            Quote quote = (Quote)BusinessObjectFactory.RequestWork(new Job[] { job }, QuoteFactory.GetFactory(), "CreateQuoteForCostItems", true, new object[] { job, new ArrayList(costItems) });

            if (quote != null)
            {
                DialogManager.Instance.ShowRecordDialog(job, new ArrayList(new Quote[] { quote }), true, false);
            }
        }

        #endregion Public Static Methods

		#region QuoteCreator

        public class QuoteCreator : DisposableBaseController
        {
            [NonDisposable(SetToNull = true)]
            private Form mParentForm;
            private Job mJob;
            private Job[] mJobArray;
            private QuoteFactory mQuoteFactory;
            /// <summary>
            /// Copied from the dialog on OK, because the selection register finishes after the
            /// dialog has been disposed.
            /// </summary>
            private bool mNonZeroUtilizationOnly;
            private bool mDefaultSellerEachQuoteGroup;

            public QuoteCreator(Job job, Job[] jobArray, Form parentForm)
            {
                mJob = job;
                mJobArray = jobArray;
                mParentForm = parentForm;
                mQuoteFactory = QuoteFactory.GetFactory();
            }

            /// <summary>
            /// Returns the created quote only in scratch and tag modes. RFQ and default seller
            /// modes return null at once, and their quotes are created later in
            /// HandleSelectionFinished.
            /// </summary>
            public BusinessObject HandleNewBusinessObjectRequest(ArrayList defaultParents)
            {
                BusinessObject businessObject = null;

                using (QuoteCreationDialog creationDialog = new QuoteCreationDialog(mJob, true))
                {
                    if (creationDialog.ShowDialog(mParentForm) == DialogResult.OK)
                    {
                        // Preferences are saved only when the user confirms with OK.
                        creationDialog.SaveUserPreferences();
                        mNonZeroUtilizationOnly = creationDialog.IncludeNonZeroResourceUtilizationOnly;
			            mDefaultSellerEachQuoteGroup = creationDialog.DefaultSellerEachQuoteGroup;

                        if (creationDialog.CreateFromRFQ)
                        {
                            ShowPickRegister(mJob, RFQSellerFactory.GetFactory());
                        }
						else if (creationDialog.CreateFromQuoteGroupTag && creationDialog.SelectedQuoteGroupTagUids.Length > 0)
						{
							businessObject = (BusinessObject)BusinessObjectFactory.RequestWork(mJobArray, mQuoteFactory, "CreateQuote", true, new object[] { mJob, creationDialog.SelectedQuoteGroupTagUids, mNonZeroUtilizationOnly });
                        }
						else if (creationDialog.CreateFromDefaultSellerData)
						{
							// Default seller mode picks contacts from the library job rather than
							// from the current job.
							ShowPickRegister(JobFactory.LibraryJob, ContactFactory.GetFactory());
						}
                        else if (creationDialog.CreateFromScratch)
                        {
                            // Scratch mode inserts through the factory with the grid's default
                            // parents and takes the first new object.
                            List<BusinessObject> objects = mQuoteFactory.InsertNewObjects(mJob, defaultParents, null, null, false);
                            if (objects != null && objects.Count > 0)
                            {
                                businessObject = objects[0];
                            }
                        }     
                    }
                }

                // The main window is refreshed whether or not anything was created.
                DialogManager.Instance.RefreshMainMdiWindow();
                return businessObject;
            }

            private delegate void ShowPickRegisterDelegate(Job job, BusinessObjectFactory factory);

            private void ShowPickRegister(Job job, BusinessObjectFactory factory)
            {
                // Posts the register to the GUI thread instead of showing it inline, so it opens
                // after the current new-row request has returned.
                GuiThreadInvoker.BeginInvoke(new ShowPickRegisterDelegate(ShowPickRegisterWork), new object[] { job, factory });
            }

            private void ShowPickRegisterWork(Job job, BusinessObjectFactory factory)
            {
                // The parent may have closed before the posted call runs; in that case no register
                // is shown.
                if (!mParentForm.IsDisposed)
                {
                    SelectionRegister dialog = DialogManager.Instance.ShowSelectionRegisterDialog(job, factory, true, mParentForm);
                    HandleSelectionFinished(dialog, dialog.SelectedRows, dialog.Cancelled);
                }
            }

            /// <summary>
            /// Keeps only RFQSeller and Contact rows; the type of the first kept row decides which
            /// work request runs. Zero quotes shows a message, and a single quote from contacts
            /// opens its record. Every other count, including one quote from RFQ sellers, shows the
            /// count message.
            /// </summary>
            private void HandleSelectionFinished(SelectionRegister register, IEditableObject[] selectedRows, bool cancelled)
            {
                if (!cancelled && selectedRows != null)
                {
                    ArrayList sellers = new ArrayList(selectedRows.Length);

                    foreach (IEditableObject o in selectedRows)
                    {
                        if (o is RFQSeller || o is Contact)
                        {
                            sellers.Add(o);
                        }
                    }
                    
                    if (sellers.Count > 0)
                    {
                        System.Collections.ArrayList quotes = null;
                        if (sellers[0] is RFQSeller)
                        {
                            quotes = (ArrayList)BusinessObjectFactory.RequestWork(mJobArray, mQuoteFactory, "CreateQuotes", true, new object[] { mJob, sellers, mNonZeroUtilizationOnly });
                        }
                        else if (sellers[0] is Contact)
                        {
							quotes = (ArrayList)BusinessObjectFactory.RequestWork(mJobArray, mQuoteFactory, "CreateQuotesUsingDefaultSellerData", true, new object[] { mJob, sellers, mDefaultSellerEachQuoteGroup });
                        }

                        if (quotes != null)
						{
							if (quotes.Count == 0)
							{
                                Utility.MessageBoxShow(mParentForm, UIContent.QuoteDialogMessageNoQuotesCreated);
							}
                            else if (quotes.Count == 1 && sellers[0] is Contact)
                            {
                                DialogManager.Instance.ShowRecordDialog(mJob, quotes, true, false);
                            }
							else
							{
								Utility.MessageBoxShow(mParentForm, string.Format(UIContent.QuoteDialogMessageQuotesCreated, quotes.Count));
							}
                        }
                    }
                }

                // Cleared after every selection; the next OK in the creation dialog sets it again.
                mNonZeroUtilizationOnly = false;
            }
        }
		#endregion
	}
}

/*
 * Drives a record dialog for one RFQ or several. Init(controller) takes the RFQ list, the job and
 * the job array from a RecordDialogController, binds the header controls to RFQ properties and
 * sets up four item grids: resources, cost items, sellers and attachments. Each grid has its own
 * RegisterController filtered on RFQUID. With exactly one RFQ the grids are enabled and filtered
 * to it; with several they are disabled and unfiltered. Publishing and quote creation run from
 * menu actions against that one RFQ, and a published status locks the grids and shows the publish
 * date. Subscriptions are added in Init and removed on form close, when Init runs again, and in
 * HDDispose.
 */
using System;
using System.Collections;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.SecurityServices;
using TalvoNix.UnitConversionServices;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices;

namespace TalvoNix.QuoteServices.GUI
{
    /// <summary>
    /// Provides the UI for the RFQ record.
    /// </summary>
    [ToolboxItem(false)]
    public class RFQRecordDialog : UserInterface.RFQRecordForm, IRecordDialog, INavigableRecord
    {
        // instance variables

        private Job mJob;
        /// <summary>
        /// Jobs passed to every work request and undo entry that publishing and quote creation
        /// raise.
        /// </summary>
        private Job[] mJobArray;

        /// <summary>
        /// RFQs currently edited by the controller; the item grids' register controllers receive
        /// this list as their record objects.
        /// </summary>
        private ArrayList mRFQList;
        /// <summary>
        /// First RFQ of mRFQList; the single-record actions, filters and published checks all read
        /// this one.
        /// </summary>
        private RFQ mRFQ;

        /// <summary>
        /// Replaced on each Init call; the previous controller's events are unsubscribed first.
        /// </summary>
        private JobServices.RecordDialogController mRecordDialogController;

        // this form's component RegisterControllers
        private JobServices.RegisterController mResourceRegisterController;
        /// <summary>
        /// Created once by InitItemGrids and kept across later Init calls; only their filters,
        /// enabled state and record objects change.
        /// </summary>
        private JobServices.RegisterController mCostItemRegisterController;
        private JobServices.RegisterController mSellerRegisterController;
        private JobServices.RegisterController mAttachmentRegisterController;

        // delegates
        private EventHandler mFormAboutToCloseHandler;
        /// <summary>
        /// Each handler is created once in the constructor and kept in a field, so that a later -=
        /// removes the same delegate instance that += added.
        /// </summary>
        private JobServices.RecordDialogController.ControlToFocusRequestedEventHandler mControlToFocusHandler;
        private DragEventHandler mDragOverHandler;
        private BusinessObjectFactory.BusinessObjectsUpdatedEventHandler mRFQUpdatedHandler;
        private EventHandler mBusinessObjectsSetHandler;
        private JobServices.RecordDialogController.NewBusinessObjectRequestEventHandler mNewBusinessObjectRequestHandler;

        private DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler mCustomRowCellEditEventHandler;

        /// <summary>
        /// Created on the first new-record request and reused after that.
        /// </summary>
        private RFQDialog.RFQCreator mRFQCreator;

        /// <summary>
        /// Constructor.
        /// </summary>
        public RFQRecordDialog()
        {
            // Sets the Enter/Esc buttons and the localized navigation texts; the
            // controller-dependent setup waits for Init(controller).
            Init();

            mFormAboutToCloseHandler = new EventHandler(HandleFormAboutToClose);
            mControlToFocusHandler = new JobServices.RecordDialogController.ControlToFocusRequestedEventHandler(HandleGetControlToFocus);

            mDragOverHandler = new DragEventHandler(HandleItemDragOver);
            mRFQUpdatedHandler = new BusinessObjectFactory.BusinessObjectsUpdatedEventHandler(HandleRFQUpdated);
            mBusinessObjectsSetHandler = new EventHandler(HandleBusinessObjectsSet);
            mNewBusinessObjectRequestHandler = new JobServices.RecordDialogController.NewBusinessObjectRequestEventHandler(HandleNewBusinessObjectRequest);
            mCustomRowCellEditEventHandler = new CustomRowCellEditEventHandler(HandleCustomRowCellEdit);
        }

        /// <summary>
        /// Initializes this form with the record controller.
        /// </summary>
        public void Init(JobServices.RecordDialogController controller)
        {
            // The grids, drag handlers and bindings are built only on the first call; later calls,
            // such as those from HandleBusinessObjectsSet, only reload data and state.
            bool isFirstInit = mRecordDialogController == null;

            // remove previous subscriptions if any
            if (!isFirstInit)
            {
                // Removes the factory and BusinessObjectsSet subscriptions from the old
                // controller, so that adding them again at the end of this method does not
                // register them twice.
                this.HandleFormAboutToClose(this.mRecordDialogController, EventArgs.Empty);

                // Repeats removals already done by HandleFormAboutToClose; in C# removing a
                // delegate that is not subscribed has no effect.
                this.mRecordDialogController.FormAboutToClose -= mFormAboutToCloseHandler;
                this.mRecordDialogController.ControlToFocusRequested -= mControlToFocusHandler;
                this.mRecordDialogController.NewBusinessObjectRequest -= mNewBusinessObjectRequestHandler;
            }

            // get new record controller
            mRecordDialogController = controller;

            // subscribe to controller events
            mRecordDialogController.FormAboutToClose += mFormAboutToCloseHandler;
            mRecordDialogController.ControlToFocusRequested += mControlToFocusHandler;
            mRecordDialogController.NewBusinessObjectRequest += mNewBusinessObjectRequestHandler;

            // Index 0 is read at once, so the controller must supply at least one business object
            // here.
            mRFQList = mRecordDialogController.GetBusinessObjects();
            mRFQ = (RFQ)mRFQList[0];
            mJob = mRecordDialogController.Job;
            // Must be set before InitItemGrids, which passes mJob, mRFQList and the controller's
            // UndoController to each new RegisterController.
            mJobArray = mRecordDialogController.JobArray;

            if (isFirstInit)
            {
                // Any of these surfaces can receive a drag, and each one switches to the tab that
                // matches the dragged object.
                gridResources.DragOver += mDragOverHandler;
                gridCostItems.DragOver += mDragOverHandler;
                gridSellers.DragOver += mDragOverHandler;
                tabRFQ.DragOver += mDragOverHandler;
                grpBuyerTC.DragOver += mDragOverHandler;
                grpSellerTC.DragOver += mDragOverHandler;

                InitItemGrids();
                BindControls();
            }

            // With several RFQs no single RFQ owns the item rows, so each grid is disabled and its
            // RFQUID filter is cleared with null. Cancel stays available.
            if (mRFQList == null || mRFQList.Count > 1)
            {
                mResourceRegisterController.GridControl.Enabled = false;
                this.mResourceRegisterController.SetDefaultFilter("RFQUID", null);

                mCostItemRegisterController.GridControl.Enabled = false;
                this.mCostItemRegisterController.SetDefaultFilter("RFQUID", null);

                mSellerRegisterController.GridControl.Enabled = false;
                mSellerRegisterController.SetDefaultFilter("RFQUID", null);

                mAttachmentRegisterController.GridControl.Enabled = false;
                mAttachmentRegisterController.SetDefaultFilter("RFQUID", null);

                mRecordDialogController.IsCancelSupported = true;
            }
            else if (mRFQList.Count == 1)
            {
                this.mResourceRegisterController.GridControl.Enabled = true;
                // Limits each grid to rows whose RFQUID is this RFQ; RecordBusinessObjects then
                // hands the current list to the grid's controller.
                this.mResourceRegisterController.SetDefaultFilter("RFQUID", mRFQ);
                this.mResourceRegisterController.RecordBusinessObjects = mRFQList;

                this.mCostItemRegisterController.GridControl.Enabled = true;
                this.mCostItemRegisterController.SetDefaultFilter("RFQUID", mRFQ);
                this.mCostItemRegisterController.RecordBusinessObjects = mRFQList;

                this.mSellerRegisterController.GridControl.Enabled = true;
                this.mSellerRegisterController.SetDefaultFilter("RFQUID", mRFQ);
                this.mSellerRegisterController.RecordBusinessObjects = mRFQList;

                this.mAttachmentRegisterController.GridControl.Enabled = true;
                this.mAttachmentRegisterController.SetDefaultFilter("RFQUID", mRFQ);
                this.mAttachmentRegisterController.RecordBusinessObjects = mRFQList;

                tabRFQ.SelectedTabPageIndex = 0;

                // Opens the item tab with more entries. For example, 3 cost items and 2 resources
                // select page 1 (cost items), and equal counts select page 0 (resources).
                if (mRFQ.RFQCostItems.Length > mRFQ.RFQResources.Length)
                {
                    tabRFQItems.SelectedTabPageIndex = 1;
                }
                else
                {
                    tabRFQItems.SelectedTabPageIndex = 0;
                }

                gridResources.UpdateReadOnlyColumns();
                gridCostItems.UpdateReadOnlyColumns();
                gridSellers.UpdateReadOnlyColumns();
                gridAttachments.UpdateReadOnlyColumns();

                // Once the RFQ is published, cancel is no longer offered for the record.
                mRecordDialogController.IsCancelSupported = !mRFQ.IsStatusPublished;
            }

            // Paired with the removal in HandleFormAboutToClose; status changes reported by the
            // factory reach HandleRFQUpdated.
            RFQFactory.GetFactory().AddBusinessObjectsUpdatedEventHandler(mJob, mRFQUpdatedHandler);
            mRecordDialogController.BusinessObjectsSet += mBusinessObjectsSetHandler;

            // Sets the publish date and the grid editability for the state just loaded.
            SetVisibilityForPublishDate();
        }

        /// <summary>
        /// Initializes the locale-specific values.
        /// </summary>
        public void Init()
        {
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;

            // localize navigation menu items
            btnNew.Text = RecordDialogController.mNewText;
            btnPrevious.Text = RecordDialogController.mPrevText;
            btnNext.Text = RecordDialogController.mNextText;
        }

        /// <summary>
        /// Bind the RFQ's controls.
        /// </summary>
        private void BindControls()
        {
            // Each call ties a control to the named RFQ property through the controller; the three
            // tag lookups also pass their labels.
            mRecordDialogController.BindControlToProperty(txtDescription, "Description");
            mRecordDialogController.BindControlToProperty(lblPublishDate, "PublishDate");
            mRecordDialogController.BindControlToProperty(lblRFQStatus, "RFQStatus");
            mRecordDialogController.BindControlToProperty(txtBuyerTC, "BuyerTCs");
            mRecordDialogController.BindControlToProperty(txtRFQInstructions, "RFQInstructions");
            mRecordDialogController.BindControlToProperty(txtNotes, "Notes");

            mRecordDialogController.BindControlToProperty(lkupTag1, "Tag1UID", lblTag1);
            mRecordDialogController.BindControlToProperty(lkupTag2, "Tag2UID", lblTag2);
            mRecordDialogController.BindControlToProperty(lkupTag3, "Tag3UID", lblTag3);

            mRecordDialogController.BindControlToProperty(cboCostItemIdentifier, "CostItemIdentifier");

            mRecordDialogController.BindControlToProperty(cbIncludeBuyerTerms, "IncludeBuyerTCs");
            mRecordDialogController.BindControlToProperty(cbIncludeRFQInstructions, "IncludeRFQInstructions");
            mRecordDialogController.BindControlToProperty(cbIncludeNotes, "IncludeNotes");
            mRecordDialogController.BindControlToProperty(cbIncludeItemQuantities, "IncludeItemQuantities");
            mRecordDialogController.BindControlToProperty(cbIncludeAttachments, "IncludeAttachments");

            mRecordDialogController.BindControlToProperty(cbPublishToFile, "PublishToFile");
            mRecordDialogController.BindControlToProperty(cbPublishByEmail, "PublishByEmail");

            // The deadline date and time are bound to two separate properties, Deadline and
            // DeadlineDateTime.
            mRecordDialogController.BindControlToProperty(dtDeadlineDate, "Deadline");
            mRecordDialogController.BindControlToProperty(txtDeadlineTime, "DeadlineDateTime");
        }

        /// <summary>
        /// Initialize item grids.
        /// </summary>
        private void InitItemGrids()
        {
            // initalize item grids
            mResourceRegisterController = InitItemGrid(RFQResourceFactory.GetFactory(), gridResources, "Code");
            // The third argument names the hidden sort column for each grid; InitItemGrid sorts it
            // by the grid's first write column.
            mCostItemRegisterController = InitItemGrid(RFQCostItemFactory.GetFactory(), gridCostItems, "HiddenSort");
            mSellerRegisterController = InitItemGrid(RFQSellerFactory.GetFactory(), gridSellers, "CompanyName");
            mAttachmentRegisterController = InitItemGrid(RFQAttachmentFactory.GetFactory(), gridAttachments, "FileName");

            // hide the description column
            this.gridSellers.PrimaryView.Columns["RFQDescription"].VisibleIndex = -1;

            // Customize write columns for quoteable lookups so that they are read-only for published RFQ's
            this.gridResources.PrimaryView.CustomRowCellEdit += mCustomRowCellEditEventHandler;
            // The sellers grid is left out; HandleCustomRowCellEdit only changes ItemUID and
            // AttachmentUID cells.
            this.gridCostItems.PrimaryView.CustomRowCellEdit += mCustomRowCellEditEventHandler;
            this.gridAttachments.PrimaryView.CustomRowCellEdit += mCustomRowCellEditEventHandler;
        }

        /// <summary>
        /// Initalize an item grid and its register controller.
        /// </summary>
        /// <param name="factory">the factory for the item register controller</param>
        /// <param name="grid">the item grid</param>
        /// <param name="hiddenFieldName">the column to sort by</param>
        /// <returns>a new RegisterController</returns>
        private RegisterController InitItemGrid(BusinessObjectFactory factory, GridControlEx grid, string hiddenFieldName)
        {
            // Write columns stay editable while a row is inserted. Item factories get the item and
            // quote group lookups, sellers get the contact, and any other factory gets the
            // attachment column. The first entry also drives the hidden sort.
            string[] writeColumns;
            if (factory is RFQItemFactory)
            {
                writeColumns = new string[] { "ItemUID", "QuoteGroupUID" };
            }
            else if (factory is RFQSellerFactory)
            {
                writeColumns = new string[] { "ContactUID" };
            }
            else
            {
                writeColumns = new string[] { "AttachmentUID" };
            }

            // Every grid is registered against mRFQList as it stands on the first Init.
            RegisterController rc = new RegisterController(mJob, this, factory, grid, mRFQList, false);

            // multi-select
            ((GridView)grid.PrimaryView).OptionsSelection.MultiSelect = true;

            // Every column that is not already read-only and is not a write column becomes
            // read-only during insert. For example, a grid with editable columns ItemUID,
            // QuoteGroupUID and one other column puts only that other column in the list.
            grid.WriteWhenInsertColumns = writeColumns;
            System.Collections.ArrayList lockableColumnNameList = new System.Collections.ArrayList();
            foreach (GridColumn column in grid.PrimaryView.Columns)
            {
                if (!column.ReadOnly && Array.IndexOf(writeColumns, column.FieldName) < 0)
                {
                    lockableColumnNameList.Add(column.FieldName);
                }
            }
            grid.ReadOnlyWhenInsertColumns = (string[])lockableColumnNameList.ToArray(typeof(string));

            // create sort column
            grid.PrimaryView.EnableHiddenSortColumn(hiddenFieldName, writeColumns[0], ColumnSortOrder.Ascending, true);

            // Only item grids have the two lookups. The item lookup hides its New button and is
            // filtered to quoteable items, sorted by the hidden field. The quote group lookup is
            // filtered to quote groups and searches only inside its popup.
            if (factory is RFQItemFactory)
            {
                // GetBoluc can return null, so each lookup is configured only when it is found.
                BusinessObjectLookUpController boluc = rc.GetBoluc((GridView)grid.PrimaryView, factory, writeColumns[0]);
                if (boluc != null)
                {
                    boluc.CanDisplayNewButton = false;
                    boluc.SetFilterAndSort(((RFQItemFactory)factory).QuoteableFilter, hiddenFieldName);
                }

                boluc = rc.GetBoluc((GridView)grid.PrimaryView, factory, writeColumns[1]);
                if (boluc != null)
                {
                    boluc.CanDisplayNewButton = false;
                    boluc.SetFilterAndSort(((RFQItemFactory)factory).QuoteGroupFilter, null);
                    boluc.RepositoryItemLookUp.SearchMode = SearchMode.OnlyInPopup;
                }
            }

            // set undo controls
            mRecordDialogController.UndoController.AddChildController(rc);

            // Before returning, the controller is added to the dialog's undo controller, so grid
            // edits join the record's undo history.
            return rc;
        }

        #region item grid event handlers

        /// <summary>
        /// Handle ReadOnly columns for Published RFQ's.
        /// </summary>
        private void HandleCustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // For a published RFQ the item and attachment lookup cells get the grid's plain
            // TextEditor instead of the lookup editor. Other columns and unpublished RFQs keep
            // their normal editors.
            if (e.Column.FieldName == "ItemUID" || e.Column.FieldName == "AttachmentUID")
            {
                if (mRFQ.IsStatusPublished)
                {
                    e.RepositoryItem = ((GridViewEx)sender).GridControlEx.TextEditor;
                }
            }
        }

        #endregion

        #region dialog event handlers

        /// <summary>
        /// Puts focus on the description box whenever the controller asks which control to focus.
        /// </summary>
        private void HandleGetControlToFocus(JobServices.RecordDialogController controller, ControlToFocusRequestedEventArgs e)
        {
            e.ControlToFocus = txtDescription;
        }

        /// <summary>
        /// Handle form about to close.
        /// </summary>
        private void HandleFormAboutToClose(object sender, EventArgs e)
        {
            // unsubscribe events
            mRecordDialogController.FormAboutToClose -= mFormAboutToCloseHandler;
            // Also called from Init before switching controllers, so it must not depend on the
            // form really closing.
            mRecordDialogController.ControlToFocusRequested -= mControlToFocusHandler;
            mRecordDialogController.NewBusinessObjectRequest -= mNewBusinessObjectRequestHandler;

            // Removes the factory and BusinessObjectsSet subscriptions that Init added.
            RFQFactory.GetFactory().RemoveBusinessObjectsUpdatedEventHandler(mJob, mRFQUpdatedHandler);
            mRecordDialogController.BusinessObjectsSet -= mBusinessObjectsSetHandler;
        }

        /// <summary>
        /// Handle menu responses.
        /// </summary>
        private void MenuHandler(object sender, ActionEventArgs e)
        {
            // Publish uses only the sellers selected in the grid, while PublishAll takes every
            // seller of the RFQ. Both run only when exactly one RFQ is loaded.
            if (e.Action.Identifier == "Publish" || e.Action.Identifier == "PublishAll")
            {
                if (mRFQList != null && mRFQList.Count == 1)
                {
                    string message = null;
                    string detailMessage = null;
                    ArrayList sellerList;
                    if (e.Action.Identifier == "Publish")
                    {
                        sellerList = this.mSellerRegisterController.GetSelectedBusinessObjects();
                    }
                    else
                    {
                        sellerList = new ArrayList(this.mRFQ.RFQSellers);
                    }

                    // Validation fills message and detailMessage, which the else branch shows in
                    // the error dialog.
                    if (JobFactory.LibraryJob != null && mRFQ.IsValidToPublish(sellerList, out message, out detailMessage))
                    {
                        // publish the RFQ!
                        using (new UserInterface.WaitCursor())
                        {
                            // The local time when the command runs becomes the publication date;
                            // it is converted to UTC when the Publish request is sent.
                            RFQPublisher rfqPublisher = new RFQPublisher(mRFQ, sellerList, DateTime.Now);
                            rfqPublisher.Publish();

                            // Only a successful publish records anything. An undo entry that
                            // issues "UnPublish" for the same sellers is pushed first, then the
                            // "Publish" work request carries the sellers and the UTC publication
                            // date.
                            if (rfqPublisher.IsPublished)
                            {
                                // push undo
                                mRecordDialogController.UndoController.Push(BusinessObjectFactory.GetWorkRequest(mJobArray,
                                    rfqPublisher.RFQ, "UnPublish",
                                    false, true, false,
                                    false, "Publish cancelled",
                                    null, rfqPublisher.SellerList));

                                // fire as user actions
                                BusinessObjectFactory.RequestWork(mJobArray, rfqPublisher.RFQ, "Publish",
                                                true, false, "Published RFQ", null,
                                                rfqPublisher.SellerList, rfqPublisher.PublicationDate.ToUniversalTime());

                                // Publishing can change the status, so the cancel option and the
                                // dirty flag are refreshed here.
                                mRecordDialogController.IsCancelSupported = !rfqPublisher.RFQ.IsStatusPublished;
                                mRecordDialogController.SetRecordDirty();
                            }
                        }
                    }
                    else
                    {
                        ErrorHandler.Instance.ShowError(UIContent.Attention, message, detailMessage);
                    }
                }
            }
            else if (e.Action.Identifier == "CreateQuote")
            {
                // Quote creation has its own handler; other action identifiers are ignored.
                HandleCreateQuote(e);
            }
        }

        /// <summary>
        /// Create quotes from the selected RFQ sellers.
        /// </summary>
        private void HandleCreateQuote(ActionEventArgs e)
        {
            // Needs exactly one RFQ; the quotes are built for the sellers selected in the sellers
            // grid.
            if (mRFQList != null && mRFQList.Count == 1)
            {
                ArrayList sellerList = mSellerRegisterController.GetSelectedBusinessObjects();

                string message = null, detailMessage = null;
                if (mRFQ.IsValidToCreateQuotes(sellerList, out message, out detailMessage))
                {
                    // The CreateQuotes work request receives the job, the selected sellers and
                    // false; the list it returns gives the count shown to the user.
                    ArrayList quoteList = (ArrayList)BusinessObjectFactory.RequestWork(mJobArray,
                        QuoteFactory.GetFactory(), "CreateQuotes",
                        true, false, "Created Quotes", null,
                        new object[] { mJob, sellerList, false });

                    UserInterface.Utility.MessageBoxShow(e.ParentForm, String.Format(UIContent.RFQRecordDialogMessageQuotesCreated,
                        quoteList.Count), mRFQ.ToString());
                }
                else
                {
                    ErrorHandler.Instance.ShowError(UIContent.Attention, message, detailMessage);
                }
            }
        }

        /// <summary>
        /// Handle DragOver events for tabRFQItems or it's component grids.
        /// </summary>
        protected void HandleItemDragOver(object sender, DragEventArgs e)
        {
            // Only the first dragged object decides the tab. A quoteable resource opens the
            // resources page, a cost item opens the cost items page, and a contact opens page 2 of
            // tabRFQ. Anything else, including a resource that is not quoteable, leaves the tabs
            // as they are.
            BusinessObject businessObject = (BusinessObject)DragDropHelper.GetFirstObjectFromArgs(e);

            if (businessObject is Resource && ((Resource)businessObject).IsQuoteable)
            {
                tabRFQ.SelectedTabPageIndex = 0;
                tabRFQItems.SelectedTabPageIndex = 0;
            }
            else if (businessObject is CostItem)
            {
                tabRFQ.SelectedTabPageIndex = 0;
                tabRFQItems.SelectedTabPageIndex = 1;
            }
            else if (businessObject is Contact)
            {
                tabRFQ.SelectedTabPageIndex = 2;
            }
        }

        /// <summary>
        /// Handle a RFQ business object updated event.
        /// </summary>
        private void HandleRFQUpdated(BusinessObjectsUpdatedEventArgs listArgs)
        {
            // Stops at the first updated RFQ from mRFQList whose RFQStatus changed, so the display
            // is refreshed at most once per event.
            for (int index = 0; index < listArgs.UpdatedArgsList.Count; index++)
            {
                // get the updated info
                BusinessObjectUpdatedEventArgs args = (BusinessObjectUpdatedEventArgs)listArgs.UpdatedArgsList[index];
                RFQ updatedBO = args.UpdatedObject as RFQ;

                if (updatedBO != null && mRFQList.Contains(updatedBO))
                {
                    if (args.Contains("RFQStatus"))
                    {
                        SetVisibilityForPublishDate();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Handle the business objects being set on the record dialog controller.
        /// </summary>
        private void HandleBusinessObjectsSet(object sender, EventArgs e)
        {
            // Re-initializes against the sending controller; the isFirstInit check in Init skips
            // rebuilding the grids.
            Init((JobServices.RecordDialogController)sender);
        }

        #endregion

        private void SetVisibilityForPublishDate()
        {
            // Can be reached from a factory event on another thread, so the call is posted back to
            // the GUI thread, where this method runs again.
            if (GuiThreadInvoker.InvokeRequired)
            {
                GuiThreadInvoker.BeginInvoke(new MethodInvoker(SetVisibilityForPublishDate));
            }
            else
            {
                // A posted call can run after the form is gone, so a disposed form is left alone.
                if (!this.IsDisposed)
                {
                    // Counts as published only when all loaded RFQs share one RFQStatus and the
                    // first is published. For example, one published and one draft RFQ give
                    // differing values, so the date is hidden and the grids stay editable.
                    bool isPublished = !this.mRecordDialogController.HaveDifferentValues("RFQStatus") && ((RFQ)mRFQList[0]).IsStatusPublished;
                    lblPublishDate.Visible = isPublished;
                    gridResources.PrimaryView.OptionsBehavior.Editable =
                        gridCostItems.PrimaryView.OptionsBehavior.Editable =
                        gridSellers.PrimaryView.OptionsBehavior.Editable =
                        gridAttachments.PrimaryView.OptionsBehavior.Editable =
                        !isPublished;
                }
            }
        }

        private BusinessObject HandleNewBusinessObjectRequest(JobServices.RecordDialogController controller)
        {
            if (mRFQCreator == null)
            {
                mRFQCreator = new RFQDialog.RFQCreator(mJob, mJobArray, this);
            }
            // Creation is handed to the shared creator; null is passed as its argument.
            return mRFQCreator.HandleNewBusinessObjectRequest(null);
        }

        /// <summary>
        /// Undoes the drag, factory, controller and cell-edit subscriptions made in the
        /// constructor's handlers and in Init before the base disposal.
        /// </summary>
        public override void HDDispose()
        {
            // remove event handlers
            mRecordDialogController.FormAboutToClose -= mFormAboutToCloseHandler;
            mRecordDialogController.BusinessObjectsSet -= mBusinessObjectsSetHandler;

            gridResources.DragOver -= mDragOverHandler;
            gridCostItems.DragOver -= mDragOverHandler;
            gridSellers.DragOver -= mDragOverHandler;
            tabRFQ.DragOver -= mDragOverHandler;

            grpBuyerTC.DragOver -= mDragOverHandler;
            grpSellerTC.DragOver -= mDragOverHandler;

            RFQFactory.GetFactory().RemoveBusinessObjectsUpdatedEventHandler(mJob, mRFQUpdatedHandler);

            gridResources.PrimaryView.CustomRowCellEdit -= mCustomRowCellEditEventHandler;
            gridCostItems.PrimaryView.CustomRowCellEdit -= mCustomRowCellEditEventHandler;
            gridAttachments.PrimaryView.CustomRowCellEdit -= mCustomRowCellEditEventHandler;

            base.HDDispose();
        }
    }
}

/*
 * Edits one or more commitments in a record dialog and keeps their detail lines in a grid. Init
 * hooks the controller's events and binds the controls once. Every business-object change then
 * reloads the detail register, but only when a single commitment is selected. Commit and Revise
 * each run one status request and push its opposite request onto the undo stack. Whether a
 * commitment is editable, the commit button, the actions and the new-item row all depend on the
 * same rule: exactly one commitment must be selected and it must not be committed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

using TalvoNix.JobServices;
using TalvoNix.NetworkServices.Common;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;
using System.Linq;
using TalvoNix.DataAccess;
using TalvoNix.CostItemServices;
using TalvoNix.ResourceServices;
using DevExpress.XtraGrid.Views.Grid;


namespace TalvoNix.QuoteServices.GUI
{
    public class CommitmentRecordDialog : CommitmentRecordForm, IRecordDialog, INavigableRecord
    {
        private RecordDialogController mRecordDialogController;
        private RegisterController mDetailRegisterController;
        private bool mIsMultiselect;
        private CommitmentCreator mCommitmentCreator;
        private Job mJob;
        /// <summary>
        /// Read once in the constructor and never read again. RefreshReadOnly combines it with the
        /// current selection each time.
        /// </summary>
        private readonly bool mCommitMenuAccessControlEnabled;

        protected override bool AllowDragDrop
        {
            get
            {
                return false;
            }
        }

        public CommitmentRecordDialog()
        {
            TalvoNix.SecurityServices.Action editCommitAction = ActionRepository.Instance.GetAction(GetType(), "EditCommit");
            var arg = new ActionEventArgs(editCommitAction, this, null, 0);

            mCommitMenuAccessControlEnabled = editCommitAction.GetIsEnabled(this, null, GetType(), arg);
        }

        #region IRecordDialog Members

        /// <summary>
        /// Init can be called again with the same dialog. Subscriptions, the commit-button handler
        /// and bindings are attached only on the first call, so handlers are never doubled. The job
        /// and the objects are refreshed on every call.
        /// </summary>
        public void Init(RecordDialogController controller)
        {
            if (mRecordDialogController == null)
            {
                mRecordDialogController = controller;
                mRecordDialogController.BusinessObjectsSet += HandleBusinessObjectsSet;
                mRecordDialogController.ControlsUpdated += HandleControlsUpdated;
                mRecordDialogController.NewBusinessObjectRequest += HandleNewBusinessObjectRequest;
                this.btnCommitNow.Click += HandleCommitButton;

                BindControls();
            }
					
            mJob = mRecordDialogController.Job;
            // Calls the handler directly so the grid matches the controller's current objects
            // without waiting for an event.
            HandleBusinessObjectsSet(mRecordDialogController, EventArgs.Empty);
        }

        private void HandleBusinessObjectsSet(object sender, EventArgs e)
        {
            ArrayList selectedObjects = mRecordDialogController.GetBusinessObjects();
            // A null or empty list leaves the grid and the new-item row untouched. Two or more
            // objects switch the grid to its multiselect view.
            mIsMultiselect = (selectedObjects != null && selectedObjects.Count > 1);

            if (selectedObjects != null && selectedObjects.Count > 0)
            {
                if (!mIsMultiselect)
                {
                    Commitment commitment = (Commitment)selectedObjects[0];

                    // Read before SetupCommitmentDetailsRegister, because that call creates the
                    // controller. For example, on the first single selection the controller is
                    // null, so lookups are filtered once; on later selections it is already set
                    // and the filters are not reapplied.
                    bool setFilters = (mDetailRegisterController == null);
                    SetupCommitmentDetailsRegister(selectedObjects, commitment);
                    if (setFilters)
                    {
                        SetLookupFilters();
                    }
                }

                this.ToggleGridDetailsViewForMultiSelect(mIsMultiselect);
                UpdateNewItemRow();
            }
        }

        private void SetupCommitmentDetailsRegister(ArrayList objects, Commitment commitment)
        {
            if (mDetailRegisterController == null)
            {
                // The first commitment's details are filtered by its UID. Later selections change
                // the filter through SetDefaultFilter with the commitment object and swap
                // RecordBusinessObjects instead of rebuilding the controller.
                mDetailRegisterController = new RegisterController(mJob, this, CommitmentDetailFactory.GetFactory(),
                    gridDetails, objects, false, "CommitmentUID", commitment.UID);
                mDetailRegisterController.AllowNewItemRow = false;
                // Registered as a child of the dialog's undo controller, and given a read-only
                // handler so detail rows follow the commitment's state.
                mRecordDialogController.UndoController.AddChildController(mDetailRegisterController);
                mDetailRegisterController.AddBusinessObjectReadOnlyHandler(HandleDetailReadOnly);

                gridDetails.PrimaryView.EnableHiddenSortColumn("HiddenSort", "CostItemUID",
                    DevExpress.Data.ColumnSortOrder.Ascending, true);

                // Every column except QuoteUID, CostItemUID and ResourceUID is read-only in a new
                // row. These three are the ones UpdateNewItemRow lists as writable.
                List<string> readOnlyWhenInsertColumns = new List<string>();
                foreach (GridColumn column in gridDetails.PrimaryView.Columns)
                {
                    if (column.FieldName != "QuoteUID" && column.FieldName != "CostItemUID" && column.FieldName != "ResourceUID")
                    {
                        readOnlyWhenInsertColumns.Add(column.FieldName);
                    }
                }
                gridDetails.ReadOnlyWhenInsertColumns = readOnlyWhenInsertColumns.ToArray();
            }
            else
            {
                mDetailRegisterController.SetDefaultFilter("CommitmentUID", commitment);
                mDetailRegisterController.RecordBusinessObjects = objects;
            }
        }

        /// <summary>
        /// Cost item lookups are filtered to quoteable items and sorted by the HiddenSort column
        /// that was enabled when the register was built. Resource lookups are filtered to quoteable
        /// resources and sorted by Code. The quote lookup opens a pick register instead of a list.
        /// None of the three offers a new button.
        /// </summary>
        private void SetLookupFilters()
        {
            BusinessObjectFactory detailFactory = CommitmentDetailFactory.GetFactory();

            BusinessObjectLookUpController lookUp = mDetailRegisterController.GetBoluc(gridDetails.PrimaryView, detailFactory, "CostItemUID");
            if (lookUp != null)
            {
                lookUp.CanDisplayNewButton = false;
                lookUp.SetFilterAndSort(CostItemFactory.GetFactory().QuoteableFilter, "HiddenSort");
            }

            lookUp = mDetailRegisterController.GetBoluc(gridDetails.PrimaryView, detailFactory, "ResourceUID");
            if (lookUp != null)
            {
                lookUp.CanDisplayNewButton = false;
                lookUp.SetFilterAndSort(ResourceFactory.GetFactory().QuoteableFilter, "Code");
            }

            lookUp = mDetailRegisterController.GetBoluc(gridDetails.PrimaryView, detailFactory, "QuoteUID");
            if (lookUp != null)
            {
                lookUp.CanDisplayNewButton = false;
                lookUp.IsPickRegister = true;
                lookUp.CustomPopupRequest += HandleQuoteCustomPopupRequest;
            }
        }

        private void HandleQuoteCustomPopupRequest(BusinessObjectLookUpController sender)
        {
            // Deferred with BeginInvoke, so the modal register opens after the lookup's popup
            // request has returned.
            GuiThreadInvoker.BeginInvoke(new Action<BusinessObjectLookUpController>(ShowQuotePickRegister), sender);
        }

        private void ShowQuotePickRegister(BusinessObjectLookUpController boluc)
        {
            var commitment = GetCommitments()[0];
            CommitmentDetail[] commitmentDetails = commitment.GetDetails();

            // The filter uses the commitment's contact. The second argument is true only if no
            // detail has a resource, and the third only if no detail has a cost item. For example,
            // if one detail has a resource, the second argument is false.
            PendingCommitmentRegisterDialog.SetFilter(
                commitment.ContactUID,
                commitmentDetails.All(d => d.Resource == null),
                commitmentDetails.All(d => d.CostItem == null));

            var register = DialogManager.Instance.ShowSelectionRegisterDialog(mJob,
                null, typeof(PendingCommitmentRegisterDialog), true, this);

            HandleQuoteSelectionFinished(boluc, register, register.SelectedRows, register.Cancelled);
        }

        private void HandleQuoteSelectionFinished(BusinessObjectLookUpController boluc,
            SelectionRegister register, IEditableObject[] selectedRows, bool cancelled)
        {
            // A cancelled or empty pick inserts nothing.
            if (!cancelled && selectedRows != null && selectedRows.Length > 0)
            {
                Commitment commitment = GetCommitments()[0];

                ArrayList newQuotes = new ArrayList();
                if (selectedRows != null)
                {
                    newQuotes.AddRange(selectedRows);
                }
                ArrayList commitments = new ArrayList();
                if (commitment != null)
                {
                    commitments.Add(commitment);
                }

                // Each picked quote is inserted through the detail factory, with the current
                // commitment as parent.
                mDetailRegisterController.InsertObjects(newQuotes, commitments, CommitmentDetailFactory.GetFactory(), false, true, false);
            }
        }

        #endregion

        private void HandleControlsUpdated(object sender, EventArgs e)
        {
            RefreshReadOnly();
        }

        private void RefreshReadOnly()
        {
            // Skips the work once the dialog is no longer alive. When called off the GUI thread,
            // it re-queues itself on that thread and returns.
            if (this.IsAlive)
            {
                if (GuiThreadInvoker.InvokeRequired)
                {
                    GuiThreadInvoker.BeginInvoke(new MethodInvoker(RefreshReadOnly));
                }
                else
                {
                    List<Commitment> commitments = GetCommitments();

                    // The button needs three things: access granted at construction, exactly one
                    // commitment and that commitment not yet committed.
                    btnCommitNow.Enabled = mCommitMenuAccessControlEnabled
                        && commitments.Count == 1 && commitments[0].IsCommitted == false;

                    gridDetails.UpdateReadOnlyColumns();
                }
            }
        }

        /// <summary>
        /// Can only turn an action off, and only after the controller is set. Every action is
        /// disabled unless exactly one commitment is selected. EditCommit is also disabled for a
        /// committed one, and EditRevise for a pending one. For example, with two commitments
        /// selected, every action the base allows comes back false.
        /// </summary>
        public override bool IsActionEnabled(TalvoNix.SecurityServices.Action action, ActionEventArgs e)
        {
            bool enabled = base.IsActionEnabled(action, e);
            if (enabled && mRecordDialogController != null)
            {
                List<Commitment> commitments = GetCommitments();
                if (commitments.Count != 1
                    || (e.Action.Identifier == "EditCommit" && commitments[0].IsCommitted == true)
                    || (e.Action.Identifier == "EditRevise" && commitments[0].IsCommitted == false))
                {
                    enabled = false;
                }
            }
            return enabled;
        }

        /// <summary>
        /// Only ever sets true, so a read-only result from elsewhere is kept. Details are locked
        /// with multiple selections or once the commitment is committed.
        /// </summary>
        private void HandleDetailReadOnly(BusinessObject businessObject, ColumnInfo info, ref bool readOnly)
        {
            List<Commitment> commitments = GetCommitments();
            if (commitments.Count != 1 || commitments[0].IsCommitted == true)
            {
                readOnly = true;
            }
        }

        private void UpdateNewItemRow()
        {
            // Returns when the dialog or the detail controller is disposed, or when no detail
            // controller exists yet.
            if ((!IsHDDisposed && mDetailRegisterController != null && !mDetailRegisterController.IsHDDisposed) == false)
            {
                return;
            }

            if (GuiThreadInvoker.InvokeRequired)
            {
                GuiThreadInvoker.BeginInvoke(new System.Action(UpdateNewItemRow));
            }
            else
            {
                List<Commitment> commitments = GetCommitments();
                bool canEdit = (commitments.Count == 1 && commitments[0].IsCommitted == false);

                // The grid changes are batched between BeginUpdate and EndUpdate. The new-item row
                // exists only while the single commitment is still pending.
                gridDetails.BeginUpdate();
                mDetailRegisterController.AllowNewItemRow = canEdit;
                if (canEdit)
                {
                    // Unfortunately, the new item row will write the first character it is given when
                    // it starts editing, regardless of whether the column is read only or not. To prevent
                    // this, we make these columns disallow entering the grid editor when they are
                    // read only. This does, however, require all grid columns be read only by default
                    // and then we have to make columns read only as needed (which we do with ReadOnlyWhenInsertColumns).
                    gridDetails.WriteWhenInsertColumns = new string[] { 
                        "QuoteUID",
                        "CostItemUID",
                        "ResourceUID"
                    };
                }
                gridDetails.EndUpdate();
            }
        }

        private List<Commitment> GetCommitments()
        {
            // Casts every business object, so the controller must hold only commitments.
            return mRecordDialogController.GetBusinessObjects().Cast<Commitment>().ToList();
        }

        #region User Interface

        #region Commit

        /// <summary>
        /// Routes to the same logic as the commit button.
        /// </summary>
        private void HandleCommit(object sender, EventArgs e)
        {
            HandleCommitButton(sender, e);
        }

        private void HandleCommitButton(object sender, EventArgs e)
        {
            List<Commitment> commitments = GetCommitments();
            // VerifyCanCommit runs only when CanCommit is already true, because && short-circuits.
            if (commitments.Count == 1 && commitments[0].CanCommit == true && commitments[0].VerifyCanCommit() == true)
            {
                // The commit request runs now. The pending request is only built, then linked
                // through UndoOfRequestUID as its undo. It must be created after the first request
                // so that request's UID exists.
                IRequest workRequest1 = workRequest1 = BusinessObjectRequestManager.CreateWorkRequest(
                    new Job[] { mJob }, new Job[] { mJob }, commitments[0], "SetStatusCommitted", false, true, false, false,
                    "Commit Commitment");

                IRequest workRequest2 = BusinessObjectRequestManager.CreateWorkRequest(
                    new Job[] { mJob }, new Job[] { mJob }, commitments[0], "SetStatusPending", false, true, false, false,
                    "Commit Commitment");
                ((IBusinessObjectRequestData)(object)workRequest2.Data).UndoOfRequestUID = workRequest1.UID;

                BusinessObjectFactory.RequestWorkCommon(workRequest1);
                mRecordDialogController.UndoController.Push(workRequest2);
                // Refreshes the status label bound in BindControls.
                mRecordDialogController.UpdateControlGUI("CommitmentStatusWithDate");
            }

            // Runs even when nothing was committed, so the new-item row always reflects the
            // current state.
            UpdateNewItemRow();
        }

        #endregion

        #region Revise

        private void HandleRevise(object sender, EventArgs e)
        {
            List<Commitment> commitments = GetCommitments();
            if (commitments.Count == 1 && commitments[0].IsCommitted == true)
            {
                // Revising mirrors committing. The status is set back to pending, and the undo
                // request is built with CommitDate read before the pending request runs.
                IRequest workRequest1 = BusinessObjectRequestManager.CreateWorkRequest(
                    new Job[] { mJob }, new Job[] { mJob }, commitments[0], "SetStatusPending", false, true, false, false,
                    "Revise Commitment");

                // for redo purposes, set the commit date in a second
                IRequest workRequest2 = BusinessObjectRequestManager.CreateWorkRequest(
                    new Job[] { mJob }, new Job[] { mJob }, commitments[0], "UndoSetStatusPending", false, true, false, false,
                    "Revise Commitment", commitments[0].CommitDate);
                ((IBusinessObjectRequestData)(object)workRequest2.Data).UndoOfRequestUID = workRequest1.UID;

                BusinessObjectFactory.RequestWorkCommon(workRequest1);
                mRecordDialogController.UndoController.Push(workRequest2);
                mRecordDialogController.UpdateControlGUI("CommitmentStatusWithDate");
            }

            UpdateNewItemRow();
        }

        #endregion

        /// <summary>
        /// The creator is built once, with this dialog as its parent form. Like the creator, this
        /// returns null.
        /// </summary>
        private BusinessObject HandleNewBusinessObjectRequest(RecordDialogController controller)
        {
            if (mCommitmentCreator == null)
            {
                mCommitmentCreator = new CommitmentCreator(mJob, this);
            }
            return mCommitmentCreator.HandleNewBusinessObjectRequest(null);
        }

        /// <summary>
        /// The tag and user-defined fields are bound together with their labels.
        /// </summary>
        private void BindControls()
        {
            mRecordDialogController.BindControlToProperty(txtCode, "Code");
            mRecordDialogController.BindControlToProperty(txtDescription, "Description");

            mRecordDialogController.BindControlToProperty(lkupTag1, "UserTag1UID", lblTag1);
            mRecordDialogController.BindControlToProperty(lkupTag2, "UserTag2UID", lblTag2);
            mRecordDialogController.BindControlToProperty(lkupTag3, "UserTag3UID", lblTag3);
            mRecordDialogController.BindControlToProperty(lkupTag4, "UserTag4UID", lblTag4);
            mRecordDialogController.BindControlToProperty(lkupTag5, "UserTag5UID", lblTag5);
            mRecordDialogController.BindControlToProperty(lkupTag6, "UserTag6UID", lblTag6);

            mRecordDialogController.BindControlToProperty(txtUdf1, "UserDefined1", lblUdf1);
            mRecordDialogController.BindControlToProperty(txtUdf2, "UserDefined2", lblUdf2);
            mRecordDialogController.BindControlToProperty(txtUdf3, "UserDefined3", lblUdf3);

            mRecordDialogController.BindControlToProperty(dtCreateDate, "CreateDate");

            mRecordDialogController.BindControlToProperty(lblCommittedOn, "CommitmentStatusWithDate");

            mRecordDialogController.BindControlToProperty(txtQuoteNotes, "Notes");

            mRecordDialogController.BindControlToProperty(lkupCompany, "ContactUID");
            // Only the company lookup gets a new button; the detail lookups have theirs turned
            // off.
            BusinessObjectLookUpController boluc = mRecordDialogController.GetLookUpController(lkupCompany);
            if (boluc != null)
            {
                boluc.AddNewButton();
            }
        }

        #endregion

        #region Dispose Support

        /// <summary>
        /// Detaches the three controller events before the base disposal runs.
        /// </summary>
        public override void HDDispose()
        {
            if (mRecordDialogController != null)
            {
                this.mRecordDialogController.BusinessObjectsSet -= HandleBusinessObjectsSet;
                this.mRecordDialogController.ControlsUpdated -= HandleControlsUpdated;
                this.mRecordDialogController.NewBusinessObjectRequest -= HandleNewBusinessObjectRequest;
            }

            base.HDDispose();
        }

        #endregion
    }
}

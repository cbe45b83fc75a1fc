/*
 * Lets the user create a commitment for one job, either from quotes picked in a register or from
 * scratch. HandleNewBusinessObjectRequest asks which way to go, then queues the matching path on
 * the GUI thread and returns at once. CreateFromQuotes, the from-quote pick and the from-scratch
 * path all end in CreateCommitments. CreateCommitments validates the quotes, requests the creation
 * work against the job and opens the new commitment in a record dialog.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using TalvoNix.JobServices;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices.GUI
{
    public class CommitmentCreator : DisposableBaseController
    {
        private Job mJob;
        private Job[] mJobArray;
        private QuoteFactory mQuoteFactory;

		[NonDisposable(SetToNull = true)]
        private Form mParentForm;

		#region Stock Members
		
		public CommitmentCreator(Job job, Form parentForm)
        {
            this.mJob = job;
            // RequestWork takes an array of jobs, so the single job is wrapped once here and
            // reused for every request.
            this.mJobArray = new Job[] { job };
            this.mParentForm = parentForm;
            this.mQuoteFactory = QuoteFactory.GetFactory();
        }

        #endregion

		#region Commitment Creation

		/// <summary>
		/// Always returns null, and defaultParents is not read. Any commitment is created later by
		/// the queued call, after this dialog has closed.
		/// </summary>
		public BusinessObject HandleNewBusinessObjectRequest(ArrayList defaultParents)
		{
			using (CommitmentCreationDialog dialog = new CommitmentCreationDialog())
			{
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					if (dialog.CreateFromQuote)
					{
						// BeginInvoke queues the work, so the register opens only after the choice
						// dialog is disposed and this method has returned.
						GuiThreadInvoker.BeginInvoke(new System.Action(ShowPickRegisterWork));
					}
					else
					{
						GuiThreadInvoker.BeginInvoke(new System.Action(CreateFromScratch));
					}
					DialogManager.Instance.RefreshMainMdiWindow();
				}
			}
			return null;

		}

		public void CreateFromQuotes(Quote[] quotes)
		{
			CreateCommitments(quotes);
		}

		#region Support methods
		private void ShowPickRegisterWork()
		{
			Job mJob = this.mJob;
			// The queued call can run after the parent form has closed; in that case nothing is
			// shown.
			if (!this.mParentForm.IsDisposed)
			{
				// Sets the static filter of the pending-commitment register, so it must run before
				// ShowSelectionRegisterDialog opens it.
				PendingCommitmentRegisterDialog.SetFilter(Guid.Empty, true, true);
				SelectionRegister register = DialogManager.Instance.ShowSelectionRegisterDialog(mJob, null,
					typeof(PendingCommitmentRegisterDialog), true, mParentForm);
				HandleQuoteSelectionFinished(register, register.SelectedRows, register.Cancelled);
			}
		}

		private void CreateFromScratch()
		{
			CreateCommitments(new Quote[0]);
		}

		private void HandleQuoteSelectionFinished(SelectionRegister register, IEditableObject[] selectedRows, bool cancelled)
		{
			// A cancelled or empty pick creates nothing. The from-scratch path differs: it passes
			// an empty array on purpose.
			if (cancelled || selectedRows == null || selectedRows.Length == 0)
			{
				return;
			}
			Quote[] quotes = selectedRows.Cast<Quote>().ToArray();
			CreateCommitments(quotes);
		}

		private void CreateCommitments(Quote[] quotes)
		{
			// If validation fails, nothing is created. If the work request yields null, no record
			// dialog opens.
			if (CommitmentDetailFactory.ValidateQuoteSelection(quotes))
			{
				var commitment = (Commitment)BusinessObjectFactory.RequestWork(this.mJobArray,
					CommitmentFactory.GetFactory(), "CreateCommitment", true, this.mJob, new ArrayList(quotes));
				if (commitment != null)
				{
					DialogManager.Instance.ShowRecordDialog(this.mJob, new ArrayList(new Commitment[] { commitment }), true);
				}
			}
		}

		#endregion

		#endregion
	}
}

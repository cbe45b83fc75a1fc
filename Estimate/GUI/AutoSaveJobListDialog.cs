using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;

namespace TalvoNix.MainInterface.GUI
{
	/// <summary>
	/// Asks whether to save modified jobs before they close, each checked at first: Save (Yes) the checked ones,
	/// Skip (No) them all or Cancel; Select All checks them all again.
	/// </summary>
	public class AutoSaveJobListDialog : AutoSaveJobListForm
	{
		public AutoSaveJobListDialog(IEnumerable<Job> jobs)
		{
			chkJobList.CheckOnClick = true;
			foreach (Job job in jobs)
			{
				chkJobList.Items.Add(job, true);
			}
			btnSelectAll.Click += HandleSelectAllClick;
			btnSave.DialogResult = DialogResult.Yes;
			btnSkip.DialogResult = DialogResult.No;
			btnCancel.DialogResult = DialogResult.Cancel;
			AcceptButton = btnSave;
			CancelButton = btnCancel;
		}

		/// <summary>The jobs checked for saving.</summary>
		public Job[] CheckedJobs
		{
			get { return chkJobList.CheckedItems.Cast<Job>().ToArray(); }
		}

		private void HandleSelectAllClick(object sender, System.EventArgs e)
		{
			for (int i = 0; i < chkJobList.Items.Count; i++)
			{
				chkJobList.SetItemChecked(i, true);
			}
		}
	}
}

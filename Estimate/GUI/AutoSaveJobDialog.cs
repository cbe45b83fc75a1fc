using System.Windows.Forms;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;

namespace TalvoNix.MainInterface.GUI
{
	/// <summary>Asks whether to save a modified job before it closes: Save (Yes), Skip (No) or Cancel.</summary>
	public class AutoSaveJobDialog : AutoSaveJobForm
	{
		public AutoSaveJobDialog(Job job)
		{
			lblJobCode.Text = job.ReadableCode;
			btnSave.DialogResult = DialogResult.Yes;
			btnSkip.DialogResult = DialogResult.No;
			btnCancel.DialogResult = DialogResult.Cancel;
			AcceptButton = btnSave;
			CancelButton = btnCancel;
		}
	}
}

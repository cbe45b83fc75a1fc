using System.Drawing;
using System.Windows.Forms;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;

namespace TalvoNix.MainInterface.GUI
{
	/// <summary>Asks for the code of the job to make or to open.</summary>
	public class JobCodeDialog : Form
	{
		private readonly TextBox txtCode = new TextBox { Location = new Point(12, 30), Size = new Size(260, 20) };

		public JobCodeDialog(string caption)
		{
			// Both buttons carry a DialogResult, so either one closes the dialog with that result
			// and no click handler is needed.
			Button btnOK = new Button { Text = UIContent.ButtonOkText, DialogResult = DialogResult.OK, Location = new Point(116, 62) };
			Button btnCancel = new Button { Text = UIContent.ButtonCancelText, DialogResult = DialogResult.Cancel, Location = new Point(197, 62) };
			Label lblCode = new Label { Text = ColumnCaptionManager.GetColumnCaption(JobFactory.GetFactory().TableName, "Code", true), Location = new Point(12, 10), AutoSize = true };
			Controls.AddRange(new Control[] { lblCode, txtCode, btnOK, btnCancel });
			Text = caption;
			ClientSize = new Size(284, 97);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			AcceptButton = btnOK;
			CancelButton = btnCancel;
		}

		/// <summary>The code entered, without surrounding blanks.</summary>
		public string Code
		{
			// A code of only blanks comes back as an empty string, so the caller has to check for
			// that.
			get { return txtCode.Text.Trim(); }
		}
	}
}

using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>How a new commitment is made: from a quote, or from scratch.</summary>
	public class CommitmentCreationForm : Form
	{
		protected RadioButton rbCreateFromQuote;
		protected RadioButton rbCreateFromScratch;
		protected Button btnOk;
		protected Button btnCancel;

		public CommitmentCreationForm()
		{
			// From a quote starts checked. Radio buttons in the same container clear each other,
			// so exactly one choice is always set.
			rbCreateFromQuote = new RadioButton { Location = new Point(16, 16), AutoSize = true, Checked = true, Text = "From a quote", Name = "rbCreateFromQuote" };
			rbCreateFromScratch = new RadioButton { Location = new Point(16, 42), AutoSize = true, Text = "From scratch", Name = "rbCreateFromScratch" };
			// A button's DialogResult closes the modal form with that result, with no click
			// handler.
			btnOk = new Button { Location = new Point(56, 80), Size = new Size(75, 23), Text = DefaultActionCaptions.HDYesNoForm_Ok, DialogResult = DialogResult.OK, Name = "btnOk" };
			btnCancel = new Button { Location = new Point(137, 80), Size = new Size(75, 23), Text = DefaultActionCaptions.HDYesNoForm_Cancel, DialogResult = DialogResult.Cancel, Name = "btnCancel" };
			Controls.AddRange(new Control[] { rbCreateFromQuote, rbCreateFromScratch, btnOk, btnCancel });

			// Enter presses OK and Escape presses Cancel.
			AcceptButton = btnOk;
			CancelButton = btnCancel;
			// 224 x 115 leaves a 12-pixel margin right of Cancel (137 + 75 = 212) and below the
			// buttons (80 + 23 = 103).
			ClientSize = new Size(224, 115);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Name = "CommitmentCreationForm";
		}
	}
}

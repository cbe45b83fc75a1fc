using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>The form that asks for the name under which a filter is saved.</summary>
	public class SaveCustomFilterForm : Form
	{
		protected TextBox txtFilterName;
		protected Button btnOK;
		protected Button btnCancel;

		public SaveCustomFilterForm()
		{
			Text = "Save Filter";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			// The text box and the Cancel button both end at x 308 (12 + 296, 233 + 75), leaving a
			// 12 margin on each side of the 320 width.
			ClientSize = new Size(320, 96);
			var label = new Label { Text = "Filter name:", Location = new Point(12, 14), AutoSize = true };
			txtFilterName = new TextBox { Name = "txtFilterName", Location = new Point(12, 34), Size = new Size(296, 20) };
			btnOK = new Button { Name = "btnOK", Text = DefaultActionCaptions.HDYesNoForm_Ok, DialogResult = DialogResult.OK, Location = new Point(152, 64), Size = new Size(75, 24) };
			btnCancel = new Button { Name = "btnCancel", Text = DefaultActionCaptions.HDYesNoForm_Cancel, DialogResult = DialogResult.Cancel, Location = new Point(233, 64), Size = new Size(75, 24) };
			Controls.AddRange(new Control[] { label, txtFilterName, btnOK, btnCancel });
			// Enter presses OK and Esc presses Cancel, and each button's DialogResult closes the
			// form when it is shown with ShowDialog.
			AcceptButton = btnOK;
			CancelButton = btnCancel;
		}
	}
}

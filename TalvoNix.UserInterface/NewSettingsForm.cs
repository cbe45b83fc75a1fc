using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>Asks for the name under which output settings are saved.</summary>
	public class NewSettingsForm : Form
	{
		/// <summary>
		/// Public so callers can read the chosen name after OK.
		/// </summary>
		public TextBox txtName;

		public NewSettingsForm(string name)
		{
			Text = "Save Settings";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ShowInTaskbar = false;
			MinimizeBox = false;
			MaximizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			// Cancel ends at 308 (233 + 75), matching the text box's right edge (12 + 296), for a
			// 12-pixel margin.
			ClientSize = new Size(320, 70);
			// A null name starts the box empty.
			txtName = new TextBox { Name = "txtName", Location = new Point(12, 12), Size = new Size(296, 20), Text = name ?? string.Empty };
			var ok = new Button { Text = DefaultActionCaptions.HDYesNoForm_Ok, DialogResult = DialogResult.OK, Location = new Point(152, 40), Size = new Size(75, 24) };
			var cancel = new Button { Text = DefaultActionCaptions.HDYesNoForm_Cancel, DialogResult = DialogResult.Cancel, Location = new Point(233, 40), Size = new Size(75, 24) };
			Controls.AddRange(new Control[] { txtName, ok, cancel });
			// Enter presses OK and Escape presses Cancel.
			AcceptButton = ok;
			CancelButton = cancel;
		}
	}
}

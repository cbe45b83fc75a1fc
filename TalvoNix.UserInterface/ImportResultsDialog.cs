using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>Shows the results of an import (the response of an API request) in a read-only text box, closed with OK.</summary>
	public class ImportResultsDialog : Form
	{
		private readonly TextBox mTextBox;

		public ImportResultsDialog(bool wordWrap)
		{
			Text = "Import Results";
			StartPosition = FormStartPosition.CenterParent;
			Size = new Size(640, 480);
			MinimizeBox = false;
			ShowInTaskbar = false;

			mTextBox = new TextBox();
			mTextBox.Multiline = true;
			mTextBox.ReadOnly = true;
			mTextBox.WordWrap = wordWrap;
			// Without word wrap, long lines need the horizontal scroll bar too.
			mTextBox.ScrollBars = wordWrap ? ScrollBars.Vertical : ScrollBars.Both;
			// A monospaced font keeps the columns of the response text aligned.
			mTextBox.Font = new Font(FontFamily.GenericMonospace, 9f);
			mTextBox.Dock = DockStyle.Fill;

			Button okButton = new Button();
			okButton.Text = "OK";
			okButton.DialogResult = DialogResult.OK;
			okButton.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;

			Panel buttonPanel = new Panel();
			buttonPanel.Dock = DockStyle.Bottom;
			// 12 extra pixels give the OK button 6 pixels above and below.
			buttonPanel.Height = okButton.Height + 12;
			// Placed from the panel's current width; the Right and Bottom anchors keep the margin
			// when the panel is docked to the form's width.
			okButton.Location = new Point(buttonPanel.Width - okButton.Width - 6, 6);
			buttonPanel.Controls.Add(okButton);

			// The button panel has the higher index and is docked first, at the bottom, so the
			// filled text box takes only the space above it.
			Controls.Add(mTextBox);
			Controls.Add(buttonPanel);
			AcceptButton = okButton;
			// Escape also closes the dialog with OK, the only button.
			CancelButton = okButton;
		}

		/// <summary>The text shown.</summary>
		public string Message
		{
			get { return mTextBox.Text; }
			// A Windows text box breaks lines only at "\r\n". Turning "\r\n" into "\n" first stops
			// the second Replace from making "\r\r\n", so "a\nb" and "a\r\nb" both show as two
			// lines. A lone "\r" is left as is.
			set { mTextBox.Text = value == null ? null : value.Replace("\r\n", "\n").Replace("\n", "\r\n"); }
		}
	}
}

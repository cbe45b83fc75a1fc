using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.CommonErrorHandling
{
	/// <summary>
	/// The dialog that reports an error: the message, the error code when there is one, and the
	/// technical details, which the user opens with the Details button and can copy.
	/// </summary>
	public class ErrorDialog : Form
	{
		private readonly Label mMessageLabel;
		private readonly TextBox mDetailsBox;
		private readonly Button mDetailsButton;
		private readonly Button mCopyButton;
		private readonly Button mOkButton;

		public ErrorDialog()
		{
			Text = "Error";
			// The dialog is sizable with a minimum size so the details box can grow. ShowDetails
			// resets the height on each toggle.
			FormBorderStyle = FormBorderStyle.Sizable;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(460, 150);
			MinimumSize = new Size(360, 170);

			mMessageLabel = new Label { Location = new Point(12, 12), Size = new Size(436, 88), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
			mOkButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Size = new Size(80, 26), Location = new Point(368, 112), Anchor = AnchorStyles.Top | AnchorStyles.Right };
			mDetailsButton = new Button { Text = "Details >>", Size = new Size(90, 26), Location = new Point(12, 112), Anchor = AnchorStyles.Top | AnchorStyles.Left };
			mCopyButton = new Button { Text = "Copy", Size = new Size(80, 26), Location = new Point(108, 112), Anchor = AnchorStyles.Top | AnchorStyles.Left, Visible = false };
			// The box sits below the 150-high folded client area, so it is out of view until
			// ShowDetails grows the height to 348.
			mDetailsBox = new TextBox
			{
				Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Visible = false,
				Location = new Point(12, 146), Size = new Size(436, 190),
				Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
			};
			mDetailsButton.Click += HandleDetailsClick;
			mCopyButton.Click += HandleCopyClick;

			Controls.AddRange(new Control[] { mMessageLabel, mOkButton, mDetailsButton, mCopyButton, mDetailsBox });
			AcceptButton = mOkButton;
			// Enter and Escape both press OK.
			CancelButton = mOkButton;
		}

		/// <summary>Sets what the next showing reports; the details start folded away.</summary>
		public void SetErrorText(string code, string message, string details)
		{
			// The code follows the message after a blank line. Copy takes it too, since it copies
			// the label text.
			mMessageLabel.Text = string.IsNullOrEmpty(code) ? message : message + Environment.NewLine + Environment.NewLine + "Code: " + code;
			mDetailsBox.Text = details ?? string.Empty;
			// With no details the button is disabled and the box stays empty.
			mDetailsButton.Enabled = !string.IsNullOrEmpty(details);
			// The details start folded even if the previous showing left them open.
			ShowDetails(false);
		}

		private void ShowDetails(bool show)
		{
			mDetailsBox.Visible = show;
			mCopyButton.Visible = show;
			mDetailsButton.Text = show ? "Details <<" : "Details >>";
			// 348 is the box top 146, plus its height 190, plus a 12 margin. The width the user
			// chose is kept.
			ClientSize = new Size(ClientSize.Width, show ? 348 : 150);
		}

		private void HandleDetailsClick(object sender, EventArgs e)
		{
			ShowDetails(!mDetailsBox.Visible);
		}

		private void HandleCopyClick(object sender, EventArgs e)
		{
			Clipboard.SetText(mMessageLabel.Text + Environment.NewLine + Environment.NewLine + mDetailsBox.Text);
		}
	}
}

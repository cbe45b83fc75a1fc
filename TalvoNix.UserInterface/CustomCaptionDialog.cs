using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace TalvoNix.UserInterface
{
	/// <summary>Asks for a column's new caption.</summary>
	public class CustomCaptionDialog : Form
	{
		private readonly TextBox mCaption;

		public CustomCaptionDialog(TreeListColumn column)
		{
			Text = "Change Caption";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ShowInTaskbar = false;
			MinimizeBox = false;
			MaximizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(320, 70);
			// With a null column, the box starts empty.
			mCaption = new TextBox { Location = new Point(12, 12), Size = new Size(296, 20), Text = column?.GetCaption() };
			var ok = new Button { Text = DefaultActionCaptions.HDYesNoForm_Ok, DialogResult = DialogResult.OK, Location = new Point(152, 40), Size = new Size(75, 24) };
			var cancel = new Button { Text = DefaultActionCaptions.HDYesNoForm_Cancel, DialogResult = DialogResult.Cancel, Location = new Point(233, 40), Size = new Size(75, 24) };
			Controls.AddRange(new Control[] { mCaption, ok, cancel });
			// Enter presses OK and Escape presses Cancel.
			AcceptButton = ok;
			CancelButton = cancel;
		}

		/// <summary>
		/// The text as typed, which may be empty; callers read it after OK.
		/// </summary>
		public string CustomCaption => mCaption.Text;
	}
}

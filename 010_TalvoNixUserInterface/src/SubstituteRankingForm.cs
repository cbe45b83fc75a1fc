using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// The order in which substitutes are used, as a list the user rearranges with Up and Down;
	/// the dialog fills the list and moves the items.
	/// </summary>
	public class SubstituteRankingForm : Form
	{
		protected ListBox listRank;
		protected Button btnUp;
		protected Button btnDown;
		protected Button btnOk;
		protected Button btnCancel;

		public SubstituteRankingForm()
		{
			listRank = new ListBox { Location = new Point(12, 12), Size = new Size(220, 120), IntegralHeight = false, Name = "listRank" };
			btnUp = new Button { Location = new Point(240, 12), Size = new Size(75, 23), Text = "Up", Name = "btnUp" };
			btnDown = new Button { Location = new Point(240, 41), Size = new Size(75, 23), Text = "Down", Name = "btnDown" };
			btnOk = new Button { Location = new Point(159, 144), Size = new Size(75, 23), Text = DefaultActionCaptions.HDYesNoForm_Ok, DialogResult = DialogResult.OK, Name = "btnOk" };
			btnCancel = new Button { Location = new Point(240, 144), Size = new Size(75, 23), Text = DefaultActionCaptions.HDYesNoForm_Cancel, DialogResult = DialogResult.Cancel, Name = "btnCancel" };
			Controls.AddRange(new Control[] { listRank, btnUp, btnDown, btnOk, btnCancel });

			AcceptButton = btnOk;
			CancelButton = btnCancel;
			ClientSize = new Size(327, 179);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Name = "SubstituteRankingForm";
		}
	}
}

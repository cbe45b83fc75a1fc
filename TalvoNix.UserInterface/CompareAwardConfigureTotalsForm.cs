using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// The total rows of the compare-and-award grid: which show, in what order and sort, and
	/// whether they stand above or below the items. The dialog fills <see cref="mGrid"/> and
	/// moves its rows with Up and Down.
	/// </summary>
	public class CompareAwardConfigureTotalsForm : HDBaseForm
	{
		protected GridControlEx mGrid;
		protected Button btnUp;
		protected Button btnDown;
		protected Button btnOk;
		protected RadioButton rbTop;
		protected RadioButton rbBottom;
		private Panel pnlGrid;
		private Panel pnlMove;
		private Panel pnlBottom;

		public CompareAwardConfigureTotalsForm()
		{
			SuspendLayout();
			pnlGrid = new Panel { Dock = DockStyle.Fill, Padding = new Padding(8), Name = "pnlGrid" };
			pnlMove = new Panel { Dock = DockStyle.Right, Width = 91, Name = "pnlMove" };
			pnlBottom = new Panel { Dock = DockStyle.Bottom, Height = 40, Name = "pnlBottom" };
			btnUp = new Button { Location = new Point(8, 8), Size = new Size(75, 23), Text = "Up", Name = "btnUp" };
			btnDown = new Button { Location = new Point(8, 37), Size = new Size(75, 23), Text = "Down", Name = "btnDown" };
			rbTop = new RadioButton { Location = new Point(12, 10), AutoSize = true, Text = "Top", Name = "rbTop" };
			rbBottom = new RadioButton { Location = new Point(120, 10), AutoSize = true, Text = "Bottom", Name = "rbBottom" };
			btnOk = new Button { Anchor = AnchorStyles.Top | AnchorStyles.Right, Size = new Size(75, 23), Text = DefaultActionCaptions.HDYesNoForm_Ok, Name = "btnOk" };

			pnlMove.Controls.AddRange(new Control[] { btnUp, btnDown });
			pnlBottom.Controls.AddRange(new Control[] { rbTop, rbBottom, btnOk });
			Controls.Add(pnlGrid);
			Controls.Add(pnlMove);
			Controls.Add(pnlBottom);
			Utility.AddGridControl("CompareAwardConfigureTotals", pnlGrid, ref mGrid);

			ClientSize = new Size(420, 360);
			// OK keeps its place at the right of the bottom panel, which is as wide as the window.
			pnlBottom.Width = ClientSize.Width;
			btnOk.Location = new Point(ClientSize.Width - btnOk.Width - 8, 8);
			AcceptButton = btnOk;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Name = "CompareAwardConfigureTotalsForm";
			ResumeLayout(false);
		}
	}
}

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
			// OwnerDrawFixed hands all painting to HandleDrawItem, so without that handler the
			// rows stay blank. IntegralHeight false keeps the height at exactly 120 pixels instead
			// of snapping to whole rows.
			listRank = new ListBox { Location = new Point(12, 12), Size = new Size(220, 120), IntegralHeight = false, DrawMode = DrawMode.OwnerDrawFixed, Name = "listRank" };
			listRank.DrawItem += HandleDrawItem;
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
			Text = "Substitute Ranking";
		}

		/// <summary>Each item's text, after a square of its colour when it has one.</summary>
		private void HandleDrawItem(object sender, DrawItemEventArgs e)
		{
			e.DrawBackground();
			// An empty list still raises DrawItem with index -1. Only the background is painted
			// then, and no focus rectangle is drawn.
			if (e.Index < 0)
			{
				return;
			}
			object item = listRank.Items[e.Index];
			Rectangle textBounds = e.Bounds;
			ColorIndicatorListBoxItem colorItem = item as ColorIndicatorListBoxItem;
			// Items of other types, and colour items whose Color is Color.Empty, draw their text
			// from the row's left edge with no square.
			if (colorItem != null && !colorItem.Color.IsEmpty)
			{
				// The square is inset 2 pixels and its side is the row height less 4. For a
				// 13-pixel row it is 9 pixels wide at X+2, and the text starts at X+15 with width
				// W-15, ending at the row's right edge.
				Rectangle square = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, e.Bounds.Height - 4, e.Bounds.Height - 4);
				using (Brush brush = new SolidBrush(colorItem.Color))
				{
					e.Graphics.FillRectangle(brush, square);
				}
				e.Graphics.DrawRectangle(SystemPens.WindowText, square);
				textBounds = new Rectangle(square.Right + 4, e.Bounds.Y, e.Bounds.Width - square.Width - 6, e.Bounds.Height);
			}
			TextRenderer.DrawText(e.Graphics, item.ToString(), e.Font, textBounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
			e.DrawFocusRectangle();
		}
	}
}

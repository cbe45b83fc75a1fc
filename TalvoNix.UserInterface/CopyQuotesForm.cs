using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Two lists to include objects from, side by side (<see cref="icQuoteGroupTags"/> and
	/// <see cref="icQuotes"/>), under a legend, with OK and Cancel. The copy-quotes dialogs fill the
	/// lists and act on OK.
	/// </summary>
	public class CopyQuotesForm : HDBaseForm
	{
		protected Label lblLegend1;
		protected IncludeControl icQuoteGroupTags;
		protected IncludeControl icQuotes;
		protected Button btnOK;
		protected Button btnCancel;
		private TableLayoutPanel tlpLists;
		private Panel pnlBottom;

		public CopyQuotesForm()
		{
			// Layout is held until ResumeLayout, so docking is worked out once, after every
			// control is added.
			SuspendLayout();
			lblLegend1 = new Label { Dock = DockStyle.Top, Height = 36, Padding = new Padding(8, 8, 8, 0), Text = "Pick the quote groups to copy quotes for, then the source job and its quotes.", Name = "lblLegend1" };
			icQuoteGroupTags = new IncludeControl { Dock = DockStyle.Fill, Text = "Quote groups", Name = "icQuoteGroupTags" };
			icQuotes = new IncludeControl { Dock = DockStyle.Fill, Text = "Quotes", Name = "icQuotes" };
			tlpLists = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 1, Padding = new Padding(4), Name = "tlpLists" };
			// The quote groups take 40% of the width and the quotes take 60%; at 760 wide, that is
			// about 304 and 456 pixels less padding.
			tlpLists.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40));
			tlpLists.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60));
			tlpLists.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
			tlpLists.Controls.Add(icQuoteGroupTags, 0, 0);
			tlpLists.Controls.Add(icQuotes, 1, 0);
			pnlBottom = new Panel { Dock = DockStyle.Bottom, Height = 40, Name = "pnlBottom" };
			btnOK = new Button { Anchor = AnchorStyles.Top | AnchorStyles.Right, Size = new Size(75, 23), Text = DefaultActionCaptions.HDYesNoForm_Ok, DialogResult = DialogResult.OK, Name = "btnOK" };
			btnCancel = new Button { Anchor = AnchorStyles.Top | AnchorStyles.Right, Size = new Size(75, 23), Text = DefaultActionCaptions.HDYesNoForm_Cancel, DialogResult = DialogResult.Cancel, Name = "btnCancel" };
			pnlBottom.Controls.AddRange(new Control[] { btnOK, btnCancel });
			// Docking runs from the highest child index down to index 0. The legend is docked at
			// the top and the button panel at the bottom first.
			Controls.Add(tlpLists);
			Controls.Add(pnlBottom);
			Controls.Add(lblLegend1);
			// Keeps the filled table at index 0, so it is docked last and takes only the space the
			// legend and button panel leave.
			Controls.SetChildIndex(tlpLists, 0);

			ClientSize = new Size(760, 480);
			// Cancel sits 8 pixels from the panel's right edge, and OK sits 6 pixels left of
			// Cancel. The Right anchor keeps those gaps when the panel takes the form's width.
			btnCancel.Location = new Point(pnlBottom.Width - btnCancel.Width - 8, 8);
			btnOK.Location = new Point(btnCancel.Left - btnOK.Width - 6, 8);
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			Text = DefaultActionCaptions.QuoteDialog_CopyQuotes;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Name = "CopyQuotesForm";
			// false resumes without an immediate layout pass; the pending layout runs later.
			ResumeLayout(false);
		}
	}
}

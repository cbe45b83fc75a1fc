using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// The result of an operation as a list of the items it affected, between a header and a
	/// footer text, with OK and a Print button that prints the same three parts.
	/// </summary>
	public class PrintableListResultForm : Form
	{
		protected Panel pnlMain;
		protected Panel pnlButtons;
		protected Label lblHeader;
		protected Label lblFooter;
		protected ListBox lbAffectedItems;
		private Button btnOk;
		private Button btnPrint;
		private int mPrintedLines;

		public PrintableListResultForm()
		{
			pnlMain = new Panel { Dock = DockStyle.Fill, Padding = new Padding(8), Name = "pnlMain" };
			pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 40, Name = "pnlButtons" };
			lblHeader = new Label { Dock = DockStyle.Top, AutoSize = true, MaximumSize = new Size(460, 0), Padding = new Padding(0, 0, 0, 6), Name = "lblHeader" };
			lblFooter = new Label { Dock = DockStyle.Bottom, AutoSize = true, MaximumSize = new Size(460, 0), Padding = new Padding(0, 6, 0, 0), Name = "lblFooter" };
			lbAffectedItems = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, Name = "lbAffectedItems" };
			btnOk = new Button { Text = DefaultActionCaptions.HDYesNoForm_Ok, DialogResult = DialogResult.OK, Anchor = AnchorStyles.Top | AnchorStyles.Right, Name = "btnOk" };
			btnPrint = new Button { Text = "Print...", Anchor = AnchorStyles.Top | AnchorStyles.Right, Name = "btnPrint" };
			btnPrint.Click += HandlePrintClick;
			lblHeader.TextChanged += HandleLabelTextChanged;
			lblFooter.TextChanged += HandleLabelTextChanged;

			// The filling list is added before the labels so they take their edges first and it
			// fills the rest.
			pnlMain.Controls.Add(lbAffectedItems);
			pnlMain.Controls.Add(lblFooter);
			pnlMain.Controls.Add(lblHeader);
			pnlButtons.Controls.Add(btnPrint);
			pnlButtons.Controls.Add(btnOk);
			Controls.Add(pnlMain);
			Controls.Add(pnlButtons);

			ClientSize = new Size(480, 360);
			// Placed only after ClientSize is set, since positions count from the right edge.
			btnOk.Location = new Point(ClientSize.Width - btnOk.Width - 8, 8);
			btnPrint.Location = new Point(btnOk.Left - btnPrint.Width - 8, 8);
			AcceptButton = btnOk;
			// Escape closes with OK too, as there is no other button.
			CancelButton = btnOk;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
		}

		/// <summary>Gives a header or footer label the height of its text wrapped at its maximum width (Mono's AutoSize measures one line).</summary>
		private static void HandleLabelTextChanged(object sender, EventArgs e)
		{
			Label label = (Label)sender;
			// AutoSize must be off first, or it would reset the height to one line.
			label.AutoSize = false;
			label.Height = TextRenderer.MeasureText(label.Text, label.Font, new Size(label.MaximumSize.Width, 0), TextFormatFlags.WordBreak).Height + label.Padding.Vertical;
		}

		private void HandlePrintClick(object sender, EventArgs e)
		{
			using (PrintDocument document = new PrintDocument { DocumentName = Text })
			using (PrintDialog dialog = new PrintDialog { Document = document, UseEXDialog = true })
			{
				// PrintPage resumes from mPrintedLines, so each print job must start it at zero.
				document.BeginPrint += (s, args) => mPrintedLines = 0;
				document.PrintPage += HandlePrintPage;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					document.Print();
				}
			}
		}

		/// <summary>Prints the header, the items and the footer, one line each, over as many pages as they need.</summary>
		private void HandlePrintPage(object sender, PrintPageEventArgs e)
		{
			// Rebuilt on every page from the live controls: index 0 is the header, the last index
			// the footer, items between.
			string[] lines = new string[lbAffectedItems.Items.Count + 2];
			lines[0] = lblHeader.Text;
			for (int i = 0; i < lbAffectedItems.Items.Count; i++)
			{
				lines[i + 1] = Convert.ToString(lbAffectedItems.Items[i]);
			}
			lines[lines.Length - 1] = lblFooter.Text;

			float y = e.MarginBounds.Top;
			while (mPrintedLines < lines.Length)
			{
				RectangleF bounds = new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, e.MarginBounds.Bottom - y);
				// Measured at the margin width, so a long line wraps and its full wrapped height
				// is counted.
				SizeF size = e.Graphics.MeasureString(lines[mPrintedLines], Font, (int)bounds.Width);
				// Breaks only when the line overflows a page that already holds text, so a line
				// taller than a whole page still prints alone instead of being deferred forever.
				if (y + size.Height > e.MarginBounds.Bottom && y > e.MarginBounds.Top)
				{
					break;
				}
				e.Graphics.DrawString(lines[mPrintedLines], Font, Brushes.Black, bounds);
				y += size.Height;
				mPrintedLines++;
			}
			e.HasMorePages = mPrintedLines < lines.Length;
		}
	}
}

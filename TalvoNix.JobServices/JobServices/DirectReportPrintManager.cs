using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Prints a grid as a report, straight to the printer or in a preview: under a heading of the
	/// job's code and description and the report's title, the visible columns' captions and the
	/// rows the grid shows, over as many pages as they need.
	/// </summary>
	public class DirectReportPrintManager : IActionConsumer
	{
		/// <summary>
		/// The single shared instance; the constructor is private.
		/// </summary>
		public static readonly DirectReportPrintManager Instance = new DirectReportPrintManager();

		private DirectReportPrintManager()
		{
		}

		public bool IsFocusRequired
		{
			get { return true; }
		}

		public bool IsActionAvailable(Action action)
		{
			return true;
		}

		public bool IsActionEnabled(Action action, ActionEventArgs e)
		{
			// Disabled only for a business-object action that has no view, because printing reads
			// the view's grid.
			return !(e is BusinessObjectActionEventArgs) || ((BusinessObjectActionEventArgs)e).View != null;
		}

		public bool IsActionVisible(Action action, ActionEventArgs e)
		{
			return true;
		}

		public Type GetDestinationDialogType(Action action, ArrayList selectedObjects, ArrayList selectedColumnNames)
		{
			return null;
		}

		public void PrintReport(GridControlEx grid, string jobCode, string jobDescription, string title)
		{
			// The document is disposed once printing returns.
			using (PrintDocument document = CreateReport(grid, jobCode, jobDescription, title))
			{
				document.Print();
			}
		}

		public void PreviewReport(GridControlEx grid, string jobCode, string jobDescription, string title)
		{
			using (PrintDocument document = CreateReport(grid, jobCode, jobDescription, title))
			using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = document })
			{
				// The grid's form owns the preview, so the preview stays in front of it.
				preview.ShowDialog(grid.FindForm());
			}
		}

		/// <summary>The report of the grid's primary view, as a document to print.</summary>
		public PrintDocument CreateReport(GridControlEx grid, string jobCode, string jobDescription, string title)
		{
			GridViewEx view = grid.PrimaryView;
			// Sorted by VisibleIndex so the columns print left to right as the grid shows them.
			GridColumn[] columns = view.VisibleColumns.OrderBy(c => c.VisibleIndex).ToArray();
			string[] captions = columns.Select(c => c.GetCaption()).ToArray();
			// Cells are read once, as display text, in visible-row order. Later changes to the
			// grid don't reach a document that has already been made.
			string[][] rows = Enumerable.Range(0, view.RowCount).Select(view.GetVisibleRowHandle)
				.Select(handle => columns.Select(c => view.GetRowCellDisplayText(handle, c)).ToArray()).ToArray();
			// Without a job code the heading is only the title. For example, "J12", "Bridge" and
			// "Costs" give "J12 - Bridge" on one line and "Costs" below it.
			string heading = string.IsNullOrEmpty(jobCode) ? title : string.Format("{0} - {1}\n{2}", jobCode, jobDescription, title);

			PrintDocument document = new PrintDocument { DocumentName = title };
			Font font = grid.Font;
			int printedRows = 0;
			// Resetting at BeginPrint lets the same document print again, for example from the
			// preview, starting at the first row.
			document.BeginPrint += (sender, e) => printedRows = 0;
			document.PrintPage += (sender, e) =>
			{
				Graphics graphics = e.Graphics;
				// Two extra units of spacing between lines.
				float lineHeight = font.GetHeight(graphics) + 2;
				// The page width is split evenly across the columns, and Max avoids dividing by
				// zero when there are none. For example, a width of 650 and 5 columns give 130
				// each.
				float columnWidth = e.MarginBounds.Width / (float)Math.Max(1, captions.Length);
				float y = e.MarginBounds.Top;
				using (Font bold = new Font(font, FontStyle.Bold))
				{
					// The count is zero only on the first page, so only that page gets the
					// heading.
					if (printedRows == 0)
					{
						graphics.DrawString(heading, bold, Brushes.Black, e.MarginBounds.Left, y);
						y += graphics.MeasureString(heading, bold).Height + lineHeight;
					}
					// Captions repeat at the top of every page.
					DrawLine(graphics, captions, bold, e.MarginBounds.Left, y, columnWidth, lineHeight);
				}
				y += lineHeight;
				// A row that would cross the bottom margin waits for the next page.
				while (printedRows < rows.Length && y + lineHeight <= e.MarginBounds.Bottom)
				{
					DrawLine(graphics, rows[printedRows++], font, e.MarginBounds.Left, y, columnWidth, lineHeight);
					y += lineHeight;
				}
				// Another page is asked for only while rows remain, so an empty grid prints one
				// page.
				e.HasMorePages = printedRows < rows.Length;
			};
			return document;
		}

		private static void DrawLine(Graphics graphics, string[] texts, Font font, float left, float y, float columnWidth, float lineHeight)
		{
			using (StringFormat format = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
			{
				for (int i = 0; i < texts.Length; i++)
				{
					// Each cell stays on one line inside its column, 4 units narrower to leave a
					// gap, and ends in an ellipsis when it is too long.
					graphics.DrawString(texts[i], font, Brushes.Black, new RectangleF(left + i * columnWidth, y, columnWidth - 4, lineHeight), format);
				}
			}
		}

		/// <summary>Prints the grid the action was run on, titled as its window.</summary>
		private void HandlePrint(object sender, BusinessObjectActionEventArgs e)
		{
			// The view's grid must be a GridControlEx; any other type throws on the cast.
			GridControlEx grid = (GridControlEx)e.View.GridControl;
			// With no parent form the title is empty.
			string title = e.ParentForm == null ? string.Empty : e.ParentForm.Text;
			string code = e.Job == null ? null : e.Job.ReadableCode;
			string description = e.Job == null ? null : e.Job.Description;
			// Any identifier other than "PreviewReport" prints straight to the printer.
			if (e.Action.Identifier == "PreviewReport")
			{
				PreviewReport(grid, code, description, title);
			}
			else
			{
				PrintReport(grid, code, description, title);
			}
		}
	}
}

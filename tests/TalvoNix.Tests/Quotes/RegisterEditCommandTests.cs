using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalvoNix.JobServices;
using TalvoNix.MainInterface.GUI;
using TalvoNix.QuoteServices;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.SecurityServices;
using TalvoNix.Tests.Shell;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.Quotes
{
	/// <summary>A register's Edit commands New and Delete, in the windows of the program's main window.</summary>
	[Collection("MainWindow")]
	public class RegisterEditCommandTests
	{
		/// <summary>A priced quote of the seller, awarded both items: a pending commitment.</summary>
		static Quote AwardedQuote(QuoteJob scene)
		{
			Quote quote = scene.QuoteFrom("Acme Concrete");
			scene.Price(quote, 10, 20);
			// Awards both cost items to the priced quote, which leaves it a pending commitment.
			BusinessObjectFactory.RequestWork(new[] { scene.Job }, quote, "AwardItemsWork", true, false, (string)null,
				new object[] { new ArrayList { scene.Footings, scene.Walls }, false, (object)typeof(string), true });
			return quote;
		}

		[Fact]
		public void CommitmentRegistersNewMakesACommitmentFromThePickedPendingQuoteAndDeleteRemovesIt()
		{
			frmMainDialog main = ShellWindow.Start();
			try
			{
				QuoteJob scene = new QuoteJob();
				Quote quote = AwardedQuote(scene);
				HDBaseForm register = (HDBaseForm)DialogManager.Instance.ShowRegisterDialog(scene.Job, CommitmentFactory.GetFactory());

				// New asks how to make the commitment, then offers the pending quotes to pick from.
				ShellWindow.OnDialog<CommitmentCreationDialog>(() => register.ActionManager.DoAction("EditNew", InterfaceFlags.Menu),
					dialog => ((Button)dialog.AcceptButton).PerformClick());
				ShellWindow.OnDialog<PendingCommitmentRegisterDialog>(Application.DoEvents, pick =>
				{
					GridViewEx quotes = pick.GridView;
					// The focused row is the pick. It is found with the quote as its key.
					quotes.FocusedRowHandle = quotes.GridControlEx.GetRowHandleByKey(quotes, quote);
					((Button)pick.AcceptButton).PerformClick();
				});
				Commitment commitment = CommitmentFactory.GetFactory().GetBusinessObjects(scene.Job).Cast<Commitment>().Single();
				// One detail for each awarded item.
				Assert.Equal(2, commitment.GetDetails().Count());
				// New opens the commitment's record. Closing it keeps later searches of the open
				// forms from finding it.
				Application.OpenForms.OfType<CommitmentRecordDialog>().Single().Close();

				GridControlEx grid = ShellWindow.Find<GridControlEx>(register, "gridRegister");
				grid.PrimaryView.FocusedRowHandle = grid.GetRowHandleByKey(grid.PrimaryView, commitment);
				// Delete acts on the selection, so the row is focused and selected, and
				// availability is updated first.
				grid.PrimaryView.SelectRow(grid.PrimaryView.FocusedRowHandle);
				register.ActionManager.UpdateActionAvailability();
				register.ActionManager.DoAction("EditDelete", InterfaceFlags.Menu);
				Assert.True(commitment.IsDeleted);
				// The only commitment is gone from the register's list.
				Assert.Equal(0, grid.PrimaryView.RowCount);
			}
			finally
			{
				// Closed even when an assertion fails, so the next test starts its own main
				// window.
				main.Close();
			}
		}

		[Fact]
		public void PendingQuoteDoubleClickedOnThePickWindowsLastRowMakesItsCommitment()
		{
			frmMainDialog main = ShellWindow.Start();
			try
			{
				QuoteJob scene = new QuoteJob();
				AwardedQuote(scene);
				HDBaseForm register = (HDBaseForm)DialogManager.Instance.ShowRegisterDialog(scene.Job, CommitmentFactory.GetFactory());

				ShellWindow.OnDialog<CommitmentCreationDialog>(() => register.ActionManager.DoAction("EditNew", InterfaceFlags.Menu),
					dialog => ((Button)dialog.AcceptButton).PerformClick());
				ShellWindow.OnDialog<PendingCommitmentRegisterDialog>(Application.DoEvents, pick =>
				{
					Assert.Equal("Select Pending Quotes", pick.Text);
					// The double click's first click focuses the last row; the pointer stays on it for the second.
					DataGridView rows = pick.GridView.GridControlEx.Controls.OfType<DataGridView>().Single();
					rows.CurrentCell = rows.Rows[rows.RowCount - 1].Cells[0];
					Rectangle cell = rows.GetCellDisplayRectangle(0, rows.RowCount - 1, false);
					Cursor.Position = rows.PointToScreen(new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
					// OnDoubleClick is protected, so reflection calls it. It raises DoubleClick as
					// a real double click would.
					typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows, new object[] { EventArgs.Empty });
					// The double click must accept the pick window with OK.
					Assert.Equal(DialogResult.OK, pick.DialogResult);
				});
				Assert.Equal(2, CommitmentFactory.GetFactory().GetBusinessObjects(scene.Job).Cast<Commitment>().Single().GetDetails().Count());
				Application.OpenForms.OfType<CommitmentRecordDialog>().Single().Close();
			}
			finally
			{
				main.Close();
			}
		}

		[Fact]
		public void TheRibbonsDeleteDeletesTheDetailPickedInTheRegisterNotItsCommitment()
		{
			frmMainDialog main = ShellWindow.Start();
			try
			{
				QuoteJob scene = new QuoteJob();
				Quote quote = AwardedQuote(scene);
				// Made directly, without the dialogs. The register then lists it with its details.
				Commitment commitment = (Commitment)BusinessObjectFactory.RequestWork(new[] { scene.Job }, CommitmentFactory.GetFactory(), "CreateCommitment", true, scene.Job, new ArrayList { quote });
				HDBaseForm register = (HDBaseForm)DialogManager.Instance.ShowRegisterDialog(scene.Job, CommitmentFactory.GetFactory());
				// The detail view under the register's first row. Its row 0 is the detail Delete
				// must take.
				GridViewEx details = ShellWindow.Find<GridControlEx>(register, "gridRegister").GetDetailView(0);
				details.GridControl.Focus();
				details.FocusedRowHandle = 0;
				details.SelectRow(0);
				CommitmentDetail picked = (CommitmentDetail)details.GetRow(0);

				// A click on the Edit page's header (which takes the focus), then on its Delete.
				TabControl pages = register.Ribbon.Controls.OfType<TabControl>().Single();
				MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
				// 0x0201 and 0x0202 are WM_LBUTTONDOWN and WM_LBUTTONUP. wParam 1 marks the left
				// button, and lParam 0x00050005 is the point x 5, y 5 (x low word, y high word).
				wndProc.Invoke(pages, new object[] { Message.Create(pages.Handle, 0x0201, (IntPtr)1, (IntPtr)0x00050005) });
				wndProc.Invoke(pages, new object[] { Message.Create(pages.Handle, 0x0202, IntPtr.Zero, (IntPtr)0x00050005) });
				// The click took the focus from the detail grid, yet Delete must still act on the
				// picked detail.
				Assert.True(pages.ContainsFocus);
				// Delete is found by its text on any tool strip of the ribbon's pages.
				pages.TabPages.Cast<TabPage>().SelectMany(p => p.Controls.OfType<ToolStrip>()).SelectMany(s => s.Items.Cast<ToolStripItem>())
					.First(i => i.Text == "Delete").PerformClick();

				Assert.True(picked.IsDeleted);
				Assert.False(commitment.IsDeleted);
			}
			finally
			{
				main.Close();
			}
		}
	}
}

using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.MainInterface.GUI;
using TalvoNix.QuoteServices;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.Tests.Shell;
using TalvoNix.Tests.Start;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.Quotes
{
	/// <summary>Compare and award's list of quote groups, in the window the main window opens (the class runs alone).</summary>
	[Collection("MainWindow")]
	public class CompareAwardQuoteGroupTests
	{
		[Fact]
		public void CheckingAQuoteGroupShowsItsItemsToCompare()
		{
			frmMainDialog main = ShellWindow.Start();
			QuoteJob scene = new QuoteJob();
			QuoteGroupTag roofing = (QuoteGroupTag)QuoteGroupTagFactory.GetFactory().CreateDefaultBusinessObject(scene.Job, null);
			roofing.Description = "Roofing";
			CostItem shingles = QuoteJob.NewCostItem(scene.Job, roofing, "3", "Shingles", 30);
			// A quote for the group, with a price for its item: compare and award shows the quoted items.
			Quote quote = (Quote)BusinessObjectFactory.RequestWork(new[] { scene.Job }, QuoteFactory.GetFactory(), "CreateQuote", true, new object[] { scene.Job, new[] { roofing.UID }, false });
			scene.Item(quote, shingles).UnitPrice = 12;
			try
			{
				JobCommandTests.EnterJobCode(main, "OpenJob", scene.Job.Code);
				ShellWindow.DoCommand(main, "CompareAwardCostItems");
				Application.DoEvents();
				Form window = main.MdiChildren.OfType<CompareAwardCostItemDialog>().Single();
				GridViewEx groups = ShellWindow.Find<GridControlEx>(window, "gridCostItemCAQuoteGroups").PrimaryView;
				GridViewEx items = ShellWindow.Find<GridControlEx>(window, "gridCIItems").PrimaryView;

				// The first group (Concrete) is checked as the list loads; a click on Roofing's check box, the list's first column, adds its items.
				Assert.DoesNotContain(shingles, Enumerable.Range(0, items.RowCount).Select(i => items.GetRow(items.GetVisibleRowHandle(i))));
				DataGridView rows = groups.GridControlEx.Controls.OfType<DataGridView>().Single();
				int roofingRow = Enumerable.Range(0, groups.RowCount).Single(i => groups.GetRow(groups.GetVisibleRowHandle(i)) == roofing);
				// A right click on the check box (it opens the row's menu) turns nothing.
				Rectangle box = rows.GetCellDisplayRectangle(0, roofingRow, false);
				typeof(DataGridView).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows, new object[] { new MouseEventArgs(MouseButtons.Right, 1, box.X + 5, box.Y + 5, 0) });
				Assert.DoesNotContain(shingles, Enumerable.Range(0, items.RowCount).Select(i => items.GetRow(items.GetVisibleRowHandle(i))));
				typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows, new object[] { new DataGridViewCellEventArgs(0, roofingRow) });

				Assert.Contains(shingles, Enumerable.Range(0, items.RowCount).Select(i => items.GetRow(items.GetVisibleRowHandle(i))));
			}
			finally
			{
				ShellWindow.OnDialog<AutoSaveJobDialog>(() => main.Close(), dialog => ((Button)dialog.AcceptButton).PerformClick());
			}
		}
	}
}

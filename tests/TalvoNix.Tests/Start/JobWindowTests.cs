using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.MainInterface;
using TalvoNix.MainInterface.GUI;
using TalvoNix.QuoteServices;
using TalvoNix.Tests.Data;
using TalvoNix.Tests.Shell;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.Start
{
	/// <summary>A job's windows as MDI children of the main window that the program's start makes.</summary>
	[Collection("MainWindow")]
	public class JobWindowTests
	{
		/// <summary>The cells of the job's cost item register, shown.</summary>
		static DataGridView ShowCostItemCells(Job job)
		{
			Form register = DialogManager.Instance.ShowRegisterDialog(job, CostItemFactory.GetFactory());
			// Lets the register finish showing before its cells are looked up.
			Application.DoEvents();
			return ShellWindow.Find<GridControlEx>(register, "gridCostItems").Controls.OfType<DataGridView>().Single();
		}

		[Fact]
		public void JobWindowsAreOpenedMinimizedRestoredAndClosedInTheMainWindowWithoutAnError()
		{
			var errors = new List<Exception>();
			// Exceptions raised in the message loop during DoEvents go to
			// Application.ThreadException, not to the test. Recording them lets the test assert
			// that none came.
			ThreadExceptionEventHandler record = (sender, e) => errors.Add(e.Exception);
			Application.ThreadException += record;
			frmMainDialog main = Program.Start("Data Source=" + Environment.GetEnvironmentVariable("TALVONIX_SQLSERVER"));
			try
			{
				main.Show();
				Job job = JobFactory.GetFactory().CreateJob(TestDatabase.Unique("J"), true);
				Form[] windows = { DialogManager.Instance.ShowRegisterDialog(job, QuoteFactory.GetFactory()), DialogManager.Instance.ShowRegisterDialog(job, RFQFactory.GetFactory()) };
				// All windows are minimized first, then all restored, with window messages running
				// after each change.
				foreach (FormWindowState state in new[] { FormWindowState.Minimized, FormWindowState.Normal })
				{
					foreach (Form window in windows)
					{
						window.WindowState = state;
						Application.DoEvents();
					}
				}
				// Both windows are MDI children of the main window, in the order they were opened.
				Assert.Equal(windows, main.MdiChildren);
				foreach (Form window in windows)
				{
					window.Close();
					Application.DoEvents();
				}
				Assert.Empty(main.MdiChildren);
				Assert.Empty(errors);
			}
			finally
			{
				// The handler is static on Application and would outlive the test if it were not
				// removed.
				Application.ThreadException -= record;
				main.Close();
			}
		}

		[Fact]
		public void ValuesTabbedThroughTheCostItemsNewItemRowGoToTheNewItemWhereverItSorts()
		{
			frmMainDialog main = ShellWindow.Start();
			try
			{
				Job job = JobFactory.GetFactory().CreateJob(TestDatabase.Unique("J"), true);
				DataGridView cells = ShowCostItemCells(job);
				// Code, Tab, CBS Code, Tab, Description in the new item row: the second item, made blank above the first, sorts below it by its CBS code.
				foreach (string[] values in new[] { new[] { "M", "C1", "Mortar" }, new[] { "A", "C2", "Anchor" } })
				{
					// The last row is the new item row, and each item starts at its first cell.
					cells.CurrentCell = cells.Rows[cells.RowCount - 1].Cells[0];
					Application.DoEvents();
					foreach (string value in values)
					{
						ShellWindow.TypeInCell(cells, value, Keys.Tab);
					}
				}
				CostItem[] items = CostItemFactory.GetFactory().GetBusinessObjects(job).Cast<CostItem>().ToArray();
				Assert.Equal("Mortar", items.Single(i => i.WbsCode == "C1").Description);
				Assert.Equal("Anchor", items.Single(i => i.WbsCode == "C2").Description);
			}
			finally
			{
				main.Close();
			}
		}

		[Fact]
		public void CodesEnteredOneAfterAnotherInTheCostItemsNewItemRowMakeAnItemEach()
		{
			frmMainDialog main = ShellWindow.Start();
			try
			{
				Job job = JobFactory.GetFactory().CreateJob(TestDatabase.Unique("J"), true);
				DataGridView cells = ShowCostItemCells(job);
				// Enter ends the item made: the next code typed starts another, it does not replace the first one's.
				cells.CurrentCell = cells.Rows[cells.RowCount - 1].Cells[0];
				Application.DoEvents();
				foreach (string code in new[] { "500", "501" })
				{
					ShellWindow.TypeInCell(cells, code, Keys.Enter);
				}
				// The job's own items are left out. Ordering by code means creation order does not
				// matter; the two codes must come back as two items.
				Assert.Equal(new[] { "500", "501" }, CostItemFactory.GetFactory().GetBusinessObjects(job).Cast<CostItem>().Where(i => !i.IsJobItem).Select(i => i.Code).OrderBy(c => c));
			}
			finally
			{
				main.Close();
			}
		}

		[Fact]
		public void AClickOnTheCostItemsNewItemRowMakesNoItemTillAValueIsTypedThere()
		{
			frmMainDialog main = ShellWindow.Start();
			try
			{
				Job job = JobFactory.GetFactory().CreateJob(TestDatabase.Unique("J"), true);
				DataGridView cells = ShowCostItemCells(job);

				cells.CurrentCell = cells.Rows[cells.RowCount - 1].Cells[0];
				Application.DoEvents();
				// Selecting the new item row alone makes no item.
				Assert.Empty(CostItemFactory.GetFactory().GetBusinessObjects(job));

				// The code typed there makes the item.
				cells.BeginEdit(true);
				cells.EditingControl.Text = "500";
				// Ending the edit commits the typed code.
				cells.EndEdit();
				Application.DoEvents();
				Assert.Single(CostItemFactory.GetFactory().GetBusinessObjects(job).Cast<CostItem>(), item => item.Code == "500");
			}
			finally
			{
				main.Close();
			}
		}
	}
}

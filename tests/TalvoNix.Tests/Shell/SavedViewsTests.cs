using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TalvoNix.CostItemServices;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.MainInterface.GUI;
using TalvoNix.Tests.Data;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.Shell
{
	/// <summary>S3: a register's saved views (its saved-view bar and the new-view dialog) and custom filters (its filter editor).</summary>
	[Collection("MainWindow")]
	public class SavedViewsTests
	{
		/// <summary>
		/// Builds a grid on the form, bound to three rows with quantities 1, 5 and 12. The filter
		/// test depends on these exact rows: "greater than 2" keeps B and C.
		/// </summary>
		private static GridControlEx NewGrid(Form form)
		{
			GridControlEx grid = null;
			Utility.AddGridControl("ItemsGrid", form, ref grid);
			var table = new DataTable("Items");
			table.Columns.Add("Code", typeof(string));
			table.Columns.Add("Quantity", typeof(double));
			table.Rows.Add("A", 1.0);
			table.Rows.Add("B", 5.0);
			table.Rows.Add("C", 12.0);
			grid.DataSource = table.DefaultView;
			grid.ForceInitialize();
			return grid;
		}

		[Fact]
		public void ViewSavedLockedFromTheRegisterIsListedLockedAndDeleted()
		{
			TestDatabase.Connect();
			string viewName = TestDatabase.Unique("Shared");
			using (var form = new Form())
			{
				GridControlEx grid = NewGrid(form);
				grid.AllowSavedViews = true;
				// The register name given to Init is the key that GetViewNames, IsViewLocked and
				// DeleteGridLayout use below.
				grid.SavedViewManager.Init("Items", grid);
				form.Show();

				ShellWindow.OnDialog<NewViewForm>(grid.SavedViewManager.SaveCurrentView, dialog =>
				{
					ShellWindow.Find<TextEdit>(dialog, "txtName").Text = viewName;
					ShellWindow.Find<CheckBox>(dialog, "cbLocked").Checked = true;
					ShellWindow.Find<Button>(dialog, "btnOK").PerformClick();
				});

				Assert.Contains(viewName, Utility.GetViewNames("Items", grid).Cast<string>());
				Assert.True(Utility.IsViewLocked(viewName, "Items", grid));
				// The views list shows each view as "register - view name".
				Assert.Contains(Utility.GetViewsAsListViewItems(), item => item.Text == "Items - " + viewName);

				Utility.DeleteGridLayout(viewName, "Items", grid, true);
				Assert.DoesNotContain(viewName, Utility.GetViewNames("Items", grid).Cast<string>());
				// Once a view is deleted, IsViewLocked returns false and reports through exists
				// that no such view is left.
				Assert.False(Utility.IsViewLocked(viewName, "Items", grid, out bool exists));
				Assert.False(exists);
			}
		}

		[Fact]
		public void ViewSavedInTheCostItemRegisterIsListedInItsBoxAndLoadedBack()
		{
			frmMainDialog main = ShellWindow.Start();
			try
			{
				Job job = JobFactory.GetFactory().CreateJob(TestDatabase.Unique("J"), true);
				GridControlEx grid = ShellWindow.Find<GridControlEx>(DialogManager.Instance.ShowRegisterDialog(job, CostItemFactory.GetFactory()), "gridCostItems");
				// Lets the register dialog finish loading its grid before a column is changed.
				Application.DoEvents();
				string viewName = TestDatabase.Unique("NoDescription");
				// Hiding a column makes the saved layout differ from the one that is restored
				// afterwards.
				grid.PrimaryView.Columns["Description"].Visible = false;
				ShellWindow.OnDialog<NewViewForm>(grid.SavedViewManager.SaveCurrentView, dialog =>
				{
					ShellWindow.Find<TextEdit>(dialog, "txtName").Text = viewName;
					ShellWindow.Find<Button>(dialog, "btnOK").PerformClick();
				});
				// With the column shown again, only loading the saved view can hide it.
				grid.PrimaryView.Columns["Description"].Visible = true;

				ComboBoxEdit views = grid.SavedViewManager.cbViews;
				Assert.Contains(viewName, views.Properties.Items.Cast<string>());
				// Clearing the selection first makes setting the name a change, so the view loads
				// even if the box already showed it.
				views.SelectedItem = null;
				views.SelectedItem = viewName;
				Application.DoEvents();
				Assert.False(grid.PrimaryView.Columns["Description"].Visible);
			}
			finally
			{
				main.Close();
			}
		}

		[Fact]
		public void SaveSavedViewsPickerKeepsItsTitleWithoutACaptionOfItsOwn()
		{
			frmMainDialog main = ShellWindow.Start();
			try
			{
				// FileActionForm has no caption in DefaultFormCaptions: the title the command gives it stays.
				ShellWindow.OnDialog<FileActionForm>(() => ShellWindow.DoCommand(main, "SaveSavedViews"), dialog =>
				{
					Assert.Equal(UIContent.MainDialogPromptSaveUserViewsTitle, dialog.Text);
					ShellWindow.Find<Button>(dialog, "btnCancel").PerformClick();
				});
			}
			finally
			{
				main.Close();
			}
		}

		[Fact]
		public void SavedCustomFilterLoadedInTheFilterEditorFiltersTheRegister()
		{
			TestDatabase.Connect();
			string filterName = TestDatabase.Unique("Large");
			var saved = new Filter();
			saved.AddCondition("Amount", Condition.OperatorType.Greater, Condition.BooleanType.And, 2.0);
			// Saved from another register's column: loading binds it to the editor's column.
			Utility.SaveFilter(saved, filterName, "Items");
			using (var form = new Form())
			{
				GridControlEx grid = NewGrid(form);
				form.Show();
				var view = (GridViewEx)grid.PrimaryView;
				// Before filtering, all three rows are visible.
				Assert.Equal(3, view.RowCount);

				ShellWindow.OnDialog<Form>(() => view.ShowFilterEditor(view.Columns["Quantity"]), editor =>
				{
					ShellWindow.OnDialog<LoadCustomFilterDialog>(ShellWindow.Find<SimpleButton>(editor, "btnLoad").PerformClick, dialog =>
					{
						ListBox filters = dialog.Controls.OfType<ListBox>().Single();
						filters.SelectedItem = filters.Items.Cast<Utility.FilterNameItem>().Single(item => item.FilterName == filterName);
						((Button)dialog.AcceptButton).PerformClick();
					});
					ShellWindow.Find<SimpleButton>(editor, "sbOK").PerformClick();
				});

				// Quantity greater than 2 keeps B (5) and C (12), in table order.
				Assert.Equal(2, view.RowCount);
				Assert.Equal("B", view.GetRowCellValue(view.GetVisibleRowHandle(0), "Code"));
			}
		}
	}
}

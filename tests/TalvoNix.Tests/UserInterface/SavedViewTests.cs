using System.Data;
using System.IO;
using System.Windows.Forms;
using TalvoNix.Tests.Data;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;
using Xunit;

namespace TalvoNix.Tests.UserInterface
{
    public class SavedViewTests
    {
        /// <summary>The saved-view bar draws its save and delete buttons from these icons of the install folder.</summary>
        private static void ProvideBarIcons()
        {
            string folder = Path.Combine(AppConfiguration.Instance.InstallPath, "AppResources", "Images");
            Directory.CreateDirectory(folder);
            foreach (string name in new[] { "FileSave.svg", "EditDelete.svg" })
            {
                string path = Path.Combine(folder, name);
                // Icons are written only when absent, so icons already there are left as they are.
                if (!File.Exists(path))
                {
                    File.WriteAllText(path, "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"16\" height=\"16\"><rect width=\"16\" height=\"16\" fill=\"#808080\"/></svg>");
                }
            }
        }

        private static GridControlEx NewGrid(Form form, string name)
        {
            GridControlEx grid = null;
            Utility.AddGridControl(name, form, ref grid);
            grid.AllowSavedViews = true;
            var table = new DataTable("Items");
            table.Columns.Add("Code", typeof(string));
            table.Columns.Add("Trade", typeof(string));
            table.Columns.Add("Quantity", typeof(double));
            table.Rows.Add("A", "Concrete", 1.0);
            table.Rows.Add("B", "Steel", 5.0);
            table.Rows.Add("C", "Concrete", 12.0);
            grid.DataSource = table.DefaultView;
            // ForceInitialize makes the view build its columns from the data now, so
            // Columns["Trade"] exists right after this call.
            grid.ForceInitialize();
            return grid;
        }

        [Fact]
        public void SavedViewBringsBackColumnsAndFilter()
        {
            TestDatabase.Connect();
            ProvideBarIcons();
            // A name of its own keeps this view apart from views saved before.
            string viewName = TestDatabase.Unique("View");
            using (var form = new Form())
            {
                GridControlEx grid = NewGrid(form, "ItemsGrid");
                grid.PrimaryView.Columns["Trade"].Visible = false;
                grid.PrimaryView.ActiveFilterString = "[Quantity] > 2";
                // The filter [Quantity] > 2 keeps B (5) and C (12) out of the three rows.
                Assert.Equal(2, grid.PrimaryView.RowCount);
                Utility.SaveGridLayout(viewName, "Items", grid);

                // The second grid gets the same grid name and starts unfiltered with all 3 rows.
                // Only the load below may change that.
                GridControlEx other = NewGrid(form, "ItemsGrid");
                Assert.Equal(3, other.PrimaryView.RowCount);
                Assert.True(Utility.LoadGridLayout(viewName, "Items", other));

                Assert.False(other.PrimaryView.Columns["Trade"].Visible);
                Assert.True(other.PrimaryView.Columns["Quantity"].Visible);
                Assert.Equal(2, other.PrimaryView.RowCount);
                // The filtered rows keep the source order, so the first visible row is B, with A
                // dropped at 1.0.
                Assert.Equal("B", other.PrimaryView.GetRowCellValue(other.PrimaryView.GetVisibleRowHandle(0), "Code"));
            }
        }
    }
}

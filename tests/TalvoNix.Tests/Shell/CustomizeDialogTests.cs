using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.MainInterface.GUI;
using TalvoNix.Tests.Data;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.Shell
{
	/// <summary>S4: titles (custom captions and tag captions) and colours, opened with the main window's Customize command.</summary>
	[Collection("MainWindow")]
	public class CustomizeDialogTests
	{
		[Fact]
		public void CaptionTagAndColourCustomizedAreKeptAndShownAgain()
		{
			string caption = TestDatabase.Unique("Estimate ");
			string tag = TestDatabase.Unique("Region ");
			Color color = Color.FromArgb(255, 12, 34, 56);
			frmMainDialog main = ShellWindow.Start();
			try
			{
				ShellWindow.OnDialog<CustomizeDialog>(() => ShellWindow.DoCommand(main, "Customize"), dialog =>
				{
					ShellWindow.Find<TextBox>(dialog, "txtCE").Text = caption;
					ShellWindow.Find<TextBox>(dialog, "txtTag3").Text = tag;
					// What the colour dialog of the button's click gives back.
					ShellWindow.Find<Button>(dialog, "btnReadOnlyColor").BackColor = color;
					ShellWindow.Find<Button>(dialog, "btnOK").PerformClick();
				});

				// Read from the database again.
				ColumnCaptionManager.ClearCachedCaptions();
				Utility.ReloadTagCaptions();
				UserPreferences.mPrefsCache.Remove(CustomizeDialog.ColorPreferencePrefix + "btnReadOnlyColor");
				Assert.Equal(caption, ColumnCaptionManager.GetCustomCaption("CurrentEstimate"));
				Assert.Equal(tag, Utility.GetTagCaption(CustomizeDialog.JobFolderUserTagsField, 3));
				Assert.Equal(string.Empty, Utility.GetTagCaption(CustomizeDialog.JobFolderUserTagsField, 4));

				ShellWindow.OnDialog<CustomizeDialog>(() => ShellWindow.DoCommand(main, "Customize"), dialog =>
				{
					Assert.Equal(caption, ShellWindow.Find<TextBox>(dialog, "txtCE").Text);
					Assert.Equal("CE", ShellWindow.Find<TextBox>(dialog, "txtCEAbbr").Text);
					Assert.Equal(tag, ShellWindow.Find<TextBox>(dialog, "txtTag3").Text);
					Assert.Equal(color.ToArgb(), ShellWindow.Find<Button>(dialog, "btnReadOnlyColor").BackColor.ToArgb());
					ShellWindow.Find<Button>(dialog, "btnCancel").PerformClick();
				});
			}
			finally
			{
				main.Close();
			}
		}

		[Fact]
		public void ColoursChosenAreAppliedAfterOKAndAtTheNextStart()
		{
			Color readOnly = Color.FromArgb(255, 250, 128, 250), level1 = Color.FromArgb(255, 255, 255, 0), detail = Color.FromArgb(255, 255, 128, 64);
			frmMainDialog main = ShellWindow.Start();
			try
			{
				ShellWindow.OnDialog<CustomizeDialog>(() => ShellWindow.DoCommand(main, "Customize"), dialog =>
				{
					ShellWindow.Find<Button>(dialog, "btnReadOnlyColor").BackColor = readOnly;
					ShellWindow.Find<CheckBox>(dialog, "chkEnableCbsColors").Checked = true;
					ShellWindow.Find<Button>(dialog, "btnCBSLevel1Color").BackColor = level1;
					ShellWindow.Find<Button>(dialog, "btnDetailColor").BackColor = detail;
					ShellWindow.Find<Button>(dialog, "btnOK").PerformClick();
				});
				// Compare and award's substitute ranking shows it.
				Assert.Equal(detail.ToArgb(), Variation.ColorDetail.ToArgb());
			}
			finally
			{
				main.Close();
			}

			// The next start reads them from the database.
			Variation.ColorDetail = Color.Empty;
			UserPreferences.mPrefsCache.Clear();
			main = ShellWindow.Start();
			try
			{
				Assert.Equal(detail.ToArgb(), Variation.ColorDetail.ToArgb());
				Job job = JobFactory.GetFactory().CreateJob(TestDatabase.Unique("J"), true);
				// Made as the register's new item row makes it: under the job item, at level one.
				CostItemFactory.GetFactory().CreateDefaultBusinessObject(job, null);
				Form register = DialogManager.Instance.ShowRegisterDialog(job, CostItemFactory.GetFactory());
				Application.DoEvents();
				// The level one item's row below the job item's: its description in its level's colour, its unit cost read-only.
				DataGridView cells = ShellWindow.Find<GridControlEx>(register, "gridCostItems").Controls.OfType<DataGridView>().Single();
				using (Bitmap shown = new Bitmap(cells.Width, cells.Height))
				{
					cells.DrawToBitmap(shown, new Rectangle(Point.Empty, cells.Size));
					Assert.Equal(level1.ToArgb(), CellColour(cells, shown, "Description").ToArgb());
					Assert.Equal(readOnly.ToArgb(), CellColour(cells, shown, "UnitCost").ToArgb());
				}
			}
			finally
			{
				main.Close();
			}
		}

		/// <summary>The colour shown near the top right corner of the column's cell in the second row.</summary>
		static Color CellColour(DataGridView cells, Bitmap shown, string fieldName)
		{
			int column = cells.Columns.Cast<DataGridViewColumn>().Single(c => ((GridColumn)c.Tag).FieldName == fieldName).Index;
			Rectangle cell = cells.GetCellDisplayRectangle(column, 1, false);
			return shown.GetPixel(cell.Right - 5, cell.Top + 3);
		}
	}
}

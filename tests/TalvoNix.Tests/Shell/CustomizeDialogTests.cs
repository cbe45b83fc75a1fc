using System.Drawing;
using System.Windows.Forms;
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
	}
}

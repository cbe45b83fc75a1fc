using System.Windows.Forms;
using TalvoNix.MainInterface.GUI;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.Shell
{
	/// <summary>S2: the main window's ribbon customized by the user (its customization form) and kept for them.</summary>
	[Collection("MainWindow")]
	public class RibbonCustomizationTests
	{
		[Fact]
		public void RibbonLayoutCustomizedByTheUserIsSavedForThemAndTheNextStartRestoresIt()
		{
			RibbonLayoutSettings.mRibbonLayoutsCache.Clear();
			frmMainDialog main = ShellWindow.Start();
			try
			{
				ShellWindow.OnDialog<RibbonCustomizationFormEx>(() => main.Ribbon.ShowCustomizationForm(), form =>
				{
					form.RibbonCustomizationControl.RightTreeView.Nodes.Find("rpTools/SavedViews", true)[0].Checked = false;
					((Button)form.AcceptButton).PerformClick();
				});
				Assert.False(main.Ribbon.Pages["rpTools"].Groups["SavedViews"].Visible);
				main.Close();

				// The next start reads the layout from the database.
				RibbonLayoutSettings.mRibbonLayoutsCache.Clear();
				main = ShellWindow.Start();
				Assert.False(main.Ribbon.Pages["rpTools"].Groups["SavedViews"].Visible);
				Assert.True(main.Ribbon.Pages["rpTools"].Groups["grpCustom"].Visible);
			}
			finally
			{
				main.Close();
				RibbonLayoutSettings.ClearRibbonLayouts();
			}
		}
	}
}

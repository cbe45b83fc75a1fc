using System.Linq;
using TalvoNix.JobServices;
using TalvoNix.MainInterface.GUI;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.Tests.Data;
using TalvoNix.Tests.Shell;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.Start
{
	/// <summary>The main window's Block Select command, on the grids of the job windows it opens.</summary>
	[Collection("MainWindow")]
	public class BlockSelectTests
	{
		[Fact]
		public void BlockSelectTurnsBlocksOnInTheOpenRegistersGridAndInOneOpenedAfterAndOffAgain()
		{
			frmMainDialog main = ShellWindow.Start();
			// The default window is the user's own preference, so the finally block puts it back.
			DefaultForm previous = DefaultFormPreference.GetDefaultForm();
			try
			{
				// With the quote register as the default window, the new job opens it, so its grid
				// is there to check.
				DefaultFormPreference.SetDefaultForm(DefaultForm.QuoteRegister);
				JobCommandTests.EnterJobCode(main, "FileNewJob", TestDatabase.Unique("J"));
				GridViewEx quotes = ShellWindow.Find<GridControlEx>(main.MdiChildren.OfType<QuoteDialog>().Single(), "gridQuotes").PrimaryView;
				Assert.False(quotes.IsBlockSelectEnabled);
				ShellWindow.DoCommand(main, "ToolsBlockSelect");
				Assert.True(quotes.IsBlockSelectEnabled);
				// This register opens after block select was turned on, so it has to pick that
				// state up.
				ShellWindow.DoCommand(main, "RFQRegister");
				GridViewEx rfqs = ShellWindow.Find<GridControlEx>(main.MdiChildren.OfType<RFQDialog>().Single(), "gridRFQs").PrimaryView;
				Assert.True(rfqs.IsBlockSelectEnabled);
				ShellWindow.DoCommand(main, "ToolsBlockSelect");
				Assert.False(quotes.IsBlockSelectEnabled);
				Assert.False(rfqs.IsBlockSelectEnabled);
			}
			finally
			{
				DefaultFormPreference.SetDefaultForm(previous);
				// Block select is turned off on every window even if an assert failed. The job is
				// saved so that closing does not ask to save it.
				main.SetBlockSelectAllForms(false);
				ShellWindow.DoCommand(main, "SaveJob");
				main.Close();
			}
		}
	}
}

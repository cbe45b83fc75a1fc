using System.Linq;
using System.Windows.Forms;
using TalvoNix.CommonErrorHandling;
using TalvoNix.JobProgressServices;
using TalvoNix.JobServices;
using TalvoNix.MainInterface.GUI;
using TalvoNix.QuoteServices;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.Tests.Data;
using TalvoNix.Tests.Shell;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.Start
{
	/// <summary>Jobs made, opened, saved and closed through the main window's File commands, their windows opened from its ribbon.</summary>
	[Collection("MainWindow")]
	public class JobCommandTests
	{
		/// <summary>Runs the File command, which asks for a job's code, and enters the code.</summary>
		internal static void EnterJobCode(frmMainDialog main, string command, string code)
		{
			ShellWindow.OnDialog<JobCodeDialog>(() => ShellWindow.DoCommand(main, command), dialog =>
			{
				// The dialog's only text box takes the code.
				dialog.Controls.OfType<TextBox>().Single().Text = code;
				((Button)dialog.AcceptButton).PerformClick();
			});
		}

		static string CurrentJobText(frmMainDialog main)
		{
			// Panel 4 of the status bar shows "Current Job: " followed by the code, or "None".
			return main.Controls.OfType<StatusBar>().Single().Panels[4].Text;
		}

		/// <summary>The quotes the job's quote register lists.</summary>
		static Quote[] ListedQuotes(frmMainDialog main)
		{
			GridViewEx quotes = ShellWindow.Find<GridControlEx>(main.MdiChildren.OfType<QuoteDialog>().Single(), "gridQuotes").PrimaryView;
			// Rows are read through their visible handles, so the array follows the grid's order.
			return Enumerable.Range(0, quotes.RowCount).Select(i => quotes.GetRow(quotes.GetVisibleRowHandle(i))).Cast<Quote>().ToArray();
		}

		[Fact]
		public void ANewJobIsSavedClosedAndOpenedAgainWithItsDefaultWindowAndClosingItAfterAChangeAsksToSave()
		{
			frmMainDialog main = ShellWindow.Start();
			DefaultForm previous = DefaultFormPreference.GetDefaultForm();
			try
			{
				// With no default window, a new job opens no window.
				DefaultFormPreference.SetDefaultForm(DefaultForm.None);
				// Save Job stays disabled while no job is open.
				Assert.False(main.ActionManager.GetMenuCommand("SaveJob").Enabled);
				string code = TestDatabase.Unique("J");
				EnterJobCode(main, "FileNewJob", code);
				Job job = main.ActiveJob;
				Assert.Equal(code, job.Code);
				Assert.Empty(main.MdiChildren);
				Assert.Equal("Current Job: " + code, CurrentJobText(main));
				Assert.True(main.ActionManager.GetMenuCommand("SaveJob").Enabled);

				// The quote is added to the job directly, not through the register, and the
				// register still has to list it.
				Quote quote = (Quote)QuoteFactory.GetFactory().InsertNewObjects(job, null)[0];
				quote.Description = "Concrete";
				ShellWindow.DoCommand(main, "QuoteRegister");
				// Run twice on purpose: Single in ListedQuotes shows that the second run opens no
				// second register.
				ShellWindow.DoCommand(main, "QuoteRegister");
				Assert.Equal(new[] { quote }, ListedQuotes(main));
				ShellWindow.DoCommand(main, "SaveJob");
				ShellWindow.DoCommand(main, "CloseJob");
				Assert.False(job.IsLoaded);
				Assert.Empty(main.MdiChildren);
				Assert.Equal("Current Job: None", CurrentJobText(main));
				Assert.False(main.ActionManager.GetMenuCommand("QuoteRegister").Enabled);

				DefaultFormPreference.SetDefaultForm(DefaultForm.QuoteRegister);
				EnterJobCode(main, "OpenJob", code);
				Assert.Equal("Concrete", ListedQuotes(main).Single().Description);
				ListedQuotes(main).Single().Description = "Footings";
				// The change made after opening makes closing ask to save; accepting saves it.
				ShellWindow.OnDialog<AutoSaveJobDialog>(() => ShellWindow.DoCommand(main, "CloseJob"), dialog => ((Button)dialog.AcceptButton).PerformClick());
				Assert.False(job.IsLoaded);
				// The job is loaded again to read what was saved, then closed so it is not left
				// loaded.
				Assert.Equal("Footings", QuoteFactory.GetFactory().GetBusinessObjects(job.Load(true, false)).Cast<Quote>().Single().Description);
				job.Close();
			}
			finally
			{
				DefaultFormPreference.SetDefaultForm(previous);
				main.Close();
			}
		}

		/// <summary>Runs the steps in the main window with the default window set, then exits saving the jobs made.</summary>
		static void WithDefaultForm(DefaultForm defaultForm, System.Action<frmMainDialog> steps)
		{
			frmMainDialog main = ShellWindow.Start();
			DefaultForm previous = DefaultFormPreference.GetDefaultForm();
			try
			{
				DefaultFormPreference.SetDefaultForm(defaultForm);
				steps(main);
			}
			finally
			{
				DefaultFormPreference.SetDefaultForm(previous);
				// This runs even if the steps fail. Closing with the jobs made asks to save them
				// all, and accepting saves them.
				ShellWindow.OnDialog<AutoSaveJobListDialog>(() => main.Close(), dialog => ((Button)dialog.AcceptButton).PerformClick());
			}
		}

		[Fact]
		public void AJobMadeWhileAnotherJobsWindowIsActiveOpensItsOwnDefaultWindow()
		{
			WithDefaultForm(DefaultForm.QuoteRegister, main =>
			{
				EnterJobCode(main, "FileNewJob", TestDatabase.Unique("J"));
				Job first = main.ActiveJob;
				EnterJobCode(main, "FileNewJob", TestDatabase.Unique("J"));
				// Each new job gets its own quote register, in the order the jobs were made.
				Assert.Equal(new[] { first, main.ActiveJob }, main.MdiChildren.OfType<QuoteDialog>().Select(DialogManager.Instance.GetDialogJob));
			});
		}

		[Fact]
		public void AJobsWindowChosenFromTheWindowMenuMakesItsJobCurrent()
		{
			WithDefaultForm(DefaultForm.CBSRegister, main =>
			{
				EnterJobCode(main, "FileNewJob", TestDatabase.Unique("J"));
				Job first = main.ActiveJob;
				// The job's tracking, as an API import activates it.
				ProgressItemFactory.GetFactory().ActivateJobTracking(first, false);
				EnterJobCode(main, "FileNewJob", TestDatabase.Unique("J"));
				// The second job is now current and has no tracking, so Job Progress is disabled.
				Assert.False(main.ActionManager.GetMenuCommand("FormJobProgress").Enabled);

				ToolStripMenuItem windows = (ToolStripMenuItem)main.ActionManager.GetMenuCommand("WindowMenu");
				// A window menu entry ends with its job's code.
				windows.DropDownItems.Cast<ToolStripItem>().Single(entry => entry.Text.EndsWith(first.Code)).PerformClick();
				Assert.Equal("Current Job: " + first.Code, CurrentJobText(main));
				// Job Progress is enabled because the first job's tracking is on.
				Assert.True(main.ActionManager.GetMenuCommand("FormJobProgress").Enabled);
			});
		}

		[Fact]
		public void AnEmptyCodeIsRefusedAndNoJobIsMade()
		{
			frmMainDialog main = ShellWindow.Start();
			try
			{
				// A code of a single space is refused the same way as an empty one.
				ShellWindow.OnDialog<ErrorDialog>(() => EnterJobCode(main, "FileNewJob", " "), dialog =>
				{
					Assert.Equal(UIContent.InvalidJobCodeEntered, dialog.Controls.OfType<Label>().Single().Text);
					((Button)dialog.AcceptButton).PerformClick();
				});
				Assert.Null(main.ActiveJob);
				Assert.Empty(main.MdiChildren);
			}
			finally
			{
				main.Close();
			}
		}
	}
}

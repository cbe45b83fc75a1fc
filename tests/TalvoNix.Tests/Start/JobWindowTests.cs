using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using TalvoNix.JobServices;
using TalvoNix.MainInterface;
using TalvoNix.MainInterface.GUI;
using TalvoNix.QuoteServices;
using TalvoNix.Tests.Data;
using Xunit;

namespace TalvoNix.Tests.Start
{
	/// <summary>A job's windows as MDI children of the main window that the program's start makes.</summary>
	[Collection("MainWindow")]
	public class JobWindowTests
	{
		[Fact]
		public void JobWindowsAreOpenedMinimizedRestoredAndClosedInTheMainWindowWithoutAnError()
		{
			var errors = new List<Exception>();
			ThreadExceptionEventHandler record = (sender, e) => errors.Add(e.Exception);
			Application.ThreadException += record;
			frmMainDialog main = Program.Start("Data Source=" + Environment.GetEnvironmentVariable("TALVONIX_SQLSERVER"));
			try
			{
				main.Show();
				Job job = JobFactory.GetFactory().CreateJob(TestDatabase.Unique("J"), true);
				Form[] windows = { DialogManager.Instance.ShowRegisterDialog(job, QuoteFactory.GetFactory()), DialogManager.Instance.ShowRegisterDialog(job, RFQFactory.GetFactory()) };
				foreach (FormWindowState state in new[] { FormWindowState.Minimized, FormWindowState.Normal })
				{
					foreach (Form window in windows)
					{
						window.WindowState = state;
						Application.DoEvents();
					}
				}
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
				Application.ThreadException -= record;
				main.Close();
			}
		}
	}
}

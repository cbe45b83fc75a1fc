using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using TalvoNix.MainInterface;
using TalvoNix.MainInterface.GUI;
using TalvoNix.SecurityServices;
using Xunit;
using Action = System.Action;

namespace TalvoNix.Tests.Shell
{
	/// <summary>
	/// The main window as the program starts it (against the SQL Server stand-in that test.sh starts), its
	/// commands, and the modal dialogs they open, which a timer on the window's thread works and closes.
	/// </summary>
	static class ShellWindow
	{
		public static string Server
		{
			get
			{
				string server = Environment.GetEnvironmentVariable("TALVONIX_SQLSERVER");
				Assert.False(string.IsNullOrEmpty(server), "TALVONIX_SQLSERVER is not set: run the tests with ./test.sh.");
				return server;
			}
		}

		public static frmMainDialog Start()
		{
			frmMainDialog dialog = Program.Start("Data Source=" + Server);
			dialog.Show();
			Application.DoEvents();
			return dialog;
		}

		public static void DoCommand(frmMainDialog dialog, string id)
		{
			dialog.ActionManager.DoAction(id, InterfaceFlags.Menu);
		}

		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		/// <summary>Types the text into the grid's current cell and ends the edit with the key, as the keyboard does.</summary>
		public static void TypeInCell(DataGridView cells, string text, Keys key)
		{
			cells.BeginEdit(true);
			cells.EditingControl.Text = text;
			typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cells, new object[] { key });
			Application.DoEvents();
		}

		/// <summary>
		/// Runs open, which shows a modal dialog of type T, and works the dialog with work once it is shown
		/// (work closes it). A dialog still open after ten seconds (or another one in its way) is closed, so
		/// that a failing test does not wait forever.
		/// </summary>
		public static void OnDialog<T>(Action open, Action<T> work) where T : Form
		{
			Exception failure = null;
			bool worked = false;
			int ticks = 0;
			using (Timer timer = new Timer { Interval = 100 })
			{
				timer.Tick += (sender, e) =>
				{
					T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible && form.Modal);
					if (dialog == null)
					{
						if (++ticks > 100)
						{
							timer.Stop();
							foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToArray())
							{
								form.Close();
							}
						}
						return;
					}
					timer.Stop();
					worked = true;
					try
					{
						work(dialog);
					}
					catch (Exception ex)
					{
						failure = ex;
						dialog.Close();
					}
				};
				timer.Start();
				open();
			}
			if (failure != null)
			{
				ExceptionDispatchInfo.Capture(failure).Throw();
			}
			Assert.True(worked, typeof(T).Name + " was not shown.");
		}
	}
}

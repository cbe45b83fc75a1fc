using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using TalvoNix.CommonErrorHandling;
using TalvoNix.DataAccess;
using TalvoNix.MainInterface.GUI;
using TalvoNix.Tests.Data;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;
using Xunit;

namespace TalvoNix.Tests.Shell
{
	/// <summary>S6: the error dialog and the lost-connection dialog over the main window.</summary>
	[Collection("MainWindow")]
	public class ErrorDialogTests
	{
		[Fact]
		public void ErrorOfAWorkerThreadReachesTheErrorDialogOnTheMainWindowWithItsMessage()
		{
			frmMainDialog main = ShellWindow.Start();
			try
			{
				var error = new InvalidOperationException("The quote register could not be read.");
				ShellWindow.OnDialog<ErrorDialog>(() =>
				{
					// The handler runs on a worker thread. Join makes sure it has handed the error
					// over before messages are pumped.
					var worker = new Thread(() => ErrorHandler.Instance.HandleException(error));
					worker.Start();
					worker.Join();
					// The error waits for the main window's thread.
					Application.DoEvents();
				}, dialog =>
				{
					// The label shows the support text with the configured phone number. The
					// error's message is in the text box.
					Assert.Equal(string.Format(UIContent.ErrorBoxMessage, AppConfiguration.SupportPhoneNumber), dialog.Controls.OfType<Label>().Single().Text);
					Assert.Contains(error.Message, dialog.Controls.OfType<TextBox>().Single().Text);
					((Button)dialog.AcceptButton).PerformClick();
				});
				// No error is left pending once the dialog is closed.
				Assert.False(ErrorHandler.Instance.HasInvokedErrors);
			}
			finally
			{
				main.Close();
			}
		}

		[Fact]
		public void LostConnectionShowsTheLostConnectionDialogUntilItsRetryReconnects()
		{
			frmMainDialog main = ShellWindow.Start();
			string name = TestDatabase.Unique("Pref");
			UserPreferences.SaveUserPreference(name, "kept");
			// Dropped from the cache, so reading it needs the database.
			UserPreferences.mPrefsCache.Remove(name);
			// Nothing listens on this port, so connections fail until the Forwarder is made.
			int port = Forwarder.FreePort();
			// Connect Timeout=2 keeps each failed attempt to two seconds.
			DataAccessManager.Initialize("Data Source=127.0.0.1," + port + ";Connect Timeout=2");
			try
			{
				// Read on another thread, as the read blocks until the connection is back.
				Task<string> read = Task.Run(() => UserPreferences.GetUserPreference(name));
				Assert.True(WaitFor(() => StatusForms().Any()), "The lost-connection dialog was not shown.");
				// Cancel Reconnect asks each time; No keeps reconnecting.
				for (int click = 0; click < 2; click++)
				{
					Form question = CancelReconnect();
					// The question belongs to the dialog's thread, so the click runs there.
					question.Invoke(new MethodInvoker(question.Controls.OfType<Button>().Single(button => button.Text == "No").PerformClick));
					Assert.True(WaitFor(() => !question.Visible), "The question stayed.");
				}
				// Answering No did not end the read.
				Assert.False(read.IsCompleted);

				// From here the port forwards to the server, so the next retry connects.
				using (new Forwarder(port, ShellWindow.Server))
				{
					Assert.True(read.Wait(30000), "The connection was not made again.");
					Assert.Equal("kept", read.Result);
					Assert.True(WaitFor(() => !StatusForms().Any()), "The lost-connection dialog stayed.");
				}
			}
			finally
			{
				// Points back at the server even on failure, so later tests connect.
				DataAccessManager.Initialize("Data Source=" + ShellWindow.Server);
				main.Close();
			}
		}

		[Fact]
		public void ConnectionBackAtOnceEndsTheLostConnectionDialogsThread()
		{
			// Shown and hidden at once. The dialog's thread must still end.
			ConnectionStatusForm.ShowStatus(0, out bool retry);
			ConnectionStatusForm.HideStatus();
			// mThread is private and static, so reflection reads it.
			var thread = (Thread)typeof(ConnectionStatusForm).GetField("mThread", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			Assert.True(thread.Join(30000), "The lost-connection dialog's thread kept running.");
			Assert.False(StatusForms().Any());
		}

		/// <summary>Clicks Cancel Reconnect (on the lost-connection dialog's thread) and returns the question it asks.</summary>
		static Form CancelReconnect()
		{
			ConnectionStatusForm status = StatusForms().Single();
			// The click asks a question and waits for the answer. BeginInvoke returns at once, so
			// the question can be looked for.
			status.BeginInvoke(new MethodInvoker(ShellWindow.Find<Button>(status, "btnCancelReconnect").PerformClick));
			Form question = null;
			Assert.True(WaitFor(() => (question = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Visible && form.Text == "Cancel Reconnect?")) != null), "Cancel Reconnect did not ask.");
			return question;
		}

		static ConnectionStatusForm[] StatusForms()
		{
			// Only visible forms count.
			return Application.OpenForms.OfType<ConnectionStatusForm>().Where(form => form.Visible).ToArray();
		}

		/// <summary>
		/// Polls every 100 ms for up to 30 seconds. It returns false on timeout, so the assertion
		/// reports its message.
		/// </summary>
		static bool WaitFor(Func<bool> condition)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!condition())
			{
				if (watch.ElapsedMilliseconds > 30000)
				{
					return false;
				}
				Thread.Sleep(100);
			}
			return true;
		}

		/// <summary>Forwards connections to a local port to the SQL Server stand-in, from when it is made.</summary>
		sealed class Forwarder : IDisposable
		{
			private readonly TcpListener mListener;

			/// <summary>
			/// Port 0 lets the system pick a free port, which is freed again for the test to use.
			/// </summary>
			public static int FreePort()
			{
				var listener = new TcpListener(IPAddress.Loopback, 0);
				listener.Start();
				int port = ((IPEndPoint)listener.LocalEndpoint).Port;
				listener.Stop();
				return port;
			}

			public Forwarder(int port, string server)
			{
				// The server is given as host,port.
				string[] address = server.Split(',');
				mListener = new TcpListener(IPAddress.Loopback, port);
				mListener.Start();
				new Thread(() =>
				{
					try
					{
						while (true)
						{
							TcpClient client = mListener.AcceptTcpClient();
							// Each client gets its own server connection. Two pumps copy the two
							// directions on their own threads.
							TcpClient target = new TcpClient(address[0], int.Parse(address[1]));
							Pump(client.GetStream(), target.GetStream());
							Pump(target.GetStream(), client.GetStream());
						}
					}
					catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException)
					{
						// Stopped.
					}
				}) { IsBackground = true }.Start();
			}

			static void Pump(Stream from, Stream to)
			{
				new Thread(() =>
				{
					try
					{
						from.CopyTo(to);
					}
					catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
					{
						// A side closed.
					}
				}) { IsBackground = true }.Start();
			}

			public void Dispose()
			{
				// Stopping the listener ends the accept loop through its exception. Connections
				// already made keep running.
				mListener.Stop();
			}
		}
	}
}

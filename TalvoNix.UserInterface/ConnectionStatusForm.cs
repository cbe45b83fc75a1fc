using System;
using System.Threading;
using System.Windows.Forms;

using TalvoNix.CommonStrings;
using TalvoNix.UtilityServices.Configuration;


namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Monitor the database connection's availability
	/// </summary>
	public class ConnectionStatusForm : Form
	{
		#region Static members

		/// <summary>
		/// The singleton instance of this GUI
		/// </summary>
		private static ConnectionStatusForm mInstance;

		/// <summary>
		/// Allow a separate thread for running the Instance window.  
		/// Such that the background thread can actually try to reconnect.
		/// </summary>
		private static Thread mThread;

		/// <summary>
		/// Shows/creates the Instance window.  This function blocks.  To use, start a new Thread to run this function.
		/// </summary>
		public static void ShowStatus( int millisecondsDisconnected, out bool retry )
		{
			// This stays true unless an existing window reports that the user cancelled.
			retry = true;

			lock( mInstanceLockObject )
			{
				if ( mInstance == null )
				{
					mInstance = new ConnectionStatusForm( millisecondsDisconnected );
					// Application.Run on its own background thread gives the dialog its own
					// message loop, so the caller's thread can keep retrying. Background status
					// means the thread does not keep the process alive.
					mThread = new Thread( ShowInstance );
					mThread.IsBackground = true;
					mThread.Name = "ConnectionStatusDialogThread";
					UtilityServices.Configuration.ThreadCultureHelper.AssignCulture( mThread );
					mThread.Start();
				}
				else
				{
					mInstance.IncrementRetries();
					// mIsCancelled is read on the caller's thread but set on the dialog thread.
					// The caller finds out about a cancel on its next call, not immediately.
					if ( mInstance.mIsCancelled )
					{
						retry = false;
						ConnectionStatusForm.HideStatus();
					}
				}
			}
		}

		/// <summary>
		/// Hide the window and reset the instance.  Aka stops running.
		/// </summary>
		public static void HideStatus()
		{
			lock ( mInstanceLockObject )
			{
				if ( mInstance != null )
				{
					mInstance.ShutDown();
					mInstance = null;
				}
			}
		}

		/// <summary>
		/// Show/create the Instance of the ConnectionStatusForm class as a modal dialog.  
		/// </summary>
		private static void ShowInstance()
		{
			ConnectionStatusForm form;
			lock ( mInstanceLockObject )
			{
				form = mInstance;
				// The instance may already be closed, or replaced by one with its own thread.
				if ( form == null || form.IsDisposed || mThread != Thread.CurrentThread )
				{
					return;
				}
				// With the handle created on this thread, a later ShutDown is marshalled here.
				form.CreateHandle();
			}
			Application.Run( form );
		}

		#endregion
		#region Member data

		/// <summary>
		/// The datetime when the connection was lost.  (using system clock running on a different thread so not as accurate as DateTime.Now()
		/// </summary>
		private DateTime mDisconnectTime;

		/// <summary>
		/// The number of attempts that have been made to reconnect.
		/// </summary>
		private int mRetries;

		/// <summary>
		/// Used to remember form status
		/// </summary>
		private bool mIsShutDown;

		/// <summary>
		/// Used to determine whether to try again
		/// </summary>
		private bool mIsCancelled;

		/// <summary>
		/// Locks the GUI zone (in Instance Thread) while operation is occurring in a different thread.
		/// </summary>
		private object mGuiLockObject = new object();

		/// <summary>
		/// Monitors whether to lock GUI stuff
		/// </summary>
		private bool mIsGuiBlocked;

		/// <summary>
		/// Runs every second
		/// </summary>
		private System.Windows.Forms.Timer mDurationTimer;
		private Label lblFYI;
		private Label label2;
		private Label label1;
		private Label label3;
		private Label lblDisconnectTime;
		private Label lblDuration;
		private Label lblAttempts;
		private Button btnCancelReconnect;

		#endregion
		#region Constructors

		/// <summary>
		/// Constructor -- disallow client creation
		/// </summary>
		private ConnectionStatusForm( int millisecondsDisconnected )
		{
			InitializeComponent();
			// Example: with 5000 ms passed in, the disconnect time is set to five seconds before
			// now.
			mDisconnectTime = DateTime.Now.Subtract( new TimeSpan (0,0,0,0,millisecondsDisconnected));
			lblDisconnectTime.Text = mDisconnectTime.ToLongTimeString();
			// This is the first attempt, so the count starts at 1.
			IncrementRetries();
			btnCancelReconnect.Click += new EventHandler(btnCancelReconnect_Click);
			if (GuiThreadInvoker.IsAvailable)
			{
				// lock the GUI while we're possibly doing shutdown computations so user can't click OK with a half-shutdown window
				mIsGuiBlocked = true;
				// BlockGUI runs on the GuiThreadInvoker thread and holds it until ShutDown calls
				// UnblockGUI. mIsGuiBlocked must be set before this call, or the loop would exit
				// at once.
				GuiThreadInvoker.BeginInvoke(new MethodInvoker(this.BlockGUI));
			}
		}

		#endregion
		#region Private implementation

		/// <summary>
		/// Increment the retries attempted and display to the GUI
		/// </summary>
		private void IncrementRetries()
		{
			if (this.IsDisposed)
			{
				return;
			}

			if ( this.InvokeRequired )
			{
				// Before the handle exists BeginInvoke cannot be used, so the increment is dropped
				// rather than queued.
				if (this.IsHandleCreated)
				{
					this.BeginInvoke(new MethodInvoker(this.IncrementRetries));
				}
				return;
			}

			lblAttempts.Text = (++mRetries).ToString();
		}

		/// <summary>
		/// Update the timer so the label says how long it's been.  NOT THREADED.
		/// </summary>
		private void HandleTimerTick(object sender, EventArgs e)
		{
			UpdateDuration();
		}

		/// <summary>
		/// Update the duration label.  NOT THREAD SAFE
		/// </summary>
		private void UpdateDuration()
		{
			// The tick count of the elapsed span is turned into a DateTime so "HH:mm:ss" can
			// format it. Example: 3725 seconds gives 01:02:05. A gap of 24 hours or more wraps
			// back to 00, since the day is not shown.
			DateTime duration = new DateTime( DateTime.Now.Subtract( mDisconnectTime ).Ticks );
			lblDuration.Text =  duration.ToString( "HH:mm:ss" );
		}

		/// <summary>
		/// Close the window; stop timer; etc.
		/// </summary>
		private void ShutDown()
		{
			// The flag is set before the disposed and thread checks, so that OnVisibleChanged
			// closes a window that becomes visible after HideStatus has already run.
			mIsShutDown = true;
			// Unblocking comes first so that the GUI thread is released even when the form is
			// already disposed or has no handle yet.
			UnblockGUI();

			if (this.IsDisposed)
			{
				return;
			}

			if ( this.InvokeRequired )
			{
				// Without a handle the close cannot be marshalled. mIsShutDown, set above, makes
				// OnVisibleChanged finish the shutdown later instead.
				if (this.IsHandleCreated)
				{
					this.BeginInvoke(new MethodInvoker(this.ShutDown));
				}
				return;
			}

			this.Close();
			this.Dispose();	
		}

		/// <summary>
		/// Clean up our stuff
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// mDurationTimer stays null if the form was never shown.
			if (disposing && mDurationTimer != null)
			{
				mDurationTimer.Stop();
				mDurationTimer.Dispose();
			}

			base.Dispose (disposing);
		}

		/// <summary>
		/// Stop trying to reconnect to the database
		/// </summary>
		private void btnCancelReconnect_Click(object sender, EventArgs e)
		{
			string message =
				"The network server is currently unavailable.  If you do not reconnect, " +  
				Tokens.Components.ProductNameEstimate +
				 " will shut down and any unsaved changes will be lost.\n\nAre you sure you want to do this?";

			if (DialogResult.Yes == Utility.MessageBoxShow(this, message, "Cancel Reconnect?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
			{
				// This is set before ShutDown so that the next ShowStatus call sees the cancel and
				// returns retry = false.
				mIsCancelled = true;
				this.ShutDown();

				if (GuiThreadInvoker.IsAvailable)
				{
					LogManager.Log( UtilityServices.Configuration.Level.Info, "Reconnect attempt cancelled.  Shutting down." );
					ErrorHandler.Instance.ShutDown();
					// Application.Exit would wait for the main window's thread, which may still be trying to
					// reconnect, and under Mono it leaves Application.Run waiting when it runs inside a modal
					// dialog's loop (such as the error dialog of a failed read): the process ends here.
					Environment.Exit(0);
				}
			}
		}

		/// <summary>
		/// Start/stop timer so we get information about how long we've been disconnected
		/// </summary>
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged (e);
			if (this.Visible)
			{
				if (mIsShutDown)
				{
					this.ShutDown();
					return;
				}
				// A new timer is made each time the form becomes visible. Dispose stops only the
				// last one created.
				this.mDurationTimer = new System.Windows.Forms.Timer();
				this.mDurationTimer.Interval = 1000;
				this.mDurationTimer.Tick += new EventHandler(this.HandleTimerTick);
				this.mDurationTimer.Start();
			}
		}

		#endregion
		#region Gui Locking
		/// <summary>
		/// Sit on mGuiLockObject forever until we're NOT blocked 
		/// To block the Gui, call BlockGui
		/// </summary>
		private void BlockGUI()
		{
			lock ( mGuiLockObject )
			{
				while (mIsGuiBlocked)
				{
					// The one-second timeout makes the loop recheck mIsGuiBlocked, so a missed
					// Pulse cannot leave the GUI thread waiting forever.
					Monitor.Wait(mGuiLockObject, 1000);
				}
			}
		}

		/// <summary>
		/// Unblock mGuiLockObject -- just pulses (releases) mGuiLockObject should only be needed from this class on Shutdown of program.
		/// </summary>
		private void UnblockGUI()
		{
			lock (mGuiLockObject )
			{
				mIsGuiBlocked = false;
				Monitor.Pulse(mGuiLockObject);
			}
		}

		#endregion
		#region InitializeComponent()

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionStatusForm));
			this.lblFYI = new System.Windows.Forms.Label();
			this.btnCancelReconnect = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblDisconnectTime = new System.Windows.Forms.Label();
			this.lblDuration = new System.Windows.Forms.Label();
			this.lblAttempts = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblFYI
			// 
			resources.ApplyResources(this.lblFYI, "lblFYI");
			this.lblFYI.Name = "lblFYI";
			// 
			// btnCancelReconnect
			// 
			resources.ApplyResources(this.btnCancelReconnect, "btnCancelReconnect");
			this.btnCancelReconnect.Name = "btnCancelReconnect";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// lblDisconnectTime
			// 
			resources.ApplyResources(this.lblDisconnectTime, "lblDisconnectTime");
			this.lblDisconnectTime.Name = "lblDisconnectTime";
			// 
			// lblDuration
			// 
			resources.ApplyResources(this.lblDuration, "lblDuration");
			this.lblDuration.Name = "lblDuration";
			// 
			// lblAttempts
			// 
			resources.ApplyResources(this.lblAttempts, "lblAttempts");
			this.lblAttempts.Name = "lblAttempts";
			// 
			// ConnectionStatusForm
			// 
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.lblDisconnectTime);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnCancelReconnect);
			this.Controls.Add(this.lblFYI);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lblDuration);
			this.Controls.Add(this.lblAttempts);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConnectionStatusForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.ResumeLayout(false);
		}
		#endregion

		private static object mInstanceLockObject = new object();

	}
}

using System;
using System.Windows.Forms;
using TalvoNix.UserInterface;

namespace TalvoNix.MainInterface.GUI
{
	/// <summary>
	/// The program's main window: frmMainForm with its commands from the action manager, its ribbon shown
	/// and the File menu on the ribbon's application button.
	/// </summary>
	public class frmMainDialog : frmMainForm, IfrmMainDialog
	{
		private bool mIsNavigatorEnabled = true;

		public frmMainDialog()
		{
			// The main window's captions are read under its name (frmMainDialog_<id> in DefaultRibbonCaptions).
			Name = "frmMainDialog";
			if (mnuItemExit != null)
			{
				mnuItemExit.Click += HandleExitClick;
			}
			SetRibbonVisibility(true);
		}

		private void HandleExitClick(object sender, EventArgs e)
		{
			Close();
		}

		#region IfrmMainDialog Members

		/// <summary>The Window menu's navigator command, if the main window has one.</summary>
		public ToolStripMenuItem GetNavigatorMenuCommand()
		{
			return (ToolStripMenuItem)ActionManager?.GetMenuCommand("WindowNavigator");
		}

		public bool GetNavigatorStatus()
		{
			return mIsNavigatorEnabled;
		}

		/// <summary>
		/// With restoreOnClose, the status before comes back when the dialog that asks (the active form, if it
		/// is not the main window) closes.
		/// </summary>
		public void SetNavigatorStatus(bool enabled, bool restoreOnClose)
		{
			Form dialog = Form.ActiveForm;
			if (restoreOnClose && dialog != null && dialog != this)
			{
				bool previous = mIsNavigatorEnabled;
				dialog.FormClosed += (sender, e) => SetNavigatorStatus(previous, false);
			}
			mIsNavigatorEnabled = enabled;
			ToolStripMenuItem command = GetNavigatorMenuCommand();
			if (command != null)
			{
				command.Enabled = enabled;
			}
		}

		#endregion
	}
}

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
			AddCommandHandler("Settings", HandleSettingsClick);
			AddCommandHandler("Customize", HandleCustomizeClick);
			AddCommandHandler("LoadSavedViews", HandleLoadSavedViewsClick);
			AddCommandHandler("SaveSavedViews", HandleSaveSavedViewsClick);
			SetRibbonVisibility(true);
		}

		/// <summary>Runs the handler when the command of that id is chosen (its ribbon button clicks the command too).</summary>
		private void AddCommandHandler(string id, EventHandler handler)
		{
			ToolStripItem command = ActionManager?.GetMenuCommand(id);
			if (command != null)
			{
				command.Click += handler;
			}
		}

		private void HandleExitClick(object sender, EventArgs e)
		{
			Close();
		}

		private void HandleSettingsClick(object sender, EventArgs e)
		{
			using (OptionsDialogEx dialog = new OptionsDialogEx())
			{
				dialog.ShowDialog(this);
			}
		}

		private void HandleCustomizeClick(object sender, EventArgs e)
		{
			using (CustomizeDialog dialog = new CustomizeDialog())
			{
				dialog.ShowDialog(this);
			}
		}

		/// <summary>Loads the views the user picks from a saved-view file (as saved by Save Saved Views).</summary>
		private void HandleLoadSavedViewsClick(object sender, EventArgs e)
		{
			string path;
			ListViewItem[] views;
			if (FileActionForm.ShowOpenDialog(this, UIContent.MainDialogPromptLoadUserViewsTitle, string.Empty, "xml", Utility.GetViewsAsListViewItems, out path, out views))
			{
				Utility.LoadViews(path, false, views);
			}
		}

		/// <summary>Saves the views the user picks (their own and the locked ones) to a file.</summary>
		private void HandleSaveSavedViewsClick(object sender, EventArgs e)
		{
			ListViewItem[] views = Utility.GetViewsAsListViewItems();
			string path;
			if (views != null && FileActionForm.ShowSaveDialog(this, UIContent.MainDialogPromptSaveUserViewsTitle, string.Empty, "xml", "SavedViews.xml", views, out path, out views))
			{
				Utility.SaveViews(path, false, views);
			}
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

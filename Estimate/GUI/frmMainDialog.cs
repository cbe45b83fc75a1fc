using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TalvoNix.CostItemServices;
using TalvoNix.JobProgressServices;
using TalvoNix.JobServices;
using TalvoNix.QuoteServices;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.ResourceServices;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;

namespace TalvoNix.MainInterface.GUI
{
	/// <summary>
	/// The program's main window: frmMainForm with its commands from the action manager, its ribbon shown
	/// and the File menu on the ribbon's application button. The jobs made or opened in it show their windows
	/// inside it; the active one (the job of the active window, else the last opened) is in the status bar.
	/// </summary>
	public class frmMainDialog : frmMainForm, IfrmMainDialog
	{
		/// <summary>The commands that work on the active job, disabled while no job is open.</summary>
		private static readonly string[] mJobCommands = { "SaveJob", "CloseJob", "CloseAllJobs", "FormCBS", "FormJobProgress", "QuoteRegister", "RFQRegister",
			"FormCommitments", "CompareAwardCostItems", "CompareAwardResources", "DFQuoteGrpTags" };

		/// <summary>The command that opens the window chosen in Settings to open with a job.</summary>
		private static readonly Dictionary<DefaultForm, string> mDefaultFormCommands = new Dictionary<DefaultForm, string>
		{
			{ DefaultForm.CBSRegister, "FormCBS" },
			{ DefaultForm.QuoteRegister, "QuoteRegister" },
			{ DefaultForm.QuoteCompareAndAwardCostItems, "CompareAwardCostItems" },
			{ DefaultForm.QuoteCompareAndAwardResources, "CompareAwardResources" },
		};

		private bool mIsNavigatorEnabled = true;
		/// <summary>The Window menu's list as the ribbon's Window command shows it.</summary>
		private readonly ContextMenuStrip mWindowList = new ContextMenuStrip();
		/// <summary>The jobs open in the window, in the order they were opened (the library once its address book is shown).</summary>
		private readonly List<Job> mJobs = new List<Job>();
		/// <summary>The job being made or opened while the window chosen in Settings opens with it.</summary>
		private Job mOpeningJob;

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
			AddCommandHandler("FileNewJob", HandleFileNewJobClick);
			AddCommandHandler("OpenJob", HandleOpenJobClick);
			AddCommandHandler("SaveJob", (sender, e) => ActiveJob.Save());
			AddCommandHandler("CloseJob", (sender, e) => CloseJobs(ActiveJob));
			AddCommandHandler("CloseAllJobs", (sender, e) => CloseJobs(mJobs.ToArray()));
			AddCommandHandler("FormCBS", (sender, e) => ShowRegister(ActiveJob, CostItemFactory.GetFactory()));
			AddCommandHandler("FormJobProgress", (sender, e) => ShowRegister(ActiveJob, ProgressItemFactory.GetFactory()));
			AddCommandHandler("QuoteRegister", (sender, e) => ShowRegister(ActiveJob, QuoteFactory.GetFactory()));
			AddCommandHandler("RFQRegister", (sender, e) => ShowRegister(ActiveJob, RFQFactory.GetFactory()));
			AddCommandHandler("FormCommitments", (sender, e) => ShowRegister(ActiveJob, CommitmentFactory.GetFactory()));
			AddCommandHandler("CompareAwardCostItems", (sender, e) => ShowCompareAward(typeof(CompareAwardCostItemDialog)));
			AddCommandHandler("CompareAwardResources", (sender, e) => ShowCompareAward(typeof(CompareAwardResourceDialog)));
			AddCommandHandler("DFQuoteGrpTags", (sender, e) => ShowRegister(ActiveJob, QuoteGroupTagFactory.GetFactory()));
			AddCommandHandler("LibraryAddressBook", (sender, e) => ShowRegister(JobFactory.LibraryJob, ContactFactory.GetFactory()));
			AddCommandHandler("ToolsBlockSelect", HandleToolsBlockSelectClick);
			if (tlbarBtnBlockSelect != null)
			{
				tlbarBtnBlockSelect.Click += HandleToolsBlockSelectClick;
			}
			// The Window menu lists the open windows (the menu strip keeps the list) and activates the one chosen.
			MenuControlEx.MdiWindowListItem = mnuItemWindowMenu;
			AddCommandHandler("WindowMenu", HandleWindowMenuClick);
			MdiChildActivate += (sender, e) => UpdateActiveJob();
			UpdateActiveJob();
			SetRibbonVisibility(true);
		}

		/// <summary>The job of the active window, else the last job opened; never the library.</summary>
		public Job ActiveJob
		{
			get
			{
				Job job = mOpeningJob ?? DialogManager.Instance.GetDialogJob(ActiveMdiChild);
				return job != null && mJobs.Contains(job) && !job.IsLibraryJob ? job : mJobs.LastOrDefault(j => !j.IsLibraryJob);
			}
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

		/// <summary>Exit asks to save the modified jobs first; Cancel keeps the program open.</summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			if (!e.Cancel && !SaveModifiedJobs(mJobs))
			{
				e.Cancel = true;
			}
		}

		public override bool IsActionEnabled(TalvoNix.SecurityServices.Action action, ActionEventArgs e)
		{
			// The job tracking register opens while the job's tracking is active.
			Job job = ActiveJob;
			return base.IsActionEnabled(action, e) && (job != null || !mJobCommands.Contains(action.Identifier))
				&& (action.Identifier != "FormJobProgress" || job.IsJobTrackingActive);
		}

		/// <summary>Makes a job with the code the user gives (an empty or taken code is refused) and opens it.</summary>
		private void HandleFileNewJobClick(object sender, EventArgs e)
		{
			string code = AskJobCode(DefaultRibbonCaptions.frmMainDialog_FileNewJob);
			if (code == null)
			{
				return;
			}
			Job job = JobFactory.GetFactory().CreateJob(code, true);
			if (job == null)
			{
				ErrorHandler.Instance.ShowMessage(string.Format(UIContent.JobAlreadyExist, code));
				return;
			}
			OpenJob(job);
		}

		/// <summary>Loads the job kept on the database server with the code the user gives and opens it.</summary>
		private void HandleOpenJobClick(object sender, EventArgs e)
		{
			string code = AskJobCode(DefaultRibbonCaptions.frmMainDialog_OpenJob);
			if (code == null)
			{
				return;
			}
			Job job = JobFactory.GetFactory().GetJob(code);
			if (job == null)
			{
				ErrorHandler.Instance.ShowMessage(string.Format(UIContent.ApiErrorJobDoesNotExist, code));
				return;
			}
			OpenJob(job.Load(true, false));
		}

		/// <summary>The code entered in the prompt; null when it is cancelled or left empty (which is refused).</summary>
		private string AskJobCode(string caption)
		{
			using (JobCodeDialog dialog = new JobCodeDialog(caption))
			{
				if (dialog.ShowDialog(this) != DialogResult.OK)
				{
					return null;
				}
				if (dialog.Code.Length == 0)
				{
					ErrorHandler.Instance.ShowMessage(UIContent.InvalidJobCodeEntered);
					return null;
				}
				return dialog.Code;
			}
		}

		/// <summary>The job joins the window's jobs and the window chosen in Settings opens with it (None: nothing).</summary>
		private void OpenJob(Job job)
		{
			mJobs.Remove(job);
			mJobs.Add(job);
			UpdateActiveJob();
			string command;
			if (mDefaultFormCommands.TryGetValue(DefaultFormPreference.GetDefaultForm(), out command))
			{
				// The window opens for this job, whichever job's window is active.
				mOpeningJob = job;
				try
				{
					ActionManager.DoAction(command, InterfaceFlags.Menu);
				}
				finally
				{
					mOpeningJob = null;
				}
			}
		}

		/// <summary>Asks to save the modified jobs, then closes their windows and the jobs; nothing closes on Cancel.</summary>
		private void CloseJobs(params Job[] jobs)
		{
			if (!SaveModifiedJobs(jobs))
			{
				return;
			}
			foreach (Job job in jobs)
			{
				DialogManager.Instance.CloseDialogs(job);
				job.Close();
				mJobs.Remove(job);
			}
			UpdateActiveJob();
		}

		/// <summary>
		/// Asks whether to save the modified jobs (one: AutoSaveJobDialog, several: AutoSaveJobListDialog) and saves those
		/// chosen; false when the user cancels.
		/// </summary>
		private bool SaveModifiedJobs(IEnumerable<Job> jobs)
		{
			Job[] modified = jobs.Where(job => job.IsJobDirty).ToArray();
			if (modified.Length == 0)
			{
				return true;
			}
			Job[] chosen = modified;
			DialogResult result;
			if (modified.Length == 1)
			{
				using (AutoSaveJobDialog dialog = new AutoSaveJobDialog(modified[0]))
				{
					result = dialog.ShowDialog(this);
				}
			}
			else
			{
				using (AutoSaveJobListDialog dialog = new AutoSaveJobListDialog(modified))
				{
					result = dialog.ShowDialog(this);
					chosen = dialog.CheckedJobs;
				}
			}
			if (result == DialogResult.Yes)
			{
				foreach (Job job in chosen)
				{
					job.Save();
				}
			}
			return result != DialogResult.Cancel;
		}

		/// <summary>Shows the job's register of the factory inside the window (once a job).</summary>
		private void ShowRegister(Job job, BusinessObjectFactory factory)
		{
			if (!mJobs.Contains(job))
			{
				mJobs.Add(job);
			}
			DialogManager.Instance.ShowRegisterDialog(job, factory);
		}

		/// <summary>Shows the active job's compare and award window of the type inside the window (once a job).</summary>
		private void ShowCompareAward(Type type)
		{
			bool created;
			DialogManager.Instance.ShowFormAndCache(ActiveJob, type, false, new object[] { ActiveJob }, out created);
		}

		/// <summary>Shows the active job in the status bar and enables the commands that need one.</summary>
		private void UpdateActiveJob()
		{
			Job job = ActiveJob;
			stbarCurrentJobPanel.Text = UIContent.MainDialogStatusTextCurrentJob + " " + (job == null ? UIContent.MainDialogStatusTextCurrentJobNone : job.ReadableCode);
			stbarAppStatus.Invalidate();
			ActionManager?.UpdateActionAvailability();
		}

		/// <summary>The current-job panel is drawn by its owner: its text.</summary>
		protected override void HandleAppStatusBarDrawItem(object sender, StatusBarDrawItemEventArgs sbdevent)
		{
			if (sbdevent.Panel == stbarCurrentJobPanel)
			{
				TextRenderer.DrawText(sbdevent.Graphics, sbdevent.Panel.Text, sbdevent.Font, sbdevent.Bounds, sbdevent.ForeColor, TextFormatFlags.VerticalCenter);
			}
		}

		/// <summary>Turns block select on or off: every open window's grids select blocks of cells, and so do those of windows opened after.</summary>
		private void HandleToolsBlockSelectClick(object sender, EventArgs e)
		{
			bool enabled = !mnuItemToolsBlockSelect.Checked;
			ActionManager.SetCheckStatus("ToolsBlockSelect", enabled);
			SetBlockSelectAllForms(enabled);
		}

		/// <summary>Shows the Window menu's list of the open windows at the pointer (the menu bar is hidden under the ribbon).</summary>
		private void HandleWindowMenuClick(object sender, EventArgs e)
		{
			mWindowList.Items.Clear();
			foreach (ToolStripMenuItem entry in mnuItemWindowMenu.DropDownItems)
			{
				// A window's caption shows its ampersands (Compare & Award), which a menu would take for mnemonics.
				mWindowList.Items.Add(new ToolStripMenuItem(entry.Text.Replace(" & ", " && "), null, (s, args) => entry.PerformClick()) { Checked = entry.Checked });
			}
			mWindowList.Show(Cursor.Position);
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

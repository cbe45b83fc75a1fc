using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalvoNix.UserInterface;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Opens the program's windows on business objects: a factory's register (one a job), the
	/// record dialog of objects (the type their GetRecordDialogType names), a pick register, and
	/// cached forms. Registers and cached forms open inside the main window when it is an MDI
	/// container.
	/// </summary>
	public class DialogManager
	{
		private static readonly DialogManager mInstance = new DialogManager();

		private readonly List<KeyValuePair<Job, Form>> mOpenDialogs = new List<KeyValuePair<Job, Form>>();

		private DialogManager()
		{
		}

		public static DialogManager Instance
		{
			get { return mInstance; }
		}

		/// <summary>The main window, set by the program's start.</summary>
		public Form ActiveMdiParent { get; set; }

		/// <summary>Repaints the main window, so it shows what a window changed.</summary>
		public void RefreshMainMdiWindow()
		{
			if (ActiveMdiParent != null && !ActiveMdiParent.IsDisposed)
			{
				ActiveMdiParent.Refresh();
			}
		}

		#region Registers

		/// <summary>The job's open register of the factory, or a new one (not shown yet).</summary>
		public Form GetRegisterDialog(Job job, BusinessObjectFactory factory)
		{
			Type type = factory.GetRegisterDialogType();
			Form open = FindDialog(job, type);
			if (open != null)
			{
				return open;
			}
			Form dialog = (Form)Activator.CreateInstance(type);
			((IRegisterDialog)dialog).Init(job, factory);
			CreateInterface(dialog);
			Track(job, dialog);
			return dialog;
		}

		/// <summary>Shows the job's register of the factory, made the first time and shown again the next.</summary>
		public Form ShowRegisterDialog(Job job, BusinessObjectFactory factory)
		{
			Form dialog = GetRegisterDialog(job, factory);
			Show(dialog);
			return dialog;
		}

		public SelectionRegister ShowSelectionRegisterDialog(Job job, BusinessObjectFactory factory, bool allowMultiSelect, Form owner)
		{
			return ShowSelectionRegisterDialog(job, factory, factory.GetRegisterDialogType(), allowMultiSelect, owner);
		}

		/// <summary>Shows a register of the type for picking objects and gives it back once closed.</summary>
		public SelectionRegister ShowSelectionRegisterDialog(Job job, BusinessObjectFactory factory, Type registerType, bool allowMultiSelect, Form owner)
		{
			SelectionRegister register = (SelectionRegister)Activator.CreateInstance(registerType);
			if (register is IRegisterDialog)
			{
				((IRegisterDialog)register).Init(job, factory);
			}
			else
			{
				Init(register, new object[] { job });
			}
			CreateInterface(register);
			register.ActivateSelectionMode(allowMultiSelect, null);
			register.ShowDialog(owner);
			return register;
		}

		#endregion

		#region Records

		public void ShowRecordDialog(Job job, ArrayList businessObjects, bool isNew)
		{
			ShowRecordDialog(job, businessObjects, isNew, false);
		}

		public void ShowRecordDialog(Job job, ArrayList businessObjects, bool isNew, bool isModal)
		{
			ShowRecordDialog(job, businessObjects, null, isModal, isNew, false);
		}

		/// <summary>Shows the objects in their record dialog.</summary>
		/// <param name="isNew">The objects were made for the dialog.</param>
		/// <param name="deleteOnCancel">Cancel removes the new objects.</param>
		public void ShowRecordDialog(Job job, ArrayList businessObjects, Form owner, bool isModal, bool isNew, bool deleteOnCancel)
		{
			if (businessObjects == null || businessObjects.Count == 0)
			{
				return;
			}
			BusinessObject first = (BusinessObject)businessObjects[0];
			Type type = first.GetRecordDialogType();
			if (type == null)
			{
				return;
			}
			Form dialog = (Form)Activator.CreateInstance(type);
			RecordDialogController controller = new RecordDialogController(new Job[] { job }, businessObjects, dialog, isNew, deleteOnCancel);
			((IRecordDialog)dialog).Init(controller);
			CreateInterface(dialog);
			if (isModal)
			{
				dialog.ShowDialog(owner ?? ActiveMdiParent);
				dialog.Dispose();
			}
			else
			{
				Track(job, dialog);
				Show(dialog);
			}
		}

		#endregion

		#region Other forms

		/// <summary>
		/// Shows the job's form of the type, made and initialised (Init with the arguments) the first
		/// time and kept for the next; created tells which.
		/// </summary>
		public Form ShowFormAndCache(Job job, Type type, bool isModal, object[] initArguments, out bool created)
		{
			Form dialog = FindDialog(job, type);
			created = dialog == null;
			if (created)
			{
				dialog = (Form)Activator.CreateInstance(type);
				Init(dialog, initArguments);
				CreateInterface(dialog);
				Track(job, dialog);
			}
			if (isModal)
			{
				dialog.ShowDialog(ActiveMdiParent);
			}
			else
			{
				Show(dialog);
			}
			return dialog;
		}

		/// <summary>Closes one of the job's windows.</summary>
		public void CloseDialog(Job job, Form dialog)
		{
			mOpenDialogs.RemoveAll(p => p.Value == dialog);
			if (!dialog.IsDisposed)
			{
				dialog.Close();
			}
		}

		/// <summary>Closes the job's windows.</summary>
		public void CloseDialogs(Job job)
		{
			foreach (Form dialog in mOpenDialogs.Where(p => p.Key == job).Select(p => p.Value).ToArray())
			{
				CloseDialog(job, dialog);
			}
		}

		/// <summary>The job whose window the form is; null for a form that is no job's window.</summary>
		public Job GetDialogJob(Form dialog)
		{
			return mOpenDialogs.Where(p => p.Value == dialog).Select(p => p.Key).FirstOrDefault();
		}

		#endregion

		private static void Init(Form dialog, object[] arguments)
		{
			MethodInfo init = dialog.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
				.FirstOrDefault(m => m.Name == "Init" && m.GetParameters().Length == arguments.Length
					&& m.GetParameters().Select((p, i) => arguments[i] == null || p.ParameterType.IsInstanceOfType(arguments[i])).All(b => b));
			if (init != null)
			{
				init.Invoke(dialog, arguments);
			}
		}

		/// <summary>The window's menus, toolbar and ribbon, from the actions of the window and of the consumers its Init added.</summary>
		private static void CreateInterface(Form dialog)
		{
			HDBaseForm form = dialog as HDBaseForm;
			if (form != null && form.ActionManager != null)
			{
				form.ActionManager.CreateInterface();
			}
		}

				private Form FindDialog(Job job, Type type)
		{
			mOpenDialogs.RemoveAll(p => p.Value.IsDisposed);
			return mOpenDialogs.Where(p => p.Key == job && p.Value.GetType() == type).Select(p => p.Value).FirstOrDefault();
		}

		/// <summary>Keeps the window as the job's; its title names the job, as the user's setting (Title Bars Show) says.</summary>
		private void Track(Job job, Form dialog)
		{
			mOpenDialogs.Add(new KeyValuePair<Job, Form>(job, dialog));
			ICaptionController form = dialog as ICaptionController;
			if (form != null)
			{
				form.CaptionController.CustomizeTabCaption += (controller, window, caption) =>
					string.IsNullOrEmpty(caption) ? null : CaptionController.AddJobInfoToCaption(caption, job.ReadableCode, job.Description);
			}
		}

		private void Show(Form dialog)
		{
			if (ActiveMdiParent != null && ActiveMdiParent.IsMdiContainer && !dialog.Modal)
			{
				dialog.MdiParent = ActiveMdiParent;
			}
			dialog.Show();
			dialog.Activate();
		}
	}
}

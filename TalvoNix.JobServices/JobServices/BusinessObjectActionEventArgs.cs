using System.Collections;
using System.Windows.Forms;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.JobServices
{
	/// <summary>An action run on business objects: the job, the objects selected where it was run and the controller showing them.</summary>
	public class BusinessObjectActionEventArgs : ActionEventArgs
	{
		public BusinessObjectActionEventArgs(Action action, Form parentForm, object source, InterfaceFlags chosenInterface, Job job, ArrayList selectedObjects, Controller controller, GridViewEx view)
			: base(action, parentForm, source, chosenInterface)
		{
			Job = job;
			SelectedObjects = selectedObjects;
			Controller = controller;
			View = view;
		}

		public Job Job { get; private set; }

		public ArrayList SelectedObjects { get; set; }

		public Controller Controller { get; private set; }

		/// <summary>The grid view the action was run on, or null.</summary>
		public GridViewEx View { get; private set; }

		/// <summary>The view the focus is in: a detail view when the action was run on one.</summary>
		public GridViewEx ActualView
		{
			get { return View; }
		}

		public bool IsEmptySelection
		{
			get { return SelectedObjects == null || SelectedObjects.Count == 0; }
		}

		public int SelectedObjectCount
		{
			get { return SelectedObjects == null ? 0 : SelectedObjects.Count; }
		}

		public object FirstObject
		{
			get { return IsEmptySelection ? null : SelectedObjects[0]; }
		}

		/// <summary>The action manager of the window the action was run in.</summary>
		public IActionManager ActionManager
		{
			get { return ParentForm is HDBaseForm ? ((HDBaseForm)ParentForm).ActionManager : null; }
		}
	}
}

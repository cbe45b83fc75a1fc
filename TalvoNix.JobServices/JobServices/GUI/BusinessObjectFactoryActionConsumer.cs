using System;
using System.Collections;
using TalvoNix.SecurityServices;
using TalvoNix.UserInterface;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.JobServices.GUI
{
	/// <summary>
	/// Offers the actions on a factory's objects where they are shown: whether each is shown and
	/// enabled (the factory may withhold one), and what they do. The factories' consumers derive
	/// from it.
	/// </summary>
	public class BusinessObjectFactoryActionConsumer : IActionConsumer
	{
		protected BusinessObjectFactory mFactory;

		public BusinessObjectFactoryActionConsumer(BusinessObjectFactory factory)
		{
			mFactory = factory;
		}

		/// <summary>The actions apply to the objects selected where the focus is.</summary>
		public virtual bool IsFocusRequired
		{
			get { return true; }
		}

		public virtual bool IsActionAvailable(Action action)
		{
			return true;
		}

		/// <summary>New needs a grid that makes the factory's objects, Delete a selection; then the factory decides.</summary>
		public virtual bool IsActionEnabled(Action action, ActionEventArgs e)
		{
			BusinessObjectActionEventArgs args = e as BusinessObjectActionEventArgs;
			if (action.Identifier == "EditNew" && GetNewObjectsController(args) == null
				|| action.Identifier == "EditDelete" && (args == null || args.IsEmptySelection))
			{
				return false;
			}
			return mFactory.IsActionEnabled(action, IsDetail(e), e.ChosenInterface);
		}

		public virtual bool IsActionVisible(Action action, ActionEventArgs e)
		{
			return mFactory.IsActionVisible(action, IsDetail(e), e.ChosenInterface);
		}

		public virtual Type GetDestinationDialogType(Action action, ArrayList selectedObjects, ArrayList selectedColumnNames)
		{
			return action.DestinationDialogType;
		}

		/// <summary>Runs the actions every factory's objects have.</summary>
		public void HandleAction(object sender, BusinessObjectActionEventArgs e)
		{
			if (e.Action.Identifier == "EditOpen")
			{
				HandleActionOpen(sender, e);
			}
			else if (e.Action.Identifier == "EditNew")
			{
				HandleActionNew(sender, e);
			}
			else if (e.Action.Identifier == "EditDelete")
			{
				HandleActionDelete(sender, e);
			}
		}

		/// <summary>Makes a new object as the grid's new item row (or the window) makes it, and selects it.</summary>
		protected virtual void HandleActionNew(object sender, BusinessObjectActionEventArgs e)
		{
			RegisterController controller = GetNewObjectsController(e);
			BusinessObject created = controller == null ? null : controller.CreateNewBusinessObject();
			if (created != null)
			{
				controller.SelectBusinessObjects(new ArrayList { created }, true, true);
			}
		}

		/// <summary>
		/// Deletes the selected objects, each of which must allow it (else the reason is shown and none is
		/// deleted), and keeps the request that brings them back for the controller's undo.
		/// </summary>
		protected virtual void HandleActionDelete(object sender, BusinessObjectActionEventArgs e)
		{
			if (e.IsEmptySelection)
			{
				return;
			}
			ArrayList undeleteInfos = new ArrayList();
			try
			{
				foreach (BusinessObject businessObject in e.SelectedObjects)
				{
					businessObject.VerifyCanBeDeleted();
					undeleteInfos.Add(businessObject.GetUndeleteInfo());
				}
			}
			catch (BusinessObjectDeleteException exception)
			{
				if (!exception.IsSilent)
				{
					ErrorHandler.Instance.ShowError(exception.Title, exception.Message, null);
				}
				return;
			}
			BusinessObjectFactory.RequestWorkCommon(mFactory.RequestDeleteBusinessObjects(e.Job, new ArrayList(e.SelectedObjects), false));
			if (e.Controller != null)
			{
				e.Controller.HandleUndoRequest(BusinessObjectFactory.GetWorkRequest(new Job[] { e.Job }, mFactory, "RestoreDeleted", false, true, false, false, "Undo delete", null, undeleteInfos));
			}
		}

		/// <summary>The register grid of the factory's objects that makes new ones (with its new item row or through its window), or null.</summary>
		private RegisterController GetNewObjectsController(BusinessObjectActionEventArgs e)
		{
			RegisterController controller = e == null ? null : e.Controller as RegisterController;
			return controller != null && controller.Factory == mFactory && controller.CanCreateNewBusinessObject ? controller : null;
		}

		/// <summary>Opens the selected objects in their record dialog.</summary>
		protected virtual void HandleActionOpen(object sender, BusinessObjectActionEventArgs e)
		{
			if (!e.IsEmptySelection)
			{
				DialogManager.Instance.ShowRecordDialog(e.Job, e.SelectedObjects, false);
			}
		}

		private static bool IsDetail(ActionEventArgs e)
		{
			BusinessObjectActionEventArgs args = e as BusinessObjectActionEventArgs;
			return args != null && args.ActualView != null && args.ActualView.IsDetailView;
		}
	}
}

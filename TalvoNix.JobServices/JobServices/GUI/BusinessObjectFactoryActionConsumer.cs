using System;
using System.Collections;
using TalvoNix.SecurityServices;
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

		public virtual bool IsActionEnabled(Action action, ActionEventArgs e)
		{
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

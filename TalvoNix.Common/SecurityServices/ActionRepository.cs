using System;
using System.Collections;

namespace TalvoNix.SecurityServices
{
	/// <summary>All actions, by the type of the form or consumer that offers them.</summary>
	public class ActionRepository
	{
		public static readonly ActionRepository Instance = new ActionRepository();

		/// <summary>The top-level actions (an ArrayList of <see cref="Action"/>) of each consumer type.</summary>
		public readonly Hashtable mActionsByType = new Hashtable();

		private ActionRepository()
		{
		}

		/// <summary>The action of the type with the identifier, at any depth; null when there is none.</summary>
		public Action GetAction(Type type, string identifier)
		{
			if (type == null)
			{
				return null;
			}
			lock (mActionsByType)
			{
				return Find((ArrayList)mActionsByType[type], identifier);
			}
		}

		public Action GetAction(IActionConsumer consumer, string identifier)
		{
			return GetAction(consumer?.GetType(), identifier);
		}

		/// <summary>Adds a top-level action shown on every interface.</summary>
		public Action Add(Type type, string identifier, string caption, InterfacePriority priority)
		{
			return Add(type, identifier, null, InterfaceFlags.UserInterface, priority, caption, null);
		}

		/// <summary>Adds an action under the parent, or at the top level when the parent is null.</summary>
		public Action Add(Type type, string identifier, Action parent, InterfaceFlags interfaces, InterfacePriority priority,
			string caption, string imageName, params ModuleFlags[] modules)
		{
			var action = new Action(type, identifier, parent, interfaces, priority, caption, imageName, modules);
			lock (mActionsByType)
			{
				if (parent != null)
				{
					parent.Actions.Add(action);
				}
				else
				{
					ArrayList actions = (ArrayList)mActionsByType[type];
					if (actions == null)
					{
						mActionsByType[type] = actions = new ArrayList();
					}
					actions.Add(action);
				}
			}
			return action;
		}

		private static Action Find(ArrayList actions, string identifier)
		{
			if (actions == null)
			{
				return null;
			}
			foreach (Action action in actions)
			{
				if (action.Identifier == identifier)
				{
					return action;
				}
			}
			foreach (Action action in actions)
			{
				Action child = Find(action.Actions, identifier);
				if (child != null)
				{
					return child;
				}
			}
			return null;
		}
	}
}

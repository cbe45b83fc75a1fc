using System;
using System.Collections;

namespace TalvoNix.SecurityServices
{
	/// <summary>
	/// A command the user can give (a menu item, ribbon button or context entry) for one kind of
	/// form, with the actions under it. Created by <see cref="ActionRepository"/>.
	/// </summary>
	public class Action
	{
		private readonly ArrayList mActions = new ArrayList();

		internal Action(Type consumerType, string identifier, Action parent, InterfaceFlags interfaces, InterfacePriority priority,
			string caption, string imageName, ModuleFlags[] modules)
		{
			ConsumerType = consumerType;
			Identifier = identifier;
			Parent = parent;
			Interfaces = interfaces;
			Priority = priority;
			Caption = caption;
			ImageName = imageName;
			Modules = modules ?? new ModuleFlags[0];
		}

		public Type ConsumerType { get; }

		public string Identifier { get; }

		public Action Parent { get; }

		/// <summary>The identifier of the action this one is under, or null.</summary>
		public string ParentIdentifier
		{
			get { return Parent == null ? null : Parent.Identifier; }
		}

		public InterfaceFlags Interfaces { get; }

		public InterfacePriority Priority { get; }

		public string Caption { get; set; }

		public string ImageName { get; }

		public ModuleFlags[] Modules { get; }

		/// <summary>The actions under this one, in the order they are shown.</summary>
		public ArrayList Actions
		{
			get { return mActions; }
		}

		/// <summary>
		/// The consumer's method that runs the action (called with the action and the event's arguments), or null when
		/// the window handles the action's command itself.
		/// </summary>
		public string HandlerName { get; set; }

		/// <summary>The dialog the action opens, or null.</summary>
		public Type DestinationDialogType { get; set; }

		/// <summary>True when the user's security role withholds this action.</summary>
		public bool IsAuthorizationRestricted { get; set; }

		public bool GetIsAuthorizationRestricted()
		{
			return IsAuthorizationRestricted || (Parent != null && Parent.GetIsAuthorizationRestricted());
		}

		/// <summary>
		/// True when the user may use the action and the consumer has it available and enabled
		/// for the event (a null consumer adds no conditions of its own).
		/// </summary>
		public bool GetIsEnabled(IActionConsumer consumer, ArrayList selectedObjects, Type parentFormType, ActionEventArgs e)
		{
			if (GetIsAuthorizationRestricted())
			{
				return false;
			}
			if (consumer == null)
			{
				return true;
			}
			return consumer.IsActionAvailable(this) && consumer.IsActionEnabled(this, e);
		}

		public override string ToString()
		{
			return Identifier;
		}
	}
}

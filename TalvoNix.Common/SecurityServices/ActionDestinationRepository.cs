using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalvoNix.SecurityServices
{
	/// <summary>The forms that actions open, by form type.</summary>
	public class ActionDestinationRepository
	{
		public static readonly ActionDestinationRepository Instance = new ActionDestinationRepository();

		private readonly Dictionary<Type, ActionDestination> mDestinations = new Dictionary<Type, ActionDestination>();

		private ActionDestinationRepository()
		{
		}

		public void Add(ActionDestination destination)
		{
			lock (mDestinations)
			{
				mDestinations[destination.FormType] = destination;
			}
		}

		/// <summary>The destination of the form type or of the nearest base type that has one; null when none has.</summary>
		public ActionDestination GetActionDestination(Type formType)
		{
			lock (mDestinations)
			{
				for (Type type = formType; type != null; type = type.BaseType)
				{
					ActionDestination destination;
					if (mDestinations.TryGetValue(type, out destination))
					{
						return destination;
					}
				}
			}
			return null;
		}

		public ChildActionDestination GetChildActionDestination(Type formType, string childName)
		{
			ActionDestination destination = GetActionDestination(formType);
			return destination?.Children.Find(child => child.Name == childName);
		}

		/// <summary>What the form is called for the user: its destination's description, else its title.</summary>
		public string GetDescription(object form)
		{
			ActionDestination destination = form == null ? null : GetActionDestination(form.GetType());
			if (!string.IsNullOrEmpty(destination?.Description))
			{
				return destination.Description;
			}
			return (form as Form)?.Text ?? form?.GetType().Name;
		}
	}
}

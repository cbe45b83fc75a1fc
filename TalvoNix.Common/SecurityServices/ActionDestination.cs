using System;
using System.Collections.Generic;

namespace TalvoNix.SecurityServices
{
	/// <summary>A kind of form that actions open, with the parts of it that security can withhold.</summary>
	public class ActionDestination
	{
		public ActionDestination(Type formType, string description)
		{
			FormType = formType;
			Description = description;
		}

		public Type FormType { get; }

		public string Description { get; }

		public List<ChildActionDestination> Children { get; } = new List<ChildActionDestination>();
	}
}

using System;

namespace TalvoNix.JobServices
{
	/// <summary>Lets a record dialog change how a bound control is shown for the objects it shows.</summary>
	public class CustomizeControlStyleEventArgs : EventArgs
	{
		public CustomizeControlStyleEventArgs(PropertyBinding binding, BusinessObject[] businessObjects, DisplayStyle style)
		{
			Binding = binding;
			BusinessObjects = businessObjects;
			Style = style;
		}

		public PropertyBinding Binding { get; private set; }

		public BusinessObject[] BusinessObjects { get; private set; }

		public DisplayStyle Style { get; set; }
	}
}

using System;
using System.Windows.Forms;

namespace TalvoNix.SecurityServices
{
	/// <summary>An action being carried out or asked about, on a form, through one interface.</summary>
	public class ActionEventArgs : EventArgs
	{
		public ActionEventArgs(Action action, Form parentForm, object source, InterfaceFlags chosenInterface)
		{
			Action = action;
			ParentForm = parentForm;
			Source = source;
			ChosenInterface = chosenInterface;
		}

		public Action Action { get; }

		public Form ParentForm { get; }

		/// <summary>The menu item, button or control the action came from, if any.</summary>
		public object Source { get; }

		public InterfaceFlags ChosenInterface { get; }
	}
}

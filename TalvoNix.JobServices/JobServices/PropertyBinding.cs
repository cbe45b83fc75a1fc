using System.Windows.Forms;

namespace TalvoNix.JobServices
{
	/// <summary>A control of a record dialog showing (and setting) a property of the dialog's objects, with the label captioned after it.</summary>
	public class PropertyBinding
	{
		public PropertyBinding(Control control, string propertyName, bool isNullAllowed, Control label)
		{
			Control = control;
			PropertyName = propertyName;
			IsNullAllowed = isNullAllowed;
			Label = label;
		}

		public Control Control { get; private set; }

		public string PropertyName { get; private set; }

		/// <summary>Whether a look-up offers no value as a choice.</summary>
		public bool IsNullAllowed { get; private set; }

		public Control Label { get; private set; }

		/// <summary>The look-up of a Guid column bound to a look-up editor, or null.</summary>
		public BusinessObjectLookUpController LookUpController { get; internal set; }
	}
}

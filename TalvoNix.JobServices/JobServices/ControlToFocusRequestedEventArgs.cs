using System;
using System.Windows.Forms;

namespace TalvoNix.JobServices
{
	/// <summary>Asks a record dialog which control gets the focus when its objects are shown.</summary>
	public class ControlToFocusRequestedEventArgs : EventArgs
	{
		public Control ControlToFocus { get; set; }
	}
}

using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// The workspace area of a record form: the form's dock manager (Utility.AddDockManager) docks
	/// its tool windows inside it, around the form's main content.
	/// </summary>
	public class ContainerPanel : ContainerControl
	{
	}
}

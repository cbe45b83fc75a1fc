using System.Windows.Forms;
using DevExpress.XtraBars.Docking;

namespace TalvoNix.UserInterface
{
	/// <summary>The dock manager of a form, created for the form (or the control on it) it docks panels in.</summary>
	public class CustomDockManager : DockManager
	{
		public CustomDockManager(ContainerControl container)
		{
			Form = container;
		}
	}
}

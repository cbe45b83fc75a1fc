using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>The panel for the WBS levels to show, docked beside the WBS view register; the dialog that owns the form fills it.</summary>
	public class WbsSelectionControl : UserControl
	{
	}
}

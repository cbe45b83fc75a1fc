using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>The panel for the recap of the pay items, in the pay item register's Item Recap tool window; the dialog that owns the form fills it.</summary>
	public class PayItemRecapControl : UserControl
	{
	}
}

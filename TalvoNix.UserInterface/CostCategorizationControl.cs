using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>The panel for the cost categorization of a dependent cost item, on its Cost Categorization tab; the dialog that owns the form fills it.</summary>
	public class CostCategorizationControl : UserControl
	{
	}
}

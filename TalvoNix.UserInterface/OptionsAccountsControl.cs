/*
 * Options page whose public separator text box and labels are laid out from resources.
 */
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public partial class OptionsAccountsControl : UserControl
    {
        public OptionsAccountsControl()
        {
            InitializeComponent();
        }
    }
}

/*
 * Options page exposing a public checkbox and prefix text box, laid out from resources.
 */
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public partial class OptionsFaxMailControl : UserControl
    {
        public OptionsFaxMailControl()
        {
            InitializeComponent();
        }
    }
}

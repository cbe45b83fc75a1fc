/*
 * Options page exposing six public precision text boxes, all laid out from resources.
 */
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public partial class OptionsDecimalPrecisionControl : UserControl
    {
        public OptionsDecimalPrecisionControl()
        {
            InitializeComponent();
        }
    }
}

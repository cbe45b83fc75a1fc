using System.Linq;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    // This form lets the user select a Production Driver from a list.
    public partial class ProductionDriverSelectionForm : HDBaseForm
    {
        /// <summary>
        /// OK and Cancel carry DialogResult values, so either button closes the dialog when shown
        /// modally.
        /// </summary>
        public ProductionDriverSelectionForm()
        {
            InitializeComponent();
        }
    }
}

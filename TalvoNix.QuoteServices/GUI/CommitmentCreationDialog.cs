/*
 * Exposes whether the form's create-from-quote radio button is checked, so a caller can tell which
 * creation mode the user picked.
 */
using System.Windows.Forms;
using TalvoNix.UserInterface;
using TalvoNix.JobServices;

namespace TalvoNix.QuoteServices.GUI
{
    public class CommitmentCreationDialog : CommitmentCreationForm
    {
        public bool CreateFromQuote
        {
            get
            {
                return rbCreateFromQuote.Checked;
            }
        }

        public CommitmentCreationDialog()
        {
        }
    }
}

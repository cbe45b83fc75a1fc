/*
 * Form with a bordered picture box beside a legend grid whose labels start with no text.
 */
namespace TalvoNix.UserInterface
{
    public partial class DataMapForm : HDBaseForm
    {
        public DataMapForm()
        {
            // Builds every control; the public label fields stay null until this runs.
            InitializeComponent();
        }
    }
}

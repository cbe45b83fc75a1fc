/*
 * Settings form that restyles its inherited splitter and category tree from resources.
 */
namespace TalvoNix.UserInterface
{
    public partial class OptionsFormEx : SettingsForm
    {
        public OptionsFormEx()
        {
            InitializeComponent();
        }
    }
}

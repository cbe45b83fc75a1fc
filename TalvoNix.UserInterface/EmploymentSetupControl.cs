/*
 * Defines a panel whose only behaviour is building its designer layout.
 */
namespace TalvoNix.UserInterface {
    public partial class EmploymentSetupControl : PanelEx {
        public EmploymentSetupControl() {
            // Creates and places every child control, applying sizes and text from resources.
            InitializeComponent();
        }
    }
}

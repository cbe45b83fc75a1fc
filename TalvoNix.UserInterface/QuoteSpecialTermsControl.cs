/*
 * User control showing buyer and seller terms, fixed cost and distribution options.
 */
namespace TalvoNix.UserInterface {
    public partial class QuoteSpecialTermsControl : System.Windows.Forms.UserControl {
        public QuoteSpecialTermsControl() {
            InitializeComponent();
        }
    }
}

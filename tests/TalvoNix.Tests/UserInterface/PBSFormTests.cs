using System.Linq;
using System.Windows.Forms;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.UserInterface
{
    [Collection("MainWindow")]
    public class PBSFormTests
    {
        [Fact]
        public void RefreshButtonRightOfAWideTreeStaysVisible()
        {
            using (var form = new PBSForm())
            {
                form.Show();
                // The tree's panel is wider than the button's, yet the button stands right of the tree.
                ((SplitContainer)form.Controls.Find("splitContainer1", true).Single()).SplitterDistance = 700;
                form.Width += 10;
                Application.DoEvents();
                Assert.True(form.Controls.Find("btnRefresh", true).Single().Visible);
            }
        }
    }
}

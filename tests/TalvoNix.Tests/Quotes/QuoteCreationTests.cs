using System.Linq;
using System.Windows.Forms;
using TalvoNix.JobServices;
using TalvoNix.QuoteServices;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.Tests.Business;
using TalvoNix.Tests.Shell;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.Quotes
{
    /// <summary>Quotes made for the sellers of a request, and by hand in the quote register (whose windows are shown: the class runs alone).</summary>
    [Collection("MainWindow")]
    public class QuoteCreationTests
    {
        [Fact]
        public void QuoteFromRfqSellerHasTheSellerAndTheRequestedItems()
        {
            QuoteJob scene = new QuoteJob();
            RFQSeller seller = scene.AddSeller("Acme Concrete");

            Quote quote = scene.CreateQuotes(seller).Single();

            Assert.Equal("Acme Concrete", quote.Seller);
            Assert.Equal("Jo Smith", quote.ContactName);
            Assert.Equal(scene.Rfq.UID, quote.RFQUID);
            Assert.Equal(100, scene.Item(quote, scene.Footings).QuoteQuantity.StoredValue);
            Assert.Equal(50, scene.Item(quote, scene.Walls).QuoteQuantity.StoredValue);
            Assert.Equal(2, quote.QuoteItems.Count);
        }

        [Fact]
        public void RegistersNewItemRowMakesTheQuoteOfTheQuoteGroupCheckedInTheCreationDialog()
        {
            QuoteJob scene = new QuoteJob();
            using (Form register = DialogManager.Instance.GetRegisterDialog(scene.Job, QuoteFactory.GetFactory()))
            {
                register.Show();
                Application.DoEvents();
                GridControlEx grid = ShellWindow.Find<GridControlEx>(register, "gridQuotes");
                DataGridView rows = grid.Controls.OfType<DataGridView>().Single();

                // A click on the new item row (the last) asks how to create the quote.
                ShellWindow.OnDialog<QuoteCreationDialog>(() =>
                {
                    rows.CurrentCell = rows.Rows[rows.RowCount - 1].Cells[0];
                    Application.DoEvents();
                }, dialog =>
                {
                    ShellWindow.Find<RadioButton>(dialog, "rbQuoteGroupTag").Checked = true;
                    dialog.lvFilter.Items.OfType<FilterListViewControl.Item>().Single(item => item.UID == scene.Concrete.UID).Checked = true;
                    ShellWindow.Find<Button>(dialog, "btnOK").PerformClick();
                });

                Quote quote = QuoteFactory.GetFactory().GetBusinessObjects(scene.Job).Cast<Quote>().Single();
                Assert.Equal("Concrete", quote.Description);
                Assert.Equal(2, quote.QuoteItems.Count);
                Assert.Same(quote, grid.PrimaryView.GetRow(grid.PrimaryView.FocusedRowHandle));
            }
        }
    }
}

using System.Linq;
using System.Windows.Forms;
using TalvoNix.JobServices;
using TalvoNix.MainInterface.GUI;
using TalvoNix.QuoteServices;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.Tests.Business;
using TalvoNix.Tests.Shell;
using TalvoNix.Tests.Start;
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

            // One quote is made per seller, holding every requested item at its requested
            // quantity.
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
                // DoEvents lets the shown window finish building its grid before its rows are
                // used.
                Application.DoEvents();
                GridControlEx grid = ShellWindow.Find<GridControlEx>(register, "gridQuotes");
                DataGridView rows = grid.Controls.OfType<DataGridView>().Single();

                // A description typed in the new item row (the last) asks how to create the quote.
                ShellWindow.OnDialog<QuoteCreationDialog>(() =>
                {
                    // The last row is the new item row.
                    rows.CurrentCell = rows.Rows[rows.RowCount - 1].Cells[0];
                    rows.BeginEdit(true);
                    rows.EditingControl.Text = "Concrete supply";
                    // Ending the edit opens the creation dialog, which the second callback
                    // answers.
                    rows.EndEdit();
                    Application.DoEvents();
                }, dialog =>
                {
                    ShellWindow.Find<RadioButton>(dialog, "rbQuoteGroupTag").Checked = true;
                    // Checking the concrete quote group picks the items the new quote gets, two
                    // here.
                    dialog.lvFilter.Items.OfType<FilterListViewControl.Item>().Single(item => item.UID == scene.Concrete.UID).Checked = true;
                    ShellWindow.Find<Button>(dialog, "btnOK").PerformClick();
                });

                Quote quote = QuoteFactory.GetFactory().GetBusinessObjects(scene.Job).Cast<Quote>().Single();
                Assert.Equal("Concrete supply", quote.Description);
                Assert.Equal(2, quote.QuoteItems.Count);
                // The new quote is also the focused row of the register.
                Assert.Same(quote, grid.PrimaryView.GetRow(grid.PrimaryView.FocusedRowHandle));
            }
        }

        [Fact]
        public void NewItemRowsPromptIsNoValue()
        {
            QuoteJob scene = new QuoteJob();
            using (Form register = DialogManager.Instance.GetRegisterDialog(scene.Job, QuoteFactory.GetFactory()))
            {
                register.Show();
                Application.DoEvents();
                DataGridView rows = ShellWindow.Find<GridControlEx>(register, "gridQuotes").Controls.OfType<DataGridView>().Single();

                // The prompt cell's editor, left untyped.
                rows.CurrentCell = rows.Rows[rows.RowCount - 1].Cells[0];
                Application.DoEvents();
                rows.BeginEdit(true);
                // The prompt is no value: the editor starts empty, so ending the edit makes no
                // quote.
                Assert.Equal("", rows.EditingControl.Text);
                rows.EndEdit();
                Application.DoEvents();

                Assert.Empty(QuoteFactory.GetFactory().GetBusinessObjects(scene.Job).Cast<Quote>());
            }
        }

        [Fact]
        public void QuoteFromRfqIsMadeForTheSellerClickedInThePickWindow()
        {
            frmMainDialog main = ShellWindow.Start();
            // The default form is a stored preference, so it is kept here and restored in finally.
            DefaultForm previous = DefaultFormPreference.GetDefaultForm();
            QuoteJob scene = new QuoteJob();
            scene.AddSeller("Acme Concrete");
            scene.AddSeller("Best Forms");
            // The count of quotes made is reported in a message box, closed as the user does.
            Timer closeReport = new Timer { Interval = 100 };
            // Only a modal form whose type is declared inside MessageBox is closed, so the
            // creation and pick dialogs are left to OnDialog.
            closeReport.Tick += (sender, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Visible && form.Modal && form.GetType().DeclaringType == typeof(MessageBox))?.Close();
            try
            {
                // With the quote register as the default form, opening the job shows it as an MDI
                // child.
                DefaultFormPreference.SetDefaultForm(DefaultForm.QuoteRegister);
                JobCommandTests.EnterJobCode(main, "OpenJob", scene.Job.Code);
                Application.DoEvents();
                DataGridView quotes = ShellWindow.Find<GridControlEx>(main.MdiChildren.OfType<QuoteDialog>().Single(), "gridQuotes").Controls.OfType<DataGridView>().Single();
                closeReport.Start();

                // Quotes > a description typed in the new item row > Create Quote from RFQ > OK, then a click on a seller and OK in the
                // pick window.
                ShellWindow.OnDialog<RFQSellerDialog>(() => ShellWindow.OnDialog<QuoteCreationDialog>(() =>
                {
                    quotes.CurrentCell = quotes.Rows[quotes.RowCount - 1].Cells[0];
                    quotes.BeginEdit(true);
                    quotes.EditingControl.Text = "Concrete supply";
                    quotes.EndEdit();
                    Application.DoEvents();
                }, dialog =>
                {
                    ShellWindow.Find<RadioButton>(dialog, "rbRFQ").Checked = true;
                    ShellWindow.Find<Button>(dialog, "btnOK").PerformClick();
                }), pick =>
                {
                    Assert.Equal("Select RFQ Sellers", pick.Text);
                    GridViewEx view = ShellWindow.Find<GridControlEx>(pick, "gridSellers").PrimaryView;
                    DataGridView sellers = ShellWindow.Find<GridControlEx>(pick, "gridSellers").Controls.OfType<DataGridView>().Single();
                    // The row is found by company name, because the grid's order need not be the
                    // order the sellers were added.
                    int row = Enumerable.Range(0, view.RowCount).Single(i => ((RFQSeller)view.GetRow(view.GetVisibleRowHandle(i))).CompanyName == "Best Forms");
                    sellers.CurrentCell = sellers.Rows[row].Cells[0];
                    ShellWindow.Find<Button>(pick, "btnOk").PerformClick();
                });
                Application.DoEvents();

                Quote quote = QuoteFactory.GetFactory().GetBusinessObjects(scene.Job).Cast<Quote>().Single();
                Assert.Equal("Best Forms", quote.Seller);
                Assert.Equal(scene.Rfq.UID, quote.RFQUID);
            }
            finally
            {
                closeReport.Dispose();
                DefaultFormPreference.SetDefaultForm(previous);
                // Closing the main window asks whether to save the job, and its accept button
                // answers.
                ShellWindow.OnDialog<AutoSaveJobDialog>(() => main.Close(), dialog => ((Button)dialog.AcceptButton).PerformClick());
            }
        }
    }
}

using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.QuoteServices;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.Tests.Business;
using TalvoNix.Tests.Shell;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.Quotes
{
    /// <summary>Entering a quote's unit prices, in the quote record's grid (its window is shown: the class runs alone).</summary>
    [Collection("MainWindow")]
    public class QuoteItemTests
    {
        /// <summary>
        /// Handed to HDBaseForm.GetActionManager so each window gets an ActionManager of its own.
        /// It is a named static method, so it can be unsubscribed before it is subscribed again.
        /// </summary>
        static IActionManager CreateActionManager(HDBaseForm form)
        {
            return new ActionManager(form);
        }

        /// <summary>
        /// Sends the value as it would come from a grid list, so the factory's own rules apply,
        /// such as those for a free item's price. Whether the event was processed is not checked.
        /// </summary>
        static void Enter(QuoteItem item, string columnName, object value)
        {
            bool processed;
            item.Factory.ProcessDataColumnEvent(item, columnName, value, InputSource.GuiList, out processed);
        }

        [Fact]
        public void UnitPriceCanBeEnteredUntilTheItemIsMadeFree()
        {
            QuoteJob scene = new QuoteJob();
            QuoteItem footings = scene.Item(scene.QuoteFrom("Acme Concrete"), scene.Footings);

            Enter(footings, "UnitPrice", 9.0);
            Assert.Equal(9, footings.UnitPrice.StoredValue);

            Enter(footings, "Free", true);
            Enter(footings, "UnitPrice", 7.0);
            // Once the item is free, the typed price is not stored. Only that it is not 7 is
            // checked, not what it became.
            Assert.NotEqual(7, footings.UnitPrice.StoredValue);
        }

        [Fact]
        public void UnitPriceTypedIntoTheQuoteRecordsItemCellReachesTheItem()
        {
            QuoteJob scene = new QuoteJob();
            Quote quote = scene.QuoteFrom("Acme Concrete");
            QuoteItem footings = scene.Item(quote, scene.Footings);
            // As the program's start makes them, the windows have their action managers; the record opens in a
            // window of its own (no main window is open).
            HDBaseForm.GetActionManager -= CreateActionManager;
            HDBaseForm.GetActionManager += CreateActionManager;
            DialogManager.Instance.ActiveMdiParent = null;
            DialogManager.Instance.ShowRecordDialog(scene.Job, new ArrayList { quote }, false);
            // Single fails if another quote record is still open.
            QuoteRecordDialog record = Application.OpenForms.OfType<QuoteRecordDialog>().Single();
            GridControlEx grid = ShellWindow.Find<GridControlEx>(record, "gridCostItems");
            // Cells are reached through the DataGridView the grid holds. Each column's Tag carries
            // its GridColumn, which names the bound field.
            DataGridView cells = grid.Controls.OfType<DataGridView>().Single();

            // The item is the row's key. The view's visible index gives the DataGridView row.
            int row = grid.PrimaryView.GetVisibleIndex(grid.GetRowHandleByKey(grid.PrimaryView, footings));
            int column = cells.Columns.Cast<DataGridViewColumn>().Single(c => ((GridColumn)c.Tag).FieldName == "UnitPrice").Index;
            cells.CurrentCell = cells.Rows[row].Cells[column];
            cells.BeginEdit(true);
            cells.EditingControl.Text = "9";
            // EndEdit commits the cell, so the price reaches the item before OK is clicked.
            cells.EndEdit();
            Assert.Equal(9, footings.UnitPrice.StoredValue);

            ShellWindow.Find<Button>(record, "btnOk").PerformClick();
            Assert.True(record.IsDisposed);
            Assert.Equal(9, footings.UnitPrice.StoredValue);
        }

        [Fact]
        public void QuoteAndRfqRecordsOpenedAndClosedUneditedLeaveTheSavedJobUnchanged()
        {
            QuoteJob scene = new QuoteJob();
            Quote quote = scene.QuoteFrom("Acme Concrete");
            scene.Job.Save();
            HDBaseForm.GetActionManager -= CreateActionManager;
            HDBaseForm.GetActionManager += CreateActionManager;
            DialogManager.Instance.ActiveMdiParent = null;
            // Cancel, then OK, each on the quote and then on the RFQ: four windows, each closed
            // before the next opens, so Single finds only one.
            foreach (string button in new[] { "btnCancel", "btnOk" })
            {
                foreach (BusinessObject shown in new BusinessObject[] { quote, scene.Rfq })
                {
                    DialogManager.Instance.ShowRecordDialog(scene.Job, new ArrayList { shown }, false);
                    Form record = Application.OpenForms.OfType<HDBaseForm>().Single(f => f is QuoteRecordDialog || f is RFQRecordDialog);
                    ShellWindow.Find<Button>(record, button).PerformClick();
                    Assert.True(record.IsDisposed);
                }
            }
            // The job was saved before any window opened, so any change the windows made unasked
            // would leave it dirty.
            Assert.False(scene.Job.IsJobDirty);
        }

        [Fact]
        public void EscapeOnTheQuoteRecordsOpenContactListClosesTheListOnlyAndTheEditStays()
        {
            QuoteJob scene = new QuoteJob();
            Quote quote = scene.QuoteFrom("Acme Concrete");
            HDBaseForm.GetActionManager -= CreateActionManager;
            HDBaseForm.GetActionManager += CreateActionManager;
            DialogManager.Instance.ActiveMdiParent = null;
            DialogManager.Instance.ShowRecordDialog(scene.Job, new ArrayList { quote }, false);
            QuoteRecordDialog record = Application.OpenForms.OfType<QuoteRecordDialog>().Single();
            LinkTextBox externalRef = ShellWindow.Find<LinkTextBox>(record, "ltxtExternalRef");
            LookUpEditEx contact = ShellWindow.Find<LookUpEditEx>(record, "lkupCompany");
            ComboBox box = contact.Controls.OfType<ComboBox>().Single();

            // External Ref typed, then the Contact list opened and Escape pressed on it, as the message loop hands the key over.
            externalRef.Focus();
            externalRef.Text = "EXT-1";
            box.Focus();
            contact.ShowPopup();
            // Lets the popup open before its state is checked.
            Application.DoEvents();
            Assert.True(contact.IsPopupOpen);
            // 0x0100 is WM_KEYDOWN. Going through PreProcessControlMessage takes the path a real
            // key press takes before the box handles it.
            Message escape = Message.Create(box.Handle, 0x0100, (IntPtr)Keys.Escape, IntPtr.Zero);
            box.PreProcessControlMessage(ref escape);
            Application.DoEvents();
            Assert.False(contact.IsPopupOpen);
            Assert.False(record.IsDisposed);
            Assert.Equal("EXT-1", externalRef.Text);

            ShellWindow.Find<Button>(record, "btnOk").PerformClick();
            Assert.Equal("EXT-1", quote.ExternalRef);
        }

        [Fact]
        public void CostItemTypedIntoTheQuoteRecordsNewItemRowBecomesAnItemOfTheQuote()
        {
            QuoteJob scene = new QuoteJob();
            Quote quote = scene.QuoteFrom("Acme Concrete");
            CostItem slab = QuoteJob.NewCostItem(scene.Job, scene.Concrete, "3", "Slab", 10);
            HDBaseForm.GetActionManager -= CreateActionManager;
            HDBaseForm.GetActionManager += CreateActionManager;
            DialogManager.Instance.ActiveMdiParent = null;
            DialogManager.Instance.ShowRecordDialog(scene.Job, new ArrayList { quote }, false);
            QuoteRecordDialog record = Application.OpenForms.OfType<QuoteRecordDialog>().Single();
            DataGridView cells = ShellWindow.Find<GridControlEx>(record, "gridCostItems").Controls.OfType<DataGridView>().Single();

            // The item column of the new item row (the last row) takes the cost item's name.
            int column = cells.Columns.Cast<DataGridViewColumn>().Single(c => ((GridColumn)c.Tag).FieldName == "ItemUID").Index;
            cells.CurrentCell = cells.Rows[cells.Rows.Count - 1].Cells[column];
            // Runs the messages the change of current cell posted before editing starts.
            Application.DoEvents();
            cells.BeginEdit(true);
            cells.EditingControl.Text = "Slab";
            cells.EndEdit();
            // Runs what the commit posted before the quote is checked for the new item.
            Application.DoEvents();
            Assert.NotNull(scene.Item(quote, slab));

            ShellWindow.Find<Button>(record, "btnOk").PerformClick();
            Assert.NotNull(scene.Item(quote, slab));
        }
    }
}

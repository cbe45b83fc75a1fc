using System.Collections;
using System.Linq;
using System.Windows.Forms;
using TalvoNix.JobProgressServices;
using TalvoNix.JobProgressServices.GUI;
using TalvoNix.JobServices;
using TalvoNix.QuoteServices;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.Tests.Business;
using TalvoNix.Tests.Shell;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.Quotes
{
    /// <summary>
    /// The shared collection keeps these tests from running in parallel with the other business
    /// layer tests.
    /// </summary>
    [Collection(BusinessLayer.Collection)]
    public class CommitmentTests
    {
        /// <summary>
        /// Builds a commitment from one quote priced 10 and 20 with both items awarded. The quote
        /// is passed out for callers that need it.
        /// </summary>
        static Commitment CommitmentFromAwardedQuote(QuoteJob scene, out Quote quote)
        {
            quote = scene.QuoteFrom("Acme Concrete");
            scene.Price(quote, 10, 20);
            // Award the quote's items the way compare and award does.
            BusinessObjectFactory.RequestWork(new[] { scene.Job }, quote, "AwardItemsWork", true, false, (string)null,
                new object[] { new ArrayList { scene.Footings, scene.Walls }, false, (object)typeof(string), true });
            // The quote register's Create Commitment sends this request for the selected quotes.
            return (Commitment)BusinessObjectFactory.RequestWork(new[] { scene.Job }, CommitmentFactory.GetFactory(), "CreateCommitment", true, scene.Job, new ArrayList { quote });
        }

        [Fact]
        public void CommitmentFromAwardedQuoteHasADetailForEachItemAtItsPrice()
        {
            QuoteJob scene = new QuoteJob();
            Commitment commitment = CommitmentFromAwardedQuote(scene, out Quote quote);

            CommitmentDetail[] details = commitment.GetDetails().OrderBy(d => d.HiddenSort).ToArray();
            Assert.Equal(2, details.Length);
            Assert.All(details, d => Assert.True(d.Awarded));
            Assert.Equal(new[] { 10.0, 20.0 }, details.Select(d => d.UnitPrice.StoredValue));
            // Totals are quantity times unit price: footings 100 × 10 = 1000, walls 50 × 20 =
            // 1000.
            Assert.Equal(new[] { 1000.0, 1000.0 }, details.Select(d => d.TotalPrice));
            // With no committed amount set, a detail's method reads All.
            Assert.Equal("All", details[0].CommitMethodText);
        }

        static IActionManager CreateActionManager(HDBaseForm form)
        {
            return new ActionManager(form);
        }

        [Fact]
        public void CommitmentRegisterShowsTheDetailsOfTheFocusedCommitment()
        {
            // The program's start gives the windows their action managers.
            HDBaseForm.GetActionManager -= CreateActionManager;
            HDBaseForm.GetActionManager += CreateActionManager;
            QuoteJob scene = new QuoteJob();
            Commitment commitment = CommitmentFromAwardedQuote(scene, out Quote quote);

            using (Form register = DialogManager.Instance.GetRegisterDialog(scene.Job, CommitmentFactory.GetFactory()))
            {
                GridControlEx grid = (GridControlEx)register.Controls.Find("gridRegister", true).Single();
                GridViewEx commitments = grid.PrimaryView;
                // The detail view shows the focused commitment's details, so focus is set before
                // the view is read.
                commitments.FocusedRowHandle = grid.GetRowHandleByKey(commitments, commitment);

                GridViewEx details = grid.GetDetailView(0);
                Assert.True(details.IsDetailView);
                // Both sides are ordered by HiddenSort, since the grid's visible order need not
                // match.
                Assert.Equal(commitment.GetDetails().OrderBy(d => d.HiddenSort),
                    Enumerable.Range(0, details.RowCount).Select(i => details.GetRow(details.GetVisibleRowHandle(i))).Cast<CommitmentDetail>().OrderBy(d => d.HiddenSort));
            }
        }

        [Fact]
        public void AddJobTrackingDetailGivesTheCostItemAProgressDetailThatTheRegisterShows()
        {
            HDBaseForm.GetActionManager -= CreateActionManager;
            HDBaseForm.GetActionManager += CreateActionManager;
            // No main window here (the main window tests leave theirs closed): the windows open on their own.
            DialogManager.Instance.ActiveMdiParent = null;
            QuoteJob scene = new QuoteJob();
            Commitment commitment = CommitmentFromAwardedQuote(scene, out Quote quote);
            // The job's tracking, as an API import activates it.
            ProgressItemFactory.GetFactory().ActivateJobTracking(scene.Job, false);
            BusinessObjectFactory.RequestWork(new[] { scene.Job }, commitment, "SetStatusCommitted", true);
            ProgressItem walls = (ProgressItem)ProgressItemFactory.GetFactory().GetBusinessObject(scene.Job, "CostItemUID", scene.Walls.UID);

            DialogManager.Instance.ShowRecordDialog(scene.Job, new ArrayList { commitment }, false);
            using (CommitmentRecordDialog record = Application.OpenForms.OfType<CommitmentRecordDialog>().Single())
            {
                GridControlEx grid = (GridControlEx)record.Controls.Find("gridDetails", true).Single();
                // Only the walls detail is selected, so the command adds one progress detail, for
                // walls.
                grid.PrimaryView.ClearSelection();
                grid.PrimaryView.SelectRow(grid.GetRowHandleByKey(grid.PrimaryView, commitment.GetDetails().Single(d => d.CostItem == scene.Walls)));
                // Availability is refreshed so the command reflects the new selection before it is
                // clicked.
                record.ActionManager.UpdateActionAvailability();
                record.ActionManager.GetMenuCommand("AddJobTrackingDetail").PerformClick();
            }

            ProgressItemDetail added = ProgressItemDetailFactory.GetFactory().GetBusinessObjects(scene.Job, "ProgressItemUID", walls.UID).Cast<ProgressItemDetail>().Single();
            using (JobProgressRegisterDialog register = Application.OpenForms.OfType<JobProgressRegisterDialog>().Single())
            {
                GridViewEx details = ((GridControlEx)register.Controls.Find("gridCostItems", true).Single()).GetDetailView(0);
                // The register that the command opens focuses the new progress detail.
                Assert.Equal(added, details.GetRow(details.FocusedRowHandle));
            }
        }

        [Fact]
        public void CommittedCostSetsThePercentAndTheQuantity()
        {
            QuoteJob scene = new QuoteJob();
            CommitmentDetail footings = CommitmentFromAwardedQuote(scene, out Quote quote).GetDetails().OrderBy(d => d.HiddenSort).First();

            // Footings total 1000 for 100 units, so a cost of 250 is 25 percent and 25 units, and
            // the method becomes ByCost.
            footings.CommittedCost = 250;
            Assert.Equal(25, footings.CommittedPercent, 6);
            Assert.Equal(25, footings.CommittedQuantity.StoredValue, 6);
            Assert.Equal("ByCost", footings.CommitMethodText);

            // 40 of 100 units is 40 percent, costing 40 × 10 = 400.
            footings.CommittedQuantity = new Quantity(footings, 40);
            Assert.Equal(40, footings.CommittedPercent, 6);
            Assert.Equal(400, footings.CommittedCost, 6);
        }

        [Fact]
        public void QuoteWithCostItemsAndQuoteWithResourcesMakeNoCommitmentTogether()
        {
            QuoteJob scene = new QuoteJob();
            Quote concrete = scene.QuoteFrom("Acme Concrete");
            Quote pumpQuote = scene.PumpQuote(out _);
            // With one seller for both, only the mix of cost items and resources can cause the
            // refusal.
            pumpQuote.ContactUID = concrete.ContactUID;   // the same seller
            Assert.Equal(1, pumpQuote.QuoteResourceItems.Count);
            // The refusal is shown in a message box, closed as the user does.
            ShellWindow.OnDialog<Form>(() => Assert.False(CommitmentDetailFactory.ValidateQuoteSelection(new[] { concrete, pumpQuote })), dialog => dialog.Close());
        }
    }
}

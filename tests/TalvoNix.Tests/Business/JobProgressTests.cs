using System.Linq;
using System.Windows.Forms;
using TalvoNix.CostItemServices;
using TalvoNix.JobProgressServices;
using TalvoNix.JobProgressServices.GUI;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.Business
{
    /// <summary>The job's tracking register (Job Progress): what is typed into a tracking detail.</summary>
    [Collection(BusinessLayer.Collection)]
    public class JobProgressTests
    {
        [Fact]
        public void APeriodQuantityTypedIntoADetailWorksOutToDatePercentAndRemaining()
        {
            BusinessLayer.Initialize();
            DialogManager.Instance.ActiveMdiParent = null;
            Job job = BusinessLayer.NewJob();
            CostItem walls = (CostItem)CostItemFactory.GetFactory().CreateDefaultBusinessObject(job, null);
            walls.WbsCode = "1";
            walls.Quantity = new Quantity(walls, 120);
            // Tracking is turned on after the quantity is set, so the progress item starts from
            // 120.
            ProgressItemFactory.GetFactory().ActivateJobTracking(job, false);

            // As the commitment record's Add Job Tracking Detail adds it: the register opens on the new detail.
            JobProgressRegisterDialog.AddDetailForCostItem(walls);
            ProgressItemDetail detail;
            // Single() needs exactly one register to be open. Disposing it closes the register
            // before the values are checked.
            using (JobProgressRegisterDialog register = Application.OpenForms.OfType<JobProgressRegisterDialog>().Single())
            {
                GridViewEx details = ((GridControlEx)register.Controls.Find("gridCostItems", true).Single()).GetDetailView(0);
                detail = (ProgressItemDetail)details.GetRow(details.FocusedRowHandle);
                details.SetRowCellValue(details.FocusedRowHandle, "QuantityCompletePeriod", 30.0);
            }

            // A period quantity of 30 out of 120 gives 30 to date, 30 / 120 = 25 percent, and 120
            // - 30 = 90 remaining.
            Assert.Equal(30, detail.QuantityCompleteToDate.StoredValue, 6);
            Assert.Equal(25, detail.QuantityCompletePercent, 6);
            Assert.Equal(90, detail.QuantityRemaining.StoredValue, 6);
            job.Close();
        }

        [Fact]
        public void JobProgressShowsTheCodeAndDescriptionACostItemWasGivenWhileItWasClosed()
        {
            BusinessLayer.Initialize();
            Job job = BusinessLayer.NewJob();
            CostItem walls = (CostItem)CostItemFactory.GetFactory().CreateDefaultBusinessObject(job, null);
            walls.WbsCode = "1";
            ProgressItemFactory.GetFactory().ActivateJobTracking(job, false);
            // The code and description change only after tracking is turned on. The register has
            // to show these new values, not the code "1" the progress item was made with.
            walls.WbsCode = "2";
            walls.Description = "Walls";

            using (DialogManager.Instance.GetRegisterDialog(job, ProgressItemFactory.GetFactory()))
            {
                ProgressItem item = (ProgressItem)ProgressItemFactory.GetFactory().GetBusinessObject(job, "CostItemUID", walls.UID);
                Assert.Equal(new[] { "2", "Walls" }, new[] { item.WbsCode, item.Description });
            }
            job.Close();
        }
    }
}

using System;
using System.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using Xunit;

namespace TalvoNix.Tests.Business
{
    /// <summary>
    /// The rules every job rests on: a job's objects come back from its database as they were
    /// saved, and an object is only deleted when nothing still uses it.
    /// </summary>
    [Collection(BusinessLayer.Collection)]
    public class JobTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so the business layer is initialized before
        /// every test.
        /// </summary>
        public JobTests()
        {
            BusinessLayer.Initialize();
        }

        [Fact]
        public void SavedJobLoadsBackItsObjectsAndLosesTheDeletedOnes()
        {
            Job job = BusinessLayer.NewJob();
            job.Description = "Bridge over the river";
            job.BidDate = new DateTime(2024, 5, 17);
            // The quote group is linked only by its UID. Reading it back after a reload checks
            // that the link survives a save.
            QuoteGroupTag steel = (QuoteGroupTag)QuoteGroupTagFactory.GetFactory().CreateDefaultBusinessObject(job, null);
            steel.Description = "Steel";
            CostItem girders = (CostItem)CostItemFactory.GetFactory().CreateDefaultBusinessObject(job, null);
            girders.WbsCode = "1.2";
            girders.Description = "Girders";
            girders.Quantity = new Quantity(girders, 12.5);
            girders.PlugUnitCost = 4.25;
            girders.QuoteGroupUID = steel.UID;
            girders.IsSuspendedInQuotes = true;
            CostItem deck = (CostItem)CostItemFactory.GetFactory().CreateDefaultBusinessObject(job, null);
            deck.WbsCode = "1.3";
            // Save followed by Close drops the objects held in memory, so every value checked
            // below comes from the database.
            job.Save();
            job.Close();

            job.Load(true, false);
            // girders.UID was read before the close. It identifies the reloaded item, not the
            // object made above.
            CostItem loaded = CostItemFactory.GetFactory().GetCostItem(job, girders.UID);
            Assert.Equal("Bridge over the river", job.Description);
            Assert.Equal(new DateTime(2024, 5, 17), job.BidDate);
            Assert.Equal("1.2", loaded.WbsCode);
            Assert.Equal("Girders", loaded.Description);
            Assert.Equal(12.5, loaded.Quantity.StoredValue);
            Assert.Equal(4.25, loaded.PlugUnitCost.StoredValue);
            Assert.True(loaded.IsSuspendedInQuotes);
            Assert.Equal("Steel", loaded.QuoteGroup().Description);

            // The delete is saved and the job reloaded, so the check below sees only what is in
            // the database.
            CostItemFactory.GetFactory().GetCostItem(job, deck.UID).Delete();
            job.Save();
            job.Close();
            job.Load(true, false);
            // Every job has its job item, which is left out here so that only 1.2 remains after
            // the deck is deleted.
            Assert.Equal(new[] { "1.2" }, CostItemFactory.GetFactory().GetBusinessObjects(job).Cast<CostItem>().Where(c => !c.IsJobItem).Select(c => c.WbsCode));
        }

        [Fact]
        public void ObjectStillUsedCannotBeDeletedAndOwnedObjectsGoWithTheirOwner()
        {
            Job job = BusinessLayer.NewJob();
            Resource rebar = (Resource)ResourceFactory.GetFactory().CreateDefaultBusinessObject(job, null);
            Contact seller = (Contact)ContactFactory.GetFactory().CreateDefaultBusinessObject(job, null);
            // The setting refers to both the seller and the resource. This makes the resource
            // "still used" and the setting owned by the seller.
            DefaultSellerSetting setting = (DefaultSellerSetting)DefaultSellerSettingFactory.GetFactory().CreateDefaultBusinessObject(job, null);
            setting.ContactUID = seller.UID;
            setting.ResourceUID = rebar.UID;

            // The setting still uses the resource, so the delete throws and leaves the resource as
            // it was.
            Assert.Throws<BusinessObjectDeleteException>(() => rebar.Delete());
            Assert.False(rebar.IsDeleted);

            // Deleting the seller also deletes the setting it owns, which frees the resource.
            seller.Delete();
            Assert.True(setting.IsDeleted);
            rebar.Delete();
            Assert.Null(ResourceFactory.GetFactory().GetResource(job, rebar.UID));
        }
    }

    static class CostItemTestExtensions
    {
        public static QuoteGroupTag QuoteGroup(this CostItem costItem)
        {
            return QuoteGroupTagFactory.GetFactory().GetQuoteGroupTag(costItem.JobAttachedTo, costItem.QuoteGroupUID);
        }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.QuoteServices;
using TalvoNix.ResourceServices;
using TalvoNix.Tests.Business;
using Xunit;

namespace TalvoNix.Tests.Quotes
{
    [Collection(BusinessLayer.Collection)]
    public class CopyQuotesTests
    {
        [Fact]
        public void CopiedQuoteKeepsTheSellerAndThePricesOfTheMappedItems()
        {
            QuoteJob source = new QuoteJob();
            Quote quote = source.QuoteFrom("Acme Concrete");
            source.Price(quote, 8, 12);
            Job destination = BusinessLayer.NewJob();
            QuoteGroupTag concrete = (QuoteGroupTag)QuoteGroupTagFactory.GetFactory().CreateDefaultBusinessObject(destination, null);
            concrete.Description = "Concrete";
            CostItem footings = QuoteJob.NewCostItem(destination, concrete, "1", "Footings", 90);

            // The copy dialog maps each source quote item to the cost items of the other job.
            var costItems = new Dictionary<Guid, Dictionary<Guid, List<Guid>>>
            {
                { quote.UID, new Dictionary<Guid, List<Guid>> { { source.Item(quote, source.Footings).UID, new List<Guid> { footings.UID } } } }
            };
            Quote copy = Copy(source.Job, destination, costItems);
            Assert.Same(destination, copy.JobAttachedTo);
            Assert.Equal("Acme Concrete", copy.Seller);
            Assert.Equal(source.Job.Code, copy.QuoteSource);
            QuoteItem item = copy.QuoteItems.Single();
            Assert.Equal(footings.UID, item.ItemUID);
            Assert.Equal(8, item.UnitPrice.StoredValue);
            Assert.Equal(8 * 90, copy.QuoteTotal, 6);
        }

        [Fact]
        public void SellerPickedFromTheAddressBookIsTheQuotesContactInItsJobAndInTheCopy()
        {
            QuoteJob source = new QuoteJob();
            Quote quote = source.QuoteFrom("Acme Concrete");
            Contact granite = (Contact)ContactFactory.GetFactory().CreateDefaultBusinessObject(JobFactory.LibraryJob, null);
            granite.CompanyName = "Granite Masonry Ltd";
            granite.Email = "bids@granite.example";
            granite.IsActive = true;

            // The quote's seller cell picks from the address book (the library job's contacts), as the grid enters it.
            quote.Factory.ProcessDataColumnEvent(quote, "ContactUID", granite.UID, InputSource.GuiList, out bool processed);
            Assert.Same(source.Job, quote.Contact.JobAttachedTo);
            Assert.Same(granite, quote.Contact.GetLikeInstance(JobFactory.LibraryJob));
            Assert.Equal("Granite Masonry Ltd", quote.Seller);
            Assert.Equal("bids@granite.example", quote.SellerEMail);
            // The copy dialog lists the source job's quotes by their text: the seller shows as the address book's company.
            Assert.Equal("Granite Masonry Ltd", quote.GetColumnValueText("ContactUID"));

            Job destination = BusinessLayer.NewJob();
            Quote copy = Copy(source.Job, destination, new Dictionary<Guid, Dictionary<Guid, List<Guid>>> { { quote.UID, new Dictionary<Guid, List<Guid>>() } });
            Assert.Same(destination, copy.Contact.JobAttachedTo);
            Assert.Same(granite, copy.Contact.GetLikeInstance(JobFactory.LibraryJob));
            Assert.Equal("Granite Masonry Ltd", copy.Seller);
        }

        [Fact]
        public void QuoteDuplicatedInItsOwnJobKeepsItsScopeItemsAndTheValueEnteredOnIt()
        {
            QuoteJob scene = new QuoteJob();
            foreach (string description in new[] { "Pumping", "Winter heat" })
            {
                QuoteGroupScopeItem groupItem = (QuoteGroupScopeItem)QuoteGroupScopeItemFactory.GetFactory().CreateDefaultBusinessObject(scene.Job, null);
                groupItem.QuoteGroupUID = scene.Concrete.UID;
                groupItem.Description = description;
                groupItem.ConditionAmount = 100;
            }
            Quote quote = scene.QuoteFrom("Acme Concrete");
            Func<Quote, IEnumerable<QuoteScopeItem>> scope = q => q.QuoteScopeItems.Cast<QuoteScopeItem>().OrderBy(s => s.QuoteGroupScopeItem?.Description);
            // A value entered on the quote's first scope item, as its grid cell enters it.
            QuoteScopeItem entered = scope(quote).First();
            entered.Factory.ProcessDataColumnEvent(entered, "ConditionAmount", 250.0, InputSource.UI, out bool processed);

            // Copied in its own job as Compare & Award's Duplicate Quote copies it.
            Quote copy = (Quote)BusinessObjectFactory.RequestWork(new[] { scene.Job }, quote, "CloneTo", true, scene.Job, false, false);
            Assert.Equal(new[] { "Pumping 250", "Winter heat 100" }, scope(copy).Select(s => s.QuoteGroupScopeItem?.Description + " " + s.ConditionAmount));
        }

        /// <summary>Copies the quotes as the copy dialog sends them, with the map of each source quote item to the other job's cost items.</summary>
        static Quote Copy(Job source, Job destination, Dictionary<Guid, Dictionary<Guid, List<Guid>>> costItems)
        {
            ArrayList copies = (ArrayList)BusinessObjectRequestManager.SendRequestCommon(BusinessObjectRequestManager.CreateWorkRequest(
                new[] { destination }, new[] { source, destination, JobFactory.LibraryJob }, QuoteFactory.GetFactory(), "CopyQuotes", false, true, false, true, "",
                new object[] { source, destination, new Dictionary<Guid, Dictionary<Guid, Guid>>(), costItems }));
            return (Quote)copies.Cast<object>().Single();
        }
    }
}

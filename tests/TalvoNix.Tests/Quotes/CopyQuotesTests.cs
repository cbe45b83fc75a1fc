using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.QuoteServices;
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
            ArrayList copies = (ArrayList)BusinessObjectRequestManager.SendRequestCommon(BusinessObjectRequestManager.CreateWorkRequest(
                new[] { destination }, new[] { source.Job, destination, JobFactory.LibraryJob }, QuoteFactory.GetFactory(), "CopyQuotes", false, true, false, true, "",
                new object[] { source.Job, destination, new Dictionary<Guid, Dictionary<Guid, Guid>>(), costItems }));

            Quote copy = (Quote)copies.Cast<object>().Single();
            Assert.Same(destination, copy.JobAttachedTo);
            Assert.Equal("Acme Concrete", copy.Seller);
            Assert.Equal(source.Job.Code, copy.QuoteSource);
            QuoteItem item = copy.QuoteItems.Single();
            Assert.Equal(footings.UID, item.ItemUID);
            Assert.Equal(8, item.UnitPrice.StoredValue);
            Assert.Equal(8 * 90, copy.QuoteTotal, 6);
        }
    }
}

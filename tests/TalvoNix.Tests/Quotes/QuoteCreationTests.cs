using System.Linq;
using TalvoNix.QuoteServices;
using TalvoNix.Tests.Business;
using Xunit;

namespace TalvoNix.Tests.Quotes
{
    [Collection(BusinessLayer.Collection)]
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
    }
}

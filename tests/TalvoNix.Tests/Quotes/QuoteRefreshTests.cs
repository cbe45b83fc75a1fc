using System.Collections;
using TalvoNix.JobServices;
using TalvoNix.QuoteServices;
using TalvoNix.Tests.Business;
using Xunit;

namespace TalvoNix.Tests.Quotes
{
    [Collection(BusinessLayer.Collection)]
    public class QuoteRefreshTests
    {
        [Fact]
        public void RefreshTakesTheChangedQuantityOfTheItems()
        {
            QuoteJob scene = new QuoteJob();
            Quote quote = scene.QuoteFrom("Acme Concrete");
            scene.Price(quote, 10, 10);
            // Only Footings changes, to 120. The other item keeps the 50 that the total below
            // expects.
            scene.Footings.Quantity = new Quantity(scene.Footings, 120);

            // The quote refresh sends this request for the quotes and the parts chosen.
            BusinessObjectFactory.RequestWork(new[] { scene.Job }, QuoteFactory.GetFactory(), "RefreshBusinessObjects", true,
                new object[] { scene.Job, new ArrayList { quote }, true, false, false, false, false, false, false, false });

            Assert.Equal(120, scene.Item(quote, scene.Footings).QuoteQuantity.StoredValue);
            // Both unit prices are 10: 10 × 120 + 10 × 50 = 1700, compared to six decimal places.
            Assert.Equal(10 * 120 + 10 * 50, quote.QuoteTotal, 6);
        }
    }
}

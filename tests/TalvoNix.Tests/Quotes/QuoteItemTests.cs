using TalvoNix.JobServices;
using TalvoNix.QuoteServices;
using TalvoNix.Tests.Business;
using Xunit;

namespace TalvoNix.Tests.Quotes
{
    /// <summary>Entering a quote's unit prices as the quote record's grid does.</summary>
    [Collection(BusinessLayer.Collection)]
    public class QuoteItemTests
    {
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
            Assert.NotEqual(7, footings.UnitPrice.StoredValue);
        }
    }
}

using System;
using TalvoNix.JobServices;
using TalvoNix.QuoteServices;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.Tests.Business;
using Xunit;

namespace TalvoNix.Tests.Quotes
{
    /// <summary>Compare and award for cost items, as its window builds it, without the window.</summary>
    [Collection(BusinessLayer.Collection)]
    public class CompareAwardTests
    {
        static CompareAwardDataController OpenCompareAward(QuoteJob scene)
        {
            // The window first makes sure the job has its plug and detail quotes.
            BusinessObjectFactory.RequestWork(new[] { scene.Job }, QuoteFactory.GetFactory(), "CreatePlugAndDetailQuotes", true, new object[] { scene.Job });
            return new CompareAwardDataController(scene.Job, QuoteCostItemFactory.GetFactory(), new QuoteableColumnDescriptor[0], QuoteItemVisibility.All,
                false, true, true, false, false, new[] { SubstituteType.LowestSplittableQuote, SubstituteType.Detail, SubstituteType.Plug },
                new CompareAwardTotalSetting[0], true, null, null);
        }

        [Fact]
        public void AutoAwardGivesEachItemToTheQuoteWithItsLowestUnitPrice()
        {
            QuoteJob scene = new QuoteJob();
            Quote acme = scene.QuoteFrom("Acme Concrete");
            Quote best = scene.QuoteFrom("Best Concrete");
            scene.Price(acme, 10, 10);
            scene.Price(best, 8, 12);

            OpenCompareAward(scene).AutoAward(AutoAwardMode.LowestUnitPrices);

            Assert.Equal(best.UID, scene.Footings.AwardeeUID);
            Assert.Equal(acme.UID, scene.Walls.AwardeeUID);
            Assert.True(scene.Footings.CostSource.IsQuote);
            Assert.Equal(8, scene.Footings.UnitCost.StoredValue);
            Assert.True(scene.Item(best, scene.Footings).Awarded);
            Assert.False(scene.Item(acme, scene.Footings).Awarded);
        }

        [Fact]
        public void ItemThatMayNotBeSplitFromItsQuoteIsNotRankedAlone()
        {
            QuoteJob scene = new QuoteJob();
            Quote acme = scene.QuoteFrom("Acme Concrete");
            Quote best = scene.QuoteFrom("Best Concrete");
            scene.Price(acme, 10, 10);
            scene.Price(best, 8, 12, split: false);

            OpenCompareAward(scene).AutoAward(AutoAwardMode.LowestUnitPrices);

            Assert.Equal(acme.UID, scene.Footings.AwardeeUID);
            Assert.Equal(acme.UID, scene.Walls.AwardeeUID);
        }

        [Fact]
        public void LowestCompanyTotalAwardsEveryItemToTheCheapestQuote()
        {
            QuoteJob scene = new QuoteJob();
            Quote acme = scene.QuoteFrom("Acme Concrete");
            Quote best = scene.QuoteFrom("Best Concrete");
            scene.Price(acme, 10, 10);   // 1000 + 500
            scene.Price(best, 8, 12);    //  800 + 600

            OpenCompareAward(scene).AutoAward(AutoAwardMode.LowestCompanyTotal);

            Assert.Equal(best.UID, scene.Footings.AwardeeUID);
            Assert.Equal(best.UID, scene.Walls.AwardeeUID);
            Assert.True(best.Awarded);
            Assert.False(acme.Awarded);
        }
    }
}

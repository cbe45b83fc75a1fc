using System;
using System.Linq;
using System.Windows.Forms;
using TalvoNix.JobServices;
using TalvoNix.QuoteServices;
using TalvoNix.QuoteServices.GUI;
using TalvoNix.ResourceServices;
using TalvoNix.Tests.Business;
using Xunit;

namespace TalvoNix.Tests.Quotes
{
    /// <summary>Compare and award for cost items, as its window builds it, without the window.</summary>
    [Collection(BusinessLayer.Collection)]
    public class CompareAwardTests
    {
        /// <param name="showZeros">Items priced at zero count as quoted (as in edit mode).</param>
        static CompareAwardDataController OpenCompareAward(QuoteJob scene, bool showZeros = true)
        {
            // The window first makes sure the job has its plug and detail quotes.
            BusinessObjectFactory.RequestWork(new[] { scene.Job }, QuoteFactory.GetFactory(), "CreatePlugAndDetailQuotes", true, new object[] { scene.Job });
            // The arguments are positional. The substitute rank tries the lowest splittable quote
            // first, then the detail quote, then the plug.
            return new CompareAwardDataController(scene.Job, QuoteCostItemFactory.GetFactory(), new QuoteableColumnDescriptor[0], QuoteItemVisibility.All,
                false, showZeros, true, false, false, new[] { SubstituteType.LowestSplittableQuote, SubstituteType.Detail, SubstituteType.Plug },
                new CompareAwardTotalSetting[0], true, null, null);
        }

        [Fact]
        public void ResourceQuoteBesideACostItemQuoteKeepsItsItemSavesAndIsAwarded()
        {
            QuoteJob scene = new QuoteJob();
            scene.QuoteFrom("Acme Concrete");
            Quote pumpQuote = scene.PumpQuote(out Resource pump);

            // The pump quote holds a single resource item that points at both the quote and the
            // resource.
            QuoteResourceItem item = pumpQuote.QuoteResourceItems.Cast<QuoteResourceItem>().Single();
            Assert.Equal(pumpQuote.UID, item.QuoteUID);
            Assert.Equal(pump.UID, item.ItemUID);
            scene.Job.Save();
            item.UnitPrice = 250;

            // Compare and award for resources awards the resource to the quote; its questions (the resource's quantity and
            // currency are not the quote's) are answered Yes, as the user does.
            using (Timer answer = new Timer { Interval = 100 })
            {
                // A Windows Forms timer still ticks while a modal box runs its message loop, so it
                // can press that box's focused button.
                answer.Tick += (sender, e) => (Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Visible && form.Modal)?.ActiveControl as Button)?.PerformClick();
                answer.Start();
                new CompareAwardWindow(scene, true).Award(pumpQuote, pump);
            }
            Assert.Equal(pumpQuote.UID, pump.AwardeeUID);
        }

        [Fact]
        public void AwardOnAQuoteColumnGivesTheSelectedItemsToThatQuote()
        {
            QuoteJob scene = new QuoteJob();
            Quote acme = scene.QuoteFrom("Acme Concrete");
            Quote best = scene.QuoteFrom("Best Concrete");
            scene.Price(acme, 10, 10);
            scene.Price(best, 8, 12);
            CompareAwardWindow window = new CompareAwardWindow(scene);

            window.Award(acme, scene.Walls);

            Assert.Equal(acme.UID, scene.Walls.AwardeeUID);
            Assert.Equal(10, scene.Walls.UnitCost.StoredValue);
            Assert.True(scene.Item(acme, scene.Walls).Awarded);
            // Only the chosen item is awarded, so the footings' cost source is still not a quote.
            Assert.False(scene.Footings.CostSource.IsQuote);
            // Once awarded, the cell offers Lock and no longer offers Award.
            Assert.True(window.Controller.IsCompareAwardActionEnabled(window.View, CompareAwardActionType.Lock, window.Row(scene.Walls), window.Column(acme).ColumnHandle));
            Assert.False(window.Controller.IsCompareAwardActionEnabled(window.View, CompareAwardActionType.Award, window.Row(scene.Walls), window.Column(acme).ColumnHandle));
        }

        [Fact]
        public void AutoAwardGivesEachItemToTheQuoteWithItsLowestUnitPrice()
        {
            QuoteJob scene = new QuoteJob();
            Quote acme = scene.QuoteFrom("Acme Concrete");
            Quote best = scene.QuoteFrom("Best Concrete");
            scene.Price(acme, 10, 10);
            scene.Price(best, 8, 12);

            // Footings go to best (8 below 10), walls to acme (10 below 12).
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
            // Best's items may not be split apart, so its 8 for footings is not weighed alone, and
            // acme wins both.
            scene.Price(best, 8, 12, split: false);

            OpenCompareAward(scene).AutoAward(AutoAwardMode.LowestUnitPrices);

            Assert.Equal(acme.UID, scene.Footings.AwardeeUID);
            Assert.Equal(acme.UID, scene.Walls.AwardeeUID);
        }

        [Fact]
        public void QuoteIsComparedWithItsUnquotedItemsAtTheSubstituteOfTheFirstRank()
        {
            QuoteJob scene = new QuoteJob();
            Quote acme = scene.QuoteFrom("Acme Concrete");
            Quote best = scene.QuoteFrom("Best Concrete");
            scene.Price(acme, 10, 12);   // 1000 + 600
            scene.Price(best, 8, 0);     //  800, walls not quoted
            scene.Walls.PlugUnitCost = 9;  // 450
            // With showZeros off, best's zero price for walls counts as not quoted.
            CompareAwardDataController compareAward = OpenCompareAward(scene, showZeros: false);

            CompareAwardTotalItem total = compareAward.GetTotalItem(best);
            // Best quoted only footings, for 800. For walls the lowest splittable quote stands in:
            // acme's 50 × 12 = 600, so 1400 in all.
            Assert.Equal(800, total.QuotedItemsTotal, 6);
            Assert.Equal(600, total.Substitutes, 6);
            Assert.Equal(1400, total.ComparableTotal, 6);

            // With the plug ranked first, walls are 50 × 9 = 450, so 800 + 450 = 1250.
            compareAward.SetSubstituteRank(new[] { SubstituteType.Plug, SubstituteType.LowestSplittableQuote, SubstituteType.Detail, SubstituteType.Awarded });
            total = compareAward.GetTotalItem(best);
            Assert.Equal(450, total.Substitutes, 6);
            Assert.Equal(1250, total.ComparableTotal, 6);
        }

        [Fact]
        public void LowestCompanyTotalAwardsEveryItemToTheCheapestQuote()
        {
            QuoteJob scene = new QuoteJob();
            Quote acme = scene.QuoteFrom("Acme Concrete");
            Quote best = scene.QuoteFrom("Best Concrete");
            scene.Price(acme, 10, 10);   // 1000 + 500
            scene.Price(best, 8, 12);    //  800 + 600

            // Best totals 1400 against acme's 1500, so best takes every item even though acme's
            // walls are cheaper.
            OpenCompareAward(scene).AutoAward(AutoAwardMode.LowestCompanyTotal);

            Assert.Equal(best.UID, scene.Footings.AwardeeUID);
            Assert.Equal(best.UID, scene.Walls.AwardeeUID);
            Assert.True(best.Awarded);
            Assert.False(acme.Awarded);
        }
    }
}

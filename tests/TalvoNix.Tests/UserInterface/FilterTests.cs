/*
 * Tests custom filters in three ways: a save and load through the database, a binary round trip
 * through Utility.FilterSerializationBinder, and GridViewEx's conversion to DevExpress criteria.
 * OrThenAnd builds the filter most tests share and sets its version, so the same conditions can be
 * compared under V1 and V2 grouping. ReadColumnFilters serializes any object graph and reads it
 * back with the binder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using DevExpress.Data.Filtering;
using TalvoNix.DataAccess;
using TalvoNix.Tests.Data;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.UserInterface
{
    public class FilterTests
    {
        private static Filter OrThenAnd(Filter.CustomFilterVersion version)
        {
            var filter = new Filter();
            // Filters saved before the version was stored read back as V1 (their image has no version field).
            typeof(Filter).GetField("mVersion", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(filter, version);
            // The boolean on each condition joins it to the one before, so the And on this first
            // condition does not appear in the criteria.
            filter.AddCondition("Trade", Condition.OperatorType.Equal, Condition.BooleanType.And, "Concrete");
            filter.AddCondition("Trade", Condition.OperatorType.Equal, Condition.BooleanType.Or, "Steel");
            filter.AddCondition("Quantity", Condition.OperatorType.Greater, Condition.BooleanType.And, 10);
            return filter;
        }

        [Fact]
        public void SavedCustomFilterIsLoadedBackWithItsConditions()
        {
            // SaveFilter and LoadFilter below use the test database.
            TestDatabase.Connect();
            // The unique name keeps this filter apart from ones saved by earlier runs.
            string name = TestDatabase.Unique("Filter");
            Filter saved = OrThenAnd(Filter.CustomFilterVersion.V2);

            Utility.SaveFilter(saved, name, "Items");
            Filter loaded = Utility.LoadFilter(name, "Items");

            Assert.NotNull(loaded);
            Assert.True(Filter.SameFilter(saved, loaded));
            Assert.Equal(Filter.CustomFilterVersion.V2, loaded.Version);
            // A filter is found by both its name and the second argument, so the same name under
            // "Other" loads nothing.
            Assert.Null(Utility.LoadFilter(name, "Other"));
        }

        private static object ReadColumnFilters(object graph)
        {
            var stream = new MemoryStream();
            // Writing uses the default binder; only the read is restricted.
            new BinaryFormatter().Serialize(stream, graph);
            stream.Position = 0;
            // The binder decides which types may be read and throws SerializationException for the
            // others, as the next test shows.
            return new BinaryFormatter { Binder = new Utility.FilterSerializationBinder() }.Deserialize(stream);
        }

        [Fact]
        public void SavedColumnFilterBytesReadBackOnlyFilters()
        {
            Filter filter = OrThenAnd(Filter.CustomFilterVersion.V2);
            // The Guid value means the binder must also let through the types a condition's value
            // holds.
            filter.AddCondition("Uid", Condition.OperatorType.Equal, Guid.NewGuid());
            Assert.IsType<Dictionary<string, Filter>>(ReadColumnFilters(new Dictionary<string, Filter> { { "Trade", filter } }));
            // Bytes of an imported saved view holding any other type are not read.
            Assert.Throws<SerializationException>(() => ReadColumnFilters(new List<string> { "Concrete" }));
        }

        [Fact]
        public void OldFilterGroupsEverythingBeforeAnAnd()
        {
            // V1 filters read left to right: (Concrete Or Steel) And Quantity > 10.
            Assert.Equal(CriteriaOperator.Parse("([Trade] = 'Concrete' Or [Trade] = 'Steel') And [Quantity] > 10"),
                GridViewEx.ConvertFilterToCriteriaOperator(OrThenAnd(Filter.CustomFilterVersion.V1)));
            // Newer filters let And bind first.
            Assert.Equal(CriteriaOperator.Parse("[Trade] = 'Concrete' Or ([Trade] = 'Steel' And [Quantity] > 10)"),
                GridViewEx.ConvertFilterToCriteriaOperator(OrThenAnd(Filter.CustomFilterVersion.V2)));
        }

        [Fact]
        public void OldFilterKeepsTheGroupingOfANestedFilter()
        {
            // BooleanOp joins the nested group to the conditions before it.
            var nested = new Filter { BooleanOp = Condition.BooleanType.And };
            nested.AddCondition("Cost", Condition.OperatorType.Greater, Condition.BooleanType.And, 5);
            nested.AddCondition("Cost", Condition.OperatorType.Less, Condition.BooleanType.And, 50);
            Filter filter = OrThenAnd(Filter.CustomFilterVersion.V1);
            // Under V1 the outer Or pair is still grouped first, and the nested conditions keep
            // their own parentheses.
            filter.AddFilter(nested);

            Assert.Equal(CriteriaOperator.Parse("([Trade] = 'Concrete' Or [Trade] = 'Steel') And ([Quantity] > 10 And ([Cost] > 5 And [Cost] < 50))"),
                GridViewEx.ConvertFilterToCriteriaOperator(filter));
        }

        [Fact]
        public void FilterValueWithAnApostropheStaysOneValue()
        {
            var filter = new Filter();
            // Without a boolean argument the conditions are joined by And, as the expected
            // criteria show.
            filter.AddCondition("Vendor", Condition.OperatorType.Contains, "O'Neil");
            filter.AddCondition("Vendor", Condition.OperatorType.NotEqual, "O'Brien");

            // Each apostrophe is doubled in the criteria text, so O'Neil stays one string literal
            // instead of ending it early.
            Assert.Equal(CriteriaOperator.Parse("Contains([Vendor], 'O''Neil') And [Vendor] <> 'O''Brien'"),
                GridViewEx.ConvertFilterToCriteriaOperator(filter));
        }
    }
}

using System;
using System.Linq;
using System.Xml.Linq;
using TalvoNix.JobProgressServices;
using TalvoNix.JobServices;
using TalvoNix.Tests.Data;
using Xunit;

namespace TalvoNix.Tests.Api
{
    /// <summary>Job A1: a request's job tracking mode reaches the job, and its tracking details are recorded under the progress items of the cost items they name.</summary>
    [Collection(ApiRequests.Collection)]
    public class TrackingTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test runs ApiRequests.Initialize
        /// before it sends anything.
        /// </summary>
        public TrackingTests()
        {
            ApiRequests.Initialize();
        }

        [Fact]
        public void TrackingDetailsAreRecordedUnderTheProgressItemsOfTheirCbsCodes()
        {
            // The request below creates the job with Create='true', so the code has to name a job
            // that does not exist yet.
            string code = TestDatabase.Unique("PS");
            // This request sends no TrackingBy. Cost items are coded in the order they are
            // inserted: Site 1, Piping 1.1, Trench 1.1.1, Pipe 1.1.2, Pumps 1.2. The details later
            // find Trench and Pipe by these codes.
            XElement job = ApiRequests.JobResult(ApiRequests.Send(@"
<Job Code='" + code + @"' Create='true'>
  <JobProperties><Description>Pump station</Description></JobProperties>
  <Insert>
    <UnitOfMeasure XmlID='m'><Name>M</Name><MeasurementType>Length</MeasurementType></UnitOfMeasure>
    <CostItem XmlID='site'><Description>Site</Description></CostItem>
    <CostItem XmlID='piping'><ParentCostItemRef XmlID='site'/><Description>Piping</Description></CostItem>
    <CostItem><ParentCostItemRef XmlID='piping'/><Description>Trench</Description></CostItem>
    <CostItem><ParentCostItemRef XmlID='piping'/><UnitOfMeasureRef XmlID='m'/><Description>Pipe</Description><TOQuantity>100</TOQuantity></CostItem>
    <CostItem><ParentCostItemRef XmlID='site'/><Description>Pumps</Description></CostItem>
  </Insert>
</Job>"), code);
            // An Errors element would mean the request failed as a whole, so its absence is
            // checked before the job is loaded.
            Assert.Null(job.Element("Errors"));
            Job loaded = ApiRequests.LoadJob(code);
            // A new job tracks by phase code unless the request says otherwise.
            Assert.True(loaded.IsUsingPhaseCodes);
            loaded.Close();

            // The details are looked up by CBS code in the same request that switches TrackingBy.
            // The test therefore expects the mode to change before the Insert is handled.
            job = ApiRequests.JobResult(ApiRequests.Send(@"
<Job Code='" + code + @"'>
  <JobProperties><TrackingBy>CbsCode</TrackingBy></JobProperties>
  <Insert>
" + Details + @"  </Insert>
</Job>"), code);
            AssertDetailsRecorded(job, code);
        }

        /// <summary>Job A1 too: a request that makes the job sends its cost items with their tracking details, which are recorded under them.</summary>
        [Fact]
        public void TrackingDetailsSentWithTheirCostItemsAreRecordedUnderThem()
        {
            string code = TestDatabase.Unique("TR");
            AssertDetailsRecorded(ApiRequests.JobResult(ApiRequests.Send(@"
<Job Code='" + code + @"' Create='true'>
  <JobProperties><TrackingBy>CbsCode</TrackingBy></JobProperties>
  <Insert>
    <CostItem XmlID='site'><Description>Site</Description></CostItem>
    <CostItem XmlID='piping'><ParentCostItemRef XmlID='site'/><Description>Piping</Description></CostItem>
    <CostItem><ParentCostItemRef XmlID='piping'/><Description>Trench</Description></CostItem>
    <CostItem><ParentCostItemRef XmlID='piping'/><Description>Pipe</Description></CostItem>
" + Details + @"  </Insert>
</Job>"), code), code);
        }

        /// <summary>
        /// Two details name existing codes, and the third names 7.7, which no cost item has. The
        /// first detail alone carries an end, a foreman and a period quantity. The details are
        /// listed with 1.1.2 before 1.1.1, the order AssertDetailsRecorded sorts them into.
        /// </summary>
        const string Details = @"
    <TrackingDetail><TrackingItemRef><Key Name='Code' Value='1.1.2'/></TrackingItemRef><Start>2026-12-01</Start><End>2026-12-04</End><Foreman>Ola Berg</Foreman><ManHours>32</ManHours><QuantityCompleted><Period>20</Period></QuantityCompleted></TrackingDetail>
    <TrackingDetail><TrackingItemRef><Key Name='Code' Value='1.1.1'/></TrackingItemRef><Start>2026-12-02</Start><End>2026-12-02</End><ManHours>6</ManHours></TrackingDetail>
    <TrackingDetail><TrackingItemRef><Key Name='Code' Value='7.7'/></TrackingItemRef><Start>2026-12-02</Start><End>2026-12-02</End><ManHours>1</ManHours></TrackingDetail>
";

        /// <summary>The details on 1.1.2 and 1.1.1 are recorded under their progress items; the one on 7.7, which names no item, is refused.</summary>
        static void AssertDetailsRecorded(XElement job, string code)
        {
            // Only the 7.7 record may carry an Error attribute. An error on either resolved detail
            // makes this list longer and fails the test.
            Assert.Equal(new[] { "The reference TrackingItemRef 'Code: 7.7' could not be resolved." },
                job.Element("Insert").Elements("Record").Select(r => (string)r.Attribute("Error")).Where(e => e != null));

            Job loaded = ApiRequests.LoadJob(code);
            try
            {
                Assert.True(loaded.IsUsingCbsCodes);
                // A descending sort by code puts 1.1.2 first, so details[0] is the detail that
                // carries the end, the foreman and the period quantity.
                ProgressItemDetail[] details = ProgressItemDetailFactory.GetFactory().GetBusinessObjects(loaded).Cast<ProgressItemDetail>()
                    .OrderByDescending(d => d.ProgressItem.WbsCode).ToArray();
                Assert.Equal(new[] { "1.1.2", "1.1.1" }, details.Select(d => d.ProgressItem.WbsCode));
                Assert.Equal(new[] { new DateTime(2026, 12, 1), new DateTime(2026, 12, 2) }, details.Select(d => d.PeriodStart));
                Assert.Equal(new DateTime(2026, 12, 4), details[0].PeriodEnd);
                Assert.Equal("Ola Berg", details[0].Foreman);
                Assert.Equal(new[] { 32.0, 6.0 }, details.Select(d => d.ManHours));
                // QuantityCompleted's Period value, 20, lands in QuantityCompletePeriod.
                Assert.Equal(20, details[0].QuantityCompletePeriod.StoredValue);
            }
            finally
            {
                // The job is closed even when an assertion fails, so later tests do not meet it
                // still open.
                loaded.Close();
            }
        }
    }
}

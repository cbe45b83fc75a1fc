using System;
using System.Linq;
using System.Xml.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.Tests.Data;
using TalvoNix.UnitConversionServices;
using Xunit;

namespace TalvoNix.Tests.Api
{
    /// <summary>The rules an API request is worked by: validation, AbortOnError, how references resolve, and insert-or-update.</summary>
    [Collection(ApiRequests.Collection)]
    public class RuleTests
    {
        public RuleTests()
        {
            ApiRequests.Initialize();
        }

        /// <summary>
        /// Gives an empty array when there is no Errors element, so a clean response passes
        /// Assert.Empty.
        /// </summary>
        static string[] Errors(XElement element)
        {
            XElement errors = element.Element("Errors");
            return errors == null ? new string[0] : errors.Elements("Error").Select(e => e.Value).ToArray();
        }

        [Fact]
        public void RequestThatFailsValidationChangesNothing()
        {
            string code = TestDatabase.Unique("V");
            XElement response = ApiRequests.Send(@"
<Job Code='" + code + @"' Create='true'>
  <Insert>
    <AccountUtilization/>
    <CostItem><Description>Too much</Description><WageScale1>50</WageScale1><WageScale2>40</WageScale2><WageScale3>20</WageScale3></CostItem>
  </Insert>
  <Delete><PayRequest><ObjectRef><Key Name='UID' Value='" + Guid.NewGuid() + @"'/></ObjectRef></PayRequest></Delete>
</Job>");
            string[] errors = Errors(response);
            // Validation reports every error in one pass rather than stopping at the first.
            Assert.Equal(3, errors.Length);
            Assert.Contains(errors, e => e.Contains("AccountUtilization") && e.Contains("the action Insert is not allowed"));
            Assert.Contains(errors, e => e.Contains("PayRequest") && e.Contains("the action Delete is not allowed"));
            // 50 + 40 + 20 = 110, and the text names that sum.
            Assert.Contains(errors, e => e.Contains("WageScale1 + WageScale2 + WageScale3 is 110"));
            // A request that fails validation gives no Jobs result and doesn't create the job.
            Assert.Null(response.Element("Jobs"));
            Assert.Null(JobFactory.GetFactory().GetJob(code));

            // The job still doesn't exist. An unparsable value is reported with the element that
            // held it.
            errors = Errors(ApiRequests.Send("<Job Code='" + code + "'><Insert><CostItem><TOQuantity>ten</TOQuantity></CostItem></Insert></Job>"));
            Assert.Single(errors);
            Assert.Contains("<TOQuantity>ten", errors[0]);
        }

        [Fact]
        public void AbortOnErrorStopsAtTheFirstObjectThatFails()
        {
            string code = TestDatabase.Unique("AB");
            XElement job = ApiRequests.JobResult(ApiRequests.Send(@"
<Job Code='" + code + @"' Create='true'><Insert>
  <CostItem><Description>A</Description><PhaseCode>P1</PhaseCode></CostItem>
  <CostItem><Description>B</Description><PhaseCode>P1</PhaseCode></CostItem>
  <CostItem><Description>C</Description></CostItem>
</Insert></Job>"), code);
            // The created Job is also an Insert record, so only the CostItem records are kept.
            XElement[] records = job.Element("Insert").Elements("Record").Where(r => (string)r.Attribute("Type") == "CostItem").ToArray();
            Assert.Equal(3, records.Length);
            // Without AbortOnError, B fails on the duplicate phase code while C is still inserted.
            Assert.Equal("Another record already has the value 'P1' in column 'PhaseCode'.", (string)records[1].Attribute("Error"));

            // With AbortOnError, D fails first and E is never inserted, so only A and C remain.
            job = ApiRequests.JobResult(ApiRequests.Send(@"
<Job Code='" + code + @"'><Insert>
  <CostItem><Description>D</Description><PhaseCode>P1</PhaseCode></CostItem>
  <CostItem><Description>E</Description></CostItem>
</Insert></Job>", "<AbortOnError>true</AbortOnError>"), code);
            Assert.NotNull((string)job.Element("Insert").Element("Record").Attribute("Error"));

            Job loaded = ApiRequests.LoadJob(code);
            try
            {
                Assert.Equal(new[] { "A", "C" }, CostItemFactory.GetFactory().GetBusinessObjects(loaded).Cast<CostItem>()
                    .Where(c => !c.IsJobItem).Select(c => c.Description).OrderBy(d => d));
            }
            finally
            {
                loaded.Close();
            }
        }

        [Fact]
        public void ReferencesResolveFromTheLibraryAndFromReferencedData()
        {
            string unit = TestDatabase.Unique("U").Substring(0, 8);
            string account = TestDatabase.Unique("R");
            // A unit inserted into the HDLibrary job is what UseLibrary='true' resolves against.
            XElement library = ApiRequests.JobResult(ApiRequests.Send("<Job Code='HDLibrary'><Insert><UnitOfMeasure><Name>" + unit + "</Name><MeasurementType>Length</MeasurementType></UnitOfMeasure></Insert></Job>"), "HDLibrary");
            Assert.Empty(Errors(library));

            string code = TestDatabase.Unique("RF");
            XElement job = ApiRequests.JobResult(ApiRequests.Send(@"
<Job Code='" + code + @"' Create='true'>
  <Referenced><Account><Code>" + account + @"</Code><Description>From the referenced data</Description></Account></Referenced>
  <Insert>
    <CostItem>
      <UnitOfMeasureRef UseLibrary='true'><Key Name='Name' Value='" + unit + @"'/></UnitOfMeasureRef>
      <AccountRef><Key Name='Code' Value='" + account + @"'/></AccountRef>
      <Description>Curbs</Description>
    </CostItem>
  </Insert>
</Job>"), code);
            Assert.Empty(Errors(job));
            // An Account that exists only in the Referenced block is inserted into the job when it
            // is referenced.
            Assert.Contains(job.Element("Insert").Elements("Record"), r => (string)r.Attribute("Type") == "Account");

            // A key may name a reference column by its element, with the referenced object's name as its value.
            job = ApiRequests.JobResult(ApiRequests.Send(@"
<Job Code='" + code + @"'><Update><CostItem>
  <ObjectRef><Key Name='Description' Value='Curbs'/><Key Name='UnitOfMeasureRef' Value='" + unit + @"'/></ObjectRef><TOQuantity>40</TOQuantity>
</CostItem></Update></Job>"), code);
            // No warning means both keys matched Curbs, including the unit named by its reference
            // element.
            Assert.Null(job.Element("Update").Element("Record").Attribute("Warning"));

            Job loaded = ApiRequests.LoadJob(code);
            try
            {
                CostItem curbs = CostItemFactory.GetFactory().GetBusinessObjects(loaded).Cast<CostItem>().Single(c => c.Description == "Curbs");
                UnitOfMeasure libraryUnit = UnitOfMeasureFactory.GetFactory().GetUnitOfMeasure(JobFactory.LibraryJob, unit);
                Assert.Equal(unit, curbs.UnitOfMeasure.Name);
                Assert.Equal(40, curbs.Quantity.StoredValue);
                // The library unit is copied into the job under a new UID; the name stays the
                // same.
                Assert.NotEqual(libraryUnit.UID, curbs.UnitOfMeasureUID);
                Account referenced = AccountFactory.GetFactory().GetAccount(loaded, curbs.DefaultAccountUID);
                Assert.Equal("From the referenced data", referenced.Description);
            }
            finally
            {
                loaded.Close();
            }
        }

        [Fact]
        public void InsertOrUpdateInsertsWhatIsMissingAndUpdatesWhatExists()
        {
            string code = TestDatabase.Unique("IU");
            // {0} adds Create on the first request only; {1} is the description.
            string request = "<Job Code='" + code + "'{0}><InsertOrUpdate><Account><ObjectRef><Key Name='Code' Value='300'/></ObjectRef><Code>300</Code><Description>{1}</Description></Account></InsertOrUpdate></Job>";
            XElement job = ApiRequests.JobResult(ApiRequests.Send(string.Format(request, " Create='true'", "Paving")), code);
            // Last is used because the created Job's record comes first.
            Assert.Equal("Account", (string)job.Element("Insert").Elements("Record").Last().Attribute("Type"));

            job = ApiRequests.JobResult(ApiRequests.Send(string.Format(request, "", "Paving and curbs")), code);
            // The second request finds code 300, so there is no Insert element at all.
            Assert.Null(job.Element("Insert"));
            Assert.Equal("Code: 300", (string)job.Element("Update").Element("Record").Attribute("Ref"));

            Job loaded = ApiRequests.LoadJob(code);
            try
            {
                Assert.Equal("Paving and curbs", AccountFactory.GetFactory().GetBusinessObjects(loaded).Cast<Account>().Single().Description);
            }
            finally
            {
                loaded.Close();
            }
        }

        [Fact]
        public void UidKeyThatIsNoGuidFindsNothingToDelete()
        {
            string code = TestDatabase.Unique("UK");
            ApiRequests.Send("<Job Code='" + code + "' Create='true'><Insert><Account><Code>300</Code><Description>Paving</Description></Account></Insert></Job>");
            XElement job = ApiRequests.JobResult(ApiRequests.Send("<Job Code='" + code + "'><Delete><Account><ObjectRef><Key Name='UID' Value='300'/></ObjectRef></Account></Delete></Job>"), code);
            // A UID that isn't a GUID is an error on the record and deletes nothing.
            Assert.NotNull((string)job.Element("Delete").Element("Record").Attribute("Error"));

            Job loaded = ApiRequests.LoadJob(code);
            try
            {
                Assert.Equal("300", AccountFactory.GetFactory().GetBusinessObjects(loaded).Cast<Account>().Single().Code);
            }
            finally
            {
                loaded.Close();
            }
        }

        [Fact]
        public void TimesheetWithoutForemanIsReportedAsMissingIt()
        {
            XElement library = ApiRequests.JobResult(ApiRequests.Send("<Job Code='HDLibrary'><Insert><Timesheet><PreparedBy>Nobody</PreparedBy></Timesheet></Insert></Job>"), "HDLibrary");
            // The library accepts a Timesheet only with a ForemanRef.
            Assert.Equal(new[] { "The element 'ForemanRef' is required for Timesheet." }, Errors(library));
        }
    }
}

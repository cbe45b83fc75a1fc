/*
 * Sends job requests in the API's XML through ApiRequests and checks two things: the response,
 * which lists a Record for each object inserted, updated or deleted, and the job as loaded back
 * from the database. The constructor brings up the shared business layer before each test. Each
 * test then takes a job code from TestDatabase.Unique, sends its requests and asserts that the
 * job's result has no Errors element. It loads the job and closes it in a finally block, so a
 * failed assertion still releases it.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.QuoteServices;
using TalvoNix.ResourceServices;
using TalvoNix.Tests.Data;
using TalvoNix.UnitConversionServices;
using Xunit;

namespace TalvoNix.Tests.Api
{
    /// <summary>Job A1: an API request creates a job, sets its properties and inserts, updates and deletes its objects.</summary>
    [Collection(ApiRequests.Collection)]
    public class ImportTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this runs every time; Initialize does its
        /// work only on the first call.
        /// </summary>
        public ImportTests()
        {
            ApiRequests.Initialize();
        }

        [Fact]
        public void RequestCreatesJobInsertsUpdatesAndDeletesItsObjects()
        {
            string code = TestDatabase.Unique("A1");
            // XmlID names an object within the request so that later elements can point to it with
            // a Ref element; the last CostItem has no XmlID because nothing refers to it.
            XElement response = ApiRequests.Send(@"
<Job Code='" + code + @"' Create='true'>
  <JobProperties><Description>Bridge over the river</Description><City>Springfield</City></JobProperties>
  <Insert>
    <UnitOfMeasure XmlID='cy'><Name>CY</Name><MeasurementType>Volume</MeasurementType></UnitOfMeasure>
    <Account XmlID='acc'><Code>100</Code><Description>Concrete work</Description></Account>
    <Contact><CompanyName>ACME Concrete</CompanyName><FirstName>Jane</FirstName></Contact>
    <CostItem XmlID='foundations'><Description>Foundations</Description></CostItem>
    <CostItem XmlID='footings'>
      <ParentCostItemRef XmlID='foundations'/><UnitOfMeasureRef XmlID='cy'/><AccountRef XmlID='acc'/>
      <Description>Footings</Description><TOQuantity>120</TOQuantity><CostSource>Plug</CostSource><Costs><Value>55</Value></Costs>
    </CostItem>
    <CostItem><ParentCostItemRef XmlID='foundations'/><Description>Walls</Description></CostItem>
  </Insert>
</Job>");
            XElement job = ApiRequests.JobResult(response, code);
            Assert.Null(job.Element("Errors"));
            // The records follow the order of the Insert elements, with the job made by
            // Create='true' listed first.
            Assert.Equal(new[] { "Job", "UnitOfMeasure", "Account", "Contact", "CostItem", "CostItem", "CostItem" },
                job.Element("Insert").Elements("Record").Select(r => (string)r.Attribute("Type")));
            // The JobProperties element is reported as an update of the new job, not as an insert.
            Assert.Equal("JobProperties", (string)job.Element("Update").Element("Record").Attribute("Type"));

            // The second request finds objects by key instead of by XmlID: CbsCode 1.1 is Footings
            // and 1.2 is Walls, the second child of Foundations.
            response = ApiRequests.Send(@"
<Job Code='" + code + @"'>
  <Update>
    <CostItem><ObjectRef><Key Name='CbsCode' Value='1.1'/></ObjectRef><Description>Spread footings</Description><TOQuantity>150</TOQuantity></CostItem>
    <Contact><ObjectRef><Key Name='CompanyName' Value='ACME Concrete'/></ObjectRef><CompanyName>ACME Concrete</CompanyName><Email>jane@acme.example</Email></Contact>
  </Update>
  <Delete><CostItem><ObjectRef><Key Name='CbsCode' Value='1.2'/></ObjectRef></CostItem></Delete>
</Job>");
            job = ApiRequests.JobResult(response, code);
            Assert.Null(job.Element("Errors"));
            // The records come back with the Contact first, though the request lists the CostItem
            // first.
            Assert.Equal(new[] { "CompanyName: ACME Concrete", "CbsCode: 1.1" }, job.Element("Update").Elements("Record").Select(r => (string)r.Attribute("Ref")));
            XElement deleted = job.Element("Delete").Element("Record");
            Assert.Equal("CbsCode: 1.2", (string)deleted.Attribute("Ref"));
            // No Warning attribute is expected: Walls has no children, so deleting it goes through
            // without one.
            Assert.Null(deleted.Attribute("Warning"));
            Job loaded = ApiRequests.LoadJob(code);
            try
            {
                Assert.Equal("Bridge over the river", loaded.Description);
                Assert.Equal("Springfield", loaded.City);
                CostItem[] items = CostItemFactory.GetFactory().GetBusinessObjects(loaded).Cast<CostItem>().OrderBy(c => c.HiddenSort).ToArray();
                // Three cost items remain once Walls is gone: one with an empty code, Foundations
                // at 1, and Footings at 1.1 under it.
                Assert.Equal(new[] { "", "1", "1.1" }, items.Select(c => c.WbsCode));
                CostItem footings = items[2];
                Assert.Equal("Spread footings", footings.Description);
                Assert.Equal(items[1].UID, footings.ParentUID);
                Assert.Equal(150, footings.Quantity.StoredValue);
                // The cost of 55 per unit stays while the quantity goes from 120 to 150, so the
                // total is 55 × 150 = 8250.
                Assert.Equal(55 * 150, footings.TotalCost);
                Assert.Equal("CY", footings.UnitOfMeasure.Name);
                Assert.Equal("100", AccountFactory.GetFactory().GetAccount(loaded, footings.DefaultAccountUID).Code);
                Contact contact = ContactFactory.GetFactory().GetBusinessObjects(loaded).Cast<Contact>().Single();
                Assert.Equal("jane@acme.example", contact.Email);
            }
            finally
            {
                loaded.Close();
            }
        }

        [Fact]
        public void TaxedResourceTakesItsSalesTaxRateWithoutTheStandardTaxFlag()
        {
            string code = TestDatabase.Unique("TX");
            XElement job = ApiRequests.JobResult(ApiRequests.Send(@"
<Job Code='" + code + @"' Create='true'><Insert>
  <Resource><Code>RMX</Code><ResourceType>Installed Material</ResourceType><SalesTaxRate>8</SalesTaxRate></Resource>
</Insert></Job>"), code);
            Assert.Null(job.Element("Errors"));
            Job loaded = ApiRequests.LoadJob(code);
            try
            {
                Resource resource = ResourceFactory.GetFactory().GetBusinessObjects(loaded).Cast<Resource>().Single(r => r.Code == "RMX");
                Assert.Equal(8, resource.SalesTaxRate);
                // Giving a SalesTaxRate of 8 sets the resource's own rate, so the standard tax
                // flag is left off.
                Assert.False(resource.IsTaxStandard);
            }
            finally
            {
                loaded.Close();
            }
        }

        [Fact]
        public void FuelCostIsTakenInTheCurrencyItIsSentIn()
        {
            string code = TestDatabase.Unique("FU");
            XElement job = ApiRequests.JobResult(ApiRequests.Send(@"
<Job Code='" + code + @"' Create='true'><Insert>
  <Currency XmlID='eur'><Name>Euro</Name><Code>EUR</Code><ConversionRate>2</ConversionRate></Currency>
  <Fuel><Type>Diesel</Type><Cost>10</Cost><CurrencyRef XmlID='eur'/></Fuel>
</Insert></Job>"), code);
            Assert.Null(job.Element("Errors"));
            Job loaded = ApiRequests.LoadJob(code);
            try
            {
                // A cost of 10 sent in a currency whose ConversionRate is 2 is stored as 10 / 2 =
                // 5.
                Assert.Equal(5, FuelCostFactory.GetFactory().GetFuelCost(loaded, "Diesel").Cost.StoredValue);
            }
            finally
            {
                loaded.Close();
            }
        }

        [Fact]
        public void CommitmentUpdateWithoutItsTagsKeepsThem()
        {
            string code = TestDatabase.Unique("CT");
            Guid tag = Guid.NewGuid();
            // The response to this first request is not checked; the test only needs the
            // commitment to exist with its tag.
            ApiRequests.Send("<Job Code='" + code + "' Create='true'><Insert><Commitment><Code>C1</Code><UserTag1UID>" + tag + "</UserTag1UID></Commitment></Insert></Job>");
            XElement job = ApiRequests.JobResult(ApiRequests.Send(@"
<Job Code='" + code + @"'><Update>
  <Commitment><ObjectRef><Key Name='Code' Value='C1'/></ObjectRef><Description>Steel</Description></Commitment>
</Update></Job>"), code);
            Assert.Null(job.Element("Errors"));
            Job loaded = ApiRequests.LoadJob(code);
            try
            {
                Commitment commitment = CommitmentFactory.GetFactory().GetBusinessObjects(loaded).Cast<Commitment>().Single();
                Assert.Equal("Steel", commitment.Description);
                // The update carries only a Description, and the tag set on insert is still there
                // afterwards.
                Assert.Equal(tag, commitment.UserTag1UID);
            }
            finally
            {
                loaded.Close();
            }
        }
    }
}

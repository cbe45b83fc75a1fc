using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.Tests.Api;
using TalvoNix.Tests.Data;
using TalvoNix.WebServices;
using TalvoNix.WebServices.ApiMapping;
using Xunit;
using APIXmlProcessor = TalvoNix.ServiceProviders.Api.APIXmlProcessor;

namespace TalvoNix.Tests.Web
{
    /// <summary>The rules A3 rests on: the getter's options and keys, and the requests the API mapper writes.</summary>
    [Collection(ApiRequests.Collection)]
    public class RuleTests
    {
        public RuleTests()
        {
            ApiRequests.Initialize();
            TypeMappings.Initialize();
        }

        static NameValuePair[] Option(string name, string value)
        {
            // The getter takes its options as name and value pairs.
            return new[] { new NameValuePair { Name = name, Value = value } };
        }

        static ObjectReference Key(string name, string value, string reference = null)
        {
            // With Ref set, the key applies to the object behind that reference of the item.
            // Without Ref, it applies to the item itself.
            return new ObjectReference { Keys = new[] { new ObjectReferenceKey { Name = name, Value = value, Ref = reference } } };
        }

        [Fact]
        public void GetterIncludesReferencedObjectsOnceAndPicksObjectsByKeys()
        {
            string source = TestDatabase.Unique("W3");
            XElement job = ApiRequests.JobResult(ApiRequests.Send(@"
<Job Code='" + source + @"' Create='true'><Insert>
  <UnitOfMeasure XmlID='cy'><Name>CY</Name><MeasurementType>Volume</MeasurementType></UnitOfMeasure>
  <UnitOfMeasure XmlID='hr'><Name>HR</Name><MeasurementType>Time</MeasurementType></UnitOfMeasure>
  <Account XmlID='acc'><Code>100</Code><Description>Concrete work</Description></Account>
  <Resource XmlID='lab'><Code>L1</Code><Description>Laborer</Description><ResourceType>Labor</ResourceType><UnitOfMeasureRef XmlID='hr'/></Resource>
  <CostItem XmlID='f'><Description>Foundations</Description></CostItem>
  <CostItem XmlID='ft'><ParentCostItemRef XmlID='f'/><UnitOfMeasureRef XmlID='cy'/><AccountRef XmlID='acc'/><Description>Footings</Description></CostItem>
  <CostItem><ParentCostItemRef XmlID='f'/><UnitOfMeasureRef XmlID='cy'/><Description>Walls</Description></CostItem>
  <Employment><CostItemRef XmlID='ft'/><EmployedObject><ResourceRef XmlID='lab'/></EmployedObject><Quantity>10</Quantity></Employment>
</Insert></Job>"), source);
            Assert.Null(job.Element("Errors"));
            IContractObjectGetter getter = new ContractCostItemGetter();

            // Two items use CY: it comes once. The employed resource's unit comes with the resource.
            JobData data = getter.GetContractObjects(source, new ObjectReference(),
                Option("IncludeInJob", "UnitOfMeasureRef, AccountRef, ResourceEmployments.EmployedObject.ResourceRef.UnitOfMeasureRef"));
            CostItemData footings = data.CostItems.Single(i => i.Description == "Footings");
            ResourceEmploymentData employment = footings.ResourceEmployments.Single();
            // CY is used by two items yet comes once. HR arrives only through the resource path.
            Assert.Equal(new[] { "CY", "HR" }, data.UnitsOfMeasure.Select(u => u.Name).OrderBy(n => n));
            Assert.Equal(footings.AccountRef.ID, data.Accounts.Single().ID);
            Assert.Equal(employment.EmployedObject.ResourceRef.ID, data.Resources.Single().ID);

            // An Include that does not name the employments leaves them out.
            data = getter.GetContractObjects(source, new ObjectReference(), Option("Include", "UnitOfMeasure"));
            // The employments are left null, not empty, when Include does not name them.
            Assert.All(data.CostItems, i => Assert.Null(i.ResourceEmployments));
            data = getter.GetContractObjects(source, new ObjectReference(), Option("Include", "ResourceEmployments"));
            Assert.Single(data.CostItems.Single(i => i.Description == "Footings").ResourceEmployments);

            // A key of the item, or with Ref a key of what it refers to; no options at all.
            data = getter.GetContractObjects(source, Key("CbsCode", "1.2"), null);
            Assert.Equal(new[] { "Walls" }, data.CostItems.Select(i => i.Description));
            // This picks the items whose account has code 100. Only Footings has one.
            data = getter.GetContractObjects(source, Key("Code", "100", "AccountRef"), null);
            Assert.Equal(new[] { "Footings" }, data.CostItems.Select(i => i.Description));
        }

        [Fact]
        public void ScopeOnAJobThatCannotBeOpenedLeavesTheJobFree()
        {
            string code = TestDatabase.Unique("W5");
            // No job is created under this code, so opening it fails.
            Assert.ThrowsAny<Exception>(() => new JobScope(code));
            // Another thread asking for the same job is not kept waiting for its lock.
            Assert.True(Task.Run(() => Assert.ThrowsAny<Exception>(() => new JobScope(code))).Wait(TimeSpan.FromSeconds(30)));
        }

        [Fact]
        public void MapperRequestsFindObjectsByTheirSelfReferenceAndCarryReferencedObjects()
        {
            string target = TestDatabase.Unique("W4");
            // Footings gets CBS code 1 and Walls gets 2.
            ApiRequests.Send("<Job Code='" + target + "' Create='true'><Insert><CostItem><Description>Footings</Description></CostItem><CostItem><Description>Walls</Description></CostItem></Insert></Job>");
            CostItemApiMapper mapper = new CostItemApiMapper();

            // The new item's unit is not in the job: the request carries it, and the item refers to it by its inline ID.
            UnitOfMeasureData unit = new UnitOfMeasureData { InlineID = "cy", Name = "CY", MeasurementType = MeasureType.Volume };
            // The inline ID "cy" is resolved against the extra objects sent with the insert.
            CostItemData slab = new CostItemData { Description = "Slab", TakeOffQuantity = 30, UnitOfMeasureRef = new ObjectReference { InlineID = "cy" } };
            string[] requests =
            {
                mapper.FormatAsInsertApiRequestXml(target, new DataContractObject[] { slab }, new List<DataContractObject> { unit }),
                mapper.FormatAsUpdateApiRequestXml(target, new DataContractObject[] { new CostItemData { SelfRef = Key("CbsCode", "2"), Description = "Retaining walls" } }, null),
                mapper.FormatAsDeleteApiRequestXml(target, new DataContractObject[] { new CostItemData { SelfRef = Key("CbsCode", "1") } }),
            };
            // The requests run in this order. The update and the delete find items by their CBS
            // codes as they stand when each request runs.
            foreach (string request in requests)
            {
                Assert.Null(ApiRequests.JobResult(XElement.Parse(APIXmlProcessor.Process(request)), target).Element("Errors"));
            }

            Job loaded = ApiRequests.LoadJob(target);
            try
            {
                // The job's own item is dropped, and HiddenSort gives the display order.
                CostItem[] items = CostItemFactory.GetFactory().GetBusinessObjects(loaded).Cast<CostItem>().Where(c => !c.IsJobItem).OrderBy(c => c.HiddenSort).ToArray();
                Assert.Equal(new[] { "Retaining walls", "Slab" }, items.Select(c => c.Description));
                Assert.Equal("CY", items[1].UnitOfMeasure.Name);
                // TakeOffQuantity arrives as the item's stored Quantity.
                Assert.Equal(30, items[1].Quantity.StoredValue);
            }
            finally
            {
                // The job is closed in finally so it is not left open for other tests.
                loaded.Close();
            }
        }
    }
}

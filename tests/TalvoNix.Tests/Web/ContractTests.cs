using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ServiceApi = TalvoNix.ServiceProviders.Api;
using APIXmlProcessor = TalvoNix.ServiceProviders.Api.APIXmlProcessor;
using TalvoNix.Tests.Api;
using TalvoNix.Tests.Data;
using TalvoNix.WebServices;
using TalvoNix.WebServices.ApiMapping;
using Xunit;

namespace TalvoNix.Tests.Web
{
    /// <summary>Job A3: a job's objects as contract objects, and contract objects as the API request that makes them in another job.</summary>
    [Collection(ApiRequests.Collection)]
    public class ContractTests
    {
        public ContractTests()
        {
            ApiRequests.Initialize();
            // As the program's start does.
            TypeMappings.Initialize();
        }

        [Fact]
        public void JobsObjectsComeBackAsContractObjectsAndTheirInsertRequestsMakeThemWholeInAnotherJob()
        {
            // A job like RW12: cost items four levels deep, plugged or detailed by employments of resources with costs by category.
            string source = TestDatabase.Unique("W1");
            XElement job = ApiRequests.JobResult(ApiRequests.Send(@"
<Job Code='" + source + @"' Create='true'>
  <JobProperties><Description>Retaining wall RW12</Description><City>Springfield</City><State>IL</State><BidLocation>City hall</BidLocation><WageScale1>80</WageScale1><WageScale2>20</WageScale2></JobProperties>
  <Insert>
  <UnitOfMeasure XmlID='cy'><Name>CY</Name><MeasurementType>Volume</MeasurementType></UnitOfMeasure>
  <UnitOfMeasure XmlID='hr'><Name>HR</Name><MeasurementType>Time</MeasurementType></UnitOfMeasure>
  <Account XmlID='acc'><Code>100</Code><Description>Concrete work</Description><Quantity>250</Quantity><Notes>Walls and footings</Notes></Account>
  <Contact><CompanyName>ACME Concrete</CompanyName><FirstName>Jane</FirstName><LastName>Doe</LastName><Email>jane@acme.example</Email></Contact>
  <Resource XmlID='lab'><Code>L1</Code><Description>Laborer</Description><ResourceType>Labor</ResourceType><UnitOfMeasureRef XmlID='hr'/>
    <Scales><Scale Index='1'><Costs><Cost Category='Labor' Value='48'/></Costs></Scale></Scales></Resource>
  <Resource XmlID='mat'><Code>M1</Code><Description>Ready-mix concrete</Description><ResourceType>Installed Material</ResourceType><UnitOfMeasureRef XmlID='cy'/>
    <Scales><Scale Index='1'><Costs><Cost Category='Materials' Value='135'/></Costs></Scale></Scales></Resource>
  <CostItem XmlID='w'><Description>Retaining wall RW12</Description></CostItem>
  <CostItem XmlID='c'><ParentCostItemRef XmlID='w'/><Description>Concrete</Description></CostItem>
  <CostItem XmlID='f'><ParentCostItemRef XmlID='c'/><Description>Footing</Description></CostItem>
  <CostItem XmlID='p'><ParentCostItemRef XmlID='f'/><UnitOfMeasureRef XmlID='cy'/><AccountRef XmlID='acc'/><Description>Pour footing</Description><TOQuantity>40</TOQuantity><CostSource>Detail</CostSource></CostItem>
  <CostItem><ParentCostItemRef XmlID='f'/><UnitOfMeasureRef XmlID='cy'/><AccountRef XmlID='acc'/><Description>Form footing</Description><Notes>Both faces</Notes><TOQuantity>120</TOQuantity><CostSource>Plug</CostSource>
    <Costs><Cost Category='Labor' Value='55'/><Cost Category='Supplies' Value='7.5'/></Costs></CostItem>
  <Employment><CostItemRef XmlID='p'/><EmployedObject><ResourceRef XmlID='lab'/></EmployedObject><Quantity>60</Quantity></Employment>
  <Employment><CostItemRef XmlID='p'/><EmployedObject><ResourceRef XmlID='mat'/></EmployedObject><Quantity>42</Quantity></Employment>
</Insert></Job>"), source);
            Assert.Null(job.Element("Errors"));

            IContractObjectGetter getter = new ContractCostItemGetter();
            // An empty reference with no options picks every cost item with its employments.
            JobData data = getter.GetContractObjects(source, new ObjectReference(), new NameValuePair[0]);
            Assert.Equal(source, data.JobCode);
            List<CostItemData> items = data.CostItems;
            Assert.Equal(new[] { "", "1", "1.1", "1.1.1", "1.1.1.1", "1.1.1.2" }, items.Select(i => i.WbsCode));
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 4 }, items.Select(i => i.Level));
            Assert.Equal(items[3].ID, items[4].ParentCostItemRef.ID);
            Assert.Equal(items[5].ID, items[4].NextSiblingRef.ID);
            Assert.Equal(WebServices.CostSource.Plugged, items[5].CostSource);
            CostData labor = items[5].Costs.CostValues.Single(c => c.Category == WebServices.CostCategory.Labor);
            // A plugged item's category cost is the plug rate times the quantity: 55 × 120 = 6600.
            Assert.Equal(55 * 120, labor.Value);

            // The second job has the first one's properties; the objects go into it a type at a time, and what
            // refers to objects already there refers to them by the IDs its getters give them.
            string target = TestDatabase.Unique("W2");
            CostItemApiMapper mapper = new CostItemApiMapper();
            Send(target, mapper.SerializeDocument(new ServiceApi.DocumentData { Jobs = new[] { new ServiceApi.JobData
            {
                Code = target, Create = true, JobProperties = Mapper.Map<JobPropertiesData, ServiceApi.JobProperties>(data.JobProperties)
            } } }));
            Dictionary<Guid?, Guid?> ids = new Dictionary<Guid?, Guid?>();
            // The source job holds a unit named EA that was not inserted, so a new job has one of
            // its own. It is not sent again.
            List<UnitOfMeasureData> units = Get<UnitOfMeasureData>(source).UnitsOfMeasure.Where(u => u.Name != "EA").ToList();
            Send(target, new ContractToApiMapper<UnitOfMeasureData, ServiceApi.UnitOfMeasureData>().FormatAsInsertApiRequestXml(target, units, null));
            // Units are matched by name, which records source ID to target ID so later references
            // can be moved.
            Match(units, Get<UnitOfMeasureData>(target).UnitsOfMeasure, u => u.Name, ids);
            List<AccountData> accounts = Get<AccountData>(source).Accounts;
            Send(target, new AccountApiMapper().FormatAsInsertApiRequestXml(target, accounts, null));
            Match(accounts, Get<AccountData>(target).Accounts, a => a.Code, ids);
            // Contacts are not matched, because nothing shown here refers to them.
            List<ContactData> contacts = Get<ContactData>(source).Contacts;
            Send(target, new ContactApiMapper().FormatAsInsertApiRequestXml(target, contacts, null));
            List<ResourceData> resources = Get<ResourceData>(source).Resources;
            // Resources refer to units, so the units must already be in the target job and in ids.
            // This fixes the order of the sends.
            resources.ForEach(r => r.UnitOfMeasureRef = Moved(r.UnitOfMeasureRef, ids));
            Send(target, new ResourceApiMapper().FormatAsInsertApiRequestXml(target, resources, null));
            Match(resources, Get<ResourceData>(target).Resources, r => r.Code, ids);

            // The cost items refer to their parents by inline ID.
            List<CostItemData> toSend = items.Where(i => i.Level > 0).ToList();
            foreach (CostItemData item in toSend)
            {
                // The source ID serves as the inline ID, so children in the same request can name
                // their parent before it has a target ID.
                item.InlineID = item.ID.ToString();
                item.ParentCostItemRef = item.Level == 1 ? null : new ObjectReference { InlineID = item.ParentCostItemRef.ID.ToString() };
                item.UnitOfMeasureRef = Moved(item.UnitOfMeasureRef, ids);
                item.AccountRef = Moved(item.AccountRef, ids);
            }
            Send(target, mapper.FormatAsInsertApiRequestXml(target, toSend.Cast<DataContractObject>(), null));
            // Items are matched by WBS code, which depends only on position and so is the same in
            // both jobs when the tree arrives whole.
            Match(items, getter.GetContractObjects(target, new ObjectReference(), null).CostItems, i => i.WbsCode, ids);
            // Employments go last, once both their cost item and their resource have target IDs.
            List<ResourceEmploymentData> employments = items.SelectMany(i => i.ResourceEmployments).ToList();
            foreach (ResourceEmploymentData employment in employments)
            {
                employment.CostItemRef = Moved(employment.CostItemRef, ids);
                employment.EmployedObject.ResourceRef = Moved(employment.EmployedObject.ResourceRef, ids);
            }
            Send(target, new ContractToApiMapper<ResourceEmploymentData, ServiceApi.EmploymentData>().FormatAsInsertApiRequestXml(target, employments, null));

            // Everything arrives as it was (the job's own item aside, which has the job's code).
            JobData arrived = Get<ResourceData>(target);
            AssertEqual(data.JobProperties, arrived.JobProperties);
            // The resources' unit references were replaced above, but Values compares references
            // only as being there.
            AssertEqual(resources, arrived.Resources);
            AssertEqual(accounts, Get<AccountData>(target).Accounts);
            AssertEqual(contacts, Get<ContactData>(target).Contacts);
            List<CostItemData> made = getter.GetContractObjects(target, new ObjectReference(), null).CostItems;
            // The source is read again because the loop above changed the refs of the items
            // already read: level-1 parents became null.
            AssertEqual(getter.GetContractObjects(source, new ObjectReference(), null).CostItems.Skip(1), made.Skip(1));
            Assert.Equal(new[] { "Retaining wall RW12", "Springfield", "City hall" }, new[] { arrived.JobProperties.Description, arrived.JobProperties.City, arrived.JobProperties.BidLocation });
            Assert.Equal(new[] { "100 Concrete work 250" }, accounts.Select(a => a.Code + " " + a.Description + " " + a.Quantity));
            Assert.Equal(new[] { "ACME Concrete Jane Doe jane@acme.example" }, contacts.Select(c => c.CompanyName + " " + c.FirstName + " " + c.LastName + " " + c.Email));
            Assert.Equal(new[] { "L1 Laborer Labor Labor=48", "M1 Ready-mix concrete InstalledMaterial Materials=135" },
                arrived.Resources.Select(r => r.Code + " " + r.Description + " " + r.ResourceType + " " + string.Join(" ", r.Scales[0].Costs.CostValues.Select(c => c.Category + "=" + c.Value))));
            // An employment's total is quantity times the resource's cost: 60 × 48 = 2880 and 42 ×
            // 135 = 5670.
            Assert.Equal(new[] { 60 * 48.0, 42 * 135.0 }, made[4].ResourceEmployments.Select(e => e.TotalCost));
            // A plug total adds up the categories and multiplies by the quantity: (55 + 7.5) × 120
            // = 7500.
            Assert.Equal((55 + 7.5) * 120, made[5].TotalCost);
        }

        static JobData Get<T>(string jobCode) where T : DataContractObject
        {
            // An empty reference with no options gives every object of type T.
            return new ContractObjectGetter<T>().GetContractObjects(jobCode, new ObjectReference(), null);
        }

        static void Send(string jobCode, string request)
        {
            // An Error anywhere in the response fails the test, not only one at the top.
            XElement response = XElement.Parse(APIXmlProcessor.Process(request));
            Assert.Empty(response.Descendants("Error"));
        }

        /// <summary>Adds the IDs in the second job of the objects sent, found by their key, to the IDs of the first.</summary>
        static void Match<T>(IEnumerable<T> sent, IEnumerable<T> made, Func<T, string> key, Dictionary<Guid?, Guid?> ids) where T : DataContractObject
        {
            foreach (T item in sent)
            {
                // Single throws when the key is missing or repeated in the target job, so the key
                // must be unique per type.
                ids[item.ID] = made.Single(m => key(m) == key(item)).ID;
            }
        }

        static ObjectReference Moved(ObjectReference reference, Dictionary<Guid?, Guid?> ids)
        {
            // An object that was never matched makes the lookup throw KeyNotFoundException. A null
            // reference stays null.
            return reference == null ? null : new ObjectReference(ids[reference.ID].Value);
        }

        static void AssertEqual(object expected, object actual)
        {
            Assert.Equal(Values(expected), Values(actual));
        }

        /// <summary>The object's values by their path, all but its IDs; a reference only as being there.</summary>
        static IEnumerable<string> Values(object value, string path = "")
        {
            // A reference prints only as "ref", so IDs that differ between the jobs do not count
            // as differences.
            if (value == null || value is ObjectReference || value is string || value.GetType().IsValueType)
            {
                return new[] { path + "=" + (value is ObjectReference ? "ref" : value ?? "null") };
            }
            // This check follows the string check because a string is also IEnumerable and would
            // otherwise split into characters.
            if (value is System.Collections.IEnumerable list)
            {
                return list.Cast<object>().SelectMany((v, i) => Values(v, path + "[" + i + "]"));
            }
            // ID and InlineID are skipped at every depth.
            return value.GetType().GetProperties().Where(p => p.Name != "ID" && p.Name != "InlineID")
                .SelectMany(p => Values(p.GetValue(value, null), path + "." + p.Name));
        }
    }
}

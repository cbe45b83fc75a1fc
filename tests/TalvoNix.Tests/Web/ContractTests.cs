using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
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
        public void CostItemsComeBackAsContractObjectsAndTheirInsertRequestMakesThemInAnotherJob()
        {
            string source = TestDatabase.Unique("W1");
            XElement job = ApiRequests.JobResult(ApiRequests.Send(@"
<Job Code='" + source + @"' Create='true'><Insert>
  <CostItem XmlID='f'><Description>Foundations</Description></CostItem>
  <CostItem><ParentCostItemRef XmlID='f'/><Description>Footings</Description><TOQuantity>120</TOQuantity><CostSource>Plug</CostSource><Costs><Value>,55</Value></Costs></CostItem>
  <CostItem><ParentCostItemRef XmlID='f'/><Description>Walls</Description><TOQuantity>40</TOQuantity></CostItem>
</Insert></Job>"), source);
            Assert.Null(job.Element("Errors"));

            IContractObjectGetter getter = new ContractCostItemGetter();
            JobData data = getter.GetContractObjects(source, new ObjectReference(), new NameValuePair[0]);
            Assert.Equal(source, data.JobCode);
            List<CostItemData> items = data.CostItems;
            Assert.Equal(new[] { "", "1", "1.1", "1.2" }, items.Select(i => i.WbsCode));
            Assert.Equal(new[] { 0, 1, 2, 2 }, items.Select(i => i.Level));
            Assert.Equal(items[1].ID, items[2].ParentCostItemRef.ID);
            Assert.Equal(items[3].ID, items[2].NextSiblingRef.ID);
            Assert.Equal(120, items[2].TakeOffQuantity);
            Assert.Equal(WebServices.CostSource.Plugged, items[2].CostSource);
            CostData labor = items[2].Costs.CostValues.Single(c => c.Category == WebServices.CostCategory.Labor);
            Assert.Equal(55 * 120, labor.Value);

            // The caller gives the objects it sends inline IDs, and refers to a parent by its inline ID.
            List<CostItemData> toSend = items.Where(i => i.Level > 0).ToList();
            foreach (CostItemData item in toSend)
            {
                item.InlineID = item.ID.ToString();
                item.ParentCostItemRef = item.Level == 1 ? null : new ObjectReference { InlineID = item.ParentCostItemRef.ID.ToString() };
            }
            string target = TestDatabase.Unique("W2");
            ApiRequests.Send("<Job Code='" + target + "' Create='true'/>");
            string request = new CostItemApiMapper().FormatAsInsertApiRequestXml(target, toSend.Cast<DataContractObject>(), null);
            XElement response = XElement.Parse(APIXmlProcessor.Process(request));
            Assert.Null(ApiRequests.JobResult(response, target).Element("Errors"));

            Job loaded = ApiRequests.LoadJob(target);
            try
            {
                CostItem[] made = CostItemFactory.GetFactory().GetBusinessObjects(loaded).Cast<CostItem>().OrderBy(c => c.HiddenSort).ToArray();
                Assert.Equal(new[] { "", "1", "1.1", "1.2" }, made.Select(c => c.WbsCode));
                Assert.Equal(new[] { "Foundations", "Footings", "Walls" }, made.Skip(1).Select(c => c.Description));
                Assert.Equal(made[1].UID, made[2].ParentUID);
                Assert.Equal(120, made[2].Quantity.StoredValue);
                Assert.True(made[2].CostSource.IsPlug);
            }
            finally
            {
                loaded.Close();
            }
        }
    }
}

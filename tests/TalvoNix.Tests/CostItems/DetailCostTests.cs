using System.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.PayItemServices;
using TalvoNix.Tests.Api;
using TalvoNix.Tests.Data;
using Xunit;

namespace TalvoNix.Tests.CostItems
{
    /// <summary>
    /// A cost item's detail cost is the total cost of its employments and subordinates, a pay item's
    /// total price its quantity at its unit price: as an API import leaves them and as they follow an update.
    /// </summary>
    [Collection(ApiRequests.Collection)]
    public class DetailCostTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so ApiRequests is initialized before every
        /// test.
        /// </summary>
        public DetailCostTests()
        {
            ApiRequests.Initialize();
        }

        /// <summary>Checks the loaded job: the slab concrete's employment, with the forms plugged beside it (36 x 42), totalled up to the foundations.</summary>
        static void AssertTotals(string code, double concrete, double payItem)
        {
            Job job = ApiRequests.LoadJob(code);
            try
            {
                // The items are sorted by HiddenSort, which puts each parent before its
                // subordinates: Foundations, Base slab, Slab concrete, Slab forms.
                CostItem[] items = CostItemFactory.GetFactory().GetBusinessObjects(job).Cast<CostItem>().Where(c => !c.IsJobItem).OrderBy(c => c.HiddenSort).ToArray();
                Assert.Equal(new[] { "Foundations", "Base slab", "Slab concrete", "Slab forms" }, items.Select(c => c.Description));
                // The forms are plugged at 36 x 42 = 1512. Base slab and Foundations each total
                // the concrete plus 1512.
                Assert.Equal(new[] { concrete + 1512, concrete + 1512, concrete, 1512 }, items.Select(c => c.TotalCost));
                // The concrete's detail unit cost is its total over its quantity of 36: 180 x 50 =
                // 9000 gives 250.
                Assert.Equal(concrete / 36, items[2].DetailUnitCost.StoredValue);
                Assert.Equal(payItem, PayItemFactory.GetFactory().GetBusinessObjects(job).Cast<PayItem>().Single().TotalPrice);
            }
            finally
            {
                job.Close();
            }
        }

        [Fact]
        public void CostItemsTotalTheirEmploymentsAndSubordinatesAndPayItemsTheirPrice()
        {
            string code = TestDatabase.Unique("DC");
            ApiRequests.Send(@"
<Job Code='" + code + @"' Create='true'><Insert>
  <Resource XmlID='rmx'><Code>RMX</Code><Description>Ready-mix</Description><ResourceType>Installed Material</ResourceType><Scales><Scale><Costs><Value>180</Value></Costs></Scale></Scales></Resource>
  <CostItem XmlID='f'><Description>Foundations</Description><TOQuantity>1</TOQuantity></CostItem>
  <CostItem XmlID='bs'><ParentCostItemRef XmlID='f'/><Description>Base slab</Description><TOQuantity>36</TOQuantity></CostItem>
  <CostItem XmlID='sc'><ParentCostItemRef XmlID='bs'/><Description>Slab concrete</Description><TOQuantity>36</TOQuantity></CostItem>
  <CostItem><ParentCostItemRef XmlID='bs'/><Description>Slab forms</Description><TOQuantity>36</TOQuantity><CostSource>Plug</CostSource><Costs><Value>42</Value></Costs></CostItem>
  <Employment><CostItemRef XmlID='sc'/><EmployedObject><ResourceRef XmlID='rmx'/></EmployedObject><Quantity>50</Quantity></Employment>
  <PayItem><PayItemID>100</PayItemID><Description>Base slab</Description><OriginalPayQuantity>48</OriginalPayQuantity><UnitPrice>325</UnitPrice></PayItem>
</Insert></Job>");
            // The concrete costs 180 x 50 = 9000, and the pay item's price is 48 x 325 = 15600.
            AssertTotals(code, 180 * 50, 48 * 325);

            // The employment is found by its resource's Code, RMX. Its quantity and the resource's
            // cost change in the same request.
            ApiRequests.Send(@"
<Job Code='" + code + @"'><Update>
  <Employment><ObjectRef><Key Name='Code' Value='RMX'/></ObjectRef><Quantity>54</Quantity></Employment>
  <Resource><ObjectRef><Key Name='Code' Value='RMX'/></ObjectRef><Scales><Scale><Costs><Value>200</Value></Costs></Scale></Scales></Resource>
  <PayItem><ObjectRef><Key Name='PayItemID' Value='100'/></ObjectRef><OriginalPayQuantity>50</OriginalPayQuantity></PayItem>
</Update></Job>");
            // After the update the concrete costs 200 x 54 = 10800, a unit cost of 300, and the
            // pay item's price is 50 x 325 = 16250. So both totals follow the update.
            AssertTotals(code, 200 * 54, 50 * 325);
        }
    }
}

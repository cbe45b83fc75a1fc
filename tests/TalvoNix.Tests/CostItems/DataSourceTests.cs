using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TalvoNix.CostItemServices;
using TalvoNix.CostItemServices.GUI;
using TalvoNix.JobServices;
using TalvoNix.SecurityServices;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.ServiceProviders.CostItems;
using TalvoNix.Tests.Api;
using TalvoNix.Tests.Data;
using TalvoNix.UtilityServices.Configuration;
using Xunit;

namespace TalvoNix.Tests.CostItems
{
    /// <summary>
    /// Job A2: a data source's cost items added to the open job, sent from its cost item register the
    /// way the program runs a provider's request: through HDServiceManager to the context manager
    /// CostItemsServicesInitializer registers, its consumer and APIXmlProcessor.
    /// </summary>
    [Collection(ApiRequests.Collection)]
    public class DataSourceTests
    {
        sealed class Provider : IHDServiceProvider
        {
            public string HumanReadableName
            {
                get { return "Price Book"; }
            }
        }

        public DataSourceTests()
        {
            ApiRequests.Initialize();
            CostItemsServicesInitializer.Initialize();
        }

        /// <summary>A new job with the level-one cost items Footings and Walls, and Forms under Walls.</summary>
        static string NewJob()
        {
            string code = TestDatabase.Unique("DS");
            ApiRequests.Send("<Job Code='" + code + @"' Create='true'><Insert>
  <CostItem XmlID='footings'><Description>Footings</Description></CostItem>
  <CostItem XmlID='walls'><Description>Walls</Description></CostItem>
  <CostItem><ParentCostItemRef XmlID='walls'/><Description>Forms</Description></CostItem>
</Insert></Job>");
            return code;
        }

        static CostItem Item(Job job, string description)
        {
            return CostItemFactory.GetFactory().GetBusinessObjects(job).Cast<CostItem>().Single(c => c.Description == description);
        }

        /// <summary>The job's cost item register, shown with the items selected as the user selects rows.</summary>
        static CostItemRegisterDialog ShowRegister(Job job, params CostItem[] selected)
        {
            CostItemRegisterDialog register = (CostItemRegisterDialog)DialogManager.Instance.GetRegisterDialog(job, CostItemFactory.GetFactory());
            register.Show();
            Application.DoEvents();
            register.GridView.ClearSelection();
            for (int rowHandle = 0; rowHandle < register.GridView.RowCount; rowHandle++)
            {
                if (selected.Contains(register.GridView.GetRow(rowHandle)))
                {
                    register.GridView.SelectRow(rowHandle);
                }
            }
            return register;
        }

        /// <summary>
        /// Sends the provider's XML as a request of the service type run from the register's toolbar,
        /// without a display: ErrorHandler then writes each message it would show into the log instead.
        /// Gives back the response and what was written.
        /// </summary>
        static string Send(string serviceType, Form register, string xml, out string messages)
        {
            BusinessObjectActionEventArgs args = new BusinessObjectActionEventArgs(null, register, null, InterfaceFlags.Toolbar, null, new ArrayList(), null, null);
            string log = Path.GetTempFileName();
            string previousLog = LogManager.LogFilePath;
            Level previousLevel = LogManager.MinimumLevel;
            string display = Environment.GetEnvironmentVariable("DISPLAY");
            LogManager.Initialize(log, Level.Info);
            Environment.SetEnvironmentVariable("DISPLAY", null);
            try
            {
                return HDServiceManager.ProcessRequest(serviceType, new Provider(), xml, args);
            }
            finally
            {
                Environment.SetEnvironmentVariable("DISPLAY", display);
                if (previousLog != null)
                {
                    LogManager.Initialize(previousLog, previousLevel);
                }
                messages = File.ReadAllText(log);
                File.Delete(log);
            }
        }

        [Fact]
        public void ProvidersCostItemsGoUnderEachSelectedItemAndTheAddedUnitsAndErrorsAreShown()
        {
            string unit = TestDatabase.Unique("U").Substring(0, 8);
            ApiRequests.Send("<Job Code='HDLibrary'><Insert><UnitOfMeasure><Name>" + unit + "</Name><MeasurementType>Length</MeasurementType></UnitOfMeasure></Insert></Job>");
            string code = NewJob();
            Job job = ApiRequests.LoadJob(code);
            CostItemRegisterDialog register = ShowRegister(job, Item(job, "Footings"), Item(job, "Forms"));
            try
            {
                string messages;
                Assert.NotNull(Send(CostItemsServiceConsumer.AddSubordinateCostItems, register, @"
<Provider><HD><Insert>
  <CostItem><Description>Concrete</Description><TOQuantity>10</TOQuantity>
    <UnitOfMeasureRef UseLibrary='true'><Key Name='Name' Value='" + unit + @"'/></UnitOfMeasureRef></CostItem>
  <CostItem><Description>Rebar</Description></CostItem>
</Insert></HD></Provider>", out messages));

                foreach (string parent in new[] { "Footings", "Forms" })
                {
                    Assert.Equal(new[] { "Concrete", "Rebar" }, Item(job, parent).ChildCostItems.Select(c => c.Description));
                }
                CostItem[] added = CostItemFactory.GetFactory().GetBusinessObjects(job).Cast<CostItem>().Where(c => !string.IsNullOrEmpty(c.DataSource)).ToArray();
                Assert.Equal(4, added.Length);
                Assert.All(added, c => Assert.Equal("Price Book", c.DataSource));
                Assert.All(added.Where(c => c.Description == "Concrete"), c => Assert.Equal(unit, c.UnitOfMeasure.Name));
                Assert.Contains("caption=Attention" + Environment.NewLine + "message=Missing units of measure were added." + Environment.NewLine
                    + "details=These units of measure were added to job " + code + ":\n" + unit + Environment.NewLine, messages);
                Assert.Single(Regex.Matches(messages, "ShowErrorDialog called"));
                // The register selects the last of the items the cost items went under.
                Assert.Equal(new object[] { Item(job, "Footings") }, register.GridView.GetSelectedRows().Select(register.GridView.GetRow));

                Send(CostItemsServiceConsumer.AddLevelOneCostItems, register, "<HD><Insert><CostItem><TOQuantity>ten</TOQuantity></CostItem></Insert></HD>", out messages);
                Assert.Contains("message=Price Book returned an invalid XML response.", messages);
                Assert.Contains("details=Errors occurred while consuming the Service Framework web services\n\n", messages);
                Assert.Contains("<TOQuantity>ten", messages);
                Assert.Equal(4, CostItemFactory.GetFactory().GetBusinessObjects(job).Cast<CostItem>().Count(c => !string.IsNullOrEmpty(c.DataSource)));
            }
            finally
            {
                register.Close();
                job.Close();
            }
        }

        [Fact]
        public void LevelOneItemsGoUnderTheJobItemWhateverIsSelectedAndASelectionWithACostSummaryIsRefused()
        {
            Job job = ApiRequests.LoadJob(NewJob());
            CostItemRegisterDialog register = ShowRegister(job, Item(job, "Footings"));
            try
            {
                string messages;
                Send(CostItemsServiceConsumer.AddLevelOneCostItems, register, "<HD><Insert><CostItem><Description>Site work</Description></CostItem></Insert></HD>", out messages);
                CostItem siteWork = Item(job, "Site work");
                Assert.True(siteWork.Parent.IsJobItem);
                Assert.Equal("Price Book", siteWork.DataSource);
                Assert.Empty(Item(job, "Footings").Children);

                // Walls has a subordinate: the whole selection is refused, and nothing is asked or added.
                register = ShowRegister(job, Item(job, "Footings"), Item(job, "Walls"));
                Assert.Null(Send(CostItemsServiceConsumer.AddSubordinateCostItems, register, "<HD><Insert><CostItem><Description>Rebar</Description></CostItem></Insert></HD>", out messages));
                Assert.Equal("", messages);
                Assert.DoesNotContain(CostItemFactory.GetFactory().GetBusinessObjects(job).Cast<CostItem>(), c => c.Description == "Rebar");
            }
            finally
            {
                register.Close();
                job.Close();
            }
        }
    }
}

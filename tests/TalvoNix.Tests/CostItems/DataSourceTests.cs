using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using TalvoNix.CostItemServices;
using TalvoNix.CostItemServices.GUI;
using TalvoNix.JobServices;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.CostItems;
using TalvoNix.Tests.Api;
using TalvoNix.Tests.Data;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;
using Xunit;

namespace TalvoNix.Tests.CostItems
{
    /// <summary>
    /// Job A2: a data source's cost items added to the open job, chosen on its cost item register's DataSource
    /// menu, which offers the provider the program connected to (the stand-in "Price Book", answering with its
    /// file) as its start connects to the providers of its settings; the provider's answer goes through
    /// HDServiceManager to the context manager CostItemsServicesInitializer registers, its consumer and APIXmlProcessor.
    /// </summary>
    [Collection(ApiRequests.Collection)]
    public class DataSourceTests : IClassFixture<DataSourceTests.PriceBook>
    {
        public sealed class PriceBook : IDisposable
        {
            /// <summary>
            /// The provider's key; Choose joins it with a service type to find the toolbar button.
            /// </summary>
            public const string Key = "ServiceProvider.PriceBook";

            public readonly string CostItemsFile = Path.GetTempFileName();
            readonly ServiceProviderStandIn mStandIn;

            public PriceBook()
            {
                mStandIn = new ServiceProviderStandIn("Price Book", CostItemsFile);
                CostItemsServicesInitializer.Initialize();
                // Providers are connected after the cost item services are initialized, as in the
                // program's start.
                HDServiceManager.ConnectProviders(new Dictionary<string, string> { { Key, mStandIn.Setting } });
            }

            public void Dispose()
            {
                mStandIn.Dispose();
                File.Delete(CostItemsFile);
            }
        }

        readonly PriceBook mPriceBook;

        public DataSourceTests(PriceBook priceBook)
        {
            mPriceBook = priceBook;
            ApiRequests.Initialize();
            CostItemsServicesInitializer.Initialize();
            // The program's start gives the windows their action managers.
            HDBaseForm.GetActionManager -= CreateActionManager;
            // Removing first keeps a single handler, because this constructor runs once per test
            // while the event is static.
            HDBaseForm.GetActionManager += CreateActionManager;
        }

        static IActionManager CreateActionManager(HDBaseForm form)
        {
            return new ActionManager(form);
        }

        /// <summary>A new job with the level-one cost items Footings and Walls, and Forms under Walls.</summary>
        static string NewJob()
        {
            string code = TestDatabase.Unique("DS");
            // Forms refers to Walls through the XmlID given in the same request, so Walls gets a
            // subordinate.
            ApiRequests.Send("<Job Code='" + code + @"' Create='true'><Insert>
  <CostItem XmlID='footings'><Description>Footings</Description></CostItem>
  <CostItem XmlID='walls'><Description>Walls</Description></CostItem>
  <CostItem><ParentCostItemRef XmlID='walls'/><Description>Forms</Description></CostItem>
</Insert></Job>");
            return code;
        }

        static CostItem Item(Job job, string description)
        {
            // Single throws if a description is missing or repeated, so each test's descriptions
            // must be unique within its job.
            return CostItemFactory.GetFactory().GetBusinessObjects(job).Cast<CostItem>().Single(c => c.Description == description);
        }

        /// <summary>The job's cost item register, shown with the items selected as the user selects rows.</summary>
        static CostItemRegisterDialog ShowRegister(Job job, params CostItem[] selected)
        {
            CostItemRegisterDialog register = (CostItemRegisterDialog)DialogManager.Instance.GetRegisterDialog(job, CostItemFactory.GetFactory());
            register.Show();
            // Handling pending messages lets the grid fill its rows before they are searched for
            // selection.
            Application.DoEvents();
            register.GridView.ClearSelection();
            for (int rowHandle = 0; rowHandle < register.GridView.RowCount; rowHandle++)
            {
                // Rows are matched by the object each row holds, so only the given items end up
                // selected.
                if (selected.Contains(register.GridView.GetRow(rowHandle)))
                {
                    register.GridView.SelectRow(rowHandle);
                }
            }
            return register;
        }

        /// <summary>
        /// Has the provider answer with the XML and chooses its action of the service type on the register's
        /// toolbar, without a display: ErrorHandler then writes each message it would show into the log instead.
        /// Gives back what was written.
        /// </summary>
        string Choose(string serviceType, CostItemRegisterDialog register, string xml)
        {
            File.WriteAllText(mPriceBook.CostItemsFile, xml);
            string log = Path.GetTempFileName();
            string previousLog = LogManager.LogFilePath;
            Level previousLevel = LogManager.MinimumLevel;
            string display = Environment.GetEnvironmentVariable("DISPLAY");
            // Info level is needed so the message dialogs' text, logged instead of shown, reaches
            // the file.
            LogManager.Initialize(log, Level.Info);
            // With no DISPLAY, ErrorHandler writes its dialogs into the log instead of showing
            // them.
            Environment.SetEnvironmentVariable("DISPLAY", null);
            try
            {
                // The click runs the whole request and its handling before returning, so the log
                // is complete when read.
                register.ActionManager.GetToolBarButton(PriceBook.Key + "." + serviceType).PerformClick();
                return File.ReadAllText(log);
            }
            finally
            {
                Environment.SetEnvironmentVariable("DISPLAY", display);
                // The earlier log is restored only when one was set; otherwise the temporary log
                // stays the target.
                if (previousLog != null)
                {
                    LogManager.Initialize(previousLog, previousLevel);
                }
                File.Delete(log);
            }
        }

        [Fact]
        public void ProvidersCostItemsGoUnderEachSelectedItemAndTheAddedUnitsAndErrorsAreShown()
        {
            // Unique gives "U" plus 12 hex characters; the substring keeps the first 8 characters,
            // "U" and seven of them.
            string unit = TestDatabase.Unique("U").Substring(0, 8);
            // The unit goes into the library job only, so the import has to find it there through
            // UseLibrary.
            ApiRequests.Send("<Job Code='HDLibrary'><Insert><UnitOfMeasure><Name>" + unit + "</Name><MeasurementType>Length</MeasurementType></UnitOfMeasure></Insert></Job>");
            string code = NewJob();
            Job job = ApiRequests.LoadJob(code);
            CostItemRegisterDialog register = ShowRegister(job, Item(job, "Footings"), Item(job, "Forms"));
            try
            {
                string messages = Choose(CostItemsServiceConsumer.AddSubordinateCostItems, register, @"
<Provider><HD><Insert>
  <CostItem><Description>Concrete</Description><TOQuantity>10</TOQuantity>
    <UnitOfMeasureRef UseLibrary='true'><Key Name='Name' Value='" + unit + @"'/></UnitOfMeasureRef></CostItem>
  <CostItem><Description>Rebar</Description></CostItem>
</Insert></HD></Provider>");

                foreach (string parent in new[] { "Footings", "Forms" })
                {
                    Assert.Equal(new[] { "Concrete", "Rebar" }, Item(job, parent).ChildCostItems.Select(c => c.Description));
                }
                CostItem[] added = CostItemFactory.GetFactory().GetBusinessObjects(job).Cast<CostItem>().Where(c => !string.IsNullOrEmpty(c.DataSource)).ToArray();
                // Two selected parents times two provided items: 2 × 2 = 4 items carrying a
                // DataSource.
                Assert.Equal(4, added.Length);
                Assert.All(added, c => Assert.Equal("Price Book", c.DataSource));
                Assert.All(added.Where(c => c.Description == "Concrete"), c => Assert.Equal(unit, c.UnitOfMeasure.Name));
                Assert.Contains("caption=Attention" + Environment.NewLine + "message=Missing units of measure were added." + Environment.NewLine
                    + "details=These units of measure were added to job " + code + ":\n" + unit + Environment.NewLine, messages);
                // Exactly one dialog for the added units; the import itself raised no other error.
                Assert.Single(Regex.Matches(messages, "ShowErrorDialog called"));
                // The register selects the last of the items the cost items went under.
                Assert.Equal(new object[] { Item(job, "Footings") }, register.GridView.GetSelectedRows().Select(register.GridView.GetRow));

                // A cost item refused (its record's error) is shown too.
                messages = Choose(CostItemsServiceConsumer.AddLevelOneCostItems, register, "<HD><Insert><CostItem><Description>Mesh</Description><UnitOfMeasureRef UseLibrary='true'><Key Name='Name' Value='NOSUCHUNIT'/></UnitOfMeasureRef></CostItem></Insert></HD>");
                Assert.Contains("message=The operation completed with errors." + Environment.NewLine + "details=The reference UnitOfMeasureRef 'Name: NOSUCHUNIT' could not be resolved.", messages);

                // "ten" is not a number, so the whole response is refused as invalid XML.
                messages = Choose(CostItemsServiceConsumer.AddLevelOneCostItems, register, "<HD><Insert><CostItem><TOQuantity>ten</TOQuantity></CostItem></Insert></HD>");
                Assert.Contains("message=Price Book returned an invalid XML response.", messages);
                Assert.Contains("details=Errors occurred while consuming the Service Framework web services\n\n", messages);
                Assert.Contains("<TOQuantity>ten", messages);
                // Still 4: neither the refused Mesh nor the invalid answer added an item.
                Assert.Equal(4, CostItemFactory.GetFactory().GetBusinessObjects(job).Cast<CostItem>().Count(c => !string.IsNullOrEmpty(c.DataSource)));
            }
            finally
            {
                register.Close();
                job.Close();
            }
        }

        /// <summary>A job just made (File > New Job), not saved yet, takes them too, and its job item totals them.</summary>
        [Fact]
        public void ANewJobTakesTheProvidersCostItemsAndItsJobItemTotalsThem()
        {
            // Created directly, never saved, to show the import does not need a stored job.
            Job job = JobFactory.GetFactory().CreateJob(TestDatabase.Unique("DN"), true);
            CostItemRegisterDialog register = ShowRegister(job);
            try
            {
                Choose(CostItemsServiceConsumer.AddLevelOneCostItems, register, "<HD><Insert><CostItem><Description>Site work</Description><TOQuantity>2</TOQuantity><CostSource>Plug</CostSource><Costs><Value>50</Value></Costs></CostItem></Insert></HD>");
                // Quantity 2 times the cost value 50 gives 100; being the only item, it is also
                // the root's total.
                Assert.Equal(100, Item(job, "Site work").TotalCost);
                Assert.Equal(100, CostItemFactory.GetFactory().GetRootCostItem(job).TotalCost);
            }
            finally
            {
                register.Close();
                job.Close();
            }
        }

        /// <summary>Items typed into the register's new item row are numbered in turn, so the provider's go under the one picked.</summary>
        [Fact]
        public void ProvidersCostItemsGoUnderAnItemTypedIntoTheNewItemRow()
        {
            Job job = JobFactory.GetFactory().CreateJob(TestDatabase.Unique("DT"), true);
            CostItemRegisterDialog register = ShowRegister(job);
            try
            {
                foreach (string description in new[] { "Footings", "Walls" })
                {
                    // Setting a cell on the new item row adds a cost item, numbered after the ones
                    // before it.
                    register.GridView.SetRowCellValue(GridControl.NewItemRowHandle, "Description", description);
                }
                Assert.Equal(new[] { "1", "2" }, new[] { Item(job, "Footings").WbsCode, Item(job, "Walls").WbsCode });
                // A second register with Walls selected is used, so the subordinate action has a
                // parent to add under.
                string messages = Choose(CostItemsServiceConsumer.AddSubordinateCostItems, ShowRegister(job, Item(job, "Walls")), "<HD><Insert><CostItem><Description>Rebar</Description></CostItem></Insert></HD>");
                Assert.DoesNotContain("ShowErrorDialog called", messages);
                // Walls is numbered "2", so its first child is numbered "2.1".
                Assert.Equal("2.1", Assert.Single(Item(job, "Walls").ChildCostItems).WbsCode);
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
                Choose(CostItemsServiceConsumer.AddLevelOneCostItems, register, "<HD><Insert><CostItem><Description>Site work</Description></CostItem></Insert></HD>");
                CostItem siteWork = Item(job, "Site work");
                // Level-one items are added under the job item, even though Footings is selected.
                Assert.True(siteWork.Parent.IsJobItem);
                Assert.Equal("Price Book", siteWork.DataSource);
                Assert.Empty(Item(job, "Footings").Children);

                // Walls has a subordinate: the whole selection is refused, and nothing is asked or added.
                register = ShowRegister(job, Item(job, "Footings"), Item(job, "Walls"));
                // An empty log means no message at all was logged: the selection was refused
                // before the provider was asked.
                Assert.Equal("", Choose(CostItemsServiceConsumer.AddSubordinateCostItems, register, "<HD><Insert><CostItem><Description>Rebar</Description></CostItem></Insert></HD>"));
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

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.CostItemServices.GUI;
using TalvoNix.JobServices;
using TalvoNix.MainInterface;
using TalvoNix.MainInterface.GUI;
using TalvoNix.SecurityServices;
using TalvoNix.ServiceProviders.Api;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.Tests.Data;
using TalvoNix.Tests.Shell;
using TalvoNix.Tests.Tester;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;
using Xunit;

namespace TalvoNix.Tests.Api
{
    /// <summary>
    /// The service providers the program connects to as its start does with those of its settings file: job A1 in the
    /// program, API XML sent by a provider (the stand-in) for import, and a provider that can't be reached.
    /// </summary>
    [Collection("MainWindow")]
    public class ProviderImportTests
    {
        [Fact]
        public void AnImportSentByAProviderLandsInItsJobWithTheResultsShownAndTheProviderGetsTheResponse()
        {
            // Initialize is called here because this class belongs to the MainWindow collection,
            // not the API one.
            ApiRequests.Initialize();
            string code = TestDatabase.Unique("PI");
            string importFile = Path.GetTempFileName();
            File.WriteAllText(importFile, "<HD><Jobs><Job Code='" + code + "' Create='true'><Insert><CostItem><Description>Excavation</Description></CostItem></Insert></Job></Jobs></HD>");
            // The manager is read before the start so the test can show that the start replaces
            // it.
            IHDServiceContextManager registered = HDServiceManager.GetContextManager(ApiXmlServiceConsumer.ImportApiXml);
            frmMainDialog dialog = Program.Start("Data Source=" + ShellWindow.Server);
            // The start registers the consumer of the imports.
            Assert.NotSame(registered, HDServiceManager.GetContextManager(ApiXmlServiceConsumer.ImportApiXml));
            // It is asked for no cost items here.
            using (ServiceProviderStandIn provider = new ServiceProviderStandIn("Survey Office", importFile, importFile))
            {
                string shown = null;
                ShellWindow.OnDialog<ImportResultsDialog>(() =>
                {
                    // As the start connects to the providers of its settings, before the window is shown.
                    HDServiceManager.ConnectProviders(new Dictionary<string, string> { { "ServiceProvider.SurveyOffice", provider.Setting } });
                    // The wait lasts until the provider has received the whole response, which
                    // ends in </HD>.
                    provider.WaitFor("</HD>");
                }, results =>
                {
                    shown = results.Message;
                    results.Close();
                });

                // The provider's output may carry text before the XML, so parsing starts at the
                // first '<'.
                XElement response = XElement.Parse(provider.Output.Substring(provider.Output.IndexOf("<")));
                Assert.Null(ApiRequests.JobResult(response, code).Element("Errors"));
                // Line endings are normalized because the dialog's text may use CRLF.
                Assert.Equal(response.ToString().Replace("\r\n", "\n"), shown.Replace("\r\n", "\n"));
                Job job = ApiRequests.LoadJob(code);
                Assert.Contains(CostItemFactory.GetFactory().GetBusinessObjects(job).Cast<CostItem>(), c => c.Description == "Excavation");
                job.Close();
            }
            dialog.Close();
            File.Delete(importFile);
        }

        [Fact]
        public void AProviderThatCannotBeReachedIsLoggedAndLeftOut()
        {
            // A free port has no listener, so the connection fails.
            string setting = "host=127.0.0.1;port=" + DataProviderFixture.FreePort();
            string log = Path.GetTempFileName();
            string previousLog = LogManager.LogFilePath;
            LogManager.Initialize(log, Level.Info);
            try
            {
                HDServiceManager.ConnectProviders(new Dictionary<string, string> { { "ServiceProvider.Closed", setting } });
            }
            finally
            {
                // The test log is swapped back only when one was set before; otherwise logging
                // stays on the temp file.
                if (previousLog != null)
                {
                    LogManager.Initialize(previousLog, Level.Info);
                }
            }
            Assert.Contains("The service provider ServiceProvider.Closed (" + setting + ") is left out: The server cannot be reached", File.ReadAllText(log));
            // A provider that is left out registers no actions.
            Assert.Null(ActionRepository.Instance.GetAction(typeof(CostItemRegisterDialog), "ServiceProvider.Closed.AddLevelOneCostItems"));
            File.Delete(log);
        }
    }
}

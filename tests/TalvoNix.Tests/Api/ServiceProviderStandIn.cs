using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TalvoNix.Tests.Tester;
using Xunit;

namespace TalvoNix.Tests.Api
{
    /// <summary>
    /// The service provider stand-in (stubs/ServiceProvider) run for a test on a free port, with its name, its cost items file
    /// and, if given, the API XML file it sends for import; what it writes is kept. The program connects to it through the
    /// setting (the connection string) that its start takes from the settings file.
    /// </summary>
    sealed class ServiceProviderStandIn : IDisposable
    {
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServiceProvider.exe");

        readonly Process mProcess;
        readonly StringBuilder mOutput = new StringBuilder();

        public ServiceProviderStandIn(string name, string costItemsFile, string importFile = null)
        {
            int port = DataProviderFixture.FreePort();
            mProcess = Process.Start(new ProcessStartInfo("mono", $"\"{Exe}\" {port} \"{name}\" \"{costItemsFile}\"" + (importFile == null ? "" : $" \"{importFile}\""))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            mProcess.OutputDataReceived += (sender, e) =>
            {
                lock (mOutput)
                {
                    mOutput.AppendLine(e.Data);
                }
            };
            mProcess.BeginOutputReadLine();
            WaitFor("Listening on port");
            Setting = "host=127.0.0.1;port=" + port;
        }

        /// <summary>The provider's setting: where it listens.</summary>
        public string Setting { get; }

        public string Output
        {
            get
            {
                lock (mOutput)
                {
                    return mOutput.ToString();
                }
            }
        }

        /// <summary>Waits (the window's messages handled meanwhile) until the stand-in has written the text.</summary>
        public void WaitFor(string text)
        {
            for (int tries = 0; tries < 300 && !Output.Contains(text); tries++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            Assert.Contains(text, Output);
        }

        public void Dispose()
        {
            mProcess.Kill();
            mProcess.Dispose();
        }
    }
}

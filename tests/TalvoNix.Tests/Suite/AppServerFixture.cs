using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using TalvoNix.NetworkServices.Common;
using TalvoNix.NetworkServices.Transports.Common;
using TalvoNix.Tests.Tester;

namespace TalvoNix.Tests.Suite
{
    /// <summary>
    /// Runs two application-server stand-ins (stubs/AppServer) for the tests of a class: one with its own settings, where the
    /// suite's server plugin is connected, and one whose settings have no plugin connected; and a server proxy to each.
    /// </summary>
    public sealed class AppServerFixture : IDisposable
    {
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppServer.exe");

        readonly string mNoPluginSettings = Path.Combine(Path.GetTempPath(), "appserver-" + Guid.NewGuid().ToString("N") + ".config");
        readonly Process mWithPlugin;
        readonly Process mWithoutPlugin;

        public AppServerFixture()
        {
            File.WriteAllText(mNoPluginSettings,
                "<configuration><appSettings><add key='ConnectedConsumers.HDSuiteServerPluginRequestType' value='0'/></appSettings></configuration>");
            mWithPlugin = Start("", out int withPluginPort);
            mWithoutPlugin = Start($" \"{mNoPluginSettings}\"", out int withoutPluginPort);
            // As the program's start does when its ApplicationServer setting names a server on this machine.
            WithPlugin = new TcpServerProxy(Guid.NewGuid(), new ConnectionString("host=127.0.0.1;port=" + withPluginPort));
            WithoutPlugin = new TcpServerProxy(Guid.NewGuid(), new ConnectionString("host=127.0.0.1;port=" + withoutPluginPort));
        }

        /// <summary>The proxy to the server whose plugin is connected.</summary>
        public IServerProxy WithPlugin { get; }

        /// <summary>The proxy to the server with no plugin connected.</summary>
        public IServerProxy WithoutPlugin { get; }

        /// <summary>A setting of the server whose plugin is connected (its AppServer.exe.config).</summary>
        public static string Setting(string name)
        {
            return ConfigurationManager.OpenExeConfiguration(Exe).AppSettings.Settings[name].Value;
        }

        static Process Start(string settingsArgument, out int port)
        {
            port = DataProviderFixture.FreePort();
            Process process = Process.Start(new ProcessStartInfo("mono", $"\"{Exe}\" {port}{settingsArgument}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // The stand-in writes "Listening on port N" once it listens.
            process.StandardOutput.ReadLine();
            return process;
        }

        public void Dispose()
        {
            foreach (Process process in new[] { mWithPlugin, mWithoutPlugin })
            {
                process.Kill();
                process.Dispose();
            }
            File.Delete(mNoPluginSettings);
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace TalvoNix.Tests.Tester
{
    /// <summary>
    /// Runs the data-provider stand-in (stubs/HDDataProvider) on two free ports for the tests of a class.
    /// </summary>
    public sealed class DataProviderFixture : IDisposable
    {
        readonly Process mProcess;

        public DataProviderFixture()
        {
            HttpPort = FreePort();
            TcpPort = FreePort();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HDDataProvider.exe");
            mProcess = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {HttpPort} {TcpPort}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // The stand-in writes its first line once both transports listen.
            mProcess.StandardOutput.ReadLine();
        }

        public int HttpPort { get; }

        public int TcpPort { get; }

        /// <summary>A port on this machine that nothing listens on.</summary>
        internal static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            mProcess.Kill();
            mProcess.Dispose();
        }
    }
}

using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Microsoft.Win32;
using TalvoNix.NetworkServices.Tcp;
using TalvoNix.NetworkServices.Transports.Common;
using Xunit;

namespace TalvoNix.Tests.Net
{
    public class TcpTests
    {
        static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

        /// <summary>
        /// Port 0 makes the system pick a free loopback port; the probe is stopped so the listener
        /// under test can bind that port.
        /// </summary>
        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        static ConnectionString At(int port) => new ConnectionString("host=127.0.0.1;port=" + port);

        /// <summary>
        /// Waits at most ten seconds, so a lost event fails the test instead of hanging it.
        /// </summary>
        static T Take<T>(BlockingCollection<T> items)
        {
            Assert.True(items.TryTake(out T item, Wait), "nothing arrived in time");
            return item;
        }

        /// <summary>
        /// Runs once per listener implementation; the two clients are the current and the legacy
        /// client class, so each listener must serve both.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ListenerAndTwoClientsExchangePayloadsBothWays(bool legacyListener)
        {
            int port = FreePort();
            var serverEvents = new ServerEvents();
            var accepted = new BlockingCollection<Guid>();
            var atServer = new BlockingCollection<Tuple<Guid, byte[]>>();
            serverEvents.Connected += uid => accepted.Add(uid);
            serverEvents.ReceivedData += (uid, data) => atServer.Add(Tuple.Create(uid, data));
            IListenerConnection listener = legacyListener
                ? (IListenerConnection)LegacyTcpListenerConnection.Create(Guid.NewGuid(), At(port), serverEvents)
                : TcpListenerConnection.Create(Guid.NewGuid(), At(port), serverEvents);

            var events1 = new ClientEvents();
            var events2 = new ClientEvents();
            var at1 = new BlockingCollection<byte[]>();
            var at2 = new BlockingCollection<byte[]>();
            events1.ReceivedData += (uid, data) => at1.Add(data);
            events2.ReceivedData += (uid, data) => at2.Add(data);
            IConnectionToServer client1 = TcpClientToServerConnection.Create(Guid.NewGuid(), At(port), events1);
            IConnectionToServer client2 = LegacyTcpClientToServerConnection.Create(Guid.NewGuid(), At(port), events2);
            try
            {
                Assert.True(listener.Connect());
                Assert.True(client1.Connect());
                // Each accept is awaited before the next connect, so the two connections never
                // race.
                Take(accepted);
                Assert.True(client2.Connect());
                Take(accepted);

                // A payload of many packets and a short one; the listener answers each client with its payload reversed.
                byte[] large = new byte[200000];
                new Random(7).NextBytes(large);
                byte[] small = { 1, 2, 3 };
                Assert.True(client1.Send(large));
                Assert.True(client2.Send(small));
                // The payloads may arrive in either order; each answer goes back to the uid it
                // came from.
                var received = new[] { Take(atServer), Take(atServer) };
                // Distinct uids show the listener tells the two connections apart.
                Assert.NotEqual(received[0].Item1, received[1].Item1);
                foreach (var message in received)
                {
                    Assert.True(listener.Send(message.Item1, message.Item2.Reverse().ToArray()));
                }

                // The 200000-byte payload must come back whole and in order, reversed, so packet
                // splitting and joining work both ways.
                Assert.Equal(large.Reverse(), Take(at1));
                Assert.Equal(small.Reverse(), Take(at2));
            }
            finally
            {
                // Disconnecting in finally frees the port even when an assertion fails.
                client1.Disconnect();
                client2.Disconnect();
                listener.Disconnect();
            }
        }

        [Fact]
        public void DisconnectingOneClientLeavesTheOthersHeartbeatRunning()
        {
            // Heartbeats every 100-200 ms, and the listener drops a link that received nothing for a second.
            const string send = "KeepAliveSendInterval", check = "KeepAliveCheckInterval";
            // This writes to HKLM, so the test needs rights to change the local machine hive.
            RegistryKey settings = Registry.LocalMachine.CreateSubKey(CommonStrings.Tokens.Registry.SubKeyCompany);
            settings.SetValue(send, 100, RegistryValueKind.DWord);
            settings.SetValue(check, 1000, RegistryValueKind.DWord);

            int port = FreePort();
            var serverEvents = new ServerEvents();
            var accepted = new BlockingCollection<Guid>();
            var lost = new BlockingCollection<Guid>();
            var atServer = new BlockingCollection<Guid>();
            serverEvents.Connected += uid => accepted.Add(uid);
            serverEvents.ConnectionLost += (uid, message) => lost.Add(uid);
            serverEvents.ReceivedData += (uid, data) => atServer.Add(uid);
            IListenerConnection listener = TcpListenerConnection.Create(Guid.NewGuid(), At(port), serverEvents);
            IConnectionToServer client1 = TcpClientToServerConnection.Create(Guid.NewGuid(), At(port), new ClientEvents());
            IConnectionToServer client2 = TcpClientToServerConnection.Create(Guid.NewGuid(), At(port), new ClientEvents());
            try
            {
                Assert.True(listener.Connect());
                Assert.True(client1.Connect());
                Guid first = Take(accepted);
                Assert.True(client2.Connect());
                Guid second = Take(accepted);

                client1.Disconnect();
                // Only client1's uid is reported lost.
                Assert.Equal(first, Take(lost));

                // Idle for several check intervals: only heartbeats keep the second client's link up.
                Thread.Sleep(3000);
                // Three seconds is three check intervals, so any gap in client2's heartbeats would
                // already have dropped it.
                Assert.Empty(lost);
                Assert.True(client2.Connected);
                Assert.True(client2.Send(new byte[] { 42 }));
                Assert.Equal(second, Take(atServer));
            }
            finally
            {
                client1.Disconnect();
                client2.Disconnect();
                listener.Disconnect();
                settings.DeleteValue(send, false);
                settings.DeleteValue(check, false);
                // Read before Close, because a closed key cannot be queried; the key is deleted
                // only when empty, so other settings under it survive.
                bool empty = settings.ValueCount == 0 && settings.SubKeyCount == 0;
                settings.Close();
                if (empty)
                {
                    Registry.LocalMachine.DeleteSubKey(CommonStrings.Tokens.Registry.SubKeyCompany, false);
                }
            }
        }

        [Fact]
        public void RefusedConnectReportsItsFailureDetails()
        {
            bool connected = false;
            var events = new ClientEvents();
            events.Connected += uid => connected = true;
            // A port FreePort just released has no listener, so the connect is refused.
            IConnectionToServer client = TcpClientToServerConnection.Create(Guid.NewGuid(), At(FreePort()), events);

            Assert.False(client.Connect());
            Assert.False(client.Connected);
            Assert.False(connected);
            // The failure details must say the connection was refused.
            Assert.Contains("refused", client.LastConnectFailureDetails, StringComparison.OrdinalIgnoreCase);
        }
    }
}

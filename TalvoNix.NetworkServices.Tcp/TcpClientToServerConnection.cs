namespace TalvoNix.NetworkServices.Tcp
{
    using System;

    using TalvoNix.UtilityServices.Configuration;
    using TalvoNix.NetworkServices.Transports.Common;

    /// <summary>
    /// <see cref="TcpClientToServerConnection"/> holds information for creating an outgoing TCP connection to a server on the network.
    /// </summary>
    public class TcpClientToServerConnection : ClientToServerConnection
    {
        /// <summary>
        /// Creates an <see cref="IConnectionToServer"/> which connects to a Listener over TCP with the given configuration values.
        /// </summary>
        /// <param name="connectionUID">The UID for the new ClientToServerConnection</param>
        /// <param name="connectionString"><see cref="ConnectionString"/> containing parameters for establishing the connection</param>
        /// <param name="clientEvents">Event handlers to be called by the connection when events occur</param>
        /// <returns>An <see cref="IConnectionToServer"/> configured as a ClientToServerConnection which uses TCP as it's underlying transport</returns>
        /// <remarks>
        /// Exceptions likely to be thrown by this method:
        /// 
        /// ConfigurationErrorsException - if one or more of the required connection parameters are not present.
        /// </remarks>
        public static IConnectionToServer Create(Guid connectionUID, ConnectionString connectionString, ClientEvents clientEvents)
        {
            // Nothing is opened here; the socket is created and connected only when Connect is
            // called on the transport. A missing "host" leaves the host name null and a missing or
            // non-numeric "port" leaves port 0, so a bad connection string only shows up at
            // Connect time.
            return new TcpClientToServerConnection(connectionUID, new TcpSocketTransport(ConnectionType.ClientToServer, connectionString), clientEvents);
        }

        /// <summary>
        /// Private constructor (used by <see cref="Create"/> to be sure it always calls over to base constructor.
        /// </summary>
        private TcpClientToServerConnection(Guid connectionUID, ISocketTransport transport, ClientEvents clientEvents) : base(connectionUID, transport, clientEvents)
        {
        }
    }
}

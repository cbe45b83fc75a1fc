namespace TalvoNix.NetworkServices.Tcp
{
    using System;

    using TalvoNix.UtilityServices.Configuration;
    using TalvoNix.NetworkServices.Common;
    using TalvoNix.NetworkServices.Transports.Common;

    /// <summary>
    /// <see cref="LegacyTcpClientToServerConnection"/> exposes a static factory method for creating and returning an instance
    /// of <see cref="IConnectionToServer"/> which is used to create outgoing TCP connections to servers on the network.
    /// </summary>
    public static class LegacyTcpClientToServerConnection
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
            // The transport is built for ClientToServer and wrapped in a
            // GuaranteedDeliveryConnection, not a TcpClientToServerConnection, so callers get
            // guaranteed-delivery dispatch over the same TCP transport. No socket is opened here;
            // the connection happens later through the transport's Connect. A missing or
            // non-numeric port leaves port 0, and a missing host leaves the host name null.
            return new GuaranteedDeliveryConnection(connectionUID, new TcpSocketTransport(ConnectionType.ClientToServer, connectionString), clientEvents);
        }
    }
}

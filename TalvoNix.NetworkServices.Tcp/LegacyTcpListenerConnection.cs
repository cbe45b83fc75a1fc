namespace TalvoNix.NetworkServices.Tcp
{
    using System;

    using TalvoNix.NetworkServices.Common;
    using TalvoNix.NetworkServices.Transports.Common;
    using TalvoNix.UtilityServices.Configuration;

    /// <summary>
    /// <see cref="LegacyTcpListenerConnection"/> exposes a static factory method for creating and returning an instance
    /// of <see cref="IConnectionToServer"/> which is used to create TCP listening connections for receiving incoming connections.
    /// </summary>
    public static class LegacyTcpListenerConnection
    {
        /// <summary>
        /// Creates an <see cref="IConnectionToServer"/> which listens for incoming TCP connections using the given <see cref="ConnectionString"/> for configuration.
        /// </summary>
        /// <param name="connectionUID">The UID for the new ListenerConnection</param>
        /// <param name="connectionString"><see cref="ConnectionString"/> containing parameters for establishing the connection.  These include the port number to listen on</param>
        /// <param name="serverEvents">Event handlers to be called by the connection when events occur</param>
        /// <returns>An <see cref="IConnectionToServer"/> configured as a ListenerConnection which uses TCP as it's underlying transport</returns>
        public static IConnectionToServer Create(Guid connectionUID, ConnectionString connectionString, ServerEvents serverEvents)
        {
            // New connections created by a ServerToClientConnection are GuaranteedDeliveryConnections, not ListenerConnections.
            // They are accepted on a TcpListenerSocketTransport, which is configured as a ListenerConnection.
            // In order to leave the transport information and connection types intact, the ListenerConnection needs to be 
            // wrapped in a GuaranteedDeliveryConnection to tell the GuaranteedDeliveryDispatcher that it needs to be processed
            // as a GuaranteedDeliveryConnection.
            return new GuaranteedDeliveryConnection(connectionUID, new TcpSocketTransport(ConnectionType.Listener, connectionString), (ClientEvents)serverEvents);
        }
    }
}

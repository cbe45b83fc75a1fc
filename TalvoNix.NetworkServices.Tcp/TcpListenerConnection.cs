namespace TalvoNix.NetworkServices.Tcp
{
    using System;

    using TalvoNix.NetworkServices.Transports.Common;

    using TalvoNix.UtilityServices.Configuration;
    using TalvoNix.NetworkServices.Common;

    /// <summary>
    /// <see cref="TcpListenerConnection"/> holds information for creating a Listener connection which listens for incoming tcp connections.
    /// </summary>
    public class TcpListenerConnection : ListenerConnection
    {
        /// <summary>
        /// Creates an <see cref="IConnectionToServer"/> which listens for incoming TCP connections using the given <see cref="ConnectionString"/> for configuration.
        /// </summary>
        /// <param name="connectionUID">The UID for the new ListenerConnection</param>
        /// <param name="connectionString"><see cref="ConnectionString"/> containing parameters for establishing the connection.  These include the port number to listen on</param>
        /// <param name="serverEvents">Event handlers to be called by the connection when events occur</param>
        /// <returns>An <see cref="IConnectionToServer"/> configured as a ListenerConnection which uses TCP as it's underlying transport</returns>
        public static IListenerConnection Create(Guid connectionUID, ConnectionString connectionString, ServerEvents serverEvents)
        {
            // The transport is built without a socket; StartListening creates, binds and starts
            // accepting on it when Connect runs. A missing or non-numeric "port" yields port 0.
            return new TcpListenerConnection(connectionUID, new TcpSocketTransport(ConnectionType.Listener, connectionString), serverEvents);
        }

        public TcpListenerConnection(Guid connectionUID, ISocketTransport transport, ServerEvents serverEvents) : base(connectionUID, transport, serverEvents)
        {
        }

        /// <summary>
        /// Called for each accepted client so that server-side connections take the TCP-specific
        /// type; the transport passed in already wraps the accepted socket.
        /// </summary>
        protected override ServerToClientConnection CreateServerToClientConnection(Guid uid, ISocketTransport transport, ServerEvents serverEvents)
        {
            return new TcpServerToClientConnection(uid, transport, serverEvents);
        }
    }
}

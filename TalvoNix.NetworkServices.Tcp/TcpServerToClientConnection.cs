namespace TalvoNix.NetworkServices.Tcp
{
    using System;

    using TalvoNix.NetworkServices.Transports.Common;

    using TalvoNix.UtilityServices.Configuration;
    using TalvoNix.NetworkServices.Common;

    /// <summary>
    /// <see cref="TcpServerToClientConnection"/> holds information about a connection to a client connected to a TCP/IP listener connection.
    /// </summary>
    public class TcpServerToClientConnection : ServerToClientConnection
    {
        /// <summary>
        /// Internal so that only code in this assembly, such as TcpListenerConnection, creates
        /// instances; the transport passed in already wraps an accepted socket.
        /// </summary>
        internal TcpServerToClientConnection(Guid connectionUID, ISocketTransport transport, ServerEvents listenerEvents) : base(connectionUID, transport, listenerEvents)
        {
        }
    }
}

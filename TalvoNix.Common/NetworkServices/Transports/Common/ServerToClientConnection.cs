namespace TalvoNix.NetworkServices.Transports.Common
{
    using System;

    /// <summary>
    /// <see cref="ServerToClientConnection"/> is the base of the server's connections to the clients a listener has accepted.
    /// </summary>
    public abstract class ServerToClientConnection : TransportConnection
    {
        protected ServerToClientConnection(Guid connectionUID, ISocketTransport transport, ServerEvents serverEvents) : base(connectionUID, transport, serverEvents)
        {
        }
    }
}

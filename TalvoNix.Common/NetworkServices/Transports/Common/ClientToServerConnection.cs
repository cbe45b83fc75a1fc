namespace TalvoNix.NetworkServices.Transports.Common
{
    using System;

    /// <summary>
    /// <see cref="ClientToServerConnection"/> is the base of the outgoing connections to a server, one for each kind of transport.
    /// </summary>
    public abstract class ClientToServerConnection : TransportConnection, IConnectionToServer
    {
        protected ClientToServerConnection(Guid connectionUID, ISocketTransport transport, ClientEvents clientEvents) : base(connectionUID, transport, clientEvents)
        {
        }
    }
}

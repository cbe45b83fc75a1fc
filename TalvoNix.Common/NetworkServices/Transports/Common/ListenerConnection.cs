namespace TalvoNix.NetworkServices.Transports.Common
{
    using System;

    /// <summary>
    /// <see cref="ListenerConnection"/> is the base of the connections that listen for clients; each kind of transport
    /// makes its own <see cref="ServerToClientConnection"/> for an accepted client.
    /// </summary>
    public abstract class ListenerConnection : TransportConnection, IListenerConnection
    {
        protected ListenerConnection(Guid connectionUID, ISocketTransport transport, ServerEvents serverEvents) : base(connectionUID, transport, serverEvents)
        {
        }

        protected abstract ServerToClientConnection CreateServerToClientConnection(Guid uid, ISocketTransport transport, ServerEvents serverEvents);

        protected override TransportConnection CreateAcceptedConnection(Guid connectionUID, ISocketTransport transport)
        {
            return CreateServerToClientConnection(connectionUID, transport, (ServerEvents)this.Events);
        }
    }
}

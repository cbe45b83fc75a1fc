namespace TalvoNix.NetworkServices.Common
{
    using System;

    using TalvoNix.NetworkServices.Transports.Common;

    /// <summary>
    /// <see cref="GuaranteedDeliveryConnection"/> marks a connection to be processed by guaranteed-delivery dispatch. Over a
    /// client transport it is the connection to the server; over a listening transport it listens, and each client it
    /// accepts gets a <see cref="GuaranteedDeliveryConnection"/> of its own, reported to the same events.
    /// </summary>
    public class GuaranteedDeliveryConnection : TransportConnection, IConnectionToServer, IListenerConnection
    {
        public GuaranteedDeliveryConnection(Guid connectionUID, ISocketTransport transport, ClientEvents clientEvents) : base(connectionUID, transport, clientEvents)
        {
        }

        protected override TransportConnection CreateAcceptedConnection(Guid connectionUID, ISocketTransport transport)
        {
            return new GuaranteedDeliveryConnection(connectionUID, transport, this.Events);
        }
    }
}

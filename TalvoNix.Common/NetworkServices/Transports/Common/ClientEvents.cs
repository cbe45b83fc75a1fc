namespace TalvoNix.NetworkServices.Transports.Common
{
    using System;

    /// <summary>
    /// Event handlers that a connection calls: each gets the UID of the connection it happened on
    /// (for a listener, the UID of the accepted client's connection).
    /// </summary>
    public class ClientEvents
    {
        /// <summary>Raised when a connection to a server is made, or when a listener has accepted a client.</summary>
        public event Action<Guid> Connected;

        /// <summary>Raised with the whole data of each frame received; runs on the connection's receive thread.</summary>
        public event Action<Guid, byte[]> ReceivedData;

        /// <summary>Raised with the reason when the remote side has gone or stopped sending keep-alives.</summary>
        public event Action<Guid, string> ConnectionLost;

        internal void RaiseConnected(Guid connectionUID)
        {
            this.Connected?.Invoke(connectionUID);
        }

        internal void RaiseReceivedData(Guid connectionUID, byte[] data)
        {
            this.ReceivedData?.Invoke(connectionUID, data);
        }

        internal void RaiseConnectionLost(Guid connectionUID, string message)
        {
            this.ConnectionLost?.Invoke(connectionUID, message);
        }
    }
}

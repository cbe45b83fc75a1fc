namespace TalvoNix.NetworkServices.Transports.Common
{
    using System;

    /// <summary>
    /// A connection that listens for clients; its events report each accepted client, the data it sends and its loss,
    /// under the UID of the client's connection, which <see cref="Send"/> takes to answer it.
    /// </summary>
    public interface IListenerConnection
    {
        Guid UID { get; }

        bool Connect();
        void Disconnect();

        /// <summary>Sends the data as one frame to the accepted client's connection; false when there is no such connection.</summary>
        bool Send(Guid connectionUID, byte[] data);
    }
}

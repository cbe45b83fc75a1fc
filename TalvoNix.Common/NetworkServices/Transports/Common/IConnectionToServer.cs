namespace TalvoNix.NetworkServices.Transports.Common
{
    using System;

    /// <summary>
    /// A connection that sends to and receives from one remote side; its events report the data received.
    /// </summary>
    public interface IConnectionToServer
    {
        Guid UID { get; }
        bool Connected { get; }

        /// <summary>Why the last <see cref="Connect"/> failed, or null.</summary>
        string LastConnectFailureDetails { get; }

        bool Connect();
        void Disconnect();

        /// <summary>Sends the data as one frame; false when the connection is not up.</summary>
        bool Send(byte[] data);
    }
}

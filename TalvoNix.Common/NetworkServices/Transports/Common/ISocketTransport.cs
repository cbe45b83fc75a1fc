namespace TalvoNix.NetworkServices.Transports.Common
{
    using System;
    using System.IO;

    /// <summary>
    /// A socket-level transport under a connection. A frame is two 16-byte identifiers followed by data that the
    /// connection reads itself; every Send is made between <see cref="BeginSendTransaction"/> and
    /// <see cref="EndSendTransaction"/>.
    /// </summary>
    public interface ISocketTransport
    {
        event TransportConnectionReceiveDataDelegate OnReceiveData;
        event TransportConnectionLostDelegate OnConnectionLost;
        event TransportConnectionCreatedDelegate OnConnectionCreated;
        event TransportConnectionCreatedDelegate OnConnectionCreatedFailed;

        Guid UID { get; set; }
        ConnectionType ConnectionType { get; }
        string LastConnectFailureDetails { get; }
        bool Connected { get; }

        void BeginSendTransaction();
        void EndSendTransaction();
        bool Connect(bool logError);
        bool Disconnect();
        int Send(byte[] buffer, int offset, int count);
        int Receive(Stream stream, int count);
        int Receive(byte[] buffer, int offset, int count);
    }
}

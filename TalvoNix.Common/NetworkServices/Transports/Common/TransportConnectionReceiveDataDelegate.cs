namespace TalvoNix.NetworkServices.Transports.Common
{
    using System;

    /// <summary>
    /// Raised by a transport when a frame has arrived: <paramref name="uid"/> and <paramref name="receivedUID"/> are the
    /// frame's two identifiers; the handler reads the rest of the frame from the transport before returning.
    /// </summary>
    public delegate void TransportConnectionReceiveDataDelegate(ISocketTransport sender, Guid uid, Guid receivedUID);
}

namespace TalvoNix.NetworkServices.Transports.Common
{
    /// <summary>
    /// Raised by a transport when its connection has been lost, with the reason.
    /// </summary>
    public delegate void TransportConnectionLostDelegate(ISocketTransport sender, string message);
}

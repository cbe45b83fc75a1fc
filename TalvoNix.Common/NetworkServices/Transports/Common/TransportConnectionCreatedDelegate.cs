namespace TalvoNix.NetworkServices.Transports.Common
{
    /// <summary>
    /// Raised by a listening transport when it has accepted a client (or failed to set one up), with the new transport.
    /// </summary>
    public delegate void TransportConnectionCreatedDelegate(ISocketTransport listener, ISocketTransport newTransport);
}

namespace TalvoNix.NetworkServices.Transports.Common
{
    /// <summary>
    /// The role of a transport: listening for clients, connected out to a server, or the server's end of an accepted client.
    /// </summary>
    public enum ConnectionType
    {
        Listener,
        ClientToServer,
        ServerToClient
    }
}

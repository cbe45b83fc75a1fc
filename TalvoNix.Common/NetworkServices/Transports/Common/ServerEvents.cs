namespace TalvoNix.NetworkServices.Transports.Common
{
    /// <summary>
    /// Event handlers for a listener and the client connections it accepts. A listener raises the same events as a
    /// client connection, for each accepted client, so the server's handlers can also be passed where
    /// <see cref="ClientEvents"/> are taken.
    /// </summary>
    public class ServerEvents : ClientEvents
    {
    }
}

namespace TalvoNix.DataAccess
{
    /// <summary>
    /// Told that the database server has been out of reach for so many milliseconds; answers whether to try
    /// to connect again.
    /// </summary>
    public delegate void ConnectionLostHandler(int millisecondsDisconnected, out bool retry);
}

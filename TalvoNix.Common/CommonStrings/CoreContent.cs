namespace TalvoNix.CommonStrings
{
    /// <summary>
    /// Messages that the program's core services show or log.
    /// </summary>
    public static class CoreContent
    {
        /// <summary>{0} is the host name that could not be resolved.</summary>
        public const string IPResolutionError = "The host name '{0}' could not be resolved to an IP address.";
        public const string TCPConnectionErrorNoDataAvailable = "The TCP connection was closed by the remote side; no data available.";
        public const string TCPConnectionErrorKeepAliveTimeout = "The TCP connection was dropped because no keep-alive arrived within the check interval.";
    }
}

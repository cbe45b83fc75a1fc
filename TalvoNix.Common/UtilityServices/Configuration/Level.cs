namespace TalvoNix.UtilityServices.Configuration
{
    /// <summary>
    /// Severity of a log entry. The transport layer writes the upper-case names, the rest of the
    /// program the mixed-case ones; both spellings name the same levels.
    /// </summary>
    public enum Level
    {
        None,
        Trace,
        Debug2,
        Debug,
        Info,
        Brief,
        Warn,
        Warning = Warn,
        Major,
        Error,
        Bug,
        Fatal,
        TRACE = Trace,
        DEBUG = Debug,
        INFO = Info,
        ERROR = Error
    }
}

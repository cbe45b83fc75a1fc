namespace TalvoNix.UtilityServices.Configuration
{
    /// <summary>
    /// Levels of the SQL debug log: what database work is written to the log with its statement.
    /// </summary>
    public enum SQLDebugLevel
    {
        None,
        SQLDebugDataCommand
    }
}

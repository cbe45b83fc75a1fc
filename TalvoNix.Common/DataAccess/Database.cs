namespace TalvoNix.DataAccess
{
    /// <summary>
    /// Names of the databases that are not a job's own.
    /// </summary>
    public static class Database
    {
        /// <summary>The database of the library, which is kept like a job under this code.</summary>
        public const string DatabaseNameLibrary = "Library";
    }
}

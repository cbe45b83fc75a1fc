namespace TalvoNix.DataAccess
{
    /// <summary>
    /// The databases every installation's SQL Server holds.
    /// </summary>
    public static class DatabaseServer
    {
        /// <summary>The master database: saved views, filters, settings and preferences of all users (schema in BidMaster.sql).</summary>
        public const string BidMasterDatabaseName = "BidMaster";
    }
}

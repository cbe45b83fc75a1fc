using System;
using TalvoNix.DataAccess;

namespace TalvoNix.Tests.Data
{
    /// <summary>
    /// Points DataAccessManager at the SQL Server stand-in that test.sh starts (its address is in
    /// TALVONIX_SQLSERVER, e.g. "127.0.0.1,40123"), as the program's start does from its settings.
    /// </summary>
    static class TestDatabase
    {
        public static void Connect()
        {
            string server = Environment.GetEnvironmentVariable("TALVONIX_SQLSERVER");
            if (string.IsNullOrEmpty(server))
            {
                throw new InvalidOperationException("TALVONIX_SQLSERVER is not set: run the tests with ./test.sh, which starts the SQL Server stand-in.");
            }
            DataAccessManager.Initialize("Data Source=" + server);
        }

        /// <summary>A name no other test uses.</summary>
        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        }
    }
}

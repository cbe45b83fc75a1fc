using System.Data.SqlClient;
using TalvoNix.DataAccess;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.Data
{
    public class RibbonLayoutSettingsTests
    {
        public RibbonLayoutSettingsTests()
        {
            TestDatabase.Connect();
        }

        [Fact]
        public void LayoutIsSavedAndReadBack()
        {
            string name = TestDatabase.Unique("Ribbon");
            byte[] layout = System.Text.Encoding.UTF8.GetBytes("<ribbon><page name=\"Home\"/></ribbon>");
            // Saving a one-byte layout first makes the second save replace an existing row, so the
            // read back checks that a later save for the same name wins.
            RibbonLayoutSettings.SaveRibbonLayout(name, "estimator", new byte[] { 0 });
            RibbonLayoutSettings.SaveRibbonLayout(name, "estimator", layout);
            // Dropping the cached copy makes GetRibbonLayout read the database rather than what
            // this session saved.
            RibbonLayoutSettings.mRibbonLayoutsCache.Remove(name);

            Assert.Equal(layout, RibbonLayoutSettings.GetRibbonLayout(name, "estimator"));
        }

        [Fact]
        public void FailedSaveReachesTheCallerAsSqlException()
        {
            // No user name: the database refuses the row.
            SqlException error = Assert.Throws<SqlException>(() => DataAccessManager.RequestDatabaseWork(
                typeof(RibbonLayoutSettings), "SaveRibbonLayoutWork", TestDatabase.Unique("Ribbon"), new byte[] { 1 }, typeof(string)));
            Assert.Contains("Cannot insert the value NULL into column 'UserName'", error.Message);
        }
    }
}

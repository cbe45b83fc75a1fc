using TalvoNix.DataAccess;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.Data
{
    public class ColumnCaptionManagerTests
    {
        public ColumnCaptionManagerTests()
        {
            // Init works on the connected database and makes the ColumnCaptions table checked
            // below.
            TestDatabase.Connect();
            ColumnCaptionManager.Init();
        }

        [Fact]
        public void TableIsCreatedAndKeepsACaption()
        {
            Assert.True(DataAccessManager.IsTablePresent(DatabaseServer.BidMasterDatabaseName, "ColumnCaptions"));

            // A unique table name keeps this key apart from captions saved by other tests or runs.
            string key = ColumnCaptionManager.GetCustomColumnCaptionKey(TestDatabase.Unique("Bid_Item"), "Unit_Cost");
            Assert.True(ColumnCaptionManager.SaveCustomCaption(key, "Price each", true));
            // Saving the same key again replaces its caption, and the save still reports success.
            Assert.True(ColumnCaptionManager.SaveCustomCaption(key, "Unit price", true));
            // The cache is emptied, so the caption below is read from the database.
            ColumnCaptionManager.ClearCachedCaptions();

            Assert.Equal("Unit price", ColumnCaptionManager.GetCustomCaption(key));
        }

        [Fact]
        public void ProtectedCaptionOutlivesDeleteAll()
        {
            string kept = ColumnCaptionManager.GetCustomColumnCaptionKey(TestDatabase.Unique("Job"), "Code");
            string dropped = ColumnCaptionManager.GetCustomColumnCaptionKey(TestDatabase.Unique("Job"), "Code");
            // The third argument decides which caption survives: false for the caption that
            // outlives DeleteAllCustomCaptions, true for the one it removes.
            ColumnCaptionManager.SaveCustomCaption(kept, "Job number", false);
            ColumnCaptionManager.SaveCustomCaption(dropped, "Job id", true);

            ColumnCaptionManager.DeleteAllCustomCaptions();

            Assert.Equal("Job number", ColumnCaptionManager.GetCustomCaption(kept));
            Assert.Null(ColumnCaptionManager.GetCustomCaption(dropped));
        }
    }
}

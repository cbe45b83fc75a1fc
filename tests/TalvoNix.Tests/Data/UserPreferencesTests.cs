using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.Data
{
    public class UserPreferencesTests
    {
        public UserPreferencesTests()
        {
            TestDatabase.Connect();
        }

        [Fact]
        public void PreferenceIsWrittenAndReadBack()
        {
            string name = TestDatabase.Unique("Pref");
            UserPreferences.SaveUserPreference(name, "Blue");
            // The second save under the same name must replace the first, so the database read
            // below returns Green, not Blue.
            UserPreferences.SaveUserPreference(name, "Green");
            UserPreferences.SaveBinaryUserPreference(name, new byte[] { 1, 2, 3 });
            // Forget what this session cached, so the values come from the database.
            UserPreferences.mPrefsCache.Remove(name);
            UserPreferences.mBinaryPrefsCache.Remove(name);

            Assert.Equal("Green", UserPreferences.GetUserPreference(name));
            Assert.Equal(new byte[] { 1, 2, 3 }, UserPreferences.GetBinaryUserPreference(name));
        }

        [Fact]
        public void RememberedAnswerIsReadBackAndCleared()
        {
            string code = TestDatabase.Unique("Ask");
            UserPreferences.SaveUserResponse(code, true);
            // Without this the answer would come from the session cache rather than the stored
            // row.
            UserPreferences.mResponsesCache.Remove(code);
            Assert.Equal(new[] { true }, UserPreferences.GetUserResponse(code));

            UserPreferences.ClearUserResponse(code);
            // Once cleared, the answer reads back as an empty array, not null.
            Assert.Empty(UserPreferences.GetUserResponse(code));
        }
    }
}

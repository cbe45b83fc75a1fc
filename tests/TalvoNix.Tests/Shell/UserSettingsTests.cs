using TalvoNix.ActiveDirectoryServices;
using TalvoNix.DataAccess;
using TalvoNix.Tests.Data;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;
using Xunit;

namespace TalvoNix.Tests.Shell
{
	/// <summary>S5: what the shell keeps in the database for the user (preferences, client configuration) and for all (application settings).</summary>
	public class UserSettingsTests
	{
		[Fact]
		public void PreferenceApplicationSettingAndClientConfigurationAreReadBackFromTheDatabase()
		{
			TestDatabase.Connect();

			// Flipping the stored value means the read-back shows a change, whatever the database
			// held before.
			bool summaries = !UserPreferences.GroupSummaryInGroupRow;
			UserPreferences.GroupSummaryInGroupRow = summaries;
			// Dropping the cached entry makes the next read come from the database.
			UserPreferences.mPrefsCache.Remove("GroupSummaryInGroupRow");
			Assert.Equal(summaries, UserPreferences.GroupSummaryInGroupRow);

			string name = TestDatabase.Unique("Setting");
			Utility.SaveApplicationSetting(new ApplicationSetting { Name = name, Category = "Tests", Setting = "first" });
			// A second save under the same name replaces the first, as the read-back of "second"
			// shows.
			Utility.SaveApplicationSetting(new ApplicationSetting { Name = name, Category = "Tests", Setting = "second", SettingBinary = new byte[] { 7 } });
			ApplicationSetting setting = Utility.GetApplicationSetting(name);
			Assert.Equal("second", setting.Setting);
			Assert.Equal(new byte[] { 7 }, setting.SettingBinary);
			Assert.Equal(DirectoryEntryInfo.CurrentUserNameForPreferences, setting.LastChangedBy);
			Assert.Contains(Utility.GetApplicationSettings("Tests"), s => s.Name == name);

			var provider = new DbAppConfigProvider();
			ClientConfig config = provider.GetClientConfig(new ClientConfig());
			// A stored count of 0 to 39 becomes the next number, and 40 wraps to 1. In every case
			// the value differs from the one stored.
			int rows = config.DetailViewRowCount % 40 + 1;
			config.DetailViewRowCount = rows;
			config.DecimalPrecision.LongPercentPrecision = 7;
			provider.SetClientConfig(config);

			// A second provider reads back what the first one wrote.
			var next = new DbAppConfigProvider();
			Assert.True(next.IsClientConfigExists());
			ClientConfig read = next.GetClientConfig(new ClientConfig());
			Assert.Equal(rows, read.DetailViewRowCount);
			Assert.Equal(7, read.DecimalPrecision.LongPercentPrecision);
		}
	}
}

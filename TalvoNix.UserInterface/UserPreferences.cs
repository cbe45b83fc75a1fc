/*
 * Stores per-user settings in three database tables, looked up by the current user's preferences
 * name: text settings in UserPreferences, byte arrays in UserPreferencesBinary, and yes/no answers
 * in UserResponses. Each public getter or setter first checks DataAccessManager.IsNetworkAlive. It
 * then passes the name of a private ...Work method and that method's arguments to
 * DataAccessManager.RequestDatabaseWork. The Work method opens its own connection and runs the
 * SQL. After a successful read, the value sits in a static dictionary, and later reads of that
 * name come from there until a save or clear changes it. Typed properties are built on the string
 * and binary calls, and LoadPreferences and SavePreferences copy values between a form's controls
 * and settings named after those controls.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;

using TalvoNix.UtilityServices.Configuration;
using TalvoNix.DataAccess;

namespace TalvoNix.UserInterface
{
	public static class UserPreferences
	{
        public const string DoNotAskTotalCostQuestion = "DoNotAskTotalCostQuestion";
        /// <summary>
        /// The value is stored inverted under the DoNotAsk key. With nothing stored, the default
        /// false makes this return true. Setting true writes "False" only if "True" was stored
        /// earlier, because SaveBooleanSetting skips values already in force.
        /// </summary>
        public static bool AskTotalCostQuestion
        {
            get
            {
                return !IsCheckedByDefault(DoNotAskTotalCostQuestion, false);
            }
            set
            {
                SaveBooleanSetting(!value, DoNotAskTotalCostQuestion, false);
            }
        }

        /// <summary>
        /// Explicit numbers keep each member's value fixed, so a stored number maps back to the
        /// same caption choice even if members are reordered.
        /// </summary>
        [Serializable]
        public enum FormCaptions
        {
            JobCodeOnly = 0,
            JobDescriptionOnly = 1,
            JobCodeAndDescription = 2
        }

        public static readonly string UserPreferenceTitleBars = "UserPreferenceTitleBars";
		/// <summary>
		/// A control whose Tag is a string containing this text anywhere is skipped, together with
		/// its children, by both LoadPreferences and SavePreferences.
		/// </summary>
		public static readonly string PreferenceIgnoreTag = "DoNotSavePreference";

        public static bool NavigatorTabFocusOnRecordCloseIsOpenedBy
        {
            get
            {
                return IsCheckedByDefault("NavigatorTabFocusOnRecordCloseIsOpenedBy", false);
            }
            set
            {
                SaveBooleanSetting(value, "NavigatorTabFocusOnRecordCloseIsOpenedBy", false);
            }
        }

        public static string VisualStyleName
        {
            get
            {
                return GetUserPreference("VisualStyleName");
            }
            set
            {
                SaveUserPreference("VisualStyleName", value);
                // This runs after the save, so when the save succeeds the cache already holds the
                // new style name.
                VisualStyleHelper.SetVisualStyleFromUserPreferences();
            }
        }

        public static bool GroupSummaryInGroupRow
        {
            get
            {
                // Unlike the other switches here, this one defaults to on: with no stored row the
                // getter returns true.
                return IsCheckedByDefault("GroupSummaryInGroupRow", true);
            }
            set
            {
                SaveBooleanSetting(value, "GroupSummaryInGroupRow", true);
            }
        }

        public static bool FindPanelAlwaysVisible
        {
            get
            {
                return IsCheckedByDefault("FindPanelAlwaysVisible", false);
            }
            set
            {
                SaveBooleanSetting(value, "FindPanelAlwaysVisible", false);
            }
        }

        public static bool FindPanelSearchFocusedColumnOnly
        {
            get
            {
                return IsCheckedByDefault("FindPanelSearchFocusedColumnOnly", false);
            }
            set
            {
                SaveBooleanSetting(value, "FindPanelSearchFocusedColumnOnly", false);
            }
        }

        public static bool AutoIncludeJobInConnectedAnalytics
        {
            get
            {
                return IsCheckedByDefault("AutoIncludeJobInConnectedAnalytics", false);
            }
            set
            {
                SaveBooleanSetting(value, "AutoIncludeJobInConnectedAnalytics", false);
            }
        }

        public static DefaultForm DefaultJobForm
        {
            get
            {
                DefaultForm defaultForm;
                // Parsing ignores case. A missing setting (null) or text that names no DefaultForm
                // member fails TryParse and falls back to InitialDefaultForm.
                bool valid = System.Enum.TryParse<DefaultForm>(GetUserPreference("DefaultForm"), true, out defaultForm);
                return valid ? defaultForm : DefaultFormPreference.InitialDefaultForm;
            }
            set
            {
                // The enum name, not its number, is stored, which matches the name parse in the
                // getter. The new form is then applied through DefaultFormPreference.
                SaveUserPreference("DefaultForm", value.ToString());
                DefaultFormPreference.SetDefaultForm(value);
            }
        }

        /// <summary>
        /// Saves the named bool setting only when it differs from its current value.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="name"></param>
        /// <param name="defaultValue"></param>
        public static void SaveBooleanSetting(bool value, string name, bool defaultValue)
        {
            // The comparison is against the value in force, meaning the stored text or else the
            // default, so writing that same value adds no row. Example: with default false and
            // nothing stored, saving false does nothing and saving true writes "True".
            if (IsCheckedByDefault(name, defaultValue) != value)
            {
                SaveUserPreference(name, value.ToString());
            }
        }

        public static bool IsCheckedByDefault(string name, bool defaultValue)
        {
            string userPreference = GetUserPreference(name);
            if (userPreference != null)
            {
                // The stored text must be a Boolean string such as "True" or "False" in any case,
                // which is what value.ToString() writes in SaveBooleanSetting. Other text makes
                // Convert.ToBoolean throw.
                return Convert.ToBoolean(userPreference);
            }
            else
            {
                return defaultValue;
            }
        }

        public static string GetUserPreference(string name)
        {
            // In the forms designer no database is reached and nothing is cached. Callers get null
            // and fall back to their defaults.
            if (Utility.IsVisualStudioDesigner)
            {
                return null;
            }

            string setting;
            // A cached entry may be null, which records that the database had no row; it is
            // returned without another query.
            if (mPrefsCache.TryGetValue(name, out setting))
            {
                return setting;
            }

            // When offline and uncached, setting is still null from the failed TryGetValue. Null
            // is returned and nothing is cached, so a later call tries again.
            if (DataAccessManager.IsNetworkAlive)
            {
                try
                {
                    setting = (string)DataAccessManager.RequestDatabaseWork(
                        typeof(UserPreferences),
                        "GetUserPreferenceWork",
                        name,
                        ActiveDirectoryServices.DirectoryEntryInfo.CurrentUserNameForPreferences);
                    // Only a successful query is cached, including a null result for a missing
                    // row.
                    mPrefsCache[name] = setting;
                }
                catch (Exception e)
                {
                    // The user is shown the error and null is returned, so callers fall back to
                    // their defaults.
                    LogManager.LogThread(Level.Error, String.Format("Error retrieving user preference '{0}': {1}\n{2}", name, e.Message, System.Environment.StackTrace));
                    ErrorHandler.Instance.ShowError("Error retrieving user preference.", e.ToString());
                }
            }

            return setting;
        }

        private static string GetUserPreferenceWork(string name, string userName)
        {
            string setting = null;
            using (SqlConnection dbConn = DataAccessManager.GetBidMasterConnection())
            {
                try
                {
                    // ExecuteScalar gives null for no row and DBNull for a NULL column, and the
                    // as-cast turns both into null.
                    using (SqlCommand dbCommand = DataAccessManager.CreateSqlCommand("SELECT Setting FROM UserPreferences WHERE UserName=@UserName AND Name=@Name", dbConn))
                    {
                        dbCommand.Parameters.AddWithValue("@UserName", userName ?? Convert.DBNull);
                        dbCommand.Parameters.AddWithValue("@Name", name ?? Convert.DBNull);
                        setting = dbCommand.ExecuteScalar() as string;
                    }
                }
                catch (Exception e)
                {
                    // Errors whose message mentions an invalid column are not logged. Every error
                    // is still rethrown to GetUserPreference, which shows it.
                    if (e.Message.IndexOf("Invalid column name") < 0)
                    {
                        LogManager.Log(e);
                    }

                    throw;
                }
            }

            return setting;
        }

        public static void SaveUserPreference(string name, string setting)
        {
            // A null setting is never written, so saving null does not remove a stored value.
            if (DataAccessManager.IsNetworkAlive && setting != null)
            {
                // The database is skipped when the cache already holds the same text. A cached
                // null (no row) differs from any text, so the first real value is written.
                if (!mPrefsCache.ContainsKey(name) || mPrefsCache[name] != setting)
                {
                    try
                    {
                        DataAccessManager.RequestDatabaseWork(
                            typeof(UserPreferences),
                            "SaveUserPreferenceWork",
                            name,
                            setting,
                            ActiveDirectoryServices.DirectoryEntryInfo.CurrentUserNameForPreferences);
                        // The cache is updated only after the work call returns without throwing,
                        // so a failed save leaves the old cached value in place.
                        mPrefsCache[name] = setting;
                    }
                    catch (Exception e)
                    {
                        ErrorHandler.Instance.ShowError("Error saving user preference.", e.ToString());
                    }
                }
            }
        }

        private static void SaveUserPreferenceWork(string name, string setting, string userName)
        {
            using (SqlConnection dbConn = DataAccessManager.GetBidMasterConnection())
            {
                try
                {

                    // Any existing row is replaced by a delete followed by an insert on the same
                    // command. The second statement reuses the @UserName and @Name parameters.
                    using (SqlCommand dbCommand = DataAccessManager.CreateSqlCommand("DELETE FROM UserPreferences WHERE UserName=@UserName AND Name=@Name", dbConn))
                    {
                        dbCommand.Parameters.AddWithValue("@UserName", userName ?? Convert.DBNull);
                        dbCommand.Parameters.AddWithValue("@Name", name ?? Convert.DBNull);
                        dbCommand.ExecuteNonQuery();
                        dbCommand.CommandText = "INSERT INTO UserPreferences (UserName, Name, Setting) VALUES (@UserName, @Name, @Settings)";
                        // @Settings is added only now, after the DELETE has run, because that
                        // statement does not use it.
                        dbCommand.Parameters.AddWithValue("@Settings", setting ?? Convert.DBNull);
                        int result = dbCommand.ExecuteNonQuery();
                        // The insert must add exactly one row; any other count is turned into an
                        // exception.
                        if (result != 1)
                        {
                            throw new Exception(string.Format("Error saving user preference. Affected {0} records instead of 1.", result));
                        }
                    }
                }
                catch (Exception e)
                {
                    if (e.Message.IndexOf("Invalid column name") < 0)
                    {
                        LogManager.Log(e);
                    }

                    // The error is rethrown as an ApplicationException with the same message,
                    // keeping the original as the inner exception.
                    throw new ApplicationException(e.Message, e);
                }
            }
        }

        public static byte[] GetBinaryUserPreference(string name)
        {
            // This uses the current user's preferences name, the same identity the text settings
            // use.
            return GetBinaryUserPreference(name, ActiveDirectoryServices.DirectoryEntryInfo.CurrentUserNameForPreferences);
        }

        public static byte[] GetBinaryUserPreference(string name, string userName)
        {
            byte[] setting = null;
            // The binary cache is keyed by name only; the userName argument plays no part in the
            // lookup.
            if (mBinaryPrefsCache.TryGetValue(name, out setting))
            {
                return setting;
            }

            if (DataAccessManager.IsNetworkAlive)
            {
                try
                {
                    setting = (byte[])DataAccessManager.RequestDatabaseWork(
                        typeof(UserPreferences),
                        "GetBinaryUserPreferenceWork",
                        name,
                        userName);
                    // A null from the work method, meaning no row or a missing table, is cached
                    // too, so later reads skip the database.
                    mBinaryPrefsCache[name] = setting;
                }
                catch (Exception e)
                {
                    ErrorHandler.Instance.ShowError("Error retrieving binary user preference.", e.ToString());
                }
            }

            return setting;
        }

        private static byte[] GetBinaryUserPreferenceWork(string name, string userName)
        {
            byte[] setting = null;
            using (SqlConnection dbConn = DataAccessManager.GetBidMasterConnection())
            {
                try
                {
                    using (SqlCommand dbCommand = DataAccessManager.CreateSqlCommand("SELECT Setting FROM UserPreferencesBinary WHERE UserName=@UserName AND Name=@Name", dbConn))
                    {
                        dbCommand.Parameters.AddWithValue("@UserName", userName ?? Convert.DBNull);
                        dbCommand.Parameters.AddWithValue("@Name", name ?? Convert.DBNull);
                        // The result is null when no row exists or the column is NULL; the as-cast
                        // also yields null for a value that is not a byte array.
                        setting = dbCommand.ExecuteScalar() as byte[];
                    }
                }
                catch (Exception e)
                {
                    // Errors naming a missing table are dropped, so null is returned. Every other
                    // error is rethrown, and logged unless it names an invalid column.
                    if (e.Message.IndexOf("Invalid object name") < 0)
                    {
                        if (e.Message.IndexOf("Invalid column name") < 0)
                        {
                            LogManager.Log(e);
                        }

                        throw;
                    }
                    // else ignore the error (which will return null), because it just means an additional table has been added
                    // to the database that may be accessed by methods in the new user interface generation in order to avoid
                    // the use of the old user preferences methods and the UserPreferences table
                }
            }

            return setting;
        }

        public static void SaveBinaryUserPreference(string name, byte[] setting)
        {
            SaveBinaryUserPreference(name, ActiveDirectoryServices.DirectoryEntryInfo.CurrentUserNameForPreferences, setting);
        }

        public static void SaveBinaryUserPreference(string name, string userName, byte[] setting)
        {
            // Unlike SaveUserPreference, there is no comparison with the cache. Every non-null
            // array is written, including an empty one.
            if (DataAccessManager.IsNetworkAlive && setting != null)
            {
                try
                {
                    DataAccessManager.RequestDatabaseWork(
                        typeof(UserPreferences),
                        "SaveBinaryUserPreferenceWork",
                        name,
                        setting,
                        userName);
                    // The cache changes only after the work call returns without throwing.
                    mBinaryPrefsCache[name] = setting;
                }
                catch (Exception e)
                {
                    ErrorHandler.Instance.ShowError("Error saving binary user preference.", e.ToString());
                }
            }
        }

        private static void SaveBinaryUserPreferenceWork(string name, byte[] setting, string userName)
        {
            using (SqlConnection dbConn = DataAccessManager.GetBidMasterConnection())
            {
                try
                {
                    using (SqlCommand dbCommand = DataAccessManager.CreateSqlCommand("DELETE FROM UserPreferencesBinary WHERE UserName=@UserName AND Name=@Name", dbConn))
                    {
                        dbCommand.Parameters.AddWithValue("@UserName", userName ?? Convert.DBNull);
                        dbCommand.Parameters.AddWithValue("@Name", name ?? Convert.DBNull);
                        dbCommand.ExecuteNonQuery();
                        dbCommand.CommandText = "INSERT INTO UserPreferencesBinary (UserName, Name, Setting) VALUES (@UserName, @Name, @Setting)";
                        // Unlike the text version, a null setting is not mapped to DBNull; the
                        // calling method filters out null before this runs.
                        dbCommand.Parameters.AddWithValue("@Setting", setting);
                        int result = dbCommand.ExecuteNonQuery();
                        if (result != 1)
                        {
                            throw new Exception(string.Format("Error saving user preference. Affected {0} records instead of 1.", result));
                        }
                    }
                }
                catch (Exception e)
                {
                    if (e.Message.IndexOf("Invalid column name") < 0)
                    {
                        LogManager.Log(e);
                    }

                    // The original exception is rethrown unchanged, whereas the text save wraps
                    // it.
                    throw;
                }
            }
        }

        public static void ClearUserPreferences()
        {
            if (DataAccessManager.IsNetworkAlive)
            {
                try
                {
                    DataAccessManager.RequestDatabaseWork(
                        typeof(UserPreferences),
                        "ClearUserPreferencesWork",
                        ActiveDirectoryServices.DirectoryEntryInfo.CurrentUserNameForPreferences);
                    // Both setting caches are emptied only after the work call returns. The
                    // response cache is left as it is.
                    mPrefsCache.Clear();
                    mBinaryPrefsCache.Clear();
                }
                catch (Exception e)
                {
                    ErrorHandler.Instance.ShowError("Error clearing user preferences.", e.ToString());
                }
            }
        }

        private static void ClearUserPreferencesWork(string userName)
        {
            using (SqlConnection dbConn = DataAccessManager.GetBidMasterConnection())
            {
                try
                {
                    using (SqlCommand dbCommand = DataAccessManager.CreateSqlCommand(null, dbConn))
                    {
                        // A single @UserName parameter serves both DELETE statements run on this
                        // command.
                        dbCommand.Parameters.AddWithValue("@UserName", ((userName != null) ? userName : Convert.DBNull));

                        dbCommand.CommandText = "DELETE FROM UserPreferences WHERE UserName=@UserName";
                        dbCommand.ExecuteNonQuery();

                        dbCommand.CommandText = "DELETE FROM UserPreferencesBinary WHERE UserName=@UserName";
                        dbCommand.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    // Errors are logged, unless they name an invalid column, and are not rethrown.
                    // ClearUserPreferences therefore still empties its caches after a failed
                    // delete.
                    if (e.Message.IndexOf("Invalid column name") < 0)
                    {
                        LogManager.Log(e);
                    }
                }
            }
        }

        /// <summary>
        /// Process-wide cache of text settings, keyed by full preference name. A null value records
        /// that the database had no row.
        /// </summary>
        public static Dictionary<string, string> mPrefsCache = new Dictionary<string, string>();
        /// <summary>
        /// Process-wide cache of binary settings, keyed by name. Entries are replaced on save and
        /// all removed by ClearUserPreferences.
        /// </summary>
        public static Dictionary<string, byte[]> mBinaryPrefsCache = new Dictionary<string, byte[]>();

        /// <summary>
        /// This method loads all the user preferences.
        /// </summary>
        /// <param name="container"></param>
        public static void LoadPreferences(string name, Control container)
        {
            // Only direct children are visited here; the recursion below reaches deeper ones. Keys
            // are the given prefix plus the control's own Name, so the parent containers' names
            // are not part of the key.
            foreach (Control c in container.Controls)
            {
                // Controls with a blank Name, and Labels, are skipped, and their children are not
                // visited either.
                if (c.Name != null && c.Name.Trim().Length != 0 && (c is Label == false))
                {
                    // A string Tag containing PreferenceIgnoreTag excludes the control and its
                    // children. Tags that are not strings never exclude anything.
                    if (c.Tag == null || (c.Tag is string) == false || ((string)c.Tag).IndexOf(PreferenceIgnoreTag) < 0)
                    {
                        if ((c is CheckBox) || (c is RadioButton) || (c is NumericUpDown) || 
                            (c is TextBox) || (c is DevExpress.XtraEditors.ComboBoxEdit))
                        {
                            // Example: prefix "Options" and a CheckBox named "chkShowAll" read the
                            // setting "Options.chkShowAll". With nothing stored (null), the
                            // control keeps its current value.
                            string pref = UserPreferences.GetUserPreference(name + "." + c.Name);
                            if (pref != null)
                            {
                                if (c is CheckBox)
                                {
                                    ((CheckBox)c).Checked = Convert.ToBoolean(pref);
                                }
                                else if (c is RadioButton)
                                {
                                    ((RadioButton)c).Checked = Convert.ToBoolean(pref);
                                }
                                else if (c is TextBox)
                                {
                                    ((TextBox)c).Text = pref;
                                }
                                else if (c is NumericUpDown)
                                {
                                    // Convert.ToDecimal uses the current culture, as does the
                                    // decimal ToString in SavePreferences. NumericUpDown rejects a
                                    // value outside its Minimum to Maximum range.
                                    decimal val = Convert.ToDecimal(pref);
                                    ((NumericUpDown)c).Value = val;
                                }
                                else if (c is DevExpress.XtraEditors.ComboBoxEdit)
                                {
                                    // A stored negative index selects the first item;
                                    // SavePreferences itself never stores one.
                                    int index = Convert.ToInt32(pref);
                                    if (index < 0)
                                    {
                                        ((DevExpress.XtraEditors.ComboBoxEdit)c).SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        // SelectedIndex events aren't fired if the index doesn't change. Work around this by resetting the index first.
                                        ((DevExpress.XtraEditors.ComboBoxEdit)c).SelectedIndex = -1;
                                        ((DevExpress.XtraEditors.ComboBoxEdit)c).SelectedIndex = index;
                                    }
                                }
                            }
                        }
                        else if (c.Controls.Count > 0 && c.GetType().ToString().IndexOf("DevExpress") < 0)
                        {
                            // Only non-DevExpress controls that contain children are searched, and
                            // ComboBoxEdit has already been handled above. The same prefix is
                            // passed down unchanged.
                            LoadPreferences(name, c);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method saves all the user preferences.
        /// </summary>
        /// <param name="container"></param>
        public static void SavePreferences(string name, Control container)
        {
            // This mirrors LoadPreferences with the same skip rules and keys, so a value saved
            // here is read back into the same control by name.
            foreach (Control c in container.Controls)
            {
                if (c.Name != null && c.Name.Trim().Length != 0)
                {
                    string fullName = name + "." + c.Name;

                    if (c is Label == false && (c.Tag == null || (c.Tag is string) == false || ((string)c.Tag).IndexOf(PreferenceIgnoreTag) < 0))
                    {
                        if (c is NumericUpDown)
                        {
                            decimal result = ((NumericUpDown)c).Value;
                            // Each write goes through SaveUserPreference, which skips text the
                            // cache already holds.
                            UserPreferences.SaveUserPreference(fullName, result.ToString());
                        }
                        else if (c is CheckBox)
                        {
                            bool result = ((CheckBox)c).Checked;
                            UserPreferences.SaveUserPreference(fullName, result.ToString());
                        }
                        else if (c is RadioButton)
                        {
                            bool result = ((RadioButton)c).Checked;
                            UserPreferences.SaveUserPreference(fullName, result.ToString());
                        }
                        else if (c is TextBox)
                        {
                            string result = ((TextBox)c).Text;
                            if (result == null)
                            {
                                result = "";
                            }
                            // Text is cut to its first 1000 characters before saving; for example,
                            // a 1500-character entry stores characters 0 to 999.
                            if (result.Length > 1000)
                            {
                                result = result.Substring(0, 1000);
                            }
                            UserPreferences.SaveUserPreference(fullName, result);
                        }
                        else if (c is DevExpress.XtraEditors.ComboBoxEdit)
                        {
                            int result = ((DevExpress.XtraEditors.ComboBoxEdit)c).SelectedIndex;
                            // No selection (-1) is not saved, so the previously stored index stays
                            // in place.
                            if (result >= 0)
                            {
                                UserPreferences.SaveUserPreference(fullName, result.ToString());
                            }
                        }
                        else if (c.Controls.Count > 0 && c.GetType().ToString().IndexOf("DevExpress") < 0)
                        {
                            // This recursion uses the same rule and prefix as in LoadPreferences.
                            SavePreferences(name, c);
                        }
                    }
                }
            }
        }

        #region User Response Permission Methods

        /// <summary>
        /// Returns every non-NULL IsPermitted value stored for the code. An empty array means no
        /// answer is stored; null means none could be fetched, because the network was down or the
        /// request threw.
        /// </summary>
        public static bool[] GetUserResponse(string code)
        {
            bool[] isPermitted;
            // Cached arrays, even empty ones, are returned without a query.
            if (mResponsesCache.TryGetValue(code, out isPermitted))
            {
                return isPermitted;
            }

            if (DataAccessManager.IsNetworkAlive)
            {
                try
                {
                    isPermitted = (bool[])DataAccessManager.RequestDatabaseWork(
                        typeof(UserPreferences),
                        "GetUserResponseWork",
                        code,
                        ActiveDirectoryServices.DirectoryEntryInfo.CurrentUserNameForPreferences);
                    mResponsesCache[code] = isPermitted;
                }
                catch (Exception e)
                {
                    ErrorHandler.Instance.ShowError("Error retrieving user response.", e.ToString());
                }
            }

            return isPermitted;
        }

        private static bool[] GetUserResponseWork(string code, string userName)
        {
            List<bool> isPermitted = new List<bool>();

            using (SqlConnection dbConn = DataAccessManager.GetBidMasterConnection())
            {
                try
                {
                    using (SqlCommand dbCommand = DataAccessManager.CreateSqlCommand("SELECT IsPermitted FROM UserResponses WHERE UserName=@UserName AND Code=@Code", dbConn))
                    {
                        dbCommand.Parameters.AddWithValue("@UserName", userName ?? Convert.DBNull);
                        dbCommand.Parameters.AddWithValue("@Code", code ?? Convert.DBNull);
                        using (SqlDataReader reader = dbCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Rows with a NULL IsPermitted are skipped, so the array can be
                                // shorter than the row count.
                                if (!reader.IsDBNull(0))
                                    isPermitted.Add(reader.GetBoolean(0));
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Errors are logged here and not thrown. The values read so far, possibly
                    // none, are returned and then cached by GetUserResponse.
                    LogManager.Log(e);
                }
            }

            return isPermitted.ToArray();
        }

        public static void SaveUserResponse(string code, bool response)
        {
            if (DataAccessManager.IsNetworkAlive)
            {
                // There is no try/catch here, so exceptions from the work request reach the
                // caller. A false result from the work method is reported through HandleException
                // instead.
                if ((bool)DataAccessManager.RequestDatabaseWork(
                    typeof(UserPreferences),
                    "SaveUserResponseWork",
                    code,
                    response,
                    ActiveDirectoryServices.DirectoryEntryInfo.CurrentUserNameForPreferences))
                {
                    // After a successful save the cache holds exactly one answer, matching the
                    // single row just inserted.
                    mResponsesCache[code] = new bool[] { response };
                }
                else
                {
                    ErrorHandler.Instance.HandleException(new Exception("Error saving user response."));
                }
            }
        }

        private static bool SaveUserResponseWork(string code, bool response, string userName)
        {
            using (SqlConnection dbConn = DataAccessManager.GetBidMasterConnection())
            {
                try
                {

                    using (SqlCommand dbCommand = DataAccessManager.CreateSqlCommand("DELETE FROM UserResponses WHERE UserName=@UserName AND Code=@Code", dbConn))
                    {
                        dbCommand.Parameters.AddWithValue("@UserName", userName ?? Convert.DBNull);
                        dbCommand.Parameters.AddWithValue("@Code", code ?? Convert.DBNull);
                        dbCommand.ExecuteNonQuery();
                        dbCommand.CommandText = "INSERT INTO UserResponses (UserName, Code, IsPermitted) VALUES (@UserName, @Code, @IsPermitted)";
                        // The answer is stored as 1 or 0. True is returned only when the insert
                        // adds exactly one row, and any exception is logged and returns false.
                        dbCommand.Parameters.AddWithValue("@IsPermitted", response ? 1 : 0);
                        return dbCommand.ExecuteNonQuery() == 1;
                    }
                }
                catch (Exception e)
                {
                    LogManager.Log(e);
                    return false;
                }
            }
        }

        public static void ClearUserResponse(string code)
        {
            if (DataAccessManager.IsNetworkAlive)
            {
                DataAccessManager.RequestDatabaseWork(
                    typeof(UserPreferences),
                    "ClearUserResponseWork",
                    code,
                    ActiveDirectoryServices.DirectoryEntryInfo.CurrentUserNameForPreferences);
                // ClearUserResponseWork logs its own errors without throwing, so the cached answer
                // is removed even when the delete failed.
                mResponsesCache.Remove(code);
            }
        }

        private static void ClearUserResponseWork(string code, string userName)
        {
            using (SqlConnection dbConn = DataAccessManager.GetBidMasterConnection())
            {
                try
                {
                    using (SqlCommand dbCommand = DataAccessManager.CreateSqlCommand("DELETE FROM UserResponses WHERE UserName = @UserName AND Code = @Code", dbConn))
                    {
                        dbCommand.Parameters.AddWithValue("@UserName", userName ?? Convert.DBNull);
                        dbCommand.Parameters.AddWithValue("@Code", code ?? Convert.DBNull);
                        dbCommand.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    LogManager.Log(e);
                }
            }
        }

        public static void ClearUserResponses()
        {
            if (DataAccessManager.IsNetworkAlive)
            {
                DataAccessManager.RequestDatabaseWork(
                    typeof(UserPreferences),
                    "ClearUserResponsesWork",
                    ActiveDirectoryServices.DirectoryEntryInfo.CurrentUserNameForPreferences);
                // ClearUserResponsesWork also logs instead of throwing, so the whole response
                // cache is emptied whatever the delete did.
                mResponsesCache.Clear();
            }
        }

        private static void ClearUserResponsesWork(string userName)
        {
            using (SqlConnection dbConn = DataAccessManager.GetBidMasterConnection())
            {
                try
                {
                    using (SqlCommand dbCommand = DataAccessManager.CreateSqlCommand("DELETE FROM UserResponses WHERE UserName = @UserName", dbConn))
                    {
                        dbCommand.Parameters.AddWithValue("@UserName", userName ?? Convert.DBNull);
                        dbCommand.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    LogManager.Log(e);
                }
            }
        }

        /// <summary>
        /// Global cache of responses keyed off the code
        /// </summary>
        public static Dictionary<string, bool[]> mResponsesCache = new Dictionary<string, bool[]>();

        #endregion

        /// <summary>
        /// Gets and Sets the user's preferred default currency.
        /// </summary>
        /// <returns></returns>
        public static CurrencyInfo DefaultJobCurrencyInfo
        {
            // There are three outcomes. A non-empty array is deserialized; an empty array, which
            // the setter writes for null, gives the base currency; and no stored value or no
            // connection gives null.
            get
            {
                byte[] ret = GetBinaryUserPreference("Default Job Currency");
                if (ret != null && ret.Length > 0)
                {
                    return CurrencyInfo.Deserialize(ret);
                }
                if (ret != null)
                {
                    return Utility.BaseCurrencyInfo;
                }
                return null;
            }
            set
            {
                // Setting null saves an empty array, which the getter then reads back as
                // Utility.BaseCurrencyInfo rather than null.
                byte[] ser = value == null ? new byte[0] : value.Serialize();
                SaveBinaryUserPreference("Default Job Currency", ser);
            }
        }
    }
}

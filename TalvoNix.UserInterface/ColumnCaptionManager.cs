/*
 * Resolves display captions for table columns. A user-defined caption stored in the BidMaster
 * ColumnCaptions table takes precedence over a default read from the DefaultColumnCaptions
 * resources. Public methods hand database work to DataAccessManager.RequestDatabaseWork by naming
 * one of the private static *Work methods, then keep a shared static Hashtable cache in step with
 * the result. The cache is filled lazily on the first lookup and set back to null to force a
 * reload. Init creates the table when it is missing. Until the table exists, reads and writes
 * catch and log their exceptions and give null or false.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using TalvoNix.DataAccess;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
    public class ColumnCaptionManager
    {
        #region Private Static Fields

        /// <summary>
        /// Maps a custom caption key to its caption text. Null means the cache is not loaded yet,
        /// or it was cleared, or the last load failed.
        /// </summary>
        static Hashtable mCustomCaptions;

        #endregion

        public static void Init()
        {
            try
            {
                DataAccessManager.RequestDatabaseWork(typeof(ColumnCaptionManager), "CreateColumnCaptionsTable");
            }
            catch (Exception)
            {
                // Somehow a created BidMaster may not have its tables created with after a deployment.
                // Will not throw this in front of admins since they will eventually have this error influencing
                // other features.
            }
        }

        /// <summary>
        /// Runs through RequestDatabaseWork from Init. The table is created only when it is absent,
        /// so repeated calls do nothing.
        /// </summary>
        static void CreateColumnCaptionsTable()
        {
            if (!DataAccessManager.IsTablePresent(DatabaseServer.BidMasterDatabaseName, "ColumnCaptions"))
            {
                using (SqlConnection cn = DataAccessManager.GetBidMasterConnection())
                {
                    SqlCommand cmd = DataAccessManager.CreateSqlCommand("CREATE TABLE ColumnCaptions (ColumnKey nvarchar(100) NOT NULL, Caption nvarchar(100) NOT NULL, CanBeDeleted bit NOT NULL)", cn);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        #region Load, cache and retreive custom captions

        static void LoadCustomCaptions()
        {
            // Loads at most once while the cache holds data. With no network the cache stays null,
            // so GetCustomCaption returns null for every key and callers fall back to default
            // captions.
            if (mCustomCaptions == null && DataAccessManager.IsNetworkAlive)
            {
                mCustomCaptions =
                    (Hashtable)DataAccessManager.RequestDatabaseWork(typeof(ColumnCaptionManager), "GetCustomCaptionsWork");
            }
        }

        /// <summary>
        /// Returns null instead of a partial table on any failure. That leaves the cache unset, so
        /// the next lookup tries the load again.
        /// </summary>
        static Hashtable GetCustomCaptionsWork()
        {
            Hashtable ht = new Hashtable();
            using (SqlConnection cn = DataAccessManager.GetBidMasterConnection())
            {
                try
                {
                    using (SqlCommand cmd = DataAccessManager.CreateSqlCommand("SELECT COLUMNKEY,CAPTION FROM ColumnCaptions"))
                    {
                        cmd.Connection = cn;
                        using (SqlDataReader r = cmd.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                string columnKey = DataAccessManager.GetSafeDbString(r.GetValue(0));
                                string columnCaption = DataAccessManager.GetSafeDbString(r.GetValue(1));
                                // Hashtable.Add throws on a repeated ColumnKey. The catch below
                                // then discards every row loaded so far.
                                ht.Add(columnKey, columnCaption);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogManager.Log(ex);
                    ht = null;
                }
            }
            return ht;
        }

        public static void ClearCachedCaptions()
        {
            mCustomCaptions = null;
        }

        #endregion

        #region Save custom caption

        public static bool SaveCustomCaption(string key, string text, bool canBeDeleted)
        {
            // A null caption is sent as typeof(string), so the argument list passed to
            // RequestDatabaseWork never holds a null. The work method still receives the original
            // null text through its own logic below.
            object textObj = (object)text ?? typeof(string);
            bool result = (bool)DataAccessManager.RequestDatabaseWork(typeof(ColumnCaptionManager), "SaveCustomCaptionWork", key, textObj, canBeDeleted);

            if (result && mCustomCaptions != null)
            {
                mCustomCaptions[key] = text;
            }
            return result;
        }

        static bool SaveCustomCaptionWork(string key, string text, bool canBeDeleted)
        {
            bool result = false;
            using (SqlConnection cn = DataAccessManager.GetBidMasterConnection())
            {
                try
                {
                    // Chooses UPDATE or INSERT from the cached captions rather than from a
                    // database query. If the cache cannot be loaded, every save takes the INSERT
                    // path.
                    bool isUpdate = GetCustomCaption(key) != null;
                    SqlCommand cmd = null;
                    if (isUpdate)
                    {
                        cmd = DataAccessManager.CreateSqlCommand("UPDATE ColumnCaptions SET Caption = @Caption WHERE ColumnKey = @ColumnKey", cn);
                    }
                    else
                    {
                        cmd = DataAccessManager.CreateSqlCommand("INSERT INTO ColumnCaptions (ColumnKey, Caption, CanBeDeleted) VALUES (@ColumnKey, @Caption, @CanBeDeleted)", cn);
                        // CanBeDeleted is written only on insert. An update keeps the flag the row
                        // already has.
                        cmd.Parameters.AddWithValue("@CanBeDeleted", canBeDeleted ? 1 : 0);
                    }
                    cmd.Parameters.AddWithValue("@ColumnKey", (object)key ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@Caption", (object)text ?? DBNull.Value);

                    // Success requires exactly one affected row. Zero rows, for example an update
                    // of a key that exists only in the cache, gives false.
                    if (cmd.ExecuteNonQuery() == 1)
                    {
                        if (mCustomCaptions != null)
                        {
                            mCustomCaptions[key] = text;
                        }
                        result = true;
                    }
                }
                catch (Exception ex)
                {
                    LogManager.Log(ex);
                }
            }
            return result;
        }

        #endregion

        #region Get custom caption

        public static string GetCustomCaption(string key)
        {
            LoadCustomCaptions();
            return mCustomCaptions != null && key != null
                    ? (string)mCustomCaptions[key]
                    : null;
        }

        #endregion

        #region Delete a custom caption

        public static void DeleteCustomCaption(string key)
        {
            // The cached entry is removed only when the database delete reports at least one
            // removed row.
            if ((bool)DataAccessManager.RequestDatabaseWork(typeof(ColumnCaptionManager), "DeleteCustomCaptionWork", key)
                    && mCustomCaptions != null)
            {
                mCustomCaptions.Remove(key);
            }
        }

        static bool DeleteCustomCaptionWork(string key)
        {
            bool result = false;
            using (SqlConnection cn = DataAccessManager.GetBidMasterConnection())
            {
                try
                {
                    // Only rows flagged CanBeDeleted = 1 are removed. A key whose row has the flag
                    // at 0 stays, and the call returns false.
                    SqlCommand cmd = DataAccessManager.CreateSqlCommand("DELETE FROM ColumnCaptions WHERE ColumnKey = @ColumnKey AND CanBeDeleted = 1", cn);
                    cmd.Parameters.AddWithValue("@ColumnKey", (object)key ?? DBNull.Value);
                    result = cmd.ExecuteNonQuery() > 0;

                    if (result && mCustomCaptions != null)
                    {
                        mCustomCaptions.Remove(key);
                    }
                }
                catch (Exception ex)
                {
                    LogManager.Log(ex);
                }
            }
            return result;
        }
        #endregion

        #region Delete all custom captions

        public static void DeleteAllCustomCaptions()
        {
            if ((bool)DataAccessManager.RequestDatabaseWork(typeof(ColumnCaptionManager), "DeleteAllCustomCaptionsWork"))
            {
                ClearCachedCaptions();
            }
        }

        static bool DeleteAllCustomCaptionsWork()
        {
            using (SqlConnection cn = DataAccessManager.GetBidMasterConnection())
            {
                try
                {
                    // Rows with CanBeDeleted = 0 survive. Clearing the cache makes the next lookup
                    // reload them from the database.
                    DataAccessManager.CreateSqlCommand("DELETE FROM ColumnCaptions WHERE CanBeDeleted = 1", cn).ExecuteNonQuery();
                    mCustomCaptions = null;
                    return true;
                }
                catch (Exception ex)
                {
                    LogManager.Log(ex);
                    return false;
                }
            }
        }
        #endregion

        #region Caption keys

        public static string GetCustomColumnCaptionKey(string tableName, string columnName)
        {
            // Example: table "Job_Items" and column "Unit_Cost" give "ColumnJob_ItemsUnit_Cost".
            // Dropping underscores gives "ColumnJobItemsUnitCost", and upper-casing gives
            // "COLUMNJOBITEMSUNITCOST".
            return string.Format("Column{0}{1}", tableName, columnName).Replace("_", "").ToUpper();
        }

        static string GetDefaultColumnCaptionKey(string tableName, string columnName)
        {
            // Example: "Job_Items" and "Unit_Cost" give the resource name "Job_Items_Unit_Cost",
            // keeping the underscores, unlike the custom key.
            return string.Format("{0}_{1}", tableName, columnName);
        }
        #endregion

        #region Get Column Caption

        public static string GetColumnCaption(string tableName, string columnName)
        {
            return GetColumnCaption(tableName, columnName, false);
        }

        public static string GetColumnCaption(string tableName, string columnName, bool forceSuccess)
        {
            // A custom caption, even an empty string, wins over the resource default. Only a
            // missing key falls through.
            string result = GetCustomCaption(GetCustomColumnCaptionKey(tableName, columnName));
            if (result == null)
            {
                result = GetDefaultCaption(tableName, columnName, forceSuccess);
            }
            return result;
        }

        #endregion

        #region Default Captions Manipulation

        public static string GetDefaultCaption(string tableName, string columnName, bool forceSuccess)
        {
            string key = GetDefaultColumnCaptionKey(tableName, columnName);
            // A missing resource either throws ApplicationException or, when forceSuccess is set,
            // yields Utility.FormatWord(columnName). An empty-string resource is returned as is.
            string caption = DefaultColumnCaptions.ResourceManager.GetString(key);
            if (caption == null)
            {
                if (forceSuccess)
                {
                    caption = Utility.FormatWord(columnName);
                }
                else
                {
                    throw new ApplicationException("DefaultColumnCaptions.resx does not contain a caption for table " + tableName + " column " + columnName + ".");
                }
            }
            return caption;
        }

        public static bool DefaultCaptionExists(string tableName, string columnName)
        {
            string key = GetDefaultColumnCaptionKey(tableName, columnName);
            string caption = DefaultColumnCaptions.ResourceManager.GetString(key);
            // Unlike GetDefaultCaption, an empty resource string counts as absent here.
            return !string.IsNullOrEmpty(caption);
        }

        #endregion

        public static bool GetNetworkModeConfirmationResult()
        {
            const string DEPLOYMENT_QUESTION = "ConfirmCustomizeColumnTitlesNetworkDeployment";
            // The first stored answer decides without asking. Only an OK with "remember" ticked is
            // ever saved, so a cancel is asked again next time.
            bool[] deployResp = UserPreferences.GetUserResponse(DEPLOYMENT_QUESTION);
            if (deployResp == null || deployResp.Length == 0)
            {
                using (HDYesNoForm hdynf = new HDYesNoForm(ConfirmationOptions.AskIfRemember | ConfirmationOptions.OKCancel,
                                       ConfirmationCode.Ok,
                                       UIContent.CustomizeRegisterColumnsNetworkDeployment,
                                       UIContent.Attention))
                {
                    hdynf.ShowDialog();
                    ConfirmationResult confirmResult = hdynf.ConfirmationResult;
                    // Any code other than Ok, including closing the dialog another way, is treated
                    // as a refusal.
                    if (!confirmResult.mCode.Equals(ConfirmationCode.Ok))
                    {
                        return false;
                    }
                    if (hdynf.ConfirmationResult.mRemember)
                    {
                        UserPreferences.SaveUserResponse(DEPLOYMENT_QUESTION, true);
                    }
                }
            }
            else
            {
                if (!deployResp[0])
                {
                    return false;
                }
            }
            return true;
        }
    }
}

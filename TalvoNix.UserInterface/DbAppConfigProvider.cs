/*
 * Stores each user's client configuration as UTF-8 XML in a ClientConfigurations table of the
 * master database, keyed by the preferences user name. The public methods go through
 * DataAccessManager.RequestDatabaseWork with the names of the static GetClientConfigWork and
 * SaveClientConfigWork methods, and they skip the database while the network is reported down. The
 * loaded configuration is cached in mClientConfig, and table presence is cached in mIsTablePresent
 * once found. A configuration held in memory while the table was missing is written when a later
 * read first finds the table.
 */
using System;
using System.Data.SqlClient;

using TalvoNix.DataAccess;
using TalvoNix.ActiveDirectoryServices;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Keeps client application config in the master database on server side.
	/// </summary>
	public class DbAppConfigProvider : IClientConfigProvider
    {
        #region Class Members

        /// <summary>
        /// Once this is set, reads return it without going to the database.
        /// </summary>
        ClientConfig mClientConfig;
        /// <summary>
        /// Becomes true once the table is found and is never reset, so a missing table is looked up
        /// again on each call.
        /// </summary>
        bool mIsTablePresent;

        #endregion // Class Members
        #region Class Methods

        #region IClientConfigProvider Members

        public bool IsClientConfigExists()
        {
            bool configExists = false;

            if (mClientConfig != null)
            {
                configExists = true;
            }
            else if (DataAccessManager.IsNetworkAlive)
            {
                try
                {
                    if (IsTablePresent(save: true))
                    {
                        string xml = (string)DataAccessManager.RequestDatabaseWork(GetType(), "GetClientConfigWork", DirectoryEntryInfo.CurrentUserNameForPreferences);
                        // The configuration counts as existing only if the stored XML deserializes
                        // to a non-null object, and that object is not kept in mClientConfig.
                        configExists = xml != null && Utility.DeserializeFromUTF8<ClientConfig>(xml) != null;
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.Instance.ShowError("Error retrieving client configuration.", ex.ToString());
                }
            }

            return configExists;
        }

        public ClientConfig GetClientConfig()
        {
            return GetClientConfig(null);
        }

        public ClientConfig GetClientConfig(ClientConfig defaultConfig)
        {
            if (mClientConfig == null && DataAccessManager.IsNetworkAlive)
            {
                try
                {
                    if (IsTablePresent(save: true))
                    {
                        string xml = (string)DataAccessManager.RequestDatabaseWork(GetType(), "GetClientConfigWork", DirectoryEntryInfo.CurrentUserNameForPreferences);
                        // A null result means no usable value for this user, so the default
                        // becomes the first configuration and is saved.
                        if (xml != null)
                        {
                            mClientConfig = Utility.DeserializeFromUTF8<ClientConfig>(xml);
                        }
                        else
                        {
                            // At this point the cache holds the caller's defaultConfig instance
                            // itself, which may be null.
                            mClientConfig = defaultConfig;
                            xml = Utility.SerializeToUTF8(mClientConfig);
                            DataAccessManager.RequestDatabaseWork(GetType(), "SaveClientConfigWork", xml, DirectoryEntryInfo.CurrentUserNameForPreferences);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.Instance.ShowError("Error retrieving client configuration.", ex.ToString());
                }
            }

            // The fallbacks run in order: the cached config, then a clone of defaultConfig, then a
            // new empty ClientConfig, so the result is never null. Example: network down and
            // defaultConfig null gives new ClientConfig().
            return mClientConfig ?? ((ClientConfig)defaultConfig?.Clone() ?? new ClientConfig());
        }

        public void SetClientConfig(ClientConfig config)
        {
            if (config == null)
            {
                config = new ClientConfig();
            }
            else
            {
                // A clone is cached so the caller's object is not the one held in memory, and null
                // becomes an empty configuration.
                config = (ClientConfig)config.Clone();
            }

            //
            // Keep it in memory.
            //
            this.mClientConfig = config;

            if (DataAccessManager.IsNetworkAlive)
            {
                //
                // Serialize into database.
                //
                try
                {
                    // The flag is false because this call is itself the save. If the table is
                    // absent, only the in-memory copy is kept until IsTablePresent later finds the
                    // table.
                    if (IsTablePresent(save: false))
                    {
                        string xml = Utility.SerializeToUTF8(mClientConfig);
                        DataAccessManager.RequestDatabaseWork(GetType(), "SaveClientConfigWork", xml, DirectoryEntryInfo.CurrentUserNameForPreferences);
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.Instance.ShowError("Error saving client configuration.", ex.ToString());
                }
            }
        }

        #endregion

        /// <summary>
        /// ExecuteScalar yields null when no row matches, and the as-cast also turns a DBNull value
        /// into null. A null user name is sent as DBNull.
        /// </summary>
        static string GetClientConfigWork(string userName)
        {
            string xml = null;

            using (SqlConnection conn = DataAccessManager.GetBidMasterConnection())
            {
                try
                {
                    using (var cmd = DataAccessManager.CreateSqlCommand("SELECT Value FROM ClientConfigurations WHERE UserName=@UserName", conn))
                    {
                        cmd.Parameters.AddWithValue("@UserName", userName ?? Convert.DBNull);
                        xml = cmd.ExecuteScalar() as string;
                    }
                }
                catch (Exception ex)
                {
                    // Failures whose message contains "Invalid column name" are not logged, but
                    // every exception is rethrown to the caller.
                    if (ex.Message.IndexOf("Invalid column name") < 0)
                    {
                        LogManager.Log(Level.Major, "DbAppConfigProvider.GetClientConfigWork('{0}')", userName);
                        LogManager.Log(ex);
                    }

                    throw;
                }
            }

            return xml;
        }

        static void SaveClientConfigWork(string value, string userName)
        {
            using (SqlConnection conn = DataAccessManager.GetBidMasterConnection())
            using (var transaction = DataAccessManager.BeginTransaction(conn))
            {
                try
                {

                    // The statement inserts or updates inside a transaction, so a repeated save
                    // for the same user updates its row rather than adding another.
                    using (var cmd = DataAccessManager.CreateSqlCommand(@"IF NOT EXISTS(SELECT 1 FROM ClientConfigurations WHERE UserName=@UserName)
							BEGIN
                                INSERT INTO ClientConfigurations (UserName, Value) VALUES (@UserName, @Value)
							END
                            ELSE
							BEGIN
								UPDATE ClientConfigurations SET Value=@Value WHERE UserName=@UserName
							END", conn, transaction))
                    {
                        cmd.Parameters.AddWithValue("@UserName", userName ?? Convert.DBNull);
                        cmd.Parameters.AddWithValue("@Value", value ?? Convert.DBNull);
                        var cnt = cmd.ExecuteNonQuery();
                        // A count other than one is reported through the error handler, but the
                        // transaction is still committed.
                        if (cnt != 1)
                        {
                            ErrorHandler.Instance.HandleException(new Exception(string.Format("Error saving client configuration. Affected {0} records instead of 1.", cnt)));
                        }
                        DataAccessManager.CommitTransaction(transaction);
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message.IndexOf("Invalid column name") < 0)
                    {
                        LogManager.Log(Level.Major, "DbAppConfigProvider.SaveClientConfigWork('{0}', '{1}')", value, userName);
                        LogManager.Log(ex);
                    }

                    // The transaction is rolled back before rethrowing so a partial write is not
                    // left behind.
                    DataAccessManager.RollbackTransaction(transaction);

                    throw;
                }
            }
        }

        /// <summary>
        /// Only a positive lookup is cached. The save flag lets reads push out an in-memory
        /// configuration that was built while the table was missing.
        /// </summary>
        bool IsTablePresent(bool save)
        {
            if (!mIsTablePresent && DataAccessManager.IsNetworkAlive)
            {
                mIsTablePresent = DataAccessManager.IsTablePresent(DatabaseServer.BidMasterDatabaseName, "ClientConfigurations");

                if (mIsTablePresent && mClientConfig != null && save)
                {
                    //
                    // ClientConfigurations table is now present, so we save this 
                    // in-memory mClientConfig established in GetClientConfig,
                    // which should have been done when starting the app for the first time.
                    //
                    try
                    {
                        // mIsTablePresent is already true here, so the nested IsTablePresent call
                        // inside SetClientConfig returns at once without saving again. Any
                        // exception that escapes is logged and ignored.
                        SetClientConfig(mClientConfig);
                    }
                    catch (Exception ex)
                    {
                        LogManager.Log(ex);
                        // Continue.
                    }
                }
            }

            return mIsTablePresent;
        }

        #endregion
    }
}

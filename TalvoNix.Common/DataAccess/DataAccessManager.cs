using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.DataAccess
{
    /// <summary>
    /// The program's way to its SQL Server: connections to the BidMaster database and the job
    /// databases, commands and transactions on them, database work asked for by name, and the
    /// conversions of database values that the parts share.
    /// </summary>
    public static class DataAccessManager
    {
        static string mConnectionString;
        static volatile bool mIsConnectionLost;

        /// <summary>How long a lost connection waits between attempts to connect again, in milliseconds.</summary>
        const int ReconnectInterval = 1000;

        /// <summary>
        /// Asked, while the server cannot be reached after it could, whether to try again (the time since the
        /// connection was lost in milliseconds); the user interface shows the lost-connection dialog
        /// (ConnectionStatusForm.ShowStatus). Without a handler a lost connection fails at once.
        /// </summary>
        public static event ConnectionLostHandler ConnectionLost;

        /// <summary>Told when a lost connection is made again (ConnectionStatusForm.HideStatus).</summary>
        public static event Action ConnectionRestored;

        /// <summary>
        /// Points the program at its SQL Server. The connection string names the server
        /// (e.g. "Data Source=127.0.0.1,1433") and the login; each connection adds its database.
        /// </summary>
        public static void Initialize(string connectionString)
        {
            mConnectionString = connectionString;
            mIsConnectionLost = false;
        }

        /// <summary>A date that stands for none (a NULL in the database).</summary>
        public static DateTime EmptyDateTime
        {
            get { return DateTime.MinValue; }
        }

        /// <summary>True when this program may open connections to the database server itself.</summary>
        public static bool IsDatabaseConnectionAllowed
        {
            get { return mConnectionString != null; }
        }

        /// <summary>
        /// True while the database server can be reached. After a connection failed, each call tries
        /// again, so the program comes back once the server does.
        /// </summary>
        public static bool IsNetworkAlive
        {
            get
            {
                if (mConnectionString == null)
                {
                    return false;
                }
                if (mIsConnectionLost)
                {
                    try
                    {
                        GetBidMasterConnection().Dispose();
                    }
                    catch (SqlException)
                    {
                    }
                }
                return !mIsConnectionLost;
            }
        }

        #region Connections and commands

        public static SqlConnection GetBidMasterConnection()
        {
            return GetConnection(DatabaseServer.BidMasterDatabaseName);
        }

        /// <summary>An open connection to the named database (BidMaster, the library or a job's code).</summary>
        public static SqlConnection GetConnection(string databaseName)
        {
            if (mConnectionString == null)
            {
                throw new InvalidOperationException("No database server is set; DataAccessManager.Initialize was not called.");
            }
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(mConnectionString);
            builder.InitialCatalog = databaseName;
            SqlConnection connection = new SqlConnection(builder.ConnectionString);
            try
            {
                connection.Open();
                // A pooled connection opens without a word after its server has gone; a round trip tells.
                CreateSqlCommand("SELECT 1", connection).ExecuteNonQuery();
                mIsConnectionLost = false;
            }
            catch (SqlException ex)
            {
                connection.Dispose();
                // 4060: the server answered but has no such database.
                if (ex.Number == 4060)
                {
                    throw;
                }
                bool wasLost = mIsConnectionLost;
                mIsConnectionLost = true;
                if (!wasLost)
                {
                    // The pools of every database hold connections to the server that went: the next Open connects anew.
                    SqlConnection.ClearAllPools();
                }
                if (wasLost || ConnectionLost == null)
                {
                    throw;
                }
                return Reconnect(builder.ConnectionString, ex);
            }
            return connection;
        }

        /// <summary>
        /// Tries to connect again, as long as ConnectionLost answers to retry; the last failure reaches the
        /// caller when it answers not to.
        /// </summary>
        static SqlConnection Reconnect(string connectionString, SqlException error)
        {
            DateTime lostAt = DateTime.Now;
            while (true)
            {
                bool retry = false;
                ConnectionLost?.Invoke((int)(DateTime.Now - lostAt).TotalMilliseconds, out retry);
                if (!retry)
                {
                    ExceptionDispatchInfo.Capture(error).Throw();
                }
                Thread.Sleep(ReconnectInterval);
                SqlConnection connection = new SqlConnection(connectionString);
                try
                {
                    connection.Open();
                    mIsConnectionLost = false;
                    ConnectionRestored?.Invoke();
                    return connection;
                }
                catch (SqlException ex)
                {
                    connection.Dispose();
                    error = ex;
                }
            }
        }

        public static SqlCommand CreateSqlCommand()
        {
            return new SqlCommand();
        }

        public static SqlCommand CreateSqlCommand(string commandText)
        {
            return new SqlCommand(commandText);
        }

        public static SqlCommand CreateSqlCommand(string commandText, SqlConnection connection)
        {
            return new SqlCommand(commandText, connection);
        }

        public static SqlCommand CreateSqlCommand(string commandText, SqlConnection connection, TransactionWrapper transaction)
        {
            return new SqlCommand(commandText, connection, transaction?.Transaction);
        }

        public static SqlCommand CreateSqlCommand(string commandText, ConnectionContext connectionContext)
        {
            return CreateSqlCommand(commandText, connectionContext.Connection, connectionContext.Transaction);
        }

        /// <summary>
        /// The context for work on a database: the caller's connection and transaction when it has
        /// one, else a connection of the context's own.
        /// </summary>
        public static ConnectionContext GetConnectionContext(string databaseName, SqlConnection connection, TransactionWrapper transaction)
        {
            if (connection == null)
            {
                return new ConnectionContext(GetConnection(databaseName), null, string.Empty, true);
            }
            string tablePrefix = string.Equals(connection.Database, databaseName, StringComparison.OrdinalIgnoreCase)
                ? string.Empty
                : "[" + databaseName.Replace("]", "]]") + "].dbo.";
            return new ConnectionContext(connection, transaction, tablePrefix, false);
        }

        public static bool IsTablePresent(string databaseName, string tableName)
        {
            using (SqlConnection connection = GetConnection(databaseName))
            using (SqlCommand command = CreateSqlCommand("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @TableName", connection))
            {
                command.Parameters.AddWithValue("@TableName", tableName);
                return Convert.ToInt32(command.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// Makes sure a job's database is on the server before the job is loaded; false (with the
        /// reason in the log) when it cannot be opened.
        /// </summary>
        public static bool AttachDatabase(string jobCode, bool isTempJob)
        {
            try
            {
                GetConnection(jobCode).Dispose();
                return true;
            }
            catch (SqlException ex)
            {
                LogManager.Log(ex, string.Format("Could not attach the database of {0}job {1}.", isTempJob ? "temporary " : "", jobCode));
                return false;
            }
        }

        /// <summary>All rows of one table of a job's database, or null when it cannot be read.</summary>
        public static DataTable LoadTable(string jobCode, string tableName)
        {
            try
            {
                using (SqlConnection connection = GetConnection(jobCode))
                using (SqlCommand command = CreateSqlCommand("SELECT * FROM [" + tableName.Replace("]", "]]") + "]", connection))
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    DataTable table = new DataTable(tableName);
                    adapter.Fill(table);
                    return table;
                }
            }
            catch (SqlException ex)
            {
                LogManager.Log(ex, string.Format("Could not load table {0} of job {1}.", tableName, jobCode));
                return null;
            }
        }

        #endregion

        #region Transactions

        public static TransactionWrapper BeginTransaction(SqlConnection connection)
        {
            return new TransactionWrapper(connection.BeginTransaction());
        }

        public static void CommitTransaction(TransactionWrapper transaction)
        {
            transaction.Commit();
        }

        public static void RollbackTransaction(TransactionWrapper transaction)
        {
            transaction.Rollback();
        }

        #endregion

        #region Database work

        /// <summary>
        /// Runs the static method of the given name of a type (private ones too) with the given
        /// arguments and returns what it returns. A Type among the arguments stands for a null of that
        /// type, so that the method can be told apart from its overloads. An exception of the method
        /// reaches the caller as thrown.
        /// </summary>
        public static object RequestDatabaseWork(Type type, string methodName, params object[] args)
        {
            args = args ?? new object[] { null };
            Type[] argTypes = new Type[args.Length];
            object[] values = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                argTypes[i] = args[i] as Type ?? args[i]?.GetType();
                values[i] = args[i] is Type ? null : args[i];
            }

            MethodInfo method = FindWorkMethod(type, methodName, argTypes);
            if (method == null)
            {
                throw new MissingMethodException(type.FullName, methodName);
            }
            try
            {
                return method.Invoke(null, values);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        static MethodInfo FindWorkMethod(Type type, string methodName, Type[] argTypes)
        {
            MethodInfo best = null;
            int bestScore = -1;
            for (Type t = type; t != null; t = t.BaseType)
            {
                foreach (MethodInfo method in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (method.Name != methodName)
                    {
                        continue;
                    }
                    ParameterInfo[] parameters = method.GetParameters();
                    if (parameters.Length != argTypes.Length)
                    {
                        continue;
                    }
                    int score = 0;
                    for (int i = 0; i < parameters.Length && score >= 0; i++)
                    {
                        Type parameterType = parameters[i].ParameterType;
                        if (argTypes[i] == null)
                        {
                            score = !parameterType.IsValueType || Nullable.GetUnderlyingType(parameterType) != null ? score : -1;
                        }
                        else if (parameterType == argTypes[i])
                        {
                            score += 2;
                        }
                        else if (parameterType.IsAssignableFrom(argTypes[i]))
                        {
                            score += 1;
                        }
                        else
                        {
                            score = -1;
                        }
                    }
                    if (score > bestScore)
                    {
                        best = method;
                        bestScore = score;
                    }
                }
            }
            return best;
        }

        #endregion

        #region Database values

        public static string GetSafeDbString(object value)
        {
            return value == null || value is DBNull ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static bool GetSafeDbBool(object value)
        {
            return value != null && !(value is DBNull) && Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        public static double GetSafeDbDouble(object value)
        {
            return value == null || value is DBNull ? 0.0 : Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        public static Guid GetSafeDbGuid(object value)
        {
            if (value == null || value is DBNull)
            {
                return Guid.Empty;
            }
            return value is Guid ? (Guid)value : new Guid(value.ToString());
        }

        public static byte[] GetSafeDbImage(object value)
        {
            return value as byte[];
        }

        /// <summary>A stored date, or <see cref="EmptyDateTime"/> for NULL. isUtc: the stored date is UTC and is wanted in local time.</summary>
        public static DateTime GetSafeDbDateTime(object value, bool isUtc)
        {
            if (value == null || value is DBNull)
            {
                return EmptyDateTime;
            }
            DateTime date = Convert.ToDateTime(value, CultureInfo.InvariantCulture);
            return isUtc ? DateTime.SpecifyKind(date, DateTimeKind.Utc).ToLocalTime() : date;
        }

        /// <summary>A string as a quoted literal for a filter expression (quotes doubled); NULL for null.</summary>
        public static string PrepForSql(string value)
        {
            return value == null ? "NULL" : "'" + value.Replace("'", "''") + "'";
        }

        public static string PrepForSql(Guid value)
        {
            return "'" + value.ToString() + "'";
        }

        /// <summary>Frees a grid's former data source (a DataTable or DataSet) before it gets a new one.</summary>
        public static void DisposeDataSource(object dataSource)
        {
            IDisposable disposable = dataSource as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }

        /// <summary>The file extension of an archived job's database: the library's, a template's or a job's.</summary>
        public static string GetJobArchiveExtension(bool isLibrary, bool isTemplate)
        {
            return isLibrary ? ".tnl" : isTemplate ? ".tnt" : ".tnj";
        }

        #endregion
    }
}

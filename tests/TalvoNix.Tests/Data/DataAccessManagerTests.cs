using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using TalvoNix.DataAccess;
using TalvoNix.UserInterface;
using Xunit;

namespace TalvoNix.Tests.Data
{
    /// <summary>
    /// The rules the shell's database work rests on: work asked for by name, errors reaching the
    /// caller, transactions, table checks, work on another database's connection and a lost connection.
    /// </summary>
    public class DataAccessManagerTests
    {
        public DataAccessManagerTests()
        {
            TestDatabase.Connect();
        }

        [Fact]
        public void FailedStatementReachesTheCallerAsSqlException()
        {
            // The work method is found by its name and the type given. Renaming
            // ReadMissingTableWork breaks this at run time, not at compile time.
            SqlException error = Assert.Throws<SqlException>(
                () => DataAccessManager.RequestDatabaseWork(typeof(DataAccessManagerTests), "ReadMissingTableWork", "Main"));

            // RibbonLayoutSettings and UserPreferences tell a missing table by this text.
            Assert.Contains("Invalid object name 'MissingLayouts'", error.Message);
        }

        /// <summary>
        /// The name and parameters must match the arguments given to RequestDatabaseWork.
        /// </summary>
        static string ReadMissingTableWork(string name)
        {
            using (SqlConnection connection = DataAccessManager.GetBidMasterConnection())
            using (SqlCommand command = DataAccessManager.CreateSqlCommand("SELECT Setting FROM MissingLayouts WHERE Name=@Name", connection))
            {
                command.Parameters.AddWithValue("@Name", name);
                // The table does not exist, so ExecuteScalar throws the SqlException the caller
                // has to receive.
                return (string)command.ExecuteScalar();
            }
        }

        [Fact]
        public void TypeArgumentChoosesTheOverloadAndPassesNull()
        {
            // As in ColumnCaptionManager: "text ?? typeof(string)".
            Assert.Equal("text:null", DataAccessManager.RequestDatabaseWork(typeof(DataAccessManagerTests), "DescribeWork", "key", typeof(string)));
            // A Type in place of a value passes null and picks the overload whose parameter has
            // that type.
            Assert.Equal("bytes:null", DataAccessManager.RequestDatabaseWork(typeof(DataAccessManagerTests), "DescribeWork", "key", typeof(byte[])));
            // A real array picks the byte[] overload, and its length of 2 reaches the method.
            Assert.Equal("bytes:2", DataAccessManager.RequestDatabaseWork(typeof(DataAccessManagerTests), "DescribeWork", "key", new byte[2]));
        }

        /// <summary>
        /// Both overloads share one name, so the type of the last argument alone decides which one
        /// runs.
        /// </summary>
        static string DescribeWork(string key, string text)
        {
            return "text:" + (text ?? "null");
        }

        static string DescribeWork(string key, byte[] bytes)
        {
            return "bytes:" + (bytes == null ? "null" : bytes.Length.ToString());
        }

        [Fact]
        public void RolledBackWorkLeavesNoRowAndRollbackAfterCommitKeepsIt()
        {
            string user = TestDatabase.Unique("tx");
            using (SqlConnection connection = DataAccessManager.GetBidMasterConnection())
            {
                using (TransactionWrapper transaction = DataAccessManager.BeginTransaction(connection))
                {
                    InsertPreference(connection, transaction, user, "Undone");
                    // The rollback undoes the first insert, so "Undone" never reaches the table.
                    DataAccessManager.RollbackTransaction(transaction);
                }
                using (TransactionWrapper transaction = DataAccessManager.BeginTransaction(connection))
                {
                    InsertPreference(connection, transaction, user, "Kept");
                    DataAccessManager.CommitTransaction(transaction);
                    // What the error paths of SaveClientConfigWork and SaveApplicationSettingWork may do.
                    DataAccessManager.RollbackTransaction(transaction);
                }
                // Exactly one row is expected: a rollback after a commit must neither throw nor
                // undo the committed row.
                Assert.Equal(new[] { "Kept" }, PreferenceNames(connection, user));
            }
        }

        static void InsertPreference(SqlConnection connection, TransactionWrapper transaction, string user, string name)
        {
            using (SqlCommand command = DataAccessManager.CreateSqlCommand("INSERT INTO UserPreferences (UserName, Name, Setting) VALUES (@UserName, @Name, @Setting)", connection, transaction))
            {
                command.Parameters.AddWithValue("@UserName", user);
                command.Parameters.AddWithValue("@Name", name);
                command.Parameters.AddWithValue("@Setting", "1");
                // Exactly one row per insert. A trigger or a duplicate would change the count and
                // fail here.
                Assert.Equal(1, command.ExecuteNonQuery());
            }
        }

        static List<string> PreferenceNames(SqlConnection connection, string user)
        {
            var names = new List<string>();
            using (SqlCommand command = DataAccessManager.CreateSqlCommand("SELECT Name FROM UserPreferences WHERE UserName=@UserName", connection))
            {
                command.Parameters.AddWithValue("@UserName", user);
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        names.Add(reader.GetString(0));
                    }
                }
            }
            return names;
        }

        [Fact]
        public void ContextOnAJobConnectionReachesTheBidMasterTables()
        {
            string job = TestDatabase.Unique("Job");
            using (SqlConnection connection = DataAccessManager.GetBidMasterConnection())
            {
                // The new job database is empty, so it has no UserPreferences table of its own.
                DataAccessManager.CreateSqlCommand("CREATE DATABASE [" + job + "]", connection).ExecuteNonQuery();
            }
            Assert.True(DataAccessManager.AttachDatabase(job, false));

            string user = TestDatabase.Unique("ctx");
            using (SqlConnection jobConnection = DataAccessManager.GetConnection(job))
            using (TransactionWrapper transaction = DataAccessManager.BeginTransaction(jobConnection))
            using (ConnectionContext context = DataAccessManager.GetConnectionContext(DatabaseServer.BidMasterDatabaseName, jobConnection, transaction))
            {
                // With no such table in the job database, the insert can only land in BidMaster,
                // through TablePrefix.
                Assert.False(DataAccessManager.IsTablePresent(job, "UserPreferences"));
                using (SqlCommand command = DataAccessManager.CreateSqlCommand(
                    "INSERT INTO " + context.TablePrefix + "UserPreferences (UserName, Name, Setting) VALUES (@UserName, 'Name', 'Setting')", context))
                {
                    command.Parameters.AddWithValue("@UserName", user);
                    Assert.Equal(1, command.ExecuteNonQuery());
                }
                // The commit goes through the job connection's transaction. The read on a separate
                // BidMaster connection below proves the row landed there.
                DataAccessManager.CommitTransaction(transaction);
            }
            using (SqlConnection connection = DataAccessManager.GetBidMasterConnection())
            {
                Assert.Equal(new[] { "Name" }, PreferenceNames(connection, user));
            }
        }

        [Fact]
        public void CommandAfterTheServerStoppedMeetsTheLostConnectionAndEachDatabaseWorksOnceItIsBack()
        {
            string data = Path.Combine(Path.GetTempPath(), TestDatabase.Unique("sql"));
            // Port 0 lets the server pick a free port. The handler restarts it on that same port,
            // so the connection string set below stays valid.
            Process server = StartServer("0", data, out string port);
            int lost = 0;
            // The handler counts each lost connection, restarts the server, and asks for a retry.
            ConnectionLostHandler handler = (int milliseconds, out bool retry) =>
            {
                lost++;
                server = StartServer(port, data, out _);
                retry = true;
            };
            DataAccessManager.Initialize("Data Source=127.0.0.1," + port);
            // Left by the main-window tests' Program.Start; here the handler above stands for the dialog.
            DataAccessManager.ConnectionLost -= ConnectionStatusForm.ShowStatus;
            DataAccessManager.ConnectionLost += handler;
            try
            {
                // Each database's pool keeps a connection to the server, which then stops.
                Assert.False(DataAccessManager.IsTablePresent(DatabaseServer.BidMasterDatabaseName, "Missing"));
                Assert.False(DataAccessManager.IsTablePresent("Job", "Missing"));
                server.Kill();
                server.WaitForExit();

                // The first command after the stop meets the lost connection once. The handler
                // then brings the server back.
                Assert.False(DataAccessManager.IsTablePresent(DatabaseServer.BidMasterDatabaseName, "Missing"));
                Assert.Equal(1, lost);
                // The Job database's pooled connection also predates the stop. It must work
                // without a second loss, so the count stays 1.
                Assert.False(DataAccessManager.IsTablePresent("Job", "Missing"));
                Assert.Equal(1, lost);
            }
            finally
            {
                DataAccessManager.ConnectionLost -= handler;
                // The server may be a process the handler restarted, and it is killed only while
                // still running.
                if (!server.HasExited)
                {
                    server.Kill();
                }
                server.Dispose();
                // The data folder is removed, including the databases the server kept there.
                Directory.Delete(data, true);
            }
        }

        /// <summary>The SQL Server stand-in on the port (0: a free one) with an empty BidMaster and Job database kept in the folder.</summary>
        static Process StartServer(string port, string data, out string listeningPort)
        {
            // The path is relative to the test output folder, four levels up from it.
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "SqlServer", "bin", "Debug", "SqlServer.dll");
            Process server = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --port {port} --data \"{data}\" --database BidMaster --database Job")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // "Listening on 127.0.0.1:PORT" once it accepts connections.
            string line = server.StandardOutput.ReadLine();
            // ReadLine waits for the server's first line, and the port is the text after its last
            // colon.
            listeningPort = line.Substring(line.LastIndexOf(':') + 1);
            return server;
        }
    }
}

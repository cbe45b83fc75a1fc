// Stands in for SQL Server's list of databases: each database is one SQLite file in the data folder.
using System;
using System.IO;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    public class Catalog
    {
        readonly string mFolder;
        readonly object mLock = new object();

        public Catalog(string folder)
        {
            mFolder = folder;
            Directory.CreateDirectory(folder);
        }

        public string PathOf(string database)
        {
            return Path.Combine(mFolder, database + ".db");
        }

        public bool Exists(string database)
        {
            // Whether two names differing only in case are one database depends on the file
            // system, unlike SQL Server's default case-insensitive collation.
            return !string.IsNullOrEmpty(database)
                && database.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && File.Exists(PathOf(database));
        }

        public void Create(string database)
        {
            lock (mLock)
            {
                if (string.IsNullOrEmpty(database) || database.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    throw new SqlError(102, "Incorrect syntax near '" + database + "'.");
                }
                if (Exists(database))
                {
                    throw new SqlError(1801, "Database '" + database + "' already exists. Choose a different database name.");
                }
                using (var connection = Open(database))
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "PRAGMA journal_mode=WAL";
                    command.ExecuteNonQuery();
                }
            }
        }

        public SqliteConnection Open(string database)
        {
            var connection = new SqliteConnection(new SqliteConnectionStringBuilder
            {
                DataSource = PathOf(database),
                Pooling = false,
                DefaultTimeout = 30,
            }.ToString());
            connection.Open();
            return connection;
        }
    }
}

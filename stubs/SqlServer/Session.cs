// Part of the SQL Server stand-in: one client's session on a database. It runs T-SQL statements on
// the database's SQLite file, keeps SQL Server's transaction count, and runs IF/ELSE and BEGIN...END
// itself, handing each plain statement, translated, to SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    public class Session : IDisposable
    {
        static long sLastTransaction;

        readonly Catalog mCatalog;
        readonly SqliteConnection mConnection;
        readonly HashSet<string> mAttached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        int mTransactionCount;

        public string Database { get; }

        /// <summary>The descriptor of the open transaction, 0 when none.</summary>
        public long Transaction { get; private set; }

        public Session(Catalog catalog, string database)
        {
            if (!catalog.Exists(database))
            {
                throw new SqlError(4060, $"Cannot open database \"{database}\" requested by the login. The login failed.", 11);
            }
            mCatalog = catalog;
            Database = database;
            mConnection = catalog.Open(database);
        }

        public void Dispose()
        {
            mConnection.Dispose();
        }

        /// <summary>Runs a script whose batches are separated by lines holding GO.</summary>
        public void RunScript(string script)
        {
            // A line such as "GO 2" is not taken as a separator here, whereas sqlcmd would run the
            // batch before it twice.
            foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                Execute(batch, new List<Parameter>(), null);
            }
        }

        public void Execute(string sql, IList<Parameter> parameters, IResultSink sink)
        {
            foreach (Statement statement in TSqlParser.Parse(sql))
            {
                Run(statement, parameters, sink);
            }
        }

        void Run(Statement statement, IList<Parameter> parameters, IResultSink sink)
        {
            if (statement.Block != null)
            {
                foreach (Statement inner in statement.Block) Run(inner, parameters, sink);
            }
            else if (statement.IsIf)
            {
                var condition = new List<Token>(TSqlParser.Tokenize("SELECT CASE WHEN ("));
                condition.AddRange(statement.Tokens);
                condition.AddRange(TSqlParser.Tokenize(") THEN 1 ELSE 0 END"));
                bool holds = false;
                Query(condition, parameters, reader => holds = reader.Read() && reader.GetInt64(0) == 1);
                if (holds) Run(statement.Then, parameters, sink);
                else if (statement.Else != null) Run(statement.Else, parameters, sink);
            }
            else
            {
                RunPlain(statement, parameters, sink);
            }
        }

        void RunPlain(Statement statement, IList<Parameter> parameters, IResultSink sink)
        {
            List<Token> words = statement.Significant();
            string verb = statement.Verb;
            switch (verb)
            {
                case "BEGIN":
                    Begin(sink);
                    return;
                case "COMMIT":
                    Commit(sink);
                    return;
                case "ROLLBACK":
                    Rollback(sink);
                    return;
                case "SET":
                    // Session options (NOCOUNT, ANSI_NULLS, ...) have no counterpart in SQLite.
                    return;
                case "CREATE" when words.Count > 2 && words[1].Is("DATABASE"):
                    mCatalog.Create(words[2].Name);
                    return;
            }
            Query(statement.Tokens, parameters, reader =>
            {
                if (reader.FieldCount > 0)
                {
                    var names = new string[reader.FieldCount];
                    var types = new string[reader.FieldCount];
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        names[i] = reader.GetName(i);
                        try { types[i] = reader.GetDataTypeName(i); } catch (InvalidOperationException) { }
                    }
                    var rows = new List<object[]>();
                    while (reader.Read())
                    {
                        var row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                    var columns = new List<TdsColumn>();
                    for (int i = 0; i < names.Length; i++)
                    {
                        columns.Add(TdsColumn.For(names[i], types[i], rows.ConvertAll(r => r[i])));
                    }
                    sink?.Rows(columns, rows);
                }
                else
                {
                    bool counts = verb == "INSERT" || verb == "UPDATE" || verb == "DELETE";
                    sink?.Done(verb, counts ? reader.RecordsAffected : -1);
                }
            });
        }

        /// <summary>Translates a statement, binds its variables, runs it on SQLite and hands the reader on.</summary>
        void Query(List<Token> tokens, IList<Parameter> parameters, Action<SqliteDataReader> read)
        {
            var translator = new TSqlTranslator();
            string text = translator.Translate(tokens, Database);
            foreach (string database in translator.Databases) Attach(database, translator.Databases);
            using (SqliteCommand command = mConnection.CreateCommand())
            {
                command.CommandText = text;
                foreach (string variable in translator.Variables)
                {
                    Parameter parameter = null;
                    foreach (Parameter p in parameters)
                    {
                        if (string.Equals(p.Name, variable, StringComparison.OrdinalIgnoreCase)) parameter = p;
                    }
                    if (parameter == null)
                    {
                        throw new SqlError(137, $"Must declare the scalar variable \"{variable}\".", 15);
                    }
                    command.Parameters.AddWithValue(variable, ToSqlite(parameter.Value));
                }
                try
                {
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        read(reader);
                    }
                }
                catch (SqliteException e)
                {
                    if (SQLitePCL.raw.sqlite3_get_autocommit(mConnection.Handle) != 0) mTransactionCount = 0;
                    throw SqlError.From(e, Database);
                }
            }
        }

        /// <summary>A value as SQLite stores it: dates as sortable text, uniqueidentifiers as text, bits as 0/1.</summary>
        static object ToSqlite(object value)
        {
            switch (value)
            {
                case null: return DBNull.Value;
                case bool b: return b ? 1L : 0L;
                case Guid g: return g.ToString();
                // Only milliseconds survive, while SQL Server's datetime2 keeps 100-nanosecond
                // precision.
                case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                // A decimal with more than about 15 significant digits loses digits as a double,
                // unlike SQL Server's exact decimal.
                case decimal m: return (double)m;
                case float f: return (double)f;
                default: return value;
            }
        }

        void Attach(string database, ICollection<string> needed)
        {
            if (mAttached.Contains(database)) return;
            if (!mCatalog.Exists(database))
            {
                throw new SqlError(911, $"Database '{database}' does not exist. Make sure that the name is entered correctly.");
            }
            // SQLite attaches at most ten databases to a connection: outside a transaction, those that this
            // statement does not name are let go first.
            if (mAttached.Count >= 9 && SQLitePCL.raw.sqlite3_get_autocommit(mConnection.Handle) != 0)
            {
                foreach (string attached in new List<string>(mAttached))
                {
                    if (new HashSet<string>(needed, StringComparer.OrdinalIgnoreCase).Contains(attached)) continue;
                    Raw("DETACH DATABASE [" + attached.Replace("]", "]]") + "]");
                    mAttached.Remove(attached);
                }
            }
            using (SqliteCommand command = mConnection.CreateCommand())
            {
                command.CommandText = "ATTACH DATABASE @path AS @name";
                command.Parameters.AddWithValue("@path", mCatalog.PathOf(database));
                command.Parameters.AddWithValue("@name", database);
                try
                {
                    command.ExecuteNonQuery();
                }
                catch (SqliteException e)
                {
                    throw SqlError.From(e, Database);
                }
            }
            mAttached.Add(database);
        }

        void Raw(string sql)
        {
            using (SqliteCommand command = mConnection.CreateCommand())
            {
                command.CommandText = sql;
                try
                {
                    command.ExecuteNonQuery();
                }
                catch (SqliteException e)
                {
                    throw SqlError.From(e, Database);
                }
            }
        }

        public void Begin(IResultSink sink)
        {
            if (mTransactionCount == 0)
            {
                // This takes SQLite's write lock at once, so another session's BEGIN has to wait
                // for it. SQL Server's BEGIN TRANSACTION takes no locks until data is touched.
                Raw("BEGIN IMMEDIATE");
                Transaction = System.Threading.Interlocked.Increment(ref sLastTransaction);
                sink?.TransactionStarted(Transaction);
            }
            mTransactionCount++;
        }

        public void Commit(IResultSink sink)
        {
            if (mTransactionCount == 0)
            {
                throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            }
            if (--mTransactionCount == 0)
            {
                Raw("COMMIT");
                sink?.TransactionEnded(Transaction, true);
                Transaction = 0;
            }
        }

        public void Rollback(IResultSink sink)
        {
            if (mTransactionCount == 0)
            {
                throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            }
            mTransactionCount = 0;
            if (SQLitePCL.raw.sqlite3_get_autocommit(mConnection.Handle) == 0) Raw("ROLLBACK");
            sink?.TransactionEnded(Transaction, false);
            Transaction = 0;
        }
    }
}

using System;
using System.Data.SqlClient;

namespace TalvoNix.DataAccess
{
    /// <summary>
    /// The connection (and transaction) a piece of work runs on for one database. When the caller's
    /// connection is to another database, the tables are reached by their full name through
    /// <see cref="TablePrefix"/>; when the caller has no connection, the context opens its own and
    /// closes it when disposed.
    /// </summary>
    public class ConnectionContext : IDisposable
    {
        readonly bool mOwnsConnection;

        public ConnectionContext(SqlConnection connection, TransactionWrapper transaction, string tablePrefix, bool ownsConnection)
        {
            Connection = connection;
            Transaction = transaction;
            TablePrefix = tablePrefix;
            mOwnsConnection = ownsConnection;
        }

        public SqlConnection Connection { get; }

        public TransactionWrapper Transaction { get; }

        /// <summary>Put before a table name: empty, or "[Database].dbo." when the connection is to another database.</summary>
        public string TablePrefix { get; }

        public void Dispose()
        {
            if (mOwnsConnection)
            {
                Connection.Dispose();
            }
        }
    }
}

using System;
using System.Data.SqlClient;

namespace TalvoNix.DataAccess
{
    /// <summary>
    /// A transaction on one connection, begun with DataAccessManager.BeginTransaction. Committing or
    /// rolling back a second time does nothing, so an error path may roll back after a commit was
    /// tried; disposing an open transaction rolls it back.
    /// </summary>
    public class TransactionWrapper : IDisposable
    {
        SqlTransaction mTransaction;

        public TransactionWrapper(SqlTransaction transaction)
        {
            mTransaction = transaction;
        }

        public SqlTransaction Transaction
        {
            get { return mTransaction; }
        }

        public SqlConnection Connection
        {
            get { return mTransaction?.Connection; }
        }

        /// <summary>True once the transaction was committed or rolled back.</summary>
        public bool IsCompleted
        {
            get { return mTransaction == null || mTransaction.Connection == null; }
        }

        public void Commit()
        {
            if (!IsCompleted)
            {
                mTransaction.Commit();
            }
        }

        public void Rollback()
        {
            if (!IsCompleted)
            {
                mTransaction.Rollback();
            }
        }

        public void Dispose()
        {
            if (mTransaction != null)
            {
                mTransaction.Dispose();
                mTransaction = null;
            }
        }
    }
}

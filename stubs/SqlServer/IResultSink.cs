// Part of the SQL Server stand-in: where a session hands what each statement produced.
using System.Collections.Generic;

namespace SqlServer
{
    public interface IResultSink
    {
        void Rows(IList<TdsColumn> columns, IList<object[]> rows);
        /// <summary>A statement without result set; rowCount is -1 where SQL Server gives no count.</summary>
        void Done(string verb, long rowCount);
        void TransactionStarted(long descriptor);
        void TransactionEnded(long descriptor, bool committed);
    }
}

// Part of the SQL Server stand-in: one client connection speaking TDS 7.4 as System.Data.SqlClient
// does: pre-login (no encryption), login, SQL batches, RPC calls to sp_executesql, transaction
// manager requests and attention, each answered with result sets, row counts or errors.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServer
{
    public class TdsConnection : IResultSink
    {
        const byte PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Rpc = 0x03, TransactionManager = 0x0E, Attention = 0x06;
        const byte TabularResult = 0x04;
        const byte DoneToken = 0xFD, DoneProcToken = 0xFE, DoneInProcToken = 0xFF;
        const ushort ExecuteSqlProcId = 10;

        readonly TcpClient mClient;
        readonly NetworkStream mStream;
        readonly Catalog mCatalog;
        readonly ushort mSpid;
        int mPacketSize = 4096;
        Session mSession;
        TdsWriter mResponse;
        byte mDoneToken = DoneToken;

        public TdsConnection(TcpClient client, Catalog catalog, ushort spid)
        {
            mClient = client;
            mStream = client.GetStream();
            mCatalog = catalog;
            mSpid = spid;
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte[] message = ReadMessage(out byte type, out byte status);
                    if (message == null) break;
                    mResponse = new TdsWriter();
                    if ((status & 0x08) != 0 && mSession != null)
                    {
                        // sp_reset_connection: a pooled connection is handed to a new user.
                        if ((status & 0x10) == 0 && mSession.Transaction != 0) mSession.Rollback(null);
                        mResponse.EnvChange(18, new byte[0], new byte[0]);
                    }
                    switch (type)
                    {
                        case PreLogin: AnswerPreLogin(); break;
                        case Login7: Login(message); break;
                        case SqlBatch: Batch(message); break;
                        case Rpc: RemoteProcedureCalls(message); break;
                        case TransactionManager: TransactionRequest(message); break;
                        // Each request runs to its end before the next message is read, so an
                        // attention cancels nothing and is only acknowledged, where SQL Server
                        // stops the running request.
                        case Attention: mResponse.Done(DoneToken, TdsWriter.DoneAttention, 0, 0); break;
                        default: return;
                    }
                    mResponse.EndResponse();
                    Send(mResponse.ToArray());
                }
            }
            catch (IOException)
            {
            }
            catch (SocketException)
            {
            }
            catch (Exception e)
            {
                // A request this stand-in cannot read ends the connection, not the server.
                Console.Error.WriteLine("connection " + mSpid + ": " + e);
            }
            finally
            {
                mSession?.Dispose();
                mClient.Close();
            }
        }

        #region Packets

        byte[] ReadMessage(out byte type, out byte status)
        {
            var message = new MemoryStream();
            type = 0;
            status = 0;
            var header = new byte[8];
            while (true)
            {
                if (!ReadExactly(header, 8)) return null;
                type = header[0];
                status |= header[1];
                int length = (header[2] << 8) | header[3];
                var body = new byte[length - 8];
                if (!ReadExactly(body, body.Length)) return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        bool ReadExactly(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = mStream.Read(buffer, read, count - read);
                if (n == 0) return false;
                read += n;
            }
            return true;
        }

        void Send(byte[] payload)
        {
            int offset = 0;
            byte packetId = 1;
            do
            {
                int size = Math.Min(mPacketSize - 8, payload.Length - offset);
                bool last = offset + size >= payload.Length;
                var packet = new byte[size + 8];
                packet[0] = TabularResult;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((size + 8) >> 8);
                packet[3] = (byte)(size + 8);
                packet[4] = (byte)(mSpid >> 8);
                packet[5] = (byte)mSpid;
                packet[6] = packetId++;
                Array.Copy(payload, offset, packet, 8, size);
                mStream.Write(packet, 0, packet.Length);
                offset += size;
            }
            while (offset < payload.Length);
            mStream.Flush();
        }

        #endregion

        #region Pre-login and login

        void AnswerPreLogin()
        {
            // Options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off).
            byte[][] data =
            {
                new byte[] { 16, 0, 0x07, 0xD0, 0, 0 },
                new byte[] { 0x02 },
                new byte[] { 0x00 },
                new byte[0],
                new byte[] { 0x00 },
            };
            int offset = data.Length * 5 + 1;
            for (int option = 0; option < data.Length; option++)
            {
                mResponse.Byte((byte)option);
                mResponse.Byte((byte)(offset >> 8));
                mResponse.Byte((byte)offset);
                mResponse.Byte((byte)(data[option].Length >> 8));
                mResponse.Byte((byte)data[option].Length);
                offset += data[option].Length;
            }
            mResponse.Byte(0xFF);
            foreach (byte[] value in data) mResponse.Bytes(value);
        }

        void Login(byte[] message)
        {
            // The login's user name and password are never read, so any credentials are accepted,
            // where SQL Server rejects a failed login with an error.
            int packetSize = BitConverter.ToInt32(message, 8);
            string database = Field(message, 68);
            if (string.IsNullOrEmpty(database)) database = "master";
            try
            {
                mSession = new Session(mCatalog, database);
            }
            catch (SqlError e)
            {
                Error(e);
                mResponse.Done(DoneToken, TdsWriter.DoneError, 0, 0);
                return;
            }
            if (packetSize >= 512 && packetSize <= 32767) mPacketSize = packetSize;

            mResponse.EnvChange(1, database, "master");
            mResponse.EnvChange(7, TdsWriter.Collation, new byte[0]);
            mResponse.EnvChange(2, "us_english", "");
            mResponse.EnvChange(4, mPacketSize.ToString(), "4096");

            var ack = new TdsWriter();
            ack.Byte(1);
            ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            ack.BVarChar("Microsoft SQL Server");
            ack.Bytes(new byte[] { 16, 0, 0x07, 0xD0 });
            byte[] body = ack.ToArray();
            mResponse.Byte(0xAD);
            mResponse.UInt16(body.Length);
            mResponse.Bytes(body);
            mResponse.Done(DoneToken, 0, 0, 0);
        }

        /// <summary>A LOGIN7 string field whose offset and length stand at the given place.</summary>
        static string Field(byte[] message, int at)
        {
            int offset = BitConverter.ToUInt16(message, at);
            int length = BitConverter.ToUInt16(message, at + 2);
            return Encoding.Unicode.GetString(message, offset, length * 2);
        }

        #endregion

        #region Requests

        void Batch(byte[] message)
        {
            var reader = new TdsReader(message);
            reader.SkipAllHeaders();
            string sql = reader.Rest();
            mDoneToken = DoneToken;
            Execute(sql, new List<Parameter>());
            mResponse.Done(DoneToken, 0, 0, -1);
        }

        void RemoteProcedureCalls(byte[] message)
        {
            var reader = new TdsReader(message);
            reader.SkipAllHeaders();
            while (!reader.End)
            {
                ushort nameLength = reader.UInt16();
                string procedure = nameLength == 0xFFFF ? (reader.UInt16() == ExecuteSqlProcId ? "sp_executesql" : "?") : reader.Unicode(nameLength);
                reader.UInt16();
                var parameters = new List<Parameter>();
                while (!reader.End && reader.Peek() != 0xFF && reader.Peek() != 0x80)
                {
                    string name = reader.BVarChar();
                    reader.Byte();
                    parameters.Add(new Parameter(name, reader.TypedValue()));
                }
                if (!reader.End) reader.Byte();

                mDoneToken = DoneInProcToken;
                bool failed;
                // Only sp_executesql runs; any other procedure, system ones included, gets error
                // 2812 here where SQL Server would run it.
                if (procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && parameters.Count > 0)
                {
                    // Parameter 1, the declaration list, is skipped unread, so values pass without
                    // the declared-type checks SQL Server makes.
                    failed = !Execute(parameters[0].Value as string ?? "", parameters.GetRange(Math.Min(2, parameters.Count), Math.Max(0, parameters.Count - 2)));
                }
                else
                {
                    Error(new SqlError(2812, $"Could not find stored procedure '{procedure}'."));
                    failed = true;
                }
                if (!failed)
                {
                    mResponse.Byte(0x79);
                    mResponse.Int32(0);
                }
                mResponse.Done(DoneProcToken, (failed ? TdsWriter.DoneError : 0) | TdsWriter.DoneMore, 0, -1);
                if (failed) break;
            }
        }

        void TransactionRequest(byte[] message)
        {
            var reader = new TdsReader(message);
            reader.SkipAllHeaders();
            ushort request = reader.UInt16();
            try
            {
                switch (request)
                {
                    case 5:
                        mSession.Begin(this);
                        break;
                    case 7:
                    case 8:
                        reader.BVarChar();
                        bool beginAgain = (reader.Byte() & 0x01) != 0;
                        if (request == 7) mSession.Commit(this);
                        else mSession.Rollback(this);
                        if (beginAgain) mSession.Begin(this);
                        break;
                    case 9:
                        // Save points are not kept; the transaction goes on.
                        break;
                    default:
                        throw new SqlError(40000, $"Transaction manager request {request} is not supported.");
                }
            }
            catch (Exception e) when (!(e is IOException))
            {
                Error(e as SqlError ?? new SqlError(50000, e.Message));
                mResponse.Done(DoneToken, TdsWriter.DoneError, 0, 0);
                return;
            }
            mResponse.Done(DoneToken, 0, 0, 0);
        }

        /// <summary>Runs a batch; on an error the error goes to the client and false is returned.</summary>
        bool Execute(string sql, List<Parameter> parameters)
        {
            try
            {
                mSession.Execute(sql, parameters, this);
                return true;
            }
            catch (Exception e) when (!(e is IOException))
            {
                Error(e as SqlError ?? new SqlError(50000, e.Message));
                mResponse.Done(mDoneToken, TdsWriter.DoneError | TdsWriter.DoneMore, 0, -1);
                return false;
            }
        }

        void Error(SqlError e)
        {
            mResponse.Error(e.Number, e.Class, e.Message, "127.0.0.1");
        }

        #endregion

        #region IResultSink

        public void Rows(IList<TdsColumn> columns, IList<object[]> rows)
        {
            long start = mResponse.Position;
            try
            {
                mResponse.Byte(0x81);
                mResponse.UInt16(columns.Count);
                foreach (TdsColumn column in columns) column.WriteMetadata(mResponse);
                foreach (object[] row in rows)
                {
                    mResponse.Byte(0xD1);
                    for (int i = 0; i < columns.Count; i++) columns[i].WriteValue(mResponse, row[i]);
                }
                mResponse.Done(mDoneToken, TdsWriter.DoneMore | TdsWriter.DoneCount, 0xC1, rows.Count);
            }
            catch
            {
                mResponse.Truncate(start);
                throw;
            }
        }

        public void Done(string verb, long rowCount)
        {
            ushort command = verb switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, "SELECT" => 0xC1, _ => 0 };
            int status = TdsWriter.DoneMore | (rowCount >= 0 ? TdsWriter.DoneCount : 0);
            mResponse.Done(mDoneToken, status, command, rowCount);
        }

        public void TransactionStarted(long descriptor)
        {
            mResponse.EnvChange(8, BitConverter.GetBytes(descriptor), new byte[0]);
        }

        public void TransactionEnded(long descriptor, bool committed)
        {
            mResponse.EnvChange((byte)(committed ? 9 : 10), new byte[0], BitConverter.GetBytes(descriptor));
        }

        #endregion
    }
}

// Part of the SQL Server stand-in: writes the tokens of a TDS response (little-endian, as SQL Server
// sends them) into a buffer that the connection then sends in packets.
using System;
using System.IO;
using System.Text;

namespace SqlServer
{
    public class TdsWriter
    {
        public const byte DoneMore = 0x01, DoneError = 0x02, DoneInTransaction = 0x04, DoneCount = 0x10, DoneAttention = 0x20;

        /// <summary>SQL_Latin1_General_CP1_CI_AS, the collation given with every text column.</summary>
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        readonly MemoryStream mBuffer = new MemoryStream();
        long mLastDoneStatus = -1;

        public long Position => mBuffer.Length;

        public void Truncate(long position)
        {
            mBuffer.SetLength(position);
            mBuffer.Position = position;
            if (mLastDoneStatus >= position) mLastDoneStatus = -1;
        }

        public byte[] ToArray() => mBuffer.ToArray();

        public void Byte(byte value) => mBuffer.WriteByte(value);
        public void Bytes(byte[] value) => mBuffer.Write(value, 0, value.Length);
        public void UInt16(int value) => Bytes(BitConverter.GetBytes((ushort)value));
        public void Int32(int value) => Bytes(BitConverter.GetBytes(value));
        public void UInt32(uint value) => Bytes(BitConverter.GetBytes(value));
        public void Int64(long value) => Bytes(BitConverter.GetBytes(value));
        public void UInt64(ulong value) => Bytes(BitConverter.GetBytes(value));

        /// <summary>A string with its length in characters in one byte.</summary>
        public void BVarChar(string value)
        {
            value = value ?? "";
            Byte((byte)value.Length);
            Bytes(Encoding.Unicode.GetBytes(value));
        }

        /// <summary>A string with its length in characters in two bytes.</summary>
        public void UsVarChar(string value)
        {
            value = value ?? "";
            UInt16(value.Length);
            Bytes(Encoding.Unicode.GetBytes(value));
        }

        /// <summary>A partially length-prefixed value (the form of nvarchar(max) and varbinary(max)).</summary>
        public void Plp(byte[] value)
        {
            if (value == null)
            {
                UInt64(ulong.MaxValue);
                return;
            }
            UInt64((ulong)value.Length);
            if (value.Length > 0)
            {
                UInt32((uint)value.Length);
                Bytes(value);
            }
            UInt32(0);
        }

        public void Done(byte token, int status, ushort command, long rowCount)
        {
            Byte(token);
            mLastDoneStatus = Position;
            UInt16(status);
            UInt16(command);
            UInt64(rowCount < 0 ? 0 : (ulong)rowCount);
        }

        /// <summary>Clears the "more results follow" bit of the last DONE written, which ends the response.</summary>
        public void EndResponse()
        {
            if (mLastDoneStatus < 0) return;
            byte[] buffer = mBuffer.GetBuffer();
            buffer[mLastDoneStatus] &= unchecked((byte)~DoneMore);
        }

        public void Error(int number, byte errorClass, string message, string server)
        {
            var body = new TdsWriter();
            body.Int32(number);
            body.Byte(1);
            body.Byte(errorClass);
            body.UsVarChar(message);
            body.BVarChar(server);
            body.BVarChar("");
            body.Int32(1);
            Byte(0xAA);
            byte[] bytes = body.ToArray();
            UInt16(bytes.Length);
            Bytes(bytes);
        }

        /// <summary>An ENVCHANGE whose values are strings (database, language, packet size).</summary>
        public void EnvChange(byte type, string newValue, string oldValue)
        {
            var body = new TdsWriter();
            body.Byte(type);
            body.BVarChar(newValue);
            body.BVarChar(oldValue);
            EnvChange(body);
        }

        /// <summary>An ENVCHANGE whose values are bytes (collation, transaction descriptors, reset).</summary>
        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            var body = new TdsWriter();
            body.Byte(type);
            body.Byte((byte)newValue.Length);
            body.Bytes(newValue);
            body.Byte((byte)oldValue.Length);
            body.Bytes(oldValue);
            EnvChange(body);
        }

        void EnvChange(TdsWriter body)
        {
            byte[] bytes = body.ToArray();
            Byte(0xE3);
            UInt16(bytes.Length);
            Bytes(bytes);
        }
    }
}

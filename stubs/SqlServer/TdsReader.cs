// Part of the SQL Server stand-in: reads a client's TDS request, including the typed parameter values
// of an RPC call.
using System;
using System.Numerics;
using System.Text;

namespace SqlServer
{
    public class TdsReader
    {
        readonly byte[] mData;
        int mPosition;

        public TdsReader(byte[] data)
        {
            mData = data;
        }

        public bool End => mPosition >= mData.Length;
        public byte Peek() => mData[mPosition];

        public byte Byte() => mData[mPosition++];
        public ushort UInt16() { ushort v = BitConverter.ToUInt16(mData, mPosition); mPosition += 2; return v; }
        public short Int16() { short v = BitConverter.ToInt16(mData, mPosition); mPosition += 2; return v; }
        public int Int32() { int v = BitConverter.ToInt32(mData, mPosition); mPosition += 4; return v; }
        public uint UInt32() { uint v = BitConverter.ToUInt32(mData, mPosition); mPosition += 4; return v; }
        public long Int64() { long v = BitConverter.ToInt64(mData, mPosition); mPosition += 8; return v; }
        public ulong UInt64() { ulong v = BitConverter.ToUInt64(mData, mPosition); mPosition += 8; return v; }

        public byte[] Bytes(int count)
        {
            var bytes = new byte[count];
            Array.Copy(mData, mPosition, bytes, 0, count);
            mPosition += count;
            return bytes;
        }

        public string Unicode(int characters) => Encoding.Unicode.GetString(Bytes(characters * 2));
        public string BVarChar() => Unicode(Byte());
        public string Rest() => Encoding.Unicode.GetString(Bytes(mData.Length - mPosition));

        /// <summary>Skips the ALL_HEADERS block that starts batches, RPC calls and transaction requests.</summary>
        public void SkipAllHeaders()
        {
            int length = BitConverter.ToInt32(mData, mPosition);
            mPosition += length;
        }

        byte[] Plp()
        {
            ulong total = UInt64();
            if (total == ulong.MaxValue) return null;
            var buffer = new System.IO.MemoryStream();
            while (true)
            {
                uint chunk = UInt32();
                if (chunk == 0) break;
                buffer.Write(mData, mPosition, (int)chunk);
                mPosition += (int)chunk;
            }
            return buffer.ToArray();
        }

        /// <summary>A parameter's TYPE_INFO and value, as the .NET value (null for NULL).</summary>
        public object TypedValue()
        {
            byte type = Byte();
            int length;
            switch (type)
            {
                case 0x1F: return null;                                   // NULL
                case 0x30: return Byte();                                 // tinyint
                case 0x32: return Byte() != 0;                            // bit
                case 0x34: return Int16();                                // smallint
                case 0x38: return Int32();                                // int
                case 0x7F: return Int64();                                // bigint
                case 0x3B: return BitConverter.Int32BitsToSingle(Int32()); // real
                case 0x3E: return BitConverter.Int64BitsToDouble(Int64()); // float
                case 0x3D: return DateTime8();                            // datetime
                case 0x3A: return DateTime4();                            // smalldatetime
                case 0x3C: return Money(8);                               // money
                case 0x7A: return Money(4);                               // smallmoney
                case 0x26:                                                // intN
                    Byte();
                    switch (Byte())
                    {
                        case 0: return null;
                        case 1: return Byte();
                        case 2: return Int16();
                        case 4: return Int32();
                        default: return Int64();
                    }
                case 0x68:                                                // bitN
                    Byte();
                    return Byte() == 0 ? null : (object)(Byte() != 0);
                case 0x6D:                                                // floatN
                    Byte();
                    length = Byte();
                    return length == 0 ? null : length == 4 ? BitConverter.Int32BitsToSingle(Int32()) : (object)BitConverter.Int64BitsToDouble(Int64());
                case 0x6E:                                                // moneyN
                    Byte();
                    length = Byte();
                    return length == 0 ? null : (object)Money(length);
                case 0x6F:                                                // datetimeN
                    Byte();
                    length = Byte();
                    return length == 0 ? null : length == 4 ? DateTime4() : (object)DateTime8();
                case 0x24:                                                // uniqueidentifier
                    Byte();
                    length = Byte();
                    return length == 0 ? null : (object)new Guid(Bytes(16));
                case 0x6A:                                                // decimal
                case 0x6C:                                                // numeric
                    Byte();
                    Byte();
                    int scale = Byte();
                    length = Byte();
                    if (length == 0) return null;
                    bool positive = Byte() == 1;
                    byte[] magnitude = Bytes(length - 1);
                    var integer = new BigInteger(magnitude, isUnsigned: true);
                    decimal value = (decimal)integer / (decimal)BigInteger.Pow(10, scale);
                    return positive ? value : -value;
                case 0x28:                                                // date
                    return Byte() == 0 ? null : (object)Date();
                case 0x29:                                                // time
                    scale = Byte();
                    length = Byte();
                    return length == 0 ? null : (object)Time(length, scale);
                case 0x2A:                                                // datetime2
                    scale = Byte();
                    length = Byte();
                    if (length == 0) return null;
                    TimeSpan time = Time(length - 3, scale);
                    return Date() + time;
                case 0x2B:                                                // datetimeoffset
                    scale = Byte();
                    length = Byte();
                    if (length == 0) return null;
                    // The offset that follows the date is read and dropped, so this gives the UTC
                    // moment with no offset; SQL Server's datetimeoffset keeps the offset.
                    time = Time(length - 5, scale);
                    DateTime utc = Date() + time;
                    Int16();
                    return DateTime.SpecifyKind(utc, DateTimeKind.Utc);
                case 0xE7:                                                // nvarchar
                case 0xEF:                                                // nchar
                case 0xA7:                                                // varchar
                case 0xAF:                                                // char
                case 0xA5:                                                // varbinary
                case 0xAD:                                                // binary
                    int max = UInt16();
                    bool text = type != 0xA5 && type != 0xAD;
                    if (text) Bytes(5);
                    byte[] bytes;
                    if (max == 0xFFFF)
                    {
                        bytes = Plp();
                    }
                    else
                    {
                        length = UInt16();
                        bytes = length == 0xFFFF ? null : Bytes(length);
                    }
                    if (bytes == null || !text) return bytes;
                    return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(bytes) : Encoding.Latin1.GetString(bytes);
                case 0x22:                                                // image
                case 0x23:                                                // text
                case 0x63:                                                // ntext
                    Int32();
                    if (type != 0x22) Bytes(5);
                    length = Int32();
                    if (length < 0) return null;
                    bytes = Bytes(length);
                    return type == 0x22 ? bytes : type == 0x63 ? Encoding.Unicode.GetString(bytes) : (object)Encoding.Latin1.GetString(bytes);
                case 0xF1:                                                // xml
                    if (Byte() != 0)
                    {
                        BVarChar();
                        BVarChar();
                        Unicode(UInt16());
                    }
                    bytes = Plp();
                    return bytes == null ? null : Encoding.Unicode.GetString(bytes);
                default:
                    throw new SqlError(8016, $"The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter type 0x{type:X2} is not supported.");
            }
        }

        DateTime DateTime8()
        {
            int days = Int32();
            uint ticks = UInt32();
            // Ticks count 1/300 s and are rounded to whole milliseconds; for example 300 ticks
            // gives 1000 ms.
            return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * 10000000.0 / 300.0 / 10000.0) * 10000);
        }

        DateTime DateTime4()
        {
            int days = UInt16();
            int minutes = UInt16();
            return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(minutes);
        }

        decimal Money(int length)
        {
            long units = length == 4 ? Int32() : ((long)Int32() << 32) | UInt32();
            return units / 10000m;
        }

        DateTime Date()
        {
            byte[] b = Bytes(3);
            return new DateTime(1, 1, 1).AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
        }

        TimeSpan Time(int length, int scale)
        {
            byte[] b = Bytes(length);
            long units = 0;
            for (int i = length - 1; i >= 0; i--) units = (units << 8) | b[i];
            return TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
        }
    }
}

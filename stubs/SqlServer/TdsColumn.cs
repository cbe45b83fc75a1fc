// Part of the SQL Server stand-in: one column of a result set, with the SQL Server type that its
// declared SQLite column type (or, for an expression, its values) stands for, and how that type's
// metadata and values go on the wire.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServer
{
    public class TdsColumn
    {
        public enum Kind { TinyInt, SmallInt, Int, BigInt, Bit, Real, Float, Decimal, DateTime, Guid, NVarChar, VarBinary }

        public string Name;
        public Kind Type;
        public byte Scale;

        /// <summary>The column for a declared type name (may be null), looking at the values where it says nothing.</summary>
        public static TdsColumn For(string name, string declaredType, IEnumerable<object> values)
        {
            var column = new TdsColumn { Name = name };
            string type = (declaredType ?? "").ToUpperInvariant();
            int paren = type.IndexOf('(');
            if (paren >= 0) type = type.Substring(0, paren);
            switch (type.Trim())
            {
                case "TINYINT": column.Type = Kind.TinyInt; break;
                case "SMALLINT": column.Type = Kind.SmallInt; break;
                case "INT": column.Type = Kind.Int; break;
                case "BIGINT": column.Type = Kind.BigInt; break;
                case "BIT": column.Type = Kind.Bit; break;
                case "REAL": column.Type = Kind.Real; break;
                case "FLOAT": case "DOUBLE": column.Type = Kind.Float; break;
                case "DECIMAL": case "NUMERIC": case "MONEY": case "SMALLMONEY": column.Type = Kind.Decimal; break;
                // DATE and DATETIME2 go out as datetime, with its 1900 base and 1/300-second
                // steps, where SQL Server sends their own date types.
                case "DATETIME": case "SMALLDATETIME": case "DATE": case "DATETIME2": column.Type = Kind.DateTime; break;
                case "UNIQUEIDENTIFIER": column.Type = Kind.Guid; break;
                case "CHAR": case "VARCHAR": case "NCHAR": case "NVARCHAR": case "TEXT": case "NTEXT": case "SYSNAME": case "XML":
                    column.Type = Kind.NVarChar; break;
                case "BINARY": case "VARBINARY": case "IMAGE": case "TIMESTAMP": case "ROWVERSION": column.Type = Kind.VarBinary; break;
                default:
                    // An expression, or a SQLite storage class: go by the values.
                    column.Type = Kind.Int;
                    foreach (object value in values)
                    {
                        if (value is long l && (l > int.MaxValue || l < int.MinValue)) column.Type = Kind.BigInt;
                        else if (value is double) { column.Type = Kind.Float; break; }
                        else if (value is string) { column.Type = Kind.NVarChar; break; }
                        else if (value is byte[]) { column.Type = Kind.VarBinary; break; }
                    }
                    break;
            }
            if (column.Type == Kind.Decimal)
            {
                foreach (object value in values)
                {
                    if (value is DBNull) continue;
                    byte scale = (byte)((decimal.GetBits(ToDecimal(value))[3] >> 16) & 0xFF);
                    column.Scale = Math.Max(column.Scale, scale);
                }
            }
            return column;
        }

        static decimal ToDecimal(object value) => Convert.ToDecimal(value, CultureInfo.InvariantCulture);

        public void WriteMetadata(TdsWriter w)
        {
            w.UInt32(0);
            w.UInt16(0x0001 | 0x0008);
            switch (Type)
            {
                case Kind.TinyInt: w.Byte(0x26); w.Byte(1); break;
                case Kind.SmallInt: w.Byte(0x26); w.Byte(2); break;
                case Kind.Int: w.Byte(0x26); w.Byte(4); break;
                case Kind.BigInt: w.Byte(0x26); w.Byte(8); break;
                case Kind.Bit: w.Byte(0x68); w.Byte(1); break;
                case Kind.Real: w.Byte(0x6D); w.Byte(4); break;
                case Kind.Float: w.Byte(0x6D); w.Byte(8); break;
                // Every decimal goes out with precision 38 and the widest scale among the values,
                // where SQL Server sends the column's declared precision and scale; MONEY goes out
                // as decimal too.
                case Kind.Decimal: w.Byte(0x6A); w.Byte(17); w.Byte(38); w.Byte(Scale); break;
                case Kind.DateTime: w.Byte(0x6F); w.Byte(8); break;
                case Kind.Guid: w.Byte(0x24); w.Byte(16); break;
                // Every text column, CHAR and VARCHAR too, goes out as nvarchar(max), where SQL
                // Server sends the non-Unicode types as varchar.
                case Kind.NVarChar: w.Byte(0xE7); w.UInt16(0xFFFF); w.Bytes(TdsWriter.Collation); break;
                case Kind.VarBinary: w.Byte(0xA5); w.UInt16(0xFFFF); break;
            }
            w.BVarChar(Name);
        }

        /// <summary>Writes a value as SQLite gave it (long, double, string, byte[] or DBNull) in the column's type.</summary>
        public void WriteValue(TdsWriter w, object value)
        {
            if (value is DBNull || value == null)
            {
                if (Type == Kind.NVarChar || Type == Kind.VarBinary) w.Plp(null);
                else w.Byte(0);
                return;
            }
            CultureInfo invariant = CultureInfo.InvariantCulture;
            try
            {
                switch (Type)
                {
                    case Kind.TinyInt: w.Byte(1); w.Byte(Convert.ToByte(value, invariant)); break;
                    case Kind.SmallInt: w.Byte(2); w.UInt16((ushort)Convert.ToInt16(value, invariant)); break;
                    case Kind.Int: w.Byte(4); w.Int32(Convert.ToInt32(value, invariant)); break;
                    case Kind.BigInt: w.Byte(8); w.Int64(Convert.ToInt64(value, invariant)); break;
                    case Kind.Bit:
                        w.Byte(1);
                        bool bit = value is string s ? (bool.TryParse(s, out bool b) ? b : s.Trim() != "0") : Convert.ToInt64(value, invariant) != 0;
                        w.Byte((byte)(bit ? 1 : 0));
                        break;
                    case Kind.Real: w.Byte(4); w.Int32(BitConverter.SingleToInt32Bits(Convert.ToSingle(value, invariant))); break;
                    case Kind.Float: w.Byte(8); w.Int64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(value, invariant))); break;
                    case Kind.Decimal: WriteDecimal(w, ToDecimal(value)); break;
                    case Kind.DateTime:
                        DateTime date = value is string text ? DateTime.Parse(text, invariant, DateTimeStyles.AllowWhiteSpaces) : Convert.ToDateTime(value, invariant);
                        long ticks300 = (long)Math.Round(date.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                        int days = (int)(date.Date - new DateTime(1900, 1, 1)).TotalDays;
                        if (ticks300 >= 300L * 86400) { days++; ticks300 = 0; }
                        w.Byte(8); w.Int32(days); w.UInt32((uint)ticks300);
                        break;
                    case Kind.Guid:
                        w.Byte(16);
                        w.Bytes((value is byte[] raw && raw.Length == 16 ? new Guid(raw) : Guid.Parse(Convert.ToString(value, invariant))).ToByteArray());
                        break;
                    case Kind.NVarChar:
                        w.Plp(Encoding.Unicode.GetBytes(value is byte[] blob ? Encoding.Unicode.GetString(blob) : Convert.ToString(value, invariant)));
                        break;
                    case Kind.VarBinary:
                        w.Plp(value as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(value, invariant)));
                        break;
                }
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                throw new SqlError(245, $"Conversion failed when converting the value '{value}' to data type {Type.ToString().ToLowerInvariant()}.");
            }
        }

        void WriteDecimal(TdsWriter w, decimal value)
        {
            decimal rounded = Math.Round(value, Scale);
            int[] bits = decimal.GetBits(rounded);
            int scale = (bits[3] >> 16) & 0xFF;
            var magnitude = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
            magnitude *= BigInteger.Pow(10, Scale - scale);
            byte[] bytes = new byte[16];
            byte[] raw = magnitude.ToByteArray(isUnsigned: true);
            Array.Copy(raw, bytes, Math.Min(raw.Length, 16));
            w.Byte(17);
            w.Byte((byte)(rounded < 0 ? 0 : 1));
            w.Bytes(bytes);
        }
    }
}

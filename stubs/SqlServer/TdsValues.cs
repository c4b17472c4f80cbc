// Stand-in for SQL Server: reads the typed values of TDS requests and writes the TDS tokens of the
// answers (ENVCHANGE, LOGINACK, COLMETADATA, ROW, DONE, RETURNSTATUS, ERROR).
using System;
using System.Buffers.Binary;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;

namespace Stubs.SqlServer
{
    enum SqlType
    {
        Int1,
        Int2,
        Int4,
        Int8,
        Bit,
        Float,
        Decimal,
        DateTime2,
        Guid,
        NVarChar,
        VarBinary,
    }

    sealed record Column(string Name, SqlType Type, byte Scale);

    sealed class TdsReader
    {
        readonly byte[] data;

        public TdsReader(byte[] data)
        {
            this.data = data;
        }

        public int Position { get; set; }

        public int Length => data.Length;

        public byte Byte() => data[Position++];

        public ushort UInt16() => BinaryPrimitives.ReadUInt16LittleEndian(Bytes(2));

        public uint UInt32() => BinaryPrimitives.ReadUInt32LittleEndian(Bytes(4));

        public byte[] Bytes(int count)
        {
            var result = data.AsSpan(Position, count).ToArray();
            Position += count;
            return result;
        }

        public string BVarChar() => Encoding.Unicode.GetString(Bytes(Byte() * 2));

        /// <summary>
        /// ALL_HEADERS starts with its own total length.
        /// </summary>
        public void SkipAllHeaders() => Position += (int)BinaryPrimitives.ReadUInt32LittleEndian(data.AsSpan(Position));

        /// <summary>
        /// A TYPE_INFO and the value that follows it; null for a NULL of any type.
        /// </summary>
        public object TypedValue()
        {
            var type = Byte();
            switch (type)
            {
                case 0x26: // INTN
                case 0x68: // BITN
                case 0x6D: // FLTN
                case 0x24: // GUID
                case 0x6F: // DATETIMN
                    {
                        Byte();
                        var length = Byte();
                        if (length == 0)
                        {
                            return null;
                        }
                        var value = Bytes(length);
                        return type switch
                        {
                            0x26 => length switch
                            {
                                1 => value[0],
                                2 => BinaryPrimitives.ReadInt16LittleEndian(value),
                                4 => BinaryPrimitives.ReadInt32LittleEndian(value),
                                _ => BinaryPrimitives.ReadInt64LittleEndian(value),
                            },
                            0x68 => value[0] != 0,
                            0x6D => length == 4 ? BitConverter.ToSingle(value) : BitConverter.ToDouble(value),
                            0x24 => new Guid(value),
                            _ => length == 4
                                ? new DateTime(1900, 1, 1).AddDays(BinaryPrimitives.ReadUInt16LittleEndian(value)).AddMinutes(BinaryPrimitives.ReadUInt16LittleEndian(value.AsSpan(2)))
                                : new DateTime(1900, 1, 1).AddDays(BinaryPrimitives.ReadInt32LittleEndian(value)).AddMilliseconds(Math.Round(BinaryPrimitives.ReadUInt32LittleEndian(value.AsSpan(4)) * 10 / 3.0)),
                        };
                    }
                case 0x6A: // DECIMALN
                case 0x6C: // NUMERICN
                    {
                        Byte();
                        Byte();
                        var scale = Byte();
                        var length = Byte();
                        if (length == 0)
                        {
                            return null;
                        }
                        var positive = Byte() == 1;
                        var value = (decimal)new BigInteger(Bytes(length - 1), isUnsigned: true) / (decimal)BigInteger.Pow(10, scale);
                        return positive ? value : -value;
                    }
                case 0x28: // DATEN
                    return Byte() == 0 ? null : Date(Bytes(3));
                case 0x2A: // DATETIME2N
                    {
                        var scale = Byte();
                        var length = Byte();
                        if (length == 0)
                        {
                            return null;
                        }
                        var value = Bytes(length);
                        var time = new byte[8];
                        Array.Copy(value, time, length - 3);
                        return Date(value.AsSpan(length - 3).ToArray()).AddTicks(BitConverter.ToInt64(time) * (long)Math.Pow(10, 7 - scale));
                    }
                case 0xA5: // BIGVARBINARY
                case 0xAD: // BIGBINARY
                case 0xA7: // BIGVARCHAR
                case 0xAF: // BIGCHAR
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                    {
                        var maxLength = UInt16();
                        var text = type != 0xA5 && type != 0xAD;
                        if (text)
                        {
                            Position += 5;
                        }
                        var value = maxLength == 0xFFFF ? Plp() : Short();
                        if (value == null || !text)
                        {
                            return value;
                        }
                        return (type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.UTF8).GetString(value);
                    }
                default:
                    // MONEY, TIME, DATETIMEOFFSET, XML, table-valued and other parameter types
                    // throw here and end the connection, whereas SQL Server accepts them.
                    throw new NotSupportedException($"TDS type 0x{type:X2} is not supported by the stand-in");
            }
        }

        static DateTime Date(byte[] days) => DateTime.MinValue.AddDays(days[0] | days[1] << 8 | days[2] << 16);

        byte[] Short()
        {
            var length = UInt16();
            return length == 0xFFFF ? null : Bytes(length);
        }

        byte[] Plp()
        {
            if (BinaryPrimitives.ReadUInt64LittleEndian(Bytes(8)) == ulong.MaxValue)
            {
                return null;
            }
            var value = new MemoryStream();
            for (var length = UInt32(); length != 0; length = UInt32())
            {
                value.Write(Bytes((int)length));
            }
            return value.ToArray();
        }
    }

    sealed class TokenWriter
    {
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        readonly MemoryStream stream = new MemoryStream();

        public byte[] ToArray() => stream.ToArray();

        public TokenWriter Byte(byte value)
        {
            stream.WriteByte(value);
            return this;
        }

        public TokenWriter Bytes(byte[] value)
        {
            stream.Write(value);
            return this;
        }

        public TokenWriter UInt16(ushort value) => Bytes(BitConverter.GetBytes(value));

        public TokenWriter Int32(int value) => Bytes(BitConverter.GetBytes(value));

        public TokenWriter Int64(long value) => Bytes(BitConverter.GetBytes(value));

        public static byte[] BVarChar(string value) => BVarByte(Encoding.Unicode.GetBytes(value), value.Length);

        public static byte[] BVarByte(byte[] value, int length = -1)
        {
            var result = new byte[value.Length + 1];
            result[0] = (byte)(length < 0 ? value.Length : length);
            value.CopyTo(result, 1);
            return result;
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            Byte(0xE3).UInt16((ushort)(1 + newValue.Length + oldValue.Length)).Byte(type).Bytes(newValue).Bytes(oldValue);
        }

        /// <summary>
        /// DONE (0xFD), DONEINPROC (0xFF) or DONEPROC (0xFE); a count sets DONE_COUNT.
        /// </summary>
        public void Done(byte token, ushort status, long? count)
        {
            Byte(token).UInt16((ushort)(status | (count.HasValue ? 0x10 : 0))).UInt16(0).Int64(count ?? 0);
        }

        public void ReturnStatus() => Byte(0x79).Int32(0);

        public void Error(string message)
        {
            var text = Encoding.Unicode.GetBytes(message);
            var server = BVarChar("stand-in");
            Byte(0xAA).UInt16((ushort)(4 + 1 + 1 + 2 + text.Length + server.Length + 1 + 4));
            Int32(50000).Byte(1).Byte(16).UInt16((ushort)message.Length).Bytes(text).Bytes(server).Byte(0).Int32(1);
        }

        public void ColumnMetadata(Column[] columns)
        {
            Byte(0x81).UInt16((ushort)columns.Length);
            foreach (var column in columns)
            {
                // Each column is sent with user type 0 and the nullable flag, so all columns read
                // as nullable, whatever SQL Server would report for the source column.
                Int32(0).UInt16(1);
                switch (column.Type)
                {
                    case SqlType.Int1: Byte(0x26).Byte(1); break;
                    case SqlType.Int2: Byte(0x26).Byte(2); break;
                    case SqlType.Int4: Byte(0x26).Byte(4); break;
                    case SqlType.Int8: Byte(0x26).Byte(8); break;
                    case SqlType.Bit: Byte(0x68).Byte(1); break;
                    case SqlType.Float: Byte(0x6D).Byte(8); break;
                    case SqlType.Decimal: Byte(0x6A).Byte(17).Byte(38).Byte(column.Scale); break;
                    case SqlType.DateTime2: Byte(0x2A).Byte(7); break;
                    case SqlType.Guid: Byte(0x24).Byte(16); break;
                    // Text and binary columns always go out as nvarchar(max) and varbinary(max),
                    // decimals with precision 38 and datetime2 with scale 7, whatever the declared
                    // sizes, while SQL Server sends each column's own.
                    case SqlType.NVarChar: Byte(0xE7).UInt16(0xFFFF).Bytes(Collation); break;
                    default: Byte(0xA5).UInt16(0xFFFF); break;
                }
                var name = column.Name.Length > 128 ? column.Name.Substring(0, 128) : column.Name;
                Bytes(BVarChar(name));
            }
        }

        public void Row(Column[] columns, object[] values)
        {
            Byte(0xD1);
            for (int i = 0; i < columns.Length; i++)
            {
                Value(columns[i], values[i]);
            }
        }

        void Value(Column column, object value)
        {
            var plp = column.Type == SqlType.NVarChar || column.Type == SqlType.VarBinary;
            if (value == null || value is DBNull)
            {
                if (plp)
                {
                    Int64(-1);
                }
                else
                {
                    Byte(0);
                }
                return;
            }
            var invariant = CultureInfo.InvariantCulture;
            switch (column.Type)
            {
                case SqlType.Int1:
                case SqlType.Int2:
                case SqlType.Int4:
                case SqlType.Int8:
                    var size = column.Type == SqlType.Int1 ? 1 : column.Type == SqlType.Int2 ? 2 : column.Type == SqlType.Int4 ? 4 : 8;
                    Byte((byte)size).Bytes(BitConverter.GetBytes(Convert.ToInt64(value, invariant)).AsSpan(0, size).ToArray());
                    break;
                case SqlType.Bit:
                    Byte(1).Byte((byte)(Convert.ToInt64(value, invariant) != 0 ? 1 : 0));
                    break;
                case SqlType.Float:
                    Byte(8).Bytes(BitConverter.GetBytes(Convert.ToDouble(value, invariant)));
                    break;
                case SqlType.Decimal:
                    var scaled = Math.Round(Convert.ToDecimal(value, invariant) * (decimal)Math.Pow(10, column.Scale));
                    var magnitude = new byte[16];
                    new BigInteger(Math.Abs(scaled)).TryWriteBytes(magnitude, out _, isUnsigned: true);
                    Byte(17).Byte((byte)(scaled < 0 ? 0 : 1)).Bytes(magnitude);
                    break;
                case SqlType.DateTime2:
                    var date = value is string text ? DateTime.Parse(text, invariant) : Convert.ToDateTime(value, invariant);
                    Byte(8).Bytes(BitConverter.GetBytes(date.TimeOfDay.Ticks).AsSpan(0, 5).ToArray()).Bytes(BitConverter.GetBytes((date.Date - DateTime.MinValue).Days).AsSpan(0, 3).ToArray());
                    break;
                case SqlType.Guid:
                    Byte(16).Bytes((value is byte[] raw ? new Guid(raw) : Guid.Parse(value.ToString())).ToByteArray());
                    break;
                default:
                    var bytes = column.Type == SqlType.NVarChar ? Encoding.Unicode.GetBytes(Convert.ToString(value, invariant)) : value as byte[] ?? Encoding.UTF8.GetBytes(value.ToString());
                    Int64(bytes.Length);
                    if (bytes.Length > 0)
                    {
                        Int32(bytes.Length).Bytes(bytes);
                    }
                    Int32(0);
                    break;
            }
        }
    }
}

// Stand-in for SQL Server (see Program.cs): the TDS pieces the stand-in reads and writes -
// packets, the tokens of a response (LOGINACK, ENVCHANGE, COLMETADATA, ROW, DONE, ERROR,
// RETURNSTATUS) and the column types the program reads (int, bigint, float, decimal, bit,
// nvarchar, datetime, varbinary), as SqlClient expects them (TDS 7.4).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    internal static class PacketType
    {
        public const byte SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, TransactionManager = 14, Login7 = 16, PreLogin = 18;
    }

    internal enum ColType { Int, BigInt, Float, Bit, Decimal, NVarChar, DateTime, VarBinary }

    internal sealed class Column
    {
        public string Name;
        public ColType Type;
        public bool Long;     // nvarchar(max) / varbinary(max)
        public byte Scale;    // decimal
    }

    /// <summary>Reads whole TDS messages (one or more packets up to EOM).</summary>
    internal sealed class TdsReader
    {
        private readonly Stream stream;
        public TdsReader(Stream stream) { this.stream = stream; }

        public byte Type;
        public byte Status;

        /// <summary>The next message's payload, or null when the client has gone.</summary>
        public byte[] ReadMessage()
        {
            var payload = new MemoryStream();
            var header = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadExactly(header, 8)) return null;
                int length = (header[2] << 8) | header[3];
                if (first) { Type = header[0]; Status = header[1]; first = false; }
                var body = new byte[length - 8];
                if (!ReadExactly(body, body.Length)) return null;
                payload.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return payload.ToArray();
            }
        }

        private bool ReadExactly(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n;
                try { n = stream.Read(buffer, read, count - read); }
                catch (IOException) { return false; }
                catch (ObjectDisposedException) { return false; }
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }
    }

    /// <summary>Builds a reply's token stream and sends it as packets.</summary>
    internal sealed class TdsWriter
    {
        // Arabic_CI_AS: LCID 0x0401 (code page 1256), case-insensitive, kana- and width-insensitive.
        public static readonly byte[] Collation = { 0x01, 0x04, 0xD0, 0x00, 0x00 };

        public const ushort DoneFinal = 0x00, DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;

        private readonly MemoryStream buf = new MemoryStream();
        private readonly BinaryWriter w;
        public int PacketSize = 4096;

        public TdsWriter() { w = new BinaryWriter(buf, Encoding.Unicode); }

        public void Byte(byte b) => w.Write(b);
        public void UShort(ushort v) => w.Write(v);
        public void Int(int v) => w.Write(v);
        public void Long(long v) => w.Write(v);
        public void Bytes(byte[] b) => w.Write(b);
        public void UShortBE(ushort v) { w.Write((byte)(v >> 8)); w.Write((byte)v); }

        public void BVarChar(string s)
        {
            s = s ?? "";
            w.Write((byte)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }

        public void UsVarChar(string s)
        {
            s = s ?? "";
            w.Write((ushort)s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }

        public void Raw(byte[] bytes) => w.Write(bytes);

        public void Send(Stream stream, byte type = PacketType.Reply)
        {
            byte[] data = buf.ToArray();
            buf.SetLength(0);
            int max = PacketSize - 8;
            int offset = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - offset);
                bool last = offset + n >= data.Length;
                var packet = new byte[n + 8];
                packet[0] = type;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                // Every reply packet carries SPID 0x0033 in these two bytes, whatever the
                // connection, whereas SQL Server puts the session's own SPID here.
                packet[4] = 0; packet[5] = 0x33;
                packet[6] = id++;
                packet[7] = 0;
                Buffer.BlockCopy(data, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
            stream.Flush();
        }

        // ---- tokens ---------------------------------------------------------------------------

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            newValue = newValue ?? ""; oldValue = oldValue ?? "";
            Byte(0xE3);
            UShort((ushort)(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2));
            Byte(type);
            BVarChar(newValue);
            BVarChar(oldValue);
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            Byte(0xE3);
            UShort((ushort)(1 + 1 + newValue.Length + 1 + oldValue.Length));
            Byte(type);
            Byte((byte)newValue.Length); Bytes(newValue);
            Byte((byte)oldValue.Length); Bytes(oldValue);
        }

        public void LoginAck(uint tdsVersion, string progName, byte major, byte minor, ushort build)
        {
            Byte(0xAD);
            UShort((ushort)(1 + 4 + 1 + progName.Length * 2 + 4));
            Byte(1);
            Byte((byte)(tdsVersion >> 24)); Byte((byte)(tdsVersion >> 16)); Byte((byte)(tdsVersion >> 8)); Byte((byte)tdsVersion);
            BVarChar(progName);
            Byte(major); Byte(minor); UShortBE(build);
        }

        public void Done(ushort status, ushort curCmd, long rowCount, byte token = 0xFD)
        {
            Byte(token);
            UShort(status);
            UShort(curCmd);
            Long(rowCount);
        }

        public void Error(int number, byte cls, string message, string server)
        {
            message = message ?? "";
            Byte(0xAA);
            UShort((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
            Int(number);
            // State is always 1, the procedure name always empty and the line number always 1 in
            // this stub, whereas SQL Server sends the state, procedure and batch line of the
            // statement that raised the error.
            Byte(1);
            Byte(cls);
            UsVarChar(message);
            BVarChar(server);
            BVarChar("");
            Int(1);
        }

        public void ReturnStatus(int value)
        {
            Byte(0x79);
            Int(value);
        }

        public void ColMetadata(IList<Column> columns)
        {
            Byte(0x81);
            UShort((ushort)columns.Count);
            foreach (Column c in columns)
            {
                Int(0);                 // user type
                // Every result column is flagged nullable here whatever its source, whereas SQL
                // Server flags each column by its own nullability.
                UShort(0x0009);         // nullable, updatable unknown
                switch (c.Type)
                {
                    case ColType.Int: Byte(0x26); Byte(4); break;
                    case ColType.BigInt: Byte(0x26); Byte(8); break;
                    case ColType.Float: Byte(0x6D); Byte(8); break;
                    case ColType.Bit: Byte(0x68); Byte(1); break;
                    // Decimal columns always go out with precision 38 and only their scale taken
                    // from the Column, whereas SQL Server sends each column's declared precision.
                    case ColType.Decimal: Byte(0x6A); Byte(17); Byte(38); Byte(c.Scale); break;
                    case ColType.DateTime: Byte(0x6F); Byte(8); break;
                    // nvarchar columns always carry the fixed Arabic_CI_AS collation and a maximum
                    // of 8000 bytes unless Long, whereas SQL Server sends each column's own
                    // collation and declared length.
                    case ColType.NVarChar: Byte(0xE7); UShort(c.Long ? (ushort)0xFFFF : (ushort)8000); Bytes(Collation); break;
                    case ColType.VarBinary: Byte(0xA5); UShort(c.Long ? (ushort)0xFFFF : (ushort)8000); break;
                }
                BVarChar(c.Name);
            }
        }

        /// <summary>One ROW token; values are already converted to the column's CLR type.</summary>
        public void Row(IList<Column> columns, object[] values)
        {
            Byte(0xD1);
            for (int i = 0; i < columns.Count; i++)
                Value(columns[i], values[i]);
        }

        private void Value(Column c, object v)
        {
            if (c.Type == ColType.NVarChar || c.Type == ColType.VarBinary)
            {
                byte[] data = v == null ? null : c.Type == ColType.NVarChar ? Encoding.Unicode.GetBytes((string)v) : (byte[])v;
                if (c.Long)
                {
                    if (data == null) { Long(-1); return; }
                    Long(data.Length);
                    if (data.Length > 0) { Int(data.Length); Bytes(data); }
                    Int(0);
                }
                else
                {
                    if (data == null) { UShort(0xFFFF); return; }
                    UShort((ushort)data.Length);
                    Bytes(data);
                }
                return;
            }
            if (v == null) { Byte(0); return; }
            switch (c.Type)
            {
                case ColType.Int: Byte(4); Int((int)(long)v); break;
                case ColType.BigInt: Byte(8); Long((long)v); break;
                case ColType.Float: Byte(8); w.Write((double)v); break;
                case ColType.Bit: Byte(1); Byte((bool)v ? (byte)1 : (byte)0); break;
                case ColType.DateTime:
                {
                    var d = (DateTime)v;
                    var baseDate = new DateTime(1900, 1, 1);
                    int days = (int)(d.Date - baseDate).TotalDays;
                    uint ticks = (uint)Math.Round((d - d.Date).TotalMilliseconds * 0.3);
                    Byte(8); Int(days); w.Write(ticks);
                    break;
                }
                case ColType.Decimal:
                {
                    decimal d = Math.Round((decimal)v, c.Scale);
                    Byte(17);
                    Byte(d < 0 ? (byte)0 : (byte)1);
                    decimal scaled = Math.Abs(d);
                    for (int k = 0; k < c.Scale; k++) scaled *= 10;
                    UInt128 m = (UInt128)decimal.Truncate(scaled);
                    Long((long)(ulong)m);
                    Long((long)(ulong)(m >> 64));
                    break;
                }
            }
        }
    }

    /// <summary>Reads the parameters of an RPC request (sp_executesql) and the prelogin/login7 fields.</summary>
    internal sealed class PayloadReader
    {
        private readonly byte[] data;
        public int Pos;
        public PayloadReader(byte[] data, int pos = 0) { this.data = data; Pos = pos; }

        public bool AtEnd => Pos >= data.Length;
        public byte Byte() => data[Pos++];
        public ushort UShort() { ushort v = BitConverter.ToUInt16(data, Pos); Pos += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(data, Pos); Pos += 4; return v; }
        public uint UInt() { uint v = BitConverter.ToUInt32(data, Pos); Pos += 4; return v; }
        public long Long() { long v = BitConverter.ToInt64(data, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(data, Pos, b, 0, n); Pos += n; return b; }
        public string Unicode(int chars) { string s = Encoding.Unicode.GetString(data, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => Unicode(Byte());
        public string UsVarChar() => Unicode(UShort());

        /// <summary>Skips ALL_HEADERS and returns the transaction descriptor it names (0 if none).</summary>
        public long AllHeaders()
        {
            int start = Pos;
            int total = Int();
            long descriptor = 0;
            while (Pos < start + total)
            {
                int headerStart = Pos;
                int length = Int();
                ushort type = UShort();
                // Only the transaction descriptor header is kept, and other ALL_HEADERS entries
                // such as query notifications are skipped, whereas SQL Server acts on them.
                if (type == 2) descriptor = Long();
                Pos = headerStart + length;
            }
            Pos = start + total;
            return descriptor;
        }

        /// <summary>A parameter value by its TYPE_INFO, as a CLR value (null for NULL).</summary>
        public object TypedValue()
        {
            byte type = Byte();
            switch (type)
            {
                case 0x26: // INTN
                case 0x68: // BITN
                case 0x6D: // FLTN
                case 0x6E: // MONEYN
                case 0x6F: // DATETIMN
                case 0x24: // GUID
                {
                    Byte();
                    int len = Byte();
                    if (len == 0) return null;
                    return FixedValue(type, len);
                }
                case 0x30: return (long)Byte();                     // INT1
                case 0x34: return (long)BitConverter.ToInt16(Bytes(2), 0);
                case 0x38: return (long)Int();
                case 0x7F: return Long();
                case 0x32: return Byte() != 0;
                case 0x3E: { double d = BitConverter.ToDouble(data, Pos); Pos += 8; return d; }
                case 0x6A: // DECIMALN
                case 0x6C: // NUMERICN
                {
                    Byte(); Byte(); byte scale = Byte();
                    int len = Byte();
                    if (len == 0) return null;
                    byte sign = Byte();
                    byte[] m = Bytes(len - 1);
                    var full = new byte[16];
                    Buffer.BlockCopy(m, 0, full, 0, Math.Min(16, m.Length));
                    UInt128 mantissa = new UInt128(BitConverter.ToUInt64(full, 8), BitConverter.ToUInt64(full, 0));
                    decimal d = (decimal)mantissa;
                    for (int k = 0; k < scale; k++) d /= 10;
                    return sign == 0 ? -d : d;
                }
                case 0xE7: case 0xEF: // NVARCHAR, NCHAR
                case 0xA7: case 0xAF: // VARCHAR, CHAR
                {
                    ushort max = UShort();
                    byte[] collation = Bytes(5);
                    byte[] bytes = max == 0xFFFF ? Plp() : ShortBytes();
                    if (bytes == null) return null;
                    if (type == 0xE7 || type == 0xEF) return Encoding.Unicode.GetString(bytes);
                    return CodePageOf(collation).GetString(bytes);
                }
                case 0xA5: case 0xAD: // VARBINARY, BINARY
                {
                    ushort max = UShort();
                    return max == 0xFFFF ? Plp() : ShortBytes();
                }
                case 0x63: case 0x23: // NTEXT, TEXT
                {
                    Int();
                    byte[] collation = Bytes(5);
                    int len = Int();
                    if (len == -1) return null;
                    byte[] bytes = Bytes(len);
                    return type == 0x63 ? Encoding.Unicode.GetString(bytes) : CodePageOf(collation).GetString(bytes);
                }
                case 0x22: // IMAGE
                {
                    Int();
                    int len = Int();
                    return len == -1 ? null : Bytes(len);
                }
                case 0x28: // DATEN
                {
                    int len = Byte();
                    if (len == 0) return null;
                    byte[] b = Bytes(3);
                    return new DateTime(1, 1, 1).AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
                }
                case 0x2A: // DATETIME2N
                {
                    byte scale = Byte();
                    int len = Byte();
                    if (len == 0) return null;
                    byte[] b = Bytes(len);
                    int timeLen = len - 3;
                    ulong t = 0;
                    for (int k = timeLen - 1; k >= 0; k--) t = (t << 8) | b[k];
                    for (int k = scale; k < 7; k++) t *= 10;
                    int days = b[timeLen] | (b[timeLen + 1] << 8) | (b[timeLen + 2] << 16);
                    return new DateTime(1, 1, 1).AddDays(days).AddTicks((long)t);
                }
                default:
                    // Parameters of any TDS type not handled above, such as time or
                    // datetimeoffset, end in NotSupportedException here, whereas SQL Server
                    // accepts them.
                    throw new NotSupportedException("The stand-in does not take parameters of TDS type 0x" + type.ToString("X2") + ".");
            }
        }

        private object FixedValue(byte type, int len)
        {
            switch (type)
            {
                case 0x26:
                    switch (len) { case 1: return (long)Byte(); case 2: return (long)BitConverter.ToInt16(Bytes(2), 0); case 4: return (long)Int(); default: return Long(); }
                case 0x68: return Byte() != 0;
                case 0x6D:
                    if (len == 4) { float f = BitConverter.ToSingle(data, Pos); Pos += 4; return (double)f; }
                    { double d = BitConverter.ToDouble(data, Pos); Pos += 8; return d; }
                case 0x6E:
                    if (len == 4) return Int() / 10000m;
                    { long hi = (uint)Int(); long lo = (uint)Int(); return ((hi << 32) | lo) / 10000m; }
                case 0x6F:
                {
                    if (len == 4) { int days = UShort(); int minutes = UShort(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(minutes); }
                    int d = Int(); uint ticks = UInt();
                    return new DateTime(1900, 1, 1).AddDays(d).AddMilliseconds(Math.Round(ticks / 0.3));
                }
                case 0x24: return new Guid(Bytes(16)).ToString();
            }
            Pos += len;
            return null;
        }

        private byte[] ShortBytes()
        {
            ushort len = UShort();
            return len == 0xFFFF ? null : Bytes(len);
        }

        private byte[] Plp()
        {
            ulong total = (ulong)Long();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int chunk = Int();
                if (chunk == 0) break;
                ms.Write(data, Pos, chunk);
                Pos += chunk;
            }
            return ms.ToArray();
        }

        private static Encoding CodePageOf(byte[] collation)
        {
            int lcid = collation[0] | (collation[1] << 8) | ((collation[2] & 0x0F) << 16);
            try
            {
                int cp = new CultureInfo(lcid).TextInfo.ANSICodePage;
                return Encoding.GetEncoding(cp);
            }
            catch (Exception)
            {
                return Encoding.GetEncoding(1256);
            }
        }
    }
}

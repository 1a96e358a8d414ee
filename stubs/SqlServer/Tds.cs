// Stand-in for SQL Server, used because SQL Server can't be had on these machines.
// TDS framing: reads request messages from the client and writes response tokens ([MS-TDS]).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>One request message: packet type, status of its first packet and the joined payload.</summary>
    sealed class TdsMessage
    {
        public byte Type, Status;
        public byte[] Data;
    }

    /// <summary>Column or parameter type as sent on the wire.</summary>
    enum Wire { Int, BigInt, SmallInt, TinyInt, Bit, Float, Decimal, DateTime, NVarChar, VarBinary }

    sealed class ColumnInfo
    {
        public string Name = "";
        public Wire Type = Wire.NVarChar;
        public int Length = 4000;       // characters for NVarChar, bytes for VarBinary; -1 = max
        public byte Scale;
        public bool Key, Identity, Expression, NotNull;
        /// <summary>NOT NULL columns of fixed-length types go as the fixed types, with no length byte.</summary>
        public bool Fixed => NotNull && Type <= Wire.DateTime && Type != Wire.Decimal;
        public int Table;               // 1-based index into the browse-mode table list, 0 = none
        public string BaseColumn;
    }

    static class Tds
    {
        // Collation Chinese_PRC_CI_AS (LCID 0x0804, code page 936): the client encodes varchar/char parameters with it.
        public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };
        public static readonly Encoding Ansi;
        static Tds()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Ansi = Encoding.GetEncoding(936);
        }

        public static TdsMessage Read(Stream s)
        {
            var data = new MemoryStream();
            var hdr = new byte[8];
            TdsMessage m = null;
            while (true)
            {
                if (!ReadExactly(s, hdr, 8)) return null;
                int len = (hdr[2] << 8) | hdr[3];
                var body = new byte[len - 8];
                if (!ReadExactly(s, body, body.Length)) return null;
                if (m == null) m = new TdsMessage { Type = hdr[0], Status = hdr[1] };
                data.Write(body, 0, body.Length);
                if ((hdr[1] & 1) != 0) break;
            }
            m.Data = data.ToArray();
            return m;
        }

        static bool ReadExactly(Stream s, byte[] b, int n)
        {
            int off = 0;
            while (off < n)
            {
                int r = s.Read(b, off, n - off);
                if (r <= 0) return false;
                off += r;
            }
            return true;
        }

        /// <summary>Sends a whole response message split into packets of at most 4096 bytes.</summary>
        public static void Send(Stream s, byte type, byte[] payload)
        {
            // Each packet is capped at 4096 bytes, whatever packet size the login negotiated, and
            // header bytes 4 and 5 stay zero. SQL Server sends packets of the negotiated size and
            // puts the session id in those two bytes.
            const int max = 4096 - 8;
            int off = 0; byte id = 1;
            do
            {
                int n = Math.Min(max, payload.Length - off);
                bool last = off + n >= payload.Length;
                var p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(last ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[6] = id++;
                Buffer.BlockCopy(payload, off, p, 8, n);
                s.Write(p, 0, p.Length);
                off += n;
            } while (off < payload.Length);
            s.Flush();
        }

        /// <summary>PRELOGIN answer: version, encryption not supported, no instance, no MARS.</summary>
        public static byte[] PreLoginResponse()
        {
            // Encryption is always answered as not supported. SQL Server can instead negotiate TLS
            // during prelogin.
            var opts = new (byte tok, byte[] val)[] { (0, new byte[] { 16, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
            var ms = new MemoryStream();
            int off = opts.Length * 5 + 1;
            foreach (var o in opts)
            {
                ms.WriteByte(o.tok);
                ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off);
                ms.WriteByte((byte)(o.val.Length >> 8)); ms.WriteByte((byte)o.val.Length);
                off += o.val.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var o in opts) ms.Write(o.val, 0, o.val.Length);
            return ms.ToArray();
        }
    }

    /// <summary>Builds a response message out of tokens.</summary>
    sealed class TokenWriter
    {
        readonly MemoryStream ms = new MemoryStream();
        readonly BinaryWriter w;
        public TokenWriter() { w = new BinaryWriter(ms, Encoding.Unicode); }
        public byte[] ToArray() => ms.ToArray();
        public int Length => (int)ms.Length;

        void BVarChar(string s) { s ??= ""; w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
        void USVarChar(string s) { s ??= ""; w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

        // Tokens of variable length are built in a sub-writer so that their length can be written first.
        void Sized(byte token, Action<TokenWriter> body)
        {
            var t = new TokenWriter();
            body(t);
            var b = t.ToArray();
            w.Write(token); w.Write((ushort)b.Length); w.Write(b);
        }

        public void EnvChange(byte type, string newValue, string oldValue) =>
            Sized(0xE3, t => { t.w.Write(type); t.BVarChar(newValue); t.BVarChar(oldValue); });

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue) =>
            Sized(0xE3, t =>
            {
                t.w.Write(type);
                t.w.Write((byte)newValue.Length); t.w.Write(newValue);
                t.w.Write((byte)oldValue.Length); t.w.Write(oldValue);
            });

        public void LoginAck() =>
            Sized(0xAD, t =>
            {
                t.w.Write((byte)1);
                t.w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                // The program name in LOGINACK is fixed text. SQL Server sends its own product
                // name here.
                t.BVarChar("SQLite stand-in");
                t.w.Write(new byte[] { 16, 0, 0x07, 0xD0 });
            });

        /// <summary>ERROR (0xAA) or INFO (0xAB) token.</summary>
        public void Message(bool error, int number, byte severity, string text) =>
            Sized(error ? (byte)0xAA : (byte)0xAB, t =>
            {
                t.w.Write(number); t.w.Write((byte)1); t.w.Write(severity);
                t.USVarChar(text); t.BVarChar("127.0.0.1"); t.BVarChar(""); t.w.Write(1);
            });

        public const ushort More = 0x1, Error = 0x2, Count = 0x10;
        /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
        public void Done(byte token, ushort status, long rows, ushort curCmd = 0xC1)
        {
            w.Write(token); w.Write(status); w.Write(curCmd); w.Write(rows);
        }

        public void ReturnStatus(int value) { w.Write((byte)0x79); w.Write(value); }

        public void ReturnValue(int ordinal, string name, ColumnInfo c, object value)
        {
            w.Write((byte)0xAC); w.Write((ushort)ordinal); BVarChar(name); w.Write((byte)1);
            w.Write(0); w.Write((ushort)0x09);
            TypeInfo(c); Value(c, value);
        }

        public void ColMetadata(IList<ColumnInfo> cols)
        {
            w.Write((byte)0x81); w.Write((ushort)cols.Count);
            foreach (var c in cols)
            {
                // Every column goes out as updateable with user type 0. SQL Server marks computed
                // and other read-only columns as read-only and fills these fields from the
                // column's definition.
                ushort flags = 0x08;                        // updateable
                if (!c.NotNull) flags |= 0x01;
                if (c.Identity) flags |= 0x10;
                w.Write(0); w.Write(flags);
                TypeInfo(c);
                BVarChar(c.Name);
            }
        }

        /// <summary>Browse-mode tokens (TABNAME, COLINFO) that key information and command builders read.</summary>
        public void BrowseInfo(IList<string> tables, IList<ColumnInfo> cols)
        {
            Sized(0xA4, t =>
            {
                foreach (var name in tables) { t.w.Write((byte)1); t.USVarChar(name); }
            });
            Sized(0xA5, t =>
            {
                for (int i = 0; i < cols.Count; i++)
                {
                    var c = cols[i];
                    byte status = (byte)((c.Expression ? 0x04 : 0) | (c.Key ? 0x08 : 0));
                    bool renamed = !c.Expression && c.BaseColumn != null && !string.Equals(c.BaseColumn, c.Name, StringComparison.Ordinal);
                    if (renamed) status |= 0x20;
                    t.w.Write((byte)(i + 1)); t.w.Write((byte)c.Table); t.w.Write(status);
                    if (renamed) t.BVarChar(c.BaseColumn);
                }
            });
        }

        void TypeInfo(ColumnInfo c)
        {
            if (c.Fixed)
            {
                w.Write(c.Type switch { Wire.Int => (byte)0x38, Wire.BigInt => (byte)0x7F, Wire.SmallInt => (byte)0x34, Wire.TinyInt => (byte)0x30, Wire.Bit => (byte)0x32, Wire.Float => (byte)0x3E, _ => (byte)0x3D });
                return;
            }
            switch (c.Type)
            {
                case Wire.Int: w.Write((byte)0x26); w.Write((byte)4); break;
                case Wire.BigInt: w.Write((byte)0x26); w.Write((byte)8); break;
                case Wire.SmallInt: w.Write((byte)0x26); w.Write((byte)2); break;
                case Wire.TinyInt: w.Write((byte)0x26); w.Write((byte)1); break;
                case Wire.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                case Wire.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                // Decimal columns are always described with precision 38, whatever precision the
                // column was declared with. SQL Server sends the column's own precision.
                case Wire.Decimal: w.Write((byte)0x6A); w.Write((byte)17); w.Write((byte)38); w.Write(c.Scale); break;
                case Wire.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                case Wire.NVarChar:
                    w.Write((byte)0xE7); w.Write(c.Length < 0 ? (ushort)0xFFFF : (ushort)(c.Length * 2)); w.Write(Tds.Collation); break;
                case Wire.VarBinary:
                    w.Write((byte)0xA5); w.Write(c.Length < 0 ? (ushort)0xFFFF : (ushort)c.Length); break;
            }
        }

        public void Row(IList<ColumnInfo> cols, object[] values)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i], values[i]);
        }

        void Value(ColumnInfo c, object v)
        {
            bool isNull = v == null || v is DBNull;
            if (c.Fixed)
            {
                var tmp = new TokenWriter();
                tmp.Value(new ColumnInfo { Type = c.Type, Name = c.Name }, v);
                var b = tmp.ToArray();
                w.Write(b, 1, b.Length - 1);                // the same value without its length byte
                return;
            }
            switch (c.Type)
            {
                case Wire.Int: case Wire.BigInt: case Wire.SmallInt: case Wire.TinyInt:
                    if (isNull) { w.Write((byte)0); break; }
                    long l = Convert.ToInt64(v);
                    if (c.Type == Wire.Int) { w.Write((byte)4); w.Write((int)l); }
                    else if (c.Type == Wire.BigInt) { w.Write((byte)8); w.Write(l); }
                    else if (c.Type == Wire.SmallInt) { w.Write((byte)2); w.Write((short)l); }
                    else { w.Write((byte)1); w.Write((byte)l); }
                    break;
                case Wire.Bit:
                    if (isNull) w.Write((byte)0); else { w.Write((byte)1); w.Write((byte)(Convert.ToInt64(v) != 0 ? 1 : 0)); }
                    break;
                case Wire.Float:
                    if (isNull) w.Write((byte)0); else { w.Write((byte)8); w.Write(Convert.ToDouble(v)); }
                    break;
                case Wire.Decimal:
                    if (isNull) { w.Write((byte)0); break; }
                    decimal d = Math.Round(Convert.ToDecimal(v), c.Scale, MidpointRounding.AwayFromZero);
                    w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1));
                    var bits = decimal.GetBits(Math.Abs(d) * Pow10(c.Scale - ((decimal.GetBits(d)[3] >> 16) & 0xFF)));
                    w.Write(bits[0]); w.Write(bits[1]); w.Write(bits[2]); w.Write(0);
                    break;
                case Wire.DateTime:
                    if (isNull) { w.Write((byte)0); break; }
                    var dt = (DateTime)v;
                    var span = dt - new DateTime(1900, 1, 1);
                    w.Write((byte)8); w.Write((int)Math.Floor(span.TotalDays));
                    w.Write((uint)Math.Round((dt - dt.Date).TotalMilliseconds * 0.3));
                    break;
                case Wire.NVarChar:
                case Wire.VarBinary:
                    byte[] b = isNull ? null : v as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                    if (c.Length >= 0)
                    {
                        if (b == null) w.Write((ushort)0xFFFF); else { w.Write((ushort)b.Length); w.Write(b); }
                    }
                    else if (b == null) w.Write(ulong.MaxValue);
                    else
                    {
                        w.Write((ulong)b.Length);
                        if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
                        w.Write(0);
                    }
                    break;
            }
        }

        static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }
    }

    /// <summary>Reads the payload of a request: ALL_HEADERS, RPC parameters and their values.</summary>
    sealed class PayloadReader
    {
        readonly byte[] b;
        public int Pos;
        public PayloadReader(byte[] data) { b = data; }
        public bool End => Pos >= b.Length;
        public byte Peek => b[Pos];
        public byte Byte() => b[Pos++];
        public ushort UShort() { var v = BitConverter.ToUInt16(b, Pos); Pos += 2; return v; }
        public int Int() { var v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
        public long Long() { var v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var v = new byte[n]; Buffer.BlockCopy(b, Pos, v, 0, n); Pos += n; return v; }
        public string Unicode(int chars) { var v = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return v; }
        public string BVarChar() => Unicode(Byte());
        public string Rest() => Unicode((b.Length - Pos) / 2);

        /// <summary>Skips ALL_HEADERS (transaction descriptor, notifications): one connection has one transaction here.</summary>
        public void SkipAllHeaders()
        {
            if (b.Length - Pos >= 4 && BitConverter.ToInt32(b, Pos) <= b.Length - Pos && BitConverter.ToInt32(b, Pos) >= 4) Pos += BitConverter.ToInt32(b, Pos);
        }

        /// <summary>Reads one RPC parameter: name, status, TYPE_INFO and value (as a value SQLite can bind).</summary>
        public (string name, bool output, ColumnInfo type, object value) Param()
        {
            string name = BVarChar();
            bool output = (Byte() & 1) != 0;
            byte t = Byte();
            var c = new ColumnInfo();
            object v;
            int len;
            switch (t)
            {
                case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F: // INTN, INT1, INT2, INT4, INT8
                    int size = t == 0x26 ? Byte() : t == 0x30 ? 1 : t == 0x34 ? 2 : t == 0x38 ? 4 : 8;
                    c.Type = size == 8 ? Wire.BigInt : size == 4 ? Wire.Int : size == 2 ? Wire.SmallInt : Wire.TinyInt;
                    len = t == 0x26 ? Byte() : size;
                    v = len == 0 ? null : len == 1 ? Byte() : len == 2 ? (short)UShort() : len == 4 ? Int() : (object)Long();
                    return (name, output, c, v == null ? null : Convert.ToInt64(v));
                case 0x68: case 0x32: // BITN, BIT
                    c.Type = Wire.Bit;
                    if (t == 0x68) Byte();
                    len = t == 0x68 ? Byte() : 1;
                    return (name, output, c, len == 0 ? null : (object)(long)Byte());
                case 0x6D: case 0x3E: case 0x3B: // FLTN, FLT8, FLT4
                    c.Type = Wire.Float;
                    if (t == 0x6D) Byte();
                    len = t == 0x6D ? Byte() : t == 0x3E ? 8 : 4;
                    v = len == 0 ? null : len == 4 ? (double)BitConverter.ToSingle(Bytes(4), 0) : (object)BitConverter.ToDouble(Bytes(8), 0);
                    return (name, output, c, v);
                case 0x6A: case 0x6C: // DECIMALN, NUMERICN
                    c.Type = Wire.Decimal;
                    Byte(); Byte(); c.Scale = Byte();
                    len = Byte();
                    if (len == 0) return (name, output, c, null);
                    bool positive = Byte() == 1;
                    var mag = new byte[16];
                    Buffer.BlockCopy(b, Pos, mag, 0, len - 1); Pos += len - 1;
                    var dec = new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), !positive, c.Scale);
                    return (name, output, c, (double)dec);
                case 0x6E: case 0x3C: case 0x7A: // MONEYN, MONEY, MONEY4
                    c.Type = Wire.Decimal; c.Scale = 4;
                    if (t == 0x6E) Byte();
                    len = t == 0x6E ? Byte() : t == 0x3C ? 8 : 4;
                    if (len == 0) return (name, output, c, null);
                    long money = len == 4 ? Int() : ((long)Int() << 32) | (uint)Int();
                    return (name, output, c, money / 10000.0);
                case 0x6F: case 0x3D: case 0x3A: // DATETIMN, DATETIME, DATETIM4
                    c.Type = Wire.DateTime;
                    if (t == 0x6F) Byte();
                    len = t == 0x6F ? Byte() : t == 0x3D ? 8 : 4;
                    if (len == 0) return (name, output, c, null);
                    DateTime dt = len == 4 ? new DateTime(1900, 1, 1).AddDays(UShort()).AddMinutes(UShort())
                        : new DateTime(1900, 1, 1).AddDays(Int()).AddMilliseconds(Math.Round((uint)Int() / 0.3));
                    return (name, output, c, Functions.FormatDate(dt));
                case 0x28: case 0x29: case 0x2A: case 0x2B: // DATE, TIME, DATETIME2, DATETIMEOFFSET
                    c.Type = Wire.DateTime;
                    int scale = t == 0x28 ? 0 : Byte();
                    len = Byte();
                    if (len == 0) return (name, output, c, null);
                    int timeLen = t == 0x28 ? 0 : scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    long ticks = 0;
                    for (int i = 0; i < timeLen; i++) ticks |= (long)Byte() << (8 * i);
                    for (int i = scale; i < 7; i++) ticks *= 10;
                    int days = t == 0x29 ? 0 : Byte() | (Byte() << 8) | (Byte() << 16);
                    if (t == 0x2B) UShort();
                    return (name, output, c, Functions.FormatDate(new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks)));
                case 0x24: // GUID
                    Byte(); len = Byte();
                    return (name, output, c, len == 0 ? null : new Guid(Bytes(16)).ToString().ToUpperInvariant());
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD: // n/var/char, var/binary
                    bool unicode = t == 0xE7 || t == 0xEF, binary = t == 0xA5 || t == 0xAD;
                    int max = UShort();
                    if (!binary) Bytes(5);
                    c.Type = binary ? Wire.VarBinary : Wire.NVarChar;
                    c.Length = max == 0xFFFF ? -1 : unicode ? max / 2 : max;
                    byte[] raw;
                    if (max == 0xFFFF) raw = Plp();
                    else { len = UShort(); raw = len == 0xFFFF ? null : Bytes(len); }
                    return (name, output, c, Decode(raw, unicode, binary));
                case 0x23: case 0x63: case 0x22: // TEXT, NTEXT, IMAGE
                    Int();
                    if (t != 0x22) Bytes(5);
                    c.Type = t == 0x22 ? Wire.VarBinary : Wire.NVarChar; c.Length = -1;
                    len = Int();
                    return (name, output, c, Decode(len == -1 ? null : Bytes(len), t == 0x63, t == 0x22));
                case 0xF1: // XML
                    // Typed XML parameters, which are bound to a schema collection, throw here.
                    // SQL Server accepts them.
                    if (Byte() != 0) throw new NotSupportedException("XML schema collections are not supported");
                    c.Length = -1;
                    return (name, output, c, Decode(Plp(), true, false));
                default:
                    // Any type byte not handled above throws here, including sql_variant,
                    // user-defined types and table-valued parameters. SQL Server accepts all of
                    // these.
                    throw new NotSupportedException("parameter type 0x" + t.ToString("X2") + " is not supported");
            }
        }

        byte[] Plp()
        {
            ulong total = (ulong)Long();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (int n; (n = Int()) != 0;) ms.Write(Bytes(n), 0, n);
            return ms.ToArray();
        }

        static object Decode(byte[] raw, bool unicode, bool binary) =>
            raw == null ? null : binary ? raw : unicode ? Encoding.Unicode.GetString(raw) : (object)Tds.Ansi.GetString(raw);
    }
}

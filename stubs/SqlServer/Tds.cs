// Stand-in for Microsoft SQL Server, wire side: TDS 7.4 packets, tokens and data types, as far as
// Mono's System.Data.SqlClient uses them. The work itself is handed to MariaDB (Session.cs).
using System;
using System.Data.SqlTypes;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>A TYPE_INFO: type byte, length, precision and scale.</summary>
    class TdsType
    {
        public byte T; public int Len; public byte P, Sc;
        public const byte IntN = 0x26, BitN = 0x68, DecN = 0x6A, FltN = 0x6D, DateTimeN = 0x6F, NVarChar = 0xE7, VarBinary = 0xA5;
        public static TdsType Of(byte t, int len, byte p = 0, byte sc = 0) { return new TdsType { T = t, Len = len, P = p, Sc = sc }; }
        public bool Text => T == 0xA7 || T == 0xAF || T == 0xE7 || T == 0xEF || T == 0x23 || T == 0x63;
    }

    /// <summary>Reads a client message (little-endian).</summary>
    class TdsReader
    {
        static readonly DateTime Base = new DateTime(1900, 1, 1);
        // Our collation (Polish_CI_AS) is code page 1250; SqlClient encodes varchar parameters with it.
        public static readonly Encoding Ansi = Encoding.GetEncoding(1250);
        public readonly byte[] D; public int P;
        public TdsReader(byte[] d) { D = d; }
        public bool End => P >= D.Length;
        public int B() { return D[P++]; }
        public int S() { int v = BitConverter.ToUInt16(D, P); P += 2; return v; }
        public int I() { int v = BitConverter.ToInt32(D, P); P += 4; return v; }
        public byte[] Take(int n) { var b = new byte[n]; Buffer.BlockCopy(D, P, b, 0, n); P += n; return b; }
        public string U(int chars) { var s = Encoding.Unicode.GetString(D, P, chars * 2); P += chars * 2; return s; }
        public void SkipHeaders() { P += BitConverter.ToInt32(D, P); }

        public TdsType ReadType()
        {
            var t = new TdsType { T = (byte)B() };
            switch (t.T)
            {
                case 0x6A: case 0x6C: t.Len = B(); t.P = (byte)B(); t.Sc = (byte)B(); break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: t.Len = S(); P += 5; break;
                case 0xA5: case 0xAD: t.Len = S(); break;
                case 0x23: case 0x63: t.Len = I(); P += 5; break;
                case 0x22: t.Len = I(); break;
                case 0x28: break;
                case 0x29: case 0x2A: case 0x2B: t.Sc = (byte)B(); break;
                default: t.Len = B(); break;
            }
            return t;
        }

        public object ReadValue(TdsType t)
        {
            byte[] b;
            switch (t.T)
            {
                case 0x22: case 0x23: case 0x63:
                    { int n = I(); b = n == -1 ? null : Take(n); break; }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                    if (t.Len == 0xFFFF) b = Plp();
                    else { int n = S(); b = n == 0xFFFF ? null : Take(n); }
                    break;
                default:
                    return Fixed(t);
            }
            if (b == null) return DBNull.Value;
            // Varchar parameters are always decoded with code page 1250. ReadType skips the
            // collation the client sent with them, whereas SQL Server decodes them by that
            // collation.
            if (t.T == 0xE7 || t.T == 0xEF || t.T == 0x63) return Encoding.Unicode.GetString(b);
            return t.Text ? (object)Ansi.GetString(b) : b;
        }

        byte[] Plp()
        {
            long total = BitConverter.ToInt64(D, P); P += 8;
            if (total == -1) return null;
            var m = new MemoryStream();
            for (int n; (n = I()) > 0;) m.Write(Take(n), 0, n);
            return m.ToArray();
        }

        object Fixed(TdsType t)
        {
            int n = B(), p = P;
            if (n == 0) return DBNull.Value;
            P += n;
            switch (t.T)
            {
                case 0x26: return n == 1 ? D[p] : n == 2 ? BitConverter.ToInt16(D, p) : n == 4 ? BitConverter.ToInt32(D, p) : (object)BitConverter.ToInt64(D, p);
                case 0x68: return D[p] != 0;
                case 0x6D: return n == 4 ? BitConverter.ToSingle(D, p) : BitConverter.ToDouble(D, p);
                case 0x6E: return (n == 4 ? BitConverter.ToInt32(D, p) : (long)BitConverter.ToInt32(D, p) << 32 | BitConverter.ToUInt32(D, p + 4)) / 10000m;
                case 0x6F:
                    if (n == 4) return Base.AddDays(BitConverter.ToUInt16(D, p)).AddMinutes(BitConverter.ToUInt16(D, p + 2));
                    return Base.AddDays(BitConverter.ToInt32(D, p)).AddTicks((long)(BitConverter.ToUInt32(D, p + 4) / 0.3 + 0.5) * 10000);
                case 0x6A: case 0x6C:
                    var bits = new int[4];
                    for (int i = 0; i < (n - 1) / 4; i++) bits[i] = BitConverter.ToInt32(D, p + 1 + 4 * i);
                    return new SqlDecimal(t.P, t.Sc, D[p] == 1, bits).Value;
                case 0x24: return new Guid(new ReadOnlySpan<byte>(D, p, 16));
                case 0x28: return new DateTime(1, 1, 1).AddDays(Int(p, 3));
                case 0x29: return new TimeSpan(Int(p, n) * Pow10(7 - t.Sc));
                case 0x2A: return new DateTime(1, 1, 1).AddDays(Int(p + n - 3, 3)).AddTicks(Int(p, n - 3) * Pow10(7 - t.Sc));
                // datetimeoffset (0x2B) parameters get through ReadType but fail here, as does any
                // other type without a case. SQL Server accepts them.
                default: throw new NotSupportedException("TDS type 0x" + t.T.ToString("X2"));
            }
        }

        long Int(int p, int n) { long v = 0; for (int i = n - 1; i >= 0; i--) v = v << 8 | D[p + i]; return v; }
        static long Pow10(int e) { long v = 1; while (e-- > 0) v *= 10; return v; }
    }

    /// <summary>Builds a server message out of tokens (little-endian).</summary>
    class TdsWriter
    {
        // Polish_CI_AS: LCID 0x0415, ignore case, kana and width; sort id 0 (code page 1250).
        public static readonly byte[] Collation = { 0x15, 0x04, 0xD0, 0x00, 0x00 };
        public readonly MemoryStream M = new MemoryStream();
        /// <summary>End of the last whole token; an error cuts the message back to it.</summary>
        public long Safe;
        public void B(int v) { M.WriteByte((byte)v); }
        public void S(int v) { B(v); B(v >> 8); }
        public void I(long v) { S((int)v); S((int)(v >> 16)); }
        public void L(long v) { I(v); I(v >> 32); }
        public void Bytes(byte[] b) { M.Write(b, 0, b.Length); }
        public void BVar(string s) { B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        void USVar(string s) { S(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        int Begin(int token) { B(token); S(0); return (int)M.Length; }
        void End(int start)
        {
            int n = (int)M.Length - start; var buf = M.GetBuffer();
            buf[start - 2] = (byte)n; buf[start - 1] = (byte)(n >> 8); Safe = M.Length;
        }

        public void EnvChange(int type, string nv, string ov) { int s = Begin(0xE3); B(type); BVar(nv); BVar(ov); End(s); }
        public void EnvChange(int type, byte[] nv, byte[] ov) { int s = Begin(0xE3); B(type); B(nv.Length); Bytes(nv); B(ov.Length); Bytes(ov); End(s); }

        public void Message(bool error, int number, int cls, string text)
        {
            int s = Begin(error ? 0xAA : 0xAB);
            // State and line number are always 1 and the procedure name is empty. SQL Server fills
            // these in from the failing statement.
            I(number); B(1); B(cls); USVar(text); BVar("RMK"); BVar(""); I(1);
            End(s);
        }

        public void LoginAck()
        {
            int s = Begin(0xAD);
            // The TDS version sent back is always 7.4. SQL Server answers with the version it
            // agrees on with the client, which may be lower.
            B(1); Bytes(new byte[] { 0x74, 0, 0, 4 }); BVar("Microsoft SQL Server"); Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
            End(s);
        }

        public void Done(int token, int status, int cmd, long count) { B(token); S(status); S(cmd); L(count); Safe = M.Length; }
        public void ReturnStatus(int v) { B(0x79); I(v); Safe = M.Length; }

        public void ColMetadata(TdsType[] cols, string[] names)
        {
            B(0x81); S(cols.Length);
            // Every column is flagged nullable, with user type 0, whatever the MariaDB column
            // allows. SQL Server sends each column's real nullability.
            for (int i = 0; i < cols.Length; i++) { I(0); S(1); TypeInfo(cols[i]); BVar(names[i]); }
            Safe = M.Length;
        }

        public void Row(TdsType[] cols, object[] vals)
        {
            B(0xD1);
            for (int i = 0; i < cols.Length; i++) Value(cols[i], vals[i]);
            Safe = M.Length;
        }

        public void ReturnValue(int ordinal, string name, TdsType t, object v)
        {
            B(0xAC); S(ordinal); BVar(name); B(1); I(0); S(1); TypeInfo(t); Value(t, v);
            Safe = M.Length;
        }

        void TypeInfo(TdsType t)
        {
            B(t.T);
            if (t.T == TdsType.NVarChar) { S(t.Len); Bytes(Collation); }
            else if (t.T == TdsType.VarBinary) S(t.Len);
            else if (t.T == TdsType.DecN) { B(17); B(t.P); B(t.Sc); }
            else B(t.Len);
        }

        void Value(TdsType t, object v)
        {
            bool nul = v == null || v is DBNull;
            if (t.T == TdsType.NVarChar || t.T == TdsType.VarBinary)
            {
                byte[] b = nul ? null : v as byte[] ?? Encoding.Unicode.GetBytes(Session.Text(v));
                if (t.Len != 0xFFFF) { if (nul) S(0xFFFF); else { S(b.Length); Bytes(b); } return; }
                if (nul) { L(-1); return; }
                L(b.Length);
                if (b.Length > 0) { I(b.Length); Bytes(b); }
                I(0);
                return;
            }
            if (nul) { B(0); return; }
            switch (t.T)
            {
                case TdsType.IntN:
                    long x = Convert.ToInt64(v); B(t.Len);
                    for (int i = 0; i < t.Len; i++) B((int)(x >> 8 * i));
                    break;
                case TdsType.BitN: B(1); B(Convert.ToBoolean(v) ? 1 : 0); break;
                case TdsType.FltN: B(8); L(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); break;
                case TdsType.DateTimeN:
                    var d = v is DateTimeOffset o ? o.DateTime : Convert.ToDateTime(v);
                    long ticks = (long)(d.TimeOfDay.Ticks / 10000.0 * 0.3 + 0.5);
                    int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                    if (ticks >= 25920000) { ticks = 0; days++; }
                    B(8); I(days); I(ticks);
                    break;
                case TdsType.DecN:
                    var sd = SqlDecimal.ConvertToPrecScale(new SqlDecimal(Convert.ToDecimal(v)), t.P, t.Sc);
                    B(17); B(sd.IsPositive ? 1 : 0);
                    foreach (int part in sd.Data) I(part);
                    break;
            }
        }
    }

    /// <summary>Splits a byte stream into TDS packets and back.</summary>
    class TdsStream
    {
        readonly Stream s; byte id;
        public int PacketSize = 4096;
        public TdsStream(Stream s) { this.s = s; }

        /// <summary>One whole client message, or null when the client has gone.</summary>
        public byte[] Read(out int type, out int status)
        {
            var msg = new MemoryStream(); var h = new byte[8];
            type = status = -1;
            while (true)
            {
                if (!Fill(h, 8)) return null;
                if (type < 0) { type = h[0]; status = h[1]; }
                var b = new byte[(h[2] << 8 | h[3]) - 8];
                if (!Fill(b, b.Length)) return null;
                msg.Write(b, 0, b.Length);
                if ((h[1] & 1) != 0) return msg.ToArray();
            }
        }

        bool Fill(byte[] b, int n)
        {
            for (int o = 0, r; o < n; o += r) if ((r = s.Read(b, o, n - o)) <= 0) return false;
            return true;
        }

        public void Send(TdsWriter w)
        {
            byte[] d = w.M.GetBuffer(); int n = (int)w.M.Length, o = 0;
            do
            {
                int c = Math.Min(PacketSize - 8, n - o);
                var p = new byte[c + 8];
                // The SPID field is the same for every session, where SQL Server sends each
                // connection's own.
                p[0] = 4; p[1] = (byte)(o + c >= n ? 1 : 0); p[2] = (byte)((c + 8) >> 8); p[3] = (byte)(c + 8); p[5] = 0x33; p[6] = ++id;
                Buffer.BlockCopy(d, o, p, 8, c);
                s.Write(p, 0, p.Length); o += c;
            } while (o < n);
        }
    }
}

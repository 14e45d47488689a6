// Stand-in for Microsoft SQL Server: a TDS listener on 127.0.0.1 (port from the first argument or the
// RMK_SQL_PORT variable, else 1433) that hands every login, batch, procedure call and transaction of
// a client connection to one MariaDB connection (MySqlConnector). The only T-SQL it turns into
// MariaDB's is what the program sends: database extended properties, IF EXISTS ... ELSE, USE and SET options.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MySqlConnector;

namespace SqlServerStandIn
{
    class Session
    {
        // Where MariaDB listens: the second argument or RMK_MARIADB (a MySqlConnector connection string).
        static string MariaDb = "Server=127.0.0.1;Port=3306";

        static void Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            int port = int.Parse(args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("RMK_SQL_PORT") ?? "1433");
            MariaDb = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("RMK_MARIADB") ?? MariaDb;
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + port + ", MariaDB: " + MariaDb);
            while (true)
            {
                var s = new Session { client = listener.AcceptTcpClient() };
                new Thread(s.Run) { IsBackground = true }.Start();
            }
        }

        class Param { public string Name; public int Status; public TdsType Type; public object Value; }

        TcpClient client; TdsStream io; MySqlConnection db; MySqlTransaction tx;
        string catalog, dbName; long txId;

        void Run()
        {
            try
            {
                client.NoDelay = true;
                io = new TdsStream(client.GetStream());
                while (true)
                {
                    var m = io.Read(out int type, out int status);
                    if (m == null) break;
                    var w = new TdsWriter();
                    // RESETCONNECTION / RESETCONNECTIONSKIPTRAN: a pooled connection is taken again
                    if ((status & 0x18) != 0 && db != null) Reset(w, (status & 0x08) != 0);
                    switch (type)
                    {
                        case 0x12: PreLogin(w); break;
                        case 0x10:
                            if (!Login(m, w)) { io.Send(w); return; }
                            io.Send(w);
                            io.PacketSize = Math.Clamp(BitConverter.ToInt32(m, 8), 512, 32767);
                            continue;
                        case 0x01: Batch(m, w); break;
                        case 0x03: Rpc(m, w); break;
                        case 0x0E: Transaction(m, w); break;
                        // An attention is only acknowledged. Each request has already run to its
                        // end before the next packet is read, so nothing is cancelled, whereas SQL
                        // Server stops the request that is running.
                        case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
                        default: w.Message(true, 50000, 16, "Unsupported TDS packet type " + type); w.Done(0xFD, 2, 0, 0); break;
                    }
                    io.Send(w);
                }
            }
            catch (Exception e) { Console.WriteLine("session: " + e.Message); }
            finally { db?.Dispose(); client.Dispose(); }
        }

        void PreLogin(TdsWriter w)
        {
            // VERSION 15.0.2000, ENCRYPTION = NOT_SUP (no TLS at all), INSTOPT ok, MARS off
            var opts = new[] { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            var ids = new[] { 0, 1, 2, 4 };
            int off = opts.Length * 5 + 1;
            for (int i = 0; i < opts.Length; i++)
            {
                w.B(ids[i]); w.B(off >> 8); w.B(off); w.B(0); w.B(opts[i].Length); off += opts[i].Length;
            }
            w.B(0xFF);
            foreach (var o in opts) w.Bytes(o);
        }

        bool Login(byte[] m, TdsWriter w)
        {
            string Field(int at, bool password = false)
            {
                int off = BitConverter.ToUInt16(m, at), n = BitConverter.ToUInt16(m, at + 2) * 2;
                var b = new byte[n];
                Buffer.BlockCopy(m, off, b, 0, n);
                // password bytes: XOR 0xA5 after swapping nibbles; undo both
                if (password) for (int i = 0; i < n; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)((x << 4 & 0xF0) | x >> 4); }
                return Encoding.Unicode.GetString(b);
            }
            catalog = Field(68);
            // SQL Server's system databases have no MariaDB counterpart: stay without a current database
            dbName = Regex.IsMatch(catalog, "^(master|tempdb|model|msdb)?$", RegexOptions.IgnoreCase) ? "" : catalog;
            if (catalog == "") catalog = "master";
            var cs = new MySqlConnectionStringBuilder(MariaDb)
            {
                UserID = Field(40), Password = Field(44, true), Database = dbName, Pooling = false,
                AllowUserVariables = true, ConvertZeroDateTime = true, CharacterSet = "utf8mb4", DefaultCommandTimeout = 0
            };
            try { db = new MySqlConnection(cs.ConnectionString); db.Open(); }
            catch (Exception e)
            {
                w.Message(true, 18456, 14, "Login failed for user '" + cs.UserID + "'. " + e.Message);
                w.Done(0xFD, 2, 0, 0);
                return false;
            }
            w.EnvChange(1, catalog, "master");
            w.EnvChange(7, TdsWriter.Collation, new byte[0]);
            w.LoginAck();
            w.EnvChange(4, Math.Clamp(BitConverter.ToInt32(m, 8), 512, 32767).ToString(), "4096");
            w.Done(0xFD, 0, 0, 0);
            return true;
        }

        void Reset(TdsWriter w, bool rollback = true)
        {
            // Only the open transaction, a dropped connection and the login database are restored
            // here. SQL Server's connection reset also clears session options, temporary tables
            // and other session state.
            if (rollback && tx != null) { try { tx.Rollback(); } catch { } tx = null; }
            if (db.State != ConnectionState.Open) { db.Close(); db.Open(); }
            if (dbName != "" && db.Database != dbName) db.ChangeDatabase(dbName);
            w.EnvChange(18, new byte[0], new byte[0]);
        }

        void Batch(byte[] m, TdsWriter w)
        {
            var r = new TdsReader(m);
            r.SkipHeaders();
            try
            {
                long n = RunText(r.U((m.Length - r.P) / 2), new List<Param>(), w, 0xFD);
                w.Done(0xFD, n >= 0 ? 0x10 : 0, 0, Math.Max(n, 0));
            }
            catch (Exception e) { Fail(w, e, 0xFD); }
        }

        void Rpc(byte[] m, TdsWriter w)
        {
            var r = new TdsReader(m);
            r.SkipHeaders();
            int n = r.S();
            // Of the well-known procedure IDs, only 10 (sp_executesql) is known here. SQL Server
            // also serves the others, such as sp_prepare and sp_execute, which here end up as a
            // MariaDB procedure call named ?.
            string proc = n == 0xFFFF ? (r.S() == 10 ? "sp_executesql" : "?") : r.U(n);
            r.S();
            var ps = new List<Param>();
            // a second request after a batch separator (0x80 / 0xFF) is not served
            while (!r.End && r.D[r.P] != 0x80 && r.D[r.P] != 0xFF)
            {
                var p = new Param { Name = r.U(r.B()), Status = r.B() };
                p.Type = r.ReadType();
                p.Value = r.ReadValue(p.Type);
                ps.Add(p);
            }
            var parts = proc.Replace("[", "").Replace("]", "").Split('.');
            proc = parts.Length == 3 && parts[0] != "" ? parts[0] + "." + parts[2] : parts[parts.Length - 1];
            try
            {
                MySqlCommand cmd = null;
                long count = -1;
                if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    count = RunText(Convert.ToString(ps[0].Value), ps.GetRange(Math.Min(2, ps.Count), Math.Max(ps.Count - 2, 0)), w, 0xFF);
                else if (proc.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase))
                    Reset(w);
                else
                {
                    cmd = new MySqlCommand(proc, db) { CommandType = CommandType.StoredProcedure };
                    foreach (var p in ps)
                        cmd.Parameters.AddWithValue(p.Name, p.Value).Direction = (p.Status & 1) != 0 ? ParameterDirection.InputOutput : ParameterDirection.Input;
                    count = Exec(cmd, w, 0xFF);
                }
                if (count >= 0) w.Done(0xFF, 0x11, 0, count);
                // The return status is always 0, where SQL Server sends the value the procedure
                // returned.
                w.ReturnStatus(0);
                for (int i = 0; cmd != null && i < ps.Count; i++)
                    if ((ps[i].Status & 1) != 0) w.ReturnValue(i, ps[i].Name, OutType(ps[i].Type), cmd.Parameters[i].Value);
                w.Done(0xFE, 0, 0, 0);
            }
            catch (Exception e) { Fail(w, e, 0xFE); }
        }

        void Transaction(byte[] m, TdsWriter w)
        {
            var r = new TdsReader(m);
            r.SkipHeaders();
            int kind = r.S();
            try
            {
                if (kind == 5) // TM_BEGIN_XACT
                {
                    // Beginning while a transaction is open rolls the old one back here. SQL
                    // Server nests the new one and raises the transaction count instead.
                    tx?.Rollback();
                    tx = db.BeginTransaction();
                    w.EnvChange(8, BitConverter.GetBytes(++txId), new byte[0]);
                }
                else if (kind == 7 || kind == 8) // TM_COMMIT_XACT, TM_ROLLBACK_XACT
                {
                    if (tx != null) { if (kind == 7) tx.Commit(); else tx.Rollback(); tx = null; }
                    w.EnvChange(kind + 2, new byte[0], BitConverter.GetBytes(txId));
                }
                w.Done(0xFD, 0, 0, 0);
            }
            catch (Exception e) { Fail(w, e, 0xFD); }
        }

        void Fail(TdsWriter w, Exception e, int token)
        {
            Console.WriteLine("error: " + e.Message);
            w.M.SetLength(w.Safe);
            // Error numbers are MariaDB's own, or 50000 for any other failure, not the numbers SQL
            // Server would give for the same fault.
            w.Message(true, e is MySqlException me ? me.Number : 50000, 16, e.Message);
            w.Done(token, 2, 0, 0);
            if (db.State != ConnectionState.Open) { tx = null; db.Close(); db.Open(); }
        }

        static readonly RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
        // T-SQL session options that MariaDB lacks; SqlClient itself may send some of them
        static readonly Regex SetOption = new Regex(@"(?:^|(?<=;))\s*set\s+(?:nocount|textsize|ansi_\w+|arithabort|concat_null_yields_null|quoted_identifier|xact_abort|fmtonly|no_browsetable|implicit_transactions|cursor_close_on_commit|deadlock_priority|lock_timeout|language|dateformat|datefirst|numeric_roundabort|rowcount)\b[^;\r\n]*;?|\bset\s+(?:fmtonly|no_browsetable)\s+o(?:n|ff)\b;?", I | RegexOptions.Multiline);
        static readonly Regex ListProperty = new Regex(@"\b(?:sys\.)?fn_listextendedproperty\s*\([^)]*\)", I);
        static readonly Regex ExecProperty = new Regex(@"\bexec(?:ute)?\s+(?:\[?sys\]?\.)?\[?sp_(add|update|drop)extendedproperty\]?((?:\s*,?\s*(?:@\w+\s*=\s*)?(?:@\w+|N?'(?:[^']|'')*'|null|-?[\d.]+))*)", I);
        static readonly Regex Arg = new Regex(@"(?:(@\w+)\s*=\s*)?(@\w+|N?'(?:[^']|'')*'|null|-?[\d.]+)", I);
        static readonly Regex IfExists = new Regex(@"^\s*if\s+(not\s+)?exists\s*(\((?>[^()]+|\((?<d>)|\)(?<-d>))*(?(d)(?!))\))(.*?)(?:\belse\b(.*))?$", I | RegexOptions.Singleline);
        static readonly Regex Use = new Regex(@"^\s*use\s+\[?([^\]\s;]+)\]?\s*;?\s*$", I);

        /// <summary>Runs a text command (batch or sp_executesql); returns the rows affected or -1.</summary>
        long RunText(string sql, List<Param> ps, TdsWriter w, int token)
        {
            // These options are dropped without any effect. So SET NOCOUNT ON still returns row
            // counts, and SET ROWCOUNT limits nothing, unlike in SQL Server.
            sql = SetOption.Replace(sql, "");
            if (sql.Trim() == "") return -1;
            var use = Use.Match(sql);
            if (use.Success)
            {
                string old = catalog;
                db.ChangeDatabase(catalog = use.Groups[1].Value);
                w.EnvChange(1, catalog, old);
                return -1;
            }
            if (sql.IndexOf("extendedproperty", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                // database-level extended properties live in a table of the current database
                new MySqlCommand("create table if not exists sys_extendedproperty (objtype varchar(60) null, objname varchar(128) null, " +
                    "name varchar(128) not null primary key, value text null)", db, tx).ExecuteNonQuery();
                sql = ListProperty.Replace(sql, "sys_extendedproperty");
                sql = ExecProperty.Replace(sql, PropertyCall);
            }
            var m = IfExists.Match(sql);
            if (m.Success)
                sql = "BEGIN NOT ATOMIC IF " + m.Groups[1].Value + "EXISTS " + m.Groups[2].Value + " THEN " + Statement(m.Groups[3].Value) +
                    (m.Groups[4].Success ? " ELSE " + Statement(m.Groups[4].Value) : "") + " END IF; END";
            var cmd = new MySqlCommand(sql, db);
            foreach (var p in ps) cmd.Parameters.AddWithValue(p.Name, p.Value);
            return Exec(cmd, w, token);
        }

        static string Statement(string s) { return s.Trim().TrimEnd(';') + ";"; }

        static string PropertyCall(Match m)
        {
            string name = "NULL", value = "NULL";
            int i = 0;
            foreach (Match a in Arg.Matches(m.Groups[2].Value))
            {
                string key = a.Groups[1].Success ? a.Groups[1].Value.ToLowerInvariant() : i == 0 ? "@name" : i == 1 ? "@value" : "";
                if (key == "@name") name = a.Groups[2].Value; else if (key == "@value") value = a.Groups[2].Value;
                i++;
            }
            switch (m.Groups[1].Value.ToLowerInvariant())
            {
                case "add": return "insert into sys_extendedproperty (name, value) values (" + name + ", " + value + ")";
                case "update": return "update sys_extendedproperty set value = " + value + " where name = " + name;
                default: return "delete from sys_extendedproperty where name = " + name;
            }
        }

        /// <summary>Runs a command on MariaDB and writes its result sets; returns the rows affected or -1.</summary>
        long Exec(MySqlCommand cmd, TdsWriter w, int token)
        {
            cmd.Transaction = tx;
            using (var rd = cmd.ExecuteReader())
            {
                do
                {
                    if (rd.FieldCount == 0) continue;
                    var schema = rd.GetColumnSchema();
                    var cols = new TdsType[schema.Count];
                    var names = new string[schema.Count];
                    for (int i = 0; i < cols.Length; i++) { cols[i] = Map(schema[i]); names[i] = schema[i].ColumnName; }
                    w.ColMetadata(cols, names);
                    var vals = new object[cols.Length];
                    long n = 0;
                    for (; rd.Read(); n++) { rd.GetValues(vals); w.Row(cols, vals); }
                    w.Done(token, 0x11, 0xC1, n);
                } while (rd.NextResult());
                rd.Close();
                return rd.RecordsAffected;
            }
        }

        static TdsType Map(DbColumn c)
        {
            Type t = c.DataType;
            if (t == typeof(bool) || c is MySqlDbColumn mc && mc.ProviderType == MySqlDbType.Bit && c.ColumnSize == 1) return TdsType.Of(TdsType.BitN, 1);
            if (t == typeof(int) || t == typeof(short) || t == typeof(ushort) || t == typeof(sbyte) || t == typeof(byte)) return TdsType.Of(TdsType.IntN, 4);
            if (t == typeof(long) || t == typeof(uint) || t == typeof(ulong)) return TdsType.Of(TdsType.IntN, 8);
            if (t == typeof(decimal))
            {
                int p = Math.Clamp(c.NumericPrecision ?? 38, 1, 38);
                return TdsType.Of(TdsType.DecN, 17, (byte)p, (byte)Math.Min(c.NumericScale ?? 0, p));
            }
            if (t == typeof(double) || t == typeof(float)) return TdsType.Of(TdsType.FltN, 8);
            // DATETIME and DATETIMEOFFSET results both go out as datetime, in steps of about 3 ms
            // and with any offset dropped. Every non-numeric column other than binary goes out as
            // nvarchar. SQL Server sends each column's own type.
            if (t == typeof(DateTime) || t == typeof(DateTimeOffset)) return TdsType.Of(TdsType.DateTimeN, 8);
            if (t == typeof(byte[])) return TdsType.Of(TdsType.VarBinary, 0xFFFF);
            int size = c.ColumnSize ?? 0;
            return TdsType.Of(TdsType.NVarChar, size > 0 && size <= 4000 ? size * 2 : 0xFFFF);
        }

        /// <summary>The type an output parameter goes back in, after the type the client sent.</summary>
        static TdsType OutType(TdsType t)
        {
            switch (t.T)
            {
                case 0x26: return TdsType.Of(TdsType.IntN, t.Len);
                case 0x68: return TdsType.Of(TdsType.BitN, 1);
                case 0x6A: case 0x6C: return TdsType.Of(TdsType.DecN, 17, t.P, t.Sc);
                case 0x6E: return TdsType.Of(TdsType.DecN, 17, 19, 4);
                case 0x6D: return TdsType.Of(TdsType.FltN, 8);
                case 0x6F: return TdsType.Of(TdsType.DateTimeN, 8);
                case 0xA5: case 0xAD: return TdsType.Of(TdsType.VarBinary, 0xFFFF);
                default: return TdsType.Of(TdsType.NVarChar, 0xFFFF);
            }
        }

        public static string Text(object v)
        {
            return v is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss.fff") : Convert.ToString(v, CultureInfo.InvariantCulture);
        }
    }
}

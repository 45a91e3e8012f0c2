// Stand-in for SQL Server (see Program.cs): one client connection - its login, its database
// (a SQLite connection), its transaction, and the running of its batches and RPCs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using SQLitePCL;

namespace SqlServerStandIn
{
    internal sealed class Session
    {
        private const string ServerName = "SQLSTANDIN";
        private readonly TcpClient client;
        private readonly int spid;
        private Stream stream;
        private readonly TdsWriter writer = new TdsWriter();
        private string database;        // name as the client gave it
        private string loginDatabase;
        private sqlite3 db;
        private bool master;
        private long transaction;       // descriptor of the open transaction, 0 if none
        private Dictionary<string, List<string>> columnTypes;   // column name -> declared types in the database
        private static long nextTransaction = 1;

        public Session(TcpClient client, int spid)
        {
            this.client = client;
            this.spid = spid;
        }

        public void Run()
        {
            try
            {
                stream = client.GetStream();
                var reader = new TdsReader(stream);
                while (true)
                {
                    byte[] message = reader.ReadMessage();
                    if (message == null) break;
                    if ((reader.Status & 0x08) != 0 || (reader.Status & 0x10) != 0)
                        ResetConnection((reader.Status & 0x10) == 0);
                    switch (reader.Type)
                    {
                        case PacketType.PreLogin: PreLogin(message); break;
                        case PacketType.Login7: Login(message); break;
                        case PacketType.SqlBatch: Guarded(() => Batch(message)); break;
                        case PacketType.Rpc: Guarded(() => Rpc(message)); break;
                        case PacketType.TransactionManager: Guarded(() => TransactionRequest(message)); break;
                        case PacketType.Attention:
                            // Batches run to completion before the next message is read, so an
                            // attention packet cancels nothing. It is only acknowledged with a
                            // DONE token carrying the attention flag.
                            writer.Done(TdsWriter.DoneAttn, 0, 0);
                            writer.Send(stream);
                            break;
                        default:
                            writer.Error(50000, 16, "The stand-in does not take TDS packets of type " + reader.Type + ".", ServerName);
                            writer.Done(TdsWriter.DoneError, 0, 0);
                            writer.Send(stream);
                            break;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (Exception ex) { Console.Error.WriteLine("session " + spid + ": " + ex); }
            finally
            {
                if (transaction != 0 && db != null) TryExec("ROLLBACK;");
                db?.Dispose();
                client.Close();
            }
        }

        private void Guarded(Action action)
        {
            try
            {
                action();
            }
            catch (SqlError e)
            {
                SendError(e.Number, e.Message);
            }
            catch (Exception e) when (!(e is IOException))
            {
                SendError(50000, e.Message);
            }
        }

        private void SendError(int number, string message)
        {
            writer.Error(number, 16, message, ServerName);
            writer.Done(TdsWriter.DoneError, 0, 0);
            writer.Send(stream);
        }

        // ---- prelogin and login -------------------------------------------------------------

        private void PreLogin(byte[] message)
        {
            // VERSION 10.50.6000, ENCRYPTION NOT_SUP, INSTOPT 0, THREADID, MARS off.
            var options = new List<(byte Token, byte[] Data)>
            {
                (0, new byte[] { 10, 50, 0x17, 0x70, 0, 0 }),
                (1, new byte[] { 2 }),
                (2, new byte[] { 0 }),
                (3, new byte[0]),
                (4, new byte[] { 0 }),
            };
            int offset = options.Count * 5 + 1;
            foreach (var o in options)
            {
                writer.Byte(o.Token);
                writer.UShortBE((ushort)offset);
                writer.UShortBE((ushort)o.Data.Length);
                offset += o.Data.Length;
            }
            writer.Byte(0xFF);
            foreach (var o in options) writer.Raw(o.Data);
            writer.Send(stream);
        }

        private void Login(byte[] message)
        {
            var r = new PayloadReader(message);
            r.Int();
            uint tdsVersion = r.UInt();
            int packetSize = r.Int();
            string Field(int at)
            {
                var f = new PayloadReader(message, at);
                int off = f.UShort();
                int len = f.UShort();
                return len == 0 ? "" : new PayloadReader(message, off).Unicode(len);
            }
            string user = Field(40);
            string db = Field(68);
            var sspi = new PayloadReader(message, 78);
            sspi.UShort();
            int sspiLength = sspi.UShort();
            // Any non-empty user name is accepted and no password is read or checked. Only Windows
            // integrated (SSPI) logins and empty user names are refused, while SQL Server
            // validates SQL logins and can accept integrated ones.
            if (sspiLength > 0 || user.Length == 0)
            {
                writer.Error(18452, 14, "Login failed. The login is from an untrusted domain and cannot be used with Integrated authentication.", ServerName);
                writer.Done(TdsWriter.DoneError, 0, 0);
                writer.Send(stream);
                return;
            }
            try
            {
                Open(db.Length == 0 ? "master" : db);
            }
            catch (SqlError e)
            {
                writer.Error(4060, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed. " + e.Message, ServerName);
                writer.Error(18456, 14, "Login failed for user '" + user + "'.", ServerName);
                writer.Done(TdsWriter.DoneError, 0, 0);
                writer.Send(stream);
                return;
            }
            loginDatabase = database;
            writer.EnvChange(1, database, "master");
            writer.EnvChangeBytes(7, TdsWriter.Collation, new byte[0]);
            writer.EnvChange(2, "us_english", "");
            uint reply = tdsVersion >= 0x74000004 ? 0x74000004 : tdsVersion;
            // The login acknowledgement always reports version 10.50.6000, whatever database
            // engine actually runs underneath.
            writer.LoginAck(reply, "Microsoft SQL Server", 10, 50, 6000);
            if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
            writer.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
            writer.Done(TdsWriter.DoneFinal, 0, 0);
            writer.Send(stream);
            writer.PacketSize = packetSize;
        }

        private void Open(string name)
        {
            sqlite3 next;
            bool isMaster = Program.IsMaster(name);
            // master, tempdb, model and msdb all open as a fresh, empty in-memory SQLite database
            // for each connection. Anything created there is lost when the connection leaves it
            // and is never seen by other sessions, unlike SQL Server's persistent system
            // databases.
            string path = isMaster ? ":memory:" : Program.DatabaseFile(name);
            if (raw.sqlite3_open(path, out next) != raw.SQLITE_OK)
                throw new SqlError(4060, "Cannot open database \"" + name + "\".");
            raw.sqlite3_busy_timeout(next, 30000);
            if (transaction != 0 && db != null) TryExec("ROLLBACK;");
            transaction = 0;
            db?.Dispose();
            db = next;
            master = isMaster;
            columnTypes = null;
            database = isMaster ? "master" : name;
        }

        private void ResetConnection(bool resetTransaction)
        {
            if (transaction != 0 && resetTransaction)
            {
                TryExec("ROLLBACK;");
                transaction = 0;
            }
            if (loginDatabase != null && !string.Equals(database, loginDatabase, StringComparison.OrdinalIgnoreCase))
                Open(loginDatabase);
        }

        // ---- transactions -------------------------------------------------------------------

        private void TransactionRequest(byte[] message)
        {
            var r = new PayloadReader(message);
            r.AllHeaders();
            ushort type = r.UShort();
            byte[] descriptor(long d) => BitConverter.GetBytes(d);
            switch (type)
            {
                case 5: // begin
                    if (transaction != 0) throw new SqlError(50000, "A transaction is already open on this connection.");
                    Exec("BEGIN;");
                    transaction = System.Threading.Interlocked.Increment(ref nextTransaction);
                    writer.EnvChangeBytes(8, descriptor(transaction), new byte[0]);
                    break;
                case 7: // commit
                case 8: // rollback
                {
                    long old = transaction;
                    if (old != 0)
                        Exec(type == 7 ? "COMMIT;" : "ROLLBACK;");
                    transaction = 0;
                    writer.EnvChangeBytes(type == 7 ? (byte)9 : (byte)10, new byte[0], descriptor(old));
                    break;
                }
                default:
                    throw new SqlError(50000, "The stand-in does not take transaction manager requests of type " + type + ".");
            }
            writer.Done(TdsWriter.DoneFinal, 0, 0);
            writer.Send(stream);
        }

        // ---- batches and RPC ----------------------------------------------------------------

        private void Batch(byte[] message)
        {
            var r = new PayloadReader(message);
            r.AllHeaders();
            string sql = r.Unicode((message.Length - r.Pos) / 2);
            Run(sql, new Dictionary<string, object>(), false);
        }

        private void Rpc(byte[] message)
        {
            var r = new PayloadReader(message);
            r.AllHeaders();
            ushort nameLength = r.UShort();
            string proc;
            if (nameLength == 0xFFFF)
            {
                ushort id = r.UShort();
                // Of the numbered system procedures, only id 10 is recognised, and the check below
                // turns away every procedure name except sp_executesql. SQL Server runs any stored
                // procedure it holds.
                proc = id == 10 ? "sp_executesql" : "#" + id;
            }
            else
            {
                proc = r.Unicode(nameLength);
            }
            r.UShort(); // option flags
            if (!string.Equals(proc, "sp_executesql", StringComparison.OrdinalIgnoreCase))
                throw new SqlError(2812, "Could not find stored procedure '" + proc + "'.");
            var parameters = new List<(string Name, object Value)>();
            while (!r.AtEnd)
            {
                // A request carrying several RPCs, with batch separators 0x80 or 0xFF, is refused
                // here, whereas SQL Server runs each of them in turn.
                if (message[r.Pos] == 0x80 || message[r.Pos] == 0xFF)
                    throw new SqlError(50000, "The stand-in takes one RPC per request.");
                string name = r.BVarChar();
                r.Byte(); // status flags
                parameters.Add((name, r.TypedValue()));
            }
            if (parameters.Count == 0 || !(parameters[0].Value is string))
                throw new SqlError(8144, "Procedure sp_executesql expects parameter '@statement'.");
            string sql = (string)parameters[0].Value;
            var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            // The second sp_executesql argument, the parameter declaration list, is skipped.
            // Declared types are neither checked nor applied, and each value binds with the type
            // it arrived with, where SQL Server parses the declarations and converts the values to
            // them.
            foreach (var p in parameters.Skip(2))
                values[p.Name.StartsWith("@") ? p.Name : "@" + p.Name] = p.Value;
            Run(sql, values, true);
        }

        /// <summary>Runs the statements of a batch, each answered with its result set and DONE token.</summary>
        private void Run(string sql, Dictionary<string, object> parameters, bool rpc)
        {
            if (Program.Log)
                Console.WriteLine("[" + spid + " " + database + "] " + sql + (parameters.Count > 0 ? "  -- " + string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value)) : ""));
            if (master)
                sql = MasterBatch(sql);
            List<string> statements = SqlRewriter.Rewrite(sql);
            byte doneToken = rpc ? (byte)0xFF : (byte)0xFD;
            for (int i = 0; i < statements.Count; i++)
            {
                string statement = statements[i];
                bool last = i == statements.Count - 1;
                ushort more = last && !rpc ? TdsWriter.DoneFinal : TdsWriter.DoneMore;
                try
                {
                    string use = SqlRewriter.UseTarget(statement);
                    if (use != null)
                    {
                        string old = database;
                        Open(use);
                        writer.EnvChange(1, database, old);
                        writer.Done(more, 0, 0, doneToken);
                        continue;
                    }
                    if (master) statement = MasterStatement(statement);
                    Execute(statement, parameters, more, doneToken);
                }
                catch (SqlError e)
                {
                    writer.Error(e.Number, 16, e.Message, ServerName);
                    // The rest of the batch is dropped after the first failing statement, and any
                    // open transaction stays as it was. SQL Server goes on to the next statement
                    // after most run-time errors, such as a unique key violation.
                    writer.Done((ushort)(TdsWriter.DoneError | (rpc ? TdsWriter.DoneMore : TdsWriter.DoneFinal)), 0, 0, doneToken);
                    break;
                }
            }
            if (statements.Count == 0 && !rpc)
                writer.Done(TdsWriter.DoneFinal, 0, 0);
            if (rpc)
            {
                writer.ReturnStatus(0);
                writer.Done(TdsWriter.DoneFinal, 0, 0, 0xFE);
            }
            writer.Send(stream);
        }

        private void Execute(string sql, Dictionary<string, object> parameters, ushort more, byte doneToken)
        {
            string remaining = sql;
            while (!string.IsNullOrWhiteSpace(remaining))
            {
                int rc = raw.sqlite3_prepare_v2(db, remaining, out sqlite3_stmt stmt, out string tail);
                if (rc != raw.SQLITE_OK)
                    throw Error(rc, sql);
                remaining = tail;
                if (stmt == null || stmt.IsInvalid) continue;
                using (stmt)
                {
                    Bind(stmt, parameters);
                    int count = raw.sqlite3_column_count(stmt);
                    bool lastPart = string.IsNullOrWhiteSpace(remaining);
                    ushort status = lastPart ? more : TdsWriter.DoneMore;
                    if (count == 0)
                    {
                        rc = raw.sqlite3_step(stmt);
                        if (rc != raw.SQLITE_DONE && rc != raw.SQLITE_ROW) throw Error(rc, sql);
                        string first = SqlRewriter.FirstWord(raw.sqlite3_sql(stmt).utf8_to_string());
                        ushort cmd = first == "INSERT" ? TdsWriter.CmdInsert : first == "UPDATE" ? TdsWriter.CmdUpdate : first == "DELETE" ? TdsWriter.CmdDelete : (ushort)0;
                        if (cmd != 0) writer.Done((ushort)(status | TdsWriter.DoneCount), cmd, raw.sqlite3_changes(db), doneToken);
                        else writer.Done(status, 0, 0, doneToken);
                        continue;
                    }
                    var rows = new List<object[]>();
                    while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                    {
                        var row = new object[count];
                        for (int c = 0; c < count; c++)
                        {
                            switch (raw.sqlite3_column_type(stmt, c))
                            {
                                case raw.SQLITE_INTEGER: row[c] = raw.sqlite3_column_int64(stmt, c); break;
                                case raw.SQLITE_FLOAT: row[c] = raw.sqlite3_column_double(stmt, c); break;
                                case raw.SQLITE_TEXT: row[c] = raw.sqlite3_column_text(stmt, c).utf8_to_string(); break;
                                case raw.SQLITE_BLOB: row[c] = raw.sqlite3_column_blob(stmt, c).ToArray(); break;
                                default: row[c] = null; break;
                            }
                        }
                        rows.Add(row);
                    }
                    if (rc != raw.SQLITE_DONE) throw Error(rc, sql);
                    var columns = new List<Column>();
                    List<(List<string> Names, string Kind)> items = null;
                    for (int c = 0; c < count; c++)
                    {
                        string decl = raw.sqlite3_column_decltype(stmt, c).utf8_to_string();
                        if (string.IsNullOrEmpty(decl))
                        {
                            items = items ?? SqlRewriter.SelectItems(raw.sqlite3_sql(stmt).utf8_to_string()) ?? new List<(List<string>, string)>();
                            if (items.Count == count) decl = ExpressionType(items[c], rows, c);
                        }
                        columns.Add(Columns.Make(raw.sqlite3_column_name(stmt, c).utf8_to_string(), decl, rows, c));
                    }
                    writer.ColMetadata(columns);
                    foreach (object[] row in rows)
                        writer.Row(columns, Columns.Convert(columns, row));
                    writer.Done((ushort)(status | TdsWriter.DoneCount), TdsWriter.CmdSelect, rows.Count, doneToken);
                }
            }
        }

        /// <summary>
        /// The type of a result column that is an expression, as SQL Server would give it: INT for
        /// a COUNT or an integer literal, else the declared type of the first table column it
        /// names whose type its values fit (so COALESCE([t0].[Remain], @p) stays DECIMAL).
        /// </summary>
        private string ExpressionType((List<string> Names, string Kind) item, List<object[]> rows, int index)
        {
            if (item.Kind == "count" || item.Kind == "integer") return "INT";
            if (item.Kind == "real") return "FLOAT";
            if (columnTypes == null)
            {
                columnTypes = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
                if (raw.sqlite3_prepare_v2(db, "SELECT p.name, p.type FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table'", out sqlite3_stmt q) == raw.SQLITE_OK)
                    using (q)
                        while (raw.sqlite3_step(q) == raw.SQLITE_ROW)
                        {
                            string name = raw.sqlite3_column_text(q, 0).utf8_to_string(), type = raw.sqlite3_column_text(q, 1).utf8_to_string();
                            if (string.IsNullOrEmpty(type)) continue;
                            if (!columnTypes.TryGetValue(name, out List<string> types)) columnTypes[name] = types = new List<string>();
                            if (!types.Contains(type, StringComparer.OrdinalIgnoreCase)) types.Add(type);
                        }
            }
            var values = rows.Select(r => r[index]).Where(v => v != null).ToList();
            foreach (string name in item.Names)
                if (name == SqlRewriter.CountMarker) return "INT";
                else if (columnTypes.TryGetValue(name, out List<string> types))
                    foreach (string type in types)
                        if (Columns.Fits(type, values)) return type;
            return null;
        }

        private void Bind(sqlite3_stmt stmt, Dictionary<string, object> parameters)
        {
            int n = raw.sqlite3_bind_parameter_count(stmt);
            for (int i = 1; i <= n; i++)
            {
                string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                if (name == null || !parameters.TryGetValue(name, out object v))
                    throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
                switch (v)
                {
                    case null: raw.sqlite3_bind_null(stmt, i); break;
                    case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
                    case bool b: raw.sqlite3_bind_int64(stmt, i, b ? 1 : 0); break;
                    case double d: raw.sqlite3_bind_double(stmt, i, d); break;
                    // Decimal parameters are bound as SQLite doubles, so digits beyond double
                    // precision are lost. SQL Server keeps decimal values exact.
                    case decimal m: raw.sqlite3_bind_double(stmt, i, (double)m); break;
                    case DateTime t: raw.sqlite3_bind_text(stmt, i, t.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture)); break;
                    case byte[] bytes: raw.sqlite3_bind_blob(stmt, i, bytes); break;
                    default: raw.sqlite3_bind_text(stmt, i, System.Convert.ToString(v, CultureInfo.InvariantCulture)); break;
                }
            }
        }

        private SqlError Error(int rc, string sql)
        {
            string message = raw.sqlite3_errmsg(db).utf8_to_string();
            // Only these four SQLite messages map to SQL Server error numbers; all others become
            // 50000, and every batch error is sent with severity 16. The message text stays
            // SQLite's own, not SQL Server's.
            int number = message.StartsWith("no such table") ? 208
                : message.StartsWith("no such column") ? 207
                : message.Contains("syntax error") ? 102
                : message.Contains("UNIQUE constraint") ? 2627
                : 50000;
            if (Program.Log) Console.Error.WriteLine("error " + number + ": " + message + "\n  in: " + sql);
            return new SqlError(number, message);
        }

        private void Exec(string sql)
        {
            if (raw.sqlite3_exec(db, sql, null, null, out string error) != raw.SQLITE_OK)
                throw new SqlError(50000, error);
        }

        private void TryExec(string sql)
        {
            try { Exec(sql); } catch (SqlError) { }
        }

        // ---- master ---------------------------------------------------------------------------

        /// <summary>
        /// In master, the list of databases (master..sysdatabases, sys.databases) is a temporary
        /// table filled from the data folder before each statement.
        /// </summary>
        private string MasterStatement(string sql)
        {
            // This sysdatabases table carries only these seven columns, so a query naming any
            // other column of SQL Server's sysdatabases or sys.databases fails. Every database is
            // listed with state 0 and 'ONLINE'.
            Exec("DROP TABLE IF EXISTS temp.sysdatabases; CREATE TEMP TABLE sysdatabases (name NVARCHAR(128), dbid INT, database_id INT, crdate DATETIME, create_date DATETIME, state INT, state_desc NVARCHAR(60));");
            // The system databases get fixed creation dates, with tempdb's set to today at
            // midnight. The rest take their .db file's creation time, and ids are handed out in
            // list order, so a new database can shift the ids of the ones after it.
            var list = new List<(string Name, DateTime Created)> { ("master", new DateTime(2003, 4, 8)), ("tempdb", DateTime.Today), ("model", new DateTime(2003, 4, 8)), ("msdb", new DateTime(2003, 4, 8)) };
            list.AddRange(Program.ListDatabases());
            int id = 1;
            foreach (var d in list)
            {
                string created = d.Created.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                Exec("INSERT INTO temp.sysdatabases VALUES ('" + d.Name.Replace("'", "''") + "', " + id + ", " + id + ", '" + created + "', '" + created + "', 0, 'ONLINE');");
                id++;
            }
            foreach (string form in new[] { "master..sysdatabases", "master.sys.sysdatabases", "master.sys.databases", "master..databases", "sys.sysdatabases", "sys.databases", "[master]..[sysdatabases]", "[master].[sys].[databases]", "[sys].[databases]" })
                sql = ReplaceIgnoreCase(sql, form, "temp.sysdatabases");
            return sql;
        }

        /// <summary>
        /// SqlClient's GetSchema("Databases") sends "IF OBJECT_ID('master..sysdatabases') IS NULL
        /// EXEC sp_executesql N'...' ELSE EXEC sp_executesql N'...', ..., @Name=@Name": the
        /// ELSE branch's statement is run, with the same parameters.
        /// </summary>
        private static string MasterBatch(string sql)
        {
            const string marker = "ELSE EXEC sp_executesql N'";
            int i = sql.IndexOf(marker, StringComparison.OrdinalIgnoreCase);
            if (!sql.TrimStart().StartsWith("IF OBJECT_ID", StringComparison.OrdinalIgnoreCase) || i < 0)
                return sql;
            var inner = new StringBuilder();
            for (int k = i + marker.Length; k < sql.Length; k++)
            {
                if (sql[k] == '\'' && k + 1 < sql.Length && sql[k + 1] == '\'') { inner.Append('\''); k++; continue; }
                if (sql[k] == '\'') break;
                inner.Append(sql[k]);
            }
            return inner.ToString();
        }

        private static string ReplaceIgnoreCase(string s, string find, string replace)
        {
            int i;
            while ((i = s.IndexOf(find, StringComparison.OrdinalIgnoreCase)) >= 0)
                s = s.Substring(0, i) + replace + s.Substring(i + find.Length);
            return s;
        }
    }

    /// <summary>The TDS type of a result column: from the declared type of a table column, else from its values.</summary>
    internal static class Columns
    {
        public static Column Make(string name, string decl, List<object[]> rows, int index)
        {
            var c = new Column { Name = name ?? "" };
            string d = (decl ?? "").ToUpperInvariant();
            int paren = d.IndexOf('(');
            if (paren >= 0) d = d.Substring(0, paren);
            d = d.Trim();
            IEnumerable<object> values = rows.Select(r => r[index]).Where(v => v != null);
            if (d.Contains("BIGINT")) c.Type = ColType.BigInt;
            else if (d.Contains("INT")) c.Type = ColType.Int;
            else if (d == "BIT") c.Type = ColType.Bit;
            else if (d.Contains("FLOAT") || d.Contains("REAL") || d.Contains("DOUB")) c.Type = ColType.Float;
            else if (d.Contains("DECIMAL") || d.Contains("NUMERIC") || d.Contains("MONEY")) c.Type = ColType.Decimal;
            else if (d.Contains("DATE") || d.Contains("TIME")) c.Type = ColType.DateTime;
            else if (d.Contains("BINARY") || d.Contains("IMAGE") || d.Contains("BLOB")) c.Type = ColType.VarBinary;
            else if (d.Contains("CHAR") || d.Contains("TEXT") || d.Contains("CLOB")) c.Type = ColType.NVarChar;
            else if (values.Any(v => v is string)) c.Type = ColType.NVarChar;
            else if (values.Any(v => v is byte[])) c.Type = ColType.VarBinary;
            else if (values.Any(v => v is double)) c.Type = ColType.Float;
            else if (values.Any()) c.Type = ColType.Int;
            else c.Type = ColType.NVarChar;

            // Unlike SQL Server, the type can change with the rows returned. An INT column holding
            // a value above int.MaxValue is sent as BigInt, or as Float if any value is a double,
            // and a non-numeric string turns it to NVarChar.
            if (c.Type == ColType.Int && values.Any(v => v is long l && (l > int.MaxValue || l < int.MinValue) || v is double))
                c.Type = values.Any(v => v is double) ? ColType.Float : ColType.BigInt;
            if (c.Type == ColType.Int || c.Type == ColType.BigInt)
                if (values.Any(v => v is string s && !long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out _) && !IsBool(s)))
                    c.Type = ColType.NVarChar;
            if (c.Type == ColType.NVarChar)
                c.Long = values.Any(v => v is string s && s.Length > 4000);
            if (c.Type == ColType.VarBinary)
                c.Long = values.Any(v => v is byte[] b && b.Length > 8000);
            if (c.Type == ColType.Decimal)
            {
                int scale = 0;
                foreach (object v in values)
                {
                    decimal m = ToDecimal(v);
                    int s = (decimal.GetBits(m / 1.000000000000000000000000000000000m)[3] >> 16) & 0xFF;
                    scale = Math.Max(scale, s);
                }
                // The scale comes from the largest scale among the values actually returned,
                // capped at 10, not from the column's declared precision and scale as in SQL
                // Server. For example, values 1.5 and 2.25 give scale 2, and an empty result gives
                // scale 0.
                c.Scale = (byte)Math.Min(scale, 10);
            }
            return c;
        }

        /// <summary>Whether the values can be sent as the declared type.</summary>
        public static bool Fits(string decl, List<object> values)
        {
            ColType type = Make("", decl, new List<object[]>(), 0).Type;
            switch (type)
            {
                case ColType.Int:
                case ColType.BigInt: return values.All(v => v is long);
                case ColType.Bit: return values.All(v => v is long l && (l == 0 || l == 1));
                case ColType.Float:
                case ColType.Decimal: return values.All(v => v is long || v is double);
                case ColType.DateTime: return values.All(v => v is string s && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out _));
                case ColType.VarBinary: return values.All(v => v is byte[]);
                default: return values.All(v => v is string);
            }
        }

        private static bool IsBool(string s) => string.Equals(s, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(s, "false", StringComparison.OrdinalIgnoreCase);

        public static object[] Convert(List<Column> columns, object[] row)
        {
            var result = new object[row.Length];
            for (int i = 0; i < row.Length; i++)
            {
                object v = row[i];
                if (v == null) continue;
                switch (columns[i].Type)
                {
                    case ColType.Int:
                    case ColType.BigInt:
                        result[i] = v is long l ? l : v is double d ? (long)d : v is string s ? (IsBool(s) ? (string.Equals(s, "true", StringComparison.OrdinalIgnoreCase) ? 1L : 0L) : ParseLong(s)) : (object)null;
                        // A value outside int range in an Int column keeps only its low 32 bits.
                        // For example, 4294967297 is sent as 1, where SQL Server would raise an
                        // overflow error.
                        if (columns[i].Type == ColType.Int && result[i] is long x && (x > int.MaxValue || x < int.MinValue)) result[i] = (long)(int)x;
                        break;
                    case ColType.Float:
                        result[i] = v is long l2 ? l2 : v is double d2 ? d2 : v is string s2 && double.TryParse(s2, NumberStyles.Float, CultureInfo.InvariantCulture, out double p) ? p : (object)null;
                        if (result[i] is long l3) result[i] = (double)l3;
                        break;
                    case ColType.Bit:
                        result[i] = v is long l4 ? l4 != 0 : v is double d4 ? d4 != 0 : v is string s4 ? (string.Equals(s4, "true", StringComparison.OrdinalIgnoreCase) || s4 == "1") : (object)false;
                        break;
                    case ColType.Decimal:
                        try { result[i] = ToDecimal(v); } catch (Exception) { result[i] = null; }
                        break;
                    case ColType.DateTime:
                        result[i] = v is string s5 && DateTime.TryParse(s5, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime t) ? t : (object)null;
                        break;
                    case ColType.NVarChar:
                        result[i] = v is string s6 ? s6 : v is double d6 ? d6.ToString("R", CultureInfo.InvariantCulture) : v is byte[] b6 ? System.Convert.ToHexString(b6) : System.Convert.ToString(v, CultureInfo.InvariantCulture);
                        break;
                    case ColType.VarBinary:
                        result[i] = v is byte[] b7 ? b7 : Encoding.UTF8.GetBytes(System.Convert.ToString(v, CultureInfo.InvariantCulture));
                        break;
                }
            }
            return result;
        }

        private static object ParseLong(string s)
        {
            if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l)) return l;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d)) return (long)d;
            return null;
        }

        private static decimal ToDecimal(object v) =>
            v is long l ? l : v is double d ? (decimal)d : v is string s ? decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture) : 0m;
    }
}

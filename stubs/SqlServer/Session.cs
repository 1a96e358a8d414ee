// Stand-in for SQL Server, used because SQL Server can't be had on these machines.
// One client connection: login, SQL batches, RPC (sp_executesql), transactions and pool resets,
// each statement run on the connection's own SQLite connection and answered as SQL Server would.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    sealed class Session : IDisposable
    {
        readonly string dbPath;
        SqliteConnection db;
        TokenWriter outp = new TokenWriter();
        byte doneToken = 0xFD;
        bool noCount, fmtOnly, browse;
        int tranCount;
        long tranId, rowCount;

        sealed class ReturnSignal : Exception { }

        public Session(string path) { dbPath = path; Open(); }

        void Open()
        {
            db = new SqliteConnection("Data Source=" + dbPath + ";Pooling=False;Default Timeout=60");
            db.Open();
            Functions.Register(db);
            Run("PRAGMA busy_timeout = 60000; CREATE TEMP VIEW sysobjects AS " +
                "SELECT rowid AS id, name COLLATE NOCASE AS name, CASE type WHEN 'view' THEN 'V' ELSE 'U' END AS xtype, CASE type WHEN 'view' THEN 'V' ELSE 'U' END AS type, 1 AS uid " +
                "FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%' " +
                "UNION ALL SELECT -rowid, name COLLATE NOCASE, 'U', 'U', 1 FROM temp.sqlite_master WHERE type = 'table'");
        }

        public void Dispose() => db.Dispose();

        /// <summary>Write-ahead log, so that readers don't wait for a writer (a setting of the file, kept).</summary>
        public void WalMode() => Run("PRAGMA journal_mode = WAL");

        // ---------------------------------------------------------------- requests

        /// <summary>Serves one client until it closes the connection.</summary>
        public void Serve(Stream net)
        {
            for (TdsMessage m; (m = Tds.Read(net)) != null;)
            {
                if ((m.Status & 0x18) != 0) Reset((m.Status & 0x10) == 0);
                outp = new TokenWriter();
                var r = new PayloadReader(m.Data);
                try
                {
                    switch (m.Type)
                    {
                        case 0x12: Tds.Send(net, 4, Tds.PreLoginResponse()); continue;
                        case 0x10:
                            // The database named in the ENVCHANGE is always "nb", whatever catalog
                            // the login asked for, unlike SQL Server, which switches to the
                            // requested catalog; every name refers to the one SQLite file.
                            outp.EnvChange(1, "nb", "master");
                            outp.EnvChangeBytes(7, Tds.Collation, new byte[0]);
                            // The login is acknowledged without checking the user name or
                            // password, unlike SQL Server, which rejects a failed login with error
                            // 18456.
                            outp.LoginAck();
                            outp.Done(0xFD, 0, 0);
                            break;
                        case 0x01:
                            r.SkipAllHeaders();
                            doneToken = 0xFD;
                            Batch(r.Rest(), Vars());
                            outp.Done(0xFD, 0, 0);
                            break;
                        case 0x03: Rpc(r); break;
                        case 0x0E: TransactionManager(r); outp.Done(0xFD, 0, 0); break;
                        // An attention is only answered with a DONE that has the attention flag
                        // set. Requests here run one at a time on this thread, so nothing is still
                        // running to be cancelled, unlike SQL Server, which stops the running
                        // request.
                        case 0x06: outp.Done(0xFD, 0x20, 0); break;
                        default: throw new SqlError(40000, "Unknown TDS packet type " + m.Type);
                    }
                }
                catch (Exception e) when (e is not IOException)
                {
                    var err = Map(e);
                    // Every error is reported at severity 16, whatever caused it, unlike SQL
                    // Server, whose errors carry their own severities.
                    outp.Message(true, err.Number, 16, err.Message);
                    outp.Done(m.Type == 0x03 ? (byte)0xFE : (byte)0xFD, TokenWriter.Error, 0);
                }
                Tds.Send(net, 4, outp.ToArray());
            }
        }

        /// <summary>Connection-pool reset: roll back, forget session settings and temporary tables.</summary>
        void Reset(bool rollback)
        {
            noCount = fmtOnly = browse = false;
            if (!rollback && tranCount > 0) return;     // "reset, keep the transaction"
            tranCount = 0;
            db.Dispose();                               // closing rolls back and drops #temp tables
            Open();
        }

        static Dictionary<string, object> Vars() => new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        void Rpc(PayloadReader r)
        {
            r.SkipAllHeaders();
            doneToken = 0xFF;
            while (!r.End)
            {
                ushort nameLen = r.UShort();
                string proc = nameLen == 0xFFFF ? "#" + r.UShort() : r.Unicode(nameLen);
                r.UShort();
                var ps = new List<(string name, bool output, ColumnInfo type, object value)>();
                while (!r.End && r.Peek != 0x80 && r.Peek != 0xFF) ps.Add(r.Param());
                if (!r.End) r.Byte();
                // Only sp_executesql, by name or by procedure id 10, can be called. Any other
                // procedure gives error 2812, unlike SQL Server, which runs any procedure defined
                // in the database.
                if (proc != "#10" && !proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    throw new SqlError(2812, "Could not find stored procedure '" + (proc.StartsWith("#") ? "sp id " + proc.Substring(1) : proc) + "'.");
                var vars = Vars();
                foreach (var p in ps.Skip(2)) vars[p.name] = p.value;
                Batch(ps.Count > 0 ? (string)ps[0].value ?? "" : "", vars);
                outp.ReturnStatus(0);
                int ordinal = 0;
                foreach (var p in ps)
                {
                    if (p.output) outp.ReturnValue(ordinal, p.name, p.type, ToWire(p.type, vars.TryGetValue(p.name, out var v) ? v : null));
                    ordinal++;
                }
                outp.Done(0xFE, 0, 0);
            }
        }

        void TransactionManager(PayloadReader r)
        {
            r.SkipAllHeaders();
            switch (r.UShort())
            {
                case 5: Begin(); break;
                case 7:
                    r.BVarChar();
                    Commit();
                    if (!r.End && (r.Byte() & 1) != 0) Begin();
                    break;
                case 8: Rollback(); break;
                default: throw SqlError.NotSupported("This transaction manager request");
            }
        }

        // ---------------------------------------------------------------- transactions

        byte[] Descriptor => BitConverter.GetBytes(tranId);

        void Begin()
        {
            if (tranCount++ > 0) return;
            // BEGIN IMMEDIATE takes SQLite's write lock on the whole file at once. A second
            // connection that begins a transaction waits up to the busy timeout, unlike SQL
            // Server, which locks only the rows and pages it touches.
            Run("BEGIN IMMEDIATE");
            tranId++;
            outp.EnvChangeBytes(8, Descriptor, new byte[0]);
        }

        void Commit()
        {
            if (tranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--tranCount > 0) return;
            if (SQLitePCL.raw.sqlite3_get_autocommit(db.Handle) == 0) Run("COMMIT");
            outp.EnvChangeBytes(9, new byte[0], Descriptor);
        }

        void Rollback()
        {
            if (tranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            tranCount = 0;
            if (SQLitePCL.raw.sqlite3_get_autocommit(db.Handle) == 0) Run("ROLLBACK");
            outp.EnvChangeBytes(10, new byte[0], Descriptor);
        }

        // ---------------------------------------------------------------- batches and statements

        /// <summary>Runs a T-SQL batch (with its variables) and writes its results.</summary>
        public void Batch(string sql, Dictionary<string, object> vars)
        {
            try
            {
                foreach (var s in TSql.Statements(TSql.Parse(sql))) Exec(s, vars);
            }
            catch (ReturnSignal) { }
        }

        /// <summary>Runs a script at start: batches separated by GO lines; results are dropped.</summary>
        public void Script(string text)
        {
            foreach (var batch in Regex.Split(text, @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                if (batch.Trim().Length > 0) { outp = new TokenWriter(); Batch(batch, Vars()); }
        }

        void Exec(Stmt s, Dictionary<string, object> vars)
        {
            switch (s.Kind)
            {
                case "IF":
                    if (Condition(s.Tokens, vars)) Exec(s.Then, vars);
                    else if (s.Else != null) Exec(s.Else, vars);
                    break;
                case "WHILE":
                    while (Condition(s.Tokens, vars)) Exec(s.Then, vars);
                    break;
                case "BLOCK":
                    foreach (var b in s.Body) Exec(b, vars);
                    break;
                default:
                    Plain(s.Kind, Clone(s.Tokens), vars);
                    break;
            }
        }

        static List<Node> Clone(List<Node> l) => l.Select(n => new Node(n.Kind, n.Text, n.Kids == null ? null : Clone(n.Kids))).ToList();

        void Plain(string kind, List<Node> L, Dictionary<string, object> vars)
        {
            switch (kind)
            {
                case "SELECT":
                    if (L.Count > 2 && L[1].Kind == K.Var && (L[2].IsOp("=") || L[2].IsOp("+="))) { Assign(L, vars); return; }
                    int into = IndexOfTop(L, "INTO");
                    if (into > 0 && into + 1 < L.Count)
                    {
                        var target = L[into + 1];
                        int n = 2;
                        while (into + n + 1 < L.Count && L[into + n].IsOp(".")) { target = L[into + n + 1]; n += 2; }
                        L.RemoveRange(into, n);
                        TSql.Rewrite(L);
                        string name = TSql.Emit(new[] { target });
                        Run((target.Kind == K.Temp ? "CREATE TEMP TABLE " : "CREATE TABLE ") + name + " AS " + TSql.Emit(L), vars);
                        Done(Convert.ToInt64(Scalar("SELECT count(*) FROM " + name, vars)), 0xC3);
                        return;
                    }
                    Query(L, vars, 0xC1);
                    return;
                case "INSERT": case "UPDATE": case "DELETE":
                    if (kind == "DELETE" && L.Count > 1 && !L[1].Is("FROM")) L.Insert(1, new Node(K.Word, "FROM"));
                    if (kind == "INSERT") Insert(L);
                    Query(L, vars, kind == "INSERT" ? (ushort)0xC3 : kind == "UPDATE" ? (ushort)0xC5 : (ushort)0xC4);
                    return;
                case "WITH":
                    Query(L, vars, 0xC1);
                    return;
                case "CREATE": Create(L, vars); return;
                case "ALTER": Alter(L, vars); return;
                case "DROP":
                    if (L.Count > 3 && L[1].Is("INDEX"))
                    {
                        int on = IndexOfTop(L, "ON");
                        if (on > 0) L.RemoveRange(on, L.Count - on);
                        else if (L.Count >= 5 && L[3].IsOp(".")) L.RemoveRange(2, 2);
                    }
                    if (L.Count > 1 && L[1].IsAny("PROCEDURE", "PROC", "FUNCTION", "TRIGGER")) throw SqlError.NotSupported("DROP " + L[1].Text.ToUpperInvariant());
                    Query(L, vars, 0xC1);
                    return;
                case "TRUNCATE":
                    var table = TSql.ObjectName(TSql.Emit(L.Skip(2)));
                    Run("DELETE FROM \"" + table.Replace("\"", "\"\"") + "\"");
                    if (Convert.ToInt64(Scalar("SELECT count(*) FROM sqlite_master WHERE name = 'sqlite_sequence'", vars)) > 0)
                        Run("DELETE FROM sqlite_sequence WHERE name = $t COLLATE NOCASE", new Dictionary<string, object> { ["$t"] = table });
                    return;
                case "DECLARE": Declare(L, vars); return;
                case "SET": Set(L, vars); return;
                case "EXEC": ExecProc(L, vars); return;
                case "BEGIN": Begin(); return;
                case "COMMIT": Commit(); return;
                case "ROLLBACK": Rollback(); return;
                case "RAISERROR": RaiseError(L, vars); return;
                case "PRINT": outp.Message(false, 0, 0, Convert.ToString(Eval(L.Skip(1).ToList(), vars), CultureInfo.InvariantCulture) ?? ""); return;
                case "RETURN": throw new ReturnSignal();
                // USE, GO and GRANT are accepted and do nothing, unlike SQL Server, where USE
                // switches the database and GRANT records a permission.
                case "USE": case "GO": case "GRANT": return;
                case "BACKUP": case "RESTORE":
                    throw new SqlError(3013, kind + " DATABASE is terminating abnormally: " + kind + " is not supported by the SQLite stand-in of SQL Server.");
                default:
                    if (L.Count > 0 && L[0].Kind == K.Group) { Query(L, vars, 0xC1); return; }
                    throw new SqlError(156, "Incorrect syntax near the keyword '" + kind + "'.");
            }
        }

        static int IndexOfTop(List<Node> L, string word)
        {
            for (int i = 0; i < L.Count; i++) if (L[i].Is(word)) return i;
            return -1;
        }

        static List<List<Node>> SplitTop(List<Node> L, int from, int to)
        {
            var parts = new List<List<Node>> { new List<Node>() };
            for (int i = from; i < to; i++)
                if (L[i].IsOp(",")) parts.Add(new List<Node>()); else parts[parts.Count - 1].Add(L[i]);
            return parts;
        }

        /// <summary>INSERT without INTO, and INSERT without a column list into a table with an IDENTITY column.</summary>
        void Insert(List<Node> L)
        {
            if (L.Count > 1 && !L[1].Is("INTO")) L.Insert(1, new Node(K.Word, "INTO"));
            int p = 2;
            while (p + 2 < L.Count && L[p + 1].IsOp(".")) p += 2;
            if (p + 1 >= L.Count || !L[p + 1].IsAny("VALUES", "SELECT")) return;
            var cols = TableColumns(TSql.ObjectName(L[p].Text));
            if (!cols.Any(c => c.Value.identity)) return;
            var names = new List<Node>();
            foreach (var c in cols.Where(c => !c.Value.identity))
            {
                if (names.Count > 0) names.Add(new Node(K.Op, ","));
                names.Add(new Node(K.Quoted, c.Key));
            }
            L.Insert(p + 1, new Node(K.Group, null, names));
        }

        void Done(long rows, ushort curCmd)
        {
            rowCount = rows;
            outp.Done(doneToken, (ushort)(TokenWriter.More | (noCount ? 0 : TokenWriter.Count)), rows, curCmd);
        }

        // ---------------------------------------------------------------- variables

        bool Condition(List<Node> cond, Dictionary<string, object> vars)
        {
            var L = Clone(cond);
            TSql.Rewrite(L);
            return Convert.ToInt64(Scalar("SELECT CASE WHEN " + TSql.Emit(L) + " THEN 1 ELSE 0 END", vars)) == 1;
        }

        object Eval(List<Node> expr, Dictionary<string, object> vars)
        {
            var L = Clone(expr);
            TSql.Rewrite(L);
            return Scalar("SELECT " + TSql.Emit(L), vars);
        }

        void Declare(List<Node> L, Dictionary<string, object> vars)
        {
            foreach (var part in SplitTop(L, 1, L.Count))
            {
                if (part.Count < 2 || part[0].Kind != K.Var) throw new SqlError(102, "Incorrect syntax near 'DECLARE'.");
                int t = part[1].Is("AS") ? 2 : 1;
                // Table variables and cursors give a not-supported error, unlike SQL Server, which
                // supports both.
                if (part[t].IsAny("TABLE", "CURSOR")) throw SqlError.NotSupported("DECLARE ... " + part[t].Text.ToUpperInvariant());
                int eq = part.FindIndex(n => n.IsOp("="));
                vars[part[0].Text] = eq > 0 ? Eval(part.Skip(eq + 1).ToList(), vars) : null;
            }
        }

        void Set(List<Node> L, Dictionary<string, object> vars)
        {
            if (L.Count > 2 && L[1].Kind == K.Var)
            {
                if (!vars.ContainsKey(L[1].Text)) throw Undeclared(L[1].Text);
                var expr = L.Skip(3).ToList();
                if (L[2].IsOp("+=")) { expr.Insert(0, new Node(K.Op, "+")); expr.Insert(0, L[1]); }
                vars[L[1].Text] = Eval(expr, vars);
                return;
            }
            string option = L.Count > 1 ? L[1].Text.ToUpperInvariant() : "";
            bool on = L.Count > 2 && L[L.Count - 1].Is("ON");
            if (option == "NOCOUNT") noCount = on;
            else if (option == "FMTONLY") fmtOnly = on;
            else if (option == "NO_BROWSETABLE") browse = on;
            // Other SET options (ANSI_NULLS, IDENTITY_INSERT, TRANSACTION ISOLATION LEVEL, ...) change nothing here.
        }

        /// <summary>SELECT @a = expr, @b = expr FROM ...: the values of the last row are assigned.</summary>
        void Assign(List<Node> L, Dictionary<string, object> vars)
        {
            int end = L.FindIndex(1, n => n.IsAny("FROM", "WHERE", "GROUP", "ORDER", "HAVING", "UNION"));
            if (end < 0) end = L.Count;
            var names = new List<(string name, bool add)>();
            var q = new List<Node> { L[0] };
            foreach (var item in SplitTop(L, 1, end))
            {
                if (item.Count < 3 || item[0].Kind != K.Var) throw new SqlError(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
                if (!vars.ContainsKey(item[0].Text)) throw Undeclared(item[0].Text);
                names.Add((item[0].Text, item[1].IsOp("+=")));
                if (q.Count > 1) q.Add(new Node(K.Op, ","));
                q.AddRange(item.Skip(2));
            }
            q.AddRange(L.Skip(end));
            TSql.Rewrite(q);
            using var cmd = Command(TSql.Emit(q), vars);
            using var r = cmd.ExecuteReader();
            long rows = 0;
            while (r.Read())
            {
                rows++;
                for (int i = 0; i < names.Count; i++)
                {
                    var v = r.IsDBNull(i) ? null : r.GetValue(i);
                    vars[names[i].name] = names[i].add ? Add(vars[names[i].name], v) : v;
                }
            }
            rowCount = rows;
        }

        static object Add(object a, object b) =>
            a == null || b == null ? null : a is string || b is string ? Convert.ToString(a, CultureInfo.InvariantCulture) + Convert.ToString(b, CultureInfo.InvariantCulture)
            : a is long x && b is long y ? x + y : (object)(Convert.ToDouble(a) + Convert.ToDouble(b));

        static SqlError Undeclared(string name) => new SqlError(137, "Must declare the scalar variable \"" + name + "\".");

        /// <summary>EXEC sp_executesql @sql [, N'@p type', @p = value] and EXEC (@sql); other procedures don't exist here.</summary>
        void ExecProc(List<Node> L, Dictionary<string, object> vars)
        {
            if (L.Count > 1 && L[1].Kind == K.Group) { Batch(Convert.ToString(Eval(L[1].Kids, vars)), vars); return; }
            int at = L.Count > 3 && L[1].Kind == K.Var && L[2].IsOp("=") ? 3 : 1, end = at;
            while (end < L.Count && (L[end].IsName || L[end].IsOp("."))) end++;
            string proc = TSql.ObjectName(TSql.Emit(L.GetRange(at, end - at)));
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                throw new SqlError(2812, "Could not find stored procedure '" + proc + "'.");
            var args = SplitTop(L, end, L.Count).Where(a => a.Count > 0).ToList();
            var inner = Vars();
            foreach (var a in args.Skip(2))
                if (a.Count > 2 && a[0].Kind == K.Var && a[1].IsOp("=")) inner[a[0].Text] = Eval(a.Skip(2).Where(n => !n.IsAny("OUTPUT", "OUT")).ToList(), vars);
            Batch(args.Count > 0 ? Convert.ToString(Eval(args[0], vars), CultureInfo.InvariantCulture) : "", inner);
        }

        void RaiseError(List<Node> L, Dictionary<string, object> vars)
        {
            var args = L.Count > 1 && L[1].Kind == K.Group ? SplitTop(L[1].Kids, 0, L[1].Kids.Count).Select(a => Eval(a, vars)).ToList() : new List<object>();
            string msg = Convert.ToString(args.Count > 0 ? args[0] : "", CultureInfo.InvariantCulture);
            int k = 3;
            msg = Regex.Replace(msg, "%[sdi]", m => k < args.Count ? Convert.ToString(args[k++], CultureInfo.InvariantCulture) : m.Value);
            long severity = args.Count > 1 ? Convert.ToInt64(args[1]) : 16;
            // Severity is the second argument and the state argument is ignored. Only %s, %d and
            // %i are filled in, without width or precision, unlike SQL Server's full printf-style
            // formatting. Any severity above 10 becomes a thrown error 50000, reported at 16.
            if (severity > 10) throw new SqlError(50000, msg);
            outp.Message(false, 50000, (byte)severity, msg);
        }

        // ---------------------------------------------------------------- DDL

        static readonly Regex TextType = new Regex(@"^(n?(var)?char|n?text|sysname|xml)\b", RegexOptions.IgnoreCase);

        void Create(List<Node> L, Dictionary<string, object> vars)
        {
            int k = 1;
            if (L.Count > 1 && L[1].IsAny("UNIQUE")) k++;
            while (k < L.Count && L[k].IsAny("CLUSTERED", "NONCLUSTERED")) L.RemoveAt(k);
            var what = k < L.Count ? L[k].Text.ToUpperInvariant() : "";
            if (what == "TABLE")
            {
                int g = L.FindIndex(n => n.Kind == K.Group);
                if (g < 0) throw new SqlError(102, "Incorrect syntax near 'TABLE'.");
                if (L[k + 1].Kind == K.Temp) L.Insert(1, new Node(K.Word, "TEMP")); else g--;
                g++;
                var defs = SplitTop(L[g].Kids, 0, L[g].Kids.Count);
                bool identity = defs.Any(d => d.Any(n => n.Is("IDENTITY")));
                var kids = new List<Node>();
                foreach (var d in defs)
                {
                    if (kids.Count > 0) kids.Add(new Node(K.Op, ","));
                    kids.AddRange(ColumnDef(d, identity));
                }
                L[g].Kids = kids;
                L.RemoveRange(g + 1, L.Count - g - 1);
            }
            else if (what == "INDEX")
            {
                int g = L.FindIndex(n => n.Kind == K.Group);
                if (g > 0) L.RemoveRange(g + 1, L.Count - g - 1);
            }
            else if (what != "VIEW")
                throw SqlError.NotSupported("CREATE " + what + " (T-SQL bodies)");
            Query(L, vars, 0xC1);
        }

        /// <summary>A column definition or table constraint of CREATE TABLE / ALTER TABLE ADD, in SQLite's terms.</summary>
        static List<Node> ColumnDef(List<Node> d, bool tableHasIdentity)
        {
            d = d.ToList();
            // words SQLite doesn't know, filegroups and index options
            for (int i = 0; i < d.Count; i++)
            {
                if (d[i].IsAny("CLUSTERED", "NONCLUSTERED", "ROWGUIDCOL", "SPARSE")) d.RemoveAt(i--);
                else if (d[i].Is("WITH") && i + 1 < d.Count && d[i + 1].Kind == K.Group) d.RemoveRange(i--, 2);
                else if (d[i].Is("ON") && i + 1 < d.Count && !d[i + 1].IsAny("DELETE", "UPDATE")) d.RemoveRange(i--, 2);
                else if (d[i].Is("COLLATE") && i + 1 < d.Count) d.RemoveRange(i--, 2);
                else if (d[i].Is("DEFAULT") && i + 2 < d.Count && d[i + 1].Kind == K.Word && d[i + 2].Kind == K.Group)
                {
                    d[i + 1] = new Node(K.Group, null, new List<Node> { d[i + 1], d[i + 2] });
                    d.RemoveAt(i + 2);
                }
            }
            int c = d.Count > 1 && d[0].Is("CONSTRAINT") ? 2 : 0;
            bool constraint = d.Count > c && d[c].IsAny("PRIMARY", "UNIQUE", "FOREIGN", "CHECK");
            if (constraint)
            {
                // SQLite allows AUTOINCREMENT only on its INTEGER PRIMARY KEY. So in a table with
                // an IDENTITY column, any other PRIMARY KEY becomes UNIQUE, unlike SQL Server,
                // where the key and the identity can be different columns.
                if (tableHasIdentity && d[c].Is("PRIMARY")) { d[c] = new Node(K.Word, "UNIQUE"); d.RemoveAt(c + 1); }
                return d;
            }
            int typeEnd = 2;
            if (d.Count > 2 && d[2].Kind == K.Group) typeEnd = 3;
            string type = TSql.TypeText(d.Skip(1).Take(typeEnd - 1));
            var rest = d.Skip(typeEnd).ToList();
            int id = rest.FindIndex(n => n.Is("IDENTITY"));
            int pk = rest.FindIndex(n => n.Is("PRIMARY"));
            if (id >= 0)
            {
                rest.RemoveRange(id, id + 1 < rest.Count && rest[id + 1].Kind == K.Group ? 2 : 1);
                pk = rest.FindIndex(n => n.Is("PRIMARY"));
                if (pk >= 0) rest.RemoveRange(pk, 2);
                type = "INTEGER PRIMARY KEY AUTOINCREMENT";
            }
            else if (pk >= 0 && tableHasIdentity) { rest[pk] = new Node(K.Word, "UNIQUE"); rest.RemoveAt(pk + 1); }
            var def = new List<Node> { d[0], new Node(K.Raw, type) };
            def.AddRange(rest);
            // Text columns compare with SQLite's NOCASE, which folds only ASCII letters, unlike
            // SQL Server's case-insensitive collations, which also fold accented and other
            // non-ASCII letters.
            if (TextType.IsMatch(type)) def.Add(new Node(K.Raw, "COLLATE NOCASE"));
            return def;
        }

        void Alter(List<Node> L, Dictionary<string, object> vars)
        {
            int add = L.Count > 2 ? L.FindIndex(2, n => n.IsAny("ADD", "ALTER", "DROP")) : -1;
            if (!L[1].Is("TABLE") || add < 0) throw SqlError.NotSupported("This ALTER statement");
            var head = L.Take(add).ToList();
            if (L[add].Is("ADD"))
            {
                var defs = SplitTop(L, add + 1, L.Count);
                // Constraints can't be added to an existing table, because SQLite's ALTER TABLE
                // has no ADD CONSTRAINT; SQL Server allows it.
                if (defs.Any(d => d.Count > 0 && d[0].IsAny("CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK")))
                    throw SqlError.NotSupported("ALTER TABLE ... ADD CONSTRAINT");
                foreach (var d in defs)
                {
                    var s = head.Select(n => n).ToList();
                    s.Add(new Node(K.Word, "ADD")); s.Add(new Node(K.Word, "COLUMN"));
                    s.AddRange(ColumnDef(d, false));
                    Query(s, vars, 0xC1);
                }
            }
            else if (L[add].Is("DROP") && add + 1 < L.Count && L[add + 1].Is("COLUMN"))
            {
                foreach (var col in SplitTop(L, add + 2, L.Count))
                {
                    var s = head.ToList();
                    s.Add(new Node(K.Word, "DROP")); s.Add(new Node(K.Word, "COLUMN")); s.AddRange(col);
                    Query(s, vars, 0xC1);
                }
            }
            else throw SqlError.NotSupported("ALTER TABLE ... " + L[add].Text.ToUpperInvariant() + " " + (add + 1 < L.Count ? L[add + 1].Text : ""));
        }

        // ---------------------------------------------------------------- running SQL on SQLite

        static readonly Regex VarRef = new Regex(@"'(?:[^']|'')*'|""(?:[^""]|"""")*""|(@[\p{L}\p{N}_@#$]+)");

        static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1";

        SqliteCommand Command(string sql, Dictionary<string, object> vars)
        {
            if (Trace) Console.Error.WriteLine("sql: " + sql + (vars == null ? "" : "  -- " + string.Join(", ", vars.Select(v => v.Key + "=" + v.Value))));
            var cmd = db.CreateCommand();
            cmd.CommandText = sql;
            cmd.CommandTimeout = 60;
            foreach (Match m in VarRef.Matches(sql))
            {
                if (!m.Groups[1].Success) continue;
                string name = m.Groups[1].Value;
                if (cmd.Parameters.Contains(name)) continue;
                object v;
                if (name == "@__rowcount") v = rowCount;
                else if (name == "@__trancount") v = (long)tranCount;
                else if (vars == null || !vars.TryGetValue(name, out v)) throw Undeclared(name);
                cmd.Parameters.AddWithValue(name, v ?? DBNull.Value);
            }
            if (vars != null) foreach (var kv in vars.Where(kv => kv.Key.StartsWith("$"))) cmd.Parameters.AddWithValue(kv.Key, kv.Value);
            return cmd;
        }

        void Run(string sql, Dictionary<string, object> vars = null)
        {
            using var cmd = Command(sql, vars);
            cmd.ExecuteNonQuery();
        }

        object Scalar(string sql, Dictionary<string, object> vars)
        {
            using var cmd = Command(sql, vars);
            var v = cmd.ExecuteScalar();
            return v is DBNull ? null : v;
        }

        /// <summary>Rewrites and runs one statement; result sets and row counts go to the client.</summary>
        void Query(List<Node> L, Dictionary<string, object> vars, ushort curCmd)
        {
            bool isSelect = curCmd == 0xC1 && (L.Count > 0 && (L[0].IsAny("SELECT", "WITH") || L[0].Kind == K.Group));
            if (fmtOnly && !isSelect) return;
            TSql.Rewrite(L);
            string sql = TSql.Emit(L);
            using var cmd = Command(sql, vars);
            using var r = cmd.ExecuteReader();
            do
            {
                if (r.FieldCount > 0) Result(r, sql);
                else if (curCmd != 0xC1) Done(r.RecordsAffected, curCmd);
            } while (r.NextResult());
        }

        // The statement under a reader, to ask SQLite for the table and column each result column comes from
        // (GetSchemaTable gives the same, slowly); GetSchemaTable stays the way if the field isn't there.
        static readonly System.Reflection.FieldInfo RecordField = typeof(SqliteDataReader).GetField("_record", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

        static (string table, string column) Origin(SqliteDataReader r, int i, ref DataTable schema)
        {
            var record = RecordField?.GetValue(r);
            if (record?.GetType().GetProperty("Handle")?.GetValue(record) is SQLitePCL.sqlite3_stmt stmt)
                return (SQLitePCL.raw.sqlite3_column_table_name(stmt, i).utf8_to_string(), SQLitePCL.raw.sqlite3_column_origin_name(stmt, i).utf8_to_string());
            schema ??= r.GetSchemaTable();
            return (schema.Rows[i]["BaseTableName"] as string, schema.Rows[i]["BaseColumnName"] as string);
        }

        void Result(SqliteDataReader r, string sql)
        {
            DataTable schema = null;
            var cols = new List<ColumnInfo>();
            var tables = new List<string>();
            var tableInfo = new Dictionary<string, Dictionary<string, (string type, bool key, bool identity, bool notNull)>>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < r.FieldCount; i++)
            {
                var (baseTable, baseCol) = Origin(r, i, ref schema);
                string name = r.GetName(i);
                ColumnInfo c = null;
                if (!string.IsNullOrEmpty(baseTable) && !string.IsNullOrEmpty(baseCol))
                {
                    if (!tableInfo.TryGetValue(baseTable, out var info)) tableInfo[baseTable] = info = TableColumns(baseTable);
                    if (info.TryGetValue(baseCol, out var col))
                    {
                        c = Types.FromDecl(col.type) ?? new ColumnInfo { Type = (Wire)(-1) };
                        c.Key = col.key; c.Identity = col.identity; c.NotNull = col.notNull;
                        if (!tables.Contains(baseTable, StringComparer.OrdinalIgnoreCase)) tables.Add(baseTable);
                        c.Table = tables.FindIndex(t => t.Equals(baseTable, StringComparison.OrdinalIgnoreCase)) + 1;
                        c.BaseColumn = baseCol;
                    }
                }
                if (c == null)
                {
                    c = new ColumnInfo { Type = (Wire)(-1), Expression = true };
                    // an unaliased expression has no name; an alias (quoted when not an identifier) keeps its own
                    if (!Regex.IsMatch(name, @"^[\p{L}_][\p{L}\p{N}_@#$]*$") && !sql.Contains("\"" + name.Replace("\"", "\"\"") + "\"")) name = "";
                }
                c.Name = name;
                cols.Add(c);
            }
            var rows = new List<object[]>();
            if (!fmtOnly)
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                    rows.Add(row);
                }
            for (int i = 0; i < cols.Count; i++)
            {
                if ((int)cols[i].Type == -1) Types.Infer(cols[i], rows, i);
                cols[i].NotNull &= rows.All(row => row[i] != null);
                foreach (var row in rows) row[i] = ToWire(cols[i], row[i]);
            }
            outp.ColMetadata(cols);
            if (browse) outp.BrowseInfo(tables, cols);
            foreach (var row in rows) outp.Row(cols, row);
            Done(rows.Count, 0xC1);
        }

        /// <summary>Columns of a table: declared type, primary key, IDENTITY (an INTEGER PRIMARY KEY AUTOINCREMENT here).</summary>
        Dictionary<string, (string type, bool key, bool identity, bool notNull)> TableColumns(string table)
        {
            var d = new Dictionary<string, (string, bool, bool, bool)>(StringComparer.OrdinalIgnoreCase);
            using var cmd = db.CreateCommand();
            cmd.CommandText = "SELECT name, type, pk, \"notnull\" FROM pragma_table_info($t)";
            cmd.Parameters.AddWithValue("$t", table);
            using var r = cmd.ExecuteReader();
            while (r.Read()) d[r.GetString(0)] = (r.GetString(1), r.GetInt64(2) > 0, r.GetInt64(2) > 0 && r.GetString(1) == "INTEGER", r.GetInt64(2) > 0 || r.GetInt64(3) > 0);
            return d;
        }

        static object ToWire(ColumnInfo c, object v)
        {
            if (v == null) return null;
            try
            {
                switch (c.Type)
                {
                    case Wire.DateTime:
                        return Functions.ParseDate(v) ?? throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
                    case Wire.NVarChar:
                        return v is byte[] b ? System.Text.Encoding.UTF8.GetString(b) : v is double d ? d.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
                    case Wire.VarBinary:
                        return v as byte[] ?? System.Text.Encoding.UTF8.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                    case Wire.Float:
                        return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    case Wire.Decimal:
                        return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                    case Wire.Bit:
                        return v is string s ? (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : 0L) : Convert.ToInt64(v);
                    default:
                        return v is double x ? (long)x : Convert.ToInt64(v, CultureInfo.InvariantCulture);
                }
            }
            catch (FormatException)
            {
                throw new SqlError(245, "Conversion failed when converting the value '" + v + "' to data type " + c.Type.ToString().ToLowerInvariant() + ".");
            }
        }

        /// <summary>SQLite errors as the SQL Server errors a client expects.</summary>
        static SqlError Map(Exception e)
        {
            if (e is SqlError s) return s;
            string m = e.Message;
            var inner = Regex.Match(m, @"^SQLite Error \d+: '(.*)'\.?$", RegexOptions.Singleline);
            if (inner.Success) m = inner.Groups[1].Value;
            Match x;
            if ((x = Regex.Match(m, @"no such table: (?:\w+\.)?(.+)")).Success) return new SqlError(208, "Invalid object name '" + x.Groups[1].Value + "'.");
            if ((x = Regex.Match(m, @"no such column: (.+)")).Success) return new SqlError(207, "Invalid column name '" + x.Groups[1].Value + "'.");
            if ((x = Regex.Match(m, @"no such function: (.+)")).Success) return new SqlError(4121, "Cannot find either column \"dbo\" or the user-defined function or aggregate \"dbo." + x.Groups[1].Value + "\", or the name is ambiguous.");
            // Every SQLite UNIQUE failure becomes 2627 naming a PRIMARY KEY constraint 'PK_' plus
            // the table. SQL Server names the actual constraint and gives 2601 for a unique index.
            if ((x = Regex.Match(m, @"UNIQUE constraint failed: (\w+)\.")).Success) return new SqlError(2627, "Violation of PRIMARY KEY constraint 'PK_" + x.Groups[1].Value + "'. Cannot insert duplicate key in object 'dbo." + x.Groups[1].Value + "'.");
            if ((x = Regex.Match(m, @"NOT NULL constraint failed: (\w+)\.(\w+)")).Success) return new SqlError(515, "Cannot insert the value NULL into column '" + x.Groups[2].Value + "', table 'nb.dbo." + x.Groups[1].Value + "'; column does not allow nulls.");
            if ((x = Regex.Match(m, @"(?:table|index|view) (.+) already exists")).Success) return new SqlError(2714, "There is already an object named '" + x.Groups[1].Value.Trim('"') + "' in the database.");
            if ((x = Regex.Match(m, @"duplicate column name: (.+)")).Success) return new SqlError(2705, "Column names in each table must be unique. Column name '" + x.Groups[1].Value + "' is specified more than once.");
            if ((x = Regex.Match(m, @"near ""(.*)"": syntax error")).Success) return new SqlError(102, "Incorrect syntax near '" + x.Groups[1].Value + "'.");
            // A lock wait that runs out on SQLite's 60-second busy timeout is reported as error
            // 1222, SQL Server's lock time-out error.
            if (m.Contains("database is locked") || m.Contains("busy")) return new SqlError(1222, "Lock request time out period exceeded.");
            if ((x = Regex.Match(m, @"^(Conversion failed.*)")).Success) return new SqlError(245, x.Groups[1].Value);
            return new SqlError(50000, m);
        }
    }

    static class Types
    {
        /// <summary>Wire type of a declared column type; null where the type says nothing (then values decide).</summary>
        public static ColumnInfo FromDecl(string decl)
        {
            var m = Regex.Match(decl ?? "", @"^\s*([A-Za-z_ ]*?)\s*(?:\(\s*(-?\d+)\s*(?:,\s*(\d+)\s*)?\))?\s*$");
            if (!m.Success) return null;
            string name = m.Groups[1].Value.ToLowerInvariant();
            int n = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0;
            byte scale = m.Groups[3].Success ? byte.Parse(m.Groups[3].Value) : (byte)0;
            if (decl == "INTEGER") return new ColumnInfo { Type = Wire.Int };
            if (decl is "" or "TEXT" or "NUM" or "INT" or "REAL") return null;   // affinities given by CREATE TABLE ... AS SELECT
            switch (name)
            {
                case "int": case "integer": return new ColumnInfo { Type = Wire.Int };
                case "bigint": return new ColumnInfo { Type = Wire.BigInt };
                case "smallint": return new ColumnInfo { Type = Wire.SmallInt };
                case "tinyint": return new ColumnInfo { Type = Wire.TinyInt };
                case "bit": return new ColumnInfo { Type = Wire.Bit };
                case "decimal": case "numeric": return new ColumnInfo { Type = Wire.Decimal, Scale = scale };
                // money and smallmoney travel as decimal with scale 4, unlike SQL Server, which
                // sends its MONEY types.
                case "money": case "smallmoney": return new ColumnInfo { Type = Wire.Decimal, Scale = 4 };
                case "float": case "real": case "double": return new ColumnInfo { Type = Wire.Float };
                // All date and time types travel as DATETIME, unlike SQL Server, which sends date,
                // datetime2 and datetimeoffset as their own types.
                case "datetime": case "smalldatetime": case "date": case "datetime2": case "datetimeoffset": return new ColumnInfo { Type = Wire.DateTime };
                case "char": case "varchar": case "nchar": case "nvarchar":
                    // char and varchar go over the wire as nvarchar, unlike SQL Server, which
                    // keeps single-byte and Unicode types apart. For example, varchar(50) gives
                    // NVarChar with Length 50, a declared length above 4000 or -1 gives -1, and no
                    // length gives 1.
                    return new ColumnInfo { Type = Wire.NVarChar, Length = n > 0 && n <= 4000 ? n : n == 0 ? 1 : -1 };
                case "text": case "ntext": case "xml": return new ColumnInfo { Type = Wire.NVarChar, Length = -1 };
                // uniqueidentifier is sent as a 36-character string and time as a 16-character
                // string, unlike SQL Server, which sends GUID and TIME types, so a client reads
                // strings here.
                case "uniqueidentifier": return new ColumnInfo { Type = Wire.NVarChar, Length = 36 };
                case "sysname": return new ColumnInfo { Type = Wire.NVarChar, Length = 128 };
                case "time": return new ColumnInfo { Type = Wire.NVarChar, Length = 16 };
                case "binary": case "varbinary": return new ColumnInfo { Type = Wire.VarBinary, Length = n > 0 && n <= 8000 ? n : -1 };
                case "image": case "timestamp": case "rowversion": case "blob": return new ColumnInfo { Type = Wire.VarBinary, Length = -1 };
                default: return null;
            }
        }

        static readonly Regex StoredDate = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$");

        /// <summary>Type of a computed column, from the values it holds.</summary>
        public static void Infer(ColumnInfo c, List<object[]> rows, int i)
        {
            bool text = false, real = false, integer = false, blob = false, dates = true, big = false;
            int longest = 0;
            foreach (var row in rows)
                switch (row[i])
                {
                    case string s: text = true; dates &= StoredDate.IsMatch(s); longest = Math.Max(longest, s.Length); break;
                    case double: real = true; break;
                    case long l: integer = true; big |= l < int.MinValue || l > int.MaxValue; break;
                    case byte[] b: blob = true; break;
                }
            // The order of checks picks the type. Any blob makes varbinary(max). Text alone, all
            // in the stored date form, makes datetime. Otherwise any text, or only nulls, makes
            // nvarchar of 4000 or max. Then a double makes float, and a long outside int range
            // makes bigint.
            if (blob) { c.Type = Wire.VarBinary; c.Length = -1; }
            else if (text && !real && !integer && dates) c.Type = Wire.DateTime;
            else if (text || !real && !integer) { c.Type = Wire.NVarChar; c.Length = longest > 4000 ? -1 : 4000; }
            else if (real) c.Type = Wire.Float;
            else c.Type = big ? Wire.BigInt : Wire.Int;
        }
    }
}

// Stand-in for SQL Server, used because SQL Server can't be had on these machines.
// T-SQL text: tokens, a tree of parentheses and CASE..END, statements with IF/ELSE/BEGIN..END,
// and the rewriting of T-SQL expressions into SQLite's dialect.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>An error answered to the client as a SQL Server error (number, severity, text).</summary>
    sealed class SqlError : Exception
    {
        public readonly int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
        public static SqlError NotSupported(string what) => new SqlError(40000, what + " is not supported by the SQLite stand-in of SQL Server.");
    }

    enum K { Word, Quoted, Str, Num, Var, Temp, Op, Group, Case, Raw }

    sealed class Node
    {
        public K Kind;
        public string Text;
        public List<Node> Kids;
        public Node(K kind, string text, List<Node> kids = null) { Kind = kind; Text = text; Kids = kids; }
        public bool Is(string word) => Kind == K.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        public bool IsAny(params string[] words) => Kind == K.Word && words.Any(w => string.Equals(Text, w, StringComparison.OrdinalIgnoreCase));
        public bool IsOp(string op) => Kind == K.Op && Text == op;
        public bool IsName => Kind == K.Word || Kind == K.Quoted || Kind == K.Temp;
        public override string ToString() => TSql.Emit(new List<Node> { this });
    }

    /// <summary>A statement: plain tokens, or IF/WHILE with their branches, or a BEGIN..END block.</summary>
    sealed class Stmt
    {
        public string Kind;              // "IF", "WHILE", "BLOCK" or the first word of a plain statement
        public List<Node> Tokens;        // plain statement, or the condition
        public Stmt Then, Else;
        public List<Stmt> Body;
    }

    static class TSql
    {
        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT","FROM","WHERE","AND","OR","NOT","AS","IS","NULL","LIKE","IN","BETWEEN","ON","JOIN","INNER","LEFT","RIGHT",
            "OUTER","FULL","CROSS","WHEN","THEN","ELSE","END","CASE","ORDER","BY","GROUP","HAVING","UNION","ALL","DISTINCT",
            "TOP","INTO","VALUES","SET","EXISTS","ASC","DESC","INSERT","UPDATE","DELETE","ESCAPE","OVER","PARTITION","EXCEPT","INTERSECT",
            "WITH","PERCENT","COLLATE","FOR","OPTION","DEFAULT","PRIMARY","KEY","REFERENCES","CONSTRAINT","UNIQUE","CHECK"
        };
        static readonly HashSet<string> StatementStarts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT","INSERT","UPDATE","DELETE","CREATE","ALTER","DROP","DECLARE","SET","IF","ELSE","BEGIN","END","EXEC","EXECUTE",
            "TRUNCATE","WHILE","RETURN","PRINT","RAISERROR","USE","BACKUP","RESTORE","COMMIT","ROLLBACK","WITH","GRANT","MERGE","GO"
        };

        // ---------------------------------------------------------------- tokens and tree

        public static List<Node> Parse(string sql)
        {
            var toks = Tokenize(sql);
            int i = 0;
            return Build(toks, ref i, null);
        }

        static List<Node> Tokenize(string s)
        {
            var list = new List<Node>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int depth = 0;
                    do
                    {
                        if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                        else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; }
                        else i++;
                    } while (depth > 0 && i < n);
                    continue;
                }
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    list.Add(new Node(K.Str, Quoted(s, ref i, '\'', '\'')));
                    continue;
                }
                if (c == '[') { list.Add(new Node(K.Quoted, Quoted(s, ref i, '[', ']'))); continue; }
                if (c == '"') { list.Add(new Node(K.Quoted, Quoted(s, ref i, '"', '"'))); continue; }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int st = i;
                    if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                    {
                        i += 2;
                        while (i < n && Uri.IsHexDigit(s[i])) i++;
                        list.Add(new Node(K.Raw, "X'" + s.Substring(st + 2, i - st - 2) + "'"));
                        continue;
                    }
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(s[i])) i++;
                    }
                    list.Add(new Node(K.Num, s.Substring(st, i - st)));
                    continue;
                }
                if (IsWordChar(c) || c == '@' || c == '#')
                {
                    int st = i++;
                    while (i < n && (IsWordChar(s[i]) || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    string w = s.Substring(st, i - st);
                    list.Add(new Node(c == '@' ? K.Var : c == '#' ? K.Temp : K.Word, w));
                    continue;
                }
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>" || two == "+=" || two == "-=")
                {
                    list.Add(new Node(K.Op, two == "!<" ? ">=" : two == "!>" ? "<=" : two));
                    i += 2;
                    continue;
                }
                list.Add(new Node(K.Op, c.ToString()));
                i++;
            }
            return list;
        }

        static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_';

        static string Quoted(string s, ref int i, char open, char close)
        {
            var sb = new StringBuilder();
            i++;
            while (true)
            {
                if (i >= s.Length) throw new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.");
                if (s[i] == close)
                {
                    if (i + 1 < s.Length && s[i + 1] == close) { sb.Append(close); i += 2; continue; }
                    i++;
                    return sb.ToString();
                }
                sb.Append(s[i++]);
            }
        }

        static List<Node> Build(List<Node> toks, ref int i, string close)
        {
            var list = new List<Node>();
            while (i < toks.Count)
            {
                var t = toks[i++];
                if (t.IsOp("(")) list.Add(new Node(K.Group, null, Build(toks, ref i, ")")));
                else if (t.IsOp(")"))
                {
                    if (close == ")") return list;
                    throw new SqlError(102, "Incorrect syntax near ')'.");
                }
                else if (t.Is("CASE")) list.Add(new Node(K.Case, null, Build(toks, ref i, "END")));
                else if (close == "END" && t.Is("END")) return list;
                else list.Add(t);
            }
            if (close != null) throw new SqlError(102, "Incorrect syntax near the end of the batch (missing " + close + ").");
            return list;
        }

        // ---------------------------------------------------------------- output

        public static string Emit(IEnumerable<Node> nodes)
        {
            var sb = new StringBuilder();
            Node prev = null;
            foreach (var t in nodes)
            {
                if (prev != null && !prev.IsOp(".") && !t.IsOp(".") && !t.IsOp(",")) sb.Append(' ');
                switch (t.Kind)
                {
                    case K.Str: sb.Append('\'').Append(t.Text.Replace("'", "''")).Append('\''); break;
                    case K.Quoted: sb.Append('"').Append(t.Text.Replace("\"", "\"\"")).Append('"'); break;
                    case K.Temp: sb.Append('"').Append(t.Text).Append('"'); break;
                    case K.Group: sb.Append('(').Append(Emit(t.Kids)).Append(')'); break;
                    case K.Case: sb.Append("CASE ").Append(Emit(t.Kids)).Append(" END"); break;
                    default: sb.Append(t.Text); break;
                }
                prev = t;
            }
            return sb.ToString();
        }

        /// <summary>Name of a table as SQLite knows it: '#x' for temporary tables, without [db].[dbo]. prefixes and brackets.</summary>
        public static string ObjectName(string name)
        {
            if (name == null) return null;
            var parts = name.Split('.').Select(p => p.Trim().Trim('[', ']', '"')).ToArray();
            return parts[parts.Length - 1];
        }

        // ---------------------------------------------------------------- statements

        /// <summary>Splits a batch into statements, with IF/ELSE, WHILE and BEGIN..END nesting.</summary>
        public static List<Stmt> Statements(List<Node> toks)
        {
            int i = 0;
            var list = new List<Stmt>();
            while (true)
            {
                while (i < toks.Count && toks[i].IsOp(";")) i++;
                if (i >= toks.Count) return list;
                if (toks[i].Is("END") || toks[i].Is("ELSE")) throw new SqlError(156, "Incorrect syntax near the keyword '" + toks[i].Text.ToUpperInvariant() + "'.");
                list.Add(Statement(toks, ref i));
            }
        }

        static Stmt Statement(List<Node> toks, ref int i)
        {
            while (i < toks.Count && toks[i].IsOp(";")) i++;
            if (i >= toks.Count) throw new SqlError(102, "Incorrect syntax near the end of the batch.");
            var first = toks[i];
            if (first.Is("IF") || first.Is("WHILE"))
            {
                i++;
                var st = new Stmt { Kind = first.Text.ToUpperInvariant(), Tokens = Until(toks, ref i, null) };
                st.Then = Statement(toks, ref i);
                int j = i;
                while (j < toks.Count && toks[j].IsOp(";")) j++;
                if (st.Kind == "IF" && j < toks.Count && toks[j].Is("ELSE")) { i = j + 1; st.Else = Statement(toks, ref i); }
                return st;
            }
            if (first.Is("BEGIN") && !(i + 1 < toks.Count && toks[i + 1].IsAny("TRAN", "TRANSACTION", "DISTRIBUTED")))
            {
                i++;
                var block = new Stmt { Kind = "BLOCK", Body = new List<Stmt>() };
                while (true)
                {
                    while (i < toks.Count && toks[i].IsOp(";")) i++;
                    if (i >= toks.Count) throw new SqlError(102, "Incorrect syntax near the end of the batch (BEGIN without END).");
                    if (toks[i].Is("END")) { i++; return block; }
                    block.Body.Add(Statement(toks, ref i));
                }
            }
            var kind = first.Kind == K.Word ? first.Text.ToUpperInvariant() : "";
            if (kind == "EXECUTE") kind = "EXEC";
            return new Stmt { Kind = kind, Tokens = Until(toks, ref i, first) };
        }

        /// <summary>Tokens up to where the next statement begins (or a ';').</summary>
        static List<Node> Until(List<Node> toks, ref int i, Node first)
        {
            var list = new List<Node>();
            bool isInsert = first != null && first.Is("INSERT"), isUpdate = first != null && first.Is("UPDATE");
            bool wholeBatch = first != null && (first.Is("CREATE") || first.Is("ALTER")) && i + 1 < toks.Count
                && toks[i + 1].IsAny("VIEW", "PROCEDURE", "PROC", "FUNCTION", "TRIGGER");
            bool selectTaken = false, setTaken = false;
            if (first != null) { list.Add(toks[i++]); }
            for (; i < toks.Count; i++)
            {
                var t = toks[i];
                if (t.IsOp(";") && !wholeBatch) break;
                if (t.Kind == K.Word && StatementStarts.Contains(t.Text) && !wholeBatch)
                {
                    var prev = list.Count > 0 ? list[list.Count - 1] : null;
                    bool cont = false;
                    if (t.Is("SELECT")) cont = prev != null && prev.IsAny("UNION", "ALL", "EXCEPT", "INTERSECT") || (isInsert && !selectTaken);
                    if (t.Is("SELECT") && isInsert) selectTaken = true;
                    if (t.Is("SET") && isUpdate && !setTaken) { cont = true; setTaken = true; }
                    if ((t.Is("DELETE") || t.Is("UPDATE")) && prev != null && prev.Is("ON")) cont = true;
                    if (t.Is("WITH")) cont = !(i + 2 < toks.Count && toks[i + 1].IsName && toks[i + 2].Is("AS"));
                    if (first != null && first.Is("WITH") && !selectTaken && t.IsAny("SELECT", "INSERT", "UPDATE", "DELETE")) cont = selectTaken = true;
                    if (t.Is("IF") && prev != null && prev.IsAny("TABLE", "VIEW", "INDEX")) cont = true;
                    if (t.Is("EXEC") && isInsert && !selectTaken) cont = true;
                    if (first == null && list.Count == 0) cont = true;
                    if (!cont) break;
                }
                if (isInsert && t.Is("VALUES")) selectTaken = true;
                list.Add(t);
            }
            return list;
        }

        // ---------------------------------------------------------------- expressions

        // T-SQL function names that SQLite knows under another name (or that are served by Functions).
        static readonly Dictionary<string, string> Renamed = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["ISNULL"] = "ifnull", ["LEFT"] = "tsql_left", ["RIGHT"] = "tsql_right", ["ROUND"] = "tsql_round",
            ["SUBSTRING"] = "substr", ["SCOPE_IDENTITY"] = "last_insert_rowid", ["COUNT_BIG"] = "count", ["NCHAR"] = "char",
            ["CONVERT"] = "tsql_convert", ["CAST"] = "tsql_convert", ["GETUTCDATE"] = "getdate", ["SYSDATETIME"] = "getdate",
            ["UNICODE"] = "unicode", ["ASCII"] = "unicode", ["DATALENGTH"] = "length",
        };
        static readonly HashSet<string> DatePartFirst = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "DATEDIFF", "DATEADD", "DATEPART", "DATENAME" };
        static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "NOLOCK", "READUNCOMMITTED", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "PAGLOCK", "TABLOCK", "TABLOCKX", "READPAST", "XLOCK", "NOWAIT", "INDEX", "FORCESEEK", "SERIALIZABLE", "REPEATABLEREAD", "READCOMMITTED" };
        static readonly HashSet<string> StringFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "tsql_left", "tsql_right", "substr", "replace", "ltrim", "rtrim", "upper", "lower", "quotename", "stuff", "str", "char", "space", "replicate", "object_name", "newid" };

        /// <summary>Rewrites a list of tokens (and everything nested in it) from T-SQL into SQLite's dialect, in place.</summary>
        public static void Rewrite(List<Node> L)
        {
            foreach (var t in L) if (t.Kind == K.Group || t.Kind == K.Case) Rewrite(t.Kids);
            for (int i = 0; i < L.Count; i++)
            {
                var t = L[i];
                // [db].[dbo].name, db..name, dbo.name -> name
                if (t.IsName && i + 2 < L.Count && L[i + 1].IsOp(".") && (L[i + 2].IsOp(".") || IsDbo(L[i + 2]) && i + 4 < L.Count && L[i + 3].IsOp(".")))
                {
                    L.RemoveRange(i, L[i + 2].IsOp(".") ? 3 : 4);
                    t = L[i];
                }
                if (IsDbo(t) && i + 2 < L.Count && L[i + 1].IsOp(".") && L[i + 2].IsName) { L.RemoveRange(i, 2); t = L[i]; }
                // table hints: WITH (NOLOCK), (NOLOCK)
                if (t.Kind == K.Group && t.Kids.Count > 0 && t.Kids[0].Kind == K.Word && Hints.Contains(t.Kids[0].Text) && i > 0 && (L[i - 1].Is("WITH") || L[i - 1].IsName && !Keywords.Contains(L[i - 1].Text)))
                {
                    // Table hints are removed here, so NOLOCK, UPDLOCK, HOLDLOCK and the others
                    // have no effect, while SQL Server applies the named locking or isolation
                    // level to that table.
                    L.RemoveAt(i);
                    if (L[i - 1].Is("WITH")) L.RemoveAt(i - 1);
                    i -= 2;
                    continue;
                }
                // function calls
                if (t.Kind == K.Word && i + 1 < L.Count && L[i + 1].Kind == K.Group && (!Keywords.Contains(t.Text) || Renamed.ContainsKey(t.Text)))
                    Function(L, i);
                else if (t.Kind == K.Var && t.Text.StartsWith("@@"))
                    L[i] = Global(t.Text.ToUpperInvariant());
            }
            for (int i = 0; i < L.Count; i++) if (L[i].Is("SELECT")) SelectClause(L, i);
            Chains(L);
        }

        static bool IsDbo(Node t) => t.IsName && string.Equals(t.Text, "dbo", StringComparison.OrdinalIgnoreCase);

        static Node Global(string name) => name switch
        {
            "@@IDENTITY" => new Node(K.Raw, "last_insert_rowid()"),
            "@@ROWCOUNT" => new Node(K.Var, "@__rowcount"),
            "@@TRANCOUNT" => new Node(K.Var, "@__trancount"),
            "@@ERROR" => new Node(K.Num, "0"),
            "@@SPID" => new Node(K.Num, "51"),
            "@@VERSION" => new Node(K.Str, "SQLite stand-in of SQL Server"),
            _ => throw SqlError.NotSupported(name)
        };

        static void Function(List<Node> L, int i)
        {
            var name = L[i];
            var args = L[i + 1].Kids;
            string up = name.Text.ToUpperInvariant();
            if (up == "CAST")
            {
                int asAt = args.FindLastIndex(a => a.Is("AS"));
                if (asAt < 0) throw new SqlError(102, "Incorrect syntax near 'CAST'.");
                var type = new Node(K.Str, TypeText(args.Skip(asAt + 1)));
                args.RemoveRange(asAt, args.Count - asAt);
                args.Insert(0, type); args.Insert(1, new Node(K.Op, ","));
            }
            else if (up == "CONVERT")
            {
                int comma = args.FindIndex(a => a.IsOp(","));
                if (comma < 0) throw new SqlError(102, "Incorrect syntax near 'CONVERT'.");
                var type = new Node(K.Str, TypeText(args.Take(comma)));
                args.RemoveRange(0, comma);
                args.Insert(0, type);
            }
            else if (DatePartFirst.Contains(up) && args.Count > 0 && args[0].IsName)
                args[0] = new Node(K.Str, args[0].Text.ToLowerInvariant());
            else if (up == "IDENTITY" || up == "OPENQUERY" || up == "OPENROWSET")
                throw SqlError.NotSupported(up);
            // DATALENGTH becomes SQLite's length, which counts characters of text where SQL Server
            // counts bytes, so an nvarchar value of 3 characters gives 3 here and 6 there.
            if (Renamed.TryGetValue(up, out var to)) L[i] = new Node(K.Word, to);
        }

        /// <summary>Text of a type name such as varchar(10) or decimal(20,2), lower-case, 'max' as -1.</summary>
        public static string TypeText(IEnumerable<Node> nodes)
        {
            var sb = new StringBuilder();
            foreach (var n in nodes)
            {
                if (n.Kind == K.Group) sb.Append('(').Append(string.Join(",", n.Kids.Where(k => !k.IsOp(",")).Select(k => k.Is("max") ? "-1" : k.Text))).Append(')');
                else { if (sb.Length > 0) sb.Append(' '); sb.Append(n.Text.ToLowerInvariant()); }
            }
            return sb.ToString();
        }

        /// <summary>SELECT [DISTINCT] TOP n ... -> SELECT ... LIMIT n; select-list items 'alias = expr' -> 'expr AS alias'.</summary>
        static void SelectClause(List<Node> L, int at)
        {
            int k = at + 1;
            if (k < L.Count && L[k].IsAny("DISTINCT", "ALL")) k++;
            if (k < L.Count && L[k].Is("TOP"))
            {
                int n = 2;
                var limit = L[k + 1];
                bool percent = k + 2 < L.Count && L[k + 2].Is("PERCENT");
                if (percent) n++;
                // WITH TIES is dropped along with TOP, so rows that tie with the last returned row
                // are not added, unlike SQL Server, which includes them.
                if (k + n + 1 < L.Count && L[k + n].Is("WITH") && L[k + n + 1].Is("TIES")) n += 2;
                L.RemoveRange(k, n);
                if (!percent || limit.Kind != K.Num || limit.Text != "100")
                {
                    // TOP n PERCENT throws in this stub unless n is the literal 100, which simply
                    // drops the TOP, while SQL Server returns that share of the rows for any n up
                    // to 100.
                    if (percent) throw SqlError.NotSupported("TOP ... PERCENT");
                    int end = k;
                    while (end < L.Count && !L[end].IsAny("UNION", "EXCEPT", "INTERSECT") && !L[end].IsOp(";")) end++;
                    L.Insert(end, new Node(K.Raw, "LIMIT " + Emit(new[] { limit })));
                }
            }
            // select-list items
            int item = k;
            for (int j = k; j <= L.Count; j++)
            {
                bool endOfList = j == L.Count || L[j].IsAny("FROM", "INTO", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "FOR", "OPTION", "LIMIT") || L[j].Kind == K.Raw && L[j].Text.StartsWith("LIMIT ") || L[j].IsOp(";");
                if (endOfList || L[j].IsOp(","))
                {
                    if (j - item >= 3 && (L[item].Kind == K.Word && !Keywords.Contains(L[item].Text) || L[item].Kind == K.Quoted || L[item].Kind == K.Str) && L[item + 1].IsOp("="))
                    {
                        var alias = L[item];
                        L.RemoveRange(item, 2);
                        j -= 2;
                        L.Insert(j, new Node(K.Word, "AS"));
                        L.Insert(j + 1, new Node(K.Quoted, alias.Text));
                        j += 2;
                    }
                    item = j + 1;
                    if (endOfList) break;
                }
            }
        }

        // ---------------------------------------------------------------- '+' on strings

        /// <summary>Rewrites chains like a + b - c * d: '+' becomes '||' where a side is known to be a string, else tsql_add (decides per value).</summary>
        static void Chains(List<Node> L)
        {
            for (int i = 0; i < L.Count; i++)
            {
                int end = Unit(L, i);
                if (end < 0) continue;
                if (i > 0 && (L[i - 1].IsOp("-") || L[i - 1].IsOp("+")) && (i == 1 || L[i - 2].Kind == K.Op || L[i - 2].Kind == K.Word && Keywords.Contains(L[i - 2].Text) && !L[i - 2].Is("NULL")))
                    i--;                                        // a unary sign belongs to the first term
                var terms = new List<(string op, List<Node> nodes)> { ("", L.GetRange(i, end - i)) };
                int j = end;
                while (j + 1 < L.Count && L[j].Kind == K.Op && "+-*/%".Contains(L[j].Text) && L[j].Text.Length == 1)
                {
                    int s = j + 1;
                    if (L[s].IsOp("-") || L[s].IsOp("+")) s++;
                    int e = s < L.Count ? Unit(L, s) : -1;
                    if (e < 0) break;
                    string op = L[j].Text;
                    if (op == "+" || op == "-") terms.Add((op, L.GetRange(j + 1, e - j - 1)));
                    else terms[terms.Count - 1].nodes.AddRange(L.GetRange(j, e - j));
                    j = e;
                }
                if (!terms.Any(t => t.op == "+")) { i = j - 1; continue; }
                string acc = Emit(terms[0].nodes);
                bool accString = IsString(terms[0].nodes), accNumber = IsNumber(terms[0].nodes);
                foreach (var (op, nodes) in terms.Skip(1))
                {
                    string term = Emit(nodes);
                    if (op == "-") { acc = "(" + acc + ") - (" + term + ")"; accString = false; accNumber = accNumber && IsNumber(nodes); }
                    else if (accString || IsString(nodes)) { acc = "(" + acc + ") || (" + term + ")"; accString = true; accNumber = false; }
                    else if (accNumber && IsNumber(nodes)) acc = "(" + acc + ") + (" + term + ")";
                    else { acc = "tsql_add(" + acc + ", " + term + ")"; accNumber = false; }
                }
                L.RemoveRange(i, j - i);
                L.Insert(i, new Node(K.Raw, "(" + acc + ")"));
            }
        }

        static bool IsString(List<Node> t) =>
            t.Count == 1 && (t[0].Kind == K.Str || t[0].Kind == K.Raw && t[0].Text.StartsWith("((") && t[0].Text.Contains(") || ("))
            || t.Count == 2 && t[0].Kind == K.Word && t[1].Kind == K.Group && (StringFunctions.Contains(t[0].Text)
                || t[0].Text == "tsql_convert" && t[1].Kids.Count > 0 && t[1].Kids[0].Kind == K.Str && t[1].Kids[0].Text.Contains("char"));

        static bool IsNumber(List<Node> t) => t.All(n => n.Kind == K.Num || n.Kind == K.Op && "*/%-".Contains(n.Text));

        /// <summary>End (exclusive) of the operand starting at i, or -1 if none starts there.</summary>
        static int Unit(List<Node> L, int i)
        {
            var t = L[i];
            if (t.Kind == K.Str || t.Kind == K.Num || t.Kind == K.Group || t.Kind == K.Case || t.Kind == K.Raw && !t.Text.StartsWith("LIMIT")) return i + 1;
            if (t.Kind == K.Var) return i + 1;
            if (t.Is("NULL")) return i + 1;
            if (!t.IsName || t.Kind == K.Word && Keywords.Contains(t.Text)) return -1;
            int j = i + 1;
            while (j + 1 < L.Count && L[j].IsOp(".") && (L[j + 1].IsName || L[j + 1].IsOp("*"))) j += 2;
            if (j < L.Count && L[j].Kind == K.Group)
            {
                j++;
                if (j + 1 < L.Count && L[j].Is("OVER") && L[j + 1].Kind == K.Group) j += 2;
            }
            return j;
        }
    }
}

// Stand-in for SQL Server, used because SQL Server can't be had on these machines.
// T-SQL built-in functions that SQLite lacks or has with other rules, and the salary system's scalar
// functions (dbo.F_GET_ZDZ, dbo.F_GET_BMC), as SQLite functions. Dates are kept as text 'yyyy-MM-dd HH:mm:ss.fff'.
using System;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Functions
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly string[] DateFormats = { DateFormat, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy/MM/dd", "yyyy.MM.dd" };

        /// <summary>Date as stored, on the datetime type's 1/300 s grid (as SQL Server keeps it), so values compare equal after a round trip.</summary>
        public static string FormatDate(DateTime d)
        {
            long t300 = (long)Math.Round((d - d.Date).TotalMilliseconds * 0.3);
            return d.Date.AddMilliseconds(Math.Round(t300 / 0.3)).ToString(DateFormat, Inv);
        }

        public static DateTime? ParseDate(object v)
        {
            if (v is not string s) return null;
            s = s.Trim();
            if (DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.None, out var d)) return d;
            if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out d)) return d;
            return null;
        }

        static DateTime Date(object v) =>
            ParseDate(v) ?? throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");

        static double Number(object v)
        {
            switch (v)
            {
                case long l: return l;
                case double d: return d;
                case string s when double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var r): return r;
                default: throw new SqlError(245, "Conversion failed when converting the value '" + v + "' to a number.");
            }
        }

        static string Text(object v) => v switch
        {
            null => null,
            double d => d.ToString("R", Inv),
            byte[] b => System.Text.Encoding.UTF8.GetString(b),
            _ => System.Convert.ToString(v, Inv)
        };

        public static void Register(SqliteConnection db)
        {
            db.CreateFunction("tsql_add", (object a, object b) =>
                a == null || b == null ? null
                : a is string sa && b is string sb ? sa + sb
                : a is long la && b is long lb ? la + lb
                : (object)(Number(a) + Number(b)));
            db.CreateFunction("getdate", () => FormatDate(DateTime.Now), false);
            db.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
            db.CreateFunction("len", (object s) => s == null ? null : (object)(long)Text(s).TrimEnd(' ').Length);
            db.CreateFunction("charindex", (object[] a) =>
            {
                if (a[0] == null || a[1] == null) return null;
                int start = a.Length > 2 && a[2] != null ? Math.Max(1, (int)Number(a[2])) : 1;
                string hay = Text(a[1]);
                if (start > hay.Length) return 0L;
                return (object)(long)(hay.IndexOf(Text(a[0]), start - 1, StringComparison.OrdinalIgnoreCase) + 1);
            });
            db.CreateFunction("tsql_left", (object s, object n) => s == null || n == null ? null : new string(Text(s).Take(Math.Max(0, (int)Number(n))).ToArray()));
            db.CreateFunction("tsql_right", (object s, object n) =>
            {
                if (s == null || n == null) return null;
                string t = Text(s);
                int k = Math.Min(t.Length, Math.Max(0, (int)Number(n)));
                return t.Substring(t.Length - k);
            });
            db.CreateFunction("tsql_round", (object[] a) =>
            {
                if (a[0] == null) return null;
                int n = a.Length > 1 ? (int)Number(a[1]) : 0;
                bool truncate = a.Length > 2 && a[2] != null && Number(a[2]) != 0;
                decimal x = (decimal)Number(a[0]), f = (decimal)Math.Pow(10, n);
                // Unlike SQL Server's ROUND, which keeps the argument's decimal type, this version
                // gives a double for any argument that is not an integer. For example,
                // ROUND(2.345, 2) gives the double 2.35.
                decimal r = truncate ? decimal.Truncate(x * f) / f : n >= 0 ? Math.Round(x, n, MidpointRounding.AwayFromZero) : Math.Round(x * f, MidpointRounding.AwayFromZero) / f;
                return a[0] is long ? (object)(long)r : (double)r;
            });
            db.CreateFunction("floor", (object x) => x == null ? null : x is long ? x : (object)Math.Floor(Number(x)));
            db.CreateFunction("ceiling", (object x) => x == null ? null : x is long ? x : (object)Math.Ceiling(Number(x)));
            db.CreateFunction("str", (object[] a) =>
            {
                if (a[0] == null) return null;
                int len = a.Length > 1 ? (int)Number(a[1]) : 10, dec = a.Length > 2 ? (int)Number(a[2]) : 0;
                string s = Math.Round((decimal)Number(a[0]), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
                return s.Length > len ? new string('*', len) : s.PadLeft(len);
            });
            db.CreateFunction("stuff", (object s, object start, object len, object repl) =>
            {
                if (s == null || start == null || len == null) return null;
                string t = Text(s);
                int st = (int)Number(start), n = (int)Number(len);
                if (st < 1 || st > t.Length || n < 0) return null;
                return t.Remove(st - 1, Math.Min(n, t.Length - st + 1)).Insert(st - 1, Text(repl) ?? "");
            });
            db.CreateFunction("quotename", (object s) => s == null ? null : "[" + Text(s).Replace("]", "]]") + "]");
            db.CreateFunction("space", (object n) => n == null ? null : new string(' ', Math.Max(0, (int)Number(n))));
            db.CreateFunction("replicate", (object s, object n) => s == null || n == null ? null : string.Concat(Enumerable.Repeat(Text(s), Math.Max(0, (int)Number(n)))));
            // SQL Server's ISNUMERIC also accepts text such as currency signs. Here only numbers
            // and text that double.TryParse reads as a float give 1.
            db.CreateFunction("isnumeric", (object v) => v is long || v is double || v is string s && double.TryParse(s.Trim(), NumberStyles.Float, Inv, out _) ? 1L : 0L);
            db.CreateFunction("year", (object d) => d == null ? null : (object)(long)Date(d).Year);
            db.CreateFunction("month", (object d) => d == null ? null : (object)(long)Date(d).Month);
            db.CreateFunction("day", (object d) => d == null ? null : (object)(long)Date(d).Day);
            // The weekday part always counts Sunday as 1. SQL Server's SET DATEFIRST setting is
            // not consulted here.
            db.CreateFunction("datepart", (string part, object d) => d == null ? null : (object)DatePart(part, Date(d)));
            // SQL Server's DATENAME gives names for month and weekday, for example "January". This
            // version gives the number as text, for example "1".
            db.CreateFunction("datename", (string part, object d) => d == null ? null : DatePart(part, Date(d)).ToString(Inv));
            db.CreateFunction("dateadd", (string part, object n, object d) => n == null || d == null ? null : FormatDate(DateAdd(part, (long)Number(n), Date(d))));
            db.CreateFunction("datediff", (string part, object a, object b) => a == null || b == null ? null : (object)DateDiff(part, Date(a), Date(b)));
            db.CreateFunction("tsql_convert", (object[] a) => Convert(((string)a[0]).Trim(), a[1], a.Length > 2 && a[2] != null ? (int)Number(a[2]) : -1));

            // Catalogue: OBJECT_ID and friends look at the sysobjects view (see Session.Open).
            Func<string, object[], object> scalar = (sql, args) =>
            {
                using var cmd = db.CreateCommand();
                cmd.CommandText = sql;
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("$" + i, args[i] ?? DBNull.Value);
                var r = cmd.ExecuteScalar();
                return r is DBNull ? null : r;
            };
            db.CreateFunction("object_id", (object[] a) => a[0] == null ? null : scalar("SELECT id FROM sysobjects WHERE name = $0 COLLATE NOCASE", new object[] { TSql.ObjectName(Text(a[0])) }), false);
            db.CreateFunction("object_name", (object id) => scalar("SELECT name FROM sysobjects WHERE id = $0", new[] { id }), false);
            db.CreateFunction("object_schema_name", (object id) => scalar("SELECT 'dbo' FROM sysobjects WHERE id = $0", new[] { id }), false);
            db.CreateFunction("objectproperty", (object id, string prop) =>
                scalar("SELECT CASE xtype WHEN $1 THEN 1 ELSE 0 END FROM sysobjects WHERE id = $0",
                    new object[] { id, string.Equals(prop, "IsUserTable", StringComparison.OrdinalIgnoreCase) ? "U" : string.Equals(prop, "IsView", StringComparison.OrdinalIgnoreCase) ? "V" : "?" }), false);
            db.CreateFunction("col_length", (object t, object c) =>
            {
                var type = t == null || c == null ? null : scalar("SELECT type FROM pragma_table_info($0) WHERE name = $1 COLLATE NOCASE", new object[] { TSql.ObjectName(Text(t)), Text(c) });
                return type == null ? null : (object)ColumnLength((string)type);
            }, false);

            // The salary system's scalar functions: names of dictionary entries and departments.
            db.CreateFunction("F_GET_ZDZ", (object dwbm, object zdflbm, object zdbm) =>
                zdflbm == null || zdbm == null ? null : scalar("SELECT ZDMC FROM GZ_ZD_ZDXX WHERE ZDFLBM = $0 AND ZDBM = $1 LIMIT 1", new[] { zdflbm, zdbm }), false);
            db.CreateFunction("F_GET_BMC", (object dwbm, object bmbm) =>
                dwbm == null || bmbm == null ? null : scalar("SELECT BMMC FROM GZ_DW_BMXX WHERE DWBM = $0 AND BMBM = $1 LIMIT 1", new[] { dwbm, bmbm }), false);
            // No table of the schema holds treasury codes, budget subjects or application states (schema/FUNCTIONS.md): no name found.
            db.CreateFunction("F_GET_GKK", (object dwbm, object code) => (object)null);
            db.CreateFunction("F_GET_KMK", (object dwbm, object code) => (object)null);
            db.CreateFunction("F_GET_CLSQSH", (object dwbm, object rybm) => (object)null);
            // Names and ID numbers are stored as plain text here; plain text decodes to itself (as DEncrypt.DecryptName does).
            db.CreateFunction("decodestring", (object s) => s);
            db.CreateFunction("F_DECOPDER", (object s) => s);
        }

        /// <summary>CONVERT(type, value, style) and CAST(value AS type).</summary>
        static object Convert(string type, object v, int style)
        {
            if (v == null) return null;
            string name = type.Split('(')[0].Trim();
            var args = type.Contains('(') ? type.Substring(type.IndexOf('(') + 1).TrimEnd(')').Split(',').Select(x => int.Parse(x.Trim(), Inv)).ToArray() : new int[0];
            switch (name)
            {
                case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext": case "sysname": case "uniqueidentifier":
                    string s = Text(v);
                    if (style >= 0 && v is string && ParseDate(v) is DateTime d) s = FormatStyle(d, style);
                    int n = args.Length > 0 ? args[0] : name == "uniqueidentifier" || name == "sysname" ? -1 : 30;
                    return n > 0 && s.Length > n ? s.Substring(0, n) : s;
                case "int": case "bigint": case "smallint": case "tinyint":
                    if (v is long) return v;
                    if (v is string str && long.TryParse(str.Trim(), NumberStyles.Integer, Inv, out var l)) return l;
                    if (v is string bad && !double.TryParse(bad.Trim(), NumberStyles.Float, Inv, out _))
                        throw new SqlError(245, "Conversion failed when converting the varchar value '" + bad + "' to data type " + name + ".");
                    return (long)Math.Truncate(Number(v));
                case "bit":
                    return v is string b && (b.Equals("true", StringComparison.OrdinalIgnoreCase) || b.Equals("false", StringComparison.OrdinalIgnoreCase)) ? (b.Length == 4 ? 1L : 0L) : Number(v) != 0 ? 1L : 0L;
                case "decimal": case "numeric": case "money": case "smallmoney":
                    int scale = name.EndsWith("money") ? 4 : args.Length > 1 ? args[1] : 0;
                    // Decimal, numeric and money values come back as doubles, not SQL Server's
                    // exact decimals, so the rounded value can carry binary fraction error.
                    return (double)Math.Round((decimal)Number(v), scale, MidpointRounding.AwayFromZero);
                case "float": case "real":
                    return Number(v);
                case "datetime": case "smalldatetime": case "datetime2": case "date":
                    DateTime dt = v is string ? Date(v) : new DateTime(1900, 1, 1).AddDays(Number(v));
                    return FormatDate(name == "date" ? dt.Date : dt);
                default:
                    return v;
            }
        }

        /// <summary>
        /// Styles not listed here, for example 104, give the stored date format, while SQL Server
        /// formats them in its own way.
        /// </summary>
        static string FormatStyle(DateTime d, int style) => style switch
        {
            0 or 100 => d.ToString("MMM", Inv) + " " + d.Day.ToString().PadLeft(2) + " " + d.Year + " " + d.ToString("h:mmtt", Inv).PadLeft(7),
            101 => d.ToString("MM/dd/yyyy", Inv),
            102 => d.ToString("yyyy.MM.dd", Inv),
            103 => d.ToString("dd/MM/yyyy", Inv),
            108 => d.ToString("HH:mm:ss", Inv),
            111 => d.ToString("yyyy/MM/dd", Inv),
            112 => d.ToString("yyyyMMdd", Inv),
            20 or 120 => d.ToString("yyyy-MM-dd HH:mm:ss", Inv),
            23 => d.ToString("yyyy-MM-dd", Inv),
            126 => d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv),
            _ => FormatDate(d)
        };

        static string Part(string p) => p switch
        {
            "yy" or "yyyy" => "year", "qq" or "q" => "quarter", "mm" or "m" => "month", "dy" or "y" => "dayofyear",
            "dd" or "d" => "day", "wk" or "ww" => "week", "dw" or "w" => "weekday", "hh" => "hour", "mi" or "n" => "minute",
            "ss" or "s" => "second", "ms" => "millisecond", _ => p
        };

        static long DatePart(string part, DateTime d) => Part(part) switch
        {
            "year" => d.Year, "quarter" => (d.Month + 2) / 3, "month" => d.Month, "dayofyear" => d.DayOfYear, "day" => d.Day,
            "week" => (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1, "weekday" => (int)d.DayOfWeek + 1,
            "hour" => d.Hour, "minute" => d.Minute, "second" => d.Second, "millisecond" => d.Millisecond,
            _ => throw new SqlError(155, "'" + part + "' is not a recognized datepart option.")
        };

        static DateTime DateAdd(string part, long n, DateTime d) => Part(part) switch
        {
            "year" => d.AddYears((int)n), "quarter" => d.AddMonths((int)n * 3), "month" => d.AddMonths((int)n),
            "dayofyear" or "day" or "weekday" => d.AddDays(n), "week" => d.AddDays(7 * n), "hour" => d.AddHours(n),
            "minute" => d.AddMinutes(n), "second" => d.AddSeconds(n), "millisecond" => d.AddMilliseconds(n),
            _ => throw new SqlError(155, "'" + part + "' is not a recognized dateadd option.")
        };

        /// <summary>Number of datepart boundaries crossed between a and b, as T-SQL DATEDIFF counts them.</summary>
        static long DateDiff(string part, DateTime a, DateTime b)
        {
            long Ticks(DateTime d, long unit) => d.Ticks / unit;
            return Part(part) switch
            {
                "year" => b.Year - a.Year,
                "quarter" => (b.Year - a.Year) * 4 + (b.Month + 2) / 3 - (a.Month + 2) / 3,
                "month" => (b.Year - a.Year) * 12 + b.Month - a.Month,
                "dayofyear" or "day" or "weekday" => (long)(b.Date - a.Date).TotalDays,
                "week" => (long)((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7),
                "hour" => Ticks(b, TimeSpan.TicksPerHour) - Ticks(a, TimeSpan.TicksPerHour),
                "minute" => Ticks(b, TimeSpan.TicksPerMinute) - Ticks(a, TimeSpan.TicksPerMinute),
                "second" => Ticks(b, TimeSpan.TicksPerSecond) - Ticks(a, TimeSpan.TicksPerSecond),
                "millisecond" => Ticks(b, TimeSpan.TicksPerMillisecond) - Ticks(a, TimeSpan.TicksPerMillisecond),
                _ => throw new SqlError(155, "'" + part + "' is not a recognized datediff option.")
            };
        }

        /// <summary>COL_LENGTH of a declared type: bytes, -1 for max.</summary>
        static long ColumnLength(string decl)
        {
            var t = Types.FromDecl(decl);
            if (t == null) return 8;
            // Every decimal column reports 17 bytes here. SQL Server gives 5, 9, 13 or 17 bytes
            // depending on the column's precision.
            return t.Type switch
            {
                Wire.Int => 4, Wire.BigInt => 8, Wire.SmallInt => 2, Wire.TinyInt => 1, Wire.Bit => 1, Wire.Float => 8,
                Wire.Decimal => 17, Wire.DateTime => 8,
                _ => t.Length < 0 ? -1 : decl.TrimStart().StartsWith("n", StringComparison.OrdinalIgnoreCase) && t.Type == Wire.NVarChar ? t.Length * 2 : t.Length
            };
        }
    }
}

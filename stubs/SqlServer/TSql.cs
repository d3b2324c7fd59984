// 替身：SQL Server 的 T-SQL 方言，供 SqlServerFactory 使用。
// 把项目的 T-SQL 改写成 SQLite 能执行的 SQL：去掉 dbo. 前缀，ISNULL → ifnull，
// CONVERT(类型, x[, 样式])、dateadd(部分, n, x)、datediff(部分, a, b) → 这里注册的函数，
// dbo.getRateMoney(原币, 目标币, 日期, 金额) → 在汇率表 T_ExchangeRate 上的子查询。
// 并按 SQL Server 的规则推断每个结果列的类型（金额和合计 Decimal，计数 Int32，文本 String，日期 DateTime）。
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    static class TSql
    {
        /// <summary>
        /// Only these five calls and the dbo. prefix are rewritten; other T-SQL, such as TOP or
        /// GETDATE(), reaches SQLite unchanged, where SQL Server accepts it.
        /// </summary>
        static readonly Regex Call = new Regex(@"\b(getRateMoney|CONVERT|dateadd|datediff|ISNULL)\s*\(|\bdbo\.", RegexOptions.IgnoreCase);

        /// <summary>T-SQL → SQLite。</summary>
        public static string Translate(string sql)
        {
            sql = WithoutComments(sql);
            string code = Code(sql);
            StringBuilder result = new StringBuilder();
            int done = 0;
            for (Match m = Call.Match(code); m.Success; m = Call.Match(code, done))
            {
                result.Append(sql, done, m.Index - done);
                done = m.Index + m.Length;
                if (m.Value.EndsWith(".")) continue;
                int close = Close(code, done - 1);
                string[] args = Split(sql, code, done, close).Select(Translate).ToArray();
                result.Append(Rewrite(m.Groups[1].Value.ToLowerInvariant(), args));
                done = close + 1;
            }
            return result.Append(sql, done, sql.Length - done).ToString();
        }

        static string Rewrite(string name, string[] a)
        {
            switch (name)
            {
                case "isnull": return "ifnull(" + string.Join(",", a) + ")";
                case "getratemoney":
                    return string.Format("(CASE WHEN ({3}) IS NULL THEN NULL WHEN ifnull({0},'') = '' OR ({0}) = ({1}) THEN ({3}) " +
                        "ELSE ({3}) * (SELECT r.Rate FROM T_ExchangeRate r WHERE r.FromCcy = ({0}) AND r.ToCcy = ({1}) " +
                        "AND substr(r.RateDate, 1, 10) <= substr(({2}), 1, 10) ORDER BY r.RateDate DESC LIMIT 1) END)", a[0], a[1], a[2], a[3]);
                default:
                    return "tsql_" + name + "('" + a[0].Trim() + "'," + string.Join(",", a.Skip(1)) + ")";
            }
        }

        static readonly Regex Quoted = new Regex(@"'(?:[^']|'')*'|\[[^\]]*\]|--[^\n]*|/\*[\s\S]*?\*/");

        static string WithoutComments(string sql)
        {
            return Quoted.Replace(sql, m => m.Value[0] == '-' || m.Value[0] == '/' ? " " : m.Value);
        }

        /// <summary>同样长度的文本，字符串和 [名称] 里的字符换成空格，便于只在代码里查找。</summary>
        static string Code(string sql)
        {
            return Quoted.Replace(sql, m => m.Value[0] + new string(' ', m.Value.Length - 2) + m.Value[m.Value.Length - 1]);
        }

        static int Close(string code, int open)
        {
            int depth = 0;
            for (int i = open; i < code.Length; i++)
            {
                if (code[i] == '(') depth++;
                else if (code[i] == ')' && --depth == 0) return i;
            }
            // SQL Server reports this as a SqlException; callers here see a SqliteException.
            throw new SqliteException("Incorrect syntax: missing ')'.");
        }

        /// <summary>在第一层的逗号处切开 sql[from, to)。</summary>
        static List<string> Split(string sql, string code, int from, int to)
        {
            List<string> parts = new List<string>();
            int depth = 0, start = from;
            for (int i = from; i < to; i++)
            {
                if (code[i] == '(') depth++;
                else if (code[i] == ')') depth--;
                else if (code[i] == ',' && depth == 0) { parts.Add(sql.Substring(start, i - start)); start = i + 1; }
            }
            parts.Add(sql.Substring(start, to - start));
            return parts;
        }

        /// <summary>括号里的代码也换成空格：只剩第一层。</summary>
        static string TopLevel(string code)
        {
            char[] top = code.ToCharArray();
            int depth = 0;
            for (int i = 0; i < top.Length; i++)
            {
                if (code[i] == ')') depth--;
                if (depth > 0) top[i] = ' ';
                if (code[i] == '(') depth++;
            }
            return new string(top);
        }

        /// <summary>第一个 SELECT 的各结果列按 SQL Server 规则推断的类型；推断不出的为 null。</summary>
        public static Type[] ResultTypes(string sql, Func<string, Type> columnType)
        {
            sql = Regex.Replace(WithoutComments(sql), @"\bdbo\.", "", RegexOptions.IgnoreCase);
            string code = Code(sql), top = TopLevel(code);
            Match select = Regex.Match(top, @"\bSELECT\s+(DISTINCT\s+|TOP\s+\d+\s+)?", RegexOptions.IgnoreCase);
            if (!select.Success) return new Type[0];
            int start = select.Index + select.Length;
            Match from = new Regex(@"\bFROM\b", RegexOptions.IgnoreCase).Match(top, start);
            int end = from.Success ? from.Index : sql.Length;
            return Split(sql, code, start, end).Select(item => Infer(WithoutAlias(item), columnType)).ToArray();
        }

        static string WithoutAlias(string item)
        {
            string top = TopLevel(Code(item)).TrimEnd();
            Match alias = Regex.Match(top, @"(\s+|(?<=\)))(AS\s+)?([\w]+|\[[^\]]*\]|'[^']*')$", RegexOptions.IgnoreCase);
            if (!alias.Success || alias.Index == 0 || alias.Value.Trim().Equals("END", StringComparison.OrdinalIgnoreCase)) return item.Trim();
            return item.Substring(0, alias.Index).Trim();
        }

        static Type Infer(string expr, Func<string, Type> columnType)
        {
            expr = expr.Trim();
            string code = Code(expr), top = TopLevel(code);
            if (expr.Length == 0) return null;
            if (expr.StartsWith("(") && Close(code, 0) == expr.Length - 1) return Infer(expr.Substring(1, expr.Length - 2), columnType);
            if (expr.StartsWith("'")) return typeof(string);
            if (Regex.IsMatch(expr, @"^-?\d+$")) return typeof(int);
            if (Regex.IsMatch(expr, @"^-?\d*\.\d+$")) return typeof(decimal);
            Match c = Regex.Match(top, @"^CASE\b.*?\bTHEN\b(.*?)(\bWHEN\b|\bELSE\b|\bEND\b)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (c.Success) return Infer(expr.Substring(c.Groups[1].Index, c.Groups[1].Length), columnType);
            MatchCollection operators = Regex.Matches(top, @"(?<=[\w\)\]'\s])\s*[-+*/]\s*(?=[\w\(\[.'])");
            if (operators.Count > 0)
            {
                List<Type> types = new List<Type>();
                int start = 0;
                foreach (Match op in operators) { types.Add(Infer(expr.Substring(start, op.Index - start), columnType)); start = op.Index + op.Length; }
                types.Add(Infer(expr.Substring(start), columnType));
                if (types.Contains(typeof(string))) return typeof(string);
                return types.Contains(typeof(decimal)) || types.Contains(null) ? typeof(decimal) : typeof(int);
            }
            Match f = Regex.Match(top, @"^(\w+)\s*\((.*)\)$", RegexOptions.Singleline);
            if (f.Success)
            {
                List<string> args = Split(expr, code, f.Groups[2].Index, expr.Length - 1);
                switch (f.Groups[1].Value.ToLowerInvariant())
                {
                    case "count": case "datediff": return typeof(int);
                    case "row_number": return typeof(long);
                    case "getratemoney": return typeof(decimal);
                    case "dateadd": return typeof(DateTime);
                    case "convert": return DeclaredType(args[0]);
                    case "cast": return DeclaredType(Regex.Match(args[0], @"\bAS\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value);
                    case "isnull": case "coalesce": return args.Select(a => Infer(a, columnType)).FirstOrDefault(t => t != null);
                    case "sum": case "max": case "min": case "avg": case "abs": case "round": return Infer(args[0], columnType);
                    default: return null;
                }
            }
            if (Regex.IsMatch(expr, @"^[\w.\[\]]+$")) return columnType(expr.Substring(expr.LastIndexOf('.') + 1).Trim('[', ']'));
            return null;
        }

        /// <summary>SQL Server 的列类型 → .NET 类型。</summary>
        public static Type DeclaredType(string type)
        {
            type = (type ?? "").Trim().ToLowerInvariant();
            if (type.Length == 0) return null;
            // Maps tinyint and smallint to Int32, float and real to Decimal and timestamp to
            // DateTime, where SqlClient gives Byte, Int16, Double, Single and a byte array;
            // uniqueidentifier and binary types give null.
            if (type.Contains("char") || type.Contains("text")) return typeof(string);
            if (type.StartsWith("bigint")) return typeof(long);
            if (type.Contains("int")) return typeof(int);
            if (type.Contains("date") || type.Contains("time")) return typeof(DateTime);
            if (type.StartsWith("bit")) return typeof(bool);
            if (type.StartsWith("dec") || type.StartsWith("num") || type.Contains("money") || type.StartsWith("float") || type.StartsWith("real")) return typeof(decimal);
            return null;
        }

        public static DateTime ToDate(object value)
        {
            return value is DateTime ? (DateTime)value : DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        public static string DateText(DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }

    [SqliteFunction(Name = "tsql_convert", Arguments = -1, FuncType = FunctionType.Scalar)]
    class ConvertFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            object value = args[1];
            if (value == null || value is DBNull) return null;
            string type = Convert.ToString(args[0]).ToLowerInvariant();
            Type target = TSql.DeclaredType(type);
            if (target == typeof(string))
            {
                Match length = Regex.Match(type, @"\((\d+)\)");
                int n = length.Success ? int.Parse(length.Groups[1].Value) : 30;
                // Any style argument formats the value as yyyy-MM-dd HH:mm:ss whatever its number,
                // where SQL Server picks the format by style, for example style 112 gives
                // yyyymmdd.
                string text = args.Length > 2 && args[2] != null ? TSql.DateText(TSql.ToDate(value)) : Convert.ToString(value, CultureInfo.InvariantCulture);
                return text.Length > n ? text.Substring(0, n) : text;
            }
            if (target == typeof(DateTime)) return type == "date" ? TSql.ToDate(value).ToString("yyyy-MM-dd") : TSql.DateText(TSql.ToDate(value));
            if (target == typeof(int) || target == typeof(long)) return Convert.ToInt64(Math.Truncate(Convert.ToDouble(value, CultureInfo.InvariantCulture)));
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }
    }

    [SqliteFunction(Name = "tsql_dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
    class DateAddFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[1] == null || args[2] == null || args[1] is DBNull || args[2] is DBNull) return null;
            DateTime date = TSql.ToDate(args[2]);
            int n = Convert.ToInt32(args[1]);
            switch (Convert.ToString(args[0]).ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return TSql.DateText(date.AddYears(n));
                case "month": case "mm": case "m": return TSql.DateText(date.AddMonths(n));
                case "hour": case "hh": return TSql.DateText(date.AddHours(n));
                // Any other part, such as week, minute or second, adds days here; SQL Server adds
                // the unit that is named.
                default: return TSql.DateText(date.AddDays(n));
            }
        }
    }

    [SqliteFunction(Name = "tsql_datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
    class DateDiffFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[1] == null || args[2] == null || args[1] is DBNull || args[2] is DBNull) return null;
            DateTime a = TSql.ToDate(args[1]), b = TSql.ToDate(args[2]);
            switch (Convert.ToString(args[0]).ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return b.Year - a.Year;
                case "month": case "mm": case "m": return (b.Year - a.Year) * 12 + b.Month - a.Month;
                // Any other part, such as hour or week, counts days between the dates here, where
                // SQL Server counts boundaries of the named unit; year and month match that
                // boundary counting, so 31 December to 1 January gives 1 year.
                default: return (int)(b.Date - a.Date).TotalDays;
            }
        }
    }

    /// <summary>datetime 列的比较按日期而不是按文本：'2026-12-01 00:00:00' 等于 '2026-12-01'，如 SQL Server。</summary>
    [SqliteFunction(Name = "SQLDATE", FuncType = FunctionType.Collation)]
    class DateCollation : SqliteFunction
    {
        public override int Compare(string x, string y)
        {
            DateTime a, b;
            if (DateTime.TryParse(x, CultureInfo.InvariantCulture, DateTimeStyles.None, out a) && DateTime.TryParse(y, CultureInfo.InvariantCulture, DateTimeStyles.None, out b))
                return a.CompareTo(b);
            return string.CompareOrdinal(x, y);
        }
    }
}

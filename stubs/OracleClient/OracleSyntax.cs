// Part of the System.Data.OracleClient stand-in: the Oracle syntax MariaDB lacks, rewritten before a command runs so
// that the given SQL stays as written. "(+)" outer joins become LEFT JOINs; a one-table "CONNECT BY PRIOR ... START WITH"
// hierarchy becomes a recursive WITH query with LEVEL, its rows in Oracle's order (each row followed by its subtree).
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OracleClient
{
    static class OracleSyntax
    {
        static readonly Regex Clause = new Regex(@"\b(SELECT|FROM|WHERE|START\s+WITH|CONNECT\s+BY|GROUP\s+BY|HAVING|ORDER\s+BY|UNION|MINUS|INTERSECT)\b", RegexOptions.IgnoreCase);
        static readonly Regex OuterMark = new Regex(@"\(\s*\+\s*\)");
        static readonly Regex OuterColumn = new Regex(@"([\w$#]+)\s*\.\s*[\w$#]+\s*\(\s*\+\s*\)");
        static readonly Regex Prior = new Regex(@"^\s*(PRIOR\s+)?(?:[\w$#]+\s*\.\s*)?([\w$#]+)\s*=\s*(PRIOR\s+)?(?:[\w$#]+\s*\.\s*)?([\w$#]+)\s*$", RegexOptions.IgnoreCase);

        internal static string Rewrite(string sql)
        {
            if (sql == null || !OuterMark.IsMatch(sql) && sql.IndexOf("CONNECT", StringComparison.OrdinalIgnoreCase) < 0) return sql;
            return Query(sql);
        }

        // The parenthesised parts (subqueries) first, then the query at this level.
        static string Query(string sql)
        {
            var sb = new StringBuilder(sql.Length);
            for (int i = 0; i < sql.Length; i++)
            {
                int end = Skip(sql, i), close;
                if (end > i) { sb.Append(sql, i, end - i); i = end - 1; }
                else if (sql[i] == '(' && !IsMark(sql, i) && (close = Close(sql, i)) > i)
                {
                    sb.Append('(').Append(Query(sql.Substring(i + 1, close - i - 1))).Append(')');
                    i = close;
                }
                else sb.Append(sql[i]);
            }
            sql = sb.ToString();
            string mask = Mask(sql);
            var clauses = new List<Match>();
            foreach (Match m in Clause.Matches(mask)) clauses.Add(m);
            Match from = Find(clauses, "FROM"), where = Find(clauses, "WHERE");
            if (from == null) return sql;
            if (Find(clauses, "CONNECT BY") != null) return Hierarchy(sql, clauses);
            if (where != null && OuterMark.IsMatch(Body(sql, clauses, where))) return OuterJoins(sql, mask, clauses, from, where);
            return sql;
        }

        // FROM a, b WHERE a.x = b.x(+) AND b.y(+) = 1 AND a.z = 2  ->  FROM a LEFT JOIN b ON a.x = b.x AND b.y = 1 WHERE a.z = 2
        static string OuterJoins(string sql, string mask, List<Match> clauses, Match from, Match where)
        {
            var on = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            var rest = new List<string>();
            foreach (string cond in Split(sql, mask, where, clauses, @"\b(AND|BETWEEN)\b"))
            {
                Match m = OuterColumn.Match(cond);
                if (!m.Success) { rest.Add(cond.Trim()); continue; }
                if (!on.ContainsKey(m.Groups[1].Value)) on[m.Groups[1].Value] = new List<string>();
                on[m.Groups[1].Value].Add(OuterMark.Replace(cond, "").Trim());
            }
            var inner = new List<string>();
            var outer = new StringBuilder();
            foreach (string item in Split(sql, mask, from, clauses, ","))
            {
                string alias = Regex.Match(item.Trim(), @"[\w$#]+$").Value;
                if (on.ContainsKey(alias)) outer.Append(" LEFT JOIN ").Append(item.Trim()).Append(" ON ").Append(string.Join(" AND ", on[alias]));
                else inner.Add(item.Trim());
            }
            int end = End(sql, clauses, where);
            return sql.Substring(0, from.Index + from.Length) + " " + string.Join(" CROSS JOIN ", inner) + outer
                + " WHERE " + (rest.Count > 0 ? string.Join(" AND ", rest) : "1 = 1") + " " + sql.Substring(end);
        }

        // SELECT cols FROM t a WHERE w START WITH s CONNECT BY PRIOR k = p  ->  WITH RECURSIVE a_HIER AS
        // (roots: rows meeting s; then the rows whose p is a row's k) SELECT cols FROM a_HIER a WHERE w ORDER BY the path.
        static string Hierarchy(string sql, List<Match> clauses)
        {
            Match select = Find(clauses, "SELECT"), start = Find(clauses, "START WITH"), where = Find(clauses, "WHERE");
            Match prior = Prior.Match(Body(sql, clauses, Find(clauses, "CONNECT BY")));
            string[] table = Body(sql, clauses, Find(clauses, "FROM")).Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (select == null || !prior.Success || table.Length > 2 || prior.Groups[1].Success == prior.Groups[3].Success) return sql;
            string key = prior.Groups[1].Success ? prior.Groups[2].Value : prior.Groups[4].Value;
            string up = prior.Groups[1].Success ? prior.Groups[4].Value : prior.Groups[2].Value;
            string alias = table[table.Length - 1], from = table[0] + " " + alias, cte = alias + "_HIER", path = "LPAD(" + alias + "." + key + ", 20, '0')";
            var tail = new StringBuilder();
            foreach (Match m in clauses)
                if (m.Index > select.Index && Regex.IsMatch(m.Value, @"^(GROUP|HAVING|ORDER)", RegexOptions.IgnoreCase)) tail.Append(' ').Append(m.Value).Append(Body(sql, clauses, m));
            if (Find(clauses, "ORDER BY") == null) tail.Append(" ORDER BY H_PATH");
            return sql.Substring(0, select.Index) + "WITH RECURSIVE " + cte + " AS (SELECT " + alias + ".*, 1 AS LEVEL, CAST(" + path
                + " AS VARCHAR(4000)) AS H_PATH FROM " + from + " WHERE " + (start == null ? "1 = 1" : Body(sql, clauses, start))
                + " UNION ALL SELECT " + alias + ".*, h_prior.LEVEL + 1, h_prior.H_PATH || '/' || " + path + " FROM " + from
                + " JOIN " + cte + " h_prior ON " + alias + "." + up + " = h_prior." + key + ") SELECT" + Body(sql, clauses, select)
                + "FROM " + cte + " " + alias + (where == null ? "" : " WHERE " + Body(sql, clauses, where)) + tail;
        }

        static Match Find(List<Match> clauses, string name)
        {
            return clauses.Find(m => string.Equals(Regex.Replace(m.Value, @"\s+", " "), name, StringComparison.OrdinalIgnoreCase));
        }

        static int End(string sql, List<Match> clauses, Match clause)
        {
            int i = clauses.IndexOf(clause) + 1;
            return i < clauses.Count ? clauses[i].Index : sql.Length;
        }

        static string Body(string sql, List<Match> clauses, Match clause)
        {
            int start = clause.Index + clause.Length;
            return sql.Substring(start, End(sql, clauses, clause) - start);
        }

        // The clause's body cut where the separator stands at this level; the AND of a BETWEEN does not cut.
        static List<string> Split(string sql, string mask, Match clause, List<Match> clauses, string separator)
        {
            var parts = new List<string>();
            int start = clause.Index + clause.Length, end = End(sql, clauses, clause);
            bool between = false;
            foreach (Match m in Regex.Matches(mask.Substring(0, end), separator, RegexOptions.IgnoreCase))
            {
                if (m.Index < start) continue;
                if (m.Value.Equals("BETWEEN", StringComparison.OrdinalIgnoreCase)) { between = true; continue; }
                if (between) { between = false; continue; }
                parts.Add(sql.Substring(start, m.Index - start));
                start = m.Index + m.Length;
            }
            parts.Add(sql.Substring(start, end - start));
            return parts;
        }

        // The text with string literals, quoted names, comments and the insides of parentheses blanked, "(+)" kept.
        static string Mask(string sql)
        {
            var chars = sql.ToCharArray();
            int depth = 0;
            for (int i = 0; i < chars.Length; i++)
            {
                int end = Skip(sql, i);
                if (end > i) { for (; i < end; i++) chars[i] = ' '; i--; continue; }
                if (depth == 0 && sql[i] == '(' && IsMark(sql, i)) { i = sql.IndexOf(')', i); continue; }
                if (sql[i] == ')') depth--;
                if (depth > 0) chars[i] = ' ';
                if (sql[i] == '(') depth++;
            }
            return new string(chars);
        }

        static bool IsMark(string sql, int i) { Match m = OuterMark.Match(sql, i); return m.Success && m.Index == i; }

        static int Close(string sql, int open)
        {
            int depth = 0;
            for (int i = open; i < sql.Length; i++)
            {
                int end = Skip(sql, i);
                if (end > i) { i = end - 1; continue; }
                if (sql[i] == '(') depth++;
                else if (sql[i] == ')' && --depth == 0) return i;
            }
            return -1;
        }

        // The end of the string literal, quoted name or comment starting at i, or i.
        static int Skip(string sql, int i)
        {
            char ch = sql[i], next = i + 1 < sql.Length ? sql[i + 1] : '\0';
            int end = i;
            if (ch == '\'' || ch == '"') { end = sql.IndexOf(ch, i + 1); end = end < 0 ? sql.Length : end + 1; }
            else if (ch == '-' && next == '-') { end = sql.IndexOf('\n', i); if (end < 0) end = sql.Length; }
            else if (ch == '/' && next == '*') { end = sql.IndexOf("*/", i + 2); end = end < 0 ? sql.Length : end + 2; }
            return end;
        }
    }
}

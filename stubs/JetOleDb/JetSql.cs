// Stand-in for the Jet 4.0 OLE DB provider over SQLite: turns the Jet SQL the program holds into
// SQLite SQL (parameters, @@IDENTITY, TOP, &, DELETE T.*, multi-table UPDATE, SELECT … INTO, Jet DDL).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace JetOleDb
{
    internal enum TokenKind { Space, Word, Param, Text, Name, Number, Op }

    internal sealed class Token
    {
        public TokenKind Kind;
        public string Text;
        public Token(TokenKind kind, string text) { Kind = kind; Text = text; }
        public bool Is(string word) { return Kind == TokenKind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
        public bool IsOp(string op) { return Kind == TokenKind.Op && Text == op; }
        public override string ToString() { return Text; }
    }

    /// <summary>One thing to run for a Jet statement: plain SQLite SQL or a table rebuild / SELECT INTO.</summary>
    internal sealed class Step
    {
        public string Sql;
        public string Table;                                // rebuild: table; SELECT INTO: new table
        public Func<List<string>, List<string>> Rebuild;    // edits the column/constraint definitions
    }

    internal sealed class Plan
    {
        public List<Step> Steps = new List<Step>();
        public int ParameterCount;
        public bool IsQuery;
        public bool IsDml;
        public Dictionary<string, string> Aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>What the translator needs to know of the database.</summary>
    internal interface ISchema
    {
        List<string> Columns(string table);
    }

    internal static class JetSql
    {
        #region Tokens
        /// <summary>Splits SQL into tokens. In Jet SQL "…" is text; in SQLite SQL (<paramref name="jet"/> false) a name.</summary>
        public static List<Token> Tokenize(string sql, bool jet = true)
        {
            var list = new List<Token>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int j = i + 1;
                if (char.IsWhiteSpace(c))
                {
                    while (j < n && char.IsWhiteSpace(sql[j])) j++;
                    list.Add(new Token(TokenKind.Space, " "));
                }
                else if (c == '"' && !jet)
                {
                    while (j < n && !(sql[j] == '"' && (j + 1 >= n || sql[j + 1] != '"'))) j += sql[j] == '"' ? 2 : 1;
                    j = Math.Min(j + 1, n);
                    list.Add(new Token(TokenKind.Name, sql.Substring(i, j - i)));
                }
                else if (c == '\'' || c == '"')
                {
                    // Jet takes both '…' and "…" as text; SQLite only '…'.
                    var sb = new StringBuilder();
                    while (j < n)
                    {
                        if (sql[j] == c)
                        {
                            if (j + 1 < n && sql[j + 1] == c) { sb.Append(c); j += 2; continue; }
                            j++;
                            break;
                        }
                        sb.Append(sql[j]);
                        j++;
                    }
                    list.Add(new Token(TokenKind.Text, Quote(sb.ToString())));
                }
                else if (c == '[')
                {
                    while (j < n && sql[j] != ']') j++;
                    list.Add(new Token(TokenKind.Name, "[" + sql.Substring(i + 1, Math.Min(j, n) - i - 1) + "]"));
                    j = Math.Min(j + 1, n);
                }
                else if (c == '#')
                {
                    // #m/d/yyyy [h:n:s]# date literal (US order, as Jet reads it).
                    while (j < n && sql[j] != '#') j++;
                    string lit = sql.Substring(i + 1, Math.Min(j, n) - i - 1);
                    j = Math.Min(j + 1, n);
                    DateTime d;
                    if (DateTime.TryParse(lit, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.None, out d))
                        list.Add(new Token(TokenKind.Text, Quote(JetValue.DateText(d))));
                    else
                        list.Add(new Token(TokenKind.Text, Quote(lit)));
                }
                else if (c == '@')
                {
                    if (j < n && sql[j] == '@') j++;
                    while (j < n && IsWordChar(sql[j])) j++;
                    string w = sql.Substring(i, j - i);
                    list.Add(w.StartsWith("@@") ? new Token(TokenKind.Word, w) : new Token(TokenKind.Param, w));
                }
                else if (char.IsDigit(c) || (c == '.' && j < n && char.IsDigit(sql[j])))
                {
                    while (j < n && (char.IsDigit(sql[j]) || sql[j] == '.')) j++;
                    if (j < n && (sql[j] == 'e' || sql[j] == 'E') && j + 1 < n && (char.IsDigit(sql[j + 1]) || ((sql[j + 1] == '-' || sql[j + 1] == '+') && j + 2 < n && char.IsDigit(sql[j + 2]))))
                    {
                        j += 2;
                        while (j < n && char.IsDigit(sql[j])) j++;
                    }
                    list.Add(new Token(TokenKind.Number, sql.Substring(i, j - i)));
                }
                else if (IsWordChar(c))
                {
                    while (j < n && IsWordChar(sql[j])) j++;
                    // Jet reads "1AND" as 1 AND
                    if (list.Count > 0 && list[list.Count - 1].Kind == TokenKind.Number) list.Add(new Token(TokenKind.Space, " "));
                    list.Add(new Token(TokenKind.Word, sql.Substring(i, j - i)));
                }
                else
                {
                    string two = j < n ? sql.Substring(i, 2) : "";
                    if (two == "<>" || two == "<=" || two == ">=" || two == "||" || two == "!=" || two == "==") j++;
                    list.Add(new Token(TokenKind.Op, sql.Substring(i, j - i)));
                }
                i = j;
            }
            return list;
        }

        static bool IsWordChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '$'; }

        public static string Quote(string s) { return "'" + s.Replace("'", "''") + "'"; }

        public static string Unquote(Token t)
        {
            if (t.Kind == TokenKind.Name && t.Text.StartsWith("[")) return t.Text.Substring(1, t.Text.Length - 2);
            if (t.Kind == TokenKind.Name && t.Text.StartsWith("\"")) return t.Text.Substring(1, t.Text.Length - 2).Replace("\"\"", "\"");
            return t.Text;
        }

        public static string QuoteName(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }

        static string Join(IEnumerable<Token> tokens) { return string.Concat(tokens.Select(t => t.Text)).Trim(); }

        static List<Token> Solid(List<Token> t) { return t.Where(x => x.Kind != TokenKind.Space).ToList(); }

        static bool IsName(Token t) { return t != null && (t.Kind == TokenKind.Word || t.Kind == TokenKind.Name); }

        /// <summary>Index of the token that closes the bracket opened at <paramref name="open"/>.</summary>
        static int Close(List<Token> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) depth++;
                else if (t[i].IsOp(")") && --depth == 0) return i;
            }
            return t.Count;
        }

        /// <summary>First token at bracket depth 0 (from <paramref name="from"/>) that matches.</summary>
        static int Find(List<Token> t, int from, Func<Token, bool> match)
        {
            int depth = 0;
            for (int i = from; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) depth++;
                else if (t[i].IsOp(")")) depth--;
                else if (depth == 0 && match(t[i])) return i;
            }
            return -1;
        }

        /// <summary>Splits at commas of bracket depth 0.</summary>
        static List<List<Token>> SplitCommas(List<Token> t)
        {
            var parts = new List<List<Token>>();
            var cur = new List<Token>();
            int depth = 0;
            foreach (var x in t)
            {
                if (x.IsOp("(")) depth++;
                if (x.IsOp(")")) depth--;
                if (depth == 0 && x.IsOp(",")) { parts.Add(cur); cur = new List<Token>(); continue; }
                cur.Add(x);
            }
            parts.Add(cur);
            return parts;
        }
        #endregion

        #region Statements
        /// <summary>
        /// Translates one Jet statement. Placeholders (@name, and the names in <paramref name="unknown"/>
        /// that Jet would take as parameters) become @p1…@pN, one per distinct name in order of first
        /// appearance, which is how Jet binds the positional OLE DB parameters.
        /// </summary>
        public static Plan Translate(string jetSql, ISchema schema, ICollection<string> unknown)
        {
            var plan = new Plan();
            var t = Tokenize(jetSql ?? "");
            // Statement end: Jet runs one statement; a trailing ';' is allowed.
            while (t.Count > 0 && (t[t.Count - 1].Kind == TokenKind.Space || t[t.Count - 1].IsOp(";"))) t.RemoveAt(t.Count - 1);
            while (t.Count > 0 && t[0].Kind == TokenKind.Space) t.RemoveAt(0);

            plan.ParameterCount = Parameters(t, unknown);
            Expressions(t);
            Concatenation(t);
            SubqueryAggregates(t, schema);
            CollectAliases(t, plan.Aliases);

            var s = Solid(t);
            string verb = s.Count > 0 ? s[0].Text.ToUpperInvariant() : "";
            switch (verb)
            {
                case "SELECT":
                    Top(t);
                    int into = Find(t, 0, x => x.Is("INTO"));
                    if (into >= 0)
                    {
                        // SELECT … INTO new FROM …: make the table with the source columns' types, then fill it.
                        int k = into + 1;
                        while (t[k].Kind == TokenKind.Space) k++;
                        string table = Unquote(t[k]);
                        var select = t.Take(into).Concat(t.Skip(k + 1)).ToList();
                        plan.Steps.Add(new Step { Table = table, Sql = Join(select) });
                        plan.IsDml = true;
                    }
                    else
                    {
                        plan.Steps.Add(new Step { Sql = Join(t) });
                        plan.IsQuery = true;
                    }
                    break;
                case "DELETE":
                    Top(t);
                    plan.Steps.Add(new Step { Sql = Delete(t) });
                    plan.IsDml = true;
                    break;
                case "UPDATE":
                    Top(t);
                    plan.Steps.Add(new Step { Sql = Update(t, schema) });
                    plan.IsDml = true;
                    break;
                case "INSERT":
                    Top(t);
                    plan.Steps.Add(new Step { Sql = Join(t) });
                    plan.IsDml = true;
                    break;
                case "CREATE":
                    plan.Steps.AddRange(Create(t));
                    break;
                case "ALTER":
                    plan.Steps.AddRange(Alter(t));
                    break;
                case "DROP":
                    plan.Steps.Add(new Step { Sql = Drop(t) });
                    break;
                default:
                    plan.Steps.Add(new Step { Sql = Join(t) });
                    plan.IsQuery = true;
                    break;
            }
            return plan;
        }

        /// <summary>Numbers the placeholders; returns how many distinct ones there are.</summary>
        static int Parameters(List<Token> t, ICollection<string> unknown)
        {
            var order = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            // names that must be columns: the column list of INSERT INTO t (…) and the targets of SET
            var columns = new HashSet<Token>();
            if (unknown != null && unknown.Count > 0)
            {
                var s = Solid(t);
                if (s.Count > 3 && s[0].Is("INSERT") && s[3].IsOp("("))
                {
                    int open = t.IndexOf(s[3]);
                    for (int k = open; k <= Close(t, open) && k < t.Count; k++) columns.Add(t[k]);
                }
                int set = Find(t, 0, x => x.Is("SET"));
                if (set >= 0)
                {
                    int depth = 0;
                    bool target = true;
                    for (int k = set + 1; k < t.Count; k++)
                    {
                        if (t[k].IsOp("(")) depth++;
                        else if (t[k].IsOp(")")) depth--;
                        else if (depth == 0 && t[k].IsOp(",")) target = true;
                        else if (depth == 0 && (t[k].IsOp("=") || t[k].Is("WHERE") || t[k].Is("FROM"))) { target = false; if (!t[k].IsOp("=")) break; }
                        else if (target) columns.Add(t[k]);
                    }
                }
            }
            for (int i = 0; i < t.Count; i++)
            {
                string name = null;
                int end = i;
                if (t[i].Kind == TokenKind.Param)
                    name = t[i].Text;
                else if (unknown != null && unknown.Count > 0 && IsName(t[i]) && (i == 0 || !t[i - 1].IsOp(".")) && !columns.Contains(t[i]))
                {
                    // A name chain a.b.c that the database does not know: Jet asks for it as a parameter.
                    string chain = Unquote(t[i]);
                    while (end + 2 < t.Count && t[end + 1].IsOp(".") && IsName(t[end + 2])) { end += 2; chain += "." + Unquote(t[end]); }
                    if (unknown.Contains(chain) && !(end + 1 < t.Count && t[end + 1].IsOp("(")))
                        name = chain;
                    else
                        end = i;
                }
                if (name == null) continue;
                int nr;
                if (!order.TryGetValue(name, out nr)) order[name] = nr = order.Count + 1;
                t[i] = new Token(TokenKind.Param, "@p" + nr);
                t.RemoveRange(i + 1, end - i);
            }
            return order.Count;
        }

        /// <summary>Expression-level Jet forms: @@IDENTITY, &amp;, DISTINCTROW, three-part names.</summary>
        static void Expressions(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Is("@@IDENTITY")) t[i] = new Token(TokenKind.Word, "last_insert_rowid()");
                else if (t[i].Is("DISTINCTROW")) t[i] = new Token(TokenKind.Word, "DISTINCT");
                else if (IsName(t[i]) && i + 4 < t.Count && t[i + 1].IsOp(".") && IsName(t[i + 2]) && t[i + 3].IsOp(".") && IsName(t[i + 4])
                         && (i == 0 || !t[i - 1].IsOp(".")))
                {
                    // derived.alias.column: the column of the derived table that came from alias.
                    t.RemoveRange(i + 1, 2);
                }
            }
        }

        /// <summary>a &amp; b → IFNULL(a,'') || IFNULL(b,''): Jet's &amp; joins text and takes Null as "".</summary>
        static void Concatenation(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].IsOp("&")) continue;
                int ls = Operand(t, i, -1), re = Operand(t, i, 1);
                if (ls < 0 || re < 0) { t[i] = new Token(TokenKind.Op, "||"); continue; }
                int le = i - 1, rs = i + 1;
                while (t[le].Kind == TokenKind.Space) le--;
                while (t[rs].Kind == TokenKind.Space) rs++;
                t.InsertRange(re + 1, IfNullEnd());
                t.InsertRange(rs, IfNullStart());
                t[i] = new Token(TokenKind.Op, "||");
                if (t[ls].Text == "IFNULL" && t[le].Text == ")" && Operand(t, le + 1, -1) == ls) { i += 2; continue; }   // already wrapped in a chain
                t.InsertRange(le + 1, IfNullEnd());
                t.InsertRange(ls, IfNullStart());
                i += 5;
            }
        }

        static Token[] IfNullStart() { return new[] { new Token(TokenKind.Word, "IFNULL"), new Token(TokenKind.Op, "(") }; }

        static Token[] IfNullEnd() { return new[] { new Token(TokenKind.Op, ","), new Token(TokenKind.Text, "''"), new Token(TokenKind.Op, ")") }; }

        /// <summary>The far end of the simple operand next to position <paramref name="at"/> (a name, value, call or bracket), or -1.</summary>
        static int Operand(List<Token> t, int at, int dir)
        {
            int k = at + dir;
            while (k >= 0 && k < t.Count && t[k].Kind == TokenKind.Space) k += dir;
            if (k < 0 || k >= t.Count) return -1;
            if (dir < 0)
            {
                if (t[k].IsOp(")"))
                {
                    int depth = 0;
                    for (; k >= 0; k--)
                    {
                        if (t[k].IsOp(")")) depth++;
                        else if (t[k].IsOp("(") && --depth == 0) break;
                    }
                    if (k > 0 && t[k - 1].Kind == TokenKind.Word) k--;
                    return k;
                }
                if (t[k].Kind == TokenKind.Op) return -1;
                while (k >= 2 && t[k - 1].IsOp(".") && IsName(t[k - 2])) k -= 2;
                return k;
            }
            if (t[k].Kind == TokenKind.Word && k + 1 < t.Count && t[k + 1].IsOp("(")) k++;
            if (t[k].IsOp("(")) return Close(t, k);
            if (t[k].Kind == TokenKind.Op) return -1;
            while (k + 2 < t.Count && t[k + 1].IsOp(".") && IsName(t[k + 2])) k += 2;
            return k;
        }

        static readonly HashSet<string> Aggregates = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "SUM", "AVG", "MIN", "MAX", "COUNT" };

        /// <summary>
        /// In a sub-SELECT over one table, an aggregate whose argument names only outer columns
        /// stays the sub-SELECT's own (as in Jet); SQLite would move it to the outer query.
        /// </summary>
        static void SubqueryAggregates(List<Token> t, ISchema schema)
        {
            if (schema == null) return;
            for (int open = 0; open < t.Count; open++)
            {
                if (!t[open].IsOp("(")) continue;
                int sel = open + 1;
                while (sel < t.Count && t[sel].Kind == TokenKind.Space) sel++;
                if (sel >= t.Count || !t[sel].Is("SELECT")) continue;
                int close = Close(t, open);
                var inner = t.GetRange(sel, close - sel);
                int from = Find(inner, 0, x => x.Is("FROM"));
                if (from < 0) continue;
                var sources = Solid(inner.Skip(from + 1).TakeWhile(x => !(x.Is("WHERE") || x.Is("GROUP") || x.Is("ORDER") || x.Is("HAVING") || x.Is("UNION"))).ToList());
                if (sources.Count == 0 || sources.Any(x => x.IsOp(",") || x.Is("JOIN") || x.IsOp("(")) || !IsName(sources[0])) continue;
                string table = Unquote(sources[0]);
                string alias = sources.Count > 1 ? Unquote(sources[sources.Count - 1]) : table;
                var list = schema.Columns(table);
                var columns = new HashSet<string>(list, StringComparer.OrdinalIgnoreCase);
                if (columns.Count == 0) continue;
                for (int k = sel + 1; k < sel + from; k++)
                {
                    if (!(t[k].Kind == TokenKind.Word && Aggregates.Contains(t[k].Text) && k + 1 < t.Count && t[k + 1].IsOp("("))) continue;
                    int argEnd = Close(t, k + 1);
                    var arg = t.GetRange(k + 2, argEnd - k - 2);
                    bool any = false, own = false;
                    for (int m = 0; m < arg.Count; m++)
                    {
                        if (!IsName(arg[m]) || (m > 0 && arg[m - 1].IsOp(".")) || (m + 1 < arg.Count && arg[m + 1].IsOp("("))) continue;
                        if (arg[m].Kind == TokenKind.Word && (arg[m].Is("TRUE") || arg[m].Is("FALSE") || arg[m].Is("NULL") || arg[m].Is("AND") || arg[m].Is("OR") || arg[m].Is("NOT") || arg[m].Is("IS"))) continue;
                        any = true;
                        if (m + 2 < arg.Count && arg[m + 1].IsOp("."))
                            own |= Unquote(arg[m]).Equals(table, StringComparison.OrdinalIgnoreCase) || Unquote(arg[m]).Equals(alias, StringComparison.OrdinalIgnoreCase);
                        else
                            own |= columns.Contains(Unquote(arg[m]));
                    }
                    if (!any || own) continue;
                    // naming a column of the sub-SELECT's table keeps the aggregate there
                    string text = Join(arg);
                    t.RemoveRange(k + 2, argEnd - k - 2);
                    t.Insert(k + 2, new Token(TokenKind.Word, "CASE WHEN typeof(" + alias + "." + QuoteName(list[0]) + ") = '' THEN NULL ELSE (" + text + ") END"));
                    argEnd = k + 3;
                    close = Close(t, open);
                    k = argEnd + 1;
                }
            }
        }

        static readonly HashSet<string> NotAlias = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "WHERE", "INNER", "LEFT", "RIGHT", "OUTER", "JOIN", "ON", "ORDER", "GROUP", "HAVING", "UNION", "SET", "FULL", "CROSS"
        };

        /// <summary>Table → alias for the sources named in FROM/JOIN (used for Table.col result names).</summary>
        static void CollectAliases(List<Token> t, Dictionary<string, string> aliases)
        {
            var s = Solid(t);
            for (int i = 0; i + 1 < s.Count; i++)
            {
                if (!(s[i].Is("FROM") || s[i].Is("JOIN") || s[i].IsOp(","))) continue;
                if (!IsName(s[i + 1])) continue;
                int k = i + 2;
                if (k < s.Count && s[k].Is("AS")) k++;
                if (k < s.Count && s[k].Kind == TokenKind.Word && !NotAlias.Contains(s[k].Text) && !(k + 1 < s.Count && s[k + 1].IsOp("(")))
                {
                    string table = Unquote(s[i + 1]);
                    aliases[table] = aliases.ContainsKey(table) && !string.Equals(aliases[table], s[k].Text, StringComparison.OrdinalIgnoreCase) ? table : s[k].Text;
                }
            }
        }

        /// <summary>SELECT [DISTINCT] TOP n … → SELECT [DISTINCT] … LIMIT n (at the end of that SELECT).</summary>
        static void Top(List<Token> t)
        {
            for (int i = t.Count - 1; i >= 0; i--)
            {
                if (!t[i].Is("SELECT")) continue;
                int k = i + 1;
                while (k < t.Count && (t[k].Kind == TokenKind.Space || t[k].Is("DISTINCT") || t[k].Is("ALL"))) k++;
                if (k >= t.Count || !t[k].Is("TOP")) continue;
                int m = k + 1;
                while (m < t.Count && t[m].Kind == TokenKind.Space) m++;
                if (m >= t.Count || t[m].Kind != TokenKind.Number) continue;
                string n = t[m].Text;
                // end of this SELECT: the bracket that closes it, or the end of the statement
                int depth = 0, end = t.Count;
                for (int j = m + 1; j < t.Count; j++)
                {
                    if (t[j].IsOp("(")) depth++;
                    else if (t[j].IsOp(")") && --depth < 0) { end = j; break; }
                }
                t.Insert(end, new Token(TokenKind.Word, " LIMIT " + n));
                t.RemoveRange(k, m - k + 1);
            }
        }

        /// <summary>DELETE T.* FROM T, U WHERE … → DELETE FROM T WHERE rowid IN (SELECT T.rowid FROM T, U WHERE …).</summary>
        static string Delete(List<Token> t)
        {
            var s = Solid(t);
            int from = Find(t, 0, x => x.Is("FROM"));
            if (s.Count < 2 || s[1].Is("FROM") || from < 0) return Join(t);
            var target = Solid(t.Skip(1).Take(from - 1).ToList());
            var rest = t.Skip(from + 1).ToList();
            if (target.Count == 1 && target[0].IsOp("*")) return "DELETE FROM " + Join(rest);
            if (target.Count >= 3 && target[target.Count - 1].IsOp("*") && target[target.Count - 2].IsOp("."))
            {
                string name = Unquote(target[0]);
                var sources = Solid(rest.TakeWhile(x => !x.Is("WHERE")).ToList());
                // the table behind an alias
                string table = name;
                for (int i = 0; i + 1 < sources.Count; i++)
                    if (IsName(sources[i]) && (sources[i + 1].Text.Equals(name, StringComparison.OrdinalIgnoreCase) ||
                        (sources[i + 1].Is("AS") && i + 2 < sources.Count && sources[i + 2].Text.Equals(name, StringComparison.OrdinalIgnoreCase))))
                        table = Unquote(sources[i]);
                return "DELETE FROM " + QuoteName(table) + " WHERE rowid IN (SELECT " + target[0].Text + ".rowid FROM " + Join(rest) + ")";
            }
            return Join(t);
        }

        /// <summary>UPDATE A, B SET x=… WHERE … → UPDATE A SET x=… FROM B WHERE … (A = the table that holds the set columns).</summary>
        static string Update(List<Token> t, ISchema schema)
        {
            int set = Find(t, 0, x => x.Is("SET"));
            if (set < 0) return Join(t);
            var sources = SplitCommas(t.Skip(1).Take(set - 1).ToList()).Select(Solid).ToList();
            if (sources.Count < 2) return Join(t);
            int where = Find(t, set, x => x.Is("WHERE"));
            var assignments = SplitCommas(t.Skip(set + 1).Take((where < 0 ? t.Count : where) - set - 1).ToList());
            // the target: named by a qualified column, else the first source that has the column
            string target = null;
            var first = Solid(assignments[0]);
            if (first.Count > 2 && first[1].IsOp(".")) target = Unquote(first[0]);
            else if (first.Count > 0)
            {
                string col = Unquote(first[0]);
                foreach (var src in sources)
                {
                    var cols = schema == null ? null : schema.Columns(Unquote(src[0]));
                    if (cols != null && cols.Contains(col, StringComparer.OrdinalIgnoreCase)) { target = Unquote(src[0]); break; }
                }
            }
            if (target == null) target = Unquote(sources[0][0]);
            var others = sources.Where(src => !(Unquote(src[0]).Equals(target, StringComparison.OrdinalIgnoreCase) || (src.Count > 1 && Unquote(src[src.Count - 1]).Equals(target, StringComparison.OrdinalIgnoreCase))));
            var sb = new StringBuilder("UPDATE " + QuoteName(target) + " SET ");
            sb.Append(string.Join(", ", assignments.Select(a =>
            {
                var x = a.SkipWhile(y => y.Kind == TokenKind.Space).ToList();
                if (x.Count > 2 && x[1].IsOp(".")) x.RemoveRange(0, 2);   // SQLite sets unqualified columns
                return Join(x);
            })));
            sb.Append(" FROM " + string.Join(", ", others.Select(Join)));
            if (where >= 0) sb.Append(" " + Join(t.Skip(where).ToList()));
            return sb.ToString();
        }
        #endregion

        #region DDL
        static readonly string[] TextTypes = { "TEXT", "CHAR", "VARCHAR", "NVARCHAR", "NCHAR", "CHARACTER", "STRING", "ALPHANUMERIC", "LONGTEXT", "MEMO", "NOTE", "LONGCHAR", "NTEXT" };
        static readonly string[] CounterTypes = { "COUNTER", "AUTOINCREMENT", "IDENTITY" };

        /// <summary>Jet column definition → SQLite one. Text compares without case, as in Jet.</summary>
        public static string ColumnDef(List<Token> def, bool forAdd, string pkName)
        {
            var s = def.SkipWhile(x => x.Kind == TokenKind.Space).ToList();
            if (s.Count == 0) return "";
            string name = s[0].Kind == TokenKind.Name ? s[0].Text : QuoteName(s[0].Text);
            int k = 1;
            while (k < s.Count && s[k].Kind == TokenKind.Space) k++;
            if (k >= s.Count) return name;
            string type = s[k].Text.ToUpperInvariant();
            var rest = s.Skip(k + 1).ToList();
            // a size: TEXT(50), TEXT (50), COUNTER(1,1)
            var restSolid = Solid(rest);
            string size = "";
            if (restSolid.Count > 0 && restSolid[0].IsOp("("))
            {
                int open = rest.FindIndex(x => x.IsOp("("));
                int close = Close(rest, open);
                size = Join(rest.Take(close + 1).Skip(open).ToList()).Replace(" ", "");
                rest = rest.Skip(close + 1).ToList();
            }
            string tail = Join(rest);
            if (CounterTypes.Contains(type))
            {
                if (forAdd) return name + " INTEGER";
                tail = RemoveWords(tail, "NOT NULL");
                return name + " INTEGER" + (pkName != null ? " CONSTRAINT " + pkName : "") + " PRIMARY KEY AUTOINCREMENT" + (tail.Length > 0 ? " " + tail : "");
            }
            if (forAdd && tail.IndexOf("DEFAULT", StringComparison.OrdinalIgnoreCase) < 0)
                tail = RemoveWords(tail, "NOT NULL");   // Jet adds NOT NULL columns to filled tables; SQLite only with a default
            string sqliteType = type + size;
            if (TextTypes.Contains(type)) sqliteType += " COLLATE NOCASE";
            // a Jet Yes/No column holds no Null: unset it reads No
            if ((type == "YESNO" || type == "BIT" || type == "LOGICAL") && tail.IndexOf("DEFAULT", StringComparison.OrdinalIgnoreCase) < 0)
                tail = (tail + " DEFAULT 0").Trim();
            return name + " " + sqliteType + (tail.Length > 0 ? " " + tail : "");
        }

        static string RemoveWords(string s, string words)
        {
            int i = s.IndexOf(words, StringComparison.OrdinalIgnoreCase);
            return i < 0 ? s : (s.Substring(0, i) + s.Substring(i + words.Length)).Trim();
        }

        static string IndexName(string table, string index) { return QuoteName(table + "_" + index); }

        static IEnumerable<Step> Create(List<Token> t)
        {
            var s = Solid(t);
            int k = 1;
            bool unique = false;
            if (s[k].Is("UNIQUE")) { unique = true; k++; }
            if (s[k].Is("TABLE"))
            {
                string table = Unquote(s[k + 1]);
                int open = t.FindIndex(x => x.IsOp("("));
                int close = Close(t, open);
                var defs = SplitCommas(t.Skip(open + 1).Take(close - open - 1).ToList());
                yield return new Step { Sql = "CREATE TABLE " + QuoteName(table) + " (" + string.Join(", ", TableDefs(defs)) + ")" };
                yield break;
            }
            if (s[k].Is("INDEX"))
            {
                // CREATE [UNIQUE] INDEX x ON t (cols) [WITH PRIMARY | DISALLOW NULL | IGNORE NULL]; Jet names indexes per table
                string index = Unquote(s[k + 1]);
                string table = Unquote(s[k + 3]);
                int open = t.FindIndex(x => x.IsOp("("));
                int close = Close(t, open);
                string cols = Join(t.Skip(open).Take(close - open + 1).ToList());
                var with = Solid(t.Skip(close + 1).ToList());
                if (with.Any(x => x.Is("PRIMARY"))) unique = true;
                yield return new Step { Sql = "CREATE " + (unique ? "UNIQUE " : "") + "INDEX " + IndexName(table, index) + " ON " + QuoteName(table) + " " + cols };
                yield break;
            }
            yield return new Step { Sql = Join(t) };
        }

        /// <summary>Column definitions and constraints of a CREATE TABLE; a COUNTER key becomes the rowid.</summary>
        static List<string> TableDefs(List<List<Token>> defs)
        {
            var solid = defs.Select(Solid).ToList();
            // the counter column and the single-column primary key that names it
            string counter = null;
            foreach (var d in solid)
                if (d.Count > 1 && IsName(d[0]) && !IsConstraint(d) && CounterTypes.Contains(d[1].Text.ToUpperInvariant())) counter = Unquote(d[0]);
            string pkName = null;
            int pkDef = -1;
            for (int i = 0; i < solid.Count && counter != null; i++)
            {
                var d = solid[i];
                int p = d.FindIndex(x => x.Is("PRIMARY"));
                if (!IsConstraint(d) || p < 0) continue;
                var cols = d.Skip(p + 2).Where(x => IsName(x)).Select(Unquote).ToList();
                if (cols.Count == 1 && cols[0].Equals(counter, StringComparison.OrdinalIgnoreCase))
                {
                    pkDef = i;
                    if (d[0].Is("CONSTRAINT")) pkName = d[1].Text;
                }
                else counter = null;   // a composite key: the counter stays a plain number
            }
            var result = new List<string>();
            for (int i = 0; i < defs.Count; i++)
            {
                if (i == pkDef) continue;
                var d = solid[i];
                if (d.Count == 0) continue;
                if (IsConstraint(d)) { result.Add(Join(defs[i])); continue; }
                if (counter == null && d.Count > 1 && CounterTypes.Contains(d[1].Text.ToUpperInvariant()) && solid.Any(IsConstraint))
                {
                    var plain = Tokenize(Unquote(d[0]) + " LONG " + Join(d.Skip(2).ToList()));
                    result.Add(ColumnDef(plain, false, null));
                    continue;
                }
                result.Add(ColumnDef(defs[i], false, pkName));
            }
            return result;
        }

        static bool IsConstraint(List<Token> d)
        {
            return d.Count > 0 && (d[0].Is("CONSTRAINT") || d[0].Is("PRIMARY") || d[0].Is("UNIQUE") || d[0].Is("FOREIGN") || d[0].Is("CHECK"));
        }

        static IEnumerable<Step> Alter(List<Token> t)
        {
            var s = Solid(t);
            string table = Unquote(s[2]);
            int k = t.IndexOf(s[3]);
            string action = s[3].Text.ToUpperInvariant();
            var rest = t.Skip(k + 1).ToList();
            var restSolid = Solid(rest);
            if (action == "ADD")
            {
                if (restSolid.Count > 0 && restSolid[0].Is("CONSTRAINT"))
                {
                    string name = restSolid[1].Text;
                    if (restSolid.Count > 2 && restSolid[2].Is("PRIMARY"))
                    {
                        string def = Join(rest);
                        yield return new Step
                        {
                            Table = table,
                            Rebuild = defs =>
                            {
                                var kept = defs.Where(d => !IsPrimaryKeyDef(d)).Select(d => StripColumnKey(d)).ToList();
                                kept.Add(def);
                                return kept;
                            }
                        };
                    }
                    else if (restSolid.Count > 2 && restSolid[2].Is("UNIQUE"))
                    {
                        int open = rest.FindIndex(x => x.IsOp("("));
                        yield return new Step { Sql = "CREATE UNIQUE INDEX " + IndexName(table, name) + " ON " + QuoteName(table) + " " + Join(rest.Skip(open).ToList()) };
                    }
                    else
                    {
                        string def = Join(rest);
                        yield return new Step { Table = table, Rebuild = defs => { defs.Add(def); return defs; } };
                    }
                    yield break;
                }
                // ADD [COLUMN] a type [, [COLUMN] b type …]
                foreach (var part in SplitCommas(rest))
                {
                    var p = part.SkipWhile(x => x.Kind == TokenKind.Space).ToList();
                    if (p.Count > 0 && p[0].Is("COLUMN")) p = p.Skip(1).ToList();
                    yield return new Step { Sql = "ALTER TABLE " + QuoteName(table) + " ADD COLUMN " + ColumnDef(p, true, null) };
                }
                yield break;
            }
            if (action == "DROP")
            {
                if (restSolid.Count > 0 && restSolid[0].Is("CONSTRAINT"))
                {
                    string name = restSolid[1].Text;
                    yield return new Step
                    {
                        Table = table,
                        Sql = "DROP INDEX IF EXISTS " + IndexName(table, name),
                        Rebuild = defs => defs.Where(d => !NamedConstraint(d, name)).Select(d => StripColumnKey(d, name)).ToList()
                    };
                    yield break;
                }
                var col = restSolid.Count > 0 && restSolid[0].Is("COLUMN") ? restSolid.Skip(1) : restSolid;
                foreach (var c in SplitCommas(col.ToList()))
                {
                    var cs = Solid(c);
                    if (cs.Count > 0 && cs[0].Is("COLUMN")) cs = cs.Skip(1).ToList();
                    yield return new Step { Sql = "ALTER TABLE " + QuoteName(table) + " DROP COLUMN " + QuoteName(Unquote(cs[0])) };
                }
                yield break;
            }
            if (action == "ALTER")
            {
                // ALTER [COLUMN] c type: SQLite keeps types per table definition, so the table is rebuilt.
                var p = rest.SkipWhile(x => x.Kind == TokenKind.Space).ToList();
                if (p.Count > 0 && p[0].Is("COLUMN")) p = p.Skip(1).ToList();
                var ps = Solid(p);
                string column = Unquote(ps[0]);
                string newDef = ColumnDef(p, false, null);
                yield return new Step
                {
                    Table = table,
                    Rebuild = defs => defs.Any(d => column.Equals(DefinitionColumn(d), StringComparison.OrdinalIgnoreCase))
                        ? defs.Select(d =>
                    {
                        var ds = Solid(Tokenize(d, false));
                        if (ds.Count == 0 || IsConstraint(ds) || !Unquote(ds[0]).Equals(column, StringComparison.OrdinalIgnoreCase)) return d;
                        // keep the key and NOT NULL of the old definition
                        string old = Join(Tokenize(d, false));
                        int key = old.IndexOf(" CONSTRAINT ", StringComparison.OrdinalIgnoreCase);
                        if (key < 0) key = old.IndexOf(" PRIMARY KEY", StringComparison.OrdinalIgnoreCase);
                        return newDef + (key >= 0 ? old.Substring(key) : (old.IndexOf("NOT NULL", StringComparison.OrdinalIgnoreCase) >= 0 && newDef.IndexOf("NOT NULL", StringComparison.OrdinalIgnoreCase) < 0 ? " NOT NULL" : ""));
                    }).ToList()
                        : throw new OleDbException("Field '" + column + "' does not exist in table '" + table + "'.", OleDbException.E_FAIL)
                };
                yield break;
            }
            yield return new Step { Sql = Join(t) };
        }

        static bool IsPrimaryKeyDef(string d)
        {
            var s = Solid(Tokenize(d, false));
            return IsConstraint(s) && s.Any(x => x.Is("PRIMARY"));
        }

        static bool NamedConstraint(string d, string name)
        {
            var s = Solid(Tokenize(d, false));
            return s.Count > 1 && s[0].Is("CONSTRAINT") && Unquote(s[1]).Equals(name, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Takes a column-level key off a column definition (all of them, or the one with that name).</summary>
        static string StripColumnKey(string d, string name = null)
        {
            var s = Solid(Tokenize(d, false));
            if (s.Count < 2 || IsConstraint(s)) return d;
            int c = s.FindIndex(x => x.Is("CONSTRAINT"));
            int p = s.FindIndex(x => x.Is("PRIMARY"));
            if (p < 0) return d;
            if (name != null && (c < 0 || !Unquote(s[c + 1]).Equals(name, StringComparison.OrdinalIgnoreCase))) return d;
            int from = c >= 0 && c < p ? c : p;
            int to = p + 2;
            if (to < s.Count && s[to].Is("AUTOINCREMENT")) to++;
            return string.Join(" ", s.Take(from).Concat(s.Skip(to)).Select(x => x.Text));
        }

        static string Drop(List<Token> t)
        {
            var s = Solid(t);
            if (s.Count > 3 && s[1].Is("INDEX") && s[3].Is("ON"))
                return "DROP INDEX " + IndexName(Unquote(s[4]), Unquote(s[2]));
            if (s.Count > 2 && s[1].Is("TABLE"))
                return "DROP TABLE " + QuoteName(Unquote(s[2]));
            return Join(t);
        }

        /// <summary>Splits the definitions of a stored CREATE TABLE statement.</summary>
        public static List<string> TableDefinitions(string createSql)
        {
            var t = Tokenize(createSql, false);
            int open = t.FindIndex(x => x.IsOp("("));
            int close = Close(t, open);
            return SplitCommas(t.Skip(open + 1).Take(close - open - 1).ToList()).Select(Join).Where(x => x.Length > 0).ToList();
        }

        /// <summary>Column name of a definition, or null for a table constraint.</summary>
        public static string DefinitionColumn(string def)
        {
            var s = Solid(Tokenize(def, false));
            return s.Count == 0 || IsConstraint(s) ? null : Unquote(s[0]);
        }
        #endregion
    }
}

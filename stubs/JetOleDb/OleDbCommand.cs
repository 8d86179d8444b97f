// Stand-in for the Jet 4.0 OLE DB provider over SQLite: a command. The Jet SQL is translated
// (JetSql), its parameters bound by position, and the work handed to SQLite.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace JetOleDb
{
    public sealed class OleDbCommand : IDisposable
    {
        /// <summary>Per statement: the names SQLite does not know, which Jet takes as parameters.</summary>
        static readonly Dictionary<string, HashSet<string>> unknownNames = new Dictionary<string, HashSet<string>>();
        static readonly Regex noSuchColumn = new Regex(@"no such column: ([^\s]+)", RegexOptions.IgnoreCase);

        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbTransaction Transaction { get; set; }

        public int CommandTimeout { get; set; }

        public OleDbParameterCollection Parameters { get { return parameters; } }

        public int ExecuteNonQuery()
        {
            int affected = -1;
            using (var reader = Run(false, ref affected)) { }
            return affected;
        }

        public OleDbDataReader ExecuteReader()
        {
            int affected = -1;
            return Run(true, ref affected);
        }

        public object ExecuteScalar()
        {
            int affected = -1;
            using (var reader = Run(true, ref affected))
                return reader.ReadFirstValue();
        }

        public void Dispose() { }

        #region Running
        OleDbDataReader Run(bool wantReader, ref int affected)
        {
            var conn = Connection;
            if (conn == null) throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized.");
            if (conn.State != ConnectionState.Open) throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
            if (string.IsNullOrEmpty(CommandText)) throw new InvalidOperationException("ExecuteReader: CommandText property has not been initialized");
            var trans = Transaction != null && Transaction.IsOpen ? Transaction : null;
            if (conn.transaction != null && trans != conn.transaction)
                throw new InvalidOperationException("Execute requires the command to have a transaction object when the connection assigned to the command is in a pending local transaction.  The Transaction property of the command has not been initialized.");

            for (int attempt = 0; ; attempt++)
            {
                HashSet<string> unknown;
                List<string> names;
                lock (unknownNames) names = unknownNames.TryGetValue(CommandText, out unknown) ? unknown.ToList() : null;
                Plan plan = JetSql.Translate(CommandText, conn, names);
                if (parameters.Count < plan.ParameterCount)
                    throw new OleDbException("No value given for one or more required parameters.", OleDbException.DB_E_PARAMNOTOPTIONAL);
                var values = new object[plan.ParameterCount];
                for (int i = 0; i < values.Length; i++)
                    values[i] = JetValue.ToDb(parameters[i].Value, parameters[i].oleDbType, parameters[i].dbType);
                OleDbTransaction host = conn.Host(!plan.IsQuery);
                if (host != null)
                {
                    conn = host.Connection;
                    trans = host;
                }
                if (plan.IsDml)
                    foreach (var step in plan.Steps)
                        if (step.Sql != null && step.Table == null) DatesAsDates(conn, trans == null ? null : trans.Sqlite, step.Sql, values);
                try
                {
                    var reader = Execute(conn, trans == null ? null : trans.Sqlite, plan, values, wantReader, ref affected);
                    if (trans != null && !plan.IsQuery) trans.written = true;
                    return reader;
                }
                catch (SqliteException e)
                {
                    var m = noSuchColumn.Match(e.Message);
                    if (m.Success && attempt < 20)
                    {
                        lock (unknownNames)
                        {
                            if (!unknownNames.TryGetValue(CommandText, out unknown)) unknownNames[CommandText] = unknown = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                            if (unknown.Add(m.Groups[1].Value.Trim('"', '\'', '`'))) continue;
                        }
                    }
                    throw new OleDbException(e.Message, OleDbException.E_FAIL, e);
                }
            }
        }

        static readonly Regex insertInto = new Regex(@"^\s*INSERT\s+INTO\s+(""[^""]+""|\S+)\s*\(([^)]*)\)\s*VALUES\s*\(([^)]*)\)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex updateSet = new Regex(@"^\s*UPDATE\s+(""[^""]+""|\S+)\s+SET\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex assignment = new Regex(@"(""[^""]+""|[\w.]+)\s*=\s*@p(\d+)(?![0-9])");

        /// <summary>
        /// Jet takes a text value given for a date column as a date, read in the current culture
        /// (DocumentJob passes AcceptanceDate.ToString()). Such a value of an INSERT … VALUES or an
        /// UPDATE … SET is stored here as a date, so that it compares and sorts with the other dates.
        /// </summary>
        static void DatesAsDates(OleDbConnection conn, SqliteTransaction trans, string sql, object[] values)
        {
            string table = null;
            var targets = new List<KeyValuePair<string, int>>();
            Match m = insertInto.Match(sql);
            if (m.Success)
            {
                table = m.Groups[1].Value;
                string[] columns = m.Groups[2].Value.Split(','), given = m.Groups[3].Value.Split(',');
                if (columns.Length != given.Length) return;
                for (int i = 0; i < columns.Length; i++)
                {
                    Match p = Regex.Match(given[i].Trim(), @"^@p(\d+)$");
                    if (p.Success) targets.Add(new KeyValuePair<string, int>(columns[i], int.Parse(p.Groups[1].Value) - 1));
                }
            }
            else if ((m = updateSet.Match(sql)).Success)
            {
                table = m.Groups[1].Value;
                foreach (Match a in assignment.Matches(m.Groups[2].Value))
                    targets.Add(new KeyValuePair<string, int>(a.Groups[1].Value, int.Parse(a.Groups[2].Value) - 1));
            }
            if (table == null || !targets.Any(t => t.Value < values.Length && values[t.Value] is string)) return;
            var types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = new SqliteCommand("PRAGMA table_info(" + JetSql.QuoteName(table.Trim('"')) + ")", conn.sqlite, trans))
            using (var r = cmd.ExecuteReader())
                while (r.Read()) types[Convert.ToString(r["name"])] = Convert.ToString(r["type"]).ToUpperInvariant();
            foreach (var t in targets)
            {
                string column = t.Key.Trim().Trim('"'), type;
                column = column.Substring(column.LastIndexOf('.') + 1).Trim('"');
                DateTime d;
                if (t.Value < values.Length && values[t.Value] is string && types.TryGetValue(column, out type) && (type == "DATE" || type == "DATETIME")
                    && DateTime.TryParse((string)values[t.Value], System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out d))
                    values[t.Value] = JetValue.DateText(d);
            }
        }

        static SqliteCommand Command(OleDbConnection conn, SqliteTransaction trans, string sql, object[] values)
        {
            var cmd = new SqliteCommand(sql, conn.sqlite, trans);
            for (int i = 0; i < values.Length; i++)
                if (Regex.IsMatch(sql, "@p" + (i + 1) + "(?![0-9])")) cmd.Parameters.Add(new SqliteParameter("@p" + (i + 1), values[i]));
            return cmd;
        }

        static OleDbDataReader Execute(OleDbConnection conn, SqliteTransaction trans, Plan plan, object[] values, bool wantReader, ref int affected)
        {
            if (plan.IsQuery && plan.Steps.Count == 1)
            {
                var cmd = Command(conn, trans, plan.Steps[0].Sql, values);
                var reader = new OleDbDataReader(conn, cmd, cmd.ExecuteReader(), plan.Aliases);
                return reader;
            }
            SqliteTransaction own = null;
            if (trans == null && plan.Steps.Count + plan.Steps.Count(s => s.Table != null) > 1)
                trans = own = conn.sqlite.BeginTransaction();
            try
            {
                int total = 0;
                foreach (var step in plan.Steps)
                {
                    if (step.Sql != null && step.Table == null)
                    {
                        using (var cmd = Command(conn, trans, step.Sql, values))
                            total += Math.Max(0, cmd.ExecuteNonQuery());
                    }
                    else if (step.Rebuild != null)
                    {
                        if (step.Sql != null)
                            using (var cmd = Command(conn, trans, step.Sql, values)) cmd.ExecuteNonQuery();
                        Rebuild(conn, trans, step);
                    }
                    else
                        total += SelectInto(conn, trans, step, values);
                }
                if (own != null) own.Commit();
                affected = plan.IsDml ? total : -1;
            }
            catch
            {
                if (own != null) own.Rollback();
                throw;
            }
            finally
            {
                if (own != null) own.Dispose();
            }
            return new OleDbDataReader(conn, null, null, plan.Aliases);
        }

        /// <summary>SELECT … INTO new: a table with the selected columns and their declared types, filled by the SELECT.</summary>
        static int SelectInto(OleDbConnection conn, SqliteTransaction trans, Step step, object[] values)
        {
            var columns = new List<string>();
            using (var cmd = Command(conn, trans, step.Sql, values))
            using (var r = cmd.ExecuteReader(CommandBehavior.SchemaOnly))
            {
                for (int i = 0; i < r.FieldCount; i++)
                {
                    string type = r.GetDataTypeName(i);
                    if (string.IsNullOrEmpty(type) || type.Equals("INTEGER", StringComparison.OrdinalIgnoreCase)) type = "LONG";
                    columns.Add(JetSql.ColumnDef(JetSql.Tokenize(JetSql.QuoteName(r.GetName(i)) + " " + type, false), false, null));
                }
            }
            using (var cmd = Command(conn, trans, "CREATE TABLE " + JetSql.QuoteName(step.Table) + " (" + string.Join(", ", columns) + ")", values))
                cmd.ExecuteNonQuery();
            using (var cmd = Command(conn, trans, "INSERT INTO " + JetSql.QuoteName(step.Table) + " " + step.Sql, values))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>Changes a table's definition the way SQLite allows it: a new table, the rows copied over.</summary>
        static void Rebuild(OleDbConnection conn, SqliteTransaction trans, Step step)
        {
            string createSql;
            var indexes = new List<string>();
            string table;
            using (var cmd = new SqliteCommand("SELECT sql, name FROM sqlite_master WHERE type='table' AND name=@t COLLATE NOCASE", conn.sqlite, trans))
            {
                cmd.Parameters.Add(new SqliteParameter("@t", step.Table));
                using (var r = cmd.ExecuteReader())
                {
                    if (!r.Read()) throw new OleDbException("Cannot find table '" + step.Table + "'.", OleDbException.E_FAIL);
                    createSql = r.GetString(0);
                    table = r.GetString(1);
                }
            }
            using (var cmd = new SqliteCommand("SELECT sql FROM sqlite_master WHERE type='index' AND tbl_name=@t AND sql IS NOT NULL", conn.sqlite, trans))
            {
                cmd.Parameters.Add(new SqliteParameter("@t", table));
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) indexes.Add(r.GetString(0));
            }
            var defs = JetSql.TableDefinitions(createSql);
            var changed = step.Rebuild(new List<string>(defs));
            if (changed.SequenceEqual(defs)) return;
            var newColumns = new HashSet<string>(changed.Select(JetSql.DefinitionColumn).Where(c => c != null), StringComparer.OrdinalIgnoreCase);
            var copied = string.Join(", ", defs.Select(JetSql.DefinitionColumn).Where(c => c != null && newColumns.Contains(c)).Select(JetSql.QuoteName));
            string temp = JetSql.QuoteName(table + "__jet");
            foreach (var sql in new[]
            {
                "CREATE TABLE " + temp + " (" + string.Join(", ", changed) + ")",
                "INSERT INTO " + temp + " (" + copied + ") SELECT " + copied + " FROM " + JetSql.QuoteName(table),
                "DROP TABLE " + JetSql.QuoteName(table),
                "ALTER TABLE " + temp + " RENAME TO " + JetSql.QuoteName(table),
            }.Concat(indexes))
            {
                using (var cmd = new SqliteCommand(sql, conn.sqlite, trans)) cmd.ExecuteNonQuery();
            }
        }
        #endregion
    }
}

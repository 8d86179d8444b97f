// Stand-in for the Jet 4.0 OLE DB provider over SQLite: reads rows by column name. Names as Jet gives
// them (a name two sources share comes as Table.col), values as Jet types them, NULL as DBNull.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace JetOleDb
{
    public sealed class OleDbDataReader : IDisposable
    {
        static readonly Regex copySuffix = new Regex(@":\d+$");

        OleDbConnection connection;
        SqliteCommand command;
        SqliteDataReader reader;
        readonly Dictionary<string, int> ordinals = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        string[] declaredTypes = new string[0];

        internal OleDbDataReader(OleDbConnection connection, SqliteCommand command, SqliteDataReader reader, Dictionary<string, string> aliases)
        {
            this.connection = connection;
            this.command = command;
            this.reader = reader;
            if (reader == null) return;
            connection.readers.Add(this);
            int n = reader.FieldCount;
            var names = new string[n];
            declaredTypes = new string[n];
            var counts = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < n; i++)
            {
                names[i] = copySuffix.Replace(reader.GetName(i), "");
                declaredTypes[i] = reader.GetDataTypeName(i);
                int c;
                counts.TryGetValue(names[i], out c);
                counts[names[i]] = c + 1;
            }
            DataTable schema = null;
            for (int i = 0; i < n; i++)
            {
                if (counts[names[i]] > 1)
                {
                    // Jet names a column that two sources share by its table (or the table's alias)
                    if (schema == null)
                    {
                        try { schema = reader.GetSchemaTable(); }
                        catch (SqliteException) { schema = new DataTable(); }
                    }
                    string table = schema.Rows.Count > i && schema.Columns.Contains("BaseTableName") ? schema.Rows[i]["BaseTableName"] as string : null;
                    if (!string.IsNullOrEmpty(table))
                    {
                        string alias;
                        names[i] = (aliases != null && aliases.TryGetValue(table, out alias) ? alias : table) + "." + names[i];
                    }
                }
                if (!ordinals.ContainsKey(names[i])) ordinals[names[i]] = i;
            }
        }

        public bool HasRows { get { return reader != null && reader.HasRows; } }

        public bool Read()
        {
            if (reader == null) return false;
            try
            {
                return reader.Read();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, OleDbException.E_FAIL, e);
            }
        }

        public object this[string name]
        {
            get
            {
                int i;
                if (reader == null || !ordinals.TryGetValue(name, out i)) throw new IndexOutOfRangeException(name);
                return Value(i);
            }
        }

        object Value(int i)
        {
            object raw;
            try
            {
                raw = reader.GetValue(i);
            }
            catch (FormatException)
            {
                // text in a date column that is no stored date: hand out the text
                raw = reader.GetString(i);
            }
            return JetValue.FromDb(raw, declaredTypes[i]);
        }

        internal object ReadFirstValue()
        {
            if (reader == null || reader.FieldCount == 0 || !Read()) return null;
            return Value(0);
        }

        public void Close()
        {
            if (reader != null)
            {
                reader.Dispose();
                reader = null;
            }
            if (command != null)
            {
                command.Dispose();
                command = null;
            }
            if (connection != null)
            {
                connection.readers.Remove(this);
                connection = null;
            }
        }

        public void Dispose() { Close(); }
    }
}

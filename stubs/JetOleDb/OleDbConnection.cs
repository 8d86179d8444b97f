// Stand-in for the Jet 4.0 OLE DB provider over SQLite: the connection. "Data Source" names the
// database file (verlog.mdb, an SQLite database); the other Jet keys (Provider, password) are taken as given.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using Mono.Data.Sqlite;

namespace JetOleDb
{
    public sealed class OleDbConnection : IDisposable, ISchema
    {
        internal SqliteConnection sqlite;
        internal OleDbTransaction transaction;
        internal readonly List<OleDbDataReader> readers = new List<OleDbDataReader>();

        public OleDbConnection() { }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return sqlite != null && sqlite.State == ConnectionState.Open ? ConnectionState.Open : ConnectionState.Closed; }
        }

        internal string DataSource
        {
            get
            {
                foreach (string part in (ConnectionString ?? "").Split(';'))
                {
                    int eq = part.IndexOf('=');
                    if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                        return part.Substring(eq + 1).Trim().Trim('"');
                }
                return null;
            }
        }

        public void Open()
        {
            if (State == ConnectionState.Open) throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            string path = DataSource;
            if (string.IsNullOrEmpty(path)) throw new OleDbException("No database file is named in the connection string (Data Source).", OleDbException.E_FAIL);
            if (!File.Exists(path)) throw new OleDbException("Could not find file '" + Path.GetFullPath(path) + "'.", OleDbException.E_FAIL);
            JetFunctions.Register();
            // WAL: readers on one connection do not block a commit on another (the program does both)
            var connection = new SqliteConnection("Data Source=" + path + ";Version=3;Pooling=False;Journal Mode=WAL;Default Timeout=10");
            try
            {
                connection.Open();
                Pragma(connection, "SELECT count(*) FROM sqlite_master");
            }
            catch (SqliteException e)
            {
                connection.Dispose();
                throw new OleDbException("Unrecognized database format '" + Path.GetFullPath(path) + "'. (" + e.Message + ")", OleDbException.E_FAIL, e);
            }
            sqlite = connection;
        }

        static object Pragma(SqliteConnection connection, string sql)
        {
            using (var cmd = new SqliteCommand(sql, connection)) return cmd.ExecuteScalar();
        }

        /// <summary>The transactions pending on the connections of this process.</summary>
        internal static readonly List<OleDbTransaction> pending = new List<OleDbTransaction>();

        /// <summary>The pending transaction whose physical connection runs this connection's commands.</summary>
        internal OleDbTransaction host;

        /// <summary>
        /// Jet locks pages, so while one connection of the program holds a pending transaction
        /// another connection may still write other rows (ClsProduct.ProcessProductOrder saves the
        /// stock transaction record that way, Car.Save a job's new car in a transaction of its own).
        /// SQLite locks the whole file for the writer: a connection of the same thread that writes
        /// without a transaction, or begins one (attach), while a pending transaction on the same
        /// file has written runs all its commands inside that transaction instead, its own
        /// transaction being a savepoint in it. This ends with its own or the pending transaction.
        /// </summary>
        internal OleDbTransaction Host(bool attach)
        {
            if (host != null && !host.IsOpen) host = null;
            if (host == null && attach && transaction == null)
            {
                string path = Path.GetFullPath(DataSource);
                int thread = Thread.CurrentThread.ManagedThreadId;
                lock (pending)
                    host = pending.FirstOrDefault(t => t.IsOpen && t.written && t.thread == thread && t.Connection != this && t.Connection.State == ConnectionState.Open
                                                       && Path.GetFullPath(t.Connection.DataSource) == path);
            }
            return host;
        }

        public OleDbTransaction BeginTransaction()
        {
            if (State != ConnectionState.Open) throw new InvalidOperationException("BeginTransaction requires an open and available Connection.");
            if (transaction != null) throw new InvalidOperationException("OleDbConnection does not support parallel transactions.");
            try
            {
                // deferred: a second connection may still read and write until this one writes
                OleDbTransaction outer = Host(true);
                transaction = outer != null ? new OleDbTransaction(this, outer) : new OleDbTransaction(this, sqlite.BeginTransaction(true));
                if (outer == null) lock (pending) pending.Add(transaction);
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, OleDbException.E_FAIL, e);
            }
            return transaction;
        }

        /// <summary>The "Tables" schema rowset: TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, TABLE_TYPE.</summary>
        public DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            if (State != ConnectionState.Open) throw new InvalidOperationException("Invalid operation. The connection is closed.");
            if (!"Tables".Equals(collectionName, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The requested collection (" + collectionName + ") is not defined.");
            var table = new DataTable("Tables");
            table.Columns.Add("TABLE_CATALOG", typeof(string));
            table.Columns.Add("TABLE_SCHEMA", typeof(string));
            table.Columns.Add("TABLE_NAME", typeof(string));
            table.Columns.Add("TABLE_TYPE", typeof(string));
            table.Columns.Add("TABLE_GUID", typeof(Guid));
            table.Columns.Add("DESCRIPTION", typeof(string));
            table.Columns.Add("TABLE_PROPID", typeof(long));
            table.Columns.Add("DATE_CREATED", typeof(DateTime));
            table.Columns.Add("DATE_MODIFIED", typeof(DateTime));
            string name = restrictionValues != null && restrictionValues.Length > 2 ? restrictionValues[2] : null;
            string type = restrictionValues != null && restrictionValues.Length > 3 ? restrictionValues[3] : null;
            using (var cmd = new SqliteCommand("SELECT name, type FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%' ORDER BY name", sqlite))
            using (var r = cmd.ExecuteReader())
            {
                while (r.Read())
                {
                    string tableName = r.GetString(0);
                    string tableType = r.GetString(1) == "view" ? "VIEW" : "TABLE";
                    if (name != null && !name.Equals(tableName, StringComparison.OrdinalIgnoreCase)) continue;
                    if (type != null && !type.Equals(tableType, StringComparison.OrdinalIgnoreCase)) continue;
                    table.Rows.Add(null, null, tableName, tableType);
                }
            }
            return table;
        }

        public void Close()
        {
            foreach (var reader in readers.ToArray()) reader.Close();
            if (transaction != null) transaction.Rollback();
            host = null;
            if (sqlite != null)
            {
                sqlite.Dispose();
                sqlite = null;
            }
        }

        public void Dispose() { Close(); }

        List<string> ISchema.Columns(string table)
        {
            var columns = new List<string>();
            using (var cmd = new SqliteCommand("PRAGMA table_info(" + JetSql.QuoteName(table) + ")", sqlite))
            using (var r = cmd.ExecuteReader())
                while (r.Read()) columns.Add(Convert.ToString(r["name"]));
            return columns;
        }
    }
}

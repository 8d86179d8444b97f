// Stand-in for the Jet 4.0 OLE DB provider over SQLite: a transaction on one connection.
using System;
using System.Threading;
using Mono.Data.Sqlite;

namespace JetOleDb
{
    public sealed class OleDbTransaction : IDisposable
    {
        static int savepoints;

        OleDbConnection connection;
        SqliteTransaction sqlite;
        /// <summary>Of a transaction run inside another connection's pending one (OleDbConnection.Host): that one and the savepoint.</summary>
        readonly OleDbTransaction host;
        readonly string savepoint;
        internal readonly int thread = Thread.CurrentThread.ManagedThreadId;
        internal bool written;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction sqlite)
        {
            this.connection = connection;
            this.sqlite = sqlite;
        }

        internal OleDbTransaction(OleDbConnection connection, OleDbTransaction host)
        {
            this.host = host;
            savepoint = "jet" + Interlocked.Increment(ref savepoints);
            OnHost("SAVEPOINT " + savepoint);
            this.connection = connection;
        }

        internal bool IsOpen { get { return connection != null && (host == null || host.IsOpen); } }

        internal SqliteTransaction Sqlite { get { return sqlite; } }

        internal OleDbConnection Connection { get { return connection; } }

        void OnHost(string sql)
        {
            if (host.IsOpen)
                using (var cmd = new SqliteCommand(sql, host.connection.sqlite, host.sqlite)) cmd.ExecuteNonQuery();
        }

        public void Commit()
        {
            if (connection == null) throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable.");
            try
            {
                if (host == null) sqlite.Commit();
                else OnHost("RELEASE " + savepoint);
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, OleDbException.E_FAIL, e);
            }
            Done();
        }

        public void Rollback()
        {
            if (connection == null) throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable.");
            try
            {
                if (host == null) sqlite.Rollback();
                else OnHost("ROLLBACK TO " + savepoint + "; RELEASE " + savepoint);
            }
            catch (SqliteException)
            {
                // SQLite has already rolled back after the failed statement: nothing left to undo
            }
            finally
            {
                Done();
            }
        }

        void Done()
        {
            lock (OleDbConnection.pending) OleDbConnection.pending.Remove(this);
            if (connection != null && connection.transaction == this) connection.transaction = null;
            if (host != null && connection.host == host) connection.host = null;
            connection = null;
            if (sqlite != null) sqlite.Dispose();
        }

        public void Dispose()
        {
            if (connection != null) Rollback();
        }
    }
}

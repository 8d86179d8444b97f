// Stand-in for the Jet 4.0 OLE DB provider over SQLite: a transaction on one connection.
using System;
using Mono.Data.Sqlite;

namespace JetOleDb
{
    public sealed class OleDbTransaction : IDisposable
    {
        OleDbConnection connection;
        SqliteTransaction sqlite;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction sqlite)
        {
            this.connection = connection;
            this.sqlite = sqlite;
        }

        internal bool IsOpen { get { return connection != null; } }

        internal SqliteTransaction Sqlite { get { return sqlite; } }

        public void Commit()
        {
            if (connection == null) throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable.");
            try
            {
                sqlite.Commit();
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
                sqlite.Rollback();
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
            if (connection != null && connection.transaction == this) connection.transaction = null;
            connection = null;
            sqlite.Dispose();
        }

        public void Dispose()
        {
            if (connection != null) Rollback();
        }
    }
}

/*
 * Reads and writes rows of the table T_ReifenLager, one tyre storage location per row, and checks
 * whether tyres are still stored at a location. Each method that talks to the database gets its
 * own connection from ClsSqlConnection.GetConnection, runs one parameterized command and closes
 * the connection on its normal path. Errors are logged through ClsLog and reported to the caller
 * as null or false rather than thrown. ReadRecord turns one reader row into a ReifenLager marked
 * IsExisting, and Save uses that flag to choose between Insert and Update. Insert then sets the
 * flag itself, so a repeated Save on the same object updates the row instead of inserting a second
 * one.
 */
using System;
using System.Data;
using JetOleDb;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto.Reifenlager
{
    public class ReifenLagerDb
    {
        /// <summary>
        /// The class keeps no fields, so every call depends only on its arguments.
        /// </summary>
        public ReifenLagerDb()
        {
        }

        /// <summary>
        /// Returns null for a number that is not positive, for a connection that is not open and on
        /// any exception. If no row matches, the loop never runs and the caller gets the new
        /// ReifenLager created first, not null.
        /// </summary>
        public ReifenLager GetReifenLager(int reifenLagerNr, string connectionString)
        {
            ReifenLager reifenLager = new ReifenLager();
            OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                if (reifenLagerNr > 0)
                {
                    // Only a connection in the Open state is used; any other state counts as a
                    // failed connection.
                    if (connection != null && connection.State == System.Data.ConnectionState.Open)
                    {
                        OleDbCommand sqlCommand = new OleDbCommand("SELECT * FROM T_ReifenLager WHERE reifenLagerNr=@reifenLagerNr", connection);
                        sqlCommand.Parameters.Add(new OleDbParameter("@reifenLagerNr", reifenLagerNr));

                        OleDbDataReader sqlReader = sqlCommand.ExecuteReader();

                        // reifenLagerNr is used as a key, so at most one row is expected; if
                        // several were returned, the last one read would win.
                        while (sqlReader.Read())
                        {
                            reifenLager = ReadRecord(sqlReader);
                        }
                        sqlReader.Close();
                        sqlReader.Dispose();
                        sqlCommand.Dispose();

                        connection.Close();
                        connection.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ReifenLagerDb::GetReifenLager(int, string)::Connection to the database can not be established.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        reifenLager = null;
                    }
                }
                else
                {
                    reifenLager = null;
                    ClsLog.Instance.LOG_ERR("ReifenLagerDb::GetReifenLager(int, string)::ReifenLagerNr must be positiv.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ReifenLagerDb::GetReifenLager(int, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                reifenLager = null;
            }

            return reifenLager;
        }

        /// <summary>
        /// Returns an empty list when the table has no rows and null when the connection is not
        /// open or an exception occurs, so callers can tell "no locations" apart from a failure.
        /// </summary>
        public List<ReifenLager> GetAlleLagerorte(string connectionString)
        {
            List<ReifenLager> lagerorte = new List<ReifenLager>();
            OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                if (connection != null && connection.State == System.Data.ConnectionState.Open)
                {
                    OleDbCommand sqlCommand = new OleDbCommand("SELECT * FROM T_ReifenLager", connection);

                    OleDbDataReader sqlReader = sqlCommand.ExecuteReader();

                    while (sqlReader.Read())
                    {
                        lagerorte.Add(ReadRecord(sqlReader));
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();

                    connection.Close();
                    connection.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenLagerDb::GetAlleLagerorte(string)::Connection to the database can not be established.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    lagerorte = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ReifenLagerDb::GetAlleLagerorte(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                lagerorte = null;
            }

            return lagerorte;
        }

        /// <summary>
        /// Chooses the operation from IsExisting. A new object goes to Insert, which sets
        /// IsExisting to true, so calling Save twice on the same object inserts once and then
        /// updates.
        /// </summary>
        public bool Save(ReifenLager reifenLager, string connectionString)
        {
            bool retVal = false;

            try
            {
                // A null reifenLager throws here; the catch below logs it and Save returns false.
                if (reifenLager.IsExisting == true)
                {
                    retVal = Update(reifenLager, connectionString);
                }
                else
                {
                    retVal = Insert(reifenLager, connectionString);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ReifenLagerDb::Save(ReifenartModel, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Writes the name, description and isFix flag and leaves the number for the database to
        /// assign. It returns true only when a row was written and its new number was read back.
        /// </summary>
        private bool Insert(ReifenLager reifenLager, string connectionString)
        {
            bool retVal = false;
            OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                if (connection != null && connection.State == System.Data.ConnectionState.Open)
                {
                    OleDbCommand sqlCommand = new OleDbCommand("INSERT INTO T_ReifenLager (lagerName, description, isFix) VALUES (@lagerName, @description, @isFix)", connection);
                    sqlCommand.Parameters.Add(new OleDbParameter("@lagerName", reifenLager.LagerName));
                    sqlCommand.Parameters.Add(new OleDbParameter("@description", reifenLager.Description));
                    sqlCommand.Parameters.Add(new OleDbParameter("@isFix", reifenLager.IsFix));

                    if (sqlCommand.ExecuteNonQuery() > 0)
                    {
                        // @@IDENTITY gives the last identity value generated on this connection,
                        // so it must run on the same connection, right after the insert and before
                        // Close.
                        sqlCommand.CommandText = "SELECT @@IDENTITY";
                        // The new key is written back into the object, so a later Update or Delete
                        // can address this row.
                        reifenLager.ReifenLagerNr = int.Parse(sqlCommand.ExecuteScalar().ToString());
                        reifenLager.IsExisting = true;
                        retVal = true;
                    }
                    else
                    {
                        // No row was written; IsExisting stays false and the method returns false.
                        ClsLog.Instance.LOG_ERR("ReifenLagerDb::Insert(ReifenLager, string):" + "Insert of 'ReifenLager' is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    sqlCommand.Dispose();
                    connection.Close();
                    connection.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenLagerDb::Insert(ReifenLager, string):" + "Connection object is null or connection is not open! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ReifenLagerDb::Insert(ReifenLager, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// Rewrites name, description and isFix of the row whose number matches. It returns false
        /// when the number is not positive, when the connection is not open, on an exception, and
        /// also when no row had that number, since zero affected rows logs nothing.
        /// </summary>
        public bool Update(ReifenLager reifenLager, string connectionString)
        {
            bool retVal = false;
            OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                if (connection != null && connection.State == System.Data.ConnectionState.Open)
                {
                    if(reifenLager.ReifenLagerNr  > 0)
                    {
                        // The parameters are added in the same order as their placeholders appear
                        // in the SQL text, and reifenLagerNr comes last to match the WHERE clause.
                        OleDbCommand sqlCommand = new OleDbCommand("UPDATE T_ReifenLager " +
                        "SET lagerName=@lagerName, description=@description, isFix=@isFix " + 
                        "WHERE reifenLagerNr=@reifenLagerNr", connection)
                        {
                            Parameters =
                            {
                            new OleDbParameter("@lagerName", reifenLager.LagerName),
                                new OleDbParameter("@description", reifenLager.Description),
                                new OleDbParameter("@isFix", reifenLager.IsFix),
                                new OleDbParameter("@reifenLagerNr", reifenLager.ReifenLagerNr)
                            }
                        };

                        if (sqlCommand.ExecuteNonQuery() > 0)
                        {
                            retVal = true;
                        }
                        sqlCommand.Dispose();
                        connection.Close();
                        connection.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ReifenLagerDb::Update(ReifenLager, string): The 'ReifenLager-Nr' number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        retVal = false;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenLagerDb::Update(ReifenLager, string): Connection object is null or connection is not open! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    retVal = false;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ReifenLagerDb::Update(ReifenLager, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Tells whether any tyres are still stored at a location. It joins depots of that location
        /// with stock-in rows whose isReifenEingelagert is TRUE and returns true if at least one
        /// row comes back. False is also returned on a bad number, on a failed connection and on an
        /// exception, so false alone does not prove the location is empty.
        /// </summary>
        public bool ExistOpenEinlagerung(int reifenLagerNr, string connectionString)
        {
            bool retVal = false;

            try
            {
                OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);
                // Unlike the other methods, only null is checked here and the connection state is
                // not.
                if (connection != null)
                {
                    if (reifenLagerNr > 0)
                    {
                        OleDbCommand sqlCommand = new OleDbCommand("SELECT * FROM T_ReifenDepot, T_ReifenEinlagerung " +
                         " WHERE lagerNr=@reifenLagerNr AND T_ReifenDepot.depotNr=T_ReifenEinlagerung.depotNr " +
                         "AND isReifenEingelagert=TRUE", connection);

                        sqlCommand.Parameters.Add(new OleDbParameter("@reifenLagerNr", reifenLagerNr));

                        OleDbDataReader sqlReader = sqlCommand.ExecuteReader();

                        // One row is enough to prove an open stock-in; the loop only sets the
                        // flag.
                        while (sqlReader.Read())
                        {
                            retVal = true;
                        }

                        sqlReader.Close();
                        sqlReader.Dispose();
                        sqlCommand.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ReifenLagerDb::ExistOpenEinlagerung(int, string): reifenLagerNr must be positive!", ClsGlobal.MODULE_REIFENLAGER);
                    }


                    // The connection is closed whether or not the number was valid.
                    connection.Close();
                    connection.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenLagerDb::ExistOpenEinlagerung()::Die Verbindung zur Datenbank ist fehlgeschlagen!" +
                        "\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu "
                        + "einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    // Besides logging, the user gets a modal message box, so the calling thread
                    // waits until it is closed.
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu " +
                        "einem späteren Zeitpunkt!");
                }

            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ReifenLagerDb::ExistOpenEinlagerung(int, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
            }

            return retVal;
        }

        /// <summary>
        /// Returns true when a row with this number exists. There is no null or state check on the
        /// connection, so a failed connection surfaces as an exception that the catch logs, and the
        /// method returns false.
        /// </summary>
        public bool Exist(int reifenLagerNr, string connectionString)
        {
            bool retVal = false;

            try
            {
                if (reifenLagerNr > 0)
                {
                    OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);

                    OleDbCommand sqlCommand = new OleDbCommand("SELECT * FROM T_ReifenLager WHERE reifenLagerNr=@reifenLagerNr", connection);
                    sqlCommand.Parameters.Add(new OleDbParameter("@reifenLagerNr", reifenLagerNr));

                    OleDbDataReader sqlReader = sqlCommand.ExecuteReader();

                    while (sqlReader.Read())
                    {
                        retVal = true;
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();

                    connection.Close();
                    connection.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenLagerDb::Exist(int, string): reifenLagerNr must be positive!", ClsGlobal.MODULE_REIFENLAGER);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ReifenLagerDb::Exist(int, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
            }

            return retVal;
        }

        /// <summary>
        /// Maps the current reader row by column name. A DBNull column leaves that property as the
        /// new ReifenLager holds it. Values go through ToString and are parsed back: an integer 5
        /// becomes "5" and then 5, and a boolean true becomes "True", which bool.Parse accepts.
        /// </summary>
        private ReifenLager ReadRecord(OleDbDataReader sqlReader)
        {
            ReifenLager reifenLager = new ReifenLager();

            if (sqlReader["reifenLagerNr"] != DBNull.Value)
            {
                reifenLager.ReifenLagerNr = int.Parse(sqlReader["reifenLagerNr"].ToString());
            }

            if (sqlReader["lagerName"] != DBNull.Value)
            {
                reifenLager.LagerName = sqlReader["lagerName"].ToString();
            }
            if (sqlReader["description"] != DBNull.Value)
            {
                reifenLager.Description = sqlReader["description"].ToString();
            }
            if (sqlReader["isFix"] != DBNull.Value)
            {
                reifenLager.IsFix = bool.Parse(sqlReader["isFix"].ToString());
            }

            // Every object read from the table is marked existing, so Save on it goes to Update.
            reifenLager.IsExisting = true;

            return reifenLager;
        }

        /// <summary>
        /// Returns true only when a row with this number was removed. A number that is not positive
        /// is logged without running any command, and an exception is logged and yields false.
        /// </summary>
        public bool Delete(int reifenLagerNr, string connectionString)
        {
            bool retVal = false;
            OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);

            if (reifenLagerNr > 0)
            {
                try
                {
                    OleDbCommand sqlCommand = new OleDbCommand("DELETE FROM T_ReifenLager WHERE reifenLagerNr=@reifenLagerNr", connection)
                    {
                        Parameters =
                        {
                            new OleDbParameter("@reifenLagerNr", reifenLagerNr)
                        }
                    };

                    if (sqlCommand.ExecuteNonQuery() > 0)
                    {
                        retVal = true;
                    }
                    sqlCommand.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("ReifenLagerDb::Delete(int, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ReifenLagerDb::Delete(int, string): reifenLagerNr mut be positive!", ClsGlobal.MODULE_REIFENLAGER);
            }
            // The connection is closed after both the delete path and the invalid-number path.
            if (connection != null)
            {
                connection.Close();
                connection.Dispose();
            }


            return retVal;
        }

    }
}

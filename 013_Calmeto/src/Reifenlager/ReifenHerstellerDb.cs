/*
 * Reads and writes tyre manufacturer rows in the table T_ReifenHersteller through OleDb, with each
 * data-access method opening its own connection through ClsSqlConnection.GetConnection. Query
 * results go through ReadRecord, which turns each row into a ReifenHersteller marked as existing.
 * Save sends an object to Insert or Update according to its IsExisting flag. Insert writes the
 * generated number back into the object, so the same object can later be passed to Save again to
 * update it. Most failures are logged through ClsLog rather than thrown, and the method then
 * returns a default such as false, null or an empty manufacturer.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Linq;
using System.Windows.Forms;

namespace Calmeto.Reifenlager
{
    /// <summary>
    /// Holds no state, so one instance can serve any number of calls with different connection
    /// strings.
    /// </summary>
    class ReifenHerstellerDb
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReifenHerstellerDb()
        {
            ;
        }

        /// <summary>
        /// Gets the manufacturer entry from database table "T_ReifenHersteller".
        /// </summary>
        /// <param name="reifenHerstellerNr">Manufacturer number</param>
        /// <param name="connectionString">Database connection string</param>
        /// <returns>ReifenHersteller</returns>
        public ReifenHersteller GetReifenHersteller(int reifenHerstellerNr, string connectionString)
        {
            // Returned unchanged (number -1, empty name, IsExisting false) when the number is not
            // positive, the connection fails, no row matches or an exception is caught, so callers
            // can test IsExisting to tell a hit from a miss.
            ReifenHersteller hersteller = new ReifenHersteller();

            // Numbers of 0 or below are only logged, without opening a connection.
            if (reifenHerstellerNr > 0)
            {
                OleDbConnection con = ClsSqlConnection.GetConnection(connectionString);

                try
                {
                    // GetConnection may return null or a connection that is not open; both cases
                    // take the else branch and are only logged.
                    if (con != null && con.State == System.Data.ConnectionState.Open)
                    {

                        // Create the OleDbCommand object...
                        OleDbCommand com = new OleDbCommand("SELECT * FROM T_ReifenHersteller WHERE herstellerNr = @herstellerNr", con);
                        // OleDb binds parameters by position, not by name, so the order of the
                        // added parameters must match the order of the placeholders in the SQL
                        // text.
                        com.Parameters.Add(new OleDbParameter("@herstellerNr", reifenHerstellerNr));
                        // Create OleDbDataReader to execute database query...
                        OleDbDataReader reader = com.ExecuteReader();

                        // Each row read overwrites the previous result, so if several rows shared
                        // the number, the last one read would be returned.
                        while (reader.Read())
                        {
                            hersteller = ReadRecord(reader);
                        }

                        reader.Close();
                        reader.Dispose();
                        com.Dispose();
                        con.Close();
                        con.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ReifenHerstellerDb::GetReifenHersteller(int, string)" + "::Connection to the database can not be established.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("ReifenHerstellerDb::GetReifenHersteller(int, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ReifenHerstellerDb::GetReifenHersteller(int, string): The 'Hersteller-Nr' number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return hersteller;
        }


        /// <summary>
        /// Determine all existing tyre manufacturers
        /// </summary>
        /// <param name="connectionString">Database connection string</param>
        /// <param name="desc">Sort by name descending</param>
        /// <returns>Elements of ReifenHersteller in a list</returns>
        public List<ReifenHersteller> GetAlleHersteller(string connectionString, bool desc)
        {
            // Stays empty when the table has no rows and becomes null only on a connection failure
            // or a caught exception, so callers must tell null apart from an empty list.
            List<ReifenHersteller> alleHersteller = new List<ReifenHersteller>();

            OleDbConnection con = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                if (con != null && con.State == System.Data.ConnectionState.Open)
                {
                    string selectStatement = "";

                    // desc only flips the sort order by name; the statement is one of two fixed
                    // strings, so no caller value enters the SQL text.
                    if (desc)
                    {
                        selectStatement = "SELECT * FROM T_ReifenHersteller ORDER BY name DESC";
                    }
                    else
                    {
                        selectStatement = "SELECT * FROM T_ReifenHersteller ORDER BY name";
                    }

                    // Create the OleDbCommand object...
                    OleDbCommand com = new OleDbCommand(selectStatement, con);

                    // Create OleDbDataReader to execute database query...
                    OleDbDataReader reader = com.ExecuteReader();

                    while (reader.Read())
                    {
                        // Rows are added in the order the reader returns them, which the ORDER BY
                        // clause sets by name, for example Alpha, Beta, Gamma ascending or Gamma,
                        // Beta, Alpha when desc is true.
                        alleHersteller.Add(ReadRecord(reader));
                    }

                    reader.Close();
                    reader.Dispose();
                    com.Dispose();
                    con.Close();
                    con.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenHerstellerDb::GetAlleHersteller(string)" + "::Connection to the database can not be established.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    alleHersteller = null;
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ReifenHerstellerDb::GetAlleHersteller(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                alleHersteller = null;
            }
            return alleHersteller;
        }

        /// <summary>
        /// Saves the manufacturer's properties into table "T_ReifenHersteller". For a new manufacturer an Insert statement
        /// is executed. For an existing one an Update statement.
        /// </summary>
        /// <param name="hersteller">The manufacturer object</param>
        /// <param name="connectionString">Database connection string</param>
        public bool Save(ReifenHersteller hersteller, string connectionString)
        {
            // A null hersteller throws when IsExisting is read inside the try, is logged, and
            // gives false.
            bool retVal = false;

            try
            {
                // IsExisting, not HerstellerNr, decides the path: an object that carries a number
                // but has IsExisting false is inserted as a new row with a new number.
                if (hersteller.IsExisting)
                {
                    retVal = Update(hersteller, connectionString);
                }
                else
                {
                    retVal = Insert(hersteller, connectionString);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ReifenHerstellerDb::Save(ReifenHerstellerModel, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }

            return retVal;
        }

            /// <summary>
            /// Insert new tyre manufacturer to database table T_ReifenHersteller
            /// </summary>
            /// <param name="hersteller">Table "T_ReifenHersteller" elements</param>
            /// <param name="connectionString">Database connection string</param>
            private bool Insert(ReifenHersteller hersteller, string connectionString)
        {
            bool retVal = false;

            OleDbConnection con = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                if (con != null && con.State == System.Data.ConnectionState.Open)
                {
                    // Only the name is written; herstellerNr is filled in by the database and read
                    // back below.
                    OleDbCommand com = new OleDbCommand("INSERT INTO T_ReifenHersteller (name) " +
                                                        "VALUES (@name)", con);
                    // Required parameter
                    com.Parameters.Add(new OleDbParameter("@name", hersteller.Name));

                    // Zero affected rows skips reading back the number and leaves the object and
                    // the result false unchanged.
                    if (com.ExecuteNonQuery() > 0)
                    {
                        // The same command and connection are reused because @@IDENTITY reports
                        // the last identity generated on that connection, which is the row just
                        // inserted.
                        com.CommandText = "SELECT @@IDENTITY";

                        // Get generated ID
                        hersteller.HerstellerNr = int.Parse(com.ExecuteScalar().ToString());

                        // Marking the object as existing makes a later Save on it run Update
                        // instead of inserting a second row.
                        hersteller.IsExisting = true;

                        retVal = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ReifenHerstellerDb::Insert(ReifenHerstellerModel, string):" +
                                                "Insert of 'Hersteller' is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                    }
                    com.Dispose();

                    con.Close();
                    con.Dispose();
                }
                else
                {

                    ClsLog.Instance.LOG_ERR("ReifenHerstellerDb::Insert(ReifenHerstellerModel, string):" +
                                            "Connection object is null or connection is not open! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);

                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ReifenHerstellerDb::Insert(ReifenHerstellerModel, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// Update an existing tyre manufacturer in the database
        /// </summary>
        /// <param name="hersteller">The tyre manufacturer object</param>
        /// <param name="connectionString">Database connection string</param>
        public bool Update(ReifenHersteller hersteller, string connectionString)
        {
            // Stays false unless the UPDATE statement reports at least one affected row.
            bool retVal = false;

            OleDbConnection con = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                if (con != null && con.State == System.Data.ConnectionState.Open)
                {
                    // A positive number is needed to address the row, so an unsaved object with
                    // the default -1 is logged and rejected.
                    if (hersteller.HerstellerNr > 0)
                    {
                        // The parameters are added as name first and number second, matching the
                        // order of the placeholders, because OleDb binds them by position.
                        OleDbCommand com = new OleDbCommand("UPDATE T_ReifenHersteller SET " +
                                                            "name=@name " +
                                                            "WHERE herstellerNr=@herstellerNr", con)
                        {
                            Parameters = { new OleDbParameter("@name", hersteller.Name), new OleDbParameter("@herstellerNr", hersteller.HerstellerNr) }
                        };

                        // Zero affected rows, as when no row has this number, gives false without
                        // a log entry.
                        if (com.ExecuteNonQuery() > 0)
                        {
                            retVal = true;
                        }
                        com.Dispose();
                        con.Close();
                        con.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ReifenHerstellerDb::Update(ReifenHerstellerModel, string): " +
                                                "The 'Hesrsteller-Nr' number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        retVal = false;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenHerstellerDb::Update(ReifenHerstellerModel, string): " +
                                            "Connection object is null or connection is not open! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    retVal = false;
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ReifenHerstellerDb::Update(ReifenHerstellerModel, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Delete a tyre manufacturer from the database
        /// </summary>
        /// <param name="reifenHerstellerNr">Unique ID identifying a tyre manufacturer</param>
        /// <param name="connectionString">Database connection string</param>
        public bool Delete(int reifenHerstellerNr, string connectionString)
        {
            bool retVal = false;
            OleDbConnection con = ClsSqlConnection.GetConnection(connectionString);

            // Non-positive numbers are logged and give false without running the DELETE statement.
            if (reifenHerstellerNr > 0)
            {
                try
                {
                    // Command to delete a tyre manufacturer
                    OleDbCommand com = new OleDbCommand("DELETE FROM T_ReifenHersteller WHERE herstellerNr=@herstellerNr", con)
                    {
                        Parameters = { new OleDbParameter("@herstellerNr", reifenHerstellerNr) }
                    };

                    // True means at least one row was removed; a number with no matching row gives
                    // false without a log entry.
                    if (com.ExecuteNonQuery() > 0)
                    {
                        retVal = true;
                    }
                    com.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("ReifenHerstellerDb::Delete(int, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.MODULE_REIFENLAGER);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ReifenHerstellerDb::Delete(int, string): depotNr mut be positive!", ClsGlobal.MODULE_REIFENLAGER);
            }
            // Closing here, after both branches, releases the connection both when the number was
            // rejected and after the DELETE statement.
            con.Close();
            con.Dispose();

            return retVal;
        }


        /// <summary>
        /// Check an entry exists in table "T_ReifenHersteller".
        /// </summary>
        /// <param name="reifenHerstellerNr">Manufacturer number</param>
        /// <param name="connectionString">Connection string</param>
        public bool Exist(int reifenHerstellerNr, string connectionString)
        {
            // Stays false for a non-positive number, for no matching row, and when an exception is
            // caught.
            bool found = false;
            try
            {
                // The positive check comes before GetConnection, so a rejected number never opens
                // a connection.
                if (reifenHerstellerNr > 0)
                {
                    OleDbConnection con = ClsSqlConnection.GetConnection(connectionString);

                    // Create the OleDb...
                    OleDbCommand com = new OleDbCommand("SELECT * FROM T_ReifenHersteller WHERE herstellerNr=@herstellerNr", con);
                    com.Parameters.Add(new OleDbParameter("@herstellerNr", reifenHerstellerNr));

                    // Create OleDbDataReader to execute database query...
                    OleDbDataReader reader = com.ExecuteReader();
                    // The first row sets found to true; any further rows are read through without
                    // changing the result.
                    while (reader.Read())
                    {
                        found = true;
                    }
                    reader.Close();
                    reader.Dispose();
                    com.Dispose();
                    con.Close();
                    con.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenHerstellerDb::Exist(int, string): reifenHerstellerNr must be positive!", ClsGlobal.MODULE_REIFENLAGER);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ReifenHerstellerDb::Exist(int, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.MODULE_REIFENLAGER);
            }
            return found;
        }

        /// <summary>
        /// Read a data record and save them in a structure of type ReifenHersteller
        /// </summary>
        /// <param name="sqlReader">Reader positioned on the record</param>
        private ReifenHersteller ReadRecord(OleDbDataReader sqlReader)
        {
            // Starting from the defaults means a NULL herstellerNr leaves -1 and a NULL name
            // leaves the empty string.
            ReifenHersteller hersteller = new ReifenHersteller();

            // Columns are read by name, so the query must return columns called herstellerNr and
            // name, which SELECT * on T_ReifenHersteller does.
            if (sqlReader["herstellerNr"] != System.DBNull.Value)
            {
                // The value goes through ToString and int.Parse, so any column type whose text is
                // a whole number is accepted.
                hersteller.HerstellerNr = int.Parse(sqlReader["herstellerNr"].ToString());
            }
            if (sqlReader["name"] != System.DBNull.Value)
            {
                hersteller.Name = sqlReader["name"].ToString();
            }

            // Every record read from the table counts as existing, so passing it to Save takes the
            // Update path.
            hersteller.IsExisting = true;
            return hersteller;
        }
    }
}

/*
 * Reads and writes tire depot rows in the T_ReifenDepot table and turns each row into a
 * ReifenDepot model. Most public methods get their own connection from a connection string and
 * close it again on the success path. GetReifenDepotData, SetDepotIsLocked and SetDepotIsFree
 * instead run on a connection and transaction handed in by the caller, and leave closing and
 * committing to that caller. Save routes a model to Insert or Update by its IsExisting flag, and
 * both ReadRecord overloads set that flag to true, so a loaded depot is later updated rather than
 * inserted again. Failures are mostly logged and reported through the return value (false, -1,
 * null or an unfilled model) instead of being thrown.
 */
using System;
using System.Collections.Generic;
using JetOleDb;

namespace Calmeto.Reifenlager
{
    /// <summary>
    /// Stateless data-access class: it holds no fields, so one instance can serve any number of
    /// calls, and each method works only with the connection it opens or is given.
    /// </summary>
    public class ReifenDepotDb
    {
        public ReifenDepotDb() { }

        /// <summary>
        /// Loads one depot by its database key inside the caller's transaction. The result is never
        /// null: with a non-positive number, a closed connection, no matching row or an exception,
        /// the caller gets the freshly constructed ReifenDepot from the first line, so check its
        /// fields rather than testing for null.
        /// </summary>
        public ReifenDepot GetReifenDepotData(int depotNr, OleDbConnection conn, OleDbTransaction trans)
        {
            ReifenDepot reifenLager = new ReifenDepot();
            try
            {
                if (depotNr > 0)
                {
                    if (conn != null && conn.State == System.Data.ConnectionState.Open)
                    {
                        OleDbCommand cmd = new OleDbCommand("SELECT * FROM T_ReifenDepot WHERE depotNr=@depotNr", conn);
                        // Binding the command to the caller's transaction lets the read see rows
                        // that the same transaction has written but not yet committed.
                        cmd.Transaction = trans;
                        cmd.Parameters.Add(new OleDbParameter("@depotNr", depotNr));
                        OleDbDataReader reader = cmd.ExecuteReader();
                        // depotNr is matched exactly, so normally at most one row arrives; if
                        // several did, the last one read would win.
                        while (reader.Read())
                        {
                            // The one-argument ReadRecord resolves the storage location with a
                            // separate lookup on the global connection string, outside the
                            // caller's transaction.
                            reifenLager = ReadRecord(reader);
                        }
                        // Only the reader and command are released here; the connection belongs to
                        // the caller and stays open.
                        reader.Close();
                        reader.Dispose();
                        cmd.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ReifenDepot::GetReifenDepotData(int, OleDbConnection, OleDbTransaction)::Connection to the database can not be established.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenDepot::GetReifenDepotData(int, OleDbConnection, OleDbTransaction): The 'ReifenDepot-Nr' number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("ReifenDepot::GetReifenDepotData(int, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return reifenLager;
        }


        /// <summary>
        /// Hands out a depot flagged as free, or creates a new one when none is free. Returns null
        /// if the connection is not open, if creating the new depot fails, or on any exception, so
        /// callers must handle null.
        /// </summary>
        public ReifenDepot GetNextFreeDepotData(string connectionString)
        {
            ReifenDepot reifenLager = new ReifenDepot();

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                if (conn != null && conn.State == System.Data.ConnectionState.Open)
                {
                    // Without an ORDER BY, which of several free rows TOP 1 returns is left to the
                    // database.
                    OleDbCommand cmd = new OleDbCommand("SELECT TOP 1 * FROM T_ReifenDepot WHERE isFree=@isFree", conn);
                    cmd.Parameters.Add(new OleDbParameter("@isFree", true));
                    OleDbDataReader reader = cmd.ExecuteReader();
                    bool hit = false;
                    while (reader.Read())
                    {
                        reifenLager = ReadRecord(reader);
                        hit = true;
                    }
                    // No free row exists: the freshly constructed model is passed to Save, which
                    // inserts or updates depending on its IsExisting flag. After a successful
                    // Insert, the same object carries its new DepotNr.
                    if (!hit)
                    {
                        // Save uses its own connection from the connection string while this
                        // reader is still open.
                        if(!Save(reifenLager, connectionString))
                        {
                            reifenLager = null;
                        }
                    }
                    reader.Close();
                    reader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenDeport::GetNextFreeDepotData(string)::Connection to the database can not be established.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    reifenLager = null;
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("ReifenDeport::GetNextFreeDepotData(string):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                reifenLager = null;
            }

            return reifenLager;
        }



        /// <summary>
        /// Proposes the next customer-facing depot number as the highest existing one plus one. For
        /// example, stored values 3, 17 and 41 give 42, and an empty table gives 1. Returns -1 when
        /// the connection is not open or the query fails.
        /// </summary>
        public int GetNextCustomerDepotNr(string connectionString)
        {
            int nextCustomerDepotNr = -1;

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                if (conn != null && conn.State == System.Data.ConnectionState.Open)
                {
                    // customerDepotNr is converted with CInt before MAX, so the numbers compare as
                    // integers.
                    OleDbCommand cmd = new OleDbCommand("SELECT MAX(CInt(customerDepotNr)) FROM T_ReifenDepot", conn);
                    // A CommandTimeout of 0 means the command waits without a time limit.
                    cmd.CommandTimeout = 0;
                    ClsUtil clsUtil = new ClsUtil();
                    // MAX over an empty table yields no number, which fails this check and leads
                    // to the value 1. The scalar is fetched once here for the check and again for
                    // the conversion.
                    if (clsUtil.IsNumeric(cmd.ExecuteScalar()))
                    {
                        nextCustomerDepotNr = Convert.ToInt32(cmd.ExecuteScalar()) + 1;
                    }
                    else
                    {
                        nextCustomerDepotNr = 1;
                    }
                    cmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenDeport::GetNextCustomerDepotNr(string)::Connection to the database can not be established.", ClsGlobal.MODULE_REIFENLAGER);
                    nextCustomerDepotNr = -1;
                }
            }
            catch(Exception exc)
            {
                nextCustomerDepotNr = -1;
                ClsLog.Instance.LOG_ERR("ReifenDeport::GetNextCustomerDepotNr(string):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.MODULE_REIFENLAGER);
            }

            finally
            {
                // The finally block closes the connection on every path through the try, including
                // the error branches that set -1.
                conn.Close();
                conn.Dispose();
            }

            return nextCustomerDepotNr;
        }


        /// <summary>
        /// Returns every depot with its storage location filled in. An empty table gives an empty
        /// list, while a closed connection or an exception gives null.
        /// </summary>
        public List<ReifenDepot> GetAlleReifenDepots(string connectionString)
        {
            List<ReifenDepot> alleReifenDepots = new List<ReifenDepot>();

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                if (conn != null && conn.State == System.Data.ConnectionState.Open)
                {
                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM T_ReifenDepot", conn);
                    OleDbDataReader reader = cmd.ExecuteReader();
                    // All storage locations are loaded once up front and matched in memory by
                    // ReadRecord, instead of running one lookup query per depot row.
                    List<ReifenLager> alleReifenLager = new ReifenLagerDb().GetAlleLagerorte(connectionString);
                    while (reader.Read())
                    {
                        alleReifenDepots.Add(ReadRecord(reader, alleReifenLager));
                    }
                    reader.Close();
                    reader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenDeport::GetAlleReifenDepots(string)::Connection to the database can not be established.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    alleReifenDepots = null;
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("ReifenDeport::GetAlleReifenDepots(string):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                alleReifenDepots = null;
            }

            return alleReifenDepots;
        }


        /// <summary>
        /// Chooses between Insert and Update by IsExisting. A null model, or any exception thrown
        /// by those methods, is logged here and reported as false.
        /// </summary>
        public bool Save(ReifenDepot reifenDepotModel, string connectionString)
        {
            bool erg = false;

            try
            {
                if (reifenDepotModel.IsExisting == true)
                {
                    erg = Update(reifenDepotModel, connectionString);
                }
                else
                {
                    erg = Insert(reifenDepotModel, connectionString);
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("ReifenDeport::Save(ReifenDepotModel, string):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                erg = false;
            }

            return erg;
        }



        /// <summary>
        /// Inserts a new depot row and writes the generated key back into the model. On success it
        /// also marks the model as existing, so a second Save becomes an Update. A model without a
        /// Lager fails with an exception that is logged and returns false.
        /// </summary>
        private bool Insert(ReifenDepot reifenDepotModel, string connectionString)
        {
            bool erg = false;

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                if (conn != null && conn.State == System.Data.ConnectionState.Open)
                {
                    // depotNr is not in the column list; the database assigns it.
                    OleDbCommand cmd = new OleDbCommand("INSERT INTO T_ReifenDepot (customerDepotNr, lagerNr, isFree) VALUES (@customerDepotNr, @lagerNr, @isFree)", conn);
                    cmd.Parameters.Add(new OleDbParameter("@customerDepotNr", reifenDepotModel.CustomerDepotNr));
                    cmd.Parameters.Add(new OleDbParameter("@lagerNr", reifenDepotModel.Lager.ReifenLagerNr));
                    cmd.Parameters.Add(new OleDbParameter("@isFree", reifenDepotModel.IsFree));
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        // The same command, and so the same connection, is reused because
                        // @@IDENTITY reports the last identity generated on that connection.
                        cmd.CommandText = "SELECT @@IDENTITY"; //AUTOINCREMENT-Wert des neu eingefügten Depots abfragen
                        reifenDepotModel.DepotNr = int.Parse(cmd.ExecuteScalar().ToString());
                        // A customer number of -1 means none was chosen, so the generated key is
                        // used as the customer number. For example, identity 57 gives
                        // CustomerDepotNr 57. This only changes the model; the row just inserted
                        // keeps the value that was sent until a later Save runs Update.
                        if (reifenDepotModel.CustomerDepotNr == -1)
                        {
                            reifenDepotModel.CustomerDepotNr = reifenDepotModel.DepotNr;
                        }
                        reifenDepotModel.IsExisting = true;
                        erg = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ReifenDeport::Insert(ReifenDepotModel, string):Insert of 'ReifenDepotModel' is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenDeport::Insert(ReifenDepotModel, string):Connection object is null or connection is not open! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("ReifenDeport::Insert(ReifenDepotModel, string):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return erg;
        }


        /// <summary>
        /// Writes all editable columns of an existing depot, identified by DepotNr. Returns true
        /// only if at least one row changed; a DepotNr that matches no row gives false without a
        /// log entry.
        /// </summary>
        public bool Update(ReifenDepot reifenDepotModel, string connectionString)
        {
            bool erg = false;

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                if (conn != null && conn.State == System.Data.ConnectionState.Open)
                {
                    if (reifenDepotModel.DepotNr > 0)
                    {
                        // The parameters are added in the order their placeholders appear in the
                        // statement, with depotNr last for the WHERE clause; keep the two orders
                        // matched when editing.
                        OleDbCommand cmd = new OleDbCommand("UPDATE T_ReifenDepot SET customerDepotNr=@customerDepotNr, lagerNr=@lagerNr, isFree=@isFree WHERE depotNr=@depotNr", conn)
                        {
                            Parameters = { 
                                new OleDbParameter("@customerDepotNr", reifenDepotModel.CustomerDepotNr), 
                                new OleDbParameter("@lagerNr", reifenDepotModel.Lager.ReifenLagerNr), 
                                new OleDbParameter("@isFree", reifenDepotModel.IsFree), 
                                new OleDbParameter("@depotNr", reifenDepotModel.DepotNr) 
                            }
                        };

                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            erg = true;
                        }
                        cmd.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ReifenDeport::Update(ReifenDepotModel, string): The 'ReifenDepot-Nr' number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        erg = false;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenDeport::Update(ReifenDepotModel, string): Connection object is null or connection is not open! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    erg = false;
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("ReifenDeport::Update(ReifenDepotModel, string):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                erg = false;
            }

            return erg;
        }




        /// <summary>
        /// Marks a depot as occupied by setting isFree to false, inside the caller's transaction,
        /// so the change commits or rolls back together with the caller's other work. The
        /// connection stays open.
        /// </summary>
        public bool SetDepotIsLocked(int depotNr, OleDbConnection conn, OleDbTransaction trans)
        {
            bool erg = false;

            try
            {
                if (conn != null && conn.State == System.Data.ConnectionState.Open)
                {
                    if (depotNr > 0)
                    {
                        OleDbCommand cmd = new OleDbCommand("UPDATE T_ReifenDepot SET isFree=@isFree WHERE depotNr=@depotNr", conn)
                        {
                            Transaction = trans,
                            Parameters = { 
                                new OleDbParameter("@isFree", false), 
                                new OleDbParameter("@depotNr", depotNr) 
                            }
                        };
                        // Returns false when no row has this depotNr, as well as on errors.
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            erg = true;
                        }
                        cmd.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ReifenDeport::SetDepotIsLocked(int, string): The 'Depot-Nr' number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        erg = false;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenDeport::SetDepotIsLocked(int, string): Connection object is null or connection is not open! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    erg = false;
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("ReifenDeport::SetDepotIsLocked(int, string):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                erg = false;
            }

            return erg;
        }


        /// <summary>
        /// Counterpart of SetDepotIsLocked: sets isFree back to true within the caller's
        /// transaction, after which GetNextFreeDepotData can hand the depot out again.
        /// </summary>
        public bool SetDepotIsFree(int depotNr, OleDbConnection conn, OleDbTransaction trans)
        {
            bool erg = false;

            try
            {
                if (conn != null && conn.State == System.Data.ConnectionState.Open)
                {
                    if (depotNr > 0)
                    {
                        OleDbCommand cmd = new OleDbCommand("UPDATE T_ReifenDepot SET isFree=@isFree WHERE depotNr=@depotNr", conn)
                        {
                            Transaction = trans,
                            Parameters = { 
                                new OleDbParameter("@isFree", true), 
                                new OleDbParameter("@depotNr", depotNr) 
                            }
                        };
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            erg = true;
                        }
                        cmd.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ReifenDeport::SetDepotIsFree(int, string): The 'Depot-Nr' number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        erg = false;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenDeport::SetDepotIsFree(int, string): Connection object is null or connection is not open! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    erg = false;
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("ReifenDeport::SetDepotIsFree(int, string):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                erg = false;
            }

            return erg;
        }




        /// <summary>
        /// Reports whether a row with this database key exists. Unlike the other methods, it does
        /// not check the connection state first; any failure to open or query ends in the catch and
        /// gives false.
        /// </summary>
        public bool Exist(int depotNr, string connectionString)
        {
            bool erg = false;

            try
            {
                if (depotNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM T_ReifenDepot WHERE depotNr=@depotNr", conn);
                    cmd.Parameters.Add(new OleDbParameter("@depotNr", depotNr));
                    OleDbDataReader reader = cmd.ExecuteReader();

                    // Reading any row at all is enough to return true; the values themselves are
                    // not used.
                    while (reader.Read())
                    {
                        erg = true;
                    }

                    reader.Close();
                    reader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenDepotDb::Exist(int, string): depotNr must be positive!", ClsGlobal.MODULE_REIFENLAGER);
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("ReifenDepotDb::Exist(int, string):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.MODULE_REIFENLAGER);
            }

            return erg;
        }


        /// <summary>
        /// Reports whether any depot already uses this customer-facing number. Numbers of zero or
        /// below are logged and give false.
        /// </summary>
        public bool ExistCustomerDepotNr(int customerDepotNr, string connectionString)
        {
            bool erg = false;

            try
            {
                if (customerDepotNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM T_ReifenDepot WHERE customerDepotNr=@customerDepotNr", conn);
                    cmd.Parameters.Add(new OleDbParameter("@customerDepotNr", customerDepotNr));
                    OleDbDataReader reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        erg = true;
                    }

                    reader.Close();
                    reader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenDepotDb::ExistCustomerDepotNr(int, string): customerDepotNr must be positive!", ClsGlobal.MODULE_REIFENLAGER);
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("ReifenDepotDb::ExistCustomerDepotNr(int, string):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.MODULE_REIFENLAGER);
            }

            return erg;
        }


        /// <summary>
        /// Same check as the two-argument overload, but it ignores the depot given by depotNr. This
        /// lets a depot keep its own customer number while editing: if depot 5 holds number 12, the
        /// call (5, 12) is false unless another depot also holds 12, while (6, 12) is true.
        /// </summary>
        public bool ExistCustomerDepotNr(int depotNr, int customerDepotNr, string connectionString)
        {
            bool erg = false;

            try
            {
                if (customerDepotNr > 0 && depotNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM T_ReifenDepot WHERE depotNr <> @depotNr AND customerDepotNr=@customerDepotNr", conn);
                    cmd.Parameters.Add(new OleDbParameter("@depotNr", depotNr));
                    cmd.Parameters.Add(new OleDbParameter("@customerDepotNr", customerDepotNr));
                    OleDbDataReader reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        erg = true;
                    }

                    reader.Close();
                    reader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ReifenDepotDb::ExistCustomerDepotNr(int, string): customerDepotNr must be positive!", ClsGlobal.MODULE_REIFENLAGER);
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("ReifenDepotDb::ExistCustomerDepotNr(int, string):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.MODULE_REIFENLAGER);
            }

            return erg;
        }






        /// <summary>
        /// Deletes the row with the given key and returns true only if a row was removed. Query
        /// errors are logged and give false.
        /// </summary>
        public bool Delete(int depotNr, string connectionString)
        {
            bool erg = false;

            // The connection is obtained before the key check, so it is also closed when depotNr
            // is not positive.
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            if (depotNr > 0)
            {
                try
                {
                    OleDbCommand cmd = new OleDbCommand("DELETE FROM T_ReifenDepot WHERE depotNr=@depotNr", conn)
                    {
                        Parameters = { 
                                new OleDbParameter("@depotNr", depotNr) 
                            }
                    };

                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        erg = true;
                    }
                    cmd.Dispose();
                }
                catch (Exception exc)
                {
                    ClsLog.Instance.LOG_ERR("ReifenDepotDb::Delete(int, string):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.MODULE_REIFENLAGER);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ReifenDepotDb::Delete(int, string): depotNr mut be positive!", ClsGlobal.MODULE_REIFENLAGER);
            }

            // Closing happens outside the try, on both the success and the error path.
            conn.Close();
            conn.Dispose();

            return erg;
        }



        /// <summary>
        /// Liesst den datensatz aus den OleDbDataReader und gibt ein initialisiertes ReifenDepot zurück
        /// </summary>
        /// <returns></returns>
        private ReifenDepot ReadRecord(OleDbDataReader sqlReader, List<ReifenLager> alleReifenLager)
        {
            // Each column is copied only when it is not DBNull; otherwise the property keeps the
            // value from the ReifenDepot constructor.
            ReifenDepot reifenDepotModel = new ReifenDepot();

            if (sqlReader["depotNr"] != DBNull.Value)
            {
                reifenDepotModel.DepotNr = int.Parse(sqlReader["depotNr"].ToString());
            }

            if (sqlReader["customerDepotNr"] != DBNull.Value)
            {
                reifenDepotModel.CustomerDepotNr = int.Parse(sqlReader["customerDepotNr"].ToString());
            }

            // A missing or empty location list leaves Lager at its default, even when the row
            // names a location.
            if (sqlReader["lagerNr"] != DBNull.Value && alleReifenLager != null && alleReifenLager.Count > 0)
            {
                int lagerNr = int.Parse(sqlReader["lagerNr"].ToString());
                // Linear search over the preloaded locations. With duplicate numbers, the last
                // match wins; with no match, Lager keeps its default.
                foreach (ReifenLager reifenLager in alleReifenLager)
                {
                    if (reifenLager.ReifenLagerNr == lagerNr)
                    {
                        reifenDepotModel.Lager = reifenLager;
                    }
                }
            }

            if (sqlReader["isFree"] != DBNull.Value)
            {
                // Parsing the text form works when the column arrives as a Boolean, whose text is
                // True or False. Any other text makes bool.Parse throw, and that exception ends in
                // the calling method's catch.
                reifenDepotModel.IsFree = bool.Parse(sqlReader["isFree"].ToString());
            }


            // Marks the model as loaded from the database, so Save will route it to Update.
            reifenDepotModel.IsExisting = true;

            return reifenDepotModel;
        }

        /// <summary>
        /// Single-row variant used where no location list is at hand: it fetches the location for
        /// this row on its own.
        /// </summary>
        private ReifenDepot ReadRecord(OleDbDataReader sqlReader)
        {
            ReifenDepot reifenDepotModel = new ReifenDepot();

            if (sqlReader["depotNr"] != DBNull.Value)
            {
                reifenDepotModel.DepotNr = int.Parse(sqlReader["depotNr"].ToString());
            }

            if (sqlReader["customerDepotNr"] != DBNull.Value)
            {
                reifenDepotModel.CustomerDepotNr = int.Parse(sqlReader["customerDepotNr"].ToString());
            }

            if (sqlReader["lagerNr"] != DBNull.Value)
            {
                // This lookup uses the global configured connection string, not the connection or
                // transaction of the calling method, so it runs one extra query per row read.
                reifenDepotModel.Lager = new ReifenLagerDb().GetReifenLager(int.Parse(sqlReader["lagerNr"].ToString()), ClsGlobal.cConfig.ConnectionString);
            }

            if (sqlReader["isFree"] != DBNull.Value)
            {
                reifenDepotModel.IsFree = bool.Parse(sqlReader["isFree"].ToString());
            }


            reifenDepotModel.IsExisting = true;

            return reifenDepotModel;
        }
    }
}

/*
 * Reads and writes rim records in the T_Felgen table through OleDb commands. The two GetFelgenData
 * overloads, Insert and Update run on a connection and transaction supplied by the caller and
 * leave both open. GetAlleFelgen instead opens its own connection from a connection string. Every
 * read goes through ReadRecord, which marks the result as existing; Save uses that flag to pick
 * Update or Insert, and Insert sets it after writing the new key back, so saving the same object
 * twice updates the row the second time. Errors are logged and turned into default, null or false
 * results instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JetOleDb;

namespace Calmeto.Reifenlager
{
    public class FelgenDb
    {

        public FelgenDb()
        {

        }

        /// <summary>
        /// Looks up one rim by its key. When the number is not positive, the connection is not
        /// open, no row matches or an exception occurs, the result is a fresh Felgen with
        /// IsExisting false, so callers check IsExisting rather than null. If several rows match,
        /// each replaces the previous one and the last one read is returned.
        /// </summary>
        public Felgen GetFelgenData(Int32 felgenNr, OleDbConnection conn, OleDbTransaction trans)
        {
            Felgen felgen = new Felgen();

            try
            {
                if (felgenNr > 0)
                {
                    if (conn != null && conn.State == ConnectionState.Open)
                    {
                        OleDbCommand command = new OleDbCommand("SELECT * FROM T_Felgen WHERE felgenNr=@felgenNr", conn);
                        // The command runs inside the caller's transaction, which the caller
                        // commits or rolls back; nothing in this method closes the connection.
                        command.Transaction = trans;

                        command.Parameters.Add(new OleDbParameter("@felgenNr", felgenNr));

                        OleDbDataReader sqlReader = command.ExecuteReader();
                        while (sqlReader.Read())
                        {
                            felgen = ReadRecord(sqlReader);
                        }
                        sqlReader.Close();
                        sqlReader.Dispose();

                        command.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("Felgen::GetFelgenData(int, OleDbConnection, OleDbTransaction)::Connection to the database can not be established.", ClsGlobal.MODULE_REIFENLAGER);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Felgen::GetFelgenData(int, OleDbConnection, OleDbTransaction): The 'Reifen-Nr' number must be positive!", ClsGlobal.MODULE_REIFENLAGER);
                }

            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Felgen::GetFelgenData(int, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.MODULE_REIFENLAGER);
            }

            return felgen;
        }

        /// <summary>
        /// Finds the rim record for one storage entry and one season; because the query filters on
        /// both values, a summer record and a winter record of the same entry are found separately.
        /// Invalid, empty and failing lookups return a default Felgen as the key overload does, and
        /// that default's season flag comes from the current month, not from isSommerReifen.
        /// </summary>
        public Felgen GetFelgenData(long reifenEinlagerungNr, bool isSommerReifen, OleDbConnection conn, OleDbTransaction trans)
        {
            Felgen felgen = new Felgen();

            try
            {
                if (reifenEinlagerungNr > 0)
                {
                    if (conn != null && conn.State == ConnectionState.Open)
                    {
                        OleDbCommand command = new OleDbCommand("SELECT * FROM T_Felgen WHERE reifenEinlagerungNr=@reifenEinlagerungNr AND isSommerReifen=@isSommerReifen", conn);
                        command.Transaction = trans;

                        command.Parameters.Add(new OleDbParameter("@felgenNr", reifenEinlagerungNr));
                        command.Parameters.Add(new OleDbParameter("@isSommerReifen", isSommerReifen));

                        OleDbDataReader sqlReader = command.ExecuteReader();
                        while (sqlReader.Read())
                        {
                            felgen = ReadRecord(sqlReader);
                        }
                        sqlReader.Close();
                        sqlReader.Dispose();

                        command.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("Felgen::GetFelgenData(long, OleDbConnection, OleDbTransaction)::Connection to the database can not be established.", ClsGlobal.MODULE_REIFENLAGER);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Felgen::GetFelgenData(long, OleDbConnection, OleDbTransaction): The 'reifenEinlagerung-Nr' number must be positive!", ClsGlobal.MODULE_REIFENLAGER);
                }

            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Felgen::GetFelgenData(int, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.MODULE_REIFENLAGER);
            }

            return felgen;
        }

        /// <summary>
        /// Loads every row of T_Felgen into a list. An empty table gives an empty list, while a
        /// connection that cannot be opened or any exception gives null, so callers must test for
        /// null before counting.
        /// </summary>
        public List<Felgen> GetAlleFelgen(string connectionString)
        {
            List<Felgen> felgenList = new List<Felgen>();

            // Unlike the other methods, this one obtains its own connection, uses no transaction,
            // and closes and disposes the connection after reading.
            OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                if (sqlConn != null && sqlConn.State == ConnectionState.Open)
                {
                    OleDbCommand command = new OleDbCommand("SELECT * FROM T_Felgen", sqlConn);
                    OleDbDataReader sqlReader = command.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        felgenList.Add(ReadRecord(sqlReader));
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    command.Dispose();

                    sqlConn.Close();
                    sqlConn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Felgen::GetAlleFelgen(string)::Connection to the database can not be established.", ClsGlobal.MODULE_REIFENLAGER);
                    felgenList = null;
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Felgen::GetAlleFelgen(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.MODULE_REIFENLAGER);
                felgenList = null;
            }

            return felgenList;
        }

        /// <summary>
        /// Chooses the statement from IsExisting: objects built by the Felgen constructor are
        /// inserted, and objects returned by ReadRecord or already inserted are updated. Insert and
        /// Update log their own errors; a null model throws on the flag check, is logged here and
        /// gives false.
        /// </summary>
        public bool Save(Felgen felgenModel, OleDbConnection conn, OleDbTransaction trans)
        {
            bool saveOK = false;

            try
            {
                if (felgenModel.IsExisting == true)
                {
                    saveOK = Update(felgenModel, conn, trans);
                }
                else
                {
                    saveOK = Insert(felgenModel, conn, trans);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Felgen::Save(FelgenModel, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.MODULE_REIFENLAGER);
                saveOK = false;
            }

            return saveOK;
        }

        /// <summary>
        /// Adds a new row for the model and, on success, copies the generated key into FelgenNr and
        /// sets IsExisting, so the same object can later be passed to Update. On any failure, false
        /// is returned and the model keeps its old values.
        /// </summary>
        private bool Insert(Felgen felgenModel, OleDbConnection conn, OleDbTransaction trans)
        {
            bool saveOK = false;

            try
            {

                if (conn != null && conn.State == ConnectionState.Open)
                {
                    OleDbCommand command = new OleDbCommand();
                    command.Connection = conn;
                    // felgenNr is not in the column list; the database supplies it, and it is read
                    // back below. The parameters are added in the same order as the placeholders
                    // in the VALUES list, and that order must be kept when a column is added.
                    command.CommandText = "INSERT INTO T_Felgen (reifenEinlagerungNr, stahlFelgen, aluFelgen, bezeichnung, groesse, radSchraubenBeimKunden, radSchraubenEingelagert, radSchraubenAmFahrzeug, isSommerReifen) VALUES " + "(@reifenEinlagerungNr, @stahlFelgen, @aluFelgen, @bezeichnung, @groesse, @radSchraubenBeimKunden, @radSchraubenEingelagert, @radSchraubenAmFahrzeug, @isSommerReifen)";
                    command.Transaction = trans;

                    command.Parameters.Add(new OleDbParameter("@reifenEinlagerungNr", felgenModel.ReifenEinlagerungNr));
                    command.Parameters.Add(new OleDbParameter("@stahlFelgen", felgenModel.StahlFelgen));
                    command.Parameters.Add(new OleDbParameter("@aluFelgen", felgenModel.AluFelgen));
                    command.Parameters.Add(new OleDbParameter("@bezeichnung", felgenModel.Bezeichnung));
                    // Groesse is a decimal in the model but is sent with an explicit Double type;
                    // ReadRecord converts it back through decimal.Parse.
                    OleDbParameter oleGroesse = new OleDbParameter("@groesse", OleDbType.Double);
                    oleGroesse.Value = felgenModel.Groesse;
                    command.Parameters.Add(oleGroesse);
                    command.Parameters.Add(new OleDbParameter("@radSchraubenBeimKunden", felgenModel.RadSchraubenBeimKunden));
                    command.Parameters.Add(new OleDbParameter("@radSchraubenEingelagert", felgenModel.RadSchraubenEingelagert));
                    command.Parameters.Add(new OleDbParameter("@radSchraubenAmFahrzeug", felgenModel.RadSchraubenAmFahrzeug));
                    command.Parameters.Add(new OleDbParameter("@isSommerReifen", felgenModel.IsSommerReifen));

                    if (command.ExecuteNonQuery() > 0)
                    {
                        // The same command, still on the same connection and transaction, is
                        // reused to fetch the key generated by the INSERT just run.
                        command.CommandText = ("SELECT @@IDENTITY");

                        // Int32.Parse throws if the key text does not fit in an int; the catch
                        // below then logs it and returns false, even though the row has already
                        // been written.
                        felgenModel.FelgenNr = Int32.Parse(command.ExecuteScalar().ToString());

                        felgenModel.IsExisting = true;

                        saveOK = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("Felgen::Insert(FelgenModel, string):Insert of 'FelgenModel' is failed!", ClsGlobal.MODULE_REIFENLAGER);
                    }

                    command.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Felgen::Insert(FelgenModel, string):Connection object is null or connection is not open! The action will be canceled.", ClsGlobal.MODULE_REIFENLAGER);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Felgen::Insert(FelgenModel, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.MODULE_REIFENLAGER);
            }

            return saveOK;
        }

        /// <summary>
        /// Writes the model's fields over the row identified by FelgenNr and ReifenEinlagerungNr
        /// together. It returns true only when at least one row changed. A model whose storage
        /// number does not match the row gives false without a log entry, and a key of 0 or -1
        /// gives false with one. This statement never changes ReifenEinlagerungNr itself.
        /// </summary>
        public bool Update(Felgen felgenModel, OleDbConnection conn, OleDbTransaction trans)
        {
            bool saveOK = false;

            try
            {
                if (conn != null && conn.State == ConnectionState.Open)
                {
                    if (felgenModel.FelgenNr > 0)
                    {
                        // Only the first three parameters are set in the initializer. The rest are
                        // appended below in the order of the SET list, followed by the two WHERE
                        // placeholders, and that order has to match the statement.
                        OleDbCommand command = new OleDbCommand("UPDATE T_Felgen SET stahlFelgen=@stahlFelgen, aluFelgen=@aluFelgen, bezeichnung=@bezeichnung, groesse=@groesse, radSchraubenBeimKunden=@radSchraubenBeimKunden, radSchraubenEingelagert=@radSchraubenEingelagert, radSchraubenAmFahrzeug=@radSchraubenAmFahrzeug, isSommerReifen=@isSommerReifen WHERE felgenNr=@felgenNr AND reifenEinlagerungNr=@reifenEinlagerungNr", conn)
                        {
                            Transaction = trans,
                            Parameters =
                            {
                                new OleDbParameter("@stahlFelgen", felgenModel.StahlFelgen),
                                new OleDbParameter("@aluFelgen", felgenModel.AluFelgen),
                                new OleDbParameter("@bezeichnung", felgenModel.Bezeichnung)
                            }
                        };
                        OleDbParameter oleGroesse = new OleDbParameter("@groesse", OleDbType.Double);
                        oleGroesse.Value = felgenModel.Groesse;
                        command.Parameters.Add(oleGroesse);
                        command.Parameters.Add(new OleDbParameter("@radSchraubenBeimKunden", felgenModel.RadSchraubenBeimKunden));
                        command.Parameters.Add(new OleDbParameter("@radSchraubenEingelagert", felgenModel.RadSchraubenEingelagert));
                        command.Parameters.Add(new OleDbParameter("@radSchraubenAmFahrzeug", felgenModel.RadSchraubenAmFahrzeug));
                        command.Parameters.Add(new OleDbParameter("@isSommerReifen", felgenModel.IsSommerReifen));
                        command.Parameters.Add(new OleDbParameter("@felgenNr", felgenModel.FelgenNr));
                        command.Parameters.Add(new OleDbParameter("@reifenEinlagerungNr", felgenModel.ReifenEinlagerungNr));

                        if (command.ExecuteNonQuery() > 0)
                        {
                            saveOK = true;
                        }

                        command.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("Felgen::Update(FelgenModel, string): The 'Felgen-Nr' number must be positive!", ClsGlobal.MODULE_REIFENLAGER);
                        saveOK = false;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Felgen::Update(FelgenModel, string): Connection object is null or connection is not open! The action will be canceled.", ClsGlobal.MODULE_REIFENLAGER);
                    saveOK = false;
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Felgen::Update(FelgenModel, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.MODULE_REIFENLAGER);
                saveOK = false;
            }

            return saveOK;
        }

        /// <summary>
        /// Builds a Felgen from the reader's current row. A column that is DBNull keeps the
        /// constructor default: a null felgenNr leaves -1, and a null isSommerReifen leaves the
        /// month-based value. Values are converted through their text, and bool.Parse accepts only
        /// True or False in any letter case, so any other text throws and is logged by the calling
        /// method's catch.
        /// </summary>
        private Felgen ReadRecord(OleDbDataReader sqlReader)
        {
            Felgen felgenModel = new Felgen();
            if (sqlReader["felgenNr"] != System.DBNull.Value)
            {
                felgenModel.FelgenNr = Int32.Parse(sqlReader["felgenNr"].ToString());
            }
            if (sqlReader["reifenEinlagerungNr"] != System.DBNull.Value)
            {
                felgenModel.ReifenEinlagerungNr = long.Parse(sqlReader["reifenEinlagerungNr"].ToString());
            }
            if (sqlReader["stahlFelgen"] != System.DBNull.Value)
            {
                felgenModel.StahlFelgen = bool.Parse(sqlReader["stahlFelgen"].ToString());
            }
            if (sqlReader["aluFelgen"] != System.DBNull.Value)
            {
                felgenModel.AluFelgen = bool.Parse(sqlReader["aluFelgen"].ToString());
            }
            if (sqlReader["bezeichnung"] != System.DBNull.Value)
            {
                felgenModel.Bezeichnung = sqlReader["bezeichnung"].ToString();
            }
            if (sqlReader["groesse"] != System.DBNull.Value)
            {
                // ToString and decimal.Parse both use the current culture. For example, a stored
                // 16.5 becomes the text "16,5" under a German culture and is parsed back under
                // that same culture.
                felgenModel.Groesse = decimal.Parse(sqlReader["groesse"].ToString());
            }
            if (sqlReader["radSchraubenBeimKunden"] != System.DBNull.Value)
            {
                felgenModel.RadSchraubenBeimKunden = bool.Parse(sqlReader["radSchraubenBeimKunden"].ToString());
            }
            if (sqlReader["radSchraubenEingelagert"] != System.DBNull.Value)
            {
                felgenModel.RadSchraubenEingelagert = bool.Parse( sqlReader["radSchraubenEingelagert"].ToString());
            }
            if (sqlReader["radSchraubenAmFahrzeug"] != System.DBNull.Value)
            {
                felgenModel.RadSchraubenAmFahrzeug = bool.Parse(sqlReader["radSchraubenAmFahrzeug"].ToString());
            }
            if (sqlReader["isSommerReifen"] != System.DBNull.Value)
            {
                felgenModel.IsSommerReifen = bool.Parse(sqlReader["isSommerReifen"].ToString());
            }

            // Every record read is marked as existing, so a later Save on it runs Update instead
            // of inserting a duplicate.
            felgenModel.IsExisting = true;

            return felgenModel;
        }
    }
}

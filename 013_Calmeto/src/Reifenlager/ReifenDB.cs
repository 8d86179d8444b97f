/*
 * Reads and writes tyre records of the T_Reifen table through OLE DB, turning each row into a
 * Reifen model and each model back into a row. The two GetReifenData overloads and Save, Insert
 * and Update work on a connection and transaction owned by the caller and never close it.
 * GetAlleReifen instead opens and closes its own connection from a connection string. Every row
 * read passes through ReadRecord, which marks the model as existing, and Save uses that IsExisting
 * flag to choose between Update and Insert. Insert sets the flag after reading back the new key,
 * so a second Save on the same object updates that row. Exceptions are caught and logged inside
 * each public method and show up to callers only through the return value: a blank model, a null
 * list or false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JetOleDb;

namespace Calmeto.Reifenlager
{
    /// <summary>
    /// Database object of 'Reifen' table
    /// </summary>
    public class ReifenDb
    {
        /// <summary>
        /// Creates new 'Reifen' database object
        /// </summary>
        public ReifenDb()
        {

        }

        /// <summary>
        /// Returns a 'Reifen' object with related data from the database.
        /// </summary>
        public Reifen GetReifenData(int reifenNr, OleDbConnection conn, OleDbTransaction trans)
        {
            // Returned unchanged when the number is not positive, the connection is unusable or no
            // row matches, so the caller gets a non-null Reifen in every case; only a row read
            // through ReadRecord has IsExisting set to true.
            Reifen reifenModel = new Reifen();

            try
            {
                // Zero and negative numbers such as -1 are logged and skipped without sending any
                // SQL.
                if (reifenNr > 0)
                {
                    // The connection belongs to the caller: it must already be open, and this
                    // method neither opens nor closes it.
                    if (conn != null && conn.State == System.Data.ConnectionState.Open)
                    {
                        OleDbCommand cmd = new OleDbCommand("SELECT * FROM T_Reifen WHERE reifenNr=@reifenNr", conn);
                        // Attaches the caller's transaction so the read runs in the same unit of
                        // work as the caller's writes on this connection.
                        cmd.Transaction = trans;
                        cmd.Parameters.Add(new OleDbParameter("@reifenNr", reifenNr));

                        OleDbDataReader reader = cmd.ExecuteReader();
                        // If several rows match, each overwrites the previous one, and the last
                        // row read is the one returned.
                        while (reader.Read())
                        {
                            reifenModel = ReadRecord(reader);
                        }
                        // Reader and command are released here, but the caller's connection stays
                        // open for further work.
                        reader.Close();
                        reader.Dispose();
                        cmd.Dispose();                        
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR(
                            "Reifen::GetReifenData(int, OleDbConnection, OleDbTransaction)::Connection to the database can not be established.",
                            ClsGlobal.COMPONENT_VERLOG_LIB);

                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(
                        "Reifen::GetReifenData(int, OleDbConnection, OleDbTransaction)" +
                        ": The 'Reifen-Nr' number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }             

            }
            catch (Exception ex)
            {
                // Catches failures in the query and in ReadRecord's parsing; the method then
                // returns whatever reifenModel holds, which may be a row read before the failure.
                ClsLog.Instance.LOG_ERR("Reifen::GetReifenData(int, OleDbConnection, OleDbTransaction):\n" +
                    Calmeto.ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);

            }

            return reifenModel;
        }

        /// <summary>
        /// Returns a 'Reifen' object with related data from the database.
        /// </summary>
        public Reifen GetReifenData(long reifenEinlagerungNr, bool isSommerReifen, OleDbConnection conn, OleDbTransaction trans)
        {
            Reifen reifenModel = new Reifen();

            try
            {
                if (reifenEinlagerungNr > 0)
                {
                    if (conn != null && conn.State == System.Data.ConnectionState.Open)
                    {
                        // Matches on storage entry and season flag together, so one storage entry
                        // can be looked up as its summer set (true) or its other set (false).
                        OleDbCommand cmd = new OleDbCommand("SELECT * FROM T_Reifen " +
                            "WHERE ReifenEinlagerungNr=@ReifenEinlagerungNr " +
                            "AND isSommerReifen=@isSommerReifen", conn);
                        cmd.Transaction = trans;
                        cmd.Parameters.Add(new OleDbParameter("@ReifenEinlagerungNr", reifenEinlagerungNr));
                        cmd.Parameters.Add(new OleDbParameter("@isSommerReifen", isSommerReifen));

                        OleDbDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            reifenModel = ReadRecord(reader);
                        }
                        reader.Close();
                        reader.Dispose();
                        cmd.Dispose();                        
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR(
                            "Reifen::GetReifenData(long, OleDbConnection, OleDbTransaction)::Connection to the database can not be established.",
                            ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(
                        "Reifen::GetReifenData(long, OleDbConnection, OleDbTransaction)" +
                        ": The 'ReifenEinlagerung-Nr' number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
      
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Reifen::GetReifenData(long, OleDbConnection, OleDbTransaction):\n" +
                    Calmeto.ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);

            }

            return reifenModel;
        }

        /// <summary>
        /// Returns a list of all tires (without details of the associated car data).
        /// </summary>
        public List<Reifen> GetAlleReifen(string connectionString)
        {
            // Stays an empty list when the table has no rows but becomes null when the connection
            // fails or an exception is caught, so callers must test for null separately from Count
            // == 0.
            List<Reifen> modelListe = new List<Reifen>();

            // Unlike the other methods, this one gets its own connection from the string and runs
            // without a transaction.
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                // A null connection and a connection that is not open are both treated as a
                // failure.
                if (conn != null && conn.State == System.Data.ConnectionState.Open)
                {
                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM T_Reifen", conn);

                    OleDbDataReader reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        // Each row becomes its own Reifen; ReadRecord adds one manufacturer lookup
                        // for every row whose hersteller column is set.
                        modelListe.Add(ReadRecord(reader));
                    }

                    reader.Close();
                    reader.Dispose();

                    cmd.Dispose();                   
                    // The connection is closed after the reader and the command, because this
                    // method opened it.
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Reifen::alleReifen(string)"
                        + "::Connection to the database can not be established.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);

                    modelListe = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Reifen::alleReifen(string):\n" +
                    Calmeto.ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                modelListe = null;

            }

            return modelListe;
        }

        /// <summary>
        /// Updates the tyre if it already exists in the database, otherwise inserts it.
        /// </summary>
        public bool Save(Reifen reifenModel, OleDbConnection conn, OleDbTransaction trans)
        {
            // Save holds no SQL itself; it picks the operation from IsExisting, which ReadRecord
            // and a successful Insert set to true.
            bool ret = false;

            try {

                if (reifenModel.IsExisting == true)
                    ret = Update(reifenModel, conn, trans);
                else
                    ret = Insert(reifenModel, conn, trans);

            }
            catch (Exception ex)
            {
                // Insert and Update catch their own exceptions, so this handler mainly sees
                // failures before them, such as a null reifenModel; it logs under the module
                // constant instead of the component constant used elsewhere in this class.
                ClsLog.Instance.LOG_ERR("Reifen::Save(ReifenModel, OleDbConnection, OleDbTransaction):\n" +
                       Calmeto.ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REIFENLAGER);

                ret = false;
            }

            return ret;
        }


        private bool Insert(Reifen reifenModel, OleDbConnection conn, OleDbTransaction trans)
        {
            // Returns true only when a row was inserted and its generated key was read back into
            // the model.
            bool ret = false;

            try
            {
                if (conn != null && conn.State == System.Data.ConnectionState.Open)
                {
                    // reifenNr is not listed because the key is read back afterwards through
                    // @@IDENTITY. The parameters below are added in the same order as these
                    // placeholders, and the two lists must be kept in step when a column is added.
                    OleDbCommand cmd = new OleDbCommand(
                        "INSERT INTO T_Reifen (reifenEinlagerungNr, hersteller, profil, groesse, komplettRaeder, mischbereifung, loseReifen, reifenArt, anzahlReifenGesamt, "
                        + "profilTiefeVorneLinks, profilTiefeVorneRechts, profilTiefeHintenLinks, profilTiefeHintenRechts, reifenAlter, isSommerReifen, vorderachse, hinterachse)"
                        + " VALUES (@reifenEinlagerungNr, @hersteller, @profil, @groesse, @komplettRaeder, @mischbereifung, @loseReifen, @reifenArt, @anzahlReifenGesamt, "
                        + "@profilTiefeVorneLinks, @profilTiefeVorneRechts, @profilTiefeHintenLinks, @profilTiefeHintenRechts, @reifenAlter, @isSommerReifen, @vorderachse, @hinterachse)", conn);

                    cmd.Transaction = trans;

                    cmd.Parameters.Add(new OleDbParameter("@reifenEinlagerungNr", reifenModel.ReifenEinlagerungNr));
                    // Stores only the manufacturer's number, which ReadRecord later turns back
                    // into a full object; a null Hersteller throws here and ends in the log with
                    // false returned.
                    cmd.Parameters.Add(new OleDbParameter("@hersteller", reifenModel.Hersteller.HerstellerNr));
                    cmd.Parameters.Add(new OleDbParameter("@profil", reifenModel.Profil));
                    cmd.Parameters.Add(new OleDbParameter("@groesse", reifenModel.Groesse));
                    cmd.Parameters.Add(new OleDbParameter("@komplettRaeder", reifenModel.KomplettRaeder));
                    cmd.Parameters.Add(new OleDbParameter("@mischbereifung", reifenModel.Mischbereifung));
                    cmd.Parameters.Add(new OleDbParameter("@loseReifen", reifenModel.LoseReifen));
                    // Stores the tyre type by its Bezeichnung text; ReadRecord rebuilds a
                    // Reifenart from that text.
                    cmd.Parameters.Add(new OleDbParameter("@reifenArt", reifenModel.ReifenArt.Bezeichnung));
                    cmd.Parameters.Add(new OleDbParameter("@anzahlReifenGesamt", reifenModel.AnzahlReifenGesamt));
                    // The four tread-depth parameters are declared as Double explicitly instead of
                    // taking their type from the decimal model values that ReadRecord assigns to
                    // them.
                    OleDbParameter oleDbParam= new OleDbParameter("@profilTiefeVorneLinks", OleDbType.Double);
                    oleDbParam.Value= reifenModel.ProfilTiefeVorneLinks;
                    cmd.Parameters.Add(oleDbParam);
                    oleDbParam = new OleDbParameter("@profilTiefeVorneRechts", OleDbType.Double);
                    oleDbParam.Value = reifenModel.ProfilTiefeVorneRechts;
                    cmd.Parameters.Add(oleDbParam);
                    oleDbParam = new OleDbParameter("@profilTiefeHintenLinks", OleDbType.Double);
                    oleDbParam.Value = reifenModel.ProfilTiefeHintenLinks;
                    cmd.Parameters.Add(oleDbParam);
                    oleDbParam = new OleDbParameter("@profilTiefeHintenRechts", OleDbType.Double);
                    oleDbParam.Value = reifenModel.ProfilTiefeHintenRechts;
                    cmd.Parameters.Add(oleDbParam);
                    cmd.Parameters.Add(new OleDbParameter("@reifenAlter", reifenModel.ReifenAlter));
                    cmd.Parameters.Add(new OleDbParameter("@isSommerReifen", reifenModel.IsSommerReifen));
                    cmd.Parameters.Add(new OleDbParameter("@vorderachse", reifenModel.Vorderachse));
                    cmd.Parameters.Add(new OleDbParameter("@hinterachse", reifenModel.Hinterachse));

                    // Zero affected rows counts as failure: no key is read and IsExisting stays
                    // false, so a later Save tries the insert again.
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        // Reuses the same command, and with it the same connection and
                        // transaction, so @@IDENTITY reports the key of the row just inserted; the
                        // leftover parameters have no placeholders in this text.
                        cmd.CommandText = "SELECT @@IDENTITY";
                        // The scalar is converted to text and parsed, so a generated key of 42
                        // becomes ReifenNr 42.
                        reifenModel.ReifenNr = int.Parse(cmd.ExecuteScalar().ToString());
                        // Marking the model as existing makes a later Save on the same object run
                        // Update instead of inserting a duplicate row.
                        reifenModel.IsExisting = true;
                        ret = true;
                    }
                    else
                        ClsLog.Instance.LOG_ERR("Reifen::Insert(ReifenModel, string):Insert of 'ReifenModel' is failed!",
                            ClsGlobal.COMPONENT_VERLOG_LIB);

                    cmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(
                        "Reifen::Insert(ReifenModel, string):Connection object is null or connection is not open!" +
                        " The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);

                }

            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Reifen::Insert(ReifenModel, string):\n" +
                       Calmeto.ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);

            }

            return ret;
        }


        /// <summary>
        /// Updates an existing tyre in the database.
        /// </summary>
        public bool Update(Reifen reifenModel, OleDbConnection conn, OleDbTransaction trans)
        {
            // Returns true only when at least one row matched both keys; a match of zero rows
            // returns false without any log entry.
            bool ret = false;

            try
            {
                if (conn != null && conn.State == System.Data.ConnectionState.Open)
                {
                    // A ReifenNr of 0 or below is refused with a log entry, and no SQL is sent.
                    if (reifenModel.ReifenNr > 0)
                    {
                        // reifenEinlagerungNr appears only in the WHERE clause, so an update never
                        // moves a tyre to another storage entry; if the model's storage number
                        // differs from the stored one, no row matches and the method returns
                        // false.
                        OleDbCommand cmd = new OleDbCommand(
                            "UPDATE T_Reifen SET hersteller=@hersteller, profil=@profil, groesse=@groesse, komplettRaeder=@komplettRaeder, mischbereifung=@mischbereifung, loseReifen=@loseReifen, " +
                            "reifenArt=@reifenArt, anzahlReifenGesamt=@anzahlReifenGesamt, " +
                            "profilTiefeVorneLinks=@profilTiefeVorneLinks, profilTiefeVorneRechts=@profilTiefeVorneRechts, profilTiefeHintenLinks=@profilTiefeHintenLinks, profilTiefeHintenRechts=@profilTiefeHintenRechts, " +
                            "reifenAlter=@reifenAlter, isSommerReifen=@isSommerReifen, vorderachse=@vorderachse, hinterachse="
                            + "@hinterachse WHERE reifenNr=@reifenNr AND reifenEinlagerungNr=@reifenEinlagerungNr", conn);
                        cmd.Transaction = trans;

                        cmd.Parameters.Add(new OleDbParameter("@hersteller", reifenModel.Hersteller.HerstellerNr));
                        cmd.Parameters.Add(new OleDbParameter("@profil", reifenModel.Profil));
                        cmd.Parameters.Add(new OleDbParameter("@groesse", reifenModel.Groesse));
                        cmd.Parameters.Add(new OleDbParameter("@komplettRaeder", reifenModel.KomplettRaeder));
                        cmd.Parameters.Add(new OleDbParameter("@mischbereifung", reifenModel.Mischbereifung));
                        cmd.Parameters.Add(new OleDbParameter("@loseReifen", reifenModel.LoseReifen));
                        cmd.Parameters.Add(new OleDbParameter("@reifenArt", reifenModel.ReifenArt.Bezeichnung));
                        cmd.Parameters.Add(new OleDbParameter("@anzahlReifenGesamt", reifenModel.AnzahlReifenGesamt));
                        OleDbParameter oleDbParam = new OleDbParameter("@profilTiefeVorneLinks", OleDbType.Double);
                        oleDbParam.Value = reifenModel.ProfilTiefeVorneLinks;
                        cmd.Parameters.Add(oleDbParam);
                        oleDbParam = new OleDbParameter("@profilTiefeVorneRechts", OleDbType.Double);
                        oleDbParam.Value = reifenModel.ProfilTiefeVorneRechts;
                        cmd.Parameters.Add(oleDbParam);
                        oleDbParam = new OleDbParameter("@profilTiefeHintenLinks", OleDbType.Double);
                        oleDbParam.Value = reifenModel.ProfilTiefeHintenLinks;
                        cmd.Parameters.Add(oleDbParam);
                        oleDbParam = new OleDbParameter("@profilTiefeHintenRechts", OleDbType.Double);
                        oleDbParam.Value = reifenModel.ProfilTiefeHintenRechts;
                        cmd.Parameters.Add(oleDbParam);
                        cmd.Parameters.Add(new OleDbParameter("@reifenAlter", reifenModel.ReifenAlter));
                        cmd.Parameters.Add(new OleDbParameter("@isSommerReifen", reifenModel.IsSommerReifen));
                        cmd.Parameters.Add(new OleDbParameter("@vorderachse", reifenModel.Vorderachse));
                        cmd.Parameters.Add(new OleDbParameter("@hinterachse", reifenModel.Hinterachse));
                        // The two key parameters come last because their placeholders follow all
                        // SET placeholders in the statement.
                        cmd.Parameters.Add(new OleDbParameter("@reifenNr", reifenModel.ReifenNr));
                        cmd.Parameters.Add(new OleDbParameter("@reifenEinlagerungNr", reifenModel.ReifenEinlagerungNr));

                        if (cmd.ExecuteNonQuery() > 0)
                            ret = true;

                        cmd.Dispose();
                     
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR(
                            "Reifen::Update(ReifenModel, string)" +
                            ": The 'Reifen-Nr' number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ret = false;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(
                        "Reifen::Update(ReifenModel, string): Connection object is null" +
                        " or connection is not open! The action will be canceled.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);

                    ret = false;
                }

            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Reifen::Update(ReifenModel, string):\n" +
                       Calmeto.ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                ret = false;

            }

            return ret;
        }


        /// <summary>
        /// Builds a model from the reader's current row. A column holding DBNull is skipped and
        /// leaves that property as the Reifen constructor set it. Parse errors are not caught here
        /// and reach the calling method's handler.
        /// </summary>
        private Reifen ReadRecord(OleDbDataReader sqlReader)
        {
            Reifen reifen = new Reifen();

            if (sqlReader["reifenEinlagerungNr"] != DBNull.Value)
                reifen.ReifenEinlagerungNr = long.Parse(sqlReader["reifenEinlagerungNr"].ToString());
            if (sqlReader["reifenNr"] != DBNull.Value)
                reifen.ReifenNr = int.Parse(sqlReader["reifenNr"].ToString());
            if (sqlReader["hersteller"] != DBNull.Value)
                reifen.Hersteller = new ReifenHerstellerDb().GetReifenHersteller(int.Parse(sqlReader["hersteller"].ToString()), ClsGlobal.cConfig.ConnectionString);
            if (sqlReader["profil"] != DBNull.Value)
                reifen.Profil = sqlReader["profil"].ToString();
            if (sqlReader["groesse"] != DBNull.Value)
                reifen.Groesse = sqlReader["groesse"].ToString();
            if (sqlReader["reifenAlter"] != DBNull.Value)
                reifen.ReifenAlter = sqlReader["reifenAlter"].ToString();
            if (sqlReader["komplettRaeder"] != DBNull.Value)
                reifen.KomplettRaeder = bool.Parse(sqlReader["komplettRaeder"].ToString());
            if (sqlReader["mischbereifung"] != DBNull.Value)
                reifen.Mischbereifung = bool.Parse(sqlReader["mischbereifung"].ToString());
            if (sqlReader["loseReifen"] != DBNull.Value)
                reifen.LoseReifen = bool.Parse(sqlReader["loseReifen"].ToString());
            if(sqlReader["reifenArt"] != DBNull.Value)
                reifen.ReifenArt = new Reifenart(sqlReader["reifenArt"].ToString());
            if (sqlReader["anzahlReifenGesamt"] != DBNull.Value)
                reifen.AnzahlReifenGesamt = (decimal)int.Parse(sqlReader["anzahlReifenGesamt"].ToString());
            if (sqlReader["profilTiefeVorneLinks"] != DBNull.Value)
                reifen.ProfilTiefeVorneLinks = decimal.Parse(sqlReader["profilTiefeVorneLinks"].ToString());
            if (sqlReader["profilTiefeVorneRechts"] != DBNull.Value)
                reifen.ProfilTiefeVorneRechts = decimal.Parse(sqlReader["profilTiefeVorneRechts"].ToString());
            if (sqlReader["profilTiefeHintenLinks"] != DBNull.Value)
                reifen.ProfilTiefeHintenLinks = decimal.Parse(sqlReader["profilTiefeHintenLinks"].ToString());
            if (sqlReader["profilTiefeHintenRechts"] != DBNull.Value)
                reifen.ProfilTiefeHintenRechts = decimal.Parse(sqlReader["profilTiefeHintenRechts"].ToString());
            if (sqlReader["hinterachse"] != DBNull.Value)
                reifen.Hinterachse = sqlReader["hinterachse"].ToString();
            if (sqlReader["vorderachse"] != DBNull.Value)
                reifen.Vorderachse = sqlReader["vorderachse"].ToString();
            if (sqlReader["isSommerReifen"] != DBNull.Value)
                reifen.IsSommerReifen = bool.Parse(sqlReader["isSommerReifen"].ToString());
            // Set without condition, so Save will update rather than insert any model that was
            // read from the database.
            reifen.IsExisting = true;


            return reifen;
        }

    }
}

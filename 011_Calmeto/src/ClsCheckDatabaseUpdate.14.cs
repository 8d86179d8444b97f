/*
 * Creates Jet tables T_Felgen, T_Reifen, T_ReifenEinlagerung, T_ReifenHersteller, T_ReifenDepot,
 * T_ReifenLager, T_RegieReports and T_RegieEmployees, plus their indexes, and seeds three of them
 * with fixed rows. Every method runs its SQL on the connection and transaction the caller passes
 * in, so a table created by one Create method is visible to the matching Fill method only when
 * both share that transaction and Create runs first. Each method logs its start and end through
 * ClsLog. Any exception is turned into a logged error and a message box, and the method returns
 * false instead of throwing. None of the methods commits or rolls back the transaction; that is
 * left to whoever owns trans.
 */
using System;

using System.Windows.Forms;
using JetOleDb;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        /// <summary>
        /// Creates T_Felgen with an AutoNumber key felgenNr and a LONG reifenEinlagerungNr that can
        /// hold values of the COUNTER key of T_ReifenEinlagerung, then indexes that column. Returns
        /// true only if both statements ran; a second call on the same database fails because the
        /// table exists, and then returns false.
        /// </summary>
        private bool CreateTableFelgenUpd39(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRetVal = false;
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableFelgenUpd39()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                // One command object is reused for the table and the index, and both are bound to
                // trans, so they succeed or are undone together when the caller ends the
                // transaction.
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // In Jet SQL, COUNTER is an auto-incrementing long, YESNO a boolean and TEXT(n) a
                // string of up to n characters. The schema puts no constraint across stahlFelgen
                // and aluFelgen or across the three radSchrauben flags, so any combination can be
                // stored. groesse is DOUBLE here but TEXT(20) in T_Reifen.
                cmd.CommandText = "CREATE TABLE T_Felgen (felgenNr COUNTER NOT NULL, reifenEinlagerungNr LONG, stahlFelgen YESNO, aluFelgen YESNO, bezeichnung TEXT(255), groesse DOUBLE, radSchraubenBeimKunden YESNO, radSchraubenEingelagert YESNO, radSchraubenAmFahrzeug YESNO, CONSTRAINT PrimaryKeyS PRIMARY KEY(felgenNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableFelgenUpd39()::Table T_Felgen successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // If this index fails, T_Felgen already exists inside trans, the catch returns
                // false, and the table stays until the caller rolls back.
                cmd.CommandText = "CREATE INDEX reifenEinlagerungNr_IDX ON T_Felgen (reifenEinlagerungNr)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableFelgenUpd39()::Index 'reifenEinlagerungNr_IDX' in the table T_Felgen successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);


                bRetVal = true;
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableFelgenUpd39()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                bRetVal = false;
                // Errors go both to the log with full exception detail and to a modal message box
                // with only the message text. The box blocks the calling thread until the user
                // closes it.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableFelgenUpd39(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableFelgenUpd39(OleDbConnection):\n" + exp.Message);
            }
            return bRetVal;
        } //CreateTableFelgenUpd39()

        /// <summary>
        /// Creates T_Reifen with an AutoNumber key reifenNr, then indexes reifenEinlagerungNr and
        /// hersteller. Returns false if any of the three statements throws, and leaves already
        /// created objects in trans for the caller to undo.
        /// </summary>
        private bool CreateTableReifenUpd39(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRetVal = false;
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenUpd39()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // hersteller is a plain INT and no foreign key to T_ReifenHersteller is declared,
                // so the database does not check that the number exists. The four profilTiefe
                // columns hold one DOUBLE per wheel position.
                cmd.CommandText = "CREATE TABLE T_Reifen (reifenNr COUNTER NOT NULL, reifenEinlagerungNr LONG, hersteller INT, profil TEXT(20), groesse TEXT(20), komplettRaeder YESNO, mischbereifung YESNO, loseReifen YESNO, vorneGleichHinten YESNO, reifenArt TEXT(20), anzahlReifenGesamt INT, profilTiefeVorneLinks DOUBLE, profilTiefeVorneRechts DOUBLE, profilTiefeHintenLinks DOUBLE, profilTiefeHintenRechts DOUBLE, CONSTRAINT PrimaryKeyS PRIMARY KEY(reifenNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenUpd39()::Table T_Reifen successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // T_Felgen uses the same index name. Jet index names only have to be unique within
                // their table, so both CREATE INDEX statements can succeed.
                cmd.CommandText = "CREATE INDEX reifenEinlagerungNr_IDX ON T_Reifen (reifenEinlagerungNr)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenUpd39()::Index 'reifenEinlagerungNr_IDX' in the table T_Reifen successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Third statement on the same command. A failure here leaves T_Reifen and its
                // first index in place within trans.
                cmd.CommandText = "CREATE INDEX hersteller_IDX ON T_Reifen (hersteller)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenUpd39()::Index 'hersteller_IDX' in the table T_Reifen successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                bRetVal = true;
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenUpd39()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                bRetVal = false;
                // Same error handling as the other methods: the exception is logged and shown, and
                // false is returned without rethrowing.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableReifenUpd39(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableReifenUpd39(OleDbConnection):\n" + exp.Message);
            }
            return bRetVal;
        } //CreateTableReifenUpd39()

        /// <summary>
        /// Creates T_ReifenEinlagerung with an AutoNumber key reifenEinlagerungNr, then five
        /// single-column indexes. Six statements run in sequence, and the first one that throws
        /// ends the method with false.
        /// </summary>
        private bool CreateTableReifenEinlagerungUpd39(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRetVal = false;
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenEinlagerungUpd39()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // depotNr, customerNr and fahrzeugNr are plain numbers with no declared foreign
                // keys. The two DATE columns and the isReifenEingelagert flag are independent, so
                // nothing in the schema ties the flag to whether auslagerungDatum is set.
                cmd.CommandText = "CREATE TABLE T_ReifenEinlagerung (reifenEinlagerungNr COUNTER NOT NULL, depotNr INT, isReifenEingelagert YESNO, customerNr LONG, fahrzeugNr LONG, einlagerungDatum DATE, auslagerungDatum DATE, notiz TEXT(255), CONSTRAINT PrimaryKeyS PRIMARY KEY(reifenEinlagerungNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenEinlagerungUpd39()::Table T_ReifenEinlagerung successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // One index per column that other code may filter on. Each index is created by its
                // own statement on the reused command, so they are added one at a time.
                cmd.CommandText = "CREATE INDEX depotNr_IDX ON T_ReifenEinlagerung (depotNr)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenEinlagerungUpd39()::Index 'depotNr_IDX' in the table T_ReifenEinlagerung successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.CommandText = "CREATE INDEX customerNr_IDX ON T_ReifenEinlagerung (customerNr)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenEinlagerungUpd39()::Index 'customerNr_IDX' in the table T_ReifenEinlagerung successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.CommandText = "CREATE INDEX fahrzeugNr_IDX ON T_ReifenEinlagerung (fahrzeugNr)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenEinlagerungUpd39()::Index 'fahrzeugNr_IDX' in the table T_ReifenEinlagerung successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The log text for this index and the next one names the index without the _IDX
                // suffix, even though the created index carries it.
                cmd.CommandText = "CREATE INDEX einlagerungDatum_IDX ON T_ReifenEinlagerung (einlagerungDatum)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenEinlagerungUpd39()::Index 'einlagerungDatum' in the table T_ReifenEinlagerung successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.CommandText = "CREATE INDEX isReifenEingelagert_IDX ON T_ReifenEinlagerung (isReifenEingelagert)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenEinlagerungUpd39()::Index 'isReifenEingelagert' in the table T_ReifenEinlagerung successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                bRetVal = true;
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenEinlagerungUpd39()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                bRetVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableReifenEinlagerungUpd39(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableReifenEinlagerungUpd39(OleDbConnection):\n" + exp.Message);
            }
            return bRetVal;
        } //CreateTableReifenEinlagerungUpd39()

        /// <summary>
        /// Inserts 21 fixed manufacturer names into T_ReifenHersteller, one command per row.
        /// T_ReifenHersteller must already exist in the same transaction, or the first insert
        /// throws and the method returns false. Unlike the Create methods, the result starts as
        /// true and is only cleared on failure.
        /// </summary>
        private bool FillTableReifenHerstellerUpd39(OleDbConnection conn, OleDbTransaction trans)
        {
            // Starts true because the checks below can only clear it. A row count of zero on any
            // insert marks the whole method failed.
            bool bRetVal = true;
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::FillTableReifenHerstellerUpd39()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The same statement text is used for every row; only the @name value changes.
                string sSQL = "INSERT INTO T_ReifenHersteller (name) VALUES (@name)";

                // The command is bound to trans so the inserts join the caller's transaction and
                // see the table created earlier in it.
                OleDbCommand cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;

                cmd.Parameters.Add(new OleDbParameter("@name", "Avon Tyres"));
                // A count of 0 or less marks failure but does not stop the method, so the
                // remaining names are still inserted. For example, if only the third insert
                // reports 0, the other 20 rows are still added and the method returns false.
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                // Each name gets a fresh command: the previous one is disposed and a new one is
                // built with the same SQL, connection and transaction, so parameters never pile up
                // on one command.
                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Avonreifen"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Bridgestone"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Continental"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Cooper Tires"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Double Star"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Dunlop"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Falken"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Firestone"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;
                
                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Fortuna"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Fulda"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Goodyear"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;
                
                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Michelin"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Milestone"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Minerva"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Pirelli"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Platin"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Sava"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Semperit"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Silverstone"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                cmd.Dispose();
                cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@name", "Vredestein"));
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                // Disposes the last of the 21 commands. If an exception is thrown partway through,
                // control jumps to the catch and the current command is not disposed here.
                cmd.Dispose();

                // Reached whenever no exception occurred, so it is logged even if an insert
                // reported zero rows; only the return value shows that case.
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::FillTableReifenHerstellerUpd39()::'Reifen Hersteller' inserted.", ClsGlobal.COMPONENT_VERLOG_LIB);

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::FillTableReifenHerstellerUpd39()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                bRetVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::FillTableReifenHerstellerUpd39(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::FillTableReifenHerstellerUpd39(OleDbConnection):\n" + exp.Message);
            }
            return bRetVal;
        } //FillTableReifenHerstellerUpd39()

        /// <summary>
        /// Creates T_ReifenHersteller with an AutoNumber key herstellerNr and a TEXT(100) name. It
        /// has to run before FillTableReifenHerstellerUpd39 in the same transaction, or the inserts
        /// there have no table to write to.
        /// </summary>
        private bool CreateTableReifenHerstellerUpd39(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRetVal = false;
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenHerstellerUpd39()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // No index or unique constraint is put on name, so inserting the same name twice
                // creates two rows with different herstellerNr values.
                cmd.CommandText = "CREATE TABLE T_ReifenHersteller (herstellerNr COUNTER NOT NULL, name TEXT(100), CONSTRAINT PrimaryKeyS PRIMARY KEY(herstellerNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenHerstellerUpd39()::Table T_ReifenHersteller successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                bRetVal = true;
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenHerstellerUpd39()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                bRetVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableReifenHerstellerUpd39(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableReifenHerstellerUpd39(OleDbConnection):\n" + exp.Message);
            }
            return bRetVal;
        } //CreateTableReifenHerstellerUpd39()

        /// <summary>
        /// Inserts depot rows into T_ReifenDepot with customerDepotNr 1 to 2000, all in store 1 and
        /// marked free. T_ReifenDepot must already exist in trans. Unlike the manufacturer fill,
        /// this one stops at the first insert that reports no row.
        /// </summary>
        private bool FillTableReifenDepotUpd39(OleDbConnection conn, OleDbTransaction trans)
        {
            // Starts true so the loop condition lets the first pass run. The first insert that
            // reports zero rows clears it and ends the loop.
            bool bRetVal = true;
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::FillTableReifenDepotUpd39()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                string sSQL = "";
                int i = 1;
                // i runs from 1 up to 2000. Because i++ runs before the condition is checked
                // again, i always holds one more than the last value tried when the loop ends:
                // 2001 after all inserts succeed, or k+1 when the insert for k reported zero rows.
                for (i = 1; (i< 2001) && (bRetVal == true); i++)
                {
                    // A new command is built for each row, so each pass starts with an empty
                    // parameter list. That makes the Clear call below have nothing to remove.
                    sSQL = "INSERT INTO T_ReifenDepot (customerDepotNr, lagerNr, isFree) VALUES (@customerDepotNr, @lagerNr, @isFree)";
                    OleDbCommand cmd = new OleDbCommand(sSQL, conn);
                    cmd.Transaction = trans;

                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new OleDbParameter("@customerDepotNr", i));
                    // lagerNr is always 1 and no foreign key is declared. It matches the single
                    // T_ReifenLager row only if that row was given reifenLagerNr 1 by its COUNTER
                    // column.
                    cmd.Parameters.Add(new OleDbParameter("@lagerNr", 1));
                    cmd.Parameters.Add(new OleDbParameter("@isFree", true));
                    // A zero row count stops further inserts through the loop condition. Rows
                    // already inserted stay in trans until the caller commits or rolls back.
                    if (cmd.ExecuteNonQuery() <= 0)
                        bRetVal = false;
                    cmd.Dispose();
                }

                // Both log lines print i, which is one past the last tried number, as traced at
                // the loop. The error text states a fixed expected count that differs from the
                // 2000 rows the loop tries to insert.
                if (bRetVal)
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::FillTableReifenDepotUpd39()::" + i.ToString() + " new depots created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                else
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::FillTableReifenDepotUpd39()::Only " + i.ToString() + " new depots created!!! Nedeed count of depots is 1000.", ClsGlobal.COMPONENT_VERLOG_LIB);

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::FillTableReifenDepotUpd39()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                bRetVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::FillTableReifenDepotUpd39(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::FillTableReifenDepotUpd39(OleDbConnection):\n" + exp.Message);
            }
            return bRetVal;
        } //FillTableReifenDepotUpd39()

        /// <summary>
        /// Creates T_ReifenDepot with an AutoNumber key depotNr and an index on lagerNr. It must
        /// run before FillTableReifenDepotUpd39, which writes customerDepotNr, lagerNr and isFree
        /// into this table.
        /// </summary>
        private bool CreateTableReifenDepotUpd39(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRetVal = false;
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenDepotUpd39()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // customerDepotNr is separate from the depotNr key. The fill method sets it to the
                // running number 1 to 2000, while depotNr is assigned by the database. No unique
                // constraint stops customerDepotNr values from repeating.
                cmd.CommandText = "CREATE TABLE T_ReifenDepot (depotNr COUNTER NOT NULL, customerDepotNr INT, lagerNr INT, isFree YESNO, CONSTRAINT PrimaryKeyS PRIMARY KEY(depotNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenDepotUpd39()::Table T_ReifenDepot successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Only lagerNr is indexed; customerDepotNr and isFree have no index.
                cmd.CommandText = "CREATE INDEX lagerNr_IDX ON T_ReifenDepot (lagerNr)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenDepotUpd39()::Index 'lagerNr_IDX' in the table T_ReifenDepot successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                bRetVal = true;
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenDepotUpd39()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                bRetVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableReifenDepotUpd39(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableReifenDepotUpd39(OleDbConnection):\n" + exp.Message);
            }
            return bRetVal;
        } //CreateTableReifenDepotUpd39()

        /// <summary>
        /// Inserts one fixed row into T_ReifenLager with isFix true, using the same text for
        /// lagerName and description. It returns false if the insert reports no row or throws, and
        /// T_ReifenLager must already exist in trans.
        /// </summary>
        private bool FillTableReifenLagerUpd39(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRetVal = true;
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::FillTableReifenLagerUpd39()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The three parameters are added in the same order as the placeholders in the
                // VALUES list.
                string sSQL = "INSERT INTO T_ReifenLager (lagerName, isFix, description) VALUES (@lagerName, @isFix, @description)";

                OleDbCommand cmd = new OleDbCommand(sSQL, conn);
                cmd.Transaction = trans;

                cmd.Parameters.Add(new OleDbParameter("@lagerName", "Reifenlager-1"));
                cmd.Parameters.Add(new OleDbParameter("@isFix", true));
                cmd.Parameters.Add(new OleDbParameter("@description", "Reifenlager-1"));
                // A count of zero only clears the result. The end line below is still logged,
                // because only an exception skips it.
                if (cmd.ExecuteNonQuery() <= 0)
                    bRetVal = false;

                cmd.Dispose();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::FillTableReifenLagerUpd39()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                bRetVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::FillTableReifenLagerUpd39(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::FillTableReifenLagerUpd39(OleDbConnection):\n" + exp.Message);
            }
            return bRetVal;
        } //FillTableReifenLagerUpd39()

        /// <summary>
        /// Creates T_ReifenLager with an AutoNumber key reifenLagerNr, TEXT(100) lagerName, YESNO
        /// isFix and TEXT(255) description. No index is created besides the primary key.
        /// </summary>
        private bool CreateTableReifenLagerUpd39(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRetVal = false;
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenLagerUpd39()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // The table gets its first row only through FillTableReifenLagerUpd39. The lagerNr
                // 1 written into every depot row by FillTableReifenDepotUpd39 refers to that row
                // only if it received counter value 1.
                cmd.CommandText = "CREATE TABLE T_ReifenLager (reifenLagerNr COUNTER NOT NULL, lagerName TEXT(100), isFix YESNO, description TEXT(255), CONSTRAINT PrimaryKeyS PRIMARY KEY(reifenLagerNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenLagerUpd39()::Table T_ReifenLager successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                bRetVal = true;
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableReifenLagerUpd39()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                bRetVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableReifenLagerUpd39(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableReifenLagerUpd39(OleDbConnection):\n" + exp.Message);
            }
            return bRetVal;
        } //CreateTableReifenLagerUpd39()

        /// <summary>
        /// Creates T_RegieReports with an AutoNumber key regieReportNr. This is a single CREATE
        /// TABLE with no extra index, so the method returns true exactly when that one statement
        /// runs without an exception.
        /// </summary>
        private bool CreateTableRegieReportUpd39(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRetVal = false;
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRegieReportUpd39()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // kW is a TEXT(5) column and the three kfz columns are TEXT(15) each. Longer
                // values are rejected by Jet on insert, so code that writes them has to keep
                // within these lengths.
                cmd.CommandText = "CREATE TABLE T_RegieReports (regieReportNr COUNTER NOT NULL, reportName TEXT(255), customerName TEXT(100), mailAddress TEXT(100), creationDate DATE, kW TEXT(5), titel TEXT(255), kfz_1 TEXT(15), kfz_2 TEXT(15), kfz_3 TEXT(15), anmerkung TEXT(255), CONSTRAINT PrimaryKeyS PRIMARY KEY(regieReportNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRegieReportUpd39()::Table T_RegieReports successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                bRetVal = true;
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRegieReportUpd39()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                bRetVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableRegieReportUpd39(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableRegieReportUpd39(OleDbConnection):\n" + exp.Message);
            }
            return bRetVal;
        } //CreateTableRegieReportUpd39()

        /// <summary>
        /// Creates T_RegieEmployees with an AutoNumber key regieEmployeeNr and a LONG
        /// regieReportNr. It then indexes that column so rows can be looked up per report. Returns
        /// false if either statement throws.
        /// </summary>
        private bool CreateTableRegieEmployeeDetailsUpd39(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRetVal = false;
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRegieEmployeeDetailsUpd39()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // Times are stored as DATE and pauseDuration and hoursSum as DOUBLE. The schema
                // does not derive hoursSum from the other columns, so whatever writes the row has
                // to keep them consistent.
                cmd.CommandText = "CREATE TABLE T_RegieEmployees (regieEmployeeNr COUNTER NOT NULL, regieReportNr LONG, employeeName TEXT(100), workingTimeFrom DATE, weorkingTimeTo DATE, pauseDuration DOUBLE, hoursSum DOUBLE, CONSTRAINT PrimaryKeyS PRIMARY KEY(regieEmployeeNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRegieEmployeeDetailsUpd39()::Table T_RegieEmployees successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // No foreign key to T_RegieReports is declared; the index only speeds up lookups
                // by report number and does not check that the report exists.
                cmd.CommandText = "CREATE INDEX regieReportNr_IDX ON T_RegieEmployees (regieReportNr)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRegieEmployeeDetailsUpd39()::Index 'regieReportNr_IDX' in the table T_RegieEmployees successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                bRetVal = true;
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRegieEmployeeDetailsUpd39()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                bRetVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableRegieEmployeeDetailsUpd39(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableRegieEmployeeDetailsUpd39(OleDbConnection):\n" + exp.Message);
            }
            return bRetVal;
        } //CreateTableRegieEmployeeDetailsUpd39()
    }
}

/*
 * Runs the schema upgrade steps for database versions 2.1.0 and 2.2.0 of a Jet database. Each step
 * is a private bool method on ClsCheckDatabaseUpdate that works on the caller's open connection
 * and transaction. Each runs DDL and seed statements through OleDbCommand and reports the outcome
 * as a return value instead of throwing. Every method catches any exception, writes it to ClsLog
 * and to a message box, and returns false, so a caller learns of failures only through those
 * return values. The 2.1 steps create T_DepRow, T_Dep, T_Jahresbelege, T_Monatsbeleg and
 * T_GtSpeicherstand with their indexes, and insert or update six payment methods; the 2.2 steps
 * create T_CashRemovalDeposit and add columns with ALTER TABLE, so T_Monatsbeleg, T_Jahresbeleg
 * and T_Konfiguration must already exist when the 2.2 steps run. None of the CREATE statements
 * checks whether its table is already there, so a second run of a create step makes the DDL throw
 * and the method return false.
 */
using Registrierkasse;
using System;
using JetOleDb;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        #region "Checkings for the database version 2.2.0"

        /// <summary>
        ///         Create the table T_CashRemovalDeposit
        /// </summary>
        private bool CreateTableCashRemovalDepositUpd22(OleDbConnection conn, OleDbTransaction trans)
        {
            // The result stays false unless all three statements in the try complete, and the
            // catch sets false again, so any exception during the table or index creation makes
            // the method report failure.
            bool blnRetVal = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCashRemovalDepositUpd22()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                // One command object carries the table and both indexes; only CommandText changes
                // between them, so the Connection and Transaction set here apply to all three
                // statements.
                OleDbCommand comDB = new OleDbCommand();
                comDB.Connection = conn;
                // Assigning the caller's transaction runs the DDL inside that transaction;
                // ExecuteNonQuery needs conn to be open already, and this method never opens or
                // closes it.
                comDB.Transaction = trans;

                // create table T_CashRemovalDeposit
                comDB.CommandText =
                        "CREATE TABLE " +
                        "T_CashRemovalDeposit " +
                        "(" +
                        "lfdNr COUNTER NOT NULL, " +
                        "createdOn DATE, " +
                        "kassenIdentNr INTEGER, " +
                        "cashBillNr LONG, " +
                        "employeeNr LONG, " +
                        "employeeWholeName TEXT(50), " +
                        "cashRegisterAction INTEGER, " +
                        "amount CURRENCY, " +
                        "description TEXT(255), " +
                        "summeAlleBarBelege CURRENCY, " +
                        "isCanceled YESNO, " +
                        "CONSTRAINT PrimaryKeyS PRIMARY KEY(lfdNr))";

                // In Jet DDL, COUNTER makes lfdNr an auto-incrementing key, CURRENCY stores
                // fixed-point amounts, YESNO stores isCanceled as a boolean, and TEXT(n) limits a
                // column to n characters, so a 51-character employeeWholeName does not fit.
                // kassenIdentNr is part of this table from the start, while T_Monatsbeleg and
                // T_Jahresbeleg receive it through ALTER TABLE in the methods below.
                comDB.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCashRemovalDepositUpd22(OleDbConnection, OleDbTransaction)::Table T_CashRemovalDeposit successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The indexes come after the CREATE TABLE because CREATE INDEX ... ON needs the
                // table to exist; this one is a plain, non-unique index on createdOn.
                comDB.CommandText =
                        "CREATE INDEX createdOn_IDX " + "ON T_CashRemovalDeposit" + " (createdOn)";

                comDB.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCashRemovalDepositUpd22()::Index 'createdOn_IDX' in the table T_CashRemovalDeposit successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // If this second index throws, the table and createdOn_IDX already exist within
                // trans, yet the method returns false, leaving those earlier statements to
                // whatever the caller does with trans.
                comDB.CommandText =
                        "CREATE INDEX kassenIdentNr_IDX " + "ON T_CashRemovalDeposit" + " (kassenIdentNr)";

                comDB.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCashRemovalDepositUpd22()::Index 'kassenIdentNr_IDX' in the table T_CashRemovalDeposit successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                comDB.Dispose();
                // True is reached only after the table and both indexes were created without an
                // exception.
                blnRetVal = true;
            }
            catch (Exception exc)
            {
                // Every failure ends here, including a table or index that already exists; the
                // full exception goes to the log through ClsGlobal.ExpToString, the message is
                // shown in a modal box that blocks until dismissed, and the exception is not
                // rethrown.
                blnRetVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableCashRemovalDepositUpd22(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableCashRemovalDepositUpd22(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            // The finish log follows the try/catch, so it is written on the success path and the
            // failure path alike.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCashRemovalDepositUpd22()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return blnRetVal;
        }

        /// <summary>
        ///         Handle the table T_Monatsbeleg
        /// </summary>
        private bool HandleTableMonatsbelegUpd22(OleDbConnection conn, OleDbTransaction trans)
        {
            // The command is created before the try and is configured inside it; each 2.2 Handle
            // method follows this layout.
            bool blnRetVal = false;
            OleDbCommand comDB = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd22(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                comDB.Connection = conn;
                comDB.Transaction = trans;

                // alter table Monatsbeleg
                string stmtUpdate = "ALTER TABLE T_Monatsbeleg ADD COLUMN kassenIdentNr INTEGER;";
                // ExecuteQuery is another member of this class that receives the command and the
                // statement and returns a bool; a false result takes the else branch, logs an
                // error and leaves blnRetVal false without any exception.
                if (ExecuteQuery(comDB, stmtUpdate))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd22(OleDbConnection, OleDbTransaction)::In the Table 'T_Monatsbeleg' the new field 'kassenIdentNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // The UPDATE has no WHERE clause, so every existing row gets the same value:
                    // with three rows in T_Monatsbeleg, all three end up with kassenIdentNr equal
                    // to CashRegisterUniqueNr. On an empty table it changes nothing and still
                    // counts as success.
                    comDB.CommandText = "UPDATE T_Monatsbeleg SET kassenIdentNr=@kassenIdentNr";
                    // The value is read from ClsGlobal.cConfig and passed as a parameter rather
                    // than built into the SQL; if cConfig is null, this line throws and the catch
                    // returns false.
                    comDB.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));
                    comDB.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd22(OleDbConnection, OleDbTransaction)::In the Table 'T_Monatsbeleg' the values of new " +
                        "field 'kassenIdentNr' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Success needs both the new column and the back-fill; a failed ALTER never
                    // reaches this line.
                    blnRetVal = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd22(OleDbConnection, OleDbTransaction)::Column 'kassenIdentNr' could not be created in the table T_Monatsbeleg!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                if (blnRetVal)
                {
                    // dispose command object
                    if (comDB != null) comDB.Dispose();
                }

                // This end log is inside the try, so unlike the finish log in the create methods
                // it is written only when no exception occurred.
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd22(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                // An exception from the back-fill also lands here, after the column was already
                // added within trans, and the method returns false.
                blnRetVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd22(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd22(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            return blnRetVal;
        }

        /// <summary>
        ///         Handle the table T_Jahresbeleg
        /// </summary>
        private bool HandleTableJahresbelegUpd22(OleDbConnection conn, OleDbTransaction trans)
        {
            // Same sequence as HandleTableMonatsbelegUpd22, applied to T_Jahresbeleg: add
            // kassenIdentNr through ExecuteQuery, then fill it in every existing row.
            bool blnRetVal = false;
            OleDbCommand comDB = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableJahresbelegUpd22(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                comDB.Connection = conn;
                comDB.Transaction = trans;

                // alter table Jahresbeleg
                string stmtUpdate = "ALTER TABLE T_Jahresbeleg ADD COLUMN kassenIdentNr INTEGER;";
                // A false return from ExecuteQuery, for example when the ALTER cannot run, skips
                // the UPDATE entirely.
                if (ExecuteQuery(comDB, stmtUpdate))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableJahresbelegUpd22(OleDbConnection, OleDbTransaction)::In the Table 'T_Jahresbeleg' the new field 'kassenIdentNr' successfully created.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);

                    // No WHERE clause, so every row of T_Jahresbeleg, however many, takes the
                    // configured CashRegisterUniqueNr; rows inserted afterwards are not touched by
                    // this step.
                    comDB.CommandText = "UPDATE T_Jahresbeleg SET kassenIdentNr=@kassenIdentNr";
                    comDB.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));
                    comDB.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableJahresbelegUpd22(OleDbConnection, OleDbTransaction)::In the Table 'T_Jahresbeleg' the values of new " +
                        "field 'kassenIdentNr' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // True only after both the ALTER and the UPDATE went through.
                    blnRetVal = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableJahresbelegUpd22(OleDbConnection, OleDbTransaction)::Column 'kassenIdentNr' could not be created in the table T_Jahresbeleg!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                if (blnRetVal)
                {
                    // dispose command object
                    if (comDB != null) comDB.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableJahresbelegUpd22(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                blnRetVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableJahresbelegUpd22(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableJahresbelegUpd22(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            return blnRetVal;
        }

        /// <summary>
        ///         Handle the table T_Konfiguration
        /// </summary>
        private bool HandleTableConfigurationUpd22(OleDbConnection conn, OleDbTransaction trans)
        {
            // Returns true only when both new columns are added and then filled; the two ALTER
            // statements are nested, so dealerId is attempted only after languageCode was added.
            bool blnRetVal = false;
            OleDbCommand comDB = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd22(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                comDB.Connection = conn;
                comDB.Transaction = trans;

                // --- alter table konfiguration ---
                string stmtUpdate = "ALTER TABLE T_Konfiguration ADD COLUMN languageCode TEXT(10);";
                // The first ALTER adds languageCode as TEXT(10); if ExecuteQuery reports false,
                // neither the second column nor the UPDATE is attempted.
                if (ExecuteQuery(comDB, stmtUpdate))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd22(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new field 'languageCode' successfully created.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);

                    // stmtUpdate is reused for the second column. If this ALTER fails,
                    // languageCode is already added within trans and the method still returns
                    // false, so the caller sees failure after a partial schema change.
                    stmtUpdate = "ALTER TABLE T_Konfiguration ADD COLUMN dealerId TEXT(10);";
                    if (ExecuteQuery(comDB, stmtUpdate))
                    {
                        // One UPDATE without WHERE sets both new columns in every T_Konfiguration
                        // row, so each existing row ends with an empty string in languageCode and
                        // dealerId.
                        comDB.CommandText = "UPDATE T_Konfiguration SET languageCode=@languageCode, dealerId=@dealerId";
                        // Parameters are added in the order their placeholders appear in the
                        // UPDATE, so the binding is the same whether the provider matches them by
                        // name or by position; keep that order if the statement changes.
                        comDB.Parameters.Add(new OleDbParameter("@languageCode", ""));
                        comDB.Parameters.Add(new OleDbParameter("@dealerId", ""));
                        comDB.ExecuteNonQuery();
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd22(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the values of new " +
                            "field 'languageCode' and 'dealerId' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        blnRetVal = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd22(OleDbConnection, OleDbTransaction)::Column 'dealerId' could not be created in the table T_Konfiguration!",
                            ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // Reached when languageCode could not be added; the method returns false
                    // without having run any other statement.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd22(OleDbConnection, OleDbTransaction)::Column 'languageCode' could not be created in the table T_Konfiguration!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                if (blnRetVal)
                {
                    // dispose command object
                    if (comDB != null) comDB.Dispose();
                }

                // Written only when the try completes without an exception, whatever blnRetVal is.
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd22(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                // A throwing ALTER or UPDATE ends here with false, after the message box has been
                // dismissed.
                blnRetVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd22(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd22(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            return blnRetVal;
        }

        #endregion

        #region "Checkings for the database version 2.1.0"

        /// <summary>
        ///         Create the table T_DepRow
        /// </summary>
        private bool CreateTableDepRowUpd21(OleDbConnection conn, OleDbTransaction trans)
        {
            // Same pattern as the 2.2 create step: build the table and its index on one command
            // inside the caller's transaction, and report true only if both statements ran.
            bool blnRetVal = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableDepRowUpd21()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                OleDbCommand comDB = new OleDbCommand();
                comDB.Connection = conn;
                comDB.Transaction = trans;

                // create table T_DepRow
                comDB.CommandText =
                        "CREATE TABLE " +
                        "T_DepRow " +
                        "(" +
                        "positionNr COUNTER NOT NULL, " +
                        "depNr LONG NOT NULL, " +
                        "aktion INTEGER NOT NULL, " +
                        "produktNr LONG NOT NULL, " +
                        "produktName TEXT(255) NOT NULL, " +
                        "menge DOUBLE NOT NULL, " +
                        "einzelPreis CURRENCY NOT NULL, " +
                        "rabattSatz DOUBLE NOT NULL, " +
                        "rabattBetrag CURRENCY NOT NULL, " +
                        "betragNetto CURRENCY NOT NULL, " +
                        "steuerSatz DOUBLE NOT NULL, " +
                        "steuerBetrag CURRENCY NOT NULL, " +
                        "betragBrutto CURRENCY NOT NULL, " +
                        "CONSTRAINT PrimaryKeyS PRIMARY KEY(positionNr))";

                // Every column is NOT NULL, so any insert into T_DepRow must supply all twelve
                // non-key fields from depNr to betragBrutto; only positionNr is filled
                // automatically by the COUNTER.
                comDB.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableDepRowUpd21(OleDbConnection, OleDbTransaction)::Table T_DepRow successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // create index depNr_IDX
                comDB.CommandText =
                        "CREATE INDEX " + "depNr_IDX " + "ON T_DepRow" + " (depNr)";

                // depNr_IDX is a plain CREATE INDEX without UNIQUE, so many T_DepRow rows may
                // share one depNr value; it can only run after the table exists.
                comDB.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableDepRowUpd21()::Index 'depNr_IDX' in the table T_DepRow successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Reached only when both statements succeeded, so true is returned together with
                // the disposed command.
                comDB.Dispose();
                blnRetVal = true;
            }
            catch (Exception exc)
            {
                // A failure of either statement, including an already existing T_DepRow, ends here
                // and returns false.
                blnRetVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableDepRowUpd21(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableDepRowUpd21(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableDepRowUpd21()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return blnRetVal;
        }

        /// <summary>
        ///         Create the table T_Dep
        /// </summary>
        private bool CreateTableDepUpd21(OleDbConnection conn, OleDbTransaction trans)
        {
            // Creates T_Dep and one index on the caller's connection and transaction, returning
            // true only if both statements run.
            bool blnRetVal = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableDepUpd21()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                OleDbCommand comDB = new OleDbCommand();
                comDB.Connection = conn;
                comDB.Transaction = trans;

                // create table T_Dep
                comDB.CommandText =
                        "CREATE TABLE " +
                        "T_Dep " +
                        "(" +
                        "lfdNr COUNTER NOT NULL, " +
                        "erstelltAm DATE NOT NULL, " +
                        "verlogVersion TEXT(15) NOT NULL, " +
                        "firmenName TEXT(100) NOT NULL, " +
                        "kassenIdentNr INT NOT NULL, " +
                        "kassenType TEXT(15) NOT NULL, " +
                        "softwareModus TEXT(20) NOT NULL, " +
                        "aktion INTEGER NOT NULL, " +
                        "bereich INTEGER NOT NULL, " +
                        "zahlungsart INTEGER, " +
                        "dokumentNr TEXT(55), " +
                        "barrechnungNr LONG, " +
                        "dokumentDatum DATE, " +
                        "kundenNr LONG, " +
                        "kundenName TEXT(255), " +
                        "adresse TEXT(100), " +
                        "plz TEXT(20), " +
                        "ort TEXT(50), " +
                        "land TEXT(50), " +
                        "uidNummer TEXT(20), " +
                        "steuersatz_1 DOUBLE, " +
                        "betrag_steuersatz_1 CURRENCY, " +
                        "steuersatz_2 DOUBLE, " +
                        "betrag_steuersatz_2 CURRENCY, " +
                        "steuersatz_3 DOUBLE, " +
                        "betrag_steuersatz_3 CURRENCY, " +
                        "steuersatz_4 DOUBLE, " +
                        "betrag_steuersatz_4 CURRENCY, " +
                        "belegBetragNetto CURRENCY, " +
                        "belegBetragUst CURRENCY, " +
                        "belegBetragBrutto CURRENCY, " +
                        "summeAlleBarBelege CURRENCY, " +
                        "beschreibung_1 TEXT(255), " +
                        "beschreibung_2 TEXT(255), " +
                        "beschreibung_3 TEXT(255), " +
                        "CONSTRAINT PrimaryKeyS PRIMARY KEY(lfdNr))";

                // The eight columns after lfdNr, erstelltAm through bereich, are NOT NULL and must
                // be given on every insert; all the others accept NULL. The four numbered pairs
                // steuersatz_1..4 and betrag_steuersatz_1..4 give each row fixed room for four
                // DOUBLE and CURRENCY value pairs, not a variable list.
                comDB.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableDepUpd21(OleDbConnection, OleDbTransaction)::Table T_Dep successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // create index  createDate_IDX
                comDB.CommandText =
                        "CREATE INDEX " + "createDate_IDX " + "ON T_Dep" + " (erstelltAm)";

                // createDate_IDX is built on erstelltAm, so index name and column name differ; any
                // statement that refers to this index must use createDate_IDX.
                comDB.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableDepRowUpd21()::Index 'createDate_IDX' in the table T_Dep successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                comDB.Dispose();
                blnRetVal = true;
            }
            catch (Exception exc)
            {
                blnRetVal = false;
                // Any exception from the table or the index returns false after logging and the
                // message box.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableDepUpd21(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableDepUpd21(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableDepUpd21()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return blnRetVal;
        }

        /// <summary>
        ///         Create the table T_Jahresbeleg
        /// </summary>
        private bool CreateTableJahresbelegUpd21(OleDbConnection conn, OleDbTransaction trans)
        {
            // Creates T_Jahresbeleg and its two indexes, all on one command inside trans.
            bool blnRetVal = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableJahresbelegUpd21()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                OleDbCommand comDB = new OleDbCommand();
                comDB.Connection = conn;
                comDB.Transaction = trans;

                // create table T_Jahresbeleg
                comDB.CommandText =
                        "CREATE TABLE " +
                        "T_Jahresbeleg " +
                        "(" +
                        "lfdNr COUNTER NOT NULL, " +
                        "erstelltAm DATE, " +
                        "firmenName TEXT(100), " +
                        "barrechnungNr LONG, " +
                        "jahr INTEGER, " +
                        "menge DOUBLE, " +
                        "bezeichnung TEXT(50), " +
                        "betrag CURRENCY, " +
                        "summeAlleBarBelege CURRENCY, " +
                        "CONSTRAINT PrimaryKeyS PRIMARY KEY(lfdNr))";

                // Every column except lfdNr accepts NULL. kassenIdentNr is not created here;
                // HandleTableJahresbelegUpd22 adds it with ALTER TABLE, so the two steps must run
                // in that order.
                comDB.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableJahresbelegUpd21(OleDbConnection, OleDbTransaction)::Table T_Jahresbeleg successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // create index erstelltAm_IDX
                comDB.CommandText =
                        "CREATE INDEX " + "erstelltAm_IDX " + "ON T_Jahresbeleg" + " (erstelltAm)";

                // Two separate single-column indexes follow, on erstelltAm and on jahr, each run
                // as its own statement.
                comDB.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableJahresbelegUpd21()::Index 'erstelltAm_IDX' in the table T_Jahresbeleg successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // create index jahr_IDX
                comDB.CommandText =
                        "CREATE INDEX " + "jahr_IDX " + "ON T_Jahresbeleg" + " (jahr)";

                // If this statement throws, the table and erstelltAm_IDX already exist within
                // trans and the method returns false.
                comDB.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableJahresbelegUpd21()::Index 'jahr_IDX' in the table T_Jahresbeleg successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                comDB.Dispose();
                blnRetVal = true;
            }
            catch (Exception exc)
            {
                blnRetVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableJahresbelegUpd21(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableJahresbelegUpd21(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableJahresbelegUpd21()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return blnRetVal;
        }

        /// <summary>
        ///         Create the table T_Monatsbeleg
        /// </summary>
        private bool CreateTableMonatsbelegUpd21(OleDbConnection conn, OleDbTransaction trans)
        {
            // Creates T_Monatsbeleg with three single-column indexes inside trans; the 2.2 step
            // HandleTableMonatsbelegUpd22 later adds kassenIdentNr to this table.
            bool blnRetVal = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableMonatsbelegUpd21()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                OleDbCommand comDB = new OleDbCommand();
                comDB.Connection = conn;
                comDB.Transaction = trans;

                // create table T_Monatsbeleg
                comDB.CommandText =
                        "CREATE TABLE " +
                        "T_Monatsbeleg " +
                        "(" +
                        "lfdNr COUNTER NOT NULL, " +
                        "erstelltAm DATE, " +
                        "firmenName TEXT(100), " +
                        "barrechnungNr LONG, " +
                        "monat INTEGER, " +
                        "jahr INTEGER, " +
                        "menge DOUBLE, " +
                        "bezeichnung TEXT(50), " +
                        "betrag CURRENCY, " +
                        "summeAlleBarBelege CURRENCY, " +
                        "CONSTRAINT PrimaryKeyS PRIMARY KEY(lfdNr))";

                // Same layout as T_Jahresbeleg plus a monat column; all columns except lfdNr
                // accept NULL.
                comDB.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableMonatsbelegUpd21(OleDbConnection, OleDbTransaction)::Table T_Monatsbeleg successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // create index erstelltAm_IDX
                comDB.CommandText =
                        "CREATE INDEX " + "erstelltAm_IDX " + "ON T_Monatsbeleg" + " (erstelltAm)";

                // Three indexes are created one by one after the table; a failure in any of them
                // throws into the catch and returns false.
                comDB.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableJahresbelegUpd21()::Index 'erstelltAm_IDX' in the table T_Monatsbeleg successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // create index  month_IDX
                comDB.CommandText =
                        "CREATE INDEX " + "month_IDX " + "ON T_Monatsbeleg" + " (monat)";

                // month_IDX covers monat alone, so a query filtering on monat and jahr together
                // has two single-column indexes rather than one combined index.
                comDB.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableJahresbelegUpd21()::Index 'month_IDX' in the table T_Monatsbeleg successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // create index jahr_IDX
                comDB.CommandText =
                        "CREATE INDEX " + "jahr_IDX " + "ON T_Monatsbeleg" + " (jahr)";

                comDB.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableJahresbelegUpd21()::Index 'jahr_IDX' in the table T_Monatsbeleg successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                comDB.Dispose();
                blnRetVal = true;
            }
            catch (Exception exc)
            {
                // Reached by any exception from the CREATE TABLE or one of the three indexes.
                blnRetVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableMonatsbelegUpd21(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableMonatsbelegUpd21(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableMonatsbelegUpd21()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return blnRetVal;
        }

        /// <summary>
        ///         Create the table T_GtSpeicherstand + first saving value 0.00
        /// </summary>
        private bool CreateTableGtSpeicherstandUpd21(OleDbConnection conn, OleDbTransaction trans)
        {
            // Creates the table and seeds its first row in the same transaction, so after success
            // T_GtSpeicherstand holds one row with lfdNr assigned by the COUNTER and speicherStand
            // 0.
            bool blnRetVal = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableGtSpeicherstandUpd21()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                OleDbCommand comDB = new OleDbCommand();
                comDB.Connection = conn;
                comDB.Transaction = trans;

                // create table T_GtSpeicherstand
                comDB.CommandText =
                        "CREATE TABLE " +
                        "T_GtSpeicherstand " +
                        "(" +
                        "lfdNr COUNTER NOT NULL, " +
                        "speicherStand CURRENCY, " +
                        "CONSTRAINT PrimaryKeyS PRIMARY KEY(lfdNr))";

                // The table must exist before the insert below, which is why the two statements
                // run in this order.
                comDB.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableGtSpeicherstandUpd21(OleDbConnection, OleDbTransaction)::Table T_GtSpeicherstand successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // insert first default row into T_GtSpeicherstand table
                string stmtInsert =
                        "INSERT INTO " +
                        "T_GtSpeicherstand " +
                        "(speicherStand) " +
                        "VALUES " +
                        "(@speicherStand)";

                // A second command is built for the insert; it gets trans explicitly so the seed
                // row belongs to the same transaction as the CREATE TABLE before it.
                OleDbCommand comDB_Insert = new OleDbCommand(stmtInsert, conn);
                comDB_Insert.Transaction = trans;

                // speicherStand
                OleDbParameter paramSpeicherStand = new OleDbParameter("@speicherStand", OleDbType.Currency);
                // The parameter is typed as Currency to match the speicherStand column, and 0 is
                // the starting value written into the first row.
                paramSpeicherStand.Value = 0;
                comDB_Insert.Parameters.Add(paramSpeicherStand);

                // ExecuteNonQuery returns the affected row count, which is 1 for this single-row
                // insert.
                if (comDB_Insert.ExecuteNonQuery() > 0) blnRetVal = true;

                // dispose command objects
                comDB_Insert.Dispose();
                comDB.Dispose();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableGtSpeicherstandUpd21(OleDbConnection, OleDbTransaction)::First default row successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Reaching this point without an exception means the table and its starting row
                // were written within trans, so the result is true.
                blnRetVal = true;
            }
            catch (Exception exc)
            {
                // An exception from either the CREATE TABLE or the insert ends here and returns
                // false.
                blnRetVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableGtSpeicherstandUpd21(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableGtSpeicherstandUpd21(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableGtSpeicherstandUpd21()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return blnRetVal;
        }

        /// <summary>
        ///         Handle the kinds of cash payments methods
        /// </summary>
        private bool HandleKindsOfCashPaymentsUpd21(OleDbConnection conn, OleDbTransaction trans)
        {
            // Starts true, and each failed save or update sets it false without stopping, so all
            // six payment methods are still processed after an earlier one fails; for example, if
            // only the Kreditkarte save fails, the other five still run and the method returns
            // false.
            bool blnRetVal = true;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleKindsOfCashPaymentsUpd21(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // One ClsPaymentMethods instance is reused for all six names; for each name Exist
                // chooses the branch, SaveUpd21 for a name it does not report and UpdateUpd21 for
                // one it does, so an existing entry is updated instead of being added a second
                // time.
                ClsPaymentMethods cPay = new ClsPaymentMethods();
                if (!cPay.Exist("Bar"))
                {
                    // PaymentNr, PaymentMethod and UseForCashTransactions are set on the instance
                    // before SaveUpd21, and a fresh key number is fetched for each new entry right
                    // before its save.
                    cPay.PaymentNr = cPay.GetNextPrimaryKeyNumber();
                    cPay.PaymentMethod = "Bar";
                    cPay.UseForCashTransactions = true;
                    // The save and update calls in this method receive
                    // ClsGlobal.cConfig.ConnectionString rather than conn or trans.
                    if (!cPay.SaveUpd21(ClsGlobal.cConfig.ConnectionString)) blnRetVal = false;
                }
                else
                {
                    // The update path passes the name and true, the same flag value the insert
                    // path sets through UseForCashTransactions.
                    if (!cPay.UpdateUpd21("Bar", true, ClsGlobal.cConfig.ConnectionString)) blnRetVal = false;
                }

                // Same insert-or-update block for Bankomat; the six blocks differ only in the name
                // string, so adding a method means copying one block with a new name.
                if (!cPay.Exist("Bankomat"))
                {
                    cPay.PaymentNr = cPay.GetNextPrimaryKeyNumber();
                    cPay.PaymentMethod = "Bankomat";
                    cPay.UseForCashTransactions = true;
                    if (!cPay.SaveUpd21(ClsGlobal.cConfig.ConnectionString)) blnRetVal = false;
                }
                else
                {
                    if (!cPay.UpdateUpd21("Bankomat", true, ClsGlobal.cConfig.ConnectionString)) blnRetVal = false;
                }

                if (!cPay.Exist("Kreditkarte"))
                {
                    cPay.PaymentNr = cPay.GetNextPrimaryKeyNumber();
                    cPay.PaymentMethod = "Kreditkarte";
                    cPay.UseForCashTransactions = true;
                    if (!cPay.SaveUpd21(ClsGlobal.cConfig.ConnectionString)) blnRetVal = false;
                }
                else
                {
                    if (!cPay.UpdateUpd21("Kreditkarte", true, ClsGlobal.cConfig.ConnectionString)) blnRetVal = false;
                }

                if (!cPay.Exist("Gutschrift"))
                {
                    cPay.PaymentNr = cPay.GetNextPrimaryKeyNumber();
                    cPay.PaymentMethod = "Gutschrift";
                    cPay.UseForCashTransactions = true;
                    if (!cPay.SaveUpd21(ClsGlobal.cConfig.ConnectionString)) blnRetVal = false;
                }
                else
                {
                    if (!cPay.UpdateUpd21("Gutschrift", true, ClsGlobal.cConfig.ConnectionString)) blnRetVal = false;
                }

                if (!cPay.Exist("Kontokarte"))
                {
                    cPay.PaymentNr = cPay.GetNextPrimaryKeyNumber();
                    cPay.PaymentMethod = "Kontokarte";
                    cPay.UseForCashTransactions = true;
                    if (!cPay.SaveUpd21(ClsGlobal.cConfig.ConnectionString)) blnRetVal = false;
                }
                else
                {
                    if (!cPay.UpdateUpd21("Kontokarte", true, ClsGlobal.cConfig.ConnectionString)) blnRetVal = false;
                }

                // Last of the six blocks; its result is folded into blnRetVal like the others.
                if (!cPay.Exist("PayPal"))
                {
                    cPay.PaymentNr = cPay.GetNextPrimaryKeyNumber();
                    cPay.PaymentMethod = "PayPal";
                    cPay.UseForCashTransactions = true;
                    if (!cPay.SaveUpd21(ClsGlobal.cConfig.ConnectionString)) blnRetVal = false;
                }
                else
                {
                    if (!cPay.UpdateUpd21("PayPal", true, ClsGlobal.cConfig.ConnectionString)) blnRetVal = false;
                }

                // An exception in any block skips the remaining blocks and this end log.
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleKindsOfCashPaymentsUpd21(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                // An exception forces false even when earlier payment methods were already saved
                // or updated.
                blnRetVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleKindsOfCashPaymentsUpd21(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleKindsOfCashPaymentsUpd21(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            return blnRetVal;
        }
        #endregion
    }
}

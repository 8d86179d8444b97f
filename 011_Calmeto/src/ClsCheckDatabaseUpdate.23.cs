/*
 * Adds new columns to existing tables in a Jet/Access-style database and fills them with starting
 * values, all through a connection and transaction the caller passes in. Each method runs its
 * ALTER TABLE statements one at a time through ExecuteQuery and nests the next step inside the
 * success branch of the previous one, so the first failure stops the chain and the method returns
 * false. After every column exists, the same command object runs UPDATE statements that set values
 * for existing rows. Any exception is logged, shown in a message box and turned into a false
 * result. AddNewModuleUpd21 registers a licensing module instead of touching tables.
 */
using System;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        /// <summary>
        /// Adds four columns to T_Rechnung and then fills them, returning true only when all four
        /// ALTER statements and both UPDATE statements complete. The caller owns conn and trans and
        /// must pass an open connection, because the command is bound to both before any statement
        /// runs. If barBill already exists, the first ExecuteQuery fails, an error is logged and no
        /// further column is attempted. Columns added before a failure are not removed here.
        /// </summary>
        private bool HandleTableBillUpd21(OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            // The command is created outside the try block so that it is in scope for the Dispose
            // call near the end of the try block.
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillUpd21(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                // Binding both the connection and the transaction to the one command makes every
                // ALTER and UPDATE below run inside the caller's transaction. The caller decides
                // whether to commit or roll back from the returned bool.
                cmd.Connection = conn;
                cmd.Transaction = trans;
                // The column is added as YESNO, which is Jet's boolean type. The UPDATE further
                // down sets it to true for qualifying rows.
                string stmt = "ALTER TABLE T_Rechnung ADD COLUMN barBill YESNO;";
                // ExecuteQuery receives the command together with the statement text, and its bool
                // result alone decides whether the next step runs. A false result falls through to
                // the matching else branch, which logs the column name that failed.
                if (ExecuteQuery(cmd, stmt))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' the new field 'barBill' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    // This runs only after barBill was created. The order matters because the
                    // error logged in each else branch names exactly the column whose ALTER
                    // failed.
                    stmt = "ALTER TABLE T_Rechnung ADD COLUMN trainingBill YESNO;";
                    if (ExecuteQuery(cmd, stmt))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' the new field 'trainingBill' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        // The column is added as LONG. The UPDATE below gives every existing bill
                        // -1 in this column.
                        stmt = "ALTER TABLE T_Rechnung ADD COLUMN cashBillNr LONG;";
                        if (ExecuteQuery(cmd, stmt))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' the new field 'cashBillNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            // The column is added as CURRENCY. It receives 0 for all existing rows
                            // through an explicitly typed Currency parameter further down.
                            stmt = "ALTER TABLE T_Rechnung ADD COLUMN sumAllCashBills CURRENCY;";
                            if (ExecuteQuery(cmd, stmt))
                            {
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' the new field 'sumAllCashBills' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                // Recalculate barBill from table T_Rechnungsbuchungen
                                cmd.CommandText = "UPDATE T_Rechnung, T_Rechnungsbuchungen SET barBill=@barBill WHERE bezahlt=@bezahlt AND T_Rechnung.autoRechnungNr=T_Rechnungsbuchungen.autoRechnungNr AND (payment_type='Bar' OR payment_type='Gutschrift' OR payment_type='Bankomat' OR payment_type='Kreditkarte')";
                                // The UPDATE joins T_Rechnung to T_Rechnungsbuchungen on
                                // autoRechnungNr and sets barBill only where bezahlt is true and a
                                // booking has one of the four listed payment_type values. For
                                // example, a paid bill booked as 'Bankomat' becomes true, while an
                                // unpaid bill or one booked with another type is left untouched by
                                // this statement.
                                cmd.Parameters.Add(new OleDbParameter("@bezahlt", true));
                                // The SQL text names @barBill before @bezahlt, but the parameters
                                // are added in the opposite order. Both values are true, so the
                                // statement has the same effect whichever order the provider binds
                                // them in.
                                cmd.Parameters.Add(new OleDbParameter("@barBill", true));
                                // The number of affected rows is not checked. A database with no
                                // matching bookings still counts as success and goes on to the
                                // defaults below.
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' the values of new field 'barBill' successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                // The parameter collection is cleared so that the two boolean
                                // parameters from the join update do not stay on the command ahead
                                // of the three parameters for the next statement.
                                cmd.Parameters.Clear();
                                // Update other new fields with their default values
                                cmd.CommandText = "UPDATE T_Rechnung SET trainingBill=@trainingBill, cashBillNr=@cashBillNr, sumAllCashBills=@sumAllCashBills;";
                                // This UPDATE has no WHERE clause, so every row of T_Rechnung gets
                                // trainingBill false, cashBillNr -1 and sumAllCashBills 0. The
                                // parameters are added in the same order as their placeholders in
                                // the SET list, and both must be kept in step when a column is
                                // added.
                                cmd.Parameters.Add(new OleDbParameter("@trainingBill", false));
                                cmd.Parameters.Add(new OleDbParameter("@cashBillNr", -1));
                                // The Currency type is set explicitly on this parameter rather
                                // than left to be inferred from the integer literal 0 assigned on
                                // the next line.
                                OleDbParameter param = new OleDbParameter("@sumAllCashBills", OleDbType.Currency);
                                param.Value = 0;
                                cmd.Parameters.Add(param);
                                // Both UPDATE statements run through ExecuteNonQuery directly, not
                                // through ExecuteQuery. A failure here therefore raises an
                                // exception and reaches the catch block instead of an else branch.
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' the values of new field 'trainingBill' successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' the values of new field 'cashBillNr' successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' the values of new field 'sumAllCashBills' successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                // This is the only place retVal becomes true, after all four
                                // columns exist and both UPDATE statements have run.
                                retVal = true;
                            }
                            else ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableBillUpd21(OleDbConnection, OleDbTransaction)::Column 'sumAllCashBills' could not be created in the table T_Rechnung!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                        else ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableBillUpd21(OleDbConnection, OleDbTransaction)::Column 'cashBillNr' could not be created in the table T_Rechnung!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    else ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableBillUpd21(OleDbConnection, OleDbTransaction)::Column 'trainingBill' could not be created in the table T_Rechnung!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                else ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableBillUpd21(OleDbConnection, OleDbTransaction)::Column 'barBill' could not be created in the table T_Rechnung!", ClsGlobal.COMPONENT_VERLOG_LIB);
                if (retVal)
                {
                    if (cmd != null) cmd.Dispose();
                }
                // The end message is logged on both the success path and the logged-failure path,
                // but not when an exception jumps to the catch block.
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillUpd21(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception err)
            {
                // Resetting retVal covers an exception raised after retVal was already set to
                // true, for instance one thrown by a logging call that follows it.
                retVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableBillUpd21(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
                // The message box shows only err.Message, while the full exception text from
                // ClsGlobal.ExpToString goes to the log. The dialog blocks until the user closes
                // it, so the caller's transaction handling waits for that.
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableBillUpd21(OleDbConnection, OleDbTransaction):\n" + err.Message);
            }
            return retVal;
        }
        /// <summary>
        /// Adds four columns to T_CreditNote in the order sumAllCashBills, isTraining, isBar,
        /// cashBillNr, and then gives all existing rows default values. It follows the same chain
        /// as the bill update: each ALTER runs only after the previous one succeeded, and true is
        /// returned only after the final UPDATE.
        /// </summary>
        private bool HandleTableCreditNoteUpd21(OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCreditNoteUpd21(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                cmd.Connection = conn;
                cmd.Transaction = trans;
                // The first column added to T_CreditNote is sumAllCashBills as CURRENCY, the same
                // name and type as the column added to T_Rechnung above.
                string stmt = "ALTER TABLE T_CreditNote ADD COLUMN sumAllCashBills CURRENCY;";
                if (ExecuteQuery(cmd, stmt))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCreditNoteUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_CreditNote' the new field 'sumAllCashBills' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    // This ALTER runs only if sumAllCashBills was created. Its failure is handled
                    // by the else branch that logs an error for the table.
                    stmt = "ALTER TABLE T_CreditNote ADD COLUMN isTraining YESNO;";
                    if (ExecuteQuery(cmd, stmt))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCreditNoteUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_CreditNote' the new field 'isTraining' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        // isBar is added as YESNO. Unlike barBill on bills, it is not derived from
                        // booking data and is simply set to false for every row below.
                        stmt = "ALTER TABLE T_CreditNote ADD COLUMN isBar YESNO;";
                        if (ExecuteQuery(cmd, stmt))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCreditNoteUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_CreditNote' the new field 'isBar' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            // cashBillNr is added as LONG here too, and existing credit notes
                            // receive -1 in it, matching the value that bills receive.
                            stmt = "ALTER TABLE T_CreditNote ADD COLUMN cashBillNr LONG;";
                            if (ExecuteQuery(cmd, stmt))
                            {
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCreditNoteUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_CreditNote' the new field 'cashBillNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                // No WHERE clause, so every credit note row gets sumAllCashBills
                                // 0, isTraining false, isBar false and cashBillNr -1. Because no
                                // other statement ran on this command before, the parameter
                                // collection is still empty and needs no Clear.
                                cmd.CommandText = "UPDATE T_CreditNote SET sumAllCashBills=@sumAllCashBills, isTraining=@isTraining, isBar=@isBar, cashBillNr=@cashBillNr;";
                                // The Currency parameter is added first because sumAllCashBills is
                                // the first placeholder in the SET list. The later parameters
                                // follow the SET order as well.
                                OleDbParameter param = new OleDbParameter("@sumAllCashBills", OleDbType.Currency);
                                param.Value = 0;
                                cmd.Parameters.Add(param);
                                cmd.Parameters.Add(new OleDbParameter("@isTraining", false));
                                cmd.Parameters.Add(new OleDbParameter("@isBar", false));
                                cmd.Parameters.Add(new OleDbParameter("@cashBillNr", -1));
                                // An error from this UPDATE is thrown and handled by the catch
                                // block rather than logged through an else branch, so the message
                                // box appears for it.
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCreditNoteUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_CreditNote' the values of new field 'isTraining' successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCreditNoteUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_CreditNote' the values of new field 'sumAllCashBills' successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCreditNoteUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_CreditNote' the values of new field 'isBar' successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCreditNoteUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_CreditNote' the values of new field 'cashBillNr' successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                // retVal becomes true only here. Any earlier exit leaves it false.
                                retVal = true;
                            }
                            else ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableCreditNoteUpd21(OleDbConnection, OleDbTransaction)::Column 'cashBillNr' could not be created in the table T_CreditNote!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                        else ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableCreditNoteUpd21(OleDbConnection, OleDbTransaction)::Column 'isBar' could not be created in the table T_CreditNote!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    else ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableCreditNoteUpd21(OleDbConnection, OleDbTransaction)::Column 'trainingCreditNote' could not be created in the table T_CreditNote!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                else ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableCreditNoteUpd21(OleDbConnection, OleDbTransaction)::Column 'sumAllCashBills' could not be created in the table T_CreditNote!", ClsGlobal.COMPONENT_VERLOG_LIB);
                if (retVal)
                {
                    if (cmd != null) cmd.Dispose();
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCreditNoteUpd21(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception err)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableCreditNoteUpd21(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableCreditNoteUpd21(OleDbConnection, OleDbTransaction):\n" + err.Message);
            }
            return retVal;
        }
        /// <summary>
        /// Adds seven configuration columns to T_Konfiguration and writes one fixed set of starting
        /// values into them, returning true only if all seven ALTER statements and the UPDATE
        /// succeed. The ALTER statements are chained, so if cashRegisterUniqueNr already exists,
        /// none of the other six columns is created.
        /// </summary>
        private bool CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                cmd.Connection = conn;
                cmd.Transaction = trans;
                // The first column, cashRegisterUniqueNr, is created as INT. The UPDATE below sets
                // it to 1.
                string stmt = "ALTER TABLE T_Konfiguration ADD COLUMN cashRegisterUniqueNr INT;";
                if (ExecuteQuery(cmd, stmt))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new field 'cashRegisterUniqueNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    // cashRegisterType is limited to TEXT(15). Any value written to it later,
                    // including the default string set below, has to fit in 15 characters.
                    stmt = "ALTER TABLE T_Konfiguration ADD COLUMN cashRegisterType TEXT(15);";
                    if (ExecuteQuery(cmd, stmt))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new field 'cashRegisterType' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        // cashRegisterJournalPath is added as LONGTEXT and starts as an empty
                        // string rather than NULL.
                        stmt = "ALTER TABLE T_Konfiguration ADD COLUMN cashRegisterJournalPath LONGTEXT;";
                        if (ExecuteQuery(cmd, stmt))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new field 'cashRegisterJournalPath' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            // trainingMode is added as YESNO and starts as false for existing
                            // configuration rows.
                            stmt = "ALTER TABLE T_Konfiguration ADD COLUMN trainingMode YESNO;";
                            if (ExecuteQuery(cmd, stmt))
                            {
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new field 'trainingMode' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                // cashRegisterJournalBackupDate is added as a DATE column. It is
                                // filled with DateTime.MinValue below.
                                stmt = "ALTER TABLE T_Konfiguration ADD COLUMN cashRegisterJournalBackupDate DATE;";
                                if (ExecuteQuery(cmd, stmt))
                                {
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new field 'cashRegisterJournalBackupDate' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    // companyName allows up to 100 characters and starts empty.
                                    stmt = "ALTER TABLE T_Konfiguration ADD COLUMN companyName TEXT(100);";
                                    if (ExecuteQuery(cmd, stmt))
                                    {
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new field 'companyName' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        // cashBillStartNr is added as LONG. It starts at 1, while
                                        // the cashBillNr columns on bills and credit notes start
                                        // at -1.
                                        stmt = "ALTER TABLE T_Konfiguration ADD COLUMN cashBillStartNr LONG;";
                                        if (ExecuteQuery(cmd, stmt))
                                        {
                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new field 'cashBillStartNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            // No WHERE clause, so every row in T_Konfiguration
                                            // receives the same seven values. With one
                                            // configuration row, that row gets unique number 1,
                                            // type "Kassentype 3", empty path, training off,
                                            // DateTime.MinValue as backup date, empty company name
                                            // and start number 1.
                                            cmd.CommandText = "UPDATE T_Konfiguration SET cashRegisterUniqueNr=@cashRegisterUniqueNr, cashRegisterType=@cashRegisterType, cashRegisterJournalPath=@cashRegisterJournalPath, trainingMode=@trainingMode, cashRegisterJournalBackupDate=@cashRegisterJournalBackupDate, companyName=@companyName, cashBillStartNr=@cashBillStartNr";
                                            // The seven parameters are added in the order of the
                                            // SET list. Inserting a new column requires adding its
                                            // parameter at the matching position.
                                            cmd.Parameters.Add(new OleDbParameter("@cashRegisterUniqueNr", 1));
                                            // The default type string has 12 characters, which
                                            // fits within the TEXT(15) limit of cashRegisterType.
                                            cmd.Parameters.Add(new OleDbParameter("@cashRegisterType", "Kassentype 3"));
                                            cmd.Parameters.Add(new OleDbParameter("@cashRegisterJournalPath", ""));
                                            cmd.Parameters.Add(new OleDbParameter("@trainingMode", false));
                                            // DateTime.MinValue is the earliest value .NET can
                                            // represent. It is passed without an explicit
                                            // OleDbType, so its database type is inferred from the
                                            // DateTime value.
                                            cmd.Parameters.Add(new OleDbParameter("@cashRegisterJournalBackupDate", DateTime.MinValue));
                                            cmd.Parameters.Add(new OleDbParameter("@companyName", ""));
                                            cmd.Parameters.Add(new OleDbParameter("@cashBillStartNr", 1));
                                            // The affected row count is ignored. An empty
                                            // T_Konfiguration table still leads to retVal true,
                                            // just without any row receiving the defaults.
                                            cmd.ExecuteNonQuery();
                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the values of new field 'cashRegisterUniqueNr' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the values of new field 'cashRegisterType' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the values of new field 'cashRegisterJournalPath' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the values of new field 'trainingMode' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the values of new field 'cashRegisterJournalBackupDate' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the values of new field 'companyName' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the values of new field 'cashBillStartNr' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            // Success is reported only after the UPDATE and all
                                            // seven log entries. An exception in between is turned
                                            // into false by the catch block.
                                            retVal = true;
                                        }
                                        else ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::Column 'cashBillStartNr' could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                    else ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::Column 'companyName' could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                                else ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::Column 'cashRegisterJournalBackupDate' could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            else ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::Column 'trainingMode' could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                        else ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::Column 'cashRegisterJournalPath' could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    else ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::Column 'cashRegisterType' could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                else ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::Column 'cashRegisterUniqueNr' could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                if (retVal)
                {
                    if (cmd != null) cmd.Dispose();
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception err)
            {
                // The catch resets the result and reports the error both to the log and in a
                // dialog. Columns already added are left for the caller's transaction handling.
                retVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateCashRegisterConfigurationFieldsUpd21(OleDbConnection, OleDbTransaction):\n" + err.Message);
            }
            return retVal;
        }
        /// <summary>
        /// Registers one licensing module by passing every argument unchanged to
        /// ClsLicensing.AddModule and returns that call's result. It receives no connection or
        /// transaction, unlike the other methods here. Any exception is logged, shown in a dialog
        /// and turned into false.
        /// </summary>
        private bool AddNewModuleUpd21(string moduleId, string moduleName, int moduleType, int licenses, bool isDemo, DateTime expires, int numOfDays, DateTime maxDate, string tag, bool allowDeactivate, int webActivation)
        {
            bool retVal = false;
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::AddNewModuleUpd21()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                // A new ClsLicensing instance is created for each call and given the shared log
                // instance.
                ClsLicensing licensing = new ClsLicensing(ClsLog.Instance);
                // ApplicationPath is set to the user application data folder from the global
                // configuration before AddModule is called on the same instance.
                licensing.ApplicationPath = ClsGlobal.cConfig.UserApplicationDataFolder;
                // The eleven arguments are forwarded in the same order as they arrive. The bool
                // returned by AddModule decides which log entry is written and whether retVal
                // becomes true.
                if (licensing.AddModule(moduleId, moduleName, moduleType, licenses, isDemo, expires, numOfDays, maxDate, tag, allowDeactivate, webActivation))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::AddNewModuleUpd21()::New module 'Regiebericht' successfully added.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    // True is returned only when AddModule itself reports success. A false result
                    // from AddModule is logged as an error, but no message box is shown for it.
                    retVal = true;
                }
                else ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::AddNewModuleUpd21()::The new module 'Regiebericht' could not be added!", ClsGlobal.COMPONENT_VERLOG_LIB);
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::AddNewModuleUpd21()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception err)
            {
                // Only an exception, such as one thrown from the ClsLicensing constructor or from
                // AddModule, leads to the message box. A plain false from AddModule does not.
                retVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::AddNewModuleUpd21():\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::AddNewModuleUpd21():\n" + err.Message);
            }
            return retVal;
        }
        /// <summary>
        /// Adds the single DOUBLE column kleinMaterialSatz to T_Konfiguration and sets it to 0 in
        /// every row. It follows the same pattern as the other schema updates: ALTER through
        /// ExecuteQuery, then an UPDATE on the same command inside the caller's transaction.
        /// </summary>
        private bool CreateFieldsKleinMaterialSatzUpd20(OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldsKleinMaterialSatzUpd20(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                cmd.Connection = conn;
                cmd.Transaction = trans;
                // If the column cannot be created, for example because it already exists, the else
                // branch logs the error and the method returns false without running the UPDATE.
                string stmt = "ALTER TABLE T_Konfiguration ADD COLUMN kleinMaterialSatz DOUBLE;";
                if (ExecuteQuery(cmd, stmt))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldsKleinMaterialSatzUpd20(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new field 'kleinMaterialSatz' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    // Without a WHERE clause, every configuration row gets the same starting rate.
                    cmd.CommandText = "UPDATE T_Konfiguration SET kleinMaterialSatz=@kleinMaterialSatz";
                    // The parameter is typed Double explicitly so that it matches the DOUBLE
                    // column, rather than relying on the int literal 0 assigned next.
                    OleDbParameter param = new OleDbParameter("@kleinMaterialSatz", OleDbType.Double);
                    param.Value = 0;
                    cmd.Parameters.Add(param);
                    // A failure in this UPDATE throws an exception and is reported through the
                    // catch block, not through the else branch above.
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldsKleinMaterialSatzUpd20(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the values of new field 'kleinMaterialSatz' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    retVal = true;
                }
                else ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldsKleinMaterialSatzUpd20(OleDbConnection, OleDbTransaction)::Column 'kleinMaterialSatz' could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                if (retVal)
                {
                    if (cmd != null) cmd.Dispose();
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldsKleinMaterialSatzUpd20(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception err)
            {
                // Setting false again guarantees the failure result even if the exception happened
                // after retVal was set to true.
                retVal = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldsKleinMaterialSatzUpd20(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateFieldsKleinMaterialSatzUpd20(OleDbConnection, OleDbTransaction):\n" + err.Message);
            }
            // The caller learns the outcome only from this bool. The details of any failure exist
            // only in the log and, for exceptions, in the message box already shown.
            return retVal;
        }
    }
}

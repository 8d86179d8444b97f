/*
 * Applies single schema changes to the application's database through a connection and transaction
 * supplied by the caller, using Jet SQL types such as DOUBLE, YESNO and LONG. Every method follows
 * one pattern. It binds a new command to conn and trans, hands an ALTER TABLE statement to
 * ExecuteQuery from another part of the class, and for added columns then runs a parameterized
 * UPDATE on the same command to seed existing rows with a default. Each method returns true only
 * when every step succeeded. Failures are logged through ClsLog, and exceptions are also shown in
 * a MessageBox. No method commits or rolls back trans, so the outcome of the shared transaction is
 * settled by whoever passed it in.
 */
using System;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {


        /// <summary>
        /// Switches column einzelpreis of T_Angebotszeilen to DOUBLE inside trans. It returns true
        /// only when ExecuteQuery reports success, and false when ExecuteQuery returns false or
        /// anything in the try block throws.
        /// </summary>
        private bool ChangeTypeColumnEinzelpreisInTableAngebotszeilenUpd50(OleDbConnection conn, OleDbTransaction trans)
        {
            // Starting at false means every path that never reaches the success branch returns
            // false, including an exception thrown before ExecuteQuery runs.
            bool result = false;
            // The command is constructed before the try block, so only the statements after this
            // line are covered by the catch.
            OleDbCommand oleCmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableAngebotszeilenUpd50(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Both the connection and the transaction must be set. In ADO.NET, executing a
                // command on a connection with a pending transaction while Transaction is unset
                // throws InvalidOperationException.
                oleCmd.Connection = conn;
                oleCmd.Transaction = trans;

                // The statement is passed as text to ExecuteQuery together with the prepared
                // command. The success log below records the previous type as currency.
                string sSQL = "ALTER TABLE T_Angebotszeilen ALTER COLUMN einzelpreis DOUBLE;";

                // ExecuteQuery returns a bool, and only a true result marks this step as done. A
                // false result is logged as an error rather than thrown.
                if (ExecuteQuery(oleCmd, sSQL))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableAngebotszeilenUpd50(OleDbConnection, OleDbTransaction)::In the Table 'T_Angebotszeilen' the data type of the field 'einzelpreis' successfully changed from currency to double.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    result = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableAngebotszeilenUpd50(OleDbConnection, OleDbTransaction)::The data type of the field 'einzelpreis' in the table T_Angebotszeilen could not be changed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // Disposal happens only on the success path, after the schema change has been
                // reported.
                if (result)
                {
                    if (oleCmd != null)
                        oleCmd.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableAngebotszeilenUpd50(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                // The flag is reset here because an exception can occur after it was set to true,
                // for example in Dispose or the end log. In that case the method still returns
                // false.
                result = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableAngebotszeilenUpd50(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // MessageBox.Show is modal, so the update run waits here until the user dismisses
                // the dialog.
                MessageBox.Show("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableAngebotszeilenUpd50(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            // This is the single exit point, so the caller sees the same bool whether the failure
            // came from ExecuteQuery or from an exception.
            return result;
        }

        /// <summary>
        /// Switches column einzelpreis of T_AuftragZeile to DOUBLE inside trans. The flow, logging
        /// and return rules are the same as for T_Angebotszeilen.
        /// </summary>
        private bool ChangeTypeColumnEinzelpreisInTableAuftragZeileUpd50(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;
            OleDbCommand oleCmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableAuftragZeileUpd50(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The command must carry trans so that the ALTER runs in the caller's pending
                // transaction.
                oleCmd.Connection = conn;
                oleCmd.Transaction = trans;

                string sSQL = "ALTER TABLE T_AuftragZeile ALTER COLUMN einzelpreis DOUBLE;";

                // Only a true return from ExecuteQuery sets result. On false the error is logged
                // and the method returns false without throwing.
                if (ExecuteQuery(oleCmd, sSQL))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableAuftragZeileUpd50(OleDbConnection, OleDbTransaction)::In the Table 'T_AuftragZeile' the data type of the field 'einzelpreis' successfully changed from currency to double.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    result = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableAuftragZeileUpd50(OleDbConnection, OleDbTransaction)::The data type of the field 'einzelpreis' in the table T_AuftragZeile could not be changed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // Disposal is reached only when the change succeeded.
                if (result)
                {
                    if (oleCmd != null)
                        oleCmd.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableAuftragZeileUpd50(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                // The flag is forced to false even if the success branch had already set it.
                result = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableAuftragZeileUpd50(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableAuftragZeileUpd50(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Despite the method name, this changes column productPrice, not einzelpreis, in
        /// T_CreditNoteRows to DOUBLE. The rest of the pattern matches the two methods above.
        /// </summary>
        private bool ChangeTypeColumnEinzelpreisInTableCreditNoteRowsUpd50(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;
            OleDbCommand oleCmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableCreditNoteRowsUpd50(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                oleCmd.Connection = conn;
                oleCmd.Transaction = trans;

                // The column name here differs from the other two price tables, so a rename of
                // productPrice would need to be mirrored in this string and in both log messages.
                string sSQL = "ALTER TABLE T_CreditNoteRows ALTER COLUMN productPrice DOUBLE;";

                if (ExecuteQuery(oleCmd, sSQL))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableCreditNoteRowsUpd50(OleDbConnection, OleDbTransaction)::In the Table 'T_CreditNoteRows' the data type of the field 'productPrice' successfully changed from currency to double.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    result = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableCreditNoteRowsUpd50(OleDbConnection, OleDbTransaction)::The data type of the field 'productPrice' in the table T_CreditNoteRows could not be changed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // Disposal is reached only after a successful ALTER.
                if (result)
                {
                    if (oleCmd != null)
                        oleCmd.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableCreditNoteRowsUpd50(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                result = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableCreditNoteRowsUpd50(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableCreditNoteRowsUpd50(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Adds the YESNO column disableMessageBoxes to T_Konfiguration and then sets it to false
        /// on the existing rows. True is returned only if both statements ran without error.
        /// </summary>
        private bool CreateColumnsMessageBoxDisablingInTableConfigurationUpd52(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;
            OleDbCommand oleCmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnsMessageBoxDisablingInTableConfigurationUpd52(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                oleCmd.Connection = conn;
                oleCmd.Transaction = trans;

                // Spalte 'disableMessageBoxes' erstellen
                string sSQL = "ALTER TABLE T_Konfiguration ADD COLUMN disableMessageBoxes YESNO;";
                // The UPDATE below depends on this ALTER. It is attempted only after ExecuteQuery
                // reports success, because setting a column that does not exist would throw.
                if (ExecuteQuery(oleCmd, sSQL))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnsMessageBoxDisablingInTableConfigurationUpd52(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'disableMessageBoxes' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // in der Tabelle T_Konfiguration den Standardwert für die neue Spalte 'disableMessageBoxes' setzen
                    oleCmd.CommandText = "UPDATE T_Konfiguration SET disableMessageBoxes=@disableMessageBoxes";
                    // Clearing first means only this statement's parameter is bound on the reused
                    // command, whatever ExecuteQuery may have left on it.
                    oleCmd.Parameters.Clear();
                    oleCmd.Parameters.Add(new OleDbParameter("@disableMessageBoxes", false));

                    // The affected-row count is ignored, so an empty T_Konfiguration still counts
                    // as success. An exception here skips result = true and lands in the catch.
                    oleCmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnsMessageBoxDisablingInTableConfigurationUpd52(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the values of new fields 'disableMessageBoxes' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    result = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnsMessageBoxDisablingInTableConfigurationUpd52(OleDbConnection, OleDbTransaction)::Column 'disableMessageBoxes' could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // The command is disposed only when both the ALTER and the UPDATE succeeded.
                if (result)
                {
                    if (oleCmd != null)
                        oleCmd.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnsMessageBoxDisablingInTableConfigurationUpd52(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                // If the UPDATE threw, the new column may already exist inside trans, but this
                // method still reports false.
                result = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnsMessageBoxDisablingInTableConfigurationUpd52(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateColumnsMessageBoxDisablingInTableConfigurationUpd52(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Adds two columns to T_Konfiguration, the YESNO column isDefaultCustomerInUse and the
        /// LONG column defaultCustomerNr, then seeds both on the existing rows. Each step runs only
        /// if the one before it succeeded.
        /// </summary>
        private bool CreateColumnsForDefaultCustomerInTableConfigurationUpd52(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;
            OleDbCommand oleCmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnsForDefaultCustomerInTableConfigurationUpd52(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                oleCmd.Connection = conn;
                oleCmd.Transaction = trans;

                // Spalte 'isDefaultCustomerInUse' erstellen
                string sSQL = "ALTER TABLE T_Konfiguration ADD COLUMN isDefaultCustomerInUse YESNO;";
                // The second ALTER sits inside this branch, so a failure here stops before
                // defaultCustomerNr is attempted.
                if (ExecuteQuery(oleCmd, sSQL))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnsForDefaultCustomerInTableConfigurationUpd52(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'isDefaultCustomerInUse' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Spalte 'defaultCustomerNr' erstellen
                    sSQL = "ALTER TABLE T_Konfiguration ADD COLUMN defaultCustomerNr LONG;";
                    // If this second ALTER fails, the method returns false even though
                    // isDefaultCustomerInUse was already added within trans.
                    if (ExecuteQuery(oleCmd, sSQL))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnsForDefaultCustomerInTableConfigurationUpd52(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'defaultCustomerNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // in der Tabelle T_Konfiguration die Standardwerte für die neuen Spalten 'isDefaultCustomerInUse' und 'defaultCustomerNr' setzen
                        oleCmd.CommandText = "UPDATE T_Konfiguration SET isDefaultCustomerInUse=@isDefaultCustomerInUse, defaultCustomerNr=@defaultCustomerNr";
                        // Clearing first means only the two parameters added below are bound on
                        // the reused command.
                        oleCmd.Parameters.Clear();
                        // OleDb binds parameters by position, not by name. These Add calls must
                        // stay in the same order as the placeholders in the SET list:
                        // isDefaultCustomerInUse first, then defaultCustomerNr.
                        oleCmd.Parameters.Add(new OleDbParameter("@isDefaultCustomerInUse", false));
                        // The literal -1 is an int, so the parameter is inferred as a 32-bit
                        // integer, which matches the LONG column created above.
                        oleCmd.Parameters.Add(new OleDbParameter("@defaultCustomerNr", -1));

                        // The row count is not checked, so zero rows still count as success. Any
                        // exception goes to the catch and yields false.
                        oleCmd.ExecuteNonQuery();
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnsForDefaultCustomerInTableConfigurationUpd52(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the values of new fields 'isDefaultCustomerInUse' and 'defaultCustomerNr' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        result = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnsForDefaultCustomerInTableConfigurationUpd52(OleDbConnection, OleDbTransaction)::Column 'defaultCustomerNr' could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnsForDefaultCustomerInTableConfigurationUpd52(OleDbConnection, OleDbTransaction)::Column 'isDefaultCustomerInUse' could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // The command is disposed only after both ALTERs and the UPDATE have all
                // succeeded.
                if (result)
                {
                    if (oleCmd != null)
                        oleCmd.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnsForDefaultCustomerInTableConfigurationUpd52(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                // The result is false for any exception, no matter how many of the three
                // statements had already run inside trans.
                result = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnsForDefaultCustomerInTableConfigurationUpd52(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateColumnsForDefaultCustomerInTableConfigurationUpd52(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Adds the YESNO column lastNameFirst to T_Konfiguration and sets it to true on the
        /// existing rows. This default is true, unlike the false used for disableMessageBoxes.
        /// </summary>
        private bool CreateColumnLastNameFirstInTableConfigurationUpd52(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;
            OleDbCommand oleCmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnLastNameFirstInTableConfigurationUpd52(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                oleCmd.Connection = conn;
                oleCmd.Transaction = trans;

                // Spalte 'lastNameFirst' erstellen
                string sSQL = "ALTER TABLE T_Konfiguration ADD COLUMN lastNameFirst YESNO;";
                // The seeding UPDATE runs only if the column was created, because otherwise the
                // SET would reference a missing column.
                if (ExecuteQuery(oleCmd, sSQL))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnLastNameFirstInTableConfigurationUpd52(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'lastNameFirst' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // in der Tabelle T_Konfiguration den Standardwert für die neue Spalte 'lastNameFirst' setzen
                    oleCmd.CommandText = "UPDATE T_Konfiguration SET lastNameFirst=@lastNameFirst";
                    // Clearing first means only the single lastNameFirst parameter is bound on the
                    // reused command.
                    oleCmd.Parameters.Clear();
                    oleCmd.Parameters.Add(new OleDbParameter("@lastNameFirst", true));

                    // The affected-row count is ignored. Only an exception from this call makes
                    // the method return false.
                    oleCmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnLastNameFirstInTableConfigurationUpd52(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the value of new field 'lastNameFirst' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    result = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnLastNameFirstInTableConfigurationUpd52(OleDbConnection, OleDbTransaction)::Column 'lastNameFirst' could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // The command is disposed only after the column has been created and seeded.
                if (result)
                {
                    if (oleCmd != null)
                        oleCmd.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnLastNameFirstInTableConfigurationUpd52(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                // A failure in the UPDATE still returns false, even though the ALTER had already
                // succeeded inside trans.
                result = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnLastNameFirstInTableConfigurationUpd52(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateColumnLastNameFirstInTableConfigurationUpd52(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Adds the YESNO column substractSkontoInPartBills to T_TeilrechnungDetails and sets it to
        /// true on all existing rows. True is returned only when both steps succeeded.
        /// </summary>
        private bool CreateColumnDoSubstractSkontoInPartBillsInTableTeilrechnungDetailsUpd47(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;
            OleDbCommand oleCmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnDoSubstractSkontoInPartBillsInTableTeilrechnungDetailsUpd47(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                oleCmd.Connection = conn;
                oleCmd.Transaction = trans;

                // Spalte 'substractSkontoInPartBills' erstellen
                string sSQL = "ALTER TABLE T_TeilrechnungDetails ADD COLUMN substractSkontoInPartBills YESNO;";
                // The seed step is attempted only after ExecuteQuery reports that the column
                // exists.
                if (ExecuteQuery(oleCmd, sSQL))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnDoSubstractSkontoInPartBillsInTableTeilrechnungDetailsUpd47(OleDbConnection, OleDbTransaction)::In the Table 'T_TeilrechnungDetails' the new column 'substractSkontoInPartBills' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // in der Tabelle T_TeilrechnungDetails den Standardwert für die neue Spalte 'substractSkontoInPartBills' setzen
                    oleCmd.CommandText = "UPDATE T_TeilrechnungDetails SET substractSkontoInPartBills=@substractSkontoInPartBills";
                    // Clearing first means only this UPDATE's parameter is bound on the reused
                    // command.
                    oleCmd.Parameters.Clear();
                    oleCmd.Parameters.Add(new OleDbParameter("@substractSkontoInPartBills", true));

                    // The row count is not checked, so an empty T_TeilrechnungDetails still counts
                    // as success.
                    oleCmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnDoSubstractSkontoInPartBillsInTableTeilrechnungDetailsUpd47(OleDbConnection, OleDbTransaction)::In the Table 'T_TeilrechnungDetails' the value of new field 'substractSkontoInPartBills' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    result = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnDoSubstractSkontoInPartBillsInTableTeilrechnungDetailsUpd47(OleDbConnection, OleDbTransaction)::Column 'substractSkontoInPartBills' could not be created in the table T_TeilrechnungDetails!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // Disposal is reached only when both statements succeeded.
                if (result)
                {
                    if (oleCmd != null)
                        oleCmd.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnDoSubstractSkontoInPartBillsInTableTeilrechnungDetailsUpd47(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                // Any exception after the ALTER still yields false, although the column may
                // already exist inside trans.
                result = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnDoSubstractSkontoInPartBillsInTableTeilrechnungDetailsUpd47(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateColumnDoSubstractSkontoInPartBillsInTableTeilrechnungDetailsUpd47(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Adds a column with the same name and type, substractSkontoInPartBills YESNO, to
        /// T_Konfiguration instead, also seeded with true. It is kept separate from the
        /// T_TeilrechnungDetails version, so each table's outcome is reported on its own.
        /// </summary>
        private bool CreateColumnDoSubstractSkontoInPartBillsInTableConfigurationUpd47(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;
            OleDbCommand oleCmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnDoSubstractSkontoInPartBillsInTableConfigurationUpd47(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                oleCmd.Connection = conn;
                oleCmd.Transaction = trans;

                // Spalte 'substractSkontoInPartBills' erstellen
                string sSQL = "ALTER TABLE T_Konfiguration ADD COLUMN substractSkontoInPartBills YESNO;";
                // The seed step runs only if creating the column in T_Konfiguration succeeded.
                if (ExecuteQuery(oleCmd, sSQL))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnDoSubstractSkontoInPartBillsInTableConfigurationUpd47(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the new column 'substractSkontoInPartBills' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // in der Tabelle T_Konfiguration den Standardwert für die neue Spalte 'substractSkontoInPartBills' setzen
                    oleCmd.CommandText = "UPDATE T_Konfiguration SET substractSkontoInPartBills=@substractSkontoInPartBills";
                    // Clearing first means only the single parameter added next is bound on the
                    // reused command.
                    oleCmd.Parameters.Clear();
                    oleCmd.Parameters.Add(new OleDbParameter("@substractSkontoInPartBills", true));

                    // The row count is ignored. An exception here is caught below and turns the
                    // result into false.
                    oleCmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnDoSubstractSkontoInPartBillsInTableConfigurationUpd47(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the value of new field 'substractSkontoInPartBills' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    result = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnDoSubstractSkontoInPartBillsInTableConfigurationUpd47(OleDbConnection, OleDbTransaction)::Column 'substractSkontoInPartBills' could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // The command is disposed only when both the ALTER and the UPDATE succeeded.
                if (result)
                {
                    if (oleCmd != null)
                        oleCmd.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnDoSubstractSkontoInPartBillsInTableConfigurationUpd47(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                // A false return can still leave the new column created in trans if the UPDATE
                // threw after the ALTER succeeded.
                result = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnDoSubstractSkontoInPartBillsInTableConfigurationUpd47(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateColumnDoSubstractSkontoInPartBillsInTableConfigurationUpd47(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            return result;
        }


    }
}

/*
 * Applies numbered schema migrations to a Jet database through OleDb. Each private method adds
 * columns, tables or indexes, or copies a counter value, then writes default values into existing
 * rows and reports success as a bool. Every command is bound to the connection and transaction the
 * caller passes in, so all statements run inside the caller's transaction, and no method here
 * commits or rolls back. Column additions go through the ExecuteQuery helper, and each later step
 * runs only when the step before it returned true. Exceptions are caught per method, logged in
 * full, shown in a message box, and turned into a false return.
 */
using System;
using JetOleDb;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Net.Sockets;
using Calmeto;
using Newtonsoft.Json.Linq;
using ClosedXML.Excel;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        // upd 33
        private bool HandleTableRechnungsDetailsUpd33(OleDbConnection conn, OleDbTransaction trans)
        {
            // Adds canceledBillCreated (YESNO) and canceledBillNr (TEXT(50)) to T_Rechnung and
            // backfills both columns. It returns true only when both ALTERs returned true and the
            // UPDATE did not throw. If the first ALTER returns false, the second is never
            // attempted.
            Boolean ret = false;
            // One command object serves both ALTER statements and the UPDATE, so all three share
            // the caller's connection and transaction.
            OleDbCommand command = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsDetailsUpd33(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                command.Connection = conn;
                // OleDb throws InvalidOperationException when a command runs on a connection with
                // a pending local transaction that the command itself does not carry. Setting
                // Transaction also places the DDL inside the caller's transaction.
                command.Transaction = trans;

                string strAlter = "ALTER TABLE T_Rechnung ADD COLUMN canceledBillCreated YESNO;";

                // ExecuteQuery takes the prepared command and the SQL text, and its bool result
                // decides whether the migration continues. Only true leads on to the second
                // column.
                if (ExecuteQuery(command, strAlter) == true)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsDetailsUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' the new column 'canceledBillCreated' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    strAlter = "ALTER TABLE T_Rechnung ADD COLUMN canceledBillNr TEXT(50);";

                    if (ExecuteQuery(command, strAlter) == true)
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsDetailsUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' the new column 'canceledBillNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // The UPDATE has no WHERE clause, so every existing invoice row receives
                        // the defaults and none keeps the value the ALTER left in the new columns.
                        command.CommandText = "UPDATE T_Rechnung SET canceledBillCreated=@canceledBillCreated, canceledBillNr=@canceledBillNr";
                        // Clearing makes the collection hold exactly the two values added below,
                        // whatever earlier calls on this shared command left in it.
                        command.Parameters.Clear();
                        // OleDb binds parameters by position, not by name: the first added value
                        // fills the first @ placeholder in CommandText. Swapping these two Add
                        // calls would pair each value with the wrong column.
                        command.Parameters.Add(new OleDbParameter("@canceledBillCreated", false));
                        command.Parameters.Add(new OleDbParameter("@canceledBillNr", ""));
                        // The affected-row count is not checked, so an empty T_Rechnung still
                        // counts as success. An exception here goes to the catch and yields false.
                        command.ExecuteNonQuery();

                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsDetailsUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' the values of new fields 'canceledBillCreated' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsDetailsUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' the values of new fields 'canceledBillNr' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ret = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableRechnungsDetailsUpd33(OleDbConnection, OleDbTransaction)::Column 'canceledBillNr' could not be created in the table T_Rechnung!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableRechnungsDetailsUpd33(OleDbConnection, OleDbTransaction)::Column 'canceledBillCreated' could not be created in the table T_Rechnung!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                if (ret == true)
                {
                    // Disposing the command leaves conn and trans open, because both belong to the
                    // caller and are used by its later migration steps.
                    if (command != null) command.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsDetailsUpd33(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception e)
            {
                // Any exception from an ALTER, the UPDATE or logging lands here. The full text
                // from ExpToString goes to the log, while the message box shows only e.Message and
                // blocks until the user closes it. False then tells the caller the update failed.
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableRechnungsDetailsUpd33(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableRechnungsDetailsUpd33(OleDbConnection, OleDbTransaction):\n" + e.Message);
            }
            return ret;
        }

        // upd 28
        private bool HandleTableCustomerDetailsUpd28(OleDbConnection conn, OleDbTransaction trans)
        {
            // Adds firstName and lastName as TEXT(50) to T_Kunden and sets both to an empty string
            // in every customer row. The second ALTER runs only if the first returned true, and
            // true is returned only after the UPDATE ran without throwing.
            Boolean ret = false;
            OleDbCommand command = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCustomerDetailsUpd28(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                command.Connection = conn;
                command.Transaction = trans;

                // The DDL types TEXT(n), YESNO, INTEGER and COUNTER used throughout are Jet SQL
                // type names, so these statements depend on that engine's dialect.
                string strAlter = "ALTER TABLE T_Kunden ADD COLUMN firstName TEXT(50);";

                if (ExecuteQuery(command, strAlter) == true)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCustomerDetailsUpd28(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' new column 'firstName' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    strAlter = "ALTER TABLE T_Kunden ADD COLUMN lastName TEXT(50);";

                    if (ExecuteQuery(command, strAlter) == true)
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCustomerDetailsUpd28(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' new column 'lastName' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // No WHERE clause, so every existing customer gets "" in both new fields.
                        command.CommandText = "UPDATE T_Kunden SET firstName=@firstName, lastName=@lastName";
                        // Positional binding again: @firstName is added before @lastName to match
                        // the order of the placeholders in the SET clause.
                        command.Parameters.Add(new OleDbParameter("@firstName", ""));
                        command.Parameters.Add(new OleDbParameter("@lastName", ""));
                        // The returned row count is ignored, so a table with zero customers still
                        // reaches ret = true.
                        command.ExecuteNonQuery();

                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCustomerDetailsUpd28(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the values of new fields 'firstName' and 'lastName' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ret = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableCustomerDetailsUpd28(OleDbConnection, OleDbTransaction)::Column 'lastName' could not be created in the table T_Kunden!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableCustomerDetailsUpd28(OleDbConnection, OleDbTransaction)::Column 'firstName' could not be created in the table T_Kunden!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                if (ret == true)
                {
                    if (command != null) command.Dispose();
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCustomerDetailsUpd28(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception e)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableCustomerDetailsUpd28(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableCustomerDetailsUpd28(OleDbConnection, OleDbTransaction):\n" + e.Message);
            }
            return ret;
        }

        // upd 27
        private bool HandleTableConfigurationUpd27(OleDbConnection conn, OleDbTransaction trans)
        {
            // Adds the YESNO column activateMaterialAllowance to T_Konfiguration and sets it to
            // false in every row. It returns true once the ALTER returned true and the UPDATE did
            // not throw.
            Boolean ret = false;
            OleDbCommand command = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd27(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                command.Connection = conn;
                command.Transaction = trans;

                string strAlter = "ALTER TABLE T_Konfiguration ADD COLUMN activateMaterialAllowance YESNO;";

                // On this path no log line confirms the ALTER itself; the only success message
                // follows the UPDATE.
                if (ExecuteQuery(command, strAlter) == true)
                {
                    // Without a WHERE clause, every configuration row is set to false, so the
                    // setting starts switched off for all existing configurations.
                    command.CommandText = "UPDATE T_Konfiguration SET activateMaterialAllowance=@activateMaterialAllowance";
                    command.Parameters.Add(new OleDbParameter("@activateMaterialAllowance", false));
                    command.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd27(OleDbConnection, OleDbTransaction)::In the Table 'T_Konfiguration' the value of new field 'activateMaterialAllowance' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    ret = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd27(OleDbConnection, OleDbTransaction)::Column 'activateMaterialAllowance' could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                if (ret == true)
                {
                    if (command != null) command.Dispose();
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd27(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception e)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd27(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd27(OleDbConnection, OleDbTransaction):\n" + e.Message);
            }
            return ret;
        }

        /// <summary>
        /// Adds the INTEGER column customerCategoryNr to T_Kunden, assigns category number 1 to
        /// every existing customer, and then creates an index on the column. The index is built
        /// after the backfill, so it covers the already-filled values. A failure while creating the
        /// index throws into the catch, so the method returns false even though the column and
        /// values were already written within the transaction.
        /// </summary>
        private bool HandleTableCustomerUpd27(OleDbConnection conn, OleDbTransaction trans)
        {
            Boolean ret = false;
            OleDbCommand command = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCustomerUpd27(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                command.Connection = conn;
                command.Transaction = trans;

                string strAlter = "ALTER TABLE T_Kunden ADD COLUMN customerCategoryNr INTEGER;";

                if (ExecuteQuery(command, strAlter) == true)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCustomerUpd27(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the new field 'customerCategoryNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    command.CommandText = "UPDATE T_Kunden SET customerCategoryNr=@customerCategoryNr;";
                    // Every customer gets category 1. CreateTableCustomerCategoryUpd27 inserts
                    // 'Kunde' as the first row of an autonumber table, so with the counter's
                    // default start of 1 this number matches that entry on a newly created table.
                    command.Parameters.Add(new OleDbParameter("@customerCategoryNr", 1));
                    command.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCustomerUpd27(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the values of new field 'customerCategoryNr' successfully set to default value (1).", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // The index is plain, not UNIQUE, because many customers share the same
                    // category number. If an index of this name already exists, ExecuteNonQuery
                    // throws and the method ends in the catch with false.
                    command.CommandText = "CREATE INDEX customerCategoryNr_IDX ON T_Kunden(customerCategoryNr)";
                    command.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCustomerUpd27()::Index 'customerCategoryNr_IDX' in the table T_Kunden successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

     
                    ret = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableCustomerUpd27(OleDbConnection, OleDbTransaction)::Column 'customerCategoryNr' could not be created in the table T_Kunden!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                if (ret == true)
                {
                    if (command != null) command.Dispose();
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableCustomerUpd27(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception e)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableCustomerUpd27(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableCustomerUpd27(OleDbConnection, OleDbTransaction):\n" + e.Message);
            }
            return ret;
        }
        
        /// <summary>
        /// Creates T_CustomerCategory with an autonumber key and seeds it with two rows, 'Kunde'
        /// first and then 'Potenzieller Kunde'. It returns true only when both inserts report at
        /// least one affected row. If the first insert affects none, the second is skipped and
        /// false is returned without any exception.
        /// </summary>
        private bool CreateTableCustomerCategoryUpd27(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;
            // The start message is logged before the try, so it appears even if setting up the
            // command fails.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCustomerCategoryUpd27()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            try
            {
                OleDbCommand command = new OleDbCommand();
                command.Connection = conn;
                command.Transaction = trans;

                // COUNTER makes customerCategoryNr an autonumber, so the INSERTs below supply only
                // the name and the engine assigns the key. The primary-key constraint is named
                // PrimaryKeyS.
                command.CommandText = "CREATE TABLE T_CustomerCategory (customerCategoryNr COUNTER NOT NULL, customerCategory TEXT(30), "
                            + "CONSTRAINT PrimaryKeyS PRIMARY KEY(customerCategoryNr))";
                command.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCustomerCategoryUpd27(OleDbConnection, OleDbTransaction)::Table T_CustomerCategory successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                String strCommandText = "INSERT INTO T_CustomerCategory (customerCategory) VALUES (@customerCategory)";
                // The second command needs its own Transaction assignment, because a transaction
                // is set per command and not taken from the connection automatically.
                var sqlCommand = new OleDbCommand(strCommandText, conn);
                sqlCommand.Transaction = trans;
                sqlCommand.Parameters.Add(new OleDbParameter("@customerCategory", "Kunde"));

                // ExecuteNonQuery returns the number of affected rows. One inserted row gives 1,
                // so > 0 means the insert took effect.
                if (sqlCommand.ExecuteNonQuery() > 0)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCustomerCategoryUpd27(OleDbConnection, OleDbTransaction)::Default entry 'Kunde' in the table T_CustomerCategory successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Clearing keeps exactly one parameter, so the same INSERT text is reused with
                    // the new name bound to its single placeholder.
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.Add(new OleDbParameter("@customerCategory", "Potenzieller Kunde"));
                    
                    if (sqlCommand.ExecuteNonQuery() > 0)
                    {
                        ret = true;
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCustomerCategoryUpd27(OleDbConnection, OleDbTransaction)::Default entry 'Potenzieller Kunde' in the table T_CustomerCategory successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                // Both commands are disposed here on the normal path, including when an insert
                // affected no rows. The connection and transaction stay with the caller.
                sqlCommand.Dispose();
                command.Dispose();
            }
            catch (Exception e)
            {
                // A failing CREATE TABLE, for example when the table already exists, or a failing
                // insert ends here. The error is logged, shown in a message box and reported as
                // false.
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableCustomerCategoryUpd27(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableCustomerCategoryUpd27(OleDbConnection, OleDbTransaction):\n" + e.Message);
            }
            // The finish message sits after the try/catch, so it is logged on success, on a
            // zero-row insert and after an exception alike.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCustomerCategoryUpd27()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return ret;
        }

        /// <summary>
        /// Adds three columns to T_Rechnung as a chain: intraCommunitySupplyText TEXT(255), then
        /// the YESNO flags showIntraCommunitySupplyTextInReport and showLow19TextInReport. It then
        /// sets default values in all rows. Each ALTER runs only if the one before it returned
        /// true, and true is returned only after all three ALTERs and the UPDATE.
        /// </summary>
        private bool HandleTableBillDetailsUpd27(OleDbConnection conn, OleDbTransaction trans)
        {
            Boolean ret = false;
            OleDbCommand command = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillDetailsUpd27(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                command.Connection = conn;
                command.Transaction = trans;

                string strAlter = "ALTER TABLE T_Rechnung ADD COLUMN intraCommunitySupplyText TEXT(255);";
                if (ExecuteQuery(command, strAlter) == true)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillDetailsUpd27(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' the new field 'intraCommunitySupplyText' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    strAlter = "ALTER TABLE T_Rechnung ADD COLUMN showIntraCommunitySupplyTextInReport YESNO;";
                    if (ExecuteQuery(command, strAlter) == true)
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillDetailsUpd27(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' the new field 'showIntraCommunitySupplyTextInReport' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        strAlter = "ALTER TABLE T_Rechnung ADD COLUMN showLow19TextInReport YESNO;";
                        if (ExecuteQuery(command, strAlter) == true)
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillDetailsUpd27(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' the new field 'showLow19TextInReport' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            // One UPDATE without a WHERE clause sets all three new fields for
                            // every invoice: the text to "" and both flags to true.
                            command.CommandText = "UPDATE T_Rechnung SET "
                                                + "intraCommunitySupplyText=@intraCommunitySupplyText, "
                                                + "showIntraCommunitySupplyTextInReport=@showIntraCommunitySupplyTextInReport, "
                                                + "showLow19TextInReport=@showLow19TextInReport;";
                            // The three parameters must be added in placeholder order (the text,
                            // then the intra-community flag, then the Low19 flag), because OleDb
                            // ignores the names when binding.
                            command.Parameters.Add(new OleDbParameter("@intraCommunitySupplyText", ""));
                            command.Parameters.Add(new OleDbParameter("@showIntraCommunitySupplyTextInReport", true));
                            command.Parameters.Add(new OleDbParameter("@showLow19TextInReport", true));
                            // The row count is not checked, so zero invoices is still success. An
                            // exception here skips ret = true and ends in the catch.
                            command.ExecuteNonQuery();

                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillDetailsUpd27(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnung' the values of new fields successfully set to default values.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            ret = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableBillDetailsUpd27(OleDbConnection, OleDbTransaction)::Column 'showLow19TextInReport' could not be created in the table T_Rechnung!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableBillDetailsUpd27(OleDbConnection, OleDbTransaction)::Column 'showIntraCommunitySupplyTextInReport' could not be created in the table T_Rechnung!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableBillDetailsUpd27(OleDbConnection, OleDbTransaction)::Column 'totalAmountsInvisible' could not be created in the table T_Rechnung!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                if (ret == true)
                {
                    if (command != null) command.Dispose();
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillDetailsUpd27(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception e)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableBillDetailsUpd27(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableBillDetailsUpd27(OleDbConnection, OleDbTransaction):\n" + e.Message);
            }
            return ret;
        }

        /// <summary>
        /// Adds the YESNO column totalAmountsInvisible to T_Angebot and sets it to false for every
        /// offer row. It returns true after the ALTER returned true and the UPDATE ran without an
        /// exception.
        /// </summary>
        private bool HandleTableOfferDetailsUpd27(OleDbConnection conn, OleDbTransaction trans)
        {
            Boolean ret = false;
            OleDbCommand command = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableOfferDetailsUpd27(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                command.Connection = conn;
                command.Transaction = trans;

                string strAlter = "ALTER TABLE T_Angebot ADD COLUMN totalAmountsInvisible YESNO;";
                if (ExecuteQuery(command, strAlter) == true)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableOfferDetailsUpd27(OleDbConnection, OleDbTransaction)::In the Table 'T_Angebote' the new field 'totalAmountsInvisible' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // No WHERE clause, so every existing offer gets false in the new column.
                    command.CommandText = "UPDATE T_Angebot SET totalAmountsInvisible=@totalAmountsInvisible;";
                    command.Parameters.Add(new OleDbParameter("@totalAmountsInvisible", false));
                    command.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableOfferDetailsUpd27(OleDbConnection, OleDbTransaction)::In the Table 'T_Angebote' the values of new field 'totalAmountsInvisible' successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    ret = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableOfferDetailsUpd27(OleDbConnection, OleDbTransaction)::Column 'totalAmountsInvisible' could not be created in the table T_Angebote!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                if (ret == true)
                {
                    if (command != null) command.Dispose();
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableOfferDetailsUpd27(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception e)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableOfferDetailsUpd27(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableOfferDetailsUpd27(OleDbConnection, OleDbTransaction):\n" + e.Message);
            }
            return ret;
        }

        /// <summary>
        /// Copies the current counter value of the GtSpeicherstand record for the configured cash
        /// register into its yearly counter. It saves that yearly value back only when it is
        /// positive, and runs no SQL of its own; Load and SaveJahresSpeicherStand take conn and
        /// trans directly.
        /// </summary>
        private bool HandleTableGtSummespeicherUpd26(OleDbConnection conn, OleDbTransaction trans)
        {
            Boolean ret = false;
            OleDbCommand command = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSummespeicherUpd26(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                command.Connection = conn;
                command.Transaction = trans;

                GtSpeicherstand speicherstand = new GtSpeicherstand();
                // Reading ClsGlobal.cConfig.CashRegisterUniqueNr requires cConfig to be set; a
                // null there throws a NullReferenceException into the catch, which returns false.
                // The same number keys both the load and the save.
                speicherstand.Load(ClsGlobal.cConfig.CashRegisterUniqueNr, conn, trans);
                // The yearly counter is overwritten with the current counter, so any yearly value
                // loaded alongside it is replaced, not added to.
                speicherstand.JahresSpeicherstand = speicherstand.Speicherstand;

                // Example: a loaded Speicherstand of 1500 becomes JahresSpeicherstand 1500 and is
                // saved. A value of 0 or below skips the save entirely.
                if (speicherstand.JahresSpeicherstand > 0)
                {
                    // Only a true result from the save counts as success. A false is logged as an
                    // error, and ret stays false without an exception.
                    if (speicherstand.SaveJahresSpeicherStand(ClsGlobal.cConfig.CashRegisterUniqueNr, conn, trans) == true)
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSummespeicherUpd26(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSummenspeicher' the yearly counter successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        ret = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableGtSummespeicherUpd26(OleDbConnection, OleDbTransaction)::Yearly counter could not be updated in the table T_GtSummenspeicher!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // Having nothing to carry over counts as success, so a register whose counter
                    // is 0 or below does not block the update chain.
                    ret = true;
                }
                if (ret == true)
                {
                    if (command != null) command.Dispose();
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSummespeicherUpd26(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception e)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableGtSummespeicherUpd26(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableGtSummespeicherUpd26(OleDbConnection, OleDbTransaction):\n" + e.Message);
            }
            return ret;
        }

        /// <summary>
        /// Creates three plain indexes: kundenNr_IDX on T_Rechnung(kundenNr), artikelNr_IDX on
        /// T_Rechnungszeilen(artikelNr), and billNr on T_RechnungStornoDetails(billNr). Each CREATE
        /// INDEX has its own try/catch, so one failing index is logged and the next one is still
        /// attempted.
        /// </summary>
        private bool CreateNewIndiciesUpd27(OleDbConnection conn, OleDbTransaction trans)
        {
            // ret starts true, and none of the inner catch blocks sets it to false. Only an
            // exception outside the three inner try blocks makes the method return false, so it
            // returns true even when every index fails.
            Boolean ret = true;
            OleDbCommand command = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateNewIndiciesUpd27(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                command.Connection = conn;
                command.Transaction = trans;
                try
                {           
                    command.CommandText = "CREATE INDEX kundenNr_IDX ON T_Rechnung(kundenNr)";
                    command.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateNewIndiciesUpd27()::Index 'kundenNr_IDX' in the table T_Rechnung successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception er)
                {
                    // Any error from this CREATE INDEX is caught here, not only an already
                    // existing index. er.Message is appended, so the log shows the actual cause.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateNewIndiciesUpd27(OleDbConnection, OleDbTransaction)::Index 'kundenNr_IDX' exist already in "
                        + "the table T_Rechnung! Error Message: " + er.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try {
                    // The same command is reused by changing only CommandText. No parameters are
                    // involved, so nothing needs clearing between the three statements.
                    command.CommandText = "CREATE INDEX artikelNr_IDX ON T_Rechnungszeilen(artikelNr)";
                    command.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateNewIndiciesUpd27()::Index 'artikelNr_IDX' in the table T_Rechnungszeilen successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception er)
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateNewIndiciesUpd27(OleDbConnection, OleDbTransaction)::Index 'artikelNr_IDX' exist already in "
                        + "the table T_Rechnungszeilen! Error Message: " + er.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try {
                    // This index is named billNr, the same as the column it covers.
                    command.CommandText = "CREATE INDEX billNr ON T_RechnungStornoDetails(billNr)";
                    command.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateNewIndiciesUpd27()::Index 'billNr' in the table T_RechnungStornoDetails successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception er)
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateNewIndiciesUpd27(OleDbConnection, OleDbTransaction)::Index 'billNr' exist already in "
                        + "the table T_RechnungStornoDetails! Error Message: " + er.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // ret cannot be false at this point, so the command is disposed whenever control
                // reaches this block.
                if (ret == true)
                {
                    if (command != null) command.Dispose();
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateNewIndiciesUpd27(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception e)
            {
                // Only failures outside the inner try blocks reach this catch, such as assigning
                // the connection or writing a log entry. The method then logs, shows a message box
                // and returns false.
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateNewIndiciesUpd27(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::CreateNewIndiciesUpd27(OleDbConnection, OleDbTransaction):\n" + e.Message);
            }
            return ret;
        }

    }
}

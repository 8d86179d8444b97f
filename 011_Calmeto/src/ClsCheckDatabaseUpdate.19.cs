/*
 * Upgrades the schema of a Jet/Access database through OleDb, one table change per method, with
 * every command bound to the caller's connection and open transaction. The Handle methods add
 * columns to existing tables. Each ALTER TABLE statement goes through the ExecuteQuery helper, and
 * the Upd25 ones then run an UPDATE that fills the new column in every row. The Create methods
 * build a CREATE TABLE statement from string pieces, run it, and then add secondary indexes on the
 * new table. Every method returns true only when all of its statements ran; on an exception it
 * logs the details, shows a message box and returns false.
 */
using System;
using JetOleDb;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {

        /// <summary>
        /// Adds the text column notice to T_Rechnungsbuchungen and then sets it to an empty string
        /// in every existing row. Returns true only if both steps ran; a false result from
        /// ExecuteQuery or any exception gives false.
        /// </summary>
        private bool HandleTableRechnungBuchungenUpd25(OleDbConnection conn, OleDbTransaction trans)
        {
            // Stays false on every path except the one where both the column and the fill
            // succeeded, so the caller can chain these steps on the return value.
            bool result = false;

            // One command object is reused for the ALTER statement (through ExecuteQuery) and the
            // following UPDATE, so it carries the same connection and transaction for both.
            OleDbCommand oleDbCmd = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableRechnungBuchungenUpd25(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // OleDb refuses to execute a command whose Transaction does not match the pending
                // transaction on its connection, so both must be set before the first statement
                // runs.
                oleDbCmd.Connection = conn;
                oleDbCmd.Transaction = trans;

                string strQuery;

                // TEXT(255) is the longest plain Text field Jet allows; longer content would need
                // a MEMO column instead.
                strQuery = $"ALTER TABLE T_Rechnungsbuchungen ADD COLUMN notice TEXT(255);";
                // ExecuteQuery reports failure through its bool result rather than by throwing, so
                // a failed ALTER lands in the else branch with result still false and the fill is
                // skipped.
                if (this.ExecuteQuery(oleDbCmd, strQuery))
                {
                    ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableRechnungBuchungenUpd25(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnungsbuchungen' the new field 'notice' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Without a WHERE clause this touches every row, so rows that existed before
                    // the column was added hold an empty string rather than NULL; with three rows,
                    // all three get "".
                    oleDbCmd.CommandText = $"UPDATE T_Rechnungsbuchungen SET notice=@notice;";
                    // OleDb binds parameters by position, not by name, so this single parameter
                    // feeds the single placeholder in the UPDATE text.
                    oleDbCmd.Parameters.Add(new OleDbParameter("@notice", ""));
                    oleDbCmd.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableRechnungBuchungenUpd25(OleDbConnection, OleDbTransaction)::In the Table 'T_Rechnungsbuchungen' the values of new field 'notice' successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    result = true;
                }
                else
                {
                    // This path raises no exception and shows no message box; only the log records
                    // which column was not created, and the method returns false.
                    ClsLog.Instance.LOG_ERR($"ClsCheckDatabaseUpdate::HandleTableRechnungBuchungenUpd25(OleDbConnection, OleDbTransaction)::Column 'notice' could not be created in the table T_Rechnungsbuchungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                if (result)
                    oleDbCmd.Dispose();

                // This end marker is only written when no exception occurred; the catch block logs
                // its own error line instead.
                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableRechnungBuchungenUpd25(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                // Any exception from the UPDATE, the logging or the command setup ends here. The
                // method then returns false, even if the ALTER statement already ran inside the
                // transaction.
                result = false;
                ClsLog.Instance.LOG_ERR($"ClsCheckDatabaseUpdate::HandleTableRechnungBuchungenUpd25(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                // The message box is modal, so the update run waits here until the user closes it
                // before false is returned.
                System.Windows.Forms.MessageBox.Show($"ClsCheckDatabaseUpdate::HandleTableRechnungBuchungenUpd25(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }

            return result;
        } //  private Boolean HandleTableRechnungBuchungenUpd25(OleDbConnection conn, OleDbTransaction trans)





        /// <summary>
        /// Adds the 20-character text column ownCustomerNr to T_ProductOrder and fills it with an
        /// empty string in every row. It follows the same success and failure rules as the
        /// T_Rechnungsbuchungen handler: true only when both statements ran.
        /// </summary>
        private bool HandleTableProductOrderUpd25(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;

            OleDbCommand oleDbCmd = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableProductOrderUpd25(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                oleDbCmd.Connection = conn;
                oleDbCmd.Transaction = trans;

                string strQuery;

                // The same column name and size, TEXT(20), is added to T_Supplier by
                // HandleTableSupplierUpd25, so values copied between the two tables fit in both.
                strQuery = $"ALTER TABLE T_ProductOrder ADD COLUMN ownCustomerNr TEXT(20);";
                if (this.ExecuteQuery(oleDbCmd, strQuery))
                {
                    ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableProductOrderUpd25(OleDbConnection, OleDbTransaction)::In the Table 'T_ProductOrder' the new field 'ownCustomerNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Every existing order row gets an empty string here, because the UPDATE has
                    // no WHERE clause.
                    oleDbCmd.CommandText = $"UPDATE T_ProductOrder SET ownCustomerNr=@ownCustomerNr;";
                    oleDbCmd.Parameters.Add(new OleDbParameter("@ownCustomerNr", ""));
                    oleDbCmd.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableProductOrderUpd25(OleDbConnection, OleDbTransaction)::In the Table 'T_ProductOrder' the values of new field 'ownCustomerNr' successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    result = true;
                }
                else
                {
                    // A failed ALTER skips the fill entirely and leaves result false.
                    ClsLog.Instance.LOG_ERR($"ClsCheckDatabaseUpdate::HandleTableProductOrderUpd25(OleDbConnection, OleDbTransaction)::Column 'ownCustomerNr' could not be created in the table T_ProductOrder!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                if (result)
                    oleDbCmd.Dispose();

                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableProductOrderUpd25(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                // Exceptions from either statement reset result to false, regardless of how far
                // the method got.
                result = false;
                ClsLog.Instance.LOG_ERR($"ClsCheckDatabaseUpdate::HandleTableProductOrderUpd25(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show($"ClsCheckDatabaseUpdate::HandleTableProductOrderUpd25(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }

            return result;
        } //  private Boolean HandleTableProductOrderUpd25(OleDbConnection conn, OleDbTransaction trans)






        /// <summary>
        /// Adds ownCustomerNr TEXT(20) to T_Supplier and sets it to an empty string for all
        /// suppliers. The return value is true only when the column was created and filled.
        /// </summary>
        private bool HandleTableSupplierUpd25(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;

            OleDbCommand oleDbCmd = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableSupplierUpd25(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                oleDbCmd.Connection = conn;
                oleDbCmd.Transaction = trans;

                string strQuery;

                // This matches the column definition used for T_ProductOrder.
                strQuery = $"ALTER TABLE T_Supplier ADD COLUMN ownCustomerNr TEXT(20);";
                if (this.ExecuteQuery(oleDbCmd, strQuery))
                {
                    ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableSupplierUpd25(OleDbConnection, OleDbTransaction)::In the Table 'T_Supplier' the new field 'ownCustomerNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // The fill runs only after ExecuteQuery reported success, so the column is
                    // known to exist when the UPDATE references it.
                    oleDbCmd.CommandText = $"UPDATE T_Supplier SET ownCustomerNr=@ownCustomerNr;";
                    oleDbCmd.Parameters.Add(new OleDbParameter("@ownCustomerNr", ""));
                    oleDbCmd.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableSupplierUpd25(OleDbConnection, OleDbTransaction)::In the Table 'T_Supplier' the values of new field 'ownCustomerNr' successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    result = true;
                }
                else
                {
                    // The failure is only logged; the caller sees it as a false return value.
                    ClsLog.Instance.LOG_ERR($"ClsCheckDatabaseUpdate::HandleTableSupplierUpd25(OleDbConnection, OleDbTransaction)::Column 'ownCustomerNr' could not be created in the table T_Supplier!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                if (result)
                    oleDbCmd.Dispose();

                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableSupplierUpd25(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                result = false;
                ClsLog.Instance.LOG_ERR($"ClsCheckDatabaseUpdate::HandleTableSupplierUpd25(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show($"ClsCheckDatabaseUpdate::HandleTableSupplierUpd25(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }

            return result;
        } //  private Boolean HandleTableSupplierUpd25(OleDbConnection conn, OleDbTransaction trans)






        /// <summary>
        /// Creates the table T_StartBeleg with an auto-numbered primary key and returns true if the
        /// DDL ran without an exception. The start and finished log lines sit outside the try
        /// block, so both are written on success and on failure alike.
        /// </summary>
        private bool CreateTableStartBelegUpd24(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;
            ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableStartBelegUpd24()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                // This command is created inside the try, so an exception while it is set up is
                // caught like any failure of the DDL itself.
                OleDbCommand oleDbCmd = new OleDbCommand();
                oleDbCmd.Connection = conn;
                oleDbCmd.Transaction = trans;

                string strQuery;

                // The statement is assembled from pieces that each begin with a space. For
                // example, "CREATE TABLE T_StartBeleg" plus " (startReceiptNr COUNTER NOT NULL,"
                // yields "CREATE TABLE T_StartBeleg (startReceiptNr COUNTER NOT NULL,".
                strQuery = $"CREATE TABLE T_StartBeleg";
                // COUNTER is Jet's auto-increment type, so the database assigns startReceiptNr on
                // insert, and NOT NULL lets it serve as the primary key.
                strQuery += $" (startReceiptNr COUNTER NOT NULL,";
                strQuery += $" cashBillNr LONG,";
                strQuery += $" creationDate DATE,";
                strQuery += $" receiptTitel TEXT(50),";
                strQuery += $" kassenIdentNr INTEGER,";
                // CURRENCY is Jet's fixed-point money type, so sums stored here avoid the rounding
                // of DOUBLE.
                strQuery += $" sumAllCashBills CURRENCY,";
                // The last column piece ends with a comma so that this constraint clause completes
                // the column list, and its closing parenthesis ends the statement.
                strQuery += $" CONSTRAINT PrimaryKeyS PRIMARY KEY(startReceiptNr))";
                oleDbCmd.CommandText = strQuery;
                // Jet throws if T_StartBeleg already exists, and that exception makes this method
                // return false.
                oleDbCmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableStartBelegUpd24(OleDbConnection, OleDbTransaction)::Table T_StartBeleg successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                oleDbCmd.Dispose();

                result = true;
            }
            catch (Exception exp)
            {
                result = false;
                ClsLog.Instance.LOG_ERR($@"ClsCheckDatabaseUpdate::CreateTableStartBelegUpd24(OleDbConnection, OleDbTransaction):
" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show($@"ClsCheckDatabaseUpdate::CreateTableStartBelegUpd24(OleDbConnection, OleDbTransaction):
" + exp.Message);
            }

            // This line is logged even after a failure, following the error entry written by the
            // catch block.
            ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableStartBelegUpd24()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return result;
        } //  private Boolean CreateTableStartBelegUpd24(OleDbConnection conn, OleDbTransaction trans)






        /// <summary>
        /// Creates T_MonatsbelegProduktGruppenSteuerSaetze, holding one tax percentage and sales
        /// volume per monthly product group, and indexes it by monatsProduktGruppeNr. Returns true
        /// only if both the table and the index statements ran.
        /// </summary>
        private bool CreateTableMonatsbelegProduktGruppenSteuerSaetzeUpd24(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;
            ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableMonatsbelegProduktGruppenSteuerSaetzeUpd24()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                OleDbCommand oleDbCmd = new OleDbCommand();
                oleDbCmd.Connection = conn;
                oleDbCmd.Transaction = trans;

                string strQuery;

                strQuery = $"CREATE TABLE T_MonatsbelegProduktGruppenSteuerSaetze";
                strQuery += $" (steuerSatzNr COUNTER NOT NULL,";
                // A LONG column matches the 32-bit COUNTER key type, so it can hold a
                // produktGruppeNr value from T_MonatsbelegProduktGruppen. No foreign key
                // constraint is declared, though.
                strQuery += $" monatsProduktGruppeNr LONG,";
                // The tax rate is stored as DOUBLE, while the amount uses CURRENCY.
                strQuery += $" taxPercent DOUBLE,";
                strQuery += $" salesVolume CURRENCY,";
                strQuery += $" CONSTRAINT PrimaryKeyS PRIMARY KEY(steuerSatzNr))";
                oleDbCmd.CommandText = strQuery;
                oleDbCmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableMonatsbelegProduktGruppenSteuerSaetzeUpd24(OleDbConnection, OleDbTransaction)::Table T_MonatsbelegProduktGruppenSteuerSaetze successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The index can only be created after the table statement has run, so the order of
                // these two statements must stay as it is.
                oleDbCmd.CommandText = $"CREATE INDEX monatsProduktGruppeNr_IDX ON T_MonatsbelegProduktGruppenSteuerSaetze (monatsProduktGruppeNr)";
                oleDbCmd.ExecuteNonQuery();
                // If the index statement throws, the table statement has already executed, yet the
                // method still returns false. Whether the table remains then depends on how the
                // caller ends the transaction.
                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableMonatsbelegProduktGruppenSteuerSaetzeUpd24()::Index 'monatsProduktGruppeNr_IDX' in the table T_MonatsbelegProduktGruppenSteuerSaetze successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                oleDbCmd.Dispose();

                result = true;
            }
            catch (Exception exp)
            {
                result = false;
                ClsLog.Instance.LOG_ERR($@"ClsCheckDatabaseUpdate::CreateTableMonatsbelegProduktGruppenSteuerSaetzeUpd24(OleDbConnection, OleDbTransaction):
" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show($@"ClsCheckDatabaseUpdate::CreateTableMonatsbelegProduktGruppenSteuerSaetzeUpd24(OleDbConnection, OleDbTransaction):
" + exp.Message);
            }

            ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableMonatsbelegProduktGruppenSteuerSaetzeUpd24()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return result;
        } //  private Boolean CreateTableMonatsbelegProduktGruppenSteuerSaetzeUpd24(OleDbConnection conn, OleDbTransaction trans)






        



        /// <summary>
        /// Creates T_MonatsbelegProduktGruppen, one row per product group name of a monthly
        /// receipt, with an index on monatsBelegUniqueNr so that a receipt's groups can be looked
        /// up. Returns true only if both statements ran.
        /// </summary>
        private bool CreateTableMonatsbelegProduktGruppenUpd24(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;
            ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableMonatsbelegProduktGruppenUpd24()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                OleDbCommand oleDbCmd = new OleDbCommand();
                oleDbCmd.Connection = conn;
                oleDbCmd.Transaction = trans;

                string strQuery;

                strQuery = $"CREATE TABLE T_MonatsbelegProduktGruppen";
                strQuery += $" (produktGruppeNr COUNTER NOT NULL,";
                strQuery += $" monatsBelegUniqueNr LONG,";
                // The lowercase Text(100) is accepted because Jet type names are not
                // case-sensitive.
                strQuery += $" produktGruppe Text(100),";
                strQuery += $" CONSTRAINT PrimaryKeyS PRIMARY KEY(produktGruppeNr))";
                oleDbCmd.CommandText = strQuery;
                oleDbCmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableMonatsbelegProduktGruppenUpd24(OleDbConnection, OleDbTransaction)::Table T_MonatsbelegProduktGruppen successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The index is placed on the foreign value column, not on the key, which already
                // has its primary key index.
                oleDbCmd.CommandText = $"CREATE INDEX monatsBelegUniqueNr_IDX ON T_MonatsbelegProduktGruppen (monatsBelegUniqueNr)";
                oleDbCmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableMonatsbelegProduktGruppenUpd24()::Index 'monatsBelegUniqueNr_IDX' in the table T_MonatsbelegProduktGruppen successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                oleDbCmd.Dispose();

                result = true;
            }
            catch (Exception exp)
            {
                result = false;
                ClsLog.Instance.LOG_ERR($@"ClsCheckDatabaseUpdate::CreateTableMonatsbelegProduktGruppenUpd24(OleDbConnection, OleDbTransaction):
" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show($@"ClsCheckDatabaseUpdate::CreateTableMonatsbelegProduktGruppenUpd24(OleDbConnection, OleDbTransaction):
" + exp.Message);
            }

            ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableMonatsbelegProduktGruppenUpd24()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return result;
        } //  private Boolean CreateTableMonatsbelegProduktGruppenUpd24(OleDbConnection conn, OleDbTransaction trans)






        /// <summary>
        /// Adds nine summary columns to T_Monatsbeleg, one ALTER at a time. Each ALTER runs only if
        /// the previous one succeeded. These nine are the same column names and types that
        /// CreateTableTagesbelegUpd24 defines for T_Tagesbeleg. Unlike the Upd25 handlers, no
        /// UPDATE fills the new columns here.
        /// </summary>
        private bool HandleTableMonatsbelegUpd24(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;

            OleDbCommand oleDbCmd = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                oleDbCmd.Connection = conn;
                oleDbCmd.Transaction = trans;

                string strQuery;


                // This is the first link of the chain. If it fails, none of the later eight
                // columns are attempted.
                strQuery = $"ALTER TABLE T_Monatsbeleg ADD COLUMN countOfSaledProducts INTEGER;";
                if (this.ExecuteQuery(oleDbCmd, strQuery))
                {
                    ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::In the Table 'T_Monatsbeleg' the new field 'countOfSaledProducts' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    strQuery = $"ALTER TABLE T_Monatsbeleg ADD COLUMN countOfBarBills INTEGER;";
                    if (this.ExecuteQuery(oleDbCmd, strQuery))
                    {
                        ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::In the Table 'T_Monatsbeleg' the new field 'countOfBarBills' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // The money columns use CURRENCY and the counters use INTEGER, the same
                        // types as in T_Tagesbeleg.
                        strQuery = $"ALTER TABLE T_Monatsbeleg ADD COLUMN sumOfTrainingBills CURRENCY;";
                        if (this.ExecuteQuery(oleDbCmd, strQuery))
                        {
                            ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::In the Table 'T_Monatsbeleg' the new field 'sumOfTrainingBills' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            strQuery = $"ALTER TABLE T_Monatsbeleg ADD COLUMN sumOfCanceledBills CURRENCY;";
                            if (this.ExecuteQuery(oleDbCmd, strQuery))
                            {
                                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::In the Table 'T_Monatsbeleg' the new field 'sumOfCanceledBills' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                strQuery = $"ALTER TABLE T_Monatsbeleg ADD COLUMN sumOfRebatte CURRENCY;";
                                if (this.ExecuteQuery(oleDbCmd, strQuery))
                                {
                                    ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::In the Table 'T_Monatsbeleg' the new field 'sumOfRebatte' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                    // YESNO is Jet's boolean column type.
                                    strQuery = $"ALTER TABLE T_Monatsbeleg ADD COLUMN isPrinted YESNO;";
                                    if (this.ExecuteQuery(oleDbCmd, strQuery))
                                    {
                                        ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::In the Table 'T_Monatsbeleg' the new field 'isPrinted' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                        strQuery = $"ALTER TABLE T_Monatsbeleg ADD COLUMN umsatzBarGeld CURRENCY;";
                                        if (this.ExecuteQuery(oleDbCmd, strQuery))
                                        {
                                            ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::In the Table 'T_Monatsbeleg' the new field 'umsatzBarGeld' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                            strQuery = $"ALTER TABLE T_Monatsbeleg ADD COLUMN umsatzKarten CURRENCY;";
                                            if (this.ExecuteQuery(oleDbCmd, strQuery))
                                            {
                                                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::In the Table 'T_Monatsbeleg' the new field 'umsatzKarten' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                                strQuery = $"ALTER TABLE T_Monatsbeleg ADD COLUMN umsatzAndereBarZahlungsarten CURRENCY;";
                                                if (this.ExecuteQuery(oleDbCmd, strQuery))
                                                {
                                                    ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::In the Table 'T_Monatsbeleg' the new field 'umsatzAndereBarZahlungsarten' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                                    // result becomes true only here, after all nine
                                                    // ALTER statements reported success.
                                                    result = true;
                                                }
                                                else
                                                {
                                                    // Each else branch names the exact column where the
                                                    // chain stopped. Columns added before that point are
                                                    // not removed by this method.
                                                    ClsLog.Instance.LOG_ERR($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::Column 'umsatzAndereBarZahlungsarten' could not be created in the table T_Monatsbeleg!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                }
                                            }
                                            else
                                            {
                                                ClsLog.Instance.LOG_ERR($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::Column 'umsatzKarten' could not be created in the table T_Monatsbeleg!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            }
                                        }
                                        else
                                        {
                                            ClsLog.Instance.LOG_ERR($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::Column 'umsatzBarGeld' could not be created in the table T_Monatsbeleg!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        }
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_ERR($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::Column 'isPrinted' could not be created in the table T_Monatsbeleg!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::Column 'sumOfRebatte' could not be created in the table T_Monatsbeleg!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::Column 'sumOfCanceledBills' could not be created in the table T_Monatsbeleg!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::Column 'sumOfTrainingBills' could not be created in the table T_Monatsbeleg!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::Column 'countOfBarBills' could not be created in the table T_Monatsbeleg!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // If the very first ALTER fails, T_Monatsbeleg is left without any of the nine
                    // columns.
                    ClsLog.Instance.LOG_ERR($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::Column 'countOfSaledProducts' could not be created in the table T_Monatsbeleg!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }


                if (result)
                    oleDbCmd.Dispose();

                // This end marker is written after a failed chain as well, but not after an
                // exception.
                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                // An exception anywhere in the chain is caught here and reported as false, the
                // same as a failed ALTER.
                result = false;
                ClsLog.Instance.LOG_ERR($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show($"ClsCheckDatabaseUpdate::HandleTableMonatsbelegUpd24(OleDbConnection, OleDbTransaction):\n" + exp.Message);
            }

            return result;
        } //  private Boolean HandleTableMonatsbelegUpd24(OleDbConnection conn, OleDbTransaction trans)






        



        /// <summary>
        /// Creates T_Tagesbeleg, a daily receipt table with counters, money sums, product data
        /// fields and a printed flag. It then adds indexes on receiptDate and kassenIdentNr.
        /// Returns true only if the table and both indexes were created.
        /// </summary>
        private bool CreateTableTagesbelegUpd24(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;
            ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableTagesbelegUpd24()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                OleDbCommand oleDbCmd = new OleDbCommand();
                oleDbCmd.Connection = conn;
                oleDbCmd.Transaction = trans;

                string strQuery;

                // Each column piece begins with a space and ends with a comma, so the pieces join
                // into one valid column list.
                strQuery = $"CREATE TABLE T_Tagesbeleg";
                strQuery += $" (tagesBelegNr COUNTER NOT NULL,";     // Autowert
                strQuery += $" receiptDate DATE,";                   // Tag
                strQuery += $" kassenIdentNr INTEGER,";             // KassenIdentNr für Multi-Workstation Betrieb.
                strQuery += $" companyName TEXT(100),";             // aus T_Kassendaten
                strQuery += $" countOfSaledProducts INTEGER,";      // Anzahl verkaufter Produkte
                strQuery += $" countOfBarBills INTEGER,";           // Anzahl Barbelege
                strQuery += $" sumOfTrainingBills CURRENCY,";       // Summe Trainingsbelege
                strQuery += $" sumOfCanceledBills CURRENCY,";       // Summe stornierte Belege
                strQuery += $" sumOfRebatte CURRENCY,";             // Summe Rabatt
                strQuery += $" isPrinted YESNO,";                   // wurde ausgedruckt
                strQuery += $" umsatzBarGeld CURRENCY,";            // Umsatz Barzahlungen Bargeld
                strQuery += $" umsatzKarten CURRENCY,";             // Umsatz Barzahlung über Karten
                strQuery += $" umsatzAndereBarZahlungsarten CURRENCY,";  // Umsatz Barzahlung über andere Barzahlungsarten, z.B. Gutscheine wie Restaurantschecks oder Essensgutscheine
                strQuery += $" menge DOUBLE,";                      // Produktdaten
                strQuery += $" bezeichnung TEXT(50),";              // Produktdaten
                strQuery += $" betrag CURRENCY,";                   // Produktdaten
                strQuery += $" summeAlleBarBelege CURRENCY,";       // Summe alle BarBelege
                strQuery += $" tagesSumme CURRENCY,";               // berechnet: summeAllerBarBelege

                // The trailing comma on tagesSumme makes this constraint the final item in the
                // list.
                strQuery += $" CONSTRAINT PrimaryKeyS PRIMARY KEY(tagesBelegNr))";

                oleDbCmd.CommandText = strQuery;
                oleDbCmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableTagesbelegUpd24(OleDbConnection, OleDbTransaction)::Table T_Tagesbeleg successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // This index supports looking up the receipts of a given day.
                oleDbCmd.CommandText = $"CREATE INDEX receiptDate_IDX ON T_Tagesbeleg (receiptDate)";
                oleDbCmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableTagesbelegUpd24()::Index 'receiptDate_IDX' in the table T_Tagesbeleg successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // This index supports filtering by kassenIdentNr. If either index statement
                // throws, the method returns false even though the table statement already ran.
                oleDbCmd.CommandText = $"CREATE INDEX kassenIdentNr_IDX ON T_Tagesbeleg (kassenIdentNr)";
                oleDbCmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableTagesbelegUpd24()::Index 'kassenIdentNr_IDX' in the table T_Tagesbeleg successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The command is disposed only when all three statements succeeded, because an
                // exception skips straight to the catch block.
                oleDbCmd.Dispose();

                result = true;
            }
            catch (Exception exp)
            {
                // Any failure in table or index creation resets the result here.
                result = false;
                ClsLog.Instance.LOG_ERR($@"ClsCheckDatabaseUpdate::CreateTableTagesbelegUpd24(OleDbConnection, OleDbTransaction):
" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show($@"ClsCheckDatabaseUpdate::CreateTableTagesbelegUpd24(OleDbConnection, OleDbTransaction):
" + exp.Message);
            }

            // This is written after both success and failure, since it sits outside the try block.
            ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableTagesbelegUpd24()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return result;
        } //  private Boolean CreateTableTagesbelegUpd24(OleDbConnection conn, OleDbTransaction trans)







        /// <summary>
        /// Creates T_TagesbelegProduktGruppen with the same layout as T_MonatsbelegProduktGruppen,
        /// but with tagesBelegUniqueNr as the grouping column, and then indexes that column.
        /// Returns true only if both statements ran.
        /// </summary>
        private bool CreateTableTagesbelegProduktGruppenUpd24(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;
            ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableTagesbelegProduktGruppenUpd24()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                OleDbCommand oleDbCmd = new OleDbCommand();
                oleDbCmd.Connection = conn;
                oleDbCmd.Transaction = trans;

                string strQuery;

                strQuery = $"CREATE TABLE T_TagesbelegProduktGruppen";
                strQuery += $" (produktGruppeNr COUNTER NOT NULL,";
                // This LONG column matches the 32-bit key range. Like its monthly counterpart, it
                // has no declared foreign key constraint.
                strQuery += $" tagesBelegUniqueNr LONG,";
                strQuery += $" produktGruppe Text(100),";
                strQuery += $" CONSTRAINT PrimaryKeyS PRIMARY KEY(produktGruppeNr))";
                oleDbCmd.CommandText = strQuery;
                oleDbCmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableTagesbelegProduktGruppenUpd24(OleDbConnection, OleDbTransaction)::Table T_TagesbelegProduktGruppen successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // This runs only after the CREATE TABLE succeeded, because an exception from that
                // statement jumps past it to the catch block.
                oleDbCmd.CommandText = $"CREATE INDEX tagesBelegUniqueNr_IDX ON T_TagesbelegProduktGruppen (tagesBelegUniqueNr)";
                oleDbCmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableTagesbelegProduktGruppenUpd24()::Index 'tagesBelegUniqueNr_IDX' in the table T_TagesbelegProduktGruppen successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                oleDbCmd.Dispose();

                result = true;
            }
            catch (Exception exp)
            {
                // An error in either statement, or in the setup before them, makes the method
                // return false.
                result = false;
                ClsLog.Instance.LOG_ERR($@"ClsCheckDatabaseUpdate::CreateTableTagesbelegProduktGruppenUpd24(OleDbConnection, OleDbTransaction):
" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show($@"ClsCheckDatabaseUpdate::CreateTableTagesbelegProduktGruppenUpd24(OleDbConnection, OleDbTransaction):
" + exp.Message);
            }

            ClsLog.Instance.LOG_1($"ClsCheckDatabaseUpdate::CreateTableTagesbelegProduktGruppenUpd24()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            // The result reports success only when the table and its index were both created. The
            // finished log line before it does not distinguish the two outcomes.
            return result;
        } //  private Boolean CreateTableTagesbelegProduktGruppenUpd24(OleDbConnection conn, OleDbTransaction trans)





    }
}

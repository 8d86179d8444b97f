/*
 * Adds new columns to two tables of the database behind the caller's OleDb connection, then gives
 * every existing row a starting value for them. Both methods follow the same path. They send ALTER
 * TABLE statements one at a time through ExecuteQuery and stop at the first one that reports
 * failure. If all succeed, they run one parameterised UPDATE without a WHERE clause. All
 * statements run on the connection and transaction the caller passes in, and neither method
 * commits or rolls back, so the caller decides what is kept. The two methods share no state; only
 * the first reads ClsGlobal.cConfig, and the second also creates four indexes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JetOleDb;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        /// <summary>
        /// Adds six columns to T_Konfiguration (one TEXT(255) and five SINGLE) and then writes
        /// starting values into every row. Returns true only when every ALTER reports success and
        /// the UPDATE returns without an exception. Returns false when any ALTER reports failure,
        /// in which case that column's error is logged and nothing further runs. Also returns false
        /// when an exception is thrown anywhere, in which case it is logged and shown in a message
        /// box.
        /// </summary>
        private bool HandleTableConfigurationUpd33(OleDbConnection conn, OleDbTransaction trans)
        {
            // Only the innermost branch sets this to true, so every failed step falls through the
            // else chain and the method returns false.
            bool ret = false;
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "started...", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                // The command joins the caller's connection and transaction, so each ALTER and the
                // UPDATE below belong to that transaction. The method never commits or rolls back,
                // so columns added before a failure stay pending until the caller finishes the
                // transaction.
                cmd.Connection = conn;
                cmd.Transaction = trans;
                string cmdSQLString = "";

                // Each ALTER sits inside the success branch of the one before it, so a failure
                // stops the chain at that column. Example: if adding taxReduced_1 fails,
                // cashRegisterAesKey and taxNormal have already been added in the transaction. In
                // that case taxReduced_2, taxNull, taxExtra and the UPDATE are never attempted,
                // the taxReduced_1 error is logged, and ret stays false.
                cmdSQLString = "ALTER TABLE T_Konfiguration ADD COLUMN cashRegisterAesKey TEXT(255);";
                if (ExecuteQuery(cmd, cmdSQLString) == true)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Konfiguration' the new column '**************' successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                    // The five tax columns are SINGLE, which is why the parameters below are
                    // created with OleDbType.Single.
                    cmdSQLString = "ALTER TABLE T_Konfiguration ADD COLUMN taxNormal SINGLE;";
                    if (ExecuteQuery(cmd, cmdSQLString) == true)
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Konfiguration' the new column 'taxNormal' successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                        cmdSQLString = "ALTER TABLE T_Konfiguration ADD COLUMN taxReduced_1 SINGLE;";
                        if (ExecuteQuery(cmd, cmdSQLString) == true)
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Konfiguration' the new column 'taxReduced_1' successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                            cmdSQLString = "ALTER TABLE T_Konfiguration ADD COLUMN taxReduced_2 SINGLE;";
                            if (ExecuteQuery(cmd, cmdSQLString) == true)
                            {
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Konfiguration' the new column 'taxReduced_2' successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                                cmdSQLString = "ALTER TABLE T_Konfiguration ADD COLUMN taxNull SINGLE;";
                                if (ExecuteQuery(cmd, cmdSQLString) == true)
                                {
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Konfiguration' the new column 'taxNull' successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                                    cmdSQLString = "ALTER TABLE T_Konfiguration ADD COLUMN taxExtra SINGLE;";
                                    if (ExecuteQuery(cmd, cmdSQLString) == true)
                                    {
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Konfiguration' the new column 'taxExtra' successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                                        // The SET list has no WHERE clause, so every row already
                                        // in T_Konfiguration gets the same values. Rows inserted
                                        // later get nothing from this method. The command text
                                        // replaces whatever ExecuteQuery last placed on the same
                                        // cmd object.
                                        cmd.CommandText = "UPDATE T_Konfiguration SET cashRegisterAesKey=@cashRegisterAesKey, taxNormal=@taxNormal, taxReduced_1=@taxReduced_1, taxReduced_2=@taxReduced_2, taxNull=@taxNull, taxExtra=@taxExtra";

                                        // Parameters are added below in the same order as the
                                        // placeholders in the SET list, starting with
                                        // cashRegisterAesKey. A new column must be added at
                                        // matching positions in both places.
                                        cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKey", ""));

                                        // The Austria branch writes five fixed constants. The
                                        // other branch takes taxNormal and taxReduced_1 from the
                                        // configuration and keeps the same constants as the
                                        // Austria branch for taxReduced_2, taxNull and taxExtra.
                                        if (ClsGlobal.cConfig.IsAustria)
                                        {
                                            // Each tax parameter is built with an explicit
                                            // OleDbType.Single and then given its value through
                                            // Value, so the column type is stated rather than
                                            // inferred from an int literal.
                                            OleDbParameter opa_taxNormal = new OleDbParameter("@taxNormal", OleDbType.Single);
                                            opa_taxNormal.Value = 20;
                                            cmd.Parameters.Add(opa_taxNormal);

                                            OleDbParameter opa_taxReduced_1 = new OleDbParameter("@taxReduced_1", OleDbType.Single);
                                            opa_taxReduced_1.Value = 10;
                                            cmd.Parameters.Add(opa_taxReduced_1);

                                            OleDbParameter opa_taxReduced_2 = new OleDbParameter("@taxReduced_2", OleDbType.Single);
                                            opa_taxReduced_2.Value = 13;
                                            cmd.Parameters.Add(opa_taxReduced_2);

                                            // Zero is assigned through Value on purpose. In C#,
                                            // the call new OleDbParameter("@taxNull", 0) would
                                            // bind the literal 0 to the OleDbType overload,
                                            // because literal 0 converts to any enum. That would
                                            // set the type and leave the value unset.
                                            OleDbParameter opa_taxNull = new OleDbParameter("@taxNull", OleDbType.Single);
                                            opa_taxNull.Value = 0;
                                            cmd.Parameters.Add(opa_taxNull);

                                            OleDbParameter opa_taxExtra = new OleDbParameter("@taxExtra", OleDbType.Single);
                                            opa_taxExtra.Value = 19;
                                            cmd.Parameters.Add(opa_taxExtra);
                                        }
                                        else
                                        {
                                            OleDbParameter opa_taxNormal = new OleDbParameter("@taxNormal", OleDbType.Single);
                                            // taxNormal copies the configured default value
                                            // unchanged.
                                            opa_taxNormal.Value = ClsGlobal.cConfig.TaxDefaultValue;
                                            cmd.Parameters.Add(opa_taxNormal);

                                            OleDbParameter opa_taxReduced_1 = new OleDbParameter("@taxReduced_1", OleDbType.Single);
                                            // taxReduced_1 takes whichever of the first and second
                                            // configured values is not the default. Example:
                                            // default 5, first 5, second 2 gives 2; default 5,
                                            // first 3, second 2 gives 3. If the default matches
                                            // neither value, the first value is used. If both
                                            // match the default, the result equals taxNormal.
                                            if (ClsGlobal.cConfig.TaxDefaultValue == ClsGlobal.cConfig.TaxFirstValue)
                                                opa_taxReduced_1.Value = ClsGlobal.cConfig.TaxSecondValue;
                                            else
                                                opa_taxReduced_1.Value = ClsGlobal.cConfig.TaxFirstValue;
                                            cmd.Parameters.Add(opa_taxReduced_1);

                                            OleDbParameter opa_taxReduced_2 = new OleDbParameter("@taxReduced_2", OleDbType.Single);
                                            // From here on, this branch writes the same constants
                                            // as the Austria branch, so the two branches differ
                                            // only in taxNormal and taxReduced_1.
                                            opa_taxReduced_2.Value = 13;
                                            cmd.Parameters.Add(opa_taxReduced_2);

                                            OleDbParameter opa_taxNull = new OleDbParameter("@taxNull", OleDbType.Single);
                                            opa_taxNull.Value = 0;
                                            cmd.Parameters.Add(opa_taxNull);

                                            OleDbParameter opa_taxExtra = new OleDbParameter("@taxExtra", OleDbType.Single);
                                            opa_taxExtra.Value = 19;
                                            cmd.Parameters.Add(opa_taxExtra);
                                        }
                                        // The UPDATE's return value is not checked. The log lines
                                        // below run whenever the call returns without throwing,
                                        // and a thrown error goes to the catch block.
                                        cmd.ExecuteNonQuery();
                                        // One UPDATE set all six fields, so these six log lines
                                        // all report the result of that single statement, one
                                        // column at a time.
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Konfiguration' the values of new field '*************' successfully set to default value.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Konfiguration' the values of new field 'taxNormal' successfully set to default value.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Konfiguration' the values of new field 'taxReduced_1' successfully set to default value.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Konfiguration' the values of new field 'taxReduced_2' successfully set to default value.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Konfiguration' the values of new field 'taxNull' successfully set to default value.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Konfiguration' the values of new field 'taxExtra' successfully set to default value.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                                        // This is the only place where ret becomes true: every
                                        // ALTER succeeded and the UPDATE returned.
                                        ret = true;
                                    }
                                    else
                                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "Column 'taxExtra' could not be created in the table T_Konfiguration!", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                                else
                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "Column 'taxNull' could not be created in the table T_Konfiguration!", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            else
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "Column 'taxReduced_2' could not be created in the table T_Konfiguration!", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                        else
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "Column 'taxReduced_1' could not be created in the table T_Konfiguration!", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    else
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "Column 'taxNormal' could not be created in the table T_Konfiguration!", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                else
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "Column '*************' could not be created in the table T_Konfiguration!", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                // The command is disposed and cleared here only when ret is true, that is, after
                // the whole chain succeeded.
                if (ret == true)
                {
                    if (cmd != null)
                    {
                        cmd.Dispose();
                        cmd = null;
                    }
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction)::" + "end.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception e)
            {
                // Any exception lands here, whether from ExecuteQuery, building the parameters or
                // the UPDATE. ret is reset to false, the full exception text from ExpToString goes
                // to the log, and the message box shows only e.Message. MessageBox.Show is modal,
                // so the upgrade waits until the user closes it.
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction):\n" + Calmeto.ClsGlobal.ExpToString(e), Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableConfigurationUpd33(OleDbConnection, OleDbTransaction):\n" + e.Message);
            }
            // The caller reads this flag to decide whether to go on with the upgrade and how to
            // finish the transaction it supplied.
            return (ret);
        }

        /// <summary>
        /// Adds twelve columns to T_Rechnungsbuchungen, writes starting values into every row, and
        /// then creates four indexes. Returns true only when all twelve ALTERs report success and
        /// the UPDATE and all four CREATE INDEX statements return without an exception. As in the
        /// method above, an ALTER failure stops the chain and returns false, and any exception is
        /// logged, shown and turned into false.
        /// </summary>
        private bool HandleTableRechnungsBuchungenUpd33(OleDbConnection conn, OleDbTransaction trans)
        {
            // As above, ret only turns true at the innermost level, so any failed ALTER leaves it
            // false.
            bool ret = false;
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "started...", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                // Every statement here runs in the caller's transaction, and commit or rollback is
                // left to the caller.
                cmd.Connection = conn;
                cmd.Transaction = trans;
                string cmdSQLString = "";

                // The twelve ALTERs form a nested chain in this fixed order, and the first one
                // that reports failure ends the method with its own error message. The later
                // indexes on rksvTypeOfReceipt and receiptNr depend on these columns existing,
                // which is why index creation sits at the innermost level.
                cmdSQLString = "ALTER TABLE T_Rechnungsbuchungen ADD COLUMN rksvTypeOfReceipt INTEGER;";
                if (ExecuteQuery(cmd, cmdSQLString) == true)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the new column 'rksvTypeOfReceipt' successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                    // The five betragSatz columns are CURRENCY, matched below by parameters typed
                    // OleDbType.Currency.
                    cmdSQLString = "ALTER TABLE T_Rechnungsbuchungen ADD COLUMN betragSatzNormal CURRENCY;";
                    if (ExecuteQuery(cmd, cmdSQLString) == true)
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the new column 'betragSatzNormal' successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                        cmdSQLString = "ALTER TABLE T_Rechnungsbuchungen ADD COLUMN betragSatzErmaessigt_1 CURRENCY;";
                        if (ExecuteQuery(cmd, cmdSQLString) == true)
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the new column 'betragSatzErmaessigt_1' successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                            cmdSQLString = "ALTER TABLE T_Rechnungsbuchungen ADD COLUMN betragSatzErmaessigt_2 CURRENCY;";
                            if (ExecuteQuery(cmd, cmdSQLString) == true)
                            {
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the new column 'betragSatzErmaessigt_2' successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                                cmdSQLString = "ALTER TABLE T_Rechnungsbuchungen ADD COLUMN betragSatzNull CURRENCY;";
                                if (ExecuteQuery(cmd, cmdSQLString) == true)
                                {
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the new column 'betragSatzNull' successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                                    cmdSQLString = "ALTER TABLE T_Rechnungsbuchungen ADD COLUMN betragSatzExtra CURRENCY;";
                                    if (ExecuteQuery(cmd, cmdSQLString) == true)
                                    {
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the new column 'betragSatzExtra' successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                                        cmdSQLString = "ALTER TABLE T_Rechnungsbuchungen ADD COLUMN cashRegisterAesKey TEXT(255);";
                                        if (ExecuteQuery(cmd, cmdSQLString) == true)
                                        {
                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the new column 'cashRegisterAesKey' successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                                            // TEXT(50) limits this column, like
                                            // billDuplicateNotice, to 50 characters, which is
                                            // shorter than the TEXT(255) used for
                                            // cashRegisterAesKey.
                                            cmdSQLString = "ALTER TABLE T_Rechnungsbuchungen ADD COLUMN signatureValuePreviousReceiptUtf8 TEXT(50);";
                                            if (ExecuteQuery(cmd, cmdSQLString) == true)
                                            {
                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the new column 'signatureValuePreviousReceiptUtf8' successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                                                cmdSQLString = "ALTER TABLE T_Rechnungsbuchungen ADD COLUMN receiptNr LONG;";
                                                if (ExecuteQuery(cmd, cmdSQLString) == true)
                                                {
                                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the new column 'receiptNr' successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                                                    // isTraining and isCanceled are YESNO columns,
                                                    // filled below with the bool false.
                                                    cmdSQLString = "ALTER TABLE T_Rechnungsbuchungen ADD COLUMN isTraining YESNO;";
                                                    if (ExecuteQuery(cmd, cmdSQLString) == true)
                                                    {
                                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the new column 'isTraining' successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                                                        cmdSQLString = "ALTER TABLE T_Rechnungsbuchungen ADD COLUMN isCanceled YESNO;";
                                                        if (ExecuteQuery(cmd, cmdSQLString) == true)
                                                        {
                                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the new column 'isCanceled' successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                                                            cmdSQLString = "ALTER TABLE T_Rechnungsbuchungen ADD COLUMN billDuplicateNotice TEXT(50);";
                                                            if (ExecuteQuery(cmd, cmdSQLString) == true)
                                                            {
                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the new column 'billDuplicateNotice' successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                                                                // With no WHERE clause, all twelve new columns are
                                                                // set on every row already in the table, so existing
                                                                // rows hold these fixed values instead of being left
                                                                // empty by the ALTERs.
                                                                cmd.CommandText = "UPDATE T_Rechnungsbuchungen SET rksvTypeOfReceipt=@rksvTypeOfReceipt, betragSatzNormal=@betragSatzNormal, betragSatzErmaessigt_1=@betragSatzErmaessigt_1, betragSatzErmaessigt_2=@betragSatzErmaessigt_2, betragSatzNull=@betragSatzNull, betragSatzExtra=@betragSatzExtra, cashRegisterAesKey=@cashRegisterAesKey, signatureValuePreviousReceiptUtf8=@signatureValuePreviousReceiptUtf8, receiptNr=@receiptNr, isTraining=@isTraining, isCanceled=@isCanceled, billDuplicateNotice=@billDuplicateNotice";

                                                                // Clearing first means only the twelve parameters
                                                                // below are bound, whatever ExecuteQuery may have
                                                                // left on this command while running the ALTERs.
                                                                cmd.Parameters.Clear();
                                                                // The parameters follow the order of the
                                                                // placeholders in the SET list. Here 15 is a
                                                                // non-zero int literal, so it binds to the value
                                                                // overload of the constructor, and the parameter
                                                                // type follows from the int value.
                                                                cmd.Parameters.Add(new OleDbParameter("@rksvTypeOfReceipt", 15));
                                                                // Each currency amount is created with
                                                                // OleDbType.Currency and then given 0 through Value.
                                                                // Passing literal 0 straight to the constructor
                                                                // would select the OleDbType overload instead of
                                                                // setting a value.
                                                                OleDbParameter opa = new OleDbParameter("@betragSatzNormal", OleDbType.Currency);
                                                                opa.Value = 0;
                                                                cmd.Parameters.Add(opa);
                                                                opa = new OleDbParameter("@betragSatzErmaessigt_1", OleDbType.Currency);
                                                                opa.Value = 0;
                                                                cmd.Parameters.Add(opa);
                                                                opa = new OleDbParameter("@betragSatzErmaessigt_2", OleDbType.Currency);
                                                                opa.Value = 0;
                                                                cmd.Parameters.Add(opa);
                                                                opa = new OleDbParameter("@betragSatzNull", OleDbType.Currency);
                                                                opa.Value = 0;
                                                                cmd.Parameters.Add(opa);
                                                                opa = new OleDbParameter("@betragSatzExtra", OleDbType.Currency);
                                                                opa.Value = 0;
                                                                cmd.Parameters.Add(opa);
                                                                cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKey", ""));
                                                                cmd.Parameters.Add(new OleDbParameter("@signatureValuePreviousReceiptUtf8", ""));
                                                                // receiptNr gets the constant -1, and the two YESNO
                                                                // flags get false. Because -1 and false are not
                                                                // literal 0, they bind through the value overload.
                                                                cmd.Parameters.Add(new OleDbParameter("@receiptNr", -1));
                                                                cmd.Parameters.Add(new OleDbParameter("@isTraining", false));
                                                                cmd.Parameters.Add(new OleDbParameter("@isCanceled", false));
                                                                cmd.Parameters.Add(new OleDbParameter("@billDuplicateNotice", ""));
                                                                // As in the configuration update, the return value
                                                                // is not checked. The log lines below follow any
                                                                // call that returns without throwing.
                                                                cmd.ExecuteNonQuery();
                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the values of new fields 'rksvTypeOfReceipt' successfully set to default value.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the values of new fields 'betragSatzNormal' successfully set to default value.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the values of new fields 'betragSatzErmaessigt_1' successfully set to default value.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the values of new fields 'betragSatzErmaessigt_2' successfully set to default value.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the values of new fields 'betragSatzNull' successfully set to default value.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the values of new fields 'betragSatzExtra' successfully set to default value.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the values of new fields 'cashRegisterAesKey' successfully set to default value.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the values of new fields 'signatureValuePreviousReceiptUtf8' successfully set to default value.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the values of new fields 'receiptNr' successfully set to default value.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the values of new fields 'isTraining' successfully set to default value.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the values of new fields 'isCanceled' successfully set to default value.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "In the Table 'T_Rechnungsbuchungen' the values of new fields 'billDuplicateNotice' successfully set to default value.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                                                                // Indexes are built after the UPDATE, on two older
                                                                // columns and two just added. datum and
                                                                // kassenIdentNr are not created in this method, so
                                                                // they must already exist in T_Rechnungsbuchungen.
                                                                // Each CREATE INDEX runs through ExecuteNonQuery
                                                                // directly, so a failure here goes to the catch
                                                                // block rather than getting a column-specific error
                                                                // message.
                                                                cmd.CommandText = "CREATE INDEX datum_IDX ON T_Rechnungsbuchungen (datum)";
                                                                cmd.ExecuteNonQuery();
                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33()::Index 'datum_IDX' in the table T_Rechnungsbuchungen successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                cmd.CommandText = "CREATE INDEX kassenIdentNr_IDX ON T_Rechnungsbuchungen (kassenIdentNr)";
                                                                cmd.ExecuteNonQuery();
                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33()::Index 'kassenIdentNr_IDX' in the table T_Rechnungsbuchungen successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                // This index and the next one depend on columns
                                                                // added by the ALTER chain, so they cannot run
                                                                // earlier than this point.
                                                                cmd.CommandText = "CREATE INDEX rksvTypeOfReceipt_IDX ON T_Rechnungsbuchungen (rksvTypeOfReceipt)";
                                                                cmd.ExecuteNonQuery();
                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33()::Index 'rksvTypeOfReceipt_IDX' in the table T_Rechnungsbuchungen successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                cmd.CommandText = "CREATE INDEX receiptNr_IDX ON T_Rechnungsbuchungen (receiptNr)";
                                                                cmd.ExecuteNonQuery();
                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33()::Index 'receiptNr_IDX' in the table T_Rechnungsbuchungen successfully created.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                                                                // ret becomes true only after all twelve columns,
                                                                // the UPDATE and all four indexes are done.
                                                                ret = true;
                                                            }
                                                            else
                                                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "Column 'billDuplicateNotice' could not be created in the table T_Rechnungsbuchungen!", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                                        }
                                                        else
                                                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "Column 'isCanceled' could not be created in the table T_Rechnungsbuchungen!", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    }
                                                    else
                                                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "Column 'isTraining' could not be created in the table T_Rechnungsbuchungen!", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                                }
                                                else
                                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "Column 'receiptNr' could not be created in the table T_Rechnungsbuchungen!", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                            }
                                            else
                                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "Column 'signatureValuePreviousReceiptUtf8' could not be created in the table T_Rechnungsbuchungen!", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                        }
                                        else
                                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "Column 'cashRegisterAesKey' could not be created in the table T_Rechnungsbuchungen!", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                    else
                                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "Column 'betragSatzExtra' could not be created in the table T_Rechnungsbuchungen!", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                                else
                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "Column 'betragSatzNull' could not be created in the table T_Rechnungsbuchungen!", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            else
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "Column 'betragSatzErmaessigt_2' could not be created in the table T_Rechnungsbuchungen!", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                        else
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "Column 'betragSatzErmaessigt_1' could not be created in the table T_Rechnungsbuchungen!", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    else
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "Column 'betragSatzNormal' could not be created in the table T_Rechnungsbuchungen!", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                else
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "Column 'rksvTypeOfReceipt' could not be created in the table T_Rechnungsbuchungen!", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);

                // As in the method above, the command is disposed and cleared here only on the
                // fully successful path.
                if (ret == true)
                {
                    if (cmd != null)
                    {
                        cmd.Dispose();
                        cmd = null;
                    }
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction)::" + "end.", Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception e)
            {
                // Exceptions from the UPDATE, from any CREATE INDEX, or from ExecuteQuery if it
                // throws, land here. ret is forced to false, the full exception text is logged,
                // and e.Message is shown in a modal box.
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction):\n" + Calmeto.ClsGlobal.ExpToString(e), Calmeto.ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableRechnungsBuchungenUpd33(OleDbConnection, OleDbTransaction):\n" + e.Message);
            }
            // A false result can still mean that some columns were already added within the
            // caller's transaction, so what happens to them depends on how the caller ends that
            // transaction.
            return (ret);
        }
    }
}

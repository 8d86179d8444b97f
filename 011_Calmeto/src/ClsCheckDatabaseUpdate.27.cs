/*
 * Migrates a Jet database schema through ALTER TABLE statements in three private steps that share
 * one pattern. Each step binds a fresh command to the caller's connection and transaction and runs
 * its statements strictly in sequence through ExecuteQuery, stopping at the first one that reports
 * failure. The T_Teilrechnungen step adds fifteen CURRENCY columns, a net, tax and gross amount
 * for each of five groups, and only then drops the five single-amount columns they replace. The
 * T_TeilrechnungDetails step adds seven columns, and the T_Angebot step adds a short text column
 * and fills it with an empty string. Each step returns true only when all of its statements
 * succeeded; failures are logged, and exceptions are logged and also shown in a message box.
 */
using System;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        /// <summary>
        /// Adds five net/tax/gross CURRENCY column triplets to T_Teilrechnungen and then drops the
        /// five old single-amount columns, twenty statements in all. Each statement runs only if
        /// the one before it returned true, so the nesting depth encodes the order and the first
        /// failure ends the chain with its own log message. Statements that already ran are not
        /// undone in this method; they stay in whatever state the caller's transaction leaves them.
        /// Returns true only when all twenty succeeded.
        /// </summary>
        private Boolean UpdateTable_T_Teilrechnungen(OleDbConnection conn, OleDbTransaction trans)
        {
            // Starts false and is set true only at the innermost success point, so every early
            // exit from the chain returns false without any further assignment.
            Boolean resValue = false;
            // One command object carries every statement of the chain, so the connection and
            // transaction need to be set only once.
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                // Binding the command to the caller's transaction makes every ALTER below part of
                // that transaction; this method neither commits nor rolls it back, and it never
                // opens or closes the connection.
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // All new columns are added before any old column is dropped, so if an add fails,
                // deckungsruecklassAmount, haftruecklassAmount, baugemeinkostenAmount,
                // bauversicherungAmount and bauschaedenAmount are all still present.
                String SqlCommand = "ALTER TABLE T_Teilrechnungen ADD deckungsruecklassAmountNetto CURRENCY;";
                // ExecuteQuery reports success through its Boolean result; a false return here
                // skips the whole nested chain and lands in the matching else at the bottom, which
                // logs this column by name.
                if (ExecuteQuery(cmd, SqlCommand))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'deckungsruecklassAmountNetto' in the table 'T_Teilrechnungen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    // This is the second of three columns for the deckungsruecklass group; every
                    // group follows the same Netto, Tax, Brutto order.
                    SqlCommand = "ALTER TABLE T_Teilrechnungen ADD deckungsruecklassAmountTax CURRENCY;";
                    if (ExecuteQuery(cmd, SqlCommand))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'deckungsruecklassAmountTax' in the table 'T_Teilrechnungen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        SqlCommand = "ALTER TABLE T_Teilrechnungen ADD deckungsruecklassAmountBrutto CURRENCY;";
                        if (ExecuteQuery(cmd, SqlCommand))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'deckungsruecklassAmountBrutto' in the table 'T_Teilrechnungen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            // The haftruecklass triplet starts here and is reached only after all
                            // three deckungsruecklass columns exist.
                            SqlCommand = "ALTER TABLE T_Teilrechnungen ADD haftruecklassAmountNetto CURRENCY;";
                            if (ExecuteQuery(cmd, SqlCommand))
                            {
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'haftruecklassAmountNetto' in the table 'T_Teilrechnungen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                SqlCommand = "ALTER TABLE T_Teilrechnungen ADD haftruecklassAmountTax CURRENCY;";
                                if (ExecuteQuery(cmd, SqlCommand))
                                {
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'haftruecklassAmountTax' in the table 'T_Teilrechnungen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    SqlCommand = "ALTER TABLE T_Teilrechnungen ADD haftruecklassAmountBrutto CURRENCY;";
                                    if (ExecuteQuery(cmd, SqlCommand))
                                    {
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'haftruecklassAmountBrutto' in the table 'T_Teilrechnungen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        // This starts the baugemeinkosten triplet; like the others
                                        // it uses CURRENCY for all three parts of the group.
                                        SqlCommand = "ALTER TABLE T_Teilrechnungen ADD baugemeinkostenAmountNetto CURRENCY;";
                                        if (ExecuteQuery(cmd, SqlCommand))
                                        {
                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'baugemeinkostenAmountNetto' in the table 'T_Teilrechnungen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            SqlCommand = "ALTER TABLE T_Teilrechnungen ADD baugemeinkostenAmountTax CURRENCY;";
                                            if (ExecuteQuery(cmd, SqlCommand))
                                            {
                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'baugemeinkostenAmountTax' in the table 'T_Teilrechnungen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                SqlCommand = "ALTER TABLE T_Teilrechnungen ADD baugemeinkostenAmountBrutto CURRENCY;";
                                                if (ExecuteQuery(cmd, SqlCommand))
                                                {
                                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'baugemeinkostenAmountBrutto' in the table 'T_Teilrechnungen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    // This starts the bauversicherung triplet, the
                                                    // fourth of the five groups.
                                                    SqlCommand = "ALTER TABLE T_Teilrechnungen ADD bauversicherungAmountNetto CURRENCY;";
                                                    if (ExecuteQuery(cmd, SqlCommand))
                                                    {
                                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'bauversicherungAmountNetto' in the table 'T_Teilrechnungen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                        SqlCommand = "ALTER TABLE T_Teilrechnungen ADD bauversicherungAmountTax CURRENCY;";
                                                        if (ExecuteQuery(cmd, SqlCommand))
                                                        {
                                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'bauversicherungAmountTax' in the table 'T_Teilrechnungen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                            SqlCommand = "ALTER TABLE T_Teilrechnungen ADD bauversicherungAmountBrutto CURRENCY;";
                                                            if (ExecuteQuery(cmd, SqlCommand))
                                                            {
                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'bauversicherungAmountBrutto' in the table 'T_Teilrechnungen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                // This starts the bauschaeden triplet, the last
                                                                // group; once its Brutto column exists, the chain
                                                                // turns from adding columns to dropping them.
                                                                SqlCommand = "ALTER TABLE T_Teilrechnungen ADD bauschaedenAmountNetto CURRENCY;";
                                                                if (ExecuteQuery(cmd, SqlCommand))
                                                                {
                                                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'bauschaedenAmountNetto' in the table 'T_Teilrechnungen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                    SqlCommand = "ALTER TABLE T_Teilrechnungen ADD bauschaedenAmountTax CURRENCY;";
                                                                    if (ExecuteQuery(cmd, SqlCommand))
                                                                    {
                                                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'bauschaedenAmountTax' in the table 'T_Teilrechnungen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                        SqlCommand = "ALTER TABLE T_Teilrechnungen ADD bauschaedenAmountBrutto CURRENCY;";
                                                                        if (ExecuteQuery(cmd, SqlCommand))
                                                                        {
                                                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'bauschaedenAmountBrutto' in the table 'T_Teilrechnungen' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                            // Drops begin only after all fifteen adds succeeded.
                                                                            // Nothing in this method copies values from the
                                                                            // dropped column into deckungsruecklassAmountNetto
                                                                            // or its siblings, so whatever the old column held
                                                                            // is gone once this statement runs.
                                                                            SqlCommand = "ALTER TABLE T_Teilrechnungen DROP COLUMN deckungsruecklassAmount";
                                                                            if (ExecuteQuery(cmd, SqlCommand))
                                                                            {
                                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'deckungsruecklassAmount' in the table 'T_Teilrechnungen' successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                                // The drops follow the same group order as the adds:
                                                                                // deckungsruecklass, haftruecklass, baugemeinkosten,
                                                                                // bauversicherung, bauschaeden.
                                                                                SqlCommand = "ALTER TABLE T_Teilrechnungen DROP COLUMN haftruecklassAmount";
                                                                                if (ExecuteQuery(cmd, SqlCommand))
                                                                                {
                                                                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'haftruecklassAmount' in the table 'T_Teilrechnungen' successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                                    SqlCommand = "ALTER TABLE T_Teilrechnungen DROP COLUMN baugemeinkostenAmount";
                                                                                    if (ExecuteQuery(cmd, SqlCommand))
                                                                                    {
                                                                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'baugemeinkostenAmount' in the table 'T_Teilrechnungen' successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                                        SqlCommand = "ALTER TABLE T_Teilrechnungen DROP COLUMN bauversicherungAmount";
                                                                                        if (ExecuteQuery(cmd, SqlCommand))
                                                                                        {
                                                                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'bauversicherungAmount' in the table 'T_Teilrechnungen' successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                                            SqlCommand = "ALTER TABLE T_Teilrechnungen DROP COLUMN bauschaedenAmount";
                                                                                            if (ExecuteQuery(cmd, SqlCommand))
                                                                                            {
                                                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::The column 'bauschaedenAmount' in the table 'T_Teilrechnungen' successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                                                // This is the only place resValue becomes true,
                                                                                                // reached after fifteen adds and five drops all
                                                                                                // returned true.
                                                                                                resValue = true;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // Example: if this last drop fails, all fifteen new
                                                                                                // columns exist and four old ones are gone, yet the
                                                                                                // method still returns false. A rerun would start
                                                                                                // again with the first ADD, on a table that already
                                                                                                // has that column.
                                                                                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'bauschaedenAmount' could not be deleted in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'bauversicherungAmount' could not be deleted in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'baugemeinkostenAmount' could not be deleted in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'haftruecklassAmount' could not be deleted in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'deckungsruecklassAmount' could not be deleted in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // Each else in this ladder belongs to the
                                                                            // ExecuteQuery call at the same nesting depth, so
                                                                            // its message names exactly the statement that
                                                                            // failed first; none of the later statements ran.
                                                                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'bauschaedenAmountBrutto' could not be created in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'bauschaedenAmountTax' could not be created in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'bauschaedenAmountNetto' could not be created in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'bauversicherungAmountBrutto' could not be created in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'bauversicherungAmountTax' could not be created in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'bauversicherungAmountNetto' could not be created in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    }
                                                }
                                                else
                                                {
                                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'baugemeinkostenAmountBrutto' could not be created in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                }
                                            }
                                            else
                                            {
                                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'baugemeinkostenAmountTax' could not be created in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            }
                                        }
                                        else
                                        {
                                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'baugemeinkostenAmountNetto' could not be created in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        }
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'haftruecklassAmountBrutto' could not be created in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'haftruecklassAmountTax' could not be created in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            else
                            {
                                // Example: if the fourth add fails, this branch logs it.
                                // deckungsruecklassAmountNetto, Tax and Brutto have already been
                                // added and remain, and no drop has run.
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'haftruecklassAmountNetto' could not be created in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'deckungsruecklassAmountBrutto' could not be created in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'deckungsruecklassAmountTax' could not be created in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // This outermost else pairs with the very first ADD; on this path the method
                    // changed nothing in the table.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Column 'deckungsruecklassAmountNetto' could not be created in the table T_Teilrechnungen!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                // Disposal is tied to the success flag, so it runs only after the whole chain
                // returned true.
                if (resValue)
                {
                    cmd?.Dispose();
                }
                // This end message is written both on success and after a logged step failure;
                // only an exception skips it, since control then jumps to the catch.
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                // The flag is reset here because an exception may be thrown after resValue was
                // already set true, for example during disposal or the final log call.
                resValue = false;
                // The log gets the text built by ClsGlobal.ExpToString, while the dialog below
                // shows only ex.Message.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // MessageBox.Show is modal, so the migration waits here until the user closes the
                // dialog, and only then returns false to the caller.
                MessageBox.Show("ClsCheckDatabaseUpdate::UpdateTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }
            // The result is false on any failed statement or exception, and true only after all
            // twenty statements succeeded.
            return resValue;
        }

        /// <summary>
        /// Adds seven columns to T_TeilrechnungDetails in a fixed order: taxPercent and
        /// skontoPercent as DOUBLE, and taxAmount, bruttoAmount, skontoNettoAmount, skontoTaxAmount
        /// and skontoBruttoAmount as CURRENCY. It follows the same nested stop-at-first-failure
        /// scheme as UpdateTable_T_Teilrechnungen but drops nothing, so a failure leaves only the
        /// columns added before it. Returns true only if all seven statements succeed.
        /// </summary>
        private Boolean UpdateTable_T_TeilrechnungDetails(OleDbConnection conn, OleDbTransaction trans)
        {
            // As in the method above, resValue flips to true only at the innermost level, after
            // the seventh column has been added.
            Boolean resValue = false;
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_TeilrechnungDetails(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                // The caller supplies and owns the connection and transaction; every ALTER below
                // runs inside that transaction, and nothing here commits or rolls it back.
                cmd.Connection = conn;
                cmd.Transaction = trans;



                // Percentages are stored as DOUBLE and amounts as CURRENCY; this first ADD decides
                // whether anything else in the method runs.
                String SqlCommand = "ALTER TABLE T_TeilrechnungDetails ADD taxPercent DOUBLE;";
                if (ExecuteQuery(cmd, SqlCommand))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_TeilrechnungDetails(OleDbConnection, OleDbTransaction)::The column 'taxPercent' in the table 'T_TeilrechnungDetails' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    // The tax amount and gross amount follow taxPercent; each is attempted only if
                    // the previous column was created.
                    SqlCommand = "ALTER TABLE T_TeilrechnungDetails ADD taxAmount CURRENCY;";
                    if (ExecuteQuery(cmd, SqlCommand))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_TeilrechnungDetails(OleDbConnection, OleDbTransaction)::The column 'taxAmount' in the table 'T_TeilrechnungDetails' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        SqlCommand = "ALTER TABLE T_TeilrechnungDetails ADD bruttoAmount CURRENCY;";
                        if (ExecuteQuery(cmd, SqlCommand))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_TeilrechnungDetails(OleDbConnection, OleDbTransaction)::The column 'bruttoAmount' in the table 'T_TeilrechnungDetails' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            // The skonto block repeats the pattern of a DOUBLE percentage followed
                            // by CURRENCY amounts, here split into net, tax and gross.
                            SqlCommand = "ALTER TABLE T_TeilrechnungDetails ADD skontoPercent DOUBLE;";
                            if (ExecuteQuery(cmd, SqlCommand))
                            {
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_TeilrechnungDetails(OleDbConnection, OleDbTransaction)::The column 'skontoPercent' in the table 'T_TeilrechnungDetails' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                SqlCommand = "ALTER TABLE T_TeilrechnungDetails ADD skontoNettoAmount CURRENCY;";
                                if (ExecuteQuery(cmd, SqlCommand))
                                {
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_TeilrechnungDetails(OleDbConnection, OleDbTransaction)::The column 'skontoNettoAmount' in the table 'T_TeilrechnungDetails' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    SqlCommand = "ALTER TABLE T_TeilrechnungDetails ADD skontoTaxAmount CURRENCY;";
                                    if (ExecuteQuery(cmd, SqlCommand))
                                    {
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_TeilrechnungDetails(OleDbConnection, OleDbTransaction)::The column 'skontoTaxAmount' in the table 'T_TeilrechnungDetails' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        SqlCommand = "ALTER TABLE T_TeilrechnungDetails ADD skontoBruttoAmount CURRENCY;";
                                        if (ExecuteQuery(cmd, SqlCommand))
                                        {
                                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_TeilrechnungDetails(OleDbConnection, OleDbTransaction)::The column 'skontoBruttoAmount' in the table 'T_TeilrechnungDetails' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            // Reached only when all seven columns were added.
                                            resValue = true;
                                        }
                                        else
                                        {
                                            // Example: if skontoBruttoAmount fails, the six
                                            // columns before it remain and the method returns
                                            // false. A later attempt would start again at
                                            // taxPercent, which by then already exists.
                                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_TeilrechnungDetails(OleDbConnection, OleDbTransaction)::Column 'skontoBruttoAmount' could not be created in the table T_TeilrechnungDetails!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        }
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_TeilrechnungDetails(OleDbConnection, OleDbTransaction)::Column 'skontoTaxAmount' could not be created in the table T_TeilrechnungDetails!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_TeilrechnungDetails(OleDbConnection, OleDbTransaction)::Column 'skontoNettoAmount' could not be created in the table T_TeilrechnungDetails!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_TeilrechnungDetails(OleDbConnection, OleDbTransaction)::Column 'skontoPercent' could not be created in the table T_TeilrechnungDetails!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_TeilrechnungDetails(OleDbConnection, OleDbTransaction)::Column 'bruttoAmount' could not be created in the table T_TeilrechnungDetails!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_TeilrechnungDetails(OleDbConnection, OleDbTransaction)::Column 'taxAmount' could not be created in the table T_TeilrechnungDetails!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // This is the outermost else: the first ADD failed, so this method changed
                    // nothing in T_TeilrechnungDetails.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_TeilrechnungDetails(OleDbConnection, OleDbTransaction)::Column 'taxPercent' could not be created in the table T_TeilrechnungDetails!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // The gating is the same as above: the command is disposed only when all seven
                // adds succeeded.
                if (resValue)
                {
                    cmd?.Dispose();
                }
                // This is logged both on success and after a logged step failure; an exception
                // bypasses it.
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateTable_T_TeilrechnungDetails(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                // Resetting here turns any exception, even one raised after the last ADD
                // succeeded, into a false result.
                resValue = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateTable_T_TeilrechnungDetails(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // The dialog blocks until dismissed and shows only ex.Message; the full text from
                // ClsGlobal.ExpToString goes to the log.
                MessageBox.Show("ClsCheckDatabaseUpdate::UpdateTable_T_TeilrechnungDetails(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }
            // True only when all seven columns were created without an exception.
            return resValue;
        }

        /// <summary>
        /// Adds a shortDescription TEXT(100) column to T_Angebot and then writes an empty string
        /// into that column for every existing row, since the UPDATE has no WHERE clause. Unlike
        /// the two methods above, the second statement bypasses ExecuteQuery and runs directly on
        /// the command, so no Boolean checks its outcome. Only an exception from it reaches the
        /// catch, which turns it into a false result with a log entry and a message box. Returns
        /// true once both statements ran.
        /// </summary>
        private Boolean CreateOfferFieldShortDescription(OleDbConnection conn, OleDbTransaction trans)
        {
            // Becomes true only after both the ALTER and the UPDATE have run.
            Boolean resValue = false;
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateOfferFieldShortDescription(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                // The command is bound to the caller's connection and transaction, so both the
                // ALTER and the UPDATE below run inside that transaction.
                cmd.Connection = conn;
                cmd.Transaction = trans;



                // TEXT(100) limits the new field to 100 characters. This statement uses the ADD
                // COLUMN form, unlike the bare ADD form used in the two methods above.
                String SqlCommand = "ALTER TABLE T_Angebot ADD COLUMN shortDescription TEXT(100);";
                // If this ALTER reports failure, the UPDATE is never attempted and the method
                // returns false.
                if (ExecuteQuery(cmd, SqlCommand))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateOfferFieldShortDescription(OleDbConnection, OleDbTransaction)::In the Table 'T_Angebot' the new field 'shortDescription' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Assigning CommandText here sets the UPDATE text regardless of what the
                    // command held after ExecuteQuery. Without a WHERE clause every row in
                    // T_Angebot is touched, so each existing offer holds an empty string in
                    // shortDescription afterwards.
                    cmd.CommandText = "UPDATE T_Angebot SET shortDescription=@shortDescription";
                    // The empty string is passed as a parameter value rather than written into the
                    // SQL text; the command is not used for another statement afterwards, so the
                    // parameter left in its collection affects nothing else here.
                    cmd.Parameters.Add(new OleDbParameter("@shortDescription", (object)""));
                    // The affected row count is discarded; an empty T_Angebot simply updates zero
                    // rows and still counts as success.
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateOfferFieldShortDescription(OleDbConnection, OleDbTransaction)::In the Table 'T_Angebot' the values of new field 'shortDescription' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Success here means the ALTER returned true and the UPDATE ran without an
                    // exception.
                    resValue = true;
                }
                else
                {
                    // Logged when ExecuteQuery returns false; the UPDATE was skipped, and this
                    // method left T_Angebot unchanged.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateOfferFieldShortDescription(OleDbConnection, OleDbTransaction)::Column 'shortDescription' could not be created in the table T_Angebot!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // As in the other two methods, the command is disposed only on the success path.
                if (resValue)
                {
                    cmd?.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateOfferFieldShortDescription(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                // An exception from the UPDATE, the disposal or the logging ends here with a false
                // result. If it came from the UPDATE, the new column already exists in T_Angebot
                // within the caller's transaction.
                resValue = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateOfferFieldShortDescription(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // The modal dialog is shown in addition to the log entry, and the method returns
                // only after the user closes it.
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateOfferFieldShortDescription(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }
            // The caller receives false after a failed ALTER or any exception, and true otherwise.
            return resValue;
        }
    }
}

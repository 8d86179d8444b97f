/*
 * Drops a fixed list of twenty columns from the T_Konfiguration table as one step of the partial
 * class's database update handling, sending one ALTER TABLE statement at a time to ExecuteQuery on
 * the caller's command. The statements run in a strict chain: each drop is issued only after the
 * previous one reported success. The first failure ends the chain with an error log that names
 * that column. An exception anywhere in the chain is caught, logged and shown in a message box,
 * and the caller learns the outcome only from the returned bool.
 */
using System;
using JetOleDb;
using System.Linq;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        #region Private Methods

        /// <summary>
        /// Returns true only when all twenty drops succeed. The command object comes from the
        /// caller, and this method only hands it to ExecuteQuery with each new SQL text, so any
        /// connection or transaction state it carries is whatever the caller set up. Nothing here
        /// restores columns that were already dropped, so a false result can leave the table partly
        /// changed.
        /// </summary>
        private bool DeleteNotUsed_T_KonfigurationEntries(OleDbCommand cmd)
        {
            // Starts as false, and every path except the innermost success branch leaves it false,
            // whether a drop fails or an exception is caught.
            bool ret = false;

            // The try covers the whole chain. An exception from any ExecuteQuery call therefore
            // skips all later drops and goes to the catch below instead of to the per-column else
            // branches.
            try
            {
                // Column names are fixed literals, so no outside input reaches the SQL text. The
                // one string variable is reused for every statement, and each new assignment
                // happens only inside the branch taken after the previous success.
                string sql = "ALTER TABLE T_Konfiguration DROP COLUMN rechnungNrFirstPart";

                // The bool from ExecuteQuery drives the nesting. Example: if the fourth call
                // (angebotStartNr) returns false, the first three columns are already gone and the
                // remaining sixteen statements are never sent. The matching else logs the
                // angebotStartNr failure, and ret stays false.
                if (ExecuteQuery(cmd, sql))
                {
                    // Reached only after rechnungNrFirstPart was dropped. When the chain stops,
                    // every column before the failing one has been removed and every column from
                    // it onward is kept. A later rerun starts again at rechnungNrFirstPart, which
                    // may already be gone, and the columns after it are only reached if that first
                    // step reports success again.
                    sql = "ALTER TABLE T_Konfiguration DROP COLUMN rechnungStartNr";

                    if (ExecuteQuery(cmd, sql))
                    {
                        sql = "ALTER TABLE T_Konfiguration DROP COLUMN angebotNrFirstPart";

                        if (ExecuteQuery(cmd, sql))
                        {
                            sql = "ALTER TABLE T_Konfiguration DROP COLUMN angebotStartNr";

                            if (ExecuteQuery(cmd, sql))
                            {
                                // Every step repeats the same pattern of assignment, call, nested
                                // success branch and an else that logs the failed column. Adding
                                // or removing a column means keeping the SQL text and its else
                                // message paired at the same nesting level, or the logs will name
                                // the wrong column.
                                sql = "ALTER TABLE T_Konfiguration DROP COLUMN artikelStartNr";

                                if (ExecuteQuery(cmd, sql))
                                {
                                    sql = "ALTER TABLE T_Konfiguration DROP COLUMN kundenStartNr";

                                    if (ExecuteQuery(cmd, sql))
                                    {
                                        // Only the statement text changes between steps and the
                                        // same cmd is reused, so this chain relies on each
                                        // ExecuteQuery call leaving the command usable for the
                                        // next one.
                                        sql = "ALTER TABLE T_Konfiguration DROP COLUMN artikelNrFormat";

                                        if (ExecuteQuery(cmd, sql))
                                        {
                                            sql = "ALTER TABLE T_Konfiguration DROP COLUMN kundenNrFormat";

                                            if (ExecuteQuery(cmd, sql))
                                            {
                                                sql = "ALTER TABLE T_Konfiguration DROP COLUMN billFirstPartIsYear";

                                                if (ExecuteQuery(cmd, sql))
                                                {
                                                    sql = "ALTER TABLE T_Konfiguration DROP COLUMN yearSeparator";

                                                    if (ExecuteQuery(cmd, sql))
                                                    {
                                                        // Like every step, this one still runs only if all
                                                        // earlier drops returned true. Its failure branch is
                                                        // the else at the same indentation further down, so
                                                        // the error messages appear in reverse order of the
                                                        // statements.
                                                        sql = "ALTER TABLE T_Konfiguration DROP COLUMN monthSeparator";

                                                        if (ExecuteQuery(cmd, sql))
                                                        {
                                                            sql = "ALTER TABLE T_Konfiguration DROP COLUMN billFirstPartMonthInUse";

                                                            if (ExecuteQuery(cmd, sql))
                                                            {
                                                                sql = "ALTER TABLE T_Konfiguration DROP COLUMN angebotBetreff";

                                                                if (ExecuteQuery(cmd, sql))
                                                                {
                                                                    sql = "ALTER TABLE T_Konfiguration DROP COLUMN angebotZahlungsbedingungen";

                                                                    if (ExecuteQuery(cmd, sql))
                                                                    {
                                                                        sql = "ALTER TABLE T_Konfiguration DROP COLUMN angebotFusszeile";

                                                                        if (ExecuteQuery(cmd, sql))
                                                                        {
                                                                            sql = "ALTER TABLE T_Konfiguration DROP COLUMN rechnungBetreff";

                                                                            if (ExecuteQuery(cmd, sql))
                                                                            {
                                                                                // The last few steps are the ones most often left
                                                                                // undone by a failure, since they need all earlier
                                                                                // statements to have succeeded first.
                                                                                sql = "ALTER TABLE T_Konfiguration DROP COLUMN rechnungZahlungsbedingungen";

                                                                                if (ExecuteQuery(cmd, sql))
                                                                                {
                                                                                    sql = "ALTER TABLE T_Konfiguration DROP COLUMN rechnungFusszeile";

                                                                                    if (ExecuteQuery(cmd, sql))
                                                                                    {
                                                                                        sql = "ALTER TABLE T_Konfiguration DROP COLUMN reportDescTextBill";

                                                                                        if (ExecuteQuery(cmd, sql))
                                                                                        {
                                                                                            // Final statement of the chain. Its success is the
                                                                                            // only way to reach the success log and the true
                                                                                            // result.
                                                                                            sql = "ALTER TABLE T_Konfiguration DROP COLUMN reportDescTextOffer";

                                                                                            if (ExecuteQuery(cmd, sql))
                                                                                            {
                                                                                                // The success path logs through LOG_1 only once,
                                                                                                // after all twenty statements, and no single drop is
                                                                                                // logged when it succeeds. From this method the log
                                                                                                // therefore shows this line, one error naming the
                                                                                                // column where the chain stopped, or the exception
                                                                                                // entry from the catch.
                                                                                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                                                                                   "Delete of not used columns from table T_Konfiguration is successfully.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                                                                                // The only place in the method that sets the result
                                                                                                // to true. It is the last statement inside the try,
                                                                                                // so nothing after it can throw and undo it.
                                                                                                ret = true;
                                                                                            }
                                                                                            else
                                                                                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                                                                                    "Delete of column 'reportDescTextOffer' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                                        }
                                                                                        else
                                                                                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                                                                                "Delete of column 'reportDescTextBill' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                                    }
                                                                                    else
                                                                                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                                                                            "Delete of column 'rechnungFusszeile' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                                }
                                                                                else
                                                                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                                                                        "Delete of column 'rechnungZahlungsbedingungen' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                            }
                                                                            else
                                                                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                                                                    "Delete of column 'rechnungBetreff' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                        }
                                                                        else
                                                                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                                                                "Delete of column 'angebotFusszeile' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                    }
                                                                    else
                                                                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                                                            "Delete of column 'angebotZahlungsbedingungen' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                }
                                                                else
                                                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                                                        "Delete of column 'angebotBetreff' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                            }
                                                            else
                                                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                                                    "Delete of column 'billFirstPartMonthInUse' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                        }
                                                        else
                                                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                                                "Delete of column 'monthSeparator' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    }
                                                    else
                                                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                                            "Delete of column 'yearSeparator' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                }
                                                else
                                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                                        "Delete of column 'billFirstPartIsYear' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            }
                                            else
                                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                                    "Delete of column 'kundenNrFormat' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        }
                                        else
                                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                                "Delete of column 'artikelNrFormat' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                    else
                                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                            "Delete of column 'kundenStartNr' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                                else
                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                        "Delete of column 'artikelStartNr' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            else
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                    "Delete of column 'angebotStartNr' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                        else
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                                "Delete of column 'angebotNrFirstPart' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    else
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                            "Delete of column 'rechnungStartNr' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                else
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand)::" +
                        "Delete of column 'rechnungNrFirstPart' from table T_Konfiguration failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                // The full exception goes to the log through ClsGlobal.ExpToString, while the
                // message box below shows only ex.Message.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotUsed_T_KonfigurationEntries(OleDbCommand):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // MessageBox.Show blocks until the user closes it, so when an exception is caught
                // the update step waits for the user before returning false.
                MessageBox.Show("ClsCheckDatabaseUpdate::MakeDBUpdate(OleDbCommand):\n" + ex.Message);
                // The value is already false here, because true is assigned only as the last
                // statement of the try. The assignment keeps the failure result explicit in the
                // handler.
                ret = false;
            }

            // Single exit point for the method. Callers get true only when the complete chain
            // succeeds, and false for any ExecuteQuery failure or caught exception.
            return ret;
        }

        #endregion Private Methods
    }
}

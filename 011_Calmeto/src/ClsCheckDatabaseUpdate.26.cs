/*
 * Holds part of the database update: one step drops obsolete tables, and the others rebuild the
 * part-bill tables and, for a part-bill company, empty the bill tables. Each method gets the
 * caller's connection and transaction and binds every command to both. None of them commits or
 * rolls back. Each reports success as a bool instead of throwing: on an error it logs through
 * ClsLog.Instance.LOG_ERR and shows a message box. HandlePartBillCompanies first runs
 * HandleTable_T_Teilrechnungen, and only if that succeeds may it call
 * HandleBillsForPartBillCompanies. DeleteNotNeccessaryTables does not depend on the other methods
 * shown here.
 */
using System;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        /// <summary>
        /// Drops 23 tables in a fixed order. Each DROP TABLE sits in its own try/catch, so a
        /// failing statement is logged and the method moves on to the next table. As a result the
        /// method returns true even when none of the tables existed. Only an exception outside
        /// those inner blocks makes it return false.
        /// </summary>
        private bool DeleteNotNeccessaryTables(OleDbConnection conn, OleDbTransaction trans)
        {
            // bRC stays false until the line after the last guarded drop, so any early exit from
            // the outer try reports failure.
            bool bRC = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables()::started...", 
                                  ClsGlobal.COMPONENT_VERLOG_LIB);
            
            try
            {
                // A single command object serves every statement below. Only CommandText changes,
                // so the connection and transaction set here apply to each drop.
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                // The drops join the caller's transaction, so whether they become permanent
                // depends on the caller committing it.
                cmd.Transaction = trans;

                /*
                 * Die Tabellen werden nicht mehr benötigt und deshalb gelöscht 
                 */
                
                try
                {
                    // This is the first of the guarded drops. Each block below follows the same
                    // shape: set the text, execute, log success, and on any exception log that the
                    // table is absent.
                    cmd.CommandText = "DROP TABLE T_Untersuchungen";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_Untersuchungen successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    // The catch takes every exception type. A drop that fails for any reason other
                    // than absence is therefore logged with the same "not exists" wording, and
                    // that table stays in the database.
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_Untersuchungen not exists. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                
                // The wording of this and the later catch messages ("not available") differs from
                // the first block, but the handling is identical.
                try
                {
                    cmd.CommandText = "DROP TABLE T_Schichten";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_Schichten successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_Schichten not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try
                {
                    cmd.CommandText = "DROP TABLE T_Pruefung";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_Pruefung successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_Pruefung not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try
                {
                    cmd.CommandText = "DROP TABLE T_TransportBooking";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_TransportBooking successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_TransportBooking not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try
                {
                    cmd.CommandText = "DROP TABLE T_ProfitTypes";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_ProfitTypes successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_ProfitTypes not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // From here through T_PersonalAnmerkung the T_Personal tables are dropped. Then
                // come the remaining tables, ending with T_Arbeitsmittel. Because earlier failures
                // are passed over silently, no drop can rely on an earlier one having succeeded.
                try
                {
                    cmd.CommandText = "DROP TABLE T_PersonalVorschuss";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalVorschuss successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalVorschuss not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try
                {
                    cmd.CommandText = "DROP TABLE T_PersonalVertrag";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalVertrag successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalVertrag not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try
                {
                    cmd.CommandText = "DROP TABLE T_PersonalUntersuchungen";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalUntersuchungen successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalUntersuchungen not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try
                {
                    cmd.CommandText = "DROP TABLE T_PersonalStundenliste";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalStundenliste successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalStundenliste not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try
                {
                    cmd.CommandText = "DROP TABLE T_PersonalPruefung";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalPruefung successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalPruefung not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try
                {
                    cmd.CommandText = "DROP TABLE T_PersonalFuehrerschein";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalFuehrerschein successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalFuehrerschein not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try
                {
                    cmd.CommandText = "DROP TABLE T_PersonalEinsatz";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalEinsatz successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalEinsatz not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try
                {
                    cmd.CommandText = "DROP TABLE T_PersonalAuslaenderDaten";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalAuslaenderDaten successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalAuslaenderDaten not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try
                {
                    cmd.CommandText = "DROP TABLE T_PersonalArbeitsmittel";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalArbeitsmittel successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalArbeitsmittel not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try
                {
                    cmd.CommandText = "DROP TABLE T_PersonalAnmerkung";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalAnmerkung successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_PersonalAnmerkung not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // Adding or removing a table means adding or removing one whole block of this
                // shape. The shared command needs no other change.
                try
                {
                    cmd.CommandText = "DROP TABLE T_Kassensturz";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_Kassensturz successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_Kassensturz not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try
                {
                    cmd.CommandText = "DROP TABLE T_Fuehrerscheine";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_Fuehrerscheine successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_Fuehrerscheine not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try
                {
                    cmd.CommandText = "DROP TABLE T_Einsatz";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_Einsatz successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_Einsatz not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try
                {
                    cmd.CommandText = "DROP TABLE T_CreditHours";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_CreditHours successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_CreditHours not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try
                {
                    cmd.CommandText = "DROP TABLE T_CostTypes";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_CostTypes successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_CostTypes not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try
                {
                    cmd.CommandText = "DROP TABLE T_Bearbeiter";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_Bearbeiter successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_Bearbeiter not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                try
                {
                    cmd.CommandText = "DROP TABLE T_AuslaenderDaten";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_AuslaenderDaten successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_AuslaenderDaten not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // This is the last guarded drop. After it the method can only return true.
                try
                {
                    cmd.CommandText = "DROP TABLE T_Arbeitsmittel";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_Arbeitsmittel successfully deleted.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction)::Table T_Arbeitsmittel not available. Nothing to do.", 
                                          ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // This line is reached after all 23 attempts, whatever their outcome. True means
                // every drop was tried, not that every table was removed.
                bRC = true;
            }
            catch (Exception ex)
            {
                // Only errors raised outside the inner blocks land here, for example while setting
                // up the command.
                bRC = false;
                
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), 
                                        ClsGlobal.COMPONENT_VERLOG_LIB);
                // MessageBox.Show blocks the calling thread until the user dismisses it, so the
                // update run pauses at each reported error. Every method in this file does the
                // same in its catch.
                MessageBox.Show("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            // This sits after the try/catch, so it is logged on the success path and the failure
            // path alike.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteNotNeccessaryTables()::finished.", 
                                  ClsGlobal.COMPONENT_VERLOG_LIB);

            // The caller receives only this flag. The exception itself is not rethrown.
            return bRC;
        }

        /// <summary>
        /// Empties four tables completely, since none of the DELETE statements has a WHERE clause.
        /// T_Rechnung comes last, after the tables the inline comments describe as holding storno
        /// entries, payments and bill lines. Unlike the drops above, the statements are not guarded
        /// one by one. The first failing DELETE jumps to the catch, later tables stay untouched,
        /// and the earlier deletions remain pending in the caller's transaction. Returns true only
        /// if all four statements succeed.
        /// </summary>
        private bool HandleBillsForPartBillCompanies(OleDbConnection conn, OleDbTransaction trans)
        {
            // bRC becomes true only after the fourth DELETE has run.
            bool bRC = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleBillsForPartBillCompanies()::started...", 
                                  ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                // As in the other methods, one command is reused and bound to the caller's
                // connection and transaction.
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                /* First delete all entries for storno */
                cmd.CommandText = "DELETE FROM T_RechnungStornoDetails";
                // A table that is already empty is not an error, because the DELETE simply affects
                // no rows. Running this method a second time therefore still succeeds.
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleBillsForPartBillCompanies(OleDbConnection, OleDbTransaction)::All rows from table T_RechnungStornoDetails successfully deleted.",
                                      ClsGlobal.COMPONENT_VERLOG_LIB);

                /* Now delete the payments to the bills*/
                cmd.CommandText = "DELETE FROM T_Rechnungsbuchungen";
                // If this statement throws, T_RechnungStornoDetails is already empty within the
                // transaction, while the other three tables keep their rows.
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleBillsForPartBillCompanies(OleDbConnection, OleDbTransaction)::All rows from table T_Rechnungsbuchungen successfully deleted.",
                                      ClsGlobal.COMPONENT_VERLOG_LIB);

                /* Now delete all bill lines */
                cmd.CommandText = "DELETE FROM T_Rechnungszeilen";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleBillsForPartBillCompanies(OleDbConnection, OleDbTransaction)::All rows from table T_Rechnungszeilen successfully deleted.",
                                      ClsGlobal.COMPONENT_VERLOG_LIB);

                /* Last delete all bills */
                cmd.CommandText = "DELETE FROM T_Rechnung";
                // T_Rechnung is emptied only after the three tables before it.
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleBillsForPartBillCompanies(OleDbConnection, OleDbTransaction)::All rows from table T_Rechnung successfully deleted.",
                                      ClsGlobal.COMPONENT_VERLOG_LIB);
                
                // Reached only when all four DELETE statements ran without an exception.
                bRC = true;
            }
            catch (Exception ex)
            {
                bRC = false;

                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleBillsForPartBillCompanies(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), 
                                        ClsGlobal.COMPONENT_VERLOG_LIB);
                // The dialog shows only ex.Message. The full text from ClsGlobal.ExpToString goes
                // to the log on the line above.
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleBillsForPartBillCompanies(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleBillsForPartBillCompanies()::finished.", 
                                  ClsGlobal.COMPONENT_VERLOG_LIB);

            return bRC;
        }

        /// <summary>
        /// Reads whether the current company is a part-bill company, then rebuilds the part-bill
        /// tables, and if the flag is set deletes all bills. The result is true only when the
        /// rebuild succeeds and either the company is not a part-bill company or the bill deletion
        /// also succeeds. Traced cases: rebuild true, flag true, deletion false gives false.
        /// Rebuild true and flag false gives true with bills untouched. Rebuild false gives false
        /// and the flag is never used.
        /// </summary>
        private bool HandlePartBillCompanies(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRC = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandlePartBillCompanies()::started...", 
                                  ClsGlobal.COMPONENT_VERLOG_LIB);

            // This is a second connection, separate from conn. It is used only for the part-bill
            // check.
            OleDbConnection connDatabase = null;

            try
            {
                // docBill serves only to call IsPartBillCompany below.
                DocumentBill docBill = new DocumentBill();

                /* First check whether it is a part bill company, 
                 * because if so the bills must be deleted
                 */
                connDatabase = ClsSqlConnection.GetConnection(conn.ConnectionString);
                // The flag is read through a new connection built from conn's connection string,
                // and IsPartBillCompany is not given trans. It is read before this method changes
                // anything, so it reflects the database as it was before the tables are rebuilt
                // and the bills removed.
                bool bIsPartBillCompany = docBill.IsPartBillCompany(connDatabase);
                // The extra connection is closed and disposed right after the check, before any
                // statement runs on conn.
                connDatabase.Close();
                connDatabase.Dispose();
                // Resetting the variable to null marks that no second connection remains open for
                // the rest of the method.
                connDatabase = null;

                /* First create the tables needed for the part bill functionality */
                if (HandleTable_T_Teilrechnungen(conn, trans))
                {
                    /* Last thing is to delete all bills, 
                     * because there may be bills, that are not
                     * part bills. In this case after the
                     * update there may be some error in the 
                     * billing functionality.
                     * And this must be deleted because the 
                     * user must have the possibility to handle
                     * partial bills
                     */
                    if (bIsPartBillCompany)
                    {
                        /* Must delete bill details */
                        if (HandleBillsForPartBillCompanies(conn, trans))
                            bRC = true;
                        else
                            bRC = false;
                    
                    }
                    else
                    {
                        /* No deletion of bills necessary */
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandlePartBillCompanies(OleDbConnection, OleDbTransaction)::Current company is not part bill company. This action will not be processed.", 
                                                ClsGlobal.COMPONENT_VERLOG_LIB);
                        // This branch is logged through LOG_ERR even though it is a success path.
                        // bRC is true and no bill rows are deleted.
                        bRC = true;
                    }
                }
                else
                {
                    // When the rebuild fails, the part-bill flag is not consulted and all bill
                    // tables keep their rows.
                    bRC = false;
                }
            }
            catch (Exception ex)
            {
                // An exception from the connection set-up, the check or either helper ends up here
                // and yields false.
                bRC = false;

                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandlePartBillCompanies(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), 
                                        ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandlePartBillCompanies(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandlePartBillCompanies()::finished.", 
                                  ClsGlobal.COMPONENT_VERLOG_LIB);

            return bRC;
        }
        
        /// <summary>
        /// Drops T_TeilrechnungDetails and T_Teilrechnungen and recreates them with their indexes,
        /// so rows stored in them are lost each time it runs. The seven statements are not guarded
        /// one by one. The first exception skips everything after it and returns false, and the
        /// statements already executed stay pending in the caller's transaction. If
        /// T_TeilrechnungDetails cannot be dropped, for example because it does not exist, nothing
        /// is created at all.
        /// </summary>
        private bool HandleTable_T_Teilrechnungen(OleDbConnection conn, OleDbTransaction trans)
        {
            // bRC becomes true only after the last index has been created.
            bool bRC = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Teilrechnungen()::started...", 
                                  ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                // One command is reused for all drops, creates and indexes, and is bound to the
                // caller's connection and transaction.
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                /*
                 * Delete the tables, because these tables will be created in the next step 
                 * newly
                 */
                
                cmd.CommandText = "DROP TABLE T_TeilrechnungDetails";
                // This DROP is not wrapped the way the drops in DeleteNotNeccessaryTables are. An
                // exception here goes straight to the outer catch.
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Table T_TeilrechnungDetails successfully deleted.", 
                                      ClsGlobal.COMPONENT_VERLOG_LIB);

                // The details table is dropped before T_Teilrechnungen, the reverse of the
                // creation order below.
                cmd.CommandText = "DROP TABLE T_Teilrechnungen";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Table T_Teilrechnungen successfully deleted.", 
                                      ClsGlobal.COMPONENT_VERLOG_LIB);
                
                /*
                 * Create the table to save the parameter for the partial bills 
                 */
                cmd.CommandText = "CREATE TABLE T_Teilrechnungen (" +
                                  "lfdPartBillNr COUNTER NOT NULL, " +
                                  "uniqueBillNr LONG NOT NULL, " +
                                  "deckungsRuecklassInUse YESNO, " +
                                  "deckungsruecklassPercent SINGLE, " + 
                                  "deckungsruecklassAmount CURRENCY, " + 
                                  "haftRuecklassInUse YESNO, " +
                                  "haftruecklassPercent SINGLE, " +
                                  "haftruecklassAmount CURRENCY, " + 
                                  "haftRuecklasszurueckfordernInUse YESNO, " +
                                  "haftruecklassDurationInMonths INTEGER, " +
                                  "bauGemeinkostenInUse YESNO, " +
                                  "baugemeinkostenPercent SINGLE, " +
                                  "baugemeinkostenAmount CURRENCY, " +
                                  "bauVersicherungInUse YESNO, " +
                                  "bauversicherungPercent SINGLE, " +
                                  "bauversicherungAmount CURRENCY, " +
                                  "bauSchaedenInUse YESNO, " +
                                  "bauschaedenPercent SINGLE, " +
                                  "bauschaedenAmount CURRENCY, " +
                                  "geleisteteZahlungen CURRENCY, " +
                                  "CONSTRAINT PrimaryKeyS PRIMARY KEY(lfdPartBillNr))";
                // T_Teilrechnungen uses a Jet COUNTER column, lfdPartBillNr, as its auto-numbered
                // primary key, and a required LONG uniqueBillNr. It has five groups, each of a
                // YESNO InUse flag, a SINGLE percentage and a CURRENCY amount. The haftruecklass
                // group also has its own YESNO flag and an INTEGER duration in months. A CURRENCY
                // geleisteteZahlungen column ends the table. No foreign key to the bill tables is
                // declared.
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Table T_Teilrechnungen successfully created.", 
                                      ClsGlobal.COMPONENT_VERLOG_LIB);

                // The index is not declared UNIQUE, so the schema allows several parameter rows
                // for the same uniqueBillNr. It serves lookups by bill number.
                cmd.CommandText = "CREATE INDEX uniqueBillNr_IDX ON T_Teilrechnungen (uniqueBillNr)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Teilrechnungen()::Index 'uniqueBillNr_IDX' in the table T_Teilrechnungen successfully created.", 
                                      ClsGlobal.COMPONENT_VERLOG_LIB);

                /*
                 * Create the table for the details of the partial bills
                 */
                cmd.CommandText = "CREATE TABLE T_TeilrechnungDetails (" +
                                  "lfdPartBillDetailNr COUNTER NOT NULL, " + 
                                  "uniqueBillNr LONG NOT NULL, " +
                                  "formattedBillNr TEXT(25), " +
                                  "uniqueChoosedBillNr LONG NOT NULL, " +
                                  "formattedChoosedBillNr TEXT(25), " +
                                  "nettoAmountChoosedBill CURRENCY, " +
                                  "customerOfChoosedBill TEXT(255), " +
                                  "dateOfChoosedBill DATE, " +
                                  "kindOfBillStringChoosedBill TEXT(100), " +
                                  "CONSTRAINT PrimaryKeyS PRIMARY KEY(lfdPartBillDetailNr))";
                // Each row of T_TeilrechnungDetails pairs a bill (uniqueBillNr, formattedBillNr)
                // with a chosen bill (uniqueChoosedBillNr, formattedChoosedBillNr). It stores the
                // chosen bill's netto amount as CURRENCY, its customer, its date, and a kind
                // string. TEXT lengths cap these at 25, 255 and 100 characters. Both bill numbers
                // are NOT NULL, and the COUNTER column is the primary key.
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction)::Table T_TeilrechnungDetails successfully created.", 
                                      ClsGlobal.COMPONENT_VERLOG_LIB);

                // This non-unique index supports reading all detail rows of one bill by
                // uniqueBillNr.
                cmd.CommandText = "CREATE INDEX uniqueBillNr_IDX ON T_TeilrechnungDetails (uniqueBillNr)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Teilrechnungen()::Index 'uniqueBillNr_IDX' in the table T_TeilrechnungDetails successfully created.", 
                                      ClsGlobal.COMPONENT_VERLOG_LIB);
                
                // A second index on uniqueChoosedBillNr supports lookups from the chosen bill's
                // side, such as finding which bills reference it.
                cmd.CommandText = "CREATE INDEX uniqueChoosedBillNr_IDX ON T_TeilrechnungDetails (uniqueChoosedBillNr)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Teilrechnungen()::Index 'uniqueChoosedBillNr_IDX' in the table T_TeilrechnungDetails successfully created.",
                                      ClsGlobal.COMPONENT_VERLOG_LIB);
                
                // True only after all seven statements succeeded: two drops, two creates and three
                // indexes.
                bRC = true;
            }
            catch (Exception ex)
            {
                // Any failed statement lands here. The tables may then be left dropped but not yet
                // recreated within the pending transaction.
                bRC = false;

                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), 
                                        ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTable_T_Teilrechnungen(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTable_T_Teilrechnungen()::finished.", 
                                  ClsGlobal.COMPONENT_VERLOG_LIB);

            // HandlePartBillCompanies proceeds to the bill deletion only when this returns true.
            return bRC;
        }

    }
}

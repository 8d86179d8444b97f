/*
 * Applies a series of database schema migrations, from version 3.0.33 to 3.0.52, over an OleDb
 * connection, and also holds two of the single steps those migrations call. Each RunUpdate method
 * opens one transaction on the given connection and passes that connection and transaction to a
 * fixed chain of step methods. It commits only when every step in the chain returns true. The
 * first false result skips all later steps and rolls the transaction back, and an exception thrown
 * inside the try block also leads to a rollback. The two step methods in this file report failure
 * as false rather than throwing, so the RunUpdate methods can treat a thrown exception and a false
 * result alike.
 */
using System;
using JetOleDb;
using System.Linq;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        /* ClsCheckDatabaseUpdate::RunUpdate_3_0_33
         * 
         * Versionsstand 3.0.33.0:
         * ------------------------------------------------------------------------------------------------------------------------------------------------
         * 1. ADD column "nicht_stornut" to table "T_Rechnungsdetails"
         * 2. ADD column "verlogbookOrderId" to table "T_Rechnunggbuchungen"
         * 
         * 3. ADD column "base64InitVektor" to table "T_Konfiguration"
         * 4. ADD column "base64SaltIndex" to table "T_Konfiguration"
         * 5. ADD column "saltBits" to table "T_Konfiguration"
         * 6. ADD column "iterationCount" to table "T_Konfiguration"
         * 7. ADD column "keySize" to table "T_Konfiguration"
         * 
         * 8. CREATE new table "T_AesKeys"
         * 
         * 9. MODIFY column "abteilung" in table "T_Gt_Speicherstand"
         * 
         * 10. CREATE new table "T_RKSV_DEP"
         * 
         * 11. CREATE new table "T_RKSV_DEP_ROWS"
         * 
         * 12. CREATE new table "T_RKSV_SE_REG_KASSE_AUSFALLZEITPUNKT"
         * 
         * 13. ADD column "depId" in table "T_Konfiguration"
         * 14. ADD column "lastExportedDepId" in table "T_Konfiguration"
         * 15. RENAME column "lastDepId" in table "T_Konfiguration" to "lastPrintedDepId"
         * 16. FILL column "depId"
         * 17. FILL column "lastExportedDepId"
         * 18. FILL column "lastPrintedDepId"
         */
        private bool RunUpdate_3_0_33(OleDbConnection conn)
        {
            // Starts as false, so every path that does not reach the assignment after Commit
            // returns failure. That includes each rollback branch and the catch block.
            bool noErr = false;
            // The start entry is written before BeginTransaction and outside the try block. If
            // beginning the transaction throws, that exception leaves this method uncaught, and no
            // finish entry is logged.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_33(OleDbConnection)::Update 3.0.33.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            // This one transaction spans all nine steps below. Each step receives it explicitly,
            // because ADO.NET rejects a command on a connection with a pending local transaction
            // unless the command's Transaction property is set to that transaction.
            OleDbTransaction trans = conn.BeginTransaction();

            try
            {
                // This command is bound to the same connection and transaction and is disposed
                // after the chain. The step methods are handed conn and trans directly, not this
                // command.
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // The steps run strictly in this order, and each runs only if the one before it
                // returned true. For example, if HandleTableConfigurationUpd33 returns false, the
                // transaction is rolled back, and CreateTableAesKeysUpd33 and the five steps after
                // it never run.
                if (HandleTableRechnungsDetailsUpd33(conn, trans))
                {
                    if (HandleTableRechnungsBuchungenUpd33(conn, trans))
                    {
                        if (HandleTableConfigurationUpd33(conn, trans))
                        {
                            if (CreateTableAesKeysUpd33(conn, trans))
                            {
                                if (HandleTableGtSpeicherstandUpd33(conn, trans))
                                {
                                    // The three RKSV table steps run one after another.
                                    // HandleTableDepUpd33 is reached only once all three have
                                    // reported success.
                                    if (CreateTableRksvDepUpd33(conn, trans))
                                    {
                                        if (CreateTableRksvDepRowsUpd33(conn, trans))
                                        {
                                            if (CreateTableRksvSeRegKasseAusfallzeitpunktUpd33(conn, trans))
                                            {
                                                // This is the last of the nine steps. Only when it
                                                // also returns true is anything in this transaction
                                                // committed.
                                                if (HandleTableDepUpd33(conn, trans)) 
                                                {
                                                    // Commit is the only point where the nine steps'
                                                    // work becomes permanent. noErr is set after Commit
                                                    // returns, so a Commit that throws leaves the result
                                                    // false and falls into the catch block.
                                                    trans.Commit();
                                                    noErr = true;
                                                }
                                                else
                                                {
                                                    noErr = false;
                                                    trans.Rollback();
                                                }
                                            }
                                            else
                                            {
                                                noErr = false;
                                                trans.Rollback();
                                            }
                                        }
                                        else
                                        {
                                            noErr = false;
                                            trans.Rollback();
                                        }
                                    }
                                    else
                                    {
                                        noErr = false;
                                        trans.Rollback();
                                    }
                                }
                                else
                                {
                                    noErr = false;
                                    trans.Rollback();
                                }
                            }
                            else
                            {
                                noErr = false;
                                trans.Rollback();
                            }
                        }
                        else
                        {
                            noErr = false;
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        noErr = false;
                        trans.Rollback();
                    }
                }
                else
                {
                    // Each of the nine else branches in this chain does the same thing: it rolls
                    // back the whole transaction, not only the failing step, and leaves noErr
                    // false.
                    noErr = false;
                    trans.Rollback();
                }

                // This is reached only when nothing threw. The transaction has already been
                // committed or rolled back when it is disposed here.
                cmd.Dispose();
                trans.Dispose();
            }
            catch (Exception ex)
            {
                // This runs when a step, the Commit or a Rollback call throws instead of returning
                // false. The exception is logged and not rethrown, so the caller sees only a false
                // return.
                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_33(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                noErr = false;
            }

            // The finish entry is logged on every path, success or failure. Only the return value
            // tells the caller whether version 3.0.33 was committed.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_33(OleDbConnection)::Update 3.0.33.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return noErr;
        }

        /* ClsCheckDatabaseUpdate::RunUpdate_3_0_36
         * 
         * Versionsstand 3.0.36.0:
         * ------------------------------------------------------------------------------------------------------------------------------------------------
         * 1. Update gesamtKassenstand
         * 2. Update kassenstand
         */
        private bool RunUpdate_3_0_36(OleDbConnection conn)
        {
            // This is false until the single step has both succeeded and been committed.
            bool noErr = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_36(OleDbConnection)::Update 3.0.36.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            // Even though there is only one step, it runs inside a transaction. When it returns
            // false, whatever it did within the transaction is rolled back rather than left half
            // done.
            OleDbTransaction trans = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // HandleGesamtKassenStandUpd36 is the only step for this version. Its bool result
                // alone decides between commit and rollback.
                if (HandleGesamtKassenStandUpd36(conn, trans))
                {
                    trans.Commit();
                    noErr = true;
                }
                else
                {
                    noErr = false;
                    // This is the single failure branch. Nothing is logged here, so any detail
                    // about the failure has to come from the step itself.
                    trans.Rollback();
                }

                cmd.Dispose();
                trans.Dispose();
            }
            catch (Exception ex)
            {
                // If the step throws instead of returning false, the rollback and error log happen
                // here, and the method returns false.
                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_36(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                noErr = false;
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_36(OleDbConnection)::Update 3.0.36.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            // Returns true only when Commit completed without throwing.
            return noErr;
        }

        /* ClsCheckDatabaseUpdate::RunUpdate_3_0_39
         * 
         * Versionsstand 3.0.39.0:
         * ------------------------------------------------------------------------------------------------------------------------------------------------
         * 1. ADD new module "Verlog Module - Regiebericht"
         * 2. ADD new table "T_Regie_Report"
         * 3. ADD new table "T_Regie_Foto"
         * 4. ADD new table "T_Regie_Detail"
         * 5. ADD new table "T_Regie_Mitarbeiter_Details"
         * 6. ADD new table "T_Reifen_Lager"
         * 7. ADD entrie into new table "T_Reifen_Lager"
         * 8. ADD new table "T_Reifen_Depot"
         * 9. ADD existing entries into new table "T_Reifen_Depot"
         * 10. ADD new table "T_Reifen_Hersteller"
         * 11. ADD existing entries into new table "T_Reifen_Hersteller"
         * 12. ADD new table "T_Reifen_Einlagerung"
         * 13. ADD new table "T_Reifen"
         * 14. ADD new table "T_Felgen"
         */
        private bool RunUpdate_3_0_39(OleDbConnection conn)
        {
            // This stays false unless all fourteen calls below succeed and the commit completes.
            bool noErr = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_39(OleDbConnection)::Update 3.0.39.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            // One transaction covers every table creation and fill step for this version.
            OleDbTransaction trans = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // ADD new module "Verlog Module - Regiebericht"
                string mndntNr = "WLU010";
                // These values are the fixed arguments for registering the new module. They are
                // passed unchanged, in this order, to AddNewModuleUpd21.
                string modNm = "Verlog Module - Regiebericht";
                // The module type and the licence type are passed as the int values of the
                // ClsAdmin enum members, not as the enum types.
                int modTyp = (int)ClsAdmin.ModuleTyp.ALLG_VERWALTUNG;
                int lizenztyp = (int)ClsAdmin.LizenzTyp.STANDARD;
                bool mVisbl = true;
                // Both date arguments are DateTime.MinValue, next to a duration of 30 days. How a
                // MinValue start or end is treated is decided inside AddNewModuleUpd21.
                DateTime mVstart = DateTime.MinValue;
                int mDuraInDays = 30;
                DateTime mLicEnd = DateTime.MinValue;
                string mData = "100";
                bool mOptDep = true;
                int mUsrCt = 0;

                // Module registration runs first. Unlike every later step, AddNewModuleUpd21
                // receives neither conn nor trans as an argument. Its result still gates the
                // chain, so a false return rolls back before any table is created.
                if (AddNewModuleUpd21(mndntNr, modNm, modTyp, lizenztyp, mVisbl, mVstart, mDuraInDays, mLicEnd, mData, mOptDep, mUsrCt))
                {
                    // The four Regie tables are created first, in a fixed order, and then the tyre
                    // tables. Each call runs only after the previous one returned true.
                    if (CreateTableRegieReportUpd39(conn, trans))
                    {
                        if (CreateTableRegieFotoUpd39(conn, trans))
                        {
                            if (CreateTableRegieDetailUpd39(conn, trans))
                            {
                                if (CreateTableRegieEmployeeDetailsUpd39(conn, trans))
                                {
                                    if (CreateTableReifenLagerUpd39(conn, trans))
                                    {
                                        // Each Fill call sits directly after its matching Create
                                        // call in this chain. It runs only once that Create call
                                        // has returned true.
                                        if (FillTableReifenLagerUpd39(conn, trans))
                                        {
                                            if (CreateTableReifenDepotUpd39(conn, trans))
                                            {
                                                if (FillTableReifenDepotUpd39(conn, trans))
                                                {
                                                    if (CreateTableReifenHerstellerUpd39(conn, trans))
                                                    {
                                                        if (FillTableReifenHerstellerUpd39(conn, trans))
                                                        {
                                                            // The last three creates, for Einlagerung, Reifen
                                                            // and Felgen, follow the three create-and-fill
                                                            // pairs.
                                                            if (CreateTableReifenEinlagerungUpd39(conn, trans))
                                                            {
                                                                if (CreateTableReifenUpd39(conn, trans))
                                                                {
                                                                    if (CreateTableFelgenUpd39(conn, trans))
                                                                    {
                                                                        // Commit is reached only after all fourteen calls
                                                                        // returned true: the module registration, eleven
                                                                        // table creations and three fills.
                                                                        trans.Commit();
                                                                        noErr = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        noErr = false;
                                                                        trans.Rollback();
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    noErr = false;
                                                                    trans.Rollback();
                                                                }
                                                            }
                                                            else
                                                            {
                                                                noErr = false;
                                                                trans.Rollback();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            noErr = false;
                                                            trans.Rollback();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        noErr = false;
                                                        trans.Rollback();
                                                    }
                                                }
                                                else
                                                {
                                                    noErr = false;
                                                    trans.Rollback();
                                                }
                                            }
                                            else
                                            {
                                                noErr = false;
                                                trans.Rollback();
                                            }
                                        }
                                        else
                                        {
                                            noErr = false;
                                            trans.Rollback();
                                        }
                                    }
                                    else
                                    {
                                        noErr = false;
                                        trans.Rollback();
                                    }
                                }
                                else
                                {
                                    noErr = false;
                                    trans.Rollback();
                                }
                            }
                            else
                            {
                                noErr = false;
                                trans.Rollback();
                            }
                        }
                        else
                        {
                            noErr = false;
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        noErr = false;
                        trans.Rollback();
                    }
                }
                else
                {
                    noErr = false;
                    // This is the outermost failure branch, taken when module registration returns
                    // false. It rolls back before any of the thirteen table steps has run.
                    trans.Rollback();
                }

                cmd.Dispose();
                trans.Dispose();
            }
            catch (Exception ex)
            {
                // An exception from any of the fourteen calls or from Commit ends up here. It is
                // logged, not rethrown, and the method returns false.
                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_39(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                noErr = false;
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_39(OleDbConnection)::Update 3.0.39.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            // Returns true only if the commit for version 3.0.39 completed.
            return noErr;
        }

        /* ClsCheckDatabaseUpdate::RunUpdate_3_0_40
         * 
         * Versionsstand 3.0.40.0:
         * ------------------------------------------------------------------------------------------------------------------------------------------------
         * 1. ADD column "betrag_gebucht" in table "T_Kassenentnahme_Einlage"
         * 2. ADD column "gebucht" in table "T_Kassenstand_Tagesabschluss"
         * 3. RENAME column "showCashRegisterImportComissionBillInbakoInOverview" in table "T_Konfiguration" to "showTeileLagerImportBillInbakoInOverview"
         * 4. RENAME column "showTyraWinCashRegisterExportInOverview" in table "T_Konfiguration" to "showTeileLagerExportInOverview"
         * 5. ADD column "showBuchungNotBookedAccountEntrysInOverview" in table "T_Konfiguration",
         * 6. ADD column "showBuchungUnpaidAccountEntrysInOverview" in table "T_Konfiguration",
         * 7. ADD column "showBuchungNotBookedCashRegisterEntriesInOverview" in table "T_Konfiguration",
         * 8. ADD column "showBuchungUnpaidBillsInOverview" in table "T_Konfiguration",
         * 9. ADD column "activSearchTerminFilterBlc" in table "T_Reifen"
         * 10. ADD column "einlager_datum" in table "T_Reifen"
         * 11. ADD column "auslager_datum" in table "T_Reifen"
         * 12. ADD column "nomenForSizeAndSpeedIndex" in table "T_Reifen"
         * 13. ADD this entry in table "T_Konfiguration" 
         */
        private bool RunUpdate_3_0_40(OleDbConnection conn)
        {
            bool noErr = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_40(OleDbConnection)::Update 3.0.40.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            // The four steps for version 3.0.40 share this transaction. Together they touch the
            // cash removal and deposit table, day-end closing, the configuration table and the
            // tyre table.
            OleDbTransaction trans = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // The chain order is cash removal and deposit, then day-end closing, then
                // configuration, then Reifen. Each step runs only if the previous one returned
                // true.
                if (HandleCashRemovalDepositTableUpd40(conn, trans))
                {
                    if (HandleCashRegisterDayEndClosingUpd40(conn, trans))
                    {
                        // HandleTableConfigurationUpd40 is reached only after both cash-related
                        // steps have succeeded. A false result from it rolls back their work as
                        // well.
                        if (HandleTableConfigurationUpd40(conn, trans))
                        {
                            if (HandleTableReifenUpd40(conn, trans))
                            {
                                // This commits only after all four steps have returned true.
                                trans.Commit();
                                noErr = true;
                            }
                            else
                            {
                                noErr = false;
                                trans.Rollback();
                            }
                        }
                        else
                        {
                            noErr = false;
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        noErr = false;
                        trans.Rollback();
                    }
                }
                else
                {
                    noErr = false;
                    // This is the outermost failure branch, taken when the first step fails. The
                    // other three steps are never called.
                    trans.Rollback();
                }

                cmd.Dispose();
                trans.Dispose();
            }
            catch (Exception ex)
            {
                // If a step throws instead of returning false, the transaction is rolled back here
                // and the exception is logged.
                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_40(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                noErr = false;
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_40(OleDbConnection)::Update 3.0.40.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            // The finish entry is logged whether or not the update committed.
            return noErr;
        }

        /* ClsCheckDatabaseUpdate::RunUpdate_3_0_41
         * 
         * Versionsstand 3.0.41.0:
         * ------------------------------------------------------------------------------------------------------------------------------------------------
         * 1. ADD column "selectedLagerplatz" in table "T_Reifen_Einlagerung"
         */
        private bool RunUpdate_3_0_41(OleDbConnection conn)
        {
            bool noErr = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_41(OleDbConnection)::Update 3.0.41.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            // This single-step update still runs in its own transaction, so a false result can be
            // undone by Rollback.
            OleDbTransaction trans = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // HandleReifenEinlagerungTableUpd41 is the only step, and its result alone decides
                // the commit.
                if (HandleReifenEinlagerungTableUpd41(conn, trans))
                {
                    trans.Commit();
                    noErr = true;
                }
                else
                {
                    noErr = false;
                    // This is the only failure branch for version 3.0.41.
                    trans.Rollback();                    
                }

                cmd.Dispose();
                trans.Dispose();
            }
            catch (Exception ex)
            {
                // An exception from the step or from Commit is handled here. It is logged, not
                // rethrown, and the method returns false.
                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_41(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                noErr = false;
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_41(OleDbConnection)::Update 3.0.41.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return noErr;
        }

        /* ClsCheckDatabaseUpdate::RunUpdate_3_0_42
         * 
         * Versionsstand 3.0.42.0:
         * ------------------------------------------------------------------------------------------------------------------------------------------------
         * 1. MODIFY column "fuptxt" in table "T_ProdBest"
         * 2. ADD column "kzahl" in table "T_ProdBest"
         */
        private bool RunUpdate_3_0_42(OleDbConnection conn)
        {
            bool noErr = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_42(OleDbConnection)::Update 3.0.42.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            // This single-step update uses the same transaction pattern as the other versions.
            OleDbTransaction trans = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // HandleTableProductOrderUpd42 is the only step, and a false return from it rolls
                // back the transaction.
                if (HandleTableProductOrderUpd42(conn, trans))
                {
                    trans.Commit();
                    // noErr becomes true only after Commit has returned without throwing.
                    noErr = true;
                }
                else
                {
                    noErr = false;
                    trans.Rollback();
                }

                cmd.Dispose();
                trans.Dispose();
            }
            catch (Exception ex)
            {
                // This rolls back and logs when the step throws instead of returning false.
                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_42(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                noErr = false;
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_42(OleDbConnection)::Update 3.0.42.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return noErr;
        }


        /* ClsCheckDatabaseUpdate::RunUpdate_3_0_43
         * 
         * Versionsstand 3.0.43.0:
         * ------------------------------------------------------------------------------------------------------------------------------------------------
         * 1. MODIFY column "fuptxt" in table "T_Reifen"
         * 2. MODIFY column "scnr" in table "T_Reifen"
         */
        private bool RunUpdate_3_0_43(OleDbConnection conn)
        {
            bool noErr = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_43(OleDbConnection)::Update 3.0.43.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            // Version 3.0.43 has one step in one transaction.
            OleDbTransaction trans = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // HandleReifenTableUpd43 is the only step. Its result decides between commit and
                // rollback.
                if (HandleReifenTableUpd43(conn, trans))
                {
                    trans.Commit();
                    noErr = true;
                }
                else
                {
                    noErr = false;
                    trans.Rollback();
                }

                cmd.Dispose();
                trans.Dispose();
            }
            catch (Exception ex)
            {
                // An exception is logged here and turned into a false return value.
                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_43(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                noErr = false;
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_43(OleDbConnection)::Update 3.0.43.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return noErr;
        }

        /* ClsCheckDatabaseUpdate::RunUpdate_3_0_44
         * 
         * Versionsstand 3.0.44.0:
         * ------------------------------------------------------------------------------------------------------------------------------------------------
         * 1. RENAME table name 'T_Abwesenheit' to 'T_Absence'
         * 2. ADD column 'beginOnlyTime' to table 'T_Arbeitsablauf_Schritt'
         * 3. ADD column 'fz' to table 'T_Arbeitsablauf_Schritt'
         * 4. ADD column 'nameKunde' to table 'T_Auftrag_Aufwand'
         */
        private bool RunUpdate_3_0_44(OleDbConnection conn)
        {
            bool noErr = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_44(OleDbConnection)::Update 3.0.44.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            // All six steps for version 3.0.44 share this single transaction.
            OleDbTransaction trans = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // The table rename runs first. Then two Create calls and
                // HandleTableWorkingProcessStepUpd44 run for the working-process-step table, and
                // one Create call and HandleTableAuftragAufwandUpd44 run for the order-effort
                // table. Each step is reached only if the one before it succeeded.
                if (RenameTableAbsenceUpd44(conn, trans))
                {
                    if (CreateColumnProcessOnlyStartDateInTableWorkingProcessStepUpd44(conn, trans))
                    {
                        if (CreateColumnWorkingStepIdInTableWorkingProcessStepUpd44(conn, trans))
                        {
                            // This Handle step runs only after both column Create calls before it
                            // returned true.
                            if (HandleTableWorkingProcessStepUpd44(conn, trans))
                            {
                                if (CreateColumnCustomerNameInTableauftragAufwandUpd44(conn, trans))
                                {
                                    // This is the last step in the chain. Its success is required
                                    // before anything from the rename onward is committed.
                                    if (HandleTableAuftragAufwandUpd44(conn, trans))
                                    {
                                        // This commits only after all six steps have returned
                                        // true.
                                        trans.Commit();
                                        noErr = true;
                                    }
                                    else
                                    {
                                        noErr = false;
                                        trans.Rollback();
                                    }
                                }
                                else
                                {
                                    noErr = false;
                                    trans.Rollback();
                                }
                            }
                            else
                            {
                                noErr = false;
                                trans.Rollback();
                            }
                        }
                        else
                        {
                            noErr = false;
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        noErr = false;
                        trans.Rollback();
                    }
                }
                else
                {
                    noErr = false;
                    // This branch is taken when the rename fails. None of the five column steps
                    // has run at that point.
                    trans.Rollback();
                }

                cmd.Dispose();
                trans.Dispose();
            }
            catch (Exception ex)
            {
                // If any of the six steps or the Commit throws, the transaction is rolled back
                // here and false is returned.
                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_44(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                noErr = false;
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_44(OleDbConnection)::Update 3.0.44.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return noErr;
        }

        /* ClsCheckDatabaseUpdate::RunUpdate_3_0_45
         * 
         * Versionsstand 3.0.45.0:
         * ------------------------------------------------------------------------------------------------------------------------------------------------
         * 1. ADD column 'creation_date' to table 'T_Customer'
         */
        private bool RunUpdate_3_0_45(OleDbConnection conn)
        {
            bool noErr = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_45(OleDbConnection)::Update 3.0.45.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            // Adding the single column for version 3.0.45 runs inside its own transaction.
            OleDbTransaction trans = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // CreateColumnCustomerCreationDateInTableCustomerUpd45 is the only step, and its
                // result alone decides the commit.
                if (CreateColumnCustomerCreationDateInTableCustomerUpd45(conn, trans))
                {
                    trans.Commit();
                    noErr = true;
                }
                else
                {
                    noErr = false;
                    trans.Rollback();
                }

                cmd.Dispose();
                trans.Dispose();
            }
            catch (Exception ex)
            {
                // This rolls back and logs when the step throws instead of returning false.
                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_45(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                noErr = false;
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_45(OleDbConnection)::Update 3.0.45.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return noErr;
        }

        /* ClsCheckDatabaseUpdate::RunUpdate_3_0_46
         * 
         * Versionsstand 3.0.46.0:
         * ------------------------------------------------------------------------------------------------------------------------------------------------
         * 1. ADD column 'useGlobalId' to table 'T_Configuration'
         * 2. ADD column 'showGuidedScreen' to table 'T_Configuration'
         * 3. ADD column 'companyData' to table 'T_Configuration'
         */
        private bool RunUpdate_3_0_46(OleDbConnection conn)
        {
            bool noErr = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_46(OleDbConnection)::Update 3.0.46.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            // The two configuration column steps for version 3.0.46 share this transaction.
            OleDbTransaction trans = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // The global-id and guided-screen columns are created first. The company-data step
                // runs only if that step returned true.
                if (CreateColumnsGlobalIdAndShowGuidedScreenInTableConfigurationUpd46(conn, trans))
                {
                    if (CreateCompanyDataColumnsInTableConfigurationUpd46(conn, trans))
                    {
                        // This commits only when both configuration steps succeeded. Either
                        // failing rolls back both.
                        trans.Commit();
                        noErr = true;
                    }
                    else
                    {
                        noErr = false;
                        trans.Rollback();
                    }
                }
                else
                {
                    noErr = false;
                    trans.Rollback();
                }

                cmd.Dispose();
                trans.Dispose();
            }
            catch (Exception ex)
            {
                // An exception from either step or from Commit is logged here, and the method
                // returns false.
                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_46(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                noErr = false;
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_46(OleDbConnection)::Update 3.0.46.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return noErr;
        }

        /* ClsCheckDatabaseUpdate::RunUpdate_3_0_47
         * 
         * Versionsstand 3.0.47.0:
         * ------------------------------------------------------------------------------------------------------------------------------------------------
         * 1. ADD column 'doSubstractSkontoInPartBills' to table 'T_Konfiguration'
         * 2. ADD column 'doSubstractSkonto' to table 'T_TeilrechnungDetails'
         */
        private bool RunUpdate_3_0_47(OleDbConnection conn)
        {
            bool noErr = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_47(OleDbConnection)::Update 3.0.47.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            // The two skonto-related steps for version 3.0.47 run together in this transaction.
            OleDbTransaction trans = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // The configuration column step runs first. The step for T_TeilrechnungDetails
                // runs only if it succeeded.
                if (CreateColumnDoSubstractSkontoInPartBillsInTableConfigurationUpd47(conn, trans))
                {
                    if (CreateColumnDoSubstractSkontoInPartBillsInTableTeilrechnungDetailsUpd47(conn, trans))
                    {
                        // This commits only after both steps returned true.
                        trans.Commit();
                        noErr = true;
                    }
                    else
                    {
                        noErr = false;
                        trans.Rollback();
                    }
                }
                else
                {
                    noErr = false;
                    trans.Rollback();
                }

                cmd.Dispose();
                trans.Dispose();
            }
            catch (Exception ex)
            {
                // Rolls back and logs on an exception from either step or from the commit.
                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_47(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                noErr = false;
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_47(OleDbConnection)::Update 3.0.47.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return noErr;
        }

        /* ClsCheckDatabaseUpdate::RunUpdate_3_0_50
         * 
         * Versionsstand 3.0.50.0:
         * ------------------------------------------------------------------------------------------------------------------------------------------------
         * 1. CHANGE column 'einzelpreis' from type currency in type double to table 'T_Rechnungszeilen'
         * 2. CHANGE column 'einzelpreis' from type currency in type double to table 'T_Angebotszeilen'
         * 3. CHANGE column 'einzelpreis' from type currency in type double to table 'T_AuftragZeile'
         * 4. CHANGE column 'einzelpreis' from type currency in type double to table 'T_CreditNoteRows'
         */
        private bool RunUpdate_3_0_50(OleDbConnection conn)
        {
            bool noErr = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_50(OleDbConnection)::Update 3.0.50.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            // All four price column type changes for version 3.0.50 run in one transaction.
            OleDbTransaction trans = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // The tables are converted in a fixed order: Rechnungszeilen, Angebotszeilen,
                // AuftragZeile, then CreditNoteRows. If a later table fails, the transaction is
                // rolled back and the remaining conversions are skipped.
                if (ChangeTypeColumnEinzelpreisInTableRechnungszeilenUpd50(conn, trans))
                {
                    if (ChangeTypeColumnEinzelpreisInTableAngebotszeilenUpd50(conn, trans))
                    {
                        if (ChangeTypeColumnEinzelpreisInTableAuftragZeileUpd50(conn, trans))
                        {
                            // This is the conversion for the last table. Only its success lets the
                            // whole version commit.
                            if (ChangeTypeColumnEinzelpreisInTableCreditNoteRowsUpd50(conn, trans))
                            {
                                // This commits only after all four type changes have returned
                                // true.
                                trans.Commit();
                                noErr = true;
                            }
                            else
                            {
                                noErr = false;
                                trans.Rollback();
                            }
                        }
                        else
                        {
                            noErr = false;
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        noErr = false;
                        trans.Rollback();
                    }
                }
                else
                {
                    noErr = false;
                    // This branch is taken when the first conversion, on T_Rechnungszeilen, fails.
                    // The other three tables are not touched.
                    trans.Rollback();
                }

                cmd.Dispose();
                trans.Dispose();
            }
            catch (Exception ex)
            {
                // An exception from any conversion or from Commit is logged here, and the method
                // returns false.
                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_50(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                noErr = false;
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_50(OleDbConnection)::Update 3.0.50.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return noErr;
        }

        /* ClsCheckDatabaseUpdate::RunUpdate_3_0_51
         * 
         * Versionsstand 3.0.51.0:
         * ------------------------------------------------------------------------------------------------------------------------------------------------
         * 1. ADD column 'showTaxDetailsInReport' TO table 'T_Konfiguration'
         */
        private bool RunUpdate_3_0_51(OleDbConnection conn)
        {
            bool noErr = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_51(OleDbConnection)::Update 3.0.51.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            // The single configuration column for version 3.0.51 is added inside its own
            // transaction.
            OleDbTransaction trans = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // This step adds the column and then writes a default value. Both happen within
                // the transaction passed here.
                if (CreateColumnShowTaxDetailsInReportInTableConfigurationUpd51(conn, trans))
                {
                    trans.Commit();
                    noErr = true;
                }
                else
                {
                    noErr = false;
                    trans.Rollback();
                }

                cmd.Dispose();
                trans.Dispose();
            }
            catch (Exception ex)
            {
                // If the step throws instead of returning false, the transaction is rolled back
                // here.
                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_51(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                noErr = false;
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_51(OleDbConnection)::Update 3.0.51.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return noErr;
        }

        /* ClsCheckDatabaseUpdate::RunUpdate_3_0_52
         * 
         * Versionsstand 3.0.52.0:
         * ------------------------------------------------------------------------------------------------------------------------------------------------
         * 1. ADD column 'lastNameFirstInCustomerInformation' to 'T_Configuration'
         * 2. ADD column 'customerIdForDefaultCustomer' to 'T_Configuration'
         * 3. ADD column 'customerNoForDefaultCustomer' to 'T_Configuration'
         * 4. ADD column 'customerExistsForDefaultCustomer' to 'T_Configuration'
         * 5. ADD column 'messageBoxDisabledIds' to 'T_Configuration'
         */
        private bool RunUpdate_3_0_52(OleDbConnection conn)
        {
            bool noErr = false;
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_52(OleDbConnection)::Update 3.0.52.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            // The three configuration column steps for version 3.0.52 share this transaction.
            OleDbTransaction trans = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // The order is last-name-first, then the default-customer columns, then the
                // message-box columns. Each runs only if the previous one returned true.
                if (CreateColumnLastNameFirstInTableConfigurationUpd52(conn, trans))
                {
                    if (CreateColumnsForDefaultCustomerInTableConfigurationUpd52(conn, trans))
                    {
                        if (CreateColumnsMessageBoxDisablingInTableConfigurationUpd52(conn, trans))
                        {
                            // This commits only when all three configuration steps succeeded.
                            trans.Commit();
                            noErr = true;
                        }
                        else
                        {
                            noErr = false;
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        noErr = false;
                        trans.Rollback();
                    }
                }
                else
                {
                    noErr = false;
                    trans.Rollback();
                }


                cmd.Dispose();
                trans.Dispose();
            }
            catch (Exception ex)
            {
                // An exception from any of the three steps or from Commit is handled here. It is
                // logged and turned into a false return value.
                trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_51(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                noErr = false;
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_51(OleDbConnection)::Update 3.0.51.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return noErr;
        }

        /* ClsCheckDatabaseUpdate::CreateColumnShowTaxDetailsInReportInTableConfigurationUpd51
         * 
         * Versionsstand 3.0.51.0:
         * ------------------------------------------------------------------------------------------------------------------------------------------------
         * 1. ADD column 'showTaxDetailsInReport' TO table 'T_Konfiguration'
         */
        private bool CreateColumnShowTaxDetailsInReportInTableConfigurationUpd51(OleDbConnection conn, OleDbTransaction trans)
        {
            // This stays false unless the ALTER succeeds and the UPDATE after it completes without
            // throwing.
            bool noErr = false;
            // The command is created outside the try block so it is still in scope after the try.
            // Its connection and transaction are assigned inside the try block.
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnShowTaxDetailsInReportInTableConfigurationUpd51(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                // The ALTER and the UPDATE both run on this one command, inside the caller's
                // transaction. The calling RunUpdate method commits them or rolls them back
                // together.
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // YESNO is the Jet SQL boolean column type. The UPDATE below then gives every
                // existing row an explicit value.
                string sql = "ALTER TABLE T_Konfiguration ADD COLUMN showTaxDetailsInReport YESNO;";

                // ExecuteQuery runs the ALTER through this command and reports the outcome as a
                // bool. The default value is written only on true, so a failed ALTER never leads
                // to an UPDATE on a column that was not created.
                if (ExecuteQuery(cmd, sql))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnShowTaxDetailsInReportInTableConfigurationUpd51(OleDbConnection, OleDbTransaction)::" +
                        "In the Table 'T_Konfiguration' the new column 'showTaxDetailsInReport' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // There is no WHERE clause, so every row of T_Konfiguration receives the
                    // value. This assignment replaces whatever text the command held before.
                    cmd.CommandText = "UPDATE T_Konfiguration SET showTaxDetailsInReport=@showTaxDetailsInReport";

                    // The parameters are cleared first, so nothing left on this command from
                    // earlier use is bound to the UPDATE statement.
                    cmd.Parameters.Clear();
                    // OleDb binds parameters by position, not by name, so this single parameter
                    // fills the single placeholder in the statement. The value false turns the new
                    // flag off for all rows.
                    cmd.Parameters.Add(new OleDbParameter("@showTaxDetailsInReport", false));

                    // The affected row count is not examined. With zero configuration rows nothing
                    // is updated and the step still reports success. If the statement throws, the
                    // catch block below sets the result to false.
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnShowTaxDetailsInReportInTableConfigurationUpd51(OleDbConnection, OleDbTransaction)::" +
                        "In the Table 'T_Konfiguration' the value of new field 'showTaxDetailsInReport' " +
                        "successfully set to default.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // This is set only after both the ALTER and the UPDATE have completed.
                    noErr = true;
                }
                else
                {
                    // On this path noErr stays false and nothing is thrown. The false return makes
                    // the calling RunUpdate roll back.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnShowTaxDetailsInReportInTableConfigurationUpd51(OleDbConnection, OleDbTransaction)::" +
                        "Column 'showTaxDetailsInReport' could not be created in the table T_Konfiguration!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                if (noErr)
                {
                    if (cmd != null) cmd.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateColumnShowTaxDetailsInReportInTableConfigurationUpd51(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch(Exception ex)
            {
                // This handles an exception from the UPDATE or anything else in the try block. The
                // error is logged, a modal message box holds this thread until the user closes it,
                // and then false is returned.
                noErr = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateColumnShowTaxDetailsInReportInTableConfigurationUpd51(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::CreateColumnShowTaxDetailsInReportInTableConfigurationUpd51(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            return noErr;
        }

        /* ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableRechnungszeilenUpd50
         * 
         * Versionsstand 3.0.50.0:
         * ------------------------------------------------------------------------------------------------------------------------------------------------
         * 1. CHANGE column 'einzelpreis' from type currency in type double to table 'T_Rechnungszeilen'
         */
        private bool ChangeTypeColumnEinzelpreisInTableRechnungszeilenUpd50(OleDbConnection conn, OleDbTransaction trans)
        {
            // This stays false unless the type change reports success.
            bool noErr = false;
            // The command is created before the try block. The caller's connection and transaction
            // are attached to it inside the try.
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableRechnungszeilenUpd50(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                // The command has to carry the caller's transaction so the ALTER takes part in the
                // same transaction as the other conversions of version 3.0.50.
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // Jet SQL ALTER COLUMN changes the data type of an existing column and keeps its
                // name. Unlike the step for version 3.0.51, no values are written afterwards.
                string sql = "ALTER TABLE T_Rechnungszeilen ALTER COLUMN einzelpreis DOUBLE;";

                // ExecuteQuery runs the statement and returns its success as a bool. No exception
                // from it reaches this method's caller as a throw.
                if (ExecuteQuery(cmd, sql))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableRechnungszeilenUpd50(OleDbConnection, OleDbTransaction)::" +
                        "In the Table 'T_Rechnungszeilen' the data type of the field 'einzelpreis' " +
                        "successfully changed from currency to double.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // This is true only when ExecuteQuery reported that the type change succeeded.
                    noErr = true;
                }
                else
                {
                    // On this path noErr stays false and nothing is thrown. The calling RunUpdate
                    // then rolls back and skips the remaining table conversions.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableRechnungszeilenUpd50(OleDbConnection, OleDbTransaction)::" +
                        "The data type of the field 'einzelpreis' in the table T_Rechnungszeilen could not be changed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                if (noErr)
                {
                    if (cmd != null) cmd.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableRechnungszeilenUpd50(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                // An exception here is logged, shown in a modal message box that waits for the
                // user, and turned into a false return. The calling RunUpdate therefore rolls back
                // instead of entering its own catch block.
                noErr = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableRechnungszeilenUpd50(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::ChangeTypeColumnEinzelpreisInTableRechnungszeilenUpd50(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            return noErr;
        }
    }
}

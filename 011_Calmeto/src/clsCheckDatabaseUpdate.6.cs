/*
 * Applies a series of versioned schema and data upgrades to the application's database and records
 * the version reached. Each RunUpdate method starts a transaction on the caller's open connection
 * and runs its steps in a fixed order, passing the connection and transaction to each helper. It
 * commits only when every step returns true; any false result rolls back, and any exception is
 * caught, logged and turned into a false return. Some updates also do follow-up work after the
 * commit, and none of them close the connection. SetNewDBVersion writes the version string into
 * T_Konfiguration and mirrors it into the global configuration object.
 */
using ClosedXML.Excel;
using System;
using JetOleDb;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        #region => Private methods

        /// <summary>
        /// Set the new database version number in the database table 'T_Konfiguration'
        /// </summary>
        /// <param name="conn">OLEDB connection object on the database.</param>
        /// <param name="newDbVersionNr">New database version number which will be set in the column 'DBVersion' in the table 'T_Konfiguration'.</param>
        /// <returns>Returns 'true' or 'false'.</returns>
        private bool SetNewDBVersion(OleDbConnection conn, string newDbVersionNr)
        {
            // Starts as false, so every path that does not reach a positive row count returns
            // failure. That includes the empty-string branch and the catch block.
            bool retVal = false;

            try
            {
                // An empty version string is rejected before any database access: it is logged and
                // false is returned. A null argument throws at this point, and the catch below
                // turns that into an error log and a message box.
                if (newDbVersionNr.Length > 0)
                {
                    // There is no WHERE clause, so the version is written into every row of
                    // T_Konfiguration. The whole table is treated as the single configuration
                    // record.
                    string sqlQuery = "UPDATE T_Konfiguration SET DBVersion = @DBVersion";

                    // No transaction is assigned to this command, so this write is not part of any
                    // of the RunUpdate transactions in this class.
                    OleDbCommand cmd = new OleDbCommand(sqlQuery, conn);
                    // The version string is bound as a parameter rather than concatenated into the
                    // SQL text, so it is stored exactly as given.
                    cmd.Parameters.Add(new OleDbParameter("@DBVersion", newDbVersionNr));

                    // Success means at least one row changed. For example, an empty
                    // T_Konfiguration yields 0 rows, which leaves retVal false and logs nothing.
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        // The cached configuration is updated only after the database accepted the
                        // value, so the two stay in step. When the write fails, the cached
                        // DBVersion keeps its old value.
                        ClsGlobal.cConfig.DBVersion = newDbVersionNr;
                        retVal = true;
                    }

                    cmd.Dispose();
                }
                else
                {
                    // This branch returns false without throwing, so the caller learns of the
                    // empty version only through the return value and the error log.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::SetNewDBVersion(OleDbConnection, string): The length of new database version number must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exc)
            {
                // The full exception text is logged through ExpToString. Unlike the RunUpdate
                // methods, this method also shows a modal dialog, so a failure here interrupts the
                // user.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::SetNewDBVersion(OleDbConnection, string):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::SetNewDBVersion(OleDbConnection, string):\n" + exc.Message);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Update version 3.0.1
        /// </summary>
        /// <param name="conn">OLEDB connection object on the database.</param>
        /// <returns>Returns 'true' or 'false'.</returns>
        private bool RunUpdate_3_0_1(OleDbConnection conn)
        {
            // Set to true only on the commit path below. All early exits and the catch leave it
            // false.
            bool retVal = false;

            // The transaction is begun before the try block, so if BeginTransaction itself fails,
            // the exception reaches the caller instead of being logged here. Every statement and
            // helper below shares this one transaction.
            OleDbTransaction transaction = conn.BeginTransaction();

            try
            {
                // One command object is reused for every statement. Its Connection and Transaction
                // are set once, before the first execution, so each ALTER and the UPDATE run
                // inside the transaction.
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = transaction;

                ///////////////////////////////////////////////////////////
                #region => Table T_Termin
                cmd.CommandText = "ALTER TABLE T_Termin ADD terminCycleNr LONG;";
                // Each ALTER TABLE adds a new column. If a column already exists the statement
                // throws and the catch rolls everything back, so running this update twice on the
                // same database ends in failure.
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_1(OleDbConnection)::In the Table 'T_Termin' the new field 'terminCycleNr' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // cycleStart and cycleEnd are added as DATE columns next to the LONG
                // terminCycleNr. Nothing in this method writes values into any of the three.
                cmd.CommandText = "ALTER TABLE T_Termin ADD cycleStart DATE;";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_1(OleDbConnection)::In the Table 'T_Termin' the new field 'cycleStart' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.CommandText = "ALTER TABLE T_Termin ADD cycleEnd DATE;";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_1(OleDbConnection)::In the Table 'T_Termin' the new field 'cycleEnd' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The three colour fields are LONG columns. This method adds them to T_Termin but
                // never fills them.
                cmd.CommandText = "ALTER TABLE T_Termin ADD textColor LONG;";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_1(OleDbConnection)::In the Table 'T_Termin' the new field 'textColor' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.CommandText = "ALTER TABLE T_Termin ADD backGroundColor LONG;";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_1(OleDbConnection)::In the Table 'T_Termin' the new field 'backGroundColor' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.CommandText = "ALTER TABLE T_Termin ADD borderColor LONG;";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_1(OleDbConnection)::In the Table 'T_Termin' the new field 'borderColor' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The three T_Konfiguration columns must exist before the UPDATE further down
                // assigns them, which is why these ALTERs come first in the sequence.
                cmd.CommandText = "ALTER TABLE T_Konfiguration ADD lagerAbgleichMitRechnung YESNO;";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_1(OleDbConnection)::In the Table 'T_Konfiguration' the new field 'lagerAbgleichMitRechnung' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.CommandText = "ALTER TABLE T_Konfiguration ADD lagerAbgleichMitLieferschein YESNO;";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_1(OleDbConnection)::In the Table 'T_Konfiguration' the new field 'lagerAbgleichMitLieferschein' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // TEXT(255) limits the column to 255 characters. The default text assigned below
                // is well within that limit.
                cmd.CommandText = "ALTER TABLE T_Konfiguration ADD intraCommunitySupplyText TEXT(255);";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_1(OleDbConnection)::In the Table 'T_Konfiguration' the new field 'foreignCountryDeliveryText' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // There is no WHERE clause, so every configuration row gets the same starting
                // values. lagerAbgleichMitRechnung is set to true, lagerAbgleichMitLieferschein to
                // false, and intraCommunitySupplyText to the fixed sentence.
                cmd.CommandText = "UPDATE T_Konfiguration SET lagerAbgleichMitRechnung=@lagerAbgleichMitRechnung, lagerAbgleichMitLieferschein=@lagerAbgleichMitLieferschein, intraCommunitySupplyText=@intraCommunitySupplyText";
                // This is the first use of the command's Parameters collection, so it holds only
                // these three. They are added in the order their placeholders appear in the
                // statement.
                cmd.Parameters.Add(new OleDbParameter("@lagerAbgleichMitRechnung", true));
                cmd.Parameters.Add(new OleDbParameter("@lagerAbgleichMitLieferschein", false));
                cmd.Parameters.Add(new OleDbParameter("@intraCommunitySupplyText", "Innergemeinschaftliche Lieferung, steuerfrei gem. Art. 6 Abs. 1 UStG"));
                // The affected-row count is not checked. An empty T_Konfiguration simply updates
                // zero rows without failing the update.
                cmd.ExecuteNonQuery();
                #endregion
                ///////////////////////////////////////////////////////////

                if (HandleProductOrderTables(conn, transaction))
                {
                    // Each helper runs only if the one before it returned true, and all of them
                    // receive the same connection and transaction. A false result from
                    // HandleProductOrderTables or HandleStockTransactionsTable rolls back the
                    // ALTERs and the UPDATE above as well.
                    if (HandleStockTransactionsTable(conn, transaction))
                    {
                        if (UpdateStockTransactionsTable(conn, transaction))
                        {
                            retVal = true;
                            // The commit is reached only after all three helpers succeed. Only
                            // then do the new T_Termin and T_Konfiguration columns become
                            // permanent.
                            transaction.Commit();
                        }
                    }
                    else
                    {
                        retVal = false;
                        transaction.Rollback();
                    }
                }
                else
                {
                    retVal = false;
                    transaction.Rollback();
                }

                cmd.Dispose();
                // The transaction object is released here, but the connection is left open; it
                // belongs to the caller.
                transaction.Dispose();
            }
            catch (Exception exc)
            {
                // Any exception from an ALTER, the UPDATE or a helper lands here. The rollback
                // undoes everything done under this version, the error is logged without a dialog,
                // and false is returned.
                transaction.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_1(OleDbConnection):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Update version 3.0.2
        /// </summary>
        /// <param name="conn">OLEDB connection object on the database.</param>
        /// <returns>Returns 'true' or 'false'.</returns>
        private bool RunUpdate_3_0_2(OleDbConnection conn)
        {
            bool retVal = false;

            // Same pattern as the other updates: one transaction on the caller's connection,
            // shared by every step that receives it.
            OleDbTransaction transaction = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = transaction;

                // The delivery note table is handled first and its rows table second. Both receive
                // the transaction, so a later failure undoes both.
                if (HandleDeliveryNoteTable(conn, transaction))
                {
                    if (HandleDeliveryNoteRowsTable(conn, transaction))
                    {
                        // InsertDeliveryNoteNumberCycle and InsertDeliveryNoteTextBlock receive
                        // neither the connection nor the transaction from this call. Their false
                        // result still rolls back the table changes made by the two helpers above.
                        if (InsertDeliveryNoteNumberCycle())
                        {
                            if (InsertDeliveryNoteTextBlock())
                            {
                                retVal = true;
                                // The commit runs only when all four steps return true.
                                transaction.Commit();
                            }
                            else
                            {
                                retVal = false;
                                transaction.Rollback();
                            }
                        }
                        else
                        {
                            retVal = false;
                            transaction.Rollback();
                        }
                    }
                    else
                    {
                        retVal = false;
                        transaction.Rollback();
                    }
                }
                else
                {
                    retVal = false;
                    transaction.Rollback();
                }

                cmd.Dispose();
                transaction.Dispose();
            }
            catch (Exception exc)
            {
                // An exception from any of the four steps rolls back the table changes, is logged,
                // and makes the method return false.
                transaction.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_2(OleDbConnection):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Update version 3.0.3
        /// </summary>
        /// <param name="conn">OLEDB connection object on the database.</param>
        /// <returns>Returns 'true' or 'false'.</returns>
        private bool RunUpdate_3_0_3(OleDbConnection conn)
        {
            bool retVal = false;

            // All thirteen helpers below share this transaction, so the upgrade to this version is
            // applied completely or not at all.
            OleDbTransaction transaction = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = transaction;

                // The helpers run strictly in this order, and each runs only when the one before
                // it returned true. For example, if CreatePause returns false, the matching else
                // branch rolls back the tables touched by the first ten helpers, and
                // HandleTableBillRows and HandleTableOfferRows never run.
                if (HandleTablePersonal(conn, transaction))
                {
                    if (HandleTableQualification(conn, transaction))
                    {
                        if (HandleTableConfiguration(conn, transaction))
                        {
                            if (CreateTableWorkingContracts(conn, transaction))
                            {
                                // The three additional-fee tables are created one after another:
                                // details, then rows, then fees. A failure in any of them stops
                                // the chain before HandleTableAbsence.
                                if (CreateTableAdditionalFeeDetails(conn, transaction))
                                {
                                    if (CreateTableAdditionalFeeRows(conn, transaction))
                                    {
                                        if (CreateTableAdditionalFees(conn, transaction))
                                        {
                                            if (HandleTableAbsence(conn, transaction))
                                            {
                                                if (HandleTableHolidays(conn, transaction))
                                                {
                                                    if (CreateTableWorkingHours(conn, transaction))
                                                    {
                                                        if (CreateTablePause(conn, transaction))
                                                        {
                                                            if (HandleTableBillRows(conn, transaction))
                                                            {
                                                                if (HandleTableOfferRows(conn, transaction))
                                                                {
                                                                    retVal = true;
                                                                    // The commit happens only after
                                                                    // HandleTableOfferRows, the last helper, has
                                                                    // succeeded.
                                                                    transaction.Commit();
                                                                    // FillAdditionalFeeTables runs after the commit,
                                                                    // takes no connection or transaction, and its result
                                                                    // is not checked. retVal is already true, so a
                                                                    // failure there does not change the return value and
                                                                    // cannot undo the committed schema.
                                                                    FillAdditionalFeeTables();
                                                                }
                                                                else
                                                                {
                                                                    // Every else branch in this nest does the same
                                                                    // thing: it sets false and rolls back. Only the
                                                                    // first helper that fails decides which branch runs.
                                                                    retVal = false;
                                                                    transaction.Rollback();
                                                                }
                                                            }
                                                            else
                                                            {
                                                                retVal = false;
                                                                transaction.Rollback();
                                                            }
                                                        }
                                                        else
                                                        {
                                                            retVal = false;
                                                            transaction.Rollback();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        retVal = false;
                                                        transaction.Rollback();
                                                    }
                                                }
                                                else
                                                {
                                                    retVal = false;
                                                    transaction.Rollback();
                                                }
                                            }
                                            else
                                            {
                                                retVal = false;
                                                transaction.Rollback();
                                            }
                                        }
                                        else
                                        {
                                            retVal = false;
                                            transaction.Rollback();
                                        }
                                    }
                                    else
                                    {
                                        retVal = false;
                                        transaction.Rollback();
                                    }
                                }
                                else
                                {
                                    retVal = false;
                                    transaction.Rollback();
                                }
                            }
                            else
                            {
                                retVal = false;
                                transaction.Rollback();
                            }
                        }
                        else
                        {
                            retVal = false;
                            transaction.Rollback();
                        }
                    }
                    else
                    {
                        retVal = false;
                        transaction.Rollback();
                    }
                }
                else
                {
                    retVal = false;
                    transaction.Rollback();
                }

                cmd.Dispose();
                // The connection stays open for the caller after the transaction is disposed.
                transaction.Dispose();
            }
            catch (Exception exc)
            {
                // An exception thrown by any of the thirteen helpers is handled here: everything
                // is rolled back and the method returns false.
                transaction.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_3(OleDbConnection):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Drop the indexes in the tables 'T_Artikel' and 'T_Angebot' which are not needed.
        /// Create new indexes on the tables:
        /// T_Artikel, artikelActiv_IDX
        /// T_WorkingHours, startTime_IDX
        /// T_PersonalUrlaub, personalNrUrlaubAb_IDX
        /// T_Auftrag, acceptanceDate_IDX
        /// T_Angebot, datum_IDX
        /// T_Rechnung, datum_IDX
        /// T_CreditNote, creationDate_IDX
        /// T_Reminder, reminderDate_IDX
        /// </summary>
        /// <param name="conn">OLEDB connection object on the database.</param>
        /// <returns>Returns 'true' or 'false'.</returns>
        private bool RunUpdate_3_0_4(OleDbConnection conn)
        {
            bool retVal = false;

            // The index drops and creates below all run in this one transaction, and the single
            // commit near the end applies them together.
            OleDbTransaction transaction = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = transaction;

                #region => Drop the index 'activ' in the table 'T_Artikel'.
                // Each DROP INDEX has its own try/catch, so a missing index is only logged at
                // LOG_1 level and the update continues. The CREATE INDEX statements have no such
                // guard.
                try
                {
                    cmd.CommandText = "DROP INDEX activ ON T_Artikel";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_4()::Index 'activ' in the table T_Artikel successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_4()::Index 'activ' in the table T_Artikel not available. Delete is not possible!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                #endregion

                #region => Create the index 'artikelActiv_IDX' on the table 'T_Artikel'.
                // If artikelActiv_IDX already exists, this statement throws into the outer catch
                // and the whole update rolls back. A second run of this version therefore fails.
                // The index covers the two columns artikelNr and activ.
                cmd.CommandText = "CREATE INDEX artikelActiv_IDX ON T_Artikel (artikelNr, activ)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_4()::Index 'artikelActiv_IDX' in the table T_Artikel successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                #endregion

                #region => Create the index 'startTime_IDX' on the table 'T_WorkingHours'.
                // A single-column index on startTime in T_WorkingHours. Like every create here, it
                // must succeed or the whole version is rolled back.
                cmd.CommandText = "CREATE INDEX startTime_IDX ON T_WorkingHours (startTime)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_4()::Index 'startTime_IDX' in the table T_WorkingHours successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                #endregion

                #region => Create the index 'personalNrUrlaubAb_IDX' on the table 'T_PersonalUrlaub'.
                // A two-column index with personalNr first and urlaubAb second. The column order
                // is fixed by the statement.
                cmd.CommandText = "CREATE INDEX personalNrUrlaubAb_IDX ON T_PersonalUrlaub (personalNr, urlaubAb)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_4()::Index 'personalNrUrlaubAb_IDX' in the table T_PersonalUrlaub successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                #endregion

                #region => Create the index 'acceptanceDate_IDX' on the table 'T_Auftrag'.
                // A single-column index on acceptanceDate in T_Auftrag.
                cmd.CommandText = "CREATE INDEX acceptanceDate_IDX ON T_Auftrag (acceptanceDate)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_4()::Index 'acceptanceDate_IDX' in the table T_Auftrag successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                #endregion

                #region => Create the index 'datum_IDX' on the table 'T_Angebot'.
                // The name datum_IDX is used again for T_Rechnung further down; each of the two
                // statements names its own table in the ON clause.
                cmd.CommandText = "CREATE INDEX datum_IDX ON T_Angebot (datum)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_4()::Index 'datum_IDX' in the table T_Angebot successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                #endregion

                #region => Drop the index 'kundenname' in the table 'T_Angebot'.
                try
                {
                    // The kundenname and uidNummer indexes on T_Angebot are dropped only after
                    // datum_IDX has been created on that table. Each drop tolerates the index
                    // being absent.
                    cmd.CommandText = "DROP INDEX kundenname ON T_Angebot";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_4()::Index 'kundenname' in the table T_Angebot successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_4()::Index 'kundenname' in the table T_Angebot not available. Delete not possible!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                #endregion

                #region => Drop the index 'uidNummer' in the table 'T_Angebot'.
                try
                {
                    cmd.CommandText = "DROP INDEX uidNummer ON T_Angebot";
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_4()::Index 'uidNummer' in the table T_Angebot successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_4()::Index 'uidNummer' in the table T_Angebot not available. Delete not possible!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                #endregion

                #region => Create the index 'datum_IDX' on the table 'T_Rechnung'.
                // This is the second datum_IDX, this time on T_Rechnung's datum column.
                cmd.CommandText = "CREATE INDEX datum_IDX ON T_Rechnung (datum)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_4()::Index 'datum_IDX' in the table T_Rechnung successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                #endregion

                #region => Create the index 'creationDate_IDX' on the table 'T_CreditNote'.
                // A single-column index on creationDate in T_CreditNote.
                cmd.CommandText = "CREATE INDEX creationDate_IDX ON T_CreditNote (creationDate)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_4()::Index 'creationDate_IDX' in the table T_CreditNote successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                #endregion

                #region => Create the index 'reminderDate_IDX' on the table 'T_Reminder'.
                // A single-column index on reminderDate in T_Reminder. It is the last create
                // before the commit.
                cmd.CommandText = "CREATE INDEX reminderDate_IDX ON T_Reminder (reminderDate)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_4()::Index 'reminderDate_IDX' in the table T_Reminder successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                #endregion

                // retVal is set before the commit. If Commit throws, the catch resets it to false.
                retVal = true;
                transaction.Commit();
                cmd.Dispose();
                transaction.Dispose();
            }
            catch (Exception exc)
            {
                // Reached when any CREATE INDEX or the commit fails. The dropped indexes are
                // restored along with the rest by this rollback.
                transaction.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_4(OleDbConnection):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Execute the update 3.0.5
        /// </summary>
        /// <param name="conn">OLEDB connection object on the database.</param>
        /// <returns>Returns 'true' or 'false'.</returns>
        private bool RunUpdate_3_0_5(OleDbConnection conn)
        {
            bool retVal = false;

            // The start message is written before the transaction begins. The "finished" message
            // further down is written on every path, failure included, so it does not signal
            // success.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_5(OleDbConnection)::Update 3.0.5.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            OleDbTransaction transaction = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = transaction;

                // Eleven helpers run in this fixed order on the shared transaction. A false from
                // any of them skips the rest and rolls back the changes made by the earlier ones.
                if (DeleteCarFotoFields(conn, transaction))
                {
                    if (CreateTable_T_CarDetailsOfDocuments(conn, transaction))
                    {
                        if (CreateTableDocumentDeliveryAddress(conn, transaction))
                        {
                            if (HandleJobStartAndEndTimes(conn, transaction))
                            {
                                if (CreateTableManufactureTradeMark(conn, transaction))
                                {
                                    if (CreateAdditionalCarAttributes(conn, transaction))
                                    {
                                        if (CreateTableCarMast(conn, transaction))
                                        {
                                            if (CreateTableCarCabin(conn, transaction))
                                            {
                                                if (CreateTableSalutation(conn, transaction))
                                                {
                                                    if (CreateTableDeliveryAddress(conn, transaction))
                                                    {
                                                        // CopyOldJobDataToTableCarDetailsOfDocuments runs
                                                        // last inside the transaction. Its failure also
                                                        // undoes every table change made by the ten calls
                                                        // before it.
                                                        if (CopyOldJobDataToTableCarDetailsOfDocuments(conn, transaction))
                                                        {
                                                            retVal = true;
                                                            // After the commit, seven follow-up calls run with
                                                            // no transaction. Three of them get the connection
                                                            // and the other four get nothing. None of their
                                                            // results are checked, so retVal stays true whatever
                                                            // they do.
                                                            transaction.Commit();
                                                            // DeleteCarFieldsFromJob runs only after the copy
                                                            // step above has been committed.
                                                            DeleteCarFieldsFromJob(conn);
                                                            CreateManufacturerTradeMarkentries();
                                                            CreateCarMastEntries();
                                                            CreateCarCabinEntries();
                                                            CreateSalutationEntries();
                                                            // SetDeliveryAddressesToNewTable runs before
                                                            // DeleteDeliveryAddressFieldsFromTableCustomers.
                                                            // Both use the caller's connection directly, outside
                                                            // any transaction.
                                                            SetDeliveryAddressesToNewTable(conn);
                                                            DeleteDeliveryAddressFieldsFromTableCustomers(conn);
                                                        }
                                                        else
                                                        {
                                                            retVal = false;
                                                            transaction.Rollback();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        retVal = false;
                                                        transaction.Rollback();
                                                    }
                                                }
                                                else
                                                {
                                                    retVal = false;
                                                    transaction.Rollback();
                                                }
                                            }
                                            else
                                            {
                                                retVal = false;
                                                transaction.Rollback();
                                            }
                                        }
                                        else
                                        {
                                            retVal = false;
                                            transaction.Rollback();
                                        }
                                    }
                                    else
                                    {
                                        retVal = false;
                                        transaction.Rollback();
                                    }
                                }
                                else
                                {
                                    retVal = false;
                                    transaction.Rollback();
                                }
                            }
                            else
                            {
                                retVal = false;
                                transaction.Rollback();
                            }
                        }
                        else
                        {
                            retVal = false;
                            transaction.Rollback();
                        }
                    }
                    else
                    {
                        retVal = false;
                        transaction.Rollback();
                    }
                }
                else
                {
                    retVal = false;
                    transaction.Rollback();
                }

                cmd.Dispose();
                transaction.Dispose();
            }
            catch (Exception exc)
            {
                // Any exception from the eleven transactional helpers or from the post-commit
                // calls ends up here.
                transaction.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_5(OleDbConnection):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }

            // This line is reached after success, after a rollback and after the catch alike.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_5(OleDbConnection)::Update 3.0.5.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return retVal;
        }

        /// <summary>
        /// Execute the update 3.0.6
        /// </summary>
        /// <param name="conn">OLEDB connection object on the database.</param>
        /// <returns>Returns 'true' or 'false'.</returns>
        private bool RunUpdate_3_0_6(OleDbConnection conn)
        {
            bool retVal = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_6(OleDbConnection)::Update 3.0.6.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            // Only the column additions below run under this transaction. The data filling further
            // down uses a separate connection.
            OleDbTransaction transaction = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = transaction;

                // CreateAdditionalNumberCycleFields is called once for each of seven document
                // tables, with the table name as its first argument. For example, if the call for
                // T_CreditNote fails, the fields already added to T_Rechnung, T_Angebot, T_Auftrag
                // and T_DeliveryNote are rolled back too.
                if (CreateAdditionalNumberCycleFields("T_Rechnung", conn, transaction))
                {
                    if (CreateAdditionalNumberCycleFields("T_Angebot", conn, transaction))
                    {
                        if (CreateAdditionalNumberCycleFields("T_Auftrag", conn, transaction))
                        {
                            if (CreateAdditionalNumberCycleFields("T_DeliveryNote", conn, transaction))
                            {
                                if (CreateAdditionalNumberCycleFields("T_CreditNote", conn, transaction))
                                {
                                    if (CreateAdditionalNumberCycleFields("T_ProductOrder", conn, transaction))
                                    {
                                        if (CreateAdditionalNumberCycleFields("T_Reminder", conn, transaction))
                                        {
                                            // The schema changes are committed before the filling
                                            // starts. The fill methods work through a different
                                            // connection and rely on the committed columns.
                                            transaction.Commit();

                                            // A second connection is obtained from
                                            // ClsSqlConnection using the configured connection
                                            // string. The caller's conn is not used for the
                                            // filling.
                                            OleDbConnection connection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                                            // The fills are chained with &&, so once one returns
                                            // false the remaining ones are skipped. For example,
                                            // if the job fill fails, the delivery note, credit
                                            // note, product order and reminder fills never run,
                                            // and the method returns false although the new
                                            // columns stay committed.
                                            retVal = new DocumentBill().FillAdditionalNumberCycleFieldsOfBill(connection);
                                            retVal = retVal && new DocumentTableOffer().FillAdditionalNumberCycleFieldsOfOffer(connection);
                                            retVal = retVal && new DocumentJob().FillAdditionalNumberCycleFieldsOfJob(connection);
                                            retVal = retVal && new DocumentDeliveryNote().FillAdditionalNumberCycleFieldsOfDeliveryNote(connection);
                                            retVal = retVal && new DocumentCreditNote().FillAdditionalNumberCycleFieldsOfCreditNote(connection);
                                            retVal = retVal && new DocumentProductOrder().FillAdditionalNumberCycleFieldsOfProductOrder(connection);
                                            retVal = retVal && new DocumentReminder().FillAdditionalNumberCycleFieldsOfReminder(connection);

                                            // The extra connection is closed and disposed here, on
                                            // the normal path. The caller's connection stays open.
                                            connection.Close();
                                            connection.Dispose();
                                        }
                                        else
                                        {
                                            // Every else branch in this nest sets false and rolls
                                            // back the columns added so far.
                                            retVal = false;
                                            transaction.Rollback();
                                        }
                                    }
                                    else
                                    {
                                        retVal = false;
                                        transaction.Rollback();
                                    }
                                }
                                else
                                {
                                    retVal = false;
                                    transaction.Rollback();
                                }
                            }
                            else
                            {
                                retVal = false;
                                transaction.Rollback();
                            }
                        }
                        else
                        {
                            retVal = false;
                            transaction.Rollback();
                        }
                    }
                    else
                    {
                        retVal = false;
                        transaction.Rollback();
                    }
                }
                else
                {
                    retVal = false;
                    transaction.Rollback();
                }

                cmd.Dispose();
                transaction.Dispose();
            }
            catch (Exception exc)
            {
                // An exception during the column additions or the fills is logged and produces
                // false. The commit above may already have made the columns permanent.
                transaction.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_6(OleDbConnection):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_6(OleDbConnection)::Update 3.0.6.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return retVal;
        }

        /// <summary>
        /// Execute the update 3.0.7
        /// </summary>
        /// <param name="conn">OLEDB connection object on the database.</param>
        /// <returns>Returns 'true' or 'false'.</returns>
        private bool RunUpdate_3_0_7(OleDbConnection conn)
        {
            bool retVal = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_7(OleDbConnection)::Update 3.0.7.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            OleDbTransaction transaction = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = transaction;

                // HandleNotActiveEmployees runs first and HandleDeliveryAddressTables second, both
                // under the same transaction. A false from either rolls back both.
                if (HandleNotActiveEmployees(conn, transaction))
                {
                    if (HandleDeliveryAddressTables(conn, transaction))
                    {
                        // The commit comes before retVal is set to true. If Commit throws, retVal
                        // is still false and the catch rolls back.
                        transaction.Commit();
                        retVal = true;
                    }
                    else
                    {
                        retVal = false;
                        transaction.Rollback();
                    }
                }
                else
                {
                    retVal = false;
                    transaction.Rollback();
                }

                cmd.Dispose();
                transaction.Dispose();
            }
            catch (Exception exc)
            {
                // Any exception from either helper or from the commit is logged here and produces
                // false.
                transaction.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_7(OleDbConnection):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }

            // The finished message is logged whether the update succeeded or not.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_7(OleDbConnection)::Update 3.0.7.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return retVal;
        }

        /// <summary>
        /// Execute the update 3.0.8
        /// </summary>
        /// <param name="conn">OLEDB connection object on the database.</param>
        /// <returns>Returns 'true' or 'false'.</returns>
        private bool RunUpdate_3_0_8(OleDbConnection conn)
        {
            bool retVal = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_8(OleDbConnection)::Update 3.0.8.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            // The transaction wraps even this single step, so a false return undoes any partial
            // changes made inside CreateFieldBillPaymentTime.
            OleDbTransaction transaction = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = transaction;

                // This is the only change in this version. Its boolean result alone decides
                // between commit and rollback.
                if (CreateFieldBillPaymentTime(conn, transaction))
                {
                    transaction.Commit();
                    retVal = true;
                }
                else
                {
                    retVal = false;
                    transaction.Rollback();
                }

                cmd.Dispose();
                transaction.Dispose();
            }
            catch (Exception exc)
            {
                // An exception from the helper or the commit rolls back, is logged, and makes the
                // method return false.
                transaction.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_8(OleDbConnection):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_8(OleDbConnection)::Update 3.0.8.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return retVal;
        }

        /// <summary>
        /// Execute the update 3.0.9
        /// </summary>
        /// <param name="conn">OLEDB connection object on the database.</param>
        /// <returns>Returns 'true' or 'false'.</returns>
        private bool RunUpdate_3_0_9(OleDbConnection conn)
        {
            bool retVal = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_9(OleDbConnection)::Update 3.0.9.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            // As in 3.0.8, one helper runs under its own transaction.
            OleDbTransaction transaction = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = transaction;

                // CreateTruckFields receives the transaction, so its changes become permanent only
                // at the commit below.
                if (CreateTruckFields(conn, transaction))
                {
                    transaction.Commit();
                    retVal = true;
                }
                else
                {
                    retVal = false;
                    transaction.Rollback();
                }

                cmd.Dispose();
                transaction.Dispose();
            }
            catch (Exception exc)
            {
                // The rollback and error log apply to anything CreateTruckFields did before
                // throwing.
                transaction.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_9(OleDbConnection):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_9(OleDbConnection)::Update 3.0.9.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return retVal;
        }

        /// <summary>
        /// Execute the update 3.0.10
        /// </summary>
        /// <param name="conn">OLEDB connection object on the database.</param>
        /// <returns>Returns 'true' or 'false'.</returns>
        private bool RunUpdate_3_0_10(OleDbConnection conn)
        {
            bool retVal = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_10(OleDbConnection)::Update 3.0.10.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            // The four field additions below share this transaction and are committed together.
            OleDbTransaction transaction = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = transaction;

                // The helpers run in order: purchase price, producer product number,
                // merge-delivery-note-positions flag, then truck fields in the document details
                // table. Any false stops the chain and rolls back the ones before it.
                if (CreateFieldPurchasePrice(conn, transaction))
                {
                    if (CreateFieldProducerProductNr(conn, transaction))
                    {
                        if (CreateFieldMergeDeliveryNotePositions(conn, transaction))
                        {
                            if (CreateTruckFieldsInTableDetailsOfDocuments(conn, transaction))
                            {
                                // The commit is reached only when all four helpers return true.
                                transaction.Commit();
                                retVal = true;
                            }
                            else
                            {
                                retVal = false;
                                transaction.Rollback();
                            }
                        }
                        else
                        {
                            retVal = false;
                            transaction.Rollback();
                        }
                    }
                    else
                    {
                        retVal = false;
                        transaction.Rollback();
                    }
                }
                else
                {
                    retVal = false;
                    transaction.Rollback();
                }

                cmd.Dispose();
                transaction.Dispose();
            }
            catch (Exception exc)
            {
                // An exception from any of the four helpers or from the commit is handled here.
                transaction.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_10(OleDbConnection):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_10(OleDbConnection)::Update 3.0.10.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return retVal;
        }

        /// <summary>
        /// Execute the update 3.0.11
        /// </summary>
        /// <param name="conn">OLEDB connection object on the database.</param>
        /// <returns>Returns 'true' or 'false'.</returns>
        private bool RunUpdate_3_0_11(OleDbConnection conn)
        {
            bool retVal = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_11(OleDbConnection)::Update 3.0.11.0 started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            // The data deletion and the schema additions below share one transaction.
            OleDbTransaction transaction = conn.BeginTransaction();

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = transaction;

                // DeleteAllInaktiveProducts runs first and in the same transaction as the later
                // additions. If any later step fails, the rollback restores the deleted products
                // as well as undoing the schema changes.
                if (DeleteAllInaktiveProducts(conn, transaction))
                {
                    if (CreateConfigKeyNettoOfferIsDefault(conn, transaction))
                    {
                        // The stacker fields are added first to their own table and then to the
                        // document details table. A false from the second call also undoes the
                        // first.
                        if (CreateAdditionalStackerKfzFields(conn, transaction))
                        {
                            if (CreateAdditionalStackerKfzFieldsInTableDetailsOfDocuments(conn, transaction))
                            {
                                // The commit runs only after all four steps have succeeded.
                                transaction.Commit();
                                retVal = true;
                            }
                            else
                            {
                                retVal = false;
                                transaction.Rollback();
                            }
                        }
                        else
                        {
                            retVal = false;
                            transaction.Rollback();
                        }
                    }
                    else
                    {
                        retVal = false;
                        transaction.Rollback();
                    }
                }
                else
                {
                    retVal = false;
                    transaction.Rollback();
                }

                cmd.Dispose();
                transaction.Dispose();
            }
            catch (Exception exc)
            {
                // Any exception in the four steps or in the commit rolls back the deletions and
                // additions together and returns false.
                transaction.Rollback();
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::RunUpdate_3_0_11(OleDbConnection):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }

            // Like the other updates, this logs finished on every path, so a failure still
            // produces the finished message.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::RunUpdate_3_0_11(OleDbConnection)::Update 3.0.11.0 finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return retVal;
        }

        #endregion
    }
}

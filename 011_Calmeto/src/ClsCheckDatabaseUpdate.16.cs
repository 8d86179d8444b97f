/*
 * Adds the Upd33 schema changes to an Access/Jet database through the JetOleDb provider. Three
 * methods create new tables (T_RksvDepRows, T_RksvDep, T_AesKeys) with Jet DDL and their indexes.
 * Two methods add columns to the existing tables T_Dep and T_GtSpeicherstand and then fill those
 * columns in every row with zero or empty values. Every method takes an open connection and a
 * transaction and binds its command to both, so all statements join the caller's transaction; none
 * of them commits or rolls back. Each method returns true only when all of its steps ran, and
 * returns false after logging when a step fails.
 */
using System;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        /// <summary>
        /// Creates T_RksvDepRows and an index on its rksvDepNr column in two statements on one
        /// command. It returns true only if both statements run without an exception. If the CREATE
        /// TABLE succeeds but the index statement throws, the new table still exists inside the
        /// caller's transaction and the method returns false.
        /// </summary>
        private bool CreateTableRksvDepRowsUpd33(OleDbConnection conn, OleDbTransaction trans)
        {
            // Starts as false so that every path which does not reach the end of the try block
            // reports failure.
            bool ret = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRksvDepRowsUpd33()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            try
            {
                /* create table T_RksvDepRows */
                OleDbCommand c = new OleDbCommand();
                // The command needs both the connection and the transaction; the DDL then belongs
                // to the caller's unit of work, which decides whether to commit or roll back.
                c.Connection = conn;
                c.Transaction = trans;
                // In Jet SQL, COUNTER is an auto-incrementing Long Integer, CURRENCY a fixed-point
                // money type and DOUBLE a floating-point value. rksvDepNr is LONG so that it can
                // hold a T_RksvDep.rksvDepNr counter value. No foreign key is declared, so the
                // database does not enforce that link.
                c.CommandText = "CREATE TABLE T_RksvDepRows (positionNr COUNTER NOT NULL, rksvDepNr LONG NOT NULL, produktNr LONG NOT NULL, produktName TEXT(255) NOT NULL, menge DOUBLE NOT NULL, einzelPreis CURRENCY NOT NULL, rabattSatz DOUBLE NOT NULL, rabattBetrag CURRENCY NOT NULL" +
                ", betragNetto CURRENCY NOT NULL, steuerSatz DOUBLE NOT NULL, steuerBetrag CURRENCY NOT NULL, betragBrutto CURRENCY NOT NULL, CONSTRAINT PrimaryKeyS PRIMARY KEY(positionNr))";
                c.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRksvDepRowsUpd33(OleDbConnection, OleDbTransaction)::Table T_RksvDepRows successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Reuses the same command with new text. The index on rksvDepNr lets queries that
                // select the rows of one T_RksvDep record find them without scanning the table.
                c.CommandText = "CREATE INDEX depNr_IDX ON T_RksvDepRows (rksvDepNr)";
                c.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRksvDepRowsUpd33()::Index 'rksvDepNr_IDX' in the table T_RksvDepRows successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Dispose is only reached after both statements succeed; an exception jumps
                // straight to the catch block.
                c.Dispose();
                ret = true;
            }
            catch (Exception ex)
            {
                // Any exception from the DDL lands here. It is written to the error log in full
                // and shown to the user in a modal box, which blocks this thread until the box is
                // dismissed.
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableRksvDepRowsUpd33(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableRksvDepRowsUpd33(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRksvDepRowsUpd33()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return ret;
        }

        /// <summary>
        /// Creates T_RksvDep with an auto-numbered key and then three single-column indexes. The
        /// statements run one after another on the same command. The first one that throws stops
        /// the rest, and the method returns false with the earlier objects still present in the
        /// transaction.
        /// </summary>
        private bool CreateTableRksvDepUpd33(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRksvDepUpd33()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            try
            {
                /* create table T_RksvDep */
                OleDbCommand c = new OleDbCommand();
                c.Connection = conn;
                    c.Transaction = trans;
                    // Only rksvDepNr, erstelltAm, verlogVersion, firmenName, uniqueBookingNr and
                    // uniqueReceiptNr are NOT NULL. Every other column, uniqueBillNr included, may
                    // be left empty on insert. LONGTEXT is Jet's memo type, which is not bound by
                    // the 255-character limit of TEXT(n).
                    c.CommandText = "CREATE TABLE T_RksvDep (rksvDepNr COUNTER NOT NULL, kassenIdentNr INTEGER, cashRegisterAesKeyBase64 TEXT(100)" +
                    ", erstelltAm DATE NOT NULL, verlogVersion TEXT(15) NOT NULL, firmenName TEXT(100) NOT NULL, " +
                    "typeOfReceipt INTEGER, zeitbereich DATE, uniqueBillNr LONG, uniqueBookingNr LONG NOT NULL, uniqueReceiptNr LONG NOT NULL, " +
                    "dokumentNr TEXT(55), paymentType INTEGER, " +
                    "summenSpeicherStandInCent LONG, kundenNr LONG, kundenName TEXT(255), adresse TEXT(100), plz TEXT(20), ort TEXT(50), land TEXT(50), " +
                    "uidNummer TEXT(20), beschreibung TEXT(100), " +
                    "jwsCompactRepresentation LONGTEXT, " +
                "CONSTRAINT PrimaryKeyS PRIMARY KEY(rksvDepNr))";
                c.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRksvDepUpd33(OleDbConnection, OleDbTransaction)::Table T_RksvDep successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                // The index names must be unique within the table. Running this method a second
                // time against the same database fails at CREATE TABLE, before any index is
                // attempted.
                c.CommandText = "CREATE INDEX createDate_IDX ON T_RksvDep (erstelltAm)";
                c.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRksvDepUpd33()::Index 'createDate_IDX' in the table T_RksvDep successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                c.CommandText = "CREATE INDEX uniqueBillNr_IDX ON T_RksvDep (uniqueBillNr)";
                c.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRksvDepUpd33()::Index 'uniqueBillNr_IDX' in the table T_RksvDep successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                c.CommandText = "CREATE INDEX uniqueReceiptNr_IDX ON T_RksvDep (uniqueReceiptNr)";
                c.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRksvDepUpd33()::Index 'uniqueReceiptNr_IDX' in the table T_RksvDep successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                c.Dispose();
                ret = true;
            }
            catch (Exception ex)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableRksvDepUpd33(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableRksvDepUpd33(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableRksvDepUpd33()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return ret;
        }

        /// <summary>
        /// Adds steuersatz_5 (DOUBLE) and betrag_steuersatz_5 (CURRENCY) to T_Dep, then sets both
        /// to zero in all existing rows. Each step runs only when the one before it succeeded. The
        /// method returns true only when both columns were added and the UPDATE ran.
        /// </summary>
        private bool HandleTableDepUpd33(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;
            // The command is created before the try block, so it exists on every path. It is
            // disposed only when ret ends up true.
            OleDbCommand c = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableDepUpd33(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                c.Connection = conn;
                c.Transaction = trans;
                
                /* alte Tabelle aktualisieren */
                string q = "ALTER TABLE T_Dep ADD COLUMN steuersatz_5 DOUBLE;";
                // ExecuteQuery's bool result gates the rest of the method. When it reports false,
                // no exception is raised, so the else branch logs the failure without showing a
                // message box.
                if (ExecuteQuery(c, q))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableDepUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_Dep' the new column 'steuersatz_5' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    q = "ALTER TABLE T_Dep ADD COLUMN betrag_steuersatz_5 CURRENCY;";
                    if (ExecuteQuery(c, q))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableDepUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_Dep' the new column 'betrag_steuersatz_5' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // There is no WHERE clause, so every row gets the values. For example, a
                        // T_Dep with 3 existing rows ends up with steuersatz_5 = 0 and
                        // betrag_steuersatz_5 = 0 in all 3, instead of null in the freshly added
                        // columns.
                        c.CommandText = "UPDATE T_Dep SET steuersatz_5=@steuersatz_5, betrag_steuersatz_5=@betrag_steuersatz_5";
                        // OleDb binds parameters by position, not by name. The parameters must be
                        // added in the same order as their placeholders appear in the UPDATE text,
                        // and leftovers from earlier use of the command are removed first.
                        c.Parameters.Clear();
                        // The parameter's OleDbType decides how the boxed int 0 is sent. Here it
                        // is Double, matching the DOUBLE column.
                        OleDbParameter p = new OleDbParameter("@steuersatz_5", OleDbType.Double);
                        p.Value = 0;
                        c.Parameters.Add(p);
                        // Currency matches the CURRENCY column added just before.
                        p = new OleDbParameter("@betrag_steuersatz_5", OleDbType.Currency);
                        p.Value = 0;
                        c.Parameters.Add(p);
                        c.ExecuteNonQuery();

                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableDepUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_Dep' the values of new field 'steuersatz_5' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableDepUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_Dep' the values of new field 'betrag_steuersatz_5' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        ret = true;
                    }
                    else
                    {
                        // Reached when the first column was added but the second was not. The
                        // first column stays in the transaction, no values are set, and ret
                        // remains false.
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableDepUpd33(OleDbConnection, OleDbTransaction)::Column 'betrag_steuersatz_5' could not be created in the table T_Dep!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableDepUpd33(OleDbConnection, OleDbTransaction)::Column 'steuersatz_5' could not be created in the table T_Dep!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }


                // On failure ret is false and this branch is skipped.
                if (ret == true)
                {
                    if (c != null) c.Dispose();
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableDepUpd33(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableDepUpd33(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableDepUpd33(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Adds six columns to T_GtSpeicherstand: five LONG columns and one TEXT(255) column. It
        /// then fills all of them in every row with zero or empty text in a single UPDATE. The
        /// ALTER statements are nested, so each runs only after the previous one reported success.
        /// It returns true only when all six columns exist and the UPDATE ran.
        /// </summary>
        private bool HandleTableGtSpeicherstandUpd33(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;
            OleDbCommand c = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                c.Connection = conn;
                c.Transaction = trans;

                /* alte Tabelle aktualisieren */
                string q = "ALTER TABLE T_GtSpeicherstand ADD COLUMN speicherStandCent LONG;";
                // Failure at any level stops the chain there. For example, if the third ALTER
                // (monatsSpeicherStandCent) reports false, speicherStandCent and
                // tagesSpeicherStandCent stay added, the later three are never attempted, no
                // UPDATE runs, and the method returns false.
                if (ExecuteQuery(c, q))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSpeicherstand' the new column 'speicherStandCent' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    q = "ALTER TABLE T_GtSpeicherstand ADD COLUMN tagesSpeicherStandCent LONG;";
                    if (ExecuteQuery(c, q))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSpeicherstand' the new column 'tagesSpeicherStandCent' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        
                        q = "ALTER TABLE T_GtSpeicherstand ADD COLUMN monatsSpeicherStandCent LONG;";
                        if (ExecuteQuery(c, q))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSpeicherstand' the new column 'monatsSpeicherStandCent' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            q = "ALTER TABLE T_GtSpeicherstand ADD COLUMN jahresSpeicherStandCent LONG;";
                            if (ExecuteQuery(c, q))
                            {
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSpeicherstand' the new column 'jahresSpeicherStandCent' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                q = "ALTER TABLE T_GtSpeicherstand ADD COLUMN cashRegisterAesKeyBase64 TEXT(255);";
                                if (ExecuteQuery(c, q))
                                {
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSpeicherstand' the new column 'cashRegisterAesKeyBase64' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                    q = "ALTER TABLE T_GtSpeicherstand ADD COLUMN gesamtKassenStandCent LONG;";
                                    if (ExecuteQuery(c, q))
                                    {
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSpeicherstand' the new column 'gesamtKassenStandCent' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        // No WHERE clause, so all existing rows receive the
                                        // defaults in one statement.
                                        c.CommandText = "UPDATE T_GtSpeicherstand SET speicherStandCent=@speicherStandCent, tagesSpeicherStandCent=@tagesSpeicherStandCent, monatsSpeicherStandCent=@monatsSpeicherStandCent, jahresSpeicherStandCent=@jahresSpeicherStandCent, cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64, gesamtKassenStandCent=@gesamtKassenStandCent";
                                        // Parameters are positional, so the six Add calls below
                                        // follow exactly the order of the placeholders in the SET
                                        // list above. Swapping two of them would write each value
                                        // into the other column.
                                        c.Parameters.Clear();
                                        OleDbParameter p = new OleDbParameter("@speicherStandCent", OleDbType.BigInt);
                                        p.Value = 0;
                                        c.Parameters.Add(p);
                                        p = new OleDbParameter("@tagesSpeicherStandCent", OleDbType.BigInt);
                                        p.Value = 0;
                                        c.Parameters.Add(p);
                                        p = new OleDbParameter("@monatsSpeicherStandCent", OleDbType.BigInt);
                                        p.Value = 0;
                                        c.Parameters.Add(p);
                                        p = new OleDbParameter("@jahresSpeicherStandCent", OleDbType.BigInt);
                                        p.Value = 0;
                                        c.Parameters.Add(p);
                                        // This constructor takes a value instead of an OleDbType,
                                        // so the parameter type is inferred from the empty string.
                                        // The text column receives empty text rather than staying
                                        // null.
                                        p = new OleDbParameter("@cashRegisterAesKeyBase64", "");
                                        c.Parameters.Add(p);
                                        p = new OleDbParameter("@gesamtKassenStandCent", OleDbType.BigInt);
                                        p.Value = 0;
                                        c.Parameters.Add(p);
                                        // One statement updates all six columns, so either all of
                                        // them get their defaults or, on an exception, none of
                                        // them do.
                                        c.ExecuteNonQuery();

                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSpeicherstand' the values of new field 'speicherStandCent' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSpeicherstand' the values of new field 'tagesSpeicherStandCent' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSpeicherstand' the values of new field 'monatsSpeicherStandCent' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSpeicherstand' the values of new field 'jahresSpeicherStandCent' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSpeicherstand' the values of new field 'cashRegisterAesKeyBase64' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::In the Table 'T_GtSpeicherstand' the values of new field 'gesamtKassenStandCent' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                        // Only set on this innermost path, after all six columns
                                        // were added and initialised.
                                        ret = true;
                                    }
                                    else
                                    {
                                        // Each else branch names the single column whose ALTER
                                        // failed. Columns added before it remain in the
                                        // transaction.
                                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::Column 'gesamtKassenStandCent' could not be created in the table T_GtSpeicherstand!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::Column 'cashRegisterAesKeyBase64' could not be created in the table T_GtSpeicherstand!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::Column 'jahresSpeicherStandCent' could not be created in the table T_GtSpeicherstand!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::Column 'monatsSpeicherStandCent' could not be created in the table T_GtSpeicherstand!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::Column 'tagesSpeicherStandCent' could not be created in the table T_GtSpeicherstand!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::Column 'speicherStandCent' could not be created in the table T_GtSpeicherstand!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }


                // On any failed ALTER this is skipped; on an exception the whole block is skipped
                // and the catch runs instead.
                if (ret == true)
                {
                    if (c != null) c.Dispose();
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableGtSpeicherstandUpd33(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// Creates T_AesKeys with an auto-numbered primary key and no further index, in one
        /// statement. It returns true if that statement runs without an exception.
        /// </summary>
        private bool CreateTableAesKeysUpd33(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableAesKeysUpd33()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            try
            {
                /* create table T_AesKeys */
                OleDbCommand c = new OleDbCommand();
                c.Connection = conn;
                c.Transaction = trans;
                // isAesKeyInUse is a Jet YESNO (boolean) column and inUSeSinceDate a DATE. Apart
                // from the COUNTER key, every column accepts null.
                c.CommandText = "CREATE TABLE T_AesKeys (aesKeysNr COUNTER NOT NULL, aesKeyName TEXT(255), kassenIdentNr INTEGER, isAesKeyInUse YESNO, inUSeSinceDate DATE" +
                    ", CONSTRAINT PrimaryKeyS PRIMARY KEY(aesKeysNr))";
                c.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableAesKeysUpd33(OleDbConnection, OleDbTransaction)::Table T_AesKeys successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Reached only after the CREATE TABLE succeeded.
                c.Dispose();
                ret = true;
            }
            catch (Exception ex)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableAesKeysUpd33(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableAesKeysUpd33(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            // Logged on both success and failure, since the catch block does not return early.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableAesKeysUpd33()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
            return ret;
        }
    }
}

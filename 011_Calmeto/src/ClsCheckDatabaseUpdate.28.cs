/*
 * Part of ClsCheckDatabaseUpdate made of private schema-upgrade steps plus one file-cleanup step.
 * Each database step takes an open connection and a transaction from its caller, builds its own
 * OleDbCommand bound to both, and runs Jet-style DDL to add columns or tables. When a new column
 * is added, the step then runs an UPDATE that gives every existing row a default value, so old
 * rows never keep the column empty. Each step reports success as a bool, logs start, end and
 * errors through ClsLog, and turns any exception into false plus a message box. No step commits or
 * rolls back the transaction; that decision stays with whoever passed it in.
 */
using System;
using System.Data;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        #region ## update functions ##

        /// <summary>
        /// Adds shortDescriptionOfChoosedBill to T_TeilrechnungDetails and sets it to an empty
        /// string in every row. If the table does not exist, nothing is changed and the step still
        /// returns true, so a database without that table passes this upgrade.
        /// </summary>
        private bool CreateFieldShortDescriptionInTableTeilrechnungDetails(OleDbConnection conn, OleDbTransaction trans)
        {
            // Starts as false and becomes true only on a finished path, so any branch that returns
            // early in spirit (a failed ALTER) reports failure.
            bool result = false;

            OleDbCommand dbCommand = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldShortDescriptionInTableTeilrechnungDetails(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Connection and transaction must both be set before any command runs, so the
                // ALTER and the UPDATE share the caller's transaction.
                dbCommand.Connection = conn;
                dbCommand.Transaction = trans;

                // The four restriction values filter the OLE DB "Tables" schema by name and by
                // type TABLE, leaving catalog and schema open; an empty result means the table is
                // absent.
                DataTable dt = conn.GetSchema("Tables", new[] { null, null, "T_TeilrechnungDetails", "TABLE" });
                bool existTableTeilrechnungDetails = dt.Rows.Count > 0;

                if (existTableTeilrechnungDetails)
                {
                    // Table TEILRECHNUNGDETAILS
                    // field 'shortDescriptionOfChoosedBill'
                    String sql = "ALTER TABLE T_TeilrechnungDetails ADD COLUMN shortDescriptionOfChoosedBill TEXT(30);";
                    // ExecuteQuery gets the same command and the DDL text; only when it returns
                    // true does the default-value UPDATE run, so a failed ALTER never leads to an
                    // UPDATE on a missing column.
                    if (ExecuteQuery(dbCommand, sql))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldShortDescriptionInTableTeilrechnungDetails(OleDbConnection, OleDbTransaction)::In the Table 'T_TeilrechnungDetails' the new field 'shortDescriptionOfChoosedBill' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        dbCommand.CommandText = "UPDATE T_TeilrechnungDetails SET shortDescriptionOfChoosedBill=@shortDescriptionOfChoosedBill";
                        // The one parameter fills the single placeholder with an empty string, so
                        // every existing row gets "" instead of NULL.
                        dbCommand.Parameters.Add(new OleDbParameter("@shortDescriptionOfChoosedBill", ""));
                        dbCommand.ExecuteNonQuery();

                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldShortDescriptionInTableTeilrechnungDetails(OleDbConnection, OleDbTransaction)::In the Table 'T_TeilrechnungDetails' the values of new field 'shortDescriptionOfChoosedBill' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        result = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldShortDescriptionInTableTeilrechnungDetails(OleDbConnection, OleDbTransaction)::Column 'shortDescriptionOfChoosedBill' could not be created in the table T_TeilrechnungDetails!", ClsGlobal.COMPONENT_VERLOG_LIB); ;
                    }
                }
                else
                {
                    // A missing table is treated as nothing to upgrade, not as an error, so the
                    // caller goes on with its next step.
                    result = true;
                }

                if (result && dbCommand != null)
                {
                    dbCommand.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldShortDescriptionInTableTeilrechnungDetails(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                // Any exception, whether from the schema query, the ALTER or the UPDATE, ends here
                // and is reported as false after logging and a message box.
                result = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldShortDescriptionInTableTeilrechnungDetails(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateFieldShortDescriptionInTableTeilrechnungDetails(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            return result;
        }

        /// <summary>
        /// Adds an INT column reportLanguage to T_Kunden and sets it to 0 for all existing
        /// customers. Unlike the step above, there is no check that the table exists, so a missing
        /// T_Kunden shows up as a false result from ExecuteQuery or as an exception.
        /// </summary>
        private bool CreateFieldReportLanguage(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;

            OleDbCommand dbCommand = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldReportLanguage(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                dbCommand.Connection = conn;
                dbCommand.Transaction = trans;

                // Table KUNDEN
                // field 'reportLanguage'
                String sql = "ALTER TABLE T_Kunden ADD COLUMN reportLanguage INT;";
                if (ExecuteQuery(dbCommand, sql))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldReportLanguage(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the new field 'reportLanguage' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // The default 0 is written as a literal, so no parameter is needed for this
                    // UPDATE.
                    dbCommand.CommandText = "UPDATE T_Kunden SET reportLanguage=0";
                    dbCommand.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldReportLanguage(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the values of new field 'reportLanguage' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // True only after both the column creation and the UPDATE of all rows have run
                    // without an exception.
                    result = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldReportLanguage(OleDbConnection, OleDbTransaction)::Column 'reportLanguage' could not be created in the table T_Kunden!", ClsGlobal.COMPONENT_VERLOG_LIB); ;
                }

                if (result && dbCommand != null)
                {
                    dbCommand.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldReportLanguage(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                result = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldReportLanguage(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateFieldReportLanguage(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            return result;
        }

        /// <summary>
        /// Adds the YESNO column isCanceled to T_DeliveryNote and sets it to false in every
        /// existing row, following the same create-then-fill sequence as the steps above.
        /// </summary>
        private bool CreateFieldDeliveryNoteCanceled(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;

            OleDbCommand dbCommand = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldDeliveryNoteCanceled(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                dbCommand.Connection = conn;
                dbCommand.Transaction = trans;

                // Table DELIVERY NOTE
                // field 'isCanceled'
                String sql = "ALTER TABLE T_DeliveryNote ADD isCanceled YESNO;";
                if (ExecuteQuery(dbCommand, sql))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldDeliveryNoteCanceled(OleDbConnection, OleDbTransaction)::The column 'isCanceled' in the table 'T_DeliveryNote' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    dbCommand.CommandText = "UPDATE T_DeliveryNote SET isCanceled=@isCanceled";
                    // The boolean false fills the placeholder, so every existing delivery note
                    // reads as not canceled after the upgrade.
                    dbCommand.Parameters.Add(new OleDbParameter("@isCanceled", false));
                    dbCommand.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldDeliveryNoteCanceled(OleDbConnection, OleDbTransaction)::In the Table 'DeliveryNote' the value of new field 'isCanceled' successfully set to the default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    result = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldDeliveryNoteCanceled(OleDbConnection, OleDbTransaction)::Column 'isCanceled' could not be created in the table T_DeliveryNote!", ClsGlobal.COMPONENT_VERLOG_LIB); ;
                }

                if (result && dbCommand != null)
                {
                    dbCommand.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldDeliveryNoteCanceled(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                result = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldDeliveryNoteCanceled(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateFieldDeliveryNoteCanceled(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            return result;
        }

        /// <summary>
        /// Creates two new tables and an index on each, all through direct ExecuteNonQuery calls,
        /// so any single failure throws and skips the remaining statements. The order matters: each
        /// CREATE INDEX refers to a table created by the statement before it.
        /// </summary>
        private bool CreateCarServiceContractTables(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;

            // The start log sits outside the try and the finished log after the catch, so both are
            // written whether the step succeeds or fails.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCarServiceContractTables()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
            try
            {
                OleDbCommand dbCommand = new OleDbCommand();

                dbCommand.Connection = conn;
                dbCommand.Transaction = trans;

                // create table T_CarServiceContract
                dbCommand.CommandText = "CREATE TABLE T_CarServiceContract (carServiceContractNr COUNTER NOT NULL, carNr LONG NOT NULL, startDate DATE, endDate DATE, linkedProductNrSmallService LONG, " +
                                            "linkedProductNrBigService LONG, linkedProductNameSmallService TEXT(255), linkedProductNameBigService TEXT(255), serviceKleinKosten CURRENCY, " +
                                            "serviceGrossKosten CURRENCY, contractText LONGTEXT, " +
                                            "CONSTRAINT PrimaryKeyS PRIMARY KEY(carServiceContractNr))";
                // T_CarServiceContract gets a COUNTER primary key, a required carNr, optional
                // dates, two linked product numbers and names, two CURRENCY costs and a LONGTEXT
                // contract text.
                dbCommand.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCarServiceContractTables(OleDbConnection, OleDbTransaction)::Table T_CarServiceContract successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // create index for table T_CarServiceContract
                dbCommand.CommandText = "CREATE INDEX carNr_IDX ON T_CarServiceContract (carNr)";
                // The index on carNr serves lookups of contracts by car; it needs the table from
                // the previous statement to exist.
                dbCommand.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCarServiceContractTables()::Index 'carNr_IDX' in the table T_CarServiceContract successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // create table T_CarServiceContractProductList
                dbCommand.CommandText = "CREATE TABLE T_CarServiceContractProductList (carServiceContractProductListNr COUNTER NOT NULL, carServiceContractNr LONG NOT NULL, smallService YESNO, productNr LONG NOT NULL, quantity DOUBLE, " +
                                            "CONSTRAINT PrimaryKeyS PRIMARY KEY(carServiceContractProductListNr))";
                // The product list rows refer to a contract through carServiceContractNr and use
                // the YESNO smallService flag to tell which of the two service kinds a product
                // belongs to, with a DOUBLE quantity.
                dbCommand.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCarServiceContractTables(OleDbConnection, OleDbTransaction)::Table T_CarServiceContractProductList successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // create index for table T_CarServiceContractProductList
                dbCommand.CommandText = "CREATE INDEX carServiceContractNr_IDX ON T_CarServiceContractProductList (carServiceContractNr)";
                // Indexing carServiceContractNr lets the product list be read per contract without
                // scanning the whole table.
                dbCommand.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCarServiceContractTables()::Index 'carServiceContractNr_IDX' in the table T_CarServiceContractProductList successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Reached only when all four statements ran, so true means both tables and both
                // indexes exist.
                result = true;
            }
            catch (Exception exc)
            {
                // An exception after one or more statements have run leaves any objects already
                // created inside the caller's transaction; whether they stay depends on what the
                // caller does with trans after receiving false.
                result = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCarServiceContractTables(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateCarServiceContractTables(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCarServiceContractTables()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return result;
        }

        /// <summary>
        /// Adds the YESNO column isDeliveryNoteCreated to T_Angebot and sets it to false in all
        /// existing rows, so no existing record starts out marked as having a delivery note.
        /// </summary>
        private bool CreateFieldDeliveryNoteCreated(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;

            OleDbCommand dbCommand = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldDeliveryNoteCreated(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                dbCommand.Connection = conn;
                dbCommand.Transaction = trans;

                String sql = "ALTER TABLE T_Angebot ADD isDeliveryNoteCreated YESNO;";
                // The ALTER result decides whether the back-fill runs; on false only an error is
                // logged and result stays false.
                if (ExecuteQuery(dbCommand, sql))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldDeliveryNoteCreated(OleDbConnection, OleDbTransaction)::The column 'isDeliveryNoteCreated' in the table 'T_Angebot' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    dbCommand.CommandText = "UPDATE T_Angebot SET isDeliveryNoteCreated=@isDeliveryNoteCreated";
                    // false is passed as the value, so every existing row in T_Angebot is set to
                    // the same "not created" state.
                    dbCommand.Parameters.Add(new OleDbParameter("@isDeliveryNoteCreated", false));
                    dbCommand.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldDeliveryNoteCreated(OleDbConnection, OleDbTransaction)::In the Table 'T_Angebot' the value of new field 'isDeliveryNoteCreated' successfully set to the default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    result = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldDeliveryNoteCreated(OleDbConnection, OleDbTransaction)::Column 'isDeliveryNoteCreated' could not be created in the table T_Angebot!", ClsGlobal.COMPONENT_VERLOG_LIB); ;
                }

                if (result && dbCommand != null)
                {
                    dbCommand.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateFieldDeliveryNoteCreated(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                result = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateFieldDeliveryNoteCreated(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateFieldDeliveryNoteCreated(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            return result;
        }

        /// <summary>
        /// This function creates two new fields in the car table 
        /// - notice_2 of type string
        /// - alertCompletedDate of type date
        /// and one new field in the table T_CarDetailsOfDocuments (details from ASP/MFK)
        /// - notice_2 of type string
        /// </summary>
        private bool CreateCarFurtherNoticeField(OleDbConnection conn, OleDbTransaction trans)
        {
            // Becomes true only when all three columns have been added and both UPDATEs have run.
            bool result = false;

            OleDbCommand dbCommand = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCarFurtherNoticeField(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                dbCommand.Connection = conn;
                dbCommand.Transaction = trans;

                // Table FAHRZEUGE
                // field 'notice_2'
                String sql = "ALTER TABLE T_Fahrzeuge ADD notice_2 TEXT(255);";
                // The three ALTER statements are nested, so each later column is only attempted
                // when the earlier one succeeded; a failure at any level logs which column failed
                // and leaves result false.
                if (ExecuteQuery(dbCommand, sql))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCarFurtherNoticeField(OleDbConnection, OleDbTransaction)::The column 'notice_2' in the table 'T_Fahrzeuge' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // field 'alertCompletedDate'
                    sql = "ALTER TABLE T_Fahrzeuge ADD COLUMN alertCompletedDate DATE;";
                    if (ExecuteQuery(dbCommand, sql))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCarFurtherNoticeField(OleDbConnection, OleDbTransaction)::The column 'alertCompletedDate' in the table 'T_Fahrzeuge' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // Both new T_Fahrzeuge columns are filled in one UPDATE, with parameters
                        // added in the same order as the placeholders appear in the SET list.
                        dbCommand.CommandText = "UPDATE T_Fahrzeuge SET notice_2=@notice_2, alertCompletedDate=@alertCompletedDate";
                        dbCommand.Parameters.Add(new OleDbParameter("@notice_2", ""));
                        // DateTime.MinValue is written as the default for alertCompletedDate
                        // rather than NULL, so every existing car gets the same value in that
                        // column.
                        dbCommand.Parameters.Add(new OleDbParameter("@alertCompletedDate", DateTime.MinValue));
                        dbCommand.ExecuteNonQuery();

                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCarFurtherNoticeField(OleDbConnection, OleDbTransaction)::In the Table 'T_Fahrzeuge' the values of new field 'notice_2' successfully set to the default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCarFurtherNoticeField(OleDbConnection, OleDbTransaction)::In the Table 'T_Fahrzeuge' the values of new field 'alertCompletedDate' successfully set to the default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // Table 'T_CarDetailsOfDocuments'
                        // field 'notice_2'
                        sql = "ALTER TABLE T_CarDetailsOfDocuments ADD notice_2 TEXT(255);";
                        // T_CarDetailsOfDocuments is only altered after both T_Fahrzeuge columns
                        // exist and have been filled.
                        if (ExecuteQuery(dbCommand, sql))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCarFurtherNoticeField(OleDbConnection, OleDbTransaction)::The column 'notice_2' in the table 'T_CarDetailsOfDocuments' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            dbCommand.CommandText = "UPDATE T_CarDetailsOfDocuments SET notice_2=@notice_2";
                            // No parameter is added before this UPDATE, so its single placeholder
                            // depends on what dbCommand.Parameters holds after the ExecuteQuery
                            // call above; in this method the collection was last filled with
                            // @notice_2 ("") and then @alertCompletedDate.
                            dbCommand.ExecuteNonQuery();

                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCarFurtherNoticeField(OleDbConnection, OleDbTransaction)::In the Table 'T_CarDetailsOfDocuments' the values of new field 'notice_2' successfully set to the default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            result = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCarFurtherNoticeField(OleDbConnection, OleDbTransaction)::Column 'notice_2' could not be created in the table T_CarDetailsOfDocuments!", ClsGlobal.COMPONENT_VERLOG_LIB); ;
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCarFurtherNoticeField(OleDbConnection, OleDbTransaction)::Column 'alertCompletedDate' could not be created in the table T_Fahrzeuge!", ClsGlobal.COMPONENT_VERLOG_LIB); ;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCarFurtherNoticeField(OleDbConnection, OleDbTransaction)::Column 'notice_2' could not be created in the table T_Fahrzeuge!", ClsGlobal.COMPONENT_VERLOG_LIB); ;
                }

                // Disposal happens only when result is true; on the failure branches the method
                // goes straight on to the end log.
                if (result && dbCommand != null)
                {
                    dbCommand.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCarFurtherNoticeField(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                result = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCarFurtherNoticeField(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateCarFurtherNoticeField(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            return result;
        }

        /// <summary>
        /// Adds five columns to T_Kunden, namely collectiveAgreement, mergeDeliveryNotePositions
        /// and three CURRENCY rates, then fills all five in one UPDATE. The ALTERs are nested, so
        /// the UPDATE only runs when every column exists, and the error log names the first column
        /// that could not be added.
        /// </summary>
        private bool CreateCustomerFields(OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;

            OleDbCommand dbCommand = new OleDbCommand();
            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                dbCommand.Connection = conn;
                dbCommand.Transaction = trans;

                // Table KUNDEN
                // field 'collectiveAgreement'
                String sql = "ALTER TABLE T_Kunden ADD collectiveAgreement TEXT(40);";
                // Each ALTER depends on the one before it succeeding; for example, if stundensatz
                // cannot be added, stundensatzWartung and anreiseKosten are never tried and no row
                // is updated.
                if (ExecuteQuery(dbCommand, sql))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the new field 'collectiveAgreement' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // field 'mergeDeliveryNotePositions'
                    sql = "ALTER TABLE T_Kunden ADD COLUMN mergeDeliveryNotePositions YESNO;";
                    if (ExecuteQuery(dbCommand, sql))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the new field 'mergeDeliveryNotePositions' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // field 'stundensatz'
                        sql = "ALTER TABLE T_Kunden ADD COLUMN stundensatz CURRENCY;";
                        if (ExecuteQuery(dbCommand, sql))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the new field 'stundensatz' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            // field 'stundensatzWartung'
                            sql = "ALTER TABLE T_Kunden ADD COLUMN stundensatzWartung CURRENCY;";
                            if (ExecuteQuery(dbCommand, sql))
                            {
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the new field 'stundensatzWartung' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                // field 'anreiseKosten'
                                sql = "ALTER TABLE T_Kunden ADD COLUMN anreiseKosten CURRENCY;";
                                if (ExecuteQuery(dbCommand, sql))
                                {
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the new field 'anreiseKosten' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                    // All five new columns are set in one statement, so existing
                                    // customers never end up with some columns filled and others
                                    // left empty by this step.
                                    dbCommand.CommandText = "UPDATE T_Kunden SET collectiveAgreement=@collectiveAgreement, mergeDeliveryNotePositions=@mergePositions, stundensatz=@stundensatz, stundensatzWartung=@stundensatzWartung, anreiseKosten=@anreiseKosten";

                                    // Existing customers inherit the current global
                                    // MergeDeliveryNotePositions setting from the configuration
                                    // instead of a fixed default, so the value written depends on
                                    // the configuration at the moment the upgrade runs.
                                    bool mergePositions = ClsGlobal.cConfig.MergeDeliveryNotePositions;
                                    // Parameters are added in the same order as the placeholders
                                    // appear in the SET list: collectiveAgreement, mergePositions,
                                    // stundensatz, stundensatzWartung, anreiseKosten.
                                    dbCommand.Parameters.Add(new OleDbParameter("@collectiveAgreement", ""));
                                    dbCommand.Parameters.Add(new OleDbParameter("@mergePositions", mergePositions));

                                    OleDbParameter param_betrag;
                                    // Each amount parameter is created with the explicit Currency
                                    // type and the value 0, so all three rate columns start at
                                    // zero for every existing customer.
                                    param_betrag = new OleDbParameter("@stundensatz", JetOleDb.OleDbType.Currency);
                                    param_betrag.Value = 0;
                                    dbCommand.Parameters.Add(param_betrag);
                                    param_betrag = new OleDbParameter("@stundensatzWartung", JetOleDb.OleDbType.Currency);
                                    param_betrag.Value = 0;
                                    dbCommand.Parameters.Add(param_betrag);
                                    param_betrag = new OleDbParameter("@anreiseKosten", JetOleDb.OleDbType.Currency);
                                    param_betrag.Value = 0;
                                    dbCommand.Parameters.Add(param_betrag);

                                    dbCommand.ExecuteNonQuery();

                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the values of new field 'collectiveAgreement' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the values of new field 'mergeDeliveryNotePositions' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the values of new field 'stundensatz' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the values of new field 'stundensatzWartung' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction)::In the Table 'T_Kunden' the values of new field 'anreiseKosten' successfully set to default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                                    // Set only on the innermost path, after the UPDATE has run;
                                    // all five error branches leave it false.
                                    result = true;
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction)::Column 'anreiseKosten' could not be created in the table T_Kunden!", ClsGlobal.COMPONENT_VERLOG_LIB); ;
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction)::Column 'stundensatzWartung' could not be created in the table T_Kunden!", ClsGlobal.COMPONENT_VERLOG_LIB); ;
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction)::Column 'stundensatz' could not be created in the table T_Kunden!", ClsGlobal.COMPONENT_VERLOG_LIB); ;
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction)::Column 'mergeDeliveryNotePositions' could not be created in the table T_Kunden!", ClsGlobal.COMPONENT_VERLOG_LIB); ;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction)::Column 'collectiveAgreement' could not be created in the table T_Kunden!", ClsGlobal.COMPONENT_VERLOG_LIB); ;
                }

                if (result && dbCommand != null)
                {
                    dbCommand.Dispose();
                }

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exc)
            {
                // Any exception, including one from reading the configuration value, is reported
                // as false after logging and a message box.
                result = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateCustomerFields(OleDbConnection, OleDbTransaction):\n" + exc.Message);
            }

            return result;
        }

        /// <summary>
        /// Removes report files that are no longer used from the configured reports folder. It
        /// takes no connection, touches no database and returns true when it completes; an
        /// exception from Path.Combine or File.Delete is not caught here and reaches the caller.
        /// </summary>
        private bool DeleteOldSalesAndKfzReports()
        {
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteOldSalesAndKfzReports(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            // delete old SALES reports

            String reportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_BUSINESS_VOLUMEN);
            if (System.IO.File.Exists(reportFile))
                System.IO.File.Delete(reportFile);

            // The _LL constants are deleted next to their plain counterparts, so both files of
            // each sales report pair go away together.
            reportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_BUSINESS_VOLUMEN_LL);
            if (System.IO.File.Exists(reportFile))
                System.IO.File.Delete(reportFile);

            reportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_CUSTOMER_BUSINESS_VOLUMEN);
            if (System.IO.File.Exists(reportFile))
                System.IO.File.Delete(reportFile);

            reportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_CUSTOMER_BUSINESS_VOLUMEN_LL);
            if (System.IO.File.Exists(reportFile))
                System.IO.File.Delete(reportFile);

            reportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_PRODUCT_BUSINESS_VOLUMEN);
            if (System.IO.File.Exists(reportFile))
                System.IO.File.Delete(reportFile);

            reportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_PRODUCT_BUSINESS_VOLUMEN_LL);
            if (System.IO.File.Exists(reportFile))
                System.IO.File.Delete(reportFile);

            // Only one variant of the product-category report is removed, since no _LL counterpart
            // is deleted for it.
            reportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_PRODUCT_CATEGORY_BUSINESS_VOLUMEN);
            if (System.IO.File.Exists(reportFile))
                System.IO.File.Delete(reportFile);

            // delete the old KFZ Reminder report (crd) file
            reportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_KFZ_REMINDER);
            // Replace swaps every case-sensitive "LST" in the whole combined path, directory part
            // included, for "CRD"; for example, a file name ending in .LST becomes one ending in
            // .CRD, and that file is the one deleted.
            reportFile = reportFile.Replace("LST", "CRD");
            if (System.IO.File.Exists(reportFile))
                System.IO.File.Delete(reportFile);

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteOldSalesAndKfzReports(OleDbConnection, OleDbTransaction)::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            // true is returned whenever the method gets this far, whether or not any file was
            // present to delete.
            return true;
        }

        #endregion
    }
}

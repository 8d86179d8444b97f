/*
 * Applies individual steps of a database schema upgrade: adding, filling and dropping columns,
 * dropping an index, creating tables and seeding fee data. The SQL is Jet-style (COUNTER, TEXT(n),
 * LONG, DROP INDEX … ON). Each step is a private method that returns true on success and false on
 * failure instead of throwing. Most steps take the caller's connection and transaction, so
 * committing or rolling back their work is left to the caller. Failures are written to ClsLog and
 * also shown in a MessageBox, which blocks until dismissed. The column drops chain through the
 * class's ExecuteQuery helper, whose result decides whether the next statement runs.
 */
using System;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        #region HandleTableOfferRows

        /// <summary>
        /// Adds the productGroupName TEXT(30) column to T_Angebotszeilen and then fills it on every
        /// existing row. Both statements go through one command bound to the caller's transaction.
        /// The result is true only if neither statement throws. If the UPDATE fails after the ALTER
        /// ran, the method returns false with the new column still pending in the transaction, and
        /// the caller has to roll it back. The column is not checked for first, so on a database
        /// that already has it the ALTER throws and the method reports false.
        /// </summary>
        private bool HandleTableOfferRows(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRet = false;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableOfferRows()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                // Both statements reuse this one command, so assigning the transaction once here
                // puts the ALTER and the UPDATE in the same unit of work.
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // Add field to the table
                cmd.CommandText = "ALTER TABLE T_Angebotszeilen ADD productGroupName TEXT(30);";
                // Adding a column only defines it; rows that already exist get no value in it
                // until the UPDATE below runs.
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableOfferRows(OleDbConnection)::The column 'productGroupName' in the table 'T_Angebotszeilen' created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Set the default value
                cmd.CommandText = "UPDATE T_Angebotszeilen SET productGroupName=@productGroupName";
                // The UPDATE has no WHERE clause, so every row gets the empty string. For example,
                // a table with 3 offer rows ends with all three holding "" in productGroupName.
                // The parameter is added only after the ALTER has executed, so the ALTER ran with
                // an empty parameter collection.
                cmd.Parameters.Add(new OleDbParameter("@productGroupName", ""));
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableOfferRows(OleDbConnection)::In the Table 'T_Angebotszeilen' the values of new field 'productGroupName' successfully set to the default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The affected-row count from ExecuteNonQuery is ignored, so an empty
                // T_Angebotszeilen still counts as success.
                bRet = true;

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableOfferRows()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                // Any exception from either statement lands here. The false result is the caller's
                // only signal, because the exception is not rethrown.
                bRet = false;

                // Log the exception.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableOfferRows(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);

                // Show an error message.
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableOfferRows(OleDbConnection):\n" + ex.Message);
            }

            return bRet;
        }

        #endregion

        #region FillAdditionalFeeTables

        /// <summary>
        /// Seeds the fee tables with one header named "Standard" and three detail/row pairs:
        /// holiday at 100, Saturday at 50 and Sunday at 100. It takes no connection. Each Save
        /// receives ClsGlobal.cConfig.ConnectionString, so these writes are not part of any
        /// transaction passed to the other methods here. The order matters: the header is saved
        /// before any row copies its number, and each detail is saved before the row that
        /// references it.
        /// </summary>
        private bool FillAdditionalFeeTables()
        {
            bool bRet = false;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::FillAdditionalFeeTables()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The header is saved first because each row below reads
                // cAdditionalFee.AdditionalFeeNr after this call. Whatever number Save leaves on
                // the object is what links the rows to it.
                AdditionalFee cAdditionalFee = new AdditionalFee();
                cAdditionalFee.Name = "Standard";
                cAdditionalFee.Save(ClsGlobal.cConfig.ConnectionString);

                // Feiertag
                AdditionalFeeDetail cAdditionalFeeDetailFirst = new AdditionalFeeDetail();
                cAdditionalFeeDetailFirst.Name = "Feiertag";
                // The holiday entry stores ClsGlobal.DAY_HOLIDAY in the same DayNumber field that
                // the weekday entries fill from DayOfWeek.
                cAdditionalFeeDetailFirst.DayNumber = ClsGlobal.DAY_HOLIDAY;
                cAdditionalFeeDetailFirst.PercentValue = 100;
                cAdditionalFeeDetailFirst.Save(ClsGlobal.cConfig.ConnectionString);
                // A row joins the header, by number, to a detail, by object reference. It is saved
                // only after its detail's Save has returned.
                AdditionalFeeRow cAdditionalFeeRowFirst = new AdditionalFeeRow();
                cAdditionalFeeRowFirst.AdditionalFeeNr = cAdditionalFee.AdditionalFeeNr;
                cAdditionalFeeRowFirst.FeeDetail = cAdditionalFeeDetailFirst;
                cAdditionalFeeRowFirst.Save(ClsGlobal.cConfig.ConnectionString);

                // Samstag
                AdditionalFeeDetail cAdditionalFeeDetailSaturday = new AdditionalFeeDetail();
                cAdditionalFeeDetailSaturday.Name = "Samstag";
                // (int)DayOfWeek.Saturday is 6 and (int)DayOfWeek.Sunday is 0 in .NET, so
                // DayNumber follows that numbering for ordinary days.
                cAdditionalFeeDetailSaturday.DayNumber = (int)DayOfWeek.Saturday;
                // PercentValue holds a whole number: 50 here, 100 for the holiday and Sunday
                // entries.
                cAdditionalFeeDetailSaturday.PercentValue = 50;
                cAdditionalFeeDetailSaturday.Save(ClsGlobal.cConfig.ConnectionString);
                AdditionalFeeRow cAdditionalFeeRowSaturday = new AdditionalFeeRow();
                cAdditionalFeeRowSaturday.AdditionalFeeNr = cAdditionalFee.AdditionalFeeNr;
                cAdditionalFeeRowSaturday.FeeDetail = cAdditionalFeeDetailSaturday;
                cAdditionalFeeRowSaturday.Save(ClsGlobal.cConfig.ConnectionString);

                // Sonntag
                AdditionalFeeDetail cAdditionalFeeDetailSunday = new AdditionalFeeDetail();
                cAdditionalFeeDetailSunday.Name = "Sonntag";
                cAdditionalFeeDetailSunday.DayNumber = (int)DayOfWeek.Sunday;
                cAdditionalFeeDetailSunday.PercentValue = 100;
                cAdditionalFeeDetailSunday.Save(ClsGlobal.cConfig.ConnectionString);
                AdditionalFeeRow cAdditionalFeeRowSunday = new AdditionalFeeRow();
                cAdditionalFeeRowSunday.AdditionalFeeNr = cAdditionalFee.AdditionalFeeNr;
                cAdditionalFeeRowSunday.FeeDetail = cAdditionalFeeDetailSunday;
                cAdditionalFeeRowSunday.Save(ClsGlobal.cConfig.ConnectionString);

                // Reached only after all seven Saves have returned. If, say, the Saturday detail
                // throws, the header and the holiday pair are already stored, Sunday is never
                // written, and the method returns false with that partial data in place.
                bRet = true;

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::FillAdditionalFeeTables()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                // bRet needs no reset here: it was initialised to false and only the line after
                // the last Save sets it to true.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::FillAdditionalFeeTables(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Show an error message.
                MessageBox.Show("ClsCheckDatabaseUpdate::FillAdditionalFeeTables(OleDbConnection):\n" + ex.Message);
            }

            return bRet;
        }

        #endregion

        #region DeleteCarFotoFields

        /// <summary>
        /// Drops foto_1 and then foto_2 from T_Fahrzeuge inside the caller's transaction. The
        /// second drop is attempted only when ExecuteQuery reports success for the first. Example:
        /// if foto_1 drops but foto_2 returns false, the result is false with foto_1 already
        /// removed in the pending transaction. Both an ExecuteQuery false result and an exception
        /// end as false.
        /// </summary>
        private bool DeleteCarFotoFields(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRet = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteCarFotoFields()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            // The command is created outside the try; only its use inside the try is covered by
            // the catch below.
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                // The connection and transaction are set on the shared command once. ExecuteQuery
                // then receives this same command for both drops.
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // Delete fields
                ClsLog.Instance.LOG_3("ClsCheckDatabaseUpdate::DeleteCarFotoFields(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                string strQuery = "";
                strQuery = "ALTER TABLE T_Fahrzeuge DROP COLUMN foto_1";
                // ExecuteQuery is given the shared command and the statement text. Its bool result
                // alone decides whether the chain continues to the next column.
                if (ExecuteQuery(cmd, strQuery) == true)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteCarFotoFields(OleDbConnection, OleDbTransaction)::Column foto_1 from the table T_Fahrzeuge successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    strQuery = "ALTER TABLE T_Fahrzeuge DROP COLUMN foto_2";
                    if (ExecuteQuery(cmd, strQuery) == true)
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteCarFotoFields(OleDbConnection, OleDbTransaction)::Column foto_2 from the table T_Fahrzeuge successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        // True only on this innermost path, where both drops have reported
                        // success.
                        bRet = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteCarFotoFields(OleDbConnection, OleDbTransaction)::Delete of column 'foto_2' from the table T_Fahrzeuge failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        bRet = false;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteCarFotoFields(OleDbConnection, OleDbTransaction)::Delete of column 'foto_1' from the table T_Fahrzeuge failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    bRet = false;
                }
            }
            catch (Exception ex)
            {
                // Catches exceptions that propagate out of ExecuteQuery or the command setup. A
                // false result from ExecuteQuery takes the else branches instead.
                bRet = false;

                // Log the exception.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteCarFotoFields(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);

                // Show an error message.
                MessageBox.Show("ClsCheckDatabaseUpdate::DeleteCarFotoFields(OleDbConnection):\n" + ex.Message);
            }

            // Written on every path, after the catch, so the log shows the method finished whether
            // it succeeded or not.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteCarFotoFields()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return bRet;
        }

        #endregion

        #region DeleteDeliveryAddressFieldsFromTableCustomers

        /// <summary>
        /// Drops four columns from T_Kunden in a fixed order: lieferAdresse, lieferPLZ, lieferOrt,
        /// lieferLand. Each drop runs only if the previous one reported success. Unlike the sibling
        /// drop methods, it takes only a connection and assigns no transaction to the command.
        /// Example: if lieferOrt fails, lieferAdresse and lieferPLZ are already gone, lieferLand is
        /// never attempted, and the result is false.
        /// </summary>
        private bool DeleteDeliveryAddressFieldsFromTableCustomers(OleDbConnection conn)
        {
            bool bRet = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteDeliveryAddressFieldsFromTableCustomers()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            OleDbCommand cmd = new OleDbCommand();

            try
            {
                // Only Connection is assigned here, so these statements run on the connection
                // without a transaction set on the command.
                cmd.Connection = conn;

                // Delete fields
                ClsLog.Instance.LOG_3("ClsCheckDatabaseUpdate::DeleteDeliveryAddressFieldsFromTableCustomers(OleDbConnection)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                string strQuery = "";
                strQuery = "ALTER TABLE T_Kunden DROP COLUMN lieferAdresse";
                // The nested ifs make the order strict: a failure at any level skips every later
                // column and leaves the earlier drops in effect.
                if (ExecuteQuery(cmd, strQuery) == true)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteDeliveryAddressFieldsFromTableCustomers(OleDbConnection)::Column lieferAdresse from the table T_Kunden successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    strQuery = "ALTER TABLE T_Kunden DROP COLUMN lieferPLZ";
                    if (ExecuteQuery(cmd, strQuery) == true)
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteDeliveryAddressFieldsFromTableCustomers(OleDbConnection)::Column lieferPLZ from the table T_Kunden successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        strQuery = "ALTER TABLE T_Kunden DROP COLUMN lieferOrt";
                        if (ExecuteQuery(cmd, strQuery) == true)
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteDeliveryAddressFieldsFromTableCustomers(OleDbConnection)::Column lieferOrt from the table T_Kunden successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            strQuery = "ALTER TABLE T_Kunden DROP COLUMN lieferLand";
                            if (ExecuteQuery(cmd, strQuery) == true)
                            {
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteDeliveryAddressFieldsFromTableCustomers(OleDbConnection)::Column lieferLand from the table T_Kunden successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                // The only assignment of true, reached only after all four drops
                                // have reported success.
                                bRet = true;
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteDeliveryAddressFieldsFromTableCustomers(OleDbConnection)::Delete of column 'lieferLand' from the table T_Kunden failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                bRet = false;
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteDeliveryAddressFieldsFromTableCustomers(OleDbConnection)::Delete of column 'lieferOrt' from the table T_Kunden failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            bRet = false;
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteDeliveryAddressFieldsFromTableCustomers(OleDbConnection)::Delete of column 'lieferPLZ' from the table T_Kunden failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        bRet = false;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteDeliveryAddressFieldsFromTableCustomers(OleDbConnection)::Delete of column 'lieferAdresse' from the table T_Kunden failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    bRet = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any of the four ExecuteQuery calls end here. Drops that already
                // ran are not undone by this method.
                bRet = false;

                // Log the exception.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteDeliveryAddressFieldsFromTableCustomers(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);

                // Show an error message.
                MessageBox.Show("ClsCheckDatabaseUpdate::DeleteDeliveryAddressFieldsFromTableCustomers(OleDbConnection):\n" + ex.Message);
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteDeliveryAddressFieldsFromTableCustomers()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return bRet;
        }

        #endregion

        #region DeleteJobStartAndEndTimeFields

        /// <summary>
        /// Drops arbeitStart and arbeitEnde from T_Auftrag, each in its own try, so a problem with
        /// the first does not skip the second. Every inner outcome sets bRet to true: success, a
        /// false result from ExecuteQuery, and an exception. The method therefore returns false
        /// only when the outer catch fires for an error outside the two inner tries. This lets it
        /// run on a database where either column is already gone. Unlike its siblings, it writes no
        /// started/finished LOG_1 entries.
        /// </summary>
        private bool DeleteJobStartAndEndTimeFields(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRet = false;

            OleDbCommand cmd = new OleDbCommand();

            try
            {
                // The command is bound to the caller's transaction before either drop runs.
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // Delete fields
                ClsLog.Instance.LOG_3("ClsCheckDatabaseUpdate::DeleteJobStartAndEndTimeFields(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                string strQuery = "";
                // This inner try turns an exception from the arbeitStart drop into a log entry, so
                // control still reaches the arbeitEnde drop below.
                try
                {
                    strQuery = "ALTER TABLE T_Auftrag DROP COLUMN arbeitStart";
                    if (ExecuteQuery(cmd, strQuery) == true)
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteJobStartAndEndTimeFields(OleDbConnection, OleDbTransaction)::Column arbeitStart from the table T_Auftrag successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        bRet = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteJobStartAndEndTimeFields(OleDbConnection, OleDbTransaction)::Delete of column 'arbeitStart' from the table T_Auftrag failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        // A false result is also treated as success for the method. The error log
                        // entry is the only trace of it.
                        bRet = true;
                    }
                }
                catch (Exception)
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteJobStartAndEndTimeFields(OleDbConnection, OleDbTransaction)::Delete of column 'arbeitStart' from the table T_Auftrag is not possible! Field not available", ClsGlobal.COMPONENT_VERLOG_LIB);
                    // Per the existing comment, an exception here is taken to mean the column is
                    // absent. Whatever the actual cause, the method logs it and carries on.
                    bRet = true;
                    // Means that the field does not exist, then no delete needs to happen
                }

                // Runs whatever happened to arbeitStart. Example: with arbeitStart already
                // removed, the first catch logs and sets true, arbeitEnde is still dropped here,
                // and the method returns true.
                try
                {
                    strQuery = "ALTER TABLE T_Auftrag DROP COLUMN arbeitEnde";
                    if (ExecuteQuery(cmd, strQuery) == true)
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteJobStartAndEndTimeFields(OleDbConnection, OleDbTransaction)::Column arbeitEnde from the table T_Auftrag successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        bRet = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteJobStartAndEndTimeFields(OleDbConnection, OleDbTransaction)::Delete of column 'arbeitEnde' from the table T_Auftrag failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        bRet = true;
                    }
                }
                catch (Exception)
                {
                    // Means that the field does not exist, then no delete needs to happen
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteJobStartAndEndTimeFields(OleDbConnection, OleDbTransaction)::Delete of column 'arbeitEnde' from the table T_Auftrag is not possible! Field not available", ClsGlobal.COMPONENT_VERLOG_LIB);
                    bRet = true;
                }
            }
            catch (Exception ex)
            {
                // Only exceptions raised outside the two inner try blocks reach this handler and
                // produce a false result.
                bRet = false;

                // Log the exception.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteJobStartAndEndTimeFields(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);

                // Show an error message.
                MessageBox.Show("ClsCheckDatabaseUpdate::DeleteJobStartAndEndTimeFields(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            return bRet;
        }

        #endregion

        #region DeleteCarFieldsFromJob

        /// <summary>
        /// Removes the car-related fields from T_Auftrag. It first drops the index autoNr,
        /// tolerating its absence, then drops the columns autoNr, kennzeichen and km_stand in a
        /// chain that stops at the first failure. It takes only a connection and assigns no
        /// transaction. A missing index does not affect the result; any failed column drop makes it
        /// false.
        /// </summary>
        private bool DeleteCarFieldsFromJob(OleDbConnection conn)
        {
            bool bRet = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteCarFieldsFromJob()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            OleDbCommand cmd = new OleDbCommand();

            try
            {
                cmd.Connection = conn;

                // Delete fields
                ClsLog.Instance.LOG_3("ClsCheckDatabaseUpdate::DeleteCarFieldsFromJob(OleDbConnection, OleDbTransaction)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Delte the index first
                try
                {
                    // The index is dropped before the column because Jet refuses to drop a column
                    // that is still part of an index. Dropping autoNr first clears the way for the
                    // ALTER TABLE below.
                    cmd.CommandText = "DROP INDEX autoNr ON T_Auftrag";
                    // Any exception here is caught by the surrounding inner try and only logged,
                    // so the column drops still run even when the index never existed.
                    cmd.ExecuteNonQuery();
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteCarFieldsFromJob(OleDbConnection, OleDbTransaction)::Index 'autoNr' from the table T_Auftrag successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                catch (Exception)
                {
                    // Means that the index does not exists, then no delete needs to happen
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteCarFieldsFromJob(OleDbConnection, OleDbTransaction)::Index 'autoNr' from the table T_Auftrag not available. Delete is not possible!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // Delete the fields
                string strQuery = "";
                // The command still holds the DROP INDEX text at this point. ExecuteQuery receives
                // the new statement separately.
                strQuery = "ALTER TABLE T_Auftrag DROP COLUMN autoNr";
                if (ExecuteQuery(cmd, strQuery) == true)
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteCarFieldsFromJob(OleDbConnection, OleDbTransaction)::Column autoNr from the table T_Auftrag successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    strQuery = "ALTER TABLE T_Auftrag DROP COLUMN kennzeichen";
                    if (ExecuteQuery(cmd, strQuery) == true)
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteCarFieldsFromJob(OleDbConnection, OleDbTransaction)::Column kennzeichen from the table T_Auftrag successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        strQuery = "ALTER TABLE T_Auftrag DROP COLUMN km_stand";
                        if (ExecuteQuery(cmd, strQuery) == true)
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteCarFieldsFromJob(OleDbConnection, OleDbTransaction)::Column km_stand from the table T_Auftrag successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            // True only after all three column drops have reported success.
                            bRet = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteCarFieldsFromJob(OleDbConnection, OleDbTransaction)::Delete of column 'km_stand' from the table T_Auftrag failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            // Failure at the last step leaves autoNr and kennzeichen already
                            // dropped.
                            bRet = false;
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteCarFieldsFromJob(OleDbConnection, OleDbTransaction)::Delete of column 'kennzeichen' from the table T_Auftrag failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        bRet = false;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteCarFieldsFromJob(OleDbConnection, OleDbTransaction)::Delete of column 'autoNr' from the table T_Auftrag failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    bRet = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions escaping ExecuteQuery during the column drops land here. A failed
                // index drop never reaches this handler.
                bRet = false;

                // Log the exception.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::DeleteCarFieldsFromJob(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);

                // Show an error message.
                MessageBox.Show("ClsCheckDatabaseUpdate::DeleteCarFieldsFromJob(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::DeleteCarFieldsFromJob()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return bRet;
        }

        #endregion

        #region CreateTableCarMast

        /// <summary>
        /// Creates T_FahrzeugMast in the caller's transaction. mastNr is a COUNTER primary key and
        /// mast is a TEXT(30). There is no existence check, so running it against a database that
        /// already has the table throws and returns false.
        /// </summary>
        private bool CreateTableCarMast(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRet = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCarMast()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                //Create the new table
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // COUNTER is Jet's auto-increment type, so the database assigns mastNr values. The
                // NOT NULL matches its role as the primary key.
                cmd.CommandText = "CREATE TABLE T_FahrzeugMast (mastNr COUNTER NOT NULL, mast TEXT(30), CONSTRAINT PrimaryKeyS PRIMARY KEY(mastNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCarMast(OleDbConnection, OleDbTransaction)::Table T_FahrzeugMast successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // In this method the finished entry is logged only on success, inside the try. The
                // other create methods log it after the catch, on every path.
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCarMast()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);
                bRet = true;
            }
            catch (Exception ex)
            {
                bRet = false;

                // Log the exception.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableCarMast(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);

                // Show an error message.
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableCarMast(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            return bRet;
        }

        #endregion

        #region CreateTableDocumentDeliveryAddress

        /// <summary>
        /// Creates T_DocumentDeliveryAddress with a composite primary key of uniqueDocumentNr and
        /// kindOfDocument, allowing one address per document number per kind. Example: (1001, 1)
        /// and (1001, 2) can coexist, but a second row with (1001, 1) is rejected. There is no
        /// COUNTER column, so callers must supply both key values. customerNr is required but is
        /// not part of the key.
        /// </summary>
        private bool CreateTableDocumentDeliveryAddress(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRet = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableDocumentDeliveryAddress()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // Only the two key columns and customerNr are NOT NULL. The address and contact
                // columns may stay empty.
                cmd.CommandText = "CREATE TABLE T_DocumentDeliveryAddress (uniqueDocumentNr LONG NOT NULL, kindOfDocument INT NOT NULL, customerNr LONG NOT NULL, address TEXT(255), zip TEXT(50), place TEXT(100), country TEXT(100), contactPerson TEXT(100), positionInCompany TEXT(100), contactPhone TEXT(70), contactMail TEXT(70), CONSTRAINT PrimaryKeyS PRIMARY KEY(uniqueDocumentNr, kindOfDocument))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableDocumentDeliveryAddress(OleDbConnection, OleDbTransaction)::Table T_DocumentDeliveryAddress successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Return
                bRet = true;
            }
            catch (Exception ex)
            {
                bRet = false;

                // Log the exception.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableDocumentDeliveryAddress(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);

                // Show an error message.
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableDocumentDeliveryAddress(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            // Logged after the catch, so it appears whether creation succeeded or failed.
            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableDocumentDeliveryAddress()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return bRet;
        }

        #endregion

        #region CreateTableDeliveryAddress

        /// <summary>
        /// Creates T_CustomerDeliveryAddress with an auto-numbered addressNr key and then a
        /// non-unique index on customerNr. Because the index is not UNIQUE, one customer can have
        /// several delivery addresses while lookups by customer stay indexed. Both statements share
        /// the caller's transaction. If the index fails after the table was created, the method
        /// returns false with the table pending in that transaction.
        /// </summary>
        private bool CreateTableDeliveryAddress(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRet = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableDeliveryAddress()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // customerNr is NOT NULL here, so every stored address belongs to some customer
                // number. Nothing in this statement ties it to another table.
                cmd.CommandText = "CREATE TABLE T_CustomerDeliveryAddress (addressNr COUNTER NOT NULL, customerNr LONG NOT NULL, address TEXT(255), zip TEXT(50), place TEXT(100), country TEXT(100), contactPerson TEXT(100), positionInCompany TEXT(100), contactPhone TEXT(70), contactMail TEXT(70), CONSTRAINT PrimaryKeyS PRIMARY KEY(addressNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableDeliveryAddress(OleDbConnection, OleDbTransaction)::Table T_CustomerDeliveryAddress successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                //Create the index
                cmd.CommandText = "CREATE INDEX customerNr_IDX ON T_CustomerDeliveryAddress (customerNr)";
                // Runs only if the CREATE TABLE above did not throw. Without the UNIQUE keyword,
                // duplicate customerNr values are allowed.
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableDeliveryAddress()::Index 'customerNr_IDX' in the table T_CustomerDeliveryAddress successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Return
                bRet = true;
            }
            catch (Exception ex)
            {
                bRet = false;

                // Log the exception.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableDeliveryAddress(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);

                // Show an error message.
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableDeliveryAddress(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableDeliveryAddress()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return bRet;
        }

        #endregion

        #region CreateTableSalutation

        /// <summary>
        /// Creates T_Salutation in the caller's transaction, with an auto-numbered salutationNr key
        /// and a salutation text of up to 80 characters. As with the other create methods, an
        /// existing table makes the statement throw and the method return false.
        /// </summary>
        private bool CreateTableSalutation(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRet = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableSalutation()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                //Create the new table
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // COUNTER makes the database assign salutationNr, so inserts supply only the
                // salutation text.
                cmd.CommandText = "CREATE TABLE T_Salutation (salutationNr COUNTER NOT NULL, salutation TEXT(80), CONSTRAINT PrimaryKeyS PRIMARY KEY(salutationNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableSalutation(OleDbConnection, OleDbTransaction)::Table T_Salutation successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                bRet = true;
            }
            catch (Exception ex)
            {
                bRet = false;

                // Log the exception.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::Salutation(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);

                // Show an error message.
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableSalutation(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableSalutation()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return bRet;
        }

        #endregion

        #region CreateTableCarCabin

        /// <summary>
        /// Creates T_FahrzeugCabin in the caller's transaction, with an auto-numbered cabinNr key
        /// and a cabin text limited to 15 characters. It returns false if the CREATE throws, for
        /// example when the table already exists.
        /// </summary>
        private bool CreateTableCarCabin(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRet = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCarCabin()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // The TEXT(15) limit is the tightest among the lookup tables created here; the
                // others allow 25, 30 and 80 characters.
                cmd.CommandText = "CREATE TABLE T_FahrzeugCabin (cabinNr COUNTER NOT NULL, cabin TEXT(15), CONSTRAINT PrimaryKeyS PRIMARY KEY(cabinNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCarCabin(OleDbConnection, OleDbTransaction)::Table T_FahrzeugCabin successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Return
                bRet = true;
            }
            catch (Exception ex)
            {
                bRet = false;

                // Log the exception.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableCarCabin(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);

                // Show an error message.
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableCarCabin(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableCarCabin()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            return bRet;
        }

        #endregion

        #region CreateTableManufactureTradeMark

        /// <summary>
        /// Creates T_ManufactureTradeMark in the caller's transaction, with an auto-numbered
        /// manufactureTradeMarkNr key and a text of up to 25 characters. It follows the same
        /// pattern as the other lookup-table methods: one statement, true on success, logged false
        /// on any exception.
        /// </summary>
        private bool CreateTableManufactureTradeMark(OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRet = false;

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableManufactureTradeMark()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // Like the other create statements, this one carries no IF NOT EXISTS guard, so a
                // second run against the same database fails.
                cmd.CommandText = "CREATE TABLE T_ManufactureTradeMark (manufactureTradeMarkNr COUNTER NOT NULL, manufactureTradeMark TEXT(25), CONSTRAINT PrimaryKeyS PRIMARY KEY(manufactureTradeMarkNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableManufactureTradeMark(OleDbConnection, OleDbTransaction)::Table T_ManufactureTradeMark successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Return
                bRet = true;
            }
            catch (Exception ex)
            {
                bRet = false;

                // Log the exception.
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableManufactureTradeMark(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);

                // Show an error message.
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableManufactureTradeMark(OleDbConnection, OleDbTransaction):\n" + ex.Message);
            }

            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableManufactureTradeMark()::finished.", ClsGlobal.COMPONENT_VERLOG_LIB);

            // The result reflects only whether the CREATE TABLE threw. The caller's transaction
            // still decides whether the table is kept.
            return bRet;
        }

        #endregion
    }
}

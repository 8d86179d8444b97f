/*
 * Writes status changes for an existing bill back to the T_Rechnung table, checks whether any bill
 * is due for a reminder, and defines three small event-argument classes that carry a number cycle,
 * a supplier or a factur-X text block. Each update method builds a parameterised UPDATE keyed by
 * autoRechnungNr, needs a positive bill number, and reports success only when at least one row was
 * changed. UpdateCancelInfoAtOriginalBill runs on a connection and transaction supplied by the
 * caller, so it joins the caller's unit of work. The other methods get their own connection from a
 * connection string and close it after the command. Exceptions are logged and a null connection is
 * reported in a message box, and in both cases the method returns false.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JetOleDb;

namespace Calmeto
{
    /// <summary> 
    /// Class DocumentBill inherits from class DocumentTable.
    /// The class includes common members for all Verlog.DealerPos document, like invoices or bills, etc.
    /// </summary>
    public partial class DocumentBill : Calmeto.DocumentTable
    {
        /// <summary>
        /// For credit documents, we have to update the original bill at its creation.
        /// </summary>
        /// <param name="autoBillNr">long - auto bill number</param>
        /// <param name="conn">OleDbConnection - an open connection</param>
        /// <param name="trans">OleDbTransaction - an open transaction</param>
        /// <returns>true, if successfull, false, if execution faild</returns>
        public bool UpdateCancelInfoAtOriginalBill( long autoBillNr, OleDbConnection conn, OleDbTransaction trans)
        {
            // Stays false unless the UPDATE changes at least one row, so a non-positive number, an
            // unknown bill or an exception all give false.
            bool returnValue = false;

            try
            {
                // A zero or negative number is rejected before any SQL runs and is only logged, so
                // the caller just sees false.
                if (autoBillNr > 0L)
                {
                    // The new values come from this object's CanceledBillCreated and
                    // CanceledBillNr properties, while the row to change is the one named by
                    // autoBillNr, so those properties must be set before this call.
                    string query = "UPDATE T_Rechnung SET " +
                                   "canceledBillCreated=@canceledBillCreated, " +
                                   "canceledBillNr=@canceledBillNr WHERE " +
                                   "autoRechnungNr = @autoRechnungNr";
                    // The command is bound to the caller's transaction, and the connection is
                    // neither opened nor closed here, so committing, rolling back and closing are
                    // left to the caller.
                    OleDbCommand cmd = new OleDbCommand(query, conn)
                    {
                        Transaction = trans
                    };

                    // The parameters are added in the same order as their placeholders appear in
                    // the query; keep the two in step when adding or removing columns.
                    cmd.Parameters.Add(new OleDbParameter("@canceledBillCreated", CanceledBillCreated));
                    cmd.Parameters.Add(new OleDbParameter("@canceledBillNr", CanceledBillNr));
                    cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                    // ExecuteNonQuery returns the number of affected rows, and 0 means no bill has
                    // that number, which yields false without a log entry.
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        returnValue = true;
                    }
                    cmd.Dispose();
                    cmd = null;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR( "DocumentBill::UpdateCancelInfoAtOriginalBill(long, OleDbConnection, OleDbTransaction): For existing bill, the auto bill number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                // The exception is logged and swallowed, so the caller only gets false and must
                // decide for itself whether to roll back the transaction.
                ClsLog.Instance.LOG_ERR( "DocumentBill::UpdateCancelInfoAtOriginalBill(long, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue;
        }

        /// <summary>
        /// Update the bill(invoice) status with the paid value in the database.
        /// </summary>
        /// <param name="autoBillNr">long - Unique auto number of the bill</param>
        /// <param name="isPaid">bool - False, if the cusomer has not paid yet, otherwise true.</param>
        /// <param name="connectionString">string - connection string for positions storage</param>
        /// <returns></returns>
        public bool UpdateBillPaidStatus( long autoBillNr, bool isPaid, string connectionString)
        {
            // Stays false unless a row is actually updated.
            bool returnValue = false;

            try
            {
                // Uses a connection of its own, so this write is not part of any transaction the
                // caller may hold; a null result is handled in the else branch below.
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    // A zero or negative bill number is only logged and returns false.
                    if (autoBillNr > 0L)
                    {
                        string query = "UPDATE T_Rechnung SET " +
                                       "bezahlt=@bezahlt WHERE " +
                                       "autoRechnungNr = @autoRechnungNr";
                        OleDbCommand cmd = new OleDbCommand(query, conn);

                        // A bill written with bezahlt true no longer matches
                        // ExistOutstandingBills, which searches only for bezahlt false.
                        cmd.Parameters.Add(new OleDbParameter("@bezahlt", isPaid));
                        cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                        // Returns true only when a matching bill row was changed.
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            returnValue = true;
                        }
                        // The command is disposed before its connection is closed and disposed.
                        cmd.Dispose();
                        cmd = null;
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR( "DocumentBill::UpdateBillPaidStatus(long, bool, string): For existing bill, the auto bill number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // The message text is read from the language resources by key; the method then
                    // returns false.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    returnValue = false;
                }
            }
            catch (Exception exp)
            {
                // Any database or provider exception is logged and the method returns false.
                ClsLog.Instance.LOG_ERR( "DocumentBill::UpdateBillPaidStatus(long, bool, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue;
        }

        /// <summary>
        /// Update technical details of the software mode
        /// </summary>
        /// <param name="autoBillNr">long - Unique auto number of the bill</param>
        /// <param name="isTraining">bool - training mode flag</param>
        /// <param name="sumAllCashBills">decimal - sum of all cash bills</param>
        /// <param name="connectionString">string - connection string for positions storage</param>
        /// <returns></returns>
        public bool UpdateSoftwareMode(long autoBillNr, bool isTraining, decimal sumAllCashBills, string connectionString)
        {
            // Stays false unless a row is actually updated.
            bool returnValue = false;

            try
            {
                // Gets its own connection, so the update runs outside any caller transaction.
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    // A zero or negative bill number is only logged and returns false.
                    if (autoBillNr > 0L)
                    {
                        // Updates only the training flag and the running cash-bill sum of one
                        // bill; parameters follow the placeholder order trainingBill,
                        // sumAllCashBills, autoRechnungNr.
                        string query = "UPDATE T_Rechnung SET " +
                                       "trainingBill=@isTraining, " +
                                       "sumAllCashBills=@sumAllCashBills " +
                                       "WHERE autoRechnungNr = @autoRechnungNr";
                        OleDbCommand cmd = new OleDbCommand(query, conn);

                        // The value written to trainingBill is this object's IsTraining property.
                        cmd.Parameters.Add(new OleDbParameter("@isTraining", IsTraining));

                        // The sum is bound with the explicit Currency type so the decimal is sent
                        // as a currency value rather than with a type inferred from the object.
                        OleDbParameter par4 = new OleDbParameter("@sumAllCashBills", OleDbType.Currency);
                        par4.Value = sumAllCashBills;
                        cmd.Parameters.Add(par4);

                        cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                        // Returns true only when a matching bill row was changed.
                        if (cmd.ExecuteNonQuery() > 0)
                            returnValue = true;
                        
                        cmd.Dispose();
                        cmd = null;
                        // The connection is closed and disposed only after the command has been
                        // disposed.
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR( "DocumentBill::UpdateSoftwareMode(long, bool, string): For existing bill, the auto bill number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // A null connection is shown to the user as a localised message and gives
                    // false.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    returnValue = false;
                }
            }
            catch (Exception exp)
            {
                // Any exception is logged and the method returns false.
                ClsLog.Instance.LOG_ERR( "DocumentBill::UpdateSoftwareMode(long, bool, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue;
        }

        /// <summary>
        /// Update the bar/cash bill details of the bill in the database.
        /// </summary>
        /// <param name="autoBillNr">long - Unique auto number of the bill</param>
        /// <param name="cashBillNr">long - cash bill number</param>
        /// <param name="isBarBill">bool - True if the bill is marked as bar/cash bill - false if not</param>
        /// <param name="sumAllCashBills">decimal - sum of all cash bills</param>
        /// <param name="trainingMode">bool - training mode flag</param>
        /// <param name="connectionString">string - connection string for positions storage</param>
        /// <returns></returns>
        public bool UpdateBillBarStatus(long autoBillNr, long cashBillNr, bool isBarBill, decimal sumAllCashBills, bool trainingMode, string connectionString)
        {
            // Stays false unless a row is actually updated.
            bool returnValue = false;

            try
            {
                // Gets its own connection, independent of any caller transaction.
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    // A zero or negative bill number is only logged and returns false.
                    if (autoBillNr > 0L)
                    {
                        // Writes the cash-bill flag, cash-bill number, training flag and running
                        // cash sum of one bill in a single statement, all taken from the
                        // arguments.
                        string query = "UPDATE T_Rechnung SET " +
                                       "barBill=@barBill, " +
                                       "cashBillNr=@cashBillNr, " +
                                       "trainingBill=@trainingBill, " +
                                       "sumAllCashBills=@sumAllCashBills " +
                                       "WHERE autoRechnungNr = @autoRechnungNr";
                        OleDbCommand cmd = new OleDbCommand(query, conn);

                        // Parameters are added in the same order as the placeholders in the query
                        // above; keep them in step.
                        cmd.Parameters.Add(new OleDbParameter("@barBill", isBarBill));
                        cmd.Parameters.Add(new OleDbParameter("@cashBillNr", cashBillNr));
                        cmd.Parameters.Add(new OleDbParameter("@trainingBill", trainingMode));

                        // The running sum is bound as Currency so the decimal keeps its monetary
                        // type.
                        OleDbParameter par5 = new OleDbParameter("@sumAllCashBills", OleDbType.Currency);
                        par5.Value = sumAllCashBills;
                        cmd.Parameters.Add(par5);

                        cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                        // Returns true only when a matching bill row was changed.
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            returnValue = true;
                        }
                        cmd.Dispose();
                        cmd = null;
                        // Closed and disposed after the command on the success path.
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR( "DocumentBill::UpdateBillBarStatus(long, bool, string): For existing bill, the auto bill number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // A null connection is shown to the user as a localised message and gives
                    // false.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    returnValue = false;
                }
            }
            catch (Exception exp)
            {
                // Any exception is logged and the method returns false.
                ClsLog.Instance.LOG_ERR( "DocumentBill::UpdateBillBarStatus(long, bool, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue;
        }


        /// <summary>
        /// Update reminder details in the database.
        /// </summary>
        /// <param name="autoBillNr">long - Unique auto number of the bill</param>
        /// <param name="reminderStep">int - 0=No reminder, 1-3(max)=reminder step, -1=no reminders anymore</param>
        /// <param name="reminderExpences">decimal - added reminder expenses</param>
        /// <param name="nextReminderDate">DateTime - Next reminder date</param>
        /// <param name="connectionString">string - connection string for positions storage</param>
        /// <returns></returns>
        public bool UpdateReminderDetails( long autoBillNr, int reminderStep, decimal reminderExpences, DateTime nextReminderDate, string connectionString)
        {
            // Starts false; only the skip branch or a changed row sets it to true.
            bool returnValue = false;
            try
            {
                // The decision rests on the instance field reminderStatus; when it is -1 nothing
                // is written and the method still returns true.
                if (reminderStatus != -1L)
                {
                    // Gets its own connection, independent of any caller transaction.
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    if (conn != null)
                    {
                        // A zero or negative bill number is only logged and returns false.
                        if (autoBillNr > 0L)
                        {
                            string query = "UPDATE T_Rechnung SET " +
                                           "mahnungStatus=@mahnungStatus, " +
                                           "mahnSpessen=@mahnSpessen, " +
                                           "nextMahnungDatum=@nextMahnungDatum WHERE " +
                                           "autoRechnungNr = @autoRechnungNr";
                            // Parameters must be added in the order mahnungStatus, mahnSpessen,
                            // nextMahnungDatum, autoRechnungNr to match the query.
                            OleDbCommand cmd = new OleDbCommand(query, conn);

                            // Only while reminderStatus is 0, 1 or 2 is reminderStep stored; for
                            // example reminderStatus 3 or -2 stores -1 instead, which takes the
                            // bill out of the ExistOutstandingBills search.
                            if (reminderStatus >= 0L && reminderStatus < 3L)
                                cmd.Parameters.Add(new OleDbParameter("@mahnungStatus", reminderStep));
                            else
                                cmd.Parameters.Add(new OleDbParameter("@mahnungStatus", -1));

                            // Reminder expenses are bound as Currency; the same variable is reused
                            // for the next parameter.
                            OleDbParameter par4 = new OleDbParameter("@mahnSpessen", OleDbType.Currency);
                            par4.Value = reminderExpences;
                            cmd.Parameters.Add(par4);

                            // Bound as a Date; ExistOutstandingBills compares this column with
                            // today, so a future date keeps the bill out of that search until the
                            // date arrives.
                            par4 = new OleDbParameter("@nextMahnungDatum", OleDbType.Date);
                            par4.Value = nextReminderDate;
                            cmd.Parameters.Add(par4);

                            cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));
                            // Returns true only when a matching bill row was changed.
                            if (cmd.ExecuteNonQuery() > 0)
                            {
                                returnValue = true;
                            }
                            cmd.Dispose();
                            cmd = null;
                            // Closed and disposed only after the command has been disposed.
                            conn.Close();
                            conn.Dispose();
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR( "DocumentBill::UpdateReminderDetails(long, int, decimal, int, string): For existing bill, the auto bill number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        // A null connection is shown to the user as a localised message and gives
                        // false.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        returnValue = false;
                    }
                }
                else
                {
                    // No update required
                    returnValue = true;
                }
            }
            catch (Exception exp)
            {
                // Any exception resets the result to false, even if the update had already
                // succeeded, and is logged.
                returnValue = false;
                ClsLog.Instance.LOG_ERR( "DocumentBill::UpdateReminderDetails(long, int, decimal, int, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue;
        }

        /// <summary>
        /// Check if the are any outstanding bills in the database.
        /// </summary>
        /// <param name="connectionString">string - connection string for positions storage</param>
        /// <returns>True, if outstanding bills exist, otherwise false.</returns>
        public bool ExistOutstandingBills(string connectionString)
        {
            // Stays false unless at least one matching row is read.
            bool returnValue = false;

            // The connection is fetched before the try, so the finally block below closes it after
            // both a successful read and an exception.
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            if (conn != null)
            {
                // A bill counts as outstanding when it is unpaid, not cancelled, has no credit
                // bill, is not a training bill, has a reminder status of 0 or more, allows
                // reminders and has a next reminder date of today or earlier.
                String query = "SELECT * FROM T_Rechnung WHERE " +
                               "bezahlt=@bezahlt AND " +
                               "storniert=@storniert AND " +
                               "canceledBillCreated=@canceledBillCreated AND " +
                               "trainingBill=@trainingBill AND " +
                               "mahnungStatus >=@mahnungStatus AND " +
                               "allowMahnung=@allowMahnung AND " +
                               "nextMahnungDatum <= @date";
                try
                {
                    OleDbCommand cmd = new OleDbCommand(query, conn);

                    // Parameters are typed explicitly and added in the same order as the
                    // placeholders in the query.
                    OleDbParameter pr1 = new OleDbParameter("@bezahlt", OleDbType.Boolean);
                    pr1.Value = false;
                    cmd.Parameters.Add(pr1);

                    pr1 = new OleDbParameter("@storniert", OleDbType.Boolean);
                    pr1.Value = false;
                    cmd.Parameters.Add(pr1);

                    pr1 = new OleDbParameter("@canceledBillCreated", OleDbType.Boolean);
                    pr1.Value = false;
                    cmd.Parameters.Add(pr1);

                    pr1 = new OleDbParameter("@trainingBill", OleDbType.Boolean);
                    pr1.Value = false;
                    cmd.Parameters.Add(pr1);

                    // With 0 here, bills marked -1 for no more reminders are excluded, while steps
                    // 0 to 3 still match.
                    pr1 = new OleDbParameter("@mahnungStatus", OleDbType.Integer);
                    pr1.Value = 0;
                    cmd.Parameters.Add(pr1);

                    pr1 = new OleDbParameter("@allowMahnung", OleDbType.Boolean);
                    pr1.Value = true;
                    cmd.Parameters.Add(pr1);

                    pr1 = new OleDbParameter("@date", OleDbType.Date);
                    // DateTime.Today is midnight of the current day, so a stored next reminder
                    // date carrying a later time of day today does not match until tomorrow.
                    pr1.Value = DateTime.Today;
                    cmd.Parameters.Add(pr1);

                    // All matching columns are selected, but only whether a row exists is used.
                    OleDbDataReader reader = cmd.ExecuteReader();

                    // The first row read sets the result to true, and the !returnValue check ends
                    // the loop right away, so at most one row is read.
                    while (reader.Read() && !returnValue)
                    {
                        // loop will stop after defining return value
                        returnValue = true;
                    }
                    // The reader is closed before the command is disposed; the connection is left
                    // to the finally block.
                    reader.Close();
                    reader.Dispose();
                    cmd.Dispose();
                }
                catch (Exception exp)
                {
                    // A failed query is reported as no outstanding bills, so callers cannot tell
                    // an error from an empty result.
                    returnValue = false;
                    ClsLog.Instance.LOG_ERR( "DocumentBill::ExistOutstandingBills():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                finally
                {
                    // Runs on every path that obtained a connection, including the exception path.
                    conn.Close();
                    conn.Dispose();
                }
            }
            else
            {
                // A null connection is shown to the user as a localised message, and the method
                // returns false.
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return returnValue;
        }

    }

    #region DocumentNumberCycleChangedEventArgs

    /// <summary>
    /// Class DocumentNumberCycleChangedEventArgs implements get types for document number cycle data.
    /// </summary>
    public class DocumentNumberCycleChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the value passed to the constructor; with no setter it cannot be replaced after
        /// construction.
        /// </summary>
        private ClsNumberCycles numCycle = null;

        /// <summary>
        /// Default Ctor
        /// </summary>
        /// <param name="numberCycle">ClsNumberCycles  -  Number cycle data</param>
        public DocumentNumberCycleChangedEventArgs(ClsNumberCycles numberCycle)
        {
            // Stores the argument as given, and null is accepted.
            numCycle = numberCycle;
        }

        /// <summary>
        /// Get number cycle data type.
        /// </summary>
        public ClsNumberCycles NumberCycle
        {
            // Returns the same reference the constructor received.
            get { return numCycle; }
        }
    }

    #endregion

    #region DocumentSupplierChangedEventArgs

    /// <summary>
    /// Class DocumentSupplierChangedEventArgs implements get types for supplier data.
    /// </summary>
    public class DocumentSupplierChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the value passed to the constructor; with no setter it cannot be replaced after
        /// construction.
        /// </summary>
        private Supplier supl = null;

        /// <summary>
        /// Default Ctor
        /// </summary>
        /// <param name="supplier">Supplier  -  Supplier data</param>
        public DocumentSupplierChangedEventArgs(Supplier supplier)
        {
            // Stores the argument as given, and null is accepted.
            supl = supplier;
        }

        /// <summary>
        /// Get supplier data type.
        /// </summary>
        public Supplier Supplier
        {
            // Returns the same reference the constructor received.
            get { return supl; }
        }
    }

    #endregion

    #region DocumentTextBlockChangedEventArgs

    /// <summary>
    /// Class DocumentTextBlockChangedEventArgs implements get types for text blocks for factur-X.
    /// </summary>
    public class DocumentTextBlockChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the value passed to the constructor; with no setter it cannot be replaced after
        /// construction.
        /// </summary>
        private ClsTextBlocks block = null;

        /// <summary>
        /// Default Ctor
        /// </summary>
        /// <param name="textBlock">ClsTextBlocks  -  Text block for factur-X</param>
        public DocumentTextBlockChangedEventArgs(ClsTextBlocks textBlock)
        {
            // Stores the argument as given, and null is accepted.
            block = textBlock;
        }

        /// <summary>
        /// Get text block for factur-X data type.
        /// </summary>
        public ClsTextBlocks TextBlock
        {
            // Returns the same reference the constructor received.
            get { return block; }
        }
    }

    #endregion

}

using System;
using System.Collections.Generic;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// Represents an payment reminder document.
    /// Inherit from DocumentReminderTable
    /// </summary>
    public class DocumentReminder : DocumentReminderTable
    {
        private int pos;                   // number of list according to row number in list
        private long autoBillNr;
        private DateTime nextReminderDate;
        private ClsReminder reminderTextBlock;

        public DocumentReminder() : base()
        {
            // Each new reminder gets a number cycle for the reminder document type before its
            // start number is adjusted below.
            ClsNumberCycles nc = new ClsNumberCycles(Documents.Mahnung);
            NumberCycle = nc;

            // Check primary key in order to make plausible, that an DB entry is only allowed once
            long primaryKeyNr = DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
            // The database value is only used when it is greater than 1. An error (-1) or an empty
            // table (1) keeps the start number chosen by ClsNumberCycles.
            if (primaryKeyNr > 1) NumberCycle.StartNr = primaryKeyNr;

            // -1 means not yet placed in a list. GetAllReminders assigns positions starting at 1.
            pos = -1;
            nextReminderDate = DateTime.MinValue;
            // -1 stands for no bill assigned yet.
            autoBillNr = -1;
            // A new reminder starts with empty reminder texts until a step is chosen.
            reminderTextBlock = new ClsReminder();

            // Fill document table with text block informations
            ClsTextBlocks txt = new ClsTextBlocks(Documents.Rechnung);
            TextBlock = txt;
        }

        public DocumentReminder(OleDbDataReader sqlReader, OleDbConnection conn) : base()
        {
            try
            {
                // Failures are logged and swallowed, so callers always get an object, even when it
                // is incomplete.
                SetProperties(sqlReader, conn);
            }
            catch (Exception fatal)
            {
                ClsLog.Instance.LOG_ERR("DocumentReminder::DocumentReminder(OleDbDataReader):\n" +
                    ClsGlobal.ExpToString(fatal), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        // ++++++++++++++++++++++++++++++++++++++++++++++++++++
        //  Subroutines
        // ++++++++++++++++++++++++++++++++++++++++++++++++++++

        private void SetProperties(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                // Any parse failure below is only logged. The object stays partly filled with
                // whatever was set before the failing column.
                pos = -1;
                // Marks the object as read from the database rather than newly created.
                ExistingDocument = true;

                // Set new property values
                UniqueNr = long.Parse(sqlReader["reminderNr"].ToString());
                AutoBillNr = long.Parse(sqlReader["autoBillNr"].ToString());
                // The next reminder date is not a column of T_Reminder. It is read from the bill
                // referenced by autoBillNr over the same connection.
                nextReminderDate = new DocumentBill(autoBillNr, conn).NextReminderDate;
                reminderTextBlock = new ClsReminder();
                reminderTextBlock.ReminderStepNr = int.Parse(sqlReader["reminderStepNr"].ToString());
                reminderTextBlock.Name = sqlReader["reminderName"].ToString();
                reminderTextBlock.Subject = sqlReader["reminderSubject"].ToString();
                reminderTextBlock.PaymentTerms = sqlReader["reminderPaymentTerms"].ToString();
                reminderTextBlock.Footer = sqlReader["reminderFooter"].ToString();

                // Let the user change the footer
                TextBlock.Footer = reminderTextBlock.Footer;

                // Set number cycle elements
                NumberCycle.Prefix = sqlReader["prefix"].ToString();
                NumberCycle.Suffix = sqlReader["suffix"].ToString();
                NumberCycle.PrefixContainsYear = bool.Parse(sqlReader["prefixContainsYear"].ToString());
                NumberCycle.PrefixContainsMonth = bool.Parse(sqlReader["prefixContainsMonth"].ToString());
                NumberCycle.Separator = sqlReader["separator"].ToString();
                // For a stored reminder, the start number is its own key, so the number cycle
                // shows the number this reminder already has.
                NumberCycle.StartNr = UniqueNr;

                // Additional number cycle elements
                if (sqlReader["numberCycleYear"] != DBNull.Value) NumberCycle.NumberCycleYear = int.Parse(sqlReader["numberCycleYear"].ToString());
                if (sqlReader["numberCycleMonth"] != DBNull.Value) NumberCycle.NumberCycleMonth = int.Parse(sqlReader["numberCycleMonth"].ToString());

                Date = DateTime.Parse(sqlReader["reminderDate"].ToString());

                // Set customer informations
                ClsCustomer cust = new ClsCustomer();
                // Customer columns can be NULL. A NULL column leaves the ClsCustomer default for
                // that field.
                if (sqlReader["customerNr"] != DBNull.Value) cust.CustomerNr = long.Parse(sqlReader["customerNr"].ToString());
                if (sqlReader["customerTitle"] != DBNull.Value) cust.Title = sqlReader["customerTitle"].ToString();
                if (sqlReader["customerName"] != DBNull.Value) cust.CustomerName = sqlReader["customerName"].ToString();
                if (sqlReader["customerAddress"] != DBNull.Value) cust.Address = sqlReader["customerAddress"].ToString();
                if (sqlReader["customerZip"] != DBNull.Value) cust.Zip = sqlReader["customerZip"].ToString();
                if (sqlReader["customerPlace"] != DBNull.Value) cust.Place = sqlReader["customerPlace"].ToString();
                if (sqlReader["customerCountry"] != DBNull.Value) cust.Country = sqlReader["customerCountry"].ToString();
                if (sqlReader["customerUidNr"] != DBNull.Value) cust.UIDNumber = sqlReader["customerUidNr"].ToString();
                Receiver = cust;

                // Rows are loaded last because they are selected by the UniqueNr set above.
                GetReminderPositionsFromDB(UniqueNr, conn);
            }
            catch (Exception fatal)
            {
                ClsLog.Instance.LOG_ERR("DocumentReminder::SetProperties(OleDbDataReader):\n" +
                    ClsGlobal.ExpToString(fatal), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Get or set textblock class.
        /// </summary>
        public ClsReminder ReminderTextBlock
        {
            get { return reminderTextBlock; }
            set { reminderTextBlock = value; }
        }

        /// <summary>
        /// Get or set number to list the DocumentReminderBills.
        /// </summary>
        public int Pos
        {
            get { return pos; }
            set { pos = value; }
        }

        /// <summary>
        /// Get or set the receipt number.
        /// </summary>
        public long AutoBillNr
        {
            get { return autoBillNr; }
            set { autoBillNr = value; }
        }

        /// <summary>
        /// Get or set the next reminder date.
        /// </summary>
        public DateTime NextReminderDate
        {
            get { return nextReminderDate; }
            set { nextReminderDate = value; }
        }

        /// <summary>
        /// Gets an list of DocumentReminder declared by "sqlString" and the AND-relation of given DateTimes.
        /// </summary>
        /// <param name="sqlString">DB command as string.</param>
        /// <param name="startDate">Start date, for example 2000-01-01</param>
        /// <param name="endDate">End date, for example 2020-12-31</param>
        /// <param name="connectionString">DB connection string.</param>
        /// <returns>Returns an list of DocumentReminder e.g. for showing them in the VERELAY Masks. If an error occured, Null is returned.</returns>
        public List<DocumentReminder> GetAllReminders(string sqlString, DateTime startDate, DateTime endDate,
                                                                string connectionString)
        {
            List<DocumentReminder> rminders = new List<DocumentReminder>();
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                OleDbCommand comm = new OleDbCommand(sqlString, conn);

                // The query text must use the start date placeholder before the end date
                // placeholder, because the values bind in this order.
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                comm.Parameters.Add(param);

                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                comm.Parameters.Add(param);

                OleDbDataReader sqlReader = comm.ExecuteReader();
                // Positions count from 1 in read order. The first reminder returned gets Pos 1.
                int pos = 1;
                while (sqlReader.Read())
                {
                    // The time to build one reminder, including its bill and rows, is logged per
                    // record.
                    DateTime currentReminderBillT = DateTime.Now;
                    DocumentReminder r = new DocumentReminder(sqlReader, conn);
                    DateTime currentReminderBillTEnd = DateTime.Now;
                    TimeSpan diffReminderBillTTime = currentReminderBillTEnd - currentReminderBillT;
                    ClsLog.Instance.LOG_3("DocumentReminder::GetAllReminders()::Time messure::Read one reminder item takes: " +
                        diffReminderBillTTime.Seconds.ToString() + "s or: " + diffReminderBillTTime.Milliseconds.ToString() +
                        "ms.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rminders.Add(r);
                    r.Pos = pos;
                    pos++;
                }

                sqlReader.Close();
                sqlReader.Dispose();
                comm.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception fatal)
            {
                ClsLog.Instance.LOG_ERR("DocumentReminder::GetAllReminders(string, DateTime, DateTime, string):\n" +
                    ClsGlobal.ExpToString(fatal), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Null means the query failed. An empty list means the query ran and matched
                // nothing.
                rminders = null;
            }
            return rminders;
        }

        /// <summary>
        /// Fills the additional number cycle fields of each reminder with the creation year and month of the reminder.
        /// This is necessary to guarantee the continuous number cycle, because the number cycle of reminders depends on the year and on
        /// the month. If the user of VERELAY creates an new reminder in any other month, a new number cycle counting begins.
        /// With the additional fields it is possible to check, if the reminders of another month must be considered etc.
        /// </summary>
        /// <param name="conn">DB-connection.</param>
        /// <returns>Returns true, if the fields could saved in the DB. Otherweise it returns false.</returns>
        /// <remarks>This function is necessary for upgrading to a new VERELAY version. In nearly every case this function is executed only once.</remarks>
        public bool FillAdditionalNumberCycleFieldsOfReminder(OleDbConnection conn)
        {
            bool retVal = true;
            try
            {
                string sqlString = "SELECT * FROM T_Reminder";
                OleDbCommand sqlComm = new OleDbCommand(sqlString, conn);

                OleDbDataReader sqlReader = sqlComm.ExecuteReader();
                // The non-short-circuit & calls Read before testing the flag. The loop ends after
                // the first reminder whose year and month could not be saved, and later reminders
                // stay unfilled.
                while (sqlReader.Read() & retVal)
                {
                    // Building a reminder from the reader also loads its bill and its rows over
                    // the same connection while this reader is still open. Its UniqueNr and Date
                    // then supply the key and the year and month to store.
                    DocumentReminder reminder = new DocumentReminder(sqlReader, conn);
                    // The year and month come from the reminder's own date. A reminder dated 15
                    // March 2019 stores 2019 and 3, so numbering can tell which month's sequence
                    // it belongs to.
                    if (!SaveAdditionalNumberCycleFields(reminder.UniqueNr, reminder.Date.Year, reminder.Date.Month, conn))
                    {
                        retVal = false;
                        ClsLog.Instance.LOG_ERR("DocumentReminder::FillAdditionalNumberCycleFieldsOfReminder(OleDbConnection)::" +
                            "Additional number cycle details 'numberCycleYear' and 'numberCycleMonth' could not be saved! Reminder-Nr: " +
                            reminder.NumberCycle.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }

                sqlReader.Close();
                sqlReader.Dispose();
                sqlComm.Dispose();
            }
            catch (Exception fatal)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("DocumentReminder::FillAdditionalNumberCycleFieldsOfReminder(OleDbConnection):\n" +
                    ClsGlobal.ExpToString(fatal), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// Saves the additional number cycle fields of one reminder with the creation year and month of the reminder.
        /// This is necessary to guarantee the continuous number cycle, because the number cycle of reminders depends on the year and on
        /// the month. If the user of VERELAY creates a new reminder in any other month, a new number cycle counting begins.
        /// With the additional fields it is possible to check, if the reminder of another month must be considered etc.
        /// </summary>
        /// <param name="uniqueReminderNr">Unique number of Reminder.</param>
        /// <param name="numberCycleYear">Year from document date.</param>
        /// <param name="numberCycleMonth">Month from document date.</param>
        /// <param name="conn">DB-connection.</param>
        /// <returns>Returns true, if the fields could saved in the DB. Otherweise it returns false.</returns>
        private bool SaveAdditionalNumberCycleFields(long uniqueReminderNr, int numberCycleYear, int numberCycleMonth, OleDbConnection conn)
        {
            bool retVal = false;
            try
            {
                // Keys of 0 or below are never written. They are logged and reported as failure.
                if (uniqueReminderNr > 0)
                {
                    string sqlString = "UPDATE T_Reminder SET numberCycleYear=@numberCycleYear, numberCycleMonth=@numberCycleMonth " +
                        "WHERE reminderNr = @reminderNr";
                    OleDbCommand sqlComm = new OleDbCommand(sqlString, conn);
                    sqlComm.Parameters.Add(new OleDbParameter("@numberCycleYear", numberCycleYear));
                    sqlComm.Parameters.Add(new OleDbParameter("@numberCycleMonth", numberCycleMonth));
                    sqlComm.Parameters.Add(new OleDbParameter("@reminderNr", uniqueReminderNr));
                    // Success means at least one row matched. An unknown reminderNr updates
                    // nothing and returns false without an exception.
                    if (sqlComm.ExecuteNonQuery() > 0)
                    {
                        retVal = true;
                    }
                    sqlComm.Dispose();
                    sqlComm = null;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentReminder::SaveAdditionalNumberCycleFields(int, int, OleDbConnection): " +
                        "For existing reminder, the reminder number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception fatal)
            {
                ClsLog.Instance.LOG_ERR("DocumentReminder::SaveAdditionalNumberCycleFields(int, int, OleDbConnection):\n" +
                    ClsGlobal.ExpToString(fatal), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// Loads the rows of an reminder.
        /// </summary>
        /// <param name="uniqueNr">Unique reminder number (DB index number).</param>
        /// <param name="conn">DB connection.</param>
        private void GetReminderPositionsFromDB(long uniqueNr, OleDbConnection conn)
        {
            try
            {
                // Only rows of this reminder are read. A reminder without rows leaves the position
                // list unchanged.
                string sqlString = "SELECT * FROM T_ReminderRow WHERE reminderNr = @reminderNr";
                OleDbCommand sqlComm = new OleDbCommand(sqlString, conn);
                sqlComm.Parameters.Add(new OleDbParameter("@reminderNr", uniqueNr));

                OleDbDataReader sqlReader = sqlComm.ExecuteReader();

                int pos = 1;

                while (sqlReader.Read())
                {
                    DocumentReminderTableRow ri = new DocumentReminderTableRow();
                    ri.UniqueNr = long.Parse(sqlReader["reminderRowNr"].ToString());
                    ri.ReceiptNr = sqlReader["receiptNr"].ToString();
                    // Dates and amounts are parsed from their string form, so they follow the
                    // current culture's formats.
                    ri.ReceiptDate = DateTime.Parse(sqlReader["receiptDate"].ToString());
                    ri.MaturityDate = DateTime.Parse(sqlReader["maturityDate"].ToString());
                    ri.ReminderExpences = decimal.Parse(sqlReader["reminderExpences"].ToString());
                    ri.ReceiptAmount = decimal.Parse(sqlReader["receiptAmount"].ToString());
                    // The local pos counter is incremented but not handed to AddPosition.
                    AddPosition(ri);
                    pos++;
                }
                sqlReader.Close();
                sqlReader.Dispose();
                sqlComm.Dispose();
            }
            catch (Exception fatal)
            {
                ClsLog.Instance.LOG_ERR("DocumentReminder::GetReminderPositionsFromDB():\n" +
                    ClsGlobal.ExpToString(fatal), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Deletes one row (in a DB).
        /// </summary>
        /// <param name="rowUniqueNumber">Row number.</param>
        /// <param name="connectionString">DB connection string.</param>
        /// <returns>Returns true, if the row could deleted otherwise, it returns false.</returns>
        public bool DbDeletePosition(long rowUniqueNumber, string connectionString)
        {
            bool retVal = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                // This checks the reminder's own key, not rowUniqueNumber. The delete itself runs
                // outside any transaction.
                if (UniqueNr > 0)
                {
                    string sqlString = "DELETE FROM T_ReminderRow WHERE reminderRowNr = @reminderRowNr";
                    OleDbCommand sqlComm = new OleDbCommand(sqlString, conn);
                    sqlComm.Parameters.Add(new OleDbParameter("@reminderRowNr", rowUniqueNumber));
                    // True only when a row with that number existed. An unknown row number returns
                    // false.
                    if (sqlComm.ExecuteNonQuery() > 0) retVal = true;
                    sqlComm.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentReminder::DbDeletePosition(long, string):" +
                        "Reminder position number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                conn.Close();
                conn.Dispose();
            }
            catch (Exception fatal)
            {
                ClsLog.Instance.LOG_ERR("DocumentReminder::DbDeletePosition(long, string):\n" +
                    ClsGlobal.ExpToString(fatal), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        // +++++++++++++++++++++++++++++++++++++++++++++++++++++++
        // +++++++++++++++++++++++++++++++++++++++++++++++++++++++
        //          Functions 

        /// <summary>
        /// Stores an payment reminder document and its rows in DB.
        /// </summary>
        /// <param name="connectionString">DB connectionstring.</param>
        /// <returns>Returns treu if the payment reminder and its rows could saved to DB. Otherwise, it returns false.</returns>
        public override bool DbSave(string connectionString)
        {
            bool retVal = false;
            if (UniqueNr > 0)
            {
                // The existence check runs on its own connection from the global configuration,
                // outside the transaction opened below.
                if (!DbExist(UniqueNr, ClsGlobal.cConfig.ConnectionString))
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    OleDbTransaction transaction = conn.BeginTransaction();
                    try
                    {
                        string sqlString = "INSERT INTO T_Reminder (reminderNr, autoBillNr, prefix, suffix, prefixContainsYear, " +
                                    "prefixContainsMonth, separator, reminderDate, customerNr, customerTitle, customerName, " +
                                    "customerAddress, customerZip, customerPlace, customerCountry, customerUidNr, reminderStepNr, " +
                                    "reminderName, reminderSubject, reminderPaymentTerms, reminderFooter, numberCycleYear, numberCycleMonth) " +
                                    "VALUES " +
                                    " (@reminderNr, @autoBillNr, @prefix, @suffix, @prefixContainsYear, @prefixContainsMonth, @separator, " +
                                    "@reminderDate, @customerNr, @customerTitle, @customerName, @customerAddress, @customerZip, @customerPlace, " +
                                    "@customerCountry, @customerUidNr, @reminderStepNr, @reminderName, @reminderSubject, @reminderPaymentTerms, " +
                                    "@reminderFooter, @numberCycleYear, @numberCycleMonth)";
                        OleDbCommand sqlComm = new OleDbCommand(sqlString, conn);
                        sqlComm.Transaction = transaction;

                        // The key written is taken from NumberCycle.StartNr, and UniqueNr is
                        // overwritten with it. This makes the header and the rows saved by
                        // SaveRows share the same reminderNr.
                        UniqueNr = NumberCycle.StartNr;
                        // OleDb binds parameters by position, not by name, so each Add below must
                        // follow the order of the placeholders in the INSERT text. Moving one line
                        // shifts every later value into the wrong column.
                        sqlComm.Parameters.Add(new OleDbParameter("@reminderNr", UniqueNr));
                        sqlComm.Parameters.Add(new OleDbParameter("@autoBillNr", AutoBillNr));
                        sqlComm.Parameters.Add(new OleDbParameter("@prefix", NumberCycle.Prefix));
                        sqlComm.Parameters.Add(new OleDbParameter("@suffix", NumberCycle.Suffix));
                        sqlComm.Parameters.Add(new OleDbParameter("@prefixContainsYear", NumberCycle.PrefixContainsYear));
                        sqlComm.Parameters.Add(new OleDbParameter("@prefixContainsMonth", NumberCycle.PrefixContainsMonth));
                        sqlComm.Parameters.Add(new OleDbParameter("@separator", NumberCycle.Separator));
                        sqlComm.Parameters.Add(new OleDbParameter("@reminderDate", Date));

                        ClsCustomer cust = (ClsCustomer)Receiver;
                        sqlComm.Parameters.Add(new OleDbParameter("@customerNr", cust.CustomerNr));
                        sqlComm.Parameters.Add(new OleDbParameter("@customerTitle", cust.Title));
                        sqlComm.Parameters.Add(new OleDbParameter("@customerName", cust.CustomerName));
                        sqlComm.Parameters.Add(new OleDbParameter("@customerAddress", cust.Address));
                        sqlComm.Parameters.Add(new OleDbParameter("@customerZip", cust.Zip));
                        sqlComm.Parameters.Add(new OleDbParameter("@customerPlace", cust.Place));
                        sqlComm.Parameters.Add(new OleDbParameter("@customerCountry", cust.Country));
                        sqlComm.Parameters.Add(new OleDbParameter("@customerUidNr", cust.UIDNumber));
                        sqlComm.Parameters.Add(new OleDbParameter("@reminderStepNr", reminderTextBlock.ReminderStepNr));
                        sqlComm.Parameters.Add(new OleDbParameter("@reminderName", reminderTextBlock.Name));
                        sqlComm.Parameters.Add(new OleDbParameter("@reminderSubject", reminderTextBlock.Subject));
                        sqlComm.Parameters.Add(new OleDbParameter("@reminderPaymentTerms", reminderTextBlock.PaymentTerms));
                        sqlComm.Parameters.Add(new OleDbParameter("@reminderFooter", TextBlock.Footer));

                        sqlComm.Parameters.Add(new OleDbParameter("@numberCycleYear", NumberCycle.NumberCycleYear));
                        sqlComm.Parameters.Add(new OleDbParameter("@numberCycleMonth", NumberCycle.NumberCycleMonth));

                        if (sqlComm.ExecuteNonQuery() > 0)
                        {
                            // Rows are written inside the same transaction as the header, under
                            // the key just inserted.
                            if (SaveRows(UniqueNr, DocumentPositions, conn, transaction))
                            {
                                retVal = true;
                            }
                        }

                        // Commit happens only when the header insert touched a row and every
                        // position was saved. Any other outcome rolls back, so a header never
                        // stays without its rows.
                        if (retVal) transaction.Commit(); else transaction.Rollback();

                        sqlComm.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    catch (Exception fatal)
                    {
                        ClsLog.Instance.LOG_ERR("DocumentReminder::DbSave():\n" +
                            ClsGlobal.ExpToString(fatal), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentReminder::DbSave()::reminder number exists already in the database. " +
                        "The user have to choose an another reminder number!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("DocumentReminder::DbSave(): The unique reminder number must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// Saves rows.
        /// </summary>
        /// <param name="uniqueReminderNr">Unique reminder number.</param>
        /// <param name="rows">List of "DocumentReminderTableRow".</param>
        /// <param name="conn">DB connection string.</param>
        /// <param name="transaction">Openged DB transaction.</param>
        /// <returns>Returns true if every row was saved successfully. Otherwise, it returns false.</returns>
        private bool SaveRows(long uniqueReminderNr, List<DocumentReminderTableRow> rows,
               OleDbConnection conn, OleDbTransaction transaction)
        {
            bool retVal = true;
            try
            {
                string sqlString = "INSERT INTO T_ReminderRow " +
                    "(reminderNr, receiptNr, receiptDate, maturityDate, " +
                    "reminderExpences, receiptAmount) VALUES " +
                    " (@reminderNr, @receiptNr, @receiptDate, @maturityDate, @reminderExpences, @receiptAmount)";

                // An empty row list leaves the flag true, so a header without positions still
                // commits.
                foreach (DocumentReminderTableRow position in rows)
                {
                    OleDbCommand sqlComm = new OleDbCommand(sqlString, conn);
                    sqlComm.Transaction = transaction;
                    // After the first failed insert, the remaining rows are skipped and false is
                    // returned. The caller then rolls back the whole save.
                    if (retVal)
                    {
                        sqlComm.Parameters.Add(new OleDbParameter("@reminderNr", uniqueReminderNr));
                        sqlComm.Parameters.Add(new OleDbParameter("@receiptNr", position.ReceiptNr));

                        // Dates are sent typed as OleDbType.Date and amounts as Currency, matching
                        // the column types instead of letting the provider infer them.
                        OleDbParameter param = new OleDbParameter("@receiptDate", OleDbType.Date);
                        param.Value = position.ReceiptDate;
                        sqlComm.Parameters.Add(param);

                        param = new OleDbParameter("@maturityDate", OleDbType.Date);
                        param.Value = position.MaturityDate;
                        sqlComm.Parameters.Add(param);

                        param = new OleDbParameter("@reminderExpences", OleDbType.Currency);
                        param.Value = position.ReminderExpences;
                        sqlComm.Parameters.Add(param);

                        param = new OleDbParameter("@receiptAmount", OleDbType.Currency);
                        param.Value = position.ReceiptAmount;
                        sqlComm.Parameters.Add(param);

                        // Each row must insert exactly as reported by the provider. A result of 0
                        // stops further rows.
                        if (sqlComm.ExecuteNonQuery() > 0) retVal = true; else retVal = false;
                        sqlComm.Dispose();
                    }
                }
            }
            catch (Exception fatal)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("DocumentReminder::SaveRows():\n" +
                    ClsGlobal.ExpToString(fatal), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// Updates reminder and its rows.
        /// </summary>
        /// <param name="connectionString">DB-connectionstring.</param>
        /// <returns>Returns true, if everything could updated. Otherwise, it returns false.</returns>
        public override bool DbUpdate(string connectionString)
        {
            bool retVal = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                // The transaction is opened before the key check. When the key is not positive,
                // nothing is committed or rolled back here.
                OleDbTransaction transaction = conn.BeginTransaction();

                if (UniqueNr > 0)
                {
                    retVal = DbUpdate(conn, transaction);
                    // Commit requires the header update to match a row and UpdateRows to report
                    // success. Otherwise both the header and the row changes are undone.
                    if (retVal) transaction.Commit(); else transaction.Rollback();

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentReminderBill::DbUpdate(): For existing reminder, the unique number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception fatal)
            {
                ClsLog.Instance.LOG_ERR("DocumentReminder::DbUpdate():\n" +
                    ClsGlobal.ExpToString(fatal), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// Updates reminder and its rows on the caller's connection inside its transaction, which
        /// the caller commits or rolls back.
        /// </summary>
        /// <returns>Returns true, if everything could updated. Otherwise, it returns false.</returns>
        public override bool DbUpdate(OleDbConnection conn, OleDbTransaction transaction)
        {
            bool retVal = false;
            try
            {
                if (UniqueNr > 0)
                {
                    // The SET list leaves out reminderNr, numberCycleYear and numberCycleMonth. An
                    // update therefore never changes a reminder's number or the year and month its
                    // numbering belongs to.
                    string sqlString = "UPDATE T_Reminder SET autoBillNr=@autoBillNr, prefix=@prefix, suffix=@suffix, prefixContainsYear=@prefixContainsYear, " +
                        "prefixContainsMonth=@prefixContainsMonth, separator=@separator, reminderDate=@reminderDate, customerNr=@customerNr, customerTitle=@customerTitle, " +
                        "customerName=@customerName, customerAddress=@customerAddress, customerZip=@customerZip, customerPlace=@customerPlace, customerCountry=@customerCountry, " +
                        "customerUidNr=@customerUidNr, reminderStepNr=@reminderStepNr, reminderName=@reminderName, reminderSubject=@reminderSubject, " +
                        "reminderPaymentTerms=@reminderPaymentTerms, reminderFooter=@reminderFooter WHERE reminderNr = @reminderNr";
                    OleDbCommand sqlComm = new OleDbCommand(sqlString, conn);
                    sqlComm.Transaction = transaction;

                    sqlComm.Parameters.Add(new OleDbParameter("@autoBillNr", AutoBillNr));
                    sqlComm.Parameters.Add(new OleDbParameter("@prefix", NumberCycle.Prefix));
                    sqlComm.Parameters.Add(new OleDbParameter("@suffix", NumberCycle.Suffix));
                    sqlComm.Parameters.Add(new OleDbParameter("@prefixContainsYear", NumberCycle.PrefixContainsYear));
                    sqlComm.Parameters.Add(new OleDbParameter("@prefixContainsMonth", NumberCycle.PrefixContainsMonth));
                    sqlComm.Parameters.Add(new OleDbParameter("@separator", NumberCycle.Separator));
                    sqlComm.Parameters.Add(new OleDbParameter("@reminderDate", Date));

                    ClsCustomer cust = (ClsCustomer)Receiver;
                    sqlComm.Parameters.Add(new OleDbParameter("@customerNr", cust.CustomerNr));
                    sqlComm.Parameters.Add(new OleDbParameter("@customerTitle", cust.Title));
                    sqlComm.Parameters.Add(new OleDbParameter("@customerName", cust.CustomerName));
                    sqlComm.Parameters.Add(new OleDbParameter("@customerAddress", cust.Address));
                    sqlComm.Parameters.Add(new OleDbParameter("@customerZip", cust.Zip));
                    sqlComm.Parameters.Add(new OleDbParameter("@customerPlace", cust.Place));
                    sqlComm.Parameters.Add(new OleDbParameter("@customerCountry", cust.Country));
                    sqlComm.Parameters.Add(new OleDbParameter("@customerUidNr", cust.UIDNumber));

                    sqlComm.Parameters.Add(new OleDbParameter("@reminderStepNr", reminderTextBlock.ReminderStepNr));
                    sqlComm.Parameters.Add(new OleDbParameter("@reminderName", reminderTextBlock.Name));
                    sqlComm.Parameters.Add(new OleDbParameter("@reminderSubject", reminderTextBlock.Subject));
                    sqlComm.Parameters.Add(new OleDbParameter("@reminderPaymentTerms", reminderTextBlock.PaymentTerms));
                    sqlComm.Parameters.Add(new OleDbParameter("@reminderFooter", TextBlock.Footer));
                    // This is added last because @reminderNr is the last placeholder, in the WHERE
                    // clause. With positional OleDb binding, placing it earlier would feed the key
                    // into a SET column.
                    sqlComm.Parameters.Add(new OleDbParameter("@reminderNr", UniqueNr));

                    if (sqlComm.ExecuteNonQuery() > 0)
                    {
                        if (UpdateRows(UniqueNr, DocumentPositions, conn, transaction))
                        {
                            retVal = true;
                        }
                    }
                    sqlComm.Dispose();
                    sqlComm = null;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentReminderBill::DbUpdate(): For existing reminder, the unique number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception fatal)
            {
                ClsLog.Instance.LOG_ERR("DocumentReminder::DbUpdate():\n" +
                    ClsGlobal.ExpToString(fatal), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// Updates rows of an existing reminder.
        /// </summary>
        /// <param name="uniqueReminderNr">Unique reminder number.</param>
        /// <param name="rows">List of rows ("DocumentReminderTableRow").</param>
        /// <param name="conn">Opened DB-connection.</param>
        /// <param name="transaction">Opened DB-transaction.</param>
        /// <returns>Returns true, if updating is successfull. Otherwise, it returns false.</returns>
        private bool UpdateRows(long uniqueReminderNr, List<DocumentReminderTableRow> rows,
                                        OleDbConnection conn, OleDbTransaction transaction)
        {
            bool retVal = true;
            try
            {
                string sqlCommand = "";
                string sqlNewRow = "INSERT INTO T_ReminderRow (reminderNr, receiptNr, receiptDate, maturityDate, " +
                "reminderExpences, receiptAmount) VALUES  (@reminderNr, @receiptNr, @receiptDate, @maturityDate, @reminderExpences, @receiptAmount)";

                string sqlUpdateRow = "UPDATE T_ReminderRow SET reminderNr=@reminderNr, receiptNr=@receiptNr, " +
                    "receiptDate=@receiptDate, maturityDate=@maturityDate, " +
                    "reminderExpences=@reminderExpences, receiptAmount=@receiptAmount WHERE reminderRowNr=@reminderRowNr";
                foreach (DocumentReminderTableRow position in rows)
                {
                    // Once an exception has set the flag to false, the catch leaves the loop. The
                    // check only guards further iterations.
                    if (retVal)
                    {
                        // Rows with a key of 0 or below are new and are inserted. Keyed rows are
                        // updated only if they exist under this reminder. A keyed row that is not
                        // found there is inserted again with a new key.
                        if (position.UniqueNr > 0)
                        {
                            // The existence check opens its own connection. It runs outside the
                            // transaction and does not see uncommitted changes made earlier in it.
                            if (DbExistPosition(uniqueReminderNr, position.UniqueNr, conn.ConnectionString))
                                sqlCommand = sqlUpdateRow; else sqlCommand = sqlNewRow;
                        }
                        else
                        {
                            sqlCommand = sqlNewRow;
                        }
                        OleDbCommand sqlComm = new OleDbCommand(sqlCommand, conn);
                        sqlComm.Transaction = transaction;
                        sqlComm.Parameters.Add(new OleDbParameter("@reminderNr", uniqueReminderNr));

                        sqlComm.Parameters.Add(new OleDbParameter("@receiptNr", position.ReceiptNr));
                        sqlComm.Parameters.Add(new OleDbParameter("@receiptDate", position.ReceiptDate));
                        sqlComm.Parameters.Add(new OleDbParameter("@maturityDate", position.MaturityDate));
                        OleDbParameter param = new OleDbParameter("@reminderExpences", OleDbType.Currency);
                        param.Value = position.ReminderExpences;
                        sqlComm.Parameters.Add(param);

                        param = new OleDbParameter("@receiptAmount", OleDbType.Currency);
                        param.Value = position.ReceiptAmount;
                        sqlComm.Parameters.Add(param);

                        // Added last to line up with the WHERE placeholder of the UPDATE. The
                        // INSERT text has no placeholder for it.
                        sqlComm.Parameters.Add(new OleDbParameter("@reminderRowNr", position.UniqueNr));

                        // A row that affects nothing is only logged and does not change the
                        // result. Only an exception makes UpdateRows return false.
                        if (sqlComm.ExecuteNonQuery() > 0) retVal = true;
                        else ClsLog.Instance.LOG_ERR("DocumentReminder::UpdateRows()::Following position could not be updated: " +
                            position.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                        sqlComm.Dispose();
                    }
                }
            }
            catch (Exception fatal)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("DocumentReminder::UpdateRows():\n" +
                    ClsGlobal.ExpToString(fatal), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// Checks if the reminder number exists in database.
        /// </summary>
        /// <param name="uniqueReminderNr">Unique reminder number (DB index number).</param>
        /// <param name="connectionString">DB connection string.</param>
        /// <returns>Returns true, if the reminder number exists in database. Otherwise, it returns false.</returns>
        public override bool DbExist(long uniqueReminderNr, string connectionString)
        {
            bool retVal = false;
            try
            {
                // Non-positive keys are never looked up. They are logged and reported as not
                // existing.
                if (uniqueReminderNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                    string sqlString = "SELECT * FROM T_Reminder WHERE reminderNr = @reminderNr";
                    OleDbCommand sqlComm = new OleDbCommand(sqlString, conn);
                    sqlComm.Parameters.Add(new OleDbParameter("@reminderNr", uniqueReminderNr));

                    OleDbDataReader sqlReader = sqlComm.ExecuteReader();
                    // Any matching row sets true. reminderNr is expected to be unique, so at most
                    // one is read.
                    while (sqlReader.Read())
                    {
                        retVal = true;
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlComm.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentReminder::DbExist(long, string): Document unique number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception fatal)
            {
                ClsLog.Instance.LOG_ERR("DocumentReminder::DbExist(long, string):\n" +
                    ClsGlobal.ExpToString(fatal), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// Checks if the reminder with the given reminder number exists in database. A stored
        /// reminder's number is its unique reminder number.
        /// </summary>
        /// <param name="reminderNr">Reminder number.</param>
        /// <param name="connectionString">DB connection string.</param>
        /// <returns>Returns true, if the reminder number exists in database. Otherwise, it returns false.</returns>
        public override bool DbExist(string reminderNr, string connectionString)
        {
            long uniqueReminderNr;
            if (reminderNr != null && long.TryParse(reminderNr.Trim(), out uniqueReminderNr))
                return DbExist(uniqueReminderNr, connectionString);
            ClsLog.Instance.LOG_ERR("DocumentReminder::DbExist(string, string): Reminder number must be numeric!", ClsGlobal.COMPONENT_VERLOG_LIB);
            return false;
        }

        /// <summary>
        /// Checks if the given document number and position number exists in database.
        /// </summary>
        /// <param name="documentUniqueNumber">Unique document number.</param>
        /// <param name="positionUniqueNumber">Unique position number.</param>
        /// <param name="connectionString">DB connection string.</param>
        /// <returns>Returns true, if the position exists in database. Otherwise, it returns false.</returns>
        public override bool DbExistPosition(long documentUniqueNumber, long positionUniqueNumber, string connectionString)
        {
            bool retVal = false;
            try
            {
                // Both numbers must be positive. Otherwise false is returned without a query, and
                // callers treat the row as new.
                if (documentUniqueNumber > 0 && positionUniqueNumber > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                    // The row must belong to the given reminder. A row number under another
                    // reminder counts as not existing.
                    string sqlString = "SELECT * FROM T_ReminderRow WHERE reminderRowNr = @reminderRowNr AND reminderNr = @reminderNr";
                    OleDbCommand sqlComm = new OleDbCommand(sqlString, conn);
                    sqlComm.Parameters.Add(new OleDbParameter("@reminderRowNr", positionUniqueNumber));
                    sqlComm.Parameters.Add(new OleDbParameter("@reminderNr", documentUniqueNumber));
                    OleDbDataReader sqlReader = sqlComm.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        retVal = true;
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlComm.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentReminder::DbExistPosition(long, long, string): " +
                        "Document unique number and position unique number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception fatal)
            {
                ClsLog.Instance.LOG_ERR("DocumentReminder::DbExistPosition(long, long, string):\n" +
                    ClsGlobal.ExpToString(fatal), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// Deletes payment reminder and (children-)rows from DB.
        /// </summary>
        /// <param name="connectionString">DB connection string.</param>
        /// <returns>Returns true, if everything could deleted from DB. Otherwise, it returns false.</returns>
        public override bool DbDelete(long uniqueNumber, string connectionString)
        {
            bool retVal = false;
            try
            {
                // The transaction is opened before the key check. A non-positive key ends in a
                // rollback of an empty transaction.
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                OleDbTransaction transaction = conn.BeginTransaction();
                if (uniqueNumber > 0)
                {
                    string sqlString = "";

                    // Delete rows first (because, they are children of the parent reminder)
                    sqlString = "DELETE FROM T_ReminderRow WHERE reminderNr = @reminderNr";
                    OleDbCommand sqlComm = new OleDbCommand(sqlString, conn);
                    sqlComm.Transaction = transaction;
                    // Binding is positional, so this single parameter fills the only placeholder
                    // even though its name has no @.
                    sqlComm.Parameters.Add(new OleDbParameter("reminderNr", uniqueNumber));
                    // The number of deleted rows is not checked, so a reminder without any rows
                    // can still be deleted.
                    sqlComm.ExecuteNonQuery();

                    // Delete parent reminder at the end!
                    sqlString = "DELETE FROM T_Reminder WHERE reminderNr = @uniqueReminderNr";
                    sqlComm = new OleDbCommand(sqlString, conn);
                    sqlComm.Transaction = transaction;
                    sqlComm.Parameters.Add(new OleDbParameter("@uniqueReminderNr", uniqueNumber));
                    // Success depends only on the parent reminder row being found and deleted.
                    if (sqlComm.ExecuteNonQuery() > 0) retVal = true;
                    sqlComm.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentReminder::Delete(long, string):Reminder-Nr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // When the parent was not found, the row deletions are rolled back as well, so
                // nothing changes.
                if (retVal) transaction.Commit(); else transaction.Rollback();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception fatal)
            {
                ClsLog.Instance.LOG_ERR("DocumentReminder::Delete(long, string):\n" +
                    ClsGlobal.ExpToString(fatal), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// Deletes this payment reminder and its rows from DB.
        /// </summary>
        /// <param name="connectionString">DB connection string.</param>
        /// <returns>Returns true, if everything could deleted from DB. Otherwise, it returns false.</returns>
        public override bool DbDelete(string connectionString)
        {
            return DbDelete(UniqueNr, connectionString);
        }

        /// <summary>
        /// Gets the MAX-value of "unique reminder number" in the VERELAY database.
        /// If an error occured or could not get the next unique number, the function returns -1.
        /// </summary>
        /// <param name="connectionString">DB connection string.</param>
        /// <returns>If the database access was not successfull, the function returns -1. Otherwise the function returns the next primary key.</returns>
        public override long DbGetNextPrimaryKeyNumber(string connectionString)
        {
            // -1 signals a failed query to callers. The constructor only takes results above 1, so
            // both -1 and the empty-table result 1 leave the number cycle's own default start in
            // place.
            long primaryKeyNumber = -1; // Initialize negative number in order to check for errors

            // Get DB connection
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            // Clng casts reminderNr to a long inside the query, so MAX compares the values as
            // numbers.
            string sqlString = "SELECT MAX(Clng(reminderNr)) FROM T_Reminder";

            try
            {
                OleDbCommand sqlComm = new OleDbCommand(sqlString, conn);
                // A timeout of 0 lets the MAX query wait indefinitely instead of failing after the
                // provider's default timeout.
                sqlComm.CommandTimeout = 0;
                ClsUtil u = new ClsUtil();
                // MAX+1 gives the next free number. For example, if the highest reminderNr is 41,
                // this returns 42. On an empty table MAX yields NULL, which is not numeric, so
                // numbering starts at 1. ExecuteScalar runs a second time for the conversion.
                if (u.IsNumeric(sqlComm.ExecuteScalar())) primaryKeyNumber = Convert.ToInt64(sqlComm.ExecuteScalar()) + 1; else primaryKeyNumber = 1;
                sqlComm.Dispose();
            }
            catch (Exception fatal)
            {
                primaryKeyNumber = -1;
                ClsLog.Instance.LOG_ERR("DocumentReminder::GetNextPrimaryKeyNumber():\n" +
                   ClsGlobal.ExpToString(fatal), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            return primaryKeyNumber;
        }
    }
}

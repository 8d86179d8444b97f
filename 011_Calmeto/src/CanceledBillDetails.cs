/*
 * Reads and writes rows of T_RechnungStornoDetails keyed by bill number, and holds one row's
 * cancel number, bill number, reason and date. Every load path goes through SetProperties. Save,
 * Update and Exist each come in two forms: one opens and closes its own connection from a
 * connection string, the other runs on a caller's connection and transaction and leaves both open.
 * Failures inside the try blocks are logged through ClsLog rather than thrown, so callers learn of
 * them only from a false return or unchanged fields.
 */
using System;
using JetOleDb;

namespace Calmeto
{
    public class CanceledBillDetails
    {
        private long cancelNr;
        private long billNr;
        private string cancelReason;
        private DateTime cancelDate;

        /// <summary>
        /// Constructor
        /// </summary>
        public CanceledBillDetails()
        {
            try
            {
                // -1 marks an object that is not yet tied to a stored row. Save and Update refuse
                // to run until BillNr is set above 0.
                this.cancelNr = -1;
                this.billNr = -1;
                this.cancelReason = "";
                this.cancelDate = DateTime.Today;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CanceledBillDetails::CanceledBillDetails():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// Unlike the parameterless constructor, the fields here keep their type defaults (0, null,
        /// DateTime.MinValue) when billNr is not positive or no row matches.
        /// </summary>
        public CanceledBillDetails(long billNr, OleDbConnection conn)
        {
            try
            {
                if (billNr > 0)
                {
                    string query = "SELECT * FROM T_RechnungStornoDetails WHERE billNr=@billNr";
                    OleDbCommand command = new OleDbCommand(query, conn);
                    command.Parameters.Add(new OleDbParameter("@billNr", billNr));
                    OleDbDataReader reader = command.ExecuteReader();
                    // Only the first matching row is used. Read must come before SetProperties
                    // because SetProperties reads columns of the current row.
                    reader.Read();

                    SetProperties(reader);

                    reader.Close();
                    reader.Dispose();
                    command.Dispose();
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CanceledBillDetails::CanceledBillDetails(long):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Same lookup as the constructor above, but run inside the caller's transaction, so it can
        /// see rows that transaction has written but not yet committed.
        /// </summary>
        public CanceledBillDetails(long billNr, OleDbConnection conn, OleDbTransaction trans)
        {
            try
            {
                if (billNr > 0)
                {
                    string query = "SELECT * FROM T_RechnungStornoDetails WHERE billNr=@billNr";
                    OleDbCommand command = new OleDbCommand(query, conn);
                    // ADO.NET requires a command on a connection with a pending local transaction
                    // to carry that transaction, or execution throws.
                    command.Transaction = trans;
                    command.Parameters.Add(new OleDbParameter("@billNr", billNr));
                    OleDbDataReader reader = command.ExecuteReader();
                    reader.Read();

                    SetProperties(reader);

                    reader.Close();
                    reader.Dispose();
                    command.Dispose();
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CanceledBillDetails::CanceledBillDetails(long):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        
        /// <summary>
        /// The caller must have already moved the reader onto a row. Only that current row is
        /// copied.
        /// </summary>
        public CanceledBillDetails(OleDbDataReader sqlReader)
        {
            try
            {
                SetProperties(sqlReader);
            }
            catch(Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CanceledBillDetails::CanceledBillDetails(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

        }

        //private member functions
        private void SetProperties(OleDbDataReader sqlReader)
        {
            try
            {
                // HasRows only says the result contains rows. It does not check that the reader is
                // positioned on one, which is why callers call Read first.
                if (sqlReader.HasRows)
                {
                    // Each value goes through ToString and Parse. For example, if cancel_date is
                    // DBNull, DateTime.Parse("") throws after storno_nr, billNr and cancel_reason
                    // are already set. The catch logs it, and the date keeps its previous value.
                    this.cancelNr = long.Parse(sqlReader["storno_nr"].ToString());
                    this.billNr = long.Parse(sqlReader["billNr"].ToString());
                    this.cancelReason = sqlReader["cancel_reason"].ToString();
                    // The date is turned into a string and parsed back, so both steps use the
                    // current culture's format.
                    this.cancelDate = DateTime.Parse(sqlReader["cancel_date"].ToString());
                }
            }
            catch(Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CanceledBillDetails::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        //public member functions

        public long CancelNr
        {
            get { return this.cancelNr; }
            set { this.cancelNr = value; }
        }

        public long BillNr
        {
            get { return this.billNr; }
            set { this.billNr = value; }
        }

        public string CancelReason
        {
            get { return this.cancelReason; }
            set { this.cancelReason = value; }
        }

        public DateTime CancelDate
        {
            get { return this.cancelDate; }
            set { this.cancelDate = value; }
        }
               
        /// <summary>
        /// Returning the reason means any list or control that shows the object through ToString
        /// shows the cancel reason.
        /// </summary>
        public override string ToString()
        {
            return this.cancelReason;
        }       

        /// <summary>
        /// Saves the values of the fields in the database
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public bool Save(string connectionString)
        {
            // The insert does not write storno_nr, and cancelNr on this object is not refreshed
            // afterwards.
            bool bRtn = false;
            if (this.billNr > 0)
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                try
                {
                    string query = "INSERT INTO T_RechnungStornoDetails (" +
                        "billNr, " +
                        "cancel_reason, " +
                        "cancel_date) " +
                        "VALUES " +
                        "(@billNr, @cancel_reason, @cancel_date)";

                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    // OleDb binds parameters by position, not by name, so the order of these Add
                    // calls must match the order of the placeholders in the SQL.
                    cmd.Parameters.Add(new OleDbParameter("@billNr", billNr));
                    cmd.Parameters.Add(new OleDbParameter("@cancel_reason", cancelReason));
                    cmd.Parameters.Add(new OleDbParameter("@cancel_date", cancelDate));
                    // Success means at least one row was inserted.
                    if (cmd.ExecuteNonQuery() > 0)
                        bRtn = true;

                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("CanceledBillDetails::Save(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("CanceledBillDetails::Save(string): billNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return bRtn;
        }

        /// <summary>
        /// Saves the values of the fields in the database
        /// </summary>
        /// <param name="conn">network connection</param>
        /// <param name="transaction">transaction</param>
        /// <returns></returns>
        public bool Save(OleDbConnection conn, OleDbTransaction transaction)
        {
            // This form leaves conn open and does not commit. The caller must commit or roll back
            // the transaction.
            bool bRtn = false;
            if (this.billNr > 0)
            {
                // A null connection is logged and also reported to the user in a blocking message
                // box. The method then returns false.
                if (conn != null)
                {
                    try
                    {
                        string query = "INSERT INTO T_RechnungStornoDetails (" +
                            "billNr, " +
                            "cancel_reason, " +
                            "cancel_date) " +
                            "VALUES " +
                            "(@billNr, @cancel_reason, @cancel_date)";

                        OleDbCommand cmd = new OleDbCommand(query, conn);
                        // The command must carry the transaction, for the same reason as in the
                        // transaction constructor.
                        cmd.Transaction = transaction;
                        cmd.Parameters.Add(new OleDbParameter("@billNr", billNr));
                        cmd.Parameters.Add(new OleDbParameter("@cancel_reason", cancelReason));
                        cmd.Parameters.Add(new OleDbParameter("@cancel_date", cancelDate));
                        if (cmd.ExecuteNonQuery() > 0)
                            bRtn = true;

                        cmd.Dispose();
                    }
                    catch (Exception exp)
                    {
                        ClsLog.Instance.LOG_ERR("CanceledBillDetails::Save(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CanceledBillDetails::Save(OleDbConnection, OleDbTransaction)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    System.Windows.Forms.MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("CanceledBillDetails::Save(OleDbConnection, OleDbTransaction): billNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return bRtn;
        }

        /// <summary>
        /// Updates the cancel details in the database
        /// </summary>
        /// <param name="connectionString">string with connection parameters</param>
        /// <returns></returns>
        public bool Update(string connectionString)
        {
            // Changes every row with this billNr. It returns false when no such row exists, so a
            // first record has to go through Save instead.
            bool bRtn = false;
            if (this.billNr > 0)
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                try
                {
                    string query = "UPDATE T_RechnungStornoDetails SET " +
                                    "cancel_reason = @cancel_reason," +
                                    "cancel_date = @cancel_date " +                                    
                                    "WHERE billNr = @billNr";

                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    // The reason and date come first and billNr last, matching SET before WHERE,
                    // because the parameters bind by position.
                    cmd.Parameters.Add(new OleDbParameter("@cancel_reason", cancelReason));
                    cmd.Parameters.Add(new OleDbParameter("@cancel_date", cancelDate));
                    cmd.Parameters.Add(new OleDbParameter("@billNr", billNr));
                    if (cmd.ExecuteNonQuery() > 0)
                        bRtn = true;
                    cmd.Dispose();
                    cmd = null;
                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("CanceledBillDetails::Update():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("CanceledBillDetails::Update(): billNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return bRtn;
        }

        /// <summary>
        /// Updates the cancel details in the database
        /// </summary>
        /// <param name="conn">network connection</param>
        /// <param name="trans">transaction</param>
        /// <returns></returns>
        public bool Update(OleDbConnection conn, OleDbTransaction trans)
        {
            // conn is not checked for null here. The exception thrown on execution is logged, and
            // false is returned.
            bool bRtn = false;
            if (this.billNr > 0)
            {
                try
                {
                    string query = "UPDATE T_RechnungStornoDetails SET " +
                                        "cancel_reason = @cancel_reason, cancel_date = @cancel_date " +
                                        "WHERE billNr = @billNr";

                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@cancel_reason", cancelReason));
                    cmd.Parameters.Add(new OleDbParameter("@cancel_date", cancelDate));                    
                    cmd.Parameters.Add(new OleDbParameter("@billNr", billNr));
                    if (cmd.ExecuteNonQuery() > 0)
                        bRtn = true;
                    cmd.Dispose();
                    cmd = null;
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("CanceledBillDetails::Update():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("CanceledBillDetails::Update(): billNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return bRtn;
        }

        /// <summary>
        /// checks the existence auf a cancel entry in the database by the column billNr
        /// </summary>
        /// <param name="billNr">number of the bill</param>
        /// <param name="connectionString">string with connection params</param>
        /// <returns></returns>
        public bool Exist(long billNr, string connectionString)
        {
            // Uses the billNr argument, not this object's field, so it can be called on any
            // instance.
            bool bRtn = false;
            try
            {
                if (billNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    string query = "SELECT * FROM T_RechnungStornoDetails " +
                                    "WHERE billNr = @billNr";

                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Parameters.Add(new OleDbParameter("@billNr", billNr));
                    OleDbDataReader reader = cmd.ExecuteReader();
                    // The loop reads through every matching row. The result is true when there is
                    // at least one.
                    while (reader.Read())
                    {
                        bRtn = true;
                    }
                    reader.Close();
                    reader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CanceledBillDetails::Exist(long): billNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CanceledBillDetails::Exist(long):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return bRtn;
        }

        /// <summary>
        /// checks the existence auf a cancel entry in the database by the column billNr
        /// </summary>
        /// <param name="billNr">number of the bill</param>
        /// <param name="conn">network connection</param>
        /// <param name="trans">transaction</param>
        /// <returns></returns>
        public bool Exist(long billNr, OleDbConnection conn, OleDbTransaction trans)
        {
            // Same check as above, inside the caller's transaction. Rows that transaction has
            // added but not committed are found too.
            bool bRtn = false;
            try
            {
                if (billNr > 0)
                {
                    string query = "SELECT * FROM T_RechnungStornoDetails " +
                                    "WHERE billNr = @billNr";

                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@billNr", billNr));
                    OleDbDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        bRtn = true;
                    }
                    reader.Close();
                    reader.Dispose();
                    cmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CanceledBillDetails::Exist(long): billNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CanceledBillDetails::Exist(long):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return bRtn;
        }

        /// <summary>
        /// Deletes the cancel details of a bill
        /// </summary>
        /// <param name="billNr">number of the bill</param>
        /// <param name="connectionString">string with connection params</param>
        /// <returns></returns>
        public bool Delete(long billNr, string connectionString)
        {
            // Removes every row for billNr and returns true if at least one was deleted. The
            // connection is opened before the billNr check, so it is also opened and closed for a
            // non-positive number.
            bool bRtn = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (billNr > 0)
                {
                    string query = "";
                    query = "DELETE FROM T_RechnungStornoDetails " +
                            "WHERE billNr = @billNr";
                    OleDbCommand command = new OleDbCommand(query, conn);
                    command.Parameters.Add(new OleDbParameter("@billNr", billNr));
                    if (command.ExecuteNonQuery() > 0)
                        bRtn = true;
                    command.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CanceledBillDetails::Delete(long, string):Bill-Nr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CanceledBillDetails::Delete(long, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return bRtn;
        }
    }
}

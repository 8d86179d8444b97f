/*
 * Stores a bill's recurrence settings in T_CircularBills: the interval, start date, two counters
 * and the last creation date. Rows are loaded through SetProperties, which maps DBNull columns to
 * the same defaults the parameterless constructor uses. Save inserts a row and then reads the new
 * circularBillNr through SELECT @@IDENTITY. Update and Exist() need that number to be positive.
 * Each database method opens and closes its own connection from the connection string it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JetOleDb;

namespace Calmeto
{
    public class CircularBill
    {
        /// <summary>
        /// Stays -1 until Save fills it with the identity value or a row is loaded.
        /// </summary>
        private int circularBillNr;
        private long billNr;
        private ClsGlobal.TimeView timeInterval;
        private DateTime startDate;
        private int countOfReplication;
        private int countOfCreatedCircularBills;
        private DateTime lastCreationDate;

        public CircularBill()
        {
            this.circularBillNr = -1;
            this.billNr = -1;
            this.timeInterval = ClsGlobal.TimeView.None;
            // new DateTime() equals DateTime.MinValue. It stands for an unset start date both here
            // and in SetProperties.
            this.startDate = new DateTime();
            this.countOfReplication = 0;
            this.countOfCreatedCircularBills = 0;
            this.lastCreationDate = DateTime.MinValue;
        }

        /// <summary>
        /// Copies all seven fields, including circularBillNr. Update on the copy therefore writes
        /// to the source's row, while Save inserts a new row and replaces the number.
        /// </summary>
        public CircularBill(CircularBill circularBill)
        {
            this.circularBillNr = circularBill.CircularBillNr;
            this.billNr = circularBill.BillNr;
            this.timeInterval = circularBill.TimeInterval;
            this.startDate = circularBill.StartDate;
            this.countOfReplication = circularBill.CountOfReplication;
            this.countOfCreatedCircularBills = circularBill.CountOfCreatedCircularBills;
            this.lastCreationDate = circularBill.LastCreationDate;
        }

        /// <summary>
        /// The reader must already be on a row. GetAllCircularBillEntries calls this inside its
        /// Read loop.
        /// </summary>
        public CircularBill(OleDbDataReader sqlReader)
        {
            try
            {
                SetProperties(sqlReader);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CircularBill::CircularBill(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        private void SetProperties(OleDbDataReader sqlReader)
        {
            try
            {
                // circularBillNr has no DBNull check. If parsing it throws, the catch logs it and
                // every field keeps its C# default, so billNr is 0 rather than -1.
                this.circularBillNr = int.Parse(sqlReader["circularBillNr"].ToString());
                if (sqlReader["billNr"] != DBNull.Value)
                    this.billNr = long.Parse(sqlReader["billNr"].ToString());
                else
                    this.billNr = -1;
                if (sqlReader["timeInterval"] != DBNull.Value)
                    this.timeInterval = (ClsGlobal.TimeView)int.Parse(sqlReader["timeInterval"].ToString());
                else
                    this.timeInterval = ClsGlobal.TimeView.None;
                if (sqlReader["startDate"] != DBNull.Value)
                    this.startDate = DateTime.Parse(sqlReader["startDate"].ToString());
                else
                    this.startDate = new DateTime();
                if (sqlReader["countOfReplication"] != DBNull.Value)
                    this.countOfReplication = int.Parse(sqlReader["countOfReplication"].ToString());
                else
                    this.countOfReplication = 0;
                if (sqlReader["countOfCreatedCircularBills"] != DBNull.Value)
                    this.countOfCreatedCircularBills = int.Parse(sqlReader["countOfCreatedCircularBills"].ToString());
                else
                    this.countOfCreatedCircularBills = 0;
                if (sqlReader["lastCreationDate"] != DBNull.Value)
                    this.lastCreationDate = DateTime.Parse(sqlReader["lastCreationDate"].ToString());
                else
                    this.lastCreationDate = DateTime.MinValue;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("SetProperties::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        public int CircularBillNr
        {
            get { return this.circularBillNr; }
            set { this.circularBillNr = value; }
        }

        public long BillNr
        {
            get { return this.billNr; }
            set { this.billNr = value; }
        }

        public ClsGlobal.TimeView TimeInterval
        {
            get { return this.timeInterval; }
            set { this.timeInterval = value; }
        }

        public DateTime StartDate
        {
            get { return this.startDate; }
            set { this.startDate = value; }
        }

        public int CountOfReplication
        {
            get { return this.countOfReplication; }
            set { this.countOfReplication = value; }
        }

        public int CountOfCreatedCircularBills
        {
            get { return this.countOfCreatedCircularBills; }
            set { this.countOfCreatedCircularBills = value; }
        }

        public DateTime LastCreationDate
        {
            get { return this.lastCreationDate; }
            set { this.lastCreationDate = value; }
        }

        /// <summary>
        /// Inserts every field except circularBillNr and does not check any of them before writing.
        /// </summary>
        public bool Save(string connectionString)
        {
            bool bRtn = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                string query = "INSERT INTO T_CircularBills (" +
                                "billNr," +
                                "timeInterval," +
                                "startDate," +
                                "countOfReplication," +
                                "countOfCreatedCircularBills," +
                                "lastCreationDate) " +
                                "VALUES " +
                                "(@billNr, @timeInterval, @startDate, @countOfReplication, @countOfCreatedCircularBills, @lastCreationDate)";

                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Parameters.Add(new OleDbParameter("@billNr", billNr));
                cmd.Parameters.Add(new OleDbParameter("@timeInterval", (int)timeInterval));
                // The dates and counters get an explicit OleDbType instead of a type inferred from
                // the value. The Add order still has to match the column order, because binding is
                // positional.
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                cmd.Parameters.Add(param);
                param = new OleDbParameter("@countOfReplication", OleDbType.Integer);
                param.Value = countOfReplication;
                cmd.Parameters.Add(param);
                param = new OleDbParameter("@countOfCreatedCircularBills", OleDbType.Integer);
                param.Value = countOfCreatedCircularBills;
                cmd.Parameters.Add(param);
                param = new OleDbParameter("@lastCreationDate", OleDbType.Date);
                param.Value = lastCreationDate;
                cmd.Parameters.Add(param);
                if (cmd.ExecuteNonQuery() > 0)
                {
                    // @@IDENTITY returns the last identity value generated on this connection.
                    // That is why it reuses the same command and runs before the connection is
                    // closed.
                    cmd.CommandText = "SELECT @@IDENTITY";
                    try
                    {
                        // If reading the identity fails, the row stays inserted, but bRtn is false
                        // and circularBillNr keeps its old value.
                        circularBillNr = int.Parse(cmd.ExecuteScalar().ToString());
                        bRtn = true;
                    }
                    catch (Exception exp)
                    {
                        ClsLog.Instance.LOG_ERR("CircularBill::Save(string)::New value of 'circularBillNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ClsLog.Instance.LOG_ERR("CircularBill::Save(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CircularBill::Save(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return bRtn;
        }

        public bool Update(string connectionString)
        {
            bool bRtn = false;
            // Only a number assigned by Save or loaded from a row is positive. A fresh object's -1
            // is rejected.
            if (this.circularBillNr > 0)
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                try
                {
                    string query = "UPDATE T_CircularBills SET " +
                                    "billNr = @billNr," +
                                    "timeInterval = @timeInterval," +
                                    "startDate = @startDate," +
                                    "countOfReplication = @countOfReplication," +
                                    "countOfCreatedCircularBills = @countOfCreatedCircularBills," +
                                    "lastCreationDate = @lastCreationDate " +
                                    "WHERE circularBillNr = @circularBillNr";

                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Parameters.Add(new OleDbParameter("@billNr", billNr));
                    cmd.Parameters.Add(new OleDbParameter("@timeInterval", (int)timeInterval));
                    OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                    param.Value = startDate;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@countOfReplication", OleDbType.Integer);
                    param.Value = countOfReplication;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@countOfCreatedCircularBills", OleDbType.Integer);
                    param.Value = countOfCreatedCircularBills;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@lastCreationDate", OleDbType.Date);
                    param.Value = lastCreationDate;
                    cmd.Parameters.Add(param);
                    // circularBillNr is added last because it binds to the WHERE placeholder,
                    // which is the last one in the SQL.
                    cmd.Parameters.Add(new OleDbParameter("@circularBillNr", circularBillNr));
                    if (cmd.ExecuteNonQuery() > 0)
                        bRtn = true;
                    cmd.Dispose();
                    cmd = null;
                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("CircularBill::Update():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("CircularBill::Update(): circularBillNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return bRtn;
        }

        /// <summary>
        /// Looks up this object's circularBillNr, so the object must have been saved or loaded
        /// first.
        /// </summary>
        public bool Exist(string connectionString)
        {
            bool bRtn = false;
            try
            {
                if (this.circularBillNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    string query = "SELECT * FROM T_CircularBills " +
                                    "WHERE circularBillNr = @circularBillNr";

                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Parameters.Add(new OleDbParameter("@circularBillNr", circularBillNr));
                    OleDbDataReader reader = cmd.ExecuteReader();
                    // Read is evaluated before !bRtn. When there is a match, at most two Read
                    // calls happen: the first sets bRtn, and the second ends the loop.
                    while (reader.Read() && !bRtn)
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
                    ClsLog.Instance.LOG_ERR("CircularBill::Exist(): circularBillNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CircularBill::Exist():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return bRtn;
        }

        /// <summary>
        /// Checks whether any row exists for the given billNr, ignoring this object's fields.
        /// </summary>
        public bool Exist(long billNr, string connectionString)
        {
            bool bRtn = false;
            try
            {
                if (billNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    string query = "SELECT * FROM T_CircularBills " +
                                    "WHERE billNr = @billNr";

                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Parameters.Add(new OleDbParameter("@billNr", billNr));
                    OleDbDataReader reader = cmd.ExecuteReader();
                    while (reader.Read() && !bRtn)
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
                    ClsLog.Instance.LOG_ERR("CircularBill::Exist(long, string): billNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CircularBill::Exist(long, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return bRtn;
        }

        /// <summary>
        /// Does not use this object's state. An empty table gives an empty list, while an exception
        /// gives null, so callers must handle both.
        /// </summary>
        public List<CircularBill> GetAllCircularBillEntries(string connectionString)
        {
            List<CircularBill> circularBillList = new List<CircularBill>();
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                string query = "SELECT * FROM T_CircularBills";
                OleDbCommand command = new OleDbCommand(query, conn);
                OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // The reader constructor logs and swallows parse failures, so a row that
                    // parses only partly is still added, with default values.
                    CircularBill circularBill = new CircularBill(reader);
                    circularBillList.Add(circularBill);
                }
                reader.Close();
                reader.Dispose();
                command.Dispose();
                conn.Close();
                conn.Dispose();

            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CircularBill::GetAllCircularBillEntries(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                circularBillList = null;
            }
            return circularBillList;
        }
    }
}

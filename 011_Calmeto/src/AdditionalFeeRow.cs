/*
 * Maps rows of T_AdditionalFeeRows onto objects and writes them back with parameterized OleDb
 * commands. Each row links an additionalFeeNr to an additionalFeeDetailNr. An instance holds one
 * row and also serves as the entry point for queries. The list methods build new instances through
 * the reader constructor, which passes each detail number on to AdditionalFeeDetail together with
 * the globally configured connection string. Most methods open their own connection through
 * ClsSqlConnection.GetConnection, run one command and close it, while one percent lookup runs on a
 * connection and transaction owned by the caller. Exceptions caught in the try blocks are logged
 * through ClsLog and reported as false, null or 0.0 instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Calmeto
{
    /// <summary>
    /// One link between an additional fee and one of its detail entries, plus the data-access
    /// methods for the link table.
    /// </summary>
    public class AdditionalFeeRow
    {
        /// <summary>
        /// Fee number of this row; the default constructor sets it to -1, which fails the "&gt; 0"
        /// checks in Update and Exist().
        /// </summary>
        int additionalFeeNr;
        /// <summary>
        /// Linked detail object; only its AdditionalFeeDetailNr is written to the table, and its
        /// Name is used by ToString.
        /// </summary>
        AdditionalFeeDetail additionalFeeDetail;

        public AdditionalFeeRow()
        {
            // The -1 sentinel marks a row not yet read from or assigned in the database.
            additionalFeeNr = -1;
            // A fresh detail is created so that FeeDetail is not null on a default-constructed
            // row.
            additionalFeeDetail = new AdditionalFeeDetail();
        }

        /// <summary>
        /// Expects the reader to be positioned on a row that has additionalFeeNr and
        /// additionalFeeDetailNr columns. If either value cannot be parsed, the error is logged and
        /// the remaining fields keep their defaults: 0 for the number and null for the detail.
        /// </summary>
        public AdditionalFeeRow(JetOleDb.OleDbDataReader sqlReader)
        {
            try
            {
                // Values are converted through ToString and Int32.Parse, so the column types in
                // the database may vary as long as the text is an integer.
                additionalFeeNr = Int32.Parse(sqlReader["additionalFeeNr"].ToString());
                // Uses the configured global connection string, not the reader's connection, while
                // the caller's reader is still open.
                additionalFeeDetail = new AdditionalFeeDetail(Int32.Parse(sqlReader["additionalFeeDetailNr"].ToString()), ClsGlobal.cConfig.ConnectionString);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("AdditionalFeeRow::AdditionalFeeRow(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        public int AdditionalFeeNr
        {
            get { return additionalFeeNr; }
            set { additionalFeeNr = value; }
        }

        public AdditionalFeeDetail FeeDetail
        {
            get { return additionalFeeDetail; }
            set { additionalFeeDetail = value; }
        }

        /// <summary>
        /// Inserts this row's fee number and detail number and returns true when at least one row
        /// was affected. Unlike Update and Delete, it does not check that the numbers are positive.
        /// </summary>
        public bool Save(string connectionString)
        {
            bool status = false;
            JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                string query = "INSERT INTO T_AdditionalFeeRows (additionalFeeNr, additionalFeeDetailNr) VALUES (@additionalFeeNr, @additionalFeeDetailNr)";
                JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(query, conn);
                // Parameters are added in the order their placeholders appear in the INSERT
                // statement.
                cmd.Parameters.Add(new JetOleDb.OleDbParameter("@additionalFeeNr", additionalFeeNr));
                cmd.Parameters.Add(new JetOleDb.OleDbParameter("@additionalFeeDetailNr", additionalFeeDetail.AdditionalFeeDetailNr));
                if (cmd.ExecuteNonQuery() > 0)
                {
                    status = true;
                }
                // The command and connection are released only on the success path inside the try
                // block.
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("AdditionalFeeRow::Save(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return status;
        }

        /// <summary>
        /// Changes the detail linked to this row's fee number. The WHERE clause filters only on
        /// additionalFeeNr, so every row with that fee number gets the same detail number.
        /// </summary>
        public bool Update(string connectionString)
        {
            bool status = false;
            // Rows without a positive fee number (for example the -1 default) are refused and
            // logged, and false is returned.
            if (additionalFeeNr > 0)
            {
                JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                try
                {
                    string query = "UPDATE T_AdditionalFeeRows SET additionalFeeDetailNr = @additionalFeeDetailNr WHERE additionalFeeNr = @additionalFeeNr";
                    JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(query, conn);
                    // The detail parameter comes first here because its placeholder appears in
                    // SET, before the WHERE placeholder.
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@additionalFeeDetailNr", additionalFeeDetail.AdditionalFeeDetailNr));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@additionalFeeNr", additionalFeeNr));
                    if (cmd.ExecuteNonQuery() > 0)
                        status = true;
                    cmd.Dispose();
                    cmd = null;
                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("AdditionalFeeRow::Update():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("AdditionalFeeRow::Update(): additionalFeeNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return status;
        }

        /// <summary>
        /// Deletes the row matching both numbers passed as arguments, not this instance's fields.
        /// Returns true when a row was removed, and false when either number is not positive,
        /// nothing matched, or an error occurred.
        /// </summary>
        public bool Delete(int additionalFeeNr, int additionalFeeDetailNr, string connectionString)
        {
            bool status = false;
            // The connection is opened before validation and closed after both branches, even when
            // the arguments are rejected.
            JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            if (additionalFeeNr > 0 && additionalFeeDetailNr > 0)
            {
                try
                {
                    string query = "DELETE FROM T_AdditionalFeeRows WHERE additionalFeeNr = @additionalFeeNr AND additionalFeeDetailNr = @additionalFeeDetailNr";
                    JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(query, conn);
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@additionalFeeNr", additionalFeeNr));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@additionalFeeDetailNr", additionalFeeDetailNr));
                    if (cmd.ExecuteNonQuery() > 0)
                        status = true;
                    // Only the command is disposed in the try block; the connection is closed
                    // after the whole if/else.
                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("AdditionalFeeRow::Delete():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("AdditionalFeeRow::Delete(): additionalFeeNr and additionalFeeDetailNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            conn.Close();
            conn.Dispose();
            return status;
        }

        /// <summary>
        /// Reports whether a link with both given numbers exists, always querying the globally
        /// configured connection string. Both numbers must be positive, otherwise false is logged
        /// and returned.
        /// </summary>
        public bool Exist(int additionalFeeNr, int additionalFeeDetailNr)
        {
            bool status = false;
            try
            {
                if (additionalFeeNr > 0 && additionalFeeDetailNr > 0)
                {
                    JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    string query = "SELECT * FROM T_AdditionalFeeRows WHERE additionalFeeNr=@additionalFeeNr AND additionalFeeDetailNr = @additionalFeeDetailNr";
                    JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(query, conn);
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@additionalFeeNr", additionalFeeNr));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@additionalFeeDetailNr", additionalFeeDetailNr));
                    JetOleDb.OleDbDataReader sqlReader = cmd.ExecuteReader();
                    // Runs at most once: the first successful Read sets status, which ends the
                    // loop on the next check, so any row found means true.
                    while (sqlReader.Read() && status == false)
                    {
                        status = true;
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("AdditionalFeeRow::Exist(int): additionalFeeNr and additionalFeeDetailNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("AdditionalFeeRow::Exist(int):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return status;
        }     

        /// <summary>
        /// Same existence check as the overload above, but uses this instance's fee number and
        /// FeeDetail's number. It therefore needs FeeDetail to be set.
        /// </summary>
        public bool Exist()
        {
            bool status = false;
            try
            {
                // A default-constructed row fails here because additionalFeeNr is -1.
                if (additionalFeeNr > 0 && additionalFeeDetail.AdditionalFeeDetailNr > 0)
                {
                    JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    string query = "SELECT * FROM T_AdditionalFeeRows WHERE additionalFeeNr=@additionalFeeNr AND additionalFeeDetailNr = @additionalFeeDetailNr";
                    JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(query, conn);
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@additionalFeeNr", additionalFeeNr));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@additionalFeeDetailNr", additionalFeeDetail.AdditionalFeeDetailNr));
                    JetOleDb.OleDbDataReader sqlReader = cmd.ExecuteReader();
                    while (sqlReader.Read() && status == false)
                    {
                        status = true;
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("AdditionalFeeRow::Exist(int): additionalFeeNr and additionalFeeDetailNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("AdditionalFeeRow::Exist(int):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return status;
        }

        /// <summary>
        /// Returns one object per row of the whole table. The list is empty when the table has no
        /// rows, and null when an exception was caught.
        /// </summary>
        public List<AdditionalFeeRow> GetAllAdditionalFeeRows(string connectionString)
        {
            List<AdditionalFeeRow> data = new List<AdditionalFeeRow>();
            try
            {
                JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                string query = "SELECT * FROM T_AdditionalFeeRows";
                JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(query, conn);
                JetOleDb.OleDbDataReader sqlReader = cmd.ExecuteReader();
                while(sqlReader.Read())
                {
                    // Each row is built through the reader constructor, which also sets up that
                    // row's detail object.
                    AdditionalFeeRow dat = new AdditionalFeeRow(sqlReader);
                    data.Add(dat);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("AdditionalFeeRow::GetAllAdditionalFeeRows(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Null, not an empty list, tells callers the read failed.
                data = null;
            }
            return data;
        }

        /// <summary>
        /// Like the unfiltered overload, but only returns rows whose additionalFeeNr equals the
        /// argument. An unknown fee number gives an empty list, and an error gives null.
        /// </summary>
        public List<AdditionalFeeRow> GetAllAdditionalFeeRows(int additionalFeeNr, string connectionString)
        {
            List<AdditionalFeeRow> data = new List<AdditionalFeeRow>();
            try
            {
                JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                string query = "SELECT * FROM T_AdditionalFeeRows WHERE additionalFeeNr=@additionalFeeNr";
                JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(query, conn);
                cmd.Parameters.Add(new JetOleDb.OleDbParameter("@additionalFeeNr", additionalFeeNr));
                JetOleDb.OleDbDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    AdditionalFeeRow dat = new AdditionalFeeRow(sqlReader);
                    data.Add(dat);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("AdditionalFeeRow::GetAllAdditionalFeeRows(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                data = null;
            }
            return data;
        }

        /// <summary>
        /// Looks up the percent value of the detail that belongs to the given fee and has dayNumber
        /// equal to dayNr. For example, if fee 5 links details with dayNumber 1 and 2, asking for
        /// fee 5 and day 2 returns the second detail's percentValue. It returns 0.0 when nothing
        /// matches, the value is null, or an error occurs.
        /// </summary>
        public double GetAdditionalFeePercentValue(int additionalFeeNr, int dayNr, string connectionString)
        {
            double percentValue = 0.0;
            try
            {
                JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                // The join between the two tables is written as a WHERE condition on
                // additionalFeeDetailNr over a comma-separated FROM list.
                string query = "SELECT percentValue FROM T_AdditionalFeeRows, T_AdditionalFeeDetail WHERE T_AdditionalFeeRows.additionalFeeNr=@additionalFeeNr AND T_AdditionalFeeRows.additionalFeeDetailNr=T_AdditionalFeeDetail.additionalFeeDetailNr AND T_AdditionalFeeDetail.dayNumber=@dayNumber";
                JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(query, conn);
                cmd.Parameters.Add(new JetOleDb.OleDbParameter("@additionalFeeNr", additionalFeeNr));
                cmd.Parameters.Add(new JetOleDb.OleDbParameter("@dayNumber", dayNr));
                JetOleDb.OleDbDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    // A database NULL is mapped to 0.0 rather than passed to Double.Parse.
                    if (sqlReader["percentValue"]!=DBNull.Value)
                        percentValue = Double.Parse(sqlReader["percentValue"].ToString());
                    else
                        percentValue = 0.0;
                    // Only the first matching row is used. If several details share the same
                    // dayNumber for one fee, the result depends on the order in which the database
                    // returns them.
                    break;
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("AdditionalFeeRow::GetAdditionalFeePercentValue(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                percentValue = 0.0;
            }
            return percentValue;
        }

        /// <summary>
        /// Same lookup as the overload above, but on a connection supplied by the caller, so it can
        /// read inside an open transaction. The connection is left open because the caller owns it
        /// along with the transaction.
        /// </summary>
        public double GetAdditionalFeePercentValue(int additionalFeeNr, int dayNr, JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction trans)
        {
            double percentValue = 0.0;
            try
            {
                string query = "SELECT percentValue FROM T_AdditionalFeeRows, T_AdditionalFeeDetail WHERE T_AdditionalFeeRows.additionalFeeNr=@additionalFeeNr AND T_AdditionalFeeRows.additionalFeeDetailNr=T_AdditionalFeeDetail.additionalFeeDetailNr AND T_AdditionalFeeDetail.dayNumber=@dayNumber";
                JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(query, conn);
                // Assigning the transaction lets the command run on a connection that already has
                // a transaction in progress.
                cmd.Transaction = trans;
                cmd.Parameters.Add(new JetOleDb.OleDbParameter("@additionalFeeNr", additionalFeeNr));
                cmd.Parameters.Add(new JetOleDb.OleDbParameter("@dayNumber", dayNr));
                JetOleDb.OleDbDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    if (sqlReader["percentValue"] != DBNull.Value)
                        percentValue = Double.Parse(sqlReader["percentValue"].ToString());
                    else
                        percentValue = 0.0;
                    break;
                }
                sqlReader.Close();
                sqlReader.Dispose();
                // Only the reader and command are released here; closing the connection and
                // committing are up to the caller.
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("AdditionalFeeRow::GetAdditionalFeePercentValue(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                percentValue = 0.0;
            }
            return percentValue;
        }

        /// <summary>
        /// Uses the linked detail's Name as the row's text, so it depends on FeeDetail being set.
        /// </summary>
        public override string ToString()
        {
            return additionalFeeDetail.Name;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// A list of additional fees (Zuschlagsliste) of table T_AdditionalFees. Its percentages per
    /// day are the rows in T_AdditionalFeeRows (see AdditionalFeeRow). AdditionalFeeNr -1 marks a
    /// list not read from the database.
    /// </summary>
    public class AdditionalFee
    {
        int additionalFeeNr;
        string name;

        public AdditionalFee()
        {
            additionalFeeNr = -1;
            name = "";
        }

        /// <summary>
        /// Copy constructor. A null source leaves the defaults.
        /// </summary>
        public AdditionalFee(AdditionalFee additionalFee)
            : this()
        {
            if (additionalFee != null)
            {
                additionalFeeNr = additionalFee.AdditionalFeeNr;
                name = additionalFee.Name;
            }
        }

        /// <summary>
        /// Reads the list with the given number on the caller's connection, which stays open.
        /// </summary>
        public AdditionalFee(int additionalFeeNr_, JetOleDb.OleDbConnection conn)
            : this(additionalFeeNr_, conn, null)
        {
        }

        /// <summary>
        /// Reads the list with the given number on the caller's connection inside its transaction.
        /// With no such row the defaults stay.
        /// </summary>
        public AdditionalFee(int additionalFeeNr_, JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction trans)
            : this()
        {
            try
            {
                string query = "SELECT * FROM T_AdditionalFees WHERE additionalFeeNr=@additionalFeeNr";
                JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(query, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new JetOleDb.OleDbParameter("@additionalFeeNr", additionalFeeNr_));
                JetOleDb.OleDbDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    SetProperties(sqlReader);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("AdditionalFee::AdditionalFee(int, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// The caller must have positioned the reader on a row.
        /// </summary>
        public AdditionalFee(JetOleDb.OleDbDataReader sqlReader)
            : this()
        {
            SetProperties(sqlReader);
        }

        private void SetProperties(JetOleDb.OleDbDataReader sqlReader)
        {
            try
            {
                additionalFeeNr = Int32.Parse(sqlReader["additionalFeeNr"].ToString());
                name = sqlReader["feeName"].ToString();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("AdditionalFee::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        public int AdditionalFeeNr
        {
            get { return additionalFeeNr; }
            set { additionalFeeNr = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Inserts the list; the database assigns the number, which is read back into
        /// AdditionalFeeNr.
        /// </summary>
        public bool Save(string connectionString)
        {
            bool status = false;
            JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                string query = "INSERT INTO T_AdditionalFees (feeName) VALUES (@feeName)";
                JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(query, conn);
                // feeName is a TEXT(50) column.
                cmd.Parameters.Add(new JetOleDb.OleDbParameter("@feeName", name.Length > 50 ? name.Substring(0, 50) : name));
                if (cmd.ExecuteNonQuery() > 0)
                {
                    cmd.CommandText = "SELECT @@IDENTITY";
                    additionalFeeNr = Convert.ToInt32(cmd.ExecuteScalar());
                    status = true;
                }
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("AdditionalFee::Save(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return status;
        }

        /// <summary>
        /// All lists of additional fees; an error gives null.
        /// </summary>
        public List<AdditionalFee> GetAllAdditionalFees(string connectionString)
        {
            List<AdditionalFee> list = new List<AdditionalFee>();
            try
            {
                JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand("SELECT * FROM T_AdditionalFees ORDER BY feeName", conn);
                    JetOleDb.OleDbDataReader sqlReader = cmd.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        list.Add(new AdditionalFee(sqlReader));
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    list = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("AdditionalFee::GetAllAdditionalFees(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                list = null;
            }
            return list;
        }

        /// <summary>
        /// Displays as the name of the list.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }
}

using System;

namespace Calmeto
{
    /// <summary>
    /// One additional fee of table T_AdditionalFeeDetail: a percentage for one day of the week
    /// (0 Sunday … 6 Saturday, as DayOfWeek) or for holidays (ClsGlobal.DAY_HOLIDAY).
    /// AdditionalFeeDetailNr -1 marks a fee not read from the database.
    /// </summary>
    public class AdditionalFeeDetail
    {
        int additionalFeeDetailNr;
        string name;
        double percentValue;
        int dayNumber;

        public AdditionalFeeDetail()
        {
            additionalFeeDetailNr = -1;
            name = "";
            percentValue = 0.0;
            dayNumber = -1;
        }

        /// <summary>
        /// Reads the fee with the given number. With no such row the defaults stay.
        /// </summary>
        public AdditionalFeeDetail(int additionalFeeDetailNr_, string connectionString)
            : this()
        {
            try
            {
                JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                string query = "SELECT * FROM T_AdditionalFeeDetail WHERE additionalFeeDetailNr=@additionalFeeDetailNr";
                JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(query, conn);
                cmd.Parameters.Add(new JetOleDb.OleDbParameter("@additionalFeeDetailNr", additionalFeeDetailNr_));
                JetOleDb.OleDbDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    additionalFeeDetailNr = Int32.Parse(sqlReader["additionalFeeDetailNr"].ToString());
                    name = sqlReader["feeDetailName"].ToString();
                    if (sqlReader["percentValue"] != DBNull.Value)
                        percentValue = double.Parse(sqlReader["percentValue"].ToString());
                    if (sqlReader["dayNumber"] != DBNull.Value)
                        dayNumber = Int32.Parse(sqlReader["dayNumber"].ToString());
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("AdditionalFeeDetail::AdditionalFeeDetail(int, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        public int AdditionalFeeDetailNr
        {
            get { return additionalFeeDetailNr; }
            set { additionalFeeDetailNr = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public double PercentValue
        {
            get { return percentValue; }
            set { percentValue = value; }
        }

        public int DayNumber
        {
            get { return dayNumber; }
            set { dayNumber = value; }
        }

        /// <summary>
        /// Inserts the fee; the database assigns the number, which is read back into
        /// AdditionalFeeDetailNr.
        /// </summary>
        public bool Save(string connectionString)
        {
            bool status = false;
            JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                string query = "INSERT INTO T_AdditionalFeeDetail (feeDetailName, percentValue, dayNumber) VALUES (@feeDetailName, @percentValue, @dayNumber)";
                JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(query, conn);
                cmd.Parameters.Add(new JetOleDb.OleDbParameter("@feeDetailName", name));
                JetOleDb.OleDbParameter parameter = new JetOleDb.OleDbParameter("@percentValue", JetOleDb.OleDbType.Double); parameter.Value = percentValue; cmd.Parameters.Add(parameter);
                cmd.Parameters.Add(new JetOleDb.OleDbParameter("@dayNumber", dayNumber));
                if (cmd.ExecuteNonQuery() > 0)
                {
                    cmd.CommandText = "SELECT @@IDENTITY";
                    additionalFeeDetailNr = Convert.ToInt32(cmd.ExecuteScalar());
                    status = true;
                }
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("AdditionalFeeDetail::Save(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return status;
        }

        /// <summary>
        /// Displays as the name of the fee.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }
}

/*
 * Represents one row of the T_FahrzeugCabin table, a number and a cabin text, and reads and writes
 * that table through OleDb. Objects are built either from values or from a reader row, which
 * GetAllCarCabins uses to turn every row, sorted by cabin, into a list. Save inserts only the
 * text, Update and Delete address a row by a positive cabinNr, and Exist checks whether such a row
 * is present. Each method fetches its own connection from ClsSqlConnection.GetConnection for the
 * given connection string and closes it on the normal path; errors are written to ClsLog and
 * reported as false or null rather than thrown.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;
using Registrierkasse;

namespace Calmeto
{
    public class CarCabin
    {
        /// <summary>
        /// -1 marks a cabin that has no table number yet; Update, Delete and Exist refuse any
        /// number below 1.
        /// </summary>
        private long cabinNr = -1;
        private string cabin = "";

        public CarCabin() 
        { 
        }
        public CarCabin(long cabinNr, string cabin) 
        { 
            this.cabinNr = cabinNr;
            this.cabin = cabin;
        }
        /// <summary>
        /// Meant for a new cabin before Save; the number stays -1 because Save does not read back a
        /// number from the table.
        /// </summary>
        public CarCabin(string cabin) 
        {
            this.cabinNr = -1;
            this.cabin = cabin;
        }
        /// <summary>
        /// Copies both values, so changing the new object later leaves the source untouched.
        /// </summary>
        public CarCabin(CarCabin carCabin) 
        { 
            this.cabinNr = carCabin.CabinNr;
            this.cabin = carCabin.Cabin;
        }
        /// <summary>
        /// Expects columns named cabinNr and cabin in the reader's current row. If reading or
        /// parsing throws, the error is logged and the object is still returned: fields set before
        /// the failure keep their values, the rest keep -1 and "".
        /// </summary>
        public CarCabin(OleDbDataReader sqlReader)
        {
            try
            {
                this.cabinNr = long.Parse(sqlReader["cabinNr"].ToString());
                this.cabin = sqlReader["cabin"].ToString();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CarCabin::CarCabin(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        public long CabinNr 
        {
            get { return this.cabinNr; }
            set { this.cabinNr = value; }
        }
        public string Cabin 
        {
            get { return this.cabin; }
            set { this.cabin = value; }
        }

        /// <summary>
        /// Returns only the text, so anything that displays the object shows the cabin name rather
        /// than the type name.
        /// </summary>
        public override string ToString()
        {
            return this.cabin;
        }
        public bool Save(string connectionString)
        {
            bool ret = false;
            OleDbConnection sqlConnection = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                // cabinNr is not supplied, so the number is left to the table side.
                string query = "INSERT INTO T_FahrzeugCabin (cabin) VALUES (@cabin)";
                OleDbCommand sqlCmd = new OleDbCommand(query, sqlConnection);
                sqlCmd.Parameters.Add(new OleDbParameter("@cabin", this.cabin));
                // Reports true when at least one row was affected; any exception is logged and
                // leaves ret false.
                if (sqlCmd.ExecuteNonQuery() > 0)
                    ret = true;

                sqlCmd.Dispose();
                sqlConnection.Close();
                sqlConnection.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CarCabin::Save():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }
        public bool Update(string connectionString)
        {
            bool ret = false;

            // With the default -1 or with 0, nothing is sent to the database and false is
            // returned.
            if (this.cabinNr > 0)
            {
                OleDbConnection sqlConnection = ClsSqlConnection.GetConnection(connectionString);
                try
                {
                    string query = "UPDATE T_FahrzeugCabin SET cabin=@cabin WHERE cabinNr=@cabinNr";
                    OleDbCommand sqlCmd = new OleDbCommand(query, sqlConnection);
                    sqlCmd.Parameters.Add(new OleDbParameter("@cabin", this.cabin));
                    // OleDb binds parameters by position, not by name, so they must be added in
                    // the order their placeholders appear in the query: cabin first, then cabinNr.
                    sqlCmd.Parameters.Add(new OleDbParameter("@cabinNr", this.cabinNr));
                    if (sqlCmd.ExecuteNonQuery() > 0)
                        ret = true;

                    sqlCmd.Dispose();
                    sqlCmd = null;
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("CarCabin::Update():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("CarCabin::Update(): cabinNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }
        /// <summary>
        /// Uses the cabinNr argument, not this object's field, so any instance can delete any row
        /// by number.
        /// </summary>
        public bool Delete(long cabinNr, string connectionString)
        {
            bool ret = false;

            // The connection is fetched before the range check and closed at the end in both
            // branches.
            OleDbConnection sqlConnection = ClsSqlConnection.GetConnection(connectionString);

            if (cabinNr > 0)
            {
                try
                {
                    string query = "DELETE FROM T_FahrzeugCabin WHERE cabinNr=@cabinNr";
                    OleDbCommand sqlCmd = new OleDbCommand(query, sqlConnection);
                    sqlCmd.Parameters.Add(new OleDbParameter("@cabinNr", cabinNr));
                    if (sqlCmd.ExecuteNonQuery() > 0)
                        ret = true;

                    sqlCmd.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("CarCabin::Delete(long, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("CarCabin::Delete(long, string): cabinNr mut be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            sqlConnection.Close();
            sqlConnection.Dispose();
            return ret;
        }
        /// <summary>
        /// mastNr is compared against the cabinNr column; a value of 0 or less is logged and gives
        /// false without a query.
        /// </summary>
        public bool Exist(long mastNr, string connectionString)
        {
            bool ret = false;

            try
            {
                if (mastNr > 0)
                {
                    OleDbConnection sqlConnection = ClsSqlConnection.GetConnection(connectionString);

                    string query = "SELECT * FROM T_FahrzeugCabin WHERE cabinNr=@cabinNr";
                    OleDbCommand sqlCmd = new OleDbCommand(query, sqlConnection);
                    sqlCmd.Parameters.Add(new OleDbParameter("@cabinNr", mastNr));
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                    // Any returned row sets true; with one or several matching rows the result is
                    // the same.
                    while (sqlReader.Read())
                    {
                        ret = true;
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CarCabin::Exist(long, string): cabinNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CarCabin::Exist(long, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return ret;
        }
        public List<CarCabin> GetAllCarCabins(string connectionString_)
        {
            List<CarCabin> ret = new List<CarCabin>();

            try
            {
                OleDbConnection sqlConnection = ClsSqlConnection.GetConnection(connectionString_);
                // A null connection shows a localized warning box instead of querying.
                if (sqlConnection != null)
                {
                    string query = "SELECT * FROM T_FahrzeugCabin ORDER BY cabin";
                    OleDbCommand sqlCmd = new OleDbCommand(query, sqlConnection);
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                    while (sqlReader.Read())
                    {
                        CarCabin cabin = new CarCabin(sqlReader);
                        ret.Add(cabin);
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Callers must tell null apart from an empty list: empty means the table has
                    // no rows, null means the connection was missing or the query threw.
                    ret = null;
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CarCabin::GetAllCarCabins():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                ret = null;
            }
            return ret;
        }
    }
}

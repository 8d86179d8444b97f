/*
 * Represents one row of T_ManufactureTradeMark, holding a number and a trade mark name, and reads
 * and writes that table itself. Each database method gets its own connection through
 * ClsSqlConnection.GetConnection from the connection string it is given. The columns are spelled
 * manufactureTradeMark and manufactureTradeMarkNr, without the r. Save writes a new name but does
 * not read back the generated number, so stored numbers reach objects only through
 * GetAllManufacturerTradeMark.
 */
using System;
using System.Windows.Forms;
using JetOleDb;
using System.Collections.Generic;

namespace Calmeto
{
    public class ManufacturerTradeMark
    {
        // private member variables
        private long manufacturerTradeMarkNr = -1;
        /// <summary>
        /// Field initializers run before any constructor body, so the reader constructor keeps -1
        /// and an empty name when a column cannot be parsed.
        /// </summary>
        private string manufacturerTradeMark = "";

        // Constructor(s) and Destructor
        public ManufacturerTradeMark()
        {
            this.manufacturerTradeMarkNr = -1;
            this.manufacturerTradeMark = "";
        }

        public ManufacturerTradeMark(long manufacturerTradeMarkNr, string manufacturerTradeMark)
        {
            this.manufacturerTradeMarkNr = manufacturerTradeMarkNr;
            this.manufacturerTradeMark = manufacturerTradeMark;
        }

        // only used to save a new trade mark, the number is not set
        public ManufacturerTradeMark(string manufacturerTradeMark)
        {
            this.manufacturerTradeMarkNr = -1;
            this.manufacturerTradeMark = manufacturerTradeMark;
        }
        
        /// <summary>
        /// The copy takes only the name and resets the number to -1, so it counts as unsaved, and
        /// Update refuses it until a number is set.
        /// </summary>
        public ManufacturerTradeMark(ManufacturerTradeMark manufacturerTradeMark)
        {
            this.manufacturerTradeMarkNr = -1;
            this.manufacturerTradeMark = manufacturerTradeMark.TradeMark;
        }

        /// <summary>
        /// Reads the current row of the caller's reader; a parse failure is logged, not thrown.
        /// </summary>
        public ManufacturerTradeMark(OleDbDataReader sqlReader)
        {
            try
            {
                this.manufacturerTradeMarkNr = Int64.Parse(sqlReader["manufactureTradeMarkNr"].ToString());
                this.manufacturerTradeMark = sqlReader["manufactureTradeMark"].ToString();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ManufacturerTradeMark::ManufacturerTradeMark(OleDbDataReader):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        // *** Getter and Setters ***
        public long ManufacturerTradeMarkNr
        {
            set
            {
                this.manufacturerTradeMarkNr = value;
            }
            get
            {
                return this.manufacturerTradeMarkNr;
            }
        }

        public string TradeMark
        {
            set
            {
                this.manufacturerTradeMark = value;
            }
            get
            {
                return this.manufacturerTradeMark;
            }
        }

        // additional methods
        public override string ToString()
        {
            // Returns the name, so lists of these objects display trade marks by name.
            return this.manufacturerTradeMark;
        }

        /// <summary>
        /// Inserts the name as a new row and returns true when a row was written. The object's
        /// number stays -1 afterwards, because no identity is read back.
        /// </summary>
        public bool Save(string connectionString)
        {
            bool result = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                OleDbCommand cmd;
                string query = "INSERT INTO T_ManufactureTradeMark (manufactureTradeMark) VALUES (@manufactureTradeMark)";

                cmd = new OleDbCommand(query, conn);

                // set parameters
                cmd.Parameters.Add(new OleDbParameter("@manufactureTradeMark", manufacturerTradeMark));


                if (cmd.ExecuteNonQuery() > 0)
                    result = true;

                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ManufacturerTradeMark::Save():\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return result;
        }

        /// <summary>
        /// Renames the row whose number equals this object's positive number. Returns true only
        /// when a row changed, so a number with no matching row gives false without a log entry. A
        /// non-positive number is logged, and no command runs.
        /// </summary>
        public bool Update(string connectionString)
        {
            bool result = false;
            if (this.manufacturerTradeMarkNr > 0) // Update a vehicle manufacturer
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                try
                {
                    OleDbCommand cmd;
                    string query = "UPDATE T_ManufactureTradeMark SET manufactureTradeMark=@manufactureTradeMark WHERE manufactureTradeMarkNr=@manufactureTradeMarkNr";
                    cmd = new OleDbCommand(query, conn);

                    cmd.Parameters.Add(new OleDbParameter("@manufactureTradeMark", manufacturerTradeMark));
                    cmd.Parameters.Add(new OleDbParameter("@manufactureTradeMarkNr", manufacturerTradeMarkNr));

                    if (cmd.ExecuteNonQuery() > 0)  // was successful
                        result = true;

                    cmd.Dispose();
                    cmd = null;

                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("ManufacturerTradeMark::Update():\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ManufacturerTradeMark::Update(): manufactureTradeMarkNr must be positive!",
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return result;
        }

        /// <summary>
        /// Deletes by the number passed in, not this object's own number, because the parameter
        /// shadows the field. The connection is fetched before the number check and closed after
        /// either branch. Returns true only when a row was removed.
        /// </summary>
        public bool Delete(long manufacturerTradeMarkNr, string connectionString)
        {
            bool result = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            if (manufacturerTradeMarkNr > 0)
            {
                try
                {
                    OleDbCommand cmd;
                    string query = "DELETE FROM T_ManufactureTradeMark WHERE manufactureTradeMarkNr=@manufactureTradeMarkNr";

                    cmd = new OleDbCommand(query, conn);

                    // set parameter
                    cmd.Parameters.Add(new OleDbParameter("@manufactureTradeMarkNr", manufacturerTradeMarkNr));


                    if (cmd.ExecuteNonQuery() > 0)
                        result = true;

                    cmd.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("ManufacturerTradeMark::Delete(long, string):\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ManufacturerTradeMark::Delete(long, string): manufacturerTradeMarkNr mut be positive!",
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            conn.Close();
            conn.Dispose();

            return result;
        }

        /// <summary>
        /// True when at least one row has the given number; the loop only sets the flag, so
        /// duplicate rows change nothing. A non-positive number is logged and gives false, and so
        /// does any error.
        /// </summary>
        public bool Exist(long manufactureTradeMarkNr, string connectionString)
        {
            bool result = false;

            try
            {
                if (manufactureTradeMarkNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    string query = "SELECT * FROM T_ManufactureTradeMark WHERE manufactureTradeMarkNr=@manufactureTradeMarkNr";
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Parameters.Add(new OleDbParameter("@manufactureTradeMarkNr", manufactureTradeMarkNr));
                    OleDbDataReader sqlReader = cmd.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        result = true;
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ManufacturerTradeMark::Exist(long, string): manufacturerTradeMarkNr must be positive!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);

                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ManufacturerTradeMark::Exist(long, string):\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return result;
        }

        /// <summary>
        /// Loads all trade marks sorted by name, with three outcomes. A list is returned, empty if
        /// the table has no rows. Null is returned after a message box when GetConnection returns
        /// null, and null after logging when the query fails.
        /// </summary>
        public List<ManufacturerTradeMark> GetAllManufacturerTradeMark(string connectionString_)
        {
            List<ManufacturerTradeMark> list = new List<ManufacturerTradeMark>();
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString_);
                if (conn != null)
                {
                    string query = "SELECT * FROM T_ManufactureTradeMark ORDER BY manufactureTradeMark";
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    OleDbDataReader sqlReader = cmd.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        ManufacturerTradeMark ManufacturerTradeMark = new ManufacturerTradeMark(sqlReader);
                        list.Add(ManufacturerTradeMark);
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    // The message text is looked up by key through ClsGlobal.cLanguage and shown
                    // with a fixed caption and a warning icon.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    list = null;
                }                
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ManufacturerTradeMark::GetAllManufacturerTradeMark():\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
                list = null;
            }
            return list;
        }
    }
}

/*
 * Maps rows of the T_States table (stateNr, stateName, uidText) onto ClsCountry objects and writes
 * them back through OLE DB commands. Objects are built from plain values, from a lookup by number
 * or by name, or from the current row of a reader. GetAllCountries uses that last constructor to
 * build a list and numbers it through Pos. Save inserts a row, Update rewrites name and uidText by
 * number, and Delete and the Exist overloads work by key or name. GetNextPrimaryKeyNumber proposes
 * MAX(stateNr)+1 for a new row. Failures inside the try blocks are logged through ClsLog and
 * returned as default fields, false, -1 or null rather than thrown, so callers must check results.
 */
using System;
using System.Collections.Generic;
using JetOleDb;

namespace Calmeto
{
    public class ClsCountry
    {
        #region member variables

        /// <summary>
        /// Every constructor leaves Pos at -1; only GetAllCountries gives it a 1-based place in its
        /// result list.
        /// </summary>
        private int _pos = -1;
        /// <summary>
        /// -1 marks an object without a valid number; the constructors, Save, Update and Exist
        /// treat only values above 0 as keys.
        /// </summary>
        private Int64 _countryNr = -1;
        /// <summary>
        /// Stays empty when no row was loaded or the number check fails.
        /// </summary>
        private String _country = "";
        private String _countryUidText = "";

        #endregion

        #region constructors
        /// <summary>
        /// constructor
        /// </summary>
        public ClsCountry()
        {
            // Repeats the field initializers, so a parameterless object reads as no country:
            // number -1, with an empty name and uidText.
            this._pos = -1;
            this._countryNr = -1;
            this._country = "";
            this._countryUidText = "";
        }
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="countryNr_"></param>
        /// <param name="country_"></param>
        /// <param name="uidText_"></param>
        public ClsCountry(Int64 countryNr_, string country_, string uidText_)
        {
            try
            {
                // A number of 0 or less skips every assignment, so new ClsCountry(0, "A", "B")
                // keeps CountryNr -1 and Country "", and nothing is logged.
                if (countryNr_ > 0)
                {
                    this._pos = -1;
                    this._countryNr = countryNr_;
                    this._country = country_;
                    this._countryUidText = uidText_;
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCountry::ClsCountry(long, string, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// constructor (original)
        /// </summary>
        /// <param name="countryNr_"></param>
        public ClsCountry(Int64 countryNr_)
        {
            try
            {
                if (countryNr_ > 0)
                {
                    // The returned connection is used for ExecuteReader directly, with no Open
                    // call here.
                    OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    String selectStr = "SELECT * FROM T_States WHERE stateNr = @stateNr";
                    OleDbCommand cmd = new OleDbCommand(selectStr, conn);
                    cmd.Parameters.Add(new OleDbParameter("@stateNr", countryNr_));
                    OleDbDataReader reader = cmd.ExecuteReader();
                    // The result of Read is not checked: when no row has this stateNr, reading a
                    // column throws, the catch logs it and the fields keep their defaults.
                    reader.Read();

                    this.Pos = -1;
                    // stateNr is parsed from its text form, so any numeric column type works; a
                    // DBNull value gives an empty string, which makes Int64.Parse throw a
                    // FormatException that the catch logs.
                    this.CountryNr = Int64.Parse(reader["stateNr"].ToString());
                    this.Country = reader["stateName"].ToString();
                    this._countryUidText = reader["uidText"].ToString();

                    reader.Close();
                    reader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCountry::ClsCountry(long):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// constructor (original)
        /// </summary>
        /// <param name="countryName_"></param>
        public ClsCountry(String countryName_)
        {
            try
            {
                // A null name throws on Length, which the catch logs, leaving the defaults; an
                // empty name skips the query entirely.
                if (countryName_.Length > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    String selectStr = "SELECT * FROM T_States WHERE stateName = @stateName";
                    OleDbCommand cmd = new OleDbCommand(selectStr, conn);
                    cmd.Parameters.Add(new OleDbParameter("@stateName", countryName_));
                    OleDbDataReader reader = cmd.ExecuteReader();
                    // If several rows share the name, only the first one returned is used; with
                    // none, the column read throws and is logged.
                    reader.Read();

                    this.Pos = -1;
                    this.CountryNr = Int64.Parse(reader["stateNr"].ToString());
                    this.Country = reader["stateName"].ToString();
                    this._countryUidText = reader["uidText"].ToString();

                    reader.Close();
                    reader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCountry::ClsCountry(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="sqlReader"></param>
        public ClsCountry(OleDbDataReader sqlReader)
        {
            try
            {
                // Reads the reader's current row without advancing it, so the caller must already
                // have called Read; GetAllCountries calls it inside its Read loop.
                this.Pos = -1;
                this.CountryNr = Int64.Parse(sqlReader["stateNr"].ToString());
                this.Country = sqlReader["stateName"].ToString();
                this._countryUidText = sqlReader["uidText"].ToString();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCountry::ClsCountry(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #endregion

        #region member properties
        /// <summary>
        /// Property Pos
        /// </summary>
        public int Pos
        {
            get { return this._pos; }
            set { this._pos = value; }
        }
        /// <summary>
        /// Property CountryNr
        /// </summary>
        public Int64 CountryNr
        {
            get { return this._countryNr; }
            set { this._countryNr = value; }
        }
        /// <summary>
        /// Property Country
        /// </summary>
        public String Country
        {
            get { return this._country; }
            set { this._country = value; }
        }
        /// <summary>
        /// Property CountryUidText
        /// </summary>
        public string CountryUidText
        {
            get { return this._countryUidText; }
            set { this._countryUidText = value; }
        }

        #endregion

        #region object methodes
        /// <summary>
        /// Überschriebene Methode ToString
        /// </summary>
        public override string ToString()
        {
            // Returns only the name, so a ClsCountry shows as its name wherever it is converted to
            // text.
            return this._country;
        }

        #endregion
    
        #region sql database methods
        public Boolean Save()
        {
            Boolean saveSuccess = false;

            // A number of 0 or less is refused and logged without touching the database.
            if (this._countryNr > 0)
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                try
                {
                    // OLE DB binds parameters by position, not by name, so the three Add calls
                    // must follow the order of the placeholders in the VALUES list.
                    String insertStr = "INSERT INTO T_States (stateNr, stateName, uidText) VALUES (@stateNr, @stateName, @uidText)";
                    OleDbCommand cmd = new OleDbCommand(insertStr, conn);
                    cmd.Parameters.Add(new OleDbParameter("@stateNr", this._countryNr));
                    cmd.Parameters.Add(new OleDbParameter("@stateName", this._country));
                    cmd.Parameters.Add(new OleDbParameter("@uidText", this._countryUidText));

                    // Success means at least one row was reported as affected; an exception leaves
                    // the flag false after logging.
                    if (cmd.ExecuteNonQuery() > 0) saveSuccess = true;

                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("ClsCountry::Save():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsCountry::Save(): countryNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return saveSuccess;
        }
        public Boolean Update()
        {
            Boolean updateSuccess = false;

            if (this._countryNr > 0)
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                try
                {
                    // @stateNr comes last in the text, so it is added after the two SET values;
                    // adding it first would bind the number to stateName.
                    String updateStr = "UPDATE T_States SET stateName = @stateName, uidText = @uidText WHERE stateNr = @stateNr";
                    OleDbCommand cmd = new OleDbCommand(updateStr, conn);
                    cmd.Parameters.Add(new OleDbParameter("@stateName", this._country));
                    cmd.Parameters.Add(new OleDbParameter("@uidText", this._countryUidText));
                    cmd.Parameters.Add(new OleDbParameter("@stateNr", this._countryNr));

                    // Zero affected rows, for example when no row with this number exists yet,
                    // returns false without logging; Save is the call that creates the row.
                    if (cmd.ExecuteNonQuery() > 0) updateSuccess = true;

                    cmd.Dispose();
                    cmd = null;
                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("ClsCountry::Update():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsCountry::Update(): countryNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return updateSuccess;
        }
        /// <param name="countryNr_"></param>
        public Boolean Delete(Int64 countryNr_)
        {
            Boolean deleteSuccess = false;

            // The connection is obtained before the number check, so it is taken and closed even
            // for a rejected number.
            OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            if (countryNr_ > 0)
            {
                try
                {
                    String delStr = "DELETE FROM T_States WHERE stateNr = @stateNr";
                    OleDbCommand cmd = new OleDbCommand(delStr, conn);
                    cmd.Parameters.Add(new OleDbParameter("@stateNr", countryNr_));

                    // Returns true only when a row was removed; a missing number gives false
                    // without a log entry.
                    if (cmd.ExecuteNonQuery() > 0) deleteSuccess = true;

                    cmd.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("ClsCountry::Delete():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsCountry::Delete(): countryNr mut be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            conn.Close();
            conn.Dispose();

            return deleteSuccess;
        }
        public Int64 GetNextPrimaryKeyNumber()
        {
            // -1 is the value reported when the query fails.
            Int64 countryCounter = -1;

            OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            String readStr = "SELECT MAX(stateNr) FROM T_States";

            try
            {
                OleDbCommand cmd = new OleDbCommand(readStr, conn);
                // A CommandTimeout of 0 lets the MAX query wait without a time limit.
                cmd.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();
                // The scalar query runs once for the check and again for the conversion. Example:
                // a MAX(stateNr) of 41 gives 42; when util.IsNumeric does not accept the scalar,
                // numbering starts at 1.
                if (util.IsNumeric(cmd.ExecuteScalar()))
                    countryCounter = Convert.ToInt64(cmd.ExecuteScalar()) + 1;
                else countryCounter = 1;
                cmd.Dispose();
            }
            catch (Exception exp)
            {
                countryCounter = -1;
                ClsLog.Instance.LOG_ERR("ClsCountry::GetNextPrimaryKeyNumber():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            finally
            {
                // The finally block closes the connection on both the success and the error path.
                conn.Close();
                conn.Dispose();
            }

            return countryCounter;
        }
        /// <param name="countryNr_"></param>
        public bool Exist(Int64 countryNr_)
        {
            Boolean exist = false;

            try
            {
                // Nonpositive numbers are logged and reported as false without any query.
                if (countryNr_ > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    String readStr = "SELECT * FROM T_States WHERE stateNr = @stateNr";
                    OleDbCommand cmd = new OleDbCommand(readStr, conn);
                    cmd.Parameters.Add(new OleDbParameter("@stateNr", countryNr_));

                    OleDbDataReader reader = cmd.ExecuteReader();

                    // Any matching row sets the flag; further rows change nothing.
                    while (reader.Read())
                    {
                        exist = true;
                    }
                    reader.Close();
                    reader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCountry::Exist(countryNr): countryNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCountry::Exist(countryNr):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }
        /// <param name="countryName_"></param>
        public bool Exist(String countryName_)
        {
            Boolean exist = false;

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                String readStr = "SELECT * FROM T_States WHERE stateName = @stateName";
                OleDbCommand cmd = new OleDbCommand(readStr, conn);
                // A null name is replaced by an empty string, so Exist(null) looks for a row whose
                // stateName is empty instead of failing; an empty name is queried like any other.
                cmd.Parameters.Add(new OleDbParameter("@stateName", countryName_ ?? ""));
                OleDbDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    exist = true;
                }
                reader.Close();
                reader.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCountry::Exist(countryName):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }

        /// <summary>
        /// The caller supplies and owns the connection: it is used as given and is neither closed
        /// nor disposed here.
        /// </summary>
        public List<ClsCountry> GetAllCountries(OleDbConnection conn)
        {
            List<ClsCountry> countryList = new List<ClsCountry>();

            try
            {
                String readStr = "SELECT * FROM T_States";
                OleDbCommand cmd = new OleDbCommand(readStr, conn);
                OleDbDataReader reader = cmd.ExecuteReader();

                // Pos numbers rows from 1 in the order the reader returns them; three rows get 1,
                // 2 and 3.
                int count = 1;

                while (reader.Read())
                {
                    // The reader constructor logs and keeps its defaults on a bad row, so such a
                    // row still enters the list with CountryNr -1.
                    ClsCountry country = new ClsCountry(reader);

                    country.Pos = count;
                    countryList.Add(country);
                    ++count;
                }

                reader.Close();
                reader.Dispose();
                cmd.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCountry::GetAllCountries():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Any exception discards the rows read so far and returns null, so callers must
                // tell null, meaning failure, from an empty list, meaning no rows.
                countryList = null;
            }

            return countryList;
        }
        public List<ClsCountry> GetAllCountries(String connectionString_)
        {
            List<ClsCountry> countryList = new List<ClsCountry>();

            try
            {
                // Unlike the other overload, this one gets its own connection from the given
                // string, which need not be ClsGlobal.cConfig.ConnectionString, and closes it
                // after reading.
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString_);

                String readStr = "SELECT * FROM T_States";
                OleDbCommand cmd = new OleDbCommand(readStr, conn);
                OleDbDataReader reader = cmd.ExecuteReader();

                int count = 1;

                while (reader.Read())
                {
                    ClsCountry country = new ClsCountry(reader);

                    // Numbering works as in the connection overload: each object's place, starting
                    // at 1.
                    country.Pos = count;

                    countryList.Add(country);
                    ++count;
                }

                reader.Close();
                reader.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCountry::GetAllCountries():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                // As in the other overload, a failure returns null rather than a partial list.
                countryList = null;
            }

            return countryList;
        }
        #endregion
    }
}

/*
 * Maps rows of the T_PersonalQualifikationen table, keyed by qualifikationNr and personalNr, to
 * objects and back. An instance is filled either from a two-key lookup that opens its own
 * connection or from the current row of a reader that a caller is already stepping through. The
 * GetAllEmployeeQualifications overloads use the reader path to build one object per row. Save,
 * Update and the Delete variants each open a connection from ClsSqlConnection, run one
 * parameterized statement, and turn the affected-row count into a bool. Every method catches
 * exceptions, logs them through ClsLog, and reports failure through its return value (false or
 * null) instead of throwing.
 */
namespace Calmeto
{
    /// <summary>
    /// Class for the CRUD operations in the T_PersonalQualifikationen table.
    /// </summary>
    public class ClsEmployeeQualification
    {
        /// <summary>
        /// Together with _employeeNr this is the key that the two-key constructor and the row-level
        /// Delete methods match on.
        /// </summary>
        private long _qualifikationNr;
        private long _employeeNr;
        private string _qualification_name;
        private string _code;
        private string _comment;

        /// <summary>
        /// CTOR
        /// </summary>
        public ClsEmployeeQualification()
        {
            // The -1 values fail every "> 0" check below, so Save, Update and the Delete methods
            // refuse an instance whose keys were never set and only log an error.
            _qualifikationNr = -1;
            _employeeNr = -1;
            _qualification_name = "";
            _code = "";
            _comment = "";
        }

        /// <summary>
        /// CTOR which builds an instance from a sql query.
        /// </summary>
        /// <param name="qualificationNr_">Id of qualification</param>
        /// <param name="employeeNr_">Id of employee</param>
        public ClsEmployeeQualification(long qualificationNr_, long employeeNr_)
        {
            // When employeeNr_ is not positive no query runs, and the fields keep the language
            // defaults (0 and null strings), not the -1 and "" that the parameterless constructor
            // sets. qualificationNr_ is not checked here.
            try
            {
                //check if employee key is greater than 0
                if (employeeNr_ > 0)
                {
                    //get connection object
                    JetOleDb.OleDbConnection conn_ = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    //build sql string
                    string sqlstring_ = "SELECT * FROM T_PersonalQualifikationen WHERE qualifikationNr = @qualifikationNr AND personalNr = @personalNr";
                    // The connection comes from ClsSqlConnection.GetConnection and is used
                    // directly, so it has to come back ready for commands to execute.
                    JetOleDb.OleDbCommand sqlCommand_ = new JetOleDb.OleDbCommand(sqlstring_, conn_);
                    //build parameters
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@qualifikationNr", qualificationNr_));
                    // OleDb binds parameters by position, not by name, so these Add calls must
                    // stay in the same order as the placeholders in the SELECT (qualifikationNr
                    // first, then personalNr).
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@personalNr", employeeNr_));
                    JetOleDb.OleDbDataReader sqlReader = sqlCommand_.ExecuteReader();
                    // The result of Read is not checked, so if no row matches, the column access
                    // below throws and control goes to the catch. A NULL key column gives an empty
                    // string from ToString, which long.Parse also rejects.
                    sqlReader.Read();
                    //get data
                    _qualifikationNr = long.Parse(sqlReader["qualifikationNr"].ToString());
                    _employeeNr = long.Parse(sqlReader["personalNr"].ToString());
                    _qualification_name = sqlReader["bezeichnung"].ToString();
                    _code = sqlReader["kuerzel"].ToString();
                    _comment = sqlReader["anmerkung"].ToString();
                    //close and dispose connection
                    sqlReader.Close();
                    // The reader is closed before the connection, because an open reader keeps the
                    // connection busy.
                    sqlReader.Dispose();
                    sqlCommand_.Dispose();
                    conn_.Close();
                    conn_.Dispose();
                }
            }
            catch (System.Exception ex_)
            {
                // Any exception, including a missing row or a failed parse, is only logged. The
                // fields assigned before the failure keep their values, and the rest stay at their
                // defaults.
                ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::ClsEmployeeQualification(long):\n" + ClsGlobal.ExpToString(ex_), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// CTOR that builds an instance with a OleDbDataReader.
        /// </summary>
        /// <param name="sqlReader">OleDbReader</param>
        public ClsEmployeeQualification(JetOleDb.OleDbDataReader sqlReader)
        {
            // Reads only the row the reader is positioned on and never calls Read itself. The
            // caller must have advanced the reader and must keep it open until this constructor
            // returns.
            try
            {
                // Column names must match the table exactly. A missing column throws, a NULL key
                // fails long.Parse, and the text columns become "" for NULL because
                // DBNull.ToString returns an empty string.
                _qualifikationNr = long.Parse(sqlReader["qualifikationNr"].ToString());
                _employeeNr = long.Parse(sqlReader["personalNr"].ToString());
                _qualification_name = sqlReader["bezeichnung"].ToString();
                _code = sqlReader["kuerzel"].ToString();
                _comment = sqlReader["anmerkung"].ToString();
            }
            catch (System.Exception ex_)
            {
                // Errors are logged and the partly filled object is still returned to the caller.
                // For example, GetAllEmployeeQualifications adds it to its list anyway.
                ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::ClsEmployeeQualification(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex_), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Get/Set QualifikationNr.
        /// </summary>
        public long QualifikationNr
        {
            get { return _qualifikationNr; }
            // None of the setters validate their input. A key set to 0 or a negative value makes
            // Save, Update and the instance Delete methods refuse to run and log an error instead.
            set { _qualifikationNr = value; }
        }

        /// <summary>
        /// Get/Set EmployeeNr.
        /// </summary>
        public long EmployeeNr
        {
            get { return _employeeNr; }
            set { _employeeNr = value; }
        }

        /// <summary>
        /// Get/Set QualificationName.
        /// </summary>
        public string QualificationName
        {
            get { return _qualification_name; }
            set { _qualification_name = value; }
        }

        /// <summary>
        /// Get/Set QualificationCode.
        /// </summary>
        public string QualificationCode
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Get/Set Comment.
        /// </summary>
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        /// <summary>
        /// Save the model into the database.
        /// </summary>
        /// <returns>True or false</returns>
        public bool Save()
        {
            // Stays false when employeeNr is not positive, when the INSERT throws, or when it
            // reports zero affected rows.
            bool returnValue_ = false;
            //EmployeeNr must be greater than 0
            if (_employeeNr > 0)
            {
                //get connection object
                JetOleDb.OleDbConnection conn_ = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                //build sql string
                try
                {
                    // Always inserts a new row and never checks whether the key pair already
                    // exists. Whether a duplicate is rejected depends on the table's own
                    // constraints, and any rejection lands in the catch.
                    string sqlstring_ = "INSERT INTO T_PersonalQualifikationen (qualifikationNr, personalNr, bezeichnung, kuerzel, anmerkung) VALUES (@qualifikationNr, @personalNr, @bezeichnung, @kuerzel, @anmerkung)";
                    JetOleDb.OleDbCommand sqlCommand_ = new JetOleDb.OleDbCommand(sqlstring_, conn_);
                    //build parameters
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@qualifikationNr", _qualifikationNr));
                    // The Add order here matches the VALUES placeholder order, which is required
                    // because OleDb binds positionally.
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@personalNr", _employeeNr));
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@bezeichnung", _qualification_name));
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@kuerzel", _code));
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@anmerkung", _comment));
                    //execute sql string
                    if (sqlCommand_.ExecuteNonQuery() > 0) returnValue_ = true;
                    //close and dispose connection
                    sqlCommand_.Dispose();
                    // These close calls are inside the try, so they run only when the INSERT
                    // succeeds.
                    conn_.Close();
                    conn_.Dispose();
                }
                catch (System.Exception ex_)
                {
                    // A failed insert is logged and Save returns false. The exception is not
                    // passed to the caller.
                    ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::Save():\n" + ClsGlobal.ExpToString(ex_), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                // Only employeeNr is validated here. A qualifikationNr of -1 or 0 is written to
                // the row unchanged.
                ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::Save(): employeeNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            // True means ExecuteNonQuery reported at least one inserted row.
            return returnValue_;
        }

        /// <summary>
        /// Update the model in the database.
        /// </summary>
        /// <returns>True or false</returns>
        public bool Update()
        {
            // Same pattern as Save: it is false unless the statement runs and reports at least one
            // affected row.
            bool returnValue_ = false;
            //EmployeeNr must be greater than 0
            if (_employeeNr > 0)
            {
                //get connection object
                JetOleDb.OleDbConnection conn_ = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                //build sql string
                try
                {
                    // All five columns are rewritten from the fields, with rows selected by
                    // personalNr alone.
                    string sqlstring_ = "UPDATE T_PersonalQualifikationen SET qualifikationNr = @qualifikationNr, personalNr = @personalNr, bezeichnung = @bezeichnung, kuerzel = @kuerzel, anmerkung = @anmerkung WHERE personalNr = @personalNr";
                    JetOleDb.OleDbCommand sqlCommand_ = new JetOleDb.OleDbCommand(sqlstring_, conn_);
                    //build parameters
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@qualifikationNr", _qualifikationNr));
                    // The parameters are added in the order of the SET list.
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@personalNr", _employeeNr));
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@bezeichnung", _qualification_name));
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@kuerzel", _code));
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@anmerkung", _comment));
                    //execute sql string
                    if (sqlCommand_.ExecuteNonQuery() > 0) returnValue_ = true;
                    //close and dispose connection
                    sqlCommand_.Dispose();
                    // Setting the reference to null has no effect beyond the Dispose call above,
                    // since the local variable goes out of scope right after.
                    sqlCommand_ = null;
                    conn_.Close();
                    conn_.Dispose();
                }
                catch (System.Exception ex_)
                {
                    // A failed update is logged and Update returns false.
                    ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::Update():\n" + ClsGlobal.ExpToString(ex_), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                // Nothing is sent to the database when employeeNr is not positive.
                ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::Update(): employeeNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue_;
        }

        /// <summary>
        /// Delete the model from the database.
        /// </summary>
        /// <returns>True or false</returns>
        public bool Delete(long qualificationNr_, long employeeNr_)
        {
            // This overload takes its key from the arguments rather than the instance fields, so
            // it can be called on any instance, including one built with the parameterless
            // constructor.
            bool returnValue_ = false;
            //get connection object
            JetOleDb.OleDbConnection conn_ = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            // Both keys must be positive. For example, (5, 0) logs the error and returns false
            // without touching the table.
            if (qualificationNr_ > 0 && employeeNr_ > 0)
            {
                //build sql string
                try
                {
                    // The key pair should match at most one row, so the count is 0 or 1 and the
                    // result is false when the row was already gone.
                    string sqlstring_ = "DELETE FROM T_PersonalQualifikationen WHERE qualifikationNr = @qualifikationNr AND personalNr = @personalNr";
                    JetOleDb.OleDbCommand sqlCommand_ = new JetOleDb.OleDbCommand(sqlstring_, conn_);
                    //build parameters
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@qualifikationNr", qualificationNr_));
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@personalNr", employeeNr_));
                    //execute sql string
                    if (sqlCommand_.ExecuteNonQuery() > 0) returnValue_ = true;
                    //dispose command
                    sqlCommand_.Dispose();
                }
                catch (System.Exception ex_)
                {
                    ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::Delete():\n" + ClsGlobal.ExpToString(ex_), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::Delete(): QualificationNr and EmployeeNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            // The connection is opened before validation and closed after both branches, so it is
            // released on the invalid-argument path as well as after a caught exception.
            conn_.Close();
            conn_.Dispose();

            return returnValue_;
        }

        /// <summary>
        /// Deletes the model from the db with its qualificationNr and employeeNr.
        /// </summary>
        /// <returns>True or false</returns>
        public bool Delete()
        {
            // Same as Delete(long, long), but it uses the keys held in this instance, as loaded by
            // a constructor or set through the properties.
            bool returnValue_ = false;
            //get connection object
            JetOleDb.OleDbConnection conn_ = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            // A freshly constructed instance has -1 in both keys, so it fails this check until
            // both are set.
            if (_qualifikationNr > 0 && _employeeNr > 0)
            {
                //build sql string
                try
                {
                    string sqlstring_ = "DELETE FROM T_PersonalQualifikationen WHERE qualifikationNr = @qualifikationNr AND personalNr = @personalNr";
                    JetOleDb.OleDbCommand sqlCommand_ = new JetOleDb.OleDbCommand(sqlstring_, conn_);
                    //build parameters
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@qualifikationNr", _qualifikationNr));
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@personalNr", _employeeNr));
                    //execute sql string
                    if (sqlCommand_.ExecuteNonQuery() > 0) returnValue_ = true;
                    //dispose command
                    sqlCommand_.Dispose();
                }
                catch (System.Exception ex_)
                {
                    ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::Delete():\n" + ClsGlobal.ExpToString(ex_), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::Delete(): QualificationNr and EmployeeNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            // As in the other Delete methods, closing happens outside the try so that it runs on
            // every path.
            conn_.Close();
            conn_.Dispose();

            return returnValue_;
        }

        /// <summary>
        /// Delete all qualifications of the employee from the database.
        /// </summary>
        /// <returns>True or false</returns>
        public bool Delete(long employeeNr, string connectionString)
        {
            // This is the only method that takes a connection string from the caller instead of
            // reading ClsGlobal.cConfig, so it can target a database other than the configured
            // one.
            bool returnValue_ = false;
            //get connection object
            JetOleDb.OleDbConnection conn_ = ClsSqlConnection.GetConnection(connectionString);

            // The check is strictly greater than zero, even though the log text below says
            // "positive".
            if (employeeNr > 0)
            {
                //build sql string
                try
                {
                    // Removes every qualification row of the employee in a single statement.
                    string sqlstring_ = "DELETE FROM T_PersonalQualifikationen WHERE personalNr = @personalNr";
                    JetOleDb.OleDbCommand sqlCommand_ = new JetOleDb.OleDbCommand(sqlstring_, conn_);
                    //build parameters
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@personalNr", employeeNr));
                    //execute sql string
                    if (sqlCommand_.ExecuteNonQuery() > 0) returnValue_ = true;
                    //dispose command
                    sqlCommand_.Dispose();
                }
                catch (System.Exception ex_)
                {
                    ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::Delete(long, string):\n" + ClsGlobal.ExpToString(ex_), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::Delete(long, string): EmployeeNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            // The caller's connection string only picks the database. The connection itself is
            // still created and disposed here.
            conn_.Close();
            conn_.Dispose();

            return returnValue_;
        }

        /// <summary>
        /// Delete all qualifications for the employee.
        /// </summary>
        /// <returns>True or false</returns>
        public bool DeleteAll()
        {
            // Removes every row whose personalNr equals this instance's _employeeNr, whatever
            // _qualifikationNr holds.
            bool returnValue_ = false;
            //get connection object
            JetOleDb.OleDbConnection conn_ = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            // With the default -1 from the parameterless constructor, nothing is deleted.
            if (_employeeNr > 0)
            {
                //build sql string
                try
                {
                    // The result is true only if at least one row was removed. For example, an
                    // employee with no qualifications yields false even though nothing failed.
                    string sqlstring_ = "DELETE FROM T_PersonalQualifikationen WHERE personalNr = @personalNr";
                    JetOleDb.OleDbCommand sqlCommand_ = new JetOleDb.OleDbCommand(sqlstring_, conn_);
                    //build parameters
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@personalNr", _employeeNr));
                    //execute sql string
                    if (sqlCommand_.ExecuteNonQuery() > 0) returnValue_ = true;
                    //dispose command
                    sqlCommand_.Dispose();
                }
                catch (System.Exception ex_)
                {
                    ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::DeleteAll():\n" + ClsGlobal.ExpToString(ex_), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::DeleteAll(): EmployeeNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            conn_.Close();
            conn_.Dispose();

            return returnValue_;
        }

        /// <summary>
        /// Get a list of all qualifications of the employee.
        /// </summary>
        /// <param name="employeeNr_">Employee number</param>
        /// <returns>list of qualifications</returns>
        #pragma warning disable CS0168
        public System.Collections.Generic.List<ClsEmployeeQualification> GetAllEmployeeQualifications(long employeeNr_)
        {
            // The list starts empty, so a valid employee with no rows gets an empty list, which is
            // different from the null returned for errors.
            System.Collections.Generic.List<ClsEmployeeQualification> list_ = new System.Collections.Generic.List<ClsEmployeeQualification>();
            try
            {
                // A non-positive id returns null rather than an empty list, so callers have to
                // check for null before iterating.
                if (employeeNr_ > 0)
                {
                    //get connection object
                    JetOleDb.OleDbConnection conn_ = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    //build sql string
                    string sqlstring_ = "SELECT * FROM T_PersonalQualifikationen WHERE personalNr = @personalNr";
                    JetOleDb.OleDbCommand sqlCommand_ = new JetOleDb.OleDbCommand(sqlstring_, conn_);
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@personalNr", employeeNr_));
                    JetOleDb.OleDbDataReader sqlReader = sqlCommand_.ExecuteReader();
                    // Each Read moves the reader to the next row before the reader constructor
                    // copies it, which is the order that constructor depends on.
                    while(sqlReader.Read())
                    {
                        // If the reader constructor hits a bad row, it logs the error and the
                        // partly filled object is still added to the list.
                        ClsEmployeeQualification model_ = new ClsEmployeeQualification(sqlReader);
                        list_.Add(model_);
                    }
                    //close and dispose connection
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand_.Dispose();
                    conn_.Close();
                    conn_.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::GetAllEmployeeQualifications(): EmployeeNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    // Null here tells the caller the input was invalid, as opposed to an empty
                    // result.
                    list_ = null;
                }
            }
            catch (System.Exception ex_)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::GetAllEmployeeQualifications(employeeNr_):\n" + ClsGlobal.ExpToString(ex_), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Any exception, such as a connection failure or a bad column, discards the rows
                // collected so far and returns null. The reader and connection are not closed on
                // this path.
                list_ = null;
            }
            // Possible results are a filled list, an empty list (no rows) or null (invalid id or
            // error).
            return list_;
        }
        #pragma warning restore CS0168

        /// <summary>
        /// Get a list of all qualifications of the employee.
        /// </summary>
        /// <param name="employeeNr_">Employee number</param>
        /// <param name="conn">OleDbConnection</param>
        /// <returns>list of qualifications</returns>
        #pragma warning disable CS0168
        public System.Collections.Generic.List<ClsEmployeeQualification> GetAllEmployeeQualifications(long employeeNr_, JetOleDb.OleDbConnection conn)
        {
            // This overload runs on a connection the caller supplies and leaves it open, so
            // several reads can share one connection.
            System.Collections.Generic.List<ClsEmployeeQualification> list_ = new System.Collections.Generic.List<ClsEmployeeQualification>();
            try
            {
                if (employeeNr_ > 0)
                {
                    //build sql string
                    string sqlstring_ = "SELECT * FROM T_PersonalQualifikationen WHERE personalNr = @personalNr";
                    // The caller must pass a connection that is already open. This method never
                    // opens it.
                    JetOleDb.OleDbCommand sqlCommand_ = new JetOleDb.OleDbCommand(sqlstring_, conn);
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@personalNr", employeeNr_));
                    JetOleDb.OleDbDataReader sqlReader = sqlCommand_.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        ClsEmployeeQualification model_ = new ClsEmployeeQualification(sqlReader);
                        list_.Add(model_);
                    }
                    //close and dispose reader and command
                    sqlReader.Close();
                    sqlReader.Dispose();
                    // Only the reader and command are released, because the caller owns the
                    // connection.
                    sqlCommand_.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::GetAllEmployeeQualifications(): EmployeeNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    // The null-on-invalid-input rule is the same as in the self-connecting
                    // overload.
                    list_ = null;
                }
            }
            catch (System.Exception ex_)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::GetAllEmployeeQualifications(employeeNr_):\n" + ClsGlobal.ExpToString(ex_), ClsGlobal.COMPONENT_VERLOG_LIB);
                list_ = null;
            }
            return list_;
        }
        #pragma warning restore CS0168

        /// <summary>
        /// Get a list of all qualifications of the employee.
        /// </summary>
        /// <param name="employeeNr_">Employee number</param>
        /// <param name="conn">OleDbConnection</param>
        /// <param name="trans">OleDbTransaction</param>
        /// <returns>list of qualifications</returns>
        #pragma warning disable CS0168
        public System.Collections.Generic.List<ClsEmployeeQualification> GetAllEmployeeQualifications(long employeeNr_, JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction trans)
        {
            // This overload is for a caller that already has a transaction open on conn.
            System.Collections.Generic.List<ClsEmployeeQualification> list_ = new System.Collections.Generic.List<ClsEmployeeQualification>();
            try
            {
                if (employeeNr_ > 0)
                {
                    //build sql string
                    string sqlstring_ = "SELECT * FROM T_PersonalQualifikationen WHERE personalNr = @personalNr";
                    JetOleDb.OleDbCommand sqlCommand_ = new JetOleDb.OleDbCommand(sqlstring_, conn);
                    // ADO.NET requires a command on a connection with a pending local transaction
                    // to carry that transaction, otherwise ExecuteReader throws. With this line
                    // the read also sees rows written earlier in the same transaction.
                    sqlCommand_.Transaction = trans;
                    sqlCommand_.Parameters.Add(new JetOleDb.OleDbParameter("@personalNr", employeeNr_));
                    JetOleDb.OleDbDataReader sqlReader = sqlCommand_.ExecuteReader();
                    // The read loop and list building are the same as in the other two overloads.
                    while (sqlReader.Read())
                    {
                        ClsEmployeeQualification model_ = new ClsEmployeeQualification(sqlReader);
                        list_.Add(model_);
                    }
                    //close and dispose reader and command
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand_.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::GetAllEmployeeQualifications(): EmployeeNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    list_ = null;
                }
            }
            catch (System.Exception ex_)
            {
                ClsLog.Instance.LOG_ERR("ClsEmployeeQualification::GetAllEmployeeQualifications(employeeNr_):\n" + ClsGlobal.ExpToString(ex_), ClsGlobal.COMPONENT_VERLOG_LIB);
                list_ = null;
            }
            // The caller keeps both the connection and the transaction. The results are the same
            // as the other overloads: a list, an empty list, or null.
            return list_;
        }
        #pragma warning restore CS0168
    }
}

/*
 * Maps one row of the T_WorkingProcessStep table to an object and back. Instances are built empty,
 * copied from another instance, loaded by key, or filled from the current row of an open reader,
 * which is how GetAllWorkingProcessSteps builds its list. Save inserts a new row and writes the
 * generated key back into absenceNr, after which Update and Exist() can target that row by key.
 * Each database method gets its connection from ClsSqlConnection.GetConnection and uses it without
 * calling Open. Exceptions are logged and turned into a false, null or partly filled result
 * instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Calmeto
{
    public class WorkingProcessStep
    {
        /// <summary>
        /// Primary key of the row. It is -1 in an instance made with the parameterless constructor
        /// until Save assigns the generated value. Update and Exist() refuse values of zero or
        /// below.
        /// </summary>
        private long absenceNr;
        private string name;
        private string code;
        /// <summary>
        /// Stored as the integer workingStepId column. The cast back from the database does no
        /// range check, so an id with no matching member still yields an enum value.
        /// </summary>
        private WorkingStepEnum workingStep;
        private Boolean isFix;
        //If TRUE, then on the order/events wizard, the finish date in not processed, only the start date.
        private Boolean processOnlyStartDate;

        /// <summary>
        /// Defaults for a step not yet in the database. These differ from the type defaults
        /// (absenceNr 0, null strings) that the other constructors leave when they stop early.
        /// </summary>
        public WorkingProcessStep()
        {
            absenceNr = -1;
            name = "";
            code = "";
            isFix = false;
            processOnlyStartDate = false;
            workingStep = WorkingStepEnum.Auftrag;
        }

        /// <summary>
        /// Loads one row by key. When absenceNr is zero or negative nothing is read and every field
        /// keeps its type default, so AbsenceNr reads 0 rather than -1. If no row matches, Read
        /// returns false, the first column access throws, and the exception is only logged, again
        /// leaving defaults.
        /// </summary>
        public WorkingProcessStep(long absenceNr, String connectionString)
        {
            try
            {
                if (absenceNr > 0)
                {
                    OleDbConnection sqlConnection = ClsSqlConnection.GetConnection(connectionString);
                    
                    String myQueryStr = "SELECT * FROM T_WorkingProcessStep WHERE absenceNr = @absenceNr";
                    OleDbCommand dbCommand = new OleDbCommand(myQueryStr, sqlConnection);
                    // OleDb binds parameters by position, not by name, so this single parameter
                    // fills the single placeholder.
                    dbCommand.Parameters.Add(new OleDbParameter("@absenceNr", absenceNr));
                    OleDbDataReader sqlReader = dbCommand.ExecuteReader();

                    sqlReader.Read();

                    //Read database values
                    this.absenceNr = long.Parse(sqlReader["absenceNr"].ToString());
                    this.name = sqlReader["absenceName"].ToString();
                    this.code = sqlReader["code"].ToString();
                    // Boolean.Parse accepts only the text True or False, ignoring case, so isFix
                    // and processOnlyStartDate must come back as bool values. A numeric 0 or 1
                    // would throw and leave the later fields unset.
                    this.isFix = Boolean.Parse(sqlReader["isFix"].ToString());
                    this.processOnlyStartDate = Boolean.Parse(sqlReader["processOnlyStartDate"].ToString());
                    // The column is parsed as int and cast; for example, workingStepId 2 becomes
                    // (WorkingStepEnum)2.
                    this.workingStep = (WorkingStepEnum)int.Parse(sqlReader["workingStepId"].ToString());

                    sqlReader.Close();
                    sqlReader.Dispose();
                    dbCommand.Dispose();
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the method name and not rethrown, so the caller only
                // sees an object holding defaults or partial data.
                ClsLog.Instance.LOG_ERR("WorkingProcessStep::WorkingProcessStep(long):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Reads the reader's current row without advancing it, so the caller must already have
        /// called Read and keeps ownership of the reader. On a parse failure, the fields assigned
        /// before it keep their values and the rest stay at type defaults.
        /// </summary>
        public WorkingProcessStep(OleDbDataReader sqlReader)
        {
            try
            {
                //Read values
                this.absenceNr = long.Parse(sqlReader["absenceNr"].ToString());
                this.name = sqlReader["absenceName"].ToString();
                this.code = sqlReader["code"].ToString();
                this.isFix = Boolean.Parse(sqlReader["isFix"].ToString());
                this.processOnlyStartDate = Boolean.Parse(sqlReader["processOnlyStartDate"].ToString());
                this.workingStep = (WorkingStepEnum)int.Parse(sqlReader["workingStepId"].ToString());
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("WorkingProcessStep::WorkingProcessStep(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Copies all six values. The copy and the source share the same string instances, which
        /// cannot change. A null argument throws inside the try and is only logged, leaving type
        /// defaults.
        /// </summary>
        public WorkingProcessStep(WorkingProcessStep workingProcessStep)
        {
            try
            {
                absenceNr = workingProcessStep.AbsenceNr;
                name = workingProcessStep.Name;
                code = workingProcessStep.Code;
                isFix = workingProcessStep.IsFix;
                processOnlyStartDate = workingProcessStep.ProcessOnlyStartDate;
                workingStep = workingProcessStep.WorkingStep;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("WorkingProcessStep::WorkingProcessStep(AdditionalFee):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Filled by Save after an insert. Callers can also assign it before calling Update or
        /// Exist().
        /// </summary>
        public long AbsenceNr
        {
            get
            {
                return absenceNr;
            }
            set
            {
                absenceNr = value;
            }
        }

        public String Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public String Code
        {
            get
            {
                return code;
            }
            set
            {
                code = value;
            }
        }

        public Boolean IsFix
        {
            get
            {
                return isFix;
            }
            set
            {
                isFix = value;
            }
        }

        public Boolean ProcessOnlyStartDate
        {
            get
            {
                return processOnlyStartDate;
            }
            set
            {
                processOnlyStartDate = value;
            }
        }

        public WorkingStepEnum WorkingStep
        {
            get
            {
                return workingStep;
            }
            set
            {
                workingStep = value;
            }
        }

        /// <summary>
        /// Inserts this step as a new row, ignoring any current absenceNr, because the key column
        /// is left out of the INSERT and the database assigns it. Returns true only when the insert
        /// affects a row and the generated key is read back.
        /// </summary>
        public Boolean Save(String connectionString)
        {
            Boolean result = false;

            OleDbConnection sqlConnection = ClsSqlConnection.GetConnection(connectionString);
            
            try
            {
                string cmd = "INSERT INTO T_WorkingProcessStep (absenceName, code, isFix, workingStepId, processOnlyStartDate) VALUES (@absenceName, @code, @isFix, @workingStepId, @processOnlyStartDate)";
                OleDbCommand dbCommand = new OleDbCommand(cmd, sqlConnection);
                // Parameters are added in the same order as the placeholders in VALUES because
                // OleDb matches them by position.
                dbCommand.Parameters.Add(new OleDbParameter("@absenceName", name));
                dbCommand.Parameters.Add(new OleDbParameter("@code", code));                
                dbCommand.Parameters.Add(new OleDbParameter("@isFix", isFix));
                dbCommand.Parameters.Add(new OleDbParameter("@workingStepId", (int)workingStep));
                dbCommand.Parameters.Add(new OleDbParameter("@processOnlyStartDate", processOnlyStartDate));
                // The identity is read only when the insert reported a changed row. Otherwise
                // result stays false and absenceNr keeps its previous value.
                if (dbCommand.ExecuteNonQuery() > 0)
                {
                    //Read new value of 'ID' from database
                    dbCommand.CommandText = "SELECT @@IDENTITY";
                    // SELECT @@IDENTITY returns the last key generated on this connection, so it
                    // must run on the same connection right after the insert and before the
                    // connection is closed. The earlier parameters stay attached, but this query
                    // has no placeholders for them.
                    try
                    {
                        // The key is parsed as int and then widened into the long field.
                        absenceNr = int.Parse(dbCommand.ExecuteScalar().ToString());
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        ClsLog.Instance.LOG_ERR("WorkingProcessStep::Save(string)::New value of 'absenceNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ClsLog.Instance.LOG_ERR("WorkingProcessStep::Save(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }

                dbCommand.Dispose();
                sqlConnection.Close();
                sqlConnection.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("WorkingProcessStep::Save(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return result;
        }

        /// <summary>
        /// Writes all non-key fields to the row whose key is absenceNr. Returns true when at least
        /// one row changed, so a key with no row gives false without an error. A non-positive key
        /// is rejected before any connection is requested.
        /// </summary>
        public bool Update(String connectionString)
        {
            bool result = false;
            if (absenceNr > 0)
            {
                OleDbConnection sqlConnection = ClsSqlConnection.GetConnection(connectionString);

                try
                {
                    string cmd = "UPDATE T_WorkingProcessStep SET " +
                        "absenceName = @absenceName, " +
                        "code = @code, " +
                        "isFix=@isFix, " +
                        "workingStepId=@workingStepId, " +
                        "processOnlyStartDate=@processOnlyStartDate " +
                        "WHERE absenceNr = @absenceNr";
                    OleDbCommand dbCommand = new OleDbCommand(cmd, sqlConnection);
                    dbCommand.Parameters.Add(new OleDbParameter("@absenceName", name));
                    dbCommand.Parameters.Add(new OleDbParameter("@code", code));
                    dbCommand.Parameters.Add(new OleDbParameter("@isFix", isFix));
                    dbCommand.Parameters.Add(new OleDbParameter("@workingStepId", (int)workingStep));
                    dbCommand.Parameters.Add(new OleDbParameter("@processOnlyStartDate", processOnlyStartDate));
                    // Added last because @absenceNr comes last in the statement, in the WHERE
                    // clause, and OleDb binds parameters by position.
                    dbCommand.Parameters.Add(new OleDbParameter("@absenceNr", absenceNr));
                    if (dbCommand.ExecuteNonQuery() > 0) result = true;
                    dbCommand.Dispose();
                    dbCommand = null;
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("WorkingProcessStep::Update():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("WorkingProcessStep::Update(): absenceNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return result;
        }

        /// <summary>
        /// Removes the row with the given key, which need not be this instance's own key, and does
        /// not touch this object's fields. The connection is requested before the key check and
        /// closed afterwards in both branches. The result is true only when a row was deleted.
        /// </summary>
        public bool Delete(long absenceNr, String connectionString)
        {
            bool result = false;

            OleDbConnection sqlConnection = ClsSqlConnection.GetConnection(connectionString);

            if (absenceNr > 0)
            {
                try
                {
                    string cmd = "DELETE FROM T_WorkingProcessStep WHERE absenceNr = @absenceNr";
                    OleDbCommand dbCommand = new OleDbCommand(cmd, sqlConnection);
                    dbCommand.Parameters.Add(new OleDbParameter("@absenceNr", absenceNr));
                    if (dbCommand.ExecuteNonQuery() > 0) result = true;
                    dbCommand.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("WorkingProcessStep::Delete():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("WorkingProcessStep::Delete(): absenceNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            sqlConnection.Close();
            sqlConnection.Dispose();

            return result;
        }

        /// <summary>
        /// Reports whether a row with the given key exists, using the globally configured
        /// connection string rather than one from the caller. A non-positive key or a database
        /// error gives false.
        /// </summary>
        public bool Exist(long absenceNr)
        {
            bool result = false;
            try
            {
                if (absenceNr > 0)
                {
                    OleDbConnection sqlConnection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    String myQueryStr = "SELECT * FROM T_WorkingProcessStep WHERE absenceNr = @absenceNr";
                    OleDbCommand dbCommand = new OleDbCommand(myQueryStr, sqlConnection);
                    dbCommand.Parameters.Add(new OleDbParameter("@absenceNr", absenceNr));
                    OleDbDataReader sqlReader = dbCommand.ExecuteReader();

                    // The body runs at most once: after the first row sets result, the !result
                    // test ends the loop, so further rows are not read.
                    while (sqlReader.Read() && (!result))
                    {
                        result = true;
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    dbCommand.Dispose();
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("WorkingProcessStep::Exist(long): absenceNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("WorkingProcessStep::Exist(int):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return result;
        }

        /// <summary>
        /// Same check as Exist(long), but for this instance's own absenceNr, for example after Save
        /// has filled it.
        /// </summary>
        public bool Exist()
        {
            bool result = false;
            try
            {
                if (absenceNr > 0)
                {
                    OleDbConnection sqlConnection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    String myQueryStr = "SELECT * FROM T_WorkingProcessStep WHERE absenceNr = @absenceNr";
                    OleDbCommand dbCommand = new OleDbCommand(myQueryStr, sqlConnection);
                    dbCommand.Parameters.Add(new OleDbParameter("@absenceNr", absenceNr));
                    OleDbDataReader sqlReader = dbCommand.ExecuteReader();

                    while (sqlReader.Read() && (!result))
                    {
                        result = true;
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    dbCommand.Dispose();
                    sqlConnection.Close();
                    sqlConnection.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("WorkingProcessStep::Exist(): absenceNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("WorkingProcessStep::Exist():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return result;
        }

        /// <summary>
        /// Builds one object per table row through the reader constructor, in the order the query
        /// returns them. An empty table gives an empty list. Any error is logged, shown in a
        /// message box, and turns the result into null, so callers must check for null as well as
        /// for an empty list.
        /// </summary>
        public List<WorkingProcessStep> GetAllWorkingProcessSteps(String connectionString)
        {
            List<WorkingProcessStep> result = new List<WorkingProcessStep>();
            try
            {
                OleDbConnection sqlConnection = ClsSqlConnection.GetConnection(connectionString);
                
                String myQueryStr = "SELECT * FROM T_WorkingProcessStep";
                OleDbCommand dbCommand = new OleDbCommand(myQueryStr, sqlConnection);
                OleDbDataReader sqlReader = dbCommand.ExecuteReader();
                while (sqlReader.Read())
                {
                    // A row that fails to parse is still added, carrying whatever fields were read
                    // before the failure.
                    WorkingProcessStep act = new WorkingProcessStep(sqlReader);
                    result.Add(act);
                }

                sqlReader.Close();
                sqlReader.Dispose();
                dbCommand.Dispose();
                sqlConnection.Close();
                sqlConnection.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("WorkingProcessStep::GetAllWorkingProcessSteps(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("WorkingProcessStep::GetAllWorkingProcessSteps()::Error:\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = null;
            }
            return result;
        }

        //This method is called automatically when list is used as combo box or list box
        public override String ToString()
        {
            // Returns null when the name was never set, for example after the by-key constructor
            // received a non-positive key.
            return this.name;
        }

    }
}

/*
 * Holds one employee's working time on a regie report (name, start and end time, pause, hour
 * total) and writes lists of such entries to T_RegieEmployees over a caller-supplied OLE DB
 * connection and transaction. Save stamps each entry with the report number, then picks Delete,
 * Update or Insert from the Deleted flag and the stored number. GetAllRegieEmployees reads one
 * report's rows back, and ReadRecord appends each mapped entry to the result list. Errors are
 * logged and returned as false or null instead of thrown, leaving commit or rollback of the shared
 * transaction to the caller.
 */
using System;
using System.Collections.Generic;
using JetOleDb;

namespace Calmeto
{
    public class RegieEmployee
    {
        //Felder
        private long regieEmployeeNr;
        /// <summary>
        /// Number of the owning report. It stays -1 until Save stamps it, and both Delete and
        /// Update filter on it.
        /// </summary>
        private long regieReportNr;
        /// <summary>
        /// True once the entry has a row; Insert and ReadRecord set it, and Save does not consult
        /// it.
        /// </summary>
        private bool existingRow;
        private string employeeName;
        /// <summary>
        /// Start and end of the working time. They stay DateTime.MinValue until set, and that value
        /// is written as is if the caller never sets them.
        /// </summary>
        private DateTime workingTimeFrom;
        private DateTime workingTimeTo;
        /// <summary>
        /// Pause and hour total are stored exactly as given; nothing in this class derives hoursSum
        /// from the times and the pause.
        /// </summary>
        private Double pauseDuration;
        private Double hoursSum;
        /// <summary>
        /// Marks the entry for removal on the next Save.
        /// </summary>
        private bool deleted;

        //Properties
        public long RegieEmployeeNr
        {
            get { return regieEmployeeNr; }
            set { regieEmployeeNr = value; }
        }
        public long RegieReportNr
        {
            get { return regieReportNr; }
            set { regieReportNr = value; }
        }
        public bool IsExistingRow
        {
            get { return existingRow; }
            set { existingRow = value; }
        }
        public string EmployeeName
        {
            get { return employeeName; }
            set { employeeName = value; }
        }
        public DateTime WorkingTimeFrom
        {
            get { return workingTimeFrom; }
            set { workingTimeFrom = value; }
        }
        public DateTime WorkingTimeTo
        {
            get { return workingTimeTo; }
            set { workingTimeTo = value; }
        }
        public Double PauseDuration
        {
            get { return pauseDuration; }
            set { pauseDuration = value; }
        }
        public Double HoursSum
        {
            get { return hoursSum; }
            set { hoursSum = value; }
        }
        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        /// <summary>
        /// Der Konstruktor der Klasse RegieEmployee.
        /// Init. der lokalen Felder
        /// </summary> 
        public RegieEmployee()
        {
            // -1 means not stored: Save's "> 0" test sends such an entry to Insert.
            regieEmployeeNr = -1;
            regieReportNr = -1;
            existingRow = false;
            employeeName = "";
            workingTimeFrom = DateTime.MinValue;
            workingTimeTo = DateTime.MinValue;
            pauseDuration = 0;
            hoursSum = 0;
            deleted = false;
        }

        /// <summary>
        /// Entscheidet ob delete, insert oder update ausgeführt wird.
        /// </summary>
        public bool Save(long regieReportNr, List<RegieEmployee> employees, OleDbConnection conn, OleDbTransaction trans)
        {
            // Starts false, so a null connection is reported as failure.
            bool retVal = false;
            try
            {
                if (conn != null)
                {
                    if (employees.Count > 0)
                    {
                        foreach (RegieEmployee item in employees)
                        {
                            // The report number is stamped on every entry before dispatch, because
                            // Delete refuses a non-positive report number and Update's WHERE
                            // clause matches on it.
                            item.RegieReportNr = regieReportNr;
                            // A deleted entry with a stored number is deleted; unlike RegieDetail,
                            // IsExistingRow is not required here.
                            if (item.Deleted && item.RegieEmployeeNr > 0)
                            {
                                retVal = item.Delete(conn, trans);
                            }
                            else if (!item.Deleted && item.RegieEmployeeNr > 0)
                            {
                                retVal = item.Update(conn, trans);
                            }
                            else
                            {
                                // Any entry not matched above goes to Insert, which takes the
                                // report number as a parameter.
                                retVal = item.Insert(regieReportNr, conn, trans);
                            }
                        }
                    }
                    else
                    {
                        // An empty list counts as success, though the message goes through
                        // LOG_ERR.
                        retVal = true;
                        ClsLog.Instance.LOG_ERR("RegieEmployee::Save(long, List<RegieEmployee>, OleDbConnection, OleDbTransaction):No regie employee rows available. The List is empty!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RegieEmployee::Save(long, List<RegieEmployee>, OleDbConnection, OleDbTransaction):Connection object is null! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RegieEmployee::Save(long, List<RegieEmployee>, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// Löscht eine regie employee row aus der DB.
        /// </summary>
        private bool Delete(OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            try
            {
                // Both numbers must be positive, and both are used in the WHERE clause, so only a
                // row of this report can be removed.
                if (regieEmployeeNr > 0 && regieReportNr > 0)
                {
                    OleDbCommand sqlcmd = new OleDbCommand("DELETE FROM T_RegieEmployees " +
                        "WHERE regieEmployeeNr=@regieEmployeeNr AND regieReportNr = @regieReportNr", conn);
                    sqlcmd.Transaction = trans;
                    sqlcmd.Parameters.Add(new OleDbParameter("@regieEmployeeNr", regieEmployeeNr));
                    sqlcmd.Parameters.Add(new OleDbParameter("@regieReportNr", regieReportNr));
                    // The affected-row count is ignored, so a row that no longer exists still
                    // yields true.
                    sqlcmd.ExecuteNonQuery();

                    retVal = true;
                    sqlcmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RegieEmployee::Delete(OleDbConnection, OleDbTransaction):RegieEmployeeNr and RegieReportNr must be positive!", ClsGlobal.MODULE_REGIE);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RegieEmployee::Delete(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
            }

            return retVal;
        }

        /// <summary>
        /// Add the regie employee row to the DB
        /// </summary>
        private bool Insert(long regieReportNr, OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            try
            {
                if (conn != null)
                {
                    // OLE DB binds parameters by position, so the Add calls below keep the order
                    // of the column list.
                    OleDbCommand sqlCommand = new OleDbCommand("INSERT INTO T_RegieEmployees (regieReportNr, employeeName, workingTimeFrom, weorkingTimeTo, pauseDuration, hoursSum) VALUES " +
                                                 "(@regieReportNr, @employeeName, @workingTimeFrom, @weorkingTimeTo, @pauseDuration, @hoursSum)", conn);
                    sqlCommand.Transaction = trans;
                    sqlCommand.Parameters.Add(new OleDbParameter("@regieReportNr", regieReportNr));
                    sqlCommand.Parameters.Add(new OleDbParameter("@employeeName", EmployeeName));
                    // The times are typed explicitly as OleDbType.Date and the two numbers as
                    // Double, rather than letting OleDbParameter infer the type from the value.
                    OleDbParameter param = new OleDbParameter("@workingTimeFrom", OleDbType.Date);
                    param.Value = WorkingTimeFrom;
                    sqlCommand.Parameters.Add(param);
                    param = new OleDbParameter("@weorkingTimeTo", OleDbType.Date);
                    param.Value = WorkingTimeTo;
                    sqlCommand.Parameters.Add(param);
                    param = new OleDbParameter("@pauseDuration", OleDbType.Double);
                    param.Value = PauseDuration;
                    sqlCommand.Parameters.Add(param);
                    param = new OleDbParameter("@hoursSum", OleDbType.Double);
                    param.Value = HoursSum;
                    sqlCommand.Parameters.Add(param);

                    if (sqlCommand.ExecuteNonQuery() > 0)
                    {
                        // The command is reused to read the identity value the insert just
                        // generated on this connection; that value becomes the entry's number.
                        sqlCommand.CommandText = "SELECT @@IDENTITY";
                        RegieEmployeeNr = long.Parse(sqlCommand.ExecuteScalar().ToString());
                        // Marked as existing only after the number is known.
                        IsExistingRow = true;
                        retVal = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("RegieEmployee::Insert(long, OleDbConnection, OleDbTransaction):Insert of regie employee is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    sqlCommand.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RegieEmployee::Insert(long, OleDbConnection, OleDbTransaction):Connection object is null! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RegieEmployee::Insert(long, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }


        /// <summary>
        /// Updates the RegieEmployee in the DB
        /// </summary>
        public bool Update(OleDbConnection conn, OleDbTransaction trans)
        {
            bool retVal = false;
            try
            {
                // Only a stored entry is updated. The report number stamped by Save must match the
                // row's value for the WHERE clause to find it.
                if (regieEmployeeNr > 0)
                {
                    // Placeholders are bound by position, so the SET values come first and the two
                    // keys last, matching the Add order below.
                    OleDbCommand sqlCommand = new OleDbCommand("UPDATE T_RegieEmployees SET employeeName=@employeeName, workingTimeFrom=@workingTimeFrom, weorkingTimeTo=@weorkingTimeTo, " +
                                        "pauseDuration=@pauseDuration, hoursSum=@hoursSum WHERE regieEmployeeNr=@regieEmployeeNr AND regieReportNr=@regieReportNr", conn);
                    sqlCommand.Transaction = trans;
                    sqlCommand.Parameters.Add(new OleDbParameter("@employeeName", EmployeeName));
                    OleDbParameter param = new OleDbParameter("@workingTimeFrom", OleDbType.Date);
                    param.Value = WorkingTimeFrom;
                    sqlCommand.Parameters.Add(param);
                    param = new OleDbParameter("@weorkingTimeTo", OleDbType.Date);
                    param.Value = WorkingTimeTo;
                    sqlCommand.Parameters.Add(param);
                    param = new OleDbParameter("@pauseDuration", OleDbType.Double);
                    param.Value = PauseDuration;
                    sqlCommand.Parameters.Add(param);
                    param = new OleDbParameter("@hoursSum", OleDbType.Double);
                    param.Value = HoursSum;
                    sqlCommand.Parameters.Add(param);
                    sqlCommand.Parameters.Add(new OleDbParameter("@regieEmployeeNr", RegieEmployeeNr));
                    sqlCommand.Parameters.Add(new OleDbParameter("@regieReportNr", RegieReportNr));

                    // When no row matched, the result is false and nothing is logged.
                    if (sqlCommand.ExecuteNonQuery() > 0)
                    {
                        retVal = true;
                    }

                    sqlCommand.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RegieEmployee::Update(OleDbConnection, OleDbTransaction): The regie employee number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RegieEmployee::Update(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }


        /// <summary>
        /// Gets all regie employees from the DB by regieReportNr
        /// </summary>
        public List<RegieEmployee> GetAllRegieEmployees(long regieReportNr, OleDbConnection conn, OleDbTransaction trans)
        {
            // Depends only on its arguments, not on this instance's fields, so it can be called on
            // a freshly constructed RegieEmployee.
            List<RegieEmployee> allEmployees = new List<RegieEmployee>();
            try
            {
                OleDbCommand sqlCommand = new OleDbCommand("SELECT * FROM T_RegieEmployees WHERE regieReportNr = @regieReportNr", conn);
                sqlCommand.Transaction = trans;
                sqlCommand.Parameters.Add(new OleDbParameter("@regieReportNr", regieReportNr));
                OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                while (sqlReader.Read())
                {
                    // ReadRecord appends to allEmployees itself rather than returning the entry.
                    ReadRecord(allEmployees, sqlReader);
                }

                sqlReader.Close();
                sqlReader.Dispose();
                sqlCommand.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RegieEmployees::GetAllRegieEmployees(long, OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // On any error the result is null even if rows were already read, so null means
                // failure and an empty list means no employees.
                allEmployees = null;
            }

            return allEmployees;
        }

        /// <summary>
        /// Lest eine RegieEmployee-Row und hängt das RegieEmployee-Objekt in die List allEmployees.
        /// </summary>
        private void ReadRecord(List<RegieEmployee> allEmployees, OleDbDataReader sqlReader)
        {
            // A column holding DBNull keeps the constructor default. For example, a NULL pause
            // stays 0 and a NULL start time stays DateTime.MinValue.
            RegieEmployee regieEmployee = new RegieEmployee();

            // The employee number is parsed with int.Parse and then widened to long, so a stored
            // value beyond the int range throws and GetAllRegieEmployees returns null.
            if (sqlReader["regieEmployeeNr"] != DBNull.Value) { regieEmployee.RegieEmployeeNr = int.Parse(sqlReader["regieEmployeeNr"].ToString()); }
            if (sqlReader["regieReportNr"] != DBNull.Value) { regieEmployee.RegieReportNr = long.Parse(sqlReader["regieReportNr"].ToString()); }
            if (sqlReader["employeeName"] != DBNull.Value) { regieEmployee.EmployeeName = sqlReader["employeeName"].ToString(); }
            // Times go through their string form in the current culture and are parsed back with
            // DateTime.Parse. That default string form carries whole seconds, so fractions of a
            // second are lost.
            if (sqlReader["workingTimeFrom"] != DBNull.Value) { regieEmployee.WorkingTimeFrom = DateTime.Parse(sqlReader["workingTimeFrom"].ToString()); }
            if (sqlReader["weorkingTimeTo"] != DBNull.Value) { regieEmployee.WorkingTimeTo = DateTime.Parse(sqlReader["weorkingTimeTo"].ToString()); }
            // The doubles are likewise parsed back from their current-culture string form.
            if (sqlReader["pauseDuration"] != DBNull.Value) { regieEmployee.PauseDuration = double.Parse(sqlReader["pauseDuration"].ToString()); }
            if (sqlReader["hoursSum"] != DBNull.Value) { regieEmployee.HoursSum = double.Parse(sqlReader["hoursSum"].ToString()); }

            // Marked as existing because the entry came from a stored row.
            regieEmployee.IsExistingRow = true;
            allEmployees.Add(regieEmployee);
        }
    }
}

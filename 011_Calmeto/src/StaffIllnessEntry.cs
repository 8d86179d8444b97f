/*
 * Loads, stores and queries employee sick-leave intervals kept in the T_PersonalKrankenstand table
 * through OLE DB, with one instance standing for one row. A row reaches an instance by a lookup on
 * its number, by the reader constructor while a caller walks a result set, or by copying another
 * entry. Save inserts a new row and takes over the number the database generated, while Update and
 * Delete act only on positive numbers. An interval counts as open when its end is
 * DateTime.MinValue or, in the reader constructor, earlier than the 1950 limit that
 * ExistOpenInterval also queries. The list queries build one entry per row and add each entry's
 * day count onto the calling instance's CountOfDaysTotal. Failures inside the database work are
 * logged rather than thrown, so callers see them only as a false, null or default result.
 */
using System;
using System.Collections.Generic;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// One instance holds the values of one interval, and its query methods also serve as entry
    /// points that do not depend on the instance's own row, apart from the running total they fill.
    /// </summary>
    public class StaffIllnessEntry
    {
        //***********************************************************
        // private data fields
        //***********************************************************

        private long stattIllnessNr = 0;
        /// <summary>
        /// Save and Update read EmployeeNr from this object, so it must not be null before those
        /// calls; the field initializer leaves it null when the number constructor skips loading.
        /// </summary>
        private ClsEmployee employee = null;
        /// <summary>
        /// DateTime.MinValue stands for an unset beginning, which is also what a NULL krankAb
        /// column turns into.
        /// </summary>
        private DateTime illnessBeginn = DateTime.MinValue;
        /// <summary>
        /// DateTime.MinValue here, from a NULL krankBis or an end never set, marks the interval as
        /// still open.
        /// </summary>
        private DateTime illnessEnd = DateTime.MinValue;
        /// <summary>
        /// Not a table column; it is derived by the constructors and Save and set by a successful
        /// Update, never from the IsOpen setter's value being written back.
        /// </summary>
        private Boolean isOpen = true;
        /// <summary>
        /// Read with Boolean.Parse on the column's text, so that text must be "True" or "False"
        /// (case ignored); any other text throws and is logged by the enclosing catch.
        /// </summary>
        private Boolean workAccident = false;
        /// <summary>
        /// Becomes true only after a row was fully read or inserted, so a constructor that fails
        /// partway leaves it false.
        /// </summary>
        private Boolean isExisting = false;
        /// <summary>
        /// Days of this single interval; open intervals read by the reader constructor get 0.
        /// </summary>
        private double countOfDays = 0;
        /// <summary>
        /// Running sum filled only by the GetAllStaffIllnessEntries overloads on the instance they
        /// are called on; they never reset it.
        /// </summary>
        private double countOfDaysTotal = 0;

        //***********************************************************
        // constructor for class StaffIllnessEntry
        //***********************************************************
        public StaffIllnessEntry()
        {
            // A number of -1 marks an entry without a database row; Update, Delete() and Exist
            // refuse non-positive numbers, so such an entry can only be saved.
            stattIllnessNr = -1;
            employee = new ClsEmployee();
            illnessBeginn = DateTime.MinValue;
            illnessEnd = DateTime.MinValue;
            isOpen = true;
            workAccident = false;
            isExisting = false;
            countOfDays = 0;
            countOfDaysTotal = 0;
        }


        //***********************************************************
        // overloaded constructor for class StaffIllnessEntry using
        // the stattIllnessNr
        //***********************************************************
        public StaffIllnessEntry(long stattIllnessNr, String connectionString)
        {
            try
            {
                // For a number of 0 or less nothing is read and every field keeps its initializer:
                // number 0, employee null, open and not existing.
                if (stattIllnessNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    String sqlQuery = "SELECT * FROM T_PersonalKrankenstand WHERE krankenstandNr = @krankenstandNr";
                    OleDbCommand sqlCommand = new OleDbCommand(sqlQuery, conn);
                    // OLE DB binds parameters by position rather than by name, so the order of
                    // Parameters.Add calls must follow the order of the placeholders in the SQL
                    // text.
                    sqlCommand.Parameters.Add(new OleDbParameter("@krankenstandNr", stattIllnessNr));
                    OleDbDataReader sqlReader = sqlCommand.ExecuteReader();

                    // The result of Read is not checked; when no row matches, the first column
                    // access throws, the catch logs it and isExisting stays false, while fields
                    // assigned before the throw keep their new values.
                    sqlReader.Read();
                    this.stattIllnessNr = long.Parse(sqlReader["krankenstandNr"].ToString());
                    // The employee is loaded over the same open connection while this reader is
                    // still open on it.
                    employee = new ClsEmployee(long.Parse(sqlReader["personalNr"].ToString()), conn);
                    // A NULL date becomes DateTime.MinValue, the value the rest of the class
                    // treats as unset.
                    if (sqlReader["krankAb"] != DBNull.Value)
                        illnessBeginn = DateTime.Parse(sqlReader["krankAb"].ToString());
                    else
                        illnessBeginn = DateTime.MinValue;
                    if (sqlReader["krankBis"] != DBNull.Value)
                        illnessEnd = DateTime.Parse(sqlReader["krankBis"].ToString());
                    else
                        illnessEnd = DateTime.MinValue;
                    workAccident = Boolean.Parse(sqlReader["arbeitsunfall"].ToString());

                    if (illnessEnd.Equals(DateTime.MinValue))
                    {
                        countOfDays = illnessEnd.Subtract(illnessBeginn).TotalDays;
                        isOpen = true;
                    }
                    else
                    {
                        isOpen = false;
                        countOfDays = 0;
                    }

                    // Set only after all columns parsed, so any parse failure above leaves the
                    // entry marked as not existing.
                    isExisting = true;

                    // The reader is closed before the connection it runs on.
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("StaffIllnessEntry::StaffIllnessEntry(long):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        //***********************************************************
        // overloaded constructor for class StaffIllnessEntry using
        // a DataReader
        //***********************************************************
        public StaffIllnessEntry(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            // The caller owns both the reader, already positioned on a row, and the connection;
            // this constructor neither advances nor closes them, which lets the list methods build
            // one entry per Read.
            try
            {
                stattIllnessNr = long.Parse(sqlReader["krankenstandNr"].ToString());
                // The employee is built from personalNr over the caller's connection while the
                // caller's reader is still open.
                employee = new ClsEmployee(-1, long.Parse(sqlReader["personalNr"].ToString()), conn);

                if (sqlReader["krankAb"] != DBNull.Value)
                    illnessBeginn = DateTime.Parse(sqlReader["krankAb"].ToString());
                else
                    illnessBeginn = DateTime.MinValue;
                if (sqlReader["krankBis"] != DBNull.Value)
                    illnessEnd = DateTime.Parse(sqlReader["krankBis"].ToString());
                else
                    illnessEnd = DateTime.MinValue;
                workAccident = Boolean.Parse(sqlReader["arbeitsunfall"].ToString());

                // An end that is unset or earlier than 1950 counts as open with 0 days, which
                // covers NULL columns as well as placeholder dates stored for unfinished intervals
                // and matches the limit in ExistOpenInterval.
                if (illnessEnd.Equals(DateTime.MinValue) || illnessEnd < new DateTime(1950, 1, 1))
                {
                    countOfDays = 0;
                    isOpen = true;
                }
                else
                {
                    isOpen = false;
                    ClsUtil util = new ClsUtil();
                    // The beginning is cut to 00:00:00 and the end stretched to 23:59:59 so both
                    // boundary days are whole; for example a beginning at 14:30 and an end at
                    // 08:00 three days later pass the first day's midnight and the fourth day's
                    // 23:59:59, and GetCountOfWorkDays decides the count.
                    countOfDays = util.GetCountOfWorkDays(new DateTime(illnessBeginn.Year, illnessBeginn.Month, illnessBeginn.Day, 0, 0, 0), new DateTime(illnessEnd.Year, illnessEnd.Month, illnessEnd.Day, 23, 59, 59));
                }

                // Reached only when every column parsed, so a failed row yields an entry with
                // isExisting false that the list methods still add.
                isExisting = true;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("StaffIllnessEntry::StaffIllnessEntry(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        //***********************************************************
        // copy constructor for class StaffIllnessEntry
        //***********************************************************
        public StaffIllnessEntry(StaffIllnessEntry staffIllnessEntry)
        {
            // The employee is copied through a new ClsEmployee built from the source's;
            // countOfDaysTotal is not taken over, so the copy starts its total at 0. A null source
            // throws on the first line, is logged, and leaves every field at its initializer.
            try
            {
                stattIllnessNr = staffIllnessEntry.StattIllnessNr;
                employee = new ClsEmployee(staffIllnessEntry.Employee);
                illnessBeginn = staffIllnessEntry.IllnessBeginn;
                illnessEnd = staffIllnessEntry.IllnessEnd;
                workAccident = staffIllnessEntry.WorkAccident;
                countOfDays = staffIllnessEntry.CountOfDays;
                isOpen = staffIllnessEntry.IsOpen;
                isExisting = staffIllnessEntry.IsExisting;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("StaffIllnessEntry::StaffIllnessEntry(StaffIllnessEntry):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        //***********************************************************
        // getting/setting the StattIllnessNr
        //***********************************************************
        public long StattIllnessNr
        {
            get
            {
                return stattIllnessNr;
            }
            set
            {
                stattIllnessNr = value;
            }
        }

        //***********************************************************
        // getting/setting the Employee for which the illness entry
        // was done
        //***********************************************************
        public ClsEmployee Employee
        {
            get
            {
                return employee;
            }
            set
            {
                employee = value;
            }
        }

        //***********************************************************
        // getting/setting the begin of the illness interval.
        //***********************************************************
        public DateTime IllnessBeginn
        {
            get
            {
                return illnessBeginn;
            }
            set
            {
                illnessBeginn = value;
            }
        }


        //***********************************************************
        // getting/setting the end of the illness interval.
        //***********************************************************
        public DateTime IllnessEnd
        {
            get
            {
                return illnessEnd;
            }
            // Setting the end does not change IsOpen; that flag is recomputed only by the
            // constructors, Save and Update.
            set
            {
                illnessEnd = value;
            }
        }

        //***********************************************************
        // getting/setting whether the illness is was a workAccident
        // or not
        //***********************************************************
        public Boolean WorkAccident
        {
            get
            {
                return workAccident;
            }
            set
            {
                workAccident = value;
            }
        }


        //***********************************************************
        // getting/setting the count of days of the illness
        //***********************************************************
        public double CountOfDays
        {
            get
            {
                return countOfDays;
            }
            set
            {
                countOfDays = value;
            }
        }

        //***********************************************************
        // getting/setting the total count of days of the illness
        // for each user
        //***********************************************************
        public double CountOfDaysTotal
        {
            get
            {
                return countOfDaysTotal;
            }
            set
            {
                countOfDaysTotal = value;
            }
        }

        //***********************************************************
        // getting/setting whether the interval is finished or not
        //***********************************************************
        public Boolean IsOpen
        {
            get
            {
                return isOpen;
            }
            set
            {
                isOpen = value;
            }
        }

        //***********************************************************
        // getting/setting whether the illness interval is existing
        // in database or not
        //***********************************************************
        public Boolean IsExisting
        {
            get
            {
                return isExisting;
            }
            // Changing this flag touches nothing in the database; it only records what the
            // instance believes.
            set
            {
                isExisting = value;
            }
        }


        //***********************************************************
        // method for saving the illness interval
        //***********************************************************
        public Boolean Save(String connectionString)
        {
            // Stays false unless both the insert and the reading of the new number succeed.
            Boolean save = false;
            // The connection is obtained outside the try, so a failure to get it reaches the
            // caller instead of being logged.
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                // krankenstandNr is left out because the database generates it; Save reads it back
                // afterwards.
                String sqlQuery = "INSERT INTO T_PersonalKrankenstand (personalNr, krankAb, krankBis, arbeitsunfall) ";
                sqlQuery += "VALUES (@personalNr, @krankAb, @krankBis, @arbeitsunfall)";

                OleDbCommand sqlCommand = new OleDbCommand(sqlQuery, conn);
                // Parameters are added in the same order as the VALUES list, since OLE DB binds
                // them by position.
                sqlCommand.Parameters.Add(new OleDbParameter("@personalNr", employee.EmployeeNr));

                OleDbParameter param = new OleDbParameter("@krankAb", OleDbType.Date);
                // An unset beginning or end is sent as DateTime.MinValue, not as NULL, so the
                // stored row never has NULL in these two columns from this method.
                param.Value = illnessBeginn;
                sqlCommand.Parameters.Add(param);

                param = new OleDbParameter("@krankBis", OleDbType.Date);
                param.Value = illnessEnd;
                sqlCommand.Parameters.Add(param);

                sqlCommand.Parameters.Add(new OleDbParameter("@arbeitsunfall", workAccident));

                // Only an insert that reported an affected row goes on to fetch the generated
                // number.
                if (sqlCommand.ExecuteNonQuery() > 0)
                {
                    // @@IDENTITY returns the autonumber last produced on this same connection, so
                    // it has to run here, before the connection is closed.
                    sqlCommand.CommandText = "SELECT @@IDENTITY";
                    try
                    {
                        stattIllnessNr = long.Parse(sqlCommand.ExecuteScalar().ToString());

                        // Only an unset end counts as open here; a closed entry keeps whatever
                        // countOfDays it already had, as no work-day count is made on saving.
                        if (illnessEnd.Equals(DateTime.MinValue))
                        {
                            isOpen = true;
                            countOfDays = 0;
                        }
                        else
                        {
                            isOpen = false;
                        }

                        isExisting = true;
                        save = true;
                    }
                    catch (Exception exp)
                    {
                        // At this point the row is already inserted, yet Save returns false and
                        // stattIllnessNr keeps its old value.
                        ClsLog.Instance.LOG_ERR("StaffIllnessEntry::Save()::New value of 'stattIllnessNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ClsLog.Instance.LOG_ERR("StaffIllnessEntry::Save():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }

                sqlCommand.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("StaffIllnessEntry::Save():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return save;
        }

        //***********************************************************
        // method for updating the illness interval
        //***********************************************************
        public Boolean Update(String connectionString)
        {
            Boolean update = false;

            // Only an entry with a positive number can address its row; otherwise the failure is
            // logged and false returned without touching the database.
            if (stattIllnessNr > 0)
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                try
                { 
                    // Every column, personalNr included, is overwritten from the current field
                    // values.
                    String sqlQuery = "UPDATE T_PersonalKrankenstand SET personalNr=@personalNr, krankAb=@krankAb, krankBis=@krankBis, arbeitsunfall=@arbeitsunfall WHERE krankenstandNr = @krankenstandNr";
                    
                    OleDbCommand sqlCommand = new OleDbCommand(sqlQuery, conn);
                    sqlCommand.Parameters.Add(new OleDbParameter("@personalNr", employee.EmployeeNr));

                    OleDbParameter param = new OleDbParameter("@krankAb", OleDbType.Date);
                    param.Value = illnessBeginn;
                    sqlCommand.Parameters.Add(param);

                    param = new OleDbParameter("@krankBis", OleDbType.Date);
                    param.Value = illnessEnd;
                    sqlCommand.Parameters.Add(param);

                    sqlCommand.Parameters.Add(new OleDbParameter("@arbeitsunfall", workAccident));
                    // The key parameter comes last because its placeholder is the last one in the
                    // statement, as positional binding requires.
                    sqlCommand.Parameters.Add(new OleDbParameter("@krankenstandNr", stattIllnessNr));

                    // When no row has this number, zero rows are affected and the method returns
                    // false without logging anything.
                    if (sqlCommand.ExecuteNonQuery() > 0)
                    {
                        update = true;

                        // A successful update marks the entry closed; the end date is not examined
                        // here.
                        isOpen = false;
                    }

                    sqlCommand.Dispose();
                    sqlCommand = null;
                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("StaffIllnessEntry::Update():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("StaffIllnessEntry::Update(): stattIllnessNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return update;
        }


        //***********************************************************
        // method for deleting illness entry with a given illness
        // entry number
        //***********************************************************
        public Boolean Delete(long stattIllnessNr, String connectionString)
        {
            // Removes the row whose number is passed in, not this instance's own, and leaves every
            // field of this instance, isExisting included, unchanged.
            Boolean delete = false;
            // The connection is opened before the number check and closed after both branches.
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            if (stattIllnessNr > 0)
            {
                try
                { 
                    String sqlQuery = "DELETE FROM T_PersonalKrankenstand WHERE krankenstandNr = @krankenstandNr";
                    OleDbCommand sqlCommand = new OleDbCommand(sqlQuery, conn);
                    sqlCommand.Parameters.Add(new OleDbParameter("@krankenstandNr", stattIllnessNr));

                    // Returns false without logging when no row carries that number.
                    if (sqlCommand.ExecuteNonQuery() > 0)
                        delete = true;
                    sqlCommand.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("StaffIllnessEntry::Delete():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("StaffIllnessEntry::Delete(): stattIllnessNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            conn.Close();
            conn.Dispose();

            return delete;
        }

        //***********************************************************
        // method for deleting this illness entry for which this
        // method was called
        //***********************************************************
        public Boolean Delete(String connectionString)
        {
            // Deletes this instance's own row; afterwards stattIllnessNr and isExisting still hold
            // their old values.
            Boolean delete = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            if (stattIllnessNr > 0)
            {
                try
                {
                    String sqlQuery = "DELETE FROM T_PersonalKrankenstand WHERE krankenstandNr = @krankenstandNr";
                    OleDbCommand sqlCommand = new OleDbCommand(sqlQuery, conn);
                    sqlCommand.Parameters.Add(new OleDbParameter("@krankenstandNr", stattIllnessNr));

                    if (sqlCommand.ExecuteNonQuery() > 0)
                        delete = true;
                    sqlCommand.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("StaffIllnessEntry::Delete():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("StaffIllnessEntry::Delete(): stattIllnessNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            conn.Close();
            conn.Dispose();

            return delete;
        }


        //***********************************************************
        // checking if the stattEntry with a given stattIllnessNr is 
        // existing in database
        //***********************************************************
        public Boolean Exist()
        {
            // Uses the global ClsGlobal.cConfig.ConnectionString instead of a passed connection
            // string, unlike the other database methods.
            Boolean exist = false;

            try
            {
                if (stattIllnessNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    String sqlQuery = "SELECT * FROM T_PersonalKrankenstand WHERE krankenstandNr = @krankenstandNr";
                    OleDbCommand sqlCommand = new OleDbCommand(sqlQuery, conn);
                    sqlCommand.Parameters.Add(new OleDbParameter("@krankenstandNr", stattIllnessNr));

                    OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                    // The loop stops after the first row, so any matching row gives true and no
                    // row gives false.
                    while (sqlReader.Read() && !exist)
                    {
                        exist = true;
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("StaffIllnessEntry::Exist(): staffIllnessNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("StaffIllnessEntry::Exist():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return exist;
        }


        //***********************************************************
        // checking if there is an open illness entry existing for
        // a given employeeNr. An open illness entry is one with an
        // illnessEnd date set to a date < 1.1.1950.
        //***********************************************************
        public Boolean ExistOpenInterval(long employeeNr, String connectionString)
        {
            // An employee has an open interval here when any of their rows stores an end earlier
            // than 1950.
            Boolean exist = false;

            try
            {
                if (employeeNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    // Rows whose krankBis is NULL fail the comparison and are not reported,
                    // although the reader constructor would treat them as open.
                    String sqlQuery = "SELECT * FROM T_PersonalKrankenstand WHERE personalNr = @personalNr AND krankBis < @krankBis";
                    OleDbCommand sqlCommand = new OleDbCommand(sqlQuery, conn);
                    DateTime limitDate = new DateTime(1950, 1, 1);
                    // Added in placeholder order, personalNr first and the date limit second,
                    // because OLE DB binds by position.
                    sqlCommand.Parameters.Add(new OleDbParameter("@personalNr", employeeNr));
                    sqlCommand.Parameters.Add(new OleDbParameter("@krankBis", limitDate));

                    OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                    while (sqlReader.Read() && !exist)
                    {
                        exist = true;
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("StaffIllnessEntry::ExistOpenInterval(): employeeNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("StaffIllnessEntry::ExistOpenInterval():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return exist;
        }

        //***********************************************************
        // checking if there is an open illness entry existing for
        // a given employeeNr. An open illness entry is one with an
        // illnessEnd date set to a date < 1.1.1950.
        //***********************************************************
        public Boolean ExistOpenInterval(long employeeNr, OleDbConnection conn, OleDbTransaction trans)
        {
            // The caller owns the connection and transaction; this overload neither opens nor
            // closes them.
            Boolean exist = false;

            try
            {
                if (employeeNr > 0)
                {
                    String sqlQuery = "SELECT * FROM T_PersonalKrankenstand WHERE personalNr = @personalNr AND krankBis < @krankBis";
                    OleDbCommand sqlCommand = new OleDbCommand(sqlQuery, conn);
                    // A command on a connection with a pending local transaction must carry that
                    // transaction or ExecuteReader throws, and it lets the check see rows written
                    // earlier in the same transaction.
                    sqlCommand.Transaction = trans;
                    DateTime limitDate = new DateTime(1950, 1, 1);
                    sqlCommand.Parameters.Add(new OleDbParameter("@personalNr", employeeNr));
                    sqlCommand.Parameters.Add(new OleDbParameter("@krankBis", limitDate));

                    OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                    while (sqlReader.Read() && !exist)
                    {
                        exist = true;
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("StaffIllnessEntry::ExistOpenInterval(): employeeNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("StaffIllnessEntry::ExistOpenInterval():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return exist;
        }


        //***********************************************************
        // method for getting all staff illness entries from database
        //***********************************************************
        public List<StaffIllnessEntry> GetAllStaffIllnessEntries(String connectionString)
        {
            // An empty list means no rows, while null means an error was logged, so callers need
            // to check both cases.
            List<StaffIllnessEntry> staffIllnessEntries = new List<StaffIllnessEntry>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                String sqlQuery = "SELECT * FROM T_PersonalKrankenstand";
                OleDbCommand sqlCommand = new OleDbCommand(sqlQuery, conn);
                OleDbDataReader sqlReader = sqlCommand.ExecuteReader();

                while (sqlReader.Read())
                {
                    // Each entry is built from the current row before the next Read moves the
                    // reader on.
                    StaffIllnessEntry staffIllnessEntry = new StaffIllnessEntry(sqlReader, conn);
                    // Adds onto this instance's total without resetting it first, so repeated
                    // calls on the same instance keep summing; for example closed entries of 3 and
                    // 5 days raise a total of 0 to 8, and open entries add 0.
                    CountOfDaysTotal += staffIllnessEntry.CountOfDays;
                    staffIllnessEntries.Add(staffIllnessEntry);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                sqlCommand.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("StaffIllnessEntry::GetAllStaffIllnessEntries(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                staffIllnessEntries = null;
            }
            return staffIllnessEntries;
        }

        //***********************************************************
        // method for getting all staff illness entries from database
        // within a given time range
        //***********************************************************
        public List<StaffIllnessEntry> GetAllStaffIllnessEntries(DateTime startDate, DateTime endDate, String connectionString)
        {
            List<StaffIllnessEntry> staffIllnessEntries = new List<StaffIllnessEntry>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                // Filters on the beginning only, with both bounds inclusive; an illness starting
                // before startDate is left out even if it lasts into the range, and an endDate at
                // 00:00 leaves out beginnings later on that same day.
                String sqlQuery = "SELECT * FROM T_PersonalKrankenstand WHERE krankAb >= @krankAb AND krankAb <= @krankBis";
                OleDbCommand sqlCommand = new OleDbCommand(sqlQuery, conn);
                // Parameter order follows the two placeholders in the WHERE clause, as positional
                // binding needs.
                sqlCommand.Parameters.Add(new OleDbParameter("@krankAb", startDate));
                sqlCommand.Parameters.Add(new OleDbParameter("@krankBis", endDate));
                OleDbDataReader sqlReader = sqlCommand.ExecuteReader();

                while (sqlReader.Read())
                {
                    StaffIllnessEntry staffIllnessEntry = new StaffIllnessEntry(sqlReader, conn);
                    CountOfDaysTotal += staffIllnessEntry.CountOfDays;
                    staffIllnessEntries.Add(staffIllnessEntry);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                sqlCommand.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("StaffIllnessEntry::GetAllStaffIllnessEntries(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                staffIllnessEntries = null;
            }
            return staffIllnessEntries;
        }

        //***********************************************************
        // method for getting all staff illness entries of a given
        // employee from database beginning at a given start date
        //***********************************************************
        public List<StaffIllnessEntry> GetAllStaffIllnessEntries(long employeeNr, DateTime startDate, String connectionString)
        {
            List<StaffIllnessEntry> staffIllnessEntries = new List<StaffIllnessEntry>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                // Takes one employee's entries that begin at or after startDate, with no upper
                // bound on the beginning.
                String sqlQuery = "SELECT * FROM T_PersonalKrankenstand WHERE personalNr=@personalNr AND krankAb >= @krankAb";
                OleDbCommand sqlCommand = new OleDbCommand(sqlQuery, conn);
                sqlCommand.Parameters.Add(new OleDbParameter("@personalNr", employeeNr));
                sqlCommand.Parameters.Add(new OleDbParameter("@krankAb", startDate));
                OleDbDataReader sqlReader = sqlCommand.ExecuteReader();

                while (sqlReader.Read())
                {
                    StaffIllnessEntry staffIllnessEntry = new StaffIllnessEntry(sqlReader, conn);
                    CountOfDaysTotal += staffIllnessEntry.CountOfDays;
                    staffIllnessEntries.Add(staffIllnessEntry);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                sqlCommand.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("StaffIllnessEntry::GetAllStaffIllnessEntries(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                // On an error the partly filled list is discarded and null returned, though
                // CountOfDaysTotal keeps what was already added.
                staffIllnessEntries = null;
            }
            return staffIllnessEntries;
        }
    }
}

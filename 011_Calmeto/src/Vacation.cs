/*
 * Maps rows of the T_PersonalUrlaub table to Vacation objects and writes them back. Each database
 * method gets its own connection from ClsSqlConnection.GetConnection and runs one parameterized
 * command, then closes the connection on the success path. Failures are logged through ClsLog and
 * are not thrown: the caller gets false, null or a partly filled object. A row is loaded either by
 * its key or from a reader already positioned on a row, and the list methods use the reader form
 * to build one Vacation per row. Save inserts a row and reads the generated key back into
 * vacationNr, which Update and Exist() then require to be positive.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Linq;

namespace Calmeto
{
    public class Vacation
    {
        public Vacation()
        {
            // -1 marks an entry that has no database row yet, so Update and Exist() refuse it and
            // log an error until Save assigns a real key.
            vacationNr = -1;
            employee = new ClsEmployee();
            vacationDaysBefor = 0.0;
            vacationRequierement = 0.0;
            vacationBeginn = DateTime.MinValue;
            vacationEnd = DateTime.MinValue;
            vacationDaysAfter = 0.0;
            isExisting = false;
            countOfDaysTotal = 0.0;
        } // Vacation

        /// <summary>
        /// Loads one row by its key; an entry built this way can take part in Update and Delete. If
        /// vacationNr is zero or negative, nothing is read and every field keeps its C# default:
        /// vacationNr 0, employee null, both dates DateTime.MinValue and isExisting false.
        /// </summary>
        public Vacation(long vacationNr, string connectionString)
        {
            try
            {
                if (vacationNr > 0)
                {
                    OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);
                    string sqlStr = "SELECT * FROM T_PersonalUrlaub WHERE urlaubsNr = @urlaubsNr";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlStr, sqlConn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@urlaubsNr", vacationNr));
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                    // The result of Read is not checked. When no row matches, the first column
                    // access throws, and the catch below logs the error, so the object keeps its
                    // defaults and isExisting stays false.
                    sqlReader.Read();
                    // Every column goes through ToString and then Parse. A database null becomes
                    // an empty string, which Parse rejects, so the catch runs. Fields assigned
                    // before the failing column keep their values, and the fields after it stay at
                    // their defaults.
                    this.vacationNr = Int64.Parse(sqlReader["urlaubsNr"].ToString());
                    employee = new ClsEmployee(Int64.Parse(sqlReader["personalNr"].ToString()), sqlConn);
                    vacationDaysBefor = Double.Parse(sqlReader["urlaubsSummeVor"].ToString());
                    vacationRequierement = Double.Parse(sqlReader["urlaubsAnspruch"].ToString());
                    vacationBeginn = DateTime.Parse(sqlReader["urlaubAb"].ToString());
                    vacationEnd = DateTime.Parse(sqlReader["urlaubBis"].ToString());
                    vacationDaysAfter = Double.Parse(sqlReader["urlaubsSummeNach"].ToString());
                    // isExisting becomes true only once all seven columns have parsed.
                    isExisting = true;

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
                } // if
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Vacation::Vacation(long):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            } // catch
        } // Vacation

        /// <summary>
        /// Builds an entry from the current row of a reader that the caller has already advanced
        /// with Read. This constructor never moves or closes the reader, which lets
        /// GetAllVacationEntries call it once per row in its loop. conn is passed on only to the
        /// ClsEmployee constructor.
        /// </summary>
        public Vacation(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                this.vacationNr = Int64.Parse(sqlReader["urlaubsNr"].ToString());
                // personalNr is turned into a ClsEmployee through that type's own constructor, so
                // every entry built here holds its own ClsEmployee instance.
                employee = new ClsEmployee(Int64.Parse(sqlReader["personalNr"].ToString()), conn);
                vacationDaysBefor = Double.Parse(sqlReader["urlaubsSummeVor"].ToString());
                vacationRequierement = Double.Parse(sqlReader["urlaubsAnspruch"].ToString());
                vacationBeginn = DateTime.Parse(sqlReader["urlaubAb"].ToString());
                vacationEnd = DateTime.Parse(sqlReader["urlaubBis"].ToString());
                vacationDaysAfter = Double.Parse(sqlReader["urlaubsSummeNach"].ToString());
                isExisting = true;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Vacation::Vacation(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            } // catch
        } // Vacation

        /// <summary>
        /// Copies every stored column value from another entry. countOfDaysTotal is not copied and
        /// stays 0. A null argument throws on the first property access, and the error is logged
        /// instead of raised.
        /// </summary>
        public Vacation(Vacation vacation)
        {
            try
            {
                vacationNr = vacation.VacationNr;
                // The employee is passed through the ClsEmployee(ClsEmployee) constructor, so the
                // new entry does not hold the same reference as the source.
                employee = new ClsEmployee(vacation.Employee);
                vacationDaysBefor = vacation.VacationDaysBefor;
                vacationRequierement = vacation.VacationRequierement;
                vacationBeginn = vacation.VacationBeginn;
                vacationEnd = vacation.VacationEnd;
                vacationDaysAfter = vacation.VacationDaysAfter;
                isExisting = vacation.IsExisting;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Vacation::Vacation(Vacation):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            } // catch
        } // Vacation

        // -------------------------------------------------------------------------
        // Properties
        // -------------------------------------------------------------------------
        public long VacationNr
        {
            // Changing VacationNr changes which row Update and Exist() target.
            get { return vacationNr; }
            set { vacationNr = value; }
        }

        public ClsEmployee Employee
        {
            get { return employee; }
            set { employee = value; }
        }

        public double VacationDaysBefor
        {
            get { return vacationDaysBefor; }
            set { vacationDaysBefor = value; }
        }

        public double VacationRequierement
        {
            get { return vacationRequierement; }
            set { vacationRequierement = value; }
        }

        public DateTime VacationBeginn
        {
            get { return vacationBeginn; }
            set { vacationBeginn = value; }
        }

        public DateTime VacationEnd
        {
            get { return vacationEnd; }
            set { vacationEnd = value; }
        }

        public double VacationDaysAfter
        {
            get { return vacationDaysAfter; }
            set { vacationDaysAfter = value; }
        }

        public Boolean IsExisting
        {
            // isExisting is set only by the constructors and this setter; Save, Update and Delete
            // leave it unchanged.
            get { return isExisting; }
            set { isExisting = value; }
        }

        public Double CountOfDaysTotal
        {
            // countOfDaysTotal is not a table column. Only the GetAllVacationEntries overloads
            // fill it.
            get { return countOfDaysTotal; }
            set { countOfDaysTotal = value; }
        }

        // -------------------------------------------------------------------------
        // Save/Update/Exist-methods
        // -------------------------------------------------------------------------
        public Boolean Save(string connectionString)
        {
            // Save returns true only when the insert affects a row and the new key is then read
            // back. If the insert succeeds but the key cannot be read, the row exists while this
            // method still returns false.
            Boolean result = false;

            OleDbConnection conn;
            conn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                // urlaubsNr is left out of the column list, so the database supplies the new row's
                // key.
                string strSql = "INSERT INTO T_PersonalUrlaub (personalNr, urlaubsSummeVor, urlaubsAnspruch, urlaubAb, urlaubBis, urlaubsSummeNach)"
                                + " VALUES (@personalNr, @urlaubsSummeVor, @urlaubsAnspruch, @urlaubAb, @urlaubBis, @urlaubsSummeNach)";

                OleDbCommand sqlCmd = new OleDbCommand(strSql, conn);
                // employee must be set before Save is called. If it is null, reading
                // AutoEmployeeNr throws and the outer catch logs the error.
                sqlCmd.Parameters.Add(new OleDbParameter("@personalNr", employee.AutoEmployeeNr));
                // The parameters are added in the same order as their placeholders in the VALUES
                // list. Numeric columns are typed as Double and the dates as Date.
                OleDbParameter param = new OleDbParameter("@urlaubsSummeVor", OleDbType.Double);
                param.Value = vacationDaysBefor;
                sqlCmd.Parameters.Add(param);
                param = new OleDbParameter("@urlaubsAnspruch", OleDbType.Double);
                param.Value = vacationRequierement;
                sqlCmd.Parameters.Add(param);
                param = new OleDbParameter("@urlaubAb", OleDbType.Date);
                param.Value = VacationBeginn;
                sqlCmd.Parameters.Add(param);
                param = new OleDbParameter("@urlaubBis", OleDbType.Date);
                param.Value = VacationEnd;
                sqlCmd.Parameters.Add(param);
                param = new OleDbParameter("@urlaubsSummeNach", OleDbType.Double);
                param.Value = vacationDaysAfter;
                sqlCmd.Parameters.Add(param);

                if (sqlCmd.ExecuteNonQuery() > 0)
                {
                    // The same command object, with the connection still open, is reused to run
                    // SELECT @@IDENTITY, which returns the last identity value generated on that
                    // connection, that is, the key of the row just inserted.
                    sqlCmd.CommandText = "SELECT @@IDENTITY";
                    try
                    {
                        // The key is parsed as Int32 and then widened into the long field. For
                        // example, a scalar of "57" leaves vacationNr at 57, which then passes the
                        // guards in Update and Exist().
                        vacationNr = Int32.Parse(sqlCmd.ExecuteScalar().ToString());
                        result = true;
                    }
                    catch (Exception exp1)
                    {
                        ClsLog.Instance.LOG_ERR("Vacation::Save(string)::New value of 'vacationNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ClsLog.Instance.LOG_ERR("Vacation::Save(string):\n" + ClsGlobal.ExpToString(exp1), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                } // if

                sqlCmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Vacation::Save(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            } // catch

            return result;
        } // Save

        /// <summary>
        /// Overwrites every stored column of the row whose urlaubsNr equals vacationNr with the
        /// current field values. It returns true when at least one row was changed and false when
        /// no row has that key.
        /// </summary>
        public Boolean Update(string connectionString)
        {
            Boolean result = false;

            // A non-positive key, such as -1 from the default constructor, is logged and nothing
            // is sent to the database.
            if (vacationNr > 0)
            {
                OleDbConnection conn;
                conn = ClsSqlConnection.GetConnection(connectionString);
                try
                {
                    string strSql = "UPDATE T_PersonalUrlaub SET personalNr=@personalNr, urlaubsSummeVor=@urlaubsSummeVor, urlaubsAnspruch=@urlaubsAnspruch, "
                                    + "urlaubAb=@urlaubAb, urlaubBis=@urlaubBis, urlaubsSummeNach=@urlaubsSummeNach " 
                                    + "WHERE urlaubsNr = @urlaubsNr";

                    OleDbCommand sqlCmd = new OleDbCommand(strSql, conn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@personalNr", employee.AutoEmployeeNr));
                    OleDbParameter param = new OleDbParameter("@urlaubsSummeVor", OleDbType.Double);
                    param.Value = vacationDaysBefor;
                    sqlCmd.Parameters.Add(param);
                    param = new OleDbParameter("@urlaubsAnspruch", OleDbType.Double);
                    param.Value = vacationRequierement;
                    sqlCmd.Parameters.Add(param);
                    param = new OleDbParameter("@urlaubAb", OleDbType.Date);
                    param.Value = VacationBeginn;
                    sqlCmd.Parameters.Add(param);
                    param = new OleDbParameter("@urlaubBis", OleDbType.Date);
                    param.Value = VacationEnd;
                    sqlCmd.Parameters.Add(param);
                    param = new OleDbParameter("@urlaubsSummeNach", OleDbType.Double);
                    param.Value = vacationDaysAfter;
                    sqlCmd.Parameters.Add(param);
                    
                    sqlCmd.Parameters.Add(new OleDbParameter("@urlaubsNr", vacationNr));
                    if (sqlCmd.ExecuteNonQuery() > 0)
                        result = true;
                    sqlCmd.Dispose();
                    sqlCmd = null;
                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("Vacation::Update():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            } // if
            else
            {
                ClsLog.Instance.LOG_ERR("Vacation::Update(): vacationNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            } // else
            return result;
        }   // Update

        /// <summary>
        /// Deletes the row with the given key, not necessarily this instance's own vacationNr,
        /// because the parameter shadows the field inside this method. The connection is opened
        /// before the key check and closed at the end on both paths, so an invalid key still opens
        /// and closes one connection.
        /// </summary>
        public Boolean Delete(Int64 vacationNr, string connectionString)
        {
            Boolean result = false;

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            if (vacationNr > 0)
            {
                try
                {
                    string strSql = "DELETE FROM T_PersonalUrlaub WHERE urlaubsNr = @urlaubsNr";

                    OleDbCommand sqlCmd = new OleDbCommand(strSql, conn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@urlaubsNr", vacationNr));
                    // After a row is deleted, this instance's vacationRequierement is added to
                    // this instance's employee.CountOfHolidayDays, and that total is then
                    // persisted. For example, 20 holiday days plus a requirement of 5 becomes 25.
                    // employee and vacationRequierement must therefore describe the deleted row.
                    if (sqlCmd.ExecuteNonQuery() > 0)
                    {
                        employee.CountOfHolidayDays += vacationRequierement;
                        // The full connection string is passed on here, not the open connection.
                        employee.UpdateCountOfHolidayDays(connectionString);
                        result = true;
                    } // if

                    sqlCmd.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("Vacation::Delete():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            } // if
            else
            {
                ClsLog.Instance.LOG_ERR("Vacation::Delete(): vacationNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            } // else

            conn.Close();
            conn.Dispose();

            return result;
        }

        /// <summary>
        /// Reports whether a row with the given key exists. Unlike Save, Update and Delete, it uses
        /// the configured ClsGlobal.cConfig.ConnectionString rather than a string passed in. A
        /// non-positive key is logged and returns false without a query.
        /// </summary>
        public Boolean Exist(Int64 vacationNr)
        {
            Boolean result = false;
            try
            {
                if (vacationNr > 0)
                {
                    OleDbConnection sqlConn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    string sqlStr = "SELECT * FROM T_PersonalUrlaub WHERE urlaubsNr = @urlaubsNr";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlStr, sqlConn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@urlaubsNr", vacationNr));
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                    // The loop body runs at most once, because after the first row result is true
                    // and !result ends the loop. One matching row gives true, and an empty result
                    // gives false.
                    while (sqlReader.Read() && !result)
                    {
                        result = true;
                    } // while

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Vacation::Exist(long): vacationNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                } // else
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Vacation::Exist(int):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            } // catch
            return result;
        }

        /// <summary>
        /// Same check as Exist(long), applied to this instance's own vacationNr. An unsaved entry,
        /// with key -1 or 0, returns false and logs an error.
        /// </summary>
        public Boolean Exist()
        {
            Boolean result = false;
            try
            {
                if (vacationNr > 0)
                {
                    OleDbConnection sqlConn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    string sqlStr = "SELECT * FROM T_PersonalUrlaub WHERE urlaubsNr = @urlaubsNr";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlStr, sqlConn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@urlaubsNr", vacationNr));
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                    while (sqlReader.Read() && !result)
                    {
                        result = true;
                    } // while

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Vacation::Exist(): vacationNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                } // else
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Vacation::Exist():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            } // catch
            return result;
        }

        // -------------------------------------------------------------------------
        // weitere Methoden
        // -------------------------------------------------------------------------
        public List<Vacation> GetAllVacationEntries(string connectionString)
        {
            // Reads the whole table, builds one entry per row with the reader constructor, and
            // adds each entry's VacationRequierement to this instance's countOfDaysTotal. The
            // total is never reset here, so two calls on the same instance add both sums together.
            List<Vacation> result = new List<Vacation>(); ;

            try
            {
                OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);
                string strSql = "SELECT * FROM T_PersonalUrlaub";
                OleDbCommand sqlCmd = new OleDbCommand(strSql, sqlConn);
                OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                // For example, rows with requirements 3 and 2.5 on a fresh instance leave
                // countOfDaysTotal at 5.5 and return a list of two entries.
                while (sqlReader.Read()) 
                {
                    Vacation entry = new Vacation(sqlReader, sqlConn);
                    countOfDaysTotal += entry.VacationRequierement;
                    result.Add(entry); 
                } // while

                sqlReader.Close();
                sqlReader.Dispose();
                sqlCmd.Dispose();
                sqlConn.Close();
                sqlConn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Vacation::GetAllVacationEntries(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                // On any error the method returns null, not an empty list, so callers must check
                // for null. countOfDaysTotal keeps whatever was added before the failure.
                result = null;
            } // catch
            return result;
        }

        /// <summary>
        /// Filters on the start date only: an entry is included when urlaubAb lies between
        /// startDate and endDate, both ends inclusive. For example, with the range 1 to 31 March,
        /// an entry that starts on 28 February and ends on 3 March is not returned.
        /// </summary>
        public List<Vacation> GetAllVacationEntries(DateTime startDate, DateTime endDate, string connectionString)
        {
            List<Vacation> result = new List<Vacation>(); ;

            try
            {
                OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);
                string strSql = "SELECT * FROM T_PersonalUrlaub WHERE urlaubAb >= @urlaubAb AND urlaubAb <= @urlaubBis";
                OleDbCommand sqlCmd = new OleDbCommand(strSql, sqlConn);
                // The start-date parameter is added before the end-date parameter, in the same
                // order as their placeholders in the WHERE clause.
                sqlCmd.Parameters.Add(new OleDbParameter("@urlaubAb", startDate));
                sqlCmd.Parameters.Add(new OleDbParameter("@urlaubBis", endDate));
                OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    Vacation entry = new Vacation(sqlReader, sqlConn);
                    // As in the unfiltered overload, countOfDaysTotal keeps growing across calls,
                    // and an error returns null.
                    countOfDaysTotal += entry.VacationRequierement;
                    result.Add(entry);
                } // while

                sqlReader.Close();
                sqlReader.Dispose();
                sqlCmd.Dispose();
                sqlConn.Close();
                sqlConn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Vacation::GetAllVacationEntries(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                result = null;
            } // catch
            return result;
        }

        /// <summary>
        /// Returns one employee's entries that start on or after startDate, with no upper limit on
        /// the date. The personalNr parameter is added before urlaubAb, in the same order as the
        /// WHERE clause.
        /// </summary>
        public List<Vacation> GetAllVacationEntries(Int64 employeeNr, DateTime startDate, string connectionString)
        {
            List<Vacation> result = new List<Vacation>(); ;

            try
            {
                OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);
                string strSql = "SELECT * FROM T_PersonalUrlaub WHERE personalNr=@personalNr AND urlaubAb >= @urlaubAb";
                OleDbCommand sqlCmd = new OleDbCommand(strSql, sqlConn);
                sqlCmd.Parameters.Add(new OleDbParameter("@personalNr", employeeNr));
                sqlCmd.Parameters.Add(new OleDbParameter("@urlaubAb", startDate));
                OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    Vacation entry = new Vacation(sqlReader, sqlConn);
                    // The running total here also counts only the rows this query matched, added
                    // to whatever the instance already held.
                    countOfDaysTotal += entry.VacationRequierement;
                    result.Add(entry);
                } // while

                sqlReader.Close();
                sqlReader.Dispose();
                sqlCmd.Dispose();
                sqlConn.Close();
                sqlConn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Vacation::GetAllVacationEntries(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                result = null;
            } // catch
            return result;
        }

        public override string ToString()
        {
            // The dates are formatted with ToShortDateString, so the output follows the current
            // culture. This method needs a non-null employee.
            return employee.ToString() + " from " + vacationBeginn.ToShortDateString() + ", until " + vacationEnd.ToShortDateString();
        } // ToString

        // -------------------------------------------------------------------------
        // Variables and Constants
        // -------------------------------------------------------------------------
        long vacationNr;
        /// <summary>
        /// employee is null after the key constructor skips or fails, and also after the reader and
        /// copy constructors fail before it is assigned. Save, Update, Delete and ToString all read
        /// it.
        /// </summary>
        private ClsEmployee employee;
        double vacationDaysBefor;
        double vacationRequierement;
        DateTime vacationBeginn;
        DateTime vacationEnd;
        double vacationDaysAfter;
        private Boolean isExisting;
        /// <summary>
        /// countOfDaysTotal is a running sum of VacationRequierement over the entries loaded by
        /// GetAllVacationEntries. It starts at 0 and is never stored in the database.
        /// </summary>
        private double countOfDaysTotal = 0;

    } // Vacation
} // Calmeto

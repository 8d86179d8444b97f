/*
 * Holds one report's header fields and its lists of detail, employee and photo records, and stores
 * the header in T_RegieReports. The constructor that takes a number loads a report, together with
 * its detail and employee lists, inside one transaction. Save opens one transaction, checks for an
 * existing row, runs Insert or Update, and has those write the detail and employee lists in the
 * same transaction before committing or rolling back. GetAllRegieReports returns header-only
 * copies for a creation-date range. DeleteReport flags this instance's child lists as deleted,
 * saves them, then removes the header row, all in one transaction.
 */
using System;
using System.Collections.Generic;
using JetOleDb;

namespace Calmeto
{
    /// <summary>Class for the regie report.</summary>
    public class RegieReport
    {
        /// <summary>
        /// Row position in a list. GetAllRegieReports numbers it from 1; every other path leaves it
        /// at 0.
        /// </summary>
        public int Pos { get; set; }
        /// <summary>
        /// Stays -1 until a database read or Insert sets it. Because of the -1, Exist rejects the
        /// number for a new report, so Save sends that report to Insert.
        /// </summary>
        public Int64 RegieReportNr { get; set; }
        public String ReportName { get; set; }
        public String CustomerName { get; set; }
        public String MailAddress { get; set; }
        /// <summary>
        /// Defaults to the time the object was built, so a new report carries that timestamp unless
        /// the caller sets it.
        /// </summary>
        public DateTime CreationDate { get; set; }
        public string KW { get; set; }
        /// <summary>
        /// DateTime.MinValue marks "not set". Insert and Update write that value as it stands.
        /// </summary>
        public DateTime SecondDate { get; set; }
        public string SecondKW { get; set; }
        public String Titel { get; set; }
        public String Kfz_1 { get; set; }
        public String Kfz_2 { get; set; }
        public String Kfz_3 { get; set; }
        public String Anmerkung { get; set; }
        /// <summary>
        /// Insert, Update and DeleteReport hand this list to RegieDetail.Save under this report's
        /// number.
        /// </summary>
        public List<RegieDetail> RegieDetails { get; set; }
        public List<RegieEmployee> RegieEmployees { get; set; }
        public List<RegieFoto> RegieFotos { get; set; }
        /// <summary>
        /// Set to true after a read, insert or update. Save does not use it; it asks the database
        /// through Exist instead.
        /// </summary>
        public Boolean IsExisting { get; set; }

        /// <summary>Constructor.</summary>
        public RegieReport()
        {
            InitProperties();
        }

        /// <summary>
        /// Both constructors start here, so a failed or partial database read still leaves every
        /// string non-null and every list empty rather than null.
        /// </summary>
        private void InitProperties()
        {
            Pos = 0;
            RegieReportNr = -1;
            ReportName = "";
            CustomerName = "";
            MailAddress = "";
            CreationDate = DateTime.Now;
            KW = "";
            // Used as the "no second date" value; ReadRecord and ReadCompleteRecord replace it
            // only when the column is not DBNull.
            SecondDate = DateTime.MinValue;
            SecondKW = "";
            Titel = "";
            Anmerkung = "";
            Kfz_1 = "";
            Kfz_2 = "";
            Kfz_3 = "";
            RegieDetails = new List<RegieDetail>();
            RegieEmployees = new List<RegieEmployee>();
            RegieFotos = new List<RegieFoto>();
            IsExisting = false;
        }

        /// <summary>Constructor (for read from database).</summary>
        /// <param name="regieReportNr">Regie report number.</param>
        /// <param name="connectionString">Connection string.</param>
        public RegieReport(Int64 regieReportNr, string connectionString)
        {
            // Any exception is logged and swallowed, so the object keeps the defaults plus
            // whatever fields were assigned before the failure.
            try
            {
                InitProperties();

                // A null connection is logged and the object stays at its defaults.
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    OleDbTransaction trans = conn.BeginTransaction();
                    // For a number of 0 or less the query is skipped, an error is logged, and the
                    // defaults remain.
                    if (regieReportNr > 0)
                    {
                        
                        OleDbCommand cmd = new OleDbCommand("SELECT * FROM T_RegieReports WHERE regieReportNr=@regieReportNr", conn); ;
                        cmd.Parameters.Add(new OleDbParameter("@regieReportNr", regieReportNr));
                        cmd.Transaction = trans;

                        OleDbDataReader sqlReader = cmd.ExecuteReader();
                        // If no row matches, nothing is assigned and IsExisting stays false;
                        // callers can check that flag to tell a miss from a hit.
                        while (sqlReader.Read())
                        {
                            // Fills this instance's own properties and loads the child lists
                            // through the same connection and transaction.
                            ReadCompleteRecord(sqlReader, conn, trans);
                        }

                        // The transaction wraps only reads here; it is committed before the reader
                        // and connection are released.
                        trans.Commit();
                        sqlReader.Close();
                        sqlReader.Dispose();
                        cmd.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                        ClsLog.Instance.LOG_ERR("RegieReport::RegieReport(long, string):Unique report number must be positiv!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                else
                    ClsLog.Instance.LOG_ERR("RegieReport::RegieReport(long, string):Connection object is null! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                // The log entry marks the failure; the partly filled object is still returned to
                // the caller.
                ClsLog.Instance.LOG_ERR("RegieReport::RegieReport(long, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>Returns if a record already exist.</summary>
        /// <param name="regieReportNr">Unique regie report number</param>
        /// <param name="conn">Connection</param>
        /// <param name="trans">Transaction</param>
        /// <returns>True or false.</returns>
        public bool Exist(Int64 regieReportNr, OleDbConnection conn, OleDbTransaction trans)
        {
            // Stays false for a non-positive number, an empty result or an exception, so a caller
            // cannot tell these cases apart.
            bool ret = false;
            try
            {
                // A new report's number of -1 ends up here; the error is logged and false is
                // returned without querying.
                if (regieReportNr > 0)
                {
                    OleDbCommand cmd = new OleDbCommand("SELECT * FROM T_RegieReports WHERE regieReportNr=@regieReportNr", conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@regieReportNr", regieReportNr));

                    OleDbDataReader sqlReader = cmd.ExecuteReader();
                    // Any returned row makes the result true; the row's contents are never read.
                    while (sqlReader.Read())
                    {
                        ret = true;
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();
                }
                else
                    ClsLog.Instance.LOG_ERR("RegieReport::Exist(long, OleDbConnection): Regie report number must be positiv!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("RegieReport::Exist(long, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return ret;
        }

        /// <summary>Saves the record.</summary>
        /// <param name="connectionString">Connection string.</param>
        /// <returns>True when the save is successfull.</returns>
        public bool Save(string connectionString)
        {
            // False unless Insert or Update, including their child saves, reports success.
            bool ret = false;

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    // One transaction covers the existence check, the header write and both
                    // child-list writes, so they commit or roll back together.
                    OleDbTransaction trans = conn.BeginTransaction();
                    // Example: a report built with the default constructor has RegieReportNr -1,
                    // so Exist returns false and Insert runs; a report loaded from the database
                    // with number 12 finds its row and Update runs.
                    if (Exist(RegieReportNr, conn, trans))
                    {
                        ret = Update(conn, trans);
                    }
                    else
                    {
                        ret = Insert(conn, trans);
                    }

                    // A false result from either path, including a failed child save, undoes the
                    // header write as well.
                    if (ret)
                        trans.Commit();
                    else
                        trans.Rollback();
                }
                else
                    ClsLog.Instance.LOG_ERR("RegieReport::Save(string):Connection object is null! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                // An exception lands here after logging and the method returns false.
                ClsLog.Instance.LOG_ERR("RegieReport::Save(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>Insert report in the database.</summary>
        /// <param name="conn">Connection.</param>
        /// <returns>True when the insert is successfull.</returns>
        private bool Insert(OleDbConnection conn, OleDbTransaction trans)
        {
            // Returns true only when the header row is inserted and both child lists save
            // successfully.
            bool ret = false;

            try
            {
                if (conn != null)
                {
                    // The key column is left out, so the database assigns it; it is read back
                    // below.
                    string strSQl = "INSERT INTO T_RegieReports (reportName, customerName, mailAddress, creationDate, kW, titel, anmerkung, kfz_1, kfz_2, kfz_3, second_date, second_KW) VALUES (@reportName, @customerName, @mailAddress, @creationDate, @kW, @titel, @anmerkung, @kfz_1, @kfz_2, @kfz_3, @second_date, @second_KW)";

                    OleDbCommand cmd = new OleDbCommand(strSQl, conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@reportName", ReportName));
                    cmd.Parameters.Add(new OleDbParameter("@customerName", CustomerName));
                    cmd.Parameters.Add(new OleDbParameter("@mailAddress", MailAddress));
                    // The dates are added with OleDbType.Date set explicitly, while the other
                    // values take their type from the value itself.
                    OleDbParameter cDate = new OleDbParameter("@creationDate", OleDbType.Date); cDate.Value = CreationDate; cmd.Parameters.Add(cDate);
                    cmd.Parameters.Add(new OleDbParameter("@kW", KW));
                    cmd.Parameters.Add(new OleDbParameter("@titel", Titel));
                    cmd.Parameters.Add(new OleDbParameter("@anmerkung", Anmerkung));
                    cmd.Parameters.Add(new OleDbParameter("@kfz_1", Kfz_1));
                    cmd.Parameters.Add(new OleDbParameter("@kfz_2", Kfz_2));
                    cmd.Parameters.Add(new OleDbParameter("@kfz_3", Kfz_3));
                    OleDbParameter secondDate = new OleDbParameter("@second_date", OleDbType.Date); secondDate.Value = SecondDate; cmd.Parameters.Add(secondDate);
                    // Parameters are added in the same order as the placeholders appear in the
                    // INSERT text.
                    cmd.Parameters.Add(new OleDbParameter("@second_KW", SecondKW));

                    // A count of zero leaves the result false and logs an error, with no identity
                    // read and no child saves.
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        // Get unique number
                        cmd.CommandText = "SELECT @@IDENTITY";
                        // The same command object is reused with its text replaced, so the
                        // identity query runs on the same connection and transaction as the
                        // insert; its scalar is turned into text and parsed into the new number.
                        RegieReportNr = Int64.Parse(cmd.ExecuteScalar().ToString());
                        // Set before the child saves, so the flag stays true even if a child save
                        // fails and Save rolls back.
                        IsExisting = true;

                        // Save also regie details and regie employees
                        RegieDetail rd = new RegieDetail();
                        RegieEmployee re = new RegieEmployee();
                        // With && the employee list is only saved when the detail save succeeds;
                        // any false result leaves ret false and Save rolls everything back.
                        if (rd.Save(RegieReportNr, RegieDetails, conn, trans) && re.Save(RegieReportNr, RegieEmployees, conn, trans))
                        {
                            ret = true;
                        }
                    }
                    else
                        ClsLog.Instance.LOG_ERR("RegieReport::Insert(OleDbConnection, OleDbTransaction):Insert of regie report is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                else
                    ClsLog.Instance.LOG_ERR("RegieReport::Insert(OleDbConnection, OleDbTransaction):Connection object is null! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("RegieReport::Insert(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>Updates the record.</summary>
        /// <param name="conn">Connection.</param>
        /// <returns>True when the update is successfull.</returns>
        private bool Update(OleDbConnection conn, OleDbTransaction trans)
        {
            // Same result rules as Insert, but the row is matched by the current RegieReportNr and
            // the number is not changed.
            bool ret = false;

            try
            {
                if (conn != null)
                {
                    string strSQL = "UPDATE T_RegieReports SET reportName=@reportName, customerName=@customerName, mailAddress=@mailAddress, creationDate=@creationDate, kW=@kW, titel=@titel, anmerkung=@anmerkung, kfz_1=@kfz_1, kfz_2=@kfz_2, kfz_3=@kfz_3, second_date=@second_date, second_KW=@second_KW WHERE regieReportNr=@regieReportNr";

                    // The first three parameters go in through the object initializer and the rest
                    // are appended below, keeping the placeholder order of the UPDATE text.
                    OleDbCommand cmd = new OleDbCommand(strSQL, conn)
                    {
                        Transaction = trans,
                        Parameters = {
                        new OleDbParameter("@reportName", ReportName),
                        new OleDbParameter("@customerName", CustomerName),
                        new OleDbParameter("@mailAddress", MailAddress),
                        }
                    };
                    OleDbParameter cDate = new OleDbParameter("@creationDate", OleDbType.Date); cDate.Value = CreationDate; cmd.Parameters.Add(cDate);
                    cmd.Parameters.Add(new OleDbParameter("@kW", KW));
                    cmd.Parameters.Add(new OleDbParameter("@titel", Titel));
                    cmd.Parameters.Add(new OleDbParameter("@anmerkung", Anmerkung));
                    cmd.Parameters.Add(new OleDbParameter("@kfz_1", Kfz_1));
                    cmd.Parameters.Add(new OleDbParameter("@kfz_2", Kfz_2));
                    cmd.Parameters.Add(new OleDbParameter("@kfz_3", Kfz_3));
                    OleDbParameter secondDate = new OleDbParameter("@second_date", OleDbType.Date); secondDate.Value = SecondDate; cmd.Parameters.Add(secondDate);
                    cmd.Parameters.Add(new OleDbParameter("@second_KW", SecondKW));
                    // The key parameter is added last because its placeholder is the last one in
                    // the statement, in the WHERE clause.
                    cmd.Parameters.Add(new OleDbParameter("@regieReportNr", RegieReportNr));

                    // Zero affected rows means no row had this number; an error is logged and the
                    // child lists are not touched.
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        IsExisting = true;

                        // Save also regie details and regie employees
                        RegieDetail rd = new RegieDetail();
                        RegieEmployee re = new RegieEmployee();
                        // The child lists are written under the existing number in the caller's
                        // transaction, so a failure here undoes the header update too.
                        if (rd.Save(RegieReportNr, RegieDetails, conn, trans) && re.Save(RegieReportNr, RegieEmployees, conn, trans))
                        {
                            ret = true;
                        }
                    }
                    else
                        ClsLog.Instance.LOG_ERR("RegieReport::Update(OleDbConnection, OleDbTransaction):Update of regie report is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                else
                    ClsLog.Instance.LOG_ERR("RegieReport::Update(OleDbConnection, OleDbTransaction):Connection object is null! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("RegieReport::Update(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>Returns all regie reports from the database.</summary>
        /// <param name="startDate">First date of the regie report.</param>
        /// <param name="endDate">Last or seconde date of the regie report.</param>
        /// <param name="connectionString">Connection string.</param>
        /// <returns>List of regie reports.</returns>
        public List<RegieReport> GetAllRegieReports(DateTime startDate, DateTime endDate, string connectionString)
        {
            // Returns an empty list when nothing matches or the connection is null, but null after
            // an exception, so callers have to handle both.
            List<RegieReport> list = new List<RegieReport>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                if (conn != null)
                {
                    // BETWEEN includes both end dates. Rows come back with the highest report
                    // number first, and no transaction is used for this read.
                    string strSQL = "SELECT * FROM T_RegieReports WHERE creationDate BETWEEN @startDate AND @endDate ORDER BY regieReportNr DESC";
                    OleDbCommand cmd = new OleDbCommand(strSQL, conn);
                    cmd.Parameters.Add(new OleDbParameter("@startDate", startDate));
                    cmd.Parameters.Add(new OleDbParameter("@endDate", endDate));

                    OleDbDataReader sqlReader = cmd.ExecuteReader();
                    // Pos counts in the query's descending-number order. Example: rows numbered 9,
                    // 7 and 4 get Pos 1, 2 and 3.
                    int count = 1;
                    while (sqlReader.Read())
                    {
                        // ReadRecord fills only header fields, so each returned report has empty
                        // detail, employee and photo lists.
                        RegieReport rpt = ReadRecord(sqlReader);
                        rpt.Pos = count; count++;
                        list.Add(rpt);
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                    ClsLog.Instance.LOG_ERR("RegieReport::GetAllRegieReports(DateTime, DateTime, string):Connection object is null! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("RegieReport::GetAllRegieReports(DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);

                // Replaces any partly filled list so a failed read is not mistaken for a short
                // result.
                list = null;
            }

            return list;
        }

        /// <summary>Deletes the given report.</summary>
        /// <param name="regieReportNr">Unique regie report number.</param>
        /// <param name="connectionString">Connection string.</param>
        /// <returns>True when the deletion is successfull.</returns>
        public bool DeleteReport(Int64 regieReportNr, string connectionString)
        {
            // Deletes using the child lists held by this instance, not ones read for the given
            // number, so those lists have to be loaded first (for example through the loading
            // constructor) if their rows should go too.
            bool ret = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                
                if (conn != null)
                {
                    // A non-positive number is logged and nothing is changed, but the connection
                    // is still closed below.
                    if (regieReportNr > 0)
                    {
                        // Delete the report in two steps.
                        // First delete all detail records.
                        // Second make a rollback or commit for the whole action.
                        OleDbTransaction trans = conn.BeginTransaction();

                        // An empty detail list counts as success, so a report without details goes
                        // straight on to the employee step.
                        if (RegieDetails.Count > 0)
                        {
                            foreach(RegieDetail rd in RegieDetails)
                            {
                                // The flags are set on this instance's objects and stay set even
                                // if the transaction is later rolled back.
                                rd.Deleted = true;
                            }
                            
                            RegieDetail objDetail = new RegieDetail();
                            // The whole flagged list goes to RegieDetail.Save under the given
                            // number, inside the same transaction as the header delete.
                            if (objDetail.Save(regieReportNr, RegieDetails, conn, trans))
                            {
                                ret = true;
                            }
                        }
                        else
                        {
                            ret = true;
                        }

                        // Delete also employees
                        if (ret)
                        {
                            // Reset so that only a successful employee step, or an empty employee
                            // list, lets the header delete run.
                            ret = false;
                            if (RegieEmployees.Count > 0)
                            {
                                foreach (RegieEmployee re in RegieEmployees)
                                {
                                    re.Deleted = true;
                                }

                                RegieEmployee objEmployee = new RegieEmployee();
                                if (objEmployee.Save(regieReportNr, RegieEmployees, conn, trans))
                                {
                                    ret = true;
                                }
                            }
                            else
                                ret = true;
                        }

                        // Now delete the report.
                        if (ret)
                        {
                            // Runs only after both child steps succeeded, inside the same
                            // transaction.
                            OleDbCommand cmd = new OleDbCommand("DELETE FROM T_RegieReports WHERE T_RegieReports.regieReportNr = @regieReportNr", conn)
                            {
                                Transaction = trans,
                                Parameters = { new OleDbParameter("@regieReportNr", regieReportNr) }
                            };

                            if (cmd.ExecuteNonQuery() > 0)
                            {
                                ret = true;
                            }
                            cmd.Dispose();
                        }

                        // Any false step rolls back the child writes as well, leaving the report
                        // and its children as they were in the database.
                        if (ret)
                            trans.Commit();
                        else
                            trans.Rollback();
                        
                        trans.Dispose();
                    }
                    else
                        ClsLog.Instance.LOG_ERR("RegieReport::DeleteReport(long, string):Unique report number must be positiv!", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Reached after both the positive and the non-positive number paths, so the
                    // connection is released in both.
                    conn.Close();
                    conn.Dispose();
                }
                else
                    ClsLog.Instance.LOG_ERR("RegieReport::DeleteReport(long, string):Connection object is null! The action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                // An exception is logged and the method returns the ret value it had reached.
                ClsLog.Instance.LOG_ERR("RegieReport::DeleteReport(long, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>
        /// Builds a separate header-only report from the reader's current row without touching this
        /// instance; fields whose column is DBNull keep the defaults from InitProperties.
        /// </summary>
        private RegieReport ReadRecord(OleDbDataReader sqlReader)
        {
            // The default constructor's values, such as CreationDate set to now and SecondDate set
            // to MinValue, remain for any DBNull column.
            RegieReport rpt = new RegieReport();

            if (sqlReader["regieReportNr"] != DBNull.Value) { rpt.RegieReportNr = Int64.Parse(sqlReader["regieReportNr"].ToString()); }
            if (sqlReader["reportName"] != DBNull.Value) { rpt.ReportName = sqlReader["reportName"].ToString(); }
            if (sqlReader["customerName"] != DBNull.Value) { rpt.CustomerName = sqlReader["customerName"].ToString(); }
            if (sqlReader["mailAddress"] != DBNull.Value) { rpt.MailAddress = sqlReader["mailAddress"].ToString(); }
            // The date column is turned into text and parsed back into a DateTime.
            if (sqlReader["creationDate"] != DBNull.Value) { rpt.CreationDate = DateTime.Parse(sqlReader["creationDate"].ToString()); }
            if (sqlReader["kW"] != DBNull.Value) { rpt.KW = sqlReader["kW"].ToString(); }
            if (sqlReader["titel"] != DBNull.Value) { rpt.Titel = sqlReader["titel"].ToString(); }
            if (sqlReader["anmerkung"] != DBNull.Value) { rpt.Anmerkung = sqlReader["anmerkung"].ToString(); }
            if (sqlReader["kfz_1"] != DBNull.Value) { rpt.Kfz_1 = sqlReader["kfz_1"].ToString(); }
            if (sqlReader["kfz_2"] != DBNull.Value) { rpt.Kfz_2 = sqlReader["kfz_2"].ToString(); }
            if (sqlReader["kfz_3"] != DBNull.Value) { rpt.Kfz_3 = sqlReader["kfz_3"].ToString(); }
            if (sqlReader["second_date"] != DBNull.Value) { rpt.SecondDate = DateTime.Parse(sqlReader["second_date"].ToString()); }
            if (sqlReader["second_KW"] != DBNull.Value) { rpt.SecondKW = sqlReader["second_KW"].ToString(); }

            // Marks the copy as coming from the database; its child lists are never loaded here.
            rpt.IsExisting = true;

            return rpt;
        }

        /// <summary>
        /// Fills this instance rather than the local rpt. Header columns are copied from the
        /// reader's current row, and the detail and employee lists are then loaded through the
        /// caller's connection and transaction.
        /// </summary>
        private RegieReport ReadCompleteRecord(OleDbDataReader sqlReader, OleDbConnection conn, OleDbTransaction trans)
        {
            RegieReport rpt = new RegieReport();

            // The number is read first because the child loads below look up rows by it.
            if (sqlReader["regieReportNr"] != DBNull.Value) { RegieReportNr = Int64.Parse(sqlReader["regieReportNr"].ToString()); }
            if (sqlReader["reportName"] != DBNull.Value) { ReportName = sqlReader["reportName"].ToString(); }
            if (sqlReader["customerName"] != DBNull.Value) { CustomerName = sqlReader["customerName"].ToString(); }
            if (sqlReader["mailAddress"] != DBNull.Value) { MailAddress = sqlReader["mailAddress"].ToString(); }
            if (sqlReader["creationDate"] != DBNull.Value) { CreationDate = DateTime.Parse(sqlReader["creationDate"].ToString()); }
            if (sqlReader["kW"] != DBNull.Value) { KW = sqlReader["kW"].ToString(); }
            if (sqlReader["titel"] != DBNull.Value) { Titel = sqlReader["titel"].ToString(); }
            if (sqlReader["anmerkung"] != DBNull.Value) { Anmerkung = sqlReader["anmerkung"].ToString(); }
            if (sqlReader["kfz_1"] != DBNull.Value) { Kfz_1 = sqlReader["kfz_1"].ToString(); }
            if (sqlReader["kfz_2"] != DBNull.Value) { Kfz_2 = sqlReader["kfz_2"].ToString(); }
            if (sqlReader["kfz_3"] != DBNull.Value) { Kfz_3 = sqlReader["kfz_3"].ToString(); }
            if (sqlReader["second_date"] != DBNull.Value) { SecondDate = DateTime.Parse(sqlReader["second_date"].ToString()); }
            if (sqlReader["second_KW"] != DBNull.Value) { SecondKW = sqlReader["second_KW"].ToString(); }

            RegieDetail rd = new RegieDetail();
            // The list returned by GetAllRegieDetails replaces the empty list set up by
            // InitProperties.
            RegieDetails = rd.GetAllRegieDetails(RegieReportNr, conn, trans);

            RegieEmployee re = new RegieEmployee();
            RegieEmployees = re.GetAllRegieEmployees(RegieReportNr, conn, trans);

            // Set only after both child lists have been loaded; an exception before this point
            // leaves it false.
            IsExisting = true;

            return rpt;
        }
    }
}

/*
 * Applies one-time schema changes to a Jet database through OLE DB. It adds and backfills columns,
 * creates new tables with indexes and seed rows, and drops obsolete columns and tables. Every
 * method takes an open connection and a transaction on it, binds a fresh command to both, runs its
 * statements in a fixed order and logs each step. A method returns true only when all its required
 * statements ran; any exception is logged, shown in a message box and turned into false. None of
 * the methods commits or rolls back the transaction or closes the connection.
 */
using System;
using System.Windows.Forms;
using JetOleDb;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {

        /// <summary>
        /// Adds the isDeleted yes/no column to T_Qualifikationen and then writes false into it on
        /// every existing row, so each row holds an explicit value. Returns false when the column
        /// cannot be added or when the update throws.
        /// </summary>
        private bool HandleTableQualification(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;
            // This one command object is handed to ExecuteQuery for the ALTER and then reused for
            // the UPDATE, so the connection and transaction set just below serve both statements.
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableQualification()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.Connection = conn;
                // All statements of this method run inside the caller's transaction; the method
                // itself never decides its outcome.
                cmd.Transaction = trans;
                ClsLog.Instance.LOG_3("ClsCheckDatabaseUpdate::HandleTableQualification(OleDbConnection)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                String sqlText = "ALTER TABLE T_Qualifikationen ADD isDeleted YESNO;";
                // The UPDATE runs only when ExecuteQuery reports success; a false result skips the
                // backfill and leads to the error log below with ret still false.
                if (ExecuteQuery(cmd, sqlText))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableQualification(OleDbConnection)::In the Table 'T_Qualifikationen' the new field 'isDeleted' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    //--set default value
                    cmd.CommandText = "UPDATE T_Qualifikationen SET isDeleted=@isDeleted";
                    // The UPDATE has no WHERE clause, so false is written into isDeleted for all
                    // rows; on an empty table it changes nothing.
                    cmd.Parameters.Add(new OleDbParameter("@isDeleted", false));
                    cmd.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableQualification(OleDbConnection)::In the Table 'T_Qualifikationen' the values of new field 'isDeleted' successfully set to the default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    ret = true;
                }
                else
                {
                    // This path returns false without throwing, so no message box appears and only
                    // the log records that the column is missing.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableQualification(OleDbCommand)::Column 'isDeleted' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                if (ret == true)
                {
                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableQualification()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                // Any exception from the ALTER, the UPDATE or the logging calls ends here; the
                // message box is modal and holds the calling thread until the user closes it.
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableQualification(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableQualification(OleDbConnection):\n" + exp.Message);
            }
            return ret;
        }

        /// <summary>
        /// Upgrades T_Konfiguration by adding minLengthOfPause, openingTimeStart and
        /// openingTimeEnd. After each column is added, an UPDATE fills every row with a default
        /// value, and then five pause columns are dropped. The three additions are nested, so each
        /// later column is attempted only after the previous one was created and filled.
        /// </summary>
        private bool HandleTableConfiguration(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;
            OleDbCommand cmd = new OleDbCommand();

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfiguration()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.Connection = conn;
                cmd.Transaction = trans;
                ClsLog.Instance.LOG_3("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbConnection)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

                String sqlText = "ALTER TABLE T_Konfiguration ADD minLengthOfPause INT;";
                // If openingTimeStart or openingTimeEnd cannot be added, the nested branch is
                // skipped without its own error log. The method then returns false with
                // minLengthOfPause already added and filled on the transaction.
                if (ExecuteQuery(cmd, sqlText))
                {
                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbConnection)::In the Table 'T_Konfiguration' the new field 'minLengthOfPause' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    //--set default value
                    cmd.CommandText = "UPDATE T_Konfiguration SET minLengthOfPause=@minLengthOfPause";
                    // Every existing configuration row receives 30 in minLengthOfPause.
                    cmd.Parameters.Add(new OleDbParameter("@minLengthOfPause", 30));
                    cmd.ExecuteNonQuery();

                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbConnection)::In the Table 'T_Konfiguration' the values of new field 'minLengthOfPause' successfully set to the default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    sqlText = "ALTER TABLE T_Konfiguration ADD openingTimeStart DATE;";
                    if (ExecuteQuery(cmd, sqlText))
                    {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbConnection)::In the Table 'T_Konfiguration' the new field 'openingTimeStart' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        //--set default value
                        cmd.CommandText = "UPDATE T_Konfiguration SET openingTimeStart=@openingTimeStart";
                        OleDbParameter parameter = new OleDbParameter("@openingTimeStart", OleDbType.Date);
                        // The date part is the day the update runs and the time is fixed at
                        // 07:00:00, so running on any day D gives every row D at 07:00:00.
                        DateTime dateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 7, 0, 0);
                        parameter.Value = dateTime;
                        cmd.Parameters.Add(parameter);
                        cmd.ExecuteNonQuery();

                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbConnection)::In the Table 'T_Konfiguration' the values of new field 'openingTimeStart' successfully set to the default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        sqlText = "ALTER TABLE T_Konfiguration ADD openingTimeEnd DATE;";
                        if (ExecuteQuery(cmd, sqlText))
                        {
                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbConnection)::In the Table 'T_Konfiguration' the new field 'openingTimeEnd' successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            //--set default value
                            cmd.CommandText = "UPDATE T_Konfiguration SET openingTimeEnd=@openingTimeEnd";
                            parameter = new OleDbParameter("@openingTimeEnd", OleDbType.Date);
                            // This uses the same construction as the start time with the clock set
                            // to 19:30:00, so after both updates each row holds a 07:00 to 19:30
                            // span on the same day.
                            dateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 19, 30, 0);
                            parameter.Value = dateTime;
                            cmd.Parameters.Add(parameter);
                            cmd.ExecuteNonQuery();

                            ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbConnection)::In the Table 'T_Konfiguration' the values of new field 'openingTimeEnd' successfully set to the default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                            //---drop pause fields---
                            try
                            {
                                // Each of the five DROP COLUMN statements sits in its own try
                                // block, so one that throws, for example because the column is not
                                // present, is only logged and the remaining drops still run.
                                cmd.CommandText = "ALTER TABLE T_Konfiguration DROP COLUMN pause_morning_activated";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbCommand)::The column 'pause_morning_activated' from table T_Konfiguration successfully deleted", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception) { ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbConnection)::Exception::In the Table 'T_Konfiguration' the field 'pause_morning_activated' could not be deleted!", ClsGlobal.COMPONENT_VERLOG_LIB); }

                            try
                            {
                                cmd.CommandText = "ALTER TABLE T_Konfiguration DROP COLUMN pause_morning_start";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbCommand)::The column 'pause_morning_start' from table T_Konfiguration successfully deleted", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception) { ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbConnection)::Exception::In the Table 'T_Konfiguration' the field 'pause_morning_start' could not be deleted!", ClsGlobal.COMPONENT_VERLOG_LIB); }

                            try
                            {
                                cmd.CommandText = "ALTER TABLE T_Konfiguration DROP COLUMN pause_morning_end";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbCommand)::The column 'pause_morning_end' from table T_Konfiguration successfully deleted", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception) { ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbConnection)::Exception::In the Table 'T_Konfiguration' the field 'pause_morning_end' could not be deleted!", ClsGlobal.COMPONENT_VERLOG_LIB); }

                            // The lunch columns follow the same guarded pattern as the morning
                            // ones; another obsolete column would need another block of this
                            // shape.
                            try
                            {
                                cmd.CommandText = "ALTER TABLE T_Konfiguration DROP COLUMN pause_lunch_start";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbCommand)::The column 'pause_lunch_start' from table T_Konfiguration successfully deleted", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception) { ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbConnection)::Exception::In the Table 'T_Konfiguration' the field 'pause_lunch_start' could not be deleted!", ClsGlobal.COMPONENT_VERLOG_LIB); }

                            try
                            {
                                cmd.CommandText = "ALTER TABLE T_Konfiguration DROP COLUMN pause_lunch_end";
                                cmd.ExecuteNonQuery();
                                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbCommand)::The column 'pause_lunch_end' from table T_Konfiguration successfully deleted", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception) { ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbConnection)::Exception::In the Table 'T_Konfiguration' the field 'pause_lunch_end' could not be deleted!", ClsGlobal.COMPONENT_VERLOG_LIB); }


                            // ret becomes true once openingTimeEnd has been filled, whatever
                            // happened to the five drops above.
                            ret = true;
                        }
                    }
                }
                else
                {
                    // This is reached only when minLengthOfPause could not be added, and in that
                    // case the later columns are never attempted.
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbCommand)::Column 'minLengthOfPause' could not be created!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                if (ret == true)
                {
                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
                }
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableConfiguration()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableConfiguration(OleDbConnection):\n" + exp.Message);
            }
            return ret;
        }

        /// <summary>
        /// Creates T_EmployeeWorkingContract with a COUNTER key employeeWorkingContracNr, so the
        /// database numbers new rows itself, a contractName of up to 100 characters and an
        /// isDeleted yes/no flag. If the table already exists the CREATE throws and the method
        /// returns false, so a second run against the same database reports false.
        /// </summary>
        private bool CreateTableWorkingContracts(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableWorkingContracts()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                //---table T_EmployeeWorkingContract starts---
                cmd.CommandText = "CREATE TABLE T_EmployeeWorkingContract (employeeWorkingContracNr COUNTER NOT NULL, contractName TEXT(100), isDeleted YESNO, CONSTRAINT PrimaryKeyS PRIMARY KEY(employeeWorkingContracNr))";
                // No rows are inserted, so the table starts empty.
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableWorkingContracts()::Table T_EmployeeWorkingContract successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                //---table T_EmployeeWorkingContract ends---

                ret = true;
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableWorkingContracts()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableWorkingContracts(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableWorkingContracts(OleDbConnection):\n" + exp.Message);
            }
            return ret;
        }

        /// <summary>
        /// Creates T_AdditionalFeeDetail with an auto-numbered key, a feeDetailName of up to 100
        /// characters, percentValue as DOUBLE and dayNumber as INT; the table starts empty and an
        /// existing table makes the method return false.
        /// </summary>
        private bool CreateTableAdditionalFeeDetails(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableAdditionalFeeDetails()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                //---table T_AdditionalFeeDetail starts---
                cmd.CommandText = "CREATE TABLE T_AdditionalFeeDetail (additionalFeeDetailNr COUNTER NOT NULL, feeDetailName TEXT(100), percentValue DOUBLE, dayNumber INT, CONSTRAINT PrimaryKeyS PRIMARY KEY(additionalFeeDetailNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableAdditionalFeeDetails()::Table T_AdditionalFeeDetail successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                //---table T_AdditionalFeeDetail ends---

                ret = true;
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableAdditionalFeeDetails()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableAdditionalFeeDetails(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableAdditionalFeeDetails(OleDbConnection):\n" + exp.Message);
            }
            return ret;
        }

        /// <summary>
        /// Creates T_AdditionalFeeRows, which stores pairs of additionalFeeNr and
        /// additionalFeeDetailNr. Both columns are required and together form the primary key, so
        /// the same pair cannot be stored twice, while one fee may pair with many details and one
        /// detail with many fees. No foreign key constraint is declared, so the values are not
        /// checked against T_AdditionalFees or T_AdditionalFeeDetail.
        /// </summary>
        private bool CreateTableAdditionalFeeRows(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableAdditionalFeeRows()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                //---table T_AdditionalFeeRows starts---
                cmd.CommandText = "CREATE TABLE T_AdditionalFeeRows (additionalFeeNr INT NOT NULL, additionalFeeDetailNr INT NOT NULL, CONSTRAINT PrimaryKeyS PRIMARY KEY(additionalFeeNr, additionalFeeDetailNr))";
                // Neither column is a COUNTER here, so whoever inserts a row must supply both
                // numbers.
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableAdditionalFeeRows()::Table T_AdditionalFeeRows successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                //---table T_AdditionalFeeRows ends---

                ret = true;
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableAdditionalFeeRows()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableAdditionalFeeRows(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableAdditionalFeeRows(OleDbConnection):\n" + exp.Message);
            }
            return ret;
        }

        /// <summary>
        /// Creates T_AdditionalFees with an auto-numbered additionalFeeNr and a feeName of up to 50
        /// characters; that key is the number paired in T_AdditionalFeeRows.
        /// </summary>
        private bool CreateTableAdditionalFees(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableAdditionalFees()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                //---table T_AdditionalFees starts---
                cmd.CommandText = "CREATE TABLE T_AdditionalFees (additionalFeeNr COUNTER NOT NULL, feeName TEXT(50), CONSTRAINT PrimaryKeyS PRIMARY KEY(additionalFeeNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableAdditionalFees()::Table T_AdditionalFees successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                //---table T_AdditionalFees ends---

                ret = true;
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableAdditionalFees()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableAdditionalFees(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableAdditionalFees(OleDbConnection):\n" + exp.Message);
            }
            return ret;
        }

        /// <summary>
        /// Creates T_WorkingHours with an auto-numbered key. employeeNr is required and customerNr
        /// is optional, and startTime and endTime are DATE columns. The hour and fee figures are
        /// DOUBLE, and jobDescription and bookingOperation are text limited to 100 and 50
        /// characters.
        /// </summary>
        private bool CreateTableWorkingHours(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableWorkingHours()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                //---table T_WorkingHours starts---
                cmd.CommandText = "CREATE TABLE T_WorkingHours (workingHoursNr COUNTER NOT NULL, employeeNr LONG NOT NULL, customerNr LONG, startTime DATE, endTime DATE, jobDescription TEXT(100), dailyWorkingTime DOUBLE, countOfHours DOUBLE, balanceHours DOUBLE, additionalFeePercent DOUBLE, additionalFeeHours DOUBLE, bookingOperation TEXT(50), CONSTRAINT PrimaryKeyS PRIMARY KEY(workingHoursNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableWorkingHours()::Table T_WorkingHours successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);


                //--indexes for faster searching--
                cmd.CommandText = "CREATE INDEX employeeNr_IDX ON T_WorkingHours (employeeNr)";
                // Both secondary indexes are created inside the same try as the table. If either
                // one fails, the method returns false even though the table was already created on
                // the transaction.
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableWorkingHours()::Index 'employeeNr_IDX' in the table T_WorkingHours successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.CommandText = "CREATE INDEX customerNr_IDX ON T_WorkingHours (customerNr)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableWorkingHours()::Index 'customerNr_IDX' in the table T_WorkingHours successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);
                //---table T_WorkingHours ends---

                ret = true;
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTableWorkingHours()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTableWorkingHours(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTableWorkingHours(OleDbConnection):\n" + exp.Message);
            }
            return ret;
        }

        /// <summary>
        /// Creates T_Pause with an auto-numbered key, required start and end times, a name of up to
        /// 20 characters and a notice of up to 100. It then indexes the table and inserts one
        /// default row.
        /// </summary>
        private bool CreateTablePause(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTablePause()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                //---table T_Pause starts---
                cmd.CommandText = "CREATE TABLE T_Pause (pauseNr COUNTER NOT NULL, pauseName TEXT(20), startTime DATE NOT NULL, endTime DATE NOT NULL, notice TEXT(100), CONSTRAINT PrimaryKeyS PRIMARY KEY(pauseNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTablePause()::Table T_Pause successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);


                //--indexes for faster searching--
                cmd.CommandText = "CREATE INDEX pauseNr_IDX ON T_Pause (pauseNr)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTablePause()::Index 'pauseNr_IDX' in the table T_Pause successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.CommandText = "CREATE INDEX startTime_IDX ON T_Pause (startTime)";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTablePause()::Index 'startTime_IDX' in the table T_Pause successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                //--insert lunch time into T_Pause
                cmd.CommandText = "INSERT INTO T_Pause (pauseName, startTime, endTime, notice) VALUES (@pauseName, @startTime, @endTime, @notice)";
                // The INSERT leaves out pauseNr so that the COUNTER assigns it. The parameters are
                // added in the same order as the placeholders in the VALUES list: name, start,
                // end, notice.
                cmd.Parameters.Add(new OleDbParameter("@pauseName", "Mittagspause"));

                OleDbParameter parameter = new OleDbParameter("@startTime", OleDbType.Date);
                // The seeded row runs from 12:00:00 to 12:30:00 on the day the update runs, a span
                // of 30 minutes, the same number as the minLengthOfPause default written in
                // HandleTableConfiguration.
                parameter.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 12, 0, 0);
                cmd.Parameters.Add(parameter);

                parameter = new OleDbParameter("@endTime", OleDbType.Date);
                parameter.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 12, 30, 0);
                cmd.Parameters.Add(parameter);

                // notice is stored as an empty string, not left without a value, which the column
                // allows since only startTime and endTime are NOT NULL.
                cmd.Parameters.Add(new OleDbParameter("@notice", ""));
                cmd.ExecuteNonQuery();
                //---table T_Pause ends---

                ret = true;
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::CreateTablePause()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CreateTablePause(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::CreateTablePause(OleDbConnection):\n" + exp.Message);
            }
            return ret;
        }

        /// <summary>
        /// Replaces T_PersonalAusfallgruende with T_Absence. It creates T_Absence with an
        /// auto-numbered key, a name, a code of up to 5 characters and an isFix flag, inserts three
        /// rows and then drops the old table.
        /// </summary>
        private bool HandleTableAbsence(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableAbsence()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                //---table T_Absence starts---
                cmd.CommandText = "CREATE TABLE T_Absence (absenceNr COUNTER NOT NULL, absenceName TEXT(50), code TEXT(5), isFix YESNO, CONSTRAINT PrimaryKeyS PRIMARY KEY(absenceNr))";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableAbsence()::Table T_Absence successfully created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // The three rows carry the codes UR, KR and ZA with isFix written as the literal
                // '1'. The COUNTER key is left to the database.
                cmd.CommandText = "INSERT INTO T_Absence (absenceName, code, isFix) VALUES ('Urlaub', 'UR', '1')";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO T_Absence (absenceName, code, isFix) VALUES ('Krankenstand', 'KR', '1')";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO T_Absence (absenceName, code, isFix) VALUES ('Zeitausgleich', 'ZA', '1')";
                cmd.ExecuteNonQuery();

                //---table T_Absence ends---

                //---drop table T_PersonalAusfallgruende---
                cmd.CommandText = "DROP TABLE T_PersonalAusfallgruende";
                // This DROP is not wrapped in its own try like the column drops in
                // HandleTableConfiguration. If it throws, the method returns false after T_Absence
                // was already created and filled on the transaction.
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableAbsence()::Table T_PersonalAusfallgruende successfully deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);

                ret = true;
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableAbsence()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableAbsence(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableAbsence(OleDbConnection):\n" + exp.Message);
            }
            return ret;
        }

        /// <summary>
        /// Reworks T_Holidays by removing every row, dropping the active column and adding an isFix
        /// yes/no column. Because the table is emptied first, no existing row needs a value for
        /// isFix, so unlike the other column additions there is no backfilling UPDATE.
        /// </summary>
        private bool HandleTableHolidays(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableHolidays()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                // The DELETE has no WHERE clause, so all holiday entries go and nothing from them
                // is kept or copied.
                cmd.CommandText = "DELETE FROM T_Holidays";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableHolidays(OleDbConnection)::All entries from the table 'T_Holidays' deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);


                // The three statements run in order inside one try. If dropping active throws,
                // isFix is never added and the method returns false with the rows already deleted
                // on the transaction.
                cmd.CommandText = "ALTER TABLE T_Holidays DROP COLUMN active";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableHolidays(OleDbConnection)::The column 'active' from the table 'T_Holidays' deleted.", ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.CommandText = "ALTER TABLE T_Holidays ADD isFix YESNO;";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableHolidays(OleDbConnection)::The column 'isFix' in the table 'T_Holidays' created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                ret = true;
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableHolidays()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableHolidays(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableHolidays(OleDbConnection):\n" + exp.Message);
            }
            return ret;
        }

        /// <summary>
        /// Adds productGroupName, text of up to 30 characters, to T_Rechnungszeilen and fills every
        /// existing row. Unlike HandleTableQualification, the ALTER runs directly through
        /// ExecuteNonQuery, so a column that cannot be added throws and is reported through the
        /// catch block with a message box.
        /// </summary>
        private bool HandleTableBillRows(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;

            try
            {
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillRows()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = trans;

                cmd.CommandText = "ALTER TABLE T_Rechnungszeilen ADD productGroupName TEXT(30);";
                cmd.ExecuteNonQuery();
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillRows(OleDbConnection)::The column 'productGroupName' in the table 'T_Rechnungszeilen' created.", ClsGlobal.COMPONENT_VERLOG_LIB);

                //--set default value
                cmd.CommandText = "UPDATE T_Rechnungszeilen SET productGroupName=@productGroupName";
                // The empty-string parameter goes to every row because the UPDATE has no WHERE
                // clause.
                cmd.Parameters.Add(new OleDbParameter("@productGroupName", ""));
                cmd.ExecuteNonQuery();

                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillRows(OleDbConnection)::In the Table 'T_Rechnungszeilen' the values of new field 'productGroupName' successfully set to the default value.", ClsGlobal.COMPONENT_VERLOG_LIB);

                ret = true;
                ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleTableBillRows()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                ret = false;
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleTableBillRows(OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ClsCheckDatabaseUpdate::HandleTableBillRows(OleDbConnection):\n" + exp.Message);
            }
            // Returns true only when the column was added and the update over all rows ran without
            // throwing.
            return ret;
        }
    }
}

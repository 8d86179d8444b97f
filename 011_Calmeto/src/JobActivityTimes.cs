/*
 * Holds one time booking from the T_AuftragAufwand table, which links a job number and an employee
 * number to a start and an end time, and offers the OleDb operations that insert, update, close,
 * query and delete such rows. Rows read back go through the reader constructor into SetMembers,
 * which copies the columns and derives a working-time duration; when start and end fall on
 * different days, that duration is built from opening hours, the employee's daily working time and
 * holidays. The query methods build one instance per row and add each duration to the
 * durationTotal of the instance they are called on, which FormattedDurationTotal then renders.
 * Methods taking a connection string get their own connection from ClsSqlConnection.GetConnection,
 * while the overloads taking an OleDbConnection use the caller's and never close it. Database
 * failures are caught, logged and reported as false or null, and a missing connection also shows a
 * message box.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
  public class JobActivityTimes
  {
    /// <summary>
    /// Primary key of the row (auftragAufwandNr); it is -1 until loaded from a reader, and ToString
    /// returns an empty string while it is not positive.
    /// </summary>
    private long jobActivityNr = -1;
    /// <summary>
    /// Job number the time is booked on; -1 means none, which Save(OleDbConnection,
    /// OleDbTransaction) refuses and Save(string) accepts only when processOnlyStartDate is set.
    /// </summary>
    private long jobNr = -1;
    /// <summary>
    /// Free-text booking kind stored in the workingProcessStep column and exposed as Buchungsart.
    /// </summary>
    private string workingProcessStep = "";
    /// <summary>
    /// Stored in processOnlyStartDate; the ExistOpenActivity queries only match rows where it is
    /// false, so rows saved with true never count as open there.
    /// </summary>
    private bool processOnlyStartDate = false;
    /// <summary>
    /// Null by this initializer. The default constructor replaces it, but the reader constructor
    /// keeps null when personalNr is DBNull, and the save methods then fail on employee.EmployeeNr
    /// inside their try block and log it.
    /// </summary>
    private ClsEmployee employee = null;
    /// <summary>
    /// Defaults to construction time, so a row read with a DBNull startZeit takes the moment it was
    /// loaded.
    /// </summary>
    private DateTime beginDateTime = DateTime.Now;
    /// <summary>
    /// DateTime.MinValue marks an activity without a usable end; SetMembers also resets implausible
    /// end dates to it, and FormattedDuration prints 00.00 for it.
    /// </summary>
    private DateTime endDateTime = DateTime.MinValue;
    /// <summary>
    /// Stays zero unless SetMembers finds a valid end date and derives the working time.
    /// </summary>
    private TimeSpan duration = new TimeSpan();
    /// <summary>
    /// Running sum filled by the GetAllJobActivities overloads; nothing in this class resets it, so
    /// a second query on the same instance adds onto the first total.
    /// </summary>
    private TimeSpan durationTotal = new TimeSpan();
    private string customerName = "";
    private WorkingStepEnum workingStep = WorkingStepEnum.Arbeitsbeginn;


    /// <summary>
    /// Builds an unsaved activity with a fresh ClsEmployee, start time now and no end, to be filled
    /// through the properties and passed to a Save overload.
    /// </summary>
    public JobActivityTimes()
    {
      jobActivityNr = -1;
      jobNr = -1;
      workingProcessStep = "";
      processOnlyStartDate = false;
      employee = new ClsEmployee();
      beginDateTime = DateTime.Now;
      customerName = "";
      workingStep = WorkingStepEnum.Arbeitsbeginn;
    }


    /// <summary>
    /// Builds an activity from the current row of sqlReader, so the caller must have called Read
    /// first; conn is handed on to ClsEmployee to load the employee. SetMembers catches its own
    /// errors, so a bad row yields a partly filled object instead of an exception.
    /// </summary>
    public JobActivityTimes(OleDbDataReader sqlReader, OleDbConnection conn)
    {
      try
      {
        SetMembers(sqlReader, conn);
      }
      catch (Exception ex)
      {
        ClsLog.Instance.LOG_ERR("JobActivityTimes::JobActivityTimes(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
      }
    }


    public override string ToString()
    {
      string retVal = "";

      // Only rows loaded with a positive key are rendered, as start time, job number, booking kind
      // and customer name separated by commas.
      if (jobActivityNr > 0)
        retVal = beginDateTime.ToString() + ", " +
          jobNr.ToString() + ", " +
          workingProcessStep + ", " +
          customerName;

      return retVal;
    }



    /// <summary>
    /// Copies the reader columns into the fields and then derives duration. auftragAufwandNr is
    /// required, the nullable columns keep their field defaults on DBNull, and the four columns
    /// wrapped in their own try blocks may even be absent from the query or hold unparsable text
    /// without stopping the load.
    /// </summary>
    private void SetMembers(OleDbDataReader sqlReader, OleDbConnection conn)
    {
      try
      {
        // Parsed through its text, so a DBNull here throws and the outer catch logs it, leaving
        // every later field at its default.
        jobActivityNr = long.Parse(sqlReader["auftragAufwandNr"].ToString());

        if (sqlReader["auftragNr"] != DBNull.Value)
          jobNr = long.Parse(sqlReader["auftragNr"].ToString());

        if (sqlReader["personalNr"] != DBNull.Value)
          employee = new ClsEmployee(-1, long.Parse(sqlReader["personalNr"].ToString()), conn);

        if (sqlReader["startZeit"] != DBNull.Value)
          beginDateTime = DateTime.Parse(sqlReader["startZeit"].ToString());

        if (sqlReader["endZeit"] != DBNull.Value)
          endDateTime = DateTime.Parse(sqlReader["endZeit"].ToString());

        // Asking the reader for a column the query did not return throws, so this column falls
        // back to an empty name instead of aborting the load.
        try
        {
          if (sqlReader["customerName"] != DBNull.Value)
            customerName = sqlReader["customerName"].ToString();
        }
        catch (Exception)
        {
          customerName = "";
        }

        try
        {
          if (sqlReader["workingProcessStep"] != DBNull.Value)
            workingProcessStep = sqlReader["workingProcessStep"].ToString();
        }
        catch (Exception)
        {
          workingProcessStep = "";
        }

        try
        {
          // The stored integer is cast to the enum without a range check; a value with no named
          // member is kept as that bare number.
          if (sqlReader["workingStepId"] != DBNull.Value)
            workingStep = (WorkingStepEnum)int.Parse(sqlReader["workingStepId"].ToString());
        }
        catch (Exception)
        {
          workingStep = WorkingStepEnum.Arbeitsbeginn;
        }

        try
        {
          // bool.Parse accepts only the texts True or False, in any letter case; other text such
          // as 1 throws and resets the flag to false.
          if (sqlReader["processOnlyStartDate"] != DBNull.Value)
            processOnlyStartDate = bool.Parse(sqlReader["processOnlyStartDate"].ToString());
        }
        catch (Exception)
        {
          processOnlyStartDate = false;
        }

        // An end date counts only if it is after 1 January 2001 and less than 50 years before
        // today; otherwise the else branch sets it to MinValue and duration stays zero.
        DateTime testDate = new DateTime(2001, 1, 1, 0, 0, 0);
        if (endDateTime > testDate && endDateTime > DateTime.Today.AddYears(-50))
        {
          // Collects the multi-day parts: the first day counts from the booking time up to
          // OpeningTimeEnd, or up to 23:59:59 when booked later than that, and a booking exactly
          // at OpeningTimeEnd adds nothing. Example with OpeningTimeEnd 17:00, OpeningTimeStart
          // 08:00, 8 daily hours and no holidays: Monday 14:00 to Wednesday 10:00 gives 3 h, plus
          // 8 h for Tuesday, plus 2 h on Wednesday, so 13 h.
          TimeSpan ts = TimeSpan.FromHours(0);
          // Start- und Endzeitpunkt haben das gleiche Datum
          if (beginDateTime.Year == endDateTime.Year &&
            beginDateTime.Month == endDateTime.Month &&
            beginDateTime.Day == endDateTime.Day)
          {
            // Plain difference within one day, not cut to opening hours, so 07:00 to 19:00 counts
            // 12 h.
            ts = endDateTime - beginDateTime;
            duration = ts;
          }
          else
          {
            //
            // Von Zeitpunkt der Buchung bis zum Ende der Arbeitszeit
            //
            if (beginDateTime > new DateTime(beginDateTime.Year, beginDateTime.Month, beginDateTime.Day, ClsGlobal.cConfig.OpeningTimeEnd.Hour, ClsGlobal.cConfig.OpeningTimeEnd.Minute, 0))
            {
              // Buchungszeitpunkt nach der Arbeitszeit
              // Addiere vom Buchungszeitpunkt bis zum Ende des Tages
              ts += new DateTime(beginDateTime.Year, beginDateTime.Month, beginDateTime.Day, 23, 59, 59) - beginDateTime;
            }
            else
              if (beginDateTime < new DateTime(beginDateTime.Year, beginDateTime.Month, beginDateTime.Day, ClsGlobal.cConfig.OpeningTimeEnd.Hour, ClsGlobal.cConfig.OpeningTimeEnd.Minute, 0))
            {
              // Buchungszeitpunkt vor dem Ende der Arbeitszeit
              // Addiere vom Buchungszeitpunkt bis zum Ende der Arbeitszeit
              ts += new DateTime(beginDateTime.Year, beginDateTime.Month, beginDateTime.Day, ClsGlobal.cConfig.OpeningTimeEnd.Hour, ClsGlobal.cConfig.OpeningTimeEnd.Minute, 0) - beginDateTime;
            }
            else
            {
              // trifft niemals eigentlich zu
            }

            //
            // Alle Zeitspannen zwischen den angebrochenen Tagen aufrechnen, wenn diese keine Feiertage sind
            //
            for (DateTime d = beginDateTime.AddDays(1); d < endDateTime; d = d.AddDays(1))
            {
              // The loop starts one day after begin and keeps begin's time of day, running while
              // that moment is before the end. So the end day is also counted in full when its end
              // time is later than begin's time: Monday 14:00 to Wednesday 15:00 adds hours for
              // both Tuesday and Wednesday. Days for which IsHoliday returns true add nothing.
              if (!new Holiday().IsHoliday(d, ClsGlobal.cConfig.ConnectionString))
              {
                // Hours come from the employee's setting for that weekday, so a Saturday or Sunday
                // adds whatever GetDailyWorkingTime returns for it.
                double hours = employee.GetDailyWorkingTime(d.DayOfWeek);
                Holiday h = new Holiday();
                ts += TimeSpan.FromHours(hours);
              }
            }

            //
            // Vom Arbeitsstart bis zum Endzeitpunkt
            //
            ts += endDateTime - new DateTime(endDateTime.Year, endDateTime.Month, endDateTime.Day, ClsGlobal.cConfig.OpeningTimeStart.Hour, ClsGlobal.cConfig.OpeningTimeStart.Minute, 0);
            // Includes the end-day part added just above, measured from OpeningTimeStart to the
            // end time; an end before OpeningTimeStart makes that part negative and lowers the
            // total.
            duration = ts;
          }
        }
        else
          endDateTime = DateTime.MinValue;
      }
      catch (Exception ex)
      {
        // A failure here keeps the fields set so far and the defaults of the rest.
        ClsLog.Instance.LOG_ERR("JobActivityTimes::SetMembers(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
      }
    }

    public long JobActivityNr
    {
      get
      {
        return jobActivityNr;
      }
      set
      {
        jobActivityNr = value;
      }
    }


    public long JobNr
    {
      get
      {
        return jobNr;
      }
      set
      {
        jobNr = value;
      }
    }


    /// <summary>
    /// Maps to workingProcessStep, the booking-kind column.
    /// </summary>
    public string Buchungsart
    {
      get
      {
        return workingProcessStep;
      }
      set
      {
        workingProcessStep = value;
      }
    }

    public bool ProcessOnlyStartDate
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


    public DateTime BeginDateTime
    {
      get
      {
        return beginDateTime;
      }
      set
      {
        beginDateTime = value;
      }
    }


    public DateTime EndDateTime
    {
      get
      {
        return endDateTime;
      }
      set
      {
        endDateTime = value;
      }
    }


    /// <summary>
    /// Settable from outside; within this class only SetMembers derives it from the times.
    /// </summary>
    public TimeSpan Duration
    {
      get
      {
        return duration;
      }
      set
      {
        duration = value;
      }
    }


    /// <summary>
    /// Formats the given span as total hours and minutes, for example 1 day 2 h 5 min as 26.05 and
    /// 45 min as 00.45. The span comes from the argument, which hides the field of the same name,
    /// while the end-date checks use this instance's endDateTime.
    /// </summary>
    public string FormattedDuration(TimeSpan duration)
    {
      string retVal = "";

      try
      {
        if (endDateTime != DateTime.MinValue)
        {
          // With no end, or an end not after 1 January 2002, the result is 00.00 whatever span is
          // passed.
          DateTime minimalDate = new DateTime(2002, 1, 1);
          if (endDateTime > minimalDate)
          {
            // Days are folded into the hours; ToString("00") pads to two digits but allows more,
            // so 4 days 9 h 15 min prints as 105.15.
            if (duration.Days >= 1)
            {
              if (duration.TotalHours < 1)
                retVal = "00." + duration.Minutes.ToString("00");
              else
                if (duration.Minutes != 60)
                retVal = (duration.Days * 24 + duration.Hours).ToString("00") + "." + duration.Minutes.ToString("00");
              else
                retVal = (duration.Days * 24 + duration.Hours).ToString("00") + ".00";
            }
            else
            {
              // Spans under one hour print only their minutes after 00.
              if (duration.TotalHours < 1)
                retVal = "00." + duration.Minutes.ToString("00");
              else
                if (duration.Minutes != 60)
                retVal = (duration.Hours).ToString("00") + "." + duration.Minutes.ToString("00");
              else
                retVal = (duration.Hours).ToString("00") + ".00";
            }
          }
          else
          {
            retVal = "00.00";
          }
        }
        else
        {
          retVal = "00.00";
        }
      }
      catch (Exception)
      {
        // Any exception while formatting turns into the text Error.
        retVal = "Error";
      }

      return retVal;
    }


    public TimeSpan DurationTotal
    {
      get
      {
        return durationTotal;
      }
      set
      {
        durationTotal = value;
      }
    }


    /// <summary>
    /// Same hours.minutes format as FormattedDuration applied to durationTotal, without the
    /// end-date checks; an empty total prints 00.00.
    /// </summary>
    public string FormattedDurationTotal
    {
      get
      {
        string retVal = "";

        if (durationTotal.Days >= 1)
        {
          if (durationTotal.TotalHours < 1)
            retVal = "00." + durationTotal.Minutes.ToString("00");
          else
            if (durationTotal.Minutes != 60)
            retVal = (durationTotal.Days * 24 + durationTotal.Hours).ToString("00") + "." + durationTotal.Minutes.ToString("00");
          else
            retVal = (durationTotal.Days * 24 + durationTotal.Hours).ToString("00") + ".00";
        }
        else
        {
          if (durationTotal.TotalHours < 1)
            retVal = "00." + durationTotal.Minutes.ToString("00");
          else
            if (durationTotal.Minutes != 60)
            retVal = (durationTotal.Hours).ToString("00") + "." + durationTotal.Minutes.ToString("00");
          else
            retVal = (durationTotal.Hours).ToString("00") + ".00";
        }

        return retVal;
      }
    }


    public string CustomerName
    {
      get
      {
        return customerName;
      }
      set
      {
        customerName = value;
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
    /// Inserts all eight fields as a new row inside the caller's transaction; conn and trans belong
    /// to the caller, which also commits or rolls back. Returns true only if a row was written; a
    /// non-positive job number is logged and returns false without touching the database.
    /// </summary>
    public bool Save(OleDbConnection conn, OleDbTransaction trans)
    {
      bool retVal = false;

      if (jobNr > 0)
      {
        try
        {
          // OleDb binds parameters by position rather than by name, so the Add calls below must
          // keep the order of the placeholders in this statement.
          string sql = "INSERT INTO T_AuftragAufwand (auftragNr, personalNr, startZeit, endZeit, " +
            "workingProcessStep, processOnlyStartDate, customerName, workingStepId) " +
            "VALUES (@auftragNr, @personalNr, @startZeit, @endZeit, @workingProcessStep, " +
            "@processOnlyStartDate, @customerName, @workingStepId)";
          OleDbCommand cmd = new OleDbCommand(sql, conn);
          // Needed because a command on a connection with a pending transaction must be assigned
          // to that transaction before it can execute.
          cmd.Transaction = trans;

          OleDbParameter paramauftragNr = new OleDbParameter("@auftragNr", jobNr);
          paramauftragNr.DbType = System.Data.DbType.Int64;
          cmd.Parameters.Add(paramauftragNr);

          // Throws when employee is null; the catch logs it and the method returns false.
          OleDbParameter parampersonalNr = new OleDbParameter("@personalNr", employee.EmployeeNr);
          parampersonalNr.DbType = System.Data.DbType.Int64;
          cmd.Parameters.Add(parampersonalNr);

          OleDbParameter paramstartZeit = new OleDbParameter("@startZeit", beginDateTime);
          paramstartZeit.DbType = System.Data.DbType.DateTime;
          cmd.Parameters.Add(paramstartZeit);

          OleDbParameter paramendZeit = new OleDbParameter("@endZeit", endDateTime);
          paramendZeit.DbType = System.Data.DbType.DateTime;
          cmd.Parameters.Add(paramendZeit);

          OleDbParameter paramworkingProcessStep = new OleDbParameter("@workingProcessStep", workingProcessStep);
          paramworkingProcessStep.DbType = System.Data.DbType.String;
          cmd.Parameters.Add(paramworkingProcessStep);

          OleDbParameter paramprocessOnlyStartDate = new OleDbParameter("@processOnlyStartDate", processOnlyStartDate);
          paramprocessOnlyStartDate.DbType = System.Data.DbType.Boolean;
          cmd.Parameters.Add(paramprocessOnlyStartDate);

          OleDbParameter paramcustomerName = new OleDbParameter("@customerName", customerName);
          paramcustomerName.DbType = System.Data.DbType.String;
          cmd.Parameters.Add(paramcustomerName);

          OleDbParameter paramworkingStep = new OleDbParameter("@workingStepId", (int)workingStep);
          paramworkingStep.DbType = System.Data.DbType.Int32;
          cmd.Parameters.Add(paramworkingStep);

          if (cmd.ExecuteNonQuery() > 0)
            retVal = true;

          cmd.Dispose();
        }
        catch (Exception ex)
        {
          ClsLog.Instance.LOG_ERR("JobActivityTimes::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
        }
      }
      else
      {
        ClsLog.Instance.LOG_ERR("JobActivityTimes::Save(): jobNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
      }

      return retVal;
    }


    /// <summary>
    /// Same insert without a transaction, on a connection obtained from the connection string;
    /// unlike the transaction overload it also accepts a row without a positive job number when
    /// processOnlyStartDate is set.
    /// </summary>
    public bool Save(string connectionString)
    {
      bool retVal = false;

      if (jobNr > 0 || processOnlyStartDate)
      {
        try
        {
          OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
          if (conn != null)
          {
            string sql = "INSERT INTO T_AuftragAufwand (auftragNr, personalNr, startZeit, endZeit, " +
              "workingProcessStep, processOnlyStartDate, customerName, workingStepId) " +
              "VALUES (@auftragNr, @personalNr, @startZeit, @endZeit, @workingProcessStep, " +
              "@processOnlyStartDate, @customerName, @workingStepId)";
            OleDbCommand cmd = new OleDbCommand(sql, conn);

            OleDbParameter paramauftragNr = new OleDbParameter("@auftragNr", jobNr);
            paramauftragNr.DbType = System.Data.DbType.Int64;
            cmd.Parameters.Add(paramauftragNr);

            OleDbParameter parampersonalNr = new OleDbParameter("@personalNr", employee.EmployeeNr);
            parampersonalNr.DbType = System.Data.DbType.Int64;
            cmd.Parameters.Add(parampersonalNr);

            OleDbParameter paramstartZeit = new OleDbParameter("@startZeit", beginDateTime);
            paramstartZeit.DbType = System.Data.DbType.DateTime;
            cmd.Parameters.Add(paramstartZeit);

            OleDbParameter paramendZeit = new OleDbParameter("@endZeit", endDateTime);
            paramendZeit.DbType = System.Data.DbType.DateTime;
            cmd.Parameters.Add(paramendZeit);

            OleDbParameter paramworkingProcessStep = new OleDbParameter("@workingProcessStep", workingProcessStep);
            paramworkingProcessStep.DbType = System.Data.DbType.String;
            cmd.Parameters.Add(paramworkingProcessStep);

            OleDbParameter paramprocessOnlyStartDate = new OleDbParameter("@processOnlyStartDate", processOnlyStartDate);
            paramprocessOnlyStartDate.DbType = System.Data.DbType.Boolean;
            cmd.Parameters.Add(paramprocessOnlyStartDate);

            OleDbParameter paramcustomerName = new OleDbParameter("@customerName", customerName);
            paramcustomerName.DbType = System.Data.DbType.String;
            cmd.Parameters.Add(paramcustomerName);

            // No DbType is set here, so the provider infers it from the int value.
            cmd.Parameters.Add(new OleDbParameter("@workingStepId", (int)workingStep));

            if (cmd.ExecuteNonQuery() > 0)
              retVal = true;

            cmd.Dispose();
          }
          else
          {
            // A null connection is only reported to the user in a message box whose text comes
            // from the language resources; nothing is logged.
            MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            retVal = false;
          }
        }
        catch (Exception ex)
        {
          ClsLog.Instance.LOG_ERR("JobActivityTimes::Save(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
        }
      }
      else
      {
        ClsLog.Instance.LOG_ERR("JobActivityTimes::Save(string): jobNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
      }

      return retVal;
    }


    /// <summary>
    /// Rewrites every column of the row whose key equals jobActivityNr, so the object must have
    /// been loaded or have its JobActivityNr set; returns false when no row matched.
    /// </summary>
    public bool Update(string connectionString)
    {
      bool retVal = false;

      OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
      if (conn != null)
      {
        try
        {
          string sql = "UPDATE T_AuftragAufwand SET auftragNr=@auftragNr, personalNr=@personalNr, " +
            "startZeit=@startZeit, endZeit=@endZeit, workingProcessStep=@workingProcessStep, " +
            "processOnlyStartDate=@processOnlyStartDate, customerName=@customerName, workingStepId=@workingStepId " +
            "WHERE auftragAufwandNr=@auftragAufwandNr";
          OleDbCommand cmd = new OleDbCommand(sql, conn);

          OleDbParameter paramauftragNr = new OleDbParameter("@auftragNr", jobNr);
          paramauftragNr.DbType = System.Data.DbType.Int64;
          cmd.Parameters.Add(paramauftragNr);

          OleDbParameter parampersonalNr = new OleDbParameter("@personalNr", employee.EmployeeNr);
          parampersonalNr.DbType = System.Data.DbType.Int64;
          cmd.Parameters.Add(parampersonalNr);

          OleDbParameter paramstartZeit = new OleDbParameter("@startZeit", beginDateTime);
          paramstartZeit.DbType = System.Data.DbType.DateTime;
          cmd.Parameters.Add(paramstartZeit);

          OleDbParameter paramendZeit = new OleDbParameter("@endZeit", endDateTime);
          paramendZeit.DbType = System.Data.DbType.DateTime;
          cmd.Parameters.Add(paramendZeit);

          OleDbParameter paramworkingProcessStep = new OleDbParameter("@workingProcessStep", workingProcessStep);
          paramworkingProcessStep.DbType = System.Data.DbType.String;
          cmd.Parameters.Add(paramworkingProcessStep);

          OleDbParameter paramprocessOnlyStartDate = new OleDbParameter("@processOnlyStartDate", processOnlyStartDate);
          paramprocessOnlyStartDate.DbType = System.Data.DbType.Boolean;
          cmd.Parameters.Add(paramprocessOnlyStartDate);

          OleDbParameter paramcustomerName = new OleDbParameter("@customerName", customerName);
          paramcustomerName.DbType = System.Data.DbType.String;
          cmd.Parameters.Add(paramcustomerName);

          cmd.Parameters.Add(new OleDbParameter("@workingStepId", (int)workingStep));

          // Added last because the key placeholder is the last one in the statement.
          OleDbParameter paramauftragAufwandNr = new OleDbParameter("@auftragAufwandNr", jobActivityNr);
          paramauftragAufwandNr.DbType = System.Data.DbType.Int64;
          cmd.Parameters.Add(paramauftragAufwandNr);

          if (cmd.ExecuteNonQuery() > 0)
            retVal = true;

          cmd.Dispose();
          cmd = null;
          conn.Close();
          conn.Dispose();
        }
        catch (Exception ex)
        {
          ClsLog.Instance.LOG_ERR("JobActivityTimes::Update(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
        }
      }
      else
      {
        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        retVal = false;
      }

      return retVal;
    }


    /// <summary>
    /// Inserts an open booking from the arguments rather than the fields, except workingStep, which
    /// still comes from this instance; the customerName argument hides the field of that name.
    /// endZeit is not written, and SaveEndOfJobActivity later closes only rows where endZeit IS
    /// NULL.
    /// </summary>
    public bool SaveStartOfJobActivity(long jobNr_, string customerName, long employeeNr_, DateTime beginDateTime_,
      string workingProcessStep_, bool processOnlyStartDate_, string connectionString_)
    {
      bool retVal = false;

      if (jobNr_ > 0)
      {
        OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString_);
        if (conn != null)
        {
          try
          {
            string sql = "INSERT INTO T_AuftragAufwand (auftragNr, customerName, personalNr, startZeit, workingProcessStep, processOnlyStartDate, workingStepId) " +
              "VALUES (@auftragNr, @customerName, @personalNr, @startZeit, @workingProcessStep, @processOnlyStartDate, @workingStepId)";
            OleDbCommand cmd = new OleDbCommand(sql, conn);

            OleDbParameter paramauftragNr = new OleDbParameter("@auftragNr", jobNr_);
            paramauftragNr.DbType = System.Data.DbType.Int64;
            cmd.Parameters.Add(paramauftragNr);

            OleDbParameter paramcustomerName = new OleDbParameter("@customerName", customerName);
            paramcustomerName.DbType = System.Data.DbType.String;
            cmd.Parameters.Add(paramcustomerName);

            OleDbParameter parampersonalNr = new OleDbParameter("@personalNr", employeeNr_);
            parampersonalNr.DbType = System.Data.DbType.Int64;
            cmd.Parameters.Add(parampersonalNr);

            OleDbParameter paramstartZeit = new OleDbParameter("@startZeit", OleDbType.Date);
            paramstartZeit.Value = beginDateTime_;
            cmd.Parameters.Add(paramstartZeit);

            // These three parameters take their types from their values: string, bool and int.
            cmd.Parameters.Add(new OleDbParameter("@workingProcessStep", workingProcessStep_));
            cmd.Parameters.Add(new OleDbParameter("@processOnlyStartDate", processOnlyStartDate_));
            cmd.Parameters.Add(new OleDbParameter("@workingStepId", (int)workingStep));

            if (cmd.ExecuteNonQuery() > 0)
              retVal = true;

            cmd.Dispose();
            conn.Close();
            conn.Dispose();
          }
          catch (Exception ex)
          {
            ClsLog.Instance.LOG_ERR("JobActivityTimes::SaveStartOfJobActivity():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
          }
        }
        else
        {
          MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          retVal = false;
        }
      }
      else
      {
        ClsLog.Instance.LOG_ERR("JobActivityTimes::SaveStartOfJobActivity(): jobNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
      }

      return retVal;
    }


    /// <summary>
    /// Sets the end time on every still-open row of this job and employee, so several rows are
    /// closed if several are open. Returns true when at least one row changed and false when none
    /// was open or the job number is not positive.
    /// </summary>
    public bool SaveEndOfJobActivity(long jobNr, long employeeNr, DateTime endDateTime, string connectionString)
    {
      bool retVal = false;

      if (jobNr > 0)
      {
        OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
        if (conn != null)
        {
          try
          {
            string sql = "UPDATE T_AuftragAufwand SET endZeit = @endZeit WHERE auftragNr = @auftragNr AND personalNr = @personalNr AND endZeit IS NULL";
            OleDbCommand cmd = new OleDbCommand(sql, conn);

            OleDbParameter paramendZeit = new OleDbParameter("@endZeit", OleDbType.Date);
            paramendZeit.Value = endDateTime;
            cmd.Parameters.Add(paramendZeit);

            // Added in the order endZeit, auftragNr, personalNr that the statement uses.
            cmd.Parameters.Add(new OleDbParameter("@auftragNr", jobNr));
            cmd.Parameters.Add(new OleDbParameter("@personalNr", employeeNr));

            if (cmd.ExecuteNonQuery() > 0)
              retVal = true;

            cmd.Dispose();
            cmd = null;
            conn.Close();
            conn.Dispose();
          }
          catch (Exception ex)
          {
            ClsLog.Instance.LOG_ERR("JobActivityTimes::SaveEndOfJobActivity():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
          }
        }
        else
        {
          MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          retVal = false;
        }
      }
      else
      {
        ClsLog.Instance.LOG_ERR("JobActivityTimes::SaveEndOfJobActivity(): jobNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
      }

      return retVal;
    }


    /// <summary>
    /// Like SaveEndOfJobActivity but across every job of the employee, closing each row without an
    /// end time, including rows saved with processOnlyStartDate set.
    /// </summary>
    public bool CloseAllJobActivities(long employeeNr, DateTime endDateTime, string connectionString)
    {
      bool retVal = false;

      if (employeeNr > 0)
      {
        OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
        if (conn != null)
        {
          try
          {
            string sql = "UPDATE T_AuftragAufwand SET endZeit = @endZeit WHERE personalNr = @personalNr AND endZeit IS NULL";
            OleDbCommand cmd = new OleDbCommand(sql, conn);

            OleDbParameter paramendZeit = new OleDbParameter("@endZeit", OleDbType.Date);
            paramendZeit.Value = endDateTime;
            cmd.Parameters.Add(paramendZeit);

            cmd.Parameters.Add(new OleDbParameter("@personalNr", employeeNr));

            if (cmd.ExecuteNonQuery() > 0)
              retVal = true;

            cmd.Dispose();
            cmd = null;
            conn.Close();
            conn.Dispose();
          }
          catch (Exception ex)
          {
            ClsLog.Instance.LOG_ERR("JobActivityTimes::CloseAllJobActivities():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
          }
        }
        else
        {
          MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          retVal = false;
        }
      }
      else
      {
        ClsLog.Instance.LOG_ERR("JobActivityTimes::CloseAllJobActivities(): employeeNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
      }

      return retVal;
    }


    /// <summary>
    /// True when this employee has at least one row on the job with no end time and
    /// processOnlyStartDate false. A database error is logged and also returns false, so callers
    /// cannot tell it apart from no open row.
    /// </summary>
    public bool ExistOpenActivity(long jobNr, long employeeNr, string connectionString)
    {
      bool retVal = false;
      try
      {
        if (jobNr > 0)
        {
          OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
          string sql = "SELECT * FROM T_AuftragAufwand WHERE auftragNr = @auftragNr AND processOnlyStartDate=@processOnlyStartDate AND personalNr = @personalNr AND endZeit IS NULL";
          OleDbCommand cmd = new OleDbCommand(sql, conn);
          cmd.Parameters.Add(new OleDbParameter("@auftragNr", jobNr));
          cmd.Parameters.Add(new OleDbParameter("@processOnlyStartDate", false));
          cmd.Parameters.Add(new OleDbParameter("@personalNr", employeeNr));

          OleDbDataReader sqlReader = cmd.ExecuteReader();

          // Reads every matching row only to set the flag; any row at all makes the result true.
          while (sqlReader.Read())
          {
            retVal = true;
          }

          sqlReader.Close();
          sqlReader.Dispose();
          cmd.Dispose();
          conn.Close();
          conn.Dispose();
        }
        else
        {
          ClsLog.Instance.LOG_ERR("JobActivityTimes::ExistOpenActivity(long, long, string): jobNr and employeeNr have to be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
        }
      }
      catch (Exception ex)
      {
        ClsLog.Instance.LOG_ERR("JobActivityTimes::ExistOpenActivity(long, long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
      }

      return retVal;
    }


    /// <summary>
    /// Same check across all employees, taking job.NumberCycle.StartNr as the job number.
    /// </summary>
    public bool ExistOpenActivity(DocumentJob job, string connectionString)
    {
      bool retVal = false;
      try
      {
        if (job.NumberCycle.StartNr > 0)
        {
          OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
          string sql = "SELECT * FROM T_AuftragAufwand WHERE auftragNr = @auftragNr AND processOnlyStartDate=@processOnlyStartDate AND endZeit IS NULL";
          OleDbCommand cmd = new OleDbCommand(sql, conn);
          cmd.Parameters.Add(new OleDbParameter("@auftragNr", job.NumberCycle.StartNr));
          cmd.Parameters.Add(new OleDbParameter("@processOnlyStartDate", false));

          OleDbDataReader sqlReader = cmd.ExecuteReader();

          while (sqlReader.Read())
            retVal = true;

          sqlReader.Close();
          sqlReader.Dispose();
          cmd.Dispose();
          conn.Close();
          conn.Dispose();
        }
        else
        {
          ClsLog.Instance.LOG_ERR("JobActivityTimes::ExistOpenActivity(DocumentJob, long): jobNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
        }
      }
      catch (Exception ex)
      {
        ClsLog.Instance.LOG_ERR("JobActivityTimes::ExistOpenActivity(DocumentJob, long):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);

      }

      return retVal;
    }


    /// <summary>
    /// True when the employee has an open row with processOnlyStartDate false on any job.
    /// </summary>
    public bool ExistOpenActivity(long employeeNr, string connectionString)
    {
      bool retVal = false;
      try
      {
        if (employeeNr > 0)
        {
          OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
          string sql = "SELECT * FROM T_AuftragAufwand WHERE personalNr = @personalNr AND processOnlyStartDate=@processOnlyStartDate AND endZeit IS NULL";
          OleDbCommand cmd = new OleDbCommand(sql, conn);
          cmd.Parameters.Add(new OleDbParameter("@personalNr", employeeNr));
          cmd.Parameters.Add(new OleDbParameter("@processOnlyStartDate", false));

          OleDbDataReader sqlReader = cmd.ExecuteReader();

          while (sqlReader.Read())
          {
            retVal = true;
          }

          sqlReader.Close();
          sqlReader.Dispose();
          cmd.Dispose();
          conn.Close();
          conn.Dispose();
        }
        else
        {
          ClsLog.Instance.LOG_ERR("JobActivityTimes::Exist(long, string): EmployeeNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
        }
      }
      catch (Exception ex)
      {
        ClsLog.Instance.LOG_ERR("JobActivityTimes::Exist(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
      }

      return retVal;
    }


    /// <summary>
    /// Looks up a row by its key; a non-positive key is logged and returns false.
    /// </summary>
    public bool Exist(long jobActivityNr, string connectionString)
    {
      bool retVal = false;
      try
      {
        if (jobActivityNr > 0)
        {
          OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
          string sql = "SELECT * FROM T_AuftragAufwand WHERE auftragAufwandNr = @auftragAufwandNr";
          OleDbCommand cmd = new OleDbCommand(sql, conn);
          cmd.Parameters.Add(new OleDbParameter("@auftragAufwandNr", jobActivityNr));

          OleDbDataReader sqlReader = cmd.ExecuteReader();

          while (sqlReader.Read())
          {
            retVal = true;
          }

          sqlReader.Close();
          sqlReader.Dispose();
          cmd.Dispose();
          conn.Close();
          conn.Dispose();
        }
        else
        {
          ClsLog.Instance.LOG_ERR("JobActivityTimes::Exist(long, string): jobActivityNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
        }
      }
      catch (Exception ex)
      {
        ClsLog.Instance.LOG_ERR("JobActivityTimes::Exist(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
      }

      return retVal;
    }


    /// <summary>
    /// Deletes the row with the given key, not the one of this instance, and returns true if a row
    /// was removed. The connection is obtained before the key is checked and is closed on both
    /// paths.
    /// </summary>
    public bool Delete(long jobActivityNr, string connectionString)
    {
      bool retVal = false;

      OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
      if (conn != null)
      {
        if (jobActivityNr > 0)
        {
          try
          {
            string sql = "DELETE FROM T_AuftragAufwand WHERE auftragAufwandNr=@auftragAufwandNr";
            OleDbCommand cmd = new OleDbCommand(sql, conn);

            cmd.Parameters.Add(new OleDbParameter("@auftragAufwandNr", jobActivityNr));

            if (cmd.ExecuteNonQuery() > 0)
              retVal = true;

            cmd.Dispose();
          }
          catch (Exception ex)
          {
            ClsLog.Instance.LOG_ERR("JobActivityTimes::Delete(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
          }
        }
        else
        {
          ClsLog.Instance.LOG_ERR("JobActivityTimes::Delete(long, string): mastNr mut be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
        }
        conn.Close();
        conn.Dispose();
      }
      else
      {
        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        retVal = false;
      }

      return retVal;
    }


    /// <summary>
    /// Loads every row of the job, ordered by personnel number, into new instances and adds each
    /// duration to this instance's durationTotal. Returns an empty list when there are no rows and
    /// null for a missing connection or an exception, so callers must check for null.
    /// </summary>
    public List<JobActivityTimes> GetAllJobActivities(long jobNr, string connectionString_)
    {
      List<JobActivityTimes> retVal = new List<JobActivityTimes>();

      try
      {
        OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString_);
        if (conn != null)
        {
          string sql = "SELECT * FROM T_AuftragAufwand WHERE auftragNr=@auftragNr ORDER BY personalNr";
          OleDbCommand cmd = new OleDbCommand(sql, conn);
          cmd.Parameters.Add(new OleDbParameter("@auftragNr", jobNr));

          OleDbDataReader sqlReader = cmd.ExecuteReader();

          while (sqlReader.Read())
          {
            // Each row goes through the reader constructor, which also loads its employee through
            // conn while this reader is still open.
            JobActivityTimes jobActivity = new JobActivityTimes(sqlReader, conn);
            // Example: rows of 2 h and 1 h 30 min raise durationTotal by 3 h 30 min, which
            // FormattedDurationTotal then shows as 03.30.
            durationTotal = durationTotal.Add(jobActivity.duration);
            retVal.Add(jobActivity);
          }

          sqlReader.Close();
          sqlReader.Dispose();
          cmd.Dispose();
          conn.Close();
          conn.Dispose();
        }
        else
        {
          MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          retVal = null;
        }
      }
      catch (Exception ex)
      {
        ClsLog.Instance.LOG_ERR("JobActivityTimes::GetAllJobActivities():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
        retVal = null;
      }

      return retVal;
    }


    /// <summary>
    /// Loads every row whose start time lies in the range, both ends included by BETWEEN, ordered
    /// by employee and then start time. An exception is logged and also shown to the user in an
    /// error message box.
    /// </summary>
    public List<JobActivityTimes> GetAllJobActivities(DateTime startDate, DateTime endDate, string connectionString_)
    {
      List<JobActivityTimes> retVal = new List<JobActivityTimes>();

      try
      {
        OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString_);
        if (conn != null)
        {
          string sql = "SELECT * FROM T_AuftragAufwand " +
            "WHERE startZeit BETWEEN @startDate AND @endDate " +
            "ORDER BY personalNr ASC, startZeit ASC";
          OleDbCommand cmd = new OleDbCommand(sql, conn);

          // Both dates are bound as OleDbType.Date in the order @startDate, @endDate used by the
          // statement.
          OleDbParameter paramstartDate = new OleDbParameter("@startDate", OleDbType.Date);
          paramstartDate.Value = startDate;
          cmd.Parameters.Add(paramstartDate);

          // The variable is reused for the second parameter; the first one is already held by the
          // collection.
          paramstartDate = new OleDbParameter("@endDate", OleDbType.Date);
          paramstartDate.Value = endDate;
          cmd.Parameters.Add(paramstartDate);

          OleDbDataReader sqlReader = cmd.ExecuteReader();

          while (sqlReader.Read())
          {
            JobActivityTimes jobActivity = new JobActivityTimes(sqlReader, conn);
            durationTotal = durationTotal.Add(jobActivity.duration);
            retVal.Add(jobActivity);
          }

          sqlReader.Close();
          sqlReader.Dispose();
          cmd.Dispose();
          conn.Close();
          conn.Dispose();
        }
        else
        {
          MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          retVal = null;
        }
      }
      catch (Exception ex)
      {
        ClsLog.Instance.LOG_ERR("JobActivityTimes::GetAllJobActivities(DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
        MessageBox.Show("JobActivityTimes::GetAllJobActivities(DateTime, DateTime, string)::Error:\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
        retVal = null;
      }

      return retVal;
    }


    /// <summary>
    /// Same range query limited to one employee, on a connection the caller supplies and keeps; the
    /// reader and command are disposed here, but the connection stays open.
    /// </summary>
    public List<JobActivityTimes> GetAllJobActivities(long employeeNr, DateTime startDate, DateTime endDate, OleDbConnection conn)
    {
      List<JobActivityTimes> retVal = new List<JobActivityTimes>();

      try
      {
        if (conn != null)
        {
          string sql = "SELECT * FROM T_AuftragAufwand " +
            "WHERE startZeit BETWEEN @startDate AND @endDate AND personalNr = @personalNr " +
            "ORDER BY personalNr ASC, startZeit ASC";
          OleDbCommand cmd = new OleDbCommand(sql, conn);

          OleDbParameter paramstartDate = new OleDbParameter("@startDate", OleDbType.Date);
          paramstartDate.Value = startDate;
          cmd.Parameters.Add(paramstartDate);

          paramstartDate = new OleDbParameter("@endDate", OleDbType.Date);
          paramstartDate.Value = endDate;
          cmd.Parameters.Add(paramstartDate);

          // Added after the two dates because personalNr follows them in the WHERE clause.
          cmd.Parameters.Add(new OleDbParameter("@personalNr", employeeNr));

          OleDbDataReader sqlReader = cmd.ExecuteReader();

          while (sqlReader.Read())
          {
            JobActivityTimes jobActivity = new JobActivityTimes(sqlReader, conn);
            durationTotal = durationTotal.Add(jobActivity.duration);
            retVal.Add(jobActivity);
          }

          sqlReader.Close();
          sqlReader.Dispose();
          cmd.Dispose();
        }
        else
        {
          MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          retVal = null;
        }
      }
      catch (Exception ex)
      {
        ClsLog.Instance.LOG_ERR("JobActivityTimes::GetAllJobActivities(long, DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
        MessageBox.Show("JobActivityTimes::GetAllJobActivities(long, DateTime, DateTime, string)::Error:\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
        retVal = null;
      }

      return retVal;
    }

  }
}

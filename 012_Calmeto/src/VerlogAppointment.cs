/*
 * Maps one calendar appointment to a row of the T_Termin table and back, and carries the database
 * operations on that table. An object is built with defaults, from the current row of an open data
 * reader, or as a copy of another appointment. The reader path also loads the linked customer and
 * employee over the same connection. Save inserts a row and takes the generated number into
 * appointmentNr. Update, UpdateDateRange, UpdateAppointmentCycleNr, Delete, Exist,
 * GetAllAppointments and CancelNotCompletedAppointments then act on rows chosen by such a number
 * or by a date range, each opening its own connection, logging its exceptions, and raising one of
 * the appointment events after successful writes.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Drawing;

namespace Calmeto
{
    /// <summary>
    /// Extends the calendar appointment, which supplies Subject, StartDate, EndDate, Color,
    /// TextColor and BorderColor; the fields below hold everything else that is stored in T_Termin.
    /// </summary>
    public class VerlogAppointment : Calendar.Appointment
    {

        #region Member variables
        /// <summary>
        /// Running position set by GetAllAppointments, counting from 1 in the order rows are read;
        /// -1 for a new object. It is never written to the database and the copy constructor does
        /// not take it over.
        /// </summary>
        private int pos;
        /// <summary>
        /// Primary key terminNr; -1 until Save reads the generated value back. Update and
        /// UpdateDateRange refuse to run while it is zero or negative.
        /// </summary>
        private long appointmentNr;
        /// <summary>
        /// terminCycleNr, the number shared by all rows of one series; Delete with deleteWholeCycle
        /// removes every row carrying it. It is -1 for a new object and when the column is NULL on
        /// load.
        /// </summary>
        private long appointmentCycleNr;
        private DateTime date;
        private String place;
        /// <summary>
        /// Written and read as given; no method here derives it from StartDate and EndDate, so
        /// whoever changes the dates must keep it consistent.
        /// </summary>
        private double duration;
        private String text;
        private bool isCyclic;
        /// <summary>
        /// Set to DateTime.MinValue on load when the column is NULL, and the same goes for
        /// cycleEnd.
        /// </summary>
        private DateTime cycleStart;
        private DateTime cycleEnd;
        /// <summary>
        /// Stored as the enum's integer value and cast back on load; None when the column is NULL.
        /// </summary>
        private AppointmentType serialTyp;
        private bool isClosed;
        private bool isCanceled;
        /// <summary>
        /// True only for objects built from a reader row whose columns all parsed, or copied from
        /// such an object; Save does not change it.
        /// </summary>
        private bool isExisting;
        /// <summary>
        /// Save and Update read CustomerNr and CustomerName from this object; both the default and
        /// the reader constructor give it a value, an empty customer when no number is known.
        /// </summary>
        private ClsCustomer customer;
        /// <summary>
        /// Initialised here as well, so an object whose reader or copy constructor stops early
        /// still has an employee whose EmployeeNr Save and Update can read.
        /// </summary>
        private ClsEmployee employee = new ClsEmployee();

        /// <summary>
        /// Raised through the protected On... methods below, each passing this appointment as the
        /// only argument.
        /// </summary>
        public event AppointmentSavedEventHandler AppointmentDBSavedEvent;
        public event AppointmentChangedEventHandler AppointmentDBChangedEvent;
        public event AppointmentDeletedEventHandler AppointmentDBDeletedEvent;
        public event CancelNotCompletedAppointmentsFailedEventHandler CancelNotCompletedAppointmentsFailedEvent;

        #endregion

        /// <summary>
        /// Builds an unsaved appointment: it starts now and lasts one hour, its cycle window runs
        /// seven days from now, it has no series type, an empty customer and employee, and -1 as
        /// position, number and cycle number.
        /// </summary>
        public VerlogAppointment()
        {
            employee              = new ClsEmployee();
            this.Subject         = "Neuer Termin";
            this.pos              = -1;
            this.appointmentNr    = -1;
            this.appointmentCycleNr = -1;
            this.date             = DateTime.Today;
            this.StartDate        = DateTime.Now;
            this.EndDate          = StartDate.AddHours(1);
            this.place            = "";
            this.duration         = 0;
            this.customer         = new ClsCustomer();
            this.text             = "";
            this.isCyclic         = false;
            this.serialTyp        = AppointmentType.None;
            this.cycleStart       = DateTime.Now;
            this.cycleEnd         = cycleStart.AddDays(7);
            this.isClosed         = false;
            this.isCanceled       = false;
            this.isExisting       = false;
            employee              = new ClsEmployee();
        }

        /// <summary>
        /// Fills the object from the row the reader currently stands on, so the caller must already
        /// have called Read. Nullable columns fall back to -1, None, DateTime.MinValue or an empty
        /// customer or employee, and NULL colour columns leave the base class colours as they were.
        /// If any conversion throws, the error is logged and the object keeps what was filled so
        /// far; later fields stay at their type defaults (null strings, false, MinValue, 0) and
        /// IsExisting stays false.
        /// </summary>
        public VerlogAppointment(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                // Every column is read through its string form and parsed again, so a value the
                // parse method rejects ends in the catch below.
                this.AppointmentNr      = long.Parse(sqlReader["terminNr"].ToString());
                if(sqlReader["terminCycleNr"] != System.DBNull.Value)
                    this.AppointmentCycleNr = long.Parse(sqlReader["terminCycleNr"].ToString());
                else
                    this.AppointmentCycleNr = -1;
                if (sqlReader["textColor"] != System.DBNull.Value)
                    this.TextColor = Color.FromArgb(int.Parse(sqlReader["textColor"].ToString()));
                if (sqlReader["backGroundColor"] != System.DBNull.Value)
                    this.Color = Color.FromArgb(int.Parse(sqlReader["backGroundColor"].ToString()));
                if (sqlReader["borderColor"] != System.DBNull.Value)
                    this.BorderColor = Color.FromArgb(int.Parse(sqlReader["borderColor"].ToString()));
                this.Date               = DateTime.Parse(sqlReader["datum"].ToString());
                this.Subject            = sqlReader["termin_caption"].ToString();
                this.Place              = sqlReader["termin_place"].ToString();
                this.StartDate          = DateTime.Parse(sqlReader["termin_start"].ToString());
                this.EndDate            = DateTime.Parse(sqlReader["termin_end_date"].ToString());
                // The duration column is parsed as a whole number and then widened into the double
                // property.
                this.Duration           = long.Parse(sqlReader["termin_duration"].ToString());
                if (sqlReader["customerNr"] != System.DBNull.Value)
                    this.Customer       = new ClsCustomer(long.Parse(sqlReader["customerNr"].ToString()), conn, false);
                else
                    this.Customer       = new ClsCustomer();
                
                this.Text               = sqlReader["termin_text"].ToString();
                this.IsCyclic           = bool.Parse(sqlReader["termin_cyclic"].ToString());
                if (sqlReader["serienTyp"] != System.DBNull.Value)
                    this.SerialTyp      = (AppointmentType)int.Parse(sqlReader["serienTyp"].ToString());
                else
                    this.SerialTyp      = AppointmentType.None;
                if (sqlReader["cycleStart"] != System.DBNull.Value)
                    this.CycleStart = DateTime.Parse(sqlReader["cycleStart"].ToString());
                else
                    this.CycleStart     = DateTime.MinValue;
                if (sqlReader["cycleEnd"] != System.DBNull.Value)
                    this.CycleEnd       = DateTime.Parse(sqlReader["cycleEnd"].ToString());
                else
                    this.CycleEnd       = DateTime.MinValue;
                this.IsClosed           = bool.Parse(sqlReader["closed"].ToString());
                this.IsCanceled         = bool.Parse(sqlReader["termin_canceled"].ToString());
                // Reached only when every earlier column converted, which is what makes IsExisting
                // a sign of a completely loaded row.
                this.IsExisting         = true;
                if (sqlReader["personalNr"] != System.DBNull.Value)
                    this.Employee       = new ClsEmployee(long.Parse(sqlReader["personalNr"].ToString()), conn);
                else
                    this.Employee       = new ClsEmployee();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Appointment::Appointment(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// Copies another appointment field by field, building new customer and employee objects
        /// from the source's ones so the two appointments do not share those references. Pos is not
        /// copied and stays 0. If the source has no employee, the field initialiser's empty
        /// employee remains. A null source throws on the first line, is only logged, and leaves an
        /// object with type defaults.
        /// </summary>
        public VerlogAppointment(VerlogAppointment appointment)
        {
            try
            {
                this.AppointmentNr      = appointment.AppointmentNr;
                this.Color              = appointment.Color;
                this.BorderColor        = appointment.BorderColor;
                this.TextColor          = appointment.TextColor;
                this.AppointmentCycleNr = appointment.AppointmentCycleNr;
                this.Date               = appointment.Date;
                this.Subject            = appointment.Subject;
                this.Place              = appointment.Place;
                this.StartDate          = appointment.StartDate;
                this.EndDate            = appointment.EndDate;
                this.Duration           = appointment.Duration;
                // A new customer object is built from the source's customer, so replacing this
                // appointment's customer later does not affect the source.
                this.Customer           = new ClsCustomer(appointment.Customer);
                this.Text               = appointment.Text;
                this.IsCyclic           = appointment.IsCyclic;
                this.SerialTyp          = appointment.SerialTyp;
                this.CycleStart         = appointment.CycleStart;
                this.CycleEnd           = appointment.CycleEnd;
                this.IsClosed           = appointment.IsClosed;
                this.IsCanceled         = appointment.IsCanceled;
                this.IsExisting         = appointment.IsExisting;
                if (appointment.Employee != null)
                    this.Employee       = new ClsEmployee(appointment.Employee);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Appointment::Appointment(VerlogAppointment):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        #region Properties
        public int Pos
        {
            get { return pos; }
            set { pos = value; }
        }
        public long AppointmentNr
        {
            get { return appointmentNr; }
            set { appointmentNr = value; }
        }
        public long AppointmentCycleNr
        {
            get { return appointmentCycleNr; }
            set { appointmentCycleNr = value; }
        }
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }
        public String Place
        {
            get { return place; }
            set { place = value; }
        }
        public double Duration
        {
            get { return duration; }
            set { duration = value; }
        }
        public ClsCustomer Customer
        {
            get { return customer; }
            set { customer = value; }
        }
        public String Text
        {
            get { return text; }
            set { text = value; }
        }
        public bool IsCyclic
        {
            get { return isCyclic; }
            set { isCyclic = value; }
        }
        public DateTime CycleStart
        {
            get { return cycleStart; }
            set { cycleStart = value; }
        }
        public DateTime CycleEnd
        {
            get { return cycleEnd; }
            set { cycleEnd = value; }
        }
        public AppointmentType SerialTyp
        {
            get { return serialTyp; }
            set { serialTyp = value; }
        }
        public bool IsClosed
        {
            get { return isClosed; }
            set { isClosed = value; }
        }
        public bool IsCanceled
        {
            get { return isCanceled; }
            set { isCanceled = value; }
        }
        public bool IsExisting
        {
            get { return isExisting; }
            set { isExisting = value; }
        }
        public ClsEmployee Employee
        {
            get { return employee; }
            set { employee = value; }
        }
        #endregion
        /// <summary>
        /// Raises the saved event when anyone subscribed; an exception from a handler is logged
        /// here and never reaches Save, whose result is already set to true at that point.
        /// </summary>
        protected virtual void OnAppointmentSavedEvent()
        {
            try
            {
                if (AppointmentDBSavedEvent != null)
                    AppointmentDBSavedEvent(this);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogAppointment::OnAppointmentSavedEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// Shared by Update and UpdateDateRange, so subscribers cannot tell a full update from a
        /// change of the date range alone; handler exceptions are logged and swallowed.
        /// </summary>
        protected virtual void OnAppointmentChangedEvent()
        {
            try
            {
                if (AppointmentDBChangedEvent != null)
                    AppointmentDBChangedEvent(this);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogAppointment::OnAppointmentChangedEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// Raised by Delete once per successful call, also when a whole series removed several rows
        /// at once.
        /// </summary>
        protected virtual void OnAppointmentDeletedEvent()
        {
            try
            {
                if (AppointmentDBDeletedEvent != null)
                    AppointmentDBDeletedEvent(this);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogAppointment::OnAppointmentDeletedEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// Raised by CancelNotCompletedAppointments whenever it did not record success, which
        /// includes an empty connection string and any exception inside it.
        /// </summary>
        protected virtual void OnCancelNotCompletedAppointmentsFailedEvent()
        {
            try
            {
                if (CancelNotCompletedAppointmentsFailedEvent != null)
                    CancelNotCompletedAppointmentsFailedEvent(this);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogAppointment::OnCancelNotCompletedAppointmentsFailedEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// Returns the caption, so anything that formats the object as text shows the appointment's
        /// subject.
        /// </summary>
        public override string ToString()
        {
            return this.Subject;
        }
        /// <summary>
        /// Inserts the object as a new row and, if a row was written, fetches the number the
        /// database generated and stores it in appointmentNr. The object's appointmentCycleNr is
        /// written as it stands; for a single appointment UpdateAppointmentCycleNr can then write
        /// the new number into terminCycleNr, as Update's summary expects. Returns true only when
        /// both the insert and the read of the number succeeded.
        /// </summary>
        public bool Save(String connectionString)
        {
            bool returnValue = false;

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                // The parameters below are added in exactly the order their placeholders appear in
                // this statement; a new column needs its placeholder and its parameter at matching
                // positions.
                OleDbCommand sqlCmd = new OleDbCommand("INSERT INTO T_Termin(terminCycleNr, datum, termin_caption, termin_place, termin_start, termin_duration, customerNr, customerName, termin_text, termin_cyclic, cycleStart, cycleEnd, serienTyp, termin_end_date, personalNr, closed, termin_canceled, textColor, backGroundColor, borderColor) VALUES (@terminCycleNr, @datum, @termin_caption, @termin_place, @termin_start, @termin_duration, @customerNr, @customerName, @termin_text, @termin_cyclic, @cycleStart, @cycleEnd, @serienTyp, @termin_end_date, @personalNr, @closed, @canceled, @textColor, @backGroundColor, @borderColor)", conn);

                sqlCmd.Parameters.Add(new OleDbParameter("@terminCycleNr", appointmentCycleNr));
                // Date values get an explicit OleDbType.Date parameter instead of a type taken
                // from the value.
                OleDbParameter param = new OleDbParameter("@datum", OleDbType.Date);
                param.Value = date;
                sqlCmd.Parameters.Add(param);
                sqlCmd.Parameters.Add(new OleDbParameter("@termin_caption", this.Subject));
                sqlCmd.Parameters.Add(new OleDbParameter("@termin_place", place));
                param = new OleDbParameter("@termin_start", OleDbType.Date);
                param.Value = this.StartDate;
                sqlCmd.Parameters.Add(param);
                sqlCmd.Parameters.Add(new OleDbParameter("@termin_duration", duration));
                sqlCmd.Parameters.Add(new OleDbParameter("@customerNr", customer.CustomerNr));
                // Limits the stored customer name to 50 characters. Example: a name of 63
                // characters after trimming is cut to its first 50; when the trimmed length is 50
                // or less, the original string is passed unchanged, surrounding spaces included.
                if (customer.CustomerName.Trim().Length > 50)
                {
                    string amendedCustomerName = customer.CustomerName.Trim().Substring(0, 50);
                    sqlCmd.Parameters.Add(new OleDbParameter("@customerName", amendedCustomerName));
                }
                else
                {
                    sqlCmd.Parameters.Add(new OleDbParameter("@customerName", customer.CustomerName));
                }
                
                sqlCmd.Parameters.Add(new OleDbParameter("@termin_text", text));
                sqlCmd.Parameters.Add(new OleDbParameter("@termin_cyclic", isCyclic));
                param = new OleDbParameter("@cycleStart", OleDbType.Date);
                param.Value = cycleStart;
                sqlCmd.Parameters.Add(param);
                param = new OleDbParameter("@cycleEnd", OleDbType.Date);
                param.Value = cycleEnd;
                sqlCmd.Parameters.Add(param);
                // Passed as the enum value; the reader constructor casts the stored integer back
                // to AppointmentType.
                sqlCmd.Parameters.Add(new OleDbParameter("@serienTyp", serialTyp));
                param = new OleDbParameter("@termin_end_date", OleDbType.Date);
                param.Value = this.EndDate;
                sqlCmd.Parameters.Add(param);
                sqlCmd.Parameters.Add(new OleDbParameter("@personalNr", employee.EmployeeNr));
                sqlCmd.Parameters.Add(new OleDbParameter("@closed", isClosed));
                sqlCmd.Parameters.Add(new OleDbParameter("@canceled", isCanceled));
                // The three colours are stored as ARGB integers and restored with Color.FromArgb
                // when read back.
                sqlCmd.Parameters.Add(new OleDbParameter("@textColor", this.TextColor.ToArgb()));
                sqlCmd.Parameters.Add(new OleDbParameter("@backGroundColor", this.Color.ToArgb()));
                sqlCmd.Parameters.Add(new OleDbParameter("@borderColor", this.BorderColor.ToArgb()));

                // Only when the insert affected a row is the generated number read; otherwise Save
                // returns false and appointmentNr keeps its old value.
                if (sqlCmd.ExecuteNonQuery() > 0)
                {
                    // Reuses the command on the same, still open connection, because @@IDENTITY
                    // reports the last autonumber generated on that connection.
                    sqlCmd.CommandText = "SELECT @@IDENTITY";
                    try
                    {
                        // If this read throws, the row is already in the table but Save returns
                        // false and appointmentNr keeps its previous value.
                        appointmentNr = long.Parse(sqlCmd.ExecuteScalar().ToString());
                        returnValue = true;

                        // Raised after the new number is stored, so handlers already see the final
                        // appointmentNr.
                        OnAppointmentSavedEvent();
                    }
                    catch (Exception ex)
                    {
                        ClsLog.Instance.LOG_ERR("VerlogAppointment::Save(string):New AutoValue of appointmentNr could not be read!\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                        returnValue = false;
                    }
                }
                sqlCmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogAppointment::Save(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue;
        }
        /// <summary>
        /// Hier wird der Termin komplett aktualisiert. Die Termin-Daten sind im Objekt gespeichert, welches die
        /// Methode aufruft. Wichtig: 
        /// 1) Das Attribut appointmentNr muss positiv sein, damit ein Termin in der Datenbank gefunden werden kann. 
        /// 2) Das Attribut appointmentCycleNr muss ebenfalls mit der terminNr gefüllt sein, auch wenn dass kein Serientermin ist.
        /// </summary>
        /// <param name="connectionString">Connection-String zur Datenbank.</param>
        /// <returns>true wenn erfolgreich. Falsce wenn fehlgeschlagen.</returns>
        public bool Update(String connectionString)
        {
            // Overwrites every stored column of row terminNr with this object's values and raises
            // the changed event only when a row matched. With a number of zero or below it logs,
            // returns false and opens no connection.
            bool returnValue = false;

            if (this.appointmentNr > 0)
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                try
                {
                    // Same column list and order as Save's insert, with the key placeholder
                    // @terminNr last, matching the parameter that is added last.
                    OleDbCommand sqlCmd = new OleDbCommand("UPDATE T_Termin SET terminCycleNr=@terminCycleNr, datum=@datum, termin_caption=@termin_caption, termin_place=@termin_place, termin_start=@termin_start, termin_duration=@termin_duration, customerNr=@customerNr, customerName=@customerName, termin_text=@termin_text, termin_cyclic=@termin_cyclic, cycleStart=@cycleStart, cycleEnd=@cycleEnd, serienTyp=@serienTyp, termin_end_date=@termin_end_date, personalNr=@personalNr, closed=@closed, termin_canceled=@canceled, textColor=@textColor, backGroundColor=@backGroundColor, borderColor=@borderColor WHERE terminNr = @terminNr", conn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@terminCycleNr", appointmentCycleNr));
                    OleDbParameter param = new OleDbParameter("@datum", OleDbType.Date);
                    param.Value = date;
                    sqlCmd.Parameters.Add(param);
                    sqlCmd.Parameters.Add(new OleDbParameter("@termin_caption", this.Subject));
                    sqlCmd.Parameters.Add(new OleDbParameter("@termin_place", place));
                    param = new OleDbParameter("@termin_start", OleDbType.Date);
                    param.Value = this.StartDate;
                    sqlCmd.Parameters.Add(param);
                    sqlCmd.Parameters.Add(new OleDbParameter("@termin_duration", duration));
                    sqlCmd.Parameters.Add(new OleDbParameter("@customerNr", customer.CustomerNr));
                    // Same 50-character rule for the customer name as in Save.
                    if (customer.CustomerName.Trim().Length > 50)
                    {
                        string amendedCustomerName = customer.CustomerName.Trim().Substring(0, 50);
                        sqlCmd.Parameters.Add(new OleDbParameter("@customerName", amendedCustomerName));
                    }
                    else
                    {
                        sqlCmd.Parameters.Add(new OleDbParameter("@customerName", customer.CustomerName));
                    }
                    
                    sqlCmd.Parameters.Add(new OleDbParameter("@termin_text", text));
                    sqlCmd.Parameters.Add(new OleDbParameter("@termin_cyclic", isCyclic));
                    param = new OleDbParameter("@cycleStart", OleDbType.Date);
                    param.Value = cycleStart;
                    sqlCmd.Parameters.Add(param);
                    param = new OleDbParameter("@cycleEnd", OleDbType.Date);
                    param.Value = cycleEnd;
                    sqlCmd.Parameters.Add(param);
                    sqlCmd.Parameters.Add(new OleDbParameter("@serienTyp", serialTyp));
                    param = new OleDbParameter("@termin_end_date", OleDbType.Date);
                    param.Value = this.EndDate;
                    sqlCmd.Parameters.Add(param);
                    sqlCmd.Parameters.Add(new OleDbParameter("@personalNr", employee.EmployeeNr));
                    sqlCmd.Parameters.Add(new OleDbParameter("@closed", isClosed));
                    sqlCmd.Parameters.Add(new OleDbParameter("@canceled", isCanceled));
                    sqlCmd.Parameters.Add(new OleDbParameter("@textColor", this.TextColor.ToArgb()));
                    sqlCmd.Parameters.Add(new OleDbParameter("@backGroundColor", this.Color.ToArgb()));
                    sqlCmd.Parameters.Add(new OleDbParameter("@borderColor", this.BorderColor.ToArgb()));
                    sqlCmd.Parameters.Add(new OleDbParameter("@terminNr", appointmentNr));

                    // A number that no row carries yields zero affected rows, so the method
                    // returns false and raises no event.
                    if (sqlCmd.ExecuteNonQuery() > 0)
                    {
                        returnValue = true;

                        OnAppointmentChangedEvent();
                    }
                    sqlCmd.Dispose();
                    sqlCmd = null;
                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("VerlogAppointment::Update(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("VerlogAppointment::Update(string): appointmentNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue;
        }
        /// <summary>
        /// Hier wird der Termin geupdatet, und zwar nur die Daten, also Start-, EndDate und Duration. 
        /// Die Termin-Daten sind im Objekt gespeichert, welches die
        /// Methode aufruft. Wichtig: 
        /// 1) Das Attribut appointmentNr muss positiv sein, damit ein Termin in der Datenbank gefunden werden kann. 
        /// </summary>
        public bool UpdateDateRange(string connectionString)
        {
            // Writes only start, duration and end; every other column of the row stays as stored.
            // The duration is written as held in the field and is not computed from the two dates.
            bool returnValue = false;

            if (this.appointmentNr > 0)
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                try
                {
                    OleDbCommand sqlCmd = new OleDbCommand("UPDATE T_Termin SET termin_start=@termin_start, termin_duration=@termin_duration, termin_end_date=@termin_end_date WHERE terminNr = @terminNr", conn);
                    OleDbParameter param = new OleDbParameter("@termin_start", OleDbType.Date);
                    param.Value = this.StartDate;
                    sqlCmd.Parameters.Add(param);
                    sqlCmd.Parameters.Add(new OleDbParameter("@termin_duration", duration));
                    param = new OleDbParameter("@termin_end_date", OleDbType.Date);
                    param.Value = this.EndDate;
                    sqlCmd.Parameters.Add(param);
                    // The key is added last, matching @terminNr at the end of the statement.
                    sqlCmd.Parameters.Add(new OleDbParameter("@terminNr", appointmentNr));

                    if (sqlCmd.ExecuteNonQuery() > 0)
                    {
                        returnValue = true;
                        // Each successful change of the range is logged with the number and the
                        // new start and end before subscribers are notified.
                        ClsLog.Instance.LOG_1("VerlogAppointment::UpdateDateRange(string):appointment date range changed. AppointmentNr: " + appointmentNr + ", new start date: " + StartDate + ", new end date: " + EndDate, ClsGlobal.COMPONENT_VERLOG_LIB);
                        OnAppointmentChangedEvent();
                    }
                    sqlCmd.Dispose();
                    sqlCmd = null;
                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("VerlogAppointment::UpdateDateRange(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("VerlogAppointment::UpdateDateRange(string): appointmentNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue;
        }
        /// <summary>
        /// Da appointmentNr und appointmentCycleNr unzertrennlich sind, werden beide hier aktualisert.
        /// </summary>
        /// <param name="appointmentNr">Nummer des Termins (aber möglicherweise auch die des Serientermins).</param>
        /// <param name="connectionString">Connection-String zur Datenbank.</param>
        /// <returns>Gibt true zurück, falls die Operation erfolgreich war. Falls fehlgeschlagen, dann false.</returns>
        public bool UpdateAppointmentCycleNr(long appointmentNr, string connectionString)
        {
            // The parameter appointmentNr hides the field and serves as both key and new cycle
            // number, so row n gets terminCycleNr = n and becomes the head of its own series.
            // Example: after Save yields 57, calling it with 57 sets row 57's terminCycleNr to 57.
            // The object's appointmentCycleNr field is not changed and no event is raised.
            bool returnValue = false;

            if (appointmentNr > 0)
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                try
                {
                    // The initialiser adds the two parameters in the order their placeholders
                    // appear in the statement.
                    OleDbCommand sqlCmd = new OleDbCommand("UPDATE T_Termin SET terminCycleNr=@terminCycleNr WHERE terminNr = @terminNr", conn)
                    {
                        Parameters =
                        {
                            new OleDbParameter("@terminCycleNr", appointmentNr),
                            new OleDbParameter("@terminNr", appointmentNr)
                        }
                    };

                    if (sqlCmd.ExecuteNonQuery() > 0)
                    {
                        returnValue = true;
                    }
                    sqlCmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("VerlogAppointment::UpdateAppointmentCycleNr(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("VerlogAppointment::UpdateAppointmentCycleNr(long, string): appointmentNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue;
        }
        /// <summary>
        /// Diese Methode löscht einen Termin oder auch einen Serientermin.
        /// </summary>
        /// <param name="appointmentNr_">Kann appointmentNr sein bei einem normalen Termin oder appointmentCycleNr bei einem Serientermin.</param>
        /// <param name="deleteWholeCycle">Auf true setzen, falls ein Serientermin gelöscht werden soll. Bei false wird immer nur ein "normaler" Termin gelöscht.</param>
        /// <param name="connectionString">Connection-String zur Datenbank.</param>
        /// <returns>Gibt true zurück, falls die Operation erfolgreich war. Falls fehlgeschlagen, dann false.</returns>
        public bool Delete(long appointmentNr_, bool deleteWholeCycle, string connectionString)
        {
            // Works on the argument, not on this object's fields. With deleteWholeCycle the number
            // is matched against terminCycleNr, removing every row of that series including its
            // head; otherwise only the row with that terminNr goes. Example: rows 57, 58 and 59
            // all carry terminCycleNr 57; Delete(57, true) removes all three, Delete(58, false)
            // removes only row 58. The connection is opened before the argument check and closed
            // after either branch.
            bool returnValue = false;

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                
            if (appointmentNr_ > 0)
            {
                try
                {
                    String queryStr = "";
                    if (deleteWholeCycle)
                    {
                        // Both statements use the placeholder @terminNr, so the single parameter
                        // added below serves either branch.
                        queryStr = "DELETE FROM T_Termin WHERE terminCycleNr = @terminNr";
                    }
                    else
                    {
                        queryStr = "DELETE FROM T_Termin WHERE terminNr = @terminNr";
                    }

                    OleDbCommand sqlCmd = new OleDbCommand(queryStr, conn)
                    {
                        Parameters =
                        {
                            new OleDbParameter("@terminNr", appointmentNr_)
                        }
                    };

                    if (sqlCmd.ExecuteNonQuery() > 0)
                    {
                        returnValue = true;

                        // Raised once per call, however many rows the statement removed.
                        OnAppointmentDeletedEvent();
                    }

                    sqlCmd.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("VerlogAppointment::Delete(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("VerlogAppointment::Delete(long, string): appointmentNr mut be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            conn.Close();
            conn.Dispose();

            return returnValue;
        }
        /// <summary>
        /// Diese Methode gibt die nächste zu verwendende Primär-Key-Nummer zurück, also die maximale terminNr + 1.
        /// </summary>
        /// <param name="connectionString">Connection-String zur Datenbank.</param>
        /// <returns>Gibt die nächste freie primary key Zahl zurück.</returns>
        public long GetNextPrimaryKeyNumber(String connectionString)
        {
            // Returns MAX(terminNr) + 1, for example 42 when the highest stored number is 41. When
            // ClsUtil.IsNumeric rejects the scalar, as for the NULL that MAX gives on an empty
            // table, it returns 1, and on an exception -1. Nothing is inserted or reserved by this
            // call.
            long returnValue = -1;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            String queryStr = "SELECT MAX(terminNr) FROM T_Termin";

            try
            {
                OleDbCommand sqlCmd = new OleDbCommand(queryStr, conn);
                sqlCmd.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();

                if (util.IsNumeric(sqlCmd.ExecuteScalar()))
                {
                    returnValue = Convert.ToInt64(sqlCmd.ExecuteScalar()) + 1;
                }
                else
                {
                    returnValue = 1;
                }

                sqlCmd.Dispose();
            }
            catch (Exception ex)
            {
                returnValue = -1;
                ClsLog.Instance.LOG_ERR("VerlogAppointment::GetNextPrimaryKeyNumber(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            finally
            {
                // Runs on both the success and the failure path, so the connection is closed in
                // every case.
                conn.Close();
                conn.Dispose();
            }

            return returnValue;
        }
        public bool Exist(long appointmentNr_, string connectionString_)
        {
            // True when a row with the given terminNr exists. A number of zero or below is logged
            // and gives false without a query, and an exception is logged and gives false as well,
            // so false means either missing or failed.
            bool returnValue = false;

            try
            {
                if (appointmentNr_ > 0)
                {
                    OleDbConnection sqlCon = ClsSqlConnection.GetConnection(connectionString_);
                    OleDbCommand sqlCmd = new OleDbCommand("SELECT * FROM T_Termin WHERE terminNr = @terminNr", sqlCon);
                    sqlCmd.Parameters.Add(new OleDbParameter("@terminNr", appointmentNr_));
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                    // The flag is set on the first row and stays true for any further ones.
                    while (sqlReader.Read())
                    {
                        returnValue = true;
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                    sqlCon.Close();
                    sqlCon.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("VerlogAppointment::Exist(long, string): appointmentNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogAppointment::Exist(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue;
        }
        public bool Exist(string sqlStr_, string connectionString_)
        {
            // Runs the caller's SQL text exactly as given, without parameters, and returns true
            // when it yields at least one row. An empty string is logged and gives false; a null
            // string throws on Length, is caught and gives false.
            bool returnValue = false;

            try
            {
                if (sqlStr_.Length > 0)
                {
                    OleDbConnection sqlCon = ClsSqlConnection.GetConnection(connectionString_);
                    OleDbCommand sqlCmd = new OleDbCommand(sqlStr_, sqlCon);
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        returnValue = true;
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                    sqlCon.Close();
                    sqlCon.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("VerlogAppointment::Exist(string, string): The length of sqlStr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogAppointment::Exist(string, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue;
        }
        public List<VerlogAppointment> GetAllAppointments(DateTime start_, DateTime end_, string connectionString_)
        {
            // Returns the appointments lying entirely inside the window: start at or after start_
            // and end at or before end_. Example with a window from 8:00 to 18:00: 9:00 to 10:00
            // is included, 7:30 to 9:00 and 17:00 to 19:00 are not. An empty list means no match,
            // while null means an exception occurred, so callers must tell the two apart.
            List<VerlogAppointment> returnList = new List<VerlogAppointment>();

            try
            {
                OleDbConnection sqlCon = ClsSqlConnection.GetConnection(connectionString_);
                OleDbCommand sqlCmd = new OleDbCommand("SELECT * FROM T_Termin WHERE termin_start >= @termin_start AND termin_end_date <= @termin_end_date", sqlCon);
                OleDbParameter param = new OleDbParameter("@termin_start", OleDbType.Date);
                param.Value = start_;
                sqlCmd.Parameters.Add(param);
                param = new OleDbParameter("@termin_end_date", OleDbType.Date);
                param.Value = end_;
                sqlCmd.Parameters.Add(param);
                OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                // Positions count from 1 in the order the reader delivers rows; the query has no
                // ORDER BY, so that order is whatever the database returns.
                int pos = 1;
                while (sqlReader.Read())
                {
                    // The reader constructor gets the same connection to load customer and
                    // employee while the reader is open. It catches its own exceptions, so a row
                    // that fails to parse is still added with the fields read so far.
                    VerlogAppointment appointment = new VerlogAppointment(sqlReader, sqlCon);
                    appointment.Pos = pos;
                    returnList.Add(appointment);
                    pos += 1;
                }
                sqlReader.Close();
                sqlReader.Dispose();
                sqlCmd.Dispose();
                sqlCon.Close();
                sqlCon.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogAppointment::GetAllAppointments(DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                returnList = null;
            }
            return returnList;
        }
        public void CancelNotCompletedAppointments(string connectionString)
        {
            // Marks open appointments that ended at least seven days ago as closed and canceled in
            // one statement. Example: run at 12:00 on the 20th, the cutoff is 12:00 on the 13th;
            // an appointment ending at 11:00 on the 13th qualifies, one ending at 13:00 does not.
            // Success is recorded only when the reader delivers a row.
            bool wasSuccessfull = false;

            try
            {
                if (connectionString.Length > 0)
                {
                    OleDbConnection sqlCon = ClsSqlConnection.GetConnection(connectionString);

                    // The cutoff is based on the local clock through DateTime.Now, not on the
                    // start of the day.
                    DateTime nowMinusOneWeek = DateTime.Now;
                    nowMinusOneWeek = nowMinusOneWeek.AddDays(-7);

                    OleDbCommand sqlCmd = new OleDbCommand("UPDATE T_Termin SET closed = @closed, termin_canceled=@canceled WHERE termin_end_date <= @termin_end_date AND termin_cyclic=@termin_cyclic AND closed=@appIsClosed", sqlCon);
                    sqlCmd.Parameters.Add(new OleDbParameter("@closed", true)); //Setze ihn auf closed damit er nicht mehr in SchedForce zu sehen ist
                    sqlCmd.Parameters.Add(new OleDbParameter("@canceled", true)); //Setze ihn auf Abgesagt
                    sqlCmd.Parameters.Add(new OleDbParameter("@termin_end_date", nowMinusOneWeek));
                    // Restricts the update to rows not yet closed, so running the method again
                    // leaves rows already handled unchanged.
                    sqlCmd.Parameters.Add(new OleDbParameter("@appIsClosed", false));

                    OleDbDataReader sqlRead = sqlCmd.ExecuteReader();

                    while (sqlRead.Read())
                    {
                        wasSuccessfull = true;
                    }

                    sqlRead.Close();
                    sqlRead.Dispose();
                    sqlCmd.Dispose();
                    sqlCon.Close();
                    sqlCon.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("VerlogAppointment::CancelNotCompletedAppointments(string): The length of connection string must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogAppointment::CancelNotCompletedAppointments(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            // An empty connection string, an exception, or a reader that delivered no row all lead
            // here and raise the failed event.
            if (!wasSuccessfull)
            {
                OnCancelNotCompletedAppointmentsFailedEvent();
            }
        }
    }
}

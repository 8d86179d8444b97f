/*
 * Shows a calendar of appointments loaded from a database, with a month calendar beside a day view
 * for navigation. The constructor anchors currentDate to the start of the current week, takes
 * working hours from the configuration, wires the day view events and fills appointmentList
 * through InitCalenders. The day view never reads the database itself: it raises
 * ResolveAppointments, and that handler filters the cached appointmentList down to the visible
 * range. Choosing a date in the month calendar moves the view and reloads the cache only when the
 * month changes. The new/edit dialog, printing and preview all work from the same cache and the
 * day view's current selection.
 */
using Calmeto.Properties;
using BrightIdeasSoftware;
using Calendar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using combit.ListLabel23;
using System.IO;

namespace Calmeto
{
    /// <summary>
    /// MDI-Fenster für die Anzeige des Kalender.
    /// </summary>
    public class frmCalendar : AlgoForm
    {
        #region Private and protected variables

        /// <summary>
        /// One tooltip serves the whole day view; its text is replaced each time the pointer moves
        /// onto a different appointment.
        /// </summary>
        private ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Anchor date for the loaded range. Week views set it to the first day of the selected
        /// week, and the single-day view sets it to the selected date; InitCalenders computes its
        /// window from it.
        /// </summary>
        private DateTime currentDate;
        /// <summary>
        /// Cache read by dayView1_ResolveAppointments. InitCalenders replaces it as a whole, and
        /// the dialog and NewAppointment handlers change it in place.
        /// </summary>
        private List<VerlogAppointment> appointmentList;
        /// <summary>
        /// Re-entry guard for monthCalendar_DateSelected, so a nested DateSelected raised while one
        /// is being handled is ignored.
        /// </summary>
        private bool dateChanged;
        /// <summary>
        /// AppointmentNr of the appointment whose text the tooltip currently holds. A value of -1
        /// means none, so the tooltip is not rebuilt on every mouse move over the same appointment.
        /// </summary>
        private long appNr = -1L;


        #endregion


        #region Constructors and Destructors

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public frmCalendar()
        {
            // Layout stays suspended until ResumeLayout at the end of the constructor, so the many
            // property changes below do not each trigger a layout pass.
            this.SuspendLayout();
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

                      ClsUtil u = new ClsUtil();
                      // currentDate starts at the value ClsUtil.GetFirstDayInWeek returns for
                      // today. It is used both as the day view's first visible day and as the
                      // centre of the loaded range.
                      currentDate = u.GetFirstDayInWeek(DateTime.Today);
                      lblAppointmentContent.Visible = false;

                      monthCalendar.TodayDate = DateTime.Today;
            monthCalendar.ShowWeekNumbers = true;
            dayView1.HalfHourHeight = 22;
                 
            // The view starts on the same day that InitCalenders builds its window around, so the
            // first visible days fall inside the loaded data.
            dayView1.StartDate = currentDate;
                       
            dayView1.Renderer =  new Office12Renderer();

            // Working hours and minutes come from the configured opening times and are set
            // separately. For example, an opening time of 08:30 gives hour 8 and minute 30. These
            // values override the designer's WorkingHourEnd of 19.
            dayView1.WorkingHourStart = ClsGlobal.cConfig.OpeningTimeStart.Hour;
            dayView1.WorkingHourEnd = ClsGlobal.cConfig.OpeningTimeEnd.Hour;
            dayView1.WorkingMinuteStart = ClsGlobal.cConfig.OpeningTimeStart.Minute;
            dayView1.WorkingMinuteEnd = ClsGlobal.cConfig.OpeningTimeEnd.Minute;

            // These day view events are wired here, while DoubleClick is wired in
            // InitializeComponent. ResolveAppointments is the only path by which appointments
            // reach the view.
            dayView1.NewAppointment += new NewAppointmentEventHandler(this.dayView1_NewAppointment);
            dayView1.ResolveAppointments += new Calendar.ResolveAppointmentsEventHandler(this.dayView1_ResolveAppointments);
            dayView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dayView1_MouseMove);

            // InitCalenders must run after currentDate is set, because its date range is computed
            // from currentDate.
            InitCalenders();
            this.DoubleBuffered = true;
            this.ResumeLayout();
        }

        /// <summary>
        /// Gibt die verwendeten Ressourcen frei.
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen freigegeben werden sollen</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the designer-created parts that were constructed with it, such as
            // the layout tables and the ListLabel component LL.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion


        #region Windows Events

        /// <summary>
        /// Diese Methode wird ausgeführt, wenn das Formular geladen wird.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void frmCalendar_Load(object sender, EventArgs e)
        {
            // Read the texts from language file
            System.Threading.Thread thread = new System.Threading.Thread(this.SetTexts);
            // SetTexts runs on a worker thread and marshals itself back to the UI thread through
            // Invoke. The form keeps loading without waiting for the texts.
            thread.Priority = System.Threading.ThreadPriority.Normal;
            thread.Start();
            // The working week view with 5 days replaces the designer's initial 3 days.
            ShowWorkingWeekView();
        }


        /// <summary>
        /// Diese Methode setzt die texte für alle Steuerelemente im Formular anhand der gewürten Sprache.
        /// </summary>
        public override void SetTexts()
        {
            // Exceptions are shown and logged but not rethrown. When SetTexts is called through
            // Invoke, the inner call's own try block catches them on the UI thread.
            try
            {
                // When called from the worker thread started in frmCalendar_Load, the method
                // re-runs itself through Invoke so that every control is touched only on the
                // thread that owns the form.
                if (this.InvokeRequired)
                {
                    Invoke(new SetTextsDelegate(this.SetTexts));
                }
                else
                {
                    ClsGlobal.SetTextsRecursively(this, "frmCalendar_");
                    // The tool strip buttons are ToolStripItems rather than child controls, and
                    // they receive their texts here one by one. Each text is read with the key
                    // "frmCalendar_" plus the button's name.
                    cmdNewApointment.Text = ClsGlobal.cLanguage.Read("frmCalendar_cmdNewApointment");
                    cmdUpdateCalender.Text = ClsGlobal.cLanguage.Read("frmCalendar_cmdUpdateCalender");
                    cmdPrintAppointment.Text = ClsGlobal.cLanguage.Read("frmCalendar_cmdPrintAppointment");
                    cmdPreviewAppointment.Text = ClsGlobal.cLanguage.Read("frmCalendar_cmdPreviewAppointment");
                    cmdDailyView.Text = ClsGlobal.cLanguage.Read("frmCalendar_cmdDailyView");
                    cmdMonthlyView.Text = ClsGlobal.cLanguage.Read("frmCalendar_cmdMonthlyView");
                    cmdWeekView.Text = ClsGlobal.cLanguage.Read("frmCalendar_cmdWeekView");
                    cmdWorkingWeekView.Text = ClsGlobal.cLanguage.Read("frmCalendar_cmdWorkingWeekView");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCalendar::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCalendar::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_APPOINTMENTS);
            }
        }

        #endregion


        #region General Methods


        /// <summary>
        /// Diese Methode läded die Termine für den ersten Kalender.
        /// Sie holt von der Datenbank alle Termine von einem Monat vor 
        /// und nach dem Startdatum.
        /// </summary>
        private void InitCalenders()
        {


            // Wir holen die Termine von einem Monat vor und nach dem Startdatum
            DateTime from = currentDate.AddMonths(-1);
            // The window opens exactly one month before currentDate at midnight and closes at the
            // last second of the following month. For example, the 11th of month M gives from =
            // the 11th of M-1 at 00:00:00 and to = the last day of M+1 at 23:59:59. AddMonths
            // clamps to the target month's length, so the 31st becomes that month's last day.
            from = new DateTime(from.Year, from.Month, from.Day, 0, 0, 0);
            DateTime to = currentDate.AddMonths(1);
            to = new DateTime(to.Year, to.Month, DateTime.DaysInMonth(to.Year, to.Month), 23, 59, 59);

            // The list is replaced entirely. Entries that were only added locally, such as those
            // from dayView1_NewAppointment, are dropped.
            appointmentList = GetAppointments(from, to);
        }


        /// <summary>
        /// Diese Methode holt die Termine von der Datenbank.
        /// </summary>
        /// <param name="startDate">DateTime</param>
        /// <param name="endDate">DateTime</param>
        /// <returns>List</returns>
        private List<VerlogAppointment> GetAppointments(DateTime startDate, DateTime endDate)
        {
            // The empty list is created first so that a failed load returns an empty list after
            // the error is shown and logged. The calendar then appears empty instead of the
            // exception reaching the caller.
            List<VerlogAppointment> liAps = new List<VerlogAppointment>();
                     
            try
            {
                VerlogAppointment app = new VerlogAppointment();
                // Loads every appointment between the two bounds, using the connection string from
                // the global configuration.
                liAps = app.GetAllAppointments(startDate, endDate, ClsGlobal.cConfig.ConnectionString);

            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCalendar::GetAppointments()::Error: The Load of appointments is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCalendar::GetAppointments():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_APPOINTMENTS);
            }

            return liAps;
        }
        #endregion


        #region ToolStrip Events
        private void cmdDailyView_Click(object sender, EventArgs e)
        {
            ShowDailyView();
        }

        private void ShowDailyView()
        {
            // Only the number of columns changes. StartDate is kept, so the single day shown is
            // whatever day the view currently starts on.
            dayView1.DaysToShow = 1;
        }

        private void cmdWorkingWeekView_Click(object sender, EventArgs e)
        {
            ShowWorkingWeekView();
        }

        private void ShowWorkingWeekView()
        {
            // Five columns starting at the current StartDate. This is also the initial layout set
            // in frmCalendar_Load.
            dayView1.DaysToShow = 5;
        }

        private void cmdWeekView_Click(object sender, EventArgs e)
        {
            ShowWeekView();
        }

        private void ShowWeekView()
        {
            // Seven columns starting at the current StartDate.
            dayView1.DaysToShow = 7;
        }

        private void cmdMonthlyView_Click(object sender, EventArgs e)
        {
            ShowMonthlyView();
        }
        
        private void ShowMonthlyView()
        {
            // The column count is the length of the month containing the month calendar's
            // selection. For example, February of a non-leap year gives 28 columns. The columns
            // begin at the view's current StartDate, not at the first of that month.
            dayView1.DaysToShow = System.DateTime.DaysInMonth(monthCalendar.SelectionStart.Year, monthCalendar.SelectionStart.Month);
        }
        #endregion


      
      

        #region dayView1-Methods

        private void dayView1_MouseMove(object sender, MouseEventArgs e)
        {

                  // Hit test at the pointer position. The cast holds because ResolveAppointments
                  // only hands the view items taken from appointmentList.
                  VerlogAppointment app = (VerlogAppointment)dayView1.GetAppointmentAt(e.X,e.Y);
                  if (app != null)
                  {
                            // Only a change of appointment rebuilds the tooltip. Moving within the
                            // same appointment leaves it alone, so the balloon is not reset while
                            // it is showing.
                            if (appNr != app.AppointmentNr)
                            {
                                      appNr = app.AppointmentNr;
                                      toolTip.IsBalloon = true;
                                      toolTip.InitialDelay = 300;
                                      toolTip.ShowAlways = true;
                                      toolTip.UseFading = true;
                                      toolTip.ToolTipIcon = ToolTipIcon.Info;


                                      // The tooltip is attached to the whole dayView1 control, not
                                      // to one appointment, so its text is swapped as the pointer
                                      // crosses different appointments.
                                      toolTip.SetToolTip(dayView1, app.Text);
                            }

                  }
                  else
                  {
                            // Resetting to -1 lets the tooltip be set again when the pointer
                            // re-enters the same appointment, and RemoveAll clears the old text.
                            appNr = -1L;
                            toolTip.RemoveAll();                                      
                  }
        }

       
        private void dayView1_AppointmentMove(object sender, AppointmentEventArgs e)
        {

                  VerlogAppointment app = (VerlogAppointment)e.Appointment;

                  if (dayView1.Selection == (SelectionType.DaySelected))
                  {
                            VerlogAppointment appsChange = new VerlogAppointment((VerlogAppointment)dayView1.SelectedAppointment);
                  }
        }


        /// <summary>
        /// The day view raises this event whenever it needs the appointments to draw. The handler
        /// answers from the cached appointmentList, without calling the database.
        /// </summary>
        private void dayView1_ResolveAppointments(object sender, ResolveAppointmentsEventArgs args)
        {
            List<Appointment> apps = new List<Appointment>();
            DateTime from = currentDate.AddMonths(-1);
            from = new DateTime(from.Year, from.Month, from.Day, 0, 0, 0);
            DateTime to = currentDate.AddMonths(1);
            to = new DateTime(to.Year, to.Month, DateTime.DaysInMonth(to.Year, to.Month), 23, 59, 59);
            // Only an appointment's StartDate is tested, inclusive at both ends. If StartDate is a
            // Monday at midnight and DaysToShow is 5, to1 is Saturday at midnight. An appointment
            // starting exactly then is included, while one that began before StartDate and runs
            // into the view is not.
            DateTime from1 = dayView1.StartDate;
            DateTime to1 = dayView1.StartDate.AddDays(dayView1.DaysToShow);
            foreach (VerlogAppointment app in appointmentList)
            {
                if (app.StartDate >= from1 && app.StartDate <= to1)
                {
                    apps.Add(app);
                }
            }
            // A fresh list is returned on every call, so later changes to appointmentList appear
            // on the next resolve, for example after Invalidate.
            args.Appointments = apps;
        }

        /// <summary>
        /// The new appointment gets the view's time range and title and is added to appointmentList
        /// only. This handler makes no database call, and the next InitCalenders replaces the list.
        /// </summary>
        private void dayView1_NewAppointment(object sender, NewAppointmentEventArgs args)
        {
            try
            {
                VerlogAppointment app = new VerlogAppointment();
                DateTime s = args.StartDate;
                app.StartDate = s;
                DateTime e = args.EndDate;
                app.EndDate = e;
                app.Subject = args.Title;
                appointmentList.Add(app);
            }
            catch(Exception ex)
            {
                MessageBox.Show("frmCalendar::dayView1_NewAppointment()::Error: add of appointment is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCalendar::dayView1_NewAppointment():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_APPOINTMENTS);
            }
        }
        #endregion

        #region monthCalendar-Methods

        private void monthCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            try
            {
                // The guard is cleared both at the end of the normal path and in the catch block.
                // If either path skipped it, every later selection would be ignored.
                if (!dateChanged)
                {
                    dateChanged = true;
                    ClsUtil u = new ClsUtil();
                    bool aktualisiereTermine = true;   // Ereignisse im Kalender am Anfang aktualisieren?

                    // Wenn das Startdatum innerhalb desselben Monats liegt, müssen die neuen 
                    // Termine nicht aus der Datenbank geholt werden.
                    if (currentDate.Year == e.Start.Year)
                        if (currentDate.Month == e.Start.Month)
                            aktualisiereTermine = false;



                    // With more than one column, currentDate is taken from the first day of the
                    // week of e.Start and the view from the first day of the week of e.End; for a
                    // single-day click both are the same. In the single-day view, both are set to
                    // the selected date itself.
                    if (dayView1.DaysToShow > 1)
                    {
                        currentDate = u.GetFirstDayInWeek(e.Start);
                        dayView1.StartDate = u.GetFirstDayInWeek(e.End);
                    }
                    else
                    {
                        currentDate = e.End;
                        dayView1.StartDate = e.End;
                    }
                               

                    // The reload runs after currentDate has been updated, so the new window is
                    // built around the newly selected date.
                    if (aktualisiereTermine)
                        InitCalenders();


                    dateChanged = false;
                   
                }

            }
            catch(Exception ex)
            {
                // The guard is cleared here as well, so that one failure does not block all later
                // date selections.
                dateChanged = false;
                MessageBox.Show("frmCalendar::monthCalendar_DateChanged()::Error: Change of date is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCalendar::monthCalendar_DateChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_APPOINTMENTS);
            }
        }

        #endregion

        #region Toolstrip-Button-Methods

        private void cmdNewApointment_Click(object sender, EventArgs e)
        {
            VerlogAppointment verlogAppointment = new VerlogAppointment();
            // Without a selection, or with a selection start still at DateTime.MinValue (the
            // designer initialises it to ticks 0, which is the same value), the new appointment
            // lands on the month calendar's selected day at the current clock time and lasts 15
            // minutes. For example, clicking at 14:07:33 gives 14:07:33 to 14:22:33. Otherwise the
            // day view's selected range is used.
            if (dayView1.Selection == Calendar.SelectionType.None)
            {
                verlogAppointment.StartDate = new DateTime(monthCalendar.SelectionStart.Year, monthCalendar.SelectionStart.Month, monthCalendar.SelectionStart.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                verlogAppointment.EndDate = verlogAppointment.StartDate.AddMinutes(15);
                ShowScreenAppointment(verlogAppointment);
            }
            else
            {
                if (dayView1.SelectionStart == DateTime.MinValue)
                {
                    verlogAppointment.StartDate = new DateTime(monthCalendar.SelectionStart.Year, monthCalendar.SelectionStart.Month, monthCalendar.SelectionStart.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                    verlogAppointment.EndDate = verlogAppointment.StartDate.AddMinutes(15);
                    ShowScreenAppointment(verlogAppointment);
                }
                else
                {
                    // Takes the range the user marked in the day view.
                    verlogAppointment.StartDate = dayView1.SelectionStart;
                    verlogAppointment.EndDate = dayView1.SelectionEnd;
                    ShowScreenAppointment(verlogAppointment);
                }
            }
        }

        private void ShowScreenAppointment(VerlogAppointment appointment)
        {
            try
            {
                // The wait cursor stays on while the modal dialog is open, and it is reset on both
                // the normal path and the error path.
                this.Cursor = Cursors.WaitCursor;

                // The using block disposes the dialog only after Appointment and
                // AppointmentIsDeleted have been read from it.
                using (frmAppointment frmAppointment = new frmAppointment())
                {

                    // IsExisting is read before ShowDialog, so the branch below depends on the
                    // state of the appointment that was passed in.
                    bool appointmentIsExisting = false;
                    if (appointment.IsExisting)
                        appointmentIsExisting = true;

                    frmAppointment.Appointment = appointment;
                    if (frmAppointment.ShowDialog(this) == DialogResult.OK)
                    {
                        if (appointmentIsExisting)
                        {
                            // Changes are applied only after OK. A cyclic result reloads the whole
                            // window from the database, while a single appointment is patched in
                            // the cache.
                            if (frmAppointment.Appointment.IsCyclic)
                            {
                                // Damit die Datenliste aktualisiert wird
                                InitCalenders();
                            }
                            else
                            {
                                // Liste der Termine aktualisieren
                                bool foundInList = false;
                                // An index of -1 means no entry is to be removed. Removal is
                                // deferred until after the loop, so the list is not changed while
                                // it is being searched.
                                int indexToDelete = -1;
                                // The search stops at the first entry with the same AppointmentNr.
                                // A matching entry is replaced with a copy of the appointment
                                // passed in, or marked for removal. If no entry matches, the cache
                                // stays unchanged.
                                for (int i = 0; i < appointmentList.Count && !foundInList; i++)
                                {
                                    if (appointmentList[i].AppointmentNr == appointment.AppointmentNr)
                                    {
                                        foundInList = true;
                                        if (frmAppointment.AppointmentIsDeleted)
                                            indexToDelete = i;
                                        else
                                            appointmentList[i] = new VerlogAppointment(appointment);
                                    }
                                }

                                if (frmAppointment.AppointmentIsDeleted)
                                {
                                    if (indexToDelete > -1)
                                        appointmentList.RemoveAt(indexToDelete);
                                }
                            }
                        }
                        else
                        {
                            // Termine neu in Liste hinzufügen
                            if (frmAppointment.Appointment.IsCyclic)
                            {
                                // Damit die Datenliste aktualisiert wird
                                InitCalenders();
                            }
                            else
                            {
                                // A copy of the dialog's appointment is appended. The view is then
                                // invalidated, so ResolveAppointments hands the updated list to
                                // the view.
                                appointmentList.Add(new VerlogAppointment(frmAppointment.Appointment));
                            }
                        }
                        // Neuzeichnen
                        dayView1.Invalidate();
                    }
                }
                // Normal path: the cursor is restored after the dialog closes, whether or not the
                // user chose OK.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmCalendar::ShowScreenCreateNewAppointment()::Error: add of appointment is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCalendar::ShowScreenCreateNewAppointment():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_APPOINTMENTS);
            }
        }


        /// <summary>
        /// With a time range selected, the double-click opens the dialog for a new appointment over
        /// that range. With DaySelected, it opens a copy of the selected appointment. Any other
        /// selection does nothing.
        /// </summary>
        private void dayView1_DoubleClick(object sender, EventArgs e)
        {
            VerlogAppointment verlogAppointment = new VerlogAppointment();

            //Testen, ob nach neuem Termin angezeigt werden soll
            if (dayView1.Selection == Calendar.SelectionType.Range)
            {
                verlogAppointment.StartDate = dayView1.SelectionStart;
                verlogAppointment.EndDate = dayView1.SelectionEnd;
                ShowScreenAppointment(verlogAppointment);
            }

            //Testen ob Termin zum anzeigen
            else if (dayView1.Selection == Calendar.SelectionType.DaySelected)
            {
                verlogAppointment = new VerlogAppointment((VerlogAppointment)dayView1.SelectedAppointment);
                ShowScreenAppointment(verlogAppointment);
            }
        }

        private void cmdPrintAppointment_Click(object sender, EventArgs e)
        {
            PrintAppointment();
        }

        private void cmdPreviewAppointment_Click(object sender, EventArgs e)
        {
            // Preview needs only a selected appointment; unlike printing, it does not check
            // whether a printer is available.
            if (dayView1.SelectedAppointment != null)
            {
                bool preview = true;
                CreateReport((VerlogAppointment)(dayView1.SelectedAppointment), preview);
            }
        }

        private void PrintAppointment()
        {
            try
            {
                // Printing first checks the configured printer availability. Without a selected
                // appointment, nothing happens and no message is shown.
                if (ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    if (dayView1.SelectedAppointment != null)
                    {
                        bool preview = false;
                        CreateReport((VerlogAppointment)(dayView1.SelectedAppointment), preview);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msg_printer_not_available"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information); ;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCalendar::PrintAppointment()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCalendar::PrintAppointment():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_APPOINTMENTS);
            }
        }

        /// <summary>
        /// Preview the report
        /// </summary>
        /// <param name="appointment"></param>
        /// <param name="preview"></param>
        private void CreateReport(VerlogAppointment appointment, bool preview)
        {
            try
            {
                // The report wrapper drives the ListLabel component LL that the designer created.
                HandleAppointmentReport appointmentReport = new HandleAppointmentReport(LL);

                // Die PRU-Datei aus dem Directories holen.
                string reportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_APPOINTMENT);

                
                // Prüfen ob PRU existiert
                if (File.Exists(reportFile))
                {
                    appointmentReport.PreviewLimitation = false;
                    // SetReportData resets ShowReportHeading to false, so the heading must be set
                    // after it, as done below, or that setting would be lost.
                    SetReportData(appointmentReport, appointment, reportFile);

                    // ShowReportHeading receives the pre-printed setting together with false for
                    // preview and true for printing.
                    if (preview)
                        appointmentReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                    else
                        appointmentReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);

                    appointmentReport.Designer = false;
                    appointmentReport.Preview = preview;
                    // CreateReport runs last, after the data, the heading, Designer and Preview
                    // are all set. SetReportData catches its own errors, so a data error still
                    // leads here with a partly filled report.
                    appointmentReport.CreateReport();
                }
                else
                {
                    // When the report file is missing, only a warning is shown, and neither
                    // preview nor printing takes place.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCalendar_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCalendar::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCalendar::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_APPOINTMENTS);
            }
        }


   


        /// <summary>
        /// Set the report with the right form data.
        /// </summary>
        /// <param name="appointmentReport"></param>
        /// <param name="app"></param>
        /// <param name="reportFile"></param>
        private void SetReportData(HandleAppointmentReport appointmentReport, VerlogAppointment app, string reportFile)
        {
            try
            { 
                // Set the located pru file to the printmanager 
                appointmentReport.AbsReportFile = reportFile;
                // The text block gets fixed values for this report type, and only Subject comes
                // from the appointment.
                appointmentReport.ReportCreationDate = DateTime.Today;
                appointmentReport.ShowReportHeading = false;
                appointmentReport.TextBlock.KindOfDocument = Documents.None;
                appointmentReport.TextBlock.Footer = "";
                appointmentReport.TextBlock.Name = "";
                appointmentReport.TextBlock.NameKindOfDocument = "Termin";
                appointmentReport.TextBlock.ReportName = "Verlog - Termin";
                appointmentReport.TextBlock.StandardForThisDocument = true;
                appointmentReport.TextBlock.TextBlockNr = 1;
                appointmentReport.TextBlock.Subject = app.Subject;
                appointmentReport.TextBlock.PaymentTerms = "";

                //address block
                appointmentReport.Address = app.Customer.Address;
                appointmentReport.Country = app.Customer.Country;


                //set the name for customer
                if (app.Customer.CustomerName.Trim().Length > 0)
                {
                    appointmentReport.CustomerName = app.Customer.CustomerName;
                }
                else
                {
                    appointmentReport.CustomerName = app.Customer.ToString();
                }                                                
                appointmentReport.FirstName = app.Customer.FirstName;
                appointmentReport.LastName = app.Customer.LastName;
                appointmentReport.CustomerNr = app.Customer.CustomerNr;


                appointmentReport.DocumentCreationDate = DateTime.Today;
                // The employee number is passed to the report as text.
                appointmentReport.EmployeeCode = app.Employee.EmployeeNr.ToString();
                appointmentReport.EmployeeFirstName = app.Employee.FirstName;
                appointmentReport.EmployeeLastName = app.Employee.LastName;
                appointmentReport.Place = app.Customer.Place;
                appointmentReport.Salutation = app.Customer.Salutation;


                // Appointment part
                appointmentReport.AppointmentNr = app.AppointmentNr;
                appointmentReport.AppointmentPlace = app.Place;
                appointmentReport.AppointmentStart = app.StartDate;
                appointmentReport.AppointmentEnd = app.EndDate;

                // Appointment serial informations
                if (app.IsCyclic)
                {
                    // Each known series type sets its localised type name and a pattern of the
                    // form "type from start to end", using the short time strings of StartDate and
                    // EndDate. For example, a weekly series from 09:00 to 10:30 reads "<weekly>
                    // <from> 09:00 <to> 10:30". The short time format follows the current culture.
                    switch (app.SerialTyp)
                    {
                        case AppointmentType.Daily:

                            appointmentReport.AppointmentSerialType = ClsGlobal.cLanguage.Read("generally_timeViewDaily");
                            appointmentReport.AppointmentSerialMuster = ClsGlobal.cLanguage.Read("generally_timeViewDaily") + " " +
                                                                        ClsGlobal.cLanguage.Read("generally_from") + " " +
                                                                        app.StartDate.ToShortTimeString() + " " +
                                                                        ClsGlobal.cLanguage.Read("generally_to") + " " +
                                                                        app.EndDate.ToShortTimeString();
                            break;
                        case AppointmentType.Weekly:
                            appointmentReport.AppointmentSerialType = ClsGlobal.cLanguage.Read("generally_timeViewWeekly");
                            appointmentReport.AppointmentSerialMuster = ClsGlobal.cLanguage.Read("generally_timeViewWeekly") + " " +
                                                                        ClsGlobal.cLanguage.Read("generally_from") + " " +
                                                                        app.StartDate.ToShortTimeString() + " " +
                                                                        ClsGlobal.cLanguage.Read("generally_to") + " " +
                                                                        app.EndDate.ToShortTimeString();
                            break;
                        case AppointmentType.Monthly:
                            appointmentReport.AppointmentSerialType = ClsGlobal.cLanguage.Read("generally_timeViewMonthly");
                            appointmentReport.AppointmentSerialMuster = ClsGlobal.cLanguage.Read("generally_timeViewMonthly") + " " +
                                                                         ClsGlobal.cLanguage.Read("generally_from") + " " +
                                                                        app.StartDate.ToShortTimeString() + " " +
                                                                        ClsGlobal.cLanguage.Read("generally_to") + " " +
                                                                        app.EndDate.ToShortTimeString();
                            break;
                        case AppointmentType.Yearly:
                            appointmentReport.AppointmentSerialType = ClsGlobal.cLanguage.Read("generally_timeViewYearly");
                            appointmentReport.AppointmentSerialMuster = ClsGlobal.cLanguage.Read("generally_timeViewYearly") + " " +
                                                                         ClsGlobal.cLanguage.Read("generally_from") + " " +
                                                                        app.StartDate.ToShortTimeString() + " " +
                                                                        ClsGlobal.cLanguage.Read("generally_to") + " " +
                                                                        app.EndDate.ToShortTimeString();
                            break;
                        // An unrecognised series type leaves both fields empty, the same as a
                        // non-cyclic appointment.
                        default:
                            appointmentReport.AppointmentSerialType = "";
                            appointmentReport.AppointmentSerialMuster = "";
                            break;
                    }
                }
                else
                {
                    appointmentReport.AppointmentSerialType = "";
                    appointmentReport.AppointmentSerialMuster = "";
                }

                // data part
                appointmentReport.UIDNumber = app.Customer.UIDNumber;
                appointmentReport.UIDText = app.Customer.UIDText;
                appointmentReport.Zip = app.Customer.Zip;


                // appointment text in rtf format
                RichTextBox txtHelp = new RichTextBox();
                txtHelp.Text = app.Text;
                appointmentReport.Rtf = txtHelp.Rtf;

            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCalendar::SetReportData()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCalendar::SetReportData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_APPOINTMENTS);
            }
        }

        /// <summary>
        /// Reloads the window around currentDate and redraws, so the view resolves again from the
        /// fresh list. Appointments that only existed in the cache are dropped.
        /// </summary>
        private void cmdUpdateCalender_Click(object sender, EventArgs e)
        {
            InitCalenders();
            dayView1.Invalidate();
        }

        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// Delegate used by SetTexts to call itself again through Invoke on the UI thread.
        /// </summary>
        private delegate void SetTextsDelegate();

        private System.ComponentModel.IContainer components;
        private AlgoLayoutTable algoLayoutTable1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripContainer toolStripContainer3;
        private System.Windows.Forms.Label lblOtherCalendar;
        private BrightIdeasSoftware.OLVColumn colActive;
        private BrightIdeasSoftware.OLVColumn colEmployee;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton cmdNewApointment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdPrintAppointment;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton cmdDailyView;
        private System.Windows.Forms.ToolStripButton cmdWeekView;
        private System.Windows.Forms.ToolStripButton cmdMonthlyView;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private AlgoLayoutTable algoLayoutTable3;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private AlgoLayoutTable calenderLayoutTable;
        private System.Windows.Forms.ToolStripButton cmdWorkingWeekView;
        private System.Windows.Forms.Panel panel1;
        private Calendar.DayView dayView1;
        private System.Windows.Forms.MonthCalendar monthCalendar;
        private System.Windows.Forms.Label lblAppointmentContent;
        private System.Windows.Forms.Label txtAppointmentInfo;
        private System.Windows.Forms.ToolStripButton cmdPreviewAppointment;
        private System.Windows.Forms.Label lblTest;
        private System.Windows.Forms.ToolStripButton cmdUpdateCalender;
        /// <summary>
        /// ListLabel component that CreateReport hands to HandleAppointmentReport for preview and
        /// printing.
        /// </summary>
        private combit.ListLabel23.ListLabel LL;

        /// <summary>
        /// Builds the layout: the month calendar sits in the fixed left panel of splitContainer2,
        /// and dayView1 fills panel1 on the right. The designer's DaysToShow of 3 and
        /// WorkingHourEnd of 19 are later overridden by the constructor and frmCalendar_Load. The
        /// button Click, monthCalendar DateSelected, dayView1 DoubleClick and form Load handlers
        /// are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Calendar.DrawTool drawTool1 = new Calendar.DrawTool();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalendar));
            this.dayView1 = new Calendar.DayView();
            this.algoLayoutTable1 = new AlgoLayoutTable(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.toolStripContainer3 = new System.Windows.Forms.ToolStripContainer();
            this.lblOtherCalendar = new System.Windows.Forms.Label();
            this.colActive = new BrightIdeasSoftware.OLVColumn();
            this.colEmployee = new BrightIdeasSoftware.OLVColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmdNewApointment = new System.Windows.Forms.ToolStripButton();
            this.cmdUpdateCalender = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdPreviewAppointment = new System.Windows.Forms.ToolStripButton();
            this.cmdPrintAppointment = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdDailyView = new System.Windows.Forms.ToolStripButton();
            this.cmdWorkingWeekView = new System.Windows.Forms.ToolStripButton();
            this.cmdWeekView = new System.Windows.Forms.ToolStripButton();
            this.cmdMonthlyView = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.algoLayoutTable3 = new AlgoLayoutTable(this.components);
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.lblTest = new System.Windows.Forms.Label();
            this.txtAppointmentInfo = new System.Windows.Forms.Label();
            this.lblAppointmentContent = new System.Windows.Forms.Label();
            this.monthCalendar = new System.Windows.Forms.MonthCalendar();
            this.calenderLayoutTable = new AlgoLayoutTable(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.algoLayoutTable1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.toolStripContainer3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.algoLayoutTable3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.calenderLayoutTable.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dayView1
            // 
            drawTool1.DayView = this.dayView1;
            this.dayView1.ActiveTool = drawTool1;
            this.dayView1.AllowInplaceEditing = false;
            this.dayView1.AmPmDisplay = false;
            this.dayView1.AppHeightMode = Calendar.DayView.AppHeightDrawMode.TrueHeightAll;
            this.dayView1.DaysToShow = 3;
            this.dayView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dayView1.DrawAllAppBorder = false;
            this.dayView1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dayView1.Location = new System.Drawing.Point(0, 0);
            this.dayView1.MinHalfHourApp = false;
            this.dayView1.Name = "dayView1";
            this.dayView1.SelectionEnd = new System.DateTime(((long)(0)));
            this.dayView1.SelectionStart = new System.DateTime(((long)(0)));
            this.dayView1.Size = new System.Drawing.Size(711, 585);
            this.dayView1.StartDate = new System.DateTime(((long)(0)));
            this.dayView1.TabIndex = 2;
            this.dayView1.Text = "dayView1";
            this.dayView1.WorkingHourEnd = 19;
            this.dayView1.WorkingMinuteEnd = 0;
            this.dayView1.WorkingMinuteStart = 0;
            this.dayView1.DoubleClick += new System.EventHandler(this.dayView1_DoubleClick);
            // 
            // algoLayoutTable1
            // 
            this.algoLayoutTable1.ColumnCount = 3;
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 98.4341F));
            this.algoLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.565898F));
            this.algoLayoutTable1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.algoLayoutTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable1.Location = new System.Drawing.Point(0, 0);
            this.algoLayoutTable1.Name = "algoLayoutTable1";
            this.algoLayoutTable1.RowCount = 2;
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 98F));
            this.algoLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.algoLayoutTable1.Size = new System.Drawing.Size(943, 629);
            this.algoLayoutTable1.TabIndex = 3;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.label5);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(174, 610);
            this.flowLayoutPanel1.TabIndex = 24;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "Zoom---";
            // 
            // toolStripContainer3
            // 
            this.toolStripContainer3.BottomToolStripPanelVisible = false;
            this.toolStripContainer3.ContentPanel.AutoScroll = true;
            this.toolStripContainer3.ContentPanel.Size = new System.Drawing.Size(150, 150);
            this.toolStripContainer3.Location = new System.Drawing.Point(8, 8);
            this.toolStripContainer3.Name = "toolStripContainer3";
            this.toolStripContainer3.Size = new System.Drawing.Size(150, 175);
            this.toolStripContainer3.TabIndex = 0;
            // 
            // lblOtherCalendar
            // 
            this.lblOtherCalendar.AutoSize = true;
            this.lblOtherCalendar.Location = new System.Drawing.Point(3, 225);
            this.lblOtherCalendar.Name = "lblOtherCalendar";
            this.lblOtherCalendar.Size = new System.Drawing.Size(95, 13);
            this.lblOtherCalendar.TabIndex = 49;
            this.lblOtherCalendar.Text = "Andere Kalender---";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdNewApointment,
            this.cmdUpdateCalender,
            this.toolStripSeparator1,
            this.cmdPreviewAppointment,
            this.cmdPrintAppointment,
            this.toolStripSeparator2,
            this.cmdDailyView,
            this.cmdWorkingWeekView,
            this.cmdWeekView,
            this.cmdMonthlyView});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(834, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // cmdNewApointment
            // 
            this.cmdNewApointment.Font = new System.Drawing.Font("Arial", 9F);
            this.cmdNewApointment.Image = Resources.icoNew_32_32;
            this.cmdNewApointment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdNewApointment.Name = "cmdNewApointment";
            this.cmdNewApointment.Size = new System.Drawing.Size(62, 22);
            this.cmdNewApointment.Text = "Neu---";
            this.cmdNewApointment.Click += new System.EventHandler(this.cmdNewApointment_Click);
            // 
            // cmdUpdateCalender
            // 
            this.cmdUpdateCalender.Image = ((System.Drawing.Image)(resources.GetObject("cmdUpdateCalender.Image")));
            this.cmdUpdateCalender.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdUpdateCalender.Name = "cmdUpdateCalender";
            this.cmdUpdateCalender.Size = new System.Drawing.Size(110, 22);
            this.cmdUpdateCalender.Text = "Aktualisieren---";
            this.cmdUpdateCalender.Click += new System.EventHandler(this.cmdUpdateCalender_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cmdPreviewAppointment
            // 
            this.cmdPreviewAppointment.Image = Resources.icoPreview_32_32;
            this.cmdPreviewAppointment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPreviewAppointment.Name = "cmdPreviewAppointment";
            this.cmdPreviewAppointment.Size = new System.Drawing.Size(83, 22);
            this.cmdPreviewAppointment.Text = "Preview---";
            this.cmdPreviewAppointment.Click += new System.EventHandler(this.cmdPreviewAppointment_Click);
            // 
            // cmdPrintAppointment
            // 
            this.cmdPrintAppointment.Font = new System.Drawing.Font("Arial", 9F);
            this.cmdPrintAppointment.Image = Resources.icoPrinter_32_32;
            this.cmdPrintAppointment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPrintAppointment.Name = "cmdPrintAppointment";
            this.cmdPrintAppointment.Size = new System.Drawing.Size(85, 22);
            this.cmdPrintAppointment.Text = "Drucken---";
            this.cmdPrintAppointment.Click += new System.EventHandler(this.cmdPrintAppointment_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // cmdDailyView
            // 
            this.cmdDailyView.Font = new System.Drawing.Font("Arial", 9F);
            this.cmdDailyView.Image = Resources.icoCalendar_32_32;
            this.cmdDailyView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdDailyView.Name = "cmdDailyView";
            this.cmdDailyView.Size = new System.Drawing.Size(113, 22);
            this.cmdDailyView.Text = "Tagesansicht---";
            this.cmdDailyView.Click += new System.EventHandler(this.cmdDailyView_Click);
            // 
            // cmdWorkingWeekView
            // 
            this.cmdWorkingWeekView.Image = Resources.icoCalendar_32_32;
            this.cmdWorkingWeekView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdWorkingWeekView.Name = "cmdWorkingWeekView";
            this.cmdWorkingWeekView.Size = new System.Drawing.Size(114, 22);
            this.cmdWorkingWeekView.Text = "Arbeitswoche---";
            this.cmdWorkingWeekView.Click += new System.EventHandler(this.cmdWorkingWeekView_Click);
            // 
            // cmdWeekView
            // 
            this.cmdWeekView.Font = new System.Drawing.Font("Arial", 9F);
            this.cmdWeekView.Image = Resources.icoCalendar_32_32;
            this.cmdWeekView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdWeekView.Name = "cmdWeekView";
            this.cmdWeekView.Size = new System.Drawing.Size(124, 22);
            this.cmdWeekView.Text = "Wochenansicht---";
            this.cmdWeekView.Click += new System.EventHandler(this.cmdWeekView_Click);
            // 
            // cmdMonthlyView
            // 
            this.cmdMonthlyView.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdMonthlyView.Image = Resources.icoCalendar_32_32;
            this.cmdMonthlyView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdMonthlyView.Name = "cmdMonthlyView";
            this.cmdMonthlyView.Size = new System.Drawing.Size(119, 22);
            this.cmdMonthlyView.Text = "Monatsansicht---";
            this.cmdMonthlyView.Click += new System.EventHandler(this.cmdMonthlyView_Click);
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.algoLayoutTable3);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(943, 604);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(943, 629);
            this.toolStripContainer1.TabIndex = 4;
            this.toolStripContainer1.Text = "toolStripContainer3";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // algoLayoutTable3
            // 
            this.algoLayoutTable3.ColumnCount = 2;
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.algoLayoutTable3.Controls.Add(this.splitContainer2, 0, 1);
            this.algoLayoutTable3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable3.Location = new System.Drawing.Point(0, 0);
            this.algoLayoutTable3.Name = "algoLayoutTable3";
            this.algoLayoutTable3.RowCount = 3;
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.algoLayoutTable3.Size = new System.Drawing.Size(943, 604);
            this.algoLayoutTable3.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.algoLayoutTable3.SetColumnSpan(this.splitContainer2, 2);
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(3, 8);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.splitContainer2.Panel1.Controls.Add(this.lblTest);
            this.splitContainer2.Panel1.Controls.Add(this.txtAppointmentInfo);
            this.splitContainer2.Panel1.Controls.Add(this.lblAppointmentContent);
            this.splitContainer2.Panel1.Controls.Add(this.monthCalendar);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.calenderLayoutTable);
            this.algoLayoutTable3.SetRowSpan(this.splitContainer2, 2);
            this.splitContainer2.Size = new System.Drawing.Size(937, 593);
            this.splitContainer2.SplitterDistance = 214;
            this.splitContainer2.TabIndex = 1;
            // 
            // lblTest
            // 
            this.lblTest.AutoSize = true;
            this.lblTest.Location = new System.Drawing.Point(111, 380);
            this.lblTest.Name = "lblTest";
            this.lblTest.Size = new System.Drawing.Size(35, 13);
            this.lblTest.TabIndex = 26;
            this.lblTest.Text = "label1";
            this.lblTest.Visible = false;
            // 
            // txtAppointmentInfo
            // 
            this.txtAppointmentInfo.AutoSize = true;
            this.txtAppointmentInfo.BackColor = System.Drawing.Color.Transparent;
            this.txtAppointmentInfo.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAppointmentInfo.ForeColor = System.Drawing.Color.Black;
            this.txtAppointmentInfo.Location = new System.Drawing.Point(1, 352);
            this.txtAppointmentInfo.Name = "txtAppointmentInfo";
            this.txtAppointmentInfo.Size = new System.Drawing.Size(49, 15);
            this.txtAppointmentInfo.TabIndex = 25;
            this.txtAppointmentInfo.Text = "label1";
            this.txtAppointmentInfo.Visible = false;
            // 
            // lblAppointmentContent
            // 
            this.lblAppointmentContent.AutoSize = true;
            this.lblAppointmentContent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAppointmentContent.Location = new System.Drawing.Point(1, 327);
            this.lblAppointmentContent.Name = "lblAppointmentContent";
            this.lblAppointmentContent.Size = new System.Drawing.Size(146, 16);
            this.lblAppointmentContent.TabIndex = 24;
            this.lblAppointmentContent.Text = "Appointment Content ---";
            this.lblAppointmentContent.Visible = false;
            // 
            // monthCalendar
            // 
            this.monthCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.monthCalendar.CalendarDimensions = new System.Drawing.Size(1, 2);
            this.monthCalendar.Location = new System.Drawing.Point(5, 3);
            this.monthCalendar.Margin = new System.Windows.Forms.Padding(3);
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.TabIndex = 23;
            this.monthCalendar.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar_DateSelected);
            // 
            // calenderLayoutTable
            // 
            this.calenderLayoutTable.ColumnCount = 1;
            this.calenderLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.calenderLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.calenderLayoutTable.Controls.Add(this.panel1, 0, 0);
            this.calenderLayoutTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calenderLayoutTable.Location = new System.Drawing.Point(0, 0);
            this.calenderLayoutTable.Name = "calenderLayoutTable";
            this.calenderLayoutTable.RowCount = 2;
            this.calenderLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.calenderLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.calenderLayoutTable.Size = new System.Drawing.Size(717, 591);
            this.calenderLayoutTable.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dayView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.calenderLayoutTable.SetRowSpan(this.panel1, 2);
            this.panel1.Size = new System.Drawing.Size(711, 585);
            this.panel1.TabIndex = 4;
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.DelayLoad | combit.ListLabel23.DataBindingMode.PreferIEnumerable;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = 8288;
            this.LL.MaxRTFVersion = 65280;
            this.LL.PhantomSpace = 8203;
            this.LL.PreviewControl = null;
            this.LL.Unit = combit.ListLabel23.LlUnits.Millimeter_1_100;
            this.LL.UseHardwareCopiesForLabels = false;
            this.LL.UseTableSchemaForDesignMode = false;
            // 
            // frmCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.ClientSize = new System.Drawing.Size(943, 629);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.algoLayoutTable1);
            this.DoubleBuffered = true;
            this.Name = "frmCalendar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCalendar";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmCalendar_Load);
            this.algoLayoutTable1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.toolStripContainer3.ResumeLayout(false);
            this.toolStripContainer3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.algoLayoutTable3.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.calenderLayoutTable.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

/*
 * Reads job activity time bookings for a chosen day range, shows them in a virtual object list,
 * and lets the user create, change or delete single bookings through the edit fields above the
 * list. Loading the list, filling the employee and booking-type combo boxes and setting the
 * language texts each start on their own thread, but each one at once re-enters itself on the UI
 * thread through Invoke, so the real work runs there. Clicking a row copies that booking into the
 * edit fields and puts its number into the hidden txtJobActivityTimeNr box. Save treats a numeric
 * value in that hidden box as an update of that booking and anything else as a new insert, so
 * ClearFields, which empties the box, is what switches the form back to insert mode. Typing in the
 * search box filters the loaded rows and sums the durations of the rows still shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    public partial class frmChangeJobActivityTimes : AlgoForm
    {
        #region " --- PUBLIC --- "

        /// <summary>
        /// Builds the controls, applies the shared list formatting and starts both edit pickers and
        /// both search pickers at the current time, so a first search covers only today.
        /// </summary>
        public frmChangeJobActivityTimes()
        {
            // Layout stays suspended until every control is built and configured, and ResumeLayout
            // at the end lays the form out once.
            SuspendLayout();

            InitializeComponent();

            ClsUtil cUtil = new ClsUtil();
            
            // Applies the application-wide ObjectListView styling to the list after
            // InitializeComponent has created it.
            cUtil.ObjectListViewFormatter(lvJobActivityTimes);

            // The pickers use a custom pattern with date, hours and minutes; the selection handler
            // later sets the pattern to a single space to blank a picker, and the ValueChanged
            // handlers bring the pattern back.
            txtStartTime.Format = DateTimePickerFormat.Custom;                      //by custom it is possible to provide an empty datetimepicker
            txtStartTime.CustomFormat = "dd.MM.yyyy HH:mm";

            txtEndTime.Format = DateTimePickerFormat.Custom;                        //by custom it is possible to provide an empty datetimepicker
            txtEndTime.CustomFormat = "dd.MM.yyyy HH:mm";

            // Both edit pickers start at the current time; ClearFields later resets them to
            // midnight of today instead.
            this.txtStartTime.Value = DateTime.Now;
            this.txtEndTime.Value = DateTime.Now;

            // Only the day part of the search pickers is used; the search widens them to midnight
            // and 23:59:59.
            txtSearchDateBeginn.Value = DateTime.Now;
            txtSearchDateEnd.Value = DateTime.Now;     
            
            // Full-screen mode comes from the global configuration and maximizes the window before
            // it is shown.
            if (ClsGlobal.cConfig.FullScreenMode)
                this.WindowState = FormWindowState.Maximized;

            ResumeLayout();
        }

        #endregion " --- Public --- "
        #region " --- PRIVATE --- "

        /// <summary>
        /// Delegate types that let the loaders below pass themselves to Invoke and run again on the
        /// UI thread; each wraps a void method with no arguments.
        /// </summary>
        private delegate void SetActivityTimesToListViewDelegate();
        private delegate void LoadEmployeesDelegate();
        private delegate void SetTextsDelegate();
        private delegate void SetTextsAlgoMaskedBoxDelegate();

        #endregion " --- Private --- "
        #region " --- EVENTS --- "

        /// <summary>
        /// Starts five background threads, one per loader, when the form loads; since each loader
        /// marshals itself back to the UI thread, their order of completion is not fixed, and the
        /// later handlers only guard against empty combo boxes.
        /// </summary>
        private void frmChangeJobActivityTimes_Load(object sender, EventArgs e)
        {
            // The tooltip handler is attached in code here, not in InitializeComponent.
            lvJobActivityTimes.CellToolTipShowing += lvJobActivityTimes_CellToolTipShowing;

            // Fills the employee combo box; if the employees module is off the box stays empty.
            ThreadStart startupEmployee = new ThreadStart(LoadEmployees);
            Thread threadLoadEmployee = new Thread(startupEmployee);
            threadLoadEmployee.Priority = ThreadPriority.Normal;
            threadLoadEmployee.Start();

            // Fills the booking-type combo box with a blank first entry followed by all working
            // process steps.
            ThreadStart startupWorkingProcessStep = new ThreadStart(LoadWorkingProcessSteps);
            Thread threadLoadWorkingProcessStep = new Thread(startupWorkingProcessStep);
            threadLoadWorkingProcessStep.Priority = ThreadPriority.Normal;
            threadLoadWorkingProcessStep.Start();

            // Applies the language messages to the masked text boxes.
            ThreadStart startupAlgoMaskedBox = new ThreadStart(SetTextsAlgoMaskedBox);
            Thread threadAlgoMaskedBox = new Thread(startupAlgoMaskedBox);
            threadAlgoMaskedBox.Priority = ThreadPriority.Normal;
            threadAlgoMaskedBox.Start();

            // Runs the first search with the search pickers' current days.
            ThreadStart startupActivities = new ThreadStart(SetActivityTimesToListView);
            Thread threadActivities = new Thread(startupActivities);
            threadActivities.Priority = ThreadPriority.Normal;
            threadActivities.Start();

            // Replaces the designer placeholder texts with language strings, including the
            // empty-list message.
            ThreadStart startupTexts = new ThreadStart(SetTexts);
            Thread threadTexts = new Thread(startupTexts);
            threadTexts.Priority = ThreadPriority.Normal;
            threadTexts.Start();

            // Focus goes to the search box with its text selected, so typing at once filters the
            // list.
            txtSearchWord.Focus();
            txtSearchWord.SelectAll();
        }

        /// <summary>
        /// Lade die verfügbaren Aktivitäten
        /// </summary>
        private void SetActivityTimesToListView()
        {
            // Loads all bookings between midnight of the start search day and 23:59:59 of the end
            // search day, binds the column getters and puts the rows and the total into the form;
            // any exception shows a message, is logged and leaves the list empty.
            try
            {
                // When called from a loader thread, the method runs itself again on the UI thread
                // with no arguments and returns; only the UI-thread call does the work.
                if (InvokeRequired)
                {
                    object[] pList = { };
                    Invoke(new SetActivityTimesToListViewDelegate(SetActivityTimesToListView), pList);
                }
                else
                {
                    // Shows a wait cursor and holds back layout while the list is rebuilt; both
                    // are undone at the end and in the catch block.
                    Cursor = Cursors.WaitCursor;

                    this.SuspendLayout();

                    // Empties the virtual list first, so a failing query leaves no rows from an
                    // earlier search on screen.
                    lvJobActivityTimes.Items.Clear();
                    lvJobActivityTimes.VirtualListSize = 0;

                    // The same instance is queried and later read for FormattedDurationTotal, so
                    // the total shown belongs to this query.
                    JobActivityTimes cJobActivity = new JobActivityTimes();

                    // Widens the chosen days to whole days: choosing the same day in both pickers
                    // searches from 00:00:00 to 23:59:59 of that day.
                    DateTime beginn = new DateTime(txtSearchDateBeginn.Value.Year, txtSearchDateBeginn.Value.Month, txtSearchDateBeginn.Value.Day, 0, 0, 0);
                    DateTime end = new DateTime(txtSearchDateEnd.Value.Year, txtSearchDateEnd.Value.Month, txtSearchDateEnd.Value.Day, 23, 59, 59);

                    // The query uses the connection string from the global configuration.
                    List<JobActivityTimes> lsJobActivities = cJobActivity.GetAllJobActivities(beginn, end, ClsGlobal.cConfig.ConnectionString);

                    // Each AspectGetter casts the row object to JobActivityTimes and returns the
                    // value the list shows in that column.
                    colEmployeeName.AspectGetter = delegate (object x)
                    {
                        return ((JobActivityTimes)x).Employee.WholeName;
                    };

                    // A job number of -1 stands for a booking without a job and shows as an empty
                    // cell.
                    colJobNr.AspectGetter = delegate (object x)
                    {
                        if (((JobActivityTimes)x).JobNr != -1)
                            return ((JobActivityTimes)x).JobNr.ToString();
                        else
                            return "";
                    };

                    // The booking type column shows the stored code of the working process step.
                    colWorkingProcessStep.AspectGetter = delegate (object x)
                    {
                        return ((JobActivityTimes)x).Buchungsart;
                    };

                    colCustomerName.AspectGetter = delegate (object x)
                    {
                        return ((JobActivityTimes)x).CustomerName;
                    };

                    // The start column returns the DateTime itself; the designer column format
                    // {0:g} turns it into short date and time.
                    colStartTime.AspectGetter = delegate (object x)
                    {
                        return ((JobActivityTimes)x).BeginDateTime;
                    };

                    // An end time equal to DateTime.MinValue, or not after the first day of 2002,
                    // counts as no end time and shows an empty cell; otherwise the DateTime is
                    // returned and formatted with {0:g}.
                    colEndTime.AspectGetter = delegate (object x)
                    {
                        if (((JobActivityTimes)x).EndDateTime != DateTime.MinValue)
                        {
                            // Bookings saved with only a start date store DateTime.MinValue as
                            // end, so such rows fall into the empty case here.
                            DateTime minValue = new DateTime(2002, 1, 1);

                            if (((JobActivityTimes)x).EndDateTime > minValue)
                                return ((JobActivityTimes)x).EndDateTime;
                            else
                                return "";
                        }
                        else
                        {
                            return "";
                        }
                    };

                    // Formats the booking's Duration as hours, a dot and two-digit minutes; rows
                    // without a valid end time show 00.00 if they have a job number above zero,
                    // and an empty cell otherwise.
                    colDuration.AspectGetter = delegate (object x)
                    {
                        // Same end-time test as the end column: MinValue or any value up to the
                        // first day of 2002 means the booking has no end.
                        if (((JobActivityTimes)x).EndDateTime != DateTime.MinValue)
                        {
                            DateTime minValue = new DateTime(2002, 1, 1);

                            if (((JobActivityTimes)x).EndDateTime > minValue)
                            {
                                // Durations of a day or more add the whole days as 24 hours each
                                // to the hour count.
                                if (((JobActivityTimes)x).Duration.Days > 0)
                                {
                                    // Below one hour, only the minutes are shown behind 00, and
                                    // only for rows with a job number above zero.
                                    if (((JobActivityTimes)x).Duration.TotalHours < 1)
                                    {
                                        if (((JobActivityTimes)x).JobNr > 0)
                                            return "00." + ((JobActivityTimes)x).Duration.Minutes.ToString("00");
                                        else
                                            return "";
                                    }
                                    else
                                    {
                                        // Example: a Duration of 1 day, 2 hours and 5 minutes
                                        // gives 1 * 24 + 2 = 26 and shows 26.05.
                                        if (((JobActivityTimes)x).Duration.Minutes != 60)
                                            return (((JobActivityTimes)x).Duration.Days * 24 + ((JobActivityTimes)x).Duration.Hours).ToString("00") + "." + ((JobActivityTimes)x).Duration.Minutes.ToString("00");
                                        else
                                            return (((JobActivityTimes)x).Duration.Days * 24 + ((JobActivityTimes)x).Duration.Hours).ToString("00") + ".00";
                                    }
                                }
                                else
                                {
                                    // Under one day the Hours component alone is the hour count.
                                    if (((JobActivityTimes)x).Duration.TotalHours < 1)
                                    {
                                        if (((JobActivityTimes)x).JobNr > 0)
                                            return "00." + ((JobActivityTimes)x).Duration.Minutes.ToString("00");
                                        else
                                            return "";
                                    }
                                    else
                                    {
                                        // Example: a Duration of 3 hours and 7 minutes shows
                                        // 03.07; 45 minutes on a row with a job number shows
                                        // 00.45.
                                        if (((JobActivityTimes)x).Duration.Minutes != 60)
                                            return ((JobActivityTimes)x).Duration.Hours.ToString("00") + "." + ((JobActivityTimes)x).Duration.Minutes.ToString("00");
                                        else
                                        {
                                            if (((JobActivityTimes)x).JobNr > 0)
                                                return ((JobActivityTimes)x).Duration.Hours.ToString("00") + ".00";
                                            else
                                                return "";
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // End time present but not after the first day of 2002: job rows
                                // show a zero duration, other rows stay empty.
                                if (((JobActivityTimes)x).JobNr > 0)
                                    return "00.00";
                                else
                                    return "";
                            }
                        }
                        else
                        {
                            // No end time at all: job rows show a zero duration, other rows stay
                            // empty.
                            if (((JobActivityTimes)x).JobNr > 0)
                                return "00.00";
                            else
                                return "";
                        }
                    };
                    // The getters are set before SetObjects so the new rows are rendered with
                    // them.
                    lvJobActivityTimes.SetObjects(lsJobActivities);

                    // The total comes from the instance that ran the query, not from the filtered
                    // rows; typing in the search box later recomputes it from what is shown.
                    txtTotalHours.Text = cJobActivity.FormattedDurationTotal;

                    this.ResumeLayout();

                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // Undoes the suspended layout and wait cursor from the try block, so a failed load
                // does not leave the form frozen in that state.
                this.ResumeLayout();
                Cursor = Cursors.Default;
                // FEHLERMELDUNG
                MessageBox.Show("frmChangeJobActivityTimes::SetActivityTimesToListView()::Error: The Load of avalable Cabins to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The full exception text goes to the log, while the message box shows only
                // ex.Message.
                ClsLog.Instance.LOG_ERR( "frmChangeJobActivityTimes::SetActivityTimesToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// 22.03.2013..
        /// Tooltip für die Spalte "Dauer" anzeigen.
        /// </summary>
        private void lvJobActivityTimes_CellToolTipShowing(object sender, ToolTipShowingEventArgs e)
        {
            // Adds a styled info tooltip to cells of the duration column only; the column is
            // matched by its header text, which SetTexts may have changed, but both sides read the
            // same live header.
            if (e.Column.Text == colDuration.Text)
            {
                // RowObject is the JobActivityTimes bound by SetObjects; the null check skips
                // cells without a row object.
                JobActivityTimes cJobActivityTimes = (JobActivityTimes)e.Item.RowObject;
                if (cJobActivityTimes != null)
                {
                    e.BackColor = Color.Gainsboro;
                    e.ForeColor = Color.DarkRed;
                    e.Title = "VERLOG";
                    e.StandardIcon = ToolTipControl.StandardIcons.Info;
                    // The tooltip explains the hour and minute layout used by the duration column
                    // getter.
                    e.Text = "Die Formatierung in der Spalte 'Dauer': hh:mm";
                }
            }
        }

        /// <summary>
        /// Liste filtern und Summe der Stunden berechnen
        /// </summary>
        private void txtSearchWord_TextChanged(object sender, EventArgs e)
        {
            // Filters the list by the search text on column index 0, the employee name column,
            // then adds up the Duration of every row still shown and writes the sum with the same
            // hour.minute layout as the duration column.
            TimeSpan sumDuration = new TimeSpan();
            int columnIndex = 0;
            
            // Filtering is done by the shared ClsGlobal.TimedFilter helper; FilteredObjects read
            // right after it holds whatever filter that helper has applied.
            ClsGlobal.TimedFilter(lvJobActivityTimes, txtSearchWord.Text, columnIndex);

            // Each row's Duration is added as is, without the end-time checks the duration column
            // applies.
            foreach (JobActivityTimes cEntry in lvJobActivityTimes.FilteredObjects)
                sumDuration = sumDuration.Add(cEntry.Duration);

            // Example: summed durations of 1 day, 3 hours and 20 minutes give 1 * 24 + 3 = 27 and
            // show 27.20.
            if (sumDuration.Days > 0)
            {
                if (sumDuration.TotalHours < 1)
                    txtTotalHours.Text = "00." + sumDuration.Minutes.ToString("00");
                else
                {
                    if (sumDuration.Minutes != 60)
                        txtTotalHours.Text = (sumDuration.Days * 24 + sumDuration.Hours).ToString("00") + "." + (sumDuration.Minutes).ToString("00");
                    else
                        txtTotalHours.Text = (sumDuration.Days * 24 + sumDuration.Hours).ToString("00") + ".00";
                }
            }
            else
            {
                // Under one day: 2 hours 5 minutes shows 02.05 and 40 minutes shows 00.40; unlike
                // the column getter, the total does not depend on a job number.
                if (sumDuration.TotalHours < 1)
                    txtTotalHours.Text = "00." + sumDuration.Minutes.ToString("00");
                else
                {
                    if (sumDuration.Minutes != 60)
                        txtTotalHours.Text = sumDuration.Hours.ToString("00") + "." + (sumDuration.Minutes).ToString("00");
                    else
                        txtTotalHours.Text = sumDuration.Hours.ToString("00") + ".00";
                }
            }
        }

        /// <summary>
        /// Fills the booking-type combo box; the first item is a blank entry holding an empty
        /// WorkingProcessStep, which CheckFields rejects because its text is blank.
        /// </summary>
        private void LoadWorkingProcessSteps()
        {
            try
            {
                if (InvokeRequired)
                {
                    object[] pList = { };
                    // LoadEmployeesDelegate has the same void, no-argument shape, so it can wrap
                    // this method for the Invoke call.
                    Invoke(new LoadEmployeesDelegate(LoadWorkingProcessSteps), pList);
                }
                else
                {
                    ClsLog.Instance.LOG_3("frmChangeJobActivityTimes::LoadWorkingProcessSteps()::The content of the combo box workingprocessstep will be loaded...", ClsGlobal.COMPONENT_CONFIGURATION);

                    // BeginUpdate and EndUpdate stop the box from repainting while items are
                    // cleared and refilled.
                    cmbWorkingProcessStep.FormattingEnabled = false;
                    cmbWorkingProcessStep.BeginUpdate();
                    cmbWorkingProcessStep.Items.Clear();

                    // The blank entry sits at index 0, which ClearFields and the selection handler
                    // use as the no-choice state.
                    cmbWorkingProcessStep.Items.Add(new ClsComboBoxItem("", new WorkingProcessStep()));

                    List<WorkingProcessStep> lsWorkingProcess = new List<WorkingProcessStep>();
                    WorkingProcessStep cWorking = new WorkingProcessStep();
                    // Each step is added with its ToString text as display text and the step
                    // object itself as Tag, which CheckFields and cmdSave_Click cast back.
                    lsWorkingProcess = cWorking.GetAllWorkingProcessSteps(ClsGlobal.cConfig.ConnectionString);

                    if (lsWorkingProcess.Count >= 1)
                    {
                        foreach (WorkingProcessStep cWP in lsWorkingProcess)
                            cmbWorkingProcessStep.Items.Add(new ClsComboBoxItem(cWP.ToString(), cWP));
                    }
                    cmbWorkingProcessStep.EndUpdate();
                }
            }
            catch (Exception ex)
            {
                // Fehlermeldung
                MessageBox.Show("frmChangeJobActivityTimes::LoadWorkingProcessSteps()::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeJobActivityTimes::LoadWorkingProcessSteps():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Lade die verfügbaren Mitarbeiter
        /// </summary>
        private void LoadEmployees()
        {
            // Fills the employee combo box with a blank first entry and all active employees, but
            // only when the employees module is activated; otherwise the box stays empty and the
            // case is logged.
            try
            {
                if (InvokeRequired)
                {
                    object[] pList = { };
                    Invoke(new LoadEmployeesDelegate(LoadEmployees), pList);
                }
                else
                {
                    ClsLog.Instance.LOG_3("frmChangeJobActivityTimes::LoadEmployees()::The content of the combo box employees will be loaded...", ClsGlobal.COMPONENT_CONFIGURATION);

                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
                    {
                        cmbEmployee.FormattingEnabled = false;
                        cmbEmployee.BeginUpdate();
                        cmbEmployee.Items.Clear();

                        // Index 0 is a blank entry holding an empty ClsEmployee; CheckFields
                        // refuses it because its text is blank.
                        cmbEmployee.Items.Add(new ClsComboBoxItem("", new ClsEmployee()));

                        List<ClsEmployee> lsEmployees = new List<ClsEmployee>();
                        ClsEmployee cClsEmployees = new ClsEmployee();
                        lsEmployees = cClsEmployees.GetAllActiveEmployees(ClsGlobal.cConfig.ConnectionString);

                        if (lsEmployees.Count >= 1)
                        {
                            // The employee object is stored as Tag so CheckFields and the save
                            // path can read it back from the selected index.
                            foreach (ClsEmployee cAdEmployee in lsEmployees)
                                cmbEmployee.Items.Add(new ClsComboBoxItem(cAdEmployee.ToString(), cAdEmployee));
                        }
                        cmbEmployee.EndUpdate();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmChangeJobActivityTimes::LoadEmployees()::Module employees is not activated. Content for combo box employees can not be loaded!", ClsGlobal.COMPONENT_CONFIGURATION);
                    }
                }
            }
            catch (Exception ex)
            {
                // Fehlermeldung
                MessageBox.Show("frmChangeJobActivityTimes::LoadEmployees()::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeJobActivityTimes::LoadEmployees():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Runs on the UI thread like the other loaders and lets ClsGlobal.SetAlgoMaskedBoxMessages
        /// set the messages of this form's masked text boxes.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                if (InvokeRequired)
                {
                    object[] pList = { };
                    Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox), pList);
                }
                else
                {
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmChangeJobActivityTimes::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeJobActivityTimes::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Overrides the AlgoForm text hook: all control texts are looked up under keys starting
        /// with frmChangeJobActivityTimes_, and the list's empty message gets its own key.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (InvokeRequired)
                {
                    object[] pList = { };
                    // A call from the loader thread re-enters here on the UI thread, since control
                    // texts may only be set there.
                    Invoke(new SetTextsDelegate(SetTexts), pList);
                }
                else
                {
                    ClsGlobal.SetTextsRecursively(this, "frmChangeJobActivityTimes_");
                    lvJobActivityTimes.EmptyListMsg = ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgNoEntriesAvailable");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmChangeJobActivityTimes::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeJobActivityTimes::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Checks that the start search day is not after the end search day before reloading; with
        /// the same whole-day widening, equal days always pass because the end is 23:59:59.
        /// </summary>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            DateTime beginn = new DateTime(txtSearchDateBeginn.Value.Year, txtSearchDateBeginn.Value.Month, txtSearchDateBeginn.Value.Day, 0, 0, 0);
            DateTime end = new DateTime(txtSearchDateEnd.Value.Year, txtSearchDateEnd.Value.Month, txtSearchDateEnd.Value.Day, 23, 59, 59);
            
            if (beginn <= end)
            {
                Cursor = Cursors.WaitCursor;
                // Called on the UI thread, so SetActivityTimesToListView skips its Invoke branch
                // and loads directly.
                SetActivityTimesToListView();
                Cursor = Cursors.Default;
            }
            else
            {
                // A start day after the end day leaves the list as it is, logs the case and shows
                // a language message.
                Cursor = Cursors.Default;
                ClsLog.Instance.LOG_1("frmChangeJobActivityTimes::cmdSearch_Click()::Search beginn date must be lower than search end date!", ClsGlobal.COMPONENT_CONFIGURATION);
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgSearchDateValuesNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Clear alle Felder
        /// </summary>
        private void ClearFields()
        {
            // Resets the edit fields to the insert state: the hidden booking number is emptied, so
            // the next save inserts instead of updating, and both combo boxes go back to their
            // blank index 0 entry when they have items.
            try
            {
                txtJobActivityTimeNr.Text = "";
                txtJobNr.Text = "";

                // Today means midnight, so both pickers show the current day at 00:00.
                txtStartTime.Value = DateTime.Today;
                txtEndTime.Value = DateTime.Today;

                // The count checks guard against combo boxes that are still empty or were never
                // filled, where setting index 0 would throw.
                if (cmbEmployee.Items.Count > 0)
                    cmbEmployee.SelectedIndex = 0;

                if (cmbWorkingProcessStep.Items.Count > 0)
                    cmbWorkingProcessStep.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmChangeJobActivityTimes::ClearFields()::Error: Clearing of fields failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeJobActivityTimes::ClearFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Prüfe alle wichtigen Felder auf Inhalt
        /// </summary>
        private Boolean CheckFields()
        {
            // Validates the edit fields before saving and returns true only when a booking may be
            // written; each rejected case logs it and shows a message, and any exception returns
            // false.
            Boolean success = false;

            try
            {
                ClsEmployee cEmployee = new ClsEmployee();

                // Index 0 is the blank placeholder, so requiring non-blank text also rejects it;
                // an empty box has SelectedIndex -1 and is rejected too.
                if (cmbEmployee.SelectedIndex >= 0 && cmbEmployee.Text.Trim().Length > 0)
                {
                    cEmployee = new ClsEmployee((ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[cmbEmployee.SelectedIndex]).Tag);

                    if (cmbWorkingProcessStep.Text.Trim().Length > 0)
                    {
                        // The selected step is copied from the Tag stored by
                        // LoadWorkingProcessSteps; its flags decide which further rules apply.
                        WorkingProcessStep cWPItem = new WorkingProcessStep((WorkingProcessStep)((ClsComboBoxItem)cmbWorkingProcessStep.Items[cmbWorkingProcessStep.SelectedIndex]).Tag);

                        ClsUtil cUtil = new ClsUtil();
                        if (cUtil.IsNumeric(txtJobNr.Text) || cWPItem.ProcessOnlyStartDate) //- Es muss eine JobNr vorhanden sein, falls die Buchungsart (Abwesenheit) kein Startdatum und kein Enddatum erfordert
                        {
                            if (cWPItem.ProcessOnlyStartDate)   //- falls nur ein Datum (Datum) in Abwesenheit gebucht werden soll dann gibt es das Kennzeichen "true" (True = nur ein Datum)
                            {
                                // Steps that book only a start date need neither a job number nor
                                // an end after the start.
                                success = true;
                            }
                            else if (txtStartTime.Value <= txtEndTime.Value)
                            {
                                success = true;
                            }
                            else    //- Startzeit darf nicht nach dem Endzeitpunkt sein
                            {
                                ClsLog.Instance.LOG_1("frmChangeJobActivityTimes::CheckFields():Startdate and end date not valid!", ClsGlobal.COMPONENT_CONFIGURATION);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgDateValuesNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else                                    // Auftragsnummer nicht numerisch ist leer, falls WP eine JobNr erforderlich ist.
                        {
                            // Reached when the job number text is not numeric and the step is not
                            // a start-date-only step.
                            if (cWPItem.WorkingStep == WorkingStepEnum.Auftrag)
                            {
                                // Job-type steps need a numeric job number, so this case is
                                // refused with a message.
                                ClsLog.Instance.LOG_1("frmChangeJobActivityTimes::CheckFields():Job number not entered!", ClsGlobal.COMPONENT_CONFIGURATION);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgJobNrNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else if (cWPItem.WorkingStep == WorkingStepEnum.Zeitausgleich || cWPItem.WorkingStep == WorkingStepEnum.Arztbesuch)
                            {
                                if (txtStartTime.Value <= txtEndTime.Value)
                                {
                                    success = true;
                                }
                                else    //- Startzeit darf nicht nach dem Endzeitpunkt sein
                                {
                                    ClsLog.Instance.LOG_1("frmChangeJobActivityTimes::CheckFields():Startdate and end date not valid!", ClsGlobal.COMPONENT_CONFIGURATION);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgDateValuesNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmChangeJobActivityTimes::CheckFields():Working procerss step not valid!", ClsGlobal.COMPONENT_CONFIGURATION);
                        MessageBox.Show("Wählen Sie eine Buchungsart und wiederholen Sie den Vorgang!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmChangeJobActivityTimes::CheckFields():Employee must be choosed!", ClsGlobal.COMPONENT_CONFIGURATION);
                    MessageBox.Show("Wählen Sie einen Mitarbeiter aus und wiederholen Sie den Vorgang!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("frmChangeJobActivityTimes::CheckFields()::Error: The plausibility check of fields failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeJobActivityTimes::CheckFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Resets the edit fields, which also empties the hidden booking number, so the next save
        /// creates a new booking.
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        /// <summary>
        /// Validates the fields, builds a JobActivityTimes from them and either updates the booking
        /// whose number is in the hidden box or inserts a new one, after a yes/no question; only a
        /// successful write reloads the list and clears the fields.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            Boolean blnSaveOK = false;

            try
            {
                Cursor = Cursors.WaitCursor;

                // If CheckFields refuses the input, nothing is built or written and only the
                // cursor is reset.
                if (CheckFields())
                {
                    ClsUtil cUtil = new ClsUtil();

                    JobActivityTimes cJobActivityTimes = new JobActivityTimes();
                    // Reads the step again from the selected item's Tag; CheckFields has already
                    // made sure a non-blank step is selected.
                    WorkingProcessStep cWPItem = new WorkingProcessStep((WorkingProcessStep)((ClsComboBoxItem)cmbWorkingProcessStep.Items[cmbWorkingProcessStep.SelectedIndex]).Tag);

                    if (cWPItem.ProcessOnlyStartDate)   //- falls nur ein Datum (Datum) in Abwesenheit gebucht werden soll dann gibt es das Kennzeichen "true" (True = nur ein Datum)
                    {
                        // A picker whose pattern is a single space was blanked by the selection
                        // handler, so its value is not copied and BeginDateTime keeps its default.
                        if (txtStartTime.CustomFormat != " ") cJobActivityTimes.BeginDateTime = txtStartTime.Value;
                        // A start-date-only booking gets no job number and no end time.
                        if (cmbEmployee.SelectedIndex >= 0) cJobActivityTimes.Employee = new ClsEmployee((ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[cmbEmployee.SelectedIndex]).Tag);

                        cJobActivityTimes.EndDateTime = DateTime.MinValue;     //- falls nur eine Datum angegeben wird, muss Enddatum auf DateNull gesetzt werden
                    }
                    else
                    {
                        // - Datum muss vorhanden sein
                        if (txtStartTime.CustomFormat != " ") cJobActivityTimes.BeginDateTime = txtStartTime.Value;
                        // CheckFields has already refused the blank entry and an empty box, so the
                        // selected index points to a real employee here.
                        cJobActivityTimes.Employee = new ClsEmployee((ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[cmbEmployee.SelectedIndex]).Tag);
                        // A blanked end picker saves DateTime.MinValue, which the list shows as no
                        // end time.
                        if (txtEndTime.CustomFormat != " ") cJobActivityTimes.EndDateTime = txtEndTime.Value;
                        else cJobActivityTimes.EndDateTime = DateTime.MinValue;

                        // Only job-type steps store a job number; CheckFields has already required
                        // IsNumeric to accept the text for them.
                        if (cWPItem.WorkingStep == WorkingStepEnum.Auftrag)
                            cJobActivityTimes.JobNr = long.Parse(txtJobNr.Text);             //- JobNr kann beim Save gelesen werden
                    }

                    // The step's code, its start-date-only flag and its step kind are copied into
                    // the booking for every step type.
                    cJobActivityTimes.Buchungsart = cWPItem.Code;
                    cJobActivityTimes.ProcessOnlyStartDate = cWPItem.ProcessOnlyStartDate;
                    cJobActivityTimes.WorkingStep = cWPItem.WorkingStep;

                    Boolean blUpdateSave = false;

                    // A numeric hidden booking number comes from a clicked row and means update;
                    // ClearFields empties it, which means insert.
                    if (cUtil.IsNumeric(txtJobActivityTimeNr.Text))
                    {
                        // - Update
                        cJobActivityTimes.JobActivityNr = Int64.Parse(txtJobActivityTimeNr.Text);

                        // The booking must still exist in the database; if it was deleted
                        // meanwhile, a warning is shown and nothing is written.
                        if (cJobActivityTimes.Exist(cJobActivityTimes.JobActivityNr, ClsGlobal.cConfig.ConnectionString))
                        {
                            // -- Update 
                            DialogResult result = MessageBox.Show("Möchten Sie den bestehenden Datensatz ändern?", "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            if (result == DialogResult.Yes)
                            {
                                // On failure the fields stay filled so the user can retry; on
                                // success they are cleared.
                                if (!cJobActivityTimes.Update(ClsGlobal.cConfig.ConnectionString))
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgUpdateFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    blnSaveOK = true;

                                    ClearFields();
                                }
                            }
                            else
                            {
                                blUpdateSave = true;     // - damit der Dialog "Neuanlage" nicht aufgeht
                                blnSaveOK = true;        // - Cancel somit wird verhindert, dass SetActivityTimesToListView() aufgerufen wird.
                            }
                        }
                        else
                        {
                            // FEHLERMELDUNG
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // - neu
                        DialogResult result = MessageBox.Show("Möchten Sie den neuen Datensatz hinzufügen?", "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (result == DialogResult.Yes)
                        {
                            // A new booking is written with Save; the same success and failure
                            // handling as for the update follows.
                            if (!cJobActivityTimes.Save(ClsGlobal.cConfig.ConnectionString))
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgInsertFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                blnSaveOK = true;

                                ClearFields();
                            }
                        }
                        else
                        {
                            blUpdateSave = true;     // - damit der Dialog "Neuanlage" nicht aufgeht
                            blnSaveOK = true;        // - Cancel somit wird verhindert, dass SetActivityTimesToListView() aufgerufen wird.
                        }
                    }

                    // Both flags are set together when the user answers no, so this reload runs
                    // only after a real successful write; the fields are cleared once more after
                    // the reload.
                    if (blnSaveOK && !blUpdateSave)
                    {
                        SetActivityTimesToListView();
                        ClearFields();
                    }
                }

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                // FEHLERMELDUNG
                MessageBox.Show("frmChangeJobActivityTimes::cmdSave_Click()::Error: see verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeJobActivityTimes::cmdSave_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Deletes the selected list row after a yes/no question, then clears the edit fields and
        /// reloads the list; without a selected row only an info message appears.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // SelectedObject is null when no row is selected; MultiSelect is off in the
                // designer, so there is at most one row.
                JobActivityTimes cJobActivityTimes = (JobActivityTimes)lvJobActivityTimes.SelectedObject;

                if (cJobActivityTimes != null)
                {
                    DialogResult result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgQuestionDelete"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        // Deletes by the booking number of the selected row object, not by the
                        // hidden text box, so edited but unsaved fields play no part.
                        if (cJobActivityTimes.Delete(cJobActivityTimes.JobActivityNr, ClsGlobal.cConfig.ConnectionString))
                        {
                            ClearFields();
                            SetActivityTimesToListView();
                        }
                        else
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                // FEHLERMELDUNG
                MessageBox.Show("frmChangeJobActivityTimes::cmdDelete_Click()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeJobActivityTimes::cmdDelete_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies the clicked booking into the edit fields and its number into the hidden box,
        /// which turns the next save into an update of that booking.
        /// </summary>
        private void lvJobActivityTimes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                JobActivityTimes cJobActivityTimes = (JobActivityTimes)lvJobActivityTimes.SelectedObject;

                if (cJobActivityTimes != null)
                {
                    txtJobActivityTimeNr.Text = cJobActivityTimes.JobActivityNr.ToString();

                    // Job numbers of zero or below, including the -1 used for bookings without a
                    // job, leave the job number box empty.
                    if (cJobActivityTimes.JobNr > 0)
                        txtJobNr.Text = cJobActivityTimes.JobNr.ToString();
                    else
                        txtJobNr.Text = "";

                    if (!cJobActivityTimes.BeginDateTime.Equals(DateTime.MinValue))
                    {
                        txtStartTime.CustomFormat = "dd.MM.yyyy HH:mm";
                        txtStartTime.Value = cJobActivityTimes.BeginDateTime;
                    }
                    else
                    {
                        // A missing start is shown as an empty picker by setting the pattern to a
                        // single space.
                        txtStartTime.CustomFormat = " ";
                        txtStartTime.Value = DateTime.MinValue;
                    }

                    // EndDateTime
                    // Purpose   : Customformat wird ausgeblendet falls kein Datum in der Db steht
                    //             sonst fall das Default value 2008-21.04 15:57 oder so nicht angezeigt wird.
                    if (!cJobActivityTimes.EndDateTime.Equals(DateTime.MinValue))
                    {
                        DateTime minValue = new DateTime(2002, 1, 1);

                        // Same rule as the list: an end up to the first day of 2002 counts as
                        // missing and the picker is blanked.
                        if (cJobActivityTimes.EndDateTime > minValue)
                        {
                            txtEndTime.CustomFormat = "dd.MM.yyyy HH:mm";
                            txtEndTime.Value = cJobActivityTimes.EndDateTime;
                        }
                        else
                        {
                            // The value is left as it is, so ValueChanged does not fire and the
                            // blank pattern stays until the user picks a time.
                            txtEndTime.CustomFormat = " ";
                        }
                    }
                    else
                    {
                        txtEndTime.CustomFormat = " ";
                    }

                    // - Employee
                    Boolean blSelected = false;
                    // Finds the employee by EmployeeNr, then selects the entry whose display text
                    // exactly matches the booking's employee text; the loop stops at the first
                    // match.
                    for (int i = 0; (i < this.cmbEmployee.Items.Count) && !blSelected; i++)
                    {
                        ClsEmployee cCurrentPerson = ((ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[i]).Tag);
                        if (cCurrentPerson.EmployeeNr == cJobActivityTimes.Employee.EmployeeNr)
                        {
                            cmbEmployee.SelectedIndex = cmbEmployee.FindStringExact(cJobActivityTimes.Employee.ToString());
                            blSelected = true;
                        }
                    }
                    // - Employee
                    if (!blSelected)
                    {
                        // If no entry matches, for example when the employee is no longer active,
                        // the blank entry is selected and CheckFields will ask for an employee.
                        if (cmbEmployee.Items.Count > 0)
                            cmbEmployee.SelectedIndex = 0;
                    }
                    // - WorkingStep
                    blSelected = false;
                    // Finds the booking type by comparing trimmed step codes with the booking's
                    // stored code and selects the first match.
                    for (int i = 0; (i < this.cmbWorkingProcessStep.Items.Count) && !blSelected; i++)
                    {
                        WorkingProcessStep cCurrentWorkingProcess = ((WorkingProcessStep)((ClsComboBoxItem)cmbWorkingProcessStep.Items[i]).Tag);
                        if (cCurrentWorkingProcess.Code.Trim().Equals(cJobActivityTimes.Buchungsart.Trim()))
                        {
                            cmbWorkingProcessStep.SelectedIndex = i;
                            blSelected = true;
                        }
                    }
                    // - WorkingStep
                    if (!blSelected)
                    {
                        // Without a match the blank entry stays selected, so saving asks for a
                        // booking type.
                        if (cmbWorkingProcessStep.Items.Count > 0)
                            cmbWorkingProcessStep.SelectedIndex = 0;
                    }
                }
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                // FEHLERMELDUNG
                MessageBox.Show("frmChangeJobActivityTimes::lvJobActivityTimes_SelectedIndexChanged()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeJobActivityTimes::lvJobActivityTimes_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Any change of the end value restores the visible pattern, undoing the blank single-space
        /// pattern set by the selection handler.
        /// </summary>
        private void txtEndTime_ValueChanged(object sender, EventArgs e)
        {
            txtEndTime.CustomFormat = "dd.MM.yyyy HH:mm";
        }

        /// <summary>
        /// Same as for the end picker: a changed start value makes the date visible again.
        /// </summary>
        private void txtStartTime_ValueChanged(object sender, EventArgs e)
        {
            txtStartTime.CustomFormat = "dd.MM.yyyy HH:mm";
        }

        /// <summary>
        /// 11.10.2013..
        /// Liste aller Aufträge anzeigen.
        /// Auswahl der gewünschten Aufträge ist möglich.
        /// Werte in JobNr speichern um globale Variable nicht ändern zu müssen
        /// </summary>
        private void cmdSearchJobs_Click(object sender, EventArgs e)
        {
            // Opens the job search dialog modally; the handler is attached before ShowDialog so
            // that selections made in the dialog reach txtJobNr.
            frmSearchJobs cfrmSearchJobs = new frmSearchJobs();
            cfrmSearchJobs.SelectedJobs += SelectedJobs;
            cfrmSearchJobs.ShowDialog();
        }

        /// <summary>
        /// Writes the start number of the first selected job into the job number box; further
        /// selected jobs are ignored because of the break.
        /// </summary>
        private void SelectedJobs(object sender, SelectedJobsEventArgs e)
        {
            if (e.CountOfSelectedJobs > 0)
            {
                foreach (DocumentJob item in e.SelectedJobs)
                {
                    txtJobNr.Text = item.NumberCycle.StartNr.ToString();
                    break;
                }
            }
        }

        #endregion " --- EVENTS --- "
    }
}

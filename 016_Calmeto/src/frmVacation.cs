/*
 * Runs the vacation screen: it lists one calendar year's vacation entries, lets the user pick an
 * active employee and a date range, and saves or deletes vacation entries together with matching
 * per-day working-hours bookings. On load, three worker threads start, and each one marshals its
 * work back to the UI thread through Invoke, so the list fill, the text setup and the masked-box
 * messages touch controls only on that thread. Saving validates with CheckFields, rejects blocked
 * periods, stores the entry, lowers the employee's remaining holiday days and writes one booking
 * per working non-holiday day. Deleting removes the entry and any bookings in its date span. The
 * shared field strCountOfDays must be filled before the list fill runs, because the count label is
 * built from it.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmVacation : AlgoForm
    {
        /// <summary>
        /// Layout is suspended around InitializeComponent and the list formatter, so the controls
        /// are laid out once, at ResumeLayout, after ClsUtil has applied its formatting to
        /// lvVacation.
        /// </summary>
        public frmVacation()
        {
            SuspendLayout();
            InitializeComponent();

            ClsUtil util = new ClsUtil();

            util.ObjectListViewFormatter(lvVacation);
            ResumeLayout();
        }

        /// <summary>
        /// Sets the year picker to today and the requirement box to zero, reads the label prefix
        /// into strCountOfDays, then starts three threads and fills the employee combo box
        /// directly. strCountOfDays is assigned before the thread for SetVacationsToListView
        /// starts, so that method finds the prefix when it builds the count label.
        /// </summary>
        private void frmVacation_Load(object sender, EventArgs e)
        {
            //Start all threads
            txtYear.Value = DateTime.Today;
            txtVacationRequierement.Text = "0";

            strCountOfDays = ClsGlobal.cLanguage.Read("frmVacation_lblCountOfDays");

            // Each thread only calls back into its own method, which sees InvokeRequired and
            // re-runs itself on the UI thread. The three marshaled calls therefore all run on the
            // UI thread, in an order that is not fixed.
            Thread setTexts_AlgoMaskedBox_Thread = new Thread(SetTextsAlgoMaskedBox) { Priority = ThreadPriority.Normal };
            setTexts_AlgoMaskedBox_Thread.Start();

            Thread fillVacationListView_Thread = new Thread(SetVacationsToListView) { Priority = ThreadPriority.Normal };
            fillVacationListView_Thread.Start();

            Thread setTexts_Thread = new Thread(SetTexts) { Priority = ThreadPriority.Normal };
            setTexts_Thread.Start();

            // This call is made on the UI thread, so InvokeRequired is false here and the combo
            // box is filled before this handler returns.
            LoadContensOfComboBoxes();
        }

        #region Methods

        #region -----> #1 Load

        private delegate void LoadContensOfComboBoxesDelegate();
        /// <summary>
        /// Marshals itself onto the UI thread when called from another thread, then logs and fills
        /// the employee combo box. Any exception is shown in a message box and logged instead of
        /// being rethrown.
        /// </summary>
        private void LoadContensOfComboBoxes()
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes));
                }
                else
                {
                    ClsLog.Instance.LOG_3("frmVacation::LoadContensOfComboBoxes()::The content of the combo boxes will be loaded...", ClsGlobal.COMPONENT_EMPLOYEES);
                    LoadEmployeesComboBox();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmVacation::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmVacation::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Rebuilds the combo box from scratch: a blank first item wrapping a new ClsEmployee, then
        /// one item per active employee with its ToString text as the caption. Clearing the items
        /// drops the current selection, so callers after save and delete lose the chosen employee.
        /// With no active employees only the blank item remains. It touches controls directly and
        /// must run on the UI thread.
        /// </summary>
        private void LoadEmployeesComboBox()
        {
            try
            {
                cmbEmployee.Items.Clear();
                // The blank entry lets the box show no employee. CheckFields rejects it unless its
                // ClsEmployee has an EmployeeNr above zero.
                cmbEmployee.Items.Add(new ClsComboBoxItem("", new ClsEmployee()));

                List<ClsEmployee> employeeList = new List<ClsEmployee>();
                employeeList = new ClsEmployee().GetAllActiveEmployees(ClsGlobal.cConfig.ConnectionString);

                if (employeeList.Count >= 1)
                {
                    foreach (ClsEmployee pr in employeeList)
                    {
                        cmbEmployee.Items.Add(new ClsComboBoxItem(pr.ToString(), pr));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmVacation::LoadEmployeesComboBox()::Error: Load of working contracts to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmVacation::LoadEmployeesComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        private delegate void SetVacationToListViewDelegate();
        /// <summary>
        /// Reloads the list with the whole year shown in txtYear, for all employees, and updates
        /// the day-count label. Like the other loaders, it re-enters itself through Invoke when
        /// called off the UI thread. cmdSearch_Click and a successful save call it directly on the
        /// UI thread.
        /// </summary>
        private void SetVacationsToListView()
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new SetVacationToListViewDelegate(SetVacationsToListView));
                }
                else
                {
                    lvVacation.SuspendLayout();
                    lvVacation.Items.Clear();
                    // The list runs in virtual mode, so its virtual size is reset to zero along
                    // with the items before new objects are set.
                    lvVacation.VirtualListSize = 0;

                    Vacation vacation = new Vacation();
                    List<Vacation> vacationList;

                    // The bounds cover the full calendar year. For the year 2024 the query range
                    // is 2024-01-01 00:00:00 to 2024-12-31 23:59:59, so entries on the last day
                    // are included.
                    DateTime fromDate = new DateTime(txtYear.Value.Year, 1, 1, 0, 0, 0);
                    DateTime toDate = new DateTime(txtYear.Value.Year, 12, 31, 23, 59, 59);

                    ClsEmployee selectedEmployee;
                    try
                    {
                        // An exception here, such as from an index of -1 when nothing is selected,
                        // is swallowed and the load goes on.
                        selectedEmployee = (ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[cmbEmployee.SelectedIndex]).Tag;
                    }
                    catch (Exception)
                    {
                    }

                    vacationList = vacation.GetAllVacationEntries(fromDate, toDate, ClsGlobal.cConfig.ConnectionString);

                    // The getters are reassigned on every reload. Each one casts the row object to
                    // Vacation, so SetObjects must only receive Vacation instances. The begin and
                    // end columns format their DateTime values with the short date pattern set in
                    // the designer.
                    colEmployee.AspectGetter = delegate (object x)
                    {
                        return ((Vacation)x).Employee.ToString();
                    };

                    colVacationBeginn.AspectGetter = delegate (object x)
                    {
                        return ((Vacation)x).VacationBeginn;
                    };

                    colVacationDaysAfter.AspectGetter = delegate (object x)
                    {
                        return ((Vacation)x).VacationDaysAfter;
                    };

                    colVacationDaysBefor.AspectGetter = delegate (object x)
                    {
                        return ((Vacation)x).VacationDaysBefor;
                    };

                    colVacationEnd.AspectGetter = delegate (object x)
                    {
                        return ((Vacation)x).VacationEnd;
                    };

                    colVacationRequirement.AspectGetter = delegate (object x)
                    {
                        return ((Vacation)x).VacationRequierement;
                    };

                    lvVacation.SetObjects(vacationList);

                    // The total comes from CountOfDaysTotal on the Vacation instance that ran the
                    // query, not from summing the rows here. The search filter later replaces this
                    // text with a sum over the filtered rows.
                    lblCountOfDays.Text = strCountOfDays + " " + vacation.CountOfDaysTotal.ToString();
                    ResumeLayout();
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmVacation::SetVacationsToListView()::Error: The Load of avalable vacation entries to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmVacation::SetVacationsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        #endregion

        #region -------> #2 Search

        /// <summary>
        /// Holds the localized prefix for lblCountOfDays, read once in frmVacation_Load. Both the
        /// list load and the search filter append a space and a number to it.
        /// </summary>
        private string strCountOfDays = "";
        /// <summary>
        /// Applies the search text as a filter on lvVacation, then sums VacationRequierement over
        /// the rows that remain visible. For example, two visible rows with requirements 3 and 5
        /// give a label of the prefix followed by 8. The sum is kept as a double and printed with
        /// its default ToString.
        /// </summary>
        private void txtSearchWord_TextChanged(object sender, EventArgs e)
        {
            int level = 0;
            double countOfDays = 0D;

            ClsGlobal.TimedFilter(lvVacation, txtSearchWord.Text, level);

            foreach (Vacation k in lvVacation.FilteredObjects)
            {
                countOfDays += k.VacationRequierement;
            }
            lblCountOfDays.Text = strCountOfDays + " " + countOfDays.ToString();
        }

        /// <summary>
        /// Search re-runs the full-year query for the year now chosen in txtYear.
        /// </summary>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            SetVacationsToListView();
        }

        #endregion

        #region ------------> #4 Set Language

        private delegate void SetTextsAlgoMaskedBoxDelegate();
        /// <summary>
        /// Marshals to the UI thread if needed, then lets ClsGlobal set the messages of the form's
        /// masked text boxes. Errors are shown and logged.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                }
                else
                {
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmVacation::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmVacation::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Sets the captions for the screen in selected language.
        /// </summary>
        private delegate void SetTextsDelegate();
        /// <summary>
        /// Marshals to the UI thread if needed and applies the localized texts for the controls
        /// under the "frmVacation_" key prefix. It then replaces the empty-list message, which the
        /// designer sets to a placeholder.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    ClsGlobal.SetTextsRecursively(this, "frmVacation_");
                    lvVacation.EmptyListMsg = ClsGlobal.cLanguage.Read("frmVacation_msgNoEntriesAvailable");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmVacation::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmVacation::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        #endregion

        #region --------------> #5 New, Save, Delete, Clear, Close

        /// <summary>
        /// Returns true only when a real employee is selected, both dates are set and the begin
        /// date is on or before the end date. Each failing check logs a warning, shows a localized
        /// message and moves focus to the field to correct; an exception also yields false. The
        /// checks are nested in order, so only the first problem is reported.
        /// </summary>
        private bool CheckFields()
        {
            bool result = false;

            try
            {
                ClsUtil util = new ClsUtil();

                // SelectedIndex is -1 when nothing is chosen. The blank first item passes this
                // test and is caught by the EmployeeNr check below.
                if (cmbEmployee.SelectedIndex >= 0)
                {
                    ClsEmployee employee = (ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[cmbEmployee.SelectedIndex]).Tag;

                    if (employee != null && employee.EmployeeNr > 0)
                    {
                        if (!txtVacationBeginn.Value.Equals(DateTime.MinValue))
                        {
                            if (!txtVacationEnd.Value.Equals(DateTime.MinValue))
                            {
                                // The time of day is dropped before comparing, so a begin and an
                                // end on the same calendar day compare equal and pass. Example: a
                                // begin at 15:00 and an end at 09:00 on the same day both become
                                // midnight, CompareTo returns 0 and result is true.
                                DateTime vacationBeginn = new DateTime(txtVacationBeginn.Value.Year, txtVacationBeginn.Value.Month, txtVacationBeginn.Value.Day, 0, 0, 0);
                                DateTime vacationEnd = new DateTime(txtVacationEnd.Value.Year, txtVacationEnd.Value.Month, txtVacationEnd.Value.Day, 0, 0, 0);

                                if (vacationBeginn.CompareTo(vacationEnd) <= 0)
                                    result = true;
                                else
                                {
                                    ClsLog.Instance.LOG_1("frmVacation::CheckFields():Warning: vacation beginn must be earlier as vacation end value!", ClsGlobal.COMPONENT_EMPLOYEES);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmVacation_msgVacationBeginnNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txtVacationBeginn.Focus();
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_1("frmVacation::CheckFields():Warning: vacation beginn or vacation end has not valid value!", ClsGlobal.COMPONENT_EMPLOYEES);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmVacation_msgVacationDatesNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txtVacationBeginn.Focus();
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_1("frmVacation::CheckFields():Warning: vacation beginn or vacation end has not valid value!", ClsGlobal.COMPONENT_EMPLOYEES);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmVacation_msgVacationDatesNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtVacationBeginn.Focus();
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmVacation::CheckFields():Warning: employee not choosed!", ClsGlobal.COMPONENT_EMPLOYEES);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmVacation_msgEmployeeNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cmbEmployee.Focus();
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmVacation::CheckFields():Warning: employee not choosed!", ClsGlobal.COMPONENT_EMPLOYEES);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmVacation_msgEmployeeNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbEmployee.Focus();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("frmVacation::CheckFields()::Error: The plausibility check of fields failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmVacation::CheckFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Resets the form for a new entry: both dates go to today, VacationNr is emptied,
        /// remaining days are set to 0, and the requirement is recomputed for the one-day range
        /// from today to today.
        /// </summary>
        private void ClearFields()
        {
            try
            {
                txtVacationBeginn.Value = DateTime.Today;
                txtVacationEnd.Value = DateTime.Today;

                txtVacationRequierement.Text = "0";
                // cmdSave_Click only takes the existing-number branch when IsNumeric accepts this
                // text.
                txtVacationNr.Text = "";
                txtCountOfHolidayDays.Text = "0";

                // Both pickers were just set to the same value, so this comparison holds and the
                // work-day count for today is computed.
                if (txtVacationBeginn.Value <= txtVacationEnd.Value)
                {
                    ClsUtil util = new ClsUtil();
                    txtVacationRequierement.Text = util.GetCountOfWorkDays(txtVacationBeginn.Value, txtVacationEnd.Value).ToString();
                }
                else
                {
                    txtVacationRequierement.Text = "0";
                }
                cmbEmployee.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmVacation::ClearFields()::Error: Clearing of fields failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmVacation::ClearFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Loads the selected list row into the edit fields. It looks for a combo item whose
        /// caption equals the row employee's ToString text; if none matches, it appends a new item
        /// for that employee. The cursor shows wait during the copy and is restored on both success
        /// and error.
        /// </summary>
        private void EditVacation()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Vacation vacation = (Vacation)lvVacation.SelectedObject;

                if (vacation != null)
                {
                    bool found = false;
                    // The found flag stops the loop at the first match. FindStringExact then looks
                    // up the same caption to get the index to select.
                    for (int i = 0; i < cmbEmployee.Items.Count && !found;
                         i++)
                    {
                        if (((ClsComboBoxItem)cmbEmployee.Items[i]).ToString().Equals(vacation.Employee.ToString()))
                        {
                            cmbEmployee.SelectedIndex = cmbEmployee.FindStringExact(vacation.Employee.ToString());
                            found = true;
                        }
                    }

                    if (!found)
                    {
                        cmbEmployee.Items.Add(new ClsComboBoxItem(vacation.Employee.ToString(), vacation.Employee));
                        cmbEmployee.SelectedIndex = cmbEmployee.Items.IndexOf(vacation.Employee.ToString()); ;
                    }

                    txtVacationBeginn.Value = vacation.VacationBeginn;
                    txtVacationRequierement.Text = vacation.VacationRequierement.ToString();
                    txtVacationEnd.Value = vacation.VacationEnd;
                    // Storing VacationNr here is what makes a later save see an existing entry
                    // number.
                    txtVacationNr.Text = vacation.VacationNr.ToString();
                    // The remaining days come from the employee object carried by the vacation
                    // row, not from the combo item.
                    txtCountOfHolidayDays.Text = vacation.Employee.CountOfHolidayDays.ToString();
                    cmbEmployee.Focus();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmVacation::EditVacation()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmVacation::EditVacation():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Validates the fields, builds a Vacation from them and, if the period is free, stores it
        /// and books the days. The remaining days after the entry are the employee's current
        /// remaining days minus the work days in the range. With 25 days left and a
        /// Monday-to-Friday range of 5 work days, VacationDaysBefor is 25, VacationRequierement is
        /// 5 and VacationDaysAfter is 20.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            bool result = false;

            //Save
            try
            {
                if (CheckFields())
                {
                    ClsUtil util = new ClsUtil();

                    Vacation vacation = new Vacation();
                    ClsEmployee employee = (ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[cmbEmployee.SelectedIndex]).Tag;

                    vacation.Employee = employee;

                    vacation.VacationDaysBefor = employee.CountOfHolidayDays;

                    vacation.VacationBeginn = txtVacationBeginn.Value;
                    vacation.VacationEnd = txtVacationEnd.Value;

                    DateTime fromDate = new DateTime(vacation.VacationBeginn.Year, vacation.VacationBeginn.Month, vacation.VacationBeginn.Day, 0, 0, 0);
                    // The end is set to 23:59:59 so the last day counts in both the work-day count
                    // and the blocked-period check.
                    DateTime toDate = new DateTime(vacation.VacationEnd.Year, vacation.VacationEnd.Month, vacation.VacationEnd.Day, 23, 59, 59);

                    vacation.VacationRequierement = util.GetCountOfWorkDays(fromDate, toDate);

                    vacation.VacationDaysAfter = vacation.VacationDaysBefor - vacation.VacationRequierement;

                    // Nothing is saved if IsPeriodBlocked reports other bookings for the employee
                    // in the range; the user gets the not-free message instead.
                    if (new WorkingHours().IsPeriodBlocked(vacation.Employee.AutoEmployeeNr, fromDate, toDate, ClsGlobal.cConfig.ConnectionString) == false)
                    {
                        // A numeric VacationNr means a row was loaded by EditVacation. If that
                        // entry exists, the change is refused and result stays false, so no counts
                        // or bookings are touched.
                        if (util.IsNumeric(txtVacationNr.Text))
                        {
                            vacation.VacationNr = long.Parse(txtVacationNr.Text);

                            if (vacation.Exist())
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmVacation_msgChangeNotAllowed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                result = false;
                            }
                            else
                            {
                                if (!vacation.Save(ClsGlobal.cConfig.ConnectionString))
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmVacation_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    result = true;
                                }
                            }
                        }
                        else
                        {
                            // Without a number, the entry is saved as a new one.
                            if (!vacation.Save(ClsGlobal.cConfig.ConnectionString))
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmVacation_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                result = true;
                            }
                        }

                        //if vacation entered successfully create entries in the working hours table.
                        if (result == true)
                        {
                            // The combo box is rebuilt here, but the local employee object is
                            // still used below to write the new remaining days.
                            LoadEmployeesComboBox();

                            employee.CountOfHolidayDays = vacation.VacationDaysAfter;
                            // Bookings are only created when the remaining-days update succeeds.
                            // If the update fails this is only logged, and the list is still
                            // refreshed and the fields cleared.
                            if (employee.UpdateCountOfHolidayDays(ClsGlobal.cConfig.ConnectionString))
                            {
                                Holiday holiday = new Holiday();

                                fromDate = new DateTime(vacation.VacationBeginn.Year, vacation.VacationBeginn.Month, vacation.VacationBeginn.Day, 0, 0, 0);
                                toDate = new DateTime(vacation.VacationEnd.Year, vacation.VacationEnd.Month, vacation.VacationEnd.Day, 23, 59, 59);

                                // aktDate starts at midnight and steps one day at a time while it
                                // is not past toDate at 23:59:59, so every calendar day from begin
                                // to end is visited once. A Monday-to-Friday range gives five
                                // passes.
                                for (DateTime aktDate = fromDate; aktDate <= toDate; aktDate = aktDate.AddDays(1))
                                {
                                    // Only days the employee works that are not holidays get a
                                    // booking.
                                    if (employee.IsWorkingDay(aktDate.DayOfWeek) && holiday.IsHoliday(aktDate, ClsGlobal.cConfig.ConnectionString) == false)
                                    {
                                        WorkingHours workHours = new WorkingHours();

                                        workHours.AdditionalFeeHours = 0D;
                                        workHours.AdditionalFeePercent = 0D;
                                        workHours.BookingOperation = "UR"; //Urlaub
                                        // The booked hours equal the employee's daily working time
                                        // for that weekday, with zero balance and fees, and the
                                        // start and end both fall at midnight of the day.
                                        workHours.DailyWorkingTime = employee.GetDailyWorkingTime(aktDate.DayOfWeek);
                                        workHours.CountOfHours = workHours.DailyWorkingTime;
                                        workHours.BalanceHours = 0D;
                                        workHours.Customer = new ClsCustomer();
                                        workHours.Employee = employee;
                                        workHours.EndTime = aktDate;
                                        workHours.JobDescription = "";
                                        workHours.StartTime = aktDate;

                                        // A failed booking is logged and reported, but the loop
                                        // goes on with the next day.
                                        if (!workHours.Save(ClsGlobal.cConfig.ConnectionString))
                                        {
                                            ClsLog.Instance.LOG_ERR("frmVacation::cmdSave_Click():Vacation not entered in the working hours table! It's error occured.", ClsGlobal.COMPONENT_EMPLOYEES);
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmVacation_msgInsertOfVacationInWorkingHoursTableFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                        else
                                        {
                                            ClsLog.Instance.LOG_3("frmVacation::cmdSave_Click():Vacation successfully entered in the working hours table. Date: " + aktDate.ToShortDateString(), ClsGlobal.COMPONENT_EMPLOYEES);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("frmVacation::cmdSave_Click()::Count of holiday days coukld not be updated!", ClsGlobal.COMPONENT_EMPLOYEES);
                            }

                            // Reloads the year list and resets the form, which also empties
                            // VacationNr for the next entry.
                            SetVacationsToListView();
                            ClearFields();
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmVacation::cmdSave_Click():Time periode is not free. Other bookings are available.", ClsGlobal.COMPONENT_EMPLOYEES);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmVacation_msgTimePeriodNotFree"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmVacation::cmdSave_Click()::Error: see verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmVacation::cmdSave_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Selecting a row copies it into the fields at once. With an empty selection, EditVacation
        /// only sets and restores the cursor.
        /// </summary>
        private void lvVacation_SelectedIndexChanged(object sender, EventArgs e)
        {
            EditVacation();
        }

        /// <summary>
        /// Asks for confirmation, deletes the selected vacation entry, then removes the employee's
        /// working-hours bookings on each day of its range. A day's booking is deleted only if
        /// Exist finds one for that date; failures are logged and reported and the loop continues.
        /// The row is then removed from the list locally, without a new query.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            //Delete
            try
            {
                Vacation vacation = (Vacation)lvVacation.SelectedObject;

                if (vacation != null)
                {
                    if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmVacation_msgDeleteQuestion"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (vacation.Delete(vacation.VacationNr, ClsGlobal.cConfig.ConnectionString))
                        {
                            //Delet vacation from working hours
                            WorkingHours wh = new WorkingHours();
                            DateTime fromDate = new DateTime(vacation.VacationBeginn.Year, vacation.VacationBeginn.Month, vacation.VacationBeginn.Day, 0, 0, 0);
                            // These are the same day bounds as in cmdSave_Click, so the loop
                            // visits the same calendar days that the save booked.
                            DateTime toDate = new DateTime(vacation.VacationEnd.Year, vacation.VacationEnd.Month, vacation.VacationEnd.Day, 23, 59, 59);

                            for (DateTime aktDate = fromDate; aktDate <= toDate; aktDate = aktDate.AddDays(1))
                            {
                                if (wh.Exist(vacation.Employee.AutoEmployeeNr, aktDate, aktDate, ClsGlobal.cConfig.ConnectionString))
                                {
                                    if (wh.Delete(vacation.Employee.AutoEmployeeNr, aktDate, aktDate, ClsGlobal.cConfig.ConnectionString))
                                    {
                                        ClsLog.Instance.LOG_3("frmVacation::cmdSave_Click():Vacation successfully deleted from the working hours table. Date: " + aktDate.ToShortDateString(), ClsGlobal.COMPONENT_EMPLOYEES);
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_ERR("frmVacation::cmdSave_Click():Vacation not deleted from the working hours table! It's error occured.", ClsGlobal.COMPONENT_EMPLOYEES);
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmVacation_msgDeleteOfVacationFromWorkingHoursTableFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                            }

                            // Reloads the employees so their remaining-day values are read again,
                            // then resets the fields before dropping the row from the list.
                            LoadEmployeesComboBox();
                            ClearFields();
                            lvVacation.RemoveObject(vacation);
                            cmbEmployee.Focus();
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmVacation_msgDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmVacation_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("frmVacation::cmdDelete_Click()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmVacation::cmdDelete_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// New only resets the fields; nothing is written until Save.
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        /// <summary>
        /// This is also reached through Escape, because the designer makes cmdClose the form's
        /// CancelButton.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region ---------------> #6 Allgemein

        /// <summary>
        /// Shows the chosen employee's remaining holiday days. When SelectedIndex is -1, the
        /// indexer throws and the empty catch leaves the text as it was.
        /// </summary>
        private void cmbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ClsEmployee employee = (ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[cmbEmployee.SelectedIndex]).Tag;
                txtCountOfHolidayDays.Text = employee.CountOfHolidayDays.ToString();
            }
            catch (Exception)
            {
            }
        }

        private void txtVacationBeginn_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When focus leaves the begin picker, the work-day count is recomputed for whole days,
        /// from begin at midnight to end at 23:59:59. If begin is later than end, the old count
        /// stays; exceptions are swallowed.
        /// </summary>
        private void txtVacationBeginn_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtVacationBeginn.Value <= txtVacationEnd.Value)
                {
                    ClsUtil util = new ClsUtil();
                    txtVacationRequierement.Text = util.GetCountOfWorkDays(
                        new DateTime(txtVacationBeginn.Value.Year, txtVacationBeginn.Value.Month, txtVacationBeginn.Value.Day, 0, 0, 0),
                        new DateTime(txtVacationEnd.Value.Year, txtVacationEnd.Value.Month, txtVacationEnd.Value.Day, 23, 59, 59)).ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Mirrors the begin-picker handler, so the count follows whichever date was edited last.
        /// The comparison uses the full picker values, time included, while the count uses whole
        /// days.
        /// </summary>
        private void txtVacationEnd_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtVacationBeginn.Value <= txtVacationEnd.Value)
                {
                    ClsUtil util = new ClsUtil();
                    txtVacationRequierement.Text = util.GetCountOfWorkDays(
                        new DateTime(txtVacationBeginn.Value.Year, txtVacationBeginn.Value.Month, txtVacationBeginn.Value.Day, 0, 0, 0),
                        new DateTime(txtVacationEnd.Value.Year, txtVacationEnd.Value.Month, txtVacationEnd.Value.Day, 23, 59, 59)).ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtVacationEnd_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Passes the raw picker values, time of day included, to GetCountOfWorkDays, unlike the
        /// Leave handlers, which widen the range to whole days.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            txtVacationRequierement.Text = util.GetCountOfWorkDays(txtVacationBeginn.Value, txtVacationEnd.Value).ToString();
        }

        #endregion

        #endregion
    }
}

using BrightIdeasSoftware;
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Form derived from AlgoForm; it overrides SetTexts, and the other screen logic runs in the
    /// event handlers below, which share the controls as their only state.
    /// </summary>
    public class frmWorkingHours : AlgoForm
    {
        #region Init

        /// <summary>
        /// Creates the controls and applies list formatting and paint styles before the form is
        /// first shown. Data loading waits for the Load event.
        /// </summary>
        public frmWorkingHours()
        {
            // SuspendLayout and the ResumeLayout at the end bracket control creation and the style
            // changes, so the form is laid out once rather than after every change.
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil frm = new ClsUtil();
            // Formatting is applied to the list before any data reaches it.
            // SetWorkingHoursToListView later only replaces objects and aspect getters.
            frm.ObjectListViewFormatter(this.lvWorkingHours);

            // Double buffering together with user painting reduces flicker when the large list
            // view and the layout tables repaint.
            this.SetStyle(
              System.Windows.Forms.ControlStyles.DoubleBuffer |
              System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer |
              System.Windows.Forms.ControlStyles.AllPaintingInWmPaint |
              System.Windows.Forms.ControlStyles.UserPaint |
              ControlStyles.SupportsTransparentBackColor, true);

            // The configured full-screen mode only maximises the window; the layout tables stretch
            // the controls to fill it.
            if (ClsGlobal.cConfig.FullScreenMode)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Starts the first load of the screen. Field defaults are set here, before the threads
        /// that read them start.
        /// </summary>
        private void frmWorkingHours_Load(object sender, EventArgs e)
        {
            // txtYear must hold a date before the list thread starts, because
            // SetWorkingHoursToListView derives the month it loads from this value; the first list
            // therefore shows the current month.
            this.txtYear.Value = DateTime.Today;
            // Cell formatting only takes effect because the designer sets UseCellFormatEvents on
            // lvWorkingHours; without that flag this handler would never be raised.
            lvWorkingHours.FormatCell += lvWorkingHours_FormatCell;
            // Doubling the drop-down width leaves room for long customer and employee names while
            // the closed boxes keep their layout width.
            cmbCustomer.DropDownWidth = cmbCustomer.DropDownWidth * 2;
            cmbEmployee.DropDownWidth = cmbEmployee.DropDownWidth * 2;

            // The designer format "dd.MM.yyyy HH:mm" is replaced by a date-only format;
            // CheckFields later uses only the date parts, setting midnight and 23:59:59 itself.
            this.txtBeginn.CustomFormat = "dd.MM.yyyy";
            this.txtEnd.CustomFormat = "dd.MM.yyyy";

            // Each thread only calls Invoke, which queues its work to the UI thread and waits. The
            // UI thread is busy running this handler, so the queued work can only run once it
            // processes messages again.
            System.Threading.Thread threadSetTextsAlgoMaskedBox = new System.Threading.Thread(SetTextsAlgoMaskedBox) { Priority = System.Threading.ThreadPriority.Normal };
            threadSetTextsAlgoMaskedBox.Start();

            // The list is loaded for the month set in txtYear above. Its thread returns once the
            // UI thread has run SetWorkingHoursToListView.
            System.Threading.Thread threadSetWorkingHoursToListView = new System.Threading.Thread(SetWorkingHoursToListView) { Priority = System.Threading.ThreadPriority.Normal };
            threadSetWorkingHoursToListView.Start();

            // Language texts are applied through the same Invoke pattern, so they also run on the
            // UI thread.
            System.Threading.Thread threadSetTexts = new System.Threading.Thread(SetTexts) { Priority = System.Threading.ThreadPriority.Normal };
            threadSetTexts.Start();

            // Called directly from the UI thread, so InvokeRequired is false and the three combo
            // boxes are filled at once.
            LoadContensOfComboBoxes();
        }

        /// <summary>
        /// Fills the employee, customer and booking-operation combo boxes in that order. When
        /// called from a worker thread, it re-enters itself on the UI thread through Invoke. Each
        /// loader catches its own errors, so one failing loader does not stop the next.
        /// </summary>
        private void LoadContensOfComboBoxes()
        {
            try
            {
                if (InvokeRequired)
                {
                    // Invoke blocks the calling thread until the UI thread has run this method
                    // again, this time on the UI thread.
                    this.Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes));
                }
                else
                {
                    ClsLog.Instance.LOG_3("frmWorkingHours::LoadContensOfComboBoxes()::The content of the combo boxes will be loaded...", ClsGlobal.COMPONENT_EMPLOYEES);
                    this.LoadEmployeesComboBox();
                    this.LoadCustomersComboBox();
                    this.LoadBookingOperationsComboBox();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Concat("frmWorkingHours::LoadContensOfComboBoxes()::Error: ",
                                                "The Load of combo box content is failed!",
                                                "\nSee verlog.log for more details.\n", ex.Message), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWorkingHours::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Rebuilds the employee list from the active employees and selects the first item, the
        /// blank entry.
        /// </summary>
        private void LoadEmployeesComboBox()
        {
            try
            {
                this.cmbEmployee.Items.Clear();
                // A blank first item carrying an empty ClsEmployee marks that no employee is
                // chosen. CheckFields rejects it through its EmployeeNr and WholeName tests.
                this.cmbEmployee.Items.Add(new ClsComboBoxItem(string.Empty, new ClsEmployee()));

                List<ClsEmployee> employees = new List<ClsEmployee>();
                // The list created on the line above is replaced by the one this call returns.
                employees = new ClsEmployee().GetAllActiveEmployees(ClsGlobal.cConfig.ConnectionString);
                if (employees.Count >= 1)
                {
                    foreach (ClsEmployee employee in employees)
                    {
                        // The item text is employee.ToString(). Edit later finds an entry's
                        // employee by comparing this text, not by number.
                        this.cmbEmployee.Items.Add(new ClsComboBoxItem(employee.ToString(), employee));
                    }
                }
                // After the blank item was added this count is at least one, so index 0, the blank
                // entry, is selected whenever no exception occurred.
                if (this.cmbEmployee.Items.Count > 0)
                {
                    this.cmbEmployee.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Concat("frmStaffIllness::LoadEmployeesComboBox()::Error: ",
                                                      "Load of working contracts to the ComboBox failed!",
                                                      "\nSee verlog.log for more details.\n", ex.Message), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmStaffIllness::LoadEmployeesComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Rebuilds the customer list inside BeginUpdate/EndUpdate and adds all customers in one
        /// AddRange call. No item is selected here, which cmdSave_Click handles with its own
        /// fallback.
        /// </summary>
        private void LoadCustomersComboBox()
        {
            try
            {
                cmbCustomer.FormattingEnabled = false;
                cmbCustomer.BeginUpdate();
                cmbCustomer.Items.Clear();
                // Blank first item with an empty ClsCustomer. Edit selects index 0 for entries
                // whose customer text is empty.
                cmbCustomer.Items.Add(new ClsComboBoxItem(string.Empty, new ClsCustomer()));

                List<ClsCustomer> customers = new List<ClsCustomer>();
                customers = new ClsCustomer().GetAllCustomers(ClsGlobal.cConfig.ConnectionString, false, false);

                List<ClsComboBoxItem> items = new List<ClsComboBoxItem>();

                if (customers.Count >= 1)
                {
                    for (int i = 0; i < customers.Count; i++)
                    {
                        // The display text is customers[i].ToString(). Edit matches stored entries
                        // against this text.
                        items.Add(new ClsComboBoxItem(customers[i].ToString(), customers[i]));
                    }
                    // AddRange inserts all customers in one call instead of one call per item.
                    this.cmbCustomer.Items.AddRange(items.ToArray());
                }
                cmbCustomer.EndUpdate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Concat("frmWorkingHours::LoadCustomersComboBox()::Error: ",
                                                         "Load of customers to the ComboBox failed!",
                                                         "\nSee verlog.log for more details.\n", ex.Message), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWorkingHours::LoadCustomersComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Rebuilds the booking-operation list from all working process steps, with a blank first
        /// item and the step codes as item texts.
        /// </summary>
        private void LoadBookingOperationsComboBox()
        {
            try
            {
                this.cmbBookingOperation.Items.Clear();
                // Blank first item; ClearFields selects index 0, which leaves the booking
                // operation empty.
                this.cmbBookingOperation.Items.Add(new ClsComboBoxItem(string.Empty, new WorkingProcessStep()));

                List<WorkingProcessStep> steps = new List<WorkingProcessStep>();
                steps = new WorkingProcessStep().GetAllWorkingProcessSteps(ClsGlobal.cConfig.ConnectionString);
                if (steps.Count >= 1)
                {
                    foreach (WorkingProcessStep step in steps)
                    {
                        // The item text is the step code. cmdSave_Click stores the selected item's
                        // ComboContent as BookingOperation, and Edit compares stored
                        // BookingOperation values against these texts.
                        this.cmbBookingOperation.Items.Add(new ClsComboBoxItem(step.Code, step));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Concat("frmWorkingHours::LoadBookingOperationsComboBox()::Error: ",
                                                       "Load of booking operations to the ComboBox failed!",
                                                       "\nSee verlog.log for more details.\n", ex.Message), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWorkingHours::LoadBookingOperationsComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        #endregion Init

        #region Delegates

        /// <summary>
        /// Parameterless delegates, one for each method that re-invokes itself on the UI thread;
        /// each signature matches its target method.
        /// </summary>
        private delegate void LoadContensOfComboBoxesDelegate();

        private delegate void SetTextsAlgoMaskedBoxDelegate();

        private delegate void SetTextsDelegate();

        private delegate void SetWorkingHoursToListViewDelegate();

        #endregion Delegates

        #region Methods

        /// <summary>
        /// Applies the form-wide messages of the masked text boxes, on the UI thread.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                if (InvokeRequired)
                {
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                }
                else
                {
                    // The whole form is passed so that ClsGlobal can reach the masked text boxes
                    // among its controls.
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Concat("frmWorkingHours::SetTextsAlgoMaskedBox()::Error: ", ex.Message), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWorkingHours::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// loads the language texts
        /// </summary>
        public override void SetTexts()
        {
            // Every failure is shown to the user and logged; no exception leaves this method.
            try
            {
                if (InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    // Texts are looked up by the prefix "frmWorkingHours_" across the form's
                    // controls.
                    ClsGlobal.SetTextsRecursively(this, "frmWorkingHours_");

                    // The empty-list message is set separately because the designer text of
                    // lvWorkingHours is only a default.
                    lvWorkingHours.EmptyListMsg = ClsGlobal.cLanguage.Read("frmWorkingHours_msgNoEntriesAvailable");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Concat("frmWorkingHours::SetTexts()::Error: ",
                                              "The Load of language strings failed!",
                                              "\nSee verlog.log for more details.\n", ex.Message), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWorkingHours::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Reloads the list with every working-hours entry of the month in txtYear, for all
        /// employees, and (re)binds each column to a WorkingHours property.
        /// </summary>
        private void SetWorkingHoursToListView()
        {
            try
            {
                if (InvokeRequired)
                {
                    this.Invoke(new SetWorkingHoursToListViewDelegate(SetWorkingHoursToListView));
                }
                else
                {
                    // Clearing Items and setting VirtualListSize to zero empties the virtual-mode
                    // list before the new objects are set.
                    this.lvWorkingHours.SuspendLayout();

                    this.lvWorkingHours.Items.Clear();
                    this.lvWorkingHours.VirtualListSize = 0;

                    WorkingHours workingHours = new WorkingHours();

                    ClsUtil util = new ClsUtil();

                    List<WorkingHours> allWorkingHoursEntries;

                    // Month bounds from txtYear. For February 2024: countOfDays is 29, beginDate
                    // 01.02.2024 00:00:00 and endDate 29.02.2024 23:59:59, so the last day is
                    // covered in full.
                    int countOfDays = System.DateTime.DaysInMonth((int)this.txtYear.Value.Year, (int)this.txtYear.Value.Month);
                    DateTime beginDate = new DateTime((int)this.txtYear.Value.Year, (int)this.txtYear.Value.Month, 1, 0, 0, 0);
                    DateTime endDate = new DateTime((int)this.txtYear.Value.Year, (int)this.txtYear.Value.Month, countOfDays, 23, 59, 59);
                    // The query is not filtered by employee; the employee filter in the report
                    // comes from GetWorkingHoursList matching names.
                    allWorkingHoursEntries = workingHours.GetAllWorkingHours(beginDate, endDate, ClsGlobal.cConfig.ConnectionString);

                    // The aspect getters are assigned again on each reload. Each one casts the row
                    // model to WorkingHours, so only WorkingHours objects may be put into this
                    // list.
                    this.colEmployee.AspectGetter = delegate (object x)
                    {
                        // The employee column shows Employee.ToString(), the same text the
                        // employee combo box uses.
                        return (((WorkingHours)x).Employee).ToString();
                    };

                    this.colBookingOperation.AspectGetter = delegate (object x)
                    {
                        return ((WorkingHours)x).BookingOperation;
                    };

                    this.colCountOfHours.AspectGetter = delegate (object x)
                    {
                        return ((WorkingHours)x).CountOfHours;
                    };

                    this.colCustomer.AspectGetter = delegate (object x)
                    {
                        // Customer.ToString() is called on every row, so each entry needs a
                        // Customer object, even an empty one.
                        return ((WorkingHours)x).Customer.ToString();
                    };

                    this.colEndTime.AspectGetter = delegate (object x)
                    {
                        return ((WorkingHours)x).EndTime;
                    };

                    this.colJobDescription.AspectGetter = delegate (object x)
                    {
                        return ((WorkingHours)x).JobDescription;
                    };

                    this.colStartTime.AspectGetter = delegate (object x)
                    {
                        return ((WorkingHours)x).StartTime;
                    };

                    this.colAdditionalFeePercent.AspectGetter = delegate (object x)
                    {
                        return ((WorkingHours)x).AdditionalFeePercent;
                    };

                    this.colAdditionalFeeHours.AspectGetter = delegate (object x)
                    {
                        return ((WorkingHours)x).AdditionalFeeHours;
                    };

                    // Total hours are derived per row, e.g. CountOfHours 8 plus AdditionalFeeHours
                    // 1.5 shows 9.5.
                    this.colTotalHours.AspectGetter = delegate (object x)
                    {
                        return ((WorkingHours)x).AdditionalFeeHours + ((WorkingHours)x).CountOfHours;
                    };

                    this.colDailyWorkingTime.AspectGetter = delegate (object x)
                    {
                        return ((WorkingHours)x).DailyWorkingTime;
                    };

                    this.colBalanceHours.AspectGetter = delegate (object x)
                    {
                        return ((WorkingHours)x).BalanceHours;
                    };

                    // SetObjects replaces the whole list content; any text filter set in
                    // txtSearchWord applies to the new objects as well.
                    this.lvWorkingHours.SetObjects(allWorkingHoursEntries);
                    this.ResumeLayout();
                    // Resets the cursor, which Edit sets to wait while it runs.
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Concat("frmWorkingHours::SetWorkingHoursToListView()::Error: ",
                                              "The Load of avalable working hourse entries to the table failed!",
                                              "\nSee verlog.log for more details.\n", ex.Message), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWorkingHours::SetWorkingHoursToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Colours the worked-hours cell red when fewer hours were worked than the daily target.
        /// </summary>
        private void lvWorkingHours_FormatCell(object sender, BrightIdeasSoftware.FormatCellEventArgs e)
        {
            WorkingHours workingHours = (WorkingHours)e.Model;

            // Columns are told apart by the Tag the designer assigns to each OLVColumn, here
            // "colCountOfHours".
            if (e.Column.Tag.Equals("colCountOfHours"))
            {
                // Strictly less triggers the colour: DailyWorkingTime 8 with CountOfHours 6.5
                // turns red, while 8 with 8 does not.
                if (workingHours.DailyWorkingTime > workingHours.CountOfHours)
                {
                    e.SubItem.BackColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// Check fields
        /// </summary>
        /// <returns>result</returns>
        private bool CheckFields()
        {
            // Stays false unless every check passes; only the innermost branch sets it to true.
            bool result = false;

            try
            {
                ClsUtil util = new ClsUtil();

                // An empty employee list shows msgEmployeesNotAvailable instead of reading an
                // item.
                if (this.cmbEmployee.Items.Count > 0)
                {
                    // The selected item's Tag must be a ClsEmployee. A SelectedIndex of -1 makes
                    // the indexer throw, which the catch below turns into false.
                    ClsEmployee employee = (ClsEmployee)((ClsComboBoxItem)this.cmbEmployee.Items[this.cmbEmployee.SelectedIndex]).Tag;
                    // The blank first entry fails this test, so the user has to choose an actual
                    // employee.
                    if (employee != null && employee.EmployeeNr > 0 && employee.WholeName.Length > 0)
                    {
                        // Begin is set to the start of its day and end to the last second of its
                        // day; the time parts of the pickers are ignored.
                        DateTime start = new DateTime(txtBeginn.Value.Year, txtBeginn.Value.Month, txtBeginn.Value.Day, 0, 0, 0);
                        DateTime ende = new DateTime(txtEnd.Value.Year, txtEnd.Value.Month, txtEnd.Value.Day, 23, 59, 59);

                        if (!start.Equals(DateTime.MinValue) && !ende.Equals(DateTime.MinValue))
                        {
                            // Begin after end shows msgDateValuesNotValid; equal days pass because
                            // end is 23:59:59.
                            if (start.CompareTo(ende) <= 0)
                            {
                                // Both dates must lie in the same year and month. For example
                                // 31.01 to 01.02 is ordered correctly but is refused with
                                // msgDateIntervalNotValid.
                                if (start.Year == ende.Year && start.Month == ende.Month)
                                {
                                    result = true;
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_1("frmWorkingHours::CheckFields():Warning: beginn date must be earlier as end date!", ClsGlobal.COMPONENT_EMPLOYEES);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmWorkingHours_msgDateIntervalNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.txtBeginn.Focus();
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_1("frmWorkingHours::CheckFields():Warning: beginn date must be earlier as end date!", ClsGlobal.COMPONENT_EMPLOYEES);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmWorkingHours_msgDateValuesNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.txtBeginn.Focus();
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_1("frmWorkingHours::CheckFields():Warning: Beginn or end date has not valid value!", ClsGlobal.COMPONENT_EMPLOYEES);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmWorkingHours_msgDateValuesNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.txtBeginn.Focus();
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmWorkingHours::CheckFields():Warning: employee not choosed!", ClsGlobal.COMPONENT_EMPLOYEES);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmWorkingHours_msgEmployeeNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.cmbEmployee.Focus();
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmWorkingHours::CheckFields():Warning: no defined employees found!", ClsGlobal.COMPONENT_EMPLOYEES);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmWorkingHours_msgEmployeesNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cmbEmployee.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Concat("frmWorkingHours::CheckFields()::Error: The plausibility check of fields failed!",
                                              "\nSee verlog.log for more details.\n", ex.Message), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWorkingHours::CheckFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Clears the input fields
        /// </summary>
        private void ClearFields()
        {
            try
            {
                // Resets the booking operation to its blank first item when the list has any
                // items.
                if (this.cmbBookingOperation.Items.Count > 0)
                {
                    this.cmbBookingOperation.SelectedIndex = 0;
                }
                // Begin and end go back to today; the pickers show dates only.
                this.txtBeginn.Value = System.DateTime.Today;
                this.txtEnd.Value = System.DateTime.Today;
                this.txtCountOfHours.Text = "0";
                // An empty entry number makes cmdSave_Click set WorkingHoursNr to -1 on the next
                // save.
                this.txtWorkingHoursNr.Text = string.Empty;
                // txtYear goes back to today's month, so the next SetWorkingHoursToListView call
                // loads that month, not the one shown before.
                this.txtYear.Value = System.DateTime.Today;
                this.txtJobDescription.Text = string.Empty;
                this.txtSearchWord.Text = string.Empty;
                // Clears the selection. If that raises SelectedIndexChanged, Edit finds no
                // selected object and changes no field.
                this.lvWorkingHours.DeselectAll();
                this.cmbEmployee.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Concat("frmWorkingHours::ClearFields()::Error: Clearing of fields failed!",
                                              "\nSee verlog.log for more details.\n", ex.Message), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWorkingHours::ClearFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Fills the datainput fields with the corresponding data
        /// </summary>
        private void Edit()
        {
            try
            {
                // Wait cursor while the combo boxes are searched; it is reset on both the normal
                // path and in the catch.
                this.Cursor = Cursors.WaitCursor;
                WorkingHours workingHours;
                // SelectedObject is null when no row is selected, and then no field is changed.
                workingHours = (WorkingHours)this.lvWorkingHours.SelectedObject;
                if (workingHours != null)
                {
                    bool isEmployeeValueFound = false;

                    // Finds the entry's employee by display text. The loop ends after the first
                    // match because the flag becomes true.
                    for (int i = 0; i < this.cmbEmployee.Items.Count && isEmployeeValueFound == false; i++)
                    {
                        if (((ClsComboBoxItem)cmbEmployee.Items[i]).ToString().Equals(workingHours.Employee.ToString()))
                        {
                            this.cmbEmployee.SelectedIndex = this.cmbEmployee.FindStringExact(workingHours.Employee.ToString());
                            isEmployeeValueFound = true;
                        }
                    }

                    if (!isEmployeeValueFound)
                    {
                        // An employee whose text is not among the loaded items is appended, so the
                        // entry can still be shown with its own employee object as Tag.
                        this.cmbEmployee.Items.Add(new ClsComboBoxItem(workingHours.Employee.ToString(), workingHours.Employee));
                        this.cmbEmployee.SelectedIndex = this.cmbEmployee.Items.IndexOf(workingHours.Employee.ToString());
                    }

                    // The same flag is reused for the customer and booking-operation searches, so
                    // it must be reset before each one.
                    isEmployeeValueFound = false;

                    // An entry with empty customer text selects the blank first customer item
                    // instead of searching.
                    if (workingHours.Customer.ToString().Length > 0)
                    {
                        for (int i = 0; i < this.cmbCustomer.Items.Count && isEmployeeValueFound == false; i++)
                        {
                            if (((ClsComboBoxItem)cmbCustomer.Items[i]).ToString().Equals(workingHours.Customer.ToString()))
                            {
                                this.cmbCustomer.SelectedIndex = this.cmbCustomer.FindStringExact(workingHours.Customer.ToString());
                                isEmployeeValueFound = true;
                            }
                        }

                        // As with employees, a customer missing from the combo box is appended
                        // with the entry's own customer object.
                        if (!isEmployeeValueFound)
                        {
                            this.cmbCustomer.Items.Add(new ClsComboBoxItem(workingHours.Customer.ToString(), workingHours.Customer));
                            this.cmbCustomer.SelectedIndex = this.cmbCustomer.Items.IndexOf(workingHours.Customer.ToString());
                        }
                    }
                    else if (this.cmbCustomer.Items.Count > 0)
                    {
                        this.cmbCustomer.SelectedIndex = 0;
                    }

                    isEmployeeValueFound = false;

                    // Empty booking operations select the blank first item; other values are
                    // matched against the step-code texts.
                    if (workingHours.BookingOperation.Length > 0)
                    {
                        for (int i = 0; i < this.cmbBookingOperation.Items.Count && isEmployeeValueFound == false; i++)
                        {
                            if (((ClsComboBoxItem)cmbBookingOperation.Items[i]).ToString().Equals(workingHours.BookingOperation))
                            {
                                this.cmbBookingOperation.SelectedIndex = this.cmbBookingOperation.FindStringExact(workingHours.BookingOperation);
                                isEmployeeValueFound = true;
                            }
                        }

                        if (!isEmployeeValueFound)
                        {
                            // An unknown code is appended with the code string itself as Tag
                            // rather than a WorkingProcessStep.
                            this.cmbBookingOperation.Items.Add(new ClsComboBoxItem(workingHours.BookingOperation, workingHours.BookingOperation));
                            this.cmbBookingOperation.SelectedIndex = this.cmbBookingOperation.Items.IndexOf(workingHours.BookingOperation);
                        }
                    }
                    else if (this.cmbBookingOperation.Items.Count > 0)
                    {
                        this.cmbBookingOperation.SelectedIndex = 0;
                    }
                    // Begin and end get the stored times; the date-only picker format hides the
                    // time part.
                    this.txtBeginn.Value = workingHours.StartTime;
                    this.txtEnd.Value = workingHours.EndTime;
                    this.txtCountOfHours.Text = workingHours.CountOfHours.ToString();
                    // The hidden txtWorkingHoursNr carries the entry's number into cmdSave_Click,
                    // which passes it on to HandleSave.
                    this.txtWorkingHoursNr.Text = workingHours.WorkingHoursNr.ToString();
                    this.txtJobDescription.Text = workingHours.JobDescription;
                    // Focus goes to the employee box; lvWorkingHours_SelectedIndexChanged moves it
                    // back to the list afterwards.
                    this.cmbEmployee.Focus();
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmWorkingHours::Edit()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWorkingHours::Edit():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Builds a WorkingHours object from the input fields and saves it, but only after
        /// CheckFields has passed.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckFields())
                {
                    ClsUtil clsutil = new ClsUtil();
                    WorkingHours work = new WorkingHours();
                    // CheckFields has just confirmed that the selected employee item is valid, so
                    // this cast uses the same item.
                    ClsEmployee employee = (ClsEmployee)((ClsComboBoxItem)this.cmbEmployee.Items[this.cmbEmployee.SelectedIndex]).Tag;
                    work.Employee = employee;
                    // LoadCustomersComboBox selects no item, so SelectedIndex can be -1. The
                    // indexer then throws and the entry gets an empty ClsCustomer.
                    try
                    {
                        ClsCustomer customer = (ClsCustomer)((ClsComboBoxItem)this.cmbCustomer.Items[this.cmbCustomer.SelectedIndex]).Tag;
                        work.Customer = customer;
                    }
                    catch (Exception)
                    {
                        work.Customer = new ClsCustomer();
                    }

                    try
                    {
                        // ComboContent of the selected booking item is stored; with no selection
                        // the fallback is an empty string.
                        work.BookingOperation = ((ClsComboBoxItem)this.cmbBookingOperation.Items[this.cmbBookingOperation.SelectedIndex]).ComboContent;
                    }
                    catch (Exception)
                    {
                        work.BookingOperation = string.Empty;
                    }

                    // Picker values are taken as they are, so begin and end keep whatever time
                    // part the pickers hold.
                    work.EndTime = this.txtEnd.Value;
                    work.JobDescription = this.txtJobDescription.Text;
                    work.StartTime = this.txtBeginn.Value;

                    // Non-numeric hour text is saved as 0. double.Parse uses the current culture,
                    // so "7,5" means 7.5 under a culture with a decimal comma.
                    if (clsutil.IsNumeric(this.txtCountOfHours.Text))
                    {
                        work.CountOfHours = double.Parse(this.txtCountOfHours.Text);
                    }
                    else
                    {
                        work.CountOfHours = 0;
                    }

                    // An empty or non-numeric entry number becomes -1, e.g. after ClearFields or
                    // for a row that was never selected.
                    if (clsutil.IsNumeric(this.txtWorkingHoursNr.Text))
                    {
                        work.WorkingHoursNr = Int64.Parse(this.txtWorkingHoursNr.Text);
                    }
                    else
                    {
                        work.WorkingHoursNr = -1;
                    }

                    this.SaveWorkedHours(work);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmWorkingHours::cmdSave_Click()::Error: see verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWorkingHours::cmdSave_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Saves one entry through HandleSave and, on success, reloads the month list and clears
        /// the fields. A failure message from HandleSave is logged and shown as a warning.
        /// </summary>
        private bool SaveWorkedHours(WorkingHours workingHours)
        {
            bool result = false;

            try
            {
                bool hasError = false;
                string message = string.Empty;
                // HandleSave receives the entry itself and fills message and hasError; only its
                // return value decides what happens next.
                result = workingHours.HandleSave(workingHours, ref message, ref hasError);

                if (result)
                {
                    // The list is reloaded before ClearFields, so it still shows the month in
                    // txtYear at the time of saving.
                    this.SetWorkingHoursToListView();
                    this.ClearFields();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmWorkingHours::SaveWorkedHours():" + message, ClsGlobal.COMPONENT_EMPLOYEES);
                    MessageBox.Show(message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmWorkingHours::SaveWorkedHours()::Error: see verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWorkingHours::SaveWorkedHours():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }

            return result;
        }

        /// <summary>
        /// Variant for batch use: the caller provides message and isBlocked. A failure flagged as
        /// blocked is neither logged nor shown, and the caller decides what to do with it.
        /// </summary>
        private bool SaveWorkedHours(WorkingHours workingHours, ref string message, ref bool isBlocked)
        {
            bool result = false;

            try
            {
                result = workingHours.HandleSave(workingHours, ref message, ref isBlocked);

                if (result)
                {
                    // Each success reloads the whole month list and clears the fields, also once
                    // per saved day during cmdApplyBookings_Click.
                    this.SetWorkingHoursToListView();
                    this.ClearFields();
                }
                else
                {
                    // Only failures not flagged as blocked reach the log and the user; blocked
                    // ones return false silently.
                    if (!isBlocked)
                    {
                        ClsLog.Instance.LOG_ERR("frmWorkingHours::SaveWorkedHours():" + message, ClsGlobal.COMPONENT_EMPLOYEES);
                        MessageBox.Show(message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmWorkingHours::SaveWorkedHours()::Error: see verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWorkingHours::SaveWorkedHours():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }

            return result;
        }

        #endregion Methods

        #region Eventhanlders

        /// <summary>
        /// Copies the selected row into the input fields, then gives focus back to the list because
        /// Edit moves it to cmbEmployee.
        /// </summary>
        private void lvWorkingHours_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Edit();
            this.lvWorkingHours.Focus();
        }

        /// <summary>
        /// Deletes the selected entry after confirmation and reverses its balance effect on the
        /// employee.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                WorkingHours selectedWorkingHours;
                selectedWorkingHours = (WorkingHours)this.lvWorkingHours.SelectedObject;
                if (selectedWorkingHours != null)
                {
                    // Entries with booking code "UR" or "KR" are refused here, using the message
                    // for vacation and illness entries, before any confirmation is asked.
                    if (selectedWorkingHours.BookingOperation.Equals("UR") || selectedWorkingHours.BookingOperation.Equals("KR"))
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmWorkingHours_msgVacationAndIllnessEntriesCanNotBeChanged"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ClsLog.Instance.LOG_3("frmWorkingHours::cmdDelete_Click()::Vacation and illness entries can not be changed. Instead use the screens Vacation and Staff illness!", ClsGlobal.COMPONENT_EMPLOYEES);
                        return;
                    }
                    DialogResult answer = MessageBox.Show(ClsGlobal.cLanguage.Read("frmWorkingHours_msgDeleteQuestion"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (answer == DialogResult.Yes)
                    {
                        // The entry is deleted by its WorkingHoursNr. The balance update below
                        // runs only after the delete has succeeded.
                        if (selectedWorkingHours.Delete(selectedWorkingHours.WorkingHoursNr, ClsGlobal.cConfig.ConnectionString))
                        {
                            // The entry's balance and fee hours are taken back from the employee.
                            // For example, BalanceHours 1.5 and AdditionalFeeHours 0.5 call
                            // UpdateBalanceHours with -2.0; a sum of zero skips the call.
                            if ((selectedWorkingHours.BalanceHours + selectedWorkingHours.AdditionalFeeHours) != 0)
                            {
                                // If the balance update fails, only a warning is shown; the
                                // deleted entry stays deleted.
                                if (!selectedWorkingHours.Employee.UpdateBalanceHours((selectedWorkingHours.BalanceHours + selectedWorkingHours.AdditionalFeeHours) * -1, ClsGlobal.cConfig.ConnectionString))
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmWorkingHours_msgUpdateBalanceHourseFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }

                            ClearFields();
                            // Only this row is removed from the list; the month is not reloaded
                            // from the database.
                            this.lvWorkingHours.RemoveObject(selectedWorkingHours);
                            this.cmbEmployee.Focus();
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmWorkingHours_msgDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmWorkingHours_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmWorkingHours::cmdDelete_Click()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWorkingHours::cmdDelete_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Click Close
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Closes the form; the designer also sets DialogResult.Cancel on this button.
            this.Close();
        }

        /// <summary>
        /// Clears all necessary fields for a new working hours entry
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            // Only clears the input fields; nothing is saved or deleted.
            this.ClearFields();
        }

        #endregion Eventhanlders

        private void txtSearchWord_TextChanged(object sender, EventArgs e)
        {
            // Applies the search word as a list filter. The rows that pass are what
            // GetWorkingHoursList reads through FilteredObjects, so printed reports follow this
            // filter.
            ClsGlobal.TimedFilter(this.lvWorkingHours, this.txtSearchWord.Text, 0);
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // Reloads the month currently set in txtYear.
            this.SetWorkingHoursToListView();
        }

        /// <summary>
        /// Moves the edit date back one day and sets end equal to begin. The list is reloaded only
        /// when the new date falls in another month than txtYear.
        /// </summary>
        private void cmdPreviousDate_Click(object sender, EventArgs e)
        {
            this.txtBeginn.Value = this.txtBeginn.Value.AddDays(-1);
            this.txtEnd.Value = this.txtBeginn.Value;

            // Example: begin 01.03.2024 becomes 29.02.2024. Its month differs from March in
            // txtYear, so txtYear moves to February and that month is loaded.
            if (this.txtYear.Value.Month != this.txtBeginn.Value.Month)
            {
                this.txtYear.Value = this.txtBeginn.Value;
                this.SetWorkingHoursToListView();
            }
        }

        private void cmdNextDate_Click(object sender, EventArgs e)
        {
            // Example: begin 31.01 becomes 01.02, which moves txtYear to February and reloads the
            // list.
            this.txtBeginn.Value = this.txtBeginn.Value.AddDays(1);
            this.txtEnd.Value = this.txtBeginn.Value;

            if (this.txtYear.Value.Month != this.txtBeginn.Value.Month)
            {
                this.txtYear.Value = this.txtBeginn.Value;
                this.SetWorkingHoursToListView();
            }
        }

        /// <summary>
        /// Creates daily working-hours entries from the time bookings of the month in txtYear, for
        /// every employee in the combo box. Each day with bookings gets one entry.
        /// </summary>
        private void cmdApplyBookings_Click(object sender, EventArgs e)
        {
            List<ClsEmployee> employees = new List<ClsEmployee>();

            if (this.cmbEmployee.Items.Count > 0)
            {
                // Every item whose Tag is a ClsEmployee is collected, including the blank first
                // entry; names that are blank after trimming are skipped below.
                foreach (ClsComboBoxItem item in cmbEmployee.Items)
                {
                    if (item.Tag is ClsEmployee)
                    {
                        employees.Add((ClsEmployee)item.Tag);
                    }
                }
            }

            // Same month bounds as SetWorkingHoursToListView, computed once before the loop. A
            // save that resets txtYear therefore does not change the range being processed.
            DateTime beginDate = new DateTime((int)this.txtYear.Value.Year, (int)this.txtYear.Value.Month, 1, 0, 0, 0);
            DateTime endDate = new DateTime((int)this.txtYear.Value.Year, (int)this.txtYear.Value.Month, System.DateTime.DaysInMonth((int)this.txtYear.Value.Year, (int)this.txtYear.Value.Month), 23, 59, 59);

            // A single connection is used for all booking reads of all employees and days. It is
            // closed and disposed after the loop.
            JetOleDb.OleDbConnection con2 = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            if (con2 != null)
            {
                bool hasError = false;

                JobActivityTimes jobActivityTimes = new JobActivityTimes();
                List<JobActivityTimes> allJobActivityTimes = new List<JobActivityTimes>();

                foreach (ClsEmployee employee in employees)
                {
                    if (employee.WholeName.Trim().Length > 0)
                    {
                        // One pass per calendar day: runningDate starts at the 1st 00:00:00, and
                        // the last day at 00:00:00 still lies before endDate 23:59:59. April gives
                        // 30 passes. The loop also ends once hasError is set.
                        for (DateTime runningDate = beginDate; runningDate <= endDate && hasError == false; runningDate = runningDate.AddDays(1))
                        {
                            DateTime beginDateTime = new DateTime(runningDate.Year, runningDate.Month, runningDate.Day, 0, 0, 0);
                            DateTime endDateTime = new DateTime(runningDate.Year, runningDate.Month, runningDate.Day, 23, 59, 59);

                            // Reads the employee's bookings for that single day, from 00:00:00 to
                            // 23:59:59.
                            allJobActivityTimes = jobActivityTimes.GetAllJobActivities(employee.EmployeeNr, beginDateTime, endDateTime, con2);
                            // Days without bookings produce no entry.
                            if (allJobActivityTimes.Count > 0)
                            {
                                TimeSpan productiveHours;
                                TimeSpan workedHours;

                                productiveHours = new TimeSpan();
                                workedHours = new TimeSpan();
                                // Both spans start at zero; GetWorkedHours changes workedHours
                                // only when the day has usable bookings.
                                GetWorkedHours(allJobActivityTimes, ref productiveHours, ref workedHours);

                                WorkingHours workingHours = new WorkingHours();
                                workingHours.Employee = employee;
                                workingHours.Customer = new ClsCustomer();
                                workingHours.BookingOperation = string.Empty;
                                // The start and end of the day come from the first Arbeitsbeginn
                                // and the first Arbeitsende booking. If a booking is missing,
                                // the value is DateTime.MinValue.
                                workingHours.EndTime = GetWorkingDayEndTime(allJobActivityTimes);
                                workingHours.StartTime = GetWorkingDayStartTime(allJobActivityTimes);
                                workingHours.JobDescription = string.Empty;
                                // Worked time becomes decimal hours, e.g. 8 h 30 min gives
                                // CountOfHours 8.5.
                                workingHours.CountOfHours = workedHours.TotalHours;
                                // -1 is the same entry number cmdSave_Click uses for an entry that
                                // has no number.
                                workingHours.WorkingHoursNr = -1;

                                string message = string.Empty;
                                bool isBlocked = false;

                                // Days that HandleSave flags as blocked are skipped silently; any
                                // other failure stops processing for all remaining employees.
                                if (!SaveWorkedHours(workingHours, ref message, ref isBlocked))
                                {
                                    if (!isBlocked)
                                    {
                                        hasError = true;
                                        ClsLog.Instance.LOG_ERR("frmWorkingHours::cmdApplyBookings(...):" + message, ClsGlobal.COMPONENT_EMPLOYEES);
                                        MessageBox.Show(message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                            }
                        }

                        // Leaves the employee loop after the first failure that was not flagged as
                        // blocked; the day loop has already stopped through its hasError
                        // condition.
                        if (hasError)
                        {
                            break;
                        }
                    }
                }

                con2.Close();
                con2.Dispose();
            }
            else
            {
                // No bookings are read and no entry is saved when no connection could be opened.
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns the begin time of the first Arbeitsbeginn booking, or DateTime.MinValue if
        /// there is none.
        /// </summary>
        private DateTime GetWorkingDayStartTime(List<JobActivityTimes> allJobActivityTimes)
        {
            DateTime result = DateTime.MinValue;

            // Bookings are scanned in list order and the method does not sort them, so the order
            // of the list decides which Arbeitsbeginn booking is first.
            foreach (JobActivityTimes item in allJobActivityTimes)
            {
                if (item.WorkingStep == WorkingStepEnum.Arbeitsbeginn)
                {
                    result = item.BeginDateTime;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the begin time, not the end time, of the first Arbeitsende booking, or
        /// DateTime.MinValue if there is none.
        /// </summary>
        private DateTime GetWorkingDayEndTime(List<JobActivityTimes> allJobActivityTimes)
        {
            DateTime result = DateTime.MinValue;

            // As for the start time, the first Arbeitsende booking in list order wins and the list
            // is not sorted.
            foreach (JobActivityTimes item in allJobActivityTimes)
            {
                if (item.WorkingStep == WorkingStepEnum.Arbeitsende)
                {
                    result = item.BeginDateTime;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Computes a day's worked time from its bookings. Because each matching booking overwrites
        /// the last value, the last Arbeitsbeginn and Arbeitsende in list order count, unlike
        /// GetWorkingDayStartTime and GetWorkingDayEndTime. Worked time is the minute-truncated
        /// span from Arbeitsbeginn to Arbeitsende minus the summed breaks, e.g. 07:00:40 to
        /// 16:15:10 with one 12:00–12:30 break gives 16:15 − 07:00 − 0:30 = 8:45. A Zeitausgleich
        /// span is then added on top. workedHours keeps its incoming value when the day frame is
        /// incomplete.
        /// </summary>
        private void GetWorkedHours(List<JobActivityTimes> allJobActivityTimes, ref TimeSpan productiveHours, ref TimeSpan workedHours)
        {
            DateTime startWorkingDayBeginDateTime = DateTime.MinValue;          // Wann wurde der Arbeitstag begonnen?
            DateTime stopWorkingDayBeginDateTime = DateTime.MinValue;           // Wann wurde der Arbeitstag beendet?
            DateTime startJobBegin = DateTime.MinValue;                         // Wann wurde die Arbeit begonnen?
            DateTime startJobEnd = DateTime.MinValue;                           // Wann wurde die Arbeit beendet?
            DateTime startJobInterruptionBegin = DateTime.MinValue;             // Wann wurde die Arbeitsunterbrechung begonnen?
            DateTime continueJobAfterInterruptionBeginDateTime = DateTime.MinValue; // Wann wurde die Arbeit nach der Unterbrechung weitergeführt?
            DateTime finishJobBeginDateTime = DateTime.MinValue;                // Wann wurde die Arbeit fertiggestellt?
            DateTime cancelJobBeginDateTime = DateTime.MinValue;                // Wann wurde die Arbeit abgebrochen?
            TimeSpan breakTime = new TimeSpan();                                // Summe der Pausenzeiten

            // Each booking is checked against every step type, and every value is kept until a
            // later booking of the same type replaces it.
            foreach (JobActivityTimes item in allJobActivityTimes)
            {
                // Overwritten by each Arbeitsbeginn, so a later booking replaces an earlier one.
                if (item.WorkingStep == WorkingStepEnum.Arbeitsbeginn)
                {
                    startWorkingDayBeginDateTime = item.BeginDateTime;
                }
                if (item.WorkingStep == WorkingStepEnum.Arbeitsende)
                {
                    stopWorkingDayBeginDateTime = item.BeginDateTime;
                }

                // Pausenbeginn and Pausenende times are held in finishJobBeginDateTime and
                // cancelJobBeginDateTime; the pair test at the end of each pass reads them.
                if (item.WorkingStep == WorkingStepEnum.Pausenbeginn)
                {
                    finishJobBeginDateTime = item.BeginDateTime;
                }
                if (item.WorkingStep == WorkingStepEnum.Pausenende)
                {
                    cancelJobBeginDateTime = item.BeginDateTime;
                }
                // Productive time adds up the Duration of every Auftrag booking,
                // so with three such bookings of 20 minutes each it reaches 1:00.
                if (item.WorkingStep == WorkingStepEnum.Auftrag)
                {
                    productiveHours += item.Duration;
                }

                // Only the last Zeitausgleich booking's begin and end are kept.
                if (item.WorkingStep == WorkingStepEnum.Zeitausgleich)
                {
                    startJobBegin = item.BeginDateTime;
                    startJobEnd = item.EndDateTime;
                }
                // Only the last Arztbesuch booking's begin and end are kept.
                if (item.WorkingStep == WorkingStepEnum.Arztbesuch)
                {
                    startJobInterruptionBegin = item.BeginDateTime;
                    continueJobAfterInterruptionBeginDateTime = item.EndDateTime;
                }

                // A Pausenbeginn followed later by a Pausenende counts the gap between them as break time.
                // Both markers are then reset, so the next Pausenbeginn/Pausenende pair forms a new break.
                // For example, Pausenbeginn 12:00 and Pausenende 12:30 add 0:30 to breakTime.
                if (finishJobBeginDateTime != DateTime.MinValue && cancelJobBeginDateTime != DateTime.MinValue) // Die Arbeit wurde sowohl fertiggestellt, als auch abgebrochen
                {
                    // If the Pausenende comes before the Pausenbeginn, both markers stay set and no break is
                    // added for that pair.
                    if (finishJobBeginDateTime < cancelJobBeginDateTime)
                    {
                        // Seconds are dropped before subtracting: 12:00:50 to 12:30:10 counts as
                        // 12:30 − 12:00 = 0:30.
                        breakTime += this.GetDateWithoutSeconds(cancelJobBeginDateTime) - this.GetDateWithoutSeconds(finishJobBeginDateTime);
                        finishJobBeginDateTime = DateTime.MinValue;
                        cancelJobBeginDateTime = DateTime.MinValue;
                    }
                }
            }

            if (productiveHours.Seconds > 0 && breakTime.Seconds > 0)
            {
                productiveHours = productiveHours - breakTime;
            }

            // The day frame needs both markers set and begin before end; otherwise workedHours is
            // left unchanged, which is zero for the caller in cmdApplyBookings_Click.
            if (startWorkingDayBeginDateTime != DateTime.MinValue && stopWorkingDayBeginDateTime != DateTime.MinValue)
            {
                if (startWorkingDayBeginDateTime < stopWorkingDayBeginDateTime)
                {
                    // With no breaks both branches give the same span; the break is subtracted
                    // only when some break time was summed.
                    if (breakTime.TotalSeconds > 0)
                    {
                        workedHours = this.GetDateWithoutSeconds(stopWorkingDayBeginDateTime) - this.GetDateWithoutSeconds(startWorkingDayBeginDateTime) - breakTime;
                    }
                    else
                    {
                        workedHours = this.GetDateWithoutSeconds(stopWorkingDayBeginDateTime) - this.GetDateWithoutSeconds(startWorkingDayBeginDateTime);
                    }
                }
            }

            if (startJobInterruptionBegin > DateTime.MinValue && continueJobAfterInterruptionBeginDateTime > DateTime.MinValue)
            {
                workedHours = workedHours + (this.GetDateWithoutSeconds(continueJobAfterInterruptionBeginDateTime) - this.GetDateWithoutSeconds(startWorkingDayBeginDateTime));
            }

            // Where a Zeitausgleich booking carries both a begin and an end, its span is added on top
            // of the day frame.
            if (startJobBegin > DateTime.MinValue && startJobEnd > DateTime.MinValue)
            {
                // For example, Zeitausgleich from 13:00:30 to 15:00:10 adds 15:00 − 13:00 = 2:00.
                workedHours = workedHours + (this.GetDateWithoutSeconds(startJobEnd) - this.GetDateWithoutSeconds(startJobBegin));
            }
        }

        /// <summary>
        /// Truncates a time to whole minutes by rebuilding it from year through minute; seconds and
        /// fractions are dropped, e.g. 07:59:59.9 becomes 07:59:00. The rebuilt value has
        /// DateTimeKind.Unspecified.
        /// </summary>
        private DateTime GetDateWithoutSeconds(DateTime dtm)
        {
            DateTime result;

            result = new DateTime(dtm.Year, dtm.Month, dtm.Day, dtm.Hour, dtm.Minute, 0);

            return result;
        }

        /// <summary>
        /// Preview of the working hours list
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            bool preview = true;
            // The module flag is passed through to CreateReport and SetReportData.
            bool isKfzModulInUse = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);

            // Unlike cmdPrint_Click, the preview does not check whether a printer is available.
            this.CreateReport(preview, isKfzModulInUse);
        }

        /// <summary>
        /// Print of the working hours list
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing is refused with an information message when the configuration reports
                // no printer available.
                if (ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    bool preview = false;
                    bool isKfzModulInUse = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);

                    this.CreateReport(preview, isKfzModulInUse);
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msg_printer_not_available"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmWorkingHours::cmdPrint_Click()::Error: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWorkingHours::Print():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Creates the working hours list report of an employee
        /// </summary>
        /// <param name="preview">true ... preview; false ... print report</param>
        /// <param name="isKfzModulInUse">isKfzModulInUse</param>
        private void CreateReport(bool preview, bool isKfzModulInUse)
        {
            try
            {
                HandleVehicleWorkingHoursListReport handleVehicleWorkingHoursListReport;
                // The report handler is created around the form's LL component, which the designer
                // creates in the components container.
                handleVehicleWorkingHoursListReport = new HandleVehicleWorkingHoursListReport(this.LL);

                string reportFileToUse = string.Empty;

                if (isKfzModulInUse)
                {
                    // The report file path joins the configured reports path with the report name
                    // constant.
                    reportFileToUse = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_KFZ_EMPLOYEE_WORKING_HOURS);
                }
                else
                {
                    reportFileToUse = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_KFZ_EMPLOYEE_WORKING_HOURS); 
                }
                // A missing report file stops here with a warning, before any data is collected.
                if (File.Exists(reportFileToUse))
                {
                    // The selected employee item is read without a SelectedIndex check; an index
                    // of -1 throws and ends in the catch below.
                    ClsEmployee selectedEmployee = (ClsEmployee)((ClsComboBoxItem)this.cmbEmployee.Items[this.cmbEmployee.SelectedIndex]).Tag;
                    // A report needs an actual employee (EmployeeNr above zero, non-empty combo
                    // text) and at least one row in the list.
                    if (selectedEmployee.EmployeeNr > 0 && this.cmbEmployee.Text.Length > 0 && this.lvWorkingHours.Items.Count > 0)
                    {
                        // Any day of the chosen month works here; SetReportData and
                        // GetWorkingHoursList use only its year and month.
                        DateTime beginDate = this.txtYear.Value;

                        handleVehicleWorkingHoursListReport.PreviewLimitation = false;
                        this.SetReportData(selectedEmployee, beginDate, handleVehicleWorkingHoursListReport, reportFileToUse, isKfzModulInUse);

                        double sumWorkingHoursSoll = 0.0;
                        double sumWorkingHoursIst = 0.0;
                        double sumUeberstunden = 0.0;
                        double sumGesamtstunden = 0.0;
                        // The four totals start at zero and are filled through the ref parameters
                        // while the day lines are built.
                        List<VehicleWorkingHoursReportLine> vehicleWorkingHoursReportLines = this.GetWorkingHoursList(selectedEmployee, beginDate, ref sumWorkingHoursSoll, ref sumWorkingHoursIst, ref sumUeberstunden, ref sumGesamtstunden);
                        if (vehicleWorkingHoursReportLines != null)
                        {
                            handleVehicleWorkingHoursListReport.SumGesamtstunden = sumGesamtstunden;
                            handleVehicleWorkingHoursListReport.SumUeberstunden = sumUeberstunden;
                            handleVehicleWorkingHoursListReport.SumWorkingHoursIst = sumWorkingHoursIst;
                            handleVehicleWorkingHoursListReport.SumWorkingHoursSoll = sumWorkingHoursSoll;

                            // Whether the report heading is shown depends on the
                            // pre-printed-reports setting and on whether this is a preview or a
                            // print.
                            if (preview)
                            {
                                handleVehicleWorkingHoursListReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                            }
                            else
                            {
                                handleVehicleWorkingHoursListReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);
                            }

                            // Designer false runs the report itself rather than opening the report
                            // designer; Preview decides between screen preview and print.
                            handleVehicleWorkingHoursListReport.Designer = false;
                            handleVehicleWorkingHoursListReport.Preview = preview;
                            handleVehicleWorkingHoursListReport.CreateReport(vehicleWorkingHoursReportLines);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Wählen Sie einen Mitarbeiter aus, zeigen seine Daten in der Tabelle und wiederholen Sie den Vorgang!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Die Vorlage 'Stundenliste' wurde nicht gefunden! Kontaktieren Sie Calmeto.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmWorkingHours::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWorkingHours::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// set the report data
        /// </summary>
        /// <param name="employee">employee</param>
        /// <param name="beginDate">beginDate</param>
        /// <param name="handleVehicleWorkingHoursListReport">handleVehicleWorkingHoursListReport</param>
        /// <param name="reportFile">reportFile</param>
        /// <param name="isKfzModulInUse">isKfzModulInUse</param>
        private void SetReportData(ClsEmployee employee, DateTime beginDate, HandleVehicleWorkingHoursListReport handleVehicleWorkingHoursListReport, string reportFile, bool isKfzModulInUse)
        {
            try
            {
                // Header data for the report: file, creation date, employee, company and month.
                handleVehicleWorkingHoursListReport.AbsReportFile = reportFile;
                handleVehicleWorkingHoursListReport.ReportCreationDate = System.DateTime.Today;
                handleVehicleWorkingHoursListReport.EmployeeNr = employee.EmployeeNr;
                // No employee code is printed; the field is set to an empty string.
                handleVehicleWorkingHoursListReport.EmployeeCode = string.Empty;
                handleVehicleWorkingHoursListReport.EmployeeFirstName = employee.FirstName;
                handleVehicleWorkingHoursListReport.EmployeeLastName = employee.LastName;
                handleVehicleWorkingHoursListReport.EmployeeSalutation = employee.Salutation;
                handleVehicleWorkingHoursListReport.EmployeeTitle = employee.Title;
                handleVehicleWorkingHoursListReport.CompanyName = ClsGlobal.cConfig.CompanyName;
                // The month name follows the current culture, e.g. March 2024 gives "März" under a
                // German culture, together with Year 2024.
                handleVehicleWorkingHoursListReport.MonthName = beginDate.ToString("MMMM", CultureInfo.CurrentCulture);
                handleVehicleWorkingHoursListReport.Year = beginDate.Year;
                // The text block for the report gets Documents.None, with name, document kind and
                // report name all set to "Stundenliste".
                handleVehicleWorkingHoursListReport.TextBlock = new ClsTextBlocks(Documents.None);
                handleVehicleWorkingHoursListReport.TextBlock.Name = "Stundenliste";
                handleVehicleWorkingHoursListReport.TextBlock.NameKindOfDocument = "Stundenliste";
                handleVehicleWorkingHoursListReport.TextBlock.ReportName = "Stundenliste";
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmWorkingHours::SetReportData()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmWorkingHours::SetReportData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Initialize and get all working hours of an employee
        /// </summary>
        /// <param name="employee">employee</param>
        /// <param name="beginDate">beginDate</param>
        /// <param name="sumWorkingHoursSoll">sumWorkingHoursSoll</param>
        /// <param name="sumWorkingHoursIst">sumWorkingHoursIst</param>
        /// <param name="sumUeberstunden">sumUeberstunden</param>
        /// <param name="sumGesamtstunden">sumGesamtstunden</param>
        /// <returns>vehicle working hours report lines</returns>
        private List<VehicleWorkingHoursReportLine> GetWorkingHoursList(ClsEmployee employee, DateTime beginDate, ref double sumWorkingHoursSoll, ref double sumWorkingHoursIst, ref double sumUeberstunden, ref double sumGesamtstunden)
        {
            // Builds the day lines for one employee's month and fills the four totals through the
            // ref parameters.
            List<VehicleWorkingHoursReportLine> result = new List<VehicleWorkingHoursReportLine>();
            // One line per calendar day; February 2024 gives 29 lines.
            int countOfDays = System.DateTime.DaysInMonth(beginDate.Year, beginDate.Month);

            // Lines start with zero hours and any holiday description.
            this.InitializeWorkingHoursList(countOfDays, beginDate, result);
            // The working process steps are read once so that booking codes can be mapped to
            // Urlaub, Krankenstand and Zeitausgleich.
            List<WorkingProcessStep> allWorkingProcessStepEntries = new WorkingProcessStep().GetAllWorkingProcessSteps(ClsGlobal.cConfig.ConnectionString);

            // FilteredObjects holds only the rows that pass the current txtSearchWord filter, so
            // filtered-out entries are left out of the report.
            foreach (WorkingHours entry in this.lvWorkingHours.FilteredObjects)
            {
                // Entries belong to the employee when first and last names match after trimming
                // and ignoring case; EmployeeNr is not compared.
                if (entry.Employee.FirstName.Trim().ToLower().Equals(employee.FirstName.Trim().ToLower()) && entry.Employee.LastName.Trim().ToLower().Equals(employee.LastName.Trim().ToLower()))
                {
                    VehicleWorkingHoursReportLine line = new VehicleWorkingHoursReportLine();

                    // Every matching entry visits all day lines, so the daily targets are filled
                    // on the first matching entry.
                    for (int i = 0; i < result.Count; i++)
                    {
                        // A line's target is filled while it is still zero or less, and added once
                        // to sumWorkingHoursSoll. A weekday with a target of 0 stays at zero and
                        // adds nothing each time it is revisited.
                        if (result[i].DailyWorkingTimeSoll <= 0)
                        {
                            // DayNameShort comes from the "ddd" format of the current culture and
                            // is compared with Mo, Di, Mi, Do, Fr and Sa; any other text takes
                            // ArbZeitSo.
                            if (result[i].DayNameShort.Equals("Mo"))
                            {
                                result[i].DailyWorkingTimeSoll = entry.Employee.ArbZeitMo;
                            }
                            else if (result[i].DayNameShort.Equals("Di"))
                            {
                                result[i].DailyWorkingTimeSoll = entry.Employee.ArbZeitDi;
                            }
                            else if (result[i].DayNameShort.Equals("Mi"))
                            {
                                result[i].DailyWorkingTimeSoll = entry.Employee.ArbZeitMi;
                            }
                            else if (result[i].DayNameShort.Equals("Do"))
                            {
                                result[i].DailyWorkingTimeSoll = entry.Employee.ArbZeitDo;
                            }
                            else if (result[i].DayNameShort.Equals("Fr"))
                            {
                                result[i].DailyWorkingTimeSoll = entry.Employee.ArbZeitFr;
                            }
                            else if (result[i].DayNameShort.Equals("Sa"))
                            {
                                result[i].DailyWorkingTimeSoll = entry.Employee.ArbZeitSa;
                            }
                            else
                            {
                                result[i].DailyWorkingTimeSoll = entry.Employee.ArbZeitSo;
                            }
                            sumWorkingHoursSoll = sumWorkingHoursSoll + result[i].DailyWorkingTimeSoll;
                        }

                        // An entry lands on the line whose DayInMonth equals the day of its
                        // StartTime.
                        if (result[i].DayInMonth == entry.StartTime.Day)
                        {
                            if (entry.BookingOperation.Equals(this.GetWorkingProcessStepCode(WorkingStepEnum.Urlaub, allWorkingProcessStepEntries)))
                            {
                                // Descriptions are appended after a space, so a holiday text set
                                // by InitializeWorkingHoursList stays in front, and several
                                // entries on one day add up in the text.
                                result[i].BookingDescription = result[i].BookingDescription + " Urlaub";
                            }
                            else if (entry.BookingOperation.Equals(this.GetWorkingProcessStepCode(WorkingStepEnum.Krankenstand, allWorkingProcessStepEntries)))
                            {
                                result[i].BookingDescription = result[i].BookingDescription + " Krankenstand";
                            }
                            else if (entry.BookingOperation.Equals(this.GetWorkingProcessStepCode(WorkingStepEnum.Zeitausgleich, allWorkingProcessStepEntries)))
                            {
                                result[i].BookingDescription = result[i].BookingDescription + " Zeitausgleich";
                            }
                            else
                            {
                                if (entry.StartTime > entry.StartTime.AddYears(-120))
                                {
                                    // Entries of other booking types show their times, e.g. " K
                                    // 07:00" followed by " G 15:30".
                                    result[i].BookingDescription = result[i].BookingDescription + " K " + entry.StartTime.ToString("HH:mm");
                                }
                                if (entry.EndTime > entry.EndTime.AddYears(-120))
                                {
                                    result[i].BookingDescription = result[i].BookingDescription + " G " + entry.EndTime.ToString("HH:mm");
                                }
                            }

                            // The line's target is replaced with the entry's DailyWorkingTime;
                            // sumWorkingHoursSoll keeps the weekday value added above.
                            result[i].DailyWorkingTimeSoll = entry.DailyWorkingTime;
                            // Customers without a company name are printed as last name followed
                            // by first name.
                            if (entry.Customer.CustomerName.Trim().Length > 0)
                            {
                                result[i].CustomerName = entry.Customer.CustomerName;
                            }
                            else
                            {
                                result[i].CustomerName = entry.Customer.LastName + " " + entry.Customer.FirstName;
                            }
                            result[i].CustomerAddress = entry.Customer.Address;
                            result[i].CustomerNr = entry.Customer.CustomerNr;
                            result[i].CustomerPlace = entry.Customer.Place;
                            // When several entries share a day, the hour fields hold the last
                            // entry's values, while sumWorkingHoursIst still adds each entry's
                            // Gesamtstunden.
                            result[i].GeleisteteStunden = entry.CountOfHours;
                            result[i].UeberstundenAnzahl = entry.BalanceHours;
                            result[i].ZuschlagInProzenten = entry.AdditionalFeePercent;
                            result[i].ZuschlagInStunden = entry.AdditionalFeeHours;
                            // Gesamtstunden is worked hours plus fee hours, e.g. 7.5 + 0.5 = 8.
                            result[i].Gesamtstunden = result[i].GeleisteteStunden + result[i].ZuschlagInStunden;
                            sumWorkingHoursIst = sumWorkingHoursIst + result[i].Gesamtstunden;
                        }
                    }
                }
            }

            // The three branches together give Ist minus Soll: Ist 170 with Soll 168 gives 2, and
            // Ist 160 gives -8.
            if (sumWorkingHoursIst > sumWorkingHoursSoll)
            {
                sumUeberstunden = sumWorkingHoursIst - sumWorkingHoursSoll;
            }
            else if (sumWorkingHoursSoll > sumWorkingHoursIst)
            {
                sumUeberstunden = (sumWorkingHoursSoll - sumWorkingHoursIst) * -1;
            }
            else
            {
                sumUeberstunden = 0;
            }

            // The printed grand total equals the summed actual hours.
            sumGesamtstunden = sumWorkingHoursIst;

            return result;
        }

        /// <summary>
        /// Returns the code of the first working process step with the given WorkingStep, or an
        /// empty string when none matches.
        /// </summary>
        private string GetWorkingProcessStepCode(WorkingStepEnum workingStep, List<WorkingProcessStep> allWorkingProcessStepEntries)
        {
            string result = string.Empty;

            foreach (WorkingProcessStep entry in allWorkingProcessStepEntries)
            {
                if (entry.WorkingStep == workingStep)
                {
                    result = entry.Code;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Initializes the worikng hours list for an employee
        /// </summary>
        /// <param name="countOfDays">countOfDays</param>
        /// <param name="beginDate">beginDate</param>
        /// <param name="vehicleWorkingHoursReportLines">vehicleWorkingHoursReportLines</param>
        private void InitializeWorkingHoursList(int countOfDays, DateTime beginDate, List<VehicleWorkingHoursReportLine> vehicleWorkingHoursReportLines)
        {
            // Creates one report line per day of the month, with the holiday description where the
            // day is a holiday and zero for every hour field.
            Holiday holiday = new Holiday();
            string description = string.Empty;

            for (int i = 1; i <= countOfDays; i++)
            {
                VehicleWorkingHoursReportLine vehicleWorkingHoursReportLine = new VehicleWorkingHoursReportLine();

                // Day i of the month in beginDate; i runs from 1 to countOfDays, so every date
                // built here is valid.
                DateTime runningDate = new DateTime(beginDate.Year, beginDate.Month, i);
                // Reset on each pass so that a holiday text from an earlier day cannot carry over
                // to this day.
                description = string.Empty;

                bool isHoliday = holiday.IsHoliday(runningDate.Year, ref description, runningDate);
                vehicleWorkingHoursReportLine.Pos = (long)i;
                // The weekday abbreviation uses the current culture; GetWorkingHoursList compares
                // it with German abbreviations to pick the weekday target.
                vehicleWorkingHoursReportLine.DayNameShort = runningDate.ToString("ddd", CultureInfo.CurrentCulture);
                vehicleWorkingHoursReportLine.DayInMonth = i;

                if (isHoliday)
                {
                    vehicleWorkingHoursReportLine.BookingDescription = description;
                }
                else
                {
                    vehicleWorkingHoursReportLine.BookingDescription = string.Empty;
                }

                // A zero target is what GetWorkingHoursList tests for before filling in the
                // weekday target.
                vehicleWorkingHoursReportLine.DailyWorkingTimeSoll = 0.0;
                vehicleWorkingHoursReportLine.GeleisteteStunden = 0.0;
                vehicleWorkingHoursReportLine.UeberstundenAnzahl = 0.0;
                vehicleWorkingHoursReportLine.ZuschlagInProzenten = 0.0;
                vehicleWorkingHoursReportLine.ZuschlagInStunden = 0.0;
                vehicleWorkingHoursReportLine.Gesamtstunden = 0.0;
                vehicleWorkingHoursReportLines.Add(vehicleWorkingHoursReportLine);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for components that need disposal; the designer passes it to LL and
        /// algoLayoutTableMain.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container with the form; base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and arranges all controls. The settings that the code above depends on:
        /// lvWorkingHours in virtual mode with filtering and cell-format events, a Tag on each
        /// column that lvWorkingHours_FormatCell reads, and txtYear showing only month and year.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWorkingHours));
            this.cmdApplyBookings = new System.Windows.Forms.Button();
            this.cmbBookingOperation = new System.Windows.Forms.ComboBox();
            this.lblBookingOperation = new System.Windows.Forms.Label();
            this.txtWorkingHoursNr = new System.Windows.Forms.TextBox();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.txtYear = new System.Windows.Forms.DateTimePicker();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.txtSearchWord = new AlgoMaskedTextBox();
            this.lblSearchWord = new System.Windows.Forms.Label();
            this.cmbEmployee = new System.Windows.Forms.ComboBox();
            this.lvWorkingHours = new BrightIdeasSoftware.FastObjectListView();
            this.colEmployee = new BrightIdeasSoftware.OLVColumn();
            this.colCustomer = new BrightIdeasSoftware.OLVColumn();
            this.colJobDescription = new BrightIdeasSoftware.OLVColumn();
            this.colBookingOperation = new BrightIdeasSoftware.OLVColumn();
            this.colStartTime = new BrightIdeasSoftware.OLVColumn();
            this.colEndTime = new BrightIdeasSoftware.OLVColumn();
            this.colDailyWorkingTime = new BrightIdeasSoftware.OLVColumn();
            this.colCountOfHours = new BrightIdeasSoftware.OLVColumn();
            this.colBalanceHours = new BrightIdeasSoftware.OLVColumn();
            this.colAdditionalFeePercent = new BrightIdeasSoftware.OLVColumn();
            this.colAdditionalFeeHours = new BrightIdeasSoftware.OLVColumn();
            this.colTotalHours = new BrightIdeasSoftware.OLVColumn();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.txtCountOfHours = new AlgoMaskedTextBox();
            this.lblCountOfHours = new System.Windows.Forms.Label();
            this.txtEnd = new System.Windows.Forms.DateTimePicker();
            this.txtBeginn = new System.Windows.Forms.DateTimePicker();
            this.lblBeginn = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.txtJobDescription = new AlgoMaskedTextBox();
            this.lblJobDescription = new System.Windows.Forms.Label();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox2 = new AlgoPictureBox();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.algoLayoutTableMain = new AlgoLayoutTable(this.components);
            this.cmdPreviousDate = new System.Windows.Forms.Button();
            this.cmdNextDate = new System.Windows.Forms.Button();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvWorkingHours)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.algoLayoutTableMain.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdApplyBookings
            // 
            this.cmdApplyBookings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdApplyBookings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.algoLayoutTableMain.SetColumnSpan(this.cmdApplyBookings, 3);
            this.cmdApplyBookings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdApplyBookings.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdApplyBookings.ForeColor = System.Drawing.Color.White;
            this.cmdApplyBookings.Location = new System.Drawing.Point(654, 153);
            this.cmdApplyBookings.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdApplyBookings.Name = "cmdApplyBookings";
            this.cmdApplyBookings.Size = new System.Drawing.Size(167, 24);
            this.cmdApplyBookings.TabIndex = 23;
            this.cmdApplyBookings.Text = "Buchungen übernehmen";
            this.cmdApplyBookings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdApplyBookings.UseVisualStyleBackColor = false;
            this.cmdApplyBookings.Click += new System.EventHandler(this.cmdApplyBookings_Click);
            // 
            // cmbBookingOperation
            // 
            this.cmbBookingOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBookingOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBookingOperation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBookingOperation.FormattingEnabled = true;
            this.cmbBookingOperation.Location = new System.Drawing.Point(114, 93);
            this.cmbBookingOperation.Name = "cmbBookingOperation";
            this.cmbBookingOperation.Size = new System.Drawing.Size(174, 24);
            this.cmbBookingOperation.TabIndex = 48;
            // 
            // lblBookingOperation
            // 
            this.lblBookingOperation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBookingOperation.AutoSize = true;
            this.lblBookingOperation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBookingOperation.ForeColor = System.Drawing.Color.Black;
            this.lblBookingOperation.Location = new System.Drawing.Point(4, 97);
            this.lblBookingOperation.Name = "lblBookingOperation";
            this.lblBookingOperation.Size = new System.Drawing.Size(99, 16);
            this.lblBookingOperation.TabIndex = 47;
            this.lblBookingOperation.Text = "Buchungsart---";
            // 
            // txtWorkingHoursNr
            // 
            this.txtWorkingHoursNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWorkingHoursNr.Location = new System.Drawing.Point(294, 93);
            this.txtWorkingHoursNr.Name = "txtWorkingHoursNr";
            this.txtWorkingHoursNr.Size = new System.Drawing.Size(44, 22);
            this.txtWorkingHoursNr.TabIndex = 1;
            this.txtWorkingHoursNr.Visible = false;
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.Location = new System.Drawing.Point(114, 33);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(174, 24);
            this.cmbCustomer.TabIndex = 47;
            // 
            // txtYear
            // 
            this.txtYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtYear.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.algoLayoutTableMain.SetColumnSpan(this.txtYear, 2);
            this.txtYear.CustomFormat = "MMMM yyyy";
            this.txtYear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtYear.Location = new System.Drawing.Point(444, 154);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(144, 22);
            this.txtYear.TabIndex = 46;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.ForeColor = System.Drawing.Color.Black;
            this.lblCustomer.Location = new System.Drawing.Point(4, 37);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(61, 16);
            this.lblCustomer.TabIndex = 48;
            this.lblCustomer.Text = "Kunde---";
            // 
            // txtSearchWord
            // 
            this.txtSearchWord.AlgoErrorAvailable = true;
            this.txtSearchWord.AlgoFilter = "";
            this.txtSearchWord.AlgoIsInputRequired = true;
            this.txtSearchWord.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSearchWord.AlgoLanguageStrings")));
            this.txtSearchWord.AlgoMasked = Mask.None;
            this.txtSearchWord.AlgoPlayErrorSound = true;
            this.txtSearchWord.AlgoToolTipTitle = "Verlog";
            this.txtSearchWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchWord.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchWord.Location = new System.Drawing.Point(114, 154);
            this.txtSearchWord.MaxLength = 255;
            this.txtSearchWord.Name = "txtSearchWord";
            this.txtSearchWord.Size = new System.Drawing.Size(174, 22);
            this.txtSearchWord.TabIndex = 22;
            this.txtSearchWord.TextChanged += new System.EventHandler(this.txtSearchWord_TextChanged);
            // 
            // lblSearchWord
            // 
            this.lblSearchWord.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchWord.AutoSize = true;
            this.lblSearchWord.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchWord.ForeColor = System.Drawing.Color.Black;
            this.lblSearchWord.Location = new System.Drawing.Point(4, 157);
            this.lblSearchWord.Name = "lblSearchWord";
            this.lblSearchWord.Size = new System.Drawing.Size(93, 16);
            this.lblSearchWord.TabIndex = 46;
            this.lblSearchWord.Text = "Suchbegriff---";
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEmployee.FormattingEnabled = true;
            this.cmbEmployee.Location = new System.Drawing.Point(114, 3);
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new System.Drawing.Size(174, 24);
            this.cmbEmployee.TabIndex = 0;
            // 
            // lvWorkingHours
            // 
            this.lvWorkingHours.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvWorkingHours.AllColumns.Add(this.colEmployee);
            this.lvWorkingHours.AllColumns.Add(this.colCustomer);
            this.lvWorkingHours.AllColumns.Add(this.colJobDescription);
            this.lvWorkingHours.AllColumns.Add(this.colBookingOperation);
            this.lvWorkingHours.AllColumns.Add(this.colStartTime);
            this.lvWorkingHours.AllColumns.Add(this.colEndTime);
            this.lvWorkingHours.AllColumns.Add(this.colDailyWorkingTime);
            this.lvWorkingHours.AllColumns.Add(this.colCountOfHours);
            this.lvWorkingHours.AllColumns.Add(this.colBalanceHours);
            this.lvWorkingHours.AllColumns.Add(this.colAdditionalFeePercent);
            this.lvWorkingHours.AllColumns.Add(this.colAdditionalFeeHours);
            this.lvWorkingHours.AllColumns.Add(this.colTotalHours);
            this.lvWorkingHours.CheckBoxes = false;
            this.lvWorkingHours.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEmployee,
            this.colCustomer,
            this.colJobDescription,
            this.colBookingOperation,
            this.colStartTime,
            this.colEndTime,
            this.colDailyWorkingTime,
            this.colCountOfHours,
            this.colBalanceHours,
            this.colAdditionalFeePercent,
            this.colAdditionalFeeHours,
            this.colTotalHours});
            this.algoLayoutTableMain.SetColumnSpan(this.lvWorkingHours, 11);
            this.lvWorkingHours.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvWorkingHours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvWorkingHours.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvWorkingHours.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvWorkingHours.FullRowSelect = true;
            this.lvWorkingHours.GridLines = true;
            this.lvWorkingHours.HeaderWordWrap = true;
            this.lvWorkingHours.HideSelection = false;
            this.lvWorkingHours.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvWorkingHours.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvWorkingHours.IncludeColumnHeadersInCopy = true;
            this.lvWorkingHours.Location = new System.Drawing.Point(4, 193);
            this.lvWorkingHours.MultiSelect = false;
            this.lvWorkingHours.Name = "lvWorkingHours";
            this.lvWorkingHours.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvWorkingHours.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo;
            this.lvWorkingHours.OverlayImage.Rotation = 18;
            this.lvWorkingHours.OverlayImage.ShrinkToWidth = true;
            this.lvWorkingHours.OverlayImage.Transparency = 20;
            this.lvWorkingHours.OwnerDrawnHeader = true;
            this.algoLayoutTableMain.SetRowSpan(this.lvWorkingHours, 2);
            this.lvWorkingHours.ShowCommandMenuOnRightClick = true;
            this.lvWorkingHours.ShowGroups = false;
            this.lvWorkingHours.ShowItemToolTips = true;
            this.lvWorkingHours.Size = new System.Drawing.Size(1033, 345);
            this.lvWorkingHours.SortGroupItemsByPrimaryColumn = false;
            this.lvWorkingHours.TabIndex = 5;
            this.lvWorkingHours.UseAlternatingBackColors = true;
            this.lvWorkingHours.UseCellFormatEvents = true;
            this.lvWorkingHours.UseCompatibleStateImageBehavior = false;
            this.lvWorkingHours.UseCustomSelectionColors = true;
            this.lvWorkingHours.UseFiltering = true;
            this.lvWorkingHours.UseHotItem = true;
            this.lvWorkingHours.UseHyperlinks = true;
            this.lvWorkingHours.UseTranslucentHotItem = true;
            this.lvWorkingHours.View = System.Windows.Forms.View.Details;
            this.lvWorkingHours.VirtualMode = true;
            this.lvWorkingHours.SelectedIndexChanged += new System.EventHandler(this.lvWorkingHours_SelectedIndexChanged);
            // 
            // colEmployee
            // 
            this.colEmployee.AspectName = "colEmployee";
            this.colEmployee.FillsFreeSpace = true;
            this.colEmployee.IsEditable = false;
            this.colEmployee.MaximumWidth = 250;
            this.colEmployee.MinimumWidth = 100;
            this.colEmployee.Tag = "colEmployee";
            this.colEmployee.Text = "colEmployee---";
            this.colEmployee.Width = 150;
            // 
            // colCustomer
            // 
            this.colCustomer.AspectName = "colCustomer";
            this.colCustomer.FillsFreeSpace = true;
            this.colCustomer.IsEditable = false;
            this.colCustomer.MaximumWidth = 250;
            this.colCustomer.MinimumWidth = 100;
            this.colCustomer.Tag = "colCustomer";
            this.colCustomer.Text = "colCustomer---";
            this.colCustomer.Width = 150;
            // 
            // colJobDescription
            // 
            this.colJobDescription.AspectName = "colJobDescription";
            this.colJobDescription.FillsFreeSpace = true;
            this.colJobDescription.IsEditable = false;
            this.colJobDescription.MaximumWidth = 300;
            this.colJobDescription.MinimumWidth = 100;
            this.colJobDescription.Tag = "colJobDescription";
            this.colJobDescription.Text = "colJobDescription---";
            this.colJobDescription.Width = 150;
            // 
            // colBookingOperation
            // 
            this.colBookingOperation.AspectName = "colBookingOperation";
            this.colBookingOperation.AspectToStringFormat = "";
            this.colBookingOperation.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBookingOperation.IsEditable = false;
            this.colBookingOperation.Tag = "colBookingOperation";
            this.colBookingOperation.Text = "colBookingOperation---";
            this.colBookingOperation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBookingOperation.Width = 120;
            // 
            // colStartTime
            // 
            this.colStartTime.AspectName = "colStartTime";
            this.colStartTime.AspectToStringFormat = "{0:ddd, dd/MM/yyyy HH:mm}";
            this.colStartTime.Groupable = false;
            this.colStartTime.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colStartTime.IsEditable = false;
            this.colStartTime.Tag = "colStartTime";
            this.colStartTime.Text = "colStartTime---";
            this.colStartTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colStartTime.Width = 150;
            // 
            // colEndTime
            // 
            this.colEndTime.AspectName = "colEndTime";
            this.colEndTime.AspectToStringFormat = "{0:ddd, dd/MM/yyyy HH:mm}";
            this.colEndTime.Groupable = false;
            this.colEndTime.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colEndTime.IsEditable = false;
            this.colEndTime.Tag = "colEndTime";
            this.colEndTime.Text = "colEndTime---";
            this.colEndTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colEndTime.Width = 150;
            // 
            // colDailyWorkingTime
            // 
            this.colDailyWorkingTime.AspectName = "colDailyWorkingTime";
            this.colDailyWorkingTime.Groupable = false;
            this.colDailyWorkingTime.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDailyWorkingTime.IsEditable = false;
            this.colDailyWorkingTime.Tag = "colDailyWorkingTime";
            this.colDailyWorkingTime.Text = "colDailyWorkingTime";
            this.colDailyWorkingTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDailyWorkingTime.Width = 120;
            // 
            // colCountOfHours
            // 
            this.colCountOfHours.AspectName = "colCountOfHours";
            this.colCountOfHours.Groupable = false;
            this.colCountOfHours.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colCountOfHours.IsEditable = false;
            this.colCountOfHours.Tag = "colCountOfHours";
            this.colCountOfHours.Text = "colCountOfHours---";
            this.colCountOfHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colCountOfHours.Width = 120;
            // 
            // colBalanceHours
            // 
            this.colBalanceHours.AspectName = "colBalanceHours";
            this.colBalanceHours.Groupable = false;
            this.colBalanceHours.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBalanceHours.IsEditable = false;
            this.colBalanceHours.Tag = "colBalanceHours";
            this.colBalanceHours.Text = "colBalanceHours";
            this.colBalanceHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBalanceHours.Width = 110;
            // 
            // colAdditionalFeePercent
            // 
            this.colAdditionalFeePercent.AspectName = "colAdditionalFeePercent";
            this.colAdditionalFeePercent.Groupable = false;
            this.colAdditionalFeePercent.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colAdditionalFeePercent.IsEditable = false;
            this.colAdditionalFeePercent.Tag = "colAdditionalFeePercent";
            this.colAdditionalFeePercent.Text = "colAdditionalFeePercent---";
            this.colAdditionalFeePercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colAdditionalFeePercent.Width = 110;
            // 
            // colAdditionalFeeHours
            // 
            this.colAdditionalFeeHours.AspectName = "colAdditionalFeeHours";
            this.colAdditionalFeeHours.Groupable = false;
            this.colAdditionalFeeHours.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colAdditionalFeeHours.IsEditable = false;
            this.colAdditionalFeeHours.Tag = "colAdditionalFeeHours";
            this.colAdditionalFeeHours.Text = "colAdditionalFeeHours---";
            this.colAdditionalFeeHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colAdditionalFeeHours.Width = 110;
            // 
            // colTotalHours
            // 
            this.colTotalHours.AspectName = "colTotalHours";
            this.colTotalHours.Groupable = false;
            this.colTotalHours.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTotalHours.Tag = "colTotalHours";
            this.colTotalHours.Text = "colTotalHours";
            this.colTotalHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTotalHours.Width = 110;
            // 
            // lblEmployee
            // 
            this.lblEmployee.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEmployee.AutoSize = true;
            this.lblEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployee.ForeColor = System.Drawing.Color.Black;
            this.lblEmployee.Location = new System.Drawing.Point(4, 7);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(89, 16);
            this.lblEmployee.TabIndex = 44;
            this.lblEmployee.Text = "Mitarbeiter---";
            // 
            // lblYear
            // 
            this.lblYear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYear.ForeColor = System.Drawing.Color.Black;
            this.lblYear.Location = new System.Drawing.Point(344, 157);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(48, 16);
            this.lblYear.TabIndex = 47;
            this.lblYear.Text = "Jahr---";
            // 
            // txtCountOfHours
            // 
            this.txtCountOfHours.AlgoErrorAvailable = true;
            this.txtCountOfHours.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtCountOfHours.AlgoIsInputRequired = true;
            this.txtCountOfHours.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCountOfHours.AlgoLanguageStrings")));
            this.txtCountOfHours.AlgoMasked = Mask.Decimal;
            this.txtCountOfHours.AlgoPlayErrorSound = true;
            this.txtCountOfHours.AlgoToolTipTitle = "Verlog";
            this.txtCountOfHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.algoLayoutTableMain.SetColumnSpan(this.txtCountOfHours, 2);
            this.txtCountOfHours.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCountOfHours.Location = new System.Drawing.Point(594, 64);
            this.txtCountOfHours.MaxLength = 50;
            this.txtCountOfHours.Name = "txtCountOfHours";
            this.txtCountOfHours.Size = new System.Drawing.Size(59, 22);
            this.txtCountOfHours.TabIndex = 4;
            this.txtCountOfHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCountOfHours
            // 
            this.lblCountOfHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountOfHours.AutoSize = true;
            this.algoLayoutTableMain.SetColumnSpan(this.lblCountOfHours, 2);
            this.lblCountOfHours.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfHours.ForeColor = System.Drawing.Color.Black;
            this.lblCountOfHours.Location = new System.Drawing.Point(444, 67);
            this.lblCountOfHours.Name = "lblCountOfHours";
            this.lblCountOfHours.Size = new System.Drawing.Size(113, 16);
            this.lblCountOfHours.TabIndex = 46;
            this.lblCountOfHours.Text = "Geleistete Std.---";
            // 
            // txtEnd
            // 
            this.txtEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEnd.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.algoLayoutTableMain.SetColumnSpan(this.txtEnd, 2);
            this.txtEnd.CustomFormat = "dd.MM.yyyy HH:mm";
            this.txtEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtEnd.Location = new System.Drawing.Point(594, 34);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Size = new System.Drawing.Size(194, 22);
            this.txtEnd.TabIndex = 3;
            // 
            // txtBeginn
            // 
            this.txtBeginn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBeginn.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.algoLayoutTableMain.SetColumnSpan(this.txtBeginn, 2);
            this.txtBeginn.CustomFormat = "dd.MM.yyyy HH:mm";
            this.txtBeginn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBeginn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtBeginn.Location = new System.Drawing.Point(594, 4);
            this.txtBeginn.Name = "txtBeginn";
            this.txtBeginn.Size = new System.Drawing.Size(194, 22);
            this.txtBeginn.TabIndex = 1;
            // 
            // lblBeginn
            // 
            this.lblBeginn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBeginn.AutoSize = true;
            this.algoLayoutTableMain.SetColumnSpan(this.lblBeginn, 2);
            this.lblBeginn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBeginn.ForeColor = System.Drawing.Color.Black;
            this.lblBeginn.Location = new System.Drawing.Point(444, 7);
            this.lblBeginn.Name = "lblBeginn";
            this.lblBeginn.Size = new System.Drawing.Size(65, 16);
            this.lblBeginn.TabIndex = 45;
            this.lblBeginn.Text = "Beginn---";
            // 
            // lblEnd
            // 
            this.lblEnd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEnd.AutoSize = true;
            this.algoLayoutTableMain.SetColumnSpan(this.lblEnd, 2);
            this.lblEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnd.ForeColor = System.Drawing.Color.Black;
            this.lblEnd.Location = new System.Drawing.Point(444, 37);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(52, 16);
            this.lblEnd.TabIndex = 45;
            this.lblEnd.Text = "Ende---";
            // 
            // txtJobDescription
            // 
            this.txtJobDescription.AlgoErrorAvailable = true;
            this.txtJobDescription.AlgoFilter = "";
            this.txtJobDescription.AlgoIsInputRequired = true;
            this.txtJobDescription.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtJobDescription.AlgoLanguageStrings")));
            this.txtJobDescription.AlgoMasked = Mask.None;
            this.txtJobDescription.AlgoPlayErrorSound = true;
            this.txtJobDescription.AlgoToolTipTitle = "Verlog";
            this.txtJobDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtJobDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJobDescription.Location = new System.Drawing.Point(114, 64);
            this.txtJobDescription.MaxLength = 100;
            this.txtJobDescription.Name = "txtJobDescription";
            this.txtJobDescription.Size = new System.Drawing.Size(141, 22);
            this.txtJobDescription.TabIndex = 2;
            this.txtJobDescription.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblJobDescription
            // 
            this.lblJobDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJobDescription.AutoSize = true;
            this.lblJobDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJobDescription.ForeColor = System.Drawing.Color.Black;
            this.lblJobDescription.Location = new System.Drawing.Point(4, 67);
            this.lblJobDescription.Name = "lblJobDescription";
            this.lblJobDescription.Size = new System.Drawing.Size(66, 16);
            this.lblJobDescription.TabIndex = 46;
            this.lblJobDescription.Text = "Auftrag---";
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = ((combit.ListLabel23.DataBindingMode)((combit.ListLabel23.DataBindingMode.DelayAutomaticSubreports | combit.ListLabel23.DataBindingMode.PreferDelayLoad)));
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
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelKopf, 0, 1);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelBody, 0, 2);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelSteuerung, 1, 1);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 3;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1296, 708);
            this.tableLayoutPanelFirst.TabIndex = 8;
            // 
            // tableLayoutPanelKopf
            // 
            this.tableLayoutPanelKopf.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelKopf.ColumnCount = 5;
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox2, 2, 0);
            this.tableLayoutPanelKopf.Controls.Add(this.lblScreenDescription, 1, 1);
            this.tableLayoutPanelKopf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelKopf.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanelKopf.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
            this.tableLayoutPanelKopf.RowCount = 4;
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1086, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // algoPictureBox2
            // 
            this.algoPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox2.AutoScale = true;
            this.algoPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox2.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox2.Location = new System.Drawing.Point(446, 3);
            this.algoPictureBox2.Name = "algoPictureBox2";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox2, 3);
            this.algoPictureBox2.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox2.TabIndex = 11;
            this.algoPictureBox2.TabStop = false;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(146, 18);
            this.lblScreenDescription.TabIndex = 38;
            this.lblScreenDescription.Text = "Arbeitsstunden---";
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.algoLayoutTableMain, 1, 2);
            this.tableLayoutPanelBody.Controls.Add(this.panel10, 1, 1);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1086, 627);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // algoLayoutTableMain
            // 
            this.algoLayoutTableMain.BackColor = System.Drawing.Color.White;
            this.algoLayoutTableMain.ColumnCount = 12;
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTableMain.Controls.Add(this.cmbEmployee, 2, 0);
            this.algoLayoutTableMain.Controls.Add(this.cmbCustomer, 2, 1);
            this.algoLayoutTableMain.Controls.Add(this.lblEmployee, 1, 0);
            this.algoLayoutTableMain.Controls.Add(this.lblCustomer, 1, 1);
            this.algoLayoutTableMain.Controls.Add(this.lblJobDescription, 1, 2);
            this.algoLayoutTableMain.Controls.Add(this.txtJobDescription, 2, 2);
            this.algoLayoutTableMain.Controls.Add(this.lblBookingOperation, 1, 3);
            this.algoLayoutTableMain.Controls.Add(this.cmbBookingOperation, 2, 3);
            this.algoLayoutTableMain.Controls.Add(this.lblSearchWord, 1, 5);
            this.algoLayoutTableMain.Controls.Add(this.txtSearchWord, 2, 5);
            this.algoLayoutTableMain.Controls.Add(this.cmdPreviousDate, 9, 0);
            this.algoLayoutTableMain.Controls.Add(this.cmdNextDate, 10, 0);
            this.algoLayoutTableMain.Controls.Add(this.lblYear, 4, 5);
            this.algoLayoutTableMain.Controls.Add(this.txtYear, 5, 5);
            this.algoLayoutTableMain.Controls.Add(this.txtWorkingHoursNr, 3, 3);
            this.algoLayoutTableMain.Controls.Add(this.lblBeginn, 5, 0);
            this.algoLayoutTableMain.Controls.Add(this.lblEnd, 5, 1);
            this.algoLayoutTableMain.Controls.Add(this.lblCountOfHours, 5, 2);
            this.algoLayoutTableMain.Controls.Add(this.txtBeginn, 7, 0);
            this.algoLayoutTableMain.Controls.Add(this.txtEnd, 7, 1);
            this.algoLayoutTableMain.Controls.Add(this.txtCountOfHours, 7, 2);
            this.algoLayoutTableMain.Controls.Add(this.cmdSearch, 7, 5);
            this.algoLayoutTableMain.Controls.Add(this.cmdApplyBookings, 8, 5);
            this.algoLayoutTableMain.Controls.Add(this.lvWorkingHours, 1, 7);
            this.algoLayoutTableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTableMain.Location = new System.Drawing.Point(23, 63);
            this.algoLayoutTableMain.Name = "algoLayoutTableMain";
            this.algoLayoutTableMain.RowCount = 9;
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTableMain.Size = new System.Drawing.Size(1040, 541);
            this.algoLayoutTableMain.TabIndex = 0;
            // 
            // cmdPreviousDate
            // 
            this.cmdPreviousDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdPreviousDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreviousDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreviousDate.ForeColor = System.Drawing.Color.White;
            this.cmdPreviousDate.Image = global::Calmeto.Properties.Resources.previous_16_16;
            this.cmdPreviousDate.Location = new System.Drawing.Point(794, 3);
            this.cmdPreviousDate.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdPreviousDate.Name = "cmdPreviousDate";
            this.cmdPreviousDate.Size = new System.Drawing.Size(24, 24);
            this.cmdPreviousDate.TabIndex = 23;
            this.cmdPreviousDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreviousDate.UseVisualStyleBackColor = false;
            this.cmdPreviousDate.Click += new System.EventHandler(this.cmdPreviousDate_Click);
            // 
            // cmdNextDate
            // 
            this.cmdNextDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdNextDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNextDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNextDate.ForeColor = System.Drawing.Color.White;
            this.cmdNextDate.Image = global::Calmeto.Properties.Resources.next_16_16;
            this.cmdNextDate.Location = new System.Drawing.Point(824, 3);
            this.cmdNextDate.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdNextDate.Name = "cmdNextDate";
            this.cmdNextDate.Size = new System.Drawing.Size(24, 24);
            this.cmdNextDate.TabIndex = 24;
            this.cmdNextDate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNextDate.UseVisualStyleBackColor = false;
            this.cmdNextDate.Click += new System.EventHandler(this.cmdNextDate_Click);
            // 
            // cmdSearch
            // 
            this.cmdSearch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearch.ForeColor = System.Drawing.Color.White;
            this.cmdSearch.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearch.Location = new System.Drawing.Point(594, 153);
            this.cmdSearch.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(46, 24);
            this.cmdSearch.TabIndex = 22;
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearch.UseVisualStyleBackColor = false;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(20, 20);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1046, 40);
            this.panel10.TabIndex = 0;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 6);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNew, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSave, 1, 2);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdDelete, 1, 3);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1086, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 8;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 707);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_32_32;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 360);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 10;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 316);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 4;
            this.cmdPrint.Text = "Stundenliste Drucken";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = global::Calmeto.Properties.Resources.preview_32_32;
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(13, 272);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 42);
            this.cmdPreview.TabIndex = 3;
            this.cmdPreview.Text = "Stundenliste Vorschau";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ForeColor = System.Drawing.Color.White;
            this.cmdDelete.Image = global::Calmeto.Properties.Resources.delete_doc_32_32;
            this.cmdDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDelete.Location = new System.Drawing.Point(13, 228);
            this.cmdDelete.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(180, 42);
            this.cmdDelete.TabIndex = 2;
            this.cmdDelete.Text = "Delete_";
            this.cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNew.ForeColor = System.Drawing.Color.White;
            this.cmdNew.Image = global::Calmeto.Properties.Resources.new_doc_32_32;
            this.cmdNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNew.Location = new System.Drawing.Point(13, 140);
            this.cmdNew.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(180, 42);
            this.cmdNew.TabIndex = 0;
            this.cmdNew.Text = "Neu_";
            this.cmdNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNew.UseVisualStyleBackColor = false;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ForeColor = System.Drawing.Color.White;
            this.cmdSave.Image = global::Calmeto.Properties.Resources.save_32_32;
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(13, 184);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(180, 42);
            this.cmdSave.TabIndex = 1;
            this.cmdSave.Text = "Save_";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // frmWorkingHours
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1296, 708);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Name = "frmWorkingHours";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmWorkingHours";
            this.Load += new System.EventHandler(this.frmWorkingHours_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvWorkingHours)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.algoLayoutTableMain.ResumeLayout(false);
            this.algoLayoutTableMain.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Only the year and month of this picker are used: they choose the month that is loaded,
        /// processed and printed.
        /// </summary>
        private System.Windows.Forms.DateTimePicker txtYear;
        private AlgoMaskedTextBox txtSearchWord;
        private System.Windows.Forms.Label lblSearchWord;
        private System.Windows.Forms.Label lblCountOfHours;
        private System.Windows.Forms.DateTimePicker txtEnd;
        private System.Windows.Forms.DateTimePicker txtBeginn;
        private System.Windows.Forms.Label lblBeginn;
        /// <summary>
        /// Hidden text box holding the number of the entry being edited; empty means the entry has
        /// no number yet.
        /// </summary>
        private System.Windows.Forms.TextBox txtWorkingHoursNr;
        private AlgoMaskedTextBox txtCountOfHours;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.ComboBox cmbEmployee;
        /// <summary>
        /// Virtual-mode list of WorkingHours objects; its filtered rows feed the report.
        /// </summary>
        private BrightIdeasSoftware.FastObjectListView lvWorkingHours;
        private BrightIdeasSoftware.OLVColumn colEmployee;
        private BrightIdeasSoftware.OLVColumn colCustomer;
        private BrightIdeasSoftware.OLVColumn colJobDescription;
        private BrightIdeasSoftware.OLVColumn colBookingOperation;
        private BrightIdeasSoftware.OLVColumn colStartTime;
        private BrightIdeasSoftware.OLVColumn colEndTime;
        private System.Windows.Forms.Label lblEmployee;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button cmdSave;
        private AlgoMaskedTextBox txtJobDescription;
        private System.Windows.Forms.Label lblJobDescription;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.ComboBox cmbCustomer;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.ComboBox cmbBookingOperation;
        private System.Windows.Forms.Label lblBookingOperation;
        private BrightIdeasSoftware.OLVColumn colCountOfHours;
        private BrightIdeasSoftware.OLVColumn colAdditionalFeeHours;
        private BrightIdeasSoftware.OLVColumn colAdditionalFeePercent;
        private System.Windows.Forms.Button cmdSearch;
        private System.Windows.Forms.Button cmdPreviousDate;
        private System.Windows.Forms.Button cmdNextDate;
        private BrightIdeasSoftware.OLVColumn colTotalHours;
        private BrightIdeasSoftware.OLVColumn colDailyWorkingTime;
        private BrightIdeasSoftware.OLVColumn colBalanceHours;
        private System.Windows.Forms.Button cmdApplyBookings;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdPreview;
        private combit.ListLabel23.ListLabel LL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private AlgoPictureBox algoPictureBox2;
        private System.Windows.Forms.Label lblScreenDescription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private AlgoLayoutTable algoLayoutTableMain;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
        private System.Windows.Forms.Button cmdClose;

        #endregion
    }
}

/*
 * Lists job activity time records for a date range, filters them by a search word and lets the
 * user create, edit and delete single records. On load, four threads each call a method that
 * immediately re-enters itself on the UI thread through Invoke, so the employee combo box, the
 * masked-box messages, the list and the language strings are all filled on the UI thread in no
 * fixed order. SetActivityTimesToListView rebuilds the list from the search date pickers and is
 * called again after a search, a successful save or a successful delete. Selecting a row copies
 * its values into the edit fields, including the hidden record number. Save inserts when that
 * hidden number is not numeric and updates otherwise. Durations and totals are shown as hours "."
 * minutes, with whole days folded into the hours.
 */
using System;
using BrightIdeasSoftware;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Calmeto
{
    /// <summary>
    /// Summary description for frmChangeJobActivityTime.
    /// </summary>
    public class frmChangeJobActivityTimes : AlgoForm
    {
        /// <summary>
        /// Each of the four delegates lets its matching method pass itself to Control.Invoke when
        /// it is started from a background thread, so the body runs on the UI thread.
        /// </summary>
        private delegate void SetActivityTimesToListViewDelegate();
        private delegate void LoadEmployeesDelegate();
		private delegate void SetTextsAlgoMaskedBoxDelegate();
        private delegate void SetTextsDelegate();

        /// <summary>
        /// The text here is used as the list filter; every change re-filters the list and
        /// recomputes the total in txtTotalHours from the rows that remain visible.
        /// </summary>
        private AlgoMaskedTextBox txtSearchWord;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.Label lblEmployee;
        private System.Windows.Forms.Label lblJobNr;
        /// <summary>
        /// The job number to save; CheckFields requires it to be numeric, and cmdSave_Click then
        /// parses it with Int64.Parse.
        /// </summary>
        private AlgoMaskedTextBox txtJobNr;
        /// <summary>
        /// A hidden box (Visible is false) that holds the record number of the selected row; while
        /// it holds a number, Save updates that record, and while it is empty, Save inserts a new
        /// one.
        /// </summary>
        private System.Windows.Forms.TextBox txtJobActivityTimeNr;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Label lblScreenDescription;
        private AlgoPictureBox algoPictureBox1;
        /// <summary>
        /// A virtual, filterable list whose cell values come from the AspectGetter delegates
        /// assigned in SetActivityTimesToListView rather than from property names.
        /// </summary>
        private BrightIdeasSoftware.FastObjectListView lvJobActivityTimes;
        private BrightIdeasSoftware.OLVColumn colEmployeeName;
        private BrightIdeasSoftware.OLVColumn colStartTime;
        private BrightIdeasSoftware.OLVColumn colEndTime;
        private BrightIdeasSoftware.OLVColumn colDuration;
        private System.Windows.Forms.Label lblEndTime;
        /// <summary>
        /// Item 0 is a blank entry added by LoadEmployees; ClearFields and the row-selection
        /// fallback select it to mean no employee.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbEmployee;
        /// <summary>
        /// A CustomFormat of a single space hides the shown value and also marks the picker as
        /// empty; cmdSave_Click then leaves EndDateTime unset.
        /// </summary>
        private System.Windows.Forms.DateTimePicker txtEndTime;
        /// <summary>
        /// Uses the same single-space CustomFormat marker as txtEndTime; when it is set,
        /// BeginDateTime is not assigned on save.
        /// </summary>
        private System.Windows.Forms.DateTimePicker txtStartTime;
        private System.Windows.Forms.Label lblSearchWord;
        /// <summary>
        /// Only the date part is used: SetActivityTimesToListView and cmdSearch_Click widen it to
        /// 00:00:00 of that day.
        /// </summary>
        private System.Windows.Forms.DateTimePicker txtSearchDateBeginn;
        private System.Windows.Forms.Label lblSearchDateBeginn;
        /// <summary>
        /// Only the date part is used, widened to 23:59:59 of that day.
        /// </summary>
        private System.Windows.Forms.DateTimePicker txtSearchDateEnd;
        private System.Windows.Forms.Label lblSearchDateEnd;
        private System.Windows.Forms.Button cmdSearch;
        private BrightIdeasSoftware.OLVColumn colJobNr;
        private BrightIdeasSoftware.OLVColumn colCustomerName;
        private BrightIdeasSoftware.OLVColumn colCarRegistrationNr;
        private BrightIdeasSoftware.OLVColumn colManufactureTradeMark;
        private BrightIdeasSoftware.OLVColumn colTradeName;
        /// <summary>
        /// A disabled display box for the total hours, written as hours "." minutes.
        /// </summary>
        private AlgoMaskedTextBox txtTotalHours;
        private System.Windows.Forms.Label lblTotalHours;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// construct
        /// </summary>
        public frmChangeJobActivityTimes()
        {
            // Layout stays suspended while the designer controls are built and columns are
            // removed; ResumeLayout(false) at the end of the constructor releases it.
            SuspendLayout();
            InitializeComponent();

            //Darstellung der ObjectListView anpassen
            ClsUtil lsUtil = new ClsUtil();
            // ClsUtil applies the shared list view formatting before any columns are removed.
            lsUtil.ObjectListViewFormatter(lvJobActivityTimes);

            // When the KFZ module is off, the three vehicle columns are dropped. Column indices
            // are read from the Columns collection, which stays unchanged until RebuildColumns, so
            // the removals run from index 5 down to 3 and earlier removals do not shift later
            // targets.
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ) == false)
            {
                lvJobActivityTimes.AllColumns.RemoveAt(colTradeName.Index);
                lvJobActivityTimes.AllColumns.RemoveAt(colManufactureTradeMark.Index);
                lvJobActivityTimes.AllColumns.RemoveAt(colCarRegistrationNr.Index);
                lvJobActivityTimes.RebuildColumns();
            }
            //customize format
            txtStartTime.Format = DateTimePickerFormat.Custom;
            // The edit pickers show day.month.year hours:minutes, so an activity time can be
            // entered to the minute.
            txtStartTime.CustomFormat = "dd.MM.yyyy HH:mm";

            txtEndTime.Format = DateTimePickerFormat.Custom;
            txtEndTime.CustomFormat = "dd.MM.yyyy HH:mm";

            // The start picker defaults to one month before now and the end picker to now.
            DateTime datDateTimeValue = DateTime.Now.AddMonths(-1);
            if (datDateTimeValue.Month == 2 && datDateTimeValue.Day == 29 && !DateTime.IsLeapYear(datDateTimeValue.Year))
            {
                //29.03.2000 - 1 month > 28.02.2000 -> Datum existiert nicht -> 28.02.2000 verwenden
                datDateTimeValue = datDateTimeValue.AddDays(-1);
            }
            txtStartTime.Value = datDateTimeValue;
            txtEndTime.Value = DateTime.Now;
            //----
            txtSearchDateBeginn.Value = datDateTimeValue;
            // Each search picker is assigned twice, and the second value wins. Both search dates
            // therefore start at today, so the first load covers only the current day.
            txtSearchDateBeginn.Value = DateTime.Now;
            txtSearchDateEnd.Value = datDateTimeValue;
            txtSearchDateEnd.Value = DateTime.Now;
            //----
            ResumeLayout(false);
            //----
        }

        /// <summary>
        /// Hooks the tooltip event, then starts the four loader threads. Each thread marshals its
        /// work back to the UI thread, so no order among them is guaranteed. Focus then goes to the
        /// search box.
        /// </summary>
        private void frmChangeJobActivityTimes_Load(object sender, EventArgs e)
        {
            //Tooltip fuer die Spalte Dauer
            this.lvJobActivityTimes.CellToolTipShowing += new EventHandler<ToolTipShowingEventArgs>(lvJobActivityTimes_CellToolTipShowing);

            //The content of combo bos 'employees'
            Thread thrLoadEmployees = new Thread(this.LoadEmployees);
            thrLoadEmployees.Priority = ThreadPriority.Normal;
            thrLoadEmployees.Start();

            Thread thrSetTextsAlgoMaskedBox = new Thread(this.SetTextsAlgoMaskedBox);
            thrSetTextsAlgoMaskedBox.Priority = ThreadPriority.Normal;
            thrSetTextsAlgoMaskedBox.Start();

            Thread thrSetActivityTimesToListView = new Thread(this.SetActivityTimesToListView);
            thrSetActivityTimesToListView.Priority = ThreadPriority.Normal;
            thrSetActivityTimesToListView.Start();

            Thread thrSetTexts = new Thread(this.SetTexts);
            thrSetTexts.Priority = ThreadPriority.Normal;
            thrSetTexts.Start();

            // SelectAll marks any existing text so the user's first keystroke replaces it.
            txtSearchWord.Focus();
            txtSearchWord.SelectAll();
        }
        /// <summary>
        /// Job activity times available loaded to the table.
        /// </summary>
        private void SetActivityTimesToListView()
        {
            // Runs from the load thread and directly from the search, save and delete handlers;
            // errors are reported in a message box and logged, not rethrown.
            try
            {
                //Content for the first column will be loaded to the listview
                if (InvokeRequired)
                {
                    // Invoke blocks the calling thread until the UI thread has run the same
                    // method, which then takes the else branch.
                    Invoke(new SetActivityTimesToListViewDelegate(SetActivityTimesToListView));
                }
                else
                {
                    // Turn off updates for rapid additions
                    lvJobActivityTimes.SuspendLayout();

                    // Clearing the items and resetting VirtualListSize to 0 ensures no stale row
                    // count remains if the query fails below; in that case the list stays empty.
                    lvJobActivityTimes.Items.Clear();
                    //Virtuelle Größe zurücksetzen, bevor neue Daten zugewiesen werden
                    lvJobActivityTimes.VirtualListSize = 0;

                    // This one instance performs the query and then supplies
                    // FormattedDurationTotal for txtTotalHours, so the total always matches the
                    // query it ran.
                    JobActivityTimes jobActivityTimes = new JobActivityTimes();
                    //------
                    DateTime datBegin = new DateTime(txtSearchDateBeginn.Value.Year, txtSearchDateBeginn.Value.Month, txtSearchDateBeginn.Value.Day, 0, 0, 0);
                    // The range covers whole days: begin 05.03 14:20 becomes 05.03 00:00:00, and
                    // end 07.03 09:10 becomes 07.03 23:59:59.
                    DateTime datEnd = new DateTime(txtSearchDateEnd.Value.Year, txtSearchDateEnd.Value.Month, txtSearchDateEnd.Value.Day, 23, 59, 59);
                    List<JobActivityTimes> liJobActivityTimes = jobActivityTimes.GetAllJobActivities(datBegin, datEnd
                                                                                , ClsGlobal.cConfig.ConnectionString);
                    //Darstellung und GroupingExpression im Detail anpassen
                    colEmployeeName.AspectGetter = delegate (object x) { return (((JobActivityTimes)x).Employee.WholeName); };
                    // Every getter casts the row object to JobActivityTimes; the getters are
                    // reassigned on each reload.
                    colJobNr.AspectGetter = delegate (object x) { return (((JobActivityTimes)x).JobNr.ToString()); };
                    colCustomerName.AspectGetter = delegate (object x) { return (((JobActivityTimes)x).CustomerName); };
                    //Darstellung Datum + Uhrzeit - Darstellung soll Localabhängig sein
                    colStartTime.AspectGetter = delegate (object x) { return (((JobActivityTimes)x).BeginDateTime); };
                    // An end time is shown only when it is not DateTime.MinValue and is later than
                    // 01.01.2002; otherwise the cell is blank. Shown values use the column's
                    // "{0:g}" format.
                    colEndTime.AspectGetter = delegate (object x)
                    {
                        if (((JobActivityTimes)x).EndDateTime != DateTime.MinValue)
                        {
                            DateTime datMinDate = new DateTime(2002, 1, 1);
                            if (((JobActivityTimes)x).EndDateTime > datMinDate) return (((JobActivityTimes)x).EndDateTime);
                            else return ("");
                        }
                        else return ("");
                    };
                    //Die Eingabe des Users, also der zeitliche Verlauf der Taetigkeiten
                    //wird auf Stunden formatiert
                    colDuration.AspectGetter = delegate (object x)
                    {
                        // Rows without an end time, or with one on or before 01.01.2002, show
                        // "00.00" instead of a computed duration.
                        if (((JobActivityTimes)x).EndDateTime != DateTime.MinValue)
                        {
                            DateTime datMinDate = new DateTime(2002, 1, 1);
                            if (((JobActivityTimes)x).EndDateTime > datMinDate)
                            {
                                // more then a day
                                if (((JobActivityTimes)x).Duration.Days >= 1)
                                {
                                    // Days are folded into hours, each part zero-padded to two
                                    // digits. For example, 1 day 2 h 5 min gives 1*24+2 = 26, so
                                    // "26.05". Beyond 99 hours the hour part simply grows, for
                                    // example "120.30".
                                    if (((JobActivityTimes)x).Duration.TotalHours < 1) return ("00." + ((JobActivityTimes)x).Duration.Minutes.ToString("00"));
                                    else if (((JobActivityTimes)x).Duration.Minutes != 60)
                                        return ((((JobActivityTimes)x).Duration.Days * 24 + ((JobActivityTimes)x).Duration.Hours).ToString("00") + "." + ((JobActivityTimes)x).Duration.Minutes.ToString("00"));
                                    else
                                        return ((((JobActivityTimes)x).Duration.Days * 24 + ((JobActivityTimes)x).Duration.Hours).ToString("00") + ".00");
                                }
                                else
                                {
                                    // Within one day: 45 min has TotalHours below 1 and gives
                                    // "00.45"; 3 h 7 min gives "03.07".
                                    if (((JobActivityTimes)x).Duration.TotalHours < 1) return ("00." + ((JobActivityTimes)x).Duration.Minutes.ToString("00"));
                                    else if (((JobActivityTimes)x).Duration.Minutes != 60)
                                        return (((JobActivityTimes)x).Duration.Hours.ToString("00") + "." + ((JobActivityTimes)x).Duration.Minutes.ToString("00"));
                                    else return (((JobActivityTimes)x).Duration.Hours.ToString("00") + ".00");
                                }
                            }
                            else
                            {
                                return ("00.00");
                            }
                        }
                        else
                        {
                            return ("00.00");
                        }
                    };

                    // SetObjects supplies the row count and objects to the virtual list; cells are
                    // produced on demand by the getters above.
                    lvJobActivityTimes.SetObjects(liJobActivityTimes);  // give the virtual list a count of objects to work with
                                                           //listview neu zeichnen!
                    lvJobActivityTimes.ResumeLayout();

                    // This total comes from the data layer for the whole query; a later change to
                    // the search word replaces it with a sum over the filtered rows only.
                    txtTotalHours.Text = jobActivityTimes.FormattedDurationTotal;
                }
            }
            catch (Exception exc)
            {
                // The message box and log entry are the only error outcome; the list may remain in
                // its cleared state.
                MessageBox.Show("frmChangeJobActivityTimes::SetActivityTimesToListView()" +
                                            "::Error: The Load of avalable Cabins to the table failed!\nSee verlog.log for more details.\n" +
                                            exc.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeJobActivityTimes::SetActivityTimesToListView():\n" +
                                        ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        /// <summary>
        /// Sets the tooltip for cell 'Duration'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">ToolTipShowingEventArgs</param>
        private void lvJobActivityTimes_CellToolTipShowing(Object sender, ToolTipShowingEventArgs e)
        {
            //Spalte Dauer
            if (e.Column.Text == colDuration.Text)
            {
                // The column is matched by header text against colDuration.Text, so both texts
                // must stay equal after SetTexts applies the language strings.
                JobActivityTimes activityJobTimes = (JobActivityTimes)e.Item.RowObject;
                if (activityJobTimes != null)
                {
                    // Only Duration cells get this styled tooltip; every other column keeps the
                    // default tooltip.
                    e.BackColor = Color.Gainsboro;
                    e.ForeColor = Color.DarkRed;
                    e.Title = "VERLOG";
                    e.StandardIcon = ToolTipControl.StandardIcons.Info;
                    e.Text = "Die Formatierung in der Spalte 'Dauer': hh:mm";
                }
            }
        }

        /// <summary>
        /// Sums the durations that are not filtered by the filter as example "abc".
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">System.EventArgs</param>
        private void txtSearchWord_TextChanged(object sender, System.EventArgs e)
        {
            //Gesamte Anzahl der Stunden auf 0 setzen
            TimeSpan totalDuration = new TimeSpan();

            // TimedFilter receives the list, the current search text and this 0 value.
            int intMaxEvents = 0;   // Max. Anzahl Events
            // The filter is applied first, so FilteredObjects below already reflects the new text.
            ClsGlobal.TimedFilter(this.lvJobActivityTimes, this.txtSearchWord.Text, intMaxEvents);

            // Sums Duration over the visible rows only. Unlike the Duration column, this adds each
            // row's Duration whatever its end time is.
            foreach (JobActivityTimes item in lvJobActivityTimes.FilteredObjects)
            {
                // The sum is formatted like the Duration column: 2 days 3 h 15 min gives 2*24+3 =
                // 51, so "51.15". If no rows remain, the zero TimeSpan gives "00.00".
                totalDuration = totalDuration.Add(item.Duration);
            }

            //formattet the total hours for DATEV -> DRImport
            if (totalDuration.Days >= 1)
            {
                //formattet the total hours for DATEV -> DRImport
                if (totalDuration.TotalHours < 1) txtTotalHours.Text = "00." + totalDuration.Minutes.ToString("00");
                else if (totalDuration.Minutes != 60)
                    txtTotalHours.Text = ((totalDuration.Days * 24 + totalDuration.Hours).ToString("00") + "." + totalDuration.Minutes.ToString("00"));
                else
                    txtTotalHours.Text = ((totalDuration.Days * 24 + totalDuration.Hours).ToString("00") + ".00");
            }
            else
            {
                //formattet the total hours for DATEV -> DRImport
                if (totalDuration.TotalHours < 1) txtTotalHours.Text = "00." + totalDuration.Minutes.ToString("00");
                else if (totalDuration.Minutes != 60)
                    txtTotalHours.Text = (totalDuration.Hours.ToString("00") + "." + totalDuration.Minutes.ToString("00"));
                else txtTotalHours.Text = (totalDuration.Hours.ToString("00") + ".00");
            }

        }
        /// <summary>
        /// All employees available loaded to the table.
        /// </summary>
        private void LoadEmployees()
        {
            // Load failures are shown in a message box and logged; the combo box may then hold
            // only some of the entries.
            try
            {
                if (InvokeRequired)
                {
                    // Re-enters on the UI thread, because combo box items must be changed there.
                    Invoke(new LoadEmployeesDelegate(LoadEmployees));
                }
                else
                {
                    //Log
                    ClsLog.Instance.LOG_3("frmChangeJobActivityTimes::LoadEmployees()" +
                                          "::The content of the combo box employees will be loaded...", ClsGlobal.COMPONENT_CONFIGURATION);

                    // Without the Employees module, the combo box stays empty and only a log entry
                    // is written; the selection and save code then has no items to pick.
                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
                    {
                        cmbEmployee.FormattingEnabled = false;
                        // BeginUpdate/EndUpdate keep the combo box from redrawing after every
                        // added item.
                        cmbEmployee.BeginUpdate();
                        cmbEmployee.Items.Clear();
                        // The blank first entry holds an empty ClsEmployee; ClearFields and the
                        // row-selection fallback select index 0 to show no employee.
                        cmbEmployee.Items.Add(new ClsComboBoxItem("", new ClsEmployee()));

                        List<ClsEmployee> liAllEmployees = new List<ClsEmployee>();

                        ClsEmployee clsEmployee = new ClsEmployee();
                        // Only active employees are listed, so a row booked by an inactive
                        // employee finds no match when selected and falls back to the blank entry.
                        liAllEmployees = clsEmployee.GetAllActiveEmployees(ClsGlobal.cConfig.ConnectionString);

                        if (liAllEmployees.Count >= 1)
                        {
                            foreach (ClsEmployee item in liAllEmployees)
                            {
                                // The shown text is item.ToString(); the row-selection handler
                                // later finds the entry again with FindStringExact on that same
                                // string.
                                cmbEmployee.Items.Add(new ClsComboBoxItem(item.ToString(), item));
                            }
                        }
                        cmbEmployee.EndUpdate();
                    }
                    else
                    {
                        //Log
                        ClsLog.Instance.LOG_1("frmChangeJobActivityTimes::LoadEmployees()::Module employees is not activated. " +
                                              "Content for combo box employees can not be loaded!", ClsGlobal.COMPONENT_CONFIGURATION);
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("frmChangeJobActivityTimes::LoadEmployees()" +
                                            "::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n" +
                                                                                        exc.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeJobActivityTimes::LoadEmployees():\n" +
                                        ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        /// <summary>
        /// Sets language strings to AlgoMaskedTextBoxes.
        /// </summary>
		private void SetTextsAlgoMaskedBox()
        {
            //Get the screens language strings for the establishing of common
            //strings e.g. 'NULLFIELD', 'INPUTREQUIRED'.
            try
            {
				// Like the other loaders, this hops to the UI thread before touching controls.
				if (InvokeRequired)
				{
					// Invoke runs this method again on the UI thread, where it takes the else
					// branch.
					Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
				}
				else
				{
					//Load language strings.
					ClsGlobal.SetAlgoMaskedBoxMessages(this);
				}
			}
            catch (Exception exc)
            {
                MessageBox.Show("frmChangeJobActivityTimes::SetTextsAlgoMaskedBox()" +
                                            "::Error: " + exc.Message, "Verlog",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeJobActivityTimes::SetTextsAlgoMaskedBox():\n" +
                                        ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        /// <summary>
        /// Language setup on controls and messages.
        /// </summary>
        public override void SetTexts()
        {
            //Setting the language to the contorls.
            try
            {
                // Can be started from the load thread or called on the UI thread; both paths end
                // in the else branch on the UI thread.
                if (InvokeRequired)
                {
                    Invoke(new SetTextsDelegate(this.SetTexts));
                }
                else
                {
                    // Control texts are looked up by the form-name prefix, which replaces the
                    // designer placeholder texts such as "Beginn---".
                    ClsGlobal.SetTextsRecursively(this, "frmChangeJobActivityTimes_");
                    // The list's empty-message text is read separately, because it is not a
                    // control text.
                    lvJobActivityTimes.EmptyListMsg = ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgNoEntriesAvailable");
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("frmChangeJobActivityTimes::SetTexts()" +
                                "::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" +
                                exc.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeJobActivityTimes::SetTexts():\n" +
                                        ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        /// <summary>
        /// Search for job activity times in the date range.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void cmdSearch_Click(object sender, System.EventArgs e)
        {
            // Uses the same whole-day widening as SetActivityTimesToListView, so equal dates pass:
            // 05.03 00:00:00 is not after 05.03 23:59:59.
            DateTime datBegin = new DateTime(txtSearchDateBeginn.Value.Year, txtSearchDateBeginn.Value.Month, txtSearchDateBeginn.Value.Day, 0, 0, 0);
            DateTime datEnd = new DateTime(txtSearchDateEnd.Value.Year, txtSearchDateEnd.Value.Month, txtSearchDateEnd.Value.Day, 23, 59, 59);

            // SetActivityTimesToListView reads the pickers again itself; this check only decides
            // whether to run it.
            if (datBegin <= datEnd)
            {
                // Runs on the UI thread, so the reload runs synchronously between the two cursor
                // changes.
                this.Cursor = Cursors.WaitCursor;
                //---
                SetActivityTimesToListView();
                //---
                this.Cursor = Cursors.Default;
            }
            else
            {
                //Set cursor as default arrow
                this.Cursor = Cursors.Default;
                //Log
                ClsLog.Instance.LOG_1("frmChangeJobActivityTimes::cmdSearch_Click()::Search beginn date must be lower " +
                                      "than search end date!", ClsGlobal.COMPONENT_CONFIGURATION);
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgSearchDateValuesNotValid"), "Verlog",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Clear fields.
        /// </summary>
        private void ClearFields()
        {
            try
            {
                // Emptying the hidden record number makes the next save insert a new record
                // instead of updating one.
                txtJobActivityTimeNr.Text = "";
                txtJobNr.Text = "";

                // Setting a new value fires ValueChanged, which restores the visible date format
                // after a blanked picker. If the value already equals today, no event fires and
                // the format stays as it is.
                txtStartTime.Value = DateTime.Today;

                txtEndTime.Value = DateTime.Today;

                // Selects the blank first entry when the combo box has been filled.
                if (cmbEmployee.Items.Count > 0)
                    cmbEmployee.SelectedIndex = 0;
            }
            catch (Exception exc)
            {
                MessageBox.Show("frmChangeJobActivityTimes::ClearFields()" +
                                            "::Error: Clearing of fields failed!\nSee verlog.log for more details.\n" +
                                            exc.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeJobActivityTimes::ClearFields():\n" +
                                        ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        /// <summary>
        /// Check fields on plausible.
        /// </summary>
        /// <returns>Boolean</returns>
        private Boolean CheckFields()
        {
            // Stays false unless both checks pass; every failing path shows a message and logs it.
            Boolean blnCheck = false;
            try
            {
                ClsEmployee clsEmployee = new ClsEmployee();
                if (cmbEmployee.SelectedIndex >= 0)
                    clsEmployee = new ClsEmployee((ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[cmbEmployee.SelectedIndex]).Tag);

                ClsUtil clsUtil = new ClsUtil();
                // The job number is checked first; the dates are compared only when it is numeric.
                if (clsUtil.IsNumeric(txtJobNr.Text))
                {
                    // Equal start and end times are accepted, which gives a zero duration.
                    if (txtStartTime.Value <= txtEndTime.Value)
                    {
                        blnCheck = true;
                    }
                    else //Startdate > End date
                    {
                        //Log
                        ClsLog.Instance.LOG_1("frmChangeJobActivityTimes::CheckFields():Startdate and end date not valid!", ClsGlobal.COMPONENT_CONFIGURATION);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgDateValuesNotValid"), "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    //Log
                    ClsLog.Instance.LOG_1("frmChangeJobActivityTimes::CheckFields():Job number not entered!", ClsGlobal.COMPONENT_CONFIGURATION);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgJobNrNotEntered"), "Verlog",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("frmChangeJobActivityTimes::CheckFields()" +
                                            "::Error: The plausibility check of fields failed!\nSee verlog.log for more details.\n" +
                                            exc.Message, "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeJobActivityTimes::CheckFields():\n" +
                                        ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_CONFIGURATION);
                // An exception during the checks also yields false, so cmdSave_Click saves
                // nothing.
                blnCheck = false;
            }
            return blnCheck;
        }
        /// <summary>
        /// Creates a new record to the job activity times.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            ClearFields();
        }
        /// <summary>
        /// Saving or Upate/Change of record to the job activity times.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Set only after a successful insert or update; it decides whether to reload the list
            // and clear the fields.
            Boolean blnSaved = false;
            try
            {
                // The cursor is reset to Default after both the normal and the exception path.
                this.Cursor = Cursors.WaitCursor;
                //--- 
                if (CheckFields())
                {
                    ClsUtil clsUtil = new ClsUtil();
                    JobActivityTimes jobActivityTime = new JobActivityTimes();

                    // A single-space format marks the picker as blank, so BeginDateTime keeps the
                    // new object's default value.
                    if (txtStartTime.CustomFormat != " ")
                        jobActivityTime.BeginDateTime = txtStartTime.Value;
                    // Reads the selected combo entry; with no selection the index is -1, the
                    // lookup throws, and the catch below reports the error.
                    jobActivityTime.Employee = new ClsEmployee((ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[cmbEmployee.SelectedIndex]).Tag);
                    if (txtEndTime.CustomFormat != " ")
                        jobActivityTime.EndDateTime = txtEndTime.Value;
                    jobActivityTime.JobNr = Int64.Parse(txtJobNr.Text);

                    // Update or insert depends on the hidden number, which is set by row selection
                    // and cleared by ClearFields.
                    if (clsUtil.IsNumeric(txtJobActivityTimeNr.Text))
                    {
                        //update
                        jobActivityTime.JobActivityNr = Int64.Parse(txtJobActivityTimeNr.Text);
                        // The record is checked in the database first; if it no longer exists, a
                        // warning is shown and nothing is written.
                        if (jobActivityTime.Exist(jobActivityTime.JobActivityNr, ClsGlobal.cConfig.ConnectionString))
                        {
                            if (!jobActivityTime.Update(ClsGlobal.cConfig.ConnectionString)) MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgUpdateFailed"), "Verlog",
                                                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            else blnSaved = true;
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgNoSelectedRowFound"), "Verlog",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        //insert
                        if (!jobActivityTime.Save(ClsGlobal.cConfig.ConnectionString)) MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgInsertFailed"), "Verlog",
                                                                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else blnSaved = true;
                    }


                    // After a successful save, the list is reloaded from the database and the
                    // fields are emptied for the next entry.
                    if (blnSaved == true)
                    {
                        // reload the content of the list view
                        SetActivityTimesToListView();
                        //---
                        ClearFields();
                    }
                }

                // Reached also when CheckFields fails, so the wait cursor never stays after a
                // failed validation.
                this.Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmChangeJobActivityTimes::cmdSave_Click()::Error: see verlog.log for more details.\n" + exc.Message,
                                            "Verlog",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeJobActivityTimes::cmdSave_Click():\n" +
                                        ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        /// <summary>
        /// Deleting record in the job activity times.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // MultiSelect is false, so SelectedObject is the only selected row, or null if
                // none is selected.
                JobActivityTimes jobActivityTimes = (JobActivityTimes)lvJobActivityTimes.SelectedObject;
                if (jobActivityTimes != null)
                {
                    // Nothing is deleted unless the user answers Yes.
                    if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgQuestionDelete"), 
                                        "Verlog",MessageBoxButtons.YesNo, MessageBoxIcon.Question) 
                                        ==  DialogResult.Yes)
                    {
                        // After a successful delete, the fields are cleared first so the hidden
                        // number no longer refers to the deleted record, and then the list is
                        // reloaded.
                        if (jobActivityTimes.Delete(jobActivityTimes.JobActivityNr, ClsGlobal.cConfig.ConnectionString))
                        {
                            ClearFields();
                            SetActivityTimesToListView();
                        }
                        else
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgDeleteFailed"), "Verlog",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeJobActivityTimes_msgNoSelectedRowFound"), "Verlog",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Reset after every path, including the "no row selected" message.
                this.Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmChangeJobActivityTimes::cmdDelete_Click()::Error: " + exc.Message,
                                "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeJobActivityTimes::cmdDelete_Click():\n" +
                                        ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        /// <summary>
        /// Close the form frmChangeJobActivityTimes.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // cmdClose is also the form's CancelButton, so Esc reaches this same close.
            Close();
        }

        /// <summary>
        /// Retrieving record form the table.
        /// To show the datas.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void lvJobActivityTimes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Null when the selection is removed; in that case the edit fields keep their
                // current values.
                JobActivityTimes selectedJobActivityTimes = (JobActivityTimes)lvJobActivityTimes.SelectedObject;
                if (selectedJobActivityTimes != null)
                {
                    // Filling the hidden number makes a following save update this record.
                    txtJobActivityTimeNr.Text = selectedJobActivityTimes.JobActivityNr.ToString();
                    txtJobNr.Text = selectedJobActivityTimes.JobNr.ToString();

                    // A begin time of DateTime.MinValue is shown as blank by switching to the
                    // single-space format.
                    if (!selectedJobActivityTimes.BeginDateTime.Equals(DateTime.MinValue))
                    {
                        txtStartTime.CustomFormat = "dd.MM.yyyy HH:mm";
                        txtStartTime.Value = selectedJobActivityTimes.BeginDateTime;
                    }
                    else
                    {
                        txtStartTime.CustomFormat = " ";
                        txtStartTime.Value = DateTime.MinValue;
                    }

                    //create datetime object
                    if (!selectedJobActivityTimes.EndDateTime.Equals(DateTime.MinValue))
                    {
                        // Uses the same 01.01.2002 cutoff as the End column; an end time on or
                        // before it is treated as missing.
                        DateTime datMinDate = new DateTime(2002, 1, 1);

                        if (selectedJobActivityTimes.EndDateTime > datMinDate)
                        {
                            txtEndTime.CustomFormat = "dd.MM.yyyy HH:mm";
                            txtEndTime.Value = selectedJobActivityTimes.EndDateTime;
                        }
                        else
                        {
                            // Only the format is blanked and the previous value stays; because the
                            // format is " ", a save skips EndDateTime until the user changes the
                            // picker.
                            txtEndTime.CustomFormat = " ";
                        }

                    }
                    else
                    {
                        txtEndTime.CustomFormat = " ";

                    }
                    //employee
                    Boolean blnExist = false;
                    // The loop stops at the first entry whose EmployeeNr matches; that entry is
                    // then selected by its display text, so FindStringExact picks the first entry
                    // with the same text.
                    for (int intRow = 0; (intRow < cmbEmployee.Items.Count && blnExist == false); intRow++)
                    {
                        ClsEmployee clsEmployee = (ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[intRow]).Tag;
                        if (clsEmployee.EmployeeNr == selectedJobActivityTimes.Employee.EmployeeNr)
                        {
                            cmbEmployee.SelectedIndex = cmbEmployee.FindStringExact(selectedJobActivityTimes.Employee.ToString());
                            blnExist = true;
                        }
                    }
                    // With no matching employee, for example an inactive one that LoadEmployees
                    // leaves out, the blank entry is selected.
                    if (blnExist == false)
                    {
                        if (cmbEmployee.Items.Count > 0)
                            cmbEmployee.SelectedIndex = 0;
                    }
                }
                // Reset on the success path; the catch below resets it on errors.
                this.Cursor = Cursors.Default;
            }
            catch (Exception exc)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmChangeJobActivityTimes::lvJobActivityTimes_SelectedIndexChanged()::Error: " + exc.Message,
                                "Verlog",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeJobActivityTimes::lvJobActivityTimes_SelectedIndexChanged():\n" +
                                        ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        //DateTime Value is changed  - if it is changed -> the shown value should be displayed
        private void txtEndTime_ValueChanged(object sender, EventArgs e)
        {
            // Any value change restores the visible format, which removes the blank marker, so the
            // next save uses the picked end time.
            txtEndTime.CustomFormat = "dd.MM.yyyy HH:mm";
        }
        //DateTime Value is changed - if it is changed -> the shown value should be displayed
        private void txtStartTime_ValueChanged(object sender, EventArgs e)
        {
            // As with the end picker, the blank marker is removed once the user changes the start
            // value.
            txtStartTime.CustomFormat = "dd.MM.yyyy HH:mm";
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, if it was created, before the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base form releases its own resources even when disposing is
            // false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeJobActivityTimes));
            this.txtEndTime = new System.Windows.Forms.DateTimePicker();
            this.txtStartTime = new System.Windows.Forms.DateTimePicker();
            this.lvJobActivityTimes = new BrightIdeasSoftware.FastObjectListView();
            this.colEmployeeName = new BrightIdeasSoftware.OLVColumn();
            this.colJobNr = new BrightIdeasSoftware.OLVColumn();
            this.colCustomerName = new BrightIdeasSoftware.OLVColumn();
            this.colCarRegistrationNr = new BrightIdeasSoftware.OLVColumn();
            this.colManufactureTradeMark = new BrightIdeasSoftware.OLVColumn();
            this.colTradeName = new BrightIdeasSoftware.OLVColumn();
            this.colStartTime = new BrightIdeasSoftware.OLVColumn();
            this.colEndTime = new BrightIdeasSoftware.OLVColumn();
            this.colDuration = new BrightIdeasSoftware.OLVColumn();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.lblJobNr = new System.Windows.Forms.Label();
            this.txtJobNr = new Calmeto.AlgoMaskedTextBox();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.txtJobActivityTimeNr = new System.Windows.Forms.TextBox();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.cmbEmployee = new System.Windows.Forms.ComboBox();
            this.txtSearchDateBeginn = new System.Windows.Forms.DateTimePicker();
            this.lblSearchWord = new System.Windows.Forms.Label();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.txtSearchDateEnd = new System.Windows.Forms.DateTimePicker();
            this.lblSearchDateEnd = new System.Windows.Forms.Label();
            this.txtSearchWord = new Calmeto.AlgoMaskedTextBox();
            this.lblSearchDateBeginn = new System.Windows.Forms.Label();
            this.txtTotalHours = new Calmeto.AlgoMaskedTextBox();
            this.lblTotalHours = new System.Windows.Forms.Label();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.algoPictureBox1 = new Calmeto.AlgoPictureBox();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.lvJobActivityTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            this.tableLayoutPanelBody.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtEndTime
            // 
            this.txtEndTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtEndTime.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtEndTime.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndTime.Location = new System.Drawing.Point(413, 44);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Size = new System.Drawing.Size(114, 22);
            this.txtEndTime.TabIndex = 3;
            this.txtEndTime.ValueChanged += new System.EventHandler(this.txtEndTime_ValueChanged);
            // 
            // txtStartTime
            // 
            this.txtStartTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtStartTime.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtStartTime.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartTime.Location = new System.Drawing.Point(413, 14);
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.Size = new System.Drawing.Size(114, 22);
            this.txtStartTime.TabIndex = 2;
            this.txtStartTime.ValueChanged += new System.EventHandler(this.txtStartTime_ValueChanged);
            // 
            // lvJobActivityTimes
            // 
            this.lvJobActivityTimes.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvJobActivityTimes.AllColumns.Add(this.colEmployeeName);
            this.lvJobActivityTimes.AllColumns.Add(this.colJobNr);
            this.lvJobActivityTimes.AllColumns.Add(this.colCustomerName);
            this.lvJobActivityTimes.AllColumns.Add(this.colCarRegistrationNr);
            this.lvJobActivityTimes.AllColumns.Add(this.colManufactureTradeMark);
            this.lvJobActivityTimes.AllColumns.Add(this.colTradeName);
            this.lvJobActivityTimes.AllColumns.Add(this.colStartTime);
            this.lvJobActivityTimes.AllColumns.Add(this.colEndTime);
            this.lvJobActivityTimes.AllColumns.Add(this.colDuration);
            this.lvJobActivityTimes.CheckBoxes = false;
            this.lvJobActivityTimes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEmployeeName,
            this.colJobNr,
            this.colCustomerName,
            this.colCarRegistrationNr,
            this.colManufactureTradeMark,
            this.colTradeName,
            this.colStartTime,
            this.colEndTime,
            this.colDuration});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvJobActivityTimes, 9);
            this.lvJobActivityTimes.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvJobActivityTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvJobActivityTimes.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvJobActivityTimes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvJobActivityTimes.FullRowSelect = true;
            this.lvJobActivityTimes.GridLines = true;
            this.lvJobActivityTimes.HeaderWordWrap = true;
            this.lvJobActivityTimes.HideSelection = false;
            this.lvJobActivityTimes.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvJobActivityTimes.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvJobActivityTimes.IncludeColumnHeadersInCopy = true;
            this.lvJobActivityTimes.Location = new System.Drawing.Point(13, 133);
            this.lvJobActivityTimes.MultiSelect = false;
            this.lvJobActivityTimes.Name = "lvJobActivityTimes";
            this.lvJobActivityTimes.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvJobActivityTimes.OverlayImage.Rotation = 18;
            this.lvJobActivityTimes.OverlayImage.ShrinkToWidth = true;
            this.lvJobActivityTimes.OverlayImage.Transparency = 20;
            this.lvJobActivityTimes.OwnerDrawnHeader = true;
            this.lvJobActivityTimes.ShowCommandMenuOnRightClick = true;
            this.lvJobActivityTimes.ShowGroups = false;
            this.lvJobActivityTimes.ShowItemToolTips = true;
            this.lvJobActivityTimes.Size = new System.Drawing.Size(932, 294);
            this.lvJobActivityTimes.SortGroupItemsByPrimaryColumn = false;
            this.lvJobActivityTimes.TabIndex = 97;
            this.lvJobActivityTimes.UseAlternatingBackColors = true;
            this.lvJobActivityTimes.UseCellFormatEvents = true;
            this.lvJobActivityTimes.UseCompatibleStateImageBehavior = false;
            this.lvJobActivityTimes.UseCustomSelectionColors = true;
            this.lvJobActivityTimes.UseFiltering = true;
            this.lvJobActivityTimes.UseHotItem = true;
            this.lvJobActivityTimes.UseHyperlinks = true;
            this.lvJobActivityTimes.UseTranslucentHotItem = true;
            this.lvJobActivityTimes.View = System.Windows.Forms.View.Details;
            this.lvJobActivityTimes.VirtualMode = true;
            this.lvJobActivityTimes.SelectedIndexChanged += new System.EventHandler(this.lvJobActivityTimes_SelectedIndexChanged);
            // 
            // colEmployeeName
            // 
            this.colEmployeeName.AspectName = "colEmployeeName";
            this.colEmployeeName.FillsFreeSpace = true;
            this.colEmployeeName.IsEditable = false;
            this.colEmployeeName.MaximumWidth = 250;
            this.colEmployeeName.Tag = "colEmployeeName";
            this.colEmployeeName.Text = "Mitarbeiter---";
            this.colEmployeeName.Width = 180;
            // 
            // colJobNr
            // 
            this.colJobNr.AspectName = "colJobNr";
            this.colJobNr.IsEditable = false;
            this.colJobNr.Tag = "colJobNr";
            this.colJobNr.Text = "JobNr---";
            this.colJobNr.Width = 80;
            // 
            // colCustomerName
            // 
            this.colCustomerName.AspectName = "colCustomerName";
            this.colCustomerName.FillsFreeSpace = true;
            this.colCustomerName.IsEditable = false;
            this.colCustomerName.MaximumWidth = 250;
            this.colCustomerName.Tag = "colCustomerName";
            this.colCustomerName.Text = "colCustomerName---";
            this.colCustomerName.Width = 180;
            // 
            // colCarRegistrationNr
            // 
            this.colCarRegistrationNr.AspectName = "colCarRegistrationNr";
            this.colCarRegistrationNr.FillsFreeSpace = true;
            this.colCarRegistrationNr.IsEditable = false;
            this.colCarRegistrationNr.MaximumWidth = 180;
            this.colCarRegistrationNr.Tag = "colCarRegistrationNr";
            this.colCarRegistrationNr.Text = "colCarRegistrationNr---";
            this.colCarRegistrationNr.Width = 130;
            // 
            // colManufactureTradeMark
            // 
            this.colManufactureTradeMark.AspectName = "colManufactureTradeMark";
            this.colManufactureTradeMark.FillsFreeSpace = true;
            this.colManufactureTradeMark.IsEditable = false;
            this.colManufactureTradeMark.MaximumWidth = 200;
            this.colManufactureTradeMark.Tag = "colManufactureTradeMark";
            this.colManufactureTradeMark.Text = "colManufactureTradeMark---";
            this.colManufactureTradeMark.Width = 130;
            // 
            // colTradeName
            // 
            this.colTradeName.AspectName = "colTradeName";
            this.colTradeName.FillsFreeSpace = true;
            this.colTradeName.IsEditable = false;
            this.colTradeName.MaximumWidth = 180;
            this.colTradeName.Tag = "colTradeName";
            this.colTradeName.Text = "colTradeName---";
            this.colTradeName.Width = 130;
            // 
            // colStartTime
            // 
            this.colStartTime.AspectName = "colStartTime";
            this.colStartTime.AspectToStringFormat = "{0:g}";
            this.colStartTime.IsEditable = false;
            this.colStartTime.Tag = "colStartTime";
            this.colStartTime.Text = "colStartTime---";
            this.colStartTime.Width = 120;
            // 
            // colEndTime
            // 
            this.colEndTime.AspectName = "colEndTime";
            this.colEndTime.AspectToStringFormat = "{0:g}";
            this.colEndTime.IsEditable = false;
            this.colEndTime.Tag = "colEndTime";
            this.colEndTime.Text = "colEndTime";
            this.colEndTime.Width = 120;
            // 
            // colDuration
            // 
            this.colDuration.AspectName = "colDuration";
            this.colDuration.Groupable = false;
            this.colDuration.IsEditable = false;
            this.colDuration.Tag = "colDuration";
            this.colDuration.Text = "colDuration---";
            this.colDuration.Width = 100;
            // 
            // lblEmployee
            // 
            this.lblEmployee.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEmployee.AutoSize = true;
            this.lblEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEmployee.ForeColor = System.Drawing.Color.Black;
            this.lblEmployee.Location = new System.Drawing.Point(13, 47);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(89, 16);
            this.lblEmployee.TabIndex = 46;
            this.lblEmployee.Text = "Mitarbeiter---";
            // 
            // lblJobNr
            // 
            this.lblJobNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJobNr.AutoSize = true;
            this.lblJobNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblJobNr.ForeColor = System.Drawing.Color.Black;
            this.lblJobNr.Location = new System.Drawing.Point(13, 17);
            this.lblJobNr.Name = "lblJobNr";
            this.lblJobNr.Size = new System.Drawing.Size(88, 16);
            this.lblJobNr.TabIndex = 44;
            this.lblJobNr.Text = "Auftrag-Nr ---";
            // 
            // txtJobNr
            // 
            this.txtJobNr.AlgoErrorAvailable = true;
            this.txtJobNr.AlgoFilter = "";
            this.txtJobNr.AlgoIsInputRequired = true;
            this.txtJobNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtJobNr.AlgoLanguageStrings")));
            this.txtJobNr.AlgoMasked = Calmeto.Mask.Ganze_Zahl;
            this.txtJobNr.AlgoPlayErrorSound = true;
            this.txtJobNr.AlgoToolTipTitle = "Verlog";
            this.txtJobNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtJobNr.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtJobNr.Location = new System.Drawing.Point(113, 14);
            this.txtJobNr.Name = "txtJobNr";
            this.txtJobNr.Size = new System.Drawing.Size(194, 22);
            this.txtJobNr.TabIndex = 0;
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdDelete.ForeColor = System.Drawing.Color.White;
            this.cmdDelete.Image = global::Calmeto.Properties.Resources.delete_doc_24_24;
            this.cmdDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDelete.Location = new System.Drawing.Point(13, 220);
            this.cmdDelete.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(180, 40);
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
            this.cmdNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdNew.ForeColor = System.Drawing.Color.White;
            this.cmdNew.Image = global::Calmeto.Properties.Resources.new_doc_24_24;
            this.cmdNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNew.Location = new System.Drawing.Point(13, 140);
            this.cmdNew.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(180, 40);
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
            this.cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdSave.ForeColor = System.Drawing.Color.White;
            this.cmdSave.Image = global::Calmeto.Properties.Resources.save_24_24;
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(13, 180);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(180, 40);
            this.cmdSave.TabIndex = 1;
            this.cmdSave.Text = "Save_";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_24_24;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 260);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 40);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // txtJobActivityTimeNr
            // 
            this.txtJobActivityTimeNr.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtJobActivityTimeNr.Location = new System.Drawing.Point(543, 13);
            this.txtJobActivityTimeNr.Name = "txtJobActivityTimeNr";
            this.txtJobActivityTimeNr.Size = new System.Drawing.Size(59, 22);
            this.txtJobActivityTimeNr.TabIndex = 1;
            this.txtJobActivityTimeNr.Visible = false;
            // 
            // lblStartTime
            // 
            this.lblStartTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStartTime.ForeColor = System.Drawing.Color.Black;
            this.lblStartTime.Location = new System.Drawing.Point(333, 17);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(65, 16);
            this.lblStartTime.TabIndex = 48;
            this.lblStartTime.Text = "Beginn---";
            // 
            // lblEndTime
            // 
            this.lblEndTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEndTime.ForeColor = System.Drawing.Color.Black;
            this.lblEndTime.Location = new System.Drawing.Point(333, 47);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(52, 16);
            this.lblEndTime.TabIndex = 49;
            this.lblEndTime.Text = "Ende---";
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbEmployee.FormattingEnabled = true;
            this.cmbEmployee.Location = new System.Drawing.Point(113, 43);
            this.cmbEmployee.MaxLength = 80;
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new System.Drawing.Size(194, 24);
            this.cmbEmployee.TabIndex = 1;
            // 
            // txtSearchDateBeginn
            // 
            this.txtSearchDateBeginn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSearchDateBeginn.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtSearchDateBeginn.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSearchDateBeginn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtSearchDateBeginn.Location = new System.Drawing.Point(413, 94);
            this.txtSearchDateBeginn.Name = "txtSearchDateBeginn";
            this.txtSearchDateBeginn.Size = new System.Drawing.Size(108, 22);
            this.txtSearchDateBeginn.TabIndex = 1;
            // 
            // lblSearchWord
            // 
            this.lblSearchWord.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchWord.AutoSize = true;
            this.lblSearchWord.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSearchWord.ForeColor = System.Drawing.Color.Black;
            this.lblSearchWord.Location = new System.Drawing.Point(13, 97);
            this.lblSearchWord.Name = "lblSearchWord";
            this.lblSearchWord.Size = new System.Drawing.Size(93, 16);
            this.lblSearchWord.TabIndex = 47;
            this.lblSearchWord.Text = "Suchbegriff---";
            // 
            // cmdSearch
            // 
            this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmdSearch.ForeColor = System.Drawing.Color.White;
            this.cmdSearch.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearch.Location = new System.Drawing.Point(743, 93);
            this.cmdSearch.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(44, 24);
            this.cmdSearch.TabIndex = 1;
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearch.UseVisualStyleBackColor = false;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // txtSearchDateEnd
            // 
            this.txtSearchDateEnd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSearchDateEnd.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtSearchDateEnd.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSearchDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtSearchDateEnd.Location = new System.Drawing.Point(623, 94);
            this.txtSearchDateEnd.Name = "txtSearchDateEnd";
            this.txtSearchDateEnd.Size = new System.Drawing.Size(108, 22);
            this.txtSearchDateEnd.TabIndex = 0;
            // 
            // lblSearchDateEnd
            // 
            this.lblSearchDateEnd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchDateEnd.AutoSize = true;
            this.lblSearchDateEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSearchDateEnd.ForeColor = System.Drawing.Color.Black;
            this.lblSearchDateEnd.Location = new System.Drawing.Point(543, 97);
            this.lblSearchDateEnd.Name = "lblSearchDateEnd";
            this.lblSearchDateEnd.Size = new System.Drawing.Size(52, 16);
            this.lblSearchDateEnd.TabIndex = 81;
            this.lblSearchDateEnd.Text = "Ende---";
            // 
            // txtSearchWord
            // 
            this.txtSearchWord.AlgoErrorAvailable = true;
            this.txtSearchWord.AlgoFilter = "";
            this.txtSearchWord.AlgoIsInputRequired = true;
            this.txtSearchWord.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSearchWord.AlgoLanguageStrings")));
            this.txtSearchWord.AlgoMasked = Calmeto.Mask.Ganze_Zahl;
            this.txtSearchWord.AlgoPlayErrorSound = true;
            this.txtSearchWord.AlgoToolTipTitle = "Verlog";
            this.txtSearchWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchWord.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSearchWord.Location = new System.Drawing.Point(113, 94);
            this.txtSearchWord.Name = "txtSearchWord";
            this.txtSearchWord.Size = new System.Drawing.Size(194, 22);
            this.txtSearchWord.TabIndex = 0;
            this.txtSearchWord.TextChanged += new System.EventHandler(this.txtSearchWord_TextChanged);
            // 
            // lblSearchDateBeginn
            // 
            this.lblSearchDateBeginn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchDateBeginn.AutoSize = true;
            this.lblSearchDateBeginn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSearchDateBeginn.ForeColor = System.Drawing.Color.Black;
            this.lblSearchDateBeginn.Location = new System.Drawing.Point(333, 97);
            this.lblSearchDateBeginn.Name = "lblSearchDateBeginn";
            this.lblSearchDateBeginn.Size = new System.Drawing.Size(65, 16);
            this.lblSearchDateBeginn.TabIndex = 79;
            this.lblSearchDateBeginn.Text = "Beginn---";
            // 
            // txtTotalHours
            // 
            this.txtTotalHours.AlgoErrorAvailable = true;
            this.txtTotalHours.AlgoFilter = "";
            this.txtTotalHours.AlgoIsInputRequired = true;
            this.txtTotalHours.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalHours.AlgoLanguageStrings")));
            this.txtTotalHours.AlgoMasked = Calmeto.Mask.Ganze_Zahl;
            this.txtTotalHours.AlgoPlayErrorSound = true;
            this.txtTotalHours.AlgoToolTipTitle = "Verlog";
            this.txtTotalHours.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalHours.BackColor = System.Drawing.Color.White;
            this.txtTotalHours.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalHours.Enabled = false;
            this.txtTotalHours.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.txtTotalHours.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtTotalHours.Location = new System.Drawing.Point(791, 12);
            this.txtTotalHours.Name = "txtTotalHours";
            this.txtTotalHours.Size = new System.Drawing.Size(144, 25);
            this.txtTotalHours.TabIndex = 49;
            this.txtTotalHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalHours
            // 
            this.lblTotalHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalHours.AutoSize = true;
            this.lblTotalHours.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalHours.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblTotalHours.Location = new System.Drawing.Point(621, 17);
            this.lblTotalHours.Name = "lblTotalHours";
            this.lblTotalHours.Size = new System.Drawing.Size(151, 16);
            this.lblTotalHours.TabIndex = 48;
            this.lblTotalHours.Text = "Summe der Stunden---";
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F);
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(290, 18);
            this.lblScreenDescription.TabIndex = 21;
            this.lblScreenDescription.Text = "Änderung der Auftragsaktivitäten---";
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox1.Location = new System.Drawing.Point(397, 3);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 3);
            this.algoPictureBox1.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1198, 641);
            this.tableLayoutPanelFirst.TabIndex = 5;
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
            this.tableLayoutPanelKopf.Controls.Add(this.lblScreenDescription, 1, 1);
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox1, 2, 0);
            this.tableLayoutPanelKopf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelKopf.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanelKopf.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
            this.tableLayoutPanelKopf.RowCount = 4;
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(988, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.panel5, 1, 1);
            this.tableLayoutPanelBody.Controls.Add(this.tableLayoutPanelDataArea, 1, 2);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(988, 560);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(20, 20);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(948, 40);
            this.panel5.TabIndex = 0;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 10;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.Controls.Add(this.txtEndTime, 5, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtJobActivityTimeNr, 7, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.tableLayoutPanel2, 1, 7);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdSearch, 9, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchWord, 1, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.lvJobActivityTimes, 1, 6);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchDateEnd, 8, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchDateBeginn, 5, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchDateEnd, 7, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchDateBeginn, 4, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblEndTime, 4, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtStartTime, 5, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchWord, 2, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblStartTime, 4, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblJobNr, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblEmployee, 1, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtJobNr, 2, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmbEmployee, 2, 2);
            this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
            this.tableLayoutPanelDataArea.RowCount = 8;
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(948, 480);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanelDataArea.SetColumnSpan(this.tableLayoutPanel2, 9);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.Controls.Add(this.txtTotalHours, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblTotalHours, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(10, 430);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(938, 50);
            this.tableLayoutPanel2.TabIndex = 80;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdDelete, 1, 3);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNew, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSave, 1, 2);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(988, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 6;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 640);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // frmChangeJobActivityTimes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(1198, 641);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmChangeJobActivityTimes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmChangeJobActivityTimes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvJobActivityTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

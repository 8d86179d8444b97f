/*
 * Lists regie reports whose dates fall in a chosen range in an ObjectListView, and lets the user
 * create, edit or delete them. On load the range is set to one month back through today. Two
 * threads only marshal text setup back to the UI thread, and the list is filled from
 * RegieReport.GetAllRegieReports. New and edit both go through ShowScreenRegieDetails, which
 * reuses or opens a frmRegieReport, raises ShowRegieDetails, and hooks OnRegieChanged so that
 * saves there reload this list. Delete re-reads the full report by number, deletes it and reloads.
 * Two flags stop the new and edit paths from running again while they are already busy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Threading;
using BrightIdeasSoftware;

namespace Calmeto
{
    // This Form shows all existing regies in table with listview
    //-----------------------------------------------------

    public class frmShowAllRegies : AlgoForm
    {

        // Private Members:
        private bool newRegieIsRunning = false;
        /// <summary>
        /// Re-entry guard for EditRegieDetail, reached from double-click, Return and the Edit
        /// button; it is cleared on both the success and the exception path.
        /// </summary>
        private bool editRegieIsRunning = false;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
      
        /// <summary>
        /// This event is raised with ShowForUpdate for an existing report, or ShowForNew for
        /// a new one. It carries the report to open in the detail form.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> ShowRegieDetails;

        // Delegats:
        private delegate void SetRegiesToListViewDelegate();
        /// <summary>
        /// The Invoke target for SetTextsAlgoMaskedBox, which is started on a worker thread from
        /// the Load handler.
        /// </summary>
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        /// <summary>
        /// The Invoke target for SetTexts, which is also started on a worker thread from the Load
        /// handler.
        /// </summary>
        private delegate void SetTextsDelegate();



        /// <summary>
        /// All setup, including the designer controls, happens in InitConstructor.
        /// </summary>
        public frmShowAllRegies() : base()
        {
            InitConstructor();
        }

        //------------------------------------------------------------
        // InitConstructor()
        //------------------------------------------------------------
        private void InitConstructor()
        {
            // Any exception here is only logged, with no message box, so the form can still open
            // with partial setup.
            try
            {
                // Layout is suspended until the styles, window state and list formatting are all
                // applied, so the form lays out once at the end.
                this.SuspendLayout();
                // These styles make the form paint through a back buffer, which reduces flicker
                // while the list redraws.
                SetStyle(ControlStyles.DoubleBuffer, true);
                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                // Maximizing is chosen before InitializeComponent runs, so the designer layout is
                // built for the final window state.
                if (ClsGlobal.cConfig.FullScreenMode)
                {
                    WindowState = FormWindowState.Maximized;
                }

                InitializeComponent();
                // The formatter is applied only after InitializeComponent, because lvAllRegies
                // does not exist before that call.
                ClsUtil util = new ClsUtil();
                util.ObjectListViewFormatter(this.lvAllRegies);
                this.ResumeLayout();
            }
            catch (System.Exception fe)
            {
                ClsLog.Instance.LOG_ERR("frmShowAllRegies::InitConstructor():\n" + ClsGlobal.ExpToString(fe), ClsGlobal.MODULE_REGIE);
            }
        }


        //------------------------------------------------------------
        // FireShowRegieDetailsEvent()
        //------------------------------------------------------------
        protected void FireShowRegieDetailsEvent(object sender, ClsObjectEventArgs handledObjectArgs)
        {
            // Copying the event into a local keeps it from turning null between the null check and
            // the call if a subscriber detaches in between.
            EventHandler<ClsObjectEventArgs> handler = ShowRegieDetails;

            if (handler != null)
            {
                handler(sender, handledObjectArgs);
            }
        }

        //------------------------------------------------------------
        // OnRegieChanged()
        //------------------------------------------------------------
        private void OnRegieChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // A null Object is treated as a usage error and only logged; the list is not
                // reloaded.
                if (e.Object != null)
                {
                    // The cast assumes the detail form always sends a RegieReport; any other type
                    // throws, and the catch below reports it.
                    RegieReport regieReport = (RegieReport)e.Object;
                    // Both Added and Updated reload the whole list from the database with the
                    // current date range, rather than patching a single row.
                    if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
                    {
                        SetAllRegiesToListView();
                        ClsLog.Instance.LOG_1("frmShowAllRegies::OnRegieChanged()::new item " + regieReport.RegieReportNr + " created.", ClsGlobal.MODULE_REGIE);
                    }
                    else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
                    {
                        SetAllRegiesToListView();
                        ClsLog.Instance.LOG_1("frmShowAllRegies::OnRegieChanged()::existing item " + regieReport.RegieReportNr + " changed.", ClsGlobal.MODULE_REGIE);
                    }
                    else
                    {
                        // Any other state, such as a delete or cancel from the detail form, leaves
                        // the list as it is and is only logged.
                        ClsLog.Instance.LOG_1("frmShowAllRegies::OnRegieChanged()::no item is changed.", ClsGlobal.MODULE_REGIE);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllRegies::OnRegieChanged()::Usage error in application!!! ClsObjectEventArgs object is null.", ClsGlobal.MODULE_REGIE);
                }
            }
            catch (Exception er)
            {
                System.Windows.Forms.MessageBox.Show("frmShowAllRegies::OnRegieChanged()::Error::Error is occured!\nSee verlog.log for more details.\n" + er.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllRegies::OnRegieChanged():\n" + ClsGlobal.ExpToString(er), ClsGlobal.MODULE_REGIE);
            }
        }
        //------------------------------------------------------------
        // EventHandler frmShowAllRegies_Load()
        //------------------------------------------------------------
        private void frmShowAllRegies_Load(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The wait cursor is reset both at the end and in the catch block, so an exception
                // does not leave it on.
                this.Cursor = Cursors.WaitCursor;

                // The default start is one month before now. AddMonths clamps to the last valid
                // day, so the 31st of a month following a 30-day month becomes the 30th.
                System.DateTime dtTempDate = System.DateTime.Now;
                dtTempDate = dtTempDate.AddMonths(-1);
                // When the shifted date is February 29th in a non-leap year, it steps back one day
                // to the 28th.
                if (dtTempDate.Month == 2)
                {
                    if (dtTempDate.Day == 29)
                    {
                        if (!System.DateTime.IsLeapYear(dtTempDate.Year))
                        {
                            dtTempDate = dtTempDate.AddDays(-1);
                        }
                    }
                }

                txtStartDate.Value = dtTempDate;
                // The end picker keeps today's time of day, but SetAllRegiesToListView stretches
                // it to 23:59:59 anyway.
                txtEndDate.Value = System.DateTime.Now;

                // Text Setting in a separat thread
                ThreadStart start = new ThreadStart(SetTextsAlgoMaskedBox);
                // Each worker thread only calls Invoke back to the UI thread. Their bodies run
                // when the UI thread processes messages, so they may finish after the list below
                // is filled, and their order relative to each other is not fixed.
                Thread t = new Thread(start);
                t.Priority = ThreadPriority.Normal;
                t.Start();

                // Search Start
                ThreadStart startSet = new ThreadStart(SetTexts);
                // SetTexts loads the translated captions, the empty-list message and the tooltips.
                Thread tSet = new Thread(startSet);
                tSet.Priority = ThreadPriority.Normal;
                tSet.Start();

                // The list's layout is held while rows are loaded and released afterwards.
                this.lvAllRegies.SuspendLayout();
                SetAllRegiesToListView();
                this.lvAllRegies.ResumeLayout();

                this.Cursor = Cursors.Default;
                // Focus starts in the search box so the user can type a filter at once.
                this.txtSearchItem.Focus();
            }
            catch (System.Exception ex)
            {
                // The wait cursor set at the top is undone here as well, because the exception
                // skips the normal reset.
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllRegies::frmShowAllRegies_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllRegies::frmShowAllRegies_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
            }
        }

        /// <summary>
        /// Reloads every report in the picker date range into the list, replacing whatever was
        /// shown. Callers include Load, the search button, delete and OnRegieChanged.
        /// </summary>
        private void SetAllRegiesToListView()
        {
            try
            {
                // When called from a thread other than the UI thread, Invoke re-runs this method
                // on the UI thread and blocks the caller until it returns.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetRegiesToListViewDelegate(SetAllRegiesToListView));
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.SuspendLayout();
                    // The virtual list is emptied first, so if the query returns null or throws,
                    // the list stays empty instead of showing stale rows.
                    lvAllRegies.Items.Clear();
                    lvAllRegies.VirtualListSize = 0;

                    // collect all regies:
                    RegieReport objRegie = new RegieReport();
                    // The start is truncated to 00:00:00 and the end raised to 23:59:59, so both
                    // boundary days are fully included whatever time the pickers hold. For
                    // example, 14:30 on the start day becomes 00:00:00 of that day.
                    System.DateTime startDate = new System.DateTime(txtStartDate.Value.Year, txtStartDate.Value.Month, txtStartDate.Value.Day, 0, 0, 0);
                    System.DateTime endDate = new System.DateTime(txtEndDate.Value.Year, txtEndDate.Value.Month, txtEndDate.Value.Day, 23, 59, 59);

                    // If the start picker is after the end picker, the range is passed on as is;
                    // no swap or check is done here.
                    List<RegieReport> allRegies = objRegie.GetAllRegieReports(startDate, endDate, ClsGlobal.cConfig.ConnectionString);
                    // A null result leaves the list empty, and the list then shows its
                    // EmptyListMsg.
                    if (allRegies != null)
                    {
                        // Every getter casts the row to RegieReport, so SetObjects must only ever
                        // receive RegieReport instances. The getters are reassigned on each
                        // reload.
                        colPos.AspectGetter = delegate (Object x) { return ((RegieReport)x).Pos; };
                        colReportName.AspectGetter = delegate (Object x) { return ((RegieReport)x).ReportName; };
                        colTitel.AspectGetter = delegate (Object x) { return ((RegieReport)x).Titel; };
                        colCustomer.AspectGetter = delegate (Object x) { return ((RegieReport)x).CustomerName; };
                        colDatum.AspectGetter = delegate (Object x) { return ((RegieReport)x).CreationDate; };

                        // SetObjects replaces all rows in the list with the loaded reports.
                        this.lvAllRegies.SetObjects(allRegies);

                    }

                    this.ResumeLayout();
                    this.Cursor = Cursors.Default;
                }
            }
            catch (System.Exception ex)
            {
                // Layout and cursor are restored even on failure, so the form stays usable after
                // the error box.
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllRegies::SetAllRegiesToListView()::Error: The Load of bills to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllRegies::SetAllRegiesToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
            }
        }



        //------------------------------------------------------------
        // txtSearchItem_TextChanged()
        //------------------------------------------------------------
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            // Column index 0 is the value handed to ClsGlobal.TimedFilter.
            int lColumnIndex = 0;

            // This runs on every keystroke and filters the rows already loaded. It does not call
            // SetAllRegiesToListView, so the date range is not re-queried here.
            ClsGlobal.TimedFilter(this.lvAllRegies, this.txtSearchItem.Text, lColumnIndex);

        }

        private void lvAllRegies_DoubleClick(object sender, EventArgs e)
        {
            // Double-click uses the same path as the Edit button and the Return key.
            this.EditRegieDetail();
        }

        //------------------------------------------------------------
        // cmdNew_Click()
        //------------------------------------------------------------
        private void cmdNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A second click while a new report is still being requested is ignored instead of
                // queued.
                if (!newRegieIsRunning)
                {
                    newRegieIsRunning = true;
                    this.Cursor = Cursors.WaitCursor;

                    // A fresh RegieReport goes down the ShowForNew branch of
                    // ShowScreenRegieDetails only if its RegieReportNr is not above 0.
                    this.ShowScreenRegieDetails(new RegieReport());

                    this.Cursor = Cursors.Default;
                    // The detail form is opened modeless, so the flag drops as soon as it is
                    // shown, not when it is closed.
                    newRegieIsRunning = false;
                }
            }
            catch (System.Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllRegies::cmdNew_Click()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllRegies::cmdNew_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
                // The flag is cleared here too; otherwise one exception would block the New button
                // for the rest of the session.
                newRegieIsRunning = false;
            }
        }

        //------------------------------------------------------------
        // cmdClose_Click()
        //------------------------------------------------------------
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //------------------------------------------------------------
        // EventHandler cmdEdit_Click()
        //------------------------------------------------------------
        private void cmdEdit_Click(System.Object sender, System.EventArgs e)
        {
            this.EditRegieDetail();
        }

        //------------------------------------------------------------
        // EventHandler cmdSearch_Click()
        //------------------------------------------------------------
        private void cmdSearch_Click(System.Object sender, System.EventArgs e)
        {
            // The search button re-queries the database with the current pickers, which the text
            // filter alone does not do.
            this.SetAllRegiesToListView();
        }

        //------------------------------------------------------------
        // cmdDelete_Click()
        //------------------------------------------------------------
        private void cmdDelete_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // SelectedObject is null when no row is selected. MultiSelect is off, so at most
                // one report is affected.
                RegieReport regieSelected = (RegieReport)this.lvAllRegies.SelectedObject;
                if (regieSelected != null)
                {
                    if (System.Windows.Forms.MessageBox.Show("Möchten Sie den selektierten Eintrag löschen?", "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Read complete object:
                        regieSelected = new RegieReport(regieSelected.RegieReportNr, ClsGlobal.cConfig.ConnectionString);
                        // The delete uses the number from the freshly read report. On success the
                        // list is reloaded; a false result keeps the row and warns the user.
                        if (regieSelected.DeleteReport(regieSelected.RegieReportNr, ClsGlobal.cConfig.ConnectionString))
                        {
                            ClsLog.Instance.LOG_1("frmShowAllRegies::cmdDelete_Click():Regie report deleted. Regie report-Unique-Nr: " + regieSelected.RegieReportNr.ToString(), ClsGlobal.MODULE_REGIE);
                            this.SetAllRegiesToListView();
                        }
                        else
                        {
                            MessageBox.Show("Beim Löschen der selektierten Zeile ist ein Fehler aufgetreten. Der Eintrag wurde nicht gelöscht!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmShowAllRegies::cmdDelete_Click():delete of regie report failed!", ClsGlobal.MODULE_REGIE);
                        }
                    }
                }
                else
                {
                    // With no selection, the user is only told to select a row; nothing is
                    // deleted.
                    System.Windows.Forms.MessageBox.Show("Selektieren Sie eine Zeile und wiederholen Sie den Eintrag!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show("frmShowAllRegies::cmdDelete_Click()::Error: " + er.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllRegies::cmdDelete_Click():\n" + ClsGlobal.ExpToString(er), ClsGlobal.MODULE_REGIE);
            }
        }

        // Set Cursor to next Fields
        private void SetFocusToSearchField(object sender, EventArgs e)
        {
            // Focusing and then selecting all the text lets the next keystroke replace the current
            // filter.
            txtSearchItem.Focus();
            txtSearchItem.SelectAll();
        }


        private void lvAllRegies_KeyDown(object sender, KeyEventArgs e)
        {
            // Return on the list opens the selected report, just like a double-click.
            if (e.KeyCode == Keys.Return)
            {
                this.EditRegieDetail();
            }
        }


        //------------------------------------------------------------
        // EditRegieDetail()
        //------------------------------------------------------------
        private void EditRegieDetail()
        {
            try
            {
                // While an edit is being prepared, further requests are ignored.
                if (!editRegieIsRunning)
                {
                    editRegieIsRunning = true;
                    this.Cursor = Cursors.WaitCursor;
                    // The list row may hold only the columns shown, so the full report is re-read
                    // by its number below.
                    RegieReport regieReportSelected = (RegieReport)this.lvAllRegies.SelectedObject;

                    // With no selection, the user gets an error log entry and a hint; the flags
                    // and cursor are still reset below.
                    if (regieReportSelected == null)
                    {
                        ClsLog.Instance.LOG_ERR("frmShowAllRegies::EditRegieDetail():: Edit of regie can not be started. Selected row can not be intepretated!", ClsGlobal.MODULE_REGIE);
                        System.Windows.Forms.MessageBox.Show("Selektieren Sie die Zeile und wiederholen Sie den Vorgang!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Read complete object:
                        RegieReport regie = new RegieReport(regieReportSelected.RegieReportNr, ClsGlobal.cConfig.ConnectionString);
                        regie.Pos = regieReportSelected.Pos; // set local pos that it will be shown correctly
                        this.ShowScreenRegieDetails(regie);
                    }
                    this.Cursor = Cursors.Default;
                    editRegieIsRunning = false;
                }
            }
            catch (System.Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllRegies::EditRegieDetail()::Error is occured! The regie can not be edited.\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllRegies::EditRegie():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
                // The flag is cleared in the catch as well, so one failure does not lock editing.
                editRegieIsRunning = false;
            }
        }

        //------------------------------------------------------------
        // ShowScreenRegieDetails()
        //------------------------------------------------------------
        private void ShowScreenRegieDetails(RegieReport item)
        {
            try
            {
                // Check whether regie details are already open:
                frmRegieReport RegieDetailsFrameReference = null;
                // Scans every open form for a frmRegieReport. If there are several, the last one
                // found is used.
                foreach (Form openForm in Application.OpenForms)
                {
                    if (openForm is frmRegieReport)
                    {
                        RegieDetailsFrameReference = (frmRegieReport)openForm;
                    }
                }

                // Form dynamically creates objects:
                if (RegieDetailsFrameReference == null)
                {
                    // RegieReportNr above 0 means an existing report (ShowForUpdate); 0 or below
                    // means a new one (ShowForNew).
                    if (item.RegieReportNr > 0)
                    {
                        RegieDetailsFrameReference = new frmRegieReport();
                        ClsObjectEventArgs args = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show existing regie details for editing", item);
                        // The event is raised before the new detail form is shown and before
                        // OnRegieChanged is attached to it. Subscribers receive the report through
                        // the event args.
                        this.FireShowRegieDetailsEvent(this, args);
                    }
                    else
                    {
                        RegieDetailsFrameReference = new frmRegieReport();
                        ClsObjectEventArgs args = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new regie", item);
                        this.FireShowRegieDetailsEvent(this, args);
                    }

                    // OnRegieChanged is attached only when this method creates the detail form. A
                    // form that is already open keeps whatever handlers it had.
                    RegieDetailsFrameReference.RegieChanged += new EventHandler<ClsObjectEventArgs>(this.OnRegieChanged);
                    // Show is modeless, so control returns here at once and the caller's busy flag
                    // is released while the detail form stays open.
                    RegieDetailsFrameReference.Show();
                }
                else
                {
                    if (item.RegieReportNr > 0) // edit
                    {
                        ClsObjectEventArgs args = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show existing regie details for editing", item);
                        this.FireShowRegieDetailsEvent(this, args);
                    }
                    else // new
                    {
                        ClsObjectEventArgs args = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new regie", item);
                        this.FireShowRegieDetailsEvent(this, args);
                    }

                    // An already open detail form is brought to the front instead of opening a
                    // second one.
                    RegieDetailsFrameReference.Activate();
                    RegieDetailsFrameReference.BringToFront();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("frmShowAllRegies::ShowScreenRegieDetails()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllRegies::ShowScreenRegieDetails():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
            }
        }

          //------------------------------------------------------------
        // EventHandler SetTextsAlgoMaskedBox()
        //------------------------------------------------------------
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                // This runs on a worker thread started in Load; Invoke moves the work onto the UI
                // thread, where the controls may be touched.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox), new object[] { });
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    // ClsGlobal.SetAlgoMaskedBoxMessages receives the whole form.
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                    this.Cursor = Cursors.Default;
                }
            }
            catch (System.Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllRegies::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllRegies::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
            }
        }
        //------------------------------------------------------------
        // EventHandler SetTexts()
        //------------------------------------------------------------
        public override void SetTexts()
        {
            try
            {
                // The same thread hop as in SetTextsAlgoMaskedBox, because SetTexts is also
                // started from a worker thread in Load.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts), new object[] { });
                }
                else
                {
                    // Control texts are looked up using the prefix "frmShowAllRegies_".
                    ClsGlobal.SetTextsRecursively(this, "frmShowAllRegies_");

                    // The translated empty-list message replaces the designer default and is shown
                    // whenever no rows match the range or the filter.
                    lvAllRegies.EmptyListMsg = ClsGlobal.cLanguage.Read("frmShowAllRegies_noEntriesMsg");

                    // Each call creates a new ToolTip for the Delete and Search buttons. It shows
                    // balloons with an info icon after a one-second delay.
                    ToolTip toolTipp = new ToolTip();
                    toolTipp.IsBalloon = true;
                    toolTipp.InitialDelay = 1000;
                    toolTipp.ShowAlways = false;
                    toolTipp.UseFading = true;
                    toolTipp.ToolTipIcon = ToolTipIcon.Info;
                    toolTipp.SetToolTip(this.cmdDelete, ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_toolTippBtnDeleteItem"));
                    toolTipp.SetToolTip(this.cmdSearch, ClsGlobal.cLanguage.Read("frmShowAllDeliveryNotes_toolTippBtnSearchItem"));
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("frmShowAllRegies::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllRegies::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
            }
        }

        //------------------------------------------------------------
        // InitializeComponent():
        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        //------------------------------------------------------------
        private void InitializeComponent()
        {
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.lvAllRegies = new BrightIdeasSoftware.FastObjectListView();
            this.colPos = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colReportName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colTitel = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colCustomer = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colDatum = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.lblendDate = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllRegies)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(155, 18);
            this.lblScreenDescription.TabIndex = 37;
            this.lblScreenDescription.Text = "Alle Regieberichte";
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Location = new System.Drawing.Point(14, 17);
            this.lblSearchItem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(81, 16);
            this.lblSearchItem.TabIndex = 55;
            this.lblSearchItem.Text = "Suchbegriff";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchItem.Location = new System.Drawing.Point(124, 14);
            this.txtSearchItem.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(192, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // lvAllRegies
            // 
            this.lvAllRegies.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvAllRegies.AllColumns.AddRange(new BrightIdeasSoftware.OLVColumn[] {
            this.colPos,
            this.colReportName,
            this.colTitel,
            this.colCustomer,
            this.colDatum});
            this.lvAllRegies.CheckBoxes = false;
            this.lvAllRegies.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPos,
            this.colReportName,
            this.colTitel,
            this.colCustomer,
            this.colDatum});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvAllRegies, 6);
            this.lvAllRegies.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvAllRegies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAllRegies.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvAllRegies.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAllRegies.FullRowSelect = true;
            this.lvAllRegies.GridLines = true;
            this.lvAllRegies.HeaderWordWrap = true;
            this.lvAllRegies.HideSelection = false;
            this.lvAllRegies.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvAllRegies.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvAllRegies.IncludeColumnHeadersInCopy = true;
            this.lvAllRegies.Location = new System.Drawing.Point(14, 84);
            this.lvAllRegies.Margin = new System.Windows.Forms.Padding(4);
            this.lvAllRegies.MultiSelect = false;
            this.lvAllRegies.Name = "lvAllRegies";
            this.lvAllRegies.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvAllRegies.OverlayImage.Rotation = 18;
            this.lvAllRegies.OverlayImage.ShrinkToWidth = true;
            this.lvAllRegies.OverlayImage.Transparency = 20;
            this.lvAllRegies.OwnerDrawnHeader = true;
            this.tableLayoutPanelDataArea.SetRowSpan(this.lvAllRegies, 2);
            this.lvAllRegies.ShowCommandMenuOnRightClick = true;
            this.lvAllRegies.ShowGroups = false;
            this.lvAllRegies.ShowItemToolTips = true;
            this.lvAllRegies.Size = new System.Drawing.Size(879, 486);
            this.lvAllRegies.SortGroupItemsByPrimaryColumn = false;
            this.lvAllRegies.TabIndex = 4;
            this.lvAllRegies.UseAlternatingBackColors = true;
            this.lvAllRegies.UseCellFormatEvents = true;
            this.lvAllRegies.UseCompatibleStateImageBehavior = false;
            this.lvAllRegies.UseCustomSelectionColors = true;
            this.lvAllRegies.UseFiltering = true;
            this.lvAllRegies.UseHotItem = true;
            this.lvAllRegies.UseHyperlinks = true;
            this.lvAllRegies.UseTranslucentHotItem = true;
            this.lvAllRegies.View = System.Windows.Forms.View.Details;
            this.lvAllRegies.VirtualMode = true;
            this.lvAllRegies.DoubleClick += new System.EventHandler(this.lvAllRegies_DoubleClick);
            this.lvAllRegies.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvAllRegies_KeyDown);
            // 
            // colPos
            // 
            this.colPos.AspectName = "colPos";
            this.colPos.Groupable = false;
            this.colPos.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPos.ImageAspectName = "";
            this.colPos.IsEditable = false;
            this.colPos.MaximumWidth = 100;
            this.colPos.Searchable = false;
            this.colPos.Tag = "colPos";
            this.colPos.Text = "Pos";
            this.colPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPos.UseFiltering = false;
            // 
            // colReportName
            // 
            this.colReportName.AspectName = "colReportName";
            this.colReportName.FillsFreeSpace = true;
            this.colReportName.ImageAspectName = "";
            this.colReportName.IsEditable = false;
            this.colReportName.MinimumWidth = 100;
            this.colReportName.Tag = "colReportName";
            this.colReportName.Text = "Bezeichnung";
            this.colReportName.Width = 300;
            // 
            // colTitel
            // 
            this.colTitel.AspectName = "colTitel";
            this.colTitel.FillsFreeSpace = true;
            this.colTitel.IsEditable = false;
            this.colTitel.MinimumWidth = 100;
            this.colTitel.Tag = "colTitel";
            this.colTitel.Text = "Bauvorhaben";
            this.colTitel.Width = 180;
            // 
            // colCustomer
            // 
            this.colCustomer.AspectName = "colCustomer";
            this.colCustomer.FillsFreeSpace = true;
            this.colCustomer.ImageAspectName = "";
            this.colCustomer.IsEditable = false;
            this.colCustomer.MinimumWidth = 100;
            this.colCustomer.Tag = "colCustomer";
            this.colCustomer.Text = "Kunde";
            this.colCustomer.Width = 200;
            // 
            // colDatum
            // 
            this.colDatum.AspectName = "colDatum";
            this.colDatum.FillsFreeSpace = true;
            this.colDatum.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDatum.IsEditable = false;
            this.colDatum.MinimumWidth = 50;
            this.colDatum.Tag = "colDatum";
            this.colDatum.Text = "Datum";
            this.colDatum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDatum.Width = 110;
            // 
            // lblendDate
            // 
            this.lblendDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblendDate.AutoSize = true;
            this.lblendDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblendDate.ForeColor = System.Drawing.Color.Black;
            this.lblendDate.Location = new System.Drawing.Point(344, 47);
            this.lblendDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblendDate.Name = "lblendDate";
            this.lblendDate.Size = new System.Drawing.Size(32, 16);
            this.lblendDate.TabIndex = 57;
            this.lblendDate.Text = "End";
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartDate.ForeColor = System.Drawing.Color.Black;
            this.lblStartDate.Location = new System.Drawing.Point(344, 17);
            this.lblStartDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(38, 16);
            this.lblStartDate.TabIndex = 56;
            this.lblStartDate.Text = "Start";
            // 
            // txtStartDate
            // 
            this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartDate.Location = new System.Drawing.Point(413, 13);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(114, 22);
            this.txtStartDate.TabIndex = 1;
            // 
            // txtEndDate
            // 
            this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndDate.Location = new System.Drawing.Point(413, 43);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(114, 22);
            this.txtEndDate.TabIndex = 2;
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1157, 735);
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
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox1, 2, 0);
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
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(947, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox1.Location = new System.Drawing.Point(377, 4);
            this.algoPictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 3);
            this.algoPictureBox1.Size = new System.Drawing.Size(192, 62);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.panel3, 1, 1);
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
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(947, 654);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(20, 20);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(907, 40);
            this.panel3.TabIndex = 0;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 8;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdSearch, 6, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lvAllRegies, 1, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtEndDate, 5, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtStartDate, 5, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblendDate, 4, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchItem, 2, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblStartDate, 4, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchItem, 1, 1);
            this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
            this.tableLayoutPanelDataArea.RowCount = 6;
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(907, 574);
            this.tableLayoutPanelDataArea.TabIndex = 0;
            // 
            // cmdSearch
            // 
            this.cmdSearch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearch.ForeColor = System.Drawing.Color.White;
            this.cmdSearch.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearch.Location = new System.Drawing.Point(533, 14);
            this.cmdSearch.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(44, 24);
            this.cmdSearch.TabIndex = 3;
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearch.UseVisualStyleBackColor = false;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 6);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNew, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdEdit, 1, 2);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdDelete, 1, 3);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(947, 1);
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
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 734);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 360);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 5;
            this.cmdPrint.Text = "&Drucken";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Visible = false;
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
            this.cmdNew.Text = "&Neu";
            this.cmdNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNew.UseVisualStyleBackColor = false;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = global::Calmeto.Properties.Resources.preview_32_32;
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(13, 316);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 42);
            this.cmdPreview.TabIndex = 4;
            this.cmdPreview.Text = "&Vorschau";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Visible = false;
            // 
            // cmdEdit
            // 
            this.cmdEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEdit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEdit.ForeColor = System.Drawing.Color.White;
            this.cmdEdit.Image = global::Calmeto.Properties.Resources.edit_doc_32_32;
            this.cmdEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEdit.Location = new System.Drawing.Point(13, 184);
            this.cmdEdit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(180, 42);
            this.cmdEdit.TabIndex = 1;
            this.cmdEdit.Text = "&Bearbeiten";
            this.cmdEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEdit.UseVisualStyleBackColor = false;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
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
            this.cmdClose.Location = new System.Drawing.Point(13, 272);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "&Schließen";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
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
            this.cmdDelete.Text = "&Löschen";
            this.cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // frmShowAllRegies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1157, 735);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Name = "frmShowAllRegies";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Verlog [Alle Regieberichte]";
            this.Load += new System.EventHandler(this.frmShowAllRegies_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvAllRegies)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Disposes the designer container, if there is one, and then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label lblScreenDescription;
        private AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdEdit;
        private System.Windows.Forms.Label lblSearchItem;
        private System.Windows.Forms.TextBox txtSearchItem;
        /// <summary>
        /// FastObjectListView runs in virtual mode; its rows are the RegieReport objects passed in
        /// by SetObjects.
        /// </summary>
        private FastObjectListView lvAllRegies;
        private OLVColumn colPos;
        private OLVColumn colReportName;
        private OLVColumn colCustomer;
        private OLVColumn colDatum;
        private OLVColumn colTitel;
        /// <summary>
        /// The two pickers bound the database query in SetAllRegiesToListView; changing them has no
        /// effect until Search is pressed or the list reloads.
        /// </summary>
        private System.Windows.Forms.DateTimePicker txtStartDate;
        private System.Windows.Forms.DateTimePicker txtEndDate;
        private System.Windows.Forms.Button cmdSearch;
        private System.Windows.Forms.Label lblendDate;
        private System.Windows.Forms.Label lblStartDate;
        /// <summary>
        /// The print and preview buttons are hidden in the designer, and the shown code wires no
        /// Click handlers to them.
        /// </summary>
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;

  }
}

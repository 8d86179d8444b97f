/*
 * Presents the reminder workflow in three list views: bills due for a reminder step, reminders
 * already created within a chosen date range, and bills whose reminder steps are used up. Each
 * loader builds an SQL query, fetches documents through DocumentBill or DocumentReminder, binds
 * column getters and hands the result to its FastObjectListView. Every loader re-enters itself
 * through Invoke when called off the UI thread, so the worker threads started in the Load handler
 * only queue calls and the database work itself runs on the UI thread. Opening a bill or reminder
 * goes through ShowScreenReminderDetails, which reuses or creates one frmReminderDetails and
 * passes the document out through the ShowNewBillReminderDetails or ShowExistingReminderDetails
 * event. When that dialog reports a change, OnReminderChanged reloads the affected lists and
 * raises UpdateInfoCenter, while the selected tab decides which command buttons are enabled and
 * which search box gets focus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// This Form is used to show the outstanding bills, which has to be managed
    /// or which are already managed.
    /// </summary>
    public partial class frmShowAllReminders : Calmeto.AlgoForm
    {
        /// <summary>
        /// These parameterless delegates let the loaders and text setters call themselves again
        /// through Control.Invoke; SetAllOutstandingBillsToListView reuses this first one as well,
        /// since only the empty signature matters to Invoke.
        /// </summary>
        private delegate void SetRemindersToListViewDelegate();
        private delegate void SetExpiredRemindersToListViewDelegate();
        private delegate void SetTextsDelegate();
        private delegate void SetTextsAlgoMaskedBoxDelegate();

        #region Attributes
        /// <summary>
        /// True while the outstanding-bills tab is shown; TabOutstandingBillsIsActiv sets it and
        /// the other tabs clear it, and SetFocusToSearchField reads it to choose which search box
        /// to focus.
        /// </summary>
        private bool tabPageOutstandingBillsIsActiv;
        /// <summary>
        /// Localized prefix for the bill count label, read at the start of the Load handler before
        /// any loader thread starts, so the first count written by the bill loader already carries
        /// it.
        /// </summary>
        private string strCountOfItems = "";

        /// <summary>
        /// Raised by the reminder overload of ShowScreenReminderDetails with state ShowForUpdate
        /// and the selected DocumentReminder as the event object.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> ShowExistingReminderDetails;
        /// <summary>
        /// Raised by the bill overload of ShowScreenReminderDetails with state ShowForNew and the
        /// selected DocumentBill as the event object.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> ShowNewBillReminderDetails;
        /// <summary>
        /// Raised with empty args after the details dialog reports an added or updated reminder.
        /// </summary>
        public event EventHandler<EventArgs> UpdateInfoCenter;

        /// <summary>
        /// Shared by the two bill loaders to time GetAllBills; both loader bodies run on the UI
        /// thread, so they use it one after the other and not at the same time.
        /// </summary>
        private Stopwatch stopwatcher = new Stopwatch();
        #endregion Attribues


        #region constructor
        /// <summary>
        /// All setup happens in InitConstructor, which logs its errors instead of throwing, so the
        /// constructor itself does not fail on them.
        /// </summary>
        public frmShowAllReminders()
        {
           InitConstructor();
        }
        #endregion constructor


        #region procedures
        private void InitConstructor()
        {
            try
            {
                // Layout stays suspended while styles are set and the designer controls are
                // created, and is resumed once the list views are formatted.
                this.SuspendLayout();
                // Double buffering together with painting everything in WM_PAINT reduces flicker
                // when the large list views redraw.
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                // The maximized state comes from the global configuration and is set before the
                // controls are created.
                if (ClsGlobal.cConfig.FullScreenMode)
                   this.WindowState = FormWindowState.Maximized;

                // Must run before the formatter calls below, because the three list view fields
                // are created here and are null until then.
                InitializeComponent();
                // ClsUtil applies the same ObjectListView formatting to each of the three lists.
                ClsUtil cUtil = new ClsUtil();
                cUtil.ObjectListViewFormatter(lvExpiredReminders);
                cUtil.ObjectListViewFormatter(lvOutstandingBills);
                cUtil.ObjectListViewFormatter(lvReminders);
                ResumeLayout();
            }
            catch (Exception ex)
            {
                // Errors are only logged under the reminder component; no message box appears and
                // the form is still constructed.
                ClsLog.Instance.LOG_ERR("frmShowAllReminders::InitConstructor():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }
        /// <summary>
        /// The null check skips raising the event when no handler is attached, avoiding a
        /// NullReferenceException on an empty invocation list.
        /// </summary>
        protected void FireShowExistingReminderDetails(ClsObjectEventArgs handledObjectArgs)
        {
            if (ShowExistingReminderDetails != null)
            {
                ShowExistingReminderDetails(this, handledObjectArgs);
            }
        }

        /// <summary>
        /// Same guard as above for the new-reminder event.
        /// </summary>
        protected void FireShowNewBillReminderDetails(ClsObjectEventArgs handledObjectArgs)
        {
            if (ShowNewBillReminderDetails != null)
            {
                ShowNewBillReminderDetails(this, handledObjectArgs);
            }
        }

        /// <summary>
        /// Same guard for the info center event; the sender is this form and no extra data is sent.
        /// </summary>
        protected void FireUpdateInfoCenter()
        {
            if (UpdateInfoCenter != null)
            {
                UpdateInfoCenter(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Attached to frmReminderDetails.ReminderChanged in ShowScreenReminderDetails. The event
        /// object is cast to DocumentReminder, so an object of any other type ends in the catch
        /// block with an error box and a log entry.
        /// </summary>
        private void OnReminderChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    DocumentReminder docReminder = (DocumentReminder)e.Object;

                    // A new reminder reloads both the created reminders and the outstanding bills,
                    // logs the reminder's start number, then raises UpdateInfoCenter.
                    if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
                    {
                        SetAllExistingRemindersToListView();
                        SetAllOutstandingBillsToListView();
                        ClsLog.Instance.LOG_1("frmShowAllReminders::OnReminderChanged()::New reminder " + docReminder.NumberCycle.StartNr.ToString() + 
                            " created.", ClsGlobal.COMPONENT_REMINDER);
                        FireUpdateInfoCenter();
                        ClsLog.Instance.LOG_1("frmShowAllReminders::OnReminderChanged()::New reminder. The InfoCenter has to be updated!", 
                            ClsGlobal.COMPONENT_REMINDER);
                    }
                    else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
                    {
                            // An update reloads only the created reminders list; the outstanding
                            // bills list keeps what it showed before.
                            SetAllExistingRemindersToListView();
                            ClsLog.Instance.LOG_1("frmShowAllReminders::OnReminderChanged()::existing reminder " + docReminder.NumberCycle.StartNr.ToString() +
                            " changed.", ClsGlobal.COMPONENT_REMINDER);
                            FireUpdateInfoCenter();
                            ClsLog.Instance.LOG_1("frmShowAllReminders::OnReminderChanged()::Reminder changed. The InfoCenter has to be updated!", 
                            ClsGlobal.COMPONENT_REMINDER);
                    }
                    else
                    {
                        // Any other state is only logged: no list is reloaded and UpdateInfoCenter
                        // is not raised.
                        ClsLog.Instance.LOG_1("frmShowAllReminders::OnReminderChanged()::no reminder changed.", ClsGlobal.COMPONENT_REMINDER);
                    }
                }
                else
                {
                    // A null object is logged as a usage error without showing a message box.
                    ClsLog.Instance.LOG_ERR("frmShowAllReminders::OnReminderChanged()::Usage error in application!!! ClsObjectEventArgs object is null.", 
                        ClsGlobal.COMPONENT_REMINDER);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllReminders::OnReminderChanged()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllReminders::OnReminderChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Reloads the created-reminders list for the date range in the two pickers. It is called
        /// from a worker thread at load, from cmdSearch, after a delete and after a reminder
        /// change; off the UI thread it re-invokes itself and returns, so the body always runs on
        /// the UI thread.
        /// </summary>
        private void SetAllExistingRemindersToListView()
        {
            try
            {
                if (InvokeRequired)
                {
                    this.Invoke(new SetRemindersToListViewDelegate(SetAllExistingRemindersToListView));
                }
                else
                {
                    // Wait cursor and suspended layout last until the end of the body; the catch
                    // block restores both if a step throws.
                    Cursor = Cursors.WaitCursor;
                    this.SuspendLayout();
                    TimeSpan ts;
                    DateTime dtStart = DateTime.Now;
                    DateTime dtEnd = DateTime.Now;

                    // Clearing the items and zeroing the virtual size empties the view before the
                    // query, so a load that throws leaves an empty list rather than the previous
                    // rows.
                    lvReminders.Items.Clear();
                    lvReminders.VirtualListSize = 0;

                    // Each step's duration is measured with DateTime.Now differences and logged at
                    // level 1 in both seconds and milliseconds.
                    dtEnd = DateTime.Now;
                    ts = dtEnd - dtStart;
                    ClsLog.Instance.LOG_1("frmShowAllReminders::SetAllExistingRemindersToListView()::Time messure::Action: Clear ListView items takes: " + 
                        ts.TotalSeconds.ToString() + "s or: " + ts.TotalMilliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_REMINDER);

                    DocumentReminder cReminder = new DocumentReminder();
                    dtStart = DateTime.Now;

                    // The picker values keep the time of day they were set with (Load uses
                    // DateTime.Now) even though the pickers display only the date, and they are
                    // passed unchanged for @startDate and @endDate.
                    DateTime start = txtStartDate.Value;
                    DateTime end = txtEndDate.Value;
                    // Newest reminder numbers come first; the two placeholders correspond to the
                    // start and end values handed to GetAllReminders.
                    string strSqlCommand = "SELECT * FROM T_Reminder WHERE reminderDate BETWEEN @startDate AND @endDate ORDER BY reminderNr DESC";
                    List<DocumentReminder> lstDocReminder = cReminder.GetAllReminders(strSqlCommand, start, end, ClsGlobal.cConfig.ConnectionString);
                    dtEnd = DateTime.Now;
                    ts = dtEnd - dtStart;
                    ClsLog.Instance.LOG_1("frmShowAllReminders::SetAllExistingRemindersToListView()::Time messure::Action: GetAllExistingReminders takes: " + ts.TotalSeconds.ToString() +
                                "s or: " + ts.TotalMilliseconds.ToString() + "ms", ClsGlobal.COMPONENT_REMINDER);

                    // A null result skips the binding below, and the view stays empty from the
                    // clear above.
                    if (lstDocReminder != null)
                    {
                        dtStart = DateTime.Now;

                        // Getters are reassigned on every load; each casts the row object, so
                        // every object in the list must be a DocumentReminder.
                        this.colReminderRowNr.AspectGetter = delegate (object x) { return ((DocumentReminder)x).Pos; };
                        this.colReminderReminderNr.AspectGetter = delegate (object x) { return ((DocumentReminder)x).NumberCycle.ToString(); };
                        // The bill number is read from the first document position, so a reminder
                        // needs at least one position for this cell to be read.
                        this.colReminderBillNr.AspectGetter = delegate (object x) { return ((DocumentReminder)x).DocumentPositions[0].ReceiptNr; };
                        this.colReminderReminderStep.AspectGetter = delegate (object x) { return ((DocumentReminder)x).ReminderTextBlock.Name; };
                        this.colReminderDate.AspectGetter = delegate (object x) { return ((DocumentReminder)x).Date; };
                        // The receiver must be a ClsCustomer for this cast to succeed.
                        this.colReminderCustomer.AspectGetter = delegate (object x) { return ((ClsCustomer)((DocumentReminder)x).Receiver).CustomerName; };
                        this.colReminderAmount.AspectGetter = delegate (object x) { return ((DocumentReminder)x).TotalReceiptsAmount; };
                        this.colReminderExpences.AspectGetter = delegate (object x) { return ((DocumentReminder)x).TotalReminderExpencesAmount; };
                        this.colReminderTotalAmount.AspectGetter = delegate (object x) { return ((DocumentReminder)x).TotalDocumentAmount; };

                        dtEnd = DateTime.Now;
                        ts = dtEnd - dtStart;
                        ClsLog.Instance.LOG_1("frmShowAllReminders::SetAllExistingRemindersToListView()::Time messure::Action: Set AspectGetters takes: " + ts.TotalSeconds.ToString() + 
                            "s or: " + ts.TotalMilliseconds.ToString() + "ms", ClsGlobal.COMPONENT_REMINDER);

                        dtStart = DateTime.Now;
                        // SetObjects hands the list to the virtual view, which calls the getters
                        // above when rows are drawn, sorted or filtered.
                        lvReminders.SetObjects(lstDocReminder);
                        dtEnd = DateTime.Now;
                        ts = dtEnd - dtStart;
                        ClsLog.Instance.LOG_1("frmShowAllReminders::SetAllExistingRemindersToListView()::Time messure::Action: SetObjects to ListView takes : " + ts.TotalSeconds.ToString() +
                                "s or: " + ts.TotalMilliseconds.ToString() + "ms for " + lstDocReminder.Count.ToString() +  " items.", ClsGlobal.COMPONENT_REMINDER);
                    }

                    this.ResumeLayout();
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // Restores the layout and cursor the body may have left changed, then shows and
                // logs the error.
                this.ResumeLayout();
                Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllReminders::SetAllExistingRemindersToListView()::Error: The Load of reminders to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllReminders::SetAllExistingRemindersToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Reloads the bills that are due for their next reminder step. It follows the same
        /// threading, clearing and timing pattern as SetAllExistingRemindersToListView and also
        /// writes the bill count label.
        /// </summary>
        private void SetAllOutstandingBillsToListView()
        {
            try
            {
                if (InvokeRequired)
                {
                    this.Invoke(new SetRemindersToListViewDelegate(SetAllOutstandingBillsToListView));
                }
                else
                {
                    Cursor = Cursors.WaitCursor;
                    this.SuspendLayout();
                    TimeSpan ts;
                    DateTime dtStart = DateTime.Now;
                    DateTime dtEnd = DateTime.Now;

                    lvOutstandingBills.Items.Clear();
                    lvOutstandingBills.VirtualListSize = 0;

                    dtEnd = DateTime.Now;
                    ts = dtEnd - dtStart;
                    ClsLog.Instance.LOG_1("frmShowAllReminders::SetAllOutstandingBillsToListView()::Time messure::Action: Clear ListView items takes: " + ts.TotalSeconds.ToString() +
                        "s or: " + ts.TotalMilliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_REMINDER);

                    DocumentBill cDocBill = new DocumentBill();
                    dtStart = DateTime.Now;

                    // The number of configured reminder steps bounds mahnungStatus: with 3
                    // entries, bills with status 0, 1 or 2 are listed here, while status 3 or
                    // above belongs to the expired tab.
                    int count = ClsGlobal.cConfig.ReminderConfigArray.Count;
                    // A bill is due when its nextMahnungDatum is at or before this instant.
                    DateTime date = DateTime.Now;
                    // Only unpaid, non-training, non-cancelled bills that allow reminders and have
                    // no cancellation bill qualify, ordered by autoRechnungNr; the step count is
                    // concatenated as an integer and the date is passed as @date.
                    string strSqlCommand = "SELECT * FROM T_Rechnung WHERE bezahlt=FALSE AND trainingBill=FALSE " +
                        "AND storniert=FALSE AND mahnungStatus >=0 AND mahnungStatus < " + count.ToString() + " AND allowMahnung=TRUE " +
                        "AND nextMahnungDatum <= @date AND canceledBillCreated=FALSE ORDER BY autoRechnungNr";
                    // The stopwatch times only GetAllBills and is reset right after that time is
                    // logged.
                    stopwatcher.Start();
                    List<DocumentBill> lstDocBills = cDocBill.GetAllBills(strSqlCommand, date, ClsGlobal.cConfig.ConnectionString);
                    ClsLog.Instance.LOG_1("frmShowAllReminders::SetAllOutstandingBillsToListView()::GetAllBills takes: " + stopwatcher.Elapsed.ToString(), ClsGlobal.COMPONENT_REMINDER);
                    stopwatcher.Reset();

                    dtEnd = DateTime.Now;
                    ts = dtEnd - dtStart;
                    ClsLog.Instance.LOG_1("frmShowAllReminders::SetAllOutstandingBillsToListView()::Time messure::Action: GetAllOutstandingBills takes: " + ts.TotalSeconds.ToString() +
                                "s or: " + ts.TotalMilliseconds.ToString() + "ms", ClsGlobal.COMPONENT_REMINDER);

                    if (lstDocBills != null)
                    {
                        dtStart = DateTime.Now;

                        // These getters cast to DocumentBill and the customer getter to
                        // ClsCustomer, so every listed object must fit both casts.
                        this.colRowNr.AspectGetter = delegate (object x) { return ((DocumentBill)x).Pos; };
                        this.colReminderStep.AspectGetter = delegate (object x) { return ((DocumentBill)x).ReminderName; };
                        this.colBillNr.AspectGetter = delegate (object x) { return ((DocumentBill)x).NumberCycle.ToString(); };
                        this.colBillDate.AspectGetter = delegate (object x) { return ((DocumentBill)x).Date; };
                        this.colTermOfPayment.AspectGetter = delegate (object x) { return ((DocumentBill)x).BillPaymentTime; };
                        this.colCustomer.AspectGetter = delegate (object x) { return ((ClsCustomer)((DocumentBill)x).Receiver).CustomerName; };
                        this.colNetto.AspectGetter = delegate (object x) { return ((DocumentBill)x).TotalNettoAmount; };
                        this.colUst.AspectGetter = delegate (object x) { return ((DocumentBill)x).TotalTaxAmount; };
                        this.colBrutto.AspectGetter = delegate (object x) { return ((DocumentBill)x).TotalBruttoAmount; };
                        // Only this tab shows the open amount; the expired list has no such
                        // column.
                        this.colOpenAmount.AspectGetter = delegate (object x) { return ((DocumentBill)x).TotalOpenedAmount; };

                        dtEnd = DateTime.Now;
                        ts = dtEnd - dtStart;
                        ClsLog.Instance.LOG_1("frmShowAllReminders::SetAllOutstandingBillsToListView()::Time messure::Action: Set AspectGetters takes: " + ts.TotalSeconds.ToString() +
                            "s or: " + ts.TotalMilliseconds.ToString() + "ms", ClsGlobal.COMPONENT_REMINDER);

                        dtStart = DateTime.Now;
                        lvOutstandingBills.SetObjects(lstDocBills);
                        dtEnd = DateTime.Now;
                        ts = dtEnd - dtStart;
                        ClsLog.Instance.LOG_1("frmShowAllReminders::SetAllOutstandingBillsToListView()::Time messure::Action: SetObjects to ListView takes : " + ts.TotalSeconds.ToString() + 
                            "s or: " + ts.TotalMilliseconds.ToString() + "ms for " + lstDocBills.Count.ToString() +  " items.", ClsGlobal.COMPONENT_REMINDER);
                    }

                    // Count text is the localized prefix, a space and the number of loaded bills,
                    // for example the prefix followed by 12 for twelve bills; the search handler
                    // later rewrites it with the filtered count.
                    lblCountOfItems.Text = strCountOfItems + " " + lstDocBills.Count.ToString();
                    ClsLog.Instance.LOG_1("frmShowAllReminders::SetAllOutstandingBillsToListView()::Set bills to table takes: " + stopwatcher.Elapsed.ToString(), 
                        ClsGlobal.COMPONENT_REMINDER);
                    stopwatcher.Stop();
                    this.ResumeLayout();
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                this.ResumeLayout();
                Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllReminders::SetAllOutstandingBillsToListView()::Error: The Load of bills to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllReminders::SetAllOutstandingBillsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Reloads the bills whose reminder steps are used up. It mirrors the outstanding loader
        /// with another query and without the open amount column.
        /// </summary>
        private void SetExpiredRemindersToListView()
        {
            try
            {
                if (InvokeRequired)
                {
                    this.Invoke(new SetExpiredRemindersToListViewDelegate(SetExpiredRemindersToListView));
                }
                else
                {
                    Cursor = Cursors.WaitCursor;
                    this.SuspendLayout();
                    TimeSpan ts;
                    DateTime dtStart = DateTime.Now;
                    DateTime dtEnd = DateTime.Now;

                    lvExpiredReminders.Items.Clear();
                    lvExpiredReminders.VirtualListSize = 0;

                    dtEnd = DateTime.Now;
                    ts = dtEnd - dtStart;
                    ClsLog.Instance.LOG_1("frmShowAllReminders::SetExpiredRemindersToListView()::Time messure::Action: Clear ListView items takes: " + ts.TotalSeconds.ToString()
                            + "s or: " + ts.TotalMilliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_REMINDER);

                    DocumentBill cDocBill = new DocumentBill();
                    dtStart = DateTime.Now;

                    // With 3 configured steps, bills with mahnungStatus 3 or higher are listed
                    // here, which are exactly those the outstanding query leaves out by its upper
                    // bound.
                    int count = ClsGlobal.cConfig.ReminderConfigArray.Count;
                    DateTime date = DateTime.Now;
                    // Unlike the outstanding query, nextMahnungDatum must be strictly before now
                    // and canceledBillCreated is not part of the condition.
                    string strSqlCommand = "SELECT * FROM T_Rechnung WHERE bezahlt=FALSE AND trainingBill=FALSE " +
                        "AND storniert=FALSE AND mahnungStatus >= " + count.ToString() + " AND allowMahnung=TRUE " +
                        "AND nextMahnungDatum < @date ORDER BY autoRechnungNr";
                    stopwatcher.Start();
                    List<DocumentBill> lstDocBills = cDocBill.GetAllBills(strSqlCommand, date, ClsGlobal.cConfig.ConnectionString);
                    ClsLog.Instance.LOG_1("frmShowAllReminders::SetExpiredRemindersToListView()::GetAllBills takes: " + stopwatcher.Elapsed.ToString(),
                        ClsGlobal.COMPONENT_REMINDER);
                    stopwatcher.Reset();

                    dtEnd = DateTime.Now;
                    ts = dtEnd - dtStart;
                    ClsLog.Instance.LOG_1("frmShowAllReminders::SetExpiredRemindersToListView()::Time messure::Action: GetExpiredReminders takes: " +
                            ts.TotalSeconds.ToString() + "s or: " + ts.TotalMilliseconds.ToString() + "ms", ClsGlobal.COMPONENT_REMINDER);

                    if (lstDocBills != null)
                    {
                        dtStart = DateTime.Now;

                        // Same getter layout as the outstanding tab, bound to this tab's own
                        // column objects, with the same DocumentBill and ClsCustomer casts.
                        this.colRowNrExpired.AspectGetter = delegate (object x) { return ((DocumentBill)x).Pos; };
                        this.colReminderStepExpired.AspectGetter = delegate (object x) { return ((DocumentBill)x).ReminderName; };
                        this.colBillNrExpired.AspectGetter = delegate (object x) { return ((DocumentBill)x).NumberCycle.ToString(); };
                        this.colBillDateExpired.AspectGetter = delegate (object x) { return ((DocumentBill)x).Date; };
                        this.colTermOfPaymentExpired.AspectGetter = delegate (object x) { return ((DocumentBill)x).BillPaymentTime; };
                        this.colCustomerExpired.AspectGetter = delegate (object x) { return ((ClsCustomer)((DocumentBill)x).Receiver).CustomerName; };
                        this.colNettoExpired.AspectGetter = delegate (object x) { return ((DocumentBill)x).TotalNettoAmount; };
                        this.colUstExpired.AspectGetter = delegate (object x) { return ((DocumentBill)x).TotalTaxAmount; };
                        this.colBruttoExpired.AspectGetter = delegate (object x) { return ((DocumentBill)x).TotalBruttoAmount; };

                        dtEnd = DateTime.Now;
                        ts = dtEnd - dtStart;
                        ClsLog.Instance.LOG_1("frmShowAllReminders::SetExpiredRemindersToListView()::Time messure::Action: Set AspectGetters takes: " + ts.TotalSeconds.ToString() +
                            "s or: " + ts.TotalMilliseconds.ToString() + "ms", ClsGlobal.COMPONENT_REMINDER);

                        dtStart = DateTime.Now;
                        lvExpiredReminders.SetObjects(lstDocBills);
                        dtEnd = DateTime.Now;
                        ts = dtEnd - dtStart;
                        ClsLog.Instance.LOG_1("frmShowAllReminders::SetExpiredRemindersToListView()::Time messure::Action: SetObjects to ListView takes : " + ts.TotalSeconds.ToString() +
                                "s or: " + ts.TotalMilliseconds.ToString() + "ms for " + lstDocBills.Count.ToString() + " items.", ClsGlobal.COMPONENT_REMINDER);
                    }

                    // This label uses the fixed prefix "Anzahl: " at load, whereas the search
                    // handler for this tab writes strCountOfItems in front of the count.
                    lblCountOfItemsExpiredReminders.Text = "Anzahl: " + lstDocBills.Count.ToString();
                    ClsLog.Instance.LOG_1("frmShowAllReminders::SetExpiredRemindersToListView()::Set bills to table takes: " + stopwatcher.Elapsed.ToString(),
                        ClsGlobal.COMPONENT_REMINDER);
                    stopwatcher.Stop();
                    this.ResumeLayout();
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                this.ResumeLayout();
                Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllReminders::SetExpiredRemindersToListView()::Error: The Load of bills to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllReminders::SetExpiredRemindersToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }
        #endregion procedures


        #region control events
        /// <summary>
        /// Sets the date range and the count prefix, then starts five threads for the texts and the
        /// three lists. Each thread target calls Invoke, so its work cannot run until the UI thread
        /// is free after this handler; the button state set at the end is already in place when the
        /// lists fill.
        /// </summary>
        private void frmShowAllReminders_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Read before the loader threads start, since the bill loader prefixes the count
                // label with it.
                strCountOfItems              = ClsGlobal.cLanguage.Read("generally_countOfOutstandingBills");
                MouseWheelRedirector.Active  = true;

                //sets the start and end date of the date fields
                txtStartDate.Value = DateTime.Now.AddMonths(-6);
                // Default range is six months back to now, both carrying the current time of day;
                // the created-reminders loader reads these two values.
                txtEndDate.Value = DateTime.Now;

                // The masked box messages and control texts are set from their own threads, and
                // both go through Invoke before touching controls.
                Thread tTexts = new Thread(SetTextsAlgoMaskedBox);
                tTexts.Priority = ThreadPriority.Normal;
                tTexts.Start();

                Thread t = new Thread(SetTexts);
                t.Priority = ThreadPriority.Normal;
                t.Start();

                // The three list loaders each start on a separate thread, but their bodies run one
                // after another on the UI thread.
                Thread tBills = new Thread(SetAllOutstandingBillsToListView);
                tBills.Priority = ThreadPriority.Normal;
                tBills.Start();

                Thread tReminders = new Thread(SetAllExistingRemindersToListView);
                tReminders.Priority = ThreadPriority.Normal;
                tReminders.Start();
                
                Thread tExpiredReminders = new Thread(SetExpiredRemindersToListView);
                tExpiredReminders.Priority = ThreadPriority.Normal;
                tExpiredReminders.Start();

                // The cursor is reset right after the threads start; each loader sets its own wait
                // cursor when its body runs.
                Cursor = Cursors.Default;

                //set the focus
                txtSearchStrOutstandingBills.Focus();
                // Applies the outstanding-bills button state, matching the tab selected at start
                // (SelectedIndex 0 in the designer).
                TabOutstandingBillsIsActiv();
            }
            catch(Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllReminders::frmShowAllReminders_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllReminders::frmShowAllReminders_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Filter the bills by entering strings in textbox.
        /// </summary>
        /// 
        /// <param name="sender">
        /// Original sender of the call.
        /// </param>
        /// <param name="e">
        /// Argument of the call.
        /// </param>
        private void txtSearchStrOutstandingBills_TextChanged(object sender, EventArgs e)
        {
            int iColumn = 0;

            // ClsGlobal.TimedFilter receives the list, the current search text and column index 0.
            ClsGlobal.TimedFilter(lvOutstandingBills, txtSearchStrOutstandingBills.Text, iColumn);

            // The count label is refreshed with GetItemCount right after the filter call, so it
            // shows the number of rows the view reports at that moment.
            lblCountOfItems.Text = strCountOfItems + " " + lvOutstandingBills.GetItemCount().ToString();
        }

        /// <summary>
        /// Filter the reminders by entering strings in textbox.
        /// </summary>
        /// 
        /// <param name="sender">
        /// Original sender of the call.
        /// </param>
        /// <param name="e">
        /// Argument of the call.
        /// </param>
        private void txtSearchStrReminders_TextChanged(object sender, EventArgs e)
        {
            int iColumn = 0;
            // This tab has no count label, so only the filter call is made.
            ClsGlobal.TimedFilter(lvReminders, txtSearchStrReminders.Text, iColumn);
        }

        /// <summary>
        /// Filter the expired reminders by entering strings in textbox.
        /// </summary>
        /// 
        /// <param name="sender">
        /// Original sender of the call.
        /// </param>
        /// <param name="e">
        /// Argument of the call.
        /// </param>
        private void txtSearchStrExpiredReminders_TextChanged(object sender, EventArgs e)
        {
            int iColumn = 0;

            ClsGlobal.TimedFilter(lvExpiredReminders, txtSearchStrExpiredReminders.Text, iColumn);

            // The expired tab reuses strCountOfItems, the outstanding-bills prefix, for its count.
            lblCountOfItemsExpiredReminders.Text = strCountOfItems + " " + lvExpiredReminders.GetItemCount().ToString();
        }

        /// <summary>
        /// If the data tab has changed then sets the information which tab is active.
        /// </summary>
        private void tabReminderData_Selected(object sender, TabControlEventArgs e)
        {
            // Index 0 is outstanding bills, 1 created reminders and 2 expired reminders, following
            // the order the pages are added to tabReminderData.
            if(e.TabPageIndex == 0)
            {
                TabOutstandingBillsIsActiv();
            }
            else if(e.TabPageIndex == 2)
            {
                // The expired tab disables every document action; only cmdSearch stays enabled.
                tabPageOutstandingBillsIsActiv = false;

                cmdNewReminder.Enabled = false;
                cmdNoReminder.Enabled = false;
                cmdSearch.Enabled = true;
                cmdEdit.Enabled = false;
                cmdDelete.Enabled = false;
                cmdPreview.Enabled = false;
                cmdPrint.Enabled = false;
            }
            else
            {
                // For the created-reminders tab, edit, delete, preview and print act on
                // lvReminders and are enabled, while both bill actions are disabled.
                tabPageOutstandingBillsIsActiv = false;

                cmdNewReminder.Enabled = false;
                cmdNoReminder.Enabled = false;
                cmdSearch.Enabled = true;
                cmdEdit.Enabled = true;
                cmdDelete.Enabled = true;
                cmdPreview.Enabled = true;
                cmdPrint.Enabled = true;
                txtSearchStrReminders.Focus();
                txtSearchStrReminders.SelectAll();
            }

            // Runs for every tab; because the flag is false for tabs 1 and 2, both of them end
            // with focus in the created-reminders search box.
            SetFocusToSearchField();
        }

        private void TabOutstandingBillsIsActiv()
        {
            // Only creating a reminder and stopping reminders act on bills, so they are the only
            // commands enabled on this tab.
            tabPageOutstandingBillsIsActiv = true;

            cmdNewReminder.Enabled = true;
            cmdNoReminder.Enabled = true;
            cmdSearch.Enabled = false;
            cmdEdit.Enabled = false;
            cmdDelete.Enabled = false;
            cmdPreview.Enabled = false;
            cmdPrint.Enabled = false;
        }

        /// <summary>
        /// Double click on result list view to open detail screen of reminders.
        /// </summary>
        private void lvReminders_DoubleClick(object sender, EventArgs e)
        {
            // Double click opens the selected reminder; EditReminder reports an empty selection
            // itself.
            EditReminder();
        }

        /// <summary>
        /// Double click on result list view to open detail screen of bills which has to be managed.
        /// </summary>
        private void lvOutstandingBills_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // MultiSelect is off, so SelectedObject is the single selected bill or null.
                DocumentBill docBill = (DocumentBill)lvOutstandingBills.SelectedObject;

                if (docBill != null)
                {
                    // Opens the details dialog for a new reminder on this bill.
                    ShowScreenReminderDetails(docBill);
                }
                else
                {
                    // Clicking empty space leaves no selection, which shows this information box
                    // instead of opening the dialog.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllReminders_msgNoSelectedRowAvailable"), "Verlog", 
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllReminders::lvOutstandingBills_DoubleClick()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllReminders::lvOutstandingBills_DoubleClick():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        private void cmdNewReminder_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled during the call so a second click cannot start another
                // open, and it is re-enabled on every path including the catch block.
                cmdNewReminder.Enabled = false;

                // Both an empty selection list and a null selected object lead to the same
                // no-selection message.
                if (lvOutstandingBills.SelectedObjects.Count > 0)
                {
                    DocumentBill docBill = (DocumentBill)lvOutstandingBills.SelectedObject;

                    if (docBill != null)
                    {
                        ShowScreenReminderDetails(docBill);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllReminders_msgNoSelectedRowAvailable"), "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllReminders_msgNoSelectedRowAvailable"), "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                cmdNewReminder.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdNewReminder.Enabled = true;
                MessageBox.Show("frmShowAllReminders::cmdNewReminder_Click()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllReminders::cmdNewReminder_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdEdit_Click(object sender, EventArgs e)
        {
            // Only checks that the list has rows at all; a missing selection is handled inside
            // EditReminder.
            cmdEdit.Enabled = false;

            if (lvReminders.Items.Count > 0)
                EditReminder();
            else
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllReminders_msgNoEntriesAvailable"), "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

            // EditReminder catches its own errors, so this line is reached and the button comes
            // back enabled.
            cmdEdit.Enabled = true;
        }

        /// <summary>
        /// If this button is pressed then no reminder will be handle by Verlog.
        /// </summary>
        private void cmdNoReminder_Click(object sender, EventArgs e)
        {
            cmdNoReminder.Enabled = false;

            // The selection is checked here and read again in DeleteBillFromBillOutstandingList,
            // which asks for confirmation before changing the bill.
            if (lvOutstandingBills.SelectedObjects.Count > 0)
            {
                DocumentBill docBill = (DocumentBill)lvOutstandingBills.SelectedObject;

                if (docBill != null)
                {
                    DeleteBillFromBillOutstandingList();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllReminders_msgNoSelectedRowAvailable"), "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllReminders_msgNoSelectedRowAvailable"), "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            cmdNoReminder.Enabled = true;
        }
        /// <summary>
        /// By pressing on this button all created reminders in the database are loaded by entering the date of date fiels.
        /// </summary>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // The click already runs on the UI thread, so the reload runs directly and finishes
            // before the button is enabled again.
            cmdSearch.Enabled = false;
            SetAllExistingRemindersToListView();
            cmdSearch.Enabled = true;
        }

        /// <summary>
        /// Deletes the selected rows of the ListView.
        /// </summary>
        /// 
        /// <param name="sender">
        /// Original sender of the call.
        /// </param>
        /// <param name="e">
        /// Argument of the call.
        /// </param>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled while the delete runs; every path below, including the catch block,
                // enables it again.
                cmdDelete.Enabled = false;
                if (lvReminders.SelectedObjects.Count > 0)
                {
                    DocumentReminder docReminder = (DocumentReminder)lvReminders.SelectedObject;
                    if (docReminder != null)
                    {
                        string strMsg = ClsGlobal.cLanguage.Read("frmShowAllReminders_msgDeleteReminderQuestion");
                        // Nothing is deleted unless the user answers Yes; No leaves the list
                        // untouched without a message.
                        DialogResult result = MessageBox.Show(strMsg, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            // DbDelete reports success as a bool; on success only the
                            // created-reminders list is reloaded, and on false a warning is shown,
                            // logged and the list is left as is.
                            if (docReminder.DbDelete(ClsGlobal.cConfig.ConnectionString))
                            {
                                ClsLog.Instance.LOG_1("frmShowAllReminders::cmdDelete_Click():Reminder is deleted. Reminder-Nr: " +
                                    docReminder.UniqueNr.ToString(), ClsGlobal.COMPONENT_REMINDER);
                                SetAllExistingRemindersToListView();
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllReminders_msgDeleteReminderFailed"), "Verlog", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ClsLog.Instance.LOG_ERR("frmShowAllReminders::cmdDelete_Click():delete of reminders failed!", 
                                    ClsGlobal.COMPONENT_REMINDER);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllReminders_msgNoSelectedRowAvailable"), "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllReminders_msgNoSelectedRowAvailable"), "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                cmdDelete.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdDelete.Enabled = true;
                MessageBox.Show("frmShowAllReminders::cmdDelete_Click()::Error: " + ex.Message, "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllReminders::cmdDelete_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Builds the all-reminders report from the rows that currently pass the filter and shows
        /// it as a preview. With an empty list nothing happens and no message appears.
        /// </summary>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            try
            {
                cmdPreview.Enabled = false;
                if (lvReminders.GetItemCount() > 0)
                {
                    Cursor = Cursors.WaitCursor;

                    // The report object works with the ListLabel component LL created in the
                    // designer.
                    HandleAllRemindersReport cReport = new HandleAllRemindersReport(LL);
                    //get the list report
                    string strReport = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_REMINDERS_LIST);
                    // The path joins the configured reports folder with a fixed report file name;
                    // if the file is missing a warning is shown and logged and no report is built.
                    if (File.Exists(strReport))
                    {
                        cReport.AbsReportFile = strReport;
                        cReport.Designer = false;
                        cReport.Preview = true;
                        cReport.ReportCreationDate = DateTime.Today;
                        // The heading is printed only when pre-printed stationery is not in use.
                        cReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                        // The text block with Documents.None carries only the localized report
                        // name; the employee fields are left empty.
                        cReport.TextBlock = new ClsTextBlocks(Documents.None);
                        cReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllReminders_reportName");
                        cReport.EmployeeCode = "";
                        cReport.EmployeeFirstName = "";
                        cReport.EmployeeLastName = "";
                        // The report's date range is taken from the pickers, while its lines come
                        // from what the view currently holds after filtering.
                        cReport.StartDate = txtStartDate.Value;
                        cReport.EndDate = txtEndDate.Value;
                        List<AllRemindersReportLine> lstLines = GetAllRemindersReportList();
                        // CreateReport receives the prepared lines; with Preview true it is set up
                        // for preview rather than direct printing.
                        cReport.CreateReport(lstLines);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllReminders_msgReportNotExist"), 
                            "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmShowAllReminders::cmdPreview_Click()::Verlog report: " + strReport + " does not exist!", 
                            ClsGlobal.COMPONENT_REMINDER);
                    }

                    Cursor = Cursors.Default;
                }
                cmdPreview.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdPreview.Enabled = true;
                Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllReminders::cmdPreview_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllReminders::cmdPreview_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Prints the report of all reminders on the printer.
        /// </summary>
        /// 
        /// <param name="sender">
        /// Original sender of the call.
        /// </param>
        /// 
        /// <param name="e">
        /// Argument of the call.
        /// </param>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // Same report setup as preview but with Preview false, guarded first by the printer
            // availability flag from the configuration.
            try
            {
                cmdPrint.Enabled = false;
                if (ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    // An empty list skips printing silently, as in preview.
                    if (lvReminders.GetItemCount() > 0)
                    {
                        Cursor = Cursors.WaitCursor;

                        HandleAllRemindersReport cReport = new HandleAllRemindersReport(LL);
                        //get the list report
                        string strReport = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_REMINDERS_LIST);
                        if (File.Exists(strReport))
                        {
                            cReport.AbsReportFile = strReport;
                            cReport.Designer = false;
                            cReport.Preview = false;
                            cReport.ReportCreationDate = DateTime.Today;
                            cReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                            cReport.TextBlock = new ClsTextBlocks(Documents.None);
                            cReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllReminders_reportName");
                            cReport.EmployeeCode = "";
                            cReport.EmployeeFirstName = "";
                            cReport.EmployeeLastName = "";
                            cReport.StartDate = txtStartDate.Value;
                            cReport.EndDate = txtEndDate.Value;
                            List<AllRemindersReportLine> lstLines = GetAllRemindersReportList();
                            cReport.CreateReport(lstLines);
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllReminders_msgReportNotExist"), 
                                "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmShowAllReminders::cmdPrint_Click()::Verlog report: " + strReport + " does not exist!", 
                                ClsGlobal.COMPONENT_REMINDER);
                        }

                        Cursor = Cursors.Default;
                    }
                }
                else
                {
                    // Without a printer an information box is shown and the case is logged as an
                    // error.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgPrinterNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClsLog.Instance.LOG_ERR("frmShowAllReminder::cmdPrint_Click()::Print report can not be executed. Printer is not available.", ClsGlobal.COMPONENT_REMINDER);
                }

                cmdPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdPrint.Enabled = true;
                Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllReminders::cmdPrint_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllReminders::cmdPrint_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        private void SetFocusToSearchField()
        {
            // The tab flag picks the search box; any tab other than outstanding bills focuses the
            // created-reminders box and selects its text for overtyping.
            if (tabPageOutstandingBillsIsActiv)
            {
                txtSearchStrOutstandingBills.Focus();
                txtSearchStrOutstandingBills.SelectAll();
            }
            else
            {
                txtSearchStrReminders.Focus();
                txtSearchStrReminders.SelectAll();
            }
        }
        private void lvReminders_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the reminders list behaves like a double click.
            if (e.KeyCode == Keys.Return)
                EditReminder();
        }

        private void lvOutstandingBills_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter forwards to the double-click handler with the key event args as its EventArgs.
            if (e.KeyCode == Keys.Return)
                lvOutstandingBills_DoubleClick(sender, e);
        }

        /// <summary>
        /// Sets the selected bill at the list view of outstanding bills at the false state. Handle by this bill will be leavened. 
        /// The bill is no more in the outstanding bill list.
        /// </summary>
        private void DeleteBillFromBillOutstandingList()
        {
            try
            {
                // Asks for confirmation, then lets DocumentBill.DeleteBillFromBillOutstandingList
                // change the bill identified by its UniqueNr, and reloads the outstanding list on
                // success.
                Cursor = Cursors.WaitCursor;

                DocumentBill docBill = (DocumentBill)lvOutstandingBills.SelectedObject;

                if (docBill != null)
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllReminders::DeleteBillFromBillOutstandingList():: Edit of reminders can not be started. " +
                        "Selected row can not be intepretated!", ClsGlobal.COMPONENT_REMINDER);
                    string msg = ClsGlobal.cLanguage.Read("frmShowAllReminders_msgQuestionDeleteFromReminderList");
                    DialogResult result = MessageBox.Show(msg, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        // The call returns success as a bool; false shows a warning and logs, and
                        // the list is not reloaded.
                        if (docBill.DeleteBillFromBillOutstandingList(docBill.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                        {
                            SetAllOutstandingBillsToListView();
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllReminders_msgDeleteFromReminderListFailed"), "Verlog", 
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmShowAllReminders::DeleteBillFromBillOutstandingList()::The bill could not be deleted from outstanding list!", 
                                ClsGlobal.COMPONENT_REMINDER);
                        }
                    }                    
                }

                // Cursor is reset after both the Yes and No answers; a null selection simply falls
                // through to here.
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllReminders::DeleteBillFromBillOutstandingList()::Error is occured! The credit note can not be edited.\n" +
                    "See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllReminders::DeleteBillFromBillOutstandingList():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        private void EditReminder()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // MultiSelect is off, so this is the one selected reminder or null.
                DocumentReminder docReminder = (DocumentReminder)lvReminders.SelectedObject;

                // A null selection is logged and shown as an information box instead of opening
                // the dialog.
                if (docReminder == null)
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllReminders::EditReminder():: Edit of reminders can not be started. Selected row can not be intepretated!", 
                        ClsGlobal.COMPONENT_REMINDER);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllReminders_msgNoSelectedReminderAvailable"), "Verlog", 
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    ShowScreenReminderDetails(docReminder);
                }

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllReminders::EditReminder()::Error is occured! The credit note can not be edited.\nSee verlog.log for more details.\n" + 
                    ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllReminders::EditReminder():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        private void ShowScreenReminderDetails(DocumentBill docBill)
        {
            try
            {
                // Keeps a single details dialog: the loop keeps the last frmReminderDetails found
                // in Application.OpenForms. The bill is not handed to the dialog directly; it
                // travels in the args of ShowNewBillReminderDetails with state ShowForNew.
                frmReminderDetails dlg = null;

                foreach (Form oForm in Application.OpenForms)
                {
                    if (oForm is frmReminderDetails) 
                    {
                        dlg = (frmReminderDetails)oForm;
                    }
                }

                if (dlg == null)
                {
                    //new form object is generated with default constructor
                    dlg = new frmReminderDetails();

                    // For a new dialog the event fires after construction but before the dialog is
                    // shown.
                    ClsObjectEventArgs cArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Contains the bill object for new reminder", docBill);
                    FireShowNewBillReminderDetails(cArgs);
                    
                    // The handler is attached before Show, so additions or updates reported by
                    // this dialog reload the lists here.
                    dlg.ReminderChanged += OnReminderChanged;
                    dlg.Show();
                }
                else
                {
                    // An open dialog gets the event again but no new subscription, so this form
                    // does not attach its handler twice to a dialog it created.
                    ClsObjectEventArgs cArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Contains the bill object for new reminder", docBill);
                    FireShowNewBillReminderDetails(cArgs);
                    dlg.Activate();
                    dlg.BringToFront();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllReminders::ShowScreenReminderDetails()::Error occured!\nSee verlog.log for more details.\n" + 
                    ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllReminders::ShowScreenReminderDetails():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        private void ShowScreenReminderDetails(DocumentReminder docReminder)
        {
            try
            {
                // Same single-dialog flow as the bill overload, but the reminder travels in
                // ShowExistingReminderDetails with state ShowForUpdate.
                frmReminderDetails dlg = null;

                foreach (Form oForm in Application.OpenForms)
                {
                    if (oForm is frmReminderDetails)
                    {
                        dlg = (frmReminderDetails)oForm;
                    }
                }

                if (dlg == null)
                {
                    //new form object is generated with default constructor
                    dlg = new frmReminderDetails();

                    ClsObjectEventArgs cArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Contains the existing reminder object for editing", docReminder);
                    FireShowExistingReminderDetails(cArgs);

                    // Subscribed only when the dialog is created here, as in the bill overload.
                    dlg.ReminderChanged += OnReminderChanged;
                    dlg.Show();
                }
                else
                {
                    ClsObjectEventArgs cArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Contains the existing reminder object for editing", docReminder);
                    FireShowExistingReminderDetails(cArgs);
                    dlg.Activate();
                    dlg.BringToFront();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllReminders::ShowScreenReminderDetails()::Error occured!\nSee verlog.log for more details.\n" +
                    ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllReminders::ShowScreenReminderDetails():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Sets the current text in AlgoMaskedTextBoxes. (Language-handling is also done)
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                // Started on its own thread from Load; the Invoke makes
                // ClsGlobal.SetAlgoMaskedBoxMessages work on the controls only from the UI thread.
                if (InvokeRequired)
                {
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                }
                else
                {
                    Cursor = Cursors.WaitCursor;
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllReminders::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllReminders::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Sets the current text in all controls. (Language-handling is also done)
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                // This override of AlgoForm.SetTexts may be called from any thread, since Load
                // starts it on a worker.
                if (InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    // Sets control texts from language keys with the form prefix, then replaces
                    // the empty-list message of the outstanding and created lists; the expired
                    // list keeps its designer text.
                    ClsGlobal.SetTextsRecursively(this, "frmShowAllReminders_");
                    this.lvOutstandingBills.EmptyListMsg = ClsGlobal.cLanguage.Read("frmShowAllReminders_msgNoEntriesAvailable");
                    this.lvReminders.EmptyListMsg        = ClsGlobal.cLanguage.Read("frmShowAllReminders_msgNoEntriesAvailable");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllReminders::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + 
                    ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllReminders::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }
        /// <summary>
        /// Turns the reminders that pass the current filter into report lines numbered from 1. If a
        /// step throws, a warning is shown and logged and the lines built so far are returned, so
        /// the report may hold fewer rows.
        /// </summary>
        private List<AllRemindersReportLine> GetAllRemindersReportList()
        {
            List<AllRemindersReportLine> lstLines = new List<AllRemindersReportLine>();

            try
            {
                AllRemindersReportLine cLine;
                int iPos = 1;
                // FilteredObjects holds the rows left after the search text filter; each is cast
                // to DocumentReminder.
                foreach (DocumentReminder item in lvReminders.FilteredObjects)
                {
                    //now fill the line
                    cLine               = new AllRemindersReportLine();
                    // Brutto is the reminder's total document amount and netto its total receipts
                    // amount; tax is fixed at 0 and the expenses go to their own field.
                    cLine.BruttoAmount  = item.TotalDocumentAmount;
                    // The receiver is cast to ClsCustomer twice, once for the number and once for
                    // the name.
                    cLine.CustomerNr    = ((ClsCustomer)item.Receiver).CustomerNr;
                    cLine.CustomerName  = ((ClsCustomer)item.Receiver).CustomerName;
                    cLine.DocumentDate  = item.Date;
                    cLine.DocumentNumber= item.NumberCycle.ToString();
                    cLine.NettoAmount   = item.TotalReceiptsAmount;
                    // Positions run 1, 2, 3 in FilteredObjects order, independent of the Pos value
                    // shown in the list.
                    cLine.Pos           = iPos;
                    cLine.TaxAmount     = 0;
                    cLine.UniqueNr      = item.UniqueNr;
                    // The maturity date of each line is the reminder's next reminder date.
                    cLine.MaturityDate  = item.NextReminderDate;
                    cLine.ReminderExpences = item.TotalReminderExpencesAmount;
                    cLine.ReminderName  = item.ReminderTextBlock.Name;
                    lstLines.Add(cLine);
                    iPos++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllReminders::GetAllCreditNotesReportList()::Error: " + ex.Message, "Verlog",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ClsLog.Instance.LOG_ERR("frmShowAllReminders::GetAllCreditNotesReportList()::" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }

            return lstLines;
        }
        #endregion control events
    }
}

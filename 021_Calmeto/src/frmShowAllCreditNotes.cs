/*
 * Lists the credit notes created within a chosen date range, filters them by search text, shows
 * running netto, tax and brutto totals, and lets the user open, create, delete, cancel, re-state,
 * preview or print them. The Load handler reads the language strings, sets the range to the last
 * month and calls SetAllCreditNotesToListView. That method queries the notes, hands them to the
 * virtual list view and writes the totals and count. It runs again after every action that changes
 * the database: the search button, delete, cancel, the two context-menu state changes, or a
 * CreditNoteChanged notification from a details form. Both edit and new go through
 * ShowScreenCreditNoteDetails, which reuses an open details form if there is one and passes the
 * note on by raising ShowCreditNoteDetails. The text updates are started on worker threads, but
 * they marshal themselves back to the UI thread through Invoke before touching any control.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// GUI for seeing all credit notes
    /// </summary>
    public partial class frmShowAllCreditNotes : AlgoForm
    {
        #region private members

        /// <summary>
        /// Localized status texts, filled once in the Load handler from the language file and read
        /// later by the status tooltip handler; they stay empty strings until the Load handler has
        /// run.
        /// </summary>
        private string strCanceled = "";
        private string strDone = "";
        private string strDoneBar = "";
        private string strOpen = "";
        /// <summary>
        /// Prefix of the item-count label. For example, with this prefix P and twelve visible rows
        /// the label reads "P 12", with a single space between them.
        /// </summary>
        private string strCountOfItems = "";
        /// <summary>
        /// Appended as a second tooltip line for notes whose IsTraining flag is set.
        /// </summary>
        private string strTrainingsmode = "";

        /// <summary>
        /// Re-entry guards for opening the details screen. Each one is set while its action runs
        /// and is cleared afterwards, on the error path as well. A second click, double-click or
        /// Return press during the same action is therefore ignored instead of starting the same
        /// work again.
        /// </summary>
        bool newCreditNoteIsRunning = false;
        bool editCreditNoteIsRunning = false;

        #endregion

        #region private delegates

        /// <summary>
        /// Parameterless delegate types used only to re-call the matching method through Invoke
        /// when it is reached from a thread other than the UI thread.
        /// </summary>
        private delegate void SetCreditNotesToListViewDelegate();
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        private delegate void SetTextsDelegate();

        #endregion

        #region public delegates/events

        /// <summary>
        /// Raised with the chosen credit note and a ShowForNew or ShowForUpdate state whenever the
        /// details screen should show a note. It is the subscriber, not this form, that hands the
        /// note to the details form.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> ShowCreditNoteDetails;

        #endregion

        #region public properties
        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="frmShowAllCreditNotes"/> class.
        /// </summary>
        public frmShowAllCreditNotes()
        {
            // All setup lives in InitConstructor so that an exception during construction is
            // logged there instead of escaping the constructor.
            InitConstructor();
        }

        /// <summary>
        /// Inits the constructor.
        /// </summary>
        private void InitConstructor()
        {
            // Any exception here is only written to the log; no message is shown, and the caller
            // still receives the form object in whatever state it reached.
            try
            {
                // Layout stays suspended across the style changes and InitializeComponent and is
                // resumed once at the end, so the nested table panels are laid out a single time.
                this.SuspendLayout();

                // Double buffering, painting all content in WM_PAINT and user painting together
                // reduce flicker when the many nested table layout panels repaint.
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                // The window state comes from the global configuration and is set before the
                // controls are created.
                if (ClsGlobal.cConfig.FullScreenMode)
                    this.WindowState = FormWindowState.Maximized;

                // Creates every control; each statement below that touches lvAllCreditNotes or the
                // context menu depends on this call having run first.
                InitializeComponent();

                // set custom objectlistview renderer
                ClsUtil cUtil = new ClsUtil();
                // Applies the shared list-view look from ClsUtil. This must follow
                // InitializeComponent because the list view does not exist before it.
                cUtil.ObjectListViewFormatter(this.lvAllCreditNotes);

                // set context menu strip to credit notes listview
                this.lvAllCreditNotes.ContextMenuStrip = this.contextMenuStripCreditNotes;

                this.ResumeLayout();
            }
            catch (Exception ex)
            {
                // Logged under the credit-note component with the full exception text from
                // ClsGlobal.ExpToString.
                ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::InitConstructor():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }
        #endregion

        #region private events
        /// <summary>
        /// Handles the Load event of the frmShowAllCreditNotes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void frmShowAllCreditNotes_Load(object sender, EventArgs e)
        {
            // Runs when the form loads. It adapts the button column, reads the language strings,
            // sets the default date range, starts the two text threads and fills the list, with
            // the wait cursor shown throughout.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // With the cash-register module active, deleting is not offered and the buttons
                // below it each move up one slot. Using the positions set in the designer, preview
                // moves from 272 to 228 (the old delete slot), print moves from 316 to 272 and
                // close moves from 360 to 316.
                if(ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) == true)
                {
                    // switch delete button and preview button
                    int iOldCmdPreviewPosition = this.cmdPreview.Top;
                    // Both old positions are saved first because cmdPreview.Top and cmdPrint.Top
                    // are overwritten before their previous values are used for print and close.
                    // Reordering these lines would stack two buttons on the same spot.
                    int iOldCmdPrintPosition = this.cmdPrint.Top;
                    this.cmdDelete.Visible = false;
                    this.cmdPreview.Top = this.cmdDelete.Top;
                    this.cmdPrint.Top = iOldCmdPreviewPosition;
                    this.cmdClose.Top = iOldCmdPrintPosition;

                    // The button is both hidden and disabled, so cmdDelete_Click cannot be reached
                    // through it.
                    this.cmdDelete.Enabled = false;
                }

                // load language strings
                strCanceled = ClsGlobal.cLanguage.Read("generally_status_canceled");
                strDone = ClsGlobal.cLanguage.Read("generally_status_done");
                strDoneBar = ClsGlobal.cLanguage.Read("generally_status_done_with_cash");
                strOpen = ClsGlobal.cLanguage.Read("generally_status_open");
                strCountOfItems = ClsGlobal.cLanguage.Read("generally_countOfCreditNotes");
                strTrainingsmode = ClsGlobal.cLanguage.Read("generally_msgTrainingsmodus");

                // set tooltip event handler
                this.lvAllCreditNotes.CellToolTipShowing += new EventHandler<ToolTipShowingEventArgs>(lvAllCreditNotes_CellToolTipShowing);

                // load last month as default and set it to the datetimepicker controls
                DateTime dtFrmShowAllBillsLoadStartDate = System.DateTime.Now.AddMonths(-1);

                if (dtFrmShowAllBillsLoadStartDate.Month == 2 && dtFrmShowAllBillsLoadStartDate.Day == 29)
                {
                    if (!DateTime.IsLeapYear(dtFrmShowAllBillsLoadStartDate.Year))
                    {
                        dtFrmShowAllBillsLoadStartDate = dtFrmShowAllBillsLoadStartDate.AddDays(-1);
                    }
                }

                // Default range runs from the same clock time one month back up to the present
                // moment. SetAllCreditNotesToListView later widens both ends to whole days, so the
                // time part does not narrow the result.
                this.txtStartDate.Value = dtFrmShowAllBillsLoadStartDate;
                this.txtEndDate.Value = System.DateTime.Now;

                // set algomasked box texts
                Thread tSetAlgMaskedBox = new Thread(new ThreadStart(SetTextsAlgoMaskedBox));
                // SetTextsAlgoMaskedBox starts on its own thread but immediately Invokes itself
                // onto the UI thread. The UI thread is busy in this handler, so the actual work
                // normally waits until the handler returns and messages are pumped again, and the
                // worker thread stays blocked until then.
                tSetAlgMaskedBox.Priority = ThreadPriority.Normal;
                tSetAlgMaskedBox.Start();

                // set all texts
                Thread tSetTexts = new Thread(new ThreadStart(SetTexts));
                // Same pattern for SetTexts: the localized headers, labels and empty-list message
                // normally replace the designer texts only after this handler has finished, after
                // the list has already been filled.
                tSetTexts.Priority = ThreadPriority.Normal;
                tSetTexts.Start();
                    
                this.lvAllCreditNotes.SuspendLayout();
                // Loads the notes for the default range and writes the totals and the count label;
                // layout of the list view is suspended around the call.
                SetAllCreditNotesToListView();
                this.lvAllCreditNotes.ResumeLayout();
                
                this.Cursor = Cursors.Default;

                // Focus goes to the search box so the user can start filtering at once.
                this.txtSearchItem.Focus();
            }
            catch (Exception ex)
            {
                // A failure is shown and logged; the form stays open with whatever had been loaded
                // up to that point.
                this.Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show("frmShowAllCreditNotes::frmShowAllCreditNotes_Load()::Error is occured!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::frmShowAllCreditNotes_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// Fires the show credit note details.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="handledObjectArgs">The handled object args.</param>
        protected void FireShowCreditNoteDetails(object sender, ClsObjectEventArgs handledObjectArgs)
        {
            // With no subscriber the call is skipped, so the note is not handed to the details
            // screen at all, although ShowScreenCreditNoteDetails still creates or activates the
            // form.
            if (ShowCreditNoteDetails != null)
            {
                this.ShowCreditNoteDetails(sender, handledObjectArgs);
            }
        }

        /// <summary>
        /// Handles the Event event of the OnCreditNoteChanged control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ClsObjectEventArgs"/> instance containing the event data.</param>
        private void OnCreditNoteChanged(object sender, ClsObjectEventArgs e)
        {
            // Handles CreditNoteChanged from a details form that ShowScreenCreditNoteDetails
            // created. An add or update reloads the whole list; any other state only writes a log
            // line, and a null object is logged as a usage error.
            try
            {
                // check if sent credit note object is not null
                if (e.Object != null)
                {
                    // If the event carries an object that is not a credit note, this cast throws,
                    // and the catch block then shows a message box and logs the error.
                    DocumentCreditNote creditNote = (DocumentCreditNote)e.Object;

                    // new item is created and saved
                    if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
                    {
                        // The whole range is reloaded instead of patching one row, so the new or
                        // changed note, the range totals and the count all come fresh from the
                        // database.
                        SetAllCreditNotesToListView();
                        ClsLog.Instance.LOG_1("frmShowAllCreditNotes::OnCreditNoteDetails()::New credit note " + creditNote.NumberCycle.StartNr.ToString() + " created.", ClsGlobal.COMPONENT_CREDIT_NOTE);
                    }
                    // existing item is modified and saved
                    else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
                    {
                        SetAllCreditNotesToListView();
                        ClsLog.Instance.LOG_1("frmShowAllCreditNotes::OnCreditNotesDetails()::existing credit note " + creditNote.NumberCycle.StartNr.ToString() + " changed.", ClsGlobal.COMPONENT_CREDIT_NOTE);
                    }
                    else
                        ClsLog.Instance.LOG_1("frmShowAllCreditNotes::OnCreditNoteDetails()::no credit note changes.", ClsGlobal.COMPONENT_CREDIT_NOTE);
                }
                else
                    ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::OnCreditNoteDetails()::Usage error in application!!! ClsObjectEventArgs object is null.", ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllCreditNotes::OnCreditNoteDetails()::Error::Error is occured!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::OnCreditNoteDetails():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }
        
        /// <summary>
        /// Sets all credit notes to list view.
        /// </summary>
        private void SetAllCreditNotesToListView()
        {
            try
            {
                // When reached from a non-UI thread, the method re-runs itself on the UI thread
                // through Invoke and blocks until that run ends. Only the UI-thread branch touches
                // controls.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetCreditNotesToListViewDelegate(SetAllCreditNotesToListView));
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.SuspendLayout();
                    // Each step is timed and written to the log at level 1; the measurements have
                    // no effect on what is shown.
                    DateTime startClock = System.DateTime.Now;

                    // clear list view items
                    this.lvAllCreditNotes.Items.Clear();
                    // Setting the virtual size to zero empties the virtual list at once. A
                    // rejected date range therefore leaves an empty view instead of the previous
                    // result.
                    this.lvAllCreditNotes.VirtualListSize = 0;

                    DateTime endClock = System.DateTime.Now;
                    TimeSpan ts = endClock - startClock;

                    ClsLog.Instance.LOG_1("frmShowAllCreditNotes::SetAllCreditNotesToListView()::Time messure::Action: Clear ListView items takes: " + ts.TotalSeconds.ToString() + "s or: " + ts.TotalMilliseconds.ToString() + "ms.",
                                     ClsGlobal.COMPONENT_BILL);

                    // create dummy object for sql creation
                    DocumentCreditNote documentCreditNote = new DocumentCreditNote();

                    // take a time messure
                    startClock = System.DateTime.Now;
                    string strSql = "";

                    // get the sql string for reading the credit notes
                    strSql = GetSqlString();

                    // An empty query means GetSqlString rejected the dates and has already shown a
                    // message. The list then stays empty, while the three totals and the count
                    // label keep their previous text.
                    if (strSql.Length > 0)
                    {
                        // The pickers carry a time of day, so both ends are widened to whole days.
                        // The start becomes 00:00:00 of its day and the end becomes 23:59:59 of
                        // its day, which places every note created on the end day, up to its last
                        // second, inside the range.
                        DateTime dtStartDate = new DateTime(this.txtStartDate.Value.Year, this.txtStartDate.Value.Month, this.txtStartDate.Value.Day, 0, 0, 0);
                        DateTime dtEndDate = new DateTime(this.txtEndDate.Value.Year, this.txtEndDate.Value.Month, this.txtEndDate.Value.Day, 23, 59, 59);

                        // Runs the BETWEEN query with the two widened dates. The TotalRange totals
                        // read further down come from this same instance afterwards, so they
                        // belong to this query and not to any earlier one.
                        var lstAllBill = documentCreditNote.GetAllCreditNotes(strSql, dtStartDate, dtEndDate, ClsGlobal.cConfig.ConnectionString);

                        endClock = System.DateTime.Now;
                        ts = endClock - startClock;

                        ClsLog.Instance.LOG_1("frmShowAllCreditNotes::SetAllCreditNotesToListView()::Time messure::Action: GetAllCreditNotes takes: " + ts.TotalSeconds.ToString() + "s or: " + ts.TotalMilliseconds.ToString() + "ms",
                                          ClsGlobal.COMPONENT_BILL);

                        // fill the credit notes to the list view
                        if (lstAllBill != null)
                        {
                            // take a time messure
                            startClock = System.DateTime.Now;

                            // CreditNoteNo.
                            colCreditNoteNr.AspectGetter = delegate (Object x) { return ((DocumentCreditNote)x).NumberCycle.ToString(); };

                            // creation date
                            colCreditNoteDate.AspectGetter = delegate (Object x) { return ((DocumentCreditNote)x).Date; };

                            // reference text
                            colReferenceText.AspectGetter = delegate (Object x) { return ((DocumentCreditNote)x).ReferenceText; };

                            // customer name
                            colCustomerName.AspectGetter = delegate (Object x) {
                                // The company name is used when it has any non-blank character.
                                // Otherwise first and last name are joined by one space; for
                                // example, a blank company name with first name A and last name B
                                // shows "A B". Receiver must be a ClsCustomer, because the cast is
                                // not checked.
                                if (((ClsCustomer)((DocumentCreditNote)x).Receiver).CustomerName.Trim().Length > 0)
                                    return ((ClsCustomer)((DocumentCreditNote)x).Receiver).CustomerName;
                                else
                                    return ((ClsCustomer)((DocumentCreditNote)x).Receiver).FirstName + " " + ((ClsCustomer)((DocumentCreditNote)x).Receiver).LastName;  
                            };

                            // status of credit note - text
                            colStatus.AspectGetter = delegate (Object x) { return ""; };
                            
                            // status of credit note - image
                            colStatus.ImageGetter = delegate (object x)
                            {
                                // Returns an index into imageList1. A paid, not canceled note gets
                                // 3 (the cash-box image) when IsBar is set and 0 otherwise. A
                                // canceled note gets 2 whatever IsPaid says, and every other note
                                // gets 1. For example, IsPaid true with IsCanceled true fails the
                                // first test and returns 2.
                                DocumentCreditNote creditNote = (DocumentCreditNote)x;

                                if (creditNote != null && creditNote.IsPaid == true && creditNote.IsCanceled == false)
                                {
                                    // is bar -> has a green check
                                    if (creditNote.IsBar == true)
                                        return 3;
                                    else
                                        // is not bar -> has a red check
                                        return 0;
                                }
                                else if (creditNote != null && creditNote.IsCanceled == true)
                                    return 2;
                                else
                                    return 1;
                            };

                            // netto amount
                            colNettoAmount.AspectGetter = delegate (Object x) { return ((DocumentCreditNote)x).TotalNettoAmount; };

                            // tax amount
                            colTaxAmount.AspectGetter = delegate (Object x) { return ((DocumentCreditNote)x).TotalTaxAmount; };

                            // brutto amount
                            colBruttoAmount.AspectGetter = delegate (Object x) { return ((DocumentCreditNote)x).TotalBruttoAmount; };

                            endClock = System.DateTime.Now;
                            ts = endClock - startClock;

                            ClsLog.Instance.LOG_1("frmShowAllCreditNotes::SetAllCreditNotesToListView()::Time messure::Action: Set AspectGetters takes: " + ts.TotalSeconds.ToString() + "s or: " + ts.TotalMilliseconds.ToString() + "ms",
                                                  ClsGlobal.COMPONENT_BILL);

                            // take a time messure
                            startClock = System.DateTime.Now;
                            // SetObjects hands the whole list to the virtual list view, which
                            // calls the aspect and image getters above whenever it needs a cell
                            // value instead of building all rows at once.
                            this.lvAllCreditNotes.SetObjects(lstAllBill);
                            this.lvAllCreditNotes.Update();

                            endClock = System.DateTime.Now;
                            ts = endClock - startClock;

                            ClsLog.Instance.LOG_1("frmShowAllCreditNotes::SetAllCreditNotesToListView()::Time messure::Action: SetObjects to ListView takes : " + ts.TotalSeconds.ToString() + "s or: " + ts.TotalMilliseconds.ToString() + "ms for " + lstAllBill.Count.ToString() + " items.", ClsGlobal.COMPONENT_BILL);

                            // Totals come from the query instance rather than from summing the
                            // rows, so they cover the whole date range. Typing in the search box
                            // later overwrites them with sums over the filtered rows only. N2
                            // gives two decimals with group separators in the current culture.
                            this.txtTotalNettoAmount.Text = string.Format("{0:N2}", documentCreditNote.TotalRangeNettoAmount);
                            this.txtTotalTaxAmount.Text = string.Format("{0:N2}", documentCreditNote.TotalRangeTaxAmount);
                            this.txtTotalBruttoAmount.Text = string.Format("{0:N2}", documentCreditNote.TotalRangeBruttoAmount);
                        }
                        else
                        {
                            // With no result list the totals are still taken from the instance,
                            // converted to decimal, and the count below falls back to 0.
                            this.txtTotalNettoAmount.Text = string.Format("{0:N2}", Convert.ToDecimal(documentCreditNote.TotalRangeNettoAmount));
                            this.txtTotalTaxAmount.Text = string.Format("{0:N2}", Convert.ToDecimal(documentCreditNote.TotalRangeTaxAmount));
                            this.txtTotalBruttoAmount.Text = string.Format("{0:N2}", Convert.ToDecimal(documentCreditNote.TotalRangeBruttoAmount));
                        }
                        // For example, 12 loaded notes give the count prefix, a space and "12".
                        this.lblCountOfItems.Text = strCountOfItems + " " + (lstAllBill != null ? lstAllBill.Count : 0).ToString();
                    }
                    
                    // The normal path and the catch path both resume layout and reset the cursor.
                    this.ResumeLayout();
                    this.Cursor = Cursors.Default;
                }
            }
            catch(Exception ex)
            {
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllCreditNotes::SetAllCreditNotesToListView()::Error: The Load of bills to the table failed!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::SetAllCreditNotesToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }
        
        /// <summary>
        /// Gets the SQL string.
        /// </summary>
        /// <returns></returns>
        private string GetSqlString()
        {
            // Builds the parameterized query for SetAllCreditNotesToListView, or returns an empty
            // string after telling the user what was wrong.
            string strSql = "";

            try
            {
                ClsUtil clsUtil = new ClsUtil();

                // Both picker values must pass ClsUtil.IsDate, and the start must not be after the
                // end. Either failure shows the same wrong-dates message and leaves the returned
                // string empty.
                if (clsUtil.IsDate(this.txtStartDate.Value) == true &&
                    clsUtil.IsDate(this.txtEndDate.Value) == true)
                {
                    // check that end date is after the start date
                    if (this.txtStartDate.Value <= this.txtEndDate.Value)
                    {
                        // Only the placeholders @startDate and @endDate appear in the text; the
                        // date values are passed next to the query to GetAllCreditNotes. The
                        // descending sort on creditNoteNr puts the highest numbers first.
                        strSql = @"SELECT * FROM T_CreditNote WHERE creationDate BETWEEN @startDate AND @endDate ORDER BY creditNoteNr DESC";
                    }
                    else
                        System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgWrondDateValues"), "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgWrondDateValues"), "Verlog",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                strSql = "";
                MessageBox.Show("frmShowAllCreditNotes::GetSqlString()::Error: Creation of SQL String is failed!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllCreditnotes::GetSqlString():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }

            return strSql;
        }

        /// <summary>
        /// Handles the CellToolTipShowing event of the lvAllCreditNotes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ToolTipShowingEventArgs"/> instance containing the event data.</param>
        private void lvAllCreditNotes_CellToolTipShowing(object sender, ToolTipShowingEventArgs e)
        {
            // Only the status column gets a custom tooltip. The match is by header text, which
            // SetTexts may localize, but both sides read the same column object, so they stay
            // equal.
            if (e.Column.Text == this.colStatus.Text)
            {
                DocumentCreditNote creditNote = (DocumentCreditNote)e.Item.RowObject;

                if (creditNote != null)
                {
                    e.BackColor = System.Drawing.Color.Gainsboro;
                    e.ForeColor = System.Drawing.Color.DarkRed;

                    e.Title = "VERLOG";
                    e.StandardIcon = ToolTipControl.StandardIcons.Info;

                    // The status text follows the same rules as the status image but tests
                    // canceled first. A canceled note gets the canceled text, a paid note with
                    // IsBar gets the done-with-cash text, any other paid note gets the done text,
                    // and everything else gets the open text.
                    string strBillStatus = "";
                    
                    if (creditNote.IsCanceled == true)
                    {
                        strBillStatus = strCanceled;
                    }
                    else if (creditNote.IsPaid == true && creditNote.IsCanceled == false)
                    {
                        if (creditNote.IsBar == true)
                            strBillStatus = strDoneBar;
                        else
                            strBillStatus = strDone;
                    }
                    else
                    {
                        strBillStatus = strOpen;
                    }

                    // Training notes get the training-mode text on a second line; for example, an
                    // open training note shows the open text, a line break, then the training
                    // text.
                    if (creditNote.IsTraining == true)
                        e.Text = strBillStatus + Environment.NewLine + strTrainingsmode;
                    else
                        e.Text = strBillStatus;
                }
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the txtSearchItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            // Recomputes the three totals and the count from the rows that remain after filtering
            // by the search text, replacing the range totals written by
            // SetAllCreditNotesToListView.
            decimal decNetto = 0;
            decimal decTax = 0;
            decimal decBrutto = 0;

            // no delay before filtering
            const Int32 msDelay = 0;
            
            // Applies the search text as a list filter with no typing delay, so FilteredObjects
            // below already reflects the new text.
            ClsGlobal.TimedFilter(this.lvAllCreditNotes, this.txtSearchItem.Text, msDelay);

            // Sums netto, tax and brutto over the filtered rows. If no row matches, all three stay
            // 0 and are shown as zero with two decimals in the current culture.
            foreach (DocumentBill bill in this.lvAllCreditNotes.FilteredObjects)
            {
                decNetto = decNetto + bill.TotalNettoAmount;
                decTax = decTax + bill.TotalTaxAmount;
                decBrutto = decBrutto + bill.TotalBruttoAmount;
            }

            this.txtTotalNettoAmount.Text = string.Format("{0:N2}", decNetto);
            this.txtTotalTaxAmount.Text = string.Format("{0:N2}", decTax);
            this.txtTotalBruttoAmount.Text = string.Format("{0:N2}", decBrutto);

            // GetItemCount counts the rows left after filtering, so the label follows the filter
            // rather than the loaded total.
            lblCountOfItems.Text = strCountOfItems + " " + this.lvAllCreditNotes.GetItemCount().ToString();
        }

        /// <summary>
        /// Handles the DoubleClick event of the lvAllCreditNotes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void lvAllCreditNotes_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the selected note exactly as the edit button does.
            EditCreditNote();
        }

        /// <summary>
        /// Handles the Click event of the cmdNew control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled while the details screen is being opened and re-enabled
                // on both the normal and the error path.
                this.cmdNew.Enabled = false;

                if (newCreditNoteIsRunning == false)
                {
                    newCreditNoteIsRunning = true;
                    this.Cursor = Cursors.WaitCursor;
                    // ShowScreenCreditNoteDetails sends this fresh note as new unless its UniqueNr
                    // is above 0.
                    ShowScreenCreditNoteDetails(new DocumentCreditNote());
                    this.Cursor = Cursors.Default;
                    newCreditNoteIsRunning = false;  
                }

                this.cmdNew.Enabled = true;
            }
            catch (Exception ex)
            {
                this.cmdNew.Enabled = true;
                MessageBox.Show("frmShowAllCreditNotes::cmdNew_Click()::Error occured!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::cmdNew_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
                newCreditNoteIsRunning = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the cmdClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the cmdEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdEdit_Click(object sender, EventArgs e)
        {
            // Button disabled and wait cursor shown only for the duration of EditCreditNote. That
            // method catches its own exceptions, so both are restored afterwards.
            this.cmdEdit.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            EditCreditNote();
            this.Cursor = Cursors.Default;
            this.cmdEdit.Enabled = true;
        }

        /// <summary>
        /// Handles the Click event of the cmdCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdCancelCreditNote_Click(object sender, EventArgs e)
        {
            // Same disable, run, enable pattern around CancelCreditNote, which also catches its
            // own exceptions.
            this.cmdCancel.Enabled = false;
            CancelCreditNote();
            this.cmdCancel.Enabled = true;
        }

        /// <summary>
        /// Handles the Click event of the cmdSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // Reloads with the current date range. The pickers have no change handler, so a newly
            // picked range only takes effect here or on another reload.
            this.cmdSearch.Enabled = false;
            SetAllCreditNotesToListView();
            this.cmdSearch.Enabled = true;
        }

        /// <summary>
        /// Handles the Click event of the cmdDelete control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the selected note from the database after a yes/no question and reloads
                // the list. The button is re-enabled on every path, including the error path.
                this.cmdDelete.Enabled = false;

                // MultiSelect is off, so at most one object is selected and SelectedObject is that
                // object.
                if (this.lvAllCreditNotes.SelectedObjects.Count > 0)
                {
                    DocumentCreditNote creditNote = (DocumentCreditNote)this.lvAllCreditNotes.SelectedObject;
                    
                    if(creditNote != null)
                    {
                        // set question text depents on reference text
                        string strQuestionText = "";

                        // Notes with a non-blank reference text get a different confirmation
                        // question from those without one.
                        if (creditNote.ReferenceText.Trim().Length > 0)
                            strQuestionText = ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgDeleteCreditNotesQuestionReferenceAvailable");
                        else
                            strQuestionText = ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgDeleteCreditNotesQuestion");

                        // Any answer other than Yes leaves both the note and the list untouched.
                        DialogResult dResult = MessageBox.Show(strQuestionText, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (dResult == DialogResult.Yes)
                        {
                            // Only a successful DbDelete triggers the reload; on failure the row
                            // stays in the list, and a warning and a log entry follow.
                            if (creditNote.DbDelete(ClsGlobal.cConfig.ConnectionString) == true)
                            {
                                ClsLog.Instance.LOG_1("frmShowAllCreditNotes::cmdDelete_Click():Credit note is deleted. CreditNote-Nr: " + creditNote.NumberCycle.ToString(), ClsGlobal.COMPONENT_CREDIT_NOTE);
                                SetAllCreditNotesToListView();
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgDeleteCreditNotesFailed"), "Verlog",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::cmdDelete_Click():delete of credit note failed!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                            }
                        }
                    }
                    else
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgNoSelectedRowAvailable"), "Verlog",
                                             MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgNoSelectedRowAvailable"), "Verlog",
                                         MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.cmdDelete.Enabled = true;
            }
            catch (Exception ex)
            {
                this.cmdDelete.Enabled = true;
                MessageBox.Show(@"frmShowAllCreditNotes::cmdDelete_Click()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::cmdDelete_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// Handles the Click event of the cmdPreview control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            try
            {
                this.cmdPreview.Enabled = false;

                // With an empty list, after loading or after filtering, nothing happens at all,
                // not even a message.
                if (this.lvAllCreditNotes.GetItemCount() > 0)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // create report handler for creditNote list
                    HandleAllCreditNotesReport handleAllCreditNotesReport = new HandleAllCreditNotesReport(this.LL);

                    // The report layout file is looked up in the configured reports folder under a
                    // fixed name. If it is missing, no report is created.
                    string strReportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_CREDIT_NOTES_LIST);

                    if (File.Exists(strReportFile))
                    {
                        handleAllCreditNotesReport.AbsReportFile = strReportFile;
                        handleAllCreditNotesReport.Designer = false;
                        handleAllCreditNotesReport.Preview = true;
                        handleAllCreditNotesReport.ReportCreationDate = System.DateTime.Today;
                        // The report heading is switched off when pre-printed forms are
                        // configured.
                        handleAllCreditNotesReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;  // hide report heading if prepinted form is used
                        // prepare text block
                        handleAllCreditNotesReport.TextBlock = new ClsTextBlocks(Documents.Gutschrift);
                        handleAllCreditNotesReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_textBlockCreditNoteList");
                        handleAllCreditNotesReport.StartDate = this.txtStartDate.Value;
                        handleAllCreditNotesReport.EndDate = this.txtEndDate.Value;
                        // The totals are parsed back from the text boxes, so the report shows
                        // whatever sums were last written there: range totals after a reload, or
                        // filtered sums after typing in the search box. decimal.Parse uses the
                        // current culture, the same one that formatted them with N2.
                        handleAllCreditNotesReport.TotalNettoAmount = decimal.Parse(this.txtTotalNettoAmount.Text);
                        handleAllCreditNotesReport.TotalTaxAmount = decimal.Parse(this.txtTotalTaxAmount.Text);
                        handleAllCreditNotesReport.TotalBruttoAmount = decimal.Parse(this.txtTotalBruttoAmount.Text);

                        // Report lines are built from the filtered rows in their current list
                        // order.
                        List<AllCreditNotesReportLine> lstAllCreditNotesReportLine = GetAllCreditNotesReportList();
                        
                        // generate report
                        handleAllCreditNotesReport.CreateReport(lstAllCreditNotesReportLine);
                    }
                    else
                    {
                        // For a missing layout file the user gets a warning, and the full path
                        // goes to the error log.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgReportNotExist"), "Verlog",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::cmdPreview_Click()::Verlog report: " + strReportFile + " does not exist!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                    }

                    this.Cursor = Cursors.Default;
                }

                this.cmdPreview.Enabled = true;
            }
            catch (Exception ex)
            {
                this.cmdPreview.Enabled = true;
                this.Cursor = Cursors.Default;

                MessageBox.Show("frmShowAllCreditNotes::cmdPreview_Click()::Error is occured!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::cmdPreview_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// Handles the Click event of the cmdPrint control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.cmdPrint.Enabled = false;

                // Printing is refused up front when the configuration reports no printer.
                // Otherwise the steps match cmdPreview_Click, except that Preview is false.
                if (ClsGlobal.cConfig.IsPrinterAvailable == true)
                {
                    if (this.lvAllCreditNotes.GetItemCount() > 0)
                    {
                        this.Cursor = Cursors.WaitCursor;

                        // create report handler for credit note list
                        HandleAllCreditNotesReport handleAllCreditNotesReport = new HandleAllCreditNotesReport(this.LL);

                        string strReportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_CREDIT_NOTES_LIST);

                        if (File.Exists(strReportFile))
                        {
                            handleAllCreditNotesReport.AbsReportFile = strReportFile;
                            handleAllCreditNotesReport.Designer = false;
                            handleAllCreditNotesReport.Preview = false;
                            handleAllCreditNotesReport.ReportCreationDate = System.DateTime.Today;
                            handleAllCreditNotesReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;  // hide report heading if prepinted form is used
                            // prepare text block
                            handleAllCreditNotesReport.TextBlock = new ClsTextBlocks(Documents.Gutschrift);
                            handleAllCreditNotesReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_textBlockCreditNoteList");
                            handleAllCreditNotesReport.StartDate = this.txtStartDate.Value;
                            handleAllCreditNotesReport.EndDate = this.txtEndDate.Value;
                            handleAllCreditNotesReport.TotalNettoAmount = decimal.Parse(this.txtTotalNettoAmount.Text);
                            handleAllCreditNotesReport.TotalTaxAmount = decimal.Parse(this.txtTotalTaxAmount.Text);
                            handleAllCreditNotesReport.TotalBruttoAmount = decimal.Parse(this.txtTotalBruttoAmount.Text);

                            List<AllCreditNotesReportLine> lstAllCreditNotesReportLine = GetAllCreditNotesReportList();
                            
                            // generate report
                            handleAllCreditNotesReport.CreateReport(lstAllCreditNotesReportLine);
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgReportNotExist"), "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::cmdPrint_Click()::Verlog report: " + strReportFile + " does not exist!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                        }

                        this.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgPrinterNotAvailable"), "Verlog",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::cmdPrint_Click()::Print report can not be executed. Printer is not available.", ClsGlobal.COMPONENT_CREDIT_NOTE);
                }

                this.cmdPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                this.cmdPrint.Enabled = true;
                this.Cursor = Cursors.Default;

                MessageBox.Show("frmShowAllCreditNotes::cmdPrint_Click()::Error is occured!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::cmdPrint_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// Sets the focus to search field.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void SetFocusToSearchField(object sender, EventArgs e)
        {
            // Selecting all the text lets the next keystroke replace the old search term.
            this.txtSearchItem.Focus();
            this.txtSearchItem.SelectAll();
        }

        /// <summary>
        /// Handles the KeyDown event of the lvAllCreditNotes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void lvAllCreditNotes_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Return on the list opens the selected note, as a double-click does.
            if (e.KeyCode == Keys.Return)
                EditCreditNote();
        }

        #endregion

        #region private methods

        /// <summary>
        /// Edits the credit note.
        /// </summary>
        private void EditCreditNote()
        {
            try
            {
                // While a call is in progress, further calls return at once without doing
                // anything.
                if (editCreditNoteIsRunning == false)
                {
                    editCreditNoteIsRunning = true;
                    this.Cursor = Cursors.WaitCursor;

                    // If nothing is selected, or the selection reads as null, an error is logged
                    // and the no-selection message is shown.
                    if (this.lvAllCreditNotes.SelectedObjects.Count > 0)
                    {
                        DocumentCreditNote documentCreditNote = (DocumentCreditNote)this.lvAllCreditNotes.SelectedObject;

                        if (documentCreditNote == null)
                        {
                            ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::EditCreditNote():: Edit of credit note can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgNoSelectedRowAvailable"), "Verlog",
                                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            ShowScreenCreditNoteDetails(documentCreditNote);  
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::EditCreditNote():: Edit of credit note can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgNoSelectedRowAvailable"), "Verlog",
                                             MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    this.Cursor = Cursors.Default;
                    // The flag is cleared on both paths so that a failed open does not block later
                    // edits.
                    editCreditNoteIsRunning = false;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllCreditNotes::EditCreditNote()::Error is occured! The credit note can not be edited.\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::EditCreditNote():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
                editCreditNoteIsRunning = false;
            }
        }

        /// <summary>
        /// Cancels the credit note.
        /// </summary>
        private void CancelCreditNote()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // With nothing selected, SelectedObject is null and the cast yields null, which
                // the next branch handles.
                DocumentCreditNote creditNote = (DocumentCreditNote)this.lvAllCreditNotes.SelectedObject;

                if (creditNote == null)
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::CancelCreditNote():: Cancel of credit note can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgNoSelectedRowAvailable"), "Verlog",
                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The canceled state is read from the database by the number-cycle StartNr
                    // instead of from the loaded IsCanceled flag. A cancellation made since the
                    // last reload is therefore still detected.
                    if (creditNote.DbIsCreditNoteCanceled(creditNote.NumberCycle.StartNr, ClsGlobal.cConfig.ConnectionString) == false)
                    {
                        // show question at first
                        string strCancelQuestion = ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgQuestionForCancelCreditNote");

                        DialogResult dResult = MessageBox.Show(strCancelQuestion, "Verlog",
                                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (dResult == DialogResult.Yes)
                        {
                            // The cancellation is written only after the user confirms; on success
                            // the list reloads so the row shows the canceled image.
                            if (creditNote.DbCancelCreditNote(creditNote.NumberCycle.StartNr, ClsGlobal.cConfig.ConnectionString) == true)
                            {
                                SetAllCreditNotesToListView();
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgCancelCreditNoteFailed"), "Verlog",
                                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);  
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgCreditNoteAlreadyCanceled"), "Verlog",
                                             MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllCreditNotes::CancelCreditNote()::Error is occured! The credit note can not be edited.\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::CancelCreditNote():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// Shows the screen credit note details.
        /// </summary>
        /// <param name="creditNote"></param>
        private void ShowScreenCreditNoteDetails(DocumentCreditNote creditNote)
        {
            try
            {
                // Looks for an already open details form; if several are open, the last one found
                // in OpenForms is used.
                frmCreditNoteDetails frmCreditNoteDetails = null;

                foreach (Form frmOpen in System.Windows.Forms.Application.OpenForms)
                {
                    if (frmOpen is frmCreditNoteDetails)
                    {
                        frmCreditNoteDetails = (frmCreditNoteDetails)frmOpen;
                    }
                }

                if (frmCreditNoteDetails == null)
                {
                    // check if it is a new or an old credit note
                    // show existing credit note
                    if (creditNote.UniqueNr > 0)
                    {
                        frmCreditNoteDetails = new frmCreditNoteDetails();
                        // CreditNote batch details screen to show
                        ClsObjectEventArgs showCreditNote = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show existing credit note details for editing", creditNote);
                        this.FireShowCreditNoteDetails(this, showCreditNote);
                    }
                    else
                    {
                        frmCreditNoteDetails = new frmCreditNoteDetails();
                        // new CreditNote batch details screen to show
                        ClsObjectEventArgs showCreditNote = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new credit note", creditNote);
                        this.FireShowCreditNoteDetails(this, showCreditNote);
                    }

                    // add event to functions which are fired from frmCreditNoteDetails
                    frmCreditNoteDetails.CreditNoteChanged += new EventHandler<ClsObjectEventArgs>(OnCreditNoteChanged);

                    // ShowCreditNoteDetails is raised before the form subscribes and is shown. A
                    // reused form gets no new subscription here, so OnCreditNoteChanged runs for
                    // it only if it was subscribed when it was created.
                    frmCreditNoteDetails.Show();
                }
                else
                {
                    // check if it is a new or an old credit note
                    // show existing credit note
                    if (creditNote.UniqueNr > 0)
                    {
                        // invoke event to show batch details of an existing credit note for editing
                        ClsObjectEventArgs showCreditNote = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show existing credit note details for editing", creditNote);
                        this.FireShowCreditNoteDetails(this, showCreditNote);
                    }
                    else
                    {
                        // invoke event to show batch details of new credit note
                        ClsObjectEventArgs showCreditNote = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new credit note", creditNote);
                        this.FireShowCreditNoteDetails(this, showCreditNote);
                    }

                    // An already open form is only activated and brought to the front; the event
                    // above tells its subscriber which note to show.
                    frmCreditNoteDetails.Activate();
                    frmCreditNoteDetails.BringToFront();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllCreditNotes::ShowScreenCreditNoteDetails()::Error occured!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllCreditNoteDetails::ShowScreenCreditNoteDetails():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// Sets the algo masked box texts.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                // This method is started from a worker thread in the Load handler, so this branch
                // normally runs, and Invoke blocks the worker until the UI thread has finished the
                // method.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;

                    // The work for the whole form is handed to ClsGlobal.SetAlgoMaskedBoxMessages.
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);

                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(@"frmShowAllCreditNotes::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// Sets all language texts according to current confguration setting/language
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                // Override of the AlgoForm member, so it may also be called from outside this
                // form. Invoke keeps every control change on the UI thread; the UI branch
                // localizes every control whose key starts with the form's prefix, then replaces
                // the empty-list message.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(this.SetTexts));
                }
                else
                {
                    // set form controls text
                    ClsGlobal.SetTextsRecursively(this, "frmShowAllCreditNotes_");

                    // set obo empty list text
                    this.lvAllCreditNotes.EmptyListMsg = ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgNoEntriesAvailable");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllCreditNotes::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// Gets all credit notes report list.
        /// </summary>
        /// <returns>a list of all credit notes</returns>
        private List<AllCreditNotesReportLine> GetAllCreditNotesReportList()
        {
            // The list is created before the try block, so a failure part way through returns the
            // lines built so far instead of null.
            List<AllCreditNotesReportLine> lstAllCreditNotesReportLine = new List<AllCreditNotesReportLine>();

            try
            {
                AllCreditNotesReportLine allCreditNotesReportLine;

                // Pos counts from 1 in the order of FilteredObjects; for example, three filtered
                // rows get positions 1, 2 and 3.
                int i = 1;
                foreach (DocumentCreditNote creditNote in this.lvAllCreditNotes.FilteredObjects)
                {
                    allCreditNotesReportLine = new AllCreditNotesReportLine();

                    allCreditNotesReportLine.BruttoAmount = creditNote.TotalBruttoAmount;
                    // Receiver must be a ClsCustomer. Unlike the list column, only the company
                    // name is copied, with no fallback to first and last name.
                    allCreditNotesReportLine.CustomerNr = ((ClsCustomer)creditNote.Receiver).CustomerNr;
                    allCreditNotesReportLine.CustomerName = ((ClsCustomer)creditNote.Receiver).CustomerName;
                    allCreditNotesReportLine.DocumentNumber = creditNote.NumberCycle.ToString();
                    allCreditNotesReportLine.NettoAmount = creditNote.TotalNettoAmount;
                    allCreditNotesReportLine.Pos = i;
                    allCreditNotesReportLine.TaxAmount = creditNote.TotalTaxAmount;
                    allCreditNotesReportLine.UniqueNr = creditNote.UniqueNr;
                    // IsOpen is the plain negation of IsPaid, so a canceled, unpaid note appears
                    // in the report as both open and canceled.
                    allCreditNotesReportLine.IsOpen = !creditNote.IsPaid;
                    allCreditNotesReportLine.IsCanceled = creditNote.IsCanceled;
                    allCreditNotesReportLine.Reference = creditNote.ReferenceText;

                    lstAllCreditNotesReportLine.Add(allCreditNotesReportLine);
                    i++;
                }

            }
            catch (Exception ex)
            {
                // A failure while building the lines is shown as a warning, and the partial list
                // is still returned, so the report may then hold fewer lines than the view.
                MessageBox.Show("frmShowAllCreditNotes::GetAllCreditNotesReportList()::Error: " + ex.Message, "Verlog",
                                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::GetAllCreditNotesReportList()::" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }

            return lstAllCreditNotesReportLine;
        }

        /// <summary>
        /// Handles the Click event of the menuItemGutschriftAufErledigtSetzen control.
        /// Sets the selected credit note to done
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void menuItemGutschriftAufErledigtSetzen_Click(object sender, EventArgs e)
        {
            try
            {
                // Marks the selected note as done by writing state true through
                // SaveCreditNoteState, then reloads the list. A canceled note is refused with a
                // message.
                DocumentCreditNote creditNote = (DocumentCreditNote)this.lvAllCreditNotes.SelectedObject;

                if (creditNote == null)
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::menuItemGutschriftAufErledigtSetzen_Click():: Edit of credit note can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgNoSelectedRowAvailable"), "Verlog",
                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (creditNote.IsPaid == true)
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgCreditNoteAlreadyPaid"), "Verlog",
                                             MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    if (creditNote.IsCanceled == true)
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgCreditNoteAlreadyCanceled"), "Verlog",
                                             MessageBoxButtons.OK, MessageBoxIcon.Information);                        
                    }
                    else
                    {
                        // The number-cycle StartNr identifies the note in the database here, as it
                        // does in CancelCreditNote.
                        if (creditNote.SaveCreditNoteState(creditNote.NumberCycle.StartNr, true, ClsGlobal.cConfig.ConnectionString) == true)
                        {
                            SetAllCreditNotesToListView();
                        }
                        else
                        {
                            // The same failure text is used by both state menu items.
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgSetCreditNoteIsChargedIsFailed"), "Verlog",
                                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllCreditNotes::menuItemGutschriftAufErledigtSetzen_Click()::Error is occured! The credit note can not be edited.\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::menuItemGutschriftAufErledigtSetzen_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// Handles the Click event of the menuItemGutschriftAufOffenSetzen control.
        /// Sets the selected credit note to open
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void menuItemGutschriftAufOffenSetzen_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as the done menu item, but it writes state false to mark the note as
                // open again.
                DocumentCreditNote creditNote = (DocumentCreditNote)this.lvAllCreditNotes.SelectedObject;

                if (creditNote == null)
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::menuItemGutschriftAufOffenSetzen_Click():: Edit of credit note can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgNoSelectedRowAvailable"), "Verlog",
                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (creditNote.IsPaid == false)
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgCreditNoteAlreadyOpen"), "Verlog",
                                             MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    if (creditNote.IsCanceled == true)
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgCreditNoteAlreadyCanceled"), "Verlog",
                                             MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // false is the open state, the counterpart of true in
                        // menuItemGutschriftAufErledigtSetzen_Click.
                        if (creditNote.SaveCreditNoteState(creditNote.NumberCycle.StartNr, false, ClsGlobal.cConfig.ConnectionString) == true)
                        {
                            SetAllCreditNotesToListView();
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCreditNotes_msgSetCreditNoteIsChargedIsFailed"), "Verlog",
                                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllCreditNotes::menuItemGutschriftAufOffenSetzen_Click()::Error is occured! The credit note can not be edited.\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllCreditNotes::menuItemGutschriftAufOffenSetzen_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }
        #endregion
    }
}

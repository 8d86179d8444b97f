/*
 * Shows bills from the database in a filterable list, lets the user open one for payment booking,
 * and builds bill and booking reports for preview, print and export. On Load, SearchOpenBills
 * builds a Jet SQL query from the status and search radio buttons, and SetAllOpenedBillsToListView
 * binds the result and fills the totals. Typing in the search box filters the loaded rows in the
 * list and sums the totals over the filtered rows. The bill reports read those same filtered rows
 * and the totals text. The two flags set by GetSqlString carry the last query's status choice into
 * the report titles and payment columns. Opening a bill reloads it by unique number and raises
 * ShowOpenedBill, and a booking form's BillBookingChanged event triggers a fresh search and
 * CountOfOpenBillsChanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
	/// <summary>
	/// Class frmShowAllOpenBills.
	/// Implements the <see cref="AlgoForm" />
	/// </summary>
	/// <seealso cref="AlgoForm" />
    public class frmShowAllOpenBills : AlgoForm
    {
        #region Local member variables

        /// <summary>
        /// The string bill partially _paid_
        /// </summary>
        private string strBillPaidInPart;
        /// <summary>
        /// The string bill paid
        /// </summary>
        private string strBillPaid;
        /// <summary>
        /// The string bill open
        /// </summary>
        private string strBillOpen;
        /// <summary>
        /// The string bill paid with cash
        /// </summary>
        private string strBillPaidWithCash;
        /// <summary>
        /// The string count of items
        /// </summary>
        private string strCountOfBills = "";
        /// <summary>
        /// The string modetraining
        /// </summary>
        private string strModetraining = "";
        /// <summary>
        /// The bool open in table
        /// </summary>
        private bool boolOpenInTable = false;
        /// <summary>
        /// The bool all in table
        /// </summary>
        private bool boolAllInTable = false;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Event handlers declaration 
        // -----------------------
        // Event handlers declaration 
        // ---------------------------------------------
        /// <summary>
        /// Occurs when [show opened bill].
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> ShowOpenedBill;
        /// <summary>
        /// Occurs when [count of open bills changed].
        /// </summary>
        public event EventHandler<EventArgs> CountOfOpenBillsChanged;
        // --------------
        #endregion

        #region Constructor
        // -----------------------
        // Constructor
        // ---------------------------------------------
        /// <summary>
        /// Initializes a new instance of the <see cref="frmShowAllOpenBills" /> class.
        /// </summary>
        public frmShowAllOpenBills()
        {
            // All setup, including InitializeComponent, runs inside InitConstructor, whose catch
            // logs any failure instead of letting the constructor throw.
            InitConstructor();
        }


        #endregion

        #region local methods

        /// <summary>
        /// Inits the constructor.
        /// </summary>
        private void InitConstructor()
        {
            // Exceptions in the setup below are logged under the open-bills component and
            // swallowed, so the caller never sees a setup failure.
            try
            {
                // Layout is suspended across the style changes, the designer build and the button
                // moves below, and resumed once at the end so the form lays out one time.
                this.SuspendLayout();
                // These styles paint the form through a buffer and handle all painting in
                // WM_PAINT. They also allow a transparent back colour. UserPaint is set with them
                // because the buffered styles take effect only together with it.
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                // Full-screen mode from the global configuration maximizes the form before its
                // controls are built.
                if (ClsGlobal.cConfig.FullScreenMode) this.WindowState = FormWindowState.Maximized;

                // Initialize the needed components
                // Must be on this place!!!
                this.InitializeComponent();



                // The formatter receives the list view created by InitializeComponent, so this
                // call has to stay after it; before that point lvAllOpenedBills is still null.
                ClsUtil cUtil = new ClsUtil();
                cUtil.ObjectListViewFormatter(lvAllOpenedBills);

                // With the module active, the extra button stays visible in its designer slot and
                // the other buttons keep their places.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNamePartBill))
                {
                    cmdOpenHaftRuecklaesse.Visible = true;
                }
                else
                {
                    // Without the module the lower buttons shift up one slot to close the gap:
                    // close takes export's position, then export takes the hidden button's
                    // position. The order matters, because moving export first would leave close
                    // copying export's new coordinates instead of its old ones.
                    this.cmdClose.Top = this.cmdExport.Top;
                    this.cmdClose.Left = this.cmdExport.Left;

                    this.cmdExport.Top = this.cmdOpenHaftRuecklaesse.Top;
                    this.cmdExport.Left = this.cmdOpenHaftRuecklaesse.Left;

                    cmdOpenHaftRuecklaesse.Visible = false;
                }

                this.ResumeLayout();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmShowAllOpenedBills::InitConstructor():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }

        }

        /// <summary>
        /// Handles the Load event of the frmShowAllOpenedBills control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void frmShowAllOpenedBills_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers the synchronous database search below; both the normal
                // path and the catch reset it to the default.
                this.Cursor = Cursors.WaitCursor;


                // The start and end log entries carry the managed thread id, which marks that this
                // handler and the search inside it run on the UI thread.
                ClsLog.Instance.LOG_3("frmShowAllOpenedBills::frmShowAllOpenedBills_Load()::Start current thread: " + System.Threading.Thread.CurrentThread.ManagedThreadId.ToString(), ClsGlobal.COMPONENT_OPEN_BILLS);

                // Status texts are read once into fields here. The cell tooltip handler uses these
                // fields, so they must be filled before the list can show tooltips.
                // strCountOfBills prefixes the row count label both after a load and after each
                // filter change.
                strBillPaidInPart = ClsGlobal.cLanguage.Read("generally_status_partly_paid_paid");
                strBillPaid = ClsGlobal.cLanguage.Read("generally_status_paid");
                strBillOpen = ClsGlobal.cLanguage.Read("generally_status_open");
                strBillPaidWithCash = ClsGlobal.cLanguage.Read("generally_status_paid_with_cash");
                strModetraining = ClsGlobal.cLanguage.Read("generally_msgModetraining");
                strCountOfBills = ClsGlobal.cLanguage.Read("generally_countOfOpenBill");
                // The tooltip handler is attached in code, not by the designer. Each execution of
                // this line adds another subscription, so it belongs in code that runs once per
                // form.
                lvAllOpenedBills.CellToolTipShowing += lvAllOpenedBills_CellToolTipShowing;

                // The default search range is the last three months up to now. SearchOpenBills
                // below reads these pickers, so they must be set before it runs.
                txtStartDate.Value = DateTime.Now.AddMonths(-3);
                txtEndDate.Value = DateTime.Now;

                // Initialize the texts for the AlgoMaskedTextBox objects
                System.Threading.Thread tGetAlgoMaskedBoxMessages = new System.Threading.Thread(() => SetTextsAlgoMaskedBox());
                // Both workers only marshal straight back to the UI thread through Invoke, because
                // the text setters touch controls. The UI thread is busy inside this handler, so
                // their work runs when it processes the marshalled calls, which can be after
                // SearchOpenBills has filled the list.
                tGetAlgoMaskedBoxMessages.Priority = System.Threading.ThreadPriority.Highest;
                tGetAlgoMaskedBoxMessages.Start();

                System.Threading.Thread t = new System.Threading.Thread(() => SetTexts());
                t.Priority = System.Threading.ThreadPriority.Normal;               
                t.Start();

                
                // Runs synchronously on the UI thread. With the designer defaults (open bills,
                // Show all) it builds a query for open bills in the picked range without a search
                // clause, then fills the list, totals and count.
                SearchOpenBills();


                this.Cursor = Cursors.Default;
                ClsLog.Instance.LOG_3("frmShowAllOpenedBills::frmShowAllOpenedBills_Load()::End current thread: " + System.Threading.Thread.CurrentThread.ManagedThreadId.ToString(), ClsGlobal.COMPONENT_OPEN_BILLS);
                // Focus goes to the search box, whose Enter handler selects any text already in
                // it.
                this.txtSearchItem.Focus();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // A failure during load is shown and logged; the form still opens with whatever
                // was filled before the exception.
                MessageBox.Show("frmShowAllOpenedBills::frmShowAllOpenedBills_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOpenedBills::frmShowAllOpenedBills_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }

        }

        /// <summary>
        /// This method raises a show opened bill event.
        /// </summary> 
        /// <param name="sender">The source of the event.</param>
        /// <param name="handledObjectArgs">The event data holding the bill.</param>
        protected void FireShowOpenedBillEvent(object sender, ClsObjectEventArgs handledObjectArgs)
        {
            // The null check skips raising when nobody has subscribed. The bill to book leaves
            // this form only through this event.
            if (ShowOpenedBill != null)
            {
                ShowOpenedBill(sender, handledObjectArgs);
            }
        }

        /// <summary>
        /// Fires the count of open bills changed.
        /// </summary>
        protected void FireCountOfOpenBillsChanged()
        {
            // EventArgs.Empty carries no count, so the event only signals that the list was
            // reloaded after a booking change.
            if (CountOfOpenBillsChanged != null)
            {
                CountOfOpenBillsChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Called when [bill booking changed].
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ClsObjectEventArgs"/> instance containing the event data.</param>
        private void OnBillBookingChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // e.Object carries the changed BillBookings; a null payload is logged as a usage
                // error and nothing is reloaded.
                if (e.Object != null)
                {
                    // The cast throws for any other payload type, and the catch below turns that
                    // into a message box and a log entry.
                    BillBookings bookings = (BillBookings)e.Object;

					// Added and Updated both rerun the whole search, so the list, totals and count
					// reflect the new payment state, and then tell listeners the open count may
					// differ. Any other state is only logged.
					if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
					{
						ClsLog.Instance.LOG_1("frmShowAllOpenBills::OnBillBookingChanged()::new bill booking " + bookings.BookingNr + " created.", ClsGlobal.COMPONENT_OPEN_BILLS);

                        // SearchOpenBills reuses the current dates, radio choices and search text,
                        // so the user's view survives the reload.
                        SearchOpenBills();
                        FireCountOfOpenBillsChanged();
					}
					else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
					{
						ClsLog.Instance.LOG_1("frmShowAllOpenBills::OnBillBookingChanged()::existing bill booking " + bookings.BookingNr + " changed.", ClsGlobal.COMPONENT_OPEN_BILLS);

                        SearchOpenBills();
                        FireCountOfOpenBillsChanged();
					}
					else
					{
						ClsLog.Instance.LOG_1("frmShowAllOpenBill::OnBillBookingChanged()::no bill booking is changed.", ClsGlobal.COMPONENT_OPEN_BILLS);
					}
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::OnBillBookingChanged()::Usage error in application!!! ClsObjectEventArgs object is null.", ClsGlobal.COMPONENT_OPEN_BILLS);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllOpenBills::OnBillBookingChanged()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::OnBillBookingChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Sets the open bills to ListView.
        /// </summary>
        /// <param name="sqlString">The SQL string.</param>
    private delegate void SetOpenedBillsToListViewDelegate(string sqlString);
    /// <summary>
    /// Sets the open bills to ListView.
    /// </summary>
    /// <param name="sqlString">The SQL string.</param>
        private void SetAllOpenedBillsToListView(string sqlString)
        {
            try
            {
                // Called off the UI thread, the method re-enters itself through Invoke with the
                // same SQL and waits for it. Everything in the else branch therefore runs on the
                // UI thread, where the list view may be touched.
                if (this.InvokeRequired)
                {
                    SetOpenedBillsToListViewDelegate d = new SetOpenedBillsToListViewDelegate(SetAllOpenedBillsToListView);
                    this.Invoke(d, new object[] { sqlString });
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmShowAllOpenedBills::SetAllOpenedBillsToListView()::start", ClsGlobal.COMPONENT_OPEN_BILLS);

                    this.Cursor = Cursors.WaitCursor;
                    this.SuspendLayout();

                    // Items are cleared and the virtual size reset to 0 before loading. If the
                    // query returns null, the list stays empty and the totals and count keep their
                    // previous text.
                    this.lvAllOpenedBills.Items.Clear();
                    this.lvAllOpenedBills.VirtualListSize = 0;

                    // This instance only runs the query; after GetAllBills it also supplies the
                    // four range totals read below.
                    DocumentBill bill = new DocumentBill();

                    // The start is the picked day at midnight and the end the picked day at
                    // 23:59:59; the time of day held by the pickers is dropped.
                    DateTime startDate = new DateTime(this.txtStartDate.Value.Year, this.txtStartDate.Value.Month, this.txtStartDate.Value.Day, 0, 0, 0);
                    DateTime endDate = new DateTime(this.txtEndDate.Value.Year, this.txtEndDate.Value.Month, this.txtEndDate.Value.Day, 23, 59, 59);
                    // The extra hour moves the upper bound past midnight: for an end day D the
                    // query ends at 00:59:59 on D+1, so bills stamped in the first hour after D
                    // fall inside the range. GetAllBookingsReportList builds the same range
                    // without this hour.
                    endDate = endDate.AddHours(1);

                    ClsLog.Instance.LOG_3("frmShowAllOpenedBills::SetAllOpenedBillsToListView()::Get all open bills from database - start", ClsGlobal.COMPONENT_OPEN_BILLS);                    
                    // The SQL carries @startDate and @endDate placeholders; GetAllBills receives
                    // both values separately along with the connection string.
                    List<DocumentBill> items = bill.GetAllBills(sqlString, startDate, endDate, ClsGlobal.cConfig.ConnectionString, true);
                    ClsLog.Instance.LOG_3("frmShowAllOpenedBills::SetAllOpenedBillsToListView()::Get all open bills from database - end", ClsGlobal.COMPONENT_OPEN_BILLS);

                    if (items != null)
                    {
                        // The AspectGetters are reassigned on every load. Each one receives the
                        // row object, a DocumentBill, and returns the cell value, or an empty
                        // string for a null row. The bill number column shows NumberCycle as text.
                        colBillNr.AspectGetter = delegate(object x) { if (x != null) return ((DocumentBill)x).NumberCycle.ToString(); else return ""; };
                        // The status column shows no text, only the image chosen by ImageGetter
                        // below.
                        colBillStatus.AspectGetter = delegate(object x) { return ""; };
                        // ImageGetter returns an index into imageList1: 0 for paid, 3 for paid
                        // with cash (IsBar), 2 for partly paid, 1 otherwise, and -1 for a null
                        // row. Example with tax calculation active and a gross total of 120: open
                        // 50 gives 2; open 120 gives 1; open 0 with IsPaid and IsBar gives 3; open
                        // 0 without IsPaid gives 1.
                        colBillStatus.ImageGetter = delegate(object x)
                        {
                            if (x != null)
                            {
                                DocumentBill cBill = (DocumentBill)x;
                                if (cBill.CalculateTaxActiv)
                                {
                                    if (cBill.TotalOpenedAmount == 0m && cBill.IsPaid)
                                        if (cBill.IsBar)
                                            return 3;
                                        else
                                            return 0;
                                    else if (cBill.TotalOpenedAmount > 0 && cBill.TotalOpenedAmount < cBill.TotalBruttoAmount)
                                        return 2;
                                    else
                                        return 1;
                                }
                                else
                                {
                                    // Without tax calculation the same order of checks applies,
                                    // with the net total as the reference for partly paid. Example
                                    // with net 100: open 30 gives 2, and open 100 or more gives 1.
                                    if (cBill.TotalOpenedAmount == 0m && cBill.IsPaid)
                                    {
                                        if (cBill.IsBar)
                                            return 3;
                                        else
                                            return 0;
                                    }
                                    else if (cBill.TotalOpenedAmount > 0 && cBill.TotalOpenedAmount < cBill.TotalNettoAmount)
                                        return 2;
                                    else
                                        return 1;
                                }
                            }
                            else
                            {
                                // A negative index selects no image from the image list, so a null
                                // row draws an empty status cell.
                                return -1;
                            }
                        };
                        // The date and amount getters return the raw DateTime and decimal values,
                        // so the designer's {0:d} and {0:C} formats render them and sorting works
                        // on the values.
                        colBillDate.AspectGetter = delegate(object x) { if (x != null) return ((DocumentBill)x).Date; else return ""; };
                        colBruttoAmount.AspectGetter = delegate(object x) { if (x != null) return ((DocumentBill)x).TotalBruttoAmount; else return ""; };
                        // The receiver is cast to ClsCustomer to read the name; this runs whenever
                        // the cell is drawn, not during the load.
                        colCustomerName.AspectGetter = delegate(object x) { if (x != null) return ((ClsCustomer)((DocumentBill)x).Receiver).CustomerName; else return ""; };
                        colNettoAmount.AspectGetter = delegate(object x) { if (x != null) return ((DocumentBill)x).TotalNettoAmount; else return ""; };
                        colOpenAmount.AspectGetter = delegate(object x) { if (x != null) return ((DocumentBill)x).TotalOpenedAmount; else return ""; };
                        colTaxAmount.AspectGetter = delegate(object x) { if (x != null) return ((DocumentBill)x).TotalTaxAmount; else return ""; };

                        // SetObjects binds the whole list at once; the getters above run only when
                        // rows are drawn.
                        this.lvAllOpenedBills.SetObjects(items);
                        // The totals come from the query instance and are formatted N2 in the
                        // current culture. The preview, print and export handlers parse these
                        // strings back with decimal.Parse, which accepts the group separators N2
                        // adds: 1234.5 shows as 1,234.50 in an English culture and parses back to
                        // 1234.50.
                        this.txtTotalNettoAmount.Text = string.Format("{0:N2}", bill.TotalRangeNettoAmount);
                        this.txtTotalTaxAmount.Text = string.Format("{0:N2}", bill.TotalRangeTaxAmount);
                        this.txtTotalBruttoAmount.Text = string.Format("{0:N2}", bill.TotalRangeBruttoAmount);
                        this.txtTotalOpenAmount.Text = string.Format("{0:N2}", bill.TotalRangeOpenAmount);

                        // The count label shows the number of loaded rows. When SearchOpenBills
                        // restores a non-empty search text afterwards, the search box handler
                        // replaces totals and count with values for the filtered rows.
                        lblCountOfItems.Text = strCountOfBills + " " + items.Count.ToString();
                        
                    }

                    this.ResumeLayout();
                    this.Cursor = Cursors.Default;
                    ClsLog.Instance.LOG_1("frmShowAllOpenedBills::SetAllOpenedBillsToListView()::end", ClsGlobal.COMPONENT_OPEN_BILLS);
                }
            }
            catch (Exception ex)
            {
                // The catch resumes layout and resets the cursor as the normal path does, so a
                // failed query still leaves the form responsive.
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllOpenedBills::SetAllOpenedBillsToListView()::Error: The Load of opened bills to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOpenedBills::SetAllOpenedBillsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Handles the CellToolTipShowing event of the lvAllOpenedBills control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="BrightIdeasSoftware.ToolTipShowingEventArgs"/> instance containing the event data.</param>
        private void lvAllOpenedBills_CellToolTipShowing(object sender, BrightIdeasSoftware.ToolTipShowingEventArgs e)
        {
            // Tooltips are built only for the status column, matched by header text; other columns
            // keep their default tooltip.
            if (e.Column.Text == colBillStatus.Text)
            {
                DocumentBill cBill = (DocumentBill)e.Item.RowObject;
                if (cBill != null)
                {
                    e.BackColor = System.Drawing.Color.Gainsboro;
                    e.ForeColor = System.Drawing.Color.DarkRed;
                    e.Title = "VERLOG";
                    e.StandardIcon = BrightIdeasSoftware.ToolTipControl.StandardIcons.Info;

                    string strToolTipText = "";

                    // The text follows the same rules as the status image: paid, or the cash text
                    // when IsBar is set; partly paid when the open amount is above zero but below
                    // the gross total; open otherwise.
                    if (cBill.CalculateTaxActiv)
                    {
                        if (cBill.TotalOpenedAmount == 0 && cBill.IsPaid)
                        {
                            if (cBill.IsBar)
                                strToolTipText = strBillPaidWithCash;
                            else
                                strToolTipText = strBillPaid;
                        }
                        else if (cBill.TotalOpenedAmount > 0 && cBill.TotalOpenedAmount < cBill.TotalBruttoAmount)
                        {
                            strToolTipText = strBillPaidInPart;
                        }
                        else
                        {
                            strToolTipText = strBillOpen;
                        }

                    }
                    else
                    {
                        // Without tax calculation the reference is the net total and IsBar is not
                        // consulted, so a fully paid cash bill shows the plain paid text here
                        // while its status image shows the cash icon.
                        if (cBill.TotalOpenedAmount == 0 && cBill.IsPaid)
                            strToolTipText = strBillPaid;
                        else if (cBill.TotalOpenedAmount > 0 && cBill.TotalOpenedAmount < cBill.TotalNettoAmount)
                            strToolTipText = strBillPaidInPart;
                        else
                            strToolTipText = strBillOpen;
                    }

                    // Training bills get the training-mode text on a second line below the status.
                    if (cBill.IsTraining)
                        e.Text = strToolTipText + Environment.NewLine + strModetraining;
                    else
                        e.Text = strToolTipText;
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
            // The totals restart at zero on every text change and are summed over the rows left
            // after filtering, so the boxes describe the rows the user sees.
            decimal totalNetto = 0m;
            decimal totalTax = 0m;
            decimal totalBrutto = 0m;
            decimal totalOpen = 0m;
            int filterDelay = 0;

            // The loop below reads FilteredObjects right after this call, so the totals reflect
            // whatever filter is in place at that moment.
            ClsGlobal.TimedFilter(this.lvAllOpenedBills, this.txtSearchItem.Text, filterDelay);

            // Example: two remaining rows with net 100 and 50 and tax 20 and 10 give the boxes
            // 150.00 and 30.00 (the separator follows the current culture).
            foreach (DocumentBill cBill in this.lvAllOpenedBills.FilteredObjects)
            {
                totalNetto += cBill.TotalNettoAmount;
                totalTax += cBill.TotalTaxAmount;
                totalBrutto += cBill.TotalBruttoAmount;
                totalOpen += cBill.TotalOpenedAmount;
            }

            this.txtTotalNettoAmount.Text = string.Format("{0:N2}", totalNetto);
            this.txtTotalTaxAmount.Text = string.Format("{0:N2}", totalTax);
            this.txtTotalBruttoAmount.Text = string.Format("{0:N2}", totalBrutto);
            this.txtTotalOpenAmount.Text = string.Format("{0:N2}", totalOpen);

            // GetItemCount counts the rows currently shown, so after filtering the label counts
            // the filtered rows, not all loaded bills.
            lblCountOfItems.Text = strCountOfBills + " " + this.lvAllOpenedBills.GetItemCount().ToString();
        }

        /// <summary>
        /// Handles the DoubleClick event of the lvAllOpenedBills control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void lvAllOpenedBills_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // eventHandling starts true, so without the cash register module, or before its
                // initialisation is done, the selected bill opens directly.
                bool eventHandling = true;

                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                {
                    if (!ClsGlobal.cConfig.RksvInitilisationDone)
                    {
                        eventHandling = true;
                    }
                    else
                    {
                        // Once initialisation is done, the current month selects the handler, and
                        // its return value decides whether the bill is opened.
                        DateTime currentDate = DateTime.Now;
                        ClsUtil cUtil = new ClsUtil();
                        ClsLog.Instance.LOG_1("frmShowAllOpenBills::lvAllOpenedBills_DoubleClick():Handle monthly or yearly receipt and backup of DEP.", ClsGlobal.COMPONENT_VERLOG);
                        // February to December run the monthly receipt and backup handler; January
                        // runs the yearly one. Example: a false result from the monthly handler in
                        // March stops the booking and nothing else happens.
                        if (currentDate.Month >= 2 && currentDate.Month <= 12)
                            eventHandling = cUtil.HandleMonatsBelegAndDepBackup(currentDate, this);
                        else
                            eventHandling = cUtil.HandleJahresBelegAndDepBackup(currentDate, this);
                    }
                }

                if (eventHandling)
                {
                    CreateBillBooking();
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllBills::cmdEdit_Click()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::cmdEdit_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Handles the KeyDown event of the lvAllOpenedBills control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void lvAllOpenedBills_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter opens the bill; other keys pass through to the list unchanged.
                if (e.KeyCode == Keys.Enter)
                {
                    // Same gate as the double-click handler: the booking proceeds unless the
                    // monthly or yearly handler returns false.
                    bool eventHandling = true;

                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                    {
                        if (!ClsGlobal.cConfig.RksvInitilisationDone)
                        {
                            eventHandling = true;
                        }
                        else
                        {
                            DateTime actDat = DateTime.Now;
                            ClsUtil cUtil = new ClsUtil();
                            ClsLog.Instance.LOG_1("frmShowAllOpenBills::lvAllOpenedBills_KeyDown():Handle monthly or yearly receipt and backup of DEP.", ClsGlobal.COMPONENT_VERLOG);
                            // Month 1 goes to the yearly handler, months 2 to 12 to the monthly
                            // one.
                            if (actDat.Month >= 2 && actDat.Month <= 12)
                                eventHandling = cUtil.HandleMonatsBelegAndDepBackup(actDat, this);
                            else
                                eventHandling = cUtil.HandleJahresBelegAndDepBackup(actDat, this);
                        }
                    }

                    if (eventHandling)
                    {
                        CreateBillBooking();
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllBills::cmdEdit_Click()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::cmdEdit_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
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
            try
            {
                // The button is disabled for the whole run and re-enabled on both the normal and
                // the error path, so it cannot be clicked again while the booking is prepared.
                this.cmdEdit.Enabled = false;
                bool eventHandling = true;
                // The cash register gate works as in the double-click handler; only a false result
                // from the monthly or yearly handler stops the booking.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                {
                    if (!ClsGlobal.cConfig.RksvInitilisationDone)
                    {
                        eventHandling = true;
                    }
                    else
                    {
                        DateTime actDat = DateTime.Now;
                        ClsUtil cUtil = new ClsUtil();
                        ClsLog.Instance.LOG_1("frmShowAllOpenBills::cmdEdit_Click():Handle monthly or yearly receipt and backup of DEP.", ClsGlobal.COMPONENT_VERLOG);
                        if (actDat.Month >= 2 && actDat.Month <= 12)
                            eventHandling = cUtil.HandleMonatsBelegAndDepBackup(actDat, this);
                        else
                            eventHandling = cUtil.HandleJahresBelegAndDepBackup(actDat, this);
                    }
                }

                if (eventHandling)
                {
                    CreateBillBooking();
                }
                this.cmdEdit.Enabled = true;
            }
            catch (Exception ex)
            {
                this.cmdEdit.Enabled = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllBills::cmdEdit_Click()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::cmdEdit_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Handles the Click event of the cmdSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // The button is disabled while the synchronous search runs. SearchOpenBills catches
            // its own errors, so control returns here and the button is re-enabled afterwards.
            cmdSearch.Enabled = false;
            SearchOpenBills();
            cmdSearch.Enabled = true;
        }

        /// <summary>
        /// Searches the open bills.
        /// </summary>
        private void SearchOpenBills()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Only the list view's layout is suspended here; SetAllOpenedBillsToListView
                // suspends the form's layout separately.
                this.lvAllOpenedBills.SuspendLayout();

                // The SQL is built before the search box is cleared, so a bill-number or
                // customer-name search puts the typed text into the query.
                string strSql = GetSqlString();
                string pattern = this.txtSearchItem.Text;
                // Clearing the box fires TextChanged, which refilters and re-sums the old rows.
                // Setting the saved pattern back after the reload fires it again if the text is
                // not empty, which filters the new rows and recomputes totals and count for them.
                // An empty pattern causes no second event.
                this.txtSearchItem.Text = "";


                // An empty SQL string is reported as an error and the list keeps its old rows; the
                // search box then stays cleared.
                if (strSql.Length > 0)
                {
                    SetAllOpenedBillsToListView(strSql);
                    this.txtSearchItem.Text = pattern;
                }
                else
                {
                    MessageBox.Show("frmShowAllOpenedBills::frmShowAllOpenedBills_Load()::Error is occured!\nSee verlog.log for more details.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ClsLog.Instance.LOG_ERR("frmShowAllOpenedBills::frmShowAllOpenedBills_Load():Error: The sqlString is not valid: " + strSql + ". The Opened bills can not be loaded!", ClsGlobal.COMPONENT_OPEN_BILLS);
                }

                this.lvAllOpenedBills.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllOpenBills::SearchOpenBills()::Error is occured! The search of open bills can not be processed.\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::SearchOpenBills():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Creates the bill booking.
        /// </summary>
        private void CreateBillBooking()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A bill is opened only when a row is selected. MultiSelect is off in the
                // designer, so SelectedObject is that single row.
                if (this.lvAllOpenedBills.SelectedObjects.Count > 0)
                {
                    DocumentBill cBill = (DocumentBill)lvAllOpenedBills.SelectedObject;

                    if (cBill == null)
                    {
                        ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::CreateBillBooking():: Creation of bill booking can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_OPEN_BILLS);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // The selected row is only a list entry, so the bill is reloaded by its
                        // UniqueNr from the database, with the KFZ module flag passed to the
                        // constructor, and the booking screen gets the stored state of the bill.
                        bool isKFZModul = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);
                        DocumentBill cOpenBill = new DocumentBill(cBill.UniqueNr, ClsGlobal.cConfig.ConnectionString, isKFZModul);

                        if (cOpenBill != null)
                        {
                            ShowScreenBillBooking(cOpenBill);
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::CreateBillBooking():: Creation of bill booking can not be started. Loaded bill object is null!", ClsGlobal.COMPONENT_OPEN_BILLS);
                            MessageBox.Show("frmShowAllOpenBills::CreateBillBooking():: Creation of bill booking can not be started. Loaded bill object is null!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::CreateBillBooking():: Creation of bill booking can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_OPEN_BILLS);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllOpenBills::CreateBillBooking()::Error is occured! The bill booking can not be created.\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::CreateBillBooking():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Shows the screen bill booking.
        /// </summary>
        /// <param name="bill">The bill to book.</param>
        private void ShowScreenBillBooking(DocumentBill bill)
        {
            try
            {
                frmBillBookings o = null;
                // All open forms are scanned and the last frmBillBookings found is reused, so this
                // form creates a new booking window only when none is open.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm is frmBillBookings)
                    {
                        o = (frmBillBookings)frm;
                    }
                }
                // For a new window, ShowOpenedBill is raised before the window is shown, and only
                // then is the window subscribed to BillBookingChanged so this list refreshes after
                // bookings. The bill reaches the window only through subscribers of
                // ShowOpenedBill, not through a direct call here.
                if (o == null)
                {
                    o = new frmBillBookings();
                    ClsObjectEventArgs args = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show bill for input of new bookings", bill);
                    FireShowOpenedBillEvent(this, args);
                    o.BillBookingChanged += OnBillBookingChanged;
                    o.Show();
                    if (ClsGlobal.cConfig.FullScreenMode) o.WindowState = FormWindowState.Maximized;
                    else o.WindowState = FormWindowState.Normal;
                }
                else
                {
                    // A window that is already open gets no new subscription; the bill is
                    // announced again through ShowOpenedBill and the window state is reset from
                    // the configuration.
                    ClsObjectEventArgs args = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show bill booking for editing", bill);
                    FireShowOpenedBillEvent(this, args);
                    if (ClsGlobal.cConfig.FullScreenMode) o.WindowState = FormWindowState.Maximized;
                    else o.WindowState = FormWindowState.Normal;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllOpenBills::ShowScreenBillBookings()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::ShowScreenBillBooking():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// The delegate set texts algo masked box.
        /// </summary>
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        /// <summary>
        /// Sets the texts algo masked box.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                // When called from the worker thread started in Load, the call takes the Invoke
                // branch and the masked-box messages are set on the UI thread.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                }
                else
                {
                    // Set some texts into the AlgoMaskedTextBox object
                    this.Cursor = Cursors.WaitCursor;
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllOpenBills::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// The delegate set Texts.
        /// </summary>
        private delegate void SetTextsDelegate();
        /// <summary>
        /// Sets the Texts.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                // This override re-enters itself on the UI thread when called from another thread,
                // as the worker started in Load does.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    // Control texts are set with the form prefix, and the list view's empty-list
                    // message is set separately from them.
                    ClsGlobal.SetTextsRecursively(this, "frmShowAllOpenBills_");
                    // Set the texts for the ListView
                    this.lvAllOpenedBills.EmptyListMsg = ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgNoEntriesAvailable");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllOpenBills::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Gets the SQL string.
        /// </summary>
        /// <returns>System.String.</returns>
        private string GetSqlString()
        {
            // If an exception occurs, the string built so far is returned after the error is
            // shown; SearchOpenBills treats only an empty string as a failure.
            string strSql = "";
            try
            {
                                
                // The base query selects by date range with named parameters that GetAllBills
                // fills. Each appended clause ends with a space, so the next AND stays separated.
                strSql = "SELECT * FROM T_Rechnung WHERE datum BETWEEN @startDate AND @endDate ";
                // boolAllInTable is reset on each build and boolOpenInTable is set in every
                // branch, so both describe the latest query. The reports read them later, so they
                // follow the last search, not radio buttons changed since then.
                boolAllInTable = false;

                // Status filter: open adds bezahlt=FALSE, paid adds bezahlt=TRUE, and all adds no
                // status clause but sets boolAllInTable. If none of the three is checked, the
                // query falls back to open bills.
                if (this.optOpenedBills.Checked)
                {
                    strSql += "AND bezahlt=FALSE ";
                    boolOpenInTable = true;
                }
                else
                {
                    if (this.optPaidBills.Checked)
                    {
                        boolOpenInTable = false;
                        strSql += "AND bezahlt=TRUE ";
                    }
                    else
                    {
                        if (this.optOpenedAndPaidBills.Checked)
                        {
                            boolOpenInTable = false;
                            boolAllInTable = true;
                        }
                        else
                        {
                            boolOpenInTable = true;
                            strSql += "AND bezahlt=FALSE ";
                        }
                    }
                }

                

                // The search option adds a LIKE on the combined bill prefix and number, or on the
                // customer name; both branches of each inner check append the same text. Single
                // quotes in the search text are doubled so they stay inside the literal: typing
                // A'B yields LIKE '%A''B%'. With Show all checked, no search clause is added.
                if (this.optBillNr.Checked)
                {
                    if (boolAllInTable)
                        strSql += "AND Cstr(billFirstPart & rechnungNr) LIKE '%" + this.txtSearchItem.Text.Replace("'", "''") + "%' ";
                    else
                        strSql += "AND Cstr(billFirstPart & rechnungNr) LIKE '%" + this.txtSearchItem.Text.Replace("'", "''") + "%' ";

                }
                else if (this.optCustomerName.Checked)
                {
                   
                    if (boolAllInTable)
                        strSql += "AND kundenname LIKE '%" + this.txtSearchItem.Text.Replace("'", "''") + "%' ";
                    else
                        strSql += "AND kundenname LIKE '%" + this.txtSearchItem.Text.Replace("'", "''") + "%' ";
                
                }
                // Every path ends with the same tail, which excludes cancelled bills and bills
                // with a cancellation bill and sorts the newest auto number first. Example for
                // paid bills searched by customer name x: ... BETWEEN @startDate AND @endDate AND
                // bezahlt=TRUE AND kundenname LIKE '%x%' AND storniert = FALSE AND
                // canceledBillCreated = FALSE ORDER BY autoRechnungNr DESC.
                if (boolAllInTable)
                {
                    if (this.optOpenedAndPaidBills.Checked)
                    {
                        strSql += "AND storniert = FALSE AND canceledBillCreated = FALSE ORDER BY autoRechnungNr DESC";
                    }
                    else
                    {
                        strSql += "AND storniert = FALSE AND canceledBillCreated = FALSE ORDER BY autoRechnungNr DESC";
                    }
                }
                else
                {
                    strSql += "AND storniert = FALSE AND canceledBillCreated = FALSE ORDER BY autoRechnungNr DESC";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllOpenBills::GetSqlString()::Error: The creation of sql string is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::GetSqlString():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
            return strSql;
        }

        /// <summary>
        /// Handles the Enter event of the txtSearchItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtPattern_Enter(object sender, EventArgs e)
        {
            // Selecting all text on entry lets the next keystroke replace the previous search.
            this.txtSearchItem.SelectAll();
        }

        /// <summary>
        /// Handles the MouseClick event of the optCustomerName control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void optCustomerName_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking a search-field option only moves focus to the search box; the new option
            // affects the query only on the next search.
            this.txtSearchItem.Focus();
        }

        /// <summary>
        /// Handles the MouseClick event of the optBillNr control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void optSlipNr_MouseClick(object sender, MouseEventArgs e)
        {
            // As with the customer-name option, the bill-number choice takes effect only when the
            // next search builds the SQL.
            this.txtSearchItem.Focus();
        }

        /// <summary>
        /// Handles the MouseClick event of the optShowAll control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void optShowAll_MouseClick(object sender, MouseEventArgs e)
        {
            // Show all also clears the search box, which fires TextChanged and refilters the
            // loaded rows with an empty text; the SQL changes only on the next search.
            this.txtSearchItem.Text = "";
            this.txtSearchItem.Focus();
        }

        /// <summary>
        /// Handles the Click event of the cmdOpenHaftRuecklaesse control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdOpenHaftRuecklaesse_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the button is re-enabled only after it closes.
            cmdOpenHaftRuecklaesse.Enabled = false;
            frmOpenHaftRuecklasse frm = new frmOpenHaftRuecklasse();
            frm.ShowDialog();
            cmdOpenHaftRuecklaesse.Enabled = true;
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
                // The preview works on the rows loaded in the list; with no rows nothing happens
                // and no message is shown.
                cmdPreview.Enabled = false;
                if (this.lvAllOpenedBills.GetItemCount() > 0)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Initialise the needed objects for the report
                    HandleAllOpenBillsReport handleReport = new HandleAllOpenBillsReport(LL);
                    // The layout file must exist under the configured reports path; otherwise a
                    // warning is shown, the error is logged and no report is created.
                    string strListName = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_OPEN_BILLS_LIST);
                    if (File.Exists(strListName))
                    {
                        handleReport.AbsReportFile = strListName;
                        handleReport.Designer = false;
                        handleReport.Preview = true;
                        handleReport.ReportCreationDate = DateTime.Today;
                        // The heading is suppressed when pre-printed paper is configured.
                        handleReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                        handleReport.TextBlock = new ClsTextBlocks(Documents.None);
                        // The title follows the flags from the last GetSqlString call: all bills,
                        // open bills, or paid bills.
                        if (boolAllInTable)
                        {
                            handleReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgReportNameListOfOpenedAndPaidBills");
                        }
                        else
                        {
                            if (boolOpenInTable)
                                handleReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgReportNameListOfOpenBills");
                            else
                               handleReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgReportNameListOfPaidBills");
                        }
                        // The date range comes straight from the pickers, including their time of
                        // day, not the midnight and 23:59:59 bounds the query used.
                        handleReport.StartDate = this.txtStartDate.Value;
                        handleReport.EndDate = this.txtEndDate.Value;
                        // Totals are parsed back from the text boxes. They hold either the query's
                        // range totals from the last load or, after a filter change, the sums of
                        // the filtered rows.
                        handleReport.TotalNettoAmount = decimal.Parse(this.txtTotalNettoAmount.Text);
                        handleReport.TotalTaxAmount = decimal.Parse(this.txtTotalTaxAmount.Text);
                        handleReport.TotalBruttoAmount = decimal.Parse(this.txtTotalBruttoAmount.Text);
                        handleReport.TotalOpenAmount = decimal.Parse(this.txtTotalOpenAmount.Text);

                        // The report lines are built from the filtered rows in list order.
                        List<AllOpenBillsReportLine> lines = GetAllOpenBillsReportList();

                        // Create the Verlog document and do your action
                        handleReport.CreateReport(lines);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::cmdPreview_Click()::Verlog report: " + strListName + " does not exist!", ClsGlobal.COMPONENT_OPEN_BILLS);
                    }
                    this.Cursor = Cursors.Default;
                }
                cmdPreview.Enabled = true;
            }

            catch (Exception ex)
            {
                cmdPreview.Enabled = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllOpenBills::cmdPreview_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::cmdPreview_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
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
                cmdPrint.Enabled = false;
                // Printing first checks printer availability; otherwise it matches the preview
                // handler, with Preview set to false.
                if (ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    // With an empty list nothing is printed and no message is shown.
                    if (this.lvAllOpenedBills.GetItemCount() > 0)
                    {
                        this.Cursor = Cursors.WaitCursor;

                        // Initialise the needed objects for the report
                        HandleAllOpenBillsReport handleReport = new HandleAllOpenBillsReport(LL);
                        string strListName = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_OPEN_BILLS_LIST);
                        if (File.Exists(strListName))
                        {
                            handleReport.AbsReportFile = strListName;
                            handleReport.Designer = false;
                            handleReport.Preview = false;
                            handleReport.ReportCreationDate = DateTime.Today;
                            handleReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                            handleReport.TextBlock = new ClsTextBlocks(Documents.None);
                            if (boolAllInTable)
                            {
                                handleReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgReportNameListOfOpenedAndPaidBills");
                            }
                            else
                            {
                                if (boolOpenInTable)
                                    handleReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgReportNameListOfOpenBills");
                                else
                                    handleReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgReportNameListOfPaidBills");
                            }
                            handleReport.StartDate = this.txtStartDate.Value;
                            handleReport.EndDate = this.txtEndDate.Value;
                            handleReport.TotalNettoAmount = decimal.Parse(this.txtTotalNettoAmount.Text);
                            handleReport.TotalTaxAmount = decimal.Parse(this.txtTotalTaxAmount.Text);
                            handleReport.TotalBruttoAmount = decimal.Parse(this.txtTotalBruttoAmount.Text);
                            handleReport.TotalOpenAmount = decimal.Parse(this.txtTotalOpenAmount.Text);

                            List<AllOpenBillsReportLine> lines = GetAllOpenBillsReportList();

                            // Create the Verlog document and do your action
                            handleReport.CreateReport(lines);
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::cmdPrint_Click()::Verlog report: " + strListName + " does not exist!", ClsGlobal.COMPONENT_OPEN_BILLS);
                        }
                        this.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    // Without a printer only an information message is shown and the failure is
                    // logged; the button is then re-enabled below.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgPrinterNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::cmdPrint_Click()::Print report can not be executed. Printer is not available.", ClsGlobal.COMPONENT_OPEN_BILLS);
                }
                cmdPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdPrint.Enabled = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllOpenBills::cmdPrint_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::cmdPrint_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Gets the list of the AllOpenBillReportLines.
        /// </summary>
        /// <returns>List{AllOpenBillsReportLine}.</returns>
        private List<AllOpenBillsReportLine> GetAllOpenBillsReportList()
        {
            // The list is returned even when an exception stops the loop, and then holds the lines
            // built so far.
            List<AllOpenBillsReportLine> items = new List<AllOpenBillsReportLine>();

            try
            {
                AllOpenBillsReportLine item;
                BillBookings cBooking = new BillBookings();

                // Pos numbers the lines from 1 in the order of the filtered rows.
                int iCounter = 1;

                foreach (DocumentBill cBill in this.lvAllOpenedBills.FilteredObjects)
                {
                    item = new AllOpenBillsReportLine();
                    item.ShortDescription = cBill.ShortDescription;
                    item.BruttoAmount = cBill.TotalBruttoAmount;
                    // The receiver is cast to ClsCustomer to read both the customer number and the
                    // name.
                    item.CustomerNr = ((ClsCustomer)cBill.Receiver).CustomerNr;
                    item.CustomerName = ((ClsCustomer)cBill.Receiver).CustomerName;
                    item.DocumentNumber = cBill.NumberCycle.ToString();
                    item.NettoAmount = cBill.TotalNettoAmount;
                    item.OpenAmount = cBill.TotalOpenedAmount;
                    item.Pos = iCounter;
                    item.TaxAmount = cBill.TotalTaxAmount;
                    item.UniqueNr = cBill.UniqueNr;
                    // IsOpen is the inverse of IsPaid, not derived from the open amount.
                    item.IsOpen = !cBill.IsPaid;
                    item.IsCanceled = cBill.IsCanceled;
                    item.IsTraining = cBill.IsTraining;
                    item.DocumentDate = cBill.Date;

                    // Skonto is flagged only for paid bills, even if a discount is recorded on an
                    // unpaid one.
                    if (cBill.IsPaid && cBill.IsSkontoUsed)
                        item.IsSkontoUsed = true;
                    else
                        item.IsSkontoUsed = false;
                    // Payment kinds are looked up per bill, with one database call each, only when
                    // the last query was not open-only and the bill is paid; all other lines get a
                    // dash.
                    if (!boolOpenInTable && cBill.IsPaid)
                        item.KindOfPayment = cBooking.GetBookingPaymentTypes(cBill.UniqueNr, ClsGlobal.cConfig.ConnectionString);
                    else
                        item.KindOfPayment = "-";
                    item.SkontoAmount = cBill.TotalSkontoAmount;

                    items.Add(item);
                    iCounter++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllOpenBills::GetAllOpenBillsReportList()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::GetAllOpenBillsReportList()::" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
            return items;
        }

        /// <summary>
        /// Handles the Click event of the cmdBookingsPreview control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmdBookingsPreview_Click(object sender, EventArgs e)
        {
            // Preview and print differ only in the flag passed to CreateBookingReport.
            cmdBookingsPreview.Enabled = false;
            bool isPreview = true;
            CreateBookingReport(isPreview);
            cmdBookingsPreview.Enabled = true;
        }

        /// <summary>
        /// Handles the Click event of the cmdBookingsPrint control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmdBookingsPrint_Click(object sender, EventArgs e)
        {
            cmdBookingsPrint.Enabled = false;
            bool isPreview = false;
            CreateBookingReport(isPreview);
            cmdBookingsPrint.Enabled = true;
        }


        /// <summary>
        /// Creates the booking report.
        /// </summary>
        /// <param name="isPreview">if set to <c>true</c> [preview].</param>
        private void CreateBookingReport(bool isPreview)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Initialise the needed objects for the report
                HandleAllBookingsReport handleReport = new HandleAllBookingsReport(LL);
                // The booking report uses its own layout file with the same existence check as the
                // bill report.
                string strListName = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_BOOKINGS_LIST);
                if (File.Exists(strListName))
                {
                    #region Settings for report

                    handleReport.AbsReportFile = strListName;
                    handleReport.ReportCreationDate = DateTime.Today;
                    handleReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                    // The employee fields are left empty for this report.
                    handleReport.EmployeeCode = "";
                    handleReport.EmployeeFirstName = "";
                    handleReport.EmployeeLastName = "";
                    handleReport.TextBlock = new ClsTextBlocks(Documents.None);
                    handleReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgReportNameBookingList");

                    handleReport.StartDate = this.txtStartDate.Value;
                    handleReport.EndDate = this.txtEndDate.Value;

                    decimal netto = 0;
                    decimal tax = 0;
                    decimal brutto = 0;
                    decimal bookingAmount = 0;

                    // The out values are the bill totals, counted once per bill, and the signed
                    // booking sum, both computed while the lines are built.
                    List<AllBookingsReportLine> lines = GetAllBookingsReportList(out  netto, out  tax, out  brutto, out  bookingAmount);

                    // An empty result shows a no-bookings message instead of a report. This
                    // includes a result cut short by an error inside GetAllBookingsReportList.
                    if (lines.Count > 0)
                    {
                        handleReport.TotalNettoAmount = netto;
                        handleReport.TotalTaxAmount = tax;
                        handleReport.TotalBruttoAmount = brutto;
                        handleReport.TotalBookingAmount = bookingAmount;
                        handleReport.Designer = false;
                        handleReport.Preview = isPreview;

                        // Create the Verlog document and do your action
                        handleReport.CreateReport(lines);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgNoBookingsAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::CreateBookingReport()::Im choosed time range no bookings have not been found.", ClsGlobal.COMPONENT_OPEN_BILLS);
                    }

                    #endregion
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::CreateBookingReport()::Verlog report: " + strListName + " does not exist!", ClsGlobal.COMPONENT_OPEN_BILLS);
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllOpenBills::CreateBookingReport()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::CreateBookingReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Gets the list of the AllBookingsReportLines.
        /// </summary>
        /// <returns>List{AllBookingsReportLine}.</returns>
        private List<AllBookingsReportLine> GetAllBookingsReportList(out decimal totalNettoAmount, out  decimal totalTaxAmount, out decimal totalBruttoAmount, out decimal totalBookingAmount)
        {
            // The totals are assigned before the try, so the out parameters hold zero even when
            // loading fails.
            List<AllBookingsReportLine> items = new List<AllBookingsReportLine>();

            totalNettoAmount = 0m;
            totalTaxAmount = 0m;
            totalBruttoAmount = 0m;
            totalBookingAmount = 0m;

            try
            {
                AllBookingsReportLine item;
                BillBookings bookings = new BillBookings();

                // The range is the picked days from midnight to 23:59:59, without the extra hour
                // the bill list adds.
                DateTime startDate = new DateTime(this.txtStartDate.Value.Year, this.txtStartDate.Value.Month, this.txtStartDate.Value.Day, 0, 0, 0);
                DateTime endDate = new DateTime(this.txtEndDate.Value.Year, this.txtEndDate.Value.Month, this.txtEndDate.Value.Day, 23, 59, 59);
                List<BillBookings> cBookingsList = bookings.GetAllBookingsForBookingReportList(startDate, endDate, ClsGlobal.cConfig.ConnectionString);

                // cBookingFilteredList holds the bookings already turned into lines;
                // ListContainsAlreadyBookingForThisBill searches it so each bill's amounts enter
                // the totals once.
                List<BillBookings> cBookingFilteredList = new List<BillBookings>();
                int iCounter = 1;
                string strConnection = ClsGlobal.cConfig.ConnectionString;

                // One connection serves all bill loads in the loop and is closed and disposed
                // after it.
                JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(strConnection);   
                foreach (BillBookings cBooking in cBookingsList)
                {
                    // Training bookings are skipped entirely and do not take a position number.
                    if (!cBooking.IsTraining)
                    {
						// Each booking loads its bill by AutoBillNr through the shared connection.
						// The third argument is false here, where CreateBillBooking passes the KFZ
						// module flag.
						DocumentBill cBill = new DocumentBill(cBooking.AutoBillNr, conn, false);
						// A booking is kept only when it names a bill and the loaded bill has a
						// unique number above zero. Otherwise the user sees a warning for that
						// booking, and it gets no line and no position number.
						if (cBooking.AutoBillNr > 0 && cBill.UniqueNr > 0)
                        {
                            item = new AllBookingsReportLine();
                            item.Pos = iCounter;
                            item.CustomerName = ((ClsCustomer)cBill.Receiver).CustomerName;
                            item.BillCreationDate = cBill.Date;
                            item.DocumentDate = cBooking.DateOfBooking;
                            item.DocumentNumber =  cBill.NumberCycle.ToString();
                            item.UniqueNr = cBooking.BookingNr;
                            item.KindOfPayment = cBooking.PaymentType;

                            // The check runs before this booking is added to the filtered list.
                            // The first booking of a bill therefore finds nothing and adds the
                            // bill's amounts to the totals, while later bookings of the same bill
                            // do not.
                            bool isBookingForBillPresent = ListContainsAlreadyBookingForThisBill(cBooking.BookingNr, cBooking.AutoBillNr, cBookingFilteredList);

                            // Cancelled bookings show negative bill and booking amounts. Example:
                            // a bill with net 100 gets a booking of 60 and then a cancelled
                            // booking of 60. The net total gets +100 once, the lines show 100 and
                            // -100, and the booking total is 60 - 60 = 0.
                            if (cBooking.IsCanceled)
                            {
                                item.NettoAmount = cBill.TotalNettoAmount * -1;
                                item.TaxAmount = cBill.TotalTaxAmount * -1;
                                item.BruttoAmount = cBill.TotalBruttoAmount * -1;
                                if (!isBookingForBillPresent)
                                {
                                    totalNettoAmount -= cBill.TotalNettoAmount;
                                    totalTaxAmount -= cBill.TotalTaxAmount;
                                    totalBruttoAmount -= cBill.TotalBruttoAmount;
                                }
                                item.BookingAmount = cBooking.BookingAmount * -1;
                                totalBookingAmount -= cBooking.BookingAmount;
                            }
                            else
                            {
                                item.NettoAmount = cBill.TotalNettoAmount;
                                item.TaxAmount = cBill.TotalTaxAmount;
                                item.BruttoAmount = cBill.TotalBruttoAmount;
                                if (!isBookingForBillPresent)
                                {
                                    totalNettoAmount += cBill.TotalNettoAmount;
                                    totalTaxAmount += cBill.TotalTaxAmount;
                                    totalBruttoAmount += cBill.TotalBruttoAmount;
                                }
                                // The booking amount counts for every booking: bookings of 60 and
                                // 40 on one bill give a booking total of 100, while the bill's net
                                // enters the net total once.
                                item.BookingAmount = cBooking.BookingAmount;
                                totalBookingAmount += cBooking.BookingAmount;
                            }

                            // The booking is added after the check above, and the check also skips
                            // equal booking numbers, so a booking never matches itself.
                            cBookingFilteredList.Add(cBooking);

                            iCounter++;
                            items.Add(item);
                        }
                        else
                        {
                            MessageBox.Show("Rechnung mit der internen Rechnungsnummer: " + cBooking.AutoBillNr.ToString() + " nicht gefunden oder die Rechnung ist nicht gültig! Dieser Rechnung wird in die Liste nicht aufgenommen!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::GetAllBookingsReportList()::Bill with the AutoBillNr: " + cBooking.AutoBillNr.ToString() + " not found or the bill is invalid! This bill will not be included into the list!", ClsGlobal.COMPONENT_OPEN_BILLS);
                        }
                    }
                }
                conn.Close();
                conn.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllOpenBills::GetAllBookingsReportList()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::GetAllBookingsReportList()::" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
            return items;
        }

        /// <summary>
        /// Listes the contains already booking for this bill.
        /// </summary>
        /// <param name="bookingNr">The booking nr.</param>
        /// <param name="autoBillNr">The automatic bill nr.</param>
        /// <param name="bookings">The bookings.</param>
        /// <returns><c>true</c> if bill has already a booking, <c>false</c> otherwise.</returns>
        private bool ListContainsAlreadyBookingForThisBill(long bookingNr, long autoBillNr, List<BillBookings> bookings)
        {
            // Scans the kept bookings for one with a different booking number but the same bill
            // number. Example: the list holds booking 7 for bill 3; asking for booking 8 and bill
            // 3 gives true, booking 7 and bill 3 gives false, and an empty list gives false.
            bool found = false;
            foreach (BillBookings item in bookings)
            {
                if (item.BookingNr != bookingNr)
                {
                    if (item.AutoBillNr == autoBillNr)
                    {
                        found = true;
                        break;
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Handles the Click event of the cmdExport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdExport_Click(object sender, EventArgs e)
        {
            // Export runs only when the list has rows and does nothing otherwise.
            if (this.lvAllOpenedBills.GetItemCount() > 0)
            {
                // Show options screen
                frmExportOptions screenExport = new frmExportOptions();
                // The default name is export_ followed by the year and the two-digit month, day,
                // hour and minute; each part reads DateTime.Now separately.
                string defaultFileName = "export_" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("d2") + DateTime.Now.Day.ToString("d2") + DateTime.Now.Hour.ToString("d2") + DateTime.Now.Minute.ToString("d2");
                screenExport.FileName = defaultFileName;
                // The dialog's two choices are relabelled: all lines means the bill list, selected
                // lines means the booking list.
                screenExport.LabelExportAllLines = "Alle Rechnungen exportieren";
                screenExport.LabelExportSelectedLines = "Alle Buchungen exportieren";
                screenExport.ShowDialog();
                // Only closing the dialog with OK starts an export.
                if (screenExport.ButtonOk)
                {
                    bool exportAll = screenExport.ExportAllLines;
                    ExportFormat export = screenExport.FileFormat;
                    string destinationDirectory = screenExport.DestinationDirectory;
                    string destinationFilePath = Path.Combine(destinationDirectory, screenExport.FileName);
                    bool showFile = screenExport.ShowFileAfterCreation;
                    // start the report

                    this.Cursor = Cursors.WaitCursor;
                    ClsUtil cUtil = new ClsUtil();
                    // The chosen file format is mapped to a List & Label export target used by
                    // both report branches.
                    combit.ListLabel23.LlExportTarget exportTarget = cUtil.GetExportTarget(export);

                    if (exportAll)
                    {
                        // Initialise the needed objects for the report
                        HandleAllOpenBillsReport handleReport = new HandleAllOpenBillsReport(LL);
                        string strListName = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_OPEN_BILLS_LIST);
                        if (File.Exists(strListName))
                        {
                            handleReport.AbsReportFile = strListName;
                            handleReport.Designer = false;
                            // This branch repeats the bill report setup of the preview handler and
                            // then exports with CreateExportReport instead of showing the report.
                            handleReport.Preview = true;
                            handleReport.ReportCreationDate = DateTime.Today;
                            handleReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                            handleReport.TextBlock = new ClsTextBlocks(Documents.None);
                            if (boolAllInTable)
                            {
                                handleReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgReportNameListOfOpenedAndPaidBills");
                            }
                            else
                            {
                                if (boolOpenInTable)
                                    handleReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgReportNameListOfOpenBills");
                                else
                                    handleReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgReportNameListOfPaidBills");
                            }
                            handleReport.StartDate = this.txtStartDate.Value;
                            handleReport.EndDate = this.txtEndDate.Value;
                            handleReport.TotalNettoAmount = decimal.Parse(this.txtTotalNettoAmount.Text);
                            handleReport.TotalTaxAmount = decimal.Parse(this.txtTotalTaxAmount.Text);
                            handleReport.TotalBruttoAmount = decimal.Parse(this.txtTotalBruttoAmount.Text);
                            handleReport.TotalOpenAmount = decimal.Parse(this.txtTotalOpenAmount.Text);
                            List<AllOpenBillsReportLine> lines = GetAllOpenBillsReportList();
                            // The export configuration combines the target format, the full
                            // destination path and the layout file; ShowResult controls whether
                            // the created file is shown, as chosen in the dialog.
                            combit.ListLabel23.ExportConfiguration exportConfig = new combit.ListLabel23.ExportConfiguration(exportTarget, destinationFilePath, strListName);
                            exportConfig.ShowResult = showFile;

                            // Create the Verlog document and do your action
                            bool success = handleReport.CreateExportReport(lines, exportConfig);
                            // Export options on the shared ListLabel instance are cleared only
                            // after a successful export.
                            if (success)
                                LL.ExportOptions.Clear();
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::cmdPreview_Click()::Verlog report: " + strListName + " does not exist!", ClsGlobal.COMPONENT_OPEN_BILLS);
                        }
                    }
                    else
                    {
                        // Initialise the needed objects for the report
                        HandleAllBookingsReport handleReport = new HandleAllBookingsReport(LL);
                        // The booking branch mirrors CreateBookingReport, with an export in place
                        // of preview or print.
                        string strListName = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_BOOKINGS_LIST);
                        if (File.Exists(strListName))
                        {
                            #region Settings for report

                            handleReport.AbsReportFile = strListName;
                            handleReport.ReportCreationDate = DateTime.Today;
                            handleReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                            handleReport.EmployeeCode = "";
                            handleReport.EmployeeFirstName = "";
                            handleReport.EmployeeLastName = "";
                            handleReport.TextBlock = new ClsTextBlocks(Documents.None);
                            handleReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgReportNameBookingList");

                            handleReport.StartDate = this.txtStartDate.Value;
                            handleReport.EndDate = this.txtEndDate.Value;

                            decimal netto = 0;
                            decimal tax = 0;
                            decimal brutto = 0;
                            decimal bookingAmount = 0;

                            List<AllBookingsReportLine> lines = GetAllBookingsReportList(out  netto, out  tax, out  brutto, out  bookingAmount);

                            if (lines.Count > 0)
                            {
                                handleReport.TotalNettoAmount = netto;
                                handleReport.TotalTaxAmount = tax;
                                handleReport.TotalBruttoAmount = brutto;
                                handleReport.TotalBookingAmount = bookingAmount;
                                handleReport.Designer = false;
                                combit.ListLabel23.ExportConfiguration exportConfig = new combit.ListLabel23.ExportConfiguration(exportTarget, destinationFilePath, strListName);
                                exportConfig.ShowResult = showFile;

                                // Create the Verlog document and do your action
                                bool success = handleReport.CreateExportReport(lines, exportConfig);

                                if (success)
                                    LL.ExportOptions.Clear();
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgNoBookingsAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::CreateBookingReport()::Im choosed time range no bookings have not been found.", ClsGlobal.COMPONENT_OPEN_BILLS);
                            }

                            #endregion
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOpenBills_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmShowAllOpenBills::CreateBookingReport()::Verlog report: " + strListName + " does not exist!", ClsGlobal.COMPONENT_OPEN_BILLS);
                        }
                    }
                    // The cursor is reset here for both branches after any message has been shown.
                    this.Cursor = Cursors.Default;
                }
            }
        }
        #endregion

        #region Designer code and variables

        private System.Windows.Forms.Label lblScreenDescription;
        private AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.Button cmdSearch;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdEdit;
        private System.Windows.Forms.Label lblSearchItem;
        private System.Windows.Forms.TextBox txtSearchItem;
        /// <summary>
        /// A virtual-mode list with filtering enabled. Its rows are DocumentBill objects bound by
        /// SetObjects, and its columns get their getters on each load.
        /// </summary>
        private BrightIdeasSoftware.FastObjectListView lvAllOpenedBills;
        private BrightIdeasSoftware.OLVColumn colBillNr;
        private BrightIdeasSoftware.OLVColumn colBillStatus;
        private BrightIdeasSoftware.OLVColumn colBillDate;
        private BrightIdeasSoftware.OLVColumn colCustomerName;
        private BrightIdeasSoftware.OLVColumn colNettoAmount;
        private BrightIdeasSoftware.OLVColumn colTaxAmount;
        private BrightIdeasSoftware.OLVColumn colBruttoAmount;
        /// <summary>
        /// Holds the status images by index; the status column's ImageGetter returns 0 to 3 into
        /// this list.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private BrightIdeasSoftware.OLVColumn colOpenAmount;
        /// <summary>
        /// Checked by default, so the first search adds no search clause.
        /// </summary>
        private System.Windows.Forms.RadioButton optShowAll;
        private System.Windows.Forms.RadioButton optBillNr;
        private System.Windows.Forms.RadioButton optCustomerName;
        /// <summary>
        /// Checked by default, so the first search lists open bills only.
        /// </summary>
        private System.Windows.Forms.RadioButton optOpenedBills;
        private System.Windows.Forms.RadioButton optPaidBills;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DateTimePicker txtEndDate;
        private System.Windows.Forms.DateTimePicker txtStartDate;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblStartDate;
        /// <summary>
        /// The four total boxes are disabled display fields. Their text is written in N2 format and
        /// parsed back as decimals for the bill reports.
        /// </summary>
        private AlgoMaskedTextBox txtTotalOpenAmount;
        private System.Windows.Forms.Label lblTotalOpenAmount;
        private AlgoMaskedTextBox txtTotalBruttoAmount;
        private System.Windows.Forms.Label lblTotalTaxAmount;
        private System.Windows.Forms.Label lblTotalBruttoAmount;
        private AlgoMaskedTextBox txtTotalNettoAmount;
        private AlgoMaskedTextBox txtTotalTaxAmount;
        private System.Windows.Forms.Label lblTotalNettoAmount;
        private System.Windows.Forms.Button cmdOpenHaftRuecklaesse;
        private System.Windows.Forms.Label lblCountOfItems;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton optOpenedAndPaidBills;
        private System.Windows.Forms.Button cmdBookingsPrint;
        private System.Windows.Forms.Button cmdBookingsPreview;
        /// <summary>
        /// The report engine shared by every report handler and export on this form.
        /// </summary>
        private combit.ListLabel23.ListLabel LL;
        private System.Windows.Forms.Button cmdExport;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here; the base call disposes the
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowAllOpenBills));
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.lblCountOfItems = new System.Windows.Forms.Label();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.lvAllOpenedBills = new BrightIdeasSoftware.FastObjectListView();
            this.colBillNr = new BrightIdeasSoftware.OLVColumn();
            this.colBillStatus = new BrightIdeasSoftware.OLVColumn();
            this.colBillDate = new BrightIdeasSoftware.OLVColumn();
            this.colCustomerName = new BrightIdeasSoftware.OLVColumn();
            this.colNettoAmount = new BrightIdeasSoftware.OLVColumn();
            this.colTaxAmount = new BrightIdeasSoftware.OLVColumn();
            this.colBruttoAmount = new BrightIdeasSoftware.OLVColumn();
            this.colOpenAmount = new BrightIdeasSoftware.OLVColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.optShowAll = new System.Windows.Forms.RadioButton();
            this.optBillNr = new System.Windows.Forms.RadioButton();
            this.optCustomerName = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.optOpenedAndPaidBills = new System.Windows.Forms.RadioButton();
            this.optPaidBills = new System.Windows.Forms.RadioButton();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.optOpenedBills = new System.Windows.Forms.RadioButton();
            this.txtTotalOpenAmount = new Calmeto.AlgoMaskedTextBox();
            this.lblTotalOpenAmount = new System.Windows.Forms.Label();
            this.txtTotalBruttoAmount = new Calmeto.AlgoMaskedTextBox();
            this.lblTotalTaxAmount = new System.Windows.Forms.Label();
            this.lblTotalBruttoAmount = new System.Windows.Forms.Label();
            this.txtTotalNettoAmount = new Calmeto.AlgoMaskedTextBox();
            this.txtTotalTaxAmount = new Calmeto.AlgoMaskedTextBox();
            this.lblTotalNettoAmount = new System.Windows.Forms.Label();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox1 = new Calmeto.AlgoPictureBox();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdExport = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdOpenHaftRuecklaesse = new System.Windows.Forms.Button();
            this.cmdBookingsPrint = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdBookingsPreview = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllOpenedBills)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (117)))), ((int) (((byte) (131)))), ((int) (((byte) (154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(182, 18);
            this.lblScreenDescription.TabIndex = 37;
            this.lblScreenDescription.Text = "Offene Rechnungen---";
            // 
            // lblCountOfItems
            // 
            this.lblCountOfItems.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCountOfItems.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblCountOfItems.ForeColor = System.Drawing.Color.White;
            this.lblCountOfItems.Location = new System.Drawing.Point(24, 10);
            this.lblCountOfItems.Name = "lblCountOfItems";
            this.lblCountOfItems.Size = new System.Drawing.Size(1018, 20);
            this.lblCountOfItems.TabIndex = 68;
            this.lblCountOfItems.Text = "Anzahl Aufträge---";
            // 
            // txtEndDate
            // 
            this.txtEndDate.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtEndDate.Location = new System.Drawing.Point(124, 74);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(242, 22);
            this.txtEndDate.TabIndex = 4;
            // 
            // txtStartDate
            // 
            this.txtStartDate.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStartDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtStartDate.Location = new System.Drawing.Point(124, 44);
            this.txtStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(242, 22);
            this.txtStartDate.TabIndex = 3;
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Location = new System.Drawing.Point(14, 17);
            this.lblSearchItem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(93, 16);
            this.lblSearchItem.TabIndex = 55;
            this.lblSearchItem.Text = "Suchbegriff---";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtSearchItem.Location = new System.Drawing.Point(124, 14);
            this.txtSearchItem.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(242, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            this.txtSearchItem.Enter += new System.EventHandler(this.txtPattern_Enter);
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblEndDate.ForeColor = System.Drawing.Color.Black;
            this.lblEndDate.Location = new System.Drawing.Point(14, 77);
            this.lblEndDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(84, 16);
            this.lblEndDate.TabIndex = 78;
            this.lblEndDate.Text = "Enddatum---";
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblStartDate.ForeColor = System.Drawing.Color.Black;
            this.lblStartDate.Location = new System.Drawing.Point(14, 47);
            this.lblStartDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(90, 16);
            this.lblStartDate.TabIndex = 77;
            this.lblStartDate.Text = "Startdatum---";
            // 
            // lvAllOpenedBills
            // 
            this.lvAllOpenedBills.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvAllOpenedBills.AllColumns.Add(this.colBillNr);
            this.lvAllOpenedBills.AllColumns.Add(this.colBillStatus);
            this.lvAllOpenedBills.AllColumns.Add(this.colBillDate);
            this.lvAllOpenedBills.AllColumns.Add(this.colCustomerName);
            this.lvAllOpenedBills.AllColumns.Add(this.colNettoAmount);
            this.lvAllOpenedBills.AllColumns.Add(this.colTaxAmount);
            this.lvAllOpenedBills.AllColumns.Add(this.colBruttoAmount);
            this.lvAllOpenedBills.AllColumns.Add(this.colOpenAmount);
            this.lvAllOpenedBills.CheckBoxes = false;
            this.lvAllOpenedBills.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colBillNr,
            this.colBillStatus,
            this.colBillDate,
            this.colCustomerName,
            this.colNettoAmount,
            this.colTaxAmount,
            this.colBruttoAmount,
            this.colOpenAmount});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvAllOpenedBills, 7);
            this.lvAllOpenedBills.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvAllOpenedBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAllOpenedBills.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvAllOpenedBills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lvAllOpenedBills.FullRowSelect = true;
            this.lvAllOpenedBills.GridLines = true;
            this.lvAllOpenedBills.HeaderWordWrap = true;
            this.lvAllOpenedBills.HideSelection = false;
            this.lvAllOpenedBills.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvAllOpenedBills.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvAllOpenedBills.IncludeColumnHeadersInCopy = true;
            this.lvAllOpenedBills.Location = new System.Drawing.Point(14, 114);
            this.lvAllOpenedBills.Margin = new System.Windows.Forms.Padding(4);
            this.lvAllOpenedBills.MultiSelect = false;
            this.lvAllOpenedBills.Name = "lvAllOpenedBills";
            this.lvAllOpenedBills.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvAllOpenedBills.OverlayImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.lvAllOpenedBills.OverlayImage.Rotation = 18;
            this.lvAllOpenedBills.OverlayImage.ShrinkToWidth = true;
            this.lvAllOpenedBills.OverlayImage.Transparency = 20;
            this.lvAllOpenedBills.OwnerDrawnHeader = true;
            this.lvAllOpenedBills.ShowCommandMenuOnRightClick = true;
            this.lvAllOpenedBills.ShowGroups = false;
            this.lvAllOpenedBills.ShowItemToolTips = true;
            this.lvAllOpenedBills.Size = new System.Drawing.Size(1009, 434);
            this.lvAllOpenedBills.SmallImageList = this.imageList1;
            this.lvAllOpenedBills.SortGroupItemsByPrimaryColumn = false;
            this.lvAllOpenedBills.TabIndex = 5;
            this.lvAllOpenedBills.UseAlternatingBackColors = true;
            this.lvAllOpenedBills.UseCellFormatEvents = true;
            this.lvAllOpenedBills.UseCompatibleStateImageBehavior = false;
            this.lvAllOpenedBills.UseCustomSelectionColors = true;
            this.lvAllOpenedBills.UseFiltering = true;
            this.lvAllOpenedBills.UseHotItem = true;
            this.lvAllOpenedBills.UseHyperlinks = true;
            this.lvAllOpenedBills.UseTranslucentHotItem = true;
            this.lvAllOpenedBills.View = System.Windows.Forms.View.Details;
            this.lvAllOpenedBills.VirtualMode = true;
            this.lvAllOpenedBills.DoubleClick += new System.EventHandler(this.lvAllOpenedBills_DoubleClick);
            this.lvAllOpenedBills.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvAllOpenedBills_KeyDown);
            // 
            // colBillNr
            // 
            this.colBillNr.AspectName = "colBillNr";
            this.colBillNr.FillsFreeSpace = true;
            this.colBillNr.Groupable = false;
            this.colBillNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillNr.ImageAspectName = "";
            this.colBillNr.IsEditable = false;
            this.colBillNr.MaximumWidth = 150;
            this.colBillNr.MinimumWidth = 60;
            this.colBillNr.Tag = "colBillNr";
            this.colBillNr.Text = "Rechnung-Nr---";
            this.colBillNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillNr.Width = 110;
            // 
            // colBillStatus
            // 
            this.colBillStatus.AspectName = "colBillStatus";
            this.colBillStatus.FillsFreeSpace = true;
            this.colBillStatus.Groupable = false;
            this.colBillStatus.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillStatus.ImageAspectName = "imgBillStatus";
            this.colBillStatus.IsEditable = false;
            this.colBillStatus.MaximumWidth = 90;
            this.colBillStatus.MinimumWidth = 50;
            this.colBillStatus.Tag = "colBillStatus";
            this.colBillStatus.Text = "Status---";
            this.colBillStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillStatus.Width = 55;
            // 
            // colBillDate
            // 
            this.colBillDate.AspectName = "colBillDate";
            this.colBillDate.AspectToStringFormat = "{0:d}";
            this.colBillDate.FillsFreeSpace = true;
            this.colBillDate.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillDate.ImageAspectName = "";
            this.colBillDate.IsEditable = false;
            this.colBillDate.MaximumWidth = 100;
            this.colBillDate.MinimumWidth = 60;
            this.colBillDate.Tag = "colBillDate";
            this.colBillDate.Text = "Datum---";
            this.colBillDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillDate.Width = 90;
            // 
            // colCustomerName
            // 
            this.colCustomerName.AspectName = "colCustomerName";
            this.colCustomerName.FillsFreeSpace = true;
            this.colCustomerName.IsEditable = false;
            this.colCustomerName.MinimumWidth = 60;
            this.colCustomerName.Tag = "colCustomerName";
            this.colCustomerName.Text = "Kunde---";
            this.colCustomerName.Width = 140;
            // 
            // colNettoAmount
            // 
            this.colNettoAmount.AspectName = "colNettoAmount";
            this.colNettoAmount.AspectToStringFormat = "{0:C}";
            this.colNettoAmount.FillsFreeSpace = true;
            this.colNettoAmount.Groupable = false;
            this.colNettoAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colNettoAmount.IsEditable = false;
            this.colNettoAmount.MaximumWidth = 130;
            this.colNettoAmount.MinimumWidth = 60;
            this.colNettoAmount.Tag = "colNettoAmount";
            this.colNettoAmount.Text = "Netto---";
            this.colNettoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNettoAmount.Width = 90;
            // 
            // colTaxAmount
            // 
            this.colTaxAmount.AspectName = "colTaxAmount";
            this.colTaxAmount.AspectToStringFormat = "{0:C}";
            this.colTaxAmount.FillsFreeSpace = true;
            this.colTaxAmount.Groupable = false;
            this.colTaxAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTaxAmount.IsEditable = false;
            this.colTaxAmount.MaximumWidth = 130;
            this.colTaxAmount.MinimumWidth = 60;
            this.colTaxAmount.Tag = "colTaxAmount";
            this.colTaxAmount.Text = "MwSt---";
            this.colTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colTaxAmount.Width = 80;
            // 
            // colBruttoAmount
            // 
            this.colBruttoAmount.AspectName = "colBruttoAmount";
            this.colBruttoAmount.AspectToStringFormat = "{0:C}";
            this.colBruttoAmount.FillsFreeSpace = true;
            this.colBruttoAmount.Groupable = false;
            this.colBruttoAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBruttoAmount.IsEditable = false;
            this.colBruttoAmount.MaximumWidth = 130;
            this.colBruttoAmount.MinimumWidth = 60;
            this.colBruttoAmount.Tag = "colBruttoAmount";
            this.colBruttoAmount.Text = "Brutto";
            this.colBruttoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colBruttoAmount.Width = 90;
            // 
            // colOpenAmount
            // 
            this.colOpenAmount.AspectName = "colOpenAmount";
            this.colOpenAmount.AspectToStringFormat = "{0:C}";
            this.colOpenAmount.FillsFreeSpace = true;
            this.colOpenAmount.Groupable = false;
            this.colOpenAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colOpenAmount.IsEditable = false;
            this.colOpenAmount.MaximumWidth = 150;
            this.colOpenAmount.MinimumWidth = 60;
            this.colOpenAmount.Tag = "colOpenAmount";
            this.colOpenAmount.Text = "OpenAmount---";
            this.colOpenAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colOpenAmount.Width = 150;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icoBillPaid.ico");
            this.imageList1.Images.SetKeyName(1, "icoBillOpen.ico");
            this.imageList1.Images.SetKeyName(2, "icoBillCanceled.ico");
            this.imageList1.Images.SetKeyName(3, "icoCashRegister_16_16.ico");
            this.imageList1.Images.SetKeyName(4, "icoBillOriginalCanceled.ico");
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.optShowAll);
            this.panel3.Controls.Add(this.optBillNr);
            this.panel3.Controls.Add(this.optCustomerName);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(393, 13);
            this.panel3.Name = "panel3";
            this.tableLayoutPanelDataArea.SetRowSpan(this.panel3, 3);
            this.panel3.Size = new System.Drawing.Size(194, 84);
            this.panel3.TabIndex = 1;
            // 
            // optShowAll
            // 
            this.optShowAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optShowAll.AutoSize = true;
            this.optShowAll.Checked = true;
            this.optShowAll.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.optShowAll.Location = new System.Drawing.Point(3, 3);
            this.optShowAll.Name = "optShowAll";
            this.optShowAll.Size = new System.Drawing.Size(126, 20);
            this.optShowAll.TabIndex = 0;
            this.optShowAll.TabStop = true;
            this.optShowAll.Text = "Alle anzeigen---";
            this.optShowAll.UseVisualStyleBackColor = true;
            this.optShowAll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.optShowAll_MouseClick);
            // 
            // optBillNr
            // 
            this.optBillNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optBillNr.AutoSize = true;
            this.optBillNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.optBillNr.Location = new System.Drawing.Point(3, 30);
            this.optBillNr.Name = "optBillNr";
            this.optBillNr.Size = new System.Drawing.Size(120, 20);
            this.optBillNr.TabIndex = 1;
            this.optBillNr.Text = "Rechnung-Nr---";
            this.optBillNr.UseVisualStyleBackColor = true;
            this.optBillNr.MouseClick += new System.Windows.Forms.MouseEventHandler(this.optSlipNr_MouseClick);
            // 
            // optCustomerName
            // 
            this.optCustomerName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optCustomerName.AutoSize = true;
            this.optCustomerName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.optCustomerName.Location = new System.Drawing.Point(3, 59);
            this.optCustomerName.Name = "optCustomerName";
            this.optCustomerName.Size = new System.Drawing.Size(123, 20);
            this.optCustomerName.TabIndex = 2;
            this.optCustomerName.Text = "Kundenname---";
            this.optCustomerName.UseVisualStyleBackColor = true;
            this.optCustomerName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.optCustomerName_MouseClick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.optOpenedAndPaidBills);
            this.panel4.Controls.Add(this.optPaidBills);
            this.panel4.Controls.Add(this.cmdSearch);
            this.panel4.Controls.Add(this.optOpenedBills);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(613, 13);
            this.panel4.Name = "panel4";
            this.tableLayoutPanelDataArea.SetRowSpan(this.panel4, 3);
            this.panel4.Size = new System.Drawing.Size(244, 84);
            this.panel4.TabIndex = 2;
            // 
            // optOpenedAndPaidBills
            // 
            this.optOpenedAndPaidBills.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optOpenedAndPaidBills.AutoSize = true;
            this.optOpenedAndPaidBills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.optOpenedAndPaidBills.Location = new System.Drawing.Point(3, 3);
            this.optOpenedAndPaidBills.Name = "optOpenedAndPaidBills";
            this.optOpenedAndPaidBills.Size = new System.Drawing.Size(147, 20);
            this.optOpenedAndPaidBills.TabIndex = 0;
            this.optOpenedAndPaidBills.Text = "Alle Rechnungen---";
            this.optOpenedAndPaidBills.UseVisualStyleBackColor = true;
            // 
            // optPaidBills
            // 
            this.optPaidBills.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optPaidBills.AutoSize = true;
            this.optPaidBills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.optPaidBills.Location = new System.Drawing.Point(3, 59);
            this.optPaidBills.Name = "optPaidBills";
            this.optPaidBills.Size = new System.Drawing.Size(178, 20);
            this.optPaidBills.TabIndex = 2;
            this.optPaidBills.Text = "Bezahlte Rechnungen---";
            this.optPaidBills.UseVisualStyleBackColor = true;
            // 
            // cmdSearch
            // 
            this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (115)))), ((int) (((byte) (144)))), ((int) (((byte) (208)))));
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cmdSearch.ForeColor = System.Drawing.Color.White;
            this.cmdSearch.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearch.Location = new System.Drawing.Point(195, 3);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(44, 24);
            this.cmdSearch.TabIndex = 4;
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearch.UseVisualStyleBackColor = false;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // optOpenedBills
            // 
            this.optOpenedBills.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optOpenedBills.AutoSize = true;
            this.optOpenedBills.Checked = true;
            this.optOpenedBills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.optOpenedBills.Location = new System.Drawing.Point(3, 30);
            this.optOpenedBills.Name = "optOpenedBills";
            this.optOpenedBills.Size = new System.Drawing.Size(164, 20);
            this.optOpenedBills.TabIndex = 1;
            this.optOpenedBills.TabStop = true;
            this.optOpenedBills.Text = "Offene Rechnungen---";
            this.optOpenedBills.UseVisualStyleBackColor = true;
            // 
            // txtTotalOpenAmount
            // 
            this.txtTotalOpenAmount.AlgoErrorAvailable = false;
            this.txtTotalOpenAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTotalOpenAmount.AlgoIsInputRequired = false;
            this.txtTotalOpenAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalOpenAmount.AlgoLanguageStrings")));
            this.txtTotalOpenAmount.AlgoMasked = Calmeto.Mask.Decimal;
            this.txtTotalOpenAmount.AlgoPlayErrorSound = true;
            this.txtTotalOpenAmount.AlgoToolTipTitle = "Verlog";
            this.txtTotalOpenAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTotalOpenAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalOpenAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalOpenAmount.Enabled = false;
            this.txtTotalOpenAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtTotalOpenAmount.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (117)))), ((int) (((byte) (131)))), ((int) (((byte) (154)))));
            this.txtTotalOpenAmount.Location = new System.Drawing.Point(900, 12);
            this.txtTotalOpenAmount.Name = "txtTotalOpenAmount";
            this.txtTotalOpenAmount.Size = new System.Drawing.Size(114, 25);
            this.txtTotalOpenAmount.TabIndex = 3;
            this.txtTotalOpenAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalOpenAmount
            // 
            this.lblTotalOpenAmount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalOpenAmount.AutoSize = true;
            this.lblTotalOpenAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTotalOpenAmount.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (117)))), ((int) (((byte) (131)))), ((int) (((byte) (154)))));
            this.lblTotalOpenAmount.Location = new System.Drawing.Point(844, 17);
            this.lblTotalOpenAmount.Name = "lblTotalOpenAmount";
            this.lblTotalOpenAmount.Size = new System.Drawing.Size(50, 16);
            this.lblTotalOpenAmount.TabIndex = 130;
            this.lblTotalOpenAmount.Text = "Offen--";
            // 
            // txtTotalBruttoAmount
            // 
            this.txtTotalBruttoAmount.AlgoErrorAvailable = false;
            this.txtTotalBruttoAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTotalBruttoAmount.AlgoIsInputRequired = false;
            this.txtTotalBruttoAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalBruttoAmount.AlgoLanguageStrings")));
            this.txtTotalBruttoAmount.AlgoMasked = Calmeto.Mask.Decimal;
            this.txtTotalBruttoAmount.AlgoPlayErrorSound = true;
            this.txtTotalBruttoAmount.AlgoToolTipTitle = "Verlog";
            this.txtTotalBruttoAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTotalBruttoAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalBruttoAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalBruttoAmount.Enabled = false;
            this.txtTotalBruttoAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtTotalBruttoAmount.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (117)))), ((int) (((byte) (131)))), ((int) (((byte) (154)))));
            this.txtTotalBruttoAmount.Location = new System.Drawing.Point(700, 12);
            this.txtTotalBruttoAmount.Name = "txtTotalBruttoAmount";
            this.txtTotalBruttoAmount.Size = new System.Drawing.Size(114, 25);
            this.txtTotalBruttoAmount.TabIndex = 2;
            this.txtTotalBruttoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalTaxAmount
            // 
            this.lblTotalTaxAmount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalTaxAmount.AutoSize = true;
            this.lblTotalTaxAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTotalTaxAmount.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (117)))), ((int) (((byte) (131)))), ((int) (((byte) (154)))));
            this.lblTotalTaxAmount.Location = new System.Drawing.Point(443, 17);
            this.lblTotalTaxAmount.Name = "lblTotalTaxAmount";
            this.lblTotalTaxAmount.Size = new System.Drawing.Size(51, 16);
            this.lblTotalTaxAmount.TabIndex = 126;
            this.lblTotalTaxAmount.Text = "MwSt--";
            // 
            // lblTotalBruttoAmount
            // 
            this.lblTotalBruttoAmount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalBruttoAmount.AutoSize = true;
            this.lblTotalBruttoAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTotalBruttoAmount.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (117)))), ((int) (((byte) (131)))), ((int) (((byte) (154)))));
            this.lblTotalBruttoAmount.Location = new System.Drawing.Point(640, 17);
            this.lblTotalBruttoAmount.Name = "lblTotalBruttoAmount";
            this.lblTotalBruttoAmount.Size = new System.Drawing.Size(54, 16);
            this.lblTotalBruttoAmount.TabIndex = 124;
            this.lblTotalBruttoAmount.Text = "Brutto--";
            // 
            // txtTotalNettoAmount
            // 
            this.txtTotalNettoAmount.AlgoErrorAvailable = false;
            this.txtTotalNettoAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTotalNettoAmount.AlgoIsInputRequired = false;
            this.txtTotalNettoAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalNettoAmount.AlgoLanguageStrings")));
            this.txtTotalNettoAmount.AlgoMasked = Calmeto.Mask.Decimal;
            this.txtTotalNettoAmount.AlgoPlayErrorSound = true;
            this.txtTotalNettoAmount.AlgoToolTipTitle = "Verlog";
            this.txtTotalNettoAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTotalNettoAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalNettoAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalNettoAmount.Enabled = false;
            this.txtTotalNettoAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtTotalNettoAmount.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (117)))), ((int) (((byte) (131)))), ((int) (((byte) (154)))));
            this.txtTotalNettoAmount.Location = new System.Drawing.Point(300, 12);
            this.txtTotalNettoAmount.Name = "txtTotalNettoAmount";
            this.txtTotalNettoAmount.Size = new System.Drawing.Size(114, 25);
            this.txtTotalNettoAmount.TabIndex = 0;
            this.txtTotalNettoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTotalTaxAmount
            // 
            this.txtTotalTaxAmount.AlgoErrorAvailable = false;
            this.txtTotalTaxAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTotalTaxAmount.AlgoIsInputRequired = false;
            this.txtTotalTaxAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalTaxAmount.AlgoLanguageStrings")));
            this.txtTotalTaxAmount.AlgoMasked = Calmeto.Mask.Decimal;
            this.txtTotalTaxAmount.AlgoPlayErrorSound = true;
            this.txtTotalTaxAmount.AlgoToolTipTitle = "Verlog";
            this.txtTotalTaxAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTotalTaxAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalTaxAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalTaxAmount.Enabled = false;
            this.txtTotalTaxAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtTotalTaxAmount.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (117)))), ((int) (((byte) (131)))), ((int) (((byte) (154)))));
            this.txtTotalTaxAmount.Location = new System.Drawing.Point(500, 12);
            this.txtTotalTaxAmount.Name = "txtTotalTaxAmount";
            this.txtTotalTaxAmount.Size = new System.Drawing.Size(114, 25);
            this.txtTotalTaxAmount.TabIndex = 1;
            this.txtTotalTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalNettoAmount
            // 
            this.lblTotalNettoAmount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalNettoAmount.AutoSize = true;
            this.lblTotalNettoAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTotalNettoAmount.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (117)))), ((int) (((byte) (131)))), ((int) (((byte) (154)))));
            this.lblTotalNettoAmount.Location = new System.Drawing.Point(245, 17);
            this.lblTotalNettoAmount.Name = "lblTotalNettoAmount";
            this.lblTotalNettoAmount.Size = new System.Drawing.Size(49, 16);
            this.lblTotalNettoAmount.TabIndex = 125;
            this.lblTotalNettoAmount.Text = "Netto--";
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = (combit.ListLabel23.DataBindingMode)3;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = '\u2060';
            this.LL.MaxRTFVersion = 65280;
            this.LL.PhantomSpace = '\u200b';
            this.LL.PreviewControl = null;
            this.LL.Unit = (combit.ListLabel23.LlUnits)5;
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1277, 763);
            this.tableLayoutPanelFirst.TabIndex = 7;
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
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1067, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = ((System.Drawing.Image) (resources.GetObject("algoPictureBox1.Image")));
            this.algoPictureBox1.Location = new System.Drawing.Point(437, 4);
            this.algoPictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 3);
            this.algoPictureBox1.Size = new System.Drawing.Size(192, 62);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (237)))), ((int) (((byte) (244)))), ((int) (((byte) (247)))));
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
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1067, 682);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (117)))), ((int) (((byte) (131)))), ((int) (((byte) (154)))));
            this.panel5.Controls.Add(this.lblCountOfItems);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(20, 20);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1027, 40);
            this.panel5.TabIndex = 0;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 8;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.Controls.Add(this.lvAllOpenedBills, 1, 5);
            this.tableLayoutPanelDataArea.Controls.Add(this.panel3, 4, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.panel4, 6, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtEndDate, 2, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchItem, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtStartDate, 2, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblStartDate, 1, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchItem, 2, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblEndDate, 1, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.tableLayoutPanel1, 1, 6);
            this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
            this.tableLayoutPanelDataArea.RowCount = 7;
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(1027, 602);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 12;
            this.tableLayoutPanelDataArea.SetColumnSpan(this.tableLayoutPanel1, 7);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.Controls.Add(this.txtTotalOpenAmount, 11, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalOpenAmount, 10, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalBruttoAmount, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalBruttoAmount, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalTaxAmount, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalTaxAmount, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalNettoAmount, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalNettoAmount, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 552);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1017, 50);
            this.tableLayoutPanel1.TabIndex = 79;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (58)))), ((int) (((byte) (69)))), ((int) (((byte) (88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 8);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdExport, 1, 7);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdEdit, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdOpenHaftRuecklaesse, 1, 6);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 2);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdBookingsPrint, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 3);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdBookingsPreview, 1, 4);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1067, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 10;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 762);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (135)))), ((int) (((byte) (193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = ((System.Drawing.Image) (resources.GetObject("cmdClose.Image")));
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 448);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 7;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdExport
            // 
            this.cmdExport.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (135)))), ((int) (((byte) (193)))));
            this.cmdExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdExport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cmdExport.ForeColor = System.Drawing.Color.White;
            this.cmdExport.Image = global::Calmeto.Properties.Resources.export_32_32;
            this.cmdExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExport.Location = new System.Drawing.Point(13, 404);
            this.cmdExport.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdExport.Name = "cmdExport";
            this.cmdExport.Size = new System.Drawing.Size(180, 42);
            this.cmdExport.TabIndex = 6;
            this.cmdExport.Text = "&Exportieren";
            this.cmdExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdExport.UseVisualStyleBackColor = false;
            this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (135)))), ((int) (((byte) (193)))));
            this.cmdEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEdit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cmdEdit.ForeColor = System.Drawing.Color.White;
            this.cmdEdit.Image = global::Calmeto.Properties.Resources.edit_doc_32_32;
            this.cmdEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEdit.Location = new System.Drawing.Point(13, 140);
            this.cmdEdit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(180, 42);
            this.cmdEdit.TabIndex = 0;
            this.cmdEdit.Text = "Bearbeiten_";
            this.cmdEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEdit.UseVisualStyleBackColor = false;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdOpenHaftRuecklaesse
            // 
            this.cmdOpenHaftRuecklaesse.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (135)))), ((int) (((byte) (193)))));
            this.cmdOpenHaftRuecklaesse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOpenHaftRuecklaesse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cmdOpenHaftRuecklaesse.ForeColor = System.Drawing.Color.White;
            this.cmdOpenHaftRuecklaesse.Image = global::Calmeto.Properties.Resources.open_haftruecklasse_32_32;
            this.cmdOpenHaftRuecklaesse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOpenHaftRuecklaesse.Location = new System.Drawing.Point(13, 360);
            this.cmdOpenHaftRuecklaesse.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdOpenHaftRuecklaesse.Name = "cmdOpenHaftRuecklaesse";
            this.cmdOpenHaftRuecklaesse.Size = new System.Drawing.Size(180, 42);
            this.cmdOpenHaftRuecklaesse.TabIndex = 5;
            this.cmdOpenHaftRuecklaesse.Text = "Offene Haftrücklässe---";
            this.cmdOpenHaftRuecklaesse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdOpenHaftRuecklaesse.UseVisualStyleBackColor = false;
            this.cmdOpenHaftRuecklaesse.Click += new System.EventHandler(this.cmdOpenHaftRuecklaesse_Click);
            // 
            // cmdBookingsPrint
            // 
            this.cmdBookingsPrint.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (135)))), ((int) (((byte) (193)))));
            this.cmdBookingsPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdBookingsPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cmdBookingsPrint.ForeColor = System.Drawing.Color.White;
            this.cmdBookingsPrint.Image = ((System.Drawing.Image) (resources.GetObject("cmdBookingsPrint.Image")));
            this.cmdBookingsPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdBookingsPrint.Location = new System.Drawing.Point(13, 316);
            this.cmdBookingsPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdBookingsPrint.Name = "cmdBookingsPrint";
            this.cmdBookingsPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdBookingsPrint.TabIndex = 4;
            this.cmdBookingsPrint.Text = "Buchungsliste Drucken_";
            this.cmdBookingsPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdBookingsPrint.UseVisualStyleBackColor = false;
            this.cmdBookingsPrint.Click += new System.EventHandler(this.cmdBookingsPrint_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (135)))), ((int) (((byte) (193)))));
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = ((System.Drawing.Image) (resources.GetObject("cmdPreview.Image")));
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(13, 184);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 42);
            this.cmdPreview.TabIndex = 1;
            this.cmdPreview.Text = "Vorschau_";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdBookingsPreview
            // 
            this.cmdBookingsPreview.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (135)))), ((int) (((byte) (193)))));
            this.cmdBookingsPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdBookingsPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cmdBookingsPreview.ForeColor = System.Drawing.Color.White;
            this.cmdBookingsPreview.Image = ((System.Drawing.Image) (resources.GetObject("cmdBookingsPreview.Image")));
            this.cmdBookingsPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdBookingsPreview.Location = new System.Drawing.Point(13, 272);
            this.cmdBookingsPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdBookingsPreview.Name = "cmdBookingsPreview";
            this.cmdBookingsPreview.Size = new System.Drawing.Size(180, 42);
            this.cmdBookingsPreview.TabIndex = 3;
            this.cmdBookingsPreview.Text = "Buchungsliste Vorschau_";
            this.cmdBookingsPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdBookingsPreview.UseVisualStyleBackColor = false;
            this.cmdBookingsPreview.Click += new System.EventHandler(this.cmdBookingsPreview_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))), ((int) (((byte) (135)))), ((int) (((byte) (193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = ((System.Drawing.Image) (resources.GetObject("cmdPrint.Image")));
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 228);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 2;
            this.cmdPrint.Text = "Drucken_";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // frmShowAllOpenBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1277, 763);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Name = "frmShowAllOpenBills";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmShowAllOpenBills";
            this.Load += new System.EventHandler(this.frmShowAllOpenedBills_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvAllOpenedBills)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

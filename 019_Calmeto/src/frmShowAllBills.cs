/*
 * Shows the bills of a chosen date range in a virtual object list and drives the actions on them.
 * On load the form adapts its buttons and columns to the active modules, sets the range to the
 * last month and calls SetAllBillsToListView. That method takes its query from GetSqlString, loads
 * DocumentBill rows through GetAllBillsForScreenShowAllBills and wires the column getters. Typing
 * in the search box filters the loaded rows and recomputes the totals; in the two product-number
 * modes, Enter runs a new database search instead. Edit, new and copy never open a bill directly:
 * ShowScreenBillDetails raises ShowBillDetails and subscribes OnBillChanged, which reloads the
 * list after a save. Reentry flags guard the actions, and language strings read in the Load
 * handler feed the tooltips and the count label.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BrightIdeasSoftware;
using combit.ListLabel23;
using combit.ListLabel23.DataProviders;
using Calmeto;

namespace Calmeto
{
    /// <summary>
    /// This screen can be used to search bills by period search option.
    /// </summary>
    public class frmShowAllBills : AlgoForm
    {
        #region Field Declarations
        
        /// <summary>
        /// Prefix for lblCountOfItems, read in the Load handler; both the full reload and the text
        /// filter write "prefix + count" with it, so it must be loaded before the first
        /// SetAllBillsToListView.
        /// </summary>
        private string strCountOfItems = ""; //preload text label count if items
        /// <summary>
        /// Appended as an extra line to the status tooltip of bills whose IsTraining flag is set.
        /// </summary>
        private string strTrainingsmode = ""; //preload text for trainings description
        /// <summary>
        /// Status texts for the status-column tooltip, filled from the language file in the Load
        /// handler; they stay null until then, so a tooltip can only be built after loading.
        /// </summary>
        private string strBillCanceled;
        private string strBillPaid;
        private string strBillPaidWithCash;
        private string strBillOpen;
        /// <summary>
        /// Added as a last tooltip line whenever IsSkontoUsed is set, whatever the paid or canceled
        /// state.
        /// </summary>
        private string strBillSkontoIsUsed;

        System.Diagnostics.Stopwatch stopwatcher = new Stopwatch();

        /// <summary>
        /// Reentry guard for cmdNew_Click, so a second click while the details screen is being
        /// opened does nothing; the error handlers of the double-click and Enter paths also reset
        /// it.
        /// </summary>
        private bool newBillIsRunning = false;
        /// <summary>
        /// Guard for the edit button only; EditBill has its own flag, which the double-click and
        /// Enter paths also go through.
        /// </summary>
        private bool editingRuns = false;
        /// <summary>
        /// Reentry guard inside CopyBill; it is reset both on the normal path and in the catch
        /// block, so an exception cannot leave copying blocked.
        /// </summary>
        private bool copyBillIsRunning = false;
        /// <summary>
        /// Shared guard for every edit route (button, double-click, Enter key), because all of them
        /// end in EditBill.
        /// </summary>
        private bool editBillIsRunning = false;

        /// <summary>
        /// Owns the components created in InitializeComponent, such as the image list, the context
        /// menu and the report engine; Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Designer

        private System.Windows.Forms.Label lblScreenDescription;
        /// <summary>
        /// Holds DocumentBill objects; VirtualMode and UseFiltering are on, so text filtering
        /// happens in the list and FilteredObjects gives the rows that are visible.
        /// </summary>
        private BrightIdeasSoftware.FastObjectListView lvAllBills;
        private AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.Button cmdSearch;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdEdit;
        private System.Windows.Forms.Label lblSearchItem;
        private System.Windows.Forms.TextBox txtSearchItem;
        private BrightIdeasSoftware.OLVColumn colReminderGrade;
        private BrightIdeasSoftware.OLVColumn colBillNr;
        private BrightIdeasSoftware.OLVColumn colBillDate;
        private BrightIdeasSoftware.OLVColumn colBillShortDescription;
        private BrightIdeasSoftware.OLVColumn colTimeForPayment;
        private BrightIdeasSoftware.OLVColumn colNettoAmount;
        private BrightIdeasSoftware.OLVColumn colCustomerName;
        private BrightIdeasSoftware.OLVColumn colTaxAmount;
        private BrightIdeasSoftware.OLVColumn colBruttoAmount;
        private BrightIdeasSoftware.OLVColumn colBillStatus;
        /// <summary>
        /// The two pickers define the range; GetSqlString checks that the start is not after the
        /// end, and the loaders widen both to whole days.
        /// </summary>
        private System.Windows.Forms.DateTimePicker txtStartDate;
        private System.Windows.Forms.DateTimePicker txtEndDate;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblTotalTaxAmount;
        private System.Windows.Forms.Label lblTotalBruttoAmount;
        private System.Windows.Forms.Label lblTotalNettoAmount;
        private BrightIdeasSoftware.OLVColumn colJobNr;
        private System.Windows.Forms.ImageList imageList1;
        private Button cmdCancelBill;
        private Button cmdCopyBill;
        private OLVColumn colPos;
        private Label lblTotalSkontoAmount;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem billReplicationContextMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private OLVColumn colAutoRegistrationNr;
        private OLVColumn colManufacturerTradeMark;
        private OLVColumn colCarIdentNr;
        private OLVColumn colTradeName;
        private Panel panel3;
        private RadioButton optShowStatusCanceled;
        private RadioButton optShowStatusNotPaid;
        private RadioButton optShowStatusPaid;
        private Panel panelSearchSupplierProductNr;
        /// <summary>
        /// Both product-number options have AutoCheck off, so the click handlers below toggle them
        /// by hand and they can both be unchecked, unlike normal radio buttons.
        /// </summary>
        private RadioButton optSearchSupplierProductNr;
        private OLVColumn colKindOfBill;
        private RadioButton optSearchProductNr;
        private Label lblCountOfItems;
        private Label lblTrainingModeIsActiv;
        private RadioButton optShowStatusPaidWithCash;
        private Panel panel4;
        private Button cmdExportDealerList;
        /// <summary>
        /// The status options control the SQL filter in GetSqlString and the report title in
        /// GetReportName; "all" is checked by default.
        /// </summary>
        private RadioButton optShowAllStatus;
        private Button cmdCreateNullBeleg;
        /// <summary>
        /// Report engine instance handed to HandleAllBillsReport for both preview and print.
        /// </summary>
        private ListLabel LL;
        private TableLayoutPanel tableLayoutPanelDataArea;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The total boxes receive N2-formatted strings, and print and preview parse them back with
        /// decimal.Parse, so their text must stay a plain number in the current culture.
        /// </summary>
        private AlgoMaskedTextBox txtTotalSkontoAmount;
        private AlgoMaskedTextBox txtTotalTaxAmount;
        private AlgoMaskedTextBox txtTotalNettoAmount;
        private AlgoMaskedTextBox txtTotalBruttoAmount;
        private AlgoMaskedTextBox txtTotalPurchasePriceAmount;
        private Label lblTotalPurchasePriceAmount;
        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelKopf;
        private TableLayoutPanel tableLayoutPanelBody;
        private TableLayoutPanel tableLayoutPanelSteuerung;

        #endregion
        #region Events Declarations

        /// <summary>
        /// define event
        /// </summary>
        public event System.EventHandler<ClsObjectEventArgs> ShowBillDetails;

        /// <summary>
        /// define event
        /// </summary>
        public event System.EventHandler<ClsObjectEventArgs> RefreshInfoCenter;

        #endregion
        #region Methods

        #region Constructor - Destructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public frmShowAllBills()
        {
            // All setup runs inside InitConstructor so a failure is logged rather than thrown out
            // of the constructor.
            InitConstructor();
        }

        /// <summary>
        /// Contructor start init procedures
        /// </summary>
        private void InitConstructor()
        {
            // Errors here are only logged, not shown; the form is still created, possibly half
            // initialised.
            try
            {
                // Layout is suspended while styles and controls are set up and resumed once at the
                // end of the try block.
                this.SuspendLayout();
                // Double buffering and painting everything in WM_PAINT reduce flicker when the
                // large list redraws.
                SetStyle(ControlStyles.DoubleBuffer, true);

                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                // The window state is set before InitializeComponent, so in full-screen mode the
                // form starts maximised.
                if (ClsGlobal.cConfig.FullScreenMode) this.WindowState = FormWindowState.Maximized;
                // Every control field, including lvAllBills, exists only after this call, so the
                // formatter and the visibility switch below must come after it.
                InitializeComponent();
                ClsUtil cUtil = new ClsUtil();
                // Applies the program-wide list look (colours, fonts and the like) to lvAllBills.
                cUtil.ObjectListViewFormatter(lvAllBills);

                // The "paid with cash" status filter only makes sense with a cash register, so it
                // is shown only when that module is active.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister)) optShowStatusPaidWithCash.Visible = true;
                else optShowStatusPaidWithCash.Visible = false;
                this.ResumeLayout();
            }
            catch (Exception exp)
            {
                // Logs the error under the bill component; the user sees nothing from this path.
                ClsLog.Instance.LOG_ERR("frmShowAllBills::InitConstructor():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// fire event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="handledObjectArgs"></param>
        protected void FireShowBillDetailsEvent(object sender, ClsObjectEventArgs handledObjectArgs)
        {
            // The null-conditional call makes raising the event a no-op when nobody has
            // subscribed.
            ShowBillDetails?.Invoke(sender, handledObjectArgs);
        }

        /// <summary>
        /// The OnBillChanged handler is called, if a bill is saved
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBillChanged(object sender, ClsObjectEventArgs e)
        {
            // Subscribed to frmBillDetails.BillChanged in ShowScreenBillDetails; it runs after the
            // details screen saves a bill.
            try
            {
                ClsLog.Instance.LOG_3("frmShowAllBills::OnBillChanged()::start", ClsGlobal.COMPONENT_BILL);
                // A null payload is treated as a programming error and only logged; the list is
                // not refreshed.
                if (e.Object != null)
                {
                    // The payload must be a DocumentBill; any other type throws here and ends in
                    // the message box of the catch block.
                    DocumentBill bill = (DocumentBill)e.Object;
                    // For a new bill, the info center is refreshed when its next reminder date is
                    // today or earlier, or when it is or has produced a cancellation.
                    if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
                    {
                        if (bill.NextReminderDate <= System.DateTime.Today) RefreshInfoCenter(sender, e);
                        else if (bill.CanceledBillCreated || bill.IsCanceled) RefreshInfoCenter(sender, e);

                        // The whole list is reloaded from the database rather than patching one
                        // row, so totals, count and an active text filter stay consistent.
                        SetAllBillsToListView();
                        // The bill is identified in the log by the start number of its number
                        // cycle.
                        ClsLog.Instance.LOG_1("frmShowAllBills::OnBillChanged()::new bill " + bill.NumberCycle.StartNr.ToString() + " created.", ClsGlobal.COMPONENT_BILL);
                    }
                    else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
                    {
                        // For an updated bill only the reminder date decides whether the info
                        // center is refreshed; cancel flags are not checked here.
                        if (bill.NextReminderDate <= System.DateTime.Today) RefreshInfoCenter(sender, e);

                        // Reload after an update as well, so status icons and amounts reflect the
                        // saved values.
                        SetAllBillsToListView();
                        ClsLog.Instance.LOG_1("frmShowAllBills::OnBillChanged()::existing bill " + bill.NumberCycle.StartNr.ToString() + " changed.", ClsGlobal.COMPONENT_BILL);
                    }
                    else
                    {
                        // Any other state, such as the ShowFor values used to open the details
                        // screen, changes nothing here.
                        ClsLog.Instance.LOG_1("frmShowAllBill::OnBillChanged()::no bill is changed.", ClsGlobal.COMPONENT_BILL);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllBills::OnBillChanged()::Usage error in application!!! ClsObjectEventArgs object is null.", ClsGlobal.COMPONENT_BILL);
                }
                ClsLog.Instance.LOG_3("frmShowAllBills::OnBillChanged()::end", ClsGlobal.COMPONENT_BILL);
            }
            catch (Exception exc)
            {
                // Any failure, including in the reload or the info-center handlers, ends here: it
                // is shown to the user and then logged.
                MessageBox.Show("frmShowAllBills::OnBillChanged()::Error::Error is occured!\nSee verlog.log for more details.\n" + exc.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::OnBillChanged():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// The Load Handler ist called before form is shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmShowAllBills_Load(object sender, EventArgs e)
        {
            // The Load handler runs once before the form is shown; it depends on
            // InitializeComponent having created all controls.
            try
            {
                // The wait cursor covers the whole setup and first load; both the normal path and
                // the catch block restore it.
                Cursor = Cursors.WaitCursor;

                //load text for reminder level
                strBillCanceled = ClsGlobal.cLanguage.Read("generally_status_canceled");
                // These texts are read before SetAllBillsToListView and before any tooltip can
                // appear, because both use them.
                strBillPaid = ClsGlobal.cLanguage.Read("generally_status_paid");
                strBillPaidWithCash = ClsGlobal.cLanguage.Read("generally_status_paid_with_cash");
                strBillOpen = ClsGlobal.cLanguage.Read("generally_status_open");
                strBillSkontoIsUsed = ClsGlobal.cLanguage.Read("generally_status_paid_skonto_is_used");
                strCountOfItems = ClsGlobal.cLanguage.Read("generally_countOfBills");
                strTrainingsmode = ClsGlobal.cLanguage.Read("generally_msgTrainingsmodus");

                // With a cash register whose RKSV status is not active, bills are canceled through
                // the cancel button and the null-receipt button is hidden.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) && ClsGlobal.cConfig.RegKasseStatus == Calmeto.Rksv.KasseStatus.RKSV_NOT_ACTIV)
                {
                    cmdCreateNullBeleg.Visible = false;
                    cmdCancelBill.Visible = true;
                }
                else
                {
                    // In every other case the cancel button is hidden, and cmdCancelBill_Click
                    // repeats the same test, so the handler cannot run either.
                    cmdCancelBill.Visible = false;

                    // The null-receipt button appears only with a cash register whose RKSV status
                    // is active.
                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) && ClsGlobal.cConfig.RegKasseStatus != Calmeto.Rksv.KasseStatus.RKSV_NOT_ACTIV)
                        cmdCreateNullBeleg.Visible = true;
                    else cmdCreateNullBeleg.Visible = false;

                    // move control under cmdCancelBill
                    cmdClose.Top = cmdExportDealerList.Top;
                    // Each button takes the Top value another one had before this chain; every
                    // right-hand side is read before it is overwritten, so reordering these lines
                    // would copy positions that have already moved.
                    cmdExportDealerList.Top = cmdPrint.Top;
                    cmdPrint.Top = cmdPreview.Top;
                    cmdPreview.Top = cmdCopyBill.Top;
                    cmdCopyBill.Top = cmdCancelBill.Top;
                }

                // The orange training label is visible exactly while the configuration is in
                // training mode.
                if (ClsGlobal.cConfig.TrainingMode) lblTrainingModeIsActiv.Visible = true;
                else lblTrainingModeIsActiv.Visible = false;

                // if warehouse module is activated
                if(ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                {
                    lblTotalPurchasePriceAmount.Visible = true;
                    txtTotalPurchasePriceAmount.Visible = true;
                }
                else
                {
                    lblTotalPurchasePriceAmount.Visible = false;
                    txtTotalPurchasePriceAmount.Visible = false;
                }

                // Without the vehicle module, the four vehicle columns and the product-number
                // search panel are removed from the screen.
                if (!ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                {
                    // With no car trademark filter configured, close and export swap positions and
                    // export is hidden; both swaps keep the buttons' old coordinates in top and
                    // left first.
                    if (!(ClsGlobal.cConfig.AlertsOnlyForThisCarTradeMark.Trim().Length > 0))
                    {
                        // swap the position of buttons on screen
                        int top, left;
                        top = this.cmdClose.Top;
                        left = this.cmdClose.Left;

                        this.cmdClose.Top = this.cmdExportDealerList.Top;
                        this.cmdClose.Left = this.cmdExportDealerList.Left;
                        this.cmdExportDealerList.Top = top;
                        this.cmdExportDealerList.Left = left;

                        this.cmdExportDealerList.Visible = false;

                    }
                    // The hidden search panel is moved to a single row of the data area, and the
                    // search button takes column 8, where the panel was.
                    panelSearchSupplierProductNr.Visible = false;
                    this.tableLayoutPanelDataArea.SetRowSpan(panelSearchSupplierProductNr, 1);
                    this.tableLayoutPanelDataArea.SetRow(panelSearchSupplierProductNr,2);
                    this.tableLayoutPanelDataArea.SetColumn(cmdSearch, 8);

                    // Index is the column's position in the displayed set, which stays unchanged
                    // until RebuildColumns; removing from the highest position down (13, 12, 11,
                    // 10) keeps every RemoveAt on its intended column in AllColumns.
                    lvAllBills.AllColumns.RemoveAt(colCarIdentNr.Index);
                    lvAllBills.AllColumns.RemoveAt(colTradeName.Index);
                    lvAllBills.AllColumns.RemoveAt(colManufacturerTradeMark.Index);
                    lvAllBills.AllColumns.RemoveAt(colAutoRegistrationNr.Index);

                    this.cmdSearch.Left = panelSearchSupplierProductNr.Left;
                    // The kind-of-bill column, at position 3, survives only with the part-bill
                    // module; removing it last keeps the earlier indices valid.
                    if (!ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNamePartBill)) lvAllBills.AllColumns.RemoveAt(colKindOfBill.Index);
                    // RebuildColumns applies the reduced AllColumns to the visible list; without
                    // it the removed columns would still show.
                    lvAllBills.RebuildColumns();
                }
                else {
                    if (!(ClsGlobal.cConfig.AlertsOnlyForThisCarTradeMark.Trim().Length > 0))
                    {
                        // swap the position of buttons on screen
                        int top, left;
                        top = this.cmdClose.Top;
                        left = this.cmdClose.Left;

                        this.cmdClose.Top = this.cmdExportDealerList.Top;
                        this.cmdClose.Left = this.cmdExportDealerList.Left;
                        this.cmdExportDealerList.Top = top;
                        this.cmdExportDealerList.Left = left;

                        this.cmdExportDealerList.Visible = false;

                    }
                    lvAllBills.AllColumns.RemoveAt(colKindOfBill.Index);
                    lvAllBills.RebuildColumns();
                }

                // The tooltip handler is attached in code, so status tooltips only work once the
                // Load handler has run.
                lvAllBills.CellToolTipShowing += new System.EventHandler<BrightIdeasSoftware.ToolTipShowingEventArgs>(lvAllBills_CellToolTipShowing);

                // AddMonths keeps the day where possible and clamps to the month's last day, so a
                // run on 31 March gives 28 or 29 February as the default start.
                System.DateTime lastMonth = System.DateTime.Now.AddMonths(-1);
                if (lastMonth.Month == 2 && lastMonth.Day == 29)
                {
                    if (!System.DateTime.IsLeapYear(lastMonth.Year))
                    {
                        lastMonth = lastMonth.AddDays(-1);
                    }
                }

                // Both pickers must hold the default range before the first load, because
                // GetSqlString and SetAllBillsToListView read them.
                txtStartDate.Value = lastMonth;
                txtEndDate.Value = System.DateTime.Now;

                // Masked-box messages and all screen texts are set before the list is filled, so
                // the empty-list message is already translated.
                SetTextsAlgoMaskedBox();
                SetTexts();

                // The list's layout is suspended around the load, so thousands of rows do not
                // trigger a layout pass each.
                lvAllBills.SuspendLayout();
                SetAllBillsToListView();
                lvAllBills.ResumeLayout(true);
                Cursor = Cursors.Default;
                // Focus goes to the search box so the user can start filtering straight away.
                txtSearchItem.Focus();
            }
            catch (Exception exp)
            {
                // The cursor is restored before the message box, so the error dialog does not show
                // a wait cursor.
                Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllBills::frmShowAllBills_Load()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::frmShowAllBills_Load():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Load all bills into the ObjectListview
        /// </summary>
        private void SetAllBillsToListView()
        {
            // Full reload: query, column getters, rows, range totals and count label, always
            // replacing what was shown before.
            try
            {
                // Called from another thread, the method re-invokes itself on the UI thread
                // through the delegate and does nothing else in the calling thread.
                if (this.InvokeRequired) this.Invoke(new SetBillsToListViewDelegate(SetAllBillsToListView));
                else
                {
                    ClsLog.Instance.LOG_1("frmShowAllBillss::SetAllBillsToListView()::start", ClsGlobal.COMPONENT_BILL);
                    this.Cursor = Cursors.WaitCursor;
                    this.SuspendLayout();
                    // Items are cleared and the virtual size is set to zero, so no stale rows stay
                    // visible while the new query runs or if it fails.
                    lvAllBills.Items.Clear();
                    lvAllBills.VirtualListSize = 0;
                    // This object runs the query and afterwards carries the TotalRange sums of the
                    // loaded range, which are read further below.
                    DocumentBill obj = new DocumentBill();
                    string sql = "";

                    //Get all bills with details from database
                    sql = GetSqlString();
                    
                    if (sql.Length > 0)
                    {
                        // The bounds cover whole days, 00:00:00 on the start day to 23:59:59 on
                        // the end day; a picker value at 14:30 on the end day still includes that
                        // day's later bills.
                        System.DateTime startDate = new System.DateTime(txtStartDate.Value.Year, txtStartDate.Value.Month, txtStartDate.Value.Day, 0, 0, 0);
                        System.DateTime endDate = new System.DateTime(txtEndDate.Value.Year, txtEndDate.Value.Month, txtEndDate.Value.Day, 23, 59, 59);
                        endDate.AddHours(1);

                        ClsGlobal.SetKindOfBillTexte(); // Texteinlesen KindOfBilltexte

                        // The vehicle flag on the query object reflects the current module state.
                        obj.IsKfzModulInUse = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);
                        ClsLog.Instance.LOG_3("frmShowAllBillss::SetAllBillsToListView()::Get all bills from database - start.", ClsGlobal.COMPONENT_BILL);
                        // The SQL text and the two day bounds are passed together, so the
                        // @startDate and @endDate placeholders in the string receive these values.
                        List<DocumentBill> result = obj.GetAllBillsForScreenShowAllBills(sql, startDate, endDate, ClsGlobal.cConfig.ConnectionString, false);
                        ClsLog.Instance.LOG_3("frmShowAllBillss::SetAllBillsToListView()::Get all bills from database - end.", ClsGlobal.COMPONENT_BILL);

                        if (result != null)
                        {
                            // Aspect getters are reassigned on every load; each casts the row
                            // object to DocumentBill, so only DocumentBill objects may be placed
                            // in this list.
                            this.colReminderGrade.AspectGetter = delegate (object x) { return ((DocumentBill)x).ReminderName; };
                            this.colPos.AspectGetter = delegate (object x) { return ((DocumentBill)x).Pos; };
                            
                            // The status column shows no text, only an icon; the tooltip handler
                            // supplies the wording.
                            this.colBillStatus.AspectGetter = delegate (object x) { return ""; };
                            // The checks run in order: paid without any cancellation gives cash or
                            // paid, then canceled, then "storno created", else open. A paid bill
                            // with a storno bill created therefore shows original_canceled, not
                            // paid.
                            this.colBillStatus.ImageGetter = delegate (object x)
                            {
                                DocumentBill bill = (DocumentBill)x;
                                if (bill != null && bill.IsPaid && !bill.IsCanceled && !bill.CanceledBillCreated)
                                    if (bill.IsBar) return (int)BillStatus.paid_with_cash;
                                    else return (int)BillStatus.paid;
                                else if (bill != null && bill.IsCanceled) return (int)BillStatus.canceled;
                                else if (bill != null && bill.CanceledBillCreated) return (int)BillStatus.original_canceled;
                                else return (int)BillStatus.open;
                            };

                            // Part bills (first, further, end) show their report name from the
                            // text block; all other kinds show their kind-of-bill description.
                            this.colKindOfBill.AspectGetter = delegate (object x) { if (((DocumentBill)x).KindOfBill == ClsGlobal.KindOfBill.FirstPartBill || ((DocumentBill)x).KindOfBill == ClsGlobal.KindOfBill.EndPartBill || ((DocumentBill)x).KindOfBill == ClsGlobal.KindOfBill.FurtherPartBills) return ((DocumentBill)x).TextBlock.ReportName; else return ((DocumentBill)x).KindOfBillDescription; };
                            // The bill number is the text form of the number cycle, the same
                            // string used as the key for delivery notes on delete and cancel.
                            this.colBillNr.AspectGetter = delegate (object x) { return ((DocumentBill)x).NumberCycle.ToString(); };
                            this.colJobNr.AspectGetter = delegate (object x) { return ((DocumentBill)x).ExternalOrderNumber; };
                            this.colBillDate.AspectGetter = delegate (object x) { return ((DocumentBill)x).Date; };
                            this.colBillShortDescription.AspectGetter = delegate (object x) { return ((DocumentBill)x).ShortDescription; };
                            // Receiver is cast to ClsCustomer; a blank or whitespace-only customer
                            // name falls back to the receiver's ToString.
                            this.colCustomerName.AspectGetter = delegate (object x) { if (((ClsCustomer)((DocumentBill)x).Receiver).CustomerName.Trim().Length > 0)return ((ClsCustomer)((DocumentBill)x).Receiver).CustomerName; else return ((DocumentBill)x).Receiver.ToString(); };
                            // The due date is shown with the short date format set on the column.
                            this.colTimeForPayment.AspectGetter = delegate (object x) { DocumentBill bill = (DocumentBill)x; if (bill != null) return bill.BillPaymentTime; else return ""; };
                            
                            // Canceled bills show their amounts negated, so a canceled bill of
                            // 100.00 net appears as -100.00 in the currency format.
                            this.colNettoAmount.AspectGetter = delegate (object x) {
                                if (((DocumentBill)x).IsCanceled) return ((DocumentBill)x).TotalNettoAmount*(-1);
                                else return ((DocumentBill)x).TotalNettoAmount;
                            };
                            this.colTaxAmount.AspectGetter = delegate (object x) {
                                if (((DocumentBill)x).IsCanceled) return ((DocumentBill)x).TotalTaxAmount * (-1);
                                else return ((DocumentBill)x).TotalTaxAmount;
                            };
                            this.colBruttoAmount.AspectGetter = delegate (object x) {
                                if (((DocumentBill)x).IsCanceled) return ((DocumentBill)x).TotalBruttoAmount * (-1);
                                else return ((DocumentBill)x).TotalBruttoAmount;
                            };

                            // The vehicle getters are only set with the module active; otherwise
                            // these columns were removed in the Load handler, and a bill without
                            // CarData shows empty cells.
                            if (obj.IsKfzModulInUse)
                            {
                                this.colManufacturerTradeMark.AspectGetter = delegate (object x) { if (((DocumentBill)x).CarData != null) { return ((DocumentBill)x).CarData.ManufacturerTradeMark.TradeMark; } else { return ""; } };
                                this.colTradeName.AspectGetter = delegate (object x) { if (((DocumentBill)x).CarData != null) { return ((DocumentBill)x).CarData.TradeName; } else { return ""; } };
                                this.colAutoRegistrationNr.AspectGetter = delegate (object x)
                                {
                                    // With stacker mode on, the registration column shows the
                                    // stacker id instead; SetTexts switches the header to match.
                                    if (ClsGlobal.cConfig.StackerKfzActivated)
                                    {
                                        if (((DocumentBill)x).CarData != null) return ((DocumentBill)x).CarData.StaplerId;
                                        else return "";
                                    }
                                    else
                                    {
                                        if (((DocumentBill)x).CarData != null) return ((DocumentBill)x).CarData.CarRegistrationNumber;
                                        else return "";
                                    }
                                };
                                this.colCarIdentNr.AspectGetter = delegate (object x) { if (((DocumentBill)x).CarData != null) return ((DocumentBill)x).CarData.IdentificationNr; else return ""; };
                            }

                            // SetObjects replaces the rows in one step; the virtual list then
                            // pulls cell values through the getters set above.
                            lvAllBills.SetObjects(result);

                            // The range totals come from the query object and are formatted N2 in
                            // the current culture, e.g. 1234.5 becomes "1,234.50" or "1.234,50";
                            // print and preview parse them back in that culture.
                            this.txtTotalNettoAmount.Text = string.Format("{0:N2}", obj.TotalRangeNettoAmount);
                            this.txtTotalTaxAmount.Text = string.Format("{0:N2}", obj.TotalRangeTaxAmount);
                            this.txtTotalBruttoAmount.Text = string.Format("{0:N2}", obj.TotalRangeBruttoAmount);
                            this.txtTotalSkontoAmount.Text = string.Format("{0:N2}", obj.TotalRangeUsedSkontoAmount);
                            this.txtTotalPurchasePriceAmount.Text = string.Format("{0:N2}", obj.TotalRangePurchasePriceAmount);

                            // Setting the same text does not raise TextChanged, so the box is
                            // emptied and refilled to force the text filter and the filtered
                            // totals to be reapplied to the new rows.
                            if (txtSearchItem.Text.Length > 0)
                            {
                                string search = txtSearchItem.Text;
                                txtSearchItem.Text = "";
                                txtSearchItem.Text = search;
                            }
                        }
                        else
                        {
                            //need no SetList to ListView will be loaded
                        }
                        //fill count of elements into label lblCountOfItems
                        lblCountOfItems.Text = strCountOfItems + " " + result.Count.ToString();
                    }
                    // Layout resumes on the normal path; the catch block does the same, so the
                    // form never stays suspended after a failed load.
                    this.ResumeLayout();
                    Cursor = Cursors.Default;
                    ClsLog.Instance.LOG_1("frmShowAllBillss::SetAllBillsToListView()::end", ClsGlobal.COMPONENT_BILL);
                }
            }
            catch (Exception exp)
            {
                // On failure the layout and cursor are restored before the message, leaving an
                // empty but usable list.
                this.ResumeLayout();
                Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllBills::SetAllBillsToListView()::Error: The Load of bills to the table failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::SetAllBillsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }


        /// <summary>
        /// create sql string for bill search
        /// </summary>
        /// <returns>sql string</returns>
        private string GetSqlString()
        {
            // Returns an empty string for an invalid range, a start after the end, or an
            // exception; the caller treats empty as "load nothing".
            string sql = "";
            try
            {
                ClsUtil cu = new ClsUtil();

                // Both picker values must pass the date check; otherwise the user sees the
                // wrong-dates message and the result stays empty.
                if (cu.IsDate(txtStartDate.Value) && cu.IsDate(txtEndDate.Value))
                {
                    // Equal start and end are allowed and give a single-day search.
                    if (txtStartDate.Value <= txtEndDate.Value)
                    {
                        // Base query over all bills in the range; status conditions and the ORDER
                        // BY clause are appended after it.
                        sql = "SELECT * FROM T_Rechnung WHERE datum BETWEEN @startDate AND @endDate ";

                        // Supplier product search joins bills with their lines and returns early,
                        // so the status options do not apply; with an empty search text it falls
                        // through to the plain range query, also without a status filter.
                        if (optSearchSupplierProductNr.Checked)
                        {
                            if (txtSearchItem.Text.Trim().Length > 0)
                            {
                                string fetch_fields = "";
                                // The explicit column list aliases the bill id as autoRechnungNr,
                                // so the joined result exposes the same id column name as the
                                // plain query.
                                fetch_fields = "T_Rechnung.autoRechnungNr AS autoRechnungNr, billFirstPart, rechnungNr, reportDescTextBill, datum, " +
                                    "traficPeriod, kundenNr, anrede, kundenname, kontaktperson, titel, uidNummer, mwStVerrechnen, allowMahnung, adresse, plz, ort, " +
                                    "land, zuHanden, mahnSpessen, storniert, bezahlt, mahnungStatus, nextMahnungDatum, kopfText, " +
                                    "zahlungsbedingungText, fusszeileText, kopie, activate_low_19, low_19_text, orderNr, skontoProcentValue, skontoCurrValue, " +
                                    "personalNr, mitarbeiterName, kindOfDocument, suffix, shortDescription, typeOfBill, prefixContainsYear, prefixContainsMonth, separator, " +
                                    "numberCycleYear, numberCycleMonth, skontoUsed, T_Rechnungszeilen.autoRechnungNr, producerProductNr, billPaymentTime, barBill, trainingBill, cashBillNr, sumAllCashBills";
                                // Single quotes in the search text are doubled before it is placed
                                // inside the LIKE pattern, which matches the text anywhere in the
                                // manufacturer product number.
                                sql = "SELECT " + fetch_fields + " FROM T_Rechnung, T_Rechnungszeilen " +
                                    "WHERE datum BETWEEN @startDate AND @endDate AND T_Rechnung.autoRechnungNr = T_Rechnungszeilen.autoRechnungNr AND T_Rechnungszeilen.producerProductNr LIKE '%" + txtSearchItem.Text.Trim().Replace("'", "''") + "%' ";
                                sql = sql + "ORDER BY T_Rechnung.autoRechnungNr DESC";
                                return sql;
                            }
                        }
                        else if (optSearchProductNr.Checked)
                        {
                            ClsUtil cUtil = new ClsUtil();
                            if ((txtSearchItem.Text.Trim().Length > 0)  && cUtil.IsNumeric(txtSearchItem.Text.Trim()))
                            {
                                string fetch_fields = "";
                                fetch_fields = "T_Rechnung.autoRechnungNr AS autoRechnungNr, billFirstPart, rechnungNr, reportDescTextBill, datum, " +
                                    "traficPeriod, kundenNr, anrede, kundenname, kontaktperson, titel, uidNummer, mwStVerrechnen, allowMahnung, adresse, plz, ort, " +
                                    "land, zuHanden, mahnSpessen, storniert, bezahlt, mahnungStatus, nextMahnungDatum, kopfText, " +
                                    "zahlungsbedingungText, fusszeileText, kopie, activate_low_19, low_19_text, orderNr, skontoProcentValue, skontoCurrValue, " +
                                    "personalNr, mitarbeiterName, kindOfDocument, suffix, shortDescription, typeOfBill, prefixContainsYear, prefixContainsMonth, separator, " +
                                    "numberCycleYear, numberCycleMonth, skontoUsed, T_Rechnungszeilen.autoRechnungNr, producerProductNr, billPaymentTime, barBill, trainingBill, cashBillNr, sumAllCashBills";
                                sql = "SELECT " + fetch_fields + " FROM T_Rechnung, T_Rechnungszeilen " +
                                    "WHERE datum BETWEEN @startDate AND @endDate AND T_Rechnung.autoRechnungNr = T_Rechnungszeilen.autoRechnungNr AND T_Rechnungszeilen.artikelNr = " + txtSearchItem.Text.Trim() + " ";
                                sql = sql + "ORDER BY T_Rechnung.autoRechnungNr DESC";
                                return sql;
                            }
                        }
                        else
                        {
                            // Paid means paid, not canceled and no storno created; cash-paid
                            // checks only paid and cash flags; open means unpaid and never
                            // canceled; canceled matches either flag. "All" appends nothing.
                            if (optShowStatusPaid.Checked) sql = sql + "AND bezahlt=True AND storniert=False AND canceledBillCreated=False ";
                            else if(optShowStatusPaidWithCash.Checked) sql = sql + "AND bezahlt=True AND barBill=True ";
                            else if (optShowStatusNotPaid.Checked) sql = sql + "AND bezahlt=False AND storniert=False AND canceledBillCreated=False ";
                            else if (optShowStatusCanceled.Checked) sql = sql + "AND (storniert=True OR canceledBillCreated=True) ";
                        }
                        // Every list path orders by bill id descending, so the newest bill comes
                        // first.
                        sql = sql + "ORDER BY autoRechnungNr DESC";
                    }
                    else
                    {
                        // The start date is after the end date: the user is told, and the returned
                        // string stays empty.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgWrondDateValues"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgWrondDateValues"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exp)
            {
                // The string is emptied before the message so the caller loads nothing on a failed
                // build.
                sql = "";
                MessageBox.Show("frmShowAllBills::GetSqlString()::Error: Creation of SQL String failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::GetSqlString():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
            return sql;
        }
        
        #endregion

        #region Designer Events
        /// <summary>
        /// ToolTip is initiated and filled with informations
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvAllBills_CellToolTipShowing(object sender, BrightIdeasSoftware.ToolTipShowingEventArgs e)
        {
            // Columns are matched by header text, so only the status column gets the custom
            // tooltip; the other cells keep the default behaviour.
            if (e.Column.Text == colBillStatus.Text)
            {
                // The row object is the DocumentBill set by SetObjects.
                DocumentBill obj = (DocumentBill)e.Item.RowObject;
                if (obj != null)
                {
                    // https://www.codeproject.com/Articles/16457/Adding-Tooltips-to-WinForms-ListView-Cell-s-Subite
                    e.BackColor = Color.Gainsboro;
                    e.ForeColor = Color.DarkRed;
                    e.Title = "VERLOG";
                    e.StandardIcon = ToolTipControl.StandardIcons.Info;

                    string info = "";

                    // A canceled bill lists "canceled" first, then a payment line: cash wins over
                    // paid, and anything else counts as open.
                    if (obj.IsCanceled)
                    {
                        info = strBillCanceled;
                        if (obj.IsBar)
                        {
                            info = info + System.Environment.NewLine + strBillPaidWithCash;
                        }
                        else if (obj.IsPaid && !obj.IsBar)
                        {
                            info = info + System.Environment.NewLine + strBillPaid;
                        }
                        else
                        {
                            info = info + System.Environment.NewLine + strBillOpen;
                        }
                        if (obj.IsSkontoUsed)
                        {
                            info = info + System.Environment.NewLine + strBillSkontoIsUsed;
                        }
                    }
                    else if (obj.IsPaid && !obj.IsCanceled)
                    {
                        if (obj.IsBar)
                        {
                            info = strBillPaidWithCash;
                        }
                        else
                        {
                            info = strBillPaid;
                        }
                        if (obj.CanceledBillCreated)
                        {
                            // The storno note is a fixed German text with the storno bill's
                            // number; it does not come from the language file.
                            info = info + System.Environment.NewLine + "Für diese RE wurde eine Storno-RE: " + obj.CanceledBillNr + " erstellt";
                        }
                        if (obj.IsSkontoUsed)
                        {
                            info = info + System.Environment.NewLine + strBillSkontoIsUsed;
                        }
                    }
                    else if (obj.CanceledBillCreated)
                    {
                        info = "Für diese RE wurde eine Storno-RE " + obj.CanceledBillNr + " erstellt";
                    }
                    else
                    {
                        // No flag matched, so the bill counts as open.
                        info = strBillOpen;
                    }
                    // Training bills get the training text as an extra last line.
                    if (obj.IsTraining) e.Text = info + System.Environment.NewLine+ strTrainingsmode;
                    else e.Text = info;
                }
            }
        }

        /// <summary>
        /// Filter loaded items to the chosen entry
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            #region RangeFilter START: set total values
            // set total values onle if option product id is NOT activated!
            if (!optSearchSupplierProductNr.Checked && !optSearchProductNr.Checked)
            {
                // Totals are recomputed only in status mode; in the two product modes the typed
                // text is a database search term that SetAllBillsToListView runs on Enter.
                decimal nettoAmount = 0;
                decimal taxAmount = 0;
                decimal bruttoAmount = 0;
                decimal amount = 0;
                decimal purchasePrice = 0;

                // Zero delay passes the filter to TimedFilter without waiting, and FilteredObjects
                // is read right after.
                int delay = 0;
                ClsGlobal.TimedFilter(lvAllBills, txtSearchItem.Text, delay);
                // Canceled bills are left out of the sums, while the list shows them negated: a
                // 100.00 bill plus a canceled 50.00 bill gives a net total of 100.00, not 50.00.
                foreach (DocumentBill obj in lvAllBills.FilteredObjects)
                {

                    if (!obj.IsCanceled)
                    {
                        nettoAmount = nettoAmount + obj.TotalNettoAmount;
                        taxAmount = taxAmount + obj.TotalTaxAmount;
                        bruttoAmount = bruttoAmount + obj.TotalBruttoAmount;
                        purchasePrice = purchasePrice + obj.TotalPurchasePrice;

                        // Skonto is only summed for bills that have it flagged as used.
                        if (obj.IsSkontoUsed) 
                            amount = amount + obj.TotalSkontoAmount;
                    }
                }

                // Writing the totals as N2 keeps them in the format that print and preview parse
                // back.
                this.txtTotalNettoAmount.Text = string.Format("{0:N2}", nettoAmount);
                this.txtTotalTaxAmount.Text = string.Format("{0:N2}", taxAmount);
                this.txtTotalBruttoAmount.Text = string.Format("{0:N2}", bruttoAmount);
                this.txtTotalSkontoAmount.Text = string.Format("{0:N2}", amount);
                this.txtTotalPurchasePriceAmount.Text = string.Format("{0:N2}", purchasePrice);
            }
            #endregion
            //fill count of filtered items into label lblCountOfItems
            lblCountOfItems.Text = strCountOfItems + " " + lvAllBills.GetItemCount().ToString();
        }
        
        /// <summary>
        /// Edit the chosen bill
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvAllBills_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                // Editing is allowed by default; only with a cash register can the check below
                // block it.
                bool go_on = true;
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                {
                    // Before RKSV initialisation is done, the monthly and yearly receipts are
                    // skipped so the first receipt can be created.
                    if (!ClsGlobal.cConfig.RksvInitilisationDone) // set go_on = true, if it is first receipt
                    {
                        go_on = true;
                    }
                    else
                    {
                        System.DateTime dt = System.DateTime.Now;
                        ClsUtil cUtil = new ClsUtil();
                        ClsLog.Instance.LOG_1("frmShowAllbills::lvAllBills_DoubleClick():Handle monthly or yearly receipt and backup of DEP.", ClsGlobal.COMPONENT_VERLOG);
                        // February to December runs the monthly receipt and DEP backup, January
                        // the yearly one; a false result stops editing.
                        if (dt.Month >= 2 && dt.Month <= 12) go_on = cUtil.HandleMonatsBelegAndDepBackup(dt, this);
                        else go_on = cUtil.HandleJahresBelegAndDepBackup(dt, this);
                    }
                }
                if (go_on)
                {
                    EditBill();
                }
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllBills::lvAllBills_DoubleClick()::Error occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::lvAllBills_DoubleClick():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
                newBillIsRunning = false;
            }
        }

        /// <summary>
        /// Create a new bill
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled while the cash-register checks and opening the details
                // screen run, blocking double clicks; the catch block enables it again.
                cmdNew.Enabled = false;
                bool go_on = true;
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                {
                    if (!ClsGlobal.cConfig.RksvInitilisationDone) // set go_on = true, if it is first receipt
                    {
                        go_on = true;
                    }
                    else
                    {
                        System.DateTime dt = System.DateTime.Now;
                        ClsUtil cUtil = new ClsUtil();
                        ClsLog.Instance.LOG_1("frmShowAllBills::cmdNew_Click():Handle monthly or yearly receipt and backup of DEP.", ClsGlobal.COMPONENT_VERLOG);
                        if (dt.Month >= 2 && dt.Month <= 12) go_on = cUtil.HandleMonatsBelegAndDepBackup(dt, this);
                        else go_on = cUtil.HandleJahresBelegAndDepBackup(dt, this);
                    }
                }
                if (go_on)
                {
                    // ShowScreenBillDetails opens the details screen without a modal wait, so the
                    // flag is cleared as soon as the screen is shown, not when the user finishes.
                    if (!newBillIsRunning)
                    {
                        newBillIsRunning = true;
                        this.Cursor = Cursors.WaitCursor;
                        // A fresh, unsaved bill goes down the "new bill" branch of
                        // ShowScreenBillDetails when its UniqueNr is not positive.
                        ShowScreenBillDetails(new DocumentBill(), false);
                        this.Cursor = Cursors.Default;
                        newBillIsRunning = false;
                    }
                }
                cmdNew.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdNew.Enabled = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllBills::cmdNew_Click()::Error occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::cmdNew_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
                newBillIsRunning = false;
            }
        }

        /// <summary>
        /// Close screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Closes the list form only; a details screen opened from it is a separate form and
            // stays open.
            this.Close();
        }

        private void cmdEdit_Click(object sender, EventArgs e)
        {
            // The cursor is switched here as well as inside EditBill; the flag blocks repeated
            // clicks while EditBill runs.
            if (!editingRuns)
            {
                editingRuns = true;
                this.Cursor = Cursors.WaitCursor;
                EditBill();
                this.Cursor = Cursors.Default;
                editingRuns = false;
            }
        }

        private void cmdCancelBill_Click(object sender, EventArgs e)
        {
            // Repeats the visibility condition from the Load handler, so cancelling also needs an
            // active cash register whose RKSV status is not active.
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) && ClsGlobal.cConfig.RegKasseStatus == Calmeto.Rksv.KasseStatus.RKSV_NOT_ACTIV) CancelBill();
        }

        /// <summary>
        /// Handle search button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // The button is disabled during the reload, so repeated clicks cannot start
            // overlapping loads.
            cmdSearch.Enabled = false;
            SetAllBillsToListView();
            cmdSearch.Enabled = true;
        }

        private void cmdCopyBill_Click(object sender, EventArgs e)
        {
            // Only the cursor is handled here; CopyBill manages its own button state and reentry
            // flag.
            this.Cursor = Cursors.WaitCursor;
            CopyBill();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Um eine Rechnung zu löschen, klickt man auf diesen Button. Es wird dann überprüft, ob die T_BuchungPaymentBill dazu Einträge hat. 
        /// Ist dieser Fall, so kann die Rechnung nicht mehr gelöscht werden.
        /// Wenn Rechnung keine Buchungen in der T_BuchungPaymentBill enthält, dann wird die Rechnung mit allen anderen 
        /// in Abhängigkeit stehenden Tabellen gelöscht
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete needs a selected row; the list allows only one, and SelectedObject
                // returns it.
                if (lvAllBills.SelectedObjects.Count > 0)
                {
                    DocumentBill obj = (DocumentBill)lvAllBills.SelectedObject;
                    if (obj != null)
                    {
                        // The full bill is reloaded from the database by its id, because the
                        // checks and the delete need the stored state, not the list's copy.
                        obj = new DocumentBill(obj.UniqueNr, ClsGlobal.cConfig.ConnectionString, ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ));
                        BillBookings bb= new BillBookings();
                        // Any payment booking for the bill blocks deletion entirely: the user is
                        // warned and the refusal is logged.
                        if (bb.Exist(obj.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgDeleteBillBookingsFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmShowAllBills::cmdDelete_Click():delete bill (bill-nr: " + obj.NumberCycle.ToString() + ") failed! The bill bookings are available.", ClsGlobal.COMPONENT_BILL);
                        }
                        else
                        {
                            string msg = "";
                            // Canceled bills get their own confirmation text.
                            if(obj.IsCanceled) msg = ClsGlobal.cLanguage.Read("frmShowAllBills_msgDeleteCanceledBillQuestion");
                            else msg = ClsGlobal.cLanguage.Read("frmShowAllBills_msgDeleteBillQuestion");
                            DialogResult dr = MessageBox.Show(msg, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (dr == DialogResult.Yes)
                            {
                                // After the bill row is deleted, the follow-up clean-ups are
                                // attempted one by one; their failures are only logged and do not
                                // undo the delete.
                                if (obj.DbDelete(ClsGlobal.cConfig.ConnectionString))
                                {
                                    ClsLog.Instance.LOG_1("frmShowAllBills::cmdDelete_Click():Bill is deleted. Bill-Nr: " + obj.NumberCycle.ToString(), ClsGlobal.COMPONENT_BILL);
                                    if (obj.IsCanceled)
                                    {
                                        // For a canceled bill, its cancellation details, keyed by
                                        // the number cycle's start number, are removed as well.
                                        if (!obj.CanceledBillDetails.Delete(obj.NumberCycle.StartNr, ClsGlobal.cConfig.ConnectionString))
                                            ClsLog.Instance.LOG_ERR("frmShowAllBills::cmdDelete_Click():delete of canceled bill details failed!", ClsGlobal.COMPONENT_BILL);
                                    }
                                    DocumentDeliveryNote dn = new DocumentDeliveryNote();
                                    // Delivery notes are keyed by the bill number string; the
                                    // "bill created" flag is reset only after the notes were
                                    // canceled successfully.
                                    if (dn.CancelDeliveryNote(obj.NumberCycle.ToString(), ClsGlobal.cConfig.ConnectionString))
                                    {
                                        ClsLog.Instance.LOG_1("frmShowAllBills::cmdDelete()::The delivery note successfully canceled.", ClsGlobal.COMPONENT_BILL);

                                        if (dn.DeleteFlagBillCreated(obj.NumberCycle.ToString(), ClsGlobal.cConfig.ConnectionString))
                                        {
                                            ClsLog.Instance.LOG_1("frmShowAllBills::cmdDelete()::The delivery note flag isBillCreated successfully reseted.", ClsGlobal.COMPONENT_BILL);
                                        }
                                        else
                                        {
                                            ClsLog.Instance.LOG_ERR("frmShowAllBills::cmdDelete()::Error: The flag isBillCreated of delivery notes could not be reseted!", ClsGlobal.COMPONENT_BILL);
                                        }
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_ERR("frmShowAllBills::cmdDelete()::Error: The cancelation of delivery notes failed!", ClsGlobal.COMPONENT_BILL);
                                    }
                                    // A separate delivery address exists only when the bill does
                                    // not use the customer's billing address, and is deleted by
                                    // bill id and document kind.
                                    if (!obj.UseCustomerBillAddress)
                                    {
                                        DocumentCustomerDeliveryAddresses cd = new DocumentCustomerDeliveryAddresses();
                                        if (!cd.Delete(obj.UniqueNr, (int)obj.NumberCycle.KindOfDocument, ClsGlobal.cConfig.ConnectionString))
                                        {
                                            ClsLog.Instance.LOG_ERR("frmShowAllBills::cmdDelete()::Error: The delivery address could not be deleted!", ClsGlobal.COMPONENT_BILL);
                                        }

                                    }
                                    // The reload runs only after a successful delete, so the
                                    // removed bill disappears and the totals are recomputed.
                                    SetAllBillsToListView();
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgDeleteBillFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ClsLog.Instance.LOG_ERR("frmShowAllBills::cmdDelete_Click():delete of bill failed!", ClsGlobal.COMPONENT_BILL);
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmShowAllBills::cmdDelete_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::cmdDelete_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Call report Preview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // The preview is skipped silently when the list is empty; the button is enabled
                // again on every path.
                cmdPreview.Enabled = false;
                if (lvAllBills.GetItemCount() > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    HandleAllBillsReport createAllBillsReport = new HandleAllBillsReport(LL);
                    string reportPath = "";
                    bool kfzIsUsed = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);
                    // The vehicle module selects a different report layout from the report folder;
                    // a missing file is reported instead of failing inside the report engine.
                    if (kfzIsUsed) reportPath = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_KFZ_BILLS_LIST);
                    else reportPath = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_BILLS_LIST);
                    if (System.IO.File.Exists(reportPath))
                    {
                        createAllBillsReport.AbsReportFile = reportPath;
                        createAllBillsReport.Designer = false;
                        createAllBillsReport.Preview = true;
                        createAllBillsReport.ReportCreationDate = System.DateTime.Today;
                        createAllBillsReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                        createAllBillsReport.TextBlock = new ClsTextBlocks(Calmeto.Documents.Rechnung);
                        createAllBillsReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllBills_textBlockListOfBills");
                        createAllBillsReport.StartDate = txtStartDate.Value;
                        createAllBillsReport.EndDate = txtEndDate.Value;
                        // The totals are parsed back from the boxes, so the report shows exactly
                        // the filtered sums on screen, including the rule that canceled bills are
                        // left out.
                        createAllBillsReport.TotalNettoAmount = decimal.Parse(txtTotalNettoAmount.Text);
                        createAllBillsReport.TotalTaxAmount = decimal.Parse(txtTotalTaxAmount.Text);
                        createAllBillsReport.TotalBruttoAmount = decimal.Parse(txtTotalBruttoAmount.Text);
                        createAllBillsReport.TotalUsedSkontoAmount = decimal.Parse(txtTotalSkontoAmount.Text);
                        // The final report title depends on the selected status option.
                        createAllBillsReport.TextBlock.ReportName = GetReportName();

                        // Report lines are built from the filtered rows, in their current list
                        // order.
                        List<AllBillsReportLine> allBillsReportList = GetAllBillsReportList(kfzIsUsed);
                        createAllBillsReport.CreateReport(allBillsReportList);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmShowAllBills::cmdPreview_Click()::Verlog report: " + reportPath + " does not exist!", ClsGlobal.COMPONENT_BILL);
                    }
                    this.Cursor = Cursors.Default;
                }
                cmdPreview.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdPreview.Enabled = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllBills::cmdPreview_Click()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::cmdPreview_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }

        private string GetReportName()
        {
            // Maps the checked status option to the report title; when none of the first four is
            // checked, the canceled title is used.
            string repName = "";
            if (optShowAllStatus.Checked) repName = ClsGlobal.cLanguage.Read("frmShowAllBills_msgShowAllBills");
            else if (optShowStatusPaid.Checked) repName = ClsGlobal.cLanguage.Read("frmShowAllBills_msgShowPaidBills");
            else if (optShowStatusPaidWithCash.Checked) repName = ClsGlobal.cLanguage.Read("frmShowAllBills_msgShowPaidBillsWithCash");
            else if (optShowStatusNotPaid.Checked) repName = ClsGlobal.cLanguage.Read("frmShowAllBills_msgShowNotPaidBills");
            else repName = ClsGlobal.cLanguage.Read("frmShowAllBills_msgShowCanceledBills");
            return repName;
        }
        /// <summary>
        /// Call report Print
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            try
            {
                cmdPrint.Enabled = false;
                // Printing first checks the configured printer availability; without a printer the
                // user gets a message and nothing is built.
                if (ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    if (lvAllBills.GetItemCount() > 0)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        HandleAllBillsReport createAllBillsReport = new HandleAllBillsReport(LL);
                        string reportPath = "";
                        bool kfzIsUsed = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);
                        if (kfzIsUsed) reportPath = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_KFZ_BILLS_LIST);
                        else reportPath = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_BILLS_LIST);
                        if (System.IO.File.Exists(reportPath))
                        {
                            createAllBillsReport.AbsReportFile = reportPath;
                            createAllBillsReport.Designer = false;
                            // Same setup as the preview, except that Preview is false, so the
                            // report goes straight to the printer.
                            createAllBillsReport.Preview = false;
                            createAllBillsReport.ReportCreationDate = System.DateTime.Today;
                            createAllBillsReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                            createAllBillsReport.TextBlock = new ClsTextBlocks(Calmeto.Documents.Rechnung);

                            createAllBillsReport.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllBills_textBlockListOfBills");
                            createAllBillsReport.StartDate = txtStartDate.Value;
                            createAllBillsReport.EndDate = txtEndDate.Value;
                            createAllBillsReport.TotalNettoAmount = decimal.Parse(txtTotalNettoAmount.Text);
                            createAllBillsReport.TotalTaxAmount = decimal.Parse(txtTotalTaxAmount.Text);
                            createAllBillsReport.TotalBruttoAmount = decimal.Parse(txtTotalBruttoAmount.Text);
                            createAllBillsReport.TotalUsedSkontoAmount = decimal.Parse(txtTotalSkontoAmount.Text);
                            createAllBillsReport.TextBlock.ReportName = GetReportName();
                            
                            List<AllBillsReportLine> allBillsReportList = GetAllBillsReportList(kfzIsUsed);
                            createAllBillsReport.CreateReport(allBillsReportList);
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmShowAllBills::cmdPrint_Click()::Verlog report: " + reportPath + " does not exist!", ClsGlobal.COMPONENT_BILL);
                        }
                        this.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgPrinterNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ClsLog.Instance.LOG_ERR("frmShowAllBills::cmdPrint_Click()::Print report can not be executed. Printer is not available.", ClsGlobal.COMPONENT_BILL);
                }
                cmdPrint.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdPrint.Enabled = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllBills::cmdPrint_Click()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::cmdPrint_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Selecting all the text after focusing lets the next keystroke replace the whole search
        /// term.
        /// </summary>
        private void SetFocusToSearchField(object sender, EventArgs e)
        {
            txtSearchItem.Focus();
            txtSearchItem.SelectAll();
        }
        #endregion

        #region Logic Methods
        /// <summary>
        /// Opens a selected bill as the template for a new one: the stored bill is reloaded, its
        /// state is reset, and it is handed to the details screen in copy mode.
        /// </summary>
        private void CopyBill()
        {
            try
            {
                // The button is disabled for the whole copy and enabled again on every path,
                // including errors.
                cmdCopyBill.Enabled = false;
                if (!copyBillIsRunning)
                {
                    copyBillIsRunning = true;
                    this.Cursor = Cursors.WaitCursor;
                    if (lvAllBills.SelectedObjects.Count > 0)
                    {
                        // The selected row goes through the copy constructor; the reload below
                        // then replaces the copy with the stored version.
                        DocumentBill obj = new DocumentBill((DocumentBill)lvAllBills.SelectedObject);
                        if (obj == null)
                        {
                            ClsLog.Instance.LOG_ERR("frmShowAllBills::CopyBill():: Copy of bill can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_BILL);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // Reloaded by id so the copy starts from the saved bill and not from
                            // the list's reduced row data.
                            obj = new DocumentBill(obj.UniqueNr, ClsGlobal.cConfig.ConnectionString, ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ));
                            obj.CreatedFromDocument = Calmeto.Documents.None;
                            obj.ExternalOrderNumber = "";
                            obj.IsBar = false;
                            obj.IsTraining = false;
                            // Cash-bill number -1 and a zero cash sum detach the copy from any
                            // cash receipt of the source bill.
                            obj.CashBillNr = -1;
                            obj.SumAllCashBills = (decimal)0.0;
                            obj.IsPaid = false;
                            // All payment and cancellation state is cleared, so the copy starts as
                            // an open, uncanceled bill.
                            obj.IsCanceled = false;
                            obj.CancelDate = System.DateTime.MinValue;
                            obj.CanceledBillCreated = false;
                            obj.CanceledBillNr = "";
                            // A new, empty cancellation details object keeps the source's
                            // cancellation data from carrying over.
                            obj.CanceledBillDetails = new CanceledBillDetails();

                            obj.ExternalOrderNumber = "";
                            obj.ShortDescription = "";

                            // get all new the text fields of the bill
                            ClsTextBlocks tb = new ClsTextBlocks(Calmeto.Documents.Rechnung);
                            // The footer is taken from the current text defaults instead of the
                            // source bill; the other text blocks are kept.
                            obj.TextBlock.Footer = tb.Footer;
                            
                            // Part bills lose their part-bill details, and the user is told these
                            // must be entered again before saving.
                            if(obj.KindOfBill == ClsGlobal.KindOfBill.FirstPartBill || obj.KindOfBill == ClsGlobal.KindOfBill.EndPartBill || obj.KindOfBill == ClsGlobal.KindOfBill.FurtherPartBills)
                            {
                                obj.PartBillDetails = new PartBillDetails();
                                ClsLog.Instance.LOG_1("frmShowAllBills::CopyBill():: Part bill will be copied! Correction of part bill details is necessary.", ClsGlobal.COMPONENT_BILL);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgUpdateOfPartBillDataNecessary"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            // Copy mode makes ShowScreenBillDetails send ShowForCopy, even though
                            // the bill still carries its source's id.
                            ShowScreenBillDetails(obj, true);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmShowAllBills::CopyBill():: Copy of bill can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_BILL);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    this.Cursor = Cursors.Default;
                    // Cursor and flag are reset inside the guarded block, so a blocked second call
                    // leaves them untouched.
                    copyBillIsRunning = false;
                }
                cmdCopyBill.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdCopyBill.Enabled = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllBills::CopyBill()::Error is occured! The bill can not be copied.\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::CopyBill():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
                copyBillIsRunning = false;
            }
        }

        private void lvAllBills_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter behaves like a double-click, including the cash-register receipt check,
                // before EditBill runs.
                if (e.KeyCode == Keys.Return)
                {
                    bool go_on = true;
                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                    {
                        if (!ClsGlobal.cConfig.RksvInitilisationDone) // set go_on = true, if it is first receipt
                        {
                            go_on = true;
                        }
                        else
                        {
                            System.DateTime dt = System.DateTime.Now;
                            ClsUtil cUtil = new ClsUtil();
                            ClsLog.Instance.LOG_1("frmShowAllBills::lvAllBills_KeyDown():Handle monthly or yearly receipt and backup of DEP.", ClsGlobal.COMPONENT_VERLOG);
                            if (dt.Month >= 2 && dt.Month <= 12) go_on = cUtil.HandleMonatsBelegAndDepBackup(dt, this);
                            else go_on = cUtil.HandleJahresBelegAndDepBackup(dt, this);
                        }
                    }
                    if (go_on)
                    {
                        EditBill();
                    }
                }
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllBills::lvAllBills_DoubleClick()::Error occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::lvAllBills_DoubleClick():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
                newBillIsRunning = false;
            }
        }

        /// <summary>
        /// Opens the selected bill for editing after reloading it from the database; all three edit
        /// routes end here.
        /// </summary>
        private void EditBill()
        {
            try
            {
                // Disabled during the whole edit and re-enabled on every path.
                cmdEdit.Enabled = false;
                if (!editBillIsRunning)
                {
                    editBillIsRunning = true;
                    this.Cursor = Cursors.WaitCursor;
                    if (lvAllBills.SelectedObjects.Count > 0)
                    {
                        DocumentBill obj = (DocumentBill)lvAllBills.SelectedObject;
                        if (obj == null)
                        {
                            ClsLog.Instance.LOG_ERR("frmShowAllBills::EditBill():: Edit of bill can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_BILL);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // Reloaded by id, so the details screen gets the stored bill with all
                            // its data.
                            obj = new DocumentBill(obj.UniqueNr, ClsGlobal.cConfig.ConnectionString, ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ));
                            // A loaded bill has a positive id, so ShowScreenBillDetails raises
                            // ShowForUpdate.
                            ShowScreenBillDetails(obj, false);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmShowAllBills::EditBill():: Edit of bill can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_BILL);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    this.Cursor = Cursors.Default;
                    editBillIsRunning = false;
                }
                cmdEdit.Enabled = true;

            }
            catch (Exception exp)
            {
                cmdEdit.Enabled = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllBills::EditBill()::Error is occured! The bill can not be edited.\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::EditBill():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
                editBillIsRunning = false;
            }
        }

        /// <summary>
        /// Asks for a cancel reason and builds the text stored with the storno bill; an empty
        /// result tells the caller to abort.
        /// </summary>
        private string GetStornoCancelReason(string orgBillNr)
        {
            string returnValue = "";
            string msgQuestion = ClsGlobal.cLanguage.Read("frmBillDetails_msgQuestionForCancelReason");
            string ret = string.Empty;
            
            // The input box returns the text typed through the out parameter; an empty or null
            // result is treated as aborted.
            InputBox.ShowDialog("Verlog", ClsGlobal.cLanguage.Read("frmBillDetails_msgCancelInputBoxCaptionName"), out ret);
            if (string.IsNullOrEmpty(ret)) returnValue = "";
            else
            {
                // The reason gets a prefix with the original bill number and is cut to 100
                // characters; a 130-character result keeps only its first 100.
                ret = "storniert: " + orgBillNr + "; " + ret;
                if(ret.Length > 100) returnValue = ret.Substring(0, 100);
                else returnValue = ret;
            }
            return returnValue;
        }

        /// <summary>
        /// Create a creditnote without inventory of the entire items of the canceling bill. 
        /// Create a new reciept and mark the original bill as storned.
        /// </summary>
        private void CancelBill()
        {
            try
            {
                // Cancelling creates a storno bill for the selected bill; button and cursor are
                // restored on every path.
                cmdCancelBill.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                if (lvAllBills.SelectedObjects.Count > 0)
                {
                    DocumentBill obj = (DocumentBill)lvAllBills.SelectedObject;
                    if (obj != null)
                    {
                        // Cancelling is allowed without a cash register, or with one whose day-end
                        // closing has not yet been processed.
                        if ((ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) && !ClsGlobal.cConfig.IsCashRegisterDayEndClosingProcessed) ||
                            !ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                        {
                            // The original is reloaded from the database, so its
                            // CanceledBillCreated flag reflects the stored state, not the list
                            // row.
                            DocumentBill orgDocument = new DocumentBill(obj.UniqueNr, ClsGlobal.cConfig.ConnectionString, ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ));
                            if (!orgDocument.CanceledBillCreated)
                            {
                                // A second reload of the same bill becomes the storno bill; its id
                                // is set to -1 so it no longer carries the original's id.
                                obj = new DocumentBill(obj.UniqueNr, ClsGlobal.cConfig.ConnectionString, ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ));
                                
                                obj.UniqueNr = -1;
                                // Only bills with a positive start number can be canceled;
                                // otherwise the attempt is logged and refused.
                                if (obj.NumberCycle.StartNr > 0)
                                {
                                    // A second check, in the database by number, for an existing
                                    // cancellation before asking the user.
                                    if(!obj.DbIsBillCanceled(orgDocument.NumberCycle.StartNr, ClsGlobal.cConfig.ConnectionString))
                                    {
                                        BillBookings bb = new BillBookings();
                                        string msgQuestion = "";
                                        // Paid bills and bills with bookings get a stronger
                                        // warning; both answers lead to the same Yes/No decision.
                                        if (orgDocument.IsPaid || bb.Exist(orgDocument.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                                            msgQuestion = ClsGlobal.cLanguage.Read("frmBillDetails_msgCancelBillBookingsFound");
                                        else msgQuestion = ClsGlobal.cLanguage.Read("frmBillDetails_msgQuestionForCancelBill");
                                        DialogResult qRes = MessageBox.Show(msgQuestion, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                        if (qRes == DialogResult.Yes)
                                        {
                                            string orgBillNr = orgDocument.NumberCycle.ToString();
                                            string cancelReason = GetStornoCancelReason(orgBillNr);
                                            // An empty reason means the user aborted the input,
                                            // and nothing is canceled.
                                            if (cancelReason != "")
                                            {
                                                string strUserName = cancelReason;

                                                // DbCancelBill receives the original, the storno
                                                // bill and the reason; only on success are the
                                                // delivery notes handled.
                                                if (obj.DbCancelBill(orgDocument, obj, cancelReason, ClsGlobal.cConfig.ConnectionString))
                                                {
                                                    DocumentDeliveryNote dn = new DocumentDeliveryNote();
                                                    //verify deliverynote exist: Needed past: for update systems
                                                    bool bError = false;
                                                    // Delivery notes are canceled only when one exists
                                                    // for the bill number; a failure is only reported in
                                                    // the final message.
                                                    if (dn.Exist(orgDocument.NumberCycle.ToString(), ClsGlobal.cConfig.ConnectionString))
                                                    {
                                                        if (dn.CancelDeliveryNote(orgDocument.NumberCycle.ToString(), ClsGlobal.cConfig.ConnectionString))
                                                            ClsLog.Instance.LOG_1("frmShowAllBills::CancelBill()::The delivery note successfully canceled.", ClsGlobal.COMPONENT_BILL);
                                                        else
                                                        {
                                                            bError = true;
                                                            ClsLog.Instance.LOG_ERR("frmShowAllBills::CancelBill()::Error: The cancel of delivery notes failed!", ClsGlobal.COMPONENT_BILL);
                                                        }
                                                    }
                                                    // The list is reloaded before the result message, so
                                                    // the new storno bill and the changed status are
                                                    // visible behind the dialog.
                                                    SetAllBillsToListView();

                                                    if(bError) MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgCancelBillSuccessfulyCancelDeliveryNoteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                    else MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgCancelBillSuccessfuly"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                }
                                                else
                                                {
                                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgCancelBillFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgBillAlreadyCanceled"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("frmBillDetails::CancelBill()::Bill: " + orgDocument.NumberCycle.ToString() + " can not be canceled! The bill number value must be positive.", ClsGlobal.COMPONENT_BILL);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgCancelBillFailedBillNrInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("frmBillDetails::CancelBill()::Bill: " + orgDocument.NumberCycle.ToString() + " is already canceled! The bill number of canceled bill: " + orgDocument.NumberCycle.ToString(), ClsGlobal.COMPONENT_BILL);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgCancelBillFailedCancelBillAlreadyCreated") + " " + orgDocument.CanceledBillNr, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("frmShowAllBills::CancelBill():: Cancel of bill can not be started. Cash register day end closing already runs!", ClsGlobal.COMPONENT_BILL);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgCashRegisterDayEndClosingAlreadyRuns"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmShowAllBills::CancelBill():: Cancel of bill can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_BILL);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllBills::CancelBill():: Cancel of bill can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_BILL);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                cmdCancelBill.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                cmdCancelBill.Enabled = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllBills::CancelBill()::Error is occured! The bill can not be edited.\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::CancelBill():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Edit bill in the BillDetails screen or copy existing bill
        /// </summary>
        /// <param name="bill">bill to create or to show</param>
        /// <param name="copyBill">true, if a copy of the bill is shown</param>
        private void ShowScreenBillDetails(DocumentBill bill, bool copyBill)
        {
            // Delivers a bill to the details screen through the ShowBillDetails event and creates
            // that screen if none is open yet.
            try
            {
                ClsLog.Instance.LOG_3("frmShowAllBillDetails::ShowScreenBillDetails():Click button New bill", ClsGlobal.COMPONENT_BILL);

                // Is the bill details dialog already opened?
                frmBillDetails openedBillDetails = null;
                // Only one details screen is reused: the last open frmBillDetails found in the
                // application's open forms.
                foreach (Form openedForm in Application.OpenForms)
                {
                    if (openedForm is frmBillDetails)
                    {
                        openedBillDetails = (frmBillDetails)openedForm;
                    }
                }

                // With no details screen open, a new one is created. The bill itself is passed
                // only through the ShowBillDetails event, never to the form directly.
                if (openedBillDetails == null)
                {
                    // Mode choice: copy gives ShowForCopy, a positive id gives ShowForUpdate,
                    // anything else gives ShowForNew.
                    if (copyBill)
                    {
                        ClsLog.Instance.LOG_3("frmShowAllBillDetails::ShowScreenBillDetails():create new bill object start", ClsGlobal.COMPONENT_BILL);
                        openedBillDetails = new frmBillDetails();
                        ClsLog.Instance.LOG_3("frmShowAllBillDetails::ShowScreenBillDetails():create new bill object end", ClsGlobal.COMPONENT_BILL);
                        ClsLog.Instance.LOG_3("frmShowAllBillDetails::ShowScreenBillDetails():option create copy of existing bill", ClsGlobal.COMPONENT_BILL);
                        ClsObjectEventArgs handledObject = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForCopy, "Show copy of a bill", bill);
                        FireShowBillDetailsEvent(this, handledObject);
                    }
                    else
                    {
                        if (bill.UniqueNr > 0)
                        {
                            ClsLog.Instance.LOG_3("frmShowAllBillDetails::ShowScreenBillDetails():create new bill object start", ClsGlobal.COMPONENT_BILL);
                            openedBillDetails = new frmBillDetails();
                            ClsLog.Instance.LOG_3("frmShowAllBillDetails::ShowScreenBillDetails():create new bill object end", ClsGlobal.COMPONENT_BILL);
                            ClsLog.Instance.LOG_3("frmShowAllBillDetails::ShowScreenBillDetails():option show existing bill", ClsGlobal.COMPONENT_BILL);
                            ClsObjectEventArgs handledObject = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show existing bill details for editing", bill);
                            FireShowBillDetailsEvent(this, handledObject);
                        }
                        else
                        {
                            ClsLog.Instance.LOG_3("frmShowAllBillDetails::ShowScreenBillDetails():create new bill object start", ClsGlobal.COMPONENT_BILL);
                            openedBillDetails = new frmBillDetails();
                            ClsLog.Instance.LOG_3("frmShowAllBillDetails::ShowScreenBillDetails():create new bill object end", ClsGlobal.COMPONENT_BILL);
                            ClsLog.Instance.LOG_3("frmShowAllBillDetails::ShowScreenBillDetails():option create new bill", ClsGlobal.COMPONENT_BILL);
                            ClsObjectEventArgs handledObject = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new bill", bill);
                            FireShowBillDetailsEvent(this, handledObject);
                        }
                    }
                    // OnBillChanged is subscribed once per details form created here, so every
                    // save in it reloads this list.
                    openedBillDetails.BillChanged += OnBillChanged;
                    // Show is not modal, so control returns at once and the callers' reentry flags
                    // are released right away.
                    openedBillDetails.Show();
                }
                else
                {
                    // An already open details screen receives the same mode events, but no second
                    // subscription, so OnBillChanged still runs once per save.
                    if (copyBill)
                    {
                        ClsLog.Instance.LOG_3("frmShowAllBillDetails::ShowScreenBillDetails():option create copy of existing bill", ClsGlobal.COMPONENT_BILL);
                        ClsObjectEventArgs handledObject = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForCopy, "Show copy of a bill", bill);
                        FireShowBillDetailsEvent(this, handledObject);
                    }
                    else
                    {
                        if (bill.UniqueNr > 0)
                        {
                            ClsLog.Instance.LOG_3("frmShowAllBillDetails::ShowScreenBillDetails():option show existing bill", ClsGlobal.COMPONENT_BILL);
                            ClsObjectEventArgs handledObject = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show existing bill details for editing", bill);
                            FireShowBillDetailsEvent(this, handledObject);
                        }
                        else
                        {
                            ClsLog.Instance.LOG_3("frmShowAllBillDetails::ShowScreenBillDetails():option create new bill", ClsGlobal.COMPONENT_BILL);
                            ClsObjectEventArgs handledObject = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new bill", bill);
                            FireShowBillDetailsEvent(this, handledObject);
                        }
                    }
                    ClsLog.Instance.LOG_3("frmShowAllBillDetails::ShowScreenBillDetails():resize bill window start", ClsGlobal.COMPONENT_BILL);
                    // The reused window is restored or maximised according to the full-screen
                    // setting, so a minimised details screen becomes visible again.
                    if (ClsGlobal.cConfig.FullScreenMode) openedBillDetails.WindowState = FormWindowState.Maximized;
                    else openedBillDetails.WindowState = FormWindowState.Normal;
                    ClsLog.Instance.LOG_3("frmShowAllBillDetails::ShowScreenBillDetails():resize bill window end", ClsGlobal.COMPONENT_BILL);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmShowAllBills::ShowScreenBillDetails()::Error occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBillDetails::ShowScreenBillDetails():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }

        #endregion

        #region Strings and Languages

        /// <summary>
        /// Set text in masked text box
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                // Like the other setters, it re-invokes itself on the UI thread when called from
                // another thread.
                if (this.InvokeRequired) this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                else
                {
                    Cursor = Cursors.WaitCursor;
                    // The messages of the masked total boxes are set through the shared helper,
                    // which is given the whole form.
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception exp)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllBills::SetTextsAlgoMaskedBox()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }
        /// <summary>
        /// Sets all texts in actual language
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                // Public override, so the language can be switched while the form is open; the
                // delegate keeps the call on the UI thread.
                if (this.InvokeRequired) this.Invoke(new SetTextsDelegate(SetTexts));
                else
                {
                    // Sets all texts
                    ClsGlobal.SetTextsRecursively(this, "frmShowAllBills_");

                    // The empty-list message is translated after the generic prefix pass, as the
                    // list's overlay text is not a normal control text.
                    lvAllBills.EmptyListMsg = ClsGlobal.cLanguage.Read("frmShowAllBills_msgNoEntriesAvailable");
                    // In stacker mode the registration column's header switches to the stacker id,
                    // matching its aspect getter.
                    if (ClsGlobal.cConfig.StackerKfzActivated) colAutoRegistrationNr.Text = ClsGlobal.cLanguage.Read("frmShowAllBills_lvAllBillscolStaplerId");

                    lblTrainingModeIsActiv.Text = ClsGlobal.cLanguage.Read("generally_msgTrainingModeIsActiv");


                    // Each call creates a ToolTip with balloon style and a one-second initial
                    // delay for the action buttons.
                    ToolTip toolTip1 = new ToolTip();
                    toolTip1.IsBalloon = true;
                    toolTip1.InitialDelay = 1000;
                    toolTip1.ShowAlways = false;
                    toolTip1.UseFading = true;
                    toolTip1.ToolTipIcon = ToolTipIcon.Info;
                    toolTip1.SetToolTip(cmdCancelBill, ClsGlobal.cLanguage.Read("frmShowAllBills_toolTippBtnCancelBill"));
                    toolTip1.SetToolTip(cmdCopyBill, ClsGlobal.cLanguage.Read("frmShowAllBills_toolTippBtnCopyBill"));
                    toolTip1.SetToolTip(cmdDelete, ClsGlobal.cLanguage.Read("frmShowAllBills_toolTippBtnDeleteBill"));
                    toolTip1.SetToolTip(cmdSearch, ClsGlobal.cLanguage.Read("frmShowAllBills_toolTippBtnSearchBill"));
                    toolTip1.SetToolTip(cmdCreateNullBeleg, ClsGlobal.cLanguage.Read("frmShowAllBills_toolTipCreateNullbeleg"));

                    // The context-menu item is a ToolStripItem, not a control, so its text is set
                    // here separately.
                    billReplicationContextMenuItem.Text = ClsGlobal.cLanguage.Read("frmShowAllBills_billReplicationContextMenuItem");
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmShowAllBills::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }

        #endregion
        /// <summary>
        /// Builds one report line per filtered row, with running positions and canceled amounts
        /// negated; on error the lines built so far are returned.
        /// </summary>
        private List<AllBillsReportLine> GetAllBillsReportList(bool isKfzModulInUse)
        {
            List<AllBillsReportLine> containerForAllBillReportRows = new List<AllBillsReportLine>();
            try
            {
                AllBillsReportLine allBillsReportLine;

                // Positions start at 1 and follow the filtered order, independent of the Pos value
                // shown in the list's first column.
                int pos = 1;
                
                foreach (DocumentBill obj in lvAllBills.FilteredObjects)
                {
                    allBillsReportLine = new AllBillsReportLine();
                    allBillsReportLine.ShortDescription = obj.ShortDescription;

                    // Canceled bills get all four amounts negated, skonto included, as in the list
                    // display; the totals passed separately leave them out.
                    if (obj.IsCanceled)
                    {
                        allBillsReportLine.NettoAmount = obj.TotalNettoAmount * -1;
                        allBillsReportLine.TaxAmount = obj.TotalTaxAmount * -1;
                        allBillsReportLine.BruttoAmount = obj.TotalBruttoAmount * -1;
                        allBillsReportLine.SkontoAmount = obj.TotalSkontoAmount * -1;
                    }
                    else
                    {
                        allBillsReportLine.NettoAmount = obj.TotalNettoAmount;
                        allBillsReportLine.TaxAmount = obj.TotalTaxAmount;
                        allBillsReportLine.BruttoAmount = obj.TotalBruttoAmount;
                        allBillsReportLine.SkontoAmount = obj.TotalSkontoAmount;
                    }

                    // Receiver is cast to ClsCustomer for number and name, as in the list's
                    // customer column.
                    allBillsReportLine.CustomerNr = ((ClsCustomer)obj.Receiver).CustomerNr;
                    allBillsReportLine.CustomerName = ((ClsCustomer)obj.Receiver).CustomerName;
                    allBillsReportLine.DocumentNumber = obj.NumberCycle.ToString();
                    allBillsReportLine.Pos = pos;
                    allBillsReportLine.UniqueNr = obj.UniqueNr;
                    // "Open" here means simply not paid, regardless of the cancel flags.
                    allBillsReportLine.IsOpen = !obj.IsPaid;
                    allBillsReportLine.IsCashPaidBill = obj.IsBar;
                    allBillsReportLine.IsTraining = obj.IsTraining;
                    allBillsReportLine.IsCanceled = obj.IsCanceled;
                    allBillsReportLine.DocumentDate = obj.Date;
                    // The skonto flag is set only for paid bills that used it.
                    if (obj.IsPaid && obj.IsSkontoUsed) allBillsReportLine.IsSkontoUsed = true;
                    else allBillsReportLine.IsSkontoUsed = false;

                    // Vehicle fields are filled only with the module active and CarData present;
                    // otherwise they keep their defaults.
                    if (isKfzModulInUse)
                    {
                        if (obj.CarData != null)
                        {
                            allBillsReportLine.CarRegistrationNr = obj.CarData.CarRegistrationNumber;
                            allBillsReportLine.CarTradeName = obj.CarData.TradeName;
                            allBillsReportLine.CarManufacturerTradeMark = obj.CarData.ManufacturerTradeMark.TradeMark;
                            allBillsReportLine.StaplerId = obj.CarData.StaplerId;
                        }
                    }

                    containerForAllBillReportRows.Add(allBillsReportLine);
                    pos++;
                }
            }
            catch(Exception exp)
            {
                MessageBox.Show("frmShowAllBills::GetAllBillsReportList()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::GetAllBillsReportList()::" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
            return containerForAllBillReportRows;
        }
        #endregion

        /// <summary>
        /// Exports the dealer bill list of the current date range into a chosen folder, after the
        /// user confirms.
        /// </summary>
        private void cmdExportDealerList_Click(object sender, EventArgs e)
        {
            try
            {
                cmdExportDealerList.Enabled = false;
                ClsUtil cUtil = new ClsUtil();
                string path = "";
                // The list must not be empty, though the export reads its own rows from the
                // database and ignores the list and its filters.
                if (lvAllBills.GetItemCount() > 0)
                {
                    DialogResult dr = MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgQuestionExportDealerBillList"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dr == DialogResult.Yes)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // An empty path means the directory dialog was cancelled, and nothing is
                        // exported.
                        path = cUtil.ChooseDirectory();
                        if (path.Equals("")) // no file was selected
                        {
                        }
                        else
                        {
                            List<ExportDealerBill> exportDealerList = GetExportDealerBillList();
                            // A null or empty list, from an error or an empty range, ends without
                            // a further message.
                            if (exportDealerList != null && exportDealerList.Count > 0)
                            {
                                HandleExportOfDealerList exportList = new HandleExportOfDealerList(exportDealerList);

                                if (exportList.Export(path))
                                {
                                    dr = MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgExportDealerBillListSuccessfully"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                    if (dr == DialogResult.Yes)
                                    {
                                        cUtil = new ClsUtil(); // new instance needed!
                                        // After a successful export the user may open the target
                                        // folder.
                                        cUtil.OpenDirectoryWithExplorer(path);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgExportDealerBillListFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        this.Cursor = Cursors.Default;
                    }
                }
                cmdExportDealerList.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdExportDealerList.Enabled = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllBills::cmdExportDealerList_Click()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::cmdExportDealerList_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }
        /// <summary>
        /// Loads the dealer rows for the pickers' range; returns null on error and the loaded list
        /// otherwise.
        /// </summary>
        private List<ExportDealerBill> GetExportDealerBillList()
        {
            List<ExportDealerBill> containerForExportDealerBillRows = new List<ExportDealerBill>();
            try
            {
                ExportDealerBill obj = new ExportDealerBill();
                // The same whole-day bounds as the list load; status and search options play no
                // part here.
                System.DateTime startDate = new System.DateTime(txtStartDate.Value.Year, txtStartDate.Value.Month, txtStartDate.Value.Day, 0, 0, 0);
                System.DateTime endDate = new System.DateTime(txtEndDate.Value.Year, txtEndDate.Value.Month, txtEndDate.Value.Day, 23, 59, 59);
                endDate.AddHours(1);

                containerForExportDealerBillRows = obj.GetBillOfDealerList(startDate, endDate, ClsGlobal.cConfig.ConnectionString);
            }
            catch (Exception exp)
            {
                // Null signals failure to the caller, which then skips the export.
                containerForExportDealerBillRows = null;
                MessageBox.Show("frmShowAllBills::GetExportDealerBillList()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::GetExportDealerBillList()::" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
            return containerForExportDealerBillRows;
        }

        /// <summary>
        /// Sets up the selected bill as a recurring bill (schedule in frmCircularBills).
        /// </summary>
        private void billReplicationContextMenuItem_Click(object sender, EventArgs e)
        {
            // The list row is handed over directly, not reloaded from the database as in edit,
            // copy or cancel.
            DocumentBill obj = (DocumentBill)lvAllBills.SelectedObject;
            if (obj != null)
            {
                frmCircularBills frm = new frmCircularBills();
                frm.Owner = this;
                frm.CurrentBill = obj;
                // The recurrence dialog is modal and owned by this form.
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// AutoCheck is off, so Checked still holds the state from before the click: clicking an
        /// already checked option clears both options, and an unchecked one becomes the only
        /// checked one.
        /// </summary>
        private void optSearchSupplierProductNr_Click(object sender, EventArgs e)
        {
            if (optSearchSupplierProductNr.Checked)
            {
                optSearchProductNr.Checked = false;
                optSearchSupplierProductNr.Checked = false;
                // Clearing the text with both options now off makes TextChanged reset the list
                // filter and recompute the totals.
                txtSearchItem.Text = "";
            }
            else
            {
                optSearchProductNr.Checked = false;
                optSearchSupplierProductNr.Checked = true;
                // Entering product mode drops any column filtering, since the search then goes to
                // the database.
                if (lvAllBills.IsFiltering) lvAllBills.ResetColumnFiltering();
                txtSearchItem.Text = "";
                txtSearchItem.Focus();
            }
        }

        /// <summary>
        /// Same toggle rules as the supplier option, with the roles reversed.
        /// </summary>
        private void optSearchProductNr_Click(object sender, EventArgs e)
        {
            if (optSearchProductNr.Checked)
            {
                optSearchSupplierProductNr.Checked = false;
                optSearchProductNr.Checked = false;
                txtSearchItem.Text = "";
            }
            else
            {
                optSearchSupplierProductNr.Checked = false;
                optSearchProductNr.Checked = true;
                if (lvAllBills.IsFiltering) lvAllBills.ResetColumnFiltering();
                txtSearchItem.Text = "";
                txtSearchItem.Focus();
            }
        }

        private void txtSearchItem_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts a database search only in a product-number mode; in status mode the
            // list already filters as the user types.
            if(e.KeyCode == Keys.Return)
            {
                if (optSearchSupplierProductNr.Checked || optSearchProductNr.Checked)
                {
                    SetAllBillsToListView();
                }
            }
        }
        /// <summary>
        /// Create Nullbeleg (control receipt when cashbox is installed)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdCreateNullBeleg_Click(object sender, EventArgs e)
        {
            // Creates a null receipt after the same monthly or yearly receipt check as editing.
            try
            {
                // The button is disabled while the receipt runs and re-enabled on every path.
                cmdCreateNullBeleg.Enabled = false;
                bool go_on = true;
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                {
                    if (!ClsGlobal.cConfig.RksvInitilisationDone) // set go_on = true, if it is first receipt
                    {
                        go_on = true;
                    }
                    else
                    {
                        System.DateTime dt = System.DateTime.Now;
                        ClsUtil cUtil = new ClsUtil();
                        ClsLog.Instance.LOG_1("frmShowAllBills::cmdCreateNullBeleg_Click():Handle monthly or yearly receipt and backup of DEP.", ClsGlobal.COMPONENT_VERLOG);
                        // February to December runs the monthly receipt handling, January the
                        // yearly one; a false result skips the null receipt.
                        if (dt.Month >= 2 && dt.Month <= 12) go_on = cUtil.HandleMonatsBelegAndDepBackup(dt, this);
                        else go_on = cUtil.HandleJahresBelegAndDepBackup(dt, this);
                    }
                }
                if (go_on)
                {
                    bool ret_val = CreateNullReceipt();
                    // The list is reloaded only when a receipt was created, so the new receipt
                    // rows appear.
                    if (ret_val) SetAllBillsToListView();
                }
                cmdCreateNullBeleg.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdCreateNullBeleg.Enabled = true;
                MessageBox.Show("frmShowAllBills::cmdCreateNullBeleg_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ClsLog.Instance.LOG_ERR("frmShowAllBills::cmdCreateNullBeleg_Click()::" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }
        /// <summary>
        /// Create Nullbeleg (control receipt when cashbox is installed)
        /// </summary>
        /// <returns>true on success, else false</returns>
        private bool CreateNullReceipt()
        {
            // Returns true when the null receipt or a required collective receipt was created.
            bool ret_val = false;

            // Nothing happens unless the user confirms with Yes.
            DialogResult dr = MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_CreateNullbelegQuestion"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                ClsLog.Instance.LOG_1("frmShowAllBills::CreateNullReceipt()::Start", ClsGlobal.COMPONENT_BILL);
                Calmeto.Rksv.RksvSpecialBills rr = new Calmeto.Rksv.RksvSpecialBills();
                Calmeto.Rksv.RksvResultInfo ri = new Calmeto.Rksv.RksvResultInfo();
                // The register id and the AES key from the configuration are handed to the RKSV
                // handler; ri carries back the error text.
                if (rr.HandleRksvNullBeleg(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, ri))
                {
                    ClsLog.Instance.LOG_1("frmShowAllBills::CreateNullReceipt()::Nullbeleg successfully created.", ClsGlobal.COMPONENT_BILL);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_NullbelegSuccessfullCreated"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ret_val = true;
                }
                else
                {
                    MessageBox.Show("Fehler beim Erstellen des Nullbeleges! Fehlermeldung: " + ri.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ClsLog.Instance.LOG_ERR("frmShowAllBills::CreateNullReceipt()::Creation of 'Nullbeleg' is failed! Error-Message: " + ri.Message, ClsGlobal.COMPONENT_BILL);
                }

                // The collective-receipt check runs even after a failed null receipt: a failed
                // null receipt followed by a successful collective receipt still returns true and
                // reloads the list.
                if (rr.IsSammelBelegNotwendig)
                {
                    if (rr.HandleRksvSammelBeleg(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, ri))
                    {
                        ClsLog.Instance.LOG_1("frmShowAllBills::CreateNullReceipt()::Sammelbeleg successfully created.", ClsGlobal.COMPONENT_BILL);
                        MessageBox.Show("Sammelbeleg wurde erfolgreich erstellt.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        ret_val = true;
                    }
                    else
                    {
                        // A failed collective receipt warns the user to contact the manufacturer
                        // before using the register again, and the error is logged.
                        MessageBox.Show("Fehler beim Erstellen des Sammelbeleges! Vor der weiteren Verwendung der Registrierkasse, sollen Sie Ihren Hersteller kontaktieren!!! Fehlermeldung: " + ri.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        ClsLog.Instance.LOG_ERR("frmShowAllBills::CreateNullReceipt()::Creation of 'Sammelbeleg' is failed! Error-Message: " + ri.Message, ClsGlobal.COMPONENT_BILL);
                    }
                }
            }
            return ret_val;
        }
        #region Designer Code

        protected override void Dispose(bool disposing)
        {
            // Only the component container is disposed explicitly; the controls are released by
            // the base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowAllBills));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.billReplicationContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lblTrainingModeIsActiv = new System.Windows.Forms.Label();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.lblCountOfItems = new System.Windows.Forms.Label();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.lvAllBills = new BrightIdeasSoftware.FastObjectListView();
            this.colPos = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colReminderGrade = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colBillStatus = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colKindOfBill = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colBillNr = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colBillShortDescription = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colJobNr = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colBillDate = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colCustomerName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colTimeForPayment = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colAutoRegistrationNr = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colManufacturerTradeMark = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colTradeName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colCarIdentNr = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colNettoAmount = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colTaxAmount = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colBruttoAmount = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.lblStartDate = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.optShowStatusPaidWithCash = new System.Windows.Forms.RadioButton();
            this.optShowStatusCanceled = new System.Windows.Forms.RadioButton();
            this.optShowStatusNotPaid = new System.Windows.Forms.RadioButton();
            this.optShowStatusPaid = new System.Windows.Forms.RadioButton();
            this.optShowAllStatus = new System.Windows.Forms.RadioButton();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.panelSearchSupplierProductNr = new System.Windows.Forms.Panel();
            this.optSearchProductNr = new System.Windows.Forms.RadioButton();
            this.optSearchSupplierProductNr = new System.Windows.Forms.RadioButton();
            this.lblTotalTaxAmount = new System.Windows.Forms.Label();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox1 = new Calmeto.AlgoPictureBox();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtTotalPurchasePriceAmount = new Calmeto.AlgoMaskedTextBox();
            this.lblTotalPurchasePriceAmount = new System.Windows.Forms.Label();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdExportDealerList = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdCopyBill = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdCancelBill = new System.Windows.Forms.Button();
            this.cmdCreateNullBeleg = new System.Windows.Forms.Button();
            this.txtTotalSkontoAmount = new Calmeto.AlgoMaskedTextBox();
            this.lblTotalSkontoAmount = new System.Windows.Forms.Label();
            this.txtTotalBruttoAmount = new Calmeto.AlgoMaskedTextBox();
            this.lblTotalBruttoAmount = new System.Windows.Forms.Label();
            this.txtTotalNettoAmount = new Calmeto.AlgoMaskedTextBox();
            this.txtTotalTaxAmount = new Calmeto.AlgoMaskedTextBox();
            this.lblTotalNettoAmount = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllBills)).BeginInit();
            this.panel3.SuspendLayout();
            this.panelSearchSupplierProductNr.SuspendLayout();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icoBillPaid.ico");
            this.imageList1.Images.SetKeyName(1, "icoBillOpen.ico");
            this.imageList1.Images.SetKeyName(2, "icoBillCanceled.ico");
            this.imageList1.Images.SetKeyName(3, "icoCashRegister_16_16.ico");
            this.imageList1.Images.SetKeyName(4, "icoBillOriginalCanceled.ico");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.billReplicationContextMenuItem,
            this.toolStripSeparator1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(212, 32);
            // 
            // billReplicationContextMenuItem
            // 
            this.billReplicationContextMenuItem.Name = "billReplicationContextMenuItem";
            this.billReplicationContextMenuItem.Size = new System.Drawing.Size(211, 22);
            this.billReplicationContextMenuItem.Text = "Rechnung wiederholen---";
            this.billReplicationContextMenuItem.Click += new System.EventHandler(this.billReplicationContextMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(208, 6);
            // 
            // lblTrainingModeIsActiv
            // 
            this.lblTrainingModeIsActiv.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTrainingModeIsActiv.AutoSize = true;
            this.lblTrainingModeIsActiv.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrainingModeIsActiv.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblTrainingModeIsActiv.Location = new System.Drawing.Point(23, 46);
            this.lblTrainingModeIsActiv.Name = "lblTrainingModeIsActiv";
            this.lblTrainingModeIsActiv.Size = new System.Drawing.Size(301, 18);
            this.lblTrainingModeIsActiv.TabIndex = 42;
            this.lblTrainingModeIsActiv.Text = "Verlog befindet sich im Trainingsmodus---";
            this.lblTrainingModeIsActiv.Visible = false;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(159, 18);
            this.lblScreenDescription.TabIndex = 37;
            this.lblScreenDescription.Text = "Alle Rechnungen---";
            // 
            // lblCountOfItems
            // 
            this.lblCountOfItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCountOfItems.AutoSize = true;
            this.lblCountOfItems.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfItems.ForeColor = System.Drawing.Color.White;
            this.lblCountOfItems.Location = new System.Drawing.Point(24, 12);
            this.lblCountOfItems.Name = "lblCountOfItems";
            this.lblCountOfItems.Size = new System.Drawing.Size(165, 18);
            this.lblCountOfItems.TabIndex = 61;
            this.lblCountOfItems.Text = "Anzahl Rechnungen---";
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Location = new System.Drawing.Point(5, 10);
            this.lblSearchItem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(81, 30);
            this.lblSearchItem.TabIndex = 55;
            this.lblSearchItem.Text = "Suchbegriff-";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchItem.Location = new System.Drawing.Point(95, 14);
            this.txtSearchItem.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(122, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            this.txtSearchItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchItem_KeyDown);
            // 
            // lvAllBills
            // 
            this.lvAllBills.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvAllBills.AllColumns.Add(this.colPos);
            this.lvAllBills.AllColumns.Add(this.colReminderGrade);
            this.lvAllBills.AllColumns.Add(this.colBillStatus);
            this.lvAllBills.AllColumns.Add(this.colKindOfBill);
            this.lvAllBills.AllColumns.Add(this.colBillNr);
            this.lvAllBills.AllColumns.Add(this.colBillShortDescription);
            this.lvAllBills.AllColumns.Add(this.colJobNr);
            this.lvAllBills.AllColumns.Add(this.colBillDate);
            this.lvAllBills.AllColumns.Add(this.colCustomerName);
            this.lvAllBills.AllColumns.Add(this.colTimeForPayment);
            this.lvAllBills.AllColumns.Add(this.colAutoRegistrationNr);
            this.lvAllBills.AllColumns.Add(this.colManufacturerTradeMark);
            this.lvAllBills.AllColumns.Add(this.colTradeName);
            this.lvAllBills.AllColumns.Add(this.colCarIdentNr);
            this.lvAllBills.AllColumns.Add(this.colNettoAmount);
            this.lvAllBills.AllColumns.Add(this.colTaxAmount);
            this.lvAllBills.AllColumns.Add(this.colBruttoAmount);
            this.lvAllBills.CheckBoxes = false;
            this.lvAllBills.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPos,
            this.colReminderGrade,
            this.colBillStatus,
            this.colKindOfBill,
            this.colBillNr,
            this.colBillShortDescription,
            this.colJobNr,
            this.colBillDate,
            this.colCustomerName,
            this.colTimeForPayment,
            this.colAutoRegistrationNr,
            this.colManufacturerTradeMark,
            this.colTradeName,
            this.colCarIdentNr,
            this.colNettoAmount,
            this.colTaxAmount,
            this.colBruttoAmount});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvAllBills, 9);
            this.lvAllBills.ContextMenuStrip = this.contextMenuStrip1;
            this.lvAllBills.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvAllBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAllBills.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvAllBills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAllBills.FullRowSelect = true;
            this.lvAllBills.GridLines = true;
            this.lvAllBills.HeaderWordWrap = true;
            this.lvAllBills.HideSelection = false;
            this.lvAllBills.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvAllBills.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvAllBills.IncludeColumnHeadersInCopy = true;
            this.lvAllBills.Location = new System.Drawing.Point(5, 114);
            this.lvAllBills.Margin = new System.Windows.Forms.Padding(4);
            this.lvAllBills.MultiSelect = false;
            this.lvAllBills.Name = "lvAllBills";
            this.lvAllBills.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvAllBills.OverlayImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.lvAllBills.OverlayImage.Rotation = 18;
            this.lvAllBills.OverlayImage.ShrinkToWidth = true;
            this.lvAllBills.OverlayImage.Transparency = 20;
            this.lvAllBills.OwnerDrawnHeader = true;
            this.lvAllBills.ShowCommandMenuOnRightClick = true;
            this.lvAllBills.ShowGroups = false;
            this.lvAllBills.ShowItemToolTips = true;
            this.lvAllBills.Size = new System.Drawing.Size(979, 464);
            this.lvAllBills.SmallImageList = this.imageList1;
            this.lvAllBills.SortGroupItemsByPrimaryColumn = false;
            this.lvAllBills.TabIndex = 3;
            this.lvAllBills.UseAlternatingBackColors = true;
            this.lvAllBills.UseCellFormatEvents = true;
            this.lvAllBills.UseCompatibleStateImageBehavior = false;
            this.lvAllBills.UseCustomSelectionColors = true;
            this.lvAllBills.UseFiltering = true;
            this.lvAllBills.UseHotItem = true;
            this.lvAllBills.UseHyperlinks = true;
            this.lvAllBills.UseTranslucentHotItem = true;
            this.lvAllBills.View = System.Windows.Forms.View.Details;
            this.lvAllBills.VirtualMode = true;
            this.lvAllBills.DoubleClick += new System.EventHandler(this.lvAllBills_DoubleClick);
            this.lvAllBills.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvAllBills_KeyDown);
            // 
            // colPos
            // 
            this.colPos.AspectName = "colPos";
            this.colPos.Groupable = false;
            this.colPos.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPos.IsEditable = false;
            this.colPos.Tag = "colPos";
            this.colPos.Text = "#";
            this.colPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPos.Width = 40;
            // 
            // colReminderGrade
            // 
            this.colReminderGrade.AspectName = "colReminderGrade";
            this.colReminderGrade.Groupable = false;
            this.colReminderGrade.ImageAspectName = "";
            this.colReminderGrade.IsEditable = false;
            this.colReminderGrade.MaximumWidth = 70;
            this.colReminderGrade.MinimumWidth = 50;
            this.colReminderGrade.Tag = "colReminderGrade";
            this.colReminderGrade.Text = "Mahnungsstufe---";
            this.colReminderGrade.Width = 50;
            // 
            // colBillStatus
            // 
            this.colBillStatus.AspectName = "colBillStatus";
            this.colBillStatus.FillsFreeSpace = true;
            this.colBillStatus.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillStatus.ImageAspectName = "imgBillStatus";
            this.colBillStatus.IsEditable = false;
            this.colBillStatus.MaximumWidth = 50;
            this.colBillStatus.MinimumWidth = 50;
            this.colBillStatus.Tag = "colBillStatus";
            this.colBillStatus.Text = "Status---";
            this.colBillStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillStatus.Width = 50;
            // 
            // colKindOfBill
            // 
            this.colKindOfBill.AspectName = "colKindOfBill";
            this.colKindOfBill.FillsFreeSpace = true;
            this.colKindOfBill.IsEditable = false;
            this.colKindOfBill.MinimumWidth = 60;
            this.colKindOfBill.Tag = "colKindOfBill";
            this.colKindOfBill.Text = "colKindOfBill---";
            this.colKindOfBill.Width = 70;
            // 
            // colBillNr
            // 
            this.colBillNr.AspectName = "colBillNr";
            this.colBillNr.FillsFreeSpace = true;
            this.colBillNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillNr.ImageAspectName = "";
            this.colBillNr.IsEditable = false;
            this.colBillNr.MaximumWidth = 140;
            this.colBillNr.MinimumWidth = 130;
            this.colBillNr.Tag = "colBillNr";
            this.colBillNr.Text = "Rechnung-Nr---";
            this.colBillNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillNr.Width = 130;
            // 
            // colBillShortDescription
            // 
            this.colBillShortDescription.AspectName = "colBillShortDescription";
            this.colBillShortDescription.IsEditable = false;
            this.colBillShortDescription.MinimumWidth = 60;
            this.colBillShortDescription.Tag = "colBillShortDescription";
            this.colBillShortDescription.Text = "Beschreibung---";
            this.colBillShortDescription.Width = 200;
            // 
            // colJobNr
            // 
            this.colJobNr.AspectName = "colJobNr";
            this.colJobNr.FillsFreeSpace = true;
            this.colJobNr.IsEditable = false;
            this.colJobNr.MaximumWidth = 100;
            this.colJobNr.MinimumWidth = 70;
            this.colJobNr.Tag = "colJobNr";
            this.colJobNr.Text = "Auftrag-Nr---";
            this.colJobNr.Width = 90;
            // 
            // colBillDate
            // 
            this.colBillDate.AspectName = "colBillDate";
            this.colBillDate.AspectToStringFormat = "{0:d}";
            this.colBillDate.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillDate.ImageAspectName = "";
            this.colBillDate.IsEditable = false;
            this.colBillDate.Tag = "colBillDate";
            this.colBillDate.Text = "Datum---";
            this.colBillDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillDate.Width = 90;
            // 
            // colCustomerName
            // 
            this.colCustomerName.AspectName = "colCustomerName";
            this.colCustomerName.IsEditable = false;
            this.colCustomerName.MinimumWidth = 130;
            this.colCustomerName.Tag = "colCustomerName";
            this.colCustomerName.Text = "Kunde---";
            this.colCustomerName.Width = 190;
            // 
            // colTimeForPayment
            // 
            this.colTimeForPayment.AspectName = "colTimeForPayment";
            this.colTimeForPayment.AspectToStringFormat = "{0:d}";
            this.colTimeForPayment.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTimeForPayment.ImageAspectName = "";
            this.colTimeForPayment.IsEditable = false;
            this.colTimeForPayment.Tag = "colTimeForPayment";
            this.colTimeForPayment.Text = "Zahlungsziel---";
            this.colTimeForPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTimeForPayment.Width = 90;
            // 
            // colAutoRegistrationNr
            // 
            this.colAutoRegistrationNr.AspectName = "colAutoRegistrationNr";
            this.colAutoRegistrationNr.FillsFreeSpace = true;
            this.colAutoRegistrationNr.Groupable = false;
            this.colAutoRegistrationNr.IsEditable = false;
            this.colAutoRegistrationNr.MaximumWidth = 110;
            this.colAutoRegistrationNr.MinimumWidth = 90;
            this.colAutoRegistrationNr.Tag = "colAutoRegistrationNr";
            this.colAutoRegistrationNr.Text = "colAutoRegistrationNr---";
            this.colAutoRegistrationNr.Width = 100;
            // 
            // colManufacturerTradeMark
            // 
            this.colManufacturerTradeMark.AspectName = "colManufacturerTradeMark";
            this.colManufacturerTradeMark.FillsFreeSpace = true;
            this.colManufacturerTradeMark.IsEditable = false;
            this.colManufacturerTradeMark.MaximumWidth = 110;
            this.colManufacturerTradeMark.MinimumWidth = 50;
            this.colManufacturerTradeMark.Tag = "colManufacturerTradeMark";
            this.colManufacturerTradeMark.Text = "colManufacturerTradeMark---";
            this.colManufacturerTradeMark.Width = 80;
            // 
            // colTradeName
            // 
            this.colTradeName.AspectName = "colTradeName";
            this.colTradeName.IsEditable = false;
            this.colTradeName.MaximumWidth = 150;
            this.colTradeName.MinimumWidth = 60;
            this.colTradeName.Tag = "colTradeName";
            this.colTradeName.Text = "colTradeName---";
            this.colTradeName.Width = 90;
            // 
            // colCarIdentNr
            // 
            this.colCarIdentNr.AspectName = "colCarIdentNr";
            this.colCarIdentNr.Groupable = false;
            this.colCarIdentNr.IsEditable = false;
            this.colCarIdentNr.MaximumWidth = 170;
            this.colCarIdentNr.MinimumWidth = 160;
            this.colCarIdentNr.Tag = "colCarIdentNr";
            this.colCarIdentNr.Text = "colCarIdentNr---";
            this.colCarIdentNr.Width = 160;
            // 
            // colNettoAmount
            // 
            this.colNettoAmount.AspectName = "colNettoAmount";
            this.colNettoAmount.AspectToStringFormat = "{0:C}";
            this.colNettoAmount.FillsFreeSpace = true;
            this.colNettoAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colNettoAmount.IsEditable = false;
            this.colNettoAmount.MinimumWidth = 60;
            this.colNettoAmount.Tag = "colNettoAmount";
            this.colNettoAmount.Text = "Netto---";
            this.colNettoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colTaxAmount
            // 
            this.colTaxAmount.AspectName = "colTaxAmount";
            this.colTaxAmount.AspectToStringFormat = "{0:C}";
            this.colTaxAmount.FillsFreeSpace = true;
            this.colTaxAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTaxAmount.IsEditable = false;
            this.colTaxAmount.MinimumWidth = 50;
            this.colTaxAmount.Tag = "colTaxAmount";
            this.colTaxAmount.Text = "MwSt---";
            this.colTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colTaxAmount.Width = 50;
            // 
            // colBruttoAmount
            // 
            this.colBruttoAmount.AspectName = "colBruttoAmount";
            this.colBruttoAmount.AspectToStringFormat = "{0:C}";
            this.colBruttoAmount.FillsFreeSpace = true;
            this.colBruttoAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBruttoAmount.IsEditable = false;
            this.colBruttoAmount.MinimumWidth = 70;
            this.colBruttoAmount.Tag = "colBruttoAmount";
            this.colBruttoAmount.Text = "Brutto";
            this.colBruttoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colBruttoAmount.Width = 70;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartDate.ForeColor = System.Drawing.Color.Black;
            this.lblStartDate.Location = new System.Drawing.Point(264, 13);
            this.lblStartDate.Margin = new System.Windows.Forms.Padding(3);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(42, 24);
            this.lblStartDate.TabIndex = 72;
            this.lblStartDate.Text = "Start--";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndDate.ForeColor = System.Drawing.Color.Black;
            this.lblEndDate.Location = new System.Drawing.Point(264, 47);
            this.lblEndDate.Margin = new System.Windows.Forms.Padding(3);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(40, 16);
            this.lblEndDate.TabIndex = 74;
            this.lblEndDate.Text = "End--";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.optShowStatusPaidWithCash);
            this.panel3.Controls.Add(this.optShowStatusCanceled);
            this.panel3.Controls.Add(this.optShowStatusNotPaid);
            this.panel3.Controls.Add(this.optShowStatusPaid);
            this.panel3.Controls.Add(this.optShowAllStatus);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(424, 13);
            this.panel3.Name = "panel3";
            this.tableLayoutPanelDataArea.SetRowSpan(this.panel3, 3);
            this.panel3.Size = new System.Drawing.Size(204, 84);
            this.panel3.TabIndex = 1;
            // 
            // optShowStatusPaidWithCash
            // 
            this.optShowStatusPaidWithCash.AutoSize = true;
            this.optShowStatusPaidWithCash.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowStatusPaidWithCash.Location = new System.Drawing.Point(8, 52);
            this.optShowStatusPaidWithCash.Name = "optShowStatusPaidWithCash";
            this.optShowStatusPaidWithCash.Size = new System.Drawing.Size(111, 20);
            this.optShowStatusPaidWithCash.TabIndex = 4;
            this.optShowStatusPaidWithCash.Text = "Bar bezahlte---";
            this.optShowStatusPaidWithCash.UseVisualStyleBackColor = true;
            // 
            // optShowStatusCanceled
            // 
            this.optShowStatusCanceled.AutoSize = true;
            this.optShowStatusCanceled.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowStatusCanceled.Location = new System.Drawing.Point(112, 26);
            this.optShowStatusCanceled.Name = "optShowStatusCanceled";
            this.optShowStatusCanceled.Size = new System.Drawing.Size(94, 20);
            this.optShowStatusCanceled.TabIndex = 6;
            this.optShowStatusCanceled.Text = "Stornierte---";
            this.optShowStatusCanceled.UseVisualStyleBackColor = true;
            // 
            // optShowStatusNotPaid
            // 
            this.optShowStatusNotPaid.AutoSize = true;
            this.optShowStatusNotPaid.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowStatusNotPaid.Location = new System.Drawing.Point(112, 2);
            this.optShowStatusNotPaid.Name = "optShowStatusNotPaid";
            this.optShowStatusNotPaid.Size = new System.Drawing.Size(75, 20);
            this.optShowStatusNotPaid.TabIndex = 5;
            this.optShowStatusNotPaid.Text = "Offene---";
            this.optShowStatusNotPaid.UseVisualStyleBackColor = true;
            // 
            // optShowStatusPaid
            // 
            this.optShowStatusPaid.AutoSize = true;
            this.optShowStatusPaid.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowStatusPaid.Location = new System.Drawing.Point(8, 26);
            this.optShowStatusPaid.Name = "optShowStatusPaid";
            this.optShowStatusPaid.Size = new System.Drawing.Size(89, 20);
            this.optShowStatusPaid.TabIndex = 3;
            this.optShowStatusPaid.Text = "Bezahlte---";
            this.optShowStatusPaid.UseVisualStyleBackColor = true;
            // 
            // optShowAllStatus
            // 
            this.optShowAllStatus.AutoSize = true;
            this.optShowAllStatus.Checked = true;
            this.optShowAllStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowAllStatus.Location = new System.Drawing.Point(8, 2);
            this.optShowAllStatus.Margin = new System.Windows.Forms.Padding(4);
            this.optShowAllStatus.Name = "optShowAllStatus";
            this.optShowAllStatus.Size = new System.Drawing.Size(60, 20);
            this.optShowAllStatus.TabIndex = 2;
            this.optShowAllStatus.TabStop = true;
            this.optShowAllStatus.Text = "Alle---";
            this.optShowAllStatus.UseVisualStyleBackColor = true;
            // 
            // txtEndDate
            // 
            this.txtEndDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndDate.Location = new System.Drawing.Point(315, 44);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(102, 22);
            this.txtEndDate.TabIndex = 1;
            // 
            // txtStartDate
            // 
            this.txtStartDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartDate.Location = new System.Drawing.Point(315, 14);
            this.txtStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(102, 22);
            this.txtStartDate.TabIndex = 0;
            // 
            // panelSearchSupplierProductNr
            // 
            this.panelSearchSupplierProductNr.Controls.Add(this.optSearchProductNr);
            this.panelSearchSupplierProductNr.Controls.Add(this.optSearchSupplierProductNr);
            this.panelSearchSupplierProductNr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSearchSupplierProductNr.Location = new System.Drawing.Point(639, 13);
            this.panelSearchSupplierProductNr.Name = "panelSearchSupplierProductNr";
            this.tableLayoutPanelDataArea.SetRowSpan(this.panelSearchSupplierProductNr, 3);
            this.panelSearchSupplierProductNr.Size = new System.Drawing.Size(184, 84);
            this.panelSearchSupplierProductNr.TabIndex = 2;
            // 
            // optSearchProductNr
            // 
            this.optSearchProductNr.AutoCheck = false;
            this.optSearchProductNr.AutoSize = true;
            this.optSearchProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSearchProductNr.Location = new System.Drawing.Point(8, 26);
            this.optSearchProductNr.Name = "optSearchProductNr";
            this.optSearchProductNr.Size = new System.Drawing.Size(141, 20);
            this.optSearchProductNr.TabIndex = 1;
            this.optSearchProductNr.Text = "Suche Produkt-Nr---";
            this.optSearchProductNr.UseVisualStyleBackColor = true;
            this.optSearchProductNr.Click += new System.EventHandler(this.optSearchProductNr_Click);
            // 
            // optSearchSupplierProductNr
            // 
            this.optSearchSupplierProductNr.AutoCheck = false;
            this.optSearchSupplierProductNr.AutoSize = true;
            this.optSearchSupplierProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSearchSupplierProductNr.Location = new System.Drawing.Point(8, 2);
            this.optSearchSupplierProductNr.Name = "optSearchSupplierProductNr";
            this.optSearchSupplierProductNr.Size = new System.Drawing.Size(169, 20);
            this.optSearchSupplierProductNr.TabIndex = 0;
            this.optSearchSupplierProductNr.Text = "Suche Lief.-Produkt-Nr---";
            this.optSearchSupplierProductNr.UseVisualStyleBackColor = true;
            this.optSearchSupplierProductNr.Click += new System.EventHandler(this.optSearchSupplierProductNr_Click);
            // 
            // txtTotalSkontoAmount
            // 
            this.txtTotalSkontoAmount.AlgoErrorAvailable = false;
            this.txtTotalSkontoAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTotalSkontoAmount.AlgoIsInputRequired = false;
            this.txtTotalSkontoAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalSkontoAmount.AlgoLanguageStrings")));
            this.txtTotalSkontoAmount.AlgoMasked = Calmeto.Mask.Decimal;
            this.txtTotalSkontoAmount.AlgoPlayErrorSound = true;
            this.txtTotalSkontoAmount.AlgoToolTipTitle = "Verlog";
            this.txtTotalSkontoAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalSkontoAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalSkontoAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalSkontoAmount.Enabled = false;
            this.txtTotalSkontoAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalSkontoAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtTotalSkontoAmount.Location = new System.Drawing.Point(73, 12);
            this.txtTotalSkontoAmount.Name = "txtTotalSkontoAmount";
            this.txtTotalSkontoAmount.Size = new System.Drawing.Size(114, 25);
            this.txtTotalSkontoAmount.TabIndex = 0;
            this.txtTotalSkontoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalSkontoAmount
            // 
            this.lblTotalSkontoAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalSkontoAmount.AutoSize = true;
            this.lblTotalSkontoAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSkontoAmount.ForeColor = System.Drawing.Color.Black;
            this.lblTotalSkontoAmount.Location = new System.Drawing.Point(3, 17);
            this.lblTotalSkontoAmount.Name = "lblTotalSkontoAmount";
            this.lblTotalSkontoAmount.Size = new System.Drawing.Size(60, 16);
            this.lblTotalSkontoAmount.TabIndex = 128;
            this.lblTotalSkontoAmount.Text = "Skonto--";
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
            this.txtTotalBruttoAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalBruttoAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalBruttoAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalBruttoAmount.Enabled = false;
            this.txtTotalBruttoAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalBruttoAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtTotalBruttoAmount.Location = new System.Drawing.Point(840, 12);
            this.txtTotalBruttoAmount.Name = "txtTotalBruttoAmount";
            this.txtTotalBruttoAmount.Size = new System.Drawing.Size(144, 25);
            this.txtTotalBruttoAmount.TabIndex = 4;
            this.txtTotalBruttoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalTaxAmount
            // 
            this.lblTotalTaxAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalTaxAmount.AutoSize = true;
            this.lblTotalTaxAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalTaxAmount.ForeColor = System.Drawing.Color.Black;
            this.lblTotalTaxAmount.Location = new System.Drawing.Point(570, 17);
            this.lblTotalTaxAmount.Name = "lblTotalTaxAmount";
            this.lblTotalTaxAmount.Size = new System.Drawing.Size(51, 16);
            this.lblTotalTaxAmount.TabIndex = 126;
            this.lblTotalTaxAmount.Text = "MwSt--";
            // 
            // lblTotalBruttoAmount
            // 
            this.lblTotalBruttoAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalBruttoAmount.AutoSize = true;
            this.lblTotalBruttoAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalBruttoAmount.ForeColor = System.Drawing.Color.Black;
            this.lblTotalBruttoAmount.Location = new System.Drawing.Point(780, 17);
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
            this.txtTotalNettoAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalNettoAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalNettoAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalNettoAmount.Enabled = false;
            this.txtTotalNettoAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalNettoAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtTotalNettoAmount.Location = new System.Drawing.Point(410, 12);
            this.txtTotalNettoAmount.Name = "txtTotalNettoAmount";
            this.txtTotalNettoAmount.Size = new System.Drawing.Size(124, 25);
            this.txtTotalNettoAmount.TabIndex = 2;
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
            this.txtTotalTaxAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalTaxAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalTaxAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalTaxAmount.Enabled = false;
            this.txtTotalTaxAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalTaxAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtTotalTaxAmount.Location = new System.Drawing.Point(630, 12);
            this.txtTotalTaxAmount.Name = "txtTotalTaxAmount";
            this.txtTotalTaxAmount.Size = new System.Drawing.Size(114, 25);
            this.txtTotalTaxAmount.TabIndex = 3;
            this.txtTotalTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalNettoAmount
            // 
            this.lblTotalNettoAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalNettoAmount.AutoSize = true;
            this.lblTotalNettoAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalNettoAmount.ForeColor = System.Drawing.Color.Black;
            this.lblTotalNettoAmount.Location = new System.Drawing.Point(350, 17);
            this.lblTotalNettoAmount.Name = "lblTotalNettoAmount";
            this.lblTotalNettoAmount.Size = new System.Drawing.Size(49, 16);
            this.lblTotalNettoAmount.TabIndex = 125;
            this.lblTotalNettoAmount.Text = "Netto--";
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.DelayLoad;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LicensingInfo = "Rb1jHQ";
            this.LL.LockNextChar = ((ushort)(8288));
            this.LL.MaxRTFVersion = ((ushort)(65280));
            this.LL.PhantomSpace = ((ushort)(8203));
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1238, 793);
            this.tableLayoutPanelFirst.TabIndex = 6;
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
            this.tableLayoutPanelKopf.Controls.Add(this.lblTrainingModeIsActiv, 1, 2);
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
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1028, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("algoPictureBox1.Image")));
            this.algoPictureBox1.Location = new System.Drawing.Point(418, 4);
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
            this.tableLayoutPanelBody.Controls.Add(this.panel4, 1, 1);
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
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1028, 712);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel4.Controls.Add(this.lblCountOfItems);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(20, 20);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(988, 40);
            this.panel4.TabIndex = 0;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 10;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanelDataArea.Controls.Add(this.panel3, 6, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblEndDate, 4, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdSearch, 9, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.panelSearchSupplierProductNr, 8, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblStartDate, 4, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lvAllBills, 1, 5);
            this.tableLayoutPanelDataArea.Controls.Add(this.tableLayoutPanel1, 1, 6);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchItem, 2, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchItem, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtEndDate, 5, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtStartDate, 5, 1);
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
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(988, 632);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // cmdSearch
            // 
            this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearch.ForeColor = System.Drawing.Color.White;
            this.cmdSearch.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearch.Image")));
            this.cmdSearch.Location = new System.Drawing.Point(829, 13);
            this.cmdSearch.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(44, 24);
            this.cmdSearch.TabIndex = 7;
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearch.UseVisualStyleBackColor = false;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 14;
            this.tableLayoutPanelDataArea.SetColumnSpan(this.tableLayoutPanel1, 9);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.Controls.Add(this.txtTotalSkontoAmount, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalNettoAmount, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalNettoAmount, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalTaxAmount, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalTaxAmount, 10, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalSkontoAmount, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalBruttoAmount, 13, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalBruttoAmount, 12, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalPurchasePriceAmount, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalPurchasePriceAmount, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 582);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(987, 50);
            this.tableLayoutPanel1.TabIndex = 80;
            // 
            // txtTotalPurchasePriceAmount
            // 
            this.txtTotalPurchasePriceAmount.AlgoErrorAvailable = false;
            this.txtTotalPurchasePriceAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTotalPurchasePriceAmount.AlgoIsInputRequired = false;
            this.txtTotalPurchasePriceAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalPurchasePriceAmount.AlgoLanguageStrings")));
            this.txtTotalPurchasePriceAmount.AlgoMasked = Calmeto.Mask.Decimal;
            this.txtTotalPurchasePriceAmount.AlgoPlayErrorSound = true;
            this.txtTotalPurchasePriceAmount.AlgoToolTipTitle = "Verlog";
            this.txtTotalPurchasePriceAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalPurchasePriceAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalPurchasePriceAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalPurchasePriceAmount.Enabled = false;
            this.txtTotalPurchasePriceAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPurchasePriceAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtTotalPurchasePriceAmount.Location = new System.Drawing.Point(200, 12);
            this.txtTotalPurchasePriceAmount.Name = "txtTotalPurchasePriceAmount";
            this.txtTotalPurchasePriceAmount.Size = new System.Drawing.Size(114, 25);
            this.txtTotalPurchasePriceAmount.TabIndex = 129;
            this.txtTotalPurchasePriceAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalPurchasePriceAmount
            // 
            this.lblTotalPurchasePriceAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalPurchasePriceAmount.AutoSize = true;
            this.lblTotalPurchasePriceAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPurchasePriceAmount.ForeColor = System.Drawing.Color.Black;
            this.lblTotalPurchasePriceAmount.Location = new System.Drawing.Point(80, 17);
            this.lblTotalPurchasePriceAmount.Name = "lblTotalPurchasePriceAmount";
            this.lblTotalPurchasePriceAmount.Size = new System.Drawing.Size(100, 16);
            this.lblTotalPurchasePriceAmount.TabIndex = 130;
            this.lblTotalPurchasePriceAmount.Text = "Einkaufspreis--";
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdDelete, 1, 0);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdExportDealerList, 1, 7);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNew, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdEdit, 1, 2);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCopyBill, 1, 3);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 6);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCancelBill, 1, 8);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCreateNullBeleg, 1, 12);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1028, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 14;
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
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 792);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdDelete.Enabled = false;
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ForeColor = System.Drawing.Color.White;
            this.cmdDelete.Image = ((System.Drawing.Image)(resources.GetObject("cmdDelete.Image")));
            this.cmdDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDelete.Location = new System.Drawing.Point(14, 4);
            this.cmdDelete.Margin = new System.Windows.Forms.Padding(4);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(180, 42);
            this.cmdDelete.TabIndex = 4;
            this.cmdDelete.Text = "Löschen_";
            this.cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.Visible = false;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdExportDealerList
            // 
            this.cmdExportDealerList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdExportDealerList.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdExportDealerList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdExportDealerList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExportDealerList.ForeColor = System.Drawing.Color.White;
            this.cmdExportDealerList.Image = ((System.Drawing.Image)(resources.GetObject("cmdExportDealerList.Image")));
            this.cmdExportDealerList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExportDealerList.Location = new System.Drawing.Point(13, 404);
            this.cmdExportDealerList.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmdExportDealerList.Name = "cmdExportDealerList";
            this.cmdExportDealerList.Size = new System.Drawing.Size(180, 41);
            this.cmdExportDealerList.TabIndex = 6;
            this.cmdExportDealerList.Text = "Export";
            this.cmdExportDealerList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdExportDealerList.UseVisualStyleBackColor = false;
            this.cmdExportDealerList.Click += new System.EventHandler(this.cmdExportDealerList_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNew.ForeColor = System.Drawing.Color.White;
            this.cmdNew.Image = ((System.Drawing.Image)(resources.GetObject("cmdNew.Image")));
            this.cmdNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNew.Location = new System.Drawing.Point(13, 140);
            this.cmdNew.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(180, 41);
            this.cmdNew.TabIndex = 0;
            this.cmdNew.Text = "Neu_";
            this.cmdNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNew.UseVisualStyleBackColor = false;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEdit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEdit.ForeColor = System.Drawing.Color.White;
            this.cmdEdit.Image = ((System.Drawing.Image)(resources.GetObject("cmdEdit.Image")));
            this.cmdEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEdit.Location = new System.Drawing.Point(13, 184);
            this.cmdEdit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(180, 41);
            this.cmdEdit.TabIndex = 1;
            this.cmdEdit.Text = "Bearbeiten_";
            this.cmdEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEdit.UseVisualStyleBackColor = false;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdCopyBill
            // 
            this.cmdCopyBill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdCopyBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCopyBill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCopyBill.ForeColor = System.Drawing.Color.White;
            this.cmdCopyBill.Image = ((System.Drawing.Image)(resources.GetObject("cmdCopyBill.Image")));
            this.cmdCopyBill.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCopyBill.Location = new System.Drawing.Point(13, 228);
            this.cmdCopyBill.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmdCopyBill.Name = "cmdCopyBill";
            this.cmdCopyBill.Size = new System.Drawing.Size(180, 41);
            this.cmdCopyBill.TabIndex = 3;
            this.cmdCopyBill.Text = "Kopieren---";
            this.cmdCopyBill.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCopyBill.UseVisualStyleBackColor = false;
            this.cmdCopyBill.Click += new System.EventHandler(this.cmdCopyBill_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = ((System.Drawing.Image)(resources.GetObject("cmdPreview.Image")));
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(13, 272);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 41);
            this.cmdPreview.TabIndex = 4;
            this.cmdPreview.Text = "Vorschau_";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = ((System.Drawing.Image)(resources.GetObject("cmdPrint.Image")));
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 316);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 41);
            this.cmdPrint.TabIndex = 5;
            this.cmdPrint.Text = "Drucken_";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 360);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 41);
            this.cmdClose.TabIndex = 7;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdCancelBill
            // 
            this.cmdCancelBill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdCancelBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancelBill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancelBill.ForeColor = System.Drawing.Color.White;
            this.cmdCancelBill.Image = ((System.Drawing.Image)(resources.GetObject("cmdCancelBill.Image")));
            this.cmdCancelBill.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancelBill.Location = new System.Drawing.Point(13, 448);
            this.cmdCancelBill.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmdCancelBill.Name = "cmdCancelBill";
            this.cmdCancelBill.Size = new System.Drawing.Size(180, 41);
            this.cmdCancelBill.TabIndex = 2;
            this.cmdCancelBill.Text = "Stornieren---";
            this.cmdCancelBill.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelBill.UseVisualStyleBackColor = false;
            this.cmdCancelBill.Click += new System.EventHandler(this.cmdCancelBill_Click);
            // 
            // cmdCreateNullBeleg
            // 
            this.cmdCreateNullBeleg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdCreateNullBeleg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCreateNullBeleg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCreateNullBeleg.ForeColor = System.Drawing.Color.White;
            this.cmdCreateNullBeleg.Image = ((System.Drawing.Image)(resources.GetObject("cmdCreateNullBeleg.Image")));
            this.cmdCreateNullBeleg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCreateNullBeleg.Location = new System.Drawing.Point(13, 728);
            this.cmdCreateNullBeleg.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmdCreateNullBeleg.Name = "cmdCreateNullBeleg";
            this.cmdCreateNullBeleg.Size = new System.Drawing.Size(180, 41);
            this.cmdCreateNullBeleg.TabIndex = 8;
            this.cmdCreateNullBeleg.Text = "Nullbeleg erstellen---";
            this.cmdCreateNullBeleg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCreateNullBeleg.UseVisualStyleBackColor = false;
            this.cmdCreateNullBeleg.Click += new System.EventHandler(this.cmdCreateNullBeleg_Click);
            // 
            // frmShowAllBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1238, 793);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmShowAllBills";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ShowAllBills";
            this.Load += new System.EventHandler(this.frmShowAllBills_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvAllBills)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelSearchSupplierProductNr.ResumeLayout(false);
            this.panelSearchSupplierProductNr.PerformLayout();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region event and delegat handler
        /// <summary>
        /// define delegate
        /// </summary>
        private delegate void SetBillsToListViewDelegate();

        /// <summary>
        /// define delegate
        /// </summary>
        private delegate void SetTextsAlgoMaskedBoxDelegate();

        /// <summary>
        /// define delegate
        /// </summary>
        private delegate void SetTextsDelegate();

        #endregion
    }
}

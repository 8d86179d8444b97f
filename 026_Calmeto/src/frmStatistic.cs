/*
 * Windows Forms screen that queries sales figures for a date range and shows them both as a column
 * chart and as a five-column table with totals, and hands the same data to report objects for
 * printing or preview. Four modes, chosen by radio buttons, share the one chart and the one list
 * view: totals per time period, and ranked lists per customer, product or product category capped
 * by a row count. A search builds a statistic object, keeps it in the field for its mode, and
 * starts worker threads that fill the table and the chart by marshalling onto the UI thread with
 * Invoke. The period mode instead subscribes to an event on its statistic object and starts both
 * fillers from that handler. Print and preview read the stored object of the checked mode plus a
 * snapshot of the chart, so a search in that mode must come first.
 */
namespace Calmeto {
    using BrightIdeasSoftware;
    using combit.ListLabel23;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Timers;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    /// <summary>
    /// Form derived from AlgoForm that overrides SetTexts. Every control field below is created in
    /// InitializeComponent, so no method may touch them before the constructor has called it.
    /// </summary>
    public class frmStatistic : AlgoForm {
        private Button cmdClose;
        private Label lblStartDate;
        private DateTimePicker txtStartDate;
        private Label lblEndDate;
        private DateTimePicker txtEndDate;
        /// <summary>
        /// Virtual ObjectListView shared by all four modes. Its five columns keep their identity,
        /// but whichever Set...ToTable method ran last decides their captions, visibility, formats
        /// and aspect getters.
        /// </summary>
        private FastObjectListView lvTableBusinessVolumen;
        /// <summary>
        /// First column: holds the period in the time-based mode and the customer, product or
        /// category name in the ranked modes, with the width switched to match.
        /// </summary>
        private OLVColumn colTimePeriod;
        private OLVColumn colSalesVolumen;
        /// <summary>
        /// Holds incoming payments as currency in the time-based mode, but unit or bill counts in
        /// the ranked modes, where its currency format is cleared.
        /// </summary>
        private OLVColumn colIncomingPaymentsVolumen;
        /// <summary>
        /// Report engine instance handed to every Handle...Report object. It is built with the
        /// components container, so Dispose releases it together with the form.
        /// </summary>
        private ListLabel LL;
        /// <summary>
        /// Localized captions for the business volume series of the time-based chart. This and the
        /// two fields below are read once in the constructor and then serve as that chart's legend
        /// text and as the first line of its point tooltips.
        /// </summary>
        private string businessVolumenText = "";
        /// <summary>
        /// Cancellation column in the time-based mode, reused for the margin value in the product
        /// mode and hidden in the customer and category modes.
        /// </summary>
        private OLVColumn colStornoVolumen;
        /// <summary>
        /// The four mode buttons share a layout cell group, so checking one unchecks the others;
        /// each handler below reconfigures the date pickers, the time views and the row limit for
        /// its mode.
        /// </summary>
        private RadioButton optBusinessVolumen;
        private RadioButton optCustomerBusinessVolumen;
        private RadioButton optProductBusinessVolumen;
        private RadioButton optProductCategoryBusinessVolumen;
        private Label lblDataCount;
        /// <summary>
        /// Row limit for the three ranked modes. It is enabled only while one of them is selected
        /// and is parsed at search time, falling back to 10.
        /// </summary>
        private AlgoMaskedTextBox txtDataCount;
        /// <summary>
        /// Chart whose series, areas, legends and titles are cleared and rebuilt by each
        /// Set...ToChart method; its current image is also copied into every report that is printed
        /// or previewed.
        /// </summary>
        private Chart chart;
        private Panel panel3;
        /// <summary>
        /// Time-view buttons inside panel3. Only the time-based mode reads them; the three
        /// ranked-mode handlers disable them.
        /// </summary>
        private RadioButton optYearly;
        private RadioButton optQuarterly;
        private RadioButton optMonthly;
        private RadioButton optDaily;
        private string incomingPaymentVolumenText = "";
        private string openAmountVolumenText = "";
        /// <summary>
        /// Balloon tooltip for the total boxes. Load sets its behaviour, and each table filler
        /// re-points it at the boxes with a text for the current mode.
        /// </summary>
        private ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Totals row under the tab control. The open-amount and incoming boxes and their labels
        /// are shown only by the time-based table filler and hidden by the three others.
        /// </summary>
        private AlgoMaskedTextBox txtTotalOpenAmount;
        private AlgoMaskedTextBox txtTotalIncomingAmount;
        private AlgoMaskedTextBox txtTotalBusinessVolumen;
        private Label lblTotalOpenAmount;
        private Label lblTotalIncomingAmount;
        private Label lblTotalBusinessVolumen;
        private OLVColumn colOpenVolumen;
        private Button cmdPrint;
        private Button cmdPreview;
        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelKopf;
        private AlgoPictureBox algoPictureBox2;
        private Label lblScreenDescription;
        private TableLayoutPanel tableLayoutPanelBody;
        private TabControl tabStatistic;
        private TabPage tpDiagram;
        private AlgoLayoutTable algoLayoutTableMain;
        private TabPage tpTable1;
        private AlgoLayoutTable algoLayoutTable5;
        private Panel panel10;
        private TableLayoutPanel tableLayoutPanelSteuerung;
        private AlgoLayoutTable algoLayoutTable6;
        private TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Last statistic object built per mode. Each Show... method replaces its own field, and
        /// the matching Preview... method reads it back, so printing a mode relies on a search
        /// having been run in that mode first.
        /// </summary>
        private StatisticProductCategoryBusinessVolumen statisticProductCategoryBusinessVolumen = null;
        private StatisticProductBusinessVolumen statisticProductBusinessVolumen = null;
        private StatisticCustomerBusinessVolumen statisticCustomerBusinessVolumen = null;
        /// <summary>
        /// Replaced on every time-based search, with a fresh NewBusinessVolumen subscription made
        /// on the new instance.
        /// </summary>
        private StatisticBusinessVolumen statisticBusinessVolumen = null;
        /// <summary>
        /// Its Click is wired to cmdStart_Click inside InitializeComponent.
        /// </summary>
        private Button cmdSearch;

        /// <summary>
        /// Builds the controls, applies the shared list view formatting, selects the monthly time
        /// view and caches the three captions used by the time-based chart.
        /// </summary>
        public frmStatistic() {
            // Layout stays suspended across PreInitActions and InitializeComponent so the style
            // flags and the maximized state are in place before any layout pass; ResumeLayout at
            // the end re-enables it.
            this.SuspendLayout();
            this.PreInitActions();
            this.InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            // Must come after InitializeComponent, because the list view it formats does not exist
            // before that call.
            cUtil.ObjectListViewFormatter(this.lvTableBusinessVolumen);
            // Monthly is already checked by the designer; setting it here keeps monthly as the
            // start view regardless of the designer value.
            this.optMonthly.Checked = true;
            // The designer code attaches no Click handler to cmdPrint, unlike cmdPreview and
            // cmdClose, so it is attached here; without this line the print button does nothing.
            this.cmdPrint.Click += new EventHandler(this.cmdPrint_Click);
            // Two of these keys are the same ones SetBusinessVolumenToTable uses for column
            // captions, so the chart legend and the table headers read alike.
            this.businessVolumenText = ClsGlobal.cLanguage.Read("frmStatistic_lvTableBusinessVolumencolSalesVolumen");
            this.incomingPaymentVolumenText = ClsGlobal.cLanguage.Read("frmStatistic_lvTableBusinessVolumencolIncomingPaymentsVolumen");
            this.openAmountVolumenText = ClsGlobal.cLanguage.Read("frmStatistic_lvTableBusinessVolumencolOpenVolumen");
            this.ResumeLayout();
        }

        /// <summary>
        /// Sets the default period and a year-only display, then starts two worker threads, one for
        /// the localized texts and one for the initial time-based search, so the form can show
        /// before its data has arrived.
        /// </summary>
        private void frmStatistic_Load(object sender, EventArgs e) {
            try {
                // The wait cursor covers only the setup and the thread starts; it is reset right
                // after them, and the table fillers set their own wait cursor when the data is
                // applied.
                this.Cursor = Cursors.WaitCursor;
                this.toolTip.IsBalloon = true;
                this.toolTip.InitialDelay = 500;
                this.toolTip.ShowAlways = false;
                this.toolTip.UseFading = true;
                this.toolTip.ToolTipIcon = ToolTipIcon.Info;
                // Year-only display matches the monthly default; the monthly, quarterly and yearly
                // handlers set the same format.
                this.txtStartDate.CustomFormat = "yyyy";
                this.txtStartDate.Format = DateTimePickerFormat.Custom;
                this.txtEndDate.CustomFormat = "yyyy";
                this.txtEndDate.Format = DateTimePickerFormat.Custom;
                // Start is one year before now with the time cut to midnight, end is now. Only the
                // years show in the pickers, but the full values, days and months included, go to
                // the search.
                DateTime valueEnterpriseDateBegin = DateTime.Now.AddYears(-1);
                this.txtStartDate.Value = new DateTime(valueEnterpriseDateBegin.Year, valueEnterpriseDateBegin.Month, valueEnterpriseDateBegin.Day, 0, 0, 0);
                this.txtEndDate.Value = DateTime.Now;
                // Default row limit for the ranked modes. The box stays disabled because the
                // time-based mode is the one checked when the form opens.
                this.txtDataCount.Text = "10";
                this.txtDataCount.Enabled = false;
                // Set the language
                System.Threading.Thread thStatisticsTexts = new System.Threading.Thread(new System.Threading.ThreadStart(this.SetTexts));
                thStatisticsTexts.Priority = System.Threading.ThreadPriority.Normal;
                thStatisticsTexts.Start();
                // get the business volumen infos
                System.Threading.Thread thBusinessVolumen = new System.Threading.Thread(new System.Threading.ThreadStart(this.ShowBusinessVolumen));
                thBusinessVolumen.Priority = System.Threading.ThreadPriority.Normal;
                thBusinessVolumen.Start();

                this.Cursor = Cursors.Default;
            } catch (Exception ex) {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmStatistic::frmStatistic_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmStatistic::frmStatistic_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        /// <summary>
        /// Called before InitializeComponent. A failure is only logged, so the form still opens,
        /// just without these styles or the maximized state.
        /// </summary>
        private void PreInitActions() {
            try {
                //only for possibly better performance
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                this.WindowState = FormWindowState.Maximized;

            } catch (Exception ex) {
                ClsLog.Instance.LOG_ERR("frmStatistic::PreInitActions():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        /// <summary>
        /// Hands the whole control tree with the form's key prefix to
        /// ClsGlobal.SetTextsRecursively, then sets the list view's empty message.
        /// </summary>
        public override void SetTexts() {
            try {
                // Invoke blocks the calling worker until the UI thread has run the else branch,
                // after which the worker thread ends.
                if (this.InvokeRequired) {
                    SetTextsDelegate del = new SetTextsDelegate(this.SetTexts);
                    this.Invoke(del);
                } else {
                    ClsGlobal.SetTextsRecursively(this, "frmStatistic_");
                    // The empty-list message is set with its own key, separately from the
                    // recursive pass.
                    this.lvTableBusinessVolumen.EmptyListMsg = ClsGlobal.cLanguage.Read("frmStatistic_msgNoEntriesAvailable");
                }
            } catch (Exception ex) {
                // A failed text load is reported to the user and logged, but the form stays usable
                // with the designer captions.
                MessageBox.Show("frmStatistic::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmStatistic::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void frmStatistic_FormClosing(object sender, FormClosingEventArgs e) {

        }

        /// <summary>
        /// Daily needs full dates, so both pickers switch to the short date format; the three other
        /// time views switch back to the year-only display.
        /// </summary>
        private void optDaily_CheckedChanged(object sender, EventArgs e) {
            if (this.optDaily.Checked == true) {
                this.txtStartDate.CustomFormat = "";
                this.txtStartDate.Format = DateTimePickerFormat.Short;
                this.txtEndDate.CustomFormat = "";
                this.txtEndDate.Format = DateTimePickerFormat.Short;
                // Clearing the sibling buttons keeps exactly one time view checked, which
                // ShowBusinessVolumen and the chart title depend on when they test the buttons in
                // turn.
                this.optMonthly.Checked = false;
                this.optQuarterly.Checked = false;
                this.optYearly.Checked = false;
            }
        }

        /// <summary>
        /// Monthly, quarterly and yearly all show only the year in the pickers; the hidden day and
        /// month stay part of Value and are still passed to the search.
        /// </summary>
        private void optMonthly_CheckedChanged(object sender, EventArgs e) {
            if (this.optMonthly.Checked == true) {
                this.txtStartDate.CustomFormat = "yyyy";
                this.txtStartDate.Format = DateTimePickerFormat.Custom;
                this.txtEndDate.CustomFormat = "yyyy";
                this.txtEndDate.Format = DateTimePickerFormat.Custom;
                this.optDaily.Checked = false;
                this.optQuarterly.Checked = false;
                this.optYearly.Checked = false;
            }
        }

        /// <summary>
        /// Same year-only display as monthly; it differs only in the ClsGlobal.TimeView value that
        /// ShowBusinessVolumen derives from it.
        /// </summary>
        private void optQuarterly_CheckedChanged(object sender, EventArgs e) {
            if (this.optQuarterly.Checked == true) {
                this.txtStartDate.CustomFormat = "yyyy";
                this.txtStartDate.Format = DateTimePickerFormat.Custom;
                this.txtEndDate.CustomFormat = "yyyy";
                this.txtEndDate.Format = DateTimePickerFormat.Custom;
                this.optDaily.Checked = false;
                this.optMonthly.Checked = false;
                this.optYearly.Checked = false;
            }
        }

        /// <summary>
        /// Same year-only display as monthly; if none of the other three views is checked,
        /// ShowBusinessVolumen falls back to Yearly.
        /// </summary>
        private void optYearly_CheckedChanged(object sender, EventArgs e) {
            if (this.optYearly.Checked == true) {
                this.txtStartDate.CustomFormat = "yyyy";
                this.txtStartDate.Format = DateTimePickerFormat.Custom;
                this.txtEndDate.CustomFormat = "yyyy";
                this.txtEndDate.Format = DateTimePickerFormat.Custom;
                this.optDaily.Checked = false;
                this.optMonthly.Checked = false;
                this.optQuarterly.Checked = false;
            }
        }

        /// <summary>
        /// Validates the range, parses the row limit, builds a category statistic, and starts one
        /// thread for the table and one for the chart, both receiving the same object.
        /// </summary>
        private void ShowProductCategoryBusinessVolumen() {
            try {
                // Equal start and end values pass. A start after the end only shows a message and
                // leaves the previous results and the stored field untouched.
                if (this.txtStartDate.Value <= this.txtEndDate.Value) {
                    ClsUtil cUtil = new ClsUtil();
                    // Row limit: text '25' gives 25; text that IsNumeric rejects, such as 'abc',
                    // is replaced by 10 in the box and 10 is used.
                    int iDataCount = 10;
                    if (cUtil.IsNumeric(this.txtDataCount.Text) == true)
                        iDataCount = int.Parse(this.txtDataCount.Text);
                    else
                        this.txtDataCount.Text = iDataCount.ToString();
                    // The statistic object gets the range, the limit and the connection string;
                    // its list and totals are read later by both fillers and by
                    // PreviewProductCategoryBusinessVolumen through this field.
                    this.statisticProductCategoryBusinessVolumen = new StatisticProductCategoryBusinessVolumen(this.txtStartDate.Value, this.txtEndDate.Value, iDataCount, ClsGlobal.cConfig.ConnectionString);

                    // Table and chart are started on separate threads, but both re-enter the UI
                    // thread through Invoke, so there they run one after the other, in whichever
                    // order their Invoke calls arrive.
                    System.Threading.ParameterizedThreadStart thParameterSetProductCategoryBusinessVolumenToTable = new System.Threading.ParameterizedThreadStart(this.SetProductCategoryBusinessVolumenToTable);
                    System.Threading.Thread thSetProductCategoryBusinessVolumenToTable = new System.Threading.Thread(thParameterSetProductCategoryBusinessVolumenToTable);
                    thSetProductCategoryBusinessVolumenToTable.Priority = System.Threading.ThreadPriority.Normal;

                    thSetProductCategoryBusinessVolumenToTable.Start(this.statisticProductCategoryBusinessVolumen);

                    System.Threading.ParameterizedThreadStart thParameterSetProductCategoryBusinessVolumenToChart = new System.Threading.ParameterizedThreadStart(this.SetProductCategoryBusinessVolumenToChart);
                    System.Threading.Thread thSetProductCategoryBusinessVolumenToChart = new System.Threading.Thread(thParameterSetProductCategoryBusinessVolumenToChart);
                    thSetProductCategoryBusinessVolumenToChart.Priority = System.Threading.ThreadPriority.Normal;

                    thSetProductCategoryBusinessVolumenToChart.Start(this.statisticProductCategoryBusinessVolumen);
                } else {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmStatistic_msgDateValuesInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } catch (Exception ex) {
                MessageBox.Show("frmStatistic::ShowProductCategoryBusinessVolumen()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmStatistic::ShowProductCategoryBusinessVolumen():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        // Set the statistic product category business volumen to the view list
        private void SetProductCategoryBusinessVolumenToTable(Object spcbv) {
            // Turns the shared list view into a category table: name in the first column, business
            // volume in the second, unit count in the third; the last two columns and the incoming
            // and open totals are hidden.
            try {
                // From a worker thread, Invoke re-calls this method on the UI thread with the same
                // argument; the delegate type names the statistic class, and the Object-typed
                // method binds to it through parameter contravariance.
                if (this.InvokeRequired) {
                    SetProductCategoryBusinessVolumenToListViewDelegate del = new SetProductCategoryBusinessVolumenToListViewDelegate(this.SetProductCategoryBusinessVolumenToTable);
                    this.Invoke(del, new object[] { spcbv });
                } else {
                    // The as-cast yields null for any other type, and the first member access on
                    // it then throws into the catch.
                    StatisticProductCategoryBusinessVolumen statisticProductBusinessVolumen = spcbv as StatisticProductCategoryBusinessVolumen;
                    this.Cursor = Cursors.WaitCursor;
                    // SuspendLayout is paired with ResumeLayout both at the end and in the catch,
                    // so a failure part-way does not leave the form's layout suspended.
                    this.SuspendLayout();

                    // These timestamps feed the LOG_3 timing lines. TimeSpan.Seconds and
                    // Milliseconds are separate components, so a step of 1.25 s is logged as '1s
                    // or: 250ms', not as 1250 ms.
                    DateTime dThis = DateTime.Now;

                    this.lvTableBusinessVolumen.Items.Clear();

                    this.colTimePeriod.Text = ClsGlobal.cLanguage.Read("frmStatistic_colProductCategoryName");
                    // Wide first column for long names; the time-based filler narrows it back to
                    // 120 with a 160 maximum.
                    this.colTimePeriod.MaximumWidth = 350;
                    this.colTimePeriod.Width = 350;
                    this.colIncomingPaymentsVolumen.Text = ClsGlobal.cLanguage.Read("frmStatistic_colCountOfUnits");
                    // A unit count is not money, so the currency format from the designer and from
                    // the time-based mode is cleared.
                    this.colIncomingPaymentsVolumen.AspectToStringFormat = "";
                    this.colStornoVolumen.IsVisible = false;
                    this.colOpenVolumen.IsVisible = false;
                    // ObjectListView applies IsVisible changes only when the columns are rebuilt,
                    // so this call has to follow the visibility switches.
                    this.lvTableBusinessVolumen.RebuildColumns();
                    this.txtTotalIncomingAmount.Visible = false;
                    this.txtTotalOpenAmount.Visible = false;
                    this.lblTotalIncomingAmount.Visible = false;
                    this.lblTotalOpenAmount.Visible = false;

                    this.colTimePeriod.ToolTipText = ClsGlobal.cLanguage.Read("frmStatistic_toolTipProductCategoryVolumenCategoryName"); ;
                    this.colSalesVolumen.ToolTipText = ClsGlobal.cLanguage.Read("frmStatistic_toolTipProductCategoryVolumenBusinessVolumen"); ;
                    this.colIncomingPaymentsVolumen.ToolTipText = ClsGlobal.cLanguage.Read("frmStatistic_toolTipProductCategoryVolumenCountOfUnits"); ;

                    // Only the business total box gets a mode-specific tooltip here, since the
                    // other two total boxes are hidden in this mode.
                    this.toolTip.SetToolTip(this.txtTotalBusinessVolumen, ClsGlobal.cLanguage.Read("frmStatistic_toolTipProductCategoryVolumenTotalBusinessVolumen"));

                    DateTime dNow = DateTime.Now;
                    TimeSpan tsTime = dNow - dThis;

                    ClsLog.Instance.LOG_3("frmStatistic::SetProductCategoryBusinessVolumenToTable()::Time messure::Action: Clear ListView items takes: " + tsTime.Seconds.ToString() + "s or: " + tsTime.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_STATISTIC);

                    dThis = DateTime.Now;
                    // Reading the list is timed on its own, so the log separates the cost of this
                    // property from the UI work around it.
                    List<StatisticReportProductCategoryLine> lstBusinessVolumen = statisticProductBusinessVolumen.ProductCategoryBusinessVolumenList;

                    dNow = DateTime.Now;
                    tsTime = dNow - dThis;

                    ClsLog.Instance.LOG_3("frmStatistic::SetProductCategoryBusinessVolumenToTable()::Time messure::Action: GetProductCategoryBusinessVolumen takes: " + tsTime.Seconds.ToString() + "s or: " + tsTime.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_STATISTIC);

                    dThis = DateTime.Now;
                    // These getters cast without a type check, so every object passed to
                    // SetObjects below must be a StatisticReportProductCategoryLine.
                    this.colTimePeriod.AspectGetter = delegate (object x) {
                        return ((StatisticReportProductCategoryLine)x).ProductCategoryName;
                    };

                    this.colSalesVolumen.AspectGetter = delegate (object x) {
                        return ((StatisticReportProductCategoryLine)x).BusinessVolumen;
                    };

                    this.colIncomingPaymentsVolumen.AspectGetter = delegate (object x) {
                        return ((StatisticReportProductCategoryLine)x).CountOfUnits;
                    };

                    dNow = DateTime.Now;
                    tsTime = dNow - dThis;

                    ClsLog.Instance.LOG_3("frmStatistic::SetProductCategoryBusinessVolumenToTable()::Time messure::Action: Set AspectGetters takes: " + tsTime.Seconds.ToString() + "s or: " + tsTime.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_STATISTIC);

                    dThis = DateTime.Now;

                    // SetObjects replaces the rows of the virtual list. The business total is
                    // formatted as currency in the current culture.
                    this.lvTableBusinessVolumen.SetObjects(lstBusinessVolumen);
                    this.txtTotalBusinessVolumen.Text = String.Format("{0:C}", statisticProductBusinessVolumen.TotalBusinessVolumen);
                    this.txtTotalIncomingAmount.Text = String.Format("{0:C}", statisticProductBusinessVolumen.TotalCountOfUnits);

                    dNow = DateTime.Now;
                    tsTime = dNow - dThis;

                    ClsLog.Instance.LOG_3("frmStatistic::SetProductCategoryBusinessVolumenToTable()::Time messure::Action: SetObjects to ListView takes : " + tsTime.Seconds.ToString() + "s or: " + tsTime.Milliseconds.ToString() + "ms for " + lstBusinessVolumen.Count.ToString() + " items.", ClsGlobal.COMPONENT_STATISTIC);

                    this.ResumeLayout();

                    this.Cursor = Cursors.Default;
                }
            } catch (Exception ex) {
                // Undoes the SuspendLayout and the wait cursor from the else branch before
                // reporting, so the form stays responsive after an error.
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmStatistic::SetProductCategoryBusinessVolumenToTable()::Error: The Load of product business volumen to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmStatistic::SetProductCategoryBusinessVolumenToTable():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        /// <summary>
        /// Same flow as the category search, but with a product statistic kept in
        /// statisticProductBusinessVolumen and the product table and chart fillers.
        /// </summary>
        private void ShowProductVolumen() {
            try {
                if (this.txtStartDate.Value <= this.txtEndDate.Value) {
                    ClsUtil cUtil = new ClsUtil();
                    int iDataCount = 10;
                    if (cUtil.IsNumeric(this.txtDataCount.Text) == true)
                        iDataCount = int.Parse(this.txtDataCount.Text);
                    else
                        this.txtDataCount.Text = iDataCount.ToString();
                    // The stored object is later read by PreviewProductVolumen, including its list
                    // for the MindestAnteil calculation.
                    this.statisticProductBusinessVolumen = new StatisticProductBusinessVolumen(this.txtStartDate.Value, this.txtEndDate.Value, iDataCount, ClsGlobal.cConfig.ConnectionString);

                    System.Threading.ParameterizedThreadStart thParameterSetProductBusinessVolumenToTable = new System.Threading.ParameterizedThreadStart(this.SetProductBusinessVolumenToTable);
                    System.Threading.Thread thSetProductBusinessVolumenToTable = new System.Threading.Thread(thParameterSetProductBusinessVolumenToTable);
                    thSetProductBusinessVolumenToTable.Priority = System.Threading.ThreadPriority.Normal;

                    thSetProductBusinessVolumenToTable.Start(this.statisticProductBusinessVolumen);

                    System.Threading.ParameterizedThreadStart thParameterSetProductBusinessVolumenToChart = new System.Threading.ParameterizedThreadStart(this.SetProductBusinessVolumenToChart);
                    System.Threading.Thread thSetProductBusinessVolumenToChart = new System.Threading.Thread(thParameterSetProductBusinessVolumenToChart);
                    thSetProductBusinessVolumenToChart.Priority = System.Threading.ThreadPriority.Normal;

                    thSetProductBusinessVolumenToChart.Start(this.statisticProductBusinessVolumen);
                } else {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmStatistic_msgDateValuesInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } catch (Exception ex) {
                MessageBox.Show("frmStatistic::ShowProductVolumen()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmStatistic::ShowProductVolumen():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        // Set the statistic product business volumen to the view list
        private void SetProductBusinessVolumenToTable(Object spbv) {
            // Product mode uses all five columns: name, business volume, unit count, purchase
            // volume in the open column and margin in the cancellation column.
            try {
                if (this.InvokeRequired) {
                    SetProductBusinessVolumenToListViewDelegate del = new SetProductBusinessVolumenToListViewDelegate(this.SetProductBusinessVolumenToTable);
                    this.Invoke(del, new object[] { spbv });
                } else {
                    StatisticProductBusinessVolumen statisticProductBusinessVolumen = spbv as StatisticProductBusinessVolumen;
                    this.Cursor = Cursors.WaitCursor;
                    this.SuspendLayout();

                    DateTime dThis = DateTime.Now;

                    this.lvTableBusinessVolumen.Items.Clear();
                    // Resets the virtual row count to zero before the new objects are set, besides
                    // clearing Items.
                    this.lvTableBusinessVolumen.VirtualListSize = 0;

                    this.colTimePeriod.Text = ClsGlobal.cLanguage.Read("frmStatistic_colProductName");
                    this.colTimePeriod.MaximumWidth = 350;
                    this.colTimePeriod.Width = 350;
                    this.colIncomingPaymentsVolumen.Text = ClsGlobal.cLanguage.Read("frmStatistic_colCountOfUnits");
                    this.colIncomingPaymentsVolumen.AspectToStringFormat = "";
                    // The open and cancellation columns are renamed to purchase volume and margin;
                    // their designer currency format is left in place.
                    this.colOpenVolumen.Text = ClsGlobal.cLanguage.Read("frmStatistic_colPurchaseVolumen");
                    this.colStornoVolumen.Text = ClsGlobal.cLanguage.Read("frmStatistic_colGewinnSpane");
                    this.colStornoVolumen.IsVisible = true;
                    this.colOpenVolumen.IsVisible = true;
                    // Rebuild after making both extra columns visible, or they would stay hidden
                    // from the previous mode.
                    this.lvTableBusinessVolumen.RebuildColumns();
                    this.txtTotalIncomingAmount.Visible = false;
                    this.txtTotalOpenAmount.Visible = false;
                    this.lblTotalIncomingAmount.Visible = false;
                    this.lblTotalOpenAmount.Visible = false;

                    this.colTimePeriod.ToolTipText = ClsGlobal.cLanguage.Read("frmStatistic_toolTipProductVolumenProductName"); ;
                    this.colSalesVolumen.ToolTipText = ClsGlobal.cLanguage.Read("frmStatistic_toolTipProductVolumenBusinessVolumen"); ;
                    this.colIncomingPaymentsVolumen.ToolTipText = ClsGlobal.cLanguage.Read("frmStatistic_toolTipProductVolumenCountOfUnits"); ;
                    this.colOpenVolumen.ToolTipText = ClsGlobal.cLanguage.Read("frmStatistic_toolTipProductVolumenPurchaseCosts");
                    this.colStornoVolumen.ToolTipText = ClsGlobal.cLanguage.Read("frmStatistic_toolTipProductVolumenGewinnSpanne");

                    this.toolTip.SetToolTip(this.txtTotalBusinessVolumen, ClsGlobal.cLanguage.Read("frmStatistic_toolTipProductVolumenTotalBusinessVolumen"));

                    DateTime dNow = DateTime.Now;
                    TimeSpan tsTime = dNow - dThis;

                    ClsLog.Instance.LOG_3("frmStatistic::SetProductBusinessVolumenToTable()::Time messure::Action: Clear ListView items takes: " + tsTime.Seconds.ToString() + "s or: " + tsTime.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_STATISTIC);

                    dThis = DateTime.Now;
                    List<StatisticReportProductLine> lstBusinessVolumen = statisticProductBusinessVolumen.ProductBusinessVolumenList;

                    dNow = DateTime.Now;
                    tsTime = dNow - dThis;

                    ClsLog.Instance.LOG_3("frmStatistic::SetProductBusinessVolumenToTable()::Time messure::Action: GetProductBusinessVolumen takes: " + tsTime.Seconds.ToString() + "s or: " + tsTime.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_STATISTIC);

                    dThis = DateTime.Now;
                    this.colTimePeriod.AspectGetter = delegate (object x) {
                        return ((StatisticReportProductLine)x).ProductName;
                    };

                    this.colSalesVolumen.AspectGetter = delegate (object x) {
                        return ((StatisticReportProductLine)x).BusinessVolumen;
                    };

                    this.colIncomingPaymentsVolumen.AspectGetter = delegate (object x) {
                        return ((StatisticReportProductLine)x).CountOfUnits;
                    };

                    // These two getters return 0 for objects of another type instead of throwing,
                    // unlike the three getters above.
                    this.colOpenVolumen.AspectGetter = delegate (object x) {
                        if (x is StatisticReportProductLine)
                            return ((StatisticReportProductLine)x).PurchaseVolumen;
                        else
                            return 0;
                    };

                    this.colStornoVolumen.AspectGetter = delegate (object x) {
                        if (x is StatisticReportProductLine)
                            return ((StatisticReportProductLine)x).GewinnSpanne;
                        else
                            return 0;
                    };

                    dNow = DateTime.Now;
                    tsTime = dNow - dThis;

                    ClsLog.Instance.LOG_3("frmStatistic::SetProductBusinessVolumenToTable()::Time messure::Action: Set AspectGetters takes: " + tsTime.Seconds.ToString() + "s or: " + tsTime.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_STATISTIC);

                    dThis = DateTime.Now;

                    // Shows the product lines and the business total; the count total goes into a
                    // box this method has just hidden.
                    this.lvTableBusinessVolumen.SetObjects(lstBusinessVolumen);
                    this.txtTotalBusinessVolumen.Text = String.Format("{0:C}", statisticProductBusinessVolumen.TotalBusinessVolumen);
                    this.txtTotalIncomingAmount.Text = String.Format("{0:C}", statisticProductBusinessVolumen.TotalCountOfUnits);

                    dNow = DateTime.Now;
                    tsTime = dNow - dThis;

                    ClsLog.Instance.LOG_3("frmStatistic::SetProductBusinessVolumenToTable()::Time messure::Action: SetObjects to ListView takes : " + tsTime.Seconds.ToString() + "s or: " + tsTime.Milliseconds.ToString() + "ms for " + lstBusinessVolumen.Count.ToString() + " items.", ClsGlobal.COMPONENT_STATISTIC);

                    this.ResumeLayout();

                    this.Cursor = Cursors.Default;
                }
            } catch (Exception ex) {
                // Restores layout and cursor before reporting the error and logging it.
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmStatistic::SetProductBusinessVolumenToTable()::Error: The Load of product business volumen to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmStatistic::SetProductBusinessVolumenToTable():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        /// <summary>
        /// Rebuilds the chart from scratch as one cylinder-style column series holding the business
        /// volume of each product, under a title naming the report and the period.
        /// </summary>
        private void SetProductBusinessVolumenToChart(Object spbv) {
            try {
                if (this.InvokeRequired) {
                    SetProductBusinessVolumenToChartDelegate del = new SetProductBusinessVolumenToChartDelegate(this.SetProductBusinessVolumenToChart);
                    this.Invoke(del, new object[] { spbv });
                } else {
                    StatisticProductBusinessVolumen statisticProductBusinessVolumen = spbv as StatisticProductBusinessVolumen;
                    List<StatisticReportProductLine> lstBusinessVolumen = statisticProductBusinessVolumen.ProductBusinessVolumenList;

                    // Everything is removed, including the designer's ChartArea1, Legend1 and
                    // Series1, so no series or area from the previous mode survives.
                    this.chart.Series.Clear();
                    this.chart.ChartAreas.Clear();
                    this.chart.Legends.Clear();
                    this.chart.Titles.Clear();

                    // Set the chart title
                    String txtChartTitle = ClsGlobal.cLanguage.Read("generally_document_product_business_volumen");
                    String txtTimeSpan;
                    // Text length 4 means the picker shows only a year. The title then spans from
                    // January 1 of the start year to December 31 of the end year; otherwise the
                    // exact picker dates are shown.
                    if (this.txtStartDate.Text.Length == 4) //start/.endDate are years only
                        txtTimeSpan = ClsGlobal.cLanguage.Read("frmStatistic_msgTimePeriod") + ": " + new DateTime(this.txtStartDate.Value.Year, 1, 1).ToShortDateString() + " - " + new DateTime(this.txtEndDate.Value.Year, 12, 31).ToShortDateString();
                    else
                        txtTimeSpan = ClsGlobal.cLanguage.Read("frmStatistic_msgTimePeriod") + ": " + this.txtStartDate.Value.ToShortDateString() + " - " + this.txtEndDate.Value.ToShortDateString();
                    txtChartTitle += Environment.NewLine + txtTimeSpan;

                    Title title = new Title(txtChartTitle);
                    title.Docking = Docking.Top;
                    title.Font = new Font("Arial", 10, FontStyle.Bold);
                    this.chart.Titles.Add(title);

                    // One series under a fixed name that the following lines look up; renaming it
                    // here means renaming every lookup.
                    this.chart.Series.Add("businessVolumen");
                    this.chart.Series["businessVolumen"].ChartType = SeriesChartType.Column;
                    this.chart.Series["businessVolumen"].Color = Color.Green;
                    this.chart.Series["businessVolumen"].YValueType = ChartValueType.Double;
                    this.chart.Series["businessVolumen"].CustomProperties = "DrawingStyle=Cylinder";

                    // The area is re-added under a fixed name that the lines below look up; its
                    // back colour matches the chart's.
                    this.chart.ChartAreas.Add("ChartMainArea");
                    this.chart.BackColor = Color.FromArgb(237, 244, 247);
                    this.chart.BackSecondaryColor = Color.FromArgb(237, 244, 247);
                    this.chart.ChartAreas["ChartMainArea"].BackColor = Color.FromArgb(237, 244, 247);
                    this.chart.ChartAreas["ChartMainArea"].AxisY.LabelStyle.Format = "C";
                    this.chart.ChartAreas["ChartMainArea"].AxisY.LabelStyle.Font = new Font("Arial", 8);
                    this.chart.ChartAreas["ChartMainArea"].AxisX.LabelStyle.Font = new Font("Arial", 7);
                    this.chart.ChartAreas["ChartMainArea"].AxisX.Interval = 1;
                    this.chart.ChartAreas["ChartMainArea"].AxisY.Interval = 0; // no interval, calculated by maximum

                    // The legend sits below the area, outside it, in a wide table layout centred
                    // under the chart.
                    Legend legend = new Legend("Legende");
                    this.chart.Legends.Add(legend);
                    this.chart.Legends[0].BorderColor = Color.Black;
                    this.chart.Legends[0].Docking = Docking.Bottom;
                    this.chart.Legends[0].IsDockedInsideChartArea = false;
                    this.chart.Legends[0].TableStyle = LegendTableStyle.Wide;
                    this.chart.Legends[0].Alignment = StringAlignment.Center;

                    this.chart.Series["businessVolumen"].LegendText = ClsGlobal.cLanguage.Read("frmStatistic_lvTableBusinessVolumencolSalesVolumen");

                    // A new series starts empty, so iCount always equals the index of the point
                    // just added, which is how each tooltip reaches its own point.
                    int iCount = 0;
                    foreach (StatisticReportProductLine srbvl in lstBusinessVolumen) {
                        // The product name is the X value, so with an X interval of 1 every
                        // product gets its own axis label; the tooltip adds unit count and volume
                        // as currency.
                        this.chart.Series["businessVolumen"].Points.AddXY(srbvl.ProductName, srbvl.BusinessVolumen);
                        this.chart.Series["businessVolumen"].Points[iCount].ToolTip = srbvl.ProductName + Environment.NewLine
                        + "Anzahl d. Einheiten: " + srbvl.CountOfUnits.ToString() + Environment.NewLine + String.Format("{0:C}", srbvl.BusinessVolumen);
                        iCount++;
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show("frmStatistic::SetProductBusinessVolumenToChart()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmStatistic::SetProductBusinessVolumenToChart():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        /// <summary>
        /// Same chart build as the product chart, but from category lines, with category names on
        /// the X axis.
        /// </summary>
        private void SetProductCategoryBusinessVolumenToChart(Object spcbv) {
            try {
                if (this.InvokeRequired) {
                    SetProductCategorieBusinessVolumenToChartDelegate del = new SetProductCategorieBusinessVolumenToChartDelegate(this.SetProductCategoryBusinessVolumenToChart);
                    this.Invoke(del, new object[] { spcbv });
                } else {
                    StatisticProductCategoryBusinessVolumen statisticProductBusinessVolumen = spcbv as StatisticProductCategoryBusinessVolumen;
                    // Lines come from the statistic object passed in, the same one the table
                    // filler received.
                    List<StatisticReportProductCategoryLine> lstBusinessVolumen = statisticProductBusinessVolumen.ProductCategoryBusinessVolumenList;

                    this.chart.Series.Clear();
                    this.chart.ChartAreas.Clear();
                    this.chart.Legends.Clear();
                    this.chart.Titles.Clear();

                    // Set the chart title
                    String txtChartTitle = ClsGlobal.cLanguage.Read("generally_document_product_category_business_volumen");
                    String txtTimeSpan;
                    if (this.txtStartDate.Text.Length == 4) //start/.endDate are years only
                        txtTimeSpan = ClsGlobal.cLanguage.Read("frmStatistic_msgTimePeriod") + ": " + new DateTime(this.txtStartDate.Value.Year, 1, 1).ToShortDateString() + " - " + new DateTime(this.txtEndDate.Value.Year, 12, 31).ToShortDateString();
                    else
                        txtTimeSpan = ClsGlobal.cLanguage.Read("frmStatistic_msgTimePeriod") + ": " + this.txtStartDate.Value.ToShortDateString() + " - " + this.txtEndDate.Value.ToShortDateString();
                    txtChartTitle += Environment.NewLine + txtTimeSpan;

                    Title title = new Title(txtChartTitle);
                    title.Docking = Docking.Top;
                    title.Font = new Font("Arial", 10, FontStyle.Bold);
                    this.chart.Titles.Add(title);

                    // Single green cylinder-style series of business volume per category.
                    this.chart.Series.Add("businessVolumen");
                    this.chart.Series["businessVolumen"].ChartType = SeriesChartType.Column;
                    this.chart.Series["businessVolumen"].Color = Color.Green;
                    this.chart.Series["businessVolumen"].YValueType = ChartValueType.Double;
                    this.chart.Series["businessVolumen"].CustomProperties = "DrawingStyle=Cylinder";

                    this.chart.ChartAreas.Add("ChartMainArea");
                    this.chart.BackColor = Color.FromArgb(237, 244, 247);
                    this.chart.ChartAreas["ChartMainArea"].BackColor = Color.FromArgb(237, 244, 247);
                    this.chart.ChartAreas["ChartMainArea"].AxisY.LabelStyle.Format = "C";
                    this.chart.ChartAreas["ChartMainArea"].AxisY.LabelStyle.Font = new Font("Arial", 8);
                    this.chart.ChartAreas["ChartMainArea"].AxisX.LabelStyle.Font = new Font("Arial", 7);
                    this.chart.ChartAreas["ChartMainArea"].AxisX.Interval = 1;
                    this.chart.ChartAreas["ChartMainArea"].AxisY.Interval = 0; // no interval, calculated by maximum

                    Legend legend = new Legend("Legende");
                    this.chart.Legends.Add(legend);
                    this.chart.Legends[0].BorderColor = Color.Black;
                    this.chart.Legends[0].Docking = Docking.Bottom;
                    this.chart.Legends[0].IsDockedInsideChartArea = false;
                    this.chart.Legends[0].TableStyle = LegendTableStyle.Wide;
                    this.chart.Legends[0].Alignment = StringAlignment.Center;

                    this.chart.Series["businessVolumen"].LegendText = ClsGlobal.cLanguage.Read("frmStatistic_lvTableBusinessVolumencolSalesVolumen");

                    int iCount = 0;
                    // One point per category; iCount follows the point index for the tooltip, as
                    // in the product chart.
                    foreach (StatisticReportProductCategoryLine srbvl in lstBusinessVolumen) {
                        this.chart.Series["businessVolumen"].Points.AddXY(srbvl.ProductCategoryName, srbvl.BusinessVolumen);
                        this.chart.Series["businessVolumen"].Points[iCount].ToolTip = srbvl.ProductCategoryName + Environment.NewLine
                        + "Anzahl d. Einheiten: " + srbvl.CountOfUnits.ToString() + Environment.NewLine + String.Format("{0:C}", srbvl.BusinessVolumen);
                        iCount++;
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show("frmStatistic::SetProductBusinessVolumenToChart()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmStatistic::SetProductBusinessVolumenToChart():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        /// <summary>
        /// Same flow as the product search, but builds a customer statistic, keeps it in
        /// statisticCustomerBusinessVolumen and starts the customer fillers.
        /// </summary>
        private void ShowCustomerVolumen() {
            try {
                if (this.txtStartDate.Value <= this.txtEndDate.Value) {
                    ClsUtil cUtil = new ClsUtil();
                    int iDataCount = 10;
                    if (cUtil.IsNumeric(this.txtDataCount.Text) == true)
                        iDataCount = int.Parse(this.txtDataCount.Text);
                    else
                        this.txtDataCount.Text = iDataCount.ToString();
                    // The stored object is later read by PreviewCustomerVolumen for its list and
                    // total.
                    this.statisticCustomerBusinessVolumen = new StatisticCustomerBusinessVolumen(this.txtStartDate.Value, this.txtEndDate.Value, iDataCount, ClsGlobal.cConfig.ConnectionString);

                    System.Threading.ParameterizedThreadStart thParameterSetCustomerBusinessVolumenToTable = new System.Threading.ParameterizedThreadStart(this.SetCustomerBusinessVolumenToTable);
                    System.Threading.Thread thSetCustomerBusinessVolumenToTable = new System.Threading.Thread(thParameterSetCustomerBusinessVolumenToTable);
                    thSetCustomerBusinessVolumenToTable.Priority = System.Threading.ThreadPriority.Normal;

                    thSetCustomerBusinessVolumenToTable.Start(this.statisticCustomerBusinessVolumen);

                    System.Threading.ParameterizedThreadStart thParameterSetCustomerBusinessVolumenToChart = new System.Threading.ParameterizedThreadStart(this.SetCustomerBusinessVolumenToChart);
                    System.Threading.Thread thSetCustomerBusinessVolumenToChart = new System.Threading.Thread(thParameterSetCustomerBusinessVolumenToChart);
                    thSetCustomerBusinessVolumenToChart.Priority = System.Threading.ThreadPriority.Normal;

                    thSetCustomerBusinessVolumenToChart.Start(this.statisticCustomerBusinessVolumen);
                } else {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmStatistic_msgDateValuesInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } catch (Exception ex) {
                MessageBox.Show("frmStatistic::ShowCustomerVolumen()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmStatistic::ShowCustomerVolumen():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        // Set the statistic customer business volumen to the view list
        private void SetCustomerBusinessVolumenToTable(Object scbv) {
            // Customer mode shows name, business volume and bill count in the first three columns;
            // the last two columns and the incoming and open totals are hidden.
            try {
                if (this.InvokeRequired) {
                    SetCustomerBusinessVolumenToListViewDelegate del = new SetCustomerBusinessVolumenToListViewDelegate(this.SetCustomerBusinessVolumenToTable);
                    this.Invoke(del, new object[] { scbv });
                } else {
                    StatisticCustomerBusinessVolumen statisticCustomerBusinessVolumen = scbv as StatisticCustomerBusinessVolumen;
                    this.Cursor = Cursors.WaitCursor;
                    this.SuspendLayout();

                    DateTime dThis = DateTime.Now;

                    this.lvTableBusinessVolumen.Items.Clear();
                    // Resets the virtual row count to zero before the new objects are set.
                    this.lvTableBusinessVolumen.VirtualListSize = 0;

                    this.colTimePeriod.Text = ClsGlobal.cLanguage.Read("frmStatistic_colCustomerName");
                    this.colTimePeriod.MaximumWidth = 350;
                    this.colTimePeriod.Width = 350;
                    // The third column is relabelled as a count, and its currency format is
                    // cleared on the next line.
                    this.colIncomingPaymentsVolumen.Text = ClsGlobal.cLanguage.Read("frmStatistic_colCountOfBills");
                    this.colIncomingPaymentsVolumen.AspectToStringFormat = "";
                    this.colStornoVolumen.IsVisible = false;
                    this.colOpenVolumen.IsVisible = false;
                    this.lvTableBusinessVolumen.RebuildColumns();
                    this.txtTotalIncomingAmount.Visible = false;
                    this.txtTotalOpenAmount.Visible = false;
                    this.lblTotalIncomingAmount.Visible = false;
                    this.lblTotalOpenAmount.Visible = false;

                    this.colTimePeriod.ToolTipText = ClsGlobal.cLanguage.Read("frmStatistic_toolTipCustomerVolumenCustomerName"); ;
                    this.colSalesVolumen.ToolTipText = ClsGlobal.cLanguage.Read("frmStatistic_toolTipCustomerVolumenBusinessVolumen"); ;
                    this.colIncomingPaymentsVolumen.ToolTipText = ClsGlobal.cLanguage.Read("frmStatistic_toolTipCustomerVolumenCountOfBills"); ;

                    this.toolTip.SetToolTip(this.txtTotalBusinessVolumen, ClsGlobal.cLanguage.Read("frmStatistic_toolTipCustomerVolumenTotalBusinessVolumen"));

                    DateTime dNow = DateTime.Now;
                    TimeSpan tsTime = dNow - dThis;

                    ClsLog.Instance.LOG_3("frmStatistic::SetCustomerBusinessVolumenToTable()::Time messure::Action: Clear ListView items takes: " + tsTime.Seconds.ToString() + "s or: " + tsTime.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_STATISTIC);

                    dThis = DateTime.Now;
                    List<StatisticReportCustomerLine> lstBusinessVolumen = statisticCustomerBusinessVolumen.CustomerBusinessVolumenList;

                    dNow = DateTime.Now;
                    tsTime = dNow - dThis;

                    ClsLog.Instance.LOG_3("frmStatistic::SetCustomerBusinessVolumenToTable()::Time messure::Action: GetBusinessVolumen takes: " + tsTime.Seconds.ToString() + "s or: " + tsTime.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_STATISTIC);

                    dThis = DateTime.Now;
                    // Getters cast without checking, so only StatisticReportCustomerLine objects
                    // may be set into the list in this mode.
                    this.colTimePeriod.AspectGetter = delegate (object x) {
                        return ((StatisticReportCustomerLine)x).CustomerName;
                    };

                    this.colSalesVolumen.AspectGetter = delegate (object x) {
                        return ((StatisticReportCustomerLine)x).BusinessVolumen;
                    };

                    this.colIncomingPaymentsVolumen.AspectGetter = delegate (object x) {
                        return ((StatisticReportCustomerLine)x).CountOfBills;
                    };

                    dNow = DateTime.Now;
                    tsTime = dNow - dThis;

                    ClsLog.Instance.LOG_3("frmStatistic::SetBusinessVolumenToTable()::Time messure::Action: Set AspectGetters takes: " + tsTime.Seconds.ToString() + "s or: " + tsTime.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_STATISTIC);

                    dThis = DateTime.Now;

                    // Shows the customer lines and the business total of the listed customers.
                    this.lvTableBusinessVolumen.SetObjects(lstBusinessVolumen);
                    this.txtTotalBusinessVolumen.Text = String.Format("{0:C}", statisticCustomerBusinessVolumen.TotalBusinessVolumen);
                    this.txtTotalIncomingAmount.Text = String.Format("{0:C}", statisticCustomerBusinessVolumen.TotalCountOfBills);

                    dNow = DateTime.Now;
                    tsTime = dNow - dThis;

                    ClsLog.Instance.LOG_3("frmStatistic::SetBusinessVolumenToTable()::Time messure::Action: SetObjects to ListView takes : " + tsTime.Seconds.ToString() + "s or: " + tsTime.Milliseconds.ToString() + "ms for " + lstBusinessVolumen.Count.ToString() + " items.", ClsGlobal.COMPONENT_STATISTIC);

                    this.ResumeLayout();

                    this.Cursor = Cursors.Default;
                }
            } catch (Exception ex) {
                // Restores layout and cursor before showing and logging the error.
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmStatistic::SetBusinessVolumenToTable()::Error: The Load of business volumen to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmStatistic::SetBusinessVolumenToTable():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        /// <summary>
        /// Rebuilds the chart as one column series of business volume per customer, each point's
        /// tooltip giving name, bill count and volume.
        /// </summary>
        private void SetCustomerBusinessVolumenToChart(Object scbv) {
            try {
                if (this.InvokeRequired) {
                    SetCustomerBusinessVolumenToChartDelegate del = new SetCustomerBusinessVolumenToChartDelegate(this.SetCustomerBusinessVolumenToChart);
                    this.Invoke(del, new object[] { scbv });
                } else {
                    StatisticCustomerBusinessVolumen statisticCustomerBusinessVolumen = scbv as StatisticCustomerBusinessVolumen;
                    // Lines come from the statistic object passed in, the same one the customer
                    // table received.
                    List<StatisticReportCustomerLine> lstBusinessVolumen = statisticCustomerBusinessVolumen.CustomerBusinessVolumenList;

                    this.chart.Series.Clear();
                    this.chart.ChartAreas.Clear();
                    this.chart.Legends.Clear();
                    this.chart.Titles.Clear();

                    // Set the chart title
                    String txtChartTitle = ClsGlobal.cLanguage.Read("generally_document_customer_business_volumen");
                    String txtTimeSpan;
                    if (this.txtStartDate.Text.Length == 4) //start/.endDate are years only
                        txtTimeSpan = ClsGlobal.cLanguage.Read("frmStatistic_msgTimePeriod") + ": " + new DateTime(this.txtStartDate.Value.Year, 1, 1).ToShortDateString() + " - " + new DateTime(this.txtEndDate.Value.Year, 12, 31).ToShortDateString();
                    else
                        txtTimeSpan = ClsGlobal.cLanguage.Read("frmStatistic_msgTimePeriod") + ": " + this.txtStartDate.Value.ToShortDateString() + " - " + this.txtEndDate.Value.ToShortDateString();
                    txtChartTitle += Environment.NewLine + txtTimeSpan;

                    Title title = new Title(txtChartTitle);
                    title.Docking = Docking.Top;
                    title.Font = new Font("Arial", 10, FontStyle.Bold);
                    this.chart.Titles.Add(title);

                    this.chart.Series.Add("businessVolumen");
                    this.chart.Series["businessVolumen"].ChartType = SeriesChartType.Column;
                    this.chart.Series["businessVolumen"].Color = Color.Green;
                    this.chart.Series["businessVolumen"].YValueType = ChartValueType.Double;
                    this.chart.Series["businessVolumen"].CustomProperties = "DrawingStyle=Cylinder";

                    this.chart.ChartAreas.Add("ChartMainArea");
                    this.chart.BackColor = Color.FromArgb(237, 244, 247);
                    this.chart.ChartAreas["ChartMainArea"].BackColor = Color.FromArgb(237, 244, 247);
                    this.chart.ChartAreas["ChartMainArea"].AxisY.LabelStyle.Format = "C";
                    this.chart.ChartAreas["ChartMainArea"].AxisY.LabelStyle.Font = new Font("Arial", 8);
                    this.chart.ChartAreas["ChartMainArea"].AxisX.LabelStyle.Font = new Font("Arial", 7);
                    this.chart.ChartAreas["ChartMainArea"].AxisX.Interval = 1;
                    this.chart.ChartAreas["ChartMainArea"].AxisY.Interval = 0; // no interval, calculated by maximum

                    Legend legend = new Legend("Legende");
                    this.chart.Legends.Add(legend);
                    this.chart.Legends[0].BorderColor = Color.Black;
                    this.chart.Legends[0].Docking = Docking.Bottom;
                    this.chart.Legends[0].IsDockedInsideChartArea = false;
                    this.chart.Legends[0].TableStyle = LegendTableStyle.Wide;
                    this.chart.Legends[0].Alignment = StringAlignment.Center;

                    this.chart.Series["businessVolumen"].LegendText = ClsGlobal.cLanguage.Read("frmStatistic_lvTableBusinessVolumencolSalesVolumen");

                    // One point per customer; iCount follows the point index so each tooltip lands
                    // on its own column.
                    int iCount = 0;
                    foreach (StatisticReportCustomerLine srbvl in lstBusinessVolumen) {
                        this.chart.Series["businessVolumen"].Points.AddXY(srbvl.CustomerName, srbvl.BusinessVolumen);
                        this.chart.Series["businessVolumen"].Points[iCount].ToolTip = srbvl.CustomerName + Environment.NewLine
                        + "Anzahl d. Rechnungen: " + srbvl.CountOfBills.ToString() + Environment.NewLine + String.Format("{0:C}", srbvl.BusinessVolumen);
                        iCount++;
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show("frmStatistic::SetCustomerBusinessVolumenToChart()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmStatistic::SetCustomerBusinessVolumenToChart():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        /// <summary>
        /// Maps the checked time view to ClsGlobal.TimeView, builds a new statistic object,
        /// subscribes to its NewBusinessVolumen event and asks it for the data; the screen is
        /// updated from that event, not from this method.
        /// </summary>
        private void ShowBusinessVolumen() {
            try {
                if (this.txtStartDate.Value <= this.txtEndDate.Value) {
                    ClsGlobal.TimeView enTimeview;
                    // Buttons are tested daily, monthly, quarterly in turn; if none of them is
                    // checked, Yearly is used.
                    if (this.optDaily.Checked == true)
                        enTimeview = ClsGlobal.TimeView.Daily;
                    else if (this.optMonthly.Checked == true)
                        enTimeview = ClsGlobal.TimeView.Monthly;
                    else if (this.optQuarterly.Checked == true)
                        enTimeview = ClsGlobal.TimeView.Quartarly;
                    else
                        enTimeview = ClsGlobal.TimeView.Yearly;
                    // The new object replaces the field read by PreviewBusinessVolumen, so a
                    // preview uses the totals of the latest time-based search.
                    this.statisticBusinessVolumen = new StatisticBusinessVolumen(enTimeview, this.txtStartDate.Value, this.txtEndDate.Value, ClsGlobal.cConfig.ConnectionString);
                    // The handler is attached before GetBusinessVolumen, so an event raised during
                    // that call is not missed.
                    this.statisticBusinessVolumen.NewBusinessVolumen += new EventHandler<StatisticBusinessVolumenEvent>(this.statisticBusinessVolumen_NewBusinessVolumen);
                    // The same time view, range and connection string given to the constructor are
                    // passed again here.
                    this.statisticBusinessVolumen.GetBusinessVolumen(enTimeview, this.txtStartDate.Value, this.txtEndDate.Value, ClsGlobal.cConfig.ConnectionString);
                } else {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmStatistic_msgDateValuesInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } catch (Exception ex) {
                MessageBox.Show("frmStatistic::ShowBusinessVolumen()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmStatistic::ShowBusinessVolumen():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        /// <summary>
        /// A null BusinessVolumen in the event skips the update and leaves the previous table and
        /// chart. Otherwise the object goes to the table and chart fillers on two new threads,
        /// which marshal to the UI thread themselves.
        /// </summary>
        private void statisticBusinessVolumen_NewBusinessVolumen(object sender, StatisticBusinessVolumenEvent e) {
            if (e.BusinessVolumen != null) {
                System.Threading.ParameterizedThreadStart thParameterSetBusinessVolumenToTable = new System.Threading.ParameterizedThreadStart(this.SetBusinessVolumenToTable);
                System.Threading.Thread thSetBusinessVolumenToTable = new System.Threading.Thread(thParameterSetBusinessVolumenToTable);
                thSetBusinessVolumenToTable.Priority = System.Threading.ThreadPriority.Normal;

                // The event's object, not the field, is what the fillers display; the field is
                // what the preview reads.
                thSetBusinessVolumenToTable.Start(e.BusinessVolumen);

                System.Threading.ParameterizedThreadStart thParameterSetBusinessVolumenToChart = new System.Threading.ParameterizedThreadStart(this.SetBusinessVolumenToChart);
                System.Threading.Thread thSetBusinessVolumenToChart = new System.Threading.Thread(thParameterSetBusinessVolumenToChart);
                thSetBusinessVolumenToChart.Priority = System.Threading.ThreadPriority.Normal;

                thSetBusinessVolumenToChart.Start(e.BusinessVolumen);
            }
        }

        // Set the statistic business volumen to the view list
        private void SetBusinessVolumenToTable(Object sbv) {
            // Restores the time-based layout: all five columns visible, the currency format back
            // on the third column, all three totals and their labels visible, each total box with
            // its own tooltip.
            try {
                if (this.InvokeRequired) {
                    SetBusinessVolumenToListViewDelegate del = new SetBusinessVolumenToListViewDelegate(this.SetBusinessVolumenToTable);
                    this.Invoke(del, new object[] { sbv });
                } else {
                    StatisticBusinessVolumen statisticBusinessVolumen = sbv as StatisticBusinessVolumen;
                    this.Cursor = Cursors.WaitCursor;
                    this.SuspendLayout();

                    DateTime dThis = DateTime.Now;

                    this.lvTableBusinessVolumen.Items.Clear();
                    // Resets the virtual row count to zero before the new objects are set.
                    this.lvTableBusinessVolumen.VirtualListSize = 0;

                    this.colTimePeriod.Text = ClsGlobal.cLanguage.Read("frmStatistic_lvTableBusinessVolumencolTimePeriod");
                    // The period column is narrower here (width 120, at most 160) than the 350
                    // used for names in the ranked modes.
                    this.colTimePeriod.MaximumWidth = 160;
                    this.colTimePeriod.Width = 120;
                    this.colIncomingPaymentsVolumen.Text = ClsGlobal.cLanguage.Read("frmStatistic_lvTableBusinessVolumencolIncomingPaymentsVolumen");
                    // Restores the currency format that the ranked modes clear.
                    this.colIncomingPaymentsVolumen.AspectToStringFormat = "{0:C}";
                    this.colStornoVolumen.IsVisible = true;
                    this.colOpenVolumen.IsVisible = true;
                    this.colOpenVolumen.Text = ClsGlobal.cLanguage.Read("frmStatistic_lvTableBusinessVolumencolOpenVolumen");
                    this.colStornoVolumen.Text = ClsGlobal.cLanguage.Read("frmStatistic_lvTableBusinessVolumencolStornoVolumen");
                    // Rebuild after making both extra columns visible again, or they stay hidden
                    // from a ranked mode.
                    this.lvTableBusinessVolumen.RebuildColumns();
                    this.txtTotalIncomingAmount.Visible = true;
                    this.txtTotalOpenAmount.Visible = true;
                    this.lblTotalIncomingAmount.Visible = true;
                    this.lblTotalOpenAmount.Visible = true;

                    this.colTimePeriod.ToolTipText = ClsGlobal.cLanguage.Read("frmStatistic_toolTipTimePeriod"); ;
                    this.colSalesVolumen.ToolTipText = ClsGlobal.cLanguage.Read("frmStatistic_toolTipBusinessVolumenBusinessVolumen"); ;
                    this.colIncomingPaymentsVolumen.ToolTipText = ClsGlobal.cLanguage.Read("frmStatistic_toolTipBusinessVolumenIncomingPaymentVolumen"); ;
                    this.colOpenVolumen.ToolTipText = ClsGlobal.cLanguage.Read("frmStatistic_toolTipBusinessVolumenOpenAmountVolumen");
                    this.colStornoVolumen.ToolTipText = ClsGlobal.cLanguage.Read("frmStatistic_toolTipBusinessVolumenStornoVolumen");

                    this.toolTip.SetToolTip(this.txtTotalBusinessVolumen, ClsGlobal.cLanguage.Read("frmStatistic_toolTipBusinessVolumenTotalBusinessVolumen"));
                    // Unlike the ranked modes, all three total boxes get tooltips, since all three
                    // are visible here.
                    this.toolTip.SetToolTip(this.txtTotalIncomingAmount, ClsGlobal.cLanguage.Read("frmStatistic_toolTipBusinessVolumenTotalIncomingPaymentVolumen"));
                    this.toolTip.SetToolTip(this.txtTotalOpenAmount, ClsGlobal.cLanguage.Read("frmStatistic_toolTipBusinessVolumenTotalOpenAmountVolumen"));

                    DateTime dNow = DateTime.Now;
                    TimeSpan tsTime = dNow - dThis;

                    ClsLog.Instance.LOG_3("frmStatistic::SetBusinessVolumenToTable()::Time messure::Action: Clear ListView items takes: " + tsTime.Seconds.ToString() + "s or: " + tsTime.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_STATISTIC);

                    dThis = DateTime.Now;
                    // Lines are StatisticReportLineBase objects, one per period of the chosen time
                    // view.
                    List<StatisticReportLineBase> lstBusinessVolumen = statisticBusinessVolumen.BusinessVolumenList;

                    dNow = DateTime.Now;
                    tsTime = dNow - dThis;

                    ClsLog.Instance.LOG_3("frmStatistic::SetBusinessVolumenToTable()::Time messure::Action: GetBusinessVolumen takes: " + tsTime.Seconds.ToString() + "s or: " + tsTime.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_STATISTIC);

                    dThis = DateTime.Now;
                    // Period labels the row; the other getters read the money columns, with
                    // OpenAmountVolumen in the open column and StornoVolumen in the cancellation
                    // column.
                    this.colTimePeriod.AspectGetter = delegate (object x) {
                        return ((StatisticReportLineBase)x).Period;
                    };

                    this.colSalesVolumen.AspectGetter = delegate (object x) {
                        return ((StatisticReportLineBase)x).BusinessVolumen;
                    };

                    this.colIncomingPaymentsVolumen.AspectGetter = delegate (object x) {
                        return ((StatisticReportLineBase)x).IncomingPaymentVolumen;
                    };

                    this.colStornoVolumen.AspectGetter = delegate (object x) {
                        return ((StatisticReportLineBase)x).StornoVolumen;
                    };

                    this.colOpenVolumen.AspectGetter = delegate (object x) {
                        return ((StatisticReportLineBase)x).OpenAmountVolumen;
                    };

                    dNow = DateTime.Now;
                    tsTime = dNow - dThis;

                    ClsLog.Instance.LOG_3("frmStatistic::SetBusinessVolumenToTable()::Time messure::Action: Set AspectGetters takes: " + tsTime.Seconds.ToString() + "s or: " + tsTime.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_STATISTIC);

                    dThis = DateTime.Now;

                    // Shows the period lines and fills all three total boxes as currency from the
                    // statistic object's totals.
                    this.lvTableBusinessVolumen.SetObjects(lstBusinessVolumen);
                    this.txtTotalBusinessVolumen.Text = String.Format("{0:C}", statisticBusinessVolumen.TotalBusinessVolumen);
                    this.txtTotalIncomingAmount.Text = String.Format("{0:C}", statisticBusinessVolumen.TotalIncomingPaymentVolumen);
                    this.txtTotalOpenAmount.Text = String.Format("{0:C}", statisticBusinessVolumen.TotalOpenVolumen);

                    dNow = DateTime.Now;
                    tsTime = dNow - dThis;

                    ClsLog.Instance.LOG_3("frmStatistic::SetBusinessVolumenToTable()::Time messure::Action: SetObjects to ListView takes : " + tsTime.Seconds.ToString() + "s or: " + tsTime.Milliseconds.ToString() + "ms for " + lstBusinessVolumen.Count.ToString() + " items.", ClsGlobal.COMPONENT_STATISTIC);

                    this.ResumeLayout();

                    this.Cursor = Cursors.Default;
                }
            } catch (Exception ex) {
                // Restores layout and cursor before showing and logging the error.
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmStatistic::SetBusinessVolumenToTable()::Error: The Load of business volumen to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmStatistic::SetBusinessVolumenToTable():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        /// <summary>
        /// Draws three column series per period, business volume, open amount and incoming
        /// payments, sharing X values so the three columns of one period stand side by side.
        /// </summary>
        private void SetBusinessVolumenToChart(Object sbv) {
            try {
                if (this.InvokeRequired) {
                    SetBusinessVolumenToChartDelegate del = new SetBusinessVolumenToChartDelegate(this.SetBusinessVolumenToChart);
                    this.Invoke(del, new object[] { sbv });
                } else {
                    StatisticBusinessVolumen statisticBusinessVolumen = sbv as StatisticBusinessVolumen;
                    // Lines come from the event's statistic object, the same one the table filler
                    // received.
                    List<StatisticReportLineBase> lstBusinessVolumen = statisticBusinessVolumen.BusinessVolumenList;

                    this.chart.Series.Clear();
                    this.chart.ChartAreas.Clear();
                    this.chart.Legends.Clear();
                    this.chart.Titles.Clear();

                    // Set the chart title
                    String txtChartTitle = ClsGlobal.cLanguage.Read("generally_document_business_volumen");
                    String txtTimeSpan, txtTimeView;
                    if (this.txtStartDate.Text.Length == 4) //start/.endDate are years only
                        txtTimeSpan = ClsGlobal.cLanguage.Read("frmStatistic_msgTimePeriod") + ": " + new DateTime(this.txtStartDate.Value.Year, 1, 1).ToShortDateString() + " - " + new DateTime(this.txtEndDate.Value.Year, 12, 31).ToShortDateString();
                    else
                        txtTimeSpan = ClsGlobal.cLanguage.Read("frmStatistic_msgTimePeriod") + ": " + this.txtStartDate.Value.ToShortDateString() + " - " + this.txtEndDate.Value.ToShortDateString();
                    // Only one time view is checked at a time, so only one of these suffixes is
                    // appended even though the last two tests are plain ifs.
                    txtTimeView = ClsGlobal.cLanguage.Read("frmStatistic_msgKindOfStatistic");
                    if (this.optDaily.Checked == true)
                        txtTimeView += ": " + ClsGlobal.cLanguage.Read("frmStatistic_optDaily");
                    else if (this.optMonthly.Checked == true)
                        txtTimeView += ": " + ClsGlobal.cLanguage.Read("frmStatistic_optMonthly");
                    if (this.optQuarterly.Checked == true)
                        txtTimeView += ": " + ClsGlobal.cLanguage.Read("frmStatistic_optQuarterly");
                    if (this.optYearly.Checked == true)
                        txtTimeView += ": " + ClsGlobal.cLanguage.Read("frmStatistic_optYearly");

                    // Title layout: report name, then period and statistic kind on a second line
                    // separated by a comma.
                    txtChartTitle += Environment.NewLine + txtTimeSpan + ", " + txtTimeView;

                    Title title = new Title(txtChartTitle);
                    title.Docking = Docking.Top;
                    title.Font = new Font("Arial", 10, FontStyle.Bold);
                    this.chart.Titles.Add(title);

                    // Series are added in this order, which is the order they are drawn and listed
                    // in the legend: business volume, open amount, incoming payments.
                    this.chart.Series.Add("businessVolumen");
                    this.chart.Series.Add("openAmountVolumen");
                    this.chart.Series.Add("incomingPaymentVolumen");

                    this.chart.Series["businessVolumen"].ChartType = SeriesChartType.Column;
                    this.chart.Series["incomingPaymentVolumen"].ChartType = SeriesChartType.Column;
                    this.chart.Series["openAmountVolumen"].ChartType = SeriesChartType.Column;

                    // Green for business volume, lime green for incoming payments, red for the
                    // open amount.
                    this.chart.Series["businessVolumen"].Color = Color.Green;
                    this.chart.Series["incomingPaymentVolumen"].Color = Color.LimeGreen;
                    this.chart.Series["openAmountVolumen"].Color = Color.Red;

                    this.chart.Series["businessVolumen"].YValueType = ChartValueType.Double;
                    this.chart.Series["incomingPaymentVolumen"].YValueType = ChartValueType.Double;
                    this.chart.Series["openAmountVolumen"].YValueType = ChartValueType.Double;

                    this.chart.Series["businessVolumen"].CustomProperties = "DrawingStyle=Cylinder";
                    this.chart.Series["incomingPaymentVolumen"].CustomProperties = "DrawingStyle=Cylinder";
                    this.chart.Series["openAmountVolumen"].CustomProperties = "DrawingStyle=Cylinder";

                    this.chart.ChartAreas.Add("ChartMainArea");
                    this.chart.BackColor = Color.FromArgb(237, 244, 247);
                    this.chart.ChartAreas["ChartMainArea"].BackColor = Color.FromArgb(237, 244, 247);
                    this.chart.ChartAreas["ChartMainArea"].AxisY.LabelStyle.Format = "C";
                    this.chart.ChartAreas["ChartMainArea"].AxisY.LabelStyle.Font = new Font("Arial", 8);
                    this.chart.ChartAreas["ChartMainArea"].AxisX.LabelStyle.Font = new Font("Arial", 7);
                    this.chart.ChartAreas["ChartMainArea"].AxisX.Interval = 1;
                    this.chart.ChartAreas["ChartMainArea"].AxisY.Interval = 0; // no interval, calculated by maximum

                    Legend legend = new Legend("Legende");
                    this.chart.Legends.Add(legend);
                    this.chart.Legends[0].BorderColor = Color.Black;
                    this.chart.Legends[0].Docking = Docking.Bottom;
                    this.chart.Legends[0].IsDockedInsideChartArea = false;
                    this.chart.Legends[0].TableStyle = LegendTableStyle.Wide;
                    this.chart.Legends[0].Alignment = StringAlignment.Center;

                    // Legend captions come from the fields cached in the constructor, not from a
                    // fresh language read.
                    this.chart.Series["businessVolumen"].LegendText = this.businessVolumenText;
                    this.chart.Series["incomingPaymentVolumen"].LegendText = this.incomingPaymentVolumenText;
                    this.chart.Series["openAmountVolumen"].LegendText = this.openAmountVolumenText;

                    // Each series gets one point per line, so iCount indexes the same period in
                    // all three and each tooltip pairs its caption, the period and the value as
                    // currency.
                    int iCount = 0;
                    foreach (StatisticReportLineBase srbvl in lstBusinessVolumen) {
                        this.chart.Series["businessVolumen"].Points.AddXY(srbvl.Period, srbvl.BusinessVolumen);
                        this.chart.Series["incomingPaymentVolumen"].Points.AddXY(srbvl.Period, srbvl.IncomingPaymentVolumen);
                        this.chart.Series["openAmountVolumen"].Points.AddXY(srbvl.Period, srbvl.OpenAmountVolumen);
                        this.chart.Series["businessVolumen"].Points[iCount].ToolTip = this.businessVolumenText + Environment.NewLine
                        + srbvl.Period + Environment.NewLine + String.Format("{0:C}", srbvl.BusinessVolumen);
                        this.chart.Series["incomingPaymentVolumen"].Points[iCount].ToolTip = this.incomingPaymentVolumenText + Environment.NewLine
                        + srbvl.Period + Environment.NewLine + String.Format("{0:C}", srbvl.IncomingPaymentVolumen);
                        this.chart.Series["openAmountVolumen"].Points[iCount].ToolTip = this.openAmountVolumenText + Environment.NewLine
                        + srbvl.Period + Environment.NewLine + String.Format("{0:C}", srbvl.OpenAmountVolumen);
                        iCount++;
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show("frmStatistic::SetBusinessVolumenToChart()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmStatistic::SetBusinessVolumenToChart():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        /// <summary>
        /// Search button handler: starts the search of the checked mode. It runs on the UI thread,
        /// unlike the initial time-based search started from Load; with no mode checked it does
        /// nothing.
        /// </summary>
        private void cmdStart_Click(object sender, EventArgs e) {
            if (this.optBusinessVolumen.Checked == true)
                this.ShowBusinessVolumen();
            else if (this.optCustomerBusinessVolumen.Checked == true)
                this.ShowCustomerVolumen();
            else if (this.optProductBusinessVolumen.Checked == true)
                this.ShowProductVolumen();
            else if (this.optProductCategoryBusinessVolumen.Checked == true)
                this.ShowProductCategoryBusinessVolumen();
        }

        /// <summary>
        /// Runs on both check and uncheck, since it does not test Checked. Re-enables the time
        /// views, disables the row limit and picks the picker format from the current time view;
        /// the dates themselves are left as they are.
        /// </summary>
        private void optBusinessVolumen_CheckedChanged(object sender, EventArgs e) {
            this.optDaily.Enabled = true;
            this.optMonthly.Enabled = true;
            this.optQuarterly.Enabled = true;
            this.optYearly.Enabled = true;
            this.txtDataCount.Enabled = false;
            if (this.optDaily.Checked == true) {
                this.txtStartDate.CustomFormat = "";
                this.txtStartDate.Format = DateTimePickerFormat.Short;
                this.txtEndDate.CustomFormat = "";
                this.txtEndDate.Format = DateTimePickerFormat.Short;
            } else {
                this.txtStartDate.CustomFormat = "yyyy";
                this.txtStartDate.Format = DateTimePickerFormat.Custom;
                this.txtEndDate.CustomFormat = "yyyy";
                this.txtEndDate.Format = DateTimePickerFormat.Custom;
            }
        }

        /// <summary>
        /// Runs on both check and uncheck. Ranked modes ignore the time view, so its buttons are
        /// disabled, the row limit enabled, and the range reset to January 1 of the current year
        /// through today in short date format.
        /// </summary>
        private void optCustomerBusinessVolumen_CheckedChanged(object sender, EventArgs e) {
            this.optDaily.Enabled = false;
            this.optMonthly.Enabled = false;
            this.optQuarterly.Enabled = false;
            this.optYearly.Enabled = false;
            this.txtDataCount.Enabled = true;
            this.txtStartDate.CustomFormat = "";
            this.txtStartDate.Format = DateTimePickerFormat.Short;
            this.txtEndDate.CustomFormat = "";
            this.txtEndDate.Format = DateTimePickerFormat.Short;
            this.txtStartDate.Value = new DateTime(DateTime.Today.Year, 1, 1);
            this.txtEndDate.Value = DateTime.Today;
        }

        /// <summary>
        /// Same settings as the customer mode: time views off, row limit on, range from the start
        /// of the current year to today.
        /// </summary>
        private void optProductBusinessVolumen_CheckedChanged(object sender, EventArgs e) {
            this.optDaily.Enabled = false;
            this.optMonthly.Enabled = false;
            this.optQuarterly.Enabled = false;
            this.optYearly.Enabled = false;
            this.txtDataCount.Enabled = true;
            this.txtStartDate.CustomFormat = "";
            this.txtStartDate.Format = DateTimePickerFormat.Short;
            this.txtEndDate.CustomFormat = "";
            this.txtEndDate.Format = DateTimePickerFormat.Short;
            this.txtStartDate.Value = new DateTime(DateTime.Today.Year, 1, 1);
            this.txtEndDate.Value = DateTime.Today;
        }

        /// <summary>
        /// Same settings as the customer and product modes, for the category ranking.
        /// </summary>
        private void optProductCategoryBusinessVolumen_CheckedChanged(object sender, EventArgs e) {
            this.optDaily.Enabled = false;
            this.optMonthly.Enabled = false;
            this.optQuarterly.Enabled = false;
            this.optYearly.Enabled = false;
            this.txtDataCount.Enabled = true;
            this.txtStartDate.CustomFormat = "";
            this.txtStartDate.Format = DateTimePickerFormat.Short;
            this.txtEndDate.CustomFormat = "";
            this.txtEndDate.Format = DateTimePickerFormat.Short;
            this.txtStartDate.Value = new DateTime(DateTime.Today.Year, 1, 1);
            this.txtEndDate.Value = DateTime.Today;
        }

        /// <summary>
        /// Same dispatch as the preview button, passing false as the preview flag to the report
        /// method of the checked mode.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e) {
            bool bPreview = false;
            if (this.optBusinessVolumen.Checked == true) {
                this.PreviewBusinessVolumen(bPreview);
            } else if (this.optCustomerBusinessVolumen.Checked == true) {
                this.PreviewCustomerVolumen(bPreview);
            } else if (this.optProductBusinessVolumen.Checked == true) {
                this.PreviewProductVolumen(bPreview);
            } else if (this.optProductCategoryBusinessVolumen.Checked == true) {
                this.PreviewProductCategoryBusinessVolumen(bPreview);
            }
        }

        /// <summary>
        /// Passes true as the preview flag; with no mode checked, nothing happens.
        /// </summary>
        private void cmdPreview_Click(object sender, EventArgs e) {
            bool bPreview = true;
            if (this.optBusinessVolumen.Checked == true) {
                this.PreviewBusinessVolumen(bPreview);
            } else if (this.optCustomerBusinessVolumen.Checked == true) {
                this.PreviewCustomerVolumen(bPreview);
            } else if (this.optProductBusinessVolumen.Checked == true) {
                this.PreviewProductVolumen(bPreview);
            } else if (this.optProductCategoryBusinessVolumen.Checked == true) {
                this.PreviewProductCategoryBusinessVolumen(bPreview);
            }
        }

        /// <summary>
        /// Builds a report handler on the shared engine, fills its description, a chart snapshot
        /// and five totals from statisticBusinessVolumen, then passes the period lines to
        /// CreateReport; if the report file is absent only a warning is shown.
        /// </summary>
        private void PreviewBusinessVolumen(bool preview) {
            HandleBusinessVolumenReport handleBusinessVolumenReport = new HandleBusinessVolumenReport(this.LL);
            // The report layout file is looked up in the configured reports folder under a fixed
            // name from ClsGlobal.
            string reportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_BUSINESS_VOLUMEN);

            if (File.Exists(reportFile) == true) {
                SetBusinessVolumenReportData(handleBusinessVolumenReport, reportFile);
                // Assigned after SetBusinessVolumenReportData, so this value replaces the one set
                // there from UsePrePrintedReports alone.
                handleBusinessVolumenReport.ShowReportHeading = ClsGlobal.ShowReportHeading(!ClsGlobal.cConfig.UsePrePrintedReports, false);

                // The chart is saved as a bitmap into memory and loaded back as a Bitmap, so the
                // report gets whatever the chart shows now, which is the mode drawn last.
                Stream stream = new MemoryStream();
                this.chart.SaveImage(stream, ChartImageFormat.Bmp);
                handleBusinessVolumenReport.ChartImage = new Bitmap(stream);
                // Totals come from the stored statistic object, not from the text boxes;
                // TotalSkontoVolumen and TotalStornoVolumen reach the report although the screen
                // shows no total box for either.
                handleBusinessVolumenReport.TotalBusinessVolumen = this.statisticBusinessVolumen.TotalBusinessVolumen;
                handleBusinessVolumenReport.TotalIncomingPaymentVolumen = this.statisticBusinessVolumen.TotalIncomingPaymentVolumen;
                handleBusinessVolumenReport.TotalOpenVolumen = this.statisticBusinessVolumen.TotalOpenVolumen;
                handleBusinessVolumenReport.TotalSkontoVolumen = this.statisticBusinessVolumen.TotalSkontoVolumen;
                handleBusinessVolumenReport.TotalStornoVolumen = this.statisticBusinessVolumen.TotalStornoVolumen;

                handleBusinessVolumenReport.Designer = false;
                handleBusinessVolumenReport.Preview = preview;

                // The period lines of the last time-based search become the report's data source.
                handleBusinessVolumenReport.CreateReport(this.statisticBusinessVolumen.BusinessVolumenList);
            } else {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmStatistic_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same steps for customers; the customer total is passed both into the description text
        /// and as TotalBusinessVolumen.
        /// </summary>
        private void PreviewCustomerVolumen(bool preview) {
            HandleCustomerBusinessVolumenReport handleCustomerBusinessVolumenReport = new HandleCustomerBusinessVolumenReport(this.LL);
            string reportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_CUSTOMER_BUSINESS_VOLUMEN);

            if (File.Exists(reportFile) == true) {
                // Reads statisticCustomerBusinessVolumen, which is set only by a customer search.
                SetCustomerBusinessVolumenReportData(handleCustomerBusinessVolumenReport, this.statisticCustomerBusinessVolumen.TotalBusinessVolumen, reportFile);
                handleCustomerBusinessVolumenReport.ShowReportHeading = ClsGlobal.ShowReportHeading(!ClsGlobal.cConfig.UsePrePrintedReports, false);

                Stream stream = new MemoryStream();
                this.chart.SaveImage(stream, ChartImageFormat.Bmp);
                handleCustomerBusinessVolumenReport.ChartImage = new Bitmap(stream);
                handleCustomerBusinessVolumenReport.TotalBusinessVolumen = this.statisticCustomerBusinessVolumen.TotalBusinessVolumen;

                handleCustomerBusinessVolumenReport.Designer = false;
                handleCustomerBusinessVolumenReport.Preview = preview;

                handleCustomerBusinessVolumenReport.CreateReport(this.statisticCustomerBusinessVolumen.CustomerBusinessVolumenList);
            } else {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmStatistic_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same steps for products, plus MindestAnteil, computed from the product list before the
        /// chart snapshot is taken.
        /// </summary>
        private void PreviewProductVolumen(bool preview) {
            HandleProductBusinessVolumenReport handleProductBusinessVolumenReport = new HandleProductBusinessVolumenReport(this.LL);
            string reportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_PRODUCT_BUSINESS_VOLUMEN);

            if (File.Exists(reportFile) == true) {
                SetProductBusinessVolumenReportData(handleProductBusinessVolumenReport, this.statisticProductBusinessVolumen.TotalBusinessVolumen, reportFile);
                handleProductBusinessVolumenReport.ShowReportHeading = ClsGlobal.ShowReportHeading(!ClsGlobal.cConfig.UsePrePrintedReports, false);
                try {
                    // MindestAnteil is the share in percent of the line at index 10, the eleventh,
                    // in the total: 500 of 10000 gives 500 * 100 / 10000 = 5. With ten or fewer
                    // lines the index throws, and a zero total throws on decimal division; both
                    // end in 0 below.
                    handleProductBusinessVolumenReport.MindestAnteil = (double)(this.statisticProductBusinessVolumen.ProductBusinessVolumenList[10].BusinessVolumen * 100 / this.statisticProductBusinessVolumen.TotalBusinessVolumen);
                } catch (Exception) {
                    handleProductBusinessVolumenReport.MindestAnteil = 0;
                }
                Stream stream = new MemoryStream();
                this.chart.SaveImage(stream, ChartImageFormat.Bmp);
                handleProductBusinessVolumenReport.ChartImage = new Bitmap(stream);
                handleProductBusinessVolumenReport.TotalBusinessVolumen = this.statisticProductBusinessVolumen.TotalBusinessVolumen;

                handleProductBusinessVolumenReport.Designer = false;
                handleProductBusinessVolumenReport.Preview = preview;

                // The product lines of the last product search become the report's data source.
                handleProductBusinessVolumenReport.CreateReport(this.statisticProductBusinessVolumen.ProductBusinessVolumenList);
            } else {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmStatistic_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same steps for product categories, with the category total in the description and as
        /// TotalBusinessVolumen.
        /// </summary>
        private void PreviewProductCategoryBusinessVolumen(bool preview) {
            HandleProductCategoryBusinessVolumenReport handleProductCategoryBusinessVolumenReport = new HandleProductCategoryBusinessVolumenReport(this.LL);
            string reportFile = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_PRODUCT_CATEGORY_BUSINESS_VOLUMEN);

            if (File.Exists(reportFile) == true) {
                // Reads statisticProductCategoryBusinessVolumen, which is set only by a category
                // search.
                SetProductCategoryBusinessVolumenReportData(handleProductCategoryBusinessVolumenReport, this.statisticProductCategoryBusinessVolumen.TotalBusinessVolumen, reportFile);
                handleProductCategoryBusinessVolumenReport.ShowReportHeading = ClsGlobal.ShowReportHeading(!ClsGlobal.cConfig.UsePrePrintedReports, false);

                Stream stream = new MemoryStream();
                this.chart.SaveImage(stream, ChartImageFormat.Bmp);
                handleProductCategoryBusinessVolumenReport.ChartImage = new Bitmap(stream);
                handleProductCategoryBusinessVolumenReport.TotalBusinessVolumen = this.statisticProductCategoryBusinessVolumen.TotalBusinessVolumen;

                handleProductCategoryBusinessVolumenReport.Designer = false;
                handleProductCategoryBusinessVolumenReport.Preview = preview;

                handleProductCategoryBusinessVolumenReport.CreateReport(this.statisticProductCategoryBusinessVolumen.ProductCategoryBusinessVolumenList);
            } else {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmStatistic_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fills the report metadata, text block, number cycle, file, creation date and name, and
        /// builds a two-line description of period and statistic kind that depends on the checked
        /// time view.
        /// </summary>
        private void SetBusinessVolumenReportData(HandleBusinessVolumenReport handleBusinessVolumenReport, String reportFile) {
            try {
                handleBusinessVolumenReport.TextBlock = new ClsTextBlocks(Documents.Angebot);
                handleBusinessVolumenReport.NumberCycle = new ClsNumberCycles();
                handleBusinessVolumenReport.AbsReportFile = reportFile;
                handleBusinessVolumenReport.ReportCreationDate = DateTime.Today;
                handleBusinessVolumenReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                handleBusinessVolumenReport.ReportName = ClsGlobal.cLanguage.Read("generally_document_business_volumen");
                string reportDescription = "";
                reportDescription += ClsGlobal.cLanguage.Read("generally_document_time_period");
                // Daily prints the exact picker dates; monthly and quarterly widen the range to
                // whole years, from January 1 of the start year to December 31 of the end year;
                // yearly prints only the two year numbers.
                if (this.optDaily.Checked) {
                    reportDescription += " " + this.txtStartDate.Value.ToShortDateString();
                    reportDescription += " - " + this.txtEndDate.Value.ToShortDateString();
                    reportDescription += Environment.NewLine;
                    reportDescription += ClsGlobal.cLanguage.Read("generally_document_kind_of_statistic") + " ";
                    reportDescription += ClsGlobal.cLanguage.Read("generally_timeViewDaily");
                } else if (this.optMonthly.Checked) {
                    reportDescription += " " + new DateTime(this.txtStartDate.Value.Year, 1, 1).ToShortDateString();
                    reportDescription += " - " + new DateTime(this.txtEndDate.Value.Year, 12, 31).ToShortDateString();
                    reportDescription += Environment.NewLine;
                    reportDescription += ClsGlobal.cLanguage.Read("generally_document_kind_of_statistic") + " ";
                    reportDescription += ClsGlobal.cLanguage.Read("generally_timeViewMonthly");
                } else if (this.optQuarterly.Checked) {
                    reportDescription += " " + new DateTime(this.txtStartDate.Value.Year, 1, 1).ToShortDateString();
                    reportDescription += " - " + new DateTime(this.txtEndDate.Value.Year, 12, 31).ToShortDateString();
                    reportDescription += Environment.NewLine;
                    reportDescription += ClsGlobal.cLanguage.Read("generally_document_kind_of_statistic") + " ";
                    reportDescription += ClsGlobal.cLanguage.Read("generally_timeViewQuartarly");
                } else {
                    reportDescription += " " + this.txtStartDate.Value.Year.ToString();
                    reportDescription += " - " + this.txtEndDate.Value.Year.ToString();
                    reportDescription += Environment.NewLine;
                    reportDescription += ClsGlobal.cLanguage.Read("generally_document_kind_of_statistic") + " ";
                    reportDescription += ClsGlobal.cLanguage.Read("generally_timeViewYearly");
                }
                // The description text is built up in full before being assigned once here.
                handleBusinessVolumenReport.ReportDescription = reportDescription;
                // EndDate and StartDate carry the raw picker values, including day and month even
                // when only years were displayed.
                handleBusinessVolumenReport.EndDate = this.txtEndDate.Value;
                handleBusinessVolumenReport.StartDate = this.txtStartDate.Value;

            } catch (Exception ex) {
                // Errors are shown and logged but not rethrown, so PreviewBusinessVolumen carries
                // on with whatever fields were set before the failure.
                MessageBox.Show("frmStatistic::SetBusinessVolumenReportData()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmStatistic::SetBusinessVolumenReportData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        /// <summary>
        /// Description shows the exact picker dates and, on a second line, the total of the listed
        /// customers as currency, passed in by the caller.
        /// </summary>
        private void SetCustomerBusinessVolumenReportData(HandleCustomerBusinessVolumenReport handleCustomerBusinessVolumenReport, decimal totalTopCustomerBusinessVolumen, String reportFile) {
            try {
                handleCustomerBusinessVolumenReport.TextBlock = new ClsTextBlocks(Documents.Angebot);
                handleCustomerBusinessVolumenReport.NumberCycle = new ClsNumberCycles();
                handleCustomerBusinessVolumenReport.AbsReportFile = reportFile;
                handleCustomerBusinessVolumenReport.ReportCreationDate = DateTime.Today;
                handleCustomerBusinessVolumenReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                handleCustomerBusinessVolumenReport.ReportName = ClsGlobal.cLanguage.Read("generally_document_customer_business_volumen");
                string reportDescription = "";
                reportDescription += ClsGlobal.cLanguage.Read("generally_document_time_period");
                reportDescription += " " + this.txtStartDate.Value.ToShortDateString();
                reportDescription += " - " + this.txtEndDate.Value.ToShortDateString();
                reportDescription += Environment.NewLine + ClsGlobal.cLanguage.Read("frmStatistic_msgTopCustomersTotalBusinessVolumen") + " " + String.Format("{0:C}", totalTopCustomerBusinessVolumen);
                handleCustomerBusinessVolumenReport.ReportDescription = reportDescription;
                handleCustomerBusinessVolumenReport.EndDate = this.txtEndDate.Value;
                handleCustomerBusinessVolumenReport.StartDate = this.txtStartDate.Value;
            } catch (Exception ex) {
                MessageBox.Show("frmStatistic::SetCustomerBusinessVolumenReportData()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmStatistic::SetCustomerBusinessVolumenReportData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        /// <summary>
        /// Same metadata as for customers with product keys, plus a table description text for the
        /// report.
        /// </summary>
        private void SetProductBusinessVolumenReportData(HandleProductBusinessVolumenReport handleProductBusinessVolumenReport, decimal totalTopProductBusinessVolumen, String reportFile) {
            try {
                handleProductBusinessVolumenReport.TextBlock = new ClsTextBlocks(Documents.Angebot);
                handleProductBusinessVolumenReport.NumberCycle = new ClsNumberCycles();
                handleProductBusinessVolumenReport.AbsReportFile = reportFile;
                handleProductBusinessVolumenReport.ReportCreationDate = DateTime.Today;
                handleProductBusinessVolumenReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                handleProductBusinessVolumenReport.ReportName = ClsGlobal.cLanguage.Read("generally_document_product_business_volumen");
                string reportDescription = "";
                reportDescription += ClsGlobal.cLanguage.Read("generally_document_time_period");
                reportDescription += " " + this.txtStartDate.Value.ToShortDateString();
                reportDescription += " - " + this.txtEndDate.Value.ToShortDateString();
                // The second description line states the product total as currency, e.g. the total
                // of the ten listed products when the row limit is 10.
                reportDescription += Environment.NewLine + ClsGlobal.cLanguage.Read("frmStatistic_msgTopProductsTotalBusinessVolumen") + " " + String.Format("{0:C}", totalTopProductBusinessVolumen);
                handleProductBusinessVolumenReport.ReportDescription = reportDescription;
                handleProductBusinessVolumenReport.EndDate = this.txtEndDate.Value;
                handleProductBusinessVolumenReport.StartDate = this.txtStartDate.Value;
                handleProductBusinessVolumenReport.TableDescription = ClsGlobal.cLanguage.Read("frmStatistic_msgTopProductsTableDescription");

            } catch (Exception ex) {
                MessageBox.Show("frmStatistic::SetProductBusinessVolumenReportData()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmStatistic::SetProductBusinessVolumenReportData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        /// <summary>
        /// Same metadata as for products with category keys, including the table description.
        /// </summary>
        private void SetProductCategoryBusinessVolumenReportData(HandleProductCategoryBusinessVolumenReport handleProductCategoryBusinessVolumenReport, decimal totalTopProductCategoryBusinessVolumen, String reportFile) {
            try {
                handleProductCategoryBusinessVolumenReport.TextBlock = new ClsTextBlocks(Documents.Angebot);
                handleProductCategoryBusinessVolumenReport.NumberCycle = new ClsNumberCycles();
                handleProductCategoryBusinessVolumenReport.AbsReportFile = reportFile;
                handleProductCategoryBusinessVolumenReport.ReportCreationDate = DateTime.Today;
                handleProductCategoryBusinessVolumenReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                handleProductCategoryBusinessVolumenReport.ReportName = ClsGlobal.cLanguage.Read("generally_document_product_category_business_volumen");
                string reportDescription = "";
                reportDescription += ClsGlobal.cLanguage.Read("generally_document_time_period");
                reportDescription += " " + this.txtStartDate.Value.ToShortDateString();
                reportDescription += " - " + this.txtEndDate.Value.ToShortDateString();
                reportDescription += Environment.NewLine + ClsGlobal.cLanguage.Read("frmStatistic_msgTopProductCategoryTotalBusinessVolumen") + " " + String.Format("{0:C}", totalTopProductCategoryBusinessVolumen);
                handleProductCategoryBusinessVolumenReport.ReportDescription = reportDescription;
                handleProductCategoryBusinessVolumenReport.EndDate = this.txtEndDate.Value;
                handleProductCategoryBusinessVolumenReport.StartDate = this.txtStartDate.Value;
                handleProductCategoryBusinessVolumenReport.TableDescription = ClsGlobal.cLanguage.Read("frmStatistic_msgTopProductCategoryTableDescription");

            } catch (Exception ex) {
                MessageBox.Show("frmStatistic::SetProductCategoryBusinessVolumenReportData()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmStatistic::SetProductCategoryBusinessVolumenReportData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }

        /// <summary>
        /// Delegate types used by the InvokeRequired branches to re-run a method on the UI thread;
        /// each has the shape of the method it wraps, with the statistic class as parameter type.
        /// </summary>
        delegate void SetTextsDelegate();

        /// <summary>
        /// Used by SetBusinessVolumenToTable; this one and the next are the two period-mode
        /// delegates started from the NewBusinessVolumen handler.
        /// </summary>
        delegate void SetBusinessVolumenToListViewDelegate(StatisticBusinessVolumen statisticBusinessVolumen);

        delegate void SetBusinessVolumenToChartDelegate(StatisticBusinessVolumen statisticBusinessVolumen);

        /// <summary>
        /// Customer table and chart delegates, used when the customer fillers run on their worker
        /// threads.
        /// </summary>
        delegate void SetCustomerBusinessVolumenToListViewDelegate(StatisticCustomerBusinessVolumen statisticCustomerBusinessVolumen);

        delegate void SetCustomerBusinessVolumenToChartDelegate(StatisticCustomerBusinessVolumen statisticCustomerBusinessVolumen);

        /// <summary>
        /// Product table and chart delegates.
        /// </summary>
        delegate void SetProductBusinessVolumenToListViewDelegate(StatisticProductBusinessVolumen statisticProductBusinessVolumen);

        delegate void SetProductBusinessVolumenToChartDelegate(StatisticProductBusinessVolumen statisticProductBusinessVolumen);

        /// <summary>
        /// Category table and chart delegates; the chart delegate's parameter name differs but its
        /// type is the category statistic.
        /// </summary>
        delegate void SetProductCategoryBusinessVolumenToListViewDelegate(StatisticProductCategoryBusinessVolumen statisticProductCategoryBusinessVolumen);

        delegate void SetProductCategorieBusinessVolumenToChartDelegate(StatisticProductCategoryBusinessVolumen statisticProductBusinessVolumen);


        /// <summary>
        /// Disposing the container also releases LL and the three AlgoLayoutTable controls, since
        /// InitializeComponent creates them with this container.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Created at the top of InitializeComponent; stays null if that method was never reached,
        /// which Dispose checks for.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Designer layout: builds every control and wires Load, FormClosing, the radio
        /// CheckedChanged handlers, search, close and preview. optBusinessVolumen and optMonthly
        /// start checked, the list view runs in virtual mode with all five columns, and the chart
        /// and table sit on two tab pages above the totals row.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStatistic));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.optBusinessVolumen = new System.Windows.Forms.RadioButton();
            this.optCustomerBusinessVolumen = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.optYearly = new System.Windows.Forms.RadioButton();
            this.optQuarterly = new System.Windows.Forms.RadioButton();
            this.optMonthly = new System.Windows.Forms.RadioButton();
            this.optDaily = new System.Windows.Forms.RadioButton();
            this.optProductBusinessVolumen = new System.Windows.Forms.RadioButton();
            this.optProductCategoryBusinessVolumen = new System.Windows.Forms.RadioButton();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblDataCount = new System.Windows.Forms.Label();
            this.txtDataCount = new Calmeto.AlgoMaskedTextBox();
            this.txtTotalOpenAmount = new Calmeto.AlgoMaskedTextBox();
            this.txtTotalIncomingAmount = new Calmeto.AlgoMaskedTextBox();
            this.txtTotalBusinessVolumen = new Calmeto.AlgoMaskedTextBox();
            this.lblTotalOpenAmount = new System.Windows.Forms.Label();
            this.lblTotalIncomingAmount = new System.Windows.Forms.Label();
            this.lblTotalBusinessVolumen = new System.Windows.Forms.Label();
            this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lvTableBusinessVolumen = new BrightIdeasSoftware.FastObjectListView();
            this.colTimePeriod = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colSalesVolumen = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colIncomingPaymentsVolumen = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colOpenVolumen = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colStornoVolumen = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox2 = new Calmeto.AlgoPictureBox();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.algoLayoutTable6 = new Calmeto.AlgoLayoutTable(this.components);
            this.cmdSearch = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tabStatistic = new System.Windows.Forms.TabControl();
            this.tpDiagram = new System.Windows.Forms.TabPage();
            this.algoLayoutTableMain = new Calmeto.AlgoLayoutTable(this.components);
            this.tpTable1 = new System.Windows.Forms.TabPage();
            this.algoLayoutTable5 = new Calmeto.AlgoLayoutTable(this.components);
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvTableBusinessVolumen)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.algoLayoutTable6.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabStatistic.SuspendLayout();
            this.tpDiagram.SuspendLayout();
            this.algoLayoutTableMain.SuspendLayout();
            this.tpTable1.SuspendLayout();
            this.algoLayoutTable5.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // optBusinessVolumen
            // 
            this.optBusinessVolumen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optBusinessVolumen.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optBusinessVolumen.Checked = true;
            this.optBusinessVolumen.Location = new System.Drawing.Point(302, 13);
            this.optBusinessVolumen.Name = "optBusinessVolumen";
            this.optBusinessVolumen.Size = new System.Drawing.Size(144, 24);
            this.optBusinessVolumen.TabIndex = 3;
            this.optBusinessVolumen.TabStop = true;
            this.optBusinessVolumen.Text = "Umsatz---";
            this.optBusinessVolumen.UseVisualStyleBackColor = true;
            this.optBusinessVolumen.CheckedChanged += new System.EventHandler(this.optBusinessVolumen_CheckedChanged);
            // 
            // optCustomerBusinessVolumen
            // 
            this.optCustomerBusinessVolumen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optCustomerBusinessVolumen.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optCustomerBusinessVolumen.Location = new System.Drawing.Point(302, 104);
            this.optCustomerBusinessVolumen.Name = "optCustomerBusinessVolumen";
            this.optCustomerBusinessVolumen.Size = new System.Drawing.Size(144, 21);
            this.optCustomerBusinessVolumen.TabIndex = 6;
            this.optCustomerBusinessVolumen.Text = "Kunden---";
            this.optCustomerBusinessVolumen.UseVisualStyleBackColor = true;
            this.optCustomerBusinessVolumen.CheckedChanged += new System.EventHandler(this.optCustomerBusinessVolumen_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.optYearly);
            this.panel3.Controls.Add(this.optQuarterly);
            this.panel3.Controls.Add(this.optMonthly);
            this.panel3.Controls.Add(this.optDaily);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(502, 13);
            this.panel3.Name = "panel3";
            this.algoLayoutTable6.SetRowSpan(this.panel3, 3);
            this.panel3.Size = new System.Drawing.Size(144, 84);
            this.panel3.TabIndex = 0;
            // 
            // optYearly
            // 
            this.optYearly.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optYearly.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optYearly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optYearly.Location = new System.Drawing.Point(0, 64);
            this.optYearly.Name = "optYearly";
            this.optYearly.Size = new System.Drawing.Size(102, 20);
            this.optYearly.TabIndex = 3;
            this.optYearly.Text = "Jährlich---";
            this.optYearly.UseVisualStyleBackColor = true;
            this.optYearly.CheckedChanged += new System.EventHandler(this.optYearly_CheckedChanged);
            // 
            // optQuarterly
            // 
            this.optQuarterly.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optQuarterly.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optQuarterly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optQuarterly.Location = new System.Drawing.Point(0, 42);
            this.optQuarterly.Name = "optQuarterly";
            this.optQuarterly.Size = new System.Drawing.Size(102, 20);
            this.optQuarterly.TabIndex = 2;
            this.optQuarterly.Text = "Quartal---";
            this.optQuarterly.UseVisualStyleBackColor = true;
            this.optQuarterly.CheckedChanged += new System.EventHandler(this.optQuarterly_CheckedChanged);
            // 
            // optMonthly
            // 
            this.optMonthly.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optMonthly.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optMonthly.Checked = true;
            this.optMonthly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optMonthly.Location = new System.Drawing.Point(0, 20);
            this.optMonthly.Name = "optMonthly";
            this.optMonthly.Size = new System.Drawing.Size(102, 20);
            this.optMonthly.TabIndex = 1;
            this.optMonthly.TabStop = true;
            this.optMonthly.Text = "Monatlich---";
            this.optMonthly.UseVisualStyleBackColor = true;
            this.optMonthly.CheckedChanged += new System.EventHandler(this.optMonthly_CheckedChanged);
            // 
            // optDaily
            // 
            this.optDaily.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optDaily.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optDaily.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optDaily.Location = new System.Drawing.Point(0, -1);
            this.optDaily.Name = "optDaily";
            this.optDaily.Size = new System.Drawing.Size(102, 20);
            this.optDaily.TabIndex = 0;
            this.optDaily.Text = "Täglich---";
            this.optDaily.UseVisualStyleBackColor = true;
            this.optDaily.CheckedChanged += new System.EventHandler(this.optDaily_CheckedChanged);
            // 
            // optProductBusinessVolumen
            // 
            this.optProductBusinessVolumen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optProductBusinessVolumen.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optProductBusinessVolumen.Location = new System.Drawing.Point(302, 43);
            this.optProductBusinessVolumen.Name = "optProductBusinessVolumen";
            this.optProductBusinessVolumen.Size = new System.Drawing.Size(144, 24);
            this.optProductBusinessVolumen.TabIndex = 4;
            this.optProductBusinessVolumen.Text = "Produkte---";
            this.optProductBusinessVolumen.UseVisualStyleBackColor = true;
            this.optProductBusinessVolumen.CheckedChanged += new System.EventHandler(this.optProductBusinessVolumen_CheckedChanged);
            // 
            // optProductCategoryBusinessVolumen
            // 
            this.optProductCategoryBusinessVolumen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optProductCategoryBusinessVolumen.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optProductCategoryBusinessVolumen.Location = new System.Drawing.Point(302, 73);
            this.optProductCategoryBusinessVolumen.Name = "optProductCategoryBusinessVolumen";
            this.optProductCategoryBusinessVolumen.Size = new System.Drawing.Size(144, 24);
            this.optProductCategoryBusinessVolumen.TabIndex = 5;
            this.optProductCategoryBusinessVolumen.Text = "Produktkategorien---";
            this.optProductCategoryBusinessVolumen.UseVisualStyleBackColor = true;
            this.optProductCategoryBusinessVolumen.CheckedChanged += new System.EventHandler(this.optProductCategoryBusinessVolumen_CheckedChanged);
            // 
            // txtEndDate
            // 
            this.txtEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndDate.Location = new System.Drawing.Point(114, 44);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(114, 22);
            this.txtEndDate.TabIndex = 1;
            // 
            // txtStartDate
            // 
            this.txtStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartDate.Location = new System.Drawing.Point(114, 14);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(114, 22);
            this.txtStartDate.TabIndex = 0;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartDate.ForeColor = System.Drawing.Color.Black;
            this.lblStartDate.Location = new System.Drawing.Point(4, 17);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(48, 16);
            this.lblStartDate.TabIndex = 89;
            this.lblStartDate.Text = "Start---";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndDate.ForeColor = System.Drawing.Color.Black;
            this.lblEndDate.Location = new System.Drawing.Point(4, 47);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(50, 16);
            this.lblEndDate.TabIndex = 91;
            this.lblEndDate.Text = "Ende---";
            // 
            // lblDataCount
            // 
            this.lblDataCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDataCount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataCount.ForeColor = System.Drawing.Color.Black;
            this.lblDataCount.Location = new System.Drawing.Point(4, 75);
            this.lblDataCount.Name = "lblDataCount";
            this.lblDataCount.Size = new System.Drawing.Size(49, 19);
            this.lblDataCount.TabIndex = 62;
            this.lblDataCount.Text = "Anzahl---";
            // 
            // txtDataCount
            // 
            this.txtDataCount.AlgoErrorAvailable = true;
            this.txtDataCount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtDataCount.AlgoIsInputRequired = true;
            this.txtDataCount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtDataCount.AlgoLanguageStrings")));
            this.txtDataCount.AlgoMasked = Calmeto.Mask.Decimal;
            this.txtDataCount.AlgoPlayErrorSound = true;
            this.txtDataCount.AlgoToolTipTitle = "Verlog";
            this.txtDataCount.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDataCount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataCount.Location = new System.Drawing.Point(114, 74);
            this.txtDataCount.Name = "txtDataCount";
            this.txtDataCount.Size = new System.Drawing.Size(114, 22);
            this.txtDataCount.TabIndex = 2;
            this.txtDataCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTotalOpenAmount
            // 
            this.txtTotalOpenAmount.AlgoErrorAvailable = false;
            this.txtTotalOpenAmount.AlgoFilter = "";
            this.txtTotalOpenAmount.AlgoIsInputRequired = false;
            this.txtTotalOpenAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalOpenAmount.AlgoLanguageStrings")));
            this.txtTotalOpenAmount.AlgoMasked = Calmeto.Mask.None;
            this.txtTotalOpenAmount.AlgoPlayErrorSound = true;
            this.txtTotalOpenAmount.AlgoToolTipTitle = "Verlog";
            this.txtTotalOpenAmount.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTotalOpenAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalOpenAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalOpenAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalOpenAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtTotalOpenAmount.Location = new System.Drawing.Point(821, 12);
            this.txtTotalOpenAmount.Name = "txtTotalOpenAmount";
            this.txtTotalOpenAmount.ReadOnly = true;
            this.txtTotalOpenAmount.Size = new System.Drawing.Size(144, 25);
            this.txtTotalOpenAmount.TabIndex = 3;
            this.txtTotalOpenAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTotalIncomingAmount
            // 
            this.txtTotalIncomingAmount.AlgoErrorAvailable = false;
            this.txtTotalIncomingAmount.AlgoFilter = "";
            this.txtTotalIncomingAmount.AlgoIsInputRequired = false;
            this.txtTotalIncomingAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalIncomingAmount.AlgoLanguageStrings")));
            this.txtTotalIncomingAmount.AlgoMasked = Calmeto.Mask.None;
            this.txtTotalIncomingAmount.AlgoPlayErrorSound = true;
            this.txtTotalIncomingAmount.AlgoToolTipTitle = "Verlog";
            this.txtTotalIncomingAmount.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTotalIncomingAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalIncomingAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalIncomingAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalIncomingAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtTotalIncomingAmount.Location = new System.Drawing.Point(511, 12);
            this.txtTotalIncomingAmount.Name = "txtTotalIncomingAmount";
            this.txtTotalIncomingAmount.ReadOnly = true;
            this.txtTotalIncomingAmount.Size = new System.Drawing.Size(144, 25);
            this.txtTotalIncomingAmount.TabIndex = 2;
            this.txtTotalIncomingAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTotalBusinessVolumen
            // 
            this.txtTotalBusinessVolumen.AlgoErrorAvailable = false;
            this.txtTotalBusinessVolumen.AlgoFilter = "";
            this.txtTotalBusinessVolumen.AlgoIsInputRequired = false;
            this.txtTotalBusinessVolumen.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalBusinessVolumen.AlgoLanguageStrings")));
            this.txtTotalBusinessVolumen.AlgoMasked = Calmeto.Mask.None;
            this.txtTotalBusinessVolumen.AlgoPlayErrorSound = true;
            this.txtTotalBusinessVolumen.AlgoToolTipTitle = "Verlog";
            this.txtTotalBusinessVolumen.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTotalBusinessVolumen.BackColor = System.Drawing.Color.White;
            this.txtTotalBusinessVolumen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalBusinessVolumen.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalBusinessVolumen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtTotalBusinessVolumen.Location = new System.Drawing.Point(201, 12);
            this.txtTotalBusinessVolumen.Name = "txtTotalBusinessVolumen";
            this.txtTotalBusinessVolumen.ReadOnly = true;
            this.txtTotalBusinessVolumen.Size = new System.Drawing.Size(144, 25);
            this.txtTotalBusinessVolumen.TabIndex = 0;
            this.txtTotalBusinessVolumen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalOpenAmount
            // 
            this.lblTotalOpenAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalOpenAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalOpenAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblTotalOpenAmount.Location = new System.Drawing.Point(691, 15);
            this.lblTotalOpenAmount.Name = "lblTotalOpenAmount";
            this.lblTotalOpenAmount.Size = new System.Drawing.Size(116, 19);
            this.lblTotalOpenAmount.TabIndex = 64;
            this.lblTotalOpenAmount.Text = "Total Storno---";
            // 
            // lblTotalIncomingAmount
            // 
            this.lblTotalIncomingAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalIncomingAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalIncomingAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblTotalIncomingAmount.Location = new System.Drawing.Point(381, 15);
            this.lblTotalIncomingAmount.Name = "lblTotalIncomingAmount";
            this.lblTotalIncomingAmount.Size = new System.Drawing.Size(124, 19);
            this.lblTotalIncomingAmount.TabIndex = 1;
            this.lblTotalIncomingAmount.Text = "Total Zahlungseingänge---";
            // 
            // lblTotalBusinessVolumen
            // 
            this.lblTotalBusinessVolumen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalBusinessVolumen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalBusinessVolumen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblTotalBusinessVolumen.Location = new System.Drawing.Point(71, 15);
            this.lblTotalBusinessVolumen.Name = "lblTotalBusinessVolumen";
            this.lblTotalBusinessVolumen.Size = new System.Drawing.Size(113, 19);
            this.lblTotalBusinessVolumen.TabIndex = 62;
            this.lblTotalBusinessVolumen.Text = "Total Umsatz---";
            // 
            // chart
            // 
            this.chart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.chart.BackSecondaryColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.chart.BorderlineWidth = 0;
            chartArea1.Name = "ChartArea1";
            this.chart.ChartAreas.Add(chartArea1);
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart.Legends.Add(legend1);
            this.chart.Location = new System.Drawing.Point(105, 3);
            this.chart.Name = "chart";
            this.chart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Bright;
            this.algoLayoutTableMain.SetRowSpan(this.chart, 2);
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart.Series.Add(series1);
            this.chart.Size = new System.Drawing.Size(812, 303);
            this.chart.TabIndex = 0;
            this.chart.Text = "chart1";
            // 
            // lvTableBusinessVolumen
            // 
            this.lvTableBusinessVolumen.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvTableBusinessVolumen.AllColumns.Add(this.colTimePeriod);
            this.lvTableBusinessVolumen.AllColumns.Add(this.colSalesVolumen);
            this.lvTableBusinessVolumen.AllColumns.Add(this.colIncomingPaymentsVolumen);
            this.lvTableBusinessVolumen.AllColumns.Add(this.colOpenVolumen);
            this.lvTableBusinessVolumen.AllColumns.Add(this.colStornoVolumen);
            this.lvTableBusinessVolumen.CheckBoxes = false;
            this.lvTableBusinessVolumen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTimePeriod,
            this.colSalesVolumen,
            this.colIncomingPaymentsVolumen,
            this.colOpenVolumen,
            this.colStornoVolumen});
            this.lvTableBusinessVolumen.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvTableBusinessVolumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTableBusinessVolumen.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvTableBusinessVolumen.FullRowSelect = true;
            this.lvTableBusinessVolumen.GridLines = true;
            this.lvTableBusinessVolumen.HeaderWordWrap = true;
            this.lvTableBusinessVolumen.HideSelection = false;
            this.lvTableBusinessVolumen.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvTableBusinessVolumen.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvTableBusinessVolumen.IncludeColumnHeadersInCopy = true;
            this.lvTableBusinessVolumen.Location = new System.Drawing.Point(143, 3);
            this.lvTableBusinessVolumen.MultiSelect = false;
            this.lvTableBusinessVolumen.Name = "lvTableBusinessVolumen";
            this.lvTableBusinessVolumen.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvTableBusinessVolumen.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo;
            this.lvTableBusinessVolumen.OverlayImage.Rotation = 18;
            this.lvTableBusinessVolumen.OverlayImage.ShrinkToWidth = true;
            this.lvTableBusinessVolumen.OverlayImage.Transparency = 20;
            this.lvTableBusinessVolumen.OwnerDrawnHeader = true;
            this.algoLayoutTable5.SetRowSpan(this.lvTableBusinessVolumen, 2);
            this.lvTableBusinessVolumen.ShowCommandMenuOnRightClick = true;
            this.lvTableBusinessVolumen.ShowGroups = false;
            this.lvTableBusinessVolumen.ShowItemToolTips = true;
            this.lvTableBusinessVolumen.Size = new System.Drawing.Size(696, 263);
            this.lvTableBusinessVolumen.SortGroupItemsByPrimaryColumn = false;
            this.lvTableBusinessVolumen.TabIndex = 54;
            this.lvTableBusinessVolumen.UseAlternatingBackColors = true;
            this.lvTableBusinessVolumen.UseCellFormatEvents = true;
            this.lvTableBusinessVolumen.UseCompatibleStateImageBehavior = false;
            this.lvTableBusinessVolumen.UseCustomSelectionColors = true;
            this.lvTableBusinessVolumen.UseFiltering = true;
            this.lvTableBusinessVolumen.UseHotItem = true;
            this.lvTableBusinessVolumen.UseHyperlinks = true;
            this.lvTableBusinessVolumen.UseTranslucentHotItem = true;
            this.lvTableBusinessVolumen.View = System.Windows.Forms.View.Details;
            this.lvTableBusinessVolumen.VirtualMode = true;
            // 
            // colTimePeriod
            // 
            this.colTimePeriod.AspectName = "colTimePeriod";
            this.colTimePeriod.FillsFreeSpace = true;
            this.colTimePeriod.IsEditable = false;
            this.colTimePeriod.MinimumWidth = 150;
            this.colTimePeriod.Tag = "colTimePeriod";
            this.colTimePeriod.Text = "colTime---";
            this.colTimePeriod.ToolTipText = "";
            this.colTimePeriod.Width = 190;
            // 
            // colSalesVolumen
            // 
            this.colSalesVolumen.AspectName = "colSalesVolumen";
            this.colSalesVolumen.AspectToStringFormat = "{0:C}";
            this.colSalesVolumen.FillsFreeSpace = true;
            this.colSalesVolumen.Groupable = false;
            this.colSalesVolumen.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSalesVolumen.IsEditable = false;
            this.colSalesVolumen.MinimumWidth = 100;
            this.colSalesVolumen.Tag = "colSalesVolumen";
            this.colSalesVolumen.Text = "Umsatz---";
            this.colSalesVolumen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSalesVolumen.Width = 160;
            // 
            // colIncomingPaymentsVolumen
            // 
            this.colIncomingPaymentsVolumen.AspectName = "colIncomingPaymentsVolumen";
            this.colIncomingPaymentsVolumen.AspectToStringFormat = "{0:C}";
            this.colIncomingPaymentsVolumen.FillsFreeSpace = true;
            this.colIncomingPaymentsVolumen.Groupable = false;
            this.colIncomingPaymentsVolumen.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colIncomingPaymentsVolumen.IsEditable = false;
            this.colIncomingPaymentsVolumen.MinimumWidth = 100;
            this.colIncomingPaymentsVolumen.Tag = "colIncomingPaymentsVolumen";
            this.colIncomingPaymentsVolumen.Text = "Eingang---";
            this.colIncomingPaymentsVolumen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colIncomingPaymentsVolumen.Width = 160;
            // 
            // colOpenVolumen
            // 
            this.colOpenVolumen.AspectName = "colOpenVolumen";
            this.colOpenVolumen.AspectToStringFormat = "{0:C}";
            this.colOpenVolumen.FillsFreeSpace = true;
            this.colOpenVolumen.Groupable = false;
            this.colOpenVolumen.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colOpenVolumen.IsEditable = false;
            this.colOpenVolumen.MinimumWidth = 100;
            this.colOpenVolumen.Tag = "colOpenVolumen";
            this.colOpenVolumen.Text = "colOpen---";
            this.colOpenVolumen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colOpenVolumen.Width = 160;
            // 
            // colStornoVolumen
            // 
            this.colStornoVolumen.AspectName = "colStornoVolumen";
            this.colStornoVolumen.AspectToStringFormat = "{0:C}";
            this.colStornoVolumen.FillsFreeSpace = true;
            this.colStornoVolumen.Groupable = false;
            this.colStornoVolumen.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colStornoVolumen.IsEditable = false;
            this.colStornoVolumen.MinimumWidth = 100;
            this.colStornoVolumen.Tag = "colStornoVolumen";
            this.colStornoVolumen.Text = "colStorno---";
            this.colStornoVolumen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colStornoVolumen.Width = 160;
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.CompressStorage = true;
            this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.DelayLoad | combit.ListLabel23.DataBindingMode.KeepChangeableImageReferences;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = '\u2060';
            this.LL.MaxRTFVersion = 65280;
            this.LL.PhantomSpace = '\u200B';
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1294, 700);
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
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1084, 80);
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
            this.algoPictureBox2.Location = new System.Drawing.Point(445, 3);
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
            this.lblScreenDescription.Size = new System.Drawing.Size(108, 18);
            this.lblScreenDescription.TabIndex = 38;
            this.lblScreenDescription.Text = "Statistiken---";
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.panel10, 1, 1);
            this.tableLayoutPanelBody.Controls.Add(this.algoLayoutTable6, 1, 2);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1084, 619);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(20, 20);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1044, 40);
            this.panel10.TabIndex = 0;
            // 
            // algoLayoutTable6
            // 
            this.algoLayoutTable6.BackColor = System.Drawing.Color.White;
            this.algoLayoutTable6.ColumnCount = 8;
            this.algoLayoutTable6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.algoLayoutTable6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.algoLayoutTable6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.algoLayoutTable6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.algoLayoutTable6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.algoLayoutTable6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTable6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.algoLayoutTable6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.algoLayoutTable6.Controls.Add(this.cmdSearch, 7, 1);
            this.algoLayoutTable6.Controls.Add(this.tableLayoutPanel2, 1, 6);
            this.algoLayoutTable6.Controls.Add(this.tabStatistic, 1, 5);
            this.algoLayoutTable6.Controls.Add(this.lblStartDate, 1, 1);
            this.algoLayoutTable6.Controls.Add(this.lblEndDate, 1, 2);
            this.algoLayoutTable6.Controls.Add(this.lblDataCount, 1, 3);
            this.algoLayoutTable6.Controls.Add(this.txtStartDate, 2, 1);
            this.algoLayoutTable6.Controls.Add(this.txtEndDate, 2, 2);
            this.algoLayoutTable6.Controls.Add(this.txtDataCount, 2, 3);
            this.algoLayoutTable6.Controls.Add(this.optProductBusinessVolumen, 4, 2);
            this.algoLayoutTable6.Controls.Add(this.optBusinessVolumen, 4, 1);
            this.algoLayoutTable6.Controls.Add(this.optProductCategoryBusinessVolumen, 4, 3);
            this.algoLayoutTable6.Controls.Add(this.optCustomerBusinessVolumen, 4, 4);
            this.algoLayoutTable6.Controls.Add(this.panel3, 6, 1);
            this.algoLayoutTable6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable6.Location = new System.Drawing.Point(23, 63);
            this.algoLayoutTable6.Name = "algoLayoutTable6";
            this.algoLayoutTable6.RowCount = 7;
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTable6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTable6.Size = new System.Drawing.Size(1038, 533);
            this.algoLayoutTable6.TabIndex = 0;
            // 
            // cmdSearch
            // 
            this.cmdSearch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearch.ForeColor = System.Drawing.Color.White;
            this.cmdSearch.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearch.Location = new System.Drawing.Point(652, 13);
            this.cmdSearch.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(46, 24);
            this.cmdSearch.TabIndex = 39;
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearch.UseVisualStyleBackColor = false;
            this.cmdSearch.Click += new System.EventHandler(this.cmdStart_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 10;
            this.algoLayoutTable6.SetColumnSpan(this.tableLayoutPanel2, 7);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.txtTotalOpenAmount, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblTotalOpenAmount, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblTotalBusinessVolumen, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtTotalBusinessVolumen, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblTotalIncomingAmount, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtTotalIncomingAmount, 5, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 483);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1037, 50);
            this.tableLayoutPanel2.TabIndex = 92;
            // 
            // tabStatistic
            // 
            this.algoLayoutTable6.SetColumnSpan(this.tabStatistic, 7);
            this.tabStatistic.Controls.Add(this.tpDiagram);
            this.tabStatistic.Controls.Add(this.tpTable1);
            this.tabStatistic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStatistic.ItemSize = new System.Drawing.Size(100, 30);
            this.tabStatistic.Location = new System.Drawing.Point(1, 130);
            this.tabStatistic.Margin = new System.Windows.Forms.Padding(0);
            this.tabStatistic.Name = "tabStatistic";
            this.tabStatistic.SelectedIndex = 0;
            this.tabStatistic.Size = new System.Drawing.Size(1037, 353);
            this.tabStatistic.TabIndex = 7;
            // 
            // tpDiagram
            // 
            this.tpDiagram.BackColor = System.Drawing.Color.Gray;
            this.tpDiagram.Controls.Add(this.algoLayoutTableMain);
            this.tpDiagram.Location = new System.Drawing.Point(4, 34);
            this.tpDiagram.Name = "tpDiagram";
            this.tpDiagram.Padding = new System.Windows.Forms.Padding(3);
            this.tpDiagram.Size = new System.Drawing.Size(1029, 315);
            this.tpDiagram.TabIndex = 0;
            this.tpDiagram.Text = "Diagramm";
            this.tpDiagram.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTableMain
            // 
            this.algoLayoutTableMain.BackColor = System.Drawing.Color.White;
            this.algoLayoutTableMain.ColumnCount = 3;
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.algoLayoutTableMain.Controls.Add(this.chart, 1, 0);
            this.algoLayoutTableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTableMain.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTableMain.Name = "algoLayoutTableMain";
            this.algoLayoutTableMain.RowCount = 2;
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTableMain.Size = new System.Drawing.Size(1023, 309);
            this.algoLayoutTableMain.TabIndex = 0;
            // 
            // tpTable1
            // 
            this.tpTable1.BackColor = System.Drawing.Color.Gray;
            this.tpTable1.Controls.Add(this.algoLayoutTable5);
            this.tpTable1.Location = new System.Drawing.Point(4, 34);
            this.tpTable1.Name = "tpTable1";
            this.tpTable1.Padding = new System.Windows.Forms.Padding(3);
            this.tpTable1.Size = new System.Drawing.Size(989, 275);
            this.tpTable1.TabIndex = 1;
            this.tpTable1.Text = "Tabelle";
            this.tpTable1.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTable5
            // 
            this.algoLayoutTable5.BackColor = System.Drawing.Color.White;
            this.algoLayoutTable5.ColumnCount = 3;
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.42857F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTable5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTable5.Controls.Add(this.lvTableBusinessVolumen, 1, 0);
            this.algoLayoutTable5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable5.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTable5.Name = "algoLayoutTable5";
            this.algoLayoutTable5.RowCount = 2;
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTable5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTable5.Size = new System.Drawing.Size(983, 269);
            this.algoLayoutTable5.TabIndex = 0;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 3);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 2);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 1);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1084, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 5;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 699);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_32_32;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 228);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.Text = "Schließen---";
            this.cmdClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.cmdPrint.Location = new System.Drawing.Point(13, 184);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 1;
            this.cmdPrint.Text = "Drucken_";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = global::Calmeto.Properties.Resources.preview_32_32;
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(13, 140);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 42);
            this.cmdPreview.TabIndex = 0;
            this.cmdPreview.Text = "Vorschau_";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // frmStatistic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1294, 700);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmStatistic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmStatistic";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStatistic_FormClosing);
            this.Load += new System.EventHandler(this.frmStatistic_Load);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvTableBusinessVolumen)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.algoLayoutTable6.ResumeLayout(false);
            this.algoLayoutTable6.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tabStatistic.ResumeLayout(false);
            this.tpDiagram.ResumeLayout(false);
            this.algoLayoutTableMain.ResumeLayout(false);
            this.tpTable1.ResumeLayout(false);
            this.algoLayoutTable5.ResumeLayout(false);
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

/*
 * Shows stock receipt transactions for a chosen date range in a fast object list view, and turns
 * the rows that pass the list's text filter into a goods receipt report for preview, printing or
 * file export. Loading and the search button both go through SetAllProductsToListView, which reads
 * the two date pickers, queries StockTransaction.GetAllProducts and binds the result through
 * per-column aspect getters. Preview, print and export each build a HandleGoodsReceiptList on the
 * shared LL component, point it at the same report file under the configured reports path, and
 * fill it from GetReportList. Every report action first needs at least one row in the list.
 */
using BrightIdeasSoftware;
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmProductStockTransactions : AlgoForm
    {
        #region Constructors
        /// <summary>
        /// Has the same empty signature as SetAllProductsToListView, so that method can re-post
        /// itself to the UI thread through Control.Invoke.
        /// </summary>
        private delegate void SetProductsToListViewDelegate();
        public frmProductStockTransactions()
        {
            InitConstructor();
        }
        private void InitConstructor()
        {
            try
            {
                // Layout stays suspended across InitializeComponent and the formatter call, and
                // resumes only once, at the end of the try block.
                this.SuspendLayout();
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                // Maximizing is set before InitializeComponent runs, so the designer code builds
                // its controls on a form that is already in its final window state.
                if (ClsGlobal.cConfig.FullScreenMode)
                    this.WindowState = FormWindowState.Maximized;

                InitializeComponent();

                // formatting
                ClsUtil ul = new ClsUtil();
                // Must run after InitializeComponent, because lvProducts is only created there.
                // The shared formatter then applies its styling on top of the designer settings.
                ul.ObjectListViewFormatter(this.lvProducts);

                this.ResumeLayout();
            }
            catch (Exception exp)
            {
                // Failures here are only logged, with no message box, so the form can still open
                // with its controls partly set up.
                ClsLog.Instance.LOG_ERR("frmProductStockTransactions::InitConstructor():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        #endregion
        #region Events
        private void frmProductStockTransactions_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // The default range runs from the first day of the current month at 00:00:00 to
                // today at 23:59:59. On the 17th, for example, it covers days 1 through 17.
                txtStartDate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 0, 0, 0);
                txtEndDate.Value = new DateTime(DateTime.Now.Year, (DateTime.Now.Month), DateTime.Now.Day, 23, 59, 59);

                //validate the get and set all objects to list view
                this.lvProducts.SuspendLayout();
                // This call must come after the picker values are set, because
                // SetAllProductsToListView reads them to build its query range.
                SetAllProductsToListView();
                this.lvProducts.ResumeLayout();

                Cursor = Cursors.Default;

                // set focus to search box
                this.txtSearchItem.Focus();
            }
            catch (Exception exp)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmProductStockTransactions::frmProductStockTransactions_Load()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductStockTransactions::frmProductStockTransactions_Load():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        #endregion
        #region Methods
        private void SetAllProductsToListView()
        {
            try
            {
                // When called from a worker thread, the method re-invokes itself synchronously on
                // the UI thread and does nothing more on the calling thread. The else branch
                // therefore always runs on the thread that owns the controls.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetProductsToListViewDelegate(SetAllProductsToListView));
                }
                else
                {
                    Cursor = Cursors.WaitCursor;
                    this.SuspendLayout();
                    DateTime sta_time = DateTime.Now;
                    DateTime end_time;
                    TimeSpan diff_time;
                    this.lvProducts.Items.Clear();
                    // Seconds and Milliseconds are the separate parts of the TimeSpan, not two
                    // totals. A 1.25 s step logs as "1s or: 250ms".
                    end_time = DateTime.Now; diff_time = end_time - sta_time;
                    ClsLog.Instance.LOG_1("frmProductStockTransactions::SetAllProductsToListView()::Time messure::Action: Clear ListView items takes: " + diff_time.Seconds + "s or: " + diff_time.Milliseconds + "ms.", ClsGlobal.COMPONENT_PRODUCTS);

                    StockTransaction aStockTransaction = new StockTransaction();
                    sta_time = DateTime.Now;
                    // Only the calendar day is taken from the start picker, so any time part is
                    // dropped and the range starts at midnight.
                    DateTime start_Date = new DateTime(this.txtStartDate.Value.Year, this.txtStartDate.Value.Month, this.txtStartDate.Value.Day, 0, 0, 0);
                    DateTime end_Date = new DateTime(this.txtEndDate.Value.Year, this.txtEndDate.Value.Month, this.txtEndDate.Value.Day, 23, 59, 59);
                    // After this step the range reaches one hour into the following day. An end
                    // day picked as the 10th gives 23:59:59 on the 10th, which becomes 00:59:59 on
                    // the 11th before it is passed to GetAllProducts.
                    end_Date=end_Date.AddHours(1);
                    List<StockTransaction> aProductList = aStockTransaction.GetAllProducts(start_Date, end_Date, ClsGlobal.cConfig.ConnectionString);
                    end_time = DateTime.Now; diff_time = end_time - sta_time;
                    ClsLog.Instance.LOG_1("frmProductStockTransactions::SetAllProductsToListView()::Time messure::Action: GetAllProducts takes: " + diff_time.Seconds + "s or: " + diff_time.Milliseconds + "ms", ClsGlobal.COMPONENT_PRODUCTS);

                    sta_time = DateTime.Now;
                    // The getters are assigned again on every refresh. Each one casts the row
                    // object to StockTransaction, so SetObjects must only ever receive
                    // StockTransaction instances, or the cast fails when a cell is drawn.
                    colProductNr.AspectGetter = delegate (Object x) { return ((StockTransaction)x).ProductNr; };
                    colProductName.AspectGetter = delegate (Object x) { return ((StockTransaction)x).ProductName; };
                    colBookingDate.AspectGetter = delegate (Object x) { return ((StockTransaction)x).BookingDate; };
                    colCurrentQuantity.AspectGetter = delegate (Object x) { return ((StockTransaction)x).CurrentQuantity; };
                    colCurrentStockAmountValue.AspectGetter = delegate (Object x) { return ((StockTransaction)x).CurrentStockAmountValue; };
                    colPreviousQuantity.AspectGetter = delegate (Object x) { return ((StockTransaction)x).PreviousQuantity; };
                    colProductOrderPrice.AspectGetter = delegate (Object x) { return ((StockTransaction)x).ProductOrderPrice; };
                    colProductOrderQuantity.AspectGetter = delegate (Object x) { return ((StockTransaction)x).ProductOrderQuantity; };
                    end_time = DateTime.Now; diff_time = end_time - sta_time;
                    ClsLog.Instance.LOG_1("frmProductStockTransactions::SetAllProductsToListView()::Time messure::Action: Set AspectGetters takes: " + diff_time.Seconds + "s or: " + diff_time.Milliseconds + "ms", ClsGlobal.COMPONENT_PRODUCTS);

                    sta_time = DateTime.Now;
                    // SetObjects replaces the list's whole model set. The text filter held by the
                    // list view then applies to the new objects, and those filtered objects are
                    // what GetReportList reads later.
                    this.lvProducts.SetObjects(aProductList);

                    end_time = DateTime.Now; diff_time = end_time - sta_time;
                    ClsLog.Instance.LOG_1("frmProductStockTransactions::SetAllProductsToListView()::Time messure::Action: SetObjects to ListView takes : " + diff_time.Seconds + "s or: " + diff_time.Milliseconds + "ms for " + aProductList.Count() + " items.", ClsGlobal.COMPONENT_PRODUCTS);

                    this.ResumeLayout();
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception exp)
            {
                // Layout and cursor are restored here as well, because an exception skips the
                // resets at the end of the try block and would leave the form suspended and the
                // cursor busy.
                this.ResumeLayout();
                Cursor = Cursors.Default;
                MessageBox.Show("frmProductStockTransactions::SetAllProductsToListView()::Error: The Load of products to the table failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductStockTransactions::SetAllProductsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        private void txtSearchItem_TextChanged(Object sender, EventArgs e)
        {
            // Index is always 0. It is passed straight to ClsGlobal.TimedFilter together with the
            // current search text.
            int Index = 0;
            // Start in 100ms a new search, If in this time comes a new key, than it starts a new search
            ClsGlobal.TimedFilter(this.lvProducts, txtSearchItem.Text, Index);
        }
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty list the click does nothing at all and shows no message. The same
                // check guards printing and export.
                if (lvProducts.GetItemCount() > 0)
                {
                    Cursor = Cursors.WaitCursor;

                    HandleGoodsReceiptList aReportList = new HandleGoodsReceiptList(LL);
                    // The report layout file is looked up under the configured reports path. If it
                    // is missing, the user gets a warning and the path is logged, and no report is
                    // built.
                    string FileName = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_GOODS_RECEIPT_LIST);
                    if (File.Exists(FileName))
                    {
                        aReportList.AbsReportFile = FileName;
                        aReportList.Designer = false;
                        aReportList.Preview = true;
                        // The raw picker values go to the report. The query in
                        // SetAllProductsToListView, in contrast, trims them to whole days and adds
                        // an hour to the end.
                        aReportList.StartDate = txtStartDate.Value;
                        aReportList.EndDate = txtEndDate.Value;
                        aReportList.ReportCreationDate = DateTime.Today;
                        // The report heading is shown only when pre-printed report forms are not
                        // configured.
                        aReportList.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                        //textBlocks
                        aReportList.TextBlock = new ClsTextBlocks((Documents)Enum.Parse(typeof(Documents), Documents.None.ToString()));
                        aReportList.TextBlock.ReportName = "Wareneingangsliste";
                        //Add Values
                        List<GoodsReceiptReportLine> aReportListLines = GetReportList();
                        aReportList.CreateReport(aReportListLines);
                    }
                    else
                    {
                        MessageBox.Show("Die Verlog Bericht-Datei existiert nicht! Kontaktieren Sie unseren Support.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmProductStockTransactions::cmdPreview_Click()::Verlog report: " + FileName + " does not exist!", ClsGlobal.COMPONENT_PRODUCTS);
                    }
                    // Reached on both the found and the missing-file branch, so the cursor is
                    // reset either way. An exception skips it and relies on the catch block
                    // instead.
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception exp)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmProductStockTransactions::cmdPreview_Click()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductStockTransactions::cmdPreview_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        /// <summary>
        /// validates the reportlinelist with filteredobjects from listview to export and print or show in preview... 
        /// </summary>
        /// <returns>valid List<GoodsReceiptReportLine></returns>
        private List<GoodsReceiptReportLine> GetReportList()
        {
            // The list is created before the try block, so on an exception the caller still gets
            // the lines built so far instead of null.
            List<GoodsReceiptReportLine> reportList = new List<GoodsReceiptReportLine>();
            try
            {
                GoodsReceiptReportLine reportLine;
                // Positions are 1-based and follow the list view's filtered order. The third
                // visible row gets Pos 3, whatever its place was in the unfiltered data.
                int pos = 1;
                // The foreach casts each filtered object to StockTransaction, which only works
                // because SetAllProductsToListView binds nothing else.
                foreach (StockTransaction aStockTransaction in this.lvProducts.FilteredObjects)
                {
                    reportLine = new GoodsReceiptReportLine();

                    reportLine.Pos = pos;
                    reportLine.LagerbewegungNr = aStockTransaction.LagerbewegungNr;
                    reportLine.ProductNr = aStockTransaction.ProductNr;
                    reportLine.ProductName = aStockTransaction.ProductName;
                    reportLine.BookingDate = aStockTransaction.BookingDate;
                    reportLine.PreviousQuantity = aStockTransaction.PreviousQuantity;
                    // Previous price, current price and LagerbewegungNr are copied into the report
                    // line even though the list view has no columns for them.
                    reportLine.PreviousPrice = aStockTransaction.PreviousPrice;
                    reportLine.ProductOrderQuantity = aStockTransaction.ProductOrderQuantity;
                    reportLine.ProductOrderPrice = aStockTransaction.ProductOrderPrice;
                    reportLine.CurrentQuantity = aStockTransaction.CurrentQuantity;
                    reportLine.CurrentPrice = aStockTransaction.CurrentPrice;
                    reportLine.CurrentStockAmountValue = aStockTransaction.CurrentStockAmountValue;
                   
                    reportList.Add(reportLine);
                    pos++;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmProductStockTransactions::GetReportList()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ClsLog.Instance.LOG_ERR("frmProductStockTransactions::GetReportList()::" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
            return reportList;
        }


        private void cmdPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The printer check comes before the row-count check. With no printer available,
                // the user gets the message even when the list is empty.
                if (ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    if (lvProducts.GetItemCount() > 0)
                    {
                        Cursor = Cursors.WaitCursor;

                        HandleGoodsReceiptList aReportList = new HandleGoodsReceiptList(LL);
                        string FileName = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_GOODS_RECEIPT_LIST);
                        if (File.Exists(FileName))
                        {
                            aReportList.AbsReportFile = FileName;
                            aReportList.Designer = false;
                            // Preview is turned off, which is the only setting that differs from
                            // cmdPreview_Click. CreateReport then sends the report to output
                            // without showing the preview.
                            aReportList.Preview = false;
                            aReportList.ReportCreationDate = DateTime.Today;
                            aReportList.StartDate = txtStartDate.Value;
                            aReportList.EndDate = txtEndDate.Value;
                            aReportList.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                            //textBlocks
                            aReportList.TextBlock = new ClsTextBlocks((Documents)Enum.Parse(typeof(Documents), Documents.None.ToString()));
                            aReportList.TextBlock.ReportName = "Wareneingangsliste";
                            //Add Values
                            List<GoodsReceiptReportLine> aReportListLines = GetReportList();
                            aReportList.CreateReport(aReportListLines);
                        }
                        else
                        {
                            MessageBox.Show("Die Verlog Bericht-Datei existiert nicht! Kontaktieren Sie unseren Support.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmProductStockTransactions::cmdPrint_Click()::Verlog report: " + FileName + " does not exist!", ClsGlobal.COMPONENT_PRODUCTS);
                        }
                        Cursor = Cursors.Default;
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgPrinterNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClsLog.Instance.LOG_ERR("frmProductStockTransactions::cmdPrint_Click()::Print report can not be executed. Printer is not available.", ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            catch (Exception exp)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmProductStockTransactions::cmdPrint_Click()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductStockTransactions::cmdPrint_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        private void cmdExport_Click(object sender, EventArgs e)
        {
            if (lvProducts.GetItemCount() > 0)
            {
                // This handler has no try/catch of its own, unlike preview and print.
                frmExportOptions aExportOptions = new frmExportOptions();

                // The name is built from the current year, then month, day, hour and minute, each
                // padded to two digits. Month 3 and minute 5 therefore appear as 03 and 05.
                string FileName = "export_wareneingangsliste_" + DateTime.Now.Year + DateTime.Now.Month.ToString("d2") + DateTime.Now.Day.ToString("d2") + DateTime.Now.Hour.ToString("d2") + DateTime.Now.Minute.ToString("d2");

                aExportOptions.FileName = FileName;
                aExportOptions.LabelExportAllLines = "Alle dargestellte Zeilen exportieren";
                aExportOptions.LabelExportSelectedLines = "Selektierte Zeilen exportieren";
                // Turning off the line selection options means the dialog offers no choice between
                // all lines and selected lines. The export uses GetReportList, so it always
                // contains the filtered rows.
                aExportOptions.ExportLinesSelectionOptionsEnabled = false;


                aExportOptions.ShowDialog();

                // Only a confirmed dialog starts an export. Cancelling leaves the button and
                // cursor untouched.
                if (aExportOptions.ButtonOk)
                {
                    // The export button stays disabled until the export branch finishes, so a
                    // second click cannot start an overlapping export on the shared LL component.
                    cmdExport.Enabled = false;
                    bool ExportAllLines = aExportOptions.ExportAllLines;
                    ExportFormat fileFormat = aExportOptions.FileFormat;
                    string directorySpecified = aExportOptions.DestinationDirectory;
                    // The file name is read back from the dialog, so any name the user typed
                    // replaces the generated default.
                    string fullFileName = System.IO.Path.Combine(directorySpecified, aExportOptions.FileName);
                    bool accessExportedData = aExportOptions.ShowFileAfterCreation;
                    Cursor = Cursors.WaitCursor;

                    ClsUtil utils = new ClsUtil();
                    // Maps the format chosen in the dialog to the List & Label export target used
                    // by the export configuration.
                    LlExportTarget exportTarget = utils.GetExportTarget(fileFormat);

                    HandleGoodsReceiptList aReportList = new HandleGoodsReceiptList(LL);
                    string FileName2 = System.IO.Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_GOODS_RECEIPT_LIST);
                    if (File.Exists(FileName2))
                    {
                        aReportList.AbsReportFile = FileName2;
                        aReportList.Designer = false;
                        aReportList.Preview = false;
                        aReportList.ReportCreationDate = DateTime.Today;
                        aReportList.StartDate = txtStartDate.Value;
                        aReportList.EndDate = txtEndDate.Value;
                        aReportList.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                        //textBlocks
                        aReportList.TextBlock = new ClsTextBlocks((Documents)Enum.Parse(typeof(Documents), Documents.None.ToString()));
                        aReportList.TextBlock.ReportName = "Wareneingangsliste";
                        //Add Values
                        List<GoodsReceiptReportLine> aReportListLines = GetReportList();

                        // If the filter leaves no rows, no export is attempted and no message is
                        // shown, even though the list had items when the handler started.
                        if (aReportListLines.Count > 0)
                        {
                            //Add List to List Label
                            LL.DataSource = aReportListLines; //LL.DataSource "as object"

                            //Create Exportconfig...Configuration etc. with the specified export destination / default is Show in Viewer. Execute Export
                            ExportConfiguration exportConfiguration = new ExportConfiguration(exportTarget, fullFileName, FileName2);
                            // Whether the exported file is opened afterwards follows the dialog's
                            // show-after-creation choice.
                            exportConfiguration.ShowResult = accessExportedData;
                            bool exportResult = aReportList.CreateExportReport(aReportListLines, exportConfiguration);
                            // Export options on LL are cleared only after a successful export.
                            // After a failed export they stay on the shared component.
                            if (exportResult)
                                LL.ExportOptions.Clear();
                        }
                    }
                    else
                    {
                        // The cursor is reset before the warning box appears, so the busy cursor
                        // is not shown while the user reads the message.
                        Cursor = Cursors.Default;
                        MessageBox.Show("Die Verlog Bericht-Datei existiert nicht! Kontaktieren Sie unseren Support.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmProductStockTransactions::cmdExport_Click()::Verlog report: " + FileName2 + " does not exist!", ClsGlobal.COMPONENT_PRODUCTS);
                    }
                    Cursor = Cursors.Default;
                    cmdExport.Enabled = true;
                }
            }

        }

        #endregion

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // Disabling the button first keeps repeated clicks from stacking reloads while the
            // query runs.
            cmdSearch.Enabled = false;
            Cursor = Cursors.WaitCursor;
            //validate the get and set all objects to list view
            this.lvProducts.SuspendLayout();
            // Reuses the load path, so a search picks up the current date pickers. The text filter
            // is not applied here; it comes from the list view's own filtering.
            SetAllProductsToListView();
            cmdSearch.Enabled = true;
            this.lvProducts.ResumeLayout();
            // SetAllProductsToListView already resets the cursor, so this second reset matters
            // mainly when that method ends through its catch block.
            Cursor = Cursors.Default;
        }
    }
}

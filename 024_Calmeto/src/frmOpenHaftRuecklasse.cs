/*
 * Shows the open Haftrücklass bills in a filterable list, keeps a running total of their amounts,
 * and turns the visible rows into a List & Label report for preview or print. On Load, two worker
 * threads start, and each one at once marshals its method back to the UI thread with Invoke.
 * SetTexts loads the captions, and SetBillsToListView fetches the bills, binds them through
 * AspectGetters and sums them. The search box refilters the list and recomputes the total from
 * FilteredObjects. Preview and Print build report lines from the same filtered objects and take
 * the total from the text box, so both follow the current filter.
 */
using BrightIdeasSoftware;
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto
{
    public class frmOpenHaftRuecklasse : AlgoForm
    {
        /// <summary>
        /// Used with Invoke so that a call made on a worker thread re-enters SetBillsToListView on
        /// the UI thread.
        /// </summary>
        private delegate void SetItemsToListViewDelegate();
        /// <summary>
        /// Used with Invoke so that SetTexts runs on the UI thread when called from the Load
        /// thread.
        /// </summary>
        private delegate void SetTextsDelegate();

        private System.Windows.Forms.Label lblScreenDescription;
        private AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Label lblSearchItem;
        private System.Windows.Forms.TextBox txtSearchItem;
        private BrightIdeasSoftware.FastObjectListView lvAllOpenedHaftRuecklaesse;
        private BrightIdeasSoftware.OLVColumn colBillNr;
        private BrightIdeasSoftware.OLVColumn colPos;
        private BrightIdeasSoftware.OLVColumn colBillDate;
        private BrightIdeasSoftware.OLVColumn colCustomerName;
        private BrightIdeasSoftware.OLVColumn colPaymentDate;
        private BrightIdeasSoftware.OLVColumn colOpenAmount;
        /// <summary>
        /// Holds the displayed total formatted with N2; Preview and Print read it back with
        /// decimal.Parse, so whatever was last written here becomes the report total.
        /// </summary>
        private AlgoMaskedTextBox txtTotalNettoOpenAmount;
        private System.Windows.Forms.Label lblTotalNettoOpenAmount;
        /// <summary>
        /// List &amp; Label component created on the components container, so Dispose releases it;
        /// each report handler receives this same instance.
        /// </summary>
        private combit.ListLabel23.ListLabel LL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
        /// <summary>
        /// Container that owns non-control components such as LL and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls through Init; the list stays empty until the Load event fills it.
        /// </summary>
        public frmOpenHaftRuecklasse()
        {
            SuspendLayout();
            Init();
            SuspendLayout();
        }

        #region Init

        /// <summary>
        /// Sets the painting styles before InitializeComponent creates the child controls, then
        /// applies the shared list formatting and shows a zero total such as "0.00" until data
        /// arrives.
        /// </summary>
        private void Init()
        {
            // Set the Double Buff (Ghosting)...
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            
            InitializeComponent();

            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(lvAllOpenedHaftRuecklaesse);

            txtTotalNettoOpenAmount.Text = string.Format("{0:N2}", 0);
        }

        /// <summary>
        /// Both threads call methods that check InvokeRequired and hand themselves to the UI
        /// thread, so the database query and list binding in SetBillsToListView run on the UI
        /// thread; each thread only waits on its Invoke call.
        /// </summary>
        private void frmOpenHaftRuecklasse_Load(object sender, EventArgs e)
        {
            var thread1 = new Thread(SetTexts);
            thread1.Priority = ThreadPriority.Normal;
            thread1.Start();
            var thread2 = new Thread(SetBillsToListView);
            thread2.Priority = ThreadPriority.Normal;
            thread2.Start();
        }

        /// <summary>
        /// Clears the list, fetches the open bills, binds them, and writes their summed amount into
        /// the total box, logging the time of each step.
        /// </summary>
        private void SetBillsToListView()
        {
            try
            {
                // When called from the Load thread, this re-enters the same method on the UI
                // thread and returns after that call finishes; the else branch does the real work.
                if (InvokeRequired)
                    Invoke(new SetItemsToListViewDelegate(SetBillsToListView));
                else
                {
                    Cursor = Cursors.WaitCursor;

                    SuspendLayout();
                    DateTime start = DateTime.Now;
                    lvAllOpenedHaftRuecklaesse.Items.Clear();
                    DateTime end = DateTime.Now;
                    TimeSpan span = end - start;
                    // span.Seconds and span.Milliseconds are components of the span, not totals: a
                    // 1.25 s clear logs "1s or: 250ms".
                    ClsLog.Instance.LOG_1("frmOpenHaftRuecklaesse::SetBillsToListView()::Time messure::Action: Clear ListView items takes: " + span.Seconds.ToString() + "s or: " + span.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_OPEN_BILLS);

                    DocumentBill docB = new DocumentBill();
                    start = DateTime.Now;
                    List<HaftRuecklassListItem> lstHaftB = docB.GetOpenHaftruecklassBills(ClsGlobal.cConfig.ConnectionString);

                    decimal totalNettoAmount;
                    totalNettoAmount = 0;

                    // On a null result the getters are not set, the list stays empty, and the
                    // total keeps its previous text.
                    if (lstHaftB != null)
                    {
                        end = DateTime.Now;
                        span = end - start;
                        ClsLog.Instance.LOG_1("frmOpenHaftRuecklaesse::SetBillsToListView()::Time messure::Action: GetAllBills takes: " + span.Seconds.ToString() + "s or: " + span.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_OPEN_BILLS);

                        start = DateTime.Now;
                        // Each getter casts the row object to HaftRuecklassListItem, so only
                        // objects of that type may be passed to SetObjects.
                        colPos.AspectGetter = delegate (object x) { return ((HaftRuecklassListItem)x).Pos; };
                        colBillNr.AspectGetter = delegate (object x) { return ((HaftRuecklassListItem)x).BillNr; };
                        colBillDate.AspectGetter = delegate (object x) { return ((HaftRuecklassListItem)x).BillCreationDate; };
                        colCustomerName.AspectGetter = delegate (object x) { return ((HaftRuecklassListItem)x).CustomerName; };
                        colPaymentDate.AspectGetter = delegate (object x) { return ((HaftRuecklassListItem)x).BillPaymentDate; };
                        colOpenAmount.AspectGetter = delegate (object x) { return ((HaftRuecklassListItem)x).HaftruecklassAmount; };

                        end = DateTime.Now;
                        span = end - start;
                        ClsLog.Instance.LOG_1("frmOpenHaftRuecklaesse::SetBillsToListView()::Time messure::Action: Set AspectGetters takes: " + span.Seconds.ToString() + "s or: " + span.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_OPEN_BILLS);



                        start = DateTime.Now;
                        // Hands the whole list to the virtual list view; it reads cell values
                        // through the getters above as rows are drawn.
                        lvAllOpenedHaftRuecklaesse.SetObjects(lstHaftB);
                        end = DateTime.Now;
                        span = end - start;
                        ClsLog.Instance.LOG_1("frmOpenHaftRuecklaesse::SetBillsToListView()::Time messure::Action: SetObjects to ListView takes : " + span.Seconds.ToString() + "s or: " + span.Milliseconds.ToString() + "ms for " + lstHaftB.Count.ToString() + " items.", ClsGlobal.COMPONENT_OPEN_BILLS);
                        ResumeLayout();

                        foreach (var i in lstHaftB)
                            totalNettoAmount += i.HaftruecklassAmount;

                        // A sum of zero or below is shown as zero: amounts 100 and -150 give -50,
                        // which displays as 0.00.
                        if (totalNettoAmount > 0)
                            txtTotalNettoOpenAmount.Text = string.Format("{0:N2}", totalNettoAmount);
                        else
                            txtTotalNettoOpenAmount.Text = string.Format("{0:N2}", 0);
                    }
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmOpenHaftRuecklaesse::SetBillsToListView()::Error: The Load of bills to the table failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOpenHaftRuecklaesse::SetBillsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }
        /// <summary>
        /// Refilters the list with no delay, then sums the amounts of the rows the list reports as
        /// filtered. For example, visible amounts 120.50 and 79.50 give 200.00. Unlike the load
        /// path, a negative sum is shown as it is.
        /// </summary>
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            decimal totalNettoAmount;
            totalNettoAmount = 0;

            int DELAY_IN_MILLISECONDS = 0;
            ClsGlobal.TimedFilter(lvAllOpenedHaftRuecklaesse, txtSearchItem.Text, DELAY_IN_MILLISECONDS);

            foreach (var i in lvAllOpenedHaftRuecklaesse.FilteredObjects)
                totalNettoAmount += ((HaftRuecklassListItem)i).HaftruecklassAmount;
            txtTotalNettoOpenAmount.Text = string.Format("{0:N2}", totalNettoAmount);
        }
        #endregion Init

        #region Methoden
        /// <summary>
        /// Runs on the UI thread through Invoke and applies the texts keyed by the
        /// "frmOpenHaftRuecklasse_" prefix, plus the message shown when the list is empty.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (this.InvokeRequired)
                    Invoke(new SetTextsDelegate(SetTexts));
                else
                {
                    ClsGlobal.SetTextsRecursively(this, "frmOpenHaftRuecklasse_");
                    lvAllOpenedHaftRuecklaesse.EmptyListMsg = ClsGlobal.cLanguage.Read("frmOpenHaftRuecklasse_msgNoEntriesAvailable");
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmOpenHaftRuecklaesse::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOpenHaftRuecklaesse::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_OPEN_BILLS);
            }

        }
        #endregion Methoden

        #region Button-click
        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The button is disabled during the work and re-enabled on both the normal and the
        /// exception path. With an empty list, nothing else happens.
        /// </summary>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            try
            {
                cmdPreview.Enabled = false;
                if (lvAllOpenedHaftRuecklaesse.GetItemCount() > 0)
                {
                    Cursor = Cursors.WaitCursor;

                    HandleHaftRuecklassListReport handle = new HandleHaftRuecklassListReport(LL);
                

                    // The report layout file must exist under the configured reports path; if it
                    // does not, a warning is shown and logged and no report is built.
                    string rfile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_HAFTRUECKLASS_BILLS_LIST);
                    if (File.Exists(rfile))
                    {
                        handle.AbsReportFile = rfile;
                        handle.Designer = false;
                        handle.Preview = true;
                        handle.ReportCreationDate = DateTime.Today;
                        handle.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                        handle.TextBlock = new ClsTextBlocks(Documents.Rechnung);
                        handle.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmOpenHaftRuecklasse_msgReportName");
                        // The total comes from the text box, so it matches the sum of the filtered
                        // rows shown at that moment.
                        handle.TotalNettoAmount = decimal.Parse(txtTotalNettoOpenAmount.Text);
                        var lstToReport = GetReportList();

                        handle.CreateReport(lstToReport);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmOpenHaftRuecklasse_msgReportNotExist"),
                            "Verlog",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmOpenHaftRuecklaesse::cmdPreview_Click()::Verlog report: " + rfile + " does not exist!", ClsGlobal.COMPONENT_OPEN_BILLS);
                    }

                    Cursor = Cursors.Default;
                }
                cmdPreview.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdPreview.Enabled = true;
                Cursor = Cursors.Default;
                MessageBox.Show("frmOpenHaftRuecklaesse::cmdPreview_Click()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOpenHaftRuecklaesse::cmdPreview_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Builds one report line per filtered row, in list order, and numbers Pos from 1 on its
        /// own, so three visible rows get 1, 2 and 3 whatever their list Pos values. If an
        /// exception occurs, the lines built so far are returned.
        /// </summary>
        private List<AllHaftRuecklassReportLine> GetReportList()
        {
            List<AllHaftRuecklassReportLine> lstDateItems = new List<AllHaftRuecklassReportLine>();

            try
            {
                AllHaftRuecklassReportLine line;
                long i = 1;

                foreach (var o in lvAllOpenedHaftRuecklaesse.FilteredObjects)
                {
                    line = new AllHaftRuecklassReportLine();

                    line.ShortDescription =((HaftRuecklassListItem)o).BillShortDescription;
                    line.CustomerName = ((HaftRuecklassListItem)o).CustomerName;
                    line.DocumentNumber =((HaftRuecklassListItem)o).BillNr;
                    line.HaftRuecklassAmount = ((HaftRuecklassListItem)o).HaftruecklassAmount;
                    line.Pos = i;
                    line.UniqueNr = ((HaftRuecklassListItem)o).UniqueBillNr;
                    line.DocumentDate = ((HaftRuecklassListItem)o).BillCreationDate;
                    line.BillPaymentDate = ((HaftRuecklassListItem)o).BillPaymentDate;
                    
  
                    lstDateItems.Add(line);
                    i++;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmOpenHaftRuecklasse::GetReportList()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ClsLog.Instance.LOG_ERR("frmOpenHaftRuecklasse::GetReportList()::" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_OPEN_BILLS);
            }

            return lstDateItems;
        }
        
        /// <summary>
        /// Same steps as Preview, guarded first by the configured printer check; without a printer,
        /// only an information message and a log entry follow.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            try
            {
                cmdPrint.Enabled = false;
                if (ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    if (lvAllOpenedHaftRuecklaesse.GetItemCount() > 0){
                        Cursor = Cursors.WaitCursor;

                        HandleHaftRuecklassListReport handle = new HandleHaftRuecklassListReport(LL);

                        string rfile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_HAFTRUECKLASS_BILLS_LIST);
                        if (File.Exists(rfile))
                        {
                            handle.AbsReportFile = rfile;
                            handle.Designer = false;
                            handle.Preview = true;
                            handle.ReportCreationDate = DateTime.Today;
                            handle.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                            handle.TextBlock = new ClsTextBlocks(Documents.Rechnung);
                            handle.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmOpenHaftRuecklasse_msgReportName");
                            handle.TotalNettoAmount = decimal.Parse(txtTotalNettoOpenAmount.Text);
                            var lstToReport = GetReportList();

                            handle.CreateReport(lstToReport);
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmOpenHaftRuecklasse_msgReportNotExist"),
                                "Verlog",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            ClsLog.Instance.LOG_ERR("frmOpenHaftRuecklasse::cmdPrint_Click()::Verlog report: " + rfile + " does not exist!", ClsGlobal.COMPONENT_OPEN_BILLS);
                        }

                        Cursor = Cursors.Default;
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgPrinterNotAvailable"),
                        "Verlog",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    ClsLog.Instance.LOG_ERR("frmOpenHaftRuecklasse::cmdPrint_Click()::Print report can not be executed. Printer is not available.", ClsGlobal.COMPONENT_OPEN_BILLS);
                }
                cmdPrint.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdPrint.Enabled = true;
                Cursor = Cursors.Default;
                MessageBox.Show("frmOpenHaftRuecklasse::cmdPrint_Click()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmOpenHaftRuecklasse::cmdPrint_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        #endregion Button-click

        /// <summary>
        /// Disposes the component container, which includes LL, before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out every control. The list view has UseFiltering and VirtualMode on,
        /// which FilteredObjects and SetObjects above depend on. Its columns' AspectNames are
        /// placeholders, since SetBillsToListView assigns AspectGetters for every column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpenHaftRuecklasse));
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.lvAllOpenedHaftRuecklaesse = new BrightIdeasSoftware.FastObjectListView();
            this.colPos = new BrightIdeasSoftware.OLVColumn();
            this.colBillNr = new BrightIdeasSoftware.OLVColumn();
            this.colBillDate = new BrightIdeasSoftware.OLVColumn();
            this.colCustomerName = new BrightIdeasSoftware.OLVColumn();
            this.colPaymentDate = new BrightIdeasSoftware.OLVColumn();
            this.colOpenAmount = new BrightIdeasSoftware.OLVColumn();
            this.txtTotalNettoOpenAmount = new AlgoMaskedTextBox();
            this.lblTotalNettoOpenAmount = new System.Windows.Forms.Label();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllOpenedHaftRuecklaesse)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            this.tableLayoutPanelBody.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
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
            this.lblScreenDescription.Size = new System.Drawing.Size(191, 18);
            this.lblScreenDescription.TabIndex = 37;
            this.lblScreenDescription.Text = "Offene Haftrücklässe---";
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("algoPictureBox1.Image")));
            this.algoPictureBox1.Location = new System.Drawing.Point(443, 4);
            this.algoPictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 3);
            this.algoPictureBox1.Size = new System.Drawing.Size(192, 62);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = ((System.Drawing.Image)(resources.GetObject("cmdPrint.Image")));
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 184);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 1;
            this.cmdPrint.Text = "Drucken_";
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
            this.cmdPreview.Image = ((System.Drawing.Image)(resources.GetObject("cmdPreview.Image")));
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
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 228);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 2;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Location = new System.Drawing.Point(13, 17);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(93, 16);
            this.lblSearchItem.TabIndex = 55;
            this.lblSearchItem.Text = "Suchbegriff---";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchItem.Location = new System.Drawing.Point(124, 14);
            this.txtSearchItem.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(242, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // lvAllOpenedHaftRuecklaesse
            // 
            this.lvAllOpenedHaftRuecklaesse.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvAllOpenedHaftRuecklaesse.AllColumns.Add(this.colPos);
            this.lvAllOpenedHaftRuecklaesse.AllColumns.Add(this.colBillNr);
            this.lvAllOpenedHaftRuecklaesse.AllColumns.Add(this.colBillDate);
            this.lvAllOpenedHaftRuecklaesse.AllColumns.Add(this.colCustomerName);
            this.lvAllOpenedHaftRuecklaesse.AllColumns.Add(this.colPaymentDate);
            this.lvAllOpenedHaftRuecklaesse.AllColumns.Add(this.colOpenAmount);
            this.lvAllOpenedHaftRuecklaesse.CheckBoxes = false;
            this.lvAllOpenedHaftRuecklaesse.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPos,
            this.colBillNr,
            this.colBillDate,
            this.colCustomerName,
            this.colPaymentDate,
            this.colOpenAmount});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvAllOpenedHaftRuecklaesse, 6);
            this.lvAllOpenedHaftRuecklaesse.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvAllOpenedHaftRuecklaesse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAllOpenedHaftRuecklaesse.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvAllOpenedHaftRuecklaesse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAllOpenedHaftRuecklaesse.FullRowSelect = true;
            this.lvAllOpenedHaftRuecklaesse.GridLines = true;
            this.lvAllOpenedHaftRuecklaesse.HeaderWordWrap = true;
            this.lvAllOpenedHaftRuecklaesse.HideSelection = false;
            this.lvAllOpenedHaftRuecklaesse.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvAllOpenedHaftRuecklaesse.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvAllOpenedHaftRuecklaesse.IncludeColumnHeadersInCopy = true;
            this.lvAllOpenedHaftRuecklaesse.Location = new System.Drawing.Point(14, 54);
            this.lvAllOpenedHaftRuecklaesse.Margin = new System.Windows.Forms.Padding(4);
            this.lvAllOpenedHaftRuecklaesse.MultiSelect = false;
            this.lvAllOpenedHaftRuecklaesse.Name = "lvAllOpenedHaftRuecklaesse";
            this.lvAllOpenedHaftRuecklaesse.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvAllOpenedHaftRuecklaesse.OverlayImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.lvAllOpenedHaftRuecklaesse.OverlayImage.Rotation = 18;
            this.lvAllOpenedHaftRuecklaesse.OverlayImage.ShrinkToWidth = true;
            this.lvAllOpenedHaftRuecklaesse.OverlayImage.Transparency = 20;
            this.lvAllOpenedHaftRuecklaesse.OwnerDrawnHeader = true;
            this.lvAllOpenedHaftRuecklaesse.ShowCommandMenuOnRightClick = true;
            this.lvAllOpenedHaftRuecklaesse.ShowGroups = false;
            this.lvAllOpenedHaftRuecklaesse.ShowItemToolTips = true;
            this.lvAllOpenedHaftRuecklaesse.Size = new System.Drawing.Size(1020, 349);
            this.lvAllOpenedHaftRuecklaesse.SortGroupItemsByPrimaryColumn = false;
            this.lvAllOpenedHaftRuecklaesse.TabIndex = 1;
            this.lvAllOpenedHaftRuecklaesse.UseAlternatingBackColors = true;
            this.lvAllOpenedHaftRuecklaesse.UseCellFormatEvents = true;
            this.lvAllOpenedHaftRuecklaesse.UseCompatibleStateImageBehavior = false;
            this.lvAllOpenedHaftRuecklaesse.UseCustomSelectionColors = true;
            this.lvAllOpenedHaftRuecklaesse.UseFiltering = true;
            this.lvAllOpenedHaftRuecklaesse.UseHotItem = true;
            this.lvAllOpenedHaftRuecklaesse.UseHyperlinks = true;
            this.lvAllOpenedHaftRuecklaesse.UseTranslucentHotItem = true;
            this.lvAllOpenedHaftRuecklaesse.View = System.Windows.Forms.View.Details;
            this.lvAllOpenedHaftRuecklaesse.VirtualMode = true;
            // 
            // colPos
            // 
            this.colPos.AspectName = "colPos";
            this.colPos.Groupable = false;
            this.colPos.ImageAspectName = "";
            this.colPos.IsEditable = false;
            this.colPos.MaximumWidth = 70;
            this.colPos.MinimumWidth = 20;
            this.colPos.Tag = "colPos";
            this.colPos.Text = "Pos---";
            this.colPos.Width = 50;
            // 
            // colBillNr
            // 
            this.colBillNr.AspectName = "colBillNr";
            this.colBillNr.FillsFreeSpace = true;
            this.colBillNr.Groupable = false;
            this.colBillNr.ImageAspectName = "";
            this.colBillNr.IsEditable = false;
            this.colBillNr.MaximumWidth = 160;
            this.colBillNr.Tag = "colBillNr";
            this.colBillNr.Text = "Rechnung-Nr---";
            this.colBillNr.Width = 130;
            // 
            // colBillDate
            // 
            this.colBillDate.AspectName = "colBillDate";
            this.colBillDate.AspectToStringFormat = "{0:d}";
            this.colBillDate.FillsFreeSpace = true;
            this.colBillDate.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillDate.ImageAspectName = "";
            this.colBillDate.IsEditable = false;
            this.colBillDate.Tag = "colBillDate";
            this.colBillDate.Text = "Rechnungsdatum---";
            this.colBillDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillDate.Width = 130;
            // 
            // colCustomerName
            // 
            this.colCustomerName.AspectName = "colCustomerName";
            this.colCustomerName.FillsFreeSpace = true;
            this.colCustomerName.IsEditable = false;
            this.colCustomerName.MinimumWidth = 90;
            this.colCustomerName.Tag = "colCustomerName";
            this.colCustomerName.Text = "Kunde---";
            this.colCustomerName.Width = 180;
            // 
            // colPaymentDate
            // 
            this.colPaymentDate.AspectName = "colPaymentDate";
            this.colPaymentDate.AspectToStringFormat = "{0:d}";
            this.colPaymentDate.FillsFreeSpace = true;
            this.colPaymentDate.Groupable = false;
            this.colPaymentDate.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPaymentDate.IsEditable = false;
            this.colPaymentDate.Tag = "colPaymentDate";
            this.colPaymentDate.Text = "Rückzahlung---";
            this.colPaymentDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPaymentDate.Width = 130;
            // 
            // colOpenAmount
            // 
            this.colOpenAmount.AspectName = "colOpenAmount";
            this.colOpenAmount.AspectToStringFormat = "{0:C}";
            this.colOpenAmount.FillsFreeSpace = true;
            this.colOpenAmount.Groupable = false;
            this.colOpenAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colOpenAmount.IsEditable = false;
            this.colOpenAmount.Tag = "colOpenAmount";
            this.colOpenAmount.Text = "OpenAmount---";
            this.colOpenAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colOpenAmount.Width = 120;
            // 
            // txtTotalNettoOpenAmount
            // 
            this.txtTotalNettoOpenAmount.AlgoErrorAvailable = false;
            this.txtTotalNettoOpenAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTotalNettoOpenAmount.AlgoIsInputRequired = false;
            this.txtTotalNettoOpenAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalNettoOpenAmount.AlgoLanguageStrings")));
            this.txtTotalNettoOpenAmount.AlgoMasked = Mask.Decimal;
            this.txtTotalNettoOpenAmount.AlgoPlayErrorSound = true;
            this.txtTotalNettoOpenAmount.AlgoToolTipTitle = "Verlog";
            this.txtTotalNettoOpenAmount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtTotalNettoOpenAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalNettoOpenAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalNettoOpenAmount.Enabled = false;
            this.txtTotalNettoOpenAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalNettoOpenAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtTotalNettoOpenAmount.Location = new System.Drawing.Point(874, 12);
            this.txtTotalNettoOpenAmount.Margin = new System.Windows.Forms.Padding(3, 3, 8, 3);
            this.txtTotalNettoOpenAmount.Name = "txtTotalNettoOpenAmount";
            this.txtTotalNettoOpenAmount.Size = new System.Drawing.Size(138, 25);
            this.txtTotalNettoOpenAmount.TabIndex = 0;
            this.txtTotalNettoOpenAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalNettoOpenAmount
            // 
            this.lblTotalNettoOpenAmount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalNettoOpenAmount.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblTotalNettoOpenAmount, 3);
            this.lblTotalNettoOpenAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalNettoOpenAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblTotalNettoOpenAmount.Location = new System.Drawing.Point(655, 17);
            this.lblTotalNettoOpenAmount.Name = "lblTotalNettoOpenAmount";
            this.lblTotalNettoOpenAmount.Size = new System.Drawing.Size(212, 16);
            this.lblTotalNettoOpenAmount.TabIndex = 130;
            this.lblTotalNettoOpenAmount.Text = "Summe offener Beträge (netto)--";
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.DelayLoad;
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1288, 618);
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
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1078, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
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
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1078, 537);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(20, 20);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1038, 40);
            this.panel3.TabIndex = 0;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 7;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.Controls.Add(this.lvAllOpenedHaftRuecklaesse, 1, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchItem, 2, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchItem, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.tableLayoutPanel1, 1, 4);
            this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
            this.tableLayoutPanelDataArea.RowCount = 5;
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(1038, 457);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 13;
            this.tableLayoutPanelDataArea.SetColumnSpan(this.tableLayoutPanel1, 6);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lblTotalNettoOpenAmount, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalNettoOpenAmount, 11, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 407);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1028, 50);
            this.tableLayoutPanel1.TabIndex = 80;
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
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1078, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 5;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 617);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // frmOpenHaftRuecklasse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(1288, 618);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmOpenHaftRuecklasse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmOpenHaftRuecklasse";
            this.Load += new System.EventHandler(this.frmOpenHaftRuecklasse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllOpenedHaftRuecklaesse)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            this.tableLayoutPanelBody.ResumeLayout(false);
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

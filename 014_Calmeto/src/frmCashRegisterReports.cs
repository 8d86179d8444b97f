using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Calmeto.CashBookArea;

namespace Calmeto
{
    /// <summary>
    /// The cash register reports: the report kinds HandleCashRegisterReports offers, for a date
    /// range, listed on screen with their total and previewed or printed as a list. The cash book
    /// (Kassabuch) is not a list report: it is exported to a spreadsheet.
    /// </summary>
    public partial class frmCashRegisterReports : AlgoForm
    {
        private HandleCashRegisterReports cashRegisterReports = null;

        public frmCashRegisterReports()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cu = new ClsUtil();
            cu.ObjectListViewFormatter(lvReportItems);
            this.ResumeLayout();
        }

        private void frmCashRegisterReports_Load(object sender, EventArgs e)
        {
            colReceiptDate.AspectGetter = delegate (object x) { return ((CashRegisterReportListItem)x).ReceiptDate.ToString("g"); };
            colReceiptNr.AspectGetter = delegate (object x) { return ((CashRegisterReportListItem)x).ReceiptNr > 0 ? (object)((CashRegisterReportListItem)x).ReceiptNr : ""; };
            colBillNr.AspectGetter = delegate (object x) { return ((CashRegisterReportListItem)x).BillNr; };
            colCustomerName.AspectGetter = delegate (object x) { return ((CashRegisterReportListItem)x).CustomerName; };
            colProductName.AspectGetter = delegate (object x) { return ((CashRegisterReportListItem)x).ProductName; };
            colKindOfPayment.AspectGetter = delegate (object x) { return ((CashRegisterReportListItem)x).KindOfPayment; };
            colBruttoAmount.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((CashRegisterReportListItem)x).BruttoAmount); };
            colSumAllCashBills.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((CashRegisterReportListItem)x).SumAllCashBills); };
            colNotice.AspectGetter = delegate (object x) { return ((CashRegisterReportListItem)x).Notice; };

            // The default range is the current month up to today.
            txtStartDate.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            txtEndDate.Value = DateTime.Today;

            SetTexts();

            cashRegisterReports = new HandleCashRegisterReports(ClsGlobal.cConfig.IsCashBookAllowed);
            foreach (CashRegisterReport report in cashRegisterReports.KindOfReports)
                cmbKindOfReport.Items.Add(report);
            if (cmbKindOfReport.Items.Count > 0)
                cmbKindOfReport.SelectedIndex = 0;
        }

        public override void SetTexts()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(this.SetTexts), new object[] { });
                }
                else
                {
                    ClsGlobal.SetTextsRecursively(this, "frmCashRegisterReports_");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCashRegisterReports::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCashRegisterReports::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        private DateTime StartDate
        {
            get { return new DateTime(txtStartDate.Value.Year, txtStartDate.Value.Month, txtStartDate.Value.Day, 0, 0, 0); }
        }

        private DateTime EndDate
        {
            get { return new DateTime(txtEndDate.Value.Year, txtEndDate.Value.Month, txtEndDate.Value.Day, 23, 59, 59); }
        }

        private CashRegisterReport SelectedReport
        {
            get { return (CashRegisterReport)cmbKindOfReport.SelectedItem; }
        }

        private void SetItemsToListView()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                List<CashRegisterReportListItem> items = new List<CashRegisterReportListItem>();
                decimal total = 0;
                if (SelectedReport != null && SelectedReport.KindOfReport != CashRegisterKindOfReport.EinnahmenAusgabenForExport)
                {
                    cashRegisterReports.ResetTotalAmountValues();
                    items = cashRegisterReports.GetItems(SelectedReport, ClsGlobal.cConfig.CashRegisterUniqueNr, StartDate, EndDate);
                    // The withdrawal and deposit list leaves the totals alone: its sum is the change
                    // of the till, a removal counting negative and a cancellation reversing its
                    // action (as frmCashRemovalDeposit books them).
                    if (SelectedReport.KindOfReport == CashRegisterKindOfReport.ListeEntnahmen || SelectedReport.KindOfReport == CashRegisterKindOfReport.EinnahmenAusgaben)
                    {
                        foreach (CashRegisterReportListItem item in items)
                            total += (item.IsRemovalCashAction != item.IsCanceled) ? -item.BruttoAmount : item.BruttoAmount;
                    }
                    else
                    {
                        total = cashRegisterReports.TotalBruttoAmount;
                    }
                }
                lvReportItems.SetObjects(items);
                txtTotalBruttoAmount.Text = string.Format("{0:N2}", total);
                lblCountOfItems.Text = "Anzahl: " + items.Count.ToString();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmCashRegisterReports::SetItemsToListView()::Error: The Load of the report lines failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCashRegisterReports::SetItemsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        private void cmbKindOfReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetItemsToListView();
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            cmdSearch.Enabled = false;
            SetItemsToListView();
            cmdSearch.Enabled = true;
        }

        private void cmdPreview_Click(object sender, EventArgs e)
        {
            cmdPreview.Enabled = false;
            CreateReport(true);
            cmdPreview.Enabled = true;
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            cmdPrint.Enabled = false;
            CreateReport(false);
            cmdPrint.Enabled = true;
        }

        /// <summary>
        /// The report layout that belongs to a kind of report.
        /// </summary>
        private static string GetReportFileName(CashRegisterKindOfReport kindOfReport)
        {
            switch (kindOfReport)
            {
                case CashRegisterKindOfReport.NachBelegen: return ClsGlobal.REPORT_CASH_REGISTER_PER_RECEIPTS_SALES_REPORT;
                case CashRegisterKindOfReport.NachProdukten: return ClsGlobal.REPORT_CASH_REGISTER_PER_POSITIONS_SALES_REPORT;
                case CashRegisterKindOfReport.NachProduktKategorien: return ClsGlobal.REPORT_CASH_REGISTER_CATEGORY_SALES_REPORT;
                case CashRegisterKindOfReport.NachZahlungsarten: return ClsGlobal.REPORT_CASH_REGISTER_PAYMENT_TYPE_SALES_REPORT;
                case CashRegisterKindOfReport.NachKunden: return ClsGlobal.REPORT_CASH_REGISTER_CUSTOMER_SALES_REPORT;
                default: return ClsGlobal.REPORT_CASH_REGISTER_REMOVE_DEPOSIT_SALES_REPORT;
            }
        }

        private void CreateReport(bool preview)
        {
            try
            {
                if (SelectedReport == null)
                    return;
                if (SelectedReport.KindOfReport == CashRegisterKindOfReport.EinnahmenAusgabenForExport)
                {
                    ExportCashBook();
                    return;
                }

                string strPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, GetReportFileName(SelectedReport.KindOfReport));
                if (!File.Exists(strPath))
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                cashRegisterReports.ResetTotalAmountValues();
                List<CashRegisterReportListItem> items = cashRegisterReports.GetItems(SelectedReport, ClsGlobal.cConfig.CashRegisterUniqueNr, StartDate, EndDate);

                HandleCashRegisterSalesReport reportObj = new HandleCashRegisterSalesReport(this.LL);
                reportObj.AbsReportFile = strPath;
                reportObj.TextBlock = new ClsTextBlocks(Documents.None);
                reportObj.TextBlock.ReportName = SelectedReport.NameOfReport;
                reportObj.ReportCreationDate = DateTime.Now;
                reportObj.StartDate = StartDate;
                reportObj.EndDate = EndDate;
                reportObj.TotalNettoAmount = cashRegisterReports.TotalNettoAmount;
                reportObj.TotalTaxAmount = cashRegisterReports.TotalTaxAmount;
                reportObj.TotalBruttoAmount = cashRegisterReports.TotalBruttoAmount;
                reportObj.CashRegisterUniqueNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                reportObj.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, !preview);
                reportObj.Designer = false;
                reportObj.Preview = preview;
                reportObj.CreateReport(items);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCashRegisterReports::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCashRegisterReports::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        /// <summary>
        /// The cash book of the month the range starts in, as a spreadsheet.
        /// </summary>
        private void ExportCashBook()
        {
            CashBook cashBook = new CashBook();
            cashBook.Year = StartDate.Year.ToString();
            cashBook.Month = StartDate.Month.ToString();
            List<CashBookEntry> entries = cashBook.GetCashBookData(StartDate, EndDate);
            if (entries == null)
            {
                MessageBox.Show("Das Kassabuch konnte nicht erstellt werden!\n" + cashBook.ErrorMessage, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            foreach (CashBookEntry entry in entries)
                cashBook.AddLine(entry);
            if (!cashBook.ShowExcelCashBookList())
            {
                ClsLog.Instance.LOG_ERR("frmCashRegisterReports::ExportCashBook()::" + cashBook.ErrorMessage, ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("Das Kassabuch konnte nicht angezeigt werden!\n" + cashBook.ErrorMessage, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

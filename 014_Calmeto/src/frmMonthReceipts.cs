using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// The monthly receipts (Monatsbelege) of the cash register for a chosen year with their totals
    /// by kind of payment, and for the chosen month its sales by product group and tax rate. The
    /// chosen month is previewed or printed as its monthly receipt.
    /// </summary>
    public partial class frmMonthReceipts : AlgoForm
    {
        public frmMonthReceipts()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cu = new ClsUtil();
            cu.ObjectListViewFormatter(lvMonthReceipts);
            cu.ObjectListViewFormatter(lvProductGroups);
            this.ResumeLayout();
        }

        private void frmMonthReceipts_Load(object sender, EventArgs e)
        {
            colMonatName.AspectGetter = delegate (object x) { return ((Monatsbeleg)x).MonatName; };
            colLfdNr.AspectGetter = delegate (object x) { return ((Monatsbeleg)x).LfdNr; };
            colMonatsSumme.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((Monatsbeleg)x).MonatsSumme); };
            colUmsatzBarGeld.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((Monatsbeleg)x).UmsatzBarGeld); };
            colUmsatzKarten.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((Monatsbeleg)x).UmsatzKarten); };
            colUmsatzAndereBarZahlungsarten.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((Monatsbeleg)x).UmsatzAndereBarZahlungsarten); };
            colCountOfBarBills.AspectGetter = delegate (object x) { return ((Monatsbeleg)x).CountOfBarBills; };
            colSumOfCanceledBills.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((Monatsbeleg)x).SumOfCanceledBills); };
            colProductGroup.AspectGetter = delegate (object x) { return ((ReportProduktGruppeSteuerSatz)x).ProduktGruppe; };
            colTaxPercent.AspectGetter = delegate (object x) { return ((ReportProduktGruppeSteuerSatz)x).TaxPercent; };
            colSalesVolume.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((ReportProduktGruppeSteuerSatz)x).SalesVolume); };

            numYear.Value = DateTime.Today.Year;

            SetTexts();
            SetMonthReceiptsToListView();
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
                    ClsGlobal.SetTextsRecursively(this, "frmMonthReceipts_");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmMonthReceipts::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmMonthReceipts::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        private void SetMonthReceiptsToListView()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lvProductGroups.SetObjects(new List<ReportProduktGruppeSteuerSatz>());
                List<Monatsbeleg> monthReceipts = new Monatsbeleg().GetAllMonthReceipts((int)numYear.Value, ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.ConnectionString);
                lvMonthReceipts.SetObjects(monthReceipts);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmMonthReceipts::SetMonthReceiptsToListView()::Error: The Load of the monthly receipts failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmMonthReceipts::SetMonthReceiptsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        /// <summary>
        /// One row per product group and tax rate of the monthly receipt.
        /// </summary>
        private static List<ReportProduktGruppeSteuerSatz> GetProductGroupRows(Monatsbeleg monatsbeleg)
        {
            List<ReportProduktGruppeSteuerSatz> rows = new List<ReportProduktGruppeSteuerSatz>();
            foreach (MonatsBelegProduktGruppe gruppe in monatsbeleg.MonatsProduktGruppenUmsatzList)
            {
                foreach (MonatsProduktGruppenSteuerSatz steuerSatz in gruppe.MonatsProduktGruppenSteuerSatzList)
                {
                    ReportProduktGruppeSteuerSatz row = new ReportProduktGruppeSteuerSatz();
                    row.ProduktGruppe = gruppe.ProduktGruppe;
                    row.TaxPercent = steuerSatz.TaxPercent;
                    row.SalesVolume = steuerSatz.SalesVolume;
                    rows.Add(row);
                }
            }
            return rows;
        }

        private void lvMonthReceipts_SelectedIndexChanged(object sender, EventArgs e)
        {
            Monatsbeleg selected = (Monatsbeleg)lvMonthReceipts.SelectedObject;
            if (selected != null)
                lvProductGroups.SetObjects(GetProductGroupRows(selected));
            else
                lvProductGroups.SetObjects(new List<ReportProduktGruppeSteuerSatz>());
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            cmdSearch.Enabled = false;
            SetMonthReceiptsToListView();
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

        private void CreateReport(bool preview)
        {
            try
            {
                Monatsbeleg selected = (Monatsbeleg)lvMonthReceipts.SelectedObject;
                if (selected == null)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string strPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_CASH_REGISTER_MONTHLY_RECEIPT);
                if (!File.Exists(strPath))
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                HandleMonthlyReceiptReport reportObj = new HandleMonthlyReceiptReport(this.LL);
                reportObj.AbsReportFile = strPath;
                reportObj.MonatsBelegNr = selected.LfdNr;
                reportObj.CashBillNr = selected.BarRechnungNr;
                reportObj.Year = selected.Jahr;
                reportObj.Month = selected.Monat;
                reportObj.MonthName = selected.MonatName;
                reportObj.CompanyName = selected.FirmenName;
                reportObj.CountOfSaledProducts = selected.CountOfSaledProducts;
                reportObj.CountOfBarBills = selected.CountOfBarBills;
                reportObj.SumOfTrainingBills = selected.SumOfTrainingBills;
                reportObj.SumOfCanceledBills = selected.SumOfCanceledBills;
                reportObj.SumOfRebatte = selected.SumOfRebatte;
                reportObj.MonatsSumme = selected.MonatsSumme;
                reportObj.IsPrinted = selected.IsPrinted;
                reportObj.UmsatzBarGeld = selected.UmsatzBarGeld;
                reportObj.UmsatzKarten = selected.UmsatzKarten;
                reportObj.UmsatzAndereBarZahlungsarten = selected.UmsatzAndereBarZahlungsarten;
                reportObj.Menge = selected.Menge;
                reportObj.Bezeichnung = selected.Bezeichnung;
                reportObj.Betrag = selected.Betrag;
                reportObj.SumAllCashBills = selected.SummeAlleBarBelege;
                reportObj.CashRegisterUniqueNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                reportObj.CashRegisterType = ClsGlobal.cConfig.CashRegisterType;
                reportObj.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, !preview);
                reportObj.Designer = false;
                reportObj.Preview = preview;
                reportObj.CreateReport(GetProductGroupRows(selected), !preview);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmMonthReceipts::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmMonthReceipts::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

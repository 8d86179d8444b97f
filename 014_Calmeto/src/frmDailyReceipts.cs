using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// The daily receipts (Tagesbelege) of the cash register for a chosen month: the day totals by
    /// kind of payment, the month's sum, and for the chosen day its sales by product group and tax
    /// rate. The chosen day is previewed or printed as its daily receipt.
    /// </summary>
    public partial class frmDailyReceipts : AlgoForm
    {
        public frmDailyReceipts()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cu = new ClsUtil();
            cu.ObjectListViewFormatter(lvDailyReceipts);
            cu.ObjectListViewFormatter(lvProductGroups);
            this.ResumeLayout();
        }

        private void frmDailyReceipts_Load(object sender, EventArgs e)
        {
            colReceiptDate.AspectGetter = delegate (object x) { return ((Tagesbeleg)x).ReceiptDate.ToShortDateString(); };
            colTagesBelegNr.AspectGetter = delegate (object x) { return ((Tagesbeleg)x).TagesBelegNr; };
            colTagesSumme.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((Tagesbeleg)x).TagesSumme); };
            colUmsatzBarGeld.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((Tagesbeleg)x).UmsatzBarGeld); };
            colUmsatzKarten.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((Tagesbeleg)x).UmsatzKarten); };
            colUmsatzAndereBarZahlungsarten.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((Tagesbeleg)x).UmsatzAndereBarZahlungsarten); };
            colCountOfBarBills.AspectGetter = delegate (object x) { return ((Tagesbeleg)x).CountOfBarBills; };
            colSumOfCanceledBills.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((Tagesbeleg)x).SumOfCanceledBills); };
            colProductGroup.AspectGetter = delegate (object x) { return ((ReportProduktGruppeSteuerSatz)x).ProduktGruppe; };
            colTaxPercent.AspectGetter = delegate (object x) { return ((ReportProduktGruppeSteuerSatz)x).TaxPercent; };
            colSalesVolume.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((ReportProduktGruppeSteuerSatz)x).SalesVolume); };

            ClsUtil cu = new ClsUtil();
            cu.SetMonthNames();
            for (int month = 1; month <= 12; month++)
                cmbMonth.Items.Add(cu.GetMonthName(month));
            cmbMonth.SelectedIndex = DateTime.Today.Month - 1;
            numYear.Value = DateTime.Today.Year;

            SetTexts();
            SetDailyReceiptsToListView();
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
                    ClsGlobal.SetTextsRecursively(this, "frmDailyReceipts_");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmDailyReceipts::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDailyReceipts::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        private void SetDailyReceiptsToListView()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lvProductGroups.SetObjects(new List<ReportProduktGruppeSteuerSatz>());
                // A fresh object each time: GetAllDailyReceipts adds the day totals to SumPeriode.
                Tagesbeleg tagesbeleg = new Tagesbeleg();
                List<Tagesbeleg> dailyReceipts = tagesbeleg.GetAllDailyReceipts(cmbMonth.SelectedIndex + 1, (int)numYear.Value, ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.ConnectionString);
                lvDailyReceipts.SetObjects(dailyReceipts);
                txtSumPeriode.Text = string.Format("{0:N2}", tagesbeleg.SumPeriode);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmDailyReceipts::SetDailyReceiptsToListView()::Error: The Load of the daily receipts failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDailyReceipts::SetDailyReceiptsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        /// <summary>
        /// One row per product group and tax rate of the daily receipt.
        /// </summary>
        private static List<ReportProduktGruppeSteuerSatz> GetProductGroupRows(Tagesbeleg tagesbeleg)
        {
            List<ReportProduktGruppeSteuerSatz> rows = new List<ReportProduktGruppeSteuerSatz>();
            foreach (BelegProduktGruppe gruppe in tagesbeleg.ProduktGruppenUmsatzList)
            {
                foreach (ProduktGruppenSteuerSatz steuerSatz in gruppe.ProduktGruppenSteuerSatzList)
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

        private void lvDailyReceipts_SelectedIndexChanged(object sender, EventArgs e)
        {
            Tagesbeleg selected = (Tagesbeleg)lvDailyReceipts.SelectedObject;
            if (selected != null)
                lvProductGroups.SetObjects(GetProductGroupRows(selected));
            else
                lvProductGroups.SetObjects(new List<ReportProduktGruppeSteuerSatz>());
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            cmdSearch.Enabled = false;
            SetDailyReceiptsToListView();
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
                Tagesbeleg selected = (Tagesbeleg)lvDailyReceipts.SelectedObject;
                if (selected == null)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string strPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_CASH_REGISTER_DAILY_RECEIPT);
                if (!File.Exists(strPath))
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                HandleDailyReceiptReport reportObj = new HandleDailyReceiptReport(this.LL);
                reportObj.AbsReportFile = strPath;
                reportObj.TagesBelegNr = selected.TagesBelegNr;
                reportObj.ReceiptDate = selected.ReceiptDate;
                reportObj.CompanyName = selected.FirmenName;
                reportObj.CountOfSaledProducts = selected.CountOfSaledProducts;
                reportObj.CountOfBarBills = selected.CountOfBarBills;
                reportObj.SumOfTrainingBills = selected.SumOfTrainingBills;
                reportObj.SumOfCanceledBills = selected.SumOfCanceledBills;
                reportObj.SumOfRebatte = selected.SumOfRebatte;
                reportObj.TagesSumme = selected.TagesSumme;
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
                MessageBox.Show("frmDailyReceipts::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDailyReceipts::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

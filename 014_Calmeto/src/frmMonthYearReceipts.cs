using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// The yearly receipts (Jahresbelege) of the cash register, the current year first, and the
    /// monthly receipts of the chosen year. The chosen year or month is previewed or printed as
    /// its year or month receipt.
    /// </summary>
    public partial class frmMonthYearReceipts : AlgoForm
    {
        public frmMonthYearReceipts()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cu = new ClsUtil();
            cu.ObjectListViewFormatter(lvYearReceipts);
            cu.ObjectListViewFormatter(lvMonthReceipts);
            this.ResumeLayout();
        }

        private void frmMonthYearReceipts_Load(object sender, EventArgs e)
        {
            colJahr.AspectGetter = delegate (object x) { return ((Jahresbeleg)x).Jahr; };
            colYearLfdNr.AspectGetter = delegate (object x) { return ((Jahresbeleg)x).LfdNr > 0 ? (object)((Jahresbeleg)x).LfdNr : ""; };
            colJahresSumme.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((Jahresbeleg)x).JahresSumme); };
            colYearSummeAlleBarBelege.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((Jahresbeleg)x).SummeAlleBarBelege); };
            colMonatName.AspectGetter = delegate (object x) { return ((Monatsbeleg)x).MonatName; };
            colMonthLfdNr.AspectGetter = delegate (object x) { return ((Monatsbeleg)x).LfdNr; };
            colMonatsSumme.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((Monatsbeleg)x).MonatsSumme); };
            colMonthSummeAlleBarBelege.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((Monatsbeleg)x).SummeAlleBarBelege); };

            SetTexts();
            SetYearReceiptsToListView();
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
                    ClsGlobal.SetTextsRecursively(this, "frmMonthYearReceipts_");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmMonthYearReceipts::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmMonthYearReceipts::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        private void SetYearReceiptsToListView()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                List<Jahresbeleg> yearReceipts = new Jahresbeleg().GetAllYearReceipts(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.ConnectionString);
                lvYearReceipts.SetObjects(yearReceipts);
                lvMonthReceipts.SetObjects(new List<Monatsbeleg>());
                if (yearReceipts.Count > 0)
                    lvYearReceipts.SelectedObject = yearReceipts[0];
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmMonthYearReceipts::SetYearReceiptsToListView()::Error: The Load of the yearly receipts failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmMonthYearReceipts::SetYearReceiptsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        private void lvYearReceipts_SelectedIndexChanged(object sender, EventArgs e)
        {
            Jahresbeleg selected = (Jahresbeleg)lvYearReceipts.SelectedObject;
            if (selected != null && selected.MonthReceipts != null)
                lvMonthReceipts.SetObjects(selected.MonthReceipts);
            else
                lvMonthReceipts.SetObjects(new List<Monatsbeleg>());
        }

        private void cmdPreviewYear_Click(object sender, EventArgs e)
        {
            cmdPreviewYear.Enabled = false;
            CreateReport(true, true);
            cmdPreviewYear.Enabled = true;
        }

        private void cmdPrintYear_Click(object sender, EventArgs e)
        {
            cmdPrintYear.Enabled = false;
            CreateReport(false, true);
            cmdPrintYear.Enabled = true;
        }

        private void cmdPreviewMonth_Click(object sender, EventArgs e)
        {
            cmdPreviewMonth.Enabled = false;
            CreateReport(true, false);
            cmdPreviewMonth.Enabled = true;
        }

        private void cmdPrintMonth_Click(object sender, EventArgs e)
        {
            cmdPrintMonth.Enabled = false;
            CreateReport(false, false);
            cmdPrintMonth.Enabled = true;
        }

        /// <summary>
        /// The year receipt carries the year's sum, a month receipt its month's sum and month name.
        /// </summary>
        private void CreateReport(bool preview, bool yearlyReceipt)
        {
            try
            {
                BelegBase beleg;
                if (yearlyReceipt)
                    beleg = (Jahresbeleg)lvYearReceipts.SelectedObject;
                else
                    beleg = (Monatsbeleg)lvMonthReceipts.SelectedObject;
                if (beleg == null)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string strPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_MONTH_YEAR_RECEIPT);
                if (!File.Exists(strPath))
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                HandleMonthOrYearReceiptReport reportObj = new HandleMonthOrYearReceiptReport(this.LL);
                reportObj.AbsReportFile = strPath;
                reportObj.ErstelltAm = beleg.ErstelltAm;
                reportObj.FirmenName = beleg.FirmenName;
                reportObj.BarRechnungNr = beleg.BarRechnungNr;
                reportObj.Jahr = beleg.Jahr;
                reportObj.Menge = beleg.Menge;
                reportObj.Bezeichnung = beleg.Bezeichnung;
                reportObj.SummeAlleBarBelege = beleg.SummeAlleBarBelege;
                reportObj.IsYearlyReceipt = yearlyReceipt;
                if (yearlyReceipt)
                {
                    reportObj.Monat = "";
                    reportObj.SummePeriode = ((Jahresbeleg)beleg).JahresSumme;
                }
                else
                {
                    reportObj.Monat = ((Monatsbeleg)beleg).MonatName;
                    reportObj.SummePeriode = ((Monatsbeleg)beleg).MonatsSumme;
                }
                reportObj.CashRegisterUniqueNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                reportObj.CashRegisterType = ClsGlobal.cConfig.CashRegisterType;
                reportObj.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, !preview);
                reportObj.Designer = false;
                reportObj.Preview = preview;
                List<DummyItem> dataDummy = new List<DummyItem>();
                dataDummy.Add(new DummyItem());
                reportObj.CreateReport(dataDummy);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmMonthYearReceipts::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmMonthYearReceipts::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

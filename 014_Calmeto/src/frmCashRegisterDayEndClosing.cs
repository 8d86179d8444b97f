using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using JetOleDb;
using Calmeto.Rksv;

namespace Calmeto
{
    /// <summary>
    /// The day-end closing of the cash register for today: shows what the till should hold
    /// (opening amount, cash sales, deposits and removals since the last closing), takes the
    /// counted amount and a notice, saves the closing with its journal entry and prints it. The
    /// opening amount of the very first closing comes from the menu (firstAmount, isFirstClosing).
    /// A closing already saved for today is only shown and printed.
    /// </summary>
    public partial class frmCashRegisterDayEndClosing : AlgoForm
    {
        private readonly decimal firstAmount;
        private readonly bool isFirstClosing;
        private CashRegisterDayEndClosing dayEndClosing = null;

        public frmCashRegisterDayEndClosing(decimal firstAmount, bool isFirstClosing)
        {
            this.firstAmount = firstAmount;
            this.isFirstClosing = isFirstClosing;

            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cu = new ClsUtil();
            cu.ObjectListViewFormatter(lvSalesVolume);
            this.ResumeLayout();
        }

        private void frmCashRegisterDayEndClosing_Load(object sender, EventArgs e)
        {
            colTaxPercent.AspectGetter = delegate (object x) { return ((CashRegisterDayEndClosingRows)x).TaxPercent; };
            colSalesVolume.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((CashRegisterDayEndClosingRows)x).SalesVolume); };

            SetTexts();
            LoadDayEndClosing();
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
                    ClsGlobal.SetTextsRecursively(this, "frmCashRegisterDayEndClosing_");
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCashRegisterDayEndClosing::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCashRegisterDayEndClosing::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        /// <summary>
        /// Reads today's closing: the stored one if it exists, otherwise the figures since the last
        /// closing. Nothing is written; the transaction only serves the reads.
        /// </summary>
        private void LoadDayEndClosing()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                if (conn == null)
                {
                    this.Cursor = Cursors.Default;
                    ClsLog.Instance.LOG_ERR("frmCashRegisterDayEndClosing::LoadDayEndClosing()::Database connection object is invalid (null)!", ClsGlobal.COMPONENT_CASH_REGISTER);
                    MessageBox.Show("Datenbank Verbindung ist ungültig. Der Vorgang wird abgebrochen!!!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                OleDbTransaction trans = conn.BeginTransaction();
                dayEndClosing = new CashRegisterDayEndClosing(firstAmount, isFirstClosing, conn, trans);
                dayEndClosing.Start(DateTime.Today, conn, trans);
                trans.Rollback();
                trans.Dispose();
                conn.Close();
                conn.Dispose();

                if (dayEndClosing.SalesVolumeList.Count == 0)
                {
                    dayEndClosing.SalesVolumeList = dayEndClosing.GetUmsatzNachSteuersaetzenListe(DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1),
                        ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.ConnectionString);
                }

                ShowDayEndClosing();
                this.Cursor = Cursors.Default;

                if (dayEndClosing.ErrorOccured)
                {
                    ClsLog.Instance.LOG_ERR("frmCashRegisterDayEndClosing::LoadDayEndClosing()::" + dayEndClosing.ErrorMessage, ClsGlobal.COMPONENT_CASH_REGISTER);
                    MessageBox.Show("Die Daten des Tagesabschlusses konnten nicht ermittelt werden!\n" + dayEndClosing.ErrorMessage, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmCashRegisterDayEndClosing::LoadDayEndClosing()::Error::See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCashRegisterDayEndClosing::LoadDayEndClosing():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        private void ShowDayEndClosing()
        {
            txtCreatedOn.Text = dayEndClosing.CreatedOn.ToString("g");
            txtKassenStandStart.Text = string.Format("{0:N2}", dayEndClosing.KassenStandStart);
            txtUmsatzBarGeld.Text = string.Format("{0:N2}", dayEndClosing.UmsatzBarGeld);
            txtUmsatzKarten.Text = string.Format("{0:N2}", dayEndClosing.UmsatzKarten);
            txtUmsatzAndereBarZahlungsarten.Text = string.Format("{0:N2}", dayEndClosing.UmsatzAndereBarZahlungsarten);
            txtSummeEinlagen.Text = string.Format("{0:N2}", dayEndClosing.SummeEinlagen);
            txtSummeEntnahmen.Text = string.Format("{0:N2}", dayEndClosing.SummeEntnahmen);
            txtSummeBankEntnahmen.Text = string.Format("{0:N2}", dayEndClosing.SummeBankEntnahmen);
            txtCountOfBarBills.Text = dayEndClosing.CountOfBarBills.ToString();
            txtSumOfCanceledBills.Text = string.Format("{0:N2}", dayEndClosing.SumOfCanceledBills);
            txtSumOfCreditNotes.Text = string.Format("{0:N2}", dayEndClosing.SumOfCreditNotes);
            txtSumOfTrainingBills.Text = string.Format("{0:N2}", dayEndClosing.SumOfTrainingBills);
            txtKassenStandSoll.Text = string.Format("{0:N2}", dayEndClosing.KassenStandSoll);
            txtDifferenzBetrag.Text = string.Format("{0:N2}", dayEndClosing.DifferenzBetrag);
            txtZielBestandNaechsterTag.Text = string.Format("{0:N2}", dayEndClosing.ZielBestandNaechsterTag);
            lvSalesVolume.SetObjects(dayEndClosing.SalesVolumeList);

            // A closing saved before (today's or after an error) is not saved again.
            if (dayEndClosing.IsExisting)
            {
                txtKassenStandIst.Text = string.Format("{0:N2}", dayEndClosing.KassenStandIst);
                txtNotice.Text = dayEndClosing.Notice;
                txtKassenStandIst.Enabled = false;
                txtNotice.ReadOnly = true;
                cmdSave.Enabled = false;
            }
        }

        /// <summary>
        /// The difference and the next day's amount follow the counted amount as it is typed.
        /// </summary>
        private void txtKassenStandIst_TextChanged(object sender, EventArgs e)
        {
            if (dayEndClosing == null || dayEndClosing.IsExisting)
                return;
            decimal ist;
            if (new ClsUtil().IsNumeric(txtKassenStandIst.Text.Trim()) && decimal.TryParse(txtKassenStandIst.Text.Trim(), out ist))
            {
                dayEndClosing.KassenStandIst = ist;
                txtDifferenzBetrag.Text = string.Format("{0:N2}", dayEndClosing.DifferenzBetrag);
                txtZielBestandNaechsterTag.Text = string.Format("{0:N2}", dayEndClosing.ZielBestandNaechsterTag);
            }
        }

        /// <summary>
        /// Saves the closing with the counted amount and writes it to the journal, both in one
        /// transaction. After that no removal or deposit can be booked today.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            cmdSave.Enabled = false;
            try
            {
                if (dayEndClosing == null || dayEndClosing.IsExisting)
                {
                    MessageBox.Show("Der Tagesabschluss wurde bereits durchgeführt.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string ist = txtKassenStandIst.Text.Trim();
                if (ist.Length == 0 || !new ClsUtil().IsNumeric(ist))
                {
                    ClsLog.Instance.LOG_ERR("frmCashRegisterDayEndClosing::cmdSave_Click()::The counted amount is not numerical!", ClsGlobal.COMPONENT_CASH_REGISTER);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRegisterDayEndClosing_msgEnterInvalidAmount"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmdSave.Enabled = true;
                    return;
                }

                dayEndClosing.KassenStandIst = decimal.Parse(ist);
                dayEndClosing.Notice = txtNotice.Text.Trim();

                if (MessageBox.Show("Wollen Sie den Tagesabschluss jetzt durchführen? Kassenstand Soll: " + string.Format("{0:N2}", dayEndClosing.KassenStandSoll) +
                                    " EUR, Kassenstand Ist: " + string.Format("{0:N2}", dayEndClosing.KassenStandIst) + " EUR.",
                                    "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    cmdSave.Enabled = true;
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                if (conn == null)
                {
                    this.Cursor = Cursors.Default;
                    ClsLog.Instance.LOG_ERR("frmCashRegisterDayEndClosing::cmdSave_Click()::Database connection object is invalid (null)! Action canceled.", ClsGlobal.COMPONENT_CASH_REGISTER);
                    MessageBox.Show("Datenbank Verbindung ist ungültig. Der Vorgang wird abgebrochen!!!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmdSave.Enabled = true;
                    return;
                }
                OleDbTransaction trans = conn.BeginTransaction();

                // The journal keeps the till's running balance; the register before RKSV keeps it
                // in the stored Speicherstand.
                decimal gesamtKassenStand;
                if (ClsGlobal.cConfig.RegKasseStatus == KasseStatus.RKSV_NOT_ACTIV)
                {
                    GtSpeicherstand speicherstand = new GtSpeicherstand();
                    speicherstand.Load(ClsGlobal.cConfig.ConnectionString);
                    gesamtKassenStand = speicherstand.Speicherstand;
                }
                else
                {
                    gesamtKassenStand = new GtSpeicherstand(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, conn, trans).GesamtKassenStandEur;
                }

                bool saved = dayEndClosing.Save(conn, trans);
                string errorMessage = "";
                if (saved)
                {
                    WriteDep writeDep = new WriteDep();
                    saved = writeDep.SaveCashRegisterDayEndClosing(dayEndClosing, gesamtKassenStand, conn, trans);
                    errorMessage = writeDep.ErrorMessage;
                }

                if (saved)
                    trans.Commit();
                else
                    trans.Rollback();
                trans.Dispose();
                conn.Close();
                conn.Dispose();
                this.Cursor = Cursors.Default;

                if (saved)
                {
                    ClsGlobal.cConfig.IsCashRegisterDayEndClosingProcessed = true;
                    ClsLog.Instance.LOG_1("frmCashRegisterDayEndClosing::cmdSave_Click()::Day end closing saved. LfdNr: " + dayEndClosing.LfdNr.ToString(), ClsGlobal.COMPONENT_CASH_REGISTER);
                    ShowDayEndClosing();
                    MessageBox.Show("Der Tagesabschluss wurde erfolgreich gespeichert.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The rolled back closing counts as not saved again.
                    dayEndClosing.IsExisting = false;
                    cmdSave.Enabled = true;
                    ClsLog.Instance.LOG_ERR("frmCashRegisterDayEndClosing::cmdSave_Click()::Save of day end closing failed! " + errorMessage, ClsGlobal.COMPONENT_CASH_REGISTER);
                    MessageBox.Show("Der Tagesabschluss konnte nicht gespeichert werden. Der Vorgang wird ohne Änderungen abgebrochen!\n" + errorMessage, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                cmdSave.Enabled = true;
                MessageBox.Show("frmCashRegisterDayEndClosing::cmdSave_Click()::Error::See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCashRegisterDayEndClosing::cmdSave_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        private void cmdPreview_Click(object sender, EventArgs e)
        {
            cmdPreview.Enabled = false;
            CreateReport(true);
            cmdPreview.Enabled = true;
        }

        /// <summary>
        /// Only a saved closing is printed; the print is noted on the closing.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            cmdPrint.Enabled = false;
            if (dayEndClosing != null && dayEndClosing.IsExisting && dayEndClosing.LfdNr > 0)
                CreateReport(false);
            else
                MessageBox.Show("Bitte speichern Sie zuerst den Tagesabschluss.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            cmdPrint.Enabled = true;
        }

        private void CreateReport(bool preview)
        {
            try
            {
                if (dayEndClosing == null)
                    return;

                // The receipt printer's template is used when that printer is set up and its
                // template exists; otherwise the A4 template.
                string posPrinterName = "";
                string strPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_CASH_REGISTER_DAY_END_CLOSING_RECEIPT);
                if (ClsGlobal.cConfig.IsPosPrinterInUse && ClsGlobal.cConfig.PosPrinterName.Trim().Length > 0
                    && File.Exists(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_CASH_REGISTER_DAY_END_CLOSING_RECEIPT_BON)))
                {
                    strPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_CASH_REGISTER_DAY_END_CLOSING_RECEIPT_BON);
                    posPrinterName = ClsGlobal.cConfig.PosPrinterName.Trim();
                }

                if (File.Exists(strPath))
                {
                    HandleCashRegisterDayEndClosingReport reportObj = new HandleCashRegisterDayEndClosingReport(this.LL);
                    reportObj.AbsReportFile = strPath;
                    reportObj.Title = "Tagesabschluss";
                    reportObj.Description = dayEndClosing.Notice;
                    reportObj.PrintedOn = DateTime.Now;
                    reportObj.CreatedOn = dayEndClosing.CreatedOn;
                    reportObj.EmployeeWholeName = dayEndClosing.EmployeeWholeName;
                    reportObj.ZbonNumber = dayEndClosing.ZbonNumber;
                    reportObj.CountOfSaledProducts = dayEndClosing.CountOfSaledProducts;
                    reportObj.CountOfBarBills = dayEndClosing.CountOfBarBills;
                    reportObj.SumOfTrainingBills = dayEndClosing.SumOfTrainingBills;
                    reportObj.SumOfCanceledBills = dayEndClosing.SumOfCanceledBills;
                    reportObj.SumOfRebatte = dayEndClosing.SumOfRebatte;
                    reportObj.SumOfCreditNotes = dayEndClosing.SumOfCreditNotes;
                    reportObj.SumOfNullSales = dayEndClosing.SumOfNullSales;
                    reportObj.IsExisting = dayEndClosing.IsExisting;
                    reportObj.IsPrinted = dayEndClosing.IsPrinted;
                    reportObj.IsEmptied = dayEndClosing.IsEmptied;
                    reportObj.KassenStandStart = dayEndClosing.KassenStandStart;
                    reportObj.UmsatzBarGeld = dayEndClosing.UmsatzBarGeld;
                    reportObj.UmsatzKarten = dayEndClosing.UmsatzKarten;
                    reportObj.UmsatzAndereBarZahlungsarten = dayEndClosing.UmsatzAndereBarZahlungsarten;
                    reportObj.SummeEinlagen = dayEndClosing.SummeEinlagen;
                    reportObj.SummeEntnahmen = dayEndClosing.SummeEntnahmen;
                    reportObj.SummeEntnahmenBank = dayEndClosing.SummeBankEntnahmen;
                    reportObj.KassenStandSoll = dayEndClosing.KassenStandSoll;
                    reportObj.KassenStandIst = dayEndClosing.KassenStandIst;
                    reportObj.DifferenzBetrag = dayEndClosing.DifferenzBetrag;
                    reportObj.ZielBestandNaechsterTag = dayEndClosing.ZielBestandNaechsterTag;
                    reportObj.SalesVolumeList = dayEndClosing.SalesVolumeList;
                    reportObj.CashRegisterType = ClsGlobal.cConfig.CashRegisterType;
                    reportObj.CashRegisterUniqueNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                    reportObj.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, !preview);
                    reportObj.Designer = false;
                    reportObj.Preview = preview;
                    reportObj.ReceiptPrinted += ReportObj_ReceiptPrinted;

                    List<DummyItem> dataDummy = new List<DummyItem>();
                    dataDummy.Add(new DummyItem());
                    reportObj.CreateReport(dataDummy, posPrinterName, posPrinterName.Length == 0);
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCashRegisterDayEndClosing::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCashRegisterDayEndClosing::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        private void ReportObj_ReceiptPrinted(object sender, EventArgs e)
        {
            if (dayEndClosing.LfdNr > 0 && dayEndClosing.SavePrintingState(dayEndClosing.LfdNr, true, ClsGlobal.cConfig.ConnectionString))
                dayEndClosing.IsPrinted = true;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

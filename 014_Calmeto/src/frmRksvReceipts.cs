using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Calmeto.Rksv;
using Calmeto.Reports;

namespace Calmeto
{
    /// <summary>
    /// The signed receipts (RKSV) of the cash register for a date range, with search and their
    /// total. The list is previewed or printed as the receipt list, the chosen receipt as the
    /// receipt itself with its QR code.
    /// </summary>
    public partial class frmRksvReceipts : AlgoForm
    {
        public frmRksvReceipts()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cu = new ClsUtil();
            cu.ObjectListViewFormatter(lvReceipts);
            this.ResumeLayout();
        }

        private void frmRksvReceipts_Load(object sender, EventArgs e)
        {
            colReceiptNr.AspectGetter = delegate (object x) { return ((BillBookings)x).ReceiptNr; };
            colDateOfBooking.AspectGetter = delegate (object x) { return ((BillBookings)x).DateOfBooking.ToString("g"); };
            colTypeOfReceipt.AspectGetter = delegate (object x) { return CashBoxUtils.GetTypeOfReceiptString(((BillBookings)x).TypeOfReceipt); };
            colPaymentType.AspectGetter = delegate (object x) { return ((BillBookings)x).PaymentType; };
            colBookingAmount.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((BillBookings)x).BookingAmount); };
            colIsCanceled.AspectGetter = delegate (object x) { return ((BillBookings)x).IsCanceled ? "Ja" : ""; };
            colSecurityDeviceDamaged.AspectGetter = delegate (object x) { return ((BillBookings)x).ReceiptPackage != null && ((BillBookings)x).ReceiptPackage.IsMachineCodeSecDeviceWasDamaged ? "Ja" : ""; };
            colSummenSpeicher.AspectGetter = delegate (object x) { return ((BillBookings)x).ReceiptPackage != null ? string.Format("{0:N2}", ((BillBookings)x).ReceiptPackage.SummenSpeicherStandInEur) : ""; };
            colDocumentNr.AspectGetter = delegate (object x) { return ((BillBookings)x).ReceiptPackage != null ? ((BillBookings)x).ReceiptPackage.DokumentNr : ""; };

            // The default range is the current month up to today.
            txtStartDate.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            txtEndDate.Value = DateTime.Today;

            SetTexts();
            SetReceiptsToListView();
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
                    ClsGlobal.SetTextsRecursively(this, "frmRksvReceipts_");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmRksvReceipts::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmRksvReceipts::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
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

        private void SetReceiptsToListView()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                List<BillBookings> receipts = new BillBookings().GetRksvReceipts(StartDate, EndDate, ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, ClsGlobal.cConfig.ConnectionString);
                lvReceipts.SetObjects(receipts != null ? receipts : new List<BillBookings>());
                // The search term stays applied to the newly loaded rows.
                if (txtSearchItem.Text.Length > 0)
                    ClsGlobal.TimedFilter(lvReceipts, txtSearchItem.Text, 0);
                ShowTotal();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmRksvReceipts::SetReceiptsToListView()::Error: The Load of the receipts failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmRksvReceipts::SetReceiptsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        /// <summary>
        /// The receipts shown (after the search) and their total.
        /// </summary>
        private List<BillBookings> ShownReceipts()
        {
            List<BillBookings> shown = new List<BillBookings>();
            foreach (BillBookings booking in lvReceipts.FilteredObjects)
                shown.Add(booking);
            return shown;
        }

        private decimal ShowTotal()
        {
            decimal total = 0;
            List<BillBookings> shown = ShownReceipts();
            foreach (BillBookings booking in shown)
                total += booking.BookingAmount;
            txtTotalAmount.Text = string.Format("{0:N2}", total);
            lblCountOfItems.Text = "Anzahl: " + shown.Count.ToString();
            return total;
        }

        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            ClsGlobal.TimedFilter(lvReceipts, txtSearchItem.Text, 0);
            ShowTotal();
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            cmdSearch.Enabled = false;
            SetReceiptsToListView();
            cmdSearch.Enabled = true;
        }

        private void cmdPreviewList_Click(object sender, EventArgs e)
        {
            cmdPreviewList.Enabled = false;
            CreateListReport(true);
            cmdPreviewList.Enabled = true;
        }

        private void cmdPrintList_Click(object sender, EventArgs e)
        {
            cmdPrintList.Enabled = false;
            CreateListReport(false);
            cmdPrintList.Enabled = true;
        }

        private void cmdPreviewReceipt_Click(object sender, EventArgs e)
        {
            cmdPreviewReceipt.Enabled = false;
            CreateReceiptReport(true);
            cmdPreviewReceipt.Enabled = true;
        }

        private void cmdPrintReceipt_Click(object sender, EventArgs e)
        {
            cmdPrintReceipt.Enabled = false;
            CreateReceiptReport(false);
            cmdPrintReceipt.Enabled = true;
        }

        /// <summary>
        /// The receipt list holds the receipts shown, one line each.
        /// </summary>
        private void CreateListReport(bool preview)
        {
            try
            {
                string strPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_RKSV_CASH_REGISTER_RECEIPT_LIST);
                if (!File.Exists(strPath))
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                List<RksvReceiptListReportLine> lines = new List<RksvReceiptListReportLine>();
                long pos = 1;
                foreach (BillBookings booking in ShownReceipts())
                {
                    RksvReceiptListReportLine line = new RksvReceiptListReportLine();
                    line.Pos = pos++;
                    line.UniqueNr = booking.BookingNr;
                    line.ReceiptNr = booking.ReceiptNr;
                    line.ReceiptType = CashBoxUtils.GetTypeOfReceiptString(booking.TypeOfReceipt);
                    line.PaymentType = booking.PaymentType;
                    line.IsCanceled = booking.IsCanceled;
                    line.IsTraining = booking.IsTraining;
                    line.BillDuplicateNotice = booking.BillDuplicateNotice;
                    line.DocumentDate = booking.DateOfBooking;
                    line.BruttoAmount = booking.BookingAmount;
                    if (booking.ReceiptPackage != null)
                    {
                        line.DocumentNumber = booking.ReceiptPackage.DokumentNr;
                        line.CustomerName = booking.ReceiptPackage.KundenName;
                        line.SummenSpeicherStandInEur = booking.ReceiptPackage.SummenSpeicherStandInEur;
                        line.IsSecurityDeviceDamaged = booking.ReceiptPackage.IsMachineCodeSecDeviceWasDamaged;
                    }
                    lines.Add(line);
                }

                HandleRksvReceiptListReport reportObj = new HandleRksvReceiptListReport(this.LL);
                reportObj.AbsReportFile = strPath;
                reportObj.TextBlock = new ClsTextBlocks(Documents.None);
                reportObj.TextBlock.ReportName = "RKSV Belege";
                reportObj.ReportCreationDate = DateTime.Now;
                reportObj.StartDate = StartDate;
                reportObj.EndDate = EndDate;
                reportObj.TotalBruttoAmount = ShowTotal();
                reportObj.KassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                reportObj.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, !preview);
                reportObj.Designer = false;
                reportObj.Preview = preview;
                reportObj.CreateReport(lines);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmRksvReceipts::CreateListReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmRksvReceipts::CreateListReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        /// <summary>
        /// The chosen signed receipt with its QR code, on the receipt printer's template when that
        /// printer is in use, otherwise on the A4 template. No receipt is printed without its QR
        /// code.
        /// </summary>
        private void CreateReceiptReport(bool preview)
        {
            try
            {
                BillBookings billBooking = (BillBookings)lvReceipts.SelectedObject;
                if (billBooking == null)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (billBooking.ReceiptNr <= 0 || billBooking.ReceiptPackage == null)
                {
                    MessageBox.Show("Der aktuelle Beleg ist ungültig. Die Aktion kann nicht ausgeführt werden!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ClsLog.Instance.LOG_ERR("frmRksvReceipts::CreateReceiptReport()::Der aktuelle Beleg ist ungültig. Die Aktion kann nicht ausgeführt werden!", ClsGlobal.COMPONENT_CASH_REGISTER);
                    return;
                }

                bool usePos = ClsGlobal.cConfig.IsPosPrinterInUse && ClsGlobal.cConfig.PosPrinterName.Trim().Length > 0;
                string printerName = usePos ? ClsGlobal.cConfig.PosPrinterName.Trim() : "";
                string strPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, usePos ? ClsGlobal.REPORT_RKSV_CASH_REGISTER_RECEIPT_BON : ClsGlobal.REPORT_RKSV_CASH_REGISTER_RECEIPT_A4);
                if (!File.Exists(strPath))
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                HandleRksvReceiptReport vReceipt = new HandleRksvReceiptReport(this.LL);
                vReceipt.AbsReportFile = strPath;
                vReceipt.Designer = false;
                vReceipt.Preview = preview;
                vReceipt.Salutation = "";
                vReceipt.CustomerNr = billBooking.ReceiptPackage.KundenNr;
                vReceipt.CustomerName = billBooking.ReceiptPackage.KundenName;
                vReceipt.LastName = "";
                vReceipt.FirstName = "";
                vReceipt.Address = billBooking.ReceiptPackage.KundenAdresse;
                vReceipt.Zip = billBooking.ReceiptPackage.KundenPlz;
                vReceipt.Place = billBooking.ReceiptPackage.KundenOrt;
                vReceipt.Country = billBooking.ReceiptPackage.KundenLand;
                vReceipt.UIDNumber = billBooking.ReceiptPackage.UidNummer;
                vReceipt.TrainingsText = "TRAININGSBELEG";
                vReceipt.IsTrainingsModeActiv = billBooking.IsTraining;
                vReceipt.ZielRechnungNr = billBooking.ReceiptPackage.DokumentNr;
                vReceipt.DocumentCreationDate = billBooking.DateOfBooking;
                vReceipt.ReceiptAmount = billBooking.BookingAmount;
                vReceipt.PaymentType = billBooking.PaymentType;
                vReceipt.ReportCreationDate = DateTime.Now;
                vReceipt.TextBlock = new ClsTextBlocks(Documents.None);
                vReceipt.TextBlock.ReportName = "Beleg";
                vReceipt.EmployeeCode = "";
                vReceipt.EmployeeFirstName = "";
                vReceipt.EmployeeLastName = "";
                vReceipt.EmployeeSalutation = "";
                vReceipt.ReceiptNr = billBooking.ReceiptNr;
                vReceipt.SummenSpeicherStandInEur = billBooking.ReceiptPackage.SummenSpeicherStandInEur;
                vReceipt.CashRegisterType = ClsGlobal.cConfig.CashRegisterType;
                vReceipt.CashRegisterUniqueNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                vReceipt.ReceiptType = CashBoxUtils.GetTypeOfReceiptString(billBooking.TypeOfReceipt);
                vReceipt.IsCanceled = billBooking.IsCanceled;
                vReceipt.BillDuplicateNotice = "Rechnungskopie";
                vReceipt.ReportLanguage = ReportLanguages.Deutsch;

                RksvReceiptRepresentationForSignature vReceiptForSignature = new RksvReceiptRepresentationForSignature();
                RksvQRcode qrCode = new RksvQRcode(billBooking.ReceiptPackage, vReceiptForSignature.SignatureDeviceIsDamagedTextUtf8);
                if (qrCode.Create())
                {
                    vReceipt.RksvQrCodeBitmap = qrCode.QR_CODE_IMAGE;
                    vReceipt.RksvSignatureDeviceIsDamagedText = vReceiptForSignature.SignatureDeviceIsDamagedTextUtf8;
                    vReceipt.IsRksvActiv = true;
                    vReceipt.IsRksvReceipt = true;
                    vReceipt.RksvReceiptType = billBooking.TypeOfReceipt;
                    vReceipt.IsRksvSecurityDeviceWasDamaged = qrCode.IsMachineCodeSecDeviceWasDamaged;
                    vReceipt.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, !preview);
                    List<DummyItem> items = new List<DummyItem>();
                    items.Add(new DummyItem());
                    if (printerName.Length > 0)
                        vReceipt.CreateReport(printerName, items, false);
                    else
                        vReceipt.CreateReport(items, !preview);
                }
                else
                {
                    MessageBox.Show("QR-Code konnte nicht erzeugt werden! Die Aktion wird abgebrochen.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ClsLog.Instance.LOG_ERR("frmRksvReceipts::CreateReceiptReport()::QR-Code could not be created! Action will be canceled.", ClsGlobal.COMPONENT_CASH_REGISTER);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmRksvReceipts::CreateReceiptReport()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmRksvReceipts::CreateReceiptReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

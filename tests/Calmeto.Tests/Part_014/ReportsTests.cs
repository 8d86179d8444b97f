using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using combit.ListLabel23;
using Xunit;
using static Calmeto.Tests.Part_014.CashRegisterDesk;

namespace Calmeto.Tests.Part_014
{
    /// <summary>
    /// Issue 15, part 014: the cash register reports and the list of signed receipts, shown on
    /// the module's screens and previewed or printed (the List &amp; Label stand-in writes what the
    /// report was given).
    /// </summary>
    public class ReportsTests
    {
        static string Output() => File.ReadAllText(ListLabel.LastOutputFile);

        static void RemovalAndDeposit(CashRegisterDesk desk)
        {
            frmCashRemovalDeposit cash = desk.OpenFromMain<frmCashRemovalDeposit>("cmdCashRemovalDeposit");
            Control<AlgoMaskedTextBox>(cash, "txtAmount").Text = "100";
            Control<TextBox>(cash, "txtDescription").Text = "Wechselgeld";
            Click(cash, "cmdDeposit");
            Control<AlgoMaskedTextBox>(cash, "txtAmount").Text = "30";
            Control<TextBox>(cash, "txtDescription").Text = "Briefmarken";
            Click(cash, "cmdRemoval");
            cash.Close();
            desk.Messages.Clear();
        }

        [Fact]
        public void TheListOfRemovalsAndDepositsIsShownAndPreviewed()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                RemovalAndDeposit(desk);

                frmCashRegisterReports screen = desk.OpenFromMain<frmCashRegisterReports>("cmdCashRegisterReports");

                Assert.Equal(CashRegisterKindOfReport.ListeEntnahmen, ((CashRegisterReport)Control<ComboBox>(screen, "cmbKindOfReport").SelectedItem).KindOfReport);
                var items = Rows<CashRegisterReportListItem>(screen, "lvReportItems");
                Assert.Equal(new[] { "Wechselgeld", "Briefmarken" }, items.Select(i => i.Notice));
                Assert.Equal("70,00", Control<TextBox>(screen, "txtTotalBruttoAmount").Text);
                Click(screen, "cmdPreview");
                string output = Output();
                Assert.Contains(ClsGlobal.REPORT_CASH_REGISTER_REMOVE_DEPOSIT_SALES_REPORT, output);
                Assert.Contains("Briefmarken", output);
                Assert.Contains("Data.Reportname = " + ClsGlobal.cLanguage.Read("frmCashRegisterReports_reportRemovalDeposit"), output);
            }
        }

        [Fact]
        public void AReportWithoutItsLayoutIsTold()
        {
            using (var desk = new CashRegisterDesk())
            {
                File.Delete(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_CASH_REGISTER_REMOVE_DEPOSIT_SALES_REPORT));
                frmCashRegisterReports screen = desk.OpenFromMain<frmCashRegisterReports>("cmdCashRegisterReports");
                string before = ListLabel.LastOutputFile;

                Click(screen, "cmdPrint");

                Assert.Equal(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgReportNotExist"), Assert.Single(desk.Messages));
                Assert.Equal(before, ListLabel.LastOutputFile);
            }
        }

        [Fact]
        public void TheReceiptListIsSearchedAndPrintedWithItsTotal()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                desk.CashPayment(12.50m);
                desk.CashPayment(30m);
                frmRksvReceipts screen = desk.OpenFromMain<frmRksvReceipts>("cmdRksvReceipts");
                Assert.Equal(3, Rows<BillBookings>(screen, "lvReceipts").Count);

                Control<TextBox>(screen, "txtSearchItem").Text = "Standardbeleg";
                Click(screen, "cmdPrintList");

                Assert.Equal(new long[] { 3, 2 }, Rows<BillBookings>(screen, "lvReceipts").Select(b => b.ReceiptNr));
                Assert.Equal("42,50", Control<TextBox>(screen, "txtTotalAmount").Text);
                string output = Output();
                Assert.Contains(ClsGlobal.REPORT_RKSV_CASH_REGISTER_RECEIPT_LIST, output);
                Assert.Contains("Data.TotalAmount = 42.5", output);
                Assert.DoesNotContain("Startbeleg", output);
            }
        }

        [Fact]
        public void AChosenReceiptIsPreviewedWithItsQrCode()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                BillBookings booking = desk.CashPayment(25m);
                frmRksvReceipts screen = desk.OpenFromMain<frmRksvReceipts>("cmdRksvReceipts");
                Click(screen, "cmdPreviewReceipt");
                Assert.Equal(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgNoSelectedRowFound"), Assert.Single(desk.Messages));
                var list = Control<BrightIdeasSoftware.ObjectListView>(screen, "lvReceipts");
                list.SelectedObject = Rows<BillBookings>(screen, "lvReceipts").Single(b => b.ReceiptNr == booking.ReceiptNr);

                Click(screen, "cmdPreviewReceipt");

                string output = Output();
                Assert.Contains(ClsGlobal.REPORT_RKSV_CASH_REGISTER_RECEIPT_A4, output);
                Assert.Contains("Data.ReceiptNr = " + booking.ReceiptNr, output);
                Assert.Contains("Data.ReceiptType = Standardbeleg", output);
                Assert.Matches(@"Data\.RksvQrCodeBitmap = \S+", output);
            }
        }
    }
}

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
    /// Issue 15, part 014: the register's sales totals. Before RKSV the cash bookings of bills
    /// (part 024) are summed into daily receipts by product group and tax rate, the days into
    /// monthly receipts and those into the year; the totals counter shows the till and the
    /// day's, month's and year's cash takings.
    /// </summary>
    public class SalesTotalsTests
    {
        /// <summary>Two bills paid in cash today: tyres 100 + 50 net and a book 10 net (20 % and 10 % tax).</summary>
        static void TodaysCashSales(CashRegisterDesk desk)
        {
            desk.PayInCash(desk.Bill(("Winterreifen", "Reifen", 100m, 20), ("Handbuch", "Bücher", 10m, 10)));
            desk.PayInCash(desk.Bill(("Sommerreifen", "Reifen", 50m, 20)));
            desk.Messages.Clear();
        }

        static string Output() => File.ReadAllText(ListLabel.LastOutputFile);

        [Fact]
        public void TheDailyReceiptShowsTheDaysSalesByProductGroupAndTaxRate()
        {
            using (var desk = new CashRegisterDesk())
            {
                TodaysCashSales(desk);

                frmDailyReceipts screen = desk.OpenFromMain<frmDailyReceipts>("cmdDailyReceipts");

                Tagesbeleg day = Assert.Single(Rows<Tagesbeleg>(screen, "lvDailyReceipts"));
                Assert.Equal(DateTime.Today, day.ReceiptDate.Date);
                Assert.Equal(191m, day.TagesSumme);
                Assert.Equal("191,00", Control<TextBox>(screen, "txtSumPeriode").Text);
                Control<BrightIdeasSoftware.ObjectListView>(screen, "lvDailyReceipts").SelectedObject = day;
                var groups = Rows<ReportProduktGruppeSteuerSatz>(screen, "lvProductGroups").OrderBy(g => g.ProduktGruppe).ToList();
                Assert.Equal(new[] { "Bücher", "Reifen" }, groups.Select(g => g.ProduktGruppe));
                Assert.Equal(new[] { 10.0, 20.0 }, groups.Select(g => g.TaxPercent));
                Assert.Equal(new[] { 11m, 180m }, groups.Select(g => g.SalesVolume));

                Click(screen, "cmdPreview");

                string output = Output();
                Assert.Contains(ClsGlobal.REPORT_CASH_REGISTER_DAILY_RECEIPT, output);
                Assert.Contains("Data.TagesSumme = 191", output);
                Assert.Contains("Reifen", output);
            }
        }

        [Fact]
        public void TheMonthlyReceiptSumsTheDailyReceipts()
        {
            using (var desk = new CashRegisterDesk())
            {
                TodaysCashSales(desk);
                // The month is closed as the register's timer closes the previous one (Monatsbeleg.CreateIfNotExist).
                var month = new Monatsbeleg { Jahr = DateTime.Today.Year, Monat = DateTime.Today.Month, KassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr, FirmenName = ClsGlobal.cConfig.CompanyName, MonatsSumme = 191m };
                Assert.True(month.CreateMonthReceipt(desk.Cs));

                frmMonthReceipts screen = desk.OpenFromMain<frmMonthReceipts>("cmdMonthlyReceipts");

                Monatsbeleg listed = Assert.Single(Rows<Monatsbeleg>(screen, "lvMonthReceipts"));
                Assert.Equal(DateTime.Today.Month, listed.Monat);
                Assert.Equal(2, listed.CountOfBarBills);
                Control<BrightIdeasSoftware.ObjectListView>(screen, "lvMonthReceipts").SelectedObject = listed;
                var groups = Rows<ReportProduktGruppeSteuerSatz>(screen, "lvProductGroups").OrderBy(g => g.ProduktGruppe).ToList();
                Assert.Equal(new[] { 11m, 180m }, groups.Select(g => g.SalesVolume));

                Click(screen, "cmdPrint");

                string output = Output();
                Assert.Contains(ClsGlobal.REPORT_CASH_REGISTER_MONTHLY_RECEIPT, output);
                Assert.Contains("Data.MonthlySum = 191", output);
            }
        }

        [Fact]
        public void TheYearShowsItsMonthReceipts()
        {
            using (var desk = new CashRegisterDesk())
            {
                TodaysCashSales(desk);
                var month = new Monatsbeleg { Jahr = DateTime.Today.Year, Monat = DateTime.Today.Month, KassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr, FirmenName = ClsGlobal.cConfig.CompanyName, MonatsSumme = 191m };
                Assert.True(month.CreateMonthReceipt(desk.Cs));

                frmMonthYearReceipts screen = desk.OpenFromMain<frmMonthYearReceipts>("cmdYearMonthReceipts");

                Jahresbeleg year = Rows<Jahresbeleg>(screen, "lvYearReceipts").First();
                Assert.Equal(DateTime.Today.Year, year.Jahr);
                Monatsbeleg listed = Assert.Single(Rows<Monatsbeleg>(screen, "lvMonthReceipts"));
                Assert.Equal(191m, listed.MonatsSumme);
                Control<BrightIdeasSoftware.ObjectListView>(screen, "lvMonthReceipts").SelectedObject = listed;

                Click(screen, "cmdPreviewMonth");

                string output = Output();
                Assert.Contains(ClsGlobal.REPORT_MONTH_YEAR_RECEIPT, output);
                Assert.Contains("Data.SummePeriode = 191", output);
                Assert.Contains("Data.IsYearlyReceipt = False", output);
            }
        }

        [Fact]
        public void AReceiptIsPrintedOnlyWhenOneIsChosen()
        {
            using (var desk = new CashRegisterDesk())
            {
                frmDailyReceipts screen = desk.OpenFromMain<frmDailyReceipts>("cmdDailyReceipts");

                Click(screen, "cmdPrint");

                Assert.Equal(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgNoSelectedRowFound"), Assert.Single(desk.Messages));
            }
        }

        [Fact]
        public void BeforeRksvTheCounterShowsTheStoredCashCounters()
        {
            using (var desk = new CashRegisterDesk())
            {
                TodaysCashSales(desk);

                frmCashRegisterCounter screen = desk.OpenFromMain<frmCashRegisterCounter>("cmdSummenSpeicher");

                Assert.Equal("191,00 EUR", Control<AlgoMaskedTextBox>(screen, "txtTotalCounter").Text);
                Assert.Equal("191,00 EUR", Control<AlgoMaskedTextBox>(screen, "txtDailyCounter").Text);
            }
        }

        [Fact]
        public void WithRksvTheCounterShowsTheTillAndTheSignedCashTakings()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                desk.CashPayment(12.50m);
                desk.CashPayment(30m);

                frmCashRegisterCounter screen = desk.OpenFromMain<frmCashRegisterCounter>("cmdSummenSpeicher");

                Assert.Equal("42,50 EUR", Control<AlgoMaskedTextBox>(screen, "txtGesamtKassenStand").Text);
                Assert.Equal("42,50 EUR", Control<AlgoMaskedTextBox>(screen, "txtDailyCounter").Text);
                Assert.Equal("42,50 EUR", Control<AlgoMaskedTextBox>(screen, "txtMonthlyCounter").Text);
                Assert.Equal("42,50 EUR", Control<AlgoMaskedTextBox>(screen, "txtYearlyCounter").Text);
                Assert.Equal("42,50 EUR", Control<AlgoMaskedTextBox>(screen, "txtTotalCounter").Text);
            }
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using combit.ListLabel23;
using Calmeto.Tests.Part_024;
using Xunit;
using static Calmeto.Tests.Part_024.OpenBillsDesk;
using static Calmeto.Tests.Part_026.StatisticScreens;

namespace Calmeto.Tests.Part_026
{
    /// <summary>
    /// Issue 27: part 026 (verlogDLL_statistic): the business volume by day, month, quarter and year,
    /// per customer, product and product category, an empty period, and the reports with the chart,
    /// each started where the program starts it: the plug-in's Show() and the screen's buttons.
    /// </summary>
    public class StatisticTests
    {
        static readonly DateTime Jan15 = new DateTime(2025, 1, 15), Feb10 = new DateTime(2025, 2, 10), May20 = new DateTime(2025, 5, 20), Nov03 = new DateTime(2024, 11, 3);

        /// <summary>
        /// Bills of 2024 and 2025, with a cancelled and a training bill that must not count, and (for the
        /// business volume by period) a bill whose cancellation bill was made.
        /// </summary>
        static void Bills(OpenBillsDesk desk, bool credited = false)
        {
            var huber = desk.Customer("Huber GmbH");
            var maier = desk.Customer("Maier KG");
            Sale(desk, huber, Jan15, ("Ölwechsel", "Service", 60m), ("Filter", "Teile", 40m));
            Sale(desk, maier, Feb10, ("Reifen", "Teile", 200m));
            Sale(desk, huber, May20, ("Ölwechsel", "Service", 50m));
            Sale(desk, maier, Nov03, ("Reifen", "Teile", 400m));
            var cancelled = Sale(desk, huber, new DateTime(2025, 1, 20), ("Reifen", "Teile", 1000m));
            var training = Sale(desk, huber, new DateTime(2025, 1, 21), ("Reifen", "Teile", 3000m));
            desk.Env.Execute("UPDATE T_Rechnung SET storniert=True WHERE autoRechnungNr=" + cancelled.UniqueNr);
            desk.Env.Execute("UPDATE T_Rechnung SET trainingBill=True WHERE autoRechnungNr=" + training.UniqueNr);
            if (credited)
            {
                var original = Sale(desk, huber, new DateTime(2025, 1, 22), ("Reifen", "Teile", 5000m));
                desk.Env.Execute("UPDATE T_Rechnung SET canceledBillCreated=True WHERE autoRechnungNr=" + original.UniqueNr);
            }
        }

        [Fact]
        public void BusinessVolumeByMonthQuarterYearAndDayFromTheStoredBills()
        {
            using (var desk = new OpenBillsDesk())
            {
                Bills(desk, credited: true);
                var screen = ShowPlugIn();

                Run(screen, "optBusinessVolumen", Jan15, May20, "optMonthly");
                Assert.Equal(new[] { "Jän 2025 = 100.00", "Feb 2025 = 200.00", "Mai 2025 = 50.00" }, Rows(screen));
                Assert.Equal(new[] { "€ 1.000,00" }, Table(screen).FilteredObjects.Cast<StatisticReportLineBase>().Where(l => l.StornoVolumen > 0).Select(l => string.Format("{0:C}", l.StornoVolumen)));
                Assert.Equal("€ 350,00", Total(screen));
                Assert.Equal(new[] { Read("frmStatistic_lvTableBusinessVolumencolSalesVolumen") + " | Jän 2025 | € 100,00",
                    Read("frmStatistic_lvTableBusinessVolumencolSalesVolumen") + " | Feb 2025 | € 200,00",
                    Read("frmStatistic_lvTableBusinessVolumencolSalesVolumen") + " | Mai 2025 | € 50,00" }, Columns(screen));
                Assert.Equal(3, Chart(screen).Series.Count);

                Run(screen, "optBusinessVolumen", Jan15, May20, "optQuarterly");
                Assert.Equal(new[] { "2025 / Q1 = 300.00", "2025 / Q2 = 50.00" }, Rows(screen));
                Assert.Equal(2, Columns(screen).Length);

                Run(screen, "optBusinessVolumen", Nov03, May20, "optYearly");
                Assert.Equal(new[] { "2024 = 400.00", "2025 = 350.00" }, Rows(screen));
                Assert.Equal("€ 750,00", Total(screen));

                Run(screen, "optBusinessVolumen", new DateTime(2025, 1, 1), new DateTime(2025, 1, 31), "optDaily");
                Assert.Equal(new[] { "15.01.2025 = 100.00", "20.01.2025 = 0.00" }, Rows(screen));
                Assert.Equal("€ 100,00", Total(screen));
                Assert.Empty(desk.Dialogs.Messages);
            }
        }

        [Fact]
        public void BusinessVolumePerCustomerProductAndCategoryTopN()
        {
            using (var desk = new OpenBillsDesk())
            {
                Bills(desk);
                var screen = ShowPlugIn();
                DateTime from = new DateTime(2024, 1, 1), to = new DateTime(2025, 12, 31);

                // The SQL ranks by the sum of all net prices, the cancelled bill's too, and shows the
                // sum without it.
                Run(screen, "optCustomerBusinessVolumen", from, to);
                Assert.Equal(new[] { "Huber GmbH = 150.00", "Maier KG = 600.00" }, Rows(screen));
                Assert.Equal(2, Columns(screen).Length);
                Assert.StartsWith("Huber GmbH", Columns(screen)[0]);

                Run(screen, "optProductBusinessVolumen", from, to, count: "2");
                Assert.Equal(new[] { "Reifen = 600.00", "Ölwechsel = 110.00" }, Rows(screen));

                Run(screen, "optProductCategoryBusinessVolumen", from, to, count: "1");
                Assert.Equal(new[] { "Teile = 640.00" }, Rows(screen));
                Assert.Single(Columns(screen));
                Assert.Empty(desk.Dialogs.Messages);
            }
        }

        [Fact]
        public void PeriodWithoutBillsShowsAnEmptyResult()
        {
            using (var desk = new OpenBillsDesk())
            {
                Bills(desk);
                var screen = ShowPlugIn();
                DateTime from = new DateTime(2020, 1, 1), to = new DateTime(2020, 12, 31);

                foreach (string timeView in new[] { "optDaily", "optMonthly", "optQuarterly", "optYearly" })
                {
                    Run(screen, "optBusinessVolumen", from, to, timeView);
                    Assert.Empty(Rows(screen));
                    Assert.Empty(Columns(screen));
                    Assert.Equal("€ 0,00", Total(screen));
                }
                foreach (string statistic in new[] { "optCustomerBusinessVolumen", "optProductBusinessVolumen", "optProductCategoryBusinessVolumen" })
                {
                    Run(screen, statistic, from, to);
                    Assert.Empty(Rows(screen));
                    Assert.Empty(Columns(screen));
                }
                Assert.Empty(desk.Dialogs.Messages);
            }
        }

        [Theory]
        [InlineData("optBusinessVolumen", "verlog_chart_business_volumen.lst", "Period = Jän 2025")]
        [InlineData("optCustomerBusinessVolumen", "verlog_chart_customer_business_volumen.lst", "CustomerName = Maier KG")]
        [InlineData("optProductBusinessVolumen", "verlog_chart_product_business_volumen.lst", "ProductName = Reifen")]
        [InlineData("optProductCategoryBusinessVolumen", "verlog_chart_product_category_business_volumen.lst", "ProductCategoryName = Teile")]
        public void StatisticGoesToPreviewAndPrinterWithTheChart(string statistic, string layout, string row)
        {
            using (var desk = new OpenBillsDesk())
            {
                Bills(desk);
                var screen = ShowPlugIn();
                Run(screen, statistic, new DateTime(2025, 1, 1), new DateTime(2025, 12, 31), statistic == "optBusinessVolumen" ? "optMonthly" : null);
                var chart = Chart(screen);

                string before = ListLabel.LastOutputFile;
                Click(screen, "cmdPreview_Click");
                Assert.NotEqual(before, ListLabel.LastOutputFile);
                string preview = File.ReadAllText(ListLabel.LastOutputFile);
                Assert.Contains(layout, preview);
                Assert.Contains("Destination: Preview", preview);
                Assert.Contains("Data.ChartImage = [Image " + chart.Width + "x" + chart.Height + "]", preview);
                Assert.Contains(row, preview);

                before = ListLabel.LastOutputFile;
                Click(screen, "cmdPrint_Click");
                Assert.NotEqual(before, ListLabel.LastOutputFile);
                string printout = File.ReadAllText(ListLabel.LastOutputFile);
                Assert.Contains("Destination: Normal", printout);
                Assert.Contains("Data.ChartImage = [Image ", printout);
                Assert.Empty(desk.Dialogs.Messages);
            }
        }

        // ---- rules and error paths ----

        [Fact]
        public void StartAfterEndIsRefused()
        {
            using (var desk = new OpenBillsDesk())
            {
                Bills(desk);
                var screen = ShowPlugIn();
                foreach (string statistic in new[] { "optBusinessVolumen", "optCustomerBusinessVolumen", "optProductBusinessVolumen", "optProductCategoryBusinessVolumen" })
                    Run(screen, statistic, May20, Jan15);

                Assert.Equal(Enumerable.Repeat(Read("frmStatistic_msgDateValuesInvalid"), 4), desk.Dialogs.Messages);
            }
        }

        [Fact]
        public void CountThatIsNoNumberFallsBackToTen()
        {
            using (var desk = new OpenBillsDesk())
            {
                var customers = Enumerable.Range(1, 12).Select(i => desk.Customer("Kunde " + i.ToString("00"))).ToList();
                for (int i = 0; i < customers.Count; i++)
                    Sale(desk, customers[i], Feb10, ("Reifen", "Teile", 100m + i));
                var screen = ShowPlugIn();

                Run(screen, "optCustomerBusinessVolumen", Jan15, May20, count: "");
                Assert.Equal("10", Get<AlgoMaskedTextBox>(screen, "txtDataCount").Text);
                Assert.Equal(10, Rows(screen).Length);
                Assert.Equal("Kunde 12 = 111.00", Rows(screen).First());

                Run(screen, "optCustomerBusinessVolumen", Jan15, May20, count: "3");
                Assert.Equal(3, Rows(screen).Length);
            }
        }

        [Fact]
        public void TopListsUseWholeDaysOfTheChosenDates()
        {
            using (var desk = new OpenBillsDesk())
            {
                Bills(desk);
                var screen = ShowPlugIn();
                Get<RadioButton>(screen, "optCustomerBusinessVolumen").Checked = true;
                // Choosing a top list sets the period to this year up to today and shows full dates.
                Assert.Equal(new DateTime(DateTime.Today.Year, 1, 1), Get<DateTimePicker>(screen, "txtStartDate").Value);
                Assert.False(Get<RadioButton>(screen, "optDaily").Enabled);
                Assert.True(Get<AlgoMaskedTextBox>(screen, "txtDataCount").Enabled);

                Run(screen, "optCustomerBusinessVolumen", Jan15.AddHours(18), Feb10.AddHours(6));
                Assert.Equal(new[] { "Huber GmbH = 100.00", "Maier KG = 200.00" }, Rows(screen));
            }
        }
    }
}

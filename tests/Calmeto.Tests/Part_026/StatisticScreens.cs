using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using BrightIdeasSoftware;
using Calmeto.Tests.Part_024;
using Xunit;
using static Calmeto.Tests.Part_024.OpenBillsDesk;

namespace Calmeto.Tests.Part_026
{
    /// <summary>
    /// Test helper for part 026: bills with product positions saved through DocumentBill on the desk of
    /// part 024 (fresh database, settings folder, language file, blank report layouts, dialogs answered),
    /// and the statistics screen reached as the program reaches it: the plug-in's Show(), its options,
    /// date fields and buttons.
    /// </summary>
    public static class StatisticScreens
    {
        static readonly List<string> products = new List<string>();

        /// <summary>A bill of the given date with one position per (product, category, net price) at 20 % tax.</summary>
        public static DocumentBill Sale(OpenBillsDesk desk, ClsCustomer customer, DateTime date, params (string product, string category, decimal netto)[] rows)
        {
            var bill = new DocumentBill { Receiver = customer, Date = date, TraficPeriod = date, CalculateTaxActiv = true };
            bill.NumberCycle = new ClsNumberCycles(Documents.Rechnung);
            long nextNr = bill.DbGetNextPrimaryKeyNumber(desk.Cs);
            if (nextNr > 1) bill.NumberCycle.StartNr = nextNr;
            bill.TextBlock = new ClsTextBlocks(Documents.Rechnung);
            foreach (var r in rows)
            {
                if (!products.Contains(r.product)) products.Add(r.product);
                var row = new DocumentTableRow { ProductNr = products.IndexOf(r.product) + 1, Name = r.product, ProductCategoryName = r.category, CalculateTax = true, PositionTaxPercent = 20 };
                row.PositionPrice = r.netto;
                row.PositionQuantity = 1;
                Assert.True(bill.AddPosition(row));
            }
            if (!bill.DbSave(desk.Cs)) { desk.DumpLog(); Assert.True(false, "bill not saved"); }
            return bill;
        }

        public static frmStatistic ShowPlugIn()
        {
            new verlogDLL_statistic().Show();
            FormHost.Pump(1500);
            return Open<frmStatistic>();
        }

        /// <summary>Chooses the statistic and the period and presses the search button; waits for table and chart.</summary>
        public static void Run(frmStatistic screen, string statistic, DateTime start, DateTime end, string timeView = null, string count = null)
        {
            Get<RadioButton>(screen, statistic).Checked = true;
            if (timeView != null) Get<RadioButton>(screen, timeView).Checked = true;
            Get<DateTimePicker>(screen, "txtStartDate").Value = start;
            Get<DateTimePicker>(screen, "txtEndDate").Value = end;
            if (count != null) Get<AlgoMaskedTextBox>(screen, "txtDataCount").Text = count;
            Click(screen, "cmdStart_Click");
            FormHost.Pump(1500);
        }

        public static FastObjectListView Table(frmStatistic screen) => Get<FastObjectListView>(screen, "lvTableBusinessVolumen");

        /// <summary>The table's rows as "first column = turnover" (the first column is the period or the name).</summary>
        public static string[] Rows(frmStatistic screen)
        {
            var list = Table(screen);
            OLVColumn first = Get<OLVColumn>(screen, "colTimePeriod"), volume = Get<OLVColumn>(screen, "colSalesVolumen");
            return list.FilteredObjects.Cast<object>().Select(o => first.GetValue(o) + " = " + Convert.ToDecimal(volume.GetValue(o)).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)).ToArray();
        }

        public static Chart Chart(frmStatistic screen) => Get<Chart>(screen, "chart");

        /// <summary>The tooltips of the chart's turnover columns (label and amount of each).</summary>
        public static string[] Columns(frmStatistic screen) =>
            Chart(screen).Series["businessVolumen"].Points.Select(p => p.ToolTip.Replace(Environment.NewLine, " | ")).ToArray();

        public static string Total(frmStatistic screen) => Get<AlgoMaskedTextBox>(screen, "txtTotalBusinessVolumen").Text;

        public static string Read(string key) => ClsGlobal.cLanguage.Read(key);
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;
using static Calmeto.Tests.Part_024.OpenBillsDesk;

namespace Calmeto.Tests.Part_024
{
    /// <summary>Issue 25: part 024 (verlogDLL_openBills): open bills and payment bookings.</summary>
    public class OpenBillsTests
    {
        static frmShowAllOpenBills ShowPlugIn()
        {
            new verlogDLL_openBills().Show();
            FormHost.Pump(300);
            return Open<frmShowAllOpenBills>();
        }

        static FastObjectListView BillList(frmShowAllOpenBills screen) => Get<FastObjectListView>(screen, "lvAllOpenedBills");

        [Fact]
        public void ShowListsTheOpenBillsByCustomerSlipNumberOrAll()
        {
            using (var desk = new OpenBillsDesk())
            {
                var huber = desk.Bill(desk.Customer("Huber GmbH"), 100m);
                var maier = desk.Bill(desk.Customer("Maier KG"), 50m);
                var screen = ShowPlugIn();
                var list = BillList(screen);
                Console.WriteLine(huber.NumberCycle + " / " + maier.NumberCycle); desk.DumpLog();
                Assert.Equal(2, list.GetItemCount());
                Assert.Equal("180,00", Get<AlgoMaskedTextBox>(screen, "txtTotalOpenAmount").Text);
            }
        }
    }
}

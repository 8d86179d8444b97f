using System;
using System.IO;
using Xunit;
namespace Calmeto.Tests.Part_019
{
    public class DiagTmp019
    {
        [Fact]
        public void ListRead()
        {
            using (var s = new BillScreens())
            {
                var c = s.Customer("Huber GmbH");
                var bill = new DocumentBill { Receiver = new ClsCustomer(c), Date = DateTime.Today, CalculateTaxActiv = true };
                bill.AddPosition(new DocumentTableRow { Name = "Service", CalculateTax = true, PositionTaxPercent = 20, PositionPrice = 10, PositionQuantity = 1 });
                Assert.True(bill.DbSave(s.Cs));
                var list = new DocumentBill().GetAllBillsForScreenShowAllBills("SELECT * FROM T_Rechnung WHERE datum BETWEEN @startDate AND @endDate ORDER BY autoRechnungNr DESC", DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), s.Cs, false);
                Console.WriteLine("count " + list.Count + " recv " + list[0].Receiver.GetType());
                foreach (string f in Directory.GetFiles(Path.Combine(s.Env.Settings.Home, "log"))) Console.WriteLine(File.ReadAllText(f));
            }
        }
    }
}

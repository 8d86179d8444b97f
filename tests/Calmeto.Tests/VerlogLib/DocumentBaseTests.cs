using System;
using System.Linq;
using Xunit;

namespace Calmeto.Tests.VerlogLib
{
    /// <summary>Issue 8: the document base rules: delete a stored document by its number, move a position.</summary>
    public class DocumentBaseTests
    {
        static DocumentTableRow Position(string name, decimal price, double quantity)
        {
            var row = new DocumentTableRow { Name = name, CalculateTax = true, PositionTaxPercent = 20 };
            row.PositionPrice = price;
            row.PositionQuantity = quantity;
            return row;
        }

        static ClsCustomer SavedCustomer()
        {
            var customer = new ClsCustomer { CustomerName = "Huber GmbH", Address = "Hauptstraße 1", Zip = "1010", Place = "Wien" };
            customer.CustomerNr = customer.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
            Assert.True(customer.Save());
            return customer;
        }

        [Fact]
        public void StoredBillIsDeletedByItsNumber()
        {
            using (new LibEnvironment())
            {
                string cs = ClsGlobal.cConfig.ConnectionString;
                var bill = new DocumentBill { Receiver = SavedCustomer(), Date = DateTime.Today };
                bill.NumberCycle = new ClsNumberCycles(Documents.Rechnung);
                bill.TextBlock = new ClsTextBlocks(Documents.Rechnung);
                Assert.True(bill.AddPosition(Position("Service", 100m, 1)));
                Assert.True(bill.DbSave(cs));
                Assert.True(bill.UniqueNr > 0);

                // Another bill object deletes it by its number, as the bill list does.
                Assert.True(new DocumentBill().DbDelete(bill.UniqueNr, cs));
                Assert.False(new DocumentBill().DbExist(bill.UniqueNr, cs));
                Assert.False(new DocumentBill().DbDelete(bill.UniqueNr, cs));
            }
        }

        [Fact]
        public void PositionMovesToItsNewPlace()
        {
            using (new LibEnvironment())
            {
                var bill = new DocumentBill();
                foreach (string name in new[] { "A", "B", "C" })
                    Assert.True(bill.AddPosition(Position(name, 10m, 1)));
                decimal total = bill.TotalBruttoAmount;
                int changes = 0;
                bill.DocumentPositionChangedEvent += (s, e) => changes++;

                Assert.True(bill.ChangePositionPlace(0, 2));

                Assert.Equal(new[] { "B", "C", "A" }, bill.DocumentPositions.Select(p => p.Name));
                Assert.Equal(total, bill.TotalBruttoAmount);
                Assert.Equal(1, changes);
            }
        }

        [Fact]
        public void PositionOutsideTheDocumentIsNotMoved()
        {
            using (new LibEnvironment())
            {
                var bill = new DocumentBill();
                Assert.True(bill.AddPosition(Position("A", 10m, 1)));
                Assert.True(bill.AddPosition(Position("B", 10m, 1)));

                Assert.False(bill.ChangePositionPlace(0, 2));
                Assert.False(bill.ChangePositionPlace(-1, 0));
                Assert.Equal(new[] { "A", "B" }, bill.DocumentPositions.Select(p => p.Name));
            }
        }
    }
}

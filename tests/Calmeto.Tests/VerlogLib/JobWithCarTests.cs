using System;
using JetOleDb;
using Xunit;

namespace Calmeto.Tests.VerlogLib
{
    /// <summary>A job saved with a new car: DbSave stores the car (Car.Save, on a connection of its own) inside the job's save.</summary>
    public class JobWithCarTests
    {
        [Fact]
        public void JobWithANewCarStoresTheCarAndIsMarkedBilledLater()
        {
            using (var env = new LibEnvironment())
            {
                string cs = ClsGlobal.cConfig.ConnectionString;
                var customer = new ClsCustomer { CustomerName = "Huber GmbH", Address = "Hauptstraße 1", Zip = "1010", Place = "Wien" };
                customer.CustomerNr = customer.GetNextPrimaryKeyNumber(cs);
                Assert.True(customer.Save());
                var job = new DocumentJob { Receiver = new ClsCustomer(customer), JobName = "Ölwechsel", AcceptanceDate = DateTime.Today, Date = DateTime.Today, CalculateTaxActiv = true };
                job.NumberCycle = new ClsNumberCycles(Documents.Auftrag);
                job.TextBlock = new ClsTextBlocks(Documents.Auftrag);
                job.CarData = new Car { Customer = customer, ManufacturerTradeMark = new ManufacturerTradeMark("Skoda"), TradeName = "Octavia", IdentificationNr = "VIN-1" };
                job.AddPosition(new DocumentTableRow { Pos = 1, Name = "Arbeit", Unit = "Std", CalculateTax = true, PositionTaxPercent = 20, PositionPrice = 50m, PositionQuantity = 2 });

                Assert.True(job.DbSave(cs));

                // the car under the next free number, for the customer, and the job's car details pointing at it
                Assert.Equal(1L, job.CarData.CarNr);
                Assert.Equal(customer.CustomerNr, Convert.ToInt64(env.Scalar("SELECT kundenNr FROM T_Fahrzeuge WHERE lfdNr = @lfdNr", new OleDbParameter("@lfdNr", 1L))));
                var saved = new DocumentJob(job.UniqueNr, true);
                Assert.Equal("Ölwechsel", saved.JobName);
                Assert.Equal(1L, saved.CarData.CarNr);
                Assert.Equal("Octavia", saved.CarData.TradeName);

                // the bill made from it marks the job billed (frmJobDetails)
                Assert.True(job.SaveBillCreated(job.NumberCycle.StartNr, cs));
                Assert.True(new DocumentJob(job.UniqueNr, false).IsBillCreated);
            }
        }
    }
}

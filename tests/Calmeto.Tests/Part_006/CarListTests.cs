using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Calmeto.Tests.Part_006
{
    /// <summary>
    /// Part 006: the cars module (Verlog_m_KFZ) and the car list it opens (011 frmShowAllCars):
    /// open, search, delete, print and preview.
    /// </summary>
    public class CarListTests
    {
        [Fact]
        public void ModuleRefusedByTheLicenceCheckStillOpensTheCarListOnceAndReportsNotLicenced()
        {
            using (var s = new CarScreens())
            {
                var module = new Verlog_m_KFZ();
                var events = new List<ClsModuleEventArgs>();
                module.ModuleEvent += (o, e) => events.Add(e);

                module.CheckLicense();
                Assert.False(module.IsLicenseValid);
                Assert.Equal(ClsGlobal.cConfig.ModuleNameKFZ, module.NameVerlogModule);

                module.Show();
                module.Show();
                CarScreens.Pump(300);

                Assert.Single(Application.OpenForms.OfType<frmShowAllCars>());
                Assert.Equal(ClsModuleEventArgs.ModuleEventState.NotLicenced, Assert.Single(events).StateInfo);
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void CarListShowsEveryCarWithItsOwnerAndTheSearchNarrowsIt()
        {
            using (var s = new CarScreens())
            {
                s.SaveCar(s.SaveCustomer("Huber GmbH"), "W-111A");
                s.SaveCar(s.SaveCustomer("Maier KG"), "G-222B");

                frmShowAllCars list = s.OpenCarList();
                Assert.Equal(new[] { "G-222B", "W-111A" }, CarScreens.Rows(list).Select(c => c.CarRegistrationNumber));
                Assert.Equal("Maier KG", CarScreens.Rows(list)[0].Customer.CustomerName);

                CarScreens.Control<TextBox>(list, "txtSearchItem").Text = "Maier";
                CarScreens.Pump(300);

                Assert.Equal(new[] { "G-222B" }, CarScreens.Rows(list).Select(c => c.CarRegistrationNumber));
                Assert.EndsWith(" 1", CarScreens.Control<Label>(list, "lblCountOfItems").Text);
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void DeletedCarLeavesDatabaseAndListOnlyWhenConfirmed()
        {
            using (var s = new CarScreens())
            {
                var customer = s.SaveCustomer("Huber GmbH");
                s.SaveCar(customer, "W-111A");
                s.SaveCar(customer, "W-222B");
                frmShowAllCars list = s.OpenCarList();

                s.Answer = text => DialogResult.No;
                CarScreens.SelectCar(list, "W-111A");
                CarScreens.Click(list, "cmdDelete");
                Assert.Equal(2L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_Fahrzeuge")));

                s.Answer = text => DialogResult.Yes;
                CarScreens.SelectCar(list, "W-111A");
                CarScreens.Click(list, "cmdDelete");

                Assert.Equal(new[] { CarScreens.Text("frmShowAllCars_msgDeleteQuestion"), CarScreens.Text("frmShowAllCars_msgDeleteQuestion") }, s.Messages);
                Assert.Equal("W-222B", s.Env.Scalar("SELECT kennzeichen FROM T_Fahrzeuge"));
                Assert.Equal(new[] { "W-222B" }, CarScreens.Rows(list).Select(c => c.CarRegistrationNumber));
            }
        }

        [Fact]
        public void DeleteOrEditWithoutSelectedRowOnlyAsksForARow()
        {
            using (var s = new CarScreens())
            {
                s.SaveCar(s.SaveCustomer("Huber GmbH"), "W-111A");
                frmShowAllCars list = s.OpenCarList();

                CarScreens.Click(list, "cmdDelete");
                CarScreens.Click(list, "cmdEdit");

                Assert.Equal(Enumerable.Repeat(CarScreens.Text("frmShowAllCars_msgNoSelectedRowAvailable"), 2), s.Messages);
                Assert.Equal(1L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_Fahrzeuge")));
                Assert.Null(CarScreens.Open<frmCarDetails>());
            }
        }

        [Fact]
        public void PreviewAndPrintOfTheCarListHandTheShownCarsToTheReport()
        {
            using (var s = new CarScreens())
            {
                s.SaveCar(s.SaveCustomer("Huber GmbH"), "W-111A");
                s.SaveCar(s.SaveCustomer("Maier KG"), "G-222B");
                frmShowAllCars list = s.OpenCarList();
                CarScreens.Control<TextBox>(list, "txtSearchItem").Text = "Huber";
                CarScreens.Pump(300);

                string preview = CarScreens.ReportOf(() => CarScreens.Click(list, "cmdPreview"));
                s.PrinterAvailable();
                string print = CarScreens.ReportOf(() => CarScreens.Click(list, "cmdPrint"));

                string text = File.ReadAllText(preview);
                Assert.Contains("verlog_all_vehicles.lst", text);
                Assert.Contains("Destination: Preview", text);
                Assert.Contains("Data.Reportname = " + CarScreens.Text("frmShowAllCars_reportName"), text);
                Assert.Contains("CarRegistrationNr = W-111A", text);
                Assert.DoesNotContain("G-222B", text);
                Assert.Contains("Destination: Normal", File.ReadAllText(print));
                Assert.Contains("CustomerName = Huber GmbH", File.ReadAllText(print));
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void PrintWithoutPrinterOrReportFileTellsSoAndWritesNothing()
        {
            using (var s = new CarScreens())
            {
                s.SaveCar(s.SaveCustomer("Huber GmbH"), "W-111A");
                frmShowAllCars list = s.OpenCarList();

                string print = CarScreens.ReportOf(() => CarScreens.Click(list, "cmdPrint"));
                File.Delete(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_KFZ_LIST));
                string preview = CarScreens.ReportOf(() => CarScreens.Click(list, "cmdPreview"));

                Assert.Null(print);
                Assert.Null(preview);
                Assert.Equal(new[] { CarScreens.Text("generally_msgPrinterNotAvailable"), CarScreens.Text("frmShowAllCars_msgReportNotExist") }, s.Messages);
            }
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

namespace Calmeto.Tests.Part_006
{
    /// <summary>
    /// Part 006: the car details screen (011 frmCarDetails) as the car list opens it: create,
    /// check, edit and save a car, the trade-mark, mast and cabin lists, and its report.
    /// </summary>
    public class CarDetailsTests
    {
        static frmCarDetails NewCar(CarScreens s, ClsCustomer customer)
        {
            frmShowAllCars list = s.OpenCarList();
            CarScreens.Click(list, "cmdNew");
            frmCarDetails details = CarScreens.Open<frmCarDetails>();
            if (customer != null)
                CarScreens.ChooseCustomer(CarScreens.Control<ComboBox>(details, "cmbCustomer"), customer);
            return details;
        }

        static void Type(Form form, string field, string text) => CarScreens.Control<TextBox>(form, field).Text = text;

        static void ChooseItem(Form form, string comboBox, string text)
        {
            var cmb = CarScreens.Control<ComboBox>(form, comboBox);
            cmb.SelectedIndex = Enumerable.Range(0, cmb.Items.Count).First(i => cmb.Items[i].ToString() == text);
        }

        /// <summary>
        /// Clicks a report button of the details screen and, where it offers its menu (car data or
        /// service contract: the contract text box holds a paragraph), chooses the car data in it.
        /// Returns the report file written (null: none).
        /// </summary>
        internal static string CarReport(frmCarDetails details, string button, string menu, string carDataItem) => CarScreens.ReportOf(() =>
        {
            CarScreens.Click(details, button);
            var contextMenu = CarScreens.Control<ContextMenuStrip>(details, menu);
            if (contextMenu.Visible)
            {
                CarScreens.Control<ToolStripMenuItem>(details, carDataItem).PerformClick();
                contextMenu.Close();
                CarScreens.Pump();
            }
        });

        static long Cars(CarScreens s) => Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_Fahrzeuge"));

        [Fact]
        public void NewCarIsSavedForTheChosenCustomerAndShownInTheList()
        {
            using (var s = new CarScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmCarDetails details = NewCar(s, customer);
                Type(details, "txtRegistrationNumber", "W-12345A");
                Type(details, "txtIdentificationNr", "WVWZZZ1JZXW000001");
                ChooseItem(details, "cmbManufacturerTradeMark", "Volkswagen");
                Type(details, "txtTradeName", "Golf");
                Type(details, "txtTypeOfCar", "1J");
                Type(details, "txtKilometresMileage", "123456");
                CarScreens.Control<DateTimePicker>(details, "txtFirstTimeAllowance").Value = new DateTime(2015, 3, 1);
                CarScreens.Control<DateTimePicker>(details, "txtNextYearService").Value = new DateTime(2030, 5, 10);
                CarScreens.Control<DateTimePicker>(details, "txtNextPickerlDate").Value = new DateTime(2030, 6, 20);

                CarScreens.Click(details, "cmdSave");

                Assert.Equal(new[] { CarScreens.Text("frmCarDetails_msgQuestionSaveCarData"), CarScreens.Text("frmCarDetails_msgSaveSuccessfully") }, s.Messages);
                Car saved = new Car(Convert.ToInt64(s.Env.Scalar("SELECT lfdNr FROM T_Fahrzeuge")), ClsGlobal.cConfig.ConnectionString);
                Assert.Equal(customer.CustomerNr, saved.Customer.CustomerNr);
                Assert.Equal("W-12345A", saved.CarRegistrationNumber);
                Assert.Equal("WVWZZZ1JZXW000001", saved.IdentificationNr);
                Assert.Equal("Volkswagen", saved.ManufacturerTradeMark.TradeMark);
                Assert.Equal("Golf", saved.TradeName);
                Assert.Equal("1J", saved.TypeOfCar);
                Assert.Equal(123456d, saved.CarKilometresMileage);
                Assert.Equal(new DateTime(2015, 3, 1), saved.FirstTimeAllowance.Date);
                Assert.Equal(new DateTime(2030, 5, 10), saved.NextYearService.Date);
                Assert.Equal(new DateTime(2030, 6, 20), saved.NextPickerlDate.Date);
                Assert.Equal(DateTime.MinValue, saved.NextKlimaService);
                Assert.Equal(saved.CarNr.ToString(), CarScreens.Control<Control>(details, "txtCarNr").Text);
                Assert.Equal(new[] { "W-12345A" }, CarScreens.Rows(CarScreens.Open<frmShowAllCars>()).Select(c => c.CarRegistrationNumber));
            }
        }

        [Fact]
        public void CarWithoutRegistrationNumberIsRefusedWithItsMessage()
        {
            using (var s = new CarScreens())
            {
                frmCarDetails details = NewCar(s, s.SaveCustomer("Huber GmbH"));
                Type(details, "txtRegistrationNumber", "   ");
                Type(details, "txtTradeName", "Golf");

                CarScreens.Click(details, "cmdSave");

                Assert.Equal(new[] { CarScreens.Text("frmCarDetails_msgRegistrationNumberNotChoosed") }, s.Messages);
                Assert.NotEqual("", s.Messages[0]);
                Assert.Equal(0L, Cars(s));
            }
        }

        [Fact]
        public void CarWithoutCustomerOrWithAShortIdentificationNumberIsRefused()
        {
            using (var s = new CarScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                frmCarDetails details = NewCar(s, null);
                Type(details, "txtRegistrationNumber", "W-1A");
                CarScreens.Click(details, "cmdSave");

                CarScreens.ChooseCustomer(CarScreens.Control<ComboBox>(details, "cmbCustomer"), customer);
                Type(details, "txtIdentificationNr", "WVWZZZ1JZ");
                CarScreens.Click(details, "cmdSave");

                Assert.Equal(new[] { CarScreens.Text("frmCarDetails_msgCustomerNotChoosed"), CarScreens.Text("frmCarDetails_msgIdentificationNumberNotValid") }, s.Messages);
                Assert.Equal(0L, Cars(s));
            }
        }

        [Fact]
        public void InForkliftModeACarNeedsNoRegistrationAndIsStoredWithADash()
        {
            using (var s = new CarScreens())
            {
                ClsGlobal.cConfig.StackerKfzActivated = true;
                frmCarDetails details = NewCar(s, s.SaveCustomer("Huber GmbH"));
                Type(details, "txtStaplerId", "ST-7");

                CarScreens.Click(details, "cmdSave");

                Assert.Equal(CarScreens.Text("frmCarDetails_msgSaveSuccessfully"), s.Messages.Last());
                Assert.Equal("-|ST-7", s.Env.Scalar("SELECT kennzeichen & '|' & staplerId FROM T_Fahrzeuge"));
            }
        }

        [Fact]
        public void EditedCarIsUpdatedOnlyWhenTheChangeIsConfirmed()
        {
            using (var s = new CarScreens())
            {
                s.SaveCar(s.SaveCustomer("Huber GmbH"), "W-111A");
                frmCarDetails details = CarScreens.EditCar(s.OpenCarList(), "W-111A");
                Assert.Equal("W-111A", CarScreens.Control<Control>(details, "txtRegistrationNumber").Text);
                Assert.Equal("Huber GmbH", CarScreens.Control<ComboBox>(details, "cmbCustomer").Text);

                Type(details, "txtKilometresMileage", "99000");
                s.Answer = text => DialogResult.No;
                CarScreens.Click(details, "cmdSave");
                Assert.Equal(0d, Convert.ToDouble(s.Env.Scalar("SELECT km_stand FROM T_Fahrzeuge")));

                s.Answer = text => DialogResult.Yes;
                CarScreens.Click(details, "cmdSave");

                Assert.Equal(99000d, Convert.ToDouble(s.Env.Scalar("SELECT km_stand FROM T_Fahrzeuge")));
                Assert.Equal(new[] { CarScreens.Text("frmCarDetails_msgQuestionChangeCarData"), CarScreens.Text("frmCarDetails_msgQuestionChangeCarData"), CarScreens.Text("frmCarDetails_msgUpdateSuccessfully") }, s.Messages);
                Assert.Equal(1L, Cars(s));
            }
        }

        [Fact]
        public void TradeMarkListTakesANewMarkThatTheCarThenCarries()
        {
            using (var s = new CarScreens())
            {
                s.SaveCar(s.SaveCustomer("Huber GmbH"), "W-111A");
                frmCarDetails details = CarScreens.EditCar(s.OpenCarList(), "W-111A");
                s.OnDialog = f =>
                {
                    CarScreens.Click(f, "cmdSave");                       // nothing entered: refused
                    CarScreens.Control<TextBox>(f, "txtTradeMark").Text = "Zastava";
                    CarScreens.Click(f, "cmdSave");
                    CarScreens.Click(f, "cmdClose");
                };

                CarScreens.Click(details, "cmdManufacturerTradeMark");
                CarScreens.Until(() => CarScreens.Control<Button>(details, "cmdManufacturerTradeMark").Enabled);
                ChooseItem(details, "cmbManufacturerTradeMark", "Zastava");
                CarScreens.Click(details, "cmdSave");

                Assert.Equal(CarScreens.Text("frmManufacturerTradeMark_msgTradeMarkNotEntered"), s.Messages[0]);
                Assert.Equal(1L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_ManufactureTradeMark WHERE manufactureTradeMark='Zastava'")));
                Assert.Equal("Zastava", s.Env.Scalar("SELECT fabrikmarke FROM T_Fahrzeuge"));
                Assert.Equal(CarScreens.Text("frmCarDetails_msgUpdateSuccessfully"), s.Messages.Last());
            }
        }

        [Fact]
        public void TradeMarkIsRenamedAndDeletedInItsList()
        {
            using (var s = new CarScreens())
            {
                new ManufacturerTradeMark("Zastava").Save(ClsGlobal.cConfig.ConnectionString);
                var screen = new frmManufacturerTradeMark();
                screen.Show();
                CarScreens.Pump(300);
                var lv = CarScreens.Control<FastObjectListView>(screen, "lvTradeMarks");
                Func<int> index = () => lv.FilteredObjects.Cast<ManufacturerTradeMark>().ToList().FindIndex(m => m.TradeMark.StartsWith("Zastava"));

                lv.SelectedIndex = index();
                CarScreens.Pump();
                CarScreens.Control<TextBox>(screen, "txtTradeMark").Text = "Zastava Koral";
                CarScreens.Click(screen, "cmdSave");
                Assert.Equal("Zastava Koral", s.Env.Scalar("SELECT manufactureTradeMark FROM T_ManufactureTradeMark WHERE manufactureTradeMark LIKE 'Zastava%'"));

                lv.SelectedIndex = index();
                CarScreens.Pump();
                CarScreens.Click(screen, "cmdDelete");

                Assert.Equal(new[] { CarScreens.Text("frmManufacturerTradeMark_msgQuestionDelete") }, s.Messages);
                Assert.Equal(0L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_ManufactureTradeMark WHERE manufactureTradeMark LIKE 'Zastava%'")));
                Assert.Equal(-1, index());
            }
        }

        [Fact]
        public void MastAndCabinListsOfAForkliftTakeNewEntriesThatTheCarThenCarries()
        {
            using (var s = new CarScreens())
            {
                ClsGlobal.cConfig.StackerKfzActivated = true;
                s.SaveCar(s.SaveCustomer("Huber GmbH"), "W-111A");
                frmCarDetails details = CarScreens.EditCar(s.OpenCarList(), "W-111A");
                s.OnDialog = f =>
                {
                    CarScreens.Click(f, "cmdSave");                       // nothing entered: refused
                    CarScreens.Control<TextBox>(f, f is frmCarMast ? "txtMast" : "txtCabin").Text = f is frmCarMast ? "Triplex 4,5 m" : "Vollkabine";
                    CarScreens.Click(f, "cmdSave");
                    CarScreens.Click(f, "cmdClose");
                };

                CarScreens.Click(details, "cmdMast");
                CarScreens.Until(() => CarScreens.Control<Button>(details, "cmdMast").Enabled);
                CarScreens.Click(details, "cmdCabin");
                CarScreens.Until(() => CarScreens.Control<Button>(details, "cmdCabin").Enabled);
                ChooseItem(details, "cmbMast", "Triplex 4,5 m");
                ChooseItem(details, "cmbCabin", "Vollkabine");
                CarScreens.Click(details, "cmdSave");

                Assert.Equal(new[] { CarScreens.Text("frmCarMast_msgMastNotEntered"), CarScreens.Text("frmCarCabin_msgCabinNotEntered") }, s.Messages.Take(2));
                Assert.Equal("Triplex 4,5 m|Vollkabine", s.Env.Scalar("SELECT mast & '|' & cabin FROM T_Fahrzeuge"));
                Assert.Equal(CarScreens.Text("frmCarDetails_msgUpdateSuccessfully"), s.Messages.Last());
            }
        }

        [Fact]
        public void PreviewAndPrintOfACarHandItsDataToTheReport()
        {
            using (var s = new CarScreens())
            {
                s.SaveCar(s.SaveCustomer("Huber GmbH"), "W-111A", nextYearService: new DateTime(2030, 5, 10));
                frmCarDetails details = CarScreens.EditCar(s.OpenCarList(), "W-111A");

                string preview = CarReport(details, "cmdPreview", "contextMenuServiceContract", "toolStripCarData");
                string noPrinter = CarReport(details, "cmdPrint", "contextMenuPrintServiceContract", "toolStripPrintCarData");
                s.PrinterAvailable();
                string print = CarReport(details, "cmdPrint", "contextMenuPrintServiceContract", "toolStripPrintCarData");

                string text = File.ReadAllText(preview);
                Assert.Contains("verlog_car_details.lst", text);
                Assert.Contains("Destination: Preview", text);
                Assert.Contains("CarData.CarRegistrationNumber = W-111A", text);
                Assert.Contains("CarData.NextYearService = 2030-05-10", text);
                Assert.Contains("Customer.CustomerName = Huber GmbH", text);
                Assert.Null(noPrinter);
                Assert.Equal(new[] { CarScreens.Text("generally_msg_printer_not_available") }, s.Messages);
                Assert.Contains("Destination: Normal", File.ReadAllText(print));
            }
        }

        [Fact]
        public void CarReportWithoutItsReportFileIsRefusedWithItsMessage()
        {
            using (var s = new CarScreens())
            {
                s.SaveCar(s.SaveCustomer("Huber GmbH"), "W-111A");
                frmCarDetails details = CarScreens.EditCar(s.OpenCarList(), "W-111A");
                File.Delete(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_KFZ_DETAILS));

                string preview = CarReport(details, "cmdPreview", "contextMenuServiceContract", "toolStripCarData");

                Assert.Null(preview);
                Assert.Equal(new[] { CarScreens.Text("frmCarDetails_msgReportNotExist") }, s.Messages);
            }
        }

        [Fact]
        public void CarDataTabOfADocumentShowsItsCarAndSavesWhatWasChanged()
        {
            using (var s = new CarScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                Car car = s.SaveCar(customer, "W-111A");
                var tab = new TabCarData { Dock = DockStyle.Fill };
                var form = new Form { Size = new System.Drawing.Size(1100, 800) };
                form.Controls.Add(tab);
                form.Show();
                CarScreens.Pump(300);

                tab.CurrentCar = new Car(car.CarNr, ClsGlobal.cConfig.ConnectionString);
                Assert.Equal("W-111A", CarScreens.Control<Control>(tab, "txtRegistrationNumber").Text);
                Assert.False(tab.DataChanged);

                CarScreens.Control<TextBox>(tab, "txtKilometresMileage").Text = "45000";
                tab.SaveChangedCarData(customer.CustomerNr);

                Assert.Equal(45000d, Convert.ToDouble(s.Env.Scalar("SELECT km_stand FROM T_Fahrzeuge")));
                Assert.Empty(s.Messages);
            }
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

namespace Calmeto.Tests.Part_019
{
    /// <summary>Issue 20, part 019: the list of all bills (frmShowAllBills) as the main window's bills button opens it.</summary>
    public class BillListTests
    {
        /// <summary>A bill of the customer with one position at 20 % tax, stored as the bill screen stores it.</summary>
        static DocumentBill SaveBill(BillScreens s, ClsCustomer customer, decimal netto, string shortDescription = "")
        {
            var bill = new DocumentBill { Receiver = new ClsCustomer(customer), Date = DateTime.Today, CalculateTaxActiv = true, ShortDescription = shortDescription };
            bill.AddPosition(new DocumentTableRow { Pos = 1, Name = "Service", Unit = "Std", CalculateTax = true, PositionTaxPercent = 20, PositionPrice = netto, PositionQuantity = 1 });
            Assert.True(bill.DbSave(s.Cs));
            return bill;
        }

        static frmShowAllBills OpenList()
        {
            new verlogDLL_bill().Show();
            frmShowAllBills list = BillScreens.Open<frmShowAllBills>();
            BillScreens.Pump();
            return list;
        }

        static FastObjectListView ListView(frmShowAllBills list) => BillScreens.Control<FastObjectListView>(list, "lvAllBills");

        static DocumentBill[] Rows(frmShowAllBills list) => ListView(list).FilteredObjects.Cast<DocumentBill>().ToArray();

        static void Select(frmShowAllBills list, DocumentBill bill)
        {
            ListView(list).SelectedObject = Rows(list).First(b => b.UniqueNr == bill.UniqueNr);
            BillScreens.Pump();
        }

        [Fact]
        public void ListShowsTheBillsAndFiltersBySearchTextAndStatus()
        {
            using (var s = new BillScreens())
            {
                DocumentBill huber = SaveBill(s, s.Customer("Huber GmbH"), 100m, "Ölwechsel");
                DocumentBill maier = SaveBill(s, s.Customer("Maier KG"), 50m, "Reifen");
                new DocumentBill().UpdateBillPaidStatus(maier.UniqueNr, true, s.Cs);

                frmShowAllBills list = OpenList();
                Assert.Equal(2, Rows(list).Length);
                Assert.Equal("180,00", BillScreens.Control<TextBox>(list, "txtTotalBruttoAmount").Text);

                BillScreens.Control<TextBox>(list, "txtSearchItem").Text = "Maier";
                BillScreens.Pump(300);
                Assert.Equal(new[] { maier.UniqueNr }, Rows(list).Select(b => b.UniqueNr));
                Assert.Equal("60,00", BillScreens.Control<TextBox>(list, "txtTotalBruttoAmount").Text);

                BillScreens.Control<TextBox>(list, "txtSearchItem").Text = "";
                BillScreens.Control<RadioButton>(list, "optShowStatusNotPaid").Checked = true;
                BillScreens.Click(list, "cmdSearch");
                Assert.Equal(new[] { huber.UniqueNr }, Rows(list).Select(b => b.UniqueNr));
            }
        }

        [Fact]
        public void SelectedBillIsOpenedWithItsData()
        {
            using (var s = new BillScreens())
            {
                DocumentBill bill = SaveBill(s, s.Customer("Huber GmbH"), 100m, "Ölwechsel");
                frmShowAllBills list = OpenList();
                Select(list, bill);

                BillScreens.Click(list, "cmdEdit");

                frmBillDetails details = BillScreens.Open<frmBillDetails>();
                Assert.Equal(bill.NumberCycle.ToString(), BillScreens.Control<TextBox>(details, "txtBillNr").Text);
                Assert.Equal("Ölwechsel", BillScreens.Control<TextBox>(details, "txtShortDescription").Text);
                Assert.Equal("120,00", BillScreens.Control<TextBox>(details, "txtEndBruttoPrice").Text);
            }
        }

        [Fact]
        public void ActionWithoutSelectedBillAsksForOne()
        {
            using (var s = new BillScreens())
            {
                SaveBill(s, s.Customer("Huber GmbH"), 100m);
                frmShowAllBills list = OpenList();

                BillScreens.Click(list, "cmdEdit");

                Assert.Equal(new[] { ClsGlobal.cLanguage.Read("frmShowAllBills_msgNoSelectedRowAvailable") }, s.Messages);
                Assert.Null(BillScreens.Open<frmBillDetails>());
            }
        }

        [Fact]
        public void DeletedBillIsRemovedButABookedOneIsKept()
        {
            using (var s = new BillScreens())
            {
                ClsCustomer customer = s.Customer("Huber GmbH");
                DocumentBill open = SaveBill(s, customer, 100m);
                DocumentBill booked = SaveBill(s, customer, 50m);
                var booking = new BillBookings { AutoBillNr = booked.UniqueNr, BookingAmount = 60m, PaymentType = "Bar", DateOfBooking = DateTime.Now, KassenIdentNr = -1 };
                Assert.True(booking.Save(s.Cs));

                frmShowAllBills list = OpenList();
                Select(list, booked);
                BillScreens.Call(list, "cmdDelete_Click", null, EventArgs.Empty);
                Assert.Contains(ClsGlobal.cLanguage.Read("frmShowAllBills_msgDeleteBillBookingsFound"), s.Messages);

                Select(list, open);
                BillScreens.Call(list, "cmdDelete_Click", null, EventArgs.Empty);
                BillScreens.Pump();

                Assert.Equal(new[] { booked.UniqueNr }, Rows(list).Select(b => b.UniqueNr));
                Assert.Equal(1, s.Count("SELECT COUNT(*) FROM T_Rechnung"));
                Assert.Equal(0, s.Count("SELECT COUNT(*) FROM T_Rechnungszeilen WHERE autoRechnungNr=" + open.UniqueNr));
            }
        }

        [Fact]
        public void ListIsPreviewedAndPrintedWithItsBills()
        {
            using (var s = new BillScreens())
            {
                s.PrinterAvailable();
                SaveBill(s, s.Customer("Huber GmbH"), 100m);
                SaveBill(s, s.Customer("Maier KG"), 50m);
                frmShowAllBills list = OpenList();

                BillScreens.Click(list, "cmdPreview");
                string preview = File.ReadAllText(combit.ListLabel23.ListLabel.LastOutputFile);
                Assert.Contains("Destination: Preview", preview);
                Assert.Contains("Huber GmbH", preview);
                Assert.Contains("Maier KG", preview);

                BillScreens.Click(list, "cmdPrint");
                Assert.Contains("Destination: Normal", File.ReadAllText(combit.ListLabel23.ListLabel.LastOutputFile));
            }
        }

        [Fact]
        public void BillIsCanceledFromTheListWhenTheRegisterIsNotInRksvUse()
        {
            using (var s = new BillScreens())
            {
                s.ModuleActive(ClsGlobal.cConfig.ModuleNameCashRegister);
                DocumentBill bill = SaveBill(s, s.Customer("Huber GmbH"), 100m);
                frmShowAllBills list = OpenList();
                Assert.True(BillScreens.Control<Button>(list, "cmdCancelBill").Visible);
                Select(list, bill);
                s.OnDialog = form =>
                {
                    TextBox reason = form.Controls.OfType<TextBox>().FirstOrDefault();
                    if (reason != null) { reason.Text = "Doppelt"; form.DialogResult = DialogResult.OK; }
                };

                BillScreens.Click(list, "cmdCancelBill");

                Assert.Contains(ClsGlobal.cLanguage.Read("frmBillDetails_msgCancelBillSuccessfuly"), s.Messages);
                Assert.True(new DocumentBill(bill.UniqueNr, s.Cs, false).CanceledBillCreated);
                Assert.Equal(1, s.Count("SELECT COUNT(*) FROM T_Rechnung WHERE storniert=True"));
                Assert.Equal(2, Rows(list).Length);
            }
        }

        [Fact]
        public void RecurringBillScheduleIsSavedForTheSelectedBill()
        {
            using (var s = new BillScreens())
            {
                DocumentBill bill = SaveBill(s, s.Customer("Huber GmbH"), 100m);
                frmShowAllBills list = OpenList();
                Select(list, bill);
                DateTime start = DateTime.Today.AddDays(7);
                s.OnDialog = form =>
                {
                    if (form is frmCircularBills)
                    {
                        var interval = BillScreens.Control<ComboBox>(form, "cmbTimeInterval");
                        interval.SelectedIndex = 3;   // monthly
                        BillScreens.Control<DateTimePicker>(form, "txtStartDate").Value = start;
                        BillScreens.Control<NumericUpDown>(form, "txtCountOfReplications").Value = 12;
                        BillScreens.Control<Button>(form, "cmdSave").PerformClick();
                    }
                };

                BillScreens.Call(list, "billReplicationContextMenuItem_Click", null, EventArgs.Empty);
                BillScreens.Pump();

                Assert.Contains(ClsGlobal.cLanguage.Read("frmCircularBills_msgInsertDone"), s.Messages);
                var circular = new CircularBill();
                Assert.True(circular.Exist(bill.NumberCycle.StartNr, s.Cs));
                Assert.Equal(12, s.Count("SELECT countOfReplication FROM T_CircularBills WHERE billNr=" + bill.NumberCycle.StartNr));
                Assert.Equal((int)ClsGlobal.TimeView.Monthly, s.Count("SELECT timeInterval FROM T_CircularBills WHERE billNr=" + bill.NumberCycle.StartNr));
            }
        }

        [Fact]
        public void RecurringBillStartingTodayIsRefused()
        {
            using (var s = new BillScreens())
            {
                DocumentBill bill = SaveBill(s, s.Customer("Huber GmbH"), 100m);
                frmShowAllBills list = OpenList();
                Select(list, bill);
                s.OnDialog = form =>
                {
                    if (form is frmCircularBills)
                    {
                        BillScreens.Control<ComboBox>(form, "cmbTimeInterval").SelectedIndex = 3;
                        BillScreens.Control<Button>(form, "cmdSave").PerformClick();
                    }
                };

                BillScreens.Call(list, "billReplicationContextMenuItem_Click", null, EventArgs.Empty);
                BillScreens.Pump();

                Assert.Contains(ClsGlobal.cLanguage.Read("frmCircularBills_msgChoosedDateNotInFuture"), s.Messages);
                Assert.Equal(0, s.Count("SELECT COUNT(*) FROM T_CircularBills"));
            }
        }
            [Fact]
        public void DealerListOfTheBrandsCarBillsIsExportedToTheChosenFolder()
        {
            using (var s = new BillScreens())
            {
                s.ModuleActive(ClsGlobal.cConfig.ModuleNameKFZ);
                ClsGlobal.cConfig.AlertsOnlyForThisCarTradeMark = "Skoda";
                ClsCustomer customer = s.Customer("Huber GmbH");
                foreach (string brand in new[] { "Skoda", "Fiat" })
                {
                    var bill = new DocumentBill { Receiver = new ClsCustomer(customer), Date = DateTime.Today, CalculateTaxActiv = true };
                    bill.CarData = new Car { ManufacturerTradeMark = new ManufacturerTradeMark(brand), TradeName = brand + " Modell", IdentificationNr = "VIN-" + brand };
                    bill.AddPosition(new DocumentTableRow { Pos = 1, Name = "Service", Unit = "Std", CalculateTax = true, PositionTaxPercent = 20, PositionPrice = 100m, PositionQuantity = 1 });
                    Assert.True(bill.DbSave(s.Cs));
                }
                string folder = System.IO.Path.Combine(s.Env.Settings.Home, "export");
                System.IO.Directory.CreateDirectory(folder);
                // the folder chooser: the chosen folder, then OK
                s.OnDialog = form =>
                {
                    var dialog = (FolderBrowserDialog)BillScreens.Field(form, "owner");
                    typeof(FolderBrowserDialog).GetField("selectedPath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(dialog, folder);
                    form.DialogResult = DialogResult.OK;
                };
                string openFolder = ClsGlobal.cLanguage.Read("frmShowAllBills_msgExportDealerBillListSuccessfully");
                s.Answer = text => text == openFolder ? DialogResult.No : DialogResult.Yes;
                frmShowAllBills list = OpenList();
                Assert.True(BillScreens.Control<Button>(list, "cmdExportDealerList").Visible);

                BillScreens.Click(list, "cmdExportDealerList");

                string file = Assert.Single(System.IO.Directory.GetFiles(folder, "*.csv"));
                string[] lines = System.IO.File.ReadAllLines(file);
                Assert.Equal(2, lines.Length);
                Assert.Contains("VIN-Skoda", lines[1]);
                Assert.Contains("Huber GmbH", lines[1]);
                Assert.Contains(ClsGlobal.cLanguage.Read("frmShowAllBills_msgExportDealerBillListSuccessfully"), s.Messages);
            }
        }
    }
}

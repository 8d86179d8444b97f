using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using combit.ListLabel23;
using Xunit;
using static Calmeto.Tests.Part_024.OpenBillsDesk;

namespace Calmeto.Tests.Part_024
{
    /// <summary>
    /// Issue 25: part 024 (verlogDLL_openBills): the open bills list, payment bookings (with skonto,
    /// delete, test booking), RKSV-signed cash bookings, retentions, and the list's and bookings'
    /// reports and export, each started where the program starts it: the plug-in's Show() and the
    /// screens' handlers.
    /// </summary>
    public class OpenBillsTests
    {
        static frmShowAllOpenBills ShowPlugIn(verlogDLL_openBills plugIn = null)
        {
            (plugIn ?? new verlogDLL_openBills()).Show();
            FormHost.Pump(300);
            return Open<frmShowAllOpenBills>();
        }

        static FastObjectListView BillList(frmShowAllOpenBills screen) => Get<FastObjectListView>(screen, "lvAllOpenedBills");

        static long[] Listed(frmShowAllOpenBills screen) => BillList(screen).FilteredObjects.Cast<DocumentBill>().Select(b => b.UniqueNr).ToArray();

        static string TotalOpen(frmShowAllOpenBills screen) => Get<AlgoMaskedTextBox>(screen, "txtTotalOpenAmount").Text;

        /// <summary>Opens the booking screen of a bill from the list, as the edit button does.</summary>
        static frmBillBookings EditBill(frmShowAllOpenBills screen, DocumentBill bill)
        {
            var list = BillList(screen);
            list.SelectedObject = list.FilteredObjects.Cast<DocumentBill>().First(b => b.UniqueNr == bill.UniqueNr);
            Click(screen, "cmdEdit_Click");
            FormHost.Pump(300);
            return Open<frmBillBookings>();
        }

        static void Amount(frmBillBookings booking, string text) => Get<AlgoMaskedTextBox>(booking, "txtBookingAmount").Text = text;

        static string OpenAmount(frmBillBookings booking) => Get<Label>(booking, "lblOpenAmountValue").Text;

        static string PaymentType(frmBillBookings booking) => Get<ComboBox>(booking, "cmbPaymentType").Text;

        static int Bookings(OpenBillsDesk desk, DocumentBill bill) => Convert.ToInt32(desk.Env.Scalar("SELECT COUNT(*) FROM T_Rechnungsbuchungen WHERE autoRechnungNr=" + bill.UniqueNr));

        static string Read(string key) => ClsGlobal.cLanguage.Read(key);

        /// <summary>The List &amp; Label stand-in's output of the report the last click made.</summary>
        static string ReportOutput(string before)
        {
            Assert.NotEqual(before, ListLabel.LastOutputFile);
            return File.ReadAllText(ListLabel.LastOutputFile);
        }

        [Fact]
        public void ShowListsTheOpenBillsByCustomerSlipNumberOrAll()
        {
            using (var desk = new OpenBillsDesk())
            {
                var huber = desk.Bill(desk.Customer("Huber GmbH"), 100m);
                var maier = desk.Bill(desk.Customer("Maier KG"), 50m, b => b.NumberCycle.StartNr = 57);
                var screen = ShowPlugIn();
                Assert.Equal(new[] { maier.UniqueNr, huber.UniqueNr }, Listed(screen));
                Assert.Equal("180,00", TotalOpen(screen));

                Get<RadioButton>(screen, "optCustomerName").Checked = true;
                Get<TextBox>(screen, "txtSearchItem").Text = "huber";
                Click(screen, "cmdSearch_Click");
                Assert.Equal(new[] { huber.UniqueNr }, Listed(screen));
                Assert.Equal("120,00", TotalOpen(screen));

                Get<RadioButton>(screen, "optBillNr").Checked = true;
                Get<TextBox>(screen, "txtSearchItem").Text = "57";
                Click(screen, "cmdSearch_Click");
                Assert.Equal(new[] { maier.UniqueNr }, Listed(screen));
                Assert.Equal("60,00", TotalOpen(screen));

                Get<RadioButton>(screen, "optShowAll").Checked = true;
                Call(screen, "optShowAll_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Click(screen, "cmdSearch_Click");
                Assert.Equal(2, Listed(screen).Length);
            }
        }

        [Fact]
        public void PaymentOfTheWholeAmountPaysTheBillWhichLeavesTheList()
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = desk.Bill(desk.Customer("Huber GmbH"), 100m);
                var plugIn = new verlogDLL_openBills();
                var hostEvents = new List<ClsDllEventArgs.DllEventState>();
                plugIn.DLLEvent += (s, e) => hostEvents.Add(e.StateInfo);
                var screen = ShowPlugIn(plugIn);
                var booking = EditBill(screen, bill);
                Assert.Equal("120,00", OpenAmount(booking));

                Click(booking, "cmdPaymentTypeBar_Click");
                Click(booking, "cmdSave_Click");

                Assert.Equal(Read("frmBillBookings_msgSaveQuestion"), desk.Dialogs.Messages.Single());
                Assert.Equal(120m, Convert.ToDecimal(desk.Env.Scalar("SELECT betrag FROM T_Rechnungsbuchungen")));
                Assert.Equal("Bar", desk.Env.Scalar("SELECT payment_type FROM T_Rechnungsbuchungen"));
                Assert.True(desk.Stored(bill).IsPaid);
                Assert.Equal("0,00", OpenAmount(booking));
                Assert.Empty(Listed(screen));
                Assert.Contains(ClsDllEventArgs.DllEventState.OpenBillsChanged, hostEvents);
            }
        }

        [Fact]
        public void PartPaymentLeavesTheRestOpenInTheList()
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = desk.Bill(desk.Customer("Huber GmbH"), 100m);
                var screen = ShowPlugIn();
                var booking = EditBill(screen, bill);
                Click(booking, "cmdPaymentTypeErlagschein_Click");
                Amount(booking, "50,00");
                Click(booking, "cmdSave_Click");

                Assert.Equal("Überweisung", desk.Env.Scalar("SELECT payment_type FROM T_Rechnungsbuchungen"));
                Assert.False(desk.Stored(bill).IsPaid);
                Assert.Equal(70m, desk.Stored(bill).TotalOpenedAmount);
                Assert.Equal("70,00", OpenAmount(booking));
                Assert.Equal(new[] { bill.UniqueNr }, Listed(screen));
                Assert.Equal("70,00", TotalOpen(screen));
            }
        }

        [Fact]
        public void QuickButtonsChooseTheirPaymentType()
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = desk.Bill(desk.Customer("Huber GmbH"), 100m);
                var booking = EditBill(ShowPlugIn(), bill);
                Click(booking, "cmdPaymentTypeBankomat_Click");
                Assert.Equal("Bankomat", PaymentType(booking));
                Click(booking, "cmdPaymentTypeCreditCard_Click");
                Assert.Equal("Kreditkarte", PaymentType(booking));
                Click(booking, "cmdPaymentTypeErlagschein_Click");
                Assert.Equal("Überweisung", PaymentType(booking));
                Click(booking, "cmdPaymentTypeBar_Click");
                Assert.Equal("Bar", PaymentType(booking));
            }
        }

        [Fact]
        public void SkontoIsTakenOffTheBookingAndPaysTheBill()
        {
            using (var desk = new OpenBillsDesk())
            {
                ClsGlobal.cConfig.IsSkontoActivated = true;
                var bill = desk.Bill(desk.Customer("Huber GmbH"), 100m, b => b.SkontoPercent = 3);
                var booking = EditBill(ShowPlugIn(), bill);
                Click(booking, "cmdPaymentTypeBar_Click");
                Get<CheckBox>(booking, "chkSkontoUsed").Checked = true;
                FormHost.Pump(50);
                Assert.Equal(116.4m, decimal.Parse(Get<AlgoMaskedTextBox>(booking, "txtBookingAmount").Text));
                Assert.Equal(3.6m, decimal.Parse(Get<AlgoMaskedTextBox>(booking, "txtSkontoAmount").Text));

                Click(booking, "cmdSave_Click");

                Assert.StartsWith(Read("frmBillBookings_msgSaveQuestion"), desk.Dialogs.Messages.Single());
                Assert.Equal(116.4m, Convert.ToDecimal(desk.Env.Scalar("SELECT betrag FROM T_Rechnungsbuchungen")));
                Assert.True(desk.Stored(bill).IsPaid);
                Assert.True(Convert.ToBoolean(desk.Env.Scalar("SELECT skontoUsed FROM T_Rechnung")));
            }
        }

        [Theory]
        [InlineData("")]
        [InlineData("abc")]
        public void EmptyOrNonNumericAmountIsRefusedWithItsMessage(string amount)
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = desk.Bill(desk.Customer("Huber GmbH"), 100m);
                var booking = EditBill(ShowPlugIn(), bill);
                Click(booking, "cmdPaymentTypeBar_Click");
                Amount(booking, amount);
                Click(booking, "cmdSave_Click");

                Assert.Equal(Read("frmBillBookings_msgBookingAmountNotEntered"), desk.Dialogs.Messages.Single());
                Assert.NotEmpty(desk.Dialogs.Messages.Single());
                Assert.Equal(0, Bookings(desk, bill));
                Assert.False(desk.Stored(bill).IsPaid);
            }
        }

        [Fact]
        public void AmountAboveTheOpenAmountOrWithoutPaymentTypeIsRefused()
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = desk.Bill(desk.Customer("Huber GmbH"), 100m);
                var booking = EditBill(ShowPlugIn(), bill);
                Click(booking, "cmdSave_Click");
                Click(booking, "cmdPaymentTypeBar_Click");
                Amount(booking, "120,01");
                Click(booking, "cmdSave_Click");

                Assert.Equal(new[] { Read("frmBillBookings_msgPaymentTypeNotEntered"), Read("frmBillBookings_msgBookingAmountIsInvalid") }, desk.Dialogs.Messages);
                Assert.Equal(0, Bookings(desk, bill));
            }
        }

        [Fact]
        public void DeletedBookingReopensTheBill()
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = desk.Bill(desk.Customer("Huber GmbH"), 100m);
                var screen = ShowPlugIn();
                var booking = EditBill(screen, bill);
                Click(booking, "cmdPaymentTypeBar_Click");
                Click(booking, "cmdSave_Click");
                Assert.Empty(Listed(screen));

                var bookings = Get<FastObjectListView>(booking, "lvAllBookings");
                bookings.SelectedIndex = 0;
                FormHost.Pump(50);
                Click(booking, "cmdDelete_Click");

                Assert.Equal(Read("frmBillBookings_msgQuestionDelete"), desk.Dialogs.Messages.Last());
                Assert.Equal(0, Bookings(desk, bill));
                Assert.Equal(0, bookings.GetItemCount());
                Assert.False(desk.Stored(bill).IsPaid);
                Assert.Equal("120,00", OpenAmount(booking));
                Assert.Equal(new[] { bill.UniqueNr }, Listed(screen));
            }
        }

        [Fact]
        public void DeleteWithoutASelectedBookingIsRefused()
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = desk.Bill(desk.Customer("Huber GmbH"), 100m);
                var booking = EditBill(ShowPlugIn(), bill);
                Click(booking, "cmdDelete_Click");
                Assert.Equal(Read("frmBillBookings_msgNoSelectedRowAvailable"), desk.Dialogs.Messages.Single());
            }
        }

        [Fact]
        public void TestBookingBooksATrainingBill()
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = desk.Bill(desk.Customer("Huber GmbH"), 100m, b => b.IsTraining = true);
                var booking = EditBill(ShowPlugIn(), bill);
                Click(booking, "cmdPaymentTypeBar_Click");
                Click(booking, "cmdSaveTestBooking_Click");

                Assert.Equal(Read("frmBillBookings_msgSaveQuestionTrainingMode"), desk.Dialogs.Messages.First());
                Assert.Equal(1, Bookings(desk, bill));
                Assert.True(desk.Stored(bill).IsPaid);
                Assert.False(ClsGlobal.cConfig.TrainingMode);
            }
        }

        [Fact]
        public void TestBookingOfARealBillAndRealBookingOfATrainingBillAreRefused()
        {
            using (var desk = new OpenBillsDesk())
            {
                var real = desk.Bill(desk.Customer("Huber GmbH"), 100m);
                var training = desk.Bill(desk.Customer("Maier KG"), 100m, b => b.IsTraining = true);
                var screen = ShowPlugIn();
                var booking = EditBill(screen, real);
                Click(booking, "cmdPaymentTypeBar_Click");
                Click(booking, "cmdSaveTestBooking_Click");
                booking = EditBill(screen, training);
                Click(booking, "cmdPaymentTypeBar_Click");
                Click(booking, "cmdSave_Click");

                Assert.Equal(new[] { Read("frmBillBookings_BillIsNotTrainingBill"), Read("frmBillBookings_BillIsTrainingBill") }, desk.Dialogs.Messages);
                Assert.Equal(0, Bookings(desk, real));
                Assert.Equal(0, Bookings(desk, training));
            }
        }

        /// <summary>The cash register module is on (licence passed) and RKSV is activated as the configuration screen does it.</summary>
        static void ActiveRegister(OpenBillsDesk desk)
        {
            desk.ModuleActive(ClsGlobal.cConfig.ModuleNameCashRegister);
            string card = Path.Combine(desk.Env.Settings.Home, "card");
            Directory.CreateDirectory(card);
            Environment.SetEnvironmentVariable("RKSV_CARD_DIR", card);
            var activation = new Calmeto.Rksv.ActivateRksvCashRegister(Path.Combine(desk.Env.Settings.Home, "dep"));
            activation.StartRksvActivation(new ListLabel());
            Assert.False(activation.ErrorOccured, activation.LastErrorMsg);
            desk.Dialogs.Messages.Clear();
        }

        [Fact]
        public void CashBookingWithAnActiveRegisterIsSignedWithItsReceiptInTheDep()
        {
            using (var desk = new OpenBillsDesk())
            {
                try
                {
                    ActiveRegister(desk);
                    var bill = desk.Bill(desk.Customer("Huber GmbH"), 100m);
                    long depBefore = Convert.ToInt64(desk.Env.Scalar("SELECT COUNT(*) FROM T_RksvDep"));
                    var booking = EditBill(ShowPlugIn(), bill);
                    Click(booking, "cmdPaymentTypeBar_Click");
                    Click(booking, "cmdSave_Click");

                    long receiptNr = Convert.ToInt64(desk.Env.Scalar("SELECT receiptNr FROM T_Rechnungsbuchungen WHERE autoRechnungNr=" + bill.UniqueNr));
                    Assert.True(receiptNr > 1);
                    Assert.Equal((int)Calmeto.Rksv.RksvTypeOfReceipt.RKSV_STANDARD_BELEG, Convert.ToInt32(desk.Env.Scalar("SELECT rksvTypeOfReceipt FROM T_Rechnungsbuchungen WHERE autoRechnungNr=" + bill.UniqueNr)));
                    Assert.Equal(depBefore + 1, Convert.ToInt64(desk.Env.Scalar("SELECT COUNT(*) FROM T_RksvDep")));
                    Assert.True(desk.Stored(bill).IsPaid);

                    Get<FastObjectListView>(booking, "lvAllBookings").SelectedIndex = 0;
                    string before = ListLabel.LastOutputFile;
                    Click(booking, "cmdPreview_Click");
                    string receipt = ReportOutput(before);
                    Assert.Contains("verlog_rksv_cash_register_receipt_A4.lst", receipt);
                    Assert.Contains("Data.ReceiptNr = " + receiptNr, receipt);
                    Assert.Contains("Data.RksvQrCodeBitmap = [Image", receipt);
                    Assert.Contains("Data.IsRksvReceipt = True", receipt);
                }
                finally
                {
                    Environment.SetEnvironmentVariable("RKSV_CARD_DIR", null);
                }
            }
        }

        [Fact]
        public void NonCashBookingWithAnActiveRegisterGetsNoReceipt()
        {
            using (var desk = new OpenBillsDesk())
            {
                try
                {
                    ActiveRegister(desk);
                    var bill = desk.Bill(desk.Customer("Huber GmbH"), 100m);
                    long depBefore = Convert.ToInt64(desk.Env.Scalar("SELECT COUNT(*) FROM T_RksvDep"));
                    var booking = EditBill(ShowPlugIn(), bill);
                    Click(booking, "cmdPaymentTypeErlagschein_Click");
                    Click(booking, "cmdSave_Click");

                    Assert.Equal(-1L, Convert.ToInt64(desk.Env.Scalar("SELECT receiptNr FROM T_Rechnungsbuchungen WHERE autoRechnungNr=" + bill.UniqueNr)));
                    Assert.Equal(depBefore, Convert.ToInt64(desk.Env.Scalar("SELECT COUNT(*) FROM T_RksvDep")));
                    Assert.True(desk.Stored(bill).IsPaid);
                }
                finally
                {
                    Environment.SetEnvironmentVariable("RKSV_CARD_DIR", null);
                }
            }
        }

        [Fact]
        public void CashBookingWithTheRegisterNotActivatedIsBookedWithoutReceipt()
        {
            using (var desk = new OpenBillsDesk())
            {
                desk.ModuleActive(ClsGlobal.cConfig.ModuleNameCashRegister);
                var bill = desk.Bill(desk.Customer("Huber GmbH"), 100m);
                var booking = EditBill(ShowPlugIn(), bill);
                Click(booking, "cmdPaymentTypeBar_Click");
                Click(booking, "cmdSave_Click");

                Assert.Equal(Read("frmBillBookings_msgSaveQuestion"), desk.Dialogs.Messages.Single());
                Assert.Equal(1, Bookings(desk, bill));
                Assert.Equal(0L, Convert.ToInt64(desk.Env.Scalar("SELECT COUNT(*) FROM T_RksvDep")));
                Assert.True(desk.Stored(bill).IsPaid);
                Assert.Equal(120m, Convert.ToDecimal(desk.Env.Scalar("SELECT speicherStand FROM T_GtSpeicherstand")));
            }
        }

        [Fact]
        public void RetentionsAreListedPreviewedAndPrinted()
        {
            using (var desk = new OpenBillsDesk())
            {
                desk.ModuleActive(ClsGlobal.cConfig.ModuleNamePartBill);
                desk.Bill(desk.Customer("Huber GmbH"), 100m);
                desk.Bill(desk.Customer("Bau AG"), 1000m, b =>
                {
                    b.KindOfBill = ClsGlobal.KindOfBill.EndPartBill;
                    b.PartBillDetails = new PartBillDetails { IsHaftRuecklassInUse = true, IsHaftRuecklasszurueckfordernInUse = true, HaftRuecklassAmountNetto = 30m, HaftruecklassDurationInMonths = 24 };
                });
                var screen = ShowPlugIn();
                Assert.True(Get<Button>(screen, "cmdOpenHaftRuecklaesse").Visible);

                int listed = -1;
                string total = null, preview = null, noPrinter = null, print = null;
                desk.Dialogs.OnForm = f =>
                {
                    if (!(f is frmOpenHaftRuecklasse)) return;
                    FormHost.Pump(300);
                    listed = Get<FastObjectListView>(f, "lvAllOpenedHaftRuecklaesse").GetItemCount();
                    total = Get<AlgoMaskedTextBox>(f, "txtTotalNettoOpenAmount").Text;
                    string before = ListLabel.LastOutputFile;
                    Click(f, "cmdPreview_Click");
                    if (ListLabel.LastOutputFile != before) preview = File.ReadAllText(ListLabel.LastOutputFile);
                    Click(f, "cmdPrint_Click");
                    noPrinter = desk.Dialogs.Messages.LastOrDefault();
                    desk.PrinterAvailable();
                    before = ListLabel.LastOutputFile;
                    Click(f, "cmdPrint_Click");
                    if (ListLabel.LastOutputFile != before) print = File.ReadAllText(ListLabel.LastOutputFile);
                    Click(f, "cmdClose_Click");
                };
                Click(screen, "cmdOpenHaftRuecklaesse_Click");

                Assert.Equal(1, listed);
                Assert.Equal("30,00", total);
                Assert.Contains("verlog_haftruecklass_list.lst", preview);
                Assert.Contains("Bau AG", preview);
                Assert.Equal(Read("generally_msgPrinterNotAvailable"), noPrinter);
                Assert.Contains("Bau AG", print);
            }
        }

        [Fact]
        public void ListIsPreviewedAndPrintedOnlyWithAPrinter()
        {
            using (var desk = new OpenBillsDesk())
            {
                desk.Bill(desk.Customer("Huber GmbH"), 100m);
                desk.Bill(desk.Customer("Maier KG"), 50m);
                var screen = ShowPlugIn();
                string before = ListLabel.LastOutputFile;
                Click(screen, "cmdPreview_Click");
                string preview = ReportOutput(before);
                Assert.Contains("verlog_all_open_bills.lst", preview);
                Assert.Contains("Huber GmbH", preview);
                Assert.Contains("Maier KG", preview);

                before = ListLabel.LastOutputFile;
                Click(screen, "cmdPrint_Click");
                Assert.Equal(Read("generally_msgPrinterNotAvailable"), desk.Dialogs.Messages.Single());
                Assert.Equal(before, ListLabel.LastOutputFile);

                desk.PrinterAvailable();
                Click(screen, "cmdPrint_Click");
                Assert.Contains("Destination: Normal", ReportOutput(before));
            }
        }

        [Fact]
        public void BookingsListAndBookingReceiptAreShown()
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = desk.Bill(desk.Customer("Huber GmbH"), 100m);
                var screen = ShowPlugIn();
                var booking = EditBill(screen, bill);
                Click(booking, "cmdPaymentTypeBankomat_Click");
                Amount(booking, "20,00");
                Click(booking, "cmdSave_Click");

                string before = ListLabel.LastOutputFile;
                Click(screen, "cmdBookingsPreview_Click");
                string list = ReportOutput(before);
                Assert.Contains("verlog_all_booking_list.lst", list);
                Assert.Contains("Bankomat", list);

                before = ListLabel.LastOutputFile;
                Click(booking, "cmdPreview_Click");
                Assert.Equal(Read("frmBillBookings_msgNoSelectedRowFound"), desk.Dialogs.Messages.Last());
                Assert.Equal(before, ListLabel.LastOutputFile);

                Get<FastObjectListView>(booking, "lvAllBookings").SelectedIndex = 0;
                Click(booking, "cmdPreview_Click");
                string receipt = ReportOutput(before);
                Assert.Contains("verlog_cash_register_booking_receipt.lst", receipt);
                Assert.Contains("Data.BookingAmount = 20", receipt);
                Assert.Contains("Data.Zahlungsart = Bankomat", receipt);

                before = ListLabel.LastOutputFile;
                Click(booking, "cmdPreviewBill_Click");
                Assert.Contains("verlog_bill.lst", ReportOutput(before));
            }
        }

        [Theory]
        [InlineData(true, "verlog_all_open_bills.lst", "Huber GmbH")]
        [InlineData(false, "verlog_all_booking_list.lst", "Bar")]
        public void ExportWritesTheBillsOrTheBookingsToTheChosenFile(bool bills, string project, string content)
        {
            using (var desk = new OpenBillsDesk())
            {
                var bill = desk.Bill(desk.Customer("Huber GmbH"), 100m);
                desk.Bill(desk.Customer("Maier KG"), 50m);
                var screen = ShowPlugIn();
                var booking = EditBill(screen, bill);
                Click(booking, "cmdPaymentTypeBar_Click");
                Amount(booking, "20,00");
                Click(booking, "cmdSave_Click");
                booking.Close();

                string folder = Path.Combine(desk.Env.Settings.Home, "export");
                Directory.CreateDirectory(folder);
                desk.Dialogs.OnForm = f =>
                {
                    if (!(f is frmExportOptions)) return;
                    Get<TextBox>(f, "txtDestinationDirectory").Text = folder;
                    Get<TextBox>(f, "txtFileName").Text = "offene";
                    Get<RadioButton>(f, bills ? "rdoExportAllLines" : "rdoExportSelectedLines").Checked = true;
                    Click(f, "cmdOk_Click");
                };
                Click(screen, "cmdExport_Click");

                string file = Directory.GetFiles(folder).Single();
                Assert.StartsWith("offene.", Path.GetFileName(file));
                string text = File.ReadAllText(file);
                Assert.Contains(project, text);
                Assert.Contains(content, text);
            }
        }
    }
}

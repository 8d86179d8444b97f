using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Calmeto.Tests.Part_019
{
    /// <summary>Issue 20, part 019: the bill screen (frmBillDetails) as the list of bills and the main window open it.</summary>
    public class BillDetailsTests
    {
        /// <summary>The list of all bills through the plug-in (main window's bills button), then its new-bill button.</summary>
        internal static frmBillDetails NewBillFromList()
        {
            new verlogDLL_bill().Show();
            BillScreens.Click(BillScreens.Open<frmShowAllBills>(), "cmdNew");
            return BillScreens.Open<frmBillDetails>();
        }

        internal static void ChooseCustomer(frmBillDetails details, ClsCustomer customer)
        {
            var cmb = BillScreens.Control<ComboBox>(details, "cmbCustomer");
            cmb.SelectedIndex = Enumerable.Range(0, cmb.Items.Count).First(i => ((ClsCustomer)((ClsComboBoxItem)cmb.Items[i]).Tag).CustomerNr == customer.CustomerNr);
            BillScreens.Pump();
        }

        internal static void AddPosition(frmBillDetails details, string name, string quantity, string price, string tax = "20", string rebate = "0")
        {
            BillScreens.Control<ComboBox>(details, "cmbProduct").Text = name;
            BillScreens.Control<ComboBox>(details, "cmbUnits").Text = "Stk";
            BillScreens.Control<TextBox>(details, "txtQuantity").Text = quantity;
            BillScreens.Control<TextBox>(details, "txtPrice").Text = price;
            BillScreens.Control<TextBox>(details, "txtTaxPercent").Text = tax;
            BillScreens.Control<TextBox>(details, "txtRebatte").Text = rebate;
            BillScreens.Click(details, "cmdNewPosition");
        }

        internal static DocumentBill StoredBill(BillScreens s, string where = "")
        {
            long uniqueNr = Convert.ToInt64(s.Scalar("SELECT MAX(autoRechnungNr) FROM T_Rechnung " + where));
            return new DocumentBill(uniqueNr, s.Cs, false);
        }

        [Fact]
        public void NewBillIsSavedWithNumberCustomerPositionsAndTotals()
        {
            using (var s = new BillScreens())
            {
                ClsCustomer customer = s.Customer("Huber GmbH");
                frmBillDetails details = NewBillFromList();
                ChooseCustomer(details, customer);
                AddPosition(details, "Service", "2", "50,00");
                AddPosition(details, "Filter", "1", "20,00", rebate: "10");

                // net 100 + 18, tax 23,60, gross 141,60 on screen before saving
                Assert.Equal("118,00", BillScreens.Control<TextBox>(details, "txtEndNettoPrice").Text);
                Assert.Equal("141,60", BillScreens.Control<TextBox>(details, "txtEndBruttoPrice").Text);

                BillScreens.Click(details, "cmdSave");

                Assert.Equal(1, s.Count("SELECT COUNT(*) FROM T_Rechnung"));
                DocumentBill saved = StoredBill(s);
                Assert.Equal(BillScreens.Control<TextBox>(details, "txtBillNr").Text, saved.NumberCycle.ToString());
                Assert.Equal(1, saved.NumberCycle.StartNr);
                Assert.Equal(customer.CustomerNr, ((ClsCustomer)saved.Receiver).CustomerNr);
                Assert.Equal(new[] { "Service", "Filter" }, saved.DocumentPositions.Select(p => p.Name));
                Assert.Equal(118m, saved.TotalNettoAmount);
                Assert.Equal(141.60m, saved.TotalBruttoAmount);
                Assert.False(saved.IsPaid);
                Assert.False(saved.IsTraining);
                Assert.Contains(ClsGlobal.cLanguage.Read("frmBillDetails_msgNewBillSuccessfullySaved"), s.Messages);

                // the list of all bills shows it after the save
                var list = BillScreens.Open<frmShowAllBills>();
                Assert.Equal(1, BillScreens.Control<BrightIdeasSoftware.FastObjectListView>(list, "lvAllBills").GetItemCount());
            }
        }

        [Fact]
        public void NextBillTakesTheNextNumberOfTheCycle()
        {
            using (var s = new BillScreens())
            {
                ClsCustomer customer = s.Customer("Huber GmbH");
                for (int i = 0; i < 2; i++)
                {
                    frmBillDetails details = NewBillFromList();
                    ChooseCustomer(details, customer);
                    AddPosition(details, "Service", "1", "10,00");
                    BillScreens.Click(details, "cmdSave");
                    details.Close();
                    BillScreens.Pump();
                }
                Assert.Equal(new long[] { 1, 2 }, new[] { 1, 2 }.Select(n => Convert.ToInt64(s.Scalar("SELECT rechnungNr FROM T_Rechnung WHERE autoRechnungNr=" + n))));
            }
        }

        [Fact]
        public void BillWithoutCustomerIsRefused()
        {
            using (var s = new BillScreens())
            {
                frmBillDetails details = NewBillFromList();
                AddPosition(details, "Service", "1", "80,00");

                BillScreens.Click(details, "cmdSave");

                Assert.Equal(0, s.Count("SELECT COUNT(*) FROM T_Rechnung"));
                Assert.Contains(s.Messages, m => m.StartsWith(ClsGlobal.cLanguage.Read("frmBillDetails_msgCustomerDataNotAvailable")));
            }
        }

        [Fact]
        public void BillWithoutPositionsIsRefused()
        {
            using (var s = new BillScreens())
            {
                ClsCustomer customer = s.Customer("Huber GmbH");
                frmBillDetails details = NewBillFromList();
                ChooseCustomer(details, customer);

                BillScreens.Click(details, "cmdSave");

                Assert.Equal(0, s.Count("SELECT COUNT(*) FROM T_Rechnung"));
                Assert.Contains(ClsGlobal.cLanguage.Read("frmBillDetails_msgPositionsNotAvailable"), s.Messages);
            }
        }

        [Fact]
        public void PositionWithoutQuantityIsRefused()
        {
            using (var s = new BillScreens())
            {
                frmBillDetails details = NewBillFromList();
                AddPosition(details, "Service", "0", "80,00");

                Assert.Equal(0, BillScreens.Control<BrightIdeasSoftware.FastObjectListView>(details, "lvBillRows").GetItemCount());
                Assert.Contains(ClsGlobal.cLanguage.Read("frmBillDetails_msgProductQuantityNotValid"), s.Messages);
            }
        }

        [Fact]
        public void UntaxedPositionOnTaxedBillIsSavedOnlyWhenTheUserAgrees()
        {
            using (var s = new BillScreens())
            {
                ClsCustomer customer = s.Customer("Huber GmbH");
                frmBillDetails details = NewBillFromList();
                ChooseCustomer(details, customer);
                AddPosition(details, "Gebühr", "1", "10,00", tax: "0");
                string question = ClsGlobal.cLanguage.Read("frmBillDetails_msgPositionsWithoutTaxQuestion");
                s.Answer = text => text == question ? DialogResult.No : DialogResult.Yes;

                BillScreens.Click(details, "cmdSave");
                Assert.Contains(question, s.Messages);
                Assert.Equal(0, s.Count("SELECT COUNT(*) FROM T_Rechnung"));

                s.Answer = text => DialogResult.Yes;
                BillScreens.Click(details, "cmdSave");
                Assert.Equal(1, s.Count("SELECT COUNT(*) FROM T_Rechnung"));
            }
        }

        [Fact]
        public void TestBillIsSavedAsTrainingBill()
        {
            using (var s = new BillScreens())
            {
                ClsCustomer customer = s.Customer("Huber GmbH");
                frmBillDetails details = NewBillFromList();
                ChooseCustomer(details, customer);
                AddPosition(details, "Service", "1", "10,00");

                BillScreens.Call(details, "cmdSaveTestBill_Click", null, EventArgs.Empty);
                BillScreens.Pump();

                Assert.True(StoredBill(s).IsTraining);
                Assert.Contains(ClsGlobal.cLanguage.Read("frmBillDetails_msgSaveQuestionTrainingMode"), s.Messages);
                Assert.False(ClsGlobal.cConfig.TrainingMode);
                Assert.True(BillScreens.Control<Label>(details, "lblCreatedImTrainingMode").Visible);
            }
        }

        [Fact]
        public void ChangedBillNumberIsUsedAndATakenOneRefused()
        {
            using (var s = new BillScreens())
            {
                ClsCustomer customer = s.Customer("Huber GmbH");
                frmBillDetails first = NewBillFromList();
                ChooseCustomer(first, customer);
                AddPosition(first, "Service", "1", "10,00");
                BillScreens.Click(first, "cmdSave");
                first.Close();

                frmBillDetails details = NewBillFromList();
                string number = "1";
                s.OnDialog = form =>
                {
                    if (form is frmChangeNumberCycleNr)
                    {
                        BillScreens.Control<TextBox>(form, "txtNumberCycleStartNr").Text = number;
                        BillScreens.Control<Button>(form, "cmdNumberCycleOk").PerformClick();
                    }
                };
                BillScreens.Call(details, "cmdChangeBillNr_Click", null, EventArgs.Empty);
                BillScreens.Pump();
                Assert.Contains(ClsGlobal.cLanguage.Read("frmBillDetails_msgChangedBillStartNrExistAlready"), s.Messages);

                number = "40";
                BillScreens.Call(details, "cmdChangeBillNr_Click", null, EventArgs.Empty);
                BillScreens.Pump();
                ChooseCustomer(details, customer);
                AddPosition(details, "Service", "1", "10,00");
                BillScreens.Click(details, "cmdSave");

                Assert.Equal(40, StoredBill(s).NumberCycle.StartNr);
                Assert.EndsWith("40", BillScreens.Control<TextBox>(details, "txtBillNr").Text);
            }
        }

        [Fact]
        public void ExistingBillIsOpenedChangedAndSaved()
        {
            using (var s = new BillScreens())
            {
                ClsCustomer customer = s.Customer("Huber GmbH");
                frmBillDetails details = NewBillFromList();
                ChooseCustomer(details, customer);
                AddPosition(details, "Service", "1", "10,00");
                BillScreens.Click(details, "cmdSave");
                details.Close();
                BillScreens.Pump();

                var list = BillScreens.Open<frmShowAllBills>();
                var lv = BillScreens.Control<BrightIdeasSoftware.FastObjectListView>(list, "lvAllBills");
                lv.SelectedIndex = 0;
                BillScreens.Click(list, "cmdEdit");
                details = BillScreens.Open<frmBillDetails>();
                Assert.Equal("Huber GmbH", BillScreens.Control<ComboBox>(details, "cmbCustomer").Text);
                Assert.Equal(1, BillScreens.Control<BrightIdeasSoftware.FastObjectListView>(details, "lvBillRows").GetItemCount());

                BillScreens.Control<TextBox>(details, "txtShortDescription").Text = "Ölwechsel";
                AddPosition(details, "Filter", "1", "5,00");
                BillScreens.Click(details, "cmdSave");

                Assert.Equal(1, s.Count("SELECT COUNT(*) FROM T_Rechnung"));
                DocumentBill saved = StoredBill(s);
                Assert.Equal("Ölwechsel", saved.ShortDescription);
                Assert.Equal(2, saved.DocumentPositions.Count);
                Assert.Equal(15m, saved.TotalNettoAmount);
                Assert.Contains(ClsGlobal.cLanguage.Read("frmBillDetails_msgSuccessfullyChanged"), s.Messages);
            }
        }

        [Fact]
        public void CopiedBillIsSavedAsNewBillWithTheNextNumber()
        {
            using (var s = new BillScreens())
            {
                ClsCustomer customer = s.Customer("Huber GmbH");
                frmBillDetails details = NewBillFromList();
                ChooseCustomer(details, customer);
                AddPosition(details, "Service", "3", "10,00");
                BillScreens.Click(details, "cmdSave");
                details.Close();
                BillScreens.Pump();

                var list = BillScreens.Open<frmShowAllBills>();
                BillScreens.Control<BrightIdeasSoftware.FastObjectListView>(list, "lvAllBills").SelectedIndex = 0;
                BillScreens.Click(list, "cmdCopyBill");
                details = BillScreens.Open<frmBillDetails>();
                BillScreens.Click(details, "cmdSave");

                Assert.Equal(2, s.Count("SELECT COUNT(*) FROM T_Rechnung"));
                DocumentBill copy = StoredBill(s);
                Assert.Equal(2, copy.NumberCycle.StartNr);
                Assert.Equal(customer.CustomerNr, ((ClsCustomer)copy.Receiver).CustomerNr);
                Assert.Equal(30m, copy.TotalNettoAmount);
            }
        }

        [Fact]
        public void PaymentTypeButtonSavesTheNewBillPaidWithItsBooking()
        {
            using (var s = new BillScreens())
            {
                ClsCustomer customer = s.Customer("Huber GmbH");
                frmBillDetails details = NewBillFromList();
                ChooseCustomer(details, customer);
                AddPosition(details, "Service", "1", "50,00");

                BillScreens.Click(details, "cmdPaymentTypeBar");

                DocumentBill saved = StoredBill(s);
                Assert.True(saved.IsPaid);
                Assert.True(saved.IsBar);
                List<BillBookings> bookings = new BillBookings().GetAllBookings(saved.UniqueNr, s.Cs);
                BillBookings booking = Assert.Single(bookings);
                Assert.Equal(60m, booking.BookingAmount);
                Assert.Equal("Bar", booking.PaymentType);
            }
        }

        [Fact]
        public void CashBillOfTheCashRegisterWithoutRksvGetsItsCashBillNumberAndJournalEntry()
        {
            using (var s = new BillScreens())
            {
                s.ModuleActive(ClsGlobal.cConfig.ModuleNameCashRegister);
                ClsCustomer customer = s.Customer("Huber GmbH");
                frmBillDetails details = NewBillFromList();
                ChooseCustomer(details, customer);
                AddPosition(details, "Service", "1", "50,00");

                BillScreens.Click(details, "cmdPaymentTypeBar");

                DocumentBill saved = StoredBill(s);
                Assert.True(saved.IsPaid);
                Assert.True(saved.IsBar);
                Assert.True(saved.CashBillNr > 0);
                Assert.Equal(60m, saved.SumAllCashBills);
                Assert.Single(new BillBookings().GetAllBookings(saved.UniqueNr, s.Cs));
                Assert.Equal(1, s.Count("SELECT COUNT(*) FROM T_Dep WHERE dokumentNr='" + saved.NumberCycle.ToString() + "'"));
            }
        }

        [Fact]
        public void PaymentTypeButtonBooksTheOpenAmountOfAStoredBill()
        {
            using (var s = new BillScreens())
            {
                ClsCustomer customer = s.Customer("Huber GmbH");
                frmBillDetails details = NewBillFromList();
                ChooseCustomer(details, customer);
                AddPosition(details, "Service", "1", "50,00");
                BillScreens.Click(details, "cmdSave");

                BillScreens.Click(details, "cmdPaymentTypeBankomat");

                DocumentBill saved = StoredBill(s);
                Assert.True(saved.IsPaid);
                BillBookings booking = Assert.Single(new BillBookings().GetAllBookings(saved.UniqueNr, s.Cs));
                Assert.Equal(60m, booking.BookingAmount);
                Assert.Equal("Bankomat", booking.PaymentType);

                // a paid bill is not booked twice
                BillScreens.Click(details, "cmdPaymentTypeBar");
                Assert.Contains(ClsGlobal.cLanguage.Read("frmBillDetails_msgBillIsAlreadyPaid"), s.Messages);
                Assert.Single(new BillBookings().GetAllBookings(saved.UniqueNr, s.Cs));
            }
        }

        [Fact]
        public void PdfPreviewPrintAndMailGoToTheReportWithThePaymentQrCode()
        {
            using (var s = new BillScreens())
            {
                s.PrinterAvailable();
                ClsGlobal.cConfig.CompanyBankIban = "AT61 1904 3002 3457 3201";
                ClsCustomer customer = s.Customer("Huber GmbH");
                frmBillDetails details = NewBillFromList();
                ChooseCustomer(details, customer);
                AddPosition(details, "Service", "1", "50,00");
                string printQuestion = ClsGlobal.cLanguage.Read("frmBillDetails_msgPrintQuestion");
                string openFolder = ClsGlobal.cLanguage.Read("frmBillDetails_msgPdfDocumentSuccessfullyCreated");
                // no print right after saving, no file manager for the PDF folder
                s.Answer = text => text.EndsWith(printQuestion) || text == openFolder ? DialogResult.No : DialogResult.Yes;
                BillScreens.Click(details, "cmdSave");

                BillScreens.Click(details, "cmdCreatePdf");
                string pdf = combit.ListLabel23.ListLabel.LastOutputFile;
                Assert.StartsWith(Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "bill"), pdf);
                string text = File.ReadAllText(pdf);
                Assert.Contains("Huber GmbH", text);
                Assert.Contains(StoredBill(s).NumberCycle.ToString(), text);
                Assert.Contains("Service", text);
                Assert.Contains("Data.BezahlQrCode = [Image", text);
                Assert.Contains("&iban=AT611904300234573201&bic=&amount=60,00", text);

                BillScreens.Click(details, "cmdPreview");
                Assert.NotEqual(pdf, combit.ListLabel23.ListLabel.LastOutputFile);
                Assert.Contains("Destination: Preview", File.ReadAllText(combit.ListLabel23.ListLabel.LastOutputFile));

                BillScreens.Click(details, "cmdPrint");
                Assert.Contains("Destination: Normal", File.ReadAllText(combit.ListLabel23.ListLabel.LastOutputFile));
                Assert.True(StoredBill(s).IsCopyOfDocument);

                BillScreens.Click(details, "cmdSendMail");
                string mailed = File.ReadAllText(combit.ListLabel23.ListLabel.LastOutputFile);
                Assert.Contains("office@example.invalid", mailed);
            }
        }

        [Fact]
        public void PdfOfAnUnsavedBillIsRefused()
        {
            using (var s = new BillScreens())
            {
                frmBillDetails details = NewBillFromList();
                BillScreens.Click(details, "cmdCreatePdf");
                Assert.Contains(ClsGlobal.cLanguage.Read("frmBillDetails_msgCreatePdfFileNotPossible"), s.Messages);
            }
        }
    }
}

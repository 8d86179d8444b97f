using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Calmeto.Rksv;
using combit.ListLabel23;
using Xunit;

namespace Calmeto.Tests.Part_019
{
    /// <summary>
    /// Issue 20, part 019: bills with the cash register in RKSV use (activated as the configuration
    /// screen does it, signature card stand-in): cash payments are signed receipts, the list makes
    /// null receipts.
    /// </summary>
    public class BillRksvTests
    {
        static void ActiveRegister(BillScreens s)
        {
            s.ModuleActive(ClsGlobal.cConfig.ModuleNameCashRegister);
            string card = Path.Combine(s.Env.Settings.Home, "card");
            Directory.CreateDirectory(card);
            Environment.SetEnvironmentVariable("RKSV_CARD_DIR", card);
            var activation = new ActivateRksvCashRegister(Path.Combine(s.Env.Settings.Home, "dep"));
            activation.StartRksvActivation(new ListLabel());
            Assert.False(activation.ErrorOccured, activation.LastErrorMsg);
            s.Messages.Clear();
        }

        static int ReceiptType(BillScreens s, long uniqueNr) => s.Count("SELECT rksvTypeOfReceipt FROM T_Rechnungsbuchungen WHERE autoRechnungNr=" + uniqueNr);

        [Fact]
        public void CashPaymentOfANewBillIsSignedAsStandardReceipt()
        {
            using (var s = new BillScreens())
            {
                try
                {
                    ActiveRegister(s);
                    ClsCustomer customer = s.Customer("Huber GmbH");
                    long depBefore = Convert.ToInt64(s.Scalar("SELECT COUNT(*) FROM T_RksvDep"));
                    frmBillDetails details = BillDetailsTests.NewBillFromList();
                    BillDetailsTests.ChooseCustomer(details, customer);
                    BillDetailsTests.AddPosition(details, "Service", "1", "50,00");

                    BillScreens.Click(details, "cmdPaymentTypeBar");

                    DocumentBill bill = BillDetailsTests.StoredBill(s);
                    Assert.True(bill.IsPaid);
                    Assert.True(Convert.ToInt64(s.Scalar("SELECT receiptNr FROM T_Rechnungsbuchungen WHERE autoRechnungNr=" + bill.UniqueNr)) > 1);
                    Assert.Equal((int)RksvTypeOfReceipt.RKSV_STANDARD_BELEG, ReceiptType(s, bill.UniqueNr));
                    Assert.Equal(depBefore + 1, Convert.ToInt64(s.Scalar("SELECT COUNT(*) FROM T_RksvDep")));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("RKSV_CARD_DIR", null);
                }
            }
        }

        [Fact]
        public void CardPaymentOfANewBillGetsNoReceipt()
        {
            using (var s = new BillScreens())
            {
                try
                {
                    ActiveRegister(s);
                    ClsCustomer customer = s.Customer("Huber GmbH");
                    long depBefore = Convert.ToInt64(s.Scalar("SELECT COUNT(*) FROM T_RksvDep"));
                    frmBillDetails details = BillDetailsTests.NewBillFromList();
                    BillDetailsTests.ChooseCustomer(details, customer);
                    BillDetailsTests.AddPosition(details, "Service", "1", "50,00");
                    var payment = BillScreens.Control<ComboBox>(details, "cmbPaymentType");
                    BillScreens.Control<CheckBox>(details, "chkIsBillPaid").Checked = true;
                    payment.SelectedIndex = payment.FindStringExact("Überweisung");

                    BillScreens.Click(details, "cmdSave");

                    DocumentBill bill = BillDetailsTests.StoredBill(s);
                    Assert.True(bill.IsPaid);
                    Assert.False(bill.IsBar);
                    Assert.Equal(-1L, Convert.ToInt64(s.Scalar("SELECT receiptNr FROM T_Rechnungsbuchungen WHERE autoRechnungNr=" + bill.UniqueNr)));
                    Assert.Equal(depBefore, Convert.ToInt64(s.Scalar("SELECT COUNT(*) FROM T_RksvDep")));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("RKSV_CARD_DIR", null);
                }
            }
        }

        [Fact]
        public void NullReceiptIsMadeFromTheList()
        {
            using (var s = new BillScreens())
            {
                try
                {
                    ActiveRegister(s);
                    long depBefore = Convert.ToInt64(s.Scalar("SELECT COUNT(*) FROM T_RksvDep"));
                    new verlogDLL_bill().Show();
                    frmShowAllBills list = BillScreens.Open<frmShowAllBills>();
                    BillScreens.Pump();
                    Assert.True(BillScreens.Control<Button>(list, "cmdCreateNullBeleg").Visible);

                    BillScreens.Click(list, "cmdCreateNullBeleg");

                    Assert.Contains(ClsGlobal.cLanguage.Read("frmShowAllBills_NullbelegSuccessfullCreated"), s.Messages);
                    Assert.Equal(1, s.Count("SELECT COUNT(*) FROM T_Rechnungsbuchungen WHERE rksvTypeOfReceipt=" + (int)RksvTypeOfReceipt.RKSV_NULL_BELEG));
                    Assert.Equal(depBefore + 1, Convert.ToInt64(s.Scalar("SELECT COUNT(*) FROM T_RksvDep")));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("RKSV_CARD_DIR", null);
                }
            }
        }

        [Fact]
        public void SignedCashBillIsCanceledInTheRegistersTransaction()
        {
            using (var s = new BillScreens())
            {
                try
                {
                    ActiveRegister(s);
                    ClsCustomer customer = s.Customer("Huber GmbH");
                    frmBillDetails details = BillDetailsTests.NewBillFromList();
                    BillDetailsTests.ChooseCustomer(details, customer);
                    BillDetailsTests.AddPosition(details, "Service", "1", "50,00");
                    BillScreens.Click(details, "cmdPaymentTypeBar");
                    DocumentBill original = BillDetailsTests.StoredBill(s);
                    s.OnDialog = form =>
                    {
                        TextBox reason = form.Controls.OfType<TextBox>().FirstOrDefault();
                        if (reason != null) { reason.Text = "Falsch"; form.DialogResult = DialogResult.OK; }
                    };

                    BillScreens.Click(details, "cmdCancelBill");

                    Assert.Contains(ClsGlobal.cLanguage.Read("frmBillDetails_msgCancelBillSuccessfuly"), s.Messages);
                    DocumentBill cancel = BillDetailsTests.StoredBill(s, "WHERE storniert=True");
                    Assert.Equal(original.NumberCycle.ToString(), cancel.ExternalOrderNumber);
                    Assert.True(cancel.IsCanceled);
                    DocumentBill orig = new DocumentBill(original.UniqueNr, s.Cs, false);
                    Assert.True(orig.CanceledBillCreated);
                    Assert.Equal(cancel.NumberCycle.ToString(), orig.CanceledBillNr);
                }
                finally
                {
                    Environment.SetEnvironmentVariable("RKSV_CARD_DIR", null);
                }
            }
        }
    }
}

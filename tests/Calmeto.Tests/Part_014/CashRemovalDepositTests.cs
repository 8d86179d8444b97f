using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Calmeto.Rksv;
using combit.ListLabel23;
using Xunit;
using static Calmeto.Tests.Part_014.CashRegisterDesk;

namespace Calmeto.Tests.Part_014
{
    /// <summary>
    /// Issue 15, part 014: cash removals and deposits of the register in RKSV use, booked,
    /// cancelled, searched and printed on the module's screen: each moves the till's balance
    /// (Gesamtkassenstand) and is written to the journal (DEP 2016).
    /// </summary>
    public class CashRemovalDepositTests
    {
        static frmCashRemovalDeposit Open(CashRegisterDesk desk) => desk.OpenFromMain<frmCashRemovalDeposit>("cmdCashRemovalDeposit");

        static void Book(frmCashRemovalDeposit screen, string button, string amount, string description = "", bool bank = false)
        {
            Control<AlgoMaskedTextBox>(screen, "txtAmount").Text = amount;
            Control<TextBox>(screen, "txtDescription").Text = description;
            Control<CheckBox>(screen, "chkBankRemoval").Checked = bank;
            Click(screen, button);
            Pump(100);
        }

        static string Till(frmCashRemovalDeposit screen) => Control<Label>(screen, "txtGesamtKassenStand").Text;

        static decimal TillOfTheRegister(CashRegisterDesk desk)
        {
            JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(desk.Cs);
            JetOleDb.OleDbTransaction trans = conn.BeginTransaction();
            decimal till = new GtSpeicherstand(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, conn, trans).GesamtKassenStandEur;
            trans.Rollback();
            conn.Close();
            return till;
        }

        static int JournalEntries(CashRegisterDesk desk, CashRegisterScope scope) =>
            Convert.ToInt32(desk.Scalar("SELECT COUNT(*) FROM T_Dep WHERE bereich=@b", new JetOleDb.OleDbParameter("@b", (int)scope)));

        [Fact]
        public void ADepositAndARemovalMoveTheTillAndAreJournaled()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                desk.CashPayment(50m);
                frmCashRemovalDeposit screen = Open(desk);
                Assert.Equal("50,00", Till(screen));

                Book(screen, "cmdDeposit", "100", "Wechselgeld");
                Book(screen, "cmdRemoval", "30,50", "Briefmarken");

                Assert.Equal(119.50m, TillOfTheRegister(desk));
                Assert.Equal("119,50", Till(screen));
                var entries = Rows<CashRemovalDeposit>(screen, "lvCashActions");
                Assert.Equal(2, entries.Count);
                Assert.Contains(entries, e => e.CashAction == CashRegisterAction.Deposit && e.Amount == 100m && e.Description == "Wechselgeld");
                Assert.Contains(entries, e => e.CashAction == CashRegisterAction.Remove && e.Amount == 30.50m && e.SummeAlleBarBelege == 119.50m);
                Assert.Equal("100,00", Control<TextBox>(screen, "txtSumEinlagen").Text);
                Assert.Equal("30,50", Control<TextBox>(screen, "txtSumEintnahmen").Text);
                Assert.Equal(1, JournalEntries(desk, CashRegisterScope.Einlage));
                Assert.Equal(1, JournalEntries(desk, CashRegisterScope.Entnahme));
            }
        }

        [Fact]
        public void ARemovalAboveTheTillIsRefused()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                desk.CashPayment(20m);
                frmCashRemovalDeposit screen = Open(desk);

                Book(screen, "cmdRemoval", "25");

                Assert.StartsWith("Sie möchten aus der Kasse: 25,00 EUR entnehmen", desk.Messages.Last());
                Assert.Equal(20m, TillOfTheRegister(desk));
                Assert.Empty(Rows<CashRemovalDeposit>(screen, "lvCashActions"));
            }
        }

        [Theory]
        [InlineData("", "frmCashRemovalDeposit_msgAmountNotNumeric")]
        [InlineData("0", "frmCashRemovalDeposit_msgAmountNotValid")]
        public void AnEmptyOrZeroAmountIsRefused(string amount, string message)
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                frmCashRemovalDeposit screen = Open(desk);

                Book(screen, "cmdDeposit", amount);

                Assert.Equal(ClsGlobal.cLanguage.Read(message), Assert.Single(desk.Messages));
                Assert.Empty(Rows<CashRemovalDeposit>(screen, "lvCashActions"));
            }
        }

        [Fact]
        public void OnlyARemovalCanGoToTheBank()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                frmCashRemovalDeposit screen = Open(desk);
                Book(screen, "cmdDeposit", "200");

                Book(screen, "cmdDeposit", "50", bank: true);
                Assert.StartsWith("Die Option 'Bank-Entnahme' kann nur in Verbindung mit einer Geldentnahme", desk.Messages.Last());
                Book(screen, "cmdRemoval", "150", bank: true);

                Assert.Equal(50m, TillOfTheRegister(desk));
                Assert.Equal("150,00", Control<TextBox>(screen, "txtSumBankRemoval").Text);
            }
        }

        [Fact]
        public void ACancellationReversesTheEntryWithItsReason()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                frmCashRemovalDeposit screen = Open(desk);
                Book(screen, "cmdDeposit", "80");
                Book(screen, "cmdRemoval", "30");
                var list = Control<BrightIdeasSoftware.ObjectListView>(screen, "lvCashActions");
                list.SelectedObject = Rows<CashRemovalDeposit>(screen, "lvCashActions").Single(e => e.CashAction == CashRegisterAction.Remove);
                desk.TypeIntoInputBox("Falsch gezählt");

                Click(screen, "cmdStorno");
                Pump(100);

                Assert.Equal(80m, TillOfTheRegister(desk));
                CashRemovalDeposit cancel = Rows<CashRemovalDeposit>(screen, "lvCashActions").Single(e => e.IsCanceled);
                Assert.Equal(CashRegisterAction.Remove, cancel.CashAction);
                Assert.Contains("Stornogrund: Falsch gezählt", cancel.Description);
                Assert.Equal("30,00", Control<TextBox>(screen, "txtSumEintnahmenStornos").Text);

                // The cancellation itself cannot be cancelled again.
                list.SelectedObject = cancel;
                desk.Messages.Clear();
                Click(screen, "cmdStorno");
                Assert.Equal(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgEntryAlreadyCanceled"), Assert.Single(desk.Messages));
            }
        }

        [Fact]
        public void TheSearchFiltersTheEntriesAndTheirSums()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                frmCashRemovalDeposit screen = Open(desk);
                Book(screen, "cmdDeposit", "100", "Wechselgeld");
                Book(screen, "cmdDeposit", "40", "Trinkgeld");

                Control<TextBox>(screen, "txtSearchItem").Text = "Trinkgeld";

                Assert.Equal(40m, Rows<CashRemovalDeposit>(screen, "lvCashActions").Single().Amount);
                Assert.Equal("40,00", Control<TextBox>(screen, "txtSumEinlagen").Text);
                Assert.Equal("Anzahl: 1", Control<Label>(screen, "lblCountOfItems").Text);
            }
        }

        [Fact]
        public void TheReceiptOfAnEntryIsPrinted()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                frmCashRemovalDeposit screen = Open(desk);
                Book(screen, "cmdDeposit", "75", "Wechselgeld");
                Click(screen, "cmdPreview");
                Assert.Equal(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgNoSelectedRowFound"), desk.Messages.Last());
                Control<BrightIdeasSoftware.ObjectListView>(screen, "lvCashActions").SelectedObject = Rows<CashRemovalDeposit>(screen, "lvCashActions").Single();

                Click(screen, "cmdPrint");

                Assert.EndsWith(".txt", ListLabel.LastOutputFile);
                string output = File.ReadAllText(ListLabel.LastOutputFile);
                Assert.Contains(ClsGlobal.REPORT_CASH_REGISTER_REMOVE_DEPOSIT_RECEIPT, output);
                Assert.Contains("Data.CashAction = Einlage", output);
                Assert.Contains("Data.Description = Wechselgeld", output);
            }
        }

        [Fact]
        public void AfterTheDayEndClosingNothingMoreIsBooked()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                frmCashRemovalDeposit screen = Open(desk);
                ClsGlobal.cConfig.IsCashRegisterDayEndClosingProcessed = true;

                Book(screen, "cmdDeposit", "10");

                Assert.Equal(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgCashRegisterDayEndClosingAlreadyRuns"), Assert.Single(desk.Messages));
                Assert.Equal(0m, TillOfTheRegister(desk));
            }
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using combit.ListLabel23;
using Xunit;
using static Calmeto.Tests.Part_014.CashRegisterDesk;

namespace Calmeto.Tests.Part_014
{
    /// <summary>
    /// Issue 15, part 014: the day-end closing from the cash register menu. The very first closing
    /// asks for the till's opening amount; the closing shows what the till should hold, takes the
    /// counted amount, is saved with its journal entry and printed.
    /// </summary>
    public class DayEndClosingTests
    {
        static string Text(Form screen, string box) => Control<Control>(screen, box).Text;

        static frmCashRegisterDayEndClosing FirstClosing(CashRegisterDesk desk, params string[] openingAmounts)
        {
            foreach (string amount in openingAmounts) desk.TypeIntoInputBox(amount);
            return desk.OpenFromMain<frmCashRegisterDayEndClosing>("cmdDayEndClosing");
        }

        static void Count(frmCashRegisterDayEndClosing screen, string counted, string notice = "")
        {
            Control<AlgoMaskedTextBox>(screen, "txtKassenStandIst").Text = counted;
            Control<TextBox>(screen, "txtNotice").Text = notice;
            Click(screen, "cmdSave");
            Pump(100);
        }

        static int Closings(CashRegisterDesk desk) => Convert.ToInt32(desk.Scalar("SELECT COUNT(*) FROM T_CashRegisterDayEndClosing"));

        [Fact]
        public void TheFirstClosingTakesTheOpeningAmountAndSavesTheCountedCash()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                desk.CashPayment(12.50m);
                frmCashRegisterDayEndClosing screen = FirstClosing(desk, "100");
                Assert.Equal("100,00", Text(screen, "txtKassenStandStart"));
                Assert.Equal("12,50", Text(screen, "txtUmsatzBarGeld"));
                Assert.Equal("112,50", Text(screen, "txtKassenStandSoll"));

                Count(screen, "110", "2,50 fehlen");

                Assert.Equal("Der Tagesabschluss wurde erfolgreich gespeichert.", desk.Messages.Last());
                Assert.Equal("-2,50", Text(screen, "txtDifferenzBetrag"));
                Assert.Equal("110,00", Text(screen, "txtZielBestandNaechsterTag"));
                Assert.False(Control<Button>(screen, "cmdSave").Enabled);
                Assert.Equal(110m, Convert.ToDecimal(desk.Scalar("SELECT kassenStandIst FROM T_CashRegisterDayEndClosing")));
                Assert.Equal(-2.5m, Convert.ToDecimal(desk.Scalar("SELECT differenzBetrag FROM T_CashRegisterDayEndClosing")));
                Assert.Equal("2,50 fehlen", desk.Scalar("SELECT notice FROM T_CashRegisterDayEndClosing"));
                Assert.Equal(1, Convert.ToInt32(desk.Scalar("SELECT COUNT(*) FROM T_Dep WHERE bereich=@b", new JetOleDb.OleDbParameter("@b", (int)CashRegisterScope.Tagesabschluss))));
                Assert.True(ClsGlobal.cConfig.IsCashRegisterDayEndClosingProcessed);
            }
        }

        [Fact]
        public void AnOpeningAmountThatIsNoNumberIsAskedForAgain()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();

                frmCashRegisterDayEndClosing screen = FirstClosing(desk, "zehn", "50");

                Assert.Equal(ClsGlobal.cLanguage.Read("frmCashRegisterDayEndClosing_msgEnterInvalidAmount"), Assert.Single(desk.Messages));
                Assert.Equal("50,00", Text(screen, "txtKassenStandStart"));
            }
        }

        [Fact]
        public void WithoutAnOpeningAmountNoClosingOpens()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                frmCashRegisterMain main = desk.OpenMain();
                desk.TypeIntoInputBox(null);

                Click(main, "cmdDayEndClosing");
                Pump(300);

                Assert.Null(Open<frmCashRegisterDayEndClosing>());
                Assert.True(Control<Button>(main, "cmdDayEndClosing").Enabled);
            }
        }

        [Fact]
        public void AClosingWithoutCountedCashIsNotSaved()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                frmCashRegisterDayEndClosing screen = FirstClosing(desk, "0");

                Count(screen, "");

                Assert.Equal(ClsGlobal.cLanguage.Read("frmCashRegisterDayEndClosing_msgEnterInvalidAmount"), Assert.Single(desk.Messages));
                Assert.Equal(0, Closings(desk));
                Assert.True(Control<Button>(screen, "cmdSave").Enabled);
            }
        }

        [Fact]
        public void TheSavedClosingIsShownAgainNotSavedTwiceAndPrinted()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                desk.CashPayment(40m);
                frmCashRegisterDayEndClosing screen = FirstClosing(desk, "60");
                Click(screen, "cmdPrint");
                Assert.Equal("Bitte speichern Sie zuerst den Tagesabschluss.", desk.Messages.Last());
                Count(screen, "100");
                screen.Close();
                Pump(100);
                desk.Messages.Clear();

                // Later that day: no opening amount is asked, the saved closing is shown.
                screen = desk.OpenFromMain<frmCashRegisterDayEndClosing>("cmdDayEndClosing");
                Assert.Equal("100,00", Text(screen, "txtKassenStandIst"));
                Assert.False(Control<Button>(screen, "cmdSave").Enabled);
                Click(screen, "cmdPrint");

                Assert.Empty(desk.Messages);
                Assert.Equal(1, Closings(desk));
                string output = File.ReadAllText(ListLabel.LastOutputFile);
                Assert.Contains(ClsGlobal.REPORT_CASH_REGISTER_DAY_END_CLOSING_RECEIPT, output);
                Assert.Contains("Data.KassenStandStart = 60", output);
                Assert.Contains("Data.KassenStandIst = 100", output);
                Assert.True(Convert.ToBoolean(desk.Scalar("SELECT isPrinted FROM T_CashRegisterDayEndClosing")));
            }
        }
    }
}

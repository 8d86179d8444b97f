using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Calmeto.Tests
{
    /// <summary>002 AlgoMaskedTextBox: key filter and content check per mask, required input, red border.</summary>
    public class AlgoMaskedTextBoxTests
    {
        public AlgoMaskedTextBoxTests() { Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT"); }

        // A typed character reaches the control as WM_CHAR, as the message loop delivers it.
        static void Type(AlgoMaskedTextBox box, string keys)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            box.Focus();
            foreach (char c in keys) wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x102, (IntPtr)c, IntPtr.Zero) });
            FormHost.Pump();
        }

        static void Leave(FormHost host) { host.Other.Focus(); FormHost.Pump(); }

        static bool RedBorder(AlgoMaskedTextBox box) => FormHost.PixelOnScreen(box, 0, box.ClientSize.Height / 2).ToArgb() == Color.Red.ToArgb();

        [Theory]
        [InlineData(Mask.DateOnly, "1.2.2024", "01.02.2024", false)]
        [InlineData(Mask.DateOnly, "31.02.2024", "31.02.2024", true)]
        [InlineData(Mask.Currency, "1234,5", "1.234,50", false)]
        [InlineData(Mask.Currency, "12,3,4", "12,3,4", true)]
        [InlineData(Mask.Percent, "100,5", "100,5", true)]
        [InlineData(Mask.Decimal, "1,2,3", "1,2,3", true)]
        [InlineData(Mask.Digit, "42", "42", false)]
        public void ChecksTheContentOnLeavePerMask(Mask mask, string input, string shown, bool error)
        {
            var box = new AlgoMaskedTextBox { AlgoMasked = mask, Location = new Point(10, 10) };
            using (var host = new FormHost(box))
            {
                box.Focus();
                box.Text = input;
                Leave(host);

                Assert.Equal(shown, box.Text);
                Assert.Equal(error, box.AlgoErrorAvailable);
                Assert.Equal(error, RedBorder(box));
            }
        }

        [Fact]
        public void RejectsAKeyOutsideTheMaskAndPaintsTheBorderRed()
        {
            var box = new AlgoMaskedTextBox { AlgoMasked = Mask.Digit, Location = new Point(10, 10) };
            using (new FormHost(box))
            {
                Type(box, "4a");
                Assert.Equal("4", box.Text);
                Assert.True(RedBorder(box));

                Type(box, "2");
                Assert.Equal("42", box.Text);
                Assert.False(RedBorder(box));
            }
        }

        [Fact]
        public void EmptyRequiredFieldIsAnErrorUntilSomethingIsTyped()
        {
            var box = new AlgoMaskedTextBox { AlgoMasked = Mask.Digit, Location = new Point(10, 10), AlgoLanguageStrings = new Hashtable { ["digit"] = "Nur Ziffern" } };
            var toolTip = (ToolTip)typeof(AlgoMaskedTextBox).GetField("_toolTip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            using (var host = new FormHost(box))
            {
                box.Focus();
                Leave(host);
                Assert.False(box.AlgoErrorAvailable);

                box.AlgoIsInputRequired = true;
                box.Focus();
                Leave(host);
                Assert.True(box.AlgoErrorAvailable);
                Assert.Equal("Nur Ziffern", toolTip.GetToolTip(box));
                Assert.True(RedBorder(box));

                Type(box, "7");
                Assert.False(box.AlgoErrorAvailable);
                Assert.Equal("", toolTip.GetToolTip(box));
            }
        }

        [Fact]
        public void EmptyRequiredCurrencyIsFilledWithZero()
        {
            var box = new AlgoMaskedTextBox { AlgoMasked = Mask.Currency, AlgoIsInputRequired = true, Location = new Point(10, 10) };
            using (var host = new FormHost(box))
            {
                box.Focus();
                Leave(host);

                Assert.Equal("0,00", box.Text);
            }
        }
    }
}

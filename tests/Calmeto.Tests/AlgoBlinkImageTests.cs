using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static Calmeto.AlgoBlinkImage;

namespace Calmeto.Tests
{
    /// <summary>001 AlgoBlinkImage: status icon, hidden until AlgoStart, blinking until AlgoStop.</summary>
    public class AlgoBlinkImageTests
    {
        // Counts how often the icon turned on or off while messages were handled for ms milliseconds.
        static int Toggles(Control icon, int ms)
        {
            int toggles = 0;
            bool last = icon.Visible;
            for (int i = 0; i < ms / 20; i++)
            {
                FormHost.Pump(20);
                if (icon.Visible != last) { toggles++; last = icon.Visible; }
            }
            return toggles;
        }

        [Fact]
        public void ShowsTheStatusIconAndBlinksFromStartToStop()
        {
            var blink = new AlgoBlinkImage(ShownStatus.ShowWarning, BlinkingStatus.Blink) { AlgoInterval = 50 };
            using (new FormHost(blink))
            {
                Control icon = blink.Controls[0];
                Assert.False(blink.Visible);

                blink.AlgoStart();
                Assert.True(blink.Visible);
                Assert.Equal(new Size(16, 16), icon.BackgroundImage.Size);
                Assert.True(Toggles(icon, 500) >= 3);

                blink.AlgoStop();
                Assert.Equal(0, Toggles(icon, 300));
                Assert.False(icon.Visible);
                Assert.True(blink.Visible);
            }
        }

        [Fact]
        public void NeverBlinkShowsTheIconSteadyAndStoppingTheBlinkLeavesItShown()
        {
            var blink = new AlgoBlinkImage(ShownStatus.ShowError, BlinkingStatus.NeverBlink) { AlgoInterval = 50 };
            using (new FormHost(blink))
            {
                Control icon = blink.Controls[0];
                blink.AlgoStart();
                Assert.Equal(0, Toggles(icon, 300));
                Assert.True(icon.Visible);

                blink.AlgoBlinking = BlinkingStatus.Blink;
                Assert.True(Toggles(icon, 300) >= 2);
                while (icon.Visible) FormHost.Pump(10);
                blink.AlgoBlinking = BlinkingStatus.NeverBlink;
                Assert.True(icon.Visible);
                Assert.Equal(0, Toggles(icon, 300));
            }
        }

        [Fact]
        public void AStatusChangeReplacesAnImageSetBefore()
        {
            var blink = new AlgoBlinkImage();
            using (new FormHost(blink))
            using (var own = new Bitmap(20, 20))
            {
                Control icon = blink.Controls[0];
                blink.AlgoSetOKImage = own;
                Assert.Same(own, icon.BackgroundImage);

                blink.AlgoShownControlStatus = ShownStatus.ShowOK;
                Assert.NotSame(own, icon.BackgroundImage);
                Assert.Equal(new Size(16, 16), icon.BackgroundImage.Size);
            }
        }
    }
}

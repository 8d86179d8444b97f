using System.Drawing;
using Xunit;

namespace Calmeto.Tests
{
    /// <summary>003 AlgoPictureBox: draws its image scaled to fit, centred, keeping the aspect ratio, or unscaled.</summary>
    public class AlgoPictureBoxTests
    {
        static Bitmap RedImage(int width, int height)
        {
            var bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.Red);
            return bmp;
        }

        static bool Red(AlgoPictureBox box, int x, int y) => FormHost.PixelOnScreen(box, x, y).ToArgb() == Color.Red.ToArgb();

        [Fact]
        public void DrawsTheImageScaledToFitAndCentred()
        {
            using (var image = RedImage(400, 100))
            {
                var box = new AlgoPictureBox { Location = new Point(10, 10), Size = new Size(200, 100), Image = image };
                using (new FormHost(box))
                {
                    // 400x100 in 200x100: drawn 200x50 at (0,25).
                    Assert.False(Red(box, 100, 20));
                    Assert.True(Red(box, 100, 30));
                    Assert.True(Red(box, 1, 70));
                    Assert.True(Red(box, 198, 70));
                    Assert.False(Red(box, 100, 80));
                }
            }
        }

        [Fact]
        public void WithoutAutoScaleDrawsTheImageUnscaledFromTheCorner()
        {
            using (var image = RedImage(100, 40))
            {
                var box = new AlgoPictureBox { Location = new Point(10, 10), Size = new Size(200, 100), Image = image };
                using (new FormHost(box))
                {
                    box.AutoScale = false;

                    Assert.True(Red(box, 5, 5));
                    Assert.True(Red(box, 98, 38));
                    Assert.False(Red(box, 102, 20));
                    Assert.False(Red(box, 50, 42));
                }
            }
        }
    }
}

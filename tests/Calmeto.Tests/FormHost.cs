using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto.Tests
{
    /// <summary>
    /// Shows controls on a form on the test display (xvfb) with a second text box to take the focus,
    /// pumps its messages and reads back what the screen shows.
    /// </summary>
    public sealed class FormHost : IDisposable
    {
        public Form Form { get; } = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), Size = new Size(400, 300) };
        public TextBox Other { get; } = new TextBox { Location = new Point(10, 240) };

        public FormHost(params Control[] controls)
        {
            Form.Controls.AddRange(controls);
            Form.Controls.Add(Other);
            Form.Show();
            Pump();
        }

        /// <summary>Handles pending messages (paint, focus, timers) for at least ms milliseconds.</summary>
        public static void Pump(int ms = 0)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do { Application.DoEvents(); Thread.Sleep(5); } while (DateTime.Now < end);
        }

        /// <summary>The colour the screen shows at point (x, y) of the control's client area.</summary>
        public static Color PixelOnScreen(Control c, int x, int y)
        {
            Pump();
            Point p = c.PointToScreen(new Point(x, y));
            using (var bmp = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.CopyFromScreen(p, Point.Empty, bmp.Size);
                return bmp.GetPixel(0, 0);
            }
        }

        public void Dispose() => Form.Dispose();
    }
}

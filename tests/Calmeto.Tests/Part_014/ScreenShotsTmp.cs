using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Calmeto.Tests.Part_014
{
    public class ScreenShotsTmp
    {
        static void Shot(Form f, string name)
        {
            f.WindowState = FormWindowState.Normal;
            f.Location = new Point(0, 0);
            f.BringToFront();
            CashRegisterDesk.Pump(500);
            string dir = Environment.GetEnvironmentVariable("CALMETO_SHOT_DIR") ?? "/tmp/shots";
            Directory.CreateDirectory(dir);
            using (var bmp = new Bitmap(Math.Min(f.Width, 1280), Math.Min(f.Height, 1024)))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.CopyFromScreen(f.PointToScreen(Point.Empty), Point.Empty, bmp.Size);
                bmp.Save(Path.Combine(dir, name + ".png"));
            }
        }

        [Fact]
        public void Shots()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                desk.CashPayment(12.5m);
                var main = desk.OpenMain();
                Shot(main, "main");
                Shot(desk.OpenFromMain<frmRksvDep>("cmdRksvDep"), "rksvdep");
                Shot(desk.OpenFromMain<frmDep>("cmdDep"), "dep");
                Shot(desk.OpenFromMain<frmCashRemovalDeposit>("cmdCashRemovalDeposit"), "removal");
                Shot(desk.OpenFromMain<frmCashRegisterCounter>("cmdSummenSpeicher"), "counter");
                Shot(desk.OpenFromMain<frmCashRegisterReports>("cmdCashRegisterReports"), "reports");
                Shot(desk.OpenFromMain<frmRksvReceipts>("cmdRksvReceipts"), "rksvreceipts");
                Shot(desk.OpenFromMain<frmDailyReceipts>("cmdDailyReceipts"), "daily");
                Shot(desk.OpenFromMain<frmMonthReceipts>("cmdMonthlyReceipts"), "monthly");
                Shot(desk.OpenFromMain<frmMonthYearReceipts>("cmdYearMonthReceipts"), "monthyear");
                desk.TypeIntoInputBox("100");
                Shot(desk.OpenFromMain<frmCashRegisterDayEndClosing>("cmdDayEndClosing"), "closing");
                Assert.Empty(desk.Messages);
            }
        }
    }
}

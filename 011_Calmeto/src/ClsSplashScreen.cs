/*
 * Keeps at most one splash form at a time behind static methods that forward to it, and each of
 * them does nothing once the form is closed. ShowSplashScreen builds the form and a half-second
 * Windows Forms timer, which starts at once and asks the form to change its message color on every
 * tick. CloseSplashScreen closes the form and clears the reference.
 */
using System;
using System.Windows.Forms;

namespace Calmeto
{
    public static class ClsSplashScreen
    {
        static frmSplashScreen _frmSplasScreen = null;
        static Timer updateTimer = null;
        public static void ShowSplashScreen()
        {
            // A repeat call while a form is open is ignored, so only one form and one timer are
            // made until the form is closed.
            if (_frmSplasScreen == null)
            {
                _frmSplasScreen = new frmSplashScreen();
                updateTimer = new Timer();
                updateTimer.Interval = 500;//500 miliseconds = 0.5 second
                updateTimer.Enabled = true;
                updateTimer.Tick += new EventHandler(updateTimer_Tick);
                _frmSplasScreen.ShowSplashScreen();
            }
        }

        public static void CloseSplashScreen()
        {
            if (_frmSplasScreen != null)
            {
                _frmSplasScreen.CloseSplashScreen();
                _frmSplasScreen = null;
            }
        }

        public static void UdpateStatusText(string sText)
        {
            if (_frmSplasScreen != null)
                _frmSplasScreen.UdpateStatusText(sText);
        }

        /// <summary>
        /// ShowSplashScreen must run first, because updateTimer stays null until then; the same
        /// holds for StopUpdateTimer.
        /// </summary>
        public static void StartUpdateTimer()
        {
            updateTimer.Start();
        }
        private static void updateTimer_Tick(object sender, EventArgs e)
        {
            if (_frmSplasScreen != null)
                _frmSplasScreen.ChangeMessageColor();
        }

        public static void StopUpdateTimer()
        {
            updateTimer.Stop();
        }
        public static void UdpateStatusTextWithStatus(string sText, TypeOfMessage tom)
        {
            if (_frmSplasScreen != null)
                _frmSplasScreen.UdpateStatusTextWithStatus(sText, tom);
        }
        public static void BringToFrontSplash()
        {
            if (_frmSplasScreen != null)
                _frmSplasScreen.BringToFrontSplash();
        }
    }
}

/*
 * Checks the appointments module's license and opens or reuses the calendar window. CheckLicense
 * stores its result in IsLicenseValid, and Show reads that value, so CheckLicense should run
 * first. Show looks for an open calendar form. If there is none, it creates one, raises a module
 * event with the license outcome and shows the form. If one is already open, it restores the
 * window and brings it forward.
 */
using System;
using System.Windows.Forms;

namespace Calmeto
{
	/// <summary>
	/// Appointments module: checks its license and shows the calendar form
	/// </summary>
	public partial class Verlog_m_Appointments : VerlogModule
	{

        public delegate void ModuleEventHandler(object sender, ClsModuleEventArgs e);

		public event ModuleEventHandler ModuleEvent;

        public Verlog_m_Appointments() {

			// The module name is set before InitializeComponent. CheckLicense uses it for the
			// license lookup, and Show puts it in the event messages.
			this.NameVerlogModule = ClsGlobal.cConfig.ModuleNameAppointments;

			InitializeComponent();

			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);

		}

		private void Verlog_m_Appointments_Load(object sender, EventArgs e)
		{
    	}

		/// <summary>
		/// Check the license
		/// Must spot the Module Name and the Serial in order to check in the license file 
		/// </summary>
		public override void CheckLicense()
		{
			try
			{
				ClsLicensing oClsLic = new ClsLicensing(ClsLog.Instance);
				oClsLic.ApplicationPath = ClsGlobal.cConfig.UserApplicationDataFolder;
				// The result is not returned; it is read afterwards from LicenseValid.
				oClsLic.IsModuleLicenseValid(this.NameVerlogModule, "WLU004");
				this.IsLicenseValid = oClsLic.LicenseValid;
			}
			catch (System.Exception exc)
			{
				// On any failure, IsLicenseValid keeps its previous value and the user is shown
				// the exception message.
				ClsLog.Instance.LOG_ERR("Verlog_m_Appointments::CheckLicense():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_APPOINTMENTS);
				MessageBox.Show("Verlog_m_Appointments::CheckLicense()::Error is occured!\nSee verlog.log for more details.\n" + exc.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        public override void Show()
		{
			try
			{

				frmCalendar frm = null;

				// The loop does not stop early, so if several calendar forms are open, the last
				// one found is used.
				foreach (Form f in Application.OpenForms)
					if (f is frmCalendar)
					{
						frm = (frmCalendar)f;
					}

				if (frm == null)
				{
					frm = new frmCalendar();
                    
                    ClsModuleEventArgs eOpen;
                    // The form is shown whether the license passed or not; only the event state
                    // and message differ.
                    if (this.IsLicenseValid)
                    {
                        eOpen = new ClsModuleEventArgs(ClsModuleEventArgs.ModuleEventState.LicencePassed, "License for the Module " + this.NameVerlogModule + " passed.");
                    }
                    else
                    {
                        eOpen = new ClsModuleEventArgs(ClsModuleEventArgs.ModuleEventState.NotLicenced, "License for the Module " + this.NameVerlogModule + " not valid!");
                    }

                    OnModuleEvent(eOpen);

                    frm.Show();
                }
				else
				{				 
					// An existing window's state is reset from the full-screen setting, which also
					// restores a minimized calendar.
					if (ClsGlobal.cConfig.FullScreenMode)
					{
						frm.WindowState = FormWindowState.Maximized;
					}
					else
					{
						frm.WindowState = FormWindowState.Normal;
					}

					frm.Activate();
					frm.BringToFront();
				}

			}
			catch (System.Exception exc)
			{
				ClsLog.Instance.LOG_ERR("Verlog_m_Appointments::Show():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_APPOINTMENTS);
				MessageBox.Show("Verlog_m_Appointments::Show()::Error is occured!\nSee verlog.log for more details.\n" + exc.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}			

        }
    }
}

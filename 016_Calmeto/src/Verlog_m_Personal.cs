/*
 * Exposes the employee window as a module. The constructor takes the module name from
 * configuration. CheckLicense stores whether that name is licensed in the base IsLicenseValid
 * flag, and Show opens or reuses the employee main form. Show reads IsLicenseValid when it creates
 * a form, so CheckLicense must run first for the reported license state to be current. Errors in
 * either method are logged under the employees component and shown in a message box, not rethrown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Calmeto
{
	public class Verlog_m_Personal : VerlogModule
	{
		#region === internal variables ===

		private System.ComponentModel.IContainer components = null;

		public event ModuleEventHandler ModuleEvent;

		#endregion

		#region === constuctor & destructor ===

		public Verlog_m_Personal()
		{
			// The name is set here so that CheckLicense and Show's event messages use the
			// configured employees module name.
			base.NameVerlogModule = ClsGlobal.cConfig.ModuleNameEmployees;

			InitializeComponent();

			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		}
		#endregion

		#region === control events ===

		private void Verlog_m_Personal_Load(object sender, EventArgs e)
		{
		}
		#endregion

		#region === methods ===
		public delegate void ModuleEventHandler(object sender, ClsModuleEventArgs e);

		public override void CheckLicense()
		{
			try
			{
				ClsLicensing lic = new ClsLicensing(ClsLog.Instance);

				lic.ApplicationPath = ClsGlobal.cConfig.UserApplicationDataFolder;
				// Passes the module name with a fixed module code; the result is read from
				// LicenseValid afterwards, not from a return value.
				lic.IsModuleLicenseValid(base.NameVerlogModule, "WLU006");

				base.IsLicenseValid = lic.LicenseValid;
			}
			catch (Exception ex)
			{
				// On failure IsLicenseValid keeps its previous value.
				ClsLog.Instance.LOG_ERR("Verlog_m_Personal::CheckLicense():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
				MessageBox.Show("Verlog_m_Personal::CheckLicense()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public override void Show()
		{
			try
			{
				frmEmployeeMain f = null;

				// If several employee forms are open, the last one enumerated is reused.
				foreach (Form fo in Application.OpenForms)
				{
					if (fo is frmEmployeeMain)
						f = (frmEmployeeMain)fo;
				}

				if (f == null)
				{
					f = new frmEmployeeMain();

					ClsModuleEventArgs eventStatus;
					// The license state only chooses which event is raised; the new form is shown
					// in both cases.
					if (IsLicenseValid)
						eventStatus = new ClsModuleEventArgs(ClsModuleEventArgs.ModuleEventState.LicencePassed, "License for the Module " + NameVerlogModule + " passed.");
					else
						eventStatus = new ClsModuleEventArgs(ClsModuleEventArgs.ModuleEventState.NotLicenced, "License for the Module " + NameVerlogModule + " not valid!");
					OnModuleEvent(eventStatus);
					f.Show();
				}
				else
				{
					// A repeated Show call brings the existing window forward instead of opening a
					// second one.
					f.Activate();
					f.BringToFront();
				}
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("Verlog_m_Personal::Show():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
				MessageBox.Show("Verlog_m_Personal::Show()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// M_Personal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "M_Personal";
			this.Load += new System.EventHandler(this.Verlog_m_Personal_Load);
			this.ResumeLayout(false);
		}

		#endregion
	}
}

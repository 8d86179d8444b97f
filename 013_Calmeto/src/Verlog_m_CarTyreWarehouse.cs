/*
 * Connects the tyre storage screen to the host's module framework. The constructor takes the
 * module name from the configuration and turns on double-buffered user painting. CheckLicense
 * stores the license result in IsLicenseValid, and Show reads that value when it first opens the
 * start form and reports it through OnModuleEvent, so CheckLicense should run before Show. Later
 * calls to Show reuse the form that is already open and only reapply the window state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using JetOleDb;

namespace Calmeto
{
    public class Verlog_m_CarTyreWarehouse : VerlogModule
    {
        private System.ComponentModel.IContainer components;

        public Verlog_m_CarTyreWarehouse()
        {
            // The name is set before InitializeComponent and before any license check, because
            // CheckLicense and the event messages in Show use it.
            this.NameVerlogModule = ClsGlobal.cConfig.ModuleNameCarTyreWarehouse;

            InitializeComponent();

            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		}

        private void Verlog_m_CarTyreWarehouse_Load(object sender, EventArgs e)
        {

        }

		/// <summary>
		/// Passes the module name and a fixed feature code to the license checker, which works from
		/// the user application data folder, then copies its LicenseValid result into
		/// IsLicenseValid. Any exception is logged and shown in a message box, and IsLicenseValid
		/// then keeps its earlier value.
		/// </summary>
		public override void CheckLicense()
		{
            try
            {
                ClsLicensing license = new ClsLicensing(ClsLog.Instance);
                license.ApplicationPath = ClsGlobal.cConfig.UserApplicationDataFolder;
                license.IsModuleLicenseValid(this.NameVerlogModule, "WLU009");

                this.IsLicenseValid = license.LicenseValid;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Verlog_m_CarTyreWarehouse::CheckLicense():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CAR_TYRE_WAREHOUSE);
                MessageBox.Show("Verlog_m_CarTyreWarehouse::CheckLicense()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

		public override void Show()
		{
            try
            {
                frmStartReifenlager verlogMali = null;

                // Scans all open forms; if more than one frmStartReifenlager is open, the last one
                // in the list is used.
                foreach (Form child in Application.OpenForms)
                {
                    if (child is frmStartReifenlager)
                    {
                        verlogMali = (frmStartReifenlager)child;
                    }
                }

                // Only a newly created form triggers the license event, so repeated calls to Show
                // do not report the license again.
                if (verlogMali == null)
                {
                    verlogMali = new frmStartReifenlager();

                    ClsModuleEventArgs moduleArgs;
                    if (this.IsLicenseValid)
                    {
                        moduleArgs = new ClsModuleEventArgs(ClsModuleEventArgs.ModuleEventState.LicencePassed, "License for the Module " + this.NameVerlogModule + " passed.");
                    }
                    else
                    {
                        moduleArgs = new ClsModuleEventArgs(ClsModuleEventArgs.ModuleEventState.NotLicenced, "License for the Module " + this.NameVerlogModule + " not valid!");
                    }

                    OnModuleEvent(moduleArgs);

                    verlogMali.Show();
                }

                // The window state follows the FullScreenMode setting each time and is applied to
                // both a new form and an already open one.
                if (ClsGlobal.cConfig.FullScreenMode == true)
                {
                    verlogMali.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    verlogMali.WindowState = FormWindowState.Normal;
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Verlog_m_CarTyreWarehouse::Show():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CAR_TYRE_WAREHOUSE);
                MessageBox.Show("Verlog_m_CarTyreWarehouse::Show()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

		/// <summary>
		/// Does nothing; this module has no alternate view for an object.
		/// </summary>
		public override void ShowAlternate(Object obj, bool existingObject)
		{
			return;
		}

        public delegate void ModuleEventHandler(object sender, ClsModuleEventArgs e);
        public event ModuleEventHandler ModuleEvent;
        /// <summary>
        /// Lets other code raise the module event through the inherited OnModuleEvent; any
        /// exception from that call is logged and not passed on.
        /// </summary>
        public void FireModuleEvent(ClsModuleEventArgs e)
        {
            try
            {
                OnModuleEvent(e);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Verlog_m_CarTyreWarehouse::FireModuleEvent(ClsModuleEventArgs):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CAR_TYRE_WAREHOUSE);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets font-based scaling and attaches the empty Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Verlog_m_CarTyreWarehouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Verlog_m_CarTyreWarehouse";
            this.Load += new System.EventHandler(this.Verlog_m_CarTyreWarehouse_Load);
            this.ResumeLayout(false);

        }
	}
}

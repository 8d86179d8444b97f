using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Calmeto
{
    /// <summary>
    /// Module entry for the cash register (Registrierkasse, RKSV). The host calls CheckLicense to
    /// set IsLicenseValid, and calls Show to open the cash register menu. A finished database
    /// backup in the menu's journal screens is passed on to the host as an info-center refresh.
    /// </summary>
    public class Verlog_m_CashRegister : VerlogModule
    {
        private System.ComponentModel.IContainer components;

        public Verlog_m_CashRegister()
        {
            this.NameVerlogModule = ClsGlobal.cConfig.ModuleNameCashRegister;

            InitializeComponent();

            // These styles are set after InitializeComponent, so they apply on top of the designer
            // settings.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        private void Verlog_m_CashRegister_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks this module's licence (WLU008). On any exception the error is logged and shown
        /// to the user, and IsLicenseValid keeps whatever value it had before.
        /// </summary>
        public override void CheckLicense()
        {
            try
            {
                ClsLicensing license = new ClsLicensing(ClsLog.Instance);
                license.ApplicationPath = ClsGlobal.cConfig.UserApplicationDataFolder;
                license.IsModuleLicenseValid(this.NameVerlogModule, "WLU008");

                this.IsLicenseValid = license.LicenseValid;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Verlog_m_CashRegister::CheckLicense():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("Verlog_m_CashRegister::CheckLicense()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the cash register menu, or activates one that is already open. Only a newly
        /// created menu raises the licence module event and gets the info-center handler.
        /// </summary>
        public override void Show()
        {
            try
            {
                frmCashRegisterMain cashRegisterMain = null;

                foreach (Form child in Application.OpenForms)
                {
                    if (child is frmCashRegisterMain)
                    {
                        cashRegisterMain = (frmCashRegisterMain)child;
                    }
                }

                if (cashRegisterMain == null)
                {
                    cashRegisterMain = new frmCashRegisterMain();
                    cashRegisterMain.UpdateInfoCenter += CashRegisterMain_UpdateInfoCenter;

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

                    cashRegisterMain.Show();
                }
                else
                {
                    cashRegisterMain.Activate();
                    cashRegisterMain.BringToFront();
                }

                if (ClsGlobal.cConfig.FullScreenMode == true)
                {
                    cashRegisterMain.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    cashRegisterMain.WindowState = FormWindowState.Normal;
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Verlog_m_CashRegister::Show():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("Verlog_m_CashRegister::Show()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Alternate entry points are ignored by this module.
        /// </summary>
        public override void ShowAlternate(Object obj, bool existingObject)
        {
            return;
        }

        /// <summary>
        /// The menu's UpdateInfoCenter (after a database backup) becomes the host's info-center
        /// refresh.
        /// </summary>
        private void CashRegisterMain_UpdateInfoCenter(object sender, EventArgs e)
        {
            try
            {
                OnModuleEvent(new ClsModuleEventArgs(ClsModuleEventArgs.ModuleEventState.RefreshInfoCenter, "Cash register: database backup finished."));
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Verlog_m_CashRegister::CashRegisterMain_UpdateInfoCenter():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        /// <summary>
        /// Releases designer components first, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Verlog_m_CashRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ModuleName = "Verlog_M_CashRegister";
            this.Name = "Verlog_m_CashRegister";
            this.Load += new System.EventHandler(this.Verlog_m_CashRegister_Load);
            this.ResumeLayout(false);

        }
    }
}

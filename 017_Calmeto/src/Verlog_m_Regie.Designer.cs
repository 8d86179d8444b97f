using System;
using System.Windows.Forms;

namespace Calmeto
{
    public class Verlog_m_Regie : VerlogModule
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Verlog_m_Regie()
        {
            NameVerlogModule = ClsGlobal.cConfig.ModuleNameRegie;
            InitializeComponent();

            //Eine weiche Animationsunterstützung einbauen
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Verlog_m_Regie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ModuleName = "Verlog_m_Regie";
            this.Load += new System.EventHandler(this.Verlog_m_Regie_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private void Verlog_m_Regie_Load(object sender, EventArgs e)
        {

        }

        public override void CheckLicense()
        {
            try
            {
                ClsLicensing cls = new ClsLicensing(ClsLog.Instance);
                cls.ApplicationPath = ClsGlobal.cConfig.UserApplicationDataFolder;
                cls.IsModuleLicenseValid(NameVerlogModule, "WLU010");
                IsLicenseValid = cls.LicenseValid;
            }
            catch (Exception ex)
            {

                ClsLog.Instance.LOG_ERR("Verlog_m_Regie::CheckLicense():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
                MessageBox.Show("Verlog_m_Regie::CheckLicense()::Error is occured!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void Show()
        {
            try
            {
                frmShowAllRegies frm = null;
                foreach (Form f in Application.OpenForms)
                {
                    if (f is frmShowAllRegies)
                        frm = (frmShowAllRegies)f;
                }
                if (frm == null)
                {
                    frm = new frmShowAllRegies();

                    ClsModuleEventArgs e;
                    if (IsLicenseValid == true)
                        e = new ClsModuleEventArgs(ClsModuleEventArgs.ModuleEventState.LicencePassed,
                            "License for the Module " + NameVerlogModule + " passed.");
                    else
                        e = new ClsModuleEventArgs(ClsModuleEventArgs.ModuleEventState.NotLicenced,
                            "License for the Module " + NameVerlogModule + " not valid!");

                    OnModuleEvent(e);

                    frm.Show();
                }
                else
                {
                    if (ClsGlobal.cConfig.FullScreenMode)
                        frm.WindowState = FormWindowState.Maximized;
                    else
                        frm.WindowState = FormWindowState.Normal;
                    frm.Activate();
                    frm.BringToFront();
                }
            }
            catch (Exception ex)
            {

                ClsLog.Instance.LOG_ERR("Verlog_m_Regie::Show():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
                MessageBox.Show("Verlog_m_Regie::Show()::Error is occured!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}

/*
 * Provides the vehicle (KFZ) module as a VerlogModule control. The constructor takes the module
 * name from configuration and switches on double-buffered custom painting. CheckLicense asks
 * ClsLicensing about that name and stores the answer in IsLicenseValid. Show reads that stored
 * value, so it reports the result of the last check. It either creates frmShowAllCars after
 * raising a module event with the license state, or reactivates the copy that is already open.
 */
using System;
using System.Windows.Forms;


namespace Calmeto
{
    public class Verlog_m_KFZ : VerlogModule
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Constructor
        /// </summary>
        public Verlog_m_KFZ()
        {
            // Set before InitializeComponent. CheckLicense passes this name to licensing and Show
            // puts it into the event text; the ModuleName property set in InitializeComponent is a
            // separate value.
            NameVerlogModule = ClsGlobal.cConfig.ModuleNameKFZ;

            InitializeComponent();

            //template controls
            base.SetStyle(ControlStyles.DoubleBuffer, true);
            // UserPaint with AllPaintingInWmPaint makes the control draw everything in WM_PAINT,
            // and double buffering keeps that drawing from flickering;
            // SupportsTransparentBackColor allows a transparent BackColor.
            base.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            base.SetStyle(ControlStyles.UserPaint, true);
            base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

        }


        /// <summary>
        /// Loading Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Verlog_m_KFZ_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// CheckLicense KFZ
        /// </summary>
        public override void CheckLicense()
        {
            try
            {
                // The licensing object logs through the shared ClsLog instance and looks for its
                // data under the user application data folder.
                ClsLicensing clsLicense = new ClsLicensing(ClsLog.Instance);
                clsLicense.ApplicationPath = ClsGlobal.cConfig.UserApplicationDataFolder;
                // The result is not taken from a return value; it is read from LicenseValid after
                // this call.
                clsLicense.IsModuleLicenseValid(NameVerlogModule, "WLU003");
                IsLicenseValid = clsLicense.LicenseValid;
            }
            catch (Exception exp)
            {
                // If any step throws, IsLicenseValid keeps whatever value it had before.
                ClsLog.Instance.LOG_ERR("Verlog_m_KFZ::CheckLicense():\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.MODULE_KFZ);
                MessageBox.Show("Verlog_m_KFZ::CheckLicense()::Error is occured!" + "\n" +
                                     "See verlog.log for more details." + "\n" + exp.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Show Form KFZ
        /// </summary>
        public override void Show()
        {
            try
            {
                frmShowAllCars frm = null;

                

                //prüfen, ob Formular schon existiert (wenn ja --> bring to Front und nicht nochmal laden)
                foreach (Form f in Application.OpenForms)
                {
                    // The loop does not stop at the first match, so with several open copies the
                    // last one in OpenForms is used.
                    if (f is frmShowAllCars)
                        frm = (frmShowAllCars)f;
                }


                //prüfen, ob Formular schon existiert (wenn ja --> bring to Front und nicht nochmal laden)
                if (frm == null)
                {
                    frm = new frmShowAllCars();

                    ClsModuleEventArgs e;
                    // The event is raised in both cases and the form is opened either way; the
                    // license outcome only reaches listeners through the event state.
                    if (IsLicenseValid)
                        e = new ClsModuleEventArgs(ClsModuleEventArgs.ModuleEventState.LicencePassed, "License for the Module " + NameVerlogModule + " passed.");
                    else
                        e = new ClsModuleEventArgs(ClsModuleEventArgs.ModuleEventState.NotLicenced, "License for the Module " + NameVerlogModule + " not valid!");

                    // Raised only when a new form is created and before it is shown; reactivating
                    // an existing form raises no event.
                    OnModuleEvent(e);


                    frm.Show();

                    
                }
                else
                {
                    // A minimized existing form is restored to maximized or normal according to
                    // FullScreenMode before it is activated.
                    if (ClsGlobal.cConfig.FullScreenMode == true)
                        frm.WindowState = FormWindowState.Maximized;
                    else
                        frm.WindowState = FormWindowState.Normal;

                    frm.Activate();
                    frm.BringToFront();
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Verlog_m_KFZ::Show():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.MODULE_KFZ);
                MessageBox.Show("Verlog_m_KFZ::Show()::Error is occured!" + "\n" + "See verlog.log for more details." + "\n" + exp.Message,
                                     "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        #region Component Designer generierter Code

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates the container, so components stays null and only
            // the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Verlog_m_KFZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ModuleName = "Verlog_m_KFZ";
            this.Load += new System.EventHandler(this.Verlog_m_KFZ_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

/*
 * Provides the configuration entry as a VerlogDLL control that opens a single configuration form,
 * or brings an open one forward, and forwards that form's change notifications as DLL events. The
 * constructor sets the names and styles, and InitializeComponent hooks the Load handler, which
 * raises an initialized event. Show looks for an open configuration form and subscribes the two
 * change handlers only on a form it creates. Each handler wraps its change in a ClsDllEventArgs
 * with its own state and passes it to the inherited OnDllEvent overload. Exceptions in these paths
 * are logged with the configuration component and not rethrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    public class verlogDLL_configuration : VerlogDLL
    {
        private System.ComponentModel.IContainer components = null;

        #region delegeates
        public delegate void DllEventHandler(object sender, ClsDllEventArgs e);

        #endregion



        public verlogDLL_configuration()
        {
            DllName = "Konfiguration";
            NameVerlogDLL = ClsGlobal.cConfig.DllNameConfiguration;
            // InitializeComponent runs after the assignment above and sets DllName again, so the
            // value that remains is "verlogDLL_configuration".
            InitializeComponent();

            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Form loads
        /// </summary>
        private void verlogDLL_configuration_Load(object sender, EventArgs e)
        {
            OnDllEvent();
        }

        /// <summary>
        /// Opens the configuration form if not exists. Otherwise the form will be activated.
        /// </summary>
        public override void Show()
        {
            try
            {
                frmConfiguration frmConfig = null;

                //Fenster ist bereits geöffnet?
                foreach (Form frm in Application.OpenForms)
                {
                    // The loop does not break, so if several configuration forms were open, the
                    // last one in Application.OpenForms would be used.
                    if (frm is frmConfiguration)
                        frmConfig = ((frmConfiguration)frm);
                }

                if (frmConfig == null)
                {
                    frmConfig = new frmConfiguration();
                    // Handlers are attached only to a newly created form, so reactivating an
                    // existing form never adds a second subscription.
                    frmConfig.OptionActivateDbBackupChanged += OnActivateDbBackupCanged;
                    frmConfig.MinCountOpenBillsChanged += OnMinCountOpenBillsChanged;
                    frmConfig.Show();
                }
                else
                {
                    frmConfig.Activate();
                    frmConfig.BringToFront();
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("VerlogDLL_Configuration::Show():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }
        /// <summary>
        /// Called from the Load handler to report an Ok state once the control is loaded.
        /// </summary>
        public void OnDllEvent()
        {
            try
            {
                ClsDllEventArgs args = new ClsDllEventArgs(ClsDllEventArgs.DllEventState.Ok, "Verlog DLL Configuration initialized...");
                OnDllEvent(args); // throw event
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("VerlogDLL_Configuration::OnDllEvent():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }

        }

        private void OnActivateDbBackupCanged(object sender, EventArgs e)
        {
            try
            {
                // The state value, not the message text, is what tells receivers that the
                // InfoCenter needs refreshing.
                ClsDllEventArgs args = new ClsDllEventArgs(ClsDllEventArgs.DllEventState.ActivateDbBackupChanged, "The option 'activateDbBackup' is changed. The InfoCenter in main menu has to be updated");
                OnDllEvent(args); // throw event
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("VerlogDLL_Configuration::frmConfig_ActivateDbBackupCanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }

        }

        private void OnMinCountOpenBillsChanged(object sender, EventArgs e)
        {
            try
            {
                ClsDllEventArgs args = new ClsDllEventArgs(ClsDllEventArgs.DllEventState.OpenBillsChanged, "The count of min. open bills for info center warning is changed. The InfoCenter in main menu has to be updated");
                OnDllEvent(args); // throw event
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("VerlogDLL_Configuration::OnMinCountOpenBillsChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }

        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, not from a finalizer, and
            // base.Dispose always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.DllName = "verlogDLL_configuration";
            this.Load += new EventHandler(this.verlogDLL_configuration_Load);
            this.ResumeLayout(false);
        }
    }
}

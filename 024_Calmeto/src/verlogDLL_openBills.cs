/*
 * Hosts a plug-in control derived from VerlogDLL that opens a single window of open bills and
 * reports back to its host through DLL events. When the control loads it sends an Ok event to say
 * it is ready. Show reuses an already open frmShowAllOpenBills, or creates one and subscribes to
 * its count-changed event, and each such change is passed on to the host as OpenBillsChanged.
 * Errors on these paths are logged and not rethrown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Calmeto
{
    public class verlogDLL_openBills : VerlogDLL
    {
        public delegate void DllEventHandler(object sender, ClsDllEventArgs e);

        private IContainer components = null;

        public verlogDLL_openBills()
        {
            base.DllName = "Offene Rechnungen";
            // The name the host sees is read from the global configuration instead of being fixed
            // here.
            base.NameVerlogDLL = ClsGlobal.cConfig.DllNameOpenBills;

            // InitializeComponent attaches the Load handler, so it has to run before the control
            // loads or the initial Ok event is never sent.
            this.InitializeComponent();

            // Prevent anoying flicker while refreshing the form layout
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Runs when the control first loads and tells the host that it initialized.
        /// </summary>
        private void verlogDLL_openBills_Load(object sender, EventArgs e)
        {
            this.OnDllEvent();
        }

        // Show DLL like a standard form
        public override void Show()
        {
            try
            {
                frmShowAllOpenBills existingInstance = null;

                // Iterate through all open forms to check if frmShowAllOpenBills is already opened
                foreach (Form form in Application.OpenForms)
                {
                    // The loop has no break, so if more than one such form is open, the last one
                    // found is used.
                    if (form is frmShowAllOpenBills)
                    {
                        existingInstance = (frmShowAllOpenBills)form;
                    }
                }

                if (existingInstance == null)
                {
                    existingInstance = new frmShowAllOpenBills();
                    // Only a newly created window gets this handler, so each window has one
                    // subscription and every count change is forwarded once.
                    existingInstance.CountOfOpenBillsChanged += new EventHandler<EventArgs>(OnCountOfOpenBillsChanged);
                    existingInstance.Show();
                }
                else // Bring open instance to front
                {
                    // Activate gives the existing window focus, and BringToFront raises it above
                    // the other windows.
                    existingInstance.Activate();
                    existingInstance.BringToFront();
                }
            }
            catch (Exception ex)
            {
                // The exception is only logged, so a failure here does not reach the caller.
                ClsLog.Instance.LOG_ERR("VerlogDLL_OpenBills::Show():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        public override void ShowAlternate(object obj, bool existingObject)
        {
            try
            {

            }
            catch (Exception Ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogDLL_OpenBills::ShowAlternate():\n" + ClsGlobal.ExpToString(Ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        private void OnCountOfOpenBillsChanged(object sender, EventArgs e)
        {
            try
            {
                // Sent as OpenBillsChanged so the host can refresh the open-invoice overview in its main
                // menu.
                ClsDllEventArgs EventArg = new ClsDllEventArgs(ClsDllEventArgs.DllEventState.OpenBillsChanged,
                                                               "Open bills are changed. The InfoCenter in main menu has to be updated");
                // The base class passes this to the host, which refreshes its InfoCenter.
                base.OnDllEvent(EventArg);
            }
            catch (Exception Ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogDLL_OpenBills::OnCountOfOpenBillsChanged():\n" + ClsGlobal.ExpToString(Ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        // Executes the dll event and gets send to the parent   
        public void OnDllEvent()
        {
            try
            {
                ClsDllEventArgs EventArg = new ClsDllEventArgs(ClsDllEventArgs.DllEventState.Ok,
                                                               "Verlog DLL OpenBills initialized...");
                base.OnDllEvent(EventArg);
            }
            catch (Exception Ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogDLL_OpenBills::OnDllEvent():\n" + ClsGlobal.ExpToString(Ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, while the base cleanup
            // always runs.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // verlogDLL_openBills
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DllName = "verlogDLL_openBills";
            this.Load += new System.EventHandler(this.verlogDLL_openBills_Load);
            this.ResumeLayout(false);
        }
    }
}

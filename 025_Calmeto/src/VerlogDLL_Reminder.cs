/*
 * Reminder module that the host loads as a VerlogDLL control: on load it reports an Ok state
 * through the base class's DLL event, and Show opens or reuses the reminders window. Changes
 * reported by that window are forwarded to the host as RefreshInfoCenter events. Each entry point
 * logs its errors under the reminder component instead of rethrowing them.
 */
namespace Calmeto
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class verlogDLL_Reminder : VerlogDLL
    {
        /// <summary>
        /// Stays null here because InitializeComponent creates no container, which is why Dispose
        /// checks it.
        /// </summary>
        private IContainer components = null;

        public verlogDLL_Reminder()
        {
            // InitializeComponent runs later and assigns DllName again, so after construction
            // DllName holds the value set there.
            base.DllName = "Mahnungen";
            base.NameVerlogDLL = ClsGlobal.cConfig.DllNameReminders;
            this.InitializeComponent();
            // Double buffering, with all painting done by the control in WM_PAINT, reduces flicker
            // on redraw.
            base.SetStyle(ControlStyles.DoubleBuffer, true);
            base.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            base.SetStyle(ControlStyles.UserPaint, true);
            base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// The Ok (initialized) event is raised when the control loads, not in the constructor.
        /// </summary>
        private void verlogDLL_Reminder_Load(object sender, EventArgs e)
        {
            this.OnDllEvent();
        }

        public override void Show()
        {
            try
            {
                frmShowAllReminders reminders = null;
                // Scans every open form; if more than one reminders window were open, the last one
                // found is used.
                foreach (Form frmObj in Application.OpenForms)
                {
                    if (frmObj is frmShowAllReminders)
                    {
                        reminders = (frmShowAllReminders)frmObj;
                    }
                }
                if (reminders == null)
                {
                    reminders = new frmShowAllReminders();
                    // The handler is attached only when the window is created, so a reused window
                    // never gets a second subscription. Each change it reports is passed to the
                    // host as a RefreshInfoCenter.
                    reminders.UpdateInfoCenter += new EventHandler<EventArgs>(this.OnUpdateInfoCenter);
                    reminders.Show();
                }
                else
                {
                    // An existing window is only brought forward, so its contents and event
                    // subscription stay as they are.
                    reminders.Activate();
                    reminders.BringToFront();
                }
            }
            catch(Exception ex)
            {
                // The exception is logged and not rethrown, so the host's call returns normally.
                ClsLog.Instance.LOG_ERR("VerlogDLL_Reminder::Show():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        public override void ShowAlternate(object obj, bool existingObject)
        {
            try
            {

            }
            catch(Exception ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogDLL_Reminder::ShowAlternate():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Parameterless overload called from the Load handler; it wraps an Ok state in event args
        /// and passes them to the base class's OnDllEvent.
        /// </summary>
        public void OnDllEvent()
        {
            try
            {
                ClsDllEventArgs e = new ClsDllEventArgs(ClsDllEventArgs.DllEventState.Ok, "Verlog DLL Reminder initialized...");
                base.OnDllEvent(e);
            }
            catch(Exception ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogDLL_Reminder::OnDllEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        /// <summary>
        /// Called by the reminders window's UpdateInfoCenter event; the sender and args are not
        /// used.
        /// </summary>
        private void OnUpdateInfoCenter(object sender, EventArgs e)
        {
            try
            {
                ClsDllEventArgs ea = new ClsDllEventArgs(ClsDllEventArgs.DllEventState.RefreshInfoCenter, "The reminders changed. The InfoCenter in main menu has to be updated");
                base.OnDllEvent(ea);
            }
            catch(Exception ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogDLL_Reminder::OnUpdateInfoCenter():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_REMINDER);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, as marked by the
            // disposing flag, not during finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.DllName = "verlogDLL_Reminder";
            base.Load += new EventHandler(this.verlogDLL_Reminder_Load);
            base.ResumeLayout(false);
        }

        public delegate void DllEventHandler(object sender, ClsDllEventArgs e);
    }
}

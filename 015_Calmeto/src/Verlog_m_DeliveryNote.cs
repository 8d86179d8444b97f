/*
 * Hosts the delivery-note module: it checks the module license, opens or re-focuses the single
 * list window, opens detail windows for a given delivery note, and passes events raised by those
 * detail windows on through OnModuleEvent. CheckLicense stores its result in IsLicenseValid, which
 * Show reads only when it creates a new list window, so CheckLicense has to run first for that
 * event to report the real state. Each public method catches its own exceptions and logs them
 * under the delivery-note component; CheckLicense and Show also show a message box, while
 * ShowAlternate and FireModuleEvent only log.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    public class Verlog_m_DeliveryNote : VerlogModule
    {
        private System.ComponentModel.IContainer components;

        #region delegate
        public delegate void ModuleEventHandler(object sender, ClsModuleEventArgs e);
        #endregion

        #region event
        public event ModuleEventHandler ModuleEvent;
        #endregion

        #region constructor
        public Verlog_m_DeliveryNote()
        {
            // Set before anything else because CheckLicense and the license events in Show use
            // this name as the module key and in their messages.
            NameVerlogModule = ClsGlobal.cConfig.ModuleNameDeliveryNote;

            InitializeComponent();

            // With UserPaint and AllPaintingInWmPaint, painting happens only in WM_PAINT into a
            // buffer, which avoids flicker from a separate background erase.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
        #endregion

        #region Events
        private void Verlog_m_DeliveryNote_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region Public Methods
        public override void CheckLicense()
        {
            try
            {
                // License data is looked up relative to the user's application data folder.
                ClsLicensing lLicensing = new ClsLicensing(ClsLog.Instance) { ApplicationPath = ClsGlobal.cConfig.UserApplicationDataFolder };

                if (lLicensing != null)
                {
                    // The check returns nothing here; its outcome is read back from LicenseValid.
                    // If it throws, IsLicenseValid keeps whatever value it had before.
                    lLicensing.IsModuleLicenseValid(NameVerlogModule, "WLU005");
                    IsLicenseValid = lLicensing.LicenseValid;
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Verlog_m_DeliveryNote::CheckLicense():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);

                MessageBox.Show("Verlog_m_DeliveryNote::CheckLicense()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void Show()
        {
            try
            {
                frmShowAllDeliveryNotes lFormAllDeliveryNote = null;

                // All open forms are scanned and no break is taken, so if several list windows
                // exist the last one in the collection is used.
                foreach (Form lForm in Application.OpenForms)
                {
                    if (lForm is frmShowAllDeliveryNotes)
                        lFormAllDeliveryNote = (frmShowAllDeliveryNotes)lForm;
                }

                if (lFormAllDeliveryNote == null)
                {
                    lFormAllDeliveryNote = new frmShowAllDeliveryNotes();

                    // A license event is raised only when a new list window is created;
                    // re-focusing an existing one raises none. The window is shown whether or not
                    // the license is valid.
                    if (IsLicenseValid)
                        OnModuleEvent(new ClsModuleEventArgs(ClsModuleEventArgs.ModuleEventState.LicencePassed, "License for the Module " + NameVerlogModule + " passed."));
                    else
                        OnModuleEvent(new ClsModuleEventArgs(ClsModuleEventArgs.ModuleEventState.NotLicenced, "License for the Module " + NameVerlogModule + " not valid!"));

                    lFormAllDeliveryNote.Show();
                }
                else
                {
                    lFormAllDeliveryNote.Activate();
                    lFormAllDeliveryNote.BringToFront();
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Verlog_m_frmAllDeliveryNotes::Show():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);

                MessageBox.Show("Verlog_m_frmAllDeliveryNotes::Show()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public override void ShowAlternate(object obj, bool existingObject)
        {
            try
            {
                // A null obj casts to null and is handed to the form as is; an object of another
                // type throws InvalidCastException, which is only logged below.
                DocumentDeliveryNote lDocumentDeliveryNote = (DocumentDeliveryNote)obj;

                    frmDeliveryNoteDetails lFormOrderDetails = null;

                    foreach (Form lForm in Application.OpenForms)
                {
                    if (lForm is frmDeliveryNoteDetails)
                        lFormOrderDetails = (frmDeliveryNoteDetails)lForm;
                }

                // Both branches build a new details form, so an already open details window is
                // found but not reused, and each call opens another window.
                if (lFormOrderDetails == null)
                {
                    lFormOrderDetails = new frmDeliveryNoteDetails(lDocumentDeliveryNote, existingObject);
                    // Subscribing here lets a delivery note created from another document in the
                    // details window reach this module's listeners through FireModuleEvent.
                    lFormOrderDetails.DeliveryNoteCreatedFromOtherDocument += frmDeliveryNoteDetail_OnDeliveryNoteCreatedFromOtherDocumentEvent;
                    lFormOrderDetails.Show();
                    lFormOrderDetails.Activate();
                    lFormOrderDetails.BringToFront();
                }
                else
                {
                    lFormOrderDetails = new frmDeliveryNoteDetails(lDocumentDeliveryNote, existingObject);
                    lFormOrderDetails.DeliveryNoteCreatedFromOtherDocument += frmDeliveryNoteDetail_OnDeliveryNoteCreatedFromOtherDocumentEvent;
                    lFormOrderDetails.Show();
                    lFormOrderDetails.Activate();
                    lFormOrderDetails.BringToFront();
                }

                // The window state is applied after Show, so the form appears first and is then
                // maximized or restored according to the configuration.
                if (ClsGlobal.cConfig.FullScreenMode)
                    lFormOrderDetails.WindowState = FormWindowState.Maximized;
                else
                    lFormOrderDetails.WindowState = FormWindowState.Normal;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Verlog_m_DeliveryNote::ShowAlternate(object, bool):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }
        #endregion

        #region events handling
        private void frmDeliveryNoteDetail_OnDeliveryNoteCreatedFromOtherDocumentEvent(object sender, ClsModuleEventArgs args)
        {
            // Forwards the details form's arguments unchanged, so listeners see the original state
            // and message.
            FireModuleEvent(args);
        }

        #endregion

        #region public methods 
        public void FireModuleEvent(ClsModuleEventArgs e)
        {
            try
            {
                // Any exception thrown while raising the event is logged and not rethrown, so it
                // never propagates back into the details form that triggered it.
                OnModuleEvent(e);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Verlog_m_DeliveryNote::FireModuleEvent(ClsModuleEventArgs):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        #endregion

        #region Windows Form Designer
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base.Dispose always runs, whether or
            // not it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // This method is required by Windows

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // Verlog_m_DeliveryNotes
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "Verlog_m_DeliveryNotes";
            Load += Verlog_m_DeliveryNote_Load;
            ResumeLayout(false);
        }
        #endregion
    }
}

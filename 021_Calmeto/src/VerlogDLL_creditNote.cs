/*
 * A credit-note module control that opens the credit-note overview and detail windows. After Load
 * it reports to the base class that it is ready. Show either opens the overview form or brings an
 * existing one forward. ShowAlternate opens a detail form for a given credit note. Errors in every
 * public entry point are caught and logged rather than rethrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    public class verlogDLL_creditNote : VerlogDLL
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region DllEventHandler
        public delegate void DllEventHandler(object sender, ClsDllEventArgs e);

        #endregion

        #region Class and Dll constructstor

        public verlogDLL_creditNote()
        {
            //Intializes the Dll
            DllName = "Gutschriften";
            // NameVerlogDLL is taken from configuration, while DllName is a fixed string;
            // InitializeComponent below assigns DllName again, so its value after construction is
            // the designer one.
            NameVerlogDLL = ClsGlobal.cConfig.DllNameCreditNotes;

            InitializeComponent();
            // Double buffering with all painting done in WM_PAINT reduces flicker;
            // AllPaintingInWmPaint only takes effect together with UserPaint.
            SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
        }

        private void verlogDLL_creditNote_Load(object sender, System.EventArgs e)
        {
            // Load is wired in InitializeComponent, so the ready notification fires only once the
            // control is loaded, not in the constructor.
            OnDllEvent();
        }

        #endregion

        #region Dll bling/bingers

        /// <summary>
        /// Shows the overview of all credit notes, or brings an already open one to the front
        /// </summary>
        public override void Show()
        {
            try
            {
                frmShowAllCreditNotes frm = null;

                // The loop does not stop at the first match, so if several overview forms are
                // open, the last one in OpenForms is reused.
                foreach (Form f in Application.OpenForms)
                {
                    if (f is frmShowAllCreditNotes)
                    {
                        frm = (frmShowAllCreditNotes)f;
                    }
                }

                if (frm == null)
                {
                    frm = new frmShowAllCreditNotes();
                    frm.Show();
                }
                else
                {
                    frm.Activate();
                    frm.BringToFront();
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR(string.Format("VerlogDLL_CreditNote::Show():\n{0}", ClsGlobal.ExpToString(e)), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Opens the alternative CreditNotesForm
        /// </summary>
        /// <param name="obj"></param>
        public override void ShowAlternate(object obj, bool existingObject)
        {
            try
            {
                // A non-credit-note argument makes this cast throw; the catch below logs the error
                // and no form opens.
                DocumentCreditNote docNote = (DocumentCreditNote)obj;

                frmCreditNoteDetails frm = null;

                foreach (Form f in Application.OpenForms)
                {
                    if (f is frmCreditNoteDetails)
                    {
                        frm = (frmCreditNoteDetails)f;
                    }
                }

                // Both branches create a new detail form for the given note, so an open detail
                // form is never reused. When one was already open, the new form is additionally
                // activated and brought to the front.
                if (frm == null)
                {
                    frm = new frmCreditNoteDetails(docNote, existingObject);
                    frm.Show();
                }
                else
                {
                    frm = new frmCreditNoteDetails(docNote, existingObject);
                    frm.Show();
                    frm.Activate();
                    frm.BringToFront();
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR(string.Format("VerlogDLL_CreditNote::ShowAlternate():\n{0}", ClsGlobal.ExpToString(e)), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }


        public void OnDllEvent()
        {
            try
            {
                // Sends an Ok state with a fixed message through the base class's event mechanism;
                // failures are only logged.
                ClsDllEventArgs clsDllArg = new ClsDllEventArgs(ClsDllEventArgs.DllEventState.Ok, "Verlog DLL CreditNote initialized...");
                base.OnDllEvent(clsDllArg);
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR(string.Format("VerlogDLL_CreditNote::OnDllEvent():\n{0}", ClsGlobal.ExpToString(e)), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        #endregion

        #region Winform factory clean up

        protected override void Dispose(bool disposing)
        {
            // The components container is null unless the designer adds components, so it is
            // disposed only when present and only during explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Winform shiiiiet
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // verlogDLL_creditNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DllName = "verlogDLL_creditNote";
            this.Load += new System.EventHandler(this.verlogDLL_creditNote_Load);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}

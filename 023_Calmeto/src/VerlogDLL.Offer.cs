/*
 * Provides the offer plugin control, which opens the offer windows one at a time. For each window
 * type it scans Application.OpenForms, reuses an open instance by activating it and bringing it to
 * the front, and otherwise creates and shows a new one. When the control loads, it reports an Ok
 * state through the base class's event. Each public or handler method catches its own exceptions
 * and logs them under the offer component; most of them also show the error in a message box and
 * restore the cursor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using combit.ListLabel23;

namespace Calmeto
{
    /// <summary>
    /// Uses SetStyle, Cursor and a Load event, so VerlogDLL is a Control subclass that this type
    /// configures and extends with offer screens.
    /// </summary>
    public class verlogDLL_offer : VerlogDLL
    {
        /// <summary>
        /// Holds designer-created components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Handler shape for plugin events carrying ClsDllEventArgs, the same argument type that
        /// OnDllEvent builds below.
        /// </summary>
        public delegate void DllEventHandler(object sender, ClsDllEventArgs e);

        #region [ Constructor ]
        //-------------------------------------------------------------------
        // class Constructor
        //-------------------------------------------------------------------
        public verlogDLL_offer()
        {
            // InitializeComponent runs after this and assigns DllName again, so "verlogDLL_offer"
            // is the value left once the constructor returns.
            base.DllName = "Angebot"; // PlugIn name
            NameVerlogDLL = ClsGlobal.cConfig.DllNameOffer; // name of the DLL
            InitializeComponent();

            // Double buffering combined with AllPaintingInWmPaint draws off-screen and skips the
            // separate background erase, which reduces flicker; SupportsTransparentBackColor takes
            // effect only because UserPaint is also set.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
        #endregion

        #region [ Internals ]
        //-------------------------------------------------------------------
        // verlogDLL_offer_Load
        //-------------------------------------------------------------------
        private void verlogDLL_offer_Load(object sender, EventArgs e)
        {
            // Raised on Load rather than in the constructor, so the Ok notice goes out when the
            // control is first about to be shown.
            OnDllEvent();
        }

        /// <summary>
        /// Show standard dialog listing all offers
        /// </summary>
        public override void Show()
        {
            try
            {
                frmShowAllOffers existingForm = null;

                // The loop does not break, so if several matching forms are open, the last one in
                // OpenForms is reused.
                foreach (Form f in Application.OpenForms)
                {
                    if (f is frmShowAllOffers)
                        existingForm = (frmShowAllOffers)f;
                }
                if (existingForm == null)
                {
                    frmShowAllOffers formShowOffer = new frmShowAllOffers();

                    // Show is modeless and returns at once; the new form joins OpenForms, so the
                    // next call finds it and reuses it.
                    formShowOffer.Show();
                }
                else
                {
                    // Activate gives the form focus; BringToFront also raises its z-order.
                    existingForm.Activate();
                    existingForm.BringToFront();
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged; unlike the other methods, no message box is shown.
                ClsLog.Instance.LOG_ERR("VerlogDLL_Offer::Show():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Shows specific screen of DLL
        /// </summary>
        public override void ShowAlternate()
        {
            try
            {
                // The wait cursor is reset on both paths, because an exception skips the normal
                // reset further down.
                Cursor = Cursors.WaitCursor;

                DocumentTableOffer offer = new DocumentTableOffer();

                offer.IsTextOffer = false;
                // ShowScreenOfferDetails catches its own exceptions, so a failure while opening
                // the details form does not reach this catch.
                ShowScreenOfferDetails(offer);

                Cursor = Cursors.Default;

                // The second scan focuses the details form after the cursor is reset; if none is
                // open, for example because creating it failed, an open text-offer window is
                // brought forward instead, and if neither is open, nothing happens.
                frmOfferDetails formOfferDetails = null;
                foreach (Form f in Application.OpenForms)
                {
                    if (f is frmOfferDetails)
                    {
                        formOfferDetails = (frmOfferDetails)f;
                    }
                }
                if (formOfferDetails != null)
                {
                    formOfferDetails.Activate();
                    formOfferDetails.BringToFront();
                }
                else
                {
                    frmTextOffer formTextOffer = null;
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f is frmTextOffer)
                        {
                            formTextOffer = (frmTextOffer)f;
                        }
                    }
                    if (formTextOffer != null)
                    {
                        formTextOffer.Activate();
                        formTextOffer.BringToFront();
                    }
                }
            }
            catch (Exception ex)
            {
                // Restores the cursor that the try block left as WaitCursor when it was
                // interrupted.
                Cursor = Cursors.Default;

                MessageBox.Show("VerlogDLL_Offer::ShowAlternate()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("VerlogDLL_Offer::ShowAlternate():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// EventHandler-shaped entry for a standard offer: the flag is false and the request goes
        /// to the details screen.
        /// </summary>
        private void OnShowStandardOffer(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                DocumentTableOffer offer = new DocumentTableOffer();
                offer.IsTextOffer = false;

                ShowScreenOfferDetails(offer);

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;

                MessageBox.Show("VerlogDLL_Offer::OnShowStandardOffer()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("VerlogDLL_Offer::OnShowStandardOffer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Text-offer counterpart: the flag is true and the request goes to the text-offer screen
        /// instead.
        /// </summary>
        private void OnShowTextOffer(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                DocumentTableOffer offer = new DocumentTableOffer();
                offer.IsTextOffer = true;

                ShowScreenTextOffer(offer);

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("VerlogDLL_Offer::OnShowTextOffer()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("VerlogDLL_Offer::OnShowTextOffer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        private void ShowScreenOfferDetails(DocumentTableOffer offer)
        {
            try
            {
                frmOfferDetails existingForm = null;

                foreach (Form f in Application.OpenForms)
                {
                    if (f is frmOfferDetails)
                        existingForm = (frmOfferDetails)f;
                }
                if (existingForm == null)
                {
                    frmOfferDetails formOfferDetails = new frmOfferDetails(true);                    

                    formOfferDetails.Show();
                }
                else
                {
                    existingForm.Activate();
                    existingForm.BringToFront();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("VerlogDLL_Offer::ShowScreenOfferDetails()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("VerlogDLL_Offer::ShowScreenOfferDetails():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Mirrors ShowScreenOfferDetails for frmTextOffer, with the same scan, create-or-activate
        /// choice and error reporting.
        /// </summary>
        private void ShowScreenTextOffer(DocumentTableOffer offer)
        {
            try
            {
                frmTextOffer existingForm = null;

                foreach (Form f in Application.OpenForms)
                {
                    if (f is frmTextOffer)
                        existingForm = (frmTextOffer)f;
                }
                if (existingForm == null)
                {
                    frmTextOffer formTextOffer = new frmTextOffer(true);

                    formTextOffer.Show();
                }
                else
                {
                    existingForm.Activate();
                    existingForm.BringToFront();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("VerlogDLL_Offer::ShowScreenTextOffer()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("VerlogDLL_Offer::ShowScreenTextOffer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        public void OnDllEvent()
        {
            try
            {
                // Builds an Ok state with a fixed message and hands it to the base class's
                // OnDllEvent overload that takes event args.
                ClsDllEventArgs e = new ClsDllEventArgs(ClsDllEventArgs.DllEventState.Ok, "Verlog DLL Offer initialized...");
                base.OnDllEvent(e);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("VerlogDLL_Offer::OnDllEvent():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_OFFER);
            }
        }

        #endregion

        #region [ Component Designer generated code ]


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, meaning the call comes
            // from Dispose and not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is always disposed, whether or not components existed.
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
            // verlogDLL_offer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DllName = "verlogDLL_offer";
            this.Load += new System.EventHandler(this.verlogDLL_offer_Load);

            this.ResumeLayout(false);
        }
        #endregion
    }
    
}

using System;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// The FinanzOnline login dialog of the RKSV actions: participant id, user id, PIN and the
    /// manufacturer's UID, and with askReason the reason of a failure (outage report) or with
    /// deregister the reason of a deregistration. The caller reads the entries after ShowDialog;
    /// IsCanceled is true unless the dialog was left with OK. The ids and the PIN saved by the
    /// last successful action (SaveRksvWebServiceData) are filled in.
    /// </summary>
    public partial class frmWebServiceBmf : AlgoForm
    {
        private bool isCanceled = true;
        private readonly bool askReason;
        private readonly bool deregister;

        public frmWebServiceBmf(bool askReason, bool deregister)
        {
            this.askReason = askReason;
            this.deregister = deregister;
            InitializeComponent();

            // The reasons as the callers compare them: a failure is reported as VERLUST,
            // SIGNATUREINHEIT DEFEKT, REGISTRIERKASSE DEFEKT or anything else (SONSTIGE); a
            // deregistration as DEFEKT or anything else (ANDERER GRUND).
            // The preset is the general reason.
            if (askReason)
            {
                cmbBegruendung.Items.AddRange(new object[] { "VERLUST", "SIGNATUREINHEIT DEFEKT", "REGISTRIERKASSE DEFEKT", "SONSTIGE" });
                cmbBegruendung.SelectedItem = "SONSTIGE";
            }
            else if (deregister)
            {
                cmbBegruendung.Items.AddRange(new object[] { "ANDERER GRUND", "DEFEKT" });
                cmbBegruendung.SelectedItem = "ANDERER GRUND";
            }
            lblBegruendung.Visible = askReason || deregister;
            cmbBegruendung.Visible = askReason || deregister;
        }

        public bool IsCanceled { get { return isCanceled; } }
        public string TeilnehmerId { get { return txtTeilnehmerId.Text.Trim(); } }
        public string BenutzerId { get { return txtBenutzerId.Text.Trim(); } }
        public string BenutzerPin { get { return txtBenutzerPin.Text; } }
        public string HerstellerUid { get { return txtHerstellerUid.Text.Trim(); } }

        /// <summary>
        /// The chosen reason; empty when the dialog asks for none.
        /// </summary>
        public string BegruendungAusfallAbmeldung
        {
            get { return (askReason || deregister) && cmbBegruendung.SelectedItem != null ? cmbBegruendung.SelectedItem.ToString() : ""; }
        }

        private void frmWebServiceBmf_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetTexts();
            txtTeilnehmerId.Text = ClsGlobal.cConfig.WebServiceTid;
            txtBenutzerId.Text = ClsGlobal.cConfig.WebServiceBid;
            txtBenutzerPin.Text = ClsGlobal.cConfig.WebServiceBpin;
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmWebServiceBmf_");
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmWebServiceBmf::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // Every entry is needed for the login at FinanzOnline; the service itself checks them.
            AlgoMaskedTextBox missing = null;
            if (TeilnehmerId.Length == 0) missing = txtTeilnehmerId;
            else if (BenutzerId.Length == 0) missing = txtBenutzerId;
            else if (BenutzerPin.Length == 0) missing = txtBenutzerPin;
            else if (HerstellerUid.Length == 0) missing = txtHerstellerUid;

            if (missing != null)
            {
                missing.Focus();
                MessageBox.Show("Bitte geben Sie alle Zugangsdaten für FinanzOnline ein.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            isCanceled = false;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            isCanceled = true;
            this.Close();
        }

        private void frmWebServiceBmf_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by the window's close box counts as cancel.
            if (this.DialogResult != DialogResult.OK)
                isCanceled = true;
        }
    }
}

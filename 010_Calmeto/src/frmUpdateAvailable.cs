using System;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Offers a found update: the texts arrive through the owner's UpdateAvailable event after the
    /// window is shown, and the user's answer goes back through OnInstallUpdateEvent.
    /// </summary>
    public partial class frmUpdateAvailable : AlgoForm
    {
        public event InstallUpdateEventHandler OnInstallUpdateEvent;

        public frmUpdateAvailable()
        {
            InitializeComponent();
            SetTexts();
        }

        public override void SetTexts()
        {
            ClsGlobal.SetTextsRecursively(this, "frmUpdateAvailable_");
        }

        private void frmUpdateAvailable_Load(object sender, EventArgs e)
        {
            // The owner fires UpdateAvailable right after Show, so the texts are received here.
            if (this.Owner is frmMain)
                ((frmMain)this.Owner).UpdateAvailable += new UpdateAvailableEventHandler(OnUpdateAvailable);
        }

        private void OnUpdateAvailable(object sender, UpdateAvailableEventArgs e)
        {
            ((frmMain)sender).UpdateAvailable -= new UpdateAvailableEventHandler(OnUpdateAvailable);
            lblMessageOnTop.Text = e.MessageOnTop;
            txtChangelog.Text = e.MessageTextBox;
            lblInstallQuestion.Text = e.MessageInstallQuestion;
        }

        private void cmdInstall_Click(object sender, EventArgs e)
        {
            FireInstallUpdateEvent(true);
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            FireInstallUpdateEvent(false);
        }

        private void FireInstallUpdateEvent(bool install)
        {
            Close();
            if (OnInstallUpdateEvent != null)
                OnInstallUpdateEvent(this, new UpdateInstallCustomerResultEventArgs(install));
        }
    }
}

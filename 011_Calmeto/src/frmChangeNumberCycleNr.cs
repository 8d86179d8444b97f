using System;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Lets the user give a document (or a customer) another running number. The screen shows
    /// the current number, takes the new running number (StartNr) and shows the number it gives.
    /// OK hands a copy of the number cycle with the new StartNr to NumberCycleChanged with the
    /// state ShowForUpdate; the caller checks whether the number is still free. Abort changes
    /// nothing.
    /// </summary>
    public partial class frmChangeNumberCycleNr : AlgoForm
    {
        #region Events

        public event EventHandler<ClsObjectEventArgs> NumberCycleChanged;

        #endregion

        private ClsNumberCycles currentNumberCycle = null;

        /// <summary>
        /// Language prefix of the calling screen, e.g. "frmCustomerData_". The texts of this
        /// screen are read under it, so each caller names its own number.
        /// </summary>
        private string languagePrefix = "";

        public frmChangeNumberCycleNr(ClsNumberCycles numberCycle, string languagePrefix)
        {
            this.SuspendLayout();
            InitializeComponent();
            if (numberCycle != null)
            {
                this.currentNumberCycle = new ClsNumberCycles(numberCycle);
                this.currentNumberCycle.NumberCycleNr = numberCycle.NumberCycleNr;
            }
            this.languagePrefix = languagePrefix;
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmChangeNumberCycleNr_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            if (currentNumberCycle != null)
            {
                lblNumberCycleCurrentValue.Text = currentNumberCycle.ToString();
                txtNumberCycleStartNr.Text = currentNumberCycle.StartNr.ToString();
            }
            else
            {
                cmdNumberCycleOk.Enabled = false;
                ClsLog.Instance.LOG_ERR("frmChangeNumberCycleNr::Load()::Usage error in application!!! No number cycle given.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            SetTexts();
            txtNumberCycleStartNr.Focus();
            txtNumberCycleStartNr.SelectAll();
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmChangeNumberCycleNr_");
                // The heading names the number of the calling screen, e.g. the customer number.
                string heading = ClsGlobal.cLanguage.Read(languagePrefix + "msgChangeNumberCycleNr");
                if (heading.Length > 0)
                {
                    lblScreenDescription.Text = heading;
                    this.Text = heading;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmChangeNumberCycleNr::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeNumberCycleNr::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// The entered running number, or -1 when the field holds no positive number.
        /// </summary>
        private long GetEnteredStartNr()
        {
            long startNr;
            if (long.TryParse(txtNumberCycleStartNr.Text.Trim(), out startNr) && startNr > 0)
                return startNr;
            return -1;
        }

        #endregion

        #region user action events

        private void txtNumberCycleStartNr_TextChanged(object sender, EventArgs e)
        {
            long startNr = GetEnteredStartNr();
            if (currentNumberCycle != null && startNr > 0)
            {
                ClsNumberCycles preview = new ClsNumberCycles(currentNumberCycle);
                preview.StartNr = startNr;
                lblNumberCycleNewValue.Text = preview.ToString();
            }
            else
            {
                lblNumberCycleNewValue.Text = "";
            }
        }

        private void cmdNumberCycleOk_Click(object sender, EventArgs e)
        {
            try
            {
                long startNr = GetEnteredStartNr();
                if (startNr <= 0)
                {
                    txtNumberCycleStartNr.Focus();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmChangeNumberCycleNr_msgNumberNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ClsNumberCycles changedNumberCycle = new ClsNumberCycles(currentNumberCycle);
                changedNumberCycle.NumberCycleNr = currentNumberCycle.NumberCycleNr;
                changedNumberCycle.StartNr = startNr;

                // Raised before Close, so the handler still sees an open owner and can answer
                // with its own message.
                EventHandler<ClsObjectEventArgs> handler = this.NumberCycleChanged;
                if (handler != null)
                    handler(this, new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return changed number cycle", changedNumberCycle));
                this.Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmChangeNumberCycleNr::cmdNumberCycleOk_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChangeNumberCycleNr::cmdNumberCycleOk_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        private void cmdNumberCycleAbort_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

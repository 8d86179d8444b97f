using System;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Edits the customer data printed on one document (name, to the attention of, address, UID
    /// number). The caller sets the fields, shows the screen modally and takes them back only
    /// when the result is DialogResult.OK; the customer list itself is not changed here.
    /// </summary>
    public partial class frmTextEditorCustomer : AlgoForm
    {
        public frmTextEditorCustomer()
        {
            this.SuspendLayout();
            InitializeComponent();
            this.ResumeLayout();
        }

        #region Properties

        public string CustomerName
        {
            get { return txtCustomerName.Text; }
            set { txtCustomerName.Text = value; }
        }

        public string ZuHanden
        {
            get { return txtZuHanden.Text; }
            set { txtZuHanden.Text = value; }
        }

        public string Address
        {
            get { return txtAddress.Text; }
            set { txtAddress.Text = value; }
        }

        public string Zip
        {
            get { return txtZip.Text; }
            set { txtZip.Text = value; }
        }

        public string Place
        {
            get { return txtPlace.Text; }
            set { txtPlace.Text = value; }
        }

        public string Country
        {
            get { return txtCountry.Text; }
            set { txtCountry.Text = value; }
        }

        public string UidNr
        {
            get { return txtUidNr.Text; }
            set { txtUidNr.Text = value; }
        }

        #endregion

        #region Methods to view

        private void frmTextEditorCustomer_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetTexts();
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmTextEditorCustomer_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmTextEditorCustomer::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTextEditorCustomer::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #endregion

        #region user action events

        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion
    }
}

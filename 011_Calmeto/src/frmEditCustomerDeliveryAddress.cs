using System;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Edits the delivery address chosen for one document. The screen works on a copy; after
    /// DialogResult.OK the edited copy is in DeliveryAddress. The customer's stored addresses
    /// are not changed here.
    /// </summary>
    public partial class frmEditCustomerDeliveryAddress : AlgoForm
    {
        private CustomerDeliveryAddress deliveryAddress = null;

        public frmEditCustomerDeliveryAddress(CustomerDeliveryAddress deliveryAddress)
        {
            this.SuspendLayout();
            InitializeComponent();
            this.deliveryAddress = new CustomerDeliveryAddress(deliveryAddress);
            this.ResumeLayout();
        }

        /// <summary>
        /// The edited address (a copy of the given one).
        /// </summary>
        public CustomerDeliveryAddress DeliveryAddress
        {
            get { return deliveryAddress; }
        }

        #region Methods to view

        private void frmEditCustomerDeliveryAddress_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            txtCompanyName.Text = deliveryAddress.CompanyName;
            txtAddress.Text = deliveryAddress.Address;
            txtZip.Text = deliveryAddress.Zip;
            txtPlace.Text = deliveryAddress.Place;
            txtCountry.Text = deliveryAddress.Country;
            txtContactPerson.Text = deliveryAddress.ContactPerson;
            txtPositionInCompany.Text = deliveryAddress.PositionInCompany;
            txtContactPhone.Text = deliveryAddress.ContactPhone;
            txtContactMail.Text = deliveryAddress.ContactMail;
            SetTexts();
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmEditCustomerDeliveryAddress_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmEditCustomerDeliveryAddress::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEditCustomerDeliveryAddress::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        #endregion

        #region user action events

        private void cmdOk_Click(object sender, EventArgs e)
        {
            if (txtCompanyName.Text.Trim().Length == 0)
            {
                txtCompanyName.Focus();
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmEditCustomerDeliveryAddress_msgCompanyNameNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            deliveryAddress.CompanyName = txtCompanyName.Text.Trim();
            deliveryAddress.Address = txtAddress.Text.Trim();
            deliveryAddress.Zip = txtZip.Text.Trim();
            deliveryAddress.Place = txtPlace.Text.Trim();
            deliveryAddress.Country = txtCountry.Text.Trim();
            deliveryAddress.ContactPerson = txtContactPerson.Text.Trim();
            deliveryAddress.PositionInCompany = txtPositionInCompany.Text.Trim();
            deliveryAddress.ContactPhone = txtContactPhone.Text.Trim();
            deliveryAddress.ContactMail = txtContactMail.Text.Trim();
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

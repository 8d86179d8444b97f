using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Edits the delivery addresses of one customer in memory. The screen works on copies of the
    /// given addresses; OK hands the edited list back through DataChanged, and the customer
    /// screen writes it with the customer. Abort drops the changes.
    /// </summary>
    public partial class frmCustomerDeliveryAddresses : AlgoForm
    {
        #region Events

        public event EventHandler<DeliveryAddressesArgs> DataChanged;

        #endregion

        private long customerNr = -1;
        private string customerName = "";
        private List<CustomerDeliveryAddress> listOfDeliveryAddresses = new List<CustomerDeliveryAddress>();

        /// <summary>
        /// The address picked in the list; null while a new one is entered.
        /// </summary>
        private CustomerDeliveryAddress selectedAddress = null;

        /// <param name="customerNr">Number of the customer, -1 for a customer not saved yet.</param>
        /// <param name="customerName">Name shown in the head of the screen.</param>
        /// <param name="listOfDeliveryAddresses">Current addresses of the customer; it is not changed here.</param>
        public frmCustomerDeliveryAddresses(long customerNr, string customerName, List<CustomerDeliveryAddress> listOfDeliveryAddresses)
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvDeliveryAddresses);

            this.customerNr = customerNr;
            this.customerName = customerName;
            if (listOfDeliveryAddresses != null)
            {
                foreach (CustomerDeliveryAddress address in listOfDeliveryAddresses)
                    this.listOfDeliveryAddresses.Add(new CustomerDeliveryAddress(address));
            }
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmCustomerDeliveryAddresses_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            if (customerNr > 0)
                lblCustomerValue.Text = customerNr.ToString() + " - " + customerName;
            else
                lblCustomerValue.Text = customerName;

            colCompanyName.AspectGetter = delegate (object x) { return ((CustomerDeliveryAddress)x).CompanyName; };
            colAddress.AspectGetter = delegate (object x) { return ((CustomerDeliveryAddress)x).Address; };
            colZip.AspectGetter = delegate (object x) { return ((CustomerDeliveryAddress)x).Zip; };
            colPlace.AspectGetter = delegate (object x) { return ((CustomerDeliveryAddress)x).Place; };
            colCountry.AspectGetter = delegate (object x) { return ((CustomerDeliveryAddress)x).Country; };
            colContactPerson.AspectGetter = delegate (object x) { return ((CustomerDeliveryAddress)x).ContactPerson; };
            SetDeliveryAddressesToListView();
            SetTexts();
        }

        private void SetDeliveryAddressesToListView()
        {
            try
            {
                lvDeliveryAddresses.SetObjects(listOfDeliveryAddresses);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCustomerDeliveryAddresses::SetDeliveryAddressesToListView()::Error: The load of delivery addresses to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerDeliveryAddresses::SetDeliveryAddressesToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmCustomerDeliveryAddresses_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCustomerDeliveryAddresses::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerDeliveryAddresses::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        private void ClearFields()
        {
            selectedAddress = null;
            lvDeliveryAddresses.SelectedObject = null;
            txtCompanyName.Text = "";
            txtAddress.Text = "";
            txtZip.Text = "";
            txtPlace.Text = "";
            txtCountry.Text = "";
            txtContactPerson.Text = "";
            txtPositionInCompany.Text = "";
            txtContactPhone.Text = "";
            txtContactMail.Text = "";
            txtCompanyName.Focus();
        }

        #endregion

        #region user action events

        private void lvDeliveryAddresses_SelectedIndexChanged(object sender, EventArgs e)
        {
            CustomerDeliveryAddress cSelected = (CustomerDeliveryAddress)lvDeliveryAddresses.SelectedObject;
            if (cSelected != null)
            {
                selectedAddress = cSelected;
                txtCompanyName.Text = cSelected.CompanyName;
                txtAddress.Text = cSelected.Address;
                txtZip.Text = cSelected.Zip;
                txtPlace.Text = cSelected.Place;
                txtCountry.Text = cSelected.Country;
                txtContactPerson.Text = cSelected.ContactPerson;
                txtPositionInCompany.Text = cSelected.PositionInCompany;
                txtContactPhone.Text = cSelected.ContactPhone;
                txtContactMail.Text = cSelected.ContactMail;
            }
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        /// <summary>
        /// Writes the fields into the selected address, or adds them as a new address. A new
        /// address has no number yet (-1); it gets one when the customer is saved.
        /// </summary>
        private void cmdApply_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCompanyName.Text.Trim().Length == 0)
                {
                    txtCompanyName.Focus();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerDeliveryAddresses_msgCompanyNameNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                CustomerDeliveryAddress address = selectedAddress;
                if (address == null)
                {
                    address = new CustomerDeliveryAddress();
                    address.CustomerNr = customerNr;
                    listOfDeliveryAddresses.Add(address);
                }
                address.CompanyName = txtCompanyName.Text.Trim();
                address.Address = txtAddress.Text.Trim();
                address.Zip = txtZip.Text.Trim();
                address.Place = txtPlace.Text.Trim();
                address.Country = txtCountry.Text.Trim();
                address.ContactPerson = txtContactPerson.Text.Trim();
                address.PositionInCompany = txtPositionInCompany.Text.Trim();
                address.ContactPhone = txtContactPhone.Text.Trim();
                address.ContactMail = txtContactMail.Text.Trim();

                SetDeliveryAddressesToListView();
                ClearFields();
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCustomerDeliveryAddresses::cmdApply_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerDeliveryAddresses::cmdApply_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            CustomerDeliveryAddress cSelected = (CustomerDeliveryAddress)lvDeliveryAddresses.SelectedObject;
            if (cSelected != null)
            {
                if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerDeliveryAddresses_msgQuestionDelete"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    listOfDeliveryAddresses.Remove(cSelected);
                    SetDeliveryAddressesToListView();
                    ClearFields();
                }
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerDeliveryAddresses_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            try
            {
                EventHandler<DeliveryAddressesArgs> handler = this.DataChanged;
                if (handler != null)
                    handler(this, new DeliveryAddressesArgs(listOfDeliveryAddresses));
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmCustomerDeliveryAddresses::cmdOk_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
            this.Close();
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

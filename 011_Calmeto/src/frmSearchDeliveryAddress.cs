using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Lets the user pick one of a customer's delivery addresses for a document. After
    /// DialogResult.OK the chosen address is in DeliveryAddress.
    /// </summary>
    public partial class frmSearchDeliveryAddress : AlgoForm
    {
        private List<CustomerDeliveryAddress> listOfDeliveryAddresses = null;
        private CustomerDeliveryAddress deliveryAddress = null;

        public frmSearchDeliveryAddress(List<CustomerDeliveryAddress> listOfDeliveryAddresses)
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvDeliveryAddresses);
            this.listOfDeliveryAddresses = listOfDeliveryAddresses;
            this.ResumeLayout();
        }

        /// <summary>
        /// The chosen address; null until the user has chosen one.
        /// </summary>
        public CustomerDeliveryAddress DeliveryAddress
        {
            get { return deliveryAddress; }
        }

        #region Methods to view

        private void frmSearchDeliveryAddress_Load(object sender, EventArgs e)
        {
            colCompanyName.AspectGetter = delegate (object x) { return ((CustomerDeliveryAddress)x).CompanyName; };
            colAddress.AspectGetter = delegate (object x) { return ((CustomerDeliveryAddress)x).Address; };
            colZip.AspectGetter = delegate (object x) { return ((CustomerDeliveryAddress)x).Zip; };
            colPlace.AspectGetter = delegate (object x) { return ((CustomerDeliveryAddress)x).Place; };
            colCountry.AspectGetter = delegate (object x) { return ((CustomerDeliveryAddress)x).Country; };
            colContactPerson.AspectGetter = delegate (object x) { return ((CustomerDeliveryAddress)x).ContactPerson; };
            lvDeliveryAddresses.SetObjects(listOfDeliveryAddresses);
            SetTexts();
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmSearchDeliveryAddress_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchDeliveryAddress::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchDeliveryAddress::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        private void ChooseDeliveryAddress()
        {
            CustomerDeliveryAddress cSelected = (CustomerDeliveryAddress)lvDeliveryAddresses.SelectedObject;
            if (cSelected != null)
            {
                deliveryAddress = cSelected;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmSearchDeliveryAddress_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region user action events

        private void lvDeliveryAddresses_DoubleClick(object sender, EventArgs e)
        {
            ChooseDeliveryAddress();
        }

        private void lvDeliveryAddresses_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ChooseDeliveryAddress();
        }

        private void cmdChoose_Click(object sender, EventArgs e)
        {
            ChooseDeliveryAddress();
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion
    }
}

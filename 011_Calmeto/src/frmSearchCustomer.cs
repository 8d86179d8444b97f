using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Lists all customers with a search field. Choosing a row (button, double click or Enter)
    /// raises ChoosedCustomer with the state ShowForUpdate and the chosen ClsCustomer, then
    /// closes the screen. Abort closes it without raising the event.
    /// </summary>
    public partial class frmSearchCustomer : AlgoForm
    {
        #region Events

        public event EventHandler<ClsObjectEventArgs> ChoosedCustomer;

        #endregion

        public frmSearchCustomer()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvCustomers);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmSearchCustomer_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetCustomersToListView();
            SetTexts();
            txtSearchItem.Focus();
        }

        private void SetCustomersToListView()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lvCustomers.SuspendLayout();

                colCustomerNr.AspectGetter = delegate (object x) { return ((ClsCustomer)x).CustomerNr; };
                colCustomerName.AspectGetter = delegate (object x) { return GetDisplayName((ClsCustomer)x); };
                colAddress.AspectGetter = delegate (object x) { return ((ClsCustomer)x).Address; };
                colZip.AspectGetter = delegate (object x) { return ((ClsCustomer)x).Zip; };
                colPlace.AspectGetter = delegate (object x) { return ((ClsCustomer)x).Place; };
                colPhone.AspectGetter = delegate (object x)
                {
                    ClsCustomer c = (ClsCustomer)x;
                    if (c.PhoneCompany.Trim().Length > 0) return c.PhoneCompany;
                    if (c.PhoneMobile.Trim().Length > 0) return c.PhoneMobile;
                    return c.PhonePrivate;
                };

                List<ClsCustomer> list = new ClsCustomer().GetAllCustomers(ClsGlobal.cConfig.ConnectionString, false, false);
                lvCustomers.SetObjects(list);

                lvCustomers.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmSearchCustomer::SetCustomersToListView()::Error: The load of customers to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchCustomer::SetCustomersToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Private customers have no company name; they are shown by last and first name.
        /// </summary>
        private static string GetDisplayName(ClsCustomer customer)
        {
            if (customer.CustomerName.Trim().Length > 0)
                return customer.CustomerName;
            return (customer.LastName + " " + customer.FirstName).Trim();
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmSearchCustomer_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchCustomer::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchCustomer::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        private void ChooseCustomer()
        {
            try
            {
                ClsCustomer cCustomer = (ClsCustomer)lvCustomers.SelectedObject;
                if (cCustomer != null)
                {
                    FireChoosedCustomer(new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed customer", cCustomer));
                    this.Close();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmSearchCustomer_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchCustomer::ChooseCustomer()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchCustomer::ChooseCustomer():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        #endregion

        #region user action events

        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            ClsGlobal.TimedFilter(lvCustomers, txtSearchItem.Text, 0);
        }

        private void lvCustomers_DoubleClick(object sender, EventArgs e)
        {
            ChooseCustomer();
        }

        private void lvCustomers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ChooseCustomer();
        }

        private void cmdChoose_Click(object sender, EventArgs e)
        {
            cmdChoose.Enabled = false;
            ChooseCustomer();
            cmdChoose.Enabled = true;
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region FireEvent

        protected void FireChoosedCustomer(ClsObjectEventArgs e)
        {
            try
            {
                EventHandler<ClsObjectEventArgs> handler = this.ChoosedCustomer;
                if (handler != null)
                    handler(this, e);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchCustomer::FireChoosedCustomer()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchCustomer::FireChoosedCustomer():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        #endregion
    }
}

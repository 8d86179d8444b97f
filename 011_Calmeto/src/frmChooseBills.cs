using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// Lists the bills of one customer that are neither canceled nor training bills, newest
    /// first, so that earlier (part) bills can be picked for a part bill. Several rows can be
    /// selected; Choose raises SelectedBills with the chosen bills and closes the screen.
    /// </summary>
    public partial class frmChooseBills : AlgoForm
    {
        #region Events

        public event EventHandler<SelectedBillsEventArgs> SelectedBills;

        #endregion

        private ClsCustomer customer = null;

        public frmChooseBills(ClsCustomer customer)
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvBills);
            this.customer = customer;
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmChooseBills_Load(object sender, EventArgs e)
        {
            if (customer != null)
            {
                string name = customer.CustomerName.Trim().Length > 0 ? customer.CustomerName : (customer.LastName + " " + customer.FirstName).Trim();
                lblCustomerValue.Text = customer.CustomerNr.ToString() + " - " + name;
            }
            SetBillsToListView();
            SetTexts();
        }

        private void SetBillsToListView()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lvBills.SuspendLayout();

                colBillNr.AspectGetter = delegate (object x) { return ((DocumentBill)x).NumberCycle.ToString(); };
                colDate.AspectGetter = delegate (object x) { return ((DocumentBill)x).Date; };
                colShortDescription.AspectGetter = delegate (object x) { return ((DocumentBill)x).ShortDescription; };
                colNettoAmount.AspectGetter = delegate (object x) { return ((DocumentBill)x).TotalNettoAmount; };
                colBruttoAmount.AspectGetter = delegate (object x) { return ((DocumentBill)x).TotalBruttoAmount; };

                lvBills.SetObjects(GetBillsOfCustomer());

                lvBills.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmChooseBills::SetBillsToListView()::Error: The load of bills to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChooseBills::SetBillsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Reads the numbers of the customer's bills first and then each bill with its
        /// positions, which the part bill needs for its tax rate.
        /// </summary>
        private List<DocumentBill> GetBillsOfCustomer()
        {
            List<DocumentBill> bills = new List<DocumentBill>();
            if (customer == null)
                return bills;

            OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
            if (conn == null)
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return bills;
            }

            List<long> billNumbers = new List<long>();
            string sqlString = "SELECT autoRechnungNr FROM T_Rechnung WHERE kundenNr=@kundenNr AND storniert=@storniert AND trainingBill=@trainingBill ORDER BY datum DESC";
            OleDbCommand cmd = new OleDbCommand(sqlString, conn);
            cmd.Parameters.Add(new OleDbParameter("@kundenNr", customer.CustomerNr));
            cmd.Parameters.Add(new OleDbParameter("@storniert", false));
            cmd.Parameters.Add(new OleDbParameter("@trainingBill", false));
            OleDbDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
                billNumbers.Add(Int64.Parse(reader["autoRechnungNr"].ToString()));
            reader.Close();
            reader.Dispose();
            cmd.Dispose();

            bool isKfzModulInUse = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);
            foreach (long billNr in billNumbers)
                bills.Add(new DocumentBill(billNr, conn, isKfzModulInUse));

            conn.Close();
            conn.Dispose();
            return bills;
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmChooseBills_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmChooseBills::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChooseBills::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }

        private void ChooseBills()
        {
            try
            {
                List<DocumentBill> chosenBills = new List<DocumentBill>();
                foreach (object item in lvBills.SelectedObjects)
                    chosenBills.Add((DocumentBill)item);

                if (chosenBills.Count > 0)
                {
                    EventHandler<SelectedBillsEventArgs> handler = this.SelectedBills;
                    if (handler != null)
                        handler(this, new SelectedBillsEventArgs(chosenBills, chosenBills.Count));
                    this.Close();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmChooseBills_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmChooseBills::ChooseBills()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChooseBills::ChooseBills():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }

        #endregion

        #region user action events

        private void lvBills_DoubleClick(object sender, EventArgs e)
        {
            ChooseBills();
        }

        private void cmdChoose_Click(object sender, EventArgs e)
        {
            cmdChoose.Enabled = false;
            ChooseBills();
            cmdChoose.Enabled = true;
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

using System;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Asks which kind of bill is to be created from a document: net bill, gross bill or a bill
    /// without sales tax. ChoosedBillType is raised exactly once: with the chosen BillType on OK,
    /// with BillType.Cancel when the screen is closed in any other way.
    /// </summary>
    public partial class frmBillType : AlgoForm
    {
        #region Events

        public event EventHandler<BillTypeArgs> ChoosedBillType;

        #endregion

        private bool isEventFired = false;

        public frmBillType()
        {
            this.SuspendLayout();
            InitializeComponent();
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmBillType_Load(object sender, EventArgs e)
        {
            SetTexts();
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmBillType_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmBillType::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillType::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }

        #endregion

        #region user action events

        private void cmdOk_Click(object sender, EventArgs e)
        {
            BillType billType = BillType.Netto;
            if (rdoBruttoBill.Checked)
                billType = BillType.Brutto;
            else if (rdoLow19Bill.Checked)
                billType = BillType.Low19Bill;

            FireChoosedBillType(billType);
            this.Close();
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmBillType_FormClosed(object sender, FormClosedEventArgs e)
        {
            FireChoosedBillType(BillType.Cancel);
        }

        #endregion

        #region FireEvent

        protected void FireChoosedBillType(BillType billType)
        {
            if (isEventFired)
                return;
            isEventFired = true;
            try
            {
                EventHandler<BillTypeArgs> handler = this.ChoosedBillType;
                if (handler != null)
                    handler(this, new BillTypeArgs(billType));
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmBillType::FireChoosedBillType():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_BILL);
            }
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Lists the signed receipts (RKSV) of this cash register in a date range, so one can be chosen
    /// for the check at FinanzOnline. When the screen closes it raises ChoosedRksvReceipt with the
    /// chosen BillBookings (its ReceiptPackage holds the signed receipt), or
    /// CancelRksvReceiptSelection when none was chosen.
    /// </summary>
    public partial class frmSearchRksvReceipts : AlgoForm
    {
        #region Events

        public event EventHandler CancelRksvReceiptSelection;
        public event EventHandler<ClsObjectEventArgs> ChoosedRksvReceipt;

        #endregion

        private BillBookings choosedReceipt = null;

        public frmSearchRksvReceipts()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvReceipts);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmSearchRksvReceipts_Load(object sender, EventArgs e)
        {
            SetTexts();
            colReceiptNr.AspectGetter = delegate (object x) { return ((BillBookings)x).ReceiptNr; };
            colDateOfBooking.AspectGetter = delegate (object x) { return ((BillBookings)x).DateOfBooking.ToString("g"); };
            colTypeOfReceipt.AspectGetter = delegate (object x) { return ((BillBookings)x).TypeOfReceipt.ToString(); };
            colPaymentType.AspectGetter = delegate (object x) { return ((BillBookings)x).PaymentType; };
            colBookingAmount.AspectGetter = delegate (object x) { return ((BillBookings)x).BookingAmount.ToString("N2"); };

            // The last month is shown first; the dates choose another range.
            dtpEndDate.Value = DateTime.Today;
            dtpStartDate.Value = DateTime.Today.AddMonths(-1);
            SetReceiptsToListView();
        }

        private void SetReceiptsToListView()
        {
            try
            {
                // The end date counts as a whole day.
                BillBookings bookings = new BillBookings();
                List<BillBookings> list = bookings.GetRksvReceipts(dtpStartDate.Value.Date, dtpEndDate.Value.Date.AddDays(1).AddSeconds(-1),
                    ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, ClsGlobal.cConfig.ConnectionString);
                lvReceipts.SetObjects(list != null ? list : new List<BillBookings>());
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchRksvReceipts::SetReceiptsToListView()::Error: The load of the receipts failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchRksvReceipts::SetReceiptsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmSearchRksvReceipts_");
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmSearchRksvReceipts::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        #endregion

        #region user action events

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            if (dtpStartDate.Value.Date <= dtpEndDate.Value.Date)
                SetReceiptsToListView();
        }

        private void lvReceipts_DoubleClick(object sender, EventArgs e)
        {
            cmdChoose_Click(sender, e);
        }

        private void cmdChoose_Click(object sender, EventArgs e)
        {
            BillBookings selected = (BillBookings)lvReceipts.SelectedObject;
            if (selected == null)
            {
                MessageBox.Show("Bitte wählen Sie einen Beleg aus.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            choosedReceipt = selected;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            choosedReceipt = null;
            this.Close();
        }

        private void frmSearchRksvReceipts_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (choosedReceipt != null)
            {
                EventHandler<ClsObjectEventArgs> handler = this.ChoosedRksvReceipt;
                if (handler != null)
                    handler(this, new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed rksv receipt", choosedReceipt));
            }
            else
            {
                EventHandler handler = this.CancelRksvReceiptSelection;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        #endregion
    }
}

/*
 * Shows the products billed to one customer in a filterable list, with their net total beneath it.
 * The constructor stores the customer. On load the form fills the customer label, then starts
 * three worker threads: one sets the masked-box messages, one loads the list and one sets the
 * language texts. Each thread re-enters its method on the UI thread through Invoke before it
 * touches any control. Typing in the search box filters the rows already loaded.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmCustomerProductList : AlgoForm
    {
        /// <summary>
        /// Layout is suspended across designer setup and list formatting so both are applied in one
        /// pass. The customer may be null; in that case SetDataToListView loads nothing.
        /// </summary>
        public frmCustomerProductList( ClsCustomer c )
        {
            SuspendLayout();
            InitializeComponent();
            ClsUtil clsUtils = new ClsUtil();
            clsUtils.ObjectListViewFormatter(lvProducts);
            currentCustomer = c;

            if (ClsGlobal.cConfig.FullScreenMode)
                this.WindowState = FormWindowState.Maximized;

            ResumeLayout();
        }

        delegate void SetDataToListViewDelegate();
        private void SetDataToListView()
        {
            try
            {
                // This method runs on a worker thread started in Load, so the first call hands
                // itself to the UI thread through Invoke, which blocks the worker until that UI
                // pass has finished.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetDataToListViewDelegate(this.SetDataToListView));
                }
                else
                {
                    if (currentCustomer != null)
                    {
                        lvProducts.SuspendLayout();
                        // Old rows are dropped and the virtual size is reset to zero before the
                        // new rows are bound.
                        lvProducts.Items.Clear();
                        lvProducts.VirtualListSize = 0;

                        decimal endNetoPriceCurrCustomer = 0;
                        DocumentBill mBill = new DocumentBill();
                        // The total is passed by ref and filled by the same call that returns the
                        // rows, so the sum and the list come from one fetch.
                        var items = mBill.GetAllConsumedProducts(currentCustomer.CustomerNr, ref endNetoPriceCurrCustomer, ClsGlobal.cConfig.ConnectionString);

                        // Every getter casts the row to CustomerConsumedProduct and returns an
                        // empty string for a null row. The getters are set before SetObjects so
                        // the list reads its cells through them.
                        colBillNr.AspectGetter = delegate (object x) { return (x != null) ? ((CustomerConsumedProduct)x).BillNr : ""; };
                        colDate.AspectGetter = delegate (object x) { return (x != null) ? ((CustomerConsumedProduct)x).Datum : ""; };
                        colEinheit.AspectGetter = delegate (object x) { return (x != null) ? ((CustomerConsumedProduct)x).Unit : ""; };
                        colMenge.AspectGetter = delegate (object x) { return (x != null) ? ((CustomerConsumedProduct)x).Quantity : ""; };
                        colNettoBetrag.AspectGetter = delegate (object x) { return (x != null) ? ((CustomerConsumedProduct)x).NettoSum : ""; };
                        colPreis.AspectGetter = delegate (object x) { return (x != null) ? ((CustomerConsumedProduct)x).Price : ""; };
                        // Line breaks in product names become spaces so that each row stays on one
                        // line.
                        colProductName.AspectGetter = delegate (object x) { return (x != null) ? ((CustomerConsumedProduct)x).ProductName.Replace("\r\n", " ") : ""; };
                        colProductNr.AspectGetter = delegate (object x) { return (x != null) ? ((CustomerConsumedProduct)x).ProductNr : ""; };
                        colProducerProductNr.AspectGetter = delegate (object x) { return (x != null) ? ((CustomerConsumedProduct)x).ProducerProductNr : ""; };
                        colRabatt.AspectGetter = delegate (object x) { return (x != null) ? ((CustomerConsumedProduct)x).RebattePercent : ""; };

                        lvProducts.SetObjects(items);

                        // "N2" gives two decimals with group separators, so 1234.5 shows as
                        // 1,234.50 under an English culture.
                        txtEndNettoPrice.Text = endNetoPriceCurrCustomer.ToString("N2");

                        lvProducts.ResumeLayout();
                    }
                }
            }
            catch (Exception exc)
            {
                // A failure anywhere in loading, including the data fetch, is shown to the user
                // and also logged.
                MessageBox.Show("frmCustomerProductList::SetDataToListView()::Error: The load of available products to the table failed!\nSee verlog.log for more details.\n" + exc.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerProductList::SetDataToListView():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

        }

        delegate void SetTextsAlgoMaskedBoxDelegate();
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(this.SetTextsAlgoMaskedBox));
                }
                else
                {
                    ClsGlobal.SetAlgoMaskedBoxMessages((AlgoForm)this);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("frmCustomerProductList::SetTextsAlgoMaskedBox()::Error: " + exc.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerProductList::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        delegate void SetTextsDelegate();
        public override void SetTexts()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(this.SetTexts));
                }
                else
                {
                    // Control texts are looked up with the form's own key prefix, and the
                    // empty-list message is then set from its own key.
                    ClsGlobal.SetTextsRecursively(this, "frmCustomerProductList_");
                    this.lvProducts.EmptyListMsg = ClsGlobal.cLanguage.Read("frmCustomerProductList_msgNoEntriesAvailable");
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("frmCustomerProductList::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + exc.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerProductList::SetTexts():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// The label joins the customer number and name on one line, then the address, zip and
        /// place on a second line.
        /// </summary>
        private void frmCustomerProductList_Load(object sender, EventArgs e)
        {
            //Load customer data  
            if (currentCustomer != null)
                lblCustomerData.Text = "Kunden-Nr: " + currentCustomer.CustomerNr + ", " + currentCustomer.ToString() + Environment.NewLine + currentCustomer.Address + ", " + currentCustomer.Zip + " " + currentCustomer.Place;

            // Language loading
            Thread tSetTextsAlgoMaskedBox = new Thread(this.SetTextsAlgoMaskedBox);
            tSetTextsAlgoMaskedBox.Priority = ThreadPriority.Normal;
            // None of the three threads is joined, so they can finish in any order. Each one only
            // changes the UI inside its Invoke pass.
            tSetTextsAlgoMaskedBox.Start();

            // Item loading
            Thread tSetDataToListView = new Thread(this.SetDataToListView);
            tSetDataToListView.Priority = ThreadPriority.Normal;
            tSetDataToListView.Start();

            // Language loading
            Thread tSetTexts = new Thread(this.SetTexts);
            tSetTexts.Priority = ThreadPriority.Normal;
            tSetTexts.Start();

            // Focus is set right away, so the user can type while the threads are still loading.
            txtSearchItem.Focus();
        }

        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            int count = 0;
            // The filter gets the current search text and a count that is always zero here.
            ClsGlobal.TimedFilter(lvProducts, txtSearchItem.Text, count);
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // The form is also set up with this button as its CancelButton, so pressing Escape
            // reaches the same close.
            Close();
        }
    }
}

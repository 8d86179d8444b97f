using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Lists the products handed in by the caller (e.g. all products with the same supplier
    /// product number). Choosing a row (button, double click or Enter) raises ChoosedProduct
    /// with the state ShowForUpdate and the chosen ClsProduct, then closes the screen. Abort
    /// closes it without raising the event.
    /// </summary>
    public partial class frmChooseProduct : AlgoForm
    {
        #region Events

        public event EventHandler<ClsObjectEventArgs> ChoosedProduct;

        #endregion

        private List<ClsProduct> products = null;

        public frmChooseProduct(List<ClsProduct> products)
        {
            this.products = products;
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvProducts);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmChooseProduct_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetProductsToListView();
            SetTexts();
            lvProducts.Focus();
        }

        private void SetProductsToListView()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lvProducts.SuspendLayout();

                colSupplierProductNr.AspectGetter = delegate (object x) { return ((ClsProduct)x).SupplierProductNr; };
                colProductName.AspectGetter = delegate (object x) { return ((ClsProduct)x).Name.Replace(Environment.NewLine, " "); };
                colProductCategory.AspectGetter = delegate (object x) { return ((ClsProduct)x).ProductCategoryName; };
                colUnit.AspectGetter = delegate (object x) { return ((ClsProduct)x).Unit; };
                colSalesPrice.AspectGetter = delegate (object x) { return ((ClsProduct)x).SalesPrice; };
                colWarehouse.AspectGetter = delegate (object x)
                {
                    ClsProduct p = (ClsProduct)x;
                    return (p.UseWarehouse && p.WarehouseManagementDetails != null) ? p.WarehouseManagementDetails.WarehouseName : "";
                };

                lvProducts.SetObjects(products);

                lvProducts.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmChooseProduct::SetProductsToListView()::Error: The load of products to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChooseProduct::SetProductsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmChooseProduct_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmChooseProduct::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChooseProduct::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private void ChooseProduct()
        {
            try
            {
                ClsProduct cProduct = (ClsProduct)lvProducts.SelectedObject;
                if (cProduct != null)
                {
                    FireChoosedProduct(new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed product", cProduct));
                    this.Close();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmChooseProduct_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmChooseProduct::ChooseProduct()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChooseProduct::ChooseProduct():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        #endregion

        #region user action events

        private void lvProducts_DoubleClick(object sender, EventArgs e)
        {
            ChooseProduct();
        }

        private void lvProducts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ChooseProduct();
        }

        private void cmdChoose_Click(object sender, EventArgs e)
        {
            cmdChoose.Enabled = false;
            ChooseProduct();
            cmdChoose.Enabled = true;
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region FireEvent

        protected void FireChoosedProduct(ClsObjectEventArgs e)
        {
            try
            {
                EventHandler<ClsObjectEventArgs> handler = this.ChoosedProduct;
                if (handler != null)
                    handler(this, e);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmChooseProduct::FireChoosedProduct()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmChooseProduct::FireChoosedProduct():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        #endregion
    }
}

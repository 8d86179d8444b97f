using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Lists the special products (products without a product number) kept one a line in
    /// cConfig.SpecialProductsFile. A product is added by its name and deleted from the list.
    /// Choosing a row (button or double click) raises ChoosedSpecialProduct with the state
    /// ShowForUpdate and the chosen SpecialProducts, then closes the screen.
    /// </summary>
    public partial class frmSpecialProducts : AlgoForm
    {
        #region Events

        public event EventHandler<ClsObjectEventArgs> ChoosedSpecialProduct;

        #endregion

        public frmSpecialProducts()
        {
            this.SuspendLayout();
            InitializeComponent();
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmSpecialProducts_Load(object sender, EventArgs e)
        {
            SetTexts();
            LoadSpecialProducts();
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmSpecialProducts_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSpecialProducts::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSpecialProducts::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_APPOINTMENTS);
            }
        }

        private void LoadSpecialProducts()
        {
            lstSpecialProducts.Items.Clear();
            List<SpecialProducts> products = new SpecialProducts().GetAllSpecialProducts(ClsGlobal.cConfig.SpecialProductsFile);
            if (products != null)
            {
                foreach (SpecialProducts sp in products)
                {
                    lstSpecialProducts.Items.Add(new ClsComboBoxItem(sp.ProductName, sp));
                }
            }
        }

        #endregion

        #region user action events

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            if (txtProductName.Text.Trim().Length > 0)
            {
                new SpecialProducts().Save(txtProductName.Text.Trim(), ClsGlobal.cConfig.SpecialProductsFile);
                txtProductName.Text = "";
                LoadSpecialProducts();
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (lstSpecialProducts.SelectedIndex >= 0)
            {
                SpecialProducts sp = (SpecialProducts)((ClsComboBoxItem)lstSpecialProducts.SelectedItem).Tag;
                new SpecialProducts().Delete(sp.ProductName, ClsGlobal.cConfig.SpecialProductsFile);
                LoadSpecialProducts();
            }
        }

        private void cmdChoose_Click(object sender, EventArgs e)
        {
            ChooseSelectedProduct();
        }

        private void lstSpecialProducts_DoubleClick(object sender, EventArgs e)
        {
            ChooseSelectedProduct();
        }

        private void ChooseSelectedProduct()
        {
            if (lstSpecialProducts.SelectedIndex >= 0)
            {
                SpecialProducts sp = (SpecialProducts)((ClsComboBoxItem)lstSpecialProducts.SelectedItem).Tag;
                FireChoosedSpecialProduct(new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed special product", new SpecialProducts(sp)));
                this.Close();
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region FireEvent

        protected void FireChoosedSpecialProduct(ClsObjectEventArgs e)
        {
            try
            {
                EventHandler<ClsObjectEventArgs> handler = this.ChoosedSpecialProduct;
                if (handler != null)
                    handler(this, e);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSpecialProducts::FireChoosedSpecialProduct()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSpecialProducts::FireChoosedSpecialProduct():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_APPOINTMENTS);
            }
        }

        #endregion
    }
}

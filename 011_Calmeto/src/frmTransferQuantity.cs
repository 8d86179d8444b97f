using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// Moves a quantity of one stocked product from one warehouse to another. Both stock levels
    /// of T_WarehouseManagement change in one transaction; a product that had no entry in the
    /// target warehouse gets one. WarehouseDataChanged is raised after a transfer, so the
    /// product list can show the new stock levels.
    /// </summary>
    public partial class frmTransferQuantity : AlgoForm
    {
        #region Events

        public event EventHandler<EventArgs> WarehouseDataChanged;

        #endregion

        private ClsProduct product = null;

        public frmTransferQuantity(ClsProduct product)
        {
            this.SuspendLayout();
            InitializeComponent();
            this.product = product;
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmTransferQuantity_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            lblProductValue.Text = product.SupplierProductNr + " - " + product.Name.Replace(Environment.NewLine, " ");
            LoadWarehousesToComboBoxes();
            SetTexts();
        }

        private void LoadWarehousesToComboBoxes()
        {
            try
            {
                cmbFromWarehouse.Items.Clear();
                cmbToWarehouse.Items.Clear();
                List<Lager> warehouses = new Lager().GetAllLager(true, ClsGlobal.cConfig.ConnectionString);
                if (warehouses != null)
                {
                    foreach (Lager lager in warehouses)
                    {
                        cmbFromWarehouse.Items.Add(new ClsComboBoxItem(lager.ToString(), lager));
                        cmbToWarehouse.Items.Add(new ClsComboBoxItem(lager.ToString(), lager));
                    }
                }

                // The warehouse the product list shows is the one to take from.
                if (product.WarehouseManagementDetails != null)
                {
                    for (int i = 0; i < cmbFromWarehouse.Items.Count; i++)
                    {
                        if (((Lager)((ClsComboBoxItem)cmbFromWarehouse.Items[i]).Tag).LagerNr == product.WarehouseManagementDetails.WarehouseNr)
                            cmbFromWarehouse.SelectedIndex = i;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmTransferQuantity::LoadWarehousesToComboBoxes()::Error: Load of warehouses to the ComboBox failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTransferQuantity::LoadWarehousesToComboBoxes():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmTransferQuantity_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmTransferQuantity::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTransferQuantity::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private static Lager GetSelectedWarehouse(ComboBox cmb)
        {
            if (cmb.SelectedIndex < 0)
                return null;
            return (Lager)((ClsComboBoxItem)cmb.Items[cmb.SelectedIndex]).Tag;
        }

        /// <summary>
        /// Takes the quantity off the source warehouse and adds it to the target warehouse in one
        /// transaction. Returns false, with nothing changed, when the source has too little stock
        /// or a write fails.
        /// </summary>
        private bool TransferQuantity(Lager fromWarehouse, Lager toWarehouse, double quantity)
        {
            bool result = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
            if (conn == null)
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                WarehouseManagement source = new WarehouseManagement(fromWarehouse.LagerNr, product.ProductNr, conn, trans);
                if (source.WarehouseNr <= 0 || source.StockLevel < quantity)
                {
                    trans.Rollback();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmTransferQuantity_msgStockLevelTooLow"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    result = source.UpdateStockLevel(fromWarehouse.LagerNr, product.ProductNr, source.StockLevel - quantity, conn, trans);

                    WarehouseManagement target = new WarehouseManagement(toWarehouse.LagerNr, product.ProductNr, conn, trans);
                    if (target.WarehouseNr > 0)
                    {
                        result = result && target.UpdateStockLevel(toWarehouse.LagerNr, product.ProductNr, target.StockLevel + quantity, conn, trans);
                    }
                    else
                    {
                        // First stock of this product in the target warehouse: a new entry without
                        // minimum stock and place.
                        WarehouseManagement newEntry = new WarehouseManagement(product.ProductNr, quantity, 0, "", toWarehouse.LagerNr, toWarehouse.LagerName);
                        result = result && newEntry.Save(conn, trans, ClsGlobal.cConfig.ConnectionString);
                    }

                    if (result)
                    {
                        trans.Commit();
                        ClsLog.Instance.LOG_1("frmTransferQuantity::TransferQuantity()::Quantity " + quantity.ToString() + " of product " + product.ProductNr.ToString() +
                            " transfered from warehouse " + fromWarehouse.LagerNr.ToString() + " to warehouse " + toWarehouse.LagerNr.ToString() + ".", ClsGlobal.COMPONENT_PRODUCTS);
                    }
                    else
                    {
                        trans.Rollback();
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmTransferQuantity_msgTransferFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception exp)
            {
                result = false;
                trans.Rollback();
                ClsLog.Instance.LOG_ERR("frmTransferQuantity::TransferQuantity():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmTransferQuantity_msgTransferFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            conn.Close();
            conn.Dispose();
            return result;
        }

        #endregion

        #region user action events

        private void cmbFromWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            Lager fromWarehouse = GetSelectedWarehouse(cmbFromWarehouse);
            if (fromWarehouse != null)
            {
                WarehouseManagement stock = new WarehouseManagement(fromWarehouse.LagerNr, product.ProductNr, ClsGlobal.cConfig.ConnectionString);
                lblStockLevelValue.Text = stock.StockLevel.ToString() + " " + product.Unit;
            }
            else
            {
                lblStockLevelValue.Text = "";
            }
        }

        private void cmdTransfer_Click(object sender, EventArgs e)
        {
            try
            {
                cmdTransfer.Enabled = false;
                Lager fromWarehouse = GetSelectedWarehouse(cmbFromWarehouse);
                Lager toWarehouse = GetSelectedWarehouse(cmbToWarehouse);
                double quantity;

                if (fromWarehouse == null || toWarehouse == null || fromWarehouse.LagerNr == toWarehouse.LagerNr)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmTransferQuantity_msgChooseTwoWarehouses"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (!double.TryParse(txtQuantity.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out quantity) || quantity <= 0)
                {
                    txtQuantity.Focus();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmTransferQuantity_msgQuantityNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (TransferQuantity(fromWarehouse, toWarehouse, quantity))
                {
                    EventHandler<EventArgs> handler = this.WarehouseDataChanged;
                    if (handler != null)
                        handler(this, EventArgs.Empty);
                    this.Close();
                }
                cmdTransfer.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdTransfer.Enabled = true;
                MessageBox.Show("frmTransferQuantity::cmdTransfer_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTransferQuantity::cmdTransfer_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// Shows who bought one product: every bill line of the product with its customer, newest
    /// first, and the sums of quantity and net amount. It is the product-side twin of
    /// frmCustomerProductList, which lists the products of one customer.
    /// </summary>
    public partial class frmProductConsumer : AlgoForm
    {
        /// <summary>
        /// One bill line of the product with the customer of the bill.
        /// </summary>
        private class ProductConsumerRow
        {
            public long CustomerNr { get; set; }
            public string CustomerName { get; set; }
            public string BillNr { get; set; }
            public DateTime Datum { get; set; }
            public double Quantity { get; set; }
            public string Unit { get; set; }
            public decimal Price { get; set; }
            public decimal NettoSum { get; set; }
        }

        private ClsProduct product = null;

        public frmProductConsumer(ClsProduct product)
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvConsumers);
            this.product = product;
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmProductConsumer_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            lblProductValue.Text = product.SupplierProductNr + " - " + product.Name.Replace(Environment.NewLine, " ");
            SetConsumersToListView();
            SetTexts();
        }

        private void SetConsumersToListView()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lvConsumers.SuspendLayout();

                colCustomerNr.AspectGetter = delegate (object x) { return ((ProductConsumerRow)x).CustomerNr; };
                colCustomerName.AspectGetter = delegate (object x) { return ((ProductConsumerRow)x).CustomerName; };
                colBillNr.AspectGetter = delegate (object x) { return ((ProductConsumerRow)x).BillNr; };
                colDate.AspectGetter = delegate (object x) { return ((ProductConsumerRow)x).Datum; };
                colQuantity.AspectGetter = delegate (object x) { return ((ProductConsumerRow)x).Quantity; };
                colUnit.AspectGetter = delegate (object x) { return ((ProductConsumerRow)x).Unit; };
                colPrice.AspectGetter = delegate (object x) { return ((ProductConsumerRow)x).Price; };
                colNettoSum.AspectGetter = delegate (object x) { return ((ProductConsumerRow)x).NettoSum; };

                List<ProductConsumerRow> rows = GetConsumers(product.ProductNr);
                lvConsumers.SetObjects(rows);

                double totalQuantity = 0;
                decimal totalNettoSum = 0;
                foreach (ProductConsumerRow row in rows)
                {
                    totalQuantity += row.Quantity;
                    totalNettoSum += row.NettoSum;
                }
                lblTotalValue.Text = totalQuantity.ToString() + " " + product.Unit + " / " + totalNettoSum.ToString("N2");

                lvConsumers.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmProductConsumer::SetConsumersToListView()::Error: The load of product consumers to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductConsumer::SetConsumersToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        /// <summary>
        /// Reads every bill line of the product, like DocumentBill.GetAllConsumedProducts does
        /// for the lines of one customer.
        /// </summary>
        private List<ProductConsumerRow> GetConsumers(long productNr)
        {
            List<ProductConsumerRow> list = new List<ProductConsumerRow>();
            OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
            if (conn == null)
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return list;
            }

            string sqlString = "SELECT kundenNr, kundenname, rechnungNr, datum, menge, einheit, einzelpreis, nettoPreis FROM T_Rechnung, T_Rechnungszeilen WHERE T_Rechnung.autoRechnungNr = T_Rechnungszeilen.autoRechnungNr AND artikelNr = @artikelNr ORDER BY datum DESC";
            OleDbCommand cmd = new OleDbCommand(sqlString, conn);
            cmd.Parameters.Add(new OleDbParameter("@artikelNr", productNr));
            OleDbDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                ProductConsumerRow row = new ProductConsumerRow();
                row.CustomerName = "";
                row.BillNr = "";
                row.Unit = "";
                if (reader["kundenNr"] != DBNull.Value) row.CustomerNr = long.Parse(reader["kundenNr"].ToString());
                if (reader["kundenname"] != DBNull.Value) row.CustomerName = reader["kundenname"].ToString();
                if (reader["rechnungNr"] != DBNull.Value) row.BillNr = reader["rechnungNr"].ToString();
                if (reader["datum"] != DBNull.Value) row.Datum = DateTime.Parse(reader["datum"].ToString());
                if (reader["menge"] != DBNull.Value) row.Quantity = double.Parse(reader["menge"].ToString());
                if (reader["einheit"] != DBNull.Value) row.Unit = reader["einheit"].ToString();
                if (reader["einzelpreis"] != DBNull.Value) row.Price = decimal.Parse(reader["einzelpreis"].ToString());
                if (reader["nettoPreis"] != DBNull.Value) row.NettoSum = decimal.Parse(reader["nettoPreis"].ToString());
                list.Add(row);
            }
            reader.Close();
            reader.Dispose();
            cmd.Dispose();
            conn.Close();
            conn.Dispose();
            return list;
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmProductConsumer_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmProductConsumer::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductConsumer::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        #endregion

        #region user action events

        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            ClsGlobal.TimedFilter(lvConsumers, txtSearchItem.Text, 0);
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Shows the positions of a document (bill or job) summed up per product category: net, tax
    /// and gross amount of each category and the net total.
    /// </summary>
    public partial class frmAmountsInCategories : AlgoForm
    {
        /// <summary>
        /// The sums of one product category.
        /// </summary>
        private class CategoryAmountRow
        {
            public string Category { get; set; }
            public decimal NettoAmount { get; set; }
            public decimal TaxAmount { get; set; }
            public decimal BruttoAmount { get; set; }
        }

        private List<DocumentTableRow> documentPositions = null;

        public frmAmountsInCategories(List<DocumentTableRow> documentPositions)
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvCategories);
            this.documentPositions = documentPositions;
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmAmountsInCategories_Load(object sender, EventArgs e)
        {
            SetAmountsToListView();
            SetTexts();
        }

        private void SetAmountsToListView()
        {
            try
            {
                colCategory.AspectGetter = delegate (object x) { return ((CategoryAmountRow)x).Category; };
                colNettoAmount.AspectGetter = delegate (object x) { return ((CategoryAmountRow)x).NettoAmount; };
                colTaxAmount.AspectGetter = delegate (object x) { return ((CategoryAmountRow)x).TaxAmount; };
                colBruttoAmount.AspectGetter = delegate (object x) { return ((CategoryAmountRow)x).BruttoAmount; };

                // Rows keep the order in which their category first appears in the document.
                List<CategoryAmountRow> rows = new List<CategoryAmountRow>();
                Dictionary<string, CategoryAmountRow> rowOfCategory = new Dictionary<string, CategoryAmountRow>();
                decimal totalNettoAmount = 0;
                if (documentPositions != null)
                {
                    foreach (DocumentTableRow position in documentPositions)
                    {
                        string category = (position.ProductCategoryName == null) ? "" : position.ProductCategoryName.Trim();
                        CategoryAmountRow row;
                        if (!rowOfCategory.TryGetValue(category, out row))
                        {
                            row = new CategoryAmountRow();
                            row.Category = category;
                            rowOfCategory.Add(category, row);
                            rows.Add(row);
                        }
                        row.NettoAmount += position.PositionNettoAmount;
                        row.TaxAmount += position.PositionTaxAmount;
                        row.BruttoAmount += position.PositionBruttoAmount;
                        totalNettoAmount += position.PositionNettoAmount;
                    }
                }
                lvCategories.SetObjects(rows);
                lblTotalValue.Text = totalNettoAmount.ToString("N2");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmAmountsInCategories::SetAmountsToListView()::Error: The load of the amounts to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAmountsInCategories::SetAmountsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmAmountsInCategories_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmAmountsInCategories::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAmountsInCategories::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #endregion

        #region user action events

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

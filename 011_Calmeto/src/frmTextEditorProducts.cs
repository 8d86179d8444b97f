using System;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Edits the product data of one document position (product number, name, category,
    /// description) in a larger window. The caller sets the fields and which of them may be
    /// changed, shows the screen modally and takes the fields back only when the result is
    /// DialogResult.OK; the product itself is not changed here.
    /// </summary>
    public partial class frmTextEditorProducts : AlgoForm
    {
        public frmTextEditorProducts()
        {
            this.SuspendLayout();
            InitializeComponent();
            this.ResumeLayout();
        }

        #region Properties

        public string SupplierProductNr
        {
            get { return txtSupplierProductNr.Text; }
            set { txtSupplierProductNr.Text = value; }
        }

        public string Product
        {
            get { return txtProduct.Text; }
            set { txtProduct.Text = value; }
        }

        public string ProductDescription
        {
            get { return txtProductDescription.Text; }
            set { txtProductDescription.Text = value; }
        }

        public string CategoryName
        {
            get { return txtCategoryName.Text; }
            set { txtCategoryName.Text = value; }
        }

        public bool CategoryNameEnabled
        {
            set { txtCategoryName.Enabled = value; }
        }

        public bool ProductGroupNameEnabled
        {
            set { txtProductGroupName.Enabled = value; }
        }

        #endregion

        #region Methods to view

        private void frmTextEditorProducts_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetTexts();
            txtProductDescription.Focus();
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmTextEditorProducts_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmTextEditorProducts::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmTextEditorProducts::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #endregion

        #region user action events

        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Edits the product categories of T_ArtikelKategorie (name, service flag): new, change,
    /// delete. ScreenProductCategoryIsClosed is raised after every successful save and delete
    /// while the screen stays open, so the opening screen can reload its category combo box.
    /// A renamed category is reported by ProductCategoryChanged with the old and the new name,
    /// because the products keep the category by its name.
    /// </summary>
    public partial class frmProductCategory : AlgoForm
    {
        #region Events

        public event EventHandler<ProductCategoryEventArgs> ProductCategoryChanged;
        public event EventHandler<EventArgs> ScreenProductCategoryIsClosed;

        #endregion

        /// <summary>
        /// The category picked in the list; null while a new one is entered.
        /// </summary>
        private ClsProductCategory selectedCategory = null;

        public frmProductCategory()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvProductCategories);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmProductCategory_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetProductCategoriesToListView();
            SetTexts();
        }

        private void SetProductCategoriesToListView()
        {
            try
            {
                lvProductCategories.SuspendLayout();
                colProductCategory.AspectGetter = delegate (object x) { return ((ClsProductCategory)x).CategoryName; };
                colIsService.AspectGetter = delegate (object x) { return ((ClsProductCategory)x).IsService; };

                ClsProductCategory cCategory = new ClsProductCategory();
                List<ClsProductCategory> list = cCategory.GetAllProductCategories(ClsGlobal.cConfig.ConnectionString);
                lvProductCategories.SetObjects(list);
                lvProductCategories.ResumeLayout();
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmProductCategory::SetProductCategoriesToListView()::Error: The load of product categories to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductCategory::SetProductCategoriesToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmProductCategory_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmProductCategory::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductCategory::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private void ClearFields()
        {
            selectedCategory = null;
            lvProductCategories.SelectedObject = null;
            txtProductCategory.Text = "";
            chkIsService.Checked = false;
            txtProductCategory.Focus();
        }

        private void AfterDataChanged()
        {
            SetProductCategoriesToListView();
            ClearFields();
            FireScreenProductCategoryIsClosed();
        }

        #endregion

        #region user action events

        private void lvProductCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClsProductCategory cSelected = (ClsProductCategory)lvProductCategories.SelectedObject;
            if (cSelected != null)
            {
                selectedCategory = cSelected;
                txtProductCategory.Text = cSelected.CategoryName;
                chkIsService.Checked = cSelected.IsService;
            }
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            ClearFields();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                cmdSave.Enabled = false;
                if (txtProductCategory.Text.Trim().Length == 0)
                {
                    txtProductCategory.Focus();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductCategory_msgProductCategoryNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if ((selectedCategory == null || !selectedCategory.CategoryName.Equals(txtProductCategory.Text.Trim())) &&
                         new ClsProductCategory().Exist(txtProductCategory.Text.Trim()))
                {
                    // A name that another category already has is refused, since the products
                    // keep their category by name.
                    txtProductCategory.Focus();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductCategory_msgProductCategoryExistAlready"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    bool isSaved;
                    ClsProductCategory cCategory = new ClsProductCategory();
                    cCategory.CategoryName = txtProductCategory.Text.Trim();
                    cCategory.IsService = chkIsService.Checked;
                    string oldCategoryName = "";
                    // A selected category is changed under its number; a new one gets the next
                    // free number, because ClsProductCategory.Save writes the number itself.
                    if (selectedCategory != null)
                    {
                        oldCategoryName = selectedCategory.CategoryName;
                        cCategory.CategoryNr = selectedCategory.CategoryNr;
                        isSaved = cCategory.Update();
                    }
                    else
                    {
                        cCategory.CategoryNr = cCategory.GetNextPrimaryKeyNumber();
                        isSaved = cCategory.Save();
                    }

                    if (isSaved)
                    {
                        if (oldCategoryName.Length > 0 && !oldCategoryName.Equals(cCategory.CategoryName))
                            FireProductCategoryChanged(new ProductCategoryEventArgs(oldCategoryName, cCategory.CategoryName));
                        AfterDataChanged();
                    }
                    else
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductCategory_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                cmdSave.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdSave.Enabled = true;
                MessageBox.Show("frmProductCategory::cmdSave_Click()::Error: see verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductCategory::cmdSave_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ClsProductCategory cSelected = (ClsProductCategory)lvProductCategories.SelectedObject;
                if (cSelected != null)
                {
                    if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductCategory_msgQuestionDelete"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (cSelected.Delete(cSelected.CategoryNr))
                            AfterDataChanged();
                        else
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductCategory_msgDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmProductCategory_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmProductCategory::cmdDelete_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmProductCategory::cmdDelete_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region FireEvent

        protected void FireScreenProductCategoryIsClosed()
        {
            try
            {
                EventHandler<EventArgs> handler = this.ScreenProductCategoryIsClosed;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmProductCategory::FireScreenProductCategoryIsClosed():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }


        protected void FireProductCategoryChanged(ProductCategoryEventArgs e)
        {
            try
            {
                EventHandler<ProductCategoryEventArgs> handler = this.ProductCategoryChanged;
                if (handler != null)
                    handler(this, e);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmProductCategory::FireProductCategoryChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        #endregion
    }
}

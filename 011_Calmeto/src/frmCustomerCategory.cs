using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Edits the customer categories of T_CustomerCategory: new, change, delete. After every
    /// successful save and delete the cached list of the configuration is read again and
    /// DataChanged is raised, so the opening screen can reload its category combo box.
    /// </summary>
    public partial class frmCustomerCategory : AlgoForm
    {
        #region Events

        public event EventHandler<EventArgs> DataChanged;

        #endregion

        /// <summary>
        /// The category picked in the list; null while a new one is entered.
        /// </summary>
        private CustomerCategory selectedCategory = null;

        public frmCustomerCategory()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvCustomerCategories);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmCustomerCategory_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetCustomerCategoriesToListView();
            SetTexts();
        }

        private void SetCustomerCategoriesToListView()
        {
            try
            {
                lvCustomerCategories.SuspendLayout();
                colCustomerCategory.AspectGetter = delegate (object x) { return ((CustomerCategory)x).CustomerCategoryName; };

                CustomerCategory cCategory = new CustomerCategory();
                List<CustomerCategory> list = cCategory.GetAllCustomerCategores(ClsGlobal.cConfig.ConnectionString);
                lvCustomerCategories.SetObjects(list);
                lvCustomerCategories.ResumeLayout();
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCustomerCategory::SetCustomerCategoriesToListView()::Error: The load of customer categories to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerCategory::SetCustomerCategoriesToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmCustomerCategory_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCustomerCategory::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerCategory::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        private void ClearFields()
        {
            selectedCategory = null;
            lvCustomerCategories.SelectedObject = null;
            txtCustomerCategory.Text = "";
            txtCustomerCategory.Focus();
        }

        #endregion

        #region user action events

        private void lvCustomerCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            CustomerCategory cSelected = (CustomerCategory)lvCustomerCategories.SelectedObject;
            if (cSelected != null)
            {
                selectedCategory = cSelected;
                txtCustomerCategory.Text = cSelected.CustomerCategoryName;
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
                if (txtCustomerCategory.Text.Trim().Length == 0)
                {
                    txtCustomerCategory.Focus();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerCategory_msgCustomerCategoryNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (selectedCategory == null && new CustomerCategory().Exist(txtCustomerCategory.Text.Trim(), ClsGlobal.cConfig.ConnectionString))
                {
                    // A new name that is already stored is not inserted a second time.
                    txtCustomerCategory.Focus();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerCategory_msgCustomerCategoryExistAlready"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    bool isSaved;
                    // A selected entry is changed under its number; otherwise a new row is
                    // inserted and the database gives it its number.
                    CustomerCategory cCategory = new CustomerCategory();
                    cCategory.CustomerCategoryName = txtCustomerCategory.Text.Trim();
                    if (selectedCategory != null)
                    {
                        cCategory.CustomerCategoryNr = selectedCategory.CustomerCategoryNr;
                        isSaved = cCategory.Update(ClsGlobal.cConfig.ConnectionString);
                    }
                    else
                    {
                        isSaved = cCategory.Save(ClsGlobal.cConfig.ConnectionString);
                    }

                    if (isSaved)
                    {
                        ClsGlobal.cConfig.ReadCustomerCategoriyItems(ClsGlobal.cConfig.ConnectionString);
                        SetCustomerCategoriesToListView();
                        ClearFields();
                        FireDataChanged();
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerCategory_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                cmdSave.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdSave.Enabled = true;
                MessageBox.Show("frmCustomerCategory::cmdSave_Click()::Error: see verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerCategory::cmdSave_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                CustomerCategory cSelected = (CustomerCategory)lvCustomerCategories.SelectedObject;
                if (cSelected != null)
                {
                    if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerCategory_msgQuestionDelete"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (cSelected.Delete(cSelected.CustomerCategoryNr, ClsGlobal.cConfig.ConnectionString))
                        {
                            ClsGlobal.cConfig.ReadCustomerCategoriyItems(ClsGlobal.cConfig.ConnectionString);
                            SetCustomerCategoriesToListView();
                            ClearFields();
                            FireDataChanged();
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerCategory_msgDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCustomerCategory_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmCustomerCategory::cmdDelete_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerCategory::cmdDelete_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region FireEvent

        protected void FireDataChanged()
        {
            try
            {
                EventHandler<EventArgs> handler = this.DataChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmCustomerCategory::FireDataChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        #endregion
    }
}

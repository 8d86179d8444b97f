using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Edits the working contracts of the employees (T_EmployeeWorkingContract): new, change, delete. A
    /// deleted contract is only marked as deleted and no longer listed.
    /// </summary>
    public partial class frmEmployeeWorkingContract : AlgoForm
    {
        /// <summary>
        /// The entry picked in the list; null while a new one is entered.
        /// </summary>
        private EmployeeWorkingContract selectedContract = null;

        public frmEmployeeWorkingContract()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvContracts);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmEmployeeWorkingContract_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetContractsToListView();
            SetTexts();
        }

        private void SetContractsToListView()
        {
            try
            {
                colName.AspectGetter = delegate (object x) { return ((EmployeeWorkingContract)x).Name; };

                List<EmployeeWorkingContract> list = new EmployeeWorkingContract().GetAllWorkingContracts(ClsGlobal.cConfig.ConnectionString);
                lvContracts.SetObjects(list != null ? list : new List<EmployeeWorkingContract>());
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmEmployeeWorkingContract::SetContractsToListView()::Error: The load of the entries to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeWorkingContract::SetContractsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmEmployeeWorkingContract_");
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmEmployeeWorkingContract::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void ClearFields()
        {
            selectedContract = null;
            lvContracts.SelectedObject = null;
            txtName.Text = "";
            txtName.Focus();
        }

        #endregion

        #region user action events

        private void lvContracts_SelectedIndexChanged(object sender, EventArgs e)
        {
            EmployeeWorkingContract cSelected = (EmployeeWorkingContract)lvContracts.SelectedObject;
            if (cSelected != null)
            {
                selectedContract = cSelected;
                txtName.Text = cSelected.Name;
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
                if (txtName.Text.Trim().Length == 0)
                {
                    txtName.Focus();
                    MessageBox.Show("Bitte geben Sie die Bezeichnung ein.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // A selected entry is changed under its number; otherwise a new row is inserted.
                EmployeeWorkingContract cContract = selectedContract != null ? selectedContract : new EmployeeWorkingContract();
                cContract.Name = txtName.Text.Trim();
                bool isSaved = selectedContract != null ? cContract.Update(ClsGlobal.cConfig.ConnectionString)
                                                        : cContract.Save(ClsGlobal.cConfig.ConnectionString);
                if (isSaved)
                {
                    SetContractsToListView();
                    ClearFields();
                }
                else
                    MessageBox.Show("Der Eintrag konnte nicht gespeichert werden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmEmployeeWorkingContract::cmdSave_Click()::Error: see verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeWorkingContract::cmdSave_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                EmployeeWorkingContract cSelected = (EmployeeWorkingContract)lvContracts.SelectedObject;
                if (cSelected == null)
                {
                    MessageBox.Show("Bitte wählen Sie einen Eintrag aus.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("Wollen Sie den Eintrag '" + cSelected.Name + "' löschen?", "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (cSelected.Delete(ClsGlobal.cConfig.ConnectionString))
                    {
                        SetContractsToListView();
                        ClearFields();
                    }
                    else
                        MessageBox.Show("Der Eintrag konnte nicht gelöscht werden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmEmployeeWorkingContract::cmdDelete_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeWorkingContract::cmdDelete_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

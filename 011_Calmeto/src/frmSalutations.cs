using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Edits the salutations of T_Salutation: new, change, delete. DataChanged is raised after
    /// every successful save and delete while the screen stays open, so the opening screen can
    /// reload its salutation combo box.
    /// </summary>
    public partial class frmSalutations : AlgoForm
    {
        #region Events

        public event EventHandler<EventArgs> DataChanged;

        #endregion

        /// <summary>
        /// The salutation picked in the list; null while a new one is entered.
        /// </summary>
        private Salutation selectedSalutation = null;

        public frmSalutations()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvSalutations);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmSalutations_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetSalutationsToListView();
            SetTexts();
        }

        private void SetSalutationsToListView()
        {
            try
            {
                lvSalutations.SuspendLayout();
                colSalutation.AspectGetter = delegate (object x) { return ((Salutation)x).SalutationName; };

                Salutation cSalutation = new Salutation();
                List<Salutation> list = cSalutation.GetAllSalutations(ClsGlobal.cConfig.ConnectionString);
                lvSalutations.SetObjects(list);
                lvSalutations.ResumeLayout();
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSalutations::SetSalutationsToListView()::Error: The load of salutations to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSalutations::SetSalutationsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmSalutations_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSalutations::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSalutations::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        private void ClearFields()
        {
            selectedSalutation = null;
            lvSalutations.SelectedObject = null;
            txtSalutation.Text = "";
            txtSalutation.Focus();
        }

        #endregion

        #region user action events

        private void lvSalutations_SelectedIndexChanged(object sender, EventArgs e)
        {
            Salutation cSelected = (Salutation)lvSalutations.SelectedObject;
            if (cSelected != null)
            {
                selectedSalutation = cSelected;
                txtSalutation.Text = cSelected.SalutationName;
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
                if (txtSalutation.Text.Trim().Length == 0)
                {
                    txtSalutation.Focus();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmSalutations_msgSalutationNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    bool isSaved;
                    // A selected entry is changed under its number; otherwise a new row is
                    // inserted and the database gives it its number.
                    if (selectedSalutation != null)
                    {
                        Salutation cSalutation = new Salutation(selectedSalutation.SalutationNr, txtSalutation.Text.Trim());
                        isSaved = cSalutation.Update(ClsGlobal.cConfig.ConnectionString);
                    }
                    else
                    {
                        Salutation cSalutation = new Salutation(txtSalutation.Text.Trim());
                        isSaved = cSalutation.Save(ClsGlobal.cConfig.ConnectionString);
                    }

                    if (isSaved)
                    {
                        SetSalutationsToListView();
                        ClearFields();
                        FireDataChanged();
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmSalutations_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                cmdSave.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdSave.Enabled = true;
                MessageBox.Show("frmSalutations::cmdSave_Click()::Error: see verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSalutations::cmdSave_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Salutation cSelected = (Salutation)lvSalutations.SelectedObject;
                if (cSelected != null)
                {
                    if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmSalutations_msgQuestionDelete"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (cSelected.Delete(cSelected.SalutationNr, ClsGlobal.cConfig.ConnectionString))
                        {
                            SetSalutationsToListView();
                            ClearFields();
                            FireDataChanged();
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmSalutations_msgDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmSalutations_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSalutations::cmdDelete_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSalutations::cmdDelete_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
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
                ClsLog.Instance.LOG_ERR("frmSalutations::FireDataChanged():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Edits the removal reasons of T_PersonalRemovalReason (reason and its short description): new,
    /// change, delete. The employee screen opens it modally and picks a reason afterwards through
    /// frmChooseRemovalReason.
    /// </summary>
    public partial class frmEmployeeRemovalReason : AlgoForm
    {
        /// <summary>
        /// The removal reason picked in the list; null while a new one is entered.
        /// </summary>
        private RemovalReason selectedRemovalReason = null;

        public frmEmployeeRemovalReason()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvRemovalReasons);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmEmployeeRemovalReason_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetRemovalReasonsToListView();
            SetTexts();
        }

        private void SetRemovalReasonsToListView()
        {
            try
            {
                lvRemovalReasons.SuspendLayout();
                colRemovalReason.AspectGetter = delegate (object x) { return ((RemovalReason)x).Reason; };
                colShortDescription.AspectGetter = delegate (object x) { return ((RemovalReason)x).ShortDescription; };

                List<RemovalReason> list = new RemovalReason().GetAllRemovalReasons(ClsGlobal.cConfig.ConnectionString);
                lvRemovalReasons.SetObjects(list);
                lvRemovalReasons.ResumeLayout();
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmEmployeeRemovalReason::SetRemovalReasonsToListView()::Error: The load of removal reasons to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeRemovalReason::SetRemovalReasonsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmEmployeeRemovalReason_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmEmployeeRemovalReason::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeRemovalReason::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        private void ClearFields()
        {
            selectedRemovalReason = null;
            lvRemovalReasons.SelectedObject = null;
            txtRemovalReason.Text = "";
            txtShortDescription.Text = "";
            txtRemovalReason.Focus();
        }

        #endregion

        #region user action events

        private void lvRemovalReasons_SelectedIndexChanged(object sender, EventArgs e)
        {
            RemovalReason cSelected = (RemovalReason)lvRemovalReasons.SelectedObject;
            if (cSelected != null)
            {
                selectedRemovalReason = cSelected;
                txtRemovalReason.Text = cSelected.Reason;
                txtShortDescription.Text = cSelected.ShortDescription;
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
                if (txtRemovalReason.Text.Trim().Length == 0)
                {
                    txtRemovalReason.Focus();
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmEmployeeRemovalReason_msgRemovalReasonNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    bool isSaved;
                    // A selected entry is changed under its number; otherwise a new row is
                    // inserted and the database gives it its number.
                    RemovalReason cRemovalReason = new RemovalReason();
                    cRemovalReason.Reason = txtRemovalReason.Text.Trim();
                    cRemovalReason.ShortDescription = txtShortDescription.Text.Trim();
                    if (selectedRemovalReason != null)
                    {
                        cRemovalReason.LfdNr = selectedRemovalReason.LfdNr;
                        isSaved = cRemovalReason.Update(ClsGlobal.cConfig.ConnectionString);
                    }
                    else
                    {
                        isSaved = cRemovalReason.Save(ClsGlobal.cConfig.ConnectionString);
                    }

                    if (isSaved)
                    {
                        SetRemovalReasonsToListView();
                        ClearFields();
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmEmployeeRemovalReason_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                cmdSave.Enabled = true;
            }
            catch (Exception exp)
            {
                cmdSave.Enabled = true;
                MessageBox.Show("frmEmployeeRemovalReason::cmdSave_Click()::Error: see verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeRemovalReason::cmdSave_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                RemovalReason cSelected = (RemovalReason)lvRemovalReasons.SelectedObject;
                if (cSelected != null)
                {
                    if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmEmployeeRemovalReason_msgQuestionDelete"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (cSelected.Delete(cSelected.LfdNr, ClsGlobal.cConfig.ConnectionString))
                        {
                            SetRemovalReasonsToListView();
                            ClearFields();
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmEmployeeRemovalReason_msgDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmEmployeeRemovalReason_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmEmployeeRemovalReason::cmdDelete_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeRemovalReason::cmdDelete_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

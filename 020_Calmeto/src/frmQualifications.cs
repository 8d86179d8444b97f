using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Edits the qualifications of the employees (T_Qualifikationen): new, change, delete. A
    /// deleted qualification is only marked as deleted and no longer listed.
    /// </summary>
    public partial class frmQualifications : AlgoForm
    {
        /// <summary>
        /// The qualification picked in the list; null while a new one is entered.
        /// </summary>
        private Qualification selectedQualification = null;

        public frmQualifications()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvQualifications);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmQualifications_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetQualificationsToListView();
            SetTexts();
        }

        private void SetQualificationsToListView()
        {
            try
            {
                colName.AspectGetter = delegate (object x) { return ((Qualification)x).Name; };
                colCode.AspectGetter = delegate (object x) { return ((Qualification)x).Code; };
                colNote.AspectGetter = delegate (object x) { return ((Qualification)x).Note; };

                List<Qualification> list = new Qualification().GetAllQualifications(ClsGlobal.cConfig.ConnectionString);
                lvQualifications.SetObjects(list != null ? list : new List<Qualification>());
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmQualifications::SetQualificationsToListView()::Error: The load of qualifications to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmQualifications::SetQualificationsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmQualifications_");
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmQualifications::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void ClearFields()
        {
            selectedQualification = null;
            lvQualifications.SelectedObject = null;
            txtName.Text = "";
            txtCode.Text = "";
            txtNote.Text = "";
            txtName.Focus();
        }

        #endregion

        #region user action events

        private void lvQualifications_SelectedIndexChanged(object sender, EventArgs e)
        {
            Qualification cSelected = (Qualification)lvQualifications.SelectedObject;
            if (cSelected != null)
            {
                selectedQualification = cSelected;
                txtName.Text = cSelected.Name;
                txtCode.Text = cSelected.Code;
                txtNote.Text = cSelected.Note;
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
                    MessageBox.Show("Bitte geben Sie die Bezeichnung der Qualifikation ein.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // A selected entry is changed under its number; otherwise a new row is inserted
                // and the database gives it its number.
                Qualification cQualification = selectedQualification != null ? selectedQualification : new Qualification();
                cQualification.Name = txtName.Text.Trim();
                cQualification.Code = txtCode.Text.Trim();
                cQualification.Note = txtNote.Text.Trim();
                bool isSaved = selectedQualification != null ? cQualification.Update(ClsGlobal.cConfig.ConnectionString)
                                                             : cQualification.Save(ClsGlobal.cConfig.ConnectionString);
                if (isSaved)
                {
                    SetQualificationsToListView();
                    ClearFields();
                }
                else
                    MessageBox.Show("Die Qualifikation konnte nicht gespeichert werden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmQualifications::cmdSave_Click()::Error: see verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmQualifications::cmdSave_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Qualification cSelected = (Qualification)lvQualifications.SelectedObject;
                if (cSelected == null)
                {
                    MessageBox.Show("Bitte wählen Sie eine Qualifikation aus.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("Wollen Sie die Qualifikation '" + cSelected.Name + "' löschen?", "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (cSelected.Delete(ClsGlobal.cConfig.ConnectionString))
                    {
                        SetQualificationsToListView();
                        ClearFields();
                    }
                    else
                        MessageBox.Show("Die Qualifikation konnte nicht gelöscht werden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmQualifications::cmdDelete_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmQualifications::cmdDelete_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

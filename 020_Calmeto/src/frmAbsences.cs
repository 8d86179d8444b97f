using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Edits the absences and working process steps of the time recording (T_WorkingProcessStep): new,
    /// change, delete. The fixed steps the program needs (vacation, illness, start and end of work, ...)
    /// can be neither changed nor deleted.
    /// </summary>
    public partial class frmAbsences : AlgoForm
    {
        /// <summary>
        /// The entry picked in the list; null while a new one is entered.
        /// </summary>
        private WorkingProcessStep selectedStep = null;

        public frmAbsences()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvAbsences);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmAbsences_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetStepsToListView();
            SetTexts();
        }

        private void SetStepsToListView()
        {
            try
            {
                colName.AspectGetter = delegate (object x) { return ((WorkingProcessStep)x).Name; };
                colCode.AspectGetter = delegate (object x) { return ((WorkingProcessStep)x).Code; };
                colIsFix.AspectGetter = delegate (object x) { return ((WorkingProcessStep)x).IsFix ? "Ja" : "Nein"; };
                colProcessOnlyStartDate.AspectGetter = delegate (object x) { return ((WorkingProcessStep)x).ProcessOnlyStartDate ? "Ja" : "Nein"; };

                List<WorkingProcessStep> list = new WorkingProcessStep().GetAllWorkingProcessSteps(ClsGlobal.cConfig.ConnectionString);
                lvAbsences.SetObjects(list != null ? list : new List<WorkingProcessStep>());
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmAbsences::SetStepsToListView()::Error: The load of the entries to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAbsences::SetStepsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmAbsences_");
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmAbsences::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void ClearFields()
        {
            selectedStep = null;
            lvAbsences.SelectedObject = null;
            txtName.Text = "";
            txtCode.Text = "";
            chkProcessOnlyStartDate.Checked = false;
            txtName.Focus();
        }

        #endregion

        #region user action events

        private void lvAbsences_SelectedIndexChanged(object sender, EventArgs e)
        {
            WorkingProcessStep cSelected = (WorkingProcessStep)lvAbsences.SelectedObject;
            if (cSelected != null)
            {
                selectedStep = cSelected;
                txtName.Text = cSelected.Name;
                txtCode.Text = cSelected.Code;
                chkProcessOnlyStartDate.Checked = cSelected.ProcessOnlyStartDate;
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
                if (selectedStep != null && selectedStep.IsFix)
                {
                    MessageBox.Show("Dieser Eintrag wird vom Programm benötigt und kann nicht geändert werden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // A selected entry is changed under its number; a new one is a working step of its own
                // (not fixed).
                WorkingProcessStep cStep = selectedStep != null ? selectedStep : new WorkingProcessStep();
                cStep.Name = txtName.Text.Trim();
                cStep.Code = txtCode.Text.Trim();
                cStep.ProcessOnlyStartDate = chkProcessOnlyStartDate.Checked;
                bool isSaved = selectedStep != null ? cStep.Update(ClsGlobal.cConfig.ConnectionString)
                                                    : cStep.Save(ClsGlobal.cConfig.ConnectionString);
                if (isSaved)
                {
                    SetStepsToListView();
                    ClearFields();
                }
                else
                    MessageBox.Show("Der Eintrag konnte nicht gespeichert werden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmAbsences::cmdSave_Click()::Error: see verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAbsences::cmdSave_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                WorkingProcessStep cSelected = (WorkingProcessStep)lvAbsences.SelectedObject;
                if (cSelected == null)
                {
                    MessageBox.Show("Bitte wählen Sie einen Eintrag aus.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (cSelected.IsFix)
                {
                    MessageBox.Show("Dieser Eintrag wird vom Programm benötigt und kann nicht gelöscht werden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("Wollen Sie den Eintrag '" + cSelected.Name + "' löschen?", "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (cSelected.Delete(cSelected.AbsenceNr, ClsGlobal.cConfig.ConnectionString))
                    {
                        SetStepsToListView();
                        ClearFields();
                    }
                    else
                        MessageBox.Show("Der Eintrag konnte nicht gelöscht werden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmAbsences::cmdDelete_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAbsences::cmdDelete_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

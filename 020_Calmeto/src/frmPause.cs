using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Edits the pauses of the time recording (T_Pause): name, start and end time of day, notice.
    /// </summary>
    public partial class frmPause : AlgoForm
    {
        /// <summary>
        /// The entry picked in the list; null while a new one is entered.
        /// </summary>
        private Pause selectedPause = null;

        public frmPause()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvPauses);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmPause_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetPausesToListView();
            SetTexts();
        }

        private void SetPausesToListView()
        {
            try
            {
                colName.AspectGetter = delegate (object x) { return ((Pause)x).Name; };
                colPauseStart.AspectGetter = delegate (object x) { return ((Pause)x).PauseStart.ToString("HH:mm"); };
                colPauseEnd.AspectGetter = delegate (object x) { return ((Pause)x).PauseEnd.ToString("HH:mm"); };
                colNotice.AspectGetter = delegate (object x) { return ((Pause)x).Notice; };

                List<Pause> list = new Pause().GetAllPauseEntries(ClsGlobal.cConfig.ConnectionString);
                lvPauses.SetObjects(list != null ? list : new List<Pause>());
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmPause::SetPausesToListView()::Error: The load of the entries to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmPause::SetPausesToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmPause_");
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmPause::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void ClearFields()
        {
            selectedPause = null;
            lvPauses.SelectedObject = null;
            Pause cDefault = new Pause();
            txtName.Text = "";
            dtpPauseStart.Value = cDefault.PauseStart;
            dtpPauseEnd.Value = cDefault.PauseEnd;
            txtNotice.Text = "";
            txtName.Focus();
        }

        #endregion

        #region user action events

        private void lvPauses_SelectedIndexChanged(object sender, EventArgs e)
        {
            Pause cSelected = (Pause)lvPauses.SelectedObject;
            if (cSelected != null)
            {
                selectedPause = cSelected;
                txtName.Text = cSelected.Name;
                if (cSelected.PauseStart > DateTimePicker.MinimumDateTime) dtpPauseStart.Value = cSelected.PauseStart;
                if (cSelected.PauseEnd > DateTimePicker.MinimumDateTime) dtpPauseEnd.Value = cSelected.PauseEnd;
                txtNotice.Text = cSelected.Notice;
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
                // Only the time of day counts; the pause must end after it starts.
                if (dtpPauseEnd.Value.TimeOfDay <= dtpPauseStart.Value.TimeOfDay)
                {
                    dtpPauseEnd.Focus();
                    MessageBox.Show("Das Ende der Pause muss nach ihrem Beginn liegen.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                Pause cPause = selectedPause != null ? selectedPause : new Pause();
                cPause.Name = txtName.Text.Trim();
                cPause.PauseStart = DateTime.Today.Add(dtpPauseStart.Value.TimeOfDay);
                cPause.PauseEnd = DateTime.Today.Add(dtpPauseEnd.Value.TimeOfDay);
                cPause.Notice = txtNotice.Text.Trim();
                bool isSaved = selectedPause != null ? cPause.Update(ClsGlobal.cConfig.ConnectionString)
                                                     : cPause.Save(ClsGlobal.cConfig.ConnectionString);
                if (isSaved)
                {
                    SetPausesToListView();
                    ClearFields();
                }
                else
                    MessageBox.Show("Der Eintrag konnte nicht gespeichert werden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmPause::cmdSave_Click()::Error: see verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmPause::cmdSave_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Pause cSelected = (Pause)lvPauses.SelectedObject;
                if (cSelected == null)
                {
                    MessageBox.Show("Bitte wählen Sie einen Eintrag aus.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("Wollen Sie den Eintrag '" + cSelected.Name + "' löschen?", "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (cSelected.Delete(cSelected.PauseNr, ClsGlobal.cConfig.ConnectionString))
                    {
                        SetPausesToListView();
                        ClearFields();
                    }
                    else
                        MessageBox.Show("Der Eintrag konnte nicht gelöscht werden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmPause::cmdDelete_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmPause::cmdDelete_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

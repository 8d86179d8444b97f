using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Edits the holidays (T_Holidays) that the time recording and the surcharges count: name, date
    /// and whether the date is the same every year. Holidays are told apart by their name.
    /// </summary>
    public partial class frmHolidays : AlgoForm
    {
        /// <summary>
        /// The entry picked in the list; null while a new one is entered.
        /// </summary>
        private Holiday selectedHoliday = null;

        public frmHolidays()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvHolidays);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmHolidays_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetHolidaysToListView();
            SetTexts();
        }

        private void SetHolidaysToListView()
        {
            try
            {
                colHolidayDate.AspectGetter = delegate (object x) { return ((Holiday)x).HolidayDate.ToShortDateString(); };
                colName.AspectGetter = delegate (object x) { return ((Holiday)x).Name; };
                colIsFix.AspectGetter = delegate (object x) { return ((Holiday)x).IsFix ? "Ja" : "Nein"; };

                List<Holiday> list = new Holiday().GetAllHolidays(ClsGlobal.cConfig.ConnectionString);
                lvHolidays.SetObjects(list != null ? list : new List<Holiday>());
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmHolidays::SetHolidaysToListView()::Error: The load of the entries to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmHolidays::SetHolidaysToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmHolidays_");
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmHolidays::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void ClearFields()
        {
            selectedHoliday = null;
            lvHolidays.SelectedObject = null;
            txtName.Text = "";
            dtpHolidayDate.Value = DateTime.Today;
            chkIsFix.Checked = true;
            txtName.Focus();
        }

        #endregion

        #region user action events

        private void lvHolidays_SelectedIndexChanged(object sender, EventArgs e)
        {
            Holiday cSelected = (Holiday)lvHolidays.SelectedObject;
            if (cSelected != null)
            {
                selectedHoliday = cSelected;
                txtName.Text = cSelected.Name;
                if (cSelected.HolidayDate > DateTimePicker.MinimumDateTime) dtpHolidayDate.Value = cSelected.HolidayDate;
                chkIsFix.Checked = cSelected.IsFix;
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
                // The name identifies a holiday, so a second one of the same name is refused.
                bool renamed = selectedHoliday == null || selectedHoliday.Name != txtName.Text.Trim();
                if (renamed && new Holiday().Exist(txtName.Text.Trim(), ClsGlobal.cConfig.ConnectionString))
                {
                    txtName.Focus();
                    MessageBox.Show("Ein Feiertag mit dieser Bezeichnung ist bereits vorhanden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                Holiday cHoliday = new Holiday(txtName.Text.Trim(), dtpHolidayDate.Value.Date, chkIsFix.Checked, selectedHoliday != null && selectedHoliday.IsVariable);
                // Update finds the row by its name: a renamed holiday is stored anew and the old row removed.
                bool isSaved;
                if (selectedHoliday != null && !renamed)
                    isSaved = cHoliday.Update(ClsGlobal.cConfig.ConnectionString);
                else
                {
                    isSaved = cHoliday.Save(ClsGlobal.cConfig.ConnectionString);
                    if (isSaved && selectedHoliday != null)
                        isSaved = cHoliday.Delete(selectedHoliday.AutoNr, ClsGlobal.cConfig.ConnectionString);
                }
                if (isSaved)
                {
                    SetHolidaysToListView();
                    ClearFields();
                }
                else
                    MessageBox.Show("Der Eintrag konnte nicht gespeichert werden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmHolidays::cmdSave_Click()::Error: see verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmHolidays::cmdSave_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Holiday cSelected = (Holiday)lvHolidays.SelectedObject;
                if (cSelected == null)
                {
                    MessageBox.Show("Bitte wählen Sie einen Eintrag aus.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("Wollen Sie den Eintrag '" + cSelected.Name + "' löschen?", "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (cSelected.Delete(cSelected.AutoNr, ClsGlobal.cConfig.ConnectionString))
                    {
                        SetHolidaysToListView();
                        ClearFields();
                    }
                    else
                        MessageBox.Show("Der Eintrag konnte nicht gelöscht werden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmHolidays::cmdDelete_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmHolidays::cmdDelete_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

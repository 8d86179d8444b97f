using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Edits the lists of additional fees (surcharges) of the time recording: a list
    /// (T_AdditionalFees) holds one percentage per weekday or for holidays (T_AdditionalFeeDetail,
    /// joined by T_AdditionalFeeRows). The time recording takes the percentage of the day worked
    /// from the list given to an employee.
    /// </summary>
    public partial class frmAdditionalFee : AlgoForm
    {
        /// <summary>
        /// The list picked in the upper table; null while a new one is entered.
        /// </summary>
        private AdditionalFee selectedFee = null;

        public frmAdditionalFee()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvFees);
            cUtil.ObjectListViewFormatter(this.lvFeeRows);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmAdditionalFee_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);

            // The day numbers the time recording asks for: DayOfWeek (Sunday = 0) and
            // ClsGlobal.DAY_HOLIDAY for a holiday.
            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
                cmbDay.Items.Add(new ClsComboBoxItem(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(day), (int)day));
            cmbDay.Items.Add(new ClsComboBoxItem("Feiertag", ClsGlobal.DAY_HOLIDAY));
            cmbDay.SelectedIndex = 0;

            colFeeName.AspectGetter = delegate (object x) { return ((AdditionalFee)x).Name; };
            colDay.AspectGetter = delegate (object x) { return DayName(((AdditionalFeeRow)x).FeeDetail.DayNumber); };
            colPercentValue.AspectGetter = delegate (object x) { return ((AdditionalFeeRow)x).FeeDetail.PercentValue.ToString("N2"); };
            colDetailName.AspectGetter = delegate (object x) { return ((AdditionalFeeRow)x).FeeDetail.Name; };

            SetFeesToListView();
            SetFeeRowsToListView();
            SetTexts();
        }

        private string DayName(int dayNumber)
        {
            foreach (ClsComboBoxItem item in cmbDay.Items)
                if ((int)item.Tag == dayNumber)
                    return item.ToString();
            return dayNumber.ToString();
        }

        private void SetFeesToListView()
        {
            try
            {
                List<AdditionalFee> list = new AdditionalFee().GetAllAdditionalFees(ClsGlobal.cConfig.ConnectionString);
                lvFees.SetObjects(list != null ? list : new List<AdditionalFee>());
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmAdditionalFee::SetFeesToListView()::Error: The load of the additional fees failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAdditionalFee::SetFeesToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void SetFeeRowsToListView()
        {
            try
            {
                List<AdditionalFeeRow> list = null;
                if (selectedFee != null)
                    list = new AdditionalFeeRow().GetAllAdditionalFeeRows(selectedFee.AdditionalFeeNr, ClsGlobal.cConfig.ConnectionString);
                lvFeeRows.SetObjects(list != null ? list : new List<AdditionalFeeRow>());
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmAdditionalFee::SetFeeRowsToListView()::Error: The load of the percentages failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAdditionalFee::SetFeeRowsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmAdditionalFee_");
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmAdditionalFee::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        #endregion

        #region user action events

        private void lvFees_SelectedIndexChanged(object sender, EventArgs e)
        {
            AdditionalFee cSelected = (AdditionalFee)lvFees.SelectedObject;
            if (cSelected != null)
            {
                selectedFee = cSelected;
                txtFeeName.Text = cSelected.Name;
                SetFeeRowsToListView();
            }
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            selectedFee = null;
            lvFees.SelectedObject = null;
            txtFeeName.Text = "";
            SetFeeRowsToListView();
            txtFeeName.Focus();
        }

        /// <summary>
        /// Stores a new list under the entered name. A stored list keeps its name.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (selectedFee != null)
                {
                    MessageBox.Show("Die Zuschlagsliste ist bereits gespeichert. Ihre Zuschläge werden mit 'Zuschlag hinzufügen' erfasst.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (txtFeeName.Text.Trim().Length == 0)
                {
                    txtFeeName.Focus();
                    MessageBox.Show("Bitte geben Sie die Bezeichnung der Zuschlagsliste ein.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                AdditionalFee cFee = new AdditionalFee();
                cFee.Name = txtFeeName.Text.Trim();
                if (cFee.Save(ClsGlobal.cConfig.ConnectionString))
                {
                    SetFeesToListView();
                    selectedFee = cFee;
                    SetFeeRowsToListView();
                }
                else
                    MessageBox.Show("Die Zuschlagsliste konnte nicht gespeichert werden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmAdditionalFee::cmdSave_Click()::Error: see verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAdditionalFee::cmdSave_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        /// <summary>
        /// Adds the percentage of the chosen day to the selected list. A day has one percentage per
        /// list, so an existing one is replaced.
        /// </summary>
        private void cmdAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                if (selectedFee == null)
                {
                    MessageBox.Show("Bitte wählen oder speichern Sie zuerst eine Zuschlagsliste.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                decimal percent;
                if (!decimal.TryParse(txtPercentValue.Text, out percent) || percent < 0)
                {
                    txtPercentValue.Focus();
                    MessageBox.Show("Bitte geben Sie einen gültigen Zuschlag in Prozent ein.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                ClsComboBoxItem day = (ClsComboBoxItem)cmbDay.SelectedItem;

                AdditionalFeeRow cRow = new AdditionalFeeRow();
                foreach (AdditionalFeeRow existing in cRow.GetAllAdditionalFeeRows(selectedFee.AdditionalFeeNr, ClsGlobal.cConfig.ConnectionString) ?? new List<AdditionalFeeRow>())
                    if (existing.FeeDetail.DayNumber == (int)day.Tag)
                        cRow.Delete(selectedFee.AdditionalFeeNr, existing.FeeDetail.AdditionalFeeDetailNr, ClsGlobal.cConfig.ConnectionString);

                cRow.AdditionalFeeNr = selectedFee.AdditionalFeeNr;
                cRow.FeeDetail.Name = selectedFee.Name + " " + day.ToString();
                cRow.FeeDetail.PercentValue = (double)percent;
                cRow.FeeDetail.DayNumber = (int)day.Tag;
                if (cRow.FeeDetail.Save(ClsGlobal.cConfig.ConnectionString) && cRow.Save(ClsGlobal.cConfig.ConnectionString))
                {
                    txtPercentValue.Text = "";
                    SetFeeRowsToListView();
                }
                else
                    MessageBox.Show("Der Zuschlag konnte nicht gespeichert werden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmAdditionalFee::cmdAddRow_Click()::Error: see verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAdditionalFee::cmdAddRow_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void cmdDeleteRow_Click(object sender, EventArgs e)
        {
            try
            {
                AdditionalFeeRow cSelected = (AdditionalFeeRow)lvFeeRows.SelectedObject;
                if (cSelected == null)
                {
                    MessageBox.Show("Bitte wählen Sie einen Zuschlag aus.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (cSelected.Delete(cSelected.AdditionalFeeNr, cSelected.FeeDetail.AdditionalFeeDetailNr, ClsGlobal.cConfig.ConnectionString))
                    SetFeeRowsToListView();
                else
                    MessageBox.Show("Der Zuschlag konnte nicht gelöscht werden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmAdditionalFee::cmdDeleteRow_Click()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAdditionalFee::cmdDeleteRow_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

using System;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Dialog for one employee line of a Regie report: name, day, working time from/to and pause
    /// in minutes; the hours are the span less the pause. Opened with null for a new line or with
    /// the selected line for editing. OK leaves ActionCanceled false and hands the entered line in
    /// CurrentEmployeeDetails, carrying the numbers of the edited line so the caller can match it.
    /// </summary>
    public partial class frmRegieMitarbeiterDetail : AlgoForm
    {
        private RegieEmployee regieEmployeeRow;

        /// <summary>
        /// True until the dialog is closed with OK.
        /// </summary>
        public bool ActionCanceled { get; private set; }

        /// <summary>
        /// The entered line; null until the dialog is closed with OK.
        /// </summary>
        public RegieEmployee CurrentEmployeeDetails { get; private set; }

        public frmRegieMitarbeiterDetail(RegieEmployee regieEmployee)
        {
            ActionCanceled = true;
            CurrentEmployeeDetails = null;
            regieEmployeeRow = regieEmployee;

            InitializeComponent();
        }

        private void frmRegieMitarbeiterDetail_Load(object sender, EventArgs e)
        {
            try
            {
                SetTexts();

                if (regieEmployeeRow != null)
                {
                    txtEmployeeName.Text = regieEmployeeRow.EmployeeName;
                    if (regieEmployeeRow.WorkingTimeFrom > DateTime.MinValue)
                    {
                        dtmDate.Value = regieEmployeeRow.WorkingTimeFrom.Date;
                        dtmWorkingTimeFrom.Value = regieEmployeeRow.WorkingTimeFrom;
                    }
                    if (regieEmployeeRow.WorkingTimeTo > DateTime.MinValue)
                    {
                        dtmWorkingTimeTo.Value = regieEmployeeRow.WorkingTimeTo;
                    }
                    numPauseDuration.Value = Math.Min(numPauseDuration.Maximum, Math.Max(0, (decimal)regieEmployeeRow.PauseDuration));
                }
                else
                {
                    DateTime now = DateTime.Now;
                    dtmDate.Value = now.Date;
                    dtmWorkingTimeFrom.Value = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
                    dtmWorkingTimeTo.Value = dtmWorkingTimeFrom.Value;
                    numPauseDuration.Value = 0;
                }

                ShowHoursSum();
                txtEmployeeName.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmRegieMitarbeiterDetail::frmRegieMitarbeiterDetail_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmRegieMitarbeiterDetail::frmRegieMitarbeiterDetail_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmRegieMitarbeiterDetail_");
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmRegieMitarbeiterDetail::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmRegieMitarbeiterDetail::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
            }
        }

        /// <summary>
        /// Begin of the work: the chosen day with the time of the from picker, seconds cut off.
        /// </summary>
        private DateTime GetWorkingTimeFrom()
        {
            DateTime day = dtmDate.Value;
            DateTime time = dtmWorkingTimeFrom.Value;
            return new DateTime(day.Year, day.Month, day.Day, time.Hour, time.Minute, 0);
        }

        /// <summary>
        /// End of the work: the chosen day with the time of the to picker, seconds cut off.
        /// </summary>
        private DateTime GetWorkingTimeTo()
        {
            DateTime day = dtmDate.Value;
            DateTime time = dtmWorkingTimeTo.Value;
            return new DateTime(day.Year, day.Month, day.Day, time.Hour, time.Minute, 0);
        }

        /// <summary>
        /// Hours worked: from/to span in minutes less the pause minutes, in hours with two decimals.
        /// For example, 07:00 to 16:00 with a 30 minute pause gives 8.5.
        /// </summary>
        private double GetHoursSum()
        {
            double minutes = (GetWorkingTimeTo() - GetWorkingTimeFrom()).TotalMinutes - (double)numPauseDuration.Value;
            return Math.Round(minutes / 60D, 2);
        }

        private void ShowHoursSum()
        {
            txtHoursSum.Text = GetHoursSum().ToString();
        }

        private void WorkingTime_ValueChanged(object sender, EventArgs e)
        {
            ShowHoursSum();
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtEmployeeName.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Bitte geben Sie den Namen des Mitarbeiters ein.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtEmployeeName.Focus();
                    return;
                }

                if (GetHoursSum() <= 0)
                {
                    MessageBox.Show("Die Arbeitszeit ist ungültig. Das Ende muss nach dem Beginn und der Pause liegen.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dtmWorkingTimeTo.Focus();
                    return;
                }

                RegieEmployee regieEmployee = new RegieEmployee();
                // The numbers of the edited line go along, so the caller finds the line to change.
                if (regieEmployeeRow != null)
                {
                    regieEmployee.RegieEmployeeNr = regieEmployeeRow.RegieEmployeeNr;
                    regieEmployee.RegieReportNr = regieEmployeeRow.RegieReportNr;
                    regieEmployee.IsExistingRow = regieEmployeeRow.IsExistingRow;
                }
                regieEmployee.EmployeeName = txtEmployeeName.Text.Trim();
                regieEmployee.WorkingTimeFrom = GetWorkingTimeFrom();
                regieEmployee.WorkingTimeTo = GetWorkingTimeTo();
                regieEmployee.PauseDuration = (double)numPauseDuration.Value;
                regieEmployee.HoursSum = GetHoursSum();

                CurrentEmployeeDetails = regieEmployee;
                ActionCanceled = false;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmRegieMitarbeiterDetail::cmdOk_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmRegieMitarbeiterDetail::cmdOk_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
            }
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            ActionCanceled = true;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

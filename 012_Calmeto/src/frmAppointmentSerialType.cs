using System;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Sets the recurrence of an appointment: the serial type (daily, weekly, monthly, yearly),
    /// the clock times of the occurrences and the first and last day of the series. The caller
    /// hands in a copy through Appointment and, on DialogResult.OK, takes back its four cycle
    /// fields: CycleStart (first day and start time), CycleEnd (last day and end time), IsCyclic
    /// and SerialTyp. cmdRemoveSerial ends with OK too and takes the recurrence away.
    /// </summary>
    public partial class frmAppointmentSerialType : AlgoForm
    {
        private VerlogAppointment appointment = new VerlogAppointment();

        public frmAppointmentSerialType()
        {
            this.SuspendLayout();
            InitializeComponent();
            this.ResumeLayout();
        }

        #region Properties

        public VerlogAppointment Appointment
        {
            get { return appointment; }
            set { appointment = value; }
        }

        #endregion

        #region Methods to view

        private void frmAppointmentSerialType_Load(object sender, EventArgs e)
        {
            SetTexts();
            SetValuesIntoScreen();
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmAppointmentSerialType_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmAppointmentSerialType::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAppointmentSerialType::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_APPOINTMENTS);
            }
        }

        /// <summary>
        /// A series shows its stored cycle. An appointment without one starts the series at its own
        /// start, with its own times, and ends it on the day of CycleEnd (a week later for a new
        /// appointment), or a week after the start when that day lies before the start.
        /// </summary>
        private void SetValuesIntoScreen()
        {
            switch (appointment.SerialTyp)
            {
                case AppointmentType.Daily: optDaily.Checked = true; break;
                case AppointmentType.Monthly: optMonthly.Checked = true; break;
                case AppointmentType.Yearly: optYearly.Checked = true; break;
                default: optWeekly.Checked = true; break;
            }
            if (appointment.IsCyclic)
            {
                txtCycleStartDate.Value = appointment.CycleStart;
                txtStartTime.Value = appointment.CycleStart;
                txtCycleEndDate.Value = appointment.CycleEnd;
                txtEndTime.Value = appointment.CycleEnd;
            }
            else
            {
                txtCycleStartDate.Value = appointment.StartDate;
                txtStartTime.Value = appointment.StartDate;
                if (appointment.CycleEnd.Date >= appointment.StartDate.Date)
                    txtCycleEndDate.Value = appointment.CycleEnd;
                else
                    txtCycleEndDate.Value = appointment.StartDate.AddDays(7);
                txtEndTime.Value = appointment.EndDate;
            }
        }

        #endregion

        #region user action events

        /// <summary>
        /// The end time must lie after the start time and the last day not before the first,
        /// as frmAppointment asks of a single appointment.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            DateTime from = txtCycleStartDate.Value.Date.Add(txtStartTime.Value.TimeOfDay);
            DateTime to = txtCycleEndDate.Value.Date.Add(txtEndTime.Value.TimeOfDay);
            if (to.TimeOfDay > from.TimeOfDay && to.Date >= from.Date)
            {
                appointment.CycleStart = from;
                appointment.CycleEnd = to;
                appointment.IsCyclic = true;
                if (optDaily.Checked) appointment.SerialTyp = AppointmentType.Daily;
                else if (optMonthly.Checked) appointment.SerialTyp = AppointmentType.Monthly;
                else if (optYearly.Checked) appointment.SerialTyp = AppointmentType.Yearly;
                else appointment.SerialTyp = AppointmentType.Weekly;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                ClsLog.Instance.LOG_ERR("frmAppointmentSerialType::cmdOk_Click():End of the series must be after its beginning!", ClsGlobal.COMPONENT_APPOINTMENTS);
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmAppointment_msgDateValuesNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdRemoveSerial_Click(object sender, EventArgs e)
        {
            appointment.IsCyclic = false;
            appointment.SerialTyp = AppointmentType.None;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion
    }
}

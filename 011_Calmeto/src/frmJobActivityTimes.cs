using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Shows the activity times booked on one job (T_AuftragAufwand): employee, kind of booking,
    /// begin, end and duration of each entry, and the total duration.
    /// </summary>
    public partial class frmJobActivityTimes : AlgoForm
    {
        private long jobNr = -1;

        /// <param name="jobNr">The job number (the running number of the job's number cycle).</param>
        public frmJobActivityTimes(long jobNr)
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvActivities);
            this.jobNr = jobNr;
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmJobActivityTimes_Load(object sender, EventArgs e)
        {
            lblJobNrValue.Text = jobNr.ToString();
            SetActivitiesToListView();
            SetTexts();
        }

        private void SetActivitiesToListView()
        {
            try
            {
                // An end at or before 1 Jan 2002 counts as not set, as in frmChangeJobActivityTimes.
                DateTime minValue = new DateTime(2002, 1, 1);

                colEmployee.AspectGetter = delegate (object x)
                {
                    ClsEmployee employee = ((JobActivityTimes)x).Employee;
                    return (employee != null) ? employee.WholeName : "";
                };
                colWorkingStep.AspectGetter = delegate (object x) { return ((JobActivityTimes)x).Buchungsart; };
                colBeginDateTime.AspectGetter = delegate (object x) { return ((JobActivityTimes)x).BeginDateTime; };
                colEndDateTime.AspectGetter = delegate (object x)
                {
                    DateTime end = ((JobActivityTimes)x).EndDateTime;
                    if (end > minValue)
                        return end;
                    return "";
                };
                colDuration.AspectGetter = delegate (object x)
                {
                    JobActivityTimes activity = (JobActivityTimes)x;
                    return activity.FormattedDuration(activity.Duration);
                };

                JobActivityTimes cJobActivity = new JobActivityTimes();
                List<JobActivityTimes> activities = cJobActivity.GetAllJobActivities(jobNr, ClsGlobal.cConfig.ConnectionString);
                lvActivities.SetObjects(activities);
                // GetAllJobActivities adds up the durations of the entries it read.
                lblTotalDurationValue.Text = cJobActivity.FormattedDurationTotal;
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmJobActivityTimes::SetActivitiesToListView()::Error: The load of activity times to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobActivityTimes::SetActivitiesToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_JOB);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmJobActivityTimes_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmJobActivityTimes::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobActivityTimes::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_JOB);
            }
        }

        #endregion

        #region user action events

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// Lists all jobs with a search field. Several rows can be selected; Choose raises
    /// SelectedJobs with the chosen jobs and closes the screen. Abort raises nothing.
    /// </summary>
    public partial class frmSearchJobs : AlgoForm
    {
        #region Events

        public event EventHandler<SelectedJobsEventArgs> SelectedJobs;

        #endregion

        public frmSearchJobs()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvJobs);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmSearchJobs_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetJobsToListView();
            SetTexts();
            txtSearchItem.Focus();
        }

        private void SetJobsToListView()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lvJobs.SuspendLayout();

                colJobNr.AspectGetter = delegate (object x) { return ((DocumentJob)x).NumberCycle.ToString(); };
                colDate.AspectGetter = delegate (object x) { return ((DocumentJob)x).Date; };
                colCustomerName.AspectGetter = delegate (object x)
                {
                    ClsCustomer c = ((DocumentJob)x).Receiver as ClsCustomer;
                    if (c == null) return "";
                    if (c.CustomerName.Trim().Length > 0) return c.CustomerName;
                    return (c.LastName + " " + c.FirstName).Trim();
                };
                colNettoAmount.AspectGetter = delegate (object x) { return ((DocumentJob)x).TotalNettoAmount; };

                List<DocumentJob> jobs = null;
                OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                if (conn != null)
                {
                    jobs = new DocumentJob().GetAllJobs(conn);
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                lvJobs.SetObjects(jobs);

                lvJobs.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmSearchJobs::SetJobsToListView()::Error: The load of jobs to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchJobs::SetJobsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_JOB);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmSearchJobs_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchJobs::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchJobs::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_JOB);
            }
        }

        private void ChooseJobs()
        {
            try
            {
                List<DocumentJob> chosenJobs = new List<DocumentJob>();
                foreach (object item in lvJobs.SelectedObjects)
                    chosenJobs.Add((DocumentJob)item);

                if (chosenJobs.Count > 0)
                {
                    EventHandler<SelectedJobsEventArgs> handler = this.SelectedJobs;
                    if (handler != null)
                        handler(this, new SelectedJobsEventArgs(chosenJobs, chosenJobs.Count));
                    this.Close();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmSearchJobs_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchJobs::ChooseJobs()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchJobs::ChooseJobs():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_JOB);
            }
        }

        #endregion

        #region user action events

        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            ClsGlobal.TimedFilter(lvJobs, txtSearchItem.Text, 0);
        }

        private void lvJobs_DoubleClick(object sender, EventArgs e)
        {
            ChooseJobs();
        }

        private void cmdChoose_Click(object sender, EventArgs e)
        {
            cmdChoose.Enabled = false;
            ChooseJobs();
            cmdChoose.Enabled = true;
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}

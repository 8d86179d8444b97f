/*
 * Defines a per-job row type and a report handler that hands a list of those rows to a List &
 * Label instance. The handler first registers header variables from ReportBase members, such as
 * report name, date, footer, date range and net total. It then sets the row list as data source
 * and the project file, and either previews, prints or opens the designer. List & Label errors
 * appear as warning message boxes, except a user abort, which is ignored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using combit.ListLabel23;

namespace Calmeto
{
    /// <summary>
    /// One instance is one element of the list passed as the report's data source, so the report
    /// reads these four properties for each job.
    /// </summary>
    public class AllJobsReportLine : ReportLine
    {
        /// <summary>
        /// The field defaults to 1, and the constructor assigns 1 again.
        /// </summary>
        private int      jobStatus       = 1;
        private bool     isBillCreated   = false;
        private string   jobName         = "";
        private string   customerDescription = "";

        /// <summary>
        /// Re-assigns the same defaults as the field initializers, so a new line has status 1, no
        /// bill and two empty strings.
        /// </summary>
        public AllJobsReportLine()
        {
            jobStatus = 1;
            isBillCreated = false;
            jobName = "";
            customerDescription = "";
        }

        public int JobStatus
        {
            get
            {
                return jobStatus;
            }
            set
            {
                jobStatus = value;
            }
        }

        public bool IsBillCreated
        {
            get
            {
                return isBillCreated;
            }
            set
            {
                isBillCreated = value;
            }
        }

        public string JobName
        {
            get
            {
                return jobName;
            }
            set
            {
                jobName = value;
            }
        }

        public string CustomerDescription
        {
            get
            {
                return customerDescription;
            }
            set
            {
                customerDescription = value;
            }
        }
    }

    public class HandleAllJobsReport : ReportBase
    {
        private List< AllJobsReportLine> allJobsList = new List<AllJobsReportLine>();

        public HandleAllJobsReport(ListLabel listLabel_) : base(listLabel_)
        {

        }
        /// <summary>
        /// Calls the base registration first, then adds this report's variables. Any exception is
        /// caught and shown, so a failure partway leaves the earlier variables registered and the
        /// caller carries on.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();

            try
            {
                listLabel.Variables.Add("Data.Reportname", TextBlock.ReportName);
                listLabel.Variables.Add("Data.Date", ReportCreationDate);
                listLabel.Variables.Add("Data.Footer", TextBlock.Footer);
                listLabel.Variables.Add("Data.ReportSubject", TextBlock.Subject);
                listLabel.Variables.Add("Data.PaymentTerms", TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.StartDate", StartDate);
                listLabel.Variables.Add("Data.EndDate", EndDate);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", ShowReportHeading);
                listLabel.Variables.Add("Data.TotalJobsNettoAmount", TotalNettoAmount);
                // Both create methods set AutoMasterMode to AsVariables right after this call, so
                // this AsFields value only lasts until then.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception ex)
            {
                MessageBox.Show("HandleAllJobsReport::RegisterVariables()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// The outer try catches only ListLabelException; any other exception type goes up to the
        /// caller.
        /// </summary>
        public void CreateReport(List<AllJobsReportLine> jobList_)
        {
            try
            {
                RegisterVariables();
                // RegisterVariables has already run at this point, so the header variables are in
                // place before the row list is attached.
                listLabel.DataSource = jobList_;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                // AbsReportFile is the project the print uses, and AutoShowSelectFile is turned
                // off below, so no file selection dialog appears.
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;
                    // With Preview set, output goes to the preview window without the print
                    // options dialog; otherwise a normal print shows that dialog first.
                    if (Preview == true)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = false;
                        listLabel.Print(LlProject.List);
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = true;
                        listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException ex)
                {
                    // A user abort, such as cancelling a dialog, counts as a normal outcome, so no
                    // message is shown.
                    if (ex is LL_User_Aborted_Exception)
                    {
                    }
                    else
                    {
                        MessageBox.Show("HandleAllJobsReport::CreateReportList()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException ex)
            {
                MessageBox.Show("HandleAllJobsReport::CreateReportList()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same setup as CreateReport, but the Designer flag chooses the branch: when set, the
        /// designer opens on the project file instead of a print. When not set, the method prints
        /// normally with the options dialog.
        /// </summary>
        public void CreateReportForDesigner(List<AllJobsReportLine> jobList_)
        {
            try
            {
                RegisterVariables();
                listLabel.DataSource = jobList_;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;
                    if (Designer == true)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = false;
                        listLabel.Design();
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = true;
                        listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException ex)
                {
                    // As in CreateReport, an abort by the user is swallowed, and any other List &
                    // Label error is reported.
                    if (ex is LL_User_Aborted_Exception)
                    {
                    }
                    else
                    {
                        MessageBox.Show("HandleAllJobReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException ex)
            {
                MessageBox.Show("HandleAllJobsReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}

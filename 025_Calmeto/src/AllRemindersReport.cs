/*
 * Turns a list of reminder lines into a List & Label list report, shown as a preview, sent to the
 * printer or opened in the designer. AllRemindersReportLine is the row type bound as the data
 * source. HandleAllRemindersReport first registers header variables from its base report and
 * TextBlock, then binds the rows, sets the project file and starts printing or designing. Both
 * entry points call RegisterVariables before anything else, so the caller must fill in the report
 * properties beforehand. Errors from List & Label are shown in a warning box instead of being
 * thrown, and a cancel by the user is swallowed silently.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using combit.ListLabel23;
using combit.ListLabel23.DataProviders;
using combit.ListLabel23.Preview;

namespace Calmeto
{
    public class AllRemindersReportLine : ReportLine
    {
        /// <summary>
        /// Resets every field to today, zero and an empty string, so a newly created line binds to
        /// the report without a null name.
        /// </summary>
        public AllRemindersReportLine()
        {
            maturityDate = DateTime.Today;
            reminderExpences = 0M;
            reminderName = "";
        }

        private DateTime maturityDate = System.DateTime.Today;
        public DateTime MaturityDate
        {
            get { return maturityDate; }
            set { maturityDate = value; }
        }

        private Decimal reminderExpences = 0M;
        public Decimal ReminderExpences
        {
            get { return reminderExpences; }
            set { reminderExpences = value; }
        }

        private string reminderName = "";
        public string ReminderName
        {
            get { return reminderName; }
            set { reminderName = value; }
        }
    }

    public class HandleAllRemindersReport : ReportBase
    {
        //
        // Konstruktor
        //
        public HandleAllRemindersReport(ListLabel listLabel_)
            : base(listLabel_)
        {
        }

        //
        // Member
        //
        List<AllRemindersReportLine> allRemindersList = new System.Collections.Generic.List<AllRemindersReportLine>();

        //
        // Methoden
        //
        public override void RegisterVariables()
        {
            // The base registration runs first, so the variables added below join whatever
            // ReportBase registers on the same ListLabel instance.
            base.RegisterVariables();
            // A failure while adding is shown in a warning box and the method returns normally, so
            // the variables added up to that point stay registered.
            try
            {
                //
                // DokumentenType
                //
                listLabel.Variables.Add("Data.Reportname", base.TextBlock.ReportName);

                //
                // Zusätzliche Informationen
                //
                listLabel.Variables.Add("Data.Date", this.ReportCreationDate);

                //
                // Fussleiste des Reports
                //
                listLabel.Variables.Add("Data.Footer", base.TextBlock.Footer);

                //
                // Subject des Reports des Reports Variablen "Data.ReportSubject"
                //
                listLabel.Variables.Add("Data.ReportSubject", base.TextBlock.Subject);

                listLabel.Variables.Add("Data.PaymentTerms", base.TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.StartDate", this.StartDate);
                listLabel.Variables.Add("Data.EndDate", this.EndDate);

                listLabel.Variables.Add("Data.ShowReportHeadingInReports", this.ShowReportHeading);

                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception x)
            {
                MessageBox.Show("HandleAllRemindersReport::RegisterVariables()::Error: " + x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public void CreateReport(List<AllRemindersReportLine> remindersList)
        {
            try
            {
                this.RegisterVariables();
                listLabel.DataSource = remindersList;
                // This is assigned after RegisterVariables, so AsVariables replaces the AsFields
                // mode set there and is the mode in force when printing.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = this.AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;
                    // Preview opens the preview window without the print options dialog; otherwise
                    // output goes to the printer and the options dialog is shown.
                    if (this.Preview == true)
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
                catch (ListLabelException x)
                {
                    // A user cancel ends the method quietly; any other List & Label error is shown
                    // as a warning.
                    if (x is LL_User_Aborted_Exception)
                    {
                        // Abbruchknopf gedrückt
                    }
                    else
                    {
                        MessageBox.Show("HandleAllRemindersReport::CreateReportList()::Error: " + x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException x)
            {
                // Catches List & Label errors thrown while binding the data or setting the project
                // file; other exception types reach the caller.
                MessageBox.Show("HandleAllRemindersReport::CreateReportList()::Error: " + x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the designer on the bound rows when Designer is set, so the layout can be edited
        /// against real data; when it is not set, the report goes to the printer with the options
        /// dialog, as in the non-preview path of CreateReport.
        /// </summary>
        public void CreateReportForDesigner(List<AllRemindersReportLine> reminderList)
        {
            try
            {
                this.RegisterVariables();
                listLabel.DataSource = reminderList;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = this.AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;
                    if (this.Designer == true)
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
                catch (ListLabelException x)
                {
                    if (x is LL_User_Aborted_Exception)
                    {
                        // Abbruchknopf gedrückt
                    }
                    else
                    {
                        MessageBox.Show("HandleAllRemindersReport::CreateReportForDesigner()::Error: " + x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException x)
            {
                MessageBox.Show("HandleAllRemindersReport::CreateReportForDesigner()::Error: " + x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}

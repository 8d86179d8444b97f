/*
 * Drives the List & Label engine held by the base class to print, preview or design the
 * all-employees list. Each public entry point first registers the report's header variables. It
 * then binds the given employee lines as the data source, points the engine at the base class's
 * report file, and picks an output mode from the Preview or Designer flag. Engine errors are shown
 * in a message box and not rethrown, and a user cancel is passed over silently.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    public class HandleAllEmployeesReport : ReportBase
    {
        List<AllEmployeesReportLine> allEmployeesList = new List<AllEmployeesReportLine>();

        public HandleAllEmployeesReport(combit.ListLabel23.ListLabel listLabel_) : base(listLabel_)
        {
        }

        public void CreateReport(List<AllEmployeesReportLine> employeeList)
        {
            try
            {
                // RegisterVariables must run before the mode is set, because it ends by setting
                // AutoMasterMode to AsFields; the assignment below replaces that with AsVariables,
                // and the later value is the one the print uses.
                RegisterVariables();

                listLabel.DataSource = employeeList;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    // With Preview set, output goes to the preview window and the print options
                    // dialog is skipped; otherwise the user gets the print options dialog before
                    // normal printing.
                    if (Preview)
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
                catch (ListLabelException e)
                {
                    // A LL_User_Aborted_Exception means the user cancelled, so only other engine
                    // errors are reported.
                    if (!(e is LL_User_Aborted_Exception))
                        MessageBox.Show("HandleAllEmployeesReport::CreateReportList()::Error: " + e.Message,
                                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (ListLabelException x)
            {
                // This outer handler catches a ListLabelException raised while binding the data
                // source or project file, before printing starts, since RegisterVariables handles
                // its own exceptions.
                MessageBox.Show("HandleAllEmployeesReport::CreateReportList()::Error: " + x.Message,
                                "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Works like CreateReport, but the Designer flag chooses between opening the interactive
        /// designer on the same project file and data, and printing normally with the options
        /// dialog.
        /// </summary>
        public void CreateReportForDesigner(List<AllEmployeesReportLine> employeesList)
        {
            try
            {
                RegisterVariables();

                listLabel.DataSource = employeesList;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    if (Designer)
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
                catch (ListLabelException e)
                {
                    if (!(e is LL_User_Aborted_Exception))
                        MessageBox.Show("HandleAllEmployeesReport::CreateReportForDesigner()::Error: " + e.Message,
                                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (ListLabelException x)
            {
                MessageBox.Show("HandleAllEmployeesReport::CreateReportForDesigner()::Error: " + x.Message,
                                "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Calls the base registration first, then adds the text block fields, the creation date
        /// and the heading flag under the Data. prefix, the names under which the report project
        /// can use them.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();

            try
            {
                listLabel.Variables.Add("Data.Reportname", TextBlock.ReportName);
                listLabel.Variables.Add("Data.ReportCreationDate", ReportCreationDate);
                listLabel.Variables.Add("Data.Footer", TextBlock.Footer);
                listLabel.Variables.Add("Data.ReportSubject", TextBlock.Subject);
                listLabel.Variables.Add("Data.PaymentTerms", TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", ShowReportHeading);
                // Field mode is set here, but both callers replace it with AsVariables right after
                // this method returns.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception e)
            {
                // Any failure while adding variables is shown and swallowed, so the caller goes on
                // to print with whatever variables were added before the error.
                MessageBox.Show("HandleAllDeliveryNotesReport::RegisterVariables()::Error: " + e.Message,
                                "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}

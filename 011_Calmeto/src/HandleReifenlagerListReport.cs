/*
 * Prints, previews or designs a List & Label list project whose rows are a list of
 * ReifenlagerReportLine objects, using the ListLabel instance and project path held by ReportBase.
 * Each entry point first calls RegisterVariables, which adds the base-class variables and the
 * report-level Data.* values. It then binds the rows as DataSource, points List & Label at
 * AbsReportFile and lets the Preview or Designer flag pick the output. A cancel by the user inside
 * List & Label is ignored, and other List & Label errors are shown in a message box rather than
 * rethrown.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    public class HandleReifenlagerListReport : ReportBase
    {
        private List<ReifenlagerReportLine> allReportLines = new List<ReifenlagerReportLine>();

        public HandleReifenlagerListReport(ListLabel listLabel_) : base(listLabel_)
        {
        }

        /// <summary>
        /// The list passed in is what gets bound and printed. In preview mode the result appears on
        /// screen without the print options dialog, and otherwise it goes to the normal destination
        /// after that dialog.
        /// </summary>
        public void CreateReport(List<ReifenlagerReportLine> reportList)
        {
            try
            {
                RegisterVariables();

                listLabel.DataSource = reportList;
                // RegisterVariables has just left AutoMasterMode at AsFields, and this assignment
                // replaces it, so AsVariables is the mode when Print runs. Calling
                // RegisterVariables after this line would leave AsFields in effect.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    // The project file is fixed by AutoProjectFile, so the file selection dialog
                    // is suppressed in both branches.
                    listLabel.AutoShowSelectFile = false;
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
                catch (ListLabelException l_ex)
                {
                    // A cancel raised as LL_User_Aborted_Exception ends the method silently. Any
                    // other List & Label error from Print is reported and the method returns
                    // normally.
                    if (l_ex is LL_User_Aborted_Exception) { }
                    else
                    {
                        MessageBox.Show("HandleReifenlagerListReport::CreateReportList()::Error: " + l_ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException ex)
            {
                // This catches ListLabelException thrown while the data source and project file
                // are being set. Exceptions of other types are not caught here and reach the
                // caller.
                MessageBox.Show("HandleReifenlagerListReport::CreateReportList()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The setup is the same as in CreateReport, but here the Designer flag decides and Preview
        /// is not read. When Designer is true, the List &amp; Label designer opens on the project;
        /// otherwise a normal print with the options dialog runs.
        /// </summary>
        public void CreateReportForDesigner(List<ReifenlagerReportLine> reifenlagerList)
        {
            try
            {
                RegisterVariables();

                listLabel.DataSource = reifenlagerList;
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
                catch (ListLabelException l_ex)
                {
                    if (l_ex is LL_User_Aborted_Exception) { }
                    else
                    {
                        MessageBox.Show("HandleReifenlagerListReport::CreateReportForDesigner()::Error: " + l_ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException ex)
            {
                MessageBox.Show("HandleReifenlagerListReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The base variables are added first, then the report name, description, date range,
        /// creation date and text-block values under Data.* names. Any exception is caught and
        /// shown, so a failing Add skips the remaining ones and the AsFields assignment, and the
        /// caller still goes on to print.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();

            try
            {
                listLabel.Variables.Add("Data.Reportname", this.TextBlock.ReportName);
                listLabel.Variables.Add("Data.ReportDescription", this.ReportDescription);
                listLabel.Variables.Add("Data.StartDate", this.StartDate);
                listLabel.Variables.Add("Data.EndDate", this.EndDate);
                listLabel.Variables.Add("Data.CreationDate", this.ReportCreationDate);
                listLabel.Variables.Add("Data.Footer", this.TextBlock.Footer);
                listLabel.Variables.Add("Data.ReportSubject", this.TextBlock.Subject);
                listLabel.Variables.Add("Data.PaymentTerms", this.TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", this.ShowReportHeading);
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception ex)
            {
                MessageBox.Show("HandleReifenlagerListReport::RegisterVariables()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

    }
}

/*
 * Prints, previews, exports or opens in the designer a List & Label list report fed from a list of
 * open-bill lines. Each entry point calls RegisterVariables first, which adds the ReportBase
 * variables and the open-bill totals and sets AutoMasterMode to AsVariables. The caller then binds
 * the given list as DataSource and sets AsFields, which only works in that order. Which path runs
 * depends on the ReportBase flags Preview and Designer, and printing uses the project at
 * AbsReportFile. User aborts are swallowed; other List & Label errors are shown, and export errors
 * are also logged.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms ;

namespace Calmeto
{
    /// <summary>
    /// All calls share the ListLabel instance given to the constructor through ReportBase, so
    /// variables, data source and export options set by one call stay on it for the next.
    /// </summary>
    public class HandleAllOpenBillsReport : ReportBase
    {
        List<AllOpenBillsReportLine> allOpenBillsList = new List<AllOpenBillsReportLine>();
        public HandleAllOpenBillsReport(ListLabel listLabel_) : base(listLabel_)
        {
            /****************************************
             * 
             * HandleAllOpenBillsReport:: The class for all open bills report handling
             * 
             * ***************************************/
        }


        /// <summary>
        /// Previews or prints openBillList with the project at AbsReportFile; errors are only
        /// shown, never returned or thrown for List &amp; Label failures.
        /// </summary>
        public void CreateReport(List<AllOpenBillsReportLine> openBillList)
        {
            /****************************************
             * CreateReport:: The method to create a report
             *  @openBillList        --> <AllOpenBillsReportLine> list, contains open bills passed from usercontrol panel
             * ***************************************/

            try
            {

                // Runs before the data source is bound; it ends by setting AsVariables, which the
                // AsFields line below has to override.
                RegisterVariables();

                listLabel.DataSource = openBillList;

                // With AsFields each open-bill line is fed to the project as a table row; moving
                // this above RegisterVariables would leave the engine in AsVariables mode.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;

                // No file-selection dialog is shown, so AbsReportFile must already name the
                // project to print.
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    // Preview true opens the on-screen preview without print options; Preview
                    // false prints normally after the print options dialog.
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
                catch (ListLabelException exception)
                {

                    // A user abort is not reported; every other List & Label error gets a message
                    // box.
                    if (exception is LL_User_Aborted_Exception)
                    {

                    }
                    else
                    {
                        MessageBox.Show("HandleAllOpenBillsReport::CreateReportList()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }

            }
            catch (ListLabelException exception)
            {
                // Covers List & Label errors from binding and setup; other exception types pass
                // through to the caller.
                MessageBox.Show("HandleAllOpenBillsReport::CreateReportList()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

        }



        /// <summary>
        /// Exports openBillList through exportConfiguration and returns true when the export
        /// finishes or the user aborts it, false when another List &amp; Label error occurs; other
        /// exception types propagate.
        /// </summary>
        public virtual bool CreateExportReport(List<AllOpenBillsReportLine> openBillList, ExportConfiguration exportConfiguration)
        {

            /****************************************
             * CreateExportReport:: The method to export a report
             *  @openBillList        --> <AllOpenBillsReportLine> list, contains open bills passed from usercontrol panel
             * ***************************************/
            bool returnValue = false;


            try
            {

                RegisterVariables();

                listLabel.DataSource = openBillList;

                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;

                try
                {
                    // The leading Clear drops options an earlier run left on the shared instance,
                    // and the trailing one resets them afterwards; when Export throws, only the
                    // next run's leading Clear removes what is left.
                    listLabel.ExportOptions.Clear();

                    listLabel.Export(exportConfiguration);

                    listLabel.ExportOptions.Clear();

                    // Set only if Export returned normally.
                    returnValue = true;

                }
                catch (ListLabelException exception)
                {

                    // An abort returns true as well, so the caller sees a cancelled export as a
                    // successful one.
                    if (exception is LL_User_Aborted_Exception)
                    {

                        returnValue = true;                                             // if user aborted set returnValue to true

                    }
                    else
                    {
                        // Other List & Label errors are shown and logged under
                        // COMPONENT_OPEN_BILLS, leaving returnValue false.
                        MessageBox.Show("HandleAllOpenBillsReport::CreateExportReport()::User aborted exception: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        ClsLog.Instance.LOG_ERR("HandleAllOpenBillsReport::CreateExportReport()::User aborted exception: " + exception.Message, ClsGlobal.COMPONENT_OPEN_BILLS);

                    }
                }

            }
            catch (ListLabelException exception)
            {
                // Setup errors before the export also end with false.
                MessageBox.Show("HandleAllOpenBillsReport::CreateExportReport()::Error: " + exception.Message, "Verlog");

                ClsLog.Instance.LOG_ERR("HandleAllOpenBillsReport::CreateExportReport()::Error: " + exception.Message, ClsGlobal.COMPONENT_OPEN_BILLS);


            }

            return returnValue;
        }




        /// <summary>
        /// With Designer true, opens the project in the List &amp; Label designer with openBillList
        /// bound; with Designer false, prints normally after the print options dialog, without
        /// looking at Preview.
        /// </summary>
        public void CreateReportForDesigner(List<AllOpenBillsReportLine> openBillList)
        {
            /****************************************
             * CreateReportForDesigner:: The method to open a report in the designer
             *  @openBillList        --> <AllOpenBillsReportLine> list, contains open bills passed from usercontrol panel
             * ***************************************/
            try
            {
                RegisterVariables();

                listLabel.DataSource = openBillList;

                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;

                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    // Only Design is called in this branch; the destination and print options
                    // settings set just before it are the same as in the preview path.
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
                catch (ListLabelException exception)
                {

                    // Aborts are ignored; other errors are shown.
                    if (exception is LL_User_Aborted_Exception)
                    {

                    }
                    else
                    {
                        MessageBox.Show("HandleAllOpenBillReport::CreateReportForDesigner()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }

            }
            catch (ListLabelException exception)
            {
                MessageBox.Show("HandleAllOpenBillsReport::CreateReportForDesigner()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

        }


        /// <summary>
        /// Registers the base variables, then the open-bill ones; the project file looks them up by
        /// these names, so a rename has to be made in the project too.
        /// </summary>
        public override void RegisterVariables()
        {

            /****************************************
             * 
             * RegisterVariables:: Overridden method to handle list & label variables to be displayed on the report
             * 
             * ***************************************/

            base.RegisterVariables();

            try
            {
                // register frequently used report variables, which are global and will be visible in most reports 
                // report heading, creation date, subject, text block, header, address, print date, footer etc. are basically in ReportBase class

                listLabel.Variables.Add("Data.Reportname", TextBlock.ReportName);
                listLabel.Variables.Add("Data.Date", ReportCreationDate);
                listLabel.Variables.Add("Data.Footer", TextBlock.Footer);
                listLabel.Variables.Add("Data.ReportSubject", TextBlock.Subject);
                listLabel.Variables.Add("Data.PaymentTerms", TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.StartDate", StartDate);
                listLabel.Variables.Add("Data.EndDate", EndDate);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", ShowReportHeading);

                // All five totals are ReportBase values read now; later changes in the same call
                // are not seen by the report.
                listLabel.Variables.Add("Data.TotalNettoAmount", TotalNettoAmount);
                listLabel.Variables.Add("Data.TotalTaxAmount", TotalTaxAmount);
                listLabel.Variables.Add("Data.TotalBruttoAmount", TotalBruttoAmount);
                listLabel.Variables.Add("Data.TotalOpenAmount", TotalOpenAmount);
                listLabel.Variables.Add("Data.TotalUsedSkontoAmount", TotalUsedSkontoAmount);

                // Leaves AsVariables set; each caller here switches to AsFields right after this
                // method returns.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

            }
            catch (Exception exception)
            {
                // Catches every exception, so one failing Add stops the rest of the registrations
                // and the mode setting, while the caller still prints or exports.
                MessageBox.Show("HandleAllOpenBillsReport::RegisterVariables()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


    }
}

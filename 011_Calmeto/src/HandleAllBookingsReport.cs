/*
 * Prints, previews, exports or opens in the designer a List & Label list report fed from a list of
 * booking lines. Each public entry point first calls RegisterVariables, which adds the ReportBase
 * variables plus the booking totals and leaves AutoMasterMode at AsVariables. The caller then
 * binds the passed list as DataSource and switches AutoMasterMode to AsFields, so that order has
 * to stay. The Preview and Designer flags and the project path AbsReportFile are ReportBase state
 * and must be set before a call. A user abort ends a call quietly; other List & Label errors are
 * shown in a message box and, for exports, also logged.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms ;

namespace Calmeto
{
    /// <summary>
    /// Works through the single ListLabel instance passed to ReportBase, so every call reuses the
    /// same engine and its variables, data source and export options.
    /// </summary>
    public class HandleAllBookingsReport : ReportBase
    {
        List<AllBookingsReportLine> allBookingsList = new List<AllBookingsReportLine>();

        /// <summary>
        /// Grand total handed to the report as Data.TotalBookingAmount; it is read only when
        /// RegisterVariables runs, so callers set it through TotalBookingAmount before any of the
        /// three report methods.
        /// </summary>
        decimal totalBookingAmount = 0;
        /// <summary>
        /// Resets the total to 0, the same value the field initializer already gives, so a new
        /// instance starts with no booking total.
        /// </summary>
        public HandleAllBookingsReport(ListLabel listLabel_) : base(listLabel_)
        {
            /****************************************
             * 
             * HandleAllBookingsReport:: The class for allbookings report handling
             * 
             * ***************************************/

            this.totalBookingAmount = 0;
        }

        public decimal TotalBookingAmount { get => totalBookingAmount; set => totalBookingAmount = value; }


        /// <summary>
        /// Sends bookingList to preview or printer using the project at AbsReportFile; it returns
        /// nothing, so the caller cannot tell a finished print from an error that was only shown in
        /// a message box.
        /// </summary>
        public void CreateReport(List<AllBookingsReportLine> bookingList)
        {
            /****************************************
             * CreateReport:: The method to create a report
             *  @bookingList        --> <AllBookingsReportLine> list, contains bookings passed from usercontrol panel
             * ***************************************/

            try
            {
 
                // Must run before the data source and mode are set, because it ends by setting
                // AutoMasterMode to AsVariables, which the AsFields assignment below then
                // overrides.
                RegisterVariables();

                listLabel.DataSource = bookingList;

                // AsFields hands the list entries to the project as table fields, one row per
                // booking line, replacing the AsVariables value RegisterVariables left behind.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;

                // The file-selection dialog is switched off just below, so this path is used as is
                // and must point to an existing project.
                listLabel.AutoProjectFile = AbsReportFile;
       
                try
                {
                    listLabel.AutoShowSelectFile = false;

                    // Preview true shows the result on screen without the print options dialog;
                    // Preview false prints normally and shows the print options dialog first.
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

                    // A cancel by the user ends the call silently; only other List & Label errors
                    // reach the message box.
                    if (exception is LL_User_Aborted_Exception)
                    {

                    }
                    else
                    {
                        MessageBox.Show("HandleAllBookingsReport::CreateReportList()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }

            }
            catch (ListLabelException exception)
            {
                // Catches List & Label errors from the setup steps above; exceptions of other
                // types are not caught here and reach the caller, while RegisterVariables already
                // handles its own.
                MessageBox.Show("HandleAllBookingsReport::CreateReportList()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

        }



        /// <summary>
        /// Exports the bookings with the given ExportConfiguration and returns true on success or
        /// on a user abort, false when List &amp; Label reports another error; other exception
        /// types propagate to the caller.
        /// </summary>
        public virtual bool CreateExportReport(List<AllBookingsReportLine> allBookingsList, ExportConfiguration exportConfiguration)
        {

            /****************************************
             * CreateExportReport:: The method to export a report
             *  @allBookingsList        --> <AllBookingsReportLine> list, contains bookings passed from usercontrol panel
             * ***************************************/
            bool returnValue = false;


            try
            {

                RegisterVariables();

                listLabel.DataSource = allBookingsList;

                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;

                try
                {
                    // Clearing first keeps options left on the shared instance by an earlier
                    // export out of this one, and the Clear after it resets them for the next run;
                    // if Export throws, the second Clear is skipped and the next export's first
                    // Clear covers that.
                    listLabel.ExportOptions.Clear();

                    listLabel.Export(exportConfiguration);

                    listLabel.ExportOptions.Clear();

                    // Reached only when Export returned without throwing.
                    returnValue = true;

                }
                catch (ListLabelException exception)
                {

                    // A user cancel yields true just like a finished export, so the return value
                    // cannot tell the two apart.
                    if (exception is LL_User_Aborted_Exception)
                    {

                        returnValue = true;                                             // if user aborted set returnValue to true

                    }
                    else
                    {
                        // Any other ListLabelException is shown and logged under
                        // COMPONENT_OPEN_BILLS, and returnValue stays false.
                        MessageBox.Show("HandleAllBookingsReport::CreateExportReport()::User aborted exception: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        ClsLog.Instance.LOG_ERR("HandleAllBookingsReport::CreateExportReport()::User aborted exception: " + exception.Message, ClsGlobal.COMPONENT_OPEN_BILLS);

                    }
                }

            }
            catch (ListLabelException exception)
            {
                // Errors from the setup steps before the export also leave returnValue false.
                MessageBox.Show("HandleAllBookingsReport::CreateExportReport()::Error: " + exception.Message, "Verlog");

                ClsLog.Instance.LOG_ERR("HandleAllBookingsReport::CreateExportReport()::Error: " + exception.Message, ClsGlobal.COMPONENT_OPEN_BILLS);


            }

            return returnValue;
        }


        /// <summary>
        /// Same setup as CreateReport, but with Designer true it opens the project in the List
        /// &amp; Label designer with the booking list bound as data source; with Designer false it
        /// prints normally with the print options dialog and ignores Preview.
        /// </summary>
        public void CreateReportForDesigner(List<AllBookingsReportLine> bookingList)
        {
            /****************************************
             * CreateReportForDesigner:: The method to open a report in the designer
             *  @bookingList        --> <AllBookingsReportLine> list, contains bookings passed from usercontrol panel
             * ***************************************/
            try
            {
                RegisterVariables();

                listLabel.DataSource = bookingList;

                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;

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
                catch (ListLabelException exception)
                {

                    if (exception is LL_User_Aborted_Exception)
                    {

                    }
                    else
                    {
                        MessageBox.Show("HandleAllBookingsReport::CreateReportForDesigner()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }

            }
            catch (ListLabelException exception)
            {
                MessageBox.Show("HandleAllBookingsReport::CreateReportForDesigner()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

        }



        /// <summary>
        /// Adds the base variables first, then the booking ones; these names are what the
        /// expressions in the project file refer to, so renaming one breaks any report that uses
        /// it.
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

                // The totals are read here, at registration time; a decimal is passed by value, so
                // changing a total later in the same call does not reach the report.
                listLabel.Variables.Add("Data.TotalNettoAmount", TotalNettoAmount);
                listLabel.Variables.Add("Data.TotalTaxAmount", TotalTaxAmount);
                listLabel.Variables.Add("Data.TotalBruttoAmount", TotalBruttoAmount);
                listLabel.Variables.Add("Data.TotalBookingAmount", TotalBookingAmount);

                // Leaves the engine in AsVariables mode; every caller in this class sets AsFields
                // right after this returns, and a new caller has to do the same.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

            }
            catch (Exception exception)
            {
                // Catches any exception, so a failing Add skips the remaining variables and the
                // mode setting, and the calling method still goes on to print, design or export.
                MessageBox.Show("HandleAllBookingsReport::RegisterVariables()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


    }
}

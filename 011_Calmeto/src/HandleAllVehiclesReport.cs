/*
 * Prints, previews or opens in the designer a List & Label list report fed from a list of vehicle
 * lines; unlike the other report classes it has no export method. Both entry points call
 * RegisterVariables, which adds the ReportBase variables and sets AutoMasterMode to AsVariables,
 * then bind the vehicle list and switch to AsFields, so that order is required. The Preview and
 * Designer flags and the project path AbsReportFile come from ReportBase. User aborts end a call
 * quietly; other List & Label errors show a message box.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms ;

namespace Calmeto
{
    /// <summary>
    /// Shares the ListLabel instance given to ReportBase across calls, so settings left by one call
    /// remain on it.
    /// </summary>
    public class HandleAllVehiclesReport : ReportBase
    {
        List<AllVehiclesReportLine> allVehiclesReportLine = new List<AllVehiclesReportLine>();

        public HandleAllVehiclesReport(ListLabel listLabel_) : base(listLabel_)
        {
            /****************************************
             * 
             * HandleAllVehiclesReport:: The class for all vehicles report handling
             * 
             * ***************************************/
        }


        /// <summary>
        /// Previews or prints vehiclesList with the project at AbsReportFile; errors are shown
        /// only, never returned.
        /// </summary>
        public void CreateReport(List<AllVehiclesReportLine> vehiclesList)
        {
            /****************************************
             * CreateReport:: The method to create a report
             *  @vehiclesList        --> <AllVehiclesReportLine> list, contains vehicles passed from usercontrol panel
             * ***************************************/

            try
            {

                // Runs first because it ends by setting AsVariables, which the AsFields line below
                // then replaces.
                RegisterVariables();

                listLabel.DataSource = vehiclesList;

                // AsFields feeds each vehicle line to the project as a table row.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;

                // With the file-selection dialog off, this path must already name the project to
                // print.
                listLabel.AutoProjectFile = AbsReportFile;


                try
                {
                    listLabel.AutoShowSelectFile = false;

                    // Preview true opens the preview without print options; Preview false prints
                    // normally after the print options dialog.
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

                    // A user abort is ignored; other List & Label errors are shown.
                    if (exception is LL_User_Aborted_Exception)
                    {

                    }
                    else
                    {
                        MessageBox.Show("HandleAllVehiclesReport::CreateReportList()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }

            }
            catch (ListLabelException exception)
            {
                // Catches List & Label setup errors; other exception types reach the caller.
                MessageBox.Show("HandleAllVehiclesReport::CreateReportList()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

        }



        /// <summary>
        /// With Designer true, opens the project in the List &amp; Label designer with vehiclesList
        /// bound; with Designer false, prints normally after the print options dialog, without
        /// checking Preview.
        /// </summary>
        public void CreateReportForDesigner(List<AllVehiclesReportLine> vehiclesList)
        {
            /****************************************
             * CreateReportForDesigner:: The method to open a report in the designer
             *  @vehiclesList        --> <AllVehiclesReportLine> list, contains vehicles passed from usercontrol panel
             * ***************************************/
            try
            {
                RegisterVariables();

                listLabel.DataSource = vehiclesList;

                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;

                listLabel.AutoProjectFile = AbsReportFile;



                try
                {
                    listLabel.AutoShowSelectFile = false;

                    // Only Design runs in this branch; the two settings before it match the
                    // preview path.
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

                    // Aborts are dropped; other errors get a message box.
                    if (exception is LL_User_Aborted_Exception)
                    {

                    }
                    else
                    {
                        MessageBox.Show("HandleAllVehiclesReport::CreateReportForDesigner()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }

            }
            catch (ListLabelException exception)
            {
                MessageBox.Show("HandleAllVehiclesReport::CreateReportForDesigner()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

        }


        /// <summary>
        /// Adds the base variables and then the vehicle ones, with no totals or date range; the
        /// project file refers to these names, so a rename must be made there too.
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
                // Registered as Data.CreationDate, not Data.Date as in the other report classes,
                // so a project reusing another report's layout has to use this name.
                listLabel.Variables.Add("Data.CreationDate", ReportCreationDate);
                listLabel.Variables.Add("Data.Footer", TextBlock.Footer);
                listLabel.Variables.Add("Data.ReportSubject", TextBlock.Subject);
                listLabel.Variables.Add("Data.PaymentTerms", TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", ShowReportHeading);

                // Leaves AsVariables set; both callers here switch to AsFields right after this
                // returns.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

            }
            catch (Exception exception)
            {
                // Any exception skips the remaining variables and the mode setting, shows a
                // message, and the caller still goes on to print or design.
                MessageBox.Show("HandleAllVehiclesReport::RegisterVariables()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

    }
}

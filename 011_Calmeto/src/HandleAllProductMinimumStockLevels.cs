/*
 * Prints, previews, exports or opens in the designer a List & Label list report fed from a list of
 * product lines. Each entry point runs RegisterVariables, which adds the ReportBase variables plus
 * the net total and sets AutoMasterMode to AsVariables. The caller then binds the product list as
 * DataSource and sets AsFields, an order that must be kept. ReportBase state chooses the path
 * through Preview and Designer and supplies the project path AbsReportFile. User aborts are
 * silent; other List & Label errors are shown, and export errors are logged too.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms ;

namespace Calmeto
{
    /// <summary>
    /// Uses the ListLabel instance given to ReportBase for every call, so settings left by one call
    /// are still there for the next.
    /// </summary>
    public class HandleAllProductMinimumStockLevels : ReportBase
    {
        List<AllProductReportLine> allProductsMinStockLevelList = new List<AllProductReportLine>();


        public HandleAllProductMinimumStockLevels(ListLabel listLabel_) : base(listLabel_)
        {
            /****************************************
             * 
             * HandleAllProductMinimumStockLevels:: The class for all product minimum stock levels report handling
             * 
             * ***************************************/
        }

        /// <summary>
        /// Prints or previews productList with the project at AbsReportFile; failures are shown to
        /// the user and not passed back to the caller.
        /// </summary>
        public void CreateReport(List<AllProductReportLine> productList)
        {
            /****************************************
             * CreateReport:: The method to create a report
             *  @productList        --> <AllProductReportLine> list, contains products passed from usercontrol panel
             * ***************************************/

            try
            {

                // Must come first, as it sets AsVariables at its end and the AsFields line below
                // has to overwrite that.
                RegisterVariables();

                listLabel.DataSource = productList;

                // AsFields feeds each product line to the project as one table row.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;

                // The file-selection dialog is turned off below, so the project must already exist
                // at this path.
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    // Preview true shows the on-screen preview without print options; otherwise
                    // the print options dialog opens and the report prints normally.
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

                    // A user abort ends the call without a message; other List & Label errors are
                    // shown.
                    if (exception is LL_User_Aborted_Exception)
                    {

                    }
                    else
                    {
                        MessageBox.Show("HandleAllProductMinimumStockLevels::CreateReportList()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }

            }
            catch (ListLabelException exception)
            {
                // Catches List & Label errors during setup; other exception types reach the
                // caller.
                MessageBox.Show("HandleAllProductMinimumStockLevels::CreateReportList()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

        }


        /// <summary>
        /// Exports productList_ with exportConfiguration; returns true when the export finishes or
        /// the user cancels, false on any other List &amp; Label error, and lets other exception
        /// types propagate.
        /// </summary>
        public virtual bool CreateExportReport(List<AllProductReportLine> productList_, ExportConfiguration exportConfiguration)
        {

            /****************************************
             * CreateExportReport:: The method to export a report
             *  @productList_        --> <AllProductReportLine> list, contains products passed from usercontrol panel
             * ***************************************/
            bool returnValue = false;


            try
            {

                RegisterVariables();

                listLabel.DataSource = productList_;

                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;

                try
                {

                    // Clearing before and after keeps options from earlier runs on the shared
                    // instance out of this export and out of the next; a throw from Export skips
                    // the second Clear.
                    listLabel.ExportOptions.Clear();

                    listLabel.Export(exportConfiguration);

                    listLabel.ExportOptions.Clear();

                    // Only reached when Export did not throw.
                    returnValue = true;

                }
                catch (ListLabelException exception)
                {

                    // A cancel also returns true, so the caller cannot tell it from a completed
                    // export.
                    if (exception is LL_User_Aborted_Exception)
                    {

                        returnValue = true;                                             // if user aborted set returnValue to true

                    }
                    else
                    {
                        // Other List & Label errors are shown and logged under COMPONENT_BILL, and
                        // the method returns false.
                        MessageBox.Show("HandleBillReport::CreatePdfReport()::User aborted exception: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        ClsLog.Instance.LOG_ERR("HandleBillReport::CreatePdfReport()::User aborted exception: " + exception.Message, ClsGlobal.COMPONENT_BILL);

                    }
                }

            }
            catch (ListLabelException exception)
            {
                // A setup error before the export also returns false.
                MessageBox.Show("HandleBillReports::CreatePdfReport()::Error: " + exception.Message, "Verlog");

                ClsLog.Instance.LOG_ERR("HandleBillReports::CreatePdfReport()::Error: " + exception.Message, ClsGlobal.COMPONENT_BILL);


            }

            return returnValue;
        }


        /// <summary>
        /// With Designer true, opens the project in the List &amp; Label designer with productList
        /// bound; with Designer false, prints normally after the print options dialog, regardless
        /// of Preview.
        /// </summary>
        public void CreateReportForDesigner(List<AllProductReportLine> productList)
        {
            /****************************************
             * CreateReportForDesigner:: The method to open a report in the designer
             *  @productList        --> <AllProductReportLine> list, contains products passed from usercontrol panel
             * ***************************************/
            try
            {
                RegisterVariables();

                listLabel.DataSource = productList;

                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;

                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    // Design is the only call here; the destination and print options values are
                    // set the same way as in the preview path.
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

                    // Aborts are dropped; other errors are shown.
                    if (exception is LL_User_Aborted_Exception)
                    {

                    }
                    else
                    {
                        MessageBox.Show("HandleAllProductMinimumStockLevels::CreateReportForDesigner()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }

            }
            catch (ListLabelException exception)
            {
                MessageBox.Show("HandleAllProductMinimumStockLevels::CreateReportForDesigner()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

        }


        /// <summary>
        /// Adds the base variables and then a smaller set than the other report classes: no
        /// StartDate or EndDate, and only the net total, so a project that uses other names finds
        /// no value for them.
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
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", ShowReportHeading);

                // TotalNettoAmount is a ReportBase value read at registration; setting it after
                // this call has no effect on the report.
                listLabel.Variables.Add("Data.TotalNettoAmount", TotalNettoAmount);

                // Leaves AsVariables set; each caller here sets AsFields right after this returns.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

            }
            catch (Exception exception)
            {
                // Any exception stops the remaining registrations and the mode setting, shows a
                // message, and the caller carries on.
                MessageBox.Show("HandleAllProductMinimumStockLevels::RegisterVariables()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


    }
}

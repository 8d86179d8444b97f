/*
 * Uses List & Label to print, preview or open the designer for the all-bills list, built from a
 * list of AllBillsReportLine objects. Each entry point first registers the report-wide variables
 * (texts, date range, totals). It then binds the bill list as the data source, points the engine
 * at the project file, and starts printing or the designer. Engine errors are shown in a message
 * box instead of being thrown, and a user abort ends silently.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using combit.ListLabel23;

namespace Calmeto
{
    public class HandleAllBillsReport : ReportBase
    {
        private List<AllBillsReportLine> allBillsList = new List<AllBillsReportLine>();

        #region Constructor
        public HandleAllBillsReport( ListLabel listLabel_ ) : base( listLabel_ )
        {
        }
        #endregion
        
        #region Public
        public void CreateReport( List<AllBillsReportLine> billList )
        {
            try
            {
                // Runs first because it also sets AutoMasterMode to AsFields. The assignment two
                // lines below overrides that, so AsVariables is the mode in effect when Print
                // runs.
                RegisterVariables();
                
                listLabel.DataSource = billList;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    // The project file is already fixed by AutoProjectFile, so the file-selection
                    // dialog is turned off.
                    listLabel.AutoShowSelectFile = false;
                    // Preview goes straight to the preview window without the options dialog;
                    // otherwise the print-options dialog appears so the user can choose the
                    // output.
                    if( Preview )
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = false;
                        
                        listLabel.Print( LlProject.List );
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = true;
                        
                        listLabel.Print( LlProject.List );
                    }
                }
                catch( ListLabelException e )
                {
                    // Cancelling a dialog or the preview raises this exception, and it is
                    // swallowed so an abort shows no error message.
                    if (e is LL_User_Aborted_Exception)
                    {
                        return;
                    }
                    else
                    {
                        MessageBox.Show( "HandleAllBillsReport::CreateReportList()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                    }
                }
            }
            catch( ListLabelException e )
            {
                // Catches engine errors raised by the setup steps above; exceptions of other types
                // are not caught here and reach the caller.
                MessageBox.Show( "HandleAllBillsReport::CreateReportList()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
            }
        }

        /// <summary>
        /// Same setup as CreateReport, but when Designer is set it opens the List &amp; Label
        /// designer on the project file instead of printing. Otherwise it prints with the options
        /// dialog shown.
        /// </summary>
        public void CreateReportForDesigner( List<AllBillsReportLine> billList )
        {
            try
            {
                RegisterVariables();
                
                listLabel.DataSource = billList;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;
                    if( Designer )
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = false;
                        
                        listLabel.Design();
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = true;
                        
                        listLabel.Print( LlProject.List );
                    }
                }
                catch( ListLabelException e )
                {
                    if (e is LL_User_Aborted_Exception)
                    {
                        return;
                    }
                    else
                    {
                        MessageBox.Show( "HandleAllBillReport::CreateReportForDesigner()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                    }
                }
            }
            catch( ListLabelException e )
            {
                MessageBox.Show( "HandleAllBillsReport::CreateReportForDesigner()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
            }
        }


        /// <summary>
        /// Adds the Data.* variables on top of whatever the base registers. Any exception is shown
        /// in a message box and not rethrown, so the caller goes on to the print step even if
        /// registration stops partway.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();
            try
            {
                listLabel.Variables.Add( "Data.Reportname", TextBlock.ReportName );
                listLabel.Variables.Add( "Data.Date",  ReportCreationDate );
                listLabel.Variables.Add( "Data.Footer", TextBlock.Footer );
                listLabel.Variables.Add( "Data.ReportSubject",  TextBlock.Subject );
                listLabel.Variables.Add( "Data.PaymentTerms",  TextBlock.PaymentTerms );
                listLabel.Variables.Add( "Data.StartDate",  StartDate );
                listLabel.Variables.Add( "Data.EndDate",  EndDate );
                listLabel.Variables.Add( "Data.ShowReportHeadingInReports",  ShowReportHeading );
                
                // The totals are taken from values already held by the class; nothing here
                // computes them from the bill list.
                listLabel.Variables.Add( "Data.TotalNettoAmount", TotalNettoAmount );
                listLabel.Variables.Add( "Data.TotalTaxAmount", TotalTaxAmount );
                listLabel.Variables.Add( "Data.TotalBruttoAmount", TotalBruttoAmount );
                listLabel.Variables.Add( "Data.TotalUsedSkontoAmount", TotalUsedSkontoAmount );
                
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch( Exception e )
            {
                MessageBox.Show( "HandleAllBillsReport::RegisterVariables()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
            }
        }
        #endregion
    }
}

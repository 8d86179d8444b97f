/*
 * Prints, previews or designs a List & Label list project whose rows are AllProductOrderReportLine
 * objects. Each entry point follows the same order. First RegisterVariables adds the base class's
 * variables and then the report-wide header texts, dates and totals. Next the rows are bound as
 * DataSource, and master mode and the project file are set. Finally the job is handed to List &
 * Label. The ListLabel instance comes in through the constructor and is passed on to ReportBase.
 * List & Label errors appear in a message box, and a user abort is dropped without a message.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    public class HandleAllProductOrdersReport : ReportBase
    {
        private List<AllProductOrderReportLine> allProductOrderList = new List<AllProductOrderReportLine>();

        public HandleAllProductOrdersReport(ListLabel listLabel_) : base(listLabel_)
        {

        }

        /// <summary>
        /// Prints the given rows with the project at AbsReportFile. When Preview is true the output
        /// goes to the preview without a print options dialog. Otherwise it goes to the normal
        /// printer and the print options dialog is shown.
        /// </summary>
        public void CreateReport(List<AllProductOrderReportLine> productOrderList)
        {
            // Report für ALLE Lieferscheine/Retourscheine erzeugen

            try
            {
                // RegisterVariables runs before the data source is bound and leaves AutoMasterMode
                // at AsFields. The AsVariables assignment below replaces that, so it must come
                // after this call.
                RegisterVariables();

                // Reportdatenquelle festlegen
                listLabel.DataSource = productOrderList;

                // AutoMasterMode aktivieren
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    // With AutoShowSelectFile off, the project at AbsReportFile is used directly
                    // and no file-selection dialog appears.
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
                catch (ListLabelException e)
                {
                    // If the user cancels the preview or the print dialog, the call ends with no
                    // error message.
                    if (e is LL_User_Aborted_Exception)
                    {
                        // User abort
                    }
                    else
                    {
                        MessageBox.Show("HandleAllProductOrdersReport::CreateReportList()::Error: " + e.Message, "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException e)
            {
                // This outer catch only handles List & Label exceptions raised while binding the
                // data source or setting the project properties. RegisterVariables handles its own
                // exceptions, and any other exception type passes up to the caller.
                MessageBox.Show("HandleAllProductOrdersReport::CreateReportList()::Error: " + e.Message, "Verlog",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// When Designer is true, the designer opens with the rows as sample data. Otherwise the
        /// rows are printed to the normal printer with the print options dialog, just as
        /// CreateReport does when Preview is false.
        /// </summary>
        public void CreateReportForDesigner(List<AllProductOrderReportLine> productOrderList)
        {
            // Report für ALLE Lieferscheine/Retourscheine im DESIGNER erzeugen

            try
            {
                RegisterVariables();

                // Reportdatenquelle festlegen
                listLabel.DataSource = productOrderList;

                // AutoMasterMode aktivieren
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
                catch (ListLabelException e)
                {
                    if (e is LL_User_Aborted_Exception)
                    {
                        // User abort
                    }
                    else
                    {
                        MessageBox.Show("HandleAllProductOrderReport::CreateReportForDesigner()::Error: " + e.Message, "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException e)
            {
                MessageBox.Show("HandleAllProductOrderReport::CreateReportForDesigner()::Error: " + e.Message, "Verlog",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Adds this report's Data.* variables after the base class has added its own, so both sets
        /// are available to the project. Any exception is shown and swallowed, and the caller then
        /// continues with only the variables added before the failure.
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
                listLabel.Variables.Add("Data.TotalNettoAmount", TotalNettoAmount);
                listLabel.Variables.Add("Data.TotalTaxAmount", TotalTaxAmount);
                listLabel.Variables.Add("Data.TotalBruttoAmount", TotalBruttoAmount);

                // Both Create methods set AutoMasterMode to AsVariables straight after calling
                // this method, which overrides the AsFields value set here.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception e)
            {
                MessageBox.Show("HandleAllProductOrdersReport::RegisterVariables()::Error: " + e.Message, "Verlog",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}

/*
 * Prints, previews or designs a List & Label receipt-list report. RegisterVariables publishes
 * text-block strings, dates, the gross total and KassenIdentNr from the base class and this class
 * under the "Data." prefix. The caller's list of RksvReceiptListReportLine becomes the data
 * source, one record per element, with AbsReportFile as the project. Preview hides the
 * print-options dialog, while normal printing shows it. Errors are shown in message boxes, and a
 * user abort is ignored.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto.Reports
{
    public class HandleRksvReceiptListReport : ReportBase
    {       
        /// <summary>
        /// Both Create methods take a parameter with this same name, which hides the field inside
        /// them.
        /// </summary>
        List<RksvReceiptListReportLine> rksvReceiptList = new List<RksvReceiptListReportLine>();
        public HandleRksvReceiptListReport(ListLabel listLabel_)
              : base(listLabel_)
        {
        }

        /// <summary>
        /// Published as Data.KassenIdentNr, so it must be set before a Create method is called.
        /// </summary>
        public int KassenIdentNr { get; set; }

        public void CreateReport( List<RksvReceiptListReportLine> rksvReceiptList)
        {
            try
            {
                // Must come before the AsVariables assignment below, because RegisterVariables
                // leaves AutoMasterMode as AsFields.
                RegisterVariables();

                listLabel.DataSource = rksvReceiptList;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;
                try
                {
                    listLabel.AutoShowSelectFile = false;

                    // Here Preview alone decides whether the print-options dialog appears: hidden
                    // for preview, shown for a normal print.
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
                    // A user abort is expected and ends silently; any other List & Label error is
                    // shown.
                    if (e is LL_User_Aborted_Exception)
                    {
                        // do nothing
                    }
                    else
                    {
                        MessageBox.Show("HandleRksvReceiptListReport::CreateReportList()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException exp)
            {
                //error executing List & Label methods
                MessageBox.Show("HandleRksvReceiptListReport::CreateReportList()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// When Designer is true, opens the designer; otherwise it falls through to a normal print
        /// with the options dialog, so the method prints when Designer is false.
        /// </summary>
        public void CreateReportForDesigner(List<RksvReceiptListReportLine> rksvReceiptList)
        {
            try
            {
                RegisterVariables();
                listLabel.DataSource = rksvReceiptList;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    if (Designer == true)
                    {
                        // The destination is set before Design, so a preview started from the
                        // designer uses the preview target.
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = false;
                        // Unlike the print branch, Design is called without a project type
                        // argument.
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
                        // do nothing
                    }
                    else
                    {
                        MessageBox.Show("HandleRksvReceiptListReport::CreateReportForDesigner()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException exp)
            {
                //error executing List & Label methods
                MessageBox.Show("HandleRksvReceiptListReport::CreateReportForDesigner()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public override void RegisterVariables()
        {
            // The base variables come first; the ones below add this report's names.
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
                // The inherited TotalBruttoAmount is published under the shorter key
                // Data.TotalAmount.
                listLabel.Variables.Add("Data.TotalAmount", TotalBruttoAmount);
                listLabel.Variables.Add("Data.KassenIdentNr", KassenIdentNr);
                

                // Left as AsFields; both Create methods switch it to AsVariables afterwards.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception e)
            {
                // A failure is shown and swallowed, so the report still runs with the variables
                // added before it.
                MessageBox.Show("HandleRksvReceiptListReport::RegisterVariables()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }

    /// <summary>
    /// One receipt row of the list report, each public property being a field the report can show.
    /// </summary>
    public class RksvReceiptListReportLine : ReportLine
    {
        public long ReceiptNr { get; set; }
        public string ReceiptType { get; set; }
        public string PaymentType { get; set; }
        public bool IsCanceled { get; set; }
        public string BillDuplicateNotice { get; set; }
        public decimal SummenSpeicherStandInEur { get; set; }
        public bool IsSecurityDeviceDamaged { get; set; }

        public RksvReceiptListReportLine()
        {
            // A line whose values were never set shows ReceiptNr -1 and the type texts "NONE"
            // rather than 0 or null; BillDuplicateNotice starts empty, not null.
            ReceiptNr = -1;
            ReceiptType = "NONE";
            PaymentType = "NONE";
            IsCanceled = false;
            BillDuplicateNotice = "";
            SummenSpeicherStandInEur = decimal.Zero;
            IsSecurityDeviceDamaged = false;
        }
    }
}

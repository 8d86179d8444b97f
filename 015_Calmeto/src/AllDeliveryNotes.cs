/*
 * Feeds delivery-note rows to a List & Label report and drives its preview, print or designer run.
 * Each row extends ReportLine with whether a bill exists, the bill number and a reference
 * document. Both entry methods first call RegisterVariables to publish header texts, the date
 * range and totals from ReportBase. They then bind the row list as data source, point at the
 * project file in AbsReportFile and pick the output from the Preview or Designer flag. List &
 * Label errors end in a message box instead of reaching the caller.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// One delivery note as a report row; with no bill data it carries a false flag and blank bill
    /// number and reference.
    /// </summary>
    public class AllDeliveryNotesReportLine : ReportLine
    {
        private bool isBillCreated;
        private string billNumber = "";
        private string referenceDocument = "";

        /// <summary>
        /// The assignments repeat the field initializers, so a new row starts with no bill and
        /// empty number and reference.
        /// </summary>
        public AllDeliveryNotesReportLine(): base()
        {
            this.isBillCreated  = false;
            this.billNumber     = "";
            this.referenceDocument = "";
        }

        public bool IsBillCreated { get => isBillCreated; set => isBillCreated = value; }
        public string BillNumber { get => billNumber; set => billNumber = value; }
        public string ReferenceDocument { get => referenceDocument; set => referenceDocument = value; }
    }
    public class HandleAllDeliveryNotesReport : ReportBase
    {
        // Private
        private List<AllDeliveryNotesReportLine> allDeliveryNotesList = new List<AllDeliveryNotesReportLine>();

        // Initialization
        public HandleAllDeliveryNotesReport(ListLabel listLabel_)
            : base(listLabel_)
        { }

        // Reporting
        public void CreateReport(List<AllDeliveryNotesReportLine> deliveryNoteList)
        {
            // The outer catch covers a ListLabelException raised while setting up data source and
            // project file; the inner one covers the print run itself.
            try
            {
                RegisterVariables();
                listLabel.DataSource = deliveryNoteList;
                // This runs after RegisterVariables, which sets AsFields, so AsVariables is the
                // mode in effect when printing.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = this.AbsReportFile;
                try
                {
                    listLabel.AutoShowSelectFile = false;

                    // Preview sends output to the preview window without a print options dialog;
                    // otherwise the normal destination is used and the print options dialog is
                    // shown first.
                    if (this.Preview)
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
                    // A user abort arrives as LL_User_Aborted_Exception and is ignored, so
                    // cancelling shows no error box.
                    if (!(e is LL_User_Aborted_Exception))
                    {
                        MessageBox.Show("HandleAllDeliveryNotesReport::CreateReportList()::Error: " + e.Message, "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException e)
            {
                MessageBox.Show("HandleAllDeliveryNotesReport::CreateReportList()::Error: " + e.Message, "Verlog",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }
        /// <summary>
        /// Same setup as CreateReport, but the Designer flag decides the path: when set, the layout
        /// designer opens on AbsReportFile with these rows bound; when clear, the report prints to
        /// the normal destination with the print options dialog.
        /// </summary>
        public void CreateReportForDesigner(List<AllDeliveryNotesReportLine> deliveryNotesList)
        {
            try
            {
                RegisterVariables();
                listLabel.DataSource = deliveryNotesList;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = this.AbsReportFile;
                try
                {
                    listLabel.AutoShowSelectFile = false;

                    if (this.Designer)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = false;
                        // Design opens the layout designer for the project instead of producing
                        // output.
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
                    {
                        MessageBox.Show("HandleAllDeliveryNotesReport::CreateReportForDesigner()::Error: " + e.Message,
                                        "Verlog",
                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException e)
            {
                MessageBox.Show("HandleAllDeliveryNotesReport::CreateReportForDesigner()::Error: " + e.Message,
                                "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        /// <summary>
        /// Adds report-wide values under "Data." names, which are the names layout expressions in
        /// the project file see.
        /// </summary>
        public override void RegisterVariables()
        {
            // Base registration runs first, so ReportBase's own variables are added before these.
            base.RegisterVariables();

            try
            {
                listLabel.Variables.Add("Data.Reportname", base.TextBlock.ReportName);
                listLabel.Variables.Add("Data.ReportCreationDate", base.ReportCreationDate);
                listLabel.Variables.Add("Data.Footer", base.TextBlock.Footer);
                listLabel.Variables.Add("Data.ReportSubject", base.TextBlock.Subject);
                listLabel.Variables.Add("Data.PaymentTerms", base.TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.StartDate", base.StartDate);
                listLabel.Variables.Add("Data.EndDate", base.EndDate);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", base.ShowReportHeading);
                listLabel.Variables.Add("Data.TotalNettoAmount", base.TotalNettoAmount);
                listLabel.Variables.Add("Data.TotalTaxAmount", base.TotalTaxAmount);
                listLabel.Variables.Add("Data.TotalBruttoAmount", base.TotalBruttoAmount);
                listLabel.Variables.Add("Data.TotalUsedSkontoAmount", base.TotalUsedSkontoAmount);
                // CreateReport and CreateReportForDesigner overwrite this with AsVariables right
                // after the call returns.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception e)
            {
                // Every exception is caught here, so the caller still goes on to print or design
                // even if some variables were not added.
                MessageBox.Show("HandleAllDeliveryNotesReport::RegisterVariables()::Error: " + e.Message,
                                "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}

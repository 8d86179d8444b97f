/*
 * Prints a list of credit notes through a List & Label instance supplied by ReportBase.
 * RegisterVariables pushes report-level values such as texts, the date range and net, tax and
 * gross totals as List & Label variables. CreateReport or CreateReportForDesigner then binds the
 * supplied rows as the data source and opens the project file named by AbsReportFile. The Preview
 * and Designer flags choose between a preview, the designer and a normal print with an options
 * dialog. A user abort ends quietly, while other List & Label errors are shown in a message box
 * and are not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using combit.ListLabel23;

namespace Calmeto
{ 
    public class HandleAllCreditNotesReport : ReportBase
    {
        private List<AllCreditNotesReportLine> allCreditNotesList = new List<AllCreditNotesReportLine>();

        public HandleAllCreditNotesReport(ListLabel listLabel_) : base(listLabel_)
        {
        }

        /// <summary>
        /// Calls the base registration first, so the variables added here come after the shared
        /// ones on the same listLabel. Any exception is shown in a message box and swallowed, so
        /// callers carry on even if some variables are missing.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();
            try
            {
                // Every value comes from ReportBase state, so the caller must set the text block,
                // dates, heading flag and totals before CreateReport runs.
                this.listLabel.Variables.Add("Data.Reportname", base.TextBlock.ReportName);
                this.listLabel.Variables.Add("Data.Date", base.ReportCreationDate);
                this.listLabel.Variables.Add("Data.Footer", base.TextBlock.Footer);
                this.listLabel.Variables.Add("Data.ReportSubject", base.TextBlock.Subject);
                this.listLabel.Variables.Add("Data.PaymentTerms", base.TextBlock.PaymentTerms);
                this.listLabel.Variables.Add("Data.StartDate", base.StartDate);
                this.listLabel.Variables.Add("Data.EndDate", base.EndDate);
                this.listLabel.Variables.Add("Data.ShowReportHeadingInReports", base.ShowReportHeading);
                this.listLabel.Variables.Add("Data.TotalNettoAmount", base.TotalNettoAmount);
                this.listLabel.Variables.Add("Data.TotalTaxAmount", base.TotalTaxAmount);
                this.listLabel.Variables.Add("Data.TotalBruttoAmount", base.TotalBruttoAmount);
                // CreateReport sets AsVariables right after calling this method, so this value
                // only holds when RegisterVariables is called on its own.
                this.listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception ex)
            {
                MessageBox.Show("HandleAllCreditNotesReport::RegisterVariables()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// The variables must be registered before the data source and project file are set, so the
        /// rows and the report values reach the same Print call.
        /// </summary>
        public void CreateReport(List<AllCreditNotesReportLine> creditNotesList)
        {
            try
            {
                RegisterVariables();
                this.listLabel.DataSource = creditNotesList;
                // This step has to follow RegisterVariables, because that method sets AsFields and
                // this line replaces it.
                this.listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                // The path comes from ReportBase.AbsReportFile. Because AutoShowSelectFile is
                // turned off below, this file is used without asking the user to choose one.
                this.listLabel.AutoProjectFile = base.AbsReportFile;
                try
                {
                    this.listLabel.AutoShowSelectFile = false;
                    // With Preview set, the job goes to the preview window and the print options
                    // dialog is skipped. Otherwise the job goes to the normal destination and the
                    // options dialog is shown first.
                    if (base.Preview)
                    {
                        this.listLabel.AutoDestination = LlPrintMode.Preview;
                        this.listLabel.AutoShowPrintOptions = false;
                        this.listLabel.Print(LlProject.List);
                    }
                    else
                    {
                        this.listLabel.AutoDestination = LlPrintMode.Normal;
                        this.listLabel.AutoShowPrintOptions = true;
                        this.listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException ex)
                {
                    // A user abort, such as closing the dialog, counts as a normal end and shows
                    // no message.
                    if (ex is LL_User_Aborted_Exception)
                    {
                        return;
                    }
                    MessageBox.Show("HandleAllCreditNotesReport::CreateReportList()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            catch (ListLabelException ex2)
            {
                // This catches List & Label errors raised before the inner try, for example while
                // assigning the data source or the project file. Other exception types are not
                // caught here and pass to the caller.
                MessageBox.Show("HandleAllCreditNotesReport::CreateReportList()::Error: " + ex2.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Follows the same setup as CreateReport, but the Designer flag decides whether to open
        /// the List &amp; Label designer on the project or to print directly.
        /// </summary>
        public void CreateReportForDesigner(List<AllCreditNotesReportLine> creditNotesList)
        {
            try
            {
                RegisterVariables();
                this.listLabel.DataSource = creditNotesList;
                this.listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                this.listLabel.AutoProjectFile = base.AbsReportFile;
                try
                {
                    this.listLabel.AutoShowSelectFile = false;
                    if (base.Designer)
                    {
                        this.listLabel.AutoDestination = LlPrintMode.Preview;
                        this.listLabel.AutoShowPrintOptions = false;
                        // Design() opens the designer on AutoProjectFile, with the bound rows
                        // available as fields. The destination and options settings above only
                        // matter once the designer starts a print.
                        this.listLabel.Design();
                    }
                    else
                    {
                        // When Designer is false, this method prints normally and shows the print
                        // options dialog. It ignores the Preview flag.
                        this.listLabel.AutoDestination = LlPrintMode.Normal;
                        this.listLabel.AutoShowPrintOptions = true;
                        this.listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException ex)
                {
                    if (ex is LL_User_Aborted_Exception)
                    {
                        return;
                    }
                    MessageBox.Show("HandleAllCreditNoteReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            catch (ListLabelException ex2)
            {
                MessageBox.Show("HandleAllCreditNotesReport::CreateReportForDesigner()::Error: " + ex2.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}

/*
 * Builds a single reminder document for one customer with List & Label and sends it to the
 * preview, the printer, the designer or an exported file that can also be mailed. The class keeps
 * reminder state set by the caller through its properties: the status, the next reminder date and
 * three totals. RegisterVariables publishes these together with customer, employee and text block
 * values from ReportDocument. CreateReport, CreatePdfReport and CreateReportForDesigner each call
 * RegisterVariables, bind the position rows as the data source and switch to AsVariables before
 * running List & Label, so the properties must be set before any of them is called. Errors are
 * shown in message boxes; only the export path also logs them and reports success as a bool.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using combit.ListLabel23;
using combit.ListLabel23.DataProviders;
using combit.ListLabel23.Preview;

namespace Calmeto
{
    public class HandleStandardReminderReport : ReportDocument
    {
        //
        // Konstruktor
        //
        public HandleStandardReminderReport(ListLabel listLabel_)
            : base(listLabel_)
        {
        }

        //
        // Members
        //
        private long reminderStatus = 0;
        /// <summary>
        /// Left at default(DateTime) unless set, and published regardless; ShowNextReminderDate
        /// reaches the template as Data.ShowMaturity, so the layout can decide whether to print the
        /// date.
        /// </summary>
        private DateTime nextReminderDate;
        private bool showNextReminderDate = false;
        /// <summary>
        /// The three totals are not computed here; they are published exactly as the caller set
        /// them.
        /// </summary>
        private decimal totalReceiptsAmount = 0m;
        private decimal totalReminderExpencesAmount = 0m;
        private decimal totalDocumentAmount = 0m;
        private List<DocumentReminderTableRow> reminderPositionList = new System.Collections.Generic.List<DocumentReminderTableRow>();

        //
        // Getter and Setter
        //
        public long ReminderStatus
        {
            get { return reminderStatus; }
            set { reminderStatus = value; }
        }
        public DateTime NextReminderDate
        {
            get { return nextReminderDate; }
            set { nextReminderDate = value; }
        }
        public bool ShowNextReminderDate
        {
            get { return showNextReminderDate; }
            set { showNextReminderDate = value; }
        }
        public decimal TotalReceiptsAmount
        {
            get { return totalReceiptsAmount; }
            set { totalReceiptsAmount = value; }
        }
        public decimal TotalReminderExpencesAmount
        {
            get { return totalReminderExpencesAmount; }
            set { totalReminderExpencesAmount = value; }
        }
        public decimal TotalDocumentAmount
        {
            get { return totalDocumentAmount; }
            set { totalDocumentAmount = value; }
        }

        //
        // Methoden
        //
        public void CreateReport(List<DocumentReminderTableRow> positionList_)
        {
            // Binds the rows and uses AbsReportFile as the project. Preview opens the preview
            // window without print options; otherwise the report prints with the options dialog. A
            // user cancel is ignored.
            try
            {
                this.RegisterVariables();
                listLabel.DataSource = positionList_;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = this.AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;
                    if (this.Preview == true)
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
                catch (ListLabelException x)
                {
                    if (x is LL_User_Aborted_Exception)
                    {
                        // Abbruchknopf gedrückt
                    }
                    else
                    {
                        MessageBox.Show("HandleStandardReminderReport::CreateReport()::Error: " + x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException x)
            {
                MessageBox.Show("HandleStandardReminderReport::CreateReport()::Error: " + x.Message, "Verlog");
            }
        }

        /// <summary>
        /// Exports the reminder using the project given in reportFile instead of AbsReportFile,
        /// writes it to pdfFileName with the exporter named by exporterName, and can hand the file
        /// to the MAPI mail client. Returns true when the export finished or the user cancelled,
        /// and false when any other List &amp; Label error occurred; such errors are shown and
        /// logged.
        /// </summary>
        public virtual bool CreatePdfReport(List<DocumentReminderTableRow> positionList_, IntPtr handle, string reportFile, string fileFilter, string exporterName, string pdfFileName, 
                                            bool sendMail, string mailAddress)
        {
            // Stays false unless Print returns or the user cancels, so callers can stop on a real
            // export error.
            bool result = false;
            try
            {
                this.RegisterVariables();
                listLabel.DataSource = positionList_;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

                try
                {
                    // Cleared first so that options left on the ListLabel instance by an earlier
                    // call cannot carry over into this export.
                    listLabel.ExportOptions.Clear();
                    // pdfFileName is split into name and folder: for Out\R1.pdf the export file is
                    // R1.pdf and the export path is Out.
                    listLabel.ExportOptions.Add(LlExportOption.ExportFile, Path.GetFileName(pdfFileName));
                    listLabel.ExportOptions.Add(LlExportOption.Exporter, exporterName);
                    listLabel.ExportOptions.Add(LlExportOption.ExportPath, Path.GetDirectoryName(pdfFileName));
                    // ShowAfterExport 1 opens the finished file once the export is done.
                    listLabel.ExportOptions.Add(LlExportOption.ShowAfterExport, "1");
                    listLabel.ExportOptions.Add(LlExportOption.AutoFilenameCount, "0");
                    if (sendMail == true)
                    {
                        listLabel.ExportOptions.Add(LlExportOption.MAPIClient, "1");
                        // mailAddress must not be null when sendMail is true, because Trim is
                        // called on it. A blank or whitespace-only address gives an empty
                        // recipient list, while any other address is passed untrimmed.
                        if (mailAddress.Trim().Length > 0)
                            listLabel.ExportOptions.Add(LlExportOption.MAPIToList, mailAddress);
                        else
                            listLabel.ExportOptions.Add(LlExportOption.MAPIToList, "");

                        listLabel.ExportOptions.Add(LlExportOption.MAPIFileName, Path.GetFileName(pdfFileName));            // Dateiname des Anhangs               
                        listLabel.ExportOptions.Add(LlExportOption.MAPIAutoSend, "1");  // 0: Message wird nicht sofort versendet bzw. der Benutzer muss im Mailprogramm auf "Senden" klicken.

                        // LlBoxType.None shows no progress box while mailing, whereas the non-mail
                        // branch shows the standard wait box. Both branches pass the caller's
                        // window handle and the fixed title.
                        listLabel.Print(0, LlProject.List, reportFile, false, LlPrintMode.Export, LlBoxType.None, handle, "Verlog", false, "");
                        // Cleared after a successful export as well, so the mail settings do not
                        // stay on the instance.
                        listLabel.ExportOptions.Clear();
                    }
                    else
                    {
                        listLabel.Print(0, LlProject.List, reportFile, false, LlPrintMode.Export, LlBoxType.StandardWait, handle, "Verlog", false, "");
                        listLabel.ExportOptions.Clear();
                    }
                    result = true;
                }
                catch (ListLabelException x)
                {
                    if (x is LL_User_Aborted_Exception)
                    {
                        // Options are cleared on cancel too, and the method still reports success.
                        listLabel.ExportOptions.Clear();
                        result = true;      // Dokument Erstellung kann fortgesetzt werden. User hat nur die Datei nicht angegeben!
                    }
                    else
                    {
                        // Other errors leave result false and the export options set; those
                        // options are cleared at the start of the next call.
                        MessageBox.Show("HandleStandardReminderReport::CreatePdfReport()::User aborted exception: " + x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("HandleStandardReminderReport::CreatePdfReport()::User aborted exception: " + x.Message, ClsGlobal.COMPONENT_REMINDER);
                    }
                }
            }
            catch (ListLabelException x)
            {
                // Errors thrown while binding the data are shown and logged, and false is
                // returned.
                MessageBox.Show("HandleStandardReminderReport::CreatePdfReport()::Error: " + x.Message, "Verlog");
                ClsLog.Instance.LOG_ERR("HandleStandardReminderReport::CreatePdfReport()::Error: " + x.Message, ClsGlobal.COMPONENT_REMINDER);
            }

            return result;
        }

        /// <summary>
        /// Binds the rows and the project file as CreateReport does, but opens the designer for the
        /// list project only when Designer is set; otherwise nothing is shown or printed.
        /// </summary>
        public void CreateReportForDesigner(List<DocumentReminderTableRow> positionList_)
        {
            try
            {
                this.RegisterVariables();
                listLabel.DataSource = positionList_;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = this.AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;
                    if (this.Designer == true)
                    {
                        listLabel.AutoShowPrintOptions = false;
                        listLabel.Design(LlProject.List);
                    }
                }
                catch (ListLabelException x)
                {
                    if (x is LL_User_Aborted_Exception)
                    {
                        // Abbruchknopf gedrückt
                    }
                    else
                    {
                        MessageBox.Show("HandleStandardReminderReport::CreateReportForDesigner()::Error: " + x.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException x)
            {
                MessageBox.Show("HandleStandardReminderReport::CreateReportForDesigner()::Error: " + x.Message, "Verlog");
            }
        }

        /// <summary>
        /// Publishes header, employee, customer, reminder and total values under the Data. names
        /// the report template refers to, reading the properties at the moment of the call. The
        /// base registration runs first.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();
            try
            {
                //
                // Dokument
                //
                listLabel.Variables.Add("Data.Reportname", base.TextBlock.ReportName);
                listLabel.Variables.Add("Data.CreationDate", this.ReportCreationDate);
                listLabel.Variables.Add("Data.EmployeeCode", this.EmployeeCode);
                listLabel.Variables.Add("Data.EmployeeFirstName", this.EmployeeFirstName);
                listLabel.Variables.Add("Data.EmployeeLastName", this.EmployeeLastName);
                listLabel.Variables.Add("Data.Footer", base.TextBlock.Footer);
                listLabel.Variables.Add("Data.ReportSubject", base.TextBlock.Subject);
                listLabel.Variables.Add("Data.PaymentTerms", base.TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.DocumentCreationDate", this.DocumentCreationDate);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", this.ShowReportHeading);
                // Kunde
                listLabel.Variables.Add("Data.CustomerAddress", base.Address);
                listLabel.Variables.Add("Data.CustomerCountry", base.Country);
                listLabel.Variables.Add("Data.CustomerName", base.CustomerName);
                listLabel.Variables.Add("Data.CustomerFirstName", base.FirstName);
                listLabel.Variables.Add("Data.CustomerLastName", base.LastName);
                listLabel.Variables.Add("Data.CustomerZip", base.Zip);
                listLabel.Variables.Add("Data.CustomerNr", base.CustomerNr);
                listLabel.Variables.Add("Data.CustomerZuHanden", base.ZuHanden);
                // NumberCycle is passed in its string form, so the template receives
                // Data.ReminderNr as text.
                listLabel.Variables.Add("Data.ReminderNr", this.NumberCycle.ToString());
                listLabel.Variables.Add("Data.CustomerPlace", base.Place);
                listLabel.Variables.Add("Data.CustomerSalutation", base.Salutation);
                listLabel.Variables.Add("Data.CustomerUidNr", base.UIDNumber);
                // Mahnung
                listLabel.Variables.Add("Data.ReminderStatus", reminderStatus);
                listLabel.Variables.Add("Data.NextReminderDate", nextReminderDate);
                listLabel.Variables.Add("Data.ShowMaturity", showNextReminderDate);
                // Totale
                listLabel.Variables.Add("Data.TotalDocumentAmount", this.totalDocumentAmount);
                listLabel.Variables.Add("Data.TotalReceiptsAmount", this.totalReceiptsAmount);
                listLabel.Variables.Add("Data.TotalReminderExpencesAmount", this.totalReminderExpencesAmount);

                // Each method of this class that calls RegisterVariables sets AsVariables right
                // afterwards, so this AsFields value is replaced before List & Label runs.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (System.Exception x)
            {
                // An exception while adding variables is shown with the designer title and
                // swallowed, so the report still runs with the variables added up to that point.
                MessageBox.Show("HandleStandardReminderReport::RegisterVariables()::Error: " + x.Message, "Verlog Report Designer");
            }
        }
    }
}

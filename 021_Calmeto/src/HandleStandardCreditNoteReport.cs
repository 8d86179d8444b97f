/*
 * Fills and prints a credit note layout for one document through List & Label, building on the
 * bill report handler. RegisterVariables publishes customer, employee, cash register, text and
 * status values, including an RTF form of each text and a reference text. The position rows then
 * become the data source for one of three outputs: a print or preview, a quiet export to a file
 * that can be sent as mail, or the designer. GetCreditNotePositionList builds three fixed sample
 * positions. Errors are reported by message box, and the export path also writes them to the log.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Overrides the bill handler's register, print, export and design steps with credit note
    /// settings, and keeps the bill handler's data properties.
    /// </summary>
    public class HandleStandardCreditNoteReport : HandleStandardBillReport
    {
        /// <summary>
        /// Published as Data.ReferenceText. It is not set in the constructor, so it stays null
        /// until a caller assigns it.
        /// </summary>
        private string referenceText;

        public HandleStandardCreditNoteReport(combit.ListLabel23.ListLabel listLabel_) : base(listLabel_)
        {
        }

        public string ReferenceText
        {
            get { return referenceText; }
            set { referenceText = value; }
        }

        /// <summary>
        /// Runs the bill handler's registration first and then adds the credit note variables. Any
        /// exception is shown in a message box and then swallowed, so printing goes on with
        /// whatever was registered before the failure.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();
            try
            {
                this.listLabel.Variables.Add("Data.IsTrainingModeActiv", base.IsTrainingsModeActiv);
                this.listLabel.Variables.Add("Data.TrainingModeText", base.TrainingsText);
                this.listLabel.Variables.Add("Data.IsBarBill", base.IsBarBill);
                this.listLabel.Variables.Add("Data.CashBillNr", base.CashBillNr);
                this.listLabel.Variables.Add("Data.SumAllCashBills", base.SumAllCashBills);
                this.listLabel.Variables.Add("Data.CashRegisterUniqueNr", base.CashRegisterUniqueNr);
                this.listLabel.Variables.Add("Data.CashRegisterType", base.CashRegisterType);
                this.listLabel.Variables.Add("Data.Reportname", base.TextBlock.ReportName);
                this.listLabel.Variables.Add("Data.CreationDate", base.ReportCreationDate);
                this.listLabel.Variables.Add("Data.EmployeeCode", base.EmployeeCode);
                this.listLabel.Variables.Add("Data.EmployeeFirstName", base.EmployeeFirstName);
                this.listLabel.Variables.Add("Data.EmployeeLastName", base.EmployeeLastName);
                this.listLabel.Variables.Add("Data.Footer", base.TextBlock.Footer);
                this.listLabel.Variables.Add("Data.ReportSubject", base.TextBlock.Subject);
                this.listLabel.Variables.Add("Data.PaymentTerms", base.TextBlock.PaymentTerms);
                this.listLabel.Variables.Add("Data.RtfSubject", base.SubjectRtf);
                this.listLabel.Variables.Add("Data.RtfPaymentTerms", base.PaymentTermsRtf);
                this.listLabel.Variables.Add("Data.RtfFooter", base.FooterRtf);
                this.listLabel.Variables.Add("Data.StartDate", base.StartDate);
                this.listLabel.Variables.Add("Data.EndDate", base.EndDate);
                this.listLabel.Variables.Add("Data.DocumentCreationDate", base.DocumentCreationDate);
                this.listLabel.Variables.Add("Data.ShowReportHeadingInReports", base.ShowReportHeading);
                this.listLabel.Variables.Add("Data.CustomerAddress", base.Address);
                this.listLabel.Variables.Add("Data.CustomerCountry", base.Country);
                this.listLabel.Variables.Add("Data.CustomerName", base.CustomerName);
                this.listLabel.Variables.Add("Data.CustomerFirstName", base.FirstName);
                this.listLabel.Variables.Add("Data.CustomerLastName", base.LastName);
                this.listLabel.Variables.Add("Data.CustomerZip", base.Zip);
                this.listLabel.Variables.Add("Data.CustomerNr", base.CustomerNr);
                this.listLabel.Variables.Add("Data.CustomerZuHanden", base.ZuHanden);
                // NumberCycle is turned into a string with ToString, so the layout gets text
                // rather than a number.
                this.listLabel.Variables.Add("Data.CreditNoteNr", base.NumberCycle.ToString());
                this.listLabel.Variables.Add("Data.CustomerPlace", base.Place);
                this.listLabel.Variables.Add("Data.CustomerSalutation", base.Salutation);
                this.listLabel.Variables.Add("Data.CustomerContactPhone", base.CustomerContactPhone);
                this.listLabel.Variables.Add("Data.CustomerContactPerson", base.ContactPerson);
                // Deutsch maps to "DE", and every other language value, present or future, maps to
                // "EN".
                if (base.ReportLanguage == ReportLanguages.Deutsch)
                    this.listLabel.Variables.Add("Data.CustomerReportLanguage", "DE");
                else
                    this.listLabel.Variables.Add("Data.CustomerReportLanguage", "EN");
                this.listLabel.Variables.Add("Data.UIDNumber", base.UIDNumber);
                this.listLabel.Variables.Add("Data.SmallCompanyInUse", base.SmallCompanyLowInUse);
                this.listLabel.Variables.Add("Data.SmallCompanyLowText", base.SmallCompanyLowText);
                this.listLabel.Variables.Add("Data.ShowTax", base.ShowTax);
                this.listLabel.Variables.Add("Data.IsCanceled", base.IsCanceled);
                this.listLabel.Variables.Add("Data.IsPaid", base.IsPaid);
                this.listLabel.Variables.Add("Data.isCopyOfDocument", base.IsCopyOfDocument);
                this.listLabel.Variables.Add("Data.ReferenceText", ReferenceText);
                // AsFields stands only for callers of RegisterVariables alone. CreateReport,
                // CreatePdfReport and CreateReportForDesigner each switch it to AsVariables right
                // after calling this method.
                this.listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception ex)
            {
                MessageBox.Show("HandleStandardCreditNoteReport::RegisterVariables()::Error: " + ex.Message, "Verlog");
            }
        }

        /// <summary>
        /// The position rows become the list data, and the register, bind, project and print order
        /// matches the all credit notes report.
        /// </summary>
        public override void CreateReport(List<DocumentTableRow> positionList_)
        {
            try
            {
                RegisterVariables();
                this.listLabel.DataSource = positionList_;
                this.listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                // The file is taken from AbsReportFile here, while CreatePdfReport takes its
                // project file as a parameter.
                this.listLabel.AutoProjectFile = AbsReportFile;
                try
                {
                    this.listLabel.AutoShowSelectFile = false;
                    // Preview sends the job to the preview window without print options. Otherwise
                    // the normal print path shows the options dialog before printing.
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
                    // A user abort leaves without a message. Other List & Label errors fall
                    // through to the message box below and the method then ends.
                    if (ex is LL_User_Aborted_Exception)
                    {
                        return;
                    }
                    MessageBox.Show("HandleStandardCreditNoteReport::CreateReport()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (ListLabelException ex2)
            {
                // This catches List & Label errors from the setup steps before the inner try.
                // Other exception types pass to the caller.
                MessageBox.Show("HandleStandardCreditNoteReport::CreateReport()::Error: " + ex2.Message, "Verlog");
            }
        }

        /// <summary>
        /// Exports the positions without a dialog to pdfFileName using the named exporter and the
        /// given project file, and can hand the result to mail. It returns true after a finished
        /// print or a user abort, and false after any List &amp; Label error. Other exception types
        /// pass to the caller.
        /// </summary>
        public override bool CreatePdfReport(List<DocumentTableRow> positionList_, IntPtr handle, string reportFile, string fileFilter, string exporterName, string pdfFileName, bool sendMail, string mailAddress)
        {
            // Stays false unless Print returns or the user aborts, so a List & Label error makes
            // the method return false.
            bool success = false;
            try
            {
                RegisterVariables();
                this.listLabel.DataSource = positionList_;
                this.listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                try
                {
                    // Clearing first keeps options from an earlier export, such as mail settings
                    // left behind when Print threw before the clear below, from applying to this
                    // job.
                    this.listLabel.ExportOptions.Clear();
                    // The target path is split in two for List & Label. For "out\cn.pdf",
                    // ExportFile gets "cn.pdf" and ExportPath gets "out".
                    this.listLabel.ExportOptions.Add(LlExportOption.ExportFile, Path.GetFileName(pdfFileName));
                    this.listLabel.ExportOptions.Add(LlExportOption.ExportTarget, exporterName);
                    this.listLabel.ExportOptions.Add(LlExportOption.ExportPath, Path.GetDirectoryName(pdfFileName));
                    // Quiet mode together with ShowResult "0" means the export shows no export
                    // dialog and does not open the file when it finishes.
                    this.listLabel.ExportOptions.Add(LlExportOption.ExportQuiet, "1");
                    this.listLabel.ExportOptions.Add(LlExportOption.ExportShowResult, "0");
                    // When sendMail is set, mailAddress must not be null, because Trim is called
                    // on it and a NullReferenceException is not caught here.
                    if (sendMail)
                    {
                        this.listLabel.ExportOptions.Add(LlExportOption.ExportSendAsMail, "1");
                        // A blank or whitespace-only address becomes an empty recipient, so the
                        // mail dialog turned on below can take it instead.
                        if (mailAddress.Trim().Length > 0)
                            this.listLabel.ExportOptions.Add(LlExportOption.ExportMailTo, mailAddress);
                        else
                            this.listLabel.ExportOptions.Add(LlExportOption.ExportMailTo, "");
                        // The mail subject is the file name, so for "out\cn.pdf" it is "cn.pdf".
                        this.listLabel.ExportOptions.Add(LlExportOption.ExportMailSubject, Path.GetFileName(pdfFileName));
                        this.listLabel.ExportOptions.Add(LlExportOption.ExportMailShowDialog, "1");
                        // The project file is passed directly and the parent window is handle. The
                        // mail branch uses no progress box, while the plain export below uses the
                        // standard wait box.
                        this.listLabel.Print(0, LlProject.List, reportFile, false, LlPrintMode.Export, LlBoxType.None, handle, "Verlog", false, "");
                        this.listLabel.ExportOptions.Clear();
                    }
                    else
                    {
                        // After the print, the options are cleared again so that later jobs on the
                        // same listLabel start without this export's settings.
                        this.listLabel.Print(0, LlProject.List, reportFile, false, LlPrintMode.Export, LlBoxType.StandardWait, handle, "Verlog", false, "");
                        this.listLabel.ExportOptions.Clear();
                    }
                    // This is reached only if Print returned without throwing. A user abort also
                    // counts as success in the catch below.
                    success = true;
                }
                catch (ListLabelException ex)
                {
                    // Any other List & Label error is shown and logged under the credit note
                    // component, and success stays false.
                    if (ex is LL_User_Aborted_Exception)
                        success = true;
                    else
                    {
                        MessageBox.Show("HandleStandardCreditNoteReport::CreatePdfReport()::User aborted exception: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        ClsLog.Instance.LOG_ERR("HandleStandardCreditNoteReport::CreatePdfReport()::User aborted exception: " + ex.Message, ClsGlobal.COMPONENT_CREDIT_NOTE);
                    }
                }
            }
            catch (ListLabelException ex2)
            {
                // This covers List & Label errors raised before the export block, such as during
                // data binding. It also shows and logs the error, and returns false.
                MessageBox.Show("HandleStandardCreditNoteReports::CreatePdfReport()::Error: " + ex2.Message, "Verlog");
                ClsLog.Instance.LOG_ERR("HandleStandardCreditNoteReports::CreatePdfReport()::Error: " + ex2.Message, ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
            return success;
        }

        /// <summary>
        /// Registers the variables and binds the positions for a design session. If Designer is
        /// false, nothing is opened or printed.
        /// </summary>
        public override void CreateReportForDesigner(List<DocumentTableRow> positionList_)
        {
            try
            {
                RegisterVariables();
                this.listLabel.DataSource = positionList_;
                this.listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                this.listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    this.listLabel.AutoShowSelectFile = false;
                    // Design opens the List & Label designer on the list project in
                    // AutoProjectFile, with the bound rows as fields.
                    if (base.Designer)
                    {
                        this.listLabel.AutoShowPrintOptions = false;
                        this.listLabel.Design(LlProject.List);
                    }
                }
                catch (ListLabelException ex)
                {
                    if (ex is LL_User_Aborted_Exception)
                    {
                        return;
                    }
                    MessageBox.Show("HandleStandardCreditNoteReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            catch (ListLabelException ex2)
            {
                MessageBox.Show("HandleStandardCreditNoteReport::CreateReportForDesigner()::Error: " + ex2.Message, "Verlog");
            }
        }

        /// <summary>
        /// Returns three fixed positions, numbered 1 to 3, with unique numbers 35 to 37, 20% tax
        /// and no discount, for example 10 pieces at 10.5.
        /// </summary>
        public List<DocumentTableRow> GetCreditNotePositionList()
        {
            List<DocumentTableRow> positionList = new List<DocumentTableRow>();

            try
            {
                // A new DocumentTableRow is created before each block, so the list holds three
                // separate objects even though one variable is reused.
                DocumentTableRow positionClicked = new DocumentTableRow();
                positionClicked.Pos = 1;
                positionClicked.PositionUniqueNr = 35;
                positionClicked.ProductNr = 1;
                positionClicked.SupplierProductNr = "12345CDSR";
                positionClicked.Name = "Product 1";
                positionClicked.Unit = "Stk";
                positionClicked.ProductCategoryName = "Material";
                positionClicked.ProductDescription = "Description for product 1";
                positionClicked.CalculateTax = true;
                positionClicked.PositionPrice = 10.5m;
                positionClicked.PositionQuantity = 10;
                positionClicked.PositionRebattePercent = 0d;
                positionClicked.PositionTaxPercent = 20;
                positionList.Add(positionClicked);
                positionClicked = new DocumentTableRow();
                positionClicked.Pos = 2;
                positionClicked.PositionUniqueNr = 36;
                positionClicked.ProductNr = 2;
                positionClicked.SupplierProductNr = "54321CDSR";
                positionClicked.Name = "Product 2";
                positionClicked.Unit = "Stk";
                positionClicked.ProductCategoryName = "Material";
                positionClicked.ProductDescription = "Description for product 2";
                positionClicked.CalculateTax = true;
                positionClicked.PositionPrice = 23.5m;
                positionClicked.PositionQuantity = 5;
                positionClicked.PositionRebattePercent = 0d;
                positionClicked.PositionTaxPercent = 20;
                positionList.Add(positionClicked);
                positionClicked = new DocumentTableRow();
                positionClicked.Pos = 3;
                positionClicked.PositionUniqueNr = 37;
                positionClicked.ProductNr = 3;
                positionClicked.SupplierProductNr = "98765CDSR";
                positionClicked.Name = "Product 3";
                positionClicked.Unit = "Stk";
                positionClicked.ProductCategoryName = "Material";
                positionClicked.ProductDescription = "Description for product 3";
                positionClicked.CalculateTax = true;
                positionClicked.PositionPrice = 657.5m;
                positionClicked.PositionQuantity = 1;
                positionClicked.PositionRebattePercent = 0d;
                positionClicked.PositionTaxPercent = 20;
                positionList.Add(positionClicked);
            }
            catch (Exception ex)
            {
                // If a property setter throws, the message is shown and the rows added so far are
                // still returned, so the list can hold fewer than three entries.
                System.Windows.Forms.MessageBox.Show("HandleStandardCreditNoteReport::GetCreditNotePositionList()::Error: " + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }

            // On success the list holds exactly three rows in Pos order 1, 2, 3.
            return positionList;
        }
    }
}

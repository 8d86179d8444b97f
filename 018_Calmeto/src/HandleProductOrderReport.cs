/*
 * Produces one order document from a list of DocumentTableRow positions through List & Label. It
 * can print or preview it, open it in the designer, or export it quietly to a file that can also
 * be sent as mail. Each path first calls RegisterVariables. That method pushes the header data
 * held by ReportDocument, plus this class's cancelled, closed, short-description and
 * own-customer-number values, into List & Label. After that, the positions are bound as the data
 * source. GetPositionList builds a fixed list of three positions. Errors are shown in message
 * boxes, and the export path also logs them.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
    public class HandleProductOrderReport : ReportDocument
    {
        /// <summary>
        /// isCanceled, isClosed, shortDescription and ownCustomerNr reach the report only through
        /// RegisterVariables. They must therefore be set before any Create method is called,
        /// because a change made afterwards has no effect on a report already produced.
        /// </summary>
        private bool isCanceled = false;
        private bool isClosed = false;
        private string shortDescription = "";
        private List<DocumentTableRow> positionList = new List<DocumentTableRow>();
        private string ownCustomerNr = "";

        public HandleProductOrderReport(ListLabel listLabel_) : base(listLabel_)
        {
        }

        public bool IsCanceled
        {
            get { return isCanceled; }
            set { isCanceled = value; }
        }

        public bool IsClosed
        {
            get { return isClosed; }
            set { isClosed = value; }
        }

        public string ShortDescription
        {
            get { return shortDescription; }
            set { shortDescription = value; }
        }

        public string OwnCustomerNr
        {
            get { return ownCustomerNr; }
            set { ownCustomerNr = value; }
        }

        /// <summary>
        /// Uses the same flow as the all-orders report, but binds the document's positions as the
        /// data source. If Preview is true the output goes to the preview; otherwise it goes to the
        /// printer with the print options dialog.
        /// </summary>
        public void CreateReport(List<DocumentTableRow> positionList_)
        {
            // Report für einen Lieferschein/Retourschein erzeugen

            try
            {
                RegisterVariables();

                // Reportdatenquelle festlegen
                listLabel.DataSource = positionList_;

                // AutoMasterMode aktivieren
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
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
                    if (e is LL_User_Aborted_Exception)
                    {
                        // User abort
                    }
                    else
                    {
                        MessageBox.Show("HandleProductOrderReport::CreateReport()::Error: " + e.Message, "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException e)
            {
                MessageBox.Show("HandleProductOrderReport::CreateReport()::Error: " + e.Message, "Verlog Report Designer");
            }
        }

        /// <summary>
        /// Opens the List &amp; Label designer on the project at AbsReportFile, with the given
        /// positions as sample data.
        /// </summary>
        public void CreateReportForDesigner(List<DocumentTableRow> positionList_)
        {
            // Report für einen Lieferschein/Retourschein erzeugen

            try
            {
                RegisterVariables();

                // Reportdatenquelle festlegen
                listLabel.DataSource = positionList_;

                // AutoMasterMode aktivieren
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    // When Designer is false, this method does the setup and then returns without
                    // printing or showing any message.
                    if (Designer == true)
                    {
                        listLabel.AutoShowPrintOptions = false;
                        listLabel.Design(LlProject.List);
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
                        MessageBox.Show("HandleProductOrderReport::CreateReportForDesigner()::Error: " + e.Message, "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException e)
            {
                MessageBox.Show("HandleProductOrderReport::CreateReportForDesigner()::Error: " + e.Message, "Verlog Report Designer");
            }
        }

        /// <summary>
        /// Exports the positions through the exporter named by exporterName, using the project at
        /// reportFile rather than AbsReportFile. The export runs without dialogs, and handle is
        /// passed to List &amp; Label as the parent window. Returns true when the export finishes
        /// or the user aborts, and false after any other List &amp; Label error.
        /// </summary>
        public virtual bool CreatePdfReport(List<DocumentTableRow> positionList_, IntPtr handle,
            string reportFile, string fileFilter,
            string exporterName, string pdfFileName, bool sendMail, string mailAddress)
        {
            // Report für einen Lieferschein/Retourschein als PDF erzeugen

            bool returnValue = false;

            try
            {
                RegisterVariables();

                // Reportdatenquelle festlegen
                listLabel.DataSource = positionList_;

                // AutoMasterMode aktivieren
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

                try
                {
                    // Clearing first ensures that options left on the shared ListLabel instance by
                    // an earlier export do not carry over into this one.
                    listLabel.ExportOptions.Clear();
                    // The target path is split into name and folder. For example, out\order.pdf
                    // gives ExportFile order.pdf and ExportPath out.
                    listLabel.ExportOptions.Add(LlExportOption.ExportFile, Path.GetFileName(pdfFileName));
                    listLabel.ExportOptions.Add(LlExportOption.ExportTarget, exporterName);
                    listLabel.ExportOptions.Add(LlExportOption.ExportPath, Path.GetDirectoryName(pdfFileName));
                    // ExportQuiet "1" suppresses the export dialog, and ExportShowResult "0" stops
                    // the finished file from being opened afterwards.
                    listLabel.ExportOptions.Add(LlExportOption.ExportQuiet, "1");
                    listLabel.ExportOptions.Add(LlExportOption.ExportShowResult, "0");

                    if (sendMail == true)
                    {
                        listLabel.ExportOptions.Add(LlExportOption.ExportSendAsMail, "1");

                        // A blank or whitespace-only address is passed as an empty MailTo. A
                        // non-blank address is passed through as given, without trimming.
                        if (mailAddress.Trim().Length > 0)
                            listLabel.ExportOptions.Add(LlExportOption.MailTo, mailAddress);
                        else
                            listLabel.ExportOptions.Add(LlExportOption.MailTo, "");

                        listLabel.ExportOptions.Add(LlExportOption.MailAttachmentName, Path.GetFileName(pdfFileName));
                        // KeepTargetFile "1" keeps the exported file at pdfFileName after it has
                        // been attached to the mail.
                        listLabel.ExportOptions.Add(LlExportOption.KeepTargetFile, "1");

                        // The mail export runs with LlBoxType.None, so no wait box appears. The
                        // plain export below uses StandardWait, which does show one.
                        listLabel.Print(0, LlProject.List, reportFile, false, LlPrintMode.Export,
                            LlBoxType.None, handle, "Verlog", false, "");

                        // Options are cleared only after a successful print. If Print throws, they
                        // stay set until the next call clears them at its start.
                        listLabel.ExportOptions.Clear();
                    }
                    else
                    {
                        listLabel.Print(0, LlProject.List, reportFile, false, LlPrintMode.Export,
                            LlBoxType.StandardWait, handle, "Verlog", false, "");

                        listLabel.ExportOptions.Clear();
                    }

                    // This line is reached only when Print returns without throwing.
                    returnValue = true;
                }
                catch (ListLabelException e)
                {
                    // Cancelling counts as success, so the caller receives true and no message is
                    // shown.
                    if (e is LL_User_Aborted_Exception)
                    {
                        // User abort
                        returnValue = true;
                    }
                    else
                    {
                        MessageBox.Show("HandleProductOrderReport::CreatePdfReport()::User aborted exception: " + e.Message, "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        // Besides the message box, this branch writes the error to the products
                        // component log, so unattended runs still leave a record.
                        ClsLog.Instance.LOG_ERR("HandleProductOrderReport::CreatePdfReport()::User aborted exception: " + e.Message,
                            ClsGlobal.COMPONENT_PRODUCTS);
                    }
                }
            }
            catch (ListLabelException e)
            {
                // This outer catch handles List & Label errors raised while binding the data
                // source or setting master mode. returnValue stays false.
                MessageBox.Show("HandleProductOrderReports::CreatePdfReport()::Error: " + e.Message, "Verlog");

                ClsLog.Instance.LOG_ERR("HandleProductOrderReports::CreatePdfReport()::Error: " + e.Message,
                    ClsGlobal.COMPONENT_PRODUCTS);
            }

            return returnValue;
        }

        /// <summary>
        /// Builds three hard-coded positions numbered 1 to 3, with unique numbers 35 to 37, all in
        /// category "Material" with 20 % tax and no discount. Row 1 uses unit m3 with the
        /// cubic-metre flag set and quantity 2.345 at price 100. Rows 2 and 3 use "Stk", with 5 ×
        /// 23.5 and 1 × 657.5.
        /// </summary>
        public List<DocumentTableRow> GetPositionList()
        {
            List<DocumentTableRow> documentTableRowList = new List<DocumentTableRow>();

            try
            {
                DocumentTableRow row = new DocumentTableRow();

                row.Pos = 1;
                row.PositionUniqueNr = 35;
                row.ProductNr = 1;
                row.SupplierProductNr = "12345CDSR";
                row.Name = "Product 1";
                row.Unit = "m3";
                row.IsUnitCubikMeterUsed = true;
                row.ProductCategoryName = "Material";
                row.ProductDescription = "Description for product 1";
                row.CalculateTax = true;
                row.PositionPrice = 100;
                row.PositionQuantity = 2.345;
                row.PositionRebattePercent = 0;
                row.PositionTaxPercent = 20.00;
                documentTableRowList.Add(row);

                // A new object is created before each row is filled. Reusing the same instance
                // would leave the list holding three references to one row, all showing the last
                // values.
                row = new DocumentTableRow();

                row.Pos = 2;
                row.PositionUniqueNr = 36;
                row.ProductNr = 2;
                row.SupplierProductNr = "54321CDSR";
                row.Name = "Product 2";
                row.Unit = "Stk";
                row.IsUnitCubikMeterUsed = false;
                row.ProductCategoryName = "Material";
                row.ProductDescription = "Description for product 2";
                row.CalculateTax = true;
                // PositionPrice takes a decimal literal (the m suffix), while PositionQuantity and
                // the percentages are given as doubles.
                row.PositionPrice = 23.5m;
                row.PositionQuantity = 5;
                row.PositionRebattePercent = 0;
                row.PositionTaxPercent = 20.00;
                documentTableRowList.Add(row);

                row = new DocumentTableRow();

                row.Pos = 3;
                row.PositionUniqueNr = 37;
                row.ProductNr = 3;
                row.SupplierProductNr = "98765CDSR";
                row.Name = "Product 3";
                row.Unit = "Stk";
                row.IsUnitCubikMeterUsed = false;
                row.ProductCategoryName = "Material";
                row.ProductDescription = "Description for product 3";
                row.CalculateTax = true;
                row.PositionPrice = 657.5m;
                row.PositionQuantity = 1;
                row.PositionRebattePercent = 0;
                row.PositionTaxPercent = 20.00;
                documentTableRowList.Add(row);
            }
            catch (Exception e)
            {
                MessageBox.Show("HandleProductOrderReport::GetPositionList()::Error: " + e.Message, "Verlog",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
 
            return documentTableRowList;
        }

        /// <summary>
        /// Adds the document-level variables after the base class's own, so that the project can
        /// use both. Data.ProductOrderNr is passed as the text form of NumberCycle. Any exception
        /// is shown in a message box and swallowed.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();

            try
            {
                listLabel.Variables.Add("Data.Reportname", TextBlock.ReportName);
                listLabel.Variables.Add("Data.CreationDate", ReportCreationDate);
                listLabel.Variables.Add("Data.EmployeeCode", EmployeeCode);
                listLabel.Variables.Add("Data.EmployeeFirstName", EmployeeFirstName);
                listLabel.Variables.Add("Data.EmployeeLastName", EmployeeLastName);
                listLabel.Variables.Add("Data.Footer", TextBlock.Footer);
                listLabel.Variables.Add("Data.ReportSubject", TextBlock.Subject);
                listLabel.Variables.Add("Data.PaymentTerms", TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.RtfSubject", SubjectRtf);
                listLabel.Variables.Add("Data.RtfPaymentTerms", PaymentTermsRtf);
                listLabel.Variables.Add("Data.RtfFooter", FooterRtf);
                listLabel.Variables.Add("Data.StartDate", StartDate);
                listLabel.Variables.Add("Data.EndDate", EndDate);
                listLabel.Variables.Add("Data.DocumentCreationDate", DocumentCreationDate);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", ShowReportHeading);
                // The supplier fields are filled from the base class's customer-named properties,
                // for example CustomerName becomes Data.SupplierName and CustomerNr becomes
                // Data.SupplierNr.
                listLabel.Variables.Add("Data.SupplierAddress", Address);
                listLabel.Variables.Add("Data.SupplierCountry", Country);
                listLabel.Variables.Add("Data.SupplierName", CustomerName);
                listLabel.Variables.Add("Data.SupplierZip", Zip);
                listLabel.Variables.Add("Data.SupplierNr", CustomerNr);
                listLabel.Variables.Add("Data.ProductOrderNr", NumberCycle.ToString());
                listLabel.Variables.Add("Data.SupplierPlace", Place);
                listLabel.Variables.Add("Data.SupplierSalutation", Salutation);
                listLabel.Variables.Add("Data.UIDNumber", UIDNumber);
                // These four variables read this class's own fields, so the values set through the
                // properties above must be in place before this method runs.
                listLabel.Variables.Add("Data.IsCanceled", isCanceled);
                listLabel.Variables.Add("Data.IsClosed", isClosed);
                listLabel.Variables.Add("Data.ShortDescription", shortDescription);
                listLabel.Variables.Add("Data.ShowTax", ShowTax);
                listLabel.Variables.Add("Data.OwnCustomerNr", ownCustomerNr);

                // The Create methods override this AsFields value with AsVariables right after
                // calling RegisterVariables.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception e)
            {
                MessageBox.Show("HandleProductOrderReport::RegisterVariables()::Error: " + e.Message, "Verlog Report Designer");
            }
        }
    }
}

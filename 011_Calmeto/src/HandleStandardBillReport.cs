/*
 * Prints, previews, exports and designs bill reports with the List & Label engine. Each public
 * entry point first sends the bill's header data to the engine as named variables through
 * RegisterVariables. It then binds the caller's position list as the data source and, for a part
 * bill, appends one summary row per earlier part bill. Finally it hands control to the engine to
 * preview, print, export to a file or open the designer. The flags and texts held in this class
 * are read only while variables are registered, so they must be set before a Create method is
 * called. Engine errors are shown in message boxes, and a user cancelling an engine dialog ends
 * the call quietly.
 */
using System;
using System.Collections.Generic;
using combit.ListLabel23;
using System.Windows.Forms;
using System.Drawing.Printing;
using Newtonsoft.Json;
using System.IO;

namespace Calmeto
{
    /// <summary>
    /// Adds bill-specific state on top of ReportDocument. The inherited members listLabel, Preview,
    /// Designer, AbsReportFile and the customer, tax and cash-register values supply the rest of
    /// what RegisterVariables sends.
    /// </summary>
    public class HandleStandardBillReport : ReportDocument
    {
        #region Block_Properties

        /// <summary>
        /// Holds default(DateTime), which is DateTime.MinValue, until set. It is registered
        /// unchanged as Data.NextReminderDate, so a template receives that minimum date when no
        /// reminder date was given.
        /// </summary>
        private DateTime nextReminderDate;
        private DateTime billPaymentTime;
        private DateTime cancelDate;

        /// <summary>
        /// Read only by RegisterVariables, which passes this field, not the property, as
        /// Data.Low19InUse.
        /// </summary>
        private bool isLow19Activated = false;
        private string low19Text = "";

        private bool smallCompanyLowInUse = false;
        /// <summary>
        /// Starts with a fixed German exemption notice that the setter can replace. It goes to the
        /// report as Data.SmallCompanyLowText whether or not SmallCompanyLowInUse is set, so the
        /// template decides from Data.SmallCompanyInUse whether to print it.
        /// </summary>
        private string smallCompanyLowText = "Keine Umsatzsteuer gem. §6 Abs. 1 Z27 Ust-G. (Kleinunternehmer!)";

        private string cancelingReason = "";
        private bool isCanceled = false;
        private bool isPaid = false;
        private string billShortDescription = "";
        /// <summary>
        /// Initialised to the day the object is constructed. A report built later without setting
        /// it shows that construction day rather than an empty date.
        /// </summary>
        private DateTime trafficPeriod = DateTime.Today;
        private decimal reminderCharges = 0;
        private long reminderStatus = 0;
        private bool isCopyOfDocument = false;
        private bool isSkontoUsed = false;
        private string externalOrderNumber = "";

        /// <summary>
        /// Registered as Data.AcceptanceDate only when IsCarModulInUse is true; otherwise the
        /// template gets no such variable at all.
        /// </summary>
        private DateTime acceptanceDate = DateTime.MinValue;

        private bool isPartBill = false;
        private bool isEndBill = false;
        private string paymentType = "";

        /// <summary>
        /// Starts non-null. Every Create method dereferences PartBillItemList.PartBillListItems
        /// through this object whenever isPartBill is true, so it must stay non-null while
        /// IsPartBill is set. A NullReferenceException there is not a ListLabelException and would
        /// escape those methods' handlers.
        /// </summary>
        private PartBillDetails partBillDetails = new PartBillDetails();
        private List<DocumentTableRow> billPositionList = new List<DocumentTableRow>();

        #endregion

        #region Block_Functions

        /// <summary>
        /// The engine instance is handed to the base class. The methods here reach it through the
        /// inherited listLabel field and configure it anew on every call.
        /// </summary>
        public HandleStandardBillReport(ListLabel listLabel_) : base(listLabel_)
        {
        }

        #endregion

        #region Block_Properties
        public bool IsLow19Activated
        {
            get { return isLow19Activated; }
            set { isLow19Activated = value; }
        }

        public string Low19Text
        {
            get { return low19Text; }
            set { low19Text = value; }
        }

        public bool SmallCompanyLowInUse
        {
            get { return smallCompanyLowInUse; }
            set { smallCompanyLowInUse = value; }
        }

        public string SmallCompanyLowText
        {
            get { return smallCompanyLowText; }
            set { smallCompanyLowText = value; }
        }

        public string CancelingReason
        {
            get { return cancelingReason; }
            set { cancelingReason = value; }
        }

        public DateTime CancelingDate
        {
            get { return cancelDate; }
            set { cancelDate = value; }
        }

        public bool IsCanceled
        {
            get { return isCanceled; }
            set { isCanceled = value; }
        }

        public bool IsPaid
        {
            get { return isPaid; }
            set { isPaid = value; }
        }

        public string ShortDescription
        {
            get { return billShortDescription; }
            set { billShortDescription = value; }
        }

        public DateTime TrafficPeriod
        {
            get { return trafficPeriod; }
            set { trafficPeriod = value; }
        }

        public decimal ReminderCharges
        {
            get { return reminderCharges; }
            set { reminderCharges = value; }
        }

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

        public DateTime BillPaymentTime
        {
            get { return billPaymentTime; }
            set { billPaymentTime = value; }
        }

        /// <summary>
        /// Note that RegisterVariables registers this value under the lower-case name
        /// Data.isCopyOfDocument, so templates must use that exact spelling.
        /// </summary>
        public bool IsCopyOfDocument
        {
            get { return isCopyOfDocument; }
            set { isCopyOfDocument = value; }
        }

        public bool IsSkontoUsed
        {
            get { return isSkontoUsed; }
            set { isSkontoUsed = value; }
        }

        public string ExternalOrderNumber
        {
            get { return externalOrderNumber; }
            set { externalOrderNumber = value; }
        }

        public DateTime AcceptanceDate
        {
            get { return acceptanceDate; }
            set { acceptanceDate = value; }
        }

        /// <summary>
        /// The setter replaces the whole details object, including its list of earlier part bills
        /// that the Create methods turn into extra rows.
        /// </summary>
        public PartBillDetails PartBillDetails
        {
            get { return partBillDetails; }
            set { partBillDetails = value; }
        }

        /// <summary>
        /// Switches two things together. The Create methods append the earlier part bills as extra
        /// rows, and RegisterVariables adds the whole PartBillData variable block.
        /// </summary>
        public bool IsPartBill
        {
            get { return isPartBill; }
            set { isPartBill = value; }
        }

        /// <summary>
        /// Reaches the report only as PartBillData.IsEndBill, which is registered only when
        /// IsPartBill is also true.
        /// </summary>
        public bool IsEndBill
        {
            get { return isEndBill; }
            set { isEndBill = value; }
        }

        /// <summary>
        /// The setter strips every Environment.NewLine so the value fits on one line in the report.
        /// On Windows "Bar\r\nKarte" becomes "BarKarte", while a lone "\n" is kept. Assigning null
        /// throws at Replace.
        /// </summary>
        public string PaymentType { get => paymentType; set => paymentType = value.Replace(Environment.NewLine, ""); }

        #endregion

        #region Block_Functions
        /// <summary>
        /// Previews the bill, or prints it on a printer chosen in the engine's print-options
        /// dialog, depending on the inherited Preview flag. The caller's list is bound as data
        /// source and, for part bills, extended in place. The caller therefore sees the extra rows
        /// afterwards, and a second call with the same list appends them again.
        /// </summary>
        public virtual void CreateReport(List<DocumentTableRow> positionList_)
        {
            try
            {
                // Must run before printing so every variable exists when the project is filled. It
                // leaves AutoMasterMode at AsFields, which is why the mode is set again further
                // down.
                RegisterVariables();

                listLabel.DataSource = positionList_;

                //PartBill: hinzufügen der schon erstellten PartBills
                if (isPartBill)
                {
                    // With no earlier part bills nothing is appended and only the caller's own
                    // positions are printed. With three earlier part bills, three rows are added
                    // after the last position.
                    if (partBillDetails.PartBillItemList.PartBillListItems.Count > 0)
                    {
                        foreach (PartBillListItem item in partBillDetails.PartBillItemList.PartBillListItems)
                        {
                            DocumentTableRow partBillRow = new DocumentTableRow();
                            // Fixed marker text in the description column that lets the report
                            // project tell these summary rows apart from ordinary positions.
                            partBillRow.ProductDescription = "PartBill";
                            // The label has the form kind, then the formatted bill number and its
                            // date in brackets after "vom". The date uses ToShortDateString and so
                            // the current culture's short date pattern.
                            partBillRow.Name = item.KindOfBillStringChoosedBill + " (" + item.FormattedChoosedBillNr + ", vom " + item.DateOfChoosedBill.ToShortDateString() + ")";
                            // Net, tax and gross amounts of the earlier bill, and then its Skonto
                            // net, tax, gross and percent, are passed unchanged; how the row
                            // stores them is left to DocumentTableRow.
                            partBillRow.SetAmountValues(item.NettoAmountChoosedBill, item.TaxAmountChoosedBill, item.BruttoAmountChoosedBill);
                            partBillRow.SetSkontoValues(item.SkontoNettoAmountChoosedBill, item.SkontoTaxAmountChoosedBill, item.SkontoBruttoAmountChoosedBill, item.SkontoPercentChoosedBill);

                            // The row is appended to the very list object already assigned as
                            // DataSource, which is the caller's own list.
                            positionList_.Add(partBillRow);
                        }
                    }
                }

                // Overrides the AsFields mode left by RegisterVariables; this later assignment is
                // the one in effect when Print runs.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                // The project file comes from the inherited AbsReportFile; the file-selection
                // dialog is suppressed below, so this path is used as is.
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    // Preview opens the engine's preview window without an options dialog. A
                    // normal print shows the print-options dialog so the user can choose printer
                    // and copies.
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
                catch (ListLabelException ex)
                {
                    // Cancelling in the engine ends the call without a message. Any other engine
                    // error is shown and the method then returns normally, so callers get no
                    // signal whether printing succeeded.
                    if (ex is LL_User_Aborted_Exception)
                    {
                        return;
                    }

                    MessageBox.Show("HandleStandardBillReport::CreateReport()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (ListLabelException ex)
            {
                // Catches ListLabelException thrown before the print block, such as while binding
                // the data source. Exceptions of other types propagate to the caller.
                MessageBox.Show("HandleStandardBillReport::CreateReport()::Error: " + ex.Message, "Verlog");
            }
        }

        /// <summary>
        /// Same flow as the single-argument CreateReport, but a normal print targets a printer
        /// picked by name, and the print-options dialog appears only when showPrintOptions is true.
        /// In preview mode both posPrinterName and showPrintOptions are ignored.
        /// </summary>
        public virtual void CreateReport(string posPrinterName, List<DocumentTableRow> positionList_, bool showPrintOptions)
        {
            try
            {
                RegisterVariables();

                listLabel.DataSource = positionList_;

                //PartBill: hinzufügen der schon erstellten PartBills
                if (isPartBill)
                {
                    if (partBillDetails.PartBillItemList.PartBillListItems.Count > 0)
                    {
                        foreach (PartBillListItem item in partBillDetails.PartBillItemList.PartBillListItems)
                        {
                            DocumentTableRow partBillRow = new DocumentTableRow();
                            partBillRow.ProductDescription = "PartBill";
                            partBillRow.Name = item.KindOfBillStringChoosedBill + " (" + item.FormattedChoosedBillNr + ", vom " + item.DateOfChoosedBill.ToShortDateString() + ")";
                            partBillRow.SetAmountValues(item.NettoAmountChoosedBill, item.TaxAmountChoosedBill, item.BruttoAmountChoosedBill);
                            partBillRow.SetSkontoValues(item.SkontoNettoAmountChoosedBill, item.SkontoTaxAmountChoosedBill, item.SkontoBruttoAmountChoosedBill, item.SkontoPercentChoosedBill);

                            positionList_.Add(partBillRow);
                        }
                    }
                }

                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    if (Preview)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = false;

                        listLabel.Print(LlProject.List);
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = showPrintOptions;

                        // A new PrinterSettings starts on the system default printer, which stays
                        // the target when the name is blank or no installed printer matches.
                        PrinterSettings ps = new PrinterSettings();

                        // Blank or whitespace-only names skip the search. A null name throws
                        // NullReferenceException at Trim, which neither ListLabelException handler
                        // catches.
                        if (posPrinterName.Trim().Length > 0)
                        {
                            foreach (string printer in PrinterSettings.InstalledPrinters)
                            {
                                // This is a case-insensitive substring match, and the loop does
                                // not stop at the first hit, so the last matching printer wins.
                                // With posPrinterName "tm" and installed printers "TM-T20" and
                                // "Office TM Laser", the result is "Office TM Laser".
                                if (printer.ToLower().Contains(posPrinterName.ToLower()))
                                    ps.PrinterName = printer;
                            }
                        }

                        // Prints to the chosen printer name, which is the default printer's name
                        // when nothing matched.
                        listLabel.Print(ps.PrinterName, LlProject.List);
                    }
                }
                catch (ListLabelException ex)
                {
                    if (ex is LL_User_Aborted_Exception)
                    {
                        return;
                    }

                    MessageBox.Show("HandleStandardBillReport::CreateReport()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (ListLabelException ex)
            {
                MessageBox.Show("HandleStandardBillReport::CreateReport()::Error: " + ex.Message, "Verlog");
            }
        }

        /// <summary>
        /// Exports the bill through the exporter named by exporterName to the file given in
        /// pdfFileName and, if sendMail is set, mails it. Returns true when the export finished or
        /// the user cancelled, and false after any other engine error. The project is the
        /// reportFile argument rather than AbsReportFile, Preview and Designer play no part, and
        /// handle is passed to the engine as the parent window.
        /// </summary>
        public virtual bool CreatePdfReport(List<DocumentTableRow> positionList_, IntPtr handle, string reportFile, string fileFilter
                                          , string exporterName, string pdfFileName, bool sendMail, string mailAddress)
        {
            bool rv_ = false;

            try
            {
                RegisterVariables();

                // As in CreateReport, the caller's list is bound and, for part bills, extended in
                // place with one row per earlier part bill.
                listLabel.DataSource = positionList_;

                //PartBill: hinzufügen der schon erstellten PartBills
                if (isPartBill)
                {
                    if (partBillDetails.PartBillItemList.PartBillListItems.Count > 0)
                    {
                        foreach (PartBillListItem item in partBillDetails.PartBillItemList.PartBillListItems)
                        {
                            DocumentTableRow partBillRow = new DocumentTableRow();
                            partBillRow.ProductDescription = "PartBill";
                            partBillRow.Name = item.KindOfBillStringChoosedBill + " (" + item.FormattedChoosedBillNr + ", vom " + item.DateOfChoosedBill.ToShortDateString() + ")";
                            partBillRow.SetAmountValues(item.NettoAmountChoosedBill, item.TaxAmountChoosedBill, item.BruttoAmountChoosedBill);
                            partBillRow.SetSkontoValues(item.SkontoNettoAmountChoosedBill, item.SkontoTaxAmountChoosedBill, item.SkontoBruttoAmountChoosedBill, item.SkontoPercentChoosedBill);

                            positionList_.Add(partBillRow);
                        }
                    }
                }

                // Set after RegisterVariables for the same reason as in CreateReport, since
                // RegisterVariables ends by switching to AsFields.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

                try
                {
                    // Clearing first drops options left by an earlier export, including one that
                    // threw before reaching its own Clear further down.
                    listLabel.ExportOptions.Clear();
                    // The target is split into file name and directory. "C:\Bills\R-17.pdf" gives
                    // ExportFile "R-17.pdf" and ExportPath "C:\Bills", while a bare "R-17.pdf"
                    // gives an empty ExportPath.
                    listLabel.ExportOptions.Add(LlExportOption.ExportFile, Path.GetFileName(pdfFileName));
                    listLabel.ExportOptions.Add(LlExportOption.ExportTarget, exporterName);
                    listLabel.ExportOptions.Add(LlExportOption.ExportPath, Path.GetDirectoryName(pdfFileName));
                    // Quiet mode with ShowResult "0" keeps the export from asking for a target and
                    // from opening the finished file.
                    listLabel.ExportOptions.Add(LlExportOption.ExportQuiet, "1");
                    listLabel.ExportOptions.Add(LlExportOption.ExportShowResult, "0");

                    if (sendMail)
                    {
                        listLabel.ExportOptions.Add(LlExportOption.ExportSendAsMail, "1");
                        // A blank or whitespace-only address sends an empty MailTo, and the mail
                        // dialog enabled below is then shown. A null address throws
                        // NullReferenceException at Trim, outside both catch blocks.
                        if (mailAddress.Trim().Length > 0)
                            listLabel.ExportOptions.Add(LlExportOption.MailTo, mailAddress);
                        else
                            listLabel.ExportOptions.Add(LlExportOption.MailTo, "");

                        // The mail subject is the exported file name without its directory, for
                        // example "R-17.pdf".
                        listLabel.ExportOptions.Add(LlExportOption.MailSubject, Path.GetFileName(pdfFileName));
                        listLabel.ExportOptions.Add(LlExportOption.MailShowDialog, "1");

                        // The mail path prints with LlBoxType.None, so no wait box appears; the
                        // plain export below uses LlBoxType.StandardWait instead. Both calls take
                        // the project from reportFile and run in Export mode.
                        listLabel.Print(0, LlProject.List, reportFile, false, LlPrintMode.Export, LlBoxType.None, handle, "Verlog", false, "");
                        listLabel.ExportOptions.Clear();
                    }
                    else
                    {
                        listLabel.Print(0, LlProject.List, reportFile, false, LlPrintMode.Export, LlBoxType.StandardWait, handle, "Verlog", false, "");
                        listLabel.ExportOptions.Clear();
                    }

                    // Reached only when Print returned without throwing. An exception skips the
                    // Clear calls above, which is why the options are cleared again at the start
                    // of the next export.
                    rv_ = true;
                }
                catch (ListLabelException ex)
                {
                    if (ex is LL_User_Aborted_Exception)
                    {
                        // A user cancelling the export or the mail dialog is reported as success.
                        rv_ = true;
                    }
                    else
                    {
                        // Any other engine error is shown and written to the log under the bill
                        // component, and rv_ stays false.
                        MessageBox.Show("HandleBillReport::CreatePdfReport()::User aborted exception: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        ClsLog.Instance.LOG_ERR("HandleBillReport::CreatePdfReport()::User aborted exception: " + ex.Message, ClsGlobal.COMPONENT_BILL);
                    }
                }
            }
            catch (ListLabelException ex)
            {
                // Catches ListLabelException thrown before the export block. rv_ is then still
                // false.
                MessageBox.Show("HandleBillReports::CreatePdfReport()::Error: " + ex.Message, "Verlog");
                ClsLog.Instance.LOG_ERR("HandleBillReports::CreatePdfReport()::Error: " + ex.Message, ClsGlobal.COMPONENT_BILL);
            }

            return rv_;
        }

        /// <summary>
        /// Opens the List &amp; Label designer on AbsReportFile with the same variables and data
        /// source a print would get, so the template author works against the real variable names.
        /// When the inherited Designer flag is false, the variables are still registered and
        /// part-bill rows appended, but nothing is opened.
        /// </summary>
        public virtual void CreateReportForDesigner(List<DocumentTableRow> positionList_)
        {
            try
            {
                RegisterVariables();

                listLabel.DataSource = positionList_;

                //PartBill: hinzufügen der schon erstellten PartBills
                if (isPartBill)
                {
                    if (partBillDetails.PartBillItemList.PartBillListItems.Count > 0)
                    {
                        foreach (PartBillListItem item in partBillDetails.PartBillItemList.PartBillListItems)
                        {
                            DocumentTableRow partBillRow = new DocumentTableRow();
                            partBillRow.ProductDescription = "PartBill";
                            partBillRow.Name = item.KindOfBillStringChoosedBill + " (" + item.FormattedChoosedBillNr + ", vom " + item.DateOfChoosedBill.ToShortDateString() + ")";
                            partBillRow.SetAmountValues(item.NettoAmountChoosedBill, item.TaxAmountChoosedBill, item.BruttoAmountChoosedBill);
                            partBillRow.SetSkontoValues(item.SkontoNettoAmountChoosedBill, item.SkontoTaxAmountChoosedBill, item.SkontoBruttoAmountChoosedBill, item.SkontoPercentChoosedBill);

                            positionList_.Add(partBillRow);
                        }
                    }
                }

                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    if (Designer)
                    {
                        // The designer is called only when Designer is true; there is no else
                        // branch, so with the flag off the method ends quietly.
                        listLabel.AutoShowPrintOptions = false;

                        listLabel.Design(LlProject.List);
                    }
                }
                catch (ListLabelException ex)
                {
                    if (ex is LL_User_Aborted_Exception)
                    {
                        return;
                    }

                    MessageBox.Show("HandleStandardBillReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (ListLabelException ex)
            {
                MessageBox.Show("HandleStandardBillReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog");
            }
        }

        /// <summary>
        /// Returns three fixed positions with product numbers 1 to 3, unit Stk, category Material
        /// and 20 percent tax; nothing is read from this bill's own state. If building a row
        /// throws, the message is shown and the rows added so far are returned, so the result is
        /// never null.
        /// </summary>
        public List<DocumentTableRow> GetBillPositionList()
        {
            List<DocumentTableRow> positionList_ = new List<DocumentTableRow>();

            try
            {
                DocumentTableRow dr_ = new DocumentTableRow();

                dr_.Pos = 1;
                dr_.PositionUniqueNr = 35;
                dr_.ProductNr = 1;
                dr_.SupplierProductNr = "12345CDSR";
                dr_.Name = "Product 1";
                dr_.Unit = "Stk";
                dr_.ProductCategoryName = "Material";
                dr_.ProductDescription = "Description for product 1";
                dr_.CalculateTax = true;
                // Convert.ToDecimal turns the double literal into a decimal price, for example
                // 10.5 becomes 10.5m.
                dr_.PositionPrice = Convert.ToDecimal(10.5);
                dr_.PositionQuantity = 10.0;
                dr_.PositionRebattePercent = 0.0;
                dr_.PositionTaxPercent = 20.0;
                positionList_.Add(dr_);

                // A fresh instance per row is required. Reusing the previous object would add the
                // same reference three times, and every entry would then show the last row's
                // values.
                dr_ = new DocumentTableRow();
                dr_.Pos = 2;
                dr_.PositionUniqueNr = 36;
                dr_.ProductNr = 2;
                dr_.SupplierProductNr = "54321CDSR";
                dr_.Name = "Product 2";
                dr_.Unit = "Stk";
                dr_.ProductCategoryName = "Material";
                dr_.ProductDescription = "Description for product 2";
                dr_.CalculateTax = true;
                dr_.PositionPrice = Convert.ToDecimal(23.5);
                dr_.PositionQuantity = 5.0;
                dr_.PositionRebattePercent = 0.0;
                dr_.PositionTaxPercent = 20.0;
                positionList_.Add(dr_);

                dr_ = new DocumentTableRow();
                dr_.Pos = 3;
                dr_.PositionUniqueNr = 37;
                dr_.ProductNr = 3;
                dr_.SupplierProductNr = "98765CDSR";
                dr_.Name = "Product 3";
                dr_.Unit = "Stk";
                dr_.ProductCategoryName = "Material";
                dr_.ProductDescription = "Description for product 3";
                dr_.CalculateTax = true;
                dr_.PositionPrice = Convert.ToDecimal(657.5);
                dr_.PositionQuantity = 1.0;
                dr_.PositionRebattePercent = 0.0;
                dr_.PositionTaxPercent = 20.0;
                positionList_.Add(dr_);
            }
            catch (Exception ex)
            {
                MessageBox.Show("HandleStandardBillReport::GetBillPositionList()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return positionList_;
        }
        #endregion

        #region Block_ClassOverrides
        /// <summary>
        /// Adds every bill variable to the engine under a fixed name that report projects refer to,
        /// so renaming a key breaks any template using it. base.RegisterVariables runs first and
        /// outside the try, so its exceptions reach the caller. An exception during the additions
        /// below is shown, and the variables after the failing one are not registered.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();

            try
            {
                //Trainingsversion
                listLabel.Variables.Add("Data.IsTrainingModeActiv", IsTrainingsModeActiv);
                listLabel.Variables.Add("Data.TrainingModeText", TrainingsText);

                //Bar, Rechnungsnummer
                listLabel.Variables.Add("Data.IsBarBill", IsBarBill);
                listLabel.Variables.Add("Data.CashBillNr", CashBillNr);
                listLabel.Variables.Add("Data.SumAllCashBills", SumAllCashBills);

                //Kassenstammdaten
                listLabel.Variables.Add("Data.CashRegisterUniqueNr", CashRegisterUniqueNr);
                listLabel.Variables.Add("Data.CashRegisterType", CashRegisterType);
                // Already free of line breaks, because the PaymentType setter strips
                // Environment.NewLine.
                listLabel.Variables.Add("Data.PaymentType", PaymentType);

                //RkSv-Daten
                listLabel.Variables.Add("RksvData.RksvReceiptNr", RksvReceiptNr);
                // These RksvData values come from inherited members and are sent as they are; the
                // template reads them under the RksvData prefix.
                listLabel.Variables.Add("RksvData.SummenSpeicherStandInEur", SummenSpeicherStandInEur);
                listLabel.Variables.Add("RksvData.RksvCashBoxUniqueNr", RksvCashBoxUniqueNr);
                listLabel.Variables.Add("RksvData.RksvReceiptType", RksvReceiptType);
                listLabel.Variables.Add("RksvData.RksvReceiptTypeText", RksvReceiptTypeText);
                listLabel.Variables.Add("RksvData.BillDuplicateNotice", BillDuplicateNotice);
                listLabel.Variables.Add("RksvData.ReceiptAmount", ReceiptAmount);
                listLabel.Variables.Add("RksvData.RksvReceiptDate", RksvReceiptDate);
                listLabel.Variables.Add("RksvData.RksvPaymentType", RksvPaymentType);
                // The QR code is passed as the inherited bitmap value itself, not as text.
                listLabel.Variables.Add("RksvData.RksvQrCodeBitmap", RksvQrCodeBitmap);
                listLabel.Variables.Add("RksvData.RksvSignatureDeviceIsDamagedText", RksvSignatureDeviceIsDamagedText);

                // Flags the template can use to decide which RksvData fields to show.
                listLabel.Variables.Add("RksvData.IsRksvActiv", IsRksvActiv);
                listLabel.Variables.Add("RksvData.IsRksvReceipt", IsRksvReceipt);
                listLabel.Variables.Add("RksvData.IsRksvNullReceipt", IsRksvNullReceipt);
                listLabel.Variables.Add("RksvData.IsRksvSammelReceipt", IsRksvSammelReceipt);
                listLabel.Variables.Add("RksvData.IsRksvSecurityDeviceWasDamaged", IsRksvSecurityDeviceWasDamaged);

                //Steuer
                listLabel.Variables.Add("Data.TaxDifferenzBetragBrutto", BillTax.DifferenzBetragBrutto);
                // For each tax rate, gross, tax and net totals are taken from the inherited
                // BillTax object. The matching rate percentages come from the global configuration
                // further down, not from this bill.
                listLabel.Variables.Add("Data.TaxDifferenzBetragMwSt", BillTax.DifferenzBetragMwSt);
                listLabel.Variables.Add("Data.TaxDifferenzBetragNetto", BillTax.DifferenzBetragNetto);

                listLabel.Variables.Add("Data.TaxUstBetragSatzErmaessigtBrutto_1", BillTax.UstBetragSatzErmaessigtBrutto_1);
                listLabel.Variables.Add("Data.TaxUstBetragSatzErmaessigtMwSt_1", BillTax.UstBetragSatzErmaessigtMwSt_1);
                listLabel.Variables.Add("Data.TaxUstBetragSatzErmaessigtNetto_1", BillTax.UstBetragSatzErmaessigtNetto_1);

                listLabel.Variables.Add("Data.TaxUstBetragSatzErmaessigtBrutto_2", BillTax.UstBetragSatzErmaessigtBrutto_2);
                listLabel.Variables.Add("Data.TaxUstBetragSatzErmaessigtMwSt_2", BillTax.UstBetragSatzErmaessigtMwSt_2);
                listLabel.Variables.Add("Data.TaxUstBetragSatzErmaessigtNetto_2", BillTax.UstBetragSatzErmaessigtNetto_2);

                listLabel.Variables.Add("Data.TaxUstBetragSatzExtraBrutto", BillTax.UstBetragSatzExtraBrutto);
                listLabel.Variables.Add("Data.TaxUstBetragSatzExtraMwSt", BillTax.UstBetragSatzExtraMwSt);
                listLabel.Variables.Add("Data.TaxUstBetragSatzExtraNetto", BillTax.UstBetragSatzExtraNetto);

                listLabel.Variables.Add("Data.TaxUstBetragSatzNormalBrutto", BillTax.UstBetragSatzNormalBrutto);
                listLabel.Variables.Add("Data.TaxUstBetragSatzNormalMwSt", BillTax.UstBetragSatzNormalMwSt);
                listLabel.Variables.Add("Data.TaxUstBetragSatzNormalNetto", BillTax.UstBetragSatzNormalNetto);

                listLabel.Variables.Add("Data.TaxUstBetragSatzNullBrutto", BillTax.UstBetragSatzNullBrutto);
                listLabel.Variables.Add("Data.TaxUstBetragSatzNullMwSt", BillTax.UstBetragSatzNullMwSt);
                listLabel.Variables.Add("Data.TaxUstBetragSatzNullNetto", BillTax.UstBetragSatzNullNetto);

                // Percentages are read from ClsGlobal.cConfig at registration time, so a
                // configuration change affects the next report even for an existing bill.
                listLabel.Variables.Add("Data.TaxUstPercentSatzErmaessigt_1", ClsGlobal.cConfig.TaxReduced_1);
                listLabel.Variables.Add("Data.TaxUstPercentSatzErmaessigt_2", ClsGlobal.cConfig.TaxReduced_2);
                listLabel.Variables.Add("Data.TaxUstPercentSatzExtra", ClsGlobal.cConfig.TaxExtra);
                listLabel.Variables.Add("Data.TaxUstPercentSatzNormal", ClsGlobal.cConfig.TaxNormal);
                listLabel.Variables.Add("Data.TaxUstPercentSatzNull", ClsGlobal.cConfig.TaxNull);

                listLabel.Variables.Add("Data.BezahlQrCode", BezahlQrCode);
                listLabel.Variables.Add("Data.BezahlQrCodeUri", BezahlQrCodeUri);

                //Rechnungsnummer
                listLabel.Variables.Add("Data.BillNr", NumberCycle.ToString());

                // Skonto values are sent together with ShowSkonto, leaving the choice of whether
                // the discount appears to the template.
                listLabel.Variables.Add("Data.SkontoAmount", SkontoAmount);
                listLabel.Variables.Add("Data.SkontoMaturity", SkontoMaturity);
                listLabel.Variables.Add("Data.SkontoPercent", SkontoPercent);
                listLabel.Variables.Add("Data.ShowSkonto", ShowSkonto);
                listLabel.Variables.Add("Data.UIDNumber", UIDNumber);

                // Reads the field directly; the value is the same as the IsLow19Activated
                // property.
                listLabel.Variables.Add("Data.Low19InUse", isLow19Activated);
                listLabel.Variables.Add("Data.Low19Text", Low19Text);

                listLabel.Variables.Add("Data.IsIntraCommunitySupply", IsIntraCommunitySupply);
                listLabel.Variables.Add("Data.IntraCommunitySupplyText", IntraCommunitySupplyText);
                listLabel.Variables.Add("Data.ShowIntraCommunitySupplyTextInReport", ShowIntraCommunitySupplyTextInReport);
                listLabel.Variables.Add("Data.ShowLow19TextInReport", ShowLow19TextInReport);

                // The flag and its notice text are always registered together, whatever the flag's
                // value.
                listLabel.Variables.Add("Data.SmallCompanyInUse", SmallCompanyLowInUse);
                listLabel.Variables.Add("Data.SmallCompanyLowText", SmallCompanyLowText);
                listLabel.Variables.Add("Data.ShowTax", ShowTax);

                // Cancellation data is always registered. CancelDate holds DateTime.MinValue when
                // the bill was never cancelled and the date was not set.
                listLabel.Variables.Add("Data.CancelReason", cancelingReason);
                listLabel.Variables.Add("Data.IsCanceled", isCanceled);
                listLabel.Variables.Add("Data.CancelDate", cancelDate);

                // Rechnungsbericht
                listLabel.Variables.Add("Data.Reportname", TextBlock.ReportName);
                // Report name, footer and subject come from the inherited TextBlock, and the RTF
                // variants are registered separately below.
                listLabel.Variables.Add("Data.CreationDate", ReportCreationDate);
                listLabel.Variables.Add("Data.EmployeeCode", EmployeeCode);
                listLabel.Variables.Add("Data.EmployeeFirstName", EmployeeFirstName);
                listLabel.Variables.Add("Data.EmployeeLastName", EmployeeLastName);
                listLabel.Variables.Add("Data.Footer", TextBlock.Footer);
                listLabel.Variables.Add("Data.ReportSubject", TextBlock.Subject);

                //RTF-Eingabefelder
                listLabel.Variables.Add("Data.RtfSubject", SubjectRtf);
                listLabel.Variables.Add("Data.RtfPaymentTerms", PaymentTermsRtf);
                listLabel.Variables.Add("Data.RtfFooter", FooterRtf);

                listLabel.Variables.Add("Data.PaymentTerms", TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.StartDate", StartDate);
                listLabel.Variables.Add("Data.EndDate", EndDate);
                listLabel.Variables.Add("Data.DocumentCreationDate", DocumentCreationDate);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", ShowReportHeading);

                //Firma Kundenadresse
                listLabel.Variables.Add("Data.CustomerAddress", Address);
                listLabel.Variables.Add("Data.CustomerCountry", Country);
                listLabel.Variables.Add("Data.CustomerName", CustomerName);
                listLabel.Variables.Add("Data.CustomerFirstName", FirstName);
                listLabel.Variables.Add("Data.CustomerLastName", LastName);
                listLabel.Variables.Add("Data.CustomerZip", Zip);
                listLabel.Variables.Add("Data.CustomerNr", CustomerNr);
                listLabel.Variables.Add("Data.CustomerZuHanden", ZuHanden);
                listLabel.Variables.Add("Data.CustomerPlace", Place);
                listLabel.Variables.Add("Data.CustomerSalutation", Salutation);
                listLabel.Variables.Add("Data.CustomerContactPhone", CustomerContactPhone);
                listLabel.Variables.Add("Data.CustomerContactPerson", ContactPerson);

                // Only ReportLanguages.Deutsch yields "DE"; every other language value yields
                // "EN".
                if (ReportLanguage == ReportLanguages.Deutsch)
                    listLabel.Variables.Add("Data.CustomerReportLanguage", "DE");
                else
                    listLabel.Variables.Add("Data.CustomerReportLanguage", "EN");

                // Rechnungsbericht

                listLabel.Variables.Add("Data.IsPaid", isPaid);
                // These come from this class's own fields, set through the properties above before
                // a Create method runs.
                listLabel.Variables.Add("Data.ShortDescription", billShortDescription);
                listLabel.Variables.Add("Data.TrafficPeriod", trafficPeriod);
                listLabel.Variables.Add("Data.ReminderCharges", reminderCharges);
                listLabel.Variables.Add("Data.ReminderStatus", reminderStatus);
                listLabel.Variables.Add("Data.NextReminderDate", nextReminderDate);
                listLabel.Variables.Add("Data.BillPaymentTime", billPaymentTime);
                // Registered with a lower-case "is", unlike every other flag name here.
                listLabel.Variables.Add("Data.isCopyOfDocument", isCopyOfDocument);
                listLabel.Variables.Add("Data.IsSkontoUsed", isSkontoUsed);
                listLabel.Variables.Add("Data.ExternalOrderNumber", externalOrderNumber);

                //Lieferstelle
                listLabel.Variables.Add("Data.DeliveryCompanyName", DeliveryCompanyName);
                // Delivery address values are registered whether or not a separate delivery
                // address exists; empty values are left for the template to handle.
                listLabel.Variables.Add("Data.DeliveryZip", DeliveryZip);
                listLabel.Variables.Add("Data.DeliveryPositionInCompany", DeliveryPositionInCompany);
                listLabel.Variables.Add("Data.DeliveryPlace", DeliveryPlace);
                listLabel.Variables.Add("Data.DeliveryCountry", DeliveryCountry);
                listLabel.Variables.Add("Data.DeliveryContactPhone", DeliveryContactPhone);
                listLabel.Variables.Add("Data.DeliveryContactPerson", DeliveryContactPerson);
                listLabel.Variables.Add("Data.DeliveryContactMail", DeliveryContactMail);
                listLabel.Variables.Add("Data.DeliveryAddress", DeliveryAddress);

                //Listensummen material, dienstleisungen
                listLabel.Variables.Add("Data.TotalNettoServiceAmount", TotalNettoServiceAmount);
                // Net totals split into service and material amounts, taken from inherited
                // members.
                listLabel.Variables.Add("Data.TotalNettoMaterialAmount", TotalNettoMaterialAmount);

                //PartBill-Rechnung
                listLabel.Variables.Add("Data.IsPartBill", isPartBill);

                //Car-Datensätze
                if (IsCarModulInUse)
                {
                    // The whole car block is skipped unless IsCarModulInUse is true, and templates
                    // then get no CarData or StaplerData variables at all.
                    listLabel.Variables.Add("Data.AcceptanceDate", AcceptanceDate);

                    listLabel.Variables.Add("CarData.AllowedDate", CarData.AllowedDate);
                    listLabel.Variables.Add("CarData.CarKilometresMileage", CarData.CarKilometresMileage);
                    listLabel.Variables.Add("CarData.CarNr", CarData.CarNr);
                    listLabel.Variables.Add("CarData.CarRegistrationNumber", CarData.CarRegistrationNumber);
                    listLabel.Variables.Add("CarData.CO2Emission", CarData.CO2Emission);
                    listLabel.Variables.Add("CarData.ColorNr", CarData.ColorNr);
                    listLabel.Variables.Add("CarData.ColorOfCar", CarData.ColorOfCar);
                    listLabel.Variables.Add("CarData.CommercialRegisterNr", CarData.CommercialRegisterNr);
                    listLabel.Variables.Add("CarData.CountOfAvailableSeats", CarData.CountOfAvailableSeats);
                    listLabel.Variables.Add("CarData.EmptyWeight", CarData.EmptyWeight);
                    listLabel.Variables.Add("CarData.EnclosureTyre", CarData.EnclosureTyre);
                    listLabel.Variables.Add("CarData.EngineIdentificationNr", CarData.EngineIdentificationNr);
                    listLabel.Variables.Add("CarData.EnginePowerKw", CarData.EnginePowerKw);
                    listLabel.Variables.Add("CarData.EnginePowerPs", CarData.EnginePowerPs);
                    listLabel.Variables.Add("CarData.FirstTimeAllowance", CarData.FirstTimeAllowance);
                    listLabel.Variables.Add("CarData.GrossWeight", CarData.GrossWeight);
                    listLabel.Variables.Add("CarData.IdentificationNr", CarData.IdentificationNr);
                    listLabel.Variables.Add("CarData.KindOfCar", CarData.KindOfCar);
                    // KindOfGearUnit, ManufacturerTradeMark and TypeOfDrive are objects, and only
                    // their text member is registered. If one of them is null, the
                    // NullReferenceException is caught below and every later variable is skipped.
                    listLabel.Variables.Add("CarData.KindOfGearUnit", CarData.KindOfGearUnit.GearUnit);
                    listLabel.Variables.Add("CarData.KindOfSticker", CarData.KindOfSticker);
                    listLabel.Variables.Add("CarData.ManufacturerTradeMark", CarData.ManufacturerTradeMark.TradeMark);
                    listLabel.Variables.Add("CarData.MaximumSpeed", CarData.MaximumSpeed);
                    listLabel.Variables.Add("CarData.NationalCode", CarData.NationalCode);
                    listLabel.Variables.Add("CarData.NextKlimaService", CarData.NextKlimaService);
                    listLabel.Variables.Add("CarData.NextYearService", CarData.NextYearService);
                    listLabel.Variables.Add("CarData.RadioCode", CarData.RadioCode);
                    listLabel.Variables.Add("CarData.SecurityCode", CarData.SecurityCode);
                    listLabel.Variables.Add("CarData.SweptVolume", CarData.SweptVolume);
                    listLabel.Variables.Add("CarData.TotalFuelConsumption", CarData.TotalFuelConsumption);
                    listLabel.Variables.Add("CarData.TradeName", CarData.TradeName);
                    listLabel.Variables.Add("CarData.Truebungszahl", CarData.Truebungszahl);
                    listLabel.Variables.Add("CarData.TypeOfCar", CarData.TypeOfCar);
                    listLabel.Variables.Add("CarData.TypeOfDrive", CarData.TypeOfDrive.TypeOfDrive);
                    listLabel.Variables.Add("CarData.TyreDimension", CarData.TyreDimension);
                    listLabel.Variables.Add("CarData.TyreStockRemoval", CarData.TyreStockRemoval);
                    listLabel.Variables.Add("CarData.Notice", CarData.Notice);
                    listLabel.Variables.Add("CarData.Notice_2", CarData.Notice_2);
                    listLabel.Variables.Add("CarData.NextPickerlDate", CarData.NextPickerlDate);
                    listLabel.Variables.Add("CarData.NextAuDate", CarData.NextAuDate);

                    //Stapler-Datensätze
                    listLabel.Variables.Add("StaplerData.Mast", CarData.Mast);
                    // The StaplerData group reads from the same CarData object under a separate
                    // prefix.
                    listLabel.Variables.Add("StaplerData.Cabin", CarData.Cabin);
                    listLabel.Variables.Add("StaplerData.CarLocation", CarData.CarLocation);
                    listLabel.Variables.Add("StaplerData.StaplerId", CarData.StaplerId);
                    listLabel.Variables.Add("StaplerData.Baujahr", CarData.Baujahr);
                    listLabel.Variables.Add("StaplerData.NextBatteryService", CarData.NextBatteryService);
                    listLabel.Variables.Add("StaplerData.BatteryElectricalVoltage", CarData.BatteryElectricalVoltage);
                    listLabel.Variables.Add("StaplerData.BatteryElectricityPower", CarData.BatteryElectricityPower);
                    listLabel.Variables.Add("StaplerData.BatteryType", CarData.BatteryType);
                    listLabel.Variables.Add("StaplerData.LastLaermzertifikatCheck", CarData.LastLaermzertifikatCheck);
                    listLabel.Variables.Add("StaplerData.LastTachoCheck", CarData.LastTachoCheck);
                }

                //PartBills
                if (IsPartBill)
                {
                    // Registered only for part bills. Each deduction is sent as net, tax and gross
                    // amounts plus its percent and an in-use flag, and the intermediate amounts
                    // after each step are sent as well.
                    listLabel.Variables.Add("PartBillData.BauGemeinkostenAmountNetto", partBillDetails.BauGemeinkostenAmountNetto);
                    listLabel.Variables.Add("PartBillData.BauGemeinkostenAmountTax", partBillDetails.BauGemeinkostenAmountTax);
                    listLabel.Variables.Add("PartBillData.BauGemeinkostenAmountBrutto", partBillDetails.BauGemeinkostenAmountBrutto);
                    listLabel.Variables.Add("PartBillData.BauGemeinkostenPercent", partBillDetails.BauGemeinkostenPercent);
                    listLabel.Variables.Add("PartBillData.BauSchaedenAmountNetto", partBillDetails.BauSchaedenAmountNetto);
                    listLabel.Variables.Add("PartBillData.BauSchaedenAmountTax", partBillDetails.BauSchaedenAmountTax);
                    listLabel.Variables.Add("PartBillData.BauSchaedenAmountBrutto", partBillDetails.BauSchaedenAmountBrutto);
                    listLabel.Variables.Add("PartBillData.BauSchaedenPercent", partBillDetails.BauSchaedenPercent);
                    listLabel.Variables.Add("PartBillData.BauVersicherungAmountNetto", partBillDetails.BauVersicherungAmountNetto);
                    listLabel.Variables.Add("PartBillData.BauVersicherungAmountTax", partBillDetails.BauVersicherungAmountTax);
                    listLabel.Variables.Add("PartBillData.BauVersicherungAmountBrutto", partBillDetails.BauVersicherungAmountBrutto);
                    listLabel.Variables.Add("PartBillData.BauVersicherungPercent", partBillDetails.BauVersicherungPercent);
                    listLabel.Variables.Add("PartBillData.DeckungsRuecklassAmountNetto", partBillDetails.DeckungsRuecklassAmountNetto);
                    listLabel.Variables.Add("PartBillData.DeckungsRuecklassAmountTax", partBillDetails.DeckungsRuecklassAmountTax);
                    listLabel.Variables.Add("PartBillData.DeckungsRuecklassAmountBrutto", partBillDetails.DeckungsRuecklassAmountBrutto);
                    listLabel.Variables.Add("PartBillData.DeckungsRuecklassPercent", partBillDetails.DeckungsRuecklassPercent);
                    listLabel.Variables.Add("PartBillData.EndKalkulationAmountNetto", partBillDetails.EndKalkulationAmountNetto);
                    listLabel.Variables.Add("PartBillData.EndKalkulationAmountTax", partBillDetails.EndKalkulationAmountTax);
                    listLabel.Variables.Add("PartBillData.EndKalkulationAmountBrutto", partBillDetails.EndKalkulationAmountBrutto);
                    listLabel.Variables.Add("PartBillData.HaftRuecklassAmountNetto", partBillDetails.HaftRuecklassAmountNetto);
                    listLabel.Variables.Add("PartBillData.HaftRuecklassAmountTax", partBillDetails.HaftRuecklassAmountTax);
                    listLabel.Variables.Add("PartBillData.HaftRuecklassAmountBrutto", partBillDetails.HaftRuecklassAmountBrutto);
                    listLabel.Variables.Add("PartBillData.HaftruecklassDurationInMonths", partBillDetails.HaftruecklassDurationInMonths);
                    listLabel.Variables.Add("PartBillData.HaftRuecklassPercent", partBillDetails.HaftRuecklassPercent);
                    listLabel.Variables.Add("PartBillData.IsBaugemeinkostenInUse", partBillDetails.IsBaugemeinkostenInUse);
                    listLabel.Variables.Add("PartBillData.IsBauschaedenInUse", partBillDetails.IsBauschaedenInUse);
                    listLabel.Variables.Add("PartBillData.IsBauversicherungInUse", partBillDetails.IsBauversicherungInUse);
                    listLabel.Variables.Add("PartBillData.IsDeckungsRuecklassInUse", partBillDetails.IsDeckungsRuecklassInUse);
                    listLabel.Variables.Add("PartBillData.IsHaftRuecklassInUse", partBillDetails.IsHaftRuecklassInUse);
                    listLabel.Variables.Add("PartBillData.IsHaftRuecklasszurueckfordernInUse", partBillDetails.IsHaftRuecklasszurueckfordernInUse);
                    listLabel.Variables.Add("PartBillData.LfdPartBillNr", partBillDetails.LfdPartBillNr);
                    listLabel.Variables.Add("PartBillData.PartBillReportDescription", partBillDetails.PartBillReportDescription);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachBauGemeinkostenNetto", partBillDetails.ZwischenAmountNachBauGemeinkostenNetto);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachBauGemeinkostenTax", partBillDetails.ZwischenAmountNachBauGemeinkostenTax);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachBauGemeinkostenBrutto", partBillDetails.ZwischenAmountNachBauGemeinkostenBrutto);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachBauSchaedenNetto", partBillDetails.ZwischenAmountNachBauSchaedenNetto);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachBauSchaedenTax", partBillDetails.ZwischenAmountNachBauSchaedenTax);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachBauSchaedenBrutto", partBillDetails.ZwischenAmountNachBauSchaedenBrutto);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachBauVersicherungNetto", partBillDetails.ZwischenAmountNachBauVersicherungNetto);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachBauVersicherungTax", partBillDetails.ZwischenAmountNachBauVersicherungTax);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachBauVersicherungBrutto", partBillDetails.ZwischenAmountNachBauVersicherungBrutto);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachRuecklassNetto", partBillDetails.ZwischenAmountNachRuecklassNetto);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachRuecklassTax", partBillDetails.ZwischenAmountNachRuecklassTax);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachRuecklassBrutto", partBillDetails.ZwischenAmountNachRuecklassBrutto);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachSkonto", partBillDetails.ZwischenAmountNachSkonto);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachLeistungenNetto", partBillDetails.ZwischenAmountNachLeistungenNetto);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachLeistungenTax", partBillDetails.ZwischenAmountNachLeistungenTax);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachLeistungenBrutto", partBillDetails.ZwischenAmountNachLeistungenBrutto);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachPartBillsNetto", partBillDetails.ZwischenAmountNachPartBillsNetto);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachPartBillsTax", partBillDetails.ZwischenAmountNachPartBillsTax);
                    listLabel.Variables.Add("PartBillData.ZwischenAmountNachPartBillsBrutto", partBillDetails.ZwischenAmountNachPartBillsBrutto);
                    // These totals of the earlier part bills come from the same details object,
                    // read through the property; it is the same object as the one read via the
                    // field above.
                    listLabel.Variables.Add("PartBillData.SummePartBillsNetto", PartBillDetails.PartBillItemList.TotalNettoAmount);
                    listLabel.Variables.Add("PartBillData.SummePartBillsTax", PartBillDetails.PartBillItemList.TotalTaxAmount);
                    listLabel.Variables.Add("PartBillData.SummePartBillsBrutto", PartBillDetails.PartBillItemList.TotalBruttoAmount);
                    // IsEndBill reaches the report only inside this block, so a bill that is not a
                    // part bill never exposes it.
                    listLabel.Variables.Add("PartBillData.IsEndBill", IsEndBill);
                }

                // Leaves the engine in AsFields mode. Every Create method in this class sets
                // AsVariables afterwards, so only a caller of RegisterVariables outside those
                // methods prints with AsFields.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception ex)
            {
                // Any exception ends registration at the failing variable; the message is shown
                // and the caller continues printing with the variables added so far.
                MessageBox.Show("HandleStandardBillReport::RegisterVariables()::Error: " + ex.Message, "Verlog");
            }
        }
        #endregion
    }
}

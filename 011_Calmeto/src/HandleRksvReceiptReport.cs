/*
 * Prints, previews or designs a receipt through List & Label. RegisterVariables pushes the receipt
 * properties declared here, together with customer, employee, cash-register and RKSV values
 * inherited from ReportDocument, into the shared ListLabel instance. Each entry point calls it
 * before binding a DummyItem list and the project file from AbsReportFile. The caller decides
 * whether the print options dialog appears, and one CreateReport overload can also send normal
 * printing to an installed printer chosen by name. A cancel by the user is ignored, and other List
 * & Label errors end in a message box.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Calmeto
{
	public class HandleRksvReceiptReport : ReportDocument
	{
        /// <summary>
        /// These receipt values are set by the caller before printing. RegisterVariables copies
        /// ReceiptNr, ReceiptType, PaymentType and IsCanceled into Data.ReceiptNr,
        /// Data.ReceiptType, Data.Zahlungsart and Data.IsCanceled; note that PaymentType appears
        /// under the name Zahlungsart.
        /// </summary>
        public long ReceiptNr { get; set; }
		public string ReceiptType { get; set; }
        public string PaymentType { get; set; }
        public bool IsCanceled { get; set; }

        public HandleRksvReceiptReport(ListLabel listLabel_) : base(listLabel_)
        {
        }

        /// <summary>
        /// Unlike the list reports, this method lets the caller control the print options dialog in
        /// both preview and normal mode. Passing false for autoShowPrintOptions prints without
        /// asking the user anything.
        /// </summary>
        public void CreateReport(List<DummyItem> dummyList, bool autoShowPrintOptions)
        {
            try
            {
                RegisterVariables();

                // RegisterVariables leaves AutoMasterMode at AsFields, and this line replaces it,
                // so AsVariables is in effect for Print. The order matters, because registering
                // afterwards would restore AsFields.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.DataSource = dummyList;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;
                    if (Preview == true)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = autoShowPrintOptions;
                        listLabel.Print(LlProject.List);
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = autoShowPrintOptions;
                        listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException l_ex)
                {
                    // A cancel raised as LL_User_Aborted_Exception is swallowed without any
                    // message. Every other List & Label error from Print is shown and not
                    // rethrown.
                    if (l_ex is LL_User_Aborted_Exception) { }
                    else
                    {
                        MessageBox.Show("HandleRksvReceiptReport::CreateReport()::Error: " + l_ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException ex)
            {
                // This handles ListLabelException thrown during setup and shows a box with a
                // caption only. Other exception types propagate to the caller.
                MessageBox.Show("HandleRksvReceiptReport::CreateReport()::Error: " + ex.Message, "Verlog");
            }
        }

        /// <summary>
        /// This works like the two-argument overload, except that normal (non-preview) printing
        /// first writes a printer into the project's printer file. printerName must not be null:
        /// Trim is called on it, and the resulting NullReferenceException is caught by neither
        /// handler.
        /// </summary>
        public void CreateReport(string printerName, List<DummyItem> dummyList, bool autoShowPrintOptions)
        {
            try
            {
                RegisterVariables();

                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.DataSource = dummyList;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;
                    if (Preview == true)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = autoShowPrintOptions;
                        listLabel.Print(LlProject.List);
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = autoShowPrintOptions;

                        // Printer setzen
                        PrinterSettings printerSettings = new PrinterSettings();

                        // A new PrinterSettings refers to the system default printer. That default
                        // is kept when printerName is empty or whitespace, or when no installed
                        // printer matches it.
                        if (printerName.Trim().Length > 0)
                        {
                            var installedPrinters = PrinterSettings.InstalledPrinters;

                            // Matching is a case-insensitive substring test, and the loop does not
                            // stop at the first hit, so the last match in enumeration order wins.
                            // For example, "laser" checked against "Laser A" and then "Laser B"
                            // ends with "Laser B".
                            foreach (string item in installedPrinters)
                            {
                                if(item.ToLower().Contains(printerName.ToLower()))
                                    printerSettings.PrinterName = item;
                            }                            
                        }                        

                        // This stores the chosen printer for the list project in AbsReportFile's
                        // printer settings so that the next Print uses it. The preview branch
                        // skips this step and keeps whatever printer the file already holds.
                        listLabel.Core.LlSetPrinterInPrinterFile(LlProject.List, this.AbsReportFile, printerSettings);

                        listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException l_ex)
                {
                    if (l_ex is LL_User_Aborted_Exception) { }
                    else
                    {
                        MessageBox.Show("HandleRksvReceiptReport::CreateReport()::Error: " + l_ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException ex)
            {
                MessageBox.Show("HandleRksvReceiptReport::CreateReport()::Error: " + ex.Message, "Verlog");
            }
        }

        /// <summary>
        /// The designer opens only when Designer is true. When it is false, the variables and data
        /// source are set but nothing is shown or printed, and Preview is not read.
        /// </summary>
        public void CreateReportForDesigner(List<DummyItem> dummyList)
        {
            try
            {
                RegisterVariables();

                listLabel.AutoProjectFile = AbsReportFile;
                listLabel.DataSource = dummyList;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;
                    if (Designer == true)
                    {
                        listLabel.AutoShowPrintOptions = false;
                        listLabel.Design(LlProject.List);
                    }
                }
                catch (ListLabelException l_ex)
                {
                    if (l_ex is LL_User_Aborted_Exception) { }
                    else
                    {
                        MessageBox.Show("HandleRksvReceiptReport::CreateReportForDesigner()::Error: " + l_ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException ex)
            {
                MessageBox.Show("HandleRksvReceiptReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog");
            }
        }

        /// <summary>
        /// The base variables are added first, then the customer, employee, receipt and
        /// cash-register values and the RKSV entries: the QR code bitmap, the damaged-device text
        /// and the status flags the layout can test. Any exception is shown and skips every later
        /// Add, including the language code and the AsFields assignment, while the calling
        /// CreateReport still goes on to print.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();

            try
            {
                listLabel.Variables.Add("Data.CustomerSalutation", Salutation);
                listLabel.Variables.Add("Data.CustomerNr", CustomerNr);
                listLabel.Variables.Add("Data.CustomerName", CustomerName);
                listLabel.Variables.Add("Data.CustomerAddress", Address);
                listLabel.Variables.Add("Data.CustomerZip", Zip);
                listLabel.Variables.Add("Data.CustomerPlace", Place);
                listLabel.Variables.Add("Data.CustomerCountry", Country);
                listLabel.Variables.Add("Data.CustomerUidNumber", UIDNumber);
                listLabel.Variables.Add("Data.IsTrainingReceipt", IsTrainingsModeActiv);
                listLabel.Variables.Add("Data.TrainingModeText", TrainingsText);
                listLabel.Variables.Add("Data.ZielRechnungNr", ZielRechnungNr);
                listLabel.Variables.Add("Data.ReceiptDate", DocumentCreationDate);
                listLabel.Variables.Add("Data.ReceiptAmount", ReceiptAmount);
                listLabel.Variables.Add("Data.Zahlungsart", PaymentType);
                listLabel.Variables.Add("Data.PrintedOn", ReportCreationDate);
                listLabel.Variables.Add("Data.ReceiptTitle", this.TextBlock.ReportName);
                listLabel.Variables.Add("Data.EmployeeCode", EmployeeCode);
                listLabel.Variables.Add("Data.EmployeeFirstName", EmployeeFirstName);
                listLabel.Variables.Add("Data.EmployeeLastName", EmployeeLastName);
                listLabel.Variables.Add("Data.EmployeeSalutation", EmployeeSalutation);
                listLabel.Variables.Add("Data.ReceiptNr", ReceiptNr);
                listLabel.Variables.Add("Data.SummenSpeicherStandInEur", SummenSpeicherStandInEur);
                listLabel.Variables.Add("Data.CashRegisterUniqueNr", CashRegisterUniqueNr);
                listLabel.Variables.Add("Data.CashRegisterType", CashRegisterType);
                listLabel.Variables.Add("Data.ReceiptType", ReceiptType);
                listLabel.Variables.Add("Data.IsCanceled", IsCanceled);
                listLabel.Variables.Add("Data.BillDuplicateNotice", BillDuplicateNotice);                
                listLabel.Variables.Add("Data.Footer", this.TextBlock.Footer);
                listLabel.Variables.Add("Data.PaymentTerms", this.TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.RksvQrCodeBitmap", this.RksvQrCodeBitmap);
                listLabel.Variables.Add("Data.RksvSignatureDeviceIsDamagedText", this.RksvSignatureDeviceIsDamagedText);
                listLabel.Variables.Add("Data.IsRksvActiv", this.IsRksvActiv);
                listLabel.Variables.Add("Data.IsRksvReceipt", this.IsRksvReceipt);
                listLabel.Variables.Add("Data.RksvReceiptType", this.RksvReceiptType);
                listLabel.Variables.Add("Data.IsRksvSecurityDeviceWasDamaged", this.IsRksvSecurityDeviceWasDamaged);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", this.ShowReportHeading);

                // Only ReportLanguages.Deutsch yields "DE"; every other language value reaches the
                // layout as "EN".
                if (ReportLanguage == ReportLanguages.Deutsch)
                    listLabel.Variables.Add("Data.CustomerReportLanguage", "DE");
                else
                    listLabel.Variables.Add("Data.CustomerReportLanguage", "EN");

                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception ex)
            {
                MessageBox.Show("HandleRksvReceiptReport::RegisterVariables()::Error: " + ex.Message, "Verlog");
            }
        }        
    }
}

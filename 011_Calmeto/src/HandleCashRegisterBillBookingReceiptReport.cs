/*
 * Prints a cash register booking receipt through List & Label: the booking's bill number, amount,
 * payment type, discount, employee and register data are registered as report variables, a dummy
 * item list is bound as data source, and the project at AbsReportFile is printed, previewed or
 * opened in the designer. Callers set the public properties before calling a CreateReport
 * overload, because RegisterVariables reads them at that moment. When printing directly, the
 * chosen printer is written into the project's printer file before Print, so output goes to that
 * device rather than to the one stored with the project.
 */
using Calmeto;
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Calmeto
{
    public class HandleCashRegisterBillBookingReceiptReport : ReportDocument
    {
        /// <summary>
        /// These values are read only by RegisterVariables; changing them after a CreateReport call
        /// has started does not affect that print.
        /// </summary>
        public String BillNr { get; set; }
        public Int64 BookingUniqueNr { get; set; }
        public Decimal BookingAmount { get; set; }
        public String Zahlungsart { get; set; }
        public String ReceiptTitle { get; set; }
        public Boolean SkontoInUse { get; set; }

        public HandleCashRegisterBillBookingReceiptReport(ListLabel listLabel_) : base(listLabel_) { }

        /// <summary>
        /// Prints on the system default printer when Preview is false, because a fresh
        /// PrinterSettings names the default printer and is written into the printer file.
        /// </summary>
        public void CreateReport(List<DummyItem> dummyList, bool autoShowPrintOptions)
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

                    if (Preview)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = autoShowPrintOptions;
                        listLabel.Print(LlProject.List);
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = autoShowPrintOptions;
                        PrinterSettings pSettings = new PrinterSettings();
                        // Stores the printer from pSettings in the project's printer file so the
                        // following Print uses it.
                        listLabel.Core.LlSetPrinterInPrinterFile(LlProject.List, AbsReportFile, pSettings);
                        listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException exception)
                {
                    // Cancelling the preview or print dialog is not treated as an error; other
                    // engine errors appear with a warning icon.
                    if (exception is LL_User_Aborted_Exception) { }
                    else
                    {
                        MessageBox.Show(
                            "HandleCashRegisterBillBookingReceiptReport::CreateReport()::Error: " + exception.Message, "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException exception)
            {
                MessageBox.Show(
                    "HandleCashRegisterBillBookingReceiptReport::CreateReport()::Error: " + exception.Message, "Verlog");
            }
        }

        /// <summary>
        /// Same as the other overload, but when printing directly it picks an installed printer
        /// whose name contains printerName, ignoring case. printerName must not be null on that
        /// path: ToLower would throw a NullReferenceException, which neither catch handles.
        /// </summary>
        public void CreateReport(String printerName, List<DummyItem> dummyList, bool autoShowPrintOptions)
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

                    if (Preview)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = autoShowPrintOptions;
                        listLabel.Print(LlProject.List);
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = autoShowPrintOptions;
                        PrinterSettings pSettings = new PrinterSettings();

                        // There is no break, so the last matching printer wins: with printerName
                        // "receipt" and printers "Receipt A" and "Office Receipt", the second is
                        // chosen. With no match, pSettings keeps the default printer; an empty
                        // printerName matches every printer, so the last installed one is used.
                        foreach (String printer in PrinterSettings.InstalledPrinters)
                        {
                            if (printer.ToLower().Contains(printerName.ToLower()))
                                pSettings.PrinterName = printer;
                        }

                        listLabel.Core.LlSetPrinterInPrinterFile(LlProject.List, AbsReportFile, pSettings);
                        listLabel.Print(LlProject.List);
                    }

                }
                catch (ListLabelException exception)
                {
                    if (exception is LL_User_Aborted_Exception) { }
                    else
                    {
                        MessageBox.Show(
                            "HandleCashRegisterBillBookingReceiptReport::CreateReport()::Error: " + exception.Message, "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException exception)
            {
                MessageBox.Show(
                    "HandleCashRegisterBillBookingReceiptReport::CreateReport()::Error: " + exception.Message, "Verlog");
            }
        }

        /// <summary>
        /// Opens the project in the designer with the same variables and data source as a print,
        /// but only when Designer is true.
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

                    if (Designer)
                    {
                        listLabel.AutoShowPrintOptions = false;
                        listLabel.Design(LlProject.List);
                    }
                }
                catch (ListLabelException exception)
                {
                    if (exception is LL_User_Aborted_Exception) { }
                    else
                    {
                        MessageBox.Show(
                            "HandleCashRegisterBillBookingReceiptReport::CreateReportForDesigner()::Error: " + exception.Message, "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException exception)
            {
                MessageBox.Show(
                    "HandleCashRegisterBillBookingReceiptReport::CreateReportForDesigner()::Error: " + exception.Message, "Verlog");
            }
        }

        /// <summary>
        /// Registers the receipt variables under the keys the report project refers to; several
        /// keys differ from the property they read, such as Data.BookingDate from
        /// DocumentCreationDate and Data.PrintedOn from ReportCreationDate, so the key, not the
        /// property name, must match the layout.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();

            try
            {
                listLabel.Variables.Add("Data.IsTrainingModeActiv", IsTrainingsModeActiv);
                listLabel.Variables.Add("Data.TrainingModeText", TrainingsText);
                listLabel.Variables.Add("Data.IsBarBill", IsBarBill);
                listLabel.Variables.Add("Data.BillNr", BillNr);
                listLabel.Variables.Add("Data.BookingUniqueNr", BookingUniqueNr);
                listLabel.Variables.Add("Data.BookingDate", DocumentCreationDate);
                listLabel.Variables.Add("Data.BookingAmount", BookingAmount);
                listLabel.Variables.Add("Data.Zahlungsart", Zahlungsart);
                listLabel.Variables.Add("Data.PrintedOn", ReportCreationDate);
                listLabel.Variables.Add("Data.ReceiptTitle", ReceiptTitle);
                listLabel.Variables.Add("Data.SkontoInUse", SkontoInUse);
                listLabel.Variables.Add("Data.SkontoPercent", SkontoPercent);
                listLabel.Variables.Add("Data.SkontoAmount", SkontoAmount);

                listLabel.Variables.Add("Data.EmployeeCode", EmployeeCode);
                listLabel.Variables.Add("Data.EmployeeFirstName", EmployeeFirstName);
                listLabel.Variables.Add("Data.EmployeeLastName", EmployeeLastName);
                listLabel.Variables.Add("Data.EmployeeSalutation", EmployeeSalutation);

                // German keys map to English-named properties here: Data.BarRechnungNr reads
                // CashBillNr and Data.SummeAlleBarBelege reads SumAllCashBills.
                listLabel.Variables.Add("Data.BarRechnungNr", CashBillNr);
                listLabel.Variables.Add("Data.SummeAlleBarBelege", SumAllCashBills);

                listLabel.Variables.Add("Data.CashRegisterUniqueNr", CashRegisterUniqueNr);
                listLabel.Variables.Add("Data.CashRegisterType", CashRegisterType);

                // Ends in AsFields, which both CreateReport overloads and CreateReportForDesigner
                // replace with AsVariables right after the call.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception exc)
            {
                // An error while adding variables is shown but not rethrown, so the caller still
                // prints with the variables added before the failure.
                MessageBox.Show(
                    "HandleCashRegisterBillBookingReceiptReport::RegisterVariables()::Error: " + exc.Message, "Verlog");
            }
        }
    }
}

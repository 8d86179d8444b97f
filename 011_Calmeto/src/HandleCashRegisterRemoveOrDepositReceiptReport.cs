/*
 * Fills a List & Label receipt for a cash removal or deposit from properties the caller sets, then
 * prints it, previews it or opens it in the designer. RegisterVariables publishes those properties
 * and several base-class cash values as Data.* variables. CreateReport and CreateReportForDesigner
 * call it before binding the dummy list and AbsReportFile. In print mode the receipt goes to the
 * last installed printer whose name contains posPrinterName, ignoring case. No event reports a
 * finished print.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Calmeto
{
    public class HandleCashRegisterRemoveOrDepositReceiptReport : ReportDocument
    {
        public DateTime PrintedOn { get; set; }
        public string Title { get; set; }
        public long LfdNr { get; set; }
        public DateTime CreatedOn { get; set; }
        public long EmployeeNr { get; set; }
        public string EmployeeWholeName { get; set; }
        public string CashAction { get; set; }
        public decimal Amount { get; set; }
        public string Description { get; set; }
        public bool IsCanceled { get; set; }
        /// <summary>
        /// Exported as Data.IsBankRemoval; no code here branches on it, so only the template
        /// decides what it changes.
        /// </summary>
        public bool IsBankRemoval { get; set; }

        public HandleCashRegisterRemoveOrDepositReceiptReport(ListLabel listLabel_) : base(listLabel_)
        {
        }

        /// <summary>
        /// posPrinterName must not be null, since Trim is called on it and no handler here catches
        /// a NullReferenceException. showPrintOptions applies to preview and to printing.
        /// </summary>
        public void CreateReport(List<DummyItem> dummyList, string posPrinterName, bool showPrintOptions)
        {
            try
            {
                RegisterVariables();

                // Replaces the AsFields value that RegisterVariables leaves behind, so it must
                // stay after that call.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.DataSource = dummyList;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;
                    listLabel.AutoShowPrintOptions = showPrintOptions;

                    if (Preview)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.Print(LlProject.List);
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = showPrintOptions;
                        // Check Printer-Settings
                        PrinterSettings printerSettings = new PrinterSettings();

                        // Print, what?
                        if (posPrinterName.Trim().Length > 0)
                        {
                            // The loop has no break, so the last matching printer wins; a blank
                            // name or no match keeps the default printer of new PrinterSettings().
                            foreach (string printerName in PrinterSettings.InstalledPrinters)
                            {
                                if (printerName.ToLower().Contains(posPrinterName.ToLower()))
                                    printerSettings.PrinterName = printerName;
                            }
                        }

                        // Stores the chosen printer in the project file so that the Print call
                        // below uses it.
                        listLabel.Core.LlSetPrinterInPrinterFile(LlProject.List, AbsReportFile, printerSettings);
                        listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException e)
                {
                    // A user cancel ends silently; other List & Label errors are shown in a
                    // message box.
                    if (e is LL_User_Aborted_Exception)
                    {
                        // Abbruch
                    }
                    else
                    {
                        MessageBox.Show("HandleCashRegisterRemoveOrDepositReceiptReport::CreateReport()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException e)
            {
                // Catches List & Label errors raised while binding the data source or the project
                // file.
                MessageBox.Show("HandleCashRegisterRemoveOrDepositReceiptReport::CreateReport()::Error: " + e.Message, "Verlog");
            }
        }

        /// <summary>
        /// Opens the designer only when Designer is set; otherwise it registers the variables and
        /// binds the data but shows nothing.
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
                catch (ListLabelException e)
                {
                    if (e is LL_User_Aborted_Exception)
                    {
                        // Abbruch
                    }
                    else
                    {
                        MessageBox.Show("HandleCashRegisterRemoveOrDepositReceiptReport::CreateReportForDesigner()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException e)
            {
                MessageBox.Show("HandleCashRegisterRemoveOrDepositReceiptReport::CreateReportForDesigner()::Error: " + e.Message, "Verlog");
            }
        }

        public override void RegisterVariables()
        {
            base.RegisterVariables();

            // Add to Report-Template
            try
            {
                this.listLabel.Variables.Add("Data.Title", this.Title);
                this.listLabel.Variables.Add("Data.LfdNr", this.LfdNr);
                this.listLabel.Variables.Add("Data.CreatedOn", this.CreatedOn);
                this.listLabel.Variables.Add("Data.PrintedOn", this.PrintedOn);
                // The base-class CashRegisterUniqueNr is exported twice, as Data.KassenIdentNr
                // here and as Data.CashRegisterUniqueNr below, so a template may use either name.
                this.listLabel.Variables.Add("Data.KassenIdentNr", CashRegisterUniqueNr);
                // CashBillNr and SumAllCashBills come from the base class, not from this receipt's
                // own properties.
                this.listLabel.Variables.Add("Data.BarRechnungNr", CashBillNr);
                this.listLabel.Variables.Add("Data.EmployeeNr", this.EmployeeNr);
                this.listLabel.Variables.Add("Data.EmployeeWholeName", this.EmployeeWholeName);
                this.listLabel.Variables.Add("Data.CashAction", this.CashAction);
                this.listLabel.Variables.Add("Data.Amount", this.Amount);
                this.listLabel.Variables.Add("Data.Description", this.Description);
                this.listLabel.Variables.Add("Data.SummeAlleBarBelege", SumAllCashBills);
                this.listLabel.Variables.Add("Data.CashRegisterUniqueNr", CashRegisterUniqueNr);
                this.listLabel.Variables.Add("Data.CashRegisterType", CashRegisterType);
                this.listLabel.Variables.Add("Data.IsCanceled", this.IsCanceled);
                this.listLabel.Variables.Add("Data.IsBankRemoval", this.IsBankRemoval);
                // The Create methods reset this to AsVariables after this method returns.
                this.listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception e)
            {
                // Errors are shown and not rethrown, so the caller still prints with whatever
                // variables were added before the failure.
                MessageBox.Show("HandleCashRegisterRemoveOrDepositReceiptReport::RegisterVariables()::Error: " + e.Message, "Verlog");
            }
        }
    }
}

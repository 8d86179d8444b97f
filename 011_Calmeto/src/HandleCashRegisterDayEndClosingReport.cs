/*
 * Fills a List & Label day-end closing report from properties the caller sets, then previews it,
 * prints it or opens it in the designer. RegisterVariables copies each property, several
 * base-class values and a text form of SalesVolumeList into report variables named Data.*.
 * CreateReport and CreateReportForDesigner both call it first, then set AutoMasterMode to
 * AsVariables and bind the dummy list and the project file AbsReportFile. ReceiptPrinted is raised
 * only when a non-preview print returns without an exception.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Calmeto
{
    public class HandleCashRegisterDayEndClosingReport : ReportDocument
    {
        /// <summary>
        /// Raised only after a normal, non-preview print finishes without an exception; preview
        /// runs, designer runs, user aborts and errors never raise it.
        /// </summary>
        public event EventHandler<EventArgs> ReceiptPrinted;
        /// <summary>
        /// Rows of the sales volume, which RegisterVariables joins into the single variable
        /// Data.SalesVolumeList. The list starts empty, so if it is never set the variable is an
        /// empty string.
        /// </summary>
        public List<CashRegisterDayEndClosingRows> salesVolumeList = new List<CashRegisterDayEndClosingRows>();

        /// <summary>
        /// Reads and replaces the same list as the public field above, so either one can be used to
        /// set the rows; a null list makes the loop in RegisterVariables fail.
        /// </summary>
        public List<CashRegisterDayEndClosingRows> SalesVolumeList
        {
            get { return salesVolumeList; }
            set { salesVolumeList = value; }
        }

        public DateTime PrintedOn { get; set; }
        public string Description { get; set; }
        public string Title { get; set; }
        public DateTime CreatedOn { get; set; }
        public string EmployeeWholeName { get; set; }

        public int ZbonNumber { get; set; }
        public int CountOfSaledProducts { get; set; }
        public int CountOfBarBills { get; set; }

        public decimal SumOfTrainingBills { get; set; }
        public decimal SumOfCanceledBills { get; set; }
        public decimal SumOfRebatte { get; set; }
        public decimal SumOfCreditNotes { get; set; }
        public decimal SumOfNullSales { get; set; }

        public bool IsExisting { get; set; }
        public bool IsPrinted { get; set; }
        public bool IsEmptied { get; set; }

        /// <summary>
        /// Cash balance figures are passed one-to-one to the template as Data.&lt;same name&gt;. No
        /// arithmetic happens between them here, so the caller must supply KassenStandSoll and
        /// DifferenzBetrag already computed.
        /// </summary>
        public decimal KassenStandStart { get; set; }
        public decimal UmsatzBarGeld { get; set; }
        public decimal UmsatzKarten { get; set; }
        public decimal UmsatzAndereBarZahlungsarten { get; set; }
        public decimal SummeEinlagen { get; set; }
        public decimal SummeEntnahmenBank { get; set; }
        public decimal SummeEntnahmen { get; set; }
        public decimal KassenStandSoll { get; set; }
        public decimal KassenStandIst { get; set; }
        public decimal DifferenzBetrag { get; set; }
        public decimal ZielBestandNaechsterTag { get; set; }

        public HandleCashRegisterDayEndClosingReport(ListLabel listLabel_) : base(listLabel_)
        {
            this.SummeEntnahmenBank = 0;
        }

        /// <summary>
        /// Copies the delegate into a local first, so a handler removed between the null check and
        /// the call cannot leave a null delegate to invoke.
        /// </summary>
        protected void FireReceiptPrinted()
        {
            EventHandler<EventArgs> handler = ReceiptPrinted;
            handler?.Invoke(this, EventArgs.Empty);
        }

        public void CreateReport(List<DummyItem> dummyList, string posPrinterName, bool autoShowPrintOptions)
        {
            // Stays false on preview, on a user abort and on any error, so ReceiptPrinted is
            // raised only after a finished print run.
            bool printed = false;

            try
            {
                // Must run before the AutoMasterMode assignment below, because RegisterVariables
                // leaves AutoMasterMode at AsFields and only this later assignment makes the print
                // use AsVariables.
                RegisterVariables();

                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.DataSource = dummyList;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;
                    // Because AutoShowSelectFile is off, the project file set above is used
                    // without asking the user; the print options dialog is shown only if the
                    // caller asks for it.
                    listLabel.AutoShowPrintOptions = autoShowPrintOptions;

                    // Preview is a base-class flag; in preview the printer selection below is
                    // skipped and nothing counts as printed.
                    if (Preview)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.Print(LlProject.List);
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;

                        // Check Printer-Settings
                        PrinterSettings printerSettings = new PrinterSettings();

                        // Print, what?
                        if (posPrinterName.Trim().Length > 0)
                        {
                            // This is a case-insensitive substring match with no break, so the
                            // last match wins. For example, "pos" checked against "POS-1" and then
                            // "Office POS" picks "Office POS"; a blank name or no match keeps the
                            // default printer of the new PrinterSettings.
                            foreach (string printerName in PrinterSettings.InstalledPrinters)
                            {
                                if (printerName.ToLower().Contains(posPrinterName.ToLower()))
                                    printerSettings.PrinterName = printerName;
                            }
                        }

                        // Writes the chosen printer into the project file before printing, so the
                        // Print call below uses it.
                        listLabel.Core.LlSetPrinterInPrinterFile(LlProject.List, AbsReportFile, printerSettings);
                        listLabel.Print(LlProject.List);
                        // Reached only when Print returned without throwing.
                        printed = true;
                    }
                }
                catch (ListLabelException e)
                {
                    // A user cancel is swallowed without a message, while other List & Label
                    // errors are shown; in both cases printed stays false.
                    if (e is LL_User_Aborted_Exception)
                    {
                        // Abbruch
                    }
                    else
                    {
                        MessageBox.Show("HandleCashRegisterDayEndClosingReport::CreateReport()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException e)
            {
                // Catches List & Label errors raised while binding the data source or the project
                // file, which happens outside the inner print block.
                MessageBox.Show("HandleCashRegisterDayEndClosingReport::CreateReport()::Error: " + e.Message, "Verlog");
            }

            if (printed)
                FireReceiptPrinted();
        }

        /// <summary>
        /// Registers the same variables so the designer can show them, then opens the designer only
        /// when the base-class Designer flag is set; otherwise the method returns after binding and
        /// shows nothing.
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
                        MessageBox.Show("HandleCashRegisterDayEndClosingReport::CreateReportForDesigner()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException e)
            {
                MessageBox.Show("HandleCashRegisterDayEndClosingReport::CreateReportForDesigner()::Error: " + e.Message, "Verlog");
            }
        }

        public override void RegisterVariables()
        {
            // Base variables are registered first, and the Data.* names below are added after
            // them.
            base.RegisterVariables();

            try
            {
                this.listLabel.Variables.Add("Data.Description", this.Description);
                this.listLabel.Variables.Add("Data.PrintedOn", this.PrintedOn);
                this.listLabel.Variables.Add("Data.Title", this.Title);
                this.listLabel.Variables.Add("Data.CreatedOn", this.CreatedOn);
                this.listLabel.Variables.Add("Data.EmployeeWholeName", this.EmployeeWholeName);
                this.listLabel.Variables.Add("Data.ZbonNumber", this.ZbonNumber);
                this.listLabel.Variables.Add("Data.CountOfSaledProducts", this.CountOfSaledProducts);
                this.listLabel.Variables.Add("Data.CountOfBarBills", this.CountOfBarBills);
                this.listLabel.Variables.Add("Data.SumOfTrainingBills", this.SumOfTrainingBills);
                this.listLabel.Variables.Add("Data.SumOfCanceledBills", this.SumOfCanceledBills);
                this.listLabel.Variables.Add("Data.SumOfRebatte", this.SumOfRebatte);
                // CashRegisterUniqueNr and CashRegisterType are not declared in this class; they
                // come from the base class.
                this.listLabel.Variables.Add("Data.CashRegisterUniqueNr", CashRegisterUniqueNr);
                this.listLabel.Variables.Add("Data.CashRegisterType", CashRegisterType);
                this.listLabel.Variables.Add("Data.SumOfCreditNotes", this.SumOfCreditNotes);
                this.listLabel.Variables.Add("Data.SumOfNullSales", this.SumOfNullSales);
                this.listLabel.Variables.Add("Data.IsExisting", this.IsExisting);
                this.listLabel.Variables.Add("Data.IsPrinted", this.IsPrinted);
                this.listLabel.Variables.Add("Data.IsEmptied", this.IsEmptied);
                this.listLabel.Variables.Add("Data.KassenStandStart", this.KassenStandStart);
                this.listLabel.Variables.Add("Data.UmsatzBarGeld", this.UmsatzBarGeld);
                this.listLabel.Variables.Add("Data.UmsatzKarten", this.UmsatzKarten);
                this.listLabel.Variables.Add("Data.UmsatzAndereBarZahlungsarten", this.UmsatzAndereBarZahlungsarten);
                this.listLabel.Variables.Add("Data.SummeEinlagen", this.SummeEinlagen);
                this.listLabel.Variables.Add("Data.SummeEntnahmenBank", this.SummeEntnahmenBank);
                this.listLabel.Variables.Add("Data.SummeEntnahmen", this.SummeEntnahmen);
                this.listLabel.Variables.Add("Data.KassenStandSoll", this.KassenStandSoll);
                this.listLabel.Variables.Add("Data.KassenStandIst", this.KassenStandIst);
                this.listLabel.Variables.Add("Data.DifferenzBetrag", this.DifferenzBetrag);
                this.listLabel.Variables.Add("Data.ZielBestandNaechsterTag", this.ZielBestandNaechsterTag);

                // Each row's ToString() text is followed by a newline: rows "A" and "B" give A,
                // newline, B, newline, and an empty list gives an empty string.
                string text = "";
                foreach (CashRegisterDayEndClosingRows row in this.SalesVolumeList)
                    text += row.ToString() + Environment.NewLine;
                this.listLabel.Variables.Add("Data.SalesVolumeList", text);

                // Left as AsFields here; CreateReport and CreateReportForDesigner overwrite it
                // with AsVariables after this method returns.
                this.listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception e)
            {
                // Any failure, such as a null SalesVolumeList, shows a message and is not
                // rethrown. Variables added before the failure stay registered and the Create
                // methods carry on.
                MessageBox.Show("HandleCashRegisterDayEndClosingReport::RegisterVariables()::Error: " + e.Message, "Verlog");
            }
        }
    }
}

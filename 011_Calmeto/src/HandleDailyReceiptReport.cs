/*
 * Prints a daily receipt report with List & Label, or opens it in the designer. The caller fills
 * the totals properties, then calls CreateReport or CreateReportForDesigner with a list of
 * ReportProduktGruppeSteuerSatz rows. Both entry points first call RegisterVariables, which copies
 * each property into a "Data."-prefixed report variable. They then bind the list as the data
 * source, point the engine at AbsReportFile and start the run. Engine errors are shown in a
 * message box instead of being thrown, and a user abort is ignored without a message.
 */
using combit.ListLabel23;

using System;
using System.Windows.Forms;

using System.Collections.Generic;

namespace Calmeto
{
    /// <summary>
    /// RegisterVariables reads the properties below when it runs, so assign them before calling
    /// CreateReport or CreateReportForDesigner.
    /// </summary>
    public class HandleDailyReceiptReport : ReportDocument
    {
        #region [Properties]

        /// <summary>
        /// Each property in this region is published under the same name as a
        /// Data.&lt;PropertyName&gt; report variable, e.g. Data.TagesBelegNr.
        /// </summary>
        public long TagesBelegNr { get; set; }
        public DateTime ReceiptDate { get; set; }

        public string CompanyName { get; set; }

        public int CountOfSaledProducts { get; set; }

        public int CountOfBarBills { get; set; }

        public decimal SumOfTrainingBills { get; set; }

        public decimal SumOfCanceledBills { get; set; }

        public decimal SumOfRebatte { get; set; }

        public decimal TagesSumme { get; set; }

        public bool IsPrinted { get; set; }

        public decimal UmsatzBarGeld { get; set; }

        public decimal UmsatzKarten { get; set; }

        public decimal UmsatzAndereBarZahlungsarten { get; set; }

        public double Menge { get; set; }

        public string Bezeichnung { get; set; }

        public decimal Betrag { get; set; }

        #endregion [Properties]

        #region [CTORs]

        public HandleDailyReceiptReport(ListLabel listLabel_) : base(listLabel_)
        {
        }

        #endregion [CTORs]

        #region [ListLabel Functions]

        /// <summary>
        /// Sends the report to the preview window when Preview is true and to the normal print
        /// destination otherwise. autoShowPrintOptions decides whether the print options dialog
        /// appears first.
        /// </summary>
        public void CreateReport(List<ReportProduktGruppeSteuerSatz> produktGruppeSteuerSatzListe, bool autoShowPrintOptions)
        {
            try
            {
                RegisterVariables();

                // Must come after RegisterVariables, which finishes by setting AsFields; in the
                // other order this run would print in AsFields mode.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.DataSource = produktGruppeSteuerSatzListe;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    // Turns off the project file selection dialog, so the run uses AbsReportFile
                    // as set above.
                    listLabel.AutoShowSelectFile = false;

                    // The two branches differ only in AutoDestination.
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

                        listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException exception)
                {
                    // A user abort ends the call quietly; any other engine error is shown as a
                    // warning, and the method still returns normally.
                    if (exception is LL_User_Aborted_Exception)
                    {
                    }
                    else
                    {
                        MessageBox.Show("HandleDailyReceiptReport::CreateReport()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException exception)
            {
                // Catches engine errors raised before the inner try, such as while assigning the
                // data source or project file; other exception types reach the caller.
                MessageBox.Show("HandleDailyReceiptReport::CreateReport()::Error: " + exception.Message, "Verlog");
            }
        }

        /// <summary>
        /// Prepares the same variables and data source as a print run, but opens the designer only
        /// when Designer is true; otherwise it returns without showing anything.
        /// </summary>
        public void CreateReportForDesigner(List<ReportProduktGruppeSteuerSatz> produktGruppeSteuerSatzListe)
        {
            try
            {
                RegisterVariables();

                listLabel.AutoProjectFile = AbsReportFile;
                listLabel.DataSource = produktGruppeSteuerSatzListe;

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
                    if (exception is LL_User_Aborted_Exception)
                    {
                    }
                    else
                    {
                        MessageBox.Show("HandleDailyReceiptReport::CreateReportForDesigner()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException exception)
            {
                MessageBox.Show("HandleDailyReceiptReport::CreateReportForDesigner()::Error: " + exception.Message, "Verlog");
            }
        }

        /// <summary>
        /// Runs the base registration first, then adds this report's totals. Every exception type
        /// is caught and shown here, so a failure does not stop the calling print or design run.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();

            try
            {
                listLabel.Variables.Add("Data.TagesBelegNr", TagesBelegNr);
                listLabel.Variables.Add("Data.ReceiptDate", ReceiptDate);
                listLabel.Variables.Add("Data.CompanyName", CompanyName);
                listLabel.Variables.Add("Data.CountOfSaledProducts", CountOfSaledProducts);
                listLabel.Variables.Add("Data.CountOfBarBills", CountOfBarBills);
                listLabel.Variables.Add("Data.SumOfTrainingBills", SumOfTrainingBills);
                listLabel.Variables.Add("Data.SumOfCanceledBills", SumOfCanceledBills);
                listLabel.Variables.Add("Data.SumOfRebatte", SumOfRebatte);
                listLabel.Variables.Add("Data.TagesSumme", TagesSumme);
                listLabel.Variables.Add("Data.IsPrinted", IsPrinted);
                listLabel.Variables.Add("Data.UmsatzBarGeld", UmsatzBarGeld);
                listLabel.Variables.Add("Data.UmsatzKarten", UmsatzKarten);
                listLabel.Variables.Add("Data.UmsatzAndereBarZahlungsarten", UmsatzAndereBarZahlungsarten);
                listLabel.Variables.Add("Data.Menge", Menge);
                listLabel.Variables.Add("Data.Bezeichnung", Bezeichnung);
                listLabel.Variables.Add("Data.Betrag", Betrag);
                listLabel.Variables.Add("Data.SumAllCashBills", SumAllCashBills);
                listLabel.Variables.Add("Data.CashRegisterUniqueNr", CashRegisterUniqueNr);
                listLabel.Variables.Add("Data.CashRegisterType", CashRegisterType);

                // Both callers overwrite this with AsVariables right after this method returns.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception exception)
            {
                MessageBox.Show("HandleDailyReceiptReport::RegisterVariables()::Error: " + exception.Message, "Verlog");
            }
        }

        #endregion [ListLabel Functions]
    }
}

/*
 * Produces a monthly cash receipt with List & Label. Totals and counters set on the properties
 * become Data.* variables, and a list of ReportProduktGruppeSteuerSatz rows is bound as the data
 * source. Callers fill the properties, then call CreateReport to preview or print, or
 * CreateReportForDesigner to edit the layout. Both call RegisterVariables before binding, then
 * switch AutoMasterMode to AsVariables and load AbsReportFile. The caller of CreateReport decides
 * whether the print options dialog appears. User aborts pass silently; other List & Label errors
 * appear in a message box.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    public class HandleMonthlyReceiptReport : ReportDocument
    {
        /// <summary>
        /// Starts as an empty string, so Data.MonthName is not null unless a caller assigns null.
        /// CompanyName and Bezeichnung have no such default and go out as null when unset.
        /// </summary>
        private string monthName = "";

        #region ctor()

        public HandleMonthlyReceiptReport(ListLabel listLabel_) : base(listLabel_)
        { }

        #endregion

        public long MonatsBelegNr { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public string MonthName { get => monthName; set => monthName = value; }
        
        public string CompanyName { get; set; }
        public int CountOfSaledProducts { get; set; }
        public int CountOfBarBills { get; set; }
        public decimal SumOfTrainingBills { get; set; }
        public decimal SumOfCanceledBills { get; set; }
        public decimal SumOfRebatte { get; set; }
        public decimal MonatsSumme { get; set; }
        public bool IsPrinted { get; set; }
        public decimal UmsatzBarGeld { get; set; }
        public decimal UmsatzKarten { get; set; }
        public decimal UmsatzAndereBarZahlungsarten { get; set; }
        public double Menge { get; set; }
        public string Bezeichnung { get; set; }
        public decimal Betrag { get; set; }

		#region Public methods

		/// <summary>
		/// The autoShowPrintOptions flag applies to both branches, so Preview only changes the
		/// destination. For example, Preview true with false shows the report on screen directly.
		/// Preview false with true prints after the options dialog.
		/// </summary>
		public void CreateReport(List<ReportProduktGruppeSteuerSatz> produktGruppeSteuerSatzListe, bool autoShowPrintOptions)
		{
			try
			{
				// register variables for reporting
				this.RegisterVariables();
				
				// This must follow RegisterVariables, which ends by setting AsFields. Reversing
				// the order would leave AsFields in effect for the print.
				this.listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
				
				// bind datasource to ListLabel Object
				listLabel.DataSource = produktGruppeSteuerSatzListe;

				// set the report project to load
				this.listLabel.AutoProjectFile = this.AbsReportFile;

				// Only the print call is inside this block, so a user cancelling the preview or
				// dialog is ignored here while other errors get the warning box.
				try
				{
					// deactivate the project selection window
					this.listLabel.AutoShowSelectFile = false;

					// set the output mode to either preview or print directly
					if (this.Preview)
					{
						this.listLabel.AutoDestination = LlPrintMode.Preview;
						this.listLabel.AutoShowPrintOptions = autoShowPrintOptions;

						// do it
						this.listLabel.Print(LlProject.List);
					}
					else
					{
						this.listLabel.AutoDestination = LlPrintMode.Normal;
						this.listLabel.AutoShowPrintOptions = autoShowPrintOptions;

						// do it
						this.listLabel.Print(LlProject.List);
					}
				}
				catch (ListLabelException listLabelException)
				{
					// because user aborted operation we will do nothing here
					if (listLabelException is LL_User_Aborted_Exception)
					{ }
					else
						MessageBox.Show("HandleMonthlyReceiptReport::CreateReport()::Error: " + listLabelException.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (ListLabelException listLabelException)
			{
				// Errors raised while binding the list or loading the project land here with a
				// plain message box and stop the report.
				MessageBox.Show("HandleMonthlyReceiptReport::CreateReport()::Error: " + listLabelException.Message, "Verlog");
			}
		}

		/// <summary>
		/// Uses the same registration and binding as CreateReport, so the designer sees the same
		/// variables and list the print uses.
		/// </summary>
		public void CreateReportForDesigner(List<ReportProduktGruppeSteuerSatz> produktGruppeSteuerSatzListe)
        {
			try
			{
				// register variables for reporting
				this.RegisterVariables();
				
				// set the report project to load
				this.listLabel.AutoProjectFile = this.AbsReportFile;

				// bind datasource to ListLabel Object
				this.listLabel.DataSource = produktGruppeSteuerSatzListe;

				// Set after RegisterVariables for the same ordering reason as in CreateReport.
				this.listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
				this.listLabel.AutoProjectFile = this.AbsReportFile;

				try
				{
					// deactivate the project selection window
					this.listLabel.AutoShowSelectFile = false;

					// Without an else branch, a false Designer flag leaves the component
					// configured but opens and prints nothing.
					if (this.Designer)
					{
						this.listLabel.AutoShowPrintOptions = false;

						// do it
						this.listLabel.Design(LlProject.List);
					}
				}
				catch (ListLabelException listLabelException)
				{
					// because user aborted operation we will do nothing here
					if (listLabelException is LL_User_Aborted_Exception)
					{ }
					else
						MessageBox.Show("HandleMonthlyReceiptReport::CreateReportForDesigner()::Error: " + listLabelException.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (ListLabelException listLabelException)
			{
				MessageBox.Show("HandleMonthlyReceiptReport::CreateReportForDesigner()::Error: " + listLabelException.Message, "Verlog");
			}
		}

        #endregion
        
        #region RegisterVariables()

        public override void RegisterVariables()
        {
            // The base-class registration runs outside the try, so its exceptions escape this
            // method and are handled only by the caller's ListLabelException handler, if at all.
            base.RegisterVariables();

            // Any exception stops the remaining Add calls and the AsFields assignment. What was
            // added stays registered, and the report still runs afterwards.
            try
            {
                listLabel.Variables.Add("Data.MonatsBelegNr", MonatsBelegNr);
                // CashBillNr, SumAllCashBills and the two cash register values come from the base
                // class, not from this class's properties.
                listLabel.Variables.Add("Data.CashBillNr", CashBillNr);
                listLabel.Variables.Add("Data.Year", Year);
                listLabel.Variables.Add("Data.Month", Month);
                listLabel.Variables.Add("Data.MonthName", MonthName);
                listLabel.Variables.Add("Data.CompanyName", CompanyName);
                listLabel.Variables.Add("Data.CountOfSaledProducts", CountOfSaledProducts);
                listLabel.Variables.Add("Data.CountOfBarBills", CountOfBarBills);
                listLabel.Variables.Add("Data.SumOfTrainingBills", SumOfTrainingBills);
                listLabel.Variables.Add("Data.SumOfCanceledBills", SumOfCanceledBills);
                listLabel.Variables.Add("Data.SumOfRebatte", SumOfRebatte);
                // The property MonatsSumme is published under the name Data.MonthlySum. Report
                // projects must reference that name, and renaming either side independently breaks
                // the layout's reference.
                listLabel.Variables.Add("Data.MonthlySum", MonatsSumme);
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
                

				// Both create methods overwrite this with AsVariables once this method returns.
				this.listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
			catch(Exception err)
			{
				MessageBox.Show("HandleMonthlyReceiptReport::RegisterVariables()::Error: " + err.Message, "Verlog");
			}
        }

        #endregion
    }
}

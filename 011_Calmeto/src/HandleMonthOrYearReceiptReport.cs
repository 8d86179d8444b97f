/*
 * Prints or designs a cash receipt for a month or a year with List & Label, using values held in
 * this object. The caller sets the properties, then calls CreateReport or CreateReportForDesigner.
 * Each of these calls RegisterVariables to publish the fields as Data.* variables, binds the
 * DummyItem list, sets AutoMasterMode to AsVariables and loads AbsReportFile. PrintDate is fixed
 * when the object is constructed. User aborts are ignored, and other List & Label errors appear in
 * a message box instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using combit.ListLabel23;

namespace Calmeto
{
    public class HandleMonthOrYearReceiptReport : ReportDocument
    {
        /// <summary>
        /// RegisterVariables reads these backing fields directly, so any field never set goes out
        /// with its default. That means null for the strings, zero for the numbers, false for
        /// isYearlyReceipt and DateTime.MinValue for erstelltAm.
        /// </summary>
        private DateTime erstelltAm;
        private string firmenName;
        private long barrechnungNr;
        private string monat;
        private int jahr;
        private double menge;
        private string bezeichnung;
        private decimal summePeriode;
        private decimal summeAlleBarBelege;
        private DateTime printDate;
        private bool isYearlyReceipt;
        #region ctors

        public HandleMonthOrYearReceiptReport(ListLabel listLabel_) : base(listLabel_)
        {
            // PrintDate has no setter, so Data.PrintDate is the time this object was created, not
            // the time Print runs. An instance kept and printed later still shows the construction
            // time.
            this.printDate = DateTime.Now;
		}

        #endregion


        public DateTime ErstelltAm { get => erstelltAm; set => erstelltAm = value; }
        public string FirmenName { get => firmenName; set => firmenName = value; }
        public long BarRechnungNr { get => barrechnungNr; set => barrechnungNr = value; }
        public string Monat { get => monat; set => monat = value; }
        public int Jahr { get => jahr; set => jahr = value; }
        public double Menge { get => menge; set => menge = value; }
        public string Bezeichnung { get => bezeichnung; set => bezeichnung = value; }
        public decimal SummePeriode { get => summePeriode; set => summePeriode = value; }
        public decimal SummeAlleBarBelege { get => summeAlleBarBelege; set => summeAlleBarBelege = value; }
        public bool IsYearlyReceipt { get => isYearlyReceipt; set => isYearlyReceipt = value; }
        public DateTime PrintDate { get => printDate;}

        #region CreateReport()

        public void CreateReport(List<DummyItem> dummyList)
        {
			try
			{
				// register variables for reporting
				this.RegisterVariables();
				
				// Assigned after RegisterVariables, which leaves AsFields set; this later
				// assignment is the one in effect when printing.
				this.listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
				
				// bind datasource to ListLabel Object
				listLabel.DataSource = dummyList;

				// set the report project to load
				this.listLabel.AutoProjectFile = this.AbsReportFile;

				// The inner handler covers only the print call, letting a cancelled print return
				// silently while other errors get the warning box.
				try
				{
					// deactivate the project selection window
					this.listLabel.AutoShowSelectFile = false;

					// set the output mode to either preview or print directly
					if (this.Preview)
					{
						// Preview shows the report on screen without the options dialog. The
						// Normal branch opens the options dialog before sending the report to the
						// printer.
						this.listLabel.AutoDestination = LlPrintMode.Preview;
						this.listLabel.AutoShowPrintOptions = false;

						// do it
						this.listLabel.Print(LlProject.List);
					}
					else
					{
						this.listLabel.AutoDestination = LlPrintMode.Normal;
						this.listLabel.AutoShowPrintOptions = true;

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
						MessageBox.Show("HandleMonthOrYearReceiptReport::CreateReport()::Error: " + listLabelException.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (ListLabelException listLabelException)
			{
				// Setup failures, such as a project file List & Label cannot load, end up here and
				// get a plain message box with no icon.
				MessageBox.Show("HandleMonthOrYearReceiptReport::CreateReport()::Error: " + listLabelException.Message, "Verlog");
			}
		}

		/// <summary>
		/// Registers the same variables and binds the same list as CreateReport, so the designer
		/// can offer them while the layout is edited.
		/// </summary>
		public void CreateReportForDesigner(List<DummyItem> dummyList)
        {
			try
			{
				// register variables for reporting
				this.RegisterVariables();
				
				// set the report project to load
				this.listLabel.AutoProjectFile = this.AbsReportFile;

				// bind datasource to ListLabel Object
				this.listLabel.DataSource = dummyList;

				// Set after RegisterVariables, for the same reason as in CreateReport.
				this.listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
				this.listLabel.AutoProjectFile = this.AbsReportFile;

				try
				{
					// deactivate the project selection window
					this.listLabel.AutoShowSelectFile = false;

					// There is no else branch. When Designer is false, the component is configured
					// but nothing is opened or printed.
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
						MessageBox.Show("HandleMonthOrYearReceiptReport::CreateReportForDesigner()::Error: " + listLabelException.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (ListLabelException listLabelException)
			{
				MessageBox.Show("HandleMonthOrYearReceiptReport::CreateReportForDesigner()::Error: " + listLabelException.Message, "Verlog");
			}
		}

		#endregion

		#region RegisterVariables()

		public override void RegisterVariables()
        {
            // Base-class variables are registered first and outside the try. Any exception from
            // the base call escapes this method to the caller's handler.
            base.RegisterVariables();

            // A failure on any Add stops the rest, including the AsFields assignment. The error is
            // shown and the caller continues.
            try
            {
                listLabel.Variables.Add("Data.PrintDate", this.printDate);
                listLabel.Variables.Add("Data.ErstelltAm", this.erstelltAm);
                listLabel.Variables.Add("Data.FirmenName", this.firmenName);
                listLabel.Variables.Add("Data.BarRechnungNr", this.barrechnungNr);
                listLabel.Variables.Add("Data.Monat", this.monat);
                listLabel.Variables.Add("Data.Jahr", this.jahr);
                listLabel.Variables.Add("Data.Menge", this.menge);
                listLabel.Variables.Add("Data.Bezeichnung", this.bezeichnung);
                listLabel.Variables.Add("Data.IsYearlyReceipt", this.isYearlyReceipt);
                listLabel.Variables.Add("Data.SummePeriode", this.summePeriode);
                listLabel.Variables.Add("Data.SummeAlleBarBelege", this.summeAlleBarBelege);

				// These three values come from the base class rather than from this class's
				// fields, so they are set wherever the base class fills them.
				listLabel.Variables.Add("Data.CashRegisterUniqueNr", this.CashRegisterUniqueNr);
				listLabel.Variables.Add("Data.CashRegisterType", this.CashRegisterType);
				listLabel.Variables.Add("Data.ShowReportHeadingInReports", this.ShowReportHeading);

				// Both create methods replace this with AsVariables after this method returns.
				this.listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
			catch(Exception err)
			{
				MessageBox.Show("HandleMonthOrYearReceiptReport::RegisterVariables()::Error: " + err.Message, "Verlog");
			}
        }

		#endregion
	}
}

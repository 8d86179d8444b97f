/*
 * Prints, previews or designs a List project whose rows are VehicleWorkingHoursReportLine objects,
 * with header variables for employee, company, month and year plus four hour totals. The header
 * values and totals live in properties and are copied into listLabel.Variables by
 * RegisterVariables, which both CreateReport and CreateReportForDesigner call first, so the
 * properties must be set before either method. The caller's list is bound as the data source, one
 * record per line. List & Label errors are shown in a message box, and a user abort ends output
 * silently.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// HandleVehicleWorkingHoursListReport  Klasse
    /// </summary>
    public class HandleVehicleWorkingHoursListReport : ReportBase
    {
        //Die Daten die am Report ausgegeben werden sollen.
        private List<VehicleWorkingHoursReportLine> vehicleWorkingHoursReportLine = new List<VehicleWorkingHoursReportLine>();
        
        public HandleVehicleWorkingHoursListReport(combit.ListLabel23.ListLabel listLabel_)
            : base(listLabel_)
        {
            // Placeholder values: EmployeeNr and Year start at -1 and the sums at 0.0, and
            // RegisterVariables passes them on unchanged, so a report printed without setting them
            // shows these values.
            CompanyName = "";
            EmployeeNr = -1;
            MonthName = "";
            Year = -1;
            SumWorkingHoursSoll = 0.0;
            SumWorkingHoursIst = 0.0;
            SumUeberstunden = 0.0;
            SumGesamtstunden = 0.0;
        }// Ende des Konstruktors

        #region Properties
        /// <summary>
        /// Der Firmenname
        /// </summary>
        public string CompanyName
        {
            get;
            set;
        }//Ende der Properties

        /// <summary>
        /// Die Mitarbeiternummer
        /// </summary>
        public long EmployeeNr
        {
            get;
            set;
        }//Ende der Properties

        /// <summary>
        /// Der Monat in Text form
        /// </summary>
        public string MonthName
        {
            get;
            set;
        }//Ende der Properties

        /// <summary>
        /// Das Jahr (2015)
        /// </summary>
        public int Year
        {
            get;
            set;
        }//Ende der Properties

        /// <summary>
        /// Die Summe der Soll Arbeitsstunden
        /// </summary>
        public double SumWorkingHoursSoll
        {
            get;
            set;
        }//Ende der Properties

        /// <summary>
        /// Die Summe der IST Arbeitsstunden
        /// </summary>
        public double SumWorkingHoursIst
        {
            get;
            set;
        }//Ende der Properties

        /// <summary>
        /// die Summe der Ueberstunden
        /// </summary>
        public double SumUeberstunden
        {
            get;
            set;
        }//Ende der Properties

        /// <summary>
        /// Die Summe Der Gesamtstunden
        /// </summary>
        public double SumGesamtstunden
        {
            get;
            set;
        }//Ende der Properties
        #endregion //Properties

        #region CreateReport
        public void CreateReport(List<VehicleWorkingHoursReportLine> vehicleWorkingHoursReportLine)
        {
            // The totals are not computed from the lines here; the Sum properties must already
            // hold them, because RegisterVariables reads them at the start of this method.
            try
            {
                //Register Variables auf ListLabel
                RegisterVariables();

                //Setze Datasource
                listLabel.DataSource = vehicleWorkingHoursReportLine;

                // Set after RegisterVariables so it replaces the AsFields mode that method ends
                // with.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

                //The absolute path to the projectfile
                listLabel.AutoProjectFile = this.AbsReportFile;

                try
                {
                    // The file dialog is suppressed for both branches, so AbsReportFile is the
                    // template used either way.
                    listLabel.AutoShowSelectFile = false;

                    //check you show preview or send direct to printer
                    if (this.Preview)
                    {                                                
                        // Preview is chosen through AutoDestination and then uses the same
                        // Print(LlProject.List) call as the printer path.
                        listLabel.AutoDestination = combit.ListLabel23.LlPrintMode.Preview;
                        //don't show printoptions - AutoShowPrintOptions
                        listLabel.AutoShowPrintOptions = false;                        
                        listLabel.Print(LlProject.List);
                    }
                    else
                    {
                        listLabel.AutoDestination = combit.ListLabel23.LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = true;
                        listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException exc)
                {
                    // User aborts are ignored; other List & Label errors become a warning box.
                    if (exc is LL_User_Aborted_Exception)
                    {
                        //Ausgabe wurde vom Anwender abgebrochen
                    }
                    else
                    {
                        MessageBox.Show("HandleVehicleWorkingHoursListReport::CreateReport()::Error: " + exc.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException exc)
            {
                // Covers List & Label errors raised while binding the data source or project file;
                // exceptions of other types propagate to the caller.
                MessageBox.Show("HandleVehicleWorkingHoursListReport::CreateReport()::Error: " + exc.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }// Ende CreateReport
        #endregion //CreateReport

        #region CreateReportForDesigner
        /// <summary>
        /// Erstellt einen Report für den Designer
        /// </summary>        
        public void CreateReportForDesigner(List<VehicleWorkingHoursReportLine> vehicleWorkingHoursReportLine)
        {
            // When Designer is false this method prints to the printer with options instead of
            // opening the designer, so calling it always produces either a design session or a
            // print job.
            try
            {
                //Register Variables auf ListLabel
                RegisterVariables();
                //Setze Datasource
                listLabel.DataSource = vehicleWorkingHoursReportLine;

                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                //Report Projektfile
                listLabel.AutoProjectFile = this.AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    //Check ob der Report im Designer angezeigt werden soll
                    if (this.Designer)
                    {
                        listLabel.AutoDestination = combit.ListLabel23.LlPrintMode.Preview;
                        //Verhindert das Popup mit den Printoptions
                        listLabel.AutoShowPrintOptions = false;
                        // Design takes no project type here; the template comes from
                        // AutoProjectFile set above.
                        listLabel.Design();
                    }
                    else
                    {
                        // Printer path when the designer is not requested: normal destination with
                        // the print options dialog shown.
                        listLabel.AutoDestination = combit.ListLabel23.LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = true;
                        listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException exc)
                {
                    if (exc is LL_User_Aborted_Exception)
                    {
                        //Ausgabe wurde vom Anwender abgebrochen
                    }
                    else
                    {
                        MessageBox.Show("HandleVehicleWorkingHoursListReport::CreateReportForDesigner()::Error: " + exc.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException exc)
            {
                MessageBox.Show("HandleVehicleWorkingHoursListReport::CreateReportForDesigner()::Error: " + exc.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }// Ende CreateReportForDesigner
        #endregion //CreateReportForDesigner

        #region RegisterVariables
        /// <summary>
        /// Adds the header and total variables after the base registration, reading the properties
        /// at call time; EmployeeNr, Year and the sums are passed with their own long, int and
        /// double types.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();

            // Any exception is reported in a message box and swallowed, so the calling method
            // continues to print with the variables added so far.
            try
            {
                //ListLabel variablen registrieren.
                this.listLabel.Variables.Add("Data.Reportname", this.TextBlock.ReportName);
                this.listLabel.Variables.Add("Data.ReportCreationDate", this.ReportCreationDate);
                this.listLabel.Variables.Add("Data.Footer", this.TextBlock.Footer);
                this.listLabel.Variables.Add("Data.ReportSubject", this.TextBlock.Subject);
                this.listLabel.Variables.Add("Data.PaymentTerms", this.TextBlock.PaymentTerms);
                //Kopf
                this.listLabel.Variables.Add("Data.ShowReportHeadingInReports", this.ShowReportHeading);
                this.listLabel.Variables.Add("Data.EmployeeFirstName", this.EmployeeFirstName);
                this.listLabel.Variables.Add("Data.EmployeeLastName", this.EmployeeLastName);
                this.listLabel.Variables.Add("Data.EmployeeSalutation", this.EmployeeSalutation);
                this.listLabel.Variables.Add("Data.EmployeeTitle", this.EmployeeTitle);
                this.listLabel.Variables.Add("Data.CompanyName", this.CompanyName);
                this.listLabel.Variables.Add("Data.EmployeeNr", this.EmployeeNr);
                this.listLabel.Variables.Add("Data.MonthName", this.MonthName);
                this.listLabel.Variables.Add("Data.Year", this.Year);

                //Result Zeile
                this.listLabel.Variables.Add("Data.SumWorkingHoursSoll", this.SumWorkingHoursSoll);
                this.listLabel.Variables.Add("Data.SumWorkingHoursIst", this.SumWorkingHoursIst);
                this.listLabel.Variables.Add("Data.SumUeberstunden", this.SumUeberstunden);
                this.listLabel.Variables.Add("Data.SumGesamtstunden", this.SumGesamtstunden);

                // Leaves AsFields as the mode; both callers replace it with AsVariables right
                // after this method returns.
                this.listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("HandleVehicleWorkingHoursListReport::RegisterVariables()::Error: " + exc.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }//Ende der RegisterVariables
        #endregion //RegisterVariables
    }// Ende der Klasse HandleVehicleWorkingHoursListReport
}

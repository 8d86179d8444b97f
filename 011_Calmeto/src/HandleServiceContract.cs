/*
 * Prints, previews or designs a service contract through List & Label. A list of strings is bound
 * as data, while document, employee, customer, delivery and optional vehicle values are supplied
 * as variables. Each entry point calls RegisterVariables first, then sets the DataSource, the
 * project file from AbsReportFile and the output destination, so the variable set is complete
 * before Print or Design runs. The inherited Preview and Designer flags choose between on-screen
 * output, the designer and normal printing with the options dialog. A cancel by the user is
 * swallowed, and other List & Label failures are reported in a message box without being rethrown.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    public class HandleServiceContract : ReportDocument
    {
        private List<string> rtfStrings = new List<string>();

        public HandleServiceContract(ListLabel listLabel_) : base(listLabel_)
        {
        }

        /// <summary>
        /// The strings passed in become the DataSource for the list project. In preview mode,
        /// output goes to screen without the options dialog; otherwise it goes to the normal
        /// destination after the user confirms the print options dialog.
        /// </summary>
        public void CreateReport(List<string> rtfString, bool autoShowPrintOptions)
        {
            try
            {
                RegisterVariables();

                listLabel.DataSource = rtfString;
                // RegisterVariables ends by setting AsFields, and this assignment replaces it, so
                // AsVariables is the mode in effect when Print runs.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;
                listLabel.AutoShowPrintOptions = autoShowPrintOptions;

                try
                {
                    // The project is fixed by AutoProjectFile, so the file selection dialog stays
                    // hidden whichever branch runs.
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
                catch (ListLabelException l_ex)
                {
                    // A cancel raised as LL_User_Aborted_Exception ends the method quietly. Any
                    // other List & Label error from Print is shown to the user, and the method
                    // returns normally.
                    if (l_ex is LL_User_Aborted_Exception) { }
                    else
                    {
                        MessageBox.Show("HandleServiceContract::CreateReport()::Error: " + l_ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException ex)
            {
                // This catches ListLabelException thrown while the data source, master mode or
                // project file are being assigned. Exceptions of other types are not handled here
                // and reach the caller.
                MessageBox.Show("HandleServiceContract::CreateReportList()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The parameter, not the field of the same name, becomes the DataSource. With Designer
        /// true, the designer opens on the project; otherwise a normal print with the options
        /// dialog runs, and Preview is not consulted.
        /// </summary>
        public void CreateReportForDesigner(List<string> rtfStrings)
        {
            try
            {
                RegisterVariables();

                listLabel.DataSource = rtfStrings;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;
                    if (Designer == true)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = false;
                        listLabel.Design();
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = true;
                        listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException l_ex)
                {
                    if (l_ex is LL_User_Aborted_Exception) { }
                    else
                    {
                        MessageBox.Show("HandleServiceContract::CreateReportForDesigner()::Error: " + l_ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException ex)
            {
                MessageBox.Show("HandleServiceContract::CreateReportForDesigner()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The base variables are added first, then document, employee and date values, the
        /// customer block, the delivery block and, when enabled, vehicle data. Any exception is
        /// caught and shown, so a failing Add leaves only the variables registered before it, and
        /// the caller's print still proceeds.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();

            try
            {
                listLabel.Variables.Add("Data.Reportname", this.TextBlock.ReportName);
                listLabel.Variables.Add("Data.CreationDate", this.ReportCreationDate);
                listLabel.Variables.Add("Data.EmployeeCode", this.EmployeeCode);
                listLabel.Variables.Add("Data.EmployeeFirstName", this.EmployeeFirstName);
                listLabel.Variables.Add("Data.EmployeeLastName", this.EmployeeLastName);
                listLabel.Variables.Add("Data.Footer", this.TextBlock.Footer);
                listLabel.Variables.Add("Data.ReportSubject", this.TextBlock.Subject);
                listLabel.Variables.Add("Data.PaymentTerms", this.TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.StartDate", this.StartDate);
                listLabel.Variables.Add("Data.EndDate", this.EndDate);
                listLabel.Variables.Add("Data.DocumentCreationDate", this.DocumentCreationDate);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", this.ShowReportHeading);

                // Customer
                listLabel.Variables.Add("Data.CustomerAddress", Address);
                // Customer values are exposed under Data.Customer* names, except the UID values,
                // which keep the shorter Data.UIDNumber and Data.UIDText names used by this
                // layout.
                listLabel.Variables.Add("Data.CustomerCountry", Country);
                listLabel.Variables.Add("Data.CustomerName", CustomerName);
                listLabel.Variables.Add("Data.CustomerFirstName", FirstName);
                listLabel.Variables.Add("Data.CustomerLastName", LastName);
                listLabel.Variables.Add("Data.CustomerZip", Zip);
                listLabel.Variables.Add("Data.CustomerNr", CustomerNr);
                listLabel.Variables.Add("Data.CustomerZuHanden", ZuHanden);
                listLabel.Variables.Add("Data.CustomerPlace", Place);
                listLabel.Variables.Add("Data.CustomerSalutation", Salutation);
                listLabel.Variables.Add("Data.UIDNumber", this.UIDNumber);
                listLabel.Variables.Add("Data.UIDText", this.UIDText);

                // Ausgeliehen an
                listLabel.Variables.Add("Data.DeliveryCompanyName", DeliveryCompanyName);
                // The delivery block is a second address with its own contact person, phone and
                // mail, registered under Data.Delivery* names separate from the customer block.
                listLabel.Variables.Add("Data.DeliveryZip", DeliveryZip);
                listLabel.Variables.Add("Data.DeliveryPositionInCompany", DeliveryPositionInCompany);
                listLabel.Variables.Add("Data.DeliveryPlace", DeliveryPlace);
                listLabel.Variables.Add("Data.DeliveryCountry", DeliveryCountry);
                listLabel.Variables.Add("Data.DeliveryContactPhone", DeliveryContactPhone);
                listLabel.Variables.Add("Data.DeliveryContactPerson", DeliveryContactPerson);
                listLabel.Variables.Add("Data.DeliveryContactMail", DeliveryContactMail);
                listLabel.Variables.Add("Data.DeliveryAddress", DeliveryAddress);

                // The vehicle block is registered only when IsCarModulInUse is true. Otherwise
                // CarData is never read, and none of the CarData.* or StaplerData.* names are
                // added for this print.
                if (IsCarModulInUse == true)
                {
                    listLabel.Variables.Add("CarData.AllowedDate", CarData.AllowedDate);
                    listLabel.Variables.Add("CarData.CarKilometresMileage", CarData.CarKilometresMileage);
                    listLabel.Variables.Add("CarData.CarNr", CarData.CarNr);
                    listLabel.Variables.Add("CarData.CarRegistrationNumber", CarData.CarRegistrationNumber);
                    listLabel.Variables.Add("CarData.EnginePowerKw", CarData.EnginePowerKw);
                    listLabel.Variables.Add("CarData.EnginePowerPs", CarData.EnginePowerPs);
                    listLabel.Variables.Add("CarData.FirstTimeAllowance", CarData.FirstTimeAllowance);
                    listLabel.Variables.Add("CarData.IdentificationNr", CarData.IdentificationNr);
                    listLabel.Variables.Add("CarData.KindOfCar", CarData.KindOfCar);
                    listLabel.Variables.Add("CarData.KindOfGearUnit", CarData.KindOfGearUnit);
                    listLabel.Variables.Add("CarData.KindOfSticker", CarData.KindOfSticker);
                    listLabel.Variables.Add("CarData.ManufacturerTradeMark", CarData.ManufacturerTradeMark);
                    listLabel.Variables.Add("CarData.NextKlimaService", CarData.NextKlimaService);
                    listLabel.Variables.Add("CarData.NextYearService", CarData.NextYearService);
                    listLabel.Variables.Add("CarData.TradeName", CarData.TradeName);
                    listLabel.Variables.Add("CarData.TypeOfDrive", CarData.TypeOfDrive);
                    listLabel.Variables.Add("CarData.NextPickerlDate", CarData.NextPickerlDate);
                    listLabel.Variables.Add("CarData.NextAuDate", CarData.NextAuDate);
                    // These StaplerData.* variables are read from the same CarData object as the
                    // entries above; only the prefix of their names differs.
                    listLabel.Variables.Add("StaplerData.Mast", CarData.Mast);
                    listLabel.Variables.Add("StaplerData.Cabin", CarData.Cabin);
                    listLabel.Variables.Add("StaplerData.StaplerId", CarData.StaplerId);
                    listLabel.Variables.Add("StaplerData.Baujahr", CarData.Baujahr);
                    listLabel.Variables.Add("StaplerData.LastLaermzertifikatCheck", CarData.LastLaermzertifikatCheck);
                    listLabel.Variables.Add("StaplerData.LastTachoCheck", CarData.LastTachoCheck);
                }

                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception ex)
            {
                // Any exception during registration ends here, including one from a missing
                // CarData while the vehicle block is enabled. The message names this method so the
                // failing step can be told apart from print errors.
                MessageBox.Show("HandleServiceContract::RegisterVariables()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}

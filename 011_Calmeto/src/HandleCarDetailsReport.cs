/*
 * Feeds one vehicle's details and its customer's contact data into a List & Label list project,
 * then prints it, shows it in preview, or opens it in the designer. Both entry points call
 * RegisterVariables first, then bind the item list as data source and point the engine at
 * AbsReportFile, so the variables are in place before Print or Design runs. The Preview and
 * Designer flags decide which output happens. Engine errors are shown in message boxes instead of
 * being thrown, and a user cancelling the print or design dialog is ignored silently.
 */
using Calmeto;
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Calmeto
{
    public class HandleCarDetailsReport : ReportDocument
    {
        public HandleCarDetailsReport(ListLabel listLabel_) : base(listLabel_) { }

        /// <summary>
        /// Registers the vehicle variables, binds dummyList and prints the project at
        /// AbsReportFile; autoShowPrintOptions decides whether the print options dialog appears
        /// before output. No ListLabelException leaves this method, because both try blocks catch
        /// that type.
        /// </summary>
        public void CreateReport(List<CarDetailsTableItem> dummyList, bool autoShowPrintOptions)
        {
            try
            {
                RegisterVariables();

                // Must stay after RegisterVariables, which ends by setting AsFields; in this order
                // the print runs with AsVariables.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.DataSource = dummyList;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    // Keeps List & Label from showing its project selection dialog, so
                    // AbsReportFile is used as given.
                    listLabel.AutoShowSelectFile = false;

                    // The two branches differ only in AutoDestination: Preview sends the output to
                    // the preview window, otherwise it goes to the printer.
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
                    // A user who cancels the dialog or preview raises LL_User_Aborted_Exception;
                    // it is swallowed so cancelling shows no error, while every other
                    // ListLabelException is reported with a warning icon.
                    if (exception is LL_User_Aborted_Exception) { }
                    else
                    {
                        MessageBox.Show(
                            "HandleCarDetailsReports::CreateReport()::Error: " + exception.Message, "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException exception)
            {
                // Reached for a ListLabelException thrown outside the inner try, for example by
                // base.RegisterVariables or the property assignments; unlike the inner handler,
                // this message box has no warning icon.
                MessageBox.Show(
                    "HandleCarDetailsReports::CreateReport()::Error: " + exception.Message, "Verlog");
            }
        }

        /// <summary>
        /// Prepares the same variables and data source as CreateReport but opens the project in the
        /// List &amp; Label designer so the layout can be edited; it only does so when Designer is
        /// true, otherwise it registers the variables and returns with no visible effect.
        /// </summary>
        public void CreateReportForDesigner(List<CarDetailsTableItem> dummyList)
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
                    // Same handling as in CreateReport: closing or aborting the designer stays
                    // silent, other engine errors are shown as a warning.
                    if (exception is LL_User_Aborted_Exception) { }
                    else
                    {
                        MessageBox.Show(
                            "HandleCarDetailsReport::CreateReportForDesigner()::Error: " + exception.Message, "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException exception)
            {
                MessageBox.Show(
                    "HandleCarDetailsReports::CreateReportForDesigner()::Error: " + exception.Message, "Verlog");
            }
        }

        /// <summary>
        /// Adds the base class variables, then the heading switch, the vehicle fields and the
        /// customer fields under the names the report project refers to, so renaming any string key
        /// here breaks the layouts that use it. Every value is read from CarData, so CarData and
        /// CarData.Customer must be set before a report is created.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();

            try
            {
                // Exposes ShowReportHeading under the key Data.ShowReportHeadingInReports, a name
                // that differs from the property.
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", ShowReportHeading);

                listLabel.Variables.Add("CarData.AllowedDate", CarData.AllowedDate);
                listLabel.Variables.Add("CarData.ApprovalBasis", CarData.ApprovalBasis);
                listLabel.Variables.Add("CarData.ApprovalDate", CarData.ApprovalDate);
                listLabel.Variables.Add("CarData.ApprovalNr", CarData.ApprovalNr);
                listLabel.Variables.Add("CarData.BatteryElectricalVoltage", CarData.BatteryElectricalVoltage);
                listLabel.Variables.Add("CarData.BatteryElectricityPower", CarData.BatteryElectricityPower);
                listLabel.Variables.Add("CarData.BatteryType", CarData.BatteryType);
                listLabel.Variables.Add("CarData.Baujahr", CarData.Baujahr);
                listLabel.Variables.Add("CarData.Cabin", CarData.Cabin);
                listLabel.Variables.Add("CarData.CarKilometresMileage", CarData.CarKilometresMileage);
                listLabel.Variables.Add("CarData.CarLocation", CarData.CarLocation);
                listLabel.Variables.Add("CarData.CarNr", CarData.CarNr);
                listLabel.Variables.Add("CarData.CarRegistrationNumber", CarData.CarRegistrationNumber);
                listLabel.Variables.Add("CarData.CO2Emission", CarData.CO2Emission);
                listLabel.Variables.Add("CarData.ColorNr", CarData.ColorNr);
                listLabel.Variables.Add("CarData.ColorOfCar", CarData.ColorOfCar);
                listLabel.Variables.Add("CarData.CommercialRegisterNr", CarData.CommercialRegisterNr);
                listLabel.Variables.Add("CarData.CountOfAvailableSeats", CarData.CountOfAvailableSeats);

                // Customer variables use the prefix Customer instead of CarData and are all read
                // from CarData.Customer.
                listLabel.Variables.Add("Customer.Address", CarData.Customer.Address);
                listLabel.Variables.Add("Customer.ContactPerson", CarData.Customer.ContactPerson);
                listLabel.Variables.Add("Customer.Country", CarData.Customer.Country);
                // Falls back to first and last name joined by a space when CustomerName is empty
                // or only whitespace: CustomerName "  " with FirstName "A" and LastName "B" gives
                // "A B". A null CustomerName makes Trim throw, which the catch below turns into a
                // message box, skipping every variable added after this point.
                if (CarData.Customer.CustomerName.Trim().Length > 0) listLabel.Variables.Add("Customer.CustomerName", CarData.Customer.CustomerName); else listLabel.Variables.Add("Customer.CustomerName", (CarData.Customer.FirstName + " " + CarData.Customer.LastName));
                listLabel.Variables.Add("Customer.CustomerNr", CarData.Customer.CustomerNr);
                listLabel.Variables.Add("Customer.Fax", CarData.Customer.Fax);
                listLabel.Variables.Add("Customer.MailAddress", CarData.Customer.MailAddress);
                listLabel.Variables.Add("Customer.PhoneCompany", CarData.Customer.PhoneCompany);
                listLabel.Variables.Add("Customer.PhoneMobile", CarData.Customer.PhoneMobile);
                listLabel.Variables.Add("Customer.PhonePrivate", CarData.Customer.PhonePrivate);
                listLabel.Variables.Add("Customer.Place", CarData.Customer.Place);
                listLabel.Variables.Add("Customer.PositionInCompany", CarData.Customer.PositionInCompany);
                listLabel.Variables.Add("Customer.Salutation", CarData.Customer.Salutation);
                listLabel.Variables.Add("Customer.Title", CarData.Customer.Title);
                listLabel.Variables.Add("Customer.UIDNumber", CarData.Customer.UIDNumber);
                listLabel.Variables.Add("Customer.WebAddress", CarData.Customer.WebAddress);
                listLabel.Variables.Add("Customer.Zip", CarData.Customer.Zip);
                listLabel.Variables.Add("Customer.ZuHanden", CarData.Customer.ZuHanden);

                listLabel.Variables.Add("CarData.EmptyWeight", CarData.EmptyWeight);
                listLabel.Variables.Add("CarData.EnclosureTyre", CarData.EnclosureTyre);
                listLabel.Variables.Add("CarData.EngineIdentificationNr", CarData.EngineIdentificationNr);
                listLabel.Variables.Add("CarData.EnginePowerKw", CarData.EnginePowerKw);
                listLabel.Variables.Add("CarData.EnginePowerPs", CarData.EnginePowerPs);
                listLabel.Variables.Add("CarData.ExistingCar", CarData.ExistingCar);
                listLabel.Variables.Add("CarData.FirstTimeAllowance", CarData.FirstTimeAllowance);
                listLabel.Variables.Add("CarData.GrossWeight", CarData.GrossWeight);
                listLabel.Variables.Add("CarData.IdentificationNr", CarData.IdentificationNr);
                listLabel.Variables.Add("CarData.KeyNr", CarData.KeyNr);
                listLabel.Variables.Add("CarData.KindOfCar", CarData.KindOfCar);
                listLabel.Variables.Add("CarData.KindOfGearUnit", CarData.KindOfGearUnit);
                listLabel.Variables.Add("CarData.KindOfSticker", CarData.KindOfSticker);
                listLabel.Variables.Add("CarData.LastLaermzertifikatCheck", CarData.LastLaermzertifikatCheck);
                listLabel.Variables.Add("CarData.LastTachoCheck", CarData.LastTachoCheck);
                listLabel.Variables.Add("CarData.ManufacturerTradeMark", CarData.ManufacturerTradeMark);
                listLabel.Variables.Add("CarData.Mast", CarData.Mast);
                listLabel.Variables.Add("CarData.MaximumSpeed", CarData.MaximumSpeed);
                listLabel.Variables.Add("CarData.NationalCode", CarData.NationalCode);
                listLabel.Variables.Add("CarData.NextAuDate", CarData.NextAuDate);
                listLabel.Variables.Add("CarData.NextBatteryService", CarData.NextBatteryService);
                listLabel.Variables.Add("CarData.NextKlimaService", CarData.NextKlimaService);
                listLabel.Variables.Add("CarData.NextPickerlDate", CarData.NextPickerlDate);
                listLabel.Variables.Add("CarData.NextYearService", CarData.NextYearService);
                listLabel.Variables.Add("CarData.Notice", CarData.Notice);
                listLabel.Variables.Add("CarData.RadioCode", CarData.RadioCode);
                listLabel.Variables.Add("CarData.SecurityCode", CarData.SecurityCode);
                listLabel.Variables.Add("CarData.StaplerId", CarData.StaplerId);
                listLabel.Variables.Add("CarData.SweptVolume", CarData.SweptVolume);
                listLabel.Variables.Add("CarData.TotalFuelConsumption", CarData.TotalFuelConsumption);
                listLabel.Variables.Add("CarData.TradeName", CarData.TradeName);
                listLabel.Variables.Add("CarData.Truebungszahl", CarData.Truebungszahl);
                listLabel.Variables.Add("CarData.TypeOfCar", CarData.TypeOfCar);
                listLabel.Variables.Add("CarData.TypeOfDrive", CarData.TypeOfDrive);
                listLabel.Variables.Add("CarData.TyreDimension", CarData.TyreDimension);
                listLabel.Variables.Add("CarData.TyreStockRemoval", CarData.TyreStockRemoval);

                // Leaves the engine in AsFields mode; CreateReport and CreateReportForDesigner set
                // AsVariables again right after calling this method, so their setting is the one
                // used.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception exception)
            {
                // Any failure while adding variables is only shown, not rethrown, so the caller
                // goes on to print or design with the variables added up to that point.
                MessageBox.Show(
                    "HandleCarDetailsReports::RegisterVariables()::Error: " + exception.Message, "Verlog");
            }
        }
    }
}

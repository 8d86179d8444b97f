/*
 * Builds offer reports and exports product lists. HandleStandardOfferReport copies offer,
 * customer, delivery and optional vehicle fields into report-engine variables. It then hands a
 * list of position rows to the engine, which prints, previews, exports to a file (optionally sent
 * by mail) or opens the template designer. Every one of those paths calls RegisterVariables before
 * setting the data source, so the variables always reflect the property values at that moment.
 * ExportProducts writes a product list to a semicolon-separated file with one header row and one
 * numbered row per product.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using combit.ListLabel23;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Offer report on top of ReportDocument, whose members (listLabel, Preview, Designer,
    /// AbsReportFile and the customer fields) are read here. The extra settings in this class
    /// become template variables only when RegisterVariables runs. Set them before calling
    /// CreateReport, CreatePdfReport or CreateReportForDesigner.
    /// </summary>
    public class HandleStandardOfferReport : ReportDocument
    {
        /// <summary>
        /// Registered as Data.Low19InUse and Data.Low19Text. The text is passed even when the flag
        /// is false, so the template decides whether to show it.
        /// </summary>
        private bool low19InUse = false;
        private string low19Text = "";

        /// <summary>
        /// The flag is registered under the name Data.SmallCompanyInUse, without "Low", while its
        /// text uses Data.SmallCompanyLowText. Templates must use these exact names.
        /// </summary>
        private bool smallCompanyLowInUse = false;
        private string smallCompanyLowText = "";

        private string shortDescription = "";
        /// <summary>
        /// Only handed on as Data.TotalAmountsInvisible. Nothing in this class hides any amounts
        /// itself.
        /// </summary>
        private bool totalAmountsInvisible = false;

        private List<DocumentTableRow> offerPositionList = new List<DocumentTableRow>();

        public HandleStandardOfferReport(ListLabel listLabel_)
            : base(listLabel_)
        {
        }

        #region Properties
        /// <summary>
        /// Plain accessors with no checks. A change made after a report has started does not reach
        /// that report.
        /// </summary>
        public bool Low19InUse
        {
            get { return low19InUse; }
            set { low19InUse = value; }
        }
        public string Low19Text
        {
            get { return low19Text; }
            set { low19Text = value; }
        }
        public bool SmallCompanyLowInUse
        {
            get { return smallCompanyLowInUse; }
            set { smallCompanyLowInUse = value; }
        }
        public string SmallCompanyLowText
        {
            get { return smallCompanyLowText; }
            set { smallCompanyLowText = value; }
        }
        public string ShortDescription
        {
            get { return shortDescription; }
            set { shortDescription = value; }
        }
        public bool TotalAmountsInvisible
        {
            get { return totalAmountsInvisible; }
            set { totalAmountsInvisible = value; }
        }
        #endregion

        /// <summary>
        /// Prints or previews the project at AbsReportFile with positionList_ as its table rows.
        /// autoShowPrintOptions decides whether the engine shows its print-options dialog before
        /// output.
        /// </summary>
        public void CreateReport(List<DocumentTableRow> positionList_, bool autoShowPrintOptions)
        {
            try
            {
                // Must come before the AutoMasterMode line below, because RegisterVariables ends
                // by setting AsFields and this method needs that value replaced.
                RegisterVariables();

                listLabel.DataSource = positionList_;
                // Overrides the AsFields mode left behind by RegisterVariables.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;
                try
                {
                    // With file selection off, the engine opens AbsReportFile directly instead of
                    // asking the user for a project.
                    listLabel.AutoShowSelectFile = false;

                    // Both branches print the List project. They differ only in the destination:
                    // Preview when the inherited Preview flag is set, otherwise Normal output.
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
                catch (ListLabelException lue)
                {
                    // The user cancelling the print is treated as a normal outcome, with no
                    // message and no log entry. Any other engine error is shown as a warning and
                    // logged under the offer component.
                    if (lue is LL_User_Aborted_Exception)
                    {
                        // there is no error here.
                    }
                    else
                    {
                        MessageBox.Show("HandleStandardOfferReports::CreateReport()::User aborted exception: " + lue.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("HandleStandardOfferReports::CreateReport()::User aborted exception: " + lue.Message, ClsGlobal.COMPONENT_OFFER);
                    }
                }
            }
            catch (ListLabelException le)
            {
                // Catches engine errors raised by the setup steps outside the inner try, such as
                // setting the data source. Exceptions of any other type are not caught here and
                // reach the caller.
                MessageBox.Show("HandleStandardOfferReports::CreateReport()::Error: " + le.Message, "Verlog Report Designer");
                ClsLog.Instance.LOG_ERR("HandleStandardOfferReports::CreateReport()::Error: " + le.Message, ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Exports positionList_ through the named exporter into pdfFileName, using the project
        /// given in reportFile rather than AbsReportFile. It returns true when the export finished
        /// or the user cancelled, and false when an engine error was caught.
        /// </summary>
        public bool CreatePdfReport(List<DocumentTableRow> positionList_, IntPtr handle, string reportFile, string fileFilter,
           string exporterName, string pdfFileName, bool sendMail, string mailAddress)
        {
            bool success = false;

            try
            {
                RegisterVariables();

                listLabel.DataSource = positionList_;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

                try
                {
                    // Clears options left from an earlier export, so nothing carries over into
                    // this one.
                    listLabel.ExportOptions.Clear();
                    // The target path is split into a file name and a folder. For example,
                    // C:\exports\offer_17.pdf gives ExportFile offer_17.pdf and ExportPath
                    // C:\exports, and the same file name later becomes the mail subject.
                    listLabel.ExportOptions.Add(LlExportOption.ExportFile, System.IO.Path.GetFileName(pdfFileName));
                    listLabel.ExportOptions.Add(LlExportOption.ExportTarget, exporterName);
                    listLabel.ExportOptions.Add(LlExportOption.ExportPath, System.IO.Path.GetDirectoryName(pdfFileName));
                    // Quiet mode with no result display: the exported file is not opened
                    // afterwards.
                    listLabel.ExportOptions.Add(LlExportOption.ExportQuiet, "1");
                    listLabel.ExportOptions.Add(LlExportOption.ExportShowResult, "0");

                    // In the mail branch the engine is told to send the exported file. The mail
                    // dialog is shown, so the user can still check the recipient and text.
                    if (sendMail)
                    {
                        listLabel.ExportOptions.Add(LlExportOption.ExportSendAsMail, "1");
                        // A blank or whitespace-only address is passed as an empty string, so the
                        // dialog opens with no recipient filled in.
                        if (mailAddress.Trim().Length > 0)
                            listLabel.ExportOptions.Add(LlExportOption.ExportMailTo, mailAddress);
                        else
                            listLabel.ExportOptions.Add(LlExportOption.ExportMailTo, "");

                        listLabel.ExportOptions.Add(LlExportOption.ExportMailSubject, System.IO.Path.GetFileName(pdfFileName));
                        listLabel.ExportOptions.Add(LlExportOption.ExportMailShowDialog, "1");

                        // Passes the window handle and the explicit reportFile. No wait box is
                        // used here, while the non-mail branch uses the standard wait box.
                        listLabel.Print(0, LlProject.List, reportFile, false, LlPrintMode.Export, LlBoxType.None,
                        handle, "Verlog", false, "");

                        listLabel.ExportOptions.Clear();
                    }
                    else
                    {
                        listLabel.Print(0, LlProject.List, reportFile, false, LlPrintMode.Export, LlBoxType.StandardWait,
                        handle, "Verlog", false, "");

                        listLabel.ExportOptions.Clear();
                    }

                    // Reached only when Print returns without throwing.
                    success = true;
                }
                catch (ListLabelException lue)
                {
                    if (lue is LL_User_Aborted_Exception)
                    {
                        // A cancel by the user, for example in the mail dialog, still counts as
                        // success for the caller.
                        success = true;
                        // there is no error here.
                    }
                    else
                    {
                        MessageBox.Show("HandleStandardOfferReports::CreatePdfReport()::User aborted exception: " + lue.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("HandleStandardOfferReports::CreatePdfReport()::User aborted exception: " + lue.Message, ClsGlobal.COMPONENT_OFFER);
                    }
                }
            }
            catch (ListLabelException le)
            {
                MessageBox.Show("HandleStandardOfferReports::CreatePdfReport()::Error: " + le.Message, "Verlog");
                ClsLog.Instance.LOG_ERR("HandleStandardOfferReports::CreatePdfReport()::Error: " + le.Message, ClsGlobal.COMPONENT_OFFER);
            }

            // Runs after every caught outcome as well as after success, so the next export starts
            // with no options set.
            listLabel.ExportOptions.Clear();

            return success;
        }

        /// <summary>
        /// Opens the template designer for AbsReportFile, with positionList_ as sample data, but
        /// only when the inherited Designer flag is set. Otherwise the variables and data source
        /// are set up and nothing is opened.
        /// </summary>
        public void CreateReportForDesigner(List<DocumentTableRow> positionList_)
        {
            try
            {
                RegisterVariables();

                listLabel.DataSource = positionList_;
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
                catch (ListLabelException lue)
                {
                    if (lue is LL_User_Aborted_Exception)
                    {
                        // there is no error here.
                    }
                    else
                    {
                        // Errors in this method are shown to the user but, unlike the print paths,
                        // are not logged.
                        MessageBox.Show("HandleStandardOfferReports::CreateReportForDesigner()::Error: " + lue.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException le)
            {
                MessageBox.Show("HandleStandardOfferReports::CreateReportForDesigner()::Error: " + le.Message, "Verlog");
            }
        }

        /// <summary>
        /// Returns three fixed rows, positions 1 to 3, all in the "Material" category, taxed at 20
        /// percent, with no rebate. They can serve as a data source when no real positions are
        /// passed in.
        /// </summary>
        public List<DocumentTableRow> GetOffersPositionList()
        {
            List<DocumentTableRow> list = new List<DocumentTableRow>();

            try
            {
                // Row 1 holds price 10.5 and quantity 10, row 2 holds 23.5 and 5, and row 3 holds
                // 657.5 and 1. No totals are computed here.
                DocumentTableRow rErg = new DocumentTableRow();
                rErg.Pos = 1;
                rErg.PositionUniqueNr = 35;
                rErg.ProductNr = 1;
                rErg.SupplierProductNr = "12345CDSR";
                rErg.Name = "Product 1";
                rErg.Unit = "Stk";
                rErg.ProductCategoryName = "Material";
                rErg.ProductDescription = "Description for product 1";
                rErg.CalculateTax = true;
                rErg.PositionPrice = 10.5m;
                rErg.PositionQuantity = 10;
                rErg.PositionRebattePercent = 0;
                rErg.PositionTaxPercent = 20;
                list.Add(rErg);

                rErg = new DocumentTableRow();
                rErg.Pos = 2;
                rErg.PositionUniqueNr = 36;
                rErg.ProductNr = 2;
                rErg.SupplierProductNr = "54321CDSR";
                rErg.Name = "Product 2";
                rErg.Unit = "Stk";
                rErg.ProductCategoryName = "Material";
                rErg.ProductDescription = "Description for product 2";
                rErg.CalculateTax = true;
                rErg.PositionPrice = 23.5m;
                rErg.PositionQuantity = 5;
                rErg.PositionRebattePercent = 0;
                rErg.PositionTaxPercent = 20;
                list.Add(rErg);

                rErg = new DocumentTableRow();
                rErg.Pos = 3;
                rErg.PositionUniqueNr = 37;
                rErg.ProductNr = 3;
                rErg.SupplierProductNr = "98765CDSR";
                rErg.Name = "Product 3";
                rErg.Unit = "Stk";
                rErg.ProductCategoryName = "Material";
                rErg.ProductDescription = "Description for product 3";
                rErg.CalculateTax = true;
                rErg.PositionPrice = 657.5m;
                rErg.PositionQuantity = 1;
                rErg.PositionRebattePercent = 0;
                rErg.PositionTaxPercent = 20;
                list.Add(rErg);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("HandleStandardOfferReport::GetOffersPositionList()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK
                    , MessageBoxIcon.Warning);
            }

            return list;
        }

        /// <summary>
        /// Fills the engine's variable list from the base class, the properties above and, if
        /// enabled, the vehicle data. Each print path calls it first.
        /// </summary>
        public override void RegisterVariables()
        {
            // The base class registers its own variables first. The ones added below follow it.
            base.RegisterVariables();

            try
            {
                #region project/customer/data

                listLabel.Variables.Add("Data.Reportname", TextBlock.ReportName);
                listLabel.Variables.Add("Data.CreationDate", ReportCreationDate);
                listLabel.Variables.Add("Data.EmployeeCode", EmployeeCode);
                listLabel.Variables.Add("Data.EmployeeFirstName", EmployeeFirstName);
                listLabel.Variables.Add("Data.EmployeeLastName", EmployeeLastName);
                listLabel.Variables.Add("Data.Footer", TextBlock.Footer);
                listLabel.Variables.Add("Data.ReportSubject", TextBlock.Subject);
                listLabel.Variables.Add("Data.PaymentTerms", TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.RtfSubject", SubjectRtf);
                listLabel.Variables.Add("Data.RtfPaymentTerms", PaymentTermsRtf);
                listLabel.Variables.Add("Data.RtfFooter", FooterRtf);
                listLabel.Variables.Add("Data.StartDate", StartDate);
                listLabel.Variables.Add("Data.EndDate", EndDate);
                listLabel.Variables.Add("Data.DocumentCreationDate", DocumentCreationDate);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", ShowReportHeading);
                listLabel.Variables.Add("Data.CustomerAddress", Address);
                listLabel.Variables.Add("Data.CustomerCountry", Country);
                listLabel.Variables.Add("Data.CustomerName", CustomerName);
                listLabel.Variables.Add("Data.CustomerFirstName", FirstName);
                listLabel.Variables.Add("Data.CustomerLastName", LastName);
                listLabel.Variables.Add("Data.CustomerZip", Zip);
                listLabel.Variables.Add("Data.CustomerNr", CustomerNr);
                listLabel.Variables.Add("Data.CustomerZuHanden", ZuHanden);
                // The number cycle is passed as text, so the template receives its string form
                // rather than a numeric value.
                listLabel.Variables.Add("Data.OfferNr", NumberCycle.ToString());
                listLabel.Variables.Add("Data.CustomerPlace", Place);
                listLabel.Variables.Add("Data.CustomerSalutation", Salutation);
                listLabel.Variables.Add("Data.CustomerContactPhone", CustomerContactPhone);
                listLabel.Variables.Add("Data.CustomerContactPerson", ContactPerson);
                // Only ReportLanguages.Deutsch maps to "DE". Every other language value is
                // registered as "EN".
                if (ReportLanguage == ReportLanguages.Deutsch)
                    listLabel.Variables.Add("Data.CustomerReportLanguage", "DE");
                else
                    listLabel.Variables.Add("Data.CustomerReportLanguage", "EN");
                listLabel.Variables.Add("Data.SkontoAmount", SkontoAmount);
                listLabel.Variables.Add("Data.SkontoMaturity", SkontoMaturity);
                listLabel.Variables.Add("Data.SkontoPercent", SkontoPercent);
                listLabel.Variables.Add("Data.ShowSkonto", ShowSkonto);
                listLabel.Variables.Add("Data.UIDNumber", UIDNumber);
                listLabel.Variables.Add("Data.Low19InUse", Low19InUse);
                listLabel.Variables.Add("Data.Low19Text", Low19Text);
                listLabel.Variables.Add("Data.SmallCompanyInUse", SmallCompanyLowInUse);
                listLabel.Variables.Add("Data.SmallCompanyLowText", SmallCompanyLowText);
                listLabel.Variables.Add("Data.ShowTax", ShowTax);
                listLabel.Variables.Add("Data.ShortDescription", ShortDescription);

                listLabel.Variables.Add("Data.DeliveryCompanyName", DeliveryCompanyName);
                listLabel.Variables.Add("Data.DeliveryZip", DeliveryZip);
                listLabel.Variables.Add("Data.DeliveryPositionInCompany", DeliveryPositionInCompany);
                listLabel.Variables.Add("Data.DeliveryPlace", DeliveryPlace);
                listLabel.Variables.Add("Data.DeliveryCountry", DeliveryCountry);
                listLabel.Variables.Add("Data.DeliveryContactPhone", DeliveryContactPhone);
                listLabel.Variables.Add("Data.DeliveryContactPerson", DeliveryContactPerson);
                listLabel.Variables.Add("Data.DeliveryContactMail", DeliveryContactMail);
                listLabel.Variables.Add("Data.DeliveryAddress", DeliveryAddress);
                listLabel.Variables.Add("Data.TotalAmountsInvisible", TotalAmountsInvisible);
                #endregion

                #region carData
                // Vehicle variables are registered only while the car module is in use. Templates
                // that read CarData.* or StaplerData.* without it find those names unregistered.
                if (IsCarModulInUse)
                {
                    listLabel.Variables.Add("CarData.AllowedDate", CarData.AllowedDate);
                    listLabel.Variables.Add("CarData.CarKilometresMileage", CarData.CarKilometresMileage);
                    listLabel.Variables.Add("CarData.CarNr", CarData.CarNr);
                    listLabel.Variables.Add("CarData.CarRegistrationNumber", CarData.CarRegistrationNumber);
                    listLabel.Variables.Add("CarData.CO2Emission", CarData.CO2Emission);
                    listLabel.Variables.Add("CarData.ColorNr", CarData.ColorNr);
                    listLabel.Variables.Add("CarData.ColorOfCar", CarData.ColorOfCar);
                    listLabel.Variables.Add("CarData.CommercialRegisterNr", CarData.CommercialRegisterNr);
                    listLabel.Variables.Add("CarData.CountOfAvailableSeats", CarData.CountOfAvailableSeats);
                    listLabel.Variables.Add("CarData.EmptyWeight", CarData.EmptyWeight);
                    listLabel.Variables.Add("CarData.EnclosureTyre", CarData.EnclosureTyre);
                    listLabel.Variables.Add("CarData.EngineIdentificationNr", CarData.EngineIdentificationNr);
                    listLabel.Variables.Add("CarData.EnginePowerKw", CarData.EnginePowerKw);
                    listLabel.Variables.Add("CarData.EnginePowerPs", CarData.EnginePowerPs);
                    listLabel.Variables.Add("CarData.FirstTimeAllowance", CarData.FirstTimeAllowance);
                    listLabel.Variables.Add("CarData.GrossWeight", CarData.GrossWeight);
                    listLabel.Variables.Add("CarData.IdentificationNr", CarData.IdentificationNr);
                    listLabel.Variables.Add("CarData.KindOfCar", CarData.KindOfCar);
                    // Gear unit, trade mark and drive type are read through a nested member. If
                    // any read here throws, the catch below stops all remaining registrations.
                    listLabel.Variables.Add("CarData.KindOfGearUnit", CarData.KindOfGearUnit.GearUnit);
                    listLabel.Variables.Add("CarData.KindOfSticker", CarData.KindOfSticker);
                    listLabel.Variables.Add("CarData.ManufacturerTradeMark", CarData.ManufacturerTradeMark.TradeMark);
                    listLabel.Variables.Add("CarData.MaximumSpeed", CarData.MaximumSpeed);
                    listLabel.Variables.Add("CarData.NationalCode", CarData.NationalCode);
                    listLabel.Variables.Add("CarData.NextKlimaService", CarData.NextKlimaService);
                    listLabel.Variables.Add("CarData.NextYearService", CarData.NextYearService);
                    listLabel.Variables.Add("CarData.RadioCode", CarData.RadioCode);
                    listLabel.Variables.Add("CarData.SecurityCode", CarData.SecurityCode);
                    listLabel.Variables.Add("CarData.SweptVolume", CarData.SweptVolume);
                    listLabel.Variables.Add("CarData.TotalFuelConsumption", CarData.TotalFuelConsumption);
                    listLabel.Variables.Add("CarData.TradeName", CarData.TradeName);
                    listLabel.Variables.Add("CarData.Truebungszahl", CarData.Truebungszahl);
                    listLabel.Variables.Add("CarData.TypeOfCar", CarData.TypeOfCar);
                    listLabel.Variables.Add("CarData.TypeOfDrive", CarData.TypeOfDrive.TypeOfDrive);
                    listLabel.Variables.Add("CarData.TyreDimension", CarData.TyreDimension);
                    listLabel.Variables.Add("CarData.TyreStockRemoval", CarData.TyreStockRemoval);
                    listLabel.Variables.Add("CarData.Notice", CarData.Notice);
                    listLabel.Variables.Add("CarData.Notice_2", CarData.Notice_2);
                    listLabel.Variables.Add("CarData.NextPickerlDate", CarData.NextPickerlDate);

                    listLabel.Variables.Add("CarData.NextAuDate", CarData.NextAuDate);

                    // The StaplerData.* names are still read from CarData, so they share the same
                    // module switch.
                    listLabel.Variables.Add("StaplerData.Mast", CarData.Mast);
                    listLabel.Variables.Add("StaplerData.Cabin", CarData.Cabin);
                    listLabel.Variables.Add("StaplerData.CarLocation", CarData.CarLocation);
                    listLabel.Variables.Add("StaplerData.StaplerId", CarData.StaplerId);
                    
                    listLabel.Variables.Add("StaplerData.Baujahr", CarData.Baujahr);
                    listLabel.Variables.Add("StaplerData.NextBatteryService", CarData.NextBatteryService);
                    listLabel.Variables.Add("StaplerData.BatteryElectricalVoltage", CarData.BatteryElectricalVoltage);
                    listLabel.Variables.Add("StaplerData.BatteryElectricityPower", CarData.BatteryElectricityPower);
                    listLabel.Variables.Add("StaplerData.BatteryType", CarData.BatteryType);
                    listLabel.Variables.Add("StaplerData.LastLaermzertifikatCheck", CarData.LastLaermzertifikatCheck);
                    listLabel.Variables.Add("StaplerData.LastTachoCheck", CarData.LastTachoCheck);
                }
                #endregion

                // Leaves the mode at AsFields. Every caller in this class then sets AsVariables
                // right after this method returns.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception ex)
            {
                // Any exception skips the rest of the registrations and the AsFields line. It
                // shows a message and logs the error, but it does not rethrow, so the calling
                // print path goes on with whatever variables were added.
                MessageBox.Show("HandleStandardOfferReports::RegisterVariables()::Error: " + ex.Message, "Verlog");
                ClsLog.Instance.LOG_ERR("HandleStandardOfferReports::RegisterVariables()::Error: " + ex.Message, ClsGlobal.COMPONENT_OFFER);
            }
        }
    }

    /// <summary>
    /// Writes the product list passed to the constructor to a CSV file. The list is kept as given
    /// and is read only when ExportProductList runs.
    /// </summary>
    public class ExportProducts
    {
        private List<ClsProduct> productList;

        public ExportProducts(List<ClsProduct> productList)
        {
            this.productList = productList;
        }

        /// <summary>
        /// Creates exportPath if needed and writes one file named from the current time. An empty
        /// list writes no file and does not create the folder, and the method still returns true.
        /// </summary>
        public bool ExportProductList(string exportPath)
        {
            bool ret = true;

            // Count() here is the LINQ extension on the list.
            if (productList.Count() > 0)
            {
                string delimiter = ";";
                string csvHeader = "";
                string csvFileName = "";

                delimiter = ";";

                // CreateDirectory also creates any missing parent folders.
                if (!System.IO.Directory.Exists(exportPath))
                    System.IO.Directory.CreateDirectory(exportPath);

                csvHeader = CreateCsvHeader(delimiter);
                csvFileName = System.IO.Path.Combine(exportPath, CreateCsvFileName());

                // append is false, so a file with the same name is overwritten. The text uses the
                // platform's default encoding.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(csvFileName, false, System.Text.Encoding.Default);

                sw.WriteLine(csvHeader);

                // The running number in the first column starts at 1 and follows list order, not
                // any product field.
                int pos = 1;
                foreach (ClsProduct product in productList)
                {
                    string csvLine = CreateCsvLine(pos, product, delimiter);
                    sw.WriteLine(csvLine);
                    pos++;
                }

                // Closing flushes the buffered lines to disk.
                sw.Close();
            }

            return ret;
        }

        /// <summary>
        /// Eleven column titles, each followed by the delimiter, so the header ends with a trailing
        /// delimiter just like every data line from CreateCsvLine.
        /// </summary>
        private string CreateCsvHeader(string delimiter)
        {
            string header = "Lfd-Nr" + delimiter +
                            "Produkt-Nr" + delimiter +
                            "Lieferant-Artikel-Nr" + delimiter +
                            "Produkt" + delimiter +
                            "Beschreibung" + delimiter +
                            "Kategorie" + delimiter +
                            "Einheit" + delimiter +
                            "Einkaufspreis" + delimiter +
                            "Verkaufspreis" + delimiter +
                            "MwSt[%]" + delimiter +
                            "Rabatt[%]" + delimiter;

            return header;
        }

        /// <summary>
        /// Builds one row in the same column order as CreateCsvHeader. For example, position 1 for
        /// a product numbered 42 starts with "1;42;".
        /// </summary>
        private string CreateCsvLine(int pos, ClsProduct product, string delimiter)
        {
            string csvLine = "";
            csvLine = pos.ToString() + delimiter +
                     product.ProductNr.ToString() + delimiter +
                     product.SupplierProductNr.Replace("\r\n", " ") + delimiter +
                     product.Name.Replace("\r\n", " ") + delimiter +
                     product.ProductDescription.Replace("\r\n", " ") + delimiter +
                     product.ProductCategoryName.Replace("\r\n", " ") + delimiter +
                     product.Unit.Replace("\r\n", " ") + delimiter +
                     product.PurchasePrice.ToString() + delimiter +
                     product.SalesPrice.ToString() + delimiter +
                     product.TaxPercent.ToString() + delimiter +
                     product.Rebatte.ToString() + delimiter;
            return csvLine;
        }

        private string CreateCsvFileName()
        {
            // The timestamp is taken to the second, for example product_list_20240131_142509.csv,
            // so two exports in the same second get the same name.
            string csvFileName = "product_list_" + string.Format("{0:yyyyMMdd_HHmmss}", DateTime.Now) + ".csv";
            return csvFileName;
        }
    }
}

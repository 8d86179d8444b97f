/*
 * Produces delivery note documents with List & Label: a list of DocumentTableRow positions becomes
 * the data source, and RegisterVariables publishes the header data as report variables. That
 * header data covers customer and delivery address, texts, bill link, copy and cancel flags, plus
 * CarData and StaplerData values when IsCarModulInUse is set. CreateReport prints to preview or
 * printer, CreatePdfReport exports to a file and can hand it to a mail dialog, and
 * CreateReportForDesigner opens the layout designer. Each entry point calls RegisterVariables
 * first and then sets AutoMasterMode to AsVariables, replacing the AsFields value
 * RegisterVariables leaves behind. GetDeliveryNotePositionList returns a fixed three-row list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using combit.ListLabel23;

namespace Calmeto
{
    /// <summary>
    /// RegisterVariables reads the private fields below at the start of each create method, so set
    /// the properties before calling CreateReport, CreatePdfReport or CreateReportForDesigner. The
    /// create methods are virtual and can be overridden as a whole.
    /// </summary>
    public class HandleDeliveryNoteReport : ReportDocument
    {
        #region [Attribtes]

        /// <summary>
        /// Until a setter assigns otherwise, these fields reach the report as false or an empty
        /// string rather than null.
        /// </summary>
        private bool isBillCreated = false;
        private String shortDescription = "";
        private String billNumber = "";
        private String referenceDocument = "";
        private String referenceNumber = "";
        /// <summary>
        /// Published as Data.isCopyOfDocument, with a lowercase i unlike the other variable names,
        /// so report layouts must use that exact spelling.
        /// </summary>
        private bool isCopyOfDocument = false;
        private bool isCanceled = false;
        List<DocumentTableRow> positionList = new List<DocumentTableRow>();

        #endregion [Attribtes]

        #region [Properties]
        /// <summary>
        /// Shows if document is billed or not.
        /// </summary>
        public bool IsBillCreated
        {
            get
            {
                return isBillCreated;
            }
            set
            {
                isBillCreated = value;
            }
        }

        /// <summary>
        /// Short description for a document.
        /// </summary>
        public string ShortDescription
        {
            get
            {
                return shortDescription;
            }
            set
            {
                shortDescription = value;
            }
        }

        /// <summary>
        /// Shows the number of linked bill.
        /// </summary>
        public string BillNumber
        {
            get
            {
                return billNumber;
            }
            set
            {
                billNumber = value;
            }
        }

        /// <summary>
        /// Shows the reference docuemtn of document.
        /// </summary>
        public string ReferenceDocument
        {
            get
            {
                return referenceDocument;
            }
            set
            {
                referenceDocument = value;
            }
        }

        /// <summary>
        /// Published as Data.ReferenceNumber, like the other wrappers in this region.
        /// </summary>
        public string ReferenceNumber
        {
            get
            {
                return referenceNumber;
            }
            set
            {
                referenceNumber = value;
            }
        }

        public bool IsCopyOfDocument
        {
            get { return isCopyOfDocument; }
            set { isCopyOfDocument = value; }
        }

        public bool IsCanceled
        {
            get { return isCanceled; }
            set { isCanceled = value; }
        }

        #endregion [Attribute]

        #region [CTORs]

        /// <summary>
        /// Hands the engine to the base class; nothing is added here beyond the field initializers.
        /// </summary>
        public HandleDeliveryNoteReport(ListLabel listLabel_): base(listLabel_)
        {
        }

        #endregion [CTORs]

        #region [ListLabel Functions]

        /// <summary>
        /// Prints to the preview window when Preview is true and to the normal destination
        /// otherwise; autoShowPrintOptions decides whether the print options dialog is shown first.
        /// A user abort ends the call quietly. Any other engine error is shown as a warning, and
        /// the method still returns normally, so the caller cannot tell success from failure.
        /// </summary>
        public virtual void CreateReport(List<DocumentTableRow> positionList_, bool autoShowPrintOptions)
        {
            try
            {
                RegisterVariables();

                listLabel.DataSource = positionList_;
                // Set after RegisterVariables, which finishes with AsFields; in the reverse order
                // this run would use AsFields.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    // Stops List & Label from asking for a project file, so AbsReportFile is used
                    // as assigned above.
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

                        listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException exception)
                {
                    if (exception is LL_User_Aborted_Exception)
                    {
                    }
                    else
                    {
                        MessageBox.Show("HandleDeliveryNoteReport::CreateReport()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException exception)
            {
                // Reached for engine errors raised before the inner try, such as while setting
                // DataSource or AutoProjectFile; other exception types reach the caller.
                MessageBox.Show("HandleDeliveryNoteReport::CreateReport()::Error: " + exception.Message, "Verlog");
            }
        }

        /// <summary>
        /// Exports the positions with the named exporter into pdfFileName, using the reportFile
        /// project passed in rather than AbsReportFile, and can hand the result to a mail dialog.
        /// Returns true after a finished export or a user abort. Returns false when the engine
        /// reports any other error, which is also shown and logged under COMPONENT_DELIVERY_NOTE.
        /// handle is passed to Print as its window handle.
        /// </summary>
        public virtual bool CreatePdfReport(List<DocumentTableRow> positionList_, IntPtr handle, string reportFile, string fileFilter, string exporterName, string pdfFileName, bool sendMail, string mailAddress)
        {
            bool result = false;

            try
            {
                RegisterVariables();

                listLabel.DataSource = positionList_;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

                try
                {
                    // Cleared first so options left from an earlier export on the same engine do
                    // not carry into this one.
                    listLabel.ExportOptions.Clear();
                    // File name and directory are set separately: for out\ls.pdf this gives
                    // ExportFile ls.pdf and ExportPath out.
                    listLabel.ExportOptions.Add(LlExportOption.ExportFile, (Path.GetFileName(pdfFileName)));
                    listLabel.ExportOptions.Add(LlExportOption.ExportTarget, (exporterName));
                    listLabel.ExportOptions.Add(LlExportOption.ExportPath, (Path.GetDirectoryName(pdfFileName)));
                    // Runs the export without further prompts and without displaying the finished
                    // file.
                    listLabel.ExportOptions.Add(LlExportOption.ExportQuiet, ("1"));
                    listLabel.ExportOptions.Add(LlExportOption.ExportShowResult, ("0"));

                    if (sendMail)
                    {
                        listLabel.ExportOptions.Add(LlExportOption.ExportSendAsMail, ("1"));

                        // A blank or whitespace-only address becomes an empty MailTo, leaving the
                        // recipient to be entered in the mail dialog enabled below; a non-blank
                        // address is passed as given, without trimming.
                        if (mailAddress.Trim().Length > 0)
                            listLabel.ExportOptions.Add(LlExportOption.MailTo, (mailAddress));
                        else
                            listLabel.ExportOptions.Add(LlExportOption.MailTo, (""));

                        // The subject is just the file name, e.g. ls.pdf for out\ls.pdf.
                        listLabel.ExportOptions.Add(LlExportOption.MailSubject, Path.GetFileName(pdfFileName));
                        listLabel.ExportOptions.Add(LlExportOption.MailShowDialog, ("1"));

                        // The mail path uses LlBoxType.None, so no wait box is shown, while the
                        // plain export below uses StandardWait; otherwise both calls pass the same
                        // arguments.
                        listLabel.Print((object)0, LlProject.List, reportFile, false, LlPrintMode.Export,
                            LlBoxType.None, handle, "Verlog", false, "");
                        // Cleared only after a successful print; if Print throws, this is skipped
                        // and the Clear at the start of the next export removes the leftovers.
                        listLabel.ExportOptions.Clear();
                    }
                    else
                    {
                        listLabel.Print((object)0, LlProject.List, reportFile, false, LlPrintMode.Export,
                                LlBoxType.StandardWait, handle, "Verlog", false, "");
                        listLabel.ExportOptions.Clear();
                    }

                    // Reached only when Print returned without throwing.
                    result = true;
                }
                catch (ListLabelException exception)
                {
                    if (exception is LL_User_Aborted_Exception)
                    {
                        // A user abort counts as success, so callers do not treat cancelling as a
                        // failure.
                        result = true;
                    }
                    else
                    {
                        // Any other engine error is shown and written to the log, and result stays
                        // false.
                        MessageBox.Show("HandleDeliveryNoteReport::CreatePdfReport()::User aborted exception: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("HandleDeliveryNoteReport::CreatePdfReport()::User aborted exception: " + exception.Message, ClsGlobal.COMPONENT_DELIVERY_NOTE);
                    }
                }
            }
            catch (ListLabelException exception)
            {
                // Engine errors outside the inner try, for example while setting the data source,
                // also leave result false and are logged.
                MessageBox.Show("HandleDeliveryNoteReports::CreatePdfReport()::Error: " + exception.Message, "Verlog");
                ClsLog.Instance.LOG_ERR("HandleDeliveryNoteReports::CreatePdfReport()::Error: " + exception.Message, ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }

            return result;
        }

        /// <summary>
        /// Opens the designer on AbsReportFile with the given positions only when Designer is true;
        /// with Designer false the engine is prepared but nothing is shown. Errors are handled as
        /// in CreateReport.
        /// </summary>
        public virtual void CreateReportForDesigner(List<DocumentTableRow> positionList_)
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
                catch (ListLabelException exception)
                {
                    if (exception is LL_User_Aborted_Exception)
                    {
                    }
                    else
                    {
                        MessageBox.Show("HandleDeliveryNoteReport::CreateReportForDesigner()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException exception)
            {
                MessageBox.Show("HandleDeliveryNoteReport::CreateReportForDesigner()::Error: " + exception.Message, "Verlog");
            }
        }

        /// <summary>
        /// Returns three hard-coded positions (Pos 1 to 3, PositionUniqueNr 35 to 37), all with tax
        /// calculation on at 20 percent and no rebate. It reads no state, so the list is the same
        /// on every call, and it fits the positionList_ parameter of the create methods.
        /// </summary>
        public List<DocumentTableRow> GetDeliveryNotePositionList()
        {
            List<DocumentTableRow> deliveryNotePositionDataList = new List<DocumentTableRow>();

            try
            {
                // Each row is a new instance; reusing one object would add three references to a
                // single row holding only the last values.
                DocumentTableRow row = new DocumentTableRow();
                row.Pos = 1;
                row.PositionUniqueNr = 35;
                row.ProductNr = 1;
                row.SupplierProductNr = "12345CDSR";
                row.Name = "Product 1";
                row.Unit = "Stk";
                row.ProductCategoryName = "Material";
                row.ProductDescription = "Description for product 1";
                row.CalculateTax = true;
                row.PositionPrice = 10.5m;
                // PositionQuantity is a double while PositionPrice is a decimal, hence the m
                // suffix only on prices.
                row.PositionQuantity = 10.0;
                row.PositionRebattePercent = 0.0;
                row.PositionTaxPercent = 20.0;

                deliveryNotePositionDataList.Add(row);

                row = new DocumentTableRow();
                row.Pos = 2;
                row.PositionUniqueNr = 36;
                row.ProductNr = 2;
                row.SupplierProductNr = "54321CDSR";
                row.Name = "Product 2";
                row.Unit = "Stk";
                row.ProductCategoryName = "Material";
                row.ProductDescription = "Description for product 2";
                row.CalculateTax = true;
                row.PositionPrice = 23.5m;
                row.PositionQuantity = 5.0;
                row.PositionRebattePercent = 0.0;
                row.PositionTaxPercent = 20.0;

                deliveryNotePositionDataList.Add(row);

                row = new DocumentTableRow();
                row.Pos = 3;
                row.PositionUniqueNr = 37;
                row.ProductNr = 3;
                row.SupplierProductNr = "98765CDSR";
                row.Name = "Product 3";
                row.Unit = "Stk";
                row.ProductCategoryName = "Material";
                row.ProductDescription = "Description for product 3";
                row.CalculateTax = true;
                row.PositionPrice = 657.5m;
                row.PositionQuantity = 1.0;
                row.PositionRebattePercent = 0.0;
                row.PositionTaxPercent = 20.0;

                deliveryNotePositionDataList.Add(row);
            }
            catch (Exception exception)
            {
                // Only the property setters are guarded here; on failure the rows added so far are
                // still returned.
                MessageBox.Show("HandleDeliveryNoteReport::GetDeliveryNotePositionList()::Error: " + exception.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return deliveryNotePositionDataList;
        }

        /// <summary>
        /// Adds delivery-note variables on top of the base registration: text blocks in plain and
        /// RTF form, customer and delivery address, dates, employee, bill reference and status
        /// flags. The car data block is added only when IsCarModulInUse is true. All values are
        /// read at call time. Every exception type is caught and shown, and the calling print,
        /// export or designer run continues anyway.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();

            try
            {
                // Plain texts come from TextBlock, while the Rtf variables use the separate
                // SubjectRtf, PaymentTermsRtf and FooterRtf members, so a layout can use either
                // form.
                listLabel.Variables.Add("Data.Reportname", TextBlock.ReportName);
                listLabel.Variables.Add("Data.ReportCreationDate", ReportCreationDate);
                listLabel.Variables.Add("Data.EmployeeCode", EmployeeCode);
                listLabel.Variables.Add("Data.EmployeeFirstName", EmployeeFirstName);
                listLabel.Variables.Add("Data.EmployeeLastName", EmployeeLastName);
                listLabel.Variables.Add("Data.Footer", TextBlock.Footer);
                listLabel.Variables.Add("Data.ReportSubject", TextBlock.Subject);
                listLabel.Variables.Add("Data.PaymentTerms", TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.RtfSubject", this.SubjectRtf);
                listLabel.Variables.Add("Data.RtfPaymentTerms", this.PaymentTermsRtf);
                listLabel.Variables.Add("Data.RtfFooter", this.FooterRtf);
                listLabel.Variables.Add("Data.StartDate", StartDate);
                listLabel.Variables.Add("Data.EndDate", EndDate);
                listLabel.Variables.Add("Data.DocumentCreationDate", DocumentCreationDate);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", ShowReportHeading);
                listLabel.Variables.Add("Data.CustomerAddress", this.Address);
                listLabel.Variables.Add("Data.CustomerCountry", this.Country);
                listLabel.Variables.Add("Data.CustomerName", CustomerName);
                listLabel.Variables.Add("Data.CustomerFirstName", this.FirstName);
                listLabel.Variables.Add("Data.CustomerLastName", this.LastName);
                listLabel.Variables.Add("Data.CustomerZip", this.Zip);
                listLabel.Variables.Add("Data.CustomerNr", this.CustomerNr);
                listLabel.Variables.Add("Data.CustomerZuHanden", this.ZuHanden);
                // The delivery note number is published as the string form of NumberCycle, not as
                // a number.
                listLabel.Variables.Add("Data.DeliveryNoteNr", NumberCycle.ToString());
                listLabel.Variables.Add("Data.CustomerPlace", Place);
                listLabel.Variables.Add("Data.CustomerSalutation", this.Salutation);
                listLabel.Variables.Add("Data.CustomerContactPhone", this.CustomerContactPhone);
                listLabel.Variables.Add("Data.CustomerContactPerson", this.ContactPerson);
                // Only ReportLanguages.Deutsch yields DE; every other language value is published
                // as EN.
                if (ReportLanguage == ReportLanguages.Deutsch)
                    listLabel.Variables.Add("Data.CustomerReportLanguage", "DE");
                else
                    listLabel.Variables.Add("Data.CustomerReportLanguage", "EN");
                listLabel.Variables.Add("Data.UIDNumber", this.UIDNumber);
                listLabel.Variables.Add("Data.ShowTax", ShowTax);
                // These read the private fields directly, which hold the same values the matching
                // properties return.
                listLabel.Variables.Add("Data.BillNumber", billNumber);
                listLabel.Variables.Add("Data.ReferenceNumber", referenceNumber);
                listLabel.Variables.Add("Data.ReferenceDocument", referenceDocument);
                listLabel.Variables.Add("Data.IsBillCreated", isBillCreated);
                listLabel.Variables.Add("Data.ShortDescription", shortDescription);
                listLabel.Variables.Add("Data.isCopyOfDocument", this.isCopyOfDocument);
                listLabel.Variables.Add("Data.IsCanceled", isCanceled);
                listLabel.Variables.Add("Data.DeliveryCompanyName", DeliveryCompanyName);
                listLabel.Variables.Add("Data.DeliveryZip", DeliveryZip);
                listLabel.Variables.Add("Data.DeliveryPositionInCompany", DeliveryPositionInCompany);
                listLabel.Variables.Add("Data.DeliveryPlace", DeliveryPlace);
                listLabel.Variables.Add("Data.DeliveryCountry", DeliveryCountry);
                listLabel.Variables.Add("Data.DeliveryContactPhone", DeliveryContactPhone);
                listLabel.Variables.Add("Data.DeliveryContactPerson", DeliveryContactPerson);
                listLabel.Variables.Add("Data.DeliveryContactMail", DeliveryContactMail);
                listLabel.Variables.Add("Data.DeliveryAddress", DeliveryAddress);

                // The CarData and StaplerData variables are registered only when IsCarModulInUse
                // is true.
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
                    listLabel.Variables.Add("CarData.KindOfGearUnit", CarData.KindOfGearUnit);
                    listLabel.Variables.Add("CarData.KindOfSticker", CarData.KindOfSticker);
                    listLabel.Variables.Add("CarData.ManufacturerTradeMark", CarData.ManufacturerTradeMark);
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
                    listLabel.Variables.Add("CarData.TypeOfDrive", CarData.TypeOfDrive);
                    listLabel.Variables.Add("CarData.TyreDimension", CarData.TyreDimension);
                    listLabel.Variables.Add("CarData.TyreStockRemoval", CarData.TyreStockRemoval);
                    listLabel.Variables.Add("CarData.Notice", CarData.Notice);
                    listLabel.Variables.Add("CarData.Notice_2", CarData.Notice_2);
                    listLabel.Variables.Add("CarData.NextPickerlDate", CarData.NextPickerlDate);
                    listLabel.Variables.Add("CarData.NextAuDate", CarData.NextAuDate);

                    // Registered under a separate StaplerData prefix although the values are read
                    // from the same CarData object.
                    listLabel.Variables.Add("StaplerData.Mast", CarData.Mast);
                    listLabel.Variables.Add("StaplerData.Cabin", CarData.Cabin);
                    listLabel.Variables.Add("StaplerData.CarLocation", CarData.CarLocation);
                    listLabel.Variables.Add("StaplerData.StaplerId", CarData.StaplerId);
                    listLabel.Variables.Add("StaplerData.Baujahr", CarData.Baujahr);
                    listLabel.Variables.Add("StaplerData.LastLaermzertifikatCheck", CarData.LastLaermzertifikatCheck);
                    listLabel.Variables.Add("StaplerData.LastTachoCheck", CarData.LastTachoCheck);
                    listLabel.Variables.Add("StaplerData.NextBatteryService", CarData.NextBatteryService);
                    listLabel.Variables.Add("StaplerData.BatteryElectricalVoltage", CarData.BatteryElectricalVoltage);
                    listLabel.Variables.Add("StaplerData.BatteryElectricityPower", CarData.BatteryElectricityPower);
                    listLabel.Variables.Add("StaplerData.BatteryType", CarData.BatteryType);
                }

                // CreateReport, CreatePdfReport and CreateReportForDesigner all set AsVariables
                // again right after this method returns.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception exception)
            {
                MessageBox.Show("HandleDeliveryNoteReport::RegisterVariables()::Error: " + exception.Message, "Verlog");
            }
        }

        #endregion [Functions]
    }
}

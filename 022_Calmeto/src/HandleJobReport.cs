/*
 * Collects the data of one job order and pushes it, together with the report data inherited from
 * the base class, into a List & Label instance as named variables. It then prints, previews,
 * exports or opens the designer for a list project fed by DocumentTableRow positions. Each of the
 * three output methods runs the same sequence: first RegisterVariables, then the position list
 * becomes DataSource and AutoMasterMode is set to AsFields, and only then Print or Design is
 * called. The listLabel instance and the settings it reads, such as AbsReportFile, Preview,
 * Designer, CarData and the customer fields, come from the ReportDocument base and are shared by
 * all calls on one object. List & Label errors end in a message box rather than an exception, and
 * a user abort is passed over silently; only CreatePdfReport returns its outcome and writes errors
 * to the log.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    //
    // Summary:
    //     Represents a report text document
    public class HandleJobReport : ReportDocument
    {
        /// <summary>
        /// Defaults to today at midnight, whereas pickUpDate below takes the current time, so an
        /// acceptance date that is never set reaches the report with no time part.
        /// </summary>
        private DateTime acceptanceDate = DateTime.Today;
        /// <summary>
        /// Registered as Data.ExternalReferenceNr and empty until a caller sets it.
        /// </summary>
        private string externalReferenceNr = "";
        /// <summary>
        /// This flag and the text below go to the report as Data.Low19InUse and Data.Low19Text; the
        /// text starts empty, so turning on the flag without setting a text leaves Data.Low19Text
        /// empty.
        /// </summary>
        private bool low19InUse = false;
        private string low19Text = "";
        private bool smallCompanyLowInUse = false;
        /// <summary>
        /// Default notice text handed to the report as Data.SmallCompanyLowText. Its flag is
        /// registered under the shorter name Data.SmallCompanyInUse, which is the name templates
        /// must use.
        /// </summary>
        private string smallCompanyLowText = "Keine Umsatzsteuer gem. §6 Abs. 1 Z27 Ust-G. (Kleinunternehmer!)";

        /// <summary>
        /// Takes the moment of construction, time included; for example, an object created at 14:30
        /// carries 14:30 into Data.PickUpDate until a caller sets another value.
        /// </summary>
        private DateTime pickUpDate = DateTime.Now;
        /// <summary>
        /// Amount limit for extra work, registered as Data.MehrArbeitenBisEur; the default is 0.
        /// </summary>
        private decimal mehrArbeitenBisEur = 0;
        private bool mehrArbeitenDurchfuehren = false;
        /// <summary>
        /// Starts true, unlike the flag above. It reaches the report under the different name
        /// Data.MehrArbeitenNachRueckfrage, read from this field directly.
        /// </summary>
        private bool mehrArbeitenNachAbsprache = true;

        /// <summary>
        /// These free texts are passed unchanged as Data.CustomerProblemDescription,
        /// Data.ResultDescription and Data.JobName.
        /// </summary>
        private string customerProblemDescription = "";
        private string resultDescription = "";
        private string jobName = "";

        /// <summary>
        /// Backing fields for the Car-prefixed properties below; each trailing comment names the
        /// matching property. Numbers default to 0.0 and dates to today.
        /// </summary>
        private string registrationNumber = "";           //CarRegistrationNumber
        private double kilometresMileage = 0.0;           //CarKilometresMileage;
        private string manufacturerTradeMark = "";        //ManufacturerTradeMark;          
        private string engineIdentificationNr = "";       //EngineIdentificationNr;
        private string tradeName = "";                    //TradeName;
        private string identificationNr = "";             //IdentificationNr;
        private DateTime firstTimeAllowance = DateTime.Today;//FirstTimeAllowance;
        private DateTime allowedDate = DateTime.Today;       //AllowedDate;
        private string enclosureTyre = "";                //EnclosureTyre;
        /// <summary>
        /// Power is kept in kW and in PS as two independent values; setting one does not update the
        /// other.
        /// </summary>
        private double enginePowerKw = 0.0;               //EnginePowerKw;
        private double enginePowerPs = 0.0;               //EnginePowerPs;
        private double sweptVolume = 0.0;                 //SweptVolume;
        private double emptyWeight = 0.0;                //EmptyWeight;
        private double grossWeight = 0.0;                //GrossWeight;
        private string nationalerCode = "";               //NationalCode;
        private string securityCode = "";                 //SecurityCode;
        private string radioCode = "";                    //RadioCode;

        private List<DocumentTableRow> offerPositionList = new List<DocumentTableRow>(); //zum testen - positionslist


        //
        // Summary:
        //     Creates a new report
        //
        // Parameters:
        //   listLabel_:
        //     ListLabel document on which the report should be based
        public HandleJobReport(ListLabel listLabel_) : base(listLabel_)
        { }

        #region Properties

        //
        // Summary:
        //     Gets or sets the Job Accaptance Date
        public DateTime AcceptanceDate
        {
            get { return acceptanceDate; }
            set { acceptanceDate = value; }
        }

        //
        // Summary:
        //     Gets or sets the External Reference Number
        public string ExternalReferenceNr
        {
            get { return externalReferenceNr; }
            set { externalReferenceNr = value; }
        }


        //
        // Summary:
        //     Gets or sets the Low19InUse
        public bool Low19InUse
        {
            get { return low19InUse; }
            set { low19InUse = value; }
        }

        //
        // Summary:
        //     Gets or sets the Low19Text
        public string Low19Text
        {
            get { return low19Text; }
            set { low19Text = value; }
        }

        //
        // Summary:
        //     Gets or sets the Small Company Low In Use Info
        public bool SmallCompanyLowInUse
        {
            get { return smallCompanyLowInUse; }
            set { smallCompanyLowInUse = value; }
        }

        //
        // Summary:
        //     Gets or sets the Small Company Low Text
        public string SmallCompanyLowText
        {
            get { return smallCompanyLowText; }
            set { smallCompanyLowText = value; }
        }


        //
        // Summary:
        //     Gets or sets the JobName
        public string JobName
        {
            get { return jobName; }
            set { jobName = value; }
        }

        //
        // Summary:
        //     Gets or sets the PickUp Date
        public DateTime PickUpDate
        {
            get { return pickUpDate; }
            set { pickUpDate = value; }
        }

        //
        // Summary:
        //     Gets or sets the Mehr Arbeiten Bis €
        public decimal MehrArbeitenBisEur
        {
            get { return mehrArbeitenBisEur; }
            set { mehrArbeitenBisEur = value; }
        }

        //
        // Summary:
        //     Gets or sets the Mehr Arbeiten Durchfuehren
        public bool MehrArbeitenDurchfuehren
        {
            get { return mehrArbeitenDurchfuehren; }
            set { mehrArbeitenDurchfuehren = value; }
        }

        //
        // Summary:
        //     Gets or sets the Mehr Arbeiten Nach Absprache
        public bool MehrArbeitenNachAbsprache
        {
            get { return mehrArbeitenNachAbsprache; }
            set { mehrArbeitenNachAbsprache = value; }
        }

        //
        // Summary:
        //     Gets or sets the CustomerProblemDescription
        public string CustomerProblemDescription
        {
            get { return customerProblemDescription; }
            set { customerProblemDescription = value; }
        }

        //
        // Summary:
        //     Gets or sets the ResultDescription
        public string ResultDescription
        {
            get { return resultDescription; }
            set { resultDescription = value; }
        }

        // 
        // CAR
        //
        // CarRegistrationNumber 
        // <remarks>Fahrzeug-Kennzeichen</remarks>
        public string CarRegistrationNumber
        {
            get { return registrationNumber; }
            set { registrationNumber = value; }
        }

        // 
        // CarKilometresMileage 
        // <remarks>kilometers mileage</remarks>
        public double CarKilometresMileage
        {
            get { return kilometresMileage; }
            set { kilometresMileage = value; }
        }

        // 
        // CarAllowedDate 
        // <remarks>Gültig bis Datum</remarks>
        public DateTime CarAllowedDate
        {
            get { return allowedDate; }
            set { allowedDate = value; }
        }

        // 
        // CarIdentificationNr
        // <remarks>Fahrgestellnummer</remarks>
        public string CarIdentificationNr
        {
            get { return identificationNr; }
            set { identificationNr = value; }
        }

        // 
        // CarFirstTimeAllowance
        // <remarks>Erstzulassungsdatum Fahrzeug</remarks>
        public DateTime CarFirstTimeAllowance
        {
            get { return firstTimeAllowance; }
            set { firstTimeAllowance = value; }
        }

        // 
        // CarNationalCode
        // <remarks>Dossiernummer</remarks>
        public string CarNationalCode
        {
            get { return nationalerCode; }
            set { nationalerCode = value; }
        }

        // 
        // CarManufacturerTradeMark
        // <remarks>Herstellerbezeichnung</remarks>
        public string CarManufacturerTradeMark
        {
            get { return manufacturerTradeMark; }
            set { manufacturerTradeMark = value; }
        }

        // 
        // CarTradeName
        // <remarks>Typenbezeichnung</remarks>
        public string CarTradeName
        {
            get { return tradeName; }
            set { tradeName = value; }
        }

        // 
        // CarEmptyWeight
        // <remarks>Leergewicht in kg</remarks>
        public double CarEmptyWeight
        {
            get { return emptyWeight; }
            set { emptyWeight = value; }
        }

        // 
        // CarGrossWeight
        // <remarks>höchstzulässiges Gewicht in kg</remarks>
        public double CarGrossWeight
        {
            get { return grossWeight; }
            set { grossWeight = value; }
        }

        // 
        // CarEngineIdentificationNr
        // <remarks>Motornummer</remarks>
        public string CarEngineIdentificationNr
        {
            get { return engineIdentificationNr; }
            set { engineIdentificationNr = value; }
        }

        // 
        // CarSweptVolume
        // <remarks>Hubraum in cm^3</remarks>
        public double CarSweptVolume
        {
            get { return sweptVolume; }
            set { sweptVolume = value; }
        }


        // 
        // CarEnginePowerKw
        // <remarks>Leistung in kW</remarks>
        public double CarEnginePowerKw
        {
            get { return enginePowerKw; }
            set { enginePowerKw = value; }
        }

        // 
        // CarEnginePowerPs
        // <remarks>Leistung in PS</remarks>
        public double CarEnginePowerPs
        {
            get { return enginePowerPs; }
            set { enginePowerPs = value; }
        }

        // 
        // CarSecurityCode
        // <remarks>WFS Code</remarks>
        public string CarSecurityCode
        {
            get { return securityCode; }
            set { securityCode = value; }
        }

        // 
        // CarRadioCode
        // RadioCode
        public string CarRadioCode
        {
            get { return radioCode; }
            set { radioCode = value; }
        }

        // 
        // CarEnclosureTyre
        // EnclosureTyre
        public string CarEnclosureTyre
        {
            get { return enclosureTyre; }
            set { enclosureTyre = value; }
        }


        #endregion

        #region EventHandler

        //
        // Summary:
        //     This should be the last call for creating your report. Pass your products, job
        //     positions to the Datatable and let the method show the report.
        //
        // Parameters:
        //   positionList_:
        //     List of DocumentTableRows
        public void CreateReport(List<DocumentTableRow> positionList_)
        {
            // The outer try covers the setup before printing. RegisterVariables catches its own
            // errors, so this block mainly guards the DataSource and AutoProjectFile assignments.
            // Exceptions other than ListLabelException are not caught and reach the caller.
            try
            {
                // register variables
                RegisterVariables();

                // bind data
                listLabel.DataSource = positionList_;

                // pass the master data as fields
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;

                // path to report file
                listLabel.AutoProjectFile = this.AbsReportFile;

                // now call list & label
                try
                {
                    // don't show the file selection dialog
                    listLabel.AutoShowSelectFile = false;

                    // Preview sends the output to the preview window without the options dialog;
                    // otherwise the print options dialog is shown before printing. In both
                    // branches the project comes from AbsReportFile and the file selection dialog
                    // stays hidden.
                    if (this.Preview)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;

                        // don't show the print options dialog
                        listLabel.AutoShowPrintOptions = false;

                        // Print runs the List project with the variables and the data source set
                        // above.
                        listLabel.Print(LlProject.List);
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;

                        // set print options
                        listLabel.AutoShowPrintOptions = true;

                        listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException e)
                {
                    // ignore user abort
                    if (e is LL_User_Aborted_Exception)
                    {
                        // don't display abort message
                    }
                    else
                    {
                        // Any other List & Label error is shown as a warning and the method
                        // returns normally, so a caller cannot tell a failed print from a finished
                        // one.
                        System.Windows.Forms.MessageBox.Show("HandleJobReport::CreateReport()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException ep)
            {
                // Errors from the setup steps get a plain message box without the warning icon.
                System.Windows.Forms.MessageBox.Show("HandleJobReport::CreateReport()::Error: " + ep.Message, "Verlog");
            }
        }

        //
        // Summary:
        //     This should be the last call for creating your report. Pass your products, job
        //     positions to the Datatable generate pdf and let the method show the report.
        //
        // Parameters:
        //   positionList_:
        //     List of DocumentTableRows
        //   reportFile
        //   pdfFileName
        //
        public bool CreatePdfReport(List<DocumentTableRow> positionList_, IntPtr handle,
                                    string reportFile, string fileFilter, string exporterName,
                                    string pdfFileName, bool sendMail, string mailAddress)
        {
            // Stays false unless Print returns or the user aborts; any other List & Label error
            // leaves it false.
            bool bOK = false;
            // Unlike CreateReport, this path sets no AutoProjectFile; the project is the
            // reportFile argument passed straight to Print. The options list is cleared first so
            // that values left by an earlier export on the shared listLabel do not carry over.
            try
            {
                // register variables
                RegisterVariables();

                // bind data
                listLabel.DataSource = positionList_;

                // pass the master data as fields
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;

                // now call list & label
                try
                {
                    // One value for every sendMailOption, which is selected within the Windows Forms - DialogBox.
                    listLabel.ExportOptions.Clear();

                    // file name of export file
                    listLabel.ExportOptions.Add(LlExportOption.ExportFile, System.IO.Path.GetFileName(pdfFileName));


                    // PDF Exporter
                    listLabel.ExportOptions.Add(LlExportOption.ExportTarget, exporterName);

                    // pdfFileName is split into directory and file name for ExportPath and
                    // ExportFile; for example, C:\Out\Job_17.pdf gives ExportPath C:\Out and
                    // ExportFile Job_17.pdf. The exporter itself is picked by exporterName through
                    // ExportTarget.
                    listLabel.ExportOptions.Add(LlExportOption.ExportPath, System.IO.Path.GetDirectoryName(pdfFileName));

                    // hide PDF message box before completion
                    listLabel.ExportOptions.Add(LlExportOption.ExportQuiet, "1");

                    // don't show the result after completion
                    listLabel.ExportOptions.Add(LlExportOption.ExportShowResult, "0");

                    // send as email
                    if (sendMail)
                    {
                        // With sendMail the export is also sent as mail, with the file name as
                        // subject and the mail dialog switched on.
                        listLabel.ExportOptions.Add(LlExportOption.ExportSendAsMail, "1");
                        // mailAddress must not be null here, because Trim would throw a
                        // NullReferenceException that neither catch below handles. An address that
                        // is blank or only whitespace is replaced by an empty MailTo; for example,
                        // "  " becomes "".
                        if (mailAddress.Trim().Length > 0)
                            listLabel.ExportOptions.Add(LlExportOption.MailTo, mailAddress);
                        else
                            listLabel.ExportOptions.Add(LlExportOption.MailTo, "");
                        // The subject is the bare file name, for example Job_17.pdf.
                        listLabel.ExportOptions.Add(LlExportOption.MailSubject, System.IO.Path.GetFileName(pdfFileName));

                        // mail dialog
                        listLabel.ExportOptions.Add(LlExportOption.MailShowDialog, "1");

                        // The mail branch uses LlBoxType.None and the plain export uses
                        // LlBoxType.StandardWait; both pass the caller's window handle and the
                        // title Verlog to the same Print overload.
                        listLabel.Print(0, LlProject.List, reportFile, false, LlPrintMode.Export,
                                        LlBoxType.None, handle, "Verlog", false, "");

                        // just clear the export options
                        listLabel.ExportOptions.Clear();
                    }
                    else
                    {
                        listLabel.Print(0, LlProject.List, reportFile, false, LlPrintMode.Export,
                                        LlBoxType.StandardWait, handle, "Verlog", false, "");

                        // just clear the export options
                        listLabel.ExportOptions.Clear();
                    }
                    // Reached only when Print returned without an exception. If Print throws, the
                    // Clear after it is skipped, and the Clear at the start of the next call makes
                    // up for that.
                    bOK = true;
                }
                catch (ListLabelException e)
                {
                    // ignore user abort
                    if (e is LL_User_Aborted_Exception)
                    {
                        // don't display abort message
                        bOK = true;
                    }
                    else
                    {
                        // Errors other than an abort are both shown and logged under
                        // ClsGlobal.COMPONENT_JOB, and the method then returns false.
                        System.Windows.Forms.MessageBox.Show("HandleJobReport::CreatePdfReport()::User aborted exception: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("HandleJobReport::CreatePdfReport()::User aborted exception: " + e.Message, ClsGlobal.COMPONENT_JOB);
                    }
                }
            }
            catch (ListLabelException ep)
            {
                // Setup errors outside the print block are handled the same way: a message box, a
                // log entry and a return value of false.
                System.Windows.Forms.MessageBox.Show("HandleJobReports::CreatePdfReport()::Error: " + ep.Message, "Verlog");
                ClsLog.Instance.LOG_ERR("HandleJobReports::CreatePdfReport()::Error: " + ep.Message, ClsGlobal.COMPONENT_JOB);
            }

            return bOK;
        }

        //
        // Summary:
        //     This should be the last call for creating your report. Pass your products, job
        //     positions to the Datatable and let the method show the designer.
        //
        // Parameters:
        //   positionList:
        //     List of DocumentTableRows
        public void CreateReportForDesigner(List<DocumentTableRow> positionList_)
        {
            // Same setup as CreateReport, ending in the designer instead of a print.
            try
            {
                // register variables
                RegisterVariables();

                // bind data
                listLabel.DataSource = positionList_;

                // pass the master data as fields
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;

                // path to report file
                listLabel.AutoProjectFile = this.AbsReportFile;

                // now call list & label
                try
                {
                    // don't show the file selection dialog
                    listLabel.AutoShowSelectFile = false;

                    // If Designer is false, the method only registers the variables and binds the
                    // data, and nothing opens.
                    if (this.Designer)
                    {
                        // don't show the print options dialog
                        listLabel.AutoShowPrintOptions = false;

                        // Design opens the List project named by AbsReportFile with the variables
                        // and rows set above.
                        listLabel.Design(LlProject.List);
                    }
                }
                catch (ListLabelException e)
                {
                    // ignore user abort
                    if (e is LL_User_Aborted_Exception)
                    {
                        // don't display abort message
                    }
                    else
                    {
                        // Errors other than an abort show a warning, and the method returns
                        // normally.
                        System.Windows.Forms.MessageBox.Show("HandleJobReport::CreateReportForDesigner()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException ep)
            {
                // Setup errors use the dialog title Verlog Report Designer.
                System.Windows.Forms.MessageBox.Show("HandleJobReport::CreateReportForDesigner()::Error: " + ep.Message, "Verlog Report Designer");
            }
        }

        //
        // Summary:
        //     You can o.fcourse only use the nessecery values in your report.
        //     You can put new values in the List<DocumentTableRow>-list or create your own new datatable
        public List<DocumentTableRow> GetJobPositionList()
        {
            // A new local list is built on every call, so each caller gets three fresh sample rows
            // it can change without affecting other callers.
            List<DocumentTableRow> offerPositionList = new List<DocumentTableRow>();

            // If a row setter throws, the error is shown and the list is returned with the rows
            // added before the failure; for example, it holds two rows if the third one fails.
            try
            {
                //Zum testen - Positionslist zeuegn
                //1.Zeile
                DocumentTableRow dtr1 = new DocumentTableRow();
                dtr1.Pos = 1;
                dtr1.PositionUniqueNr = 35;
                dtr1.ProductNr = 1;
                dtr1.SupplierProductNr = "12345CDSR";
                dtr1.Name = "Product 1";
                dtr1.Unit = "Stk";
                dtr1.ProductCategoryName = "Material";
                dtr1.ProductDescription = "Description for product 1";
                dtr1.CalculateTax = true;
                // The sample rows all use 20 percent tax and no rebate. If a layout multiplies
                // price by quantity, the lines come to 105.0, 117.5 and 657.5, which is 880.0 net
                // in total.
                dtr1.PositionPrice = 10.5M;
                dtr1.PositionQuantity = 10;
                dtr1.PositionRebattePercent = 0;
                dtr1.PositionTaxPercent = 20;

                // Rows are added in Pos order, so the list order matches the Pos values 1 to 3.
                offerPositionList.Add(dtr1);

                //2.Zeile
                DocumentTableRow dtr2 = new DocumentTableRow();
                // The second row follows the same pattern: Pos and ProductNr count up by one, and
                // PositionUniqueNr counts up by one from 35.
                dtr2.Pos = 2;
                dtr2.PositionUniqueNr = 36;
                dtr2.ProductNr = 2;
                dtr2.SupplierProductNr = "54321CDSR";
                dtr2.Name = "Product 2";
                dtr2.Unit = "Stk";
                dtr2.ProductCategoryName = "Material";
                dtr2.ProductDescription = "Description for product 2";
                dtr2.CalculateTax = true;
                dtr2.PositionPrice = 23.5M;
                dtr2.PositionQuantity = 5;
                dtr2.PositionRebattePercent = 0;
                dtr2.PositionTaxPercent = 20;

                offerPositionList.Add(dtr2);

                //3.Zeile
                DocumentTableRow dtr3 = new DocumentTableRow();
                dtr3.Pos = 3;
                dtr3.PositionUniqueNr = 37;
                dtr3.ProductNr = 3;
                dtr3.SupplierProductNr = "98765CDSR";
                dtr3.Name = "Product 3";
                dtr3.Unit = "Stk";
                dtr3.ProductCategoryName = "Material";
                dtr3.ProductDescription = "Description for product 3";
                dtr3.CalculateTax = true;
                dtr3.PositionPrice = 657.5M;
                dtr3.PositionQuantity = 1;
                dtr3.PositionRebattePercent = 0;
                dtr3.PositionTaxPercent = 20;

                offerPositionList.Add(dtr3);
            }
            catch (Exception e)
            {
                MessageBox.Show("HandleJobReport::GetJobPositionList()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return offerPositionList;
        }

        /// <summary> Registers variables with ListLabel that later can be queried in report
        /// conditions. </summary>
        
        public override void RegisterVariables()
        {
            // The base registration runs first, and the job-specific variables are added on top.
            // This method ends by setting AutoMasterMode to AsVariables, but the three output
            // methods assign AsFields right after calling it, so AsFields is the mode in force
            // when Print or Design runs.
            base.RegisterVariables();

            try
            {
                //
                // Job
                //
                listLabel.Variables.Add("Data.JobNr", this.NumberCycle.ToString());
                // The variable names here are what report templates refer to, so renaming one
                // breaks every template that uses it. The job number above is registered as a
                // string built from NumberCycle.
                listLabel.Variables.Add("Data.AcceptanceDate", AcceptanceDate);
                listLabel.Variables.Add("Data.ExternalReferenceNr", ExternalReferenceNr);
                listLabel.Variables.Add("Data.JobName", JobName);

                // These texts come from the base TextBlock; plain and RTF versions of the subject,
                // payment terms and footer are registered side by side.
                listLabel.Variables.Add("Data.Reportname", this.TextBlock.ReportName);
                listLabel.Variables.Add("Data.CreationDate", this.ReportCreationDate);
                listLabel.Variables.Add("Data.EmployeeCode", this.EmployeeCode);

                listLabel.Variables.Add("Data.EmployeeFirstName", this.EmployeeFirstName);
                listLabel.Variables.Add("Data.EmployeeLastName", this.EmployeeLastName);
                listLabel.Variables.Add("Data.EmployeeSalutation", this.EmployeeSalutation);
                listLabel.Variables.Add("Data.EmployeeTitel", this.EmployeeTitle);

                listLabel.Variables.Add("Data.Footer", this.TextBlock.Footer);
                listLabel.Variables.Add("Data.ReportSubject", this.TextBlock.Subject);
                listLabel.Variables.Add("Data.PaymentTerms", this.TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.RtfSubject", this.SubjectRtf);
                listLabel.Variables.Add("Data.RtfPaymentTerms", this.PaymentTermsRtf);
                listLabel.Variables.Add("Data.RtfFooter", this.FooterRtf);
                listLabel.Variables.Add("Data.StartDate", this.StartDate);
                listLabel.Variables.Add("Data.EndDate", this.EndDate);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", this.ShowReportHeading);


                // Customer fields from the base class appear in the report under the Customer
                // prefix.
                listLabel.Variables.Add("Data.CustomerAddress", this.Address);
                listLabel.Variables.Add("Data.CustomerCountry", this.Country);
                listLabel.Variables.Add("Data.CustomerName", this.CustomerName);
                listLabel.Variables.Add("Data.CustomerFirstName", this.FirstName);
                listLabel.Variables.Add("Data.CustomerLastName", this.LastName);
                listLabel.Variables.Add("Data.CustomerZip", this.Zip);
                listLabel.Variables.Add("Data.CustomerNr", this.CustomerNr);
                listLabel.Variables.Add("Data.CustomerZuHanden", this.ZuHanden);
                listLabel.Variables.Add("Data.CustomerPlace", this.Place);
                listLabel.Variables.Add("Data.CustomerSalutation", this.Salutation);
                listLabel.Variables.Add("Data.CustomerContactPhone", this.CustomerContactPhone);
                listLabel.Variables.Add("Data.CustomerContactPerson", this.ContactPerson);


                // Only Deutsch maps to DE; every other ReportLanguages value falls back to EN.
                if (this.ReportLanguage == ReportLanguages.Deutsch)
                    listLabel.Variables.Add("Data.CustomerReportLanguage", "DE");
                else
                    listLabel.Variables.Add("Data.CustomerReportLanguage", "EN");


                // Skonto and UID values come from the base class; the Low19 and small-company
                // values of this class follow.
                listLabel.Variables.Add("Data.SkontoAmount", this.SkontoAmount);
                listLabel.Variables.Add("Data.SkontoMaturity", this.SkontoMaturity);
                listLabel.Variables.Add("Data.SkontoPercent", this.SkontoPercent);
                listLabel.Variables.Add("Data.ShowSkonto", this.ShowSkonto);
                listLabel.Variables.Add("Data.UIDNumber", this.UIDNumber);
                listLabel.Variables.Add("Data.Low19InUse", this.Low19InUse);
                listLabel.Variables.Add("Data.Low19Text", this.Low19Text);


                // The flag is registered as Data.SmallCompanyInUse, not under the property's full
                // name.
                listLabel.Variables.Add("Data.SmallCompanyInUse", this.SmallCompanyLowInUse);
                listLabel.Variables.Add("Data.SmallCompanyLowText", this.SmallCompanyLowText);
                listLabel.Variables.Add("Data.ShowTax", this.ShowTax);


                listLabel.Variables.Add("Data.CustomerProblemDescription", this.CustomerProblemDescription);
                listLabel.Variables.Add("Data.ResultDescription", this.ResultDescription);
                listLabel.Variables.Add("Data.PickUpDate", this.PickUpDate);

                listLabel.Variables.Add("Data.MehrArbeitenBisEur", this.MehrArbeitenBisEur);
                listLabel.Variables.Add("Data.MehrArbeitenDurchfuehren", this.MehrArbeitenDurchfuehren);
                listLabel.Variables.Add("Data.MehrArbeitenNachRueckfrage", this.mehrArbeitenNachAbsprache);

                // Delivery address and contact values from the base class.
                listLabel.Variables.Add("Data.DeliveryCompanyName", this.DeliveryCompanyName);
                listLabel.Variables.Add("Data.DeliveryZip", this.DeliveryZip);
                listLabel.Variables.Add("Data.DeliveryPositionInCompany", this.DeliveryPositionInCompany);
                listLabel.Variables.Add("Data.DeliveryPlace", this.DeliveryPlace);
                listLabel.Variables.Add("Data.DeliveryCountry", this.DeliveryCountry);
                listLabel.Variables.Add("Data.DeliveryContactPhone", this.DeliveryContactPhone);
                listLabel.Variables.Add("Data.DeliveryContactPerson", this.DeliveryContactPerson);
                listLabel.Variables.Add("Data.DeliveryContactMail", this.DeliveryContactMail);
                listLabel.Variables.Add("Data.DeliveryAddress", this.DeliveryAddress);

                // Vehicle and forklift variables are registered only when IsCarModulInUse is true;
                // otherwise no CarData or StaplerData names exist for the template. All of these
                // values are read from the base CarData object.
                if (this.IsCarModulInUse)
                {
                    //
                    //CAR
                    //
                    listLabel.Variables.Add("CarData.AllowedDate", this.CarData.AllowedDate);
                    listLabel.Variables.Add("CarData.CarKilometresMileage", this.CarData.CarKilometresMileage);
                    listLabel.Variables.Add("CarData.CarNr", this.CarData.CarNr);
                    listLabel.Variables.Add("CarData.CarRegistrationNumber", this.CarData.CarRegistrationNumber);
                    listLabel.Variables.Add("CarData.CO2Emission", this.CarData.CO2Emission);
                    listLabel.Variables.Add("CarData.ColorNr", this.CarData.ColorNr);
                    listLabel.Variables.Add("CarData.ColorOfCar", this.CarData.ColorOfCar);
                    listLabel.Variables.Add("CarData.CommercialRegisterNr", this.CarData.CommercialRegisterNr);
                    listLabel.Variables.Add("CarData.CountOfAvailableSeats", this.CarData.CountOfAvailableSeats);
                    listLabel.Variables.Add("CarData.EmptyWeight", this.CarData.EmptyWeight);
                    listLabel.Variables.Add("CarData.EnclosureTyre", this.CarData.EnclosureTyre);
                    listLabel.Variables.Add("CarData.EngineIdentificationNr", this.CarData.EngineIdentificationNr);
                    listLabel.Variables.Add("CarData.EnginePowerKw", this.CarData.EnginePowerKw);
                    listLabel.Variables.Add("CarData.EnginePowerPs", this.CarData.EnginePowerPs);
                    listLabel.Variables.Add("CarData.FirstTimeAllowance", this.CarData.FirstTimeAllowance);
                    listLabel.Variables.Add("CarData.GrossWeight", this.CarData.GrossWeight);
                    listLabel.Variables.Add("CarData.IdentificationNr", this.CarData.IdentificationNr);
                    listLabel.Variables.Add("CarData.KindOfCar", this.CarData.KindOfCar);
                    // This reads a member of a nested object, as do
                    // ManufacturerTradeMark.TradeMark and TypeOfDrive.TypeOfDrive below. If one of
                    // these objects is null, the NullReferenceException lands in the catch at the
                    // end, and the remaining variables are not added.
                    listLabel.Variables.Add("CarData.KindOfGearUnit", this.CarData.KindOfGearUnit.GearUnit);
                    listLabel.Variables.Add("CarData.KindOfSticker", this.CarData.KindOfSticker);
                    listLabel.Variables.Add("CarData.ManufacturerTradeMark", this.CarData.ManufacturerTradeMark.TradeMark);
                    listLabel.Variables.Add("CarData.MaximumSpeed", this.CarData.MaximumSpeed);
                    listLabel.Variables.Add("CarData.NationalCode", this.CarData.NationalCode);
                    listLabel.Variables.Add("CarData.NextKlimaService", this.CarData.NextKlimaService);
                    listLabel.Variables.Add("CarData.NextYearService", this.CarData.NextYearService);
                    listLabel.Variables.Add("CarData.RadioCode", this.CarData.RadioCode);
                    listLabel.Variables.Add("CarData.SecurityCode", this.CarData.SecurityCode);
                    listLabel.Variables.Add("CarData.SweptVolume", this.CarData.SweptVolume);
                    listLabel.Variables.Add("CarData.TotalFuelConsumption", this.CarData.TotalFuelConsumption);
                    listLabel.Variables.Add("CarData.TradeName", this.CarData.TradeName);
                    listLabel.Variables.Add("CarData.Truebungszahl", this.CarData.Truebungszahl);
                    listLabel.Variables.Add("CarData.TypeOfCar", this.CarData.TypeOfCar);
                    listLabel.Variables.Add("CarData.TypeOfDrive", this.CarData.TypeOfDrive.TypeOfDrive);
                    listLabel.Variables.Add("CarData.TyreDimension", this.CarData.TyreDimension);
                    listLabel.Variables.Add("CarData.TyreStockRemoval", this.CarData.TyreStockRemoval);

                    listLabel.Variables.Add("CarData.Notice", this.CarData.Notice);
                    listLabel.Variables.Add("CarData.Notice_2", this.CarData.Notice_2);
                    listLabel.Variables.Add("CarData.NextPickerlDate", this.CarData.NextPickerlDate);
                    listLabel.Variables.Add("CarData.NextAuDate", this.CarData.NextAuDate);

                    //
                    //STAPLER
                    //
                    listLabel.Variables.Add("StaplerData.Mast", this.CarData.Mast);
                    // The forklift values also live on CarData and are grouped under the
                    // StaplerData prefix.
                    listLabel.Variables.Add("StaplerData.Cabin", this.CarData.Cabin);
                    listLabel.Variables.Add("StaplerData.CarLocation", this.CarData.CarLocation);
                    listLabel.Variables.Add("StaplerData.StaplerId", this.CarData.StaplerId);
                    listLabel.Variables.Add("StaplerData.Baujahr", this.CarData.Baujahr);
                    listLabel.Variables.Add("StaplerData.NextBatteryService", this.CarData.NextBatteryService);
                    listLabel.Variables.Add("StaplerData.BatteryElectricalVoltage", this.CarData.BatteryElectricalVoltage);
                    listLabel.Variables.Add("StaplerData.BatteryElectricityPower", this.CarData.BatteryElectricityPower);
                    listLabel.Variables.Add("StaplerData.BatteryType", this.CarData.BatteryType);
                    listLabel.Variables.Add("StaplerData.LastLaermzertifikatCheck", this.CarData.LastLaermzertifikatCheck);
                    listLabel.Variables.Add("StaplerData.LastTachoCheck", this.CarData.LastTachoCheck);
                }
                //
                // Must be the last statement,
                // otherwise it doen't work if any <ll_Variables ObjectName="?" or ObjectName="!"
                // are missing
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
            }
            catch (System.Exception e)
            {
                // Any exception stops registration at the failing Add, so later variables and the
                // AsVariables assignment are skipped. A message box is shown and nothing is
                // rethrown, so the calling output method goes on to print or design with whatever
                // was registered.
                System.Windows.Forms.MessageBox.Show("HandleJobReport::RegisterVariables()::Error: " + e.Message, "Verlog");
            }
        }
        #endregion
    }
}

/*
 * Prints, previews, exports or designs a text offer through List & Label, filling the report with
 * offer header, customer, delivery, tax-note and optional vehicle data from the ReportDocument
 * base class and this class's own properties. Every output method first calls RegisterVariables,
 * which copies the current property values into listLabel.Variables, so callers must set
 * Low19InUse, Rtf, ShortDescription and the other properties before calling CreateReport,
 * CreatePdfReport or CreateReportForDesigner. Each method then binds a data source: a one-item
 * list for Card projects, or a caller-supplied RtfDoc list for the List project overload. A
 * ViewerButtonState handler attached in the constructor hides or enables the preview's print and
 * export buttons according to PreviewLimitation. List & Label errors are shown in a message box
 * instead of being rethrown, and a user abort ends output without a message.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// HandleTextOfferReport. Klasse
    /// </summary>
    public class HandleTextOfferReport : ReportDocument
    {
        /// <summary>
        /// Feeds the Data.Low19InUse report variable and stays false until a caller sets
        /// Low19InUse.
        /// </summary>
        private bool low19InUse = false;
        private string low19Text = "";
        private bool smallCompanyLowInUse = false;
        /// <summary>
        /// Default text for Data.SmallCompanyLowText; a caller can replace it through
        /// SmallCompanyLowText before registration runs.
        /// </summary>
        private string smallCompanyLowText = "Keine Umsatzsteuer gem. §6 Abs. 1 Z27 Ust-G. (Kleinunternehmer!)";
        /// <summary>
        /// Raw text handed to the report as the Data.RTF variable during RegisterVariables; set
        /// through the Rtf property.
        /// </summary>
        private string rtfContent = "";
        private string shortDescription = "";

        #region RtfContent
        /// <summary>
        /// Element type of the one-item list that RtfDataSource binds as the data source of the
        /// Card projects.
        /// </summary>
        private class RtfContent
        {
            #region RtfContent

            private string content;

            public RtfContent(string content)
            {
                this.content = "";
            }

            public string Content
            {
                get { return content; }
                set { content = value; }
            }

            #endregion //RtfContent
        }// Ende der Klasse RtfContent
        #endregion //RtfContent

        #region HandleTextOfferReport
        public HandleTextOfferReport(combit.ListLabel23.ListLabel listLabel_)
            : base(listLabel_)
        {
            // Attaches the viewer button handler to the listLabel passed to the base class, so
            // previews opened through it apply the PreviewLimitation rule.
            listLabel.ViewerButtonState += new combit.ListLabel23.ViewerButtonStateHandler(listLabel_ViewerButtonState);
        }// Ende des Konstruktors
        #endregion //HandleTextOfferReport

        #region Properties
        /// <summary>
        /// Gibt es 1er , 11er , 19er Positionen
        /// </summary>
        public bool Low19InUse
        {
            get { return low19InUse; }
            set { low19InUse = value; }
        }// Ende der Property

        /// <summary>
        /// 1er , 11er , 19er Text
        /// </summary>
        public string Low19Text
        {
            get { return low19Text; }
            set { low19Text = value; }
        }// Ende der Property

        /// <summary>
        /// Gibt es Kleinunternehmerpositionen
        /// </summary>
        public bool SmallCompanyLowInUse
        {
            get { return smallCompanyLowInUse; }
            set { smallCompanyLowInUse = value; }
        }// Ende der Property

        /// <summary>
        /// Kleinunternehmerposition Text
        /// </summary>
        public string SmallCompanyLowText
        {
            get { return smallCompanyLowText; }
            set { smallCompanyLowText = value; }
        }// Ende der Property

        public string ShortDescription
        {
            get { return shortDescription; }
            set {shortDescription = value;}
        }
        #endregion //Properties

        #region VATSmallCompanyLow ListLabel
        /// <summary>
        /// Reads and writes rtfContent, which is only picked up when RegisterVariables runs, so a
        /// change made after an output call affects only the next output.
        /// </summary>
        public string Rtf
        {
            get { return rtfContent;}
            set { rtfContent = value;}
        }

        /// <summary>
        /// Builds a new list on every read holding exactly one RtfContent, so a Card project bound
        /// to it gets a single record.
        /// </summary>
        private List<RtfContent> RtfDataSource
        {
            get
            {
                List<RtfContent> list = new List<RtfContent>();
                list.Add(new RtfContent(rtfContent));
                return list;
            }
        }
        #endregion //VATSmallCompanyLow ListLabel

        #region RegisterVariables
        /// <summary>
        /// Adds the offer values to listLabel.Variables after the base class registration, reading
        /// each property at call time. Header, customer, tax and delivery values are always added,
        /// rtfContent goes in as Data.RTF, and the CarData and StaplerData values only when
        /// IsCarModulInUse is true.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();

            // Any exception in this block, such as a null TextBlock or CarData, is shown to the
            // user and swallowed, so the calling method goes on to print with only the variables
            // added before the failure.
            try
            {
                //ListLabel variablen registrieren.
                this.listLabel.Variables.Add("Data.Reportname", this.TextBlock.ReportName);
                this.listLabel.Variables.Add("Data.CreationDate", this.ReportCreationDate);
                this.listLabel.Variables.Add("Data.EmployeeCode", this.EmployeeCode);
                this.listLabel.Variables.Add("Data.EmployeeFirstName", this.EmployeeFirstName);
                this.listLabel.Variables.Add("Data.EmployeeLastName", this.EmployeeLastName);
                this.listLabel.Variables.Add("Data.Footer", this.TextBlock.Footer);
                this.listLabel.Variables.Add("Data.ReportSubject", this.TextBlock.Subject);
                this.listLabel.Variables.Add("Data.PaymentTerms", this.TextBlock.PaymentTerms);
                this.listLabel.Variables.Add("Data.StartDate", this.StartDate);
                this.listLabel.Variables.Add("Data.EndDate", this.EndDate);
                this.listLabel.Variables.Add("Data.DocumentCreationDate", this.DocumentCreationDate);
                //Angebotkopf
                this.listLabel.Variables.Add("Data.ShowReportHeadingInReports", this.ShowReportHeading);
                this.listLabel.Variables.Add("Data.CustomerAddress", this.Address);
                this.listLabel.Variables.Add("Data.CustomerCountry", this.Country);
                this.listLabel.Variables.Add("Data.CustomerName", this.CustomerName);
                this.listLabel.Variables.Add("Data.CustomerFirstName", this.FirstName);
                this.listLabel.Variables.Add("Data.CustomerLastName", this.LastName);
                this.listLabel.Variables.Add("Data.CustomerZip", this.Zip);
                this.listLabel.Variables.Add("Data.CustomerNr", this.CustomerNr);
                this.listLabel.Variables.Add("Data.CustomerZuHanden", this.ZuHanden);
                // NumberCycle is converted with ToString, so the report receives the offer number
                // as a string variable.
                this.listLabel.Variables.Add("Data.OfferNr", this.NumberCycle.ToString());
                this.listLabel.Variables.Add("Data.CustomerPlace", this.Place);
                this.listLabel.Variables.Add("Data.CustomerSalutation", this.Salutation);
                this.listLabel.Variables.Add("Data.CustomerContactPhone", this.CustomerContactPhone);
                this.listLabel.Variables.Add("Data.CustomerContactPerson", this.ContactPerson);
                // Only ReportLanguages.Deutsch maps to DE; every other language value is reported
                // as EN.
                if (this.ReportLanguage == ReportLanguages.Deutsch)
                    this.listLabel.Variables.Add("Data.CustomerReportLanguage","DE");
                else
                    this.listLabel.Variables.Add("Data.CustomerReportLanguage", "EN");
                this.listLabel.Variables.Add("Data.SkontoAmount", this.SkontoAmount);
                this.listLabel.Variables.Add("Data.SkontoMaturity", this.SkontoMaturity);
                this.listLabel.Variables.Add("Data.SkontoPercent", this.SkontoPercent);
                this.listLabel.Variables.Add("Data.ShowSkonto", this.ShowSkonto);
                this.listLabel.Variables.Add("Data.UIDNumber", this.UIDNumber);
                // These four tax-note variables come from this class's own properties, so they
                // hold whatever the caller set before this call, or the field defaults: false, an
                // empty text, false and the preset small-company text.
                this.listLabel.Variables.Add("Data.Low19InUse", this.Low19InUse);
                this.listLabel.Variables.Add("Data.Low19Text", this.Low19Text);
                this.listLabel.Variables.Add("Data.SmallCompanyInUse", this.SmallCompanyLowInUse);
                this.listLabel.Variables.Add("Data.SmallCompanyLowText", this.SmallCompanyLowText);
                this.listLabel.Variables.Add("Data.ShowTax", this.ShowTax);
                this.listLabel.Variables.Add("Data.ShortDescription", this.ShortDescription);
                //Lieferadresse
                this.listLabel.Variables.Add("Data.DeliveryCompanyName", this.DeliveryCompanyName);
                this.listLabel.Variables.Add("Data.DeliveryZip", this.DeliveryZip);
                this.listLabel.Variables.Add("Data.DeliveryPositionInCompany", this.DeliveryPositionInCompany);
                this.listLabel.Variables.Add("Data.DeliveryPlace", this.DeliveryPlace);
                this.listLabel.Variables.Add("Data.DeliveryCountry", this.DeliveryCountry);
                this.listLabel.Variables.Add("Data.DeliveryContactPhone", this.DeliveryContactPhone);
                this.listLabel.Variables.Add("Data.DeliveryContactPerson", this.DeliveryContactPerson);
                this.listLabel.Variables.Add("Data.DeliveryContactMail", this.DeliveryContactMail);
                this.listLabel.Variables.Add("Data.DeliveryAddress", this.DeliveryAddress);
                //text setzen
                this.listLabel.Variables.Add("Data.RTF",this.rtfContent);

                //CarData
                if (this.IsCarModulInUse)
                {
                    // Without the car module none of the CarData or StaplerData variables exist
                    // for the template.
                    this.listLabel.Variables.Add("CarData.AllowedDate", this.CarData.AllowedDate);
                    this.listLabel.Variables.Add("CarData.CarKilometresMileage", this.CarData.CarKilometresMileage);
                    this.listLabel.Variables.Add("CarData.CarNr", this.CarData.CarNr);
                    this.listLabel.Variables.Add("CarData.CarRegistrationNumber", this.CarData.CarRegistrationNumber);
                    this.listLabel.Variables.Add("CarData.EnginePowerKw", this.CarData.EnginePowerKw);
                    this.listLabel.Variables.Add("CarData.EnginePowerPs", this.CarData.EnginePowerPs);
                    this.listLabel.Variables.Add("CarData.FirstTimeAllowance", this.CarData.FirstTimeAllowance);
                    this.listLabel.Variables.Add("CarData.IdentificationNr", this.CarData.IdentificationNr);
                    this.listLabel.Variables.Add("CarData.KindOfCar", this.CarData.KindOfCar);
                    this.listLabel.Variables.Add("CarData.KindOfGearUnit", this.CarData.KindOfGearUnit);
                    this.listLabel.Variables.Add("CarData.KindOfSticker", this.CarData.KindOfSticker);
                    this.listLabel.Variables.Add("CarData.ManufacturerTradeMark", this.CarData.ManufacturerTradeMark);
                    this.listLabel.Variables.Add("CarData.NextKlimaService", this.CarData.NextKlimaService);
                    this.listLabel.Variables.Add("CarData.NextYearService", this.CarData.NextYearService);
                    this.listLabel.Variables.Add("CarData.TradeName", this.CarData.TradeName);
                    this.listLabel.Variables.Add("CarData.TypeOfDrive", this.CarData.TypeOfDrive);
                    this.listLabel.Variables.Add("CarData.NextPickerlDate", this.CarData.NextPickerlDate);
                    this.listLabel.Variables.Add("CarData.NextAuDate", this.CarData.NextAuDate);
                    // The StaplerData entries are read from the same CarData object and share its
                    // IsCarModulInUse condition.
                    this.listLabel.Variables.Add("StaplerData.Mast", this.CarData.Mast);
                    this.listLabel.Variables.Add("StaplerData.Cabin", this.CarData.Cabin);
                    this.listLabel.Variables.Add("StaplerData.StaplerId", this.CarData.StaplerId);
                    this.listLabel.Variables.Add("StaplerData.Baujahr", this.CarData.Baujahr);
                    this.listLabel.Variables.Add("StaplerData.LastLaermzertifikatCheck", this.CarData.LastLaermzertifikatCheck);
                    this.listLabel.Variables.Add("StaplerData.LastTachoCheck", this.CarData.LastTachoCheck);
                }

                // Sets AsFields when registration gets this far; CreateReport and
                // CreateReportForDesigner replace it with AsVariables right after this method
                // returns.
                this.listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show("HandleTextOfferReport::SetDataToListLabel()::Error: " + exc.Message, "Verlog");
            }
        }//Ende der RegisterVariables

        /// <summary>
        /// Die Sichtbarkeit der Buttons festlegen
        /// </summary>        
        private void listLabel_ViewerButtonState(object sender, ViewerButtonStateEventArgs e)
        {
            // PreviewLimitation is read on each button-state callback, not at construction, so
            // changing it between previews takes effect in the next viewer. Only the five listed
            // button ids are touched; every other id keeps the state it arrived with.
            if (this.PreviewLimitation)
            {
                switch (e.Id)
                {
                    case 112: //Dieser Report-Export
                        e.State = LlViewerButtonState.Hidden;
                        break;
                    case 113: //Alle Positionen exportieren
                        e.State = LlViewerButtonState.Hidden;
                        break;
                    case 115: //Drucken
                        e.State = LlViewerButtonState.Hidden;
                        break;
                    case 116: //Seite drucken
                        e.State = LlViewerButtonState.Hidden;
                        break;
                    case 117: //In Zwischenablage exportieren
                        e.State = LlViewerButtonState.Hidden;
                        break;
                }// Ende Switch
            }// Ende if
            else
            {
                // Without the limitation the same five buttons are explicitly enabled.
                switch (e.Id)
                {
                    case 112: //Dieser Report-Export
                        e.State = LlViewerButtonState.Enabled;
                        break;
                    case 113: //Alle Positionen exportieren
                        e.State = LlViewerButtonState.Enabled;
                        break;
                    case 115: //Drucken
                        e.State = LlViewerButtonState.Enabled;
                        break;
                    case 116: //Seite drucken
                        e.State = LlViewerButtonState.Enabled;
                        break;
                    case 117: //In Zwischenablage exportieren
                        e.State = LlViewerButtonState.Enabled;
                        break;
                }// Ende Switch
            }
        }// Ende ListLabel_ViewerButtonState
        #endregion //RegisterVariables

        #region CreateReport
        /// <summary>
        /// Outputs a Card project from AbsReportFile with the one-row RtfDataSource, either to the
        /// viewer or to a printer with print options.
        /// </summary>
        public void CreateReport()
        {
            try
            {
                // Variablen setzen
                RegisterVariables();

                // Set after RegisterVariables so it replaces the AsFields mode that method leaves
                // behind.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

                //setzte Datasource
                listLabel.DataSource = this.RtfDataSource;
            
                // The printer branch's Print overload names no file, so it relies on this setting
                // to find the template.
                listLabel.AutoProjectFile = this.AbsReportFile;
                // Only ListLabelException is caught here; a user abort ends the method without a
                // message, while other List & Label errors are shown as a warning.
                try
                {
                    //check you show preview or send direct to printer
                    if (this.Preview)
                    {
                        //don't show printoptions
                        listLabel.AutoShowPrintOptions = false;

                        //the absolute path to the projectfile
                        listLabel.Print(combit.ListLabel23.LlProject.Card, AbsReportFile, false, combit.ListLabel23.LlPrintMode.Preview);
                    }
                    else
                    {                    
                        // Printer path: normal destination with the print options dialog shown,
                        // and the project file dialog suppressed so AutoProjectFile is used as
                        // set.
                        listLabel.AutoDestination = combit.ListLabel23.LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = true;
                        listLabel.AutoShowSelectFile = false;
                        listLabel.Print(combit.ListLabel23.LlProject.Card);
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
                        System.Windows.Forms.MessageBox.Show("HandleTextOfferReports::CreateReport()::Error: " + exc.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    }
                }
            }
            catch (ListLabelException exc)
            {
                // Covers List & Label errors thrown while binding the data source or project file;
                // exceptions of other types propagate to the caller.
                System.Windows.Forms.MessageBox.Show("HandleTextOfferReports::CreateReport()::Error: " + exc.Message, "Verlog");
            }

        }// Ende CreateReport
        /// <summary>
        /// Ausgabe eines Offers über die List & Label API 
        /// </summary>
        /// <param name="positionList">Positionen des Offers</param>
        /// <param name="autoShowPrintOptions">Druckoptionen beim Drucken anzeigen</param>
        public void CreateReport(List<RtfDoc> positionList,bool autoShowPrintOptions)
        {
            // Same flow as the parameterless overload but for a List project: each RtfDoc in
            // positionList becomes one record, and autoShowPrintOptions decides about the options
            // dialog only on the printer path, since preview always suppresses it.
            try
            {
                // Variablen setzen
                RegisterVariables();

                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

                // The caller's list is bound directly; an empty list gives the template no
                // records.
                listLabel.DataSource = positionList;
                listLabel.AutoProjectFile = this.AbsReportFile;

                try
                {
                    //Check ob der Report im Viewer angezeigt werden soll 
                    if (this.Preview)
                    {                    
                        listLabel.AutoShowPrintOptions = false;                         
                        //Template soll nicht automatisch angezeigt werden
                        listLabel.AutoShowSelectFile = false;
                        // Preview names AbsReportFile explicitly in the Print call instead of
                        // relying only on AutoProjectFile.
                        listLabel.Print(LlProject.List, AbsReportFile, false, LlPrintMode.Preview);
                    }
                    else
                    {
                        //Ausgabe an den Drucker
                        listLabel.AutoDestination = combit.ListLabel23.LlPrintMode.Normal;
                        // Only the printer path honours the caller's choice.
                        listLabel.AutoShowPrintOptions = autoShowPrintOptions;
                        //Template soll nicht automatisch angezeigt werden
                        listLabel.AutoShowSelectFile = false;                        
                        //Print Befehl
                        listLabel.Print(combit.ListLabel23.LlProject.List);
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
                        System.Windows.Forms.MessageBox.Show("HandleTextOfferReports::CreateReport()::Error: " + exc.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException exc)
            {
                //Fehlermeldungen an den Benutzer senden
                System.Windows.Forms.MessageBox.Show("HandleTextOfferReports::CreateReport()::Error: " + exc.Message, "Verlog");
            }
        }// Ende CreateOffer

        /// <summary>
        /// Exports the Card project named by reportFile, not AbsReportFile, with the exporter named
        /// in exporterName, writing to pdfFileName and mailing the result when sendMail is true.
        /// Returns true after a completed export or a user abort, and false after any other List
        /// &amp; Label error.
        /// </summary>
        public bool CreatePdfReport(IntPtr handle, string reportFile, string fileFilter, string exporterName, string pdfFileName, bool sendMail, string mailAddress)
        {
            // Starts false so any caught List & Label failure yields false.
            bool returnValue = false;
            try
            {
                // No AutoMasterMode is set here, so the export runs with the AsFields mode left by
                // RegisterVariables.
                try
                {
                    //Register variablen
                    RegisterVariables();
                    //Setze Datasource
                    listLabel.DataSource = this.RtfDataSource;

                    //Name der PDF Datei
                    listLabel.ExportOptions.Clear();

                    // Export options are cleared first so settings from an earlier export on the
                    // same listLabel do not carry over. The full path is split: for
                    // C:\Offers\A17.pdf the file name A17.pdf goes to ExportFilename and C:\Offers
                    // to ExportPath.
                    listLabel.ExportOptions.Add(LlExportOption.ExportFilename, System.IO.Path.GetFileName(pdfFileName));
                    //Export Name (PDF, RTF, XLS)
                    listLabel.ExportOptions.Add(LlExportOption.ExporterName, exporterName);
                    //Verzeichnis wo die Datei gespeichert werden soll
                    listLabel.ExportOptions.Add(LlExportOption.ExportPath, System.IO.Path.GetDirectoryName(pdfFileName));
                    //Überschreibt diese eine vorhandene Datei
                    listLabel.ExportOptions.Add(LlExportOption.OverwriteExport, "1");
                    //Die Druckoptionen nicht anzeigen
                    listLabel.ExportOptions.Add(LlExportOption.ShowPrintOptions, "0");

                    // mailAddress is trimmed only when sendMail is true, so it must be non-null in
                    // that case; a blank or whitespace-only address is passed as an empty
                    // recipient.
                    if (sendMail)
                    {
                        //Sende ein Mail nach der Erstellung
                        listLabel.ExportOptions.Add(LlExportOption.ExportMail, "1");
                        //Mail Adresse des Empfängers
                        if (mailAddress.Trim().Length > 0)
                            listLabel.ExportOptions.Add(LlExportOption.ExportRecipient, mailAddress);
                        else
                            listLabel.ExportOptions.Add(LlExportOption.ExportRecipient, "");

                        // The mail subject reuses the exported file name, e.g. A17.pdf.
                        listLabel.ExportOptions.Add(LlExportOption.ExportSubject, System.IO.Path.GetFileName(pdfFileName));
                        listLabel.ExportOptions.Add(LlExportOption.ExportSendDirect, "1");
                        // With mail the progress box is suppressed via LlBoxType.None; without
                        // mail a standard wait box is shown, both with the window given by handle
                        // as parent.
                        listLabel.Print(0, LlProject.Card, reportFile, false, LlPrintMode.Export, combit.ListLabel23.LlBoxType.None, handle, "Verlog", false, "");
                    }
                    else
                    {
                        listLabel.Print(0, LlProject.Card, reportFile, false, LlPrintMode.Export, combit.ListLabel23.LlBoxType.StandardWait, handle, "Verlog", false, "");
                    }
                    // Reached only when Print returns without throwing.
                    returnValue = true;
                }//Ende try
                catch (ListLabelException exc)
                {
                    if (exc is LL_User_Aborted_Exception)
                    {
                        // A user abort counts as success, so callers cannot tell it apart from a
                        // finished export by the return value.
                        returnValue = true;
                    }
                    else
                    {
                        // Other List & Label errors are both shown to the user and written to the
                        // error log under the offer component, leaving returnValue false.
                        System.Windows.Forms.MessageBox.Show("HandleTextOfferReports::CreatePdfReport()::User aborted exception: " + exc.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        ClsLog.Instance.LOG_ERR("HandleTextOfferReports::CreatePdfReport()::User aborted exception: " + exc.Message, ClsGlobal.COMPONENT_OFFER);
                    }

                }//Ende catch
            }//Ende try
            catch (ListLabelException exc)
            {
                System.Windows.Forms.MessageBox.Show("HandleTextOfferReports::CreatePdfReport()::Error: " + exc.Message, "Verlog");
                ClsLog.Instance.LOG_ERR("HandleTextOfferReports::CreatePdfReport()::Error: " + exc.Message, ClsGlobal.COMPONENT_OFFER);
            }//Ende catch

            return returnValue;
        }// Ende

        /// <summary>
        /// Prepares the same variables and one-row data source as CreateReport, then opens the
        /// designer for the Card project only when the Designer flag is set; otherwise it returns
        /// without any output.
        /// </summary>
        public void CreateReportForDesigner()
        {
            try
            {
                //Register variablen auf ListLabel
                RegisterVariables();

                // Overrides the AsFields mode set by RegisterVariables, matching the mode
                // CreateReport uses for printing.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                //Report Projektfile
                listLabel.AutoProjectFile = this.AbsReportFile;

                listLabel.DataSource = this.RtfDataSource;
                
                listLabel.AutoShowSelectFile = false;
                try
                {
                    if (this.Designer)
                    {
                        //Verhindert das Popup mit den Printoptions
                        listLabel.AutoShowPrintOptions = false;
                        // The Design call names no file, so the template comes from
                        // AutoProjectFile set above.
                        listLabel.Design(combit.ListLabel23.LlProject.Card);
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
                        System.Windows.Forms.MessageBox.Show("HandleTextOfferReports::CreateReportForDesigner()::Error: " + exc.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException exc)
            {
                System.Windows.Forms.MessageBox.Show("HandleTextOfferReports::CreateReportForDesigner()::Error: " + exc.Message, "Verlog");
            }
        }// Ende CreateReportForDesigner
        #endregion //CreateReport
    }// Ende der Klasse HandleTextOfferReports
}

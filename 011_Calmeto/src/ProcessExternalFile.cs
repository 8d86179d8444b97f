/*
 * Imports an external order file as a customer plus a priced document, saves it, and can print it.
 * The constructor picks a document kind from substrings of the path. Run reads the file, creates
 * the customer when no match exists, and builds one position per file line from product data in
 * the central warehouse. It then saves an offer or a delivery note. Print and CreateReport render
 * the saved document through List & Label. Every failure path logs, and some also write
 * errMessage, which ErrorMessage exposes and Run never resets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using combit.ListLabel23;

namespace Calmeto
{
    public class ProcessExternalFile
    {
        /// <summary>
        /// Kinds the constructor can choose; only Angebot and Lieferschein lead to a saved document
        /// in Run, and every other value ends in the unknown-type log.
        /// </summary>
        private enum KindOfDocument
        {
            None,
            Angebot,
            AngebotText,
            Auftrag,
            Lieferschein,
            Rechnung,
            Gutschrift
        }
        /// <summary>
        /// Full path passed in, used both to pick the document kind and as input for
        /// HandleExternalFileContent.
        /// </summary>
        private string externalFile = "";
        /// <summary>
        /// Last error text; it starts empty and is only ever overwritten, so a failed Run that only
        /// logged can leave it empty or holding an earlier message.
        /// </summary>
        private string errMessage = "";
        private KindOfDocument kindOfDocument = KindOfDocument.None;


        /// <summary>
        /// Kind detection is a case-sensitive substring test on the whole path, directories
        /// included, and a path containing none of the keys gives None.
        /// </summary>
        public ProcessExternalFile(string externalFile)
        {
            this.externalFile = externalFile;
            // The first matching branch wins, so a folder named "offers" makes every file inside
            // it an Angebot, even if its name also contains "bill".
            if (externalFile.Contains("offer"))
                kindOfDocument = KindOfDocument.Angebot;
            else if (externalFile.Contains("text_offer"))
                kindOfDocument = KindOfDocument.AngebotText;
            else if (externalFile.Contains("job"))
                kindOfDocument = KindOfDocument.Auftrag;
            else if (externalFile.Contains("delivery_order"))
                kindOfDocument = KindOfDocument.Lieferschein;
            else if (externalFile.Contains("bill"))
                kindOfDocument = KindOfDocument.Rechnung;
            else
                kindOfDocument = KindOfDocument.None;
        }

        /// <summary>
        /// Text of the most recent failure recorded by Run, Print or CreateReport; read it after
        /// Run returns false, but some failures only log and set no text.
        /// </summary>
        public string ErrorMessage
        {
            get { return errMessage; }
        }

        /// <summary>
        /// Returns true only when a supported document was saved and, if the file asks for
        /// printing, also printed. A failed customer save or a failed AddPosition is logged but
        /// does not change the result. Any exception is caught, its message stored in ErrorMessage,
        /// and the result becomes false.
        /// </summary>
        public bool Run()
        {
            bool isOK = false;
            try
            {
                //Read the content of file
                HandleExternalFileContent hefc = new HandleExternalFileContent(externalFile);
                // All later steps take the customer, the positions and the print flag from this
                // parsed content.
                ExternalFileContent efc = hefc.ReadExternalFileContent();
                //Write basic data
                ClsCustomer customer = new ClsCustomer();
                customer.Address = efc.Address;
                // A customer in the configured country is always taxed. A foreign customer skips
                // tax only with a non-blank UID number, so a foreign file whose UID is only spaces
                // is still taxed because of the Trim.
                if (efc.Country.Equals(ClsGlobal.cConfig.Country))
                {
                    //Steuer immer berechnen
                    customer.CalculateTax = true;
                }
                else
                {
                    //Steuer kann abweichen
                    if (efc.UIDNumber.Trim().Length > 0)
                        customer.CalculateTax = false;
                    else
                        customer.CalculateTax = true;//Steuer immer berechnen
                }
                customer.Comment = efc.Comment;
                customer.ContactPerson = efc.ContactPerson;
                customer.Country = efc.Country;
                customer.CustomerName = efc.CustomerName;
                customer.Country = efc.Country;
                customer.Place = efc.Place;
                customer.Zip = efc.Zip;
                customer.Fax = efc.Fax;
                customer.MailAddress = efc.MailAddress;
                customer.PhoneCompany = efc.PhoneCompany;
                customer.PhoneMobile = efc.PhoneMobile;
                customer.Place = efc.Place;
                customer.Salutation = efc.Salutation;
                customer.Title = efc.Title;
                customer.UIDNumber = efc.UIDNumber;
                customer.WebAddress = efc.WebAddress;
                customer.Zip = efc.Zip;
                // Existence is matched on name, zip and place only. On a match nothing is
                // inserted, and the document still uses the customer values read from the file.
                if (customer.Exist(customer.CustomerName, customer.Zip, customer.Place, ClsGlobal.cConfig.ConnectionString) == false)
                {
                    // A new customer gets its key first, so the delivery address row can carry the
                    // same CustomerNr.
                    customer.CustomerNr = customer.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                    CustomerDeliveryAddress customerDeliveryAddress = new CustomerDeliveryAddress();
                    customerDeliveryAddress.CustomerNr = customer.CustomerNr;
                    customerDeliveryAddress.Address = efc.DeliveryAddress;
                    customerDeliveryAddress.Country = efc.DeliveryCountry;
                    customerDeliveryAddress.Place = efc.DeliveryPlace;
                    customerDeliveryAddress.Zip = efc.DeliveryZip;
                    // One delivery address entry is always added for a new customer, even with an
                    // empty address; only the flag records whether it has content.
                    if (customerDeliveryAddress.Address.Length > 0)
                        customer.DeliveryAddressExist = true;
                    customer.ListOfDeliveryAddresses.Add(customerDeliveryAddress);
                    // A failed save is only logged; the import continues and can still create the
                    // document.
                    if (customer.Save() == true)
                        ClsLog.Instance.LOG_1("ProcessExternalFile::Run()::Customer " + customer.CustomerName + ") dont't exist in the database. The customer saved in the database successfully.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    else
                        ClsLog.Instance.LOG_ERR("ProcessExternalFile::Run()::Customer " + customer.CustomerName + ") dont't exist in the database. The save operation is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                else
                    ClsLog.Instance.LOG_3("ProcessExternalFile::Run()::Customer " + customer.CustomerName + ") exists in the database. Save operation is not necessary.", ClsGlobal.COMPONENT_VERLOG_LIB);
                List<DocumentTableRow> documentPositionList = new List<DocumentTableRow>();
                string connectionString = ClsGlobal.cConfig.ConnectionString;
                // Positions are numbered from 1 in file order; for example, three file lines
                // become Pos 1, 2 and 3.
                Int64 pos = 1;
                Lager warehouse = new Lager();
                // Every product is looked up in the central warehouse.
                Int64 warehouseNumber = warehouse.GetCentralWarehouse(ClsGlobal.cConfig.ConnectionString).LagerNr;
                foreach (var externalFilePosition in efc.PositionList)
                { 
                    
                    // Names, unit and tax percent come from the product data, while price and
                    // quantity are taken from the file line.
                    ClsProduct product = new ClsProduct(warehouseNumber, externalFilePosition.ProductNr, connectionString);
                    DocumentTableRow dtr = new DocumentTableRow();
                    dtr.ProductNr = product.ProductNr;
                    dtr.SupplierProductNr = product.SupplierProductNr;
                    dtr.ProductCategoryName = product.ProductCategoryName;
                    dtr.Unit = product.Unit;
                    dtr.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(product.Unit);
                    dtr.ProductDescription = product.ProductDescription;
                    dtr.Name = product.Name;
                    dtr.PositionPrice = externalFilePosition.SalesPrice;
                    dtr.PositionQuantity = externalFilePosition.Quantity;
                    // Each row inherits the tax decision made for the customer above.
                    dtr.CalculateTax = customer.CalculateTax;
                    dtr.PositionTaxPercent = product.TaxPercent;
                    dtr.Pos = (int)pos;
                    documentPositionList.Add(dtr);
                    pos++;
                }
                // Only offers and delivery notes are produced; Auftrag, Rechnung and None fall
                // through to the final else, and Run returns false.
                if (kindOfDocument == KindOfDocument.Angebot)
                {
                    #region Offer
                    ClsLog.Instance.LOG_1("ProcessExternalFile::Run()::Create new table offer...", ClsGlobal.COMPONENT_VERLOG_LIB);
                    DocumentTableOffer offer = new DocumentTableOffer();
                    offer.Receiver = customer;
                    offer.CalculateTaxActiv = customer.CalculateTax;
                    // The document date is today's local date, not a date from the file.
                    offer.Date = DateTime.Today;
                    offer.IsTextOffer = false;
                    offer.UseCustomerBillAddress = true;
                    foreach (var obj in documentPositionList)
                    {
                        // A new row object is built from each shared row before adding it. An
                        // AddPosition failure is logged and the loop continues, so the offer can
                        // end up with fewer rows than the file.
                        if (offer.AddPosition(new DocumentTableRow(obj)) == false)
                            ClsLog.Instance.LOG_ERR("ProcessExternalFile::Run()::AddPosition failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        
                    }
                    // The guard counts the file's positions: with zero, nothing is saved and Run
                    // returns false with ErrorMessage untouched.
                    if (efc.PositionList.Count > 0)
                    {
                        if (offer.DbSave(ClsGlobal.cConfig.ConnectionString) == true)
                        {
                            // If printing is requested and fails, Run returns false, although
                            // nothing here undoes the save that already happened.
                            if (efc.PrintDocument)
                            {
                                ClsLog.Instance.LOG_1("ProcessExternalFile::Run()::Imported offer successfully saved. The document will be printed...", ClsGlobal.COMPONENT_VERLOG_LIB);
                                if (Print(offer) == true)
                                {
                                    ClsLog.Instance.LOG_1("ProcessExternalFile::Run()::Imported offer successfully printed.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    isOK = true;
                                }
                                else
                                    ClsLog.Instance.LOG_ERR("ProcessExternalFile::Run()::Print of imported offer is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            else
                            {
                                ClsLog.Instance.LOG_1("ProcessExternalFile::Run()::Imported offer successfully saved.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                isOK = true;
                            }
                        }
                        else
                            ClsLog.Instance.LOG_ERR("ProcessExternalFile::Run()::Import of external offer is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ProcessExternalFile::Run()::Offer (" + customer.CustomerName + ") can not be processed. Count of positions is 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    #endregion
                }
                else if (kindOfDocument == KindOfDocument.Lieferschein)
                {
                    #region DeliveryNote
                    ClsLog.Instance.LOG_1("ProcessExternalFile::Run()::Create new delivery note...", ClsGlobal.COMPONENT_VERLOG_LIB);
                    DocumentDeliveryNote deliveryNote = new DocumentDeliveryNote();
                    deliveryNote.Receiver = customer;
                    deliveryNote.CalculateTaxActiv = customer.CalculateTax;
                    deliveryNote.Date = DateTime.Today;
                    deliveryNote.UseCustomerBillAddress = true;
                    // The delivery note starts with no short description, bill or reference links,
                    // and is marked as not yet billed.
                    deliveryNote.ShortDescription = "";
                    deliveryNote.IsBillCreated = false;
                    deliveryNote.BillNumber = "";
                    deliveryNote.ReferenceDocument = "";
                    deliveryNote.ReferenceNumber = "";
                    foreach (var obj in documentPositionList)
                    {
                        // Same copy-then-add step as for offers; a failed add is only logged.
                        if (deliveryNote.AddPosition(new DocumentTableRow(obj)) == false)
                            ClsLog.Instance.LOG_ERR("ProcessExternalFile::Run()::AddPosition failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    // Same rule as for the offer: no file positions means no save and a false
                    // result.
                    if (efc.PositionList.Count > 0)
                    {
                        if (deliveryNote.DbSave(ClsGlobal.cConfig.ConnectionString) == true)
                        {
                            if (efc.PrintDocument)
                            {
                                ClsLog.Instance.LOG_1("ProcessExternalFile::Run()::Imported delivery note successfully saved. The document will be printed...", ClsGlobal.COMPONENT_VERLOG_LIB);
                                // A print failure after a successful save again makes Run return
                                // false while the saved delivery note remains.
                                if (Print(deliveryNote) == true)
                                {
                                    ClsLog.Instance.LOG_1("ProcessExternalFile::Run()::Imported delivery note successfully printed.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    isOK = true;
                                }
                                else
                                    ClsLog.Instance.LOG_ERR("ProcessExternalFile::Run()::Print of imported delivery note is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            else
                            {
                                ClsLog.Instance.LOG_1("ProcessExternalFile::Run()::Imported delivery note successfully saved.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                isOK = true;
                            }
                        }
                        else
                            ClsLog.Instance.LOG_ERR("ProcessExternalFile::Run()::Import of external delivery note is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ProcessExternalFile::Run()::Delivery note (" + customer.CustomerName + ") can not be processed. Count of positions is 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    #endregion
                }
                else
                    ClsLog.Instance.LOG_ERR("ProcessExternalFile::Run()::Unknown document type:: " + kindOfDocument.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

            }
            catch (Exception exp)
            {
                // Exceptions from reading, lookups or saving end here; earlier steps, such as an
                // already saved new customer, are not rolled back.
                isOK = false;                
                errMessage = exp.Message;
                ClsLog.Instance.LOG_ERR("ProcessExternalFile::Run()::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isOK;
        }

        /// <summary>
        /// Prints a saved offer without preview, passing offer.IsKfzModulInUse on to the report.
        /// When the configured printer flag is off, it fails with a localized message instead of
        /// calling CreateReport.
        /// </summary>
        private bool Print(DocumentTableOffer offer)
        {
            bool isOK = false;
            try
            {
                if (ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    bool preview = false;
                    isOK = CreateReport(preview, offer, offer.IsKfzModulInUse);
                }
                else
                {
                    isOK = false;
                    errMessage = ClsGlobal.cLanguage.Read("generally_msg_printer_not_available");
                    ClsLog.Instance.LOG_ERR("ProcessExternalFile::Print(DocumentTableOffer)::Error: " + ClsGlobal.cLanguage.Read("generally_msg_printer_not_available"), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                isOK = false;
                errMessage = exp.Message;
                ClsLog.Instance.LOG_ERR("ProcessExternalFile::Print(DocumentTableOffer)::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isOK;
        }

        /// <summary>
        /// Delivery note counterpart of the offer overload, with the same printer check and no
        /// extra module flag.
        /// </summary>
        private bool Print(DocumentDeliveryNote deliveryNote)
        {
            bool isOK = false;
            try
            {
                if (ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    bool preview = false;
                    isOK = CreateReport(preview, deliveryNote);
                }
                else
                {
                    isOK = false;
                    errMessage = ClsGlobal.cLanguage.Read("generally_msg_printer_not_available");
                    ClsLog.Instance.LOG_ERR("ProcessExternalFile::Print(DocumentDeliveryNote)::Error: " + ClsGlobal.cLanguage.Read("generally_msg_printer_not_available"), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                isOK = false;
                errMessage = exp.Message;
                ClsLog.Instance.LOG_ERR("ProcessExternalFile::Print(DocumentDeliveryNote)::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isOK;
        }

        /// <summary>
        /// Renders an offer through a fresh ListLabel instance and the standard offer report file
        /// in the configured reports folder. It needs that file on disk, a non-empty customer name
        /// and at least one position. Otherwise it sets a localized error and returns false; true
        /// means the handler's CreateReport returned without throwing.
        /// </summary>
        private bool CreateReport(bool preview, DocumentTableOffer offer, bool isKfzModulInUse)
        {
            bool isOK = false;
            try
            {
                ListLabel ll = new ListLabel();
                HandleStandardOfferReport hsor = new HandleStandardOfferReport(ll);
                //Read Standard report filename
                string reportFileName = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_STANDARD_OFFER);
                if (File.Exists(reportFileName) == true)
                {
                    // The cast holds for calls from Run, which always sets Receiver to a
                    // ClsCustomer.
                    if (((ClsCustomer)offer.Receiver).CustomerName.Length > 0 && offer.DocumentPositions.Count > 0)
                    {
                        hsor.PreviewLimitation = false;
                        ClsGlobal.SetReportData(offer, hsor, reportFileName, isKfzModulInUse);
                        List<DocumentTableRow> documentPositions = offer.DocumentPositions;
                        bool designer = false;
                        // Heading visibility depends on the pre-printed paper setting and the
                        // output mode: preview passes false and real output passes true. Print
                        // always calls with preview false, so the second branch is taken.
                        if (preview == true)
                            hsor.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                        else
                            hsor.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);
                        hsor.Designer = designer;
                        hsor.Preview = preview;
                        hsor.CreateReport(documentPositions, designer);
                        isOK = true;
                    }
                    else
                    {
                        isOK = false;
                        errMessage = ClsGlobal.cLanguage.Read("generally_msgUseOfReportsNotPossible");
                        ClsLog.Instance.LOG_ERR("ProcessExternalFile::CreateReport(bool, DocumentTableOffer)::Error: " + ClsGlobal.cLanguage.Read("generally_msgUseOfReportsNotPossible"), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    isOK = false;
                    errMessage = ClsGlobal.cLanguage.Read("frmOfferDetails_msgReportNotExist");
                    ClsLog.Instance.LOG_ERR("ProcessExternalFile::CreateReport(bool, DocumentTableOffer)::Error: " + ClsGlobal.cLanguage.Read("frmOfferDetails_msgReportNotExist"), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                isOK = false;
                errMessage = exp.Message;
                ClsLog.Instance.LOG_ERR("ProcessExternalFile::CreateReport(bool, DocumentTableOffer)::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isOK;
        }

        /// <summary>
        /// Delivery note counterpart: it uses the delivery note report file and handler, with the
        /// same three checks and the same localized error texts.
        /// </summary>
        private bool CreateReport(bool preview, DocumentDeliveryNote deliveryNote)
        {
            bool isOK = false;
            try
            {
                ListLabel ll = new ListLabel();
                HandleDeliveryNoteReport hdnr = new HandleDeliveryNoteReport(ll);
                //Read Standard report filename
                string reportFileName = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_DELIVERY_NOTE);
                if (File.Exists(reportFileName) == true)
                {
                    // The cast holds for the same reason as for offers: Run sets Receiver to a
                    // ClsCustomer.
                    if (((ClsCustomer)deliveryNote.Receiver).CustomerName.Length > 0 && deliveryNote.DocumentPositions.Count > 0)
                    {
                        hdnr.PreviewLimitation = false;
                        ClsGlobal.SetReportData(deliveryNote, hdnr, reportFileName);
                        List<DocumentTableRow> documentPositions = deliveryNote.DocumentPositions;
                        bool designer = false;
                        if (preview == true)
                            hdnr.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                        else
                            hdnr.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);
                        hdnr.Designer = designer;
                        hdnr.Preview = preview;
                        hdnr.CreateReport(documentPositions, designer);
                        isOK = true;
                    }
                    else
                    {
                        isOK = false;
                        errMessage = ClsGlobal.cLanguage.Read("generally_msgUseOfReportsNotPossible");
                        ClsLog.Instance.LOG_ERR("ProcessExternalFile::CreateReport(bool, DocumentTableOffer)::Error: " + ClsGlobal.cLanguage.Read("generally_msgUseOfReportsNotPossible"), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    isOK = false;
                    errMessage = ClsGlobal.cLanguage.Read("frmOfferDetails_msgReportNotExist");
                    ClsLog.Instance.LOG_ERR("ProcessExternalFile::CreateReport(bool, DocumentTableOffer)::Error: " + ClsGlobal.cLanguage.Read("frmOfferDetails_msgReportNotExist"), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                isOK = false;
                errMessage = exp.Message;
                ClsLog.Instance.LOG_ERR("ProcessExternalFile::CreateReport(bool, DocumentTableOffer)::Error: " + exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isOK;
        }
    }
}

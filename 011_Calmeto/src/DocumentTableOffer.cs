/*
 * Maps one offer to its database rows. The header goes in T_Angebot. Priced positions go in
 * T_Angebotszeilen or, when IsTextOffer is set, one text row goes in T_PauschalAngebotText. An
 * optional delivery address and car data are stored through helper classes. Objects start empty
 * with the number after the highest stored angebotNr, are copied from another offer, or are filled
 * from a reader row, where SetProperties loads everything and SetPropertiesScreenAllOffers with
 * fetchAllDataFromDatabase gives a lighter load for lists. DbSave and DbUpdate write the header
 * first and the dependent rows after it inside one transaction, committing when the collected
 * result is true and rolling back otherwise. Most methods catch their own exceptions, log them and
 * report failure through a false or null result.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace Calmeto
{
    /// <summary>
    /// Offer-specific document built on DocumentTable. NumberCycle, TextBlock, Receiver, Employee,
    /// DocumentPositions, the total amounts, ExistingDocument, UniqueNr and CalculateTaxActiv are
    /// used here but not declared, so they come from the base class. UniqueNr holds the key
    /// autoAngebotNr, while NumberCycle.StartNr holds the visible number stored in angebotNr.
    /// Different methods query by different ones of the two, so check which number a method expects
    /// before passing one.
    /// </summary>
    public class DocumentTableOffer : DocumentTable
    {
        //Additional variables for offers
        private bool _isTextOffer;
        /// <summary>
        /// These three flags mirror the columns jobCreated, billCreated and isDeliveryNoteCreated.
        /// SaveJobCreated, SaveBillCreated and SaveDeliveryNoteCreated set the columns directly in
        /// the database without changing these fields. The filtered GetAllOffers overload selects
        /// offers by the columns.
        /// </summary>
        private bool _jobCreated;
        private bool _billCreated;
        private bool _deliveryNoteCreated;
        private string _textOfferContent;
        private string shortDescription;
        /// <summary>
        /// Written to the totalAmountsInvisible column on insert and update and read back only by
        /// SetProperties. The list loader SetPropertiesScreenAllOffers leaves it at false.
        /// </summary>
        private bool totalAmountsInvisible = false;
        //Variables for the offer list form
        private decimal totalRangeNettoAmount = 0;
        private decimal totalRangeTaxAmount = 0;
        private decimal totalRangeBruttoAmount = 0;
        /// <summary>
        /// Load mode flag. It is true except while the four-argument reader constructor runs. When
        /// false, SetProperties skips the database-backed number cycle, the employee and most
        /// customer fields, and GetOfferPositionsFromDB skips the product lookup, the row key, Pos
        /// and images. The flag is also passed on to CarDetailsOfDocuments.
        /// </summary>
        private bool fetchAllDataFromDatabase = true;
        private OleDbCommand cmd = new OleDbCommand();

        /// <summary>
        /// Starts a new, unsaved offer: all flags are false, the rebate switches come from the
        /// global configuration, and a number cycle and text block for Documents.Angebot are
        /// created. Because DbGetNextPrimaryKeyNumber is called, even an empty offer opens a
        /// database connection using the global connection string.
        /// </summary>
        public DocumentTableOffer()
        {
            _isTextOffer = false;
            _textOfferContent = "";
            _jobCreated = false;
            _billCreated = false;
            _deliveryNoteCreated = false;
            shortDescription = "";
            totalAmountsInvisible = false;
            UseCustomerRebatte = ClsGlobal.cConfig.UseCustomerRebate;
            UseProductRebatte = ClsGlobal.cConfig.UseProductRebate;
            totalRangeNettoAmount = 0;
            totalRangeTaxAmount = 0;
            totalRangeBruttoAmount = 0;

            // The cycle's start number is replaced by the number after the highest stored
            // angebotNr. DbGetNextPrimaryKeyNumber returns -1 on failure and 1 when its scalar is
            // not numeric. Both values fail the greater-than-one test and leave the start number
            // set by the ClsNumberCycles constructor in place. Example: a highest angebotNr of 41
            // gives 42, which becomes StartNr.
            ClsNumberCycles cycle = new ClsNumberCycles(Documents.Angebot);
            NumberCycle = cycle;
            long nextNumberInDb = DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
            if(nextNumberInDb > 1) NumberCycle.StartNr = nextNumberInDb;          

            ClsTextBlocks block = new ClsTextBlocks(Documents.Angebot);
            TextBlock = block;
            Receiver = new ClsCustomer();
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="offer"></param>
        public DocumentTableOffer(DocumentTableOffer offer)
        {
            // Copy constructor body. Everything runs in one try block, so an exception at any step
            // logs the error and leaves that step and every later property at its prior value. The
            // constructor cannot report the failure other than through the log.
            try
            {
                // Number cycle and text block are built with their own copy constructors rather
                // than shared by reference. UniqueNr is taken over, so DbUpdate on the copy writes
                // to the same T_Angebot row as the source.
                NumberCycle = new ClsNumberCycles(offer.NumberCycle);
                UniqueNr = offer.UniqueNr;
                TextBlock = new ClsTextBlocks(offer.TextBlock);
                shortDescription = offer.ShortDescription;

                // Positions are rebuilt one by one into a fresh list. CalculateTax is taken from
                // offer.CalculateTaxActiv because this object's CalculateTaxActiv is only assigned
                // further down. Pos is set after the row copy so the copy shows the same position
                // numbers as the source.
                DocumentPositions = new List<DocumentTableRow>();
                DocumentTableRow documentTableRow_;
                foreach (DocumentTableRow r in offer.DocumentPositions)
                {
                    documentTableRow_ = new DocumentTableRow(r);
                    documentTableRow_.CalculateTax = offer.CalculateTaxActiv;
                    documentTableRow_.Pos = r.Pos;

                    AddPosition(documentTableRow_);
                }

                IsTextOffer = offer.IsTextOffer;
                IsJobCreated = offer.IsJobCreated;
                IsBillCreated = offer.IsBillCreated;
                IsDeliveryNoteCreated = offer.IsDeliveryNoteCreated;
                TextOfferContent = offer.TextOfferContent;
                TotalAmountsInvisible = offer.TotalAmountsInvisible;

                Date = offer.Date;
                CalculateTaxActiv = offer.CalculateTaxActiv;
                UseCustomerRebatte = offer.UseCustomerRebatte;
                UseProductRebatte = offer.UseProductRebatte;

                //Calculaling customer with offer tax activation
                ClsCustomer cloned_receiver = new ClsCustomer((ClsCustomer)offer.Receiver);
                // The cloned receiver takes its tax flag from the copy's CalculateTaxActiv. Skonto
                // maturity and percentage are fetched again through GetSkontoDetails with the
                // configured connection string instead of being kept from the source receiver. mat
                // and skonto start at 0, which is what the receiver gets if the lookup leaves them
                // unchanged.
                cloned_receiver.CalculateTax = CalculateTaxActiv;
                int mat = 0;
                double skonto = 0;
                cloned_receiver.GetSkontoDetails(ref mat, ref skonto, ClsGlobal.cConfig.ConnectionString);
                cloned_receiver.SkontoMaturity = mat;
                cloned_receiver.CustomerSkonto = skonto;
                Receiver = (ClsCustomer)cloned_receiver;

                Employee = new ClsEmployee(offer.Employee);
                // ExistingDocument is copied, so a copy of a loaded offer is refused by DbSave
                // just like its source. DbSave also refuses it while the copied StartNr still
                // exists in angebotNr.
                ExistingDocument = offer.ExistingDocument;
                ExternalOrderNumber = offer.ExternalOrderNumber;
                IsCanceled = offer.IsCanceled;
                IsCopyOfDocument = offer.IsCopyOfDocument;
                IsSkontoUsed = offer.IsSkontoUsed;
                // The stored totals and the range totals are assigned after the positions were
                // added, so the copy reports the source's figures.
                TotalRangeBruttoAmount = offer.TotalRangeBruttoAmount;
                TotalRangeNettoAmount = offer.TotalRangeNettoAmount;
                TotalRangeTaxAmount = offer.TotalRangeTaxAmount;
                SkontoPercent = offer.SkontoPercent;
                TotalBruttoAmount = offer.TotalBruttoAmount;
                TotalNettoAmount = offer.TotalNettoAmount;
                TotalSkontoAmount = offer.TotalSkontoAmount;
                TotalTaxAmount = offer.TotalTaxAmount;
                UseCustomerBillAddress = offer.UseCustomerBillAddress;
                IsKfzModulInUse = offer.IsKfzModulInUse;
                // CarData is only replaced when the source has car data; otherwise it is left as
                // it was before this line.
                if (offer.CarData != null)
                    CarData = offer.CarData;                
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::DocumentTableOffer(DocumentTableOffer):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Loads the offer with the given unique number from the database
        /// </summary>
        public DocumentTableOffer(long autoOfferNr, bool isKfzModulInUse)
        {
            // Loads one offer by its key autoAngebotNr. A value of 0 or less leaves the object
            // unloaded without any database access. IsKfzModulInUse is set before SetProperties
            // because that method decides by it whether car data is read.
            try
            {
                if (autoOfferNr > 0)
                {
                    IsKfzModulInUse = isKfzModulInUse;
                    //open connection
                    OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    // The left join on autoAngebotNr adds the offerText column of a text offer to
                    // the header row; for offers without a text row those columns are null. If no
                    // row matches, Read returns false and the column reads in SetProperties throw.
                    // SetProperties catches and logs that, so the object stays largely unfilled.
                    string sSql = "SELECT * FROM T_Angebot LEFT OUTER JOIN T_PauschalAngebotText ON T_Angebot.autoAngebotNr = T_PauschalAngebotText.AngebotNr WHERE T_Angebot.autoAngebotNr=@autoOfferNr";

                    OleDbCommand cmd = new OleDbCommand(sSql, conn);
                    cmd.Parameters.Add(new OleDbParameter("@autoOfferNr", autoOfferNr));
                    OleDbDataReader sqlReader = cmd.ExecuteReader();
                    sqlReader.Read();

                    SetProperties(sqlReader, conn);

                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DokumentTableOffer::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Builds a fully loaded offer from the row the caller's reader is positioned on. The
        /// caller's connection is passed on because positions, customer details and the delivery
        /// address are read through it while that reader is still open. The constructor neither
        /// advances nor closes the caller's reader.
        /// </summary>
        public DocumentTableOffer(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                SetProperties(sqlReader, conn);
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DokumentTableOffer::DocumentTableOffer(OleDbDataReader):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Same as the two-argument reader constructor, but IsKfzModulInUse is set first, so
        /// SetProperties also loads car data for offers that are not text offers.
        /// </summary>
        public DocumentTableOffer(OleDbDataReader sqlReader, OleDbConnection conn, bool isKfzModulInUse)
        {
            try
            {
                IsKfzModulInUse = isKfzModulInUse;
                SetProperties(sqlReader, conn);
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DokumentTableOffer::DocumentTableOffer(OleDbDataReader):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Reduced loader, used by the filtered GetAllOffers overload with false. The flag is set
        /// before SetPropertiesScreenAllOffers runs and set back to true afterwards. That method
        /// catches its own exceptions, so the reset is reached even when loading fails, and later
        /// calls on this object run in full mode.
        /// </summary>
        public DocumentTableOffer(OleDbDataReader sqlReader, OleDbConnection conn, bool isKfzModulInUse, bool fetchAllDataFromDatabase)
        {
            try
            {
                this.fetchAllDataFromDatabase = fetchAllDataFromDatabase;
                IsKfzModulInUse = isKfzModulInUse;
                SetPropertiesScreenAllOffers(sqlReader, conn);
                this.fetchAllDataFromDatabase = true; //fetchAllDataFromDatabase is only needed within this constructor
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DokumentTableOffer::DocumentTableOffer(OleDbDataReader):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Lighter counterpart of SetProperties for list screens. It reads the number cycle, short
        /// description, report name, date, tax flag, customer name, status flags and document kind,
        /// then the positions and, if enabled, car data. Employee, address fields, subject, payment
        /// terms, footer, delivery address, TotalAmountsInvisible and offerText are not read.
        /// Positions are requested without checking IsTextOffer.
        /// </summary>
        private void SetPropertiesScreenAllOffers(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                // UniqueNr is read first because GetOfferPositionsFromDB and CarDetailsOfDocuments
                // below are keyed on it.
                UniqueNr = long.Parse(sqlReader["autoAngebotNr"].ToString());

                // The cycle is built empty rather than from the database and then filled from the
                // row. KindOfDocument is set to Angebot here and replaced by the stored
                // kindOfDocument further down.
                NumberCycle = new ClsNumberCycles();
                NumberCycle.KindOfDocument = Documents.Angebot;
                // offerFirstPart holds the cycle prefix. It is read without a DBNull test, and a
                // null value becomes an empty string through ToString.
                NumberCycle.Prefix = sqlReader["offerFirstPart"].ToString();
                //Following code is a little weird. In a select where two tables are left-joind if an row exist in both tables 
                //the absolut offer numer or better read it twice. One time from table T_Angebot and one time from table T_AngebotsNr.
                //This has lead to an error in our environment since we don't know how this problem was caused.
                try
                {
                    //attention!!!
                    NumberCycle.StartNr = long.Parse(sqlReader["T_Angebot.angebotNr"].ToString());
                }
                catch (Exception)
                {
                    // Fallback used when looking up the table-qualified name throws, as with
                    // readers from queries that select from T_Angebot alone. The qualified name is
                    // tried first for readers from the joined queries, where T_PauschalAngebotText
                    // also brings a column named AngebotNr.
                    NumberCycle.StartNr = long.Parse(sqlReader["angebotNr"].ToString());
                }
                // The five number-cycle columns below are optional: each is checked for DBNull,
                // and when null the cycle keeps the value it already had. Columns read without
                // that test, such as datum or the status flags, make Parse throw on null. The
                // catch at the end then logs the error, and every later field stays unset.
                if (sqlReader["prefixContainsYear"] != System.DBNull.Value)
                    NumberCycle.PrefixContainsYear = bool.Parse(sqlReader["prefixContainsYear"].ToString());
                if (sqlReader["prefixContainsMonth"] != System.DBNull.Value)
                    NumberCycle.PrefixContainsMonth = bool.Parse(sqlReader["prefixContainsMonth"].ToString());
                if (sqlReader["separator"] != System.DBNull.Value)
                    NumberCycle.Separator = sqlReader["separator"].ToString();
                if (sqlReader["numberCycleYear"] != System.DBNull.Value)
                    NumberCycle.NumberCycleYear = int.Parse(sqlReader["numberCycleYear"].ToString());
                if (sqlReader["numberCycleMonth"] != System.DBNull.Value)
                    NumberCycle.NumberCycleMonth = int.Parse(sqlReader["numberCycleMonth"].ToString());
                // A failed read of shortDescription, for example when the reader has no such
                // column, gives an empty description instead of aborting the load.
                try
                {
                    shortDescription = sqlReader["shortDescription"].ToString();
                }
                catch (Exception)
                {
                    shortDescription = "";
                }

                TextBlock.ReportName = sqlReader["reportDescTextOffer"].ToString();
                Date = DateTime.Parse(sqlReader["datum"].ToString());
                // CalculateTaxActiv is read from keinMwStVerrechnen, and DbSave and DbUpdate write
                // CalculateTaxActiv back into that same column, so the stored value and the
                // property carry the same truth value. The receiver and each position take their
                // tax flag from it.
                CalculateTaxActiv = bool.Parse(sqlReader["keinMwStVerrechnen"].ToString());
              
                // The list view only needs the customer name, so the receiver is a fresh customer
                // holding just the name and the offer's tax flag.
                ClsCustomer receiver = new ClsCustomer();
                if (sqlReader["kundenname"] != System.DBNull.Value)
                    receiver.CustomerName = sqlReader["kundenname"].ToString();
                receiver.CalculateTax = CalculateTaxActiv;
                Receiver = receiver;

                IsTextOffer = bool.Parse(sqlReader["pauschalAngebot"].ToString());
                IsJobCreated = bool.Parse(sqlReader["jobCreated"].ToString());
                IsBillCreated = bool.Parse(sqlReader["billCreated"].ToString());
                IsDeliveryNoteCreated = bool.Parse(sqlReader["isDeliveryNoteCreated"].ToString());
                // The stored kind overrides the Angebot value set above, and the text block is
                // given the same kind. DbSave and DbUpdate write the text block's kind into
                // kindOfDocument, while the delivery address and car data are keyed by the number
                // cycle's kind, so the two must stay equal.
                NumberCycle.KindOfDocument = (Documents)int.Parse(sqlReader["kindOfDocument"].ToString());
                NumberCycle.Suffix = sqlReader["suffix"].ToString();
                TextBlock.KindOfDocument = NumberCycle.KindOfDocument;

                // Marks the object as loaded from the database, which makes DbSave refuse it;
                // changes to a loaded offer go through DbUpdate.
                ExistingDocument = true;

                // Positions are read on the same connection while the caller's reader on T_Angebot
                // is still open.
                GetOfferPositionsFromDB(UniqueNr, CalculateTaxActiv, conn);

                // Car details are only read when the caller enabled IsKfzModulInUse before this
                // method ran. The load mode flag is passed along unchanged.
                if (IsKfzModulInUse)
                {
                    CarDetailsOfDocuments carDetailsOfDocuments = new CarDetailsOfDocuments((int)NumberCycle.KindOfDocument, UniqueNr, conn, fetchAllDataFromDatabase);
                    CarData = carDetailsOfDocuments.CurrentCar;
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DokumentTableOffer::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Full loader used by every reader constructor except the list one. From the current row
        /// it fills the number cycle, text blocks, date, tax flag, employee, receiver with stored
        /// address and contact details, delivery address and status flags. It then loads either the
        /// text of a text offer or the positions and optional car data. One shared catch ends the
        /// load at the first failing column, leaving all later fields unset.
        /// </summary>
        private void SetProperties(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                UniqueNr = long.Parse(sqlReader["autoAngebotNr"].ToString());

                // In full mode the number cycle is first loaded for Documents.Angebot through the
                // connection, so any setting the row leaves null keeps the value from that lookup.
                // Otherwise an empty cycle is used and only the row values apply.
                if (fetchAllDataFromDatabase)
                {
                    NumberCycle = new ClsNumberCycles(Documents.Angebot, conn);
                }
                else
                {
                    NumberCycle = new ClsNumberCycles();
                    NumberCycle.KindOfDocument = Documents.Angebot;
                }
                NumberCycle.Prefix = sqlReader["offerFirstPart"].ToString();
                //Following code is a little weird. In a select where two tables are left-joind if an row exist in both tables 
                //the absolut offer numer or better read it twice. One time from table T_Angebot and one time from table T_AngebotsNr.
                //This has lead to an error in our environment since we don't know how this problem was caused.
                try
                {
                    //attention!!!
                    NumberCycle.StartNr = long.Parse(sqlReader["T_Angebot.angebotNr"].ToString());
                }
                catch (Exception)
                {
                    // Same qualified-then-plain lookup of the offer number as in
                    // SetPropertiesScreenAllOffers.
                    NumberCycle.StartNr = long.Parse(sqlReader["angebotNr"].ToString());
                }
                if (sqlReader["prefixContainsYear"] != System.DBNull.Value)
                    NumberCycle.PrefixContainsYear = bool.Parse(sqlReader["prefixContainsYear"].ToString());
                if (sqlReader["prefixContainsMonth"] != System.DBNull.Value)
                    NumberCycle.PrefixContainsMonth = bool.Parse(sqlReader["prefixContainsMonth"].ToString());
                if (sqlReader["separator"] != System.DBNull.Value)
                    NumberCycle.Separator = sqlReader["separator"].ToString();
                if (sqlReader["numberCycleYear"] != System.DBNull.Value)
                    NumberCycle.NumberCycleYear = int.Parse(sqlReader["numberCycleYear"].ToString());
                if (sqlReader["numberCycleMonth"] != System.DBNull.Value)
                    NumberCycle.NumberCycleMonth = int.Parse(sqlReader["numberCycleMonth"].ToString());
                // A missing shortDescription column falls back to an empty description, as in the
                // list loader.
                try
                {
                    shortDescription = sqlReader["shortDescription"].ToString();
                }
                catch (Exception)
                {
                    shortDescription = "";
                }

                TextBlock.ReportName = sqlReader["reportDescTextOffer"].ToString();
                Date = DateTime.Parse(sqlReader["datum"].ToString());
                CalculateTaxActiv = bool.Parse(sqlReader["keinMwStVerrechnen"].ToString());

                //Employee
                if (fetchAllDataFromDatabase)
                {
                    // Employee is rebuilt from the number and name stored on the offer row; null
                    // columns leave the new employee's defaults. In reduced mode Employee is not
                    // assigned here at all.
                    ClsEmployee employee = new ClsEmployee();
                    if (sqlReader["personalNr"] != System.DBNull.Value)
                        employee.EmployeeNr = long.Parse(sqlReader["personalNr"].ToString());
                    if (sqlReader["bearbeiter"] != System.DBNull.Value)
                        employee.WholeName = sqlReader["bearbeiter"].ToString();
                    Employee = employee;
                }

                //The following lines are important. Without using the global values the customer rebate is TRUE and the 
                //if-statement is within the function that calculates each doc table row is true.
                //No global variable -> the variable is inherit from the document class
                UseCustomerRebatte = ClsGlobal.cConfig.UseCustomerRebate;
                UseProductRebatte = ClsGlobal.cConfig.UseProductRebate;
                // TotalAmountsInvisible is parsed without a DBNull test, so a null value throws
                // and ends the load through the shared catch.
                TotalAmountsInvisible = bool.Parse(sqlReader["TotalAmountsInvisible"].ToString());

                // The receiver is rebuilt from the customer columns stored on the offer row. Name,
                // place and address are read in both modes; the remaining address fields are read
                // only in full mode.
                ClsCustomer receiver = new ClsCustomer();
                if (sqlReader["kundenname"] != System.DBNull.Value)
                    receiver.CustomerName = sqlReader["kundenname"].ToString();
                if (sqlReader["ort"] != System.DBNull.Value)
                    receiver.Place = sqlReader["ort"].ToString();
                if (sqlReader["adresse"] != System.DBNull.Value)
                    receiver.Address = sqlReader["adresse"].ToString();

                if (fetchAllDataFromDatabase)
                {
                    if (sqlReader["kundenNr"] != System.DBNull.Value)
                        receiver.CustomerNr = long.Parse(sqlReader["kundenNr"].ToString());
                    if (sqlReader["anrede"] != System.DBNull.Value)
                        receiver.Salutation = sqlReader["anrede"].ToString();
                    if (sqlReader["plz"] != System.DBNull.Value)
                        receiver.Zip = sqlReader["plz"].ToString();
                    if (sqlReader["land"] != System.DBNull.Value)
                        receiver.Country = sqlReader["land"].ToString();
                    if (sqlReader["zuHanden"] != System.DBNull.Value)
                        receiver.ZuHanden = sqlReader["zuHanden"].ToString();
                    if (sqlReader["uidNummer"] != System.DBNull.Value)
                        receiver.UIDNumber = sqlReader["uidNummer"].ToString();

                    // Both lookups run only for a stored customer number greater than 0, so an
                    // offer whose kundenNr is 0 or null keeps just the stored columns. The mail
                    // address set here is replaced a few lines below by the value
                    // GetContactDetails returns.
                    if (receiver.CustomerNr > 0)
                        receiver.MailAddress = receiver.GetMailAddress(receiver.CustomerNr, conn);
                    
                    if (receiver.CustomerNr > 0)
                    {
                        // The locals are initialised because they are passed by ref. Whatever
                        // GetContactDetails leaves in them is copied onto the receiver, so a value
                        // the lookup does not set ends up as an empty string, 0 or
                        // ReportLanguages.Deutsch.
                        string mailaddress_ = "", phonecompany_ = "", phonemobil_ = "", phoneprivate_ = "", fax_ = "", webaddress_ = "", contactperson_ = "";
                        decimal anreisekosten_ = 0, stundensatz_ = 0, stundensatzwartung_ = 0;
                        ReportLanguages reportlanguage_ = ReportLanguages.Deutsch;
                        receiver.GetContactDetails(receiver.CustomerNr,
                                                    ref mailaddress_,
                                                    ref phonecompany_,
                                                    ref phonemobil_,
                                                    ref phoneprivate_,
                                                    ref fax_,
                                                    ref webaddress_,
                                                    ref contactperson_,
                                                    ref anreisekosten_,
                                                    ref stundensatz_,
                                                    ref stundensatzwartung_,
                                                    ref reportlanguage_,
                                                    conn);
                        receiver.MailAddress = mailaddress_;
                        receiver.PhoneCompany = phonecompany_;
                        receiver.PhoneMobile = phonemobil_;
                        receiver.PhonePrivate = phoneprivate_;
                        receiver.Fax = fax_;
                        receiver.WebAddress = webaddress_;
                        receiver.ContactPerson = contactperson_;
                        receiver.AnreiseKosten = anreisekosten_;
                        receiver.Stundensatz = stundensatz_;
                        receiver.StundensatzWartung = stundensatzwartung_;
                        receiver.ReportLanguage = reportlanguage_;
                    }
                }

                // The delivery address is looked up by this offer's key and the number cycle's
                // kind, which at this point still holds the value it had before the stored
                // kindOfDocument is read further down. A found address is copied and sets
                // UseCustomerBillAddress to false. A null result, or a result without an address,
                // falls back to the bill address with an empty delivery address.
                DocumentCustomerDeliveryAddresses documentCustomerDeliveryAddresses = new DocumentCustomerDeliveryAddresses().GetDocumentCustomerDeliveryAddress(UniqueNr, (int)NumberCycle.KindOfDocument, conn);
                if (documentCustomerDeliveryAddresses != null)
                {
                    if (documentCustomerDeliveryAddresses.DeliveryAddress != null)
                    {
                        receiver.DeliveryAddress = new CustomerDeliveryAddress(documentCustomerDeliveryAddresses.DeliveryAddress);
                        // UseCustomerBillAddress false is what makes DbSave and DbUpdate write the
                        // delivery address back.
                        UseCustomerBillAddress = false;
                        receiver.DeliveryAddressExist = true;
                    }
                    else
                    {
                        UseCustomerBillAddress = true;
                        receiver.DeliveryAddress = new CustomerDeliveryAddress();
                        receiver.DeliveryAddressExist = false;
                    }
                }
                else
                {
                    UseCustomerBillAddress = true;
                    receiver.DeliveryAddress = new CustomerDeliveryAddress();
                    receiver.DeliveryAddressExist = false;
                }

                // Receiver is assigned only after the delivery address is settled, so a receiver
                // assigned here always carries a DeliveryAddress object.
                receiver.CalculateTax = CalculateTaxActiv;
                Receiver = receiver;

                // Subject, payment terms and footer are read with ToString, so a null column
                // becomes an empty string instead of failing.
                TextBlock.Subject = sqlReader["kopfText"].ToString();
                TextBlock.PaymentTerms = sqlReader["zahlungsbedingungText"].ToString();
                TextBlock.Footer = sqlReader["fusszeileText"].ToString();
                IsTextOffer = bool.Parse(sqlReader["pauschalAngebot"].ToString());
                IsJobCreated = bool.Parse(sqlReader["jobCreated"].ToString());
                IsBillCreated = bool.Parse(sqlReader["billCreated"].ToString());
                IsDeliveryNoteCreated = bool.Parse(sqlReader["isDeliveryNoteCreated"].ToString());
                NumberCycle.KindOfDocument = (Documents)int.Parse(sqlReader["kindOfDocument"].ToString());
                NumberCycle.Suffix = sqlReader["suffix"].ToString();
                TextBlock.KindOfDocument = NumberCycle.KindOfDocument;

                ExistingDocument = true;

                // A text offer takes its body from the offerText column of the joined
                // T_PauschalAngebotText row and loads neither positions nor car data. Readers from
                // queries without that join, such as the SELECT * FROM T_Angebot in
                // FillAdditionalNumberCycleFieldsOfOffer, lack the column. The read then fails and
                // is only logged, leaving TextOfferContent as it was.
                if (IsTextOffer)
                {
                    try
                    {
                        TextOfferContent = sqlReader["offerText"].ToString();
                    }
                    catch
                    {
                        ClsLog.Instance.LOG_ERR("DokumentTableOffer::SetProperties(OleDbDataReader)::Content of field offerText can not be read! Offer-Nr: " + NumberCycle.ToString(), ClsGlobal.COMPONENT_OFFER);
                    }
                }
                else
                {
                    // For a position offer the rows are loaded in full or reduced form depending
                    // on fetchAllDataFromDatabase, followed by car data if the module flag is set.
                    GetOfferPositionsFromDB(UniqueNr, CalculateTaxActiv, conn);
                    if (IsKfzModulInUse)
                    {
                        CarDetailsOfDocuments carDetailsOfDocuments = new CarDetailsOfDocuments((int)NumberCycle.KindOfDocument, UniqueNr, conn, fetchAllDataFromDatabase);
                        CarData = carDetailsOfDocuments.CurrentCar;
                    }
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DokumentTableOffer::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /************************************ PROPERTIES *******************************************/
        public string TextOfferContent
        {
            get { return _textOfferContent; }
            set { _textOfferContent = value; }
        }
        public bool IsTextOffer
        {
            get { return _isTextOffer; }
            set { _isTextOffer = value; }
        }
        public bool IsJobCreated
        {
            get { return _jobCreated; }
            set { _jobCreated = value; }
        }
        public bool IsBillCreated
        {
            get { return _billCreated; }
            set { _billCreated = value; }
        }
        public bool IsDeliveryNoteCreated
        {
            get { return _deliveryNoteCreated; }
            set { _deliveryNoteCreated = value; }
        }
        public bool TotalAmountsInvisible
        {
            get { return totalAmountsInvisible; }
            set { totalAmountsInvisible = value; }
        }
        public String ShortDescription
        {
            get { return shortDescription; }
            set { shortDescription = value; }
        }
        public decimal TotalRangeNettoAmount
        {
            get { return totalRangeNettoAmount; }
            set { totalRangeNettoAmount = value; }
        }
        public decimal TotalRangeTaxAmount
        {
            get { return totalRangeTaxAmount; }
            set { totalRangeTaxAmount = value; }
        }
        public decimal TotalRangeBruttoAmount
        {
            get { return totalRangeBruttoAmount; }
            set { totalRangeBruttoAmount = value; }
        }


        /************************************ METHODS *******************************************/   
        public bool DbDeletePosition(long uniqueNumber, string connectionString)
        {
            // Deletes one position row by its angebotszeilenNr on its own connection, outside any
            // transaction, and returns true only when at least one row was removed. The guard
            // tests this offer's UniqueNr, not the uniqueNumber argument, so the delete only runs
            // on an offer object with a positive key. Within this class it is the only method that
            // removes a single position; UpdateRows never deletes rows.
            bool retVal = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    if (UniqueNr > 0)
                    {
                        string sSql = "DELETE FROM T_Angebotszeilen WHERE angebotszeilenNr = @angebotszeilenNr";

                        OleDbCommand cmd = new OleDbCommand(sSql, conn);
                        cmd.Parameters.Add(new OleDbParameter("@angebotszeilenNr", uniqueNumber));

                        if (cmd.ExecuteNonQuery() > 0)
                            retVal = true;

                        cmd.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbDeletePosition(long, string):Offer position number must be greater than 0!", ClsGlobal.COMPONENT_OFFER);
                    }

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbDeletePosition(long, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbDeletePosition(long, string):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_OFFER);
            }
            return retVal;
        }
        public List<DocumentTableOffer> GetAllOffers(string connectionString_)
        {
            // Returns null rather than an empty list when the connection is missing or anything
            // throws, so callers must tell null apart from an empty result.
            List<DocumentTableOffer> documentTableOfferList = new List<DocumentTableOffer>();

            try
            {
                //open connection
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString_);
                if (conn != null)
                {
                    // The join is on angebotNr, and the WHERE clause requires T_Angebot.angebotNr
                    // to equal T_PauschalAngebotText.AngebotNr, which drops rows without a match.
                    // Only offers whose angebotNr has a T_PauschalAngebotText row are returned.
                    // Each row is loaded in full through the two-argument reader constructor.
                    string sSql = "SELECT * FROM T_Angebot LEFT OUTER JOIN T_PauschalAngebotText ON T_Angebot.angebotNr = T_PauschalAngebotText.AngebotNr WHERE T_Angebot.angebotNr=T_PauschalAngebotText.AngebotNr";

                    OleDbCommand cmd = new OleDbCommand(sSql, conn);
                    OleDbDataReader sqlReader = cmd.ExecuteReader();

                    while (sqlReader.Read())
                    {
                        // Each offer is built while this reader stays open, and its nested queries
                        // use the same connection. The sums then grow per offer: an offer with 100
                        // netto and 20 tax adds 100, 20 and 120 to the three range totals.
                        DocumentTableOffer documentTableOffer = new DocumentTableOffer(sqlReader, conn);
                        totalRangeNettoAmount += documentTableOffer.TotalNettoAmount;
                        totalRangeTaxAmount += documentTableOffer.TotalTaxAmount;
                        totalRangeBruttoAmount += documentTableOffer.TotalNettoAmount + documentTableOffer.TotalTaxAmount;
                        documentTableOfferList.Add(documentTableOffer);
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();                    
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    documentTableOfferList = null;
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::GetAllOffers(string):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_OFFER);
                documentTableOfferList = null;
            }          

            return documentTableOfferList;
        }

        public List<DocumentTableOffer> GetAllOffers(string connectionString_, OfferStatus offerStatus, DateTime startDate, DateTime endDate, bool searchProducts, long productNr)
        {
            // Filtered list for the offer list form. searchProducts takes precedence over
            // offerStatus. Otherwise offerStatus picks one of the queries below, all limited to
            // datum between startDate and endDate and ordered by autoAngebotNr descending, so the
            // highest key comes first.
            List<DocumentTableOffer> documentTableOfferList = new List<DocumentTableOffer>();

            try
            {
                //open connection
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString_);
                if (conn != null)
                {
                    string sSql = "";
                    if (searchProducts)
                    {
                        // Product search: the EXISTS subquery keeps an offer when at least one of
                        // its rows has artikelNr equal to productNr and the offer's date is in
                        // range. Only T_Angebot is selected, so the loader takes the plain
                        // angebotNr fallback.
                        sSql = "SELECT * FROM T_Angebot WHERE EXISTS (SELECT * FROM T_Angebot a, T_Angebotszeilen az WHERE a.autoAngebotNr=az.autoAngebotNr AND T_Angebot.autoAngebotNr=a.autoAngebotNr AND a.datum BETWEEN @startDate AND @endDate AND az.artikelNr=@productNr) ORDER BY autoAngebotNr DESC";
                    }
                    else
                    {
                        if (offerStatus == OfferStatus.None)
                        {
                            // OfferStatus.None returns every offer in the date range, joined with
                            // T_PauschalAngebotText on autoAngebotNr.
                            sSql = "SELECT * FROM T_Angebot LEFT OUTER JOIN T_PauschalAngebotText ON T_Angebot.autoAngebotNr = T_PauschalAngebotText.AngebotNr WHERE T_Angebot.datum BETWEEN @startDate AND @endDate ORDER BY T_Angebot.autoAngebotNr DESC";
                        }
                        else if (offerStatus == OfferStatus.WithoutAction)
                        {
                            // WithoutAction keeps offers for which none of the three follow-up
                            // flags is set; all three parameters below are bound to false.
                            sSql = "SELECT * FROM T_Angebot LEFT OUTER JOIN T_PauschalAngebotText ON T_Angebot.autoAngebotNr = T_PauschalAngebotText.AngebotNr WHERE (T_Angebot.datum BETWEEN @startDate AND @endDate) AND jobCreated = @jobCreated AND billCreated = @billCreated AND isDeliveryNoteCreated = @isDeliveryNoteCreated ORDER BY T_Angebot.autoAngebotNr DESC";
                        }
                        else
                        {
                            if (offerStatus == OfferStatus.BillCreated)
                            {
                                // The three created-status filters select from T_Angebot only and
                                // exclude offers with pauschalAngebot set, so text offers do not
                                // appear in them. An offerStatus value not handled by these
                                // branches leaves sSql empty; executing that throws, and the catch
                                // returns null.
                                sSql = "SELECT * FROM T_Angebot WHERE (T_Angebot.datum BETWEEN @startDate AND @endDate) AND billCreated = @billCreated AND pauschalAngebot = @pauschalAngebot ORDER BY T_Angebot.autoAngebotNr DESC";
                            }
                            else if (offerStatus == OfferStatus.JobCreated)
                            {
                                sSql = "SELECT * FROM T_Angebot WHERE (T_Angebot.datum BETWEEN @startDate AND @endDate) AND jobCreated = @jobCreated AND pauschalAngebot = @pauschalAngebot ORDER BY T_Angebot.autoAngebotNr DESC";
                            }
                            else if (offerStatus == OfferStatus.DeliveryNoteCreated)
                            {
                                sSql = "SELECT * FROM T_Angebot WHERE (T_Angebot.datum BETWEEN @startDate AND @endDate) AND isDeliveryNoteCreated = @isDeliveryNoteCreated AND pauschalAngebot = @pauschalAngebot ORDER BY T_Angebot.autoAngebotNr DESC";
                            }
                        }
                    }

                    // Parameters are added in the order their placeholders appear in the chosen
                    // SQL text: the two dates first, then productNr or the status flags. Any
                    // change to one of the queries has to keep that order in step with the
                    // additions below.
                    OleDbCommand cmd = new OleDbCommand(sSql, conn);
                    OleDbParameter parameter = new OleDbParameter("@startDate", OleDbType.Date);
                    parameter.Value = startDate;
                    cmd.Parameters.Add(parameter);
                    parameter = new OleDbParameter("@endDate", OleDbType.Date);
                    parameter.Value = endDate;
                    cmd.Parameters.Add(parameter);
                    if (searchProducts)
                    {
                        parameter = new OleDbParameter("@productNr", OleDbType.Integer);
                        parameter.Value = productNr;
                        cmd.Parameters.Add(parameter);
                    }
                    else
                    {
                        // Each status branch binds exactly the placeholders of its query.
                        // WithoutAction binds false for all three flags. The other three branches
                        // bind true for the chosen flag plus false for pauschalAngebot.
                        if (offerStatus == OfferStatus.WithoutAction)
                        {
                            parameter = new OleDbParameter("@jobCreated", OleDbType.Boolean);
                            parameter.Value = false;
                            cmd.Parameters.Add(parameter);
                            parameter = new OleDbParameter("@billCreated", OleDbType.Boolean);
                            parameter.Value = false;
                            cmd.Parameters.Add(parameter);
                            parameter = new OleDbParameter("@isDeliveryNoteCreated", OleDbType.Boolean);
                            parameter.Value = false;
                            cmd.Parameters.Add(parameter);
                        }
                        else if (offerStatus == OfferStatus.BillCreated)
                        {
                            parameter = new OleDbParameter("@billCreated", OleDbType.Boolean);
                            parameter.Value = true;
                            cmd.Parameters.Add(parameter);
                            parameter = new OleDbParameter("@pauschalAngebot", OleDbType.Boolean);
                            parameter.Value = false;
                            cmd.Parameters.Add(parameter);
                        }
                        else if (offerStatus == OfferStatus.JobCreated)
                        {
                            parameter = new OleDbParameter("@jobCreated", OleDbType.Boolean);
                            parameter.Value = true;
                            cmd.Parameters.Add(parameter);
                            parameter = new OleDbParameter("@pauschalAngebot", OleDbType.Boolean);
                            parameter.Value = false;
                            cmd.Parameters.Add(parameter);
                        }
                        else if (offerStatus == OfferStatus.DeliveryNoteCreated)
                        {
                            parameter = new OleDbParameter("@isDeliveryNoteCreated", OleDbType.Boolean);
                            parameter.Value = true;
                            cmd.Parameters.Add(parameter);
                            parameter = new OleDbParameter("@pauschalAngebot", OleDbType.Boolean);
                            parameter.Value = false;
                            cmd.Parameters.Add(parameter);
                        }
                    }
                    // The reader stays open on this connection while each offer is built and runs
                    // its own nested queries.
                    OleDbDataReader sqlReader = cmd.ExecuteReader();

                    while (sqlReader.Read())
                    {
                        // Offers are built in reduced mode with this instance's IsKfzModulInUse.
                        // List entries therefore lack employee, addresses, Pos and product
                        // details, and their position rows carry no PositionUniqueNr, which
                        // UpdateRows treats as new rows.
                        DocumentTableOffer documentTableOffer = new DocumentTableOffer(sqlReader, conn, IsKfzModulInUse, false);
                        totalRangeNettoAmount += documentTableOffer.TotalNettoAmount;
                        totalRangeTaxAmount += documentTableOffer.TotalTaxAmount;
                        totalRangeBruttoAmount += documentTableOffer.TotalNettoAmount + documentTableOffer.TotalTaxAmount;
                        documentTableOfferList.Add(documentTableOffer);
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    fetchAllDataFromDatabase = true;
                    documentTableOfferList = null;
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::GetAllOffers(string, DateTime, DateTime):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_OFFER);
                fetchAllDataFromDatabase = true;
                documentTableOfferList = null;
            }

            return documentTableOfferList;
        }

        /// <summary>
        /// We save always the number cycle elements. But in 'fo_NumberCycles' we save only the start number.
        /// If the screen about specific manage will be open, it could happen that the number was changed in the database
        /// while this window was open. Than it can happen that a document with same prefix, year, month, suffix will be generated twice.
        /// So there is a possibility to check if a new generated document number is this allready exist within the database.
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool FillAdditionalNumberCycleFieldsOfOffer(OleDbConnection conn)
        {
            // Backfills numberCycleYear and numberCycleMonth from each offer's Date on the
            // caller's connection, which it leaves open. Every offer is loaded in full, positions
            // included, to get its key and date. Example: an offer dated in March gets
            // numberCycleMonth 3 and the year of that date. The updates run without a transaction,
            // so rows handled before a failure keep their new values.
            bool retVal = true;

            try
            {
                string sSql = "SELECT * FROM T_Angebot";

                OleDbCommand cmd = new OleDbCommand(sSql, conn);
                OleDbDataReader sqlReader = cmd.ExecuteReader();

                // The loop stops after the first failed update. Read is evaluated before retVal,
                // so the reader advances once more before the loop ends.
                while (sqlReader.Read() & retVal)
                {
                    DocumentTableOffer documentTableOffer = new DocumentTableOffer(sqlReader, conn);
                    if(!SaveAdditionalNumberCycleFields(documentTableOffer.UniqueNr, documentTableOffer.Date.Year, documentTableOffer.Date.Month, conn))
                    {
                        retVal = false;
                        ClsLog.Instance.LOG_ERR("DocumentTableOffer::FillAdditionalNumberCycleFieldsOfOffer(OleDbConnection)::Additional number cycle details 'numberCycleYear' and 'numberCycleMonth' could not be saved! Offer-Nr: " + documentTableOffer.NumberCycle.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception exc)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::FillAdditionalNumberCycleFieldsOfOffer(OleDbConnection):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// new field as date, because otherwise were not possibility to compare in the database and to avoid
        /// same offer number for same year and same month
        /// </summary>
        /// <param name="uniqueOfferNr"></param>
        /// <param name="numberCycleYear"></param>
        /// <param name="numberCycleMonth"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        private bool SaveAdditionalNumberCycleFields(long uniqueOfferNr, int numberCycleYear, int numberCycleMonth, OleDbConnection conn)
        {
            // Writes the two cycle fields for one offer by autoAngebotNr, outside any transaction,
            // and reports success only when a row was changed. A key of 0 or less is logged and
            // returns false without touching the database.
            bool retVal = false;

            try
            {
                if (uniqueOfferNr > 0)
                {
                    string sSql = "UPDATE T_Angebot SET numberCycleYear=@numberCycleYear, numberCycleMonth=@numberCycleMonth WHERE autoAngebotNr = @autoAngebotNr";

                    OleDbCommand cmd = new OleDbCommand(sSql, conn);
                    cmd.Parameters.Add(new OleDbParameter("@numberCycleYear", numberCycleYear));
                    cmd.Parameters.Add(new OleDbParameter("@numberCycleMonth", numberCycleMonth));
                    cmd.Parameters.Add(new OleDbParameter("@autoAngebotNr", uniqueOfferNr));

                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        retVal = true;
                    }
                    cmd.Dispose();
                    cmd = null;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::SaveAdditionalNumberCycleFields(int, int, OleDbConnection): For existing bill, the auto offer number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DocumentOffer::SaveAdditionalNumberCycleFields(int, int, OleDbConnection):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// gets the offer row from database
        /// </summary>
        /// <param name="offerUniqueNr"></param>
        /// <param name="calculateTax"></param>
        /// <param name="conn"></param>
        private void GetOfferPositionsFromDB(long offerUniqueNr, bool calculateTax, OleDbConnection conn)
        {
            // Reads all position rows of one offer by autoAngebotNr and appends them through
            // AddPosition. Stored prices, quantity, rebate, tax percent and unit are always read.
            // Product details, the row key and Pos are read only in full mode, so rows loaded in
            // reduced mode cannot be matched to their database rows later.
            try
            {
                // Rows come back ordered by angebotszeilenNr, and Pos is numbered 1, 2, 3 in that
                // order rather than read from a column. lastPos advances for every row in both
                // modes, but only full mode assigns it.
                string sSql = "SELECT * FROM T_Angebotszeilen WHERE autoAngebotNr = @autoAngebotNr ORDER BY angebotszeilenNr";

                OleDbCommand cmd = new OleDbCommand(sSql, conn);
                cmd.Parameters.Add(new OleDbParameter("@autoAngebotNr", offerUniqueNr));
                OleDbDataReader sqlReader = cmd.ExecuteReader();

                int lastPos = 1;
                while (sqlReader.Read())
                {
                    DocumentTableRow documentTableRow = new DocumentTableRow();

                    if (fetchAllDataFromDatabase)
                    {
                        documentTableRow.Pos = lastPos;
                        documentTableRow.PositionUniqueNr = long.Parse(sqlReader["angebotszeilenNr"].ToString());
                        ClsProduct product;
                        long productNr = long.Parse(sqlReader["artikelNr"].ToString());
                        long warehouseNr = long.Parse(sqlReader["lagerNr"].ToString());
                        // In full mode the product is loaded from the master data for its
                        // warehouse and product number. TaxPercent, UseWarehouse and the warehouse
                        // details come from it, while PositionTaxPercent below is the value stored
                        // on the row.
                        product = new ClsProduct(warehouseNr, productNr, conn);
                        documentTableRow.ProductNr = productNr;
                        // producerProductNr and purchasePrice are read from the row when possible
                        // and otherwise taken from the product. A null purchasePrice becomes an
                        // empty string, decimal.Parse throws, and the product's purchase price is
                        // used.
                        try
                        {
                            documentTableRow.SupplierProductNr = sqlReader["producerProductNr"].ToString();
                        }
                        catch (Exception)
                        {
                            documentTableRow.SupplierProductNr = product.SupplierProductNr;
                        }
                        documentTableRow.ProductCategoryName = sqlReader["artikelKategorie"].ToString();
                        documentTableRow.TaxPercent = product.TaxPercent;
                        documentTableRow.ProductDescription = sqlReader["beschreibung"].ToString();
                        documentTableRow.Name = sqlReader["bezeichnung"].ToString();
                        documentTableRow.ProductGroupName = sqlReader["productGroupName"].ToString();
                        try
                        {
                            documentTableRow.PurchasePrice = decimal.Parse(sqlReader["purchasePrice"].ToString());
                        }
                        catch (Exception)
                        {
                            documentTableRow.PurchasePrice = product.PurchasePrice;
                        }
                        documentTableRow.UseWarehouse = product.UseWarehouse;
                        documentTableRow.WarehouseManagementDetails = new WarehouseManagement(product.WarehouseManagementDetails);
                        // The image is only loaded for rows linked to a product number greater
                        // than 0, and only when GetImagePath returns a non-empty path to an
                        // existing file.
                        if (productNr > 0)
                        {
                            documentTableRow.ImagePath = documentTableRow.GetImagePath(conn);
                            if (documentTableRow.ImagePath != "" && File.Exists(documentTableRow.ImagePath))
                                documentTableRow.ProductImage = Image.FromFile(documentTableRow.ImagePath);
                        }
                    }
                    documentTableRow.Unit = sqlReader["einheit"].ToString();
                    documentTableRow.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(documentTableRow.Unit);
                    // These stored values are parsed without DBNull tests. A null in any of them
                    // throws, ends the loop through the catch, and leaves only the positions read
                    // so far in the document.
                    documentTableRow.PositionPrice = decimal.Parse(sqlReader["einzelpreis"].ToString());
                    documentTableRow.PositionQuantity = double.Parse(sqlReader["menge"].ToString());
                    documentTableRow.PositionRebattePercent = double.Parse(sqlReader["rabattProcent"].ToString());
                    documentTableRow.PositionTaxPercent = double.Parse(sqlReader["mwstProcent"].ToString());

                    // Tax flag per row: a row with a positive stored tax percent follows the
                    // offer's flag. A row with 0 percent but a positive stored bruttoPreis is set
                    // to CalculateTax true; otherwise it also follows the offer. Example: 0
                    // percent with bruttoPreis 50 gives true even when the offer's flag is false,
                    // while 0 percent with bruttoPreis 0 gives the offer's flag.
                    if (documentTableRow.PositionTaxPercent > 0)
                    {
                        documentTableRow.CalculateTax = calculateTax;
                    }
                    else
                    {
                        if (decimal.Parse(sqlReader["bruttoPreis"].ToString()) > 0 && documentTableRow.PositionTaxPercent == 0)
                            documentTableRow.CalculateTax = true;
                        else
                            documentTableRow.CalculateTax = calculateTax;
                    }
                    AddPosition(documentTableRow);
                    lastPos++;
                }

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::GetOfferPositionsFromDB():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        public bool SaveJobCreated(long offerNr, string connectionString)
        {
            // Marks offers as having a job by their visible number. The existence check and the
            // WHERE clause both use angebotNr, so every row with that angebotNr is updated. The
            // object's IsJobCreated is not changed. Returns true when at least one row was
            // updated; an unknown number is only logged.
            bool retVal = false;
            try
            {
                if (DbExist(offerNr.ToString(), connectionString))
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    if (conn != null)
                    {
                        string sSql = "UPDATE T_Angebot SET jobCreated=@jobCreated WHERE angebotNr=@angebotNr";

                        OleDbCommand cmd = new OleDbCommand(sSql, conn);
                        cmd.Parameters.Add(new OleDbParameter("@jobCreated", true));
                        cmd.Parameters.Add(new OleDbParameter("@angebotNr", offerNr));

                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            retVal = true;
                        }
                        cmd.Dispose();
                        cmd = null;
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {                        
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        retVal = false;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTableOffer::SaveJobCreated(): This action can be processed only for existing offer! Offer with the cycle number: " + offerNr.ToString() + " don't exist.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exc)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::SaveJobCreated():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        public bool SaveBillCreated(long offerNr, string connectionString)
        {
            // Same pattern as SaveJobCreated for the billCreated column, also matched by
            // angebotNr, and also leaving IsBillCreated on the object unchanged.
            bool retVal = false;
            try
            {
                if (DbExist(offerNr.ToString(), connectionString))
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    if (conn != null)
                    {
                        string sSql = "UPDATE T_Angebot SET billCreated=@billCreated WHERE angebotNr=@angebotNr";

                        OleDbCommand cmd = new OleDbCommand(sSql, conn);
                        cmd.Parameters.Add(new OleDbParameter("@billCreated", true));
                        cmd.Parameters.Add(new OleDbParameter("@angebotNr", offerNr));

                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            retVal = true;
                        }
                        cmd.Dispose();
                        cmd = null;
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {                        
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        retVal = false;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTableOffer::SaveBillCreated(): This action can be processed only for existing offer! Offer with the cycle number: " + offerNr.ToString() + " don't exist.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exc)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::SaveBillCreated():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }
        public bool SaveDeliveryNoteCreated(string connectionString)
        {
            // Unlike the job and bill variants, this works on this object's key autoAngebotNr
            // rather than on a passed number, and checks existence with DbExist(long).
            // IsDeliveryNoteCreated on the object is left unchanged.
            bool retVal = false;
            try
            {
                if (DbExist(UniqueNr, connectionString))
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    if (conn != null)
                    {
                        string sSql = "UPDATE T_Angebot SET isDeliveryNoteCreated=@isDeliveryNoteCreated WHERE autoAngebotNr=@autoAngebotNr";

                        OleDbCommand cmd = new OleDbCommand(sSql, conn);
                        cmd.Parameters.Add(new OleDbParameter("@isDeliveryNoteCreated", true));
                        cmd.Parameters.Add(new OleDbParameter("@autoAngebotNr", UniqueNr));

                        if (cmd.ExecuteNonQuery() > 0)
                            retVal = true;
                        cmd.Dispose();
                        cmd = null;
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        retVal = false;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTableOffer::SaveDeliveryNoteCreated(): This action can be processed only for existing offer! Offer with the cycle number: " + NumberCycle.ToString() + " don't exist.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exc)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::SaveDeliveryNoteCreated():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }
        public override string ToString()
        {
            // Returns only the start number without prefix or suffix, for example "42" for StartNr
            // 42. Log messages that need the formatted number call NumberCycle.ToString() instead.
            return NumberCycle.StartNr.ToString();
        }
        public override bool DbSave(string connectionString)
        {
            // Inserts a new offer. It refuses objects with ExistingDocument set and numbers
            // already present in angebotNr; that check uses the global connection string, while
            // the insert uses the passed one. Header, child rows, delivery address and car data
            // are written in one transaction, committed when retVal ends true and rolled back
            // otherwise.
            bool retVal = false;
            if (!ExistingDocument)
            {
                if (!DbExist(NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    if (conn != null)
                    {
                        //Initialise transaction
                        OleDbTransaction trans = conn.BeginTransaction();
                        try
                        {
                            // 32 columns, including numberCycleYear and numberCycleMonth, which
                            // DbUpdate never changes afterwards. The parameters below are added in
                            // the same order as the column list.
                            string sSql = "INSERT INTO T_Angebot (offerFirstPart, angebotNr, suffix, reportDescTextOffer, datum, personalNr, bearbeiter, kundenNr, anrede, kundenname, adresse, plz, ort, land, zuHanden, uidNummer, keinMwStVerrechnen, kopfText, zahlungsbedingungText, fusszeileText, jobCreated, billCreated, kindOfDocument, pauschalAngebot, prefixContainsYear, prefixContainsMonth, separator, numberCycleYear, numberCycleMonth, shortDescription, isDeliveryNoteCreated, totalAmountsInvisible) " +
                                                                    "VALUES (@offerFirstPart, @angebotNr, @suffix, @reportDescTextOffer, @datum, @personalNr, @bearbeiter, @kundenNr, @anrede, @kundenname, @adresse, @plz, @ort, @land, @zuHanden, @uidNummer, @keinMwStVerrechnen, @kopfText, @zahlungsbedingungText, @fusszeileText, @jobCreated, @billCreated, @kindOfDocument, @pauschalAngebot, @prefixContainsYear, @prefixContainsMonth, @separator, @numberCycleYear, @numberCycleMonth, @shortDescription, @isDeliveryNoteCreated, @totalAmountsInvisible)";

                            OleDbCommand cmd = new OleDbCommand(sSql, conn);
                            cmd.Transaction = trans;

                            cmd.Parameters.Add(new OleDbParameter("@offerFirstPart", NumberCycle.Prefix));
                            cmd.Parameters.Add(new OleDbParameter("@angebotNr", NumberCycle.StartNr));
                            cmd.Parameters.Add(new OleDbParameter("@suffix", NumberCycle.Suffix));
                            cmd.Parameters.Add(new OleDbParameter("@reportDescTextOffer", TextBlock.ReportName));
                            cmd.Parameters.Add(new OleDbParameter("@datum", Date));
                            cmd.Parameters.Add(new OleDbParameter("@personalNr", Employee.EmployeeNr));
                            cmd.Parameters.Add(new OleDbParameter("@bearbeiter", Employee.WholeName));
                            // Customer and employee values are written as a snapshot into the
                            // offer row; SetProperties later rebuilds the receiver and employee
                            // from these columns.
                            ClsCustomer customer = (ClsCustomer)Receiver;
                            cmd.Parameters.Add(new OleDbParameter("@kundenNr", customer.CustomerNr));
                            cmd.Parameters.Add(new OleDbParameter("@anrede", customer.Salutation));
                            // When the customer name is blank, the customer's ToString() result is
                            // stored in kundenname instead.
                            if (customer.CustomerName.Trim().Length > 0)
                                cmd.Parameters.Add(new OleDbParameter("@kundenname", customer.CustomerName));
                            else
                                cmd.Parameters.Add(new OleDbParameter("@kundenname", customer.ToString()));
                            cmd.Parameters.Add(new OleDbParameter("@adresse", customer.Address));
                            cmd.Parameters.Add(new OleDbParameter("@plz", customer.Zip));
                            cmd.Parameters.Add(new OleDbParameter("@ort", customer.Place));
                            cmd.Parameters.Add(new OleDbParameter("@land", customer.Country));
                            cmd.Parameters.Add(new OleDbParameter("@zuHanden", customer.ZuHanden));
                            cmd.Parameters.Add(new OleDbParameter("@uidNummer", customer.UIDNumber));
                            cmd.Parameters.Add(new OleDbParameter("@keinMwStVerrechnen", CalculateTaxActiv));
                            cmd.Parameters.Add(new OleDbParameter("@kopfText", TextBlock.Subject));
                            cmd.Parameters.Add(new OleDbParameter("@zahlungsbedingungText", TextBlock.PaymentTerms));
                            cmd.Parameters.Add(new OleDbParameter("@fusszeileText", TextBlock.Footer));
                            cmd.Parameters.Add(new OleDbParameter("@jobCreated", IsJobCreated));
                            cmd.Parameters.Add(new OleDbParameter("@billCreated", IsBillCreated));
                            // kindOfDocument is taken from the text block, while the delivery
                            // address and car data below use NumberCycle.KindOfDocument; the
                            // loaders set both to the same value.
                            cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", (int)TextBlock.KindOfDocument));
                            cmd.Parameters.Add(new OleDbParameter("@pauschalAngebot", IsTextOffer));
                            cmd.Parameters.Add(new OleDbParameter("@prefixContainsYear", NumberCycle.PrefixContainsYear));
                            cmd.Parameters.Add(new OleDbParameter("@prefixContainsMonth", NumberCycle.PrefixContainsMonth));
                            cmd.Parameters.Add(new OleDbParameter("@separator", NumberCycle.Separator));
                            cmd.Parameters.Add(new OleDbParameter("@numberCycleYear", NumberCycle.NumberCycleYear));
                            cmd.Parameters.Add(new OleDbParameter("@numberCycleMonth", NumberCycle.NumberCycleMonth));
                            cmd.Parameters.Add(new OleDbParameter("@shortDescription", shortDescription));
                            cmd.Parameters.Add(new OleDbParameter("@isDeliveryNoteCreated", IsDeliveryNoteCreated));
                            cmd.Parameters.Add(new OleDbParameter("@totalAmountsInvisible", TotalAmountsInvisible));

                            // The key and child rows are handled only after a successful header
                            // insert. If no row was inserted, retVal stays false and the
                            // transaction is rolled back.
                            if (cmd.ExecuteNonQuery() > 0)
                            {
                                //Saving offer rows
                                cmd.CommandText = "SELECT @@IDENTITY";
                                // SELECT @@IDENTITY runs on the same command, connection and
                                // transaction right after the insert to obtain the new
                                // autoAngebotNr. It is stored in UniqueNr before the child rows
                                // are written with it, and UniqueNr keeps this value even if the
                                // transaction is rolled back later.
                                try
                                {
                                    UniqueNr = long.Parse(cmd.ExecuteScalar().ToString());
                                    // A text offer stores its body in T_PauschalAngebotText, any
                                    // other offer its positions; retVal becomes true only through
                                    // the branch that applies.
                                    if (IsTextOffer)
                                    {
                                        if (SaveOfferText(UniqueNr, TextOfferContent, conn, trans))
                                            retVal = true;
                                    }
                                    else
                                    {
                                        if (SaveRows(UniqueNr, DocumentPositions, conn, trans))
                                            retVal = true;
                                    }

                                    // A delivery address is written only when the offer does not
                                    // use the bill address. Exist chooses between Update and Save
                                    // for this key and kind, and a failure of either sets retVal
                                    // back to false so the whole insert is rolled back.
                                    if (retVal && !UseCustomerBillAddress)
                                    {
                                        DocumentCustomerDeliveryAddresses documentCustomerDeliveryAddresses = new DocumentCustomerDeliveryAddresses();
                                        documentCustomerDeliveryAddresses.DeliveryAddress = customer.DeliveryAddress;
                                        documentCustomerDeliveryAddresses.UniqueDocumentNumber = UniqueNr;
                                        documentCustomerDeliveryAddresses.KindOfDocument = (int)NumberCycle.KindOfDocument;
                                        if (documentCustomerDeliveryAddresses.Exist(UniqueNr, (int)TextBlock.KindOfDocument, conn, trans))
                                        {
                                            if (!documentCustomerDeliveryAddresses.Update(conn, trans))
                                            {
                                                ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbSave()::customer delivery address could not be updated. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                retVal = false;
                                            }
                                        }
                                        else
                                        {
                                            if (!documentCustomerDeliveryAddresses.Save(conn, trans))
                                            {
                                                ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbSave()::customer delivery address could not be saved. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                retVal = false;
                                            }
                                        }
                                    }

                                    // Car data is saved only when the earlier steps succeeded and
                                    // the car object is marked ExistingCar.
                                    if (retVal && CarData != null && CarData.ExistingCar)
                                    {
                                        CarDetailsOfDocuments carDetailsOfDocuments = new CarDetailsOfDocuments(CarData);

                                        if (!carDetailsOfDocuments.Save((int)NumberCycle.KindOfDocument, UniqueNr, conn, trans))
                                        {
                                            ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbSave()::Car data could not be saved. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            retVal = false;
                                        }
                                    }
                                }
                                catch(Exception exc)
                                {
                                    // Exceptions from the identity read or any later step are
                                    // logged here. retVal keeps the value it had when the
                                    // exception occurred, and that value decides between commit
                                    // and rollback below.
                                    ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbSave()::New value of 'autoAngebotNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbSave():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            //true: Commit executes this operation OR false: RollBack reset the database to the state before the transaction
                            if (retVal)
                                trans.Commit();
                            else
                                trans.Rollback();

                            cmd.Dispose();
                            conn.Close();
                            conn.Dispose();
                        }
                        catch (Exception exc)
                        {
                            ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbSave():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbSave()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbSave()::Offer number exists already in the database. The user have to choose an another offer number!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbSave(): For existing offer, you have to use update not insert!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// saves an text based offer
        /// </summary>
        /// <param name="autoOfferNr"></param>
        /// <param name="offerText"></param>
        /// <param name="conn"></param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        private bool SaveOfferText(long autoOfferNr, string offerText, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Inserts the single text row of a text offer into T_PauschalAngebotText, storing the
            // autoincrement key in column AngebotNr; that is the value the unique-number
            // constructor joins on. It runs in the caller's transaction and returns true only when
            // the row was inserted.
            bool retVal = false;
            try
            {
                string sSql = "INSERT INTO T_PauschalAngebotText (AngebotNr, offerText) " +
                                                            "VALUES (@AngebotNr, @offerText)";

                OleDbCommand cmd = new OleDbCommand(sSql, conn);
                cmd.Transaction = transaction;

                cmd.Parameters.Add(new OleDbParameter("@AngebotNr", autoOfferNr));
                cmd.Parameters.Add(new OleDbParameter("@offerText", offerText));

                if (cmd.ExecuteNonQuery() > 0)
                    retVal = true;

                cmd.Dispose();
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::SaveOfferText():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// stores the offer positions
        /// </summary>
        /// <param name="autoOfferNr"></param>
        /// <param name="rows"></param>
        /// <param name="conn"></param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        private bool SaveRows(long autoOfferNr, List<DocumentTableRow> rows, OleDbConnection conn, OleDbTransaction transaction) 
        {

            // Inserts every position of a new offer in the caller's transaction. After each insert
            // the new angebotszeilenNr is written into the row's PositionUniqueNr, so UpdateRows
            // can later recognise the in-memory rows. An empty list returns true. An exception
            // sets the result to false and stops at the current row, leaving the rollback to the
            // caller.
            bool retVal = true;
            try
            {
                string sSql = "INSERT INTO T_Angebotszeilen (autoAngebotNr, artikelNr, bezeichnung, artikelKategorie, beschreibung, einzelpreis, menge, einheit, nettoPreis, rabattProcent, rabattValue, mwstProcent, bruttoPreis, productGroupName, purchasePrice, lagerNr, producerProductNr) " +
                                                        "VALUES (@autoAngebotNr, @artikelNr, @bezeichnung, @artikelKategorie, @beschreibung, @einzelpreis, @menge, @einheit, @nettoPreis, @rabattProcent, @rabattValue, @mwstProcent, @bruttoPreis, @productGroupName, @purchasePrice, @lagerNr, @producerProductNr)";                
                OleDbCommand cmd;
                foreach (DocumentTableRow r in rows)
                {
                    // A new command is built per row so each insert starts with a fresh parameter
                    // set; the same command is then reused for the identity query.
                    cmd = new OleDbCommand(sSql, conn);
                    cmd.Transaction = transaction;

                    if (retVal)
                    {
                        cmd.Parameters.Add(new OleDbParameter("@autoAngebotNr", autoOfferNr));
                        cmd.Parameters.Add(new OleDbParameter("@artikelNr", r.ProductNr));
                        cmd.Parameters.Add(new OleDbParameter("@bezeichnung", r.Name));
                        cmd.Parameters.Add(new OleDbParameter("@artikelKategorie", r.ProductCategoryName));
                        cmd.Parameters.Add(new OleDbParameter("@beschreibung", r.ProductDescription));

                        OleDbParameter parameter = null;
                        if (ClsGlobal.cConfig.ResolveBruttoRoundingError)
                            parameter = new OleDbParameter("@einzelpreis", OleDbType.Double);
                        else
                            parameter = new OleDbParameter("@einzelpreis", OleDbType.Double);
                        ClsUtil mathFunctions = new ClsUtil();
                        // The unit price is passed through ClsUtil.RoundComercial with 8 and bound
                        // as a Double. The netto, rebate, brutto and purchase amounts below are
                        // bound as Currency parameters.
                        parameter.Value = mathFunctions.RoundComercial(r.PositionPrice, 8);
                        cmd.Parameters.Add(parameter);

                        cmd.Parameters.Add(new OleDbParameter("@menge", r.PositionQuantity));
                        cmd.Parameters.Add(new OleDbParameter("@einheit", r.Unit));
                        parameter = new OleDbParameter("@nettoPreis", OleDbType.Currency);
                        parameter.Value = r.PositionNettoAmount;
                        cmd.Parameters.Add(parameter);
                        cmd.Parameters.Add(new OleDbParameter("@rabattProcent", r.PositionRebattePercent));
                        parameter = new OleDbParameter("@rabattValue", OleDbType.Currency);
                        parameter.Value = r.PositionRebatteAmount;
                        cmd.Parameters.Add(parameter);
                        cmd.Parameters.Add(new OleDbParameter("@mwstProcent", r.PositionTaxPercent));
                        parameter = new OleDbParameter("@bruttoPreis", OleDbType.Currency);
                        parameter.Value = r.PositionBruttoAmount;
                        cmd.Parameters.Add(parameter);
                        cmd.Parameters.Add(new OleDbParameter("@productGroupName", r.ProductGroupName));
                        parameter = new OleDbParameter("@purchasePrice", OleDbType.Currency);
                        parameter.Value = r.PurchasePrice;
                        cmd.Parameters.Add(parameter);
                        // The warehouse number comes from WarehouseManagementDetails; a row whose
                        // details object is null throws here and makes SaveRows return false.
                        cmd.Parameters.Add(new OleDbParameter("@lagerNr", r.WarehouseManagementDetails.WarehouseNr));
                        cmd.Parameters.Add(new OleDbParameter("@producerProductNr", r.SupplierProductNr));

                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            cmd.CommandText = "SELECT @@IDENTITY";
                            try
                            {
                                r.PositionUniqueNr = long.Parse(cmd.ExecuteScalar().ToString());
                                retVal = true;
                            }
                            catch (Exception exc)
                            {
                                ClsLog.Instance.LOG_ERR("DocumentTableOffer::SaveRows()::New value of 'angebotszeilenNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                ClsLog.Instance.LOG_ERR("DocumentTableOffer::SaveRows():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        cmd.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::SaveRows():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// Updates an offer within the database.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public override bool DbUpdate(string connectionString)
        {
            // Wrapper that owns the connection and transaction around DbUpdate(conn, trans). That
            // overload catches its own exceptions and reports only through its result, so the
            // commit or rollback here depends solely on that boolean. The connection is opened
            // with the connection string from the global configuration.
            bool rslt = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            if (conn != null)
            {
                // All statements of the overload below run in this one transaction. It is
                // committed only when every step reports success and rolled back otherwise.
                OleDbTransaction transaction = conn.BeginTransaction();
                if (DbUpdate(conn, transaction))
                {
                    transaction.Commit();
                    rslt = true;
                }
                else
                {
                    transaction.Rollback();
                    rslt = false;
                }
                conn.Close();
                conn.Dispose();
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid").ToString(), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                rslt = false;
            }
            return rslt;
        }

        /// <summary>
        /// Updates the document on the caller's connection inside its transaction, which the
        /// caller commits or rolls back.
        /// </summary>
        public override bool DbUpdate(OleDbConnection conn, OleDbTransaction trans)
        {
            // Writes the header of an existing offer by autoAngebotNr, then its text or positions,
            // delivery address and car data, all inside the caller's transaction; it neither
            // commits nor rolls back. UniqueNr must be greater than 0. numberCycleYear and
            // numberCycleMonth are not in the SET list, so they keep the values from the insert or
            // from FillAdditionalNumberCycleFieldsOfOffer.
            bool retVal = false;
            try
            {
                if (conn != null)
                {
                    if (UniqueNr > 0)
                    {
                        // The parameters are added in the same order as the SET list, with the key
                        // for the WHERE clause added last.
                        string sSql = "UPDATE T_Angebot SET offerFirstPart=@offerFirstPart, angebotNr=@angebotNr, suffix=@suffix, " +
                                                    "reportDescTextOffer=@reportDescTextOffer, datum=@datum, personalNr=@personalNr, bearbeiter=@bearbeiter, " +
                                                    "kundenNr=@kundenNr, anrede=@anrede, kundenname=@kundenname, adresse=@adresse, plz=@plz, ort=@ort, " +
                                                    "land=@land, zuHanden=@zuHanden, uidNummer=@uidNummer, keinMwStVerrechnen=@keinMwStVerrechnen, kopfText=@kopfText, " +
                                                    "zahlungsbedingungText=@zahlungsbedingungText, fusszeileText=@fusszeileText, jobCreated=@jobCreated, " +
                                                    "billCreated=@billCreated, kindOfDocument=@kindOfDocument, pauschalAngebot=@pauschalAngebot, " +
                                                    "prefixContainsYear=@prefixContainsYear, prefixContainsMonth=@prefixContainsMonth, separator=@separator, " +
                                                    "shortDescription=@shortDescription, isDeliveryNoteCreated=@isDeliveryNoteCreated, totalAmountsInvisible=@totalAmountsInvisible " +
                                                   "WHERE autoAngebotNr = @autoAngebotNr";

                        OleDbCommand cmd = new OleDbCommand(sSql, conn);
                        cmd.Transaction = trans;

                        cmd.Parameters.Add(new OleDbParameter("@offerFirstPart", NumberCycle.Prefix));
                        cmd.Parameters.Add(new OleDbParameter("@angebotNr", NumberCycle.StartNr));
                        cmd.Parameters.Add(new OleDbParameter("@suffix", NumberCycle.Suffix));
                        cmd.Parameters.Add(new OleDbParameter("@reportDescTextOffer", TextBlock.ReportName));
                        cmd.Parameters.Add(new OleDbParameter("@datum", Date));
                        cmd.Parameters.Add(new OleDbParameter("@personalNr", Employee.EmployeeNr));
                        cmd.Parameters.Add(new OleDbParameter("@bearbeiter", Employee.WholeName));
                        // Same snapshot of customer and employee data as in DbSave, including the
                        // ToString fallback for a blank customer name.
                        ClsCustomer customer = (ClsCustomer)Receiver;
                        cmd.Parameters.Add(new OleDbParameter("@kundenNr", customer.CustomerNr));
                        cmd.Parameters.Add(new OleDbParameter("@anrede", customer.Salutation));
                        if (customer.CustomerName.Trim().Length > 0)
                            cmd.Parameters.Add(new OleDbParameter("@kundenname", customer.CustomerName));
                        else
                            cmd.Parameters.Add(new OleDbParameter("@kundenname", customer.ToString()));
                        cmd.Parameters.Add(new OleDbParameter("@adresse", customer.Address));
                        cmd.Parameters.Add(new OleDbParameter("@plz", customer.Zip));
                        cmd.Parameters.Add(new OleDbParameter("@ort", customer.Place));
                        cmd.Parameters.Add(new OleDbParameter("@land", customer.Country));
                        cmd.Parameters.Add(new OleDbParameter("@zuHanden", customer.ZuHanden));
                        cmd.Parameters.Add(new OleDbParameter("@uidNummer", customer.UIDNumber));
                        cmd.Parameters.Add(new OleDbParameter("@keinMwStVerrechnen", CalculateTaxActiv));
                        cmd.Parameters.Add(new OleDbParameter("@kopfText", TextBlock.Subject));
                        cmd.Parameters.Add(new OleDbParameter("@zahlungsbedingungText", TextBlock.PaymentTerms));
                        cmd.Parameters.Add(new OleDbParameter("@fusszeileText", TextBlock.Footer));
                        cmd.Parameters.Add(new OleDbParameter("@jobCreated", IsJobCreated));
                        cmd.Parameters.Add(new OleDbParameter("@billCreated", IsBillCreated));
                        cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", (int)TextBlock.KindOfDocument));
                        cmd.Parameters.Add(new OleDbParameter("@pauschalAngebot", IsTextOffer));
                        cmd.Parameters.Add(new OleDbParameter("@prefixContainsYear", NumberCycle.PrefixContainsYear));
                        cmd.Parameters.Add(new OleDbParameter("@prefixContainsMonth", NumberCycle.PrefixContainsMonth));
                        cmd.Parameters.Add(new OleDbParameter("@separator", NumberCycle.Separator));
                        cmd.Parameters.Add(new OleDbParameter("@shortDescription", shortDescription));
                        cmd.Parameters.Add(new OleDbParameter("@isDeliveryNoteCreated", IsDeliveryNoteCreated));
                        cmd.Parameters.Add(new OleDbParameter("@totalAmountsInvisible", TotalAmountsInvisible));

                        cmd.Parameters.Add(new OleDbParameter("@autoAngebotNr", UniqueNr));

                        // When no header row matches, retVal stays false and the dependent rows
                        // are not touched.
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            // A text offer only has its existing T_PauschalAngebotText row
                            // updated; no text row is inserted here. A position offer goes through
                            // UpdateRows, which updates known rows and inserts new ones.
                            if (IsTextOffer)
                            {
                                if (UpdateTextOfferContent(UniqueNr, TextOfferContent, conn, trans))
                                    retVal = true;
                            }
                            else
                            {
                                if (UpdateRows(UniqueNr, DocumentPositions, conn, trans))
                                    retVal = true;
                            }

                            // Same delivery address handling as in DbSave: written only when the
                            // bill address is not used, updated if a row for this key and kind
                            // exists, and saved otherwise.
                            if (retVal && !UseCustomerBillAddress)
                            {
                                DocumentCustomerDeliveryAddresses documentCustomerDeliveryAddresses = new DocumentCustomerDeliveryAddresses();
                                documentCustomerDeliveryAddresses.DeliveryAddress = customer.DeliveryAddress;
                                documentCustomerDeliveryAddresses.UniqueDocumentNumber = UniqueNr;
                                documentCustomerDeliveryAddresses.KindOfDocument = (int)NumberCycle.KindOfDocument;
                                if (documentCustomerDeliveryAddresses.Exist(UniqueNr, (int)TextBlock.KindOfDocument, conn, trans))
                                {
                                    if (!documentCustomerDeliveryAddresses.Update(conn, trans))
                                    {
                                        ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbUpdate()::customer delivery address could not be updated. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        retVal = false;
                                    }
                                }
                                else
                                {
                                    if (!documentCustomerDeliveryAddresses.Save(conn, trans))
                                    {
                                        ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbUpdate()::customer delivery address could not be saved. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        retVal = false;
                                    }
                                }
                            }

                            // Car data is updated here rather than saved; a CarData object without
                            // ExistingCar is skipped.
                            if (retVal && CarData != null && CarData.ExistingCar)
                            {
                                CarDetailsOfDocuments carDetailsOfDocuments = new CarDetailsOfDocuments(CarData);

                                if(!carDetailsOfDocuments.Update((int)NumberCycle.KindOfDocument, UniqueNr, conn, trans))
                                {
                                    ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbUpdate()::Car data could not be updated. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    retVal = false;
                                }                                
                            }
                        }

                        cmd.Dispose();
                        cmd = null;
                    }
                    else
                    {                        
                        ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbUpdate(): For existing offer, the unique offer number must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbUpdate()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbUpdate():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// saves an updated text based offer
        /// </summary>
        /// <param name="autoOfferNr"></param>
        /// <param name="offerText"></param>
        /// <param name="conn"></param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        private bool UpdateTextOfferContent(long autoOfferNr, string offerText, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Updates the text of a text offer in the caller's transaction, matching AngebotNr
            // against the autoincrement key. The command receives its parameters before its
            // connection and SQL text are set. The parameters are still added in placeholder
            // order, text first and key second. When no row is changed, that is only logged.
            bool retVal = true;
            try
            {
                string sSql = "UPDATE T_PauschalAngebotText SET offerText=@offerText WHERE AngebotNr=@AngebotNr";

                OleDbCommand cmd = new OleDbCommand();
                cmd.Transaction = transaction;
                cmd.Parameters.Add(new OleDbParameter("@offerText", offerText));
                cmd.Parameters.Add(new OleDbParameter("@AngebotNr", autoOfferNr));
                cmd.Connection = conn;
                cmd.CommandText = sSql;
                if (cmd.ExecuteNonQuery() > 0)
                    retVal = true;
                else
                    ClsLog.Instance.LOG_ERR("DocumentTableOffer::UpdateTextOfferContent()::Following text offer could not be updated: " + autoOfferNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                cmd.Dispose();
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::UpdateTextOfferContent():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// stores the updated offer positions
        /// </summary>
        /// <param name="autoOfferNr"></param>
        /// <param name="rows"></param>
        /// <param name="conn"></param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        private bool UpdateRows(long autoOfferNr, List<DocumentTableRow> rows, OleDbConnection conn, OleDbTransaction transaction) 
        {

            // Saves the positions of an existing offer row by row in the caller's transaction.
            // Rows removed from the list are not deleted here. The insert variable is true when a
            // row is updated and false when it is inserted. After an insert, the new
            // angebotszeilenNr is read back into the row.
            bool retVal = true;
            try
            {
                string sSql = "", sSqlInsert = "", sSqlUpdate = "";

                sSqlInsert = "INSERT INTO T_Angebotszeilen (autoAngebotNr, artikelNr, bezeichnung, artikelKategorie, beschreibung, einzelpreis, menge, einheit, nettoPreis, rabattProcent, rabattValue, mwstProcent, bruttoPreis, productGroupName, purchasePrice, lagerNr, producerProductNr) " +
                                                                    "VALUES (@autoAngebotNr, @artikelNr, @bezeichnung, @artikelKategorie, @beschreibung, @einzelpreis, @menge, @einheit, @nettoPreis, @rabattProcent, @rabattValue, @mwstProcent, @bruttoPreis, @productGroupName, @purchasePrice, @lagerNr, @producerProductNr)";
                sSqlUpdate = "UPDATE T_Angebotszeilen SET autoAngebotNr=@autoAngebotNr, artikelNr=@artikelNr, bezeichnung=@bezeichnung, artikelKategorie=@artikelKategorie, beschreibung=@beschreibung, einzelpreis=@einzelpreis, menge=@menge, einheit=@einheit, nettoPreis=@nettoPreis, rabattProcent=@rabattProcent, rabattValue=@rabattValue, mwstProcent=@mwstProcent, bruttoPreis=@bruttoPreis, productGroupName=@productGroupName, purchasePrice=@purchasePrice, lagerNr=@lagerNr, producerProductNr=@producerProductNr WHERE angebotszeilenNr=@angebotszeilenNr";

                OleDbCommand cmd;
                bool insert = true;
                foreach (DocumentTableRow r in rows)
                {
                    insert = true;
                    if (retVal)
                    {
                        // A row whose PositionUniqueNr is greater than 0 and is found for this
                        // offer by DbExistPosition is updated. A key of 0 or less, or one not
                        // found for this offer, leads to an insert. Example: a row loaded with key
                        // 55 updates angebotszeilenNr 55, while a newly added row with key 0 is
                        // inserted and then receives its new key. DbExistPosition opens its own
                        // connection from conn.ConnectionString, outside this transaction.
                        if (r.PositionUniqueNr > 0)
                        {
                            if (DbExistPosition(autoOfferNr, r.PositionUniqueNr, conn.ConnectionString))
                            {
                                sSql = sSqlUpdate; //must be a record for this product and an specific document number, otherwise its new
                            }
                            else
                            {
                                sSql = sSqlInsert;
                                insert = false;
                            }
                        }
                        else
                        {
                            sSql = sSqlInsert;
                            insert = false;
                        }
                        // Update and insert share one parameter list; the row key is added last
                        // for the WHERE clause of the update.
                        cmd = new OleDbCommand(sSql, conn);
                        cmd.Transaction = transaction;

                        cmd.Parameters.Add(new OleDbParameter("@autoAngebotNr", autoOfferNr));
                        cmd.Parameters.Add(new OleDbParameter("@artikelNr", r.ProductNr));
                        cmd.Parameters.Add(new OleDbParameter("@bezeichnung", r.Name));
                        cmd.Parameters.Add(new OleDbParameter("@artikelKategorie", r.ProductCategoryName));
                        cmd.Parameters.Add(new OleDbParameter("@beschreibung", r.ProductDescription));

                        OleDbParameter parameter = null;  
                        if (ClsGlobal.cConfig.ResolveBruttoRoundingError)
                            parameter = new OleDbParameter("@einzelpreis", OleDbType.Double);
                        else
                            parameter = new OleDbParameter("@einzelpreis", OleDbType.Double);
                        ClsUtil mathFunctions = new ClsUtil();
                        parameter.Value = mathFunctions.RoundComercial(r.PositionPrice, 8);
                        cmd.Parameters.Add(parameter);

                        cmd.Parameters.Add(new OleDbParameter("@menge", r.PositionQuantity));
                        cmd.Parameters.Add(new OleDbParameter("@einheit", r.Unit));
                        parameter = new OleDbParameter("@nettoPreis", OleDbType.Currency);
                        parameter.Value = r.PositionNettoAmount;
                        cmd.Parameters.Add(parameter);
                        cmd.Parameters.Add(new OleDbParameter("@rabattProcent", r.PositionRebattePercent));
                        parameter = new OleDbParameter("@rabattValue", OleDbType.Currency);
                        parameter.Value = r.PositionRebatteAmount;
                        cmd.Parameters.Add(parameter);
                        cmd.Parameters.Add(new OleDbParameter("@mwstProcent", r.PositionTaxPercent));
                        parameter = new OleDbParameter("@bruttoPreis", OleDbType.Currency);
                        parameter.Value = r.PositionBruttoAmount;
                        cmd.Parameters.Add(parameter);
                        cmd.Parameters.Add(new OleDbParameter("@productGroupName", r.ProductGroupName));
                        parameter = new OleDbParameter("@purchasePrice", OleDbType.Currency);
                        parameter.Value = r.PurchasePrice;
                        cmd.Parameters.Add(parameter);
                        cmd.Parameters.Add(new OleDbParameter("@lagerNr", r.WarehouseManagementDetails.WarehouseNr));
                        cmd.Parameters.Add(new OleDbParameter("@producerProductNr", r.SupplierProductNr));
                        cmd.Parameters.Add(new OleDbParameter("@angebotszeilenNr", r.PositionUniqueNr));

                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            // Only inserted rows read SELECT @@IDENTITY back into
                            // PositionUniqueNr, so a second DbUpdate updates those rows instead of
                            // inserting them again.
                            if (!insert)
                            {
                                cmd.CommandText = "SELECT @@IDENTITY";
                                try
                                {
                                    r.PositionUniqueNr = long.Parse(cmd.ExecuteScalar().ToString());
                                }
                                catch (Exception exc)
                                {
                                    ClsLog.Instance.LOG_ERR("DocumentTableOffer::UpdateRows()::New value of 'angebotszeilenNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    ClsLog.Instance.LOG_ERR("DocumentTableOffer::UpdateRows():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            else
                            {
                                retVal = true;
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("DocumentTableOffer::UpdateRows()::Following position could not be updated: " + r.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                        cmd.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::UpdateRows():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        public override bool DbExist(long uniqueNumber, string connectionString)
        {
            // Checks by the key autoAngebotNr on its own connection and returns true when any row
            // matches. A key of 0 or less is logged and gives false without a query.
            bool retVal = false;
            try
            {
                if (uniqueNumber > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                    string sSql = "SELECT * FROM T_Angebot WHERE autoAngebotNr = @autoAngebotNr";

                    OleDbCommand cmd = new OleDbCommand(sSql, conn);
                    cmd.Parameters.Add(new OleDbParameter("@autoAngebotNr", uniqueNumber));
                    OleDbDataReader sqlReader = cmd.ExecuteReader();

                    while (sqlReader.Read())
                    {
                        retVal = true;
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbExist(long): Document unique number must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbExist(long):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }
        public override bool DbExistPosition(long documentUniqueNumber, long positionUniqueNumber, string connectionString)
        {
            // A position counts only when its angebotszeilenNr belongs to the given offer key.
            // Both numbers must be greater than 0; otherwise the result is false without a query.
            bool retVal = false;
            try
            {
                if ((documentUniqueNumber > 0) && (positionUniqueNumber > 0))
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    if (conn != null)
                    {
                        string sSql = "SELECT * FROM T_Angebotszeilen WHERE angebotszeilenNr = @angebotszeilenNr AND autoAngebotNr = @autoAngebotNr";

                        OleDbCommand cmd = new OleDbCommand(sSql, conn);
                        cmd.Parameters.Add(new OleDbParameter("@angebotszeilenNr", positionUniqueNumber));
                        cmd.Parameters.Add(new OleDbParameter("@autoAngebotNr", documentUniqueNumber));
                        OleDbDataReader sqlReader = cmd.ExecuteReader();

                        while (sqlReader.Read())
                        {
                            retVal = true;
                        }

                        sqlReader.Close();
                        sqlReader.Dispose();
                        cmd.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbExistPosition(long, long)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbExistPosition(long, long): Document unique number and position unique number must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbExistPosition(long, long):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }
        /// <summary>
        /// To avoid situation, that the document number exists already in the database
        /// </summary>
        /// <param name="offerNr"></param>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public override bool DbExist(string offerNr, string connectionString)
        {
            // Checks the visible number angebotNr before a new offer is inserted. The string must
            // be non-empty, numeric according to ClsUtil.IsNumeric, and parse to a value greater
            // than 0. Example: "abc" is rejected and logged, and "0" fails the greater-than-zero
            // test. A null string throws in Trim, and the catch returns false. The query is bound
            // with the string as passed, not the parsed number.
            bool retVal = false;
            try
            {
                ClsUtil utilities = new ClsUtil();
                if ((offerNr.Trim().Length > 0) && (utilities.IsNumeric(offerNr)))
                {
                    if (long.Parse(offerNr) > 0)
                    {
                        OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                        if (conn != null)
                        {
                            string sSql = "SELECT * FROM T_Angebot WHERE angebotNr = @angebotNr";

                            OleDbCommand cmd = new OleDbCommand(sSql, conn);
                            cmd.Parameters.Add(new OleDbParameter("@angebotNr", offerNr));
                            OleDbDataReader sqlReader = cmd.ExecuteReader();

                            while (sqlReader.Read())
                            {
                                retVal = true;
                            }

                            sqlReader.Close();
                            sqlReader.Dispose();
                            cmd.Dispose();
                            conn.Close();
                            conn.Dispose();
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbExist(string, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbExist(string, string): Document offer number must be numeric and greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbExist(string, string): Document offer number must be numeric!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::DbExist(string, string):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }
        /// <summary>
        /// Deletes the offer within one transaction.
        /// We return true if it could be deleted and false if not
        /// </summary>
        /// <param name="uniqueNumber"></param>
        /// <param name="connectionString"></param>
        /// <returns></returns>        
        public override bool DbDelete(long uniqueNumber, string connectionString)
        {
            // Deletes the offer given by uniqueNumber in one transaction: first its text row or
            // positions, chosen by this object's IsTextOffer, then the header. The guard checks
            // this object's UniqueNr rather than uniqueNumber. The header is deleted only when the
            // first delete removed at least one row, so an offer with no child rows stays and the
            // transaction is rolled back. Delivery address and car data rows are not touched.
            bool retVal = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    OleDbTransaction trans = conn.BeginTransaction();
                    if (UniqueNr > 0)
                    {
                        string sSql = "";
                        if (IsTextOffer)
                            sSql = "DELETE FROM T_PauschalAngebotText WHERE AngebotNr = @autoAngebotNr";
                        else
                            sSql = "DELETE FROM T_Angebotszeilen WHERE autoAngebotNr = @autoAngebotNr";

                        OleDbCommand cmd = new OleDbCommand(sSql, conn);
                        cmd.Transaction = trans;
                        cmd.Parameters.Add(new OleDbParameter("@autoAngebotNr", uniqueNumber));

                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            sSql = "DELETE FROM T_Angebot WHERE autoAngebotNr = @autoOfferNr";
                            cmd = new OleDbCommand(sSql, conn);
                            cmd.Transaction = trans;
                            cmd.Parameters.Add(new OleDbParameter("@autoOfferNr", uniqueNumber));

                            if (cmd.ExecuteNonQuery() > 0)
                                retVal = true;
                        }
                        cmd.Dispose();
                    }
                    else
                    {                        
                        ClsLog.Instance.LOG_ERR("DocumentTableOffer::Delete(long, string):Offer-Nr must be greater than 0!", ClsGlobal.COMPONENT_OFFER);
                    }

                    //true: Commit executes this operation OR false: RollBack reset the database to the state before the transaction
                    if (retVal)
                        trans.Commit();
                    else
                        trans.Rollback();

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                   MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                   retVal = false;
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::Delete(long, string):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_OFFER);
            }

            return retVal;
        }
        public override bool DbDelete(string connectionString)
        {
            // Deletes this object's offer by UniqueNr. Unlike the overload above, the header
            // delete runs whatever the child delete returned, so offers without child rows are
            // removed too. Success depends only on the header delete.
            bool retVal = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    OleDbTransaction trans = conn.BeginTransaction();
                                        
                    if (UniqueNr > 0)
                    {
                        string sSql = "";
                        if (IsTextOffer)
                            sSql = "DELETE FROM T_PauschalAngebotText WHERE AngebotNr = @autoAngebotNr";
                        else
                            sSql = "DELETE FROM T_Angebotszeilen WHERE autoAngebotNr = @autoAngebotNr";

                        OleDbCommand cmd = new OleDbCommand(sSql, conn);
                        cmd.Transaction = trans;
                        cmd.Parameters.Add(new OleDbParameter("@autoAngebotNr", UniqueNr));

                        cmd.ExecuteNonQuery();
                        sSql = "DELETE FROM T_Angebot WHERE autoAngebotNr = @autoOfferNr";
                        cmd = new OleDbCommand(sSql, conn);
                        cmd.Transaction = trans;
                        cmd.Parameters.Add(new OleDbParameter("@autoOfferNr", UniqueNr));

                        if (cmd.ExecuteNonQuery() > 0)
                            retVal = true;

                        cmd.Dispose();
                    }
                    else
                    {                        
                        ClsLog.Instance.LOG_ERR("DocumentTableOffer::Delete(string):Offer-Nr must be greater than 0!", ClsGlobal.COMPONENT_OFFER);
                    }

                    //true: Commit executes this operation OR false: RollBack reset the database to the state before the transaction
                    if (retVal)
                        trans.Commit();
                    else
                        trans.Rollback();

                    conn.Close();
                    conn.Dispose();
                }
                else
                {                    
                   MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                   retVal = false;
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("DocumentTableOffer::Delete(string):\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_OFFER);
            }

            return retVal;
        }

        /// <summary>
        /// Checks if the tax calculation flag of the offer is set
        /// </summary>
        /// <param name="uniqueNr"></param>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public bool IsCalculateTaxActivated(long uniqueNr, string connectionString)
        {
            // Returns true only when the offer row exists and keinMwStVerrechnen is true: the
            // query filters on that value, and the loaded offer's CalculateTaxActiv is read from
            // the same column. No matching row gives false. The offer is loaded in full for this
            // check, and unlike most methods here there is no try block, so database errors reach
            // the caller.
            bool retVal = false;

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            string sSql = "SELECT * FROM T_Angebot WHERE autoAngebotNr=@autoAngebotNr AND keinMwStVerrechnen=@mwstVerrechnen";

            OleDbCommand cmd = new OleDbCommand(sSql, conn);
            cmd.Parameters.Add(new OleDbParameter("@autoAngebotNr", uniqueNr));
            cmd.Parameters.Add(new OleDbParameter("@mwstVerrechnen", true));
            OleDbDataReader sqlReader = cmd.ExecuteReader();

            while (sqlReader.Read())
            {
                DocumentTableOffer offer = new DocumentTableOffer(sqlReader, conn);
                retVal = offer.CalculateTaxActiv;
            }

            sqlReader.Close();
            sqlReader.Dispose();
            cmd.Dispose();
            conn.Close();
            conn.Dispose();

            return retVal;
        }
        public override long DbGetNextPrimaryKeyNumber(string connectionString)
        {
            // Returns the number after the highest angebotNr, for use as the next visible offer
            // number. It returns 1 when the scalar is not numeric according to ClsUtil.IsNumeric,
            // and -1 on an error or a missing connection. Example: a highest angebotNr of 41 gives
            // 42. The scalar query runs twice, once for the numeric test and once for the
            // conversion.
            long retVal = -1;

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            if (conn != null)
            {
                // Clng converts angebotNr to a long inside the query, so MAX compares the values
                // as numbers.
                string sSql = "SELECT MAX(Clng(angebotNr)) FROM T_Angebot";

                try
                {
                    OleDbCommand cmd = new OleDbCommand(sSql, conn);
                    cmd.CommandTimeout = 0;
                    ClsUtil utilities = new ClsUtil();
                    if (utilities.IsNumeric(cmd.ExecuteScalar()))
                        retVal = (System.Convert.ToInt64(cmd.ExecuteScalar()) + 1);
                    else
                        retVal = 1;

                    cmd.Dispose();
                }
                catch (Exception exc)
                {
                    retVal = -1;
                    ClsLog.Instance.LOG_ERR("DocumentTableOffer::GetNextPrimaryKeyNumber():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                }
            }
            else
            {                
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                retVal = -1;
            }
            return retVal;
        }
    }
}

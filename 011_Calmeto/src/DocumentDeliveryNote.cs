using System;
using System.Collections.Generic;
using System.Linq;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Klasse zur Behandlung von den Lieferscheinen.
    /// </summary>
    public class DocumentDeliveryNote : DocumentTable
    {
        #region Attributes

        /// <summary>
        /// Die Telefonnummer und die Zeitbereich des Kunden speichern sich in diesem Attribut.
        /// </summary>
        private string shortDescription = "";

        /// <summary>
        /// True, wenn zu diesem Lieferschein eine Rechnung erstellt wurde.
        /// </summary>
        private bool isBillCreated = false;

        /// <summary>
        /// Die Rechnungsnummer zu den Tagesrechnungen.
        /// </summary>
        private string billNumber = "";

        /// <summary>
        /// Die Bezeichnung des Referenzbeleges.
        /// </summary>
        private string referenceDocument = "";

        /// <summary>
        /// Die Nummer des Referenzbeleges.
        /// </summary>
        private string referenceNumber = "";

        /// <summary>
        /// Wird für die Reports beim Filtern der Lieferscheinpositionen verwendet!
        /// </summary>
        private int pos = -1;

        /// <summary>
        /// Diese Variable wird als Liste verwendet, um spezielle Aufgaben durchzuführen (z.B Sammelrechnung erstellen).
        /// Dabei wird ermittelt, ob der betroffene Lieferschein von einem Record in der Liste fortlaufend ausgewählt wurde!
        /// </summary>
        private bool isChecked = false;

        /// <summary>
        /// Beinhaltet die Gesamtnetto-Betrag (nur bei Reports-filter-Modus von Bedeutung)
        /// </summary>
        private decimal totalRangeNettoAmount = decimal.Zero;

        /// <summary>
        /// Beinhaltet den Gesamtsteuer-Betrag (nur bei Reports-filter-Modus von Bedeutung)
        /// </summary>
        private decimal totalRangeTaxAmount = decimal.Zero;

        /// <summary>
        /// Beinhaltet den Gesamtbrutto-Betrag (nur bei Reports-filter-Modus von Bedeutung)
        /// </summary>
        private decimal totalRangeBruttoAmount = decimal.Zero;

        /// <summary>
        /// Damit man nur die abgerufene Lieferscheine aus der Datenbank holen kann, werden diese Variable verwendet.
        /// Diese Variable ist für die "GetAllDeliveryNotes"-Methode gedacht mit entspechendem Übergabeparameter (true oder false).
        /// </summary>
        private bool fetchAllDataFromDatabase = true;

        #endregion

        #region Constructor 

        /// <summary>
        /// Defaulkonstructor, die paar verdatenbankrelevante Atribute erzeugt.
        /// </summary>
        public DocumentDeliveryNote()
        {
            //Positionsnummer
            pos = -1;
            // pos stays -1 until a GetAllDeliveryNotes overload numbers the note. The other
            // defaults restate the field initializers, so a new note has no bill number, no
            // reference document, is not a copy and is not selected for a collective bill.
            shortDescription = "";
            isBillCreated = false;
            referenceDocument = "";
            referenceNumber = "";
            billNumber = "";
            IsCopyOfDocument = false;
            isChecked = false;

            //Globale einstellungen übergeben
            UseCustomerRebatte = ClsGlobal.cConfig.UseCustomerRebate;
            // The rebate flags are read from the global configuration when the object is built. A
            // configuration change afterwards does not reach an existing object, while
            // SetProperties reads the configuration again on every load.
            UseProductRebatte = ClsGlobal.cConfig.UseProductRebate;

            // A new note starts without cash discount: IsSkontoUsed is false and SkontoPercent is
            // 0 until a caller sets them.
            IsSkontoUsed = false;
            SkontoPercent = 0;
            // The range totals only gain meaning on the instance on which a GetAllDeliveryNotes
            // overload is called, where they collect the sums of the listed notes; here they start
            // at zero.
            totalRangeNettoAmount = decimal.Zero;
            totalRangeTaxAmount = decimal.Zero;
            totalRangeBruttoAmount = decimal.Zero;

            //Erstellt Nummernkreis-Objekt
            ClsNumberCycles nrCycle = new ClsNumberCycles(Documents.Lieferschein);
            // The number cycle is created for the Lieferschein document kind. Its StartNr is the
            // visible note number that DbSave stores as deliveryNoteNr and that ToString returns.
            NumberCycle = nrCycle;

            //neue Lieferscheinnummer aus der Datenbank holen
            long newNr = DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);

            // DbGetNextPrimaryKeyNumber runs a query, so every parameterless construction costs
            // one database round trip. It returns the highest stored deliveryNoteNr plus one, 1
            // for a non-numeric maximum and -1 on failure. Only values above 1 replace the start
            // number: with 41 stored the new note gets 42, while a result of 1 or -1 leaves the
            // StartNr that ClsNumberCycles chose.
            if (newNr > 1)
                NumberCycle.StartNr = newNr;

            //Kundenobjekt anlegen
            Receiver = new ClsCustomer();

            //Textbausteine anlegen
            ClsTextBlocks txtBlock = new ClsTextBlocks(Documents.Lieferschein);
            // The text blocks (report name, subject, payment terms, footer) are created for the
            // same document kind; DbSave and DbUpdate read them when writing the header row, and
            // SetProperties fills them on a full load.
            TextBlock = txtBlock;
        }

        /// <summary>
        /// Konstruktor, der alle Objekte von DocumentDeliveryNote als Params übergeben bekommt.
        /// Deep Copy Konstruktor, der von einem anderen Objekt kopieren kann
        /// </summary>
        /// <param name="documentDeliveryNote">Ein beliebiges DocumentDeliveryNote-Objekt, dessen Daten kopiert werden!</param>
        public DocumentDeliveryNote(DocumentDeliveryNote documentDeliveryNote)
            : base((DocumentTable)documentDeliveryNote)
        {
            // If any step below throws, the exception is logged and the copy stays partly filled;
            // the caller gets no other signal than the log entry.
            try
            {
                // NumberCycle, TextBlock, every position, the customer and the employee are
                // rebuilt through their own copy constructors; CarData further down is the only
                // member assigned directly.
                NumberCycle = new ClsNumberCycles(documentDeliveryNote.NumberCycle);
                // UniqueNr is taken over unchanged, so the copy refers to the same database row as
                // its source. DbUpdate on the copy writes over that row, while DbSave refuses the
                // copy whenever ExistingDocument, copied below, is true.
                UniqueNr = documentDeliveryNote.UniqueNr;

                TextBlock = new ClsTextBlocks(documentDeliveryNote.TextBlock);

                //Positionen-Deep-Copy
                DocumentPositions = new List<DocumentTableRow>();
                DocumentTableRow dtr;
                // The positions go into a fresh list one by one through AddPosition. Each receives
                // the source's CalculateTaxActiv before it is added, because this object's own
                // CalculateTaxActiv is only assigned further down.
                foreach (DocumentTableRow row in documentDeliveryNote.DocumentPositions)
                {
                    dtr = new DocumentTableRow(row);
                    dtr.CalculateTax = documentDeliveryNote.CalculateTaxActiv;
                    AddPosition(dtr);
                }

                // The collective-bill selection is carried over here, whereas SetProperties clears
                // it on every load.
                isChecked = documentDeliveryNote.IsChecked;
                IsCanceled = documentDeliveryNote.IsCanceled;
                isBillCreated = documentDeliveryNote.IsBillCreated;
                billNumber = documentDeliveryNote.BillNumber;
                referenceDocument = documentDeliveryNote.ReferenceDocument;
                referenceNumber = documentDeliveryNote.ReferenceNumber;

                ShortDescription = documentDeliveryNote.ShortDescription;
                CalculateTaxActiv = documentDeliveryNote.CalculateTaxActiv;

                UseCustomerRebatte = documentDeliveryNote.UseCustomerRebatte;
                UseProductRebatte = documentDeliveryNote.UseProductRebatte;

                //Kunden-DeepCopy
                ClsCustomer cust = new ClsCustomer((ClsCustomer)documentDeliveryNote.Receiver);
                // The copied customer's tax flag follows this note's CalculateTaxActiv, which was
                // copied from the source a few statements earlier.
                cust.CalculateTax = CalculateTaxActiv;
                Receiver = cust;

                Employee = new ClsEmployee(documentDeliveryNote.Employee);
                ExistingDocument = documentDeliveryNote.ExistingDocument;
                IsCopyOfDocument = documentDeliveryNote.IsCopyOfDocument;

                //Skonto
                IsSkontoUsed = documentDeliveryNote.IsSkontoUsed;
                SkontoPercent = documentDeliveryNote.SkontoPercent;

                // The totals are assigned after all positions were added, so the copy ends up with
                // the source's stored totals whatever AddPosition computed from the rows.
                TotalBruttoAmount = documentDeliveryNote.TotalBruttoAmount;
                TotalNettoAmount = documentDeliveryNote.TotalNettoAmount;
                TotalTaxAmount = documentDeliveryNote.TotalTaxAmount;
                UseCustomerBillAddress = documentDeliveryNote.UseCustomerBillAddress;

                // The range totals are copied as well, so a copy of an instance that built a list
                // keeps that list's sums.
                totalRangeBruttoAmount = documentDeliveryNote.TotalRangeBruttoAmount;
                totalRangeNettoAmount = documentDeliveryNote.TotalRangeNettoAmount;
                totalRangeTaxAmount = documentDeliveryNote.TotalRangeTaxAmount;

                //Car data
                IsKfzModulInUse = documentDeliveryNote.IsKfzModulInUse;

                // CarData is taken over only when the source has one, and then directly rather
                // than through a copy constructor as the other members are.
                if (documentDeliveryNote.CarData != null)
                    CarData = documentDeliveryNote.CarData;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DocumentDeliveryNote(DocumentDeliveryNote):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Konstruktor, um bestimmter Lieferschein aus der Datenbank anhand der autonummer holen kann.
        /// </summary>
        /// <param name="autoDeliveryNoteNr">Die Autonummer des Lieferscheins</param>
        /// <param name="isKfzModulInUse">true, wenn das Fahrzeugmodul aktiv ist</param>
        public DocumentDeliveryNote(long autoDeliveryNoteNr, bool isKfzModulInUse)
        {
            try
            {
                // An auto number of zero or less loads nothing; none of the setup done by the
                // parameterless constructor runs in that case either, so the object holds only
                // what the base class and the field initializers give it.
                if (autoDeliveryNoteNr > 0)
                {
                    // IsKfzModulInUse has to be set before SetProperties, which decides on this
                    // flag whether to look up car details.
                    IsKfzModulInUse = isKfzModulInUse;

                    // This constructor opens its own connection; SetProperties uses it for the
                    // customer, address, position and car lookups, and it is closed at the end of
                    // a successful load.
                    OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    string sqlString = "SELECT * FROM T_DeliveryNote WHERE autoDeliveryNoteNr=@autoDeliveryNoteNr";
                    OleDbCommand dbCmd = new OleDbCommand(sqlString, conn);
                    dbCmd.Parameters.Add(new OleDbParameter("@autoDeliveryNoteNr", autoDeliveryNoteNr));

                    OleDbDataReader sqlReader = dbCmd.ExecuteReader();

                    // The result of Read is not checked. When no row has this auto number,
                    // SetProperties cannot read the columns and logs the failure; DbDelete(long,
                    // string) compares UniqueNr afterwards to detect such a failed load.
                    sqlReader.Read();

                    //Objekt mit Werten befüllen
                    SetProperties(sqlReader, conn);

                    sqlReader.Close();
                    sqlReader.Dispose();
                    dbCmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DocumentDeliveryNote(long):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Fills the note from the row the caller's reader currently stands on, with
        /// fetchAllDataFromDatabase left at true, so customer details, delivery address, employee,
        /// positions and, when IsKfzModulInUse is set, car data are fetched through conn as well.
        /// The caller owns reader and connection and must have called Read before.
        /// </summary>
        public DocumentDeliveryNote(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                //Objekt mit Werten befüllen
                SetProperties(sqlReader, conn);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DocumentDeliveryNote(OleDbDataReader):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Ist für GetAllDeliveryNotes(string, DateTime, DateTime, string, bool)-Methode gedacht
        /// </summary>
        /// <param name="sqlReader">OleDbDataReader-Objekt</param>
        /// <param name="conn">OleDbConnection-Objekt</param>
        /// <param name="fetchAllDataFromDatabase">true, wenn alle Daten aus der Datenbank geholt werden sollen</param>
        public DocumentDeliveryNote(OleDbDataReader sqlReader, OleDbConnection conn, bool fetchAllDataFromDatabase)
        {
            try
            {
                // The flag only applies during this one SetProperties call. With false, the load
                // skips text blocks, customer details, contact data, delivery address, Skonto
                // values, employee and positions, and reads just the columns a list needs.
                this.fetchAllDataFromDatabase = fetchAllDataFromDatabase;

                //Objekt mit Werten befüllen
                SetProperties(sqlReader, conn);

                // SetProperties catches its own exceptions, so this reset to the default of true
                // is also reached after a failed load.
                this.fetchAllDataFromDatabase = true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DocumentDeliveryNote(OleDbDataReader):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }
        }

        /// <summary>
        /// Diese Methode setzt die Parameter des Objektes "deliveryNote"
        /// </summary>
        /// <param name="sqlReader">OleDbDataReader-Objekt</param>
        /// <param name="conn">OleDbConnection-Objekt</param>
        private void SetProperties(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                // ExistingDocument is set before any column is read, so even a load that fails
                // halfway marks the object as stored and DbSave will refuse it.
                ExistingDocument = true;
                // UniqueNr is the table's auto number. It keys the delivery address, positions and
                // car details fetched further down, so it must be read before them.
                UniqueNr = long.Parse(sqlReader["autoDeliveryNoteNr"].ToString());
                shortDescription = sqlReader["shortDescription"].ToString();

                // A stored "-1" is read back as an empty short description.
                if (shortDescription == "-1")
                    shortDescription = "";

                //Nummernkreis-Instanz erstellen
                NumberCycle = new ClsNumberCycles(Documents.Lieferschein, conn);
                // prefix and deliveryNoteNr are read without a DBNull test; deliveryNoteNr becomes
                // NumberCycle.StartNr and must parse as a long, or the rest of the load is
                // skipped.
                NumberCycle.Prefix = sqlReader["prefix"].ToString();
                NumberCycle.StartNr = long.Parse(sqlReader["deliveryNoteNr"].ToString());

                // The optional number cycle columns are copied only when they are not DBNull; a
                // null column keeps the value the ClsNumberCycles constructor gave.
                if (!sqlReader["suffix"].Equals(DBNull.Value)) NumberCycle.Suffix = sqlReader["suffix"].ToString();
                if (!sqlReader["prefixContainsYear"].Equals(DBNull.Value))
                    NumberCycle.PrefixContainsYear = bool.Parse(sqlReader["prefixContainsYear"].ToString());
                if (!sqlReader["prefixContainsMonth"].Equals(DBNull.Value))
                    NumberCycle.PrefixContainsMonth = bool.Parse(sqlReader["prefixContainsMonth"].ToString());
                if (!sqlReader["separator"].Equals(DBNull.Value))
                    NumberCycle.Separator = sqlReader["separator"].ToString();

                // numberCycleYear and numberCycleMonth may be null in rows that
                // FillAdditionalNumberCycleFieldsOfDeliveryNote has not yet completed from the
                // creation date.
                if (!sqlReader["numberCycleYear"].Equals(DBNull.Value))
                    NumberCycle.NumberCycleYear = int.Parse(sqlReader["numberCycleYear"].ToString());
                if (!sqlReader["numberCycleMonth"].Equals(DBNull.Value))
                    NumberCycle.NumberCycleMonth = int.Parse(sqlReader["numberCycleMonth"].ToString());

                // A loaded note is never preselected for a collective bill, whatever was selected
                // before.
                isChecked = false;

                // The text blocks are filled only in full mode. This code assigns properties of
                // the existing TextBlock rather than creating one, so TextBlock must already exist
                // at this point.
                if (fetchAllDataFromDatabase)
                {
                    TextBlock.ReportName = sqlReader["reportName"].ToString();
                    TextBlock.Subject = sqlReader["subject"].ToString();
                    TextBlock.PaymentTerms = sqlReader["paymentTerms"].ToString();
                    TextBlock.Footer = sqlReader["footer"].ToString();
                    TextBlock.KindOfDocument = NumberCycle.KindOfDocument; //Art des Dokuments (Lieferschein, Bestellung,...)
                }

                // creationDate, calculateTax and the reference fields are read in both modes. The
                // parses work on the string form of each column; a null creationDate or
                // calculateTax becomes an empty string, the parse throws and the load ends there
                // with a log entry.
                Date = DateTime.Parse(sqlReader["creationDate"].ToString());
                CalculateTaxActiv = bool.Parse(sqlReader["calculateTax"].ToString());
                referenceDocument = sqlReader["referenceDocument"].ToString();
                referenceNumber = sqlReader["referenceNumber"].ToString();

                // The rebate flags come from the current global configuration, not from the stored
                // note.
                UseCustomerRebatte = ClsGlobal.cConfig.UseCustomerRebate;
                UseProductRebatte = ClsGlobal.cConfig.UseProductRebate;

                // Name, address and the other customer fields come from the copy stored in the
                // note row by DbSave or DbUpdate; only the contact details and the Skonto values
                // further down are looked up by customer number.
                ClsCustomer cust = new ClsCustomer();
                if (!sqlReader["customerName"].Equals(DBNull.Value))
                    cust.CustomerName = sqlReader["customerName"].ToString();
                if (!sqlReader["place"].Equals(DBNull.Value)) cust.Place = sqlReader["place"].ToString();

                // Customer number, salutation, contact person, title, UID number and address
                // fields are read only in full mode; list mode keeps just name and place.
                if (fetchAllDataFromDatabase)
                {
                    if (!sqlReader["customerNr"].Equals(DBNull.Value))
                        cust.CustomerNr = long.Parse(sqlReader["customerNr"].ToString());
                    if (!sqlReader["salutation"].Equals(DBNull.Value)) cust.Salutation = sqlReader["salutation"].ToString();
                    if (!sqlReader["contactPerson"].Equals(DBNull.Value))
                        cust.ContactPerson = sqlReader["contactPerson"].ToString();
                    if (!sqlReader["title"].Equals(DBNull.Value)) cust.Title = sqlReader["title"].ToString();
                    if (!sqlReader["uidNumber"].Equals(DBNull.Value)) cust.UIDNumber = sqlReader["uidNumber"].ToString();
                    if (!sqlReader["address"].Equals(DBNull.Value)) cust.Address = sqlReader["address"].ToString();
                    if (!sqlReader["zip"].Equals(DBNull.Value)) cust.Zip = sqlReader["zip"].ToString();
                    if (!sqlReader["country"].Equals(DBNull.Value)) cust.Country = sqlReader["country"].ToString();
                    if (!sqlReader["zuHanden"].Equals(DBNull.Value)) cust.ZuHanden = sqlReader["zuHanden"].ToString();
                }

                // The customer's tax flag mirrors the note's calculateTax column read above.
                cust.CalculateTax = CalculateTaxActiv;
                if (fetchAllDataFromDatabase)
                {
                    // Contact details are only looked up for a positive customer number; a note
                    // with customer number 0 keeps the values taken from the note row.
                    if (cust.CustomerNr > 0)
                    {
                        //Kontaktdetails des Kunden aus der Datenbank holen
                        string mailAddress = "";
                        string phoneCompany = "";
                        string phoneMobile = "";
                        string phonePrivate = "";
                        string fax = "";
                        string webAddress = "";
                        string contactPerson = "";
                        bool mergeDeliveryNotePositions = false;
                        decimal anreiseKosten = 0;
                        decimal stundensatz = 0;
                        decimal stundensatzWartung = 0;
                        ReportLanguages reportLanguage = ReportLanguages.Deutsch;

                        // GetContactDetails fills the locals through ref parameters on the same
                        // connection. They start as empty strings, false, 0 and Deutsch, and these
                        // values remain for anything it does not set.
                        cust.GetContactDetails(cust.CustomerNr, ref mailAddress, ref phoneCompany, ref phoneMobile,
                            ref phonePrivate, ref fax, ref webAddress, ref contactPerson, ref mergeDeliveryNotePositions,
                            ref anreiseKosten, ref stundensatz, ref stundensatzWartung, ref reportLanguage, conn);

                        cust.MailAddress = mailAddress;
                        cust.PhoneCompany = phoneCompany;
                        cust.PhoneMobile = phoneMobile;
                        cust.PhonePrivate = phonePrivate;
                        cust.Fax = fax;
                        cust.WebAddress = webAddress;
                        // The contact person from the contact details replaces the contactPerson
                        // column read from the note row above.
                        cust.ContactPerson = contactPerson;
                        cust.MergeDeliveryNotePositions = mergeDeliveryNotePositions;
                        cust.AnreiseKosten = anreiseKosten;
                        cust.Stundensatz = stundensatz;
                        cust.StundensatzWartung = stundensatzWartung;
                        cust.ReportLanguage = reportLanguage;
                    }

                    //Addrese
                    DocumentCustomerDeliveryAddresses cda = new DocumentCustomerDeliveryAddresses().GetDocumentCustomerDeliveryAddress(UniqueNr, (int)NumberCycle.KindOfDocument, conn);

                    // The deviating delivery address is stored per document number and document
                    // kind. A record with an address turns UseCustomerBillAddress off and copies
                    // the address; a missing record, or one without an address, keeps the bill
                    // address and sets an empty CustomerDeliveryAddress, so in full mode every
                    // branch assigns cust.DeliveryAddress.
                    if (cda != null)
                    {
                        if (cda.DeliveryAddress != null)
                        {
                            cust.DeliveryAddress = new CustomerDeliveryAddress(cda.DeliveryAddress);
                            UseCustomerBillAddress = false;

                            //Kunde hat eine abweichende Anschrift
                            cust.DeliveryAddressExist = true;
                        }
                        else
                        {
                            UseCustomerBillAddress = true;
                            cust.DeliveryAddress = new CustomerDeliveryAddress();

                            //Kunde hat keine abweichende Anschrift
                            cust.DeliveryAddressExist = false;
                        }
                    }
                    else
                    {
                        UseCustomerBillAddress = true;
                        cust.DeliveryAddress = new CustomerDeliveryAddress();
                        cust.DeliveryAddressExist = false;
                    }

                    //Holt Skonto Informationen
                    ClsCustomer vCust = new ClsCustomer(cust.CustomerNr, conn);
                    // A second customer load by number supplies the Skonto maturity and
                    // percentage. It also runs for customer number 0, and its MailAddress replaces
                    // the one from GetContactDetails.
                    cust.SkontoMaturity = vCust.SkontoMaturity;
                    cust.CustomerSkonto = vCust.CustomerSkonto;
                    cust.MailAddress = vCust.MailAddress;
                }

                // The cancel, bill and copy flags are read in both modes. A null in isCanceled,
                // isBillCreated or documentCopy makes bool.Parse throw, the load stops here and
                // Receiver is not assigned.
                IsCanceled = bool.Parse(sqlReader["isCanceled"].ToString());
                isBillCreated = bool.Parse(sqlReader["isBillCreated"].ToString());
                billNumber = sqlReader["billNumber"].ToString();
                IsCopyOfDocument = bool.Parse(sqlReader["documentCopy"].ToString());
                // Receiver is assigned only after all customer lookups, so a failure above leaves
                // Receiver with the value it had before.
                Receiver = cust;

                // Employee and positions are fetched only in full mode; in list mode the
                // four-parameter GetAllDeliveryNotes attaches positions itself from
                // GetAllPositions.
                if (fetchAllDataFromDatabase)
                {
                    //Mitarbeiter
                    ClsEmployee employee = new ClsEmployee();
                    if (!sqlReader["employeeNr"].Equals(DBNull.Value))
                        employee.EmployeeNr = long.Parse(sqlReader["employeeNr"].ToString());
                    if (!sqlReader["employeeName"].Equals(DBNull.Value)) employee.WholeName = sqlReader["employeeName"].ToString();
                    Employee = employee;

                    // The positions are read through the same connection and added through
                    // AddPosition; UniqueNr must already hold the auto number read at the start.
                    GetDeliveryNotePositionsFromDB(UniqueNr, conn);
                }

                //Car data
                if (IsKfzModulInUse)
                {
                    try
                    {
                        // Car details are looked up by document kind and auto number, passing the
                        // fetch mode on. Their failures are caught separately, so a note whose car
                        // details cannot be read still loads, and CarData then keeps its previous
                        // value.
                        CarDetailsOfDocuments cdod = new CarDetailsOfDocuments((int)NumberCycle.KindOfDocument, UniqueNr, conn, fetchAllDataFromDatabase);
                        CarData = cdod.CurrentCar;
                    }
                    catch (Exception ex)
                    {
                        ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::SetProperties(OleDbDataReader)::Object cdod is null or CurrentCar is null!!! Default value will be used.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::SetProperties(OleDbDataReader):\n" +
                                                ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any other failure ends the load at the column that failed: fields assigned
                // before it keep their new values and the rest keep their old ones.
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::SetProperties(OleDbDataReader):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// True, wenn zu diesem Lieferschein eine Rechnung erstellt wurde, sonst false.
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
        /// RechnungsNummer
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
        /// Gibt die Bezeichnung des Referenzbeleges beim Laden der Infos aus der Datenbank scharf. (Ein Angebot ist ein Referenzbeleg fuer einen Lieferschein)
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
        /// Gibt die Nummer des Referenzbeleges beim Laden der Infos aus der Datenbank scharf. (Die Angebotsnummer ist eine Referenznummer fuer einen Lieferschein)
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

        /// <summary>
        /// Der kurzen Inhalt des Lieferscheins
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
        /// Running number of the note within a list built by a GetAllDeliveryNotes overload,
        /// starting at 1; it is -1 on every other object, including copies made by the copy
        /// constructor, which does not take it over.
        /// </summary>
        public int Pos
        {
            get
            {
                return pos;
            }
            set
            {
                pos = value;
            }
        }

        /// <summary>
        /// Selection mark for a collective bill. SetProperties clears it on every load; among the
        /// constructors only the copy constructor carries it over.
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                isChecked = value;
            }
        }

        /// <summary>
        /// Sum of TotalNettoAmount over the non-canceled notes listed by GetAllDeliveryNotes calls
        /// on this instance.
        /// </summary>
        public decimal TotalRangeNettoAmount
        {
            get
            {
                return totalRangeNettoAmount;
            }
            set
            {
                totalRangeNettoAmount = value;
            }
        }

        /// <summary>
        /// Sum of TotalTaxAmount over the same non-canceled notes.
        /// </summary>
        public decimal TotalRangeTaxAmount
        {
            get
            {
                return totalRangeTaxAmount;
            }
            set
            {
                totalRangeTaxAmount = value;
            }
        }

        /// <summary>
        /// Sum of netto plus tax of those notes, built from the two parts rather than from each
        /// note's TotalBruttoAmount.
        /// </summary>
        public decimal TotalRangeBruttoAmount
        {
            get
            {
                return totalRangeBruttoAmount;
            }
            set
            {
                totalRangeBruttoAmount = value;
            }
        }
        #endregion

        #region GetAllDeliveryNotes

        /// <summary>
        /// Diese Methode gibt alle vorhandenen Lieferscheine in einer bestimmten Zeitdauer aus der Datenbank zurück.
        /// </summary>
        /// <param name="sqlString">Der SQL-Befehl, der in Klasse ClsGlobal vordefiniert ist und von dort gewollt gesendet werden kann.</param>
        /// <param name="startDate">Das Startdatum der Zeitperiode, in der sollen die Lieferscheine gesucht werden</param>
        /// <param name="endDate">Das Enddatum der Zeitperiode, in der sollen die Lieferscheine gesucht werden</param>
        /// <param name="connectionString">Der Verbindungsstring</param>
        /// <returns>Die Liste der gesuchten Lieferscheine</returns>
        public List<DocumentDeliveryNote> GetAllDeliveryNotes(string sqlString, DateTime startDate, DateTime endDate, string connectionString)
        {
            // Returns an empty list when the query yields no rows, and null when no connection is
            // available or an exception occurs, so callers must test for null before iterating.
            List<DocumentDeliveryNote> deliveryNotes = new List<DocumentDeliveryNote>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    // sqlString comes from the caller and must use two date placeholders; they
                    // receive startDate and endDate in the order the parameters are added below.
                    OleDbCommand dbCmd = new OleDbCommand(sqlString, conn);

                    OleDbParameter pStartDate = new OleDbParameter("@startDate", OleDbType.Date);
                    pStartDate.Value = startDate;
                    dbCmd.Parameters.Add(pStartDate);

                    OleDbParameter pEndDate = new OleDbParameter("@endDate", OleDbType.Date);
                    pEndDate.Value = endDate;
                    dbCmd.Parameters.Add(pEndDate);

                    // The note reader stays open while GetAllPositions runs its own reader on the
                    // same connection. All positions of the range are read in that one query
                    // instead of one query per note.
                    OleDbDataReader sqlReader = dbCmd.ExecuteReader();

                    //Alle Positionen aus der Datenbank holen
                    List<DocumentTableRow> allRows = GetAllPositions(startDate, endDate, conn);

                    int count = 0;
                    IEnumerable<DocumentTableRow> rows;
                    while (sqlReader.Read())
                    {
                        // Each note is built in list mode, so it has no positions yet and none of
                        // the customer, employee or address details.
                        DocumentDeliveryNote deliNote = new DocumentDeliveryNote(sqlReader, conn, false);

                        // In GetAllPositions, PositionUniqueNr holds the owning note's
                        // autoDeliveryNoteNr, not the row's own number, which is what makes this
                        // match work. The query scans allRows once per note: 200 notes and 2,000
                        // positions mean 400,000 comparisons.
                        rows = from p in allRows
                               where p.PositionUniqueNr == deliNote.UniqueNr
                               select p;

                        foreach (DocumentTableRow p in rows)
                        {
                            // AddPosition receives the same row objects that allRows holds, not
                            // copies.
                            deliNote.AddPosition(p);
                        }

                        // Pos numbers the notes 1, 2, 3 and so on in reader order, counting
                        // canceled notes as well.
                        count++;
                        deliNote.Pos = count;

                        // Canceled notes stay in the returned list but are left out of the range
                        // totals.
                        if (!deliNote.IsCanceled)
                        {
                            totalRangeNettoAmount += deliNote.TotalNettoAmount;
                            totalRangeTaxAmount += deliNote.TotalTaxAmount;
                            // Brutto is built as netto plus tax: a note with 100.00 netto and
                            // 20.00 tax adds 100.00, 20.00 and 120.00 to the three totals. These
                            // are fields of the instance the method runs on and are not cleared
                            // here, so repeated calls keep adding to them.
                            totalRangeBruttoAmount += deliNote.TotalNettoAmount + deliNote.TotalTaxAmount;
                        }

                        deliveryNotes.Add(deliNote);
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();

                    dbCmd.Dispose();

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    // Without a connection the user sees a warning box and the method returns
                    // null.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    deliveryNotes = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::GetAllDeliveryNotes(string, DateTime, DateTime, string):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                deliveryNotes = null;
            }

            return deliveryNotes;
        }

        /// <summary>
        /// Diese Methode gibt alle vorhandenen Lieferscheine in einer bestimmten Zeitdauer aus der Datenbank zurück. Verwendet u.A. bei Reports!
        /// </summary>
        /// <param name="sqlString">Der SQL-Befehl, der in Klasse ClsGlobal vordefiniert ist und von dort gewollt gesendet werden kann.</param>
        /// <param name="startDate">Das Startdatum der Zeitperiode, in der sollen die Lieferscheine gesucht werden</param>
        /// <param name="endDate">Das Enddatum der Zeitperiode, in der sollen die Lieferscheine gesucht werden</param>
        /// <param name="connectionString">Der Verbindungsstring</param>
        /// <returns>Die Liste der gesuchten Lieferscheine</returns>
        public List<DocumentDeliveryNote> GetAllDeliveryNotes(string sqlString, DateTime startDate, DateTime endDate, string connectionString, bool fetchAllDataFromDatabase)
        {
            // Unlike the four-parameter overload, GetAllPositions is not called here. With true
            // each note fetches its own positions and details through SetProperties; with false
            // the notes are returned without any positions.
            List<DocumentDeliveryNote> deliveryNotes = new List<DocumentDeliveryNote>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    OleDbCommand dbCmd = new OleDbCommand(sqlString, conn);

                    OleDbParameter pStartDate = new OleDbParameter("@startDate", OleDbType.Date);
                    pStartDate.Value = startDate;
                    dbCmd.Parameters.Add(pStartDate);

                    OleDbParameter pEndDate = new OleDbParameter("@endDate", OleDbType.Date);
                    pEndDate.Value = endDate;
                    dbCmd.Parameters.Add(pEndDate);

                    OleDbDataReader sqlReader = dbCmd.ExecuteReader();

                    int count = 0;
                    while (sqlReader.Read())
                    {
                        // The constructor resets the note's flag to true after loading, so the
                        // chosen mode affects only this one load.
                        DocumentDeliveryNote deliNote = new DocumentDeliveryNote(sqlReader, conn, fetchAllDataFromDatabase);
                        count++;
                        deliNote.Pos = count;

                        // The same rule as in the four-parameter overload applies: canceled notes
                        // are skipped and brutto is summed as netto plus tax.
                        if (!deliNote.IsCanceled)
                        {
                            totalRangeNettoAmount += deliNote.TotalNettoAmount;
                            totalRangeTaxAmount += deliNote.TotalTaxAmount;
                            totalRangeBruttoAmount += deliNote.TotalNettoAmount + deliNote.TotalTaxAmount;
                        }

                        deliveryNotes.Add(deliNote);
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();

                    dbCmd.Dispose();

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    deliveryNotes = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::GetAllDeliveryNotes(string, DateTime, DateTime, string):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                deliveryNotes = null;
            }

            return deliveryNotes;
        }

        /// <summary>
        /// Diese Methode gibt alle in der Datenbank vorhandenen Lieferscheinpositionen zurück, ohne die Lieferscheinen zu zuordnen.
        /// </summary>
        /// <param name="startDate">Das Startdatum der Zeitperiode, in der sollen die Lieferscheine gesucht werden</param>
        /// <param name="endDate">Das Enddatum der Zeitperiode, in der sollen die Lieferscheine gesucht werden</param>
        /// <param name="conn">Verbindungsobjekt, um die Datenbankverbindung aufzubauen</param>
        /// <returns>Die Liste der Positionen</returns>
        private List<DocumentTableRow> GetAllPositions(DateTime startDate, DateTime endDate, OleDbConnection conn)
        {
            // Returns the positions of all notes created in the range as one flat list. On an
            // exception the positions read up to that point are returned and the error is only
            // logged.
            List<DocumentTableRow> allPositions = new List<DocumentTableRow>();

            try
            {
                // The join keeps rows of notes whose creationDate lies between the two dates, both
                // ends included as BETWEEN does, and orders them by row number so each note's
                // positions keep their stored order. Only the columns needed for amounts and tax
                // are selected; names, descriptions and warehouse are not read.
                string sqlGetPositions = @"SELECT T_DeliveryNoteRows.autoDeliveryNoteNr, productNr, unit, salesPrice, quantity, rabattProcent, taxProcent, bruttoPrice FROM T_DeliveryNote, T_DeliveryNoteRows "
                            + "WHERE T_DeliveryNote.autoDeliveryNoteNr=T_DeliveryNoteRows.autoDeliveryNoteNr "
                            + "AND creationDate BETWEEN @startDate AND @endDate ORDER BY T_DeliveryNoteRows.autoDeliveryNoteRowNr";

                OleDbCommand dbCmd = new OleDbCommand(sqlGetPositions, conn);

                // @startDate is added before @endDate, following their order in the BETWEEN
                // clause.
                OleDbParameter pStartDate = new OleDbParameter("@startDate", OleDbType.Date);
                pStartDate.Value = startDate;
                dbCmd.Parameters.Add(pStartDate);

                OleDbParameter pEndDate = new OleDbParameter("@endDate", OleDbType.Date);
                pEndDate.Value = endDate;
                dbCmd.Parameters.Add(pEndDate);

                OleDbDataReader sqlReader = dbCmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    DocumentTableRow pos = new DocumentTableRow();
                    // PositionUniqueNr receives the note's autoDeliveryNoteNr here, not the row's
                    // own number, because GetAllDeliveryNotes groups the positions on it;
                    // DbDeletePosition and UpdateRows use PositionUniqueNr as a row number.
                    pos.PositionUniqueNr = long.Parse(sqlReader["autoDeliveryNoteNr"].ToString());
                    pos.ProductNr = long.Parse(sqlReader["productNr"].ToString());
                    pos.Unit = sqlReader["unit"].ToString();
                    pos.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(pos.Unit);
                    pos.PositionPrice = decimal.Parse(sqlReader["salesPrice"].ToString());
                    pos.PositionQuantity = double.Parse(sqlReader["quantity"].ToString());
                    pos.PositionRebattePercent = double.Parse(sqlReader["rabattProcent"].ToString());
                    pos.PositionTaxPercent = double.Parse(sqlReader["taxProcent"].ToString());

                    // Tax calculation is derived from the stored values: a positive tax percentage
                    // switches it on; with 0 percent it is still on when bruttoPrice is positive,
                    // for example 0 percent and 12.50 brutto, and off when both are 0.
                    if (pos.PositionTaxPercent > 0)
                    {
                        pos.CalculateTax = true;
                    }
                    else
                    {
                        // In this branch the percentage is zero or negative; a negative percentage
                        // fails the second test and turns tax calculation off even with a positive
                        // brutto price.
                        if (decimal.Parse(sqlReader["bruttoPrice"].ToString()) > 0 && pos.PositionTaxPercent == 0)
                            pos.CalculateTax = true;
                        else
                            pos.CalculateTax = false;
                    }

                    allPositions.Add(pos);
                }

                sqlReader.Close();
                sqlReader.Dispose();

                dbCmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::GetAllPositions(string, DateTime, DateTime, string):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_DELIVERY_NOTE);
            }

            return allPositions;
        }

        /// <summary>
        /// Diese Methode erstellt zusätzlich erfordene Informationen im bereits existierenden Datenbankbestand fuer die Nummernkreisdetails
        /// </summary>
        /// <param name="conn">Datenbankverbindung</param>
        /// <returns>true, wenn alle Datensätze ergänzt wurden</returns>
        public bool FillAdditionalNumberCycleFieldsOfDeliveryNote(OleDbConnection conn)
        {
            // Walks every stored note and writes numberCycleYear and numberCycleMonth from its
            // creation date. The loop stops at the first note whose update fails, and the method
            // then returns false.
            bool allFilled = true;

            try
            {
                string check = "SELECT * FROM T_DeliveryNote";

                OleDbCommand dbCmd = new OleDbCommand(check, conn);

                OleDbDataReader sqlReader = dbCmd.ExecuteReader();

                // Each note is loaded in full mode through the two-argument constructor, so every
                // iteration also fetches customer details, address, employee and positions; the
                // updates run on conn while this reader is still open.
                while (sqlReader.Read() && allFilled)
                {
                    DocumentDeliveryNote dn = new DocumentDeliveryNote(sqlReader, conn);

                    // Year and month come from the loaded Date: a note dated in March writes its
                    // year and 3 as month.
                    if (!SaveAdditionalNumberCycleFields(dn.UniqueNr, dn.Date.Year, dn.Date.Month, conn))
                    {
                        allFilled = false;
                        ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::FillAdditionalNumberCycleFieldsOfDeliveryNote(OleDbConnection)::Additional number cycle details 'numberCycleYear' and 'numberCycleMonth' could not be saved! DeliveryNote-Nr: " +
                                                dn.NumberCycle.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }

                sqlReader.Close();
                sqlReader.Dispose();
                dbCmd.Dispose();
            }
            catch (Exception ex)
            {
                allFilled = false;
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::FillAdditionalNumberCycleFieldsOfDeliveryNote(OleDbConnection):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return allFilled;
        }

        /// <summary>
        /// Speichert die zusätzlichen Felder fuer die Nummernkreise
        /// </summary>
        /// <param name="uniqueDeliveryNoteNr">Eindeutige Lieferscheinnummer der Autonummerierung</param>
        /// <param name="numberCycleYear">Der Jahresnummernkreis</param>
        /// <param name="numberCycleMonth">Der Monatsnummernkreis</param>
        /// <param name="conn">Datenbankverbindung</param>
        /// <returns>true bei erfolgreichem Speichern</returns>
        private bool SaveAdditionalNumberCycleFields(long uniqueDeliveryNoteNr, int numberCycleYear, int numberCycleMonth, OleDbConnection conn)
        {
            bool saved = false;
            try
            {
                // Only positive auto numbers are updated; zero or less is logged and returns false
                // without any query.
                if (uniqueDeliveryNoteNr > 0)
                {
                    string sqlUpdate = "UPDATE T_DeliveryNote SET numberCycleYear=@numberCycleYear, "
                                       + "numberCycleMonth=@numberCycleMonth "
                                       + "WHERE autoDeliveryNoteNr = @autoDeliveryNoteNr";

                    OleDbCommand dbCmd = new OleDbCommand(sqlUpdate, conn);

                    dbCmd.Parameters.Add(new OleDbParameter("@numberCycleYear", numberCycleYear));
                    dbCmd.Parameters.Add(new OleDbParameter("@numberCycleMonth", numberCycleMonth));
                    dbCmd.Parameters.Add(new OleDbParameter("@autoDeliveryNoteNr", uniqueDeliveryNoteNr));

                    // Success means at least one row matched the auto number; an unknown number
                    // returns false.
                    if (dbCmd.ExecuteNonQuery() > 0)
                    {
                        saved = true;
                    }

                    dbCmd.Dispose();
                    dbCmd = null;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::SaveAdditionalNumberCycleFields(int, int, OleDbConnection): For existing delivery note, the auto delivery note number must be positive!",
                                            ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::SaveAdditionalNumberCycleFields(int, int, OleDbConnection):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return saved;
        }

        /// <summary>
        /// Diese Methode gibt alle vorhandenen Lieferscheine am bestimmten Tag aus der Datenbank zurück.
        /// </summary>
        /// <param name="sqlString">Der SQL-Befehl, der in Klasse ClsGlobal vordefiniert ist und von dort gewollt gesendet werden kann.</param>
        /// <param name="date">Der Tag, an dem die Lieferscheine gesucht werden</param>
        /// <param name="connectionString">Der Verbindungsstring</param>
        /// <returns>Die Liste der gesuchten Lieferscheine</returns>
        public List<DocumentDeliveryNote> GetAllDeliveryNotes(string sqlString, DateTime date, string connectionString)
        {
            // Lists the notes of one day in full mode, each loading its own customer details,
            // address, employee and positions. Returns an empty list for no rows and null on a
            // missing connection or an exception.
            List<DocumentDeliveryNote> deliveryNotes = new List<DocumentDeliveryNote>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    OleDbCommand dbCmd = new OleDbCommand(sqlString, conn);

                    // sqlString must contain exactly one date placeholder, which receives date.
                    OleDbParameter pDate = new OleDbParameter("@date", OleDbType.Date);
                    pDate.Value = date;
                    dbCmd.Parameters.Add(pDate);

                    OleDbDataReader sqlReader = dbCmd.ExecuteReader();

                    DateTime prevTime;
                    TimeSpan diffTime;
                    int count = 0;
                    while (sqlReader.Read())
                    {
                        // The load time of each note is measured around the constructor and logged
                        // at level 3; a full load makes several further queries per note, one of
                        // them per position for its product.
                        prevTime = DateTime.Now;

                        DocumentDeliveryNote deliNote = new DocumentDeliveryNote(sqlReader, conn);
                        count++;
                        deliNote.Pos = count;

                        DateTime endTime = DateTime.Now;
                        diffTime = endTime.Subtract(prevTime);

                        // Seconds and Milliseconds are TimeSpan components, not totals: a load
                        // taking 1.25 s is logged as "1s or: 250ms", and one of 2.04 s as "2s or:
                        // 40ms".
                        ClsLog.Instance.LOG_3("DocumentDeliveryNote::GetAllDeliveryNotes()::Time messure::Read one item takes: " + diffTime.Seconds.ToString() +
                            "s or: " + diffTime.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        // Same rule as in the range overloads: canceled notes are skipped and
                        // brutto is summed as netto plus tax.
                        if (!deliNote.IsCanceled)
                        {
                            totalRangeNettoAmount += deliNote.TotalNettoAmount;
                            totalRangeTaxAmount += deliNote.TotalTaxAmount;
                            totalRangeBruttoAmount += deliNote.TotalNettoAmount + deliNote.TotalTaxAmount;
                        }

                        deliveryNotes.Add(deliNote);
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();

                    dbCmd.Dispose();

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    deliveryNotes = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::GetAllDeliveryNotes(string, string):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                deliveryNotes = null;
            }

            return deliveryNotes;
        }

        #endregion

        #region Getter

        /// <summary>
        /// Diese Methode holt alle Lieferscheinpositionen zum gegebenen Lieferscheinnummer aus der Datenbank
        /// </summary>
        /// <param name="uniqueNr">Autonummer des Lieferscheins</param>
        /// <param name="conn">Datenbankverbindung als conn</param>
        private void GetDeliveryNotePositionsFromDB(long uniqueNr, OleDbConnection conn)
        {
            try
            {
                // All stored columns of the note's rows are read in ascending
                // autoDeliveryNoteRowNr order, which fixes the order of the positions in the note.
                string getRows = "SELECT * FROM T_DeliveryNoteRows WHERE autoDeliveryNoteNr = @autoDeliveryNoteNr ORDER BY autoDeliveryNoteRowNr";

                OleDbCommand dbCmd = new OleDbCommand(getRows, conn);
                dbCmd.Parameters.Add(new OleDbParameter("@autoDeliveryNoteNr", uniqueNr));

                OleDbDataReader sqlReader = dbCmd.ExecuteReader();

                // Pos counts from 1 per note, independent of the stored row numbers: rows 57, 58
                // and 61 get Pos 1, 2 and 3.
                int count = 1;
                while (sqlReader.Read())
                {
                    DocumentTableRow dRow = new DocumentTableRow();

                    dRow.Pos = count;
                    // Here PositionUniqueNr is the row's own autoDeliveryNoteRowNr, which
                    // DbDeletePosition, DbExistPosition and UpdateRows work with; GetAllPositions
                    // fills it differently.
                    dRow.PositionUniqueNr = long.Parse(sqlReader["autoDeliveryNoteRowNr"].ToString());
                    ClsProduct product;
                    long productNr = long.Parse(sqlReader["productNr"].ToString());
                    long cWarehouseNr = long.Parse(sqlReader["lagerNr"].ToString());
                    // A product is loaded per row from warehouse number and product number, so
                    // each position costs another lookup on conn. A null productNr or lagerNr
                    // makes long.Parse throw, which ends the loop; rows added before stay in the
                    // note.
                    product = new ClsProduct(cWarehouseNr, productNr, conn);
                    dRow.ProductNr = productNr;
                    dRow.SupplierProductNr = sqlReader["producerProductNr"].ToString();
                    dRow.Name = sqlReader["productName"].ToString();
                    dRow.ProductCategoryName = sqlReader["productCategory"].ToString();
                    dRow.ProductDescription = sqlReader["description"].ToString();
                    // TaxPercent comes from the current product, while PositionTaxPercent further
                    // down comes from the stored row; the two sources are independent.
                    dRow.TaxPercent = product.TaxPercent;

                    //Einkaufspreis kann nur ad hoc berechnet!
                    try
                    {
                        // purchasePrice is parsed from the row when possible. A null column gives
                        // an empty string, the parse throws and the product's current purchase
                        // price is used instead.
                        dRow.PurchasePrice = decimal.Parse(sqlReader["purchasePrice"].ToString());
                    }
                    catch (Exception)
                    {
                        dRow.PurchasePrice = product.PurchasePrice;
                    }

                    //Lagerverwaltung holen!
                    dRow.UseWarehouse = product.UseWarehouse;
                    // The warehouse details are copied from the loaded product; SaveRows and
                    // UpdateRows later write lagerNr from these details.
                    dRow.WarehouseManagementDetails = new WarehouseManagement(product.WarehouseManagementDetails);
                    dRow.PositionPrice = decimal.Parse(sqlReader["salesPrice"].ToString());
                    dRow.PositionQuantity = double.Parse(sqlReader["quantity"].ToString());
                    dRow.Unit = sqlReader["unit"].ToString();
                    dRow.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(dRow.Unit);
                    dRow.PositionRebattePercent = double.Parse(sqlReader["rabattProcent"].ToString());
                    dRow.PositionTaxPercent = double.Parse(sqlReader["taxProcent"].ToString());

                    // Same tax rule as in GetAllPositions: a positive percentage, or 0 percent
                    // with a positive bruttoPrice, switches tax calculation on.
                    if (dRow.PositionTaxPercent > 0)
                    {
                        dRow.CalculateTax = true;
                    }
                    else
                    {
                        if (decimal.Parse(sqlReader["bruttoPrice"].ToString()) > 0 && dRow.PositionTaxPercent == 0)
                            dRow.CalculateTax = true;
                        else
                            dRow.CalculateTax = false;
                    }

                    // Each row is handed to AddPosition as soon as it is complete, so a failure on
                    // a later row keeps the ones already added.
                    AddPosition(dRow);
                    count++;
                }

                sqlReader.Close();
                sqlReader.Dispose();
                dbCmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::GetDeliveryNotePositionsFromDB():\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #endregion

        #region DatabaseOperations

        /// <summary>
        /// Diese Methode löscht die gewünschte Position.
        /// </summary>
        /// <param name="rowUniqueNumber">Die Autonummer der Position in der Lieferschein-Tabele in der Datenbank</param>
        /// <param name="connectionString">Die Verbindungszeichenkette</param>
        /// <returns>true bei erfolgreichem Löschen der Position</returns>
        public bool DbDeletePosition(long rowUniqueNumber, string connectionString)
        {
            bool deleted = false;

            try
            {
                // Opens and closes its own connection outside any transaction; the in-memory
                // DocumentPositions list is not changed by this method.
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                if (conn != null)
                {
                    // The guard tests this note's UniqueNr; the DELETE itself matches only
                    // autoDeliveryNoteRowNr and does not also filter on the note's number.
                    if (UniqueNr > 0)
                    {
                        //mit der gegebenen Positionsnummer die Lieferscheinposition aus der DB löschen
                        string delStr = "DELETE FROM T_DeliveryNoteRows WHERE autoDeliveryNoteRowNr = @deliveryNoteRowNr";
                        OleDbCommand dbCmd = new OleDbCommand(delStr, conn);
                        dbCmd.Parameters.Add(new OleDbParameter("@deliveryNoteRowNr", rowUniqueNumber));

                        // Returns true only when a row was removed; an unknown row number gives
                        // false.
                        if (dbCmd.ExecuteNonQuery() > 0)
                            deleted = true;

                        dbCmd.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbDeletePosition(long, string):" +
                                                "Delivery note position number must be positiv!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbDeletePosition(long, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!" +
                                            "\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!",
                                            ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
                        "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbDeletePosition(long, string):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return deleted;
        }
        #endregion

        #region OverridingMethods

        /// <summary>
        /// Diese Methode lieferscheinnummer als Text zurückgibt.
        /// </summary>
        /// <returns>Lieferschein Nr. in Textform</returns>
        public override string ToString()
        {
            // Only the numeric StartNr is returned, without prefix, suffix or separator: a note
            // with prefix "LS-" and number 42 yields "42".
            return NumberCycle.StartNr.ToString();
        }

        /// <summary>
        /// Diese Methode prüft, ob das Rechenoperator von vorher abgebuchten Belegen mit gegebenen Operator aktiv ist!
        /// </summary>
        /// <param name="uniqueNr">Autonummer des Lieferscheins</param>
        /// <param name="connectionString">Die Verbindungszeichenkette</param>
        /// <returns>true, wenn die Steuerberechnung aktiv ist</returns>
        public bool IsCalculateTaxActivated(long uniqueNr, string connectionString)
        {
            bool isActivated = false;
            // There is no try block in this method, so connection and query errors reach the
            // caller.
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            // The query already filters on calculateTax = true, so any returned row means true and
            // no row means false; each row is still turned into a fully loaded note only to read
            // that flag.
            string checkStr = "SELECT * FROM T_DeliveryNote WHERE autoDeliveryNoteNr=@autoDeliveryNoteNr AND calculateTax=@calculateTax";
            OleDbCommand dbCmd = new OleDbCommand(checkStr, conn);
            dbCmd.Parameters.Add(new OleDbParameter("@autoDeliveryNoteNr", uniqueNr));
            dbCmd.Parameters.Add(new OleDbParameter("@calculateTax", true));

            OleDbDataReader sqlReader = dbCmd.ExecuteReader();

            while (sqlReader.Read())
            {
                DocumentDeliveryNote deliNote = new DocumentDeliveryNote(sqlReader, conn);
                isActivated = deliNote.CalculateTaxActiv;
            }

            sqlReader.Close();
            sqlReader.Dispose();
            dbCmd.Dispose();
            conn.Close();
            conn.Dispose();

            return isActivated;
        }

        /// <summary>
        /// Setzt das Flag für storniert im Datenbankbestand des DocumentTables, wenn die Verbindung OK ist.
        /// </summary>
        /// <returns>Erfolgsreich: true oder non false</returns>
        public bool CancelDeliveryNote(string connectionString)
        {
            bool cancelIsSuccess = false;
            try
            {
                // Existence is checked by auto number through DbExist(long, string), which returns
                // false for UniqueNr of zero or less, so a note that was never saved is not
                // canceled.
                if (DbExist(UniqueNr, connectionString))
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                    // Only the isCanceled flag is set; the note and its rows stay in the database,
                    // and the GetAllDeliveryNotes overloads then leave its amounts out of the
                    // range totals.
                    string updateString = "UPDATE T_DeliveryNote SET isCanceled=@isCanceled WHERE autoDeliveryNoteNr=@autoDeliveryNoteNr";
                    OleDbCommand dbCmd = new OleDbCommand(updateString, conn);

                    dbCmd.Parameters.Add(new OleDbParameter("@isCanceled", true));
                    dbCmd.Parameters.Add(new OleDbParameter("@autoDeliveryNoteNr", UniqueNr));

                    // True when the update touched a row; this object's IsCanceled property is not
                    // changed here.
                    if (dbCmd.ExecuteNonQuery() > 0)
                        cancelIsSuccess = true;

                    dbCmd.Dispose();
                    dbCmd = null;

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::CancelDeliveryNote(): This action can be processed only for existing delivery notes! Delivery note with the cycle number: " +
                                            UniqueNr.ToString() + " don't exist.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                cancelIsSuccess = false;
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::CancelDeliveryNote():\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return cancelIsSuccess;
        }

        /// <summary>
        /// Setzt das Flag für storniert im Datenbankbestand des DocumentTables, wenn die Verbindung OK ist.
        /// </summary>
        /// <returns>Erfolgsreich: true oder non false</returns>
        public bool CancelDeliveryNote(string billNr, string connectionString)
        {
            bool cancelIsSuccess = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                // Cancels every note carrying this bill number, which for a collective bill can be
                // several; true means at least one row was marked.
                string updateString = "UPDATE T_DeliveryNote SET isCanceled=@isCanceled WHERE billNumber=@billNumber";
                OleDbCommand dbCmd = new OleDbCommand(updateString, conn);

                dbCmd.Parameters.Add(new OleDbParameter("@isCanceled", true));
                dbCmd.Parameters.Add(new OleDbParameter("@billNumber", billNr));

                if (dbCmd.ExecuteNonQuery() > 0)
                    cancelIsSuccess = true;

                dbCmd.Dispose();
                dbCmd = null;

                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                cancelIsSuccess = false;
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::CancelDeliveryNote(string, string):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return cancelIsSuccess;
        }

        /// <summary>
        /// Setzt das Flag für storniert im Datenbankbestand des DocumentTables, wenn die Verbindung OK ist.
        /// </summary>
        /// <returns>Erfolgsreich: true oder non false</returns>
        public bool CancelDeliveryNote(string billNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool cancelIsSuccess = false;
            try
            {
                // Runs on the caller's connection and transaction and leaves both open; the
                // cancellation only lasts if the caller commits.
                if (conn != null)
                {
                    string updateString = "UPDATE T_DeliveryNote SET isCanceled=@isCanceled WHERE billNumber=@billNumber";
                    OleDbCommand dbCmd = new OleDbCommand(updateString, conn);
                    dbCmd.Transaction = transaction;

                    dbCmd.Parameters.Add(new OleDbParameter("@isCanceled", true));
                    dbCmd.Parameters.Add(new OleDbParameter("@billNumber", billNr));

                    if (dbCmd.ExecuteNonQuery() > 0)
                        cancelIsSuccess = true;

                    dbCmd.Dispose();
                    dbCmd = null;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::CancelDeliveryNote(string, OleDbConnection, OleDbTransaction): Database connection is invalid (null). This action will be canceled!",
                                            ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                cancelIsSuccess = false;
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::CancelDeliveryNote(string, string):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return cancelIsSuccess;
        }

        /// <summary>
        /// Speichert die Rechnung für den aktiven Lieferschein, wenn sie mit Sammelrechnung bezahlt wurde.
        /// </summary>
        /// <param name="deliveryNoteNr">Die Nummer des Lieferscheins</param>
        /// <param name="isBillCreated">True, wenn die Rechnung von diesem Lieferschein erstellt wurde und somit auf True gesetzt werden</param>
        /// <param name="connectionString">Die Verbindungszeichenkette</param>
        /// <returns>true, wenn die Operation mit Erfolg stattfand, sonst false</returns>
        public bool SaveCreatedBillNr(long deliveryNoteNr, bool isBillCreated, string connectionString)
        {
            bool saved = false;

            try
            {
                //true, wenn der Lieferschein bereits in der Datenbank existiert
                if (DbExist(deliveryNoteNr.ToString(), connectionString))
                {
                    // deliveryNoteNr is the visible note number (NumberCycle.StartNr), not the
                    // auto number; DbExist(string, string) checks the same deliveryNoteNr column
                    // that the update filters on.
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                    // Only isBillCreated is changed, to the given value; billNumber is not touched
                    // by this overload.
                    string updateString = "UPDATE T_DeliveryNote "
                                              + "SET isBillCreated=@isBillCreated "
                                              + "WHERE deliveryNoteNr=@deliveryNoteNr";

                    OleDbCommand dbCmd = new OleDbCommand(updateString, conn);

                    dbCmd.Parameters.Add(new OleDbParameter("@isBillCreated", isBillCreated));
                    dbCmd.Parameters.Add(new OleDbParameter("@deliveryNoteNr", deliveryNoteNr));

                    if (dbCmd.ExecuteNonQuery() > 0)
                    {
                        saved = true;
                    }

                    dbCmd.Dispose();
                    dbCmd = null;

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::SaveCreatedBillNr(long, bool, string): This action can be processed only for existing job! Job with the cycle number: " +
                                            deliveryNoteNr.ToString() + " don't exist.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                saved = false;
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::SaveCreatedBillNr(long, bool, string):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return saved;
        }

        /// <summary>
        /// Speichert die Rechnung für den aktiven Lieferschein, wenn sie mit Sammelrechnung bezahlt wurde.
        /// </summary>
        /// <param name="deliveryNoteNr">Die Nummer des Lieferscheins</param>
        /// <param name="billNr">Die Rechnungsnummer vom Sammelrechnung</param>
        /// <param name="connectionString">Die Verbindungszeichenkette</param>
        /// <returns>true, wenn die Operation mit Erfolg stattfand, sonst false</returns>
        public bool SaveCreatedBillNr(long deliveryNoteNr, string billNr, string connectionString)
        {
            bool saved = false;

            try
            {
                //true, wenn der Lieferschein bereits in der Datenbank existiert
                if (DbExist(deliveryNoteNr.ToString(), connectionString))
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    if (conn != null)
                    {
                        // Sets isBillCreated to true and stores billNr in one statement for every
                        // row with this visible note number.
                        string updateString = "UPDATE T_DeliveryNote "
                                                  + "SET isBillCreated=@isBillCreated, billNumber=@billNumber "
                                                  + "WHERE deliveryNoteNr=@deliveryNoteNr";

                        OleDbCommand dbCmd = new OleDbCommand(updateString, conn);

                        dbCmd.Parameters.Add(new OleDbParameter("@isBillCreated", true));
                        dbCmd.Parameters.Add(new OleDbParameter("@billNumber", billNr));
                        dbCmd.Parameters.Add(new OleDbParameter("@deliveryNoteNr", deliveryNoteNr));

                        if (dbCmd.ExecuteNonQuery() > 0)
                        {
                            saved = true;
                        }

                        dbCmd.Dispose();
                        dbCmd = null;

                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        saved = false;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::SaveCreatedBillNr(): This action can be processed only for existing delivery note! Delivery note with the cycle number: " +
                                            deliveryNoteNr.ToString() + " don't exist.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                saved = false;
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::SaveCreatedBillNr():\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return saved;
        }

        /// <summary>
        /// Speichert die Rechnung für den aktiven Lieferschein, wenn sie mit Sammelrechnung bezahlt wurde.
        /// </summary>
        /// <param name="deliveryNoteNr">Die Nummer des Lieferscheins</param>
        /// <param name="billNr">Die Rechnungsnummer vom Sammelrechnung</param>
        /// <returns>true, wenn die Operation mit Erfolg stattfand, sonst false</returns>
        public bool SaveCreatedBillNr(long deliveryNoteNr, string billNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool saved = false;

            try
            {
                //true, wenn der Lieferschein bereits in der Datenbank existiert
                if (Exist(deliveryNoteNr.ToString(), conn, transaction))
                {
                    // The existence check above ran inside the caller's transaction, so it also
                    // finds a note inserted earlier in that same transaction; it handles a null
                    // connection itself, before this test.
                    if (conn != null)
                    {
                        string updateString = "UPDATE T_DeliveryNote "
                                                  + "SET isBillCreated=@isBillCreated, billNumber=@billNumber "
                                                  + "WHERE deliveryNoteNr=@deliveryNoteNr";

                        OleDbCommand dbCmd = new OleDbCommand(updateString, conn);
                        // The update joins the caller's transaction and leaves the connection
                        // open; commit or rollback is up to the caller.
                        dbCmd.Transaction = transaction;
                        dbCmd.Parameters.Add(new OleDbParameter("@isBillCreated", true));
                        dbCmd.Parameters.Add(new OleDbParameter("@billNumber", billNr));
                        dbCmd.Parameters.Add(new OleDbParameter("@deliveryNoteNr", deliveryNoteNr));

                        if (dbCmd.ExecuteNonQuery() > 0)
                        {
                            saved = true;
                        }

                        dbCmd.Dispose();
                        dbCmd = null;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::SaveCreatedBillNr(long, string, OleDbConnection, OleDbTransaction): Database connection is invalid (null). This action will be canceled!",
                                                ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::SaveCreatedBillNr(long, string, OleDbConnection, OleDbTransaction): This action can be processed only for existing delivery note! Delivery note with the cycle number: " +
                                            deliveryNoteNr.ToString() + " don't exist.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                saved = false;
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::SaveCreatedBillNr(long, string, OleDbConnection, OleDbTransaction):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return saved;
        }

        /// <summary>
        /// Setzt das flag "isBillCreated" auf false und löscht somit die Rechnungsnummer von diesem Lieferschein
        /// </summary>
        /// <param name="billNr">Die Rechnungsnummer</param>
        /// <param name="connectionString">die Verbindungszeichenkette</param>
        /// <returns>true, wenn die Operation mit Erfolg stattfand (mindestens einen Datensatz bearbeitet), sonst false</returns>
        public bool DeleteFlagBillCreated(string billNr, string connectionString)
        {
            bool saved = false;

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                if (conn != null)
                {
                    // Reverses SaveCreatedBillNr for one bill: every note flagged as billed with
                    // exactly this bill number gets the flag cleared and an empty bill number.
                    string updateString = "UPDATE T_DeliveryNote SET isBillCreated=@isBillCreated, billNumber=@billNumber "
                                              + "WHERE isBillCreated=@isBillCreatedVal AND billNumber=@billNumberVal";

                    OleDbCommand dbCmd = new OleDbCommand(updateString, conn);

                    dbCmd.Parameters.Add(new OleDbParameter("@isBillCreated", false));
                    dbCmd.Parameters.Add(new OleDbParameter("@billNumber", ""));
                    dbCmd.Parameters.Add(new OleDbParameter("@isBillCreatedVal", true));
                    dbCmd.Parameters.Add(new OleDbParameter("@billNumberVal", billNr));

                    // True when at least one note was reset; a bill number without flagged notes
                    // returns false.
                    if (dbCmd.ExecuteNonQuery() > 0)
                    {
                        saved = true;
                    }

                    dbCmd.Dispose();
                    dbCmd = null;

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    saved = false;
                }
            }
            catch (Exception ex)
            {
                saved = false;
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DeleteFlagBillCreated():\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return saved;
        }

        /// <summary>
        /// Markiert im vorliegenden Lieferschein als Lieferscheinkopie-
        /// </summary>
        /// <param name="connectionString">Die Verbindungszeichenkette</param>
        public void SetDeliveryNoteCopyFlag(string connectionString)
        {
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                if (conn != null)
                {
                    // Needs a stored note: with UniqueNr of zero or less nothing is written and
                    // IsCopyOfDocument stays unchanged.
                    if (UniqueNr > 0)
                    {
                        string changeString = "UPDATE T_DeliveryNote SET documentCopy=@documentCopy "
                                              + "WHERE autoDeliveryNoteNr = @autoDeliveryNoteNr";
                        OleDbCommand dbCmd = new OleDbCommand(changeString, conn);
                        dbCmd.Parameters.Add(new OleDbParameter("@documentCopy", true));
                        dbCmd.Parameters.Add(new OleDbParameter("@autoDeliveryNoteNr", UniqueNr));
                        // The row count is not checked; IsCopyOfDocument is set to true in memory
                        // even when no row matched.
                        dbCmd.ExecuteNonQuery();
                        dbCmd.Dispose();

                        IsCopyOfDocument = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::SetDeliveryNoteCopyFlag(string):" +
                                                "the unique number must be positive.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::SetDeliveryNoteCopyFlag(string):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Diese Methode speichert ein ein neues Lieferschein in der Datenbank ab.
        /// </summary>
        /// <param name="connectionString">Die Verbindungszeichenkette</param>
        /// <returns>Bei erfolgreichem Speichern true, d.h. false im Falle von Unvollständigkeit vom Datensatz</returns>
        public override bool DbSave(string connectionString)
        {
            bool saved = false;

            // Only notes not yet stored may be inserted: an object loaded from the database, or
            // copied from one, has ExistingDocument true and is refused here with a log entry and
            // false.
            if (!ExistingDocument)
            {
                //Überprüft ob der Lieferschein bereits in der Datenbank vorhanden ist
                if (!DbExist(NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                {
                    // The check above looked up NumberCycle.StartNr in deliveryNoteNr through the
                    // configured connection string; a number already taken is only logged, and the
                    // caller learns of it from the false result.
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    if (conn != null)
                    {
                        //Transaktion durchführen
                        OleDbTransaction transaction = conn.BeginTransaction();

                        // Every insert below joins this transaction; it is committed further down
                        // only when header, rows, address and car link all report success, and
                        // rolled back when any of them reports failure.
                        try
                        {
                            //Verbindung zur Datenbank und String erstellen
                            string insertStr = "INSERT INTO T_DeliveryNote (deliveryNoteNr, creationDate, shortDescription, prefix, suffix, "
                                + "prefixContainsYear, prefixContainsMonth, separator, reportName, subject, paymentTerms, footer, kindOfDocument, "
                                + "calculateTax, referenceDocument, referenceNumber, customerNr, salutation, customerName, "
                                + "contactPerson, title, uidNumber, address, zip, place, country, zuHanden, isBillCreated, billNumber, "
                                + "documentCopy, employeeNr, employeeName, numberCycleYear, numberCycleMonth) "
                                + "VALUES (@deliveryNoteNr, @creationDate, @shortDescription, @prefix, @suffix, "
                                + "@prefixContainsYear, @prefixContainsMonth, @separator, @reportName, @subject, @paymentTerms, "
                                + "@footer, @kindOfDocument, @calculateTax, @referenceDocument, @referenceNumber, @customerNr, @salutation, "
                                + "@customerName, @contactPerson, @title, @uidNumber, @address, @zip, @place, @country, @zuHanden, "
                                + "@isBillCreated, @billNumber, @documentCopy, @employeeNr, @employeeName, @numberCycleYear, @numberCycleMonth)";

                            OleDbCommand dbCmd = new OleDbCommand(insertStr, conn);
                            dbCmd.Transaction = transaction;
                            // The visible number goes into deliveryNoteNr; the table's auto number
                            // is assigned by the database and read back after the insert.
                            dbCmd.Parameters.Add(new OleDbParameter("@deliveryNoteNr", NumberCycle.StartNr));

                            OleDbParameter pDate = new OleDbParameter("@creationDate", OleDbType.Date);
                            pDate.Value = Date;
                            dbCmd.Parameters.Add(pDate);

                            dbCmd.Parameters.Add(new OleDbParameter("@shortDescription", shortDescription));
                            dbCmd.Parameters.Add(new OleDbParameter("@prefix", NumberCycle.Prefix));
                            dbCmd.Parameters.Add(new OleDbParameter("@suffix", NumberCycle.Suffix));
                            dbCmd.Parameters.Add(new OleDbParameter("@prefixContainsYear", NumberCycle.PrefixContainsYear));
                            dbCmd.Parameters.Add(new OleDbParameter("@prefixContainsMonth", NumberCycle.PrefixContainsMonth));
                            dbCmd.Parameters.Add(new OleDbParameter("@separator", NumberCycle.Separator));

                            //Texbausteine
                            dbCmd.Parameters.Add(new OleDbParameter("@reportName", TextBlock.ReportName));
                            dbCmd.Parameters.Add(new OleDbParameter("@subject", TextBlock.Subject));
                            dbCmd.Parameters.Add(new OleDbParameter("@paymentTerms", TextBlock.PaymentTerms));
                            dbCmd.Parameters.Add(new OleDbParameter("@footer", TextBlock.Footer));

                            // The document kind is stored as the integer value of
                            // TextBlock.KindOfDocument.
                            dbCmd.Parameters.Add(new OleDbParameter("@kindOfDocument", (int)TextBlock.KindOfDocument));

                            dbCmd.Parameters.Add(new OleDbParameter("@calculateTax", CalculateTaxActiv));
                            dbCmd.Parameters.Add(new OleDbParameter("@referenceDocument", referenceDocument));
                            dbCmd.Parameters.Add(new OleDbParameter("@referenceNumber", referenceNumber));

                            ClsCustomer cust = (ClsCustomer)Receiver;
                            dbCmd.Parameters.Add(new OleDbParameter("@customerNr", cust.CustomerNr));
                            dbCmd.Parameters.Add(new OleDbParameter("@salutation", cust.Salutation));
                            // When the customer name is empty or only spaces, the customer's
                            // ToString result is stored as the name instead.
                            if (cust.CustomerName.Trim().Length > 0)
                                dbCmd.Parameters.Add(new OleDbParameter("@customerName", cust.CustomerName));
                            else                                                    //Mit dem ToString() kann man Personen- und Firmenkundennamen in einem String gesammelt übergeben werden
                                dbCmd.Parameters.Add(new OleDbParameter("@customerName", cust.ToString()));
                            dbCmd.Parameters.Add(new OleDbParameter("@contactPerson", cust.ContactPerson));
                            dbCmd.Parameters.Add(new OleDbParameter("@title", cust.Title));
                            dbCmd.Parameters.Add(new OleDbParameter("@uidNumber", cust.UIDNumber));
                            dbCmd.Parameters.Add(new OleDbParameter("@address", cust.Address));
                            dbCmd.Parameters.Add(new OleDbParameter("@zip", cust.Zip));
                            dbCmd.Parameters.Add(new OleDbParameter("@place", cust.Place));
                            dbCmd.Parameters.Add(new OleDbParameter("@country", cust.Country));
                            dbCmd.Parameters.Add(new OleDbParameter("@zuHanden", cust.ZuHanden));

                            dbCmd.Parameters.Add(new OleDbParameter("@isBillCreated", isBillCreated));
                            dbCmd.Parameters.Add(new OleDbParameter("@billNumber", billNumber));
                            dbCmd.Parameters.Add(new OleDbParameter("@documentCopy", IsCopyOfDocument));

                            // Employee must be set, since its number and name are copied into the
                            // note row.
                            dbCmd.Parameters.Add(new OleDbParameter("@employeeNr", Employee.EmployeeNr));
                            dbCmd.Parameters.Add(new OleDbParameter("@employeeName", Employee.WholeName));
                            // numberCycleYear and numberCycleMonth are written only on insert;
                            // DbUpdate's statement does not contain them, so later updates keep
                            // these values.
                            dbCmd.Parameters.Add(new OleDbParameter("@numberCycleYear", NumberCycle.NumberCycleYear));
                            dbCmd.Parameters.Add(new OleDbParameter("@numberCycleMonth", NumberCycle.NumberCycleMonth));

                            //nachsehen, ob alle Parameter erfolgreich gespeichert sind
                            if (dbCmd.ExecuteNonQuery() > 0)
                            {
                                //auto lsNr aus DB holen
                                dbCmd.CommandText = "SELECT @@IDENTITY";
                                try
                                {
                                    // @@IDENTITY returns the auto number the insert created on
                                    // this connection. It becomes UniqueNr, which keys the rows,
                                    // the delivery address and the car link below, and the object
                                    // keeps this value even if the transaction is later rolled
                                    // back.
                                    UniqueNr = long.Parse(dbCmd.ExecuteScalar().ToString());

                                    // The rows are inserted only once UniqueNr is known; if a row
                                    // insert fails, saved stays false and the whole note is rolled
                                    // back.
                                    if (SaveRows(UniqueNr, DocumentPositions, conn, transaction))
                                    {
                                        saved = true;

                                        #region CarDataSection

                                        //Hier werden die Fahrzeugdaten fuer den aktuellen Beleg gespeichert- Die Vorbedingung ist, dass das Fahrzeugmodul im Programm aktiv ist.
                                        if (CarData != null && !CarData.ExistingCar)
                                        {
                                            // A car not yet stored gets the next car number and
                                            // the registration number "-". It is saved with the
                                            // configured connection string, not with conn and
                                            // transaction.
                                            CarData.CarNr = CarData.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                                            CarData.CarRegistrationNumber = "-";

                                            CarData.Save(ClsGlobal.cConfig.ConnectionString);
                                        }
                                        #endregion

                                        #region CustomerDeliveryAddress

                                        // A deviating delivery address is written only when
                                        // UseCustomerBillAddress is false; otherwise no address
                                        // record is created for the note.
                                        if (saved && !UseCustomerBillAddress)
                                        {
                                            //abweichende Anschrift des Kunden im aktuellen Beleg speichern
                                            DocumentCustomerDeliveryAddresses cda = new DocumentCustomerDeliveryAddresses();
                                            cda.DeliveryAddress = cust.DeliveryAddress;
                                            cda.UniqueDocumentNumber = UniqueNr;
                                            cda.KindOfDocument = (int)NumberCycle.KindOfDocument;

                                            // An address record for this document number and kind
                                            // is updated if it exists and saved otherwise. Both
                                            // calls run in the transaction, and a failure clears
                                            // saved so the note is rolled back.
                                            if (cda.Exist(UniqueNr, (int)TextBlock.KindOfDocument, conn, transaction))
                                            {
                                                if (!cda.Update(conn, transaction))
                                                {
                                                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbSave()::customer delivery address could not be updated. Its error occured!",
                                                                            ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    saved = false;
                                                }
                                            }
                                            else
                                            {
                                                if (!cda.Save(conn, transaction))
                                                {
                                                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbSave()::customer delivery address could not be saved. Its error occured!",
                                                                            ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    saved = false;
                                                }
                                            }
                                        }
                                        #endregion

                                        #region CarDetailsSection

                                        // The link between note and car is stored only for a car
                                        // already in the database, and only while saved is still
                                        // true, so it is skipped after an address failure.
                                        if (saved && CarData != null && CarData.ExistingCar)
                                        {
                                            CarDetailsOfDocuments cdod = new CarDetailsOfDocuments(CarData);
                                            if (!cdod.Save((int)NumberCycle.KindOfDocument, UniqueNr, conn, transaction))
                                            {
                                                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbSave()::Car data could not be saved. Its error occured!",
                                                                           ClsGlobal.COMPONENT_VERLOG_LIB);
                                                saved = false;
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbSave()::New value of 'autoDeliveryNoteNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbSave():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }

                            //wenn Tabelleneintrag erfolgreich war, transaction auf commit stellen und in DB übernehmen!
                            //ansonsten rollback und keine Änderungen werden vorgenommen!
                            if (saved)
                                transaction.Commit();
                            else
                                transaction.Rollback();

                            dbCmd.Dispose();
                            conn.Close();
                            conn.Dispose();
                        }
                        catch (Exception ex)
                        {
                            ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbSave():\n" +
                                                    ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbSave()::Die Verbindung zur Datenbank ist fehlgeschlagen!" +
                                            "\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
                            "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbSave()::delivery note number exists already in the database. The user have to choose an another delivery note number!",
                                            ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbSave(): For new delivery note, the unique delivery note number must be NonExisting!",
                                        ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return saved;
        }

        /// <summary>
        /// Diese Methode speichert die gegebenen Lieferscheinpositionen zum übergebenen auto Lieferscheinnummer in die Datenbanktabelle "T_DeliveryNoteRows".
        /// </summary>
        /// <param name="autoDeliveryNoteNr">ID des Lieferscheins</param>
        /// <param name="rows">Liste aller Lieferscheinpositionen</param>
        /// <returns>Erfolg: wenn Positionen in Datenbank gespeichert wurden</returns>
        private bool SaveRows(long autoDeliveryNoteNr, List<DocumentTableRow> rows, OleDbConnection conn, OleDbTransaction transaction)
        {
            // saved starts true, so an empty row list counts as success and the note is stored
            // without positions.
            bool saved = true;
            try
            {
                //alle Lieferschein-Positionen in die Datenbanktabelle in den Feldern der Spalte eintragen,.
                string insertateRows = "INSERT INTO T_DeliveryNoteRows (autoDeliveryNoteNr, productNr, producerProductNr, "
                                    + "productName, productCategory, description, salesPrice, quantity, "
                                    + "unit, nettoPrice, rabattProcent, rabatValue, taxProcent, bruttoPrice, "
                                    + "purchasePrice, lagerNr) "
                                    + "VALUES  (@autoDeliveryNoteNr, @productNr, @producerProductNr, @productName, "
                                    + "@productCategory, @description, @salesPrice, @quantity, @unit, "
                                    + "@nettoPrice, @rabattProcent, @rabattValue, @taxProcent, @bruttoPrice, "
                                    + "@purchasePrice, @lagerNr)";

                OleDbCommand dbCmd;

                // Each row gets its own command on the caller's connection and transaction. After
                // the first failed insert the remaining rows are skipped, although a command
                // object is still created for each of them.
                foreach (DocumentTableRow row in rows)
                {
                    dbCmd = new OleDbCommand(insertateRows, conn);
                    dbCmd.Transaction = transaction;

                    if (saved)
                    {
                        //hier wird der Insert-Befehl bzw. mit Prepared Statements die Übergabeparameter linear gesetzt.
                        dbCmd.Parameters.Add(new OleDbParameter("@autoDeliveryNoteNr", autoDeliveryNoteNr));
                        dbCmd.Parameters.Add(new OleDbParameter("@productNr", row.ProductNr));
                        dbCmd.Parameters.Add(new OleDbParameter("@producerProductNr", row.SupplierProductNr));
                        dbCmd.Parameters.Add(new OleDbParameter("@productName", row.Name));

                        dbCmd.Parameters.Add(new OleDbParameter("@productCategory", row.ProductCategoryName));
                        dbCmd.Parameters.Add(new OleDbParameter("@description", row.ProductDescription));

                        // Money values are passed as Currency parameters holding the row's decimal
                        // amounts; quantity and the percentages are passed as the row's numeric
                        // values.
                        OleDbParameter param = new OleDbParameter("@salesPrice", OleDbType.Currency);
                        param.Value = row.PositionPrice; //decimal-Type!
                        dbCmd.Parameters.Add(param);

                        dbCmd.Parameters.Add(new OleDbParameter("@quantity", row.PositionQuantity));

                        dbCmd.Parameters.Add(new OleDbParameter("@unit", row.Unit));

                        param = new OleDbParameter("@nettoPreis", OleDbType.Currency);
                        param.Value = row.PositionNettoAmount; //decimal-Type!
                        dbCmd.Parameters.Add(param);

                        dbCmd.Parameters.Add(new OleDbParameter("@rabattProcent", row.PositionRebattePercent));

                        param = new OleDbParameter("@rabattValue", OleDbType.Currency);
                        param.Value = row.PositionRebatteAmount; //decimal-Type!
                        dbCmd.Parameters.Add(param);

                        dbCmd.Parameters.Add(new OleDbParameter("@taxProcent", row.PositionTaxPercent));

                        param = new OleDbParameter("@bruttoPrice", OleDbType.Currency);
                        param.Value = row.PositionBruttoAmount; //decimal-Type!
                        dbCmd.Parameters.Add(param);

                        param = new OleDbParameter("@purchasePrice", OleDbType.Currency);
                        param.Value = row.PurchasePrice; //decimal-Type!
                        dbCmd.Parameters.Add(param);

                        #region WarehouseOperations
                        // lagerNr is read from the row's WarehouseManagementDetails; if that is
                        // null, the exception ends the loop and the method returns false.
                        dbCmd.Parameters.Add(new OleDbParameter("@lagerNr", row.WarehouseManagementDetails.WarehouseNr));
                        #endregion

                        dbCmd.Parameters.Add(new OleDbParameter("@positionNr", row.PositionUniqueNr));

                        //nachsehen, ob alle Parameter erfolgreich gespeichert sind
                        if (dbCmd.ExecuteNonQuery() > 0)
                        {
                            //auto lsNr aus DB holen
                            dbCmd.CommandText = "SELECT @@IDENTITY";

                            try
                            {
                                // The new row number replaces PositionUniqueNr on the in-memory
                                // row, so a later UpdateRows treats the row as stored. A failure
                                // to read it is logged without changing saved.
                                row.PositionUniqueNr = long.Parse(dbCmd.ExecuteScalar().ToString());
                                saved = true;
                            }
                            catch (Exception ex)
                            {
                                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::SaveRows()::New value of 'autoDeliveryNoteRowNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::SaveRows():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        else
                        {
                            saved = false;
                        }

                        dbCmd.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                saved = false;
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::SaveRows():\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return saved;
        }

        /// <summary>
        /// Diese Methode speichert Änderungen am Datensatz des ausgewählten oder gegebenen Lieferscheins ab.
        /// </summary>
        /// <returns>Bei erfolgreichem Speichern true, d.h. false im Falle von Unvollständigkeit vom Datensatz</returns>
        public override bool DbUpdate(string connectionString)
        {
            bool rslt = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            if (conn != null)
            {
                // All statements of the overload below run in this one transaction. It is
                // committed only when every step reports success and rolled back otherwise.
                OleDbTransaction transaction = conn.BeginTransaction();
                // The overload catches its own exceptions and returns false, so this call always
                // ends in either commit or rollback.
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
        public override bool DbUpdate(OleDbConnection conn, OleDbTransaction transaction)
        {
            bool saved = false;

            try
            {
                if (conn != null)
                {
                    // Only stored notes can be updated: UniqueNr must be positive. Zero or less is
                    // logged and false returned without touching the database.
                    if (UniqueNr > 0)
                    {
                        //Hier werden alle Attribute nach dem angegebenen Lieferscheinnummer in der Datenbank upgedatet.
                        string updateString = "UPDATE T_DeliveryNote "
                                              + "SET deliveryNoteNr=@deliveryNoteNr, creationDate=@creationDate, shortDescription=@shortDescription, "
                                              + "prefix=@prefix, suffix=@suffix, prefixContainsYear=@prefixContainsYear, prefixContainsMonth=@prefixContainsMonth, separator=@separator, "
                                              + "reportName=@reportName, subject=@subject, paymentTerms=@paymentTerms, footer=@footer, kindOfDocument=@kindOfDocument, "
                                              + "calculateTax=@calculateTax, referenceDocument=@referenceDocument, referenceNumber=@referenceNumber, "
                                              + "customerNr=@customerNr, salutation=@salutation, customerName=@customerName, "
                                              + "contactPerson=@contactPerson, title=@title, uidNumber=@uidNumber, address=@address, zip=@zip, "
                                              + "place=@place, country=@country, zuHanden=@zuHanden, "
                                              + "isBillCreated=@isBillCreated, billNumber=@billNumber, documentCopy=@documentCopy, "
                                              + "employeeNr=@employeeNr, employeeName=@employeeName "
                                              + "WHERE autoDeliveryNoteNr = @autoDeliveryNoteNr";

                        // The statement rewrites every header column from the current object,
                        // including the visible number, the text blocks and the stored copy of the
                        // customer data.
                        OleDbCommand dbCmd = new OleDbCommand(updateString, conn);
                        dbCmd.Transaction = transaction;
                        dbCmd.Parameters.Add(new OleDbParameter("@deliveryNoteNr", NumberCycle.StartNr));

                        OleDbParameter pDate = new OleDbParameter("@creationDate", OleDbType.Date);
                        pDate.Value = Date;
                        dbCmd.Parameters.Add(pDate);

                        dbCmd.Parameters.Add(new OleDbParameter("@shortDescription", shortDescription));
                        dbCmd.Parameters.Add(new OleDbParameter("@prefix", NumberCycle.Prefix));
                        dbCmd.Parameters.Add(new OleDbParameter("@suffix", NumberCycle.Suffix));
                        dbCmd.Parameters.Add(new OleDbParameter("@prefixContainsYear", NumberCycle.PrefixContainsYear));
                        dbCmd.Parameters.Add(new OleDbParameter("@prefixContainsMonth", NumberCycle.PrefixContainsMonth));
                        dbCmd.Parameters.Add(new OleDbParameter("@separator", NumberCycle.Separator));

                        //Texbausteine
                        dbCmd.Parameters.Add(new OleDbParameter("@reportName", TextBlock.ReportName));
                        dbCmd.Parameters.Add(new OleDbParameter("@subject", TextBlock.Subject));
                        dbCmd.Parameters.Add(new OleDbParameter("@paymentTerms", TextBlock.PaymentTerms));
                        dbCmd.Parameters.Add(new OleDbParameter("@footer", TextBlock.Footer));

                        dbCmd.Parameters.Add(new OleDbParameter("@kindOfDocument", (int)TextBlock.KindOfDocument));

                        dbCmd.Parameters.Add(new OleDbParameter("@calculateTax", CalculateTaxActiv));
                        dbCmd.Parameters.Add(new OleDbParameter("@referenceDocument", referenceDocument));
                        dbCmd.Parameters.Add(new OleDbParameter("@referenceNumber", referenceNumber));

                        ClsCustomer cust = (ClsCustomer)Receiver;
                        dbCmd.Parameters.Add(new OleDbParameter("@customerNr", cust.CustomerNr));
                        dbCmd.Parameters.Add(new OleDbParameter("@salutation", cust.Salutation));
                        if (cust.CustomerName.Trim().Length > 0)
                            dbCmd.Parameters.Add(new OleDbParameter("@customerName", cust.CustomerName));
                        else                                                    //Mit dem ToString() kann man Personen- und Firmenkundennamen in einem String gesammelt übergeben werden
                            dbCmd.Parameters.Add(new OleDbParameter("@customerName", cust.ToString()));
                        dbCmd.Parameters.Add(new OleDbParameter("@contactPerson", cust.ContactPerson));
                        dbCmd.Parameters.Add(new OleDbParameter("@title", cust.Title));
                        dbCmd.Parameters.Add(new OleDbParameter("@uidNumber", cust.UIDNumber));
                        dbCmd.Parameters.Add(new OleDbParameter("@address", cust.Address));
                        dbCmd.Parameters.Add(new OleDbParameter("@zip", cust.Zip));
                        dbCmd.Parameters.Add(new OleDbParameter("@place", cust.Place));
                        dbCmd.Parameters.Add(new OleDbParameter("@country", cust.Country));
                        dbCmd.Parameters.Add(new OleDbParameter("@zuHanden", cust.ZuHanden));

                        dbCmd.Parameters.Add(new OleDbParameter("@isBillCreated", isBillCreated));
                        dbCmd.Parameters.Add(new OleDbParameter("@billNumber", billNumber));
                        dbCmd.Parameters.Add(new OleDbParameter("@documentCopy", IsCopyOfDocument));

                        dbCmd.Parameters.Add(new OleDbParameter("@employeeNr", Employee.EmployeeNr));
                        dbCmd.Parameters.Add(new OleDbParameter("@employeeName", Employee.WholeName));

                        // @autoDeliveryNoteNr is added last, matching its place in the WHERE
                        // clause after the SET list.
                        dbCmd.Parameters.Add(new OleDbParameter("@autoDeliveryNoteNr", UniqueNr));

                        //nachsehen, ob alle Parameter erfolgreich gespeichert sind
                        if (dbCmd.ExecuteNonQuery() > 0)
                        {
                            //schauen ob die Tabellen-Einträge in der Datenbank richtig gehen
                            if (UpdateRows(UniqueNr, DocumentPositions, conn, transaction))
                            {
                                // The header update has to touch a row before the positions are
                                // written; after that, a failure in the address or car step clears
                                // saved and the caller rolls back.
                                saved = true;

                                #region Customer delivery addresses
                                // As in DbSave, the deviating address is written only when
                                // UseCustomerBillAddress is false; when it is true, an address
                                // record stored earlier is not removed here.
                                if (saved && !UseCustomerBillAddress)
                                {
                                    //Abweichende Kundenanschrift speichern im aktuellen Beleg
                                    DocumentCustomerDeliveryAddresses cda = new DocumentCustomerDeliveryAddresses();
                                    cda.DeliveryAddress = cust.DeliveryAddress;
                                    cda.UniqueDocumentNumber = UniqueNr;
                                    cda.KindOfDocument = (int)NumberCycle.KindOfDocument;

                                    if (cda.Exist(UniqueNr, (int)TextBlock.KindOfDocument, conn, transaction))
                                    {
                                        //Update
                                        if (!cda.Update(conn, transaction))
                                        {
                                            ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbUpdate()::customer delivery address could not be updated. Its error occured!",
                                                                    ClsGlobal.COMPONENT_VERLOG_LIB);
                                            saved = false;
                                        }
                                    }
                                    else
                                    {
                                        //neues Datensatz
                                        if (!cda.Save(conn, transaction))
                                        {
                                            ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbUpdate()::customer delivery address could not be saved. Its error occured!",
                                                                    ClsGlobal.COMPONENT_VERLOG_LIB);
                                            saved = false;
                                        }
                                    }
                                }
                                #endregion

                                #region CarDetailsSection

                                // Car details are updated only for a car that already exists; a
                                // CarData not yet stored is not saved by this method, unlike in
                                // DbSave.
                                if (saved && CarData != null && CarData.ExistingCar)
                                {
                                    CarDetailsOfDocuments cdod = new CarDetailsOfDocuments(CarData);
                                    if (!cdod.Update((int)NumberCycle.KindOfDocument, UniqueNr, conn, transaction))
                                    {
                                        ClsLog.Instance.LOG_ERR("DocumentDeliveryNotes::DbUpdate()::Car data could not be updated. Its error occured!",
                                                                ClsGlobal.COMPONENT_VERLOG_LIB);
                                        saved = false;
                                    }
                                }
                                #endregion
                            }
                        }

                        dbCmd.Dispose();
                        dbCmd = null;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbUpdate(): For existing delivery note, the unique delivery note number must be positive!",
                                                ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbUpdate()::Die Verbindung zur Datenbank ist fehlgeschlagen!" +
                                            "\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
                        "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbUpdate():\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return saved;
        }

        /// <summary>
        /// Diese Methode speichert die Änderungen jeder einzelnen Zeile die als Parameter übergeben wird ab.
        /// </summary>
        /// <param name="autoDeliveryNoteNr">Die LS-Nummer der Zeile die bearbeitet wird</param>
        /// <param name="rows">Die gesamte Liste der Rows des Lieferscheins</param>
        /// <param name="conn">Die Verbindung zur Datenbank</param>
        private bool UpdateRows(long autoDeliveryNoteNr, List<DocumentTableRow> rows, OleDbConnection conn, OleDbTransaction transaction)
        {
            // saved starts true and is set to false only by an exception; an insert or update that
            // affects no rows is logged and the loop continues.
            bool saved = true;
            try
            {
                string mysqlString = "";

                string addRow = "INSERT INTO T_DeliveryNoteRows (autoDeliveryNoteNr, productNr, producerProductNr, "
                                    + "productName, productCategory, description, salesPrice, quantity, "
                                    + "unit, nettoPrice, rabattProcent, rabatValue, taxProcent, bruttoPrice, "
                                    + "purchasePrice, lagerNr) "
                                    + "VALUES  (@autoDeliveryNoteNr, @productNr, @producerProductNr, @productName, "
                                    + "@productCategory, @description, @salesPrice, @quantity, @unit, "
                                    + "@nettoPrice, @rabattProcent, @rabattValue, @taxProcent, @bruttoPrice, "
                                    + "@purchasePrice, @lagerNr)";

                string updateRow = "UPDATE T_DeliveryNoteRows SET autoDeliveryNoteNr=@autoDeliveryNoteNr, productNr=@productNr, producerProductNr=@producerProductNr, "
                                    + "productName=@productName, productCategory=@productCategory, description=@description, salesPrice=@salesPrice, quantity=@quantity, "
                                    + "unit=@unit, nettoPrice=@nettoPrice, rabattProcent=@rabattProcent, rabatValue=@rabatValue, taxProcent=@taxProcent, bruttoPrice=@bruttoPrice, "
                                    + "purchasePrice=@purchasePrice, lagerNr=@lagerNr WHERE autoDeliveryNoteRowNr=@autoDeliveryNoteRowNr";

                //alle Lieferschein-Positionen in die Datenbanktabelle in den Feldern der Spalte eintragen,.
                OleDbCommand dbCmd;
                // isNewRowCreated is true for rows that are updated and false for rows that are
                // inserted; only in the false case is the new row number read back.
                bool isNewRowCreated = true;
                // Rows stored in the database but no longer in the list are not removed by this
                // method.
                foreach (DocumentTableRow row in rows)
                {
                    isNewRowCreated = true;
                    if (saved)
                    {
                        //Es muss überprüft sein, ob die Lieferscheinzeile in der Datenbank existiert
                        if (row.PositionUniqueNr > 0)
                        {
                            // A positive PositionUniqueNr is checked with DbExistPosition, which
                            // opens its own connection from conn.ConnectionString outside this
                            // transaction. Rows numbered 7 (stored), 0 (new) and 9 (not found for
                            // this note) lead to one UPDATE for 7 and INSERTs for the other two,
                            // which then get new numbers.
                            if (DbExistPosition(autoDeliveryNoteNr, row.PositionUniqueNr, conn.ConnectionString))
                            {
                                //Position in der Datenbank vorhanden
                                mysqlString = updateRow;
                            }
                            else
                            {
                                //Position in der Datenbank nicht vorhanden. Muss neu erstellt werden.
                                mysqlString = addRow;
                                isNewRowCreated = false;
                            }
                        }
                        else
                        {
                            //Direkt Neuerstellung, da UniqueNr <= 0
                            mysqlString = addRow;
                            isNewRowCreated = false;
                        }

                        // Both statements receive the same parameters; the row number added last
                        // serves the UPDATE's WHERE clause.
                        dbCmd = new OleDbCommand(mysqlString, conn);
                        dbCmd.Transaction = transaction;
                        //hier wird der Insert-Befehl bzw. mit Prepared Statements die Übergabeparameter linear gesetzt.
                        dbCmd.Parameters.Add(new OleDbParameter("@autoDeliveryNoteNr", autoDeliveryNoteNr));
                        dbCmd.Parameters.Add(new OleDbParameter("@productNr", row.ProductNr));
                        dbCmd.Parameters.Add(new OleDbParameter("@producerProductNr", row.SupplierProductNr));
                        dbCmd.Parameters.Add(new OleDbParameter("@productName", row.Name));

                        dbCmd.Parameters.Add(new OleDbParameter("@productCategory", row.ProductCategoryName));
                        dbCmd.Parameters.Add(new OleDbParameter("@description", row.ProductDescription));

                        OleDbParameter param = new OleDbParameter("@salesPrice", OleDbType.Currency);
                        param.Value = row.PositionPrice; //decimal-Type!
                        dbCmd.Parameters.Add(param);

                        // Quantity and the percentages are typed as Double here and the money
                        // values as Currency.
                        param = new OleDbParameter("@quantity", OleDbType.Double);
                        param.Value = row.PositionQuantity;
                        dbCmd.Parameters.Add(param);

                        dbCmd.Parameters.Add(new OleDbParameter("@unit", row.Unit));

                        param = new OleDbParameter("@nettoPreis", OleDbType.Currency);
                        param.Value = row.PositionNettoAmount; //decimal-Type!
                        dbCmd.Parameters.Add(param);

                        param = new OleDbParameter("@rabattProcent", OleDbType.Double);
                        param.Value = row.PositionRebattePercent;
                        dbCmd.Parameters.Add(param);

                        param = new OleDbParameter("@rabattValue", OleDbType.Currency);
                        param.Value = row.PositionRebatteAmount; //decimal-Type!
                        dbCmd.Parameters.Add(param);

                        param = new OleDbParameter("@taxProcent", OleDbType.Double);
                        param.Value = row.PositionTaxPercent;
                        dbCmd.Parameters.Add(param);

                        param = new OleDbParameter("@bruttoPrice", OleDbType.Currency);
                        param.Value = row.PositionBruttoAmount; //decimal-Type!
                        dbCmd.Parameters.Add(param);

                        param = new OleDbParameter("@purchasePrice", OleDbType.Currency);
                        param.Value = row.PurchasePrice; //decimal-Type!
                        dbCmd.Parameters.Add(param);

                        #region WarehouseOperations
                        dbCmd.Parameters.Add(new OleDbParameter("@lagerNr", row.WarehouseManagementDetails.WarehouseNr));
                        #endregion

                        dbCmd.Parameters.Add(new OleDbParameter("@autoDeliveryNoteRowNr", row.PositionUniqueNr));

                        //nachsehen, ob alle Parameter erfolgreich gespeichert sind
                        if (dbCmd.ExecuteNonQuery() > 0)
                        {
                            //wenn Neuerstellung, PositionUniqueNr vergeben!
                            if (!isNewRowCreated)
                            {
                                //auto delNoteRowNr aus DB holen
                                dbCmd.CommandText = "SELECT @@IDENTITY";

                                try
                                {
                                    // Inserted rows get their new number from @@IDENTITY on this
                                    // connection; a failed read is logged and the row keeps its
                                    // previous number.
                                    row.PositionUniqueNr = long.Parse(dbCmd.ExecuteScalar().ToString());
                                }
                                catch (Exception ex)
                                {
                                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::UpdateRows()::New value of 'autoDeliveryNoteRowNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::UpdateRows():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            else
                            {
                                saved = true;
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::UpdateRows()::Following position could not be updated: " + row.ToString(),
                                                    ClsGlobal.COMPONENT_VERLOG_LIB);
                        }

                        dbCmd.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                saved = false;
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::UpdateRows():\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return saved;
        }
        #endregion

        #region DatabaseTests

        /// <summary>
        /// Diese Methode überprüft ob der eingegebene Lieferschein in der Datenbank in der Tabelle "T_DeliveryNote" bereits existiert.
        /// </summary>
        /// <param name="uniqueNumber">Die Autonummer des Lieferscheins</param>
        /// <param name="connectionString">Die Connectionstring zur Datenbank in der Tabelle "T_DeliveryNote"</param>
        /// <returns>true bei Existenz von gegebenen Lieferscheinnummer, sonst false und bei Fehler ebenfalls false</returns>
        public override bool DbExist(long uniqueNumber, string connectionString)
        {
            bool exist = false;

            try
            {
                // Checks by auto number; zero or less is logged and returns false without a query.
                if (uniqueNumber > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                    string selectStr = "SELECT * FROM T_DeliveryNote WHERE autoDeliveryNoteNr = @autoDeliveryNoteNr";
                    OleDbCommand dbCmd = new OleDbCommand(selectStr, conn);
                    dbCmd.Parameters.Add(new OleDbParameter("@autoDeliveryNoteNr", uniqueNumber));

                    OleDbDataReader sqlReader = dbCmd.ExecuteReader();

                    // Any returned row sets exist; the row's columns are not read.
                    while (sqlReader.Read())
                    {
                        exist = true;
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();

                    dbCmd.Dispose();

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbExist(long, string): Document unique number must be positive!",
                                            ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbExist(long, string):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }

        /// <summary>
        /// Diese Methode überprüft ob der eingegebene Lieferschein in der Datenbank in der Tabelle "T_DeliveryNote" bereits existiert.
        /// </summary>
        /// <param name="deliveryNoteNr">Die gegebene Lieferscheinnummer</param>
        /// <param name="conn">Verbindungselement zur Datenbank</param>
        /// <param name="transaction">Die laufende Transaktion</param>
        /// <returns>true bei Existenz von gegebenen Lieferscheinnummer, sonst false und bei Fehler ebenfalls false</returns>
        public bool Exist(string deliveryNoteNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool exist = false;

            try
            {
                ClsUtil clsUtil = new ClsUtil();

                // The visible number must be non-blank, numeric according to ClsUtil.IsNumeric and
                // positive; "0" or "" return false after a log entry.
                if (deliveryNoteNr.Trim().Length > 0 && clsUtil.IsNumeric(deliveryNoteNr))
                {
                    if (long.Parse(deliveryNoteNr) > 0)
                    {
                        if (conn != null)
                        {
                            string selectStr = "SELECT * FROM T_DeliveryNote WHERE deliveryNoteNr=@deliveryNoteNr";
                            OleDbCommand dbCmd = new OleDbCommand(selectStr, conn);
                            // The query runs inside the caller's transaction and leaves the
                            // connection open.
                            dbCmd.Transaction = transaction;
                            // The number is passed as the given string, not as a long, and
                            // compared with deliveryNoteNr.
                            dbCmd.Parameters.Add(new OleDbParameter("@deliveryNoteNr", deliveryNoteNr));

                            OleDbDataReader sqlReader = dbCmd.ExecuteReader();

                            while (sqlReader.Read())
                                exist = true;

                            sqlReader.Close();
                            sqlReader.Dispose();

                            dbCmd.Dispose();
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::Exist(string, OleDbConnection, OleDbTransaction)::Die Verbindung zur Datenbank ist fehlgeschlagen!" +
                                            "\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
                                "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::Exist(string, OleDbConnection, OleDbTransaction): Document number must be numeric and positive!",
                                                ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::Exist(string, OleDbConnection, OleDbTransaction): Document number must be numeric!",
                                            ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::Exist(long, OleDbConnection, OleDbTransaction):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }

        /// <summary>
        /// Diese Methode überprüft ob der eingegebene Lieferschein in der Datenbank in der Tabelle "T_DeliveryNote" bereits existiert.
        /// </summary>
        /// <param name="deliveryNoteNr">Die gegebene Lieferscheinnummer</param>
        /// <param name="connectionString">Die Connectionstring zur Datenbank in der Tabelle "T_DeliveryNote"</param>
        /// <returns>true bei Existenz von gegebenen Lieferscheinnummer, sonst false und bei Fehler ebenfalls false</returns>
        public override bool DbExist(string deliveryNoteNr, string connectionString)
        {
            bool exist = false;

            try
            {
                ClsUtil clsUtil = new ClsUtil();

                // Same validation as Exist(string, OleDbConnection, OleDbTransaction), but on a
                // connection of its own that is closed afterwards; DbSave uses it to reject a
                // visible number that is already taken.
                if (deliveryNoteNr.Trim().Length > 0 && clsUtil.IsNumeric(deliveryNoteNr))
                {
                    if (long.Parse(deliveryNoteNr) > 0)
                    {
                        OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                        if (conn != null)
                        {
                            string selectStr = "SELECT * FROM T_DeliveryNote WHERE deliveryNoteNr=@deliveryNoteNr";
                            OleDbCommand dbCmd = new OleDbCommand(selectStr, conn);
                            dbCmd.Parameters.Add(new OleDbParameter("@deliveryNoteNr", deliveryNoteNr));

                            OleDbDataReader sqlReader = dbCmd.ExecuteReader();

                            while (sqlReader.Read())
                            {
                                exist = true;
                            }

                            sqlReader.Close();
                            sqlReader.Dispose();

                            dbCmd.Dispose();

                            conn.Close();
                            conn.Dispose();
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbExist(string, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!" +
                                            "\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
                                "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbExist(string, string): Document number must be numeric and positive!",
                                                ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbExist(string, string): Document number must be numeric!",
                                            ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbExist(string, string):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }

        /// <summary>
        /// Diese Methode überprüft ob die eingegebene Rechnung in der Datenbank in der Tabelle "T_DeliveryNote" bereits existiert.
        /// </summary>
        /// <param name="billNr">Die gegebene Rechnungsnummer</param>
        /// <param name="connectionString">Die Verbindungszeichenkette zur Datenbank</param>
        /// <returns>true bei Existenz von gegebenen Rechnungsnummer, sonst false und bei Fehler ebenfalls false</returns>
        public bool Exist(string billNr, string connectionString)
        {
            bool exist = false;

            try
            {
                ClsUtil clsUtil = new ClsUtil();

                // A blank bill number is logged and returns false. Only notes with isBillCreated
                // true count, so a bill number left on a note whose flag is false is not found.
                if (billNr.Trim().Length > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                    if (conn != null)
                    {
                        string selectStr = "SELECT * FROM T_DeliveryNote WHERE isBillCreated=@isBillCreated AND billNumber=@billNumber";
                        OleDbCommand dbCmd = new OleDbCommand(selectStr, conn);
                        dbCmd.Parameters.Add(new OleDbParameter("@isBillCreated", true));
                        dbCmd.Parameters.Add(new OleDbParameter("@billNumber", billNr));

                        OleDbDataReader sqlReader = dbCmd.ExecuteReader();

                        // The loop stops after the first row, as one match decides the result.
                        while (sqlReader.Read() && !exist)
                        {
                            exist = true;
                        }

                        sqlReader.Close();
                        sqlReader.Dispose();

                        dbCmd.Dispose();

                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::Exist(string, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!" +
                                            "\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
                            "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::Exist(string, string): bill number is invalid! Bill-Nr: " + billNr,
                                            ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::Exist(string, string):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }

        /// <summary>
        /// Diese Methode überprüft, ob die gegebene Lieferscheinposition in der Datenbank in der Tabelle "T_DeliveryNoteRows" gefunden ist oder nicht.
        /// </summary>
        /// <param name="documentUniqueNumber">Autonummer des Lieferscheins</param>
        /// <param name="positionUniqueNumber">Lieferschein-Positionsnummer</param>
        /// <param name="connectionString">String zur Verbindung in der Datenbank in der Tabelle "T_DeliveryNoteRows"</param>
        /// <returns>true bei Existenz der LieferscheinPosition, sonst false</returns>
        public override bool DbExistPosition(long documentUniqueNumber, long positionUniqueNumber, string connectionString)
        {
            bool exist = false;

            try
            {
                // Both numbers must be positive, and the row only counts when it belongs to the
                // given note, so a row number of another note returns false.
                if (documentUniqueNumber > 0 && positionUniqueNumber > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                    if (conn != null)
                    {
                        //Überprüfen einer Position in der Datenbank auf Ihre Existenz
                        string sqlRowExist = "SELECT * FROM T_DeliveryNoteRows WHERE autoDeliveryNoteRowNr = @deliveryNoteRowNr AND autoDeliveryNoteNr = @deliveryNoteNr";
                        OleDbCommand dbCmd = new OleDbCommand(sqlRowExist, conn);
                        dbCmd.Parameters.Add(new OleDbParameter("@deliveryNoteRowNr", positionUniqueNumber));
                        dbCmd.Parameters.Add(new OleDbParameter("@deliveryNoteNr", documentUniqueNumber));
                        OleDbDataReader sqlReader = dbCmd.ExecuteReader();

                        //wenn Datensatz in der Datenbank gefunden wird
                        while (sqlReader.Read())
                        {
                            exist = true;
                        }

                        sqlReader.Close();
                        sqlReader.Dispose();
                        dbCmd.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbExistPosition(long, long, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!" +
                                            "\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
                            "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbExistPosition(long, long, string): Document unique number and position unique number must be positive!",
                                            ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::DbExistPosition(long, long, string):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }
        #endregion

        #region DatabaseDelete

        /// <summary>
        /// Deletes the delivery note with the given unique number through DbDelete(string): this delivery note, or
        /// the stored delivery note loaded from the database.
        /// </summary>
        public override bool DbDelete(long uniqueNumber, string connectionString)
        {
            // Deleting this very note needs no load.
            if (uniqueNumber == UniqueNr)
                return DbDelete(connectionString);
            // Any other note is loaded fully, with the car module state read from the
            // configuration, only to obtain an object that can delete itself.
            DocumentDeliveryNote document = new DocumentDeliveryNote(uniqueNumber, ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ));
            // If the load did not find the note, UniqueNr differs from the requested number, false
            // is returned and the && skips DbDelete, so nothing is deleted.
            return document.UniqueNr == uniqueNumber && document.DbDelete(connectionString);
        }

        /// <summary>
        /// Diese Methode löscht den gewünschten Lieferschein.
        /// </summary>
        /// <param name="connectionString">Die Verbindungszeichenkette</param>
        /// <returns>true, wenn die Operation mit Erfolg stattfand, sonst false</returns>
        public override bool DbDelete(string connectionString)
        {
            bool deleted = false;

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                if (conn != null)
                {
                    // The transaction begins before the UniqueNr check, so a note never saved ends
                    // with a rollback of an empty transaction and false.
                    OleDbTransaction transaction = conn.BeginTransaction();

                    if (UniqueNr > 0)
                    {
                        string delStr = "";

                        //alle Lieferscheinpositionen mit der Lieferscheinnummer löschen
                        delStr = "DELETE FROM T_DeliveryNoteRows WHERE autoDeliveryNoteNr = @autoDeliveryNoteNr";
                        // The rows are deleted before the header inside the same transaction.
                        // Their count is ignored, so a note without positions is deleted too.
                        OleDbCommand dbCmd = new OleDbCommand(delStr, conn);
                        dbCmd.Transaction = transaction;
                        dbCmd.Parameters.Add(new OleDbParameter("@autoDeliveryNoteNr", UniqueNr));
                        dbCmd.ExecuteNonQuery();

                        //den Lieferschein löschen von der Datenbank
                        delStr = "DELETE FROM T_DeliveryNote WHERE autoDeliveryNoteNr = @autoDeliveryNoteNr_2";
                        dbCmd = new OleDbCommand(delStr, conn);
                        dbCmd.Transaction = transaction;
                        dbCmd.Parameters.Add(new OleDbParameter("@autoDeliveryNoteNr_2", UniqueNr));

                        // Only the header delete decides the result: when no header row matched,
                        // the row deletions are rolled back as well.
                        if (dbCmd.ExecuteNonQuery() > 0)
                            deleted = true;

                        dbCmd.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::Delete(string):Delivery note number must be positive!",
                                                ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    if (deleted)
                        transaction.Commit();
                    else
                        transaction.Rollback();

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    deleted = false;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::Delete(string):\n" +
                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return deleted;
        }
        #endregion

        #region NummernKreisMethods
        /// <summary>
        /// Diese überprüft den Datenbankstand und holt die nächsthöhere Dokumentennummer
        /// </summary>
        /// <param name="connectionString">String der Datenbankverbindung</param>
        /// <returns>Die nächste Lieferscheinnummer, bei Fehler -1</returns>
        public override long DbGetNextPrimaryKeyNumber(string connectionString)
        {
            // -1 marks failure: no connection or an exception during the query.
            long newNr = -1;

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            if (conn != null)
            {
                // Clng converts each stored deliveryNoteNr to a long before MAX, so the maximum
                // follows numeric order even if the column holds text: with 9 and 10 stored, MAX
                // gives 10, not 9.
                string getNr = "SELECT MAX(Clng(deliveryNoteNr)) FROM T_DeliveryNote";

                try
                {
                    OleDbCommand dbCmdGetNr = new OleDbCommand(getNr, conn);
                    dbCmdGetNr.CommandTimeout = 0;

                    ClsUtil clsUtil = new ClsUtil();
                    // The scalar query runs twice, once for the numeric test and once for the
                    // conversion. A numeric maximum of 41 yields 42; any non-numeric result yields
                    // 1.
                    if (clsUtil.IsNumeric(dbCmdGetNr.ExecuteScalar()))
                        newNr = Convert.ToInt64(dbCmdGetNr.ExecuteScalar()) + 1; //+1 da die neue Zahl um eins höher wird
                    else
                        newNr = 1; //wenn Datenbank-Table noch leer ist.

                    dbCmdGetNr.Dispose();
                }
                catch (Exception ex)
                {
                    newNr = -1;
                    ClsLog.Instance.LOG_ERR("DocumentDeliveryNote::GetNextPrimaryKeyNumber():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                finally
                {
                    // The finally block closes the connection after success and failure alike.
                    conn.Close();
                    conn.Dispose();
                }
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                newNr = -1;
            }

            return newNr;
        }
        #endregion
    }
}

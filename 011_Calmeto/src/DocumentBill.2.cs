/*
 * Fills a bill object from one row of an OleDb data reader and exposes the bill's stored state
 * through properties. The two SetProperties overloads differ in scope. The connection-only one
 * uses fetchAllDataFromDatabase to choose between a reduced load and a full load. The transaction
 * overload always loads everything, and its database lookups also receive the transaction. Both
 * follow the same order: number cycle and texts, dates and flags, a customer built from the row,
 * reminder and cancel data, the employee, positions, part-bill recalculation, and finally
 * TotalOpenedAmount from the totals minus booked payments. Failures are caught and logged, not
 * rethrown, so a bill can end up only partly filled. The remaining properties are plain wrappers,
 * except KindOfBillDescription, which maps the bill kind to a text.
 */
using Calmeto.Bill;
using System;
using System.Collections.Generic;
using JetOleDb;

namespace Calmeto {

    /// <summary>
    /// Klasse verwaltet und enthält die Informationen zu einer Rechnung.    
    /// </summary>
    public partial class DocumentBill : DocumentTable {

        /// <summary>
        /// Setzt die Properties anhand der ausgelesen Datenbankwerte
        /// </summary>
        /// <param name="sqlReader">übergibt den db-reader mit aktueller Rechnung</param>
        /// <param name="conn">übergibt aktive connection</param>
        private void SetProperties(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            // The whole load sits in one try block. If any parse fails, for example bool.Parse on
            // a value other than True or False, filling stops there and every later field keeps
            // its previous value.
            try
            {
                // Used only further down to round the paid amount to two decimals.
                ClsUtil cUtil = new ClsUtil();                
                ExistingDocument = true;

                // UniqueNr is the key for the later lookups of the delivery address, positions,
                // part bill details, bookings and car details, so it must be set before them.
                UniqueNr = long.Parse(sqlReader["autoRechnungNr"].ToString());

                // The selection flag is reset on every load, so a reloaded bill always starts out
                // unchecked.
                isChecked = false;
                // The stored integer is cast straight to the enum and is not checked against its
                // members. An unknown value falls through to the default text in
                // KindOfBillDescription.
                kindOfBill = (ClsGlobal.KindOfBill)int.Parse(sqlReader["typeOfBill"].ToString());
                billShortDescription = sqlReader["shortDescription"].ToString();
                // A stored "-1" stands for no short description. For example, "-1" becomes "",
                // while any other text is kept as is.
                if (billShortDescription.Equals("-1"))
                    billShortDescription = "";

                // A new number cycle is created for the bill document type. The fields set below
                // then overwrite it with the values stored in this row.
                NumberCycle = new ClsNumberCycles(Documents.Rechnung, conn);

                NumberCycle.Prefix = sqlReader["billFirstPart"].ToString();
                // rechnungNr becomes StartNr, and StartNr is also the key used to load the cancel
                // details further down.
                NumberCycle.StartNr = long.Parse(sqlReader["rechnungNr"].ToString());
                // Each optional column is guarded against DBNull. When a column is null, the
                // number cycle keeps the value it had after its constructor.
                if (!(sqlReader["suffix"] == System.DBNull.Value)) NumberCycle.Suffix = sqlReader["suffix"].ToString();
                if (!(sqlReader["prefixContainsYear"] == System.DBNull.Value)) NumberCycle.PrefixContainsYear = bool.Parse(sqlReader["prefixContainsYear"].ToString());
                if (!(sqlReader["prefixContainsMonth"] == System.DBNull.Value)) NumberCycle.PrefixContainsMonth = bool.Parse(sqlReader["prefixContainsMonth"].ToString());
                if (!(sqlReader["separator"] == System.DBNull.Value)) NumberCycle.Separator = sqlReader["separator"].ToString();
                if (!(sqlReader["numberCycleYear"] == System.DBNull.Value)) NumberCycle.NumberCycleYear = int.Parse(sqlReader["numberCycleYear"].ToString());
                if (!(sqlReader["numberCycleMonth"] == System.DBNull.Value)) NumberCycle.NumberCycleMonth = int.Parse(sqlReader["numberCycleMonth"].ToString());

                // The report name is read in both modes. Subject, payment terms and footer are
                // read only in a full load.
                TextBlock.ReportName = sqlReader["reportDescTextBill"].ToString();
                if (fetchAllDataFromDatabase)
                {
                    TextBlock.Subject = sqlReader["kopfText"].ToString();
                    TextBlock.PaymentTerms = sqlReader["zahlungsbedingungText"].ToString();
                    TextBlock.Footer = sqlReader["fusszeileText"].ToString();
                    // Taken from the number cycle, so this line depends on NumberCycle being
                    // created above.
                    TextBlock.KindOfDocument = NumberCycle.KindOfDocument;
                }

                // Both dates are read through their string form and parsed back, so a null column
                // makes DateTime.Parse throw and ends the load.
                Date = DateTime.Parse(sqlReader["datum"].ToString());
                traficPeriod = DateTime.Parse(sqlReader["traficPeriod"].ToString());

                // Read in both modes because it decides the basis of the open amount and is copied
                // onto the customer.
                CalculateTaxActiv = bool.Parse(sqlReader["mwstVerrechnen"].ToString());                
                if (fetchAllDataFromDatabase)
                {
                    // In a reduced load allowReminder is not read, so the AllowReminder value
                    // copied onto the customer below is whatever the field already held.
                    allowReminder = bool.Parse(sqlReader["allowMahnung"].ToString());
                    // The rebate flags come from the global configuration, not from the row.
                    UseCustomerRebatte = ClsGlobal.cConfig.UseCustomerRebate;
                    UseProductRebatte = ClsGlobal.cConfig.UseProductRebate;
                }

                // The customer is built from the customer columns stored with the bill. A reduced
                // load fills only the name and the place.
                ClsCustomer cust = new ClsCustomer();
                if (!(sqlReader["kundenname"] == System.DBNull.Value)) cust.CustomerName = sqlReader["kundenname"].ToString();
                if (!(sqlReader["ort"] == System.DBNull.Value)) cust.Place = sqlReader["ort"].ToString();
                if (fetchAllDataFromDatabase) 
                {
                    if (!(sqlReader["kundenNr"] == System.DBNull.Value)) cust.CustomerNr = long.Parse(sqlReader["kundenNr"].ToString());
                    if (!(sqlReader["anrede"] == System.DBNull.Value)) cust.Salutation = sqlReader["anrede"].ToString();
                    if (!(sqlReader["kontaktperson"] == System.DBNull.Value)) cust.ContactPerson = sqlReader["kontaktperson"].ToString();
                    if (!(sqlReader["titel"] == System.DBNull.Value)) cust.Title = sqlReader["titel"].ToString();
                    if (!(sqlReader["uidNummer"] == System.DBNull.Value)) cust.UIDNumber = sqlReader["uidNummer"].ToString();
                    // The customer's UID text is taken from the low_19_text column, the same
                    // column that is later stored as Low19Text.
                    if (!(sqlReader["low_19_text"] == System.DBNull.Value)) cust.UIDText = sqlReader["low_19_text"].ToString();
                    if (!(sqlReader["adresse"] == System.DBNull.Value)) cust.Address = sqlReader["adresse"].ToString();
                    if (!(sqlReader["plz"] == System.DBNull.Value)) cust.Zip = sqlReader["plz"].ToString();
                    if (!(sqlReader["land"] == System.DBNull.Value)) cust.Country = sqlReader["land"].ToString();
                    if (!(sqlReader["zuHanden"] == System.DBNull.Value)) cust.ZuHanden = sqlReader["zuHanden"].ToString();
                }
                // The customer takes over the bill's tax and reminder flags, not flags looked up
                // for that customer.
                cust.CalculateTax = CalculateTaxActiv;
                cust.AllowReminder = AllowReminder;

                if (fetchAllDataFromDatabase)
                {
                    // Contact details are looked up only for a customer number above zero. A bill
                    // whose kundenNr is null, or 0 or less, keeps no mail, phone or rate data.
                    if (cust.CustomerNr > 0)
                    {
                        // These defaults go in by ref. Any value the lookup leaves untouched ends
                        // up on the customer as an empty string, 0 or Deutsch.
                        string mail = "", phoneCompany = "", phoneMobile = "", phonePrivate = "", fax = "", webAddress = "", contactExtra = "";
                        decimal anreiseKosten = 0, stundensatz = 0, stundensatzWartung = 0;
                        ReportLanguages language = ReportLanguages.Deutsch;
                        cust.GetContactDetails(cust.CustomerNr, ref mail, ref phoneCompany, ref phoneMobile, ref phonePrivate, ref fax, ref webAddress, ref contactExtra,
                            ref anreiseKosten, ref stundensatz, ref stundensatzWartung, ref language, conn);
                        cust.MailAddress = mail;
                        cust.PhoneCompany = phoneCompany;
                        cust.PhoneMobile = phoneMobile;
                        cust.PhonePrivate = phonePrivate;
                        cust.Fax = fax;
                        cust.WebAddress = webAddress;
                        cust.AnreiseKosten = anreiseKosten;
                        cust.Stundensatz = stundensatz;
                        cust.StundensatzWartung = stundensatzWartung;
                        cust.ReportLanguage = language;
                    }

                    // Looks up the address stored for this document, keyed by the bill key and the
                    // document kind.
                    DocumentCustomerDeliveryAddresses docCustomerAddress = new DocumentCustomerDeliveryAddresses().
                        GetDocumentCustomerDeliveryAddress(UniqueNr, (int)NumberCycle.KindOfDocument, conn);
                    // There are three outcomes: no record, a record without an address, or a
                    // record with one. Only the last one turns UseCustomerBillAddress off. The
                    // other two set an empty address, so after a full load DeliveryAddress is
                    // never null.
                    if (docCustomerAddress != null)
                    {
                        if (docCustomerAddress.DeliveryAddress != null)
                        {
                            // The stored address is copied into a new CustomerDeliveryAddress
                            // through its constructor, not shared.
                            cust.DeliveryAddress = new CustomerDeliveryAddress(docCustomerAddress.DeliveryAddress);
                            UseCustomerBillAddress = false;
                            cust.DeliveryAddressExist = true;
                        }
                        else
                        {
                            UseCustomerBillAddress = true;
                            cust.DeliveryAddress = new CustomerDeliveryAddress();
                            cust.DeliveryAddressExist = false;
                        }
                    }
                    else
                    {
                        UseCustomerBillAddress = true;
                        cust.DeliveryAddress = new CustomerDeliveryAddress();
                        cust.DeliveryAddressExist = false;
                    }
                }

                IsPaid = bool.Parse(sqlReader["bezahlt"].ToString());
                if (fetchAllDataFromDatabase)
                {
                    IsCopyOfDocument = bool.Parse(sqlReader["kopie"].ToString());
                    // Each of these three columns has its own try block. A missing column, or a
                    // value that cannot be parsed, yields "" or false instead of aborting the
                    // whole load.
                    try
                    {
                        intraCommunitySupplyText = sqlReader["intraCommunitySupplyText"].ToString();
                    }
                    catch (Exception) { intraCommunitySupplyText = ""; }
                    try
                    {
                        showIntraCommunitySupplyTextInReport = bool.Parse(sqlReader["showIntraCommunitySupplyTextInReport"].ToString());
                    }
                    catch (Exception) { showIntraCommunitySupplyTextInReport = false; }
                    try
                    {
                        showLow19TextInReport = bool.Parse(sqlReader["showLow19TextInReport"].ToString());
                    }
                    catch (Exception) { showLow19TextInReport = false; }
                }
                // These fields are read in both modes. A null value in any of the non-guarded
                // columns makes its Parse throw.
                IsLow19Activated = bool.Parse(sqlReader["activate_low_19"].ToString());
                Low19Text = sqlReader["low_19_text"].ToString();
                IsSkontoUsed = bool.Parse(sqlReader["skontoUsed"].ToString());
                // The skonto percentage is kept as a double and is also copied onto the customer
                // below.
                SkontoPercent = double.Parse(sqlReader["skontoProcentValue"].ToString());

                IsBar = bool.Parse(sqlReader["barBill"].ToString());
                IsTraining = bool.Parse(sqlReader["trainingBill"].ToString());
                CashBillNr = long.Parse(sqlReader["cashBillNr"].ToString());
                SumAllCashBills = decimal.Parse(sqlReader["sumAllCashBills"].ToString());
                // If kassenIdentNr is null, the previous value is kept. If its value cannot be
                // parsed, it becomes -1.
                try
                {
                    if (!(sqlReader["kassenIdentNr"] == System.DBNull.Value)) KassenIdentNr = int.Parse(sqlReader["kassenIdentNr"].ToString());
                }
                catch (Exception)
                {
                    KassenIdentNr = -1;
                }

                // The stored skonto amount is kept in a local variable and not in
                // TotalSkontoAmount. Only the low-19 branch of the open amount below subtracts it;
                // the other skonto branches use TotalSkontoAmount as it stands.
                decimal skontoValue = decimal.Parse(sqlReader["skontoCurrValue"].ToString());
                cust.CustomerSkonto = SkontoPercent;
                // The customer is assigned only now, after its skonto is set, so Receiver carries
                // every customer value built above.
                Receiver = cust;

                IsCanceled = bool.Parse(sqlReader["storniert"].ToString());
                try
                {
                    // A missing or unreadable column yields false here and "" for the cancel
                    // number below.
                    CanceledBillCreated = bool.Parse(sqlReader["canceledBillCreated"].ToString());
                }
                catch (Exception) { CanceledBillCreated = false; }
                try
                {
                    CanceledBillNr = sqlReader["canceledBillNr"].ToString();
                }
                catch (Exception) { CanceledBillNr = ""; }
                if (fetchAllDataFromDatabase)
                {
                    // The cancel details are looked up by the bill number StartNr, not by
                    // UniqueNr. A bill that is not cancelled gets an empty object, so the property
                    // is not null after a full load.
                    if (IsCanceled)
                        canceledBillDetails = new CanceledBillDetails(NumberCycle.StartNr, conn);
                    else
                        canceledBillDetails = new CanceledBillDetails();
                }

                reminderCharges = decimal.Parse(sqlReader["mahnSpessen"].ToString());
                reminderStatus = long.Parse(sqlReader["mahnungStatus"].ToString());
                // A status of 0 or less leaves reminderName unchanged. A positive status takes its
                // name from the configuration; if that name is empty, the number is used instead.
                // For example, status 2 with no configured name gives "2".
                if (reminderStatus > 0)
                {
                    reminderName = ClsGlobal.cConfig.GetReminderName((int)reminderStatus);
                    if (reminderName.Length <= 0)
                        reminderName = reminderStatus.ToString();
                }

                // A null next reminder date leaves the previous date in place.
                if (!(sqlReader["nextMahnungDatum"] == System.DBNull.Value)) NextReminderDate = DateTime.Parse(sqlReader["nextMahnungDatum"].ToString());
                // Any failure to parse the payment time is ignored, and the field keeps its
                // previous value.
                try
                {
                    if (!(sqlReader["billPaymentTime"] == System.DBNull.Value)) billPaymentTime = DateTime.Parse(sqlReader["billPaymentTime"].ToString());
                }
                catch (Exception) { }

                // A null orderNr gives an empty string, because DBNull converts to "".
                ExternalOrderNumber = sqlReader["orderNr"].ToString();

                if (fetchAllDataFromDatabase)
                {
                    // The employee is built from the number and name stored with the bill. Each is
                    // set only when its column is not null.
                    ClsEmployee employee = new ClsEmployee(conn);
                    if (!(sqlReader["personalNr"] == System.DBNull.Value)) employee.EmployeeNr = long.Parse(sqlReader["personalNr"].ToString());
                    if (!(sqlReader["mitarbeiterName"] == System.DBNull.Value)) employee.WholeName = sqlReader["mitarbeiterName"].ToString();
                    Employee = employee;

                    // Positions must be loaded before the tax data and the part-bill calculation,
                    // because both read DocumentPositions and the totals.
                    GetBillPositionsFromDB(UniqueNr, conn);

                    if (ClsGlobal.cConfig.IsRksvActiv)
                    {
                        billTaxData = new BillTaxData(TotalBruttoAmount, DocumentPositions);
                    }
                    else
                    {
#pragma warning disable CS0618 // Typ oder Element ist veraltet
                        billTaxData = new BillTaxData(TotalBruttoAmount, DocumentPositions);
                        billTaxList = new BillTaxList(DocumentPositions).TaxList;
#pragma warning restore CS0618 // Typ oder Element ist veraltet
                    }
                }

                // Car data and the acceptance date are read only when the Kfz module is in use.
                // The fetch flag is passed on to the car lookup.
                if (IsKfzModulInUse)
                {
                    CarDetailsOfDocuments docDetails = new CarDetailsOfDocuments((int)NumberCycle.KindOfDocument, UniqueNr, conn, fetchAllDataFromDatabase);
                    acceptanceDate = docDetails.AcceptanceDate;
                    CarData = docDetails.CurrentCar;
                }

                // For the three part-bill kinds, the part bill details are loaded and
                // CalculatePartBill recomputes the totals. Its flag is true when low 19 is active
                // on the bill or the small company rule is in use. For example, a FirstPartBill
                // with low 19 off and the small company rule on calls CalculatePartBill(kind,
                // true).
                if (KindOfBill == ClsGlobal.KindOfBill.EndPartBill || KindOfBill == ClsGlobal.KindOfBill.FirstPartBill || KindOfBill == ClsGlobal.KindOfBill.FurtherPartBills)
                {
                    //gelanden Werte müssen neu berechnet werden!
                    //wird nicht bei normaler Rechnung gemacht - da alle Werte gleich sind im Positionenobjekt
                    this.PartBillDetails = new PartBillDetails(UniqueNr, conn);

                    isPartBill = true;

                    if (isLow19Activated)
                        CalculatePartBill(kindOfBill, true);
                    else
                    {
                        if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                            CalculatePartBill(kindOfBill, true);
                        else
                            CalculatePartBill(kindOfBill, false);
                    }
                }

                // The open amount is computed only in a full load. A reduced load leaves
                // TotalOpenedAmount unchanged.
                if (fetchAllDataFromDatabase)
                {
                    BillBookings bookings = new BillBookings();
                    // The booked payments are summed and rounded commercially to two decimals
                    // before they are subtracted.
                    decimal totalPaid = cUtil.RoundComercial(bookings.GetPaidAmount(UniqueNr, conn), 2);
                    // The base is the net total when low 19 is active, the gross total when tax is
                    // charged, and otherwise the net total. Skonto is subtracted only when it is
                    // used. For example, gross 120.00, skonto 2.40 and paid 50.00 give 67.60.
                    // Nothing clamps the result, so overpayment gives a negative amount.
                    if (IsLow19Activated)
                    {
                        if (IsSkontoUsed)
                        {
                            TotalOpenedAmount = TotalNettoAmount - skontoValue - totalPaid;
                        }
                        else
                        {
                            TotalOpenedAmount = TotalNettoAmount - totalPaid;
                        }
                    }
                    else
                    {
                        if (CalculateTaxActiv)
                        {
                            if (IsSkontoUsed)
                            {
                                if (nettoBill)
                                    TotalOpenedAmount = TotalBruttoAmount - TotalSkontoAmount - totalPaid;
                                else
                                    TotalOpenedAmount = TotalBruttoAmount - TotalSkontoAmount - totalPaid;
                            }
                            else
                            {
                                TotalOpenedAmount = TotalBruttoAmount - totalPaid;
                            }
                        }
                        else
                        {
                            if (IsSkontoUsed)
                            {
                                TotalOpenedAmount = TotalNettoAmount - TotalSkontoAmount - totalPaid;
                            }
                            else
                            {
                                TotalOpenedAmount = TotalNettoAmount - totalPaid;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The error is logged and swallowed, so the caller gets no signal beyond the
                // partly filled object.
                ClsLog.Instance.LOG_ERR("DocumentBill::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Setzt die Properties anhand der ausgelesen Datenbankwerte
        /// </summary>
        /// <param name="sqlReader">übergibt den db-reader mit aktueller Rechnung</param>
        /// <param name="conn">übergibt aktive connection</param>
        private void SetProperties(OleDbDataReader sqlReader, OleDbConnection conn, OleDbTransaction trans)
        {
            // Same order as the first overload, but every field is loaded without the
            // fetchAllDataFromDatabase gate. The connection and transaction go to every lookup, so
            // they run inside the caller's transaction.
            try
            {
                ExistingDocument = true;

                UniqueNr = long.Parse(sqlReader["autoRechnungNr"].ToString());

                isChecked = false;
                kindOfBill = (ClsGlobal.KindOfBill)int.Parse(sqlReader["typeOfBill"].ToString());
                billShortDescription = sqlReader["shortDescription"].ToString();
                if (billShortDescription.Equals("-1"))
                    billShortDescription = "";

                // The number cycle is created inside the transaction, then overwritten with the
                // stored values as in the other overload.
                NumberCycle = new ClsNumberCycles(Documents.Rechnung, conn, trans);

                NumberCycle.Prefix = sqlReader["billFirstPart"].ToString();
                NumberCycle.StartNr = long.Parse(sqlReader["rechnungNr"].ToString());
                if (!(sqlReader["suffix"] == System.DBNull.Value)) NumberCycle.Suffix = sqlReader["suffix"].ToString();
                if (!(sqlReader["prefixContainsYear"] == System.DBNull.Value)) NumberCycle.PrefixContainsYear = bool.Parse(sqlReader["prefixContainsYear"].ToString());
                if (!(sqlReader["prefixContainsMonth"] == System.DBNull.Value)) NumberCycle.PrefixContainsMonth = bool.Parse(sqlReader["prefixContainsMonth"].ToString());
                if (!(sqlReader["separator"] == System.DBNull.Value)) NumberCycle.Separator = sqlReader["separator"].ToString();
                if (!(sqlReader["numberCycleYear"] == System.DBNull.Value)) NumberCycle.NumberCycleYear = int.Parse(sqlReader["numberCycleYear"].ToString());
                if (!(sqlReader["numberCycleMonth"] == System.DBNull.Value)) NumberCycle.NumberCycleMonth = int.Parse(sqlReader["numberCycleMonth"].ToString());

                TextBlock.ReportName = sqlReader["reportDescTextBill"].ToString();
                TextBlock.Subject = sqlReader["kopfText"].ToString();
                TextBlock.PaymentTerms = sqlReader["zahlungsbedingungText"].ToString();
                TextBlock.Footer = sqlReader["fusszeileText"].ToString();
                TextBlock.KindOfDocument = NumberCycle.KindOfDocument;

                Date = DateTime.Parse(sqlReader["datum"].ToString());
                traficPeriod = DateTime.Parse(sqlReader["traficPeriod"].ToString());

                CalculateTaxActiv = bool.Parse(sqlReader["mwstVerrechnen"].ToString());
                allowReminder = bool.Parse(sqlReader["allowMahnung"].ToString());
                UseCustomerRebatte = ClsGlobal.cConfig.UseCustomerRebate;
                UseProductRebatte = ClsGlobal.cConfig.UseProductRebate;

                ClsCustomer cust = new ClsCustomer();
                if (!(sqlReader["kundenNr"] == System.DBNull.Value)) cust.CustomerNr = long.Parse(sqlReader["kundenNr"].ToString());
                if (!(sqlReader["anrede"] == System.DBNull.Value)) cust.Salutation = sqlReader["anrede"].ToString();
                // Name, address, zip, place and country are read without a DBNull guard. Null
                // columns become empty strings, because DBNull converts to "".
                cust.CustomerName = sqlReader["kundenname"].ToString();
                if (!(sqlReader["kontaktperson"] == System.DBNull.Value)) cust.ContactPerson = sqlReader["kontaktperson"].ToString();
                if (!(sqlReader["titel"] == System.DBNull.Value)) cust.Title = sqlReader["titel"].ToString();
                if (!(sqlReader["uidNummer"] == System.DBNull.Value)) cust.UIDNumber = sqlReader["uidNummer"].ToString();
                if (!(sqlReader["low_19_text"] == System.DBNull.Value)) cust.UIDText = sqlReader["low_19_text"].ToString();
                cust.Address = sqlReader["adresse"].ToString();
                cust.Zip = sqlReader["plz"].ToString();
                cust.Place = sqlReader["ort"].ToString();
                cust.Country = sqlReader["land"].ToString();
                if (!(sqlReader["zuHanden"] == System.DBNull.Value)) cust.ZuHanden = sqlReader["zuHanden"].ToString();
                cust.CalculateTax = CalculateTaxActiv;
                cust.AllowReminder = AllowReminder;

                // This uses the shorter contact lookup. Travel costs, hourly rates and report
                // language are not set on the customer here.
                if (cust.CustomerNr > 0)
                {
                    string mail = "", phoneCompany = "", phoneMobile = "", phonePrivate = "", fax = "", webAddress = "", contactExtra = "";
                    cust.GetContactDetails(cust.CustomerNr, ref mail, ref phoneCompany, ref phoneMobile, ref phonePrivate, ref fax, ref webAddress, ref contactExtra, conn, trans);
                    cust.MailAddress = mail;
                    cust.PhoneCompany = phoneCompany;
                    cust.PhoneMobile = phoneMobile;
                    cust.PhonePrivate = phonePrivate;
                    cust.Fax = fax;
                    cust.WebAddress = webAddress;
                }

                // Same three cases as in the other overload. DeliveryAddress is never null
                // afterwards.
                DocumentCustomerDeliveryAddresses docCustomerAddress = new DocumentCustomerDeliveryAddresses().
                    GetDocumentCustomerDeliveryAddress(UniqueNr, (int)NumberCycle.KindOfDocument, conn, trans);
                if (docCustomerAddress != null)
                {
                    if (docCustomerAddress.DeliveryAddress != null)
                    {
                        cust.DeliveryAddress = new CustomerDeliveryAddress(docCustomerAddress.DeliveryAddress);
                        UseCustomerBillAddress = false;
                        cust.DeliveryAddressExist = true;
                    }
                    else
                    {
                        UseCustomerBillAddress = true;
                        cust.DeliveryAddress = new CustomerDeliveryAddress();
                        cust.DeliveryAddressExist = false;
                    }
                }
                else
                {
                    UseCustomerBillAddress = true;
                    cust.DeliveryAddress = new CustomerDeliveryAddress();
                    cust.DeliveryAddressExist = false;
                }

                IsPaid = bool.Parse(sqlReader["bezahlt"].ToString());
                IsCopyOfDocument = bool.Parse(sqlReader["kopie"].ToString());
                IsLow19Activated = bool.Parse(sqlReader["activate_low_19"].ToString());
                Low19Text = sqlReader["low_19_text"].ToString();
                try
                {
                    intraCommunitySupplyText = sqlReader["intraCommunitySupplyText"].ToString();
                }
                catch (Exception) { intraCommunitySupplyText = ""; }
                try
                {
                    showIntraCommunitySupplyTextInReport = bool.Parse(sqlReader["showIntraCommunitySupplyTextInReport"].ToString());
                }
                catch (Exception) { showIntraCommunitySupplyTextInReport = false; }
                try
                {
                    showLow19TextInReport = bool.Parse(sqlReader["showLow19TextInReport"].ToString());
                }
                catch (Exception) { showLow19TextInReport = false; }

                IsSkontoUsed = bool.Parse(sqlReader["skontoUsed"].ToString());
                SkontoPercent = double.Parse(sqlReader["skontoProcentValue"].ToString());
                // Here the stored skonto amount goes straight into TotalSkontoAmount, and every
                // skonto branch of the open amount below uses it.
                TotalSkontoAmount = decimal.Parse(sqlReader["skontoCurrValue"].ToString());

                IsBar = bool.Parse(sqlReader["barBill"].ToString());
                IsTraining = bool.Parse(sqlReader["trainingBill"].ToString());
                CashBillNr = long.Parse(sqlReader["cashBillNr"].ToString());
                SumAllCashBills = decimal.Parse(sqlReader["sumAllCashBills"].ToString());
                // A null kassenIdentNr keeps the previous value. A value that cannot be parsed
                // sets -1.
                try
                {
                    if (!(sqlReader["kassenIdentNr"] == System.DBNull.Value)) KassenIdentNr = int.Parse(sqlReader["kassenIdentNr"].ToString());
                }
                catch (Exception)
                {
                    KassenIdentNr = -1;
                }

                cust.CustomerSkonto = SkontoPercent;
                Receiver = cust;

                IsCanceled = bool.Parse(sqlReader["storniert"].ToString());
                // The cancel details are always loaded here, keyed by the bill number, and inside
                // the transaction.
                if (IsCanceled)
                    canceledBillDetails = new CanceledBillDetails(NumberCycle.StartNr, conn, trans);
                else
                    canceledBillDetails = new CanceledBillDetails();
                try
                {
                    CanceledBillCreated = bool.Parse(sqlReader["canceledBillCreated"].ToString());
                }
                catch (Exception) { CanceledBillCreated = false; }
                try
                {
                    CanceledBillNr = sqlReader["canceledBillNr"].ToString();
                }
                catch (Exception) { CanceledBillNr = ""; }

                reminderCharges = decimal.Parse(sqlReader["mahnSpessen"].ToString());
                reminderStatus = long.Parse(sqlReader["mahnungStatus"].ToString());
                // A positive status takes its configured name, and an empty name falls back to the
                // number. A status of 0 or less leaves reminderName as it was.
                if (reminderStatus > 0)
                {
                    reminderName = ClsGlobal.cConfig.GetReminderName((int)reminderStatus);
                    if (reminderName.Length <= 0)
                        reminderName = reminderStatus.ToString();
                }

                if (!(sqlReader["nextMahnungDatum"] == System.DBNull.Value)) NextReminderDate = DateTime.Parse(sqlReader["nextMahnungDatum"].ToString());
                try
                {
                    if (!(sqlReader["billPaymentTime"] == System.DBNull.Value)) billPaymentTime = DateTime.Parse(sqlReader["billPaymentTime"].ToString());
                }
                catch (Exception) { }

                ExternalOrderNumber = sqlReader["orderNr"].ToString();


                // The employee is created with the transaction and filled only from non-null
                // columns.
                ClsEmployee employee = new ClsEmployee(conn, trans);
                if (!(sqlReader["personalNr"] == System.DBNull.Value)) employee.EmployeeNr = long.Parse(sqlReader["personalNr"].ToString());
                if (!(sqlReader["mitarbeiterName"] == System.DBNull.Value)) employee.WholeName = sqlReader["mitarbeiterName"].ToString();
                Employee = employee;

                // Positions come before the part-bill calculation. This overload builds no
                // BillTaxData or tax list, so BillTaxDetails and BillTaxList keep whatever they
                // held before.
                GetBillPositionsFromDB(UniqueNr, conn, trans);
                if (IsKfzModulInUse)
                {
                    CarDetailsOfDocuments docDetails = new CarDetailsOfDocuments((int)NumberCycle.KindOfDocument, UniqueNr, conn, trans);
                    acceptanceDate = docDetails.AcceptanceDate;
                    CarData = docDetails.CurrentCar;
                }

                // Same part-bill rule as in the other overload: the flag is true for low 19 on the
                // bill or for the small company rule.
                if (KindOfBill == ClsGlobal.KindOfBill.EndPartBill || KindOfBill == ClsGlobal.KindOfBill.FirstPartBill || KindOfBill == ClsGlobal.KindOfBill.FurtherPartBills)
                {
                    //gelanden Werte müssen neu berechnet werden!
                    //wird nicht bei normaler Rechnung gemacht - da alle Werte gleich sind im Positionenobjekt
                    this.PartBillDetails = new PartBillDetails(UniqueNr, conn, trans);

                    isPartBill = true;

                    if (isLow19Activated)
                        CalculatePartBill(kindOfBill, true);
                    else
                    {
                        if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                            CalculatePartBill(kindOfBill, true);
                        else
                            CalculatePartBill(kindOfBill, false);
                    }
                }

                BillBookings bookings = new BillBookings();
                // The paid amount is used as returned, without the two-decimal rounding of the
                // other overload.
                decimal totalPaid = bookings.GetPaidAmount(UniqueNr, conn, trans);
                // Same choice of base as in the other overload. For example, a low-19 bill with
                // net 100.00, skonto 2.00 and paid 30.00 gives 68.00.
                if (IsLow19Activated)
                {
                    if (IsSkontoUsed)
                    {
                        TotalOpenedAmount = TotalNettoAmount - TotalSkontoAmount - totalPaid;
                    }
                    else
                    {
                        TotalOpenedAmount = TotalNettoAmount - totalPaid;
                    }
                }
                else
                {
                    if (CalculateTaxActiv)
                    {
                        if (IsSkontoUsed)
                        {
                            TotalOpenedAmount = TotalBruttoAmount - TotalSkontoAmount - totalPaid;
                        }
                        else
                        {
                            TotalOpenedAmount = TotalBruttoAmount - totalPaid;
                        }
                    }
                    else
                    {
                        if (IsSkontoUsed)
                        {
                            TotalOpenedAmount = TotalNettoAmount - TotalSkontoAmount - totalPaid;
                        }
                        else
                        {
                            TotalOpenedAmount = TotalNettoAmount - totalPaid;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Markiert eine Rechnung, bei komplexen Abbildungen wo nicht die gesamten Daten geladen werden, und nur bestimmte Rechnungen ausgewählt
        /// gelten sollen für die Berechnung
        /// </summary>
        public bool IsChecked
        {
            // SetProperties resets this flag to false on every load. Otherwise only the setter
            // changes it.
            get { return isChecked; }
            set { isChecked = value; }
        }

        /// <summary>
        /// Gets or sets TraficPeriod
        /// </summary>
        public DateTime TraficPeriod
        {
            // Loaded from the traficPeriod column; a null value there makes the load fail.
            get { return traficPeriod; }
            set { traficPeriod = value; }
        }

        /// <summary>
        /// Gets or sets AllowReminder
        /// </summary>
        public bool AllowReminder
        {
            // The setter changes only this field. The copy made onto Receiver during loading is
            // not updated.
            get { return allowReminder; }
            set { allowReminder = value; }
        }

        /// <summary>
        /// Gets or sets IsPaid
        /// </summary>
        public bool IsPaid
        {
            // Loaded from the bezahlt column. Setting it does not recompute TotalOpenedAmount.
            get { return isPaid; }
            set { isPaid = value; }
        }

        /// <summary>
        /// Gets or sets cashBillNr
        /// Lt Gesetz muss diese - wenn vorhanden - auch tatsächlich vergeben werden!
        /// </summary>
        public long CashBillNr
        {
            // Loaded from cashBillNr. A null value makes the load fail, because the column is
            // parsed without a guard.
            get { return cashBillNr; }
            set { cashBillNr = value; }
        }

        /// <summary>
        /// Gets or sets IsLow19Activated
        /// </summary>
        public bool IsLow19Activated
        {
            // Decides the net base of the open amount and the part-bill flag, but only during
            // loading. Setting it later recomputes nothing.
            get { return isLow19Activated; }
            set { isLow19Activated = value; }
        }

        /// <summary>
        /// Gets or sets Low_19_text
        /// </summary>
        public string Low19Text
        {
            // Holds the same low_19_text column that is also copied into the customer's UID text.
            get { return low19Text; }
            set { low19Text = value; }
        }

        /// <summary>
        /// Gets or sets ShowLow19TextInReport
        /// Ist wichtig wenn Rechnung gedruckt und Nutzer Logo ausblendet - dies der Fall wenn doppelt zu druckendes Dokument auf Vordrucken auf einem Laserdrucker -
        /// dann muss der Text aber nach wie vor ausgedruckt werden damit der Vordruck ausgefüllt ist
        /// </summary>
        public bool ShowLow19TextInReport
        {
            // False when the column is missing or cannot be parsed during loading.
            get { return showLow19TextInReport; }
            set { showLow19TextInReport = value; }
        }

        /// <summary>
        /// Gets or sets IntraCommunity_Supply_Text
        /// </summary>
        public string IntraCommunitySupplyText
        {
            // Empty when the column is missing during loading.
            get { return intraCommunitySupplyText; }
            set { intraCommunitySupplyText = value; }
        }

        /// <summary>
        /// Gets or sets ShowIntraCommunitySupplyTextInReport
        /// Ist wichtig wenn Rechnung gedruckt und Nutzer Logo ausblendet - dies der Fall wenn doppelt zu druckendes Dokument auf Vordrucken auf einem Laserdrucker -
        /// dann muss der Text aber nach wie vor ausgedruckt werden damit der Vordruck ausgefüllt ist
        /// </summary>
        public bool ShowIntraCommunitySupplyTextInReport
        {
            get { return showIntraCommunitySupplyTextInReport; }
            set { showIntraCommunitySupplyTextInReport = value; }
        }

        /// <summary>
        /// Gets ReminderName
        /// </summary>
        public string ReminderName
        {
            // Read-only. Only SetProperties assigns it, when the status is positive, and setting
            // ReminderStatus does not refresh it.
            get { return reminderName; }
        }

        /// <summary>
        /// Gets or sets ReminderCharges
        /// </summary>
        public decimal ReminderCharges
        {
            // Loaded from the mahnSpessen column.
            get { return reminderCharges; }
            set { reminderCharges = value; }
        }

        /// <summary>
        /// Gets or sets ReminderStatus
        /// </summary>
        public long ReminderStatus
        {
            // The setter stores the value only; ReminderName keeps the name resolved at load time.
            get { return reminderStatus; }
            set { reminderStatus = value; }
        }

        /// <summary>
        /// Gets or sets NextReminderDate
        /// </summary>
        public DateTime NextReminderDate
        {
            // Keeps its previous value when the column is null during loading.
            get { return nextReminderDate; }
            set { nextReminderDate = value; }
        }

        /// <summary>
        /// Gets or sets BillPaymentTime
        /// </summary>
        public DateTime BillPaymentTime
        {
            // Keeps its previous value when the column is null or cannot be parsed.
            get { return billPaymentTime; }
            set { billPaymentTime = value; }
        }

        /// <summary>
        /// Gets or sets AcceptanceDate
        /// </summary>
        public DateTime AcceptanceDate
        {
            // Filled during loading only when the Kfz module is in use.
            get { return acceptanceDate; }
            set { acceptanceDate = value; }
        }

        /// <summary>
        /// Gets or sets ShortDescription
        /// </summary>
        public string ShortDescription
        {
            // A stored "-1" is turned into "" when loading. The setter stores any value unchanged.
            get { return billShortDescription; }
            set { billShortDescription = value; }
        }

        /// <summary>
        /// Gets or sets KindOfBill
        /// </summary>
        public ClsGlobal.KindOfBill KindOfBill
        {
            // The setter does not touch isPartBill or recompute totals; only loading does that.
            get { return kindOfBill; }
            set { kindOfBill = value; }
        }

        /// <summary>
        /// Gibt den text zur aktuellen Rechnungsart wieder (siehe KindOfBill)
        /// </summary>
        public string KindOfBillDescription
        {
            get
            {
                // Each known bill kind maps to its text in ClsGlobal.
                string desc = "";
                switch (kindOfBill)
                {
                    case ClsGlobal.KindOfBill.BruttoBill:
                        desc = ClsGlobal.TextForKindOfBillBruttoBill;
                        break;
                    case ClsGlobal.KindOfBill.NettoBill:
                        desc = ClsGlobal.TextForKindOfBillNettoBill;
                        break;
                    case ClsGlobal.KindOfBill.Low19Bill:
                        desc = ClsGlobal.TextForKindOfBillLow19Bill;
                        break;
                    case ClsGlobal.KindOfBill.SmallCompany:
                        desc = ClsGlobal.TextForKindOfBillSmallCompany;
                        break;
                    case ClsGlobal.KindOfBill.FirstPartBill:
                        desc = ClsGlobal.TextForKindOfBillFirstPartBill;
                        break;
                    case ClsGlobal.KindOfBill.FurtherPartBills:
                        desc = ClsGlobal.TextForKindOfBillFurtherPartBills;
                        break;
                    case ClsGlobal.KindOfBill.EndPartBill:
                        desc = ClsGlobal.TextForKindOfBillEndPartBill;
                        break;
                    case ClsGlobal.KindOfBill.CyclicBill:
                        desc = ClsGlobal.TextForKindOfBillCyclicBill;
                        break;
                    case ClsGlobal.KindOfBill.KfzBill:
                        desc = ClsGlobal.TextForKindOfBillKfzBill;
                        break;
                    // Reached for any value outside the listed kinds, for example an unexpected
                    // integer cast from the database.
                    default:
                        desc = ClsGlobal.TextForKindOfBillNone;
                        break;
                }
                return desc;
            }
        }

        /// <summary>
        /// Gets or sets CanceledBillDetails
        /// </summary>
        public CanceledBillDetails CanceledBillDetails
        {
            // After a full load this is never null: it holds either the looked-up details or an
            // empty object.
            get { return canceledBillDetails; }
            set { canceledBillDetails = value; }
        }

        /// <summary>
        /// gets or Sets CanceledBillCreated
        /// </summary>
        public bool CanceledBillCreated
        {
            // False when the column is missing or cannot be parsed during loading.
            get { return canceledBillCreated; }
            set { canceledBillCreated = value; }
        }

        /// <summary>
        /// gets or sets CanceledBillNr
        /// </summary>
        public string CanceledBillNr
        {
            // Empty when the column is missing during loading.
            get { return canceledBillNr; }
            set { canceledBillNr = value; }
        }

        /// <summary>
        /// Gets or sets TotalOpenedAmount
        /// </summary>
        public decimal TotalOpenedAmount
        {
            // Computed only at the end of a full load, as the base amount minus skonto and
            // payments, and never clamped at zero.
            get { return totalOpenedAmount; }
            set { totalOpenedAmount = value; }
        }

        /// <summary>
        /// Gets or sets TotalRangeNettoAmount
        /// </summary>
        public decimal TotalRangeNettoAmount
        {
            // Nothing in SetProperties assigns this or the other range totals below; they change
            // only through their setters.
            get { return totalRangeNettoAmount; }
            set { totalRangeNettoAmount = value; }
        }

        /// <summary>
        /// Gets or sets TotalRangeTaxAmount
        /// </summary>
        public decimal TotalRangeTaxAmount
        {
            get { return totalRangeTaxAmount; }
            set { totalRangeTaxAmount = value; }
        }

        /// <summary>
        /// Gets or sets TotalRangeBruttoAmount
        /// </summary>
        public decimal TotalRangeBruttoAmount
        {
            get { return totalRangeBruttoAmount; }
            set { totalRangeBruttoAmount = value; }
        }

        /// <summary>
        /// Gets or sets TotalRangePurchasePriceAmount
        /// </summary>
        public decimal TotalRangePurchasePriceAmount
        {
            get { return totalRangePurchasePriceAmount; }
            set { totalRangePurchasePriceAmount = value; }
        }

        /// <summary>
        /// Gets or sets TotalRangeOpenAmount
        /// </summary>
        public decimal TotalRangeOpenAmount
        {
            get { return totalRangeOpenAmount; }
            set { totalRangeOpenAmount = value; }
        }

        /// <summary>
        /// Gets or sets TotalRangeUsedSkontoAmount
        /// </summary>
        public decimal TotalRangeUsedSkontoAmount
        {
            get { return totalRangeUsedSkontoAmount; }
            set { totalRangeUsedSkontoAmount = value; }
        }

        /// <summary>
        /// Gets or sets Pos
        /// </summary>
        public int Pos
        {
            // Plain storage, not set during loading.
            get { return pos; }
            set { pos = value; }
        }

        /// <summary>
        /// Diese List wird zur mehrprozentualen Steueraufstellung benötigt
        /// </summary>
        [Obsolete("Wird nach Umstieg auf RKSV nicht mehr benötigt - BillTaxData wird verwendet")]
        public List<BillTaxSet> BillTaxList
        {
            // Filled only by the connection-only overload, in a full load with RKSV inactive.
            get { return billTaxList; }
            set { billTaxList = value; }
        }

        /// <summary>
        /// Erweiterung/Ersatz der Steuerdaten hinsichtlich einer opt. Massenberechnung
        /// </summary>
        public BillTaxData BillTaxDetails
        {
            // Built from the gross total and the positions only in a full load of the
            // connection-only overload, after the positions are loaded.
            get { return billTaxData; }
            set { billTaxData = value; }
        }

        /// <summary>
        /// Gibt an ob aktueller Job in Selektion enthalten ist
        /// </summary>
        public bool JobToBill
        {
            get
            {
                // Plain flag, not set during loading.
                return jobToBill;
            }

            set
            {
                jobToBill = value;
            }
        }

        /// <summary>
        /// Kopfdaten vom ersten Objekt, im Falle von ausgeklapptem Job
        /// </summary>
        public long JobStartNr
        {
            get
            {
                // Plain value, not set during loading.
                return jobStartNr;
            }

            set
            {
                jobStartNr = value;
            }
        }

        /// <summary>
        /// Kopfdaten vom ersten Objekt, im Falle von ausgeklapptem Job
        /// </summary>
        public long JobUniqueNr
        {
            get
            {
                // Plain value, not set during loading, kept next to JobStartNr.
                return jobUniqueNr;
            }

            set
            {
                jobUniqueNr = value;
            }
        }
    }
}

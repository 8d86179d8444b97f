/*
 * Builds a cash book for a date range and writes it to an Excel sheet through ExcelCashBookList.
 * GetCashBookData loads bill bookings and cash removals or deposits, keeps only cash-paid RKSV
 * bills that are not training bookings, and turns each record into a CashBookEntry. It returns the
 * entries sorted by date, or null with ErrorMessage set when loading fails. That list is not
 * stored: the totals and each line's saldo change only when a caller passes each entry to AddLine,
 * which routes it by its flags and appends it. ShowExcelCashBookList then needs a non-empty list
 * and a numeric Month, and writes a summary block followed by one row per entry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Calmeto.CashBookArea
{
    /// <summary>
    /// Für Jahr und Monat das Kassenbuch als Excelliste darstellen.
    /// </summary>
    public class CashBook
    {
        #region Props
        /// <summary>
        /// Jahr (yyyy) des aktuellen Kassenbuches, gesetzt bei Erstellung (REQUIEREMENT)
        /// </summary>
        public string Year { get; set; }
        /// <summary>
        /// Monat (MM) des aktuellen Kassenbuches, gesetzt bei Erstellung (REQUIEREMENT)
        /// </summary>
        public string Month { get; set; }

        /// <summary>
        /// Gesamt Einnahmen
        /// </summary>
        public decimal TotalEinnahmen
        {
            // Read-only view of totalEinnahmen. It changes only through the second constructor, or
            // when AddLine passes an income entry to HandleEinnahme or HandleEinnahmeStorno.
            get
            {
                return totalEinnahmen;
            }
        }

        /// <summary>
        /// Gesamt Ausgaben
        /// </summary>
        public decimal TotalAusgaben
        {
            // Read-only view of totalAusgaben. It changes only through the second constructor, or
            // when AddLine passes an expense entry to HandleAusgabe or HandleAusgabeStorno.
            get
            {
                return totalAusgaben;
            }
        }

        /// <summary>
        /// Saldo nach Addition und Subtraktion aus Einnahmen und Ausgaben
        /// </summary>
        public decimal EndSaldo
        {
            // Holds the CurrentSaldo of the last entry passed to AddLine, or the value given to
            // the second constructor until the first AddLine call. The parameterless constructor
            // leaves it at 0.
            get
            {
                return endSaldo;
            }
        }
        /// <summary>
        /// Anzahl der ermittelten Einträge
        /// </summary>
        public int CountOfItems
        {
            get
            {
                // Counts only entries appended by AddLine. A list returned by GetCashBookData
                // counts toward this only after each of its entries has been added.
                return CashBookList.Count;
            }
        }

        #endregion props

        #region fields
        /// <summary>
        /// Liste der Einträge im Kassenbuch 
        /// </summary>
        private List<CashBookEntry> CashBookList = null;

        /// <summary>
        /// Created only by the parameterless constructor. ShowExcelCashBookList writes every header
        /// and data cell into this object and then asks it to show the workbook.
        /// </summary>
        private ExcelCashBookList excelFile = null;
        #endregion fields

        /// <summary>
        /// Fehlermeldung falls eine aufgetreten ist.
        /// </summary>
        public string ErrorMessage = "";

        /// <summary>
        /// Running totals that AddLine updates. Storno entries subtract their amount from the same
        /// total instead of adding it. For example, an income entry of 50 followed by a cancelled
        /// income entry of 50 leaves totalEinnahmen where it was before both.
        /// </summary>
        private decimal totalEinnahmen = 0;
        private decimal totalAusgaben = 0;
        /// <summary>
        /// Overwritten by every AddLine call with the difference of the two totals, so it always
        /// reflects the last added line.
        /// </summary>
        private decimal endSaldo = 0;

        /// <summary>
        /// Konstruktor, alle Felder auf null bzw. default gesetzt.
        /// </summary>
        public CashBook()
        {
            CashBookList = new List<CashBookEntry>();
            Year = "";
            // Month must be set to a month number such as "3" before ShowExcelCashBookList runs,
            // because that method parses it with int.Parse.
            Month = "";
            totalEinnahmen = 0;
            totalAusgaben = 0;
            // ShowExcelCashBookList relies on this instance for all of its output.
            excelFile = new ExcelCashBookList();
        }

        /// <summary>
        /// Konstruktor, mit Angabe von TotalEinnahmen, totalAusgaben und endSaldo
        /// </summary>
        /// <param name="totalEinnahmen">Total der Einnahmen im aktuell gesetzten Monat/Jahr laut <see cref="CashBook.Month"/> und <see cref="CashBook.Year"/></param>
        /// <param name="totalAusgaben">Total der Ausgaben im aktuell gesetzten Monat/Jahr laut <see cref="CashBook.Month"/> und <see cref="CashBook.Year"/></param>
        /// <param name="endSaldo">Gesamt End-Saldo im aktuell gesetzten Monat/Jahr laut <see cref="CashBook.Month"/> und <see cref="CashBook.Year"/></param>
        public CashBook(decimal totalEinnahmen, decimal totalAusgaben, decimal endSaldo)
        {
            CashBookList = new List<CashBookEntry>();
            Year = "";
            Month = "";
            // Seeds the totals so that AddLine continues from them. With 100 income and 40
            // expenses, adding an income of 10 gives totalEinnahmen 110 and a line saldo of 70. A
            // seeded endSaldo such as 80 is reported only until the first AddLine, which replaces
            // it with 70.
            this.totalEinnahmen = totalEinnahmen;
            this.totalAusgaben = totalAusgaben;
            this.endSaldo = endSaldo;
        }

        /// <summary>
        /// Ruft die Buchungen zwischen Start- und Enddatum ab
        /// </summary>
        /// <param name="startDate">Beginn Suche</param>
        /// <param name="endDate">Ende Suche</param>
        /// <returns>Liste mit Ein- und Ausgaben (<see cref="CashBookEntry"/>) oder Null, bei Fehler</returns>
        public List<CashBookEntry> GetCashBookData(DateTime startDate, DateTime endDate)
        {
            // Uses the connection string from the global configuration. The result is not put into
            // CashBookList, so the totals stay unchanged until the entries are passed to AddLine.
            return GetCashBookDataList(startDate, endDate, ClsGlobal.cConfig.ConnectionString);
        }

        /// <summary>
        /// Returns a new list on each call. On any failure it returns null and sets ErrorMessage,
        /// so callers must check for null before iterating. Failures include either loader
        /// returning null and any exception, also one thrown while converting a single record.
        /// ErrorMessage is not reset on success, so it may still hold the text of an earlier
        /// failure.
        /// </summary>
        private List<CashBookEntry> GetCashBookDataList(DateTime startDate, DateTime endDate, string connectionString)
        {
            List<CashBookEntry> cashBookEntryList = new List<CashBookEntry>();

            List<BillBookings> allBillBookings = new List<BillBookings>();
            List<CashRemovalDeposit> allRemovalDepositReceipts = new List<CashRemovalDeposit>();

            try
            {
                //Alle Buchungen zwischen Start- und Ende-Datum werden abgefragt.
                allBillBookings = new BillBookings().GetAllBookings(startDate, endDate, connectionString);
                //Jetzt werden alle Entnahmen (Ausgaben) zwischen Start- und Ende-Datum abgefragt.
                allRemovalDepositReceipts = new CashRemovalDeposit().GetAllEntries(ClsGlobal.cConfig.CashRegisterUniqueNr, startDate, endDate, connectionString);
                //Prüfen ob null, dann Fehler.
                if (allBillBookings != null)
                {
                    // Bookings are checked first. If both loaders return null, only the booking
                    // error is logged and reported.
                    if (allRemovalDepositReceipts != null)
                    {
                        // Only bookings that are RKSV bills, paid in cash and not training
                        // bookings become entries. Card payments and other payment types are left
                        // out of the cash book.
                        foreach (var item in allBillBookings)
                        {
                            //Hier werden nur die bar-bezahlten und nicht Schulungs-Buchungen abgefragt.
                            if (item.IsRksvBill() && item.BarType == BarPaymentType.Bargeld && !item.IsTraining)
                            {
                                // The conversion loads the bill document for each booking and
                                // casts its receiver to ClsCustomer. An exception there lands in
                                // the catch below and discards the whole list, not just this
                                // entry.
                                cashBookEntryList.Add(this.GetCashBookEntryFromBillBooking(item));
                            }
                        }
                        //Jetzt über alle Entnahmen (Ausgaben) gehen und Eintrag als Ausgabe hinzufügen.
                        foreach (var item in allRemovalDepositReceipts)
                        {
                            // Every removal and deposit in the period is added without filtering.
                            // GetCashBookEntryFromCashRemovalDeposit decides whether it counts as
                            // income or expense.
                            cashBookEntryList.Add(this.GetCashBookEntryFromCashRemovalDeposit(item));
                        }

                        //liste sortieren in aufsteigender Reihenfolge (älteste zuerst)
                        cashBookEntryList.Sort(delegate (CashBookEntry x, CashBookEntry y)
                        {
                            // Sorts oldest first so that feeding the list to AddLine in this order
                            // yields a chronological running saldo. Bill entries use DateOfBooking
                            // and removal entries use CreatedOn as ReceiptDate. List.Sort is not
                            // stable, so entries with identical timestamps can end up in any
                            // relative order.
                            return DateTime.Compare(x.ReceiptDate, y.ReceiptDate);
                        });
                    }
                    else
                    {
                        // A null removal list also discards the bill entries already collected.
                        // The caller gets null and this message.
                        this.ErrorMessage = "Beim Laden der Entnahmen (Ausgaben) ist ein Fehler aufgetreten. Der Vorgang ist abgebrochen.";
                        ClsLog.Instance.LOG_ERR("CashBook::GetCashBookDataList(DateTime, DateTime, string):allRemovalDepositReceipts object is null. The process is canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        cashBookEntryList = null;
                    }
                }
                else
                {
                    this.ErrorMessage = "Beim Laden der Buchungen (Einnahmen) ist ein Fehler aufgetreten. Der Vorgang ist abgebrochen.";
                    ClsLog.Instance.LOG_ERR("CashBook::GetCashBookDataList(DateTime, DateTime, string):billBookings object is null. The process is canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    // The caller only sees null here. The log entry and ErrorMessage tell the two
                    // loader failures apart.
                    cashBookEntryList = null;
                }
            }
            catch (Exception ex)
            {
                // The full exception text goes to the log for diagnosis. ErrorMessage gets a
                // user-facing text plus only the exception message.
                ClsLog.Instance.LOG_ERR("CashBook::GetCashBookDataList(DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                this.ErrorMessage = "Beim Laden der Daten ist ein Ausnahmefehler aufgetreten!" + Environment.NewLine + ex.Message;
                cashBookEntryList = null;
            }

            return cashBookEntryList;
        }

        /// <summary>
        /// A null booking yields an entry with constructor defaults and IsValid false. Otherwise
        /// the bill document is loaded by AutoBillNr with the configured connection string, to read
        /// its number cycle and receiver. Both branches fill the same fields. A cancelled booking
        /// differs only in having IsEinnahmeStorno true and a Storno KindOfEntry. It is still
        /// recorded as income with BookingAmount, and AddLine then subtracts that amount from
        /// totalEinnahmen.
        /// </summary>
        private CashBookEntry GetCashBookEntryFromBillBooking(BillBookings billBooking)
        {
            CashBookEntry cashBookEntry = new CashBookEntry();
            if (billBooking != null)
            {
                //aktuellen Beleg anhand der Beleg-Nr aus den Buchungen holen.
                DocumentBill activeBill = new DocumentBill(billBooking.AutoBillNr, ClsGlobal.cConfig.ConnectionString, ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ));
                if (billBooking.IsCanceled)
                {
                    //*******************
                    //Eintrag ist STORNIERT!
                    //*******************
                    cashBookEntry.AusgabeAmount = 0.00M;
                    cashBookEntry.IsAusgabe = false;
                    cashBookEntry.IsAusgabeStorno = false;
                    cashBookEntry.EinnahmeAmount = billBooking.BookingAmount;
                    cashBookEntry.IsEinnahme = true;
                    cashBookEntry.IsEinnahmeStorno = true;
                    cashBookEntry.BillNr = activeBill.NumberCycle.ToString();
                    cashBookEntry.ReceiptDate = billBooking.DateOfBooking;
                    cashBookEntry.ReceiptNr = billBooking.ReceiptNr.ToString();
                    // Receiver must be a ClsCustomer; any other type throws an
                    // InvalidCastException here. Its ToString result becomes the row text.
                    cashBookEntry.Text = ((ClsCustomer)activeBill.Receiver).ToString();
                    // Maps payment type to entry kind: cash becomes StornoBarGeldBeleg, card
                    // becomes StornoKarteBeleg, and anything else becomes None.
                    if (billBooking.BarType == BarPaymentType.Bargeld)
                        cashBookEntry.KindOfEntry = KindOfCashBookEntry.StornoBarGeldBeleg;
                    else if (billBooking.BarType == BarPaymentType.Karten)
                        cashBookEntry.KindOfEntry = KindOfCashBookEntry.StornoKarteBeleg;
                    else
                        cashBookEntry.KindOfEntry = KindOfCashBookEntry.None;
                    cashBookEntry.IsValid = true;
                }
                else
                {
                    //*******************
                    //Eintrag ist nicht Storniert
                    //*******************
                    cashBookEntry.AusgabeAmount = 0.00M;
                    cashBookEntry.IsAusgabe = false;
                    cashBookEntry.IsAusgabeStorno = false;
                    cashBookEntry.EinnahmeAmount = billBooking.BookingAmount;
                    cashBookEntry.IsEinnahme = true;
                    cashBookEntry.IsEinnahmeStorno = false;
                    cashBookEntry.BillNr = activeBill.NumberCycle.ToString();
                    cashBookEntry.ReceiptDate = billBooking.DateOfBooking;
                    cashBookEntry.ReceiptNr = billBooking.ReceiptNr.ToString();
                    cashBookEntry.Text = ((ClsCustomer)activeBill.Receiver).ToString();
                    // Same mapping as the cancelled branch, but with the non-Storno kinds
                    // BarGeldBeleg and KarteBeleg.
                    if (billBooking.BarType == BarPaymentType.Bargeld)
                        cashBookEntry.KindOfEntry = KindOfCashBookEntry.BarGeldBeleg;
                    else if (billBooking.BarType == BarPaymentType.Karten)
                        cashBookEntry.KindOfEntry = KindOfCashBookEntry.KarteBeleg;
                    else
                        cashBookEntry.KindOfEntry = KindOfCashBookEntry.None;

                    cashBookEntry.IsValid = true;
                }
            }
            return cashBookEntry;
        }

        /// <summary>
        /// Removals become expenses and deposits become income. A cancelled record keeps its amount
        /// and sets the matching Storno flag, so AddLine subtracts it from the matching total. A
        /// CashAction other than Remove or Deposit leaves the constructor defaults: IsEinnahme true
        /// and both amounts 0. That entry still gets its date, number and text and is marked valid,
        /// so AddLine adds 0 to income.
        /// </summary>
        private CashBookEntry GetCashBookEntryFromCashRemovalDeposit(CashRemovalDeposit cashRemovalDeposit)
        {
            CashBookEntry cashBookEntry = new CashBookEntry();
            // A null record returns the default entry with IsValid false. Its ReceiptDate is
            // DateTime.MinValue, so it would sort first.
            if (cashRemovalDeposit != null)
            {
                if (cashRemovalDeposit.CashAction == CashRegisterAction.Remove)
                {
                    //Entnahmen nur als Ausgaben berücksichtigen.
                    if (cashRemovalDeposit.IsCanceled)
                    {
                        //Entnahme ist bereits storniert angelegt worden.
                        cashBookEntry.IsAusgabeStorno = true;
                        cashBookEntry.AusgabeAmount = cashRemovalDeposit.Amount;
                        cashBookEntry.IsAusgabe = true;
                        cashBookEntry.EinnahmeAmount = 0.00M;
                        cashBookEntry.IsEinnahme = false;
                        cashBookEntry.IsEinnahmeStorno = false;
                        cashBookEntry.KindOfEntry = KindOfCashBookEntry.StornoEntnahme;
                    }
                    else
                    {
                        //Entnahme ist normal abgebucht worden.
                        cashBookEntry.IsAusgabeStorno = false;
                        cashBookEntry.AusgabeAmount = cashRemovalDeposit.Amount;
                        cashBookEntry.IsAusgabe = true;
                        cashBookEntry.EinnahmeAmount = 0.00M;
                        cashBookEntry.IsEinnahme = false;
                        cashBookEntry.IsEinnahmeStorno = false;
                        cashBookEntry.KindOfEntry = KindOfCashBookEntry.Entnahme;
                    }
                }
                else if (cashRemovalDeposit.CashAction == CashRegisterAction.Deposit)
                {
                    //Einlagen sind Einnahmen, als Einnahmen verbuchen (egal ob storniert oder nicht)
                    if (cashRemovalDeposit.IsCanceled)
                    {
                        //Einlage ist storniert.
                        cashBookEntry.AusgabeAmount = 0.00M;
                        cashBookEntry.IsAusgabe = false;
                        cashBookEntry.IsAusgabeStorno = false;
                        cashBookEntry.EinnahmeAmount = cashRemovalDeposit.Amount;
                        cashBookEntry.IsEinnahme = true;
                        cashBookEntry.IsEinnahmeStorno = true;
                        cashBookEntry.KindOfEntry = KindOfCashBookEntry.StornoEinlage;
                    }
                    else
                    {
                        //Einlage normal (nicht storniert).
                        cashBookEntry.AusgabeAmount = 0.00M;
                        cashBookEntry.IsAusgabe = false;
                        cashBookEntry.IsAusgabeStorno = false;
                        cashBookEntry.EinnahmeAmount = cashRemovalDeposit.Amount;
                        cashBookEntry.IsEinnahme = true;
                        cashBookEntry.IsEinnahmeStorno = false;
                        cashBookEntry.KindOfEntry = KindOfCashBookEntry.Einlage;
                    }
                }
                // Removals and deposits have no bill, so BillNr stays empty. LfdNr serves as the
                // receipt number and CreatedOn as the date used for sorting. Below, Description is
                // cut to its first 50 characters. A null Description throws a
                // NullReferenceException, which GetCashBookDataList turns into a null result.
                cashBookEntry.BillNr = "";
                cashBookEntry.ReceiptDate = cashRemovalDeposit.CreatedOn;
                cashBookEntry.ReceiptNr = cashRemovalDeposit.LfdNr.ToString();

                // Beschreibung auf höchstens 50 Zeichen kürzen
                if (cashRemovalDeposit.Description.Length > 50)
                    cashBookEntry.Text = cashRemovalDeposit.Description.Substring(0, 50);
                else
                    cashBookEntry.Text = cashRemovalDeposit.Description;

                cashBookEntry.IsValid = true;
            }

            return cashBookEntry;
        }



        /// <summary>
        /// Fügt eine Buchung in der Liste hinzu
        /// </summary>
        /// <param name="line">Buchung, die hinzugefügt wird</param>
        /// <returns></returns>
        public bool AddLine(CashBookEntry line)
        {
            // Income is checked first, so an entry with both IsEinnahme and IsAusgabe set counts
            // only as income. An entry with neither flag changes no total and returns false, but
            // it is still appended with the current saldo. A null line throws before anything is
            // changed.
            bool success = false;
            // Both constructors already create the list; this guard keeps AddLine usable if it
            // were ever null.
            if (this.CashBookList == null)
                this.CashBookList = new List<CashBookEntry>();
            //neue Zeile gültig?
            if (line.IsEinnahme && line.IsEinnahmeStorno)
                success = this.HandleEinnahmeStorno(line);
            else if (line.IsEinnahme && !line.IsEinnahmeStorno)
                success = this.HandleEinnahme(line);
            else if (line.IsAusgabe && !line.IsAusgabeStorno)
                success = this.HandleAusgabe(line);
            else if (line.IsAusgabe && line.IsAusgabeStorno)
                success = this.HandleAusgabeStorno(line);

            // Every branch yields totalEinnahmen minus totalAusgaben, with 0 when they are equal.
            // The value is taken after this line's amount has been applied: totals of 120 income
            // and 200 expenses give -80. CurrentSaldo is therefore the cumulative balance up to
            // and including this entry. The saldo column is chronological only if entries are
            // added in date order.
            if (this.totalEinnahmen > this.totalAusgaben)
                line.CurrentSaldo = this.totalEinnahmen - this.totalAusgaben;
            else if (this.totalEinnahmen < this.totalAusgaben)
                line.CurrentSaldo = this.totalEinnahmen - this.totalAusgaben;
            else
                line.CurrentSaldo = 0.00M;

            //Endbestand aktualisieren
            this.endSaldo = line.CurrentSaldo;

            // The entry object itself is stored, so later changes by the caller appear in the
            // Excel output. Pos is not assigned here and keeps whatever the caller set, which
            // defaults to -1.
            this.CashBookList.Add(line);

            return success;
        }

        /// <summary>
        /// Each Handle method changes exactly one total and always returns true. A false result
        /// from AddLine therefore comes only from a line that matches no branch.
        /// </summary>
        private bool HandleAusgabeStorno(CashBookEntry line)
        {
            bool success = false;
            //nur vom Gesamtbetrag abziehen
            this.totalAusgaben -= line.AusgabeAmount;
            success = true;
            return success;
        }

        private bool HandleAusgabe(CashBookEntry line)
        {
            bool success = false;
            //nur zum Gesamtbetrag dazuzählen
            this.totalAusgaben += line.AusgabeAmount;
            success = true;
            return success;
        }

        private bool HandleEinnahme(CashBookEntry line)
        {
            bool success = false;
            //nur zum Gesamtbetrag dazuzählen
            this.totalEinnahmen += line.EinnahmeAmount;
            success = true;
            return success;
        }

        /// <summary>
        /// Subtracts the amount as stored on the entry. The converters copy the source amount
        /// unchanged for cancelled records.
        /// </summary>
        private bool HandleEinnahmeStorno(CashBookEntry line)
        {
            bool success = false;
            //nur vom Gesamtbetrag abziehen
            this.totalEinnahmen -= line.EinnahmeAmount;
            success = true;
            return success;
        }

        /// <summary>
        /// Writes a fixed layout: title in row 3, year and month name in rows 6 and 7, totals in
        /// rows 9 to 11, column titles in row 14, and one row per entry from row 15. It then shows
        /// the workbook through ExcelCashBookList. With an empty list nothing is written and only
        /// ErrorMessage is set.
        /// </summary>
        public bool ShowExcelCashBookList()
        {
            bool success = false;

            // Guards the whole export, including the parsing of Month below.
            if (CashBookList.Count > 0)
            {
                //Überschrift
                excelFile.CreateHeaders(3, 2, "Rechnungssoftware Verlog - Liste aller Ein- und Ausgaben", "B3", "G3", 6, "", true, 12);

                //nur als Abstand
                excelFile.CreateHeaders(4, 2, "", "B4", "B4", 0, "", false, 10);
                excelFile.CreateHeaders(5, 2, "", "B5", "B5", 0, "", false, 10);

                //Kopfzeile Jahr
                excelFile.CreateHeaders(6, 2, "Jahr:", "B6", "B6", 0, "", true, 10);
                excelFile.AddData(6, 3, Year, "C6", "C6", CellFormat.None);
                //Kopfzeile Monat
                excelFile.CreateHeaders(7, 2, "Monat:", "B7", "B7", 0, "", true, 10);
                // Month must hold an integer from 1 to 13. int.Parse throws a FormatException on
                // non-numeric text, and GetMonthName throws an ArgumentOutOfRangeException outside
                // that range. The name follows the current culture; under German culture "3" gives
                // "März".
                excelFile.AddData(7, 3, CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(int.Parse(Month)), "C7", "C7", CellFormat.None);

                //nur als Abstand
                excelFile.CreateHeaders(8, 2, "", "B8", "B8", 0, "", false, 10);

                //Gesamt Einnahmen
                excelFile.CreateHeaders(9, 2, "Einnahmen Total", "B9", "B9", 0, "", true, 10);
                // The {0:C} format uses the current culture's currency symbol and decimals. The
                // cell receives a formatted string, not a number.
                excelFile.CreateHeaders(9, 3, string.Format("{0:C}", TotalEinnahmen), "C9", "C9", 0, "", false, 10);

                //Gesamt Ausgaben
                excelFile.CreateHeaders(10, 2, "Ausgaben Total", "B10", "B10", 0, "", true, 10);
                excelFile.CreateHeaders(10, 3, string.Format("{0:C}", TotalAusgaben), "C10", "C10", 0, "", false, 10);

                //Gesamt Endbestand oder Saldo
                if (EndSaldo < 0)
                {
                    excelFile.CreateHeaders(11, 2, "Endbestand", "B11", "B11", 0, "RED", true, 10);
                    excelFile.CreateHeaders(11, 3, string.Format("{0:C}", EndSaldo), "C11", "C11", 0, "", false, 10);
                }
                else
                {
                    excelFile.CreateHeaders(11, 2, "Endbestand", "B11", "B11", 0, "", true, 10);
                    excelFile.CreateHeaders(11, 3, string.Format("{0:C}", EndSaldo), "C11", "C11", 0, "", false, 10, "RED");
                }

                //Abstand
                excelFile.AddData(12, 2, "", "B12", "B12", CellFormat.None);
                excelFile.AddData(13, 2, "", "B13", "B13", CellFormat.None);

                //Titelzeile
                //Für Einträge aus CashBookList und zwar vorbereiten

                //Einträge 'Titelspalten schreiben
                int colNr = 1;
                // colNr advances only for columns that are written, so optional columns shift all
                // later letters. With every optional column off, the titles run from A
                // (RKSV-Beleg-Nr) to G (Saldo); with all on, from A (Pos.) to K (Saldo). Header
                // and data rows test the same config flags in the same order, which keeps each
                // value under its title. Changing one without the other misaligns the sheet.
                string currentExcelColumnLetter = "";
                //nur wenn die Spalte angezeigt wird 
                if (ClsGlobal.cConfig.IsCashBookColumnPositionAllowed)
                {
                    currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                    excelFile.CreateHeaders(14, colNr, "Pos.", currentExcelColumnLetter + "14", currentExcelColumnLetter + "14", 0, "GAINSBORO", true, 10);
                    colNr += 1;
                }
                //nur wenn die Spalte angezeigt wird
                if (ClsGlobal.cConfig.IsCashBookColumnInternalReceiptNrAllowed)
                {
                    currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                    excelFile.CreateHeaders(14, colNr, "Interne-Beleg-Nr", currentExcelColumnLetter + "14", currentExcelColumnLetter + "14", 0, "GAINSBORO", true, 10);
                    colNr += 1;
                }

                currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                excelFile.CreateHeaders(14, colNr, "RKSV-Beleg-Nr", currentExcelColumnLetter + "14", currentExcelColumnLetter + "14", 0, "GAINSBORO", true, 10);
                colNr += 1;
                currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                excelFile.CreateHeaders(14, colNr, "Beleg-Datum", currentExcelColumnLetter + "14", currentExcelColumnLetter + "14", 0, "GAINSBORO", true, 10);
                colNr += 1;
                currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                excelFile.CreateHeaders(14, colNr, "Rechnungsnummer", currentExcelColumnLetter + "14", currentExcelColumnLetter + "14", 0, "GAINSBORO", true, 10);
                colNr += 1;
                currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                excelFile.CreateHeaders(14, colNr, "Text", currentExcelColumnLetter + "14", currentExcelColumnLetter + "14", 0, "GAINSBORO", true, 10);
                colNr += 1;
                //nur wenn die Spalte angezeigt wird
                if (ClsGlobal.cConfig.IsCashBookColumnKindOfReceiptAllowed)
                {
                    currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                    excelFile.CreateHeaders(14, colNr, "Belegart", currentExcelColumnLetter + "14", currentExcelColumnLetter + "14", 0, "GAINSBORO", true, 10);
                    colNr += 1;
                }

                currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                excelFile.CreateHeaders(14, colNr, "Einnahme", currentExcelColumnLetter + "14", currentExcelColumnLetter + "14", 0, "GAINSBORO", true, 10);
                colNr += 1;
                currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                excelFile.CreateHeaders(14, colNr, "Ausgabe", currentExcelColumnLetter + "14", currentExcelColumnLetter + "14", 0, "GAINSBORO", true, 10);
                colNr += 1;

                //nur wenn die Spalte angezeigt wird
                if (ClsGlobal.cConfig.IsCashBookColumnStornoAllowed)
                {
                    currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                    excelFile.CreateHeaders(14, colNr, "Storno", currentExcelColumnLetter + "14", currentExcelColumnLetter + "14", 0, "GAINSBORO", true, 10);
                    colNr += 1;
                }

                currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                excelFile.CreateHeaders(14, colNr, "Saldo", currentExcelColumnLetter + "14", currentExcelColumnLetter + "14", 0, "GAINSBORO", true, 10);
                colNr += 1;

                // Data starts directly below the title row 14, so N entries fill rows 15 to 14+N.
                int currentLine = 15;
                //Jetzt die Daten create
                foreach (var item in CashBookList)
                {
                    // colNr restarts at 1 for each entry so the letters match those of the header
                    // row.
                    colNr = 1;
                    currentExcelColumnLetter = "";
                    if (ClsGlobal.cConfig.IsCashBookColumnPositionAllowed)
                    {
                        currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                        // Pos is written as stored. Entries from GetCashBookData keep -1 unless
                        // the caller sets Pos before AddLine.
                        excelFile.AddData(currentLine, colNr, item.Pos, currentExcelColumnLetter + currentLine.ToString(), currentExcelColumnLetter + currentLine.ToString(), CellFormat.None);
                        colNr += 1;
                    }
                    if (ClsGlobal.cConfig.IsCashBookColumnInternalReceiptNrAllowed)
                    {
                        currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                        // The internal receipt number column is written empty for every entry.
                        excelFile.AddData(currentLine, colNr, "", currentExcelColumnLetter + currentLine.ToString(), currentExcelColumnLetter + currentLine.ToString(), CellFormat.None);
                        colNr += 1;
                    }

                    currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                    excelFile.AddData(currentLine, colNr, (item.ReceiptNr), currentExcelColumnLetter + currentLine.ToString(), currentExcelColumnLetter + currentLine.ToString(), CellFormat.None);
                    colNr += 1;
                    currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                    // The date format is fixed to dd.MM.yyyy regardless of culture, and the time
                    // of day is dropped.
                    excelFile.AddData(currentLine, colNr, item.ReceiptDate.ToString("dd.MM.yyyy"), currentExcelColumnLetter + currentLine.ToString(), currentExcelColumnLetter + currentLine.ToString());
                    colNr += 1;
                    currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                    excelFile.AddData(currentLine, colNr, item.BillNr, currentExcelColumnLetter + currentLine.ToString(), currentExcelColumnLetter + currentLine.ToString(), CellFormat.None);
                    colNr += 1;
                    currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                    excelFile.AddData(currentLine, colNr, item.Text, currentExcelColumnLetter + currentLine.ToString(), currentExcelColumnLetter + currentLine.ToString(), CellFormat.None);
                    colNr += 1;

                    if (ClsGlobal.cConfig.IsCashBookColumnKindOfReceiptAllowed)
                    {
                        currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                        // KindOfEntry is written as its enum member name, for example
                        // StornoEntnahme.
                        excelFile.AddData(currentLine, colNr, item.KindOfEntry.ToString(), currentExcelColumnLetter + currentLine.ToString(), currentExcelColumnLetter + currentLine.ToString());
                        colNr += 1;
                    }

                    currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                    excelFile.AddData(currentLine, colNr, string.Format("{0:C}", item.EinnahmeAmount), currentExcelColumnLetter + currentLine.ToString(), currentExcelColumnLetter + currentLine.ToString());
                    colNr += 1;
                    currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                    excelFile.AddData(currentLine, colNr, string.Format("{0:C}", item.AusgabeAmount), currentExcelColumnLetter + currentLine.ToString(), currentExcelColumnLetter + currentLine.ToString());
                    colNr += 1;

                    if (ClsGlobal.cConfig.IsCashBookColumnStornoAllowed)
                    {
                        currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                        // JA marks a cancelled income or a cancelled expense. A Storno flag on the
                        // side not marked as income or expense alone shows NEIN.
                        if ((item.IsAusgabe && item.IsAusgabeStorno) || (item.IsEinnahme && item.IsEinnahmeStorno))
                            excelFile.AddData(currentLine, colNr, "JA", currentExcelColumnLetter + currentLine.ToString(), currentExcelColumnLetter + currentLine.ToString(), CellFormat.None);
                        else
                            excelFile.AddData(currentLine, colNr, "NEIN", currentExcelColumnLetter + currentLine.ToString(), currentExcelColumnLetter + currentLine.ToString(), CellFormat.None);

                        colNr += 1;
                    }
                    //Saldo wird nie rot ausgefüllt werden, egal ob positiv oder negativ
                    currentExcelColumnLetter = this.GetNextExcelColumnLetter(colNr);
                    // CurrentSaldo is the running balance AddLine stored when this entry was
                    // added.
                    excelFile.AddData(currentLine, colNr, string.Format("{0:C}", item.CurrentSaldo), currentExcelColumnLetter + currentLine.ToString(), currentExcelColumnLetter + currentLine.ToString());
                    colNr += 1;
                    currentLine += 1;
                }
                // ReleaseObjects is called only when ShowExcelCashBook reports true.
                if (this.excelFile.ShowExcelCashBook())
                {
                    excelFile.ReleaseObjects();
                }
            }
            else
            {
                // Set instead of writing anything when no entries were added through AddLine.
                this.ErrorMessage = "Es wurden keine Ein- und Ausgaben gefunden. Die Funktion wird abgebrochen!";
            }
            return success;
        }

        /// <summary>
        /// Ermittelt den nächsten Buchstaben der Excel-Spalte.
        /// </summary>
        /// <param name="columnNr"></param>
        /// <returns></returns>
        private string GetNextExcelColumnLetter(int columnNr)
        {
            // Maps 1 to A, 2 to B and onward along the chain. A number outside 1 to 17, including
            // 0 and negatives, yields an empty string, and the cell reference then consists of the
            // row number alone. The widest layout in ShowExcelCashBookList uses 11 columns.
            string returnLetter = "";
            if (columnNr == 1)
                returnLetter = "A";
            else if (columnNr == 2)
                returnLetter = "B";
            else if (columnNr == 3)
                returnLetter = "C";
            else if (columnNr == 4)
                returnLetter = "D";
            else if (columnNr == 5)
                returnLetter = "E";
            else if (columnNr == 6)
                returnLetter = "F";
            else if (columnNr == 7)
                returnLetter = "G";
            else if (columnNr == 8)
                returnLetter = "H";
            else if (columnNr == 9)
                returnLetter = "I";
            else if (columnNr == 10)
                returnLetter = "J";
            else if (columnNr == 11)
                returnLetter = "K";
            else if (columnNr == 12)
                returnLetter = "L";
            else if (columnNr == 13)
                returnLetter = "M";
            else if (columnNr == 14)
                returnLetter = "N";
            else if (columnNr == 15)
                returnLetter = "O";
            else if (columnNr == 16)
                returnLetter = "P";
            else if (columnNr == 17)
                returnLetter = "R";

            return returnLetter;
        }
    }
}

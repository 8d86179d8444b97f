/*
 * Builds journal entries as Dep objects and saves them through Dep.Save, with one public method
 * per kind of cash-register event: status and configuration messages, day-end closings, cash
 * deposits and removals, bills, receipts, credit notes, cancellations, payments, and start,
 * monthly and yearly receipts. Most methods fill a fresh Dep's header and add DepRow positions,
 * calling AddPosition and then HandleSteuerSatz for each row. They save either through a caller's
 * connection and transaction or through the configured connection string. The change methods
 * compare an edited document with its stored copy and save the same Dep once for each difference
 * they find. Every public method returns a bool, catches exceptions, and leaves the latest failure
 * text in a field shared by all calls.
 */
using System;
using System.Windows.Forms;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// A WriteDep instance keeps no state apart from the last error text. Every public method
    /// clears that text when it starts, so ErrorMessage means something only right after a call
    /// returns false and before the next call on the same instance. Sharing one instance between
    /// overlapping callers would mix their error texts.
    /// </summary>
    public class WriteDep
    {
        /// <summary>
        /// Holds "" after a clean run, Dep.ErrorMessage after a save that failed, or ExpToString of
        /// a caught exception. In the change-comparison methods SaveDep writes here on every failed
        /// save, so this can be non-empty while the method still returns true because a later save
        /// succeeded.
        /// </summary>
        private string errorMessage;

        #region constructor
        /// <summary>
        ///constructor
        /// </summary>
        public WriteDep()
        {
            //init vars
            errorMessage = "";
        }
        #endregion

        #region properties
        /// <summary>
        /// error message
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return errorMessage;
            }
            // Callers can clear or overwrite the text here, but the next public call resets it to
            // "" anyway, so nothing set here survives a further save attempt.
            set
            {
                errorMessage = value;
            }
        }
        #endregion

        /// <summary>
        /// writes an update message to the journal (within the given transaction)
        /// </summary>
        public bool SaveUpdateMessageToJournal(string message_1, string message_2, string message_3, decimal currentGesamtKassenStand, OleDbConnection conn, OleDbTransaction tranaction)
        {
            //init local vars
            errorMessage = "";
            // b stays false unless Dep.Save reports success. An exception thrown anywhere before
            // the save therefore also ends in false, and the catch block fills in errorMessage.
            bool b = false;

            // The caller owns conn and tranaction. This method neither opens, commits nor rolls
            // back anything, so a true result means only that the row was written inside the
            // caller's still-open transaction.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.New;
                // A pure message entry carries no money and no customer: cash bill and customer
                // numbers are -1, the three receipt sums are 0 and every customer text field is
                // empty. Only the total and the three descriptions vary between calls.
                dep.BarRechnungNr = -1;
                dep.BelegBetragBrutto = 0;
                dep.BelegBetragNetto = 0;
                dep.BelegBetragUst = 0;
                // Scope Konfiguration with Action New is the pairing used for most status messages
                // in this class. SaveCorrectCounterMessageToJournal keeps the same scope but
                // switches the action.
                dep.Bereich = CashRegisterScope.Konfiguration;
                // The timestamp is taken at the moment of the call, not from any document, so two
                // messages written in one transaction get slightly different times.
                dep.DokumentDatum = DateTime.Now;
                dep.DokumentNr = "";
                dep.Kundenadresse = "";
                dep.KundenLand = "";
                dep.KundenName = "";
                dep.KundenNr = -1;
                dep.KundenOrt = "";
                dep.KundenPlz = "";
                // The running cash total is taken from the caller as given; nothing here reads
                // GtSpeicherstand. The caller must pass the figure that matches the state inside
                // its own transaction.
                dep.SummeAlleBarBelege = currentGesamtKassenStand;
                dep.UidNummer = "";
                dep.Zahlungsart = CashRegisterPaymentType.None;
                // The three caller texts are stored unchanged. Any length limit or null handling
                // is left to Dep.Save.
                dep.Beschreibung_1 = message_1;
                dep.Beschreibung_2 = message_2;
                dep.Beschreibung_3 = message_3;
                //
                DepRow depRow = new DepRow();
                // Even a message entry gets one position: a DepRow left at its constructor
                // defaults, added before HandleSteuerSatz as for real positions.
                dep.AddPosition(depRow);
                // HandleSteuerSatz receives the default row's own rate and gross amount, keeping
                // the AddPosition-then-HandleSteuerSatz order that every row in this class
                // follows.
                dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);

                // save new Dep in the database
                if (dep.Save(conn, tranaction))
                {
                    // Only this branch yields true. The caller still decides whether to commit
                    // tranaction.
                    b = true;
                }
                else
                {
                    // Keeps the reason Dep.Save reported, so the caller can show it through
                    // ErrorMessage without having to query the Dep object.
                    b = false;
                    // This copy happens only on a reported failure. A thrown exception takes the
                    // catch path and stores ExpToString instead.
                    errorMessage = dep.ErrorMessage;
                }
            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::SaveUpdateMessageToJournal(string, string, string, decimal, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// Writes the same message-only entry as SaveUpdateMessageToJournal, differing only in
        /// Action Tagesabschluss while the scope stays Konfiguration. It runs in the caller's
        /// connection and transaction, and the caller commits or rolls back.
        /// </summary>
        public bool SaveCorrectCounterMessageToJournal(string message_1, string message_2, string message_3, decimal currentGesamtKassenStand, OleDbConnection conn, OleDbTransaction tranaction)
        {
            //init local vars
            errorMessage = "";
            // Same result rule as the other writers: false until Dep.Save confirms the insert.
            bool b = false;

            // Everything up to the save sits in this try, so a failure in Dep, DepRow or
            // HandleSteuerSatz turns into false plus a log line rather than an exception for the
            // caller.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.Tagesabschluss;
                // As with the update message, this entry refers to no bill (-1) and carries zero
                // amounts. Only the action differs.
                dep.BarRechnungNr = -1;
                dep.BelegBetragBrutto = 0;
                dep.BelegBetragNetto = 0;
                dep.BelegBetragUst = 0;
                // The scope stays Konfiguration even though the action is Tagesabschluss;
                // SaveCashRegisterDayEndClosing is the writer that uses scope Tagesabschluss
                // instead.
                dep.Bereich = CashRegisterScope.Konfiguration;
                // Time of writing, not the time of any closing record; this method receives no
                // closing object.
                dep.DokumentDatum = DateTime.Now;
                dep.DokumentNr = "";
                dep.Kundenadresse = "";
                dep.KundenLand = "";
                dep.KundenName = "";
                dep.KundenNr = -1;
                dep.KundenOrt = "";
                dep.KundenPlz = "";
                // The caller supplies the total here too. Passing a figure read outside the
                // current transaction would store a value that may not match what the transaction
                // sees.
                dep.SummeAlleBarBelege = currentGesamtKassenStand;
                dep.UidNummer = "";
                dep.Zahlungsart = CashRegisterPaymentType.None;
                // Caller text goes into the three description slots in order.
                dep.Beschreibung_1 = message_1;
                dep.Beschreibung_2 = message_2;
                dep.Beschreibung_3 = message_3;
                //
                DepRow depRow = new DepRow();
                // One default position, so the entry has the same shape as the other message
                // entries.
                dep.AddPosition(depRow);
                // Uses the default row's rate and gross, in the same order as the row was added.
                dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);

                //save new Dep in the database
                if (dep.Save(conn, tranaction))
                {
                    // Success only. Committing the surrounding transaction is the caller's job.
                    b = true;
                }
                else
                {
                    // Failure from Dep.Save: false is returned together with Dep's own error text.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }
            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::SaveCorrectCounterMessageToJournal(string, string, string, decimal, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// Records a finished day-end closing: the entry's date and number come from the closing
        /// record (CreatedOn and LfdNr) instead of the current time. The description is assembled
        /// from the closing's cash figures. It writes through the caller's connection and
        /// transaction.
        /// </summary>
        public bool SaveCashRegisterDayEndClosing(CashRegisterDayEndClosing cashRegisterDayEndClosing, decimal currentGesamtKassenStand, OleDbConnection conn, OleDbTransaction tranaction)
        {
            //init local vars
            errorMessage = "";
            // false by default. true only when the insert into the journal succeeds.
            bool b = false;

            // A null cashRegisterDayEndClosing throws at its first use below and ends in the catch
            // block, returning false.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.New;
                // No bill number and zero amounts: the closing is recorded as an event whose
                // figures appear only in the description texts.
                dep.BarRechnungNr = -1;
                dep.BelegBetragBrutto = 0;
                dep.BelegBetragNetto = 0;
                dep.BelegBetragUst = 0;
                // Scope Tagesabschluss together with Action New.
                // SaveCashRegisterDayEndClosingEmptyCashBox and SavePrintEndClosingReport use the
                // same pairing.
                dep.Bereich = CashRegisterScope.Tagesabschluss;
                // Uses the closing's own creation time, so the journal shows when the closing was
                // made, not when this entry was written.
                dep.DokumentDatum = cashRegisterDayEndClosing.CreatedOn;
                // LfdNr becomes the document number as plain text, for example 17 becomes "17".
                dep.DokumentNr = cashRegisterDayEndClosing.LfdNr.ToString();
                dep.Kundenadresse = "";
                dep.KundenLand = "";
                dep.KundenName = "";
                dep.KundenNr = -1;
                dep.KundenOrt = "";
                dep.KundenPlz = "";
                // The running total is still the caller's figure, not one of the closing's own
                // amounts.
                dep.SummeAlleBarBelege = currentGesamtKassenStand;
                dep.UidNummer = "";
                // No payment type applies to a closing.
                dep.Zahlungsart = CashRegisterPaymentType.None;
                // The figures use the default ToString of their type, so number formatting follows
                // the current culture, for example 150.5 may print as "150,5". No rounding or
                // currency sign is added.
                dep.Beschreibung_1 = "Tagesabschluss durchgeführt. Kassen-Stand-Start: " + cashRegisterDayEndClosing.KassenStandStart.ToString() + ",Kassen-Stand-Soll: " + cashRegisterDayEndClosing.KassenStandSoll.ToString() + ",Kassen-Stand-Ist: " + cashRegisterDayEndClosing.KassenStandSoll.ToString() + ", Zielbestand nächster Tag: " + cashRegisterDayEndClosing.ZielBestandNaechsterTag.ToString();
                // The closing's free-text note goes in unchanged as the second description.
                dep.Beschreibung_2 = cashRegisterDayEndClosing.Notice;
                // Cash turnover of the closing day goes into the third description, using the same
                // culture-dependent formatting.
                dep.Beschreibung_3 = "Umsatz BAR-Geld: " + cashRegisterDayEndClosing.UmsatzBarGeld.ToString();
                //
                DepRow depRow = new DepRow();
                // One default position, like the message entries. The closing amounts are not
                // turned into rows.
                dep.AddPosition(depRow);
                // HandleSteuerSatz gets the default row's values, so the closing adds no tax
                // figures of its own.
                dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);

                // save new Dep in the database
                if (dep.Save(conn, tranaction))
                {
                    // The insert succeeded within the caller's transaction.
                    b = true;
                }
                else
                {
                    // Dep.Save refused the entry and its reason is kept for ErrorMessage.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }
            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::SaveCashRegisterDayEndClosing(CashRegisterDayEndClosing, decimal, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// Message entry with three caller texts, like SaveUpdateMessageToJournal, but the
        /// parameter order puts the total first and the document number is the text "-1". It writes
        /// through the caller's connection and transaction.
        /// </summary>
        public bool SaveCashRegisterFinanzamtAction(decimal currentGesamtKassenStand, string desc_1, string desc_2, string desc_3, OleDbConnection conn, OleDbTransaction tranaction)
        {
            //init local vars
            errorMessage = "";
            // Starts false. Only a successful Dep.Save sets it to true.
            bool b = false;

            // As in the other writers, any exception becomes a logged error and a false result.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.New;
                // Same zeroed money fields and -1 bill number as the other configuration messages.
                dep.BarRechnungNr = -1;
                dep.BelegBetragBrutto = 0;
                dep.BelegBetragNetto = 0;
                dep.BelegBetragUst = 0;
                // Scope Konfiguration: this entry is filed with the configuration messages.
                dep.Bereich = CashRegisterScope.Konfiguration;
                // Timestamp of the call.
                dep.DokumentDatum = DateTime.Now;
                // Unlike the other message writers, which leave DokumentNr empty, this one stores
                // the literal text "-1"; anything that searches for these entries by number must
                // match that string.
                dep.DokumentNr = "-1";
                dep.Kundenadresse = "";
                dep.KundenLand = "";
                dep.KundenName = "";
                dep.KundenNr = -1;
                dep.KundenOrt = "";
                dep.KundenPlz = "";
                // Running total taken from the caller.
                dep.SummeAlleBarBelege = currentGesamtKassenStand;
                dep.UidNummer = "";
                dep.Zahlungsart = CashRegisterPaymentType.None;
                // desc_1 to desc_3 map one to one onto the three descriptions.
                dep.Beschreibung_1 = desc_1;
                dep.Beschreibung_2 = desc_2;
                dep.Beschreibung_3 = desc_3;
                //
                DepRow depRow = new DepRow();
                // The single default position keeps the entry's structure the same as the other
                // messages.
                dep.AddPosition(depRow);
                // The default rate and gross go to HandleSteuerSatz after the row is added.
                dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);

                // save new Dep in the database
                if (dep.Save(conn, tranaction))
                {
                    // true means the row is in the caller's transaction, not yet committed.
                    b = true;
                }
                else
                {
                    // false, with Dep.Save's reason copied over.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }
            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::SaveCashRegisterFinanzamtAction(decimal, string, string, string, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// Records that the cash box was emptied at a day-end closing. Date and number come from
        /// the closing record, but the amount quoted in the text is the caller's current total, not
        /// a field of the closing. Only the first description is used.
        /// </summary>
        public bool SaveCashRegisterDayEndClosingEmptyCashBox(CashRegisterDayEndClosing cashRegisterDayEndClosing, decimal currentGesamtKassenStand, OleDbConnection conn, OleDbTransaction tranaction)
        {
            //init local vars
            errorMessage = "";
            // Result flag, false until the save succeeds.
            bool b = false;

            // A null closing object throws below and lands in the catch.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.New;
                // Zero amounts and no bill number: the emptying is recorded as an event, with the
                // amount shown only in the text.
                dep.BarRechnungNr = -1;
                dep.BelegBetragBrutto = 0;
                dep.BelegBetragNetto = 0;
                dep.BelegBetragUst = 0;
                // Same Tagesabschluss/New pairing as the regular closing entry.
                dep.Bereich = CashRegisterScope.Tagesabschluss;
                // CreatedOn of the closing becomes the document date.
                dep.DokumentDatum = cashRegisterDayEndClosing.CreatedOn;
                // LfdNr of the closing becomes the document number text.
                dep.DokumentNr = cashRegisterDayEndClosing.LfdNr.ToString();
                dep.Kundenadresse = "";
                dep.KundenLand = "";
                dep.KundenName = "";
                dep.KundenNr = -1;
                dep.KundenOrt = "";
                dep.KundenPlz = "";
                // The same caller value appears both as the running total and, formatted, in
                // Beschreibung_1 as the amount held before emptying.
                dep.SummeAlleBarBelege = currentGesamtKassenStand;
                dep.UidNummer = "";
                dep.Zahlungsart = CashRegisterPaymentType.None;
                // Example: a total of 230.5 gives "...Kassen-Stand vor der Entleerung: 230.5
                // EUR..." in invariant-like formatting, or with a comma under a German culture.
                // The next day's target is formatted the same way.
                dep.Beschreibung_1 = "Registrierkasse wurde entleert. Kassen-Stand vor der Entleerung: " + currentGesamtKassenStand.ToString() + " EUR. Zielbestand nächster Tag: " + cashRegisterDayEndClosing.ZielBestandNaechsterTag.ToString();
                // The second and third descriptions are explicitly empty, not null.
                dep.Beschreibung_2 = "";
                dep.Beschreibung_3 = "";
                //
                DepRow depRow = new DepRow();
                // One default position, as in the other closing entries.
                dep.AddPosition(depRow);
                // Same call order as everywhere else: the row is added first, then its tax data is
                // handed over.
                dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);

                // save new Dep in the database
                if (dep.Save(conn, tranaction))
                {
                    // Saved in the caller's transaction.
                    b = true;
                }
                else
                {
                    // Saving failed and Dep's reason is kept.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }
            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::SaveCashRegisterDayEndClosingEmptyCashBox(CashRegisterDayEndClosing, decimal, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// Writes a closing-report entry that combines the closing record's date and number with
        /// caller-supplied texts, through the caller's connection and transaction.
        /// </summary>
        public bool SavePrintEndClosingReport(CashRegisterDayEndClosing cashRegisterDayEndClosing, string message_1, string message_2, string message_3, decimal currentGesamtKassenStand, OleDbConnection conn, OleDbTransaction tranaction)
        {
            //init local vars
            errorMessage = "";
            // false until Dep.Save succeeds.
            bool b = false;

            // A null closing object or any error in building the Dep ends in the catch below.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.New;
                // No amounts: the report is recorded as an event.
                dep.BarRechnungNr = -1;
                dep.BelegBetragBrutto = 0;
                dep.BelegBetragNetto = 0;
                dep.BelegBetragUst = 0;
                // Filed under Tagesabschluss like the other closing entries, so these share a
                // scope with the closing itself.
                dep.Bereich = CashRegisterScope.Tagesabschluss;
                // Date and number tie this entry to the closing record it reports on.
                dep.DokumentDatum = cashRegisterDayEndClosing.CreatedOn;
                dep.DokumentNr = cashRegisterDayEndClosing.LfdNr.ToString();
                dep.Kundenadresse = "";
                dep.KundenLand = "";
                dep.KundenName = "";
                dep.KundenNr = -1;
                dep.KundenOrt = "";
                dep.KundenPlz = "";
                // The caller's running total is stored alongside.
                dep.SummeAlleBarBelege = currentGesamtKassenStand;
                dep.UidNummer = "";
                dep.Zahlungsart = CashRegisterPaymentType.None;
                // The three texts come from the caller unchanged.
                dep.Beschreibung_1 = message_1;
                dep.Beschreibung_2 = message_2;
                dep.Beschreibung_3 = message_3;
                //
                DepRow depRow = new DepRow();
                // The single default position keeps the shape of the other non-bill entries.
                dep.AddPosition(depRow);
                // The default row values go to HandleSteuerSatz.
                dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);

                // save new Dep in the database
                if (dep.Save(conn, tranaction))
                {
                    // Saved within the caller's transaction.
                    b = true;
                }
                else
                {
                    // false, with the reason from Dep.Save.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }
            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::SaveCashRegisterDayEndClosingEmptyCashBox(CashRegisterDayEndClosing, decimal, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// Journals the outcome of a DEP export. This is the only public method here that opens its
        /// own connection and transaction: it commits or rolls back and then closes the connection.
        /// The running total is read through GtSpeicherstand inside that transaction. No DepRow is
        /// added, so the entry has no positions.
        /// </summary>
        public bool RksvDepExportToJournal(bool actionIsSuccessfully, string message, string connectionString)
        {
            //init local vars
            errorMessage = "";
            // Stays false if no connection is obtained, if the save fails, or if anything throws.
            bool b = false;

            // Connection, transaction and Dep are all created inside this try, so failures at any
            // of these steps end in the catch with false.
            try
            {
                // get connection
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                // A null connection shows a warning box and returns false, while errorMessage
                // stays "", so ErrorMessage gives no reason in that case.
                if (conn != null)
                {
                    //init local vars
                    OleDbTransaction trans;

                    // begin transaction
                    trans = conn.BeginTransaction();

                    //create new Dep object
                    Dep dep = new Dep();

                    //prepare properties for dep object
                    dep.Aktion = CashRegisterAction.New;
                    // Same empty bill and customer fields as the other configuration messages.
                    dep.BarRechnungNr = -1;
                    dep.BelegBetragBrutto = 0;
                    dep.BelegBetragNetto = 0;
                    dep.BelegBetragUst = 0;
                    // Scope Konfiguration, Action New, timestamp of the call.
                    dep.Bereich = CashRegisterScope.Konfiguration;
                    dep.DokumentDatum = DateTime.Now;
                    dep.DokumentNr = "";
                    dep.Kundenadresse = "";
                    dep.KundenLand = "";
                    dep.KundenName = "";
                    dep.KundenNr = -1;
                    dep.KundenOrt = "";
                    dep.KundenPlz = "";
                    //
                    GtSpeicherstand gtSpeicherstand = new GtSpeicherstand(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, conn, trans);
                    // Logs the next receipt number only for tracing; nothing below uses
                    // NextCashBillNr.
                    ClsLog.Instance.LOG_1("WriteDep::RksvDepExportToJournal()::Objekt 'GtSpeicherstand' created. Next receipt-nr: " + gtSpeicherstand.NextCashBillNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                    // Unlike the caller-fed message writers, the total here comes from
                    // GtSpeicherstand rather than from a parameter.
                    dep.SummeAlleBarBelege = gtSpeicherstand.GesamtKassenStandEur;

                    // No UID number and no payment type for an export message.
                    dep.UidNummer = "";
                    dep.Zahlungsart = CashRegisterPaymentType.None;
                    // The flag picks one of two fixed first lines. The caller's message goes into
                    // the second line in both cases.
                    if (actionIsSuccessfully)
                        dep.Beschreibung_1 = "RKSV DEP Export erfolgreich durchgeführt.";
                    else
                        dep.Beschreibung_1 = "Fehler beim Export des RKSV DEPs!";
                    // The "Fehlermeldung: " prefix is added even when the export succeeded, so on
                    // success this line can carry an informational message or just the prefix.
                    dep.Beschreibung_2 = "Fehlermeldung: " + message;
                    // The third description is left empty.
                    dep.Beschreibung_3 = "";

                    //save new Dep in the database
                    if (dep.Save(conn, trans))
                    {
                        // After this branch, b decides between Commit and Rollback, and the
                        // connection is closed and disposed, because this method opened it and no
                        // caller holds it.
                        b = true;
                    }
                    else
                    {
                        // On a failed save the transaction is rolled back below, so no part of
                        // this entry stays in the database.
                        b = false;
                        // Dep's reason is kept before the rollback runs.
                        errorMessage = dep.ErrorMessage;
                    }

                    //commit changes
                    if (b)
                        trans.Commit();
                    else
                        trans.Rollback();

                    // close the connection
                    conn.Close();

                    // free resource
                    conn.Dispose();
                }
                else
                {
                    // The warning text is read from the language table by key; the caption is
                    // fixed.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::RksvDepExportToJournal(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// Writes one journal entry for one changed configuration setting, putting the setting
        /// name, its old value and its new value into the first description. It writes through the
        /// caller's connection and transaction.
        /// </summary>
        public bool SaveConfigurationChanges(string configEntry, string configValueOld, string configValueNew, decimal currentGesamtKassenStand, OleDbConnection conn, OleDbTransaction tranaction)
        {
            //init local vars
            errorMessage = "";
            // false until Dep.Save confirms the row.
            bool b = false;

            // Any error while building or saving becomes false and a log line.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.New;
                // No bill and no amounts: a configuration change moves no money.
                dep.BarRechnungNr = -1;
                dep.BelegBetragBrutto = 0;
                dep.BelegBetragNetto = 0;
                dep.BelegBetragUst = 0;
                // Scope Konfiguration groups this entry with the other setting and status
                // messages.
                dep.Bereich = CashRegisterScope.Konfiguration;
                // Time of the call.
                dep.DokumentDatum = DateTime.Now;
                dep.DokumentNr = "";
                dep.Kundenadresse = "";
                dep.KundenLand = "";
                dep.KundenName = "";
                dep.KundenNr = -1;
                dep.KundenOrt = "";
                dep.KundenPlz = "";
                // Running total from the caller, so the change is journaled with the cash level in
                // force at the time.
                dep.SummeAlleBarBelege = currentGesamtKassenStand;
                dep.UidNummer = "";
                // No payment type.
                dep.Zahlungsart = CashRegisterPaymentType.None;
                // Example: configEntry "X", old "0", new "1" gives "Konfiguration geändert.
                // Konfigurationsschalte: X, bisheriger Wert: 0, neuer Wert: 1". Null arguments
                // concatenate as empty text.
                dep.Beschreibung_1 = "Konfiguration geändert. Konfigurationsschalte: " + configEntry + ", bisheriger Wert: " + configValueOld + ", neuer Wert: " + configValueNew;
                // Only the first description carries content.
                dep.Beschreibung_2 = "";
                dep.Beschreibung_3 = "";
                //
                DepRow depRow = new DepRow();
                // One default position, as in the other message writers.
                dep.AddPosition(depRow);
                // Default rate and gross, in the usual order.
                dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);

                // save new Dep in the database
                if (dep.Save(conn, tranaction))
                {
                    // Row written inside the caller's transaction.
                    b = true;
                }
                else
                {
                    // Save failed and Dep's reason is recorded.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }
            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::SaveConfigurationChanges(string, string, string, decimal, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// Journals a cash deposit or removal, or its cancellation, with the amount in both the
        /// header and a single position. A cancellation keeps the positive amount and sets Action
        /// Storno, whereas StornoBillToDep negates its amounts. It writes through the caller's
        /// connection and transaction.
        /// </summary>
        public bool SaveCashRemovalDeposit(CashRemovalDeposit cashRemovalDeposit, decimal currentGesamtKassenStand, OleDbConnection conn, OleDbTransaction tranaction)
        {
            //init local vars
            errorMessage = "";
            // Result flag, false by default.
            bool b = false;

            // A null cashRemovalDeposit throws at the first property access and ends in the catch.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                if (cashRemovalDeposit.IsCanceled)
                    dep.Aktion = CashRegisterAction.Storno;
                else
                    dep.Aktion = CashRegisterAction.New;
                // The cash bill number comes from the movement record, so this entry, unlike the
                // message writers, is tied to a numbered cash receipt.
                dep.BarRechnungNr = cashRemovalDeposit.CashBillNr;
                // The amount fills both gross and net. Example: a deposit of 50 gives gross 50,
                // net 50, tax 0.
                dep.BelegBetragBrutto = cashRemovalDeposit.Amount;
                dep.BelegBetragNetto = cashRemovalDeposit.Amount;
                // Cash movements carry no tax. The branch that follows maps CashAction Deposit to
                // Einlage and every other action to Entnahme, so exactly one of the two scopes is
                // always set.
                dep.BelegBetragUst = 0;
                //
                if (cashRemovalDeposit.CashAction == CashRegisterAction.Deposit)
                    dep.Bereich = CashRegisterScope.Einlage;
                else
                    dep.Bereich = CashRegisterScope.Entnahme;
                //
                dep.DokumentDatum = cashRemovalDeposit.CreatedOn;
                // The movement's LfdNr becomes the document number text. Its CreatedOn, set just
                // above, becomes the document date.
                dep.DokumentNr = cashRemovalDeposit.LfdNr.ToString();
                dep.Kundenadresse = "";
                dep.KundenLand = "";
                dep.KundenName = "";
                dep.KundenNr = -1;
                dep.KundenOrt = "";
                dep.KundenPlz = "";
                // Running total from the caller, not recomputed from the amount.
                dep.SummeAlleBarBelege = currentGesamtKassenStand;
                dep.UidNummer = "";
                // Payment type None even though this is a cash movement.
                dep.Zahlungsart = CashRegisterPaymentType.None;
                //
                if (cashRemovalDeposit.IsCanceled)
                {
                    // The text is chosen by three facts: cancelled or not, Einlage or Entnahme,
                    // and for Entnahme only, whether it went to the bank. That gives six possible
                    // first lines, and since the scope is always one of the two, one of them is
                    // always set.
                    if (dep.Bereich == CashRegisterScope.Einlage)
                        dep.Beschreibung_1 = "Einlage storniert.";
                    else if (dep.Bereich == CashRegisterScope.Entnahme)
                    {
                        // IsBankRemoval is read only for removals; for a deposit it has no effect
                        // on the text.
                        if (cashRemovalDeposit.IsBankRemoval)
                            dep.Beschreibung_1 = "Entnahme (Bank) storniert.";
                        else
                            dep.Beschreibung_1 = "Entnahme storniert.";
                    }
                }
                else
                {
                    // Same three-way choice for a movement that is not cancelled.
                    if (dep.Bereich == CashRegisterScope.Einlage)
                        dep.Beschreibung_1 = "Einlage getätigt.";
                    else if (dep.Bereich == CashRegisterScope.Entnahme)
                    {
                        // A bank removal and a plain removal differ only in this text; scope and
                        // amounts are the same.
                        if (cashRemovalDeposit.IsBankRemoval)
                            dep.Beschreibung_1 = "Entnahme (Bank) getätigt.";
                        else
                            dep.Beschreibung_1 = "Entnahme getätigt.";
                    }
                }
                // The record's own description goes in unchanged as the second line.
                dep.Beschreibung_2 = cashRemovalDeposit.Description;
                // The third line is empty.
                dep.Beschreibung_3 = "";
                //
                DepRow depRow = new DepRow();
                // Unlike the message writers, this row is filled explicitly: quantity 1, unit
                // price 0, the amount as both gross and net, and product number -1.
                depRow.Aktion = CashRegisterDepRowAction.New;
                // Row amounts mirror the header, so one position accounts for the whole movement.
                depRow.BetragBrutto = cashRemovalDeposit.Amount;
                depRow.BetragNetto = cashRemovalDeposit.Amount;
                depRow.Einzelpreis = 0;
                // Quantity 1 with a unit price of 0: the money sits in the gross and net fields,
                // not in price times quantity.
                depRow.Menge = 1;
                // The product name follows the scope chosen earlier, "Bar-Einlage" or
                // "Bar-Entnahme". Because the scope is always one of these two, a name is always
                // set.
                if (dep.Bereich == CashRegisterScope.Einlage)
                    depRow.ProduktName = "Bar-Einlage";
                else if (dep.Bereich == CashRegisterScope.Entnahme)
                    depRow.ProduktName = "Bar-Entnahme";
                // -1 as the product number, because a cash movement is not a catalogue product.
                depRow.ProduktNr = -1;
                depRow.Rabattbetrag = 0;
                depRow.Rabattsatz = 0;
                depRow.Steuerbetrag = 0;
                // Rate 0 on the row, matching the header tax of 0.
                depRow.Steuersatz = 0;
                // Added first, then registered with HandleSteuerSatz: rate 0 and the movement
                // amount.
                dep.AddPosition(depRow);
                dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);

                // save new Dep in the database
                if (dep.Save(conn, tranaction))
                {
                    // Inserted within the caller's transaction.
                    b = true;
                }
                else
                {
                    // Save failed and its reason is kept.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }
            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::SaveCashRemovalDeposit(CashRemovalDeposit):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// writes the new bill and all its positions to the DEP
        /// </summary>
        /// <param name="bill">bill object to write to the dep</param>
        /// <param name="paymentType">payment type of the bill</param>
        public bool NewBillToDep(DocumentBill bill, string paymentType)
        {
            //init local vars
            errorMessage = "";
            // This overload saves through the configured connection string rather than a caller's
            // transaction. The entry is therefore written on its own and is not undone if the
            // caller later rolls back its own work.
            bool b = false;

            // A null bill, a null Receiver, or a Receiver that is not a ClsCustomer throws below
            // and returns false.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.New;
                // The header copies the bill's cash number and its three totals unchanged.
                dep.BarRechnungNr = bill.CashBillNr;
                dep.BelegBetragBrutto = bill.TotalBruttoAmount;
                dep.BelegBetragNetto = bill.TotalNettoAmount;
                dep.BelegBetragUst = bill.TotalTaxAmount;
                // Scope Rechnung with Action New: a freshly created bill.
                dep.Bereich = CashRegisterScope.Rechnung;
                // The bill's own date becomes the document date, not the time of writing.
                dep.DokumentDatum = bill.Date;
                // NumberCycle is turned into text with ToString to form the document number.
                dep.DokumentNr = bill.NumberCycle.ToString();
                // Receiver is cast to ClsCustomer for every customer field. A receiver of any
                // other type raises InvalidCastException, which the catch turns into false.
                dep.Kundenadresse = ((ClsCustomer)bill.Receiver).Address;
                dep.KundenLand = ((ClsCustomer)bill.Receiver).Country;
                // The customer name falls back to "FirstName LastName" when CustomerName is blank
                // after trimming. Example: CustomerName "  ", FirstName "A", LastName "B" gives "A
                // B".
                if (((ClsCustomer)bill.Receiver).CustomerName.Trim().Length > 0)
                    dep.KundenName = ((ClsCustomer)bill.Receiver).CustomerName;
                else
                    dep.KundenName = ((ClsCustomer)bill.Receiver).FirstName + " " + ((ClsCustomer)bill.Receiver).LastName;
                // Customer number, town and postcode are copied as stored on the customer.
                dep.KundenNr = ((ClsCustomer)bill.Receiver).CustomerNr;
                dep.KundenOrt = ((ClsCustomer)bill.Receiver).Place;
                dep.KundenPlz = ((ClsCustomer)bill.Receiver).Zip;
                // This overload takes the running total from the bill (SumAllCashBills), not from
                // GtSpeicherstand.
                dep.SummeAlleBarBelege = bill.SumAllCashBills;
                dep.UidNummer = ((ClsCustomer)bill.Receiver).UIDNumber;
                // GetZahlungsmethode maps the caller's payment string to the enum. Text it cannot
                // map comes back as Unknown, which the next line checks.
                dep.Zahlungsart = dep.GetZahlungsmethode(paymentType);
                dep.Beschreibung_1 = "Eine neue Rechnung wurde erstellt.";
                // Only for cash bills with an unmapped payment string is the raw text kept in
                // Beschreibung_2, so it is not lost. Example: IsBar true and an unknown text
                // "Gutschein" gives "Zahlungsart: Gutschein". In every other case the line is
                // empty.
                if (bill.IsBar && dep.Zahlungsart == CashRegisterPaymentType.Unknown)
                    dep.Beschreibung_2 = "Zahlungsart: " + paymentType;
                else
                    dep.Beschreibung_2 = "";
                // The third description is empty for new bills.
                dep.Beschreibung_3 = "";
                //
                DepRow depRow;
                //
                foreach (DocumentTableRow dtr in bill.DocumentPositions)
                {
                    //create new dep-row for table
                    depRow = new DepRow();
                    //
                    depRow.Aktion = CashRegisterDepRowAction.New;
                    // Each document position becomes one DepRow with Action New, copying gross,
                    // net, unit price, quantity, name, product number, discount and tax figures
                    // one to one. A bill without positions is saved with no rows.
                    depRow.BetragBrutto = dtr.PositionBruttoAmount;
                    depRow.BetragNetto = dtr.PositionNettoAmount;
                    depRow.Einzelpreis = dtr.PositionPrice;
                    depRow.Menge = dtr.PositionQuantity;
                    depRow.ProduktName = dtr.Name;
                    // The product number is copied so that later change comparisons can match rows
                    // by it.
                    depRow.ProduktNr = dtr.ProductNr;
                    depRow.Rabattbetrag = dtr.PositionRebatteAmount;
                    depRow.Rabattsatz = dtr.PositionRebattePercent;
                    depRow.Steuerbetrag = dtr.PositionTaxAmount;
                    // Tax rate and amount come straight from the position. No recalculation
                    // happens here.
                    depRow.Steuersatz = dtr.PositionTaxPercent;
                    //bill-entry in dep
                    dep.AddPosition(depRow);
                    // Each row is added before its rate and gross go to HandleSteuerSatz, once per
                    // position, so a bill with three positions makes three calls.
                    dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);
                }

                // save new Dep in the database
                if (dep.Save(ClsGlobal.cConfig.ConnectionString))
                {
                    // Saved through the configured connection string, so no OleDbTransaction of
                    // the caller covers this write.
                    b = true;
                }
                else
                {
                    // Save failed and its reason is copied over.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }
            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::NewBillToDep(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// Same mapping as the other NewBillToDep overload, but the entry is saved through the
        /// caller's connection and transaction, so it is committed or rolled back together with the
        /// caller's other work.
        /// </summary>
        public bool NewBillToDep(DocumentBill bill, string paymentType, OleDbConnection conn, OleDbTransaction trans)
        {
            //init local vars
            errorMessage = "";
            // false until the save succeeds.
            bool b = false;

            // Errors in the cast to ClsCustomer or in reading positions lead to the catch below.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.New;
                // Header fields mirror the bill: cash number, gross, net and tax totals.
                dep.BarRechnungNr = bill.CashBillNr;
                dep.BelegBetragBrutto = bill.TotalBruttoAmount;
                dep.BelegBetragNetto = bill.TotalNettoAmount;
                dep.BelegBetragUst = bill.TotalTaxAmount;
                // Scope Rechnung, Action New.
                dep.Bereich = CashRegisterScope.Rechnung;
                // Document date is the bill date.
                dep.DokumentDatum = bill.Date;
                // Document number is NumberCycle as text.
                dep.DokumentNr = bill.NumberCycle.ToString();
                // Customer fields come from the receiver cast to ClsCustomer.
                dep.Kundenadresse = ((ClsCustomer)bill.Receiver).Address;
                dep.KundenLand = ((ClsCustomer)bill.Receiver).Country;
                // The same blank-name fallback to first plus last name as in the other bill
                // writers.
                if (((ClsCustomer)bill.Receiver).CustomerName.Trim().Length > 0)
                    dep.KundenName = ((ClsCustomer)bill.Receiver).CustomerName;
                else
                    dep.KundenName = ((ClsCustomer)bill.Receiver).FirstName + " " + ((ClsCustomer)bill.Receiver).LastName;
                // Customer number, town and postcode follow.
                dep.KundenNr = ((ClsCustomer)bill.Receiver).CustomerNr;
                dep.KundenOrt = ((ClsCustomer)bill.Receiver).Place;
                dep.KundenPlz = ((ClsCustomer)bill.Receiver).Zip;
                // The running total again comes from the bill object.
                dep.SummeAlleBarBelege = bill.SumAllCashBills;
                // UID number of the customer.
                dep.UidNummer = ((ClsCustomer)bill.Receiver).UIDNumber;
                // The payment string is mapped by GetZahlungsmethode.
                dep.Zahlungsart = dep.GetZahlungsmethode(paymentType);
                // Fixed first description for a new bill.
                dep.Beschreibung_1 = "Eine neue Rechnung wurde erstellt.";
                // The raw payment text is kept only for a cash bill whose payment could not be
                // mapped.
                if (bill.IsBar && dep.Zahlungsart == CashRegisterPaymentType.Unknown)
                    dep.Beschreibung_2 = "Zahlungsart: " + paymentType;
                else
                    dep.Beschreibung_2 = "";
                // The third line is empty.
                dep.Beschreibung_3 = "";
                //
                DepRow depRow;
                //
                foreach (DocumentTableRow dtr in bill.DocumentPositions)
                {
                    //create new dep-row for table
                    depRow = new DepRow();
                    //
                    depRow.Aktion = CashRegisterDepRowAction.New;
                    // One Action New row per position, with all figures copied as stored.
                    depRow.BetragBrutto = dtr.PositionBruttoAmount;
                    depRow.BetragNetto = dtr.PositionNettoAmount;
                    depRow.Einzelpreis = dtr.PositionPrice;
                    depRow.Menge = dtr.PositionQuantity;
                    depRow.ProduktName = dtr.Name;
                    depRow.ProduktNr = dtr.ProductNr;
                    depRow.Rabattbetrag = dtr.PositionRebatteAmount;
                    depRow.Rabattsatz = dtr.PositionRebattePercent;
                    depRow.Steuerbetrag = dtr.PositionTaxAmount;
                    // The position's tax percentage is copied unchanged.
                    depRow.Steuersatz = dtr.PositionTaxPercent;
                    //bill-entry in dep
                    dep.AddPosition(depRow);
                    // Positions are handed to HandleSteuerSatz one by one, each right after being
                    // added.
                    dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);
                }

                // save new Dep in the database
                if (dep.Save(conn, trans))
                {
                    // Row written in the caller's transaction.
                    b = true;
                }
                else
                {
                    // Failure from Dep.Save.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }
            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::NewBillToDep(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// writes the new bill and all its positions to the journal
        /// </summary>
        /// <param name="bill">bill object to write to the journal</param>
        public bool NewBillToJournal(bool successfullyCreated, DocumentBill bill, string paymentType, OleDbConnection conn, OleDbTransaction trans)
        {
            //init local vars
            errorMessage = "";
            // Journals the outcome of creating a bill inside the caller's transaction. The running
            // total is read through GtSpeicherstand on the same connection, the payment type is
            // always None, and the first line depends on successfullyCreated. Because the entry
            // goes through the same transaction, whether a failure entry survives depends on what
            // the caller does with trans afterwards.
            bool b = false;

            // Cast or load errors, including those from GtSpeicherstand, end in the catch.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.New;
                // Header amounts and number copied from the bill, as in NewBillToDep.
                dep.BarRechnungNr = bill.CashBillNr;
                dep.BelegBetragBrutto = bill.TotalBruttoAmount;
                dep.BelegBetragNetto = bill.TotalNettoAmount;
                dep.BelegBetragUst = bill.TotalTaxAmount;
                // Scope Rechnung and Action New, the same as the DEP entry for the bill.
                dep.Bereich = CashRegisterScope.Rechnung;
                dep.DokumentDatum = bill.Date;
                dep.DokumentNr = bill.NumberCycle.ToString();
                // Customer data taken from the receiver cast to ClsCustomer.
                dep.Kundenadresse = ((ClsCustomer)bill.Receiver).Address;
                dep.KundenLand = ((ClsCustomer)bill.Receiver).Country;
                // Blank CustomerName falls back to first and last name joined by a space.
                if (((ClsCustomer)bill.Receiver).CustomerName.Trim().Length > 0)
                    dep.KundenName = ((ClsCustomer)bill.Receiver).CustomerName;
                else
                    dep.KundenName = ((ClsCustomer)bill.Receiver).FirstName + " " + ((ClsCustomer)bill.Receiver).LastName;
                // Customer number, town and postcode from the same receiver.
                dep.KundenNr = ((ClsCustomer)bill.Receiver).CustomerNr;
                dep.KundenOrt = ((ClsCustomer)bill.Receiver).Place;
                dep.KundenPlz = ((ClsCustomer)bill.Receiver).Zip;
                //
                GtSpeicherstand gtSpeicherstand = new GtSpeicherstand(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, conn, trans);
                // Logs only; the next receipt number is not stored in the entry.
                ClsLog.Instance.LOG_1("WriteDep::NewBillToJournal()::Objekt 'GtSpeicherstand' created. Next receipt-nr: " + gtSpeicherstand.NextCashBillNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                //
                dep.SummeAlleBarBelege = gtSpeicherstand.GesamtKassenStandEur;
                // Customer UID number.
                dep.UidNummer = ((ClsCustomer)bill.Receiver).UIDNumber;
                // Unlike NewBillToDep, no payment mapping is done: the payment type is always None
                // here.
                dep.Zahlungsart = CashRegisterPaymentType.None;
                // The flag selects between a success line and a failure line. The failure text
                // says changes will be undone, but the undo itself is left to the caller.
                if (successfullyCreated)
                    dep.Beschreibung_1 = "Neue Rechnung wurde erfolgreich erstellt.";
                else
                    dep.Beschreibung_1 = "Fehler beim Ersteller einer neuen Rechnung. Alle Änderungen werden rückgängiug gemacht.";
                // The second and third lines are empty.
                dep.Beschreibung_2 = "";
                dep.Beschreibung_3 = "";
                //
                DepRow depRow;
                //
                foreach (DocumentTableRow dtr in bill.DocumentPositions)
                {
                    //create new dep-row for table
                    depRow = new DepRow();
                    //
                    depRow.Aktion = CashRegisterDepRowAction.New;
                    // Same one-to-one position copy with Action New as in NewBillToDep.
                    depRow.BetragBrutto = dtr.PositionBruttoAmount;
                    depRow.BetragNetto = dtr.PositionNettoAmount;
                    depRow.Einzelpreis = dtr.PositionPrice;
                    depRow.Menge = dtr.PositionQuantity;
                    depRow.ProduktName = dtr.Name;
                    depRow.ProduktNr = dtr.ProductNr;
                    depRow.Rabattbetrag = dtr.PositionRebatteAmount;
                    depRow.Rabattsatz = dtr.PositionRebattePercent;
                    depRow.Steuerbetrag = dtr.PositionTaxAmount;
                    // Rate copied from the position.
                    depRow.Steuersatz = dtr.PositionTaxPercent;
                    //bill-entry in dep
                    dep.AddPosition(depRow);
                    // Add, then register the rate and gross, once per position.
                    dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);
                }

                //save new bill
                if (dep.Save(conn, trans))
                {
                    // Saved within trans.
                    b = true;
                }
                else
                {
                    // Save failed and its reason is kept.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }

            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::NewBillToJournal(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// writes the receipt of the bill to the journal
        /// </summary>
        /// <param name="bill">bill the receipt refers to</param>
        /// <param name="receiptPackage">receipt data to write to the journal</param>
        public bool NewReceiptToJournal(bool successfullyCreated, DocumentBill bill, Rksv.RksvReceiptPackage receiptPackage, OleDbConnection conn, OleDbTransaction trans)
        {
            //init local vars
            errorMessage = "";
            // Journals a receipt linked to a bill: number, gross amount, date and payment type
            // come from the receipt package, and customer data from the bill. No DepRow is added,
            // so the entry has no positions. The running total is read through GtSpeicherstand in
            // the caller's transaction.
            bool b = false;

            // A null package or bill, or a failing cast, ends in the catch.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.New;
                // The receipt's unique number takes the bill-number slot.
                dep.BarRechnungNr = receiptPackage.UniqueReceiptNr;
                // Only the gross is filled, from MachineCodeSumTaxValues. Net and tax stay 0.
                dep.BelegBetragBrutto = receiptPackage.MachineCodeSumTaxValues;
                dep.BelegBetragNetto = 0;
                dep.BelegBetragUst = 0;
                // Scope Beleg separates receipt entries from bill entries.
                dep.Bereich = CashRegisterScope.Beleg;
                // The date parse has its own try so that a bad date does not discard the whole
                // entry.
                try
                {
                    // DateTime.Parse uses the current culture. If the text cannot be parsed, the
                    // catch logs the receipt number and DokumentDatum keeps whatever value the Dep
                    // had before.
                    dep.DokumentDatum = DateTime.Parse(receiptPackage.MachineCodeReceiptDate);
                }
                catch (Exception)
                {
                    // Logged only; processing goes on and the entry is still saved.
                    ClsLog.Instance.LOG_ERR("WriteDep::NewReceiptToJournal(string):Receipt date could not be converted to the DateTime. Receipt-Nr: " + receiptPackage.UniqueReceiptNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // The document number comes from the package.
                dep.DokumentNr = receiptPackage.DokumentNr;
                // Customer fields come from the bill's receiver, cast to ClsCustomer.
                dep.Kundenadresse = ((ClsCustomer)bill.Receiver).Address;
                dep.KundenLand = ((ClsCustomer)bill.Receiver).Country;
                // Blank-name fallback to first and last name.
                if (((ClsCustomer)bill.Receiver).CustomerName.Trim().Length > 0)
                    dep.KundenName = ((ClsCustomer)bill.Receiver).CustomerName;
                else
                    dep.KundenName = ((ClsCustomer)bill.Receiver).FirstName + " " + ((ClsCustomer)bill.Receiver).LastName;
                // Remaining customer fields from the same receiver.
                dep.KundenNr = ((ClsCustomer)bill.Receiver).CustomerNr;
                dep.KundenOrt = ((ClsCustomer)bill.Receiver).Place;
                dep.KundenPlz = ((ClsCustomer)bill.Receiver).Zip;
                //
                GtSpeicherstand gtSpeicherstand = new GtSpeicherstand(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, conn, trans);
                // Trace log only.
                ClsLog.Instance.LOG_1("WriteDep::NewReceiptToJournal()::Objekt 'GtSpeicherstand' created. Next receipt-nr: " + gtSpeicherstand.NextCashBillNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                //
                dep.SummeAlleBarBelege = gtSpeicherstand.GesamtKassenStandEur;
                // UID number from the bill's customer.
                dep.UidNummer = ((ClsCustomer)bill.Receiver).UIDNumber;
                // The payment type is taken directly from the package, with no string mapping.
                dep.Zahlungsart = receiptPackage.PaymentType;
                // TypeOfReceipt is inserted with ToString into either the success text or the
                // failure text.
                if (successfullyCreated)
                    dep.Beschreibung_1 = "Neuer Beleg (" + receiptPackage.TypeOfReceipt.ToString() + ") wurde erfolgreich erstellt.";
                else
                    dep.Beschreibung_1 = "Fehler beim Ersteller eines neuen Belegs (" + receiptPackage.TypeOfReceipt.ToString() + "). Alle Änderungen werden rückgängiug gemacht.";
                // Fixed second line stating the receipt is a bill copy that refers to the target
                // bill.
                dep.Beschreibung_2 = "Rechnungskopie. Der Beleg ist ein Verweis auf die Zielrechnung!";
                // The third line is empty.
                dep.Beschreibung_3 = "";

                //save new receipt entry
                if (dep.Save(conn, trans))
                {
                    // Saved in trans.
                    b = true;
                }
                else
                {
                    // Save failed and its reason is copied.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }

            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::NewReceiptToJournal(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// Journals the result of initialising the cash register, in the caller's transaction, with
        /// the total read through GtSpeicherstand. Like the export entry it has no positions.
        /// </summary>
        public bool RegKasseInitialisationToJournal(bool actionIsSuccessfully, string message, OleDbConnection conn, OleDbTransaction trans)
        {
            //init local vars
            errorMessage = "";
            // false until the save succeeds.
            bool b = false;

            // Failures, including in GtSpeicherstand, go to the catch.
            try
            {

                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.New;
                // No bill, amounts or customer.
                dep.BarRechnungNr = -1;
                dep.BelegBetragBrutto = 0;
                dep.BelegBetragNetto = 0;
                dep.BelegBetragUst = 0;
                // Scope Konfiguration, Action New.
                dep.Bereich = CashRegisterScope.Konfiguration;
                // Time of the call.
                dep.DokumentDatum = DateTime.Now;
                dep.DokumentNr = "";
                dep.Kundenadresse = "";
                dep.KundenLand = "";
                dep.KundenName = "";
                dep.KundenNr = -1;
                dep.KundenOrt = "";
                // The customer postcode is empty like the other customer fields.
                dep.KundenPlz = "";
                //
                GtSpeicherstand gtSpeicherstand = new GtSpeicherstand(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, conn, trans);
                // Trace only.
                ClsLog.Instance.LOG_1("WriteDep::RegKasseInitialisationToJournal()::Objekt 'GtSpeicherstand' created. Next receipt-nr: " + gtSpeicherstand.NextCashBillNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                //
                dep.SummeAlleBarBelege = gtSpeicherstand.GesamtKassenStandEur;
                // No UID number and no payment type.
                dep.UidNummer = "";
                dep.Zahlungsart = CashRegisterPaymentType.None;
                // The flag picks one of two fixed first lines.
                if (actionIsSuccessfully)
                    dep.Beschreibung_1 = "Registrierkasse erfolgreich initialisiert.";
                else
                    dep.Beschreibung_1 = "Fehler bei Initialisierung der Registrierkasse!";
                // The caller's message always gets the "Fehlermeldung: " prefix, also on success.
                dep.Beschreibung_2 = "Fehlermeldung: " + message;
                // The third line is empty.
                dep.Beschreibung_3 = "";

                //save new Dep in the database
                if (dep.Save(conn, trans))
                {
                    // Saved within trans.
                    b = true;
                }
                else
                {
                    // Save failed and its reason is kept.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }
            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::RegKasseInitialisationToJournal(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// compares the changed bill with the bill from the database and writes every change to the DEP
        /// </summary>
        /// <param name="changedBill">changed bill</param>
        /// <param name="billFromDb">bill as stored in the database</param>
        /// <param name="isKfzInUse">true, if kfz is used, otherwise false</param>
        public bool ChangedBillToDep(DocumentBill changedBill, DocumentBill billFromDb, string paymentType, bool isKfzInUse)
        {
            //init local vars
            errorMessage = "";
            // b starts true: when no field or position differs, nothing is saved and the method
            // reports success. Each SaveDep result replaces b, so the value returned is the result
            // of the last save performed.
            bool b = true;

            try
            {
                //create new Dep object
                Dep dep = CreateDepObjectFromChangedBill(changedBill, paymentType);
                // Overwrites the first line that CreateDepObjectFromChangedBill set. That helper
                // has already filled the header and every position from changedBill with Action
                // NoChange.
                dep.Beschreibung_1 = "Die Rechnung wurde geändert.";
                // Guard: changedBill must exist and have UniqueNr above 0. billFromDb is not
                // checked and is dereferenced below, so a null stored copy ends in the catch.
                if (changedBill != null && changedBill.UniqueNr > 0)
                {
                    // CreateDepObjectFromChangedBill returns null after its own failure. This
                    // branch is what reports that case, via a log entry and a message box.
                    if (dep != null)
                    {
                        // s1 and s2 default to "leer", so an empty value reads "leer" in the
                        // texts. Example: old ExternalOrderNumber "" and new "A-7" give "(bisher:
                        // leer, neu: A-7)".
                        string s1 = "leer";
                        string s2 = "leer";


                        //check dates
                        if (changedBill.AcceptanceDate != billFromDb.AcceptanceDate)
                        {
                            // AcceptanceDate is compared as a full DateTime, time included.
                            // ChangedBillToJournal compares only the date part.
                            dep.Beschreibung_2 = "Annahmedatum geändert (bisher: " + billFromDb.AcceptanceDate.ToString() + ", neu: " + changedBill.AcceptanceDate.ToString() + ")";
                            // Each difference rewrites Beschreibung_2 and saves the same dep again
                            // through SaveDep. One edit touching three fields therefore produces
                            // three entries sharing one header and one set of positions.
                            b = SaveDep(dep);
                        }
                        //check others
                        if (changedBill.AllowReminder != billFromDb.AllowReminder)
                        {
                            // Booleans print as True or False in the text.
                            dep.Beschreibung_2 = "Option 'Mahnung erlauben' geändert (bisher: " + billFromDb.AllowReminder.ToString() + ", neu: " + changedBill.AllowReminder.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Payment term compared with its time part.
                        if (changedBill.BillPaymentTime != billFromDb.BillPaymentTime)
                        {
                            // Both values are shown with the default DateTime format.
                            dep.Beschreibung_2 = "Zahlungsziel geändert (bisher: " + billFromDb.BillPaymentTime.ToString() + ", neu: " + changedBill.BillPaymentTime.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // The cash-register identifier of the bill is compared.
                        if (changedBill.KassenIdentNr != billFromDb.KassenIdentNr)
                        {
                            // Old and new values are shown with ToString.
                            dep.Beschreibung_2 = "Kassenidentifikationsnummer geändert (bisher: " + billFromDb.KassenIdentNr.ToString() + ", neu: " + changedBill.KassenIdentNr.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Tax-calculation option compared.
                        if (changedBill.CalculateTaxActiv != billFromDb.CalculateTaxActiv)
                        {
                            dep.Beschreibung_2 = "Option 'MwSt verrechnen' geändert (bisher: " + billFromDb.CalculateTaxActiv.ToString() + ", neu: " + changedBill.CalculateTaxActiv.ToString() + ")";
                            // Saves another entry with the same header.
                            b = SaveDep(dep);
                        }
                        // Only the change from not cancelled to cancelled is journaled; undoing a
                        // cancellation produces no entry here.
                        if (changedBill.IsCanceled && !billFromDb.IsCanceled)
                        {
                            // The reason appears in both the second and the third line.
                            // Beschreibung_3 is not cleared afterwards, so later entries written
                            // in this run also carry it.
                            dep.Beschreibung_2 = "Rechnung storniert (Storno Datum: " + changedBill.CanceledBillDetails.CancelDate.ToString() + ", Begründung: " + changedBill.CanceledBillDetails.CancelReason + ")";
                            dep.Beschreibung_3 = "Begründung: " + changedBill.CanceledBillDetails.CancelReason;
                            // A null CanceledBillDetails on a cancelled bill throws above and ends
                            // the comparison in the catch.
                            b = SaveDep(dep);
                        }
                        // Bill date compared as a full DateTime.
                        if (changedBill.Date != billFromDb.Date)
                        {
                            dep.Beschreibung_2 = "Rechnungsdatum geändert (bisher: " + billFromDb.Date.ToString() + ", neu: " + changedBill.Date.ToString() + ")";
                            // One entry for the date change.
                            b = SaveDep(dep);
                        }
                        ClsCustomer cc1;
                        ClsCustomer cc2;
                        // Employees are compared by WholeName only. s3 and s4 are used here so
                        // that s1 and s2 keep their "leer" defaults for the next block.
                        if (changedBill.Employee.WholeName != billFromDb.Employee.WholeName)
                        {
                            // An empty or blank name shows as "leer".
                            string s3 = "leer";
                            string s4 = "leer";
                            // Trim only affects the emptiness test; the untrimmed name is shown.
                            if (!billFromDb.Employee.WholeName.Trim().Equals(""))
                                s3 = billFromDb.Employee.WholeName;
                            if (!changedBill.Employee.WholeName.Trim().Equals(""))
                                s4 = changedBill.Employee.WholeName;
                            // Example: old "" and new "X" gives "Mitarbeiter geändert (bisher:
                            // leer, neu: X)".
                            dep.Beschreibung_2 = "Mitarbeiter geändert (bisher: " + s3 + ", neu: " + s4 + ")";
                            b = SaveDep(dep);
                        }
                        // s1 and s2 still hold "leer" here because no earlier block assigns them;
                        // later blocks reset them explicitly before use.
                        if (changedBill.ExternalOrderNumber != billFromDb.ExternalOrderNumber)
                        {
                            if (!billFromDb.ExternalOrderNumber.Trim().Equals(""))
                                s1 = billFromDb.ExternalOrderNumber;
                            if (!changedBill.ExternalOrderNumber.Trim().Equals(""))
                                s2 = changedBill.ExternalOrderNumber;
                            // Order or reference number change with "leer" for empty values.
                            dep.Beschreibung_2 = "Auftragsnummer/Referenz-Nr geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // Cash-bill flag compared.
                        if (changedBill.IsBar != billFromDb.IsBar)
                        {
                            dep.Beschreibung_2 = "Option 'Ist Barrechnung' geändert (bisher: " + billFromDb.IsBar.ToString() + ", neu: " + changedBill.IsBar.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // The reverse-charge option compared as a boolean.
                        if (changedBill.IsLow19Activated != billFromDb.IsLow19Activated)
                        {
                            dep.Beschreibung_2 = "Option 'Übergang der Steuerschuld aktiviert' geändert (bisher: " + billFromDb.IsLow19Activated.ToString() + ", neu: " + changedBill.IsLow19Activated.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // From here on s1 and s2 are reset before each use, because earlier blocks
                        // may have overwritten them.
                        if (changedBill.KindOfBillDescription != billFromDb.KindOfBillDescription)
                        {
                            s1 = "leer";
                            s2 = "leer";
                            if (!billFromDb.KindOfBillDescription.Trim().Equals(""))
                                s1 = billFromDb.KindOfBillDescription;
                            if (!changedBill.KindOfBillDescription.Trim().Equals(""))
                                s2 = changedBill.KindOfBillDescription;
                            // Text for the change of bill type.
                            dep.Beschreibung_2 = "Art der Rechnung geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // The accompanying reverse-charge text is compared.
                        if (changedBill.Low19Text != billFromDb.Low19Text)
                        {
                            s1 = "leer";
                            s2 = "leer";
                            if (!billFromDb.Low19Text.Trim().Equals(""))
                                s1 = billFromDb.Low19Text;
                            if (!changedBill.Low19Text.Trim().Equals(""))
                                s2 = changedBill.Low19Text;
                            // For this field the second line holds only a fixed notice. The old
                            // and new texts go into Beschreibung_3, which then stays set for later
                            // entries in this run.
                            dep.Beschreibung_2 = "Begleit-Text für Übergang der Steuerschuld geändert.";
                            dep.Beschreibung_3 = "Bisher: " + s1 + ", neu: " + s2;
                            // One entry for the text change.
                            b = SaveDep(dep);
                        }
                        // Numbers are compared via ToString, so two NumberCycle objects with the
                        // same text count as unchanged.
                        if (changedBill.NumberCycle.ToString() != billFromDb.NumberCycle.ToString())
                        {
                            dep.Beschreibung_2 = "Rechnungsnummer geändert (bisher: " + billFromDb.NumberCycle.ToString() + ", neu: " + changedBill.NumberCycle.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Short description uses its own s5 and s6 with the same "leer" rule.
                        if (changedBill.ShortDescription != billFromDb.ShortDescription)
                        {
                            string s5 = "leer";
                            string s6 = "leer";
                            if (!billFromDb.ShortDescription.Trim().Equals(""))
                                s5 = billFromDb.ShortDescription;
                            if (!changedBill.ShortDescription.Trim().Equals(""))
                                s6 = changedBill.ShortDescription;
                            // Shows "leer" for a blank value on either side.
                            dep.Beschreibung_2 = "Kurzbeschreibung der Rechnung geändert (bisher: " + s5 + ", neu: " + s6 + ")";
                            b = SaveDep(dep);
                        }
                        // The discount percentage is compared as stored.
                        if (changedBill.SkontoPercent != billFromDb.SkontoPercent)
                        {
                            dep.Beschreibung_2 = "Skonto Prozentsatz geändert (bisher: " + billFromDb.SkontoPercent.ToString() + ", neu: " + changedBill.SkontoPercent.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // The discount total is compared separately from the percentage, so
                        // changing both gives two entries.
                        if (changedBill.TotalSkontoAmount != billFromDb.TotalSkontoAmount)
                        {
                            dep.Beschreibung_2 = "Skonto-Betrag geändert (bisher: " + billFromDb.TotalSkontoAmount.ToString() + ", neu: " + changedBill.TotalSkontoAmount.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // The address-option flag is compared.
                        if (changedBill.UseCustomerBillAddress != billFromDb.UseCustomerBillAddress)
                        {
                            dep.Beschreibung_2 = "Option 'Lieferadresse verwenden' geändert (bisher: " + billFromDb.UseCustomerBillAddress.ToString() + ", neu: " + changedBill.UseCustomerBillAddress.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // cc1 is the new customer and cc2 the stored one. Both casts throw if
                        // Receiver is not a ClsCustomer.
                        cc1 = (ClsCustomer)changedBill.Receiver;
                        cc2 = (ClsCustomer)billFromDb.Receiver;
                        // Customer number compared on its own before the name fields.
                        if (cc1.CustomerNr != cc2.CustomerNr)
                        {
                            dep.Beschreibung_2 = "Kundennummer geändert (bisher: " + cc2.CustomerNr.ToString() + ", neu: " + cc1.CustomerNr.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // One entry covers any change to CustomerName, FirstName or LastName. Each
                        // side shows CustomerName, or "First Last" when that is blank. Example:
                        // CustomerName "" on both, FirstName "A"→"C", LastName "B" gives "(bisher:
                        // A B, neu: C B)".
                        if (cc1.CustomerName != cc2.CustomerName || cc1.FirstName != cc2.FirstName || cc1.LastName != cc2.LastName)
                        {
                            //init vars
                            s1 = "leer";
                            s2 = "leer";
                            //
                            if (!cc2.CustomerName.Trim().Equals(""))
                                s1 = cc2.CustomerName;
                            else
                                s1 = cc2.FirstName + " " + cc2.LastName;
                            // The new side uses the same fallback as the old side.
                            if (!cc1.CustomerName.Trim().Equals(""))
                                s2 = cc1.CustomerName;
                            else
                                s2 = cc1.FirstName + " " + cc1.LastName;
                            // Written as a single entry even if all three name parts changed.
                            dep.Beschreibung_2 = "Kundenname geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // Address compared, with "leer" for blank values.
                        if (cc1.Address != cc2.Address)
                        {
                            s1 = "leer";
                            s2 = "leer";
                            if (!cc2.Address.Trim().Equals(""))
                                s1 = cc2.Address;
                            if (!cc1.Address.Trim().Equals(""))
                                s2 = cc1.Address;
                            dep.Beschreibung_2 = "Kundenadresse geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // Town compared with the same rule.
                        if (cc1.Place != cc2.Place)
                        {
                            s1 = "leer";
                            s2 = "leer";
                            if (!cc2.Place.Trim().Equals(""))
                                s1 = cc2.Place;
                            if (!cc1.Place.Trim().Equals(""))
                                s2 = cc1.Place;
                            dep.Beschreibung_2 = "Ort des Kunden geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // Postcode compared.
                        if (cc1.Zip != cc2.Zip)
                        {
                            s1 = "leer";
                            s2 = "leer";
                            if (!cc2.Zip.Trim().Equals(""))
                                s1 = cc2.Zip;
                            if (!cc1.Zip.Trim().Equals(""))
                                s2 = cc1.Zip;
                            dep.Beschreibung_2 = "PLZ des Kunden geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // Country compared.
                        if (cc1.Country != cc2.Country)
                        {
                            s1 = "leer";
                            s2 = "leer";
                            if (!cc2.Country.Trim().Equals(""))
                                s1 = cc2.Country;
                            if (!cc1.Country.Trim().Equals(""))
                                s2 = cc1.Country;
                            dep.Beschreibung_2 = "Kunden-Land geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // UID number compared, with blank shown as "leer".
                        if (cc1.UIDNumber != cc2.UIDNumber)
                        {
                            s1 = "leer";
                            s2 = "leer";
                            if (!cc2.UIDNumber.Trim().Equals(""))
                                s1 = cc2.UIDNumber;
                            if (!cc1.UIDNumber.Trim().Equals(""))
                                s2 = cc1.UIDNumber;
                            dep.Beschreibung_2 = "Kunden UID-Nummer geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // Attention line compared.
                        if (cc1.ZuHanden != cc2.ZuHanden)
                        {
                            s1 = "leer";
                            s2 = "leer";
                            if (!cc2.ZuHanden.Trim().Equals(""))
                                s1 = cc2.ZuHanden;
                            if (!cc1.ZuHanden.Trim().Equals(""))
                                s2 = cc1.ZuHanden;
                            dep.Beschreibung_2 = "Inhalt des Feldes 'Zu Handen' geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // Footer, payment terms and subject are compared as raw strings. If the
                        // new text contains ansicpg1251 and the stored one does not, the
                        // difference is skipped entirely, even when other content also changed.
                        if (changedBill.TextBlock.Footer != billFromDb.TextBlock.Footer)
                        {
                            if (changedBill.TextBlock.Footer.Contains("ansicpg1251") && !billFromDb.TextBlock.Footer.Contains("ansicpg1251"))
                            {
                                ;//do nothing
                            }
                            else
                            {
                                // Only the fact of a change is recorded, not the texts themselves.
                                dep.Beschreibung_2 = "Inhalt des Feldes 'Fußzeile' geändert";
                                b = SaveDep(dep);
                            }
                        }
                        // Payment terms use the same skip rule as the footer.
                        if (changedBill.TextBlock.PaymentTerms != billFromDb.TextBlock.PaymentTerms)
                        {
                            if (changedBill.TextBlock.PaymentTerms.Contains("ansicpg1251") && !billFromDb.TextBlock.PaymentTerms.Contains("ansicpg1251"))
                            {
                                ;//do nothing
                            }
                            else
                            {
                                dep.Beschreibung_2 = "Inhalt des Feldes 'Zahlungsbedingungen' geändert";
                                b = SaveDep(dep);
                            }
                        }
                        // Subject uses the same skip rule.
                        if (changedBill.TextBlock.Subject != billFromDb.TextBlock.Subject)
                        {
                            if (changedBill.TextBlock.Subject.Contains("ansicpg1251") && !billFromDb.TextBlock.Subject.Contains("ansicpg1251"))
                            {
                                ;//do nothing
                            }
                            else
                            {
                                dep.Beschreibung_2 = "Inhalt des Feldes 'Betreff' geändert";
                                b = SaveDep(dep);
                            }
                        }
                        // Vehicle fields are compared only when the caller says vehicle data is in
                        // use; otherwise CarData is never read.
                        if (isKfzInUse)
                        {
                            // Mileage values are printed with ToString.
                            if (changedBill.CarData.CarKilometresMileage != billFromDb.CarData.CarKilometresMileage)
                            {
                                dep.Beschreibung_2 = "KM-Stand geändert (bisher: " + billFromDb.CarData.CarKilometresMileage.ToString() + ", neu: " + changedBill.CarData.CarKilometresMileage.ToString() + ")";
                                b = SaveDep(dep);
                            }
                            // Registration, engine and chassis numbers are shown raw, with no
                            // "leer" substitution.
                            if (changedBill.CarData.CarRegistrationNumber != billFromDb.CarData.CarRegistrationNumber)
                            {
                                dep.Beschreibung_2 = "KFZ-Kennzeichen geändert (bisher: " + billFromDb.CarData.CarRegistrationNumber + ", neu: " + changedBill.CarData.CarRegistrationNumber + ")";
                                b = SaveDep(dep);
                            }
                            if (changedBill.CarData.EngineIdentificationNr != billFromDb.CarData.EngineIdentificationNr)
                            {
                                dep.Beschreibung_2 = "KFZ-Motornummer geändert (bisher: " + billFromDb.CarData.EngineIdentificationNr + ", neu: " + changedBill.CarData.EngineIdentificationNr + ")";
                                b = SaveDep(dep);
                            }
                            if (changedBill.CarData.IdentificationNr != billFromDb.CarData.IdentificationNr)
                            {
                                dep.Beschreibung_2 = "KFZ-Fahrgestelltnummer geändert (bisher: " + billFromDb.CarData.IdentificationNr + ", neu: " + changedBill.CarData.IdentificationNr + ")";
                                b = SaveDep(dep);
                            }
                            // The manufacturer mark is nested one level deeper, so a null
                            // ManufacturerTradeMark on either side throws into the catch.
                            if (changedBill.CarData.ManufacturerTradeMark.TradeMark != billFromDb.CarData.ManufacturerTradeMark.TradeMark)
                            {
                                dep.Beschreibung_2 = "KFZ-Fabrikmarke geändert (bisher: " + billFromDb.CarData.ManufacturerTradeMark.TradeMark + ", neu: " + changedBill.CarData.ManufacturerTradeMark.TradeMark + ")";
                                b = SaveDep(dep);
                            }
                            // Trade name compared.
                            if (changedBill.CarData.TradeName != billFromDb.CarData.TradeName)
                            {
                                dep.Beschreibung_2 = "KFZ-Handelsbezeichnung geändert (bisher: " + billFromDb.CarData.TradeName + ", neu: " + changedBill.CarData.TradeName + ")";
                                b = SaveDep(dep);
                            }
                        }
                        //check bill positions
                        bool billHasChanged = false;
                        // Positions are matched by product number, in one of three exclusive cases
                        // decided by count. More new rows than stored: each new row whose number
                        // is absent from the stored positions is reported as added. Example:
                        // stored [A,B], new [A,B,C] gives one "Neue Position" for C. In this case
                        // and the next, other field changes of the remaining positions are not
                        // compared.
                        if (dep.PositionList.Count > billFromDb.DocumentPositions.Count)
                        {
                            // Walks the positions built from changedBill, which sit in
                            // dep.PositionList.
                            foreach (DepRow d_depRow in dep.PositionList)
                            {
                                bool foundProduct = false;
                                foreach (DocumentTableRow dt_posRow in billFromDb.DocumentPositions)
                                {
                                    // Any stored position with the same product number counts as a
                                    // match, so a second row for a product already on the bill is
                                    // not reported as new.
                                    if (d_depRow.ProduktNr == dt_posRow.ProductNr)
                                    {
                                        foundProduct = true;
                                    }
                                }
                                if (!foundProduct && dep.PositionList.Count > billFromDb.DocumentPositions.Count)
                                {
                                    billHasChanged = true;
                                    // The row's Action is changed on the shared dep, so this entry
                                    // and all later entries from this call carry that row as New.
                                    d_depRow.Aktion = CashRegisterDepRowAction.New;

                                    // Names the added product by number and name.
                                    dep.Beschreibung_2 = "Neue Position erstellt. Produkt-Nr: " + d_depRow.ProduktNr.ToString() + ", Produktname: " + d_depRow.ProduktName;
                                    b = SaveDep(dep);
                                }
                            }
                        }
                        // Fewer new rows than stored: every stored position whose number is
                        // missing in the new list is reported as deleted, with its stored amounts.
                        // Example: stored [A,B,C], new [A,C] gives one "Position gelöscht" for B.
                        if (dep.PositionList.Count < billFromDb.DocumentPositions.Count)
                        {
                            bool productFound = false;
                            foreach (DocumentTableRow dtr in billFromDb.DocumentPositions)
                            {
                                // Reset for each stored position before searching the new list.
                                productFound = false;
                                foreach (DepRow d_depRow in dep.PositionList)
                                {
                                    if (d_depRow.ProduktNr == dtr.ProductNr)
                                    {
                                        productFound = true;
                                    }
                                }
                                if (!productFound)
                                {
                                    billHasChanged = true;
                                    // The deleted row's price, quantity, net, tax and gross come
                                    // from the stored copy, because the row no longer exists in
                                    // dep.
                                    dep.Beschreibung_2 = "Position gelöscht. Produkt-Nr: " + dtr.ProductNr.ToString() + ", Produktname: " + dtr.Name + ", Einzelpreis: " + dtr.PositionPrice.ToString()
                                                            + ", Menge: " + dtr.PositionQuantity.ToString()
                                                            + ", Netto: " + dtr.PositionNettoAmount.ToString()
                                                            + ", Ust: " + dtr.PositionTaxAmount.ToString()
                                                            + ", Brutto: " + dtr.PositionBruttoAmount.ToString();
                                    b = SaveDep(dep);
                                }
                            }
                        }

                        // Equal counts: each stored position is compared with every new row that
                        // has the same product number on name, price, quantity, discount rate and
                        // tax rate. Each difference becomes its own entry, and the row's Action is
                        // set to the matching category.
                        if (dep.PositionList.Count == billFromDb.DocumentPositions.Count)
                        {
                            // i is the index of the stored position, used by the fallback below
                            // when no row with its product number exists.
                            int i = 0;
                            foreach (DocumentTableRow dt_posRow in billFromDb.DocumentPositions)
                            {
                                bool productFound = false;
                                long productNr = -1;
                                // Keeps the stored row for the product-swap text below.
                                DocumentTableRow dt_posRowOrg = dt_posRow;
                                foreach (DepRow d_depRow in dep.PositionList)
                                {
                                    // Every matching row is compared. If a product appears twice,
                                    // each of its stored rows is checked against both new rows.
                                    if (dt_posRow.ProductNr == d_depRow.ProduktNr)
                                    {
                                        productFound = true;
                                        // productNr is recorded but not read further in this
                                        // method.
                                        productNr = d_depRow.ProduktNr;
                                        //check name
                                        if (dt_posRow.Name != d_depRow.ProduktName)
                                        {
                                            // A name-only change sets Action Changed but leaves
                                            // billHasChanged alone.
                                            d_depRow.Aktion = CashRegisterDepRowAction.Changed;
                                            dep.Beschreibung_2 = "Produktname: " + d_depRow.ProduktName + " geändert (bisher: "
                                                                    + dt_posRow.Name + ", neu: " + d_depRow.ProduktName + ")";
                                            b = SaveDep(dep);
                                        }
                                        //check price
                                        if (dt_posRow.PositionPrice != d_depRow.Einzelpreis)
                                        {
                                            // A price change sets Action PriceChanged on the row
                                            // before saving.
                                            billHasChanged = true;
                                            d_depRow.Aktion = CashRegisterDepRowAction.PriceChanged;
                                            // The new price is concatenated without ToString; the
                                            // effect is the same.
                                            dep.Beschreibung_2 = "Produktname: " + d_depRow.ProduktName + ", Produktpreis geändert (bisher: "
                                                                    + dt_posRow.PositionPrice.ToString() + ", neu: " + d_depRow.Einzelpreis + ")";
                                            b = SaveDep(dep);
                                        }
                                        //check quantity
                                        if (dt_posRow.PositionQuantity != d_depRow.Menge)
                                        {
                                            // Quantity changes use Action QuantityChanged.
                                            billHasChanged = true;
                                            d_depRow.Aktion = CashRegisterDepRowAction.QuantityChanged;
                                            dep.Beschreibung_2 = "Produktname: " + d_depRow.ProduktName + ", Menge geändert (bisher: "
                                                                    + dt_posRow.PositionQuantity + ", neu: " + d_depRow.Menge + ")";
                                            b = SaveDep(dep);
                                        }
                                        //check rebatte Prozentsatz
                                        if (dt_posRow.PositionRebattePercent != d_depRow.Rabattsatz)
                                        {
                                            // A changed discount rate is tagged Changed, like a
                                            // name change.
                                            billHasChanged = true;
                                            d_depRow.Aktion = CashRegisterDepRowAction.Changed;
                                            dep.Beschreibung_2 = "Produktname: " + d_depRow.ProduktName + " Rabatt Prozentsatz geändert (bisher: "
                                                                    + dt_posRow.PositionRebattePercent.ToString() + ", neu: " + d_depRow.Rabattsatz + ")";
                                            b = SaveDep(dep);
                                        }
                                        //check tax Prozentsatz
                                        if (dt_posRow.PositionTaxPercent != d_depRow.Steuersatz)
                                        {
                                            // A changed tax rate is tagged TaxChanged.
                                            billHasChanged = true;
                                            d_depRow.Aktion = CashRegisterDepRowAction.TaxChanged;
                                            dep.Beschreibung_2 = "Produktname: " + d_depRow.ProduktName + " Ust Prozentsatz geändert (bisher: "
                                                                    + dt_posRow.PositionTaxPercent.ToString() + ", neu: " + d_depRow.Steuersatz + ")";
                                            b = SaveDep(dep);
                                        }
                                    }
                                }
                                // When the stored product number has no match at all, the new row
                                // at the same index is taken as its replacement. Example: stored
                                // [A,B], new [A,C]: B is unmatched, index 1 holds C, so "Artikel
                                // in der Position geändert" is written from B to C.
                                if (!productFound)
                                {
                                    // j counts new rows, so only the row at index i is examined.
                                    int j = 0;
                                    foreach (DepRow d_depRow in dep.PositionList)
                                    {
                                        if (j == i)
                                        {
                                            // An equal number at that index produces no entry.
                                            if (d_depRow.ProduktNr != dt_posRowOrg.ProductNr)
                                            {
                                                billHasChanged = true;
                                                // The replacing row is tagged ProductChanged, and
                                                // the text lists old and new number, name, price,
                                                // quantity, discount rate and tax rate.
                                                d_depRow.Aktion = CashRegisterDepRowAction.ProductChanged;
                                                dep.Beschreibung_2 = "Artikel in der Position geändert (bisher: Produkt-Nr: "
                                                                        + dt_posRowOrg.ProductNr.ToString() + ", Produktname: " + dt_posRowOrg.Name + ", Einzelpreis: " + dt_posRowOrg.PositionPrice.ToString()
                                                                        + ", Menge: " + dt_posRowOrg.PositionQuantity.ToString()
                                                                        + ", Rabatt Prozentsatz: " + dt_posRowOrg.PositionRebattePercent.ToString()
                                                                        + ", Ust Prozentsatz: " + dt_posRowOrg.PositionTaxPercent.ToString()
                                                                        + ", neu:Produkt-Nr: " + d_depRow.ProduktNr.ToString() + ", Produktname: " + d_depRow.ProduktName + ", Einzelpreis: " + d_depRow.Einzelpreis.ToString()
                                                                        + ", Menge: " + d_depRow.Menge.ToString()
                                                                        + ", Rabatt Prozentsatz: " + d_depRow.Rabattsatz.ToString()
                                                                        + ", Ust Prozentsatz: " + d_depRow.Steuersatz.ToString()
                                                                        + ")";
                                                // One entry per replaced position.
                                                b = SaveDep(dep);
                                                // Stops scanning once the row at index i has been
                                                // reported.
                                                break;
                                            }
                                        }
                                        j++;
                                    }
                                }
                                // Advanced for every stored position, so it stays aligned with the
                                // order of billFromDb.DocumentPositions.
                                i++;
                            }
                        }
                        //check amounts
                        if (changedBill.TotalBruttoAmount != billFromDb.TotalBruttoAmount)
                        {
                            // The gross total is compared last, as its own entry, after all the
                            // position entries.
                            dep.Beschreibung_2 = "Brutto Betrag geändert (bisher: " + billFromDb.TotalBruttoAmount.ToString() + ", neu: " + changedBill.TotalBruttoAmount.ToString() + ")";
                            // Written even when the position entries already explain the
                            // difference.
                            b = SaveDep(dep);
                        }
                    }
                    else
                    {
                        // Reached only if the helper returned null. b becomes false and a message
                        // box appears in addition to the log entry.
                        b = false;
                        ClsLog.Instance.LOG_ERR("WriteDep::ChangedBillToDep(DocumentBill, string, bool):Create DEP entry from changed bill failed! dep is null", ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("WriteDep::ChangedBillToDep(DocumentBill, string, bool):Create DEP entry from changed bill failed! dep is null");
                    }
                }
                else
                {
                    // Guard failed: logged and shown in a modal box, which blocks until it is
                    // closed, then false is returned.
                    b = false;
                    ClsLog.Instance.LOG_ERR("WriteDep::ChangedBillToDep(DocumentBill, string, bool):Changed bill is null or unique-nr of changed bill is <= 0. Create DEP entry from changed bill failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("WriteDep::ChangedBillToDep(DocumentBill, string, bool):Changed bill is null or unique-nr of changed bill is <= 0. Create DEP entry from changed bill failed!");
                }
            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::ChangedBillToDep(DocumentBill, string, bool):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// Does the same field-by-field and position comparison as ChangedBillToDep, with three
        /// differences: the first line reflects successfullyChanged, the running total is read
        /// through GtSpeicherstand on conn and transaction, and dates are compared by day only. The
        /// entries themselves are written by SaveDep through the configured connection string, not
        /// through conn or transaction.
        /// </summary>
        public bool ChangedBillToJournal(bool successfullyChanged, DocumentBill changedBill, DocumentBill billFromDb, string paymentType, bool isKfzInUse, OleDbConnection conn, OleDbTransaction transaction)
        {
            //init local vars
            errorMessage = "";
            // true when nothing differs. Otherwise it holds the result of the last SaveDep.
            bool b = true;

            // Any exception, including a null billFromDb, becomes false.
            try
            {
                //create new Dep object
                Dep dep = CreateDepObjectFromChangedBill(changedBill, paymentType);
                // Replaces the helper's first line with a success or failure text.
                if (successfullyChanged)
                    dep.Beschreibung_1 = "Die Rechnung wurde erfolgreich geändert.";
                else
                    dep.Beschreibung_1 = "Die Änderung der Rechnung ist fehlgeschlagen.";
                //
                GtSpeicherstand gtSpeicherstand = new GtSpeicherstand(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, conn, transaction);
                // Trace log only.
                ClsLog.Instance.LOG_1("WriteDep::ChangedBillToJournal()::Objekt 'GtSpeicherstand' created. Next receipt-nr: " + gtSpeicherstand.NextCashBillNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                //
                dep.SummeAlleBarBelege = gtSpeicherstand.GesamtKassenStandEur;

                // Same guard as in ChangedBillToDep: a non-null changed bill with a positive
                // UniqueNr.
                if (changedBill != null && changedBill.UniqueNr > 0)
                {
                    if (dep != null)
                    {
                        // "leer" stands in for empty values in the texts.
                        string s1 = "leer";
                        string s2 = "leer";

                        //check dates
                        if (changedBill.AcceptanceDate.Date != billFromDb.AcceptanceDate.Date)
                        {
                            // Only the day part is compared, so moving the time from 10:00 to
                            // 15:30 on the same day writes nothing. When an entry is written, it
                            // still prints the full values.
                            dep.Beschreibung_2 = "Annahmedatum geändert (bisher: " + billFromDb.AcceptanceDate.ToString() + ", neu: " + changedBill.AcceptanceDate.ToString() + ")";
                            // One entry per difference, sharing header and positions.
                            b = SaveDep(dep);
                        }
                        //check others
                        if (changedBill.AllowReminder != billFromDb.AllowReminder)
                        {
                            // Reminder flag compared.
                            dep.Beschreibung_2 = "Option 'Mahnung erlauben' geändert (bisher: " + billFromDb.AllowReminder.ToString() + ", neu: " + changedBill.AllowReminder.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Payment term compared by day only.
                        if (changedBill.BillPaymentTime.Date != billFromDb.BillPaymentTime.Date)
                        {
                            dep.Beschreibung_2 = "Zahlungsziel geändert (bisher: " + billFromDb.BillPaymentTime.ToString() + ", neu: " + changedBill.BillPaymentTime.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Register identifier compared.
                        if (changedBill.KassenIdentNr != billFromDb.KassenIdentNr)
                        {
                            dep.Beschreibung_2 = "Kassenidentifikationsnummer geändert (bisher: " + billFromDb.KassenIdentNr.ToString() + ", neu: " + changedBill.KassenIdentNr.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Tax-calculation option compared.
                        if (changedBill.CalculateTaxActiv != billFromDb.CalculateTaxActiv)
                        {
                            dep.Beschreibung_2 = "Option 'MwSt verrechnen' geändert (bisher: " + billFromDb.CalculateTaxActiv.ToString() + ", neu: " + changedBill.CalculateTaxActiv.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Only a new cancellation is journaled. Its reason goes into both lines,
                        // and Beschreibung_3 keeps it for later entries in this run.
                        if (changedBill.IsCanceled && !billFromDb.IsCanceled)
                        {
                            dep.Beschreibung_2 = "Rechnung storniert (Storno Datum: " + changedBill.CanceledBillDetails.CancelDate.ToString() + ", Begründung: " + changedBill.CanceledBillDetails.CancelReason + ")";
                            dep.Beschreibung_3 = "Begründung: " + changedBill.CanceledBillDetails.CancelReason;
                            b = SaveDep(dep);
                        }
                        // Bill date compared by day only.
                        if (changedBill.Date.Date != billFromDb.Date.Date)
                        {
                            dep.Beschreibung_2 = "Rechnungsdatum geändert (bisher: " + billFromDb.Date.ToString() + ", neu: " + changedBill.Date.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        ClsCustomer cc1;
                        ClsCustomer cc2;
                        // Employee names compared, with separate s3 and s4.
                        if (changedBill.Employee.WholeName != billFromDb.Employee.WholeName)
                        {
                            string s3 = "leer";
                            string s4 = "leer";
                            if (!billFromDb.Employee.WholeName.Trim().Equals(""))
                                s3 = billFromDb.Employee.WholeName;
                            if (!changedBill.Employee.WholeName.Trim().Equals(""))
                                s4 = changedBill.Employee.WholeName;
                            // Blank names print as "leer".
                            dep.Beschreibung_2 = "Mitarbeiter geändert (bisher: " + s3 + ", neu: " + s4 + ")";
                            b = SaveDep(dep);
                        }
                        // s1 and s2 are still "leer" here.
                        if (changedBill.ExternalOrderNumber != billFromDb.ExternalOrderNumber)
                        {
                            if (!billFromDb.ExternalOrderNumber.Trim().Equals(""))
                                s1 = billFromDb.ExternalOrderNumber;
                            if (!changedBill.ExternalOrderNumber.Trim().Equals(""))
                                s2 = changedBill.ExternalOrderNumber;
                            dep.Beschreibung_2 = "Auftragsnummer/Referenz-Nr geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // Cash-bill flag compared.
                        if (changedBill.IsBar != billFromDb.IsBar)
                        {
                            dep.Beschreibung_2 = "Option 'Ist Barrechnung' geändert (bisher: " + billFromDb.IsBar.ToString() + ", neu: " + changedBill.IsBar.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Reverse-charge option compared.
                        if (changedBill.IsLow19Activated != billFromDb.IsLow19Activated)
                        {
                            dep.Beschreibung_2 = "Option 'Übergang der Steuerschuld aktiviert' geändert (bisher: " + billFromDb.IsLow19Activated.ToString() + ", neu: " + changedBill.IsLow19Activated.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Reset before reuse.
                        if (changedBill.KindOfBillDescription != billFromDb.KindOfBillDescription)
                        {
                            s1 = "leer";
                            s2 = "leer";
                            if (!billFromDb.KindOfBillDescription.Trim().Equals(""))
                                s1 = billFromDb.KindOfBillDescription;
                            if (!changedBill.KindOfBillDescription.Trim().Equals(""))
                                s2 = changedBill.KindOfBillDescription;
                            dep.Beschreibung_2 = "Art der Rechnung geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // The reverse-charge text goes into the third line with "leer"
                        // substitution.
                        if (changedBill.Low19Text != billFromDb.Low19Text)
                        {
                            s1 = "leer";
                            s2 = "leer";
                            if (!billFromDb.Low19Text.Trim().Equals(""))
                                s1 = billFromDb.Low19Text;
                            if (!changedBill.Low19Text.Trim().Equals(""))
                                s2 = changedBill.Low19Text;
                            dep.Beschreibung_2 = "Begleit-Text für Übergang der Steuerschuld geändert.";
                            dep.Beschreibung_3 = "Bisher: " + s1 + ", neu: " + s2;
                            b = SaveDep(dep);
                        }
                        // Number compared through its text form.
                        if (changedBill.NumberCycle.ToString() != billFromDb.NumberCycle.ToString())
                        {
                            dep.Beschreibung_2 = "Rechnungsnummer geändert (bisher: " + billFromDb.NumberCycle.ToString() + ", neu: " + changedBill.NumberCycle.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Short description with its own s5 and s6.
                        if (changedBill.ShortDescription != billFromDb.ShortDescription)
                        {

                            string s5 = "leer";
                            string s6 = "leer";
                            if (!billFromDb.ShortDescription.Trim().Equals(""))
                                s5 = billFromDb.ShortDescription;
                            if (!changedBill.ShortDescription.Trim().Equals(""))
                                s6 = changedBill.ShortDescription;
                            dep.Beschreibung_2 = "Kurzbeschreibung der Rechnung geändert (bisher: " + s5 + ", neu: " + s6 + ")";
                            b = SaveDep(dep);
                        }
                        // Discount percentage compared.
                        if (changedBill.SkontoPercent != billFromDb.SkontoPercent)
                        {
                            dep.Beschreibung_2 = "Skonto Prozentsatz geändert (bisher: " + billFromDb.SkontoPercent.ToString() + ", neu: " + changedBill.SkontoPercent.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Discount amount compared.
                        if (changedBill.TotalSkontoAmount != billFromDb.TotalSkontoAmount)
                        {
                            dep.Beschreibung_2 = "Skonto-Betrag geändert (bisher: " + billFromDb.TotalSkontoAmount.ToString() + ", neu: " + changedBill.TotalSkontoAmount.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Address option compared.
                        if (changedBill.UseCustomerBillAddress != billFromDb.UseCustomerBillAddress)
                        {
                            dep.Beschreibung_2 = "Option 'Lieferadresse verwenden' geändert (bisher: " + billFromDb.UseCustomerBillAddress.ToString() + ", neu: " + changedBill.UseCustomerBillAddress.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // cc1 is new and cc2 stored, both cast from Receiver.
                        cc1 = (ClsCustomer)changedBill.Receiver;
                        cc2 = (ClsCustomer)billFromDb.Receiver;
                        // Customer number compared.
                        if (cc1.CustomerNr != cc2.CustomerNr)
                        {
                            dep.Beschreibung_2 = "Kundennummer geändert (bisher: " + cc2.CustomerNr.ToString() + ", neu: " + cc1.CustomerNr.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Any change in the three name parts gives one entry, with the display
                        // falling back to first and last name.
                        if (cc1.CustomerName != cc2.CustomerName || cc1.FirstName != cc2.FirstName || cc1.LastName != cc2.LastName)
                        {
                            //init vars
                            s1 = "leer";
                            s2 = "leer";
                            //
                            if (!cc2.CustomerName.Trim().Equals(""))
                                s1 = cc2.CustomerName;
                            else
                                s1 = cc2.FirstName + " " + cc2.LastName;
                            if (!cc1.CustomerName.Trim().Equals(""))
                                s2 = cc1.CustomerName;
                            else
                                s2 = cc1.FirstName + " " + cc1.LastName;
                            dep.Beschreibung_2 = "Kundenname geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // Address with "leer" substitution.
                        if (cc1.Address != cc2.Address)
                        {
                            s1 = "leer";
                            s2 = "leer";
                            if (!cc2.Address.Trim().Equals(""))
                                s1 = cc2.Address;
                            if (!cc1.Address.Trim().Equals(""))
                                s2 = cc1.Address;
                            dep.Beschreibung_2 = "Kundenadresse geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // Town.
                        if (cc1.Place != cc2.Place)
                        {
                            s1 = "leer";
                            s2 = "leer";
                            if (!cc2.Place.Trim().Equals(""))
                                s1 = cc2.Place;
                            if (!cc1.Place.Trim().Equals(""))
                                s2 = cc1.Place;
                            dep.Beschreibung_2 = "Ort des Kunden geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // Postcode.
                        if (cc1.Zip != cc2.Zip)
                        {
                            s1 = "leer";
                            s2 = "leer";
                            if (!cc2.Zip.Trim().Equals(""))
                                s1 = cc2.Zip;
                            if (!cc1.Zip.Trim().Equals(""))
                                s2 = cc1.Zip;
                            dep.Beschreibung_2 = "PLZ des Kunden geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // Country.
                        if (cc1.Country != cc2.Country)
                        {
                            s1 = "leer";
                            s2 = "leer";
                            if (!cc2.Country.Trim().Equals(""))
                                s1 = cc2.Country;
                            if (!cc1.Country.Trim().Equals(""))
                                s2 = cc1.Country;
                            dep.Beschreibung_2 = "Kunden-Land geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // UID number.
                        if (cc1.UIDNumber != cc2.UIDNumber)
                        {
                            s1 = "leer";
                            s2 = "leer";
                            if (!cc2.UIDNumber.Trim().Equals(""))
                                s1 = cc2.UIDNumber;
                            if (!cc1.UIDNumber.Trim().Equals(""))
                                s2 = cc1.UIDNumber;
                            dep.Beschreibung_2 = "Kunden UID-Nummer geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // Attention line.
                        if (cc1.ZuHanden != cc2.ZuHanden)
                        {
                            s1 = "leer";
                            s2 = "leer";
                            if (!cc2.ZuHanden.Trim().Equals(""))
                                s1 = cc2.ZuHanden;
                            if (!cc1.ZuHanden.Trim().Equals(""))
                                s2 = cc1.ZuHanden;
                            dep.Beschreibung_2 = "Inhalt des Feldes 'Zu Handen' geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // The same ansicpg1251 skip rule as in ChangedBillToDep applies to footer,
                        // payment terms and subject.
                        if (changedBill.TextBlock.Footer != billFromDb.TextBlock.Footer)
                        {
                            if (changedBill.TextBlock.Footer.Contains("ansicpg1251") && !billFromDb.TextBlock.Footer.Contains("ansicpg1251"))
                            {
                                ;//do nothing
                            }
                            else
                            {
                                dep.Beschreibung_2 = "Inhalt des Feldes 'Fußzeile' geändert";
                                b = SaveDep(dep);
                            }
                        }
                        // Payment terms, with the same rule.
                        if (changedBill.TextBlock.PaymentTerms != billFromDb.TextBlock.PaymentTerms)
                        {
                            if (changedBill.TextBlock.PaymentTerms.Contains("ansicpg1251") && !billFromDb.TextBlock.PaymentTerms.Contains("ansicpg1251"))
                            {
                                ;//do nothing
                            }
                            else
                            {
                                dep.Beschreibung_2 = "Inhalt des Feldes 'Zahlungsbedingungen' geändert";
                                b = SaveDep(dep);
                            }
                        }
                        // Subject, with the same rule.
                        if (changedBill.TextBlock.Subject != billFromDb.TextBlock.Subject)
                        {
                            if (changedBill.TextBlock.Subject.Contains("ansicpg1251") && !billFromDb.TextBlock.Subject.Contains("ansicpg1251"))
                            {
                                ;//do nothing
                            }
                            else
                            {
                                dep.Beschreibung_2 = "Inhalt des Feldes 'Betreff' geändert";
                                b = SaveDep(dep);
                            }
                        }
                        // Vehicle fields only when the caller enables them.
                        if (isKfzInUse)
                        {
                            if (changedBill.CarData.CarKilometresMileage != billFromDb.CarData.CarKilometresMileage)
                            {
                                dep.Beschreibung_2 = "KM-Stand geändert (bisher: " + billFromDb.CarData.CarKilometresMileage.ToString() + ", neu: " + changedBill.CarData.CarKilometresMileage.ToString() + ")";
                                b = SaveDep(dep);
                            }
                            if (changedBill.CarData.CarRegistrationNumber != billFromDb.CarData.CarRegistrationNumber)
                            {
                                dep.Beschreibung_2 = "KFZ-Kennzeichen geändert (bisher: " + billFromDb.CarData.CarRegistrationNumber + ", neu: " + changedBill.CarData.CarRegistrationNumber + ")";
                                b = SaveDep(dep);
                            }
                            if (changedBill.CarData.EngineIdentificationNr != billFromDb.CarData.EngineIdentificationNr)
                            {
                                dep.Beschreibung_2 = "KFZ-Motornummer geändert (bisher: " + billFromDb.CarData.EngineIdentificationNr + ", neu: " + changedBill.CarData.EngineIdentificationNr + ")";
                                b = SaveDep(dep);
                            }
                            if (changedBill.CarData.IdentificationNr != billFromDb.CarData.IdentificationNr)
                            {
                                dep.Beschreibung_2 = "KFZ-Fahrgestelltnummer geändert (bisher: " + billFromDb.CarData.IdentificationNr + ", neu: " + changedBill.CarData.IdentificationNr + ")";
                                b = SaveDep(dep);
                            }
                            // A null nested trademark on either side ends the method in the catch.
                            if (changedBill.CarData.ManufacturerTradeMark.TradeMark != billFromDb.CarData.ManufacturerTradeMark.TradeMark)
                            {
                                dep.Beschreibung_2 = "KFZ-Fabrikmarke geändert (bisher: " + billFromDb.CarData.ManufacturerTradeMark.TradeMark + ", neu: " + changedBill.CarData.ManufacturerTradeMark.TradeMark + ")";
                                b = SaveDep(dep);
                            }
                            if (changedBill.CarData.TradeName != billFromDb.CarData.TradeName)
                            {
                                dep.Beschreibung_2 = "KFZ-Handelsbezeichnung geändert (bisher: " + billFromDb.CarData.TradeName + ", neu: " + changedBill.CarData.TradeName + ")";
                                b = SaveDep(dep);
                            }
                        }
                        //check bill positions
                        bool billHasChanged = false;
                        // The same three-way position comparison by product number as
                        // ChangedBillToDep.
                        if (dep.PositionList.Count > billFromDb.DocumentPositions.Count)
                        {
                            foreach (DepRow d_depRow in dep.PositionList)
                            {
                                bool positionProductFound = false;
                                foreach (DocumentTableRow dt_posRow in billFromDb.DocumentPositions)
                                {
                                    if (d_depRow.ProduktNr == dt_posRow.ProductNr)
                                    {
                                        positionProductFound = true;
                                    }
                                }
                                // The count test repeats the enclosing condition, so every new row
                                // without a stored match is reported.
                                if (!positionProductFound && dep.PositionList.Count > billFromDb.DocumentPositions.Count)
                                {
                                    billHasChanged = true;
                                    d_depRow.Aktion = CashRegisterDepRowAction.New;

                                    dep.Beschreibung_2 = "Neue Position erstellt. Produkt-Nr: " + d_depRow.ProduktNr.ToString() + ", Produktname: " + d_depRow.ProduktName;
                                    b = SaveDep(dep);
                                }
                            }
                        }
                        // Deleted positions are reported with their stored figures.
                        if (dep.PositionList.Count < billFromDb.DocumentPositions.Count)
                        {
                            bool positionProductFound = false;
                            foreach (DocumentTableRow dtr in billFromDb.DocumentPositions)
                            {
                                positionProductFound = false;
                                foreach (DepRow d_depRow in dep.PositionList)
                                {
                                    if (d_depRow.ProduktNr == dtr.ProductNr)
                                    {
                                        positionProductFound = true;
                                    }
                                }
                                if (!positionProductFound)
                                {
                                    billHasChanged = true;
                                    dep.Beschreibung_2 = "Position gelöscht. Produkt-Nr: " + dtr.ProductNr.ToString() + ", Produktname: " + dtr.Name + ", Einzelpreis: " + dtr.PositionPrice.ToString() + ", Menge: " + dtr.PositionQuantity.ToString()
                                                            + ", Netto: " + dtr.PositionNettoAmount.ToString()
                                                            + ", Ust: " + dtr.PositionTaxAmount.ToString()
                                                            + ", Brutto: " + dtr.PositionBruttoAmount.ToString();
                                    b = SaveDep(dep);
                                }
                            }
                        }

                        // For equal counts, the same per-field comparison and index fallback as
                        // ChangedBillToDep.
                        if (dep.PositionList.Count == billFromDb.DocumentPositions.Count)
                        {
                            int i = 0;
                            foreach (DocumentTableRow dt_posRow in billFromDb.DocumentPositions)
                            {
                                bool productFound = false;
                                long productNr = -1;
                                // dtr keeps the stored row for the product-swap text.
                                DocumentTableRow dtr = dt_posRow;
                                foreach (DepRow d_depRow in dep.PositionList)
                                {
                                    // Every new row with the same product number is compared.
                                    if (dt_posRow.ProductNr == d_depRow.ProduktNr)
                                    {
                                        productFound = true;
                                        productNr = d_depRow.ProduktNr;
                                        //check name
                                        if (dt_posRow.Name != d_depRow.ProduktName)
                                        {
                                            // A name change is tagged Changed.
                                            d_depRow.Aktion = CashRegisterDepRowAction.Changed;
                                            dep.Beschreibung_2 = "Produktname: " + d_depRow.ProduktName + " geändert (bisher: "
                                                                    + dt_posRow.Name + ", neu: " + d_depRow.ProduktName + ")";
                                            b = SaveDep(dep);
                                        }
                                        //check price
                                        if (dt_posRow.PositionPrice != d_depRow.Einzelpreis)
                                        {
                                            billHasChanged = true;
                                            // A price change is tagged PriceChanged.
                                            d_depRow.Aktion = CashRegisterDepRowAction.PriceChanged;
                                            dep.Beschreibung_2 = "Produktname: " + d_depRow.ProduktName + ", Produktpreis geändert (bisher: "
                                                                    + dt_posRow.PositionPrice.ToString() + ", neu: " + d_depRow.Einzelpreis + ")";
                                            b = SaveDep(dep);
                                        }
                                        //check quantity
                                        if (dt_posRow.PositionQuantity != d_depRow.Menge)
                                        {
                                            billHasChanged = true;
                                            // A quantity change is tagged QuantityChanged.
                                            d_depRow.Aktion = CashRegisterDepRowAction.QuantityChanged;
                                            dep.Beschreibung_2 = "Produktname: " + d_depRow.ProduktName + ", Menge geändert (bisher: "
                                                                    + dt_posRow.PositionQuantity + ", neu: " + d_depRow.Menge + ")";
                                            b = SaveDep(dep);
                                        }
                                        //check rebatte Prozentsatz
                                        if (dt_posRow.PositionRebattePercent != d_depRow.Rabattsatz)
                                        {
                                            billHasChanged = true;
                                            // A discount-rate change is tagged Changed.
                                            d_depRow.Aktion = CashRegisterDepRowAction.Changed;
                                            dep.Beschreibung_2 = "Produktname: " + d_depRow.ProduktName + " Rabatt Prozentsatz geändert (bisher: "
                                                                    + dt_posRow.PositionRebattePercent.ToString() + ", neu: " + d_depRow.Rabattsatz + ")";
                                            b = SaveDep(dep);
                                        }
                                        //check tax Prozentsatz
                                        if (dt_posRow.PositionTaxPercent != d_depRow.Steuersatz)
                                        {
                                            billHasChanged = true;
                                            // A tax-rate change is tagged TaxChanged.
                                            d_depRow.Aktion = CashRegisterDepRowAction.TaxChanged;
                                            dep.Beschreibung_2 = "Produktname: " + d_depRow.ProduktName + " Ust Prozentsatz geändert (bisher: "
                                                                    + dt_posRow.PositionTaxPercent.ToString() + ", neu: " + d_depRow.Steuersatz + ")";
                                            b = SaveDep(dep);
                                        }
                                    }
                                }
                                // No row with this product number: the new row at the same index
                                // is checked.
                                if (!productFound)
                                {
                                    int j = 0;
                                    foreach (DepRow d_depRow in dep.PositionList)
                                    {
                                        if (j == i)
                                        {
                                            // A different number at index i is reported as a
                                            // swapped article, then the scan stops.
                                            if (d_depRow.ProduktNr != dtr.ProductNr)
                                            {
                                                billHasChanged = true;
                                                d_depRow.Aktion = CashRegisterDepRowAction.ProductChanged;
                                                dep.Beschreibung_2 = "Artikel in der Position geändert (bisher: Produkt-Nr: "
                                                                        + dtr.ProductNr.ToString() + ", Produktname: " + dtr.Name + ", Einzelpreis: " + dtr.PositionPrice.ToString()
                                                                        + ", Menge: " + dtr.PositionQuantity.ToString()
                                                                        + ", Rabatt Prozentsatz: " + dtr.PositionRebattePercent.ToString()
                                                                        + ", Ust Prozentsatz: " + dtr.PositionTaxPercent.ToString()
                                                                        + ", neu:Produkt-Nr: " + d_depRow.ProduktNr.ToString() + ", Produktname: " + d_depRow.ProduktName + ", Einzelpreis: " + d_depRow.Einzelpreis.ToString()
                                                                        + ", Menge: " + d_depRow.Menge.ToString()
                                                                        + ", Rabatt Prozentsatz: " + d_depRow.Rabattsatz.ToString()
                                                                        + ", Ust Prozentsatz: " + d_depRow.Steuersatz.ToString()
                                                                        + ")";
                                                b = SaveDep(dep);
                                                break;
                                            }
                                        }
                                        j++;
                                    }
                                }
                                // Keeps the index aligned with the stored order.
                                i++;
                            }
                        }
                        //check amounts
                        if (changedBill.TotalBruttoAmount != billFromDb.TotalBruttoAmount)
                        {
                            // The gross total is compared last.
                            dep.Beschreibung_2 = "Brutto Betrag geändert (bisher: " + billFromDb.TotalBruttoAmount.ToString() + ", neu: " + changedBill.TotalBruttoAmount.ToString() + ")";
                            b = SaveDep(dep);
                        }
                    }
                    else
                    {
                        // The helper returned null: logged, shown, false.
                        b = false;
                        ClsLog.Instance.LOG_ERR("WriteDep::ChangedBillToJournal(DocumentBill, string, bool):Create Journal entry from changed bill failed! dep is null", ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("WriteDep::ChangedBillToJournal(DocumentBill, string, bool):Create Journal entry from changed bill failed! dep is null");
                    }
                }
                else
                {
                    // The guard on the changed bill failed.
                    b = false;
                    ClsLog.Instance.LOG_ERR("WriteDep::ChangedBillToJournal(DocumentBill, string, bool):Changed bill is null or unique-nr of changed bill is <= 0. Create Journal entry from changed bill failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("WriteDep::ChangedBillToJournal(DocumentBill, string, bool):Changed bill is null or unique-nr of changed bill is <= 0. Create Journal entry from changed bill failed!");
                }
            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::ChangedBillToJournal(DocumentBill, string, bool):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// compares the changed credit note with the credit note from the database and writes every change to the DEP
        /// </summary>
        /// <param name="changedCreditNote">changed credit note</param>
        /// <param name="creditNoteFromDb">credit note as stored in the database</param>
        /// <param name="isKfzInUse">true, if kfz is used, otherwise false</param>
        public bool ChangedCreditNoteToJournal(DocumentCreditNote changedCreditNote, DocumentCreditNote creditNoteFromDb, string paymentType, bool isKfzInUse)
        {
            //init local vars
            errorMessage = "";
            // Compares an edited credit note with its stored copy and writes one entry per
            // difference through SaveDep, using the configured connection string. Texts are
            // compared as the plain text a RichTextBox extracts. When positions changed on a cash
            // credit note outside training, the cash counter is adjusted by the difference in
            // gross totals. b starts true and ends with the result of the last save.
            bool b = true;

            // A null stored copy or a failing cast throws into the catch.
            try
            {
                //create new Dep object
                Dep dep = CreateDepObjectFromChangedCreditNote(changedCreditNote, paymentType);
                // Replaces the first line set by CreateDepObjectFromChangedCreditNote.
                dep.Beschreibung_1 = "Die Gutschrift wurde geändert.";
                
                // Guard: a non-null changed note with a positive UniqueNr.
                if (changedCreditNote != null && changedCreditNote.UniqueNr > 0)
                {
                    // Null only if the helper failed. That case is logged and shown below.
                    if (dep != null)
                    {
                        //check others

                        if (changedCreditNote.CalculateTaxActiv != creditNoteFromDb.CalculateTaxActiv)
                        {
                            // Tax-calculation option compared.
                            dep.Beschreibung_2 = "Option 'MwSt verrechnen' geändert (bisher: " + creditNoteFromDb.CalculateTaxActiv.ToString() + ", neu: " + changedCreditNote.CalculateTaxActiv.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Date compared with its time part. The text still says "Rechnungsdatum".
                        if (changedCreditNote.Date != creditNoteFromDb.Date)
                        {
                            dep.Beschreibung_2 = "Rechnungsdatum geändert (bisher: " + creditNoteFromDb.Date.ToString() + ", neu: " + changedCreditNote.Date.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        ClsCustomer cc1;
                        ClsCustomer cc2;
                        // The employee block declares its own s1 and s2, so every block here
                        // starts from "leer".
                        if (changedCreditNote.Employee.WholeName != creditNoteFromDb.Employee.WholeName)
                        {
                            string s1 = "leer";
                            string s2 = "leer";
                            if (!creditNoteFromDb.Employee.WholeName.Trim().Equals(""))
                                s1 = creditNoteFromDb.Employee.WholeName;
                            if (!changedCreditNote.Employee.WholeName.Trim().Equals(""))
                                s2 = changedCreditNote.Employee.WholeName;
                            // Blank names print as "leer".
                            dep.Beschreibung_2 = "Mitarbeiter geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // Order number, with "leer" for blank values.
                        if (changedCreditNote.ExternalOrderNumber != creditNoteFromDb.ExternalOrderNumber)
                        {
                            string s1 = "leer";
                            string s2 = "leer";
                            if (!creditNoteFromDb.ExternalOrderNumber.Trim().Equals(""))
                                s1 = creditNoteFromDb.ExternalOrderNumber;
                            if (!changedCreditNote.ExternalOrderNumber.Trim().Equals(""))
                                s2 = changedCreditNote.ExternalOrderNumber;
                            dep.Beschreibung_2 = "Auftragsnummer/Referenz-Nr geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // Register identifier.
                        if (changedCreditNote.KassenIdentNr != creditNoteFromDb.KassenIdentNr)
                        {
                            dep.Beschreibung_2 = "Kassenidentifikationsnummer geändert (bisher: " + creditNoteFromDb.KassenIdentNr.ToString() + ", neu: " + changedCreditNote.KassenIdentNr.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Cash flag, with the credit-note wording "Bar-Gutschrift".
                        if (changedCreditNote.IsBar != creditNoteFromDb.IsBar)
                        {
                            dep.Beschreibung_2 = "Option 'Bar-Gutschrift' geändert (bisher: " + creditNoteFromDb.IsBar.ToString() + ", neu: " + changedCreditNote.IsBar.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Reverse-charge option.
                        if (changedCreditNote.IsLow19Activated != creditNoteFromDb.IsLow19Activated)
                        {
                            dep.Beschreibung_2 = "Option 'Übergang der Steuerschuld aktiviert' geändert (bisher: " + creditNoteFromDb.IsLow19Activated.ToString() + ", neu: " + changedCreditNote.IsLow19Activated.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // The reverse-charge text goes into the third line raw, with no "leer"
                        // substitution, and stays there for later entries.
                        if (changedCreditNote.Low19Text != creditNoteFromDb.Low19Text)
                        {
                            dep.Beschreibung_2 = "Begleit-Text für Übergang der Steuerschuld geändert.";
                            dep.Beschreibung_3 = "Bisher: " + creditNoteFromDb.Low19Text + ", neu: " + changedCreditNote.Low19Text;
                            b = SaveDep(dep);
                        }
                        // Number compared through its text form.
                        if (changedCreditNote.NumberCycle.ToString() != creditNoteFromDb.NumberCycle.ToString())
                        {
                            dep.Beschreibung_2 = "Gutschriftennummer geändert (bisher: " + creditNoteFromDb.NumberCycle.ToString() + ", neu: " + changedCreditNote.NumberCycle.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Short description, with "leer" for blank values.
                        if (changedCreditNote.ShortDescription != creditNoteFromDb.ShortDescription)
                        {
                            string s1 = "leer";
                            string s2 = "leer";
                            if (!creditNoteFromDb.ShortDescription.Trim().Equals(""))
                                s1 = creditNoteFromDb.ShortDescription;
                            if (!changedCreditNote.ShortDescription.Trim().Equals(""))
                                s2 = changedCreditNote.ShortDescription;
                            dep.Beschreibung_2 = "Kurzbeschreibung der Gutschrift geändert (bisher: " + s1 + ", neu: " + s2 + ")";
                            b = SaveDep(dep);
                        }
                        // Discount percentage.
                        if (changedCreditNote.SkontoPercent != creditNoteFromDb.SkontoPercent)
                        {
                            dep.Beschreibung_2 = "Skonto Prozentsatz geändert (bisher: " + creditNoteFromDb.SkontoPercent.ToString() + ", neu: " + changedCreditNote.SkontoPercent.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Discount amount.
                        if (changedCreditNote.TotalSkontoAmount != creditNoteFromDb.TotalSkontoAmount)
                        {
                            dep.Beschreibung_2 = "Skonto-Betrag geändert (bisher: " + creditNoteFromDb.TotalSkontoAmount.ToString() + ", neu: " + changedCreditNote.TotalSkontoAmount.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Address option.
                        if (changedCreditNote.UseCustomerBillAddress != creditNoteFromDb.UseCustomerBillAddress)
                        {
                            dep.Beschreibung_2 = "Option 'Lieferadresse verwenden' geändert (bisher: " + creditNoteFromDb.UseCustomerBillAddress.ToString() + ", neu: " + changedCreditNote.UseCustomerBillAddress.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // cc1 is new and cc2 stored.
                        cc1 = (ClsCustomer)changedCreditNote.Receiver;
                        cc2 = (ClsCustomer)creditNoteFromDb.Receiver;
                        // Customer number.
                        if (cc1.CustomerNr != cc2.CustomerNr)
                        {
                            dep.Beschreibung_2 = "Kundennummer geändert (bisher: " + cc2.CustomerNr.ToString() + ", neu: " + cc1.CustomerNr.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        // Only CustomerName is compared and shown raw, with no first-and-last-name
                        // fallback. This matches the helper, which also fills the header name from
                        // CustomerName alone.
                        if (cc1.CustomerName != cc2.CustomerName)
                        {
                            dep.Beschreibung_2 = "Kundenname geändert (bisher: " + cc2.CustomerName + ", neu: " + cc1.CustomerName + ")";
                            b = SaveDep(dep);
                        }
                        // Address, town, postcode, country, UID number and attention line follow,
                        // each compared and shown raw.
                        if (cc1.Address != cc2.Address)
                        {
                            dep.Beschreibung_2 = "Kundenadresse geändert (bisher: " + cc2.Address + ", neu: " + cc1.Address + ")";
                            b = SaveDep(dep);
                        }
                        if (cc1.Place != cc2.Place)
                        {
                            dep.Beschreibung_2 = "Ort des Kunden geändert (bisher: " + cc2.Place + ", neu: " + cc1.Place + ")";
                            b = SaveDep(dep);
                        }
                        if (cc1.Zip != cc2.Zip)
                        {
                            dep.Beschreibung_2 = "PLZ des Kunden geändert (bisher: " + cc2.Zip + ", neu: " + cc1.Zip + ")";
                            b = SaveDep(dep);
                        }
                        if (cc1.Country != cc2.Country)
                        {
                            dep.Beschreibung_2 = "Kunden-Land geändert (bisher: " + cc2.Country + ", neu: " + cc1.Country + ")";
                            b = SaveDep(dep);
                        }
                        if (cc1.UIDNumber != cc2.UIDNumber)
                        {
                            dep.Beschreibung_2 = "Kunden UID-Nummer geändert (bisher: " + cc2.UIDNumber + ", neu: " + cc1.UIDNumber + ")";
                            b = SaveDep(dep);
                        }
                        if (cc1.ZuHanden != cc2.ZuHanden)
                        {
                            dep.Beschreibung_2 = "Inhalt des Feldes 'Zu Handen' geändert (bisher: " + cc2.ZuHanden + ", neu: " + cc1.ZuHanden + ")";
                            b = SaveDep(dep);
                        }
                        // Each text is loaded as RTF. Setting Rtf throws ArgumentException for
                        // text that is not valid RTF, and the catch then loads it as plain text.
                        // Comparing the Text of both boxes reports only visible wording, so an RTF
                        // footer and a plain footer with the same words compare equal.
                        RichTextBox rt1 = new RichTextBox();
                        try
                        {
                            rt1.Rtf = changedCreditNote.TextBlock.Footer;
                        }
                        catch (ArgumentException)
                        {
                            rt1.Text = changedCreditNote.TextBlock.Footer;
                        }
                        // A second box holds the stored version.
                        RichTextBox rt2 = new RichTextBox();
                        try
                        {
                            rt2.Rtf = creditNoteFromDb.TextBlock.Footer;
                        }
                        catch (ArgumentException)
                        {
                            rt2.Text = creditNoteFromDb.TextBlock.Footer;
                        }
                        // Plain-text comparison of the footer.
                        if (rt1.Text != rt2.Text)
                        {
                            dep.Beschreibung_2 = "Inhalt des Feldes 'Fußzeile' geändert";
                            b = SaveDep(dep);
                        }
                        // The same two boxes are reused for payment terms and subject. Each
                        // assignment replaces the previous content.
                        try
                        {
                            rt1.Rtf = changedCreditNote.TextBlock.PaymentTerms;
                        }
                        catch (ArgumentException)
                        {
                            rt1.Text = changedCreditNote.TextBlock.PaymentTerms;
                        }
                        try
                        {
                            rt2.Rtf = creditNoteFromDb.TextBlock.PaymentTerms;
                        }
                        catch (ArgumentException)
                        {
                            rt2.Text = creditNoteFromDb.TextBlock.PaymentTerms;
                        }
                        // Payment terms compared as plain text.
                        if (rt1.Text != rt2.Text)
                        {
                            dep.Beschreibung_2 = "Inhalt des Feldes 'Zahlungsbedingungen' geändert";
                            b = SaveDep(dep);
                        }
                        try
                        {
                            rt1.Rtf = changedCreditNote.TextBlock.Subject;
                        }
                        catch (ArgumentException)
                        {
                            rt1.Text = changedCreditNote.TextBlock.Subject;
                        }
                        try
                        {
                            rt2.Rtf = creditNoteFromDb.TextBlock.Subject;
                        }
                        catch (ArgumentException)
                        {
                            rt2.Text = creditNoteFromDb.TextBlock.Subject;
                        }
                        // Subject compared as plain text.
                        if (rt1.Text != rt2.Text)
                        {
                            dep.Beschreibung_2 = "Inhalt des Feldes 'Betreff' geändert";
                            b = SaveDep(dep);
                        }
                        // Both boxes are released after the three comparisons.
                        rt1.Dispose();
                        rt2.Dispose();
                        // Vehicle fields only when enabled by the caller.
                        if (isKfzInUse)
                        {
                            if (changedCreditNote.CarData.CarKilometresMileage != creditNoteFromDb.CarData.CarKilometresMileage)
                            {
                                dep.Beschreibung_2 = "KM-Stand geändert (bisher: " + creditNoteFromDb.CarData.CarKilometresMileage.ToString() + ", neu: " + changedCreditNote.CarData.CarKilometresMileage.ToString() + ")";
                                b = SaveDep(dep);
                            }
                            if (changedCreditNote.CarData.CarRegistrationNumber != creditNoteFromDb.CarData.CarRegistrationNumber)
                            {
                                dep.Beschreibung_2 = "KFZ-Kennzeichen geändert (bisher: " + creditNoteFromDb.CarData.CarRegistrationNumber + ", neu: " + changedCreditNote.CarData.CarRegistrationNumber + ")";
                                b = SaveDep(dep);
                            }
                            if (changedCreditNote.CarData.EngineIdentificationNr != creditNoteFromDb.CarData.EngineIdentificationNr)
                            {
                                dep.Beschreibung_2 = "KFZ-Motornummer geändert (bisher: " + creditNoteFromDb.CarData.EngineIdentificationNr + ", neu: " + changedCreditNote.CarData.EngineIdentificationNr + ")";
                                b = SaveDep(dep);
                            }
                            if (changedCreditNote.CarData.IdentificationNr != creditNoteFromDb.CarData.IdentificationNr)
                            {
                                dep.Beschreibung_2 = "KFZ-Fahrgestelltnummer geändert (bisher: " + creditNoteFromDb.CarData.IdentificationNr + ", neu: " + changedCreditNote.CarData.IdentificationNr + ")";
                                b = SaveDep(dep);
                            }
                            // A nested null trademark throws into the catch.
                            if (changedCreditNote.CarData.ManufacturerTradeMark.TradeMark != creditNoteFromDb.CarData.ManufacturerTradeMark.TradeMark)
                            {
                                dep.Beschreibung_2 = "KFZ-Fabrikmarke geändert (bisher: " + creditNoteFromDb.CarData.ManufacturerTradeMark.TradeMark + ", neu: " + changedCreditNote.CarData.ManufacturerTradeMark.TradeMark + ")";
                                b = SaveDep(dep);
                            }
                            if (changedCreditNote.CarData.TradeName != creditNoteFromDb.CarData.TradeName)
                            {
                                dep.Beschreibung_2 = "KFZ-Handelsbezeichnung geändert (bisher: " + creditNoteFromDb.CarData.TradeName + ", neu: " + changedCreditNote.CarData.TradeName + ")";
                                b = SaveDep(dep);
                            }
                        }
                        //check bill positions
                        bool changedProduct = false;
                        // changedProduct records position-level changes. Added and deleted
                        // positions are found by product number as in the bill methods.
                        if (dep.PositionList.Count > creditNoteFromDb.DocumentPositions.Count)
                        {
                            foreach (DepRow d_depRow in dep.PositionList)
                            {
                                bool productFound = false;
                                foreach (DocumentTableRow dt_posRow in creditNoteFromDb.DocumentPositions)
                                {
                                    if (d_depRow.ProduktNr == dt_posRow.ProductNr)
                                    {
                                        productFound = true;
                                    }
                                }
                                // Every new row with no stored match is reported.
                                if (!productFound && dep.PositionList.Count > creditNoteFromDb.DocumentPositions.Count)
                                {
                                    changedProduct = true;
                                    d_depRow.Aktion = CashRegisterDepRowAction.New;

                                    dep.Beschreibung_2 = "Neue Position erstellt. Produkt-Nr: " + d_depRow.ProduktNr.ToString() + ", Produktname: " + d_depRow.ProduktName;
                                    b = SaveDep(dep);
                                }
                            }
                        }
                        // Stored positions missing from the new list are reported with their
                        // stored figures.
                        if (dep.PositionList.Count < creditNoteFromDb.DocumentPositions.Count)
                        {
                            bool productFound = false;
                            foreach (DocumentTableRow dtr in creditNoteFromDb.DocumentPositions)
                            {
                                productFound = false;
                                foreach (DepRow d_depRow in dep.PositionList)
                                {
                                    if (d_depRow.ProduktNr == dtr.ProductNr)
                                    {
                                        productFound = true;
                                    }
                                }
                                if (!productFound)
                                {
                                    changedProduct = true;
                                    dep.Beschreibung_2 = "Position gelöscht. Produkt-Nr: " + dtr.ProductNr.ToString() + ", Produktname: " + dtr.Name + ", Einzelpreis: " + dtr.PositionPrice.ToString() + ", Menge: " + dtr.PositionQuantity.ToString()
                                                            + ", Netto: " + dtr.PositionNettoAmount.ToString()
                                                            + ", Ust: " + dtr.PositionTaxAmount.ToString()
                                                            + ", Brutto: " + dtr.PositionBruttoAmount.ToString();
                                    b = SaveDep(dep);
                                }
                            }
                        }

                        // With equal counts, the fields of matching rows are compared. There is no
                        // index fallback here, unlike the bill methods.
                        if (dep.PositionList.Count == creditNoteFromDb.DocumentPositions.Count)
                        {
                            foreach (DocumentTableRow dt_posRow in creditNoteFromDb.DocumentPositions)
                            {
                                bool productFound = false;
                                // productNr keeps -1 when no row matches.
                                long productNr = -1;
                                foreach (DepRow d_depRow in dep.PositionList)
                                {
                                    if (dt_posRow.ProductNr == d_depRow.ProduktNr)
                                    {
                                        productFound = true;
                                        // productNr is set only when a match exists, which skips
                                        // the block below.
                                        productNr = d_depRow.ProduktNr;
                                        //check name
                                        if (dt_posRow.Name != d_depRow.ProduktName)
                                        {
                                            // A name change sets Changed but not changedProduct,
                                            // so it does not trigger the cash-counter update.
                                            d_depRow.Aktion = CashRegisterDepRowAction.Changed;
                                            dep.Beschreibung_2 = "Produktname: " + d_depRow.ProduktName + " geändert (bisher: "
                                                                    + dt_posRow.Name + ", neu: " + d_depRow.ProduktName + ")";
                                            b = SaveDep(dep);
                                        }
                                        //check price
                                        if (dt_posRow.PositionPrice != d_depRow.Einzelpreis)
                                        {
                                            // Price, quantity, discount and tax changes set
                                            // changedProduct.
                                            changedProduct = true;
                                            d_depRow.Aktion = CashRegisterDepRowAction.PriceChanged;
                                            dep.Beschreibung_2 = "Produktname: " + d_depRow.ProduktName + ", Produktpreis geändert (bisher: "
                                                                    + dt_posRow.PositionPrice.ToString() + ", neu: " + d_depRow.Einzelpreis + ")";
                                            b = SaveDep(dep);
                                        }
                                        //check quantity
                                        if (dt_posRow.PositionQuantity != d_depRow.Menge)
                                        {
                                            changedProduct = true;
                                            d_depRow.Aktion = CashRegisterDepRowAction.QuantityChanged;
                                            dep.Beschreibung_2 = "Produktname: " + d_depRow.ProduktName + ", Menge geändert (bisher: "
                                                                    + dt_posRow.PositionQuantity + ", neu: " + d_depRow.Menge + ")";
                                            b = SaveDep(dep);
                                        }
                                        //check rebatte Prozentsatz
                                        if (dt_posRow.PositionRebattePercent != d_depRow.Rabattsatz)
                                        {
                                            changedProduct = true;
                                            d_depRow.Aktion = CashRegisterDepRowAction.Changed;
                                            dep.Beschreibung_2 = "Produktname: " + d_depRow.ProduktName + " Rabatt Prozentsatz geändert (bisher: "
                                                                    + dt_posRow.PositionRebattePercent.ToString() + ", neu: " + d_depRow.Rabattsatz + ")";
                                            b = SaveDep(dep);
                                        }
                                        //check tax Prozentsatz
                                        if (dt_posRow.PositionTaxPercent != d_depRow.Steuersatz)
                                        {
                                            changedProduct = true;
                                            d_depRow.Aktion = CashRegisterDepRowAction.TaxChanged;
                                            dep.Beschreibung_2 = "Produktname: " + d_depRow.ProduktName + " Ust Prozentsatz geändert (bisher: "
                                                                    + dt_posRow.PositionTaxPercent.ToString() + ", neu: " + d_depRow.Steuersatz + ")";
                                            b = SaveDep(dep);
                                        }
                                    }
                                }
                                // Reached with productNr still -1, so this loop picks only new
                                // rows whose ProduktNr is -1 and reports them as the replacing
                                // article.
                                if (!productFound)
                                {
                                    foreach (DepRow d_depRow in dep.PositionList)
                                    {
                                        if (d_depRow.ProduktNr == productNr)
                                        {
                                            changedProduct = true;
                                            d_depRow.Aktion = CashRegisterDepRowAction.ProductChanged;
                                            dep.Beschreibung_2 = "Artikel in der Position geändert (bisher: Produkt-Nr: "
                                                                    + dt_posRow.ProductNr.ToString() + ", Produktname: " + dt_posRow.Name + ", Einzelpreis: " + dt_posRow.PositionPrice.ToString()
                                                                    + ", Menge: " + dt_posRow.PositionQuantity.ToString()
                                                                    + ", Rabatt Prozentsatz: " + dt_posRow.PositionRebattePercent.ToString()
                                                                    + ", Ust Prozentsatz: " + dt_posRow.PositionTaxPercent.ToString()
                                                                    + ", neu:Produkt-Nr: " + d_depRow.ProduktNr.ToString() + ", Produktname: " + d_depRow.ProduktName + ", Einzelpreis: " + d_depRow.Einzelpreis.ToString()
                                                                    + ", Menge: " + d_depRow.Menge.ToString()
                                                                    + ", Rabatt Prozentsatz: " + d_depRow.Rabattsatz.ToString()
                                                                    + ", Ust Prozentsatz: " + d_depRow.Steuersatz.ToString()
                                                                    + ")";
                                            b = SaveDep(dep);
                                        }
                                    }
                                }
                            }
                        }
                        //check amounts
                        if (changedCreditNote.TotalBruttoAmount != creditNoteFromDb.TotalBruttoAmount)
                        {
                            // The gross total is compared as its own entry.
                            dep.Beschreibung_2 = "Brutto Betrag geändert (bisher: " + creditNoteFromDb.TotalBruttoAmount.ToString() + ", neu: " + changedCreditNote.TotalBruttoAmount.ToString() + ")";
                            b = SaveDep(dep);
                        }
                        //
                        if (changedProduct)
                        {
                            //update cash-counter
                            if (!changedCreditNote.IsTraining)
                            {
                                // The counter is touched only for cash credit notes that are not
                                // training documents, and only after a position-level change.
                                // Changes to header fields alone never adjust it.
                                if (changedCreditNote.IsBar)//is bar-credit-note
                                {
                                    //create object GtSpeicherstand
                                    GtSpeicherstand gtSpeicherstand = new GtSpeicherstand();
                                    // Loaded through the configured connection string, outside any
                                    // caller transaction.
                                    gtSpeicherstand.Load(ClsGlobal.cConfig.ConnectionString);
                                    //
                                    decimal changeAmount;
                                    changeAmount = 0;
                                    bool operationAdd = true;
                                    // The adjustment is the absolute difference of gross totals
                                    // with a direction flag. Example: stored 50 and new 30 give
                                    // changeAmount 20 with operationAdd false; stored 30 and new
                                    // 50 give 20 with operationAdd true.
                                    if (creditNoteFromDb.TotalBruttoAmount > changedCreditNote.TotalBruttoAmount)
                                    {
                                        changeAmount = creditNoteFromDb.TotalBruttoAmount - changedCreditNote.TotalBruttoAmount;
                                        //billFromDB has more. we have to take it from the cash-counter
                                        operationAdd = false;
                                    }
                                    else if (creditNoteFromDb.TotalBruttoAmount < changedCreditNote.TotalBruttoAmount)
                                    {
                                        changeAmount = changedCreditNote.TotalBruttoAmount - creditNoteFromDb.TotalBruttoAmount;
                                        //changedBill has more. we have to add it from cash counter
                                        operationAdd = true;
                                    }
                                    else
                                    {
                                        // Equal totals still call SaveSpeicherStand, with 0 and
                                        // add.
                                        changeAmount = 0;
                                        operationAdd = true;
                                    }
                                    //
                                    if (!gtSpeicherstand.SaveSpeicherStand(changeAmount, operationAdd, ClsGlobal.cConfig.ConnectionString))
                                    {
                                        // A failed counter update is only logged and shown; b and
                                        // errorMessage are unaffected.
                                        ClsLog.Instance.LOG_ERR("frmWriteDep::ChangedCreditNoteToJournal()::Error: The sum of all cash bills could not be updated!", ClsGlobal.COMPONENT_CREDIT_NOTE);
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgUpdateOfCashCounterFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The helper returned null.
                        b = false;
                        ClsLog.Instance.LOG_ERR("WriteDep::ChangedCreditNoteToJournal(DocumentCreditNote, string, bool):Create DEP entry from changed credit note failed! dep is null", ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("WriteDep::ChangedCreditNoteToDep(DocumentCreditNote, string, bool):Create DEP entry from changed credit note failed! dep is null");
                    }
                }
                else
                {
                    // The guard on the changed note failed.
                    b = false;
                    ClsLog.Instance.LOG_ERR("WriteDep::ChangedCreditNoteToJournal(DocumentCreditNote, string, bool):Changed credit note is null or unique-nr of changed credit note is <= 0. Create DEP entry from changed bill failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("WriteDep::ChangedCreditNoteToDep(DocumentCreditNote, string, bool):Changed credit note is null or unique-nr of changed credit note is <= 0. Create DEP entry from changed credit note failed!");
                }
            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::ChangedCreditNoteToJournal(DocumentCreditNote, string, bool):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// Saves the given Dep through the configured connection string and copies Dep.ErrorMessage
        /// on failure. It has no try, so exceptions reach the caller's catch. The change methods
        /// call it once per detected difference with the same Dep, after updating its descriptions.
        /// </summary>
        private bool SaveDep(Dep dep)
        {
            //init vars
            bool retVal;

            //save dep-entry
            if (dep.Save(ClsGlobal.cConfig.ConnectionString))
            {
                // Success leaves errorMessage as it was, so a text from an earlier failed save in
                // the same run is kept.
                retVal = true;
            }
            else
            {
                retVal = false;
                // Overwrites errorMessage with the latest failure.
                errorMessage = dep.ErrorMessage;
            }
            //
            return retVal;
        }

        /// <summary>
        /// Journals a cancelled bill, in the caller's transaction, by negating the header totals
        /// and each row's gross, net and tax amount. Example: gross 120, net 100, tax 20 becomes
        /// -120, -100, -20. Unit price, quantity, discount figures and rates keep their signs.
        /// </summary>
        public bool StornoBillToDep(DocumentBill bill, string cancelReason, OleDbConnection conn, OleDbTransaction trans)
        {
            //init local vars
            errorMessage = "";
            // false until the save succeeds.
            bool b = false;

            // Null bill or receiver, or a failing cast, ends in the catch.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.Storno;
                // The bill's cash number is kept so the cancellation refers to the same receipt.
                dep.BarRechnungNr = bill.CashBillNr;
                dep.BelegBetragBrutto = bill.TotalBruttoAmount * -1;
                dep.BelegBetragNetto = bill.TotalNettoAmount * -1;
                dep.BelegBetragUst = bill.TotalTaxAmount * -1;
                // Scope Rechnung with Action Storno.
                dep.Bereich = CashRegisterScope.Rechnung;
                // The bill's date and number are kept.
                dep.DokumentDatum = bill.Date;
                dep.DokumentNr = bill.NumberCycle.ToString();
                // Customer fields come from the receiver cast to ClsCustomer.
                dep.Kundenadresse = ((ClsCustomer)bill.Receiver).Address;
                dep.KundenLand = ((ClsCustomer)bill.Receiver).Country;
                // Blank-name fallback to first and last name.
                if (((ClsCustomer)bill.Receiver).CustomerName.Trim().Length > 0)
                    dep.KundenName = ((ClsCustomer)bill.Receiver).CustomerName;
                else
                    dep.KundenName = ((ClsCustomer)bill.Receiver).FirstName + " " + ((ClsCustomer)bill.Receiver).LastName;
                dep.KundenNr = ((ClsCustomer)bill.Receiver).CustomerNr;
                dep.KundenOrt = ((ClsCustomer)bill.Receiver).Place;
                dep.KundenPlz = ((ClsCustomer)bill.Receiver).Zip;
                // Running total from the bill object.
                dep.SummeAlleBarBelege = bill.SumAllCashBills;
                dep.UidNummer = ((ClsCustomer)bill.Receiver).UIDNumber;

                // A positive cash number marks the payment as Bar; zero or negative gives None.
                if (dep.BarRechnungNr > 0)
                    dep.Zahlungsart = CashRegisterPaymentType.Bar;
                else
                    dep.Zahlungsart = CashRegisterPaymentType.None;
                dep.Beschreibung_1 = "Die Rechnung wurde storniert.";
                // The cancellation time in the current culture's default format, followed by the
                // reason. Example: "<time>: wrong address".
                dep.Beschreibung_2 = DateTime.Now.ToString() + ": " + cancelReason;
                dep.Beschreibung_3 = "";
                //
                DepRow depRow;
                //
                foreach (DocumentTableRow dtr in bill.DocumentPositions)
                {
                    //create new dep-row for table
                    depRow = new DepRow();
                    //
                    depRow.Aktion = CashRegisterDepRowAction.NoChange;
                    // Rows are tagged NoChange, with amounts negated just like the header.
                    depRow.BetragBrutto = dtr.PositionBruttoAmount * -1;
                    depRow.BetragNetto = dtr.PositionNettoAmount * -1;
                    depRow.Einzelpreis = dtr.PositionPrice;
                    depRow.Menge = dtr.PositionQuantity;
                    depRow.ProduktName = dtr.Name;
                    depRow.ProduktNr = dtr.ProductNr;
                    // The discount amount is copied with its sign unchanged.
                    depRow.Rabattbetrag = dtr.PositionRebatteAmount;
                    depRow.Rabattsatz = dtr.PositionRebattePercent;
                    // Tax amount negated; the rate below is kept.
                    depRow.Steuerbetrag = dtr.PositionTaxAmount * -1;
                    depRow.Steuersatz = dtr.PositionTaxPercent;
                    //bill-entry in dep
                    dep.AddPosition(depRow);
                    // HandleSteuerSatz receives the negative gross, once per position.
                    dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);
                }

                // save new Dep in the database
                if (dep.Save(conn, trans))
                {
                    // Saved in trans.
                    b = true;
                }
                else
                {
                    // Save failed and its reason is kept.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }
            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::StornoBillToDep(DocumentBill, string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// writes the (partial) payment of an existing bill to the DEP
        /// </summary>
        /// <param name="bill">bill object to write to the dep</param>
        public bool ExistingBillPaidToDep(DocumentBill bill, bool isPaid, decimal netto, decimal ust, decimal brutto, bool customerUsedSkonto, double skontoPercentValue, decimal skontoAmount, string paymentType)
        {
            //init local vars
            errorMessage = "";
            // Journals a full or partial payment of an existing bill. The header amounts come from
            // the arguments, while the rows copy the whole bill's positions with Action NoChange.
            // The entry is saved through the configured connection string, outside any caller
            // transaction.
            bool b = false;

            // Errors while reading the bill or customer end in the catch.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                if (isPaid)
                    dep.Aktion = CashRegisterAction.OpenToPaid;
                else
                    dep.Aktion = CashRegisterAction.PartiallyPaid;
                // Cash number of the paid bill.
                dep.BarRechnungNr = bill.CashBillNr;
                // These are the paid amounts, not the bill totals. Example: paying 60 of a 120
                // bill stores gross 60 here, while the rows still sum to the bill's own figures.
                dep.BelegBetragBrutto = brutto;
                dep.BelegBetragNetto = netto;
                dep.BelegBetragUst = ust;
                // Scope Rechnung, with the action set above to OpenToPaid or PartiallyPaid.
                dep.Bereich = CashRegisterScope.Rechnung;
                // Date and number of the original bill.
                dep.DokumentDatum = bill.Date;
                dep.DokumentNr = bill.NumberCycle.ToString();
                // Customer fields from the receiver.
                dep.Kundenadresse = ((ClsCustomer)bill.Receiver).Address;
                dep.KundenLand = ((ClsCustomer)bill.Receiver).Country;
                // Blank-name fallback.
                if (((ClsCustomer)bill.Receiver).CustomerName.Trim().Length > 0)
                    dep.KundenName = ((ClsCustomer)bill.Receiver).CustomerName;
                else
                    dep.KundenName = ((ClsCustomer)bill.Receiver).FirstName + " " + ((ClsCustomer)bill.Receiver).LastName;
                dep.KundenNr = ((ClsCustomer)bill.Receiver).CustomerNr;
                dep.KundenOrt = ((ClsCustomer)bill.Receiver).Place;
                dep.KundenPlz = ((ClsCustomer)bill.Receiver).Zip;
                // Running total from the bill.
                dep.SummeAlleBarBelege = bill.SumAllCashBills;
                dep.UidNummer = ((ClsCustomer)bill.Receiver).UIDNumber;
                // The payment string is mapped through GetZahlungsmethode.
                dep.Zahlungsart = dep.GetZahlungsmethode(paymentType);
                // The first line follows isPaid, like the action.
                if (isPaid)
                    dep.Beschreibung_1 = "Eine bestehende, offene Rechnung wurde als bezahlt gekennzeichnet.";
                else
                    dep.Beschreibung_1 = "Eine Teilzahlung für bestehende, offene Rechnung wurde getätigt.";
                // The raw payment text is kept only for a cash bill with an unmapped payment.
                if (bill.IsBar && dep.Zahlungsart == CashRegisterPaymentType.Unknown)
                    dep.Beschreibung_2 = "Zahlungsart: " + paymentType + ".";
                else
                    dep.Beschreibung_2 = "";
                // The discount sentence is appended with a leading space. Example: no raw payment
                // text and no discount gives " Skonto nicht in Anspruch genommen.", with the
                // leading space.
                if (customerUsedSkonto)
                {
                    // The percentage is a double and the amount a decimal, both with default
                    // formatting.
                    dep.Beschreibung_2 += " Skonto in Anspruch genommen. Prozentwert: " + skontoPercentValue.ToString() + ", Skontobetrag: " + skontoAmount.ToString();
                }
                else
                {
                    dep.Beschreibung_2 += " Skonto nicht in Anspruch genommen.";
                }
                // The third line is empty.
                dep.Beschreibung_3 = "";
                //
                DepRow depRow;
                //
                foreach (DocumentTableRow dtr in bill.DocumentPositions)
                {
                    //create new dep-row for table
                    depRow = new DepRow();
                    //
                    depRow.Aktion = CashRegisterDepRowAction.NoChange;
                    // Positions are copied as stored, not scaled to the paid amount.
                    depRow.BetragBrutto = dtr.PositionBruttoAmount;
                    depRow.BetragNetto = dtr.PositionNettoAmount;
                    depRow.Einzelpreis = dtr.PositionPrice;
                    depRow.Menge = dtr.PositionQuantity;
                    depRow.ProduktName = dtr.Name;
                    depRow.ProduktNr = dtr.ProductNr;
                    depRow.Rabattbetrag = dtr.PositionRebatteAmount;
                    depRow.Rabattsatz = dtr.PositionRebattePercent;
                    depRow.Steuerbetrag = dtr.PositionTaxAmount;
                    depRow.Steuersatz = dtr.PositionTaxPercent;
                    //bill-entry in dep
                    dep.AddPosition(depRow);
                    // Each row goes to HandleSteuerSatz after being added.
                    dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);
                }

                // save new Dep in the database
                if (dep.Save(ClsGlobal.cConfig.ConnectionString))
                {
                    // Saved on its own connection string, not in a caller transaction.
                    b = true;
                }
                else
                {
                    // Save failed and its reason is kept.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }
            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::ExistingBillToDep(DocumentBill, string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        public bool NewCreditNoteToJournal(bool successfullyCreated, DocumentCreditNote creditNote, string paymentType, OleDbConnection conn, OleDbTransaction trans)
        {
            //init local vars
            errorMessage = "";
            // Journals a new credit note in the caller's transaction, with the running total read
            // through GtSpeicherstand. The first line is the same fixed text for every credit note
            // passed in, and the payment type is always None.
            bool b = false;

            // Errors in casts or in GtSpeicherstand lead to false.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.New;
                // Cash number and totals taken from the credit note.
                dep.BarRechnungNr = creditNote.CashBillNr;
                dep.BelegBetragBrutto = creditNote.TotalBruttoAmount;
                dep.BelegBetragNetto = creditNote.TotalNettoAmount;
                dep.BelegBetragUst = creditNote.TotalTaxAmount;
                // Scope Gutschrift, Action New.
                dep.Bereich = CashRegisterScope.Gutschrift;
                // Date and number of the credit note.
                dep.DokumentDatum = creditNote.Date;
                dep.DokumentNr = creditNote.NumberCycle.ToString();
                // Customer fields from the receiver cast to ClsCustomer.
                dep.Kundenadresse = ((ClsCustomer)creditNote.Receiver).Address;
                dep.KundenLand = ((ClsCustomer)creditNote.Receiver).Country;
                // Blank-name fallback.
                if (((ClsCustomer)creditNote.Receiver).CustomerName.Trim().Length > 0)
                    dep.KundenName = ((ClsCustomer)creditNote.Receiver).CustomerName;
                else
                    dep.KundenName = ((ClsCustomer)creditNote.Receiver).FirstName + " " + ((ClsCustomer)creditNote.Receiver).LastName;
                dep.KundenNr = ((ClsCustomer)creditNote.Receiver).CustomerNr;
                dep.KundenOrt = ((ClsCustomer)creditNote.Receiver).Place;
                dep.KundenPlz = ((ClsCustomer)creditNote.Receiver).Zip;
                //
                GtSpeicherstand gtSpeicherstand = new GtSpeicherstand(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, conn, trans);
                // Trace only.
                ClsLog.Instance.LOG_1("WriteDep::NewCreditNoteToJournal()::Objekt 'GtSpeicherstand' created. Next receipt-nr: " + gtSpeicherstand.NextCashBillNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                //
                dep.SummeAlleBarBelege = gtSpeicherstand.GesamtKassenStandEur;
                // UID number of the customer.
                dep.UidNummer = ((ClsCustomer)creditNote.Receiver).UIDNumber;
                dep.Zahlungsart = CashRegisterPaymentType.None;
                // Fixed first line.
                dep.Beschreibung_1 = "Eine neue Unbar-Gutschrift wurde erstellt.";
                dep.Beschreibung_2 = "";
                dep.Beschreibung_3 = "";
                //
                DepRow depRow;
                //
                foreach (DocumentTableRow dtr in creditNote.DocumentPositions)
                {
                    //create new dep-row for table
                    depRow = new DepRow();
                    //
                    depRow.Aktion = CashRegisterDepRowAction.New;
                    // One Action New row per position, copied as stored.
                    depRow.BetragBrutto = dtr.PositionBruttoAmount;
                    depRow.BetragNetto = dtr.PositionNettoAmount;
                    depRow.Einzelpreis = dtr.PositionPrice;
                    depRow.Menge = dtr.PositionQuantity;
                    depRow.ProduktName = dtr.Name;
                    depRow.ProduktNr = dtr.ProductNr;
                    depRow.Rabattbetrag = dtr.PositionRebatteAmount;
                    depRow.Rabattsatz = dtr.PositionRebattePercent;
                    depRow.Steuerbetrag = dtr.PositionTaxAmount;
                    depRow.Steuersatz = dtr.PositionTaxPercent;
                    //credit-note-entry in dep
                    dep.AddPosition(depRow);
                    // Rate and gross go to HandleSteuerSatz per row.
                    dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);
                }

                //save new credit note entry
                if (dep.Save(conn, trans))
                {
                    // Saved in trans.
                    b = true;
                }
                else
                {
                    // Save failed.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }

            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::NewCreditNoteToJournal(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// Journals a yearly receipt as one Bar entry with a single position. All money fields take
        /// Betrag, and the number is the year as text. This overload saves through the configured
        /// connection string, with no caller transaction.
        /// </summary>
        public bool NewYearlyReceiptToDep(Jahresbeleg jahresbeleg)
        {
            //init local vars
            errorMessage = "";
            // false until the save succeeds.
            bool b = false;

            // A null jahresbeleg throws into the catch.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.New;
                // The receipt's cash number.
                dep.BarRechnungNr = jahresbeleg.BarRechnungNr;
                // Betrag fills gross, net and the Ust field alike.
                dep.BelegBetragBrutto = jahresbeleg.Betrag;
                dep.BelegBetragNetto = jahresbeleg.Betrag;
                dep.BelegBetragUst = jahresbeleg.Betrag;
                // Scope Jahresbeleg.
                dep.Bereich = CashRegisterScope.Jahresbeleg;
                // The receipt's creation time becomes the document date.
                dep.DokumentDatum = jahresbeleg.ErstelltAm;
                // The year number as text becomes the document number.
                dep.DokumentNr = jahresbeleg.Jahr.ToString();
                // No customer: empty texts and -1.
                dep.Kundenadresse = "";
                dep.KundenLand = "";
                dep.KundenName = "";
                dep.KundenNr = -1;
                dep.KundenOrt = "";
                dep.KundenPlz = "";
                // Running total taken from the receipt itself.
                dep.SummeAlleBarBelege = jahresbeleg.SummeAlleBarBelege;
                dep.UidNummer = "";
                // The payment type is Bar.
                dep.Zahlungsart = CashRegisterPaymentType.Bar;
                // The first line embeds the year.
                dep.Beschreibung_1 = "Jahresbeleg für das Jahr " + jahresbeleg.Jahr.ToString() + " wurde erstellt.";
                dep.Beschreibung_2 = "";
                dep.Beschreibung_3 = "";
                //
                DepRow depRow = new DepRow();
                // A single row: Betrag as gross and net, Menge and Bezeichnung from the receipt,
                // price and rates 0, product -1.
                depRow.Aktion = CashRegisterDepRowAction.New;
                depRow.BetragBrutto = jahresbeleg.Betrag;
                depRow.BetragNetto = jahresbeleg.Betrag;
                depRow.Einzelpreis = 0;
                // The quantity comes from the receipt, while the unit price stays 0.
                depRow.Menge = jahresbeleg.Menge;
                depRow.ProduktName = jahresbeleg.Bezeichnung;
                depRow.ProduktNr = -1;
                depRow.Rabattbetrag = 0;
                depRow.Rabattsatz = 0;
                depRow.Steuerbetrag = 0;
                depRow.Steuersatz = 0;
                //
                dep.AddPosition(depRow);
                dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);

                //save new receipt entry
                if (dep.Save(ClsGlobal.cConfig.ConnectionString))
                {
                    // Saved on the configured connection string.
                    b = true;
                }
                else
                {
                    // Save failed.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }

            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::NewYerlyReceiptToDep(Jahresbeleg):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// The same yearly-receipt entry, saved through the caller's connection and transaction, so
        /// it commits or rolls back with the caller's work.
        /// </summary>
        public bool NewYearlyReceiptToDep(Jahresbeleg jahresbeleg, OleDbConnection conn, OleDbTransaction transaction)
        {
            //init local vars
            errorMessage = "";
            // false until the save succeeds.
            bool b = false;

            // Errors lead to false.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.New;
                // Same field mapping as the other overload.
                dep.BarRechnungNr = jahresbeleg.BarRechnungNr;
                dep.BelegBetragBrutto = jahresbeleg.Betrag;
                dep.BelegBetragNetto = jahresbeleg.Betrag;
                dep.BelegBetragUst = jahresbeleg.Betrag;
                // Scope Jahresbeleg.
                dep.Bereich = CashRegisterScope.Jahresbeleg;
                dep.DokumentDatum = jahresbeleg.ErstelltAm;
                // Year number as text.
                dep.DokumentNr = jahresbeleg.Jahr.ToString();
                dep.Kundenadresse = "";
                dep.KundenLand = "";
                dep.KundenName = "";
                dep.KundenNr = -1;
                dep.KundenOrt = "";
                dep.KundenPlz = "";
                // Running total from the receipt.
                dep.SummeAlleBarBelege = jahresbeleg.SummeAlleBarBelege;
                dep.UidNummer = "";
                // Bar.
                dep.Zahlungsart = CashRegisterPaymentType.Bar;
                dep.Beschreibung_1 = "Jahresbeleg für das Jahr " + jahresbeleg.Jahr.ToString() + " wurde erstellt.";
                dep.Beschreibung_2 = "";
                dep.Beschreibung_3 = "";
                //
                DepRow depRow = new DepRow();
                // One row with Betrag, as in the other overload.
                depRow.Aktion = CashRegisterDepRowAction.New;
                depRow.BetragBrutto = jahresbeleg.Betrag;
                depRow.BetragNetto = jahresbeleg.Betrag;
                depRow.Einzelpreis = 0;
                depRow.Menge = jahresbeleg.Menge;
                depRow.ProduktName = jahresbeleg.Bezeichnung;
                depRow.ProduktNr = -1;
                depRow.Rabattbetrag = 0;
                depRow.Rabattsatz = 0;
                depRow.Steuerbetrag = 0;
                depRow.Steuersatz = 0;
                //
                dep.AddPosition(depRow);
                // Rate 0 and gross Betrag go to HandleSteuerSatz.
                dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);

                //save new receipt entry
                if (dep.Save(conn, transaction))
                {
                    // Saved in the caller's transaction.
                    b = true;
                }
                else
                {
                    // Save failed.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }

            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::NewYerlyReceiptToDep(Jahresbeleg):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// Journals a monthly receipt, shaped like the yearly one but using MonatName as the
        /// document number and in the text. It saves through the configured connection string.
        /// </summary>
        public bool NewMonthlyReceiptToDep(Monatsbeleg monatsbeleg)
        {
            //init local vars
            errorMessage = "";
            // false until the save succeeds.
            bool b = false;

            // A null monatsbeleg ends in the catch.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.New;
                // Cash number from the receipt.
                dep.BarRechnungNr = monatsbeleg.BarRechnungNr;
                // Betrag fills gross, net and Ust.
                dep.BelegBetragBrutto = monatsbeleg.Betrag;
                dep.BelegBetragNetto = monatsbeleg.Betrag;
                dep.BelegBetragUst = monatsbeleg.Betrag;
                // Scope Monatsbeleg.
                dep.Bereich = CashRegisterScope.Monatsbeleg;
                dep.DokumentDatum = monatsbeleg.ErstelltAm;
                // The month name, not a number, is the document number.
                dep.DokumentNr = monatsbeleg.MonatName;
                dep.Kundenadresse = "";
                dep.KundenLand = "";
                dep.KundenName = "";
                dep.KundenNr = -1;
                dep.KundenOrt = "";
                dep.KundenPlz = "";
                // Running total from the receipt.
                dep.SummeAlleBarBelege = monatsbeleg.SummeAlleBarBelege;
                dep.UidNummer = "";
                // Bar.
                dep.Zahlungsart = CashRegisterPaymentType.Bar;
                // The month name is embedded as stored.
                dep.Beschreibung_1 = "Monatsbeleg für " + monatsbeleg.MonatName + " wurde erstellt.";
                dep.Beschreibung_2 = "";
                dep.Beschreibung_3 = "";
                //
                DepRow depRow = new DepRow();
                // A single row with Betrag, the receipt's quantity and name, and zero price and
                // rates.
                depRow.Aktion = CashRegisterDepRowAction.New;
                depRow.BetragBrutto = monatsbeleg.Betrag;
                depRow.BetragNetto = monatsbeleg.Betrag;
                depRow.Einzelpreis = 0;
                depRow.Menge = monatsbeleg.Menge;
                depRow.ProduktName = monatsbeleg.Bezeichnung;
                depRow.ProduktNr = -1;
                depRow.Rabattbetrag = 0;
                depRow.Rabattsatz = 0;
                depRow.Steuerbetrag = 0;
                depRow.Steuersatz = 0;
                //
                dep.AddPosition(depRow);
                // Registered with rate 0.
                dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);

                //save new receipt entry
                if (dep.Save(ClsGlobal.cConfig.ConnectionString))
                {
                    // Saved on its own connection string.
                    b = true;
                }
                else
                {
                    // Save failed.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }

            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::NewMonthlyReceiptToDep(Jahresbeleg):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// The monthly receipt again, saved through the caller's connection and transaction.
        /// </summary>
        public bool NewMonthlyReceiptToDep(Monatsbeleg monatsbeleg, OleDbConnection conn, OleDbTransaction transaction)
        {
            //init local vars
            errorMessage = "";
            // false until the save succeeds.
            bool b = false;

            // Errors lead to false.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.New;
                // Same mapping as the connection-string overload.
                dep.BarRechnungNr = monatsbeleg.BarRechnungNr;
                dep.BelegBetragBrutto = monatsbeleg.Betrag;
                dep.BelegBetragNetto = monatsbeleg.Betrag;
                dep.BelegBetragUst = monatsbeleg.Betrag;
                // Scope Monatsbeleg.
                dep.Bereich = CashRegisterScope.Monatsbeleg;
                dep.DokumentDatum = monatsbeleg.ErstelltAm;
                // Month name as the number.
                dep.DokumentNr = monatsbeleg.MonatName;
                dep.Kundenadresse = "";
                dep.KundenLand = "";
                dep.KundenName = "";
                dep.KundenNr = -1;
                dep.KundenOrt = "";
                dep.KundenPlz = "";
                // Running total from the receipt.
                dep.SummeAlleBarBelege = monatsbeleg.SummeAlleBarBelege;
                dep.UidNummer = "";
                dep.Zahlungsart = CashRegisterPaymentType.Bar;
                dep.Beschreibung_1 = "Monatsbeleg für " + monatsbeleg.MonatName + " wurde erstellt.";
                dep.Beschreibung_2 = "";
                dep.Beschreibung_3 = "";
                //
                DepRow depRow = new DepRow();
                // The single row.
                depRow.Aktion = CashRegisterDepRowAction.New;
                depRow.BetragBrutto = monatsbeleg.Betrag;
                depRow.BetragNetto = monatsbeleg.Betrag;
                depRow.Einzelpreis = 0;
                depRow.Menge = monatsbeleg.Menge;
                depRow.ProduktName = monatsbeleg.Bezeichnung;
                depRow.ProduktNr = -1;
                depRow.Rabattbetrag = 0;
                depRow.Rabattsatz = 0;
                depRow.Steuerbetrag = 0;
                depRow.Steuersatz = 0;
                //
                dep.AddPosition(depRow);
                // Rate 0 and gross Betrag.
                dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);

                //save new receipt entry
                if (dep.Save(conn, transaction))
                {
                    // Saved in the caller's transaction.
                    b = true;
                }
                else
                {
                    // Save failed.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }

            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::NewMonthlyReceiptToDep(Jahresbeleg):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        /// <summary>
        /// Journals the start receipt in the caller's transaction: all amounts 0, a single empty
        /// row, and the cash number and running total taken from the start receipt. The payment
        /// type is Bar.
        /// </summary>
        public bool InsertStartReceiptToDep(CashRegisterStartReceipt startReceipt, OleDbConnection conn, OleDbTransaction transaction)
        {
            //init local vars
            errorMessage = "";
            // false until the save succeeds.
            bool b = false;

            // A null startReceipt throws into the catch.
            try
            {
                //create new Dep object
                Dep dep = new Dep();

                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.New;
                // The start receipt's cash number.
                dep.BarRechnungNr = startReceipt.CashBillNr;
                // All three header amounts are 0.
                dep.BelegBetragBrutto = 0;
                dep.BelegBetragNetto = 0;
                dep.BelegBetragUst = 0;
                // Scope Startbeleg.
                dep.Bereich = CashRegisterScope.Startbeleg;
                // The receipt's creation date.
                dep.DokumentDatum = startReceipt.CreationDate;
                // No document number.
                dep.DokumentNr = "";
                dep.Kundenadresse = "";
                dep.KundenLand = "";
                dep.KundenName = "";
                dep.KundenNr = -1;
                dep.KundenOrt = "";
                dep.KundenPlz = "";
                // The running total recorded on the start receipt.
                dep.SummeAlleBarBelege = startReceipt.SumAllCashBills;
                dep.UidNummer = "";
                // Bar.
                dep.Zahlungsart = CashRegisterPaymentType.Bar;
                dep.Beschreibung_1 = "Startbeleg wurde erstellt.";
                dep.Beschreibung_2 = "";
                dep.Beschreibung_3 = "";
                //
                DepRow depRow = new DepRow();
                // The row is explicitly zero: quantity 0, empty name, product -1.
                depRow.Aktion = CashRegisterDepRowAction.New;
                depRow.BetragBrutto = 0;
                depRow.BetragNetto = 0;
                depRow.Einzelpreis = 0;
                depRow.Menge = 0;
                depRow.ProduktName = "";
                depRow.ProduktNr = -1;
                depRow.Rabattbetrag = 0;
                depRow.Rabattsatz = 0;
                depRow.Steuerbetrag = 0;
                depRow.Steuersatz = 0;
                //
                dep.AddPosition(depRow);
                // HandleSteuerSatz gets 0 and 0.
                dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);

                //save new receipt entry
                if (dep.Save(conn, transaction))
                {
                    // Saved in the transaction.
                    b = true;
                }
                else
                {
                    // Save failed.
                    b = false;
                    errorMessage = dep.ErrorMessage;
                }

            }
            catch (Exception err)
            {
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::InsertStartReceipt(CashRegisterStartReceipt):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);

                //store error
                errorMessage = ClsGlobal.ExpToString(err);

                //return false
                b = false;
            }

            //return success
            return b;
        }

        #region help functions
        /// <summary>
        /// Builds the base Dep for the bill-change methods from changedBill: Action Change, scope
        /// Rechnung, header taken from the bill, and one NoChange row per position, so that the
        /// comparison can retag rows. It catches its own errors and returns null after logging and
        /// showing them. The payment type is always None here.
        /// </summary>
        private Dep CreateDepObjectFromChangedBill(DocumentBill changedBill, string paymentType)
        {
            //init object
            Dep dep = new Dep();

            // Any exception in the casts or positions leads to the null return.
            try
            {
                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.Change;
                // Cash number and totals come from the changed bill.
                dep.BarRechnungNr = changedBill.CashBillNr;
                dep.BelegBetragBrutto = changedBill.TotalBruttoAmount;
                dep.BelegBetragNetto = changedBill.TotalNettoAmount;
                dep.BelegBetragUst = changedBill.TotalTaxAmount;
                // Scope Rechnung.
                dep.Bereich = CashRegisterScope.Rechnung;
                dep.DokumentDatum = changedBill.Date;
                dep.DokumentNr = changedBill.NumberCycle.ToString();
                // Customer fields come from the changed receiver.
                dep.Kundenadresse = ((ClsCustomer)changedBill.Receiver).Address;
                dep.KundenLand = ((ClsCustomer)changedBill.Receiver).Country;
                // Blank-name fallback to first and last name.
                if (((ClsCustomer)changedBill.Receiver).CustomerName.Trim().Length > 0)
                    dep.KundenName = ((ClsCustomer)changedBill.Receiver).CustomerName;
                else
                    dep.KundenName = ((ClsCustomer)changedBill.Receiver).FirstName + " " + ((ClsCustomer)changedBill.Receiver).LastName;
                dep.KundenNr = ((ClsCustomer)changedBill.Receiver).CustomerNr;
                dep.KundenOrt = ((ClsCustomer)changedBill.Receiver).Place;
                dep.KundenPlz = ((ClsCustomer)changedBill.Receiver).Zip;
                // Running total from the bill. ChangedBillToJournal replaces it afterwards.
                dep.SummeAlleBarBelege = changedBill.SumAllCashBills;
                dep.UidNummer = ((ClsCustomer)changedBill.Receiver).UIDNumber;
                // None regardless of the bill.
                dep.Zahlungsart = CashRegisterPaymentType.None;
                // Default first line, which both callers overwrite.
                dep.Beschreibung_1 = "Eine bestehende Rechnung wurde verändert.";
                dep.Beschreibung_2 = "";
                dep.Beschreibung_3 = "";
                //
                DepRow depRow;
                //
                foreach (DocumentTableRow dtr in changedBill.DocumentPositions)
                {
                    //create new dep-row for table
                    depRow = new DepRow();
                    //
                    depRow.Aktion = CashRegisterDepRowAction.NoChange;
                    // Rows start as NoChange. The comparison changes Action on the rows that
                    // differ.
                    depRow.BetragBrutto = dtr.PositionBruttoAmount;
                    depRow.BetragNetto = dtr.PositionNettoAmount;
                    depRow.Einzelpreis = dtr.PositionPrice;
                    depRow.Menge = dtr.PositionQuantity;
                    depRow.ProduktName = dtr.Name;
                    // The product number is the key used for all row matching.
                    depRow.ProduktNr = dtr.ProductNr;
                    depRow.Rabattbetrag = dtr.PositionRebatteAmount;
                    depRow.Rabattsatz = dtr.PositionRebattePercent;
                    depRow.Steuerbetrag = dtr.PositionTaxAmount;
                    depRow.Steuersatz = dtr.PositionTaxPercent;
                    //bill-entry in dep
                    dep.AddPosition(depRow);
                    // Each row is registered after being added.
                    dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);
                }
            }
            catch (Exception err)
            {
                //reset object
                dep = null;
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::CreateDepObjectFromChangedBill(DocumentBill, string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Also shows the error in a modal box, after logging it.
                System.Windows.Forms.MessageBox.Show("WriteDep::CreateDepObjectFromChangedBill(DocumentBill, string):\n" + ClsGlobal.ExpToString(err));
            }

            //return object
            return dep;
        }

        /// <summary>
        /// Builds the base Dep for ChangedCreditNoteToJournal: Action Change, scope Gutschrift,
        /// header from the note, one NoChange row per position. The customer name comes from
        /// CustomerName only, and the payment type and first line depend on IsBar. It returns null
        /// on error.
        /// </summary>
        private Dep CreateDepObjectFromChangedCreditNote(DocumentCreditNote changedCreditNote, string paymentType)
        {
            //init object
            Dep dep = new Dep();

            // Errors lead to a null return.
            try
            {
                //prepare properties for dep object
                dep.Aktion = CashRegisterAction.Change;
                // Cash number and totals from the changed note.
                dep.BarRechnungNr = changedCreditNote.CashBillNr;
                dep.BelegBetragBrutto = changedCreditNote.TotalBruttoAmount;
                dep.BelegBetragNetto = changedCreditNote.TotalNettoAmount;
                dep.BelegBetragUst = changedCreditNote.TotalTaxAmount;
                // Scope Gutschrift.
                dep.Bereich = CashRegisterScope.Gutschrift;
                dep.DokumentDatum = changedCreditNote.Date;
                dep.DokumentNr = changedCreditNote.NumberCycle.ToString();
                dep.Kundenadresse = ((ClsCustomer)changedCreditNote.Receiver).Address;
                dep.KundenLand = ((ClsCustomer)changedCreditNote.Receiver).Country;
                // No first-and-last-name fallback here, matching the raw name comparison in the
                // caller.
                dep.KundenName = ((ClsCustomer)changedCreditNote.Receiver).CustomerName;
                dep.KundenNr = ((ClsCustomer)changedCreditNote.Receiver).CustomerNr;
                dep.KundenOrt = ((ClsCustomer)changedCreditNote.Receiver).Place;
                dep.KundenPlz = ((ClsCustomer)changedCreditNote.Receiver).Zip;
                // Running total from the note.
                dep.SummeAlleBarBelege = changedCreditNote.SumAllCashBills;
                dep.UidNummer = ((ClsCustomer)changedCreditNote.Receiver).UIDNumber;
                //
                if (changedCreditNote.IsBar)
                {
                    // A cash credit note gives Bar and a "Bar-Gutschrift" first line.
                    dep.Zahlungsart = CashRegisterPaymentType.Bar;
                    dep.Beschreibung_1 = "Eine Bar-Gutschrift wurde geändert.";
                }
                else
                {
                    // Otherwise None and the "Unbar" text.
                    dep.Zahlungsart = CashRegisterPaymentType.None;
                    dep.Beschreibung_1 = "Eine Unbar-Gutschrift wurde geändert.";
                }
                //
                dep.Beschreibung_2 = "";
                // The third line is empty.
                dep.Beschreibung_3 = "";
                //
                DepRow depRow;
                //
                foreach (DocumentTableRow dtr in changedCreditNote.DocumentPositions)
                {
                    //create new dep-row for table
                    depRow = new DepRow();
                    //
                    depRow.Aktion = CashRegisterDepRowAction.NoChange;
                    // Rows start as NoChange.
                    depRow.BetragBrutto = dtr.PositionBruttoAmount;
                    depRow.BetragNetto = dtr.PositionNettoAmount;
                    depRow.Einzelpreis = dtr.PositionPrice;
                    depRow.Menge = dtr.PositionQuantity;
                    depRow.ProduktName = dtr.Name;
                    depRow.ProduktNr = dtr.ProductNr;
                    depRow.Rabattbetrag = dtr.PositionRebatteAmount;
                    depRow.Rabattsatz = dtr.PositionRebattePercent;
                    depRow.Steuerbetrag = dtr.PositionTaxAmount;
                    depRow.Steuersatz = dtr.PositionTaxPercent;
                    //credit-note-entry in dep
                    dep.AddPosition(depRow);
                    // Each row is registered after being added.
                    dep.HandleSteuerSatz(depRow.Steuersatz, depRow.BetragBrutto);
                }
            }
            catch (Exception err)
            {
                //reset object
                dep = null;
                //write error in the logfile
                ClsLog.Instance.LOG_ERR("WriteDep::CreateDepObjectFromChangedCreditNote(DocumentCreditNote, string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Shown in a modal box after logging.
                System.Windows.Forms.MessageBox.Show("WriteDep::CreateDepObjectFromChangedCreditNote(DocumentBill, string):\n" + ClsGlobal.ExpToString(err));
            }

            //return object
            return dep;
        }
        #endregion
    }
}

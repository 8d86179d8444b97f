/*
 * Archives signed cash-register receipts and their line items in the tables T_RksvDep and
 * T_RksvDepRows, reads them back by cash register number and AES key, and turns them into a DEP
 * export object. Writing goes through StoreReceipt, which validates the package and then, inside
 * the caller's transaction, inserts one header row and one row per position. Every path that
 * builds packages from the database runs a parameterized query on T_RksvDep, loads the matching
 * position rows in a second query and attaches them to each package by RksvDepNr, recalculating
 * amounts per position. Most public methods report failure through a null, false or empty result
 * plus the errMessage field, while database errors in several read helpers still propagate. The
 * month and year checks combine the last start receipt with a lookup on the exact closing second
 * of the period.
 */
using System;
using System.Data;
using System.Collections.Generic;
using JetOleDb;
using System.Linq;

using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Math.EC;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.X509;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml;
using System.Windows.Forms;

using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Crypto.Encodings;

namespace Calmeto.Rksv
{
    /// <summary>
    /// Class implementiert RKSV DEP (Datenerfassungsprotokoll) Modul.
    /// Das RKSV DEP Modul ist zuständig für das Archivieren der RKSV Belege und für den Export (im IC-Standard 2016 Format) .
    /// </summary>
    public class RksvDepModule
    {
        /// <summary>
        /// Holds the text of the last failure. Validation branches and catch blocks set it, but
        /// only the constructor clears it, so a non-empty value after a successful call can be left
        /// over from an earlier call on the same instance. IsMonthReceiptAvailable and
        /// IsYearReceiptAvailable query through a fresh instance, so the message they read reflects
        /// only the start-receipt lookup.
        /// </summary>
        protected string errMessage;
        /// <summary>
        /// Receives the QR representation of every receipt passed through the private ExportDEP.
        /// Entries are only appended in this class and never removed, so several exports on one
        /// instance accumulate in one list.
        /// </summary>
        private List<string> qrCodeList = new List<string>();
        /// <summary>
        /// Written twice by ResetAllRksvDepEntries. After that call it holds the affected-row count
        /// of the header delete, because the row-table count written first is overwritten.
        /// </summary>
        public long countOfDeletedEntries = 0;

        /// <summary>
        /// Konstruktor von RKSV DEP Modul.
        /// </summary>
        public RksvDepModule()
        {
            // An empty start value lets callers treat ErrMessage.Length > 0 as "an error was
            // recorded", which IsMonthReceiptAvailable and IsYearReceiptAvailable do on their
            // helper instance.
            errMessage = "";
        }

        /// <summary>
        /// Die Eigenschaft ErrMessage enthält die letzte Fehlermeldung.
        /// Ist die Länge der Eigenschaft größer als 0, dann ist diese Eigenschaft belegt und bezieht sich auf die letzte ausgeführte Aktion.
        /// Die Fehlermeldung kann Benutzerfreundlicher, in der anwendenden Software auszugeben, umstrukturiert werden.
        /// </summary>
        public string ErrMessage
        {
            get { return errMessage; }
        }

        /// <summary>
        /// Die Eigenschaft QrCodeList enthält Liste von allen Codes die bei der Abfrage der archivierten Daten gebildet wurden.
        /// </summary>
        public List<string> QrCodeList
        {
            // Returns the live list, not a snapshot, so callers see later additions from further
            // exports and can clear it themselves between exports.
            get { return qrCodeList; }
        }
        
        /// <summary>
        /// Methode speichert die Position der RKSV-Beleg im DEP-Verzeichnis. Die Methode dient als Zusatzfunktion zu den WORM-Verzeichnis. Die Methode ist für die spezielle Fälle wie z.B. Systemausfall von der Sicherheitseinrichtung vorgesehen.
        /// Bei Ausfall des WORM Verzeichnis oder der Sicherheitseinrichtung können die Belége für den Übergangszeitraum bei einer Sichereren Instanz archiviert und nach der Wiederherstellung aus dem DEP-Verzeichnis exportiert und im WORM-Verzeichnis abgelegt werden.
        /// </summary>
        /// <param name="receiptPackage">Enthält den Beleg zum archivieren</param>
        /// <param name="conn">Datenbankverbindungsobjekt</param>
        /// <param name="transaction">Transaktion</param>
        /// <returns>Liefert true wenn die Aktion erfolgreich ausgeführt wurde. False im Fehlerfall.</returns>
        public bool StoreReceipt(RksvReceiptPackage receiptPackage, OleDbConnection conn, OleDbTransaction transaction)
        {
            // The checks run in a fixed order. The first one that fails sets errMessage and
            // returns false before the database is touched. The connection itself is checked for
            // null only later, inside StoreReceiptToDb.
            if (receiptPackage == null)
            {
                errMessage = "StoreReceipt: ReceiptPackage ist ungültig (null)!";
                return false;
            }

            // An AES key of length zero is refused here. The key string is later used as a filter
            // column on every read, so a receipt stored under a different key string cannot be
            // found by those queries.
            if (receiptPackage.CashRegisterAesKeyBase64 == null || receiptPackage.CashRegisterAesKeyBase64.Length <= 0)
            {
                errMessage = "StoreReceipt: AES-Key ist ungültig (null oder leer)!";
                return false;
            }

            if (receiptPackage.KassenIdentNr <= 0)
            {
                errMessage = "StoreReceipt: Kassenidentifikationsnummer ist ungültig: " + receiptPackage.KassenIdentNr;
                return false;
            }

            if (receiptPackage.JwsCompactRepresentation == null)
            {
                errMessage = "StoreReceipt: Maschinenlesbarer-Code ist ungültig (null).";
                return false;
            }

            // Only the lower bound is enforced: a compact representation of, for example, 80
            // characters is rejected with its length in the message. Longer strings pass this
            // check.
            if (receiptPackage.JwsCompactRepresentation.Length < 100)
            {
                errMessage = "StoreReceipt: Maschinenlesbarer-Code ist ungültig. Die Länge soll zwischen 100 und 1000 Zeichen liegen. Aktuelle Länge: " + receiptPackage.JwsCompactRepresentation.Length;
                return false;
            }

            // Receipt number 1 is tied to the start receipt in both directions. A start receipt
            // must carry 1, and any other type carrying 1 is rejected. For example, a month
            // receipt with UniqueReceiptNr 1 fails here even though its type would pass the check
            // below.
            if (receiptPackage.TypeOfReceipt == RksvTypeOfReceipt.RKSV_START_BELEG)
            {
                if (receiptPackage.UniqueReceiptNr != 1)
                {
                    errMessage = "StoreReceipt: Der Beleg ist vom Typ ein Startbeleg aber die Beleg-Nr ist ungleich 1: " + receiptPackage.UniqueReceiptNr;
                    return false;
                }
            }
            else
            {
                if (receiptPackage.UniqueReceiptNr == 1)
                {
                    errMessage = "StoreReceipt: Der Beleg hat die Beleg-Nr 1. Die Nummer 1 ist nur für Startbelege reserviert. Aktuelle Type ist: " + receiptPackage.TypeOfReceipt.ToString();
                    return false;
                }
            }

            // The type check comes after the number rule, so a package with an unknown type and
            // number 1 reports the number error first.
            if (!CashBoxUtils.IsRksvBeleg(receiptPackage.TypeOfReceipt))
            {
                errMessage = "StoreReceipt: Beleg Type ist ungültig. Aktuelle Type: " + receiptPackage.TypeOfReceipt.ToString();
                return false;
            }

            // Persists the header and its positions on the caller's connection and transaction.
            // Committing or rolling back stays with the caller, including after a false result.
            return StoreReceiptToDb(receiptPackage, conn, transaction);
        }

        /// <summary>
        /// Methode liefert die letzen ausgefallenen Belege aus der Datenbank für den Export zum Sicherheitssystem (Apotheke, Rechenzentrum,...., falls das WORM-Verzeichnis versagt.
        /// </summary> 
        public List<RksvReceiptPackage> GetLastFailedReceipts(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, OleDbConnection conn, OleDbTransaction trans)
        {
            // Validation returns null with errMessage set. The transaction may be null, because it
            // is only handed on to the queries.
            if (cashRegisterAesKeyBase64 == null || cashRegisterAesKeyBase64.Length <= 0)
            {
                errMessage = "GetLastFailedReceipts: AES-Key ist ungültig (null oder leer)!";
                return null;
            }

            if (uniqueCashRegisterNr <= 0)
            {
                errMessage = "GetLastFailedReceipts: Kassenidentifikationsnummer ist ungültig: " + uniqueCashRegisterNr;
                return null;
            }

            if (conn == null)
            {
                errMessage = "GetLastFailedReceipts: Datenbankverbindungsobjekt ist ungültig (null)!";
                return null;
            }

            
            // Loads the latest outage period of this register. The object created here serves only
            // to call GetLastAusfallZeitpunkt and is replaced by its result. When that result is
            // null, control reaches the final return null without setting errMessage.
            RksvSeRegKasseAusfallZeitpunkt ausfallZeitpunkt = new RksvSeRegKasseAusfallZeitpunkt();
            ausfallZeitpunkt = ausfallZeitpunkt.GetLastAusfallZeitpunkt(uniqueCashRegisterNr, cashRegisterAesKeyBase64, conn, trans);
            if (ausfallZeitpunkt != null)
            {
                // This warning is only logged. The nested checks below decide the outcome
                // separately for the begin and the end timestamp.
                if (ausfallZeitpunkt.BeginnAusfall <= DateTime.MinValue || ausfallZeitpunkt.EndeAusfall <= DateTime.MinValue)
                    ClsLog.Instance.LOG_ERR($"RksvDepModule::GetLastFailedReceipts(...)::Warninng: both properties \'BeginAusfall\' and 'EndAusfall' have to be set. BeginnAusfall: {ausfallZeitpunkt.BeginnAusfall.ToString()}, EndeAusfall: {ausfallZeitpunkt.EndeAusfall.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                DateTime beginnAusfall = ausfallZeitpunkt.BeginnAusfall;
                DateTime endeAusfall = ausfallZeitpunkt.EndeAusfall;
                // A range query runs only when both timestamps lie after DateTime.MinValue. An
                // unset begin returns null with a begin message, and an unset end returns null
                // with an end message. Both cases are also logged.
                if (beginnAusfall > DateTime.MinValue)
                {
                    if (ausfallZeitpunkt.EndeAusfall > DateTime.MinValue)
                    {
                        endeAusfall = ausfallZeitpunkt.EndeAusfall;
                        bool desc = true;
                        // The receipts are fetched newest first because desc is true, with
                        // erstelltAm between the two timestamps inclusive. For example, an outage
                        // from 10:00 to 12:30 returns every entry of this register and key created
                        // in that window, including entries at exactly 10:00 and 12:30.
                        List<RksvReceiptPackage> failedReceiptPackages = GetStoredReceipts(uniqueCashRegisterNr, cashRegisterAesKeyBase64, beginnAusfall, endeAusfall, desc, conn, trans);
                        // A non-empty list is the only success result. An empty list and a null
                        // list both lead to null with the same errMessage; only the log text
                        // differs.
                        if (failedReceiptPackages != null && failedReceiptPackages.Count > 0)
                        {
                            return failedReceiptPackages;
                        }
                        else
                        {
                            if (failedReceiptPackages != null)
                            {
                                ClsLog.Instance.LOG_ERR($"RksvDepModule::GetLastFailedReceipts(...)::Failed receipts between BeginnAusfall and EndeAusfall can not be found!!! BeginnAusfall: {ausfallZeitpunkt.BeginnAusfall.ToString()}, EndeAusfall: {ausfallZeitpunkt.EndeAusfall.ToString()}, action will be canceled. Software error. Do not use the cash box!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                errMessage = $"GetLastFailedReceipts: Ausgefallene Belege im angegebenem Interval nicht gefunden!!! BeginnAusfall: {ausfallZeitpunkt.BeginnAusfall.ToString()}, EndeAusfall: {ausfallZeitpunkt.EndeAusfall.ToString()}. Die Aktion wird abgebrochen. Vor der weiteren Verwendung der Registrierkasse soll dieses Problem abgeklärt werden!!!";
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR($"RksvDepModule::GetLastFailedReceipts(...)::Failed receipts between BeginnAusfall and EndeAusfall can not be found!!! BeginnAusfall: {ausfallZeitpunkt.BeginnAusfall.ToString()}, EndeAusfall: {ausfallZeitpunkt.EndeAusfall.ToString()}, the list of failed packages is null!!! Action will be canceled. Software error. Do not use the cash box!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                errMessage = $"GetLastFailedReceipts: Ausgefallene Belege im angegebenem Interval nicht gefunden!!! BeginnAusfall: {ausfallZeitpunkt.BeginnAusfall.ToString()}, EndeAusfall: {ausfallZeitpunkt.EndeAusfall.ToString()}. Die Aktion wird abgebrochen. Vor der weiteren Verwendung der Registrierkasse soll dieses Problem abgeklärt werden!!!";
                            }
                            return null;
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR($"RksvDepModule::GetLastFailedReceipts(...)::\'EndeAusfall\' is not set. EndeAusfall: {ausfallZeitpunkt.EndeAusfall.ToString()}, action will be canceled. Software error. Do not use the cash box!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        errMessage = $"GetLastFailedReceipts: Ende des Ausfalles wurde nicht gesetzt. EndeAusfall: {ausfallZeitpunkt.EndeAusfall.ToString()}. Die Aktion wird abgebrochen. Vor der weiteren Verwendung der Registrierkasse soll dieses Problem abgeklärt werden!!!";
                        return null;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR($"RksvDepModule::GetLastFailedReceipts(...)::\'BeginnAusfall\' is not set. BeginnAusfall: {ausfallZeitpunkt.BeginnAusfall.ToString()}. Action will be canceled. Software error. Do not use the cash box!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    errMessage = $"GetLastFailedReceipts: Beginn des Ausfalles wurde nicht gesetzt. BeginnAusfall: {ausfallZeitpunkt.BeginnAusfall.ToString()}. Die Aktion wird abgebrochen. Vor der weiteren Verwendung der Registrierkasse soll dieses Problem abgeklärt werden!!!";
                    return null;
                }
            }
            // Reached when GetLastAusfallZeitpunkt returned null. The caller then gets null while
            // ErrMessage may still hold an older text.
            return null;
        }


        /// <summary>
        /// Liefert die Ergebnisse der archivierten Datenbelege ab von startDate bis endDate.
        /// </summary>
        /// <param name="uniqueCashRegisterNr">Eindeutige Kassa-Registrier-Nr.</param>
        /// <param name="cashRegisterAesKeyBase64">AES-Key</param>
        /// <param name="startDate">Datum+Zeit ab wann die Ergebnisse geliefert werden sollen</param>
        /// <param name="endDate">Datum+Zeit bis wann die Ergebnisse geliefert werden sollen</param>
        /// <param name="desc">True, wenn die Anzahl der Belege im absteigender Reihenfolge geliefert werden sollen, false - im aufsteigender Reihenfolge.</param>
        /// <param name="connectionString">Zeichenfolge für die Datenbankverbindung</param>
        /// <returns>RksvReceiptPackage Liste</returns>
        public List<RksvReceiptPackage> GetStoredReceipts(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, DateTime startDate, DateTime endDate, bool desc, string connectionString)
        {
           
            // The whitespace-only key is refused here through Trim, unlike the plain length checks
            // in the single-receipt methods. Dates are refused only when they equal
            // DateTime.MinValue exactly. A start after the end is refused, and equal start and end
            // are allowed, which selects entries created in that exact instant.
            if (cashRegisterAesKeyBase64 == null || cashRegisterAesKeyBase64.Trim().Length <= 0)
            {
                errMessage = "GetStoredReceipts: AES-Key ist ungültig (null oder leer)!";
                return null;
            }

            if (uniqueCashRegisterNr <= 0)
            {
                errMessage = "GetStoredReceipts: Kassenidentifikationsnummer ist ungültig: " + uniqueCashRegisterNr;
                return null;
            }

            if (startDate == DateTime.MinValue)
            {
                errMessage = "GetStoredReceipts: Startdatum ist ungültig: " + startDate.ToString();
                return null;
            }

            if (endDate == DateTime.MinValue)
            {
                errMessage = "GetStoredReceipts: Enddatum ist ungültig: " + endDate.ToString();
                return null;
            }

            if (startDate > endDate)
            {
                errMessage = "GetStoredReceipts: Datumsbereich ist ungültig. Startdatum ist größer als Enddatum. Startdatum: " + startDate.ToString() + ", Enddatum: " + endDate.ToString();
                return null;
            }

            // The private overload takes desc before the dates, unlike the connection-based
            // overload used further down. It opens its own connection from
            // ClsGlobal.cConfig.ConnectionString and closes it before returning.
            return GetStoredReceiptPackagesFromDb(uniqueCashRegisterNr, cashRegisterAesKeyBase64, desc, startDate, endDate, connectionString);

        }

        /// <summary>
        /// Liefert die Ergebnisse der archivierten Datenbelege ab von startDate bis endDate.
        /// </summary>
        /// <param name="uniqueCashRegisterNr">Eindeutige Kassa-Registrier-Nr.</param>
        /// <param name="cashRegisterAesKeyBase64">AES-Key</param>
        /// <param name="startDate">Datum+Zeit ab wann die Ergebnisse geliefert werden sollen</param>
        /// <param name="endDate">Datum+Zeit bis wann die Ergebnisse geliefert werden sollen</param>
        /// <param name="desc">True, wenn die Anzahl der Belege im absteigender Reihenfolge geliefert werden sollen, false - im aufsteigender Reihenfolge.</param>
        /// <param name="conn">Datenbankverbindungsobjekt</param>
        /// <param name="trans">Transaktion</param>
        /// <returns>RksvReceiptPackage Liste</returns>
        public List<RksvReceiptPackage> GetStoredReceipts(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, DateTime startDate, DateTime endDate, bool desc, OleDbConnection conn, OleDbTransaction trans)
        {
            // Same validation as the connection-string overload, followed by a null check on the
            // connection, because the caller's connection and transaction are used as they are.
            if (cashRegisterAesKeyBase64 == null || cashRegisterAesKeyBase64.Trim().Length <= 0)
            {
                errMessage = "GetStoredReceipts: AES-Key ist ungültig (null oder leer)!";
                return null;
            }

            if (uniqueCashRegisterNr <= 0)
            {
                errMessage = "GetStoredReceipts: Kassenidentifikationsnummer ist ungültig: " + uniqueCashRegisterNr;
                return null;
            }

            if (startDate == DateTime.MinValue)
            {
                errMessage = "GetStoredReceipts: Startdatum ist ungültig: " + startDate.ToString();
                return null;
            }

            if (endDate == DateTime.MinValue)
            {
                errMessage = "GetStoredReceipts: Enddatum ist ungültig: " + endDate.ToString();
                return null;
            }

            if (startDate > endDate)
            {
                errMessage = "GetStoredReceipts: Datumsbereich ist ungültig. Startdatum ist größer als Enddatum. Startdatum: " + startDate.ToString() + ", Enddatum: " + endDate.ToString();
                return null;
            }

            if (conn == null)
            {
                errMessage = "GetStoredReceipts: Datenbankverbindungsobjekt ist ungültig (null)!";
                return null;
            }



            // The result list keeps the order chosen by desc, so callers such as
            // GetLastFailedReceipts get the highest rksvDepNr first.
            return GetStoredReceiptPackagesFromDb(uniqueCashRegisterNr, cashRegisterAesKeyBase64, startDate, endDate, desc, conn, trans);
        }

        /// <summary>
        /// Liefert einen Beleg aus der Datenbank wenn der Beleg mit der gleichen Beleg-Nr exitiert.
        /// </summary>
        /// <param name="uniqueCashRegisterNr">Eindeutige Kassa-Registrier-Nr.</param>
        /// <param name="cashRegisterAesKeyBase64">AES-Key</param>
        /// <param name="uniqueReceiptNr">Beleg-Nummer nach die in der DEP (und WORM) Verzeichnis abgefragt wird</param>
        /// <param name="connectionString">Datenbank-Zeichenfolge</param>
        /// <returns>RksvReceiptPackage</returns>
        public RksvReceiptPackage GetStoredReceipt(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, long uniqueReceiptNr, string connectionString)
        {
            // Returns null with errMessage for an empty key, a register number of zero or less, or
            // a receipt number of zero or less. Otherwise it reads on a connection it obtains from
            // the configured connection string.
            if (cashRegisterAesKeyBase64 == null || cashRegisterAesKeyBase64.Length <= 0)
            {
                errMessage = "GetStoredReceipt: AES-Key ist ungültig (null oder leer)!";
                return null;
            }

            if (uniqueCashRegisterNr <= 0)
            {
                errMessage = "GetStoredReceipt: Kassenidentifikationsnummer ist ungültig: " + uniqueCashRegisterNr;
                return null;
            }

            if (uniqueReceiptNr <= 0)
            {
                errMessage = "GetStoredReceipt: Beleg-Nr ist ungültig: " + uniqueReceiptNr;
                return null;
            }

            // The query has no TOP and sorts descending. GetStoredReceiptPackageFromDb overwrites
            // its result with every row read, so when several entries match, the returned package
            // is the last row yielded, which is the one with the smallest rksvDepNr.
            string sqlString = "SELECT * FROM T_RksvDep WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64 = @cashRegisterAesKeyBase64 AND uniqueReceiptNr=@uniqueReceiptNr ORDER BY rksvDepNr DESC";
            OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
            // The read runs inside a transaction begun here, which is committed below and belongs
            // entirely to this method.
            OleDbTransaction transaction = conn.BeginTransaction();

            OleDbCommand cmd = new OleDbCommand(sqlString, conn);
           
            cmd.Transaction = transaction;
            // OleDb binds parameters by position, not by name, so these Add calls must stay in the
            // order in which the placeholders appear in sqlString.
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashRegisterNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));
            cmd.Parameters.Add(new OleDbParameter("@uniqueReceiptNr", uniqueReceiptNr));

            // If no entry matches, an unfilled RksvReceiptPackage comes back rather than null.
            // Null is returned only when the read threw, and in that case errMessage holds the
            // exception message.
            RksvReceiptPackage receiptPackage = GetStoredReceiptPackageFromDb(sqlString, uniqueCashRegisterNr, cashRegisterAesKeyBase64, cmd, conn, transaction);
            // The commit follows the read because the reader ran inside this transaction. The
            // connection is closed only afterwards, once the package fields have already been
            // filled from the reader.
            transaction.Commit();

            cmd.Dispose();
            conn.Close();
            conn.Dispose();

            return receiptPackage;
        }

        /// <summary>
        /// Liefert einen Beleg aus der Datenbank wenn der Beleg mit der gleichen Beleg-Nr exitiert.
        /// </summary>
        /// <param name="uniqueCashRegisterNr">Eindeutige Kassa-Registrier-Nr.</param>
        /// <param name="cashRegisterAesKeyBase64">AES-Key</param>
        /// <param name="uniqueReceiptNr">Beleg-Nummer nach die in der DEP (und WORM) Verzeichnis abgefragt wird</param>
        /// <param name="conn">Datenbankverbindungsobjekt</param>
        /// <param name="trans">Transaktionsobjekt</param>
        /// <returns>RksvReceiptPackage</returns>
        public RksvReceiptPackage GetStoredReceipt(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, long uniqueReceiptNr, OleDbConnection conn, OleDbTransaction trans)
        {
            // Same validation as the connection-string overload plus a null check on the
            // connection. The caller's transaction is used and not committed here.
            if (cashRegisterAesKeyBase64 == null || cashRegisterAesKeyBase64.Length <= 0)
            {
                errMessage = "GetStoredReceipt: AES-Key ist ungültig (null oder leer)!";
                return null;
            }

            if (uniqueCashRegisterNr <= 0)
            {
                errMessage = "GetStoredReceipt: Kassenidentifikationsnummer ist ungültig: " + uniqueCashRegisterNr;
                return null;
            }

            if (uniqueReceiptNr <= 0)
            {
                errMessage = "GetStoredReceipt: Beleg-Nr ist ungültig: " + uniqueReceiptNr;
                return null;
            }

            if (conn == null)
            {
                errMessage = "GetStoredReceipt: Datenbankverbindungsobjekt ist ungültig (null)!";
                return null;
            }

            // Same query and same last-row-wins result as the overload above, so with several
            // matches the entry with the smallest rksvDepNr is returned.
            string sqlString = "SELECT * FROM T_RksvDep WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64 = @cashRegisterAesKeyBase64 AND uniqueReceiptNr=@uniqueReceiptNr ORDER BY rksvDepNr DESC";
            OleDbCommand cmd = new OleDbCommand(sqlString, conn);
            cmd.Transaction = trans;
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashRegisterNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));
            cmd.Parameters.Add(new OleDbParameter("@uniqueReceiptNr", uniqueReceiptNr));

            RksvReceiptPackage receiptPackage = GetStoredReceiptPackageFromDb(sqlString, uniqueCashRegisterNr, cashRegisterAesKeyBase64, cmd, conn, trans);

         
            cmd.Dispose();
            return receiptPackage;
        }

        /// <summary>
        /// Liefert den letzten archivierten Startbeleg (RKSV_START_BELEG).
        /// </summary>
        /// <param name="connectionString">Datenbanverbindungszeichenfolge</param>
        /// <returns>RksvReceiptPackage</returns>
        public RksvReceiptPackage GetLastStoredStartReceipt(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, string connectionString)
        {
            // Obtains a connection from the configured connection string, runs the
            // transaction-based overload inside a transaction of its own, then commits and closes.
            // Input validation happens only in that overload.
            OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
            OleDbTransaction transaction = conn.BeginTransaction();

            // A null result caused by invalid input or a read error still reaches the commit and
            // the close below, so this wrapper's connection is always released on the paths that
            // return.
            RksvReceiptPackage receiptPackage = GetLastStoredStartReceipt(uniqueCashRegisterNr, cashRegisterAesKeyBase64, conn, transaction);

            transaction.Commit();

            conn.Close();
            conn.Dispose();

            return receiptPackage;
        }

        /// <summary>
        /// Liefert den letzten archivierten Startbeleg (RKSV_START_BELEG).
        /// </summary>
        /// <param name="uniqueCashRegisterNr">Eindeutige Kassen_Identifikations_Nr</param>
        /// <param name="cashRegisterAesKeyBase64">AESKey</param>
        /// <param name="conn">Datenbankverbindungsobjekt</param>
        /// <param name="transaction">Transaktions</param>
        /// <returns>GetLastStoredStartReceipt</returns>
        public RksvReceiptPackage GetLastStoredStartReceipt(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Returns null with errMessage for an empty key, a register number of zero or less, or
            // a null connection.
            if (cashRegisterAesKeyBase64 == null || cashRegisterAesKeyBase64.Length <= 0)
            {
                errMessage = "GetLastStoredStartReceipt: AES-Key ist ungültig (null oder leer)!";
                return null;
            }

            if (uniqueCashRegisterNr <= 0)
            {
                errMessage = "GetLastStoredStartReceipt: Kassenidentifikationsnummer ist ungültig: " + uniqueCashRegisterNr;
                return null;
            }

            if (conn == null)
            {
                errMessage = "GetLastStoredReceipt: Datenbankverbindungsobjekt ist ungültig (null)!";
                return null;
            }

            // TOP 1 with descending rksvDepNr picks the start receipt inserted last, because
            // rksvDepNr is the identity value read back after every insert. If no start receipt
            // exists, an unfilled package comes back rather than null. This is why callers test
            // TypeOfReceipt and UniqueReceiptNr on the result.
            string sqlString = "SELECT TOP 1 * FROM T_RksvDep WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 AND typeOfReceipt=@typeOfReceipt ORDER BY rksvDepNr DESC";
            OleDbCommand cmd = new OleDbCommand(sqlString, conn);

            cmd.Transaction = transaction;
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashRegisterNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));
            cmd.Parameters.Add(new OleDbParameter("@typeOfReceipt", (int)RksvTypeOfReceipt.RKSV_START_BELEG));

            RksvReceiptPackage receiptPackage = GetStoredReceiptPackageFromDb(sqlString, uniqueCashRegisterNr, cashRegisterAesKeyBase64, cmd, conn, transaction);

            return receiptPackage;
        }

        /// <summary>
        /// Liefert den letzten Beleg unabhängig von der Type.
        /// </summary>
        /// <param name="uniqueCashRegisterNr">Eindeutige Kassen_Identifikations_Nr</param>
        /// <param name="cashRegisterAesKeyBase64">AESKey</param>
        /// <param name="conn">Datenbankverbindungsobjekt</param>
        /// <param name="transaction">Transaktions</param>
        /// <returns>RksvReceiptPackage</returns>
        public RksvReceiptPackage GetLastStoredReceipt(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Returns null with errMessage for an empty key, a register number of zero or less, or
            // a null connection.
            if (cashRegisterAesKeyBase64 == null || cashRegisterAesKeyBase64.Length <= 0)
            {
                errMessage = "GetLastStoredReceipt: AES-Key ist ungültig (null oder leer)!";
                return null;
            }

            if (uniqueCashRegisterNr <= 0)
            {
                errMessage = "GetLastStoredReceipt: Kassenidentifikationsnummer ist ungültig: " + uniqueCashRegisterNr;
                return null;
            }

            if (conn == null)
            {
                errMessage = "GetLastStoredReceipt: Datenbankverbindungsobjekt ist ungültig (null)!";
                return null;
            }

            // The latest entry of this register and key regardless of type, again selected by the
            // highest rksvDepNr.
            string sqlString = "SELECT TOP 1 * FROM T_RksvDep WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 ORDER BY rksvDepNr DESC";
            OleDbCommand cmd = new OleDbCommand(sqlString, conn);

            cmd.Transaction = transaction;
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashRegisterNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));
            
            RksvReceiptPackage receiptPackage = GetStoredReceiptPackageFromDb(sqlString, uniqueCashRegisterNr, cashRegisterAesKeyBase64, cmd, conn, transaction);

            cmd.Dispose();

            return receiptPackage;
        }
        /// <summary>
        /// Funktion prüft ob der Beleg-e-Nr. vorher auf den letzten Beleg ein Abfrage-Sicherheitseinrichtung-Fehler-Beleg vorhanden ist (umgekehrte Reihenfolge der letzen gespeicherten Belege bis zum Fehlerbeleg). Wenn für die Belége ein Fehlerbeleg nicht exisitiert dann false ansonsten true.
        /// </summary>
        /// <returns></returns>
        public bool IsLastReceiptCreatedWithDemagedSecurityDevice(int cashRegisterUniqueNr, string base64AesKey, out bool errorOccured, OleDbConnection conn, OleDbTransaction transaction)
        {
            // errorOccured separates invalid input, which gives true with a false result, from a
            // real negative answer, which gives false with a false result. Callers have to check
            // it before trusting the return value.
            errorOccured = false;
            if (base64AesKey == null || base64AesKey.Length <= 0)
            {
                errMessage = "IsLastReceiptCreatedWithDemagedSecurityDevice: AES-Key ist ungültig (null oder leer)!";
                errorOccured = true;
                return false;
            }

            if (cashRegisterUniqueNr <= 0)
            {
                errMessage = "IsLastReceiptCreatedWithDemagedSecurityDevice: Kassenidentifikationsnummer ist ungültig: " + cashRegisterUniqueNr;
                errorOccured = true;
                return false;
            }

            if (conn == null)
            {
                errMessage = "IsLastReceiptCreatedWithDemagedSecurityDevice: Datenbankverbindungsobjekt ist ungültig (null)!";
                errorOccured = true;
                return false;
            }

            // The same single-row query as GetLastStoredReceipt: the entry with the highest
            // rksvDepNr for this register and key.
            string sqlString = "SELECT TOP 1 * FROM T_RksvDep WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 ORDER BY rksvDepNr DESC";
            OleDbCommand cmd = new OleDbCommand(sqlString, conn);

            cmd.Transaction = transaction;
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", cashRegisterUniqueNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", base64AesKey));

            RksvReceiptPackage receiptPackage = GetStoredReceiptPackageFromDb(sqlString, cashRegisterUniqueNr, base64AesKey, cmd, conn, transaction);


            cmd.Dispose();

            // The answer is the damage flag of the newest entry. When no entry exists, the
            // unfilled package from the helper is inspected, so the result is that object's
            // default flag value.
            if (receiptPackage.IsMachineCodeSecDeviceWasDamaged)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Funktion prüft ob der Beleg vor dem letzen Beleg mit dem Abfrage-Sicherheitseinrichtung-Fehler-Beleg gegeben ist (umgekehrte Reihenfolge der letzen gespeicherten Belege bis zum Fehlerbeleg). Wenn der Beleg exisitiert dann true ansonsten false.
        /// </summary>
        /// <returns></returns>
        public bool IsNextToLastReceiptCreatedWithDemagedSecurityDevice(int cashRegisterUniqueNr, string base64AesKey, out bool errorOccured, OleDbConnection conn, OleDbTransaction transaction)
        {
            // errorOccured is set to true together with a false result for the three input checks
            // below, exactly as in IsLastReceiptCreatedWithDemagedSecurityDevice.
            errorOccured = false;
            if (base64AesKey == null || base64AesKey.Length <= 0)
            {
                errMessage = "IsNextToLastReceiptCreatedWithDemagedSecurityDevice: AES-Key ist ungültig (null oder leer)!";
                errorOccured = true;
                return false;
            }

            if (cashRegisterUniqueNr <= 0)
            {
                errMessage = "IsNextToLastReceiptCreatedWithDemagedSecurityDevice: Kassenidentifikationsnummer ist ungültig: " + cashRegisterUniqueNr;
                errorOccured = true;
                return false;
            }

            if (conn == null)
            {
                errMessage = "IsNextToLastReceiptCreatedWithDemagedSecurityDevice: Datenbankverbindungsobjekt ist ungültig (null)!";
                errorOccured = true;
                return false;
            }

            // TOP 2 with descending rksvDepNr yields the newest entry at index 0 and the one
            // before it at index 1. The list helper returns the rows in reader order.
            string sqlString = "SELECT TOP 2 * FROM T_RksvDep WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 ORDER BY rksvDepNr DESC";
            OleDbCommand cmd = new OleDbCommand(sqlString, conn);

            cmd.Transaction = transaction;
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", cashRegisterUniqueNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", base64AesKey));

            List<RksvReceiptPackage> receiptPackages = GetStoredReceiptPackagesFromDb(sqlString, cashRegisterUniqueNr, base64AesKey, cmd, conn, transaction);


            cmd.Dispose();

            errorOccured = false;
            // With exactly two entries, the answer is true only for the pattern newest intact and
            // previous damaged. For example, [intact, damaged] gives true, while [damaged,
            // damaged] and [intact, intact] both give false, in each case with errorOccured false.
            if (receiptPackages != null && receiptPackages.Count == 2)
            {


                // Der erste Beleg soll eine bestimmte Inhaltliche Kriterien erfüllen (wenn nicht, Fehler)
                // Sozusagen eine Plausibilitätsprüfung.

                if (receiptPackages[0] != null && receiptPackages[1] != null)
                {
                    if (receiptPackages[0].IsMachineCodeSecDeviceWasDamaged == false && receiptPackages[1].IsMachineCodeSecDeviceWasDamaged == true)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                { 
                    errorOccured = true;
                    return true; 
                }
            }
            else
            if (receiptPackages.Count == 0 || receiptPackages.Count == 1)
            {
                errorOccured = false;
                return false;
            }
            else
            {
                errorOccured = true;
                return true;
            }
        }

        /// <summary>
        /// Methode ruft den gespeicherten Monatsbeleg im Interval des aktuellen Monats ab.
        /// </summary>
        /// <param name="year">Das Jahr von welchem der Beleg abgefragt werden soll</param>
        /// <param name="month">Der Monat von welchem der Beleg abgefragt werden soll</param>
        /// <param name="uniqueCashRegisterNr">Eindeutige Kassen_Identifikationsnummer</param>
        /// <param name="cashRegisterAesKeyBase64">AESKey</param>
        /// <param name="rksvResultInfo"></param>
        /// <param name="conn">Datenbankverbindungsobjekt</param>
        /// <param name="transaction">Transaktion</param>
        /// <returns>RksvReceiptPackage</returns>
        public RksvReceiptPackage GetStoredMonthReceipt(int year, int month, int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, RksvResultInfo rksvResultInfo, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Years up to and including 2015 are refused. rksvResultInfo is dereferenced on every
            // failure path, so it must not be null.
            if (year <= 2015)
            {
                errMessage = "GetStoredMonthReceipt: Monatsbeleg kann nicht abgefragt werden! Die Angabe des Jahres ist ungültig. Jahr: " + year;
                rksvResultInfo.SetError("GetStoredMonthReceipt: Monatsbeleg kann nicht abgefragt werden! Die Angabe des Jahres ist ungültig. Jahr: " + year);
                return null;
            }

            // Accepted months run from 1 to 11. Any value outside that range returns null and
            // records the month in both error outputs.
            if (month < 1 || month > 11)
            {
                errMessage = "GetStoredMonthReceipt: Monatsbeleg kann nicht abgefragt werden! Die Angabe des Monats ist ungültig. Monat: " + month;
                rksvResultInfo.SetError("GetStoredMonthReceipt: Monatsbeleg kann nicht abgefragt werden! Die Angabe des Monats ist ungültig. Monat: " + month);
                return null;
            }

            if (cashRegisterAesKeyBase64 == null || cashRegisterAesKeyBase64.Length <= 0)
            {
                errMessage = "GetStoredMonthReceipt: AES-Key ist ungültig (null oder leer)!";
                rksvResultInfo.SetError("GetStoredMonthReceipt: AES-Key ist ungültig (null oder leer)!");
                return null;
            }

            if (uniqueCashRegisterNr <= 0)
            {
                errMessage = "GetStoredMonthReceipt: Kassenidentifikationsnummer ist ungültig: " + uniqueCashRegisterNr;
                rksvResultInfo.SetError("GetStoredMonthReceipt: Kassenidentifikationsnummer ist ungültig: " + uniqueCashRegisterNr);
                return null;
            }

            if (conn == null)
            {
                errMessage = "GetStoredMonthReceipt: Datenbankverbindungsobjekt ist ungültig (null)!";
                rksvResultInfo.SetError("GetStoredMonthReceipt: Datenbankverbindungsobjekt ist ungültig (null)!");
                return null;
            }

            // The lookup key is the last second of the requested month. For example, year 2024 and
            // month 2 give 2024-02-29 23:59:59, because DaysInMonth accounts for the leap year. A
            // month receipt matches only if its stored zeitbereich equals this value exactly, to
            // the second.
            DateTime date = new DateTime(year, month, DateTime.DaysInMonth(year, month),23,59,59);

            string sqlString = "SELECT TOP 1 * FROM T_RksvDep WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 AND typeOfReceipt=@typeOfReceipt AND zeitbereich=@zeitbereich AND uniqueReceiptNr > @uniqueReceiptNr ORDER BY rksvDepNr DESC";
            OleDbCommand cmd = new OleDbCommand(sqlString, conn);

            cmd.Transaction = transaction;
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashRegisterNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));
            cmd.Parameters.Add(new OleDbParameter("@typeOfReceipt", (int)RksvTypeOfReceipt.RKSV_MONATS_BELEG));
            cmd.Parameters.Add(new OleDbParameter("@zeitbereich", date));
            // The condition uniqueReceiptNr > 1 keeps the start receipt, which always carries
            // number 1, out of the match.
            cmd.Parameters.Add(new OleDbParameter("@uniqueReceiptNr", 1));

            // With no match the helper returns an unfilled package rather than null, so callers
            // must inspect its fields to tell "not found" from a hit.
            RksvReceiptPackage receiptPackage = GetStoredReceiptPackageFromDb(sqlString, uniqueCashRegisterNr, cashRegisterAesKeyBase64, cmd, conn, transaction);

          
            cmd.Dispose();
            return receiptPackage;
        }

        /// <summary>
        /// Methode ruft den gespeicherten Jahresbeleg im Interval des aktuellen Jahres ab.
        /// </summary>
        /// <param name="year">Das Jahr von welchem der Beleg abgefragt werden soll</param>
        /// <param name="uniqueCashRegisterNr">Eindeutige Kassen_Identifikationsnummer</param>
        /// <param name="cashRegisterAesKeyBase64">AESKey</param>
        /// <param name="rksvResultInfo"></param>
        /// <param name="conn">Datenbankverbindungsobjekt</param>
        /// <param name="transaction">Transaktion</param>
        /// <returns>RksvReceiptPackage</returns>
        public RksvReceiptPackage GetStoredYearReceipt(int year, int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, RksvResultInfo rksvResultInfo, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Years up to and including 2015 are refused. As in the month variant, rksvResultInfo
            // must not be null because every failure path writes to it.
            if (year <= 2015)
            {
                errMessage = "GetStoredYearReceipt: Jahresbeleg kann nicht abgefragt werden! Die Angabe des Jahres ist ungültig. Jahr: " + year;
                rksvResultInfo.SetError("GetStoredYearReceipt: Jahresbeleg kann nicht abgefragt werden! Die Angabe des Jahres ist ungültig. Jahr: " + year);
                return null;
            }

            if (cashRegisterAesKeyBase64 == null || cashRegisterAesKeyBase64.Length <= 0)
            {
                errMessage = "GetStoredYearReceipt: AES-Key ist ungültig (null oder leer)!";
                rksvResultInfo.SetError("GetStoredYearReceipt: AES-Key ist ungültig (null oder leer)!");
                return null;
            }

            if (uniqueCashRegisterNr <= 0)
            {
                errMessage = "GetStoredYearReceipt: Kassenidentifikationsnummer ist ungültig: " + uniqueCashRegisterNr;
                rksvResultInfo.SetError("GetStoredYearReceipt: Kassenidentifikationsnummer ist ungültig: " + uniqueCashRegisterNr);
                return null;
            }

            if (conn == null)
            {
                errMessage = "GetStoredYearReceipt: Datenbankverbindungsobjekt ist ungültig (null)!";
                rksvResultInfo.SetError("GetStoredYearReceipt: Datenbankverbindungsobjekt ist ungültig (null)!");
                return null;
            }

            // The key is always 31 December at 23:59:59 of the given year, for example 2024-12-31
            // 23:59:59 for 2024, compared for exact equality with the stored zeitbereich.
            DateTime date = new DateTime(year, 12, 31, 23, 59, 59);

            string sqlString = "SELECT TOP 1 * FROM T_RksvDep WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 AND typeOfReceipt=@typeOfReceipt AND zeitbereich=@zeitbereich AND uniqueReceiptNr > @uniqueReceiptNr ORDER BY rksvDepNr DESC";
            OleDbCommand cmd = new OleDbCommand(sqlString, conn);

            cmd.Transaction = transaction;
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashRegisterNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));
            cmd.Parameters.Add(new OleDbParameter("@typeOfReceipt", (int)RksvTypeOfReceipt.RKSV_JAHRES_BELEG));
            cmd.Parameters.Add(new OleDbParameter("@zeitbereich", date));
            cmd.Parameters.Add(new OleDbParameter("@uniqueReceiptNr", 1));

            RksvReceiptPackage receiptPackage = GetStoredReceiptPackageFromDb(sqlString, uniqueCashRegisterNr, cashRegisterAesKeyBase64, cmd, conn, transaction);

            cmd.Dispose();
            return receiptPackage;
        }

        /// <summary>
        /// Reset to false at the start of each IsMonthReceiptAvailable and IsYearReceiptAvailable
        /// call. It becomes true only when the check ran without error and found no receipt for the
        /// period. It has to be read right after the call it belongs to.
        /// </summary>
        public bool IsMonthOrYearReceiptNecassary { get; private set; }

        /// <summary>
        /// Methode prüft ob der Monatsbeleg für das aktuelle Datum bereits erstellt wurde.
        /// </summary>
        /// <param name="currentDate">Aktuelles Datum</param>
        /// <param name="cashRegisterUniqueNr">Eindeutige Kassen_Identifikationsnummer</param>
        /// <param name="base64AesKey">AESKey</param>
        /// <param name="rksvResultInfo"></param>
        /// <param name="conn">Datenbankverbindungsobjekt</param>
        /// <param name="transaction">Transaktion</param>
        /// <returns>True wenn der Monatsbeleg erstellt wurde. Ansonsten false.</returns>
        public bool IsMonthReceiptAvailable(DateTime currentDate, int cashRegisterUniqueNr, string base64AesKey, RksvResultInfo rksvResultInfo, OleDbConnection conn, OleDbTransaction transaction)
        {
            // The flag is reset before any validation, so even an input error leaves it false.
            IsMonthOrYearReceiptNecassary = false;
            if (currentDate <= DateTime.MinValue)
            {
                errMessage = "IsMonthReceiptAvailable: Monatsbeleg kann nicht abgefragt werden! Abfragedatum ist ungültig. Jahr: " + currentDate.ToString();
                rksvResultInfo.SetError("IsMonthReceiptAvailable: Monatsbeleg kann nicht abgefragt werden!Abfragedatum ist ungültig.Jahr: " + currentDate.ToString());
                return false;
            }

            // January is refused because the previous-month date below is built with Month - 1,
            // and month 0 would make the DateTime constructor throw. Only months 2 to 12 reach the
            // lookup.
            if (currentDate.Month < 2 || currentDate.Month > 12)
            {
                errMessage = "IsMonthReceiptAvailable: Monatsbeleg kann nicht abgefragt werden! Die Angabe des Monats ist ungültig. Monat: " + currentDate.Month;
                rksvResultInfo.SetError("IsMonthReceiptAvailable: Monatsbeleg kann nicht abgefragt werden! Die Angabe des Monats ist ungültig. Monat: " + currentDate.Month);
                return false;
            }

            if (base64AesKey == null || base64AesKey.Length <= 0)
            {
                errMessage = "IsMonthReceiptAvailable: AES-Key ist ungültig (null oder leer)!";
                rksvResultInfo.SetError("IsMonthReceiptAvailable: AES-Key ist ungültig (null oder leer)!");
                return false;
            }

            if (cashRegisterUniqueNr <= 0)
            {
                errMessage = "IsMonthReceiptAvailable: Kassenidentifikationsnummer ist ungültig: " + cashRegisterUniqueNr;
                rksvResultInfo.SetError("IsMonthReceiptAvailable: Kassenidentifikationsnummer ist ungültig: " + cashRegisterUniqueNr);
                return false;
            }

            if (conn == null)
            {
                errMessage = "IsMonthReceiptAvailable: Datenbankverbindungsobjekt ist ungültig (null)!";
                rksvResultInfo.SetError("IsMonthReceiptAvailable: Datenbankverbindungsobjekt ist ungültig (null)!");
                return false;
            }


            // The default is true, so every path that cannot complete the lookup returns true: a
            // missing start receipt, a start receipt in the current month, and a query error.
            bool monthReceiptIsAvailable = true;

            // A fresh instance keeps this object's errMessage untouched. Its ErrMessage reflects
            // only the start-receipt lookup, and that text is copied into the error message below.
            RksvDepModule depModule = new RksvDepModule();
            RksvReceiptPackage startReceipt = depModule.GetLastStoredStartReceipt(cashRegisterUniqueNr, base64AesKey, conn, transaction);

            // Beleg-Nr soll immer eins sein.
            if (startReceipt != null && startReceipt.TypeOfReceipt == RksvTypeOfReceipt.RKSV_START_BELEG && startReceipt.UniqueReceiptNr == 1)
            {
                // Reached only for a result with start type and number 1. A null result from a
                // read error, or an unfilled package, takes the error branch instead.
                ClsLog.Instance.LOG_1($"RksvDepModule::IsMonthReceiptAvailable(...)::Start receipt successfully founded.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Der Monatsbeleg soll frühestens am ersten Tag des Monats in welchem die Registierstartkasse eingeführt wurde, erstellt werden können.
                DateTime lastSecondOfPreviousMonth = new DateTime(currentDate.Year, currentDate.Month - 1, DateTime.DaysInMonth(currentDate.Year, currentDate.Month - 1),23,59,59);
                // The previous month needs a month receipt only if the register started before its
                // closing second. For example, a start on 2024-01-10 leads to the query, while a
                // start on 2024-03-01 skips it and leaves the result true.
                if (startReceipt.ErstelltAm < lastSecondOfPreviousMonth)
                {
                    // Wir suchen beide den letzten Registrierstartkasse und den nächsten Monatsbeleg
                    string sqlString = "SELECT * FROM T_RksvDep WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 AND typeOfReceipt=@typeOfReceipt AND zeitbereich=@zeitbereich AND uniqueReceiptNr > @uniqueReceiptNr ORDER BY rksvDepNr DESC";
                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);

                    cmd.Transaction = transaction;
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", cashRegisterUniqueNr));
                    cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", base64AesKey));
                    cmd.Parameters.Add(new OleDbParameter("@typeOfReceipt", (int)RksvTypeOfReceipt.RKSV_MONATS_BELEG));
                    cmd.Parameters.Add(new OleDbParameter("@zeitbereich", lastSecondOfPreviousMonth));
                    cmd.Parameters.Add(new OleDbParameter("@uniqueReceiptNr", 1));

                    
                    // The helper reports true as soon as any row matches. A query exception makes
                    // it return false and sets ErrorOccured on rksvResultInfo.
                    monthReceiptIsAvailable = depModule.IsMonthReceiptAvailableInDb(sqlString, rksvResultInfo, cmd);
                    // ErrorOccured may already be true from earlier use of the same
                    // rksvResultInfo; in that case the result is forced to true here as well.
                    if (rksvResultInfo.ErrorOccured)
                    {
                        // Wenn ein Fehler aufgetreten ist, so soll der Sicherheit halber der Prüflauf als true interpretiert werden.
                        monthReceiptIsAvailable = true;
                    }
                    else
                    {
                        // Only a clean "not found" marks a receipt as necessary. An error never
                        // sets the flag.
                        if (monthReceiptIsAvailable == false)
                            IsMonthOrYearReceiptNecassary = true;
                    }

                }
                else
                {
                    // A start receipt inside the current month means no previous month needs
                    // closing. The method logs this and returns true with the flag still false.
                    ClsLog.Instance.LOG_ERR($"RksvDepModule::IsMonthReceiptAvailable(...)::Monatsbeleg der älter als Startbeleg ist, ist nicht notwendig! Datum: {currentDate.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                // When no start receipt was found, the helper instance's ErrMessage is included in
                // the error message if it holds text. Either way the method returns true with
                // ErrorOccured set.
                if (depModule.ErrMessage.Length > 0)
                {
                    ClsLog.Instance.LOG_ERR($"RksvDepModule::IsMonthReceiptAvailable(...)::Start receipt not found. Last month receipt check can no bet executed! Error-Message: {depModule.ErrMessage}", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rksvResultInfo.SetError($"Startbeleg kann nicht ermittelt werden! Es kann nicht überprüft werden ob der Monatsbeleg erstellt wurde! Fehlermeldung: {depModule.ErrMessage}");
                }
                else
                {
                    ClsLog.Instance.LOG_ERR($"RksvDepModule::IsMonthReceiptAvailable(...)::Start receipt not found. Last month receipt check can no bet executed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rksvResultInfo.SetError($"Startbeleg kann nicht ermittelt werden! Es kann nicht überprüft werden ob der Monatsbeleg erstellt wurde!");
                }

                rksvResultInfo.ErrorOccured = true;
            }

            return monthReceiptIsAvailable;
        }


        /// <summary>
        /// Methode prüft ob der Jahresbeleg für das aktuelle Datum bereits erstellt wurde.
        /// </summary>
        /// <param name="currentDate">Aktuelles Datum</param>
        /// <param name="cashRegisterUniqueNr">Eindeutige Kassen_Identifikationsnummer</param>
        /// <param name="base64AesKey">AESKey</param>
        /// <param name="rksvResultInfo"></param>
        /// <param name="conn">Datenbankverbindungsobjekt</param>
        /// <param name="transaction">Transaktion</param>
        /// <returns>True wenn der Jahresbeleg erstellt wurde. Ansonsten false.</returns>
        public bool IsYearReceiptAvailable(DateTime currentDate, int cashRegisterUniqueNr, string base64AesKey, RksvResultInfo rksvResultInfo, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Same structure as IsMonthReceiptAvailable, with the year boundary in place of the
            // month boundary.
            IsMonthOrYearReceiptNecassary = false;
            if (currentDate <= DateTime.MinValue)
            {
                errMessage = "IsYearReceiptAvailable: Jahresbeleg kann nicht abgefragt werden! Abfragedatum ist ungültig: " + currentDate.ToString();
                rksvResultInfo.SetError("IsYearReceiptAvailable: Jahresbeleg kann nicht abgefragt werden! Abfragedatum ist ungültig: " + currentDate.ToString());
                return false;
            }

            // Only a date in January is accepted. Any other month returns false and records an
            // error in both outputs.
            if (currentDate.Month != 1)
            {
                errMessage = "IsYearReceiptAvailable: Jahresbeleg kann nicht abgefragt werden! Die Angabe des Jahres ist ungültig: " + currentDate.ToString();
                rksvResultInfo.SetError("IsYearReceiptAvailable: Jahresbeleg kann nicht abgefragt werden! Die Angabe des Jahres ist ungültig: " + currentDate.ToString());
                return false;
            }

            if (base64AesKey == null || base64AesKey.Length <= 0)
            {
                errMessage = "IsYearReceiptAvailable: AES-Key ist ungültig (null oder leer)!";
                rksvResultInfo.SetError("IsYearReceiptAvailable: AES-Key ist ungültig (null oder leer)!");
                return false;
            }

            if (cashRegisterUniqueNr <= 0)
            {
                errMessage = "IsYearReceiptAvailable: Kassenidentifikationsnummer ist ungültig: " + cashRegisterUniqueNr;
                rksvResultInfo.SetError("IsYearReceiptAvailable: Kassenidentifikationsnummer ist ungültig: " + cashRegisterUniqueNr);
                return false;
            }

            if (conn == null)
            {
                errMessage = "IsYearReceiptAvailable: Datenbankverbindungsobjekt ist ungültig (null)!";
                rksvResultInfo.SetError("IsYearReceiptAvailable: Datenbankverbindungsobjekt ist ungültig (null)!");
                return false;
            }


            bool yearReceiptIsAvailable = true;

            // A fresh instance, for the same reason as in the month check: its ErrMessage then
            // covers only the start-receipt lookup.
            RksvDepModule depModule = new RksvDepModule();
            RksvReceiptPackage startReceipt = depModule.GetLastStoredStartReceipt(cashRegisterUniqueNr, base64AesKey, conn, transaction);

            // Beleg-Nr soll immer eins sein.
            if (startReceipt != null && startReceipt.TypeOfReceipt == RksvTypeOfReceipt.RKSV_START_BELEG && startReceipt.UniqueReceiptNr == 1)
            {
                ClsLog.Instance.LOG_1($"RksvDepModule::IsYearReceiptAvailable(...)::Start receipt successfully founded.", ClsGlobal.COMPONENT_VERLOG_LIB);

                // Der Jahresbeleg soll frühestens im Jahr nach der Registierstartkasse eingeführt wurde, erstellt werden können.
                DateTime previuousYear = new DateTime(currentDate.Year - 1, 12, DateTime.DaysInMonth(currentDate.Year - 1, 12), 23,59,59);
                // A year receipt for the previous year is looked for only if the register started
                // before that year's closing second. For example, a start on 2024-06-01 leads to
                // the query, while a start on 2025-01-05 does not.
                if (startReceipt.ErstelltAm < previuousYear)
                {
                    // Wir suchen beide den letzten Registrierstartkasse und den nächsten Jahresbeleg
                    string sqlString = "SELECT * FROM T_RksvDep WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 AND typeOfReceipt=@typeOfReceipt AND zeitbereich=@zeitbereich AND uniqueReceiptNr > @uniqueReceiptNr ORDER BY rksvDepNr DESC";
                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);

                    cmd.Transaction = transaction;
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", cashRegisterUniqueNr));
                    cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", base64AesKey));
                    cmd.Parameters.Add(new OleDbParameter("@typeOfReceipt", (int)RksvTypeOfReceipt.RKSV_JAHRES_BELEG));
                    cmd.Parameters.Add(new OleDbParameter("@zeitbereich", previuousYear));
                    cmd.Parameters.Add(new OleDbParameter("@uniqueReceiptNr", 1));

                    // The same row-existence helper as the month check is used; only the
                    // typeOfReceipt and zeitbereich parameters differ.
                    yearReceiptIsAvailable = depModule.IsMonthReceiptAvailableInDb(sqlString, rksvResultInfo, cmd);
                    if (rksvResultInfo.ErrorOccured)
                    {
                        // Wenn ein Fehler aufgetreten ist, so soll der Sicherheit halber der Prüflauf als true interpretiert werden.
                        yearReceiptIsAvailable = true;
                    }
                    else
                    {
                        if (yearReceiptIsAvailable == false)
                            IsMonthOrYearReceiptNecassary = true;
                    }
                }
                else
                {
                    // Unlike the month check, this path returns false while the flag stays false.
                    // Callers therefore decide on IsMonthOrYearReceiptNecassary, not on the return
                    // value alone.
                    yearReceiptIsAvailable = false;
                    IsMonthOrYearReceiptNecassary = false;
                    ClsLog.Instance.LOG_1($"RksvDepModule::IsYearReceiptAvailable(...)::Abfrage wurde mit älteren Datum als Startbeleg durchgeführt. Jahresbeleg nicht notwendig. Für das Datum sind keine Daten in der Datenbank vorhanden! Datum: {currentDate.ToString()}", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                // A missing start receipt sets ErrorOccured and returns the default true, with the
                // helper's message included when it has one.
                if (depModule.ErrMessage.Length > 0)
                {
                    ClsLog.Instance.LOG_ERR($"RksvDepModule::IsYearReceiptAvailable(...)::Start receipt not found. Last year receipt check can no bet executed! Error-Message: {depModule.ErrMessage}", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rksvResultInfo.SetError($"Startbeleg kann nicht ermittelt werden! Es kann nicht überprüft werden ob der Jahresbeleg erstellt wurde! Fehlermeldung: {depModule.ErrMessage}");
                }
                else
                {
                    ClsLog.Instance.LOG_ERR($"RksvDepModule::IsYearReceiptAvailable(...)::Start receipt not found. Last year receipt check can no bet executed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rksvResultInfo.SetError("Startbeleg kann nicht ermittelt werden! Es kann nicht überprüft werden ob der Jahresbeleg erstellt wurde!");
                }

                rksvResultInfo.ErrorOccured = true;
            }

            return yearReceiptIsAvailable;
        }

        /// <summary>
        /// Methode exportiert alle archivierte Belege im RKSV-DEP Format V1 im Interval startDate, endDate. 
        /// </summary>
        /// <param name="uniqueCashRegisterNr"></param>
        /// <param name="cashRegisterAesKeyBase64"></param>
        /// <param name="startDate">Startdatum</param>
        /// <param name="endDate">Enddatum</param>
        /// <param name="desc">True - im absteigender Reihenfolge. False - im aufsteigender Reihenfolge</param>
        /// <param name="connectionString">Datenbank-Zeichenfolge</param>
        /// <returns></returns>
        public RksvDEPExportFormat ExportDEP(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, DateTime startDate, DateTime endDate, bool desc, string connectionString)
        {
            // Returns null with errMessage for invalid input. The date rules match
            // GetStoredReceipts.
            if (cashRegisterAesKeyBase64 == null || cashRegisterAesKeyBase64.Trim().Length <= 0)
            {
                errMessage = "ExportDEP: AES-Key ist ungültig (null oder leer)!";
                return null;
            }

            if (uniqueCashRegisterNr <= 0)
            {
                errMessage = "ExportDEP: Kassenidentifikationsnummer ist ungültig: " + uniqueCashRegisterNr;
                return null;
            }

            if (startDate == DateTime.MinValue)
            {
                errMessage = "ExportDEP: Startdatum ist ungültig: " + startDate.ToString();
                return null;
            }

            if (endDate == DateTime.MinValue)
            {
                errMessage = "ExportDEP: Enddatum ist ungültig: " + endDate.ToString();
                return null;
            }

            if (startDate > endDate)
            {
                errMessage = "ExportDEP: Datumsbereich ist ungültig. Startdatum ist größer als Enddatum. Startdatum: " + startDate.ToString() + ", Enddatum: " + endDate.ToString();
                return null;
            }

            // Reads on a connection obtained from the configured connection string; the list comes
            // back in the order chosen by desc.
            List<RksvReceiptPackage> receiptPackages = GetStoredReceipts(uniqueCashRegisterNr, cashRegisterAesKeyBase64 , startDate, endDate, desc, connectionString);

            // A null list yields a freshly constructed RksvDEPExportFormat with no BelegPackage
            // set here. An empty list goes through the private ExportDEP and yields one package
            // with empty arrays.
            if (receiptPackages != null)
                return ExportDEP(receiptPackages);
            else
                return new RksvDEPExportFormat();
        }
        
        /// <summary>
        /// Methode exportiert alle archivierte Belege (ausgehend vom Startdatum des letzen Registrierkassenstarts, ggf! Monats- , Jahresabschlussbelege) im RKSV-DEP Format V1 im Interval startDate, endDate. 
        /// </summary>
        /// <param name="uniqueCashRegisterNr">Eindeutige Kassenidentifikationsnummer</param>
        /// <param name="desc">False im aufsteigenden Reihenfolge</param>
        /// <param name="cashRegisterAesKeyBase64">AESKey</param>
        /// <param name="connectionString">Datenbank-Zeichenfolge</param>
        public RksvDEPExportFormat ExportDEP(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, bool desc, string connectionString)
        {
            // Returns null with errMessage for an empty or whitespace-only key or a register
            // number of zero or less.
            if (cashRegisterAesKeyBase64 == null || cashRegisterAesKeyBase64.Trim().Length <= 0)
            {
                errMessage = "ExportDEP: AES-Key ist ungültig (null oder leer)!";
                return null;
            }

            if (uniqueCashRegisterNr <= 0)
            {
                errMessage = "ExportDEP: Kassenidentifikationsnummer ist ungültig: " + uniqueCashRegisterNr;
                return null;
            }

            // Uses the connection-string wrapper, which obtains its own connection and transaction
            // for the lookup.
            RksvReceiptPackage lastStartReceipt = GetLastStoredStartReceipt(uniqueCashRegisterNr, cashRegisterAesKeyBase64, connectionString);
            // Both null and a package of type NONE count as "no start receipt" and return null.
            if (lastStartReceipt != null && lastStartReceipt.TypeOfReceipt != RksvTypeOfReceipt.NONE)
            {
                if (lastStartReceipt.TypeOfReceipt == RksvTypeOfReceipt.RKSV_START_BELEG && lastStartReceipt.ErstelltAm > DateTime.MinValue)
                {
                    // The window starts one hour before the last start receipt. For example, a
                    // start receipt created at 10:30 selects entries from 09:30 onward, so entries
                    // stamped up to an hour before it are included.
                    DateTime startDateWithinOneHour = lastStartReceipt.ErstelltAm.AddHours(-1);
                    // The end is the current local time, so entries stamped later than now are
                    // outside the window.
                    DateTime endDate = DateTime.Now;
                    List<RksvReceiptPackage> receiptPackages = GetStoredReceipts(uniqueCashRegisterNr, cashRegisterAesKeyBase64, startDateWithinOneHour, endDate, desc, connectionString);

                    if (receiptPackages != null)
                        return ExportDEP(receiptPackages);
                    else
                        return new RksvDEPExportFormat();
                }
                else
                {
                    // A start receipt whose creation date is not after DateTime.MinValue gives an
                    // empty export object with errMessage set. A missing start receipt gives null
                    // instead, so callers can tell the two cases apart.
                    errMessage = "ExportDEP(int, string, string): Startbeleg ist ungültig. Datum der Erstellung ist ungültig!";
                    return new RksvDEPExportFormat();
                }
            }
            else
            {
                errMessage = "ExportDEP(int, string, string): Startbeleg kann nicht ermittelt werden. Export ist fehlgeschlagen!";
                return null;
            }
        }

        /// <summary>
        /// Methode liefert die Belege im Bereich der angegebenen DEP-Nummern im RKSV-DEP Format V1.
        /// </summary>
        /// <param name="uniqueCashRegisterNr">Eindeutige Kassenidentifikationsnummer</param>
        /// <param name="cashRegisterAesKeyBase64">AESKey</param>
        /// <param name="fromRksvDepNr"></param>
        /// <param name="toRksvDepNr"></param>
        /// <param name="conn">Datenbankverbindungsobjekt</param>
        /// <param name="transaction">Transaktion</param>
        /// <returns></returns>
        public RksvDEPExportFormat BackupDEP(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, long fromRksvDepNr, long toRksvDepNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Returns null with errMessage for an empty or whitespace-only key or a register
            // number of zero or less. The range bounds themselves are not checked.
            if (cashRegisterAesKeyBase64 == null || cashRegisterAesKeyBase64.Trim().Length <= 0)
            {
                errMessage = "ExportDEP: AES-Key ist ungültig (null oder leer)!";
                return null;
            }

            if (uniqueCashRegisterNr <= 0)
            {
                errMessage = "ExportDEP: Kassenidentifikationsnummer ist ungültig: " + uniqueCashRegisterNr;
                return null;
            }

            // Both bounds are inclusive and the rows are sorted ascending by rksvDepNr. A from
            // value above the to value selects nothing and gives an export with empty arrays.
            List<RksvReceiptPackage> receiptPackages = GetStoredReceiptPackagesFromDb(uniqueCashRegisterNr, cashRegisterAesKeyBase64, fromRksvDepNr, toRksvDepNr, conn, transaction);

            if (receiptPackages != null)
                return ExportDEP(receiptPackages);
            else
                return new RksvDEPExportFormat();
        }

        /// <summary>
        /// Methode exportiert die übergebenen Belege im RKSV-DEP Format V1. 
        /// </summary>
        /// <param name="receiptPackages">Liste der RKSV-Belég</param>
        private RksvDEPExportFormat ExportDEP(List<RksvReceiptPackage> receiptPackages)
        {
            // The export always holds exactly one RksvDEPBelegDump, into which all given receipts
            // are placed.
            RksvDEPExportFormat receiptList = new RksvDEPExportFormat();
            receiptList.BelegPackage = new RksvDEPBelegDump[1] { new RksvDEPBelegDump()  };
            List<string> jwsList = new List<string>();
            List<RksvReceiptPackage> additionalReceiptPackageList = new List<RksvReceiptPackage>();
            string qrCodeString = "";
            
            // Both lists follow the input order, so BelegeDaten[i] and ZusaetzlicheBelegeDaten[i]
            // always describe the same receipt. Ascending or descending input therefore gives an
            // export in the same order.
            foreach (RksvReceiptPackage package in receiptPackages)
            {
                jwsList.Add(package.JwsCompactRepresentation);
                additionalReceiptPackageList.Add(package);

                // The QR text is derived by CashBoxUtils from the compact representation and
                // appended to the instance-wide qrCodeList, not to a per-export list.
                qrCodeString = CashBoxUtils.GetQRCodeRepresentationFromJWSCompactRepresentation(package.JwsCompactRepresentation);
                qrCodeList.Add(qrCodeString);


                string jws = JsonConvert.SerializeObject(package, Newtonsoft.Json.Formatting.None);
              
            }
            // The arrays are built from the lists only after the loop, so an empty input gives two
            // empty arrays rather than null.
            receiptList.BelegPackage[0].BelegeDaten = jwsList.ToArray();
            receiptList.BelegPackage[0].ZusaetzlicheBelegeDaten = additionalReceiptPackageList.ToArray();
            

            return receiptList;
        }

        private bool StoreReceiptToDb(RksvReceiptPackage receiptPackage, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool success = false;
            // Any exception from the insert, the identity read or the position rows is logged,
            // written to errMessage and turned into a false result. The transaction is left for
            // the caller to resolve.
            try
            {
                // A null connection is reported as a connection failure without throwing.
                if (conn != null)
                {
                    // Daten in die Tabelle T_RksvDep einfügen

                    string query = "INSERT INTO T_RksvDep (erstelltAm, kassenIdentNr, cashRegisterAesKeyBase64, verlogVersion, firmenName, typeOfReceipt, zeitbereich, uniqueBillNr, uniqueBookingNr, dokumentNr, paymentType, summenSpeicherStandInCent, uniqueReceiptNr, kundenNr, kundenName, adresse, plz, ort, land, uidNummer, beschreibung, jwsCompactRepresentation) VALUES (@erstelltAm, @kassenIdentNr, @cashRegisterAesKeyBase64, @verlogVersion, @firmenName, @typeOfReceipt, @zeitbereich, @uniqueBillNr, @uniqueBookingNr, @dokumentNr, @paymentType, @summenSpeicherStandInCent, @uniqueReceiptNr, @kundenNr, @kundenName, @adresse, @plz, @ort, @land, @uidNummer, @beschreibung, @jwsCompactRepresentation)";
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Transaction = transaction;
                    // Fills the parameters in the exact order of the column list of the INSERT
                    // above, which positional OleDb binding requires.
                    GetRksvDepCmdParameters(receiptPackage, ref cmd);

                    // A positive affected-row count is taken as proof that the header row exists.
                    // Zero rows leads to the "DEP Entry could not be saved" error.
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        // The same command is reused. @@IDENTITY returns the last identity
                        // generated on this connection, so it must run right after the insert and
                        // on the same connection. The value is written into the caller's package
                        // as RksvDepNr and becomes the key of every position row.
                        cmd.CommandText = "SELECT @@IDENTITY";
                        receiptPackage.RksvDepNr = long.Parse(cmd.ExecuteScalar().ToString());
                        // A null PositionList makes this Count access throw, and the catch then
                        // turns the call into false.
                        if (receiptPackage.PositionList.Count > 0)
                        {
                            // If a position insert fails, the header row inserted above stays in
                            // the transaction; whether to roll back is the caller's decision.
                            if (SaveRksvDepRows(receiptPackage.RksvDepNr, receiptPackage.PositionList, conn, transaction))
                            {
                                success = true;
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("RksvDepModule::StoreReceiptToDb(RksvReceiptPackage, OleDbConnection, OleDbTransaction)::DEP rows could not be saved!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                errMessage = "RksvDepModule::StoreReceiptToDb(RksvReceiptPackage, OleDbConnection, OleDbTransaction)::DEP rows could not be saved!";
                            }
                        }
                        else
                        {
                            // Es sind keine Positionen vorgegeben. Die Aktion soll trotzdem mit true beendet werden.
                            success = true;
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("RksvDepModule::StoreReceiptToDb(RksvReceiptPackage, OleDbConnection, OleDbTransaction)::DEP Entry could not be saved!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        errMessage = "RksvDepModule::StoreReceiptToDb(RksvReceiptPackage, OleDbConnection, OleDbTransaction)::DEP Entry could not be saved!";
                    }

                    cmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("RksvDepModule::StoreReceiptToDb(RksvReceiptPackage, OleDbConnection, OleDbTransaction)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    errMessage = "Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!";
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RksvDepModule::StoreReceiptToDb(RksvReceiptPackage, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                errMessage = "RksvDepModule::StoreReceiptToDb(RksvReceiptPackage, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex);
            }

            return success;
        }

        /// <summary>
        /// Adds one parameter per placeholder in exactly the column order of the INSERT. Because
        /// OleDb binds by position, reordering either list would write values into the wrong
        /// columns without an error. Only erstelltAm gets an explicit Date type; the others take
        /// their type from the value.
        /// </summary>
        private static void GetRksvDepCmdParameters(RksvReceiptPackage receiptPackage, ref OleDbCommand cmd)
        {
            OleDbParameter param = new OleDbParameter("@erstelltAm", OleDbType.Date);
            param.Value = receiptPackage.ErstelltAm;
            cmd.Parameters.Add(param);
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", receiptPackage.KassenIdentNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", receiptPackage.CashRegisterAesKeyBase64));
            cmd.Parameters.Add(new OleDbParameter("@verlogVersion", receiptPackage.VerlogVersion));
            cmd.Parameters.Add(new OleDbParameter("@firmenName", receiptPackage.FirmenName));
            cmd.Parameters.Add(new OleDbParameter("@typeOfReceipt", (int)receiptPackage.TypeOfReceipt));
            // The package's ZeitbereichNullbeleg goes into the zeitbereich column. The month and
            // year lookups compare against this value to the second, so month receipts must carry
            // the exact closing second of their period.
            cmd.Parameters.Add(new OleDbParameter("@zeitbereich", receiptPackage.ZeitbereichNullbeleg));
            cmd.Parameters.Add(new OleDbParameter("@uniqueBillNr", receiptPackage.UniqueBillNr));
            cmd.Parameters.Add(new OleDbParameter("@uniqueBookingNr", receiptPackage.UniqueBookingNr));
            cmd.Parameters.Add(new OleDbParameter("@dokumentNr", receiptPackage.DokumentNr));
            cmd.Parameters.Add(new OleDbParameter("@paymentType", (int)receiptPackage.PaymentType));
            cmd.Parameters.Add(new OleDbParameter("@summenSpeicherStandInCent", receiptPackage.SummenSpeicherStandInCent));
            cmd.Parameters.Add(new OleDbParameter("@uniqueReceiptNr", receiptPackage.UniqueReceiptNr));
            cmd.Parameters.Add(new OleDbParameter("@kundenNr", receiptPackage.KundenNr));
            cmd.Parameters.Add(new OleDbParameter("@kundenName", receiptPackage.KundenName));
            cmd.Parameters.Add(new OleDbParameter("@adresse", receiptPackage.KundenAdresse));
            cmd.Parameters.Add(new OleDbParameter("@plz", receiptPackage.KundenPlz));
            cmd.Parameters.Add(new OleDbParameter("@ort", receiptPackage.KundenOrt));
            cmd.Parameters.Add(new OleDbParameter("@land", receiptPackage.KundenLand));
            cmd.Parameters.Add(new OleDbParameter("@uidNummer", receiptPackage.UidNummer));
            cmd.Parameters.Add(new OleDbParameter("@beschreibung", receiptPackage.Beschreibung));
            cmd.Parameters.Add(new OleDbParameter("@jwsCompactRepresentation", receiptPackage.JwsCompactRepresentation));
        }

        /// <summary>
        /// success starts as true, so an empty list returns true. After the first insert that
        /// affects no row, the remaining items are skipped, and an exception ends the loop with
        /// false and errMessage set.
        /// </summary>
        private bool SaveRksvDepRows(long rksvDepNr, List<RksvReceiptPosition> positionList, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool success = true;

            try
            {
                string query = "INSERT INTO T_RksvDepRows (rksvDepNr, produktNr, produktName, menge, einzelPreis, rabattSatz, rabattBetrag, betragNetto, steuerSatz, steuerBetrag, betragBrutto) "
                                                                                    + "VALUES  " +
                                                                                        "(@depNr, @produktNr, @produktName, @menge, @einzelPreis, @rabattSatz, @rabattBetrag, @betragNetto, @steuerSatz, @steuerBetrag, @betragBrutto)";

               
                    foreach (RksvReceiptPosition item in positionList)
                    {
                        // A new command is created for each item. GetRksvDepRowsCmdParameters
                        // clears its parameters anyway before filling them.
                        OleDbCommand cmd = new OleDbCommand(query, conn);
                        cmd.Transaction = transaction;

                        if (success)
                        {
                            GetRksvDepRowsCmdParameters(rksvDepNr, cmd, item);

                            if (cmd.ExecuteNonQuery() > 0)
                                success = true;
                            else
                                success = false;

                            cmd.Dispose();

                        }
                    }
               
            }
            catch (Exception ex)
            {
                success = false;
                ClsLog.Instance.LOG_ERR("RksvDepModule::SaveRksvDepRows(long, List<RksvReceiptPosition>, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex),ClsGlobal.COMPONENT_VERLOG_LIB);
                errMessage = "RksvDepModule::SaveRksvDepRows(long, List<RksvReceiptPosition>, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex);
            }

            return success;
        }

        private static void GetRksvDepRowsCmdParameters(long rksvDepNr, OleDbCommand cmd, RksvReceiptPosition row)
        {
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new OleDbParameter("@rksvDepNr", rksvDepNr));
            cmd.Parameters.Add(new OleDbParameter("@produktNr", row.ProduktNr));
            cmd.Parameters.Add(new OleDbParameter("@produktName", row.ProduktName));
            OleDbParameter param = new OleDbParameter("@menge", OleDbType.Double);
            param.Value = row.Menge;
            cmd.Parameters.Add(param);
            param = new OleDbParameter("@einzelPreis", OleDbType.Currency);
            param.Value = row.Einzelpreis;
            cmd.Parameters.Add(param);
            param = new OleDbParameter("@rabattSatz", OleDbType.Double);
            param.Value = row.Rabattsatz;
            cmd.Parameters.Add(param);
            param = new OleDbParameter("@rabattBetrag", OleDbType.Currency);
            param.Value = row.Rabattbetrag;
            cmd.Parameters.Add(param);
            param = new OleDbParameter("@betragNetto", OleDbType.Currency);
            param.Value = row.BetragNetto;
            cmd.Parameters.Add(param);
            param = new OleDbParameter("@steuerSatz", OleDbType.Double);
            param.Value = row.Steuersatz;
            cmd.Parameters.Add(param);
            param = new OleDbParameter("@steuerBetrag", OleDbType.Currency);
            param.Value = row.Steuerbetrag;
            cmd.Parameters.Add(param);
            param = new OleDbParameter("@betragBrutto", OleDbType.Currency);
            param.Value = row.BetragBrutto;
            cmd.Parameters.Add(param);

        }

        /// <summary>
        /// Returns true if the command yields at least one row. Each field parse has its own catch,
        /// so a malformed value never stops a row from counting. An exception from the query itself
        /// is logged, sets ErrorOccured and an error on rksvResultInfo, and gives false.
        /// </summary>
        private bool IsMonthReceiptAvailableInDb(string sqlString, RksvResultInfo rksvResultInfo, OleDbCommand cmd)
        {
            bool monthReceiptAvailable = false;

            try
            {
                OleDbDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    long typeOfReceipt = -1;
                    long uniqueBillNr = -1;
                    long kassenIdentNr = -1;
                    DateTime erstelltAm = DateTime.MinValue;

                    try
                    {
                        typeOfReceipt = long.Parse(reader["typeOfReceipt"].ToString());
                    }
                    catch
                    {
                        typeOfReceipt = -1;
                    }

                    try
                    {
                        uniqueBillNr = long.Parse(reader["uniqueBillNr"].ToString());
                    }
                    catch
                    {
                        uniqueBillNr = -1;
                    }

                    try
                    {
                        kassenIdentNr = long.Parse(reader["kassenIdentNr"].ToString());
                    }
                    catch
                    {
                        kassenIdentNr = -1;
                    }

                    try
                    {
                        erstelltAm = DateTime.Parse(reader["erstelltAm"].ToString());
                    }
                    catch
                    {
                        erstelltAm = DateTime.MinValue;
                    }

                    // Monatsbeleg ist in der Datenbank vorhanden - Monatsbeleg soll nicht erstellt werden.
                    monthReceiptAvailable = true;
                }

                reader.Close();
                reader.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("RksvDepModule::IsMonthReceiptAvailableInDb(...)::Exception::" + ex.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                rksvResultInfo.SetError("RksvDepModule::IsMonthReceiptAvailableInDb::Exception: " + ex.Message);
                rksvResultInfo.ErrorOccured = true;
            }


            return monthReceiptAvailable;
        }

        /***********************************************************************************
         * Funktion liefert eine Liste von RksvReceiptPackages 
         * ------------------------
         * uniqueCashRegisterNr       - Eindeutige Kassenidentifikationsnummer
         * cashRegisterAesKeyBase64   - AesKey für die Kassa
         **/
        private List<RksvReceiptPackage> GetStoredReceiptPackagesFromDb(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, bool desc, DateTime startDate, DateTime endDate, string connectionString)
        {
            // Obtains a connection from the configured connection string and closes it at the end.
            // An exception from the query or from parsing a row propagates to the caller.
            List<RksvReceiptPackage> receiptPackages = new List<RksvReceiptPackage>();


            OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
            string sqlString = "";
            // desc chooses between descending and ascending rksvDepNr. Both queries filter
            // erstelltAm with BETWEEN, which includes both ends.
            if (desc)
            {
                sqlString = "SELECT * FROM T_RksvDep WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 AND erstelltAm BETWEEN @startDate AND @endDate ORDER BY rksvDepNr DESC";
            }
            else
            {
                sqlString = "SELECT * FROM T_RksvDep WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 AND erstelltAm BETWEEN @startDate AND @endDate ORDER BY rksvDepNr";
            }

            OleDbCommand cmd = new OleDbCommand(sqlString, conn);
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashRegisterNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));

            // The dates are passed explicitly typed as Date, and in the order startDate then
            // endDate to match the BETWEEN placeholders.
            OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
            param.Value = startDate;
            cmd.Parameters.Add(param);
            param = new OleDbParameter("@endDate", OleDbType.Date);
            param.Value = endDate;
            cmd.Parameters.Add(param);

            OleDbDataReader reader = cmd.ExecuteReader();

            // The positions are loaded with the same register, key and date filter as the headers,
            // so each header returned has its positions in this list. They are matched to headers
            // in memory below.
            List<RksvReceiptPosition> allPositionsOfPackages = GetAllPositions(uniqueCashRegisterNr, cashRegisterAesKeyBase64, startDate, endDate, conn);

            // Each value is read as text and parsed. A database null becomes an empty string, and
            // the following Parse call throws a FormatException. DateTime.Parse uses the current
            // culture.
            while (reader.Read() && reader.HasRows)
            {
                RksvReceiptPackage rksvReceiptPackage = new RksvReceiptPackage();
 
                    rksvReceiptPackage = new RksvReceiptPackage();

                    rksvReceiptPackage.RksvDepNr = long.Parse(reader["rksvDepNr"].ToString());
                    rksvReceiptPackage.ErstelltAm = DateTime.Parse(reader["erstelltAm"].ToString());
                    rksvReceiptPackage.VerlogVersion = reader["verlogVersion"].ToString();
                    rksvReceiptPackage.FirmenName = reader["firmenName"].ToString();
                    rksvReceiptPackage.KassenIdentNr = int.Parse(reader["kassenIdentNr"].ToString());
                    rksvReceiptPackage.CashRegisterAesKeyBase64 = reader["cashRegisterAesKeyBase64"].ToString();
                    rksvReceiptPackage.TypeOfReceipt = (RksvTypeOfReceipt)int.Parse(reader["typeOfReceipt"].ToString());
                    rksvReceiptPackage.ZeitbereichNullbeleg = DateTime.Parse(reader["zeitbereich"].ToString());
                    rksvReceiptPackage.UniqueBillNr = long.Parse(reader["uniqueBillNr"].ToString());
                    rksvReceiptPackage.UniqueBookingNr = long.Parse(reader["uniqueBookingNr"].ToString());
                    rksvReceiptPackage.DokumentNr = reader["dokumentNr"].ToString();
                    rksvReceiptPackage.PaymentType = (CashRegisterPaymentType)int.Parse(reader["paymentType"].ToString());
                    rksvReceiptPackage.SummenSpeicherStandInCent = long.Parse(reader["summenSpeicherStandInCent"].ToString());
                    rksvReceiptPackage.UniqueReceiptNr = long.Parse(reader["uniqueReceiptNr"].ToString());
                    rksvReceiptPackage.KundenNr = long.Parse(reader["kundenNr"].ToString());
                    rksvReceiptPackage.KundenName = reader["kundenName"].ToString();
                    rksvReceiptPackage.KundenAdresse = reader["adresse"].ToString();
                    rksvReceiptPackage.KundenPlz = reader["plz"].ToString();
                    rksvReceiptPackage.KundenOrt = reader["ort"].ToString();
                    rksvReceiptPackage.KundenLand = reader["land"].ToString();
                    rksvReceiptPackage.UidNummer = reader["uidNummer"].ToString();
                    rksvReceiptPackage.Beschreibung = reader["beschreibung"].ToString();
                    rksvReceiptPackage.JwsCompactRepresentation = reader["jwsCompactRepresentation"].ToString();

                    // Filters all loaded positions for this header, keeping the positionNr order
                    // of the position query. The filtering costs one full pass over the position
                    // list per header.
                    IEnumerable<RksvReceiptPosition> positionsOfPackage = allPositionsOfPackages.Where(p => p.RksvDepNr == rksvReceiptPackage.RksvDepNr);
                    foreach (RksvReceiptPosition position in positionsOfPackage)
                    {
                        // Hier werden was die Anzahl der Positionen betrifft alle Positionen geladen.
                        // Sollte die Anzahl der Positionen pro Beleg grösser als 10 werden, so sollen die für häufige zeitliche Datenabfragen besser von der DEP getrennt werden.
                        rksvReceiptPackage.PositionList.Add(position);
                        // Called once per position right after it is added, so the package amounts
                        // build up position by position.
                        rksvReceiptPackage.CalculateReceiptAmounts(position);
                    }
               
                receiptPackages.Add(rksvReceiptPackage);

            }

            reader.Close();
            reader.Dispose();
            cmd.Dispose();
            // Closes and disposes the connection this method opened; the returned packages no
            // longer need it.
            conn.Close();
            conn.Dispose();
            return receiptPackages;
        }

        /***********************************************************************************
         * Funktion liefert eine Liste von RksvReceiptPackages 
         * ------------------------
         * uniqueCashRegisterNr       - Eindeutige Kassenidentifikationsnummer
         * cashRegisterAesKeyBase64   - AesKey für die Kassenidentifikationsnummer
         **/
        private List<RksvReceiptPackage> GetStoredReceiptPackagesFromDb(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, DateTime startDate, DateTime endDate, bool desc, OleDbConnection conn, OleDbTransaction trans)
        {
            // Uses the caller's connection and transaction and leaves both open. Exceptions
            // propagate.
            List<RksvReceiptPackage> receiptPackages = new List<RksvReceiptPackage>();

            string sqlString = "";
            if (desc)
                sqlString = "SELECT * FROM T_RksvDep WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 AND erstelltAm BETWEEN @startDate AND @endDate ORDER BY rksvDepNr DESC";
            else
                sqlString = "SELECT * FROM T_RksvDep WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 AND erstelltAm BETWEEN @startDate AND @endDate ORDER BY rksvDepNr ASC";

            OleDbCommand cmd = new OleDbCommand(sqlString, conn);
            cmd.Transaction = trans;
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashRegisterNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));

            OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
            param.Value = startDate;
            cmd.Parameters.Add(param);

            param = new OleDbParameter("@endDate", OleDbType.Date);
            param.Value = endDate;
            cmd.Parameters.Add(param);

            OleDbDataReader reader = cmd.ExecuteReader();

            // Positions are read with the same date window and transaction as the headers.
            List<RksvReceiptPosition> allPositionsOfPackages = GetAllPositions(uniqueCashRegisterNr, cashRegisterAesKeyBase64, startDate, endDate, conn, trans);

            while (reader.Read() && reader.HasRows)
            {
                RksvReceiptPackage rksvReceiptPackage = new RksvReceiptPackage();

                rksvReceiptPackage = new RksvReceiptPackage();

                rksvReceiptPackage.RksvDepNr = long.Parse(reader["rksvDepNr"].ToString());
                rksvReceiptPackage.ErstelltAm = DateTime.Parse(reader["erstelltAm"].ToString());
                rksvReceiptPackage.VerlogVersion = reader["verlogVersion"].ToString();
                rksvReceiptPackage.FirmenName = reader["firmenName"].ToString();
                rksvReceiptPackage.KassenIdentNr = int.Parse(reader["kassenIdentNr"].ToString());
                rksvReceiptPackage.CashRegisterAesKeyBase64 = reader["cashRegisterAesKeyBase64"].ToString();
                rksvReceiptPackage.TypeOfReceipt = (RksvTypeOfReceipt)int.Parse(reader["typeOfReceipt"].ToString());
                rksvReceiptPackage.ZeitbereichNullbeleg = DateTime.Parse(reader["zeitbereich"].ToString());
                rksvReceiptPackage.UniqueBillNr = long.Parse(reader["uniqueBillNr"].ToString());
                rksvReceiptPackage.UniqueBookingNr = long.Parse(reader["uniqueBookingNr"].ToString());
                rksvReceiptPackage.DokumentNr = reader["dokumentNr"].ToString();
                rksvReceiptPackage.PaymentType = (CashRegisterPaymentType)int.Parse(reader["paymentType"].ToString());
                rksvReceiptPackage.SummenSpeicherStandInCent = long.Parse(reader["summenSpeicherStandInCent"].ToString());
                rksvReceiptPackage.UniqueReceiptNr = long.Parse(reader["uniqueReceiptNr"].ToString());
                rksvReceiptPackage.KundenNr = long.Parse(reader["kundenNr"].ToString());
                rksvReceiptPackage.KundenName = reader["kundenName"].ToString();
                rksvReceiptPackage.KundenAdresse = reader["adresse"].ToString();
                rksvReceiptPackage.KundenPlz = reader["plz"].ToString();
                rksvReceiptPackage.KundenOrt = reader["ort"].ToString();
                rksvReceiptPackage.KundenLand = reader["land"].ToString();
                rksvReceiptPackage.UidNummer = reader["uidNummer"].ToString();
                rksvReceiptPackage.Beschreibung = reader["beschreibung"].ToString();
                rksvReceiptPackage.JwsCompactRepresentation = reader["jwsCompactRepresentation"].ToString();

                IEnumerable<RksvReceiptPosition> positionsOfPackage = allPositionsOfPackages.Where(p => p.RksvDepNr == rksvReceiptPackage.RksvDepNr);
                foreach (RksvReceiptPosition position in positionsOfPackage)
                {
                    // Here all positions will be loaded. 
                    // If the position count gets higher "Datenbankbelastung": better to separate the POS-Data from receipt packages.
                    rksvReceiptPackage.PositionList.Add(position);
                    rksvReceiptPackage.CalculateReceiptAmounts(position);
                }

                receiptPackages.Add(rksvReceiptPackage);

            }

            reader.Close();
            reader.Dispose();
            cmd.Dispose();

            return receiptPackages;
        }


        /***********************************************************************************
         * Funktion liefert eine Liste von RksvReceiptPackages 
         * ------------------------
         * uniqueCashRegisterNr       - Eindeutige Kassenidentifikationsnummer
         * cashRegisterAesKeyBase64   - AesKey für den Kasse
         **/
        private List<RksvReceiptPackage> GetStoredReceiptPackagesFromDb(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, long fromRksvDepNr, long toRksvDepNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Both bounds are inclusive, and the result is sorted ascending by rksvDepNr, which
            // gives BackupDEP the order in which the entries were inserted.
            List<RksvReceiptPackage> receiptPackages = new List<RksvReceiptPackage>();

            string sqlString = "SELECT * FROM T_RksvDep WHERE rksvDepNr >= @fromRksvDepNr AND rksvDepNr <= @toRksvDepNr AND kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 ORDER BY rksvDepNr ASC";
            
            OleDbCommand cmd = new OleDbCommand(sqlString, conn);
            cmd.Transaction = transaction;
            cmd.Parameters.Add(new OleDbParameter("@fromRksvDepNr", fromRksvDepNr));
            cmd.Parameters.Add(new OleDbParameter("@toRksvDepNr", toRksvDepNr));
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashRegisterNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));

            OleDbDataReader reader = cmd.ExecuteReader();

            // All positions of all packages.
            // If the position count gets higher "Datenbankbelastung": better to separate the POS-Data from receipt packages.
            List<RksvReceiptPosition> allPositionsOfPackages = GetAllPositions(uniqueCashRegisterNr, cashRegisterAesKeyBase64, fromRksvDepNr, toRksvDepNr, conn, transaction);

            while (reader.Read() && reader.HasRows)
            {
                RksvReceiptPackage rksvReceiptPackage = new RksvReceiptPackage();

                rksvReceiptPackage = new RksvReceiptPackage();

                rksvReceiptPackage.RksvDepNr = long.Parse(reader["rksvDepNr"].ToString());
                rksvReceiptPackage.ErstelltAm = DateTime.Parse(reader["erstelltAm"].ToString());
                rksvReceiptPackage.VerlogVersion = reader["verlogVersion"].ToString();
                rksvReceiptPackage.FirmenName = reader["firmenName"].ToString();
                rksvReceiptPackage.KassenIdentNr = int.Parse(reader["kassenIdentNr"].ToString());
                rksvReceiptPackage.CashRegisterAesKeyBase64 = reader["cashRegisterAesKeyBase64"].ToString();
                rksvReceiptPackage.TypeOfReceipt = (RksvTypeOfReceipt)int.Parse(reader["typeOfReceipt"].ToString());
                rksvReceiptPackage.ZeitbereichNullbeleg = DateTime.Parse(reader["zeitbereich"].ToString());
                rksvReceiptPackage.UniqueBillNr = long.Parse(reader["uniqueBillNr"].ToString());
                rksvReceiptPackage.UniqueBookingNr = long.Parse(reader["uniqueBookingNr"].ToString());
                rksvReceiptPackage.DokumentNr = reader["dokumentNr"].ToString();
                rksvReceiptPackage.PaymentType = (CashRegisterPaymentType)int.Parse(reader["paymentType"].ToString());
                rksvReceiptPackage.SummenSpeicherStandInCent = long.Parse(reader["summenSpeicherStandInCent"].ToString());
                rksvReceiptPackage.UniqueReceiptNr = long.Parse(reader["uniqueReceiptNr"].ToString());
                rksvReceiptPackage.KundenNr = long.Parse(reader["kundenNr"].ToString());
                rksvReceiptPackage.KundenName = reader["kundenName"].ToString();
                rksvReceiptPackage.KundenAdresse = reader["adresse"].ToString();
                rksvReceiptPackage.KundenPlz = reader["plz"].ToString();
                rksvReceiptPackage.KundenOrt = reader["ort"].ToString();
                rksvReceiptPackage.KundenLand = reader["land"].ToString();
                rksvReceiptPackage.UidNummer = reader["uidNummer"].ToString();
                rksvReceiptPackage.Beschreibung = reader["beschreibung"].ToString();
                rksvReceiptPackage.JwsCompactRepresentation = reader["jwsCompactRepresentation"].ToString();

                IEnumerable<RksvReceiptPosition> positionsOfPackage = allPositionsOfPackages.Where(p => p.RksvDepNr == rksvReceiptPackage.RksvDepNr);
                foreach (RksvReceiptPosition position in positionsOfPackage)
                {
                    rksvReceiptPackage.PositionList.Add(position);
                    rksvReceiptPackage.CalculateReceiptAmounts(position);
                }

                receiptPackages.Add(rksvReceiptPackage);

            }

            reader.Close();
            reader.Dispose();
            cmd.Dispose();

            return receiptPackages;
        }

        /***********************************************************************************
         * Funktion liefert ein RksvReceiptPackage 
         * ------------------------
         * sqlString                       - Sql-String für die Abfrage 
         * uniqueCashRegisterNr            - Eindeutige Kassenidentifikationsnummer
         * cashRegisterAesKeyBase64        - AesKey für die Kassenidentifikationsnummer
         **/
        private RksvReceiptPackage GetStoredReceiptPackageFromDb(string sqlString, int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, OleDbCommand cmd, OleDbConnection conn, OleDbTransaction transaction)

        {
            // Starts with an unfilled package, which is returned unchanged when no row matches.
            // Callers therefore get "not found" as an empty object, not as null.
            RksvReceiptPackage receiptPackage = new RksvReceiptPackage();

            try
            {
                OleDbDataReader reader = cmd.ExecuteReader();

                // Loads every position of this register and key, not only those of the matched
                // rows, then filters per header. The cost grows with the size of the archive even
                // for TOP 1 queries.
                List<RksvReceiptPosition> allPositionsOfPackages = GetAllPositions(uniqueCashRegisterNr, cashRegisterAesKeyBase64, conn, transaction);

                // Each row replaces receiptPackage, so only the last row yielded by the reader is
                // returned. With TOP 1 that is the only row.
                while (reader.Read() && reader.HasRows)
                {
                    receiptPackage = new RksvReceiptPackage();

                    receiptPackage.RksvDepNr = long.Parse(reader["rksvDepNr"].ToString());
                    receiptPackage.ErstelltAm = DateTime.Parse(reader["erstelltAm"].ToString());
                    receiptPackage.VerlogVersion = reader["verlogVersion"].ToString();
                    receiptPackage.FirmenName = reader["firmenName"].ToString();
                    receiptPackage.KassenIdentNr = int.Parse(reader["kassenIdentNr"].ToString());
                    receiptPackage.CashRegisterAesKeyBase64 = reader["cashRegisterAesKeyBase64"].ToString();
                    receiptPackage.TypeOfReceipt = (RksvTypeOfReceipt)int.Parse(reader["typeOfReceipt"].ToString());
                    receiptPackage.ZeitbereichNullbeleg = DateTime.Parse(reader["zeitbereich"].ToString());
                    receiptPackage.UniqueBillNr = long.Parse(reader["uniqueBillNr"].ToString());
                    receiptPackage.UniqueBookingNr = long.Parse(reader["uniqueBookingNr"].ToString());
                    receiptPackage.DokumentNr = reader["dokumentNr"].ToString();
                    receiptPackage.PaymentType = (CashRegisterPaymentType)int.Parse(reader["paymentType"].ToString());
                    receiptPackage.SummenSpeicherStandInCent = long.Parse(reader["summenSpeicherStandInCent"].ToString());
                    receiptPackage.UniqueReceiptNr = long.Parse(reader["uniqueReceiptNr"].ToString());
                    receiptPackage.KundenNr = long.Parse(reader["kundenNr"].ToString());
                    receiptPackage.KundenName = reader["kundenName"].ToString();
                    receiptPackage.KundenAdresse = reader["adresse"].ToString();
                    receiptPackage.KundenPlz = reader["plz"].ToString();
                    receiptPackage.KundenOrt = reader["ort"].ToString();
                    receiptPackage.KundenLand = reader["land"].ToString();
                    receiptPackage.UidNummer = reader["uidNummer"].ToString();
                    receiptPackage.Beschreibung = reader["beschreibung"].ToString();
                    receiptPackage.JwsCompactRepresentation = reader["jwsCompactRepresentation"].ToString();

                    IEnumerable<RksvReceiptPosition> positionsOfPackage = allPositionsOfPackages.Where(p => p.RksvDepNr == receiptPackage.RksvDepNr);
                    foreach (RksvReceiptPosition position in positionsOfPackage)
                    {
                        receiptPackage.PositionList.Add(position);
                        receiptPackage.CalculateReceiptAmounts(position);
                    }

                }

                reader.Close();
                reader.Dispose();
            }
            catch (Exception ex)
            {
                // Any exception, including a FormatException from a null column, yields null with
                // the exception message in errMessage.
                errMessage = "GetStoredReceiptPackageFromDb::Error::" + ex.Message;
                receiptPackage = null;
            }

            return receiptPackage;
        }

        /***********************************************************************************
         * Funktion liefert eine Liste von RksvReceiptPackages 
         * ------------------------
         * sqlString                       - Sql-String für die Abfrage 
         * uniqueCashRegisterNr            - Eindeutige Kassenidentifikationsnummer
         * cashRegisterAesKeyBase64        - AesKey für den Kassenidentifikationsnummer
         **/
        private List<RksvReceiptPackage> GetStoredReceiptPackagesFromDb(string sqlString, int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, OleDbCommand cmd, OleDbConnection conn, OleDbTransaction transaction)

        {
            // Returns an empty list when nothing matches and null when the read threw, with
            // errMessage set. Rows are added in reader order, which
            // IsNextToLastReceiptCreatedWithDemagedSecurityDevice relies on for its index 0 and
            // index 1.
            List<RksvReceiptPackage> receiptPackages = new List<RksvReceiptPackage>();

            try
            {
                OleDbDataReader reader = cmd.ExecuteReader();

                // All positions of all packages.
                // If the position count gets higher "Datenbankbelastung": better to separate the POS-Data from receipt packages.
                List<RksvReceiptPosition> allPositionsOfPackages = GetAllPositions(uniqueCashRegisterNr, cashRegisterAesKeyBase64, conn, transaction);

                RksvReceiptPackage receiptPackage = new RksvReceiptPackage();
                while (reader.Read() && reader.HasRows)
                {
                    receiptPackage = new RksvReceiptPackage();
                    receiptPackage.RksvDepNr = long.Parse(reader["rksvDepNr"].ToString());
                    receiptPackage.ErstelltAm = DateTime.Parse(reader["erstelltAm"].ToString());
                    receiptPackage.VerlogVersion = reader["verlogVersion"].ToString();
                    receiptPackage.FirmenName = reader["firmenName"].ToString();
                    receiptPackage.KassenIdentNr = int.Parse(reader["kassenIdentNr"].ToString());
                    receiptPackage.CashRegisterAesKeyBase64 = reader["cashRegisterAesKeyBase64"].ToString();
                    receiptPackage.TypeOfReceipt = (RksvTypeOfReceipt)int.Parse(reader["typeOfReceipt"].ToString());
                    receiptPackage.ZeitbereichNullbeleg = DateTime.Parse(reader["zeitbereich"].ToString());
                    receiptPackage.UniqueBillNr = long.Parse(reader["uniqueBillNr"].ToString());
                    receiptPackage.UniqueBookingNr = long.Parse(reader["uniqueBookingNr"].ToString());
                    receiptPackage.DokumentNr = reader["dokumentNr"].ToString();
                    receiptPackage.PaymentType = (CashRegisterPaymentType)int.Parse(reader["paymentType"].ToString());
                    receiptPackage.SummenSpeicherStandInCent = long.Parse(reader["summenSpeicherStandInCent"].ToString());
                    receiptPackage.UniqueReceiptNr = long.Parse(reader["uniqueReceiptNr"].ToString());
                    receiptPackage.KundenNr = long.Parse(reader["kundenNr"].ToString());
                    receiptPackage.KundenName = reader["kundenName"].ToString();
                    receiptPackage.KundenAdresse = reader["adresse"].ToString();
                    receiptPackage.KundenPlz = reader["plz"].ToString();
                    receiptPackage.KundenOrt = reader["ort"].ToString();
                    receiptPackage.KundenLand = reader["land"].ToString();
                    receiptPackage.UidNummer = reader["uidNummer"].ToString();
                    receiptPackage.Beschreibung = reader["beschreibung"].ToString();
                    receiptPackage.JwsCompactRepresentation = reader["jwsCompactRepresentation"].ToString();

                    IEnumerable<RksvReceiptPosition> positionsOfPackage = allPositionsOfPackages.Where(p => p.RksvDepNr == receiptPackage.RksvDepNr);
                    foreach (RksvReceiptPosition position in positionsOfPackage)
                    {
                        // Hier werden was die Anzahl der Positionen betrifft alle Positionen geladen.                                           
                        // Sollte die Anzahl der Positionen pro Beleg grösser als 10 werden, so sollen die für häufige zeitliche Datenabfragen besser von der DEP getrennt werden.
                        receiptPackage.PositionList.Add(position);
                        receiptPackage.CalculateReceiptAmounts(position);
                    }

                    receiptPackages.Add(receiptPackage);
                }

                reader.Close();
                reader.Dispose();
            }
            catch (Exception ex)
            {
                errMessage = "GetStoredReceiptPackagesFromDb::Error::" + ex.Message;
                receiptPackages = null;
            }

            return receiptPackages;
        }


        /***********************************************************************************
         * Funktion liefert eine Liste der RksvReceiptPositions 
         * ------------------------
         * uniqueCashRegisterNr            - Eindeutige Kassenidentifikationsnummer
         * cashRegisterAesKeyBase64        - AesKey für den Kassenidentifikationsnummer
         **/
        private List<RksvReceiptPosition> GetAllPositions(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, DateTime startDate, DateTime endDate, OleDbConnection conn)
        {
            List<RksvReceiptPosition> positions = new List<RksvReceiptPosition>();


            // Joins headers and rows through the equality in the WHERE clause and filters on the
            // header's erstelltAm, mirroring the header query that uses the same register, key and
            // date range.
            string sqlString = "SELECT positionNr, T_RksvDep.rksvDepNr, produktNr, produktName, menge, einzelPreis, rabattSatz, rabattBetrag, betragNetto, steuerSatz, steuerBetrag, betragBrutto " +
                               "FROM T_RksvDep, T_RksvDepRows " +
                               "WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 AND T_RksvDep.rksvDepNr=T_RksvDepRows.rksvDepNr AND erstelltAm BETWEEN @startDate AND @endDate ORDER BY positionNr";
            


            // No transaction is assigned here, matching the connection-string path, which opens
            // its connection without one.
            OleDbCommand cmd = new OleDbCommand(sqlString, conn);
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashRegisterNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));

            OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
            param.Value = startDate;
            cmd.Parameters.Add(param);
            param = new OleDbParameter("@endDate", OleDbType.Date);
            param.Value = endDate;
            cmd.Parameters.Add(param);

            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read() && reader.HasRows)
            {
                RksvReceiptPosition position = ReadRksvDepPositionFromSqlReader(reader);

                if (position != null)
                    positions.Add(position);

            }

            reader.Close();
            reader.Dispose();
            cmd.Dispose();

            return positions;
        }

        /***********************************************************************************
         * Funktion liefert eine Liste der RksvReceiptPositions 
         * ------------------------
         * uniqueCashRegisterNr            - Eindeutige Kassen-Registrierkassa-Nr
         * cashRegisterAesKeyBase64        - AesKey für den UniqueCashRegisterKey
         **/
        private List<RksvReceiptPosition> GetAllPositions(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, DateTime startDate, DateTime endDate, OleDbConnection conn, OleDbTransaction trans)
        {
            List<RksvReceiptPosition> positions = new List<RksvReceiptPosition>();


            // Same join and date filter as the overload above, but run inside the caller's
            // transaction.
            string sqlString = "SELECT positionNr, T_RksvDep.rksvDepNr, produktNr, produktName, menge, einzelPreis, rabattSatz, rabattBetrag, betragNetto, steuerSatz, steuerBetrag, betragBrutto " +
                               "FROM T_RksvDep, T_RksvDepRows " +
                               "WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 AND T_RksvDep.rksvDepNr=T_RksvDepRows.rksvDepNr AND erstelltAm BETWEEN @startDate AND @endDate ORDER BY positionNr"; 

            OleDbCommand cmd = new OleDbCommand(sqlString, conn);

            cmd.Transaction = trans;
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashRegisterNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));

            OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
            param.Value = startDate;
            cmd.Parameters.Add(param);
            param = new OleDbParameter("@endDate", OleDbType.Date);
            param.Value = endDate;
            cmd.Parameters.Add(param);

            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read() && reader.HasRows)
            {
                RksvReceiptPosition position = ReadRksvDepPositionFromSqlReader(reader);

                if (position != null)
                    positions.Add(position);

            }

            reader.Close();
            reader.Dispose();
            cmd.Dispose();

            return positions;
        }

        /***********************************************************************************
         * Funktion liefert eine Liste der RksvReceiptPositions 
         * ------------------------
         * uniqueCashRegisterNr            - Eindeutige Kassen-Registrierkassa-Nr
         * cashRegisterAesKeyBase64        - AesKey für den UniqueCashRegisterKey
         **/
        private List<RksvReceiptPosition> GetAllPositions(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, long fromRksvDepNr, long toRksvDepNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            List<RksvReceiptPosition> positions = new List<RksvReceiptPosition>();


            // Restricts the join to the inclusive rksvDepNr range of the header query in the
            // range-based reader.
            string sqlString = "SELECT positionNr, T_RksvDep.rksvDepNr, produktNr, produktName, menge, einzelPreis, rabattSatz, rabattBetrag, betragNetto, steuerSatz, steuerBetrag, betragBrutto " +
                               "FROM T_RksvDep, T_RksvDepRows " +
                               "WHERE T_RksvDep.rksvDepNr >= @fromRksvDepNr AND T_RksvDep.rksvDepNr <= @toRksvDepNr AND kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 AND T_RksvDep.rksvDepNr=T_RksvDepRows.rksvDepNr ORDER BY positionNr";

            OleDbCommand cmd = new OleDbCommand(sqlString, conn);

            cmd.Transaction = transaction;
            cmd.Parameters.Add(new OleDbParameter("@fromRksvDepNr", fromRksvDepNr));
            cmd.Parameters.Add(new OleDbParameter("@toRksvDepNr", toRksvDepNr));
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashRegisterNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));

            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read() && reader.HasRows)
            {
                RksvReceiptPosition position = ReadRksvDepPositionFromSqlReader(reader);

                if (position != null)
                    positions.Add(position);

            }

            reader.Close();
            reader.Dispose();
            cmd.Dispose();

            return positions;
        }

        /***********************************************************************************
         * Funktion liefert eine Liste der RksvReceiptPositions 
         * ------------------------
         * uniqueCashRegisterNr            - Eindeutige Kassen-Registrierkassa-Nr
         * cashRegisterAesKeyBase64        - AesKey für den UniqueCashRegisterKeyNr
         **/
        private List<RksvReceiptPosition> GetAllPositions(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, long rksvDepNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            List<RksvReceiptPosition> positions = new List<RksvReceiptPosition>();


            // Reads the position rows of one header entry, ordered by positionNr, through the
            // shared row reader.
            string sqlString = "SELECT positionNr, produktNr, produktName, menge, einzelPreis, rabattSatz, rabattBetrag, betragNetto, steuerSatz, steuerBetrag, betragBrutto " +
                               "FROM T_RksvDepRows " +
                               "WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 AND T_RksvDepRows.rksvDepNr=@rksvDepNr ORDER BY positionNr";

            OleDbCommand cmd = new OleDbCommand(sqlString, conn);

            cmd.Transaction = transaction;
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashRegisterNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));
            cmd.Parameters.Add(new OleDbParameter("@rksvDepNr", rksvDepNr));

            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read() && reader.HasRows)
            {
                RksvReceiptPosition position = ReadRksvDepPositionFromSqlReader(reader);

                if (position != null)
                    positions.Add(position);

            }

            reader.Close();
            reader.Dispose();
            cmd.Dispose();

            return positions;
        }

      
        /***********************************************************************************
         * Funktion liefert eine Liste der RksvReceiptPositions 
         * ------------------------
         * uniqueCashRegisterNr            - Eindeutige Kassenidentifikationsnummer der Registrierkasse
         * cashRegisterAesKeyBase64        - AesKey für die Kassenidentifikationsnummer
         **/
        private List<RksvReceiptPosition> GetAllPositions(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, OleDbConnection conn, OleDbTransaction transaction)
        {
            List<RksvReceiptPosition> positions = new List<RksvReceiptPosition>();


            // The alias a names the header table. All positions of every entry of this register
            // and key are returned, ordered by positionNr.
            string sqlString = "SELECT positionNr, T_RksvDepRows.rksvDepNr, produktNr, produktName, menge, einzelPreis, rabattSatz, rabattBetrag, betragNetto, steuerSatz, steuerBetrag, betragBrutto " +
                               "FROM T_RksvDep a, T_RksvDepRows " +
                               "WHERE a.kassenIdentNr=@kassenIdentNr AND a.cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 AND a.rksvDepNr=T_RksvDepRows.rksvDepNr ORDER BY positionNr"; 

            OleDbCommand cmd = new OleDbCommand(sqlString, conn);
            cmd.Transaction = transaction;
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashRegisterNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));

            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read() && reader.HasRows)
            {
                RksvReceiptPosition position = ReadRksvDepPositionFromSqlReader(reader);

                if (position != null)
                    positions.Add(position);

            }

            reader.Close();
            reader.Dispose();
            cmd.Dispose();

            return positions;
        }

        /***********************************************************************************
         * Funktion liefert eine Liste der RksvReceiptPositions 
         * ------------------------
         * uniqueCashRegisterNr            - Eindeutige Kassen-Register-Nr
         * cashRegisterAesKeyBase64        - AesKey für die Kassen-Registrier-Nr
         **/
        private List<RksvReceiptPosition> GetAllPositions(int uniqueCashRegisterNr, string cashRegisterAesKeyBase64, OleDbConnection conn)
        {
            List<RksvReceiptPosition> positions = new List<RksvReceiptPosition>();

            // All positions of this register and key, without a transaction on the command.
            string sqlString = "SELECT positionNr, T_RksvDep.rksvDepNr, produktNr, produktName, menge, einzelPreis, rabattSatz, rabattBetrag, betragNetto, steuerSatz, steuerBetrag, betragBrutto " +
                               "FROM T_RksvDep, T_RksvDepRows " +
                               "WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64 AND T_RksvDep.rksvDepNr=T_RksvDepRows.rksvDepNr ORDER BY positionNr";

            OleDbCommand cmd = new OleDbCommand(sqlString, conn);
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashRegisterNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));

            OleDbDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                RksvReceiptPosition position = ReadRksvDepPositionFromSqlReader(reader);

                if (position != null)
                    positions.Add(position);

            }

            reader.Close();
            reader.Dispose();
            cmd.Dispose();

            return positions;
        }

        /// <summary>
        /// Returns null when the reader is null or has no rows, and callers skip null results.
        /// Every value is read as text and parsed with the current culture, so a database null
        /// throws a FormatException to the caller. Money fields become decimal, and quantity and
        /// rates double.
        /// </summary>
        private static RksvReceiptPosition ReadRksvDepPositionFromSqlReader(OleDbDataReader sqlReader)
        {
            if (sqlReader != null && sqlReader.HasRows)
            {
                RksvReceiptPosition receiptRow = new RksvReceiptPosition();
                receiptRow.PositionNr = long.Parse(sqlReader["positionNr"].ToString());
                receiptRow.RksvDepNr = long.Parse(sqlReader["rksvDepNr"].ToString());
                receiptRow.ProduktNr = long.Parse(sqlReader["produktNr"].ToString());
                receiptRow.ProduktName = sqlReader["produktName"].ToString();
                receiptRow.Menge = double.Parse(sqlReader["menge"].ToString());
                receiptRow.Einzelpreis = decimal.Parse(sqlReader["einzelPreis"].ToString());
                receiptRow.Rabattsatz = double.Parse(sqlReader["rabattSatz"].ToString());
                receiptRow.Rabattbetrag = decimal.Parse(sqlReader["rabattBetrag"].ToString());
                receiptRow.BetragNetto = decimal.Parse(sqlReader["betragNetto"].ToString());
                receiptRow.Steuersatz = double.Parse(sqlReader["steuerSatz"].ToString());
                receiptRow.Steuerbetrag = decimal.Parse(sqlReader["steuerBetrag"].ToString());
                receiptRow.BetragBrutto = decimal.Parse(sqlReader["betragBrutto"].ToString());
                return receiptRow;
            }
            else
                return null;
        }

        /// <summary>
        /// Removes all archive entries of one register and key inside the caller's transaction.
        /// There is no catch, so a database error propagates; when the method returns, it returns
        /// true.
        /// </summary>
        public bool ResetAllRksvDepEntries(int kassenIdentNr, string aesKeyBase64, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool ok = false;
            // The position rows are deleted first. Their EXISTS condition looks up the matching
            // headers, so if the headers were deleted first, the orphaned rows could no longer be
            // matched by register and key.
            string sqlString = "DELETE FROM T_RksvDepRows WHERE EXISTS(SELECT T_RksvDep.rksvDepNr FROM T_RksvDep WHERE T_RksvDep.rksvDepNr=T_RksvDepRows.rksvDepNr AND T_RksvDep.kassenIdentNr=@kassenIdentNr AND T_RksvDep.cashRegisterAesKeyBase64 = @cashRegisterAesKeyBase64)";
            
            OleDbCommand cmd = new OleDbCommand(sqlString, conn);
            cmd.Transaction = transaction;
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", aesKeyBase64));

            // Holds the number of position rows deleted, which is logged below before the header
            // delete overwrites it.
            countOfDeletedEntries = cmd.ExecuteNonQuery();

            ClsLog.Instance.LOG_1($"RksvDepModule::ResetAllRksvDepEntries(...)::RKSV Dep rows deleted. Count of deleted dep rows: {countOfDeletedEntries}", ClsGlobal.COMPONENT_VERLOG_LIB);
            cmd.Dispose();

            ClsLog.Instance.LOG_1("RksvDepModule::ResetAllRksvDepEntries(...)::All RKSV dep entries will be deleted....", ClsGlobal.COMPONENT_VERLOG_LIB);
            sqlString = "DELETE FROM T_RksvDep WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64 = @cashRegisterAesKeyBase64";
            
            cmd = new OleDbCommand(sqlString, conn);
            cmd.Transaction = transaction;
            cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
            cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", aesKeyBase64));

            // Now holds the number of header entries deleted. This is the value left in
            // countOfDeletedEntries after the call.
            countOfDeletedEntries = cmd.ExecuteNonQuery();

            ClsLog.Instance.LOG_1($"RksvDepModule::ResetAllRksvDepEntries(...)::RKSV Dep entries deleted. Count of deleted dep rows: {countOfDeletedEntries}", ClsGlobal.COMPONENT_VERLOG_LIB);

            ok = true;
            cmd.Dispose();

            return ok;
        }
    }
}

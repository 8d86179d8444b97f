/*
 * Writes a list of ClsCustomer records to a semicolon-separated CSV file in a given directory, in
 * one of two layouts. The short layout holds contact data and the number of purchased products.
 * The long layout adds category, tax, discount, rate and turnover fields. Each public export
 * checks that the list is non-empty, creates the directory if needed, writes the header from the
 * matching header builder and then one line per customer from the matching line builder, numbering
 * rows from 1. The customer list is given once to the constructor and shared by both exports, and
 * both name the file from the current time with the same pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Keeps no file state between calls; each export opens, writes and closes its own file.
    /// </summary>
    public class ExportCustomer
    {
        #region Member

        /// <summary>
        /// Only the reference is stored, so changes the caller makes to the list before an export
        /// show up in the file, and a null list makes both exports throw at the Count() check.
        /// </summary>
        private List<ClsCustomer> customerList;

        #endregion

        #region Constructor

        public ExportCustomer(List<ClsCustomer> customerList)
        {
            this.customerList = customerList;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Export the consumer list to a CSV file.
        /// </summary>
        /// <param name="exportPath">Path to export to</param>
        /// <returns>true when ok, otherwise false</returns>
        public bool ExportConsumerList(string exportPath)
        {
            // success is never set to false, so the result is true on every path that returns;
            // errors from creating the directory or from opening or writing the file are not
            // caught here and reach the caller as exceptions.
            bool success = true;

            // An empty list writes no file and still returns true, so a true result does not mean
            // a file exists.
            if (this.customerList.Count() > 0)
            {
                String delimiter = ";";
                String csvHeader = "";
                String fileName = "";

                delimiter = ";";

                // CreateDirectory also builds any missing parent directories, so a nested
                // exportPath works on first use.
                if (!Directory.Exists(exportPath))
                    Directory.CreateDirectory(exportPath);

                csvHeader = CreateCsvHeader(delimiter);
                fileName = Path.Combine(exportPath, CreateCsvFileName());

                // append is false, so an existing file with the same name is overwritten; the
                // platform's default encoding is used, and programs that read the file must match
                // it.
                StreamWriter outputFile = new StreamWriter(fileName, false, Encoding.Default);

                //write header
                outputFile.WriteLine(csvHeader);

                // pos fills the Lfd-Nr column as a 1-based running number, so the third customer
                // in the list gets 3 whatever its customer number is.
                int pos = 1;
                foreach (ClsCustomer cust in this.customerList)
                {
                    String csvLine = CreateCsvLine(pos, cust, delimiter);
                    outputFile.WriteLine(csvLine);
                    pos++;
                }

                // Closing flushes the buffered lines to disk and releases the file.
                outputFile.Close();
            }

            return success;
        }

        /// <summary>
        /// Export the customer list to a CSV file.
        /// </summary>
        /// <param name="exportPath">Path to export to</param>
        /// <returns>true when ok, otherwise false</returns>
        public bool ExportCustomerList(string exportPath)
        {
            bool success = true;

            // Same steps as ExportConsumerList, differing only in the header and line builders, so
            // a change to the export flow usually belongs in both methods.
            if (this.customerList.Count() > 0)
            {
                String delimiter = ";";
                String csvHeader = "";
                String fileName = "";

                delimiter = ";";

                if (!Directory.Exists(exportPath))
                    Directory.CreateDirectory(exportPath);

                // The header and line builders must keep the same column order; adding a field
                // means editing CreateCsvHeaderCustomerList and CreateCsvLineCustomerList
                // together.
                csvHeader = CreateCsvHeaderCustomerList(delimiter);
                fileName = Path.Combine(exportPath, CreateCsvFileName());

                StreamWriter outputFile = new StreamWriter(fileName, false, Encoding.Default);

                //write header
                outputFile.WriteLine(csvHeader);

                int pos = 1;
                foreach (ClsCustomer cust in this.customerList)
                {
                    String csvLine = CreateCsvLineCustomerList(pos, cust, delimiter);
                    outputFile.WriteLine(csvLine);
                    pos++;
                }

                outputFile.Close();
            }

            return success;
        }

        /// <summary>
        /// Creates the csv header.
        /// </summary>
        /// <returns>String with csv header</returns>
        private string CreateCsvHeader(string delimiter)
        {
            // Fourteen column names, matched position by position by the fields CreateCsvLine
            // writes, ending with the product count.
            string csvHeader = "Lfd-Nr" + delimiter +
                               "Kunden-Nr" + delimiter +
                               "Firmenname" + delimiter +
                               "Vorname" + delimiter +
                               "Nachname" + delimiter +
                               "Adresse" + delimiter +
                               "PLZ" + delimiter +
                               "Ort" + delimiter +
                               "Land" + delimiter +
                               "Telefon Mobil" + delimiter +
                               "Telefon Firma" + delimiter +
                               "Telefon Privat" + delimiter +
                               "E-Mail Adresse" + delimiter +
                               "Anzahl der gekauften Produkte" + delimiter;

            return csvHeader;
        }

        /// <summary>
        /// Creates the csv header.
        /// </summary>
        /// <returns>String with csv header</returns>
        private string CreateCsvHeaderCustomerList(string delimiter)
        {
            // Forty column names, matched position by position by CreateCsvLineCustomerList, so
            // the n-th name here labels the n-th value written there.
            string csvHeader = "Lfd-Nr" + delimiter +
                               "Kunden-Nr" + delimiter +
                               "Kundengruppe" + delimiter +
                               "Erstellungsdatum" + delimiter +
                               "Anrede" + delimiter +
                               "Titel" + delimiter +
                               "Firmenname" + delimiter +
                               "UID-Nr" + delimiter +
                               "UID-Text" + delimiter +
                               "Vorname" + delimiter +
                               "Nachname" + delimiter +
                               "Telefon Mobil" + delimiter +
                               "Telefon Firma" + delimiter +
                               "Telefon Privat" + delimiter +
                               "Fax" + delimiter +
                               "E-Mail Adresse" + delimiter +
                               "Web Adresse" + delimiter +
                               "Adresse" + delimiter +
                               "PLZ" + delimiter +
                               "Ort" + delimiter +
                               "Land" + delimiter +
                               "Anzahl der Rechnungen im Zeitraum" + delimiter +
                               "Umsatz im Zeitraum" + delimiter +
                               "Geburtsdatum (Kunde)" + delimiter +
                               "Kontaktperson" + delimiter +
                               "Position" + delimiter +
                               "Zu Handen" + delimiter +
                               "Kunden Skonto [%]" + delimiter +
                               "Skonto Zahlungsfrist in Tagen" + delimiter +
                               "Rabatt [%]" + delimiter +
                               "MwSt verrechnen" + delimiter +
                               "Mahnung erlauben" + delimiter +
                               "Stundensatz" + delimiter +
                               "Stundensatz für Wartung" + delimiter +
                               "Anreisekosten" + delimiter +
                               "Welcher Mitarbeiter gewann den Kunden" + delimiter +
                               "Wer ist für den Kunden zuständig" + delimiter +
                               "Firmenbuchnummer" + delimiter +
                               "Vorlagen Sprache" + delimiter +
                               "Kommentar" + delimiter;

            return csvHeader;
        }

        private string CreateCsvLineCustomerList(int pos, ClsCustomer customer, string delimiter)
        {
            String csvLine = "";
            // Fields are joined with the delimiter, and the two-character CRLF sequence inside
            // text becomes a space so a multi-line address or comment stays on one CSV row. Dates
            // go through DateToString and flags through BoolToString, so an unset date becomes an
            // empty cell and a true CalculateTax becomes JA. CustomerCategoryItem must be non-null
            // for the category column.
            csvLine = pos.ToString() + delimiter +
                      customer.CustomerNr.ToString() + delimiter +
                      customer.CustomerCategoryItem.CustomerCategoryName + delimiter +
                      DateToString(customer.CreationDate).Replace("\r\n", " ") + delimiter +
                      customer.Salutation + delimiter +
                      customer.Title + delimiter +
                      customer.CustomerName.Replace("\r\n", " ") + delimiter +
                      customer.UIDNumber.Replace("\r\n", " ") + delimiter +
                      customer.UIDText.Replace("\r\n", " ") + delimiter +
                      customer.FirstName + delimiter +
                      customer.LastName + delimiter +
                      customer.PhoneMobile.Replace("\r\n", " ") + delimiter +
                      customer.PhoneCompany.Replace("\r\n", " ") + delimiter +
                      customer.PhonePrivate.Replace("\r\n", " ") + delimiter +
                      customer.Fax.Replace("\r\n", " ") + delimiter +
                      customer.MailAddress.Replace("\r\n", " ") + delimiter +
                      customer.WebAddress.Replace("\r\n", " ") + delimiter +
                      customer.Address.Replace("\r\n", " ") + delimiter +
                      customer.Zip.Replace("\r\n", " ").ToString() + delimiter +
                      customer.Place.Replace("\r\n", " ") + delimiter +
                      customer.Country.Replace("\r\n", " ") + delimiter +
                      customer.CountOfBills.ToString().Replace("\r\n", " ") + delimiter +
                      customer.BusinessVolume.ToString().Replace("\r\n", " ") + delimiter +
                      DateToString(customer.DateOfBirth).Replace("\r\n", " ") + delimiter +
                      customer.ContactPerson.Replace("\r\n", " ") + delimiter +
                      customer.PositionInCompany.Replace("\r\n", " ") + delimiter +
                      customer.ZuHanden.Replace("\r\n", " ") + delimiter +
                      customer.CustomerSkonto.ToString().Replace("\r\n", " ") + delimiter +
                      customer.SkontoMaturity.ToString().Replace("\r\n", " ") + delimiter +
                      customer.Rabatt.ToString().Replace("\r\n", " ") + delimiter +
                      BoolToString(customer.CalculateTax).Replace("\r\n", " ") + delimiter +
                      BoolToString(customer.AllowReminder).Replace("\r\n", " ") + delimiter +
                       customer.Stundensatz.ToString().Replace("\r\n", " ") + delimiter +
                       customer.StundensatzWartung.ToString().Replace("\r\n", " ") + delimiter +
                       customer.AnreiseKosten.ToString().Replace("\r\n", " ") + delimiter +
                      customer.EmployeeAcquiredCustomer.Replace("\r\n", " ") + delimiter +
                      customer.ResponsibleForCustomer.Replace("\r\n", " ") + delimiter +
                      customer.CommercialRegisterNr.Replace("\r\n", " ") + delimiter +
                      customer.ReportLanguage.ToString().Replace("\r\n", " ") + delimiter +
                      customer.Comment.Replace("\r\n", " ");
            return csvLine;
        }

        /// <summary>
        /// Maps true to JA and false to NEIN for the MwSt verrechnen and Mahnung erlauben columns.
        /// </summary>
        private string BoolToString(bool val)
        {
            if (val)
                return "JA";
            else
                return "NEIN";
        }

        /// <summary>
        /// Treats any date not later than 100 years before today as unset and returns an empty
        /// string, so a default DateTime.MinValue prints as an empty cell. Later dates use the
        /// current culture's short date format.
        /// </summary>
        private string DateToString(DateTime val)
        {
            if (val > DateTime.Today.AddYears(-100))
                return val.ToShortDateString();
            else
                return "";
        }

        private string CreateCsvLine(int pos, ClsCustomer customer, string delimiter)
        {
            String csvLine = "";
            // Unlike the long layout, no dates or flags are written here, and the last column is
            // the customer's product count.
            csvLine = pos.ToString() + delimiter +
                      customer.CustomerNr.ToString() + delimiter +
                      customer.CustomerName.Replace("\r\n", " ") + delimiter +
                      customer.FirstName + delimiter +
                      customer.LastName + delimiter +
                      customer.Address.Replace("\r\n", " ") + delimiter +
                      customer.Zip.Replace("\r\n", " ") + delimiter +
                      customer.Place.Replace("\r\n", " ") + delimiter +
                      customer.Country.Replace("\r\n", " ") + delimiter +
                      customer.PhoneMobile.Replace("\r\n", " ") + delimiter +
                      customer.PhoneCompany.Replace("\r\n", " ") + delimiter +
                      customer.PhonePrivate.Replace("\r\n", " ") + delimiter +
                      customer.MailAddress.Replace("\r\n", " ") + delimiter +
                      customer.CountOfProducts.ToString();
            return csvLine;
        }

        /// <summary>
        /// The timestamp is precise to the second, so a run at 14:05:09 ends in _140509.csv after
        /// the yyyyMMdd part. Two exports in the same second, in either layout, target the same
        /// name, and the later one overwrites the earlier.
        /// </summary>
        private string CreateCsvFileName()
        {
            return "customer_list_" + string.Format("{0:yyyyMMdd_HHmmss}", DateTime.Now) + ".csv";
        }

        #endregion
    }
}

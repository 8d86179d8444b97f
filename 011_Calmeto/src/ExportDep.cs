/*
 * Writes a list of Dep records to a fresh timestamped folder as semicolon-separated text files in
 * one of two layouts. Export creates the folder, then for DEP_2017 writes a .csv and a .txt with
 * identical content; for any other format it writes those two plus an _ext.csv in a wider layout.
 * Each file gets one header line followed by one line per Dep, built by the matching Create...Line
 * method. A receipt's position rows are appended to that same line rather than getting lines of
 * their own. The timestamp computed once at the start of Export names both the folder and every
 * file, and the folder path stays readable through ExportDir afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Registrierkasse;
using System.IO;


namespace Calmeto
{
    /// <summary>
    /// Holds the records and naming data for one export; the company name and register number given
    /// to the constructor go only into file names, while each line takes its values from the Dep
    /// records themselves.
    /// </summary>
    public class ExportDep
    {
        /// <summary>
        /// Caller's list reference, not a copy, so changes made to the list before Export is called
        /// show up in the output; a null list makes Export fail at the Count check.
        /// </summary>
        private List<Dep> depList;
        /// <summary>
        /// Only DEP_2017 selects the 2017 layout; every other value falls through to the 2012
        /// branch in Export.
        /// </summary>
        private DepFormat depFormat = DepFormat.DEP_2012;
        /// <summary>
        /// Empty until Export runs with at least one record; afterwards it holds the folder created
        /// by the most recent such call.
        /// </summary>
        private string exportDir = "";
        /// <summary>
        /// Used in file names before the invalid-character cleanup, never in the file contents.
        /// </summary>
        private string companyName;
        private int kassenIdentNr;

        /// <summary>
        /// Only stores its arguments; no file or folder is touched until Export is called.
        /// </summary>
        public ExportDep(List<Dep> depList, DepFormat depFormat, string companyName, int kassenIdentNr)
        {
            this.depList = depList;
            this.companyName = companyName;
            this.kassenIdentNr = kassenIdentNr;
            this.depFormat = depFormat;
        }

        /// <summary>
        /// Lets the caller locate the written files once Export returns, e.g. to open or archive
        /// the folder.
        /// </summary>
        public string ExportDir
        {
            get {return exportDir; }
        }

        /// <summary>
        /// With an empty list nothing is created and exportDir keeps its previous value. Otherwise
        /// a subfolder named from the current timestamp is made under exportPath and the files are
        /// written into it. The result stays true on every path that returns; failures to create
        /// the folder or open a file surface as exceptions from Directory or StreamWriter instead.
        /// </summary>
        public bool Export(string exportPath)
        {
            bool result = true;
            if (depList.Count > 0)
            {
                string header = "";
                string headerExtended = "";
                string csvFileName = "";
                string txtFileName = "";
                string csvExtendedFileName = "";
                // Every header and line builder receives this value, so changing it here changes
                // the separator in all files consistently.
                string delimiter = ";";
                delimiter = ";";

                ClsUtil util = new ClsUtil();
                // Taken once so the folder name and all file names share the same value, e.g. a
                // folder "yyyyMMdd_HHmmss" holding files that start with that same stamp.
                string currentDateTimeString = GetCurrentDateTimeString();
                // Two calls within the same second resolve to the same folder, and because the
                // writers below open with append false, the later call overwrites the earlier
                // files.
                exportDir = Path.Combine(exportPath, util.GetPathWithoutInvalidChars(currentDateTimeString));
                // CreateDirectory also creates any missing parent folders, so exportPath need not
                // exist beforehand.
                if (!Directory.Exists(exportDir)) Directory.CreateDirectory(exportDir);
                // Any format other than DEP_2017 takes the else branch, which writes three files
                // instead of two.
                if (depFormat == DepFormat.DEP_2017)
                {
               
                    header = CreateCsvHeaderDepFormat2017(delimiter);
                    // The .csv and .txt names differ only by extension; with kassenIdentNr 7 they
                    // are "<stamp>_DEP_<companyName>_7.csv" and the matching ".txt".
                    csvFileName = Path.Combine(exportDir, util.GetPathWithoutInvalidChars(CreateDepCsvFileName(currentDateTimeString)));
                    txtFileName = Path.Combine(exportDir,util.GetPathWithoutInvalidChars( CreateDepTxtFileName(currentDateTimeString)));
                    // Append false truncates any existing file of that name; Encoding.Default ties
                    // the bytes written to the runtime's default encoding rather than a fixed one.
                    StreamWriter csvSwriter = new StreamWriter(csvFileName, false, Encoding.Default);
                    StreamWriter txtSwriter = new StreamWriter(txtFileName, false, Encoding.Default);
                    // Written before any record so it is line one in both files.
                    csvSwriter.WriteLine(header);
                    txtSwriter.WriteLine(header);
                    foreach (Dep row in depList)
                    {
                        // Built once and written to both writers, which is why the .csv and .txt
                        // hold the same text.
                        string depLine = CreateDepLineDepFormat2017(row, delimiter);
                         csvSwriter.WriteLine(depLine);
                     
                        txtSwriter.WriteLine(depLine);
                        
                    }
                    // Close flushes buffered text to disk; without it the last lines could be
                    // lost.
                    csvSwriter.Close();
                  
                    txtSwriter.Close();
                }
                else
                {
                  
                  
                    // In this branch the 2012 layout goes to .csv and .txt, while the extended
                    // layout, the 2017 field order plus a fifth tax pair, goes to _ext.csv.
                    header = CreateCsvHeaderDepFormat2012(delimiter);
                    headerExtended = CreateCsvExtendedHeader(delimiter);
                    csvFileName = Path.Combine(exportDir, util.GetPathWithoutInvalidChars(CreateDepCsvFileName(currentDateTimeString)));
                    txtFileName = Path.Combine(exportDir, util.GetPathWithoutInvalidChars(CreateDepTxtFileName(currentDateTimeString)));
                    csvExtendedFileName = Path.Combine(exportDir, util.GetPathWithoutInvalidChars(CreateDepCsvExtendedFileName(currentDateTimeString)));
                    StreamWriter csvSwriter = new StreamWriter(csvFileName, false, Encoding.Default);
                    StreamWriter txtSwriter = new StreamWriter(txtFileName, false, Encoding.Default);
                    // Three files are open at once so each record is visited in a single pass.
                    StreamWriter csvExtSwriter = new StreamWriter(csvExtendedFileName, false, Encoding.Default);
                    csvSwriter.WriteLine(header);
                    txtSwriter.WriteLine(header);
                    csvExtSwriter.WriteLine(headerExtended);
                    string depLine = "";
                    string depLineExtended = "";
                  
                    foreach (Dep row in depList)
                    {
                        // Both lines come from the same Dep before either is written, so line n of
                        // every file describes the same record.
                        depLine = CreateDepLineDepFormat2012(row, delimiter);
                        depLineExtended = CreateExtendedDepLine(row, delimiter);
                        csvSwriter.WriteLine(depLine);
                       
                        txtSwriter.WriteLine(depLine);
                        csvExtSwriter.WriteLine(depLineExtended);
                        
                    }
                    // All three writers are closed only after the loop has written every record.
                    csvSwriter.Close();
                  
                    txtSwriter.Close();
                    csvExtSwriter.Close();
                }
                
              


            }
            return result;
        }

        /// <summary>
        /// Local time on a 24-hour clock, fixed width of 15 characters; since fields run from
        /// largest to smallest unit, sorting folders by name also sorts them by creation time.
        /// </summary>
        private string GetCurrentDateTimeString()
        {
            return String.Format("{0:yyyyMMdd_HHmmss}", DateTime.Now);
           
        }

        /// <summary>
        /// Builds one 2017-layout line: 32 receipt fields followed by 12 fields per position. A
        /// receipt with two positions yields 32 + 24 = 56 fields while the header names 44 columns;
        /// a receipt with no positions yields 32. Only tax pairs 1 to 4 are written, and product
        /// names go in unchanged.
        /// </summary>
        private string CreateDepLineDepFormat2017(Dep dep, string delimiter)
        {
            string line = "";
            // Field order must match CreateCsvHeaderDepFormat2017: creation time, software
            // version, company and register data come first.
            line = dep.LfdNr.ToString() + delimiter +
                dep.ErstelltAm.ToString() + delimiter +
                dep.VerlogVersion + delimiter +
                dep.FirmenName + delimiter +
                dep.KassenidentifikationNr.ToString() + delimiter +
                dep.KassenType + delimiter +
                dep.SoftwareModus + delimiter +
                EnumStringMapping.Instance.GetString(dep.Aktion) + delimiter +
                EnumStringMapping.Instance.GetString(dep.Bereich) + delimiter;
            // An invoice (Bereich Rechnung) with no payment type is shown as "Offen"; every other
            // combination prints the mapped payment-type text.
            if (dep.Bereich == CashRegisterScope.Rechnung &&
                dep.Zahlungsart == CashRegisterPaymentType.None)
                line = line + "Offen" + delimiter;
            else
                line = line + EnumStringMapping.Instance.GetString(dep.Zahlungsart) + delimiter;
            line = line +
               dep.DokumentNr + delimiter;
            // A value of 0 or below leaves the field empty but still writes the delimiter, so
            // later columns do not shift left.
            if (dep.BarRechnungNr > 0)
                line = line + dep.BarRechnungNr.ToString() + delimiter;
            else
                line = line + delimiter;
            // The ToString calls here take no format or culture argument, so numbers and dates
            // follow the default formatting of their types on the running system.
            line = line +
                dep.DokumentDatum.ToString() + delimiter +
                dep.KundenName + delimiter +
                dep.Kundenadresse + delimiter +
                dep.KundenPlz + delimiter +
                dep.KundenOrt + delimiter +
                dep.BelegBetragNetto.ToString() + delimiter +
                dep.Steuersatz_1.SteuerProzent.ToString() + delimiter +
                dep.Steuersatz_1.SteuerBetrag.ToString() + delimiter +
                dep.Steuersatz_2.SteuerProzent.ToString() + delimiter +
                dep.Steuersatz_2.SteuerBetrag.ToString() + delimiter +
                dep.Steuersatz_3.SteuerProzent.ToString() + delimiter +
                dep.Steuersatz_3.SteuerBetrag.ToString() + delimiter +
                dep.Steuersatz_4.SteuerProzent.ToString() + delimiter +
                dep.Steuersatz_4.SteuerBetrag.ToString() + delimiter +
                
                 dep.BelegBetragUst.ToString() + delimiter +
                dep.BelegBetragBrutto.ToString() + delimiter +
                dep.SummeAlleBarBelege.ToString() + delimiter +
                dep.Beschreibung_1 + delimiter +
                dep.Beschreibung_2 + delimiter +
                dep.Beschreibung_3 + delimiter;


             // Each position adds exactly 12 fields in the order of the header's position columns;
             // positions follow one another on the same line.
             foreach (DepRow row in dep.PositionList)
             {
                 line = line +
                    row.PositionNr.ToString() + delimiter +
                    EnumStringMapping.Instance.GetString(row.Aktion) + delimiter +
                    row.ProduktNr.ToString() + delimiter +
                    row.ProduktName + delimiter +
                    row.Menge.ToString() + delimiter +
                    row.Einzelpreis.ToString() + delimiter +
                    row.Rabattsatz.ToString() + delimiter +
                    row.Rabattbetrag.ToString() + delimiter +
                    row.BetragNetto.ToString() + delimiter +
                     row.Steuersatz.ToString() + delimiter +
                     row.Steuerbetrag.ToString() + delimiter +
    
                    row.BetragBrutto.ToString() + delimiter;
             }
             // Every field was written with a trailing delimiter, so only the last one is removed;
             // an empty last field still leaves its separator, e.g. "1;;" becomes "1;".
             if (line.EndsWith(delimiter)) line = line.Substring(0, line.Length - delimiter.Length);
             return line;
        }

        /// <summary>
        /// Builds one 2012-layout line of 28 fields matching CreateCsvHeaderDepFormat2012;
        /// positions are not listed individually but collapsed into a single comma-joined
        /// product-name field.
        /// </summary>
        private string CreateDepLineDepFormat2012(Dep dep, string delimiter)
        {
            string allProducts = "";
          
            // Only the CRLF pair is removed from each name, so a name entered over two lines does
            // not split the record; a lone CR or LF stays in. Names "Brot" and "Milch" give
            // "Brot,Milch," before the trailing comma is cut below.
            foreach (DepRow row in dep.PositionList) allProducts = allProducts + row.ProduktName.Replace("\r\n", "") + ",";
            // Checked rather than cut unconditionally because a receipt with no positions leaves
            // the string empty.
            if (allProducts.EndsWith(",")) allProducts = allProducts.Substring(0, allProducts.Length - 1);
            string line = "";
            // Field order differs from the 2017 and extended layouts: company name comes before
            // the creation time, and document numbers before the register data.
            line = (dep.LfdNr.ToString()) + delimiter +
                (dep.FirmenName) + delimiter +
                (dep.ErstelltAm.ToString()) + delimiter +
                (dep.DokumentNr) + delimiter;
            if (dep.BarRechnungNr > 0)
                line = line + (dep.BarRechnungNr.ToString()) + delimiter;
            else
                line = line + delimiter;
            line = line +
                (dep.DokumentDatum.ToString()) + delimiter +
                (dep.KassenidentifikationNr.ToString()) + delimiter +
                (dep.KassenType) + delimiter +
                (dep.SoftwareModus) + delimiter +
                EnumStringMapping.Instance.GetString(dep.Aktion) + delimiter +
                EnumStringMapping.Instance.GetString(dep.Bereich) + delimiter;
            // Same "Offen" rule as the other line builders, so all files agree on the payment
            // text.
            if (dep.Bereich == CashRegisterScope.Rechnung &&
                dep.Zahlungsart == CashRegisterPaymentType.None)
            {
                line = line + "Offen" + delimiter;
            }
            else
            {
                line = line + EnumStringMapping.Instance.GetString(dep.Zahlungsart) + delimiter;
            }
            // Five tax pairs here, one more than the 2017 layout; the comma-separated product list
            // does not clash with the semicolon delimiter.
            line = line +
                allProducts + delimiter +
                (dep.SummeAlleBarBelege.ToString()) + delimiter +
                (dep.BelegBetragBrutto.ToString()) + delimiter +
                 (dep.Steuersatz_1.SteuerProzent.ToString()) + delimiter +
                    (dep.Steuersatz_1.SteuerBetrag.ToString()) + delimiter +
                    (dep.Steuersatz_2.SteuerProzent.ToString()) + delimiter +
                    (dep.Steuersatz_2.SteuerBetrag.ToString()) + delimiter +
                    (dep.Steuersatz_3.SteuerProzent.ToString()) + delimiter +
                    (dep.Steuersatz_3.SteuerBetrag.ToString()) + delimiter +
                    (dep.Steuersatz_4.SteuerProzent.ToString()) + delimiter +
                    (dep.Steuersatz_4.SteuerBetrag.ToString()) + delimiter +
                    (dep.Steuersatz_5.SteuerProzent.ToString()) + delimiter +
                    (dep.Steuersatz_5.SteuerBetrag.ToString()) + delimiter +
                    (dep.Beschreibung_1) + delimiter +
                    (dep.Beschreibung_2) + delimiter +
                    (dep.Beschreibung_3) + delimiter;
            // Same trailing-delimiter removal as the other builders.
            if (line.EndsWith(delimiter)) line = line.Substring(0, line.Length - delimiter.Length);
            return line;

        }

        /// <summary>
        /// Column names in the order CreateDepLineDepFormat2017 writes its fields; a change to one
        /// must be mirrored in the other or columns will be mislabelled.
        /// </summary>
        private string CreateCsvHeaderDepFormat2017(string delimiter)
        {
            //Lfd-Nr	Datum/Uhrzeit	SW-Version	Firmenname	Kassenidentifikation-Nr	Kassentype	SW-Modus	Aktion	Bereich	Zahlungsart	Rechnung-Nr
            //Barrechnung-Nr  Beleg Datum    Kundenname  Adresse PLZ Ort Netto Betrag    Ust 1[%]    Ust 1 Betrag    Ust 2[%]    Ust 2 Betrag    Ust 3[%]    Ust 3 Betrag Ust 4[%]   Ust 4 Betrag
            //Ust Betrag    Brutto Betrag   Summenzähler    Beschreibung 1  Beschreibung 2  Beschreibung 3
            //Position-Nr Aktion  Produkt-Nr  Produkt Menge   Einzelpreis Rabatt[%]   Rabatt Betrag   Netto   Ust[%]  Ust Betrag  Brutto
            string header = "Lfd-Nr" + delimiter +
                "Datum/Uhrzeit" + delimiter +
                "SW-Version" + delimiter +
                "Firmenname" + delimiter +
                "Kassenidentifikation-Nr" + delimiter +
                "Kassentype" + delimiter +
                "SW-Modus" + delimiter +
                "Aktion" + delimiter +
                "Bereich" + delimiter +
                "Zahlungsart" + delimiter +
                 "Rechnung-Nr" + delimiter +
                "Barrechnung-Nr" + delimiter +
                "Beleg Datum" + delimiter +
                "Kundenname" + delimiter +
                "Adresse" + delimiter +
                "PLZ" + delimiter +
                "Ort" + delimiter +
                "Netto Betrag" + delimiter +
                "Ust 1[%]" + delimiter +
                "Ust 1 Betrag" + delimiter +
                "Ust 2[%]" + delimiter +
                "Ust 2 Betrag" + delimiter +
                "Ust 3[%]" + delimiter +
                "Ust 3 Betrag" + delimiter +
                "Ust 4[%]" + delimiter +
                "Ust 4 Betrag" + delimiter +
               
                "Ust Betrag" + delimiter +
                "Brutto Betrag" + delimiter +
                "Summenzähler" + delimiter +
                "Beschreibung 1" + delimiter +
                "Beschreibung 2" + delimiter +
                "Beschreibung 3" + delimiter;


            // Names only one position's 12 columns; the last label says further positions follow
            // one after another, and unlike the receipt part it carries no trailing delimiter.
            header = header +
                "Position-Nr" + delimiter +
                "Aktion" + delimiter +
                "Produkt-Nr" + delimiter +
                "Produkt" + delimiter +
                "Menge" + delimiter +
                "Einzelpreis" + delimiter +
                "Rabatt[%]" + delimiter +
                "Rabatt Betrag" + delimiter +
                "Netto" + delimiter +
                "Ust[%]" + delimiter +
                "Ust Betrag" + delimiter +
                "Brutto (die Positionen werden hintereinander ausgegeben ....)";



            return header;
        }




        /// <summary>
        /// Labels for CreateDepLineDepFormat2012; "Leistung" is the column holding the comma-joined
        /// product names.
        /// </summary>
        private string CreateCsvHeaderDepFormat2012(string delimiter)
        {
            string header = "Lfd-Nr" + delimiter +
                "Firmenname" + delimiter +
                "Datum/Uhrzeit" + delimiter +
                "Rechnung-Nr" + delimiter +
                "Barrechnung-Nr" + delimiter +
                "Beleg Datum" + delimiter +
                "Kassenidentifikation-Nr" + delimiter +
                "Kassentype" + delimiter +
                "SW-Modus" + delimiter +
                "Aktion" + delimiter +
                "Bereich" + delimiter +
                "Zahlungsart" + delimiter +
                "Leistung" + delimiter +
                "Summenzähler" + delimiter +
                "Brutto Betrag" + delimiter +
                "Ust 1[%]" + delimiter +
                "Ust 1 Betrag" + delimiter +
                "Ust 2[%]" + delimiter +
                "Ust 2 Betrag" + delimiter +
                "Ust 3[%]" + delimiter +
                "Ust 3 Betrag" + delimiter +
                "Ust 4[%]" + delimiter +
                "Ust 4 Betrag" + delimiter +
                "Ust 5[%]" + delimiter +
                "Ust 5 Betrag" + delimiter +
                "Beschreibung 1" + delimiter +
                "Beschreibung 2" + delimiter +
                "Beschreibung 3" + delimiter;
            return header;
        }
         

       

        /// <summary>
        /// companyName may contain characters invalid in file names; Export passes the result
        /// through GetPathWithoutInvalidChars before combining it with the folder.
        /// </summary>
        private string CreateDepCsvFileName(string currentDateTimeString)
        {
            string fileName = currentDateTimeString + "_DEP_" + companyName + "_" + kassenIdentNr.ToString() + ".csv";
            return fileName;
        }

        /// <summary>
        /// Same name as the .csv apart from the extension, so both files sort together in the
        /// folder.
        /// </summary>
        private string CreateDepTxtFileName(string currentDateTimeString)
        {
            string fileName = currentDateTimeString + "_DEP_" + companyName + "_" + kassenIdentNr.ToString() + ".txt";
            return fileName;
        }

        /// <summary>
        /// The "_ext" suffix keeps it apart from the plain .csv in the same folder; only the
        /// non-2017 branch creates it.
        /// </summary>
        private string CreateDepCsvExtendedFileName(string currentDateTimeString)
        {
            string fileName = currentDateTimeString + "_DEP_" + companyName + "_" + kassenIdentNr.ToString() + "_ext.csv";
            return fileName;
        }

        /// <summary>
        /// Labels for CreateExtendedDepLine: 34 receipt columns, with five tax pairs where the 2017
        /// header has four, then one position's 12 columns.
        /// </summary>
        private string CreateCsvExtendedHeader(string delimiter)
        {
            string header = "Lfd-Nr"+delimiter+
                "Datum/Uhrzeit"+delimiter+
                "SW-Version"+delimiter+
                "Firmenname"+delimiter+
                "Kassenidentifikation-Nr"+delimiter+
                "Kassentype"+delimiter+
                "SW-Modus"+delimiter+
                "Aktion"+delimiter+
                "Bereich"+delimiter+
                "Zahlungsart"+delimiter+
                "Beleg-Nr" + delimiter +
                "Barrechnung-Nr"+delimiter+
                "Beleg Datum"+delimiter+
                "Kundenname"+delimiter+
                "Adresse"+delimiter+
                "PLZ"+delimiter+
                "Ort"+delimiter+
                "Netto Betrag"+delimiter+
                "Ust 1[%]"+delimiter+
                "Ust 1 Betrag" + delimiter +
                "Ust 2[%]" + delimiter +
                "Ust 2 Betrag" + delimiter +
                "Ust 3[%]" + delimiter +
                "Ust 3 Betrag" + delimiter +
                "Ust 4[%]" + delimiter +
                "Ust 4 Betrag" + delimiter +
                "Ust 5[%]" + delimiter +
                "Ust 5 Betrag" + delimiter +
                "Ust Betrag"+delimiter+
                "Brutto Betrag"+delimiter+
                "Summenzähler"+delimiter+ 
                "Beschreibung 1"+delimiter+
                "Beschreibung 2"+delimiter+
                "Beschreibung 3"+delimiter;


            header = header +
                "Position-Nr"+delimiter+
                "Aktion"+delimiter+
                "Produkt-Nr"+delimiter+
                "Produkt"+delimiter+ 
                "Menge"+delimiter+
                "Einzelpreis"+delimiter+
                "Rabatt[%]"+delimiter+
                "Rabatt Betrag"+delimiter+
                "Netto"+delimiter+
                "Ust[%]"+delimiter+
                "Ust Betrag"+delimiter+
                "Brutto (die Positionen werden hintereinander ausgegeben ....)";



            return header;
        }


        /// <summary>
        /// Builds one extended line in the 2017 field order plus a fifth tax pair: 34 receipt
        /// fields plus 12 per position, so a receipt with three positions gives 34 + 36 = 70
        /// fields.
        /// </summary>
        private string CreateExtendedDepLine(Dep dep, string delimiter)
        {
            string line = "";
            line = dep.LfdNr.ToString() + delimiter +
                (dep.ErstelltAm.ToString()) + delimiter +
                (dep.VerlogVersion) + delimiter +
                 (dep.FirmenName) + delimiter +
                 (dep.KassenidentifikationNr.ToString()) + delimiter +
                 (dep.KassenType) + delimiter +
                 (dep.SoftwareModus)+ delimiter +
                 
                 EnumStringMapping.Instance.GetString(dep.Aktion) + delimiter +
                 EnumStringMapping.Instance.GetString(dep.Bereich) + delimiter;
            // Same open-invoice rule as the other builders.
            if(dep.Bereich == CashRegisterScope.Rechnung &&
                    dep.Zahlungsart == CashRegisterPaymentType.None) 
                    line = line + "Offen" + delimiter;
            else
            line = line +EnumStringMapping.Instance.GetString(dep.Zahlungsart) + delimiter;
            line = line +
                 dep.DokumentNr + delimiter;
            // Keeps the column in place even when there is no cash invoice number.
            if (dep.BarRechnungNr > 0)
                line = line + dep.BarRechnungNr.ToString() + delimiter;
            else
                line = line+ delimiter;
            line = line+
                dep.DokumentDatum.ToString() + delimiter +
                    dep.KundenName + delimiter +
                    dep.Kundenadresse + delimiter +
                    dep.KundenPlz + delimiter +
                    dep.KundenOrt + delimiter +
                    dep.BelegBetragNetto.ToString() + delimiter +
                    (dep.Steuersatz_1.SteuerProzent.ToString()) + delimiter +
                    (dep.Steuersatz_1.SteuerBetrag.ToString()) + delimiter +
                    (dep.Steuersatz_2.SteuerProzent.ToString()) + delimiter +
                    (dep.Steuersatz_2.SteuerBetrag.ToString()) + delimiter +
                    (dep.Steuersatz_3.SteuerProzent.ToString()) + delimiter +
                    (dep.Steuersatz_3.SteuerBetrag.ToString()) + delimiter +
                    (dep.Steuersatz_4.SteuerProzent.ToString()) + delimiter +
                    (dep.Steuersatz_4.SteuerBetrag.ToString()) + delimiter +
                    (dep.Steuersatz_5.SteuerProzent.ToString()) + delimiter +
                    (dep.Steuersatz_5.SteuerBetrag.ToString()) + delimiter +
                    dep.BelegBetragUst.ToString() + delimiter +
                    dep.BelegBetragBrutto.ToString() + delimiter +
                    dep.SummeAlleBarBelege.ToString() + delimiter +
                    dep.Beschreibung_1 + delimiter +
                    dep.Beschreibung_2 + delimiter +
                    dep.Beschreibung_3 + delimiter;
                    

            // Position names have CRLF removed here, so every record stays on one physical line of
            // _ext.csv.
            foreach (DepRow row in dep.PositionList)
            {
                line = line +
                    row.PositionNr.ToString() + delimiter +
                    EnumStringMapping.Instance.GetString (row.Aktion)+ delimiter +
                    row.ProduktNr.ToString() + delimiter +
                    row.ProduktName.Replace("\r\n","") + delimiter +
                    row.Menge.ToString() + delimiter +
                    row.Einzelpreis.ToString() + delimiter +
                    row.Rabattsatz.ToString() + delimiter +
                    row.Rabattbetrag.ToString() + delimiter +
                    row.BetragNetto.ToString() + delimiter +
                    row.Steuersatz.ToString() + delimiter +
                    row.Steuerbetrag.ToString() + delimiter +
                    row.BetragBrutto.ToString() + delimiter;
            }
            // Removes only the final delimiter, leaving interior empty fields in place.
            if (line.EndsWith(delimiter)) line = line.Substring(0, line.Length - delimiter.Length);
            return line;
        }

    }
}

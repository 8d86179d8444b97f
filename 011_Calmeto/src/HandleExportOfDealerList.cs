/*
 * Writes a list of ExportDealerBill items as a semicolon-separated CSV file, with one header line
 * and then one line per item in list order. The file is named after the current date.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Calmeto
{
    public class HandleExportOfDealerList
    {
        private List<ExportDealerBill> billList;

        public HandleExportOfDealerList(List<ExportDealerBill> billList)
        {
            this.billList = billList;
        }

        public bool Export(string exportPath)
        {
            bool result = true;
            // With an empty list no file is created, and Export still returns true.
            if (billList.Count > 0)
            {
                string text = ";";
                string text2 = CreateCsvHeader(text);
                string path = Path.Combine(exportPath, CreateCsvFileName());
                // With append: false, any file of the same name is overwritten, so a second export
                // on the same day replaces the first.
                StreamWriter streamWriter = new StreamWriter(path, append: false, Encoding.Default);
                streamWriter.WriteLine(text2);
                foreach (ExportDealerBill bill in billList)
                {
                    string value = CreateLine(bill, text);
                    streamWriter.WriteLine(value);
                }
                streamWriter.Close();
            }
            return result;
        }

        private string CreateLine(ExportDealerBill entry, string delimiter)
        {
            string text = "";
            text = entry.LanguageCode + delimiter + entry.CustomerName.Replace("\r\n", "") + delimiter + entry.Gender + delimiter + entry.IdentId + delimiter;
            // Dates more than 50 years before today, including the DateTime.MinValue left when a
            // column was null, are written as an empty field.
            text = ((!(entry.FirstTimeAllowance < DateTime.Today.AddYears(-50))) ? (text + entry.FirstTimeAllowance.ToShortDateString() + delimiter) : (text + delimiter));
            text = ((!(entry.ServiceDate < DateTime.Today.AddYears(-50))) ? (text + entry.ServiceDate.ToShortDateString() + delimiter) : (text + delimiter));
            // String concatenation treats a null IdentId, TradeName or other null field as empty,
            // so those fields are written as empty.
            return text + entry.TradeName + delimiter + entry.DealerId + delimiter + entry.CustomerMailAddress;
        }

        private string CreateCsvHeader(string delimiter)
        {
            return "LANGUAGE CODE" + delimiter + "CUSTOMER" + delimiter + "GENDER" + delimiter + "VIN" + delimiter + "REGISTRATION DATE" + delimiter + "DATE OF SERVICE" + delimiter + "MODEL" + delimiter + "DEALER/OUTLET ID" + delimiter + "E-MAIL";
        }

        private string CreateCsvFileName()
        {
            // Year, month and day are concatenated without zero padding or separators.
            return DateTime.Now.Year.ToString() + DateTime.Now.Month + DateTime.Now.Day + ".csv";
        }
    }
}

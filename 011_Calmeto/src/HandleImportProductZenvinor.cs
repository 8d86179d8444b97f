/*
 * Imports a 75-character fixed-width supplier price list into ProductList on a background worker.
 * Read starts the worker. ExecuteReadFile checks the first record, loads all lines into an array
 * and passes each one to GetProductFromLine, which either builds an ImportProductZenvinor or logs
 * the line as failed and returns null. Shared state in the base class (Status, Result,
 * ErrorMessage, the counters and ProductList) is written from the worker thread and is settled by
 * the completion handler.
 */
using System;
using System.ComponentModel;
using JetOleDb;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Reads a Zenvinor fixed-width price list of 75-character records on a background worker;
    /// the flow matches the Pridador import.
    /// </summary>
    public class HandleImportProductZenvinor : HandleImportProductsBase
    {
        #region Attributes
        private BackgroundWorker worker;
        /// <summary>
        /// Only the first line is compared with this length; GetProductFromLine reads columns 0 to
        /// 58 and ignores the rest of each record.
        /// </summary>
        private int recordLength = 75;
        #endregion
        #region Constructors
        public HandleImportProductZenvinor(ProductSupplierers supplier):base(supplier)
        {
            Status = StatusImportFiles.None;  
        }
        #endregion
        #region Events
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            ExecuteReadFile();                   
        }
        /// <summary>
        /// Status always ends as ReadFinished here, and a Successful run with rejected lines
        /// becomes Warning.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Status = StatusImportFiles.ReadFinished;
            if (Result == ResultTypes.Successful && ProductListFailedLines.Count > 0)
                Result = ResultTypes.Warning;
            FireRecordCountChangedEvent(new CountEventArgs(CountOfImportedProducts));
            FireReadCompletedEvent(new ResultEventArgs(Result));
        }
        #endregion
        #region Methods
        /// <summary>
        /// Accepts the file when its first line is exactly 75 characters and its first 7 characters
        /// (the supplier article number), trimmed, pass IsNumeric. Any other first-line length, or
        /// an empty file, returns false without setting an error message here.
        /// </summary>
        public bool CheckIsZenvinorFile()
        {
     
            bool ret = false;
            if (File.Exists(ImportFileName))
            {
                String line;
                bool isBreak = false;
                Status = StatusImportFiles.ReadImportFile;
                StreamReader sr = new StreamReader(ImportFileName);
                while ((line = sr.ReadLine()) != null && !isBreak)
                {
                    if (line.Length == recordLength)
                    {
                        string strCheckNumberFirst = line.Substring(0, 7).Trim();
                        ClsUtil clsUtil = new ClsUtil();
                        if (clsUtil.IsNumeric(strCheckNumberFirst))
                        {
                            ret = true;
                        }
                        else
                        {
                            Status = StatusImportFiles.ErrorOccured;
                            Result = ResultTypes.Failed;
                            ErrorMessage = "Die Datei ist keine Zenvinor-Importdatei. Format ist falsch!";
                        }
                    }
                    isBreak = true;
                }
                sr.Close();
            }
            else
            {
                Status = StatusImportFiles.ErrorOccured;
                ErrorMessage = "Import Datei nicht gefunden!";
                Result = ResultTypes.Failed;
            }
            return ret;
            
        }
        /// <summary>
        /// Does not block; the outcome arrives through the completion event raised from
        /// worker_RunWorkerCompleted.
        /// </summary>
        public void Read()
        {
            worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync();
        }
        private void ExecuteReadFile()
        {
            if (File.Exists(ImportFileName))
            {
                Status = StatusImportFiles.ReadImportFile;
                if (CheckIsZenvinorFile())
                {
                    ImportProductZenvinor product = new ImportProductZenvinor();
                    // The first pass counts lines for the total-count event and for the array
                    // size. The StreamReader pass below fills that array using the same
                    // Encoding.Default.
                    int countLines = File.ReadAllLines(ImportFileName, Encoding.Default).Count();
                    FireCountOfProductsEvent(new CountEventArgs(countLines));
                    String[] lines = new string[countLines];
                    using (StreamReader importFile = new StreamReader(ImportFileName, Encoding.Default))
                    {
                        Int64 count = 0;
                        while (!importFile.EndOfStream)
                        {
                            lines[count] = importFile.ReadLine();
                            count++;
                        }
                    }
                    int countToFireCountChangedEvent = 0;
                    foreach (String line in lines)
                    {
                        product = GetProductFromLine(line);
                        if (product != null)
                        {
                            ProductList.Add(product);
                            CountOfImportedProducts++;
                            // Fires once per hundred products, first at the 101st, because the
                            // counter is tested before it is incremented.
                            if (countToFireCountChangedEvent == 100)
                            {
                                countToFireCountChangedEvent = 0;
                                FireRecordCountChangedEvent(new CountEventArgs(CountOfImportedProducts));
                            }
                            countToFireCountChangedEvent++;
                        }

                        // Stopping keeps the products already added and reports Broken; the flag
                        // is cleared so a later import starts normally.
                        if (ExitReadFile == true)
                        {
                            Status = StatusImportFiles.ReadFinished;
                            ExitReadFile = false;
                            ErrorMessage = "Import vom Benutzer abgebrochen!";
                            Result = ResultTypes.Broken;
                            break;
                        }
                    }
                }
                else
                {
                    Status = StatusImportFiles.ErrorOccured;
                    Result = ResultTypes.Failed;
                    ErrorMessage = "Die Datei ist keine Zenvinor-Importdatei. Format ist falsch!";
                }
            }
            else
            {
                Status = StatusImportFiles.ErrorOccured;
                ErrorMessage = "Import Datei nicht gefunden!";
                Result = ResultTypes.Failed;
            }
        }
        /// <summary>
        /// Layout (start, length): supplier article number 0,7; name 7,26; price unit 33,1;
        /// recommended price 34,9; exchange-part mark 43,1; goods group 44,6; net price 50,9.
        /// ArtikelNr and EAN are never set and stay 0. A line shorter than 59 characters makes
        /// Substring throw and lands in the catch.
        /// </summary>
        private ImportProductZenvinor GetProductFromLine(String line)
        {
            ImportProductZenvinor product = new ImportProductZenvinor();
            try
            {
                ClsUtil clsUtil = new ClsUtil();
                
                product.LieferantenArtikelNr = line.Substring(0, 7).Trim();
                product.ArtikelName = line.Substring(7, 26).Trim();
                // This format has no description column.
                product.Beschreibung = "";
                string pricUnit = line.Substring(33, 1).Trim();
                // A blank unit or S means per piece, X per exchange piece, % per hundred and T per
                // thousand; any other character leaves Preiseinheit unset.
                if ( pricUnit.Trim().Equals("") || pricUnit.Trim().Equals("S"))
                    product.Preiseinheit = PreisEinheit.Stueck;
                else if (pricUnit.Trim().Equals("X"))
                    product.Preiseinheit = PreisEinheit.StueckTauschteil;
                else if (pricUnit.Trim().Equals("%"))
                    product.Preiseinheit = PreisEinheit.ProHundert;
                else if (pricUnit.Trim().Equals("T"))
                    product.Preiseinheit = PreisEinheit.ProTausend;
                // A price is parsed only when IsNumeric accepts it, so an empty price stays 0
                // instead of rejecting the line. The dot is turned into a comma before
                // decimal.Parse reads it with the current culture; under a comma-decimal culture,
                // 12.50 becomes 12,50 and parses as twelve and a half.
                if (clsUtil.IsNumeric(line.Substring(34, 9).Trim()))
                    product.EmpfohlenerVerkaufsPreis = decimal.Parse(line.Substring(34, 9).Trim().Replace('.', ','));
                product.KennzeichenTauschteil = line.Substring(43, 1).Trim();
                // Like the prices, the goods group is optional and stays 0 when it is not numeric.
                if (clsUtil.IsNumeric(line.Substring(44, 6).Trim()))
                    product.Warengruppe = Int64.Parse(line.Substring(44, 6).Trim());
                if (clsUtil.IsNumeric(line.Substring(50, 9).Trim()))
                    product.KundenNettoPreis = decimal.Parse(line.Substring(50, 9).Trim().Replace('.', ','));
                return product;
            }
            catch (Exception ex)
            {
                // The line is kept in ProductListFailedLines and logged, and ExecuteReadFile
                // carries on with the next line.
                Status = StatusImportFiles.ErrorOccured;
                ErrorMessage = "Mindestens ein der Produkte wegen falschen Formats nicht gelesen!";
                ProductListFailedLines.Add(line);
                ClsLog.Instance.LOG_ERR("HandleImportProductZenvinor::GetProductFromLine(string): error at line: " + line + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return null;
        }
        #endregion
    }
}

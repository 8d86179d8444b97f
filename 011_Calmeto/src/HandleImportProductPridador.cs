/*
 * Imports a fixed-width supplier price list into ProductList without blocking the caller. Read
 * starts a BackgroundWorker whose DoWork runs ExecuteReadFile. That method checks the first line's
 * format, counts the lines, loads them into an array and turns each line into an
 * ImportProductPridador through GetProductFromLine. Malformed lines are logged and stored in
 * ProductListFailedLines while parsing goes on. Status, Result, ErrorMessage and the counters
 * belong to the base class and are written from the worker thread; the completion handler settles
 * the final Result and raises the closing count and completion events.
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
    /// Reads a Pridador fixed-width price list on a background worker; each record is 284 characters
    /// and fields are cut by fixed offsets.
    /// </summary>
    public class HandleImportProductPridador: HandleImportProductsBase
    {
        #region Attributes
        private BackgroundWorker worker;
        /// <summary>
        /// Only the first line of the file is compared with this length, in CheckIsPridadorFile.
        /// The field offsets in GetProductFromLine add up to exactly 284.
        /// </summary>
        private int recordLength = 284;
        
        #endregion
        #region Constructors
        public HandleImportProductPridador(ProductSupplierers supplier):base(supplier)
        {
            Status = StatusImportFiles.None;  
        }
        
        #endregion
        #region Events
        /// <summary>
        /// Runs on a thread-pool thread, so ExecuteReadFile and everything it calls write the
        /// shared base-class state off the UI thread.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            ExecuteReadFile();                   
        }
        /// <summary>
        /// Raised after ExecuteReadFile returns; when RunWorkerAsync was called from the UI thread,
        /// this runs back on that thread. It sets Status to ReadFinished even after an error, so
        /// Result, not Status, carries the outcome.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Status = StatusImportFiles.ReadFinished;
            // A run that stayed Successful but skipped malformed lines is downgraded to Warning;
            // Failed and Broken results are left as they are.
            if (Result == ResultTypes.Successful && ProductListFailedLines.Count > 0)
                Result = ResultTypes.Warning;
            // Sends the final total, because the in-loop progress event fires only once per
            // hundred products.
            FireRecordCountChangedEvent(new CountEventArgs(CountOfImportedProducts));
            FireReadCompletedEvent(new ResultEventArgs(Result));
         }
        #endregion
        #region Methods
        /// <summary>
        /// Inspects only the first line: it must be exactly recordLength characters long, and its
        /// first 14 characters, trimmed, must pass ClsUtil.IsNumeric. A first line of another
        /// length, or an empty file, returns false without setting an error. A non-numeric start or
        /// a missing file sets Failed and an error message. ExecuteReadFile calls this again before
        /// parsing.
        /// </summary>
        public bool CheckIsPridadorFile()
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
                    if(line.Length == recordLength)
                    {
                        string strCheckNumberFirst = line.Substring(0, 14).Trim();
                        ClsUtil clsUtil = new ClsUtil();
                        if (clsUtil.IsNumeric(strCheckNumberFirst))
                        {
                            ret = true;
                        }
                        else
                        {
                            Status = StatusImportFiles.ErrorOccured;
                            Result = ResultTypes.Failed;
                            ErrorMessage = "Die Datei ist keine Pridador-Importdatei. Format ist falsch!";
                        }
                    }
                    // Set on every pass, so the loop ends after the first line whatever its
                    // content.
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
        /// Returns at once; progress and the end of the import are reported only through the
        /// base-class events. Each call creates and wires a new worker.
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
                if (CheckIsPridadorFile())
                {
                    ImportProductPridador product = new ImportProductPridador();
                    // Reads the whole file once just to count its lines, so the count-of-products
                    // event can report the total before parsing starts. The array below is sized
                    // to that count and filled by a second pass over the file.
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
                    // Progress throttle: the counter is tested before it is incremented, so the
                    // event fires at the 101st, 201st, 301st imported product and so on, each time
                    // with the running total.
                    int countToFireCountChangedEvent = 0;
                    foreach (String line in lines)
                    {
                        // A null result marks a malformed line that is already logged and stored;
                        // the loop simply moves on to the next line.
                        product = GetProductFromLine(line);
                        if (product != null)
                        {
                            ProductList.Add(product);
                            CountOfImportedProducts++;
                            if (countToFireCountChangedEvent == 100)
                            {
                                countToFireCountChangedEvent = 0;
                                FireRecordCountChangedEvent(new CountEventArgs(CountOfImportedProducts));
                            }
                            countToFireCountChangedEvent++;
                        }

                        // The cancel flag is polled once per line, after that line is handled.
                        // Products read so far stay in ProductList, and the flag is reset so the
                        // next import is not stopped at once.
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
                    ErrorMessage = "Die Datei ist keine Pridador-Importdatei. Format ist falsch!";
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
        /// Returns a filled product or null. Layout (start, length): article number 0,14; supplier
        /// number 14,25; name 39,40; EAN 79,13; description 92,60; five prices of 14 each from 152
        /// to 221; two flags 222,4 and 226,4; replacement number 230,25; replacement id 255,14;
        /// goods group 269,15, ending at 284.
        /// </summary>
        private ImportProductPridador GetProductFromLine(String line)
        {
            ImportProductPridador product = new ImportProductPridador();
            try
            {

                // The article number and all five prices are mandatory: a parse failure, or a line
                // too short for Substring, jumps to the outer catch and rejects the whole line.
                // decimal.Parse reads with the current culture's separators.
                product.ArtikelNr = Int64.Parse(line.Substring(0, 14).Trim());
                product.LieferantenArtikelNr = line.Substring(14, 25).Trim();
                product.ArtikelName = line.Substring(39, 40).Trim();
                // EAN, ErsatzId and Warengruppe are optional: an empty or invalid value is
                // swallowed and the property stays 0.
                try
                {
                    product.EAN = Int64.Parse(line.Substring(79, 13).Trim());
                }
                catch (Exception ) { /* do nothing*/  }
                product.Beschreibung = line.Substring(92, 60).Trim();
                product.KundenNettoPreis = decimal.Parse(line.Substring(152, 14).Trim());
                product.WiederVerkaufsPreis = decimal.Parse(line.Substring(166, 14).Trim());
                product.LetztVerbraucherPreis = decimal.Parse(line.Substring(180, 14).Trim());
                product.EmpfohlenerVerkaufsPreis = decimal.Parse(line.Substring(194, 14).Trim());
                product.EinsatzAltTeil = decimal.Parse(line.Substring(208, 14).Trim());
                // Only the exact text "Nein" gives false; any other value, including a blank
                // field, sets the flag to true.
                if (line.Substring(222, 4).Trim().Equals("Nein"))
                    product.Auslaufend = false;
                else
                    product.Auslaufend = true;
                if (line.Substring(226, 4).Trim().Equals("Nein"))
                    product.Ersetzt = false;
                else
                    product.Ersetzt = true;
                product.PridadorErsatzNr = line.Substring(230, 25).Trim();
                try
                {
                    product.ErsatzId = Int64.Parse(line.Substring(255, 14).Trim());
                }
                catch (Exception ) { /* do nothing*/  }
                try
                {
                    product.Warengruppe = Int64.Parse(line.Substring(269, 15).Trim());
                }
                catch (Exception ) { /* do nothing*/  }
                return product;
            }
            catch (Exception ex)
            {
                // Records the error without stopping the import; the completion handler later
                // replaces this Status with ReadFinished and turns a Successful result into
                // Warning.
                Status = StatusImportFiles.ErrorOccured;
                ErrorMessage = "Mindestens ein der Produkte wegen falschen Formats nicht gelesen!";
                ProductListFailedLines.Add(line);
                ClsLog.Instance.LOG_ERR("HandleImportProductPridador::GetProductFromLine(string): error at line: " + line + "\n"+ ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return null;
        }
        #endregion
    }
}

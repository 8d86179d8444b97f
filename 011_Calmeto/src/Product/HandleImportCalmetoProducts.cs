/*
 * Reads supplier product data off the calling thread. Read starts a BackgroundWorker whose DoWork
 * runs ExecuteReadFile. When the worker finishes, the completion handler sets Status to
 * ReadFinished, downgrades a successful Result to Warning if failed lines were collected, and then
 * raises the base class's count and read-completed events. GetProductFromLine parses one
 * fixed-width line into an ImportProductPridador by character offsets. When a required field fails
 * to parse, it adds the line to ProductListFailedLines and returns null, and the completion
 * handler later checks that list.
 */
using System;
using System.ComponentModel;

namespace Calmeto.Product
{
    /// <summary>
    /// Product import for the Calmeto supplier. Reading runs on a BackgroundWorker, and the result
    /// is reported through the base class's count and read-completed events.
    /// </summary>
    public class HandleImportCalmetoProducts : HandleImportProductsBase
    {
        /// <summary>
        /// A new worker is assigned on every Read call, so this field only ever holds the latest
        /// one.
        /// </summary>
        BackgroundWorker worker;

        
        /// <summary>
        /// The base receives the Calmeto supplier value, and the status starts as None until a read
        /// finishes.
        /// </summary>
        public HandleImportCalmetoProducts()
            : base(ProductSupplierers.Calmeto)
        {
            Status = StatusImportFiles.None;
        }
      
        /// <summary>
        /// Runs on a thread-pool thread, not on the thread that called Read.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            ExecuteReadFile();
        }

        /// <summary>
        /// BackgroundWorker raises this after DoWork returns; Status is set before the events so
        /// that their handlers already see ReadFinished.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Status = StatusImportFiles.ReadFinished;

            // Only a Successful result is downgraded, so an error result set during reading is
            // kept. For example, Successful with 3 failed lines becomes Warning.
            if (Result == ResultTypes.Successful)
                if (ProductListFailedLines.Count > 0) Result = ResultTypes.Warning;

            // The count event is always raised before the read-completed event.
            FireRecordCountChangedEvent(new CountEventArgs(CountOfImportedProducts));
            FireReadCompletedEvent(new ResultEventArgs(Result));
        }

        /// <summary>
        /// Checks if the file is an calmeto file; the file carries no stamp, so no check is made
        /// </summary>
        /// <returns>always false</returns>
        public bool CheckIsCalmetoFile()
        {
            bool retVal = false;
            

            return retVal;
        }


        /// <summary>
        /// Startet das Einlesen der Datei asynchron im BackGroundWorkerThrad
        /// </summary>
        public void Read()
        {
            // Each call creates and subscribes a fresh worker, so a second call while a read is
            // still running starts another read alongside it.
            worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            // Returns at once; callers learn the outcome only through the events raised in
            // worker_RunWorkerCompleted.
            worker.RunWorkerAsync();
        }

        private void ExecuteReadFile()
        {
        }

        /// <summary>
        /// Fields sit at fixed offsets, for example 0–13 article number, 14–38 supplier number and
        /// 39–78 name. Required fields end at offset 254, so a line shorter than 255 characters
        /// throws in Substring, falls into the outer catch and yields null.
        /// </summary>
        private ImportProductPridador GetProductFromLine(string line)
        {
            ImportProductPridador product = new ImportProductPridador();

            try
            {
                product.ArtikelNr = long.Parse(line.Substring(0, 14).Trim());
                product.LieferantenArtikelNr = line.Substring(14, 25).Trim();
                product.ArtikelName = line.Substring(39, 40).Trim();

                // The EAN is optional: a blank or non-numeric value, or a line too short to reach
                // it, leaves the property at its default.
                try
                {
                    product.EAN = long.Parse(line.Substring(79, 13).Trim());
                }
                catch(Exception)
                {
                    //nothing to do 
                }

                product.Beschreibung = line.Substring(92, 60).Trim();
                // decimal.Parse uses the current culture, so the decimal separator expected in the
                // file depends on the machine's culture settings.
                product.KundenNettoPreis = decimal.Parse(line.Substring(152, 14).Trim());
                product.WiederVerkaufsPreis = decimal.Parse(line.Substring(166, 14).Trim());
                product.LetztVerbraucherPreis = decimal.Parse(line.Substring(180, 14).Trim());
                product.EmpfohlenerVerkaufsPreis = decimal.Parse(line.Substring(194, 14).Trim());
                product.EinsatzAltTeil = decimal.Parse(line.Substring(208, 14).Trim());

                // Only the exact trimmed text "Nein" gives false; any other text, including a
                // blank field, gives true.
                if (line.Substring(222, 4).Trim().Equals("Nein")) product.Auslaufend = false; else product.Auslaufend = true;
                if (line.Substring(226, 4).Trim().Equals("Nein")) product.Ersetzt = false; else product.Ersetzt = true;
                
                product.PridadorErsatzNr = line.Substring(230, 25).Trim();

                // ErsatzId and Warengruppe are optional like the EAN. A line of 255 to 283
                // characters still returns a product, because the Substring errors here are
                // swallowed.
                try
                {
                    product.ErsatzId = long.Parse(line.Substring(255, 14).Trim());
                }
                catch (Exception)
                {
                    //nothing to do
                }

                try
                {
                    product.Warengruppe = long.Parse(line.Substring(269, 15).Trim());
                }
                catch (Exception)
                {
                    //nothing to do 
                }
   
                return product;
            }
            catch (Exception e)
            {
                // This status is overwritten with ReadFinished in worker_RunWorkerCompleted, so
                // the failed-line list is what carries the error forward.
                Status = StatusImportFiles.ErrorOccured;
                ErrorMessage = "Mindestens ein der Produkte wegen falschen Formats nicht gelesen!";
                ProductListFailedLines.Add(line);
                ClsLog.Instance.LOG_ERR("HandleImportProductPridador::GetProductFromLine(string): error at line: " + line + "\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Callers get null instead of an exception and must skip it.
                return null;
            }
           
        }
    }
}

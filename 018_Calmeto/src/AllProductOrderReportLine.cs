/*
 * A single row of the all-orders report: it extends ReportLine with a closed flag, a supplier
 * delivery note number and a flag that marks the row as a return document.
 */
namespace Calmeto
{
    public class AllProductOrderReportLine : ReportLine
    {

        private string supplierDeliveryNoteNr;
        private bool isProductRetourDoc;
        private bool isClosed = false;

        /// <summary>
        /// The field initializer sets isClosed to false, but this constructor then sets it to true,
        /// so every new line starts closed. The note number starts as an empty string rather than
        /// null.
        /// </summary>
        public AllProductOrderReportLine()
        {
            isClosed = true;
            supplierDeliveryNoteNr = "";
            isProductRetourDoc = false;
        }

        public bool IsClosed
        {
            get { return isClosed; }
            set { isClosed = value; }
        }

        public string SupplierDeliveryNoteNr
        {
            get { return supplierDeliveryNoteNr; }
            set { supplierDeliveryNoteNr = value; }
        }

        public bool IsProductRetourDoc
        {
            get { return isProductRetourDoc; }
            set { isProductRetourDoc = value; }
        }
    }
}

/*
 * Holds one row of a product report: identity, category, purchase price and stock data for one
 * warehouse, in plain properties the report code fills and reads. The string fields are declared
 * null, but the constructor replaces each with an empty string. A fresh line therefore returns no
 * null text unless a caller assigns null.
 */
namespace Calmeto
{
    public class AllProductReportLine : ReportLine
    {
        private string productName = null;
        private string productDescription = null;
        private string producerProducNr = null;
        /// <summary>
        /// Starts at -1 rather than 0, and the constructor sets it to -1 again.
        /// </summary>
        private long productNr = -1;
        private string categoryName = null;
        private decimal purchaseNettoPrice = 0.0M;
        private string warehouseName = null;
        private double stockLevel = 0.0;
        private double minStockLevel = 0.0;
        private string stockLocation = null;
        private string unit = null;

        public AllProductReportLine()
        {
            productName = "";
            productDescription = "";
            producerProducNr = "";
            productNr = -1;
            categoryName = "";
            purchaseNettoPrice = 0.0M;
            warehouseName = "";
            stockLevel = 0.0;
            minStockLevel = 0.0;
            stockLocation = "";
            unit = "";
        }

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }

        public string ProductDescription
        {
            get { return productDescription; }
            set { productDescription = value; }
        }

        public string ProducerProducNr
        {
            get { return producerProducNr; }
            set { producerProducNr = value; }
        }


        /// <summary>
        /// The property name differs from the field productNr it wraps, so callers must use
        /// ProducNr.
        /// </summary>
        public long ProducNr
        {
            get { return productNr; }
            set { productNr = value; }
        }

        public string CategoryName
        {
            get { return categoryName; }
            set { categoryName = value; }
        }

        /// <summary>
        /// Exposes the field purchaseNettoPrice under the shorter name PurchasePrice.
        /// </summary>
        public decimal PurchasePrice
        {
            get { return purchaseNettoPrice; }
            set { purchaseNettoPrice = value; }
        }


        public string WarehouseName
        {
            get { return warehouseName; }
            set { warehouseName = value; }
        }

        /// <summary>
        /// Stock values are doubles, so fractional quantities are allowed. StockLevel is not
        /// compared with MinStockLevel in this class.
        /// </summary>
        public double StockLevel
        {
            get { return stockLevel; }
            set { stockLevel = value; }
        }

        public double MinStockLevel
        {
            get { return minStockLevel; }
            set { minStockLevel = value; }
        }

        public string StockLocation
        {
            get { return stockLocation; }
            set { stockLocation = value; }
        }
    }
}

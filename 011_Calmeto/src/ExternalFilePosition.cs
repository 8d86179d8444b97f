/*
 * Holds one position read from an external file: product number, name, quantity and sales price,
 * which default to -1, empty, zero and zero.
 */
namespace Calmeto
{
    public class ExternalFilePosition
    {
        /// <summary>
        /// Stays -1 until a product number is assigned.
        /// </summary>
        private long productNr;
        private string productName;
        private double quantity;
        private decimal salesPrice;

        public ExternalFilePosition()
        {
            productNr = -1;
            productName = "";
            quantity = 0;
            salesPrice = 0;
        }
        public long ProductNr
        {
            get
            {
                return productNr;
            }
            set
            {
                productNr = value;
            }
        }
        public string ProductName
        {
            get
            {
                return productName;
            }
            set
            {
                productName = value;
            }
        }
        public double Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                quantity = value;
            }
        }
        /// <summary>
        /// Plain stored value; nothing here validates or rounds it.
        /// </summary>
        public decimal SalesPrice
        {
            get
            {
                return salesPrice;
            }
            set
            {
                salesPrice = value;
            }
        }
    }
}

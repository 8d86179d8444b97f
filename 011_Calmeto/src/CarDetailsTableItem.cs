/*
 * Holds one table row for a car details view with two product columns side by side. The first set
 * is ProductNr, ProductName and Price, and the second set carries the _2 suffix; both share a
 * single Pos. Every value, price included, is a string, so any formatting happens before
 * assignment.
 */
namespace Calmeto
{
    public class CarDetailsTableItem
    {
        private string pos;
        private string productNr;
        private string productName;
        private string price;

        private string productNr_2;
        private string productName_2;
        private string price_2;


        /// <summary>
        /// All seven fields start as empty strings, so an unused second column shows blank rather
        /// than null.
        /// </summary>
        public CarDetailsTableItem()
        {
            pos = "";
            productNr = "";
            productName = "";
            price = "";

            productNr_2 = "";
            productName_2 = "";
            price_2 = "";
        }

        public string Pos
        {
            get { return pos; }
            set { pos = value; }
        }

        public string ProductNr
        {
            get { return productNr; }
            set { productNr = value; }
        }

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        public string Price
        {
            get { return price; }
            set { price = value; }
        }

        public string ProductNr_2
        {
            get { return productNr_2; }
            set { productNr_2 = value; }
        }

        public string ProductName_2
        {
            get { return productName_2; }
            set { productName_2 = value; }
        }


        public string Price_2
        {
            get { return price_2; }
            set { price_2 = value; }
        }
    }
}

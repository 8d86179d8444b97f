/*
 * A plain record of one product line tied to a bill. It holds the bill number, date, product
 * numbers and name, quantity, unit, price, rebate percent and netto sum, all set through
 * properties.
 */
using System;

namespace Calmeto
{
    public class CustomerConsumedProduct
    {
        /// <summary>
        /// The bill number is a string here, while the other classes keep it as a long.
        /// </summary>
        public string BillNr { get; set; }

        public DateTime Datum { get; set; }

        public long ProductNr { get; set; }

        public string ProducerProductNr { get; set; }

        public string ProductName { get; set; }

        public double Quantity { get; set; }

        public string Unit { get; set; }

        public decimal Price { get; set; }

        public double RebattePercent { get; set; }

        public decimal NettoSum { get; set; }

        public CustomerConsumedProduct()
        {
                        
        }

    }
}

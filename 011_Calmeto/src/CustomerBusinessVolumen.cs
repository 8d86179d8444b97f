/*
 * Holds one customer's bill count and total volume. The constructor sets the customer number and
 * starts both totals at zero. After that they change only through the setters.
 */
namespace Calmeto
{
    public class CustomerBusinessVolumen
    {
        private long customerNr;
        private int countOfBills;
        /// <summary>
        /// Volume is decimal, so sums of money values keep exact decimal digits.
        /// </summary>
        private decimal volumen;

        public CustomerBusinessVolumen(long customerNr)
        {
            this.customerNr = customerNr;
            this.countOfBills = 0;
            this.volumen = 0;

        }

        public long CustomerNr { 
            get { return customerNr; }
            set { customerNr = value; }
        }

        public int CountOfBills
        {
            get { return countOfBills; }
            set { countOfBills = value; }
        }

        public decimal Volumen
        {
            get { return volumen; }
            set { volumen = value; }
        }
    }
}

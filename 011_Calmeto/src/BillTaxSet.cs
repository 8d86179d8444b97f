/*
 * Holds one tax rate with the netto, tax and brutto sums collected for it. BillTaxList creates
 * these and adds each row's amounts into them.
 */
using System;

namespace Calmeto
{
    public class BillTaxSet
    {
        /// <summary>
        /// The rate is a double while the amounts are decimal. BillTaxList groups rows by exact
        /// equality on this value.
        /// </summary>
        public Double TaxPercentValue { get; set; }

        public decimal NettoAmount { get; set; }

        public decimal TaxAmount { get; set; }

        public decimal BruttoAmount { get; set; }

        public BillTaxSet()
        {
            TaxPercentValue = 0;
            NettoAmount = decimal.Zero;
            TaxAmount = decimal.Zero;
            BruttoAmount = decimal.Zero;
        }

        public BillTaxSet(Double taxPercentValue, decimal nettoAmount, decimal taxAmount, decimal bruttoAmount)
        {
            TaxPercentValue = taxPercentValue;
            NettoAmount = nettoAmount;
            TaxAmount = taxAmount;
            BruttoAmount = bruttoAmount;
        }
    }
}

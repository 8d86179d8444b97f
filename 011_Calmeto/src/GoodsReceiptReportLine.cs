/*
 * Holds one row of a goods receipt report: a LagerbewegungNr, the product number and name, and the
 * booking date. It also holds quantity and price before, as ordered, as delivered and current,
 * plus the current stock value and the IstGeliefert flag. Quantities are doubles and money values
 * are decimals.
 */
using System;

namespace Calmeto
{
    public class GoodsReceiptReportLine : ReportLine
    {
        /// <summary>
        /// Both numbers start at -1 and the date at DateTime.MinValue. All other values start at
        /// zero, false or an empty string.
        /// </summary>
        public GoodsReceiptReportLine()
        {
            LagerbewegungNr=-1;
            ProductNr=-1;
            ProductName="";
            BookingDate=DateTime.MinValue;
            PreviousQuantity=0.0;
            PreviousPrice=0.0M;
            ProductOrderQuantity=0.0;
            DeliveredQuantity=0.0;
            ProductOrderPrice=0.0M;
            CurrentQuantity=0.0;
            CurrentPrice=0.0M;
            CurrentStockAmountValue=0.0M;
            IstGeliefert=false;
        }

        public long LagerbewegungNr { get; set; }
        public long ProductNr { get; set; }
        public string ProductName { get; set; }
        public DateTime BookingDate { get; set; }
        public double PreviousQuantity { get; set; }
        public decimal PreviousPrice { get; set; }
        public double ProductOrderQuantity { get; set; }
        public double DeliveredQuantity { get; set; }
        public decimal ProductOrderPrice { get; set; }
        public double CurrentQuantity { get; set; }
        public decimal CurrentPrice {get; set;}
        public decimal CurrentStockAmountValue {get; set;}
        public bool IstGeliefert {get;set;}
    }
}

/*
 * Holds one row of a bookings report: a payment kind, an amount and a bill creation date. Each is
 * exposed through a plain read/write property with no checks.
 */
using System;

namespace Calmeto
{
    public class AllBookingsReportLine : ReportLine
    {
        private string kindOfPayment = "";
        private decimal bookingAmount = 0.0M;
        private DateTime billCreationDate = DateTime.MinValue;

        /// <summary>
        /// A new line starts with an empty payment kind, a zero amount and DateTime.MinValue as the
        /// creation date.
        /// </summary>
        public AllBookingsReportLine()
        {
            kindOfPayment = "";
            bookingAmount = 0.0M;
            billCreationDate = DateTime.MinValue;
        }

        public decimal BookingAmount
        {
            get { return bookingAmount; }
            set { bookingAmount = value; }
        }

        public string KindOfPayment
        {
            get { return kindOfPayment; }
            set { kindOfPayment = value; }
        }

        public DateTime BillCreationDate
        {
            get { return billCreationDate; }
            set { billCreationDate = value; }
        }
    }
}

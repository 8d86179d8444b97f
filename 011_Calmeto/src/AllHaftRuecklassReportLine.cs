/*
 * Holds one report row with a bill payment date, a duration in months and a decimal amount. The
 * properties store and return values unchanged, with no range check.
 */
using System;

namespace Calmeto
{
    public class AllHaftRuecklassReportLine:ReportLine
    {
        private DateTime billPaymentDate = DateTime.MinValue;
        private int haftruecklassDurationInMonths = 0;
        private decimal haftruecklassAmount = 0.0M;

        /// <summary>
        /// Fields keep their initializers: a MinValue date, zero months and a zero amount.
        /// </summary>
        public AllHaftRuecklassReportLine()
        {
        }

        public DateTime BillPaymentDate
        {
            get { return billPaymentDate; }
            set { billPaymentDate = value; }
        }

        public int HaftruecklassDurationInMonths
        {
            get { return haftruecklassDurationInMonths; }
            set { haftruecklassDurationInMonths = value; }
        }

        public decimal HaftRuecklassAmount
        {
            get { return haftruecklassAmount; }
            set { haftruecklassAmount = value; }
        }
    }
}

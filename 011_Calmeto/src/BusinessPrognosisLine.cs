/*
 * Holds one row of a business prognosis covering four measures: business volume, incoming
 * payments, costs and open amounts. Each measure pairs a previous-year decimal amount with a
 * double percentage. The properties only store values, so the percentages are not computed from
 * the amounts in this class and must be filled in by the caller.
 */
namespace Calmeto
{
    public class BusinessPrognosisLine : StatisticReportLineBase
    {
        /// <summary>
        /// Percent values are double while amounts are decimal, so arithmetic that mixes them needs
        /// an explicit conversion.
        /// </summary>
        private double businessVolumenPercent = 0.0;
        private decimal previousYearBusinessVolumen = 0.0M;

        private double incomingPaymentVolumenPercent = 0.0;

        private decimal previousYearIncomingPaymentVolumen = 0.0M;

        private double costVolumenPercent = 0.0;
        private decimal previousYearCostVolumen = 0.0M;

        private double openAmountVolumenPercent = 0.0;
        private decimal previousYearOpenAmountVolumen = 0.0M;

        /// <summary>
        /// Sets every field to zero again, matching the initializers, so a new line reports zero
        /// for all four measures.
        /// </summary>
        public BusinessPrognosisLine()
        {
            businessVolumenPercent = 0.0;
            previousYearBusinessVolumen = 0.0M;

            incomingPaymentVolumenPercent = 0.0;

            previousYearIncomingPaymentVolumen = 0.0M;

            costVolumenPercent = 0.0;
            previousYearCostVolumen = 0.0M;

            openAmountVolumenPercent = 0.0;
            previousYearOpenAmountVolumen = 0.0M;
        }

        /// <summary>
        /// The getter and setter pass the decimal through unchanged, with no rounding.
        /// </summary>
        public decimal PreviousYearBusinessVolumen
        {
            get { return previousYearBusinessVolumen; }
            set { previousYearBusinessVolumen = value; }
        }

        public double BusinessVolumenPercent
        {
            get { return businessVolumenPercent;}
            set { businessVolumenPercent = value; }
        }

        public decimal PreviousYearIncomingPaymentVolumen
        {
            get { return previousYearIncomingPaymentVolumen; }
            set { previousYearIncomingPaymentVolumen = value; }
        }

        public double IncomingPaymentVolumenPercent
        {
            get { return incomingPaymentVolumenPercent; }
            set { incomingPaymentVolumenPercent = value; }
        }

        public decimal PreviousYearCostVolumen
        {
            get { return previousYearCostVolumen; }
            set { previousYearCostVolumen = value; }
        }

        public double CostVolumenPercent
        {
            get { return costVolumenPercent; }
            set { costVolumenPercent = value; }
        }

        public decimal PreviousYearOpenAmountVolumen
        {
            get { return previousYearOpenAmountVolumen; }
            set { previousYearOpenAmountVolumen = value; }
        }

        public double OpenAmountVolumenPercent
        {
            get { return openAmountVolumenPercent; }
            set { openAmountVolumenPercent = value; }
        }
    }
}

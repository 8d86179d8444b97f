/*
 * Holds one row of an open-bills report: two state flags, a skonto flag with its decimal amount,
 * and a payment kind. All of them are set and read through plain properties.
 */
namespace Calmeto
{
    public class AllOpenBillsReportLine : ReportLine
    {
        private bool isOpen = true;
        private bool isCanceled = false;

        private bool isSkontoUsed = false;
        private decimal skontoAmount = 0.0M;
        private string kindOfPayment = "";

        /// <summary>
        /// A new line counts as open, not canceled and with no skonto used. Nothing here ties
        /// IsOpen to IsCanceled or IsSkontoUsed to SkontoAmount, so callers set each one.
        /// </summary>
        public AllOpenBillsReportLine()
        {
            isOpen = true;
            isCanceled = false;

            isSkontoUsed = false;
            skontoAmount = 0.0M;
            kindOfPayment = "";
        }

        public bool IsOpen
        {
            get { return isOpen; }
            set { isOpen = value; }
        }

        public bool IsCanceled
        {
            get { return isCanceled; }
            set { isCanceled = value; }
        }


        public bool IsSkontoUsed
        {
            get { return isSkontoUsed; }
            set { isSkontoUsed = value; }
        }

        public decimal SkontoAmount
        {
            get { return skontoAmount; }
            set { skontoAmount = value; }
        }

        public string KindOfPayment
        {
            get { return kindOfPayment; }
            set { kindOfPayment = value; }
        }
    }
}

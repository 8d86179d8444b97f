/*
 * Holds the status of one bill for the all-bills report: whether it is open, canceled or
 * cash-paid, and whether a skonto was used and for what amount. Each value is a plain read/write
 * property over a private field, and no property checks any other.
 */
using System.Windows.Forms;

namespace Calmeto
{
    public class AllBillsReportLine : ReportLine
    {
        private bool isOpen          = true;
        private bool isCanceled      = false;
        private bool isSkontoUsed    = false;
        private decimal skontoAmount = 0;
        private bool isCashPaidBill  = false;
        
        /// <summary>
        /// Sets the same defaults as the field initializers, so a new line reads as an open,
        /// uncanceled, non-cash bill with no skonto and an amount of zero.
        /// </summary>
        public AllBillsReportLine()
        {            
            isOpen          = true;
            isCanceled      = false;
            isSkontoUsed    = false;
            skontoAmount    = 0;
            isCashPaidBill  = false;
        }
        #region Publics
        public bool IsOpen
        {
            get { return isOpen;  }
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

        public bool IsCashPaidBill
        {
            get { return isCashPaidBill; }
            set { isCashPaidBill = value; }
        }

        #endregion
    }
}

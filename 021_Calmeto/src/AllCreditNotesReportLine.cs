/*
 * Defines the row type for the list report of all credit notes. It adds an open flag and a
 * canceled flag to ReportLine, and a new row starts as open and not canceled.
 */
using combit.ListLabel23;

namespace Calmeto
{
    public class AllCreditNotesReportLine : ReportLine
    {
        private bool isOpen = true;
        private bool isCanceled = false;

        public AllCreditNotesReportLine()
        {
            this.isOpen = true;
            this.isCanceled = false;
        }

        public bool IsOpen
        {
            get { return this.isOpen; }
            set { this.isOpen = value;  }
        }

        public bool IsCanceled
        {
            get { return isCanceled; }
            set { isCanceled = value; }
        }
    }
}

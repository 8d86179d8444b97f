using System;
using System.Collections.Generic;

namespace Calmeto
{
    /// <summary>
    /// Event args for selected bills
    /// </summary>
    public class SelectedBillsEventArgs : EventArgs
    {
        // Atributes
        private List<DocumentBill> selectedBills = null;                // List of the selected bills
        /// <summary>
        /// Supplied by the caller and never checked against SelectedBills.Count, so the two can
        /// disagree.
        /// </summary>
        private int countOfSelectedBills = 0;                           // Count of the selected bills

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="selectedBills">List of the selected bills</param>
        /// <param name="countOfSelectedBills">Count of the selected bills</param>
        public SelectedBillsEventArgs(List<DocumentBill> selectedBills, int countOfSelectedBills)
        {
            // The caller's list is stored by reference: later changes the caller makes to it show
            // through SelectedBills. It may be null.
            this.selectedBills = selectedBills;
            this.countOfSelectedBills = countOfSelectedBills;
        }

        // Getters
        public List<DocumentBill> SelectedBills
        {
            get { return this.selectedBills; }
        }
        public int CountOfSelectedBills
        {
            get { return this.countOfSelectedBills; }
        }
    }
}

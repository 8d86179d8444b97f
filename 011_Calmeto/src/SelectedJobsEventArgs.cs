/*
 * Event data that carries a list of selected DocumentJob items and a separately supplied count,
 * both set once in the constructor and exposed read-only.
 */
using System;
using System.Collections.Generic;

namespace Calmeto
{
    public class SelectedJobsEventArgs : EventArgs
    {
        private List<DocumentJob> selectedJobs = null;

        private int countOfSelectedJobs = 0;

        /// <summary>
        /// Keeps the caller's list reference rather than a copy; the count is taken as given and is
        /// not checked against the list's length.
        /// </summary>
        public SelectedJobsEventArgs(List<DocumentJob> selectedJobs,int countOfSelectedJobs)
        {
            this.selectedJobs = selectedJobs;

            this.countOfSelectedJobs = countOfSelectedJobs;
        }

        public List<DocumentJob> SelectedJobs
        {
            get { return selectedJobs; }
        }

        public  int CountOfSelectedJobs
        {
            get { return countOfSelectedJobs; }
        }
    }
}

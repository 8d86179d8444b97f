/*
 * Event data carrying one ResultTypes value, fixed at construction and exposed read-only through
 * Result.
 */
using System;

namespace Calmeto
{
    public class ResultEventArgs : EventArgs
    {
        ResultTypes result;

        public ResultEventArgs(ResultTypes result)
        {
            this.result = result;
        }

        public ResultTypes Result
        {
            get
            {
                return result;
            }
        }
    }
}

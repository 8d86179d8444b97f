/*
 * Event arguments that carry a single BillType, set in the constructor and exposed read-only.
 */
using System;


namespace Calmeto
{
    public class BillTypeArgs : EventArgs
    {        
        private BillType billType;        
        public BillTypeArgs(BillType billType)
        {
            this.billType = billType;
        }
        public BillType BillType
        {
            get { return billType; }
        }
    }
}

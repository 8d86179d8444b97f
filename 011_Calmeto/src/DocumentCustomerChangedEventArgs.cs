/*
 * Carries the ClsCustomer given at construction to event handlers through the read-only Customer
 * property; a null customer is stored and returned as is.
 */
using Calmeto;
using System;

namespace Calmeto
{
    public class DocumentCustomerChangedEventArgs : EventArgs
    {

        private ClsCustomer cust = null;

        public DocumentCustomerChangedEventArgs(ClsCustomer customer)
        {
            cust = customer;
        }

        public ClsCustomer Customer
        {
            get
            { return cust; }
        }

    }
}

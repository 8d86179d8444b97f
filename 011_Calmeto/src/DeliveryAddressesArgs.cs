using System.Collections.Generic;

namespace Calmeto
{
    /// <summary>
    /// A class to provide global delivery addresses for jobs, offers and invoices
    /// </summary>
    public class DeliveryAddressesArgs : System.EventArgs
    {
        #region Constructor
        /// <summary>
        /// The constructor uses a list of customerDeliveryAddresses
        /// </summary>
        /// <param name="listOfDeliveryAddresses">The list of delivery addresses</param>
        public DeliveryAddressesArgs(List<CustomerDeliveryAddress> listOfDeliveryAddresses) : base()
        {
            // The list is stored by reference and not copied, so handlers see later changes made
            // by the sender. It may be null.
            this.listOfDeliveryAddresses = listOfDeliveryAddresses;
        }
        #endregion Constructor

        #region Properties
        ///<Summary>
        /// The list of delivery addresses
        ///</Summary>
        public List<CustomerDeliveryAddress> ListOfDeliveryAddresses
        {
            // Read-only property, but the list it returns can still be changed by any event
            // handler.
            get { return listOfDeliveryAddresses; }
        }
        #endregion Properties

        #region private fields
        List<CustomerDeliveryAddress> listOfDeliveryAddresses;
        #endregion private fields
    }
}

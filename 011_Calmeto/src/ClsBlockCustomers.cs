/*
 * Holds customer records that pair a customer name and install code with a flag saying whether
 * updates are allowed and a notice text, plus a container class that keeps such records in a
 * private list.
 */
using System.Collections.Generic;

namespace Calmeto
{
    public class BlockedCustomer
    {
        public string CustomerName { get; set; }
        public string InstallCode { get; set; }
        public bool IsUpdateAllowed { get; set; }
        public string Notice { get; set; }

        /// <summary>
        /// The parameterless constructor sets empty strings rather than null and sets updates to
        /// allowed.
        /// </summary>
        public BlockedCustomer()
        {
            CustomerName = "";
            InstallCode = "";
            IsUpdateAllowed = true;
            Notice = "";
        }
        public BlockedCustomer(string customerName, string installCode, bool isUpdateAllowed, string notice)
        {
            CustomerName = customerName;
            InstallCode = installCode;
            IsUpdateAllowed = isUpdateAllowed;
            Notice = notice;
        }
    }

    public class BlockedCustomers
    {
        private List<BlockedCustomer> blockedCustomersList = new List<BlockedCustomer>();
    }

}

/*
 * Holds one row of a list of bills with their Haftruecklass duration and amount, as plain get/set
 * properties with no validation or logic.
 */
using System;

namespace Calmeto
{
    public class HaftRuecklassListItem
    {
        /// <summary>
        /// Pos and UniqueBillNr start at -1 rather than 0, so an item whose number was never
        /// assigned differs from one set to zero.
        /// </summary>
        private int pos = -1;

        private long uniqueBillNr = -1L;

        private string billNr = "";

        /// <summary>
        /// Both dates start at DateTime.MinValue, not null, since DateTime is a value type; code
        /// reading them must compare against MinValue to detect an unset date.
        /// </summary>
        private DateTime billCreationDate = DateTime.MinValue;

        private DateTime billPaymentDate = DateTime.MinValue;

        /// <summary>
        /// String fields start empty rather than null, so callers can use string methods on them
        /// without a null check until a setter stores null.
        /// </summary>
        private string billShortDescription = "";

        private string customerName = "";

        /// <summary>
        /// The duration is a whole number of months and the amount a decimal, both zero until set.
        /// </summary>
        private int haftruecklassDurationInMonths = 0;

        private decimal haftruecklassAmount = 0m;

        public int Pos
        {
            get
            {
                return pos;
            }
            set
            {
                pos = value;
            }
        }

        public long UniqueBillNr
        {
            get
            {
                return uniqueBillNr;
            }
            set
            {
                uniqueBillNr = value;
            }
        }

        public string BillNr
        {
            get
            {
                return billNr;
            }
            set
            {
                billNr = value;
            }
        }

        public DateTime BillCreationDate
        {
            get
            {
                return billCreationDate;
            }
            set
            {
                billCreationDate = value;
            }
        }

        public DateTime BillPaymentDate
        {
            get
            {
                return billPaymentDate;
            }
            set
            {
                billPaymentDate = value;
            }
        }

        public string BillShortDescription
        {
            get
            {
                return billShortDescription;
            }
            set
            {
                billShortDescription = value;
            }
        }

        public string CustomerName
        {
            get
            {
                return customerName;
            }
            set
            {
                customerName = value;
            }
        }

        public int HaftruecklassDurationInMonths
        {
            get
            {
                return haftruecklassDurationInMonths;
            }
            set
            {
                haftruecklassDurationInMonths = value;
            }
        }

        public decimal HaftruecklassAmount
        {
            get
            {
                return haftruecklassAmount;
            }
            set
            {
                haftruecklassAmount = value;
            }
        }

        /// <summary>
        /// Reassigns every field to the value its initializer already gave, so a new instance holds
        /// -1, empty strings, MinValue dates and zeros.
        /// </summary>
        public HaftRuecklassListItem()
        {
            pos = -1;
            uniqueBillNr = -1L;
            billNr = "";
            billCreationDate = DateTime.MinValue;
            billPaymentDate = DateTime.MinValue;
            billShortDescription = "";
            customerName = "";
            haftruecklassDurationInMonths = 0;
            haftruecklassAmount = 0m;
        }
    }
}

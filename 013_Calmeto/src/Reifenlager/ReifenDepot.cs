namespace Calmeto.Reifenlager
{
    /// <summary>
    /// Modell for a tyre depot field in the 'Reifen-Lagereinheit'
    /// </summary>
    public class ReifenDepot
    {
        /// <summary>
        /// Internal primary key of the related depot field in the database
        /// </summary>
        public int DepotNr
        {
            get;
            set;
        }

        /// <summary>
        /// Depotnumber for presenting to customer
        /// </summary>
        public int CustomerDepotNr
        {
            get;
            set;
        }

        /// <summary>
        /// Reference to ReifenLager (TyreWarehouse) object with whithouse the DepotField is allocated.
        /// </summary>
        public ReifenLager Lager
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates if the DepotField is available
        /// </summary>
        public bool IsFree
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates if the DepotField with its values exists in the database
        /// </summary>
        public bool IsExisting
        {
            get;
            set;
        }

        /// <summary>
        /// Creates new empty object, necessary for the database layer
        /// </summary>
        public ReifenDepot()
        {
            // -1 marks a depot field that has not been saved yet, so it cannot collide with a
            // database key.
            DepotNr = -1;
            // The customer number starts equal to the internal number (-1) until a real one is
            // assigned.
            CustomerDepotNr = DepotNr;
            // A new empty ReifenLager is created so Lager is never null on a fresh object.
            Lager = new ReifenLager();
            IsFree = true;
            IsExisting = false;
        }

        /// <summary>
        /// Creates new ReifenDepot object with passed params
        /// </summary>
        /// <param name="depotNr">Depotnumber of the DepotField in the Database</param>
        /// <param name="customerDepotNr">Depotnumber for presenting to customer</param>
        /// <param name="reifenLager">ReifenLager-Object with which the DepotField is allocated.</param>
        /// <param name="isExisting">Indicates if the DepotField with these values exists in the database</param>
        public ReifenDepot(int depotNr, int customerDepotNr, ReifenLager reifenLager, bool isExisting)
        {
            this.DepotNr = depotNr;
            this.CustomerDepotNr = customerDepotNr;
            Lager = reifenLager;
            // Every newly built depot field starts as free, whatever is passed in. Occupancy must
            // be set afterwards.
            IsFree = true;
            this.IsExisting = isExisting;
        }

        /// <summary>
        /// Returns the text that represents the current depot field.
        /// </summary>
        /// <returns>String that represents of the current object.</returns>
        public override string ToString()
        {
            // Only the customer-facing number is shown, for example 12, never the internal
            // DepotNr.
            return CustomerDepotNr.ToString();
        }
    }
}

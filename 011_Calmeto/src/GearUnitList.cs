using System.Collections.Generic;

namespace Calmeto
{
    /// <summary>
    /// Fixed list of the gearbox types offered, built once in the constructor and never read from
    /// the database.
    /// </summary>
    public class GearUnitList
    {
        // ***** attributes *****
        private List<GearUnitObject> allGearUnits;

        // ***** Constructors & Destructors *****
        public GearUnitList()
        {
            allGearUnits = new List<GearUnitObject>();

            CreateGearUnitList();
        }

        // ***** Setter and Getters *****
        /// <summary>
        /// Getter for list of all gear units
        /// </summary>
        public List<GearUnitObject> AllGearUnits
        {
            get { return this.allGearUnits; }
        }

        // ***** member functions *****
        /// <summary>
        /// Create the list of all gear units, like manual or auto
        /// </summary>
        private void CreateGearUnitList()
        {
            // The order of adding is the order callers see.
            this.allGearUnits.Add(new GearUnitObject("Schaltgetriebe"));
            this.allGearUnits.Add(new GearUnitObject("Automatik"));
        }


    }
}

/*
 * Holds one gear unit name, set only by a constructor and read back through GearUnit. ToString
 * returns the same name, so the objects GearUnitList creates show that name wherever they are
 * rendered as text.
 */
namespace Calmeto
{
    public class GearUnitObject
    {
        // ***** attributes *****
        private string gearUnit;

        // ***** Constructors & Destructors *****
        public GearUnitObject()
        {
            this.gearUnit = "";
        }

        public GearUnitObject(string gearUnitName)
        {
            this.gearUnit = gearUnitName;
        }

        public GearUnitObject(GearUnitObject gearUnitObject)
        {
            this.gearUnit = gearUnitObject.GearUnit;
        }

        // ***** Setter and Getters *****
        /// <summary>
        /// Getter of gear unit name
        /// </summary>
        public string GearUnit
        {
            get { return this.gearUnit; }
        }

        public override string ToString()
        {
            return this.gearUnit;
        }
    }
}

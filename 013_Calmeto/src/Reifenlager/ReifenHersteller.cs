/*
 * Holds one tyre manufacturer row: its number, its name, and a flag that ReifenHerstellerDb.Save
 * reads to choose between inserting a new row and updating a stored one.
 */
using JetOleDb;

namespace Calmeto.Reifenlager
{
    public class ReifenHersteller
    {
        public int HerstellerNr { get; set; }
        public string Name { get; set; }
        
        public bool IsExisting { get; set; }

        /// <summary>
        /// Standardconstructor
        /// </summary>
        public ReifenHersteller()
        {
            // -1 marks an object without a database number; a successful Insert replaces it with
            // the generated one.
            HerstellerNr = -1;
            Name = "";
            IsExisting = false;
        }

        /// <summary>
        /// Constructor for list-item creation
        /// </summary>
        public ReifenHersteller(int herstellerNr, string name, bool isExisting)
        {
            this.HerstellerNr = herstellerNr;
            this.Name = name;
            this.IsExisting = isExisting;
        }

        public override string ToString()
        {
            return Name;
        }

    }
}

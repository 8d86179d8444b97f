/*
 * Describes one tyre storage location by number, name, description and a fixed flag; -1 and
 * IsExisting false mark a location not yet stored. The copy constructor takes every field from an
 * existing object, and the four-argument constructor always starts with IsFix false. ToString
 * returns LagerName, so the object appears as its name wherever it is turned into text.
 */
using JetOleDb;

namespace Calmeto.Reifenlager
{
    public class ReifenLager
    {
        public int ReifenLagerNr
        {
            get;
            set;
        }

        public string LagerName
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public bool IsFix
        {
            get;
            set;
        }

        public bool IsExisting
        {
            get;
            set;
        }

        public ReifenLager()
        {
            this.ReifenLagerNr = -1;
            this.LagerName = "";
            this.Description = "";
            this.IsFix = false;
            this.IsExisting = false;
        }

        /// <summary>
        /// A null argument throws on the first property read.
        /// </summary>
        public ReifenLager(ReifenLager reifenLager)
        {
            this.ReifenLagerNr = reifenLager.ReifenLagerNr;
            this.LagerName = reifenLager.LagerName;
            this.Description = reifenLager.Description;
            this.IsFix = reifenLager.IsFix;
            this.IsExisting = reifenLager.IsExisting;
        }

        public ReifenLager(int reifenLagerNr, string lagerOrt, string description, bool isExisting)
        {
            this.ReifenLagerNr = reifenLagerNr;
            this.LagerName = lagerOrt;
            this.Description = description;
            this.IsFix = false;
            this.IsExisting = isExisting;
        }

        public override string ToString()
        {
            return LagerName;
        }
    }
}

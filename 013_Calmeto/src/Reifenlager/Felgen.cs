/*
 * Holds the rim details of one stored tyre set as plain properties and gives a new instance
 * defaults. Both numbers start at -1 to mark "not assigned yet", all flags are false, the text is
 * empty, the size is 0 and IsExisting is false, so FelgenDb.Save inserts the object. The season
 * flag is chosen from the current month.
 */
using System;
using JetOleDb;

namespace Calmeto.Reifenlager
{
    public class Felgen
    {
        public int FelgenNr
        {
            get;
            set;
        }

        public long ReifenEinlagerungNr
        {
            get;
            set;
        }

        public bool IsSommerReifen
        {
            get;
            set;
        }

        public bool StahlFelgen
        {
            get;
            set;
        }

        public bool AluFelgen
        {
            get;
            set;
        }

        public string Bezeichnung
        {
            get;
            set;
        }

        public decimal Groesse
        {
            get;
            set;
        }

        public bool RadSchraubenBeimKunden
        {
            get;
            set;
        }

        public bool RadSchraubenEingelagert
        {
            get;
            set;
        }

        public bool RadSchraubenAmFahrzeug
        {
            get;
            set;
        }

        /// <summary>
        /// True once the record has been read from or written to T_Felgen; FelgenDb.Save uses it to
        /// choose between UPDATE and INSERT.
        /// </summary>
        public bool IsExisting
        {
            get;
            set;
        }

        public Felgen()
        {
            this.FelgenNr = -1;
            this.ReifenEinlagerungNr = -1;
            // Months 11, 12 and 1 to 3 count as winter. An object created in November (11) gets
            // false, one created in October (10) gets true.
            if ((DateTime.Now.Month > 10 && DateTime.Now.Month <= 12) || (DateTime.Now.Month >= 1 && DateTime.Now.Month <= 3))
            {
                this.IsSommerReifen = false;
            }
            else
            {
                this.IsSommerReifen = true;
            }
            this.StahlFelgen = false;
            this.AluFelgen = false;
            this.Bezeichnung = "";
            this.Groesse = 0M;
            this.RadSchraubenBeimKunden = false;
            this.RadSchraubenEingelagert = false;
            this.RadSchraubenAmFahrzeug = false;
            this.IsExisting = false;
        }
    }
}

using System;
using JetOleDb;
using Calmeto.Reifenlager;

namespace Calmeto.Reifenlager
{
    /// <summary>
    /// One seasonal storage record: customer, vehicle, slot, dates, tyres and rims for both
    /// seasons, and a note.
    /// </summary>
    public class ReifenEinlagerung
    {
        /// <summary>
        /// Nr der Einlagerung
        /// </summary>
        public long ReifenEinlagerungNr { get; set; }


        /// <summary>
        /// Legt fest ob der Kunde noch Reifen eingelagert hat
        /// FALSE = Kunde hat keine Reifen mehr eingelagert
        /// WTRUE = Kunde hat noch Reifen eingelagert
        /// </summary>
        public bool IsReifenEingelagert { get; set; }

        public bool IsSommerReifenInUse { get; set; }


        /// <summary>
        /// Depot
        /// </summary>
        public ReifenDepot Depot { get; set; }

        /// <summary>
        /// Kunde
        /// </summary>
        public ClsCustomer Customer { get; set; }

        /// <summary>
        /// Fahrzeugdaten
        /// </summary>
        public Car Fahrzeug { get; set; }


        /// <summary>
        /// Einlagerungsdatum
        /// </summary>
        public DateTime EinlagerungDatum { get; set; }


        /// <summary>
        /// Auslagerungsdatum
        /// </summary>
        public DateTime AuslagerungDatum { get; set; }


        /// <summary>
        /// Reifen Sommer
        /// </summary>
        public Reifen ReifenInfosSommer { get; set; }


        /// <summary>
        /// Reifen Winter
        /// </summary>
        public Reifen ReifenInfosWinter { get; set; }


        /// <summary>
        /// Felgen Sommer
        /// </summary>
        public Felgen FelgenInfosSommer { get; set; }


        /// <summary>
        /// Felgen Winter
        /// </summary>
        public Felgen FelgenInfosWinter { get; set; }


        /// <summary>
        /// Notiz zur Verwaltung der Reifeneinlagerung
        /// </summary>
        public string Notiz { get; set; }


        /// <summary>
        /// Liefert bzw. legt fest ob der Datensatz bereits in der Datenbank existiert
        /// </summary>
        public bool IsExisting { get; set; }



        /// <summary>
        /// Konstruktor
        /// </summary>
        public ReifenEinlagerung()
        {
            // -1 marks a record that has not been saved yet.
            this.ReifenEinlagerungNr = -1;

            this.IsReifenEingelagert = false;

            // November to March counts as winter and April to October as summer. For example,
            // March gives winter tyres and April gives summer tyres.
            if ((DateTime.Now.Month > 10 && DateTime.Now.Month <= 12) || (DateTime.Now.Month >= 1 && DateTime.Now.Month <= 3))
            {
                this.IsSommerReifenInUse = false;
            }
            else
            {
                this.IsSommerReifenInUse = true;
            }

            // Building a record queries the database, and if no slot is free it inserts a new one.
            // Depot is null when that fails.
            this.Depot = new ReifenDepotDb().GetNextFreeDepotData(ClsGlobal.cConfig.ConnectionString);

            this.Customer = new ClsCustomer();

            this.Fahrzeug = new Car();

            // Today's date with no time part.
            this.EinlagerungDatum = DateTime.Today;

            // MinValue stands for "not yet taken out of storage".
            this.AuslagerungDatum = DateTime.MinValue;

            // Each tyre and rim set is flagged with its season, so the summer and winter objects
            // can be told apart later.
            this.ReifenInfosSommer = new Reifen();
            this.ReifenInfosSommer.IsSommerReifen = true;

            this.FelgenInfosSommer = new Felgen();
            this.FelgenInfosSommer.IsSommerReifen = true;

            this.ReifenInfosWinter = new Reifen();
            this.ReifenInfosWinter.IsSommerReifen = false;

            this.FelgenInfosWinter = new Felgen();
            this.FelgenInfosWinter.IsSommerReifen = false;

            this.Notiz = "";


            this.IsExisting = false;

        }
    }
}

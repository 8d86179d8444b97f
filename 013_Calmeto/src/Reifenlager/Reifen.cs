
/*
 * Holds the data of one stored tyre set: its numbers, season, maker, profile, size, age, mounting
 * flags, tyre type, count, four tread depths and axle texts. The constructor gives every property
 * a starting value, so strings are empty and the Hersteller and ReifenArt references are never
 * null on a new object.
 */
namespace Calmeto.Reifenlager
{
    public class Reifen
    {
        public long ReifenEinlagerungNr { get; set; }
        public int ReifenNr { get; set; }
        public bool IsSommerReifen { get; set; }
        public ReifenHersteller Hersteller { get; set; }
        public string Profil { get; set; }
        public string Groesse { get; set; }
        public string ReifenAlter { get; set; }
        public bool KomplettRaeder { get; set; }
        public bool Mischbereifung { get; set; }
        public bool LoseReifen { get; set; }
        public bool VorneGleichHinten { get; set; }
        public Reifenart ReifenArt { get; set; }
        public decimal AnzahlReifenGesamt { get; set; }
        public decimal ProfilTiefeVorneLinks { get; set; }
        public decimal ProfilTiefeVorneRechts { get; set; }
        public decimal ProfilTiefeHintenLinks { get; set; }
        public decimal ProfilTiefeHintenRechts { get; set; }
        public bool IsExisting { get; set; }

        public string Vorderachse { get; set; }
        public string Hinterachse { get; set; }


        public Reifen()
        {
            // Both numbers start at -1, which is below every positive database number.
            ReifenNr = -1;
            ReifenEinlagerungNr = -1;
            // Months 11, 12, 1, 2 and 3 count as winter, and April to October as summer. For
            // example, an object created in November (11) gets IsSommerReifen false, and one
            // created in April (4) gets true.
            if ((System.DateTime.Now.Month > 10 && System.DateTime.Now.Month <= 12) || (System.DateTime.Now.Month >= 1 && System.DateTime.Now.Month <= 3))
            {
                IsSommerReifen = false;
            }
            else
            {
                IsSommerReifen = true;
            }
            Hersteller = new ReifenHersteller();
            Profil = "";
            Groesse = "";
            KomplettRaeder = false;
            Mischbereifung = false;
            LoseReifen = false;
            ReifenAlter = "";
            VorneGleichHinten = false;
            ReifenArt = new Reifenart();
            // The count and the four tread depths are decimal and start at 0.
            AnzahlReifenGesamt = 0;
            ProfilTiefeVorneLinks = 0;
            ProfilTiefeVorneRechts = 0;
            ProfilTiefeHintenLinks = 0;
            ProfilTiefeHintenRechts = 0;
            IsExisting = false;
            Vorderachse = "";
            Hinterachse = "";
        }



    }
}

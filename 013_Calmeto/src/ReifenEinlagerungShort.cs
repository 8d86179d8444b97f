/*
 * Holds settable properties for one record. The constructor gives each one a fixed default, so a
 * new instance has no null strings and marks its two numbers with -1.
 */
using System;

namespace Calmeto
{
    public class ReifenEinlagerungShort
    {
        public long     ReifenEinlagerungNr         { get; set; }
        public bool     IsReifenEingelagert         { get; set; }

        public int      CustomerDepotNr             { get; set; }
        public DateTime EinlagerungDatum            { get; set; }
        public DateTime AuslagerungDatum            { get; set; }

        public string   Kundenname                  { get; set; }
        public string   Place                       { get; set; }
        public string   Kennzeichen                 { get; set; }
        public string   StaplerId                   { get; set; }
        public string   Notice                      { get; set; }

        public double   ProfilTiefeVorneLinks       { get; set; }
        public double   ProfilTiefeVorneRechts      { get; set; }
        public double   ProfilTiefeHintenLinks      { get; set; }
        public double   ProfilTiefeHintenRechts     { get; set; }

        public ReifenEinlagerungShort()
        {
            // Both numbers start at -1 rather than 0, so an unset record can be told apart from
            // one numbered 0.
            ReifenEinlagerungNr         = -1;
            CustomerDepotNr             = -1;

            IsReifenEingelagert         = false;
            // DateTime.MinValue equals default(DateTime), so both dates keep the type default
            // until they are set.
            EinlagerungDatum            = DateTime.MinValue;
            AuslagerungDatum            = DateTime.MinValue;

            // Empty strings mean no property is null on a new instance; only a setter can make one
            // null.
            Kundenname                  = "";
            Place                       = "";
            Kennzeichen                 = "";
            StaplerId                   = "";
            Notice                      = "";

            ProfilTiefeVorneLinks       = 0;
            ProfilTiefeVorneRechts      = 0;
            ProfilTiefeHintenLinks      = 0;
            ProfilTiefeHintenRechts     = 0;

        }
    }
}

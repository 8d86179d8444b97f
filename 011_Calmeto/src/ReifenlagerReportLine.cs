using System;

namespace Calmeto
{
    /// <summary>
    /// ReifenlagerReportLine  Klasse
    /// </summary>
    public class ReifenlagerReportLine : ReportLine
    {
        /// <summary>
        /// The properties keep their type defaults: numbers are 0, the flag is false and the dates
        /// are DateTime.MinValue until they are set.
        /// </summary>
        public ReifenlagerReportLine()
        {

        }// Ende des Konstruktors

        #region Properties
        /// <summary>
        /// Die Reifeneinlagerungsnummer
        /// </summary>
        public long ReifenEinlagerungNr
        {
            get;
            set;
        }//Ende der Property

        /// <summary>
        /// Kunde Depot True or false
        /// </summary>
        public bool IsReifenEingelagert
        {
            get;
            set;
        }//Ende der Property

        /// <summary>
        /// Kunde Depot Platzierung
        /// </summary>
        public int CustomerDepotNr
        {
            get;
            set;
        }//Ende der Property

        /// <summary>
        /// Einlagerung Datum
        /// </summary>
        public DateTime EinlagerungDatum
        {
            // An unset date keeps DateTime.MinValue, which is indistinguishable from a real value
            // unless the report checks for it.
            get;
            set;
        }//Ende der Property

        /// <summary>
        /// Auslagerung Datum
        /// </summary>
        public DateTime AuslagerungDatum
        {
            get;
            set;
        }//Ende der Property

        /// <summary>
        /// Profiltiefe vorne links
        /// </summary>
        public double ProfilTiefeVorneLinks
        {
            // Tread depths are plain doubles with no range check; the unit is set by whoever fills
            // them.
            get;
            set;
        }//Ende der Property

        /// <summary>
        /// Profiltiefe vorne rechts
        /// </summary>
        public double ProfilTiefeVorneRechts
        {
            get;
            set;
        }//Ende der Property

        /// <summary>
        /// Profiltiefe hinten links
        /// </summary>
        public double ProfilTiefeHintenLinks
        {
            get;
            set;
        }//Ende der Property

        /// <summary>
        /// Profiltiefe hinten rechts
        /// </summary>
        public double ProfilTiefeHintenRechts
        {
            get;
            set;
        }//Ende der Property
        #endregion //Properties
    }// Ende der Klasse ReifenlagerReportLine
}

namespace Calmeto.Rksv
{
    /// <summary>
    /// Repräsentiert eine kase von Belegdumps im JSON-Format.
    /// </summary>
    public class RksvDEPBelegDump
    {
        protected string signatureCertificate;

        protected string[] certificateChain;

        protected string [] belegeDaten;

        protected RksvReceiptPackage[] zusaetzlicheBelegDaten;

        /// <summary>
        /// Starts with empty arrays so a fresh dump serializes "[]" instead of null.
        /// </summary>
        public RksvDEPBelegDump()
        {
            signatureCertificate = "";
            certificateChain = new string[0];
            belegeDaten = new string[0];
            zusaetzlicheBelegDaten = new RksvReceiptPackage[0];
        }

        /// <summary>
        /// Liefert oder setzt das signatureCertificate.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "Signaturzertifikat")]
        public string GetSignatureCertificate
        {
            get { return signatureCertificate; }
            set { signatureCertificate = value; }
        }

        /// <summary>
        /// Liefert oder setzt das certificateChain.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "Zertifizierungsstellen")]
        public string[] GetCertificateChain
        {
            get { return certificateChain; }
            set { certificateChain = value; }
        }

        /// <summary>
        /// Liefert oder setzt das zusaetzlicheBelegeDaten.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "Zusätzliche Belegdaten")]
        public RksvReceiptPackage[] ZusaetzlicheBelegeDaten
        {
            get { return zusaetzlicheBelegDaten; }
            set { zusaetzlicheBelegDaten = value; }
        }

        /// <summary>
        /// Liefert oder setzt das belegeDaten.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "Belege-kompakt")]
        public string[] BelegeDaten
        {
            get { return belegeDaten; }
            set { belegeDaten = value; }
        }
    }

    /// <summary>
    /// Repräsentiert einen RksvDEPExportFormat.
    /// </summary>
    public class RksvDEPExportFormat
    {
        /// <summary>
        /// This is the top-level export object. Each group holds one signature certificate with its
        /// receipts.
        /// </summary>
        protected RksvDEPBelegDump[] belegPackage;

        public RksvDEPExportFormat()
        {
            // Starts empty rather than null, so an export with no groups serializes
            // "Belege-Gruppe" as "[]".
            belegPackage = new RksvDEPBelegDump[0];
        }
         
        /// <summary>
        /// Liefert oder setzt das belegPackage.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "Belege-Gruppe")]
        public RksvDEPBelegDump[] BelegPackage
        {
            get { return belegPackage; }
            set { belegPackage = value; }
        }
    }
}

/*
 * Holds one receipt entry for JSON export with Newtonsoft.Json. Typed values live in JsonIgnore
 * properties. Separate getter-only string projections carry the German JSON names and format
 * numbers, flags, dates and receipt types for output. Setting JwsCompactRepresentation parses the
 * signed representation once and fills the MachineCode properties, which JsonReceiptDate, the
 * Sum-Tax exports and MachineCodeSumTaxValues then read. String setters cut their input to fixed
 * maximum lengths. The net, tax and gross totals are built up by calling CalculateReceiptAmounts
 * once per position, independently of PositionList.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Calmeto.Rksv
{
    public class RksvReceiptPackage
    {
        /// <summary>
        /// Signed receipt in JWS compact form; set through the JwsCompactRepresentation property,
        /// whose setter also derives the machine-code fields.
        /// </summary>
        protected string jwsCompactRepresentation = "";

        /// <summary>
        /// -1 is the default for this and the other numeric identifiers; JsonRksvDepNr prints the
        /// value as is, so an unset number exports as "-1".
        /// </summary>
        private long rksvDepNr = -1;
        private int kassenIdentNr = -1;
        /// <summary>
        /// Text taken from a freshly created RksvReceiptRepresentationForSignature; the
        /// JwsCompactRepresentation setter compares the decoded signature with it.
        /// </summary>
        private string deviceDamagedText = new RksvReceiptRepresentationForSignature().SignatureDeviceIsDamagedTextUtf8;
        private string cashRegisterAesKeyBase64 = "";
        /// <summary>
        /// Local time at construction unless overwritten through ErstelltAm.
        /// </summary>
        private DateTime erstelltAm = DateTime.Now;
        private string verlogVersion;
        private string firmenName;
        private RksvTypeOfReceipt typeOfReceipt = RksvTypeOfReceipt.NONE;
        private RksvTypeOfReceipt subTypeOfReceipt = RksvTypeOfReceipt.NONE;
        /// <summary>
        /// DateTime.MinValue until set; only its year or month is exported, and only for annual and
        /// monthly receipts.
        /// </summary>
        private DateTime zeitBereich = DateTime.MinValue;
        private string dokumentNr;
        private long uniqueBillNr = -1;
        private long uniqueBookingNr = -1;
        private long uniqueReceiptNr = -1;
        private CashRegisterPaymentType barPaymentType = CashRegisterPaymentType.None;
        private long kundenNr = -1;
        private string kundenName = "";
        private string adresse = "";
        private string plz = "";
        private string ort = "";
        private string land = "";
        private string uidNummer = "";
        private string beschreibung = "";
        /// <summary>
        /// Running sum counter in cents; SummenSpeicherStandInEur converts it to euros.
        /// </summary>
        private long summenSpeicherStandInCent = 0;
        private List<RksvReceiptPosition> positionList;

        /// <summary>
        /// Reads Application.ProductVersion and ClsGlobal.cConfig.CompanyName, so that
        /// configuration must be available. A product version that System.Version cannot parse
        /// makes the constructor throw.
        /// </summary>
        public RksvReceiptPackage() {

            // determine Version of VerLog:
            Version appversion = new Version(Application.ProductVersion);
            verlogVersion = appversion.Major.ToString() + "." + appversion.Minor.ToString() + "." + appversion.Build.ToString() + "." + appversion.Revision.ToString();
            if (verlogVersion.Length > 15)
                verlogVersion = verlogVersion.Substring(0, 15);

            // get companyName:
            firmenName = ClsGlobal.cConfig.CompanyName;
            // Cut to 100 characters here; the FirmenName setter applies no such limit.
            if (firmenName.Length > 100)
                firmenName = firmenName.Substring(0, 100);

            // Restates the field initialiser defaults and zeroes the three receipt totals that
            // CalculateReceiptAmounts later adds to.
            uniqueBillNr = -1;
            uniqueBookingNr = -1;
            uniqueReceiptNr = -1;
            barPaymentType = CashRegisterPaymentType.None;
            kundenNr = -1;
            kundenName = "";
            adresse = "";
            plz = "";
            ort = "";
            land = "";
            uidNummer = "";
            beschreibung = "";
            typeOfReceipt = RksvTypeOfReceipt.NONE;
            subTypeOfReceipt = RksvTypeOfReceipt.NONE;
            zeitBereich = DateTime.MinValue;
            dokumentNr = "";
            summenSpeicherStandInCent = 0;
            ReceiptNettoAmount = 0;
            ReceiptUstAmount = 0;
            ReceiptBruttoAmount = 0;
            positionList = new List<RksvReceiptPosition>();
        }

        /// <summary>
        /// The value is stored first, so the getter returns exactly what was set. The machine-code
        /// properties are only recomputed for a non-empty value, so setting null or an empty string
        /// leaves the previous ones in place.
        /// </summary>
        [JsonIgnore]
        public string JwsCompactRepresentation
        {
            get
            {
                return this.jwsCompactRepresentation;
            }
            set
            {
                this.jwsCompactRepresentation = value;
                if (value != null && value.Length > 0) {
                    // Parsed once here; every following field is selected from this same string by
                    // its RksvMachineCodeValue selector.
                    string qrCodeRepresentation = CashBoxUtils.GetQRCodeRepresentationFromJWSCompactRepresentation(this.jwsCompactRepresentation);
        
                    this.MachineCodeValueSumTaxNormal = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.SUM_TAX_SET_NORMAL);
                    this.MachineCodeValueSumTaxErmaessigt_1 = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.SUM_TAX_SET_ERMAESSIGT1);
                    this.MachineCodeValueSumTaxErmaessigt_2 = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.SUM_TAX_SET_ERMAESSIGT2);
                    this.MachineCodeValueSumTaxBesonders = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.SUM_TAX_SET_BESONDERS);
                    this.MachineCodeValueSumTaxNull = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.SUM_TAX_SET_NULL);
                    this.MachineCodeSignatureValue = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.SIGNATURE_VALUE);
                    this.MachineCodeRkSuite = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.RK_SUITE);
                    this.MachineCodeReceiptDate = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.RECEIPT_DATE_AND_TIME);
                    this.MachineCodeTurnOverValue = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.ENCRYPTED_TURN_OVER_VALUE);
                    this.MachineCodeCertifikateSerialNumber = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.CERTIFICATE_SERIAL_NUMBER_OR_COMPANYID_AND_KEYID);
                    this.MachineCodeChainingValuePreviousReceipt = CashBoxUtils.GetValueFromMachineCode(qrCodeRepresentation, RksvMachineCodeValue.CHAINING_VALUE_PREVIOUS_RECEIPT);
                    // Decoded and re-encoded with the false flag; the re-encoded text is decoded
                    // again by the damaged-device check below.
                    byte[] byteArray = CashBoxUtils.Base64Decode(MachineCodeSignatureValue, false);
                    this.MachineCodeDecodedSignatureValue = CashBoxUtils.Base64Encode(byteArray, false);
                    // True only when the one-argument Base64Decode of the re-encoded signature
                    // equals deviceDamagedText; JsonIsMachineCodeSecDeviceWasDamaged exports it.
                    this.IsMachineCodeSecDeviceWasDamaged = deviceDamagedText.Equals(CashBoxUtils.Base64Decode(MachineCodeDecodedSignatureValue));
                }
            }
        }

        [JsonIgnore]
        public long RksvDepNr
        {
            get
            {
                return this.rksvDepNr;
            }
            set
            {
                this.rksvDepNr = value;
            }
        }

        /// <summary>
        /// Getter-only projection, so the number is written to JSON as a string and JSON
        /// deserialisation has nothing to assign here.
        /// </summary>
        [JsonProperty(PropertyName = "RKSV-DEP-NR")]
        public string JsonRksvDepNr
        {
            get
            {
                return this.rksvDepNr.ToString();
            }
        }

        [JsonIgnore]
        public int KassenIdentNr
        {
            get
            {
                return this.kassenIdentNr;
            }
            set
            {
                this.kassenIdentNr = value;
            }
        }

        [JsonProperty(PropertyName = "Kassenidentifikationsnummer")]
        public string JsonKassenIdentNr
        {
            get
            {
                return this.kassenIdentNr.ToString();
            }
        }

        /// <summary>
        /// Kept out of the JSON output entirely; there is no exported projection for it.
        /// </summary>
        [JsonIgnore]
        public string CashRegisterAesKeyBase64
        {
            get
            {
                return this.cashRegisterAesKeyBase64;
            }
            set
            {
                this.cashRegisterAesKeyBase64 = value;
            }
        }

        [JsonIgnore]
        public DateTime ErstelltAm
        {
            get
            {
                return this.erstelltAm;
            }
            set
            {
                this.erstelltAm = value;
            }
        }

        /// <summary>
        /// ToString() without a format follows the current culture, so the exported text depends on
        /// the machine's regional settings.
        /// </summary>
        [JsonProperty(PropertyName = "DEP-Eintrag-Erstellungsdatum")]
        public string JsonErstelltAm
        {
            get
            {
                return this.erstelltAm.ToString();
            }
        }

        /// <summary>
        /// The setter stores the value as given, without the 15-character cut the constructor
        /// applies.
        /// </summary>
        [JsonProperty(PropertyName = "Software Version")]
        public string VerlogVersion
        {
            get
            {
                return this.verlogVersion;
            }
            set
            {
                this.verlogVersion = value;
            }
        }

        [JsonProperty(PropertyName = "Firmenname")]
        public string FirmenName
        {
            get
            {
                return this.firmenName;
            }
            set
            {
                this.firmenName = value;
            }
        }

        /// <summary>
        /// Set only by the JwsCompactRepresentation setter; it stays null until a non-empty
        /// representation has been assigned, like the other machine-code values.
        /// </summary>
        [JsonProperty(PropertyName = "Zertifikat Seriennummer")]
        public string MachineCodeCertifikateSerialNumber { get; private set; }

        /// <summary>
        /// Maps the damaged-device flag to "JA" or "NEIN".
        /// </summary>
        [JsonProperty(PropertyName = "Signatureinheit ausgefallen")]
        public string JsonIsMachineCodeSecDeviceWasDamaged
        {
            get
            {
                if (IsMachineCodeSecDeviceWasDamaged)
                    return "JA";
                else
                    return "NEIN";
            }
        }

        [JsonIgnore]
        public RksvTypeOfReceipt TypeOfReceipt
        {
            get
            {
                return this.typeOfReceipt;
            }
            set
            {
                this.typeOfReceipt = value;
            }
        }

        /// <summary>
        /// Gives a fixed name for each listed type. Any other value, such as RKSV_TAGES_BELEG,
        /// RKSV_KONTROLL_BELEG or RKSV_ZUFAELLIGER_BELEG, is exported as "UNBEKANNT".
        /// </summary>
        [JsonProperty(PropertyName = "Beleg-Type")]
        public string JsonTypeOfReceipt
        {
            get
            {
                if (this.typeOfReceipt == RksvTypeOfReceipt.RKSV_STANDARD_BELEG)
                    return "STANDARD_BELEG";
                else if (this.typeOfReceipt == RksvTypeOfReceipt.RKSV_NULL_BELEG)
                    return "NULL_BELEG";
                else if (this.typeOfReceipt == RksvTypeOfReceipt.RKSV_STORNO_BELEG)
                    return "STORNO_BELEG";
                else if (this.typeOfReceipt == RksvTypeOfReceipt.RKSV_GUTSCHRIFT_BELEG)
                    return "GUTSCHRIFT_BELEG";
                else if (this.typeOfReceipt == RksvTypeOfReceipt.RKSV_TRAINING_BELEG)
                    return "TRAINING_BELEG";
                else if (this.typeOfReceipt == RksvTypeOfReceipt.RKSV_MONATS_BELEG)
                    return "MONATS_BELEG";
                else if (this.typeOfReceipt == RksvTypeOfReceipt.RKSV_SAMMEL_BELEG)
                    return "SAMMEL_BELEG";
                else if (this.typeOfReceipt == RksvTypeOfReceipt.RKSV_JAHRES_BELEG)
                    return "JAHRES_BELEG";
                else if (this.typeOfReceipt == RksvTypeOfReceipt.RKSV_START_BELEG)
                    return "START_BELEG";
                else if (this.typeOfReceipt == RksvTypeOfReceipt.RKSV_SCHLUSS_BELEG)
                    return "SCHLUSS_BELEG";
                else if (this.typeOfReceipt == RksvTypeOfReceipt.NO_RKSV_BELEG)
                    return "KEIN_RKSV_BELEG";
                else if (this.typeOfReceipt == RksvTypeOfReceipt.NONE)
                    return "NONE";
                else
                    return "UNBEKANNT";
            }
        }

        /// <summary>
        /// Derived from typeOfReceipt. The nine listed types report "NULL_BELEG"; every other type,
        /// including RKSV_STANDARD_BELEG and NONE, reports "KEIN_NULL_BELEG".
        /// </summary>
        [JsonProperty(PropertyName = "Nullbeleg")]
        public string JsonSubTypeOfReceipt
        {
            get
            {
                if (typeOfReceipt == RksvTypeOfReceipt.RKSV_TAGES_BELEG)
                    return "NULL_BELEG";
                else if (typeOfReceipt == RksvTypeOfReceipt.RKSV_KONTROLL_BELEG)
                    return "NULL_BELEG";
                else if (typeOfReceipt == RksvTypeOfReceipt.RKSV_MONATS_BELEG)
                    return "NULL_BELEG";
                else if (typeOfReceipt == RksvTypeOfReceipt.RKSV_SAMMEL_BELEG)
                    return "NULL_BELEG";
                else if (typeOfReceipt == RksvTypeOfReceipt.RKSV_JAHRES_BELEG)
                    return "NULL_BELEG";
                else if (typeOfReceipt == RksvTypeOfReceipt.RKSV_SCHLUSS_BELEG)
                    return "NULL_BELEG";
                else if (typeOfReceipt == RksvTypeOfReceipt.RKSV_START_BELEG)
                    return "NULL_BELEG";
                else if (typeOfReceipt == RksvTypeOfReceipt.RKSV_ZUFAELLIGER_BELEG)
                    return "NULL_BELEG";
                else if (typeOfReceipt == RksvTypeOfReceipt.RKSV_NULL_BELEG)
                    return "NULL_BELEG";
                else
                    return "KEIN_NULL_BELEG";
            }
        }

        [JsonIgnore]
        public DateTime ZeitbereichNullbeleg
        {
            get
            {
                return this.zeitBereich;
            }
            set
            {
                this.zeitBereich = value;
            }
        }

        /// <summary>
        /// Only yearly and monthly receipts produce text. A yearly receipt gives "Jahr" directly
        /// followed by the four-digit year, with no space. A monthly receipt gives the German month
        /// name and the year. Every other type exports an empty string.
        /// </summary>
        [JsonProperty(PropertyName = "Nullbeleg-Subtype gültig für")]
        public string JsonZeitbereichNullbeleg
        {
            get
            {
                if (TypeOfReceipt == RksvTypeOfReceipt.RKSV_JAHRES_BELEG)
                    return "Jahr" + zeitBereich.ToString("yyyy");
                else if (TypeOfReceipt == RksvTypeOfReceipt.RKSV_MONATS_BELEG)
                    return zeitBereich.ToString("MMMM yyyy", new System.Globalization.CultureInfo("de-DE"));
                else
                    return "";
            }
        }

        /// <summary>
        /// Stored and then cut to 55 characters; the value must not be null because its Length is
        /// read.
        /// </summary>
        [JsonProperty(PropertyName = "Zielrechnung")]
        public string DokumentNr
        {
            get
            {
                return this.dokumentNr;
            }
            set
            {
                this.dokumentNr = value;
                if (dokumentNr.Length > 55)
                    dokumentNr = dokumentNr.Substring(0, 55);
            }
        }

        [JsonIgnore]
        public long UniqueBillNr
        {
            get
            {
                return this.uniqueBillNr;
            }
            set
            {
                this.uniqueBillNr = value;
            }
        }

        [JsonIgnore]
        public long UniqueBookingNr
        {
            get
            {
                return this.uniqueBookingNr;
            }
            set
            {
                this.uniqueBookingNr = value;
            }
        }

        [JsonIgnore]
        public long UniqueReceiptNr
        {
            get
            {
                return this.uniqueReceiptNr;
            }
            set
            {
                this.uniqueReceiptNr = value;
            }
        }

        /// <summary>
        /// Exports UniqueReceiptNr only; UniqueBillNr and UniqueBookingNr stay out of the JSON.
        /// </summary>
        [JsonProperty(PropertyName = "Beleg-Nr")]
        public string JsonReceiptNr
        {
            get
            {
                return this.uniqueReceiptNr.ToString();
            }
        }

        /// <summary>
        /// Reads the date selected from the machine code, so it is null until a non-empty
        /// JwsCompactRepresentation has been set.
        /// </summary>
        [JsonProperty(PropertyName = "Beleg-Datum")]
        public string JsonReceiptDate
        {
            get
            {
                return this.MachineCodeReceiptDate;
            }
        }

        [JsonIgnore]
        public long KundenNr
        {
            get
            {
                return this.kundenNr;
            }
            set
            {
                this.kundenNr = value;
            }
        }

        /// <summary>
        /// Any value that is not above zero, including the default -1, exports as an empty string.
        /// </summary>
        [JsonProperty(PropertyName = "Kunden-Nr")]
        public string JsonKundenNr
        {
            get
            {
                if (this.kundenNr > 0)
                    return this.kundenNr.ToString();
                else
                    return "";
            }
        }

        /// <summary>
        /// This setter and the other customer setters cut their input to a maximum length: 255
        /// here, then 20, 100, 20, 50 and 50 characters. Each reads value.Length first, so null is
        /// not accepted.
        /// </summary>
        [JsonProperty(PropertyName = "Kundenname")]
        public string KundenName
        {
            get
            {
                return this.kundenName;
            }
            set
            {
                if (value.Length > 255)
                    this.kundenName = value.Substring(0, 255);
                else
                    this.kundenName = value;
            }
        }

        [JsonProperty(PropertyName = "Kunde-UID-Nummer")]
        public string UidNummer
        {
            get
            {
                return this.uidNummer;
            }
            set
            {
                if (value.Length > 20)
                    this.uidNummer = value.Substring(0, 20);
                else
                    this.uidNummer = value;
            }
        }

        [JsonProperty(PropertyName = "Kundenadresse")]
        public string KundenAdresse
        {
            get
            {
                return this.adresse;
            }
            set
            {
                if (value.Length > 100)
                    this.adresse = value.Substring(0, 100);
                else
                    this.adresse = value;
            }
        }

        [JsonProperty(PropertyName = "Kunden-PLZ")]
        public string KundenPlz
        {
            get
            {
                return this.plz;
            }
            set
            {
                if (value.Length > 20)
                    this.plz = value.Substring(0, 20);
                else
                    this.plz = value;
            }
        }

        [JsonProperty(PropertyName = "Kundenort")]
        public string KundenOrt
        {
            get
            {
                return this.ort;
            }
            set
            {
                if (value.Length > 50)
                    this.ort = value.Substring(0, 50);
                else
                    this.ort = value;
            }
        }

        [JsonProperty(PropertyName = "Kundenland")]
        public string KundenLand
        {
            get
            {
                return this.land;
            }
            set
            {
                if (value.Length > 50)
                    this.land = value.Substring(0, 50);
                else
                    this.land = value;
            }
        }

        /// <summary>
        /// Exported as the raw strings taken from the machine code; MachineCodeSumTaxValues parses
        /// them when a numeric total is needed.
        /// </summary>
        [JsonProperty(PropertyName = "Sum-Tax-Normal")]
        public string MachineCodeValueSumTaxNormal { get; private set; }
        [JsonProperty(PropertyName = "Sum-Tax-Ermäsigt 1")]
        public string MachineCodeValueSumTaxErmaessigt_1 { get; private set; }
        [JsonProperty(PropertyName = "Sum-Tax-Ermässigt 2")]
        public string MachineCodeValueSumTaxErmaessigt_2 { get; private set; }
        [JsonProperty(PropertyName = "Sum-Tax-Besonders")]
        public string MachineCodeValueSumTaxBesonders { get; private set; }
        [JsonProperty(PropertyName = "Sum-Tax-Null")]
        public string MachineCodeValueSumTaxNull { get; private set; }
        /// <summary>
        /// Adds the five tax-set sums. Any sum that fails decimal.Parse, including a null one,
        /// counts as 0. decimal.Parse uses the current culture, so the accepted separators follow
        /// the machine's settings. Example under a culture with '.' as the decimal separator:
        /// Normal "10.00", Ermaessigt_1 "2.50" and the other three null gives 12.50.
        /// </summary>
        [JsonIgnore]
        public decimal MachineCodeSumTaxValues
        {
            get
            {
                decimal sumValueTaxBesonders = 0;
                decimal sumValueTaxErmaessigt_1 = 0;
                decimal sumValueTaxErmaessigt_2 = 0;
                decimal sumValueTaxNormal = 0;
                decimal sumValueTaxNull = 0;

                try
                {
                    sumValueTaxBesonders = decimal.Parse(this.MachineCodeValueSumTaxBesonders);
                }
                catch (Exception)
                {
                    sumValueTaxBesonders = 0;
                }

                try
                {
                    sumValueTaxErmaessigt_1 = decimal.Parse(this.MachineCodeValueSumTaxErmaessigt_1);
                }
                catch (Exception)
                {
                    sumValueTaxErmaessigt_1 = 0;
                }

                try
                {
                    sumValueTaxErmaessigt_2 = decimal.Parse(this.MachineCodeValueSumTaxErmaessigt_2);
                }
                catch (Exception)
                {
                    sumValueTaxErmaessigt_2 = 0;
                }

                try
                {
                    sumValueTaxNormal = decimal.Parse(this.MachineCodeValueSumTaxNormal);
                }
                catch (Exception)
                {
                    sumValueTaxNormal = 0;
                }

                try
                {
                    sumValueTaxNull = decimal.Parse(this.MachineCodeValueSumTaxNull);
                }
                catch (Exception)
                {
                    sumValueTaxNull = 0;
                }

                return sumValueTaxBesonders + sumValueTaxErmaessigt_1 + sumValueTaxErmaessigt_2 + sumValueTaxNormal + sumValueTaxNull;
            }
        }

        /// <summary>
        /// None exports as "Keine"; every other value exports as its enum member name.
        /// </summary>
        [JsonProperty(PropertyName = "Zahlungsart")]
        public string JsonPaymentType
        {
            get
            {
                if (barPaymentType == CashRegisterPaymentType.None)
                    return "Keine";
                else
                    return barPaymentType.ToString();
                    
            }
        }

        /// <summary>
        /// Cut to 255 characters; null is not accepted because value.Length is read first.
        /// </summary>
        [JsonProperty(PropertyName = "Hinweis")]
        public string Beschreibung
        {
            get
            {
                return this.beschreibung;
            }
            set
            {
                if (value.Length > 255)
                    this.beschreibung = value.Substring(0, 255);
                else
                    this.beschreibung = value;
            }
        }

        /// <summary>
        /// Exported as is; adding or replacing positions here does not change the receipt totals.
        /// </summary>
        [JsonProperty(PropertyName = "Positionen")]
        public List<RksvReceiptPosition> PositionList
        {
            get
            {
                return this.positionList;
            }
            set
            {
                this.positionList = value;
            }
        }

        /// <summary>
        /// Adds one position's net, tax and gross amounts to the running totals; a null position is
        /// ignored. Every call adds again, so passing the same position twice counts it twice. The
        /// position is not added to PositionList.
        /// </summary>
        public void CalculateReceiptAmounts(RksvReceiptPosition position)
        {
            if (position != null)
            {
                this.ReceiptNettoAmount = this.ReceiptNettoAmount + position.BetragNetto;
                this.ReceiptUstAmount = this.ReceiptUstAmount + position.Steuerbetrag;
                this.ReceiptBruttoAmount = this.ReceiptBruttoAmount + position.BetragBrutto;
            }
        }

        [JsonIgnore]
        public string MachineCodeReceiptDate { get; private set; }
        [JsonIgnore]
        public string MachineCodeSignatureValue { get; private set; }
        [JsonIgnore]
        public string MachineCodeDecodedSignatureValue { get; private set; }
        [JsonIgnore]
        public bool IsMachineCodeSecDeviceWasDamaged{ get; private set; }
        [JsonIgnore]
        public string MachineCodeRkSuite { get; private set; }
        [JsonIgnore]
        public string MachineCodeTurnOverValue { get; private set; }
        [JsonIgnore]
        public string MachineCodeChainingValuePreviousReceipt { get; private set; }
        /// <summary>
        /// These three totals start at 0 in the constructor, change only through
        /// CalculateReceiptAmounts, and are not exported.
        /// </summary>
        [JsonIgnore]
        public decimal ReceiptNettoAmount { get; private set; }
        [JsonIgnore]
        public decimal ReceiptUstAmount { get; private set; }
        [JsonIgnore]
        public decimal ReceiptBruttoAmount { get; private set; }

        /// <summary>
        /// Backing value for JsonPaymentType; defaults to None.
        /// </summary>
        [JsonIgnore]
        public CashRegisterPaymentType PaymentType
        {
            get
            {
                return this.barPaymentType;
            }
            set
            {
                this.barPaymentType = value;
            }
        }
        [JsonIgnore]
        public long SummenSpeicherStandInCent
        {
            get
            {
                return this.summenSpeicherStandInCent;
            }
            set
            {
                this.summenSpeicherStandInCent = value;
            }
        }
        /// <summary>
        /// Divides the cent counter by 100 and rounds to two places with ClsUtil.RoundComercial.
        /// For example, 12345 gives 123.45 and -250 gives -2.5.
        /// </summary>
        [JsonIgnore]
        public decimal SummenSpeicherStandInEur
        {
            get
            {
                // A non-zero test, so both positive and negative counters take the conversion
                // path, while zero returns 0 without creating a ClsUtil.
                if(this.summenSpeicherStandInCent > 0 || this.summenSpeicherStandInCent < 0)
                {
                    ClsUtil utl = new ClsUtil();
                    return utl.RoundComercial((decimal)this.summenSpeicherStandInCent / 100, 2);
                }
                else
                    return (decimal)this.summenSpeicherStandInCent;
            }
        }
    }
}

/*
 * Holds one receipt line with quantity, unit price, discount rate and amount, net, tax rate, tax
 * amount and gross values as the caller supplies them, and controls how Newtonsoft.Json writes it.
 * Each numeric value has a raw property marked JsonIgnore for use in code and a read-only string
 * twin that is serialized under a hyphenated name. The strings use two decimals in the de-DE
 * culture that each instance creates once.
 */
using Newtonsoft.Json;
using System.Globalization;

namespace Calmeto.Rksv
{
    /// <summary>
    /// Stellt einen Beleg Positionstext dar.
    /// Es werden die Komponenten so abgelegt, wie sie auch zuvor von 
    /// der Preiscomputerklasse berechnet wurden.
    /// </summary>
    public class RksvReceiptPosition
    {
        /// <summary>
        /// The three numbers start at -1 in the constructor so an unassigned value can be told
        /// apart; PositionNr and RksvDepNr are never serialized.
        /// </summary>
        private long positionNr;
        private long rksvDepNr;
        private long produktNr;
        private string produktName;
        /// <summary>
        /// Quantity, discount rate and tax rate are double, while money amounts are decimal; both
        /// are rendered by the same "0.00" pattern.
        /// </summary>
        private double menge;
        private decimal einzelPreis;
        private double rabattSatz;
        private decimal rabattBetrag;
        private decimal betragNetto;
        private double steuerSatz;
        private decimal steuerBetrag;
        private decimal betragBrutto;
        /// <summary>
        /// Built once per instance and reused by every Json getter, so output never depends on the
        /// thread's current culture.
        /// </summary>
        private readonly CultureInfo specificCulture = null;

        public RksvReceiptPosition()
        {
            // de-DE writes a decimal comma, so 12.5 becomes "12,50"; "0.00" has no grouping, so
            // 1234.5 becomes "1234,50".
            specificCulture = CultureInfo.CreateSpecificCulture("de-DE");
            positionNr = -1;
            rksvDepNr = -1;
            produktNr = -1;
            produktName = "";
            menge = 0;
            einzelPreis = 0;
            rabattSatz = 0;
            rabattBetrag = 0;
            betragNetto = 0;
            steuerSatz = 0;
            steuerBetrag = 0;
            betragBrutto = 0;
        }

        /// <summary>
        /// Only the string twins reach the JSON, so the raw numeric properties are excluded to
        /// avoid writing each value twice.
        /// </summary>
        [JsonIgnore]
        public long PositionNr { get => positionNr; set => positionNr = value; }

        [JsonIgnore]
        public long RksvDepNr { get => rksvDepNr; set => rksvDepNr = value; }

        [JsonIgnore]
        public long ProduktNr { get => produktNr; set => produktNr = value; }

        [JsonProperty(PropertyName = "Produkt-Nr")]
        public string JsonProduktNr 
        { 
            get
            {
                // A product number of zero or less, including the default -1, is written as an
                // empty string; 4711 is written as "4711".
                if (produktNr > 0)
                    return produktNr.ToString();

                return "";
            } 
        }
        /// <summary>
        /// Names longer than 255 characters are cut to their first 255; this property has no
        /// JsonProperty, so it is serialized under its own name.
        /// </summary>
        public string ProduktName { get => produktName; set { if (value.Length > 255) produktName = value.Substring(0, 255); else produktName = value; } }

        [JsonIgnore]
        public double Menge { get => menge; set => menge = value; }

        /// <summary>
        /// Read-only, so the string always reflects the current quantity; a quantity of 2 is
        /// written as "2,00".
        /// </summary>
        [JsonProperty(PropertyName = "Menge")]
        public string JsonMenge { get => menge.ToString("0.00", specificCulture); }

        [JsonIgnore]
        public decimal Einzelpreis { get => einzelPreis; set => einzelPreis = value; }

        [JsonProperty(PropertyName = "Einzelpreis")]
        public string JsonEinzelpreis { get => einzelPreis.ToString("0.00", specificCulture); }

        [JsonIgnore]
        public double Rabattsatz { get => rabattSatz; set => rabattSatz = value; }

        /// <summary>
        /// A rate is formatted like an amount, so a rate of 20 appears as "20,00".
        /// </summary>
        [JsonProperty(PropertyName = "Rabatt-Satz")]
        public string JsonRabattSatz { get => rabattSatz.ToString("0.00", specificCulture); }

        [JsonIgnore]
        public decimal Rabattbetrag { get => rabattBetrag; set => rabattBetrag = value; }

        [JsonProperty(PropertyName = "Rabatt-Betrag")]
        public string JsonRabattBetrag { get => rabattBetrag.ToString("0.00", specificCulture); }

        [JsonIgnore]
        public decimal BetragNetto { get => betragNetto; set => betragNetto = value; }

        [JsonProperty(PropertyName = "Betrag-Netto")]
        public string JsonBetragNetto { get => betragNetto.ToString("0.00", specificCulture); }

        [JsonIgnore]
        public double Steuersatz { get => steuerSatz; set => steuerSatz = value; }

        [JsonProperty(PropertyName = "Steuersatz")]
        public string JsonSteuerSatz { get => steuerSatz.ToString("0.00", specificCulture); }

        [JsonIgnore]
        public decimal Steuerbetrag { get => steuerBetrag; set => steuerBetrag = value; }

        [JsonProperty(PropertyName = "Steuerbetrag")]
        public string JsonSteuerBetrag { get => steuerBetrag.ToString("0.00", specificCulture); }

        [JsonIgnore]
        public decimal BetragBrutto { get => betragBrutto; set => betragBrutto = value; }

        /// <summary>
        /// Gross, like every other amount, is stored as given and not recomputed from net and tax
        /// here.
        /// </summary>
        [JsonProperty(PropertyName = "Betrag-Brutto")]
        public string JsonBetragBrutto { get => betragBrutto.ToString("0.00", specificCulture); }
    }
}

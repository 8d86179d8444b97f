/*
 * Data holders for one row of a supplier import. ImportProductBase carries the fields shared by
 * both formats, and the two subclasses add format-specific ones. Properties a reader leaves unset
 * keep their type defaults, such as 0 for the numeric fields.
 */
using System;
using System.Windows.Forms;

namespace Calmeto
{
    public class ImportProductBase
    {
        #region Constructors
        public ImportProductBase(){   }
        #endregion
        #region Properties
        public Int64 ArtikelNr { get; set; }
        public string LieferantenArtikelNr { get; set; }
        public string ArtikelName { get; set; }
        public Int64 EAN { get; set; }
        public string Beschreibung { get; set; }
        public decimal KundenNettoPreis { get; set; }
        public Decimal EmpfohlenerVerkaufsPreis { get; set; }
        public Decimal WiederVerkaufsPreis { get; set; }
        public Decimal LetztVerbraucherPreis { get; set; }
        public Decimal EinsatzAltTeil { get; set; }
        public Boolean Auslaufend { get; set; }
        public Boolean Ersetzt { get; set; }
        public Int64 Warengruppe { get; set; }
        /// <summary>
        /// Backing field for Selected, so every imported row starts unselected.
        /// </summary>
        private bool selected = false;
        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }
        #endregion
    }
    public class ImportProductPridador : ImportProductBase
    {
        #region Constructors
        public ImportProductPridador() : base()
        {
        }
        #endregion
        #region Properties
        /// <summary>
        /// Filled only by the Pridador reader; ErsatzId stays 0 when its column is empty or not a
        /// number.
        /// </summary>
        public string PridadorErsatzNr { get; set; }
        public Int64 ErsatzId { get; set; }
        #endregion
    }
    public class ImportProductZenvinor : ImportProductBase
    {
        #region Constructors
        public ImportProductZenvinor() : base()
        {
        }
        #endregion
        #region Properties
        /// <summary>
        /// Set from the single price-unit character of a Zenvinor record; KennzeichenTauschteil
        /// holds the trimmed exchange-part mark.
        /// </summary>
        public  PreisEinheit Preiseinheit { get; set; }
        public string KennzeichenTauschteil { get; set; }
        #endregion
    }
}

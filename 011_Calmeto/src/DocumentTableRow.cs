/*
 * Represents one document position: a product extended with price, quantity, rebate and tax
 * figures, whose derived amounts are kept consistent by Calculate. Each setter of an input (price,
 * quantity, rebate percent, tax percent, tax switch, cubic-meter flag) stores the value and
 * recalculates at once, while the amount properties are read-only outputs. SetAmountValues and
 * SetSkontoValues write results directly without recalculating, so their values last only until
 * the next input setter runs. Rounding and the Swiss branch are chosen from the global
 * configuration.
 */
using JetOleDb;

using System;
using System.Drawing;


namespace Calmeto
{
    public class DocumentTableRow:ClsProduct
    {
        /// <summary>
        /// -1 marks a row that has no unique number yet; both non-copy constructors start from it.
        /// </summary>
        private long _positionUniqueNr;
        private decimal _positionPrice;
        private double _positionQuantity;
        private decimal _positionAmount;
        private double _positionRebattePercent;
        private decimal _positionRebatteAmount;
        private decimal _positionNettoAmount;
        private double _positionTaxPercent;
        private decimal _positionTaxAmount;
        private decimal _positionBruttoAmount;
        /// <summary>
        /// When false, Calculate forces tax percent and tax amount to zero and makes brutto equal
        /// netto.
        /// </summary>
        private bool _calculateTax;
        /// <summary>
        /// Switches Calculate to three decimal places, overriding the other rounding settings.
        /// </summary>
        private bool _isUnitCubikMeterUsed;
        private double deliveredQuantity = 0;
        private bool isClosed = false;
        private string productGroupName = "";
        private Image productImage = null;

        public DocumentTableRow()
        {
            _positionUniqueNr = -1;
            _positionPrice = 0;
            _positionAmount = 0;
            _positionQuantity = 0;
            _positionRebattePercent = 0;
            _positionRebatteAmount = 0;
            _positionNettoAmount = 0;
            _positionTaxPercent = 0;
            _positionTaxAmount = 0;
            _positionBruttoAmount = 0;
            _calculateTax = true;
            _isUnitCubikMeterUsed = false;
            deliveredQuantity = 0;
            isClosed = false;
            productGroupName = "";
            productImage = null;
        }
        /// <summary>
        /// Same defaults as the parameterless constructor, but passes the connection to the
        /// ClsProduct base.
        /// </summary>
        public DocumentTableRow(OleDbConnection conn) : base(conn)
        {
            _positionUniqueNr = -1;
            _positionPrice = 0;
            _positionAmount = 0;
            _positionQuantity = 0;
            _positionRebattePercent = 0;
            _positionRebatteAmount = 0;
            _positionNettoAmount = 0;
            _positionTaxPercent = 0;
            _positionTaxAmount = 0;
            _positionBruttoAmount = 0;
            _calculateTax = true;
            _isUnitCubikMeterUsed = false;
            deliveredQuantity = 0;
            isClosed = false;
            productGroupName = "";
            productImage = null;
        }
        /// <summary>
        /// Copies the inputs and flags but not the netto, tax and brutto amounts. The closing
        /// Calculate call rebuilds every derived amount from the copied inputs, so values set on
        /// the source through SetAmountValues are not carried over.
        /// </summary>
        public DocumentTableRow(DocumentTableRow tableRow) : base(tableRow)
        {
            _positionUniqueNr = tableRow.PositionUniqueNr;
            _positionPrice = tableRow.PositionPrice;
            _positionAmount = tableRow.PositionAmount;
            _positionQuantity = tableRow.PositionQuantity;
            _positionRebattePercent = tableRow.PositionRebattePercent;
            _positionRebatteAmount = tableRow.PositionRebatteAmount;
            _positionTaxPercent = tableRow.PositionTaxPercent;
            _calculateTax = tableRow.CalculateTax;
            _isUnitCubikMeterUsed = tableRow.IsUnitCubikMeterUsed;
            deliveredQuantity = tableRow.DeliveredQuantity;
            isClosed = tableRow.IsClosed;
            productGroupName = tableRow.ProductGroupName;
            productImage = tableRow.ProductImage;
            Calculate();
        }
        public long PositionUniqueNr
        {
            get
            {
                return _positionUniqueNr;
            }
            set
            {
                _positionUniqueNr = value;
            }
        }
        public decimal PositionPrice
        {
            get
            {
                return _positionPrice;
            }
            set
            {
                _positionPrice = value;
                Calculate();
            }
        }
        public double PositionQuantity
        {
            get
            {
                return _positionQuantity;
            }
            set
            {
                _positionQuantity = value;
                Calculate();
            }
        }
        
        /// <summary>
        /// Read-only result of Calculate: price times quantity before rebate.
        /// </summary>
        public decimal PositionAmount
        {
            get
            {
                return _positionAmount;
            }
        }
        public double PositionRebattePercent
        {
            get
            {
                return _positionRebattePercent;
            }
            set
            {
                _positionRebattePercent = value;
                Calculate();
            }
        }
        public decimal PositionRebatteAmount
        {
            get
            {
                return _positionRebatteAmount;
            }
        }
        public decimal PositionNettoAmount
        {
            get
            {
                return _positionNettoAmount;
            }
        }
        public double PositionTaxPercent
        {
            get
            {
                return _positionTaxPercent;
            }
            set
            {
                _positionTaxPercent = value;
                Calculate();
            }
        } 
        public decimal PositionTaxAmount
        {
            get
            {
                return _positionTaxAmount;
            }
        }
        /// <summary>
        /// Final amount after rebate and tax, or equal to netto when tax is switched off.
        /// </summary>
        public decimal PositionBruttoAmount
        {
            get
            {
                return _positionBruttoAmount;
            }
        }
        public bool CalculateTax
        {
            get
            {
                return _calculateTax;
            }
            set
            {
                _calculateTax = value;
                Calculate();
            }
        }
        public bool IsUnitCubikMeterUsed
        {
            get
            {
                return _isUnitCubikMeterUsed;
            }
            set
            {
                _isUnitCubikMeterUsed = value;
                Calculate();
            }
        }
        public double DeliveredQuantity
        {
            get
            {
                return deliveredQuantity;
            }
            set
            {
                deliveredQuantity = value;
            }
        }
        public bool IsClosed
        {
            get
            {
                return isClosed;
            }
            set
            {
                isClosed = value;
            }
        }
        public string ProductGroupName
        {
            get
            {
                return productGroupName;
            }
            set
            {
                productGroupName = value;
            }
        }
        public Image ProductImage
        {
            get
            {
                return productImage;
            }
            set
            {
                productImage = value;
            }
        }
        /// <summary>
        /// Overwrites the three result amounts without touching the inputs; any later input setter
        /// calls Calculate and replaces them.
        /// </summary>
        public void SetAmountValues(decimal nettoAmount, decimal taxAmount, decimal bruttoAmount)
        {
            _positionNettoAmount = nettoAmount;
            _positionTaxAmount = taxAmount;
            _positionBruttoAmount = bruttoAmount;
        }
        /// <summary>
        /// Writes the four values straight into the price, amount, rebate percent and the inherited
        /// PurchasePrice, bypassing Calculate. The derived netto, tax and brutto amounts stay as
        /// they were until an input setter runs.
        /// </summary>
        public void SetSkontoValues(decimal skontoNettoAmount, decimal skontoTaxAmount, decimal skontoBruttoAmount, double skontoPercentValue)
        {
            _positionPrice = skontoNettoAmount;
            _positionAmount = skontoTaxAmount;
            PurchasePrice = skontoBruttoAmount;
            _positionRebattePercent = skontoPercentValue;
        }
        /// <summary>
        /// Recomputes every derived amount from price, quantity, rebate percent and tax percent in
        /// a fixed order: amount, rebate amount, netto, tax, brutto. Each step uses the already
        /// rounded result of the one before, so reordering the steps changes the totals. Example
        /// with tax on: price 10, quantity 3, rebate 10 percent and tax 20 percent give amount 30,
        /// rebate 3, netto 27, tax 5.40 and brutto 32.40. Swiss mode then applies RoundSwissRapen
        /// to the brutto.
        /// </summary>
        public bool Calculate()
        {
            bool b = false;
            try
            {
                ClsUtil util = new ClsUtil();
                // Precision passed to every rounding call: 2 by default, 8 when the configuration
                // asks to resolve brutto rounding errors, and 3 for cubic-meter units. The
                // cubic-meter check comes last, so it wins over the 8.
                int roundingValue = 2;
                if (ClsGlobal.cConfig.ResolveBruttoRoundingError == true)
                    roundingValue = 8;
                if (_isUnitCubikMeterUsed)
                    roundingValue = 3;

                if (ClsGlobal.cConfig.IsSwiss == true)
                {
                    decimal tempAmount = 0;
                    // Price and quantity are each rounded before multiplying, and the product
                    // itself is not rounded again.
                    _positionAmount = util.RoundComercial(_positionPrice, roundingValue) * util.RoundComercial((decimal)_positionQuantity, roundingValue);
                    _positionRebatteAmount = util.RoundComercial(_positionAmount * (decimal)_positionRebattePercent / 100, roundingValue);
                    // Netto is the plain difference, with no further rounding.
                    _positionNettoAmount = _positionAmount - _positionRebatteAmount;
                    if (_calculateTax == true)
                    {
                        //In Schweiz wird auf Basis des Nettoamounts die Mehrwertsteuer gerechnet. Danach wird Brutto gerechnet
                        //und am Ende auf Rappen gerundet.

                        _positionTaxAmount = util.RoundComercial(_positionNettoAmount * (decimal)_positionTaxPercent / 100, roundingValue);
                        tempAmount = util.RoundComercial(_positionNettoAmount + _positionTaxAmount, roundingValue);
                        _positionBruttoAmount = util.RoundSwissRapen(tempAmount, roundingValue);
                    }
                    else
                    {
                        // Without tax the Rappen rounding is applied to netto instead, and brutto
                        // copies it.
                        _positionNettoAmount = util.RoundSwissRapen(_positionNettoAmount, roundingValue);
                        // Because the percent is reset, switching CalculateTax back on yields zero
                        // tax until PositionTaxPercent is set again.
                        _positionTaxPercent = 0;
                        _positionTaxAmount = 0;
                        _positionBruttoAmount = _positionNettoAmount;
                    }
                }
                else
                {
                    // Same sequence as the Swiss branch, but brutto is only rounded to
                    // roundingValue places, with no Rappen step.
                    _positionAmount = util.RoundComercial(_positionPrice, roundingValue) * util.RoundComercial((decimal)_positionQuantity, roundingValue);
                    _positionRebatteAmount = util.RoundComercial(_positionAmount * (decimal)_positionRebattePercent / 100, roundingValue);
                    _positionNettoAmount = _positionAmount - _positionRebatteAmount;
                    if (_calculateTax == true)
                    {
                        _positionTaxAmount = util.RoundComercial(_positionNettoAmount * (decimal)_positionTaxPercent / 100, roundingValue);
                        _positionBruttoAmount = util.RoundComercial(_positionNettoAmount + _positionTaxAmount, roundingValue);

                    }
                    else
                    {
                        // As in the Swiss branch, the stored tax percent is cleared; netto is left
                        // unrounded here.
                        _positionTaxPercent = 0;
                        _positionTaxAmount = 0;
                        _positionBruttoAmount = _positionNettoAmount;
                    }
                }

                
            }
            catch(Exception exc)
            {
                // Failures are logged and swallowed. Fields assigned before the exception keep
                // their new values, while later ones keep their old ones.
                ClsLog.Instance.LOG_ERR("ClsDocumentTableRow::Calculate():\n" + ClsGlobal.ExpToString(exc),ClsGlobal.COMPONENT_VERLOG_LIB);
                b = false;
            }
            return b;
        }
        /// <summary>
        /// Builds a one-line summary of product and position figures for logging; on any exception
        /// it logs and returns an empty string.
        /// </summary>
        public override string ToString()
        {
            string str = "";
            try
            {
                str = "Product-Nr: " + ProductNr.ToString() + ", product name: " + Name + ", product group name: " 
                    + productGroupName + ", position price: " + _positionPrice.ToString() + ", position quantity: " 
                    + _positionQuantity.ToString() + ", delivered quantity: " + deliveredQuantity.ToString() + ", position amount: "
                    + _positionAmount.ToString() + ", position rebatte percent: " + _positionRebattePercent.ToString() + ", position rebatte amount: " 
                    + _positionRebatteAmount.ToString() + ", position netto amount: " + _positionNettoAmount.ToString() + ", position tax percent: " 
                    + _positionTaxPercent.ToString() + ", position tax amount: " + _positionTaxAmount.ToString() + ", position brutto amount: " 
                    + _positionBruttoAmount.ToString() +", is closed: "+ isClosed.ToString();
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("ClsDocumentTableRow::ToString():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                str =  "";
            }
            return str;
        }
    }
}

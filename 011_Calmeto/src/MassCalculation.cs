/*
 * Multiplies a piece count and up to three dimensions into Result, converting each dimension given
 * in mm or cm to metres first. It raises MassCalculationChanged when a recalculation changes the
 * value. Every dimension setter stores non-positive input as zero and recalculates at once, and
 * Calculate skips zero factors. Setting a unit does not recalculate, so Result reflects a new unit
 * only after the next Calculate or dimension assignment. ContentString builds a description of the
 * same fields with German labels.
 */
using System;
using System.Windows.Forms;

namespace Calmeto
{
    public class MassCalculation
    {
        public event EventHandler MassCalculationChanged;

        /// <summary>
        /// The delegate is copied to a local first, so a handler removed after the null check
        /// cannot cause a null call.
        /// </summary>
        protected virtual void OnMassCalculationChanged(EventArgs e)
        {
            EventHandler handler = MassCalculationChanged;
            if (handler != null) handler(this, e);
        }

        /// <summary>
        /// With every field at 1, Result starts at 1, and a Calculate on the defaults raises no
        /// event.
        /// </summary>
        public MassCalculation()
        {
            dimensionPieces = 1;
            dimensionHeight = 1;
            dimensionWidth = 1;
            dimensionLength = 1;
            result          = 1;
            contentString   = "";
        }

        public void Calculate()
        {
            // The previous result is kept so the event fires only when the new product differs.
            double tmp = result;
            result = 1;

            // Zero factors are skipped rather than multiplied. For example, pieces 0 and height 2
            // m give 2, not 0.
            if (dimensionPieces > 0)
            {
                result *= dimensionPieces;
            }
            if (dimensionHeight > 0)
            {
                result *= CheckUnitOfDimension(dimensionHeight, this.UnitHeight);
            }
            if (dimensionWidth > 0)
            {
                result *= CheckUnitOfDimension(dimensionWidth, this.UnitWidth);
            }
            if (dimensionLength > 0)
            {
                result *= CheckUnitOfDimension(dimensionLength, this.UnitLength);
            }
            if (tmp != result) OnMassCalculationChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Matches the trimmed, lowercased unit. The mm spellings divide by 1000 and the cm
        /// spellings divide by 100. Any other unit, including "m" and "Stück", returns the value
        /// unchanged, as do a null unit and a non-positive dimension. For example, 95 with "mm"
        /// gives 0.095.
        /// </summary>
        private double CheckUnitOfDimension(double dimension, string unit)
        {
            if (dimension > 0)
            {
                if (unit != null && unit.Trim().Length > 0)
                {
                    string tmp = unit.Trim().ToLower();

                    if (tmp.Equals("")) return dimension;
                    else if (tmp.Equals("mm") || tmp.Equals("milimeter") || tmp.Equals("millimeter")) return dimension / 1000.0;
                    else if (tmp.Equals("cm") || tmp.Equals("centimetar") || tmp.Equals("zentimeter") || tmp.Equals("centimeter")) return dimension / 100.0;
                    else return dimension; //when no found return inserted dimension dimension value
                }
                else
                {
                    return dimension;
                }
            }
            else
            {
                return dimension;
            }
        }

        public double DimensionPieces
        {
            get { return dimensionPieces; }
            set
            {
                // A value such as -3 is stored as 0, which removes this factor from the product.
                if (value > 0) dimensionPieces = value;
                else dimensionPieces = 0;
                Calculate();
            }
        }

        public double DimensionHeight
        {
            get { return dimensionHeight; }
            set
            {
                if (value > 0) dimensionHeight = value;
                else dimensionHeight = 0;
                Calculate();
            }
        }

        public double DimensionWidth
        {
            get { return dimensionWidth; }
            set
            {
                if (value > 0) dimensionWidth = value;
                else dimensionWidth = 0;
                Calculate();
            }
        }

        public double DimensionLength
        {
            get { return dimensionLength; }
            set {
                if (value > 0) dimensionLength = value;
                else dimensionLength = 0;
                Calculate();
            }
        }

        /// <summary>
        /// UnitPieces only appears in ContentString. The piece count is never converted.
        /// </summary>
        public string UnitPieces { get; set; }

        public string UnitHeight { get; set; }

        public string UnitWidth { get; set; }

        public string UnitLength { get; set; }

        /// <summary>
        /// Read-only. Only Calculate changes it.
        /// </summary>
        public double Result
        {
            get
            {
                return result;
            }
        }

        public string ContentString
        {
            get
            {
                // Rebuilt from the fields on every read, so a value assigned through the setter is
                // overwritten at the next get. Example: "100 Stück x Höhe: 95 mm x Breite: 95 mm x
                // Länge: 5 m". If length is zero, the text ends with " x ".
                contentString = "";
                if (dimensionPieces > 0) contentString = contentString + dimensionPieces.ToString() + " " + this.UnitPieces + " x ";
                if (dimensionHeight > 0) contentString = contentString + "Höhe: " + dimensionHeight.ToString() + " " + this.UnitHeight + " x ";
                if (dimensionWidth > 0) contentString = contentString + "Breite: " + dimensionWidth.ToString() + " " + this.UnitWidth + " x ";
                if (dimensionLength > 0) contentString = contentString + "Länge: " + dimensionLength.ToString() + " " + this.UnitLength;
                                        
                return contentString;
            }
            set
            {
                contentString = value;
            }
        }

        /// <summary>
        /// Shows sample conversions, then a sample product, in message boxes. The second part
        /// writes the fields of a fresh instance directly, so the setters' clamping and
        /// recalculation are bypassed until Calculate is called explicitly.
        /// </summary>
        public void TestUnitOfDimension()
        {
            string content = "";
            content  = "1 mm = " + CheckUnitOfDimension(1.0, "mm").ToString() + " m"    + System.Environment.NewLine;
            content += "10 mm = " + CheckUnitOfDimension(10.0, "mm").ToString() + " m"  + System.Environment.NewLine;
            content += "95 mm = " + CheckUnitOfDimension(95.0, "mm").ToString() + " m"  + System.Environment.NewLine;
            content += "100 mm = " + CheckUnitOfDimension(100.0, "mm").ToString() + " m" + System.Environment.NewLine;
            content += "1000 mm = " + CheckUnitOfDimension(1000.0, "mm").ToString() + " m" + System.Environment.NewLine;

            content += "1 cm = " + CheckUnitOfDimension(1.0, "cm").ToString() + " m"    + System.Environment.NewLine;
            content += "10 cm = " + CheckUnitOfDimension(10.0, "cm").ToString() + " m"  + System.Environment.NewLine;
            content += "100 cm = " + CheckUnitOfDimension(100.0, "cm").ToString() + " m" + System.Environment.NewLine;
            content += "1000 cm = " + CheckUnitOfDimension(1000.0, "cm").ToString() + " m" + System.Environment.NewLine;

            content += "10 Stück = " + CheckUnitOfDimension(10.0, "Stück").ToString() + " Stück" + System.Environment.NewLine;
            content += "0 Stück = " + CheckUnitOfDimension(0.0, "Stück").ToString() + " Stück" + System.Environment.NewLine;


            MessageBox.Show("Test-1" + System.Environment.NewLine + content);


            MassCalculation mc = new MassCalculation();
            mc.dimensionPieces = 100;
            mc.UnitPieces = "Stück";

            mc.dimensionWidth = 95;
            mc.UnitWidth = "mm";

            mc.dimensionHeight = 95;
            mc.UnitHeight = "mm";

            mc.dimensionLength = 5;
            mc.UnitLength = "m";

            // 100 × 0.095 × 0.095 × 5 ("m" is left unchanged) gives about 4.5125.
            mc.Calculate();
            MessageBox.Show("Test-2" + System.Environment.NewLine + mc.ContentString + System.Environment.NewLine + mc.Result.ToString());

        }

        #region Props

            private double dimensionPieces;
            private double dimensionHeight;
            private double dimensionWidth;
            private double dimensionLength;
            private double result;
            private String contentString;
         
        #endregion 
    }
}

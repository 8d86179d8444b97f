/*
 * Splits a bill's positions into Brutto, MwSt and Netto totals per tax rate, then moves the Brutto
 * gap between those positions and the stated bill total into one rate bucket. The list constructor
 * calls UpdateTaxData, which passes straight on to GetTaxData. GetTaxData adds each row to the
 * Normal, Ermaessigt 1, Ermaessigt 2, Extra or Null bucket by comparing its tax percent with the
 * rates configured in ClsGlobal.cConfig. The other two constructors only zero or copy the eighteen
 * fields. Every property is a plain get/set over one field, so nothing is recalculated when a
 * caller sets a value.
 */
namespace Calmeto.Bill
{
    using System.Collections.Generic;

    public class BillTaxData
    {
        // Brutto, MwSt und Netto der Rechnung als Gesamtsumme(IST) mit aufgeteilter MwSt
        private decimal ustBetragSatzNormalBrutto = 0;
        private decimal ustBetragSatzNormalMwSt = 0;
        private decimal ustBetragSatzNormalNetto = 0;
        private decimal ustBetragSatzErmaessigtBrutto_1 = 0;
        private decimal ustBetragSatzErmaessigtMwSt_1 = 0;
        private decimal ustBetragSatzErmaessigtNetto_1 = 0;
        private decimal ustBetragSatzErmaessigtBrutto_2 = 0;
        private decimal ustBetragSatzErmaessigtMwSt_2 = 0;
        private decimal ustBetragSatzErmaessigtNetto_2 = 0;
        private decimal ustBetragSatzNullBrutto = 0;
        private decimal ustBetragSatzNullMwSt = 0;
        private decimal ustBetragSatzNullNetto = 0;

        /// <summary>
        /// Extra-rate triple. It is filled only by taxed rows whose percent equals TaxExtra and
        /// does not equal any of the three rates checked before it.
        /// </summary>
        private decimal ustBetragSatzExtraBrutto = 0;
        private decimal ustBetragSatzExtraMwSt = 0;
        private decimal ustBetragSatzExtraNetto = 0;
        /// <summary>
        /// Gap between the summed positions and the given bill total. GetTaxData writes only the
        /// Brutto part, so MwSt and Netto stay 0 unless they are set through the properties or
        /// copied.
        /// </summary>
        private decimal differenzBetragBrutto = 0;
        private decimal differenzBetragMwSt = 0;
        private decimal differenzBetragNetto = 0;



        /// <summary>
        /// Constructor
        /// </summary>
        public BillTaxData()
        {
            // Starts every total at 0, giving a result that holds no positions.
            this.ustBetragSatzNormalBrutto = 0;
            this.ustBetragSatzNormalMwSt = 0;
            this.ustBetragSatzNormalNetto = 0;
            this.ustBetragSatzErmaessigtBrutto_1 = 0;
            this.ustBetragSatzErmaessigtMwSt_1 = 0;
            this.ustBetragSatzErmaessigtNetto_1 = 0;
            this.ustBetragSatzErmaessigtBrutto_2 = 0;
            this.ustBetragSatzErmaessigtMwSt_2 = 0;
            this.ustBetragSatzErmaessigtNetto_2 = 0;
            this.ustBetragSatzNullBrutto = 0;
            this.ustBetragSatzNullMwSt = 0;
            this.ustBetragSatzNullNetto = 0;

            this.ustBetragSatzExtraBrutto = 0;
            this.ustBetragSatzExtraMwSt = 0;
            this.ustBetragSatzExtraNetto = 0;

            this.differenzBetragBrutto = 0;
            this.differenzBetragMwSt = 0;
            this.differenzBetragNetto = 0;
        }

        /// <summary>
        /// Copies all eighteen values through the source's public properties. Because they are
        /// decimals, later changes to the source do not reach the new instance. A null source
        /// throws NullReferenceException on the first read.
        /// </summary>
        public BillTaxData(BillTaxData billTaxData)
        {
            this.ustBetragSatzNormalBrutto = billTaxData.UstBetragSatzNormalBrutto;
            this.ustBetragSatzNormalMwSt = billTaxData.UstBetragSatzNormalMwSt;
            this.ustBetragSatzNormalNetto = billTaxData.UstBetragSatzNormalNetto;
            this.ustBetragSatzErmaessigtBrutto_1 = billTaxData.UstBetragSatzErmaessigtBrutto_1;
            this.ustBetragSatzErmaessigtMwSt_1 = billTaxData.UstBetragSatzErmaessigtMwSt_1;
            this.ustBetragSatzErmaessigtNetto_1 = billTaxData.UstBetragSatzErmaessigtNetto_1;
            this.ustBetragSatzErmaessigtBrutto_2 = billTaxData.UstBetragSatzErmaessigtBrutto_2;
            this.ustBetragSatzErmaessigtMwSt_2 = billTaxData.UstBetragSatzErmaessigtMwSt_2;
            this.ustBetragSatzErmaessigtNetto_2 = billTaxData.UstBetragSatzErmaessigtNetto_2;
            this.ustBetragSatzNullBrutto = billTaxData.UstBetragSatzNullBrutto;
            this.ustBetragSatzNullMwSt = billTaxData.UstBetragSatzNullMwSt;
            this.ustBetragSatzNullNetto = billTaxData.UstBetragSatzNullNetto;

            this.ustBetragSatzExtraBrutto = billTaxData.UstBetragSatzExtraBrutto;
            this.ustBetragSatzExtraMwSt = billTaxData.UstBetragSatzExtraMwSt;
            this.ustBetragSatzExtraNetto = billTaxData.UstBetragSatzExtraNetto;

            this.differenzBetragBrutto = billTaxData.DifferenzBetragBrutto;
            this.differenzBetragMwSt = billTaxData.DifferenzBetragMwSt;
            this.differenzBetragNetto = billTaxData.DifferenzBetragNetto;
        }

        /// <summary>
        /// wholeBillBruttoAmount is the expected Brutto of the whole bill, and the summed rows are
        /// reconciled against it.
        /// </summary>
        public BillTaxData(decimal wholeBillBruttoAmount, List<DocumentTableRow> documentPositions)
        {
            // Runs while every field is still at its initial 0, so the result reflects only this
            // list.
            UpdateTaxData(wholeBillBruttoAmount, documentPositions);
        }

        /// <summary>
        /// UstNormalBrutto
        /// </summary>
        public decimal UstBetragSatzNormalBrutto
        {
            get { return this.ustBetragSatzNormalBrutto; }
            set { this.ustBetragSatzNormalBrutto = value; }
        }
        /// <summary>
        /// UstNormalMwSt
        /// </summary>
        public decimal UstBetragSatzNormalMwSt
        {
            get { return this.ustBetragSatzNormalMwSt; }
            set { this.ustBetragSatzNormalMwSt = value; }
        }
        /// <summary>
        /// UstNormalNetto
        /// </summary>
        public decimal UstBetragSatzNormalNetto
        {
            get { return this.ustBetragSatzNormalNetto; }
            set { this.ustBetragSatzNormalNetto = value; }
        }

        /// <summary>
        /// UstBetragSatzErmaessigtBrutto_1
        /// </summary>
        public decimal UstBetragSatzErmaessigtBrutto_1
        {
            get { return this.ustBetragSatzErmaessigtBrutto_1; }
            set { this.ustBetragSatzErmaessigtBrutto_1 = value; }
        }
        /// <summary>
        /// UstBetragSatzErmaessigtMwSt_1
        /// </summary>
        public decimal UstBetragSatzErmaessigtMwSt_1
        {
            get { return this.ustBetragSatzErmaessigtMwSt_1; }
            set { this.ustBetragSatzErmaessigtMwSt_1 = value; }
        }
        /// <summary>
        /// UstBetragSatzErmaessigtNetto_1
        /// </summary>
        public decimal UstBetragSatzErmaessigtNetto_1
        {
            get { return this.ustBetragSatzErmaessigtNetto_1; }
            set { this.ustBetragSatzErmaessigtNetto_1 = value; }
        }
        /// <summary>
        /// UstBetragSatzErmaessigtBrutto_2
        /// </summary>
        public decimal UstBetragSatzErmaessigtBrutto_2
        {
            get { return this.ustBetragSatzErmaessigtBrutto_2; }
            set { this.ustBetragSatzErmaessigtBrutto_2 = value; }
        }
        /// <summary>
        /// UstBetragSatzErmaessigtMwSt_2
        /// </summary>
        public decimal UstBetragSatzErmaessigtMwSt_2
        {
            get { return this.ustBetragSatzErmaessigtMwSt_2; }
            set { this.ustBetragSatzErmaessigtMwSt_2 = value; }
        }
        /// <summary>
        /// UstBetragSatzErmaessigtNetto_2
        /// </summary>
        public decimal UstBetragSatzErmaessigtNetto_2
        {
            get { return this.ustBetragSatzErmaessigtNetto_2; }
            set { this.ustBetragSatzErmaessigtNetto_2 = value; }
        }
        /// <summary>
        /// UstBetragSatzNullBrutto
        /// </summary>
        public decimal UstBetragSatzNullBrutto
        {
            get { return this.ustBetragSatzNullBrutto; }
            set { this.ustBetragSatzNullBrutto = value; }
        }
        /// <summary>
        /// UstBetragSatzNullMwSt
        /// </summary>
        public decimal UstBetragSatzNullMwSt
        {
            get { return this.ustBetragSatzNullMwSt; }
            set { this.ustBetragSatzNullMwSt = value; }
        }
        /// <summary>
        /// UstBetragSatzNullNetto
        /// </summary>
        public decimal UstBetragSatzNullNetto
        {
            get { return this.ustBetragSatzNullNetto; }
            set { this.ustBetragSatzNullNetto = value; }
        }


        /// <summary>
        /// UstBetragSatzExtraBrutto
        /// </summary>
        public decimal UstBetragSatzExtraBrutto
        {
            get { return this.ustBetragSatzExtraBrutto; }
            set { this.ustBetragSatzExtraBrutto = value; }
        }
        /// <summary>
        /// UstBetragSatzExtraMwSt
        /// </summary>
        public decimal UstBetragSatzExtraMwSt
        {
            get { return this.ustBetragSatzExtraMwSt; }
            set { this.ustBetragSatzExtraMwSt = value; }
        }
        /// <summary>
        /// UstBetragSatzExtraNetto
        /// </summary>
        public decimal UstBetragSatzExtraNetto
        {
            get { return this.ustBetragSatzExtraNetto; }
            set { this.ustBetragSatzExtraNetto = value; }
        }

        public decimal DifferenzBetragBrutto
        {
            get { return differenzBetragBrutto; }
            set { differenzBetragBrutto = value; }
        }

        public decimal DifferenzBetragMwSt
        {
            get { return differenzBetragMwSt; }
            set { differenzBetragMwSt = value; }
        }

        public decimal DifferenzBetragNetto
        {
            get { return differenzBetragNetto; }
            set { differenzBetragNetto = value; }
        }

        /// <summary>
        /// Private and called only from the list constructor. It adds onto the current field
        /// values, so a second call would add the rows again on top of the first result.
        /// </summary>
        private void UpdateTaxData(decimal wholeBillBruttoAmount, List<DocumentTableRow> documentPositions)
        {
            GetTaxData(wholeBillBruttoAmount, documentPositions);
        }

        /// <summary>
        /// Works in two passes. First it sums each row into a rate bucket and into running
        /// whole-bill totals. Then it compares the summed Brutto with wholeBillBruttoAmount and
        /// folds the gap into Normal Brutto, or into Null Brutto when Normal is not positive. A
        /// null list throws at the foreach. An empty list leaves every bucket at 0, so the gap
        /// equals wholeBillBruttoAmount and is recorded but applied to no bucket.
        /// </summary>
        private void GetTaxData(decimal wholeBillBruttoAmount, List<DocumentTableRow> documentPositions)
        {
            // Running whole-bill sums over every row, including taxed rows that matched no rate
            // bucket.
            decimal wholeBillBruttoCalculated = 0;
            decimal wholeBillMwStCalculated = 0;
            decimal wholeBillNettoCalculated = 0;

            foreach (DocumentTableRow row in documentPositions)
            {
                // Rows flagged for tax are sorted by rate. Unflagged rows go to the else branch
                // and are booked at the Null rate, whatever their own percent is.
                if(row.CalculateTax == true)
                { 
                    // The checks run in a fixed order and the first equal rate wins, so if two
                    // configured rates share a value, the earlier bucket gets the row. A percent
                    // matching none of the five rates adds to no bucket but still counts in the
                    // whole-bill sums.
                    if (row.PositionTaxPercent == ClsGlobal.cConfig.TaxNormal)
                    { 
                        this.ustBetragSatzNormalBrutto = this.ustBetragSatzNormalBrutto + row.PositionBruttoAmount;
                        this.ustBetragSatzNormalMwSt = this.ustBetragSatzNormalMwSt + row.PositionTaxAmount;
                        this.ustBetragSatzNormalNetto = this.ustBetragSatzNormalNetto + row.PositionNettoAmount;
                    }
                    else if (row.PositionTaxPercent == ClsGlobal.cConfig.TaxReduced_1)
                    { 
                        this.ustBetragSatzErmaessigtBrutto_1 = this.ustBetragSatzErmaessigtBrutto_1 + row.PositionBruttoAmount;
                        this.ustBetragSatzErmaessigtMwSt_1 = this.ustBetragSatzErmaessigtMwSt_1 + row.PositionTaxAmount;
                        this.ustBetragSatzErmaessigtNetto_1 = this.ustBetragSatzErmaessigtNetto_1 + row.PositionNettoAmount;
                    }
                    else if (row.PositionTaxPercent == ClsGlobal.cConfig.TaxReduced_2)
                    { 
                        this.ustBetragSatzErmaessigtBrutto_2 = this.ustBetragSatzErmaessigtBrutto_2 + row.PositionBruttoAmount;
                        this.ustBetragSatzErmaessigtMwSt_2 = this.ustBetragSatzErmaessigtMwSt_2 + row.PositionTaxAmount;
                        this.ustBetragSatzErmaessigtNetto_2 = this.ustBetragSatzErmaessigtNetto_2 + row.PositionNettoAmount;
                    }
                    else if (row.PositionTaxPercent == ClsGlobal.cConfig.TaxExtra)
                    { 
                        this.ustBetragSatzExtraBrutto = this.ustBetragSatzExtraBrutto + row.PositionBruttoAmount;
                        this.ustBetragSatzExtraMwSt = this.ustBetragSatzExtraMwSt + row.PositionTaxAmount;
                        this.ustBetragSatzExtraNetto = this.ustBetragSatzExtraNetto + row.PositionNettoAmount;
                    }
                    else if (row.PositionTaxPercent == ClsGlobal.cConfig.TaxNull)
                    {
                        this.ustBetragSatzNullBrutto = this.ustBetragSatzNullBrutto + row.PositionBruttoAmount;
                        this.ustBetragSatzNullMwSt = this.ustBetragSatzNullMwSt + row.PositionTaxAmount;
                        this.ustBetragSatzNullNetto = this.ustBetragSatzNullNetto + row.PositionNettoAmount;
                    }

                    // Added for every taxed row, whether it matched a rate or not. This is why the
                    // bucket Brutto totals can add up to less than wholeBillBruttoCalculated.
                    wholeBillBruttoCalculated = wholeBillBruttoCalculated + row.PositionBruttoAmount;
                    wholeBillMwStCalculated = wholeBillMwStCalculated + row.PositionTaxAmount;
                    wholeBillNettoCalculated = wholeBillNettoCalculated + row.PositionNettoAmount;
                        
                }
                else
                {
                    // The row's own MwSt amount is added to the Null bucket as well, so the Null
                    // MwSt total is not forced to 0.
                    this.ustBetragSatzNullBrutto = this.ustBetragSatzNullBrutto + row.PositionBruttoAmount;
                    this.ustBetragSatzNullMwSt = this.ustBetragSatzNullMwSt + row.PositionTaxAmount;
                    this.ustBetragSatzNullNetto = this.ustBetragSatzNullNetto + row.PositionNettoAmount;

                    wholeBillBruttoCalculated = wholeBillBruttoCalculated + row.PositionBruttoAmount;
                    wholeBillMwStCalculated = wholeBillMwStCalculated + row.PositionTaxAmount;
                    wholeBillNettoCalculated = wholeBillNettoCalculated + row.PositionNettoAmount;
                }
            }

            // Both branches store the gap as a non-negative amount; its direction shows only in
            // whether it is subtracted or added. Example: rows summing to 100.02 against a stated
            // 100.00 give DifferenzBetragBrutto 0.02, and a Normal Brutto of 80.02 becomes 80.00.
            if (wholeBillBruttoCalculated > wholeBillBruttoAmount)
            {
                //Differenzbetrag bestimmen IST-SOLL
                this.DifferenzBetragBrutto = wholeBillBruttoCalculated - wholeBillBruttoAmount;

                // Only the Brutto of one bucket is corrected; that bucket's MwSt and Netto stay as
                // summed. If neither Normal nor Null Brutto is positive, the gap is recorded
                // without being applied anywhere.
                if (this.ustBetragSatzNormalBrutto > 0)
                    this.ustBetragSatzNormalBrutto = this.ustBetragSatzNormalBrutto - this.DifferenzBetragBrutto;
                else if (this.ustBetragSatzNullBrutto > 0)
                    this.ustBetragSatzNullBrutto = this.ustBetragSatzNullBrutto - this.DifferenzBetragBrutto;
            }
            else
            {
                //Differenzbetrag bestimmen SOLL-IST
                this.DifferenzBetragBrutto = wholeBillBruttoAmount - wholeBillBruttoCalculated;

                // Equal sums also take this branch and give a difference of 0. Example: rows
                // summing to 59.98 against 60.00 give 0.02, which is added to Normal Brutto, or to
                // Null Brutto when Normal is 0 or negative.
                if (this.ustBetragSatzNormalBrutto > 0)
                    this.ustBetragSatzNormalBrutto = this.ustBetragSatzNormalBrutto + this.DifferenzBetragBrutto;
                else if (this.ustBetragSatzNullBrutto > 0)
                    this.ustBetragSatzNullBrutto = this.ustBetragSatzNullBrutto + this.DifferenzBetragBrutto;
            }
        }
    }
}

/*
 * Holds the header values and day totals of a receipt: company name, numbers, year, quantity,
 * text, amounts, counts and turnover split by payment kind. Apart from the constructor defaults,
 * only FirmenName and GetSumOfRebatte contain logic. The remaining members are plain stores that
 * callers fill and read.
 */
using System;

namespace Calmeto
{
    public class BelegBase
    {
        private DateTime erstelltAm;
        private string firmenName;
        private int kassenIdentNr;
        private long barrechnungNr;
        private int jahr;
        private double menge;
        private string bezeichnung;
        private decimal betrag;
        private decimal summeAlleBarBelege;
        /// <summary>
        /// The value -1 marks the three number fields and the year as not yet set. ErstelltAm takes
        /// the local time at construction. The auto-properties below keep their defaults of zero
        /// and false.
        /// </summary>
        public BelegBase()
        {
            erstelltAm = DateTime.Now;
            firmenName = "";
            kassenIdentNr = -1;
            barrechnungNr = -1;
            jahr = -1;
            menge = 0;
            bezeichnung = "";
            betrag = 0;
            summeAlleBarBelege = 0;
        }
        /// <summary>
        /// Adds PositionRebatteAmount over every row of bill.DocumentPositions, so an empty list
        /// gives 0. The result is only returned and not written into SumOfRebatte, so a caller has
        /// to assign it if it should be kept.
        /// </summary>
        public decimal GetSumOfRebatte(DocumentBill bill)
        {
            decimal sumRebatte = 0;
            foreach (DocumentTableRow documentPosition in bill.DocumentPositions)
            {
                sumRebatte += documentPosition.PositionRebatteAmount;
            }
            return sumRebatte;
        }

        public DateTime ErstelltAm
        {
            get { return erstelltAm; }
            set { erstelltAm = value; }
        }
        public string FirmenName
        {
            get { return firmenName; }
            set 
            { 
                firmenName = value;
                // The length is checked on the trimmed text, and anything over 100 characters is
                // cut to its first 100. For example, a 120-character name keeps characters 0 to
                // 99. A null value throws at Trim.
                if (firmenName.Trim().Length > 100)
                    firmenName = firmenName.Substring(0, 100);
            }
        }
        public int KassenIdentNr
        {
            get { return kassenIdentNr; }
            set { kassenIdentNr = value; }
        }
        public long BarRechnungNr
        {
            get { return barrechnungNr; }
            set { barrechnungNr = value; }
        }
        public int Jahr
        {
            get { return jahr; }
            set { jahr = value; }
        }
        public double Menge
        {
            get { return menge; }
            set { menge = value; }
        }
        public string Bezeichnung
        {
            get { return bezeichnung; }
            set { bezeichnung = value; }
        }
        public decimal Betrag
        {
            get { return betrag; }
            set { betrag = value; }
        }
        public decimal SummeAlleBarBelege
        {
            get { return summeAlleBarBelege; }
            set { summeAlleBarBelege = value; }
        }

        /// <summary>
        /// These counters and totals have no checks or logic of their own. They start at zero, and
        /// callers set them.
        /// </summary>
        public int CountOfSaledProducts { get; set; }
        public int CountOfBarBills { get; set; }
        public decimal SumOfTrainingBills { get; set; }
        public decimal SumOfCanceledBills { get; set; }
        public decimal SumOfRebatte { get; set; }
        public decimal SumOfCreditNotes { get; set; }
        public decimal SumOfNullSales { get; set; }
        public bool IsPrinted { get; set; }//Flag to define, if a "Tagesbeleg" has been printed or not!!!
        public decimal UmsatzBarGeld { get; set; }//The "Bar-Umsatz" of cash money after the pay operation that day 
        public decimal UmsatzKarten { get; set; }//The "Bar-Umsatz" of payed card money after the pay operation that day 
        public decimal UmsatzAndereBarZahlungsarten { get; set; }//The "Bar-Umsatz" of that day 
        public decimal SumPeriode { get; set; }//The summ of sales for a period of time
    }
}

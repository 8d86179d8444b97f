/*
 * Sums document rows into one running total per tax rate. The constructor that takes rows passes
 * each one to UpdateList. UpdateList adds the row's netto, tax and brutto amounts to the set whose
 * rate matches the row's rate, or appends a new set when no set has that rate yet.
 */
using System.Collections.Generic;

namespace Calmeto
{
    public class BillTaxList
    {
        private List<BillTaxSet> billTaxList = new List<BillTaxSet>();

        public BillTaxList()
        {
            billTaxList = new List<BillTaxSet>();
        }

        public BillTaxList(List<DocumentTableRow> documentPositions)
        {
            foreach(DocumentTableRow row in documentPositions)
            {
                UpdateList(row);
            }
        }

        public List<BillTaxSet> TaxList
        {
            get {
                return billTaxList;
            }
        }

        public void UpdateList(DocumentTableRow row)
        {
            bool allreadyExistent = false;
            foreach(BillTaxSet billTaxSet in billTaxList)
            {
                // Rates are compared as doubles with ==, so only exactly equal values merge. For
                // example, rows at 19, 7 and 19 give two sets, and the first 19 set holds both 19
                // rows. The break stops at the first match.
                if(row.PositionTaxPercent == billTaxSet.TaxPercentValue)
                {
                    billTaxSet.BruttoAmount += row.PositionBruttoAmount;
                    billTaxSet.NettoAmount += row.PositionNettoAmount;
                    billTaxSet.TaxAmount += row.PositionTaxAmount;
                    allreadyExistent = true;
                    break;
                }
            }

            // A row at an unseen rate starts its own set, seeded with that row's amounts.
            if (allreadyExistent == false)
                billTaxList.Add( new BillTaxSet(row.PositionTaxPercent, row.PositionNettoAmount, row.PositionTaxAmount, row.PositionBruttoAmount));


        }
    }
}

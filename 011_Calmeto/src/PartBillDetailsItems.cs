/*
 * Holds the detail rows of one Teilrechnung, meaning the chosen bills attached to a bill, together
 * with six running totals of their net, tax, gross and Skonto amounts. A list is filled from
 * T_TeilrechnungDetails by one of two loading constructors, copied from another instance, or built
 * up item by item through Add. Every member that adds or removes an item also moves the totals by
 * that item's amounts, so the totals match the list only while items go through these members.
 * Items carry an ItemState: Add marks them New, Save writes only New items under a given bill
 * number, and Update handles Changed, ToDelete and New items inside the caller's transaction.
 */
using System;
using System.Collections.Generic;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// List of Teilrechnung details
    /// </summary>
    public class PartBillDetailsItems
    {
        // Attribute
        private decimal totalNettoAmount = 0;
        /// <summary>
        /// Each total is the sum of the matching amount over the items added by the loading
        /// constructors or Add, minus the items taken out by Remove.
        /// </summary>
        private decimal totalTaxAmount = 0;
        private decimal totalBruttoAmount = 0;
        private decimal totalSkontoNettoAmount = 0;
        private decimal totalSkontoTaxAmount = 0;
        private decimal totalSkontoBruttoAmount = 0;
        /// <summary>
        /// PartBillListItems hands out this same list object, not a copy, so changes made through
        /// that property bypass the totals.
        /// </summary>
        List<PartBillListItem> partBillDetailListItems = new List<PartBillListItem>();

        /// <summary>
        /// Constructor (1)
        /// </summary>
        public PartBillDetailsItems()
        {
            // The initializers already set these fields to zero, so an instance made here starts
            // with an empty list and all six totals at zero.
            totalNettoAmount = (decimal)0.0;
            totalTaxAmount = (decimal)0.0;
            totalBruttoAmount = (decimal)0.0;
            totalSkontoNettoAmount = (decimal)0.0;
            totalSkontoTaxAmount = (decimal)0.0;
            totalSkontoBruttoAmount = (decimal)0.0;
        }

        /// <summary>
        /// Copy-Construktor
        /// </summary>
        public PartBillDetailsItems(PartBillDetailsItems partBillDetailsList)
        {
            // The items are added one by one into this instance's own list, so later adding or
            // removing items on either instance does not change the other's list.
            foreach (PartBillListItem item in partBillDetailsList.PartBillListItems)
                partBillDetailListItems.Add(item);
            // The totals are taken over from the source instead of being summed again from the
            // copied items, so they equal whatever the source held.
            totalNettoAmount = partBillDetailsList.TotalNettoAmount;
            totalTaxAmount = partBillDetailsList.TotalTaxAmount;
            totalBruttoAmount = partBillDetailsList.TotalBruttoAmount;
            totalSkontoNettoAmount = partBillDetailsList.TotalSkontoNettoAmount;
            totalSkontoTaxAmount = partBillDetailsList.TotalSkontoTaxAmount;
            totalSkontoBruttoAmount = partBillDetailsList.TotalSkontoBruttoAmount;
        }

        /// <summary>
        /// Constructor (2)
        /// </summary>
        public PartBillDetailsItems(long uniqueBillNr, OleDbConnection conn)
        {
            // Any exception, from the query or from parsing a column, is logged and swallowed, and
            // the caller is not told. The instance then keeps the rows read before the failure,
            // and its totals match exactly those rows, because a row's amounts are added only
            // after all of its fields have parsed.
            try
            {
                // The ORDER BY on lfdPartBillDetailNr makes the list follow the stored numbering
                // of the details.
                string sql = "SELECT * FROM T_TeilrechnungDetails " +
                             "WHERE uniqueBillNr = @uniqueBillNr " +
                             "ORDER BY lfdPartBillDetailNr";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                // OleDb binds parameters by position, so this single parameter fills the one
                // placeholder in the query.
                cmd.Parameters.Add(new OleDbParameter("@uniqueBillNr", uniqueBillNr));

                OleDbDataReader dReader = cmd.ExecuteReader();
                // With no matching rows the list stays empty and all totals stay at zero.
                if (dReader.HasRows)
                {
                    while (dReader.Read())
                    {
                        PartBillListItem partBillDetailItem = new PartBillListItem();

                        // Each column goes through ToString and then Parse with the current
                        // culture. A DBNull turns into an empty string, which long, decimal,
                        // double and DateTime parsing reject, so a null in any numeric or date
                        // column ends the load at that row through the catch.
                        partBillDetailItem.LfdPartBillDetailNr = long.Parse(dReader["lfdPartBillDetailNr"].ToString());
                        partBillDetailItem.UniqueBillNr = long.Parse(dReader["uniqueBillNr"].ToString());
                        partBillDetailItem.FormattedBillNr = dReader["formattedBillNr"].ToString();
                        partBillDetailItem.UniqueChoosedBillNr = long.Parse(dReader["uniqueChoosedBillNr"].ToString());
                        partBillDetailItem.FormattedChoosedBillNr = dReader["formattedChoosedBillNr"].ToString();
                        partBillDetailItem.NettoAmountChoosedBill = decimal.Parse(dReader["nettoAmountChoosedBill"].ToString());
                        // The tax and Skonto percentages are parsed as double while the amounts
                        // are decimal; only the decimal amounts enter the totals.
                        partBillDetailItem.TaxPercentChoosedBill = double.Parse(dReader["taxPercent"].ToString());
                        partBillDetailItem.TaxAmountChoosedBill = decimal.Parse(dReader["taxAmount"].ToString());
                        partBillDetailItem.BruttoAmountChoosedBill = decimal.Parse(dReader["bruttoAmount"].ToString());
                        partBillDetailItem.SkontoPercentChoosedBill = double.Parse(dReader["skontoPercent"].ToString());
                        partBillDetailItem.SkontoNettoAmountChoosedBill = decimal.Parse(dReader["skontoNettoAmount"].ToString());
                        partBillDetailItem.SkontoTaxAmountChoosedBill = decimal.Parse(dReader["skontoTaxAmount"].ToString());
                        partBillDetailItem.SkontoBruttoAmountChoosedBill = decimal.Parse(dReader["skontoBruttoAmount"].ToString());
                        partBillDetailItem.CustomerOfChoosedBill = dReader["customerOfChoosedBill"].ToString();
                        partBillDetailItem.DateOfChoosedBill = DateTime.Parse(dReader["dateOfChoosedBill"].ToString());
                        partBillDetailItem.KindOfBillStringChoosedBill = dReader["kindOfBillStringChoosedBill"].ToString();
                        partBillDetailItem.ShortDescriptionOfChoosedBill = dReader["shortDescriptionOfChoosedBill"].ToString();

                        // The item is added through the PartBillListItems property, which returns
                        // the same backing list.
                        this.PartBillListItems.Add(partBillDetailItem);

                        // Two rows with net amounts of 100.00 and 50.00 leave TotalNettoAmount at
                        // 150.00; the other five totals are built up the same way.
                        this.totalNettoAmount += partBillDetailItem.NettoAmountChoosedBill;
                        this.totalTaxAmount += partBillDetailItem.TaxAmountChoosedBill;
                        this.totalBruttoAmount += partBillDetailItem.BruttoAmountChoosedBill;
                        this.totalSkontoNettoAmount += partBillDetailItem.SkontoNettoAmountChoosedBill;
                        this.totalSkontoTaxAmount += partBillDetailItem.SkontoTaxAmountChoosedBill;
                        this.totalSkontoBruttoAmount += partBillDetailItem.SkontoBruttoAmountChoosedBill;
                    }
                }

                // These closing steps run only when the whole read succeeded.
                dReader.Close();
                dReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("PartBillDetailsListItems::PartBillDetailsListItems(long, OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Constructor (3)
        /// </summary>
        public PartBillDetailsItems(long uniqueBillNr, OleDbConnection conn, OleDbTransaction trans)
        {
            // Works like the two-argument loading constructor, but the query runs inside the
            // caller's transaction.
            try
            {
                string sql = "SELECT * FROM T_TeilrechnungDetails " +
                             "WHERE uniqueBillNr = @uniqueBillNr " +
                             "ORDER BY lfdPartBillDetailNr";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                // OleDb requires a command on a connection with a pending local transaction to
                // carry that transaction, otherwise executing it throws.
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@uniqueBillNr", uniqueBillNr));

                OleDbDataReader dReader = cmd.ExecuteReader();
                if (dReader.HasRows)
                {
                    while (dReader.Read())
                    {
                        PartBillListItem partBillDetailItem = new PartBillListItem();

                        partBillDetailItem.LfdPartBillDetailNr = long.Parse(dReader["lfdPartBillDetailNr"].ToString());
                        partBillDetailItem.UniqueBillNr = long.Parse(dReader["uniqueBillNr"].ToString());
                        partBillDetailItem.FormattedBillNr = dReader["formattedBillNr"].ToString();
                        partBillDetailItem.UniqueChoosedBillNr = long.Parse(dReader["uniqueChoosedBillNr"].ToString());
                        partBillDetailItem.FormattedChoosedBillNr = dReader["formattedChoosedBillNr"].ToString();
                        partBillDetailItem.NettoAmountChoosedBill = decimal.Parse(dReader["nettoAmountChoosedBill"].ToString());
                        partBillDetailItem.TaxPercentChoosedBill = double.Parse(dReader["taxPercent"].ToString());
                        partBillDetailItem.TaxAmountChoosedBill = decimal.Parse(dReader["taxAmount"].ToString());
                        partBillDetailItem.BruttoAmountChoosedBill = decimal.Parse(dReader["bruttoAmount"].ToString());
                        partBillDetailItem.SkontoPercentChoosedBill = double.Parse(dReader["skontoPercent"].ToString());
                        partBillDetailItem.SkontoNettoAmountChoosedBill = decimal.Parse(dReader["skontoNettoAmount"].ToString());
                        partBillDetailItem.SkontoTaxAmountChoosedBill = decimal.Parse(dReader["skontoTaxAmount"].ToString());
                        partBillDetailItem.SkontoBruttoAmountChoosedBill = decimal.Parse(dReader["skontoBruttoAmount"].ToString());
                        partBillDetailItem.CustomerOfChoosedBill = dReader["customerOfChoosedBill"].ToString();
                        partBillDetailItem.DateOfChoosedBill = DateTime.Parse(dReader["dateOfChoosedBill"].ToString());
                        partBillDetailItem.KindOfBillStringChoosedBill = dReader["kindOfBillStringChoosedBill"].ToString();
                        partBillDetailItem.ShortDescriptionOfChoosedBill = dReader["shortDescriptionOfChoosedBill"].ToString();

                        this.PartBillListItems.Add(partBillDetailItem);

                        this.totalNettoAmount += partBillDetailItem.NettoAmountChoosedBill;
                        this.totalTaxAmount += partBillDetailItem.TaxAmountChoosedBill;
                        this.totalBruttoAmount += partBillDetailItem.BruttoAmountChoosedBill;
                        this.totalSkontoNettoAmount += partBillDetailItem.SkontoNettoAmountChoosedBill;
                        this.totalSkontoTaxAmount += partBillDetailItem.SkontoTaxAmountChoosedBill;
                        this.totalSkontoBruttoAmount += partBillDetailItem.SkontoBruttoAmountChoosedBill;
                    }
                }

                dReader.Close();
                dReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("PartBillDetailsListItems::PartBillDetailsListItems(long, OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Getters
        /// </summary>
        public List<PartBillListItem> PartBillListItems
        {
            // This returns the live backing list, so callers see and can change the same items
            // this instance holds.
            get { return partBillDetailListItems; }
        }
        public decimal TotalNettoAmount
        {
            get { return totalNettoAmount; }
        }
        public decimal TotalTaxAmount
        {
            get { return totalTaxAmount; }
        }
        public decimal TotalBruttoAmount
        {
            get { return totalBruttoAmount; }
        }
        public decimal TotalSkontoNettoAmount
        {
            get { return totalSkontoNettoAmount; }
        }
        public decimal TotalSkontoTaxAmount
        {
            get { return totalSkontoTaxAmount; }
        }
        public decimal TotalSkontoBruttoAmount
        {
            get { return totalSkontoBruttoAmount; }
        }
        public int Count
        {
            // This is the number of items now in the list, including items whose state is
            // ToDelete.
            get { return partBillDetailListItems.Count; }
        }

        /// <summary>
        /// Exits the item in the list
        /// </summary>
        public bool ExistItem(PartBillListItem partBillDetail)
        {
            // A linear scan using item.Equals that returns at the first match, so each call costs
            // one comparison per item already in the list.
            foreach (PartBillListItem item in this.PartBillListItems)
            {
                if (item.Equals(partBillDetail))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Adds an item to the list
        /// </summary>
        public void Add(PartBillListItem partBillDetail)
        {
            // An item that ExistItem already finds is silently ignored: its state is not touched
            // and the totals do not change, so adding the same item twice counts its amounts once.
            if (!this.ExistItem(partBillDetail))
            {
                // Marking the item New is what makes Save and Update insert it later.
                partBillDetail.ItemState = ClsGlobal.ObjectState.New;
                this.partBillDetailListItems.Add(partBillDetail);
                this.totalNettoAmount += partBillDetail.NettoAmountChoosedBill;
                this.totalTaxAmount += partBillDetail.TaxAmountChoosedBill;
                this.totalBruttoAmount += partBillDetail.BruttoAmountChoosedBill;
                this.totalSkontoNettoAmount += partBillDetail.SkontoNettoAmountChoosedBill;
                this.totalSkontoTaxAmount += partBillDetail.SkontoTaxAmountChoosedBill;
                this.totalSkontoBruttoAmount += partBillDetail.SkontoBruttoAmountChoosedBill;
            }
        }

        /// <summary>
        /// Removes the item from the list. If it is in the database, it is deleted there first
        /// and only removed from the list when the deletion succeeded.
        /// </summary>
        public void Remove(PartBillListItem partBillDetail)
        {
            // On an empty list nothing happens and the totals stay as they are.
            if (this.partBillDetailListItems.Count > 0)
            {
                // Item isn't in the database.
                if (partBillDetail.UniqueBillNr < 1)
                {
                    // An item with UniqueBillNr below 1 exists only in memory, so dropping it from
                    // the list and backing its amounts out of the totals is enough.
                    this.partBillDetailListItems.Remove(partBillDetail);

                    this.totalNettoAmount -= partBillDetail.NettoAmountChoosedBill;
                    this.totalTaxAmount -= partBillDetail.TaxAmountChoosedBill;
                    this.totalBruttoAmount -= partBillDetail.BruttoAmountChoosedBill;
                    this.totalSkontoNettoAmount -= partBillDetail.SkontoNettoAmountChoosedBill;
                    this.totalSkontoTaxAmount -= partBillDetail.SkontoTaxAmountChoosedBill;
                    this.totalSkontoBruttoAmount -= partBillDetail.SkontoBruttoAmountChoosedBill;
                }
                // Item has to be deleted in the database.
                else
                {
                    // The delete uses the configured connection string, not a transaction passed
                    // in by the caller. If Delete returns false, the item stays in the list and
                    // the totals are left unchanged.
                    if (partBillDetail.Delete(ClsGlobal.cConfig.ConnectionString))
                    {
                        this.partBillDetailListItems.Remove(partBillDetail);

                        this.totalNettoAmount -= partBillDetail.NettoAmountChoosedBill;
                        this.totalTaxAmount -= partBillDetail.TaxAmountChoosedBill;
                        this.totalBruttoAmount -= partBillDetail.BruttoAmountChoosedBill;
                        this.totalSkontoNettoAmount -= partBillDetail.SkontoNettoAmountChoosedBill;
                        this.totalSkontoTaxAmount -= partBillDetail.SkontoTaxAmountChoosedBill;
                        this.totalSkontoBruttoAmount -= partBillDetail.SkontoBruttoAmountChoosedBill;
                    }
                }
            }
        }

        /// <summary>
        /// Saves a list of the Teilrechnung details
        /// </summary>
        public bool Save(long uniqueBillNr, OleDbConnection conn, OleDbTransaction trans)
        {
            // bSaved also ends the loop, so the first failed item stops the run and later items
            // are not tried. Writes already made stay inside trans, and the caller decides whether
            // to commit or roll back.
            bool bSaved = true;

            // Saving each of the items
            for (int i = 0; i < partBillDetailListItems.Count && bSaved == true; i++)
            {
                PartBillListItem partBillDetailItem = partBillDetailListItems[i];

                // Only New items are written here; items marked Changed or ToDelete are left for
                // Update.
                if (partBillDetailItem.ItemState == ClsGlobal.ObjectState.New)
                {
                    // Giving the item the parent bill number before saving links it to that bill,
                    // and a number of 1 or more makes Remove treat it as a stored item from then
                    // on.
                    partBillDetailItem.UniqueBillNr = uniqueBillNr;

                    if (!partBillDetailItem.Save(conn, trans))
                    {
                        bSaved = false;
                    }
                }
            }

            return bSaved;
        }

        /// <summary>
        /// Updates the Teilrechnung details
        /// </summary>
        public bool Update(OleDbConnection conn, OleDbTransaction trans)
        {
            // As in Save, the first failure ends the loop and the remaining items are not
            // processed.
            bool bSaved = true;

            // Saving each of the items
            for (int i = 0; i < partBillDetailListItems.Count && bSaved == true; i++)
            {
                PartBillListItem partBillDetailItem = partBillDetailListItems[i];

                // To change
                if (partBillDetailItem.ItemState == ClsGlobal.ObjectState.Changed)
                {
                    if (!partBillDetailItem.Update(conn, trans))
                    {
                        bSaved = false;
                    }
                }
                // To delete
                else if (partBillDetailItem.ItemState == ClsGlobal.ObjectState.ToDelete)
                {
                    // When Delete fails, the item is taken out of the list at index i and the loop
                    // ends; when it succeeds, the item stays in the list. The totals are not
                    // changed in either case.
                    if (!partBillDetailItem.Delete(conn, trans))
                    {
                        partBillDetailListItems.RemoveAt(i);
                        bSaved = false;
                    }
                }
                // New
                else if (partBillDetailItem.ItemState == ClsGlobal.ObjectState.New)
                {
                    // Unlike Save, this branch does not set UniqueBillNr, so a New item is written
                    // with whatever bill number it already carries.
                    if (!partBillDetailItem.Save(conn, trans))
                    {
                        bSaved = false;
                    }
                }
            }

            // Returns true only if every item that was processed succeeded, and also when the list
            // is empty.
            return bSaved;
        }
    }
}

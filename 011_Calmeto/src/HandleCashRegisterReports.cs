/*
 * Builds the row lists behind the cash register reports for one register and a date range. Each
 * GetItemsFor method opens its own OleDb connection, reads either booking data or cash
 * removal/deposit entries, turns them into CashRegisterReportListItem rows and returns them
 * sorted. GetItems chooses the method from the report kind, and the constructor fills
 * KindOfReports with the kinds offered for selection. The bill-based reports load each booking's
 * DocumentBill and take one of two paths: they list the bill's positions when the booking covers
 * the whole bill, or they add a single summary row for the booked part. The grouped reports merge
 * matching rows by summing their amounts and also add into the three Total properties, which these
 * methods never clear, so ResetTotalAmountValues has to run before each new report.
 */
using Registrierkasse;
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Linq;

namespace Calmeto
{
    /// <summary>
    /// Wird für die Kassenberichte verwendet.
    /// </summary>
    public class HandleCashRegisterReports
    {
        /// <summary>
        /// Running net sum over every row produced by the position, customer, payment type and
        /// product category reports. It keeps growing across calls until ResetTotalAmountValues
        /// sets it back to zero.
        /// </summary>
        public decimal TotalNettoAmount { get; set; }
        /// <summary>
        /// Running tax sum. For the summary row of a partly booked bill it receives the booking
        /// amount minus the derived net, so it receives 0 when the bill has tax calculation off.
        /// </summary>
        public decimal TotalTaxAmount { get; set; }
        /// <summary>
        /// Running gross sum. Summary rows add the booking amount instead of the bill total, so a
        /// 50.00 bill paid as 30.00 and 20.00 adds 30.00 and 20.00 in two separate steps.
        /// </summary>
        public decimal TotalBruttoAmount { get; set; }

        /// <summary>
        /// Report kinds offered for selection, each paired with a label read from the language
        /// resources. Only the constructor fills it.
        /// </summary>
        public List<CashRegisterReport> KindOfReports = null;

        /// <summary>
        /// isCashBookAllowed decides whether a second report kind is offered besides the
        /// removal/deposit list.
        /// </summary>
        public HandleCashRegisterReports(bool isCashBookAllowed)
        {
            this.KindOfReports = new List<CashRegisterReport>();

            // The removal/deposit list is added whatever the flag, so KindOfReports never ends up
            // empty.
            this.KindOfReports.Add(new CashRegisterReport(CashRegisterKindOfReport.ListeEntnahmen, ClsGlobal.cLanguage.Read("frmCashRegisterReports_reportRemovalDeposit")));
            // With the cash book allowed the list holds two entries; otherwise it holds one.
            if (isCashBookAllowed) this.KindOfReports.Add(new CashRegisterReport(CashRegisterKindOfReport.EinnahmenAusgabenForExport, ClsGlobal.cLanguage.Read("frmCashRegisterReports_reportBenefitCosts")));
        }

        /// <summary>
        /// Sets all three running totals to zero. Call it before each new GetItems, because the
        /// builders only add to the totals, and without a reset one report's totals would include
        /// the previous one.
        /// </summary>
        public void ResetTotalAmountValues()
        {
            this.TotalNettoAmount = decimal.Zero;
            this.TotalTaxAmount = decimal.Zero;
            this.TotalBruttoAmount = decimal.Zero;
        }

        /// <summary>
        /// Passes the register number and date range unchanged to the builder that matches
        /// cashRegisterReport.KindOfReport. A kind without a branch returns the empty list created
        /// below. No totals are reset here, so whatever is in the Total properties from earlier
        /// calls stays.
        /// </summary>
        public List<CashRegisterReportListItem> GetItems(CashRegisterReport cashRegisterReport, int cashRegisterUniqueNr, DateTime startDate, DateTime endDate)
        {
            // Result for report kinds that no branch handles.
            List<CashRegisterReportListItem> ritems = new List<CashRegisterReportListItem>();

            if (cashRegisterReport.KindOfReport == CashRegisterKindOfReport.NachBelegen)
            {
                ritems = GetItemsForReceiptsReport(cashRegisterUniqueNr, startDate, endDate);
            }
            else if (cashRegisterReport.KindOfReport == CashRegisterKindOfReport.NachKunden)
            {
                ritems = GetItemsForCustomerReport(cashRegisterUniqueNr, startDate, endDate);
            }
            else if (cashRegisterReport.KindOfReport == CashRegisterKindOfReport.NachProdukten)
            {
                ritems = GetItemsForPositionsReport(cashRegisterUniqueNr, startDate, endDate);
            }
            else if (cashRegisterReport.KindOfReport == CashRegisterKindOfReport.NachProduktKategorien)
            {
                ritems = GetItemsForProductCategoryReport(cashRegisterUniqueNr, startDate, endDate);
            }
            else if (cashRegisterReport.KindOfReport == CashRegisterKindOfReport.NachZahlungsarten)
            {
                ritems = GetItemsForPaymentTypesReport(cashRegisterUniqueNr, startDate, endDate);
            }
            else if (cashRegisterReport.KindOfReport == CashRegisterKindOfReport.ListeEntnahmen)
            {
                ritems = GetItemsForRemovalDepositReport(cashRegisterUniqueNr, startDate, endDate);
            }
            else if (cashRegisterReport.KindOfReport == CashRegisterKindOfReport.EinnahmenAusgaben)
            {
                ritems = GetItemsForBenefitCostsReport(cashRegisterUniqueNr, startDate, endDate);
            }

            return ritems;
        }

        /// <summary>
        /// Builds one row per cash removal or deposit entry of the register in the date range,
        /// sorted by date and then by receipt number. It maps the entries field for field like
        /// GetItemsForRemovalDepositReport and leaves the running totals untouched.
        /// </summary>
        public List<CashRegisterReportListItem> GetItemsForBenefitCostsReport(int cashRegisterUniqueNr, DateTime startDate, DateTime endDate)
        {
            List<CashRegisterReportListItem> ritems_2 = new List<CashRegisterReportListItem>();
            List<CashRegisterReportListItem> ritems = new List<CashRegisterReportListItem>();
            try
            {
                // Connection is created per call and closed once all entries are read at the end
                // of the try block.
                OleDbConnection dbConnection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                CashRemovalDeposit cRemovalDeposit = new CashRemovalDeposit();
                List<CashRemovalDeposit> cRemovalDeposits = new List<CashRemovalDeposit>();
                // GetAllEntries can return null, in which case the check below is skipped and the
                // result stays empty.
                cRemovalDeposits = cRemovalDeposit.GetAllEntries(cashRegisterUniqueNr, startDate, endDate, dbConnection);

                if (cRemovalDeposits != null)
                {
                    CashRegisterReportListItem rli = null;

                    foreach (CashRemovalDeposit crd in cRemovalDeposits)
                    {
                        rli = new CashRegisterReportListItem();

                        // Entry amount fills the gross column only; net and tax remain at the
                        // item's defaults.
                        rli.BruttoAmount = crd.Amount;
                        rli.IsCanceled = crd.IsCanceled;
                        rli.Notice = crd.Description;
                        rli.ReceiptDate = crd.CreatedOn;
                        rli.ReceiptNr = crd.CashBillNr;
                        // Running number of the entry is shown as text in the bill-number column.
                        rli.BillNr = crd.LfdNr.ToString();

                        // Remove sets the flag to true and Deposit sets it to false. Any other
                        // action leaves the new item's default value, so the flag is the only
                        // place where the direction of the stored amount is visible.
                        if (crd.CashAction == CashRegisterAction.Remove)
                            rli.IsRemovalCashAction = true;
                        else if (crd.CashAction == CashRegisterAction.Deposit)
                            rli.IsRemovalCashAction = false;

                        // Copies the entry's sum of all cash receipts into the row for display.
                        rli.SumAllCashBills = crd.SummeAlleBarBelege;
                        ritems.Add(rli);
                    }
                }

                dbConnection.Close();
                dbConnection.Dispose();

            }
            catch (Exception ex)
            {
                ritems = null;
                // Logs the full exception text under the cash register component, prefixed with
                // the class and method name.
                ClsLog.Instance.LOG_ERR("HandleCashRegisterReports::GetItemsForBenefitCostsReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }

            // Orders the rows by creation date, with the receipt number breaking ties between
            // entries that share a date.
            ritems_2 = ritems.OrderBy(a => a.ReceiptDate).ThenBy(a => a.ReceiptNr).ToList<CashRegisterReportListItem>();

            return ritems_2;
        }

        /// <summary>
        /// Lists removals and deposits of the register between startDate and endDate, one row per
        /// entry. GetItems calls it for ListeEntnahmen. The running totals are not changed.
        /// </summary>
        public List<CashRegisterReportListItem> GetItemsForRemovalDepositReport(int cashRegisterUniqueNr, DateTime startDate, DateTime endDate)
        {
            List<CashRegisterReportListItem> ritems_2 = new List<CashRegisterReportListItem>();
            List<CashRegisterReportListItem> ritems = new List<CashRegisterReportListItem>();
            try
            {
                // No connection is kept in the class; each builder opens and closes its own.
                OleDbConnection dbConnection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                CashRemovalDeposit cRemovalDeposit = new CashRemovalDeposit();
                List<CashRemovalDeposit> cRemovalDeposits = new List<CashRemovalDeposit>();
                // Entries are read through the open connection. A null result, like an empty one,
                // produces an empty report.
                cRemovalDeposits = cRemovalDeposit.GetAllEntries(cashRegisterUniqueNr, startDate, endDate, dbConnection);
                if (cRemovalDeposits != null)
                {
                    CashRegisterReportListItem rli = null;

                    foreach (CashRemovalDeposit crd in cRemovalDeposits)
                    {
                        rli = new CashRegisterReportListItem();

                        // Only the amount, cancel flag, description, date, receipt and running
                        // number are taken over from each entry.
                        rli.BruttoAmount = crd.Amount;
                        rli.IsCanceled = crd.IsCanceled;
                        rli.Notice = crd.Description;
                        rli.ReceiptDate = crd.CreatedOn;
                        rli.ReceiptNr = crd.CashBillNr;
                        rli.BillNr = crd.LfdNr.ToString();

                        // Amount is copied as stored, so this flag is how the report tells money
                        // taken out from money put in.
                        if (crd.CashAction == CashRegisterAction.Remove)
                            rli.IsRemovalCashAction = true;
                        else if (crd.CashAction == CashRegisterAction.Deposit)
                            rli.IsRemovalCashAction = false;

                        rli.SumAllCashBills = crd.SummeAlleBarBelege;
                        ritems.Add(rli);
                    }
                }

                // Closes the connection only after the loop, because GetAllEntries has already
                // filled the list and nothing else needs the connection.
                dbConnection.Close();
                dbConnection.Dispose();

            }
            catch (Exception ex)
            {
                ritems = null;
                // Error log entry names this method so failures can be told apart from the
                // identical income/expense builder.
                ClsLog.Instance.LOG_ERR("HandleCashRegisterReports::GetItemsForRemovalDepositReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }

            // Same ordering as the income/expense list: date first, then receipt number.
            ritems_2 = ritems.OrderBy(a => a.ReceiptDate).ThenBy(a => a.ReceiptNr).ToList<CashRegisterReportListItem>();

            return ritems_2;
        }


        /// <summary>
        /// Lists sold positions per payment booking. GetBookingsPerPaymentType delivers bookings
        /// that each refer to a bill number. When a booking equals the bill's gross total, every
        /// position of the bill becomes a row; otherwise one summary row carries the booked amount,
        /// since positions cannot be divided between bookings. Position rows go to ritems and
        /// summary rows to ritems_3, and both are joined and sorted at the end.
        /// </summary>
        public List<CashRegisterReportListItem> GetItemsForPositionsReport(int cashRegisterUniqueNr, DateTime startDate, DateTime endDate)
        {
            List<CashRegisterReportListItem> ritems_2 = new List<CashRegisterReportListItem>();
            List<CashRegisterReportListItem> ritems = new List<CashRegisterReportListItem>();
            // Collects summary rows for bookings that cover only part of a bill; they are appended
            // to ritems after the loop.
            List<CashRegisterReportListItem> ritems_3 = new List<CashRegisterReportListItem>();
            try
            {
                OleDbConnection dbConnection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                BillBookings bookings = new BillBookings();
                List<BillBookings> billBookings = new List<BillBookings>();
                // Each returned booking carries the bill number, payment type, booking date and
                // booked amount used below.
                billBookings = bookings.GetBookingsPerPaymentType(startDate, endDate, cashRegisterUniqueNr, dbConnection);

                if (billBookings != null)
                {
                    DocumentBill documentBill = null;
                    CashRegisterReportListItem rli = null;

                    foreach (BillBookings bb in billBookings)
                    {
                        // Loads the bill for this booking over the shared open connection. A bill
                        // with several bookings is loaded again for each of them.
                        documentBill = new DocumentBill(bb.AutoBillNr, dbConnection);

                        // Exact decimal comparison. A 50.00 bill booked in full as 50.00 lists its
                        // positions, while bookings of 30.00 and 20.00 against it each produce a
                        // summary row.
                        if (documentBill.TotalBruttoAmount == bb.BookingAmount)
                        {
                            foreach (DocumentTableRow dt in documentBill.DocumentPositions)
                            {
                                rli = new CashRegisterReportListItem();
                                // Empty or whitespace-only category names get the placeholder
                                // text. A null name would throw here and end up in the catch.
                                if (dt.ProductCategoryName.Trim().Length > 0)
                                    rli.ProductCategory = dt.ProductCategoryName;
                                else
                                    rli.ProductCategory = "<Kategorie nicht definiert>";
                                // Bill number comes from the bill's number cycle value, the
                                // receipt number from its cash bill number.
                                rli.BillNr = documentBill.NumberCycle.ToString();
                                rli.ReceiptNr = documentBill.CashBillNr;
                                // Date is taken from the booking, not from the bill, so a bill
                                // booked on two days appears under both dates.
                                rli.ReceiptDate = bb.DateOfBooking;
                                // Receiver is cast to ClsCustomer. A receiver of another type
                                // throws InvalidCastException, which the catch below logs.
                                rli.CustomerName = ((ClsCustomer)documentBill.Receiver).CustomerName;
                                rli.KindOfPayment = bb.PaymentType;
                                rli.ProductName = dt.Name;
                                rli.Quantity = dt.PositionQuantity;
                                rli.Price = dt.PositionPrice;
                                rli.TaxPercent = dt.PositionTaxPercent;
                                rli.NettoAmount = dt.PositionNettoAmount;
                                rli.TaxAmount = dt.PositionTaxAmount;
                                rli.BruttoAmount = dt.PositionBruttoAmount;
                                rli.IsCanceled = documentBill.IsCanceled;
                                rli.IsTraining = documentBill.IsTraining;
                                // Fixed notice for rows of fully booked bills. The final sort uses
                                // Notice first, so this text keeps them in one block.
                                rli.Notice = "Alle Positionen";
                                ritems.Add(rli);

                                // Totals take the position values, so for a fully booked bill they
                                // add up the positions rather than the booking amount.
                                TotalNettoAmount += dt.PositionNettoAmount;
                                TotalTaxAmount += dt.PositionTaxAmount;
                                TotalBruttoAmount += dt.PositionBruttoAmount;
                            }
                        }
                        else
                        {
                            // Summary row for the booked part of a bill: quantity and price stay 0
                            // and the product name carries the bill number.
                            rli = new CashRegisterReportListItem();
                            rli.ProductCategory = "Rechnung";
                            rli.BillNr = documentBill.NumberCycle.ToString();
                            rli.ReceiptNr = documentBill.CashBillNr;
                            rli.ReceiptDate = bb.DateOfBooking;
                            rli.CustomerName = ((ClsCustomer)documentBill.Receiver).CustomerName;
                            rli.KindOfPayment = bb.PaymentType;
                            rli.ProductName = "Rechnung, " + documentBill.NumberCycle.ToString();
                            rli.Quantity = 0;
                            rli.Price = 0.00M;
                            // One tax rate stands for the whole booked part: the first non-zero
                            // rate among the bill's positions, as GetTaxFromBill returns it.
                            rli.TaxPercent = GetTaxFromBill(documentBill.DocumentPositions);
                            decimal nettoAmount = 0.00M;
                            decimal taxAmount = 0.00M;
                            decimal bruttoAmount = 0.00M;

                            // With tax calculation on, net is derived from the booked gross at
                            // that rate and tax is the difference. If GetNettoPrice gives 100.00
                            // for 119.00 at 19, tax becomes 19.00. With it off, the whole amount
                            // counts as net and tax is 0.
                            if (documentBill.CalculateTaxActiv)
                            {
                                nettoAmount = ClsGlobal.GetNettoPrice(bb.BookingAmount, rli.TaxPercent);
                                taxAmount = bb.BookingAmount - nettoAmount;
                                bruttoAmount = bb.BookingAmount;
                            }
                            else
                            {
                                nettoAmount = bb.BookingAmount;
                                taxAmount = 0.00M;
                                bruttoAmount = bb.BookingAmount;
                            }

                            rli.NettoAmount = nettoAmount;
                            rli.TaxAmount = taxAmount;
                            rli.BruttoAmount = bruttoAmount;
                            rli.IsCanceled = documentBill.IsCanceled;
                            rli.IsTraining = documentBill.IsTraining;
                            // Notice text for summary rows. Because it differs from the full-bill
                            // text, the sort places these rows in their own block.
                            rli.Notice = "unterschiedliche KassenIdentNr oder gemischte Zahlungsarten)";
                            ritems_3.Add(rli);

                            // Totals receive the derived values, so net plus tax equals the booked
                            // amount for each summary row.
                            TotalNettoAmount += nettoAmount;
                            TotalTaxAmount += taxAmount;
                            TotalBruttoAmount += bruttoAmount;
                        }
                    }
                }

                dbConnection.Close();
                dbConnection.Dispose();

            }
            catch (Exception ex)
            {
                ritems = null;
                // Error log entry for this builder, with the full exception text.
                ClsLog.Instance.LOG_ERR("HandleCashRegisterReports::GetItemsForPositionsReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }

            // Appends the summary rows after the position rows; the sort below decides the final
            // order anyway.
            foreach (CashRegisterReportListItem rli in ritems_3)
            {
                ritems.Add(rli);
            }

            // Orders by Notice and then by receipt number, which gives two blocks (full bills and
            // partly booked bills), each ordered by receipt.
            ritems_2 = ritems.OrderBy(a => a.Notice).ThenBy(a => a.ReceiptNr).ToList<CashRegisterReportListItem>();

            return ritems_2;
        }

        /// <summary>
        /// Returns the first position tax percent that differs from 0.00, scanning in list order.
        /// Positions with 0, 7 and 19 give 7. An empty list or only zero rates give 0. The builders
        /// use the result to split a partly booked amount into net and tax at a single rate.
        /// </summary>
        private double GetTaxFromBill(List<DocumentTableRow> documentPositions)
        {
            double prozent = 0.00;

            foreach (DocumentTableRow row in documentPositions)
            {
                // Since prozent stays 0 until it changes, the first non-zero rate is the first
                // mismatch, and the break stops at it.
                if (row.PositionTaxPercent != prozent)
                {
                    prozent = row.PositionTaxPercent;
                    break;
                }
            }

            return prozent;
        }

        /// <summary>
        /// Makes one row per booking as returned by GetBookingsPerBillAndDay, with customer,
        /// receipt, bill number and booked gross amount. Positions are not turned into rows, and
        /// the running totals are not changed. The rows are sorted by booking date and then by
        /// receipt number.
        /// </summary>
        public List<CashRegisterReportListItem> GetItemsForReceiptsReport(int cashRegisterUniqueNr, DateTime startDate, DateTime endDate)
        {
            List<CashRegisterReportListItem> ritems_2 = new List<CashRegisterReportListItem>();
            List<CashRegisterReportListItem> ritems = new List<CashRegisterReportListItem>();
            try
            {
                OleDbConnection dbConnection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                BillBookings bookings = new BillBookings();
                List<BillBookings> billBookings = new List<BillBookings>();
                // Bookings here come per bill and day, so one bill can produce several rows when
                // it was booked on different days.
                billBookings = bookings.GetBookingsPerBillAndDay(startDate, endDate, cashRegisterUniqueNr, dbConnection);
                if (billBookings != null)
                {
                    DocumentBill documentBill = null;
                    CashRegisterReportListItem rli = null;

                    foreach (BillBookings bb in billBookings)
                    {
                        // Bill is loaded only for header data: customer, receipt and bill numbers,
                        // flags and its cash sum.
                        documentBill = new DocumentBill(bb.AutoBillNr, dbConnection);

                        rli = new CashRegisterReportListItem();
                        // Same ClsCustomer cast as in the other builders; a receiver of another
                        // type ends in the catch.
                        rli.CustomerName = ((ClsCustomer)documentBill.Receiver).CustomerName;
                        rli.ReceiptNr = documentBill.CashBillNr;
                        rli.ReceiptDate = bb.DateOfBooking;
                        rli.BillNr = documentBill.NumberCycle.ToString();
                        // Gross is the booked amount, not the bill total, so each day shows only
                        // its own share of a split bill.
                        rli.BruttoAmount = bb.BookingAmount;
                        rli.IsCanceled = documentBill.IsCanceled;
                        rli.IsTraining = documentBill.IsTraining;
                        // Sum of all cash bills is taken from the loaded bill, not from the
                        // booking.
                        rli.SumAllCashBills = documentBill.SumAllCashBills;
                        ritems.Add(rli);

                    }
                }


                dbConnection.Close();
                dbConnection.Dispose();

            }
            catch (Exception ex)
            {
                ritems = null;
                ClsLog.Instance.LOG_ERR("HandleCashRegisterReports::GetItemsForReceiptsReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }

            // Ordered by booking date, then by receipt number.
            ritems_2 = ritems.OrderBy(a => a.ReceiptDate).ThenBy(a => a.ReceiptNr).ToList<CashRegisterReportListItem>();

            return ritems_2;
        }

        /// <summary>
        /// Groups sold positions by customer. Per booking, a fully booked bill contributes each
        /// position with Notice set to the customer name, and a partly booked bill contributes one
        /// summary row. Each new row is merged into an existing row that IsNoticeItemEqual matches
        /// by summing quantity, net, tax and gross, or else added as a new row. Totals grow by
        /// every position or summary amount, whether the row was merged or not.
        /// </summary>
        public List<CashRegisterReportListItem> GetItemsForCustomerReport(int cashRegisterUniqueNr, DateTime startDate, DateTime endDate)
        {
            List<CashRegisterReportListItem> ritems_2 = new List<CashRegisterReportListItem>();
            List<CashRegisterReportListItem> ritems = new List<CashRegisterReportListItem>();
            try
            {
                OleDbConnection dbConnection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                BillBookings bookings = new BillBookings();
                List<BillBookings> billBookings = new List<BillBookings>();
                // Same booking source as the position report, so a bill paid with several payment
                // types is split into separate bookings here as well.
                billBookings = bookings.GetBookingsPerPaymentType(startDate, endDate, cashRegisterUniqueNr, dbConnection);

                if (billBookings != null)
                {
                    DocumentBill documentBill = null;
                    CashRegisterReportListItem rli = null;

                    // Set to false again before each search so that a match for the previous row
                    // cannot stop a new row from being added.
                    bool itemFound = false;
                    foreach (BillBookings bb in billBookings)
                    {
                        documentBill = new DocumentBill(bb.AutoBillNr, dbConnection);

                        if (documentBill.TotalBruttoAmount == bb.BookingAmount)
                        {
                            foreach (DocumentTableRow dt in documentBill.DocumentPositions)
                            {
                                rli = new CashRegisterReportListItem();
                                if (dt.ProductCategoryName.Trim().Length > 0)
                                    rli.ProductCategory = dt.ProductCategoryName;
                                else
                                    rli.ProductCategory = "<Kategorie nicht definiert>";
                                rli.CustomerName = ((ClsCustomer)documentBill.Receiver).CustomerName;
                                rli.KindOfPayment = bb.PaymentType;
                                rli.ProductName = dt.Name;
                                rli.Quantity = dt.PositionQuantity;
                                rli.Price = dt.PositionPrice;
                                rli.TaxPercent = dt.PositionTaxPercent;
                                rli.NettoAmount = dt.PositionNettoAmount;
                                rli.TaxAmount = dt.PositionTaxAmount;
                                rli.BruttoAmount = dt.PositionBruttoAmount;
                                rli.IsCanceled = documentBill.IsCanceled;
                                rli.IsTraining = documentBill.IsTraining;
                                // Customer name is written into Notice as the grouping value that
                                // the merge test and the final sort read.
                                rli.Notice = ((ClsCustomer)documentBill.Receiver).CustomerName;

                                itemFound = false;
                                // Linear search over the rows built so far; with n rows, each new
                                // row costs up to n comparisons.
                                foreach (CashRegisterReportListItem ritem in ritems)
                                {
                                    if (ritem.IsNoticeItemEqual(rli))
                                    {
                                        // Merging sums only these four fields, so the first row's
                                        // price, tax percent and flags are kept. Rows with 2 units
                                        // and 8.00 net and 3 units and 12.00 net become 5 units
                                        // and 20.00 net.
                                        ritem.Quantity = ritem.Quantity + rli.Quantity;
                                        ritem.NettoAmount = ritem.NettoAmount + rli.NettoAmount;
                                        ritem.TaxAmount = ritem.TaxAmount + rli.TaxAmount;
                                        ritem.BruttoAmount = ritem.BruttoAmount + rli.BruttoAmount;
                                        itemFound = true;
                                        break;
                                    }
                                }
                                if (!itemFound)
                                {
                                    ritems.Add(rli);
                                }

                                // Totals are added outside the merge branch, so merged rows count
                                // just as much as new ones.
                                TotalNettoAmount += dt.PositionNettoAmount;
                                TotalTaxAmount += dt.PositionTaxAmount;
                                TotalBruttoAmount += dt.PositionBruttoAmount;
                            }
                        }
                        else
                        {
                            // Summary row for a booking smaller than the bill total; it has the
                            // same values as in the position report but no receipt data.
                            rli = new CashRegisterReportListItem();
                            rli.ProductCategory = "Rechnung";
                            rli.CustomerName = ((ClsCustomer)documentBill.Receiver).CustomerName;
                            rli.KindOfPayment = bb.PaymentType;
                            rli.ProductName = "Rechnung, " + documentBill.NumberCycle.ToString();
                            rli.Quantity = 0;
                            rli.Price = 0.00M;
                            rli.TaxPercent = GetTaxFromBill(documentBill.DocumentPositions);
                            decimal nettoAmount = 0.00M;
                            decimal taxAmount = 0.00M;
                            decimal bruttoAmount = 0.00M;

                            if (documentBill.CalculateTaxActiv)
                            {
                                // Net and tax are derived the same way as in the position report,
                                // using the rate from GetTaxFromBill.
                                nettoAmount = ClsGlobal.GetNettoPrice(bb.BookingAmount, rli.TaxPercent);
                                taxAmount = bb.BookingAmount - nettoAmount;
                                bruttoAmount = bb.BookingAmount;
                            }
                            else
                            {
                                nettoAmount = bb.BookingAmount;
                                taxAmount = 0.00M;
                                bruttoAmount = bb.BookingAmount;
                            }

                            rli.NettoAmount = nettoAmount;
                            rli.TaxAmount = taxAmount;
                            rli.BruttoAmount = bruttoAmount;
                            rli.IsCanceled = documentBill.IsCanceled;
                            rli.IsTraining = documentBill.IsTraining;
                            // Summary rows get this fixed Notice instead of the customer name, so
                            // they are grouped and sorted apart from the customers.
                            rli.Notice = "(unterschiedliche KassenIdentNr oder gemischte Zahlungsarten)";

                            itemFound = false;
                            foreach (CashRegisterReportListItem ritem in ritems)
                            {
                                if (ritem.IsNoticeItemEqual(rli))
                                {
                                    ritem.Quantity = ritem.Quantity + rli.Quantity;
                                    ritem.NettoAmount = ritem.NettoAmount + rli.NettoAmount;
                                    ritem.TaxAmount = ritem.TaxAmount + rli.TaxAmount;
                                    ritem.BruttoAmount = ritem.BruttoAmount + rli.BruttoAmount;
                                    itemFound = true;
                                    break;
                                }
                            }
                            if (!itemFound)
                            {
                                ritems.Add(rli);
                            }

                            // Summary amounts go into the running totals in the same way as
                            // position amounts.
                            TotalNettoAmount += nettoAmount;
                            TotalTaxAmount += taxAmount;
                            TotalBruttoAmount += bruttoAmount;
                        }
                    }
                }

                dbConnection.Close();
                dbConnection.Dispose();

            }
            catch (Exception ex)
            {
                ritems = null;
                ClsLog.Instance.LOG_ERR("HandleCashRegisterReports::GetItemsForCustomerReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }

            // Ordered by Notice (customer name or summary text) and then by product name.
            ritems_2 = ritems.OrderBy(a => a.Notice).ThenBy(a => a.ProductName).ToList<CashRegisterReportListItem>();

            return ritems_2;
        }

        /// <summary>
        /// Groups sold positions by payment type. Fully booked bills give one row per position with
        /// Notice set to the booking's payment type, merged through IsNoticeItemEqual. Partly
        /// booked bills give a summary row named after the bill number and payment type, merged
        /// through IsPaymentTypeItemEqual instead. Totals grow by every position or summary amount.
        /// </summary>
        public List<CashRegisterReportListItem> GetItemsForPaymentTypesReport(int cashRegisterUniqueNr, DateTime startDate, DateTime endDate)
        {
            List<CashRegisterReportListItem> ritems_2 = new List<CashRegisterReportListItem>();
            List<CashRegisterReportListItem> ritems = new List<CashRegisterReportListItem>();
            try
            {
                OleDbConnection dbConnection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                BillBookings bookings = new BillBookings();
                List<BillBookings> billBookings = new List<BillBookings>();
                // Per-payment-type bookings: a bill paid partly in cash and partly by card yields
                // two bookings, and because each is below the bill total, each becomes a summary
                // row.
                billBookings = bookings.GetBookingsPerPaymentType(startDate, endDate, cashRegisterUniqueNr, dbConnection);

                if (billBookings != null)
                {
                    DocumentBill documentBill = null;
                    CashRegisterReportListItem rli = null;

                    bool itemFound = false;
                    foreach (BillBookings bb in billBookings)
                    {
                        documentBill = new DocumentBill(bb.AutoBillNr, dbConnection);

                        if (documentBill.TotalBruttoAmount == bb.BookingAmount)
                        {
                            foreach (DocumentTableRow dt in documentBill.DocumentPositions)
                            {
                                rli = new CashRegisterReportListItem();
                                // Payment type of the booking is the grouping value written into
                                // Notice.
                                rli.Notice = bb.PaymentType;
                                if (dt.ProductCategoryName.Trim().Length > 0)
                                    rli.ProductCategory = dt.ProductCategoryName;
                                else
                                    rli.ProductCategory = "<Kategorie nicht definiert>";
                                rli.KindOfPayment = bb.PaymentType;
                                rli.ProductName = dt.Name;
                                rli.Quantity = dt.PositionQuantity;
                                rli.Price = dt.PositionPrice;
                                rli.TaxPercent = dt.PositionTaxPercent;
                                rli.NettoAmount = dt.PositionNettoAmount;
                                rli.TaxAmount = dt.PositionTaxAmount;
                                rli.BruttoAmount = dt.PositionBruttoAmount;
                                rli.IsCanceled = documentBill.IsCanceled;
                                rli.IsTraining = documentBill.IsTraining;

                                // Reset before each search so that a new row is added unless a
                                // match is found for it.
                                itemFound = false;
                                foreach (CashRegisterReportListItem ritem in ritems)
                                {
                                    if (ritem.IsNoticeItemEqual(rli))
                                    {
                                        ritem.Quantity = ritem.Quantity + rli.Quantity;
                                        ritem.NettoAmount = ritem.NettoAmount + rli.NettoAmount;
                                        ritem.TaxAmount = ritem.TaxAmount + rli.TaxAmount;
                                        ritem.BruttoAmount = ritem.BruttoAmount + rli.BruttoAmount;
                                        itemFound = true;
                                        break;
                                    }
                                }
                                if (!itemFound)
                                {
                                    ritems.Add(rli);
                                }

                                // Totals follow the position values, as in the other grouped
                                // reports.
                                TotalNettoAmount += dt.PositionNettoAmount;
                                TotalTaxAmount += dt.PositionTaxAmount;
                                TotalBruttoAmount += dt.PositionBruttoAmount;
                            }
                        }
                        else
                        {
                            rli = new CashRegisterReportListItem();
                            // Fixed Notice keeps all summary rows in one block, apart from the
                            // payment type groups.
                            rli.Notice = "(unterschiedliche KassenIdentNr oder gemischte Zahlungsarten)";
                            rli.ProductCategory = "Rechnung";
                            rli.KindOfPayment = bb.PaymentType;
                            // Product name joins a prefix, the bill number and the payment type.
                            // For bill number 17 it reads "RE, 17, " followed by the payment type
                            // text.
                            rli.ProductName = "RE, " + documentBill.NumberCycle.ToString() + ", " + bb.PaymentType;
                            rli.Quantity = 0;
                            rli.Price = 0.00M;
                            rli.TaxPercent = GetTaxFromBill(documentBill.DocumentPositions);
                            decimal nettoAmount = 0.00M;
                            decimal taxAmount = 0.00M;
                            decimal bruttoAmount = 0.00M;

                            if (documentBill.CalculateTaxActiv)
                            {
                                // Net and tax are split at the single rate from GetTaxFromBill, or
                                // the whole amount counts as net when tax calculation is off.
                                nettoAmount = ClsGlobal.GetNettoPrice(bb.BookingAmount, rli.TaxPercent);
                                taxAmount = bb.BookingAmount - nettoAmount;
                                bruttoAmount = bb.BookingAmount;
                            }
                            else
                            {
                                nettoAmount = bb.BookingAmount;
                                taxAmount = 0.00M;
                                bruttoAmount = bb.BookingAmount;
                            }

                            rli.NettoAmount = nettoAmount;
                            rli.TaxAmount = taxAmount;
                            rli.BruttoAmount = bruttoAmount;
                            rli.IsCanceled = documentBill.IsCanceled;
                            rli.IsTraining = documentBill.IsTraining;

                            itemFound = false;
                            foreach (CashRegisterReportListItem ritem in ritems)
                            {
                                // Summary rows are compared with a different equality method from
                                // the one used for position rows.
                                if (ritem.IsPaymentTypeItemEqual(rli))
                                {
                                    ritem.Quantity = ritem.Quantity + rli.Quantity;
                                    ritem.NettoAmount = ritem.NettoAmount + rli.NettoAmount;
                                    ritem.TaxAmount = ritem.TaxAmount + rli.TaxAmount;
                                    ritem.BruttoAmount = ritem.BruttoAmount + rli.BruttoAmount;
                                    itemFound = true;
                                    break;
                                }
                            }
                            if (!itemFound)
                            {
                                ritems.Add(rli);
                            }

                            // Summary amounts go into the running totals as well.
                            TotalNettoAmount += nettoAmount;
                            TotalTaxAmount += taxAmount;
                            TotalBruttoAmount += bruttoAmount;
                        }
                    }
                }

                dbConnection.Close();
                dbConnection.Dispose();

            }
            catch (Exception ex)
            {
                ritems = null;
                // Error log entry for the payment type builder.
                ClsLog.Instance.LOG_ERR("HandleCashRegisterReports::GetItemsForPaymentTypesReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }

            // Sorted by Notice (payment type or summary text), then by product name.
            ritems_2 = ritems.OrderBy(a => a.Notice).ThenBy(a => a.ProductName).ToList<CashRegisterReportListItem>();

            return ritems_2;
        }

        /// <summary>
        /// Groups sold positions by product category, reading bookings per bill through
        /// GetBookingsPerBill. Positions of fully booked bills get Notice set to their category
        /// name, or to the placeholder, and are merged through IsNoticeItemEqual. Partly booked
        /// bills give a summary row grouped under the Notice Rechnung. Totals grow by each position
        /// or summary amount.
        /// </summary>
        public List<CashRegisterReportListItem> GetItemsForProductCategoryReport(int cashRegisterUniqueNr, DateTime startDate, DateTime endDate)
        {
            List<CashRegisterReportListItem> ritems_2 = new List<CashRegisterReportListItem>();
            List<CashRegisterReportListItem> ritems = new List<CashRegisterReportListItem>();
            try
            {
                OleDbConnection dbConnection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                BillBookings bookings = new BillBookings();
                List<BillBookings> billBookings = new List<BillBookings>();
                // Bookings are fetched per bill here, unlike the payment-type-based source used by
                // the position, customer and payment type reports.
                billBookings = bookings.GetBookingsPerBill(startDate, endDate, cashRegisterUniqueNr, dbConnection);

                if (billBookings != null)
                {
                    DocumentBill documentBill = null;
                    CashRegisterReportListItem rli = null;

                    bool itemFound = false;
                    foreach (BillBookings bb in billBookings)
                    {
                        documentBill = new DocumentBill(bb.AutoBillNr, dbConnection);

                        if (documentBill.TotalBruttoAmount == bb.BookingAmount)
                        {
                            foreach (DocumentTableRow dt in documentBill.DocumentPositions)
                            {
                                rli = new CashRegisterReportListItem();
                                // Category name becomes the grouping value in Notice. This report
                                // leaves ProductCategory unset; whitespace-only names fall back to
                                // the placeholder.
                                if (dt.ProductCategoryName.Trim().Length > 0)
                                    rli.Notice = dt.ProductCategoryName;
                                else
                                    rli.Notice = "<Kategorie nicht definiert>";
                                rli.ProductName = dt.Name;
                                rli.Quantity = dt.PositionQuantity;
                                rli.Price = dt.PositionPrice;
                                rli.TaxPercent = dt.PositionTaxPercent;
                                rli.NettoAmount = dt.PositionNettoAmount;
                                rli.TaxAmount = dt.PositionTaxAmount;
                                rli.BruttoAmount = dt.PositionBruttoAmount;
                                rli.IsCanceled = documentBill.IsCanceled;
                                rli.IsTraining = documentBill.IsTraining;

                                // Reset before each search, as in the other grouped reports.
                                itemFound = false;
                                foreach (CashRegisterReportListItem ritem in ritems)
                                {
                                    if (ritem.IsNoticeItemEqual(rli))
                                    {
                                        ritem.Quantity = ritem.Quantity + rli.Quantity;
                                        ritem.NettoAmount = ritem.NettoAmount + rli.NettoAmount;
                                        ritem.TaxAmount = ritem.TaxAmount + rli.TaxAmount;
                                        ritem.BruttoAmount = ritem.BruttoAmount + rli.BruttoAmount;
                                        itemFound = true;
                                        break;
                                    }
                                }
                                if (!itemFound)
                                {
                                    ritems.Add(rli);
                                }

                                // Totals take the unrounded position values of each merged or new
                                // row.
                                TotalNettoAmount += dt.PositionNettoAmount;
                                TotalTaxAmount += dt.PositionTaxAmount;
                                TotalBruttoAmount += dt.PositionBruttoAmount;
                            }
                        }
                        else
                        {
                            rli = new CashRegisterReportListItem();
                            rli.Notice = "(unterschiedliche KassenIdentNr oder gemischte BAR und UNBAR Buchungen)";
                            // Summary rows end up with the Notice Rechnung, so after sorting they
                            // sit together, next to any category that has the same name.
                            rli.Notice = "Rechnung";
                            rli.ProductName = "Rechnung, " + documentBill.NumberCycle.ToString();
                            rli.Quantity = 0;
                            rli.Price = 0.00M;
                            // Single rate for the summary row, the first non-zero position rate of
                            // the bill.
                            rli.TaxPercent = GetTaxFromBill(documentBill.DocumentPositions);
                            decimal nettoAmount = 0.00M;
                            decimal taxAmount = 0.00M;
                            decimal bruttoAmount = 0.00M;

                            if (documentBill.CalculateTaxActiv)
                            {
                                // Net is derived at that rate when the bill has tax calculation
                                // on; tax is the booked amount minus net.
                                nettoAmount = ClsGlobal.GetNettoPrice(bb.BookingAmount, rli.TaxPercent);
                                taxAmount = bb.BookingAmount - nettoAmount;
                                bruttoAmount = bb.BookingAmount;
                            }
                            else
                            {
                                nettoAmount = bb.BookingAmount;
                                taxAmount = 0.00M;
                                bruttoAmount = bb.BookingAmount;
                            }

                            rli.NettoAmount = nettoAmount;
                            rli.TaxAmount = taxAmount;
                            rli.BruttoAmount = bruttoAmount;
                            rli.IsCanceled = documentBill.IsCanceled;
                            rli.IsTraining = documentBill.IsTraining;

                            itemFound = false;
                            foreach (CashRegisterReportListItem ritem in ritems)
                            {
                                if (ritem.IsNoticeItemEqual(rli))
                                {
                                    ritem.Quantity = ritem.Quantity + rli.Quantity;
                                    ritem.NettoAmount = ritem.NettoAmount + rli.NettoAmount;
                                    ritem.TaxAmount = ritem.TaxAmount + rli.TaxAmount;
                                    ritem.BruttoAmount = ritem.BruttoAmount + rli.BruttoAmount;
                                    itemFound = true;
                                    break;
                                }
                            }
                            if (!itemFound)
                            {
                                ritems.Add(rli);
                            }

                            // Summary amounts go into the running totals even when the row was
                            // merged.
                            TotalNettoAmount += nettoAmount;
                            TotalTaxAmount += taxAmount;
                            TotalBruttoAmount += bruttoAmount;
                        }
                    }
                }

                dbConnection.Close();
                dbConnection.Dispose();

            }
            catch (Exception ex)
            {
                ritems = null;
                // Error log entry for the category builder, with the full exception text.
                ClsLog.Instance.LOG_ERR("HandleCashRegisterReports::GetItemsForProductCategoryReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }

            // Categories in Notice order, and products ordered by name within each category.
            ritems_2 = ritems.OrderBy(a => a.Notice).ThenBy(a => a.ProductName).ToList<CashRegisterReportListItem>();

            return ritems_2;
        }

        private void AddItem(CashRegisterReportListItem item)
        {

        }
    }
}

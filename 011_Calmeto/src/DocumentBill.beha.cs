/*
 * Reads and writes bill data for a DocumentBill through OleDb. It totals a customer's bills, loads
 * bill lines from T_Rechnungszeilen into the document's positions, deletes single lines, creates a
 * cancel bill and puts canceled quantities back into warehouse stock. Methods that take a
 * connection and transaction leave opening, committing and rolling back to the caller. The methods
 * that take a connection string open and close their own connection. Most methods catch exceptions
 * and log them through ClsLog, reporting trouble only through a bool or a partly filled result.
 * The cancel flow saves the new bill, marks the original, then returns stock, all on the caller's
 * transaction.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;
using Calmeto;

namespace Calmeto
{
    public partial class DocumentBill : DocumentTable
    {
        /// <summary>
        /// Returns the number of bills and the total sales volume
        /// </summary>
        public CustomerBusinessVolumen GetCustomerBusinessVolumeDetails(long customerNr, string connectionString)
        {
            // Built before the try so a result is returned even when the query fails; fields the
            // reader never sets keep the values the constructor gave them.
            CustomerBusinessVolumen customerBusinessVolumen = new CustomerBusinessVolumen(customerNr);

            try
            {
                // Opens a connection of its own from the string; it is closed again at the end of
                // the try block.
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                // Returns one aggregate row: the bill count plus, per bill, correlated subqueries
                // over its lines, summed across all matching bills. Unqualified autoRechnungNr
                // inside each subquery is the line's column, compared to the outer bill's key. Tax
                // counts only lines with bruttoPreis above zero and discount only lines with
                // skontoUsed set, so a bill without such lines contributes NULL, which SUM skips.
                string sql = "SELECT COUNT(*) AS cnt, "
                                 + "SUM((SELECT SUM(nettoPreis) FROM T_Rechnungszeilen WHERE T_Rechnung.autoRechnungNr=autoRechnungNr)) AS nettoAmount, "                     
                                 + "SUM((SELECT SUM(bruttoPreis - nettoPreis) FROM T_Rechnungszeilen WHERE T_Rechnung.autoRechnungNr=autoRechnungNr AND bruttoPreis > 0)) AS taxAmount, "
                                 + "SUM((SELECT SUM(skontoCurrValue) FROM T_Rechnungszeilen WHERE T_Rechnung.autoRechnungNr=autoRechnungNr AND skontoUsed = true)) AS skontoAmount "
                                 + "FROM T_Rechnung "

                                 + "WHERE kundenNr=@kundenNr AND trainingBill=@trainingBill AND storniert=@storniert";

                OleDbCommand cmd = new OleDbCommand(sql, conn);
                // OleDb binds parameters by position, not by name, so these three Adds must stay
                // in the same order as the placeholders in the WHERE clause.
                cmd.Parameters.Add(new OleDbParameter("@kundenNr", customerNr));
                // Training bills and canceled bills are excluded from both the count and the
                // amounts.
                cmd.Parameters.Add(new OleDbParameter("@trainingBill", false));
                cmd.Parameters.Add(new OleDbParameter("@storniert", false));

                OleDbDataReader rdr = cmd.ExecuteReader();

                // COUNT without GROUP BY yields exactly one row, so the loop body runs once.
                while (rdr.Read())
                {
                    // The sums are NULL when the customer has no matching bill; each DBNull check
                    // then leaves the field as it was instead of failing in Parse.
                    if (rdr["cnt"] != System.DBNull.Value)
                        customerBusinessVolumen.CountOfBills = int.Parse(rdr["cnt"].ToString());

                    // Volumen is built as net plus tax minus discount: net 100.00, tax 20.00 and
                    // skonto 2.00 give 118.00. The net sum assigns rather than adds, so it must
                    // come before the two adjustments.
                    if (rdr["nettoAmount"] != System.DBNull.Value)
                        customerBusinessVolumen.Volumen = decimal.Parse(rdr["nettoAmount"].ToString());

                    if (rdr["taxAmount"] != System.DBNull.Value)
                        customerBusinessVolumen.Volumen += decimal.Parse(rdr["taxAmount"].ToString());

                    if (rdr["skontoAmount"] != System.DBNull.Value)
                        customerBusinessVolumen.Volumen -= decimal.Parse(rdr["skontoAmount"].ToString());
                }

                // Reader, command and connection are released in that order on the normal path;
                // the catch path only logs.
                rdr.Close();
                rdr.Dispose();

                cmd.Dispose();

                conn.Close();
                conn.Dispose();
            }
            catch (System.Exception ex)
            {
                // Errors are logged, not rethrown, so callers get whatever count and amount were
                // set before the failure.
                ClsLog.Instance.LOG_ERR("DocumentBill::GetCustomerBusinessVolumeDetails(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return customerBusinessVolumen;
        }

        /// <summary>
        /// Loads the lines of the bill with key billUniqueNr on the caller's open connection and
        /// appends each as a DocumentTableRow through AddPosition. Product-related fields and the
        /// running position number are filled only when fetchAllDataFromDatabase is set. Price,
        /// quantity, unit, discount and tax fields are always read. The connection is neither
        /// opened nor closed here.
        /// </summary>
        private void GetBillPositionsFromDB(long billUniqueNr, OleDbConnection conn)
        {
            try
            {
                // ORDER BY rechnungszeilenNr fixes the order in which positions are appended and
                // numbered.
                string sql = "SELECT * FROM T_Rechnungszeilen WHERE autoRechnungNr = @autoRechnungNr ORDER BY rechnungszeilenNr";

                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", billUniqueNr));
                OleDbDataReader rdr = cmd.ExecuteReader();
                // Running 1-based position: the third line read gets Pos 3 regardless of its
                // rechnungszeilenNr.
                int pos = 1;
                while (rdr.Read())
                {
                    DocumentTableRow row = new DocumentTableRow();
                    // With the flag off, the row keeps its defaults for Pos, product, names and
                    // warehouse data, and no ClsProduct lookup runs for the line.
                    if (fetchAllDataFromDatabase)
                    {
                        row.Pos = pos;
                        // Keeps the line's database key, the same column DbDeletePosition uses in
                        // its DELETE.
                        row.PositionUniqueNr = long.Parse(rdr["rechnungszeilenNr"].ToString());
                        ClsProduct product;
                        long productNr = long.Parse(rdr["artikelNr"].ToString());
                        long warehouseNr = long.Parse(rdr["lagerNr"].ToString());

                        // Loads product data for this warehouse and product; only its tax percent,
                        // purchase price fallback, warehouse flag and warehouse details are used
                        // for the row.
                        product = new ClsProduct(warehouseNr, productNr, conn);

                        row.ProductNr = productNr;
                        row.SupplierProductNr = rdr["producerProductNr"].ToString();
                        row.Name = rdr["bezeichnung"].ToString();
                        row.ProductGroupName = rdr["productGroupName"].ToString();
                        row.ProductCategoryName = rdr["artikelKategorie"].ToString();
                        row.ProductDescription = rdr["beschreibung"].ToString();
                        // TaxPercent comes from the product's current data, while
                        // PositionTaxPercent below comes from the stored line, so the two can
                        // differ.
                        row.TaxPercent = product.TaxPercent;
                        // A stored NULL becomes an empty string through ToString, and
                        // decimal.Parse throws on it, so such lines take the product's current
                        // purchase price.
                        try
                        {
                            row.PurchasePrice = decimal.Parse(rdr["purchasePrice"].ToString());
                        }
                        catch (Exception ecp)
                        {
                            row.PurchasePrice = product.PurchasePrice;
                        }
                        row.UseWarehouse = product.UseWarehouse;
                        // The row gets a new WarehouseManagement built from the product's details
                        // rather than the product's own instance.
                        row.WarehouseManagementDetails = new WarehouseManagement(product.WarehouseManagementDetails);
                    }
                    // These fields are parsed without fallback; a NULL or malformed value throws,
                    // ends the loop and leaves only the rows added so far.
                    row.PositionPrice = decimal.Parse(rdr["einzelpreis"].ToString());
                    row.PositionQuantity = double.Parse(rdr["menge"].ToString());
                    row.Unit = rdr["einheit"].ToString();
                    // The cubic-metre flag is derived from the unit text rather than read from the
                    // line.
                    row.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(row.Unit);
                    row.PositionRebattePercent = double.Parse(rdr["rabattProcent"].ToString());
                    row.PositionTaxPercent = double.Parse(rdr["mwstProcent"].ToString());
                    // CalculateTax is true for a positive tax rate, or for a zero rate when the
                    // stored gross price is positive. For example, mwstProcent 0 with bruttoPreis
                    // 12.50 gives true, mwstProcent 0 with bruttoPreis 0 gives false, and a
                    // negative rate gives false.
                    if (row.PositionTaxPercent > 0)
                    {
                        row.CalculateTax = true;
                    }
                    else
                    {
                        if (decimal.Parse(rdr["bruttoPreis"].ToString()) > 0 && row.PositionTaxPercent == 0)
                            row.CalculateTax = true;
                        else
                            row.CalculateTax = false;
                    }
                    // The row is appended fully populated, and pos advances only after it is
                    // added.
                    AddPosition(row);
                    pos++;
                }
                rdr.Close();
                rdr.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                // The method returns void, so a caller notices a failure only as missing or fewer
                // positions.
                ClsLog.Instance.LOG_ERR("DocumentBill::GetBillPositionsFromDB():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// Does the same loading as the overload above, but the command and each ClsProduct lookup
        /// run inside the caller's transaction. All product fields and Pos are filled without
        /// checking fetchAllDataFromDatabase.
        /// </summary>
        private void GetBillPositionsFromDB(long billUniqueNr, OleDbConnection conn, OleDbTransaction trans)
        {
            try
            {
                string sql = "SELECT * FROM T_Rechnungszeilen WHERE autoRechnungNr = @autoRechnungNr ORDER BY rechnungszeilenNr";

                OleDbCommand cmd = new OleDbCommand(sql, conn);
                // OleDb requires a command on a connection with a pending transaction to carry
                // that transaction; otherwise ExecuteReader throws.
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", billUniqueNr));
                OleDbDataReader rdr = cmd.ExecuteReader();
                int pos = 1;
                while (rdr.Read())
                {
                    DocumentTableRow row = new DocumentTableRow();
                    row.Pos = pos;
                    row.PositionUniqueNr = long.Parse(rdr["rechnungszeilenNr"].ToString());
                    ClsProduct product;
                    long productNr = long.Parse(rdr["artikelNr"].ToString());
                    long warehouseNr = long.Parse(rdr["lagerNr"].ToString());

                    // Passing trans keeps the product lookup inside the caller's transaction.
                    product = new ClsProduct(warehouseNr, productNr, conn, trans);

                    row.ProductNr = productNr;
                    row.SupplierProductNr = rdr["producerProductNr"].ToString();
                    row.Name = rdr["bezeichnung"].ToString();
                    row.ProductGroupName = rdr["productGroupName"].ToString();
                    row.ProductCategoryName = rdr["artikelKategorie"].ToString();
                    row.ProductDescription = rdr["beschreibung"].ToString();
                    row.TaxPercent = product.TaxPercent;
                    try
                    {
                        row.PurchasePrice = decimal.Parse(rdr["purchasePrice"].ToString());
                    }
                    catch (Exception ecp)
                    {
                        row.PurchasePrice = product.PurchasePrice;
                    }
                    row.UseWarehouse = product.UseWarehouse;
                    row.WarehouseManagementDetails = new WarehouseManagement(product.WarehouseManagementDetails);
                    row.PositionPrice = decimal.Parse(rdr["einzelpreis"].ToString());
                    row.PositionQuantity = double.Parse(rdr["menge"].ToString());
                    row.Unit = rdr["einheit"].ToString();
                    row.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(row.Unit);
                    row.PositionRebattePercent = double.Parse(rdr["rabattProcent"].ToString());
                    row.PositionTaxPercent = double.Parse(rdr["mwstProcent"].ToString());
                    // Applies the same tax decision as the overload above: a positive rate, or a
                    // zero rate with a positive gross price.
                    if (row.PositionTaxPercent > 0)
                    {
                        row.CalculateTax = true;
                    }
                    else
                    {
                        if (decimal.Parse(rdr["bruttoPreis"].ToString()) > 0 && row.PositionTaxPercent == 0)
                            row.CalculateTax = true;
                        else
                            row.CalculateTax = false;
                    }
                    AddPosition(row);
                    pos++;
                }
                rdr.Close();
                rdr.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                // Uses the same log text as the other overload, so entries from the two cannot be
                // told apart by message.
                ClsLog.Instance.LOG_ERR("DocumentBill::GetBillPositionsFromDB():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Deletes the document position record at database with the given number
        /// </summary>
        /// <param name="rowUniqueNumber">Unique number of row that schould be deleted at database</param>
        /// <param name="connectionString">Connectionstring to database</param>
        public bool DbDeletePosition(long rowUniqueNumber, string connectionString)
        {
            // Stays false for a missing connection, a non-positive UniqueNr, no deleted row, or an
            // exception.
            bool returnValue = false;

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                // A null connection shows a localized warning box instead of throwing.
                if (conn != null)
                {
                    // Deletion runs only while this bill's UniqueNr is positive; the DELETE itself
                    // is keyed by rowUniqueNumber alone.
                    if (UniqueNr > 0)
                    {
                        string sql = "DELETE FROM T_Rechnungszeilen WHERE rechnungszeilenNr = @rechnungszeilenNr";

                        OleDbCommand cmd = new OleDbCommand(sql, conn);
                        cmd.Parameters.Add(new OleDbParameter("@rechnungszeilenNr", rowUniqueNumber));

                        // True only when at least one row was removed; an unknown number returns
                        // false without logging an error.
                        if (cmd.ExecuteNonQuery() > 0)
                            returnValue = true;
                        cmd.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentBill::DbDeletePosition(long, string):Bill position number must be positiv!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    // This is the only branch that touches the UI, and it blocks until the user
                    // closes the message box.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    returnValue = false;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::DbDeletePosition(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return returnValue;
        }

        /// <summary>
        /// Creates the cancel bill and saves the value to database
        /// </summary>
        public bool DbCancelRksvBill(DocumentBill originalBill, DocumentBill cancelBill, string cancelReason, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Starts false and turns true once the cancel bill is saved. Any later failure sets it
            // back to false while the remaining steps still run.
            bool ret = false;

            try
            {
                // No commit or rollback happens here. Every step uses the caller's transaction and
                // reports failure only through the return value, so the caller decides whether to
                // keep the cancel bill, the marking of the original and the stock changes
                // together.
                if (conn != null)
                {
                    // The cancel bill gets a fresh number cycle, and its start number comes from
                    // GetNextPrimaryKeyNumber on the same transaction. This happens before saving
                    // because the same number is also written into CanceledBillDetails.BillNr.
                    cancelBill.NumberCycle = new ClsNumberCycles(Documents.Rechnung, conn, transaction);
                    cancelBill.NumberCycle.StartNr = GetNextPrimaryKeyNumber(conn, transaction);

                    cancelBill.IsCanceled = true;
                    cancelBill.CanceledBillDetails.BillNr = cancelBill.NumberCycle.StartNr;
                    cancelBill.CanceledBillDetails.CancelDate = DateTime.Now;
                    cancelBill.CanceledBillDetails.CancelReason = cancelReason;
                    // Links the cancel bill back to the original by storing the original's
                    // formatted number as its external order number.
                    cancelBill.ExternalOrderNumber = originalBill.NumberCycle.ToString();
                    // Nothing is written to the original bill or to stock unless this save
                    // succeeds.
                    if (cancelBill.DbSave(conn, transaction) == true)
                    {
                        ret = true;
                        bool useOwnModuleKfz = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);

                        #region SET CANCEL BILL INFORMATION AT ORIGINAL BILL
                        if (ret == true)
                        {
                            // The original records that a cancel bill exists and its formatted
                            // number. UpdateCancelInfoAtOriginalBill then writes this for the row
                            // keyed by originalBill.UniqueNr.
                            originalBill.CanceledBillCreated = true;
                            originalBill.CanceledBillNr = cancelBill.NumberCycle.ToString();
                            if (originalBill.UpdateCancelInfoAtOriginalBill(originalBill.UniqueNr, conn, transaction) == false)
                            {
                                ret = false;
                                ClsLog.Instance.LOG_ERR("DocumentBill::DbCancelRksvBill()::Error: The information of cancel bill could not be updated in the original bill!", ClsGlobal.COMPONENT_BILL);
                            }
                        }
                        #endregion

                        #region LAGER WIEDER ERHÖHEN
                        // Stock is returned only when the warehouse module is active and
                        // LagerAbgleichMitRechnung is set; otherwise the cancel still counts as
                        // successful.
                        if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                        {
                            if (ClsGlobal.cConfig.LagerAbgleichMitRechnung)
                            {
                                // Iterates over the positions of the instance this method is
                                // called on, not over originalBill or cancelBill.
                                foreach (DocumentTableRow row in DocumentPositions)
                                {
                                    // The product is reloaded by the row's warehouse and product
                                    // numbers, so the increase starts from the freshly loaded
                                    // stock level rather than from the row's details.
                                    ClsProduct product = new ClsProduct(row.WarehouseManagementDetails.WarehouseNr, row.ProductNr, conn, transaction);
                                    if (product.UseWarehouse == true)
                                    {
                                        // Adds the billed quantity back: stock 7 and quantity 3
                                        // give 10 before ProcessProductOrder is called. A failure
                                        // marks the result false, but the loop goes on with the
                                        // next position.
                                        product.WarehouseManagementDetails.StockLevel += row.PositionQuantity;
                                        if (product.WarehouseManagementDetails.ProcessProductOrder(conn, transaction, ClsGlobal.cConfig.ConnectionString) == true)
                                        {
                                            ClsLog.Instance.LOG_1("DocumentBill::DbCancelRksvBill():product quantity returned to the warehouse successfully.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        }
                                        else
                                        {
                                            ClsLog.Instance.LOG_ERR("DocumentBill::DbCancelRksvBill(string):Return of product quantity to the warehouse is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            ret = false;
                                        }
                                    }
                                    else
                                    {
                                        // A product without warehouse tracking may be the product
                                        // linked to the big or small service of the car's service
                                        // contract. In that case the contract's own items are
                                        // returned to stock instead.
                                        if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                                        {
                                            // The contract is reloaded for CarData.CarNr on every
                                            // such position and replaces CarData.ServiceContract.
                                            CarData.ServiceContract = new CarServiceContract(CarData.CarNr, conn, transaction);
                                            if (row.ProductNr == CarData.ServiceContract.LinkedProductNrBigService)
                                            {
                                                // The big service returns items whose SmallService
                                                // is false; the small-service branch below returns
                                                // those where it is true.
                                                foreach (CarServiceContractProductListItem item in CarData.ServiceContract.ServiceProductItems)
                                                {
                                                    if (item.SmallService == false)
                                                    {
                                                        if (item.Product.UseWarehouse == true)
                                                        {
                                                            // UpdateStockLevel receives the absolute new level,
                                                            // current stock plus the item's quantity: a stock of
                                                            // 4 and a quantity of 2 pass 6.
                                                            if (item.Product.WarehouseManagementDetails.UpdateStockLevel(item.Product.WarehouseManagementDetails.WarehouseNr, item.Product.ProductNr, item.Product.WarehouseManagementDetails.StockLevel + item.Quantity, conn, transaction))
                                                            {
                                                                ClsLog.Instance.LOG_1("DocumentBill::DbCancelRksvBill():product quantity successfully updated.", ClsGlobal.COMPONENT_BILL);
                                                            }
                                                            else
                                                            {
                                                                ret = false;
                                                                ClsLog.Instance.LOG_ERR("DocumentBill::DbCancelrksvBill():StockLevel update is failed!", ClsGlobal.COMPONENT_BILL);
                                                                // Break stops only the remaining items of this
                                                                // contract; the outer loop continues with the next
                                                                // bill position.
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else if (row.ProductNr == CarData.ServiceContract.LinkedProductNrSmallService)
                                            {
                                                // Mirrors the big-service branch for items flagged
                                                // as small service.
                                                foreach (CarServiceContractProductListItem item in CarData.ServiceContract.ServiceProductItems)
                                                {
                                                    if (item.SmallService == true)
                                                    {
                                                        if (item.Product.UseWarehouse == true)
                                                        {
                                                            if (item.Product.WarehouseManagementDetails.UpdateStockLevel(item.Product.WarehouseManagementDetails.WarehouseNr, item.Product.ProductNr, item.Product.WarehouseManagementDetails.StockLevel + item.Quantity, conn, transaction))
                                                            {
                                                                ClsLog.Instance.LOG_1("DocumentBill::DbCancelrksvBill():product quantity successfully updated.", ClsGlobal.COMPONENT_BILL);
                                                            }
                                                            else
                                                            {
                                                                ret = false;
                                                                ClsLog.Instance.LOG_ERR("DocumentBill::DbCancelrksvBill():StockLevel update is failed!", ClsGlobal.COMPONENT_BILL);
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Only an informational log entry; ret keeps the value set by the
                                // save and update steps.
                                ClsLog.Instance.LOG_1("DocumentBill::DbCancelrksvBill(string):Key 'LagerAbgleichMitRechnung' is not activated!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        #endregion
                    }
                }
                else
                {
                    // A null connection is logged and shown to the user, and ret stays false.
                    ClsLog.Instance.LOG_ERR("DocumentBill::DbCancelRksvBill(long, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::DbCancelRksvBill():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // An exception anywhere reports false, even after a successful save.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Marked Obsolete, so any call raises a compiler warning. It has no try block, so errors
        /// from reading bookings reach the caller.
        /// </summary>
        [Obsolete("DIESE METHODE WIRD NACH DEM RKSV UPDATE NICHT MEHR VERWENDET!")]
        private List<BarPaymentTypeEntry> GetBarPaymentList(long billUniqueNr, ref decimal canceledBarAmount, OleDbConnection conn, OleDbTransaction trans)
        {
            BillBookings billBookings = new BillBookings();
            // Loads the payment entries booked for the bill within the caller's transaction.
            List<BarPaymentTypeEntry> barPayTypeList = billBookings.GetBarPaymentEntries(billUniqueNr, conn, trans);

            #region CHECK IF THE LIST IS INVALID
            // The ref total is reset before summing, so any value the caller passed in is
            // discarded.
            canceledBarAmount = 0;
            // The condition keeps Andere, Bargeld, Karten and Online entries and skips any other
            // type: Bargeld 10.00, Karten 5.00 and Online 2.00 give 17.00.
            foreach (BarPaymentTypeEntry item in barPayTypeList)
            {
                // Ausnahme: Kartenzahlung beachten: Wird der Kartenbetrag nicht miteinberechnet, errechnet sich nachher der falsche Barbetrag
                if (!(item.BarType != BarPaymentType.Andere && item.BarType != BarPaymentType.Bargeld && item.BarType != BarPaymentType.Karten) || item.BarType == BarPaymentType.Online)
                    canceledBarAmount += item.Amount;
            }
            #endregion

            return barPayTypeList;
        }

        /// <summary>
        /// Returns the quantities of the canceled bill to the warehouse stock
        /// </summary>
        /// <param name="canceledBill">DocumentBill object that contains the bill data</param>
        /// <param name="conn">SQL Connection to Database</param>
        /// <param name="transaction">SQL Transaction object</param>
        public bool CancelWarehouseInventory(DocumentBill canceledBill, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Starts true, so with the warehouse module off or LagerAbgleichMitRechnung unset the
            // method reports success without changing stock.
            bool ret = true;
            try
            {
                if(conn != null)
                {
                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                    {
                        if (ClsGlobal.cConfig.LagerAbgleichMitRechnung)
                        {
                            // Unlike DbCancelRksvBill, the positions come from the canceledBill
                            // argument, while the car service contract still comes from this
                            // instance's CarData.
                            foreach (DocumentTableRow row in canceledBill.DocumentPositions)
                            {
                                ClsProduct product = new ClsProduct(row.WarehouseManagementDetails.WarehouseNr, row.ProductNr, conn, transaction);
                                if (product.UseWarehouse == true)
                                {
                                    // Adds the canceled quantity back: stock 7 and quantity 3 give
                                    // 10 before ProcessProductOrder runs. A failing position sets
                                    // ret false, and the loop continues.
                                    product.WarehouseManagementDetails.StockLevel += row.PositionQuantity;
                                    if (product.WarehouseManagementDetails.ProcessProductOrder(conn, transaction, ClsGlobal.cConfig.ConnectionString) == true)
                                    {
                                        ClsLog.Instance.LOG_1("DocumentBill::CancelWarehouseInventory(DocumentBill, OleDbConnection, OleDbTransaction):product quantity returned to the warehouse successfully.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_ERR("DocumentBill::CancelWarehouseInventory(DocumentBill, OleDbConnection, OleDbTransaction):Return of product quantity to the warehouse is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        ret = false;
                                    }
                                }
                                else
                                {
                                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                                    {
                                        // The contract is reloaded for CarData.CarNr on each
                                        // position without warehouse tracking and replaces the one
                                        // held in CarData.
                                        CarData.ServiceContract = new CarServiceContract(CarData.CarNr, conn, transaction);
                                        if (row.ProductNr == CarData.ServiceContract.LinkedProductNrBigService)
                                        {
                                            foreach (CarServiceContractProductListItem item in CarData.ServiceContract.ServiceProductItems)
                                            {
                                                if (item.SmallService == false)
                                                {
                                                    if (item.Product.UseWarehouse == true)
                                                    {
                                                        // Passes the absolute level, current stock plus item
                                                        // quantity, as in DbCancelRksvBill.
                                                        if (item.Product.WarehouseManagementDetails.UpdateStockLevel(item.Product.WarehouseManagementDetails.WarehouseNr, item.Product.ProductNr, item.Product.WarehouseManagementDetails.StockLevel + item.Quantity, conn, transaction))
                                                        {
                                                            ClsLog.Instance.LOG_1("DocumentBill::CancelWarehouseInventory(DocumentBill, OleDbConnection, OleDbTransaction):product quantity successfully updated.", ClsGlobal.COMPONENT_BILL);
                                                        }
                                                        else
                                                        {
                                                            ret = false;
                                                            ClsLog.Instance.LOG_ERR("DocumentBill::CancelWarehouseInventory(DocumentBill, OleDbConnection, OleDbTransaction):StockLevel update is failed!", ClsGlobal.COMPONENT_BILL);
                                                            // Stops only the remaining contract items; later
                                                            // bill positions are still processed.
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (row.ProductNr == CarData.ServiceContract.LinkedProductNrSmallService)
                                        {
                                            // Mirrors the big-service branch for items flagged as
                                            // small service.
                                            foreach (CarServiceContractProductListItem item in CarData.ServiceContract.ServiceProductItems)
                                            {
                                                if (item.SmallService == true)
                                                {
                                                    if (item.Product.UseWarehouse == true)
                                                    {
                                                        if (item.Product.WarehouseManagementDetails.UpdateStockLevel(item.Product.WarehouseManagementDetails.WarehouseNr, item.Product.ProductNr, item.Product.WarehouseManagementDetails.StockLevel + item.Quantity, conn, transaction))
                                                        {
                                                            ClsLog.Instance.LOG_1("DocumentBill::CancelWarehouseInventory(DocumentBill, OleDbConnection, OleDbTransaction):product quantity successfully updated.", ClsGlobal.COMPONENT_BILL);
                                                        }
                                                        else
                                                        {
                                                            ret = false;
                                                            ClsLog.Instance.LOG_ERR("DocumentBill::CancelWarehouseInventory(DocumentBill, OleDbConnection, OleDbTransaction):StockLevel update is failed!", ClsGlobal.COMPONENT_BILL);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }                                            
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_1("DocumentBill::CancelWarehouseInventory(DocumentBill, OleDbConnection, OleDbTransaction):Key 'LagerAbgleichMitRechnung' is not activated!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                }
                else
                {
                    // A null connection is the only non-exception path that returns false without
                    // trying any stock change.
                    ret = false;
                    ClsLog.Instance.LOG_ERR("DocumentBill::CancelWarehouseInventory(DocumentBill, OleDbConnection, OleDbTransaction)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::CancelWarehouseInventory(DocumentBill, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // An exception returns false even if some stock levels were already changed within
                // the transaction.
                ret = false;
            }
            return ret;
        }
    }
}

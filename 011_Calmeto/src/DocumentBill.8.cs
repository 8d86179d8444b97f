/*
 * Deletes bills and queries bill data in a Jet database through OleDb. It removes a bill with its
 * lines and part-bill records, finds the next bill and cash bill numbers, counts bills, and reads
 * and accumulates cash discount (Skonto) values on the T_Rechnung header row. Most operations come
 * in two forms: one opens and closes its own connection from a connection string, the other runs
 * on a caller's connection and transaction and leaves commit and closing to the caller. Failures
 * are logged and reported through sentinel results such as -1, false or an invalid Skonto instead
 * of exceptions. Deletion can also return billed quantities to stock inside the same transaction
 * as the row deletes, so a failed product stock return rolls the whole deletion back.
 */
using System;
using JetOleDb;
using System.Linq;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class DocumentBill : DocumentTable
    {
        /// <summary>
        /// Deletes the bill with the given unique number through DbDelete(string): this bill, or
        /// the stored bill loaded from the database.
        /// </summary>
        public override bool DbDelete(long uniqueNumber, string connectionString)
        {
            // When the requested number is this instance's own, the state already loaded here
            // (positions, bill kind, car data) is used directly, without reloading the bill.
            if (uniqueNumber == UniqueNr)
                return DbDelete(connectionString);
            // Otherwise the bill is loaded from the database into a new instance, and the
            // constructor is told whether the KFZ module is activated.
            DocumentBill document = new DocumentBill(uniqueNumber, connectionString, ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ));
            // The UniqueNr comparison acts as an existence test: the delete runs only when the
            // loaded instance carries the requested number, otherwise false is returned. Because
            // && short-circuits, DbDelete is never called on a mismatch.
            return document.UniqueNr == uniqueNumber && document.DbDelete(connectionString);
        }

        /// <summary>
        /// Deletes this bill inside one transaction: first its lines from T_Rechnungszeilen, then,
        /// for part bills, the T_TeilrechnungDetails and T_Teilrechnungen rows, and last the
        /// T_Rechnung header. Stock may then be given back. The transaction commits only if success
        /// is still true at the end, so a failed product return undoes every delete. Returns false
        /// for a null connection or a UniqueNr of zero or less.
        /// </summary>
        public override bool DbDelete(string connectionString)
        {
            bool success = false;
            try
            {
                // The connection is owned by this method and is closed after the commit or
                // rollback below.
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    // Every command below, including the product and service-contract loads, runs
                    // in this transaction, so they all see the pending deletes and are committed
                    // or rolled back together.
                    OleDbTransaction trans = conn.BeginTransaction();
                    // A number of zero or less stands for a bill with no stored row. Nothing is
                    // deleted, success stays false, and the empty transaction is rolled back.
                    if (UniqueNr > 0)
                    {
                        string strSql = "";

                        strSql = "DELETE FROM T_Rechnungszeilen WHERE autoRechnungNr = @autoRechnungNr";
                        OleDbCommand command = new OleDbCommand(strSql, conn);
                        command.Transaction = trans;
                        // OleDb binds parameters by position, not by name, so each delete command
                        // carries exactly one parameter for its single placeholder.
                        command.Parameters.Add(new OleDbParameter("@autoRechnungNr", UniqueNr));
                        command.ExecuteNonQuery();

                        // Only the three part-bill kinds have rows in the part-bill tables. Every
                        // other kind skips these two deletes.
                        if (kindOfBill == ClsGlobal.KindOfBill.EndPartBill ||
                            kindOfBill == ClsGlobal.KindOfBill.FirstPartBill ||
                            kindOfBill == ClsGlobal.KindOfBill.FurtherPartBills)
                        {
                            // Detail rows are removed before their T_Teilrechnungen parent row.
                            // Both are keyed by this bill's UniqueNr.
                            strSql = "DELETE FROM T_TeilrechnungDetails WHERE uniqueBillNr = @uniqueBillNr";
                            command = new OleDbCommand(strSql, conn);
                            command.Transaction = trans;
                            command.Parameters.Add(new OleDbParameter("@uniqueBillNr", UniqueNr));
                            command.ExecuteNonQuery();

                            strSql = "DELETE FROM T_Teilrechnungen WHERE uniqueBillNr = @uniqueNr";
                            command = new OleDbCommand(strSql, conn);
                            command.Transaction = trans;
                            command.Parameters.Add(new OleDbParameter("@uniqueNr", UniqueNr));
                            command.ExecuteNonQuery();
                        }

                        // The header row goes last, after every table that refers to it by the
                        // bill number.
                        strSql = "DELETE FROM T_Rechnung WHERE autoRechnungNr = @autoBillNr";
                        command = new OleDbCommand(strSql, conn);
                        command.Transaction = trans;
                        command.Parameters.Add(new OleDbParameter("@autoBillNr", UniqueNr));
                        command.ExecuteNonQuery();

                        // From here on, success tracks the stock return. It is set true once all
                        // deletes have run, and only a failed ProcessProductOrder below sets it
                        // back to false.
                        success = true;

                        // Stock is returned only for bills that are neither cancelled nor training
                        // bills. For the others the deletes commit without touching stock.
                        if (IsCanceled == false)
                        {
                            if (IsTraining == false)
                            {
                                //If the key LagerAbgleichMitRechnung is deactivated the products quantity from the bill will not be returned to the ware
                                //house. If the key LagerAbgleichMitRechnung is activated the products quantity from the bill will be returned to the 
                                //warehouse.
                                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement) == true)
                                {
                                    // With the warehouse module on but LagerAbgleichMitRechnung
                                    // off, the deletion still commits and only an error line is
                                    // logged.
                                    if (ClsGlobal.cConfig.LagerAbgleichMitRechnung == true)
                                    {
                                        // Each position is handled on its own. A failure on one
                                        // position does not stop the loop; it only clears success,
                                        // so the transaction is later rolled back.
                                        foreach (DocumentTableRow documentTableRow in DocumentPositions)
                                        {
                                            // Loads the product for the position's warehouse
                                            // number and product number through the open
                                            // transaction.
                                            ClsProduct currentProduct = new ClsProduct(documentTableRow.WarehouseManagementDetails.WarehouseNr, documentTableRow.ProductNr, conn, trans);

                                            #region checkset product without warehouse
                                            if (currentProduct.UseWarehouse == true)
                                            {
                                                // Example: a stock level of 10 and a position
                                                // quantity of 3 give 13, which is then handed to
                                                // ProcessProductOrder with the same connection and
                                                // transaction.
                                                currentProduct.WarehouseManagementDetails.StockLevel += documentTableRow.PositionQuantity;

                                                // A false result here marks the whole delete as
                                                // failed and leads to a rollback.
                                                if (currentProduct.WarehouseManagementDetails.ProcessProductOrder(conn, trans, ClsGlobal.cConfig.ConnectionString) == true)
                                                {
                                                    ClsLog.Instance.LOG_1("DocumentBill::DbDelete(string):product quantity returned to the warehouse successfully.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                }
                                                else
                                                {
                                                    ClsLog.Instance.LOG_ERR("DocumentBill::DbDelete(string):Return of product quantity to the warehouse is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    success = false;
                                                }
                                            }
                                            else
                                            {
                                                // CarServices!
                                                #region delete service-items
                                                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ) == true)
                                                {
                                                    // For a product kept outside the warehouse, the
                                                    // service contract of the bill's car is loaded in
                                                    // the transaction and stored on CarData, replacing
                                                    // any contract held there. Its linked big and small
                                                    // service products are then compared with the
                                                    // position.
                                                    CarData.ServiceContract = new CarServiceContract(CarData.CarNr, conn, trans);

                                                    // A position whose product number equals the
                                                    // big-service product gives back every contract item
                                                    // not flagged SmallService. The small-service
                                                    // product gives back only items flagged
                                                    // SmallService. Positions matching neither product
                                                    // are skipped.
                                                    if (documentTableRow.ProductNr == CarData.ServiceContract.LinkedProductNrBigService) /* big service*/
                                                    {
                                                        foreach (CarServiceContractProductListItem serviceProduct in CarData.ServiceContract.ServiceProductItems)
                                                        {
                                                            if (serviceProduct.SmallService == false)
                                                            {
                                                                if (serviceProduct.Product.UseWarehouse == true)
                                                                {
                                                                    // The new stock is the item's current stock level
                                                                    // plus the contract quantity, e.g. 4 + 2 = 6. The
                                                                    // position's own quantity plays no part here, so
                                                                    // each matching position adds one contract quantity
                                                                    // per item.
                                                                    if (serviceProduct.Product.WarehouseManagementDetails.UpdateStockLevel(
                                                                        serviceProduct.Product.WarehouseManagementDetails.WarehouseNr,
                                                                        serviceProduct.Product.ProductNr,
                                                                        serviceProduct.Product.WarehouseManagementDetails.StockLevel + serviceProduct.Quantity, conn, trans))
                                                                    {
                                                                        ClsLog.Instance.LOG_1("DocumentBill::DbDelete():product quantity successfully updated.", ClsGlobal.COMPONENT_BILL);
                                                                        }
                                                                    else
                                                                    {
                                                                        // Unlike the product branch, a failed service-item
                                                                        // update is only logged and leaves success
                                                                        // unchanged, so the deletion still commits.
                                                                        ClsLog.Instance.LOG_ERR("DocumentBill::DbDelete():StockLevel update is failed!", ClsGlobal.COMPONENT_BILL);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else if (documentTableRow.ProductNr == CarData.ServiceContract.LinkedProductNrSmallService)
                                                    {
                                                        foreach (CarServiceContractProductListItem serviceProduct in CarData.ServiceContract.ServiceProductItems)
                                                        {

                                                            // Mirror of the big-service branch, restricted to
                                                            // contract items flagged SmallService.
                                                            if (serviceProduct.SmallService == true)
                                                            {
                                                                if (serviceProduct.Product.UseWarehouse == true)
                                                                {
                                                                    if (serviceProduct.Product.WarehouseManagementDetails.UpdateStockLevel(
                                                                        serviceProduct.Product.WarehouseManagementDetails.WarehouseNr,
                                                                        serviceProduct.Product.ProductNr,
                                                                       serviceProduct.Product.WarehouseManagementDetails.StockLevel + serviceProduct.Quantity, conn, trans))
                                                                    {
                                                                        ClsLog.Instance.LOG_1("DocumentBill::DbDelete():product quantity successfully updated.", ClsGlobal.COMPONENT_BILL);
                                                                        }
                                                                    else
                                                                    {
                                                                        ClsLog.Instance.LOG_ERR("DocumentBill::DbDelete():StockLevel update is failed!", ClsGlobal.COMPONENT_BILL);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                #endregion
                                            }
                                            #endregion
                                        }
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_ERR("DocumentBill::Delete(string):Key \'LagerAbgleichMitRechnung\' is not activated!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                }
                            }
                            else
                            {
                                // For training bills the deletes still commit and stock levels
                                // stay as they are.
                                ClsLog.Instance.LOG_1("DocumentBill::DbDelete():Training mode is activ. The warehouse quantities will not be changed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        command.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentBill::Delete(string):Bill-Nr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    // This is the single decision point for the transaction: commit when all
                    // deletes and product returns succeeded, roll back otherwise.
                    if (success == true) trans.Commit();
                    else trans.Rollback();

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    // A null connection is reported to the user in a warning dialog, and false is
                    // returned without any database work.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    success = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged here and not rethrown, so callers only see the returned
                // flag.
                ClsLog.Instance.LOG_ERR("DocumentBill::Delete(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// Computes the next bill number as the highest rechnungNr plus one, on a connection it
        /// opens and closes itself. The CLng conversion makes MAX compare numeric values. Returns 1
        /// when ClsUtil.IsNumeric rejects the scalar, and -1 on a null connection or any exception.
        /// </summary>
        public override long DbGetNextPrimaryKeyNumber(string connectionString)
        {
            long result = -1;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            if (conn != null)
            {
                string strSql = "SELECT MAX(Clng(rechnungNr)) FROM T_Rechnung";
                try
                {
                    OleDbCommand command = new OleDbCommand(strSql, conn);
                    // A timeout of zero lets the command wait without limit.
                    command.CommandTimeout = 0;
                    ClsUtil util = new ClsUtil();
                    // Example: a maximum of 1041 yields 1042, and a scalar rejected by IsNumeric
                    // yields 1 as the first number.
                    if (util.IsNumeric(command.ExecuteScalar())) result = Convert.ToInt64(command.ExecuteScalar()) + 1;
                    else result = 1;

                    command.Dispose();
                }
                catch (Exception ex)
                {
                    result = -1;
                    ClsLog.Instance.LOG_ERR("DocumentBill::GetNextPrimaryKeyNumber():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                finally
                {
                    // The finally block closes the connection on both success and failure.
                    conn.Close();
                    conn.Dispose();
                }
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Returns the next primary key number for the table: T_Rechnung, rechnungNr
        /// </summary>
        /// <param name="conn">Instance of OleDbConnection</param>
        /// <param name="trans">Instance of OleDbTransaction</param>
        /// <returns>Returns the next primary key number for the table: T_Rechnung, rechnungNr. If failed the function returns -1</returns>
        public long GetNextPrimaryKeyNumber(OleDbConnection conn, OleDbTransaction trans)
        {
            // Same computation as DbGetNextPrimaryKeyNumber, but on the caller's connection and
            // transaction, so rows inserted earlier in that transaction count toward the maximum.
            // The connection is left open for the caller.
            long result = -1;
            string strSql = "SELECT MAX(Clng(rechnungNr)) FROM T_Rechnung";
            try
            {
                OleDbCommand command = new OleDbCommand(strSql, conn);
                command.Transaction = trans;
                command.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();
                if (util.IsNumeric(command.ExecuteScalar())) result = Convert.ToInt64(command.ExecuteScalar()) + 1;
                else result = 1;

                command.Dispose();
            }
            catch (Exception ex)
            {
                result = -1;
                ClsLog.Instance.LOG_ERR("DocumentBill::GetNextPrimaryKeyNumber():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }

        /// <summary>
        /// Returns the next unique cash bill number. To avoid multiple identical cash bill numbers, 
        /// it is necessary to check whether this cash bill number already exists in the tables 
        /// Rechnung, CreditNote, Monatsbeleg, Jahresbeleg and CashRemovalDeposit.
        /// </summary>
        /// <param name="connectionString">Data Source Name</param>
        /// <returns>Returns the next unique cash bill number. If failed the function returns -1.</returns>
        [Obsolete("METHODE NACH DEM UPDATE 3.0.23.0 ENTFERNEN")]
        public long GetNextUniqueCashBillNr_Old(string connectionString)
        {
            // Takes the largest next cash bill number over five tables so that a new number lies
            // above every one already used. The start value of -1 means that a failed lookup,
            // which also returns -1, is overridden by any successful one.
            long result = -1;

            // Each helper opens its own connection and returns that table's next candidate, or -1
            // on failure. There is no shared transaction, so the five reads are separate queries.
            long tmp1 = GetNextUniqueCashBillNrFromTableRechnung(connectionString);
            long tmp2 = GetNextUniqueCashBillNrFromTableCreditNote(connectionString);
            long tmp3 = GetNextUniqueCashBillNrFromTableMonatsbeleg(connectionString);
            long tmp4 = GetNextUniqueCashBillNrFromTableJahresbeleg(connectionString);
            long tmp5 = GetNextUniqueCashBillNrFromTableCashRemovalDeposit(connectionString);

            //return the next unused cash bill number
            if (tmp1 >= result) result = tmp1;
            // Taking the maximum keeps the result above every table's highest number. Example: 105
            // from T_Rechnung and 98 from T_CreditNote give 105, unless the start number returned
            // by tables without cash numbers is higher. If all five fail, -1 is returned.
            if (tmp2 >= result) result = tmp2;
            if (tmp3 >= result) result = tmp3;
            if (tmp4 >= result) result = tmp4;
            if (tmp5 >= result) result = tmp5;

            return result;
        }

        /// <summary>
        /// Obsolete, as are the other per-table helpers and GetNextUniqueCashBillNr_Old. Each one
        /// reads the highest cash number of one table.
        /// </summary>
        [Obsolete("METHODE NACH DEM UPDATE 3.0.23.0 ENTFERNEN")]
        private long GetNextUniqueCashBillNrFromTableRechnung(string connectionString)
        {
            long result = -1;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            // Only rows with barBill set count, so numbers on non-cash bills do not move the cash
            // sequence.
            string strSql = @"SELECT MAX(Clng(cashBillNr)) FROM T_Rechnung WHERE barBill=true";
            try
            {
                OleDbCommand command = new OleDbCommand(strSql, conn);
                command.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();
                if (util.IsNumeric(command.ExecuteScalar()))
                {
                    result = Convert.ToInt64(command.ExecuteScalar());
                    // A maximum of zero or less means no cash number has been issued in this table
                    // yet, so the configured CashBillStartNr is used. Otherwise the next number is
                    // the maximum plus one, e.g. 57 gives 58.
                    if (result <= 0)
                    {
                        result = ClsGlobal.cConfig.CashBillStartNr;
                    }
                    else
                    {
                        result++;
                    }
                }
                else
                {
                    // A scalar rejected by IsNumeric also falls back to CashBillStartNr.
                    result = ClsGlobal.cConfig.CashBillStartNr;
                }
                command.Dispose();
            }
            catch(Exception ex)
            {
                result = -1;
                ClsLog.Instance.LOG_ERR("DocumentBill::GetNextUniqueCashBillNrFromTableRechnung():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Besides being logged, the failure is shown to the user in a message box with the
                // exception text.
                MessageBox.Show("DocumentBill::GetNextUniqueCashBillNrFromTableRechnung():\n" + ClsGlobal.ExpToString(ex));
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            return result;
        }

        [Obsolete("METHODE NACH DEM UPDATE 3.0.23.0 ENTFERNEN")]
        private long GetNextUniqueCashBillNrFromTableCreditNote(string connectionString)
        {
            long result = -1;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            // Credit notes count only when isBar is set. The fallback and increment rules match
            // the T_Rechnung helper.
            string strSql = @"SELECT MAX(Clng(cashBillNr)) FROM T_CreditNote WHERE isBar=true";
            try
            {
                OleDbCommand command = new OleDbCommand(strSql, conn);
                command.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();
                if (util.IsNumeric(command.ExecuteScalar()))
                {
                    result = Convert.ToInt64(command.ExecuteScalar());
                    if (result <= 0)
                    {
                        result = ClsGlobal.cConfig.CashBillStartNr;
                    }
                    else
                    {
                        result++;
                    }
                }
                else
                {
                    result = ClsGlobal.cConfig.CashBillStartNr;
                }
                command.Dispose();
            }
            catch (Exception ex)
            {
                result = -1;
                ClsLog.Instance.LOG_ERR("DocumentBill::GetNextUniqueCashBillNrFromTableCreditNote():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("DocumentBill::GetNextUniqueCashBillNrFromTableCreditNote():\n" + ClsGlobal.ExpToString(ex));
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            return result;
        }

        [Obsolete("METHODE NACH DEM UPDATE 3.0.23.0 ENTFERNEN")]
        private long GetNextUniqueCashBillNrFromTableMonatsbeleg(string connectionString)
        {
            long result = -1;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            // T_Monatsbeleg keeps the number in barrechnungNr and is not filtered, so every row
            // counts.
            string strSql = @"SELECT MAX(Clng(barrechnungNr)) FROM T_Monatsbeleg";
            try
            {
                OleDbCommand command = new OleDbCommand(strSql, conn);
                command.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();
                if (util.IsNumeric(command.ExecuteScalar()))
                {
                    result = Convert.ToInt64(command.ExecuteScalar());
                    if (result <= 0)
                    {
                        result = ClsGlobal.cConfig.CashBillStartNr;
                    }
                    else
                    {
                        result++;
                    }
                }
                else
                {
                    result = ClsGlobal.cConfig.CashBillStartNr;
                }
                command.Dispose();
            }
            catch (Exception ex)
            {
                result = -1;
                ClsLog.Instance.LOG_ERR("DocumentBill::GetNextUniqueCashBillNrFromTableMonatsbeleg():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("DocumentBill::GetNextUniqueCashBillNrFromTableMonatsbeleg():\n" + ClsGlobal.ExpToString(ex));
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            return result;
        }

        [Obsolete("METHODE NACH DEM UPDATE 3.0.23.0 ENTFERNEN")]
        private long GetNextUniqueCashBillNrFromTableJahresbeleg(string connectionString)
        {
            long result = -1;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            // Same as the monthly helper, but over T_Jahresbeleg.
            string strSql = @"SELECT MAX(Clng(barrechnungNr)) FROM T_Jahresbeleg";
            try
            {
                OleDbCommand command = new OleDbCommand(strSql, conn);
                command.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();
                if (util.IsNumeric(command.ExecuteScalar()))
                {
                    result = Convert.ToInt64(command.ExecuteScalar());
                    if (result <= 0)
                    {
                        result = ClsGlobal.cConfig.CashBillStartNr;
                    }
                    else
                    {
                        result++;
                    }
                }
                else
                {
                    result = ClsGlobal.cConfig.CashBillStartNr;
                }
                command.Dispose();
            }
            catch (Exception ex)
            {
                result = -1;
                ClsLog.Instance.LOG_ERR("DocumentBill::GetNextUniqueCashBillNrFromTableJahresbeleg():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("DocumentBill::GetNextUniqueCashBillNrFromTableJahresbeleg():\n" + ClsGlobal.ExpToString(ex));
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            return result;
        }

        [Obsolete("METHODE NACH DEM UPDATE 3.0.23.0 ENTFERNEN")]
        private long GetNextUniqueCashBillNrFromTableCashRemovalDeposit(string connectionString)
        {
            long result = -1;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            // Every T_CashRemovalDeposit row counts. The fallback and increment rules match the
            // other helpers.
            string strSql = @"SELECT MAX(Clng(cashBillNr)) FROM T_CashRemovalDeposit";
            try
            {
                OleDbCommand command = new OleDbCommand(strSql, conn);
                command.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();
                if (util.IsNumeric(command.ExecuteScalar()))
                {
                    result = Convert.ToInt64(command.ExecuteScalar());
                    if (result <= 0)
                    {
                        result = ClsGlobal.cConfig.CashBillStartNr;
                    }
                    else
                    {
                        result++;
                    }
                }
                else
                {
                    result = ClsGlobal.cConfig.CashBillStartNr;
                }
                command.Dispose();
            }
            catch (Exception ex)
            {
                result = -1;
                ClsLog.Instance.LOG_ERR("DocumentBill::GetNextUniqueCashBillNrFromTableCashRemovalDeposit():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("DocumentBill::GetNextUniqueCashBillNrFromTableCashRemovalDeposit():\n" + ClsGlobal.ExpToString(ex));
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            return result;
        }

        /// <summary>
        /// Liest die Anzahl an Rechnungen für den angegebenen Kunden im angegebenen Zeitraum aus.
        /// Kommt es bei der Parameterübergabe zu einem Fehler wird -1 zurück gegeben.
        /// </summary>
        /// <param name="customerNr">Kundennummer</param>
        /// <param name="start">Start Datum</param>
        /// <param name="end">End Datum</param>
        /// <param name="conn">Datenbankverbindung</param>
        /// <returns>liefer die Anzahl an Rechnungen oder -1 bei Fehler</returns>
        public int GetCountOfBills(long customerNr, DateTime start, DateTime end, OleDbConnection conn)
        {
            // The result stays -1 if the scalar is not numeric or the query fails, so callers must
            // treat a negative count as an error. The caller's connection is used without a
            // transaction and is left open.
            int result = -1;
            // BETWEEN includes both the start and the end date. Cancelled bills and training bills
            // are excluded through the two false parameters.
            string strSql = "SELECT COUNT(*) FROM T_Rechnung WHERE datum BETWEEN @startDate AND @endDate AND kundenNr=@kundenNr AND storniert=@storniert AND trainingBill=@trainingBill";
            try
            {
                OleDbCommand command = new OleDbCommand(strSql, conn);
                // Parameters are added in the order of their placeholders in the SQL because OleDb
                // binds them by position. Reordering either side would bind wrong values, for
                // example dates to the customer number.
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = start;
                command.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = end;
                command.Parameters.Add(param);
                command.Parameters.Add(new OleDbParameter("@kundenNr", customerNr));
                command.Parameters.Add(new OleDbParameter("@storniert", false));
                command.Parameters.Add(new OleDbParameter("@trainingBill", false));
                command.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();
                if (util.IsNumeric(command.ExecuteScalar())) result = Convert.ToInt32(command.ExecuteScalar());
                command.Dispose();
            }
            catch (Exception ex)
            {
                result = -1;
                ClsLog.Instance.LOG_ERR("DocumentBill::GetCountOfBills(long, DateTime, DateTime, OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return result;
        }

        /// <summary>
        /// Gibt die Anzahl der Rechnungen zurück, welche noch nicht Bezahlt sind, noch nicht storniert sind und keine Trainingsrechnungen sind.
        /// Bei einem Fehler wird -1 zurück gegeben.
        /// </summary>
        /// <param name="connectionString">Verbindungszeichenfolge der Datenbank</param>
        /// <returns>Die Anzahl der Rechnungen zurück, welche noch nicht Bezahlt sind, noch nicht storniert sind und keine Trainingsrechnungen sind. Mit -1 bei Fehler</returns>
        public int GetCountOfOpenBills(string connectionString)
        {
            // Returns -1 on a null connection, on an exception, or when IsNumeric rejects the
            // scalar. The connection opened here is always closed in the finally block.
            int result = -1;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            if (conn != null)
            {
                string strSql = "SELECT COUNT(*) FROM T_Rechnung WHERE storniert=@storniert AND bezahlt=@bezahlt AND trainingBill=@trainingBill";
                try
                {
                    OleDbCommand command = new OleDbCommand(strSql, conn);
                    // The three false values bind in the order storniert, bezahlt, trainingBill,
                    // matching the WHERE clause.
                    command.Parameters.Add(new OleDbParameter("@storniert", false));
                    command.Parameters.Add(new OleDbParameter("@bezahlt", false));
                    command.Parameters.Add(new OleDbParameter("@trainingBill", false));
                    command.CommandTimeout = 0;
                    ClsUtil util = new ClsUtil();

                    if (util.IsNumeric(command.ExecuteScalar()))
                    {
                        result = Convert.ToInt32(command.ExecuteScalar());
                    }
                    command.Dispose();
                }
                catch (Exception ex)
                {
                    result = -1;
                    ClsLog.Instance.LOG_ERR("DocumentBill::GetCountOfOpenBills():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                }
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Writes payment and cash discount state to one T_Rechnung row on its own connection. When
        /// isSkontoInUse is true, the stored discount amount is increased by skontoAmount and the
        /// percentage is replaced. When false, only bezahlt and skontoUsed are written and the
        /// stored amount and percentage stay. Returns true only if the UPDATE touched at least one
        /// row.
        /// </summary>
        public bool UpdateSkontoDetails(long autoBillNr, bool isPaid, bool isSkontoInUse, double skontoPercentValue, decimal skontoAmount, string connectionString)
        {
            bool success = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    // Only stored bills, identified by a positive auto number, can be updated.
                    if (autoBillNr > 0)
                    {
                        // Reads the current discount through a separate connection opened by
                        // GetCurrentSkontoAmount. An invalid result, e.g. when no row matches the
                        // number, stops the update.
                        Skonto cur = this.GetCurrentSkontoAmount(autoBillNr, connectionString);
                        if (cur.IsValid)
                        {
                            string strSql = "";

                            if(isSkontoInUse)
                            {
                                strSql = "UPDATE T_Rechnung SET bezahlt=@bezahlt, skontoProcentValue=@skontoProcentValue, skontoCurrValue=@skontoCurrValue, skontoUsed=@skontoUsed WHERE autoRechnungNr = @autoRechnungNr";                                
                            }
                            else
                            {
                                strSql = "UPDATE T_Rechnung SET bezahlt=@bezahlt, skontoUsed=@skontoUsed WHERE autoRechnungNr = @autoRechnungNr";                                
                            }

                            OleDbCommand command = new OleDbCommand(strSql, conn);
                            // Parameters follow the placeholder order of whichever statement was
                            // chosen, as OleDb binds by position: bezahlt first, the two discount
                            // values only when the discount is used, then skontoUsed and the key.
                            command.Parameters.Add(new OleDbParameter("@bezahlt", isPaid));
                            if(isSkontoInUse)
                            {
                                command.Parameters.Add(new OleDbParameter("@skontoProcentValue", skontoPercentValue));
                                OleDbParameter param = new OleDbParameter("@skontoCurrValue", OleDbType.Currency);
                                // Example: a stored 5.00 with skontoUsed set plus a new 2.50
                                // stores 7.50. If skontoUsed was false, the stored amount counts
                                // as 0, so 2.50 is stored.
                                param.Value = skontoAmount + cur.SkontoAmount; //because the discount updates can be position related!
                                command.Parameters.Add(param);
                            }
                            command.Parameters.Add(new OleDbParameter("@skontoUsed", isSkontoInUse));
                            command.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));
                            // Zero affected rows, such as when the row is gone after the read,
                            // leave success false.
                            if (command.ExecuteNonQuery() > 0)
                            {
                                success = true;
                            }
                            command.Dispose();
                            command = null;                            

                            conn.Close();
                            conn.Dispose();
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("DocumentBill::UpdateSkontoDetails(long, bool, double, decimal, string): Invalid current skonto details found for the existing bill!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }                        
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentBill::UpdateSkontoDetails(long, bool, double, decimal, string): For existing bill, the auto bill number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }                    
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    success = false;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::UpdateSkontoDetails(long, bool, double, decimal, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return success;
        }

        /// <summary>
        /// Same update as the connection-string overload, but on the caller's connection and
        /// transaction. The current discount is also read in that transaction, so amounts added
        /// earlier in it count when accumulating. Nothing is committed or closed here, and a null
        /// connection is logged instead of shown in a dialog.
        /// </summary>
        public bool UpdateSkontoDetails(long autoBillNr, bool isPaid, bool isSkontoInUse, double skontoPercentValue, decimal skontoAmount, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool success = false;
            try
            {
                if (conn != null)
                {
                    if (autoBillNr > 0)
                    {
                        Skonto cur = this.GetCurrentSkontoAmount(autoBillNr, conn, transaction);
                        if (cur.IsValid)
                        {
                            string strSql = "";

                            if (isSkontoInUse)
                            {
                                strSql = "UPDATE T_Rechnung SET bezahlt=@bezahlt, skontoProcentValue=@skontoProcentValue, skontoCurrValue=@skontoCurrValue, skontoUsed=@skontoUsed WHERE autoRechnungNr = @autoRechnungNr";
                            }
                            else
                            {
                                strSql = "UPDATE T_Rechnung SET bezahlt=@bezahlt, skontoUsed=@skontoUsed WHERE autoRechnungNr = @autoRechnungNr";
                            }

                            OleDbCommand command = new OleDbCommand(strSql, conn);
                            command.Transaction = transaction;
                            command.Parameters.Add(new OleDbParameter("@bezahlt", isPaid));
                            if (isSkontoInUse)
                            {
                                command.Parameters.Add(new OleDbParameter("@skontoProcentValue", skontoPercentValue));
                                OleDbParameter param = new OleDbParameter("@skontoCurrValue", OleDbType.Currency);
                                // Accumulates onto the value read at the start of this call, so
                                // two calls with 2.50 on a stored 0 leave 5.00.
                                param.Value = skontoAmount + cur.SkontoAmount; //because the discount updates can be position related!
                                command.Parameters.Add(param);
                            }
                            command.Parameters.Add(new OleDbParameter("@skontoUsed", isSkontoInUse));
                            command.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));
                            if (command.ExecuteNonQuery() > 0)
                            {
                                success = true;
                            }
                            command.Dispose();
                            command = null;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("DocumentBill::UpdateSkontoDetails(long, bool, double, decimal, OleDbConnection, OleDbTransaction): Invalid current skonto details found for the existing bill!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentBill::UpdateSkontoDetails(long, bool, double, decimal, OleDbConnection, OleDbTransaction): For existing bill, the auto bill number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentBill::UpdateSkontoDetails(long, bool, double, decimal, OleDbConnection, OleDbTransaction): Database connection is invalid (null). The Action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::UpdateSkontoDetails(long, bool, double, decimal, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return success;
        }

        /// <summary>
        /// Reads the discount percentage, amount and used flag of one bill on its own connection.
        /// Returns a Skonto with IsValid false on a null connection, on an exception, or when no
        /// row matches.
        /// </summary>
        public Skonto GetCurrentSkontoAmount(long uniqueBillNr, string connectionString)
        {
            Skonto result;

            // IsTraining is this instance's flag, not one read from the row for uniqueBillNr.
            // Training bills get zero values marked valid without any database read, so
            // UpdateSkontoDetails goes ahead on them.
            if (IsTraining)
            {
                result = new Skonto(0, 0, true);
            }
            else
            {
                // The default result is invalid and is replaced only when a row is read.
                result = new Skonto(0, 0, false);
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    string strSql = "SELECT skontoProcentValue, skontoCurrValue, skontoUsed FROM T_Rechnung WHERE autoRechnungNr = @autoRechnungNr";
                    try
                    {
                        OleDbCommand command = new OleDbCommand(strSql, conn);
                        // The parameter name lacks the @ sign, but binding is by position, so the
                        // single value still fills the one placeholder.
                        command.Parameters.Add(new OleDbParameter("autoRechnungNr", uniqueBillNr));
                        command.CommandTimeout = 0;
                        OleDbDataReader reader = command.ExecuteReader();
                        bool read = false;
                        // The read flag limits processing to the first returned row.
                        while (reader.Read() && read == false)
                        {
                            read = true;
                            // Values are parsed from their string form with the current culture. A
                            // database null becomes an empty string, which the Parse calls reject,
                            // so the catch returns an invalid result.
                            double skontoPercentValue = double.Parse(reader["skontoProcentValue"].ToString());
                            decimal skontoAmount = decimal.Parse(reader["skontoCurrValue"].ToString());
                            bool skontoUsed = bool.Parse(reader["skontoUsed"].ToString());
                            bool valid = true;

                            // An unused discount reports an amount of zero but keeps the stored
                            // percentage, so UpdateSkontoDetails adds no leftover amount.
                            if (skontoUsed == false) skontoAmount = decimal.Zero; //make correction!

                            result = new Skonto(skontoPercentValue, skontoAmount, valid);
                        }
                        reader.Close();
                        reader.Dispose();

                        command.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    catch (Exception ex)
                    {
                        result = new Skonto(0, 0, false);
                        ClsLog.Instance.LOG_ERR("DocumentBill::GetCurrentSkontoAmount():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    result = new Skonto(0, 0, false);
                }
            }
            return result;
        }

        /// <summary>
        /// Gets the current discount amount and the discount percentage from the selected bill datatable.
        /// The returned values are only valid, if the returned flag IsValid is true. In all other cases you must
        /// ignore the returned values!
        /// </summary>
        /// <param name="uniqueBillNr">Auto key number of the bill</param>
        /// <param name="conn">Establisched datatbase connection parameter</param>
        /// <param name="transaction">Transaction object</param>
        /// <returns>Returns the current discount amount value of the bill. The return value is only valid if Skonto.isValid = true.</returns>
        public Skonto GetCurrentSkontoAmount(long uniqueBillNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Same read as the connection-string overload, but on the caller's connection and
            // transaction. Only the reader and the command are disposed, and the connection stays
            // open. A null connection is logged and yields an invalid result.
            Skonto result;

            if (IsTraining)
            {
                result = new Skonto(0, 0, true);
            }
            else
            {
                result = new Skonto(0, 0, false);
                if (conn != null)
                {
                    string strSql = "SELECT skontoProcentValue, skontoCurrValue, skontoUsed FROM T_Rechnung WHERE autoRechnungNr = @autoRechnungNr";
                    try
                    {
                        OleDbCommand command = new OleDbCommand(strSql, conn);
                        command.Transaction = transaction;
                        command.Parameters.Add(new OleDbParameter("autoRechnungNr", uniqueBillNr));
                        command.CommandTimeout = 0;
                        OleDbDataReader reader = command.ExecuteReader();
                        bool read = false;
                        // As in the other overload, only the first returned row is used.
                        while (reader.Read() && read == false)
                        {
                            read = true;
                            double skontoPercentValue = double.Parse(reader["skontoProcentValue"].ToString());
                            decimal skontoAmount = decimal.Parse(reader["skontoCurrValue"].ToString());
                            bool skontoUsed = bool.Parse(reader["skontoUsed"].ToString());
                            bool valid = true;

                            // Same correction: the amount is zero whenever the discount is not
                            // marked as used.
                            if (skontoUsed == false) skontoAmount = decimal.Zero; //make correction!

                            result = new Skonto(skontoPercentValue, skontoAmount, valid);
                        }
                        reader.Close();
                        reader.Dispose();
                        command.Dispose();
                    }
                    catch (Exception ex)
                    {
                        // Any parse or query failure discards a partly built result and returns
                        // invalid zeros.
                        result = new Skonto(0, 0, false);

                        ClsLog.Instance.LOG_ERR("DocumentBill::GetCurrentSkontoAmount(long, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentBill::GetCurrentSkontoAmount(long, OleDbConnection, OleDbTransaction)::Database connection is invalid. The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            return result;
        }
    }
}

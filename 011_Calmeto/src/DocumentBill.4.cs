/*
 * Cancels a bill by saving a new cancellation bill in one database transaction, and checks or
 * flags bills in T_Rechnung. DbCancelBill numbers and saves the cancellation bill, copies the
 * original bill's bookings, updates the cash counter, DEP and Tagesbeleg for cash bills, marks the
 * original bill and returns stock, then commits only if every step kept its result true. The query
 * methods tell whether a bill is canceled, has tax calculation set or has no payments, and the
 * kopie flag can be set. Overloads taking a connection string open and close their own connection;
 * those taking a connection and transaction leave it open.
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
        #region "Public Methods"

        /// <summary>
        /// This special method cancels the current document bill and changes status and identification of original Bill. DEP EE will also be generated.
        /// </summary>
        /// <param name="cancelReason">Cancellation reason</param>
        /// <param name="connectionString">Current SQL connection string</param>
        /// <returns></returns>
        public bool DbCancelBill(DocumentBill originalBill, DocumentBill cancelBill, string cancelReason, string connectionString)
        {
            // Starts false, so a null connection, a failed DbSave or an exception all report
            // failure; once the save succeeds it turns true, and later steps mostly only turn it
            // false again.
            bool functionReturnValue = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    // The reads and writes below pass this transaction, so the cancellation bill,
                    // its bookings, counter changes and stock changes are committed or rolled back
                    // together at the end.
                    OleDbTransaction transaction = conn.BeginTransaction();

                    // A fresh number cycle for Documents.Rechnung is created inside the
                    // transaction, and its StartNr is then replaced by the next primary key
                    // number.
                    cancelBill.NumberCycle = new ClsNumberCycles(Documents.Rechnung, conn, transaction);
                    cancelBill.NumberCycle.StartNr = GetNextPrimaryKeyNumber(conn, transaction);
                    cancelBill.IsCanceled = true;
                    // The same number is kept in CanceledBillDetails, together with today's date
                    // and the given reason.
                    cancelBill.CanceledBillDetails.BillNr = cancelBill.NumberCycle.StartNr;
                    cancelBill.CanceledBillDetails.CancelDate = DateTime.Today;
                    cancelBill.CanceledBillDetails.CancelReason = cancelReason;
                    // The original bill's number cycle text is stored on the cancellation bill;
                    // the original bill later receives the cancellation bill's number in return.
                    cancelBill.ExternalOrderNumber = originalBill.NumberCycle.ToString();

                    //get the amount of all cash bills and GGS
                    GtSpeicherstand speicherstand = new GtSpeicherstand();
                    // These stay empty and zero unless the bill is a cash bill; only the cash-bill
                    // steps further down read them.
                    List<BarPaymentTypeEntry> barPaymentList = new List<BarPaymentTypeEntry>();
                    decimal speicherstandExtension = 0m;
                    // For a cash bill the counter is loaded first so that its next cash bill
                    // number can be reserved for the cancellation bill before it is saved.
                    if (cancelBill.IsBar)
                    {
                        speicherstand.Load(ClsGlobal.cConfig.CashRegisterUniqueNr, conn, transaction);
                        //Tagesbeleg einfügen
                        cancelBill.CashBillNr = speicherstand.NextCashBillNr;
                        // Collects the original bill's cash payment entries and returns an amount
                        // through the ref parameter into speicherstandExtension, which later feeds
                        // both SumAllCashBills and the counter update.
                        barPaymentList = GetBarPaymentList(originalBill.UniqueNr, ref speicherstandExtension, conn, transaction);
                        // The running total on the cancellation bill is the loaded counter minus
                        // that amount, e.g. a counter of 1000.00 and an amount of 150.00 give
                        // SumAllCashBills 850.00.
                        cancelBill.SumAllCashBills = speicherstand.Speicherstand - speicherstandExtension;
                    }

                    //INSERT
                    if (cancelBill.DbSave(conn, transaction))
                    {
                        // From here the result is true and the steps below can turn it false; if
                        // DbSave fails this whole block is skipped and the transaction is rolled
                        // back.
                        functionReturnValue = true;

                        //insert fiscal data
                        bool kfzDataActivated = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);

                        BillBookings billBookings = new BillBookings();
                        // Loads each booking of the original bill so it can be copied onto the
                        // cancellation bill with the same bar type, amount, notice and payment
                        // type.
                        List<BillBookings> listBillBookings = billBookings.GetAllBookings(originalBill.UniqueNr, conn, transaction);
                        BillBookings newBookings = null;

                        foreach (BillBookings bill in listBillBookings)
                        {
                            newBookings = new BillBookings();

                            newBookings.AutoBillNr = cancelBill.UniqueNr;
                            newBookings.BarType = bill.BarType;
                            newBookings.BookingAmount = bill.BookingAmount;
                            // Date and register number come from the current time and
                            // configuration, not from the copied booking.
                            newBookings.DateOfBooking = DateTime.Now;
                            newBookings.KassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                            newBookings.Notice = bill.Notice;
                            newBookings.PaymentType = bill.PaymentType;
                            // A failed save logs, warns the user and stops copying the remaining
                            // bookings; the result flag is left as it is, so the following steps
                            // still run.
                            if (!newBookings.Save(conn, transaction))
                            {
                                ClsLog.Instance.LOG_ERR("DocumentBill::DbCancelBill()::Error: The bookings of canceled bill could not be inserted! Canceled bill: " + cancelBill.NumberCycle.ToString(), ClsGlobal.COMPONENT_BILL);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllBills_msgCancelBillFailedBookingsNotInserted"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                            }
                        }

                        // Cash bill number, counter, DEP entry and Tagesbeleg are handled only for
                        // cash bills; other bills go straight to updating the original bill.
                        if (cancelBill.IsBar)
                        {
                            // The cash bill number reserved at the start is saved back first; if
                            // this fails none of the counter, DEP or Tagesbeleg steps run.
                            if (speicherstand.SaveCashBillNr(cancelBill.CashBillNr, conn, transaction))
                            {
                                //update the total sum of cash bills without training bills
                                if (!cancelBill.IsTraining)
                                {
                                    // Training bills leave the counter untouched; for other bills
                                    // the counter is updated with speicherstandExtension, the same
                                    // amount subtracted into SumAllCashBills above.
                                    if (!speicherstand.SaveSpeicherStand(speicherstandExtension, false, conn, transaction))
                                    {
                                        functionReturnValue = false;
                                        ClsLog.Instance.LOG_ERR("DocumentBill::DbCancelBill()::Error: The sum of all cash bills could not be updated!", ClsGlobal.COMPONENT_BILL);
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgUpdateOfCashCounterFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }

                                // Runs the DEP and Tagesbeleg steps only while no earlier cash
                                // step has failed.
                                if (functionReturnValue)
                                {
                                    //Insert cancel bill DEP
                                    WriteDep depWriter = new WriteDep();
                                    // The DEP entry receives the cancellation bill and the cancel
                                    // reason; on failure the error text from depWriter is logged,
                                    // shown to the user and the result turns false.
                                    if (depWriter.StornoBillToDep(cancelBill, cancelReason, conn, transaction))
                                    {
                                        //insert into Tagesbeleg
                                        Tagesbeleg tagesBeleg = new Tagesbeleg();
                                        // Passed to the Tagesbeleg call to mark the entry as a
                                        // canceled document; it is true on every path here.
                                        bool canceledDocument = true;

                                        // Exist runs with the configured connection string, then
                                        // decides between updating the register's existing
                                        // Tagesbeleg and inserting a new one; both calls get the
                                        // same payment list and running total.
                                        if (tagesBeleg.Exist(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.ConnectionString))
                                        {
                                            // This result sets the flag in both directions, so the
                                            // Tagesbeleg outcome decides whether the original bill
                                            // is marked and whether the transaction commits.
                                            if (tagesBeleg.UpdateStorno(cancelBill, ClsGlobal.cConfig.CashRegisterUniqueNr, canceledDocument, cancelBill.IsTraining, barPaymentList, cancelBill.SumAllCashBills, conn, transaction))
                                                functionReturnValue = true;
                                            else
                                                functionReturnValue = false;
                                        }
                                        else
                                        {
                                            if (tagesBeleg.InsertStorno(cancelBill, ClsGlobal.cConfig.CashRegisterUniqueNr, canceledDocument, cancelBill.IsTraining, barPaymentList, cancelBill.SumAllCashBills, conn, transaction))
                                                functionReturnValue = true;
                                            else
                                                functionReturnValue = false;
                                        }
                                    }
                                    else
                                    {
                                        // A DEP failure also skips the Tagesbeleg step, so neither
                                        // is written.
                                        functionReturnValue = false;
                                        ClsLog.Instance.LOG_ERR("DocumentBill::DbCancelBill::Save canceled bill to DEP is failed! Error message: " + depWriter.ErrorMessage, ClsGlobal.COMPONENT_BILL);
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgSaveDepEntryFailed") + "\n" + depWriter.ErrorMessage, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                            }
                            else
                            {
                                // Only logged, with no message to the user; the false result makes
                                // the final step roll back.
                                functionReturnValue = false;
                                ClsLog.Instance.LOG_ERR("DocumentBill::DbCancelBill()::Error: new cash bill number could not be updated!", ClsGlobal.COMPONENT_BILL);
                            }
                        }

                        // The in-memory original bill is changed only when every step so far
                        // succeeded.
                        if (functionReturnValue)
                        {
                            //update cancel information in original bill                            
                            originalBill.CanceledBillCreated = true;
                            // The cancellation bill's number is written into the original bill,
                            // mirroring ExternalOrderNumber on the cancellation bill.
                            originalBill.CanceledBillNr = cancelBill.NumberCycle.ToString();
                            // The update runs inside the same transaction, so it is undone if a
                            // later stock step fails.
                            if (!originalBill.UpdateCancelInfoAtOriginalBill(originalBill.UniqueNr, conn, transaction))
                            {
                                functionReturnValue = false;
                                ClsLog.Instance.LOG_ERR("DocumentBill::DbCancelBill()::Error: The information of cancel bill could not be updated in the original bill!", ClsGlobal.COMPONENT_BILL);
                            }
                        }

                        //update quantLevels in warehouse
                        if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                        {
                            // Stock is returned only when both the warehouse module and the
                            // LagerAbgleichMitRechnung setting are on; this step runs even after
                            // an earlier failure, and a failure here also turns the result false.
                            if (ClsGlobal.cConfig.LagerAbgleichMitRechnung)
                            {
                                // The positions iterated belong to the DocumentBill instance this
                                // method is called on, so its DocumentPositions must be loaded for
                                // stock to be returned.
                                foreach (DocumentTableRow item in this.DocumentPositions)
                                {
                                    // Each product is loaded inside the transaction by the
                                    // position's warehouse number and product number.
                                    ClsProduct prod = new ClsProduct(item.WarehouseManagementDetails.WarehouseNr, item.ProductNr, conn, transaction);
                                    if (prod.UseWarehouse)
                                    {
                                        // The position quantity is added back, e.g. a stock level
                                        // of 5 with a position quantity of 2 becomes 7 before
                                        // ProcessProductOrder is called.
                                        prod.WarehouseManagementDetails.StockLevel += item.PositionQuantity;
                                        if (prod.WarehouseManagementDetails.ProcessProductOrder(conn, transaction, ClsGlobal.cConfig.ConnectionString))
                                        {
                                            ClsLog.Instance.LOG_1("DocumentBill::DbCancelBill(string):product quantity returned to the warehouse successfully.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        }
                                        else
                                        {
                                            ClsLog.Instance.LOG_ERR("DocumentBill::DbCancelBill(string):Return of product quantity to the warehouse is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            functionReturnValue = false;
                                        }
                                    }
                                    else
                                    {
                                        // Positions whose product does not use the warehouse are
                                        // checked against the car's service contract when the KFZ
                                        // module is active; the contract is reloaded for
                                        // CarData.CarNr on each such position.
                                        if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                                        {
                                            CarData.ServiceContract = new CarServiceContract(CarData.CarNr, conn, transaction);
                                            // A position matching the contract's big-service
                                            // product restocks every contract item not marked
                                            // SmallService; one matching the small-service product
                                            // restocks the items marked SmallService; other
                                            // positions are left alone.
                                            if (item.ProductNr == CarData.ServiceContract.LinkedProductNrBigService)
                                            {
                                                foreach (CarServiceContractProductListItem item1 in CarData.ServiceContract.ServiceProductItems)
                                                {
                                                    if (!item1.SmallService)
                                                    {
                                                        if (item1.Product.UseWarehouse)
                                                        {
                                                            // The new level is the item product's current
                                                            // StockLevel plus the contract quantity, e.g. 10
                                                            // plus 3 writes 13; only items whose product uses
                                                            // the warehouse are touched.
                                                            if (item1.Product.WarehouseManagementDetails.UpdateStockLevel(item1.Product.WarehouseManagementDetails.WarehouseNr, item1.Product.ProductNr, (item1.Product.WarehouseManagementDetails.StockLevel + item1.Quantity), conn, transaction))
                                                            {
                                                                ClsLog.Instance.LOG_1("DocumentBill::DbCancelBill():product quantity successfully updated.", ClsGlobal.COMPONENT_BILL);
                                                            }
                                                            else
                                                            {
                                                                functionReturnValue = false;
                                                                ClsLog.Instance.LOG_ERR("DocumentBill::DbCancelBill():StockLevel update is failed!", ClsGlobal.COMPONENT_BILL);
                                                                // Stops restocking the rest of this contract's
                                                                // items; the outer loop still continues with the
                                                                // next position.
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else if (item.ProductNr == CarData.ServiceContract.LinkedProductNrSmallService)
                                            {
                                                foreach (CarServiceContractProductListItem item1 in CarData.ServiceContract.ServiceProductItems)
                                                {
                                                    if (item1.SmallService)
                                                    {
                                                        if (item1.Product.UseWarehouse)
                                                        {
                                                            if (item1.Product.WarehouseManagementDetails.UpdateStockLevel(item1.Product.WarehouseManagementDetails.WarehouseNr, item1.Product.ProductNr, (item1.Product.WarehouseManagementDetails.StockLevel + item1.Quantity), conn, transaction))
                                                            {
                                                                ClsLog.Instance.LOG_1("DocumentBill::DbCancelBill():product quantity successfully updated.", ClsGlobal.COMPONENT_BILL);
                                                            }
                                                            else
                                                            {
                                                                functionReturnValue = false;
                                                                ClsLog.Instance.LOG_ERR("DocumentBill::DbCancelBill():StockLevel update is failed!", ClsGlobal.COMPONENT_BILL);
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
                                // With the setting off, stock is left unchanged and the result is
                                // not affected.
                                ClsLog.Instance.LOG_1("DocumentBill::DbCancelBill(string):Key 'LagerAbgleichMitRechnung' is not activated!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                    }

                    // The single commit or rollback point: the transaction is committed only if
                    // the flag is still true after all steps, so any failed step undoes every
                    // write made through it.
                    if (functionReturnValue)
                        transaction.Commit();
                    else
                        transaction.Rollback();

                    // The connection is closed only on this path; the null-connection branch has
                    // nothing to close.
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    // A null connection skips all work; nothing was started, so there is no
                    // transaction to roll back.
                    ClsLog.Instance.LOG_ERR("DocumentBill::DbCancelBill(long, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    functionReturnValue = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown by the steps above ends here and makes the method return
                // false.
                ClsLog.Instance.LOG_ERR("DocumentBill::DbCancelBill():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                functionReturnValue = false;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Search for cancel bill for original bill and return true when a cancel bill exist (original bill must have flag "true" in parameter 'storniert')
        /// </summary>
        /// <param name="billNr">Document bill number.</param>
        /// <param name="connectionString">SQL connection string</param>
        /// <returns>true or false</returns>
        public bool DbIsBillCanceled(long billNr, string connectionString)
        {
            // Returns true if at least one T_Rechnung row has this rechnungNr with storniert set;
            // no matching row, a non-positive number or an exception all give false.
            bool functionReturnValue = false;

            try
            {
                if (billNr > 0)
                {
                    // The number is matched against rechnungNr, not the autoRechnungNr key used by
                    // the other queries in this class.
                    string sql = "SELECT * FROM T_Rechnung WHERE rechnungNr = @rechnungNr AND storniert=@storniert";
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    OleDbCommand com = new OleDbCommand(sql, conn);
                    com.Parameters.Add(new OleDbParameter("@rechnungNr", billNr));
                    com.Parameters.Add(new OleDbParameter("@storniert", true));
                    OleDbDataReader reader = com.ExecuteReader();

                    // The loop only records that a row exists; row contents are not read, and
                    // several matching rows still give true.
                    while (reader.Read())
                    {
                        functionReturnValue = true;
                    }

                    reader.Close();
                    reader.Dispose();
                    com.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentBill::DbIsBillCanceled(long, string): Document bill number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::DbIsBillCanceled(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Search for cancel bill for original bill and return true when a cancel bill exist (original bill must have flag "true" in parameter 'storniert')
        /// </summary>
        /// <param name="billNr">Document bill number.</param>
        /// <param name="conn">SQL connection</param>
        /// <param name="transaction">SQL transaction</param>
        /// <returns>true or false</returns>
        public bool DbIsBillCanceled(long billNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Unlike the connection-string overload, this one returns true on every error path,
            // whether a null connection, a non-positive number or an exception, so a failed check
            // reads the same as a canceled bill.
            bool functionReturnValue = false;
            try
            {
                if (billNr > 0)
                {
                    if (conn != null)
                    {
                        string sql = "SELECT * FROM T_Rechnung WHERE rechnungNr = @rechnungNr AND storniert=@storniert";
                        OleDbCommand com = new OleDbCommand(sql, conn);
                        // The command is enlisted in the caller's transaction, and the connection
                        // is left open for the caller.
                        com.Transaction = transaction;
                        com.Parameters.Add(new OleDbParameter("@rechnungNr", billNr));
                        com.Parameters.Add(new OleDbParameter("@storniert", true));
                        OleDbDataReader reader = com.ExecuteReader();
                        while (reader.Read())
                            functionReturnValue = true;
                        reader.Close();
                        reader.Dispose();
                        com.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentBill::DbIsBillCanceled(long, string): Connection string is invalid (null)!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        functionReturnValue = true;
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentBill::DbIsBillCanceled(long, string): Document bill number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    functionReturnValue = true;
                }
            }
            catch (Exception ex)
            {
                functionReturnValue = true;
                ClsLog.Instance.LOG_ERR("DocumentBill::DbIsBillCanceled(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return functionReturnValue;
        }
        /// <summary>
        /// Returns the number cycle's StartNr as text; for a cancellation bill created by
        /// DbCancelBill this is the primary key number assigned there.
        /// </summary>
        public override string ToString()
        {
            return this.NumberCycle.StartNr.ToString();
        }

        /// <summary>
        /// Loads the bill with this autoRechnungNr only if its mwStVerrechnen column is true and
        /// returns CalculateTaxActiv of the loaded bill; no matching row gives false, and there is
        /// no try/catch, so database errors reach the caller.
        /// </summary>
        public bool IsCalculateTaxActivated(long uniqueNr, string connectionString)
        {
            bool functionReturnValue = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            string SQL = "SELECT * FROM T_Rechnung WHERE autoRechnungNr=@autoRechnungNr AND mwStVerrechnen=@mwStVerrechnen";
            OleDbCommand com = new OleDbCommand(SQL, conn);
            com.Parameters.Add(new OleDbParameter("@autoRechnungNr", uniqueNr));
            com.Parameters.Add(new OleDbParameter("@mwStVerrechnen", true));
            OleDbDataReader reader = com.ExecuteReader();

            // If several rows matched, the last one read decides the result.
            while (reader.Read())
            {
                // Each row is loaded into a full DocumentBill using the open connection.
                DocumentBill doc = new DocumentBill(reader, conn);
                functionReturnValue = doc.CalculateTaxActiv;
            }
            reader.Close();
            reader.Dispose();
            com.Dispose();
            conn.Close();
            conn.Dispose();
            return functionReturnValue;
        }

        /// <summary>
        /// Returns true when the bookings for this bill sum to zero or less, meaning nothing
        /// positive has been paid; a non-positive UniqueNr or an exception gives false.
        /// </summary>
        public bool IsBillCompletelyOpen(string connectionString)
        {
            bool functionReturnValue = false;

            try
            {
                if (this.UniqueNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    // SUM over no rows yields a database null, which is not numeric and counts as
                    // 0, so a bill without bookings is reported as completely open.
                    string sql = "SELECT SUM(betrag) AS paidAmount FROM T_Rechnungsbuchungen WHERE autoRechnungNr = @autoRechnungNr";
                    OleDbCommand com = new OleDbCommand(sql, conn);
                    com.Parameters.Add(new OleDbParameter("@autoRechnungNr", this.UniqueNr));
                    decimal amountPaid = 0;
                    ClsUtil util = new ClsUtil();

                    // Errors in the scalar query alone are absorbed as an amount of 0, which
                    // reports the bill as open instead of reaching the outer catch.
                    try
                    {
                        object obj = com.ExecuteScalar();

                        if (util.IsNumeric(obj))
                            amountPaid = Decimal.Parse(obj.ToString());
                        else
                            amountPaid = 0m;
                    }
                    catch
                    {
                        amountPaid = 0m;
                    }

                    // Only a positive sum counts as paid, e.g. 20.00 gives false while 0 or a
                    // negative sum such as -5.00 gives true.
                    if (amountPaid > 0)
                        functionReturnValue = false;
                    else
                        functionReturnValue = true;

                    com.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    functionReturnValue = false;
                    ClsLog.Instance.LOG_ERR("DocumentBill::IsBillCompletelyOpen()::Error: the unique number must be positive.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::IsBillCompletelyOpen():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                functionReturnValue = false;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Delegates to PartBillDetails.Exist on the given connection without a transaction; any
        /// exception is logged and read as false.
        /// </summary>
        public bool IsPartBillCompany(OleDbConnection conn)
        {
            bool functionReturnValue = false;

            try
            {
                functionReturnValue = this.PartBillDetails.Exist(conn);
            }
            catch (Exception ex)
            {
                functionReturnValue = false;
                ClsLog.Instance.LOG_ERR("DocumentBill::IsPartBillCompany(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Set this document as a BILL COPY
        /// </summary>
        /// <param name="connectionString">SQL connection string</param>
        public void SetBillCopyFlag(string connectionString)
        {
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    // A non-positive UniqueNr leaves both the database and the in-memory flag
                    // untouched and is only logged.
                    if (this.UniqueNr > 0)
                    {
                        string SQL = "UPDATE T_Rechnung SET kopie=@kopie WHERE autoRechnungNr = @autoRechnungNr";
                        OleDbCommand com = new OleDbCommand(SQL, conn);
                        com.Parameters.Add(new OleDbParameter("@kopie", true));
                        com.Parameters.Add(new OleDbParameter("@autoRechnungNr", this.UniqueNr));
                        com.ExecuteNonQuery();
                        com.Dispose();
                        // The in-memory flag follows the UPDATE as long as it did not throw; the
                        // affected row count is not checked, so it is set even if no row matched.
                        this.IsCopyOfDocument = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentBill::SetBillCopyFlag(string):the unique number must be positive.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    // The connection is closed on both the positive and the non-positive UniqueNr
                    // paths.
                    conn.Close();
                    conn.Dispose();
                }
                else
                { 
                    // A null connection is only shown to the user, with no log entry.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::SetBillCopyFlag(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Set this document as a BILL COPY
        /// </summary>
        /// <param name="conn">SQL Connection</param>
        public void SetBillCopyFlag(OleDbConnection conn, OleDbTransaction trans)
        {
            // Same update as the connection-string overload but run on the caller's connection and
            // transaction, so the kopie flag stays only if the caller commits; the connection
            // stays open.
            try
            {
                if (conn != null)
                {
                    if (this.UniqueNr > 0)
                    {
                        string SQL = "UPDATE T_Rechnung SET kopie=@kopie WHERE autoRechnungNr = @autoRechnungNr";
                        OleDbCommand com = new OleDbCommand(SQL, conn);
                        com.Transaction = trans;
                        com.Parameters.Add(new OleDbParameter("@kopie", true));
                        com.Parameters.Add(new OleDbParameter("@autoRechnungNr", this.UniqueNr));
                        com.ExecuteNonQuery();
                        com.Dispose();
                        this.IsCopyOfDocument = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentBill::SetBillCopyFlag(OleDbConnection, OleDbTransaction):the unique number must be positive.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // A null connection is both logged and shown to the user here, and
                    // IsCopyOfDocument stays unchanged.
                    ClsLog.Instance.LOG_ERR("DocumentBill::SetBillCopyFlag(OleDbConnection, OleDbTransaction)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::SetBillCopyFlag(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        #endregion
    }
}

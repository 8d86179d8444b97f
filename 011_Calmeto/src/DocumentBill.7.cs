/*
 * Saves a bill's positions to T_Rechnungszeilen inside the caller's connection and transaction.
 * When warehouse management is active and LagerAbgleichMitRechnung is set, it also corrects stock
 * levels to match. UpdateRows asks DbExistPosition whether to UPDATE or INSERT each row. For an
 * inserted row it reads back the generated key; for an updated row it compares against a copy of
 * the bill loaded from the database before any write, and it calls UpdateWarehouseOfRow when a
 * position moves to another warehouse. The DbExist and Exist overloads test whether a bill exists,
 * by internal key or by bill number, either on a fresh connection or within a supplied
 * transaction. Each method catches and logs exceptions itself and returns its current result
 * instead of throwing.
 */
namespace Calmeto
{
    using System;
    using System.Collections.Generic;
    using JetOleDb;
    using System.Windows.Forms;
    using System.Xml.Schema;

    public partial class DocumentBill : DocumentTable
    {
        /// <summary>
        /// Writes every given position of bill autoBillNr and returns true unless a stock update
        /// failed or an exception escaped. flag doubles as the loop guard: once it turns false,
        /// each remaining row is skipped, neither written nor booked against stock. The caller owns
        /// conn and transaction. This method never commits, rolls back or closes them, so after a
        /// false result the caller decides whether to undo the rows already written.
        /// </summary>
        private bool UpdateRows(long autoBillNr, List<DocumentTableRow> rows, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool flag = true;
            try
            {
                string cmdText = "";
                // Both statements list the same seventeen columns in the same order, and the
                // parameters below are added in exactly that order. @rechnungszeilenNr is added
                // last so that it lines up with the WHERE clause of the UPDATE text.
                string str2 = "INSERT INTO T_Rechnungszeilen (autoRechnungNr, artikelNr, producerProductNr, bezeichnung, artikelKategorie, beschreibung, einzelpreis, menge, einheit, nettoPreis, rabattProcent, rabattValue, mwstProcent, bruttoPreis, productGroupName, purchasePrice, lagerNr) VALUES " +
                        " (@autoRechnungNr, @artikelNr, @producerProductNr, @bezeichnung, @artikelKategorie, @beschreibung, @einzelpreis, @menge, @einheit, @nettoPreis, @rabattProcent, @rabattValue, @mwstProcent, @bruttoPreis, @productGroupName, @purchasePrice, @lagerNr)";
                // The UPDATE finds the record by rechnungszeilenNr alone. autoRechnungNr is
                // written again with autoBillNr instead of being used as a filter.
                string str3 = "UPDATE T_Rechnungszeilen SET autoRechnungNr=@autoRechnungNr, artikelNr=@artikelNr, producerProductNr=@producerProductNr, bezeichnung=@bezeichnung, artikelKategorie=@artikelKategorie, beschreibung=@beschreibung, einzelpreis=@einzelpreis, menge=@menge, einheit=@einheit, nettoPreis=@nettoPreis, rabattProcent=@rabattProcent, rabattValue=@rabattValue, mwstProcent=@mwstProcent, bruttoPreis=@bruttoPreis, productGroupName=@productGroupName, purchasePrice=@purchasePrice, lagerNr=@lagerNr WHERE rechnungszeilenNr=@rechnungszeilenNr";


                OleDbCommand command;
                // bNewRow stays true when a row takes the UPDATE path and is set false when INSERT
                // is chosen. The code after the write reads false as inserted and true as updated.
                bool bNewRow = true;
                DocumentBill billOld = null;
                // When warehouse management is active and LagerAbgleichMitRechnung is set, the
                // stored version of this bill is loaded through the same transaction before any
                // row is written. Its positions therefore still hold the old product, warehouse
                // and quantity that the update path compares against. The update path dereferences
                // billOld only under these same two checks, so billOld is loaded whenever it is
                // used.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                {
                    if (ClsGlobal.cConfig.LagerAbgleichMitRechnung)
                    {
                        billOld = new DocumentBill(UniqueNr, conn, transaction);
                    }
                }
                foreach (DocumentTableRow row in rows)
                {
                    // Reset for every row so that one row's choice of statement does not carry
                    // over to the next.
                    bNewRow = true;
                    if (flag)
                    {
                        // A position number above zero marks a row read from the database, while
                        // zero or below goes straight to INSERT. A positive number that
                        // DbExistPosition cannot find under this bill also goes to INSERT, and the
                        // generated key then replaces it.
                        if (row.PositionUniqueNr > 0L)
                        {
                            // DbExistPosition is given conn.ConnectionString, not the open
                            // transaction, so this lookup does not run inside the transaction used
                            // for the writes.
                            if (this.DbExistPosition(autoBillNr, row.PositionUniqueNr, conn.ConnectionString))
                            {
                                cmdText = String.Copy(str3);
                            }
                            else
                            {
                                cmdText = String.Copy(str2);
                                bNewRow = false;
                            }
                        }
                        else
                        {
                            cmdText = String.Copy(str2);
                            bNewRow = false;
                        }
                        // Binding the command to the caller's transaction makes each position
                        // write commit or roll back together with the rest of the bill.
                        command = new OleDbCommand(cmdText, conn);
                        command.Transaction = transaction;
                        command.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));
                        command.Parameters.Add(new OleDbParameter("@artikelNr", row.ProductNr));
                        command.Parameters.Add(new OleDbParameter("@producerProductNr", row.SupplierProductNr));
                        command.Parameters.Add(new OleDbParameter("@bezeichnung", row.Name));
                        command.Parameters.Add(new OleDbParameter("@artikelKategorie", row.ProductCategoryName));
                        command.Parameters.Add(new OleDbParameter("@beschreibung", row.ProductDescription));
                        OleDbParameter oleDbParameter = null;
                        if (ClsGlobal.cConfig.ResolveBruttoRoundingError) oleDbParameter = new OleDbParameter("@einzelpreis", OleDbType.Double);
                        else oleDbParameter = new OleDbParameter("@einzelpreis", OleDbType.Double);
                        ClsUtil clsUtil = new ClsUtil();
                        // The unit price goes through RoundComercial with 8 decimal places and is
                        // stored as a Double. The money amounts below use Currency parameters
                        // instead.
                        oleDbParameter.Value = clsUtil.RoundComercial(row.PositionPrice, 8);
                        command.Parameters.Add(oleDbParameter);
                        command.Parameters.Add(new OleDbParameter("@menge", row.PositionQuantity));
                        command.Parameters.Add(new OleDbParameter("@einheit", row.Unit));
                        // Net, rebate, gross and purchase amounts get an explicit Currency type.
                        // Percentages, quantity and text fields are added by value with no
                        // explicit type.
                        oleDbParameter = new OleDbParameter("@nettoPreis", OleDbType.Currency);
                        oleDbParameter.Value = row.PositionNettoAmount;
                        command.Parameters.Add(oleDbParameter);
                        command.Parameters.Add(new OleDbParameter("@rabattProcent", row.PositionRebattePercent));
                        oleDbParameter = new OleDbParameter("@rabattValue", OleDbType.Currency);
                        oleDbParameter.Value = row.PositionRebatteAmount;
                        command.Parameters.Add(oleDbParameter);
                        command.Parameters.Add(new OleDbParameter("@mwstProcent", row.PositionTaxPercent));
                        oleDbParameter = new OleDbParameter("@bruttoPreis", OleDbType.Currency);
                        oleDbParameter.Value = row.PositionBruttoAmount;
                        command.Parameters.Add(oleDbParameter);
                        command.Parameters.Add(new OleDbParameter("@productGroupName", row.ProductGroupName));
                        oleDbParameter = new OleDbParameter("@purchasePrice", OleDbType.Currency);
                        oleDbParameter.Value = row.PurchasePrice;
                        command.Parameters.Add(oleDbParameter);
                        // The warehouse number is read for every row, whether or not warehouse
                        // management is on. A null WarehouseManagementDetails would throw here and
                        // end the whole save through the outer catch with false.
                        command.Parameters.Add(new OleDbParameter("@lagerNr", row.WarehouseManagementDetails.WarehouseNr));
                        command.Parameters.Add(new OleDbParameter("@rechnungszeilenNr", row.PositionUniqueNr));
                        // A zero row count, for example an UPDATE whose rechnungszeilenNr matches
                        // no record, is only logged at the else branch below. flag stays unchanged
                        // there, so the loop goes on with the next row.
                        if (command.ExecuteNonQuery() > 0)
                        {
                            if (!bNewRow)//insert?
                            {
                                //Identitätsfeldwert der neuen Rechnungszeile auslesen
                                command.CommandText = "SELECT @@IDENTITY";
                                // Everything after the INSERT sits in this try, including the
                                // stock booking. Any exception here is logged as a failed key read
                                // and does not set flag to false, so the loop continues with the
                                // next row.
                                try
                                {
                                    // @@IDENTITY is read on the same command, connection and
                                    // transaction right after the INSERT. The new key is written
                                    // back into row.PositionUniqueNr, so a later save of the same
                                    // row object takes the UPDATE path.
                                    row.PositionUniqueNr = Int64.Parse(command.ExecuteScalar().ToString());
                                    flag = true;
                                    // Training mode still writes the position but leaves every
                                    // stock level untouched.
                                    if (!this.IsTraining)
                                    {
                                        if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                                        {
                                            if (ClsGlobal.cConfig.LagerAbgleichMitRechnung)
                                            {
                                                // The product's current stock is loaded by the row's
                                                // warehouse and product number using
                                                // conn.ConnectionString rather than the open
                                                // transaction.
                                                ClsProduct product = new ClsProduct(row.WarehouseManagementDetails.WarehouseNr, row.ProductNr, conn.ConnectionString);

                                                // A newly inserted position books its full quantity
                                                // out of its warehouse. With stock 10 and quantity 3
                                                // the new level is 7. If this update fails, flag
                                                // becomes false and every later row is skipped.
                                                if (row.UseWarehouse)
                                                {
                                                    if (row.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, product.WarehouseManagementDetails.StockLevel - row.PositionQuantity))
                                                    {
                                                        ClsLog.Instance.LOG_1("DocumentBill::UpdateRows():product quantity successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    }
                                                    else
                                                    {
                                                        ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():StockLevel update is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                        flag = false;
                                                    }
                                                }
                                                else
                                                {
                                                    // A row that does not use the warehouse can still
                                                    // match a product linked in CarData.ServiceContract
                                                    // when the KFZ module is active. In that case the
                                                    // service items of the matching kind are booked out
                                                    // instead of the row itself.
                                                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                                                    {
                                                        // The big service takes the items whose SmallService
                                                        // is false, and the small service branch below takes
                                                        // those where it is true. Each item is booked out by
                                                        // its own Quantity and the row's PositionQuantity is
                                                        // not used. With item A (SmallService false,
                                                        // quantity 2) and item B (true, quantity 1), a big
                                                        // service row books out 2 of A and nothing of B,
                                                        // even if the row's quantity is 3.
                                                        if (row.ProductNr == CarData.ServiceContract.LinkedProductNrBigService)
                                                        {
                                                            foreach (CarServiceContractProductListItem carImoListItem in CarData.ServiceContract.ServiceProductItems)
                                                            {
                                                                if (!carImoListItem.SmallService)
                                                                {
                                                                    if (carImoListItem.Product.UseWarehouse)
                                                                    {
                                                                        // The stock base is the StockLevel held in the
                                                                        // item's product details, and a failed update here
                                                                        // also sets flag false and stops the remaining rows.
                                                                        if (carImoListItem.Product.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, carImoListItem.Product.WarehouseManagementDetails.StockLevel - carImoListItem.Quantity))
                                                                        {
                                                                            ClsLog.Instance.LOG_1("DocumentBill::UpdateRows():product quantity successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                        }
                                                                        else
                                                                        {
                                                                            ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():StockLevel update is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                            flag = false;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else if (row.ProductNr == CarData.ServiceContract.LinkedProductNrSmallService)
                                                        {
                                                            foreach (CarServiceContractProductListItem carImoListItem in CarData.ServiceContract.ServiceProductItems)
                                                            {
                                                                if (carImoListItem.SmallService)
                                                                {
                                                                    if (carImoListItem.Product.UseWarehouse)
                                                                    {
                                                                        if (carImoListItem.Product.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, carImoListItem.Product.WarehouseManagementDetails.StockLevel - carImoListItem.Quantity))
                                                                        {
                                                                            ClsLog.Instance.LOG_1("DocumentBill::UpdateRows():product quantity successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                        }
                                                                        else
                                                                        {
                                                                            ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():StockLevel update is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                            flag = false;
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
                                                // This branch is reached only when warehouse
                                                // management is active but LagerAbgleichMitRechnung
                                                // is off. The position is saved without stock
                                                // changes and flag is not touched.
                                                ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():Config Key 'LagerAbgleichMitRechnung' is not activated!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_1("DocumentBill::UpdateRows():Training mode is activ. The warehouse quantities will not be changed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows()::New value of 'rechnungszeilenNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            else //alte Zeile geändert, ggfs auch Lagerbestand angepasst
                            {
                                // An existing position was rewritten. Its stock is corrected by
                                // comparing it with the stored version in billOld rather than by
                                // booking the full quantity again.
                                flag = true;
                                if (!this.IsTraining)
                                {
                                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                                    {
                                        if (ClsGlobal.cConfig.LagerAbgleichMitRechnung)
                                        {
                                            // Rows with UseWarehouse false skip the stock
                                            // correction here entirely.
                                            if (row.UseWarehouse)
                                            {
                                                //Warehouse update
                                                ClsProduct productNew = new ClsProduct(row.WarehouseManagementDetails.WarehouseNr, row.ProductNr, conn.ConnectionString);

                                                // boolUpdateStockLevel and stockLevelNew collect the
                                                // one deferred stock write. The product and
                                                // warehouse change cases below write their stock
                                                // directly and leave these values untouched.
                                                bool boolUpdateStockLevel = false;
                                                bool boolRowFound = false;
                                                double stockLevelNew = 0;
                                                long warehouseNew = -1;
                                                long productNrNew = -1;

                                                // Finds the stored version of this position by
                                                // PositionUniqueNr among billOld's positions, which
                                                // were read before this save began. It then picks
                                                // one of four cases by comparing product number and
                                                // warehouse number.
                                                foreach (DocumentTableRow rowOld in billOld.DocumentPositions)//original document row from database
                                                {
                                                    if (row.PositionUniqueNr == rowOld.PositionUniqueNr)
                                                    {
                                                        boolRowFound = true;
                                                        if (row.ProductNr == rowOld.ProductNr && row.WarehouseManagementDetails.WarehouseNr == rowOld.WarehouseManagementDetails.WarehouseNr)
                                                        {
                                                            // Same product and same warehouse, so only the
                                                            // quantity difference is booked. An increase from 2
                                                            // to 5 with stock 10 gives 10 - 3 = 7. A decrease
                                                            // from 5 to 2 gives 10 + 3 = 13. Equal quantities
                                                            // book nothing, and no stock write follows.
                                                            if (row.PositionQuantity > rowOld.PositionQuantity)//product quantity was increased
                                                            {
                                                                boolUpdateStockLevel = true;
                                                                stockLevelNew = productNew.WarehouseManagementDetails.StockLevel - (row.PositionQuantity - rowOld.PositionQuantity);
                                                                warehouseNew = row.WarehouseManagementDetails.WarehouseNr;
                                                                productNrNew = row.ProductNr;
                                                            }
                                                            else if (row.PositionQuantity < rowOld.PositionQuantity)//product quantity was decreased
                                                            {
                                                                boolUpdateStockLevel = true;
                                                                stockLevelNew = productNew.WarehouseManagementDetails.StockLevel + (rowOld.PositionQuantity - row.PositionQuantity);
                                                                warehouseNew = row.WarehouseManagementDetails.WarehouseNr;
                                                                productNrNew = row.ProductNr;
                                                            }
                                                        }
                                                        else if (row.ProductNr == rowOld.ProductNr && !(row.WarehouseManagementDetails.WarehouseNr == rowOld.WarehouseManagementDetails.WarehouseNr))//warehouse changed
                                                        {
                                                            //old warehouse of product was updated
                                                            if (rowOld.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, rowOld.WarehouseManagementDetails.StockLevel + rowOld.PositionQuantity))
                                                            {
                                                                //product for new warehouse is stored
                                                                if (row.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, row.WarehouseManagementDetails.StockLevel - row.PositionQuantity))
                                                                {
                                                                    //update product in new warehouse
                                                                    if (!billOld.UpdateWarehouseOfRow(row.PositionUniqueNr, row.WarehouseManagementDetails.WarehouseNr, conn, transaction))
                                                                    {
                                                                        // Warehouse changed, or product and warehouse both
                                                                        // changed. The old quantity was first credited back
                                                                        // to the old warehouse and the new quantity debited
                                                                        // from the new one, and only then is lagerNr of the
                                                                        // stored position rewritten through
                                                                        // UpdateWarehouseOfRow. That method uses only its
                                                                        // arguments, so calling it on billOld changes just
                                                                        // the database row. A failure at this last step is
                                                                        // logged and nothing else happens.
                                                                        ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():update of warehouse in the bill row is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // The old warehouse has already been credited when
                                                                    // this debit fails. The failure is logged, and flag
                                                                    // is left unchanged in this branch.
                                                                    ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():booking of product quantity in the new warehouse is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Both bookings in these change cases use the
                                                                // StockLevel held by the row objects, not
                                                                // productNew. For example, an old row with quantity
                                                                // 4 against stock 20 in warehouse 1 gives 24, and
                                                                // the new row with quantity 4 against stock 8 in
                                                                // warehouse 2 gives 4. When crediting the old
                                                                // warehouse fails, the new warehouse is not touched.
                                                                ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():booking of product quantity to the old warehouse is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                            }
                                                        }
                                                        else if (row.ProductNr != rowOld.ProductNr && row.WarehouseManagementDetails.WarehouseNr == rowOld.WarehouseManagementDetails.WarehouseNr)//product changed
                                                        {
                                                            //old warehouse of product was updated
                                                            if (rowOld.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, rowOld.WarehouseManagementDetails.StockLevel + rowOld.PositionQuantity))
                                                            {
                                                                //product for new warehouse is stored
                                                                if (!row.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, row.WarehouseManagementDetails.StockLevel - row.PositionQuantity))
                                                                {
                                                                    // Product changed within the same warehouse. The old
                                                                    // product gets its old quantity back and the new
                                                                    // product loses the new quantity. An old product
                                                                    // with 3 pieces and stock 5 becomes 8, and a new
                                                                    // product with 2 pieces and stock 10 becomes 8.
                                                                    // lagerNr stays the same, so no UpdateWarehouseOfRow
                                                                    // call follows.
                                                                    ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():booking of product quantity in the new warehouse is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // As in the other change cases, the new product is
                                                                // booked only after the old one was credited
                                                                // successfully, and this failure leaves flag
                                                                // unchanged.
                                                                ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():booking of product quantity to the old warehouse is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                            }
                                                        }
                                                        else//warehouse and product changed
                                                        {
                                                            //old warehouse of product was updated
                                                            if (rowOld.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, rowOld.WarehouseManagementDetails.StockLevel + rowOld.PositionQuantity))
                                                            {
                                                                //product for new warehouse is stored
                                                                if (row.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, row.WarehouseManagementDetails.StockLevel - row.PositionQuantity))
                                                                {
                                                                    //update product in new warehouse
                                                                    if (!billOld.UpdateWarehouseOfRow(row.PositionUniqueNr, row.WarehouseManagementDetails.WarehouseNr, conn, transaction))
                                                                    {
                                                                        // Product and warehouse both changed, handled like a
                                                                        // warehouse change. The old product is credited in
                                                                        // its old warehouse and the new product is debited
                                                                        // in the new one before lagerNr is rewritten.
                                                                        ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():update of warehouse in the bill row is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // The credit to the old warehouse is already done
                                                                    // when this debit fails, and the failure is only
                                                                    // logged.
                                                                    ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():booking of product quantity in the new warehouse is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Nothing was booked when the credit to the old
                                                                // warehouse failed, so both stock levels stay as
                                                                // they were.
                                                                ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():booking of product quantity to the old warehouse is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);

                                                            }
                                                        }
                                                    }
                                                }
                                                if (!boolRowFound)//new row
                                                {
                                                    boolUpdateStockLevel = true;
                                                    stockLevelNew = productNew.WarehouseManagementDetails.StockLevel + row.PositionQuantity;
                                                }
                                                // The deferred write goes through productNew, whose
                                                // StockLevel was the base of stockLevelNew. Unlike
                                                // the failures in the change cases above, a failure
                                                // here sets flag false and so stops every remaining
                                                // row.
                                                if (boolUpdateStockLevel)
                                                {
                                                    if (productNew.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, stockLevelNew))
                                                    {
                                                        ClsLog.Instance.LOG_1("DocumentBill::UpdateRows():product quantity successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    }
                                                    else
                                                    {
                                                        ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():StockLevel update is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                        flag = false;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Warehouse management is active but
                                            // LagerAbgleichMitRechnung is off, so the rewritten
                                            // position keeps its stock unchanged and flag stays
                                            // true.
                                            ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():Config Key 'LagerAbgleichMitRechnung' is not activated!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        }
                                    }
                                }
                                else
                                {
                                    // Training mode keeps the updated position but leaves stock
                                    // levels alone.
                                    ClsLog.Instance.LOG_1("DocumentBill::UpdateRows():Training mode is activ. The warehouse quantities will not be changed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                        }
                        else
                        {
                            // Reached when ExecuteNonQuery reports no affected record. The row is
                            // written to the log and the loop continues with flag unchanged.
                            ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows()::Following position could not be updated: " + row.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                        command.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception that escapes the per-row logic ends the loop, so later rows are
                // not written. Rows written before it remain in the caller's transaction.
                flag = false;
                ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return flag;
        }

        /// <summary>
        /// Sets lagerNr of the stored position positionAutoBillRowNr to newWarehouseNr within the
        /// caller's transaction. It reads no instance state. A zero row count is logged, but flag
        /// keeps its initial true, so the method still returns true; only an exception returns
        /// false.
        /// </summary>
        private bool UpdateWarehouseOfRow(long positionAutoBillRowNr, long newWarehouseNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool flag = true;
            try
            {
                string cmdText = "UPDATE T_Rechnungszeilen SET lagerNr=@lagerNr WHERE rechnungszeilenNr=@rechnungszeilenNr";
                OleDbCommand command = new OleDbCommand(cmdText, conn);
                // Running on the caller's transaction makes this change commit or roll back
                // together with the stock bookings made just before it.
                command.Transaction = transaction;
                command.Parameters.Add(new OleDbParameter("@lagerNr", newWarehouseNr));
                command.Parameters.Add(new OleDbParameter("@rechnungszeilenNr", positionAutoBillRowNr));
                if (command.ExecuteNonQuery() > 0)
                {
                    flag = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentBill::UpdateWarehouseOfRow()::Following position could not be updated: " + positionAutoBillRowNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                command.Dispose();
            }
            catch (Exception ex)
            {
                flag = false;
                ClsLog.Instance.LOG_ERR("DocumentBill::UpdateWarehouseOfRow():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return flag;
        }


        /// <summary>
        /// Prüft ob das Dokument mit der angegebenen Kennummer bereits in der Datenbank vorhanden ist.
        /// </summary>
        /// <param name="uniqueNumber">Eindeutige Kennung des Dokumentes.</param>
        /// <param name="connectionString">Die Verbindungsschnittstelle zur Datenbank.</param>
        /// <returns>Ist true wenn das Dokument vorhanden ist, andernfalls false.</returns>
        public override bool DbExist(long uniqueNumber, string connectionString)
        {
            bool result = false;
            try
            {
                // A key of zero or below is rejected before any connection is requested, and the
                // method returns false.
                if (uniqueNumber > 0)
                {
                    // Uses a connection of its own built from connectionString, so the query runs
                    // outside any open transaction. This method closes and disposes that
                    // connection itself.
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    string cmdText = "SELECT * FROM T_Rechnung WHERE autoRechnungNr = @autoRechnungNr";
                    OleDbCommand command = new OleDbCommand(cmdText, conn);
                    command.Parameters.Add(new OleDbParameter("@autoRechnungNr", uniqueNumber));
                    OleDbDataReader dataReader = command.ExecuteReader();
                    // Every matching record is read, and result becomes true as soon as one
                    // exists, so several records with the same key still give just true.
                    while (dataReader.Read())
                    {
                        result = true;
                    }
                    dataReader.Close();
                    dataReader.Dispose();
                    command.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentBill::DbExist(long, string): Document unique number must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::DbExist(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return result;
        }

        /// <summary>
        /// Prüft ob das Dokument mit der angegebenen Kennummer bereits in der Datenbank vorhanden ist.
        /// </summary>
        /// <param name="uniqueNumber">Eindeutige Kennung des Dokumentes.</param>
        /// <param name="conn">Das Connection Object für die Datenbank.</param>
        /// <param name="trans">Das Transaction Object für die Datenbank.</param>
        /// <returns>Ist true wenn das Dokument vorhanden ist, andernfalls false.</returns>
        public bool Exist(long uniqueNumber, OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;
            try
            {
                // Same query as DbExist(long, string), but on the caller's connection and
                // transaction. It can therefore see a bill written earlier in that transaction,
                // and it leaves the connection open for the caller.
                if (conn != null)
                {
                    if (uniqueNumber > 0)
                    {
                        string cmdText = "SELECT * FROM T_Rechnung WHERE autoRechnungNr = @autoRechnungNr";
                        OleDbCommand command = new OleDbCommand(cmdText, conn);
                        command.Transaction = trans;
                        command.Parameters.Add(new OleDbParameter("@autoRechnungNr", uniqueNumber));
                        OleDbDataReader dataReader = command.ExecuteReader();
                        while (dataReader.Read())
                        {
                            result = true;
                        }
                        dataReader.Close();
                        dataReader.Dispose();
                        command.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentBill::Exist(long, OleDbConnection, OleDbTransaction): Document unique number must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentBill::Exist(long, OleDbConnection, OleDbTransaction)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    // A null connection is reported both to the log and to the user in a message
                    // box. The method then returns false, which the caller cannot tell apart from
                    // a missing bill.
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::Exist(long, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return result;
        }

        /// <summary>
        /// Prüft ob das Dokument mit der angegebenen Dokumentennummer bereits in der Datenbank vorhanden ist.
        /// </summary>
        /// <param name="billNr">Die Nummer des Dokumentes.</param>
        /// <param name="connectionString">Die Verbindungsschnittstelle zur Datenbank.</param>
        /// <returns>Ist true wenn das Dokument vorhanden ist, andernfalls false.</returns>
        public override bool DbExist(string billNr, string connectionString)
        {
            bool result = false;
            try
            {
                ClsUtil clsUtil = new ClsUtil();
                // billNr must be non-blank, pass ClsUtil.IsNumeric and parse to a positive long. A
                // null billNr throws at Trim and ends in the catch with false. A number beyond the
                // long range makes Int64.Parse throw and likewise returns false.
                if (billNr.Trim().Length > 0 && clsUtil.IsNumeric(billNr))
                {

                    if (Int64.Parse(billNr) > 0)
                    {
                        // Like DbExist(long, string), this opens and later closes its own
                        // connection, but it checks for null before querying.
                        OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                        if (conn != null)
                        {
                            string cmdText = "SELECT * FROM T_Rechnung WHERE rechnungNr=@rechnungNr";
                            OleDbCommand command = new OleDbCommand(cmdText, conn);
                            // The original string is bound, not the parsed number. For "0042" the
                            // check passes with 42, but the query compares rechnungNr with "0042".
                            command.Parameters.Add(new OleDbParameter("@rechnungNr", billNr));
                            OleDbDataReader dataReader = command.ExecuteReader();
                            while (dataReader.Read())
                            {
                                result = true;
                            }
                            dataReader.Close();
                            dataReader.Dispose();
                            command.Dispose();
                            conn.Close();
                            conn.Dispose();
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("DocumentBill::DbExist(string, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            // A failed connection is shown to the user as well as logged, and the
                            // result stays false.
                            MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentBill::DbExist(string, string): Document bill number must be numeric and greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentBill::DbExist(string, string): Document bill number must be numeric!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::DbExist(string, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return result;
        }

        /// <summary>
        /// Prüft ob das Dokument mit der angegebenen Dokumentennummer bereits in der Datenbank vorhanden ist.
        /// </summary>
        /// <param name="billNr">Die Nummer des Dokumentes.</param>
        /// <param name="conn">Das Connection Object für die Datenbank.</param>
        /// <param name="trans">Das Transaction Object für die Datenbank.</param>
        /// <returns>Ist true wenn das Dokument vorhanden ist, andernfalls false.</returns>
        public bool Exist(string billNr, OleDbConnection conn, OleDbTransaction trans)
        {
            bool result = false;
            try
            {
                ClsUtil clsUtil = new ClsUtil();
                // Same validation as DbExist(string, string), but the query runs on the caller's
                // connection and transaction and the connection is left open.
                if (billNr.Trim().Length > 0 && clsUtil.IsNumeric(billNr))
                {
                    if (Int64.Parse(billNr) > 0)
                    {
                        if (conn != null)
                        {
                            string cmdText = "SELECT * FROM T_Rechnung WHERE rechnungNr=@rechnungNr";
                            OleDbCommand command = new OleDbCommand(cmdText, conn);
                            command.Transaction = trans;
                            // As in DbExist(string, string), the query receives the unparsed
                            // string, so the record is found only if rechnungNr matches billNr as
                            // given.
                            command.Parameters.Add(new OleDbParameter("@rechnungNr", billNr));
                            OleDbDataReader dataReader = command.ExecuteReader();
                            while (dataReader.Read())
                            {
                                result = true;
                            }
                            dataReader.Close();
                            dataReader.Dispose();
                            command.Dispose();
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("DocumentBill::DbExist(string, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentBill::DbExist(string, string): Document bill number must be numeric and greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentBill::DbExist(string, string): Document bill number must be numeric!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::DbExist(string, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return result;
        }

        /// <summary>
        /// Prüft ob die angegebene Dokumentenposition bereits in der Datenbank vorhanden ist.
        /// </summary>
        /// <param name="documentUniqueNumber">Eindeutige Kennung des Dokumentes.</param>
        /// <param name="positionUniqueNumber">Eindeutig Kennung der Dokumentenposition.</param>
        /// <param name="connectionString">Die Verbindungsschnittstelle zur Datenbank.</param>
        /// <returns>Ist true wenn das Dokument vorhanden ist, andernfalls false.</returns>
        public override bool DbExistPosition(long documentUniqueNumber, long positionUniqueNumber, string connectionString)
        {
            bool result = false;
            try
            {
                // Both keys must be positive. UpdateRows calls this only for positive position
                // numbers, so a non-positive autoBillNr there makes every existing row look absent
                // and sends it to INSERT.
                if (documentUniqueNumber > 0 && positionUniqueNumber > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    // Matches the position and its bill together, so a position number that exists
                    // only under another bill counts as absent. UpdateRows then inserts a new
                    // record and replaces the row's key with the new one.
                    string cmdText = "SELECT * FROM T_Rechnungszeilen WHERE rechnungszeilenNr = @rechnungszeilenNr AND autoRechnungNr = @autoRechnungNr";
                    OleDbCommand command = new OleDbCommand(cmdText, conn);
                    command.Parameters.Add(new OleDbParameter("@rechnungszeilenNr", positionUniqueNumber));
                    command.Parameters.Add(new OleDbParameter("@autoRechnungNr", documentUniqueNumber));
                    OleDbDataReader dataReader = command.ExecuteReader();
                    // A single matching record is enough for true, and the reader, command and own
                    // connection are all closed before returning.
                    while (dataReader.Read())
                    {
                        result = true;
                    }
                    dataReader.Close();
                    dataReader.Dispose();
                    command.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentBill::DbExistPosition(long, long, string): Document unique number and position unique number must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::DbExistPosition(long, long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return result;
        }
    }
}

/*
 * Writes a bill to the database inside one OleDb transaction. DbUpdate(string) opens a connection,
 * starts a transaction and hands both to DbUpdate(conn, transaction). That method rewrites the
 * T_Rechnung header row, then the positions via UpdateRows, then the dependent records for
 * canceled bills, delivery addresses, part bills and car data, each step running only while the
 * previous one returned true. The outer method commits on true and rolls back otherwise. SaveRows
 * inserts position rows into T_Rechnungszeilen, reads back each new autonumber and, for real
 * bills, lowers warehouse stock levels. Failures surface as a false result, with details written
 * to ClsLog.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class DocumentBill : DocumentTable
    {
        /// <summary>
        /// Saves the bill positions. 
        /// </summary>
        private bool SaveRows(long autoBillNr, List<DocumentTableRow> rows, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Starts true, so an empty rows list returns true without touching the database. Once
            // any row sets it to false, the if (rslt) guard below skips the insert for every later
            // row, and the caller receives false.
            bool rslt = true;
            
            try
            {
                // The parameters below follow the placeholder order of this statement, one per
                // listed column. Keep the two lists in step whenever a column is added, removed or
                // moved.
                string cmdString = "INSERT INTO T_Rechnungszeilen (autoRechnungNr, artikelNr, producerProductNr, bezeichnung, artikelKategorie, beschreibung, einzelpreis, menge, einheit, nettoPreis, rabattProcent, rabattValue, mwstProcent, bruttoPreis, productGroupName, purchasePrice, lagerNr) VALUES  (@autoRechnungNr, @artikelNr, @producerProductNr, @bezeichnung, @artikelKategorie, @beschreibung, @einzelpreis, @menge, @einheit, @nettoPreis, @rabattProcent, @rabattValue, @mwstProcent, @bruttoPreis, @productGroupName, @purchasePrice, @lagerNr)";
                OleDbCommand cmd;
                foreach (DocumentTableRow row in rows)
                {
                    // A new command is built for each row so each row gets its own parameter list.
                    // Setting Transaction enlists every insert in the caller's transaction, so the
                    // inserts commit or roll back with it.
                    cmd = new OleDbCommand(cmdString, conn);
                    cmd.Transaction = transaction;

                    if (rslt)
                    {
                        // Every position row carries the bill's autonumber key autoBillNr. That is
                        // the same key DbUpdate uses in the WHERE clause of the T_Rechnung update.
                        cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));
                        cmd.Parameters.Add(new OleDbParameter("@artikelNr", row.ProductNr));
                        cmd.Parameters.Add(new OleDbParameter("@producerProductNr", row.SupplierProductNr));
                        cmd.Parameters.Add(new OleDbParameter("@bezeichnung", row.Name));
                        cmd.Parameters.Add(new OleDbParameter("@artikelKategorie", row.ProductCategoryName));
                        cmd.Parameters.Add(new OleDbParameter("@beschreibung", row.ProductDescription));
                        OleDbParameter param = null;
                        if (ClsGlobal.cConfig.ResolveBruttoRoundingError) param = new OleDbParameter("@einzelpreis", OleDbType.Double);
                        else param = new OleDbParameter("@einzelpreis", OleDbType.Double);
                        // The unit price is passed as a Double after util.RoundComercial has been
                        // applied with 8 as its precision argument. The amount columns further
                        // down are sent as Currency instead.
                        ClsUtil util = new ClsUtil();
                        param.Value = util.RoundComercial(row.PositionPrice, 8);
                        cmd.Parameters.Add(param);
                        cmd.Parameters.Add(new OleDbParameter("@menge", row.PositionQuantity));
                        cmd.Parameters.Add(new OleDbParameter("@einheit", row.Unit));
                        // The net, rebate, gross and purchase amounts get an explicit Currency
                        // type rather than a type inferred from the value.
                        param = new OleDbParameter("@nettoPreis", OleDbType.Currency);
                        param.Value = row.PositionNettoAmount;
                        cmd.Parameters.Add(param);
                        cmd.Parameters.Add(new OleDbParameter("@rabattProcent", row.PositionRebattePercent));
                        param = new OleDbParameter("@rabattValue", OleDbType.Currency);
                        param.Value = row.PositionRebatteAmount;
                        cmd.Parameters.Add(param);
                        cmd.Parameters.Add(new OleDbParameter("@mwstProcent", row.PositionTaxPercent));
                        param = new OleDbParameter("@bruttoPreis", OleDbType.Currency);
                        param.Value = row.PositionBruttoAmount;
                        cmd.Parameters.Add(param);
                        // Product group names longer than 30 characters are cut to their first 30.
                        // For example, a 35-character name is stored as characters 0 to 29. A null
                        // name throws here and ends up in the outer catch, which makes the method
                        // return false.
                        if (row.ProductGroupName.Length > 30) cmd.Parameters.Add(new OleDbParameter("@productGroupName", row.ProductGroupName.Substring(0, 30)));
                        else cmd.Parameters.Add(new OleDbParameter("@productGroupName", row.ProductGroupName));
                        param = new OleDbParameter("@purchasePrice", OleDbType.Currency);
                        param.Value = row.PurchasePrice;
                        cmd.Parameters.Add(param);
                        cmd.Parameters.Add(new OleDbParameter("@lagerNr", row.WarehouseManagementDetails.WarehouseNr));
                        cmd.Parameters.Add(new OleDbParameter("@positionNr", row.PositionUniqueNr));

                        // The identity is read and stock adjusted only when the insert reports at
                        // least one affected row. Zero rows sets rslt to false, which also stops
                        // the remaining rows from being inserted.
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            // The same command, still on this connection and transaction, is
                            // reused to fetch the autonumber generated by the insert just run. The
                            // parameters stay attached while this query runs.
                            cmd.CommandText = "SELECT @@IDENTITY";
                            try
                            {
                                // The scalar result is turned into text and parsed into the row's
                                // PositionUniqueNr, so the in-memory position carries its stored
                                // key afterwards. A null or non-numeric result throws and is
                                // handled by the inner catch below.
                                row.PositionUniqueNr = Int64.Parse(cmd.ExecuteScalar().ToString());
                                rslt = true;
                                // Stock is changed only for a bill that is neither training nor
                                // canceled, and only when the warehouse module is active and the
                                // LagerAbgleichMitRechnung setting is on. The log text below says
                                // canceled bills are handled by a separate method.
                                if (!IsTraining)
                                {
                                    if (!IsCanceled)
                                    {
                                        if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                                        {
                                            if (ClsGlobal.cConfig.LagerAbgleichMitRechnung)
                                            {
                                                // A row that uses the warehouse lowers its own
                                                // product's stock. Other rows may instead stand for
                                                // the big or small service of a car service
                                                // contract, handled in the else branch.
                                                if (row.UseWarehouse)
                                                {
                                                    ClsProduct product = new ClsProduct(row.WarehouseManagementDetails.WarehouseNr, row.ProductNr, conn.ConnectionString);

                                                    // The new level is the current stock minus the
                                                    // position quantity. For example, 10 in stock and
                                                    // quantity 3 gives 7, and a negative quantity raises
                                                    // the level instead. GetStockLevel and
                                                    // UpdateStockLevel are given the configured
                                                    // connection string, not conn or transaction.
                                                    double lagerstand = row.GetStockLevel(row.WarehouseManagementDetails.WarehouseNr, ClsGlobal.cConfig.ConnectionString);
                                                    if (row.WarehouseManagementDetails.UpdateStockLevel(lagerstand - row.PositionQuantity, ClsGlobal.cConfig.ConnectionString))
                                                    {
                                                        ClsLog.Instance.LOG_1("DocumentBill::SaveRows():product quantity successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    }
                                                    else
                                                    {
                                                        ClsLog.Instance.LOG_ERR("DocumentBill::SaveRows():StockLevel update is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                        // A failed stock update makes SaveRows report false
                                                        // even though the row itself was already inserted.
                                                        // Because of the if (rslt) guard, later rows are
                                                        // then skipped.
                                                        rslt = false;
                                                    }
                                                }
                                                else
                                                {
                                                    // For a row without warehouse use and with the car
                                                    // module active, the row's product number is
                                                    // compared with the products linked to the big and
                                                    // small service of the car's service contract. The
                                                    // contract's component items are then deducted
                                                    // instead of the row.
                                                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                                                    {
                                                        // A match on the big-service product walks the
                                                        // contract items that are not flagged SmallService.
                                                        // Each item that uses the warehouse is deducted from
                                                        // its own warehouse by the item's Quantity. For
                                                        // example, stock 5 and Quantity 2 gives 3. The row's
                                                        // PositionQuantity plays no part here.
                                                        if (CarData.ServiceContract != null && row.ProductNr == CarData.ServiceContract.LinkedProductNrBigService)
                                                        {
                                                            foreach (CarServiceContractProductListItem hlp in CarData.ServiceContract.ServiceProductItems)
                                                            {
                                                                // Only big-service items (SmallService false) are
                                                                // deducted in this loop.
                                                                if (!hlp.SmallService)
                                                                {
                                                                    if (hlp.Product.UseWarehouse)
                                                                    {
                                                                        // Each item's stock is read from and written to the
                                                                        // item's own warehouse number, not the row's.
                                                                        double lagerstand = hlp.Product.GetStockLevel(hlp.Product.WarehouseManagementDetails.WarehouseNr, ClsGlobal.cConfig.ConnectionString);
                                                                        if (hlp.Product.WarehouseManagementDetails.UpdateStockLevel(lagerstand - hlp.Quantity, ClsGlobal.cConfig.ConnectionString))
                                                                        {
                                                                            ClsLog.Instance.LOG_1("DocumentBill::SaveRows():product quantity successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                        }
                                                                        else
                                                                        {
                                                                            ClsLog.Instance.LOG_ERR("DocumentBill::SaveRows():StockLevel update is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                            // As for single rows, one failed item update makes
                                                                            // the whole save report false. The remaining items
                                                                            // of this contract are still processed.
                                                                            rslt = false;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else
                                                            if (CarData.ServiceContract != null && row.ProductNr == CarData.ServiceContract.LinkedProductNrSmallService)
                                                        {
                                                            foreach (CarServiceContractProductListItem hlp in CarData.ServiceContract.ServiceProductItems)
                                                            {
                                                                if (hlp.SmallService)
                                                                {
                                                                    if (hlp.Product.UseWarehouse)
                                                                    {
                                                                        // Same arithmetic as the big service: current item
                                                                        // stock minus item Quantity.
                                                                        double lagerstand = hlp.Product.GetStockLevel(hlp.Product.WarehouseManagementDetails.WarehouseNr, ClsGlobal.cConfig.ConnectionString);
                                                                        if (hlp.Product.WarehouseManagementDetails.UpdateStockLevel(lagerstand - hlp.Quantity, ClsGlobal.cConfig.ConnectionString))
                                                                        {
                                                                            ClsLog.Instance.LOG_1("DocumentBill::SaveRows():product quantity successfully updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                        }
                                                                        else
                                                                        {
                                                                            ClsLog.Instance.LOG_ERR("DocumentBill::SaveRows():StockLevel update is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                            rslt = false;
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
                                                // With the warehouse module active but the setting
                                                // off, no stock changes at all. This is logged as an
                                                // error but does not set rslt to false.
                                                ClsLog.Instance.LOG_ERR("DocumentBill::SaveRows():Config key 'LagerAbgleichMitRechnung' is not activated!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // For a canceled bill the insert still happens and only
                                        // the stock step is skipped.
                                        ClsLog.Instance.LOG_1("DocumentBill::SaveRows():The current bill is a canceled bill. Warehouse quantities will be changed in a special method!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                }
                                else
                                {
                                    // Training bills are stored like other bills but never change
                                    // warehouse quantities.
                                    ClsLog.Instance.LOG_1("DocumentBill::SaveRows():The current bill is a training bill. Warehouse quantities will not be changed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            catch (Exception excptUpd)
                            {
                                // Errors while reading the identity or adjusting stock are logged
                                // here and not rethrown. rslt keeps the value it had reached, so
                                // such an exception alone does not make the method return false.
                                ClsLog.Instance.LOG_ERR("DocumentBill::SaveRows()::New value of 'rechnungszeilenNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                ClsLog.Instance.LOG_ERR("DocumentBill::SaveRows():\n" + ClsGlobal.ExpToString(excptUpd), ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        else
                        {
                            rslt = false;
                        }
                        cmd.Dispose();
                    }
                }
            }
            catch (Exception excpt)
            {
                // Any exception outside the inner block, such as a failed insert or the null-name
                // case above, ends the loop. The method then returns false.
                rslt = false;
                ClsLog.Instance.LOG_ERR("DocumentBill::SaveRows():\n" + ClsGlobal.ExpToString(excpt), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return rslt;
        }

        /// <summary>
        /// Updates the bill. 
        /// </summary>
        public override bool DbUpdate(string connectionString)
        {
            // Returns true only when the inner overload succeeded and its transaction was
            // committed.
            bool rslt = false;
            // A null connection from ClsSqlConnection.GetConnection leads to a localized warning
            // box and a false result, with no database work.
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            if (conn != null)
            {
                // Header, positions and every dependent record are written inside this single
                // transaction. A false result from the inner overload therefore undoes all partial
                // writes through Rollback.
                OleDbTransaction transaction = conn.BeginTransaction();
                if (DbUpdate(conn, transaction))
                {
                    transaction.Commit();
                    rslt = true;
                }
                else
                {
                    transaction.Rollback();
                    rslt = false;
                }
                // The connection is closed and disposed after both the commit and the rollback
                // path.
                conn.Close();
                conn.Dispose();
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid").ToString(), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                rslt = false;
            }
            return rslt;
        }

        /// <summary>
        /// Aktualisiert die Rechnung.
        /// </summary>
        /// <returns>true, wenn das Update fehlerfrei verlaufen ist.</returns>
        public override bool DbUpdate(OleDbConnection conn, OleDbTransaction transaction)
        {
            // Starts false, so a missing connection, a UniqueNr of 0 or less, an update that
            // matches no row, or an exception before the handler chain all return false.
            bool rslt = false;
            try
            {
                if (conn != null)
                {
                    // Only a bill that already has a positive autonumber key can be updated by
                    // this statement. A bill without one is logged as an error and returns false.
                    if (UniqueNr > 0)
                    {
                        // Every SET placeholder and then the WHERE key are filled below in the
                        // order they appear in this statement. Keep both lists aligned when a
                        // column changes.
                        string updateString = "UPDATE T_Rechnung SET billFirstPart=@billFirstPart, rechnungNr=@rechnungNr, reportDescTextBill=@reportDescTextBill, datum=@datum, traficPeriod=@traficPeriod, kundenNr=@kundenNr, anrede=@anrede, kundenname=@kundenname, kontaktperson=@kontaktperson, titel=@titel, uidNummer=@uidNummer, mwStVerrechnen=@mwStVerrechnen, allowMahnung=@allowMahnung, adresse=@adresse, plz=@plz, ort=@ort, land=@land, zuHanden=@zuHanden, mahnSpessen=@mahnSpessen, storniert=@storniert, bezahlt=@bezahlt, mahnungStatus=@mahnungStatus, nextMahnungDatum=@nextMahnungDatum, kopfText=@kopfText, zahlungsbedingungText=@zahlungsbedingungText, fusszeileText=@fusszeileText, kopie=@kopie, activate_low_19=@activate_low_19, low_19_text=@low_19_text, orderNr=@orderNr, skontoProcentValue=@skontoProcentValue, skontoCurrValue=@skontoCurrValue, personalNr=@personalNr, mitarbeiterName=@mitarbeiterName, kindOfDocument=@kindOfDocument, suffix=@suffix, shortDescription=@shortDescription, typeOfBill=@typeOfBill, prefixContainsYear=@prefixContainsYear, prefixContainsMonth=@prefixContainsMonth, separator=@separator, billPaymentTime=@billPaymentTime, barBill=@barBill, trainingBill=@trainingBill, kassenIdentNr=@kassenIdentNr, intraCommunitySupplyText=@intraCommunitySupplyText, showIntraCommunitySupplyTextInReport=@showIntraCommunitySupplyTextInReport, showLow19TextInReport=@showLow19TextInReport WHERE autoRechnungNr = @autoRechnungNr";
                        OleDbCommand updateCommand = new OleDbCommand(updateString, conn);
                        updateCommand.Transaction = transaction;
                        // The parts of the number cycle (prefix, start number, suffix, separator
                        // and the year and month flags) are stored as separate columns, not as one
                        // formatted bill number.
                        updateCommand.Parameters.Add(new OleDbParameter("@billFirstPart", NumberCycle.Prefix));
                        updateCommand.Parameters.Add(new OleDbParameter("@rechnungNr", NumberCycle.StartNr));
                        updateCommand.Parameters.Add(new OleDbParameter("@reportDescTextBill", TextBlock.ReportName));
                        // Date columns get an explicit OleDbType.Date so the DateTime values are
                        // not left to type inference.
                        OleDbParameter param = new OleDbParameter("@datum", OleDbType.Date);
                        param.Value = Date;
                        updateCommand.Parameters.Add(param);
                        param = new OleDbParameter("@traficPeriod", OleDbType.Date);
                        param.Value = traficPeriod;
                        updateCommand.Parameters.Add(param);
                        // Receiver is cast to ClsCustomer. Any other receiver type throws
                        // InvalidCastException, which the catch at the end logs before the method
                        // returns false.
                        ClsCustomer cust = (ClsCustomer)Receiver;
                        updateCommand.Parameters.Add(new OleDbParameter("@kundenNr", cust.CustomerNr));
                        updateCommand.Parameters.Add(new OleDbParameter("@anrede", cust.Salutation));
                        // A customer name that is empty or only whitespace is replaced by
                        // cust.ToString(), so the kundenname column is never written from a blank
                        // name.
                        if (cust.CustomerName.Trim().Length > 0)  updateCommand.Parameters.Add(new OleDbParameter("@kundenname", cust.CustomerName));
                        else  updateCommand.Parameters.Add(new OleDbParameter("@kundenname", cust.ToString()));
                        updateCommand.Parameters.Add(new OleDbParameter("@kontaktperson", cust.ContactPerson));
                        updateCommand.Parameters.Add(new OleDbParameter("@titel", cust.Title));
                        updateCommand.Parameters.Add(new OleDbParameter("@uidNummer", cust.UIDNumber));
                        updateCommand.Parameters.Add(new OleDbParameter("@mwStVerrechnen", CalculateTaxActiv));
                        updateCommand.Parameters.Add(new OleDbParameter("@allowMahnung", allowReminder));
                        updateCommand.Parameters.Add(new OleDbParameter("@adresse", cust.Address));
                        updateCommand.Parameters.Add(new OleDbParameter("@plz", cust.Zip));
                        updateCommand.Parameters.Add(new OleDbParameter("@ort", cust.Place));
                        updateCommand.Parameters.Add(new OleDbParameter("@land", cust.Country));
                        updateCommand.Parameters.Add(new OleDbParameter("@zuHanden", cust.ZuHanden));
                        // The reminder charges are stored as Currency, like the other money
                        // amounts.
                        param = new OleDbParameter("@mahnSpessen", OleDbType.Currency);
                        param.Value = ReminderCharges;
                        updateCommand.Parameters.Add(param);
                        updateCommand.Parameters.Add(new OleDbParameter("@storniert", IsCanceled));
                        updateCommand.Parameters.Add(new OleDbParameter("@bezahlt", isPaid));
                        updateCommand.Parameters.Add(new OleDbParameter("@mahnungStatus", reminderStatus));
                        param = new OleDbParameter("@nextMahnungDatum", OleDbType.Date);
                        param.Value = nextReminderDate;
                        updateCommand.Parameters.Add(param);
                        updateCommand.Parameters.Add(new OleDbParameter("@kopfText", TextBlock.Subject));
                        updateCommand.Parameters.Add(new OleDbParameter("@zahlungsbedingungText", TextBlock.PaymentTerms));
                        updateCommand.Parameters.Add(new OleDbParameter("@fusszeileText", TextBlock.Footer));
                        updateCommand.Parameters.Add(new OleDbParameter("@kopie", IsCopyOfDocument));
                        updateCommand.Parameters.Add(new OleDbParameter("@activate_low_19", isLow19Activated));
                        updateCommand.Parameters.Add(new OleDbParameter("@low_19_text", low19Text));
                        updateCommand.Parameters.Add(new OleDbParameter("@orderNr", ExternalOrderNumber));
                        // The skonto percentage goes in as Single, while the skonto amount is
                        // Currency.
                        param = new OleDbParameter("@skontoProcentValue", OleDbType.Single);
                        param.Value = SkontoPercent;
                        updateCommand.Parameters.Add(param);
                        param = new OleDbParameter("@skontoCurrValue", OleDbType.Currency);
                        param.Value = TotalSkontoAmount;
                        updateCommand.Parameters.Add(param);
                        updateCommand.Parameters.Add(new OleDbParameter("@personalNr", Employee.EmployeeNr));
                        updateCommand.Parameters.Add(new OleDbParameter("@mitarbeiterName", Employee.WholeName));
                        // The kind of document and the kind of bill are stored as their integer
                        // enum values.
                        updateCommand.Parameters.Add(new OleDbParameter("@kindOfDocument", (int)TextBlock.KindOfDocument));
                        updateCommand.Parameters.Add(new OleDbParameter("@suffix", NumberCycle.Suffix));
                        updateCommand.Parameters.Add(new OleDbParameter("@shortDescription", billShortDescription));
                        updateCommand.Parameters.Add(new OleDbParameter("@typeOfBill", (int)kindOfBill));
                        updateCommand.Parameters.Add(new OleDbParameter("@prefixContainsYear", NumberCycle.PrefixContainsYear));
                        updateCommand.Parameters.Add(new OleDbParameter("@prefixContainsMonth", NumberCycle.PrefixContainsMonth));
                        updateCommand.Parameters.Add(new OleDbParameter("@separator", NumberCycle.Separator));
                        param = new OleDbParameter("@billPaymentTime", OleDbType.Date);
                        param.Value = billPaymentTime;
                        updateCommand.Parameters.Add(param);
                        updateCommand.Parameters.Add(new OleDbParameter("@barBill", IsBar));
                        updateCommand.Parameters.Add(new OleDbParameter("@trainingBill", IsTraining));
                        // With the cash register module active, a bill whose own ident is 0 or
                        // less is stamped with the configured CashRegisterUniqueNr. For example,
                        // KassenIdentNr 0 takes the configured value, while 4 keeps 4. Without the
                        // module, the column is always set to -1.
                        if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                        {
                            if (KassenIdentNr <= 0)  updateCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));
                            else updateCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", KassenIdentNr));
                        }
                        else
                        {
                            updateCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", -1));
                        }
                        updateCommand.Parameters.Add(new OleDbParameter("@intraCommunitySupplyText", IntraCommunitySupplyText));
                        updateCommand.Parameters.Add(new OleDbParameter("@showIntraCommunitySupplyTextInReport", ShowIntraCommunitySupplyTextInReport));
                        updateCommand.Parameters.Add(new OleDbParameter("@showLow19TextInReport", ShowLow19TextInReport));
                        // The key is added last because the WHERE placeholder is the last one in
                        // the statement.
                        updateCommand.Parameters.Add(new OleDbParameter("@autoRechnungNr", UniqueNr));

                        // Dependent writes run only when the header update matched at least one
                        // row. If no T_Rechnung row has this UniqueNr, rslt stays false and
                        // positions are not touched.
                        if (updateCommand.ExecuteNonQuery() > 0)
                        {
                            ClsLog.Instance.LOG_1("DocumentBill::DbUpdate(OleDbConnection, OleDbTransaction)::Bill is saved.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            // UpdateRows rewrites the positions in the same transaction. The
                            // handlers that follow form a fixed chain in which each runs only
                            // while rslt is still true, so the first failure skips the rest and
                            // the caller rolls back.
                            if (UpdateRows(UniqueNr, DocumentPositions, conn, transaction))
                            {
                                ClsLog.Instance.LOG_1("DocumentBill::DbUpdate(OleDbConnection, OleDbTransaction)::Bill positions are saved.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                // The canceled-bill handler runs first and its result decides
                                // whether the delivery address, part bill and car handlers run at
                                // all.
                                rslt = UpdateBillHandleCanceledBill(conn, transaction);
                                // Delivery address records are written only when the bill does not
                                // use the customer's bill address. Otherwise this step is skipped
                                // and rslt is left unchanged.
                                if (rslt && !UseCustomerBillAddress)
                                {
                                    rslt = UpdateBillHandleCustomerDeliveryAddress(conn, transaction, cust);
                                    if (rslt) ClsLog.Instance.LOG_1("DocumentBill::DbUpdate(OleDbConnection, OleDbTransaction)::Customer delivery address data updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                                if (rslt)
                                {
                                    rslt = UpdateBillHandlePartBills(conn, transaction);
                                    if (rslt) ClsLog.Instance.LOG_1("DocumentBill::DbUpdate(OleDbConnection, OleDbTransaction)::Part bill data updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                                if (rslt)
                                {
                                    // The car data step comes last. It returns true when no
                                    // existing car is attached, so bills without a car still
                                    // succeed.
                                    rslt = UpdateBillHandleCarData(conn, transaction);
                                    if (rslt) ClsLog.Instance.LOG_1("DocumentBill::DbUpdate(OleDbConnection, OleDbTransaction)::Car data updated.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                        }
                        updateCommand.Dispose(); updateCommand = null;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentBill::DbUpdate(OleDbConnection, OleDbTransaction): For existing bill, the unique job number must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // A null connection is both logged and shown to the user in a message box. The
                    // German text is fixed here and not read from ClsGlobal.cLanguage.
                    ClsLog.Instance.LOG_ERR("DocumentBill::DbUpdate(OleDbConnection, OleDbTransaction)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception excpt)
            {
                // Exceptions are logged and not rethrown, so callers only learn of failure through
                // the returned bool.
                ClsLog.Instance.LOG_ERR("DocumentBill::DbUpdate(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(excpt), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return rslt;
        }

        /// <summary>
        /// Aktualisiert die Fahrzeugdaten der Rechnung, falls ein bestehendes Fahrzeug zugeordnet ist.
        /// </summary>
        private bool UpdateBillHandleCarData(OleDbConnection conn, OleDbTransaction transaction)
        {
            // Defaults to false but is set on every path below.
            bool rslt = false;
            // Only a bill linked to an already existing car has its car details updated. No car
            // data at all, or a car not marked ExistingCar, counts as success without database
            // work.
            if (CarData != null && CarData.ExistingCar)
            {
                // A CarDetailsOfDocuments built from CarData receives the bill's acceptanceDate.
                // Its update is keyed by the number cycle's kind of document and the bill's
                // UniqueNr, within the caller's transaction.
                CarDetailsOfDocuments carDataOfOrder = new CarDetailsOfDocuments(CarData);
                carDataOfOrder.AcceptanceDate = acceptanceDate;

                if (carDataOfOrder.Update((int)NumberCycle.KindOfDocument, UniqueNr, conn, transaction))
                {
                    rslt = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentBill::UpdateBillHandleCarData(OleDbConnection, OleDbTransaction)::Car data could not be updated. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rslt = false;
                }
            }
            else
            {
                rslt = true;
            }
            return rslt;
        }

        /// <summary>
        /// updates the bill's part bill data
        /// </summary>
        /// <returns>
        /// true if the saving process was successful, otherwise return value is false
        /// </returns>
        private bool UpdateBillHandlePartBills(OleDbConnection conn, OleDbTransaction transaction)
        {
            // Defaults to false but every branch below assigns it.
            bool rslt = false;

            // Part-bill data is written only for the first, further and end part-bill kinds. Every
            // other kind of bill returns true without database work.
            if ((kindOfBill == ClsGlobal.KindOfBill.FurtherPartBills || kindOfBill == ClsGlobal.KindOfBill.FirstPartBill) || kindOfBill == ClsGlobal.KindOfBill.EndPartBill)
            {
                // With the part-bill module off, even a part bill returns true and no part-bill
                // record is written.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNamePartBill))
                {
                    // The part-bill record gets this bill's key before the existence check, which
                    // then uses that same key.
                    this.PartBillDetails.UniqueBillNr = UniqueNr;
                    // Exist decides between Update and Save, so the first update of a part bill
                    // that has no record yet creates one. Both calls use the caller's connection
                    // and transaction.
                    if (this.PartBillDetails.Exist(this.PartBillDetails.UniqueBillNr, conn, transaction))
                    {
                        if (this.PartBillDetails.Update(conn, transaction))
                        {
                            rslt = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("DocumentBill::UpdateBillHandlePartBills(OleDbConnection, OleDbTransaction)::Part bill data could not be updated. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            rslt = false;
                        }
                    }
                    else
                    {
                        if (this.PartBillDetails.Save(conn, transaction))
                        {
                            rslt = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("DocumentBill::UpdateBillHandlePartBills(OleDbConnection, OleDbTransaction)::Part bill data could not be inserted. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            rslt = false;
                        }
                    }
                }
                else
                {
                    rslt = true;
                }
            }
            else
            {
                rslt = true;
            }
            return rslt;
        }

        /// <summary>
        /// Updates the bill's customer address data
        /// </summary>
        /// <returns>
        /// true if the saving process was successful, otherwise return value is false
        /// </returns>
        private bool UpdateBillHandleCustomerDeliveryAddress(OleDbConnection conn, OleDbTransaction transaction, ClsCustomer cust)
        {
            // Defaults to false but both branches below assign it.
            bool rslt = false;

            // A new delivery address record is filled from the customer's delivery address. It is
            // keyed by the bill's UniqueNr and the number cycle's kind of document.
            DocumentCustomerDeliveryAddresses deliveryAddress = new DocumentCustomerDeliveryAddresses();
            deliveryAddress.DeliveryAddress = cust.DeliveryAddress;
            deliveryAddress.UniqueDocumentNumber = UniqueNr;
            deliveryAddress.KindOfDocument = (int)NumberCycle.KindOfDocument;

            // Exist is queried with UniqueNr and TextBlock.KindOfDocument. A match leads to
            // Update, and no match leads to Save, so the record is created on the first update
            // that needs it.
            if (deliveryAddress.Exist(UniqueNr, (int)TextBlock.KindOfDocument, conn, transaction))
            {
                if (deliveryAddress.Update(conn, transaction))
                {
                    rslt = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentBill::UpdateBillHandleCustomerDeliveryAddress(OleDbConnection, OleDbTransaction, ClsCustomer)::customer delivery address could not be updated. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rslt = false;
                }
            }
            else
            {
                if (deliveryAddress.Save(conn, transaction))
                {
                    rslt = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentBill::UpdateBillHandleCustomerDeliveryAddress(OleDbConnection, OleDbTransaction, ClsCustomer):::customer delivery address could not be saved. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    rslt = false;
                }
            }
            return rslt;
        }

        /// <summary>
        /// Updates the bill's (original) canceled bill data.
        /// </summary>
        /// <returns>
        /// true if the saving process was successful, otherwise return value is false
        /// </returns>
        private bool UpdateBillHandleCanceledBill(OleDbConnection conn, OleDbTransaction transaction)
        {
            // Defaults to false but every branch below assigns it.
            bool rslt = false;
            // A bill that is not canceled needs no canceled-bill record and counts as success.
            if (IsCanceled)
            {
                // The existence check is keyed by NumberCycle.StartNr rather than by UniqueNr. An
                // existing record is updated, otherwise a new one is saved. A failure in either
                // call only returns false, with no log entry written in this method.
                if (canceledBillDetails.Exist(NumberCycle.StartNr, conn, transaction))
                {
                    if (canceledBillDetails.Update(conn, transaction)) rslt = true;
                    else rslt = false;
                }
                else
                {
                    if (canceledBillDetails.Save(conn, transaction)) rslt = true;
                    else rslt = false;
                }
            }
            else
            {
                rslt = true;
            }
            return rslt;
        }
    }
}

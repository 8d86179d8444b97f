/*
 * Upgrades an Access (Jet) database schema through OleDb commands that are bound to a connection
 * and transaction passed in by the caller. It adds numbering and report columns to T_ProductOrder,
 * creates T_StockTransactions and fills it with one opening row per stocked article, and creates
 * T_DeliveryNote and T_DeliveryNoteRows with their indexes. It also saves a default number cycle
 * and a default text block for delivery notes. Every method logs its start through ClsLog, catches
 * any exception, logs it, shows it in a MessageBox and returns false instead of rethrowing, so the
 * caller only sees a bool. None of the shown methods commits or rolls back, so that decision stays
 * with whoever owns the transaction. UpdateStockTransactionsTable inserts into
 * T_StockTransactions, so HandleStockTransactionsTable must have run before it.
 */
using System;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        /// <summary>
        /// Diese Methode fügt die neuen Spalte shortDescription, prefix, suffix, prefixContainsYear, 
        /// prefixContainsMonth, separator, reportName, calculateTax in die Tabelle T_ProductOrder hinzu.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        private bool HandleProductOrderTables(OleDbConnection conn, OleDbTransaction trans)
        {
            // Becomes true only when the whole chain gets as far as adding the calculateTax
            // column; any earlier failed step leaves it false, and the catch forces it back to
            // false.
            bool returnValue = false;
            // A single command object carries every ALTER and UPDATE below, so each statement
            // inherits the same connection, the same transaction and any parameters already added
            // to it.
            OleDbCommand cmd = new OleDbCommand();

            try
            {
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleProductOrderTables()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
               cmd.Connection = conn;
               cmd.Transaction = trans;

               ClsLog.Instance.LOG_3("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbConnection)::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

               // These first two statements are not guarded by ExecuteQuery. If shortDescription
               // already exists or subject is already gone, ExecuteNonQuery throws, and the catch
               // returns false before any prefix work starts.
               cmd.CommandText = "ALTER TABLE T_ProductOrder ADD shortDescription TEXT(100)";
               cmd.ExecuteNonQuery();
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbConnection, string)::The column 'shortDescription' in the table 'T_ProductOrder' created.",
                                     ClsGlobal.COMPONENT_VERLOG_LIB);

               // Drops subject only after the replacement text column has been added; this method
               // never reads whatever subject held.
               cmd.CommandText = "ALTER TABLE T_ProductOrder DROP COLUMN subject";
               cmd.ExecuteNonQuery();
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbConnection)::The column 'subject' from the table 'T_ProductOrder' deleted. The column " +
                                     "'shorDescription' will be used instead of column subject.",
                                     ClsGlobal.COMPONENT_VERLOG_LIB);

               //prefix
               string sqlQuery = "ALTER TABLE T_ProductOrder ADD prefix TEXT(20);";
               // From here on, each column step sits inside the previous step's success branch.
               // ExecuteQuery takes the shared command and the statement and returns a bool. A
               // false result logs which column failed and skips every later column, so
               // returnValue stays false.
               if (ExecuteQuery(cmd, sqlQuery))
               {
                  ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbConnection)::In the Table 'T_ProductOrder' the new field 'prefix' successfully created.",
                                        ClsGlobal.COMPONENT_VERLOG_LIB);

                  // A newly added TEXT column has no value in existing rows; this UPDATE gives
                  // every existing order an empty string instead.
                  cmd.CommandText = "UPDATE T_ProductOrder SET prefix=@prefix";
                  cmd.Parameters.Add(new OleDbParameter("@prefix", ""));

                  cmd.ExecuteNonQuery();
                  ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbConnection)::In the Table 'T_ProductOrder' the values of new field 'prefix' successfully set to the value: ''",
                                        ClsGlobal.COMPONENT_VERLOG_LIB);

                  //suffix
                  sqlQuery = "ALTER TABLE T_ProductOrder ADD suffix TEXT(20);";
                  if (ExecuteQuery(cmd, sqlQuery))
                  {
                     ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbConnection)::In the Table 'T_ProductOrder' the new field 'suffix' successfully created.",
                                           ClsGlobal.COMPONENT_VERLOG_LIB);

                     // Fills suffix in every existing row with an empty string, in the same way as
                     // prefix above.
                     cmd.CommandText = "UPDATE T_ProductOrder SET suffix=@suffix";
                     cmd.Parameters.Add(new OleDbParameter("@suffix", ""));

                     cmd.ExecuteNonQuery();
                     ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbConnection)::In the Table 'T_ProductOrder' the values of new field 'suffix' successfully set to corresponding values.",
                                           ClsGlobal.COMPONENT_VERLOG_LIB);

                     //prefixContainsYear
                     sqlQuery = "ALTER TABLE T_ProductOrder ADD prefixContainsYear YESNO;";
                     // The YESNO columns prefixContainsYear and prefixContainsMonth get no
                     // follow-up UPDATE here, unlike the text columns.
                     if (ExecuteQuery(cmd, sqlQuery))
                     {
                        ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbConnection)::In the Table 'T_ProductOrder' the new field 'prefixContainsYear' successfully created.",
                                              ClsGlobal.COMPONENT_VERLOG_LIB);

                        //prefixContainsMonth
                        sqlQuery = "ALTER TABLE T_ProductOrder ADD prefixContainsMonth YESNO;";
                        if (ExecuteQuery(cmd, sqlQuery))
                        {
                           ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbConnection)::In the Table 'T_ProductOrder' the new field 'prefixContainsMonth' successfully created.",
                                                 ClsGlobal.COMPONENT_VERLOG_LIB);

                           //separator
                           sqlQuery = "ALTER TABLE T_ProductOrder ADD separator TEXT(5);";
                           if (ExecuteQuery(cmd, sqlQuery))
                           {
                              ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbConnection)::In the Table 'T_ProductOrder' the new field 'separator' successfully created.",
                                                    ClsGlobal.COMPONENT_VERLOG_LIB);

                              cmd.CommandText = "UPDATE T_ProductOrder SET separator=@separator";
                              // Clear removes the parameters added for the prefix and suffix
                              // UPDATEs. OleDb binds parameters by position, so after Clear the
                              // single placeholder receives "/" for every existing row.
                              cmd.Parameters.Clear();
                              cmd.Parameters.Add(new OleDbParameter("@separator", "/"));

                              cmd.ExecuteNonQuery();
                              ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbConnection)::In the Table 'T_ProductOrder' the values of new field 'separator' successfully set to default values.",
                                                    ClsGlobal.COMPONENT_VERLOG_LIB);

                              //reportName
                              sqlQuery = "ALTER TABLE T_ProductOrder ADD reportName TEXT(50);";
                              if (ExecuteQuery(cmd, sqlQuery))
                              {
                                 ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbConnection)::In the Table 'T_ProductOrder' the new field 'reportName' successfully created.",
                                                       ClsGlobal.COMPONENT_VERLOG_LIB);

                                 // Every existing order gets an empty report name.
                                 cmd.CommandText = "UPDATE T_ProductOrder SET reportName=@reportName";
                                 cmd.Parameters.Add(new OleDbParameter("@reportName", ""));

                                 cmd.ExecuteNonQuery();
                                 ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbConnection)::In the Table 'T_ProductOrder' the values of new field 'reportName' successfully set to default values.",
                                                       ClsGlobal.COMPONENT_VERLOG_LIB);

                                 //calculateTax
                                 sqlQuery = "ALTER TABLE T_ProductOrder ADD calculateTax YESNO;";
                                 // calculateTax is the last link in the chain, and only its
                                 // success sets returnValue to true.
                                 if (ExecuteQuery(cmd, sqlQuery))
                                 {
                                    ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbConnection)::In the Table 'T_ProductOrder' the new field 'calculateTax' successfully created.",
                                                          ClsGlobal.COMPONENT_VERLOG_LIB);

                                    returnValue = true;
                                 }
                              }
                              else
                              {
                                 ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbCommand)::Column 'reportName' could not be created!",
                                                         ClsGlobal.COMPONENT_VERLOG_LIB);
                              }
                           }
                           else
                           {
                              ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbCommand)::Column 'separator' could not be created!",
                                                      ClsGlobal.COMPONENT_VERLOG_LIB);
                           }
                        }
                        else
                        {
                           ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbCommand)::Column 'prefixContainsMonth' could not be created!",
                                                   ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                     }
                     else
                     {
                        ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbCommand)::Column 'prefixContainsYear' could not be created!",
                                                ClsGlobal.COMPONENT_VERLOG_LIB);
                     }
                  }
                  else
                  {
                     ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbCommand)::Column 'sufix' could not be created!",
                                             ClsGlobal.COMPONENT_VERLOG_LIB);
                  }
               }
               else
               {
                  ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbCommand)::Column 'prefix' could not be created!",
                                          ClsGlobal.COMPONENT_VERLOG_LIB);

               }
               if (returnValue)
                  cmd?.Dispose();

               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleProductOrderTables()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
               // Reached when any unguarded ExecuteNonQuery throws. The user sees the message and
               // the caller gets false, while statements that already ran remain in the caller's
               // open transaction.
               returnValue = false;
               ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
               MessageBox.Show("ClsCheckDatabaseUpdate::HandleProductOrderTables(OleDbConnection):\n" + ex.Message);
            }
            return returnValue;
        }

        /// <summary>
        /// Diese Methode fügt die neuen Tabelle T_StockTransactions.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        private bool HandleStockTransactionsTable(OleDbConnection conn, OleDbTransaction trans)
        {
            // Stays false until the table and both of its indexes exist.
            bool rValue = false;
            try
            {
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleStockTransactionsTable()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
               // The command is enlisted in the caller's transaction, so the new table and its
               // indexes stand or fall with the rest of the upgrade.
               OleDbCommand cmd = new OleDbCommand();
               cmd.Connection = conn;
               cmd.Transaction = trans;

               //create table
               cmd.CommandText = "CREATE TABLE T_StockTransactions "
                     + "(lagerbewegungNr COUNTER NOT NULL, productNr LONG NOT NULL, bookingDate DATE NOT NULL, previousQuantity DOUBLE NOT NULL, "
                     + "previousPrice CURRENCY NOT NULL, productOrderQuantity DOUBLE NOT NULL, productOrderPrice CURRENCY NOT NULL, currentQuantity DOUBLE NOT NULL, "
                     + "currentPrice CURRENCY NOT NULL, currentStockAmountValue CURRENCY NOT NULL, "
                     + "CONSTRAINT PrimaryKeyS PRIMARY KEY(lagerbewegungNr))";

               // lagerbewegungNr is a COUNTER primary key, so the database numbers each stock
               // movement itself. Every other column is NOT NULL, so later inserts must supply all
               // nine values. If T_StockTransactions already exists, this throws and the method
               // returns false before any index is attempted.
               cmd.ExecuteNonQuery();
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleStockTransactionsTable()::Table T_StockTransactions successfully created.",
                                     ClsGlobal.COMPONENT_VERLOG_LIB);

               //-------------------------------------
               //erzeuge Index auf productNr
               cmd.CommandText = "CREATE INDEX productNr_IDX "
                              + "ON T_StockTransactions (productNr)";
               // The indexes are created after the table because they refer to it. Both are plain
               // CREATE INDEX without UNIQUE, so many movements per product or per day are
               // allowed.
               cmd.ExecuteNonQuery();
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleStockTransactionsTable()::Index 'productNr_IDX' in the table T_StockTransactions successfully created.",
                                     ClsGlobal.COMPONENT_VERLOG_LIB);

               //-------------------------------------
               //erzeuge Index auf bookingDate
               cmd.CommandText = "CREATE INDEX bookingDate_IDX "
                              + "ON T_StockTransactions (bookingDate)";
               cmd.ExecuteNonQuery();
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::MakeUpgradeToNetAppl()::Index 'bookingDate_IDX' in the table T_StockTransactions successfully created.",
                                     ClsGlobal.COMPONENT_VERLOG_LIB);

               // Reached only when the CREATE TABLE and both CREATE INDEX statements have run
               // without throwing.
               rValue = true;

               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleStockTransactionsTable()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
               rValue = false;
               ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleStockTransactionsTable(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
               MessageBox.Show("ClsCheckDatabaseUpdate::HandleStockTransactionsTable(OleDbConnection):\n" + ex.Message);
            }
            return rValue;
        }

        /// <summary>
        /// Diese Methode füllt die Tabelle T_StockTransactions mit dem aktuellen Lagerstand aller Artikel.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        private bool UpdateStockTransactionsTable(OleDbConnection conn, OleDbTransaction trans)
        {
            // Starts true, so a join that returns no rows inserts nothing and still reports
            // success. It turns false when an insert affects no row or when an exception is
            // caught.
            bool rValue = true;
            try
            {
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateStockTransactionsTable()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
               // The comma join with productNr=artikelNr keeps only articles that have a matching
               // warehouse row. SELECT * returns the columns of both tables, and the loop reads
               // them by name.
               string sqlQuery = "SELECT * FROM T_Artikel, T_WarehouseManagement WHERE productNr=artikelNr";
               OleDbCommand cmd = new OleDbCommand(sqlQuery, conn);
               cmd.Transaction = trans;

               // The reader stays open while each insert runs on the same connection and
               // transaction.
               OleDbDataReader reader = cmd.ExecuteReader();
               while (reader.Read())
               {
                  // A fresh command is built for each article. Its parameters must be added in the
                  // same order as the VALUES list, because OleDb binds them by position and not by
                  // name.
                  sqlQuery = "INSERT INTO T_StockTransactions (productNr, bookingDate, previousQuantity, previousPrice, productOrderQuantity, "
                           + "productOrderPrice, currentQuantity, currentPrice, currentStockAmountValue) "
                           + "VALUES (@productNr, @bookingDate, @previousQuantity, @previousPrice, @productOrderQuantity, @productOrderPrice, "
                           + "@currentQuantity, @currentPrice, @currentStockAmountValue)";
                  OleDbCommand cmdInsert = new OleDbCommand(sqlQuery, conn);
                  cmdInsert.Transaction = trans;
                  
                  //productNr
                  cmdInsert.Parameters.Add(new OleDbParameter("@productNr", long.Parse(reader["productNr"].ToString())));

                  //bookingdate
                  OleDbParameter dateParam = new OleDbParameter("@bookingDate", OleDbType.Date);
                  // Every opening row is dated with today's date, the day the upgrade runs.
                  dateParam.Value = DateTime.Today;
                  cmdInsert.Parameters.Add(dateParam);

                  //previousQuantity
                  OleDbParameter previousQuantitytParam = new OleDbParameter("@previousQuantity", OleDbType.Double);
                  // No movement is recorded, so previous and current quantity are both
                  // warehouseStock. int.Parse needs whole-number text, so a null or fractional
                  // stock value throws, and the catch returns false.
                  previousQuantitytParam.Value = int.Parse(reader["warehouseStock"].ToString());
                  cmdInsert.Parameters.Add(previousQuantitytParam);

                  //previousPrice
                  OleDbParameter previousPriceParam = new OleDbParameter("@previousPrice", OleDbType.Currency);
                  // The previous price and the current price are both taken from einkaufspreis, so
                  // the price is unchanged in this row.
                  previousPriceParam.Value = decimal.Parse(reader["einkaufspreis"].ToString());
                  cmdInsert.Parameters.Add(previousPriceParam);

                  //productOrderQuantity
                  OleDbParameter productOrderQuantityParam = new OleDbParameter("@productOrderQuantity", OleDbType.Double);
                  // Order quantity and order price are zero because no order contributes to this
                  // row.
                  productOrderQuantityParam.Value = 0;
                  cmdInsert.Parameters.Add(productOrderQuantityParam);

                  //productOrderPrice
                  OleDbParameter productOrderPriceParam = new OleDbParameter("@productOrderPrice", OleDbType.Currency);
                  productOrderPriceParam.Value = 0;
                  cmdInsert.Parameters.Add(productOrderPriceParam);

                  //currentQuantity
                  OleDbParameter currentQuantityParam = new OleDbParameter("@currentQuantity", OleDbType.Double);
                  // warehouseStock is read again here, so the current quantity matches the
                  // previous quantity.
                  currentQuantityParam.Value = int.Parse(reader["warehouseStock"].ToString());
                  cmdInsert.Parameters.Add(currentQuantityParam);

                  //currentPrice
                  OleDbParameter currentPriceParam = new OleDbParameter("@currentPrice", OleDbType.Currency);
                  currentPriceParam.Value = decimal.Parse(reader["einkaufspreis"].ToString());
                  cmdInsert.Parameters.Add(currentPriceParam);

                  //currentStockAmountValue
                  OleDbParameter currentStockAmountValueParam = new OleDbParameter("@currentStockAmountValue", OleDbType.Currency);
                  // Stock value is quantity times price. For example, warehouseStock 12 and
                  // einkaufspreis 2.50 give 12 × 2.50 = 30.00, stored as CURRENCY.
                  currentStockAmountValueParam.Value = int.Parse(reader["warehouseStock"].ToString()) * decimal.Parse(reader["einkaufspreis"].ToString());
                  cmdInsert.Parameters.Add(currentStockAmountValueParam);


                  // An insert that affects no row marks the overall result false, but the loop
                  // still goes on to the next article.
                  if (!(cmdInsert.ExecuteNonQuery() > 0))
                  {
                     rValue = false;
                  }
                  cmdInsert.Dispose();
               }
               // The reader is closed only after the loop has finished.
               reader.Close();
               reader.Dispose();
               cmd.Dispose();
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::UpdateStockTransactionsTable()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
               rValue = false;
               ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::UpdateStockTransactionsTable(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
               MessageBox.Show("ClsCheckDatabaseUpdate::UpdateStockTransactionsTable(OleDbConnection):\n" + ex.Message);
            }
            return rValue;
        }

        /// <summary>
        /// Diese Methode fügt die neuen Tabelle T_DeliveryNote.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        private bool HandleDeliveryNoteTable(OleDbConnection conn, OleDbTransaction trans)
        {
            // Stays false until the table and all three of its indexes exist.
            bool rValue = false;
            try
            {
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleDeliveryNoteTable()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
               OleDbCommand cmd = new OleDbCommand();
               cmd.Connection = conn;
               cmd.Transaction = trans;

               //create table
               cmd.CommandText = "CREATE TABLE T_DeliveryNote (autoDeliveryNoteNr COUNTER NOT NULL, deliveryNoteNr LONG NOT NULL, creationDate DATE NOT NULL, shortDescription TEXT(100), prefix TEXT(20), suffix TEXT(20), prefixContainsYear YESNO Default True, prefixContainsMonth YESNO Default True, separator TEXT(5), reportName TEXT(50), subject LONGTEXT, paymentTerms LONGTEXT, footer LONGTEXT, kindOfDocument INT, calculateTax YESNO Default True, referenceDocument TEXT(50), referenceNumber TEXT(20), customerNr LONG NOT NULL, salutation TEXT(80), customerName TEXT(100), contactPerson TEXT(100), title TEXT(100), uidNumber TEXT(50), address TEXT(200), zip TEXT(10), place TEXT(100), country TEXT(100), zuHanden TEXT(255), isBillCreated YESNO Default False, billNumber TEXT(20), documentCopy YESNO Default False, employeeNr LONG NOT NULL, employeeName TEXT(100), CONSTRAINT PrimaryKeyS PRIMARY KEY(autoDeliveryNoteNr))";
               // autoDeliveryNoteNr is the COUNTER primary key, while deliveryNoteNr is a separate
               // NOT NULL number that the caller supplies. The numbering and report columns mirror
               // those added to T_ProductOrder. YESNO defaults are True for prefixContainsYear,
               // prefixContainsMonth and calculateTax, and False for isBillCreated and
               // documentCopy. customerNr and employeeNr are required. If the table already
               // exists, this throws and the method returns false.
               cmd.ExecuteNonQuery();
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleDeliveryNoteTable()::Table T_DeliveryNote successfully created.",
                                     ClsGlobal.COMPONENT_VERLOG_LIB);

               //-------------------------------------
               //erzeuge Index auf deliveryNoteNr
               cmd.CommandText = "CREATE INDEX deliveryNoteNr_IDX "
                               + "ON T_DeliveryNote (deliveryNoteNr)";
               // deliveryNoteNr_IDX is not UNIQUE, so the database itself does not reject two
               // notes with the same deliveryNoteNr.
               cmd.ExecuteNonQuery();
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleDeliveryNoteTable()::Index 'deliveryNoteNr_IDX' in the table T_DeliveryNote successfully created.",
                                     ClsGlobal.COMPONENT_VERLOG_LIB);

               //-------------------------------------
               //erzeuge Index auf creationDate
               cmd.CommandText = "CREATE INDEX creationDate_IDX "
                               + "ON T_DeliveryNote (creationDate)";
               // Indexes creationDate for lookups of delivery notes by date.
               cmd.ExecuteNonQuery();
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleDeliveryNoteTable()::Index 'creationDate_IDX' in the table T_DeliveryNote successfully created.",
                                     ClsGlobal.COMPONENT_VERLOG_LIB);

               //-------------------------------------
               //erzeuge Index auf customerNr
               cmd.CommandText = "CREATE INDEX customerNr_IDX "
                               + "ON T_DeliveryNote (customerNr)";
               // Indexes customerNr so a customer's delivery notes can be found without a full
               // scan.
               cmd.ExecuteNonQuery();
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleDeliveryNoteTable()::Index 'customerNr_IDX' in the table T_DeliveryNote successfully created.",
                                     ClsGlobal.COMPONENT_VERLOG_LIB);
               // Reached only after the table and all three indexes have been created without an
               // exception.
               rValue = true;

               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleDeliveryNoteTable()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
               rValue = false;
               ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleDeliveryNoteTable(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
               MessageBox.Show("ClsCheckDatabaseUpdate::HandleDeliveryNoteTable(OleDbConnection):\n" + ex.Message);
            }
            return rValue;
        }

        /// <summary>
        /// Diese Methode fügt die neuen Tabelle T_DeliveryNoteRows.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        private bool HandleDeliveryNoteRowsTable(OleDbConnection conn, OleDbTransaction trans)
        {
            bool rValue = false;
            try
            {
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleDeliveryNoteRowsTable()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
               OleDbCommand cmd = new OleDbCommand();
               cmd.Connection = conn;
               cmd.Transaction = trans;

               // Each row is keyed by its own COUNTER and refers to its note through
               // autoDeliveryNoteNr. No FOREIGN KEY constraint is declared, so that link holds
               // only through matching values. Price, quantity, discount and tax columns are NOT
               // NULL, so every row must carry them.
               cmd.CommandText = "CREATE TABLE T_DeliveryNoteRows (autoDeliveryNoteRowNr COUNTER NOT NULL, autoDeliveryNoteNr LONG NOT NULL, productNr LONG NOT NULL, producerProductNr TEXT(50), productName TEXT(255), productCategory TEXT(100), description LONGTEXT, salesPrice CURRENCY NOT NULL, quantity DOUBLE NOT NULL, unit TEXT(50), nettoPrice CURRENCY NOT NULL, rabattProcent DOUBLE NOT NULL, rabatValue CURRENCY NOT NULL, taxProcent DOUBLE NOT NULL, bruttoPrice CURRENCY NOT NULL, CONSTRAINT PrimaryKeyS PRIMARY KEY(autoDeliveryNoteRowNr))";
               cmd.ExecuteNonQuery();
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleDeliveryNoteRowsTable()::Table T_DeliveryNoteRows successfully created.",
                                     ClsGlobal.COMPONENT_VERLOG_LIB);

               //-------------------------------------
               //erzeuge Index auf AutoDeliveryNoteNr 
               cmd.CommandText = "CREATE INDEX autoDeliveryNoteNr_IDX "
                               + "ON T_DeliveryNoteRows (autoDeliveryNoteNr)";
               // Indexes autoDeliveryNoteNr so all rows of one delivery note can be fetched
               // without scanning the table.
               cmd.ExecuteNonQuery();
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleDeliveryNoteRowsTable()::Index 'autoDeliveryNoteNr_IDX' in the table T_DeliveryNoteRows successfully created.",
                                     ClsGlobal.COMPONENT_VERLOG_LIB);

               //-------------------------------------
               //erzeuge Index auf productNr
               cmd.CommandText = "CREATE INDEX productNr_IDX "
                               + "ON T_DeliveryNoteRows (productNr)";
               // Indexes productNr so rows can be looked up by product.
               cmd.ExecuteNonQuery();
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleDeliveryNoteRowsTable()::Index 'productNr_IDX' in the table T_DeliveryNoteRows successfully created.",
                                     ClsGlobal.COMPONENT_VERLOG_LIB);

               //-------------------------------------
               rValue = true;

               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::HandleDeliveryNoteRowsTable()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
                  // Any failed CREATE lands here; statements already run remain in the caller's
                  // transaction.
                  rValue = false;
                  ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::HandleDeliveryNoteRowsTable(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                  MessageBox.Show("ClsCheckDatabaseUpdate::HandleDeliveryNoteRowsTable(OleDbConnection):\n" + ex.Message);
            }
            return rValue;
        }

        /// <summary>
        /// Diese Methode füllt die Tabelle T_NumberCycles
        /// </summary>
        /// <returns></returns>
        private bool InsertDeliveryNoteNumberCycle()
        {
            // Becomes true only when Save reports success. The catch does not reset it, so an
            // exception thrown before Save leaves it false.
            bool rValue = false;
            try
            {
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::InsertDeliveryNoteNumberCycle()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);

               // Receives no connection or transaction, so where and how the record is stored is
               // left to ClsNumberCycles.Save. The "/" argument matches the default separator
               // written into T_ProductOrder above.
               ClsNumberCycles numberCycle = new ClsNumberCycles(Documents.Lieferschein, true, true, "/", "LI-", 1, "");
               // The primary key is fetched and assigned before Save, so the record is saved with
               // its key already set.
               numberCycle.NumberCycleNr = numberCycle.GetNextPrimaryKeyNumber();

               // A false return from Save leaves rValue false without raising an error, so the
               // caller sees only the bool.
               if (numberCycle.Save())
               {
                  rValue = true;
               }
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::InsertDeliveryNoteNumberCycle()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
               ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::InsertDeliveryNoteNumberCycle():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
               MessageBox.Show("ClsCheckDatabaseUpdate::InsertDeliveryNoteNumberCycle():\n" + ex.Message);
            }
            return rValue;
        }

        /// <summary>
        /// Diese Methode fügt den Standard-Textbaustein für Lieferscheine hinzu.
        /// </summary>
        /// <returns></returns>
        private bool InsertDeliveryNoteTextBlock()
        {
            // Becomes true only when Save reports success; exceptions leave it false.
            bool rValue = false;
            try
            {
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::InsertDeliveryNoteTextBlock()::started...", ClsGlobal.COMPONENT_VERLOG_LIB);
               // Builds the default delivery-note text block for Documents.Lieferschein, passing
               // fixed German strings that are stored as given. Like the number cycle, it takes no
               // connection or transaction.
               ClsTextBlocks textBlock = new ClsTextBlocks(Documents.Lieferschein,
                                                           "Lieferschein Standard",
                                                           "Lieferschein",
                                                           true,
                                                           "Kontrollieren Sie die Lieferung auf Vollständigkeit und Beschädigungen.",
                                                           "Die Ware bleibt bis zur vollständigen Bezahlung unser Eigentum",
                                                           "");
               // The key is assigned before Save, in the same order as for the number cycle.
               textBlock.TextBlockNr = textBlock.GetNextPrimaryKeyNumber();

               // Save decides success. A false result is returned to the caller without any log
               // entry here.
               if (textBlock.Save())
               {
                  rValue = true;
               }
               ClsLog.Instance.LOG_1("ClsCheckDatabaseUpdate::InsertDeliveryNoteTextBlock()::end.", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception ex)
            {
               // Logs and shows the exception; rValue stays false unless Save had already
               // succeeded.
               ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::InsertDeliveryNoteTextBlock(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
               MessageBox.Show("ClsCheckDatabaseUpdate::InsertDeliveryNoteTextBlock(OleDbConnection):\n" + ex.Message);
            }
            return rValue;
        }
    }
}

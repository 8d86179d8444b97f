/*
 * Reads, stores, changes and deletes supplier product orders and their rows in the T_ProductOrder
 * and T_ProductOrderRow tables. Loading runs from a constructor into SetProperties, which fills
 * the header, supplier, employee and number cycle from one record and then reads the rows through
 * GetProductOrderPositionsFromDB on the same connection. Writing goes through DbSave for new
 * orders or DbUpdate for stored ones, then into SaveRows or UpdateRows, inside one transaction
 * that is committed only when the header and every row succeed. The order number is held in both
 * UniqueNr and NumberCycle.StartNr, and the load, save and update paths keep the two equal. Most
 * other methods open their own connection per call, and errors are logged and turned into false,
 * -1, null or unchanged state rather than thrown.
 */
using System;
using System.Collections.Generic;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// Holds one product order header, with its supplier, employee, number cycle and report texts
    /// kept in the DocumentTable base, plus the rows added through AddPosition into
    /// DocumentPositions. A stored order is identified by UniqueNr, which after a load or an insert
    /// equals NumberCycle.StartNr.
    /// </summary>
    public class DocumentProductOrder : DocumentTable
    {
        #region Constructor
        // Default constructor
        public DocumentProductOrder()
        {
            // Starting values for an order that has no database record yet: pos -1, today's date,
            // state None, not closed, empty texts and zero totals.
            pos = -1;
            Date = DateTime.Today;
            shortDescription = "";
            productOrderState = ProductOrderState.None;
            isClosed = false;
            totalRangeNettoAmount = 0;
            totalRangeTaxAmount = 0;
            totalRangeBruttoAmount = 0;
            ownCustomerNr = "";
            supplierDeliverynoteNr = "";
            isProductRetourDoc = false;

            #region Document numeration cycle
            // The number cycle is built for the Bestellung document kind. Its StartNr becomes the
            // productOrderNr that DbSave checks with DbExist and then inserts.
            ClsNumberCycles numberCycle = new ClsNumberCycles(Documents.Bestellung);
            this.NumberCycle = numberCycle;
            // Example: with MAX(productOrderNr) at 57 the next number is 58, which is above 1 and
            // becomes StartNr. An empty table gives 1 and a read error gives -1; neither passes
            // the test, so StartNr keeps the value ClsNumberCycles gave it.
            long nextProductOrderNumber = this.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
            if (nextProductOrderNumber > 1) this.NumberCycle.StartNr = nextProductOrderNumber;
            #endregion

            #region Supplier details
            // DbSave, DbUpdate and SetProperties cast or assign Receiver as a Supplier, so a new
            // order starts with an empty Supplier. Those casts need Receiver to hold that type.
            this.Receiver = new Supplier();
            #endregion

            #region Employee details
            this.Employee = new ClsEmployee();
            #endregion

            #region TextBlock
            // Text block defaults for the Bestellung kind are looked up first. The result is
            // passed to the ClsTextBlocks constructor that takes another text block, and that
            // becomes this order's TextBlock.
            ClsTextBlocks textBlock = new ClsTextBlocks(Documents.Bestellung);
            this.TextBlock = new ClsTextBlocks(textBlock); 
            #endregion

            isClosed = false;
        }

        // Copy constructor
        public DocumentProductOrder(DocumentProductOrder documentProductOrder) : base(documentProductOrder)
        {
            // The base constructor handles the base members; here only the fields declared in this
            // class are copied. The three totals are read from the source's private fields because
            // they have no properties.
            pos = documentProductOrder.Pos;
            shortDescription = documentProductOrder.ShortDescription;
            productOrderState = documentProductOrder.OrderStatus;
            isClosed = documentProductOrder.IsClosed;
            this.totalRangeNettoAmount = documentProductOrder.totalRangeNettoAmount;
            this.totalRangeTaxAmount = documentProductOrder.totalRangeTaxAmount;
            this.totalRangeBruttoAmount = documentProductOrder.totalRangeBruttoAmount;
            ownCustomerNr = documentProductOrder.OwnCustomerNr;
            this.supplierDeliverynoteNr = documentProductOrder.SupplierDeliveryNoteNr;
            this.isProductRetourDoc = documentProductOrder.IsProductRetourDoc;
        }

        // Constructor input product order UniqueNumber
        public DocumentProductOrder(long productOrderNr, string connectionString)
        {
            try
            {
                // A number of zero or less skips the query, and the object keeps its field
                // initializer values. DbDelete(long) compares UniqueNr with the requested number
                // to tell whether a record was loaded.
                if (productOrderNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                    string strSqlCommand = "SELECT * FROM T_ProductOrder WHERE productOrderNr = @productOrderNr";
                    OleDbCommand sqlCmd = new OleDbCommand(strSqlCommand, conn);
                    OleDbParameter sqlParam = new OleDbParameter("@productOrderNr", OleDbType.BigInt);
                    sqlParam.Value = productOrderNr;
                    sqlCmd.Parameters.Add(sqlParam);

                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                    // The result of Read is not tested. When no row matches, the first column
                    // access inside SetProperties throws and is logged there, so the constructor
                    // returns a partly filled object instead of an exception.
                    sqlReader.Read();

                    // SetProperties also reads the order's rows on this connection, so the
                    // connection may be closed only after it returns.
                    SetProperties(sqlReader, conn);

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed. Callers see them only through the object's
                // state, for example a UniqueNr that differs from the requested number.
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::DocumentProductOrder(productOrderNr):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        // Constructor input OleDbDataReader
        public DocumentProductOrder(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                // The caller owns the reader and its current row; this constructor neither
                // advances nor closes it. That is what lets GetAllProductOrders and
                // FillAdditionalNumberCycleFieldsOfProductOrder build one order per record. conn
                // is passed on so the order's rows can be read on the same connection.
                SetProperties(sqlReader, conn);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::DocumentProductOrder(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_PRODUCTS);
            }

        }

        /// <summary>
        /// Copies one T_ProductOrder record into the object: header, number cycle, report texts, a
        /// new Supplier and a new ClsEmployee, and last the order's rows. Nullable columns are
        /// checked against DBNull before parsing. Text columns read without a check become empty
        /// strings when null, because DBNull converts to an empty string. orderDate, status,
        /// calculateTax and closed are parsed without a check, so a null in any of them throws and
        /// leaves every later field unset.
        /// </summary>
        private void SetProperties(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                // ExistingDocument is set before any parsing, so it is already true if a later
                // parse fails and the catch ends the load early.
                this.ExistingDocument = true;
                if (sqlReader["productOrderNr"] != DBNull.Value) UniqueNr = long.Parse(sqlReader["productOrderNr"].ToString());
                shortDescription = sqlReader["shortDescription"].ToString();
                // A stored short description of "-1" is read back as empty text.
                if (shortDescription == "-1") shortDescription = "";
                // A fresh number cycle for the Bestellung kind is built on the given connection.
                // Its prefix, suffix, separator, flags and year and month are then overwritten
                // with the values stored with this order, so the order keeps the format it was
                // saved with.
                this.NumberCycle = new ClsNumberCycles(Documents.Bestellung, conn);
                NumberCycle.Prefix = sqlReader["prefix"].ToString();
                // StartNr is set to the loaded UniqueNr. This keeps UniqueNr and
                // NumberCycle.StartNr equal, which DbUpdate's WHERE key and ToString depend on. If
                // productOrderNr was null, UniqueNr keeps its earlier value and StartNr copies
                // that.
                NumberCycle.StartNr = this.UniqueNr;
                if (sqlReader["suffix"] != DBNull.Value) NumberCycle.Suffix = sqlReader["suffix"].ToString();
                if (sqlReader["prefixContainsYear"] != DBNull.Value) NumberCycle.PrefixContainsYear = bool.Parse(sqlReader["prefixContainsYear"].ToString());
                if (sqlReader["prefixContainsMonth"] != DBNull.Value) NumberCycle.PrefixContainsMonth = bool.Parse(sqlReader["prefixContainsMonth"].ToString());
                if (sqlReader["separator"] != DBNull.Value) NumberCycle.Separator = sqlReader["separator"].ToString();
                if (sqlReader["numberCycleYear"] != DBNull.Value) NumberCycle.NumberCycleYear = int.Parse(sqlReader["numberCycleYear"].ToString());
                if (sqlReader["numberCycleMonth"] != DBNull.Value) NumberCycle.NumberCycleMonth = int.Parse(sqlReader["numberCycleMonth"].ToString());
                this.TextBlock.ReportName = sqlReader["reportName"].ToString();
                this.TextBlock.Subject = sqlReader["reportSubjectText"].ToString();
                this.TextBlock.PaymentTerms = sqlReader["reportPaymentTermsText"].ToString();
                this.TextBlock.Footer = sqlReader["reportFooterText"].ToString();
                // KindOfDocument is taken from the new number cycle, so this line must come after
                // NumberCycle is replaced above.
                this.TextBlock.KindOfDocument = this.NumberCycle.KindOfDocument;
                Date = DateTime.Parse(sqlReader["orderDate"].ToString());
                // The status column holds the integer value of ProductOrderState; the enum at the
                // end of the class gives the mapping.
                this.OrderStatus = (ProductOrderState)int.Parse(sqlReader["status"].ToString());
                this.CalculateTaxActiv = bool.Parse(sqlReader["calculateTax"].ToString());
                if (sqlReader["supplierDeliverynoteNr"] != DBNull.Value) this.SupplierDeliveryNoteNr = sqlReader["supplierDeliverynoteNr"].ToString();
                if (sqlReader["isProductRetourDoc"] != DBNull.Value) this.IsProductRetourDoc = bool.Parse(sqlReader["isProductRetourDoc"].ToString());

                Supplier supplier = new Supplier();
                if (sqlReader["supplierNr"] != DBNull.Value) supplier.SupplierNr = long.Parse(sqlReader["supplierNr"].ToString());
                if (sqlReader["supplierName"] != DBNull.Value) supplier.SupplierName = sqlReader["supplierName"].ToString();
                if (sqlReader["supplierAddress"] != DBNull.Value) supplier.Address = sqlReader["supplierAddress"].ToString();
                if (sqlReader["supplierZip"] != DBNull.Value) supplier.Zip = sqlReader["supplierZip"].ToString();
                if (sqlReader["supplierPlace"] != DBNull.Value) supplier.Place = sqlReader["supplierPlace"].ToString();
                if (sqlReader["supplierCountry"] != DBNull.Value) supplier.Country = sqlReader["supplierCountry"].ToString();
                if (sqlReader["supplierContactPerson"] != DBNull.Value) supplier.ContactPerson = sqlReader["supplierContactPerson"].ToString();
                if (sqlReader["supplierUidNr"] != DBNull.Value) supplier.UidNr = sqlReader["supplierUidNr"].ToString();
                // The ownCustomerNr column goes into the supplier's OwnCustomerNr, not into this
                // class's OwnCustomerNr property. DbSave and DbUpdate also write that column from
                // the supplier.
                if (sqlReader["ownCustomerNr"] != DBNull.Value) supplier.OwnCustomerNr = sqlReader["ownCustomerNr"].ToString();
                // closed is parsed without a DBNull check. If it throws here, Receiver and
                // Employee are not assigned and keep their earlier values.
                this.IsClosed = bool.Parse(sqlReader["closed"].ToString());
                this.Receiver = supplier;

                ClsEmployee employee = new ClsEmployee();
                if (sqlReader["employeeNr"] != DBNull.Value) employee.EmployeeNr = long.Parse(sqlReader["employeeNr"].ToString());
                if (sqlReader["employeeFirstName"] != DBNull.Value) employee.FirstName = sqlReader["employeeFirstName"].ToString();
                if (sqlReader["employeeLastName"] != DBNull.Value) employee.LastName = sqlReader["employeeLastName"].ToString();
                this.Employee = employee;

                // Rows are loaded last because they need UniqueNr. They reuse conn while the
                // caller's reader may still be open on it, as in GetAllProductOrders.
                GetProductOrderPositionsFromDB(UniqueNr, conn);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_PRODUCTS);
            }

        }
        #endregion


        #region Properties
        /// <summary>
        /// Backed by the pos field. The copy constructor copies it, but no insert or update here
        /// writes it to the database.
        /// </summary>
        public int Pos
        {
            get { return this.pos; }
            set { pos = value; }
        }

        public string ShortDescription
        {
            get { return this.shortDescription; }
            set { shortDescription = value; }
        }

        /// <summary>
        /// Backed by productOrderState. DbSave replaces it with Ordered unless the order is a
        /// return document, and DbDeletePosition can set it to FullDelivered.
        /// </summary>
        public ProductOrderState OrderStatus
        {
            get { return this.productOrderState; }
            set { this.productOrderState = value; }
        }

        public bool IsClosed
        {
            get { return this.isClosed; }
            set { isClosed = value; }
        }

        /// <summary>
        /// Only kept in memory and copied by the copy constructor. The ownCustomerNr column is read
        /// and written through the Supplier instead.
        /// </summary>
        public string OwnCustomerNr
        {
            get { return this.ownCustomerNr; }
            set { this.ownCustomerNr = value; }
        }

        /// <summary>
        /// Written to the database by DbSave and DbUpdate, and on its own by
        /// SaveSupplierDeliveryNoteNr.
        /// </summary>
        public string SupplierDeliveryNoteNr
        {
            get { return this.supplierDeliverynoteNr; }
            set { this.supplierDeliverynoteNr = value; }
        }

        /// <summary>
        /// When true, DbSave keeps the current OrderStatus instead of forcing Ordered, and SaveRows
        /// lowers the stock level for each inserted row.
        /// </summary>
        public bool IsProductRetourDoc
        {
            get { return this.isProductRetourDoc; }
            set { this.isProductRetourDoc = value; }
        }
        #endregion


        #region Private functions
        /// <summary>
        /// Reads every T_ProductOrderRow of the given order and adds each one through AddPosition
        /// as a DocumentTableRow, with Pos numbered 1, 2, 3 in reader order. For each row a
        /// ClsProduct is loaded from the product and warehouse numbers; it supplies the warehouse
        /// details and TaxPercent. The stored row supplies prices, quantities, rebate and the
        /// position tax percent. The query has no ORDER BY, so Pos follows whatever order the
        /// provider returns.
        /// </summary>
        private void GetProductOrderPositionsFromDB(long productOrderUniqueNr, OleDbConnection conn)
        {
            try
            {
                string strSqlCommand = "SELECT * FROM T_ProductOrderRow WHERE productOrderNr = @productOrderNr";
                OleDbCommand sqlCmd = new OleDbCommand(strSqlCommand, conn);
                sqlCmd.Parameters.Add(new OleDbParameter("@productOrderNr", productOrderUniqueNr));

                OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                int counter = 1;
                while (sqlReader.Read())
                {
                    DocumentTableRow sqlPosition = new DocumentTableRow();
                    sqlPosition.Pos = counter;
                    // productOrderRowNr is kept as PositionUniqueNr. UpdateRows uses it to choose
                    // between updating this row and inserting a new one.
                    sqlPosition.PositionUniqueNr = long.Parse(sqlReader["productOrderRowNr"].ToString());

                    ClsProduct sqlProduct;
                    long productUniqueNr = long.Parse(sqlReader["productNr"].ToString());
                    long warehouseNr = long.Parse(sqlReader["lagerNr"].ToString());
                    // One ClsProduct is read per row, on the same connection, while this row
                    // reader is still open.
                    sqlProduct = new ClsProduct(warehouseNr, productUniqueNr, conn);
                    sqlPosition.ProductNr = productUniqueNr;
                    // The row gets a WarehouseManagement built from the product's details.
                    // SaveRows and UpdateRows later write its WarehouseNr into the lagerNr column.
                    sqlPosition.WarehouseManagementDetails = new WarehouseManagement(sqlProduct.WarehouseManagementDetails);

                    if (sqlReader["producerProductNr"] != DBNull.Value) sqlPosition.SupplierProductNr = sqlReader["producerProductNr"].ToString();
                    else sqlPosition.SupplierProductNr = "";
                    sqlPosition.Name = sqlReader["productName"].ToString();
                    // TaxPercent comes from the current product record, while PositionTaxPercent
                    // below comes from the stored row. The two can differ once the product's tax
                    // rate changes.
                    sqlPosition.TaxPercent = sqlProduct.TaxPercent;
                    // The bruttoPrice column fills PurchasePrice, and the purchasePrice column
                    // fills PositionPrice further down. When saving, SaveRows and UpdateRows write
                    // PositionPrice to purchasePrice and PositionBruttoAmount to bruttoPrice.
                    if (sqlReader["bruttoPrice"] != DBNull.Value) sqlPosition.PurchasePrice = decimal.Parse(sqlReader["bruttoPrice"].ToString());
                    else sqlPosition.PurchasePrice = 0.0M;
                    if (sqlReader["productCategory"] != DBNull.Value) sqlPosition.ProductCategoryName = sqlReader["productCategory"].ToString();
                    else sqlPosition.ProductCategoryName = "";
                    if (sqlReader["productDescription"] != DBNull.Value) sqlPosition.ProductDescription = sqlReader["productDescription"].ToString();
                    else sqlPosition.ProductDescription = "";
                    // purchasePrice and purchaseQuantity are parsed without a DBNull check. A null
                    // in either sends control to the catch, and later rows are not loaded.
                    sqlPosition.PositionPrice = decimal.Parse(sqlReader["purchasePrice"].ToString());
                    sqlPosition.PositionQuantity = double.Parse(sqlReader["purchaseQuantity"].ToString());
                    if (sqlReader["deliveredQuantity"] != DBNull.Value) sqlPosition.DeliveredQuantity = double.Parse(sqlReader["deliveredQuantity"].ToString());
                    else sqlPosition.DeliveredQuantity = 0.0;
                    if (sqlReader["productUnit"] != DBNull.Value) sqlPosition.Unit = sqlReader["productUnit"].ToString();
                    else sqlPosition.Unit = "";
                    // Whether the unit counts as cubic metres is worked out from the unit text by
                    // ClsGlobal.IsUnitCubikMeterInUse, not stored in the table.
                    sqlPosition.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(sqlPosition.Unit);

                    if (sqlReader["rebattePercent"] != DBNull.Value) sqlPosition.PositionRebattePercent = double.Parse(sqlReader["rebattePercent"].ToString());
                    else sqlPosition.PositionRebattePercent = 0.0;
                    if (sqlReader["taxPercent"] != DBNull.Value) sqlPosition.PositionTaxPercent = double.Parse(sqlReader["taxPercent"].ToString());
                    else sqlPosition.PositionTaxPercent = 0.0;

                    // CalculateTax is true when the stored tax percent is positive, or when it is
                    // 0 and PurchasePrice is positive. It is false for a negative tax percent, or
                    // for zero tax with PurchasePrice at or below 0. Examples: tax 20 gives true;
                    // tax 0 with PurchasePrice 12.50 gives true; tax 0 with PurchasePrice 0 gives
                    // false.
                    if (sqlPosition.PositionTaxPercent > 0.0)
                    {
                        sqlPosition.CalculateTax = true;
                    }
                    else
                    {
                        if ((sqlPosition.PurchasePrice > 0.0M) && (sqlPosition.PositionTaxPercent == 0.0))
                            sqlPosition.CalculateTax = true;
                        else
                            sqlPosition.CalculateTax = false;
                    }
                    if (sqlReader["closed"] != DBNull.Value) sqlPosition.IsClosed = bool.Parse(sqlReader["closed"].ToString());
                    else sqlPosition.IsClosed = false;

                    // counter advances only after a row has been fully built and added, so the Pos
                    // values of the loaded rows have no gaps.
                    AddPosition(sqlPosition);
                    counter += 1;
                }
                // Only the reader and the command are disposed; the connection belongs to the
                // caller.
                sqlReader.Close();
                sqlReader.Dispose();
                sqlCmd.Dispose();
            }
            catch (Exception ex)
            {
                // On failure the rows read so far stay in the document, the rest are missing, and
                // the caller is not told.
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::GetProductOrderPositionsFromDB(long, string):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_PRODUCTS);
            }
        }
        #endregion Private functions


        #region Database operations
        // Save To Database
        public override bool DbSave(string connectionString)
        {
            // Inserts a new order header and all its rows in one transaction. It applies only to
            // an order marked unsaved by UniqueNr == -1. The header key is NumberCycle.StartNr,
            // which is first checked with DbExist, so a number already in use is logged and not
            // inserted. Returns true only when the header insert affected a row and SaveRows
            // reported success; every other path returns false.
            bool storeSuccess = false;

            // Any UniqueNr other than -1, including that of an order already stored, goes to the
            // last else branch. Stored orders are written with DbUpdate.
            if (UniqueNr == -1)
            {
                // The existence check opens its own connection from the global configuration, not
                // from connectionString, and runs before the transaction starts.
                if (this.DbExist(NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString) == false)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    // The header insert and every row insert share this transaction, so a failing
                    // row also rolls back the header.
                    OleDbTransaction transaction = conn.BeginTransaction();
                    try
                    {
                        // The column list and the VALUES list are in the same order, and the
                        // parameters below are added in that same order. Keep all three aligned
                        // when adding or removing a column.
                        string cmd = "INSERT INTO T_ProductOrder (productOrderNr, shortDescription, orderDate, status, supplierNr, supplierName, supplierAddress, supplierZip, supplierPlace, supplierCountry, supplierContactPerson, supplierUidNr, ownCustomerNr, employeeNr, employeeFirstName, employeeLastName, reportSubjectText, reportPaymentTermsText, reportFooterText, closed, prefix, suffix, prefixContainsYear, prefixContainsMonth, separator, reportName, calculateTax, numberCycleYear, numberCycleMonth, supplierDeliverynoteNr, isProductRetourDoc) VALUES (@productOrderNr, @shortDescription, @orderDate, @status, @supplierNr, @supplierName, @supplierAddress, @supplierZip, @supplierPlace, @supplierCountry, @supplierContactPerson, @supplierUidNr, @ownCustomerNr, @employeeNr, @employeeFirstName, @employeeLastName, @reportSubjectText, @reportPaymentTermsText, @reportFooterText, @closed, @prefix, @suffix, @prefixContainsYear, @prefixContainsMonth, @separator, @reportName, @calculateTax, @numberCycleYear, @numberCycleMonth, @supplierDeliverynoteNr, @isProductRetourDoc)";
                        OleDbCommand sqlCmd = new OleDbCommand(cmd, conn);
                        sqlCmd.Transaction = transaction;

                        // The inserted key is NumberCycle.StartNr, not UniqueNr, which is still -1
                        // at this point.
                        sqlCmd.Parameters.Add(new OleDbParameter("@productOrderNr", NumberCycle.StartNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@shortDescription", shortDescription));
                        OleDbParameter sqlParam = new OleDbParameter("@orderDate", OleDbType.Date);
                        sqlParam.Value = Date;
                        sqlCmd.Parameters.Add(sqlParam);
                        // A regular order is stored as Ordered whatever state it held before; a
                        // return document keeps its current state. The field is also changed in
                        // memory, so the object matches the stored status.
                        if (!IsProductRetourDoc) productOrderState = ProductOrderState.Ordered;
                        sqlCmd.Parameters.Add(new OleDbParameter("@status", (int)productOrderState));

                        // The cast needs Receiver to be a Supplier. Any other type throws, and the
                        // catch below logs it.
                        Supplier supplier = (Supplier)this.Receiver;
                        sqlCmd.Parameters.Add(new OleDbParameter("@supplierNr", supplier.SupplierNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@supplierName", supplier.SupplierName));
                        sqlCmd.Parameters.Add(new OleDbParameter("@supplierAddress", supplier.Address));
                        sqlCmd.Parameters.Add(new OleDbParameter("@supplierZip", supplier.Zip));
                        sqlCmd.Parameters.Add(new OleDbParameter("@supplierPlace", supplier.Place));
                        sqlCmd.Parameters.Add(new OleDbParameter("@supplierCountry", supplier.Country));
                        sqlCmd.Parameters.Add(new OleDbParameter("@supplierContactPerson", supplier.ContactPerson));
                        sqlCmd.Parameters.Add(new OleDbParameter("@supplierUidNr", supplier.UidNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@ownCustomerNr", supplier.OwnCustomerNr));

                        sqlCmd.Parameters.Add(new OleDbParameter("@employeeNr", Employee.EmployeeNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@employeeFirstName", Employee.FirstName));
                        sqlCmd.Parameters.Add(new OleDbParameter("@employeeLastName", Employee.LastName));

                        sqlCmd.Parameters.Add(new OleDbParameter("@reportSubjectText", TextBlock.Subject));
                        sqlCmd.Parameters.Add(new OleDbParameter("@reportPaymentTermsText", TextBlock.PaymentTerms));
                        sqlCmd.Parameters.Add(new OleDbParameter("@reportFooterText", TextBlock.Footer));
                        sqlCmd.Parameters.Add(new OleDbParameter("@closed", isClosed));
                        sqlCmd.Parameters.Add(new OleDbParameter("@prefix", NumberCycle.Prefix));
                        sqlCmd.Parameters.Add(new OleDbParameter("@suffix", NumberCycle.Suffix));
                        sqlCmd.Parameters.Add(new OleDbParameter("@prefixContainsYear", NumberCycle.PrefixContainsYear));
                        sqlCmd.Parameters.Add(new OleDbParameter("@prefixContainsMonth", NumberCycle.PrefixContainsMonth));
                        sqlCmd.Parameters.Add(new OleDbParameter("@separator", NumberCycle.Separator));
                        sqlCmd.Parameters.Add(new OleDbParameter("@reportName", TextBlock.ReportName));
                        sqlCmd.Parameters.Add(new OleDbParameter("@calculateTax", CalculateTaxActiv));
                        // numberCycleYear and numberCycleMonth are written only here and by
                        // SaveAdditionalNumberCycleFields; DbUpdate leaves them unchanged.
                        sqlCmd.Parameters.Add(new OleDbParameter("@numberCycleYear", NumberCycle.NumberCycleYear));
                        sqlCmd.Parameters.Add(new OleDbParameter("@numberCycleMonth", NumberCycle.NumberCycleMonth));
                        sqlCmd.Parameters.Add(new OleDbParameter("@supplierDeliverynoteNr", SupplierDeliveryNoteNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@isProductRetourDoc", IsProductRetourDoc));

                        // Rows are saved only after the header insert reports an affected row.
                        // Zero affected rows leaves storeSuccess false, which leads to the
                        // rollback.
                        if (sqlCmd.ExecuteNonQuery() > 0)
                        {
                            // UniqueNr takes the inserted number once the header exists. The rows
                            // are linked to the order through the same StartNr value, which is
                            // passed to SaveRows.
                            UniqueNr = NumberCycle.StartNr;
                            if (SaveRows(NumberCycle.StartNr, this.DocumentPositions, conn, transaction))
                            {
                                this.ExistingDocument = true;
                                storeSuccess = true;
                            }
                            else
                            {
                                storeSuccess = false;
                            }
                        }

                        // Commit happens only when both the header and all rows succeeded; a
                        // header insert that affected no row also ends in a rollback.
                        if (storeSuccess) transaction.Commit();
                        else transaction.Rollback();
                        sqlCmd.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    catch (Exception e)
                    {
                        ClsLog.Instance.LOG_ERR("DocumentProductOrder::DbSave(string):\n" + ClsGlobal.ExpToString(e),
                            ClsGlobal.COMPONENT_PRODUCTS);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentProductOrder::DbSave()::Product order number exists already in the database. The user have to choose an another bill number!",
                        ClsGlobal.COMPONENT_PRODUCTS);
                }

            }
            else
            {
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::DbSave():Unique-Nr (ProductOrder-Nr) must be positive!",
                    ClsGlobal.COMPONENT_PRODUCTS);
            }

            return storeSuccess;
        }

        // Save product order rows To Database
        private bool SaveRows(long productOrderNr, List<DocumentTableRow> rows, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Inserts each row under the order number, giving them consecutive new
            // productOrderRowNr values that start at the number from GetNextProductOrderRowNr, and
            // writes each number back into the row's PositionUniqueNr. For a return document, each
            // inserted row also lowers its product's stock in its warehouse within the same
            // transaction. After the first failure the remaining rows are skipped and the result
            // is false. An empty row list returns true.
            bool success = true;
            try
            {
                string cmd = "INSERT INTO T_ProductOrderRow (productOrderRowNr, productOrderNr, productNr, producerProductNr, productName, productCategory, productDescription, purchasePrice, purchaseQuantity, deliveredQuantity, productUnit, nettoPrice, rebattePercent, taxPercent, taxPrice, bruttoPrice, closed, lagerNr) VALUES (@productOrderRowNr, @productOrderNr, @productNr, @producerProductNr, @productName, @productCategory, @productDescription, @purchasePrice, @purchaseQuantity, @deliveredQuantity, @productUnit, @nettoPrice, @rebattePercent, @taxPercent, @taxPrice, @bruttoPrice, @closed, @lagerNr)";
                OleDbCommand sqlCmd;
                // Example: with MAX(productOrderRowNr) at 41, three rows get 42, 43 and 44. The
                // maximum is read over a separate connection built from conn.ConnectionString,
                // outside the caller's transaction. A -1 from a read error makes every row fail
                // the positive test below.
                long nextProductOrderRowUniqueNr = GetNextProductOrderRowNr(conn.ConnectionString);
                foreach (DocumentTableRow row in rows)
                {
                    sqlCmd = new OleDbCommand(cmd, conn);
                    sqlCmd.Transaction = transaction;
                    // Once success is false, later passes still create and dispose a command and
                    // advance the counter, but they insert nothing.
                    if (success)
                    {
                        if (nextProductOrderRowUniqueNr > 0)
                        {
                            row.PositionUniqueNr = nextProductOrderRowUniqueNr;
                            sqlCmd.Parameters.Add(new OleDbParameter("@productOrderRowNr", nextProductOrderRowUniqueNr));
                            sqlCmd.Parameters.Add(new OleDbParameter("@productOrderNr", productOrderNr));
                            sqlCmd.Parameters.Add(new OleDbParameter("@productNr", row.ProductNr));
                            sqlCmd.Parameters.Add(new OleDbParameter("@producerProductNr", row.SupplierProductNr));
                            sqlCmd.Parameters.Add(new OleDbParameter("@productName", row.Name));
                            sqlCmd.Parameters.Add(new OleDbParameter("@productCategory", row.ProductCategoryName));
                            sqlCmd.Parameters.Add(new OleDbParameter("@productDescription", row.ProductDescription));
                            OleDbParameter sqlParam = new OleDbParameter("@purchasePrice", OleDbType.Currency);
                            sqlParam.Value = row.PositionPrice;
                            sqlCmd.Parameters.Add(sqlParam);
                            sqlCmd.Parameters.Add(new OleDbParameter("@purchaseQuantity", row.PositionQuantity));
                            sqlCmd.Parameters.Add(new OleDbParameter("@deliveredQuantity", row.DeliveredQuantity));
                            sqlCmd.Parameters.Add(new OleDbParameter("@productUnit", row.Unit));
                            sqlParam = new OleDbParameter("@nettoPrice", OleDbType.Currency);
                            sqlParam.Value = row.PositionNettoAmount;
                            sqlCmd.Parameters.Add(sqlParam);
                            sqlCmd.Parameters.Add(new OleDbParameter("@rebattePercent", row.PositionRebattePercent));
                            sqlCmd.Parameters.Add(new OleDbParameter("@taxPercent", row.PositionTaxPercent));
                            sqlParam = new OleDbParameter("@taxPrice", OleDbType.Currency);
                            sqlParam.Value = row.PositionTaxAmount;
                            sqlCmd.Parameters.Add(sqlParam);
                            sqlParam = new OleDbParameter("@bruttoPrice", OleDbType.Currency);
                            sqlParam.Value = row.PositionBruttoAmount;
                            sqlCmd.Parameters.Add(sqlParam);
                            sqlCmd.Parameters.Add(new OleDbParameter("@closed", row.IsClosed));
                            sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", row.WarehouseManagementDetails.WarehouseNr));

                            // A row counts as saved when the insert affected a row. For a return
                            // document it also needs the stock update below to succeed.
                            if (sqlCmd.ExecuteNonQuery() > 0)
                            {
                                if (this.IsProductRetourDoc)
                                {
                                    // Stock example: a current level of 10 and a PositionQuantity
                                    // of 3 store 7. The level is read and written on the caller's
                                    // connection and transaction, so a rollback also undoes the
                                    // stock change.
                                    double actStockLevel = row.GetStockLevel(row.WarehouseManagementDetails.WarehouseNr, conn, transaction);
                                    actStockLevel -= row.PositionQuantity;//Write-off the positionQuantity
                                    if (row.WarehouseManagementDetails.UpdateStockLevel(row.WarehouseManagementDetails.WarehouseNr, row.ProductNr, actStockLevel, conn, transaction))
                                    {
                                        ClsLog.Instance.LOG_1("DocumentProductOrder::SaveRows()::'Retourenschein'::Product: " + row.Name + ", stock level successfully upgedated. New stock level: " + actStockLevel.ToString(), ClsGlobal.COMPONENT_PRODUCTS);
                                        success = true;
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_ERR("DocumentProductOrder::SaveRows()::Failed!!! 'Retourenschein'::Product: " + row.Name + ", stock level update is failed.", ClsGlobal.COMPONENT_PRODUCTS);
                                        success = false;
                                    }
                                }
                                else
                                {
                                    success = true;
                                }
                            }
                            else
                            {
                                success = false;
                            }
                        }
                        else
                        {
                            success = false;
                            ClsLog.Instance.LOG_ERR("DocumentProductOrder::SaveRows()::Can not get the product order row number from database!",
                                ClsGlobal.COMPONENT_PRODUCTS);
                        }
                    }
                    // The counter advances on every pass, so each row that is inserted gets its
                    // own number.
                    nextProductOrderRowUniqueNr += 1;
                    sqlCmd.Dispose();
                }
            }
            catch (Exception ex)
            {
                success = false;
                ClsLog.Instance.LOG_ERR("DocumentBill::SaveRows():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return success;
        }

        // Update product order To Database
        public override bool DbUpdate(string connectionString)
        {
            bool rslt = false;
            // A null connection shows a localized warning box and returns false without touching
            // the database. A non-null one carries the transaction in which the other overload
            // does all its work.
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            if (conn != null)
            {
                // All statements of the overload below run in this one transaction. It is
                // committed only when every step reports success and rolled back otherwise.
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
                conn.Close();
                conn.Dispose();
            }
            else
            {
                // The text is read from the language resources by key. MessageBox.Show is modal,
                // so the call blocks until the user closes the box.
                System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid").ToString(), "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                rslt = false;
            }
            return rslt;
        }

        /// <summary>
        /// Updates the document on the caller's connection inside its transaction, which the
        /// caller commits or rolls back.
        /// </summary>
        public override bool DbUpdate(OleDbConnection conn, OleDbTransaction transaction)
        {
            // Writes every header column except the key and the number-cycle year and month, then
            // brings the rows in line through UpdateRows, all on the caller's transaction. Returns
            // true only when the header update matched a record and every row was updated or
            // inserted. A header update that matches no record leaves the rows untouched and
            // returns false.
            bool updateSuccess = false;

            try
            {
                if (this.UniqueNr > 0)
                {
                    // The WHERE key is the last placeholder, and its parameter is added last,
                    // after the SET values, which are added in the same order as the SET list.
                    string cmd = "UPDATE T_ProductOrder SET shortDescription = @shortDescription, orderDate = @orderDate, status = @status, supplierNr = @supplierNr, supplierName = @supplierName, supplierAddress = @supplierAddress, supplierZip = @supplierZip, supplierPlace = @supplierPlace, supplierCountry = @supplierCountry, supplierContactPerson = @supplierContactPerson, supplierUidNr = @supplierUidNr, ownCustomerNr = @ownCustomerNr, employeeNr = @employeeNr, employeeFirstName = @employeeFirstName, employeeLastName = @employeeLastName, reportSubjectText = @reportSubjectText, reportPaymentTermsText = @reportPaymentTermsText, reportFooterText = @reportFooterText, closed = @closed, prefix=@prefix, suffix=@suffix, prefixContainsYear=@prefixContainsYear, prefixContainsMonth=@prefixContainsMonth, separator=@separator, reportName=@reportName, calculateTax=@calculateTax, supplierDeliverynoteNr=@supplierDeliverynoteNr, isProductRetourDoc=@isProductRetourDoc WHERE productOrderNr = @productOrderNr";
                    OleDbCommand sqlCmd = new OleDbCommand(cmd, conn);
                    sqlCmd.Transaction = transaction;
                    sqlCmd.Parameters.Add(new OleDbParameter("@shortDescription", shortDescription));
                    OleDbParameter sqlParam = new OleDbParameter("@orderDate", OleDbType.Date);
                    sqlParam.Value = Date;
                    sqlCmd.Parameters.Add(sqlParam);
                    sqlCmd.Parameters.Add(new OleDbParameter("@status", (int)productOrderState));

                    Supplier supplier = (Supplier)this.Receiver;
                    sqlCmd.Parameters.Add(new OleDbParameter("@supplierNr", supplier.SupplierNr));
                    sqlCmd.Parameters.Add(new OleDbParameter("@supplierName", supplier.SupplierName));
                    sqlCmd.Parameters.Add(new OleDbParameter("@supplierAddress", supplier.Address));
                    sqlCmd.Parameters.Add(new OleDbParameter("@supplierZip", supplier.Zip));
                    sqlCmd.Parameters.Add(new OleDbParameter("@supplierPlace", supplier.Place));
                    sqlCmd.Parameters.Add(new OleDbParameter("@supplierCountry", supplier.Country));
                    sqlCmd.Parameters.Add(new OleDbParameter("@supplierContactPerson", supplier.ContactPerson));
                    sqlCmd.Parameters.Add(new OleDbParameter("@supplierUidNr", supplier.UidNr));
                    sqlCmd.Parameters.Add(new OleDbParameter("@ownCustomerNr", supplier.OwnCustomerNr));

                    sqlCmd.Parameters.Add(new OleDbParameter("@employeeNr", Employee.EmployeeNr));
                    sqlCmd.Parameters.Add(new OleDbParameter("@employeeFirstName", Employee.FirstName));
                    sqlCmd.Parameters.Add(new OleDbParameter("@employeeLastName", Employee.LastName));

                    sqlCmd.Parameters.Add(new OleDbParameter("@reportSubjectText", TextBlock.Subject));
                    sqlCmd.Parameters.Add(new OleDbParameter("@reportPaymentTermsText", TextBlock.PaymentTerms));
                    sqlCmd.Parameters.Add(new OleDbParameter("@reportFooterText", TextBlock.Footer));
                    sqlCmd.Parameters.Add(new OleDbParameter("@closed", isClosed));
                    sqlCmd.Parameters.Add(new OleDbParameter("@prefix", NumberCycle.Prefix));
                    sqlCmd.Parameters.Add(new OleDbParameter("@suffix", NumberCycle.Suffix));
                    sqlCmd.Parameters.Add(new OleDbParameter("@prefixContainsYear", NumberCycle.PrefixContainsYear));
                    sqlCmd.Parameters.Add(new OleDbParameter("@prefixContainsMonth", NumberCycle.PrefixContainsMonth));
                    sqlCmd.Parameters.Add(new OleDbParameter("@separator", NumberCycle.Separator));
                    sqlCmd.Parameters.Add(new OleDbParameter("@reportName", TextBlock.ReportName));
                    sqlCmd.Parameters.Add(new OleDbParameter("@calculateTax", CalculateTaxActiv));
                    sqlCmd.Parameters.Add(new OleDbParameter("@supplierDeliverynoteNr", SupplierDeliveryNoteNr));
                    sqlCmd.Parameters.Add(new OleDbParameter("@isProductRetourDoc", IsProductRetourDoc));
                    // The key comes from NumberCycle.StartNr, while the guard above and UpdateRows
                    // use UniqueNr. The two are equal after SetProperties or DbSave, and the
                    // header and rows reach the same order only while they stay equal.
                    sqlCmd.Parameters.Add(new OleDbParameter("@productOrderNr", NumberCycle.StartNr));

                    // Rows are written only when the header update affected a record.
                    if (sqlCmd.ExecuteNonQuery() > 0)
                    {
                        if (UpdateRows(this.UniqueNr, this.DocumentPositions, conn, transaction))
                            updateSuccess = true;
                        else
                            updateSuccess = false;
                    }

                    sqlCmd.Dispose();
                    sqlCmd = null;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentProductOrder::DbUpdate(): For existing product order, the unique product order number must be positive!",
                        ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::DbUpdate():\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_PRODUCTS);
            }
            return updateSuccess;
        }

        // Update product order rows To Database
        private bool UpdateRows(long productOrderNr, List<DocumentTableRow> rows, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Brings the stored rows in line with the given list. A row whose PositionUniqueNr is
            // positive and found under this order is updated in place. Any other row is inserted
            // under the next free productOrderRowNr, which is then written back into the row.
            // Stored rows that are no longer in the list are not deleted here; DbDeletePosition
            // removes rows. Unlike SaveRows, this method does not change stock levels.
            bool success = true;

            try
            {
                string cmd = "";
                // The insert lists productOrderRowNr last, so both statements take the same
                // parameter sequence. The row number, added at the end, fills either the last
                // VALUES slot or the WHERE key.
                string insertCmd = "INSERT INTO T_ProductOrderRow (productOrderNr, productNr, producerProductNr, productName, productCategory, productDescription, purchasePrice, purchaseQuantity, deliveredQuantity, productUnit, nettoPrice, rebattePercent, taxPercent, taxPrice, bruttoPrice, closed, lagerNr, productOrderRowNr) VALUES (@productOrderNr, @productNr, @producerProductNr, @productName, @productCategory, @productDescription, @purchasePrice, @purchaseQuantity, @deliveredQuantity, @productUnit, @nettoPrice, @rebattePercent, @taxPercent, @taxPrice, @bruttoPrice, @closed, @lagerNr, @productOrderRowNr)";

                string updateCmd = "UPDATE T_ProductOrderRow SET productOrderNr = @productOrderNr, productNr = @productNr, producerProductNr = @producerProductNr, productName = @productName, productCategory = @productCategory, productDescription = @productDescription, purchasePrice = @purchasePrice, purchaseQuantity = @purchaseQuantity, deliveredQuantity = @deliveredQuantity, productUnit = @productUnit, nettoPrice = @nettoPrice, rebattePercent = @rebattePercent, taxPercent = @taxPercent, taxPrice = @taxPrice, bruttoPrice = @bruttoPrice, closed = @closed, lagerNr=@lagerNr WHERE productOrderRowNr = @productOrderRowNr";

                OleDbCommand sqlCmd;
                bool updateCommand = true;



                // Example: with MAX at 41 and rows numbered 17 (stored), 0 and 0, row 17 is
                // updated and the other two are inserted as 42 and 43. The counter moves only
                // after a successful insert.
                long nextProductOrderRowNr = GetNextProductOrderRowNr(conn.ConnectionString);

                foreach (DocumentTableRow row in rows)
                {
                    updateCommand = true;
                    if (success)
                    {
                        if (row.PositionUniqueNr > 0)
                        {
                            // The existence check opens a separate connection from
                            // conn.ConnectionString and runs outside the caller's transaction. A
                            // positive number not found under this order is inserted as a new row
                            // with a new number.
                            if (this.DbExistPosition(productOrderNr, row.PositionUniqueNr, conn.ConnectionString))
                            {
                                cmd = updateCmd;
                            }
                            else
                            {
                                cmd = insertCmd;
                                updateCommand = false;
                            }
                        }
                        else
                        {
                            cmd = insertCmd;
                            updateCommand = false;
                        }

                        sqlCmd = new OleDbCommand(cmd, conn);
                        sqlCmd.Transaction = transaction;
                        sqlCmd.Parameters.Add(new OleDbParameter("@productOrderNr", productOrderNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@productNr", row.ProductNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@producerProductNr", row.SupplierProductNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@productName", row.Name));
                        sqlCmd.Parameters.Add(new OleDbParameter("@productCategory", row.ProductCategoryName));
                        sqlCmd.Parameters.Add(new OleDbParameter("@productDescription", row.ProductDescription));
                        OleDbParameter sqlParam = new OleDbParameter("@purchasePrice", OleDbType.Currency);
                        sqlParam.Value = row.PositionPrice;
                        sqlCmd.Parameters.Add(sqlParam);
                        // Quantities, rebate and tax percent are typed as Double and money values
                        // as Currency here. SaveRows leaves the quantity and percent types to be
                        // inferred from the values.
                        sqlParam = new OleDbParameter("@purchaseQuantity", OleDbType.Double);
                        sqlParam.Value = row.PositionQuantity;
                        sqlCmd.Parameters.Add(sqlParam);
                        sqlParam = new OleDbParameter("@deliveredQuantity", OleDbType.Double);
                        sqlParam.Value = row.DeliveredQuantity;
                        sqlCmd.Parameters.Add(sqlParam);
                        sqlCmd.Parameters.Add(new OleDbParameter("@productUnit", row.Unit));
                        sqlParam = new OleDbParameter("@nettoPrice", OleDbType.Currency);
                        sqlParam.Value = row.PositionNettoAmount;
                        sqlCmd.Parameters.Add(sqlParam);
                        sqlParam = new OleDbParameter("@rebattePercent", OleDbType.Double);
                        sqlParam.Value = row.PositionRebattePercent;
                        sqlCmd.Parameters.Add(sqlParam);
                        sqlParam = new OleDbParameter("@taxPercent", OleDbType.Double);
                        sqlParam.Value = row.PositionTaxPercent;
                        sqlCmd.Parameters.Add(sqlParam);
                        sqlParam = new OleDbParameter("@taxPrice", OleDbType.Currency);
                        sqlParam.Value = row.PositionTaxAmount;
                        sqlCmd.Parameters.Add(sqlParam);
                        sqlParam = new OleDbParameter("@bruttoPrice", OleDbType.Currency);
                        sqlParam.Value = row.PositionBruttoAmount;
                        sqlCmd.Parameters.Add(sqlParam);
                        sqlCmd.Parameters.Add(new OleDbParameter("@closed", row.IsClosed));
                        sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", row.WarehouseManagementDetails.WarehouseNr));

                        // For an update the parameter is the row's own number in the WHERE key;
                        // for an insert it is the next free number, which fills the last VALUES
                        // slot.
                        if (updateCommand)
                            sqlCmd.Parameters.Add(new OleDbParameter("@productOrderRowNr", row.PositionUniqueNr));
                        else
                            sqlCmd.Parameters.Add(new OleDbParameter("@productOrderRowNr", nextProductOrderRowNr));

                        // A statement that affects no row sets success to false, which makes every
                        // later row skip its statement, and logs the row's text.
                        if (sqlCmd.ExecuteNonQuery() > 0)
                        {
                            success = true;
                            if (!updateCommand)
                            {
                                row.PositionUniqueNr = nextProductOrderRowNr;
                                nextProductOrderRowNr += 1;
                            }
                        }
                        else
                        {
                            success = false;
                            ClsLog.Instance.LOG_ERR("DocumentProductOrder::UpdateRows()::Following position could not be updated: " + row.ToString(),
                                ClsGlobal.COMPONENT_PRODUCTS);
                        }
                        sqlCmd.Dispose();
                    }
                }

            }
            catch (Exception ex)
            {
                success = false;
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::UpdateRows():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }

            return success;
        }//end UpdateRows()


        #region Update single order position
        // Updates quantitiy fields of single positions
        public bool UpdateRow(long productOrderNr, DocumentTableRow row, double deliveredQuantity, string connectionString)
        {
            // Adds a newly delivered quantity to the row's stored delivered total, and closes the
            // row when the sum equals the ordered quantity exactly. Example: ordered 5, already
            // delivered 3. A deliveredQuantity of 2 stores 5 and closed true; 1 stores 4 and
            // closed false; 3 stores 6 and closed false, because only exact equality closes. The
            // in-memory row keeps its old DeliveredQuantity and IsClosed. The update runs on its
            // own connection without a transaction.
            bool success = true;

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                string cmd = "UPDATE T_ProductOrderRow SET deliveredQuantity = @deliveredQuantity, closed = @closed WHERE productOrderNr = @productOrderNr AND productOrderRowNr = @productOrderRowNr";
                OleDbCommand sqlCmd = new OleDbCommand(cmd, conn);

                OleDbParameter sqlParam = new OleDbParameter("@deliveredQuantity", OleDbType.Double);
                sqlParam.Value = deliveredQuantity + row.DeliveredQuantity;
                sqlCmd.Parameters.Add(sqlParam);
                if ((deliveredQuantity + row.DeliveredQuantity) == row.PositionQuantity)
                    sqlCmd.Parameters.Add(new OleDbParameter("@closed", true));
                else
                    sqlCmd.Parameters.Add(new OleDbParameter("@closed", false));

                sqlCmd.Parameters.Add(new OleDbParameter("@productOrderNr", productOrderNr));
                sqlCmd.Parameters.Add(new OleDbParameter("@productOrderRowNr", row.PositionUniqueNr));

                if (sqlCmd.ExecuteNonQuery() > 0)
                {
                    success = true;
                }
                else
                {
                    success = false;
                    ClsLog.Instance.LOG_ERR("DocumentProductOrder::UpdateRow()::The position could not be updated: " + row.ToString(),
                        ClsGlobal.COMPONENT_PRODUCTS);
                }
                sqlCmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                success = false;
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::UpdateRow():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }

            return success;
        }
        #endregion


        // Save SupplierDeliveryNoteNr
        public bool SaveSupplierDeliveryNoteNr(string connectionString)
        {
            // Writes only the supplier delivery note number of a stored order, on its own
            // connection. It returns true once the statement runs without an exception, even when
            // no record matched. A non-positive UniqueNr is logged and gives false.
            bool saveSuccess = false;

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                if (this.UniqueNr > 0)
                {
                    string cmd = "UPDATE T_ProductOrder SET supplierDeliverynoteNr=@supplierDeliverynoteNr WHERE productOrderNr = @productOrderNr";
                    OleDbCommand sqlCmd = new OleDbCommand(cmd, conn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@supplierDeliverynoteNr", this.SupplierDeliveryNoteNr));
                    sqlCmd.Parameters.Add(new OleDbParameter("@productOrderNr", this.UniqueNr));
                    sqlCmd.ExecuteNonQuery();
                    saveSuccess = true;
                    sqlCmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentProductOrder::SaveSupplierDeliveryNoteNr(string):the product order number must be positive.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::SaveSupplierDeliveryNoteNr(string):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return saveSuccess;
        }

        // Set the order state flags
        public void SetOrderStateFlags(string connectionString)
        {
            // Writes status and closed for a stored order on its own connection, with no
            // transaction. It reports no result; errors are only logged.
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (this.UniqueNr > 0)
                {
                    string cmd = "UPDATE T_ProductOrder SET status=@status, closed = @closed WHERE productOrderNr = @productOrderNr";
                    OleDbCommand sqlCmd = new OleDbCommand(cmd, conn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@status", (int)this.productOrderState));
                    sqlCmd.Parameters.Add(new OleDbParameter("@closed", this.IsClosed));
                    sqlCmd.Parameters.Add(new OleDbParameter("@productOrderNr", this.UniqueNr));
                    sqlCmd.ExecuteNonQuery();
                    sqlCmd.Dispose();
                    // IsClosed becomes true in memory only after the write, so the closed value
                    // stored above is the one held before this call.
                    this.IsClosed = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentProductOrder::SetOrderStateFlags(string):the product order number must be positive.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                conn.Close();
                conn.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::SetOrderStateFlags(string):\n" + ClsGlobal.ExpToString(e),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        // Set the order state flags
        public bool SetOrderStateFlags(OleDbConnection conn, OleDbTransaction transaction)
        {
            // Runs the same update as the overload above, but on the caller's connection and
            // transaction, so DbDeletePosition can commit it together with a row deletion. Returns
            // true when the statement runs without an exception, whether or not a record matched,
            // and leaves IsClosed as it was.
            bool success = false;
            try
            {
                if (this.UniqueNr > 0)
                {
                    string cmd = "UPDATE T_ProductOrder SET status=@status, closed = @closed WHERE productOrderNr = @productOrderNr";
                    OleDbCommand sqlCmd = new OleDbCommand(cmd, conn);
                    sqlCmd.Transaction = transaction;
                    sqlCmd.Parameters.Add(new OleDbParameter("@status", (int)this.productOrderState));
                    sqlCmd.Parameters.Add(new OleDbParameter("@closed", this.IsClosed));
                    sqlCmd.Parameters.Add(new OleDbParameter("@productOrderNr", this.UniqueNr));
                    sqlCmd.ExecuteNonQuery();
                    sqlCmd.Dispose();
                    success = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentProductOrder::SetOrderStateFlags(OleDbConnection, OleDbTransaction):the product order number must be positive.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::SetOrderStateFlags(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return success;
        }

        // Get next productOrderRowNr
        public long GetNextProductOrderRowNr(string connectionString)
        {
            // Returns MAX(productOrderRowNr) + 1 over all orders. It returns 1 when
            // ClsUtil.IsNumeric rejects the scalar and -1 after any error. Row numbers are
            // therefore unique across the whole row table, not per order. The scalar query runs a
            // second time to convert the value once it has been found numeric.
            long productUniqueNr = -1;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            string cmd = "SELECT MAX(productOrderRowNr) FROM T_ProductOrderRow";
            try
            {
                OleDbCommand sqlCmd = new OleDbCommand(cmd, conn);
                sqlCmd.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();
                if (util.IsNumeric(sqlCmd.ExecuteScalar()))
                    productUniqueNr = Convert.ToInt64(sqlCmd.ExecuteScalar()) + 1;
                else
                    productUniqueNr = 1;
                sqlCmd.Dispose();
            }
            catch (Exception ex)
            {
                productUniqueNr = -1;
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::GetNextProductOrderRowNr():\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_PRODUCTS);
            }
            finally
            {
                // The finally block closes the connection on both the success and the error path.
                conn.Close();
                conn.Dispose();
            }
            return productUniqueNr;
        }

        // Checks the existence of a product order-number    
        public override bool DbExist(long uniqueNumber, string connectionString)
        {
            // Reports whether any T_ProductOrder record has this number. A number of zero or less
            // is logged and answered false without a query, and a query error also gives false.
            bool exits = false;
            try
            {
                if (uniqueNumber > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    string cmd = "SELECT * FROM T_ProductOrder WHERE productOrderNr = @productOrderNr";
                    OleDbCommand sqlCmd = new OleDbCommand(cmd, conn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@productOrderNr", uniqueNumber));
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        exits = true;
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentProductOrder::DbExist(long, string): Document unique number must be positive!", ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::DbExist(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }

            return exits;
        }
        // Checks the existence of a product order-number    
        public override bool DbExist(string productOrderNr, string connectionString)
        {
            // Takes the order number as text, the form in which DbSave passes NumberCycle.StartNr.
            // The text must be non-blank, numeric by ClsUtil.IsNumeric and parse to a positive
            // long. Examples: "105" queries order 105, while "0" and "abc" are logged and give
            // false. A value that IsNumeric accepts but long.Parse rejects throws, is logged by
            // the catch, and also gives false.
            bool exits = false;
            try
            {
                ClsUtil util = new ClsUtil();
                if (productOrderNr.Trim().Length > 0 && util.IsNumeric(productOrderNr))
                {
                    if (long.Parse(productOrderNr) > 0)
                    {
                        OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                        string cmd = "SELECT * FROM T_ProductOrder WHERE productOrderNr=@productOrderNr";
                        OleDbCommand sqlCmd = new OleDbCommand(cmd, conn);
                        sqlCmd.Parameters.Add(new OleDbParameter("@productOrderNr", long.Parse(productOrderNr)));
                        OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                        while (sqlReader.Read())
                        {
                            exits = true;
                        }
                        sqlReader.Close();
                        sqlReader.Dispose();
                        sqlCmd.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentProductOrder::DbExist(string, string): Document product order number must be numeric and positive!",
                            ClsGlobal.COMPONENT_PRODUCTS);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentProductOrder::DbExist(string, string): Document product order number must be numeric!", ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::DbExist(string, string):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_PRODUCTS);
            }

            return exits;
        }

        // Checks the existence of a product order-number position
        public override bool DbExistPosition(long documentUniqueNumber, long positionUniqueNumber, string connectionString)
        {
            // Checks that a row with this productOrderRowNr belongs to this order, so UpdateRows
            // updates only rows of the same order. Both numbers must be positive; otherwise the
            // answer is false without a query.
            bool exits = false;
            try
            {
                if (documentUniqueNumber > 0 && positionUniqueNumber > 0)
                {

                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                    string cmd = "SELECT * FROM T_ProductOrderRow WHERE productOrderRowNr = @productOrderRowNr AND productOrderNr = @productOrderNr";
                    OleDbCommand sqlCmd = new OleDbCommand(cmd, conn);

                    sqlCmd.Parameters.Add(new OleDbParameter("@productOrderRowNr", positionUniqueNumber));
                    sqlCmd.Parameters.Add(new OleDbParameter("@productOrderNr", documentUniqueNumber));
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        exits = true;
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentProductOrder::DbExistPosition(long, long, string): Document unique number and position unique number must be positive!", ClsGlobal.COMPONENT_PRODUCTS);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::DbExistPosition(long, long, string):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_PRODUCTS);
            }
            return exits;
        }

        // Deletes a product order
        /// <summary>
        /// Deletes the product order with the given unique number through DbDelete(string): this product order, or
        /// the stored product order loaded from the database.
        /// </summary>
        public override bool DbDelete(long uniqueNumber, string connectionString)
        {
            if (uniqueNumber == UniqueNr)
                return DbDelete(connectionString);
            // The loaded copy matches uniqueNumber only when its constructor read a record.
            // Otherwise the && stops before any delete, and false is returned.
            DocumentProductOrder document = new DocumentProductOrder(uniqueNumber, connectionString);
            return document.UniqueNr == uniqueNumber && document.DbDelete(connectionString);
        }

        /// <summary>
        /// Removes this order's rows and then its header in one transaction, and commits only when
        /// the header delete removed a record. An order without rows is still deleted, because the
        /// row delete's count is not checked. A non-positive UniqueNr rolls back the unused
        /// transaction and returns false.
        /// </summary>
        public override bool DbDelete(string connectionString)
        {
            bool deleteSuccess = false;

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                OleDbTransaction transaction = conn.BeginTransaction();
                if (UniqueNr > 0)
                {
                    string cmd = "";
                    // Rows go first so that no row is left pointing at a header that is already
                    // gone within the transaction.
                    cmd = "DELETE FROM T_ProductOrderRow WHERE productOrderNr = @productOrderNr";
                    OleDbCommand sqlCmd = new OleDbCommand(cmd, conn);
                    sqlCmd.Transaction = transaction;
                    sqlCmd.Parameters.Add(new OleDbParameter("productOrderNr", UniqueNr));
                    sqlCmd.ExecuteNonQuery();

                    cmd = "DELETE FROM T_ProductOrder WHERE productOrderNr = @productOrderNr";
                    // Initialize the OleDbCommand with the delete-command string and the OleDConneciton
                    sqlCmd = new OleDbCommand(cmd, conn);
                    sqlCmd.Transaction = transaction;
                    sqlCmd.Parameters.Add(new OleDbParameter("@uniqueProductOrderNr", UniqueNr));
                    if (sqlCmd.ExecuteNonQuery() > 0) deleteSuccess = true;
                    sqlCmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentProductOrder::Delete(string):Product order number must be positive!",
                        ClsGlobal.COMPONENT_PRODUCTS);
                }

                if (deleteSuccess) transaction.Commit();
                else transaction.Rollback();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::Delete(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }

            return deleteSuccess;
        }

        // Deletes a product order position
        public bool DbDeletePosition(long rowUniqueNumber, bool closeProductOrder, string connectionString)
        {
            // Deletes one row by its productOrderRowNr alone, without checking which order it
            // belongs to. On request it also marks the whole order closed and FullDelivered in the
            // same transaction. UniqueNr must be positive. Returns true only when a row was
            // deleted and, if requested, the state flags were written; otherwise the transaction
            // is rolled back. DocumentPositions in memory is not changed.
            bool deleteSuccess = false;

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                OleDbTransaction transaction = conn.BeginTransaction();
                if (UniqueNr > 0)
                {
                    string cmd = "";
                    cmd = "DELETE FROM T_ProductOrderRow WHERE productOrderRowNr = @productOrderRowNr";
                    OleDbCommand sqlCmd = new OleDbCommand(cmd, conn);
                    sqlCmd.Transaction = transaction;
                    sqlCmd.Parameters.Add(new OleDbParameter("@productOrderRowNr", rowUniqueNumber));
                    if (sqlCmd.ExecuteNonQuery() > 0)
                    {
                        if (closeProductOrder)
                        {
                            // The flags are set in memory first, because SetOrderStateFlags writes
                            // the object's current IsClosed and productOrderState.
                            this.IsClosed = true;
                            this.OrderStatus = ProductOrderState.FullDelivered;
                            if (this.SetOrderStateFlags(conn, transaction))
                                deleteSuccess = true;
                            else
                                deleteSuccess = false;
                        }
                        else
                        {
                            deleteSuccess = true;
                        }

                    }
                    sqlCmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentProductOrder::DbDeletePosition(long, string):Number of product order position must be positive!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                if (deleteSuccess) transaction.Commit();
                else transaction.Rollback();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::DbDeletePosition(long, string):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return deleteSuccess;
        }

        // Get next primary key number of T_ProductOrder
        public override long DbGetNextPrimaryKeyNumber(string connectionString)
        {
            // Returns MAX(productOrderNr) + 1. It returns 1 when ClsUtil.IsNumeric rejects the
            // scalar and -1 after an error. The connection is opened from
            // ClsGlobal.cConfig.ConnectionString. The default constructor uses the result as
            // StartNr only when it is above 1.
            long uniqueNumber = -1;
            OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
            string cmd = "SELECT MAX(productOrderNr) FROM T_ProductOrder";
            try
            {
                OleDbCommand sqlCmd = new OleDbCommand(cmd, conn);
                sqlCmd.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();
                if (util.IsNumeric(sqlCmd.ExecuteScalar()))
                    uniqueNumber = Convert.ToInt64(sqlCmd.ExecuteScalar()) + 1;
                else
                    uniqueNumber = 1;
                sqlCmd.Dispose();
            }
            catch (Exception ex)
            {
                uniqueNumber = -1;
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::DbGetNextPrimaryKeyNumber(string):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_PRODUCTS);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            return uniqueNumber;
        }
        #endregion


        #region Query functions
        // Get all product orders of database
        public List<DocumentProductOrder> GetAllProductOrders(string connectionString)
        {
            // Builds one fully loaded DocumentProductOrder per T_ProductOrder record, rows
            // included, while this reader stays open on the shared connection. Returns an empty
            // list for an empty table and null after any error, so callers must handle both.
            List<DocumentProductOrder> productOrders = new List<DocumentProductOrder>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                string strSqlCommand = "SELECT * FROM T_ProductOrder";
                OleDbCommand sqlCmd = new OleDbCommand(strSqlCommand, conn);

                OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    // Each order's rows are read through the same connection before the reader
                    // moves to the next record.
                    DocumentProductOrder sqlProductOrder = new DocumentProductOrder(sqlReader, conn);
                    productOrders.Add(sqlProductOrder);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                sqlCmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProductOrder::GetAllProductOrders():\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_PRODUCTS);
                productOrders = null;
            }
            return productOrders;
        }

        // Get all product orders of database
        public List<DocumentProductOrder> GetAllProductOrders(string sqlString, DateTime startDate, DateTime endDate, string connectionString)
        {
            // Runs caller-supplied SQL that must have two date placeholders, filled in order with
            // the start date and then the end date. It must return T_ProductOrder columns, because
            // each record is loaded through SetProperties. Returns an empty list when nothing
            // matches and null after any error.
            List<DocumentProductOrder> productOrders = new List<DocumentProductOrder>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                OleDbParameter sqlParam = new OleDbParameter("@startDate", OleDbType.Date);
                sqlParam.Value = startDate;
                sqlCmd.Parameters.Add(sqlParam);
                sqlParam = new OleDbParameter("@endDate", OleDbType.Date);
                sqlParam.Value = endDate;
                sqlCmd.Parameters.Add(sqlParam);

                OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                while (sqlReader.Read() && sqlReader.HasRows)
                {
                    DocumentProductOrder sqlProductOrder = new DocumentProductOrder(sqlReader, conn);
                    productOrders.Add(sqlProductOrder);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                sqlCmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProductOrder::GetAllProductOrders():\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_PRODUCTS);
                productOrders = null;
            }
            return productOrders;
        }

        public bool FillAdditionalNumberCycleFieldsOfProductOrder(OleDbConnection conn)
        {
            // Walks every stored order and writes numberCycleYear and numberCycleMonth from its
            // order date, stopping after the first record that fails. Each record is fully loaded,
            // rows included, only to read its Date and UniqueNr. The updates run on the given
            // connection without a transaction, so records written before a failure stay written.
            bool success = true;
            try
            {
                string strSqlCommand = "SELECT * FROM T_ProductOrder";
                OleDbCommand sqlCmd = new OleDbCommand(strSqlCommand, conn);

                OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                // == binds tighter than &, so the test is Read() & (success == true). Read runs on
                // every pass, which means that after a failure the reader moves one record further
                // before the loop ends, and that record is not updated.
                while (sqlReader.Read() & success == true)
                {
                    DocumentProductOrder sqlProductOrder = new DocumentProductOrder(sqlReader, conn);

                    if (!SaveAdditionalNumberCycleFields(sqlProductOrder.UniqueNr, sqlProductOrder.Date.Year, sqlProductOrder.Date.Month, conn))
                    {
                        success = false;
                        ClsLog.Instance.LOG_ERR("DocumentProductOrder::FillAdditionalNumberCycleFieldsOfProductOrder(OleDbConnection)::Additional number cycle details 'numberCycleYear' and 'numberCycleMonth' could not be saved! ProductOrder-Nr: " + sqlProductOrder.NumberCycle.ToString(),
                            ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                sqlReader.Close();
                sqlReader.Dispose();
                sqlCmd.Dispose();
            }
            catch (Exception ex)
            {
                success = false;
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::FillAdditionalNumberCycleFieldsOfProductOrder(OleDbConnection):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return success;
        }

        /// <summary>
        /// Example: an order dated in month 3 of year Y gets numberCycleYear Y and numberCycleMonth
        /// 3. Returns true only when the update matched a record. A non-positive number is logged
        /// and gives false without a query.
        /// </summary>
        private bool SaveAdditionalNumberCycleFields(long uniqueProductOrderNr, int numberCycleYear, int numberCycleMonth, OleDbConnection conn)
        {
            bool success = false;
            try
            {
                if (uniqueProductOrderNr > 0)
                {
                    string cmd = "UPDATE T_ProductOrder SET numberCycleYear=@numberCycleYear, numberCycleMonth=@numberCycleMonth WHERE productOrderNr = @productOrderNr";
                    OleDbCommand sqlCmd = new OleDbCommand(cmd, conn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@numberCycleYear", numberCycleYear));
                    sqlCmd.Parameters.Add(new OleDbParameter("@numberCycleMonth", numberCycleMonth));
                    sqlCmd.Parameters.Add(new OleDbParameter("@productOrderNr", uniqueProductOrderNr));
                    if (sqlCmd.ExecuteNonQuery() > 0)
                    {
                        success = true;
                    }
                    sqlCmd.Dispose();
                    sqlCmd = null;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentProductOrder::SaveAdditionalNumberCycleFields(int, int, OleDbConnection): For existing product order, the product order number must be positive!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentProductOrder::SaveAdditionalNumberCycleFields(int, int, OleDbConnection):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return success;
        }
        #endregion

        #region Overwriting methods
        /// <summary>
        /// Shows the bare order number from StartNr, without the number cycle's prefix, separator
        /// or suffix.
        /// </summary>
        public override string ToString()
        {
            return NumberCycle.StartNr.ToString();
        }
        #endregion

        #region private fields
        /// <summary>
        /// Header fields that the base class does not hold. Their initial values match those set by
        /// the default constructor.
        /// </summary>
        private string shortDescription = "";
        private ProductOrderState productOrderState = ProductOrderState.None;
        private bool isClosed = false;

        // records which pos is next (used for displaying without getting the Id because
        // it is unknown (no record, yet)
        private int pos = -1;
        private decimal totalRangeNettoAmount = 0;
        private decimal totalRangeTaxAmount = 0;
        private decimal totalRangeBruttoAmount = 0;
        private string ownCustomerNr = "";
        private string supplierDeliverynoteNr = "";
        private bool isProductRetourDoc = false;
        #endregion private fields

        #region ENUM definitions

        /// <summary>
        /// Stored in the status column as its integer value, by declaration order: None 0, Ordered
        /// 1, PartialDelivered 2, FullDelivered 3. Inserting a member before the end would change
        /// what the stored numbers mean.
        /// </summary>
        public enum ProductOrderState
        {
            None,
            Ordered,
            PartialDelivered,
            FullDelivered
        }
        #endregion  ENUM definitions

    }//end class DocumentProductOrder
}

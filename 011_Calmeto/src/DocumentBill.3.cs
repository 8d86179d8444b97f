/*
 * Reads bills and their line positions from an OLE DB database and sums them into this instance's
 * range totals (netto, tax, brutto, purchase price, used skonto, open amount). Each bill row is
 * built into a DocumentBill, numbered in read order, and then given its positions. Positions come
 * either from one bulk query matched by unique bill number, or are loaded by the bill constructor
 * when fetchAllDataFromDatabase is true. Training bills add nothing to the range totals. In the
 * date-range methods a canceled bill is subtracted, while the single-date overload skips it. Other
 * methods list a customer's bought products, list end-part bills with an active Haftrücklass,
 * write number-cycle year and month back into every bill, and reset a bill's mahnungStatus.
 * Methods that take a connection string open and close their own connection. Without a connection
 * they show a warning and return null or false, and nothing here resets the range totals before
 * adding to them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using JetOleDb;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class DocumentBill : DocumentTable
    {
        #region Methods

        #region ShowAllBills
        public List<DocumentBill> GetAllBillsForScreenShowAllBills(string sqlString, DateTime startDate, DateTime endDate, string connectionString, bool fetchAllDataFromDatabase)
        {
            List<DocumentBill> listOfBills = new List<DocumentBill>();

            try
            {
                // A null connection takes the else branch below: a warning box and a null result,
                // which callers can tell apart from an empty list.
                OleDbConnection connAlgo = ClsSqlConnection.GetConnection(connectionString);

                if (connAlgo != null)
                {
                    OleDbCommand oleDbCommandRechnung = new OleDbCommand(sqlString, connAlgo);

                    // The start parameter is added before the end parameter, the same order
                    // GetAllPositions uses for its own query.
                    OleDbParameter oleDbParameterStartDateTime = new OleDbParameter("@startDate", OleDbType.Date);
                    oleDbParameterStartDateTime.Value = startDate;
                    oleDbCommandRechnung.Parameters.Add(oleDbParameterStartDateTime);

                    OleDbParameter oleDbParameterEndDateTime = new OleDbParameter("@endDate", OleDbType.Date);
                    oleDbParameterEndDateTime.Value = endDate;
                    oleDbCommandRechnung.Parameters.Add(oleDbParameterEndDateTime);

                    ClsLog.Instance.LOG_3("DocumentBill::GetAllBillsForScreenShowAllBills()::get bills from database - start.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    OleDbDataReader oleDbDataReader = oleDbCommandRechnung.ExecuteReader();
                    ClsLog.Instance.LOG_3("DocumentBill::GetAllBillsForScreenShowAllBills()::get bills from database - end.", ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Stays null when fetchAllDataFromDatabase is true. The worker checks that
                    // flag first and then never touches this list.
                    List<DocumentTableRow> allPositions = null;

                    // Check if I need to fetch data from database
                    // If fetchAllDataFromDatabase == FALSE then Fetch them manually BEFORE reading database (Reader uses allocated memory which is not usable in other readers)
                    // Otherwise load positions one by one in while loop ater calling constructer (if fetchAllDataFromDatabase == TRUE)
                    if (!fetchAllDataFromDatabase)
                    {
                        ClsLog.Instance.LOG_3("DocumentBill::GetAllBillsForScreenShowAllBills()::get all bills positions from database - start.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        allPositions = GetAllPositions(startDate, endDate, connAlgo);
                        ClsLog.Instance.LOG_3("DocumentBill::GetAllBillsForScreenShowAllBills()::get all bills positions from database - end.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    // Replaces the global bill number cycle with one built on this connection
                    // before the first DocumentBill is constructed in the loop.
                    ClsConfiguration.Instance.RechnungNumberCycle = new ClsNumberCycles(Documents.Rechnung, connAlgo);


                    // Every bill built by this method gets true for this constructor argument,
                    // whereas GetAllBills passes false.
                    bool isLow19Activated = true;
                    int pos = 0;
                    ClsLog.Instance.LOG_3("DocumentBill::GetAllBillsForScreenShowAllBills()::evaluate bill data locally - start.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    while (oleDbDataReader.Read())
                    {
                        DocumentBill documentBill = new DocumentBill(oleDbDataReader, connAlgo, IsKfzModulInUse, fetchAllDataFromDatabase, isLow19Activated);

                        // Pos starts at 1 and follows reader order: the third row read gets Pos 3.
                        pos++;
                        documentBill.Pos = pos;

                        // The order here is fixed, because DoWork casts by index: 0 is the flag, 1
                        // is the bill and 2 is the position list, which may be null.
                        List<object> arguments = new List<object>();
                        arguments.Add(fetchAllDataFromDatabase);
                        arguments.Add(documentBill);
                        arguments.Add(allPositions);

                        // The field is overwritten for every bill, so after the loop it refers
                        // only to the worker started last. Earlier workers keep running on their
                        // own.
                        GetAllBillsForScreenShowAllBillsBackgroundWorker = new BackgroundWorker();
                        GetAllBillsForScreenShowAllBillsBackgroundWorker.DoWork += GetAllBillsForScreenShowAllBillsBackgroundWorker_DoWork;
                        GetAllBillsForScreenShowAllBillsBackgroundWorker.WorkerSupportsCancellation = true;
                        GetAllBillsForScreenShowAllBillsBackgroundWorker.RunWorkerAsync(arguments);

                        // The bill goes into the result right away, before its worker has attached
                        // positions or added to the totals.
                        listOfBills.Add(documentBill);
                    }
                    ClsLog.Instance.LOG_3("DocumentBill::GetAllBillsForScreenShowAllBills()::evaluate bill data locally - end.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    // Cleanup runs in this order: reader, command, then connection. It happens
                    // only on this path. An exception skips it and goes straight to the catch
                    // block.
                    oleDbDataReader.Close();
                    oleDbDataReader.Dispose();
                    oleDbCommandRechnung.Dispose();
                    connAlgo.Close();
                    connAlgo.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    listOfBills = null;
                }
            }
            catch (Exception e)
            {
                // Logs the error, asks the worker currently held in the field to cancel, and
                // returns null, so no partial list is returned.
                ClsLog.Instance.LOG_ERR("DocumentBill::GetAllBills(string, DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                GetAllBillsForScreenShowAllBillsBackgroundWorker.CancelAsync();
                listOfBills = null;
            }
            return listOfBills;
        }

        /// <summary>
        /// Worker body for one bill. It unpacks the argument list, attaches the matching positions
        /// when they were bulk-loaded, then adds the bill to the range totals, or subtracts it when
        /// the bill is canceled. Training bills are left out. Example: a normal bill with netto 100
        /// and tax 19 adds 100, 19 and 119 to netto, tax and brutto. A canceled bill with the same
        /// values takes 100, 19 and 119 away again.
        /// </summary>
        private void GetAllBillsForScreenShowAllBillsBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Checks the cancellation flag of the worker held in the field, which after several
            // starts need not be the worker running this handler.
            if (!GetAllBillsForScreenShowAllBillsBackgroundWorker.CancellationPending)
            {
                List<object> arguments = e.Argument as List<object>;
                bool fetchAllDataFromDatabase = (bool)arguments[0];
                DocumentBill temp = (DocumentBill)arguments[1];
                List<DocumentTableRow> allPositions = (List<DocumentTableRow>)arguments[2];

                if (!fetchAllDataFromDatabase)
                {
                    // A linear scan of all positions for each bill. Where keeps the list order, so
                    // a bill's rows stay sorted by rechnungszeilenNr as GetAllPositions returned
                    // them. A bill with no matching rows gets none.
                    IEnumerable<DocumentTableRow> tempRows = allPositions.Where(p => p.PositionUniqueNr == temp.UniqueNr);
                    foreach (DocumentTableRow row in tempRows)
                    {
                        temp.AddPosition(row);
                    }
                }

                // Training bills leave every range total unchanged but are still in the returned
                // list.
                if (!temp.IsTraining)
                {
                    if (!temp.IsCanceled)
                    {
                        // Brutto is built from netto plus tax of the bill rather than read from a
                        // separate brutto value.
                        totalRangeNettoAmount += temp.TotalNettoAmount;
                        totalRangeTaxAmount += temp.TotalTaxAmount;
                        totalRangeBruttoAmount += temp.TotalNettoAmount + temp.TotalTaxAmount;
                        totalRangePurchasePriceAmount += temp.TotalPurchasePrice;

                        // Skonto counts only for bills that are both paid and using skonto. When
                        // isLow19Activated is set, CalculateTaxActiv is false while
                        // TotalSkontoAmount is read. The saved value is then put back, so the bill
                        // keeps its original flag.
                        if (temp.isPaid && temp.IsSkontoUsed)
                        {
                            bool calculateTaxValue = temp.CalculateTaxActiv;
                            if (temp.isLow19Activated) temp.CalculateTaxActiv = false;

                            totalRangeUsedSkontoAmount += temp.TotalSkontoAmount;

                            temp.CalculateTaxActiv = calculateTaxValue;
                        }

                        // totalOpenedAmount is read from the field, not from a property.
                        totalRangeOpenAmount += temp.totalOpenedAmount;
                    }
                    else
                    {
                        // A canceled bill is subtracted with the same parts it would have added.
                        // For example, netto 50 with tax 9.5 lowers brutto by 59.5.
                        totalRangeNettoAmount = totalRangeNettoAmount - temp.TotalNettoAmount;
                        totalRangeTaxAmount = totalRangeTaxAmount - temp.TotalTaxAmount;
                        totalRangeBruttoAmount = totalRangeBruttoAmount - (temp.TotalNettoAmount + temp.TotalTaxAmount);
                        totalRangePurchasePriceAmount = totalRangePurchasePriceAmount - temp.TotalPurchasePrice;
                        
                        // Uses the same paid-and-skonto rule and the same temporary
                        // CalculateTaxActiv switch as the non-canceled branch, but subtracts
                        // instead of adding.
                        if (temp.isPaid && temp.IsSkontoUsed)
                        {
                            bool calculateTaxValue = temp.CalculateTaxActiv;
                            if (temp.isLow19Activated) temp.CalculateTaxActiv = false;

                            totalRangeUsedSkontoAmount = totalRangeUsedSkontoAmount - temp.TotalSkontoAmount;

                            temp.CalculateTaxActiv = calculateTaxValue;
                        }

                        totalRangeOpenAmount = totalRangeOpenAmount - temp.totalOpenedAmount;
                    }
                }
            }
            else
            {
                // With cancellation pending nothing is added, and cancellation is requested once
                // more on the worker held in the field.
                GetAllBillsForScreenShowAllBillsBackgroundWorker.CancelAsync();
            }
        }
        #endregion ShowAllBills


        /// <summary>
        /// Synchronous form of GetAllBillsForScreenShowAllBills, with the same query, parameters
        /// and totals rules. Positions are attached and totals summed inside the read loop, so both
        /// are complete when the list is returned. It writes no timing log lines and passes false
        /// as the constructor's last argument.
        /// </summary>
        public List<DocumentBill> GetAllBills(string sqlString, DateTime startDate, DateTime endDate, string connectionString, bool fetchAllDataFromDatabase)
        {
            List<DocumentBill> listOfBills = new List<DocumentBill>();

            try
            {
                OleDbConnection connAlgo = ClsSqlConnection.GetConnection(connectionString);
                
                if (connAlgo != null)
                {
                    OleDbCommand oleDbCommandRechnung = new OleDbCommand(sqlString, connAlgo);

                    OleDbParameter oleDbParameterStartDateTime = new OleDbParameter("@startDate", OleDbType.Date);
                    oleDbParameterStartDateTime.Value = startDate;
                    oleDbCommandRechnung.Parameters.Add(oleDbParameterStartDateTime);

                    OleDbParameter oleDbParameterEndDateTime = new OleDbParameter("@endDate", OleDbType.Date);
                    oleDbParameterEndDateTime.Value = endDate;
                    oleDbCommandRechnung.Parameters.Add(oleDbParameterEndDateTime);

                    OleDbDataReader oleDbDataReader = oleDbCommandRechnung.ExecuteReader();

                    // Null unless positions are bulk-loaded. The loop reads it only under the same
                    // flag check, so the null is never enumerated.
                    List<DocumentTableRow> allPositions = null;

                    // Check if I need to fetch data from database
                    // If fetchAllDataFromDatabase == FALSE then Fetch them manually BEFORE reading database (Reader uses allocated memory which is not usable in other readers)
                    // Otherwise load positions one by one in while loop ater calling constructer (if fetchAllDataFromDatabase == TRUE)
                    if (!fetchAllDataFromDatabase)
                    {
                        // Positions are loaded on the same connection while the bill reader is
                        // still open.
                        allPositions = GetAllPositions(startDate, endDate, connAlgo);
                    }
                    ClsConfiguration.Instance.RechnungNumberCycle = new ClsNumberCycles(Documents.Rechnung, connAlgo);

                    int pos = 0;
                    while (oleDbDataReader.Read())
                    {
                        // The last argument is false here, unlike the screen variant, which passes
                        // true.
                        DocumentBill documentBill = new DocumentBill(oleDbDataReader, connAlgo, IsKfzModulInUse, fetchAllDataFromDatabase, false);

                        pos++;
                        documentBill.Pos = pos;

                        // Positions are matched by equal unique bill number. Each bill scans the
                        // full position list.
                        if (!fetchAllDataFromDatabase)
                        {
                            IEnumerable<DocumentTableRow> tempRows = allPositions.Where(p => p.PositionUniqueNr == documentBill.UniqueNr);
                            foreach (DocumentTableRow row in tempRows)
                            {
                                documentBill.AddPosition(row);
                            }
                        }

                        // Training bills skip all totals. Non-training bills add to them, or
                        // subtract when canceled.
                        if (!documentBill.IsTraining)
                        {
                            if (!documentBill.IsCanceled)
                            {
                                totalRangeNettoAmount += documentBill.TotalNettoAmount;
                                totalRangeTaxAmount += documentBill.TotalTaxAmount;
                                totalRangeBruttoAmount += documentBill.TotalNettoAmount + documentBill.TotalTaxAmount;
                                totalRangePurchasePriceAmount += documentBill.TotalPurchasePrice;

                                // CalculateTaxActiv is turned off only while TotalSkontoAmount is
                                // read, and only for bills with isLow19Activated. It is restored
                                // right after.
                                if (documentBill.isPaid && documentBill.IsSkontoUsed)
                                {
                                    bool calculateTaxValue = documentBill.CalculateTaxActiv;
                                    if (documentBill.isLow19Activated) documentBill.CalculateTaxActiv = false;

                                    totalRangeUsedSkontoAmount += documentBill.TotalSkontoAmount;

                                    documentBill.CalculateTaxActiv = calculateTaxValue;
                                }

                                totalRangeOpenAmount += documentBill.totalOpenedAmount;
                            }
                            else
                            {
                                // Canceled bills reverse netto, tax, brutto, purchase price,
                                // skonto and open amount with the same formulas used for adding.
                                totalRangeNettoAmount = totalRangeNettoAmount - documentBill.TotalNettoAmount;
                                totalRangeTaxAmount = totalRangeTaxAmount - documentBill.TotalTaxAmount;
                                totalRangeBruttoAmount = totalRangeBruttoAmount - (documentBill.TotalNettoAmount + documentBill.TotalTaxAmount);
                                totalRangePurchasePriceAmount = totalRangePurchasePriceAmount - documentBill.TotalPurchasePrice;


                                if (documentBill.isPaid && documentBill.IsSkontoUsed)
                                {
                                    bool calculateTaxValue = documentBill.CalculateTaxActiv;
                                    if (documentBill.isLow19Activated) documentBill.CalculateTaxActiv = false;

                                    totalRangeUsedSkontoAmount = totalRangeUsedSkontoAmount - documentBill.TotalSkontoAmount;

                                    documentBill.CalculateTaxActiv = calculateTaxValue;
                                }

                                totalRangeOpenAmount = totalRangeOpenAmount - documentBill.totalOpenedAmount;
                            }
                        }
                        // Every row read is returned, whether it is training, canceled or normal.
                        // Only the totals tell these cases apart.
                        listOfBills.Add(documentBill);
                    }
                    oleDbDataReader.Close();
                    oleDbDataReader.Dispose();
                    oleDbCommandRechnung.Dispose();
                    connAlgo.Close();
                    connAlgo.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    listOfBills = null;
                }
            }
            catch (Exception e)
            {
                // Any exception turns the whole result into null, even if some bills were already
                // read and summed.
                ClsLog.Instance.LOG_ERR("DocumentBill::GetAllBills(string, DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                listOfBills = null;
            }
            return listOfBills;
        }

        /// <summary>
        /// Gets all Positions between the given dates (start and end) from database
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="conn">The OleDb connection object, for alle queryies.</param>
        /// <returns>A List of DocumentTablerRow objecst if success, else null.</returns>
        private List<DocumentTableRow> GetAllPositions(DateTime startDate, DateTime endDate, OleDbConnection conn)
        {
            // Returns the rows read so far even when an exception is logged: an empty list if the
            // failure came first, never null.
            List<DocumentTableRow> listOfPositions = new List<DocumentTableRow>();
            try
            {
                // Joins bill headers to their lines and filters by the header datum. BETWEEN
                // includes both ends of the range. Rows come back ordered by line number across
                // all bills, not grouped by bill.
                string sqlString = "SELECT T_Rechnungszeilen.autoRechnungNr, artikelNr, einheit, einzelpreis, menge, rabattProcent, mwstProcent, bruttoPreis, purchasePrice FROM T_Rechnung, T_Rechnungszeilen WHERE T_Rechnung.autoRechnungNr=T_Rechnungszeilen.autoRechnungNr AND datum BETWEEN @startDate AND @endDate ORDER BY T_Rechnungszeilen.rechnungszeilenNr";

                OleDbCommand oleDbCommandRechnungszeilen = new OleDbCommand(sqlString, conn);

                OleDbParameter oleDbParameterStartDateTime = new OleDbParameter("@startDate", OleDbType.Date);
                oleDbParameterStartDateTime.Value = startDate;
                oleDbCommandRechnungszeilen.Parameters.Add(oleDbParameterStartDateTime);

                OleDbParameter oleDbParameterEndDateTime = new OleDbParameter("@endDate", OleDbType.Date);
                oleDbParameterEndDateTime.Value = endDate;
                oleDbCommandRechnungszeilen.Parameters.Add(oleDbParameterEndDateTime);

                OleDbDataReader oleDbDataReaderPositionen = oleDbCommandRechnungszeilen.ExecuteReader();
                while (oleDbDataReaderPositionen.Read())
                {
                    DocumentTableRow row = new DocumentTableRow();
                    // Columns are parsed from their string form. A DBNull value gives an empty
                    // string, which makes long.Parse throw. The catch then ends reading and keeps
                    // the rows already added.
                    row.PositionUniqueNr = long.Parse(oleDbDataReaderPositionen["autoRechnungNr"].ToString());
                    row.ProductNr = long.Parse(oleDbDataReaderPositionen["artikelNr"].ToString());
                    row.Unit = oleDbDataReaderPositionen["einheit"].ToString();
                    row.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(row.Unit);
                    row.PositionPrice = decimal.Parse(oleDbDataReaderPositionen["einzelpreis"].ToString());
                    row.PositionQuantity = double.Parse(oleDbDataReaderPositionen["menge"].ToString());
                    row.PositionRebattePercent = double.Parse(oleDbDataReaderPositionen["rabattProcent"].ToString());
                    row.PositionTaxPercent = double.Parse(oleDbDataReaderPositionen["mwstProcent"].ToString());
                    row.PurchasePrice = decimal.Parse(oleDbDataReaderPositionen["purchasePrice"].ToString());

                    // CalculateTax is true for a positive tax percent, or for 0 percent with a
                    // positive brutto price. For example, 0 % with brutto 50 gives true, and 0 %
                    // with brutto 0 gives false. A negative percent always gives false, because
                    // the second test needs exactly 0.
                    if (row.PositionTaxPercent > 0)
                    {
                        row.CalculateTax = true;
                    }
                    else
                    {
                        if (decimal.Parse(oleDbDataReaderPositionen["bruttoPreis"].ToString()) > 0 && row.PositionTaxPercent == 0) row.CalculateTax = true;
                        else row.CalculateTax = false;
                    }

                    listOfPositions.Add(row);
                }
                // Only the reader and command are released. The connection belongs to the caller
                // and stays open.
                oleDbDataReaderPositionen.Close();
                oleDbDataReaderPositionen.Dispose();
                oleDbCommandRechnungszeilen.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::GetAllPositions(DateTime, DateTime, OleDbConnection):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_BILL);
            }
            return listOfPositions;
        }

        public List<DocumentBill> GetAllBills(string sqlString, DateTime date, string connectionString)
        {
            List<DocumentBill> listOfBills = new List<DocumentBill>();
            try
            {
                OleDbConnection connAlgo = ClsSqlConnection.GetConnection(connectionString);
                if (connAlgo != null)
                {
                    OleDbCommand oleDbCommandRechnung = new OleDbCommand(sqlString, connAlgo);

                    OleDbParameter oleDbParameterDate = new OleDbParameter("@date", OleDbType.Date);
                    oleDbParameterDate.Value = date;
                    oleDbCommandRechnung.Parameters.Add(oleDbParameterDate);

                    OleDbDataReader oleDbDataReader = oleDbCommandRechnung.ExecuteReader();

                    int pos = 0;
                    while (oleDbDataReader.Read())
                    {
                        DocumentBill documentBill = new DocumentBill(oleDbDataReader, connAlgo);
                        
                        pos++;
                        documentBill.Pos = pos;

                        // A bill that is either canceled or training adds nothing here, but still
                        // goes into the list.
                        if (!documentBill.IsCanceled && !documentBill.IsTraining)
                        {
                            totalRangeNettoAmount += documentBill.TotalNettoAmount;
                            totalRangeTaxAmount += documentBill.TotalTaxAmount;
                            totalRangeBruttoAmount += documentBill.TotalNettoAmount + documentBill.TotalTaxAmount;
                            totalRangePurchasePriceAmount += documentBill.TotalPurchasePrice;


                            if (documentBill.isPaid && documentBill.IsSkontoUsed)
                            {
                                totalRangeUsedSkontoAmount += documentBill.TotalSkontoAmount;
                            }

                            totalRangeOpenAmount += documentBill.totalOpenedAmount;
                        }
                        listOfBills.Add(documentBill);
                    }
                    oleDbDataReader.Close();
                    oleDbDataReader.Dispose();
                    oleDbCommandRechnung.Dispose();
                    connAlgo.Close();
                    connAlgo.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    listOfBills = null;
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::GetAllBills(string, string):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                listOfBills = null;
            }
            return listOfBills;
        }

        /// <summary>
        /// Returns every line of every bill for one customer, newest bill date first. The
        /// nettoPreis of each row is added onto the caller's totalNettoSum, which is not reset.
        /// Passing 10 with rows of 5 and 7 leaves 22. If an exception occurs, the method returns
        /// null, but the sum keeps what was added before the failure.
        /// </summary>
        public List<CustomerConsumedProduct> GetAllConsumedProducts(long customerNr, ref decimal totalNettoSum, string connectionString)
        {
            List<CustomerConsumedProduct> list = new List<CustomerConsumedProduct>();
            try
            {
                OleDbConnection connAlgo = ClsSqlConnection.GetConnection(connectionString);

                if (connAlgo != null)
                {
                    string sqlString = "SELECT rechnungNr, datum, artikelNr, producerProductNr, bezeichnung, einzelpreis, menge, einheit, rabattProcent, nettoPreis FROM T_Rechnung, T_Rechnungszeilen WHERE T_Rechnung.autoRechnungNr = T_Rechnungszeilen.autoRechnungNr AND kundenNr = @kundenNr ORDER BY datum DESC";

                    OleDbCommand oleDbCommand = new OleDbCommand(sqlString, connAlgo);
                    // This parameter is created from a value instead of an explicit OleDbType, so
                    // its type is taken from the long customer number.
                    oleDbCommand.Parameters.Add(new OleDbParameter("@kundenNr", customerNr));

                    OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                    CustomerConsumedProduct customerConsumedProduct = null;
                    while (oleDbDataReader.Read())
                    {
                        customerConsumedProduct = new CustomerConsumedProduct();

                        // Each column is set only when it is not DBNull. A missing column leaves
                        // that member as the new object had it.
                        if (!(oleDbDataReader["rechnungNr"] == DBNull.Value)) customerConsumedProduct.BillNr = oleDbDataReader["rechnungNr"].ToString();
                        if (!(oleDbDataReader["datum"] == DBNull.Value)) customerConsumedProduct.Datum = DateTime.Parse(oleDbDataReader["datum"].ToString());
                        if (!(oleDbDataReader["artikelNr"] == DBNull.Value)) customerConsumedProduct.ProductNr = long.Parse(oleDbDataReader["artikelNr"].ToString());
                        if (!(oleDbDataReader["producerProductNr"] == DBNull.Value)) customerConsumedProduct.ProducerProductNr = oleDbDataReader["producerProductNr"].ToString();
                        if (!(oleDbDataReader["bezeichnung"] == DBNull.Value)) customerConsumedProduct.ProductName = oleDbDataReader["bezeichnung"].ToString();
                        if (!(oleDbDataReader["einzelpreis"] == DBNull.Value)) customerConsumedProduct.Price = decimal.Parse(oleDbDataReader["einzelpreis"].ToString());
                        if (!(oleDbDataReader["menge"] == DBNull.Value)) customerConsumedProduct.Quantity = double.Parse(oleDbDataReader["menge"].ToString());
                        if (!(oleDbDataReader["einheit"] == DBNull.Value)) customerConsumedProduct.Unit = oleDbDataReader["einheit"].ToString();
                        if (!(oleDbDataReader["rabattProcent"] == DBNull.Value)) customerConsumedProduct.RebattePercent = double.Parse(oleDbDataReader["rabattProcent"].ToString());
                        if (!(oleDbDataReader["nettoPreis"] == DBNull.Value)) customerConsumedProduct.NettoSum = decimal.Parse(oleDbDataReader["nettoPreis"].ToString());

                        // NettoSum is added even when nettoPreis was DBNull and NettoSum was left
                        // unset.
                        totalNettoSum = totalNettoSum + customerConsumedProduct.NettoSum;

                        list.Add(customerConsumedProduct);
                    }
                    oleDbDataReader.Close();
                    oleDbDataReader.Dispose();
                    oleDbCommand.Dispose();
                    connAlgo.Close();
                    connAlgo.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    list = null;
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::GetAllConsumedProducts(long, string):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                list = null;
            }
            return list;
        }

        /// <summary>
        /// Lists end-part bills whose Haftrücklass reclaim flag is set, that are neither canceled
        /// nor training, and that are dated after a cutoff. They are sorted by unique bill number,
        /// highest first. Each item gets a display bill number rebuilt from the row's number-cycle
        /// columns and a payment date of creation date plus the Haftrücklass duration.
        /// </summary>
        public List<HaftRuecklassListItem> GetOpenHaftruecklassBills(string connectionString)
        {
            List<HaftRuecklassListItem> list = new List<HaftRuecklassListItem>();
            try
            {
                string sqlString = "SELECT autoRechnungNr, datum, shortDescription, kundenname, haftruecklassDurationInMonths, billFirstPart, rechnungNr, suffix, prefixContainsYear, prefixContainsMonth, separator, numberCycleYear, typeOfBill, numberCycleMonth, haftruecklassAmountNetto FROM T_Rechnung r, T_Teilrechnungen tr WHERE r.autoRechnungNr = tr.uniqueBillNr AND r.datum > @dateTmp AND r.storniert = @storno AND r.trainingBill = @trainingBill AND r.typeOfBill = @billType AND tr.haftRuecklasszurueckfordernInUse = @haftruecklassInUse ORDER BY r.autoRechnungNr DESC;";

                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                if (conn != null)
                {
                    OleDbCommand command = new OleDbCommand(sqlString, conn);
                    command.Parameters.Clear();

                    // The cutoff is today at 23:59:59 moved back 42 months, and r.datum must be
                    // strictly later than it. AddMonths clamps the day, so the 31st becomes the
                    // 30th in a 30-day month.
                    DateTime dateTmp = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
                    dateTmp = dateTmp.AddMonths(-42);

                    // Parameters are added in the order their placeholders appear in the SQL:
                    // date, storno, training, type, then the Haftrücklass flag.
                    OleDbParameter parameter = new OleDbParameter("@dateTmp", OleDbType.Date);
                    parameter.Value = dateTmp;
                    command.Parameters.Add(parameter);

                    parameter = new OleDbParameter("@storno", OleDbType.Boolean);
                    parameter.Value = false;
                    command.Parameters.Add(parameter);

                    parameter = new OleDbParameter("@trainingBill", OleDbType.Boolean);
                    parameter.Value = false;
                    command.Parameters.Add(parameter);

                    parameter = new OleDbParameter("@billType", OleDbType.Integer);
                    parameter.Value = (int)ClsGlobal.KindOfBill.EndPartBill;
                    command.Parameters.Add(parameter);

                    OleDbParameter parameter1 = new OleDbParameter("@haftruecklassInUse", OleDbType.Boolean);
                    parameter1.Value = true;
                    command.Parameters.Add(parameter1);

                    OleDbDataReader reader = command.ExecuteReader();
                    int pos = 0;
                    while (reader.Read())
                    {
                        // The start time is taken just before the item is created and the
                        // difference right after. The logged time covers only creating the item
                        // and setting Pos. Seconds and Milliseconds are parts of the TimeSpan, not
                        // totals.
                        DateTime DateTmpTime = DateTime.Now;
                        HaftRuecklassListItem item = new HaftRuecklassListItem();
                        pos++;
                        item.Pos = pos;

                        TimeSpan fileTimeDiff = DateTime.Now - DateTmpTime;

                        item.UniqueBillNr = long.Parse(reader["autoRechnungNr"].ToString());
                        item.BillShortDescription = reader["shortDescription"].ToString();
                        // A stored "-1" short description is shown as empty.
                        if (item.BillShortDescription.Equals("-1")) item.BillShortDescription = "";
                        // A fresh number cycle is built on the open connection for each row and
                        // then overwritten with that row's values. Prefix and StartNr are parsed
                        // without a DBNull check. The other columns are set only when present, so
                        // absent ones keep what the constructor set.
                        ClsNumberCycles billNumberCycle = new ClsNumberCycles(Documents.Rechnung, conn);
                        billNumberCycle.Prefix = reader["billFirstPart"].ToString();
                        billNumberCycle.StartNr = long.Parse(reader["rechnungNr"].ToString());
                        if (!(reader["suffix"] == DBNull.Value)) billNumberCycle.Suffix = reader["suffix"].ToString();
                        if (!(reader["prefixContainsYear"] == DBNull.Value)) billNumberCycle.PrefixContainsYear = bool.Parse(reader["prefixContainsYear"].ToString());
                        if (!(reader["prefixContainsMonth"] == DBNull.Value)) billNumberCycle.PrefixContainsMonth = bool.Parse(reader["prefixContainsMonth"].ToString());
                        if (!(reader["separator"] == DBNull.Value)) billNumberCycle.Separator = reader["separator"].ToString();
                        if (!(reader["numberCycleYear"] == DBNull.Value)) billNumberCycle.NumberCycleYear = int.Parse(reader["numberCycleYear"].ToString());
                        if (!(reader["numberCycleMonth"] == DBNull.Value)) billNumberCycle.NumberCycleMonth = int.Parse(reader["numberCycleMonth"].ToString());
                        // The display bill number is whatever ClsNumberCycles.ToString makes of
                        // those values.
                        item.BillNr = billNumberCycle.ToString();
                        item.BillCreationDate = DateTime.Parse(reader["datum"].ToString());
                        item.CustomerName = reader["kundenname"].ToString();
                        item.HaftruecklassDurationInMonths = int.Parse(reader["haftruecklassDurationInMonths"].ToString());
                        item.HaftruecklassAmount = decimal.Parse(reader["haftruecklassAmountNetto"].ToString());
                        // The payment date is the creation date plus the duration in months. A
                        // duration of 24 gives a date two years after creation.
                        item.BillPaymentDate = item.BillCreationDate.AddMonths(item.HaftruecklassDurationInMonths);

                        ClsLog.Instance.LOG_3("DocumentBill::GetOpenHaftruecklassBills()::Time messure::Read one bill item takes: " + fileTimeDiff.Seconds.ToString() + "s or: " + fileTimeDiff.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_VERLOG_LIB);

                        list.Add(item);
                    }
                    reader.Close();
                    reader.Dispose();
                    command.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    list = null;
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::GetOpenHaftruecklassBills(string):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                list = null;
            }
            return list;
        }

        /// <summary>
        /// Reads every bill on the caller's connection and writes the year and month of its date
        /// into numberCycleYear and numberCycleMonth. For a bill dated in month 3, numberCycleMonth
        /// becomes 3. Returns false after the first bill that fails to save, or after any
        /// exception. The connection is neither opened nor closed here.
        /// </summary>
        public bool FillAdditionalNumberCycleFieldsOfBill(OleDbConnection conn)
        {
            bool success = true;
            try
            {
                string sqlString = "SELECT * FROM T_Rechnung";
                OleDbCommand cmd = new OleDbCommand(sqlString, conn);

                OleDbDataReader oleDbDataReader = cmd.ExecuteReader();
                // The single & evaluates Read() before success is tested, so after a failed save
                // the reader moves one more row before the loop ends.
                while (oleDbDataReader.Read() & success)
                {
                    DocumentBill bill = new DocumentBill(oleDbDataReader, conn);

                    if (!SaveAdditionalNumberCycleFields(bill.UniqueNr, bill.Date.Year, bill.Date.Month, conn))
                    {
                        success = false;
                        // The bill number in this log line comes from bill.NumberCycle.ToString().
                        ClsLog.Instance.LOG_ERR("DocumentBill::FillAdditionalNumberCycleFieldsOfBill(OleDbConnection)::Additional number cycle details 'numberCycleYear' and 'numberCycleMonth' could not be saved! Bill-Nr: " + bill.NumberCycle.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                oleDbDataReader.Close();
                oleDbDataReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception e)
            {
                success = false;
                ClsLog.Instance.LOG_ERR("DocumentBill::FillAdditionalNumberCycleFieldsOfBill(OleDbConnection):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return success;
        }

        /// <summary>
        /// Updates one bill's number-cycle year and month. Returns true only when the UPDATE
        /// changed at least one row. A unique number of 0 or less is logged and returns false
        /// without any query.
        /// </summary>
        private bool SaveAdditionalNumberCycleFields(long uniqueBillNr, int numberCycleYear, int numberCycleMonth, OleDbConnection conn)
        {
            bool success = false;
            try
            {
                if (uniqueBillNr > 0)
                {
                    string sqlString = "UPDATE T_Rechnung SET numberCycleYear=@numberCycleYear, numberCycleMonth=@numberCycleMonth WHERE autoRechnungNr = @autoRechnungNr";
                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);

                    OleDbParameter parameter = new OleDbParameter("@numberCycleYear", OleDbType.Integer);
                    parameter.Value = numberCycleYear;
                    cmd.Parameters.Add(parameter);

                    parameter = new OleDbParameter("@numberCycleMonth", OleDbType.Integer);
                    parameter.Value = numberCycleMonth;
                    cmd.Parameters.Add(parameter);

                    // The unique number is bound as BigInt, matching its long type.
                    parameter = new OleDbParameter("@autoRechnungNr", OleDbType.BigInt);
                    parameter.Value = uniqueBillNr;
                    cmd.Parameters.Add(parameter);

                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        success = true;
                    }
                    cmd.Dispose();
                    cmd = null;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentBill::SaveAdditionalNumberCycleFields(int, int, OleDbConnection): For existing bill, the auto bill number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::SaveAdditionalNumberCycleFields(int, int, OleDbConnection):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return success;
        }

        /// <summary>
        /// Sets the bill's mahnungStatus to -1 instead of deleting the row. Returns true only when
        /// a row was changed. A non-positive number is logged and returns false, but the connection
        /// is still closed.
        /// </summary>
        public bool DeleteBillFromBillOutstandingList(long autoBillNr, string connectionString)
        {
            bool success = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    if (autoBillNr > 0)
                    {
                        string sqlString = "UPDATE T_Rechnung SET mahnungStatus=@mahnungStatus WHERE autoRechnungNr = @autoRechnungNr";
                        OleDbCommand oleDbCommand = new OleDbCommand(sqlString, conn);
                        // Both parameters take their types from the values: -1 as int and the
                        // unique number as long.
                        oleDbCommand.Parameters.Add(new OleDbParameter("@mahnungStatus", -1));
                        oleDbCommand.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                        if (oleDbCommand.ExecuteNonQuery() > 0) success = true;

                        oleDbCommand.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentBill::DeleteBillFromBillOutstandingList(long, string):AutoBillNr: " + autoBillNr.ToString() + " could not be removed from bills outstandings list! AutoBillNr must be positive.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    success = false;
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::DeleteBillFromBillOutstandingList():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                success = false;
            }
            return success;
        }
        #endregion
    }
}

/*
 * Defines plain data holders for a cash register's day-end rows, report kinds and report list
 * lines, plus two classes that write records to database tables and read them back through OleDb
 * commands. CashRegisterReportListItem offers four comparison methods that decide whether two
 * lines match on a chosen key plus product name, price and tax rate. CashRegisterStartReceipt
 * loads the newest T_StartBeleg row of a register and inserts new rows, while CashRemovalDeposit
 * inserts, cancels and lists T_CashRemovalDeposit rows, building each listed object from a data
 * reader and totalling the amounts. Both Save methods run on a caller-supplied connection and
 * transaction and read the new key back with SELECT @@IDENTITY on the same command. Errors are
 * logged through ClsLog and swallowed, some also shown in a message box, so callers learn of
 * failure only from a false return, an empty or null list, or unchanged properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// Holds one tax rate and its sales volume for a day-end closing; the constructor sets both
    /// keys to -1 and both amounts to 0, so a row whose keys were never assigned shows RowNr == -1.
    /// </summary>
    public class CashRegisterDayEndClosingRows
    {
        public long RowNr { get; set; }
        public long DayEndClosingUniqueNr { get; set; }
        public double TaxPercent { get; set; }
        public decimal SalesVolume { get; set; }
        
        public CashRegisterDayEndClosingRows()
        {
            RowNr = -1;
            DayEndClosingUniqueNr = -1;
            TaxPercent = 0;
            SalesVolume = 0;
        }

        public override string ToString()
        {
            // Builds a display line such as "20%    1,234.50 EUR" for TaxPercent 20 and
            // SalesVolume 1234.5; both numbers use the current culture, so separators change with
            // it, and N2 rounds to two decimals (1234.567 shows as 1,234.57).
            return TaxPercent.ToString() + "%    " + String.Format("{0:N2}", SalesVolume) + " EUR";
        }

    }

    /// <summary>
    /// Pairs a report kind with its display name; ToString returns the name, so a control that
    /// lists the object by its ToString text shows the name.
    /// </summary>
    public class CashRegisterReport
    {
        public CashRegisterKindOfReport KindOfReport { get; set; }
        public string NameOfReport { get; set; }

        public CashRegisterReport(CashRegisterKindOfReport kindOfReport, string name)
        {
            KindOfReport = kindOfReport;
            NameOfReport = name;
        }

        public override string ToString()
        {
            return NameOfReport;
        }

    }

    /// <summary>
    /// One line of a cash register report with receipt, customer, product, tax and payment data;
    /// string fields start as empty strings rather than null, which matters because the comparison
    /// methods below call Equals on the fields of the item passed in, and a null there throws
    /// NullReferenceException.
    /// </summary>
    public class CashRegisterReportListItem
    {
        public long ReceiptNr { get; set; }
        public string BillNr { get; set; }
        public DateTime ReceiptDate { get; set; }
        public string CustomerName { get; set; }
        public string ProductName { get; set; }
        public string ProductCategory { get; set; }
        public double Quantity { get; set; }
        public decimal Price { get; set; }
        public double TaxPercent { get; set; }
        public decimal NettoAmount { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal BruttoAmount { get; set; }
        public string KindOfPayment { get; set; }
        public string Notice { get; set; }
        public bool IsCanceled { get; set; }
        public bool IsTraining { get; set; }
        public decimal SumAllCashBills { get; set; }
        public bool IsRemovalCashAction { get; set; }

        public CashRegisterReportListItem()
        {
            ReceiptNr = -1;
            BillNr = "";
            ReceiptDate = DateTime.MinValue;
            CustomerName = "";
            ProductName = "";
            ProductCategory = "";
            Quantity = 0;
            Price = 0;
            TaxPercent = 0;
            NettoAmount = 0;
            TaxAmount = 0;
            BruttoAmount = 0;
            KindOfPayment = "";
            Notice = "";
            IsCanceled = false;
            IsTraining = false;
            SumAllCashBills = 0;
            // IsRemovalCashAction starts true, unlike the other flags, so code that needs it false
            // must set it explicitly.
            IsRemovalCashAction = true;
        }

        /// <summary>
        /// Treats two lines as the same entry within one category: category and product name match
        /// ignoring case under the invariant culture, and Price and TaxPercent match exactly.
        /// TaxPercent is a double compared with ==, so 20 and 20.0000001 count as different.
        /// </summary>
        public bool IsCategoryItemEqual(CashRegisterReportListItem item)
        {
            if ((item.ProductCategory.Equals(ProductCategory, StringComparison.InvariantCultureIgnoreCase)) &&
                (item.ProductName.Equals(ProductName, StringComparison.InvariantCultureIgnoreCase)) &&
                (item.Price == Price) &&
                (item.TaxPercent == TaxPercent)) return true;
            else return false;
        }

        /// <summary>
        /// Matches on KindOfPayment, ProductName and Notice ignoring case, and on Price and
        /// TaxPercent exactly. Because Notice is part of the key, two lines for the same product at
        /// the same price stay apart when their notices differ.
        /// </summary>
        public bool IsPaymentTypeItemEqual(CashRegisterReportListItem item)
        {
            if ((item.KindOfPayment.Equals(KindOfPayment, StringComparison.InvariantCultureIgnoreCase)) &&
                (item.ProductName.Equals(ProductName, StringComparison.InvariantCultureIgnoreCase)) && 
                (item.Notice.Equals(Notice, StringComparison.InvariantCultureIgnoreCase)) &&
                (item.Price == Price) &&
                (item.TaxPercent == TaxPercent)) return true;
            else return false;
        }

        /// <summary>
        /// Same comparison with CustomerName as the leading key; the extra parentheses change
        /// nothing, all four conditions must hold.
        /// </summary>
        public bool IsCustomerItemEqual(CashRegisterReportListItem item)
        {
            if ((item.CustomerName.Equals(CustomerName, StringComparison.InvariantCultureIgnoreCase)) &&
                ((item.ProductName.Equals(ProductName, StringComparison.InvariantCultureIgnoreCase)) && (item.Price == Price) &&
                (item.TaxPercent == TaxPercent))) return true;
            else return false;
        }

        /// <summary>
        /// Same comparison with Notice as the leading key; unlike IsPaymentTypeItemEqual it ignores
        /// KindOfPayment, so lines that differ only in payment kind count as equal.
        /// </summary>
        public bool IsNoticeItemEqual(CashRegisterReportListItem item)
        {
            if ((item.Notice.Equals(Notice, StringComparison.InvariantCultureIgnoreCase)) &&
                (item.ProductName.Equals(ProductName, StringComparison.InvariantCultureIgnoreCase)) &&
                (item.Price == Price) &&
                (item.TaxPercent == TaxPercent)) return true;
            else return false;
        }
    }

    /// <summary>
    /// Start receipt of a cash register
    /// </summary>
    /// <remarks>
    /// use class RksvSpecialBills - RKSV
    /// </remarks>
#pragma warning disable 612, 618
    [Obsolete("use class RksvSpecialBills - RKSV")]
    public class CashRegisterStartReceipt
    {
        public long StartReceiptNr { get; set; }
        public long CashBillNr { get; set; }
        public DateTime CreationDate { get; set; }
        public string ReceiptTitel { get; set; }
        public decimal SumAllCashBills { get; set; }
        /// <summary>
        /// Written as a column by Save; ReadLastStartBeleg filters by its argument, not by this
        /// property, and then overwrites the property from the row it loads.
        /// </summary>
        public int KassenIdentNr { get; set; }

        /// <summary>
        /// On a fresh object these defaults stay in place for every column that ReadLastStartBeleg
        /// finds DBNull or never reaches, so StartReceiptNr == -1 after loading means no key was
        /// loaded.
        /// </summary>
        public CashRegisterStartReceipt()
        {
            StartReceiptNr = -1;
            CashBillNr = -1;
            CreationDate = DateTime.MinValue;
            ReceiptTitel = "";
            SumAllCashBills = 0;
            KassenIdentNr = -1;
        }
#pragma warning disable 612, 618
        /// <summary>
        /// Loads the newest start receipt of the given register into this object's properties, over
        /// a connection it opens itself from the configured connection string.
        /// </summary>
        [Obsolete("use class RksvSpecialBills - RKSV")]
        public void ReadLastStartBeleg(int kassenIdentNr, string connectionString)
        {
            try
            {
                string SqlString;
                OleDbConnection DbConn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                // Ordering by creationDate descending puts the most recent start receipt of the
                // register first, and that first row is the only one the loop below copies.
                SqlString = @"SELECT * FROM T_StartBeleg WHERE kassenIdentNr=@kassenIdentNr ORDER BY creationDate DESC";

                //Compile a SQL statement using the query string and the connection  
                OleDbCommand MyCommand = new OleDbCommand(SqlString, DbConn);
                MyCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                //Execute the query and obtain a result set  
                OleDbDataReader resultSet = MyCommand.ExecuteReader();

                // ready stops the loop after the first row; because Read() is evaluated before
                // !ready, the reader advances once more before the loop exits.
                bool ready = false;

#pragma warning disable 612, 618
                while (resultSet.Read() && !ready)
#pragma warning restore 612, 618
                {
                    if (resultSet.HasRows)
                    {
                        // Each column is copied only when not DBNull and is parsed from its string
                        // form; text that does not parse throws, the catch below logs it, and the
                        // columns assigned before it keep their new values.
                        if (!(resultSet["startReceiptNr"] is DBNull)) StartReceiptNr = long.Parse(resultSet["startReceiptNr"].ToString());
                        if (!(resultSet["cashBillNr"] is DBNull)) CashBillNr = long.Parse(resultSet["cashBillNr"].ToString());
                        if (!(resultSet["creationDate"] is DBNull)) CreationDate = DateTime.Parse(resultSet["creationDate"].ToString());
                        if (!(resultSet["receiptTitel"] is DBNull)) ReceiptTitel = resultSet["receiptTitel"].ToString();
                        if (!(resultSet["kassenIdentNr"] is DBNull)) KassenIdentNr = int.Parse(resultSet["kassenIdentNr"].ToString());
                        if (!(resultSet["sumAllCashBills"] is DBNull)) SumAllCashBills = decimal.Parse(resultSet["sumAllCashBills"].ToString());
                        ready = true;
                    }
                }

                resultSet.Close();
                resultSet.Dispose();
                MyCommand.Dispose();
                DbConn.Close();
                DbConn.Dispose();
            }
            catch (Exception exp)
            {
                // Failures are only logged; the method returns nothing, so the caller must judge
                // success from StartReceiptNr and the other properties.
                ClsLog.Instance.LOG_ERR("CashRegisterStartReceipt::ReadLastStartBeleg(int, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }



        // use class RksvSpecialBills - RKSV
        [Obsolete("use class RksvSpecialBills - RKSV")]
        public bool Save(OleDbConnection conn, OleDbTransaction transaction)
        {
            // Inserts this start receipt inside the caller's transaction; returns true when the
            // insert affected a row, even if the new key could not be read back.
            bool retVal = false;

            try
            {
                // A null connection is reported in the log and in a message box, and the method
                // returns false without touching the database.
                if (conn != null)
                {
                    string SqlString;

                    // startReceiptNr is left out of the column list, so the database assigns it
                    // and it is fetched afterwards.
                    SqlString = @"INSERT INTO T_StartBeleg (cashBillNr, creationDate, receiptTitel, sumAllCashBills, kassenIdentNr) VALUES (@cashBillNr, @creationDate, 
                                  @receiptTitel, @sumAllCashBills, @kassenIdentNr)";

                    OleDbCommand MyCommand = new OleDbCommand(SqlString, conn);
                    MyCommand.Transaction = transaction;
                    MyCommand.Parameters.Add(new OleDbParameter("@cashBillNr", CashBillNr));
                    // creationDate and sumAllCashBills get explicit OleDbType.Date and
                    // OleDbType.Currency, so the DateTime and decimal values are sent with those
                    // types instead of one inferred from the value.
                    OleDbParameter valueParam = new OleDbParameter("@creationDate", OleDbType.Date);
                    valueParam.Value = CreationDate;
                    MyCommand.Parameters.Add(valueParam);
                    MyCommand.Parameters.Add(new OleDbParameter("@receiptTitel", ReceiptTitel));
                    valueParam = new OleDbParameter("@sumAllCashBills", OleDbType.Currency);
                    valueParam.Value = SumAllCashBills;
                    MyCommand.Parameters.Add(valueParam);
                    MyCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", KassenIdentNr));

                    if (MyCommand.ExecuteNonQuery() > 0)
                    {
                        // get back the ID of the new record 
                        MyCommand.CommandText = "SELECT @@IDENTITY";

                        try
                        {
                            // The same command, still bound to conn and the transaction, now runs
                            // SELECT @@IDENTITY, so the returned key is the one generated by the
                            // insert just made on this connection.
                            StartReceiptNr = long.Parse(MyCommand.ExecuteScalar().ToString());
                        }
                        catch (Exception exp)
                        {
                            // A failed key read is reported but does not undo the insert;
                            // StartReceiptNr keeps its previous value and retVal still becomes
                            // true below.
                            ClsLog.Instance.LOG_ERR("CashRegisterStartReceipt::Save(string):New StartReceiptNr could not be read!\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                            MessageBox.Show("CashRegisterStartReceipt::Save(string):New StartReceiptNr could not be read!\n" + ClsGlobal.ExpToString(exp));
                        }

                        retVal = true;
                    }
                    else
                    {
                        // Zero affected rows gives false with only a log entry, no message box.
                        ClsLog.Instance.LOG_ERR("CashRegisterStartReceipt::Save(string)::Start receipt could not be saved!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    MyCommand.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CashRegisterStartReceipt::Save(string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception exp)
            {
                // Any exception, including one from ExecuteNonQuery, is logged, shown to the user
                // and turned into a false return; this method does not roll back the transaction,
                // that stays with the caller.
                ClsLog.Instance.LOG_ERR("CashRegisterStartReceipt::Save(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("CashRegisterStartReceipt::Save(string):\n" + ClsGlobal.ExpToString(exp));
            }

            return retVal;
        }

    }
#pragma warning restore 612, 618

    /// <summary>
    /// Returns all entries regarding particular cash register
    /// </summary>
    public class CashRemovalDeposit
    {
        /// <summary>
        /// Key of the T_CashRemovalDeposit row; Cancel refuses to run while it is not positive.
        /// </summary>
        public long LfdNr { get; set; }
        public DateTime CreatedOn { get; set; }
        public int KassenIdentNr { get; set; }
        public long CashBillNr { get; set; }
        public long EmployeeNr { get; set; }
        public string EmployeeWholeName { get; set; }
        /// <summary>
        /// Stored as its int value in cashRegisterAction; GetAllEntries totals only Deposit and
        /// Remove, so an entry with any other value is listed but adds to no sum.
        /// </summary>
        public CashRegisterAction CashAction { get; set; }
        public decimal Amount { get; set; }
        public string Description { get; set; }
        public decimal SummeAlleBarBelege { get; set; }
        public bool IsCanceled { get; set; }
        /// <summary>
        /// Splits removals into bank removals and other removals for the totals built in
        /// GetAllEntries.
        /// </summary>
        public bool IsBankRemoval { get; set; }
        /// <summary>
        /// The six Sum fields are filled by the first two GetAllEntries overloads: on the object
        /// the method is called on they total the whole result, and on each listed Deposit or
        /// Remove object exactly one of them equals that entry's Amount while the rest stay 0.
        /// </summary>
        public decimal SumEntnahmen { get; set; }
        public decimal SumEntnahmenStornos { get; set; }
        public decimal SumBankEntnahmen { get; set; }
        public decimal SumBankEntnahmenStornos { get; set; }
        public decimal SumEinlagen { get; set; }
        public decimal SumEinlagenStornos { get; set; }

        /// <summary>
        /// New entries are stamped with the current time and the register number from
        /// ClsGlobal.cConfig; the Sum fields are not set here and start at 0.
        /// </summary>
        public CashRemovalDeposit()
        {
            LfdNr = -1;
            CreatedOn = DateTime.Now;
            KassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
            CashBillNr = -1;
            EmployeeNr = -1;
            EmployeeWholeName = "";
            CashAction = CashRegisterAction.None;
            Amount = 0;
            Description = "";
            SummeAlleBarBelege = 0;
            IsCanceled = false;
            IsBankRemoval = false;
        }

        /// <summary>
        /// Inserts this entry inside the caller's transaction, leaving lfdNr to the database and
        /// reading it back into LfdNr; returns true when a row was inserted, even if that read
        /// fails.
        /// </summary>
        public bool Save(OleDbConnection conn, OleDbTransaction transaction)
        {
            bool retVal = false;

            try
            {
                if (conn != null)
                {
                    string SqlString;

                    SqlString = @"INSERT INTO T_CashRemovalDeposit (createdOn, cashBillNr, kassenIdentNr, employeeNr, employeeWholeName, cashRegisterAction, amount, 
                                  description, summeAlleBarBelege, isCanceled, isBankRemoval) VALUES (@createdOn, @cashBillNr, @kassenIdentNr, @employeeNr, 
                                  @employeeWholeName, @cashRegisterAction, @amount, @description, @summeAlleBarBelege, @isCanceled, @isBankRemoval)";

                    OleDbCommand MyCommand = new OleDbCommand(SqlString, conn);
                    MyCommand.Transaction = transaction;
                    OleDbParameter valueParam = new OleDbParameter("@createdOn", OleDbType.Date);
                    valueParam.Value = CreatedOn;
                    MyCommand.Parameters.Add(valueParam);
                    MyCommand.Parameters.Add(new OleDbParameter("@cashBillNr", CashBillNr));
                    MyCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", KassenIdentNr));
                    MyCommand.Parameters.Add(new OleDbParameter("@employeeNr", EmployeeNr));
                    MyCommand.Parameters.Add(new OleDbParameter("@employeeWholeName", EmployeeWholeName));
                    // The enum goes in as its int value and SetProperties casts it back, so
                    // renumbering CashRegisterAction would change the meaning of rows already
                    // stored.
                    MyCommand.Parameters.Add(new OleDbParameter("@cashRegisterAction", (int)CashAction));
                    valueParam = new OleDbParameter("@amount", OleDbType.Currency);
                    valueParam.Value = Amount;
                    MyCommand.Parameters.Add(valueParam);
                    MyCommand.Parameters.Add(new OleDbParameter("@description", Description));
                    valueParam = new OleDbParameter("@summeAlleBarBelege", OleDbType.Currency);
                    valueParam.Value = SummeAlleBarBelege;
                    MyCommand.Parameters.Add(valueParam);
                    MyCommand.Parameters.Add(new OleDbParameter("@isCanceled", IsCanceled));
                    MyCommand.Parameters.Add(new OleDbParameter("@isBankRemoval", IsBankRemoval));

                    if (MyCommand.ExecuteNonQuery() > 0)
                    {
                        // get back the ID of the new record 
                        MyCommand.CommandText = "SELECT @@IDENTITY";

                        try
                        {
                            // Cancel depends on this key, so a new entry whose key read failed
                            // keeps LfdNr at -1 and cannot be cancelled through this object.
                            LfdNr = long.Parse(MyCommand.ExecuteScalar().ToString());
                        }
                        catch (Exception exp)
                        {
                            ClsLog.Instance.LOG_ERR("CashRemovalDeposit::Save(string):New LfdNr could not be read!\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                            MessageBox.Show("CashRemovalDeposit::Save(string):New LfdNr could not be read!\n" + ClsGlobal.ExpToString(exp));
                        }

                        retVal = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("CashRemovalDeposit::Save()::Cash removal/deposit action could not be saved!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    MyCommand.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CashRemovalDeposit::Save()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CashRemovalDeposit::Save(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("CashRemovalDeposit::Save(string):\n" + ClsGlobal.ExpToString(exp));
            }

            return retVal;
        }

        /// <summary>
        /// Writes the current IsCanceled and Description to the row with this LfdNr; it does not
        /// set IsCanceled itself, so the caller sets it to true, and any reason in Description,
        /// before calling. Returns true only when a row was updated; an unknown LfdNr yields false
        /// with no log entry.
        /// </summary>
        public bool Cancel(OleDbConnection conn, OleDbTransaction transaction)
        {
            bool retVal = false;

            // Zero or negative keys, including the -1 default of an entry never saved, are
            // rejected with a log entry and no database access.
            if (LfdNr > 0)
            {
                if (conn != null)
                {
                    try
                    {
                        string SqlString;

                        SqlString = @"UPDATE T_CashRemovalDeposit SET isCanceled=@isCanceled, description=@description WHERE lfdNr=@lfdNr";
                        OleDbCommand MyCommand = new OleDbCommand(SqlString, conn);
                        MyCommand.Transaction = transaction;
                        MyCommand.Parameters.Add(new OleDbParameter("@isCanceled", IsCanceled));
                        MyCommand.Parameters.Add(new OleDbParameter("@description", Description));
                        MyCommand.Parameters.Add(new OleDbParameter("@lfdNr", LfdNr));

                        if (MyCommand.ExecuteNonQuery() > 0) retVal = true;

                        MyCommand.Dispose();
                        MyCommand = null;
                    }
                    catch (Exception exp)
                    {
                        // Unlike Save, an exception here is only logged, not shown, and the method
                        // returns false.
                        ClsLog.Instance.LOG_ERR("CashRemovalDeposit::Cancel(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CashRemovalDeposit::Cancel(string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("CashRemovalDeposit::Cancel(string): LfdNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// Lists every row of T_CashRemovalDeposit newest first, over a connection opened from
        /// connectionString and closed afterwards, and recomputes the six Sum fields on this object
        /// from the rows it reads.
        /// </summary>
        public List<CashRemovalDeposit> GetAllEntries(int kassenIdentNr, string connectionString)
        {
            List<CashRemovalDeposit> retVal = new List<CashRemovalDeposit>();

            try
            {
                string SqlString;
                SqlString = @"SELECT * FROM T_CashRemovalDeposit ORDER BY createdOn DESC";
                OleDbConnection DbConn = ClsSqlConnection.GetConnection(connectionString);
                //Compile a SQL statement using the query string and the connection  
                OleDbCommand MyCommand = new OleDbCommand(SqlString, DbConn);
                //Execute the query and obtain a result set  
                OleDbDataReader resultSet = MyCommand.ExecuteReader();

                // The totals are reset before reading, so calling again replaces earlier totals
                // instead of adding to them; after an exception they hold the partial sums up to
                // the failing row.
                SumEntnahmen = 0;
                SumEntnahmenStornos = 0;
                SumBankEntnahmen = 0;
                SumBankEntnahmenStornos = 0;
                SumEinlagen = 0;
                SumEinlagenStornos = 0;

                while (resultSet.Read())
                {
                    // Each row becomes its own object through the reader constructor; a row that
                    // fails to parse is still added, with the fields read before the error and
                    // defaults for the rest.
                    CashRemovalDeposit cashRD = new CashRemovalDeposit(resultSet);

                    // Worked example: rows Deposit 100, canceled Deposit 20, bank Remove 50 and
                    // plain Remove 30 give SumEinlagen 100, SumEinlagenStornos 20,
                    // SumBankEntnahmen 50 and SumEntnahmen 30 on this object; canceled amounts go
                    // into their own sums rather than being subtracted.
                    if (cashRD.CashAction == CashRegisterAction.Deposit)
                    {
                        if (cashRD.IsCanceled)
                        {
                            cashRD.SumEinlagenStornos += cashRD.Amount;
                            SumEinlagenStornos += cashRD.Amount;
                        }
                        else
                        {
                            cashRD.SumEinlagen += cashRD.Amount;
                            SumEinlagen += cashRD.Amount;
                        }
                    }
                    else if (cashRD.CashAction == CashRegisterAction.Remove)
                    {
                        if (cashRD.IsBankRemoval)
                        {
                            if (cashRD.IsCanceled)
                            {
                                cashRD.SumBankEntnahmenStornos += cashRD.Amount;
                                SumBankEntnahmenStornos += cashRD.Amount;
                            }
                            else
                            {
                                cashRD.SumBankEntnahmen += cashRD.Amount;
                                SumBankEntnahmen += cashRD.Amount;
                            }
                        }
                        else
                        {
                            if (cashRD.IsCanceled)
                            {
                                cashRD.SumEntnahmenStornos += cashRD.Amount;
                                SumEntnahmenStornos += cashRD.Amount;
                            }
                            else
                            {
                                cashRD.SumEntnahmen += cashRD.Amount;
                                SumEntnahmen += cashRD.Amount;
                            }
                        }
                    }

                    retVal.Add(cashRD);
                }

                resultSet.Close();
                resultSet.Dispose();
                MyCommand.Dispose();

                DbConn.Close();
                DbConn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CashRemovalDeposit::GetAllEntries(int, OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// Same listing and totals as the first overload, limited to rows whose createdOn lies
        /// between start and end.
        /// </summary>
        public List<CashRemovalDeposit> GetAllEntries(int kassenIdentNr, DateTime start, DateTime end, string connectionString)
        {
            List<CashRemovalDeposit> retVal = new List<CashRemovalDeposit>();

            try
            {
                string SqlString;
                // BETWEEN includes both ends, so an entry stamped exactly at start or end is
                // listed.
                SqlString = @"SELECT * FROM T_CashRemovalDeposit WHERE createdOn BETWEEN @startDate AND @endDate ORDER BY createdOn DESC";
                OleDbConnection DbConn = ClsSqlConnection.GetConnection(connectionString);
                //Compile a SQL statement using the query string and the connection  
                OleDbCommand MyCommand = new OleDbCommand(SqlString, DbConn);
                OleDbParameter valueParam = new OleDbParameter("@startDate", OleDbType.Date);
                valueParam.Value = start;
                MyCommand.Parameters.Add(valueParam);
                // The two date parameters are added in the order their placeholders appear in the
                // SQL, start before end.
                valueParam = new OleDbParameter("@end", OleDbType.Date);
                valueParam.Value = end;
                MyCommand.Parameters.Add(valueParam);

                //Execute the query and obtain a result set  
                OleDbDataReader resultSet = MyCommand.ExecuteReader();

                SumEntnahmen = 0;
                SumBankEntnahmen = 0;
                SumBankEntnahmenStornos = 0;
                SumEntnahmenStornos = 0;
                SumEinlagen = 0;
                SumEinlagenStornos = 0;

                while (resultSet.Read())
                {
                    CashRemovalDeposit cashRD = new CashRemovalDeposit(resultSet);

                    if (cashRD.CashAction == CashRegisterAction.Deposit)
                    {
                        if (cashRD.IsCanceled)
                        {
                            cashRD.SumEinlagenStornos += cashRD.Amount;
                            SumEinlagenStornos += cashRD.Amount;
                        }
                        else
                        {
                            cashRD.SumEinlagen += cashRD.Amount;
                            SumEinlagen += cashRD.Amount;
                        }
                    }
                    else if (cashRD.CashAction == CashRegisterAction.Remove)
                    {
                        if (cashRD.IsBankRemoval)
                        {
                            if (cashRD.IsCanceled)
                            {
                                cashRD.SumBankEntnahmenStornos += cashRD.Amount;
                                SumBankEntnahmenStornos += cashRD.Amount;
                            }
                            else
                            {
                                cashRD.SumBankEntnahmen += cashRD.Amount;
                                SumBankEntnahmen += cashRD.Amount;
                            }
                        }
                        else
                        {
                            if (cashRD.IsCanceled)
                            {
                                cashRD.SumEntnahmenStornos += cashRD.Amount;
                                SumEntnahmenStornos += cashRD.Amount;
                            }
                            else
                            {
                                cashRD.SumEntnahmen += cashRD.Amount;
                                SumEntnahmen += cashRD.Amount;
                            }
                        }
                    }

                    retVal.Add(cashRD);
                }

                resultSet.Close();
                resultSet.Dispose();
                MyCommand.Dispose();

                DbConn.Close();
                DbConn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CashRemovalDeposit::GetAllEntries(int, DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// Lists entries between start and end oldest first over a connection the caller supplies,
        /// without computing any Sum fields, so this object's totals keep whatever values they had.
        /// </summary>
        public List<CashRemovalDeposit> GetAllEntries(int kassenIdentNr, DateTime start, DateTime end, OleDbConnection conn)
        {
            List<CashRemovalDeposit> retVal = new List<CashRemovalDeposit>();

            try
            {
                string SqlString;
                SqlString = @"SELECT * FROM T_CashRemovalDeposit WHERE createdOn BETWEEN @startDate AND @endDate ORDER BY createdOn";
                //Compile a SQL statement using the query string and the connection  
                OleDbCommand MyCommand = new OleDbCommand(SqlString, conn);
                OleDbParameter valueParam = new OleDbParameter("@startDate", OleDbType.Date);
                valueParam.Value = start;
                MyCommand.Parameters.Add(valueParam);
                valueParam = new OleDbParameter("@end", OleDbType.Date);
                valueParam.Value = end;
                MyCommand.Parameters.Add(valueParam);

                //Execute the query and obtain a result set  
                OleDbDataReader resultSet = MyCommand.ExecuteReader();

                while (resultSet.Read())
                {
                    CashRemovalDeposit cashRD = new CashRemovalDeposit(resultSet);

                    retVal.Add(cashRD);
                }

                resultSet.Close();
                resultSet.Dispose();
                MyCommand.Dispose();

                // On success this closes and disposes the caller's connection, so no further
                // commands can run on it afterwards; after an exception the connection stays open.
                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CashRemovalDeposit::GetAllEntries(int, OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// Runs inside the caller's transaction and leaves the connection open, listing only rows
        /// of kassenIdentNr between start and end, oldest first, with no totals computed.
        /// </summary>
        public List<CashRemovalDeposit> GetAllEntries(int kassenIdentNr, DateTime start, DateTime end, OleDbConnection conn, OleDbTransaction transaction)
        {
            List<CashRemovalDeposit> retVal = new List<CashRemovalDeposit>();

            try
            {
                string SqlString;
                SqlString = @"SELECT * FROM T_CashRemovalDeposit WHERE createdOn BETWEEN @startDate AND @endDate AND kassenIdentNr=@kassenIdentNr ORDER BY createdOn";
                OleDbCommand MyCommand = new OleDbCommand(SqlString, conn);
                MyCommand.Transaction = transaction;
                OleDbParameter valueParam = new OleDbParameter("@startDate", OleDbType.Date);
                valueParam.Value = start;
                MyCommand.Parameters.Add(valueParam);
                valueParam = new OleDbParameter("@end", OleDbType.Date);
                valueParam.Value = end;
                MyCommand.Parameters.Add(valueParam);
                // kassenIdentNr is added last, matching its position after the two dates in the
                // WHERE clause.
                MyCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                OleDbDataReader resultSet = MyCommand.ExecuteReader();

                while (resultSet.Read())
                {
                    CashRemovalDeposit cashRD = new CashRemovalDeposit(resultSet);

                    retVal.Add(cashRD);
                }

                resultSet.Close();
                resultSet.Dispose();
                MyCommand.Dispose();
            }
            catch (Exception exp)
            {
                // Only this overload returns null on failure, so callers must tell null (error)
                // apart from an empty list (no rows in range).
                retVal = null;
                ClsLog.Instance.LOG_ERR("CashRemovalDeposit::GetAllEntries(int, DateTime, DateTime, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// Builds an entry from the reader's current row without running the parameterless
        /// constructor, so KassenIdentNr stays 0 unless the row supplies it.
        /// </summary>
        public CashRemovalDeposit(OleDbDataReader sqlReader)
        {
            try
            {
                SetProperties(sqlReader);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CashRemovalDeposit::CashRemovalDeposit(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Resets the fields to defaults and then copies the current row; the caller must already
        /// have called Read() and got true, since HasRows only says the result has rows, not that
        /// the reader stands on one.
        /// </summary>
        private void SetProperties(OleDbDataReader sqlReader)
        {
            try
            {
                LfdNr = -1;
                CreatedOn = DateTime.Now;
                CashBillNr = -1;
                EmployeeNr = -1;
                EmployeeWholeName = "";
                CashAction = CashRegisterAction.None;
                Amount = 0;
                Description = "";
                SummeAlleBarBelege = 0;
                IsCanceled = false;
                IsBankRemoval = false;

                // With a null reader or an empty result the object keeps the defaults just set.
                if ((sqlReader != null) && (sqlReader.HasRows))
                {
                    // lfdNr and createdOn are parsed without a DBNull check; a null in either
                    // throws, the catch logs it and the later columns stay at their defaults.
                    LfdNr = long.Parse(sqlReader["lfdNr"].ToString());
                    CreatedOn = DateTime.Parse(sqlReader["createdOn"].ToString());

                    if (!(sqlReader["cashBillNr"] is DBNull)) CashBillNr = long.Parse(sqlReader["cashBillNr"].ToString());
                    if (!(sqlReader["kassenIdentNr"] is DBNull)) KassenIdentNr = int.Parse(sqlReader["kassenIdentNr"].ToString());

                    if (!(sqlReader["employeeNr"] is DBNull)) EmployeeNr = long.Parse(sqlReader["employeeNr"].ToString());
                    if (!(sqlReader["employeeWholeName"] is DBNull)) EmployeeWholeName = sqlReader["employeeWholeName"].ToString();
                    // The stored int is cast straight to CashRegisterAction, so an unknown number
                    // yields a value outside the named members, which GetAllEntries adds to no
                    // sum.
                    if (!(sqlReader["cashRegisterAction"] is DBNull)) CashAction = (CashRegisterAction)int.Parse(sqlReader["cashRegisterAction"].ToString());
                    if (!(sqlReader["amount"] is DBNull)) Amount = decimal.Parse(sqlReader["amount"].ToString());
                    if (!(sqlReader["description"] is DBNull)) Description = sqlReader["description"].ToString();
                    if (!(sqlReader["summeAlleBarBelege"] is DBNull)) SummeAlleBarBelege = decimal.Parse(sqlReader["summeAlleBarBelege"].ToString());
                    // bool.Parse accepts only the text True or False, in any case and trimmed, so
                    // a column whose text is numeric, such as -1 or 1, throws here and any later
                    // columns keep their defaults.
                    if (!(sqlReader["isCanceled"] is DBNull)) IsCanceled = bool.Parse(sqlReader["isCanceled"].ToString());
                    if (!(sqlReader["isBankRemoval"] is DBNull)) IsBankRemoval = bool.Parse(sqlReader["isBankRemoval"].ToString());
                }
            }
            catch (Exception exp)
            {
                // Errors are logged here and not rethrown, so the reader constructor's own catch
                // sees only failures outside this method.
                ClsLog.Instance.LOG_ERR("CashRemovalDeposit::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
    }
}

/*
 * Computes, loads and stores one cash register's day-end closing through OleDb commands against an
 * Access-style database. A caller constructs the object, which reads the earliest closing
 * timestamp in the table, and then calls Start with a day. If a closing for that register and
 * calendar day exists, its row is loaded into the properties. Otherwise GetData totals receipts,
 * deposits and removals since the previous closing and derives the expected cash balance. The
 * caller then sets KassenStandIst, whose setter derives the difference and the next-day target,
 * and calls Save on the same connection and transaction.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;
using Calmeto.Rksv;
using Registrierkasse;

namespace Calmeto
{
    /// <summary>
    /// Holds every figure of one day-end closing as a settable property, plus the queries that fill
    /// them. The object is stateful. ErrorOccured and ErrorMessage collect the last failure of any
    /// helper query, and most helpers return -1 instead of throwing. A caller should therefore
    /// check ErrorOccured after Start or GetData before trusting the totals or calling Save. The
    /// instance is meant for one closing; constructing a new one resets every figure through
    /// InitProperties.
    /// </summary>
    public class CashRegisterDayEndClosing
    {
        /// <summary>
        /// Per-tax-rate sales rows for the closing, backed by salesVolumeList and reset to an empty
        /// list by InitProperties. GetUmsatzNachSteuersaetzenListe builds and returns its own local
        /// list and does not assign it here, so a caller that wants the rows kept on this object
        /// must set this property itself.
        /// </summary>
        public List<CashRegisterDayEndClosingRows> SalesVolumeList
        {
            get { return salesVolumeList; }
            set { salesVolumeList = value; }
        }
        public long LfdNr { get; set; }
        public DateTime CreatedOn { get; set; }
        public string EmployeeWholeName { get; set; }
        /// <summary>
        /// Register number used as the filter in every query. It is -1 after construction. Start,
        /// GetDataRksv and GetDataRegKasse2016 take it from ClsGlobal.cConfig, and SetProperties
        /// takes it from a loaded row.
        /// </summary>
        public int KassenIdentNr { get; set; }
        /// <summary>
        /// Key value compared with the cashRegisterAesKey column in all RKSV receipt queries.
        /// Within this class only Start assigns it from the configuration, so calling GetDataRksv
        /// directly on a fresh object filters with the empty string left by InitProperties.
        /// </summary>
        public string AesKeyBase64 { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// Stored and loaded as given. No method here computes it, so it stays 0 unless a caller
        /// sets it before Save.
        /// </summary>
        public int ZbonNumber { get; set; }
        public int CountOfSaledProducts { get; set; }
        public int CountOfBarBills { get; set; }
        /// <summary>
        /// Reported and saved but never part of the expected-balance formula, because training
        /// receipts move no real cash.
        /// </summary>
        public decimal SumOfTrainingBills { get; set; }
        public decimal SumOfCanceledBills { get; set; }
        public decimal SumOfRebatte { get; set; }
        public decimal SumOfCreditNotes { get; set; }
        public decimal SumOfNullSales { get; set; }
        /// <summary>
        /// Set to true after a successful load or Save. The catch blocks of SetProperties,
        /// GetDataRksv and GetDataRegKasse2016 also set it to true, so a caller must read it
        /// together with ErrorOccured to tell a genuine existing closing from a failed computation.
        /// </summary>
        public bool IsExisting { get; set; }
        public bool IsPrinted { get; set; }
        /// <summary>
        /// When true, the KassenStandIst setter leaves ZielBestandNaechsterTag unchanged.
        /// SetProperties reads isEmptied before kassenStandIst, so a loaded row's flag already
        /// governs that setter call.
        /// </summary>
        public bool IsEmptied { get; set; }
        /// <summary>
        /// Opening cash balance of the period. GetData takes it from firstKassenStand, from 0, or
        /// from the previous closing's ZielBestandNaechsterTag, depending on the constructor flags
        /// and the first-entry date.
        /// </summary>
        public decimal KassenStandStart { get; set; }
        public decimal UmsatzBarGeld { get; set; }
        public decimal UmsatzKarten { get; set; }
        public decimal UmsatzAndereBarZahlungsarten { get; set; }
        public decimal SummeEinlagen { get; set; }
        public decimal SummeEntnahmen { get; set; }
        public decimal SummeBankEntnahmen { get; set; }
        /// <summary>
        /// Expected cash balance. The KassenStandIst setter reads it, so it must be assigned before
        /// the counted balance is set, which is the order GetDataRksv and GetDataRegKasse2016
        /// follow.
        /// </summary>
        public decimal KassenStandSoll { get; set; }
        public bool ErrorOccured { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Counted cash in the drawer. Setting it recomputes DifferenzBetrag from KassenStandSoll
        /// and, unless IsEmptied, copies it into ZielBestandNaechsterTag. For example, with
        /// KassenStandSoll 500 and a counted value of 480, DifferenzBetrag becomes -20 and the
        /// next-day target becomes 480.
        /// </summary>
        public decimal KassenStandIst 
        { 
            get
            {  
                return kassenStandIst;
            } 
            set
            {
                kassenStandIst = value;
                // Runs after the backing field is written, because CalculateDifferenzBetrag reads
                // the property getter.
                CalculateDifferenzBetrag();
                // An emptied drawer keeps its current target, so the counted amount is not carried
                // forward as the next day's starting cash.
                if (!IsEmptied)
                    CalculateZielbestandNaechsterTag();
            }
        }
        /// <summary>
        /// Signed difference KassenStandIst minus KassenStandSoll. A positive value means surplus
        /// cash and a negative value means a shortfall.
        /// </summary>
        public decimal DifferenzBetrag { get; set; }
        /// <summary>
        /// Amount that GetKassenStandStart reads from the newest stored closing as the next
        /// period's KassenStandStart, which links consecutive closings.
        /// </summary>
        public decimal ZielBestandNaechsterTag { get; set; }
        public string Notice { get; set; }

        /// <summary>
        /// Opening balance supplied by the two constructors that take it. It is used only when
        /// firstTableEntry is true; -1 marks that none was given.
        /// </summary>
        private decimal firstKassenStand = -1;
        /// <summary>
        /// When true, GetData uses firstKassenStand as KassenStandStart instead of reading the
        /// previous closing.
        /// </summary>
        private bool firstTableEntry = false;
        /// <summary>
        /// Backing list for SalesVolumeList, replaced by a new empty list on every InitProperties
        /// call.
        /// </summary>
        private List<CashRegisterDayEndClosingRows> salesVolumeList = new List<CashRegisterDayEndClosingRows>();
        /// <summary>
        /// Earliest createdOn in T_CashRegisterDayEndClosing across all registers.
        /// DateTime.MinValue means the table was empty or the query failed, and GetData then treats
        /// the day as the very first one with an opening balance of 0.
        /// </summary>
        private DateTime dateOfFirstEntry = DateTime.MinValue;
        /// <summary>
        /// InitProperties writes this field directly rather than the property, so resetting does
        /// not run the setter's difference and target calculations.
        /// </summary>
        private decimal kassenStandIst = 0;

        /// <summary>
        /// Standard constructor when a transaction is open. The first-entry lookup runs on the
        /// caller's connection inside that transaction. The flags are cleared so that the opening
        /// balance will come from earlier closings.
        /// </summary>
        public CashRegisterDayEndClosing(OleDbConnection conn, OleDbTransaction transaction)
        {
            firstKassenStand = -1;
            firstTableEntry = false;

            InitProperties(conn, transaction);
        }

        /// <summary>
        /// Variant that lets GetDateOfFirstEntry open and close its own connection from the
        /// connection string.
        /// </summary>
        public CashRegisterDayEndClosing(string connectionString)
        {
            firstKassenStand = -1;
            firstTableEntry = false;

            InitProperties(connectionString);
        }

        /// <summary>
        /// Takes an explicit opening balance and always reads the first-entry date through the
        /// globally configured connection string.
        /// </summary>
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public CashRegisterDayEndClosing(decimal firstKassenStand, bool firstTableEntry)
        {
            this.firstKassenStand = firstKassenStand;
            this.firstTableEntry = firstTableEntry;

            InitProperties(ClsGlobal.cConfig.ConnectionString);
        }

        /// <summary>
        /// Explicit opening balance on the caller's connection and transaction. With
        /// firstTableEntry true, GetData ignores stored closings and starts from firstKassenStand.
        /// </summary>
        public CashRegisterDayEndClosing(decimal firstKassenStand, bool firstTableEntry, OleDbConnection conn, OleDbTransaction transaction)
        {
            this.firstKassenStand = firstKassenStand;
            this.firstTableEntry = firstTableEntry;

            InitProperties(conn, transaction);
        }

        /// <summary>
        /// Resets every figure to its neutral value after fetching the first-entry date over a
        /// connection it opens itself. KassenIdentNr -1 marks a register not yet assigned, and
        /// CreatedOn is stamped with the construction time.
        /// </summary>
        private void InitProperties(string connectionString)
        {
            dateOfFirstEntry = GetDateOfFirstEntry(connectionString);

            ErrorOccured = false;
            ErrorMessage = "";
            CreatedOn = DateTime.Now;
            EmployeeWholeName = "";
            KassenIdentNr = -1;
            AesKeyBase64 = "";
            CompanyName = "";
            ZbonNumber = 0;
            CountOfSaledProducts = 0;
            CountOfBarBills = 0;
            SumOfTrainingBills = 0;
            SumOfCanceledBills = 0;
            SumOfRebatte = 0;
            SumOfCreditNotes = 0;
            SumOfNullSales = 0;
            IsExisting = false;
            IsPrinted = false;
            IsEmptied = false;
            KassenStandStart = 0;
            UmsatzBarGeld = 0;
            UmsatzKarten = 0;
            UmsatzAndereBarZahlungsarten = 0;
            SummeEinlagen = 0;
            SummeEntnahmen = 0;
            SummeBankEntnahmen = 0;
            KassenStandSoll = 0;
            kassenStandIst = 0;
            DifferenzBetrag = 0;
            ZielBestandNaechsterTag = 0;
            Notice = "";
            salesVolumeList = new List<CashRegisterDayEndClosingRows>();
        }

        /// <summary>
        /// Same reset as the connection-string overload, but the first-entry query runs on the
        /// supplied connection and transaction so it sees uncommitted rows of that transaction.
        /// </summary>
        private void InitProperties(OleDbConnection conn, OleDbTransaction transaction)
        {
            dateOfFirstEntry = GetDateOfFirstEntry(conn, transaction);

            ErrorOccured = false;
            ErrorMessage = "";
            CreatedOn = DateTime.Now;
            EmployeeWholeName = "";
            KassenIdentNr = -1;
            AesKeyBase64 = "";
            CompanyName = "";
            ZbonNumber = 0;
            CountOfSaledProducts = 0;
            CountOfBarBills = 0;
            SumOfTrainingBills = 0;
            SumOfCanceledBills = 0;
            SumOfRebatte = 0;
            SumOfCreditNotes = 0;
            SumOfNullSales = 0;
            IsExisting = false;
            IsPrinted = false;
            IsEmptied = false;
            KassenStandStart = 0;
            UmsatzBarGeld = 0;
            UmsatzKarten = 0;
            UmsatzAndereBarZahlungsarten = 0;
            SummeEinlagen = 0;
            SummeEntnahmen = 0;
            SummeBankEntnahmen = 0;
            KassenStandSoll = 0;
            kassenStandIst = 0;
            DifferenzBetrag = 0;
            ZielBestandNaechsterTag = 0;
            Notice = "";
            salesVolumeList = new List<CashRegisterDayEndClosingRows>();
        }

        /// <summary>
        /// Entry point that fills the object for one day. It first checks whether the register has
        /// any closing at all, then whether one exists for that calendar day. An existing row is
        /// loaded; otherwise the figures are computed by GetData. Because ErrorOccured is reset
        /// only here, a failure inside IsDataAvailable or Exist leaves it set, and GetDataRksv and
        /// GetDataRegKasse2016 then skip their totals.
        /// </summary>
        public void Start(DateTime date, OleDbConnection conn, OleDbTransaction transaction)
        {
            ErrorOccured = false;
            ErrorMessage = "";
            // Register number, company name and AES key come from the global configuration. They
            // must be set before the checks below, which filter on KassenIdentNr, and before
            // GetDataRksv, which filters on AesKeyBase64.
            KassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
            CompanyName = ClsGlobal.cConfig.CompanyName;
            AesKeyBase64 = ClsGlobal.cConfig.AesKeyBase64;

            // No closing at all for this register means the day is the first one, so the existence
            // check for the specific day is skipped.
            if (IsDataAvailable(KassenIdentNr, conn, transaction))
            {
                ClsLog.Instance.LOG_1("CashRegisterDayEndClosing::Start()::Day-end-closing information available in the database.",
                    ClsGlobal.COMPONENT_CASH_REGISTER);

                if (Exist(date, KassenIdentNr, conn, transaction))
                {
                    ClsLog.Instance.LOG_1("CashRegisterDayEndClosing::Start()::Information for current day available in the database. Day: "
                        + date.ToString(), ClsGlobal.COMPONENT_CASH_REGISTER);
                    // Reuses the stored closing instead of recomputing it, so the figures match
                    // what was saved earlier.
                    GetDataFromDatabase(date, KassenIdentNr, conn, transaction);
                }
                else
                {
                    ClsLog.Instance.LOG_1("CashRegisterDayEndClosing::Start()::Information for current day not available in the database. Day: "
                        + date.ToString(), ClsGlobal.COMPONENT_CASH_REGISTER);
                    // The register has earlier closings but none on this day, so totals run from
                    // the day after the latest earlier closing.
                    GetData(date, conn, transaction);
                }
            }
            else
            {
                ClsLog.Instance.LOG_1("CashRegisterDayEndClosing::Start()::Day-end-closing information not available in the database " +
                    "Current day is first day. Day: " + date.ToString(), ClsGlobal.COMPONENT_CASH_REGISTER);
                GetData(date, conn, transaction);
            }
        }

        /// <summary>
        /// Connection-string variant that opens, uses and closes its own connection. It reports a
        /// missing connection through a message box instead of ErrorOccured.
        /// </summary>
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public bool IsDataAvailable(int kassenIdentNr, string connectionString)
        {
            bool isAvailable = false;

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                if (conn != null)
                {
                    string cmd = "SELECT * FROM T_CashRegisterDayEndClosing WHERE kassenIdentNr=@kassenIdentNr";

                    OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                    oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                    OleDbDataReader reader = oDBCMD.ExecuteReader();

                    // Any row for the register counts, whatever its date.
                    if (reader.HasRows)
                        isAvailable = true;

                    reader.Close();
                    reader.Dispose();
                    oDBCMD.Dispose();
                    // Closes the connection this method opened itself; the transaction overload
                    // leaves the caller's connection open.
                    conn.Close();
                    conn.Dispose();

                    oDBCMD = null;
                    conn = null;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::IsDataAvailable(int, string)" +
                        "::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang " +
                        "zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);

                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
                        "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::IsDataAvailable(int, string):\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return isAvailable;
        }

        /// <summary>
        /// True when at least one closing exists for the register. A null connection or an
        /// exception sets ErrorOccured and ErrorMessage and yields false, so false alone does not
        /// prove the table is empty for this register.
        /// </summary>
        public bool IsDataAvailable(int kassenIdentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool isAvailable = false;

            try
            {
                if (conn != null)
                {
                    string cmd = "SELECT * FROM T_CashRegisterDayEndClosing WHERE kassenIdentNr=@kassenIdentNr";

                    OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                    // Commands on a connection with an open transaction must carry that
                    // transaction, otherwise ADO.NET refuses to execute them.
                    oDBCMD.Transaction = transaction;
                    oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                    OleDbDataReader reader = oDBCMD.ExecuteReader();

                    if (reader.HasRows)
                        isAvailable = true;

                    reader.Close();
                    reader.Dispose();
                    oDBCMD.Dispose();

                    oDBCMD = null;
                }
                else
                {
                    ErrorMessage="Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!";
                    ErrorOccured = true;
                    ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::IsDataAvailable(int, string)" +
                        "::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang " +
                        "zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ErrorMessage="Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::IsDataAvailable(int, string):\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return isAvailable;
        }

        /// <summary>
        /// Returns the earliest closing timestamp across the whole table. It is not filtered by
        /// register, so on a shared database another register's first closing also counts. Errors
        /// are logged and yield DateTime.MinValue.
        /// </summary>
        private DateTime GetDateOfFirstEntry(string connectionString)
        {
            DateTime firstEntryDate = DateTime.MinValue;

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            string cmd = "SELECT MIN(createdOn) FROM T_CashRegisterDayEndClosing";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                // A timeout of 0 lets the query wait without limit.
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                // The scalar is fetched once to test it and again to convert it, so the query runs
                // twice. An empty table gives NULL from MIN, and MinValue is kept unless IsDate
                // accepts the result.
                if (clsutil.IsDate(oDBCMD.ExecuteScalar()))
                    firstEntryDate = Convert.ToDateTime(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                firstEntryDate = DateTime.MinValue;

                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetDateOfFirstEntry(string):\n" + 
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            finally
            {
                // The finally block closes the connection opened above on both the success and the
                // error path.
                conn.Close();
                conn.Dispose();
            }

            return firstEntryDate;
        }

        /// <summary>
        /// Same MIN(createdOn) lookup inside the caller's transaction. The connection is left open
        /// for the caller.
        /// </summary>
        private DateTime GetDateOfFirstEntry(OleDbConnection conn, OleDbTransaction transaction)
        {
            DateTime firstEntryDate = DateTime.MinValue;

            string cmd = "SELECT MIN(createdOn) FROM T_CashRegisterDayEndClosing";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                if (clsutil.IsDate(oDBCMD.ExecuteScalar()))
                    firstEntryDate = Convert.ToDateTime(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                firstEntryDate = DateTime.MinValue;

                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetDateOfFirstEntry(string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return firstEntryDate;
        }

        #region Exist()
        /// <summary>
        /// Connection-string check for a closing of the register on a given calendar day. It opens
        /// and closes its own connection and shows a message box when no connection is obtained.
        /// </summary>
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public bool Exist(DateTime date, int kassenIdentNr, string connectionString)
        {
            bool exist = false;

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                if (conn != null)
                {
                    // DateValue drops the time part of createdOn, and the parameter is truncated
                    // to midnight. For example, a row created at 22:15 on the day still matches.
                    string cmd = "SELECT * FROM T_CashRegisterDayEndClosing WHERE kassenIdentNr=@kassenIdentNr AND DateValue(createdOn)=@date";

                    OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                    oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                    OleDbParameter param = new OleDbParameter("@date", OleDbType.Date);
                    param.Value = new DateTime(date.Year, date.Month, date.Day);
                    oDBCMD.Parameters.Add(param);

                    OleDbDataReader reader = oDBCMD.ExecuteReader();

                    // Reading just confirms that at least one row came back; the row content is
                    // ignored.
                    while (reader.Read())
                    {
                        exist = true;
                    }

                    reader.Close();
                    reader.Dispose();
                    oDBCMD.Dispose();
                    conn.Close();
                    conn.Dispose();

                    oDBCMD = null;
                    conn = null;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::Exist(DateTime, int, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n" +
                        "\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
                        "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::Exist(DateTime, int, string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }

        /// <summary>
        /// Transaction-aware day check used by Start. Failures set ErrorOccured and ErrorMessage
        /// and return false, which sends Start into GetData.
        /// </summary>
        public bool Exist(DateTime date, int kassenIdentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool exist = false;

            try
            {
                if (conn != null)
                {
                    string cmd = "SELECT * FROM T_CashRegisterDayEndClosing WHERE kassenIdentNr=@kassenIdentNr AND DateValue(createdOn)=@date";

                    OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                    oDBCMD.Transaction = transaction;
                    oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                    OleDbParameter param = new OleDbParameter("@date", OleDbType.Date);
                    param.Value = new DateTime(date.Year, date.Month, date.Day);
                    oDBCMD.Parameters.Add(param);

                    OleDbDataReader reader = oDBCMD.ExecuteReader();

                    while (reader.Read())
                    {
                        exist = true;
                    }

                    reader.Close();
                    reader.Dispose();
                    oDBCMD.Dispose();

                    oDBCMD = null;
                }
                else
                {
                    ErrorOccured = true;
                    ErrorMessage = "Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!";
                    ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::Exist(DateTime, int, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n" +
                        "\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ErrorOccured = true;
                ErrorMessage = "Exception: " + exp.Message;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::Exist(DateTime, int, string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }

        /// <summary>
        /// Day check on an existing connection without attaching a transaction, so it only suits
        /// connections that have no active transaction. Failures are logged and shown in a message
        /// box rather than stored in ErrorMessage.
        /// </summary>
        public bool Exist(DateTime date, int kassenIdentNr, OleDbConnection conn)
        {
            bool exist = false;

            try
            {
                if (conn != null)
                {
                    string cmd = "SELECT * FROM T_CashRegisterDayEndClosing WHERE kassenIdentNr=@kassenIdentNr AND DateValue(createdOn)=@date";

                    OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                    oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                    OleDbParameter param = new OleDbParameter("@date", OleDbType.Date);
                    param.Value = new DateTime(date.Year, date.Month, date.Day);
                    oDBCMD.Parameters.Add(param);

                    OleDbDataReader reader = oDBCMD.ExecuteReader();

                    while (reader.Read())
                    {
                        exist = true;
                    }

                    reader.Close();
                    reader.Dispose();
                    oDBCMD.Dispose();

                    oDBCMD = null;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::Exist(DateTime, int, OleDbConnection)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n" +
                        "\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
                        "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::Exist(DateTime, int, OleDbConnection):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }
        #endregion

        /// <summary>
        /// Finds the createdOn of the newest closing of the register on or before the chosen day;
        /// TOP 1 with ORDER BY createdOn DESC picks it. DateTime.MinValue means none exists. A
        /// failure or a null connection sets ErrorOccured, which GetDataRksv and
        /// GetDataRegKasse2016 check right after this call.
        /// </summary>
        private DateTime GetLastDayEndClosingDate(DateTime choosedDate, int kassenIdentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            DateTime lastEntryDate = DateTime.MinValue;

            string cmd = "SELECT TOP 1 createdOn FROM T_CashRegisterDayEndClosing WHERE kassenIdentNr=@kassenIdentNr " +
                "AND DateValue(createdOn) <= @date ORDER BY createdOn DESC";

            if (conn != null)
            {
                try
                {
                    OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                    oDBCMD.Transaction = transaction;
                    oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                    OleDbParameter param = new OleDbParameter("@date", OleDbType.Date);
                    // Only the date part is sent, and DateValue(createdOn) <= @date therefore
                    // includes closings made late on the chosen day itself.
                    param.Value = new DateTime(choosedDate.Year, choosedDate.Month, choosedDate.Day);
                    oDBCMD.Parameters.Add(param);

                    oDBCMD.CommandTimeout = 0;

                    ClsUtil clsutil = new ClsUtil();

                    if (clsutil.IsDate(oDBCMD.ExecuteScalar()))
                        lastEntryDate = Convert.ToDateTime(oDBCMD.ExecuteScalar());

                    oDBCMD.Dispose();
                }
                catch (Exception exp)
                {
                    lastEntryDate = DateTime.MinValue;
                    ErrorMessage = "Exception: " + exp.Message;
                    ErrorOccured = true;
                    ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetLastEntryDate():\n" +
                        ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ErrorMessage="Datenbank Verbindung ist ungültig. Der Vorgang wird abgebrochen!!!";
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetLastEntryDate()::Database connection object is invalid (null). " +
                    "The action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return lastEntryDate;
        }

        /// <summary>
        /// Loads the register's closing for the day into the properties through SetProperties. If
        /// no row matches, nothing changes and IsExisting keeps its previous value. Exceptions set
        /// ErrorOccured and ErrorMessage.
        /// </summary>
        public void GetDataFromDatabase(DateTime date, int kassenIdentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            try
            {
                string cmd = "SELECT * FROM T_CashRegisterDayEndClosing WHERE kassenIdentNr=@kassenIdentNr AND DateValue(createdOn)=@date";

                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                OleDbParameter param = new OleDbParameter("@date", OleDbType.Date);
                param.Value = new DateTime(date.Year, date.Month, date.Day);
                oDBCMD.Parameters.Add(param);

                OleDbDataReader reader = oDBCMD.ExecuteReader();

                // Only the first matching row is read; Exist and this query use the same filter.
                if (reader.Read())
                    SetProperties(reader);

                reader.Close();
                reader.Dispose();
                oDBCMD.Dispose();

                oDBCMD = null;
            }
            catch (Exception exp)
            {
                ErrorMessage = exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetDataFromDatabase(DateTime, int, string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Copies one closing row into the properties, skipping DBNull columns so they keep their
        /// current values. Each value is turned into text and parsed back, so parsing follows the
        /// current culture just as the ToString call does.
        /// </summary>
        private void SetProperties(OleDbDataReader sqlReader)
        {
            try
            {
                if (sqlReader["lfdNr"] != System.DBNull.Value)
                    LfdNr = long.Parse(sqlReader["lfdNr"].ToString());

                if (sqlReader["createdOn"] != System.DBNull.Value)
                    CreatedOn = DateTime.Parse(sqlReader["createdOn"].ToString());

                if (sqlReader["employeeWholeName"] != System.DBNull.Value)
                    EmployeeWholeName = sqlReader["employeeWholeName"].ToString();

                if (sqlReader["kassenIdentNr"] != System.DBNull.Value)
                    KassenIdentNr = int.Parse(sqlReader["kassenIdentNr"].ToString());

                if (sqlReader["companyName"] != System.DBNull.Value)
                    CompanyName = sqlReader["companyName"].ToString();

                if (sqlReader["zBonNumber"] != System.DBNull.Value)
                    ZbonNumber = int.Parse(sqlReader["zBonNumber"].ToString());

                if (sqlReader["countOfSaledProducts"] != System.DBNull.Value)
                    CountOfSaledProducts = int.Parse(sqlReader["countOfSaledProducts"].ToString());

                if (sqlReader["countOfBarBills"] != System.DBNull.Value)
                    CountOfBarBills = int.Parse(sqlReader["countOfBarBills"].ToString());

                if (sqlReader["sumOfTrainingBills"] != System.DBNull.Value)
                    SumOfTrainingBills = decimal.Parse(sqlReader["sumOfTrainingBills"].ToString());

                if (sqlReader["sumOfCanceledBills"] != System.DBNull.Value)
                    SumOfCanceledBills = decimal.Parse(sqlReader["sumOfCanceledBills"].ToString());

                if (sqlReader["sumOfRebatte"] != System.DBNull.Value)
                    SumOfRebatte = decimal.Parse(sqlReader["sumOfRebatte"].ToString());

                if (sqlReader["sumOfCreditNotes"] != System.DBNull.Value)
                    SumOfCreditNotes = decimal.Parse(sqlReader["sumOfCreditNotes"].ToString());

                if (sqlReader["sumOfNullSales"] != System.DBNull.Value)
                    SumOfNullSales = decimal.Parse(sqlReader["sumOfNullSales"].ToString());

                if (sqlReader["isPrinted"] != System.DBNull.Value)
                    IsPrinted = bool.Parse(sqlReader["isPrinted"].ToString());

                if (sqlReader["isEmptied"] != System.DBNull.Value)
                    IsEmptied = bool.Parse(sqlReader["isEmptied"].ToString());

                if (sqlReader["kassenStandStart"] != System.DBNull.Value)
                    KassenStandStart = decimal.Parse(sqlReader["kassenStandStart"].ToString());

                if (sqlReader["umsatzBarGeld"] != System.DBNull.Value)
                    UmsatzBarGeld = decimal.Parse(sqlReader["umsatzBarGeld"].ToString());

                if (sqlReader["umsatzKarten"] != System.DBNull.Value)
                    UmsatzKarten = decimal.Parse(sqlReader["umsatzKarten"].ToString());

                if (sqlReader["umsatzAndereBarZahlungsarten"] != System.DBNull.Value)
                    UmsatzAndereBarZahlungsarten = decimal.Parse(sqlReader["umsatzAndereBarZahlungsarten"].ToString());

                if (sqlReader["summeEinlagen"] != System.DBNull.Value)
                    SummeEinlagen = decimal.Parse(sqlReader["summeEinlagen"].ToString());

                if (sqlReader["summeEntnahmen"] != System.DBNull.Value)
                    SummeEntnahmen = decimal.Parse(sqlReader["summeEntnahmen"].ToString());

                if (sqlReader["summeBankEntnahmen"] != System.DBNull.Value)
                    SummeBankEntnahmen = decimal.Parse(sqlReader["summeBankEntnahmen"].ToString());

                if (sqlReader["kassenStandSoll"] != System.DBNull.Value)
                    KassenStandSoll = decimal.Parse(sqlReader["kassenStandSoll"].ToString());

                // Assigning through the property runs the setter, which recomputes DifferenzBetrag
                // and possibly ZielBestandNaechsterTag. The stored columns read next then
                // overwrite those computed values, so the saved figures win.
                if (sqlReader["kassenStandIst"] != System.DBNull.Value)
                    KassenStandIst = decimal.Parse(sqlReader["kassenStandIst"].ToString());

                if (sqlReader["differenzBetrag"] != System.DBNull.Value)
                    DifferenzBetrag = decimal.Parse(sqlReader["differenzBetrag"].ToString());

                if (sqlReader["zielBestandNaechsterTag"] != System.DBNull.Value)
                    ZielBestandNaechsterTag = decimal.Parse(sqlReader["zielBestandNaechsterTag"].ToString());

                if (sqlReader["notice"] != System.DBNull.Value)
                    Notice = sqlReader["notice"].ToString();

                // Marks the object as representing a stored closing. The catch block below also
                // sets it, so a row read only in part still counts as existing while ErrorOccured
                // is true.
                IsExisting = true;
            }
            catch (Exception exp)
            {
                ErrorOccured = true;
                ErrorMessage = exp.Message;
                IsExisting = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), 
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Builds CashRegisterDayEndClosingRows objects for one stored closing from
        /// T_CashRegisterDayEndClosingRows over its own connection. It returns an empty list when
        /// nothing matches and null on any exception, so callers must test for null separately from
        /// an empty result.
        /// </summary>
        private List<CashRegisterDayEndClosingRows> GetSalesVolumeListFromDb(long dailyEndClosingUniqueNr, string connectionString)
        {
            List<CashRegisterDayEndClosingRows> salesVolumeListDb = new List<CashRegisterDayEndClosingRows>();

            try
            {
                string cmd = "SELECT * FROM T_CashRegisterDayEndClosingRows WHERE dayEndClosingUniqueNr=@dayEndClosingUniqueNr";

                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Parameters.Add(new OleDbParameter("@dayEndClosingUniqueNr", dailyEndClosingUniqueNr));

                OleDbDataReader reader = oDBCMD.ExecuteReader();
                CashRegisterDayEndClosingRows closingRow = null;

                // A row object is created and added from the first record read; DBNull columns
                // leave the defaults of the new object.
                if (reader.Read())
                {
                    closingRow = new CashRegisterDayEndClosingRows();

                    if (reader["rowNr"] != System.DBNull.Value)
                        closingRow.RowNr = long.Parse(reader["rowNr"].ToString());

                    if (reader["dayEndClosingUniqueNr"] != System.DBNull.Value)
                        closingRow.DayEndClosingUniqueNr = long.Parse(reader["dayEndClosingUniqueNr"].ToString());

                    if (reader["taxPercent"] != System.DBNull.Value)
                        closingRow.TaxPercent = double.Parse(reader["taxPercent"].ToString());

                    if (reader["salesVolume"] != System.DBNull.Value)
                        closingRow.SalesVolume = decimal.Parse(reader["salesVolume"].ToString());

                    salesVolumeListDb.Add(closingRow);
                }
                
                reader.Close();
                reader.Dispose();
                oDBCMD.Dispose();
                conn.Close();
                conn.Dispose();

                oDBCMD = null;
                conn = null;
            }
            catch (Exception exp)
            {
                salesVolumeListDb = null;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetSalesVolumeListFromDb(long, string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return salesVolumeListDb;
        }

        /// <summary>
        /// Chooses the computation by register mode. Any RegKasseStatus other than RKSV_NOT_ACTIV
        /// uses the receipt-based RKSV queries; only that value falls back to the older
        /// invoice-based queries.
        /// </summary>
        public void GetData(DateTime date, OleDbConnection conn, OleDbTransaction transaction)
        {
            if (ClsGlobal.cConfig.RegKasseStatus != KasseStatus.RKSV_NOT_ACTIV)
            {
                GetDataRksv(date, conn, transaction);
            }
            else
            {
                GetDataRegKasse2016(date, conn, transaction);
            }
        }

        /// <summary>
        /// Computes a new closing from RKSV receipts. The period runs from the start of the day
        /// after the last earlier closing, or from the chosen day if there is none, up to the
        /// chosen day at 23:59:59. A helper that fails sets ErrorOccured and returns -1, and the
        /// method carries on. ErrorOccured is therefore what tells the caller the totals are
        /// incomplete.
        /// </summary>
        public void GetDataRksv(DateTime date, OleDbConnection conn, OleDbTransaction transaction)
        {
            try
            {
                ClsLog.Instance.LOG_1("CashRegisterDayEndClosing::GetDataRksv(DateTime, OleDbConnection, OleDbTransaction):" +
                    "Get day-end-closing data after RKSV activation - start.",
                    ClsGlobal.COMPONENT_VERLOG_LIB);

                // CreatedOn is stamped with the current time, not with the chosen day, so a later
                // Exist check for the chosen day matches the saved row only when both fall on the
                // same date.
                CreatedOn = DateTime.Now;
                KassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                CompanyName = ClsGlobal.cConfig.CompanyName;
                
                DateTime lastDayEndClosingDate = GetLastDayEndClosingDate(date, KassenIdentNr, conn, transaction);

                // Skips all totals when the previous-closing lookup failed, or when ErrorOccured
                // was already set before this call.
                if (!ErrorOccured)
                {
                    // No earlier closing: the period starts at midnight of the chosen day,
                    // inclusive.
                    if (lastDayEndClosingDate == DateTime.MinValue)
                        lastDayEndClosingDate = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0); //inclusive
                    else
                    {
                        lastDayEndClosingDate = new DateTime(lastDayEndClosingDate.Year, lastDayEndClosingDate.Month,
                            lastDayEndClosingDate.Day, 0, 0, 0);
                        // The last closing day is taken as fully covered, so the period starts at
                        // midnight of the following day. For example, a last closing on the 10th
                        // at 21:30 and a chosen day of the 12th give a period from the 11th 00:00
                        // to the 12th 23:59:59. Start calls this only when no closing exists on
                        // the chosen day, so the start never passes the end.
                        lastDayEndClosingDate = lastDayEndClosingDate.AddDays(1); //exclusive
                    }

                    // BETWEEN is inclusive on both ends, so bookings up to the last full second of
                    // the chosen day are counted.
                    DateTime endDate = new DateTime(date.Year, date.Month, date.Day, 23, 59, 59);

                    // The RKSV path does not count sold products and always stores 0 here.
                    CountOfSaledProducts = 0;
                    // Counts only standard receipts of this register and key that are neither
                    // cancelled nor training receipts.
                    CountOfBarBills = GetCountOfBarReceipts(lastDayEndClosingDate, endDate, KassenIdentNr,
                        AesKeyBase64, conn, transaction);
                    SumOfTrainingBills = GetSumOfTrainingReceipts(lastDayEndClosingDate, endDate, KassenIdentNr,
                        AesKeyBase64, conn, transaction);
                    SumOfCanceledBills = GetSumOfCanceledReceipts(lastDayEndClosingDate, endDate, KassenIdentNr,
                        AesKeyBase64, conn, transaction);
                    // Discounts are not summed in the RKSV path; per the original note, vouchers
                    // are covered by the credit notes instead.
                    SumOfRebatte = 0; //kein “Gewähren” eines Rabatts, daher 0. Anmerkung: wenn, dann nur Gutscheine berücksichtigen, diese laufen aber unter den Creditnotes.
                    SumOfCreditNotes = GetSumOfCreditNoteReceipts(lastDayEndClosingDate, endDate, KassenIdentNr,
                        AesKeyBase64, conn, transaction);
                    IsPrinted = false;
                    IsEmptied = false;

                    // An explicit first balance given to the constructor takes precedence over
                    // anything stored in the database.
                    if (firstTableEntry)
                    {
                        KassenStandStart = firstKassenStand;
                    }
                    else
                    {
                        if (dateOfFirstEntry == DateTime.MinValue) //no entries exist up till now, so first entry
                        {
                            KassenStandStart = 0;
                        }
                        else
                        {
                            // A day earlier than the first stored closing has no previous target
                            // to carry over, so it starts from 0. Otherwise the newest closing's
                            // ZielBestandNaechsterTag becomes the opening balance.
                            if (date.Date < dateOfFirstEntry.Date)
                                KassenStandStart = 0;
                            else
                                KassenStandStart = GetKassenStandStart(KassenIdentNr, conn, transaction);
                        }
                    }

                    // Cash, card and other payment types are summed separately, but only the cash
                    // figure enters the expected balance below.
                    UmsatzBarGeld = GetBarGeldEinnahmen(lastDayEndClosingDate, endDate, KassenIdentNr, 
                        AesKeyBase64, conn, transaction);
                    UmsatzKarten = GetKartenBarEinnahmen(lastDayEndClosingDate, endDate, KassenIdentNr, 
                        AesKeyBase64, conn, transaction);
                    UmsatzAndereBarZahlungsarten = GetEinnahmenAndererBarArten(lastDayEndClosingDate, endDate, KassenIdentNr,
                        AesKeyBase64, conn, transaction);

                    //get cash deposits without bank removals
                    bool isBankRemoval = false;
                    // Deposits and removals are net of their cancellations. Bank removals are
                    // excluded here and summed separately below, so no amount lands in both
                    // figures.
                    SummeEinlagen = GetSummeEinlagenEntnahmen(lastDayEndClosingDate, endDate, CashRegisterAction.Deposit,
                        isBankRemoval, KassenIdentNr, conn, transaction);
                    SummeEntnahmen = GetSummeEinlagenEntnahmen(lastDayEndClosingDate, endDate, CashRegisterAction.Remove,
                        isBankRemoval, KassenIdentNr, conn, transaction);

                    //get bank cash removals
                    isBankRemoval = true;
                    SummeBankEntnahmen = GetSummeEinlagenEntnahmen(lastDayEndClosingDate, endDate, CashRegisterAction.Remove,
                        isBankRemoval, KassenIdentNr, conn, transaction);

                    // Cash inflows for the period: cash receipts plus deposits.
                    decimal sumOfDepositsAndSales = UmsatzBarGeld + SummeEinlagen;
                    // Cash outflows: ordinary and bank removals, cash credit notes and cancelled
                    // cash receipts.
                    decimal sumOfRemovals = SummeEntnahmen + SummeBankEntnahmen + SumOfCreditNotes + SumOfCanceledBills;

                    // For example, an opening of 200, cash sales of 1000, deposits of 50, removals
                    // of 100, bank removals of 500, credit notes of 20 and cancellations of 30
                    // give 200 + 1050 - 650 = 600.
                    KassenStandSoll = KassenStandStart + sumOfDepositsAndSales - sumOfRemovals;
                    // Must follow KassenStandSoll. The setter then sets DifferenzBetrag to minus
                    // the expected balance (-600 in the example) and, since IsEmptied was just
                    // cleared, sets ZielBestandNaechsterTag to 0 until the caller enters the
                    // counted amount.
                    KassenStandIst = 0;
                    Notice = "";
                    // The computed closing is not yet stored; Save sets this to true after a
                    // successful insert.
                    IsExisting = false;

                    ClsLog.Instance.LOG_1("CashRegisterDayEndClosing::GetDataRksv(DateTime, OleDbConnection, OleDbTransaction):" +
                        "Get day-end-closing data after RKSV activation - end.",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                // An unexpected exception marks the object as failed and also sets IsExisting to
                // true.
                ErrorOccured = true;
                ErrorMessage = "Exception: " + exp.Message;
                IsExisting = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetDataRksv(DateTime, OleDbConnection, OleDbTransaction):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Older computation based on invoices (T_Rechnung) joined with bookings, using the same
        /// period rules and opening-balance rules as GetDataRksv. It differs in how the totals are
        /// selected and in its expected-balance formula.
        /// </summary>
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public void GetDataRegKasse2016(DateTime date, OleDbConnection conn, OleDbTransaction transaction)
        {
            try
            {
                ClsLog.Instance.LOG_1("CashRegisterDayEndClosing::GetDataRegKasse2016(DateTime, OleDbConnection, OleDbTransaction):" +
                    "Get day-end-closing data cash box 2016 - start.",
                    ClsGlobal.COMPONENT_VERLOG_LIB);

                CreatedOn = DateTime.Now;
                KassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                CompanyName = ClsGlobal.cConfig.CompanyName;

                DateTime lastDayEndClosingDate = GetLastDayEndClosingDate(date, KassenIdentNr, conn, transaction);

                if (!ErrorOccured)
                {
                    if (lastDayEndClosingDate == DateTime.MinValue)
                        lastDayEndClosingDate = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0); //inclusive
                    else
                    {
                        lastDayEndClosingDate = new DateTime(lastDayEndClosingDate.Year, lastDayEndClosingDate.Month,
                            lastDayEndClosingDate.Day, 0, 0, 0);
                        lastDayEndClosingDate = lastDayEndClosingDate.AddDays(1); //exclusive
                    }

                    // Inclusive end of the chosen day, as in the RKSV path.
                    DateTime endDate = new DateTime(date.Year, date.Month, date.Day, 23, 59, 59);

                    // Each helper filters on paid, non-cancelled, non-training cash invoices of
                    // this register within the period, except the cancellation and credit-note
                    // sums, which select their own flags.
                    CountOfSaledProducts = GetCountOfSaledProducts(lastDayEndClosingDate, endDate, KassenIdentNr, conn, transaction);
                    CountOfBarBills = GetCountOfBarBills(lastDayEndClosingDate, endDate, KassenIdentNr, conn, transaction);
                    SumOfTrainingBills = GetSumOfTrainingBills(lastDayEndClosingDate, endDate, KassenIdentNr, conn, transaction);
                    // Cancellations are selected by their cancel date, so an invoice cancelled
                    // today counts today even if it was issued in an earlier period.
                    SumOfCanceledBills = GetSumOfCanceledBills(lastDayEndClosingDate, endDate, KassenIdentNr, conn, transaction);
                    SumOfRebatte = GetSumOfRebatte(lastDayEndClosingDate, endDate, KassenIdentNr, conn, transaction);
                    SumOfCreditNotes = GetSumOfCreditNotes(lastDayEndClosingDate, endDate, KassenIdentNr, conn, transaction);
                    IsPrinted = false;
                    IsEmptied = false;

                    if (firstTableEntry)
                    {
                        KassenStandStart = firstKassenStand;
                    }
                    else
                    {
                        if (dateOfFirstEntry == DateTime.MinValue) //no entries exist up till now, so first entry
                        {
                            KassenStandStart = 0;
                        }
                        else
                        {
                            if (date.Date < dateOfFirstEntry.Date)
                                KassenStandStart = 0;
                            else
                                KassenStandStart = GetKassenStandStart(KassenIdentNr, conn, transaction);
                        }
                    }

                    UmsatzBarGeld = GetUmsatzBarGeld(lastDayEndClosingDate, endDate, KassenIdentNr, conn, transaction);
                    UmsatzKarten = GetUmsatzKarten(lastDayEndClosingDate, endDate, KassenIdentNr, conn, transaction);
                    UmsatzAndereBarZahlungsarten = GetUmsatzAndereBarArten(lastDayEndClosingDate, endDate, KassenIdentNr, conn, transaction);

                    //get cash deposits without bank removals
                    bool isBankRemoval = false;
                    SummeEinlagen = GetSummeEinlagenEntnahmen(lastDayEndClosingDate, endDate, CashRegisterAction.Deposit,
                        isBankRemoval, KassenIdentNr, conn, transaction);
                    SummeEntnahmen = GetSummeEinlagenEntnahmen(lastDayEndClosingDate, endDate, CashRegisterAction.Remove,
                        isBankRemoval, KassenIdentNr, conn, transaction);

                    //get bank cash removals
                    isBankRemoval = true;
                    SummeBankEntnahmen = GetSummeEinlagenEntnahmen(lastDayEndClosingDate, endDate, CashRegisterAction.Remove,
                        isBankRemoval, KassenIdentNr, conn, transaction);

                    // Unlike the RKSV formula, cancellations and credit notes are not subtracted.
                    // For example, an opening of 200, cash sales of 1000, deposits of 50, removals
                    // of 100 and bank removals of 500 give 650.
                    KassenStandSoll = KassenStandStart + UmsatzBarGeld + SummeEinlagen - SummeEntnahmen - SummeBankEntnahmen;
                    // Setting the counted balance to 0 after the expected one yields a difference
                    // of minus the expected balance and a next-day target of 0.
                    KassenStandIst = 0;
                    Notice = "";
                    IsExisting = false;
                }

                ClsLog.Instance.LOG_1("CashRegisterDayEndClosing::GetDataRegKasse2016(DateTime, OleDbConnection, OleDbTransaction):" +
                    "Get day-end-closing data cash box 2016 - end.",
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception exp)
            {
                ErrorOccured = true;
                ErrorMessage = "Exception: " + exp.Message;
                IsExisting = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetDataRegKasse2016(DateTime, OleDbConnection, OleDbTransaction):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// The branches amount to KassenStandIst minus KassenStandSoll. For example, an expected
        /// 500 and a counted 520 give +20; an expected 500 and a counted 470 give -30; equal values
        /// give 0.
        /// </summary>
        public void CalculateDifferenzBetrag()
        {
            if (KassenStandSoll<KassenStandIst)
                DifferenzBetrag = KassenStandIst - KassenStandSoll;
            else if (KassenStandSoll>KassenStandIst)
                DifferenzBetrag = (KassenStandSoll - KassenStandIst) * -1;
            else
                DifferenzBetrag = 0;
        }

        /// <summary>
        /// Carries the counted cash forward unchanged. GetKassenStandStart reads this value from
        /// the newest stored row as the next period's opening balance.
        /// </summary>
        public void CalculateZielbestandNaechsterTag()
        {
            ZielBestandNaechsterTag = KassenStandIst;
        }

        /// <summary>
        /// Sums the quantity column over invoice lines of paid, non-cancelled, non-training cash
        /// invoices of the register in the period. It returns 0 when nothing matches, and -1 with
        /// ErrorOccured set on an exception.
        /// </summary>
        public int GetCountOfSaledProducts(DateTime startDate, DateTime endDate, int kassenIdentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            int countOfSaledProducts = 0;

            string cmd = "SELECT SUM(menge) FROM T_Rechnung, T_Rechnungszeilen WHERE T_Rechnung.autoRechnungNr=T_Rechnungszeilen.autoRechnungNr " +
                "AND datum BETWEEN @startDate AND @endDate AND kassenIdentNr=@kassenIdentNr AND storniert=@storniert AND bezahlt=@bezahlt " +
                "AND barBill=@barBill AND trainingBill=@trainingBill";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                // Parameters are added in the same order as their placeholders appear in the SQL,
                // because Jet OLE DB binds them by position, not by name.
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                oDBCMD.Parameters.Add(new OleDbParameter("@storniert", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@bezahlt", true));
                oDBCMD.Parameters.Add(new OleDbParameter("@barBill", true));
                oDBCMD.Parameters.Add(new OleDbParameter("@trainingBill", false));
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                // SUM over no rows yields NULL, so the conversion is guarded and the initial 0 is
                // returned whenever IsNumeric rejects the scalar.
                if (clsutil.IsNumeric(oDBCMD.ExecuteScalar()))
                    countOfSaledProducts = Convert.ToInt32(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                countOfSaledProducts = -1;
                ErrorMessage = "Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetCountOfSaledProducts(int, string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return countOfSaledProducts;
        }

        /// <summary>
        /// Counts standard RKSV receipts of the register and key that are neither cancelled nor
        /// training receipts, within the period. It returns -1 with ErrorOccured set on an
        /// exception.
        /// </summary>
        public int GetCountOfBarReceipts(DateTime startDate, DateTime endDate, int kassenIdentNr, string aesKeyBase64,
            OleDbConnection conn, OleDbTransaction transaction)
        {
            int countOfSaledProducts = 0;

            string cmd = "SELECT COUNT(*) FROM T_Rechnungsbuchungen WHERE datum BETWEEN @startDate AND @endDate " +
                "AND kassenIdentNr=@kassenIdentNr AND rksvTypeOfReceipt=@rksvTypeOfStandardReceipt AND cashRegisterAesKey=@cashRegisterAesKey " +
                "AND isCanceled=@isCanceled AND isTraining=@isTraining";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                oDBCMD.Parameters.Add(new OleDbParameter("@rksvTypeOfStandardReceipt", (int)RksvTypeOfReceipt.RKSV_STANDARD_BELEG));
                oDBCMD.Parameters.Add(new OleDbParameter("@cashRegisterAesKey", aesKeyBase64));
                oDBCMD.Parameters.Add(new OleDbParameter("@isCanceled", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@isTraining", false));
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                if (clsutil.IsNumeric(oDBCMD.ExecuteScalar()))
                    countOfSaledProducts = Convert.ToInt32(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                countOfSaledProducts = -1;
                ErrorMessage = "Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetCountOfBarReceipts(int, string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return countOfSaledProducts;
        }

        /// <summary>
        /// Counts invoices of the register that are paid, not cancelled, cash and not training,
        /// within the period. It returns -1 with ErrorOccured set on an exception.
        /// </summary>
        public int GetCountOfBarBills(DateTime startDate, DateTime endDate, int kassenIdentNr, OleDbConnection conn,
            OleDbTransaction transaction)
        {
            int countOfBarBills = 0;

            string cmd = "SELECT COUNT(*) FROM T_Rechnung WHERE kassenIdentNr=@kassenIdentNr AND datum BETWEEN @startDate AND @endDate " +
                "AND storniert=@storniert AND bezahlt=@bezahlt AND barBill=@barBill AND trainingBill=@trainingBill";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@storniert", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@bezahlt", true));
                oDBCMD.Parameters.Add(new OleDbParameter("@barBill", true));
                oDBCMD.Parameters.Add(new OleDbParameter("@trainingBill", false));
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                if (clsutil.IsNumeric(oDBCMD.ExecuteScalar()))
                    countOfBarBills = Convert.ToInt32(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                countOfBarBills = -1;
                ErrorMessage = "Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetCountOfBarBills(int, string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return countOfBarBills;
        }

        /// <summary>
        /// Sums the amounts of training receipts: RKSV type training, isTraining true and not
        /// cancelled, for this register and key in the period.
        /// </summary>
        public decimal GetSumOfTrainingReceipts(DateTime startDate, DateTime endDate, int kassenIdentNr, string aesKeyBase64,
            OleDbConnection conn, OleDbTransaction transaction)
        {
            decimal sumOfTrainingBills = 0;

            string cmd = "SELECT SUM(betrag) FROM T_Rechnungsbuchungen WHERE datum BETWEEN @startDate AND @endDate AND kassenIdentNr=@kassenIdentNr " +
                "AND rksvTypeOfReceipt=@rksvTypeOfReceipt AND cashRegisterAesKey=@cashRegisterAesKey AND isCanceled=@isCanceled " +
                "AND isTraining=@isTraining";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                oDBCMD.Parameters.Add(new OleDbParameter("@rksvTypeOfReceipt", (int)RksvTypeOfReceipt.RKSV_TRAINING_BELEG));
                oDBCMD.Parameters.Add(new OleDbParameter("@cashRegisterAesKey", aesKeyBase64));
                oDBCMD.Parameters.Add(new OleDbParameter("@isCanceled", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@isTraining", true));
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                if (clsutil.IsNumeric(oDBCMD.ExecuteScalar()))
                    sumOfTrainingBills = Convert.ToDecimal(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                sumOfTrainingBills = -1;
                ErrorMessage = "Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetSumOfTrainingReceipts(...):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return sumOfTrainingBills;
        }

        /// <summary>
        /// Sums booking amounts of cash training invoices that are not cancelled, joining bookings
        /// to invoices on autoRechnungNr and filtering on the booking date.
        /// </summary>
        public decimal GetSumOfTrainingBills(DateTime startDate, DateTime endDate, int kassenIdentNr, OleDbConnection conn,
            OleDbTransaction transaction)
        {
           decimal sumOfTrainingBills = 0;

            string cmd = "SELECT SUM(betrag) FROM T_Rechnungsbuchungen, T_Rechnung WHERE T_Rechnung.autoRechnungNr=T_Rechnungsbuchungen.autoRechnungNr " +
                "AND T_Rechnungsbuchungen.datum BETWEEN @startDate AND @endDate AND T_Rechnungsbuchungen.kassenIdentNr=@kassenIdentNr " +
                "AND storniert=@storniert AND barBill=@barBill AND trainingBill=@trainingBill";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                oDBCMD.Parameters.Add(new OleDbParameter("@storniert", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@bezahlt", true));
                oDBCMD.Parameters.Add(new OleDbParameter("@barBill", true));
                oDBCMD.Parameters.Add(new OleDbParameter("@trainingBill", true));
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                if (clsutil.IsNumeric(oDBCMD.ExecuteScalar()))
                    sumOfTrainingBills = Convert.ToDecimal(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                sumOfTrainingBills = -1;
                ErrorMessage = "Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetSumOfTrainingBills(int, string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return sumOfTrainingBills;
        }

        /// <summary>
        /// Sums cancellation receipts paid in cash (RKSV type storno, isCanceled true, not
        /// training) for this register and key. GetDataRksv subtracts the result from the expected
        /// balance.
        /// </summary>
        public decimal GetSumOfCanceledReceipts(DateTime startDate, DateTime endDate, int kassenIdentNr, string aesKeyBase64,
            OleDbConnection conn, OleDbTransaction transaction)
        {
            decimal sumOfCanceledBills = 0;

            string cmd = "SELECT SUM(betrag) FROM T_Rechnungsbuchungen WHERE datum BETWEEN @startDate AND @endDate " +
                "AND kassenIdentNr=@kassenIdentNr AND rksvTypeOfReceipt=@rksvTypeOfReceipt AND cashRegisterAesKey=@cashRegisterAesKey " +
                "AND isCanceled=@isCanceled AND isTraining=@isTraining AND barType=@barType";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                oDBCMD.Parameters.Add(new OleDbParameter("@rksvTypeOfReceipt", (int)RksvTypeOfReceipt.RKSV_STORNO_BELEG));
                oDBCMD.Parameters.Add(new OleDbParameter("@cashRegisterAesKey", aesKeyBase64));
                oDBCMD.Parameters.Add(new OleDbParameter("@isCanceled", true));
                oDBCMD.Parameters.Add(new OleDbParameter("@isTraining", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@barType", BarPaymentType.Bargeld));
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                if (clsutil.IsNumeric(oDBCMD.ExecuteScalar()))
                    sumOfCanceledBills = Convert.ToDecimal(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                sumOfCanceledBills = -1;
                ErrorMessage = "Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetSumOfCanceledReceipts(...):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return sumOfCanceledBills;
        }

        /// <summary>
        /// Sums booking amounts of cancelled cash invoices. The invoice number is converted with
        /// Clng to match billNr in T_RechnungStornoDetails, and the period filter applies to
        /// cancel_date there.
        /// </summary>
        public decimal GetSumOfCanceledBills(DateTime startDate, DateTime endDate, int kassenIdentNr, OleDbConnection conn,
            OleDbTransaction transaction)
        {
            decimal sumOfCanceledBills = 0;

            string cmd = "SELECT SUM(betrag) FROM T_Rechnungsbuchungen, T_Rechnung, T_RechnungStornoDetails " +
                "WHERE T_Rechnung.autoRechnungNr=T_Rechnungsbuchungen.autoRechnungNr AND Clng(rechnungNr)=billNr " +
                "AND cancel_date BETWEEN @startDate AND @endDate AND T_Rechnungsbuchungen.kassenIdentNr=@kassenIdentNr " +
                "AND storniert=@storniert AND barBill=@barBill AND trainingBill=@trainingBill";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                oDBCMD.Parameters.Add(new OleDbParameter("@storniert", true));
                oDBCMD.Parameters.Add(new OleDbParameter("@barBill", true));
                oDBCMD.Parameters.Add(new OleDbParameter("@trainingBill", false));
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                if (clsutil.IsNumeric(oDBCMD.ExecuteScalar()))
                    sumOfCanceledBills = Convert.ToDecimal(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                sumOfCanceledBills = -1;
                ErrorMessage = "Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetSumOfCanceledBills(int, string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return sumOfCanceledBills;
        }

        /// <summary>
        /// Sums discount values over the lines of paid, non-cancelled, cash, non-training invoices,
        /// joined with their bookings and filtered on the booking date.
        /// </summary>
        public decimal GetSumOfRebatte(DateTime startDate, DateTime endDate, int kassenIdentNr, OleDbConnection conn,
            OleDbTransaction transaction)
        {
            decimal sumOfRabatte = 0;

            string cmd = "SELECT SUM(rabattValue) FROM T_Rechnungsbuchungen, T_Rechnung, T_Rechnungszeilen WHERE T_Rechnung.autoRechnungNr=T_Rechnungszeilen.autoRechnungNr " +
                "AND T_Rechnung.autoRechnungNr=T_Rechnungsbuchungen.autoRechnungNr " +
                "AND T_Rechnungsbuchungen.datum BETWEEN @startDate AND @endDate AND T_Rechnungsbuchungen.kassenIdentNr=@kassenIdentNr " +
                "AND storniert=@storniert AND bezahlt=@bezahlt AND barBill=@barBill AND trainingBill=@trainingBill";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                oDBCMD.Parameters.Add(new OleDbParameter("@storniert", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@bezahlt", true));
                oDBCMD.Parameters.Add(new OleDbParameter("@barBill", true));
                oDBCMD.Parameters.Add(new OleDbParameter("@trainingBill", false));
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                if (clsutil.IsNumeric(oDBCMD.ExecuteScalar()))
                    sumOfRabatte = Convert.ToDecimal(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                sumOfRabatte = -1;
                ErrorMessage = "Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetSumOfRebatte(int, string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return sumOfRabatte;
        }

        /// <summary>
        /// Sums cash credit-note receipts (RKSV type Gutschrift, not cancelled, not training) for
        /// this register and key. GetDataRksv subtracts the result from the expected balance. The
        /// creditNotes list declared here is not filled in this method.
        /// </summary>
        public decimal GetSumOfCreditNoteReceipts(DateTime startDate, DateTime endDate, int kassenIdentNr, string aesKeyBase64,
            OleDbConnection conn, OleDbTransaction transaction)
        {
            List<DocumentCreditNote> creditNotes = new List<DocumentCreditNote>();

            decimal creditNoteSum = 0;

            string cmd = "SELECT SUM(betrag) FROM T_Rechnungsbuchungen WHERE datum BETWEEN @startDate AND @endDate " +
                "AND kassenIdentNr=@kassenIdentNr AND rksvTypeOfReceipt=@rksvTypeOfReceipt AND cashRegisterAesKey=@cashRegisterAesKey " +
                "AND isCanceled=@isCanceled AND isTraining=@isTraining AND barType=@barType";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                oDBCMD.Parameters.Add(new OleDbParameter("@rksvTypeOfReceipt", (int)RksvTypeOfReceipt.RKSV_GUTSCHRIFT_BELEG));
                oDBCMD.Parameters.Add(new OleDbParameter("@cashRegisterAesKey", aesKeyBase64));
                oDBCMD.Parameters.Add(new OleDbParameter("@isCanceled", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@isTraining", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@barType", BarPaymentType.Bargeld));
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                if (clsutil.IsNumeric(oDBCMD.ExecuteScalar()))
                    creditNoteSum = Convert.ToDecimal(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                creditNoteSum = -1;
                ErrorMessage = "Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetSumOfCreditNoteReceipts(...):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return creditNoteSum;
        }

        /// <summary>
        /// Delegates to DocumentCreditNote.GetAllCreditNotes with a prepared query and takes the
        /// total from that same instance afterwards. A null list sets ErrorOccured and leaves the
        /// sum at 0; an exception returns -1.
        /// </summary>
        public decimal GetSumOfCreditNotes(DateTime startDate, DateTime endDate, int kassenIdentNr, OleDbConnection conn,
            OleDbTransaction transaction)
        {
            List<DocumentCreditNote> creditNotes = new List<DocumentCreditNote>();

            decimal creditNoteSum = 0;

            // The register number is written into the SQL text, while the two dates are passed
            // separately to GetAllCreditNotes for the @startDate and @endDate placeholders.
            string cmd = "SELECT * FROM T_CreditNote WHERE kassenIdentNr=" + kassenIdentNr.ToString() + "AND " +
            "isCanceled=FALSE AND isPaid=TRUE AND isBar=TRUE AND isTraining=FALSE " +
            "AND creationDate BETWEEN @startDate AND @endDate ORDER BY creditNoteNr DESC";

            try
            {
                DocumentCreditNote creditNoteDocument = new DocumentCreditNote();

                creditNotes = creditNoteDocument.GetAllCreditNotes(cmd, startDate, endDate, conn, transaction);

                if (creditNotes != null)
                {
                    // TotalRangeBruttoAmount is read from the instance that ran GetAllCreditNotes,
                    // so the call must come first.
                    creditNoteSum = creditNoteDocument.TotalRangeBruttoAmount;
                }
                else
                {
                    ErrorMessage="Beim Versuch die Summe der Gutschriften zu ermitteln ist ein Fehler aufgetreten!!! Die Summe der Gutschriften konnte nicht ermittelt werden.";
                    ErrorOccured = true;
                }
            }
            catch (Exception exp)
            {
                creditNoteSum = -1;
                ErrorMessage = "Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetSumOfCreditNotes(int, string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return creditNoteSum;
        }

        /// <summary>
        /// Sums standard RKSV receipts paid in cash (not cancelled, not training) for this register
        /// and key. This is the cash sales figure in the RKSV expected-balance formula.
        /// </summary>
        public decimal GetBarGeldEinnahmen(DateTime startDate, DateTime endDate, int kassenIdentNr, string aesKeyBase64,
            OleDbConnection conn, OleDbTransaction transaction)
        {
            decimal barGeldEinnahmen = 0;

            string cmd = "SELECT SUM(betrag) FROM T_Rechnungsbuchungen WHERE datum BETWEEN @startDate AND @endDate " +
                "AND kassenIdentNr=@kassenIdentNr AND rksvTypeOfReceipt=@rksvTypeOfReceipt AND cashRegisterAesKey=@cashRegisterAesKey " +
                "AND isCanceled=@isCanceled AND isTraining=@isTraining AND barType=@barType";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                oDBCMD.Parameters.Add(new OleDbParameter("@rksvTypeOfReceipt", (int)RksvTypeOfReceipt.RKSV_STANDARD_BELEG));
                oDBCMD.Parameters.Add(new OleDbParameter("@cashRegisterAesKey", aesKeyBase64));
                oDBCMD.Parameters.Add(new OleDbParameter("@isCanceled", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@isTraining", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@barType", BarPaymentType.Bargeld));
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                if (clsutil.IsNumeric(oDBCMD.ExecuteScalar()))
                    barGeldEinnahmen = Convert.ToDecimal(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                barGeldEinnahmen = -1;
                ErrorMessage = "Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetBarGeldEinnahmen(...):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return barGeldEinnahmen;
        }

        /// <summary>
        /// Sums booking amounts paid in cash on non-cancelled, cash, non-training invoices, joined
        /// on autoRechnungNr. It serves as the cash sales figure of the older formula.
        /// </summary>
        public decimal GetUmsatzBarGeld(DateTime startDate, DateTime endDate, int kassenIdentNr, OleDbConnection conn,
            OleDbTransaction transaction)
        {
            decimal umsatzBarGeld = 0;

            string cmd = "SELECT SUM(betrag) FROM T_Rechnungsbuchungen, T_Rechnung WHERE T_Rechnung.autoRechnungNr=T_Rechnungsbuchungen.autoRechnungNr AND T_Rechnungsbuchungen.datum BETWEEN @startDate AND @endDate " +
                "AND T_Rechnungsbuchungen.kassenIdentNr=@kassenIdentNr AND barType=@barType AND storniert=@storniert AND barBill=@barBill AND trainingBill=@trainingBill";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                oDBCMD.Parameters.Add(new OleDbParameter("@barType", BarPaymentType.Bargeld));
                oDBCMD.Parameters.Add(new OleDbParameter("@storniert", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@barBill", true));
                oDBCMD.Parameters.Add(new OleDbParameter("@trainingBill", false));
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                if (clsutil.IsNumeric(oDBCMD.ExecuteScalar()))
                    umsatzBarGeld = Convert.ToDecimal(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                umsatzBarGeld = -1;
                ErrorMessage = "Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetUmsatzBarGeld(int, string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return umsatzBarGeld;
        }

        /// <summary>
        /// Card turnover using its own connection from the connection string, which the finally
        /// block closes. On an exception it logs and returns -1 without setting ErrorOccured.
        /// </summary>
        public decimal GetUmsatzKarten(DateTime startDate, DateTime endDate, int kassenIdentNr, string connectionString)
        {
            decimal umsatzKarten = 0;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            string cmd = "SELECT SUM(betrag) FROM T_Rechnungsbuchungen, T_Rechnung WHERE T_Rechnung.autoRechnungNr=T_Rechnungsbuchungen.autoRechnungNr " +
                "AND T_Rechnungsbuchungen.datum BETWEEN @startDate AND @endDate AND T_Rechnungsbuchungen.kassenIdentNr=@kassenIdentNr AND barType=@barType " +
                "AND storniert=@storniert AND barBill=@barBill AND trainingBill=@trainingBill";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                oDBCMD.Parameters.Add(new OleDbParameter("@barType", BarPaymentType.Karten));
                oDBCMD.Parameters.Add(new OleDbParameter("@storniert", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@barBill", true));
                oDBCMD.Parameters.Add(new OleDbParameter("@trainingBill", false));
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                if (clsutil.IsNumeric(oDBCMD.ExecuteScalar()))
                    umsatzKarten = Convert.ToDecimal(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                umsatzKarten = -1;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetUmsatzKarten(int, string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            return umsatzKarten;
        }

        /// <summary>
        /// Sums card payments on standard RKSV receipts (not cancelled, not training) for this
        /// register and key. It is reported as UmsatzKarten but stays out of the cash balance.
        /// </summary>
        public decimal GetKartenBarEinnahmen(DateTime startDate, DateTime endDate, int kassenIdentNr, string aesKeyBase64,
            OleDbConnection conn, OleDbTransaction transaction)
        {
            decimal umsatzKarten = 0;

            string cmd = "SELECT SUM(betrag) FROM T_Rechnungsbuchungen WHERE datum BETWEEN @startDate AND @endDate AND kassenIdentNr=@kassenIdentNr " +
                "AND rksvTypeOfReceipt=@rksvTypeOfReceipt AND cashRegisterAesKey=@cashRegisterAesKey AND isCanceled=@isCanceled " +
                "AND isTraining=@isTraining AND barType=@barType";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                oDBCMD.Parameters.Add(new OleDbParameter("@rksvTypeOfReceipt", (int)RksvTypeOfReceipt.RKSV_STANDARD_BELEG));
                oDBCMD.Parameters.Add(new OleDbParameter("@cashRegisterAesKey", aesKeyBase64));
                oDBCMD.Parameters.Add(new OleDbParameter("@isCanceled", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@isTraining", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@barType", BarPaymentType.Karten));
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                if (clsutil.IsNumeric(oDBCMD.ExecuteScalar()))
                    umsatzKarten = Convert.ToDecimal(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                umsatzKarten = -1;
                ErrorMessage = "Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetKartenBarEinnahmen(...):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return umsatzKarten;
        }

        /// <summary>
        /// Card turnover of the older invoice model on the caller's connection and transaction. The
        /// filters are the same as in the connection-string overload, but failures set
        /// ErrorOccured.
        /// </summary>
        public decimal GetUmsatzKarten(DateTime startDate, DateTime endDate, int kassenIdentNr, OleDbConnection conn,
            OleDbTransaction transaction)
        {
            decimal umsatzKarten = 0;

            string cmd = "SELECT SUM(betrag) FROM T_Rechnungsbuchungen, T_Rechnung WHERE T_Rechnung.autoRechnungNr=T_Rechnungsbuchungen.autoRechnungNr " +
                "AND T_Rechnungsbuchungen.datum BETWEEN @startDate AND @endDate AND T_Rechnungsbuchungen.kassenIdentNr=@kassenIdentNr " +
                "AND barType=@barType AND storniert=@storniert AND barBill=@barBill AND trainingBill=@trainingBill";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                oDBCMD.Parameters.Add(new OleDbParameter("@barType", BarPaymentType.Karten));
                oDBCMD.Parameters.Add(new OleDbParameter("@storniert", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@barBill", true));
                oDBCMD.Parameters.Add(new OleDbParameter("@trainingBill", false));
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                if (clsutil.IsNumeric(oDBCMD.ExecuteScalar()))
                    umsatzKarten = Convert.ToDecimal(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                umsatzKarten = -1;
                ErrorMessage = "Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetUmsatzKarten(int, string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return umsatzKarten;
        }

        /// <summary>
        /// Builds per-tax-rate totals over the bookings of the register in the period. For each
        /// booking with a positive invoice number it fetches the invoice's rate and gross-price
        /// pairs and adds each amount to the bucket with the same rate. It returns a local list and
        /// leaves SalesVolumeList untouched. Exceptions are only logged, and whatever was collected
        /// so far is returned.
        /// </summary>
        public List<CashRegisterDayEndClosingRows> GetUmsatzNachSteuersaetzenListe(DateTime startDate, DateTime endDate,
            int kassenIdentNr, string connectionString)
        {
            List<CashRegisterDayEndClosingRows> salesVolumeList = new List<CashRegisterDayEndClosingRows>();

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            string cmd = "SELECT autoRechnungNr, betrag, barType FROM T_Rechnungsbuchungen WHERE datum BETWEEN @startDate AND @endDate AND " +
                "kassenIdentNr=@kassenIdentNr AND (barType=@barTypeAndere OR barType=@barTypeBargeld OR barType=@barTypeKarten " +
                "OR barType=@barTypeOnline)";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                OleDbDataReader reader = oDBCMD.ExecuteReader();

                // billNr keeps its previous value when a row's autoRechnungNr is DBNull, and the
                // value 0 skips rows only until the first valid number is seen.
                long billNr = 0;

                while (reader.Read())
                {
                    if (reader["autoRechnungNr"] != System.DBNull.Value)
                        billNr = long.Parse(reader["autoRechnungNr"].ToString());

                    if (billNr > 0)
                    {
                        // The inner query uses the same connection while the booking reader is
                        // still open.
                        List<SteuerSatz> salesVolumeListFromBill = GetSalesVolumeListFromBill(billNr, conn);

                        bool taxPercentAlreadyIncluded = false;

                        if ((salesVolumeListFromBill != null) && (salesVolumeListFromBill.Count > 0))
                        {
                            foreach (SteuerSatz row in salesVolumeListFromBill)
                            {
                                taxPercentAlreadyIncluded = false;

                                //check if tax position already exists
                                //if existing add amount to already existing amount
                                //if not create new entry and add amount
                                foreach (CashRegisterDayEndClosingRows item in salesVolumeList)
                                {
                                    // Existing buckets accept any amount. For example, buckets 20
                                    // and 10 holding 12.00 and 5.50 become 15.00 and 5.50 when a
                                    // later invoice adds 3.00 at 20.
                                    if (item.TaxPercent == row.SteuerProzent)
                                    {
                                        item.SalesVolume += row.SteuerBetrag;
                                        taxPercentAlreadyIncluded = true;
                                    }
                                }

                                if (!taxPercentAlreadyIncluded)
                                {
                                    // A new bucket is only opened for a positive rate with a
                                    // positive amount, so a zero-rate or zero-price pair that
                                    // matches no bucket is dropped.
                                    if ((row.SteuerProzent > 0) && (row.SteuerBetrag > 0))
                                    {
                                        CashRegisterDayEndClosingRows createNew = new CashRegisterDayEndClosingRows();
                                        createNew.TaxPercent = row.SteuerProzent;
                                        createNew.SalesVolume = row.SteuerBetrag;

                                        salesVolumeList.Add(createNew);
                                    }
                                }
                            }
                        }
                    }
                }

                reader.Close();
                reader.Dispose();
                oDBCMD.Dispose();
                conn.Close();
                conn.Dispose();

                oDBCMD = null;
                conn = null;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetUmsatzNachSteuersaetzenListe():\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return salesVolumeList;
        }

        /// <summary>
        /// Reads the rate and gross price of the lines of one non-cancelled, non-training invoice.
        /// The GROUP BY returns each distinct rate-and-price pair once. On an exception it logs and
        /// returns the pairs read so far.
        /// </summary>
        private List<SteuerSatz> GetSalesVolumeListFromBill(long autoBillNr, OleDbConnection conn)
        {
            List<SteuerSatz> salesVolumeListFromBill = new List<SteuerSatz>();

            string cmd = "SELECT mwstProcent, bruttoPreis FROM T_Rechnung, T_Rechnungszeilen WHERE T_Rechnung.autoRechnungNr=@autoBillNr " +
                "AND T_Rechnung.autoRechnungNr=T_Rechnungszeilen.autoRechnungNr AND storniert=@storniert AND trainingBill=@trainingBill " +
                "GROUP BY mwstProcent, bruttoPreis";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Parameters.Add(new OleDbParameter("@autoBillNr", autoBillNr));
                oDBCMD.Parameters.Add(new OleDbParameter("@storniert", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@trainingBill", false));

                OleDbDataReader reader = oDBCMD.ExecuteReader();

                SteuerSatz row = null;

                while (reader.Read())
                {
                    row = new SteuerSatz();

                    if (reader["mwstProcent"] != System.DBNull.Value)
                        row.SteuerProzent = double.Parse(reader["mwstProcent"].ToString());

                    if (reader["bruttoPreis"] != System.DBNull.Value)
                        row.SteuerBetrag = decimal.Parse(reader["bruttoPreis"].ToString());

                    salesVolumeListFromBill.Add(row);
                }

                reader.Close();
                reader.Dispose();
                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetSalesVolumeListFromBill():\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return salesVolumeListFromBill;
        }

        /// <summary>
        /// Adds up the amounts of the given pairs. An empty list gives 0.
        /// </summary>
        private decimal GetSumOfBillSalesVolumes(List<SteuerSatz> salesVolumeListFromBill)
        {
            decimal sumOfSalesVolumes = 0;

            foreach (SteuerSatz item in salesVolumeListFromBill)
            {
                sumOfSalesVolumes += item.SteuerBetrag;
            }

            return sumOfSalesVolumes;
        }

        /// <summary>
        /// Turnover of other and online payment types using its own connection, closed in finally.
        /// On an exception it logs and returns -1 without setting ErrorOccured.
        /// </summary>
        public decimal GetUmsatzAndereBarArten(DateTime startDate, DateTime endDate, int kassenIdentNr, string connectionString)
        {
            decimal umsatzAndereBarArten = 0;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            string cmd = "SELECT SUM(betrag) FROM T_Rechnungsbuchungen, T_Rechnung WHERE T_Rechnung.autoRechnungNr=T_Rechnungsbuchungen.autoRechnungNr AND " +
                "T_Rechnungsbuchungen.datum BETWEEN @startDate AND @endDate AND T_Rechnungsbuchungen.kassenIdentNr=@kassenIdentNr AND " +
                "(barType=@barTypeAndere OR barType=@barTypeOnline) AND storniert=@storniert AND barBill=@barBill AND trainingBill=@trainingBill";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                oDBCMD.Parameters.Add(new OleDbParameter("@barTypeAndere", BarPaymentType.Andere));
                oDBCMD.Parameters.Add(new OleDbParameter("@barTypeOnline", BarPaymentType.Online));
                oDBCMD.Parameters.Add(new OleDbParameter("@storniert", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@barBill", true));
                oDBCMD.Parameters.Add(new OleDbParameter("@trainingBill", false));
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                if (clsutil.IsNumeric(oDBCMD.ExecuteScalar()))
                    umsatzAndereBarArten = Convert.ToDecimal(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                umsatzAndereBarArten = -1;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetUmsatzAndereBarArten(int, string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            return umsatzAndereBarArten;
        }

        /// <summary>
        /// Sums standard RKSV receipts paid with the other or online payment types (not cancelled,
        /// not training) for this register and key.
        /// </summary>
        public decimal GetEinnahmenAndererBarArten(DateTime startDate, DateTime endDate, int kassenIdentNr, string aesKeyBase64,
            OleDbConnection conn, OleDbTransaction transaction)
        {
            decimal andereBarEinnahmen = 0;

            string cmd = "SELECT SUM(betrag) FROM T_Rechnungsbuchungen WHERE datum BETWEEN @startDate AND @endDate AND kassenIdentNr=@kassenIdentNr " +
                "AND rksvTypeOfReceipt=@rksvTypeOfReceipt AND cashRegisterAesKey=@cashRegisterAesKey AND isCanceled=@isCanceled " +
                "AND isTraining=@isTraining AND (barType=@barTypeAndere OR barType=@barTypeOnline)";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                oDBCMD.Parameters.Add(new OleDbParameter("@rksvTypeOfReceipt", (int)RksvTypeOfReceipt.RKSV_STANDARD_BELEG));
                oDBCMD.Parameters.Add(new OleDbParameter("@cashRegisterAesKey", aesKeyBase64));
                oDBCMD.Parameters.Add(new OleDbParameter("@isCanceled", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@isTraining", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@barTypeAndere", BarPaymentType.Andere));
                oDBCMD.Parameters.Add(new OleDbParameter("@barTypeOnline", BarPaymentType.Online));
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                if (clsutil.IsNumeric(oDBCMD.ExecuteScalar()))
                    andereBarEinnahmen = Convert.ToDecimal(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                andereBarEinnahmen = -1;
                ErrorMessage = "Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetEinnahmenAndererBarArten(...):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return andereBarEinnahmen;
        }

        /// <summary>
        /// Other and online payment turnover of the older invoice model on the caller's connection
        /// and transaction. Failures set ErrorOccured and return -1.
        /// </summary>
        public decimal GetUmsatzAndereBarArten(DateTime startDate, DateTime endDate, int kassenIdentNr, OleDbConnection conn,
            OleDbTransaction transaction)
        {
            decimal umsatzAndereBarArten = 0;

            string cmd = "SELECT SUM(betrag) FROM T_Rechnungsbuchungen, T_Rechnung WHERE T_Rechnung.autoRechnungNr=T_Rechnungsbuchungen.autoRechnungNr " +
                "AND T_Rechnungsbuchungen.datum BETWEEN @startDate AND @endDate AND T_Rechnungsbuchungen.kassenIdentNr=@kassenIdentNr " +
                "AND (barType=@barTypeAndere OR barType=@barTypeOnline) AND storniert=@storniert AND barBill=@barBill AND trainingBill=@trainingBill";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                oDBCMD.Parameters.Add(new OleDbParameter("@barTypeAndere", BarPaymentType.Andere));
                oDBCMD.Parameters.Add(new OleDbParameter("@barTypeOnline", BarPaymentType.Online));
                oDBCMD.Parameters.Add(new OleDbParameter("@storniert", false));
                oDBCMD.Parameters.Add(new OleDbParameter("@barBill", true));
                oDBCMD.Parameters.Add(new OleDbParameter("@trainingBill", false));
                oDBCMD.CommandTimeout = 0;

                ClsUtil clsutil = new ClsUtil();

                if (clsutil.IsNumeric(oDBCMD.ExecuteScalar()))
                    umsatzAndereBarArten = Convert.ToDecimal(oDBCMD.ExecuteScalar());

                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                umsatzAndereBarArten = -1;
                ErrorMessage = "Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetUmsatzAndereBarArten(int, string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return umsatzAndereBarArten;
        }

        /// <summary>
        /// Opening balance for a new closing, taken from ZielBestandNaechsterTag of the register's
        /// closing with the highest lfdNr. With no stored closing, or a DBNull target, it returns
        /// 0; an exception returns -1 and sets ErrorOccured.
        /// </summary>
        public decimal GetKassenStandStart(int kassenIdentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            decimal kassenStandStart = 0;

            string cmd = "SELECT TOP 1 * FROM T_CashRegisterDayEndClosing WHERE kassenIdentNr=@kassenIdentNr ORDER BY lfdNr DESC";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                OleDbDataReader reader = oDBCMD.ExecuteReader();

                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        if (reader["zielBestandNaechsterTag"] != System.DBNull.Value)
                            kassenStandStart = decimal.Parse(reader["zielBestandNaechsterTag"].ToString());
                    }
                }

                reader.Close();
                reader.Dispose();
                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                kassenStandStart = -1;
                ErrorMessage = "Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetKassenStandStart(int, string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return kassenStandStart;
        }

        /// <summary>
        /// Net deposits or removals for the period: the non-cancelled sum minus the cancelled sum.
        /// All branches equal sum - sumCanceledTransactions. For example, 300 with 50 cancelled
        /// gives 250, and 50 with 80 cancelled gives -30. An inner failure contributes -1 to this
        /// arithmetic while ErrorOccured records it.
        /// </summary>
        public decimal GetSummeEinlagenEntnahmen(DateTime startDate, DateTime endDate, CashRegisterAction cashRegisterAction,
            bool isBankRemoval, int kassenIdentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool canceled = false;

            //get amount without canceled transactions
            decimal sum = GetSummeEinlagenEntnahmen(startDate, endDate, canceled, cashRegisterAction, isBankRemoval,
                kassenIdentNr, conn, transaction);

            canceled = true;

            //get amount of canceled transactions
            decimal sumCanceledTransactions = GetSummeEinlagenEntnahmen(startDate, endDate, canceled, cashRegisterAction, isBankRemoval,
                kassenIdentNr, conn, transaction);

            if (sumCanceledTransactions == 0)
                return sum;
            else
            {
                if (sum > sumCanceledTransactions)
                    return sum - sumCanceledTransactions;
                else if (sum == sumCanceledTransactions)
                    return 0;
                else
                    return (sumCanceledTransactions - sum) * -1;
            }
        }

        /// <summary>
        /// Sums amount in T_CashRemovalDeposit for one combination of action, cancellation flag and
        /// bank-removal flag within the period. No match gives a DBNull sum and leaves the result
        /// at 0; an exception returns -1 and sets ErrorOccured.
        /// </summary>
        private decimal GetSummeEinlagenEntnahmen(DateTime startDate, DateTime endDate, bool canceled, CashRegisterAction cashRegisterAction,
            bool isBankRemoval, int kassenIdentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            decimal summe = 0;

            string cmd = "SELECT SUM(amount) AS amount FROM T_CashRemovalDeposit WHERE createdOn BETWEEN @startDate AND @endDate AND " +
                "kassenIdentNr=@kassenIdentNr AND isCanceled=@isCanceled AND isBankRemoval=@isBankRemoval AND cashRegisterAction=@cashRegisterAction";

            try
            {
                OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                oDBCMD.Transaction = transaction;
                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                oDBCMD.Parameters.Add(param);
                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                oDBCMD.Parameters.Add(param);
                oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                oDBCMD.Parameters.Add(new OleDbParameter("@isCanceled", canceled));
                oDBCMD.Parameters.Add(new OleDbParameter("@isBankRemoval", isBankRemoval));
                // The action is stored as its integer value, so the enum is cast before binding.
                oDBCMD.Parameters.Add(new OleDbParameter("@cashRegisterAction", (int)cashRegisterAction));

                OleDbDataReader reader = oDBCMD.ExecuteReader();

                while (reader.Read())
                {
                    if (reader["amount"] != System.DBNull.Value)
                        summe = decimal.Parse(reader["amount"].ToString());
                }

                reader.Close();
                reader.Dispose();
                oDBCMD.Dispose();
            }
            catch (Exception exp)
            {
                summe = -1;
                ErrorMessage = "Exception: " + exp.Message;
                ErrorOccured = true;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::GetSummeEinlagenEntnahmen(int, string):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return summe;
        }

        /// <summary>
        /// Inserts the current figures as a new closing row on the caller's connection and
        /// transaction and reads the new identity into LfdNr. It returns true only when both the
        /// insert and the identity read succeed. A failed identity read leaves the row inserted but
        /// returns false. Errors are shown in a message box as well as logged.
        /// </summary>
        public bool Save(OleDbConnection conn, OleDbTransaction transaction)
        {
            bool saved = false;

            try
            {
                if (conn != null)
                {
                    string cmd = "INSERT INTO T_CashRegisterDayEndClosing (createdOn, employeeWholeName, kassenIdentNr, companyName, " +
                        "zBonNumber, countOfSaledProducts, countOfBarBills, sumOfTrainingBills, sumOfCanceledBills, sumOfRebatte, " +
                        "sumOfCreditNotes, sumOfNullSales, isPrinted, isEmptied, kassenStandStart, umsatzBarGeld, umsatzKarten, " +
                        "umsatzAndereBarZahlungsarten, summeEinlagen, summeEntnahmen, summeBankEntnahmen, kassenStandSoll, " +
                        "kassenStandIst, differenzBetrag, zielBestandNaechsterTag, notice) VALUES (@createdOn, @employeeWholeName, @kassenIdentNr, @companyName, " +
                        "@zBonNumber, @countOfSaledProducts, @countOfBarBills, @sumOfTrainingBills, @sumOfCanceledBills, @sumOfRebatte, " +
                        "@sumOfCreditNotes, @sumOfNullSales, @isPrinted, @isEmptied, @kassenStandStart, @umsatzBarGeld, @umsatzKarten, " +
                        "@umsatzAndereBarZahlungsarten, @summeEinlagen, @summeEntnahmen, @summeBankEntnahmen, @kassenStandSoll, " +
                        "@kassenStandIst, @differenzBetrag, @zielBestandNaechsterTag, @notice)";

                    // The parameter order below matches the column list of the INSERT exactly,
                    // because the placeholders are bound by position.
                    OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                    oDBCMD.Transaction = transaction;
                    OleDbParameter param = new OleDbParameter("@createdOn", OleDbType.Date);
                    param.Value = CreatedOn;
                    oDBCMD.Parameters.Add(param);
                    oDBCMD.Parameters.Add(new OleDbParameter("@employeeWholeName", EmployeeWholeName));
                    oDBCMD.Parameters.Add(new OleDbParameter("@kassenIdentNr", KassenIdentNr));
                    oDBCMD.Parameters.Add(new OleDbParameter("@companyName", CompanyName));
                    oDBCMD.Parameters.Add(new OleDbParameter("@zBonNumber", ZbonNumber));
                    oDBCMD.Parameters.Add(new OleDbParameter("@countOfSaledProducts", CountOfSaledProducts));
                    oDBCMD.Parameters.Add(new OleDbParameter("@countOfBarBills", CountOfBarBills));
                    param = new OleDbParameter("@sumOfTrainingBills", OleDbType.Currency);
                    param.Value = SumOfTrainingBills;
                    oDBCMD.Parameters.Add(param);
                    param = new OleDbParameter("@sumOfCanceledBills", OleDbType.Currency);
                    param.Value = SumOfCanceledBills;
                    oDBCMD.Parameters.Add(param);
                    param = new OleDbParameter("@sumOfRebatte", OleDbType.Currency);
                    param.Value = SumOfRebatte;
                    oDBCMD.Parameters.Add(param);
                    param = new OleDbParameter("@sumOfCreditNotes", OleDbType.Currency);
                    param.Value = SumOfCreditNotes;
                    oDBCMD.Parameters.Add(param);
                    param = new OleDbParameter("@sumOfNullSales", OleDbType.Currency);
                    param.Value = SumOfNullSales;
                    oDBCMD.Parameters.Add(param);
                    param = new OleDbParameter("@isPrinted", OleDbType.Boolean);
                    param.Value = IsPrinted;
                    oDBCMD.Parameters.Add(param);
                    param = new OleDbParameter("@isEmptied", OleDbType.Boolean);
                    param.Value = IsEmptied;
                    oDBCMD.Parameters.Add(param);
                    param = new OleDbParameter("@kassenStandStart", OleDbType.Currency);
                    param.Value = KassenStandStart;
                    oDBCMD.Parameters.Add(param);
                    param = new OleDbParameter("@umsatzBarGeld", OleDbType.Currency);
                    param.Value = UmsatzBarGeld;
                    oDBCMD.Parameters.Add(param);
                    param = new OleDbParameter("@umsatzKarten", OleDbType.Currency);
                    param.Value = UmsatzKarten;
                    oDBCMD.Parameters.Add(param);
                    param = new OleDbParameter("@umsatzAndereBarZahlungsarten", OleDbType.Currency);
                    param.Value = UmsatzAndereBarZahlungsarten;
                    oDBCMD.Parameters.Add(param);
                    param = new OleDbParameter("@summeEinlagen", OleDbType.Currency);
                    param.Value = SummeEinlagen;
                    oDBCMD.Parameters.Add(param);
                    param = new OleDbParameter("@summeEntnahmen", OleDbType.Currency);
                    param.Value = SummeEntnahmen;
                    oDBCMD.Parameters.Add(param);
                    param = new OleDbParameter("@summeBankEntnahmen", OleDbType.Currency);
                    param.Value = SummeBankEntnahmen;
                    oDBCMD.Parameters.Add(param);
                    param = new OleDbParameter("@kassenStandSoll", OleDbType.Currency);
                    param.Value = KassenStandSoll;
                    oDBCMD.Parameters.Add(param);
                    param = new OleDbParameter("@kassenStandIst", OleDbType.Currency);
                    param.Value = KassenStandIst;
                    oDBCMD.Parameters.Add(param);
                    param = new OleDbParameter("@differenzBetrag", OleDbType.Currency);
                    param.Value = DifferenzBetrag;
                    oDBCMD.Parameters.Add(param);
                    param = new OleDbParameter("@zielBestandNaechsterTag", OleDbType.Currency);
                    param.Value = ZielBestandNaechsterTag;
                    oDBCMD.Parameters.Add(param);
                    oDBCMD.Parameters.Add(new OleDbParameter("@notice", Notice));

                    // Reading @@IDENTITY on the same command, connection and transaction returns
                    // the key generated by this insert. The earlier parameters stay attached but
                    // have no placeholder to fill in this query.
                    if (oDBCMD.ExecuteNonQuery() > 0)
                    {
                        oDBCMD.CommandText = "SELECT @@IDENTITY";

                        try
                        {
                            LfdNr = long.Parse(oDBCMD.ExecuteScalar().ToString());
                            IsExisting = true;
                            saved = true;
                        }
                        catch (Exception exp2)
                        {
                            ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::Save(string)::New value of 'lfdNr' could not be read from database!!!",
                                ClsGlobal.COMPONENT_VERLOG_LIB);
                            ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::Save(string):\n" + ClsGlobal.ExpToString(exp2),
                                ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }

                    oDBCMD.Dispose();
                    oDBCMD = null;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::Save()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang " +
                        "zu einem späteren Zeitpunkt!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);

                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
                        "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception exp)
            {
                saved = false;
                MessageBox.Show("CashRegisterDayEndClosing::Save(string)::Error: " + exp.Message, "Verlog", 
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::Save(string):\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_CASH_REGISTER);
            }

            return saved;
        }

        /// <summary>
        /// Inserts one T_CashRegisterDayEndClosingRows record per item under the given closing
        /// number and writes each new identity back into RowNr. It starts as true; once an insert
        /// affects no row, the remaining items are skipped and false is returned. An exception also
        /// returns false. An empty list returns true.
        /// </summary>
        private bool SaveRows(long uniqueNr, List<CashRegisterDayEndClosingRows> rows, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool saved = true;

            try
            {
                string cmd = "INSERT INTO T_CashRegisterDayEndClosingRows (dayEndClosingUniqueNr, taxPercent, salesVolume) " +
                    "VALUES  (@dayEndClosingUniqueNr, @taxPercent, @salesVolume)";

                OleDbCommand oDBCMD;

                foreach (CashRegisterDayEndClosingRows row in rows)
                {
                    oDBCMD = new OleDbCommand(cmd, conn);
                    oDBCMD.Transaction = transaction;

                    // Items after a failed insert are not written, though a command object is
                    // still created for them.
                    if (saved)
                    {
                        oDBCMD.Parameters.Add(new OleDbParameter("@dayEndClosingUniqueNr", uniqueNr));
                        OleDbParameter param = new OleDbParameter("@taxPercent", OleDbType.Single);
                        param.Value = row.TaxPercent;
                        oDBCMD.Parameters.Add(param);
                        param = new OleDbParameter("@salesVolume", OleDbType.Currency);
                        param.Value = row.SalesVolume;
                        oDBCMD.Parameters.Add(param);

                        if (oDBCMD.ExecuteNonQuery() > 0)
                        {
                            oDBCMD.CommandText = "SELECT @@IDENTITY";

                            try
                            {
                                // A failed identity read is only logged; the row counts as saved
                                // and the loop continues.
                                row.RowNr = long.Parse(oDBCMD.ExecuteScalar().ToString());
                                saved = true;
                            }
                            catch (Exception exp2)
                            {
                                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::SaveRows()::New value of 'rowNr' could not be read from database!!!",
                                    ClsGlobal.COMPONENT_VERLOG_LIB);
                                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::SaveRows():\n" + ClsGlobal.ExpToString(exp2),
                                    ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        else
                        {
                            saved = false;
                        }

                        oDBCMD.Dispose();
                        oDBCMD = null;
                    }
                }
            }
            catch (Exception exp)
            {
                saved = false;
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::SaveRows():\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return saved;
        }

        /// <summary>
        /// Updates only the isPrinted flag of the closing with the given lfdNr, over its own
        /// connection, and returns true when a row was changed. The parameter names differ from the
        /// placeholders, but their order matches, which is what positional binding needs. Errors
        /// are logged and, for a missing connection, shown in a message box.
        /// </summary>
        public bool SavePrintingState(long uniqueNr, bool isPrinted, string connectionString)
        {
            bool saved = false;

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                if (conn != null)
                {
                    string cmd = "UPDATE T_CashRegisterDayEndClosing SET isPrinted=@isPrinted WHERE lfdNr = @uniqueNr";

                    OleDbCommand oDBCMD = new OleDbCommand(cmd, conn);
                    oDBCMD.Parameters.Add(new OleDbParameter("@isPrinted", isPrinted));
                    oDBCMD.Parameters.Add(new OleDbParameter("@lfdNr", uniqueNr));

                    if (oDBCMD.ExecuteNonQuery() > 0)
                        saved = true;

                    oDBCMD.Dispose();
                    oDBCMD = null;
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::SavePrintingState()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und " +
                        "wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);

                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
                        "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CashRegisterDayEndClosing::SavePrintingState():\n" + 
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return saved;
        }
    }
}

/*
 * Builds, loads and stores the monthly receipt of one cash register in an OleDb database.
 * CreateIfNotExist makes a new receipt for the previous calendar month. It checks T_Monatsbeleg
 * with Exist and copies counters from GtSpeicherstand. CreateMonthReceipt then sums that month's
 * T_Tagesbeleg rows through GetInfosFromDailyReceipts and AddProduktGruppe, and writes the row and
 * its per-group tax rows with Insert and InsertSteuerSaetze. Loading runs the other way, through
 * the constructors and SetProperties, which also fetch the stored product groups. Overloads taking
 * a connection string open and close their own connection; those taking a connection and
 * transaction leave both to the caller, and errors are logged and turned into false, empty or
 * default results rather than thrown.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Adds the month-specific fields to the receipt data inherited from BelegBase. The aggregation
    /// code adds into the inherited counters rather than assigning them, so any values the instance
    /// already holds end up in the stored totals.
    /// </summary>
    public class Monatsbeleg : BelegBase
    {
        /// <summary>
        /// Row id from T_Monatsbeleg. It is -1 from the parameterless constructor until Insert
        /// reads the new autonumber back. SetProperties only loads product groups when it is above
        /// zero.
        /// </summary>
        private long lfdNr;
        /// <summary>
        /// Month number as loaded or assigned; -1 from the parameterless constructor.
        /// GetInfosFromDailyReceipts builds a DateTime from it, which throws unless it has been set
        /// to 1 through 12 first.
        /// </summary>
        private int monat;
        /// <summary>
        /// Monthly total. It is copied from GtSpeicherstand.MonatsSpeicherstand when a receipt is
        /// created, and forced to zero when the stored column cannot be parsed.
        /// </summary>
        private decimal monatsSumme;
        /// <summary>
        /// Per-product-group sales split by tax rate. AddProduktGruppe fills it while aggregating,
        /// or SetProperties replaces it with the stored groups. InsertSteuerSaetze writes each
        /// entry under the new receipt id.
        /// </summary>
        private List<MonatsBelegProduktGruppe> produktGruppenUmsatzList = new List<MonatsBelegProduktGruppe>();
        /// <summary>
        /// Month-name lookup used by MonatName. The parameterless and reader constructors create it
        /// and call SetMonthNames before it is read.
        /// </summary>
        private ClsUtil util;
        /// <summary>
        /// Each Exist call resets this to false on entry and sets it to true when validation or the
        /// query failed. This lets CreateIfNotExist tell "no row" apart from "could not check".
        /// </summary>
        private bool errorOccured = false;         

        /// <summary>
        /// Prepares an unsaved receipt: id and month at -1, a zero month total and the fixed
        /// monthly receipt label.
        /// </summary>
        public Monatsbeleg()
        {
            this.lfdNr = -1;
            monat = -1;
            Bezeichnung       = "Monatsbeleg";
            monatsSumme = decimal.Zero;
            util = new ClsUtil();
            util.SetMonthNames();
        }

        /// <summary>
        /// Wraps a reader that the caller's Read has already positioned on a T_Monatsbeleg row. The
        /// connection is passed on so the product groups of that row can be fetched. Failures are
        /// logged and leave the fields at their defaults.
        /// </summary>
        public Monatsbeleg(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                util = new ClsUtil();
                util.SetMonthNames();
                SetProperties(sqlReader, conn);
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("Monatsbeleg::Monatsbeleg(OleDbDataReader):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Looks up the receipt for one register, year and month on a connection it opens and
        /// closes itself. Each returned row is copied in by SetProperties, so with several matches
        /// the last row wins; with none the fields keep their defaults.
        /// </summary>
        public Monatsbeleg(int jahr, int month, int kassenIdentNr, string connectionString)
        {
            try
            {
                string query = "SELECT * FROM T_Monatsbeleg WHERE kassenIdentNr=@kassenIdentNr AND jahr = @jahr AND monat=@monat";
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                OleDbCommand cmd = new OleDbCommand(query, conn);
                // OleDb binds parameters by position, so the Add order has to follow the
                // placeholder order in the query: register, then year, then month.
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                cmd.Parameters.Add(new OleDbParameter("@jahr", jahr));
                cmd.Parameters.Add(new OleDbParameter("@monat", month));

                OleDbDataReader sqlReader = cmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    SetProperties(sqlReader, conn);
                }

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("Monatsbeleg::Monatsbeleg(DateTime, int, string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Same lookup as the connection-string constructor, but run inside the caller's
        /// transaction; the connection is left open for the caller.
        /// </summary>
        public Monatsbeleg(int jahr, int month, int kassenIdentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            try
            {
                string query = "SELECT * FROM T_Monatsbeleg WHERE kassenIdentNr=@kassenIdentNr AND jahr = @jahr AND monat=@monat";

                OleDbCommand cmd = new OleDbCommand(query, conn);
                // The command has to be enlisted in the open transaction, because OleDb refuses to
                // execute a command on a connection with a pending local transaction otherwise.
                cmd.Transaction = transaction;
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                cmd.Parameters.Add(new OleDbParameter("@jahr", jahr));
                cmd.Parameters.Add(new OleDbParameter("@monat", month));

                OleDbDataReader sqlReader = cmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    SetProperties(sqlReader, conn, transaction);
                }

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("Monatsbeleg::Monatsbeleg(int, int, int, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }   

        public long LfdNr
        {
            get
            {
                return this.lfdNr;
            }
            set
            {
                this.lfdNr = value;
            }
        }

        public int Monat
        {
            get
            {
                return this.monat;
            }
            set
            {
                this.monat = value;
            }
        }

        /// <summary>
        /// Joins the name ClsUtil returns for Monat with Jahr, separated by a space. It relies on
        /// util having been prepared with SetMonthNames.
        /// </summary>
        public string MonatName
        {
            get
            {
                return util.GetMonthName(Monat) + " " + this.Jahr.ToString();
            }
        }

        public decimal MonatsSumme
        {
            get
            {
                return this.monatsSumme;
            }
            set
            {
                this.monatsSumme = value;
            }
        }

        public List<MonatsBelegProduktGruppe> MonatsProduktGruppenUmsatzList
        {
            get
            {
                return this.produktGruppenUmsatzList;
            }

            set
            {
                this.produktGruppenUmsatzList = value;
            }
        }

        /// <summary>
        /// Deletes every monthly receipt of one register, together with its product-group and
        /// tax-rate rows, inside the caller's transaction. Children go first (tax rates, then
        /// groups, then receipts), so no group or tax row is left referring to a deleted receipt.
        /// Returns true only when all three deletes removed at least one row.
        /// </summary>
        public bool ResetAllMonthReceipts(int cashRegisterUniqueNr, OleDbConnection conn, OleDbTransaction trans)
        {
            bool bRet = false;
            
            try
            {
                if (cashRegisterUniqueNr > 0)
                {
                    string query = "DELETE T_MonatsbelegProduktGruppenSteuerSaetze.* " +
                                    "FROM T_Monatsbeleg, T_MonatsbelegProduktGruppen, T_MonatsbelegProduktGruppenSteuerSaetze " +
                                    "WHERE T_Monatsbeleg.lfdNr = T_MonatsbelegProduktGruppen.monatsBelegUniqueNr " +
                                    "AND T_MonatsbelegProduktGruppen.produktGruppeNr=T_MonatsbelegProduktGruppenSteuerSaetze.monatsProduktGruppeNr " +
                                    "AND T_Monatsbeleg.kassenIdentNr=@kassenIdentNr";
                
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", cashRegisterUniqueNr));
                    // Each later delete runs only if the previous one removed rows. Example: a
                    // register with receipts but no tax-rate rows makes this delete return 0, so
                    // nothing else is deleted and the result stays false.
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        query = "DELETE T_MonatsbelegProduktGruppen.* " +
                                "FROM T_Monatsbeleg, T_MonatsbelegProduktGruppen " +
                                "WHERE T_Monatsbeleg.lfdNr = T_MonatsbelegProduktGruppen.monatsBelegUniqueNr " +
                                "AND T_Monatsbeleg.kassenIdentNr=@kassenIdentNr";

                        // The same command and its single @kassenIdentNr parameter are reused;
                        // only the SQL text changes.
                        cmd.CommandText = query;
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            query = "DELETE T_Monatsbeleg.* " +
                                    "FROM T_Monatsbeleg " +
                                    "WHERE T_Monatsbeleg.kassenIdentNr=@kassenIdentNr";

                            cmd.CommandText = query;
                            if (cmd.ExecuteNonQuery() > 0)
                            {
                                bRet = true;
                            }
                        }
                    }
                    cmd.Dispose();
                }
                else
                {
                    // Zero or negative register numbers are rejected without touching the
                    // database, and false is returned.
                    ClsLog.Instance.LOG_ERR("Monatsbeleg::ResetAllMonthReceipts(int, OleDbConnection, OleDbTransaction):Cash register unique number must be positiv!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("Monatsbeleg::ResetAllMonthReceipts(int, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return bRet;
        }

        /// <summary>
        /// Reports whether a T_Monatsbeleg row exists for the register, year and month, using its
        /// own connection. False on its own is ambiguous, so callers read errorOccured to learn
        /// whether the check actually ran.
        /// </summary>
        public bool Exist(int year, int month, int kassenIdentNr, string connectionString)
        {
            bool bRet = false;
            errorOccured = false;
            try
            {
                // Invalid arguments are thrown here and caught below. They end as a logged error
                // with errorOccured set and false returned.
                if (year <= 0) throw new ArgumentException("Invalid year value", "year");
                if (month <= 0) throw new ArgumentException("Invalid month value", "month");
                if (kassenIdentNr <= 0) throw new ArgumentException("Invalid kassenIdentNr value", "kassenIdentNr");

                if (year > 0 && month > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                    string query = "SELECT * FROM T_Monatsbeleg WHERE kassenIdentNr=@kassenIdentNr AND jahr = @jahr AND monat=@monat";

                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                    cmd.Parameters.Add(new OleDbParameter("@jahr", year));
                    cmd.Parameters.Add(new OleDbParameter("@monat", month));

                    OleDbDataReader sqlReader = cmd.ExecuteReader();

                    // Any row at all makes the result true; the contents of the rows are never
                    // read.
                    while (sqlReader.Read())
                        bRet = true;

                    sqlReader.Close();
                    sqlReader.Dispose();

                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Monatsbeleg::Exist(int, int, int, string): Year, month and kassenIdentNr values must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    errorOccured = true;
                }
            }
            catch (Exception err)
            {
                errorOccured = true;
                ClsLog.Instance.LOG_ERR("Monatsbeleg::Exist(int, int, int, string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return bRet;
        }

        /// <summary>
        /// Same check as the connection-string overload, run inside the caller's transaction
        /// without closing the connection. It resets and sets errorOccured in the same way.
        /// </summary>
        public bool Exist(int year, int month, int kassenIdentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool bRet = false;
            errorOccured = false;
            try
            {
                if (year <= 0) throw new ArgumentException("Invalid year value", "year");
                if (month <= 0) throw new ArgumentException("Invalid month value", "month");
                if (kassenIdentNr <= 0) throw new ArgumentException("Invalid kassenIdentNr value", "kassenIdentNr");

                if (year > 0 && month > 0)
                {
                    string query = "SELECT * FROM T_Monatsbeleg WHERE kassenIdentNr=@kassenIdentNr AND jahr = @jahr AND monat=@monat";

                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Transaction = transaction;
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                    cmd.Parameters.Add(new OleDbParameter("@jahr", year));
                    cmd.Parameters.Add(new OleDbParameter("@monat", month));

                    OleDbDataReader sqlReader = cmd.ExecuteReader();

                    while (sqlReader.Read())
                        bRet = true;

                    sqlReader.Close();
                    sqlReader.Dispose();

                    cmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Monatsbeleg::Exist(int, int, int, string): Year, month and kassenIdentNr values must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    errorOccured = true;
                }
            }
            catch (Exception err)
            {
                errorOccured = true;
                ClsLog.Instance.LOG_ERR("Monatsbeleg::Exist(int, int, int, string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return bRet;
        }

        /// <summary>
        /// Copies the current reader row into the receipt; the caller must already have called
        /// Read, because HasRows only says the result set is non-empty. Required columns are parsed
        /// from their string form, so a null or malformed value throws, skips all later assignments
        /// and is only logged. Fields set before the failing column keep their new values.
        /// </summary>
        private void SetProperties(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                if (sqlReader != null && sqlReader.HasRows)
                {
                    LfdNr                          = long.Parse(sqlReader["lfdNr"].ToString());
                    ErstelltAm                     = DateTime.Parse(sqlReader["erstelltAm"].ToString());
                    // These three columns may be null. A null leaves the corresponding property at
                    // its previous value.
                    if (sqlReader["firmenName"]         != DBNull.Value) FirmenName = sqlReader["firmenName"].ToString();
                    if (sqlReader["kassenIdentNr"]      != DBNull.Value) KassenIdentNr = int.Parse(sqlReader["kassenIdentNr"].ToString());
                    if (sqlReader["barrechnungNr"]      != DBNull.Value) BarRechnungNr = long.Parse(sqlReader["barrechnungNr"].ToString());
                    Monat                          = int.Parse(sqlReader["monat"].ToString());
                    Jahr                           = int.Parse(sqlReader["jahr"].ToString());
                    Menge                          = double.Parse(sqlReader["menge"].ToString());
                    Bezeichnung                    = sqlReader["bezeichnung"].ToString();
                    Betrag                         = decimal.Parse(sqlReader["betrag"].ToString());
                    SummeAlleBarBelege             = decimal.Parse(sqlReader["summeAlleBarBelege"].ToString());

                    // A null monatsSumme becomes an empty string whose parse throws. Catching it
                    // here reads the total as zero instead of aborting the rest of the row.
                    try
                    {
                        monatsSumme = decimal.Parse(sqlReader["monatsSumme"].ToString());
                    }
                    catch(Exception)
                    {
                        monatsSumme = Decimal.Zero;
                    }

                    if (sqlReader["countOfSaledProducts"] != DBNull.Value)
                        CountOfSaledProducts       = int.Parse(sqlReader["countOfSaledProducts"].ToString());

                    if (sqlReader["countOfBarBills"]      != DBNull.Value)
                        CountOfBarBills            = int.Parse(sqlReader["countOfBarBills"].ToString());

                    SumOfTrainingBills             = decimal.Parse(sqlReader["sumOfTrainingBills"].ToString());
                    SumOfCanceledBills             = decimal.Parse(sqlReader["sumOfCanceledBills"].ToString());
                    SumOfRebatte                   = decimal.Parse(sqlReader["sumOfRebatte"].ToString());
                    IsPrinted                      = bool.Parse(sqlReader["isPrinted"].ToString());
                    UmsatzBarGeld                  = decimal.Parse(sqlReader["umsatzBarGeld"].ToString());
                    UmsatzKarten                   = decimal.Parse(sqlReader["umsatzKarten"].ToString());
                    UmsatzAndereBarZahlungsarten   = decimal.Parse(sqlReader["umsatzAndereBarZahlungsarten"].ToString());

                    // Product groups are fetched only for a row with a positive id, and the result
                    // replaces whatever list the instance held.
                    if (this.LfdNr > 0)
                        this.produktGruppenUmsatzList = GetUmsaetzeNachProduktGruppen(LfdNr, conn);
                }
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("Monatsbeleg::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Transaction-aware twin of the method above; it differs only in fetching the product
        /// groups inside the caller's transaction.
        /// </summary>
        private void SetProperties(OleDbDataReader sqlReader, OleDbConnection conn, OleDbTransaction transaction)
        {
            try
            {
                if (sqlReader != null && sqlReader.HasRows)
                {
                    LfdNr                          = long.Parse(sqlReader["lfdNr"].ToString());
                    ErstelltAm                     = DateTime.Parse(sqlReader["erstelltAm"].ToString());
                    if (sqlReader["firmenName"]         != DBNull.Value) FirmenName = sqlReader["firmenName"].ToString();
                    if (sqlReader["kassenIdentNr"]      != DBNull.Value) KassenIdentNr = int.Parse(sqlReader["kassenIdentNr"].ToString());
                    if (sqlReader["barrechnungNr"]      != DBNull.Value) BarRechnungNr = long.Parse(sqlReader["barrechnungNr"].ToString());
                    Monat                          = int.Parse(sqlReader["monat"].ToString());
                    Jahr                           = int.Parse(sqlReader["jahr"].ToString());
                    Menge                          = double.Parse(sqlReader["menge"].ToString());
                    Bezeichnung                    = sqlReader["bezeichnung"].ToString();
                    Betrag                         = decimal.Parse(sqlReader["betrag"].ToString());
                    SummeAlleBarBelege             = decimal.Parse(sqlReader["summeAlleBarBelege"].ToString());

                    try
                    {
                        monatsSumme = decimal.Parse(sqlReader["monatsSumme"].ToString());
                    }
                    catch (Exception)
                    {
                        monatsSumme = Decimal.Zero;
                    }

                    if (sqlReader["countOfSaledProducts"] != DBNull.Value)
                        CountOfSaledProducts       = int.Parse(sqlReader["countOfSaledProducts"].ToString());

                    if (sqlReader["countOfBarBills"]      != DBNull.Value)
                        CountOfBarBills            = int.Parse(sqlReader["countOfBarBills"].ToString());

                    SumOfTrainingBills             = decimal.Parse(sqlReader["sumOfTrainingBills"].ToString());
                    SumOfCanceledBills             = decimal.Parse(sqlReader["sumOfCanceledBills"].ToString());
                    SumOfRebatte                   = decimal.Parse(sqlReader["sumOfRebatte"].ToString());
                    IsPrinted                      = bool.Parse(sqlReader["isPrinted"].ToString());
                    UmsatzBarGeld                  = decimal.Parse(sqlReader["umsatzBarGeld"].ToString());
                    UmsatzKarten                   = decimal.Parse(sqlReader["umsatzKarten"].ToString());
                    UmsatzAndereBarZahlungsarten   = decimal.Parse(sqlReader["umsatzAndereBarZahlungsarten"].ToString());

                    if (this.LfdNr > 0)
                        this.produktGruppenUmsatzList = GetUmsaetzeNachProduktGruppen(LfdNr, conn, transaction);
                }
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("Monatsbeleg::SetProperties(OleDbDataReader, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        
        /// <summary>
        /// Returns a new instance for the given month instead of filling this one. With no matching
        /// row, or on any error, the result is an unsaved receipt from the parameterless
        /// constructor, with LfdNr -1.
        /// </summary>
        public Monatsbeleg GetMonatsBeleg(int monat, int jahr, int kassenIdentNr, string connectionString)
        {
            Monatsbeleg monatsbeleg = new Monatsbeleg();

            try
            {
                string query = "SELECT * FROM T_Monatsbeleg WHERE kassenIdentNr=@kassenIdentNr AND monat=@monat AND jahr=@jahr";
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                // Month and year are typed as Integer explicitly, while the register number's type
                // is inferred from its int value. All three are still added in placeholder order.
                OleDbParameter param = new OleDbParameter("@monat", OleDbType.Integer);
                param.Value = monat;
                cmd.Parameters.Add(param);

                param = new OleDbParameter("@jahr", OleDbType.Integer);
                param.Value = jahr;
                cmd.Parameters.Add(param);

                OleDbDataReader sqlReader = cmd.ExecuteReader();

                // Only the first matching row is used; any further rows are ignored.
                if (sqlReader.Read() && sqlReader.HasRows)
                    monatsbeleg = new Monatsbeleg(sqlReader, conn);
                else
                    monatsbeleg = new Monatsbeleg();


                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("Monatsbeleg::GetMonatsBeleg(int, int, int, string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return monatsbeleg;
        }

        /// <summary>
        /// Creates the receipt for the calendar month before today if T_Monatsbeleg has none for
        /// this register yet. It uses the register number, company name and connection string from
        /// ClsGlobal.cConfig, and does nothing when the receipt already exists.
        /// </summary>
        public void CreateIfNotExist()
        {
            int month = -1, year = -1;

            // AddMonths(-1) gives the previous month, and the year drops by one only in January.
            // Example: in January, month becomes 12 with last year; on any day in March, month
            // becomes 2 with the current year.
            month = DateTime.Today.AddMonths(-1).Month;
            if (DateTime.Today.Month == 1)
                year = DateTime.Today.AddYears(-1).Year;
            else
                year = DateTime.Today.Year;

            if (!Exist(year, month, ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.ConnectionString))
            {       
                // Nothing is created when Exist could not run, because its false then does not
                // mean the receipt is missing.
                if(!errorOccured)
                { 
                    GtSpeicherstand gtSpeicherstand = new GtSpeicherstand();
                    gtSpeicherstand.Load(ClsGlobal.cConfig.ConnectionString);
                    // The next cash bill number, the running month total and the overall total are
                    // taken from GtSpeicherstand and copied onto the receipt before it is built.
                    BarRechnungNr = gtSpeicherstand.NextCashBillNr;

                    DateTime chosenDay = new DateTime(year, month, DateTime.DaysInMonth(year, month), 23, 59, 59);
                
                    FirmenName = ClsGlobal.cConfig.CompanyName;
                    Jahr = year;
                    Monat = month;
                    KassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                    MonatsSumme = gtSpeicherstand.MonatsSpeicherstand;
                    SummeAlleBarBelege = gtSpeicherstand.Speicherstand;
                
                    // The month counter is reset and the bill number saved only after the receipt
                    // has been committed. A failed insert therefore leaves GtSpeicherstand
                    // untouched, and a later call finds no row and tries again.
                    if(CreateMonthReceipt(ClsGlobal.cConfig.ConnectionString))
                    {
                        if (false == gtSpeicherstand.ResetMonatsSpeicherStand(ClsGlobal.cConfig.ConnectionString))
                            ClsLog.Instance.LOG_1("Monatsbeleg::CreateIfNotExist()::Monthly sales amount could not be reseted!", ClsGlobal.COMPONENT_CASH_REGISTER);

                        if (false == gtSpeicherstand.SaveCashBillNr(BarRechnungNr, ClsGlobal.cConfig.ConnectionString))
                            ClsLog.Instance.LOG_1("Monatsbeleg::CreateIfNotExist()::New cash bill number could not be saved!", ClsGlobal.COMPONENT_CASH_REGISTER);

                        ClsLog.Instance.LOG_1("Monatsbeleg::CreateIfNotExist()::Monthly receipt successfully saved.", ClsGlobal.COMPONENT_CASH_REGISTER);

                        // The DEP entry follows only a successful insert. If writing it fails, the
                        // receipt stays in the database and the user sees a translated warning
                        // with the error text.
                        WriteDep wDep = new WriteDep();
                        if (!wDep.NewMonthlyReceiptToDep(this))
                        {
                            ClsLog.Instance.LOG_ERR("Monatsbeleg::CreateIfNotExist()::Save monthly receipt to DEP is failed! Error message: " + wDep.ErrorMessage, ClsGlobal.COMPONENT_CASH_REGISTER);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgSaveDepEntryFailed") + "\n" + wDep.ErrorMessage, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("Monatsbeleg::CreateIfNotExist()::Monthly receipt could not be saved into database.", ClsGlobal.COMPONENT_CASH_REGISTER);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Monatsbeleg::CreateIfNotExist()::Method Exist(...) failed! Monthly receipt could not be saved into database.", ClsGlobal.COMPONENT_CASH_REGISTER);
                }
            }
        }

        /// <summary>
        /// Variant for callers that already hold a connection and transaction: Exist, loading
        /// GtSpeicherstand, the counter reset, the bill number save and the DEP entry all use them.
        /// It does not consult errorOccured, and the receipt itself is stored through
        /// CreateMonthReceipt with the configured connection string.
        /// </summary>
        public void CreateIfNotExist(OleDbConnection conn, OleDbTransaction transaction)
        {
            int month = -1, year = -1;

            month = DateTime.Today.AddMonths(-1).Month;
            if (DateTime.Today.Month == 1)
                year = DateTime.Today.AddYears(-1).Year;
            else
                year = DateTime.Today.Year;

            if (!Exist(year, month, ClsGlobal.cConfig.CashRegisterUniqueNr, conn, transaction))
            {
                GtSpeicherstand gtSpeicherstand = new GtSpeicherstand();
                gtSpeicherstand.Load(ClsGlobal.cConfig.CashRegisterUniqueNr, conn, transaction);
                BarRechnungNr = gtSpeicherstand.NextCashBillNr;

                DateTime chosenDay = new DateTime(year, month, DateTime.DaysInMonth(year, month), 23, 59, 59);
                
                FirmenName = ClsGlobal.cConfig.CompanyName;
                Jahr = year;
                Monat = month;
                KassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                MonatsSumme = gtSpeicherstand.MonatsSpeicherstand;
                SummeAlleBarBelege = gtSpeicherstand.Speicherstand;

                if (CreateMonthReceipt(ClsGlobal.cConfig.ConnectionString))
                {
                    if(false == gtSpeicherstand.ResetMonatsSpeicherStand(conn, transaction))
                        ClsLog.Instance.LOG_1("Monatsbeleg::CreateIfNotExist()::Monthly sales amount could not be reseted!", ClsGlobal.COMPONENT_CASH_REGISTER);

                    if(false == gtSpeicherstand.SaveCashBillNr(BarRechnungNr, conn, transaction))
                        ClsLog.Instance.LOG_1("Monatsbeleg::CreateIfNotExist()::New cash bill number could not be saved!", ClsGlobal.COMPONENT_CASH_REGISTER);

                    ClsLog.Instance.LOG_1("Monatsbeleg::CreateIfNotExist()::Monthly receipt successfully saved.", ClsGlobal.COMPONENT_CASH_REGISTER);
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Monatsbeleg::CreateIfNotExist()::Monthly receipt could not be saved into database.", ClsGlobal.COMPONENT_CASH_REGISTER);
                }

                // In this overload the DEP entry is written after either branch, whether or not
                // the receipt was stored.
                WriteDep wDep = new WriteDep();
                if (!wDep.NewMonthlyReceiptToDep(this, conn, transaction))
                {
                    ClsLog.Instance.LOG_ERR("Monatsbeleg::CreateIfNotExist()::Save monthly receipt to DEP is failed! Error message: " + wDep.ErrorMessage, ClsGlobal.COMPONENT_CASH_REGISTER);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgSaveDepEntryFailed") + "\n" + wDep.ErrorMessage, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Loads all receipts of one register for a year, ordered by month, on its own connection.
        /// Each receipt's MonatsSumme is added to this instance's SumPeriode, which is not cleared
        /// first, so repeated calls keep adding to it.
        /// </summary>
        public List<Monatsbeleg> GetAllMonthReceipts(int year, int kassenIdentNr, string connectionString)
        {
            List<Monatsbeleg> monthlyReceipts = new List<Monatsbeleg>(); 

            try
            {
                string query = "SELECT * FROM T_Monatsbeleg WHERE kassenIdentNr=@kassenIdentNr AND jahr=@year ORDER BY monat";
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                OleDbParameter param = new OleDbParameter("@year", OleDbType.Integer);
                param.Value = year;
                cmd.Parameters.Add(param);

                OleDbDataReader sqlReader = cmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    Monatsbeleg tmpBeleg = new Monatsbeleg(sqlReader, conn);
                    this.SumPeriode += tmpBeleg.MonatsSumme;
                    monthlyReceipts.Add(tmpBeleg);
                }

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("Monatsbeleg::GetAllMonthReceipts(int, OleDbConnection):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return monthlyReceipts;
        }

        /// <summary>
        /// Same query without ORDER BY, on the caller's connection, which stays open. Row order is
        /// left to the database, and SumPeriode is not touched.
        /// </summary>
        public List<Monatsbeleg> GetAllMonthReceipts(int year, int kassenIdentNr, OleDbConnection conn)
        {
            List<Monatsbeleg> monthlyReceipts = new List<Monatsbeleg>();
            try
            {

                string query = "SELECT * FROM T_Monatsbeleg WHERE kassenIdentNr=@kassenIdentNr AND jahr=@year";

                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                OleDbParameter param = new OleDbParameter("@year", OleDbType.Integer);
                param.Value = year;
                cmd.Parameters.Add(param);
                
                OleDbDataReader sqlReader = cmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    Monatsbeleg tagesbeleg = new Monatsbeleg(sqlReader, conn);
                    monthlyReceipts.Add(tagesbeleg);
                }

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("Monatsbeleg::GetAllMonthReceipts(int, OleDbConnection):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return monthlyReceipts;
        }

        /// <summary>
        /// Aggregates the month's daily receipts into this instance and stores it within one
        /// transaction on a new connection. Jahr, Monat and KassenIdentNr must be set beforehand.
        /// The transaction commits only when Insert, including its product-group rows, succeeds;
        /// otherwise it rolls back so no half-written receipt is kept.
        /// </summary>
        public bool CreateMonthReceipt(string connectionString)
        {
            bool bRet = false;

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                if (conn != null)
                {
                    OleDbTransaction transaction = conn.BeginTransaction();

                    if (GetInfosFromDailyReceipts(conn, transaction))
                    {
                        // Fixed values for a monthly receipt: no amount, zero quantity, the
                        // standard label and not printed.
                        this.Betrag = decimal.Zero;
                        this.Bezeichnung = "Monatsbeleg";
                        this.IsPrinted = false;
                        this.Menge = 0.0f;
                        bRet = Insert(conn, transaction);
                    }
                    if (bRet == true)
                        transaction.Commit();
                    else
                        transaction.Rollback();

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Monatsbeleg::CreateMonthReceipt()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("Monatsbeleg::CreateMonthReceipt(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("Monatsbeleg::CreateMonthReceipt(string):\n" + ClsGlobal.ExpToString(err));
            }

            return bRet;
        }

        /// <summary>
        /// Same work as the overload above, inside the caller's transaction. It neither commits nor
        /// rolls back, so the caller decides from the returned flag.
        /// </summary>
        public bool CreateMonthReceipt(OleDbConnection conn, OleDbTransaction transaction)
        {
            bool bRet = false;

            try
            {
                if (conn != null)
                {
                    if (GetInfosFromDailyReceipts(conn, transaction))
                    {
                        this.Betrag = decimal.Zero;
                        this.Bezeichnung = "Monatsbeleg";
                        this.IsPrinted = false;
                        this.Menge = 0.0f;
                        bRet = Insert(conn, transaction);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Monatsbeleg::CreateMonthReceipt()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("Monatsbeleg::CreateMonthReceipt(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("Monatsbeleg::CreateMonthReceipt(string):\n" + ClsGlobal.ExpToString(err));
            }

            return bRet;
        }

        /// <summary>
        /// Sums this register's T_Tagesbeleg rows for Jahr and Monat into the counters and turnover
        /// fields, and merges their product-group tax lines through AddProduktGruppe. Values are
        /// added to what the instance already holds. A month with no daily receipts still counts as
        /// success with nothing added; only an exception returns false.
        /// </summary>
        private bool GetInfosFromDailyReceipts(OleDbConnection conn, OleDbTransaction transaction)
        {
            bool retVal = false;
            try
            {
                // The range spans the whole month up to its last second, and BETWEEN includes both
                // ends. Example: for a February in a leap year DaysInMonth gives 29, so rows from
                // the 1st at 00:00:00 through the 29th at 23:59:59 match.
                DateTime startDate = new DateTime(this.Jahr, this.Monat, 1, 0, 0, 0);
                int days = DateTime.DaysInMonth(this.Jahr, this.Monat);
                DateTime endDate = new DateTime(this.Jahr, this.Monat, days, 23, 59, 59);

                string query = "SELECT * FROM T_Tagesbeleg WHERE kassenIdentNr=@kassenIdentNr AND receiptDate BETWEEN @startDate AND @endDate";
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Transaction = transaction;

                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", this.KassenIdentNr));

                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                param.Value = startDate;
                cmd.Parameters.Add(param);

                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = endDate;
                cmd.Parameters.Add(param);

                OleDbDataReader sqlReader = cmd.ExecuteReader();

                Tagesbeleg tmpBeleg = null;
                if (sqlReader != null && sqlReader.HasRows)
                {
                    while (sqlReader.Read())
                    {
                        // Each daily receipt is loaded with its own product groups inside the same
                        // transaction before its values are added.
                        tmpBeleg = new Tagesbeleg(sqlReader, conn, transaction);

                        CountOfSaledProducts += tmpBeleg.CountOfSaledProducts;
                        CountOfBarBills += tmpBeleg.CountOfBarBills;
                        SumOfCreditNotes += tmpBeleg.SumOfCreditNotes;
                        SumOfNullSales += tmpBeleg.SumOfNullSales;
                        SumOfTrainingBills += tmpBeleg.SumOfTrainingBills;
                        SumOfCanceledBills += tmpBeleg.SumOfCanceledBills;
                        SumOfRebatte += tmpBeleg.SumOfRebatte;
                        UmsatzBarGeld += tmpBeleg.UmsatzBarGeld;
                        UmsatzKarten += tmpBeleg.UmsatzKarten;
                        UmsatzAndereBarZahlungsarten += tmpBeleg.UmsatzAndereBarZahlungsarten;

                        // Flattens every daily group into one call per tax rate, so matching group
                        // and rate pairs from different days add up to a single line.
                        foreach (BelegProduktGruppe tmpProduktGruppe in tmpBeleg.ProduktGruppenUmsatzList)
                        {
                            foreach (ProduktGruppenSteuerSatz tmpProductGroupSteuerSatz in tmpProduktGruppe.ProduktGruppenSteuerSatzList)
                            {
                                AddProduktGruppe(tmpProduktGruppe.ProduktGruppe, tmpProductGroupSteuerSatz.TaxPercent, tmpProductGroupSteuerSatz.SalesVolume);
                            }
                        }
                    }

                    retVal = true;
                }
                else
                {
                    retVal = true;
                }

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception err)
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("Monatsbeleg::GetInfosFromDailyReceipts(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("Monatsbeleg::GetInfosFromDailyReceipts(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err));
            }

            return retVal;
        }

        /// <summary>
        /// Adds a sales amount to the group and tax rate it belongs to, creating either when
        /// missing. Groups match case-insensitively under the invariant culture; rates match by
        /// exact double equality. Example: 5.00 for Food at 10 and then 3.00 for FOOD at 10 give
        /// one Food group with a single 10 percent line of 8.00, and a later 2.00 for Food at 20
        /// adds a second line.
        /// </summary>
        private void AddProduktGruppe(String produktGruppenName, double steuerSatzPercent, decimal salesVolume)
        {
            bool bGroupExist = false;
            foreach(MonatsBelegProduktGruppe tmpMPG in this.MonatsProduktGruppenUmsatzList)
            {
                if(tmpMPG.ProduktGruppe.Equals(produktGruppenName ,StringComparison.InvariantCultureIgnoreCase))
                {
                    bGroupExist = true;
                    break;
                }
            }

            // The new group is appended with no tax lines, so the second pass below always finds a
            // group to add the amount to.
            if (!bGroupExist)
            {
                MonatsBelegProduktGruppe tmpMbpg = new MonatsBelegProduktGruppe();
                tmpMbpg.ProduktGruppe = produktGruppenName;
                this.MonatsProduktGruppenUmsatzList.Add(tmpMbpg);
            } 

            bool bTaxPercentExist = false;
            foreach(MonatsBelegProduktGruppe tmpMPG in this.MonatsProduktGruppenUmsatzList)
            {
                if(tmpMPG.ProduktGruppe.Equals(produktGruppenName, StringComparison.InvariantCultureIgnoreCase))
                {
                    foreach(MonatsProduktGruppenSteuerSatz tmpMPGSS in tmpMPG.MonatsProduktGruppenSteuerSatzList)
                    {
                        if(tmpMPGSS.TaxPercent == steuerSatzPercent)
                        {
                            tmpMPGSS.SalesVolume += salesVolume;
                            bTaxPercentExist = true;
                            break;
                        }
                    }

                    // No line exists yet for this rate, so one is started with this amount and the
                    // loop stops, since the matching group has been handled.
                    if(!bTaxPercentExist)
                    {
                        MonatsProduktGruppenSteuerSatz tmpMonatsPGSS = new MonatsProduktGruppenSteuerSatz();
                        tmpMonatsPGSS.SalesVolume = salesVolume;
                        tmpMonatsPGSS.TaxPercent = steuerSatzPercent;
                        tmpMPG.MonatsProduktGruppenSteuerSatzList.Add(tmpMonatsPGSS);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the stored groups of a receipt id through a throwaway MonatsBelegProduktGruppe. On
        /// error the empty list created above is returned instead.
        /// </summary>
        public List<MonatsBelegProduktGruppe> GetUmsaetzeNachProduktGruppen(long monatsBelegUniqueNr, OleDbConnection conn)
        {
            List<MonatsBelegProduktGruppe> produktGruppenListe = new List<MonatsBelegProduktGruppe>();
            try
            { 
                MonatsBelegProduktGruppe tmpMPG = new MonatsBelegProduktGruppe();
                produktGruppenListe = tmpMPG.GetAllMonatsProduktGruppen(monatsBelegUniqueNr, conn);
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("Monatsbeleg::GetUmsaetzeNachProduktGruppen(long, OleDbConnection):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return produktGruppenListe;
        }

        /// <summary>
        /// Same as the overload above, with the read running inside the caller's transaction.
        /// </summary>
        public List<MonatsBelegProduktGruppe> GetUmsaetzeNachProduktGruppen(long monatsBelegUniqueNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            List<MonatsBelegProduktGruppe> produktGruppenListe = new List<MonatsBelegProduktGruppe>();

            try
            {   
                MonatsBelegProduktGruppe tmpMPG = new MonatsBelegProduktGruppe();
                produktGruppenListe = tmpMPG.GetAllMonatsProduktGruppen(monatsBelegUniqueNr, conn, transaction);
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("Monatsbeleg::GetUmsaetzeNachProduktGruppen(long, OleDbConnection, oleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return produktGruppenListe;
        }

        /// <summary>
        /// Case-insensitive check for a group name in the current list. Unlike AddProduktGruppe it
        /// compares under the current culture, which can give a different answer for
        /// culture-specific letters.
        /// </summary>
        private bool ExistProductGroup(String productGroup)
        {
            bool bRet = false;

            foreach(MonatsBelegProduktGruppe tmpProdGroup in this.MonatsProduktGruppenUmsatzList)
            {
                if(tmpProdGroup.ProduktGruppe.Equals(productGroup, StringComparison.CurrentCultureIgnoreCase))
                {
                    bRet = true;
                    break;
                }
            }

            return bRet;
        }

        /// <summary>
        /// Writes this receipt as a new T_Monatsbeleg row, reads its autonumber back into LfdNr and
        /// then stores the product-group rows under that id. It returns true only when the row was
        /// inserted and every group insert succeeded; the caller's transaction decides whether
        /// anything is kept.
        /// </summary>
        public bool Insert(OleDbConnection conn, OleDbTransaction transaction)
        {
            bool retVal = false;
            try
            {
                string query = "INSERT INTO T_Monatsbeleg(" +
                                              "erstelltAm, " +
                                              "firmenName, " +
                                              "barrechnungNr, " +
                                              "monat, " +
                                              "jahr, " +
                                              "kassenIdentNr, " +
                                              "countOfSaledProducts, " +
                                              "countOfBarBills, " +
                                              "sumOfTrainingBills, " +
                                              "sumOfCanceledBills, " +
                                              "sumOfRebatte, " +
                                              "summeAlleBarBelege, " +
                                              "monatsSumme, " +
                                              "isPrinted, " +
                                              "umsatzBarGeld, " +
                                              "umsatzKarten, " +
                                              "umsatzAndereBarZahlungsarten, " +
                                              "menge, " +
                                              "bezeichnung, " +
                                              "betrag)" +
                                              " VALUES(" +
                                              "@erstelltAm, " +
                                              "@firmenName, " +
                                              "@barrechnungNr, " +
                                              "@monat, " +
                                              "@jahr, " +
                                              "@kassenIdentNr, " +
                                              "@countOfSaledProducts, " +
                                              "@countOfBarBills, " +
                                              "@sumOfTrainingBills, " +
                                              "@sumOfCanceledBills, " +
                                              "@sumOfRebatte, " +
                                              "@summeAlleBarBelege, " +
                                              "@monatsSumme, " +
                                              "@isPrinted, " +
                                              "@umsatzBarGeld, " +
                                              "@umsatzKarten, " +
                                              "@umsatzAndereBarZahlungsarten, " +
                                              "@menge, " +
                                              "@bezeichnung, " +
                                              "@betrag)";

                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Transaction = transaction;
                OleDbParameter param = new OleDbParameter();

                // Parameters are added in exactly the column order of the INSERT, because OleDb
                // binds them by position rather than by name. Adding or moving a column means
                // moving its parameter to match.
                param = new OleDbParameter("@erstelltAm", OleDbType.Date);
                param.Value = ErstelltAm;
                cmd.Parameters.Add(param);

                cmd.Parameters.Add(new OleDbParameter("@firmenName", FirmenName));
                cmd.Parameters.Add(new OleDbParameter("@barrechnungNr", BarRechnungNr));
                cmd.Parameters.Add(new OleDbParameter("@monat", Monat));
                cmd.Parameters.Add(new OleDbParameter("@jahr", Jahr));
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", KassenIdentNr));
                cmd.Parameters.Add(new OleDbParameter("@countOfSaledProducts", CountOfSaledProducts));
                cmd.Parameters.Add(new OleDbParameter("@countOfBarBills", CountOfBarBills));

                // Amounts are typed as Currency explicitly here rather than left to inference from
                // the decimal value.
                param = new OleDbParameter("@sumOfTrainingBills", OleDbType.Currency);
                param.Value = SumOfTrainingBills;
                cmd.Parameters.Add(param);

                param = new OleDbParameter("@sumOfCanceledBills", OleDbType.Currency);
                param.Value = SumOfCanceledBills;
                cmd.Parameters.Add(param);

                param = new OleDbParameter("@sumOfRebatte", OleDbType.Currency);
                param.Value = SumOfRebatte;
                cmd.Parameters.Add(param);

                param = new OleDbParameter("@summeAlleBarBelege", OleDbType.Currency);
                param.Value = SummeAlleBarBelege;
                cmd.Parameters.Add(param);

                param = new OleDbParameter("@monatsSumme", OleDbType.Currency);
                param.Value = MonatsSumme;
                cmd.Parameters.Add(param);

                // isPrinted is always stored as false here, independent of the IsPrinted property.
                cmd.Parameters.Add(new OleDbParameter("@isPrinted", false));


                param = new OleDbParameter("@umsatzBarGeld", OleDbType.Currency);
                param.Value = UmsatzBarGeld;
                cmd.Parameters.Add(param);

                param = new OleDbParameter("@umsatzKarten", OleDbType.Currency);
                param.Value = UmsatzKarten;
                cmd.Parameters.Add(param);

                param = new OleDbParameter("@umsatzAndereBarZahlungsarten", OleDbType.Currency);
                param.Value = UmsatzAndereBarZahlungsarten;
                cmd.Parameters.Add(param);

                param = new OleDbParameter("@menge", OleDbType.Double);
                param.Value = Menge;
                cmd.Parameters.Add(param);


                cmd.Parameters.Add(new OleDbParameter("@bezeichnung", Bezeichnung));

                param = new OleDbParameter("@betrag", OleDbType.Currency);
                param.Value = Betrag;
                cmd.Parameters.Add(param);


                if (cmd.ExecuteNonQuery() > 0)
                {
                    // Reusing the same command keeps the query on the connection that did the
                    // insert. This matters because @@IDENTITY reports the last autonumber
                    // generated on that connection.
                    cmd.CommandText = "SELECT @@IDENTITY";
                    try
                    {
                        // If reading the id or inserting the groups throws, retVal stays false, so
                        // CreateMonthReceipt(string) rolls the transaction back.
                        LfdNr = long.Parse(cmd.ExecuteScalar().ToString());
                        if (InsertSteuerSaetze(LfdNr, conn, transaction))
                            retVal = true;
                        else
                            retVal = false;
                    }
                    catch (Exception err)
                    {
                        ClsLog.Instance.LOG_ERR("Monatsbeleg::Insert(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Monatsbeleg::Insert(OleDbConnection, OleDbTransaction):Error\n" + err.Message);
                    }
                }
                cmd.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("Monatsbeleg::Insert():\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// Stamps each group with the new receipt id and inserts it, carrying on after a failure so
        /// every group is tried. It returns false if any insert failed, and true for an empty list.
        /// </summary>
        private bool InsertSteuerSaetze(long monatsBelegNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool bError = false;

            foreach(MonatsBelegProduktGruppe monatsProduktGruppe in this.MonatsProduktGruppenUmsatzList)
            {
                monatsProduktGruppe.BelegUniqueNr = monatsBelegNr;
                if(!monatsProduktGruppe.Insert(monatsProduktGruppe.BelegUniqueNr, conn, transaction))
                {
                    bError = true;
                }   
            }

            if (bError)
                return false;
            else
                return true;
        }
    }
}

/*
 * Reads, checks, deletes and inserts the yearly receipt rows of a cash register in table
 * T_Jahresbeleg through OleDb, and can create last year's receipt on demand. Exist, Save and
 * CreateIfNotExist each come in two forms: one opens and closes its own connection from a
 * connection string, the other works on the caller's open connection and transaction and leaves
 * both open. CreateIfNotExist chains the pieces. It asks Exist whether last year's row is stored,
 * fills this instance from the GtSpeicherstand counters, inserts it with Save, then resets the
 * yearly counter, stores the cash bill number and writes a DEP record. The errorOccured field
 * carries state from Exist to CreateIfNotExist so a failed query can be told apart from a missing
 * row. Most methods catch and log exceptions and return false or a default object instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// A yearly receipt built on BelegBase: adds a running number, a yearly total and the list of
    /// month receipts that belong to the year.
    /// </summary>
    public class Jahresbeleg : BelegBase
    {
        #region Constructor

        /// <summary>
        /// Builds an unsaved receipt: lfdNr -1 marks that no database row stands behind it, the
        /// total starts at zero and the month list is empty rather than null.
        /// </summary>
        public Jahresbeleg()
        {
            lfdNr = -1;
            jahresSumme = 0;
            Bezeichnung = "Jahresbeleg";
            monthReceipts = new List<Monatsbeleg>();
        }
        /// <summary>
        /// Builds a receipt from the row the reader currently points at, so the caller must have
        /// called Read() first; reading errors are logged and leave a partly filled object.
        /// </summary>
        public Jahresbeleg(OleDbDataReader sqlReader)
        {
            try
            {
                SetProperties(sqlReader);
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("Jahresbeleg::Jahresbeleg(OleDbDataReader):\n" + ClsGlobal.ExpToString(exc),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #endregion

        #region Getter/Setter

        /// <summary>
        /// Running number of the database row, or -1 while the receipt is unsaved or the stored
        /// value could not be parsed.
        /// </summary>
        public long LfdNr
        {
            get
            {
                return lfdNr;
            }
            set
            {
                lfdNr = value;
            }
        }
        public decimal JahresSumme
        {
            get
            {
                return jahresSumme;
            }
            set
            {
                jahresSumme = value;
            }
        }
        public List<Monatsbeleg> MonthReceipts
        {
            get
            {
                return monthReceipts;
            }
            set
            {
                monthReceipts = value;
            }
        }

        #endregion

        #region private/public member

        /// <summary>
        /// Deletes every yearly receipt of one register inside the caller's transaction; the
        /// connection and transaction stay open and belong to the caller. Returns true only when at
        /// least one row was deleted, so a register with no rows yields false just as an error or a
        /// non-positive number does.
        /// </summary>
        public bool ResetAllYearlyReceipts(int cashRegisterUniqueNr, OleDbConnection conn
            , OleDbTransaction trans)
        {
            bool returnValue = false;
            try
            {
                if (cashRegisterUniqueNr > 0)
                {
                    string sqlQuery = @"DELETE FROM T_Jahresbeleg WHERE kassenIdentNr=@kassenIdentNr";

                    // The command must carry the transaction, because ADO.NET rejects commands on
                    // a connection with a pending local transaction unless they are enlisted in
                    // it.
                    OleDbCommand cmd = new OleDbCommand(sqlQuery, conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", cashRegisterUniqueNr));
                    if (cmd.ExecuteNonQuery() > 0)
                        returnValue = true;
                    cmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Jahresbeleg::ResetAllYearlyReceipts(int, OleDbConnection, OleDbTransaction):" +
                        "Cash register unique number must be positiv!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch(Exception exc)
            {
                ClsLog.Instance.LOG_ERR("Jahresbeleg::ResetAllYearlyReceipts(int, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exc),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue;
        }
        /// <summary>
        /// Reports whether a row for the given year and register exists, using its own connection.
        /// A false result is ambiguous on its own: errorOccured is cleared first and set to true on
        /// bad input or any exception, so callers read it after the call to tell "no row" from
        /// "query failed".
        /// </summary>
        public bool Exist(int year, int kassenIdentNr, string connectionString)
        {
            bool returnValue = false;
            errorOccured = false;
            try
            {
                // Non-positive arguments are thrown here and end up in the catch below, which sets
                // errorOccured and logs them; the check in the following if therefore always
                // passes when reached.
                if (year <= 0)
                    throw new ArgumentException("Invalid year value", "year");
                if (kassenIdentNr <= 0)
                    throw new ArgumentException("Invalid kassenIdentNr value", "kassenIdentNr");

                if (year > 0 && kassenIdentNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                    string sqlClause = @"SELECT * FROM T_Jahresbeleg WHERE kassenIdentNr = @kassenIdentNr AND jahr = @jahr";

                    OleDbCommand cmd = new OleDbCommand(sqlClause, conn);
                    // OleDb matches parameters by position, not by name, so they are added in the
                    // order @kassenIdentNr, @jahr in which they appear in the WHERE clause.
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                    cmd.Parameters.Add(new OleDbParameter("@jahr", year));

                    OleDbDataReader reader = cmd.ExecuteReader();
                    // Any returned row sets the result to true; the rows themselves are not read,
                    // and duplicates for the same year still give true.
                    while (reader.Read())
                        returnValue = true;

                    reader.Close();
                    reader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    errorOccured = true;
                    ClsLog.Instance.LOG_ERR("Jahresbeleg::Exist(int, int, string): Year and kassenIdentNr values must be positive!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch(Exception exc)
            {
                errorOccured = true;
                ClsLog.Instance.LOG_ERR("Jahresbeleg::Exist(int, int, string):\n" + ClsGlobal.ExpToString(exc),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue;
        }
        /// <summary>
        /// Same check as the overload above, run on the caller's connection and inside its
        /// transaction, so a row inserted earlier in the same uncommitted transaction is also
        /// found; the connection is not closed here.
        /// </summary>
        public bool Exist(int year, int kassenIdentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool returnValue = false;
            errorOccured = false;
            try
            {
                if (year <= 0)
                    throw new ArgumentException("Invalid year value", "year");
                if (kassenIdentNr <= 0)
                    throw new ArgumentException("Invalid kassenIdentNr value", "kassenIdentNr");

                if (year > 0 && kassenIdentNr > 0)
                {
                    string sqlClause = "SELECT * FROM T_Jahresbeleg WHERE kassenIdentNr = @kassenIdentNr AND jahr = @jahr";

                    OleDbCommand cmd = new OleDbCommand(sqlClause, conn);
                    cmd.Transaction = transaction;
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                    cmd.Parameters.Add(new OleDbParameter("@jahr", year));

                    OleDbDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                        returnValue = true;

                    reader.Close();
                    reader.Dispose();
                    cmd.Dispose();
                }
                else
                {
                    errorOccured = true;
                    ClsLog.Instance.LOG_ERR("Jahresbeleg::Exist(int, int, string): Year and kassenIdentNr values must be positive!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exc)
            {
                errorOccured = true;
                ClsLog.Instance.LOG_ERR("Jahresbeleg::Exist(int, int, string):\n" + ClsGlobal.ExpToString(exc),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue;
        }
        /// <summary>
        /// Copies one reader row into this object. Defaults are set first, so a null reader, an
        /// empty result or a parse failure partway through leaves every field either at its default
        /// or at the value read before the failure.
        /// </summary>
        private void SetProperties(OleDbDataReader sqlReader)
        {
            try
            {
                lfdNr = -1;
                ErstelltAm = DateTime.Now;
                FirmenName = "";
                BarRechnungNr = -1;
                Jahr = -1;
                Menge = 1;
                Bezeichnung = "Jahresbeleg";
                SummeAlleBarBelege = decimal.Zero;
                monthReceipts = new List<Monatsbeleg>();

                // HasRows only says the result set is non-empty; the reader must already be on a
                // row, otherwise the column access throws and the outer catch logs it.
                if (sqlReader != null)
                {
                    if (sqlReader.HasRows)
                    {
                        // lfdNr gets its own try so an unparsable value becomes -1 and the rest of
                        // the row is still read.
                        try
                        {
                            LfdNr = long.Parse(sqlReader["lfdNr"].ToString());
                        }
                        catch (Exception)
                        {
                            LfdNr = -1;
                        }
                        ErstelltAm = DateTime.Parse(sqlReader["erstelltAm"].ToString());
                        // Only these three columns are tested for DBNull. A DBNull in erstelltAm,
                        // jahr, menge, bezeichnung, betrag or summeAlleBarBelege makes the parse
                        // throw, and the remaining fields keep their defaults.
                        if (sqlReader["firmenName"] != DBNull.Value)
                            FirmenName = sqlReader["firmenName"].ToString();
                        if (sqlReader["kassenIdentNr"] != DBNull.Value)
                            KassenIdentNr = int.Parse(sqlReader["kassenIdentNr"].ToString());
                        if (sqlReader["barrechnungNr"] != DBNull.Value)
                            BarRechnungNr = Int64.Parse(sqlReader["barrechnungNr"].ToString());
                        Jahr = int.Parse(sqlReader["jahr"].ToString());
                        Menge = double.Parse(sqlReader["menge"].ToString());
                        Bezeichnung = sqlReader["bezeichnung"].ToString();
                        Betrag = decimal.Parse(sqlReader["betrag"].ToString());
                        SummeAlleBarBelege = decimal.Parse(sqlReader["summeAlleBarBelege"].ToString());
                        // jahresSumme is parsed separately so that a missing or unreadable yearly
                        // total falls back to zero instead of aborting the whole row.
                        try
                        {
                            JahresSumme = decimal.Parse(sqlReader["jahresSumme"].ToString());
                        }
                        catch (Exception)
                        {
                            JahresSumme = decimal.Zero;
                        }
                    }
                }
            }
            catch(Exception exc)
            {
                ClsLog.Instance.LOG_ERR("Jahresbeleg::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(exc),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// Loads the receipt for one year and register over a fresh connection. Returns a new
        /// default Jahresbeleg (lfdNr -1, Jahr from the base default) when no row matches or an
        /// exception occurs, so callers never get null.
        /// </summary>
        public Jahresbeleg GetJahresBeleg(int jahr, int kassenIdentNr, string connectionString)
        {
            Jahresbeleg jb = new Jahresbeleg();
            try
            {
                string sqlClause = @"SELECT * FROM T_Jahresbeleg WHERE kassenIdentNr=@kassenIdentNr AND jahr=@jahr";
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                OleDbCommand cmd = new OleDbCommand(sqlClause, conn);
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                // jahr is passed with an explicit Integer type; values are still bound by
                // position, in the same order as in the WHERE clause.
                OleDbParameter param = new OleDbParameter("@jahr", OleDbType.Integer);
                param.Value = jahr;
                cmd.Parameters.Add(param);

                OleDbDataReader reader = cmd.ExecuteReader();
                if (reader.Read() && reader.HasRows)
                {
                    jb = new Jahresbeleg(reader);
                    // The month receipts are read on the same connection before it is closed
                    // below, so this call must stay ahead of conn.Close().
                    monthReceipts = new Monatsbeleg().GetAllMonthReceipts(jb.Jahr, kassenIdentNr, conn);
                }
                else
                {
                    jb = new Jahresbeleg();
                }
                reader.Close();
                reader.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch(Exception exc)
            {
                ClsLog.Instance.LOG_ERR("Jahresbeleg::GetJahresBeleg(int, string):\n" + ClsGlobal.ExpToString(exc),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return jb;
        }
        /// <summary>
        /// Returns the receipts of one register for display, newest first. The list always starts
        /// with an unsaved entry for the current calendar year, followed by the stored rows ordered
        /// by jahr descending. For example, with stored years 2022 and 2021 and a clock in 2024,
        /// the list is 2024 (lfdNr -1), 2022, 2021. If an exception occurs, the entries added so
        /// far are returned.
        /// </summary>
        public List<Jahresbeleg> GetAllYearReceipts(int kassenIdentNr, string connectionString)
        {
            List<Jahresbeleg> yearReceipts = new List<Jahresbeleg>();
            try
            {
                string sqlClause = @"SELECT * FROM T_Jahresbeleg WHERE kassenIdentNr=@kassenIdentNr ORDER BY jahr DESC";
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                OleDbCommand cmd = new OleDbCommand(sqlClause, conn);
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                OleDbDataReader reader = cmd.ExecuteReader();
                
                // This entry is never read from the table: it only gets Jahr and its month
                // receipts, all other fields keep the defaults of the parameterless constructor.
                Jahresbeleg jb = new Jahresbeleg();

                // If a new year started, always add a receipt for this year (current year). This year
                // is not saved yet in data base!
                jb.Jahr = DateTime.Now.Year;
                jb.MonthReceipts = new Monatsbeleg().GetAllMonthReceipts(jb.Jahr, kassenIdentNr, conn);
                yearReceipts.Add(jb);

                // Each row gets its month receipts loaded while the reader is still open on the
                // same connection, so the connection has to allow a second command while a reader
                // is active.
                while (reader.Read())
                {
                    jb = new Jahresbeleg(reader);
                    jb.MonthReceipts = new Monatsbeleg().GetAllMonthReceipts(jb.Jahr, kassenIdentNr, conn);
                    yearReceipts.Add(jb);
                }
                reader.Close();
                reader.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("Jahresbeleg::GetAllYearReceipts(int, OleDbConnection):\n" + ClsGlobal.ExpToString(exc),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return yearReceipts;
        }
        /// <summary>
        /// Inserts this receipt as a new row over its own connection and returns true when the
        /// insert affected a row. The register number is taken from the global configuration, not
        /// from this object's KassenIdentNr, and lfdNr is not updated with the new row's number.
        /// Failures are logged and also shown to the user in a message box.
        /// </summary>
        public bool Save(string connectionString)
        {
            bool returnValue = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    string sqlQuery = @"INSERT INTO T_Jahresbeleg (erstelltAm, firmenName, kassenIdentNr, barrechnungNr, jahr, menge, bezeichnung, " +
                        "betrag, jahresSumme, summeAlleBarBelege) " +
                        "VALUES (@erstelltAm, @firmenName, @kassenIdentNr, @barrechnungNr, @jahr, @menge, @bezeichnung, @betrag, @jahresSumme, @summeAlleBarBelege)";

                    OleDbCommand cmd = new OleDbCommand(sqlQuery, conn);
                    // Parameters are added in exactly the column order of the INSERT, since OleDb
                    // binds them by position. The date, year, quantity and the three money amounts
                    // get explicit types (Date, Integer, Double, Currency) so the provider does
                    // not have to infer them from the .NET values.
                    OleDbParameter param = new OleDbParameter("@erstelltAm", OleDbType.Date);
                    param.Value = ErstelltAm;
                    cmd.Parameters.Add(param);
                    cmd.Parameters.Add(new OleDbParameter("@firmenName", FirmenName));
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));
                    cmd.Parameters.Add(new OleDbParameter("@barrechnungNr", BarRechnungNr));
                    param = new OleDbParameter("@jahr", OleDbType.Integer);
                    param.Value = Jahr;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@menge", OleDbType.Double);
                    param.Value = Menge;
                    cmd.Parameters.Add(param);
                    cmd.Parameters.Add(new OleDbParameter("@bezeichnung", Bezeichnung));
                    param = new OleDbParameter("@betrag", OleDbType.Currency);
                    param.Value = Betrag;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@jahresSumme", OleDbType.Currency);
                    param.Value = jahresSumme;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@summeAlleBarBelege", OleDbType.Currency);
                    param.Value = SummeAlleBarBelege;
                    cmd.Parameters.Add(param);

                    if (cmd.ExecuteNonQuery() > 0)
                        returnValue = true;
                    else
                        ClsLog.Instance.LOG_ERR("Jahresbeleg::Save()::Year receipt could not be saved!", ClsGlobal.COMPONENT_VERLOG_LIB);

                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Jahresbeleg::Save()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
                        "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
                        "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch(Exception exc)
            {
                ClsLog.Instance.LOG_ERR("Jahresbeleg::Save(string):\n" + ClsGlobal.ExpToString(exc),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("Jahresbeleg::Save(string):\n" + ClsGlobal.ExpToString(exc));
            }
            return returnValue;
        }
        /// <summary>
        /// Same insert as Save(string), but on the caller's connection and inside its transaction;
        /// nothing is closed here, so the caller decides on commit or rollback.
        /// </summary>
        public bool Save(OleDbConnection conn, OleDbTransaction transaction)
        {
            bool returnValue = false;
            try
            {
                if (conn != null)
                {
                    string sqlQuery = @"INSERT INTO T_Jahresbeleg (erstelltAm, firmenName, kassenIdentNr, barrechnungNr, jahr, menge, bezeichnung, " +
                        "betrag, jahresSumme, summeAlleBarBelege) " +
                        "VALUES (@erstelltAm, @firmenName, @kassenIdentNr, @barrechnungNr, @jahr, @menge, @bezeichnung, @betrag, @jahresSumme, @summeAlleBarBelege)";

                    OleDbCommand cmd = new OleDbCommand(sqlQuery, conn);
                    cmd.Transaction = transaction;
                    OleDbParameter param = new OleDbParameter("@erstelltAm", OleDbType.Date);
                    param.Value = ErstelltAm;
                    cmd.Parameters.Add(param);
                    cmd.Parameters.Add(new OleDbParameter("@firmenName", FirmenName));
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));
                    cmd.Parameters.Add(new OleDbParameter("@barrechnungNr", BarRechnungNr));
                    param = new OleDbParameter("@jahr", OleDbType.Integer);
                    param.Value = Jahr;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@menge", OleDbType.Double);
                    param.Value = Menge;
                    cmd.Parameters.Add(param);
                    cmd.Parameters.Add(new OleDbParameter("@bezeichnung", Bezeichnung));
                    param = new OleDbParameter("@betrag", OleDbType.Currency);
                    param.Value = Betrag;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@jahresSumme", OleDbType.Currency);
                    param.Value = jahresSumme;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@summeAlleBarBelege", OleDbType.Currency);
                    param.Value = SummeAlleBarBelege;
                    cmd.Parameters.Add(param);

                    if (cmd.ExecuteNonQuery() > 0)
                        returnValue = true;
                    else
                        ClsLog.Instance.LOG_ERR("Jahresbeleg::Save()::Year receipt could not be saved!", ClsGlobal.COMPONENT_VERLOG_LIB);

                    cmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Jahresbeleg::Save()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
                        "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
                        "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR("Jahresbeleg::Save(string):\n" + ClsGlobal.ExpToString(exc),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("Jahresbeleg::Save(string):\n" + ClsGlobal.ExpToString(exc));
            }
            return returnValue;
        }
        /// <summary>
        /// Makes sure last year's receipt exists, using separate connections. The year is one year
        /// back from today, so on 3 January 2025 it is 2024. If Exist returns false without an
        /// error, the receipt is filled from the current counters and dated 31 December of that
        /// year at 23:59:59. After the receipt is saved, the yearly counter is reset, the cash bill
        /// number is stored and a DEP record is written.
        /// </summary>
        public void CreateIfNotExist()
        {
            int year;
            // Get last year of today
            DateTime lastYear = DateTime.Today;
            lastYear = lastYear.AddYears(-1);
            year = lastYear.Year;

            if (!Exist(year, ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.ConnectionString))
            {
                // A false from Exist may also mean the query failed; nothing is written in that
                // case, so a database error cannot lead to an insert for a year that may already
                // be stored.
                if (!errorOccured)
                {
                    // The counters are loaded before the receipt is filled: the register's total
                    // and the yearly total become the receipt's SummeAlleBarBelege and
                    // JahresSumme, and NextCashBillNr becomes its BarRechnungNr.
                    GtSpeicherstand speicherStand = new GtSpeicherstand();
                    speicherStand.Load(ClsGlobal.cConfig.ConnectionString);
                    BarRechnungNr = speicherStand.NextCashBillNr;
                    ErstelltAm = new DateTime(year, 12, 31, 23, 59, 59);
                    FirmenName = ClsGlobal.cConfig.CompanyName;
                    Jahr = year;
                    SummeAlleBarBelege = speicherStand.Speicherstand;
                    JahresSumme = speicherStand.JahresSpeicherstand;

                    // The yearly counter is reset only after the insert succeeds, so a failed save
                    // leaves the year's total in place for the next attempt.
                    if (Save(ClsGlobal.cConfig.ConnectionString))
                    {
                        // Failing to reset the counter or to store the bill number is only logged;
                        // the receipt stays saved and the DEP record is still written.
                        if (!speicherStand.ResetJahresSpeicherStand(ClsGlobal.cConfig.ConnectionString))
                            ClsLog.Instance.LOG_1("Jahresbeleg::CreateIfNotExist()::Yearly sales amount could not be reseted!",
                                ClsGlobal.COMPONENT_CASH_REGISTER);

                        if (!speicherStand.SaveCashBillNr(BarRechnungNr, ClsGlobal.cConfig.ConnectionString))
                            ClsLog.Instance.LOG_1("Jahresbeleg::CreateIfNotExist::New cash bill number could not be saved!",
                                ClsGlobal.COMPONENT_CASH_REGISTER);

                        ClsLog.Instance.LOG_1("Jahresbeleg::CreateIfNotExist::Yearly receipt successfully saved.",
                            ClsGlobal.COMPONENT_CASH_REGISTER);

                        // Write DEP record for yearly receipt.
                        WriteDep depWriter = new WriteDep();
                        // The DEP record is built from this instance, so it must be written after
                        // all fields above are set; a failure is logged and shown as a warning but
                        // does not undo the saved receipt.
                        if (!depWriter.NewYearlyReceiptToDep(this))
                        {
                            ClsLog.Instance.LOG_ERR("Jahresbeleg::CreateIfNotExist::Save yearly receipt to DEP is failed! Error message: " + depWriter.ErrorMessage, 
                            ClsGlobal.COMPONENT_CASH_REGISTER);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgSaveDepEntryFailed") + "\n" + depWriter.ErrorMessage,
                                "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmMain::frmMain()::Yearly receipt could not be saved into database.",
                            ClsGlobal.COMPONENT_CASH_REGISTER);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmMain::frmMain()::Method Exist(...) failed! Yearly receipt could not be saved into database.",
                        ClsGlobal.COMPONENT_CASH_REGISTER);
                }
            }
        }
        /// <summary>
        /// Same sequence as the overload above, but every read and write goes through the caller's
        /// connection and transaction. errorOccured is not checked here, so any false from Exist
        /// leads straight to building and saving the receipt.
        /// </summary>
        public void CreateIfNotExist(OleDbConnection conn, OleDbTransaction transaction)
        {
            int year;
            // Get last year of today
            DateTime lastYear = DateTime.Today;
            lastYear = lastYear.AddYears(-1);
            year = lastYear.Year;

            if (!Exist(year, ClsGlobal.cConfig.CashRegisterUniqueNr, conn, transaction))
            {
                GtSpeicherstand speicherStand = new GtSpeicherstand();
                // This Load overload takes the register number along with the caller's connection
                // and transaction, so the counters are read within the same transaction.
                speicherStand.Load(ClsGlobal.cConfig.CashRegisterUniqueNr, conn, transaction);
                BarRechnungNr = speicherStand.NextCashBillNr;
                ErstelltAm = new DateTime(year, 12, 31, 23, 59, 59);
                FirmenName = ClsGlobal.cConfig.CompanyName;
                Jahr = year;
                SummeAlleBarBelege = speicherStand.Speicherstand;
                JahresSumme = speicherStand.JahresSpeicherstand;

                if (Save(conn, transaction))
                {
                    if (!speicherStand.ResetJahresSpeicherStand(conn, transaction))
                        ClsLog.Instance.LOG_1("Jahresbeleg::CreateIfNotExist()::Yearly sales amount could not be reseted!",
                            ClsGlobal.COMPONENT_CASH_REGISTER);

                    if (!speicherStand.SaveCashBillNr(BarRechnungNr, conn, transaction))
                        ClsLog.Instance.LOG_1("Jahresbeleg::CreateIfNotExist::New cash bill number could not be saved!",
                            ClsGlobal.COMPONENT_CASH_REGISTER);

                    ClsLog.Instance.LOG_1("Jahresbeleg::CreateIfNotExist::Yearly receipt successfully saved.",
                        ClsGlobal.COMPONENT_CASH_REGISTER);
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmMain::frmMain()::Yearly receipt could not be saved into database.",
                        ClsGlobal.COMPONENT_CASH_REGISTER);
                }

                // Write DEP record for yearly receipt.
                WriteDep depWriter = new WriteDep();
                // Hands the caller's connection and transaction on to the DEP writer. This call
                // sits after the save branch and is reached whether or not Save returned true.
                if (!depWriter.NewYearlyReceiptToDep(this, conn, transaction))
                {
                    ClsLog.Instance.LOG_ERR("Jahresbeleg::CreateIfNotExist::Save yearly receipt to DEP is failed! Error message: " + depWriter.ErrorMessage,
                        ClsGlobal.COMPONENT_CASH_REGISTER);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgSaveDepEntryFailed") + "\n" + depWriter.ErrorMessage,
                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        #endregion

        #region member variables

        /// <summary>
        /// Backing field for LfdNr; -1 stands for an unsaved receipt or an unparsable stored value.
        /// </summary>
        private long lfdNr;
        /// <summary>
        /// Yearly total written to the jahresSumme column; in CreateIfNotExist it is taken from the
        /// yearly counter before that counter is reset.
        /// </summary>
        private decimal jahresSumme;
        /// <summary>
        /// Month receipts of this year; the constructors set it to an empty list, and the load
        /// methods fill it for the entries they return.
        /// </summary>
        private List<Monatsbeleg> monthReceipts;
        /// <summary>
        /// Set by both Exist overloads: cleared at the start of each call and set to true on
        /// invalid input or an exception. CreateIfNotExist() reads it right after calling Exist.
        /// </summary>
        private bool errorOccured = false;

        #endregion
    }
}

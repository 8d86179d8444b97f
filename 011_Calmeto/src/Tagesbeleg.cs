/*
 * Keeps one running daily receipt row per cash register and day in the T_Tagesbeleg table,
 * together with per-product-group and per-tax-rate sales in the linked group and tax-rate tables.
 * The constructors and SetProperties load a row into this object, and SetProperties also pulls in
 * its product groups. Insert creates the day's first row from a bill, and Update adds later bills
 * to the existing row. InsertStorno and UpdateStorno do the same for cancellations, running inside
 * the caller's transaction. Every path splits the bill's payment entries into cash, card and other
 * totals. A tax-rate step then books each bill position under its product group and tax percent.
 */
using System;
using System.Windows.Forms;
using JetOleDb;
using System.Collections.Generic;


namespace Calmeto
{
    /// <summary>
    /// Daily receipt built on BelegBase. The counters and sums that are not declared here, such as
    /// CountOfSaledProducts, SumOfRebatte, UmsatzBarGeld and SummeAlleBarBelege, are inherited and
    /// filled by SetProperties. Every database method catches its own exceptions and logs them
    /// through ClsLog, so callers see failure only through a false result, an empty list or
    /// unchanged fields.
    /// </summary>
    public class Tagesbeleg : BelegBase
    {

        #region Private variables

        /// <summary>
        /// Primary key of the loaded or inserted row. It stays -1 while no row has been read or
        /// inserted, and stays -1 if the key cannot be parsed. SetProperties loads product groups
        /// only when this value is above 0.
        /// </summary>
        private long tagesBelegNr = -1;
        /// <summary>
        /// Date of the receipt. The field starts at today's midnight, the default constructor
        /// replaces it with the current time, and SetProperties overwrites it with the stored
        /// value.
        /// </summary>
        private DateTime receiptDate = DateTime.Today;
        /// <summary>
        /// Running gross total of the day, read from the tagesSumme column. Update and UpdateStorno
        /// read it directly from a freshly loaded instance to compute the new total.
        /// </summary>
        private decimal tagesSumme = 0;
        /// <summary>
        /// Product groups with their tax-rate lines for this receipt. GetUmsaetzeNachProduktGruppen
        /// fills it when a row with a positive key is loaded. The tax-rate helpers append new
        /// groups to the list of the instance they are handed, so it reflects what has been booked
        /// in memory.
        /// </summary>
        private List<BelegProduktGruppe> produktGruppenUmsatzList = new List<BelegProduktGruppe>();
        #endregion

        #region Constructor

        /// <summary>
        /// Creates an empty, unsaved receipt with key -1 and a zero total. Insert and InsertStorno
        /// use one of these as an empty container, so their tax-rate step starts with no known
        /// product groups.
        /// </summary>
        public Tagesbeleg() :
        base()
        {
            Bezeichnung = "Tagesbeleg";
            tagesBelegNr = -1;
            // Uses the current time, not midnight, so this instance's date differs from the
            // midnight default of the field initializer.
            receiptDate = DateTime.Now;
            tagesSumme = 0;
        }

        /// <summary>
        /// Loads the receipt of one cash register for one date over a connection it opens and
        /// closes itself. If no row matches, the object keeps its field defaults: key -1, zero
        /// total and an empty group list. Bezeichnung is then not set either, because only the
        /// default constructor and SetProperties assign it. Any exception is logged and leaves the
        /// object partly filled.
        /// </summary>
        public Tagesbeleg(DateTime datum, int kassenIdentNr, string connectionString)
        {
            try
            {
                // The date parameter is typed OleDbType.Date and matches stored days exactly. This
                // suits rows written by Insert, which stores DateTime.Today.
                string sqlCmd = "SELECT * FROM T_Tagesbeleg WHERE kassenIdentNr=@kassenIdentNr AND receiptDate = @receiptDate";
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                OleDbCommand cmd = new OleDbCommand(sqlCmd, conn);

                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                OleDbParameter paraDate = new OleDbParameter("@receiptDate", OleDbType.Date);
                paraDate.Value = datum;
                cmd.Parameters.Add(paraDate);

                OleDbDataReader dr = cmd.ExecuteReader();

                // Each row overwrites the previous one's values, so if several rows match, the
                // last row read wins.
                while (dr.Read())
                {
                    SetProperties(dr, conn);
                }

                dr.Close();
                dr.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Tagesbeleg::Tagesbeleg(DateTime, int, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// Same lookup as the constructor above, but it runs on the caller's open connection inside
        /// the caller's transaction. It therefore sees uncommitted changes of that transaction and
        /// does not close the connection. UpdateStorno uses it to read the current totals before
        /// writing new ones.
        /// </summary>
        public Tagesbeleg(DateTime datum, int kassenIdentNr, OleDbConnection conn, OleDbTransaction trans)
        {
            try
            {
                string sqlCmd = "SELECT * FROM T_Tagesbeleg WHERE kassenIdentNr=@kassenIdentNr AND receiptDate = @receiptDate";
                OleDbCommand cmd = new OleDbCommand(sqlCmd, conn);
                // The command must be enlisted in the open transaction, or it could not run on a
                // connection that has one pending.
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                OleDbParameter paraDate = new OleDbParameter("@receiptDate", OleDbType.Date);
                paraDate.Value = datum;
                cmd.Parameters.Add(paraDate);

                OleDbDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    SetProperties(dr, conn, trans);
                }

                dr.Close();
                dr.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Tagesbeleg::Tagesbeleg(DateTime, int, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Builds a receipt from the current row of a reader the caller has already positioned with
        /// Read. GetAllDailyReceipts uses it once per row. Product groups are loaded over the given
        /// connection without a transaction.
        /// </summary>
        public Tagesbeleg(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                SetProperties(sqlReader, conn);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Tagesbeleg::Tagesbeleg(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

        }

        /// <summary>
        /// Like the reader constructor above, but its product groups are loaded inside the given
        /// transaction.
        /// </summary>
        public Tagesbeleg(OleDbDataReader sqlReader, OleDbConnection conn, OleDbTransaction transaction)
        {
            try
            {
                SetProperties(sqlReader, conn, transaction);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Tagesbeleg::Tagesbeleg(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

        }
        #endregion

        #region Public Properties

        public long TagesBelegNr
        {
            get
            {
                return tagesBelegNr;
            }
            set
            {
                tagesBelegNr = value;
            }
        }

        public DateTime ReceiptDate
        {
            get
            {
                return receiptDate;
            }
            set
            {
                receiptDate = value;
            }
        }

        public decimal TagesSumme
        {
            get
            {
                return tagesSumme;
            }
            set
            {
                tagesSumme = value;
            }
        }

        /// <summary>
        /// The setter replaces the whole list reference. The tax-rate helpers mutate and extend the
        /// list in place.
        /// </summary>
        public List<BelegProduktGruppe> ProduktGruppenUmsatzList
        {
            get
            {
                return produktGruppenUmsatzList;
            }
            set
            {
                produktGruppenUmsatzList = value;
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Reports whether a receipt for this cash register exists for today. The date always comes
        /// from DateTime.Today; the instance's receiptDate and other fields play no part. It
        /// returns false when no row matches, when the connection cannot be obtained (after logging
        /// and showing a message box), and when any exception is logged.
        /// </summary>
        public bool Exist(int kassenIdentNr, string connectionString)
        {
            bool rslt = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    string sqlCmd = "SELECT * FROM T_Tagesbeleg WHERE kassenIdentNr=@kassenIdentNr AND receiptDate=@date";
                    OleDbCommand cmd = new OleDbCommand(sqlCmd, conn);
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                    OleDbParameter paraDate = new OleDbParameter("@date", OleDbType.Date);
                    // Today's date at midnight, so a match needs a row stored for today exactly.
                    paraDate.Value = DateTime.Today;
                    cmd.Parameters.Add(paraDate);

                    OleDbDataReader dr = cmd.ExecuteReader();
                    // The first row is enough to answer the question; the loop stops there without
                    // reading further.
                    while (dr.Read())
                    {
                        // Somit ist hier die einzige Aufgabe dass festgestellt wird, ob dieser Beleg bereits in der Datenbank enthalten ist.

                        rslt = true;
                        break;
                    }

                    dr.Close();
                    dr.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    // Without a connection the user is told directly, because the method's only
                    // other output is a false that looks the same as "no receipt yet".
                    ClsLog.Instance.LOG_ERR("Tagesbeleg::Exist(int, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("Tagesbeleg::Exist(int, string):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return rslt;
        }
        /// <summary>
        /// Transactional variant of Exist, run on the caller's connection and transaction. It sees
        /// rows inserted earlier in the same transaction and leaves the connection open for the
        /// caller.
        /// </summary>
        public bool Exist(int kassenIdentNr, OleDbConnection conn, OleDbTransaction trans)
        {
            bool rslt = false;
            try
            {
                if (conn != null)
                {
                    string sqlCmd = "SELECT * FROM T_Tagesbeleg WHERE kassenIdentNr=@kassenIdentNr AND receiptDate=@date";
                    OleDbCommand cmd = new OleDbCommand(sqlCmd, conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                    OleDbParameter paraDate = new OleDbParameter("@date", OleDbType.Date);
                    paraDate.Value = DateTime.Today;
                    cmd.Parameters.Add(paraDate);

                    OleDbDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Somit ist hier die einzige Aufgabe dass festgestellt wird, ob dieser Beleg bereits in der Datenbank enthalten ist.

                        rslt = true;
                        break;
                    }

                    dr.Close();
                    dr.Dispose();
                    cmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Tagesbeleg::Exist(int, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("Tagesbeleg::Exist(int, string):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return rslt;
        }

        /// <summary>
        /// Adds one more bill to today's existing receipt row. Three steps share a transaction on a
        /// connection this method opens: read today's totals, write the new totals, then book the
        /// tax rates. The transaction is committed only when the row update succeeds and, for a
        /// fully paid non-training bill, the tax-rate booking also succeeds. The connection is
        /// closed before returning, and the result is true only after a commit.
        /// </summary>
        public bool Update(DocumentBill currentBill, int kassenIdentNr, bool storno, bool isTrainingBill, List<BarPaymentTypeEntry> barPaymentTypeList, decimal summeAlleBarBelege, string connectionString)
        {
            // The connection is not checked for null. A failed open surfaces as an exception from
            // BeginTransaction and is logged by the catch below.
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            bool rslt = false;
            try
            {
                OleDbTransaction trans = conn.BeginTransaction();
                // The current totals are read through the connection-string constructor, which
                // opens its own separate connection outside this transaction. They are a snapshot
                // of the last committed values, and the new totals below are computed as snapshot
                // plus this bill.
                Tagesbeleg tagesBeleg = new Tagesbeleg(DateTime.Today, kassenIdentNr, connectionString);

                // The SET list names ten columns followed by the key. Parameters are added below
                // in exactly this order, and each branch that follows keeps it.
                string sqlCmd = "UPDATE T_Tagesbeleg SET " +
                    "countOfSaledProducts = @countOfSaledProducts," +
                    "countOfBarBills=@countOfBarBills," +
                    "sumOfRebatte=@sumOfRebatte," +
                    "summeAlleBarBelege=@summeAlleBarBelege," +
                    "tagesSumme=@tagesSumme," +
                    "sumOfTrainingBills=@sumOfTrainingBills," +
                    "sumOfCanceledBills=@sumOfCanceledBills," +
                    "umsatzBarGeld=@umsatzBarGeld," +
                    "umsatzKarten=@umsatzKarten," +
                    "umsatzAndereBarZahlungsarten=@umsatzAndereBarZahlungsarten" +
                    " WHERE tagesBelegNr = @tagesBelegNr";

                var command = new OleDbCommand(sqlCmd, conn);
                command.Transaction = trans;
                // Only a holder variable; every use replaces it with a new parameter typed
                // Currency.
                OleDbParameter paraDbl = new OleDbParameter();
                decimal summe = 0;
                decimal barGeld = 0;
                decimal karten = 0;
                decimal bargeldOnline = 0;
                decimal andereZahlungsarten = 0;
                // Splits the payment entries by type. For example, Bargeld 10.00, Karten 5.00 and
                // Online 2.00 give barGeld 10.00, karten 5.00, bargeldOnline 2.00 and summe 17.00.
                // An empty list leaves every sum at zero.
                foreach (var barPaymentType in barPaymentTypeList)
                {
                    if (barPaymentType.BarType == BarPaymentType.Andere)
                    {
                        andereZahlungsarten += barPaymentType.Amount;
                    }
                    else if (barPaymentType.BarType == BarPaymentType.Bargeld)
                    {
                        barGeld += barPaymentType.Amount;
                    }
                    else if (barPaymentType.BarType == BarPaymentType.Karten)
                    {
                        karten += barPaymentType.Amount;
                    }
                    else if (barPaymentType.BarType == BarPaymentType.Online)
                    {
                        bargeldOnline += barPaymentType.Amount;
                    }
                    // Added for every entry, including a type none of the branches above matches.
                    // The total can therefore exceed the sum of the typed amounts.
                    summe += barPaymentType.Amount;
                }

                // A training bill leaves the product count, bill count, rebate sum, cash-bill
                // total and day total unchanged by writing back the stored values.
                if (isTrainingBill)
                {
                    command.Parameters.Add(new OleDbParameter("@countOfSaledProducts", tagesBeleg.CountOfSaledProducts));
                    command.Parameters.Add(new OleDbParameter("@countOfBarBills", tagesBeleg.CountOfBarBills));
                    paraDbl = new OleDbParameter("@sumOfRebatte", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.SumOfRebatte;
                    command.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@summeAlleBarBelege", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.SummeAlleBarBelege;
                    command.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@tagesSumme", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.TagesSumme;
                    command.Parameters.Add(paraDbl);
                }
                else
                {
                    // A real bill adds its number of positions to the product count, adds one to
                    // the bill count and adds the rebate computed by GetSumOfRebatte.
                    command.Parameters.Add(new OleDbParameter("@countOfSaledProducts", tagesBeleg.CountOfSaledProducts + currentBill.DocumentPositions.Count));
                    command.Parameters.Add(new OleDbParameter("@countOfBarBills", tagesBeleg.CountOfBarBills + 1));
                    paraDbl = new OleDbParameter("@sumOfRebatte", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.SumOfRebatte + GetSumOfRebatte(currentBill);
                    command.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@summeAlleBarBelege", OleDbType.Currency);
                    // This column is overwritten with the caller's value, not accumulated. Only
                    // the caller's figure ends up in the row.
                    paraDbl.Value = summeAlleBarBelege;
                    command.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@tagesSumme", OleDbType.Currency);
                    // Day total = stored total + summe. For example, 120.00 stored plus the 17.00
                    // bill gives 137.00.
                    paraDbl.Value = tagesBeleg.TagesSumme + summe;
                    command.Parameters.Add(paraDbl);
                }

                // Only training bills add to the training sum. The cancelled sum is carried over
                // unchanged in both cases, because cancellations are handled by UpdateStorno and
                // InsertStorno.
                if (isTrainingBill)
                {
                    paraDbl = new OleDbParameter("@sumOfTrainingBills", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.SumOfTrainingBills + summe;
                    command.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@sumOfCanceledBills", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.SumOfCanceledBills;
                    command.Parameters.Add(paraDbl);
                }
                else
                {
                    paraDbl = new OleDbParameter("@sumOfTrainingBills", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.SumOfTrainingBills;
                    command.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@sumOfCanceledBills", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.SumOfCanceledBills;
                    command.Parameters.Add(paraDbl);
                }

                // The payment-type revenues change only for real bills; training bills write back
                // the stored values.
                if (isTrainingBill)
                {
                    paraDbl = new OleDbParameter("@umsatzBarGeld", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.UmsatzBarGeld;
                    command.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@umsatzKarten", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.UmsatzKarten;
                    command.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@umsatzAndereBarZahlungsarten", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.UmsatzAndereBarZahlungsarten;
                    command.Parameters.Add(paraDbl);
                }
                else
                {
                    paraDbl = new OleDbParameter("@umsatzBarGeld", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.UmsatzBarGeld + barGeld;
                    command.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@umsatzKarten", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.UmsatzKarten + karten;
                    command.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@umsatzAndereBarZahlungsarten", OleDbType.Currency);
                    // The Online and Andere amounts share one column. In the earlier example,
                    // stored 3.00 plus Online 2.00 gives 5.00.
                    paraDbl.Value = tagesBeleg.UmsatzAndereBarZahlungsarten + bargeldOnline + andereZahlungsarten;
                    command.Parameters.Add(paraDbl);
                }

                // The key comes from the snapshot. If no row for today was found it is -1, the
                // UPDATE matches nothing and nothing further happens.
                command.Parameters.Add(new OleDbParameter("@tagesBelegNr", tagesBeleg.TagesBelegNr));

                // When no row is changed, the transaction is neither committed nor rolled back in
                // this method. The connection is closed right after.
                if (command.ExecuteNonQuery() > 0)
                {
                    if (isTrainingBill)
                    {
                        rslt = true;
                    }
                    else
                    {
                        BillBookings billBookings = new BillBookings();
                        // Reads inside the transaction how much of this bill has been booked as
                        // paid.
                        decimal activePaidAmount = billBookings.GetPaidAmount(currentBill.UniqueNr, conn, trans);

                        // Tax rates are booked only once the paid amount equals the bill's gross
                        // total. A partly paid bill still counts as success, with only the totals
                        // updated.
                        if (activePaidAmount == currentBill.TotalBruttoAmount)
                        {
                            //Update der Steuersätze:
                            if (UpdateSteuerSaetze(currentBill.DocumentPositions, tagesBeleg, storno, conn, trans))
                            {
                                rslt = true;
                            }
                        }
                        else
                            rslt = true;
                    }

                    // A failed tax-rate booking rolls back the row update too, so totals and tax
                    // rates change together or not at all.
                    if (rslt)
                        trans.Commit();
                    else
                        trans.Rollback();
                }

                // Reached only when nothing threw. After an exception the catch just logs, and the
                // cleanup here does not run.
                command.Dispose();
                command = null;
                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Tagesbeleg::Update():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return rslt;
        }
        /// <summary>
        /// Takes a cancelled bill back out of today's receipt row, inside the caller's connection
        /// and transaction; it neither commits nor closes. Counts, rebate, payment-type revenues
        /// and tax rates are reduced only when the bill itself is dated today. The day total is
        /// reduced and the cancelled sum raised in every non-training case. It returns true when
        /// the row was updated and any tax-rate booking succeeded.
        /// </summary>
        public bool UpdateStorno(DocumentBill currentBill, int kassenIdentNr, bool storno, bool isTrainingBill, List<BarPaymentTypeEntry> barPaymentTypeList, decimal summeAlleBarBelege, OleDbConnection conn, OleDbTransaction trans)
        {
            bool rslt = false;
            try
            {
                // Reads today's totals inside the same transaction, so earlier uncommitted changes
                // by the caller are included.
                Tagesbeleg tagesBeleg = new Tagesbeleg(DateTime.Today, kassenIdentNr, conn, trans);

                string sqlCmd = "UPDATE T_Tagesbeleg SET " +
                    "countOfSaledProducts = @countOfSaledProducts," +
                    "countOfBarBills=@countOfBarBills," +
                    "sumOfRebatte=@sumOfRebatte," +
                    "summeAlleBarBelege=@summeAlleBarBelege," +
                    "tagesSumme=@tagesSumme," +
                    "sumOfTrainingBills=@sumOfTrainingBills," +
                    "sumOfCanceledBills=@sumOfCanceledBills," +
                    "umsatzBarGeld=@umsatzBarGeld," +
                    "umsatzKarten=@umsatzKarten," +
                    "umsatzAndereBarZahlungsarten=@umsatzAndereBarZahlungsarten" +
                    " WHERE tagesBelegNr = @tagesBelegNr";
                OleDbCommand command = new OleDbCommand(sqlCmd, conn);
                command.Transaction = trans;
                OleDbParameter paraDbl = new OleDbParameter();
                decimal summe = 0;
                decimal barGeld = 0;
                decimal karten = 0;
                decimal bargeldOnline = 0;
                decimal andereZahlungsarten = 0;
                foreach (var barPaymentType in barPaymentTypeList)
                {
                    if (barPaymentType.BarType == BarPaymentType.Andere)
                    {
                        andereZahlungsarten += barPaymentType.Amount;
                    }
                    else if (barPaymentType.BarType == BarPaymentType.Bargeld)
                    {
                        barGeld += barPaymentType.Amount;
                    }
                    else if (barPaymentType.BarType == BarPaymentType.Karten)
                    {
                        karten += barPaymentType.Amount;
                    }
                    else if (barPaymentType.BarType == BarPaymentType.Online)
                    {
                        bargeldOnline += barPaymentType.Amount;
                    }
                    summe += barPaymentType.Amount;
                }

                if (isTrainingBill)
                {
                    command.Parameters.Add(new OleDbParameter("@countOfSaledProducts", tagesBeleg.CountOfSaledProducts));
                    command.Parameters.Add(new OleDbParameter("@countOfBarBills", tagesBeleg.CountOfBarBills));
                    paraDbl = new OleDbParameter("@sumOfRebatte", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.SumOfRebatte;
                    command.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@summeAlleBarBelege", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.SummeAlleBarBelege;
                    command.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@tagesSumme", OleDbType.Currency);
                    // Reads the private field of the loaded instance directly; it holds the same
                    // value as the TagesSumme property.
                    paraDbl.Value = tagesBeleg.tagesSumme;
                    command.Parameters.Add(paraDbl);
                }
                else
                {
                    // Exact DateTime equality with today's midnight. A bill Date that carries a
                    // time of day takes the not-today branch.
                    if (currentBill.Date == DateTime.Today)
                    {
                        // For example, cancelling a 3-position bill from today turns a stored 40
                        // products and 12 bills into 37 and 11.
                        command.Parameters.Add(new OleDbParameter("@countOfSaledProducts", tagesBeleg.CountOfSaledProducts - currentBill.DocumentPositions.Count));
                        command.Parameters.Add(new OleDbParameter("@countOfBarBills", tagesBeleg.CountOfBarBills - 1));
                        paraDbl = new OleDbParameter("@sumOfRebatte", OleDbType.Currency);
                        paraDbl.Value = tagesBeleg.SumOfRebatte - GetSumOfRebatte(currentBill);
                        command.Parameters.Add(paraDbl);
                    }
                    else
                    {
                        // A bill from an earlier day was counted on that day's receipt, so today's
                        // counts and rebate stay as stored.
                        command.Parameters.Add(new OleDbParameter("@countOfSaledProducts", tagesBeleg.CountOfSaledProducts));
                        command.Parameters.Add(new OleDbParameter("@countOfBarBills", tagesBeleg.CountOfBarBills ));
                        paraDbl = new OleDbParameter("@sumOfRebatte", OleDbType.Currency);
                        paraDbl.Value = tagesBeleg.SumOfRebatte;
                        command.Parameters.Add(paraDbl);
                    }

                    // As in Update, this column takes the caller's value instead of being
                    // adjusted.
                    paraDbl = new OleDbParameter("@summeAlleBarBelege", OleDbType.Currency);
                    paraDbl.Value = summeAlleBarBelege;
                    command.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@tagesSumme", OleDbType.Currency);
                    // The day total is reduced for every non-training cancellation, whatever the
                    // bill's date. For example, stored 137.00 minus a 17.00 cancellation gives
                    // 120.00.
                    paraDbl.Value = tagesBeleg.tagesSumme - summe;
                    command.Parameters.Add(paraDbl);
                }

                if (isTrainingBill)
                {
                    paraDbl = new OleDbParameter("@sumOfTrainingBills", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.SumOfTrainingBills - summe;
                    command.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@sumOfCanceledBills", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.SumOfCanceledBills;
                    command.Parameters.Add(paraDbl);
                }
                else
                {
                    paraDbl = new OleDbParameter("@sumOfTrainingBills", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.SumOfTrainingBills;
                    command.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@sumOfCanceledBills", OleDbType.Currency);
                    // The cancelled amount is recorded as a positive sum. For example, 0.00 stored
                    // plus 17.00 gives 17.00.
                    paraDbl.Value = tagesBeleg.SumOfCanceledBills + summe;
                    command.Parameters.Add(paraDbl);
                }

                if (isTrainingBill)
                {
                    paraDbl = new OleDbParameter("@umsatzBarGeld", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.UmsatzBarGeld;
                    command.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@umsatzKarten", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.UmsatzKarten;
                    command.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@umsatzAndereBarZahlungsarten", OleDbType.Currency);
                    paraDbl.Value = tagesBeleg.UmsatzAndereBarZahlungsarten;
                    command.Parameters.Add(paraDbl);
                }
                else
                {
                    // Revenue by payment type is reduced only for bills dated today. Online and
                    // Andere are again taken together out of one column.
                    if (currentBill.Date == DateTime.Today)
                    {
                        paraDbl = new OleDbParameter("@umsatzBarGeld", OleDbType.Currency);
                        paraDbl.Value = tagesBeleg.UmsatzBarGeld - barGeld;
                        command.Parameters.Add(paraDbl);
                        paraDbl = new OleDbParameter("@umsatzKarten", OleDbType.Currency);
                        paraDbl.Value = tagesBeleg.UmsatzKarten - karten;
                        command.Parameters.Add(paraDbl);
                        paraDbl = new OleDbParameter("@umsatzAndereBarZahlungsarten", OleDbType.Currency);
                        paraDbl.Value = tagesBeleg.UmsatzAndereBarZahlungsarten - bargeldOnline - andereZahlungsarten;
                        command.Parameters.Add(paraDbl);
                    }
                    else
                    {
                        paraDbl = new OleDbParameter("@umsatzBarGeld", OleDbType.Currency);
                        paraDbl.Value = tagesBeleg.UmsatzBarGeld;
                        command.Parameters.Add(paraDbl);
                        paraDbl = new OleDbParameter("@umsatzKarten", OleDbType.Currency);
                        paraDbl.Value = tagesBeleg.UmsatzKarten;
                        command.Parameters.Add(paraDbl);
                        paraDbl = new OleDbParameter("@umsatzAndereBarZahlungsarten", OleDbType.Currency);
                        paraDbl.Value = tagesBeleg.UmsatzAndereBarZahlungsarten;
                        command.Parameters.Add(paraDbl);
                    }
                }

                command.Parameters.Add(new OleDbParameter("@tagesBelegNr", tagesBeleg.TagesBelegNr));

                // Tax rates are reversed, through the storno flag, only for bills dated today. For
                // other bills a successful row update is enough.
                if (command.ExecuteNonQuery() > 0)
                {
                    if (currentBill.Date == DateTime.Today)
                        rslt = UpdateSteuerSaetze(currentBill.DocumentPositions, tagesBeleg, storno, conn, trans);
                    else
                        rslt = true;
                }

                command.Dispose();
                command = null;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Tagesbeleg::UpdateStorno():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return rslt;
        }

        /// <summary>
        /// Books each bill position into the product-group and tax-rate tables under belegFromDb.
        /// It uses belegFromDb's in-memory group list to decide between insert and update. With
        /// storno set, a position's gross amount is subtracted instead of added. It stops at the
        /// first failed tax-rate insert or update and returns false; the writes already done stay
        /// in the transaction for the caller to roll back. An empty position list returns true.
        /// </summary>
        private bool UpdateSteuerSaetze(List<DocumentTableRow> documentPositions, Tagesbeleg belegFromDb, bool storno, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool criticalError = false;

            foreach(var posten in documentPositions)
            {
                // Group names are compared case-insensitively in the current culture, so names
                // differing only in case share one group.
                if (!ExistProductGroup(posten.ProductCategoryName, belegFromDb.ProduktGruppenUmsatzList))
                {
                    BelegProduktGruppe produktGruppe = new BelegProduktGruppe();
                    produktGruppe.BelegUniqueNr = belegFromDb.TagesBelegNr;
                    produktGruppe.ProduktGruppe = posten.ProductCategoryName;

                    // ProduktGruppeNr is read from the group after this Insert and used as the
                    // link for the new tax-rate line.
                    if(produktGruppe.Insert(conn, transaction))
                    {
                        produktGruppe.ProduktGruppenSteuerSatzList = new List<ProduktGruppenSteuerSatz>();
                        ProduktGruppenSteuerSatz steuerSatz = new ProduktGruppenSteuerSatz();
                        // The new line's volume starts from its own initial SalesVolume and moves
                        // by the position's gross amount: down for a cancellation, up otherwise.
                        if (storno)
                            steuerSatz.SalesVolume = steuerSatz.SalesVolume - posten.PositionBruttoAmount;
                        else
                            steuerSatz.SalesVolume = steuerSatz.SalesVolume + posten.PositionBruttoAmount;

                        steuerSatz.TagesProduktGruppeNr = produktGruppe.ProduktGruppeNr;
                        steuerSatz.TaxPercent = posten.PositionTaxPercent;

                        if(steuerSatz.Insert(conn, transaction))
                        {
                            produktGruppe.ProduktGruppenSteuerSatzList.Add(steuerSatz);
                        }
                        else
                        {
                            criticalError = true;
                        }
                    }

                    // The group is added to the in-memory list whether or not its Insert
                    // succeeded. A later position of the same group therefore takes the
                    // existing-group path. Only a failed tax-rate insert or update sets
                    // criticalError.
                    belegFromDb.ProduktGruppenUmsatzList.Add(produktGruppe);
                }
                else
                {
                    // Each group whose name matches is visited, so duplicates in the list would
                    // all receive the position.
                    foreach(var produktGruppe in belegFromDb.ProduktGruppenUmsatzList)
                    {
                        if(produktGruppe.ProduktGruppe.Equals(posten.ProductCategoryName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            bool insertProduktGruppeSteuersatz = false;

                            // The first line with the same tax percent gets the amount. For
                            // example, a line at 19 with volume 3.00 and a 2.00 position becomes
                            // 5.00 and is written with Update.
                            foreach(var steuerSatz in produktGruppe.ProduktGruppenSteuerSatzList)
                            {
                                if(steuerSatz.TaxPercent == posten.PositionTaxPercent)
                                {
                                    if (storno)
                                        steuerSatz.SalesVolume = steuerSatz.SalesVolume - posten.PositionBruttoAmount;
                                    else
                                        steuerSatz.SalesVolume = steuerSatz.SalesVolume + posten.PositionBruttoAmount;

                                    if(steuerSatz.Update(conn, transaction))
                                    {
                                        insertProduktGruppeSteuersatz = true;
                                        break;
                                    }
                                    else
                                    {
                                        criticalError = true;
                                        break;
                                    }
                                }
                            }

                            // Stops at the failed group; the outer check then stops the position
                            // loop too.
                            if (criticalError)
                            {
                                break;
                            }

                            // No line with this tax percent exists yet for the group. A new one is
                            // inserted, so one group can hold lines for several rates, for example
                            // 7 and 19.
                            if(!insertProduktGruppeSteuersatz)
                            {
                                ProduktGruppenSteuerSatz steuerSatz = new ProduktGruppenSteuerSatz();
                                if (storno)
                                    steuerSatz.SalesVolume = steuerSatz.SalesVolume - posten.PositionBruttoAmount;
                                else
                                    steuerSatz.SalesVolume = steuerSatz.SalesVolume + posten.PositionBruttoAmount;

                                steuerSatz.TagesProduktGruppeNr = produktGruppe.ProduktGruppeNr;
                                steuerSatz.TaxPercent = posten.PositionTaxPercent;

                                if(steuerSatz.Insert(conn, transaction))
                                {
                                    produktGruppe.ProduktGruppenSteuerSatzList.Add(steuerSatz);
                                }
                                else
                                {
                                    criticalError = true;
                                }
                            }
                        }
                    }
                }

                // The first error ends processing of the remaining positions.
                if (criticalError)
                {
                    break;
                }
            }

            if (criticalError)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Linear, case-insensitive search in the current culture for a group name; an empty list
        /// returns false.
        /// </summary>
        private bool ExistProductGroup(string productGroup, List<BelegProduktGruppe> belegProduktGruppenList)
        {
            bool exist = false;
            foreach(var belegProduktGruppe in belegProduktGruppenList)
            {
                if(belegProduktGruppe.ProduktGruppe.Equals(productGroup, StringComparison.CurrentCultureIgnoreCase))
                {
                    exist = true;
                    break;
                }
            }

            return exist;
        }

        /// <summary>
        /// Creates today's first receipt row for a cash register from a bill. It opens its own
        /// connection and transaction, inserts the row, reads back its new key into TagesBelegNr
        /// and, for real bills, books tax rates. A training bill commits right after the insert. A
        /// real bill commits only if it is fully paid and its tax rates are booked; otherwise the
        /// transaction, including the new row, is rolled back. The result is true only after a
        /// commit.
        /// </summary>
        public bool Insert(DocumentBill currentBill, int kassenIdentNr, bool storno, bool isTrainingBill, List<BarPaymentTypeEntry> barPaymentTypeList, decimal summeAlleBarBelege, string connectionString)
        {
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            bool rslt = false;            

            try
            {
                // The insert, the key lookup and the tax-rate inserts all share this transaction.
                OleDbTransaction trans = conn.BeginTransaction();

                // Seventeen columns. The parameters below are added in the same order as the
                // VALUES placeholders, and each branch keeps that order.
                string sqlCmd = "INSERT INTO T_Tagesbeleg" +
                    "(receiptDate, kassenIdentNr, companyName, countOfSaledProducts, countOfBarBills, sumOfTrainingBills, sumOfCanceledBills, " +
                    "sumOfRebatte, summeAlleBarBelege, tagesSumme, isPrinted, umsatzBarGeld, umsatzKarten, umsatzAndereBarZahlungsarten, " +
                    "menge, bezeichnung, betrag)" +
                    " VALUES" +
                    "(@receiptDate, " +
                    "@kassenIdentNr, " +
                    "@companyName, " +
                    "@countOfSaledProducts, " +
                    "@countOfBarBills, " +
                    "@sumOfTrainingBills, " +
                    "@sumOfCanceledBills, " +
                    "@sumOfRebatte, " +
                    "@summeAlleBarBelege, " +
                    "@tagesSumme, " +
                    "@isPrinted, " +
                    "@umsatzBarGeld, " +
                    "@umsatzKarten, " +
                    "@umsatzAndereBarZahlungsarten, " +
                    "@menge, " +
                    "@bezeichnung, " +
                    "@betrag)";

                OleDbCommand cmd = new OleDbCommand(sqlCmd, conn);
                cmd.Transaction = trans;
                decimal summe = 0;
                decimal barGeld = 0;
                decimal karten = 0;
                decimal bargeldOnline = 0;
                decimal andereZahlungsarten = 0;
                foreach (var barPaymentType in barPaymentTypeList) {
                    if (barPaymentType.BarType == BarPaymentType.Andere)
                    {
                        andereZahlungsarten += barPaymentType.Amount;
                    }
                    else if (barPaymentType.BarType == BarPaymentType.Bargeld)
                    {
                        barGeld += barPaymentType.Amount;
                    }
                    else if (barPaymentType.BarType == BarPaymentType.Karten)
                    {
                        karten += barPaymentType.Amount;
                    }
                    else if (barPaymentType.BarType == BarPaymentType.Online)
                    {
                        bargeldOnline += barPaymentType.Amount;
                    }
                    summe += barPaymentType.Amount;
                }
                // The row is always dated today at midnight, which is what Exist and the date
                // constructors match on.
                cmd.Parameters.Add(new OleDbParameter("@receiptDate", DateTime.Today));
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                cmd.Parameters.Add(new OleDbParameter("@companyName", ClsGlobal.cConfig.CompanyName));
                cmd.Parameters.Add(new OleDbParameter("@countOfSaledProducts", currentBill.DocumentPositions.Count));
                // The bill count starts at 1 for training bills too, unlike Update, which leaves
                // the count unchanged for them.
                cmd.Parameters.Add(new OleDbParameter("@countOfBarBills", 1));
                OleDbParameter paraDbl = new OleDbParameter();
                // A training bill puts its whole sum into the training column and zeroes every
                // real-revenue column. A real bill does the opposite.
                if (isTrainingBill)
                {
                    paraDbl = new OleDbParameter("@sumOfTrainingBills", OleDbType.Currency);
                    paraDbl.Value = summe;
                    cmd.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@sumOfCanceledBills", OleDbType.Currency);
                    paraDbl.Value = 0;
                    cmd.Parameters.Add(paraDbl);
                }
                else
                {
                    paraDbl = new OleDbParameter("@sumOfTrainingBills", OleDbType.Currency);
                    paraDbl.Value = 0;
                    cmd.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@sumOfCanceledBills", OleDbType.Currency);
                    paraDbl.Value = 0;
                    cmd.Parameters.Add(paraDbl);
                }

                if (isTrainingBill)
                {
                    paraDbl = new OleDbParameter("@sumOfRebatte", OleDbType.Currency);
                    paraDbl.Value = 0;
                    cmd.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@summeAlleBarBelege", OleDbType.Currency);
                    paraDbl.Value = 0;
                    cmd.Parameters.Add(paraDbl);
                    
                    paraDbl = new OleDbParameter("@tagesSumme", OleDbType.Currency);
                    paraDbl.Value = 0;
                    cmd.Parameters.Add(paraDbl);
                }
                else
                {
                    // Rebate from the bill via GetSumOfRebatte, cash-bill total taken from the
                    // caller, and day total = summe. For example, a 17.00 bill starts the day at
                    // 17.00.
                    paraDbl = new OleDbParameter("@sumOfRebatte", OleDbType.Currency);
                    paraDbl.Value = GetSumOfRebatte(currentBill);
                    cmd.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@summeAlleBarBelege", OleDbType.Currency);
                    paraDbl.Value = summeAlleBarBelege;
                    cmd.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@tagesSumme", OleDbType.Currency);
                    paraDbl.Value = summe;
                    cmd.Parameters.Add(paraDbl);
                }


                // New rows always start unprinted.
                cmd.Parameters.Add(new OleDbParameter("@isPrinted", false));

                if (isTrainingBill)
                {
                    paraDbl = new OleDbParameter("@umsatzBarGeld", OleDbType.Currency);
                    paraDbl.Value = 0;
                    cmd.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@umsatzKarten", OleDbType.Currency);
                    paraDbl.Value = 0;
                    cmd.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@umsatzAndereBarZahlungsarten", OleDbType.Currency);
                    paraDbl.Value = 0;
                    cmd.Parameters.Add(paraDbl);
                }
                else
                {
                    paraDbl = new OleDbParameter("@umsatzBarGeld", OleDbType.Currency);
                    paraDbl.Value = barGeld;
                    cmd.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@umsatzKarten", OleDbType.Currency);
                    paraDbl.Value = karten;
                    cmd.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@umsatzAndereBarZahlungsarten", OleDbType.Currency);
                    paraDbl.Value = bargeldOnline + andereZahlungsarten;
                    cmd.Parameters.Add(paraDbl);
                }

                // The quantity, label and amount columns are fixed for every daily receipt row: 0,
                // "Tagesbeleg" and 0.
                paraDbl = new OleDbParameter("@menge", OleDbType.Double);
                paraDbl.Value = 0;
                cmd.Parameters.Add(paraDbl);
                cmd.Parameters.Add(new OleDbParameter("@bezeichnung", "Tagesbeleg"));

                paraDbl = new OleDbParameter("@betrag", OleDbType.Currency);
                paraDbl.Value = 0;
                cmd.Parameters.Add(paraDbl);

                // With no row inserted, nothing is committed or rolled back here, and the
                // connection is closed below.
                if (cmd.ExecuteNonQuery() > 0)
                {
                    // The identity is queried on the same connection and transaction right after
                    // the insert, so it returns the key of the row just written. The insert
                    // parameters stay attached to the command.
                    cmd.CommandText = "SELECT @@IDENTITY";
                    try
                    {
                        // Stores the new key on this instance. The key stays set even if the
                        // transaction is later rolled back.
                        TagesBelegNr = long.Parse(cmd.ExecuteScalar().ToString());

                        if (isTrainingBill)
                        {
                            rslt = true;
                        }
                        else
                        {
                            BillBookings billBookings = new BillBookings();
                            decimal activePaidAmount = billBookings.GetPaidAmount(currentBill.UniqueNr, conn, trans);

                            // Unlike Update, a bill that is not fully paid leaves rslt false here,
                            // so the new row is rolled back.
                            if (activePaidAmount == currentBill.TotalBruttoAmount)
                            {
                                //new Tagesbeleg ist mit der nun uns bekannten Belegnummer zu erstellen:
                                Tagesbeleg insertTagesbeleg = new Tagesbeleg();
                                // A fresh instance with an empty group list, carrying only the new
                                // key. Every product group of the bill is therefore inserted new
                                // under this receipt.
                                insertTagesbeleg.tagesBelegNr = this.tagesBelegNr;

                                //Insert der Steuersätze:
                                if (InsertSteuerSaetze(currentBill.DocumentPositions, insertTagesbeleg, storno, conn, trans))
                                {
                                    rslt = true;
                                }
                            }
                        }

                        // Rollback also undoes the receipt row itself, so no row without matching
                        // tax rates survives.
                        if (rslt)
                            trans.Commit();
                        else
                            trans.Rollback();
                    }
                    catch (Exception exp)
                    {
                        // Errors after the insert, for example an unparsable identity, are logged
                        // and also shown to the user. The transaction is then left open until the
                        // connection is closed below.
                        ClsLog.Instance.LOG_ERR("Tagresbeleg::Insert(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Tagesbeleg::Insert(OleDbConnection, OleDbTransaction):Error\n" + exp.Message);
                    }
                }
                // Runs only if nothing threw in the outer try; the catch below only logs.
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Tagesbeleg::Insert():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return rslt;
        }
        /// <summary>
        /// Creates today's first receipt row from a cancelled bill, so the row holds negative
        /// deltas. It uses the caller's connection and transaction, neither commits nor closes, and
        /// returns true once the row and any tax-rate booking succeed. For example, cancelling
        /// today's 3-position bill paid with Bargeld 20.00 and Karten 10.00 writes -3 products, -1
        /// bill, cancelled 30.00, day total -30.00, cash -20.00, cards -10.00 and other 0.
        /// </summary>
        public bool InsertStorno(DocumentBill currentBill, int kassenIdentNr, bool storno, bool isTrainingBill, List<BarPaymentTypeEntry> barPaymentTypeList, decimal summeAlleBarBelege, OleDbConnection conn, OleDbTransaction trans)
        {
            bool rslt = false;

            try
            {
                string sqlCmd = "INSERT INTO T_Tagesbeleg" +
                    "(receiptDate, kassenIdentNr, companyName, countOfSaledProducts, countOfBarBills, sumOfTrainingBills, sumOfCanceledBills, " +
                    "sumOfRebatte, summeAlleBarBelege, tagesSumme, isPrinted, umsatzBarGeld, umsatzKarten, umsatzAndereBarZahlungsarten, " +
                    "menge, bezeichnung, betrag)" +
                    " VALUES" +
                    "(@receiptDate, " +
                    "@kassenIdentNr, " +
                    "@companyName, " +
                    "@countOfSaledProducts, " +
                    "@countOfBarBills, " +
                    "@sumOfTrainingBills, " +
                    "@sumOfCanceledBills, " +
                    "@sumOfRebatte, " +
                    "@summeAlleBarBelege, " +
                    "@tagesSumme, " +
                    "@isPrinted, " +
                    "@umsatzBarGeld, " +
                    "@umsatzKarten, " +
                    "@umsatzAndereBarZahlungsarten, " +
                    "@menge, " +
                    "@bezeichnung, " +
                    "@betrag)";

                OleDbCommand cmd = new OleDbCommand(sqlCmd, conn);
                cmd.Transaction = trans;
                decimal summe = 0;
                decimal barGeld = 0;
                decimal karten = 0;
                decimal bargeldOnline = 0;
                decimal andereZahlungsarten = 0;
                foreach (var barPaymentType in barPaymentTypeList)
                {
                    if (barPaymentType.BarType == BarPaymentType.Andere)
                    {
                        andereZahlungsarten += barPaymentType.Amount;
                    }
                    else if (barPaymentType.BarType == BarPaymentType.Bargeld)
                    {
                        barGeld += barPaymentType.Amount;
                    }
                    else if (barPaymentType.BarType == BarPaymentType.Karten)
                    {
                        karten += barPaymentType.Amount;
                    }
                    else if (barPaymentType.BarType == BarPaymentType.Online)
                    {
                        bargeldOnline += barPaymentType.Amount;
                    }
                    summe += barPaymentType.Amount;
                }
                cmd.Parameters.Add(new OleDbParameter("@receiptDate", DateTime.Today));
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                cmd.Parameters.Add(new OleDbParameter("@companyName", ClsGlobal.cConfig.CompanyName));
                // The same exact-midnight comparison as in UpdateStorno decides whether the bill's
                // counts are taken back.
                if (currentBill.Date == DateTime.Today)
                {
                    cmd.Parameters.Add(new OleDbParameter("@countOfSaledProducts", -currentBill.DocumentPositions.Count));
                    cmd.Parameters.Add(new OleDbParameter("@countOfBarBills", -1));
                }
                else {
                    // For bills from other days, these two parameters are created with
                    // OleDbType.Empty and no value is assigned to them.
                    cmd.Parameters.Add(new OleDbParameter("@countOfSaledProducts", OleDbType.Empty));
                    cmd.Parameters.Add(new OleDbParameter("@countOfBarBills", OleDbType.Empty));
                }
                OleDbParameter paraDbl = new OleDbParameter();
                if (isTrainingBill)
                {
                    paraDbl = new OleDbParameter("@sumOfTrainingBills", OleDbType.Currency);
                    paraDbl.Value = summe;
                    cmd.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@sumOfCanceledBills", OleDbType.Currency);
                    paraDbl.Value = 0;
                    cmd.Parameters.Add(paraDbl);
                }
                else
                {
                    paraDbl = new OleDbParameter("@sumOfTrainingBills", OleDbType.Currency);
                    paraDbl.Value = 0;
                    cmd.Parameters.Add(paraDbl);
                    // A cancelled real bill records its amount as a positive cancelled sum. A
                    // cancelled training bill instead records it as a positive training sum.
                    paraDbl = new OleDbParameter("@sumOfCanceledBills", OleDbType.Currency);
                    paraDbl.Value = summe;
                    cmd.Parameters.Add(paraDbl);
                }

                if (isTrainingBill)
                {
                    paraDbl = new OleDbParameter("@sumOfRebatte", OleDbType.Currency);
                    paraDbl.Value = 0;
                    cmd.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@summeAlleBarBelege", OleDbType.Currency);
                    paraDbl.Value = 0;
                    cmd.Parameters.Add(paraDbl);

                    paraDbl = new OleDbParameter("@tagesSumme", OleDbType.Currency);
                    paraDbl.Value = 0;
                    cmd.Parameters.Add(paraDbl);
                }
                else
                {
                    // The rebate is taken back only for bills dated today; otherwise it is 0.
                    if (currentBill.Date == DateTime.Today)
                    {
                        paraDbl = new OleDbParameter("@sumOfRebatte", OleDbType.Currency);
                        paraDbl.Value = -GetSumOfRebatte(currentBill);
                        cmd.Parameters.Add(paraDbl);
                    }
                    else
                    {
                        paraDbl = new OleDbParameter("@sumOfRebatte", OleDbType.Currency);
                        paraDbl.Value = 0;
                        cmd.Parameters.Add(paraDbl);
                    }
                    paraDbl = new OleDbParameter("@summeAlleBarBelege", OleDbType.Currency);
                    paraDbl.Value = summeAlleBarBelege;
                    cmd.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@tagesSumme", OleDbType.Currency);
                    // The day total becomes negative for every non-training cancellation, whatever
                    // the bill's date, matching UpdateStorno's reduction.
                    paraDbl.Value = -summe;
                    cmd.Parameters.Add(paraDbl);
                }

                cmd.Parameters.Add(new OleDbParameter("@isPrinted", false));

                if (isTrainingBill)
                {
                    paraDbl = new OleDbParameter("@umsatzBarGeld", OleDbType.Currency);
                    paraDbl.Value = 0;
                    cmd.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@umsatzKarten", OleDbType.Currency);
                    paraDbl.Value = 0;
                    cmd.Parameters.Add(paraDbl);
                    paraDbl = new OleDbParameter("@umsatzAndereBarZahlungsarten", OleDbType.Currency);
                    paraDbl.Value = 0;
                    cmd.Parameters.Add(paraDbl);
                }
                else
                {
                    // Negative payment-type revenues only for bills dated today; older bills
                    // contribute 0 to each column.
                    if (currentBill.Date == DateTime.Today)
                    {
                        paraDbl = new OleDbParameter("@umsatzBarGeld", OleDbType.Currency);
                        paraDbl.Value = -barGeld;
                        cmd.Parameters.Add(paraDbl);
                        paraDbl = new OleDbParameter("@umsatzKarten", OleDbType.Currency);
                        paraDbl.Value = -karten;
                        cmd.Parameters.Add(paraDbl);
                        paraDbl = new OleDbParameter("@umsatzAndereBarZahlungsarten", OleDbType.Currency);
                        paraDbl.Value = -(bargeldOnline + andereZahlungsarten);
                        cmd.Parameters.Add(paraDbl);
                    }
                    else
                    {
                        paraDbl = new OleDbParameter("@umsatzBarGeld", OleDbType.Currency);
                        paraDbl.Value = 0;
                        cmd.Parameters.Add(paraDbl);
                        paraDbl = new OleDbParameter("@umsatzKarten", OleDbType.Currency);
                        paraDbl.Value = 0;
                        cmd.Parameters.Add(paraDbl);
                        paraDbl = new OleDbParameter("@umsatzAndereBarZahlungsarten", OleDbType.Currency);
                        paraDbl.Value = 0;
                        cmd.Parameters.Add(paraDbl);
                    }
                }

                paraDbl = new OleDbParameter("@menge", OleDbType.Double);
                paraDbl.Value = 0;
                cmd.Parameters.Add(paraDbl);
                cmd.Parameters.Add(new OleDbParameter("@bezeichnung", "Tagesbeleg"));

                paraDbl = new OleDbParameter("@betrag", OleDbType.Currency);
                paraDbl.Value = 0;
                cmd.Parameters.Add(paraDbl);

                if (cmd.ExecuteNonQuery() > 0)
                {
                    cmd.CommandText = "SELECT @@IDENTITY";
                    try
                    {
                        // As in Insert, the new key is read back on the same connection and stored
                        // on this instance.
                        TagesBelegNr = long.Parse(cmd.ExecuteScalar().ToString());

                        // Tax rates are booked, as negative volumes when storno is set, only for
                        // bills dated today, into a fresh instance carrying the new key. Training
                        // bills dated today go through this step too.
                        if (currentBill.Date == DateTime.Today)
                        {
                            Tagesbeleg insertTagesbeleg = new Tagesbeleg();
                            insertTagesbeleg.tagesBelegNr = this.tagesBelegNr;

                            //Insert der Steuersätze:
                            rslt = InsertSteuerSaetze(currentBill.DocumentPositions, insertTagesbeleg, storno, conn, trans);
                        }
                        else {
                            rslt = true;
                        }
                    }
                    catch (Exception exp)
                    {
                        ClsLog.Instance.LOG_ERR("Tagresbeleg::Insert(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Tagesbeleg::Insert(OleDbConnection, OleDbTransaction):Error\n" + exp.Message);
                    }
                }
                cmd.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Tagesbeleg::Insert():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return rslt;
        }
        
        /// <summary>
        /// Deletes every daily receipt of one cash register with its product groups and tax-rate
        /// lines, inside the caller's transaction. The three deletes run child-first, so no group
        /// or tax-rate line is left pointing at a deleted receipt. It returns true only when every
        /// step removed at least one row. The caller commits or rolls back.
        /// </summary>
        public bool ResetAllDailyReceipts(int cashRegisterUniqueNr, OleDbConnection conn, OleDbTransaction trans)
        {
            bool rslt = false;
            try
            {
                // Zero and negative register numbers are rejected with a log entry and a false
                // result, before any delete runs.
                if (cashRegisterUniqueNr > 0)
                {
                    //Löschen der Steuersätze
                    string sqlCmd = "DELETE T_TagesbelegProduktGruppenSteuerSaetze.* FROM T_Tagesbeleg, T_TagesbelegProduktGruppen, T_TagesbelegProduktGruppenSteuerSaetze " +
                                        "WHERE " +
                                        "T_Tagesbeleg.tagesBelegNr = T_TagesbelegProduktGruppen.tagesBelegUniqueNr AND " +
                                        "T_TagesbelegProduktGruppen.produktGruppeNr=T_TagesbelegProduktGruppenSteuerSaetze.tagesProduktGruppeNr AND " +
                                        "T_Tagesbeleg.kassenIdentNr=@kassenIdentNr";
                    // One command object runs all three deletes. The kassenIdentNr parameter added
                    // here stays attached when only CommandText changes below.
                    OleDbCommand cmd = new OleDbCommand(sqlCmd, conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", cashRegisterUniqueNr));

                    // Each delete runs only if the previous one removed rows. A register whose
                    // receipts have no tax-rate lines therefore has nothing deleted and gets
                    // false.
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        //Löschen der Produktgruppen mit entsprechender Zuordnung 
                        sqlCmd = "DELETE T_TagesbelegProduktGruppen.* FROM T_Tagesbeleg, T_TagesbelegProduktGruppen " +
                                            "WHERE " +
                                            "tagesBelegNr = tagesBelegUniqueNr AND " +
                                            "kassenIdentNr=@kassenIdentNr";
                        // Deletes the register's product groups through the join on the receipt
                        // key.
                        cmd.CommandText = sqlCmd;
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            //Löschen der Tagesbelege der Kasse:
                            sqlCmd = "DELETE T_Tagesbeleg.* FROM T_Tagesbeleg WHERE kassenIdentNr=@kassenIdentNr";
                            cmd.CommandText = sqlCmd;
                            // The receipts themselves go last, once nothing refers to them.
                            if (cmd.ExecuteNonQuery() > 0)
                            {
                                rslt = true;
                            }
                        }
                    }
                    cmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Tagesbeleg::ResetAllDailyReceipts(int, OleDbConnection, OleDbTransaction):Cash register unique number must be positiv!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Tagesbeleg::ResetAllDailyReceipts(int, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return rslt;
        }

        /// <summary>
        /// Same booking logic as UpdateSteuerSaetze, used by Insert and InsertStorno with a fresh
        /// receipt whose group list starts empty. The first position of each group inserts the
        /// group and its tax-rate line. Later positions of that group update or add lines in memory
        /// and in the database. It returns false at the first failed tax-rate insert or update.
        /// </summary>
        private bool InsertSteuerSaetze(List<DocumentTableRow> documentPositions, Tagesbeleg tagesbeleg, bool storno, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool criticalError = false;

            foreach (var posten in documentPositions)
            {
                // Because the list starts empty, for example two 19 positions of one group and a 7
                // position of another give two groups. The first group gets one line, inserted and
                // then updated; the second gets one inserted line.
                if (!ExistProductGroup(posten.ProductCategoryName, tagesbeleg.ProduktGruppenUmsatzList))
                {
                    BelegProduktGruppe produktGruppe = new BelegProduktGruppe();
                    produktGruppe.BelegUniqueNr = tagesbeleg.TagesBelegNr;
                    produktGruppe.ProduktGruppe = posten.ProductCategoryName;

                    if (produktGruppe.Insert(conn, transaction))
                    {
                        produktGruppe.ProduktGruppenSteuerSatzList = new List<ProduktGruppenSteuerSatz>();
                        ProduktGruppenSteuerSatz steuerSatz = new ProduktGruppenSteuerSatz();

                        if (storno)
                            steuerSatz.SalesVolume = steuerSatz.SalesVolume - posten.PositionBruttoAmount;
                        else
                            steuerSatz.SalesVolume = steuerSatz.SalesVolume + posten.PositionBruttoAmount;

                        steuerSatz.TagesProduktGruppeNr = produktGruppe.ProduktGruppeNr;
                        steuerSatz.TaxPercent = posten.PositionTaxPercent;

                        if (steuerSatz.Insert(conn, transaction))
                        {
                            produktGruppe.ProduktGruppenSteuerSatzList.Add(steuerSatz);
                        }
                        else
                        {
                            criticalError = true;
                        }
                    }

                    // As in UpdateSteuerSaetze, the group joins the in-memory list even if its
                    // Insert failed.
                    tagesbeleg.ProduktGruppenUmsatzList.Add(produktGruppe);
                }
                else
                {
                    foreach (var produktGruppe in tagesbeleg.ProduktGruppenUmsatzList)
                    {
                        if (produktGruppe.ProduktGruppe.Equals(posten.ProductCategoryName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            bool insertProduktGruppeSteuersatz = false;

                            foreach (var steuerSatz in produktGruppe.ProduktGruppenSteuerSatzList)
                            {
                                if (steuerSatz.TaxPercent == posten.PositionTaxPercent)
                                {
                                    if (storno)
                                        steuerSatz.SalesVolume = steuerSatz.SalesVolume - posten.PositionBruttoAmount;
                                    else
                                        steuerSatz.SalesVolume = steuerSatz.SalesVolume + posten.PositionBruttoAmount;

                                    if (steuerSatz.Update(conn, transaction))
                                    {
                                        insertProduktGruppeSteuersatz = true;
                                        break;
                                    }
                                    else
                                    {
                                        criticalError = true;
                                        break;
                                    }
                                }
                            }

                            if (criticalError)
                            {
                                break;
                            }

                            if (!insertProduktGruppeSteuersatz)
                            {
                                ProduktGruppenSteuerSatz steuerSatz = new ProduktGruppenSteuerSatz();
                                if (storno)
                                    steuerSatz.SalesVolume = steuerSatz.SalesVolume - posten.PositionBruttoAmount;
                                else
                                    steuerSatz.SalesVolume = steuerSatz.SalesVolume + posten.PositionBruttoAmount;

                                steuerSatz.TagesProduktGruppeNr = produktGruppe.ProduktGruppeNr;
                                steuerSatz.TaxPercent = posten.PositionTaxPercent;

                                if (steuerSatz.Insert(conn, transaction))
                                {
                                    produktGruppe.ProduktGruppenSteuerSatzList.Add(steuerSatz);
                                }
                                else
                                {
                                    criticalError = true;
                                }
                            }
                        }
                    }
                }

                if (criticalError)
                {
                    break;
                }
            }

            if (criticalError)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Copies the reader's current row into this object and then loads the receipt's product
        /// groups. Nothing happens for a null reader or a result without rows. The caller must
        /// already have called Read, since HasRows does not position the reader.
        /// </summary>
        private void SetProperties(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try{
                // Any exception inside is logged. Fields assigned before the failing column keep
                // their new values, and the rest keep their previous ones.
                if (sqlReader != null && sqlReader.HasRows)
                {
                    try
                    {
                        // An unparsable key falls back to -1, which later skips loading product
                        // groups.
                        tagesBelegNr = long.Parse(sqlReader["tagesBelegNr"].ToString());
                    }
                    catch (Exception)
                    {
                        tagesBelegNr = -1;
                    }
                    // The date travels through its string form and back via DateTime.Parse.
                    receiptDate = DateTime.Parse(sqlReader["receiptDate"].ToString());
                    // Only these four columns are checked for DBNull. A NULL in any column parsed
                    // below turns into an empty string, makes its Parse throw, and ends the copy
                    // at that column.
                    if (sqlReader["kassenIdentNr"] != DBNull.Value)
                        KassenIdentNr = int.Parse(sqlReader["kassenIdentNr"].ToString());
                    if (sqlReader["companyName"] != DBNull.Value)
                        FirmenName = sqlReader["companyName"].ToString();
                    if (sqlReader["countOfSaledProducts"] != DBNull.Value)
                        CountOfSaledProducts = int.Parse(sqlReader["countOfSaledProducts"].ToString());
                    if (sqlReader["countOfBarBills"] != DBNull.Value)
                        CountOfBarBills = int.Parse(sqlReader["countOfBarBills"].ToString());
                    // The numeric and flag columns are parsed from their string form and must hold
                    // values that decimal, bool or double can parse.
                    SumOfTrainingBills = decimal.Parse(sqlReader["sumOfTrainingBills"].ToString());
                    SumOfCanceledBills = decimal.Parse(sqlReader["sumOfCanceledBills"].ToString());
                    SumOfRebatte = decimal.Parse(sqlReader["sumOfRebatte"].ToString());
                    IsPrinted = bool.Parse(sqlReader["isPrinted"].ToString());
                    UmsatzBarGeld = decimal.Parse(sqlReader["umsatzBarGeld"].ToString());
                    UmsatzKarten = decimal.Parse(sqlReader["umsatzKarten"].ToString());
                    UmsatzAndereBarZahlungsarten = decimal.Parse(sqlReader["umsatzAndereBarZahlungsarten"].ToString());
                    Menge = double.Parse(sqlReader["menge"].ToString());
                    Bezeichnung = sqlReader["bezeichnung"].ToString();
                    Betrag = decimal.Parse(sqlReader["betrag"].ToString());
                    SummeAlleBarBelege = decimal.Parse(sqlReader["summeAlleBarBelege"].ToString());

                    tagesSumme = decimal.Parse(sqlReader["tagesSumme"].ToString());

                    // Product groups are loaded only for a real key. A key of -1 or 0 leaves the
                    // current list untouched.
                    if (tagesBelegNr > 0)
                        this.produktGruppenUmsatzList = this.GetUmsaetzeNachProduktGruppen(tagesBelegNr, conn);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Tagesbeleg::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

        }

        /// <summary>
        /// Same as the overload above, except that product groups are loaded inside the given
        /// transaction, so uncommitted groups are visible.
        /// </summary>
        private void SetProperties(OleDbDataReader sqlReader, OleDbConnection conn, OleDbTransaction transaction)
        {
            try
            {
                if (sqlReader != null && sqlReader.HasRows)
                {
                    try
                    {
                        tagesBelegNr = long.Parse(sqlReader["tagesBelegNr"].ToString());
                    }
                    catch (Exception)
                    {
                        tagesBelegNr = -1;
                    }
                    receiptDate = DateTime.Parse(sqlReader["receiptDate"].ToString());
                    if (sqlReader["kassenIdentNr"] != DBNull.Value)
                        KassenIdentNr = int.Parse(sqlReader["kassenIdentNr"].ToString());
                    if (sqlReader["companyName"] != DBNull.Value)
                        FirmenName = sqlReader["companyName"].ToString();
                    if (sqlReader["countOfSaledProducts"] != DBNull.Value)
                        CountOfSaledProducts = int.Parse(sqlReader["countOfSaledProducts"].ToString());
                    if (sqlReader["countOfBarBills"] != DBNull.Value)
                        CountOfBarBills = int.Parse(sqlReader["countOfBarBills"].ToString());
                    SumOfTrainingBills = decimal.Parse(sqlReader["sumOfTrainingBills"].ToString());
                    SumOfCanceledBills = decimal.Parse(sqlReader["sumOfCanceledBills"].ToString());
                    SumOfRebatte = decimal.Parse(sqlReader["sumOfRebatte"].ToString());
                    IsPrinted = bool.Parse(sqlReader["isPrinted"].ToString());
                    UmsatzBarGeld = decimal.Parse(sqlReader["umsatzBarGeld"].ToString());
                    UmsatzKarten = decimal.Parse(sqlReader["umsatzKarten"].ToString());
                    UmsatzAndereBarZahlungsarten = decimal.Parse(sqlReader["umsatzAndereBarZahlungsarten"].ToString());
                    Menge = double.Parse(sqlReader["menge"].ToString());
                    Bezeichnung = sqlReader["bezeichnung"].ToString();
                    Betrag = decimal.Parse(sqlReader["betrag"].ToString());
                    SummeAlleBarBelege = decimal.Parse(sqlReader["summeAlleBarBelege"].ToString());

                    tagesSumme = decimal.Parse(sqlReader["tagesSumme"].ToString());

                    // Replaces the list with the groups read inside the transaction.
                    if (tagesBelegNr > 0)
                        this.produktGruppenUmsatzList = this.GetUmsaetzeNachProduktGruppen(tagesBelegNr, conn, transaction);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Tagesbeleg::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

        }

        /// <summary>
        /// Returns the product groups of one receipt by delegating to
        /// BelegProduktGruppe.GetAllProduktGruppen. On an exception it logs and returns an empty
        /// list, never null from this method itself.
        /// </summary>
        public List<BelegProduktGruppe> GetUmsaetzeNachProduktGruppen(long tagesBelegUniqueNr, OleDbConnection conn)
        {
            List<BelegProduktGruppe> rslt = new List<BelegProduktGruppe>();

            try
            {
                BelegProduktGruppe produktGruppe = new BelegProduktGruppe();
                // A throwaway instance is needed only to call the lookup method.
                rslt = produktGruppe.GetAllProduktGruppen(tagesBelegUniqueNr, conn);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Tagesbeleg::GetUmsaetzeNachProduktGruppen(long, OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return rslt;
        }

        /// <summary>
        /// Transactional variant of the lookup above, returning an empty list after a logged
        /// exception.
        /// </summary>
        public List<BelegProduktGruppe> GetUmsaetzeNachProduktGruppen(long tagesBelegUniqueNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            List<BelegProduktGruppe> rslt = new List<BelegProduktGruppe>();

            try
            {
                BelegProduktGruppe produktGruppe = new BelegProduktGruppe();
                rslt = produktGruppe.GetAllProduktGruppen(tagesBelegUniqueNr, conn, transaction);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Tagesbeleg::GetUmsaetzeNachProduktGruppen(long, OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return rslt;
        }

        /// <summary>
        /// Lists all daily receipts of one cash register in one calendar month, newest first. Each
        /// receipt comes with its product groups, and each day total is added to SumPeriode. An
        /// invalid month or year makes the DateTime constructor throw, which is logged and yields
        /// an empty list.
        /// </summary>
        public List<Tagesbeleg> GetAllDailyReceipts(int month, int year, int kassenIdentNr, string connectionString)
        {
            List<Tagesbeleg> rslt = new List<Tagesbeleg>();
            try
            {
                // The range runs from midnight on day 1 to midnight on the month's last day. For
                // example, a 30-day month gives day 1 to day 30.
                DateTime von = new DateTime(year, month, 1, 0, 0, 0);
                // DaysInMonth handles month lengths and leap years. The end bound is midnight,
                // which matches rows stored by Insert at today's midnight.
                DateTime bis = new DateTime(year, month, DateTime.DaysInMonth(year, month), 0, 0, 0);

                // BETWEEN includes both bounds, so receipts from the first and last day are both
                // returned.
                string sqlCmd = "SELECT * FROM T_Tagesbeleg WHERE kassenIdentNr=@kassenIdentNr" +
                    " AND receiptDate BETWEEN @startDate AND @endDate" +
                    " ORDER BY receiptDate DESC";

                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                OleDbCommand oleCmd = new OleDbCommand(sqlCmd, conn);

                oleCmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                OleDbParameter paraDate = new OleDbParameter("@startDate", OleDbType.Date);
                paraDate.Value = von;
                oleCmd.Parameters.Add(paraDate);
                paraDate = new OleDbParameter("@endDate", OleDbType.Date);
                paraDate.Value = bis;
                oleCmd.Parameters.Add(paraDate);

                OleDbDataReader dr = oleCmd.ExecuteReader();
                Tagesbeleg tageSaver;

                // Each row is handed to the reader constructor, which also loads that receipt's
                // product groups over the same connection.
                while (dr.Read())
                {
                    tageSaver = new Tagesbeleg(dr, conn);
                    // SumPeriode is only added to here, never reset. Calling this method twice on
                    // the same instance sums both months.
                    this.SumPeriode += tageSaver.TagesSumme;
                    rslt.Add(tageSaver);
                }

                dr.Close();
                dr.Dispose();
                oleCmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                // A failure part way through returns the receipts read so far, because the list is
                // returned after the catch.
                ClsLog.Instance.LOG_ERR("Tagesbeleg::GetAllDailyReceipts(int, int, int, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return rslt;
        }

        #endregion
    }
}

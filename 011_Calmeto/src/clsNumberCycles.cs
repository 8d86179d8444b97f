/*
 * Holds the numbering format for one document kind and reads and writes it in the T_NumberCycles
 * table. Constructors fill the fields from default values, from arguments, from another instance,
 * or from a table row. A row can be looked up by key or by document kind, on a new connection or
 * on one the caller supplies. ToString joins prefix, optional year and month, the start number and
 * an optional suffix into a document number. GetStartNrFromString does the reverse and takes the
 * number back out, using the current date. Save, Update, Delete and GetNextPrimaryKeyNumber each
 * open their own connection from the configured connection string. Database errors are logged
 * rather than thrown, so callers must check return values or the key field.
 */
using System;
using JetOleDb;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Calmeto
{
    /// <summary>
    /// Zahlenkreis
    /// </summary>
    public class ClsNumberCycles
    {
        #region Eigenschaften

        /// <summary>
        /// Display names for each document kind, read through the language service once when the
        /// class is first used, so GetNameForKindOfDocument only has to pick one. The None entry is
        /// a literal empty string.
        /// </summary>
        static string kindOfDocumentNone = "";
        static string kindOfDocumentAngebot = ClsGlobal.cLanguage.Read("generally_document_offer");
        static string kindOfDocumentAngebotTextuell = ClsGlobal.cLanguage.Read("generally_document_text_offer");
        static string kindOfDocumentAngebotsliste = ClsGlobal.cLanguage.Read("generally_document_offer_list");
        static string kindOfDocumentArtikel = ClsGlobal.cLanguage.Read("generally_document_product");
        static string kindOfDocumentAuftrag = ClsGlobal.cLanguage.Read("generally_document_job");
        static string kindOfDocumentKunden = ClsGlobal.cLanguage.Read("generally_document_customer");
        static string kindOfDocumentKundenliste = ClsGlobal.cLanguage.Read("generally_document_customer_list");
        static string kindOfDocumentMahnung = ClsGlobal.cLanguage.Read("generally_document_reminder");
        static string kindOfDocumentRechnung = ClsGlobal.cLanguage.Read("generally_document_bill");
        static string kindOfDocumentBestellung = ClsGlobal.cLanguage.Read("generally_document_product_order");
        static string kindOfDocumentGutschrift = ClsGlobal.cLanguage.Read("generally_document_invoice_related_credit_memo");
        static string kindOfDocumentLieferschein = ClsGlobal.cLanguage.Read("generally_document_delivery_note");

        /// <summary>
        /// -1 marks an instance with no table key. Save and Update refuse any key of 0 or below, so
        /// it stays -1 until a row is loaded or NumberCycleNr is set.
        /// </summary>
        private int _numberCycleNr = -1;
        private Documents _kindOfDocument = Documents.None;
        private string _nameForKindOfDocument = "";
        /// <summary>
        /// With both flags true and separator "/", ToString puts year and month between the prefix
        /// and the number, each followed by the separator.
        /// </summary>
        private bool _prefixContainsYear = true;
        private bool _prefixContainsMonth = true;
        private string _separator = "/";
        private string _prefix = "";
        /// <summary>
        /// The number written between prefix and suffix. It is stored and formatted as it is;
        /// nothing in this class increments it.
        /// </summary>
        private long _startNr = 1;
        private string _suffix = "";
        /// <summary>
        /// Year and month are taken from the clock at construction and are never read from the
        /// table. Every constructor that loads a row resets them to the current date.
        /// </summary>
        private int numberCycleYear = DateTime.Now.Year;
        private int numberCycleMonth = DateTime.Now.Month;

        /// <summary>
        /// Number cycle default constructor
        /// </summary>
        public ClsNumberCycles()
        {
            // Assigns the same values as the field initializers, so a default instance has no key,
            // kind None and the "/" separator.
            _numberCycleNr = -1;
            _kindOfDocument = Documents.None;
            _nameForKindOfDocument = "";
            _prefixContainsYear = true;
            _prefixContainsMonth = true;
            _separator = "/";
            _prefix = "";
            _startNr = 1;
            _suffix = "";
            numberCycleYear = DateTime.Now.Year;
            numberCycleMonth = DateTime.Now.Month;
        }


        /// <summary>
        /// Number cycle useful constructor
        /// </summary>
        public ClsNumberCycles(Documents kindOfDocument_, bool prefixContainsYear_, bool prefixContainsMonth_, string separator_, string prefix_, long startNr_, string suffix_)
        {
            // The key is not among the arguments, so it keeps the initializer value -1 and Save
            // refuses this instance until NumberCycleNr is set.
            _kindOfDocument = kindOfDocument_;
            _nameForKindOfDocument = GetNameForKindOfDocument(kindOfDocument_);
            _prefixContainsYear = prefixContainsYear_;
            _prefixContainsMonth = prefixContainsMonth_;
            _separator = separator_;
            _prefix = prefix_;
            _startNr = startNr_;
            _suffix = suffix_;
            numberCycleYear = DateTime.Now.Year;
            numberCycleMonth = DateTime.Now.Month;
        }

        /// <summary>
        /// Copy constructor creates a new ClsNumberCycle instance based on an existing ClsNumberCycle instance
        /// </summary>
        /// <param name="numberCycle"></param>
        public ClsNumberCycles(ClsNumberCycles numberCycle)
        {
            // A null source is rejected with ArgumentOutOfRangeException, the only exception any
            // constructor here lets escape.
            if (numberCycle == null)
                throw new System.ArgumentOutOfRangeException(
                    "ClsNumberCycles::ClsNumberCycles(ClsNumberCycles)",
                    "The numberCycle value is null.");

            // The key is not copied, so the copy has -1 and is not yet tied to a table row.
            _kindOfDocument = numberCycle.KindOfDocument;
            // The name is rebuilt from the kind rather than copied, so a custom name set through
            // NameKindOfDocument on the source is lost.
            _nameForKindOfDocument = GetNameForKindOfDocument(numberCycle.KindOfDocument);
            _prefixContainsYear = numberCycle.PrefixContainsYear;
            _prefixContainsMonth = numberCycle.PrefixContainsMonth;
            _separator = numberCycle.Separator;
            _prefix = numberCycle.Prefix;
            _startNr = numberCycle.StartNr;
            _suffix = numberCycle.Suffix;
            // Unlike every other constructor, the copy keeps the source's year and month instead
            // of the current date, so ToString on the copy gives the same text as on the source.
            numberCycleYear = numberCycle.NumberCycleYear;
            numberCycleMonth = numberCycle.NumberCycleMonth;
        }

        /// <summary>
        /// Number cycle useful constructor
        /// </summary>
        public ClsNumberCycles(int numberCycleNr_)
        {
            try
            {
                // A key of 0 or below skips the query, leaving the default field values with key
                // -1.
                if (numberCycleNr_ > 0)
                {
                    // This connection is opened here and closed at the end of the block. If a read
                    // throws, the catch only logs the error.
                    OleDbConnection conn1 = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    if (conn1 != null)
                    {
                        string SQL_Statement = "SELECT * FROM T_NumberCycles WHERE numberCycleNr = @numberCycleNr";

                        OleDbCommand Select_Cmd = new OleDbCommand(SQL_Statement, conn1);
                        Select_Cmd.Parameters.Add(new OleDbParameter("@numberCycleNr", numberCycleNr_));

                        OleDbDataReader sqlReader = Select_Cmd.ExecuteReader();

                        // The loop assigns the fields on every row. With no match the defaults and
                        // key -1 remain, which lets callers detect a missing row.
                        while (sqlReader.Read())
                        {
                            // Each column is read as text and parsed. A parse failure jumps to the
                            // catch, leaving the earlier fields set and the rest at their
                            // defaults.
                            _numberCycleNr = int.Parse(sqlReader["numberCycleNr"].ToString());
                            _kindOfDocument = (Documents)int.Parse(sqlReader["kindOfDocument"].ToString());
                            _nameForKindOfDocument = GetNameForKindOfDocument(_kindOfDocument);
                            // bool.Parse accepts only "True" or "False" text, case-insensitive, so
                            // the column's ToString must produce one of those.
                            _prefixContainsYear = bool.Parse(sqlReader["prefixContainsYear"].ToString());
                            _prefixContainsMonth = bool.Parse(sqlReader["prefixContainsMonth"].ToString());
                            _separator = sqlReader["separator"].ToString();
                            _prefix = sqlReader["prefix"].ToString();
                            _startNr = long.Parse(sqlReader["startNr"].ToString());
                            _suffix = sqlReader["suffix"].ToString();
                            // The current date replaces any year and month, as in every loading
                            // constructor.
                            numberCycleYear = DateTime.Now.Year;
                            numberCycleMonth = DateTime.Now.Month;
                        }
                        sqlReader.Close();
                        sqlReader.Dispose();

                        Select_Cmd.Dispose();

                        conn1.Close();
                        conn1.Dispose();
                    }
                    else
                    {
                        // A missing connection is reported to the user in a message box, and the
                        // instance keeps its defaults.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception Exp)
            {
                // Errors are logged and swallowed, so the caller gets a partly filled or default
                // instance instead of an exception.
                ClsLog.Instance.LOG_ERR("ClsNumberCycles::ClsNumberCycles(int):\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Number cycle useful constructor
        /// </summary>
        public ClsNumberCycles(Documents kindOfDocument_)
        {
            try
            {
                // Kinds whose numeric value is 0 or below skip the lookup and keep the defaults.
                if (kindOfDocument_ > 0)
                {
                    OleDbConnection conn1 = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    if (conn1 != null)
                    {
                        // Looks the cycle up by document kind instead of by key. If several rows
                        // share a kind, the last row read fills the instance.
                        string SQL_Statement = "SELECT * FROM T_NumberCycles WHERE kindOfDocument = @kindOfDocument";

                        OleDbCommand Select_Cmd = new OleDbCommand(SQL_Statement, conn1);
                        Select_Cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", (int)kindOfDocument_));

                        OleDbDataReader sqlReader = Select_Cmd.ExecuteReader();

                        while (sqlReader.Read())
                        {
                            _numberCycleNr = int.Parse(sqlReader["numberCycleNr"].ToString());
                            _kindOfDocument = (Documents)int.Parse(sqlReader["kindOfDocument"].ToString());
                            _nameForKindOfDocument = GetNameForKindOfDocument(_kindOfDocument);
                            _prefixContainsYear = bool.Parse(sqlReader["prefixContainsYear"].ToString());
                            _prefixContainsMonth = bool.Parse(sqlReader["prefixContainsMonth"].ToString());
                            _separator = sqlReader["separator"].ToString();
                            _prefix = sqlReader["prefix"].ToString();
                            _startNr = long.Parse(sqlReader["startNr"].ToString());
                            _suffix = sqlReader["suffix"].ToString();
                            numberCycleYear = DateTime.Now.Year;
                            numberCycleMonth = DateTime.Now.Month;
                        }
                        sqlReader.Close();
                        sqlReader.Dispose();

                        Select_Cmd.Dispose();

                        conn1.Close();
                        conn1.Dispose();
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception Exp)
            {
                ClsLog.Instance.LOG_ERR("ClsNumberCycles::ClsNumberCycles(Documents):\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Number cycle useful constructor
        /// </summary>
        public ClsNumberCycles(Documents kindOfDocument_, OleDbConnection conn, OleDbTransaction trans)
        {
            try
            {
                // Uses the caller's connection and never closes it, so the caller keeps ownership
                // and can run this inside its own unit of work.
                if (conn != null)
                {
                    if (kindOfDocument_ > 0)
                    {
                        string SQL_Statement = "SELECT * FROM T_NumberCycles WHERE kindOfDocument = @kindOfDocument";

                        OleDbCommand Select_Cmd = new OleDbCommand(SQL_Statement, conn);
                        // In ADO.NET a command on a connection with a pending transaction must be
                        // given that transaction. Assigning it here lets this read run inside the
                        // caller's transaction.
                        Select_Cmd.Transaction = trans;
                        Select_Cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", (int)kindOfDocument_));

                        OleDbDataReader sqlReader = Select_Cmd.ExecuteReader();

                        while (sqlReader.Read())
                        {
                            _numberCycleNr = int.Parse(sqlReader["numberCycleNr"].ToString());
                            _kindOfDocument = (Documents)int.Parse(sqlReader["kindOfDocument"].ToString());
                            _nameForKindOfDocument = GetNameForKindOfDocument(_kindOfDocument);
                            _prefixContainsYear = bool.Parse(sqlReader["prefixContainsYear"].ToString());
                            _prefixContainsMonth = bool.Parse(sqlReader["prefixContainsMonth"].ToString());
                            _separator = sqlReader["separator"].ToString();
                            _prefix = sqlReader["prefix"].ToString();
                            _startNr = long.Parse(sqlReader["startNr"].ToString());
                            _suffix = sqlReader["suffix"].ToString();
                            numberCycleYear = DateTime.Now.Year;
                            numberCycleMonth = DateTime.Now.Month;
                        }
                        sqlReader.Close();
                        sqlReader.Dispose();

                        Select_Cmd.Dispose();
                    }
                }
                else
                {
                    // A null connection is both logged and shown to the user with a fixed message,
                    // and the instance keeps its defaults.
                    ClsLog.Instance.LOG_ERR("ClsNumberCycles::ClsNumberCycles(Documents, OleDbConnection, OleDbTransaction)::Die Verbindung zur Datenbank ist " +
                        "fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist " +
                        "fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception Exp)
            {
                ClsLog.Instance.LOG_ERR("ClsNumberCycles::ClsNumberCycles(Documents, OleDbConnection, OleDbTransaction):\n" +
                    ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Number cycle useful constructor
        /// </summary>
        public ClsNumberCycles(Documents kindOfDocument_, OleDbConnection conn)
        {
            try
            {
                // Same lookup as the transactional version, but no transaction is attached to the
                // command. It therefore suits a caller's connection that has no pending
                // transaction, and that connection stays open.
                if (conn != null)
                {
                    if (kindOfDocument_ > 0)
                    {
                        string SQL_Statement = "SELECT * FROM T_NumberCycles WHERE kindOfDocument = @kindOfDocument";

                        OleDbCommand Select_Cmd = new OleDbCommand(SQL_Statement, conn);
                        Select_Cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", (int)kindOfDocument_));

                        OleDbDataReader sqlReader = Select_Cmd.ExecuteReader();

                        // HasRows only guards the loop. Without rows the defaults and key -1
                        // remain, just as in the other lookups.
                        if (sqlReader.HasRows)
                        {
                            while (sqlReader.Read())
                            {
                                _numberCycleNr = int.Parse(sqlReader["numberCycleNr"].ToString());
                                _kindOfDocument = (Documents)int.Parse(sqlReader["kindOfDocument"].ToString());
                                _nameForKindOfDocument = GetNameForKindOfDocument(_kindOfDocument);
                                _prefixContainsYear = bool.Parse(sqlReader["prefixContainsYear"].ToString());
                                _prefixContainsMonth = bool.Parse(sqlReader["prefixContainsMonth"].ToString());
                                _separator = sqlReader["separator"].ToString();
                                _prefix = sqlReader["prefix"].ToString();
                                _startNr = long.Parse(sqlReader["startNr"].ToString());
                                _suffix = sqlReader["suffix"].ToString();
                                numberCycleYear = DateTime.Now.Year;
                                numberCycleMonth = DateTime.Now.Month;
                            }
                        }
                        sqlReader.Close();
                        sqlReader.Dispose();

                        Select_Cmd.Dispose();
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsNumberCycles::ClsNumberCycles(Documents, OleDbConnection)::Die Verbindung zur Datenbank ist " +
                        "fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist " +
                        "fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception Exp)
            {
                ClsLog.Instance.LOG_ERR("ClsNumberCycles::ClsNumberCycles(Documents, OleDbConnection):\n" +
                    ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Number cycle useful constructor
        /// </summary>
        public ClsNumberCycles(OleDbDataReader sqlReader)
        {
            try
            {
                // Reads the row the reader currently points at. The caller must already have
                // called Read(); this constructor never advances the reader, as the loop in
                // GetAllNumberCycles relies on.
                _numberCycleNr = int.Parse(sqlReader["numberCycleNr"].ToString());
                _kindOfDocument = (Documents)int.Parse(sqlReader["kindOfDocument"].ToString());
                _nameForKindOfDocument = GetNameForKindOfDocument(_kindOfDocument);
                // Fields are assigned in order. A failing parse leaves the fields up to that point
                // set and the rest at their initializer values, and only logs the error.
                _prefixContainsYear = bool.Parse(sqlReader["prefixContainsYear"].ToString());
                _prefixContainsMonth = bool.Parse(sqlReader["prefixContainsMonth"].ToString());
                _separator = sqlReader["separator"].ToString();
                _prefix = sqlReader["prefix"].ToString();
                _startNr = long.Parse(sqlReader["startNr"].ToString());
                _suffix = sqlReader["suffix"].ToString();
                numberCycleYear = DateTime.Now.Year;
                numberCycleMonth = DateTime.Now.Month;
            }
            catch (Exception Exp)
            {
                // Errors are logged, not thrown, so GetAllNumberCycles still adds a partly filled
                // item when one row cannot be parsed.
                ClsLog.Instance.LOG_ERR("ClsNumberCycles::ClsNumberCycles(sqlReader):\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// The primary key of the number cycle
        /// </summary>
        public int NumberCycleNr
        {
            get
            {
                return _numberCycleNr;
            }
            set
            {
                // The key that Save inserts and that Update and GetNextPrimaryKeyNumber rely on.
                // Set it before Save on instances built from arguments.
                _numberCycleNr = value;
            }
        }

        /// <summary>
        /// Document type for this number cycle
        /// </summary>
        public Documents KindOfDocument
        {
            get
            {
                return _kindOfDocument;
            }
            set
            {
                // Changing the kind also refreshes the display name, which overwrites any value
                // set through NameKindOfDocument.
                _kindOfDocument = value;
                _nameForKindOfDocument = GetNameForKindOfDocument(_kindOfDocument);
            }
        }

        /// <summary>
        /// The name of the document
        /// </summary>
        public string NameKindOfDocument
        {
            get
            {
                return _nameForKindOfDocument;
            }
            set
            {
                // A name set here lasts only until the kind changes or a constructor recomputes
                // it. It is never written to the table.
                _nameForKindOfDocument = value;
            }
        }

        /// <summary>
        /// Shall the year be part of the prefix
        /// </summary>
        public bool PrefixContainsYear
        {
            get
            {
                return _prefixContainsYear;
            }
            set
            {
                // Controls whether ToString and GetStartNrFromString put a four-digit year plus
                // separator right after the prefix.
                _prefixContainsYear = value;
            }
        }

        /// <summary>
        /// Shall the month be part of the prefix
        /// </summary>
        public bool PrefixContainsMonth
        {
            get
            {
                return _prefixContainsMonth;
            }
            set
            {
                // Controls whether a two-digit month plus separator follows the year, or follows
                // the prefix when the year is off.
                _prefixContainsMonth = value;
            }
        }

        /// <summary>
        ///  separator between the number formates
        /// </summary>
        public string Separator
        {
            get
            {
                return _separator;
            }
            set
            {
                // The separator follows the year and the month and comes before a non-blank
                // suffix, but never between the prefix and the year. Update cuts it to 5
                // characters.
                _separator = value;
            }
        }

        /// <summary>
        /// Formats's first part, before number
        /// </summary>
        public string Prefix
        {
            get
            {
                return _prefix;
            }
            set
            {
                // Text placed directly before the year, month or number with no separator. Update
                // cuts it to 20 characters.
                _prefix = value;
            }
        }
        /// <summary>
        /// Number cycle's start number
        /// </summary>
        public long StartNr
        {
            get
            {
                return _startNr;
            }
            set
            {
                _startNr = value;
            }
        }
        /// <summary>
        /// Formats's last part, after number
        /// </summary>
        public string Suffix
        {
            get
            {
                return _suffix;
            }
            set
            {
                // Appended after a separator only when it is not blank. Update cuts it to 20
                // characters.
                _suffix = value;
            }
        }

        /// <summary>
        /// Number cycle year
        /// </summary>
        public int NumberCycleYear
        {
            get
            {
                return numberCycleYear;
            }
            set
            {
                // Affects only ToString. GetStartNrFromString ignores this value and uses the
                // current year.
                numberCycleYear = value;
            }
        }

        /// <summary>
        /// Number cycle month
        /// </summary>
        public int NumberCycleMonth
        {
            get
            {
                return numberCycleMonth;
            }
            set
            {
                // Affects only ToString. GetStartNrFromString ignores this value and uses the
                // current month.
                numberCycleMonth = value;
            }
        }
        #endregion

        #region Memberfunktionen 

        /// <summary>
        /// Number cycle string deform
        /// </summary>
        /// <returns></returns>
        public override String ToString()
        {
            string strNumberCycleNr = "";

            try
            {
                // Worked example with prefix "RE", year off, month 5 on, separator "/", number 42
                // and suffix "A": the result is "RE" + "05/" + "42" + "/A" = "RE05/42/A".
                strNumberCycleNr += _prefix;
                // The year is its int text with no padding, followed by the separator. No
                // separator is placed between the prefix and the year.
                if (_prefixContainsYear)
                {
                    strNumberCycleNr += numberCycleYear.ToString();
                    strNumberCycleNr += _separator;
                }
                if (_prefixContainsMonth)
                {
                    // Months 1 to 9 get a leading zero so the month always takes two digits, for
                    // example 5 becomes "05".
                    if (numberCycleMonth.ToString().Length == 1)
                        strNumberCycleNr += "0" + numberCycleMonth.ToString();
                    else
                        strNumberCycleNr += numberCycleMonth.ToString();
                    strNumberCycleNr += _separator;
                }
                strNumberCycleNr += _startNr.ToString();
                // The blank test trims the suffix, but the untrimmed suffix is what gets appended.
                // A whitespace-only suffix adds nothing, not even the separator.
                if (this.Suffix.Trim().Length > 0)
                {
                    strNumberCycleNr += _separator;
                    strNumberCycleNr += _suffix;
                }
            }
            catch (Exception Exp)
            {
                // On any exception, for example a null suffix, the method returns "-1" rather than
                // a partial number.
                strNumberCycleNr = "-1";
                ClsLog.Instance.LOG_ERR("ClsNumberCycles::ToString()::Error: " + Exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return strNumberCycleNr;
        }

        /// <summary>
        /// splits the number cycle string and returns the number's integer part
        /// </summary>
        /// <param name="numberCycleNr">the complete number cycle</param>
        /// <returns>integer part of number cycle string - It returns -1 if error occurs</returns>
        public long GetStartNrFromString(string numberCycleNr)
        {
            // -1 is returned for empty input, for input that does not contain the expected leading
            // text, for text that is not numeric, and on any exception.
            long retVal = -1;
            string searchStrNumberCycleNr = "";
            string workNumberCycleNr = numberCycleNr;

            try
            {
                // A null argument makes Trim throw, which the catch turns into -1.
                if (workNumberCycleNr.Trim().Length > 0)
                {
                    // Rebuilds the leading part as ToString would, but from the current date
                    // instead of the stored year and month. Numbers created in another month
                    // therefore fail to match when the month or year is part of the format.
                    searchStrNumberCycleNr += _prefix;
                    if (_prefixContainsYear)
                    {
                        // The yyyy format gives the four-digit year, the same text as the int year
                        // ToString writes for four-digit years.
                        searchStrNumberCycleNr += string.Format("{0:yyyy}", DateTime.Now);
                        searchStrNumberCycleNr += _separator;
                    }

                    if (_prefixContainsMonth)
                    {
                        if (DateTime.Now.Month.ToString().Length == 1)
                            searchStrNumberCycleNr += "0" + DateTime.Now.Month.ToString();
                        else
                            searchStrNumberCycleNr += DateTime.Now.Month.ToString();
                        searchStrNumberCycleNr += _separator;
                    }

                    // IndexOf finds the leading text anywhere in the input. An empty search text
                    // matches at 0, so input without prefix, year or month passes straight
                    // through.
                    int searchIndex = workNumberCycleNr.IndexOf(searchStrNumberCycleNr);
                    if (searchIndex >= 0)
                    {
                        if (searchStrNumberCycleNr.Length > 0)
                        {
                            // The cut is taken by length from the start of the input, whatever
                            // index the match was found at. Example: "RE05/42/A" with search text
                            // "RE05/" leaves "42/A".
                            workNumberCycleNr = workNumberCycleNr.Substring(searchStrNumberCycleNr.Length); // hinter dem gefundenen Such-String die weitere Untersuchung beginnen
                        }

                        // Finds where the number ends. With an empty separator IndexOf returns 0,
                        // so the check below keeps the whole remainder.
                        searchIndex = workNumberCycleNr.IndexOf(_separator);

                        // Only a separator after the first character trims the text, so "42/A"
                        // becomes "42". Without a separator the whole remainder, suffix included,
                        // goes to the numeric test.
                        if (searchIndex > 0)
                        {
                            workNumberCycleNr = workNumberCycleNr.Substring(0, searchIndex); // text vor dem Separator merken
                        }

                        // The numeric test comes from the helper class. If it accepts text that
                        // long.Parse rejects, the parse throws and the catch returns -1.
                        ClsUtil util = new ClsUtil();

                        // Prüfen ob Text ein Integer ist
                        if (util.IsNumeric(workNumberCycleNr))
                            retVal = long.Parse(workNumberCycleNr);
                        else
                            retVal = -1;
                    }
                    else
                    {
                        retVal = -1;
                    }
                }
                else
                {
                    retVal = -1;
                }
            }
            catch (Exception Exp)
            {
                // Exceptions are logged with their message only and turned into -1, so callers
                // cannot tell an error from a non-matching string.
                retVal = -1;
                ClsLog.Instance.LOG_ERR("ClsNumberCycles::GetStartNrFromString()::Error: " + Exp.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }

        /// <summary>
        /// save an new number cycle in database
        /// </summary>
        /// <returns>returns true if successful</returns>
        public bool Save()
        {
            bool retVal = false;

            // Insert needs an explicit key greater than 0, typically from GetNextPrimaryKeyNumber.
            // Any other key is only logged and returns false.
            if (_numberCycleNr > 0)
            {
                // Opened before the try, so a failure to get the connection is not caught here. In
                // the catch path this connection is not closed.
                OleDbConnection conn1 = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                try
                {
                    // OleDb binds parameters by position, not by name, so the Parameters.Add calls
                    // below must stay in the same order as the VALUES list.
                    string SQL_Insert = "INSERT INTO T_NumberCycles (numberCycleNr, kindOfDocument, prefixContainsYear, prefixContainsMonth, separator, prefix, startNr, suffix) " +
                                        "VALUES (@numberCycleNr, @kindOfDocument, @prefixContainsYear, @prefixContainsMonth, @separator, @prefix, @startNr, @suffix)";

                    OleDbCommand Insert_Cmd = new OleDbCommand(SQL_Insert, conn1);
                    Insert_Cmd.Parameters.Add(new OleDbParameter("@numberCycleNr", _numberCycleNr));
                    // The enum is passed as it is here, while Update casts it to long. Unlike
                    // Update, no field is shortened before the insert.
                    Insert_Cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", _kindOfDocument));
                    Insert_Cmd.Parameters.Add(new OleDbParameter("@prefixContainsYear", _prefixContainsYear));
                    Insert_Cmd.Parameters.Add(new OleDbParameter("@prefixContainsMonth", _prefixContainsMonth));
                    Insert_Cmd.Parameters.Add(new OleDbParameter("@separator", _separator));
                    Insert_Cmd.Parameters.Add(new OleDbParameter("@prefix", _prefix));
                    Insert_Cmd.Parameters.Add(new OleDbParameter("@startNr", _startNr));
                    Insert_Cmd.Parameters.Add(new OleDbParameter("@suffix", _suffix));

                    // erfolgreich ausgeführt?
                    if (Insert_Cmd.ExecuteNonQuery() > 0)
                        retVal = true;

                    // Cleanup
                    Insert_Cmd.Dispose();

                    // Reached only when the insert did not throw. True is returned only when at
                    // least one row was inserted.
                    conn1.Close();
                    conn1.Dispose();
                }
                catch (Exception Exp)
                {
                    retVal = false;

                    ClsLog.Instance.LOG_ERR("ClsNumberCycles::Save():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }

            }
            else
            {
                retVal = false;
                ClsLog.Instance.LOG_ERR("ClsNumberCycles::Save(): numberCycleNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return retVal;
        }

        /// <summary>
        /// update a number cycle in database
        /// </summary>
        /// <returns>returns true if successful</returns>
        public bool Update()
        {
            bool retVal = false;

            // Rows are matched by the key, so an instance with key 0 or below is refused before
            // any connection is opened.
            if (_numberCycleNr > 0)
            {
                OleDbConnection conn1 = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                try
                {
                    // Parameters are positional in OleDb, so the key, which appears last in the
                    // WHERE clause, must be added last, after the SET values in their listed
                    // order.
                    string SQL_Update = "UPDATE T_NumberCycles SET" +
                                        " kindOfDocument=@kindOfDocument, prefixContainsYear=@prefixContainsYear, prefixContainsMonth=@prefixContainsMonth, " +
                                        " separator=@separator, prefix=@prefix, startNr=@startNr, suffix=@suffix" +
                                        " WHERE numberCycleNr = @numberCycleNr";

                    OleDbCommand Update_Cmd = new OleDbCommand(SQL_Update, conn1);
                    Update_Cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", (long)_kindOfDocument));
                    Update_Cmd.Parameters.Add(new OleDbParameter("@prefixContainsYear", _prefixContainsYear));
                    Update_Cmd.Parameters.Add(new OleDbParameter("@prefixContainsMonth", _prefixContainsMonth));
                    // The length limits modify the instance's own fields, so after Update the
                    // object holds the shortened separator, prefix and suffix as well.
                    if (_separator.Length > 5)
                        _separator = _separator.Substring(0, 5);
                    Update_Cmd.Parameters.Add(new OleDbParameter("@separator", _separator));
                    if (_prefix.Length > 20)
                        _prefix = _prefix.Substring(0, 20);
                    Update_Cmd.Parameters.Add(new OleDbParameter("@prefix", _prefix));
                    Update_Cmd.Parameters.Add(new OleDbParameter("@startNr", _startNr));
                    if (_suffix.Length > 20)
                        _suffix = _suffix.Substring(0, 20);
                    Update_Cmd.Parameters.Add(new OleDbParameter("@suffix", _suffix));
                    Update_Cmd.Parameters.Add(new OleDbParameter("@numberCycleNr", (long)_numberCycleNr));

                    // The affected-row count is ignored, so Update returns true even when no row
                    // has that key, as long as the command does not throw.
                    Update_Cmd.ExecuteNonQuery();
                    retVal = true;

                    // Cleanup
                    Update_Cmd.Dispose();
                    Update_Cmd = null;

                    conn1.Close();
                    conn1.Dispose();

                }
                catch (Exception Exp)
                {
                    ClsLog.Instance.LOG_ERR("ClsNumberCycles::Update():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                    retVal = false;
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsNumberCycles::Update(): NumberCycleNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Delete a number cycle
        /// </summary>
        /// <param name="numberCycleNr_">Number cycle's number (primarykey)</param>
        /// <returns></returns>
        public bool Delete(int numberCycleNr_)
        {
            bool retVal = false;
            // The connection is opened before the key check and closed after both branches. Delete
            // works on the argument, not on this instance's key.
            OleDbConnection conn1 = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            if (numberCycleNr_ > 0)
            {
                try
                {
                    string SQL_Delete = "DELETE FROM T_NumberCycles" +
                                        " WHERE numberCycleNr = @numberCycleNr";

                    OleDbCommand Delete_Cmd = new OleDbCommand(SQL_Delete, conn1);
                    Delete_Cmd.Parameters.Add(new OleDbParameter("@numberCycleNr", numberCycleNr_));

                    // True only when a row was actually removed. A key with no row gives false
                    // without logging.
                    if (Delete_Cmd.ExecuteNonQuery() > 0)
                        retVal = true;

                    Delete_Cmd.Dispose();
                }
                catch (Exception Exp)
                {
                    ClsLog.Instance.LOG_ERR("ClsNumberCycles::Delete():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsNumberCycles::Delete(): NumberCycleNr mut be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            // Both branches end here, but an exception thrown before the try, while getting the
            // connection, would skip it.
            conn1.Close();
            conn1.Dispose();
            return retVal;
        }

        /// <summary>
        /// Get next primary key number
        /// </summary>
        /// <returns>the Number </returns>
        public int GetNextPrimaryKeyNumber()
        {
            int retVal = -1;

            // The next key is MAX(numberCycleNr) + 1. The value is only read, not reserved, and
            // Save must insert it.
            OleDbConnection conn1 = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            string SQL_GetMax = "SELECT MAX(numberCycleNr) FROM T_NumberCycles";

            try
            {
                // Execute MAX-Statement
                OleDbCommand Select_Cmd = new OleDbCommand(SQL_GetMax, conn1);
                // A CommandTimeout of 0 lets the command wait without a time limit.
                Select_Cmd.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();

                // The scalar query runs twice, once for the check and once for the value. On an
                // empty table MAX returns NULL. Any result that fails the numeric check yields 1.
                if (util.IsNumeric(Select_Cmd.ExecuteScalar()))
                    retVal = System.Convert.ToInt32(Select_Cmd.ExecuteScalar()) + 1;
                else
                    retVal = 1;

                // Cleanup
                Select_Cmd.Dispose();

            }
            catch (Exception Exp)
            {
                retVal = -1;
                ClsLog.Instance.LOG_ERR("ClsNumberCycles::GetNextPrimaryKeyNumber():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            finally
            {
                // The finally block closes the connection on success and on error. -1 marks an
                // error, which callers must not pass to Save because Save refuses keys of 0 or
                // below.
                conn1.Close();
                conn1.Dispose();
            }
            return retVal;
        }

        /// <summary>
        /// Getting all number cycles
        /// </summary>
        /// <returns>List&lt;ClsNumberCycle&gt; contains all number cycles</returns>
        public List<ClsNumberCycles> GetAllNumberCycles(string connectionString_)
        {
            // An empty table gives an empty list. Any exception, including one from the
            // connection, gives null, so callers must check for both.
            List<ClsNumberCycles> ret = new List<ClsNumberCycles>();
            try
            {
                // Uses the connection string passed in rather than the configured one, so the list
                // can come from a different database.
                OleDbConnection conn1 = ClsSqlConnection.GetConnection(connectionString_);

                string SQL_Statement = "SELECT * FROM T_NumberCycles";

                OleDbCommand Select_Cmd = new OleDbCommand(SQL_Statement, conn1);

                OleDbDataReader sqlReader = Select_Cmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    // Each row goes through the reader constructor while the reader sits on that
                    // row. Rows that fail to parse are still added, partly filled.
                    ClsNumberCycles item = new ClsNumberCycles(sqlReader);

                    ret.Add(item);
                }
                sqlReader.Close();
                sqlReader.Dispose();

                Select_Cmd.Dispose();

                conn1.Close();
                conn1.Dispose();
            }
            catch (Exception Exp)
            {
                ClsLog.Instance.LOG_ERR("ClsNumberCycles::GetAllNumberCycles():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Discards any items already read, so a failure never returns a partial list.
                ret = null;
            }
            return ret;
        }

        /// <summary>
        /// Setzt den NameForKindOfDocument
        /// </summary>
        /// <param name="kindOfDocument_"> KindOfDocument</param>
        /// <returns>Name for document type</returns>
        private string GetNameForKindOfDocument(Documents kindOfDocument_)
        {
            // Besides returning the name, each branch also writes it into _nameForKindOfDocument.
            // Calling it from a constructor or setter therefore updates the field before the
            // caller assigns the return value.
            string retVal = "";
            try
            {
                // Each kind maps to its localized name read once into the static fields. Example:
                // Documents.Rechnung returns the text for "generally_document_bill".
                switch (kindOfDocument_)
                {
                    case Documents.Rechnung:
                        _nameForKindOfDocument = kindOfDocumentRechnung;
                        retVal = _nameForKindOfDocument;
                        break;
                    case Documents.Angebotsliste:
                        _nameForKindOfDocument = kindOfDocumentAngebotsliste;
                        retVal = _nameForKindOfDocument;
                        break;
                    case Documents.Angebot:
                        _nameForKindOfDocument = kindOfDocumentAngebot;
                        retVal = _nameForKindOfDocument;
                        break;
                    case Documents.Kundenliste:
                        _nameForKindOfDocument = kindOfDocumentKundenliste;
                        retVal = _nameForKindOfDocument;
                        break;
                    case Documents.Mahnung:
                        _nameForKindOfDocument = kindOfDocumentMahnung;
                        retVal = _nameForKindOfDocument;
                        break;
                    // None has a case of its own, and it shares the empty-string result with any
                    // value that has no case.
                    case Documents.None:
                        _nameForKindOfDocument = kindOfDocumentNone;
                        retVal = _nameForKindOfDocument;
                        break;
                    case Documents.AngebotTextuell:
                        _nameForKindOfDocument = kindOfDocumentAngebotTextuell;
                        retVal = _nameForKindOfDocument;
                        break;
                    case Documents.Artikel:
                        _nameForKindOfDocument = kindOfDocumentArtikel;
                        retVal = _nameForKindOfDocument;
                        break;
                    case Documents.Auftrag:
                        _nameForKindOfDocument = kindOfDocumentAuftrag;
                        retVal = _nameForKindOfDocument;
                        break;
                    case Documents.Kunden:
                        _nameForKindOfDocument = kindOfDocumentKunden;
                        retVal = _nameForKindOfDocument;
                        break;
                    case Documents.Bestellung:
                        _nameForKindOfDocument = kindOfDocumentBestellung;
                        retVal = _nameForKindOfDocument;
                        break;
                    case Documents.Gutschrift:
                        _nameForKindOfDocument = kindOfDocumentGutschrift;
                        retVal = _nameForKindOfDocument;
                        break;
                    case Documents.Lieferschein:
                        _nameForKindOfDocument = kindOfDocumentLieferschein;
                        retVal = _nameForKindOfDocument;
                        break;
                    // Enum values cast from unexpected table integers land here and get the empty
                    // name instead of an error.
                    default:
                        _nameForKindOfDocument = kindOfDocumentNone;
                        retVal = _nameForKindOfDocument;
                        break;
                }
            }
            catch (Exception Exp)
            {

                ClsLog.Instance.LOG_ERR("ClsNumberCycles::GetNameForKindOfDocument():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_VERLOG_LIB);

                // On an exception both the field and the result become empty, matching the None
                // case.
                _nameForKindOfDocument = "";
                retVal = _nameForKindOfDocument;
            }

            return retVal;
        }

        #endregion
    }
}

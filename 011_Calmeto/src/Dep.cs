/*
 * Holds one cash-register journal entry, a header with register, customer, five tax-rate slots and
 * totals plus a list of DepRow positions, and moves it between memory and the T_Dep and T_DepRow
 * tables over OleDb. An entry comes either from configuration defaults in the parameterless
 * constructor or from the current reader row through SetProperties, and is then filled through the
 * setters, AddPosition and HandleSteuerSatz. Save inserts the header, reads its identity into
 * lfdNr and inserts the positions under that number in one transaction. GetAllDepEntries loads
 * headers for a date range and attaches positions from one extra query, while ResetDep rebuilds a
 * register's journal around a new start receipt. Failures are logged and surface as false, null or
 * errorMessage.
 */
using System;
using JetOleDb;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Verlog1 - Beleg // VB6 - DEP
    /// Ausarbeitung der Bibliothek fuer Verlog1
    /// </summary>
    public class Dep
    {
        /// <summary>
        /// Key of the header row: -1 from the parameterless constructor until Save stores the
        /// identity that the database assigned, and read back from the lfdNr column by
        /// SetProperties.
        /// </summary>
        private long lfdNr;
        /// <summary>
        /// Creation time, set once to DateTime.Now in the parameterless constructor; it is also the
        /// column that both GetAllDepEntries overloads and GetAllPositions filter their date ranges
        /// on.
        /// </summary>
        private DateTime erstelltAm;
        /// <summary>
        /// Product version string, kept at most 15 characters long.
        /// </summary>
        private string verlogVersion;
        private string firmenName;
        /// <summary>
        /// Register number written with every header; ResetDep, IsDepTableEmpty and the reset
        /// helpers take their own register number as a parameter instead of reading this field.
        /// </summary>
        private int kassenIdentNr;
        private string kassenType;
        private string softwareModus;
        /// <summary>
        /// The three enum fields are written to the database as their int values and cast back from
        /// int in SetProperties, so changing enum member values changes how stored rows read back.
        /// </summary>
        private CashRegisterAction aktion;
        private CashRegisterScope bereich;
        private CashRegisterPaymentType zahlungsart;
        /// <summary>
        /// Document number, cut to 55 characters by its setter.
        /// </summary>
        private string dokumentNr;
        /// <summary>
        /// Cash bill number; -1 from the parameterless constructor means none has been set.
        /// </summary>
        private long barrechnungNr;
        /// <summary>
        /// DateTime.MinValue from the parameterless constructor means no document date has been
        /// set; Save writes it unchanged as a Date parameter.
        /// </summary>
        private DateTime dokumentDatum;
        private long kundenNr;
        private string kundenName;
        private string adresse;
        private string plz;
        private string ort;
        private string land;
        private string uidNummer;
        /// <summary>
        /// Five rate/amount pairs that map one to one onto the steuersatz_n and betrag_steuersatz_n
        /// columns; HandleSteuerSatz adds amounts into the slot whose rate matches.
        /// </summary>
        private SteuerSatz steuersatz_1;
        private SteuerSatz steuersatz_2;
        private SteuerSatz steuersatz_3;
        private SteuerSatz steuersatz_4;
        private SteuerSatz steuersatz_5;
        /// <summary>
        /// Header totals are stored as given; nothing in this class computes them from the
        /// positions or the tax slots.
        /// </summary>
        private decimal belegBetragNetto;
        private decimal belegBetragUst;
        private decimal belegBetragBrutto;
        /// <summary>
        /// Running total written with each header; ResetSpeicherstaendeInTables sets the matching
        /// columns of other tables back to 0.
        /// </summary>
        private decimal summeAlleBarBelege;
        /// <summary>
        /// The three description texts are each cut to 255 characters by their setters.
        /// </summary>
        private string beschreibung_1;
        private string beschreibung_2;
        private string beschreibung_3;
        /// <summary>
        /// Positions in insertion order; SaveRows writes them in this order, and GetAllDepEntries
        /// fills it from rows sorted by positionNr.
        /// </summary>
        private List<DepRow> positionList;
        /// <summary>
        /// Cleared at the start of each Save call and set to the formatted exception when Save or
        /// one of the number lookups fails; empty otherwise.
        /// </summary>
        private string errorMessage;

        // ################## CTOR ##################
        public Dep()
        {
            // -1 marks an entry that has not been saved yet.
            this.lfdNr = -1;
            this.erstelltAm = DateTime.Now;
            // new Version throws when ProductVersion does not have two to four numeric parts; with
            // only two parts Build and Revision are -1, so "2.1" becomes "2.1.-1.-1".
            Version version = new Version(Application.ProductVersion);
            string versionNr = version.Major.ToString()
                + "." + version.Minor.ToString()
                + "." + version.Build.ToString()
                + "." + version.Revision.ToString();
            this.verlogVersion = versionNr;
            // Keeps the first 15 characters: "10.20.300.40000" is exactly 15 and stays whole,
            // while "10.20.3000.40000" has 16 and loses its last digit.
            if (this.verlogVersion.Length > 15) this.verlogVersion = this.verlogVersion.Substring(0, 15);
            // Company name and register type come from the global configuration, so that
            // configuration must be loaded before any Dep is constructed; a null value there would
            // throw on Length.
            this.firmenName = ClsGlobal.cConfig.CompanyName;
            if (this.firmenName.Length > 100) this.firmenName = this.firmenName.Substring(0, 100);
            this.kassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
            this.kassenType = ClsGlobal.cConfig.CashRegisterType;
            if (this.kassenType.Length > 15) this.kassenType = this.kassenType.Substring(0, 15);
            // The mode text depends on the TrainingMode flag; both possible texts are shorter than
            // 20 characters, so the following cut never changes them.
            if (ClsGlobal.cConfig.TrainingMode) softwareModus = "Training";
            else softwareModus = "Echtbetrieb";
            if (this.softwareModus.Length > 20) this.softwareModus = this.softwareModus.Substring(0, 20);
            // All three enums start at None until the caller sets the real action, scope and
            // payment type.
            this.aktion = CashRegisterAction.None;
            this.bereich = CashRegisterScope.None;
            this.zahlungsart = CashRegisterPaymentType.None;
            // String fields start empty rather than null, so Save can bind them directly as
            // parameters.
            this.dokumentNr = "";
            this.barrechnungNr = -1;
            this.dokumentDatum = DateTime.MinValue;
            this.kundenNr = -1;
            this.kundenName = "";
            this.adresse = "";
            this.plz = "";
            this.ort = "";
            this.land = "";
            this.uidNummer = "";
            // Each slot starts with a configured rate and a zero amount; HandleSteuerSatz later
            // adds amounts to the slot whose rate matches.
            this.steuersatz_1 = new SteuerSatz(ClsGlobal.cConfig.TaxNormal, 0);
            this.steuersatz_2 = new SteuerSatz(ClsGlobal.cConfig.TaxReduced_1, 0);
            this.steuersatz_3 = new SteuerSatz(ClsGlobal.cConfig.TaxReduced_2, 0);
            this.steuersatz_4 = new SteuerSatz(ClsGlobal.cConfig.TaxNull, 0);
            this.steuersatz_5 = new SteuerSatz(ClsGlobal.cConfig.TaxExtra, 0);
            this.belegBetragNetto = 0;
            this.belegBetragUst = 0;
            this.belegBetragBrutto = 0;
            this.summeAlleBarBelege = 0;
            this.beschreibung_1 = "";
            this.beschreibung_2 = "";
            this.beschreibung_3 = "";
            // Starts empty; AddPosition appends to it and Save writes it through SaveRows.
            this.positionList = new List<DepRow>();
            this.errorMessage = "";
        }

        /// <summary>
        /// Builds an entry from the row the reader is currently positioned on, so the caller must
        /// have called Read first; any field SetProperties does not reach keeps its type default,
        /// such as null strings and lfdNr 0.
        /// </summary>
        public Dep(OleDbDataReader sqlReader)
        {
            try
            {
                // The list and the error text are set before SetProperties so they are never null,
                // even when reading the row fails.
                this.positionList = new List<DepRow>();
                this.errorMessage = "";
                SetProperties(sqlReader);
            }
            catch (Exception exp)
            {
                // Errors are only logged; the caller still receives the partly filled object.
                ClsLog.Instance.LOG_ERR("Dep::Dep(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        // ################## PROPERTIES ##################
        public List<DepRow> PositionList
        {
            // Returns the live list, so items added here are saved by Save just like those added
            // through AddPosition.
            get { return this.positionList; }
        }
        public long LfdNr
        {
            // Public setter: any value written here is overwritten by Save with the new identity.
            get { return this.lfdNr; }
            set { this.lfdNr = value; }
        }
        public DateTime ErstelltAm
        {
            // Read-only here; only the parameterless constructor and SetProperties assign it.
            get { return this.erstelltAm; }
        }
        public string VerlogVersion
        {
            get { return this.verlogVersion; }
        }
        public string FirmenName
        {
            get { return this.firmenName; }
        }
        /// <summary>
        /// Settable so a caller can write an entry for a register other than the configured one.
        /// </summary>
        public int KassenidentifikationNr
        {
            get { return this.kassenIdentNr; }
            set { this.kassenIdentNr = value; }
        }
        public string KassenType
        {
            get { return this.kassenType; }
        }
        public string SoftwareModus
        {
            get { return this.softwareModus; }
        }
        public CashRegisterAction Aktion
        {
            // Stored as its int value in the aktion column.
            get { return this.aktion; }
            set { this.aktion = value; }
        }
        public CashRegisterScope Bereich
        {
            get { return this.bereich; }
            set { this.bereich = value; }
        }
        public CashRegisterPaymentType Zahlungsart
        {
            get { return this.zahlungsart; }
            set { this.zahlungsart = value; }
        }
        public string DokumentNr
        {
            get { return this.dokumentNr; }
            set
            {
                // Assigns first and then cuts to 55 characters; a null value throws on Length.
                this.dokumentNr = value;
                if (this.dokumentNr.Length > 55) this.dokumentNr = this.dokumentNr.Substring(0, 55);
            }
        }
        public long BarRechnungNr
        {
            get { return this.barrechnungNr; }
            set { this.barrechnungNr = value; }
        }
        public DateTime DokumentDatum
        {
            get { return this.dokumentDatum; }
            set { this.dokumentDatum = value; }
        }
        public long KundenNr
        {
            get { return this.kundenNr; }
            set { this.kundenNr = value; }
        }
        public string KundenName
        {
            get { return this.kundenName; }
            set
            {
                // Cuts to 255 characters; like the other text setters below, a null value throws
                // on Length before anything is stored.
                if (value.Length > 255) this.kundenName = value.Substring(0, 255);
                else this.kundenName = value;
            }
        }
        public string UidNummer
        {
            get { return this.uidNummer; }
            set
            {
                // Cuts to 20 characters, e.g. a 24-character value keeps its first 20.
                if (value.Length > 20) this.uidNummer = value.Substring(0, 20);
                else this.uidNummer = value;
            }
        }
        public string Kundenadresse
        {
            get { return this.adresse; }
            set
            {
                // Address cut to 100 characters; postal code to 20, and town and country to 50
                // each in the setters that follow.
                if (value.Length > 100) this.adresse = value.Substring(0, 100);
                else this.adresse = value;
            }
        }
        public string KundenPlz
        {
            get { return this.plz; }
            set
            {
                if (value.Length > 20) this.plz = value.Substring(0, 20);
                else this.plz = value;
            }
        }
        public string KundenOrt
        {
            get { return this.ort; }
            set
            {
                if (value.Length > 50) this.ort = value.Substring(0, 50);
                else this.ort = value;
            }
        }
        public string KundenLand
        {
            get { return this.land; }
            set
            {
                if (value.Length > 50) this.land = value.Substring(0, 50);
                else this.land = value;
            }
        }
        /// <summary>
        /// The amount setters store values unchecked; rounding and agreement between net, tax and
        /// gross are left to the caller.
        /// </summary>
        public decimal BelegBetragNetto
        {
            get { return this.belegBetragNetto; }
            set { this.belegBetragNetto = value; }
        }
        public decimal BelegBetragUst
        {
            get { return this.belegBetragUst; }
            set { this.belegBetragUst = value; }
        }
        public decimal BelegBetragBrutto
        {
            get { return this.belegBetragBrutto; }
            set { this.belegBetragBrutto = value; }
        }
        /// <summary>
        /// Written to the summeAlleBarBelege column of T_Dep by Save.
        /// </summary>
        public decimal SummeAlleBarBelege
        {
            get { return this.summeAlleBarBelege; }
            set { this.summeAlleBarBelege = value; }
        }
        public string Beschreibung_1
        {
            get { return this.beschreibung_1; }
            set
            {
                // Cuts to 255 characters; the same rule holds for Beschreibung_2 and
                // Beschreibung_3.
                if (value.Length > 255) this.beschreibung_1 = value.Substring(0, 255);
                else this.beschreibung_1 = value;
            }
        }
        public string Beschreibung_2
        {
            get { return this.beschreibung_2; }
            set
            {
                if (value.Length > 255) this.beschreibung_2 = value.Substring(0, 255);
                else this.beschreibung_2 = value;
            }
        }
        public string Beschreibung_3
        {
            get { return this.beschreibung_3; }
            set
            {
                if (value.Length > 255) this.beschreibung_3 = value.Substring(0, 255);
                else this.beschreibung_3 = value;
            }
        }
        public SteuerSatz Steuersatz_1
        {
            get { return this.steuersatz_1; }
            // Replaces the whole slot, rate and amount together; HandleSteuerSatz then matches
            // against the new rate.
            set { this.steuersatz_1 = value; }
        }
        public SteuerSatz Steuersatz_2
        {
            get { return this.steuersatz_2; }
            set { this.steuersatz_2 = value; }
        }
        public SteuerSatz Steuersatz_3
        {
            get { return this.steuersatz_3; }
            set { this.steuersatz_3 = value; }
        }
        public SteuerSatz Steuersatz_4
        {
            get { return this.steuersatz_4; }
            set { this.steuersatz_4 = value; }
        }
        public SteuerSatz Steuersatz_5
        {
            get { return this.steuersatz_5; }
            set { this.steuersatz_5 = value; }
        }
        public string ErrorMessage
        {
            get { return this.errorMessage; }
            // Publicly settable, but Save resets it to empty at the start of each call.
            set { this.errorMessage = value; }
        }

        //Reset mit neuem default StartReceipt
        public CashRegisterStartReceipt ResetDep(int kassenIdentNr, string connectionString)
        {
            // Clears a register's journal and counters and writes a new start receipt in one
            // transaction; returns the saved receipt, or null when any step fails or throws.
            bool success = false;
            CashRegisterStartReceipt startReceipt = null;
            // Opens its own connection from the string; the connection is closed at the end of the
            // try block.
            OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                // Every step below runs inside this transaction, so a failure at any point leaves
                // the database as it was once Rollback runs.
                OleDbTransaction transaction = connection.BeginTransaction();
                GtSpeicherstand gtSpeicherstand = new GtSpeicherstand();


                // The steps are nested so each runs only after the one before returned true; the
                // first false skips the rest and leaves success false.
                if (this.ResetAllDepEntries(kassenIdentNr, connection, transaction))
                {

                    // The counters have to be reset before Load, so that the start receipt takes
                    // its bill number from the freshly reset state.
                    if (gtSpeicherstand.ResetAlleSpeicherStaende(kassenIdentNr, connection, transaction))
                    {
                        // Loaded inside the same transaction, so it sees the reset that has not
                        // been committed yet.
                        gtSpeicherstand.Load(kassenIdentNr, connection, transaction);
                        startReceipt = new CashRegisterStartReceipt();
                        // The start receipt takes the next cash bill number and a total of 0 as
                        // its fixed starting values.
                        startReceipt.CashBillNr = gtSpeicherstand.NextCashBillNr;
                        startReceipt.CreationDate = DateTime.Now;
                        startReceipt.KassenIdentNr = kassenIdentNr;
                        startReceipt.ReceiptTitel = "Startbeleg";
                        startReceipt.SumAllCashBills = 0;
                        // The receipt is stored first; its bill number is then written back to the
                        // counters and the receipt is written into the journal.
                        if (startReceipt.Save(connection, transaction))
                        {
                            if (gtSpeicherstand.SaveCashBillNr(kassenIdentNr, startReceipt.CashBillNr, connection, transaction))
                            {
                                Dep dep = new Dep();
                                WriteDep writeDep = new WriteDep();
                                // Writes the start receipt into the just emptied journal through
                                // WriteDep, on the same connection and transaction.
                                if (writeDep.InsertStartReceiptToDep(startReceipt, connection, transaction))
                                {
                                    // The running totals in the other tables are zeroed last; only
                                    // when this also succeeds does the transaction commit.
                                    if (this.ResetSpeicherstaendeInTables(kassenIdentNr, connection, transaction)) success = true;
                                }
                            }
                        }
                    }
                }


                // Commit on full success; otherwise the receipt object is dropped so the caller
                // gets null and no partial reset stays in the database.
                if (success)
                {
                    transaction.Commit();
                }
                else
                {
                    startReceipt = null;
                    transaction.Rollback();
                }
                // Reached only when no exception was thrown.
                connection.Close();
                connection.Dispose();
            }
            catch (Exception exp)
            {
                // On an exception the caller gets null, the error is logged and also shown in a
                // message box.
                startReceipt = null;
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::ResetAlleSpeicherStaende(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                System.Windows.Forms.MessageBox.Show("GtSpeicherstand::ResetAlleSpeicherStaende(string)::Error\n" + exp.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return startReceipt;
        }

        /// <summary>
        /// Sets the stored running totals of one register to 0 in four tables, within the caller's
        /// transaction; true only when all four updates ran without an exception.
        /// </summary>
        public bool ResetSpeicherstaendeInTables(int kassenIdentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool success = false;
            try
            {
                // OleDb binds parameters by position, so the Add order must follow the placeholder
                // order in each statement.
                string sqlCommandString = "UPDATE T_CashRemovalDeposit SET summeAlleBarBelege=@summeAlleBarBelege WHERE kassenIdentNr=@kassenIdentNr";
                OleDbCommand sqlCommand = new OleDbCommand(sqlCommandString, conn);
                sqlCommand.Transaction = transaction;
                // Bound as Currency so the 0 goes in as a money value, as in the other three
                // updates.
                OleDbParameter parameter = new OleDbParameter("@summeAlleBarBelege", OleDbType.Currency);
                parameter.Value = 0;
                sqlCommand.Parameters.Add(parameter);
                sqlCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Dispose();

                sqlCommandString = "UPDATE T_CreditNote SET sumAllCashBills=@sumAllCashBills WHERE kassenIdentNr=@kassenIdentNr";
                sqlCommand = new OleDbCommand(sqlCommandString, conn);
                sqlCommand.Transaction = transaction;
                parameter = new OleDbParameter("@sumAllCashBills", OleDbType.Currency);
                parameter.Value = 0;
                sqlCommand.Parameters.Add(parameter);
                sqlCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Dispose();

                // This table has two totals, and both are set to 0.
                sqlCommandString = "UPDATE T_Monatsbeleg SET summeAlleBarBelege=@summeAlleBarBelege, monatsSumme=@monatsSumme WHERE kassenIdentNr=@kassenIdentNr";
                sqlCommand = new OleDbCommand(sqlCommandString, conn);
                sqlCommand.Transaction = transaction;
                parameter = new OleDbParameter("@summeAlleBarBelege", OleDbType.Currency);
                parameter.Value = 0;
                sqlCommand.Parameters.Add(parameter);
                parameter = new OleDbParameter("@monatsSumme", OleDbType.Currency);
                parameter.Value = 0;
                sqlCommand.Parameters.Add(parameter);
                sqlCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Dispose();

                sqlCommandString = "UPDATE T_Rechnung SET sumAllCashBills=@sumAllCashBills WHERE kassenIdentNr=@kassenIdentNr";
                sqlCommand = new OleDbCommand(sqlCommandString, conn);
                sqlCommand.Transaction = transaction;
                parameter = new OleDbParameter("@sumAllCashBills", OleDbType.Currency);
                parameter.Value = 0;
                sqlCommand.Parameters.Add(parameter);
                sqlCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                sqlCommand.ExecuteNonQuery();
                sqlCommand.Dispose();
                // An update that matches no rows still counts as success; only an exception makes
                // the result false.
                success = true;
            }
            catch(Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Dep::ResetSpeicherstaendeInTables():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return success;
        }

        /// <summary>
        /// Deletes a register's positions and then its headers, within the caller's transaction.
        /// </summary>
        public bool ResetAllDepEntries(int kassenIdentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool success = false;
            try
            {
                // Positions are deleted first, found through their header's depNr and
                // kassenIdentNr, because they can only be matched to the register while their
                // headers still exist.
                string sqlCommandString = "DELETE FROM T_DepRow WHERE EXISTS(SELECT T_Dep.lfdNr FROM T_Dep WHERE T_Dep.lfdNr=T_DepRow.depNr AND T_Dep.kassenIdentNr=@kassenIdentNr)";
                OleDbCommand sqlCommand = new OleDbCommand(sqlCommandString, conn);
                sqlCommand.Transaction = transaction;
                sqlCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                // The header delete runs only if at least one position row was deleted; a register
                // with no position rows therefore returns false, and ResetDep then rolls back.
                if (sqlCommand.ExecuteNonQuery() > 0)
                {
                    sqlCommand.Dispose();
                    sqlCommandString = "DELETE FROM T_Dep WHERE kassenIdentNr=@kassenIdentNr";
                    sqlCommand = new OleDbCommand(sqlCommandString, conn);
                    sqlCommand.Transaction = transaction;
                    sqlCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                    // True only when both deletes removed at least one row.
                    if (sqlCommand.ExecuteNonQuery() > 0) success = true;
                }
                sqlCommand.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Dep::ResetAllDepEntries():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return success;
        }

        /// <summary>
        /// True when the register has no rows in T_Dep.
        /// </summary>
        public bool IsDepTableEmpty(int kassenIdentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool success = false;
            // TOP 5 keeps the query short; only whether any row comes back matters.
            string sqlCommStr = "SELECT TOP 5 * FROM T_Dep WHERE kassenIdentNr=@kassenIdentNr";
            
            try
            {
                OleDbCommand oleDbComm = new OleDbCommand(sqlCommStr, conn);
                oleDbComm.Transaction = transaction;
                oleDbComm.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                OleDbDataReader oleDbReader = oleDbComm.ExecuteReader();
                // HasRows is checked without reading any row.
                if (!oleDbReader.HasRows)
                {
                    success = true;
                }
                oleDbReader.Close();
                oleDbReader.Dispose();
                oleDbComm.Dispose();
            }
            catch (Exception exp)
            {
                // An exception also gives false, so false means either rows exist or the check
                // failed.
                success = false;
                ClsLog.Instance.LOG_ERR("Dep::IsDepTableEmpty(int, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return success;
        }

        /// <summary>
        /// Maps a payment type name to the enum by exact, case-sensitive comparison with each
        /// member's name.
        /// </summary>
        public CashRegisterPaymentType GetZahlungsmethode(string paymentType)
        {
            // The checks run in sequence and the first match returns; a null argument throws
            // NullReferenceException on Equals.
            if (paymentType.Equals(CashRegisterPaymentType.Bar.ToString())) return CashRegisterPaymentType.Bar;
            if (paymentType.Equals(CashRegisterPaymentType.Gutschein.ToString())) return CashRegisterPaymentType.Gutschein;
            if (paymentType.Equals(CashRegisterPaymentType.Kontokarte.ToString())) return CashRegisterPaymentType.Kontokarte;
            if (paymentType.Equals(CashRegisterPaymentType.Kreditkarte.ToString())) return CashRegisterPaymentType.Kreditkarte;
            // The name "Unknown" maps to None, not to Unknown.
            if (paymentType.Equals(CashRegisterPaymentType.Unknown.ToString())) return CashRegisterPaymentType.None;
            if (paymentType.Equals(CashRegisterPaymentType.Offen.ToString())) return CashRegisterPaymentType.Offen;
            if (paymentType.Equals(CashRegisterPaymentType.PayPal.ToString())) return CashRegisterPaymentType.PayPal;
            if (paymentType.Equals(CashRegisterPaymentType.Ueberweisung.ToString())) return CashRegisterPaymentType.Ueberweisung;
            // Also accepts the spelling with the umlaut, so both "Ueberweisung" and "Überweisung"
            // give Ueberweisung.
            if (paymentType.Equals("Überweisung")) return CashRegisterPaymentType.Ueberweisung;
            if (paymentType.Equals(CashRegisterPaymentType.Erlagschein.ToString())) return CashRegisterPaymentType.Erlagschein;
            if (paymentType.Equals(CashRegisterPaymentType.Bankomat.ToString())) return CashRegisterPaymentType.Bankomat;

            // Any other string, including "None" and different letter case such as "bar", gives
            // None.
            return CashRegisterPaymentType.None;
        }

        /// <summary>
        /// Builds a DepRow from separate values and appends it to the positions; DepNr and
        /// PositionNr are not set here, and header totals and tax slots stay unchanged.
        /// </summary>
        public void AddPosition(CashRegisterDepRowAction aktion, long productNr, 
            string productName, double menge, decimal einzelpreis, double rabattsatz, 
            decimal rabattbetrag, decimal betragNetto,
            double steuersatz, decimal steuerbetrag, decimal betragBrutto)
        {
            DepRow tempRow = new DepRow();
            tempRow.Aktion = aktion;
            tempRow.BetragBrutto = betragBrutto;
            tempRow.BetragNetto = betragNetto;
            tempRow.Einzelpreis = einzelpreis;
            tempRow.Menge = menge;
            tempRow.ProduktName = productName;
            tempRow.ProduktNr = productNr;
            tempRow.Rabattbetrag = rabattbetrag;
            tempRow.Rabattsatz = rabattsatz;
            tempRow.Steuerbetrag = steuerbetrag;
            tempRow.Steuersatz = steuersatz;
            SteuerSatz steuersatz_1 = new SteuerSatz(tempRow.Steuersatz, tempRow.Steuerbetrag);
            // The row is only kept in memory until Save writes it.
            positionList.Add(tempRow);
        }

        /// <summary>
        /// Appends an existing row as is; GetAllDepEntries uses this to attach loaded rows.
        /// </summary>
        public void AddPosition(DepRow row)
        {
            SteuerSatz tempSteuersatz = new SteuerSatz(row.Steuersatz, row.Steuerbetrag);
            positionList.Add(row);
        }

        /// <summary>
        /// Saves the header and its positions on a connection opened from the string, committing
        /// both together or neither; the result is true only when both succeeded.
        /// </summary>
        public bool Save(string connectionString)
        {
            // Cleared first, so after the call it only holds an error from this call.
            this.errorMessage = "";
            bool success = false;
            try
            {
                // A null connection is reported by log and message box and returns false without
                // touching the database.
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    // Header and rows share this transaction, so a failed row insert also undoes
                    // the header insert.
                    OleDbTransaction transaction = conn.BeginTransaction();
                    // The column list and the VALUES list must stay in the same order, because the
                    // parameters below are bound by position in that order.
                    string sqlCommandString = "INSERT INTO T_Dep (erstelltAm, verlogVersion, firmenName, kassenIdentNr, kassenType, softwareModus, aktion, bereich, zahlungsart, dokumentNr, barrechnungNr, dokumentDatum, kundenNr, kundenName, adresse, plz, ort, land, uidNummer, steuersatz_1, betrag_steuersatz_1, steuersatz_2, betrag_steuersatz_2, steuersatz_3, betrag_steuersatz_3, steuersatz_4, betrag_steuersatz_4, steuersatz_5, betrag_steuersatz_5, belegBetragNetto, belegBetragUst, belegBetragBrutto, summeAlleBarBelege, beschreibung_1, beschreibung_2, beschreibung_3) "
                        + "VALUES (@erstelltAm, @verlogVersion, @firmenName, @kassenIdentNr, @kassenType, @softwareModus, @aktion, @bereich, @zahlungsart, @dokumentNr, @barrechnungNr, @dokumentDatum, @kundenNr, @kundenName, @adresse, @plz, @ort, @land, @uidNummer, @steuersatz_1, @betrag_steuersatz_1, @steuersatz_2, @betrag_steuersatz_2, @steuersatz_3, @betrag_steuersatz_3, @steuersatz_4, @betrag_steuersatz_4, @steuersatz_5, @betrag_steuersatz_5, @belegBetragNetto, @belegBetragUst, @belegBetragBrutto, @summeAlleBarBelege, @beschreibung_1, @beschreibung_2, @beschreibung_3)";
                    OleDbCommand sqlCommand = new OleDbCommand(sqlCommandString, conn);
                    sqlCommand.Transaction = transaction;
                    // Dates, tax rates and money values get explicit OleDb types; the remaining
                    // parameters take their type from the .NET value.
                    OleDbParameter parameter = new OleDbParameter("@erstelltAm", OleDbType.Date);
                    parameter.Value = this.erstelltAm;
                    sqlCommand.Parameters.Add(parameter);
                    sqlCommand.Parameters.Add(new OleDbParameter("@verlogVersion", this.verlogVersion));
                    sqlCommand.Parameters.Add(new OleDbParameter("@firmenName", this.firmenName));
                    sqlCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", this.kassenIdentNr));
                    sqlCommand.Parameters.Add(new OleDbParameter("@kassenType", this.kassenType));
                    sqlCommand.Parameters.Add(new OleDbParameter("@softwareModus", this.softwareModus));
                    // Enum values are bound as int, matching the casts back in SetProperties.
                    sqlCommand.Parameters.Add(new OleDbParameter("@aktion", (int)this.aktion));
                    sqlCommand.Parameters.Add(new OleDbParameter("@bereich", (int)this.bereich));
                    sqlCommand.Parameters.Add(new OleDbParameter("@zahlungsart", (int)this.zahlungsart));
                    sqlCommand.Parameters.Add(new OleDbParameter("@dokumentNr", this.dokumentNr));
                    sqlCommand.Parameters.Add(new OleDbParameter("@barrechnungNr", this.barrechnungNr));

                    parameter = new OleDbParameter("@dokumentDatum", OleDbType.Date);
                    parameter.Value = this.dokumentDatum;
                    sqlCommand.Parameters.Add(parameter);

                    sqlCommand.Parameters.Add(new OleDbParameter("@kundenNr", this.kundenNr));
                    sqlCommand.Parameters.Add(new OleDbParameter("@kundenName", this.kundenName));
                    sqlCommand.Parameters.Add(new OleDbParameter("@adresse", this.adresse));
                    sqlCommand.Parameters.Add(new OleDbParameter("@plz", this.plz));
                    sqlCommand.Parameters.Add(new OleDbParameter("@ort", this.ort));
                    sqlCommand.Parameters.Add(new OleDbParameter("@land", this.land));
                    sqlCommand.Parameters.Add(new OleDbParameter("@uidNummer", this.uidNummer));

                    // Each slot writes its rate as Double and its amount as Currency, in the same
                    // order as the column pairs.
                    parameter = new OleDbParameter("@steuersatz_1", OleDbType.Double);
                    parameter.Value = this.steuersatz_1.SteuerProzent;
                    sqlCommand.Parameters.Add(parameter);
                    parameter = new OleDbParameter("@betrag_steuersatz_1", OleDbType.Currency);
                    parameter.Value = this.steuersatz_1.SteuerBetrag;
                    sqlCommand.Parameters.Add(parameter);

                    parameter = new OleDbParameter("@steuersatz_2", OleDbType.Double);
                    parameter.Value = this.steuersatz_2.SteuerProzent;
                    sqlCommand.Parameters.Add(parameter);
                    parameter = new OleDbParameter("@betrag_steuersatz_2", OleDbType.Currency);
                    parameter.Value = this.steuersatz_2.SteuerBetrag;
                    sqlCommand.Parameters.Add(parameter);

                    parameter = new OleDbParameter("@steuersatz_3", OleDbType.Double);
                    parameter.Value = this.steuersatz_3.SteuerProzent;
                    sqlCommand.Parameters.Add(parameter);
                    parameter = new OleDbParameter("@betrag_steuersatz_3", OleDbType.Currency);
                    parameter.Value = this.steuersatz_3.SteuerBetrag;
                    sqlCommand.Parameters.Add(parameter);

                    parameter = new OleDbParameter("@steuersatz_4", OleDbType.Double);
                    parameter.Value = this.steuersatz_4.SteuerProzent;
                    sqlCommand.Parameters.Add(parameter);
                    parameter = new OleDbParameter("@betrag_steuersatz_4", OleDbType.Currency);
                    parameter.Value = this.steuersatz_4.SteuerBetrag;
                    sqlCommand.Parameters.Add(parameter);

                    parameter = new OleDbParameter("@steuersatz_5", OleDbType.Double);
                    parameter.Value = this.steuersatz_5.SteuerProzent;
                    sqlCommand.Parameters.Add(parameter);
                    parameter = new OleDbParameter("@betrag_steuersatz_5", OleDbType.Currency);
                    parameter.Value = this.steuersatz_5.SteuerBetrag;
                    sqlCommand.Parameters.Add(parameter);

                    parameter = new OleDbParameter("@belegBetragNetto", OleDbType.Currency);
                    parameter.Value = this.belegBetragNetto;
                    sqlCommand.Parameters.Add(parameter);
                    parameter = new OleDbParameter("@belegBetragUst", OleDbType.Currency);
                    parameter.Value = this.belegBetragUst;
                    sqlCommand.Parameters.Add(parameter);
                    parameter = new OleDbParameter("@belegBetragBrutto", OleDbType.Currency);
                    parameter.Value = this.belegBetragBrutto;
                    sqlCommand.Parameters.Add(parameter);
                    parameter = new OleDbParameter("@summeAlleBarBelege", OleDbType.Currency);
                    parameter.Value = this.summeAlleBarBelege;
                    sqlCommand.Parameters.Add(parameter);
                    sqlCommand.Parameters.Add(new OleDbParameter("@beschreibung_1", this.beschreibung_1));
                    sqlCommand.Parameters.Add(new OleDbParameter("@beschreibung_2", this.beschreibung_2));
                    sqlCommand.Parameters.Add(new OleDbParameter("@beschreibung_3", this.beschreibung_3));

                    // Identity and rows are only handled when the header insert reported at least
                    // one affected row.
                    if (sqlCommand.ExecuteNonQuery() > 0)
                    {
                        // Reuses the same command and connection, so SELECT @@IDENTITY returns the
                        // key the database gave the header row inserted just before.
                        sqlCommand.CommandText = "SELECT @@IDENTITY";
                        // lfdNr keeps this value even if the rows then fail and the insert is
                        // rolled back.
                        this.lfdNr = Int64.Parse(sqlCommand.ExecuteScalar().ToString());

                        // Save all DepRows only if there are any!
                        if (this.positionList.Count > 0)
                        {
                            // Rows are inserted under the new header key; an empty position list
                            // counts as success with only the header stored.
                            if (this.SaveRows(this.lfdNr, conn, transaction))
                            {
                                success = true;
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("Dep::Save()::DEP rows could not be saved!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        else success = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("Dep::Save()::DEP Entry could not be saved!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }

                    // Commit or roll back once at the end, then close the connection opened here;
                    // on an exception these lines are skipped.
                    if (success) transaction.Commit();
                    else transaction.Rollback();
                    sqlCommand.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    // The message is logged and also shown to the user.
                    ClsLog.Instance.LOG_ERR("Dep::Save()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception exp)
            {
                // The exception text is both logged and stored in errorMessage for the caller.
                ClsLog.Instance.LOG_ERR("Dep::Save(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                this.errorMessage = ClsGlobal.ExpToString(exp);
            }
            return success;
        }

        /// <summary>
        /// Same insert as Save(string), but on the caller's connection and transaction: it neither
        /// commits, rolls back nor closes, so on false the caller must roll back.
        /// </summary>
        public bool Save(OleDbConnection conn, OleDbTransaction transaction)
        {
            this.errorMessage = "";
            bool success = false;
            try
            {
                // Only a null connection is checked; a closed connection or a missing transaction
                // surfaces as an exception that is caught below.
                if (conn != null)
                {
                    string sqlCommandString = "INSERT INTO T_Dep (erstelltAm, verlogVersion, firmenName, kassenIdentNr, kassenType, softwareModus, aktion, bereich, zahlungsart, dokumentNr, barrechnungNr, dokumentDatum, kundenNr, kundenName, adresse, plz, ort, land, uidNummer, steuersatz_1, betrag_steuersatz_1, steuersatz_2, betrag_steuersatz_2, steuersatz_3, betrag_steuersatz_3, steuersatz_4, betrag_steuersatz_4, steuersatz_5, betrag_steuersatz_5, belegBetragNetto, belegBetragUst, belegBetragBrutto, summeAlleBarBelege, beschreibung_1, beschreibung_2, beschreibung_3) "
                        + "VALUES (@erstelltAm, @verlogVersion, @firmenName, @kassenIdentNr, @kassenType, @softwareModus, @aktion, @bereich, @zahlungsart, @dokumentNr, @barrechnungNr, @dokumentDatum, @kundenNr, @kundenName, @adresse, @plz, @ort, @land, @uidNummer, @steuersatz_1, @betrag_steuersatz_1, @steuersatz_2, @betrag_steuersatz_2, @steuersatz_3, @betrag_steuersatz_3, @steuersatz_4, @betrag_steuersatz_4, @steuersatz_5, @betrag_steuersatz_5, @belegBetragNetto, @belegBetragUst, @belegBetragBrutto, @summeAlleBarBelege, @beschreibung_1, @beschreibung_2, @beschreibung_3)";
                    OleDbCommand oleDbCommand = new OleDbCommand(sqlCommandString, conn);
                    oleDbCommand.Transaction = transaction;
                    OleDbParameter parameter = new OleDbParameter("@erstelltAm", OleDbType.Date);
                    parameter.Value = this.erstelltAm;
                    oleDbCommand.Parameters.Add(parameter);
                    oleDbCommand.Parameters.Add(new OleDbParameter("@verlogVersion", this.verlogVersion));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@firmenName", this.firmenName));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", this.kassenIdentNr));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@kassenType", this.kassenType));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@softwareModus", this.softwareModus));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@aktion", (int)this.aktion));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@bereich", (int)this.bereich));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@zahlungsart", (int)this.zahlungsart));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@dokumentNr", this.dokumentNr));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@barrechnungNr", this.barrechnungNr));

                    parameter = new OleDbParameter("@dokumentDatum", OleDbType.Date);
                    parameter.Value = this.dokumentDatum;
                    oleDbCommand.Parameters.Add(parameter);

                    oleDbCommand.Parameters.Add(new OleDbParameter("@kundenNr", this.kundenNr));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@kundenName", this.kundenName));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@adresse", this.adresse));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@plz", this.plz));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@ort", this.ort));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@land", this.land));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@uidNummer", this.uidNummer));

                    parameter = new OleDbParameter("@steuersatz_1", OleDbType.Double);
                    parameter.Value = this.steuersatz_1.SteuerProzent;
                    oleDbCommand.Parameters.Add(parameter);
                    parameter = new OleDbParameter("@betrag_steuersatz_1", OleDbType.Currency);
                    parameter.Value = this.steuersatz_1.SteuerBetrag;
                    oleDbCommand.Parameters.Add(parameter);

                    parameter = new OleDbParameter("@steuersatz_2", OleDbType.Double);
                    parameter.Value = this.steuersatz_2.SteuerProzent;
                    oleDbCommand.Parameters.Add(parameter);
                    parameter = new OleDbParameter("@betrag_steuersatz_2", OleDbType.Currency);
                    parameter.Value = this.steuersatz_2.SteuerBetrag;
                    oleDbCommand.Parameters.Add(parameter);

                    parameter = new OleDbParameter("@steuersatz_3", OleDbType.Double);
                    parameter.Value = this.steuersatz_3.SteuerProzent;
                    oleDbCommand.Parameters.Add(parameter);
                    parameter = new OleDbParameter("@betrag_steuersatz_3", OleDbType.Currency);
                    parameter.Value = this.steuersatz_3.SteuerBetrag;
                    oleDbCommand.Parameters.Add(parameter);

                    parameter = new OleDbParameter("@steuersatz_4", OleDbType.Double);
                    parameter.Value = this.steuersatz_4.SteuerProzent;
                    oleDbCommand.Parameters.Add(parameter);
                    parameter = new OleDbParameter("@betrag_steuersatz_4", OleDbType.Currency);
                    parameter.Value = this.steuersatz_4.SteuerBetrag;
                    oleDbCommand.Parameters.Add(parameter);

                    parameter = new OleDbParameter("@steuersatz_5", OleDbType.Double);
                    parameter.Value = this.steuersatz_5.SteuerProzent;
                    oleDbCommand.Parameters.Add(parameter);
                    parameter = new OleDbParameter("@betrag_steuersatz_5", OleDbType.Currency);
                    parameter.Value = this.steuersatz_5.SteuerBetrag;
                    oleDbCommand.Parameters.Add(parameter);

                    parameter = new OleDbParameter("@belegBetragNetto", OleDbType.Currency);
                    parameter.Value = this.belegBetragNetto;
                    oleDbCommand.Parameters.Add(parameter);
                    parameter = new OleDbParameter("@belegBetragUst", OleDbType.Currency);
                    parameter.Value = this.belegBetragUst;
                    oleDbCommand.Parameters.Add(parameter);
                    parameter = new OleDbParameter("@belegBetragBrutto", OleDbType.Currency);
                    parameter.Value = this.belegBetragBrutto;
                    oleDbCommand.Parameters.Add(parameter);
                    parameter = new OleDbParameter("@summeAlleBarBelege", OleDbType.Currency);
                    parameter.Value = this.summeAlleBarBelege;
                    oleDbCommand.Parameters.Add(parameter);
                    oleDbCommand.Parameters.Add(new OleDbParameter("@beschreibung_1", this.beschreibung_1));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@beschreibung_2", this.beschreibung_2));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@beschreibung_3", this.beschreibung_3));
                    if (oleDbCommand.ExecuteNonQuery() > 0)
                    {
                        oleDbCommand.CommandText = "SELECT @@IDENTITY";
                        // @@IDENTITY is read on the caller's connection, so it reflects the header
                        // inserted by the command just before.
                        this.lfdNr = Int64.Parse(oleDbCommand.ExecuteScalar().ToString());

                        // Save all DepRows only if there are any!
                        if (this.positionList.Count > 0)
                        {
                            // Rows are written in the caller's transaction under the key just
                            // read.
                            if (this.SaveRows(this.lfdNr, conn, transaction))
                            {
                                success = true;
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("Dep::Save(OleDbConnection, OleDbTransaction)::DEP rows could not be saved!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        else success = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("Dep::Save(OleDbConnection, OleDbTransaction)::DEP Entry could not be saved!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    // The command is disposed, but the connection stays open for the caller's
                    // further work.
                    oleDbCommand.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Dep::Save(OleDbConnection, OleDbTransaction)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Dep::Save(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                this.errorMessage = ClsGlobal.ExpToString(exp);
            }
            return success;
        }

        /// <summary>
        /// Loads headers created between startDate and endDate (both ends included by BETWEEN) for
        /// all registers, newest key first, each with its positions; returns null on an error.
        /// </summary>
        public List<Dep> GetAllDepEntries(bool allDepEntries, DateTime startDate, DateTime endDate, string connectionString)
        {
            List<Dep> depList = new List<Dep>();
            try
            {
                string sqlCommandString = "";
                // With allDepEntries false only entries paid in cash, by debit card, account card,
                // credit card or PayPal are returned.
                if(allDepEntries)
                {
                    sqlCommandString = "SELECT * FROM T_Dep WHERE erstelltAm BETWEEN @startDate AND @endDate ORDER BY T_Dep.lfdNr DESC";
                }
                else
                {
                    // The payment types are compared as the int values bound below.
                    sqlCommandString = "SELECT * FROM T_Dep WHERE erstelltAm BETWEEN @startDate AND @endDate AND (zahlungsart = @barMoney OR zahlungsart = @barBankomat OR zahlungsart = @barKontokarte OR zahlungsart = @barKreditkarte OR zahlungsart = @barPayPal) ORDER BY T_Dep.lfdNr DESC";
                }
                
                // Opens its own connection and closes it at the end of the try block.
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                OleDbCommand sqlCommand = new OleDbCommand(sqlCommandString, conn);
                OleDbParameter parameter = new OleDbParameter("@startDate", OleDbType.Date);
                parameter.Value = startDate;
                sqlCommand.Parameters.Add(parameter);
                parameter = new OleDbParameter("@endDate", OleDbType.Date);
                parameter.Value = endDate;
                sqlCommand.Parameters.Add(parameter);
                // These five values are added even when the selected statement has no placeholders
                // for them; the date parameters come first either way.
                sqlCommand.Parameters.Add(new OleDbParameter("@barMoney", (int)CashRegisterPaymentType.Bar));
                sqlCommand.Parameters.Add(new OleDbParameter("@barBankomat", (int)CashRegisterPaymentType.Bankomat));
                sqlCommand.Parameters.Add(new OleDbParameter("@barKontokarte", (int)CashRegisterPaymentType.Kontokarte));
                sqlCommand.Parameters.Add(new OleDbParameter("@barKreditkarte", (int)CashRegisterPaymentType.Kreditkarte));
                sqlCommand.Parameters.Add(new OleDbParameter("@barPayPal", (int)CashRegisterPaymentType.PayPal));

                // The header reader stays open while GetAllPositions runs a second command on the
                // same connection.
                OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                // Positions for the whole range are read in one query and attached in memory,
                // rather than one query per header.
                List<DepRow> positionList = GetAllPositions(startDate, endDate, conn);
                while (sqlReader.Read())
                {
                    Dep temp = new Dep(sqlReader);
                    // Matches positions to this header by DepNr; since the positions come sorted
                    // by positionNr, each entry gets its rows in that order.
                    IEnumerable<DepRow> rows = positionList.Where(p => p.DepNr == temp.LfdNr);
                    foreach (DepRow r in rows) temp.AddPosition(r);
                    depList.Add(temp);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                sqlCommand.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch(Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Dep::GetAllDepEntries(DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Null rather than an empty list signals the error, so callers must check for
                // null.
                depList = null;
            }
            return depList;
        }


        /// <summary>
        /// Same as the other overload, but limited to the configured register and run on the
        /// caller's connection and transaction, which it leaves open.
        /// </summary>
        public List<Dep> GetAllDepEntries(bool allDepEntries, DateTime startDate, DateTime endDate, OleDbConnection conn, OleDbTransaction trans)
        {
            List<Dep> depList = new List<Dep>();
            try
            {
                string sqlCommandString = "";
                if (allDepEntries)
                {
                    // The register filter comes from the global configuration, not from a
                    // parameter of this method.
                    sqlCommandString = "SELECT * FROM T_Dep WHERE erstelltAm BETWEEN @startDate AND @endDate AND kassenIdentNr=@kassenIdentNr ORDER BY T_Dep.lfdNr DESC";
                }
                else
                {
                    sqlCommandString = "SELECT * FROM T_Dep WHERE erstelltAm BETWEEN @startDate AND @endDate AND kassenIdentNr=@kassenIdentNr AND (zahlungsart = @barMoney OR zahlungsart = @barBankomat OR zahlungsart = @barKontokarte OR zahlungsart = @barKreditkarte OR zahlungsart = @barPayPal) ORDER BY T_Dep.lfdNr DESC";
                }

                OleDbCommand sqlCommand = new OleDbCommand(sqlCommandString, conn);
                sqlCommand.Transaction = trans;
                OleDbParameter parameter = new OleDbParameter("@startDate", OleDbType.Date);
                parameter.Value = startDate;
                sqlCommand.Parameters.Add(parameter);
                parameter = new OleDbParameter("@endDate", OleDbType.Date);
                parameter.Value = endDate;
                sqlCommand.Parameters.Add(parameter);
                // Bound after the dates and before the payment values, matching the placeholder
                // order in both statements.
                sqlCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));
                sqlCommand.Parameters.Add(new OleDbParameter("@barMoney", (int)CashRegisterPaymentType.Bar));
                sqlCommand.Parameters.Add(new OleDbParameter("@barBankomat", (int)CashRegisterPaymentType.Bankomat));
                sqlCommand.Parameters.Add(new OleDbParameter("@barKontokarte", (int)CashRegisterPaymentType.Kontokarte));
                sqlCommand.Parameters.Add(new OleDbParameter("@barKreditkarte", (int)CashRegisterPaymentType.Kreditkarte));
                sqlCommand.Parameters.Add(new OleDbParameter("@barPayPal", (int)CashRegisterPaymentType.PayPal));

                OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                // GetAllPositions does not filter by register, so positions of other registers are
                // loaded too but match no header here.
                List<DepRow> positionList = GetAllPositions(startDate, endDate, conn);
                while (sqlReader.Read())
                {
                    Dep temp = new Dep(sqlReader);
                    IEnumerable<DepRow> rows = positionList.Where(p => p.DepNr == temp.LfdNr);
                    foreach (DepRow r in rows) temp.AddPosition(r);
                    depList.Add(temp);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                sqlCommand.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Dep::GetAllDepEntries(DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                depList = null;
            }
            return depList;
        }
        /// <summary>
        /// Copies all columns of the reader's current row into this entry; a parse error stops at
        /// the failing column and leaves the later fields unset.
        /// </summary>
        private void SetProperties(OleDbDataReader sqlReader)
        {
            try
            {
                // HasRows only says the result has rows; the reader must already sit on a row
                // through Read, or the column reads throw.
                if (sqlReader != null && sqlReader.HasRows)
                {
                    // Each value goes through ToString and Parse, so a NULL column gives an empty
                    // string and a FormatException.
                    this.LfdNr = Int64.Parse(sqlReader["lfdNr"].ToString());
                    // The date goes through the default string form in the current culture, which
                    // drops fractions of a second.
                    this.erstelltAm = DateTime.Parse(sqlReader["erstelltAm"].ToString());
                    this.verlogVersion = sqlReader["verlogVersion"].ToString();
                    this.firmenName = sqlReader["firmenName"].ToString();
                    this.kassenIdentNr = Int32.Parse(sqlReader["kassenIdentNr"].ToString());
                    this.kassenType = sqlReader["kassenType"].ToString();
                    this.softwareModus = sqlReader["softwareModus"].ToString();
                    // Stored ints are cast straight to the enums; values outside the defined
                    // members are kept without a check.
                    this.Aktion = (CashRegisterAction)Int32.Parse(sqlReader["aktion"].ToString());
                    this.Bereich = (CashRegisterScope)Int32.Parse(sqlReader["bereich"].ToString());
                    this.Zahlungsart = (CashRegisterPaymentType)Int32.Parse(sqlReader["zahlungsart"].ToString());
                    // Text columns go through the properties, so the same length limits apply when
                    // reading as when writing.
                    this.DokumentNr = sqlReader["dokumentNr"].ToString();
                    this.BarRechnungNr = Int64.Parse(sqlReader["barrechnungNr"].ToString());
                    this.DokumentDatum = DateTime.Parse(sqlReader["dokumentDatum"].ToString());
                    this.KundenNr = Int64.Parse(sqlReader["kundenNr"].ToString());
                    this.KundenName = sqlReader["kundenName"].ToString();
                    this.Kundenadresse = sqlReader["adresse"].ToString();
                    this.KundenPlz = sqlReader["plz"].ToString();
                    this.KundenOrt = sqlReader["ort"].ToString();
                    this.KundenLand = sqlReader["land"].ToString();
                    this.UidNummer = sqlReader["uidNummer"].ToString();
                    // Each tax slot is rebuilt from its rate column and its amount column.
                    this.steuersatz_1 = new SteuerSatz(Double.Parse(sqlReader["steuersatz_1"].ToString()), Decimal.Parse(sqlReader["betrag_steuersatz_1"].ToString()));
                    this.steuersatz_2 = new SteuerSatz(Double.Parse(sqlReader["steuersatz_2"].ToString()), Decimal.Parse(sqlReader["betrag_steuersatz_2"].ToString()));
                    this.steuersatz_3 = new SteuerSatz(Double.Parse(sqlReader["steuersatz_3"].ToString()), Decimal.Parse(sqlReader["betrag_steuersatz_3"].ToString()));
                    this.steuersatz_4 = new SteuerSatz(Double.Parse(sqlReader["steuersatz_4"].ToString()), Decimal.Parse(sqlReader["betrag_steuersatz_4"].ToString()));
                    this.steuersatz_5 = new SteuerSatz(Double.Parse(sqlReader["steuersatz_5"].ToString()), Decimal.Parse(sqlReader["betrag_steuersatz_5"].ToString()));
                    this.belegBetragNetto = Decimal.Parse(sqlReader["belegBetragNetto"].ToString());
                    this.belegBetragUst = Decimal.Parse(sqlReader["belegBetragUst"].ToString());
                    this.belegBetragBrutto = Decimal.Parse(sqlReader["belegBetragBrutto"].ToString());
                    this.summeAlleBarBelege = Decimal.Parse(sqlReader["summeAlleBarBelege"].ToString());
                    this.Beschreibung_1 = sqlReader["beschreibung_1"].ToString();
                    this.Beschreibung_2 = sqlReader["beschreibung_2"].ToString();
                    this.Beschreibung_3 = sqlReader["beschreibung_3"].ToString();
                }
            }
            catch (Exception exp)
            {
                // Only logged; the constructor that called this does not see the failure.
                ClsLog.Instance.LOG_ERR("Dep::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Reads the positions of all headers created in the date range, sorted by positionNr; on
        /// an error it returns what was read before the failure.
        /// </summary>
        private List<DepRow> GetAllPositions(DateTime startDate, DateTime endDate, OleDbConnection conn)
        {
            List<DepRow> list = new List<DepRow>();
            try
            {
                // The join on lfdNr=depNr with the date filter on the header limits positions to
                // the same headers the caller queries; aktion is qualified because both tables
                // have that column.
                string sqlCommandString = "SELECT positionNr, depNr, T_DepRow.aktion, produktNr, produktName, menge, "
                    + "einzelPreis, rabattSatz, rabattBetrag, betragNetto, steuerSatz, steuerBetrag, betragBrutto "
                    + "FROM T_Dep, T_DepRow WHERE lfdNr=depNr AND erstelltAm BETWEEN @startDate AND @endDate ORDER BY positionNr";
                OleDbCommand sqlCommand = new OleDbCommand(sqlCommandString, conn);
                OleDbParameter parameter = new OleDbParameter("@startDate", OleDbType.Date);
                parameter.Value = startDate;
                sqlCommand.Parameters.Add(parameter);
                parameter = new OleDbParameter("@endDate", OleDbType.Date);
                parameter.Value = endDate;
                sqlCommand.Parameters.Add(parameter);
                // This command runs without a transaction of its own.
                OleDbDataReader sqlReader = sqlCommand.ExecuteReader();
                while(sqlReader.Read())
                {
                    DepRow temp = new DepRow();
                    temp.PositionNr = Int64.Parse(sqlReader["positionNr"].ToString());
                    temp.DepNr = Int64.Parse(sqlReader["depNr"].ToString());
                    // The stored int is cast to CashRegisterDepRowAction without a range check.
                    temp.Aktion = (CashRegisterDepRowAction)Int32.Parse(sqlReader["aktion"].ToString());
                    temp.ProduktNr = Int64.Parse(sqlReader["produktNr"].ToString());
                    temp.ProduktName = sqlReader["produktName"].ToString();
                    temp.Menge = Double.Parse(sqlReader["menge"].ToString());
                    temp.Einzelpreis = Decimal.Parse(sqlReader["einzelPreis"].ToString());
                    temp.Rabattsatz = Double.Parse(sqlReader["rabattSatz"].ToString());
                    temp.Rabattbetrag = Decimal.Parse(sqlReader["rabattBetrag"].ToString());
                    temp.BetragNetto = Decimal.Parse(sqlReader["betragNetto"].ToString());
                    temp.Steuersatz = Double.Parse(sqlReader["steuerSatz"].ToString());
                    temp.Steuerbetrag = Decimal.Parse(sqlReader["steuerBetrag"].ToString());
                    temp.BetragBrutto = Decimal.Parse(sqlReader["betragBrutto"].ToString());
                    list.Add(temp);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                sqlCommand.Dispose();
            }
            catch(Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Dep::GetAllPositions(DateTime, DateTime, OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            // Never null; an empty list means no positions were found or the read failed at once.
            return list;
        }

        /// <summary>
        /// Adds a tax amount under its rate to the header's five tax slots.
        /// </summary>
        public void HandleSteuerSatz(double percent, decimal amount)
        {
            HandleSteuerSatz(new SteuerSatz(percent, amount));
        }

        /// <summary>
        /// First looks for a slot with the same rate and adds the amount there; otherwise the pair
        /// goes into the first slot whose rate is 0.
        /// </summary>
        private void HandleSteuerSatz(SteuerSatz steuersatz)
        {
            bool done = false;
            // Rates are compared as doubles with exact equality, and only the first matching slot,
            // from 1 to 5, gets the amount.
            if (steuersatz.SteuerProzent == this.steuersatz_1.SteuerProzent)
            {
                // Example: with slot rates 20, 10, 13, 0 and 5, a pair of 10 and 1.50 adds 1.50 to
                // slot 2.
                this.steuersatz_1.SteuerBetrag += steuersatz.SteuerBetrag;
                done = true;
            }
            else if (steuersatz.SteuerProzent == this.steuersatz_2.SteuerProzent)
            {
                this.steuersatz_2.SteuerBetrag += steuersatz.SteuerBetrag;
                done = true;
            }
            else if (steuersatz.SteuerProzent == this.steuersatz_3.SteuerProzent)
            {
                this.steuersatz_3.SteuerBetrag += steuersatz.SteuerBetrag;
                done = true;
            }
            else if (steuersatz.SteuerProzent == this.steuersatz_4.SteuerProzent)
            {
                this.steuersatz_4.SteuerBetrag += steuersatz.SteuerBetrag;
                done = true;
            }
            else if (steuersatz.SteuerProzent == this.steuersatz_5.SteuerProzent)
            {
                this.steuersatz_5.SteuerBetrag += steuersatz.SteuerBetrag;
                done = true;
            }

            // No slot had the same rate, so a slot with rate 0 is taken over.
            if (!done)
            {
                // The first slot with rate 0 gets the new rate and amount in place of its old
                // ones; with rates 20, 10, 0, 0 and 5, a pair of 7 and 0.70 fills slot 3.
                if (this.steuersatz_1.SteuerProzent == 0)
                {
                    this.steuersatz_1.SteuerProzent = steuersatz.SteuerProzent;
                    this.steuersatz_1.SteuerBetrag = steuersatz.SteuerBetrag;
                }
                else if (this.steuersatz_2.SteuerProzent == 0)
                {
                    this.steuersatz_2.SteuerProzent = steuersatz.SteuerProzent;
                    this.steuersatz_2.SteuerBetrag = steuersatz.SteuerBetrag;
                }
                else if (this.steuersatz_3.SteuerProzent == 0)
                {
                    this.steuersatz_3.SteuerProzent = steuersatz.SteuerProzent;
                    this.steuersatz_3.SteuerBetrag = steuersatz.SteuerBetrag;
                }
                else if (this.steuersatz_4.SteuerProzent == 0)
                {
                    this.steuersatz_4.SteuerProzent = steuersatz.SteuerProzent;
                    this.steuersatz_4.SteuerBetrag = steuersatz.SteuerBetrag;
                }
                else if (this.steuersatz_5.SteuerProzent == 0)
                {
                    this.steuersatz_5.SteuerProzent = steuersatz.SteuerProzent;
                    this.steuersatz_5.SteuerBetrag = steuersatz.SteuerBetrag;
                }
                else
                {
                    // When every slot has a different nonzero rate, the amount is only logged and
                    // not stored anywhere.
                    ClsLog.Instance.LOG_ERR("Dep::HandleSteuerSatz(SteuerSatz): more then 5 Tax Pairs can not be handled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
        }

        /// <summary>
        /// Returns the highest lfdNr in T_Dep plus one, 1 when the scalar is not numeric, or -1 on
        /// an error.
        /// </summary>
        private long GetNextPrimaryKeyNumber(OleDbConnection conn, OleDbTransaction transaction)
        {
            long primaryKeyNr = -1;
            // CLng turns the key into a long before MAX, so it compares numbers.
            string sqlCommStr = "SELECT MAX(Clng(lfdNr)) FROM T_Dep";
            try
            {
                OleDbCommand sqlCommand = new OleDbCommand(sqlCommStr, conn);
                // A timeout of 0 means the command waits without a time limit.
                sqlCommand.CommandTimeout = 0;
                sqlCommand.Transaction = transaction;
                ClsUtil cutil = new ClsUtil();
                // The scalar query runs twice, once for the check and once for the value; with a
                // maximum of 41 the result is 42.
                if (cutil.IsNumeric(sqlCommand.ExecuteScalar()))
                    primaryKeyNr = Convert.ToInt64(sqlCommand.ExecuteScalar()) + 1;
                else primaryKeyNr = 1;
                sqlCommand.Dispose();
            }
            catch (Exception exp)
            {
                // -1 marks failure, and the error text is also kept in errorMessage.
                primaryKeyNr = -1;
                ClsLog.Instance.LOG_ERR("Dep::NextPrimaryKeyNumber():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                this.errorMessage = ClsGlobal.ExpToString(exp);
            }
            return primaryKeyNr;
        }
            
        /// <summary>
        /// Same approach as GetNextPrimaryKeyNumber, applied to positionNr in T_DepRow: maximum
        /// plus one, 1 when the scalar is not numeric, -1 on an error.
        /// </summary>
        private long GetNextPositionNumber(OleDbConnection conn, OleDbTransaction transaction)
        {
            long positionNr = -1;
            string sqlCommStr = "SELECT MAX(Clng(positionNr)) FROM T_DepRow";
            try
            {
                OleDbCommand sqlCommand = new OleDbCommand(sqlCommStr, conn);
                sqlCommand.CommandTimeout = 0;
                sqlCommand.Transaction = transaction;
                ClsUtil cutil = new ClsUtil();
                if (cutil.IsNumeric(sqlCommand.ExecuteScalar()))
                    positionNr = Convert.ToInt64(sqlCommand.ExecuteScalar()) + 1;
                else positionNr = 1;
                sqlCommand.Dispose();
            }
            catch (Exception exp)
            {
                positionNr = -1;
                ClsLog.Instance.LOG_ERR("Dep::GetNextPositionNumber():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                this.errorMessage = ClsGlobal.ExpToString(exp);
            }
            return positionNr;
        }

        /// <summary>
        /// Inserts every position under the given header key within the caller's transaction; true
        /// only when every insert affected a row.
        /// </summary>
        private bool SaveRows(long lfdNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Starts true, so an empty list counts as success.
            bool success = true;
            try
            {
                // positionNr is not in the column list; the database supplies it, and
                // GetAllPositions later sorts by it.
                string sqlCommStr = "INSERT INTO T_DepRow (depNr, aktion, produktNr, produktName, menge, einzelPreis, rabattSatz, rabattBetrag, betragNetto, steuerSatz, steuerBetrag, betragBrutto) VALUES " 
                    + " (@depNr, @aktion, @produktNr, @produktName, @menge, @einzelPreis, @rabattSatz, @rabattBetrag, @betragNetto, @steuerSatz, @steuerBetrag, @betragBrutto)";

                foreach (DepRow row in this.positionList)
                {
                    OleDbCommand sqlCommand = new OleDbCommand(sqlCommStr, conn);
                    sqlCommand.Transaction = transaction;
                    // After one insert fails, the loop still builds a command for each remaining
                    // row but runs none of them, and the result stays false.
                    if (success)
                    {
                        // The header key from Save is used for every row; the rows' own DepNr
                        // values are ignored.
                        sqlCommand.Parameters.Add(new OleDbParameter("@depNr", lfdNr));
                        sqlCommand.Parameters.Add(new OleDbParameter("@aktion", (int)row.Aktion));
                        sqlCommand.Parameters.Add(new OleDbParameter("@produktNr", row.ProduktNr));
                        sqlCommand.Parameters.Add(new OleDbParameter("@produktName", row.ProduktName));
                        OleDbParameter oleDbParameter = new OleDbParameter("@menge", OleDbType.Double);
                        oleDbParameter.Value = row.Menge;
                        sqlCommand.Parameters.Add(oleDbParameter);
                        oleDbParameter = new OleDbParameter("@einzelPreis", OleDbType.Currency);
                        oleDbParameter.Value = row.Einzelpreis;
                        sqlCommand.Parameters.Add(oleDbParameter);
                        oleDbParameter = new OleDbParameter("@rabattSatz", OleDbType.Double);
                        oleDbParameter.Value = row.Rabattsatz;
                        sqlCommand.Parameters.Add(oleDbParameter);
                        oleDbParameter = new OleDbParameter("@rabattBetrag", OleDbType.Currency);
                        oleDbParameter.Value = row.Rabattbetrag;
                        sqlCommand.Parameters.Add(oleDbParameter);
                        oleDbParameter = new OleDbParameter("@betragNetto", OleDbType.Currency);
                        oleDbParameter.Value = row.BetragNetto;
                        sqlCommand.Parameters.Add(oleDbParameter);
                        oleDbParameter = new OleDbParameter("@steuerSatz", OleDbType.Double);
                        oleDbParameter.Value = row.Steuersatz;
                        sqlCommand.Parameters.Add(oleDbParameter);
                        oleDbParameter = new OleDbParameter("@steuerBetrag", OleDbType.Currency);
                        oleDbParameter.Value = row.Steuerbetrag;
                        sqlCommand.Parameters.Add(oleDbParameter);
                        oleDbParameter = new OleDbParameter("@betragBrutto", OleDbType.Currency);
                        oleDbParameter.Value = row.BetragBrutto;
                        sqlCommand.Parameters.Add(oleDbParameter);

                        // An insert with no affected row counts as failure just like an exception.
                        if (sqlCommand.ExecuteNonQuery() > 0) success = true;
                        else success = false;
                        sqlCommand.Dispose();
                    }
                }
            }
            catch(Exception exp)
            {
                // An exception stops the loop; the rows already inserted remain in the transaction
                // until the caller rolls back.
                success = false;
                ClsLog.Instance.LOG_ERR("Dep::SaveRows():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            
            return success;
        }
    }
}

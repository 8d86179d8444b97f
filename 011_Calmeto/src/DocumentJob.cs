/*
 * Moves a job document between objects and the T_Auftrag table, with its positions in
 * T_AuftragZeile, over OleDb. The constructors and the two SetProperties overloads map one reader
 * row onto the inherited document state: number cycle, customer receiver, employee, text block and
 * car data. They then append the positions. The private fetchAllDataFromDatabase flag, set around
 * those calls, chooses between a full load and a lighter one that skips the lookups. DbSave
 * inserts a new job and its rows in one transaction, DbUpdate rewrites an existing job, DbDelete
 * removes the rows before the header, and smaller helpers set the verrechnet and status columns,
 * check existence and propose the next auftragNr. Activity-time calls are handed to a new
 * JobActivityTimes object each time.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;

namespace Calmeto
{
    /// <summary>
    /// Class represent a job. Contains functions to:
    ///     1. save a job into the database
    ///     2. update a job
    ///     3. search for a job
    ///     4. delete a job
    /// </summary>
    public class DocumentJob : DocumentTable
    {
        #region Attributes

        /// <summary>
        /// is true, if user will select the checkbox before this job
        /// </summary>
        private bool isChecked = false;

        /// <summary>
        /// Datum der Erteilung des Auftrags
        /// </summary>
        private DateTime acceptanceDate = DateTime.Now;

        /// <summary>
        /// Datum der Ablösung
        /// </summary>
        private DateTime pickUpDate = DateTime.MinValue;

        /// <summary>
        /// in diesem Wert muss die Mehrarbeit bis in Euro angegeben werden
        /// </summary>
        private decimal mehrArbeitenBisEur = 0;

        /// <summary>
        /// if true, add work
        /// </summary>
        private Boolean mehrArbeitenDurchfuehren = false;

        /// <summary>
        /// if true, add work will executed by after negotiations
        /// </summary>
        private Boolean mehrArbeitenNachAbsprache = true;

        /// <summary>
        /// kundenbeschreibung des jobs
        /// </summary>
        private string customerDescription = "";

        /// <summary>
        /// ergebnisbeschreibung des jobs
        /// </summary>
        private string resultDescription = ""; ////ergebnisbeschreibung

        /// <summary>
        /// ist true, wenn für diesen job schon verrechnet werden. kommt es öfters aus schlampigkeit zu mehrfach verrechnungen
        /// </summary>
        private Boolean billCreated = false;

        /// <summary>
        /// Number of the offer this job was made from, with -1 meaning none. SetProperties takes it
        /// from the offerNr column and falls back to -1 on DBNull. DbSave calls SaveJobCreated on
        /// the offer only when the value is greater than 0.
        /// </summary>
        private long offerNr = -1; ////angebots-nr

        /// <summary>
        /// Job title kept in the bezeichnung column. SetProperties sets it to an empty string when
        /// that column is DBNull, so it is never null after a successful load.
        /// </summary>
        private String jobName = ""; ////bezeichnung

        /// <summary>
        /// value of the job status
        /// </summary>
        private StateTypes jobStatus = StateTypes.Open;

        /// <summary>
        /// job activity times
        /// </summary>
        private JobActivityTimes jobActivityTime;

        /// <summary>
        /// Background worker tu get all jobs from database
        /// </summary>
        private BackgroundWorker GetAllJobsForScreenShowAllJobsBackgroundWorker;

        /// <summary>
        /// total netto amount of job in a defined range.
        /// </summary>
        private decimal totalRangeOpenJobsNettoAmount = 0;

        /// <summary>
        /// Decides how much the single-connection SetProperties loads. When false it skips the
        /// result text, the customer contact data, the delivery address, the employee, the pick-up
        /// and extra-work fields, the text block and every position. The (Int64, bool) constructor
        /// loads with true and leaves it false afterwards. The (Int64) constructor loads with
        /// false. The four-argument reader constructor loads with the caller's value and then sets
        /// true again. The transaction overload of SetProperties ignores the flag.
        /// </summary>
        private bool fetchAllDataFromDatabase = true; // False is used for
        // performance
        #endregion Attributes

        #region Constructors
        /// <summary>
        /// constructor to create a new job object
        /// </summary>
        public DocumentJob()
            : base()
        {
            // Puts every job field back to the same values as the field initialisers. A new job
            // therefore starts as Open, accepted now, with no pick-up date (DateTime.MinValue), no
            // offer (-1), an extra-work limit of 0 and not billed.
            this.isChecked = false;
            this.acceptanceDate 					= DateTime.Now;
            this.pickUpDate 						= DateTime.MinValue;  			////abloesung
            this.mehrArbeitenBisEur 				= 0;    ////in diesem wert muss die mehrarbeit bis in euro angegeben werden
            this.mehrArbeitenDurchfuehren 			= false; ////wird die mehrarbeit durchgefuehrt
            this.mehrArbeitenNachAbsprache 			= true; ////wird die mehrarbeit nach absprache durchgefuehrt
            this.customerDescription				= "";
            this.resultDescription					= ""; ////ergebnisbeschreibung
            this.billCreated						= false; ////ist true, wenn für diesen job schon verrechnet werden. kommt es öfters aus schlampigkeit zu mehrfach verrechnungen
            this.offerNr							= -1;
            this.jobName							= "";
            this.jobStatus							= StateTypes.Open;

            // Both rebate switches come from the global configuration and not from any stored row.
            // SetProperties applies the same settings again on a full load.
            this.UseCustomerRebatte = ClsGlobal.cConfig.UseCustomerRebate;
            this.UseProductRebatte  = ClsGlobal.cConfig.UseProductRebate;

            // The number cycle and the text block are built with their parameterless constructors,
            // so this constructor needs no connection. The (conn, trans) constructor builds both
            // for the job document kind on the caller's transaction instead.
            ClsNumberCycles numberCycle = new ClsNumberCycles();
            this.NumberCycle = numberCycle;
            Int64 startNr = -1;
            if (startNr > 1) this.NumberCycle.StartNr = startNr;
            
            // Receiver starts as an empty ClsCustomer. DbSave and DbUpdate cast Receiver to
            // ClsCustomer before reading the address fields, so code that replaces it must keep
            // that type.
            this.Receiver                           = new ClsCustomer(); //new object
            ClsTextBlocks textBock                  = new ClsTextBlocks();
            this.TextBlock                          = textBock;

            this.totalRangeOpenJobsNettoAmount = 0;
        }

        /// <summary>
        /// constructor to create job by using of the connection und transaction
        /// </summary>
        /// <param name="conn">database connection</param>
        /// <param name="trans">database transaction</param>
        public DocumentJob(OleDbConnection conn, OleDbTransaction trans)
            : base()
        {
            // Uses the same defaults as the parameterless constructor. Only the number cycle, the
            // receiver and the text block differ: they are created on the caller's connection and
            // transaction so their queries see that transaction's state.
            this.isChecked 							= false;
            this.acceptanceDate						= DateTime.Now;
            this.pickUpDate							= DateTime.MinValue;  			////abloesung
            this.mehrArbeitenBisEur					= 0;    ////in diesem wert muss die mehrarbeit bis in euro angegeben werden
            this.mehrArbeitenDurchfuehren			= false; ////wird die mehrarbeit durchgefuehrt
            this.mehrArbeitenNachAbsprache			= true; ////wird die mehrarbeit nach absprache durchgefuehrt
            this.customerDescription				= "";
            this.resultDescription					= ""; ////ergebnisbeschreibung
            this.billCreated						= false; ////ist true, wenn für diesen job schon verrechnet werden. kommt es öfters aus schlampigkeit zu mehrfach verrechnungen
            this.offerNr							= -1;
            this.jobName							= "";
            this.jobStatus							= StateTypes.Open;

            this.UseCustomerRebatte = ClsGlobal.cConfig.UseCustomerRebate;
            this.UseProductRebatte  = ClsGlobal.cConfig.UseProductRebate;

            // Loads the job number cycle inside the caller's transaction and then proposes the
            // largest stored auftragNr plus one. A stored maximum of 41 gives 42, which passes the
            // greater-than-1 test and becomes StartNr. A non-numeric maximum gives 1 and an error
            // gives -1; both fail the test and leave StartNr as ClsNumberCycles set it.
            ClsNumberCycles numberCycle = new ClsNumberCycles(Documents.Auftrag, conn, trans);
            this.NumberCycle = numberCycle;
            Int64 startNr = GetNextPrimaryKeyNumber(conn, trans);
            if (startNr > 1) this.NumberCycle.StartNr = startNr;
            // The customer and the text block are also built on conn and trans, so every object
            // made here shares the caller's open transaction. The caller owns that transaction and
            // must keep it open while these run.
            this.Receiver = new ClsCustomer(conn,trans); //new object
            ClsTextBlocks textBock = new ClsTextBlocks(Documents.Auftrag, conn, trans);
            this.TextBlock = textBock;

            this.totalRangeOpenJobsNettoAmount = 0;
        }

        /// <summary>
        /// constructor to create a new object with existing data
        /// </summary>
        public DocumentJob(DocumentJob job)
            : base(job)
        {
            // Copies another job member by member. Any exception is logged and ends the copy
            // early, so the new object may be only partly filled instead of the construction
            // failing.
            try
            {
                this.isChecked   = job.IsChecked;
                this.NumberCycle = new ClsNumberCycles(job.NumberCycle);
                this.TextBlock   = new ClsTextBlocks(job.TextBlock);
                this.UniqueNr    = job.UniqueNr;
                // A new list is filled with rows built by DocumentTableRow(pos). Each row gets the
                // source job's CalculateTaxActiv and keeps the source row's Pos before AddPosition
                // adds it to this job.
                this.DocumentPositions = new System.Collections.Generic.List<DocumentTableRow>();
                DocumentTableRow row;
                foreach (DocumentTableRow pos in job.DocumentPositions)
                {
                    row                  = new DocumentTableRow(pos);
                    row.CalculateTax     = job.CalculateTaxActiv;
                    row.Pos              = pos.Pos;
                    this.AddPosition(row);
                }

                this.AcceptanceDate 					= job.AcceptanceDate;
                this.pickUpDate 						= job.PickUpDate;
                this.Date 								= job.Date;
                this.CalculateTaxActiv 					= job.CalculateTaxActiv;
                this.AcceptanceDate 					= job.AcceptanceDate;
                this.MehrArbeitenBisEur 				= job.MehrArbeitenBisEur;
                this.MehrArbeitenDurchfuehren 			= job.MehrArbeitenDurchfuehren;
                this.MehrArbeitenNachAbsprache			= job.MehrArbeitenNachAbsprache;
                this.CustomerDescriptionOfJob 			= job.CustomerDescriptionOfJob;
                this.ResultDescriptionOfJob				= job.ResultDescriptionOfJob;
                this.IsBillCreated 						= job.IsBillCreated;
                this.OfferNr 							= job.OfferNr;
                this.JobName 							= job.JobName;
                this.JobStatus							= job.JobStatus;

                this.UseCustomerRebatte = job.UseCustomerRebatte;
                this.UseProductRebatte = job.UseProductRebatte;

                //new object
                ClsCustomer customer             = new ClsCustomer((ClsCustomer)job.Receiver);
                // The cloned receiver follows this job's tax flag, which was just copied from the
                // source job. Tax on the customer and on the job therefore agree in the copy.
                customer.CalculateTax            = this.CalculateTaxActiv;

                // Skonto maturity and percent are fetched again through GetSkontoDetails with the
                // global connection string. They are written onto the clone after the ClsCustomer
                // copy constructor ran, so these two values come from that query and not from the
                // source object.
                int skontoMaturity = 0;
                double customerSkonto      = 0;
                customer.GetSkontoDetails(ref skontoMaturity, ref customerSkonto, ClsGlobal.cConfig.ConnectionString);
                customer.SkontoMaturity          = skontoMaturity;
                customer.CustomerSkonto          = customerSkonto;
                this.Receiver                    = customer;

                // Billing-address choice, flags, skonto and the four totals are copied as stored
                // values. They are not recalculated from the copied positions.
                this.UseCustomerBillAddress      = job.UseCustomerBillAddress;
                this.ExistingDocument            = job.ExistingDocument;
                this.ExternalOrderNumber         = job.ExternalOrderNumber;
                this.IsCanceled                  = job.IsCanceled;
                this.IsCopyOfDocument            = job.IsCopyOfDocument;
                this.IsSkontoUsed                = job.IsSkontoUsed;
                ClsReminder reminder = ClsGlobal.cConfig.GetReminderFromArray(1);
                this.SkontoPercent               = job.SkontoPercent;
                this.TotalBruttoAmount           = job.TotalBruttoAmount;
                this.TotalNettoAmount            = job.TotalNettoAmount;
                this.TotalSkontoAmount           = job.TotalSkontoAmount;
                this.TotalTaxAmount              = job.TotalTaxAmount;
                this.UseCustomerBillAddress      = job.UseCustomerBillAddress;
                this.IsKfzModulInUse             = job.IsKfzModulInUse;
                // CarData is taken over only when the source has one. A null source leaves this
                // job's CarData as it was after the base copy constructor.
                if (job.CarData != null)
                {
                    this.CarData                 = job.CarData;
                }
                this.totalRangeOpenJobsNettoAmount = job.TotalRangeOpenJobsNettoAmount;                
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::DocumentJob(DocumentJob):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// constructor to create object by using of auto job number
        /// </summary>
        /// <param name="autoJobNr">unique number of job</param>
        /// <param name="isKfzModulInUse">true, if the car module is in use</param>
        public DocumentJob(Int64 autoJobNr, bool isKfzModulInUse)
        {
            // Loads one job by its lfdNr key. A value of 0 or less skips the database entirely and
            // leaves every field at its initial value. The car module flag is set first because
            // SetProperties reads car details only when it is true.
            try
            {
                if (autoJobNr > 0)
                {
                    this.IsKfzModulInUse = isKfzModulInUse;
                    OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    if (conn != null)
                    {
                        // Reads the row with this lfdNr and maps only the first row read. If no
                        // row matches, SetProperties throws on its first column access and logs
                        // it. UniqueNr then never receives the value, which DbDelete(long, string)
                        // checks before deleting.
                        String sql = @"SELECT * FROM T_Auftrag WHERE lfdNr=@lfdNr";
                        OleDbCommand cmd = new OleDbCommand(sql, conn);
                        cmd.Parameters.Add(new OleDbParameter("@lfdNr", autoJobNr));
                        OleDbDataReader sqlReader = cmd.ExecuteReader();
                        sqlReader.Read();
                        // Forces a full load for this row: positions, customer contacts, delivery
                        // address, employee and car details. The flag is set to false afterwards
                        // and stays false for later SetProperties calls on this object.
                        this.fetchAllDataFromDatabase = true;
                        this.SetProperties(sqlReader, conn);
                        this.fetchAllDataFromDatabase = false;
                        sqlReader.Close();
                        sqlReader.Dispose();
                        cmd.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        // A null connection is logged and shown in a message box. No exception
                        // reaches the caller, and the object keeps its defaults.
                        ClsLog.Instance.LOG_ERR("DocumentJob::DocumentJob(long, bool)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::SetProperties(long, bool):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }
        /// <summary>
        /// Loads one job by auftragNr, the job number, instead of lfdNr. It always runs with the
        /// car module off and fetchAllDataFromDatabase false, so only the light subset of columns
        /// is mapped and no positions are read.
        /// </summary>
        public DocumentJob(Int64 jobNr)
        {
            try
            {
                if (jobNr > 0)
                {
                    this.IsKfzModulInUse = false;
                    OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    if (conn != null)
                    {
                        // If several rows share this auftragNr, only the first row read is mapped.
                        // A job number of 0 or less skips the query and leaves the defaults in
                        // place.
                        String sql = @"SELECT * FROM T_Auftrag WHERE auftragNr=@auftragNr";
                        OleDbCommand cmd = new OleDbCommand(sql, conn);
                        cmd.Parameters.Add(new OleDbParameter("@auftragNr", jobNr));
                        OleDbDataReader sqlReader = cmd.ExecuteReader();
                        sqlReader.Read();
                        this.fetchAllDataFromDatabase = false;
                        this.SetProperties(sqlReader, conn);
                        sqlReader.Close();
                        sqlReader.Dispose();
                        cmd.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentJob::DocumentJob(long)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::SetProperties(long):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// constructor to create object by using of sql datareader
        /// </summary>
        /// <param name="sqlReader">sql data reader</param>
        /// <param name="conn">database connection</param>
        public DocumentJob(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            // Maps the reader's current row using whatever value fetchAllDataFromDatabase holds;
            // on a new object that is the initializer value true. The caller owns the reader and
            // the connection, must already have advanced to a row, and closes both afterwards.
            try
            {
                this.SetProperties(sqlReader, conn);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::DocumentJob(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Constructor for retrieving data from the data reader
        /// </summary>
        /// <param name="sqlReader"></param>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        public DocumentJob(OleDbDataReader sqlReader, OleDbConnection conn, OleDbTransaction trans)
        {
            // Maps the current row through the transaction overload. That overload always loads
            // fully and runs its customer, delivery-address, position and car queries inside
            // trans.
            try
            {
                this.SetProperties(sqlReader, conn, trans);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::DocumentJob(OleDbDataReader, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// The car module flag is set before SetProperties runs, because SetProperties queries car
        /// details only when IsKfzModulInUse is already true.
        /// </summary>
        public DocumentJob(OleDbDataReader sqlReader, OleDbConnection conn, bool isKfzModuleInUse)
        {
            try
            {
                this.IsKfzModulInUse = isKfzModuleInUse;
                this.SetProperties(sqlReader, conn);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::DocumentJob(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// GetAllJobs(string, DateTime, DateTime, string) calls this with false to map each listed
        /// job without positions or lookups. Setting the flag to true afterwards makes later loads
        /// on the returned job full again.
        /// </summary>
        public DocumentJob(OleDbDataReader sqlReader, OleDbConnection conn, bool isKfzModuleInUse, bool fetchAllDataFromDatabase)
        {
            try
            {
                this.fetchAllDataFromDatabase = fetchAllDataFromDatabase;
                this.IsKfzModulInUse = isKfzModuleInUse;
                this.SetProperties(sqlReader, conn);
                this.fetchAllDataFromDatabase = true; // set back
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::DocumentJob(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }
        #endregion Constructors

        /// <summary>
        /// fills the properties of the job from the current row of the data reader
        /// </summary>
        /// <param name="sqlReader">sql data reader</param>
        /// <param name="conn">database connection</param>
        private void SetProperties(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            // Maps the reader's current row onto this job. The number-cycle columns, lfdNr,
            // kundenBeschreibung, kundenname, ort, calculateTax, acceptanceDate, verrechnet,
            // offerNr, bezeichnung, status and externalReferenceNr are read on every call.
            // Everything inside the fetchAllDataFromDatabase blocks belongs only to the full load.
            // An exception is logged and stops the mapping at that column, so every later field
            // keeps its previous value.
            try
            {
                this.isChecked = false;
                // Any date earlier than 100 years before today is treated as empty. The value is
                // used below to turn a far-past placeholder pick-up date, or DateTime.MinValue
                // itself, into DateTime.MinValue.
                DateTime minDate = DateTime.Today.AddYears(-100);
                // lfdNr is the table's unique key and becomes UniqueNr. DBNull.ToString() gives an
                // empty string, which Int64.Parse rejects, so a row without lfdNr aborts the whole
                // mapping here.
                this.UniqueNr = Int64.Parse(sqlReader["lfdNr"].ToString());
                // A full load builds the cycle for the job document kind on the given connection.
                // The light path uses the parameterless cycle, which needs no connection, and only
                // sets its KindOfDocument.
                if (this.fetchAllDataFromDatabase)
                {
                    this.NumberCycle = new ClsNumberCycles(Documents.Auftrag, conn);
                }
                else
                {
                    this.NumberCycle = new ClsNumberCycles();
                    this.NumberCycle.KindOfDocument = Documents.Auftrag;
                }
                this.NumberCycle.Prefix = sqlReader["prefix"].ToString();
                // auftragNr becomes the cycle's StartNr. ToString() returns that value, and DbSave
                // checks it for uniqueness before inserting.
                this.NumberCycle.StartNr = Int64.Parse(sqlReader["auftragNr"].ToString());
                if (sqlReader["prefixContainsYear"] != System.DBNull.Value)
                    this.NumberCycle.PrefixContainsYear = Boolean.Parse(sqlReader["prefixContainsYear"].ToString());
                if (sqlReader["prefixContainsMonth"] != System.DBNull.Value)
                    this.NumberCycle.PrefixContainsMonth = Boolean.Parse(sqlReader["prefixContainsMonth"].ToString());
                if (sqlReader["separator"] != System.DBNull.Value)
                    this.NumberCycle.Separator = sqlReader["separator"].ToString();
                // The number-cycle year and month are optional. A missing column, DBNull or an
                // unparsable value is swallowed and leaves the cycle's year or month unchanged,
                // instead of ending the whole mapping.
                try
                {
                    if (sqlReader["numberCycleYear"] != System.DBNull.Value)
                        this.NumberCycle.NumberCycleYear = int.Parse(sqlReader["numberCycleYear"].ToString());
                }
                catch (Exception)
                {
                }
                try
                {
                    if (sqlReader["numberCycleMonth"] != System.DBNull.Value)
                        this.NumberCycle.NumberCycleMonth = int.Parse(sqlReader["numberCycleMonth"].ToString());
                }
                catch (Exception)
                {
                }
                if (sqlReader["kundenBeschreibung"] != System.DBNull.Value)
                    this.customerDescription = sqlReader["kundenBeschreibung"].ToString();
                if (this.fetchAllDataFromDatabase)
                {
                    if (sqlReader["result"] != System.DBNull.Value)
                        this.resultDescription = sqlReader["result"].ToString();
                    this.UseCustomerRebatte = ClsGlobal.cConfig.UseCustomerRebate;
                    this.UseProductRebatte = ClsGlobal.cConfig.UseProductRebate;
                }
                // The customer is built from columns on the job row itself. Only kundenname and
                // ort are read on the light path, so listed jobs carry just a name and place.
                ClsCustomer customer = new ClsCustomer(conn);
                if (sqlReader["kundenname"] != System.DBNull.Value)
                    customer.CustomerName = sqlReader["kundenname"].ToString();
                if (sqlReader["ort"] != System.DBNull.Value)
                    customer.Place = sqlReader["ort"].ToString();
                if (this.fetchAllDataFromDatabase)
                {
                    if (sqlReader["kundenNr"] != System.DBNull.Value)
                        customer.CustomerNr = Int64.Parse(sqlReader["kundenNr"].ToString());
                    if (sqlReader["anrede"] != System.DBNull.Value)
                        customer.Salutation = sqlReader["anrede"].ToString();
                    if (sqlReader["adresse"] != System.DBNull.Value)
                        customer.Address = sqlReader["adresse"].ToString();
                    if (sqlReader["plz"] != System.DBNull.Value)
                        customer.Zip = sqlReader["plz"].ToString();
                    if (sqlReader["land"] != System.DBNull.Value)
                        customer.Country = sqlReader["land"].ToString();
                    if (sqlReader["zuHanden"] != System.DBNull.Value)
                        customer.ZuHanden = sqlReader["zuHanden"].ToString();
                    if (sqlReader["uidNummer"] != System.DBNull.Value)
                        customer.UIDNumber = sqlReader["uidNummer"].ToString();
                }
                // A DBNull calculateTax makes Boolean.Parse throw and ends the mapping here. The
                // parsed value is copied to the customer so that job and receiver agree on tax.
                this.CalculateTaxActiv = Boolean.Parse(sqlReader["calculateTax"].ToString());
                customer.CalculateTax = this.CalculateTaxActiv;
                // Receiver is assigned before the contact lookup. The later assignments in this
                // method change the same customer object that Receiver now points to.
                this.Receiver = customer;
                if (this.fetchAllDataFromDatabase)
                {
                    // Contact details are queried only for a positive CustomerNr. A kundenNr of
                    // DBNull or 0 skips the query and leaves the contact properties as ClsCustomer
                    // initialised them.
                    if (customer.CustomerNr > 0)
                    {
                        string mailAddress = "";
                        string phoneCompany = "";
                        string phoneMobile = "";
                        string phonePrivate = "";
                        string fax = "";
                        string webAddress = "";
                        string contactPerson = "";
                        decimal anreiseKosten = 0;
                        decimal stundensatz = 0;
                        decimal stundensatzWartung = 0;
                        ReportLanguages reportLanguage = ReportLanguages.Deutsch;
                        // GetContactDetails fills the ref locals. They start as empty strings,
                        // zeros and ReportLanguages.Deutsch, so those are the values copied onto
                        // the customer for anything the lookup leaves untouched.
                        customer.GetContactDetails(customer.CustomerNr, ref mailAddress, ref phoneCompany, ref phoneMobile, ref phonePrivate, ref fax, ref webAddress, ref contactPerson, ref anreiseKosten, ref stundensatz, ref stundensatzWartung, ref reportLanguage, conn);
                        customer.MailAddress = mailAddress;
                        customer.PhoneCompany = phoneCompany;
                        customer.PhoneMobile = phoneMobile;
                        customer.PhonePrivate = phonePrivate;
                        customer.Fax = fax;
                        customer.WebAddress = webAddress;
                        customer.ContactPerson = contactPerson;
                        customer.AnreiseKosten = anreiseKosten;
                        customer.Stundensatz = stundensatz;
                        customer.StundensatzWartung = stundensatzWartung;
                        customer.ReportLanguage = reportLanguage;
                    }
                    // The delivery address stored for this document is looked up by lfdNr and
                    // document kind. If one is found, a copy goes onto the customer and
                    // UseCustomerBillAddress becomes false; otherwise an empty address is set and
                    // the bill address is used. DbSave and DbUpdate read UseCustomerBillAddress to
                    // decide whether to write an address back.
                    DocumentCustomerDeliveryAddresses deliveryAddresses = new DocumentCustomerDeliveryAddresses().GetDocumentCustomerDeliveryAddress(this.UniqueNr, (int)this.NumberCycle.KindOfDocument, conn);
                    if (deliveryAddresses != null && deliveryAddresses.DeliveryAddress != null)
                    {
                        customer.DeliveryAddress = new CustomerDeliveryAddress(deliveryAddresses.DeliveryAddress);
                        this.UseCustomerBillAddress = false;
                        customer.DeliveryAddressExist = true;
                    }
                    else
                    {
                        this.UseCustomerBillAddress = true;
                        customer.DeliveryAddress = new CustomerDeliveryAddress();
                        customer.DeliveryAddressExist = false;
                    }
                    // The employee is built only from the personalNr and mitarbeiterName columns
                    // of the job row. No employee record is loaded beyond what the ClsEmployee
                    // constructor does with the connection.
                    ClsEmployee employee = new ClsEmployee(conn);
                    if (sqlReader["personalNr"] != System.DBNull.Value)
                        employee.EmployeeNr = Int64.Parse(sqlReader["personalNr"].ToString());
                    if (sqlReader["mitarbeiterName"] != System.DBNull.Value)
                        employee.WholeName = sqlReader["mitarbeiterName"].ToString();
                    this.Employee = employee;
                }
                // A DBNull acceptance date falls back to today at midnight. The pick-up date
                // instead keeps DateTime.MinValue.
                if (sqlReader["acceptanceDate"] != System.DBNull.Value)
                    this.acceptanceDate = DateTime.Parse(sqlReader["acceptanceDate"].ToString());
                else
                    this.acceptanceDate = DateTime.Today;
                if (this.fetchAllDataFromDatabase)
                {
                    // On DBNull the pick-up date keeps its previous value. The 100-year cutoff
                    // below then turns that value, and any stored far-past date, into
                    // DateTime.MinValue.
                    if (sqlReader["pickUpDate"] != System.DBNull.Value)
                        this.pickUpDate = DateTime.Parse(sqlReader["pickUpDate"].ToString());
                    if (this.pickUpDate < minDate)
                        this.pickUpDate = DateTime.MinValue;
                    // DBNull values fall back to the constructor defaults: mehrArbeitenBisEur 0,
                    // mehrArbeitenDurchfuehren false and mehrArbeitenNachAbsprache true.
                    if (sqlReader["mehrArbeitenBisEur"] != System.DBNull.Value)
                        this.mehrArbeitenBisEur = Decimal.Parse(sqlReader["mehrArbeitenBisEur"].ToString());
                    else
                        this.mehrArbeitenBisEur = 0;
                    if (sqlReader["mehrArbeitenDurchfuehren"] != System.DBNull.Value)
                        this.mehrArbeitenDurchfuehren = Boolean.Parse(sqlReader["mehrArbeitenDurchfuehren"].ToString());
                    else
                        this.mehrArbeitenDurchfuehren = false;
                    if (sqlReader["mehrArbeitenNachAbsprache"] != System.DBNull.Value)
                        this.mehrArbeitenNachAbsprache = Boolean.Parse(sqlReader["mehrArbeitenNachAbsprache"].ToString());
                    else
                        this.mehrArbeitenNachAbsprache = true;
                }
                // verrechnet is read on every path, so even light-listed jobs know whether they
                // were billed. DBNull counts as not billed.
                if (sqlReader["verrechnet"] != System.DBNull.Value)
                    this.billCreated = Boolean.Parse(sqlReader["verrechnet"].ToString());
                else
                    this.billCreated = false;
                if (this.fetchAllDataFromDatabase)
                {
                    // The text block columns go through ToString without a DBNull check.
                    // DBNull.ToString() is an empty string, so null columns give empty texts
                    // instead of errors.
                    this.TextBlock.ReportName = sqlReader["reportDescJob"].ToString();
                    this.TextBlock.Subject = sqlReader["subject"].ToString();
                    this.TextBlock.PaymentTerms = sqlReader["paymentTerms"].ToString();
                    this.TextBlock.Footer = sqlReader["footer"].ToString();
                    this.TextBlock.KindOfDocument = this.NumberCycle.KindOfDocument;
                }
                if (sqlReader["offerNr"] != System.DBNull.Value)
                    this.offerNr = Int64.Parse(sqlReader["offerNr"].ToString());
                else
                    this.offerNr = -1;
                if (sqlReader["bezeichnung"] != System.DBNull.Value)
                    this.jobName = sqlReader["bezeichnung"].ToString();
                else
                    this.jobName = "";
                // status holds the integer value of a StateTypes member. The cast accepts any
                // integer, so an unknown code produces an undefined enum value rather than an
                // exception; DBNull gives Open.
                if (sqlReader["status"] != System.DBNull.Value)
                    this.jobStatus = (StateTypes)int.Parse(sqlReader["status"].ToString());
                else
                    this.jobStatus = StateTypes.Open;
                // A DBNull external reference becomes an empty string, so ExternalOrderNumber is
                // never null after this point.
                if (sqlReader["externalReferenceNr"] != System.DBNull.Value)
                    this.ExternalOrderNumber = sqlReader["externalReferenceNr"].ToString();
                else
                    this.ExternalOrderNumber = "";
                // Marks the object as stored. This is set after all required columns parsed, so a
                // job whose mapping failed earlier does not get it from this call.
                this.ExistingDocument = true;
                // Positions are read only on a full load. A light load adds none, and
                // GetAllJobs(string, DateTime, DateTime, string) attaches them later from one
                // range query.
                if (this.fetchAllDataFromDatabase)
                    this.GetJobPositionsFromDB(this.UniqueNr, conn);
                // Car details are read for this lfdNr only when the car module flag was set before
                // this call. The fetch flag is passed on to CarDetailsOfDocuments.
                if (this.IsKfzModulInUse)
                {
                    CarDetailsOfDocuments carDetailsOfJob = new CarDetailsOfDocuments((int)this.NumberCycle.KindOfDocument, this.UniqueNr, conn, this.fetchAllDataFromDatabase);
                    this.CarData = carDetailsOfJob.CurrentCar;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// fills the properties of the job from the current row of the data reader within a transaction
        /// </summary>
        /// <param name="sqlReader">sql data reader</param>
        /// <param name="conn">database connection</param>
        /// <param name="trans">database transaction</param>
        private void SetProperties(OleDbDataReader sqlReader, OleDbConnection conn, OleDbTransaction trans)
        {
            // Maps the row like the single-connection overload, but always fully and with every
            // lookup inside the caller's transaction, so rows written earlier in that transaction
            // are visible. It sets values through the public properties and ignores
            // fetchAllDataFromDatabase.
            try
            {
                this.isChecked = false;
                DateTime minDate = DateTime.Today.AddYears(-100);
                this.UniqueNr = Int64.Parse(sqlReader["lfdNr"].ToString());
                this.NumberCycle = new ClsNumberCycles(Documents.Auftrag, conn, trans);
                this.NumberCycle.Prefix = sqlReader["prefix"].ToString();
                this.NumberCycle.StartNr = Int64.Parse(sqlReader["auftragNr"].ToString());
                if (sqlReader["prefixContainsYear"] != System.DBNull.Value)
                    this.NumberCycle.PrefixContainsYear = Boolean.Parse(sqlReader["prefixContainsYear"].ToString());
                if (sqlReader["prefixContainsMonth"] != System.DBNull.Value)
                    this.NumberCycle.PrefixContainsMonth = Boolean.Parse(sqlReader["prefixContainsMonth"].ToString());
                if (sqlReader["separator"] != System.DBNull.Value)
                    this.NumberCycle.Separator = sqlReader["separator"].ToString();
                try
                {
                    if (sqlReader["numberCycleYear"] != System.DBNull.Value)
                        this.NumberCycle.NumberCycleYear = int.Parse(sqlReader["numberCycleYear"].ToString());
                }
                catch (Exception)
                {
                }
                try
                {
                    if (sqlReader["numberCycleMonth"] != System.DBNull.Value)
                        this.NumberCycle.NumberCycleMonth = int.Parse(sqlReader["numberCycleMonth"].ToString());
                }
                catch (Exception)
                {
                }
                // calculateTax is parsed before the customer exists, and the customer receives the
                // value once its fields are filled. A DBNull there throws and ends the mapping, as
                // in the other overload.
                this.CalculateTaxActiv = Boolean.Parse(sqlReader["calculateTax"].ToString());
                if (sqlReader["kundenBeschreibung"] != System.DBNull.Value)
                    this.CustomerDescriptionOfJob = sqlReader["kundenBeschreibung"].ToString();
                if (sqlReader["result"] != System.DBNull.Value)
                    this.ResultDescriptionOfJob = sqlReader["result"].ToString();
                this.UseCustomerRebatte = ClsGlobal.cConfig.UseCustomerRebate;
                this.UseProductRebatte = ClsGlobal.cConfig.UseProductRebate;
                ClsCustomer customer = new ClsCustomer(conn, trans);
                if (sqlReader["kundenNr"] != System.DBNull.Value)
                    customer.CustomerNr = Int64.Parse(sqlReader["kundenNr"].ToString());
                if (sqlReader["anrede"] != System.DBNull.Value)
                    customer.Salutation = sqlReader["anrede"].ToString();
                if (sqlReader["kundenname"] != System.DBNull.Value)
                    customer.CustomerName = sqlReader["kundenname"].ToString();
                if (sqlReader["adresse"] != System.DBNull.Value)
                    customer.Address = sqlReader["adresse"].ToString();
                if (sqlReader["plz"] != System.DBNull.Value)
                    customer.Zip = sqlReader["plz"].ToString();
                if (sqlReader["ort"] != System.DBNull.Value)
                    customer.Place = sqlReader["ort"].ToString();
                if (sqlReader["land"] != System.DBNull.Value)
                    customer.Country = sqlReader["land"].ToString();
                if (sqlReader["zuHanden"] != System.DBNull.Value)
                    customer.ZuHanden = sqlReader["zuHanden"].ToString();
                if (sqlReader["uidNummer"] != System.DBNull.Value)
                    customer.UIDNumber = sqlReader["uidNummer"].ToString();
                customer.CalculateTax = this.CalculateTaxActiv;
                // This GetContactDetails overload returns only the seven contact strings.
                // AnreiseKosten, Stundensatz, StundensatzWartung and ReportLanguage are not set on
                // this path.
                if (customer.CustomerNr > 0)
                {
                    string mailAddress = "";
                    string phoneCompany = "";
                    string phoneMobile = "";
                    string phonePrivate = "";
                    string fax = "";
                    string webAddress = "";
                    string contactPerson = "";
                    customer.GetContactDetails(customer.CustomerNr, ref mailAddress, ref phoneCompany, ref phoneMobile, ref phonePrivate, ref fax, ref webAddress, ref contactPerson, conn, trans);
                    customer.MailAddress = mailAddress;
                    customer.PhoneCompany = phoneCompany;
                    customer.PhoneMobile = phoneMobile;
                    customer.PhonePrivate = phonePrivate;
                    customer.Fax = fax;
                    customer.WebAddress = webAddress;
                    customer.ContactPerson = contactPerson;
                }
                this.Receiver = customer;
                // Same delivery-address rule as the single-connection overload, queried inside
                // trans: a found address clears UseCustomerBillAddress, and no address sets it
                // with an empty address.
                DocumentCustomerDeliveryAddresses deliveryAddresses = new DocumentCustomerDeliveryAddresses().GetDocumentCustomerDeliveryAddress(this.UniqueNr, (int)this.NumberCycle.KindOfDocument, conn, trans);
                if (deliveryAddresses != null && deliveryAddresses.DeliveryAddress != null)
                {
                    customer.DeliveryAddress = new CustomerDeliveryAddress(deliveryAddresses.DeliveryAddress);
                    this.UseCustomerBillAddress = false;
                    customer.DeliveryAddressExist = true;
                }
                else
                {
                    this.UseCustomerBillAddress = true;
                    customer.DeliveryAddress = new CustomerDeliveryAddress();
                    customer.DeliveryAddressExist = false;
                }
                // Unlike the single-connection overload, the employee here is created without a
                // connection and gets only the number and name from the row.
                ClsEmployee employee = new ClsEmployee();
                if (sqlReader["personalNr"] != System.DBNull.Value)
                    employee.EmployeeNr = Int64.Parse(sqlReader["personalNr"].ToString());
                if (sqlReader["mitarbeiterName"] != System.DBNull.Value)
                    employee.WholeName = sqlReader["mitarbeiterName"].ToString();
                this.Employee = employee;
                if (sqlReader["acceptanceDate"] != System.DBNull.Value)
                    this.AcceptanceDate = DateTime.Parse(sqlReader["acceptanceDate"].ToString());
                else
                    this.AcceptanceDate = DateTime.Today;
                // The 100-year cutoff runs after the optional read. A DBNull column keeps the
                // existing pick-up date unless that date is itself older than the cutoff.
                if (sqlReader["pickUpDate"] != System.DBNull.Value)
                    this.PickUpDate = DateTime.Parse(sqlReader["pickUpDate"].ToString());
                if (this.pickUpDate < minDate)
                    this.PickUpDate = DateTime.MinValue;
                if (sqlReader["mehrArbeitenBisEur"] != System.DBNull.Value)
                    this.MehrArbeitenBisEur = Decimal.Parse(sqlReader["mehrArbeitenBisEur"].ToString());
                else
                    this.MehrArbeitenBisEur = 0;
                if (sqlReader["mehrArbeitenDurchfuehren"] != System.DBNull.Value)
                    this.MehrArbeitenDurchfuehren = Boolean.Parse(sqlReader["mehrArbeitenDurchfuehren"].ToString());
                else
                    this.MehrArbeitenDurchfuehren = false;
                if (sqlReader["mehrArbeitenNachAbsprache"] != System.DBNull.Value)
                    this.MehrArbeitenNachAbsprache = Boolean.Parse(sqlReader["mehrArbeitenNachAbsprache"].ToString());
                else
                    this.MehrArbeitenNachAbsprache = true;
                if (sqlReader["verrechnet"] != System.DBNull.Value)
                    this.IsBillCreated = Boolean.Parse(sqlReader["verrechnet"].ToString());
                else
                    this.IsBillCreated = false;
                // Text block columns are always read here. ToString turns DBNull into empty
                // strings, and the text block takes the document kind of the number cycle.
                this.TextBlock.ReportName = sqlReader["reportDescJob"].ToString();
                this.TextBlock.Subject = sqlReader["subject"].ToString();
                this.TextBlock.PaymentTerms = sqlReader["paymentTerms"].ToString();
                this.TextBlock.Footer = sqlReader["footer"].ToString();
                this.TextBlock.KindOfDocument = this.NumberCycle.KindOfDocument;
                if (sqlReader["offerNr"] != System.DBNull.Value)
                    this.OfferNr = Int64.Parse(sqlReader["offerNr"].ToString());
                else
                    this.OfferNr = -1;
                if (sqlReader["bezeichnung"] != System.DBNull.Value)
                    this.JobName = sqlReader["bezeichnung"].ToString();
                else
                    this.JobName = "";
                if (sqlReader["status"] != System.DBNull.Value)
                    this.JobStatus = (StateTypes)int.Parse(sqlReader["status"].ToString());
                else
                    this.JobStatus = StateTypes.Open;
                if (sqlReader["externalReferenceNr"] != System.DBNull.Value)
                    this.ExternalOrderNumber = sqlReader["externalReferenceNr"].ToString();
                else
                    this.ExternalOrderNumber = "";
                this.ExistingDocument = true;
                // Positions are always loaded on this path, inside the same transaction. Product
                // lookups per row happen in GetJobPositionsFromDB.
                this.GetJobPositionsFromDB(this.UniqueNr, conn, trans);
                if (this.IsKfzModulInUse)
                {
                    // Car detail errors are logged separately and do not end the mapping. The
                    // exception happens before the assignment, so CarData keeps its earlier value.
                    try
                    {
                        CarDetailsOfDocuments carDetailsOfJob = new CarDetailsOfDocuments((int)this.NumberCycle.KindOfDocument, this.UniqueNr, conn, trans);
                        this.CarData = carDetailsOfJob.CurrentCar;
                    }
                    catch (Exception ex2)
                    {
                        ClsLog.Instance.LOG_ERR("DocumentJob::SetProperties(OleDbDataReader)::Object cdod is null or CurrentCar is null!!! Default value will be used.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ClsLog.Instance.LOG_ERR("DocumentJob::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex2), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #region Properties
        /// <summary>
        /// checked is true, if user allow that this job will be processed
        /// </summary>
        public bool IsChecked
        {
            // Only a UI selection flag: it is never stored, and both SetProperties overloads reset
            // it to false on every load.
            get { return this.isChecked; }
            set { this.isChecked = value; }
        }

        /// <summary>
        /// date of acceptance of the job
        /// </summary>
        public DateTime AcceptanceDate
        {
            // SetProperties fills it from acceptanceDate, or today when that column is DBNull.
            // DbSave and DbUpdate write it as text and hand it to the car details of the job.
            get { return this.acceptanceDate; }
            set { this.acceptanceDate = value; }
        }
        /// <summary>
        /// date of pick up of the job
        /// </summary>
        public DateTime PickUpDate
        {
            // DateTime.MinValue means no pick-up date. Both SetProperties overloads turn any date
            // older than 100 years into that value.
            get { return this.pickUpDate; }
            set { this.pickUpDate = value; }
        }

        /// <summary>
        /// this property contains the amount of work is provided
        /// </summary>
        public decimal MehrArbeitenBisEur
        {
            // DbSave and DbUpdate write it as an OleDb Currency parameter. A DBNull column loads
            // as 0.
            get { return this.mehrArbeitenBisEur; }
            set { this.mehrArbeitenBisEur = value; }
        }

        /// <summary>
        /// if true, mehr arbeiten will be executed
        /// </summary>
        public bool MehrArbeitenDurchfuehren
        {
            get { return this.mehrArbeitenDurchfuehren; }
            set { this.mehrArbeitenDurchfuehren = value; }
        }

        /// <summary>
        /// if true, mehr arbeiten will be executed after negotitation
        /// </summary>
        public bool MehrArbeitenNachAbsprache
        {
            get { return this.mehrArbeitenNachAbsprache; }
            set { this.mehrArbeitenNachAbsprache = value; }
        }

        /// <summary>
        /// customer description of the job 
        /// </summary>
        public string CustomerDescriptionOfJob
        {
            // Stored in kundenBeschreibung. The single-connection SetProperties reads it even on
            // the light load, so listed jobs carry it.
            get { return customerDescription; }
            set { customerDescription = value; }

        }

        /// <summary>
        /// result description of the job 
        /// </summary>
        public string ResultDescriptionOfJob
        {
            // Stored in result. The single-connection SetProperties reads it only on a full load,
            // so light-listed jobs keep an empty string.
            get { return resultDescription; }
            set { resultDescription = value; }

        }

        /// <summary>
        /// bill property
        /// </summary>
        public bool IsBillCreated
        {
            // Mirrors the verrechnet column as last loaded or set. The SaveBillCreated methods
            // write that column directly and leave this property unchanged.
            get { return this.billCreated; }
            set { this.billCreated = value; }
        }

        /// <summary>
        /// offer number
        /// </summary>
        public Int64 OfferNr
        {
            get { return this.offerNr; }
            set { this.offerNr = value; }
        }

        /// <summary>
        /// name of the job
        /// </summary>
        public string JobName
        {
            get { return this.jobName; }
            set { this.jobName = value; }
        }

        /// <summary>
        /// value of the job status
        /// </summary>
        public StateTypes JobStatus
        {
            // SaveStatus updates this value only after its UPDATE changed a row. CloseJob writes
            // the column but leaves this property as it was.
            get { return this.jobStatus; }
            set { this.jobStatus = value; }
        }

        /// <summary>
        /// value of total range of  open jobs netto amount
        /// </summary>
        public decimal TotalRangeOpenJobsNettoAmount
        {
            // The GetAllJobs methods add the TotalNettoAmount of Open and InWork jobs to this
            // total and never reset it. Two calls on the same object therefore sum both results;
            // only the constructors set it to 0.
            get { return totalRangeOpenJobsNettoAmount; }
            set { totalRangeOpenJobsNettoAmount = value; }
        }
        #endregion Properties

        #region Database-Functions

        /// <summary>
        /// Get all jobs from database that have a duration between the parameterstartDate and endDate
        /// </summary>
        /// <param name="sqlString">the sql-statement</param>
        /// <param name="startDate">start date of duration</param>
        /// <param name="endDate">end date of duration</param>
        /// <param name="connectionString">string value of connection string to the database</param>
        /// <returns>Returns a list of all jobs.</returns>
        public List<DocumentJob> GetAllJobs(String sqlString, DateTime startDate, DateTime endDate, string connectionString)
        {
            // Lists the jobs selected by the caller's SQL in the light view and fetches every
            // position of the date range in a single query. Each job is handed to a background
            // worker that attaches its positions and adds to the open-job total. If anything
            // throws, an error box is shown and null is returned instead of a partial list.
            List<DocumentJob> tempJobList = new List<DocumentJob>();
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                // OleDb binds parameters by position, not by name. sqlString must therefore use
                // exactly two placeholders, with the start date first and the end date second.
                OleDbParameter dtFromValue = new OleDbParameter("@startDate", OleDbType.Date);
                dtFromValue.Value = startDate;
                cmd.Parameters.Add(dtFromValue);
                dtFromValue = new OleDbParameter("@endDate", OleDbType.Date);
                dtFromValue.Value = endDate;
                cmd.Parameters.Add(dtFromValue);

                ////fill the joblist per database reader
                ClsLog.Instance.LOG_3("DocumentJob::GetAllJobs::get jobs from database - start.", ClsGlobal.COMPONENT_VERLOG_LIB);
                OleDbDataReader sqlReader = cmd.ExecuteReader();
                ClsLog.Instance.LOG_3("DocumentJob::GetAllJobs::get jobs from database - end.", ClsGlobal.COMPONENT_VERLOG_LIB);

                ClsLog.Instance.LOG_3("DocumentJob::GetAllJobs()::get all jobs positions from database - start.", ClsGlobal.COMPONENT_VERLOG_LIB);
                // All positions of jobs accepted in the range come back in one list, so no query
                // per job is needed. Each entry's PositionUniqueNr holds the owning job's lfdNr,
                // which is the key the worker matches on.
                List<DocumentTableRow> rows = this.GetAllPositions(startDate, endDate, conn);
                ClsLog.Instance.LOG_3("DocumentJob::GetAllJobs()::get all jobs positions from database - end.", ClsGlobal.COMPONENT_VERLOG_LIB);

                ClsLog.Instance.LOG_3("DocumentJob::GetAllJobs::evaluate job data locally - start.", ClsGlobal.COMPONENT_VERLOG_LIB);
                // Each row becomes a light DocumentJob with this object's car module flag. It
                // carries no positions and no customer, employee or text-block lookups.
                while (sqlReader.Read())
                {
                    DocumentJob tempJob = new DocumentJob(sqlReader, conn, this.IsKfzModulInUse, false);
                    List<Object> threadArgument = new List<Object>();
                    threadArgument.Add(tempJob);
                    threadArgument.Add(rows);
                    this.GetAllJobsForScreenShowAllJobsBackgroundWorker = new BackgroundWorker();
                    this.GetAllJobsForScreenShowAllJobsBackgroundWorker.DoWork += new DoWorkEventHandler(GetAllJobsForScreenShowAllJobsBackgroundWorker_DoWork);
                    this.GetAllJobsForScreenShowAllJobsBackgroundWorker.WorkerSupportsCancellation = true;
                    this.GetAllJobsForScreenShowAllJobsBackgroundWorker.RunWorkerAsync(threadArgument);
                    tempJobList.Add(tempJob);
                }
                ClsLog.Instance.LOG_3("DocumentJob::GetAllJobs::evaluate job data locally - end.", ClsGlobal.COMPONENT_VERLOG_LIB);

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::GetAllJobs(string, DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
                MessageBox.Show("DocumentJob::GetAllJobs(string, DateTime, DateTime, string)::Error: The Load of jobs from the database is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tempJobList = null;
            }
            return tempJobList;
        }

        /// <summary>
        /// Adds the matching positions to the job and sums up the netto amount of open jobs
        /// </summary>
        private void GetAllJobsForScreenShowAllJobsBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Only runs the matching when no cancellation is pending. The argument is the list
            // built in GetAllJobs: the job first, then the shared position rows.
            if (!this.GetAllJobsForScreenShowAllJobsBackgroundWorker.CancellationPending)
            {
                List<Object> threadArgument = e.Argument as List<Object>;
                DocumentJob temp = (DocumentJob)threadArgument[0];
                List<DocumentTableRow> rows = (List<DocumentTableRow>)threadArgument[1];
                // Selects the rows whose PositionUniqueNr equals the job's lfdNr. GetAllPositions
                // stores the owning job's key in that property, not a position key.
                IEnumerable<DocumentTableRow> result = rows.Where(p => p.PositionUniqueNr == temp.UniqueNr);
                foreach (DocumentTableRow employee in result)
                {
                    temp.AddPosition(employee);
                }
                // Only Open and InWork jobs count toward the range total. TotalNettoAmount is read
                // after the positions were added, so it includes them.
                if (temp.JobStatus == StateTypes.InWork || temp.JobStatus == StateTypes.Open) this.totalRangeOpenJobsNettoAmount += temp.TotalNettoAmount;
            }
            else
            {
                this.GetAllJobsForScreenShowAllJobsBackgroundWorker.CancelAsync();
            }
        }

        /// <summary>
        /// Get all jobs positions from database that have a duration between the parameterstartDate and endDate
        /// </summary>
        /// <param name="startDate">start date of duration</param>
        /// <param name="endDate">end date of duration</param>
        /// <param name="conn">database connection</param>
        /// <returns>Returns a rows of all jobs.</returns>
        private List<DocumentTableRow> GetAllPositions(DateTime startDate, DateTime endDate, OleDbConnection conn)
        {
            // Reads the positions of every job whose acceptanceDate lies within the range, ordered
            // by positionNr; BETWEEN includes both ends. It maps only product number, unit, price,
            // quantity, rebate and tax, with no product lookup. On an error it logs and returns
            // the rows read so far.
            List<DocumentTableRow> tempRows = new List<DocumentTableRow>();
            try
            {
                String sql = @"SELECT T_AuftragZeile.auftragNr, artikelNr, einheit, einzelpreis, menge, rabattProcent, mwstProcent, bruttoPreis FROM T_Auftrag, T_AuftragZeile WHERE lfdNr=T_AuftragZeile.auftragNr AND acceptanceDate BETWEEN @startDate AND @endDate ORDER BY positionNr";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                // The two date parameters are bound by position, in the same order as the BETWEEN
                // bounds in the SQL.
                OleDbParameter dtFromValue = new OleDbParameter("@startDate", OleDbType.Date);
                dtFromValue.Value = startDate;
                cmd.Parameters.Add(dtFromValue);
                dtFromValue = new OleDbParameter("@endDate", OleDbType.Date);
                dtFromValue.Value = endDate;
                cmd.Parameters.Add(dtFromValue);

                OleDbDataReader sqlReader = cmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    DocumentTableRow tempTableRow = new DocumentTableRow();
                    // PositionUniqueNr here carries T_AuftragZeile.auftragNr, which the join
                    // equates with the job's lfdNr. It is not the row's own positionNr.
                    tempTableRow.PositionUniqueNr = Int64.Parse(sqlReader["auftragNr"].ToString());
                    tempTableRow.ProductNr = Int64.Parse(sqlReader["artikelNr"].ToString());
                    tempTableRow.Unit = sqlReader["einheit"].ToString();
                    tempTableRow.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(tempTableRow.Unit);
                    tempTableRow.PositionPrice = Decimal.Parse(sqlReader["einzelpreis"].ToString());
                    tempTableRow.PositionQuantity = double.Parse(sqlReader["menge"].ToString());
                    tempTableRow.PositionRebattePercent = double.Parse(sqlReader["rabattProcent"].ToString());
                    tempTableRow.PositionTaxPercent = double.Parse(sqlReader["mwstProcent"].ToString());

                    // Tax is on when the row's percentage is positive, or when it is 0 but
                    // bruttoPreis is positive. Examples: 20 gives true; 0 with bruttoPreis 12.00
                    // gives true; 0 with bruttoPreis 0 gives false. A negative percentage also
                    // gives false.
                    if (tempTableRow.PositionTaxPercent > 0)
                    {
                        tempTableRow.CalculateTax = true;
                    }
                    else
                    {
                        if (Decimal.Parse(sqlReader["bruttoPreis"].ToString()) > 0 && tempTableRow.PositionTaxPercent == 0)
                            tempTableRow.CalculateTax = true;
                        else
                            tempTableRow.CalculateTax = false;
                    }
                    tempRows.Add(tempTableRow);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::GetAllJobs(string, DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
            return tempRows;
        }

        /// <summary>
        /// load all jobs bei use of connection
        /// </summary>
        /// <param name="conn">connection object</param>
        /// <returns></returns>
        public List<DocumentJob> GetAllJobs(OleDbConnection conn)
        {
            // Fully loads every job on the caller's connection, which stays open. It adds the net
            // amount of Open and InWork jobs to totalRangeOpenJobsNettoAmount, and returns null if
            // the query or a read fails.
            List<DocumentJob> tempJobs = new List<DocumentJob>();
            try
            {
                String sql = @"SELECT * FROM T_Auftrag";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                OleDbDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    DocumentJob job = new DocumentJob(sqlReader, conn);
                    // TotalNettoAmount is read after the full load has added the positions, so the
                    // total reflects them.
                    if (job.JobStatus == StateTypes.InWork || job.JobStatus == StateTypes.Open) this.totalRangeOpenJobsNettoAmount += job.TotalNettoAmount;
                    tempJobs.Add(job);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::GetAllJobs(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
                tempJobs = null;
            }
            return tempJobs;
        }

        /// <summary>
        /// load all jobs bei use of connection
        /// </summary>
        /// <param name="conn">connection object</param>
        /// <param name="trans">transaction object</param>
        /// <returns></returns>
        public List<DocumentJob> GetAllJobs(OleDbConnection conn, OleDbTransaction trans)
        {
            // Same as the single-connection version, but the query and each job's full load run
            // inside trans. A failure returns null, and the caller keeps control of commit or
            // rollback.
            List<DocumentJob> tempJobs = new List<DocumentJob>();
            try
            {
                String sql = @"SELECT * FROM T_Auftrag";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Transaction   = trans;

                OleDbDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    DocumentJob job = new DocumentJob(sqlReader, conn, trans);
                    if (job.JobStatus == StateTypes.InWork || job.JobStatus == StateTypes.Open) this.totalRangeOpenJobsNettoAmount += job.TotalNettoAmount;
                    tempJobs.Add(job);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::GetAllJobs(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
                tempJobs = null;
            }
            return tempJobs;
        }

        /// <summary>
        /// Transfers jobs additional number cycle fields to the database
        /// </summary>
        /// <param name="conn">database connection</param>
        /// <returns>true if it is succeeded</returns>
        public bool FillAdditionalNumberCycleFieldsOfJob(OleDbConnection conn)
        {
            // Fills numberCycleYear and numberCycleMonth of every job from its acceptance date. A
            // job accepted in March gets that date's year and 3. The first failed update sets erg
            // to false, which stops the loop and makes the method return false.
            bool erg = true;
            try
            {
                String sql = @"SELECT * FROM T_Auftrag";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                OleDbDataReader sqlReader = cmd.ExecuteReader();
                // The non-short-circuit & calls Read even after erg became false. The loop still
                // ends on that pass, because false & anything is false.
                while (sqlReader.Read() & erg)
                {
                    // Each row is mapped with the default full load. Only its UniqueNr and its
                    // AcceptanceDate feed the update.
                    DocumentJob tempJob = new DocumentJob(sqlReader, conn);
                    if (!this.SaveAdditionalNumberCycleFields(tempJob.UniqueNr, tempJob.AcceptanceDate.Year, tempJob.AcceptanceDate.Month, conn))
                    {
                        erg= false;
                        ClsLog.Instance.LOG_ERR("DocumentJob::FillAdditionalNumberCycleFieldsOfJob(OleDbConnection)::Additional number cycle details 'numberCycleYear' and 'numberCycleMonth' could not be saved! Job-Nr: " + tempJob.NumberCycle.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                erg = false;
                ClsLog.Instance.LOG_ERR("DocumentJob::FillAdditionalNumberCycleFieldsOfJob(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// Saves the additional number cycle fields of job into database
        /// </summary>
        /// <param name="uniqueJobNr">unique job number</param>
        /// <param name="numberCycleYear">year of the number cycle</param>
        /// <param name="numberCycleMonth">month of the number cycle</param>
        /// <param name="conn">database connection</param>
        /// <returns>true if it is succeeded</returns>
        private bool SaveAdditionalNumberCycleFields(Int64 uniqueJobNr, int numberCycleYear, int numberCycleMonth, OleDbConnection conn)
        {
            // Returns true only when the UPDATE changed at least one row with this lfdNr. A key of
            // 0 or less is logged and returns false without a query.
            bool erg = false;
            try
            {
                if (uniqueJobNr > 0)
                {
                    String sql = @"UPDATE T_Auftrag SET numberCycleYear=@numberCycleYear, numberCycleMonth=@numberCycleMonth WHERE lfdNr = @lfdNr";
                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Parameters.Add(new OleDbParameter("@numberCycleYear", numberCycleYear));
                    cmd.Parameters.Add(new OleDbParameter("@numberCycleMonth", numberCycleMonth));
                    cmd.Parameters.Add(new OleDbParameter("@lfdNr", uniqueJobNr));
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        erg = true;
                    }
                    cmd.Dispose();
                    cmd = null;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::SaveAdditionalNumberCycleFields(int, int, OleDbConnection): For existing job, the auto job number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::SaveAdditionalNumberCycleFields(int, int, OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// load the car data of all jobs by use of connection and transaction
        /// </summary>
        /// <param name="conn">connection object</param>
        /// <param name="trans">transaction object</param>
        /// <returns></returns>
        public List<DocumentJob> GetAllCarDataFromJob(OleDbConnection conn, OleDbTransaction trans)
        {
            // Builds one DocumentJob per T_Auftrag row carrying only lfdNr, acceptance date and
            // the car columns autoNr, kennzeichen and km_stand. Each one comes from the (conn,
            // trans) constructor, so every row also runs that constructor's number-cycle,
            // customer, text-block and next-number queries inside trans.
            List<DocumentJob> tempCars = new List<DocumentJob>();
            try
            {
                String sql = @"SELECT lfdNr, autoNr, acceptanceDate, kennzeichen, km_stand FROM T_Auftrag";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Transaction = trans;
                OleDbDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    DocumentJob tmpCar = new DocumentJob(conn, trans);
                    tmpCar.UniqueNr = Int64.Parse(sqlReader["lfdNr"].ToString());
                    if (sqlReader["autoNr"] != System.DBNull.Value)
                        tmpCar.CarData.CarNr = Int64.Parse(sqlReader["autoNr"].ToString());
                    if (sqlReader["acceptanceDate"] != System.DBNull.Value)
                        tmpCar.AcceptanceDate = DateTime.Parse(sqlReader["acceptanceDate"].ToString());
                    // Acceptance dates more than 50 years back become DateTime.MinValue. That is a
                    // shorter window than the 100 years SetProperties uses.
                    if (tmpCar.AcceptanceDate < DateTime.Today.AddYears(-50))
                        tmpCar.AcceptanceDate = DateTime.MinValue;
                    if(sqlReader["kennzeichen"]!=System.DBNull.Value)
                        tmpCar.CarData.CarRegistrationNumber  = sqlReader["kennzeichen"].ToString();
                    if (sqlReader["km_stand"] != System.DBNull.Value)
                        tmpCar.CarData.CarKilometresMileage = Int64.Parse(sqlReader["km_stand"].ToString());
                    // Only rows with a positive lfdNr and a positive car number are returned. Jobs
                    // without a stored autoNr are dropped.
                    if (tmpCar.UniqueNr > 0 && tmpCar.CarData.CarNr>0)
                        tempCars.Add(tmpCar);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::GetAllCarDataFromJob(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
                tempCars = null;
            }
            return tempCars;
        }

        /// <summary>
        /// load the start and end times of all jobs by use of connection and transaction
        /// </summary>
        /// <param name="conn">connection object</param>
        /// <param name="trans">transaction object</param>
        /// <returns></returns>
        public List<DocumentJob> GetAllStartAndEndTimes(OleDbConnection conn, OleDbTransaction trans)
        {
            // Builds one default DocumentJob per T_Auftrag row. arbeitStart goes into
            // AcceptanceDate and arbeitEnde into CancelDate, so callers must read those two
            // properties with that meaning. verrechnet falls back to false on DBNull, and rows
            // whose lfdNr is 0 or less are skipped.
            List<DocumentJob> tempStartAndEndTime = new List<DocumentJob>();
            try
            {
                String sql = @"SELECT lfdNr, personalNr, arbeitStart, arbeitEnde, verrechnet FROM T_Auftrag";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Transaction = trans;
                OleDbDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    DocumentJob tempDocument = new DocumentJob();
                    tempDocument.UniqueNr = Int64.Parse(sqlReader["lfdNr"].ToString());
                    if (sqlReader["personalNr"] != System.DBNull.Value)
                        tempDocument.Employee.EmployeeNr = Int64.Parse(sqlReader["personalNr"].ToString());
                    if (sqlReader["arbeitStart"] != System.DBNull.Value)
                        tempDocument.AcceptanceDate = DateTime.Parse(sqlReader["arbeitStart"].ToString());
                    if (sqlReader["arbeitEnde"] != System.DBNull.Value)
                        tempDocument.CancelDate = DateTime.Parse(sqlReader["arbeitEnde"].ToString());
                    if (sqlReader["verrechnet"] != System.DBNull.Value)
                        tempDocument.IsBillCreated = Boolean.Parse(sqlReader["verrechnet"].ToString());
                    else
                        tempDocument.IsBillCreated = false;

                    if (tempDocument.UniqueNr > 0)
                        tempStartAndEndTime.Add(tempDocument);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::GetAllStartAndEndTimes(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
                tempStartAndEndTime = null;
            }
            return tempStartAndEndTime;
        }

        /// <summary>
        /// to get all job positions from database
        /// </summary>
        private void GetJobPositionsFromDB(Int64 jobUniqueNr, OleDbConnection conn)
        {
            // Reads the positions of one job, matched on auftragNr = lfdNr, in positionNr order
            // and appends them through AddPosition. On an error it logs and keeps the positions
            // added so far.
            try
            {
                String sql = @"SELECT * FROM T_AuftragZeile WHERE auftragNr = @jobUniqueNr ORDER BY positionNr";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.Add(new OleDbParameter("@jobUniqueNr", jobUniqueNr));
                OleDbDataReader sqlReader = cmd.ExecuteReader();

                // Pos is numbered 1, 2, 3… in read order, so it follows positionNr order but not
                // its values. Stored keys 17, 20 and 31 become Pos 1, 2 and 3.
                int i = 1;
                while (sqlReader.Read())
                {
                    DocumentTableRow tempTableRow = new DocumentTableRow();

                    // The position key and the product-related fields need one ClsProduct lookup
                    // per row, so they are filled only on a full load. The unit and price block
                    // after this is always read.
                    if (this.fetchAllDataFromDatabase)
                    {
                        tempTableRow.Pos = i;
                        tempTableRow.PositionUniqueNr = Int64.Parse(sqlReader["positionNr"].ToString());
                        ClsProduct product;
                        Int64 productNr = Int64.Parse(sqlReader["artikelNr"].ToString());
                        Int64 warehouseNr = Int64.Parse(sqlReader["lagerNr"].ToString());
                        product = new ClsProduct(warehouseNr, productNr, conn);
                        tempTableRow.ProductNr = productNr;
                        tempTableRow.SupplierProductNr = sqlReader["producerProductNr"].ToString();
                        tempTableRow.ProductCategoryName = sqlReader["artikelKategorie"].ToString();
                        tempTableRow.TaxPercent = product.TaxPercent;
                        tempTableRow.ProductDescription = sqlReader["beschreibung"].ToString();
                        tempTableRow.Name = sqlReader["bezeichnung"].ToString();
                        // purchasePrice falls back to the product's purchase price when the column
                        // is DBNull, missing or unparsable. DBNull becomes an empty string, which
                        // Decimal.Parse rejects.
                        try
                        {
                            tempTableRow.PurchasePrice = Decimal.Parse(sqlReader["purchasePrice"].ToString());
                        }
                        catch (Exception)
                        {
                            tempTableRow.PurchasePrice = product.PurchasePrice;
                        }

                        tempTableRow.UseWarehouse = product.UseWarehouse;

                        // Warehouse details are a new WarehouseManagement built from the product's
                        // details, not the product's own object.
                        tempTableRow.WarehouseManagementDetails = new WarehouseManagement(product.WarehouseManagementDetails);
                    }

                    tempTableRow.Unit = sqlReader["einheit"].ToString();
                    tempTableRow.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(tempTableRow.Unit);
                    tempTableRow.PositionPrice = Decimal.Parse(sqlReader["einzelpreis"].ToString());
                    tempTableRow.PositionQuantity = double.Parse(sqlReader["menge"].ToString());
                    tempTableRow.PositionRebattePercent = double.Parse(sqlReader["rabattProcent"].ToString());
                    tempTableRow.PositionTaxPercent = double.Parse(sqlReader["mwstProcent"].ToString());
                    
                    // Same tax rule as in GetAllPositions: a positive percentage, or 0 with a
                    // positive bruttoPreis, switches tax on.
                    if (tempTableRow.PositionTaxPercent > 0)
                    {
                        tempTableRow.CalculateTax = true;
                    }
                    else
                    {
                        if (Decimal.Parse(sqlReader["bruttoPreis"].ToString()) > 0 && tempTableRow.PositionTaxPercent == 0)
                            tempTableRow.CalculateTax = true;
                        else
                            tempTableRow.CalculateTax = false;
                    }
                    // AddPosition receives the rows in read order. i counts only the rows actually
                    // added, because any exception leaves this loop.
                    this.AddPosition(tempTableRow);
                    i++;
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::GetJobPositionsFromDB():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// to get all job positions from database
        /// </summary>
        private void GetJobPositionsFromDB(Int64 jobUniqueNr, OleDbConnection conn, OleDbTransaction trans)
        {
            // Transaction version of the position load. It always does the product lookup and
            // fills the product fields inside trans.
            try
            {
                String sql = @"SELECT * FROM T_AuftragZeile WHERE auftragNr = @jobUniqueNr ORDER BY positionNr";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Transaction  = trans;
                cmd.Parameters.Add(new OleDbParameter("@jobUniqueNr", jobUniqueNr));
                OleDbDataReader sqlReader = cmd.ExecuteReader();

                int i = 1;
                while (sqlReader.Read())
                {
                    DocumentTableRow tempTableRow = new DocumentTableRow();
                    tempTableRow.Pos = i;
                    tempTableRow.PositionUniqueNr   = Int64.Parse(sqlReader["positionNr"].ToString());
                    ClsProduct product;
                    Int64 productNr     = Int64.Parse(sqlReader["artikelNr"].ToString());
                    Int64 warehouseNr   = Int64.Parse(sqlReader["lagerNr"].ToString());
                    // The product is looked up by the row's lagerNr and artikelNr inside the same
                    // transaction. Its tax percent, purchase price, warehouse use and warehouse
                    // details feed the row.
                    product = new ClsProduct(warehouseNr, productNr, conn, trans);
                    tempTableRow.ProductNr           = productNr;
                    tempTableRow.SupplierProductNr   = sqlReader["producerProductNr"].ToString();
                    tempTableRow.ProductCategoryName = sqlReader["artikelKategorie"].ToString();
                    tempTableRow.IsUnitCubikMeterUsed= ClsGlobal.IsUnitCubikMeterInUse(tempTableRow.Unit);
                    tempTableRow.TaxPercent          = product.TaxPercent;
                    tempTableRow.ProductDescription  = sqlReader["beschreibung"].ToString();
                    tempTableRow.Name                = sqlReader["bezeichnung"].ToString();
                    try
                    {
                        tempTableRow.PurchasePrice = Decimal.Parse(sqlReader["purchasePrice"].ToString());
                    }
                    catch (Exception)
                    {
                        tempTableRow.PurchasePrice               = product.PurchasePrice;
                    }

                    tempTableRow.UseWarehouse                = product.UseWarehouse;

                    tempTableRow.WarehouseManagementDetails  = new WarehouseManagement(product.WarehouseManagementDetails);
                    tempTableRow.PositionPrice               = Decimal.Parse(sqlReader["einzelpreis"].ToString());
                    tempTableRow.PositionQuantity            = double.Parse(sqlReader["menge"].ToString());
                    tempTableRow.PositionRebattePercent      = double.Parse(sqlReader["rabattProcent"].ToString());
                    tempTableRow.PositionTaxPercent          = double.Parse(sqlReader["mwstProcent"].ToString());

                    // Same tax rule as in the other position loaders.
                    if (tempTableRow.PositionTaxPercent > 0)
                    {
                        tempTableRow.CalculateTax = true;
                    }
                    else
                    {
                        if (Decimal.Parse(sqlReader["bruttoPreis"].ToString()) > 0 && tempTableRow.PositionTaxPercent == 0)
                            tempTableRow.CalculateTax = true;
                        else
                            tempTableRow.CalculateTax = false;
                    }
                    this.AddPosition(tempTableRow);
                    i++;
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::GetJobPositionsFromDB():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// to delete one specific position in database 
        /// </summary>
        /// <returns>true if this action was successful</returns>
        public bool DbDeletePosition(Int64 uniqueNumber, string connectionString)
        {
            // Deletes the T_AuftragZeile row whose positionNr equals uniqueNumber. It uses its own
            // connection, outside any transaction, and runs only when this job has a positive
            // UniqueNr. Returns true only if a row was removed; a null connection is logged and
            // shown in a message box.
            bool erg = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    if (this.UniqueNr > 0)
                    {
                        String sql = @"DELETE FROM T_AuftragZeile WHERE positionNr = @positionNr";

                        OleDbCommand cmd = new OleDbCommand(sql, conn);
                        cmd.Parameters.Add(new OleDbParameter("@positionNr", uniqueNumber));
                        if (cmd.ExecuteNonQuery() > 0)
                            erg = true;
                        cmd.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentJob::DbDeletePosition(long, string):Job position number must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::DbDeletePosition(long, long, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::DbDeletePosition(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// to return job as a string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns the bare auftragNr held in StartNr, without prefix, separator or suffix.
            // DbSave passes the same string to DbExist.
            return this.NumberCycle.StartNr.ToString(); 
        }

        /// <summary>
        /// Save start of the job activity
        /// </summary>
        /// <param name="jobNr">job number</param>
        /// <param name="customerName">customer name</param>
        /// <param name="employeeNr">employee number</param>
        /// <param name="beginDateTime">start time step</param>
        /// <param name="connectionString">connection string to the database</param>
        /// <returns>true, if this action is succeeded</returns>
        public bool SaveJobStartActivityTime(Int64 jobNr, string customerName, Int64 employeeNr, DateTime beginDateTime, string workingProcessStep, bool processOnlyStartDate, string connectionString)
        {
            bool erg = false;
            try
            {
                // Each activity-time method creates a new JobActivityTimes, stores it in
                // jobActivityTime and returns its result. An exception shows a message box, is
                // logged and returns false.
                this.jobActivityTime = new JobActivityTimes();
                erg = this.jobActivityTime.SaveStartOfJobActivity(jobNr, customerName, employeeNr, beginDateTime, workingProcessStep, processOnlyStartDate, connectionString);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmJobDetails::SaveJobStartActivityTime()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::SaveJobStartActivityTime():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// Save end of the job activity
        /// </summary>
        /// <param name="jobNr">job number</param>
        /// <param name="employeeNr">employee number</param>
        /// <param name="endDateTime">end time step</param>
        /// <param name="connectionString">connection string to the database</param>
        /// <returns>true, if this action is succeeded</returns>
        public bool SaveJobEndActivityTime(Int64 jobNr, Int64 employeeNr, DateTime endDateTime, string connectionString)
        {
            bool erg = false;
            try
            {
                // Same delegation for the end of an activity, keyed by job and employee.
                this.jobActivityTime = new JobActivityTimes();
                erg = this.jobActivityTime.SaveEndOfJobActivity(jobNr, employeeNr, endDateTime, connectionString);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmJobDetails::SaveJobEndActivityTime()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::SaveJobEndActivityTime():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// Checks if calculation activated
        /// </summary>
        /// <param name="uniqueNr">unique number of the document table</param>
        /// <param name="connectionString">connection string</param>
        /// <returns>true, if calculation tax is activated</returns>
        public bool IsCalculateTaxActivated(Int64 uniqueNr, string connectionString)
        {
            // Returns true only if a row with this lfdNr and calculateTax true exists and the
            // mapped object reports the flag set; no matching row gives false. This method has no
            // try/catch, so a failed connection or query throws to the caller.
            bool erg = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            String sql = @"SELECT * FROM T_Auftrag WHERE lfdNr=@lfdNr AND calculateTax=@calculateTax";
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            cmd.Parameters.Add(new OleDbParameter("@lfdNr", uniqueNr));
            cmd.Parameters.Add(new OleDbParameter("@calculateTax", true));
            OleDbDataReader sqlReader = cmd.ExecuteReader();
            while (sqlReader.Read())
            {
                DocumentTableOffer tempOffer = new DocumentTableOffer(sqlReader, conn);
                erg = tempOffer.CalculateTaxActiv;
            }
            sqlReader.Close();
            sqlReader.Dispose();
            cmd.Dispose();
            conn.Close();
            conn.Dispose();
            return erg;
        }

        /// <summary>
        /// Check if employee have an open activity time on any job
        /// </summary>
        /// <param name="employeeNr">employee number</param>
        /// <param name="connectionString">connection string to the database</param>
        /// <returns>true, if employee have an open activity time on any job</returns>
        public bool ExistOpenActivity(Int64 employeeNr, string connectionString)
        {
            bool erg = false;
            try
            {
                // Asks a new JobActivityTimes whether this employee has any open activity, on any
                // job.
                this.jobActivityTime = new JobActivityTimes();
                erg = this.jobActivityTime.ExistOpenActivity(employeeNr, connectionString);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmJobDetails::ExistOpenActivity()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::ExistOpenActivity():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// Closes all open activities
        /// </summary>
        /// <param name="employeeNr">unique number of employee</param>
        /// <param name="endTime">end time</param>
        /// <param name="connectionString">connection string to the database</param>
        /// <returns>true if it is successful</returns>
        public bool CloseAllOpenActivities(Int64 employeeNr, DateTime endTime, string connectionString)
        {
            bool erg = false;
            try
            {
                // Closes every open activity of the employee at endTime through a new
                // JobActivityTimes.
                this.jobActivityTime = new JobActivityTimes();
                erg = this.jobActivityTime.CloseAllJobActivities(employeeNr, endTime, connectionString);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmJobDetails::CloseAllOpenActivities()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::CloseAllOpenActivities():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// Check if employee have an open activity time on special job
        /// </summary>
        /// <param name="jobNr">job number</param>
        /// <param name="employeeNr">employee number</param>
        /// <param name="connectionString">connection string to the database</param>
        /// <returns>true, if employee have an open activity time on special job</returns>
        public bool ExistOpenActivity(Int64 jobNr, Int64 employeeNr, string connectionString)
        {
            bool erg = false;
            try
            {
                // Checks for an open activity of this employee on one job only.
                this.jobActivityTime = new JobActivityTimes();
                erg = this.jobActivityTime.ExistOpenActivity(jobNr, employeeNr, connectionString);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmJobDetails::ExistOpenActivity()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::ExistOpenActivity():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// Check if employee have an open activity time on special job
        /// </summary>
        /// <param name="job">current job object</param>
        /// <param name="connectionString">connection string to the database</param>
        /// <returns>true, if employee have an open activity time on special job</returns>
        public bool ExistOpenActivity(DocumentJob job, string connectionString)
        {
            bool erg = false;
            try
            {
                // Same check, with the job object passed through whole.
                this.jobActivityTime = new JobActivityTimes();
                erg = this.jobActivityTime.ExistOpenActivity(job, connectionString);
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmJobDetails::ExistOpenActivity(DocumentJob, string)::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmJobDetails::ExistOpenActivity(DocumentJob, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// to store object in database
        /// </summary>
        /// <returns>true if this action was successful</returns>
        public override bool DbSave(string connectionString)
        {
            // Inserts a new job. It needs UniqueNr -1 and an auftragNr not yet in T_Auftrag. The
            // header and its rows go into one transaction that commits only when both succeed and
            // the delivery address and car details also save; otherwise the transaction is rolled
            // back. Returns true only after a commit.
            bool erg = false;

            if (UniqueNr == -1)
            {
                // Uniqueness is checked by auftragNr (StartNr) through DbExist, on the global
                // connection string, before the transaction starts.
                if (!this.DbExist(this.NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    if (conn != null)
                    {
                        OleDbTransaction trans = conn.BeginTransaction();
                        try
                        {
                            // The column list and the parameters added below follow the same order
                            // one by one. OleDb binds by position, so both must change together.
                            String sql = @"INSERT INTO T_Auftrag (auftragNr, kundenNr, personalNr, mitarbeiterName, acceptanceDate, pickUpDate, mehrArbeitenBisEur, mehrArbeitenDurchfuehren, mehrArbeitenNachAbsprache, kundenBeschreibung, result, verrechnet, offerNr, bezeichnung, externalReferenceNr, status, prefix, kindOfDocument, suffix, reportDescJob, anrede, kundenname, adresse, plz, ort, land, zuHanden, uidNummer, prefixContainsYear, prefixContainsMonth, separator, calculateTax, subject, paymentTerms, footer, numberCycleYear, numberCycleMonth) VALUES (@auftragNr, @kundenNr, @personalNr, @mitarbeiterName, @acceptanceDate, @pickUpDate, @mehrArbeitenBisEur, @mehrArbeitenDurchfuehren, @mehrArbeitenNachAbsprache, @kundenBeschreibung, @result, @verrechnet, @offerNr, @bezeichnung, @externalReferenceNr, @status, @prefix, @kindOfDocument, @suffix, @reportDescJob, @anrede, @kundenname, @adresse, @plz, @ort, @land, @zuHanden, @uidNummer, @prefixContainsYear, @prefixContainsMonth, @separator, @calculateTax, @subject, @paymentTerms, @footer, @numberCycleYear, @numberCycleMonth)";
                            OleDbCommand cmd = new OleDbCommand(sql, conn);
                            cmd.Transaction = trans;
                            cmd.Parameters.Add(new OleDbParameter("@auftragNr", this.NumberCycle.StartNr));
                            ClsCustomer customer = (ClsCustomer)this.Receiver;
                            cmd.Parameters.Add(new OleDbParameter("@kundenNr", customer.CustomerNr));
                            cmd.Parameters.Add(new OleDbParameter("@personalNr", this.Employee.EmployeeNr));
                            cmd.Parameters.Add(new OleDbParameter("@mitarbeiterName", this.Employee.WholeName));
                            cmd.Parameters.Add(new OleDbParameter("@acceptanceDate", this.AcceptanceDate.ToString()));
                            cmd.Parameters.Add(new OleDbParameter("@pickUpDate", this.PickUpDate.ToString()));
                            // mehrArbeitenBisEur is sent as Currency, like the money amounts of
                            // the rows.
                            OleDbParameter parameter = new OleDbParameter("@mehrArbeitenBisEur", OleDbType.Currency);
                            parameter.Value          = this.MehrArbeitenBisEur;
                            cmd.Parameters.Add(parameter);
                            cmd.Parameters.Add(new OleDbParameter("@mehrArbeitenDurchfuehren", this.mehrArbeitenDurchfuehren));
                            cmd.Parameters.Add(new OleDbParameter("@mehrArbeitenNachAbsprache", this.mehrArbeitenNachAbsprache));
                            cmd.Parameters.Add(new OleDbParameter("@kundenBeschreibung", this.CustomerDescriptionOfJob));
                            cmd.Parameters.Add(new OleDbParameter("@result", this.ResultDescriptionOfJob));
                            cmd.Parameters.Add(new OleDbParameter("@verrechnet", this.IsBillCreated));
                            cmd.Parameters.Add(new OleDbParameter("@offerNr", this.OfferNr));
                            cmd.Parameters.Add(new OleDbParameter("@bezeichnung", this.JobName));
                            cmd.Parameters.Add(new OleDbParameter("@externalReferenceNr", this.ExternalOrderNumber));
                            cmd.Parameters.Add(new OleDbParameter("@status", (int)this.JobStatus));
                            cmd.Parameters.Add(new OleDbParameter("@prefix", this.NumberCycle.Prefix));
                            cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", this.NumberCycle.KindOfDocument));
                            cmd.Parameters.Add(new OleDbParameter("@suffix", this.NumberCycle.Suffix));
                            cmd.Parameters.Add(new OleDbParameter("@reportDescJob", this.TextBlock.ReportName));
                            cmd.Parameters.Add(new OleDbParameter("@anrede", customer.Salutation));
                            // A blank customer name is replaced by whatever ClsCustomer.ToString()
                            // returns, so kundenname gets a display text instead of an empty
                            // value.
                            if(customer.CustomerName.Trim().Length>0)
                                cmd.Parameters.Add(new OleDbParameter("@kundenname", customer.CustomerName));
                            else
                                cmd.Parameters.Add(new OleDbParameter("@kundenname", customer.ToString()));
                            cmd.Parameters.Add(new OleDbParameter("@adresse", customer.Address));
                            cmd.Parameters.Add(new OleDbParameter("@plz", customer.Zip));
                            cmd.Parameters.Add(new OleDbParameter("@ort", customer.Place));
                            cmd.Parameters.Add(new OleDbParameter("@land", customer.Country));
                            cmd.Parameters.Add(new OleDbParameter("@zuHanden", customer.ZuHanden));
                            cmd.Parameters.Add(new OleDbParameter("@uidNummer", customer.UIDNumber));
                            cmd.Parameters.Add(new OleDbParameter("@prefixContainsYear", this.NumberCycle.PrefixContainsYear));
                            cmd.Parameters.Add(new OleDbParameter("@prefixContainsMonth", this.NumberCycle.PrefixContainsMonth));
                            cmd.Parameters.Add(new OleDbParameter("@separator", this.NumberCycle.Separator));
                            cmd.Parameters.Add(new OleDbParameter("@calculateTax", this.CalculateTaxActiv));
                            cmd.Parameters.Add(new OleDbParameter("@subject", this.TextBlock.Subject));
                            cmd.Parameters.Add(new OleDbParameter("@paymentTerms", this.TextBlock.PaymentTerms));
                            cmd.Parameters.Add(new OleDbParameter("@footer", this.TextBlock.Footer));
                            cmd.Parameters.Add(new OleDbParameter("@numberCycleYear", this.NumberCycle.NumberCycleYear));
                            cmd.Parameters.Add(new OleDbParameter("@numberCycleMonth", this.NumberCycle.NumberCycleMonth));

                            // After a successful insert, SELECT @@IDENTITY on the same connection
                            // returns the new lfdNr. It becomes UniqueNr and the key under which
                            // the rows and the address are saved.
                            if (cmd.ExecuteNonQuery() > 0)
                            {
                                cmd.CommandText = "SELECT @@IDENTITY";
                                try
                                {
                                    this.UniqueNr = Int64.Parse(cmd.ExecuteScalar().ToString());
                                    if (this.SaveRows(this.UniqueNr, this.DocumentPositions, conn, trans))
                                    {
                                        erg = true;
                                        //CREATE A NEW CAR THE CAR WILL BE SAVED WITHOUT OPTIONS, BECAUSE OF THIS THE JOB SAVING CAN NOT BE CANCELED BY ANY ERROR                                          
                                        if (this.CarData!= null && !this.CarData.ExistingCar)
                                        {
                                            // A new car gets the next car number and the
                                            // registration "-". It is saved through the connection
                                            // string, not through conn and trans.
                                            this.CarData.CarNr  = this.CarData.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                                            this.CarData.CarRegistrationNumber = "-";
                                            this.CarData.Save(ClsGlobal.cConfig.ConnectionString);
                                        }
                                        // A separate delivery address is written for the new
                                        // lfdNr, updated if one already exists for this document
                                        // and saved otherwise. Either failure clears erg, which
                                        // rolls the transaction back.
                                        if(erg && !this.UseCustomerBillAddress)
                                        {
                                            DocumentCustomerDeliveryAddresses customerDeliveryAddresses = new DocumentCustomerDeliveryAddresses();
                                            customerDeliveryAddresses.DeliveryAddress = customer.DeliveryAddress;
                                            customerDeliveryAddresses.UniqueDocumentNumber = this.UniqueNr;
                                            customerDeliveryAddresses.KindOfDocument = (int)this.NumberCycle.KindOfDocument;
                                            if (customerDeliveryAddresses.Exist(this.UniqueNr, (int)this.TextBlock.KindOfDocument, conn, trans))
                                            {
                                                if (!customerDeliveryAddresses.Update(conn, trans))
                                                {
                                                    ClsLog.Instance.LOG_ERR("DocumentBill::DbSave()::customer delivery address could not be updated. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    erg = false;
                                                }
                                            }
                                            else
                                            {
                                                if (!customerDeliveryAddresses.Save(conn, trans))
                                                {
                                                    ClsLog.Instance.LOG_ERR("DocumentBill::DbSave()::customer delivery address could not be saved. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    erg = false;
                                                }
                                            }
                                        }
                                        // An existing car is linked to the job through
                                        // CarDetailsOfDocuments, with the job's acceptance date,
                                        // inside the transaction. A failure clears erg.
                                        if (erg && this.CarData != null && this.CarData.ExistingCar)
                                        {
                                            CarDetailsOfDocuments carDetailsOfJob        = new CarDetailsOfDocuments(this.CarData); //car details of the job
                                            carDetailsOfJob.AcceptanceDate               = this.acceptanceDate;
                                            if (!carDetailsOfJob.Save((int)this.NumberCycle.KindOfDocument, this.UniqueNr, conn, trans))
                                            {
                                                ClsLog.Instance.LOG_ERR("DocumentJob::DbSave()::Car data could not be saved. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                erg = false;
                                            }
                                        }                                        
                                        // A job made from an offer marks that offer through
                                        // DocumentTableOffer.SaveJobCreated. That call uses the
                                        // connection string, separate from this transaction.
                                        if (this.OfferNr > 0)
                                        {
                                            DocumentTableOffer offer = new DocumentTableOffer();
                                            bool okSave = offer.SaveJobCreated(this.OfferNr, connectionString);
                                        }
                                    }
                                }
                                catch (Exception ex3)
                                {
                                    // If the new lfdNr cannot be read, erg stays false and the
                                    // insert is rolled back.
                                    ClsLog.Instance.LOG_ERR("DocumentJob::DbSave()::New value of 'lfdNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    ClsLog.Instance.LOG_ERR("DocumentJob::DbSave():\n" + ClsGlobal.ExpToString(ex3), ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            // Commit or rollback happens here, once, after every step has
                            // reported. No partial job stays in the transaction.
                            if (erg)
                                trans.Commit();
                            else
                                trans.Rollback();
                            cmd.Dispose();
                            conn.Close();
                            conn.Dispose();
                        }
                        catch (Exception ex)
                        {
                            ClsLog.Instance.LOG_ERR("DocumentJob::DbSave():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentJob::DbSave()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::DbSave()::Job number exists already in the database. The user have to choose an another job number!", ClsGlobal.COMPONENT_VERLOG_LIB); 
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::DbSave(): For new job, the unique job number must be -1!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// to save the rows of the job
        /// </summary>
        /// <param name="autoJobNr">job unique number</param>
        /// <param name="rows">list of rows that must be stored into database</param>
        /// <param name="conn">database connection object</param>
        /// <param name="transaction">database transaction object</param>
        /// <returns>true if this action was succesfull</returns>
        private bool SaveRows(Int64 autoJobNr, List<DocumentTableRow> rows, OleDbConnection conn , OleDbTransaction transaction)
        {
            // Inserts each row under the given job lfdNr inside the caller's transaction. The
            // generated positionNr is written back into the DocumentTableRow, so a later DbUpdate
            // finds the row through DbExistPosition and updates it instead of inserting again.
            bool erg = true;
            try
            {
                String sql = @"INSERT INTO T_AuftragZeile (auftragNr, artikelNr, producerProductNr, bezeichnung, artikelKategorie, beschreibung, einzelpreis, menge, einheit, nettoPreis, rabattProcent, rabattValue, mwstProcent, mwstValue, bruttoPreis, purchasePrice, lagerNr) VALUES  (@auftragNr, @artikelNr, @producerProductNr, @bezeichnung, @artikelKategorie, @beschreibung, @einzelpreis, @menge, @einheit, @nettoPreis, @rabattProcent, @rabattValue, @mwstProcent, @mwstValue, @bruttoPreis, @purchasePrice, @lagerNr)";
                OleDbCommand cmd;
                foreach (DocumentTableRow tempRow in rows)
                {
                    cmd = new OleDbCommand(sql, conn);
                    cmd.Transaction = transaction;
                    if (erg)
                    {
                        cmd.Parameters.Add(new OleDbParameter("@auftragNr", autoJobNr));
                        cmd.Parameters.Add(new OleDbParameter("@artikelNr", tempRow.ProductNr));
                        cmd.Parameters.Add(new OleDbParameter("@producerProductNr", tempRow.SupplierProductNr));
                        cmd.Parameters.Add(new OleDbParameter("@bezeichnung", tempRow.Name));
                        cmd.Parameters.Add(new OleDbParameter("@artikelKategorie", tempRow.ProductCategoryName));
                        cmd.Parameters.Add(new OleDbParameter("@beschreibung", tempRow.ProductDescription));
                        OleDbParameter parameter = null;
                        if (ClsGlobal.cConfig.ResolveBruttoRoundingError)
                            parameter = new OleDbParameter("@einzelpreis", OleDbType.Double);
                        else
                            parameter = new OleDbParameter("@einzelpreis", OleDbType.Double);
                        ClsUtil util = new ClsUtil();
                        // The unit price is rounded with ClsUtil.RoundComercial to 8 decimals and
                        // sent as Double. The computed amounts below go as Currency.
                        parameter.Value = util.RoundComercial(tempRow.PositionPrice, 8);
                        cmd.Parameters.Add(parameter); //min of 8 digit must stored
                        cmd.Parameters.Add(new OleDbParameter("@menge", tempRow.PositionQuantity));
                        cmd.Parameters.Add(new OleDbParameter("@einheit", tempRow.Unit));
                        parameter = new OleDbParameter("@nettoPreis", OleDbType.Currency);
                        // The net, rebate, tax and gross amounts are stored as the row computed
                        // them. GetAllPositions and the position loaders later read bruttoPreis to
                        // decide whether tax applies.
                        parameter.Value = tempRow.PositionNettoAmount;
                        cmd.Parameters.Add(parameter);
                        cmd.Parameters.Add(new OleDbParameter("@rabattProcent", tempRow.PositionRebattePercent));
                        parameter = new OleDbParameter("@rabattValue", OleDbType.Currency);
                        parameter.Value = tempRow.PositionRebatteAmount;
                        cmd.Parameters.Add(parameter);
                        cmd.Parameters.Add(new OleDbParameter("@mwstProcent", tempRow.PositionTaxPercent));
                        parameter = new OleDbParameter("@mwstValue", OleDbType.Currency);
                        parameter.Value = tempRow.PositionTaxAmount;
                        cmd.Parameters.Add(parameter);
                        parameter = new OleDbParameter("@bruttoPreis", OleDbType.Currency);
                        parameter.Value = tempRow.PositionBruttoAmount;
                        cmd.Parameters.Add(parameter);
                        parameter = new OleDbParameter("@purchasePrice", OleDbType.Currency);
                        parameter.Value = tempRow.PurchasePrice;
                        cmd.Parameters.Add(parameter);
                        cmd.Parameters.Add(new OleDbParameter("@lagerNr", tempRow.WarehouseManagementDetails.WarehouseNr));
                        cmd.Parameters.Add(new OleDbParameter("@positionNr", tempRow.PositionUniqueNr));
                        if (cmd.ExecuteNonQuery() > 0)  //saving was successfully
                        {
                            cmd.CommandText = "SELECT @@IDENTITY";
                            try
                            {
                                // The identity read right after the insert on the same connection
                                // becomes the row's PositionUniqueNr. The caller's row objects
                                // therefore hold the stored keys.
                                tempRow.PositionUniqueNr = Int64.Parse(cmd.ExecuteScalar().ToString());
                                erg = true;
                            }
                            catch (Exception ex)
                            {
                                ClsLog.Instance.LOG_ERR("DocumentJob::SaveRows()::New value of 'positionNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                ClsLog.Instance.LOG_ERR("DocumentTableOffer::SaveRows():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        cmd.Dispose();
                    }
                }
            }
            catch (Exception ex2)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::SaveRows():\n" + ClsGlobal.ExpToString(ex2), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }
        
        /// <summary>
        /// Save, that ist is charged
        /// </summary>
        /// <param name="jobNr">Job cycle number</param>
        /// <param name="connectionString">string value of connection string</param>
        /// <returns>true if this action is successful</returns>
        public bool SaveBillCreated(Int64 jobNr, string connectionString)
        {
            // Sets verrechnet to true for the rows whose auftragNr equals jobNr; this is the job
            // number, not lfdNr. The existence check and the update each open their own
            // connection. Returns true if a row changed and leaves IsBillCreated on this object
            // unchanged.
            bool erg = false;
            try
            {
                if (this.DbExist(jobNr.ToString(), connectionString))
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    String sql = @"UPDATE T_Auftrag SET verrechnet=@verrechnet WHERE auftragNr=@auftragNr";
                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Parameters.Add(new OleDbParameter("@verrechnet", true));
                    cmd.Parameters.Add(new OleDbParameter("@auftragNr", jobNr));
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        erg = true;
                    }
                    cmd.Dispose();
                    cmd = null;
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::SaveBillCreated(): This action can be processed only for existing job! Job with the cycle number: " + jobNr.ToString() + " don't exist.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                erg = false;
                ClsLog.Instance.LOG_ERR("DocumentJob::SaveBillCreated():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// Save, that ist is charged
        /// </summary>
        /// <param name="jobNr">Job cycle number</param>
        /// <param name="conn">database connection</param>
        /// <param name="transaction">database transaction</param>
        /// <returns>true if this action is successful</returns>
        public bool SaveBillCreated(Int64 jobNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Same update inside the caller's transaction, which the caller commits. Existence is
            // checked by auftragNr through Exist(string, conn, trans).
            bool erg = false;
            try
            {
                if (this.Exist(jobNr.ToString(), conn, transaction))
                {
                    if (conn != null)
                    {
                        String sql = @"UPDATE T_Auftrag SET verrechnet=@verrechnet WHERE auftragNr=@auftragNr";
                        OleDbCommand cmd = new OleDbCommand(sql, conn);
                        cmd.Transaction = transaction;
                        cmd.Parameters.Add(new OleDbParameter("@verrechnet", true));
                        cmd.Parameters.Add(new OleDbParameter("@auftragNr", jobNr));
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            erg = true;
                        }
                        cmd.Dispose();
                        cmd = null;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentJob::SaveBillCreated(): Database connection object is invalid (null). This action will be canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::SaveBillCreated(): This action can be processed only for existing job! Job with the cycle number: " + jobNr.ToString() + " don't exist.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                erg = false;
                ClsLog.Instance.LOG_ERR("DocumentJob::SaveBillCreated():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }
        
        /// <summary>
        /// to save whether the job was charged
        /// </summary>
        /// <param name="jobNr">job cycle number</param>
        /// <param name="isCharged">true, if the job is charged</param>
        /// <param name="connectionString">string value of connection string</param>
        /// <returns>true if this action was succesfull</returns>
        public bool SaveBillCreated(Int64 jobNr, bool isCharged, string connectionString)
        {
            // Writes the given isCharged value instead of true, so it can also clear the billed
            // flag for a job number.
            bool erg = false;
            try
            {
                if (this.DbExist(jobNr.ToString(), connectionString))
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    String sql = @"UPDATE T_Auftrag SET verrechnet=@verrechnet WHERE auftragNr=@auftragNr";
                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Parameters.Add(new OleDbParameter("@verrechnet", isCharged));
                    cmd.Parameters.Add(new OleDbParameter("@auftragNr", jobNr));
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        erg = true;
                    }
                    cmd.Dispose();
                    cmd = null;
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::SaveBillCreated(long, bool, string): This action can be processed only for existing job! Job with the cycle number: " + jobNr.ToString() + " don't exist.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                erg = false;
                ClsLog.Instance.LOG_ERR("DocumentJob::SaveBillCreated(long, bool, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// Save the new status
        /// </summary>
        /// <param name="uniqueJobNr">job unique number</param>
        /// <param name="status">new status value</param>
        /// <param name="connectionString">string value of connection string</param>
        /// <returns>true if this action was successful</returns>
        public bool SaveStatus(Int64 uniqueJobNr, StateTypes status, string connectionString)
        {
            // Writes the status for this lfdNr on its own connection. JobStatus on this object
            // changes only when the UPDATE changed a row, so a failed write leaves it untouched.
            bool erg = false;
            try
            {
                if (this.DbExist(uniqueJobNr, connectionString))
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    String sql = @"UPDATE T_Auftrag SET status=@status WHERE lfdNr=@lfdNr";
                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Parameters.Add(new OleDbParameter("@status", (int)status));
                    cmd.Parameters.Add(new OleDbParameter("@lfdNr", uniqueJobNr));
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        erg = true;
                        this.jobStatus = status;
                    }
                    cmd.Dispose();
                    cmd = null;
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::SaveStatus(): This action can be processed only for existing job! Job with the cycle number: " + uniqueJobNr.ToString() + " don't exist.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                erg = false;
                ClsLog.Instance.LOG_ERR("DocumentJob::SaveStatus():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// Save the new status
        /// </summary>
        /// <param name="uniqueJobNr">job unique number</param>
        /// <param name="status">new status value</param>
        /// <param name="conn">database connection</param>
        /// <param name="transaction">database transaction</param>
        /// <returns>true if this action was successful</returns>
        public bool SaveStatus(Int64 uniqueJobNr, StateTypes status, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Transaction version of SaveStatus. The caller commits, and JobStatus is updated as
            // soon as the row changed, even before that commit.
            bool erg = false;
            try
            {
                if (this.Exist(uniqueJobNr, conn, transaction))
                {
                    if (conn != null)
                    {
                        String sql = @"UPDATE T_Auftrag SET status=@status WHERE lfdNr=@lfdNr";
                        OleDbCommand cmd = new OleDbCommand(sql, conn);
                        cmd.Transaction  = transaction;
                        cmd.Parameters.Add(new OleDbParameter("@status", (int)status));
                        cmd.Parameters.Add(new OleDbParameter("@lfdNr", uniqueJobNr));
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            erg = true;
                            this.jobStatus = status;
                        }
                        cmd.Dispose();
                        cmd = null;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentJob::SaveStatus(): Database connection object is invalid (null). This action will canceled!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::SaveStatus(): This action can be processed only for existing job! Job with the cycle number: " + uniqueJobNr.ToString() + " don't exist.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                erg = false;
                ClsLog.Instance.LOG_ERR("DocumentJob::SaveStatus():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        public StateTypes GetStatus(Int64 uniqueJobNr, string connectionString)
        {
            // Returns the stored status for an lfdNr. No row or a DBNull status yields Open; a
            // failed connection or an exception yields Invalid. Callers can therefore tell a read
            // failure from an open job.
            StateTypes erg = StateTypes.Open;
            String sql = @"SELECT status FROM T_Auftrag WHERE lfdNr=@lfdNr";
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Parameters.Add(new OleDbParameter("@lfdNr", uniqueJobNr));
                    OleDbDataReader sqlReader = cmd.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        if (sqlReader["status"] != System.DBNull.Value)
                            erg = (StateTypes)int.Parse(sqlReader["status"].ToString());
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    erg = StateTypes.Invalid;
                    ClsLog.Instance.LOG_ERR("DocumentJob::GetStatus(long, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception ex)
            {
                erg = StateTypes.Invalid;
                ClsLog.Instance.LOG_ERR("DocumentJob::GetStatus(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// Set the status of the job to "processed" (3).
        /// </summary>
        /// <param name="uniqueJobNr">unique job number</param>
        /// <param name="conn">database connection</param>
        /// <param name="trans">database transaction</param>
        /// <returns>true, if this action is successful</returns>
        public bool CloseJob(Int64 uniqueJobNr, OleDbConnection conn, OleDbTransaction trans)
        {
            // Writes the literal status value 3 for this lfdNr inside trans. JobStatus on this
            // object is left as it was.
            bool erg = false;
            try
            {
                if (this.Exist(uniqueJobNr, conn, trans))
                {
                    String sql = @"UPDATE T_Auftrag SET status=@status WHERE lfdNr=@uniqueJobNr";
                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@status", 3));
                    cmd.Parameters.Add(new OleDbParameter("@uniqueJobNr", uniqueJobNr));
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        erg = true;
                    }
                    cmd.Dispose();
                    cmd = null;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::CloseJob(): This action can be processed only for existing job! Job with the cycle number: " + uniqueJobNr.ToString() + " don't exist.", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                erg = false;
                ClsLog.Instance.LOG_ERR("DocumentJob::CloseJob():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        public bool ExistPosition(Int64 jobNumber, OleDbConnection conn, OleDbTransaction trans)
        {
            // True when T_AuftragZeile holds at least one row whose auftragNr equals jobNumber. A
            // number of 0 or less is logged and returns false.
            bool erg = false;
            try
            {
                if (jobNumber > 0)
                {
                    String sql = @"SELECT * FROM T_AuftragZeile WHERE auftragNr = @auftragNr";
                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@auftragNr", jobNumber));
                    OleDbDataReader sqlReader = cmd.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        erg = true;
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::ExistPosition(long, OleDbConnection, OleDbTransaction): job number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::ExistPosition(long, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        public bool UpdateJobNrInRowTable(Int64 uniqueJobNr, long jobNr, OleDbConnection conn, OleDbTransaction trans)
        {
            // Moves every row stored under jobNr to uniqueJobNr in T_AuftragZeile. If no row has
            // jobNr, it returns true without updating, so a job without positions counts as
            // success. Both numbers must be positive.
            bool erg = false;
            try
            {
                if (uniqueJobNr > 0 && jobNr > 0)
                {
                    if (ExistPosition(jobNr, conn, trans))
                    {
                        String sql = @"UPDATE T_AuftragZeile SET auftragNr=@uniqueJobNr WHERE auftragNr=@auftragNr";
                        OleDbCommand cmd = new OleDbCommand(sql, conn);
                        cmd.Transaction = trans;
                        cmd.Parameters.Add(new OleDbParameter("@uniqueJobNr", uniqueJobNr));
                        cmd.Parameters.Add(new OleDbParameter("@auftragNr", jobNr));
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            erg = true;
                        }
                        cmd.Dispose();
                        cmd = null;
                    }
                    else
                        erg = true;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::UpdateJobNrInRowTable(): uniqueJobNr and jobNr must be positive! UniqueJobNr: " + uniqueJobNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                erg = false;
                ClsLog.Instance.LOG_ERR("DocumentJob::UpdateJobNrInRowTable():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// to update an existing object in the database
        /// </summary>
        /// <returns>true if this action was successful</returns>
        public override bool DbUpdate(string connectionString)
        {
            // Opens its own connection and runs DbUpdate(conn, trans) in a new transaction. A null
            // connection shows the localised warning and returns false.
            bool rslt = false;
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
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid").ToString(), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                rslt = false;
            }
            return rslt;
        }

        /// <summary>
        /// Updates the document on the caller's connection inside its transaction, which the
        /// caller commits or rolls back.
        /// </summary>
        public override bool DbUpdate(OleDbConnection conn, OleDbTransaction trans)
        {

            // Rewrites the header columns of the row with this lfdNr, then updates or inserts the
            // positions, then the delivery address and the car details, all inside trans. Returns
            // true only if the header update hit a row and each later step succeeded; committing
            // is left to the caller.
            bool erg = false;
            try
            {
                if (conn != null)
                {
                    //update
                    if (this.UniqueNr > 0)
                    {
                        // As in DbSave, the parameters below must follow the SET list order
                        // exactly, with @lfdNr last for the WHERE clause.
                        String sql = @"UPDATE T_Auftrag SET auftragNr=@auftragNr, kundenNr=@kundenNr, personalNr=@personalNr, mitarbeiterName=@mitarbeiterName, acceptanceDate=@acceptanceDate, pickUpDate=@pickUpDate, mehrArbeitenBisEur=@mehrArbeitenBisEur, mehrArbeitenDurchfuehren=@mehrArbeitenDurchfuehren, mehrArbeitenNachAbsprache=@mehrArbeitenNachAbsprache, kundenBeschreibung=@kundenBeschreibung, result=@result, verrechnet=@verrechnet, offerNr=@offerNr, bezeichnung=@bezeichnung, externalReferenceNr=@externalReferenceNr, status=@status, prefix=@prefix, kindOfDocument=@kindOfDocument, suffix=@suffix, reportDescJob=@reportDescJob, anrede=@anrede, kundenname=@kundenname, adresse=@adresse, plz=@plz, ort=@ort, land=@land, zuHanden=@zuHanden, uidNummer=@uidNummer, prefixContainsYear=@prefixContainsYear, prefixContainsMonth=@prefixContainsMonth, separator=@separator, calculateTax=@calculateTax, subject=@subject, paymentTerms=@paymentTerms, footer=@footer WHERE lfdNr = @lfdNr";
                        OleDbCommand cmd = new OleDbCommand(sql, conn);
                        cmd.Transaction = trans;
                        cmd.Parameters.Add(new OleDbParameter("@auftragNr", this.NumberCycle.StartNr));
                        ClsCustomer customer = (ClsCustomer)this.Receiver;
                        cmd.Parameters.Add(new OleDbParameter("@kundenNr", customer.CustomerNr));
                        cmd.Parameters.Add(new OleDbParameter("@personalNr", this.Employee.EmployeeNr));
                        cmd.Parameters.Add(new OleDbParameter("@mitarbeiterName", this.Employee.WholeName));
                        cmd.Parameters.Add(new OleDbParameter("@acceptanceDate", this.AcceptanceDate.ToString()));
                        cmd.Parameters.Add(new OleDbParameter("@pickUpDate", this.PickUpDate.ToString()));
                        OleDbParameter parameter = new OleDbParameter("@mehrArbeitenBisEur", OleDbType.Currency);
                        parameter.Value = this.MehrArbeitenBisEur;
                        cmd.Parameters.Add(parameter);
                        cmd.Parameters.Add(new OleDbParameter("@mehrArbeitenDurchfuehren", this.mehrArbeitenDurchfuehren));
                        cmd.Parameters.Add(new OleDbParameter("@mehrArbeitenNachAbsprache", this.mehrArbeitenNachAbsprache));
                        cmd.Parameters.Add(new OleDbParameter("@kundenBeschreibung", this.CustomerDescriptionOfJob));
                        cmd.Parameters.Add(new OleDbParameter("@result", this.ResultDescriptionOfJob));
                        cmd.Parameters.Add(new OleDbParameter("@verrechnet", this.IsBillCreated));
                        cmd.Parameters.Add(new OleDbParameter("@offerNr", this.OfferNr));
                        cmd.Parameters.Add(new OleDbParameter("@bezeichnung", this.JobName));
                        cmd.Parameters.Add(new OleDbParameter("@externalReferenceNr", this.ExternalOrderNumber));
                        cmd.Parameters.Add(new OleDbParameter("@status", (int)this.JobStatus));
                        cmd.Parameters.Add(new OleDbParameter("@prefix", this.NumberCycle.Prefix));
                        cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", this.NumberCycle.KindOfDocument));
                        cmd.Parameters.Add(new OleDbParameter("@suffix", this.NumberCycle.Suffix));
                        cmd.Parameters.Add(new OleDbParameter("@reportDescJob", this.TextBlock.NameKindOfDocument));
                        cmd.Parameters.Add(new OleDbParameter("@anrede", customer.Salutation));
                        if (customer.CustomerName.Trim().Length > 0)
                            cmd.Parameters.Add(new OleDbParameter("@kundenname", customer.CustomerName));
                        else
                            cmd.Parameters.Add(new OleDbParameter("@kundenname", customer.ToString()));
                        cmd.Parameters.Add(new OleDbParameter("@adresse", customer.Address));
                        cmd.Parameters.Add(new OleDbParameter("@plz", customer.Zip));
                        cmd.Parameters.Add(new OleDbParameter("@ort", customer.Place));
                        cmd.Parameters.Add(new OleDbParameter("@land", customer.Country));
                        cmd.Parameters.Add(new OleDbParameter("@zuHanden", customer.ZuHanden));
                        cmd.Parameters.Add(new OleDbParameter("@uidNummer", customer.UIDNumber));
                        cmd.Parameters.Add(new OleDbParameter("@prefixContainsYear", this.NumberCycle.PrefixContainsYear));
                        cmd.Parameters.Add(new OleDbParameter("@prefixContainsMonth", this.NumberCycle.PrefixContainsMonth));
                        cmd.Parameters.Add(new OleDbParameter("@separator", this.NumberCycle.Separator));
                        cmd.Parameters.Add(new OleDbParameter("@calculateTax", this.CalculateTaxActiv));
                        cmd.Parameters.Add(new OleDbParameter("@subject", this.TextBlock.Subject));
                        cmd.Parameters.Add(new OleDbParameter("@paymentTerms", this.TextBlock.PaymentTerms));
                        cmd.Parameters.Add(new OleDbParameter("@footer", this.TextBlock.Footer));
                        cmd.Parameters.Add(new OleDbParameter("@lfdNr", UniqueNr));

                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            // erg becomes true only through UpdateRows. A header update followed
                            // by a failing row step returns false, and the caller then rolls back.
                            if (this.UpdateRows(this.UniqueNr, this.DocumentPositions, conn, trans))
                                erg = true;
                            // The delivery-address rule is the same as in DbSave: update if one is
                            // stored for this document, save otherwise. Either failure clears erg.
                            if (erg && !this.UseCustomerBillAddress)
                            {
                                DocumentCustomerDeliveryAddresses customerDeliveryAddresses = new DocumentCustomerDeliveryAddresses();
                                customerDeliveryAddresses.DeliveryAddress = customer.DeliveryAddress;
                                customerDeliveryAddresses.UniqueDocumentNumber = this.UniqueNr;
                                customerDeliveryAddresses.KindOfDocument = (int)this.NumberCycle.KindOfDocument;
                                if (customerDeliveryAddresses.Exist(this.UniqueNr, (int)this.TextBlock.KindOfDocument, conn, trans))
                                {
                                    if (!customerDeliveryAddresses.Update(conn, trans))
                                    {
                                        ClsLog.Instance.LOG_ERR("DocumentBill::DbUpdate()::customer delivery address could not be updated. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        erg = false;
                                    }
                                }
                                else
                                {
                                    if (!customerDeliveryAddresses.Save(conn, trans))
                                    {
                                        ClsLog.Instance.LOG_ERR("DocumentBill::DbUpdate()::customer delivery address could not be saved. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                        erg = false;
                                    }
                                }
                            }
                            // An existing car link is updated rather than saved. Unlike DbSave,
                            // this method creates no new car.
                            if (erg && this.CarData != null && CarData.ExistingCar)
                            {
                                CarDetailsOfDocuments carDetailsOfJob = new CarDetailsOfDocuments(CarData); //car details of the job
                                carDetailsOfJob.AcceptanceDate = this.acceptanceDate;
                                if (!carDetailsOfJob.Update((int)this.NumberCycle.KindOfDocument, this.UniqueNr, conn, trans))
                                {
                                    ClsLog.Instance.LOG_ERR("DocumentJob::DbUpdate()::Car data could not be updated. Its error occured!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    erg = false;
                                }
                            }                            
                        }
                        cmd.Dispose();
                        cmd = null;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentJob::DbUpdate(): For existing job, the unique job number must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::DbUpdate()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Documentjob::DbUpdate():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return erg;
        }

        /// <summary>
        /// Update the the row table in the database
        /// </summary>
        /// <param name="autoJobNr">unique job number</param>
        /// <param name="rows">list of rows that must be stored into database</param>
        /// <param name="conn">database connection object</param>
        /// <param name="transaction">database transaction object</param>
        /// <returns>true, if this action is successful</returns>
        private bool UpdateRows(Int64 autoJobNr, List<DocumentTableRow> rows, OleDbConnection conn, OleDbTransaction transaction)
        {
            // For each row, a positive PositionUniqueNr that DbExistPosition finds under this job
            // is updated in place; any other row is inserted. For inserted rows isNew is set to
            // false, which makes the generated positionNr be read back from @@IDENTITY into the
            // row. Rows missing from the list are not deleted here.
            bool erg = true;
            try
            {
                String sql = "";
                String sqlInsert = @"INSERT INTO T_AuftragZeile (auftragNr, artikelNr, producerProductNr, bezeichnung, artikelKategorie, beschreibung, einzelpreis, menge, einheit, nettoPreis, rabattProcent, rabattValue, mwstProcent, mwstValue, bruttoPreis, purchasePrice, lagerNr) VALUES  (@auftragNr, @artikelNr, @producerProductNr, @bezeichnung, @artikelKategorie, @beschreibung, @einzelpreis, @menge, @einheit, @nettoPreis, @rabattProcent, @rabattValue, @mwstProcent, @mwstValue, @bruttoPreis, @purchasePrice, @lagerNr)";
                String sqlUpdate = @"UPDATE T_AuftragZeile SET auftragNr=@auftragNr, artikelNr=@artikelNr, producerProductNr=@producerProductNr, bezeichnung=@bezeichnung, artikelKategorie=@artikelKategorie, beschreibung=@beschreibung, einzelpreis=@einzelpreis, menge=@menge, einheit=@einheit, nettoPreis=@nettoPreis, rabattProcent=@rabattProcent, rabattValue=@rabattValue, mwstProcent=@mwstProcent, mwstValue=@mwstValue, bruttoPreis=@bruttoPreis, purchasePrice=@purchasePrice, lagerNr=@lagerNr WHERE positionNr=@positionNr";
                OleDbCommand cmd;
                bool isNew = true;
                foreach (DocumentTableRow tempRow in rows)
                {
                    isNew = true;
                    if (erg)
                    {
                        // Example: a loaded row with key 57 that still exists under this job takes
                        // the UPDATE path. A newly added row with key 0 or -1 takes the INSERT
                        // path and then gets its new key.
                        if (tempRow.PositionUniqueNr > 0)  //update
                        {
                            if (this.DbExistPosition(autoJobNr, tempRow.PositionUniqueNr, conn.ConnectionString))
                            {
                                sql = sqlUpdate;
                            }
                            else
                            {
                                sql = sqlInsert;
                                isNew = false;
                            }
                        }
                        else
                        {
                            sql = sqlInsert;
                            isNew = false;
                        }
                        cmd = new OleDbCommand(sql, conn);
                        cmd.Transaction = transaction;

                        cmd.Parameters.Add(new OleDbParameter("@auftragNr", autoJobNr));
                        cmd.Parameters.Add(new OleDbParameter("@artikelNr", tempRow.ProductNr));
                        cmd.Parameters.Add(new OleDbParameter("@producerProductNr", tempRow.SupplierProductNr));
                        cmd.Parameters.Add(new OleDbParameter("@bezeichnung", tempRow.Name));
                        cmd.Parameters.Add(new OleDbParameter("@artikelKategorie", tempRow.ProductCategoryName));
                        cmd.Parameters.Add(new OleDbParameter("@beschreibung", tempRow.ProductDescription));
                        OleDbParameter parameter = null;
                        if (ClsGlobal.cConfig.ResolveBruttoRoundingError)
                            parameter = new OleDbParameter("@einzelpreis", OleDbType.Double);
                        else
                            parameter = new OleDbParameter("@einzelpreis", OleDbType.Double);
                        // The unit price handling is the same as in SaveRows: rounded to 8
                        // decimals and sent as Double.
                        ClsUtil util = new ClsUtil();
                        parameter.Value = util.RoundComercial(tempRow.PositionPrice, 8);
                        cmd.Parameters.Add(parameter); //min of 8 digit must stored
                        cmd.Parameters.Add(new OleDbParameter("@menge", tempRow.PositionQuantity));
                        cmd.Parameters.Add(new OleDbParameter("@einheit", tempRow.Unit));
                        parameter = new OleDbParameter("@nettoPreis", OleDbType.Currency);
                        parameter.Value = tempRow.PositionNettoAmount;
                        cmd.Parameters.Add(parameter);
                        cmd.Parameters.Add(new OleDbParameter("@rabattProcent", tempRow.PositionRebattePercent));
                        parameter = new OleDbParameter("@rabattValue", OleDbType.Currency);
                        parameter.Value = tempRow.PositionRebatteAmount;
                        cmd.Parameters.Add(parameter);
                        cmd.Parameters.Add(new OleDbParameter("@mwstProcent", tempRow.PositionTaxPercent));
                        parameter = new OleDbParameter("@mwstValue", OleDbType.Currency);
                        parameter.Value = tempRow.PositionTaxAmount;
                        cmd.Parameters.Add(parameter);
                        parameter = new OleDbParameter("@bruttoPreis", OleDbType.Currency);
                        parameter.Value = tempRow.PositionBruttoAmount;
                        cmd.Parameters.Add(parameter);
                        parameter = new OleDbParameter("@purchasePrice", OleDbType.Currency);
                        parameter.Value = tempRow.PurchasePrice;
                        cmd.Parameters.Add(parameter);
                        cmd.Parameters.Add(new OleDbParameter("@lagerNr", tempRow.WarehouseManagementDetails.WarehouseNr));
                        // @positionNr is added last, matching the position of the WHERE parameter
                        // in the UPDATE statement.
                        cmd.Parameters.Add(new OleDbParameter("@positionNr", tempRow.PositionUniqueNr));

                        if (cmd.ExecuteNonQuery() > 0)  //saving or update was successfull
                        {
                            if (!isNew)
                            {
                                cmd.CommandText = "SELECT @@IDENTITY";
                                try
                                {
                                    tempRow.PositionUniqueNr = Int64.Parse(cmd.ExecuteScalar().ToString());
                                }
                                catch (Exception ex)
                                {
                                    ClsLog.Instance.LOG_ERR("DocumentJob::UpdateRows()::New value of 'positionNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    ClsLog.Instance.LOG_ERR("DocumentJob::UpdateRows():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            else
                            {
                                erg = true;
                            }
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("DocumentJob::UpdateRows()::Following position could not be updated: " + tempRow.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                        cmd.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                erg = false;
                ClsLog.Instance.LOG_ERR("DocumentJob::UpdateRows():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// to check if an object exist in the database
        /// </summary>
        /// <param name="uniqueNumber">object unique number</param>
        /// <returns>true if this object exist</returns>
        public override bool DbExist(Int64 uniqueNumber, string connectionString)
        {
            // Checks by lfdNr on its own connection. A number of 0 or less is logged and returns
            // false.
            bool erg = false;
            try
            {
                if (uniqueNumber > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    String sql = @"SELECT * FROM T_Auftrag WHERE lfdNr = @autoJobNr";
                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Parameters.Add(new OleDbParameter("@autoJobNr", uniqueNumber));
                    OleDbDataReader sqlReader = cmd.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        erg = true;
                    }
                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::DbExist(long, string): Document unique number must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::DbExist(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// to check if an object exist in the database
        /// </summary>
        /// <param name="uniqueNumber">object unique number</param>
        /// <returns>true if this object exist</returns>
        public bool Exist(Int64 uniqueNumber, OleDbConnection conn, OleDbTransaction trans)
        {
            // Transaction version of the lfdNr check. It uses the caller's connection and leaves
            // it open.
            bool erg = false;
            try
            {
                if (uniqueNumber > 0)
                {
                    String sql = @"SELECT * FROM T_Auftrag WHERE lfdNr = @autoJobNr";
                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@autoJobNr", uniqueNumber));
                    OleDbDataReader sqlReader = cmd.ExecuteReader();
                    while (sqlReader.Read())
                        erg = true;
                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::Exist(long, OleDbConnection, OleDbTransaction): Document unique number must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::Exist(long, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        public override bool DbExist(string jobNr, string connectionString)
        {
            // Checks by auftragNr, the job number. The text must be non-blank, pass
            // ClsUtil.IsNumeric and parse to a positive Int64. "" fails the first test, and "0"
            // passes the numeric test but not the positive one; both are logged and return false.
            // A null string throws on Trim, is logged and also returns false.
            bool erg = false;
            try
            {
                ClsUtil ut = new ClsUtil();
                if (jobNr.Trim().Length > 0 && ut.IsNumeric(jobNr))
                {
                    if (Int64.Parse(jobNr) > 0)
                    {
                        OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                        if (conn != null)
                        {
                            String sql = @"SELECT * FROM T_Auftrag WHERE auftragNr = @auftragNr";
                            OleDbCommand cmd = new OleDbCommand(sql, conn);
                            cmd.Parameters.Add(new OleDbParameter("@auftragNr", jobNr));
                            OleDbDataReader sqlReader = cmd.ExecuteReader();
                            while (sqlReader.Read())
                            {
                                erg = true;
                            }
                            sqlReader.Close();
                            sqlReader.Dispose();
                            cmd.Dispose();
                            conn.Close();
                            conn.Dispose();
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("DocumentJob::DbExist(string, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentJob::DbExist(string, string): Document job number must be numeric and greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::DbExist(string, string): Document job number must be numeric!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::DbExist(string, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// to check if an object exist in the database
        /// </summary>
        /// <param name="jobNr">job number</param>
        /// <returns>true if this object exist</returns>
        public bool Exist(string jobNr, OleDbConnection conn, OleDbTransaction trans)
        {
            // Transaction version of the job-number check, with the same rules on the text. It
            // uses the caller's connection and leaves it open.
            bool erg = false;
            try
            {
                ClsUtil ut = new ClsUtil();
                if (jobNr.Trim().Length > 0 && ut.IsNumeric(jobNr))
                {
                    if (Int64.Parse(jobNr) > 0)
                    {
                        String sql = @"SELECT * FROM T_Auftrag WHERE auftragNr = @auftragNr";
                        OleDbCommand cmd = new OleDbCommand(sql, conn);
                        cmd.Transaction = trans;
                        cmd.Parameters.Add(new OleDbParameter("@auftragNr", jobNr));
                        OleDbDataReader sqlReader = cmd.ExecuteReader();
                        while (sqlReader.Read())
                            erg = true;
                        sqlReader.Close();
                        sqlReader.Dispose();
                        cmd.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentJob::Exist(string, OleDbConnection, OleDbTransaction): Document job number must be numeric and greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::Exist(string, OleDbConnection, OleDbTransaction): Document job number must be numeric!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::Exist(string, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }
        
        public override bool DbExistPosition(Int64 documentUniqueNumber, Int64 positionUniqueNumber, string connectionString)
        {
            // True when a row with this positionNr belongs to the job with this lfdNr. Both
            // numbers must be positive. UpdateRows uses the result to choose between UPDATE and
            // INSERT.
            bool erg = false;
            try
            {
                if (documentUniqueNumber > 0 && positionUniqueNumber > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    if (conn != null)
                    {
                        String sql = @"SELECT * FROM T_AuftragZeile WHERE positionNr = @positionNr AND auftragNr = @auftragNr";
                        OleDbCommand cmd = new OleDbCommand(sql, conn);
                        cmd.Parameters.Add(new OleDbParameter("@positionNr", positionUniqueNumber));
                        cmd.Parameters.Add(new OleDbParameter("@auftragNr", documentUniqueNumber));
                        OleDbDataReader sqlReader = cmd.ExecuteReader();
                        while (sqlReader.Read())
                        {
                            erg = true;
                        }
                        sqlReader.Close();
                        sqlReader.Dispose();
                        cmd.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("DocumentJob::DbExistPosition(long, long, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::DbExistPosition(long, long, string): Document unique number and position unique number must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::DbExistPosition(long, long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        /// <summary>
        /// Deletes the job with the given unique number through DbDelete(string): this job, or
        /// the stored job loaded from the database.
        /// </summary>
        public override bool DbDelete(long uniqueNumber, string connectionString)
        {
            // If the number belongs to another job, that job is loaded by lfdNr with the car
            // module state from the configuration. SetProperties sets UniqueNr only from a row it
            // read, so a missing row fails the equality check and nothing is deleted.
            if (uniqueNumber == UniqueNr)
                return DbDelete(connectionString);
            DocumentJob document = new DocumentJob(uniqueNumber, ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ));
            return document.UniqueNr == uniqueNumber && document.DbDelete(connectionString);
        }

        /// <summary>
        /// to delete an object in the database
        /// </summary>
        /// <param name="connectionString">connection string to the database</param>
        /// <returns>true if this action was successful</returns>
        public override bool DbDelete(string connectionString)
        {
            // Deletes the job's positions and then the header in one transaction. It commits only
            // if the header delete removed a row, so an unknown lfdNr rolls back the position
            // delete as well. Delivery-address and car-detail records are not touched here.
            bool erg = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                // A null connection throws when the transaction begins. The catch logs it and the
                // method returns false.
                OleDbTransaction trans = conn.BeginTransaction();

                if (this.UniqueNr > 0)
                {
                    String sql = "";
                    sql = @"DELETE FROM T_AuftragZeile WHERE auftragNr = @auftragNr";
                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@auftragNr", this.UniqueNr));
                    cmd.ExecuteNonQuery();

                    sql = @"DELETE FROM T_Auftrag WHERE lfdNr = @autoJobNr";
                    cmd = new OleDbCommand(sql, conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@autoJobNr", this.UniqueNr));
                    if (cmd.ExecuteNonQuery() > 0)
                        erg = true;
                    cmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentJob::Delete(string):Job-Nr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB); 
                }
                if (erg)
                    trans.Commit();
                else
                    trans.Rollback();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::Delete(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return erg;
        }

        public override long DbGetNextPrimaryKeyNumber(string connectionString)
        {
            // Returns one more than the largest auftragNr, with Clng making the values compare as
            // numbers: stored 9 and 10 give 11. A non-numeric result gives 1; MAX over no rows
            // returns NULL. An error or a missing connection gives -1.
            long erg = -1;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            if (conn != null)
            {
                String sql = @"SELECT MAX(Clng(auftragNr)) FROM T_Auftrag";
                try
                {
                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    // A CommandTimeout of 0 lets the query run without a time limit.
                    cmd.CommandTimeout = 0;
                    ClsUtil ut = new ClsUtil();
                    if (ut.IsNumeric(cmd.ExecuteScalar()))
                        erg = Convert.ToInt64(cmd.ExecuteScalar()) + 1;
                    else
                        erg = 1;
                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    erg = -1;
                    ClsLog.Instance.LOG_ERR("DocumentJob::GetNextPrimaryKeyNumber():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("DocumentJob::DbGetNextPrimaryKeyNumber(string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                erg = -1;
            }

            return erg;
        }
        
        /// <summary>
        /// Transaction version used by the (conn, trans) constructor. It returns 1 for a
        /// non-numeric maximum and -1 on an error, and that constructor ignores both because they
        /// fail its greater-than-1 test.
        /// </summary>
        public long GetNextPrimaryKeyNumber(OleDbConnection conn, OleDbTransaction trans)
        {
            long erg = -1;
            String sql = @"SELECT MAX(Clng(auftragNr)) FROM T_Auftrag";
            try
            {
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Transaction = trans;
                cmd.CommandTimeout = 0;
                ClsUtil ut = new ClsUtil();
                if (ut.IsNumeric(cmd.ExecuteScalar()))
                    erg = Convert.ToInt64(cmd.ExecuteScalar()) + 1;
                else
                    erg = 1;
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                erg = -1;
                ClsLog.Instance.LOG_ERR("DocumentJob::GetNextPrimaryKeyNumber(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return erg;
        }        
        #endregion Database-Functions
    }
}

/*
 * Builds invoice objects (T_Rechnung rows) for the DocumentTable document model. The parameterless
 * constructor fills a fresh bill from global configuration, and the copy constructor rebuilds
 * every sub-object from another bill. The other constructors load a saved bill through a caller's
 * connection, an owned connection, a transaction or an already positioned reader; each hands the
 * row to SetProperties, or to the lighter SetPropertiesForScreenShowAllBills for the bill-list
 * screen. The parameterless constructor picks the tax container by the RKSV flag: billTaxData when
 * it is active, otherwise billTaxList. Every constructor except the parameterless one catches all
 * exceptions and only logs them, so a failed load or copy returns a partly filled object.
 */
using Calmeto.Bill;
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;


namespace Calmeto
{
    public partial class DocumentBill : DocumentTable
    {
        #region Variable

        /// <summary>
        /// Set to today plus the day offset of reminder level 1 from the configuration; it is
        /// recomputed, not copied, in the copy constructor.
        /// </summary>
        private DateTime nextReminderDate;
        private DateTime billPaymentTime;
        private CanceledBillDetails canceledBillDetails;
        private System.ComponentModel.BackgroundWorker GetAllBillsForScreenShowAllBillsBackgroundWorker;

        /// <summary>
        /// Kind of bill; the three part-bill kinds (end, first and further) switch on
        /// PartBillDetails handling and CalculatePartBill.
        /// </summary>
        private ClsGlobal.KindOfBill kindOfBill = ClsGlobal.KindOfBill.None;
        private string billShortDescription = "";
        private DateTime traficPeriod = DateTime.Today;
        private bool allowReminder = false;
        private DateTime acceptanceDate = DateTime.MinValue;
        private string reminderName = "";
        private decimal reminderCharges = 0;
        /// <summary>
        /// Reminder level; values above 0 are turned into reminderName through the configuration's
        /// reminder names.
        /// </summary>
        private long reminderStatus = 0;
        private bool isPaid = false;

        private bool isLow19Activated = false;
        private string low19Text = "";
        private string intraCommunitySupplyText = ClsGlobal.cConfig.IntraCommunitySupplyText;
        private bool showIntraCommunitySupplyTextInReport = true;
        private bool showLow19TextInReport = true;

        /// <summary>
        /// Range totals start at zero and are only copied across in this file.
        /// </summary>
        private decimal totalRangeNettoAmount = 0;
        private decimal totalRangeTaxAmount = 0;
        private decimal totalRangeBruttoAmount = 0;
        private decimal totalRangeOpenAmount = 0;
        private decimal totalOpenedAmount = 0;
        private decimal totalRangeUsedSkontoAmount = 0;
        private decimal totalRangePurchasePriceAmount = 0;
        /// <summary>
        /// Starts at -1 and is copied or read from the cashBillNr column.
        /// </summary>
        private long cashBillNr = -1;

        /// <summary>
        /// Only filled when RKSV is not active; with RKSV the constructor creates billTaxData
        /// instead.
        /// </summary>
        [Obsolete("Die Klasse BillTaxData für RKSV verwenden. BillTaxSet ab 01.04.2016 nicht notwendig")]
        private List<BillTaxSet> billTaxList = new List<BillTaxSet>();

        private BillTaxData billTaxData = new BillTaxData();

        /// <summary>
        /// Starts at -1 and is reset to -1 by the parameterless constructor.
        /// </summary>
        private int pos = -1;

        private bool jobToBill = false;

        private long jobStartNr = -1;

        private long jobUniqueNr = -1;

        private bool isChecked = false;


        /// <summary>
        /// Passed down to CarDetailsOfDocuments while loading. The reader constructor with
        /// isShowAllBillsScreen sets it back to true after loading. The constructor taking
        /// autoBillNr and the flag keeps the value it was given.
        /// </summary>
        private bool fetchAllDataFromDatabase = true;

        /// <summary>
        /// Kennung, ob Stornorechnung erstellt wurde
        /// </summary>
        private bool canceledBillCreated = false;
        /// <summary>
        /// Copied from the source bill or read from the canceledBillNr column; it falls back to an
        /// empty string when the column can't be read.
        /// </summary>
        private string canceledBillNr = "";

        #endregion


        #region Functions

        ///<summary>
        ///Konstruktor
        ///</summary>
        public DocumentBill()
        {
            // Times the whole constructor and prints the elapsed time to the console. This
            // constructor has no try/catch, so any exception from the configuration or database
            // calls below reaches the caller.
            System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
            stopWatch.Start();

            System.Console.WriteLine("DocumentBill()::Start");

            // Initialisierungen  -------------------------------------
            pos = -1;
            // Resets fields that already have initializers, so a new bill does not depend on the
            // field defaults. Note that both report-text flags end up false here, while their
            // initializers are true.
            billShortDescription = "";
            kindOfBill = ClsGlobal.KindOfBill.None;

            // Zeitraum immer auf aktuelles Datum setzen
            traficPeriod = DateTime.Now;

            allowReminder = false;
            acceptanceDate = DateTime.MinValue;
            isPaid = false;
            IsCopyOfDocument = false;

            isLow19Activated = false;
            low19Text = "";
            intraCommunitySupplyText = ClsGlobal.cConfig.IntraCommunitySupplyText;
            showIntraCommunitySupplyTextInReport = false;
            showLow19TextInReport = false;

            reminderName = "";
            reminderCharges = 0;
            reminderStatus = 0;

            isChecked = false;

            // Festlegen, ob und wenn wie die Kundenrabatte und die Artikelrabatte verwendet werden sollen
            UseCustomerRebatte = ClsGlobal.cConfig.UseCustomerRebate;
            UseProductRebatte = ClsGlobal.cConfig.UseProductRebate;


            // ab wann kann die rechnung gemahnt werden, liste muss vorhanden sein
            ClsReminder reminder = ClsGlobal.cConfig.GetReminderFromArray(1);
            // GetReminderFromArray(1) must return an object, or this line throws. With a FromDays
            // of 14, the first reminder becomes possible 14 days from today.
            nextReminderDate = DateTime.Today.AddDays(reminder.FromDays);

            // wann wurde die Rechnung bezahlt
            billPaymentTime = DateTime.Today;

            // A new bill always starts with an empty CanceledBillDetails object, so it is never
            // null after this constructor.
            canceledBillDetails = new CanceledBillDetails();


            totalRangeNettoAmount = 0;
            totalRangeOpenAmount = 0;
            totalRangeTaxAmount = 0;
            totalRangeBruttoAmount = 0;
            totalRangePurchasePriceAmount = 0;
            totalOpenedAmount = 0;
            totalRangeUsedSkontoAmount = 0;


            // Skonto starts off: no amount, not used, zero percent.
            this.TotalSkontoAmount = 0;
            this.IsSkontoUsed = false;
            this.SkontoPercent = 0;


            // Festlegen, ob Rechnung Bar abgehandelt wurde
            this.IsBar = false;

            // Trainings-Kennung
            this.IsTraining = false;

            // Cash bill fields start unset (-1 for the numbers, 0 for the cash sum) until the bill
            // is saved as a cash bill.
            this.cashBillNr = -1;

            this.SumAllCashBills = 0;

            this.KassenIdentNr = -1;

            this.canceledBillCreated = false;
            this.canceledBillNr = "";

            // Nummern-Kreis
            ClsNumberCycles cycle = new ClsNumberCycles(Documents.Rechnung);
            // The invoice number cycle is built from the document type Rechnung, together with the
            // matching text blocks below.
            this.NumberCycle = cycle;

            // Asks the database for the next primary key. Only a value above 1 replaces the
            // cycle's StartNr; a result of 1 or less leaves the start number as the cycle defined
            // it.
            long dcNumber = this.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
            if (dcNumber > 1)
                NumberCycle.StartNr = dcNumber;


            // Kunde
            this.Receiver = new ClsCustomer();

            // Textbausteine
            ClsTextBlocks textblock = new ClsTextBlocks(Documents.Rechnung);
            this.TextBlock = textblock;

            // Steuern
            if (ClsGlobal.cConfig.IsRksvActiv)
                billTaxData = new BillTaxData();
            else
                billTaxList = new BillTaxList().TaxList;


            // Festlegen des PartBill-Modul, wenn es aktiviert ist soll dieser Part eingeblendet werden, vorher nicht
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNamePartBill))
            {
                // PartBillDetails is only created when the part-bill module is activated in the
                // configuration.
                this.PartBillDetails = new PartBillDetails();

                if (kindOfBill == ClsGlobal.KindOfBill.EndPartBill ||
                    kindOfBill == ClsGlobal.KindOfBill.FirstPartBill ||
                    kindOfBill == ClsGlobal.KindOfBill.FurtherPartBills)   // Endrechnung, Anzahlung oder Zwischenrechnung
                {
                    // diese Rechnung ist eine Partrechnung
                    isPartBill = true;


                    // Soll diese Teilrechnung als Nettorechnung ausgestellt werden? Dann muss eventuelle Kleinunternehmerregel weggelassen werden
                    // Kleinunternehmerregelung für Niedrigsteuersatz mit unserem Programm nicht abzubildden, da hier aufgrund der Gesamtsumme die Kleinunternehmerbedingung überpruft wird
                    // Wenn der Umsatz im letzten Jahr < 30.000 Euro (oder "ANDERS GIBT DAS FINANZMINISTERIUM DIESE SUMME AN" Euro)waren, 
                    // und ebenfalls die gleiche Grenze im vergangenen Jahr nicht überschritten wurde
                    if (isLow19Activated == true)
                    {
                        nettoBill = true;

                        // Berechnung nach Nettoart für Feinstaubplaketten
                        CalculatePartBill(kindOfBill,  true);  
                    }
                    else if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                    {
                        nettoBill = true;

                        // Berechnung nach Nettoart
                        CalculatePartBill(kindOfBill, true);
                    }
                    else
                    {
                        nettoBill = false;

                        // Berechnung wie vorher
                        CalculatePartBill(kindOfBill, false);
                    }
                }
            }

            // The elapsed time is printed only when the constructor completes; an exception skips
            // this.
            stopWatch.Stop();
            System.Console.WriteLine("DocumentBill()::End::Time elapsed: {0}",
                    stopWatch.Elapsed);
        }


        /// <summary>
        /// Kopier-Konstruktor
        /// </summary>
        public DocumentBill(DocumentBill bill)
        {
            // Any exception stops copying at that statement. It is logged and not rethrown, so the
            // copy can be incomplete.
            try
            {
                // Number cycle, text blocks, positions, customer, employee, tax data and part-bill
                // details are all built through their own copy constructors, not assigned by
                // reference.
                NumberCycle = new ClsNumberCycles(bill.NumberCycle);
                UniqueNr = bill.UniqueNr;

                TextBlock = new ClsTextBlocks(bill.TextBlock);

                // Starts a new position list before adding copies, so no position is shared with
                // the source bill.
                DocumentPositions = new List<DocumentTableRow>();
                DocumentTableRow docRow;
                foreach (DocumentTableRow pos in bill.DocumentPositions)
                {
                    // Each row is copied and its tax flag is taken from the source bill. Its Pos
                    // is set again from the source row so the numbering stays the same as in the
                    // source.
                    docRow = new DocumentTableRow(pos); 
                    docRow.CalculateTax = bill.CalculateTaxActiv;
                    docRow.Pos = pos.Pos;
                    AddPosition(docRow);
                }
                
                this.isChecked = bill.IsChecked;
                AcceptanceDate = bill.AcceptanceDate;

                this.Date = bill.Date;
                // CalculateTaxActiv and AllowReminder must be assigned before the customer is
                // copied, because the customer copy below takes both flags from this bill.
                CalculateTaxActiv = bill.CalculateTaxActiv;
                AllowReminder = bill.AllowReminder;
                BillPaymentTime = bill.BillPaymentTime;
                UseCustomerRebatte = bill.UseCustomerRebatte;
                UseProductRebatte = bill.UseProductRebatte;

                // The receiver is cast to ClsCustomer, so the source bill's Receiver must be a
                // ClsCustomer or the cast throws into the catch.
                ClsCustomer anCustomer = new ClsCustomer((ClsCustomer)bill.Receiver);
                anCustomer.CalculateTax = CalculateTaxActiv;
                anCustomer.AllowReminder = AllowReminder;
                Receiver = anCustomer;

                Employee = new ClsEmployee(bill.Employee);

                ExistingDocument = bill.ExistingDocument;
                ExternalOrderNumber = bill.ExternalOrderNumber;
                IsCanceled = bill.IsCanceled;
                IsCopyOfDocument = bill.IsCopyOfDocument;
                IsLow19Activated = bill.IsLow19Activated;
                IsPaid = bill.isPaid;
                IsSkontoUsed = bill.IsSkontoUsed;
                Low19Text = bill.Low19Text;
                intraCommunitySupplyText = bill.IntraCommunitySupplyText;
                showIntraCommunitySupplyTextInReport = bill.ShowIntraCommunitySupplyTextInReport;
                showLow19TextInReport = bill.ShowLow19TextInReport;
                IsBar = bill.IsBar;
                IsTraining = bill.IsTraining;
                cashBillNr = bill.CashBillNr;
                SumAllCashBills = bill.SumAllCashBills;
                KassenIdentNr = bill.KassenIdentNr;
                // Tax details are rebuilt from the source bill's BillTaxDetails.
                BillTaxDetails = new BillTaxData(bill.BillTaxDetails);
                

                // The next reminder date is computed from today again, not taken from the source
                // bill, so a copy made later gets a later date.
                ClsReminder reminder = ClsGlobal.cConfig.GetReminderFromArray(1);
                NextReminderDate = DateTime.Today.AddDays(reminder.FromDays);


                CanceledBillCreated = bill.CanceledBillCreated;
                CanceledBillNr = bill.CanceledBillNr;


                // The reminder name comes from the configuration by reminder level; if no name is
                // configured, the number itself is used, e.g. level 2 becomes "2".
                if (ReminderStatus > 0)
                {
                    reminderName = ClsGlobal.cConfig.GetReminderName((int)reminderStatus);
                    if (reminderName.Length <= 0)
                        reminderName = reminderStatus.ToString();
                }


                ShortDescription = bill.ShortDescription;
                SkontoPercent = bill.SkontoPercent;
                TotalBruttoAmount = bill.TotalBruttoAmount;
                TotalNettoAmount = bill.TotalNettoAmount;
                TotalOpenedAmount = bill.TotalOpenedAmount;
                TotalRangeBruttoAmount = bill.TotalRangeBruttoAmount;
                TotalRangePurchasePriceAmount = bill.TotalRangePurchasePriceAmount;
                TotalRangeNettoAmount = bill.TotalRangeNettoAmount;
                TotalRangeTaxAmount = bill.TotalRangeTaxAmount;
                TotalRangeUsedSkontoAmount = bill.TotalRangeUsedSkontoAmount;
                TotalSkontoAmount = bill.TotalSkontoAmount;
                TotalTaxAmount = bill.TotalTaxAmount;
                TraficPeriod = bill.TraficPeriod;

                // KindOfBill must be copied before the part-bill check below, which reads it.
                KindOfBill = bill.KindOfBill;
                UseCustomerBillAddress = bill.UseCustomerBillAddress;

                JobStartNr = bill.JobStartNr;
                JobUniqueNr = bill.JobUniqueNr;
                JobToBill = bill.JobToBill;

                // A fresh CanceledBillDetails object is always created. Its four fields are copied
                // one by one when the source has details; otherwise it stays empty.
                canceledBillDetails = new CanceledBillDetails();
                if (bill.CanceledBillDetails != null)
                {
                    canceledBillDetails.BillNr = bill.CanceledBillDetails.BillNr;
                    canceledBillDetails.CancelDate = bill.CanceledBillDetails.CancelDate;
                    canceledBillDetails.CancelNr = bill.CanceledBillDetails.CancelNr;
                    canceledBillDetails.CancelReason = bill.CanceledBillDetails.CancelReason;
                }

                IsKfzModulInUse = bill.IsKfzModulInUse;

                if (bill.CarData != null)
                {
                    // The car's service contract is not taken from the source bill. It is reloaded
                    // from the database by car number, using the configured connection string.
                    CarData = bill.CarData;
                    if (CarData != null)
                    {
                        CarData.ServiceContract = new CarServiceContract(CarData.CarNr, ClsGlobal.cConfig.ConnectionString);
                    }
                }

                if (KindOfBill == ClsGlobal.KindOfBill.EndPartBill ||
                    KindOfBill == ClsGlobal.KindOfBill.FirstPartBill ||
                    KindOfBill == ClsGlobal.KindOfBill.FurtherPartBills)   // Endrechnung, Anzahlung oder Zwischenrechnung
                {
                    // Part-bill details, the part-bill flag and the netto flag are copied only for
                    // the three part-bill kinds and only when the source bill has details.
                    if (bill.PartBillDetails != null)
                    {
                        this.PartBillDetails = new PartBillDetails(bill.PartBillDetails);

                        this.isPartBill = bill.isPartBill;
                        this.nettoBill = bill.nettoBill;
                    }
                }

            }
            catch (Exception clsEx)
            {
                // Logged under the bill component together with the exception text.
                ClsLog.Instance.LOG_ERR("DocumentBill::DocumentBill(DocumentBill):\n" + ClsGlobal.ExpToString(clsEx), ClsGlobal.COMPONENT_BILL);
            }
        }


        /// <summary>
        /// Rechnung vorhanden laden
        /// </summary>
        public DocumentBill(long autoBillNr, OleDbConnection conn)
        {
            try
            {
                // An autoBillNr of 0 or less skips loading. These loading constructors do not
                // chain to the parameterless one, so only the field initializers apply, e.g.
                // showIntraCommunitySupplyTextInReport stays true.
                if (autoBillNr > 0)
                {
                    // The key is passed as a parameter; OleDb binds parameters by position, so the
                    // single parameter matches the single placeholder.
                    string query = @"SELECT * FROM T_Rechnung WHERE autoRechnungNr=@autoRechnungNr";
                    OleDbCommand dbCommand = new OleDbCommand(query, conn);
                    dbCommand.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                    OleDbDataReader dbReader = dbCommand.ExecuteReader();
                    // Only the first row returned is handed to SetProperties. The caller's
                    // connection stays open; only the reader and command are released here.
                    dbReader.Read();

                    SetProperties(dbReader, conn);

                    dbReader.Close();
                    dbReader.Dispose();
                    dbCommand.Dispose();
                }
            }
            catch (Exception clsEx)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::DocumentBill(long):\n" + ClsGlobal.ExpToString(clsEx), ClsGlobal.COMPONENT_BILL);
            }
        }


        /// <summary>
        /// Rechnung vorhanden laden
        /// </summary>
        public DocumentBill(long autoBillNr, bool fetchAllDataFromDatabase, OleDbConnection conn)
        {
            try
            {
                if (autoBillNr > 0)
                {
                    // Stored before SetProperties runs so that loading honours it; it is not reset
                    // afterwards.
                    this.fetchAllDataFromDatabase = fetchAllDataFromDatabase;

                    string query = @"SELECT * FROM T_Rechnung WHERE autoRechnungNr=@autoRechnungNr";
                    OleDbCommand dbCommand = new OleDbCommand(query, conn);
                    dbCommand.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                    OleDbDataReader dbReader = dbCommand.ExecuteReader();
                    dbReader.Read();

                    SetProperties(dbReader, conn);

                    dbReader.Close();
                    dbReader.Dispose();
                    dbCommand.Dispose();
                }
            }
            catch (Exception clsEx)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::DocumentBill(long, bool, OleDbConnection):\n" + ClsGlobal.ExpToString(clsEx), ClsGlobal.COMPONENT_BILL);
            }
        }



        /// <summary>
        /// Laden der ersten Iteration (wird woanders nachgeladen)
        /// </summary>
        public DocumentBill(long autoBillNr, string connectionString, bool isKfzModulInUse)
        {
            try
            {
                if (autoBillNr > 0)
                {
                    // The Kfz flag is set before SetProperties so that loading can include the car
                    // data.
                    IsKfzModulInUse = isKfzModulInUse;

                    // This constructor owns its connection. It opens it from the connection string
                    // and closes and disposes it after loading.
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                    if (conn != null)
                    {
                        string query = @"SELECT * FROM T_Rechnung WHERE autoRechnungNr=@autoRechnungNr";
                        OleDbCommand dbCommand = new OleDbCommand(query, conn);
                        dbCommand.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                        OleDbDataReader dbReader = dbCommand.ExecuteReader();
                        dbReader.Read();

                        SetProperties(dbReader, conn);

                        dbReader.Close();
                        dbReader.Dispose();
                        dbCommand.Dispose();

                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        // A connection that can't be obtained is reported to the user in a message
                        // box rather than logged.
                        System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"),
                                                                "Verlog", 
                                                                MessageBoxButtons.OK, 
                                                                MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception clsEx)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::DocumentBill(long):\n" + ClsGlobal.ExpToString(clsEx), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Laden der ersten Iteration (wird woanders nachgeladen)
        /// </summary>
        public DocumentBill(long autoBillNr, OleDbConnection conn, bool isKfzModulInUse)
        {
            try
            {
                
                    // Same as the connection-string variant, except that the caller's connection
                    // is used and left open.
                    if (autoBillNr > 0)
                    {
                        IsKfzModulInUse = isKfzModulInUse;

                        if (conn != null)
                        {
                            string query = @"SELECT * FROM T_Rechnung WHERE autoRechnungNr=@autoRechnungNr";
                            OleDbCommand dbCommand = new OleDbCommand(query, conn);
                            dbCommand.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                            OleDbDataReader dbReader = dbCommand.ExecuteReader();
                            dbReader.Read();

                            SetProperties(dbReader, conn);

                            dbReader.Close();
                            dbReader.Dispose();
                            dbCommand.Dispose();
                        }
                        else
                        {
                            // A null connection shows the same warning message box as the
                            // connection-string variant.
                            System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"),
                                                                    "Verlog",
                                                                    MessageBoxButtons.OK,
                                                                    MessageBoxIcon.Warning);
                        }
                    }
                
            }
            catch (Exception clsEx)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::DocumentBill(long, OleDbConnection, bool):\n" + ClsGlobal.ExpToString(clsEx), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Laden der ersten Iteration (wird woanders nachgeladen)
        /// </summary>
        public DocumentBill(long autoBillNr, bool isKfzModulInUse, OleDbConnection conn, OleDbTransaction transaction)
        {
            try
            {


                if (autoBillNr > 0)
                {
                    // Unlike the variants above, a null connection is only logged here, with no
                    // message box.
                    if (conn != null)
                    {
                        IsKfzModulInUse = isKfzModulInUse;

                        string query = @"SELECT * FROM T_Rechnung WHERE autoRechnungNr=@autoRechnungNr";
                        OleDbCommand dbCommand = new OleDbCommand(query, conn);
                        // The command must be enlisted in the caller's transaction. With OleDb, a
                        // command on a connection with a pending transaction fails to execute
                        // without it. The same transaction is passed on to SetProperties.
                        dbCommand.Transaction = transaction;
                        dbCommand.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                        OleDbDataReader dbReader = dbCommand.ExecuteReader();
                        dbReader.Read();

                        SetProperties(dbReader, conn, transaction);

                        dbReader.Close();
                        dbReader.Dispose();
                        dbCommand.Dispose();
                    }
                    else
                    {
                        // Logs the null connection instead of throwing, so the bill stays
                        // unloaded.
                        ClsLog.Instance.LOG_ERR("DocumentBill::DocumentBill(long, bool, OleDbConnection, OleDbTransaction):Database connection is invalid (null)", 
                                                ClsGlobal.COMPONENT_BILL);
                    }
                }

            }
            catch (Exception clsEx)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::DocumentBill(long, bool, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(clsEx), 
                                        ClsGlobal.COMPONENT_BILL);
            }
        }


        /// <summary>
        /// Laden der ersten Iteration (wird woanders nachgeladen)
        /// </summary>
        public DocumentBill(long autoBillNr, OleDbConnection conn, OleDbTransaction trans)
        {
            try
            {
                if (autoBillNr > 0)
                {
                    string query = @"SELECT * FROM T_Rechnung WHERE autoRechnungNr=@autoRechnungNr";
                    OleDbCommand dbCommand = new OleDbCommand(query, conn);
                    // Same as the previous transactional variant, but IsKfzModulInUse is not set
                    // here.
                    dbCommand.Transaction = trans;
                    dbCommand.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                    OleDbDataReader dbReader = dbCommand.ExecuteReader();
                    dbReader.Read();

                    SetProperties(dbReader, conn, trans);

                    dbReader.Close();
                    dbReader.Dispose();
                    dbCommand.Dispose();
                }
            }
            catch (Exception clsEx)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::DocumentBill(long):\n" + ClsGlobal.ExpToString(clsEx), 
                                        ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Lade Rechnung aus einem OleDbDataReader
        /// </summary>
        public DocumentBill(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                // The caller must already have moved the reader to a row. This constructor does
                // not call Read and does not close the reader.
                SetProperties(sqlReader, conn);
            }
            catch (Exception clsEx)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::DocumentBill(OleDbDataReader):\n" + ClsGlobal.ExpToString(clsEx), ClsGlobal.COMPONENT_BILL);
            }
        }



        public DocumentBill(OleDbDataReader sqlReader, OleDbConnection conn, bool isKfzModuleInUse)
        {
            try
            {
                // The Kfz flag must be set before SetProperties so that the car data is loaded
                // along with the bill.
                IsKfzModulInUse = isKfzModuleInUse;
                SetProperties(sqlReader, conn);
            }
            catch (Exception clsEx)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::DocumentBill(OleDbDataReader):\n" + ClsGlobal.ExpToString(clsEx), ClsGlobal.COMPONENT_BILL);
            }
        }

        public DocumentBill(OleDbDataReader sqlReader, OleDbConnection conn, bool isKfzModuleInUse, bool fetchAllDataFromDatabase, bool isShowAllBillsScreen = false)
        {
            try
            {
                // Stored only for the duration of the load, which reads it.
                this.fetchAllDataFromDatabase = fetchAllDataFromDatabase;
                IsKfzModulInUse = isKfzModuleInUse;
                
                // The bill-list screen uses the reduced loader, which reads only the list columns
                // and builds a customer from just the name.
                if (isShowAllBillsScreen) 
                    SetPropertiesForScreenShowAllBills(sqlReader, conn);
                else
                    SetProperties(sqlReader, conn);

                // Reset after loading so that later operations on this bill fetch all data again.
                this.fetchAllDataFromDatabase = true;
            }
            catch (Exception clsEx)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::DocumentBill(OleDbDataReader):\n" + ClsGlobal.ExpToString(clsEx), ClsGlobal.COMPONENT_BILL);
            }
        }
        #endregion

        #region VIRTUAL FUNCTIONS

        /// <summary>
        /// Fills a bill from a T_Rechnung row with just the fields the bill-list screen needs.
        /// Columns without a DBNull check are read through ToString and Parse; a DBNull there gives
        /// an empty string, Parse throws, and the catch below logs it, leaving later fields unset.
        /// </summary>
        private void SetPropertiesForScreenShowAllBills(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                // Marks the bill as loaded from the database.
                ExistingDocument = true;

                // The key and bill kind are read first because the car and part-bill loading at
                // the end uses UniqueNr and KindOfBill.
                UniqueNr = Int64.Parse(sqlReader["autoRechnungNr"].ToString());
                isChecked = false;

                kindOfBill = (ClsGlobal.KindOfBill)Int32.Parse(sqlReader["typeOfBill"].ToString());
                billShortDescription = sqlReader["shortDescription"].ToString();
                // A stored short description of "-1" is treated as empty.
                if (billShortDescription.Equals("-1")) billShortDescription = "";

                // Starts from a copy of the configured invoice number cycle, so settings not
                // stored in the row come from the configuration. Prefix and number always come
                // from the row.
                NumberCycle = new ClsNumberCycles(ClsConfiguration.Instance.RechnungNumberCycle);

                NumberCycle.Prefix = sqlReader["billFirstPart"].ToString();

                NumberCycle.StartNr = Int64.Parse(sqlReader["rechnungNr"].ToString());

                // Suffix, year/month flags, separator and cycle year/month are only overwritten
                // when the column is not DBNull; otherwise the configured values stay.
                if (sqlReader["suffix"] != System.DBNull.Value) NumberCycle.Suffix = sqlReader["suffix"].ToString();

                if (sqlReader["prefixContainsYear"] != System.DBNull.Value) NumberCycle.PrefixContainsYear = bool.Parse(sqlReader["prefixContainsYear"].ToString());
                if (sqlReader["prefixContainsMonth"] != System.DBNull.Value) NumberCycle.PrefixContainsMonth = bool.Parse(sqlReader["prefixContainsMonth"].ToString());
                if (sqlReader["separator"] != System.DBNull.Value) NumberCycle.Separator = sqlReader["separator"].ToString();

                // von der DB lesen
                if (sqlReader["numberCycleYear"] != System.DBNull.Value) NumberCycle.NumberCycleYear = int.Parse(sqlReader["numberCycleYear"].ToString());
                if (sqlReader["numberCycleMonth"] != System.DBNull.Value) NumberCycle.NumberCycleMonth = int.Parse(sqlReader["numberCycleMonth"].ToString());


                // von der Datenbank lesen
                TextBlock.ReportName = sqlReader["reportDescTextBill"].ToString();

                // Date values are parsed from the provider's string form using the current
                // culture.
                Date = DateTime.Parse(sqlReader["datum"].ToString());

                traficPeriod = DateTime.Parse(sqlReader["traficPeriod"].ToString());

                CalculateTaxActiv = bool.Parse(sqlReader["mwstVerrechnen"].ToString());

                // The list only needs a customer with a name. Its tax flag follows the bill;
                // AllowReminder is not read in this method, so it keeps the bill's current value.
                ClsCustomer cust = new ClsCustomer();
                if (sqlReader["kundenname"] != System.DBNull.Value) cust.CustomerName = sqlReader["kundenname"].ToString();
                cust.CalculateTax = CalculateTaxActiv;
                cust.AllowReminder = AllowReminder;


                // These boolean columns are parsed from their string form ("True"/"False"), so any
                // other value throws into the catch.
                IsPaid = bool.Parse(sqlReader["bezahlt"].ToString());

                IsLow19Activated = bool.Parse(sqlReader["activate_low_19"].ToString());

                IsSkontoUsed = bool.Parse(sqlReader["skontoUsed"].ToString());
                SkontoPercent = double.Parse(sqlReader["skontoProcentValue"].ToString());

                IsBar = bool.Parse(sqlReader["barBill"].ToString());
                IsTraining = bool.Parse(sqlReader["trainingBill"].ToString());
                CashBillNr = Int64.Parse(sqlReader["cashBillNr"].ToString());
                SumAllCashBills = Decimal.Parse(sqlReader["sumAllCashBills"].ToString());

                decimal skontoValue = decimal.Parse(sqlReader["skontoCurrValue"].ToString());
                // The customer's skonto is set to the bill's stored skonto percent, not to the
                // customer's own master data.
                cust.CustomerSkonto = SkontoPercent;
                Receiver = cust;

                IsCanceled = bool.Parse(sqlReader["storniert"].ToString());

                // If the canceledBillCreated column is missing, the reader's name indexer throws
                // and the value falls back to false. Tables without the column still load this
                // way.
                try
                {
                    CanceledBillCreated = bool.Parse(sqlReader["canceledBillCreated"].ToString());
                }
                catch (Exception)
                {
                    CanceledBillCreated = false;
                }

                try
                {
                    // Falls back to an empty string when the canceledBillNr column is missing.
                    CanceledBillNr = sqlReader["canceledBillNr"].ToString();
                }
                catch (Exception)
                {
                    CanceledBillNr = "";
                }

                // The reminder level comes from mahnungStatus. A level with no configured name
                // shows its number instead.
                reminderStatus = Int64.Parse(sqlReader["mahnungStatus"].ToString());
                if (reminderStatus > 0)
                {
                    reminderName = ClsGlobal.cConfig.GetReminderName((int)reminderStatus);
                    if (reminderName.Length <= 0)
                        reminderName = reminderStatus.ToString();
                }

                // billPaymentTime is only set when the column is present and parseable. Otherwise
                // it keeps its current value, here DateTime.MinValue, because this path never sets
                // it.
                try
                {
                    if (sqlReader["billPaymentTime"] != System.DBNull.Value)
                        billPaymentTime = DateTime.Parse(sqlReader["billPaymentTime"].ToString());
                }
                catch (Exception)
                {
                }

                ExternalOrderNumber = sqlReader["orderNr"].ToString();

                // Car data and the acceptance date are loaded only when the caller set the Kfz
                // flag. fetchAllDataFromDatabase is passed through to control how much car detail
                // is loaded.
                if (IsKfzModulInUse)
                {
                    CarDetailsOfDocuments carDetailsDocument = new CarDetailsOfDocuments((int)NumberCycle.KindOfDocument, UniqueNr, conn, fetchAllDataFromDatabase);
                    acceptanceDate = carDetailsDocument.AcceptanceDate;
                    CarData = carDetailsDocument.CurrentCar;
                }

                // Loaded Data for PartBill
                if (KindOfBill == ClsGlobal.KindOfBill.EndPartBill ||
                   KindOfBill == ClsGlobal.KindOfBill.FirstPartBill ||
                   KindOfBill == ClsGlobal.KindOfBill.FurtherPartBills)   // Endrechnung, Anzahlung oder Zwischenrechnung
                {
                    // diese Rechnung ist eine Partrechnung
                    this.PartBillDetails = new PartBillDetails(UniqueNr, conn);
                    // Part bills load their details by UniqueNr and are recalculated. Netto
                    // calculation (true) is used when low-19 is active on this bill or when the
                    // small-company rule is on in the configuration; otherwise the brutto
                    // calculation is used.
                    isPartBill = true;

                    // Berechnung
                    // Kleinunternehmerregelung für Niedrigsteuersatz mit unserem Programm nicht abzubildden, da hier aufgrund der Gesamtsumme die Kleinunternehmerbedingung überpruft wird
                    // Wenn der Umsatz im letzten Jahr < 30.000 Euro (oder "ANDERS GIBT DAS FINANZMINISTERIUM DIESE SUMME AN" Euro)waren, 
                    // und ebenfalls die gleiche Grenze im vergangenen Jahr nicht überschritten wurde
                    if (isLow19Activated == true)
                        CalculatePartBill(kindOfBill, true);
                    else if (ClsGlobal.cConfig.IsSmallCompanyLowInUse)
                        CalculatePartBill(kindOfBill, true);
                    else
                        CalculatePartBill(kindOfBill, false);

                }

            }
            catch (Exception clsEx)
            {
                // Errors are logged under the library component and not rethrown, so the list
                // entry keeps whatever fields were read before the failure.
                ClsLog.Instance.LOG_ERR("DocumentBill::SetPropertiesForScreenShowAllBills(OleDbDataReader):\n" + ClsGlobal.ExpToString(clsEx), 
                                        ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #endregion
    }
}

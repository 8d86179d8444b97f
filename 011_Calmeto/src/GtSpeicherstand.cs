/*
 * Keeps the running sales totals and the next receipt number of one cash register, both in memory
 * and in the T_GtSpeicherstand table, where a row is found by register number and, on the current
 * path, also by the register's Base64 key string. The four-argument constructor loads that row, or
 * inserts a first row with receipt number 1. UpdateSpeicherstand then converts a receipt's five
 * tax-rate gross amounts into cents, adds them to the overall, daily, monthly and yearly totals
 * (and to the cash-drawer total for cash payments), and writes the row back inside the caller's
 * transaction. Separate methods adjust, set or zero the cash-drawer total, zero the daily total,
 * or store only a receipt number, while the Obsolete members work on the older decimal columns,
 * many of them through ClsGlobal.cConfig.CashRegisterUniqueNr. Most methods catch database errors,
 * log them through ClsLog and show a message box, so callers see a failure only as a false result
 * or as fields left unchanged.
 */
using System;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// One instance mirrors one register row. The long cent fields hold the live totals. cashBillNr
    /// holds the next number after a Load, or the number just inserted. The Obsolete decimal fields
    /// are still read from the row and written back with it, so those columns keep their loaded
    /// values.
    /// </summary>
    public class GtSpeicherstand
    {
        /* Diese Member-Variable soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll dieser Member nicht verwendet werden.")]
        private decimal gesamtSpeicherStand = 0.0M;
        /* Diese Member-Variable soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll dieser Member nicht verwendet werden.")]
        private decimal tagesSpeicherStand = 0.0M;
        /* Diese Member-Variable soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll dieser Member nicht verwendet werden.")]
        private decimal monatsSpeicherStand = 0.0M;
        /* Diese Member-Variable soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll dieser Member nicht verwendet werden.")]
        private decimal jahresSpeicherStand = 0.0M;

        /// <summary>
        /// Totals are kept in whole cents as long values so that sums stay exact. Each receipt
        /// booked through UpdateSpeicherstand moves all four by the same amount. After
        /// construction, only ResetTagesSpeicherStand zeroes one of them in this class.
        /// </summary>
        private long gesamtSpeicherStandCent = 0;
        private long tagesSpeicherStandCent = 0;
        private long monatsSpeicherStandCent = 0;
        private long jahresSpeicherStandCent = 0;
        /// <summary>
        /// Cash-drawer total in cents. UpdateSpeicherstand changes it only for Bargeld payments,
        /// and the three GesamtKassenStand methods add to it, subtract from it, overwrite it or
        /// zero it.
        /// </summary>
        private long gesamtKassenStandCent = 0;

        /// <summary>
        /// Key string that, together with the register number, selects the row in the key-aware
        /// queries. ReadRowData fills it from a loaded row; otherwise it stays empty unless set
        /// through the property.
        /// </summary>
        private string cashRegisterAesKeyBase64 = "";
        /// <summary>
        /// Holds the next receipt number after a Load, -99 when a keyed or legacy Load found no
        /// usable number, or the number InsertIntoDatabase has just written.
        /// </summary>
        private long cashBillNr = 0;


        /* Dieser Konstruktor soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll dieser Konstruktor nicht verwendet werden.")]
        public GtSpeicherstand()
        {
            /* Set all fields to 0 */
            gesamtSpeicherStand = 0.0M;
            tagesSpeicherStand = 0.0M;
            monatsSpeicherStand = 0.0M;
            jahresSpeicherStand = 0.0M;
            cashBillNr = 0;
            gesamtSpeicherStandCent = 0;
            tagesSpeicherStandCent = 0;
            monatsSpeicherStandCent = 0;
            jahresSpeicherStandCent = 0;
            gesamtKassenStandCent = 0;
            cashRegisterAesKeyBase64 = "";
        }

        /// <summary>
        /// Prepares the register state on the caller's connection and transaction. If a row with
        /// this register number and key exists it is loaded; otherwise a first row is inserted with
        /// receipt number 1 and all totals zero. Neither path raises an error to the caller: a
        /// failed insert simply leaves cashBillNr at 0.
        /// </summary>
        public GtSpeicherstand(int cashRegisterUniqueNr, string cashRegisterAesKeyBase64, OleDbConnection conn, OleDbTransaction transaction)
        {
            cashBillNr = 0;
            gesamtSpeicherStandCent = 0;
            tagesSpeicherStandCent = 0;
            monatsSpeicherStandCent = 0;
            jahresSpeicherStandCent = 0;
            gesamtKassenStandCent = 0;
            // The parameter has the same name as the field, hence the this. prefix. The field
            // receives the key only through ReadRowData during Load, so after the insert branch it
            // remains empty even though the row was written with the given key.
            this.cashRegisterAesKeyBase64 = "";

            // Exist also returns false when its query throws, so a database error at this point
            // sends the constructor into the insert branch.
            if (Exist(cashRegisterUniqueNr, cashRegisterAesKeyBase64, conn, transaction))
            {
                /* Load data from database */
                Load(cashRegisterUniqueNr, cashRegisterAesKeyBase64, conn, transaction);                
            }
            else
            {
                /* Insert new entry */                
                long iCashBillNr = 1;// Start with 1
                // InsertIntoDatabase accepts only 1 as a first number and sets cashBillNr to it
                // once the row has been inserted.
                InsertIntoDatabase(cashRegisterUniqueNr, cashRegisterAesKeyBase64, iCashBillNr, conn, transaction);
            }
        }

        /* Diese Property soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Property nicht verwendet werden.")]
        public decimal Speicherstand
        {
            get
            {
                return this.gesamtSpeicherStand;
            }
            set
            {
                this.gesamtSpeicherStand = value;
            }
        }

        /// <summary>
        /// Read-only view of the overall cent total; it changes only through Load (via ReadRowData)
        /// and UpdateSpeicherstand.
        /// </summary>
        public long SpeicherstandCent
        {
            get
            {
                return this.gesamtSpeicherStandCent;
            }
        }

        /* Diese Property soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Property nicht verwendet werden.")]
        public decimal TagesSpeicherstand
        {
            get
            {
                return this.tagesSpeicherStand;
            }
            set
            {
                this.tagesSpeicherStand = value;
            }
        }

        public long TagesSpeicherstandCent
        {
            get
            {
                return this.tagesSpeicherStandCent;
            }
        }

        /* Diese Property soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Property nicht verwendet werden.")]
        public decimal MonatsSpeicherstand
        {
            get
            {
                return this.monatsSpeicherStand;
            }
            set
            {
                this.monatsSpeicherStand = value;
            }
        }        

        public long MonatsSpeicherstandCent
        {
            get
            {
                return this.monatsSpeicherStandCent;
            }
        }

        /* Diese Property soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Property nicht verwendet werden.")]
        public decimal JahresSpeicherstand
        {
            get
            {
                return this.jahresSpeicherStand;
            }
            set
            {
                this.jahresSpeicherStand = value;
            }
        }

        public long JahresSpeicherstandCent
        {
            get
            {
                return this.jahresSpeicherStandCent;
            }
        }

        /* Cent of all cached CASH payments. */
        public long GesamtKassenStandCent
        {
            get
            {
                return this.gesamtKassenStandCent;
            }
        }

        /* EUR of all cached CASH payments. */
        public decimal GesamtKassenStandEur
        {
            get
            {
                // Divides the cents by 100M, which is exact in decimal (12345 cents gives 123.45),
                // then passes the result through ClsUtil.RoundComercial with two places. A new
                // ClsUtil is created on every read.
                ClsUtil util = new ClsUtil();
                return util.RoundComercial(gesamtKassenStandCent / 100M , 2);
            }
        }

        public long NextCashBillNr
        {
            get
            {
                // Returns the field as it is, so after a Load that found no row it reads -99. The
                // setter changes only memory; the table changes only when a number is handed to
                // one of the update methods.
                return this.cashBillNr;
            }
            set
            {
                this.cashBillNr = value;
            }
        }

        public string CashRegisterAesKeyBase64
        {
            get
            {
                // This is only the in-memory copy. The update and reset methods take the key as a
                // parameter and use that value in their WHERE clauses.
                return this.cashRegisterAesKeyBase64;
            }
            set
            {
                this.cashRegisterAesKeyBase64 = value;
            }
        }

        /* Diese Methode soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public void Load(string connectionString)
        {
            try
            {
                // Opens its own connection from the connection string and closes it at the end of
                // the try block. The register number comes from ClsGlobal.cConfig, not from an
                // argument.
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);                    
                string sql = "SELECT * FROM T_GtSpeicherstand WHERE kassenIdentNr=@kassenIdentNr";
                OleDbCommand command = new OleDbCommand(sql, conn);
                command.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));
                OleDbDataReader reader = command.ExecuteReader();

                bool isFound = false;
                long isCashBillNr = -1;
                // isFound is only set after the loop, so every matching row is read and the last
                // row read decides both the fields and the number.
                while (reader.Read() && !isFound)
                {
                    isCashBillNr = ReadRowData(reader);
                }

                // Always increment previous receipt number by 1
                if (!(isCashBillNr > 0))
                {                    
                    // No row at all (the initial -1), a NULL number (-99 from ReadRowData), or any
                    // stored value of 0 or less gives 1. Otherwise the next number is the stored
                    // one plus one; for example, 41 gives 42.
                    this.cashBillNr = 1;
                }
                else
                {
                    this.cashBillNr = isCashBillNr + 1;
                }

                isFound = true;

                reader.Close();
                reader.Dispose();
                command.Dispose();

                conn.Close();
                conn.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::Load(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::Load(string)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /* Diese Methode soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public void Load(int kassenIdentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            try
            {
                // Legacy load matched on register number only, inside the caller's transaction; it
                // makes no booking check on the number it derives.
                string sql = "SELECT * FROM T_GtSpeicherstand WHERE kassenIdentNr=@kassenIdentNr";
                OleDbCommand command = new OleDbCommand(sql, conn);
                command.Transaction = transaction;
                command.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                OleDbDataReader reader = command.ExecuteReader();

                bool isFound = false;
                // -99 serves as the not-found marker. It stays when the reader has no rows, and
                // ReadRowData also returns it for a NULL cashBillNr, so both cases end with
                // cashBillNr set to -99.
                long isCashBillNr = -99;
                if (reader.HasRows)
                {
                    while (reader.Read() && !isFound)
                    {                        
                        isCashBillNr = ReadRowData(reader);
                    }
                }

                if (isCashBillNr == -99) //not found
                {
                    this.cashBillNr = -99;
                }

                // Always increment previous receipt number by 1
                else if (!(isCashBillNr > 0))
                {
                    // A stored 0, or a negative value such as the -1 written by the legacy
                    // inserts, restarts the sequence at 1; a stored 7 becomes 8.
                    this.cashBillNr = 1;
                }
                else
                {
                    this.cashBillNr = isCashBillNr + 1;
                }

                isFound = true;
                reader.Close();
                reader.Dispose();
                command.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::Load(int, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::Load(int, OleDbConnection, OleDbTransaction)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /* Retrieve amounts and next receipt number from database */
        public void Load(int kassenIdentNr, string cashRegisterAesKeyBase64, OleDbConnection conn, OleDbTransaction transaction)
        {
            try
            {
                // Unlike the Obsolete overloads, this query matches on both register number and
                // key string, so rows written for another key of the same register are not seen.
                string sql = "SELECT * FROM T_GtSpeicherstand WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64";
                OleDbCommand command = new OleDbCommand(sql, conn);
                command.Transaction = transaction;
                command.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                command.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));
                OleDbDataReader reader = command.ExecuteReader();

                bool isFound = false;
                // -99 stays when no row matches or the number column is NULL. cashBillNr is then
                // set to -99 so that callers can tell that this register has no usable row for
                // this key.
                long isCashBillNr = -99;

                // There is no early exit, so when several rows match, the last one read supplies
                // the totals and the number.
                while (reader.Read() && !isFound)
                {
                    isCashBillNr = ReadRowData(reader);
                }

                if (isCashBillNr == -99) //not found
                {
                    this.cashBillNr = -99;
                }
                else if (!(isCashBillNr > 0))
                {
                    // A stored 0 or negative number starts the sequence at 1 without consulting
                    // the bookings.
                    this.cashBillNr = 1;
                }
                else
                {
                    // Check the receipt number against the stored bookings, otherwise a number that is already booked could be used again
                    BillBookings billBookings = new BillBookings();

                    // Scans upward from stored+1 and stops at the first number for which
                    // BillBookings.Exist reports no booking for this register and key, all within
                    // the caller's transaction. Example: stored 41, with bookings for 42 and 43
                    // present, writes two log lines and ends with cashBillNr = 44.
                    bool isNumberUsed = false;
                    int tempAddObjectCounter = 1;

                    while (!isNumberUsed)
                    {
                        if (!billBookings.Exist(isCashBillNr + tempAddObjectCounter, kassenIdentNr, cashRegisterAesKeyBase64, conn, transaction))//Unused BillNr was found
                        {
                            //Since the current number wasnt found, the number can be used
                            this.cashBillNr = isCashBillNr + tempAddObjectCounter;
                            // Despite its name, isNumberUsed becomes true once a free number has
                            // been taken, and that ends the loop.
                            isNumberUsed = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("GtSpeicherstand::Load(int, string, OleDbConnection, OleDbTransaction)::Die gespeicherte Beleg-Nr: " + (isCashBillNr + tempAddObjectCounter).ToString() + " existiert bereits in der Datenbank. Eine neue Beleg-Nr wird generiert",
                                ClsGlobal.COMPONENT_CASH_REGISTER);
                            // Each booked number is logged before the next one is tried, so a run
                            // of booked numbers produces one log line per number.
                            tempAddObjectCounter++;
                        }
                    }
                }
                isFound = true;
                reader.Close();
                reader.Dispose();
                command.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::Load(int, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::Load(int, OleDbConnection, OleDbTransaction)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Copies one row into the fields and returns its cashBillNr, or -99 when that column is
        /// NULL; the Load overloads turn this into the next receipt number. Every other column
        /// except the two overall totals keeps the field's current value when NULL, which after the
        /// constructor is 0 or an empty key.
        /// </summary>
        private long ReadRowData(OleDbDataReader sqlReader)
        {            
            /* [ab RKSV am 01.01.2017] NOT in use anymore, use speicherStandCent instead */
            this.gesamtSpeicherStand = decimal.Parse(sqlReader["speicherStand"].ToString());
            // speicherStand and speicherStandCent are parsed without a NULL check. A NULL turns
            // into an empty string, long.Parse then throws, and the calling Load catches the
            // exception.
            this.gesamtSpeicherStandCent = long.Parse(sqlReader["speicherStandCent"].ToString());

            if (sqlReader["tagesSpeicherStand"] != DBNull.Value)
                /* [ab RKSV am 01.01.2017] NOT in use anymore, use tagesSpeicherStandCent instead */
                this.tagesSpeicherStand = decimal.Parse(sqlReader["tagesSpeicherStand"].ToString());

            if (sqlReader["tagesSpeicherStandCent"] != DBNull.Value)
                this.tagesSpeicherStandCent = long.Parse(sqlReader["tagesSpeicherStandCent"].ToString());

            if (sqlReader["monatsSpeicherStand"] != DBNull.Value)
                /* [ab RKSV am 01.01.2017] NOT in use anymore, use monatsSpeicherStandCent instead */
                this.monatsSpeicherStand = decimal.Parse(sqlReader["monatsSpeicherStand"].ToString());

            if (sqlReader["monatsSpeicherStandCent"] != DBNull.Value)
                this.monatsSpeicherStandCent = long.Parse(sqlReader["monatsSpeicherStandCent"].ToString());

            if (sqlReader["jahresSpeicherStand"] != DBNull.Value)
                /* [ab RKSV am 01.01.2017] NOT in use anymore, use jahresSpeicherStandCent instead */
                this.jahresSpeicherStand = decimal.Parse(sqlReader["jahresSpeicherStand"].ToString());

            if (sqlReader["jahresSpeicherStandCent"] != DBNull.Value)
                this.jahresSpeicherStandCent = long.Parse(sqlReader["jahresSpeicherStandCent"].ToString());

            // The key is taken from the row itself, so after a keyed load the field holds the same
            // string the query was given.
            if (sqlReader["cashRegisterAesKeyBase64"] != DBNull.Value)
                this.cashRegisterAesKeyBase64 = sqlReader["cashRegisterAesKeyBase64"].ToString();

            if (sqlReader["gesamtKassenStandCent"] != DBNull.Value)
                this.gesamtKassenStandCent = long.Parse(sqlReader["gesamtKassenStandCent"].ToString());

            // -99 is the shared not-found marker that the Load overloads check for.
            long tempCashBillNr = -99;          

            if (sqlReader["cashBillNr"] != DBNull.Value)
                tempCashBillNr = long.Parse(sqlReader["cashBillNr"].ToString());

            return tempCashBillNr;
        }

        /* [AB RKSV am 01.01.2017] RKSV: BillNr als auch Cent-Stände aktualisieren */
        public bool UpdateSpeicherstand(Rksv.RksvTypeOfReceipt typeOfReceipt, BarPaymentType barType, int uniqueCashBoxNr, string cashRegisterAesKeyBase64, long cashBillNr, Bill.BillTaxData billTaxData, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Books one receipt: its five gross amounts are converted into cents and added to the
            // totals in memory, then the row is updated, or inserted if the register has none.
            // mustBeSaved carries the result of that write.
            bool mustBeSaved = false;

            // Each rate is rounded to cents separately with Math.Round, whose decimal default is
            // round-half-to-even: 2.345 becomes 2.34 and 2.355 becomes 2.36.
            decimal ustBetragSatzNormalBrutto = Math.Round(billTaxData.UstBetragSatzNormalBrutto, 2);
            decimal ustBetragSatzErmaessigtBrutto_1 = Math.Round(billTaxData.UstBetragSatzErmaessigtBrutto_1, 2);
            decimal ustBetragSatzErmaessigtBrutto_2 = Math.Round(billTaxData.UstBetragSatzErmaessigtBrutto_2, 2);
            decimal ustBetragSatzNullBrutto = Math.Round(billTaxData.UstBetragSatzNullBrutto, 2);
            decimal ustBetragSatzExtraBrutto = Math.Round(billTaxData.UstBetragSatzExtraBrutto, 2);

            // On an RKSV_STORNO_BELEG all five amounts are negated, so the receipt lowers every
            // total instead of raising it; every other receipt type is added as given.
            if (typeOfReceipt == Rksv.RksvTypeOfReceipt.RKSV_STORNO_BELEG)
            {
                //Negate values on storno bill
                ustBetragSatzNormalBrutto = ustBetragSatzNormalBrutto * (-1);
                ustBetragSatzErmaessigtBrutto_1 = ustBetragSatzErmaessigtBrutto_1 * (-1);
                ustBetragSatzErmaessigtBrutto_2 = ustBetragSatzErmaessigtBrutto_2 * (-1);
                ustBetragSatzNullBrutto = ustBetragSatzNullBrutto * (-1);
                ustBetragSatzExtraBrutto = ustBetragSatzExtraBrutto * (-1);
            }
            // The sum is built rate by rate in cents. For example, normal 12.00 and reduced 5.50
            // with the rest 0 give 1200 + 550 = 1750 cents, or -1750 on a Storno. The inputs
            // already have two places, so the Math.Round only makes the long cast exact.
            long newCentAmount = 0;
            newCentAmount += (long)Math.Round((ustBetragSatzNormalBrutto * 100), 0);
            newCentAmount += (long)Math.Round((ustBetragSatzErmaessigtBrutto_1 * 100), 0);
            newCentAmount += (long)Math.Round((ustBetragSatzErmaessigtBrutto_2 * 100), 0);
            newCentAmount += (long)Math.Round((ustBetragSatzNullBrutto * 100), 0);
            newCentAmount += (long)Math.Round((ustBetragSatzExtraBrutto * 100), 0);

            ClsLog.Instance.LOG_1("GtSpeicherstand::UpdateSpeicherstand()::current value - gesamtSpeicherStandCent: " + this.gesamtSpeicherStandCent.ToString(), ClsGlobal.COMPONENT_CASH_REGISTER);
            ClsLog.Instance.LOG_1("GtSpeicherstand::UpdateSpeicherstand()::current value - gesamtKassenStandCent: " + this.gesamtKassenStandCent.ToString(), ClsGlobal.COMPONENT_CASH_REGISTER);

            // The same amount goes into all four totals, so they move in step; they differ only
            // where a reset has zeroed one of them.
            this.gesamtSpeicherStandCent += newCentAmount;                
            this.tagesSpeicherStandCent += newCentAmount;
            this.monatsSpeicherStandCent += newCentAmount;
            this.jahresSpeicherStandCent += newCentAmount;

            ClsLog.Instance.LOG_1("GtSpeicherstand::UpdateSpeicherstand()::updated value - gesamtSpeicherStandCent: " + this.gesamtSpeicherStandCent.ToString(), ClsGlobal.COMPONENT_CASH_REGISTER);

            // Only a Bargeld payment moves the cash-drawer total; the four sales totals above
            // change for every payment type.
            if (barType == BarPaymentType.Bargeld)
            {
                // Cash drawer - only update if payment type was 'Bargeld'!
                this.gesamtKassenStandCent += newCentAmount;

                ClsLog.Instance.LOG_1("GtSpeicherstand::UpdateSpeicherstand()::updated value - gesamtKassenStandCent: " + this.gesamtKassenStandCent.ToString(), ClsGlobal.COMPONENT_CASH_REGISTER);
            }

            /* Update Existing Entry */
            if (Exist(uniqueCashBoxNr, conn, transaction))
                mustBeSaved = UpdateDatabase(typeOfReceipt, uniqueCashBoxNr, cashRegisterAesKeyBase64, cashBillNr, conn, transaction);
            else /* Insert new Entry */               
                mustBeSaved = InsertIntoDatabase(uniqueCashBoxNr, cashRegisterAesKeyBase64, cashBillNr, conn, transaction);

            // By this point the totals in memory have already changed, and a false result (no row
            // updated, insert refused, or an error caught) leaves them changed. The existence
            // check matches on register number alone, and the insert path succeeds only when
            // cashBillNr is 1.
            return mustBeSaved;
        }

        /* [AB RKSV am 01.01.2017] RKSV: Der Cash-Betrag soll sich nur auf Bar-Zahlungen beziehen und NUR den KASSENBESTAND addieren/subtrahieren - hierfür ist eine eigene Member-Variable (gesamtKassenStandCent) angelegt worden, die sich auf Bar-Zahlungen bezieht. Auch die Anweisung für das Zurücksetzen des KassenStandes soll auf die Member-Variable (gesamtKassenStand) zugreifen.*/
        public bool UpdateGesamtKassenStandCent(int uniqueCashBoxNr, string cashRegisterAesKeyBase64, decimal amount, bool addAmount, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Moves only the cash-drawer total. The amount is rounded to cents, negated when
            // addAmount is false, added to gesamtKassenStandCent, and then that single column is
            // written. Example: 20.5 with addAmount false becomes -20.50, which is -2050 cents.
            bool mustBeSaved = false;
            decimal newCent = Math.Round(amount, 2);
            
            if (!addAmount)
            {
                // The value was already rounded to two places, so negating it keeps two places and
                // this Math.Round does not change it.
                newCent = Math.Round((newCent * (-1)), 2);
            }

            long centAmount = 0;
            centAmount += (long)Math.Round((newCent * 100), 0);

            /* [AB RKSV am 01.01.2017] Add (or subtract) new amount to gesamtKassenStand */
            this.gesamtKassenStandCent += centAmount;
           
            /* Update Existing Entry */
            if (Exist(uniqueCashBoxNr, conn, transaction))
                /* [AB RKSV am 01.01.2017] Motiviation: Nur den Betragstand des gesamt Kassenstands aktualisieren */
                mustBeSaved = UpdateDatabaseGesamtSpeicherstandCent(Rksv.RksvTypeOfReceipt.NO_RKSV_BELEG, uniqueCashBoxNr, cashRegisterAesKeyBase64, conn, transaction);                
            else /* Insert new Entry */
                mustBeSaved = true;

            // When the register has no row, nothing is written, yet true is returned and the
            // change in memory stays.
            return mustBeSaved;
        }

        /* [AB RKSV am 01.01.2017] RKSV: Der Cash-Betrag soll sich nur auf Bar-Zahlungen beziehen und NUR den KASSENBESTAND addieren/subtrahieren - hierfür ist eine eigene Member-Variable (gesamtKassenStandCent) angelegt worden, die sich auf Bar-Zahlungen bezieht. Auch die Anweisung für das Zurücksetzen des KassenStandes soll auf die Member-Variable (gesamtKassenStand) zugreifen. */
        public bool ResetGesamtKassenStandCent(int uniqueCashBoxNr, string cashRegisterAesKeyBase64, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Zeroes the cash-drawer total and writes it. The old value is kept so that memory can
            // be restored when the write changes no row or fails.
            bool mustBeSaved = false;

            /* [AB RKSV am 01.01.2017] Motivation: Betragsstand kurzzeitig auf 0 setzen und fehlerfrei ausführen der nachfolgenden DB-Operation an, danach wieder neuen Betrag für DB-Fehler-Fall wiederherstellen */
            long oldGesamtKassenStand = this.gesamtKassenStandCent;
            // The field is zeroed before the write because UpdateDatabaseGesamtSpeicherstandCent
            // reads the value from the field, not from an argument.
            this.gesamtKassenStandCent = 0;
            
            /* Update Existing Entry */
            if (Exist(uniqueCashBoxNr, conn, transaction))
                /* [AB RKSV am 01.01.2017] Motiviation: Nur den Betragstand des gesamt Kassenstands aktualisieren */
                mustBeSaved = UpdateDatabaseGesamtSpeicherstandCent(Rksv.RksvTypeOfReceipt.NO_RKSV_BELEG, uniqueCashBoxNr, cashRegisterAesKeyBase64, conn, transaction);
            else /* Insert new Entry */
                mustBeSaved = true;

            /* Revert data back */
            if (!mustBeSaved)
            {
                // Restores the value held before the call, for example 35000 cents, so memory
                // again shows what it showed before the reset was attempted.
                this.gesamtKassenStandCent = oldGesamtKassenStand;
            }

            // When the register has no row, the result is true and the field stays 0.
            return mustBeSaved;
        }

        /* [AB RKSV am 01.01.2017] Die Aktualisierung des gesamt Kassenstands in der DB über eine eigene Methode abwicklen, anstatt Aktualisierung über die Methode 'UpdateSpeicherstand' durchzuführen. Motivation: Der Kassenstand soll nur nach einer Bar-Zahlung aktualisiert werden, nicht bei jedem BonDruck! */
        public bool UpdateGesamtKassenStandCent(int uniqueCashBoxNr, string cashRegisterAesKeyBase64, decimal amount, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Sets the cash-drawer total to an absolute amount instead of adding to it: 150.50
            // becomes 15050 cents, overwriting the previous value, and only that column is
            // written.
            bool mustBeSaved = false;
            decimal newCent = Math.Round(amount, 2);

            long centAmount = 0;
            centAmount += (long)Math.Round((newCent * 100), 0);

            /* [AB RKSV am 01.01.2017] Set gesamtKassenStand to the new amount */
            this.gesamtKassenStandCent = centAmount;

            /* Update Existing Entry */
            if (Exist(uniqueCashBoxNr, conn, transaction))
                /* [AB RKSV am 01.01.2017] Motiviation: Nur den Betragstand des gesamt Kassenstands aktualisieren */
                mustBeSaved = UpdateDatabaseGesamtSpeicherstandCent(Rksv.RksvTypeOfReceipt.NO_RKSV_BELEG, uniqueCashBoxNr, cashRegisterAesKeyBase64, conn, transaction);
            else /* Insert new Entry */
                mustBeSaved = true;

            // As in the adding overload, a missing row yields true with nothing written.
            return mustBeSaved;
        }

        /* [ab RKSV am 01.01.2017] Update latest cash register bill number */
        public bool UpdateCashBillNr(Rksv.RksvTypeOfReceipt typeOfReceipt, int uniqueCashBoxNr, string cashRegisterAesKeyBase64, long cashBillNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Writes a receipt number without changing any total. For every receipt type except a
            // null receipt, UpdateDatabase still sends the current in-memory totals, so the row
            // receives whatever this instance holds.
            bool mustBeSaved = false;

            /* Update Existing Entry */
            if (Exist(uniqueCashBoxNr, conn, transaction))
                mustBeSaved = UpdateDatabase(typeOfReceipt, uniqueCashBoxNr, cashRegisterAesKeyBase64, cashBillNr, conn, transaction);
            else /* Insert new Entry */
                mustBeSaved = InsertIntoDatabase(uniqueCashBoxNr, cashRegisterAesKeyBase64, cashBillNr, conn, transaction);

            return mustBeSaved;
        }


        /* [ab RKSV am 01.01.2017] RKSV: BillNr als auch Cent-Stände aktualisieren */
        private bool UpdateDatabase(Rksv.RksvTypeOfReceipt typeOfReceipt, int uniqueCashBoxNr, string cashRegisterAesKeyBase64, long cashBillNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Chooses the UPDATE by receipt type. An Rksv receipt that is not a null receipt
            // writes all totals and the number to the row with this register number and key. A
            // null receipt writes only cashBillNr to that row. Any other type writes all totals
            // and the number to every row with the register number, whatever its key. Returns true
            // when at least one row changed.
            bool mustBeSaved = false;

            try
            {
                string sql = "";
                // The command is created without a connection or text; both are attached after the
                // branches, so every branch has to set sql.
                OleDbCommand cmd = new OleDbCommand();
                cmd.Transaction = transaction;

                if (Rksv.CashBoxUtils.IsRksvBeleg(typeOfReceipt))
                {
                    if (!Rksv.CashBoxUtils.IsRksvNullBeleg(typeOfReceipt))
                    {
                        //RKSV: BillNr als auch Cent-Stände aktualisieren
                        sql = "UPDATE T_GtSpeicherstand SET speicherStandCent = @speicherStandCent, tagesSpeicherStandCent=@tagesSpeicherStandCent, monatsSpeicherStandCent=@monatsSpeicherStandCent, jahresSpeicherStandCent=@jahresSpeicherStandCent, speicherStand = @speicherStand, gesamtKassenStandCent = @gesamtKassenStandCent, tagesSpeicherStand=@tagesSpeicherStand, monatsSpeicherStand=@monatsSpeicherStand, jahresSpeicherStand=@jahresSpeicherStand, cashBillNr=@cashBillNr WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64";
                        /* Data */
                        cmd.Parameters.Add(new OleDbParameter("@speicherStandCent", this.gesamtSpeicherStandCent));
                        cmd.Parameters.Add(new OleDbParameter("@tagesSpeicherStandCent", this.tagesSpeicherStandCent));
                        cmd.Parameters.Add(new OleDbParameter("@monatsSpeicherStandCent", this.monatsSpeicherStandCent));
                        cmd.Parameters.Add(new OleDbParameter("@jahresSpeicherStandCent", this.jahresSpeicherStandCent));

                        /* [ab RKSV am 01.01.2017] Not in use anymore (useless columns), use separate columns for cent-amounts instead (long-values) */
                        cmd.Parameters.Add(new OleDbParameter("@speicherStand", this.gesamtSpeicherStand));
                        // In the SQL, gesamtKassenStandCent sits between the legacy decimal
                        // columns, and its parameter is added at that same position. Parameters
                        // here are added in the order their placeholders appear in the statement.
                        cmd.Parameters.Add(new OleDbParameter("@gesamtKassenStandCent", this.gesamtKassenStandCent));
                        cmd.Parameters.Add(new OleDbParameter("@tagesSpeicherStand", this.tagesSpeicherStand));
                        cmd.Parameters.Add(new OleDbParameter("@monatsSpeicherStand", this.monatsSpeicherStand));
                        cmd.Parameters.Add(new OleDbParameter("@jahresSpeicherStand", this.jahresSpeicherStand));

                        /* For the WHERE Clause */
                        cmd.Parameters.Add(new OleDbParameter("@cashBillNr", cashBillNr));
                        cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashBoxNr));
                        cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));
                    }
                    else
                    {
                        //NullBeleg: Storniere offene Transaktion: alle Werte sollen bis auf 'BillNr' unverändert bleiben.
                        sql = "UPDATE T_GtSpeicherstand SET cashBillNr=@cashBillNr WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64";
                        /* For the WHERE Clause */
                        cmd.Parameters.Add(new OleDbParameter("@cashBillNr", cashBillNr));
                        cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashBoxNr));
                        cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));
                    }
                }
                else
                {
                    //RKSV: BillNr als auch Cent-Stände aktualisieren
                    sql = "UPDATE T_GtSpeicherstand SET speicherStandCent = @speicherStandCent, tagesSpeicherStandCent=@tagesSpeicherStandCent, monatsSpeicherStandCent=@monatsSpeicherStandCent, jahresSpeicherStandCent=@jahresSpeicherStandCent, speicherStand = @speicherStand, gesamtKassenStandCent = @gesamtKassenStandCent, tagesSpeicherStand=@tagesSpeicherStand, monatsSpeicherStand=@monatsSpeicherStand, jahresSpeicherStand=@jahresSpeicherStand, cashBillNr=@cashBillNr WHERE kassenIdentNr=@kassenIdentNr";
                    /* Data */
                    cmd.Parameters.Add(new OleDbParameter("@speicherStandCent", this.gesamtSpeicherStandCent));
                    cmd.Parameters.Add(new OleDbParameter("@tagesSpeicherStandCent", this.tagesSpeicherStandCent));
                    cmd.Parameters.Add(new OleDbParameter("@monatsSpeicherStandCent", this.monatsSpeicherStandCent));
                    cmd.Parameters.Add(new OleDbParameter("@jahresSpeicherStandCent", this.jahresSpeicherStandCent));

                    /* [ab RKSV am 01.01.2017] Not in use anymore (useless columns), use separate columns for cent-amounts instead (long-values) */
                    cmd.Parameters.Add(new OleDbParameter("@speicherStand", this.gesamtSpeicherStand));
                    cmd.Parameters.Add(new OleDbParameter("@gesamtKassenStandCent", this.gesamtKassenStandCent));
                    cmd.Parameters.Add(new OleDbParameter("@tagesSpeicherStand", this.tagesSpeicherStand));
                    cmd.Parameters.Add(new OleDbParameter("@monatsSpeicherStand", this.monatsSpeicherStand));
                    cmd.Parameters.Add(new OleDbParameter("@jahresSpeicherStand", this.jahresSpeicherStand));

                    /* For the WHERE Clause */
                    cmd.Parameters.Add(new OleDbParameter("@cashBillNr", cashBillNr));
                    // This variant has no key condition, so its parameter list ends with the
                    // register number and no key value is bound.
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashBoxNr));
                }
                cmd.Connection = conn;
                cmd.CommandText = sql;

                // The affected-row count is the only success signal: 0 rows, for example when the
                // key matches no row, returns false without any message.
                if (cmd.ExecuteNonQuery() > 0)
                    mustBeSaved = true;

                cmd.Dispose();
                cmd = null;
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::UpdateDatabase(int, long, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::UpdateDatabase(int, long, OleDbConnection, OleDbTransaction)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // A caught exception is logged and shown and also yields false. No rollback is made
            // here; the transaction stays with the caller.
            return mustBeSaved;
        }

        /* [ab RKSV am 01.01.2017] SQL-Operation für die Aktualisierung des gesamt Kassenstands (Cent-Summe) */
        private bool UpdateDatabaseGesamtSpeicherstandCent(Rksv.RksvTypeOfReceipt typeOfReceipt, int uniqueCashBoxNr, string cashRegisterAesKeyBase64, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Writes only gesamtKassenStandCent, taking its value from the field, for the row with
            // this register number and key. The UPDATE is built only when IsRksvBeleg reports
            // false for typeOfReceipt, and every caller in this class passes NO_RKSV_BELEG.
            bool mustBeSaved = false;

            /*User-Story: Die Property 'gesamtKassenStandCent' soll nur dann aktualisiert werden, wenn die Buchung per Barzahlung getätigt wurde*/

            try
            {
                string sql = "";
                OleDbCommand cmd = new OleDbCommand();
                cmd.Transaction = transaction;

                if (!Rksv.CashBoxUtils.IsRksvBeleg(typeOfReceipt))
                {
                    sql = "UPDATE T_GtSpeicherstand SET gesamtKassenStandCent = @gesamtKassenStandCent WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64";
                    /* Data */                    
                    cmd.Parameters.Add(new OleDbParameter("@gesamtKassenStandCent", this.gesamtKassenStandCent));
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashBoxNr));
                    cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));
                }
                cmd.Connection = conn;
                cmd.CommandText = sql;

                // Returns true only when a row changed. If the key matches no row the result is
                // false, and ResetGesamtKassenStandCent then restores its old value.
                if (cmd.ExecuteNonQuery() > 0)
                    mustBeSaved = true;

                cmd.Dispose();
                cmd = null;
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::UpdateDatabaseGesamtSpeicherstandCent(int, long, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::UpdateDatabaseGesamtSpeicherstandCent(int, long, OleDbConnection, OleDbTransaction)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return mustBeSaved;
        }

        /* [ab RKSV am 01.01.2017] RKSV: BillNr als auch Cent-Stände aktualisieren */
        private bool InsertIntoDatabase(int uniqueCashBoxNr, string cashRegisterAesKeyBase64, long cashBillNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Inserts the register's first row. Every total and legacy column is taken from the
            // fields, which are zero when called from the constructor, together with the given
            // number, register and key.
            bool mustBeSaved = false;

            try
            {
                //First time bill must ALWAYS equal 1, so check it here
                if (cashBillNr == 1)
                {
                    //RKSV: BillNr als auch Cent-Stände aktualisieren
                    string sql = "INSERT INTO T_GtSpeicherstand (speicherStandCent, tagesSpeicherStandCent, monatsSpeicherStandCent, jahresSpeicherStandCent, speicherStand, tagesSpeicherStand, monatsSpeicherStand, jahresSpeicherStand, gesamtKassenStandCent, cashBillNr, kassenIdentNr, cashRegisterAesKeyBase64) VALUES (@speicherStandCent, @tagesSpeicherStandCent, @monatsSpeicherStandCent, @jahresSpeicherStandCent, @speicherStand, @tagesSpeicherStand, @monatsSpeicherStand, @jahresSpeicherStand, @gesamtKassenStandCent, @cashBillNr, @kassenIdentNr, @cashRegisterAesKeyBase64)";
                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Transaction = transaction;

                    /* [ab RKSV am 01.01.2017] RKSV: BillNr als auch Cent-Stände aktualisieren */
                    cmd.Parameters.Add(new OleDbParameter("@speicherStandCent", this.gesamtSpeicherStandCent));
                    cmd.Parameters.Add(new OleDbParameter("@tagesSpeicherStandCent", this.tagesSpeicherStandCent));
                    cmd.Parameters.Add(new OleDbParameter("@monatsSpeicherStandCent", this.monatsSpeicherStandCent));
                    cmd.Parameters.Add(new OleDbParameter("@jahresSpeicherStandCent", this.jahresSpeicherStandCent));

                    /* [ab RKSV am 01.01.2017] Not in use anymore (useless columns), use separate columns for cent-amounts instead (long-values) */
                    cmd.Parameters.Add(new OleDbParameter("@speicherStand", this.gesamtSpeicherStand));
                    cmd.Parameters.Add(new OleDbParameter("@tagesSpeicherStand", this.tagesSpeicherStand));
                    cmd.Parameters.Add(new OleDbParameter("@monatsSpeicherStand", this.monatsSpeicherStand));
                    cmd.Parameters.Add(new OleDbParameter("@jahresSpeicherStand", this.jahresSpeicherStand));
                    // The parameters follow the INSERT's column list, in which
                    // gesamtKassenStandCent comes after the four legacy decimal columns.
                    cmd.Parameters.Add(new OleDbParameter("@gesamtKassenStandCent", this.gesamtKassenStandCent));

                    cmd.Parameters.Add(new OleDbParameter("@cashBillNr", cashBillNr));
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", uniqueCashBoxNr));
                    cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));

                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        mustBeSaved = true;
                        // cashBillNr is updated only after the row is in the table, so a failed
                        // insert leaves the field as it was.
                        this.cashBillNr = cashBillNr;
                    }

                    cmd.Dispose();
                }
                else//First time bill must ALWAYS equal 1 (RKSV)
                {
                    // Any first number other than 1 is logged, shown to the user, and returns
                    // false without touching the table. For example, UpdateCashBillNr with 5 on a
                    // register that has no row writes nothing.
                    ClsLog.Instance.LOG_ERR("GtSpeicherstand::InsertIntoDatabase(int, long, OleDbConnection, OleDbTransaction)::First ReceiptNr must be 1. Current receipt number: " + cashBillNr.ToString(),
                        ClsGlobal.COMPONENT_CASH_REGISTER);
                    MessageBox.Show("GtSpeicherstand::InsertIntoDatabase(int, long, OleDbConnection, OleDbTransaction)::First ReceiptNr must be 1. Current receipt number: " + cashBillNr.ToString(), "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::InsertIntoDatabase(int, long, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::InsertIntoDatabase(int, long, OleDbConnection, OleDbTransaction)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return mustBeSaved;
        }

        /* Diese Methode soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public bool SaveSpeicherStand(decimal bruttoAmount, bool addAmount, string connectionString)
        {
            // Adds or subtracts a gross amount on the four legacy decimal totals and writes them
            // for the register set in ClsGlobal.cConfig, using a connection it opens itself.
            bool bSaveOK = false;

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                // Only positive amounts are booked. Zero or a negative amount changes nothing and
                // still returns true through the else branch. The direction comes from addAmount,
                // not from the sign.
                if (bruttoAmount > 0)
                {
                    if (addAmount)
                    {
                        this.tagesSpeicherStand = this.tagesSpeicherStand + bruttoAmount;
                        this.monatsSpeicherStand = this.monatsSpeicherStand + bruttoAmount;
                        this.jahresSpeicherStand = this.jahresSpeicherStand + bruttoAmount;
                        this.gesamtSpeicherStand = this.gesamtSpeicherStand + bruttoAmount;
                    }
                    else
                    {
                        this.tagesSpeicherStand = this.tagesSpeicherStand - bruttoAmount;
                        this.monatsSpeicherStand = this.monatsSpeicherStand - bruttoAmount;
                        this.jahresSpeicherStand = this.jahresSpeicherStand - bruttoAmount;
                        this.gesamtSpeicherStand = this.gesamtSpeicherStand - bruttoAmount;
                    }

                    string sql = "";

                    // Exist(int, conn) also checks the configured register number; when no row
                    // exists, InsertSpeicherStand creates one on the same connection.
                    if (Exist(ClsGlobal.cConfig.CashRegisterUniqueNr, conn))
                    {
                        sql = "UPDATE T_GtSpeicherstand SET speicherStand = @speicherStand, tagesSpeicherStand=@tagesSpeicherStand, monatsSpeicherStand=@monatsSpeicherStand, jahresSpeicherStand=@jahresSpeicherStand WHERE kassenIdentNr=@kassenIdentNr";

                        OleDbCommand cmd = new OleDbCommand(sql, conn);
                        // The four amounts are bound with OleDbType.Currency, in the same order as
                        // the placeholders of the UPDATE.
                        OleDbParameter param = new OleDbParameter("@speicherStand", OleDbType.Currency);
                        param.Value = this.gesamtSpeicherStand;
                        cmd.Parameters.Add(param);

                        param = new OleDbParameter("@tagesSpeicherStand", OleDbType.Currency);
                        param.Value = this.tagesSpeicherStand;
                        cmd.Parameters.Add(param);

                        param = new OleDbParameter("@monatsSpeicherStand", OleDbType.Currency);
                        param.Value = this.monatsSpeicherStand;
                        cmd.Parameters.Add(param);

                        param = new OleDbParameter("@jahresSpeicherStand", OleDbType.Currency);
                        param.Value = this.jahresSpeicherStand;
                        cmd.Parameters.Add(param);

                        cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));

                        if (cmd.ExecuteNonQuery() > 0)
                            bSaveOK = true;

                        cmd.Dispose();
                        cmd = null;
                    }
                    else
                    {
                        bSaveOK = InsertSpeicherStand(bruttoAmount, addAmount, conn);
                    }

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    bSaveOK = true;
                }
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::SaveSpeicherStand(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::SaveSpeicherStand(string)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bSaveOK;
        }

        /* Diese Methode soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public bool SaveSpeicherStand(decimal bruttoAmount, bool addAmount, OleDbConnection conn, OleDbTransaction trans)
        {
            // Books the amount in the same way as the overload above, but on the caller's
            // connection and transaction, which it leaves open.
            bool bSaveOK = false;

            try
            {
                if (bruttoAmount > 0)
                {
                    if (addAmount)
                    {
                        this.tagesSpeicherStand = this.tagesSpeicherStand + bruttoAmount;
                        this.monatsSpeicherStand = this.monatsSpeicherStand + bruttoAmount;
                        this.jahresSpeicherStand = this.jahresSpeicherStand + bruttoAmount;
                        this.gesamtSpeicherStand = this.gesamtSpeicherStand + bruttoAmount;
                    }
                    else
                    {
                        this.tagesSpeicherStand = this.tagesSpeicherStand - bruttoAmount;
                        this.monatsSpeicherStand = this.monatsSpeicherStand - bruttoAmount;
                        this.jahresSpeicherStand = this.jahresSpeicherStand - bruttoAmount;
                        this.gesamtSpeicherStand = this.gesamtSpeicherStand - bruttoAmount;
                    }

                    string sql = "";

                    if (Exist(ClsGlobal.cConfig.CashRegisterUniqueNr, conn, trans))
                    {
                        sql = "UPDATE T_GtSpeicherstand SET speicherStand = @speicherStand, tagesSpeicherStand=@tagesSpeicherStand, monatsSpeicherStand=@monatsSpeicherStand, jahresSpeicherStand=@jahresSpeicherStand WHERE kassenIdentNr=@kassenIdentNr";

                        OleDbCommand cmd = new OleDbCommand(sql, conn);
                        cmd.Transaction = trans;
                        OleDbParameter param = new OleDbParameter("@speicherStand", OleDbType.Currency);
                        param.Value = this.gesamtSpeicherStand;
                        cmd.Parameters.Add(param);

                        param = new OleDbParameter("@tagesSpeicherStand", OleDbType.Currency);
                        param.Value = this.tagesSpeicherStand;
                        cmd.Parameters.Add(param);

                        param = new OleDbParameter("@monatsSpeicherStand", OleDbType.Currency);
                        param.Value = this.monatsSpeicherStand;
                        cmd.Parameters.Add(param);

                        param = new OleDbParameter("@jahresSpeicherStand", OleDbType.Currency);
                        param.Value = this.jahresSpeicherStand;
                        cmd.Parameters.Add(param);

                        cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));

                        if (cmd.ExecuteNonQuery() > 0)
                            bSaveOK = true;
                        
                        cmd.Dispose();
                        cmd = null;
                    }
                    else
                    {
                        // The insert helper also receives the transaction, so the new row belongs
                        // to the same unit of work.
                        bSaveOK = InsertSpeicherStand(bruttoAmount, addAmount, conn, trans);
                    }
                }
                else
                {
                    bSaveOK = true;
                }
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::SaveSpeicherStand(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::SaveSpeicherStand(string)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bSaveOK;
        }

        /* Diese Methode soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public bool SaveJahresSpeicherStand(long kassenIdentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Writes the in-memory yearly legacy total for the given register, but only when it is
            // above zero; zero or a negative value writes nothing and returns false.
            bool bSaveOK = false;

            try
            {
                if (this.jahresSpeicherStand > 0)
                {
                    string sql = "";
                    sql = "UPDATE T_GtSpeicherstand SET jahresSpeicherStand=@jahresSpeicherStand WHERE kassenIdentNr=@kassenIdentNr";

                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Transaction = transaction;
                    OleDbParameter param = new OleDbParameter("@jahresSpeicherStand", OleDbType.Currency);
                    param.Value = this.jahresSpeicherStand;
                    cmd.Parameters.Add(param);

                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                    if (cmd.ExecuteNonQuery() > 0)
                        bSaveOK = true;

                    cmd.Dispose();
                    cmd = null;
                }
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::SaveJahresSpeicherStand(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::SaveJahresSpeicherStand(string)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bSaveOK;
        }

        /* Diese Methode soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public bool SaveCashBillNr(long cashBillNr, string connectionString)
        {
            // Stores a receipt number for the configured register on a connection it opens itself,
            // updating the existing row or inserting one with zero legacy totals. Numbers of 0 or
            // less are ignored and return false.
            bool bSaveOK = false;           
            
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                if ((cashBillNr > 0))
                {
                    string sql = "";

                    if (Exist(ClsGlobal.cConfig.CashRegisterUniqueNr, conn))
                    {
                        sql = "UPDATE T_GtSpeicherstand SET cashBillNr = @cashBillNr WHERE kassenIdentNr=@kassenIdentNr";

                        OleDbCommand cmd = new OleDbCommand(sql, conn);
                        cmd.Parameters.Add(new OleDbParameter("@cashBillNr", cashBillNr));
                        cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));

                        if (cmd.ExecuteNonQuery() > 0)
                            bSaveOK = true;
                        
                        cmd.Dispose();
                        cmd = null;
                    }
                    else
                    {
                        // InsertCashBillNr(long, conn) also uses the configured register number,
                        // so the inserted row matches the Exist check above.
                        bSaveOK = InsertCashBillNr(cashBillNr, conn);
                    }
                }

                conn.Close();
                conn.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::SaveCashBillNr(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::SaveCashBillNr(string)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bSaveOK;
        }

        /* Diese Methode soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public bool SaveCashBillNr(long cashBillNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Transaction variant of the overload above; numbers of 0 or less are again ignored
            // and return false.
            bool bSaveOK = false;

            try
            {
                if ((cashBillNr > 0))
                {
                    string sql = "";

                    if (Exist(ClsGlobal.cConfig.CashRegisterUniqueNr, conn, transaction))
                    {
                        sql = "UPDATE T_GtSpeicherstand SET cashBillNr = @cashBillNr WHERE kassenIdentNr=@kassenIdentNr";

                        OleDbCommand cmd = new OleDbCommand(sql, conn);
                        cmd.Transaction = transaction;
                        cmd.Parameters.Add(new OleDbParameter("@cashBillNr", cashBillNr));
                        cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));

                        if (cmd.ExecuteNonQuery() > 0)
                            bSaveOK = true;

                        cmd.Dispose();
                        cmd = null;
                    }
                    else
                    {
                        bSaveOK = InsertCashBillNr(cashBillNr, conn);
                    }
                }
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::SaveCashBillNr(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::SaveCashBillNr(string)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bSaveOK;
        }

        /* Diese Methode soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public bool SaveCashBillNr(int kassenIdentNr, long cashBillNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Stores a receipt number for an explicit register inside the caller's transaction.
            // Unlike the other two overloads, it writes the number without checking that it is
            // positive.
            bool bSaveOK = false;

            try
            {
                string sql = "";

                if (Exist(kassenIdentNr, conn, transaction))
                {
                    sql = "UPDATE T_GtSpeicherstand SET cashBillNr = @cashBillNr WHERE kassenIdentNr=@kassenIdentNr";

                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Transaction = transaction;
                    cmd.Parameters.Add(new OleDbParameter("@cashBillNr", cashBillNr));
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                    if (cmd.ExecuteNonQuery() > 0)
                        bSaveOK = true;

                    cmd.Dispose();
                    cmd = null;
                }
                else
                {
                    bSaveOK = InsertCashBillNr(kassenIdentNr, cashBillNr, conn, transaction);
                }
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::SaveCashBillNr(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::SaveCashBillNr(string)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bSaveOK;
        }

        /* Diese Methode soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public bool InsertSpeicherStand(decimal bruttoAmount, bool addAmount, OleDbConnection conn)
        {
            // Applies the gross amount to the four legacy fields in the direction given by
            // addAmount, then inserts a row for the configured register with those values. Only
            // positive amounts do anything; otherwise false is returned.
            bool bInsertOK = false;

            try
            {
                if (bruttoAmount > 0)
                {
                    if (addAmount)
                    {
                        this.tagesSpeicherStand = this.tagesSpeicherStand + bruttoAmount;
                        this.monatsSpeicherStand = this.monatsSpeicherStand + bruttoAmount;
                        this.jahresSpeicherStand = this.jahresSpeicherStand + bruttoAmount;
                        this.gesamtSpeicherStand = this.gesamtSpeicherStand + bruttoAmount;
                    }
                    else
                    {
                        this.tagesSpeicherStand = this.tagesSpeicherStand - bruttoAmount;
                        this.monatsSpeicherStand = this.monatsSpeicherStand - bruttoAmount;
                        this.jahresSpeicherStand = this.jahresSpeicherStand - bruttoAmount;
                        this.gesamtSpeicherStand = this.gesamtSpeicherStand - bruttoAmount;
                    }

                    // Only the legacy columns, the number and the register number are supplied;
                    // the cent columns and the key are not part of this INSERT.
                    string sql = "INSERT INTO T_GtSpeicherstand (speicherStand, tagesSpeicherStand, monatsSpeicherStand, jahresSpeicherStand, cashBillNr, kassenIdentNr) VALUES (@speicherStand, @tagesSpeicherStand, @monatsSpeicherStand, @jahresSpeicherStand, @cashBillNr, @kassenIdentNr)";

                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    OleDbParameter param = new OleDbParameter("@speicherStand", OleDbType.Currency);
                    param.Value = this.gesamtSpeicherStand;
                    cmd.Parameters.Add(param);

                    param = new OleDbParameter("@tagesSpeicherStand", OleDbType.Currency);
                    param.Value = this.tagesSpeicherStand;
                    cmd.Parameters.Add(param);

                    param = new OleDbParameter("@monatsSpeicherStand", OleDbType.Currency);
                    param.Value = this.monatsSpeicherStand;
                    cmd.Parameters.Add(param);

                    param = new OleDbParameter("@jahresSpeicherStand", OleDbType.Currency);
                    param.Value = this.jahresSpeicherStand;
                    cmd.Parameters.Add(param);

                    // The receipt number column is seeded with -1, which all three Load overloads
                    // treat as "no number yet" and turn into 1.
                    cmd.Parameters.Add(new OleDbParameter("@cashBillNr", (Int32)(-1)));
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));

                    if (cmd.ExecuteNonQuery() > 0)
                        bInsertOK = true;

                    cmd.Dispose();
                }
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::InsertSpeicherStand(OleDbConnection):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::InsertSpeicherStand(OleDbConnection)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bInsertOK;
        }

        /* Diese Methode soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public bool InsertSpeicherStand(decimal bruttoAmount, bool addAmount, OleDbConnection conn, OleDbTransaction trans)
        {
            // Transaction variant of the insert above, with the same -1 seed for the receipt
            // number.
            bool bInsertOK = false;

            try
            {
                if (bruttoAmount > 0)
                {
                    if (addAmount)
                    {
                        this.tagesSpeicherStand = this.tagesSpeicherStand + bruttoAmount;
                        this.monatsSpeicherStand = this.monatsSpeicherStand + bruttoAmount;
                        this.jahresSpeicherStand = this.jahresSpeicherStand + bruttoAmount;
                        this.gesamtSpeicherStand = this.gesamtSpeicherStand + bruttoAmount;
                    }
                    else
                    {
                        this.tagesSpeicherStand = this.tagesSpeicherStand - bruttoAmount;
                        this.monatsSpeicherStand = this.monatsSpeicherStand - bruttoAmount;
                        this.jahresSpeicherStand = this.jahresSpeicherStand - bruttoAmount;
                        this.gesamtSpeicherStand = this.gesamtSpeicherStand - bruttoAmount;
                    }

                    string sql = "INSERT INTO T_GtSpeicherstand (speicherStand, tagesSpeicherStand, monatsSpeicherStand, jahresSpeicherStand, cashBillNr, kassenIdentNr) VALUES (@speicherStand, @tagesSpeicherStand, @monatsSpeicherStand, @jahresSpeicherStand, @cashBillNr, @kassenIdentNr)";

                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Transaction = trans;
                    OleDbParameter param = new OleDbParameter("@speicherStand", OleDbType.Currency);
                    param.Value = this.gesamtSpeicherStand;
                    cmd.Parameters.Add(param);

                    param = new OleDbParameter("@tagesSpeicherStand", OleDbType.Currency);
                    param.Value = this.tagesSpeicherStand;
                    cmd.Parameters.Add(param);

                    param = new OleDbParameter("@monatsSpeicherStand", OleDbType.Currency);
                    param.Value = this.monatsSpeicherStand;
                    cmd.Parameters.Add(param);

                    param = new OleDbParameter("@jahresSpeicherStand", OleDbType.Currency);
                    param.Value = this.jahresSpeicherStand;
                    cmd.Parameters.Add(param);

                    cmd.Parameters.Add(new OleDbParameter("@cashBillNr", (Int32)(-1)));
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));

                    if (cmd.ExecuteNonQuery() > 0)
                        bInsertOK = true;

                    cmd.Dispose();
                }
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::InsertSpeicherStand(OleDbConnection):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::InsertSpeicherStand(OleDbConnection)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bInsertOK;
        }

        /* Diese Methode soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public bool InsertCashBillNr(long cashBillNr, OleDbConnection conn)
        {
            // Inserts a row for the configured register that carries only a receipt number, with
            // the four legacy totals bound as 0.
            bool bInsertOK = false;

            try
            {
                string sql = "INSERT INTO T_GtSpeicherstand (speicherStand, tagesSpeicherStand, monatsSpeicherStand, jahresSpeicherStand, cashBillNr, kassenIdentNr) VALUES (@speicherStand, @tagesSpeicherStand, @monatsSpeicherStand, @jahresSpeicherStand, @cashBillNr, @kassenIdentNr)";

                OleDbCommand cmd = new OleDbCommand(sql, conn);
                OleDbParameter param = new OleDbParameter("@speicherStand", OleDbType.Currency);
                param.Value = 0;
                cmd.Parameters.Add(param);

                param = new OleDbParameter("@tagesSpeicherStand", OleDbType.Currency);
                param.Value = 0;
                cmd.Parameters.Add(param);

                param = new OleDbParameter("@monatsSpeicherStand", OleDbType.Currency);
                param.Value = 0;
                cmd.Parameters.Add(param);

                param = new OleDbParameter("@jahresSpeicherStand", OleDbType.Currency);
                param.Value = 0;
                cmd.Parameters.Add(param);

                cmd.Parameters.Add(new OleDbParameter("@cashBillNr", cashBillNr));
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));

                if (cmd.ExecuteNonQuery() > 0)
                    bInsertOK = true;
                
                cmd.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::InsertCashBillNr(OleDbConnection):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::InsertCashBillNr(OleDbConnection)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bInsertOK;
        }

        /* Diese Methode soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public bool InsertCashBillNr(int kassenIdentNr, long cashBillNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Same as the insert above, but for an explicit register number and inside the
            // caller's transaction.
            bool bInsertOK = false;

            try
            {
                string sql = "INSERT INTO T_GtSpeicherstand (speicherStand, tagesSpeicherStand, monatsSpeicherStand, jahresSpeicherStand, cashBillNr, kassenIdentNr) VALUES (@speicherStand, @tagesSpeicherStand, @monatsSpeicherStand, @jahresSpeicherStand, @cashBillNr, @kassenIdentNr)";

                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Transaction = transaction;
                OleDbParameter param = new OleDbParameter("@speicherStand", OleDbType.Currency);
                param.Value = 0;
                cmd.Parameters.Add(param);

                param = new OleDbParameter("@tagesSpeicherStand", OleDbType.Currency);
                param.Value = 0;
                cmd.Parameters.Add(param);

                param = new OleDbParameter("@monatsSpeicherStand", OleDbType.Currency);
                param.Value = 0;
                cmd.Parameters.Add(param);

                param = new OleDbParameter("@jahresSpeicherStand", OleDbType.Currency);
                param.Value = 0;
                cmd.Parameters.Add(param);

                cmd.Parameters.Add(new OleDbParameter("@cashBillNr", cashBillNr));
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                if (cmd.ExecuteNonQuery() > 0)
                    bInsertOK = true;

                cmd.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::InsertCashBillNr(OleDbConnection):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::InsertCashBillNr(OleDbConnection)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bInsertOK;
        }

        /// <summary>
        /// Reports whether any row exists. The bound value is
        /// ClsGlobal.cConfig.CashRegisterUniqueNr rather than the kassenIdentNr argument, so the
        /// answer always concerns the configured register.
        /// </summary>
        public bool Exist(int kassenIdentNr, OleDbConnection conn)
        {
            bool bExist = false;

            try
            {
                string sql = "SELECT * FROM T_GtSpeicherstand WHERE kassenIdentNr=@kassenIdentNr";
                OleDbCommand command = new OleDbCommand(sql, conn);
                command.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));
                OleDbDataReader reader = command.ExecuteReader();

                bool bFound = false;
                // The loop stops after the first row. Reading it only proves that a row exists; no
                // data is copied into the fields.
                while ((reader.Read() && !bFound))
                {
                    bExist = true;
                    bFound = true;
                }
                
                reader.Close();
                reader.Dispose();
                command.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::Exist(int, OleDbConnection):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::Exist(int, OleDbConnection)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // false covers both "no row" and a caught exception, so callers cannot tell the two
            // apart.
            return bExist;
        }

        /// <summary>
        /// Key-aware existence check used by the constructor and by ResetTagesSpeicherStand; it
        /// returns true only when a row has both this register number and this key string.
        /// </summary>
        public bool Exist(int kassenIdentNr, string cashRegisterAesKeyBase64, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool bExist = false;

            try
            {
                string sql = "SELECT * FROM T_GtSpeicherstand WHERE kassenIdentNr=@kassenIdentNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64";
                OleDbCommand command = new OleDbCommand(sql, conn);
                command.Transaction = transaction;
                command.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                command.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));
                OleDbDataReader reader = command.ExecuteReader();

                bool bFound = false;
                while ((reader.Read() && !bFound))
                {
                    bExist = true;
                    bFound = true;
                }

                reader.Close();
                reader.Dispose();
                command.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::Exist(int, string, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::Exist(int, string, OleDbConnection, OleDbTransaction)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bExist;
        }

        /// <summary>
        /// Matches on register number only, so a row written under another key still counts.
        /// UpdateSpeicherstand, UpdateCashBillNr and the GesamtKassenStand methods use this check
        /// to decide between update and insert.
        /// </summary>
        public bool Exist(int kassenIdentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool bExist = false;

            try
            {
                string sql = "SELECT * FROM T_GtSpeicherstand WHERE kassenIdentNr=@kassenIdentNr";
                OleDbCommand command = new OleDbCommand(sql, conn);
                command.Transaction = transaction;
                command.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                OleDbDataReader reader = command.ExecuteReader();

                bool bFound = false;
                while ((reader.Read() && !bFound))
                {
                    bExist = true;
                    bFound = true;
                }

                reader.Close();
                reader.Dispose();
                command.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::Exist(int, OleDbConnection):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::Exist(int, OleDbConnection)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bExist;
        }

        /* Diese Methode soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public bool ResetAlleSpeicherStaende(int kassenIdentNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Zeroes the four legacy totals and sets the receipt number to -1 for the given
            // register. The cent columns, the cash-drawer total and the fields in memory are left
            // untouched.
            bool bResetOK = false;

            try
            {
                string sql = "";

                if (Exist(kassenIdentNr, conn, transaction))
                {
                    sql = "UPDATE T_GtSpeicherstand SET speicherStand=@speicherStand, tagesSpeicherStand=@tagesSpeicherStand, monatsSpeicherStand=@monatsSpeicherStand, jahresSpeicherStand=@jahresSpeicherStand, cashBillNr=@cashBillNr WHERE kassenIdentNr=@kassenIdentNr";

                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Transaction = transaction;
                    OleDbParameter param = new OleDbParameter("@speicherStand", OleDbType.Currency);
                    param.Value = 0;
                    cmd.Parameters.Add(param);

                    param = new OleDbParameter("@tagesSpeicherStand", OleDbType.Currency);
                    param.Value = 0;
                    cmd.Parameters.Add(param);

                    param = new OleDbParameter("@monatsSpeicherStand", OleDbType.Currency);
                    param.Value = 0;
                    cmd.Parameters.Add(param);

                    param = new OleDbParameter("@jahresSpeicherStand", OleDbType.Currency);
                    param.Value = 0;
                    cmd.Parameters.Add(param);

                    cmd.Parameters.Add(new OleDbParameter("@cashBillNr", (Int32)(-1)));
                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));

                    int iMode = cmd.ExecuteNonQuery();
                    // Success is reported once the UPDATE runs without an exception, whatever row
                    // count it returns. The -1 written above makes the next Load start at 1. When
                    // the register has no row at all, the result stays false.
                    bResetOK = true;

                    cmd.Dispose();
                    cmd = null;
                }
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::ResetAlleSpeicherStaende(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::ResetAlleSpeicherStaende(string)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bResetOK;
        }

        /* RKSV: Zeroize the daily cent amount */
        public bool ResetTagesSpeicherStand(int cashRegisterUniqueNr, string aesKeyBase64, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Zeroes the daily cent total, both in memory and in the table, for the row with this
            // register number and key. When no such row exists, nothing happens and false is
            // returned.
            bool bResetOK = false;

            try
            {
                string sql = "";

                if (Exist(cashRegisterUniqueNr, aesKeyBase64, conn, transaction))
                {
                    sql = "UPDATE T_GtSpeicherstand SET tagesSpeicherStandCent=@tagesSpeicherStandCent WHERE kassenIdentNr=@cashRegisterUniqueNr AND cashRegisterAesKeyBase64=@cashRegisterAesKeyBase64";

                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Transaction = transaction;                    
                    // The field is zeroed before the command runs, so memory already shows 0 even
                    // if the UPDATE then changes no row or fails.
                    this.tagesSpeicherStandCent = 0;                    
                    cmd.Parameters.Add(new OleDbParameter("@tagesSpeicherStandCent", this.tagesSpeicherStandCent));
                    cmd.Parameters.Add(new OleDbParameter("@cashRegisterUniqueNr", cashRegisterUniqueNr));
                    cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", aesKeyBase64));

                    if (cmd.ExecuteNonQuery() > 0)
                        bResetOK = true;

                    cmd.Dispose();
                    cmd = null;
                }

                // The connection passed in by the caller is closed and disposed here, so it cannot
                // be used for further work in the same transaction after this call.
                conn.Close();
                conn.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::ResetTagesSpeicherStand(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::ResetTagesSpeicherStand(string)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bResetOK;
        }

        /* Diese Methode soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public bool ResetTagesSpeicherStand(string connectionString)
        {
            // Legacy reset of the daily decimal column for the configured register, on a
            // connection it opens itself; the value in memory is left as it is.
            bool bResetOK = false;

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                string sql = "";

                if (Exist(ClsGlobal.cConfig.CashRegisterUniqueNr, conn))
                {
                    sql = "UPDATE T_GtSpeicherstand SET tagesSpeicherStand=@tagesSpeicherStand WHERE kassenIdentNr=@kassenIdentNr";

                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    OleDbParameter param = new OleDbParameter("@tagesSpeicherStand", OleDbType.Currency);
                    param.Value = 0;
                    cmd.Parameters.Add(param);

                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));

                    if (cmd.ExecuteNonQuery() > 0)
                        bResetOK = true;

                    cmd.Dispose();
                    cmd = null;
                }

                conn.Close();
                conn.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::ResetTagesSpeicherStand(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::ResetTagesSpeicherStand(string)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bResetOK;
        }

        /* Diese Methode soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public bool ResetMonatsSpeicherStand(string connectionString)
        {
            // Monthly counterpart of the legacy daily reset, again for the configured register and
            // on its own connection; memory is not changed.
            bool bResetOK = false;

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                string sql = "";

                if (Exist(ClsGlobal.cConfig.CashRegisterUniqueNr, conn))
                {
                    sql = "UPDATE T_GtSpeicherstand SET monatsSpeicherStand=@monatsSpeicherStand WHERE kassenIdentNr=@kassenIdentNr";

                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    OleDbParameter param = new OleDbParameter("@monatsSpeicherStand", OleDbType.Currency);
                    param.Value = 0;
                    cmd.Parameters.Add(param);

                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));

                    if (cmd.ExecuteNonQuery() > 0)
                        bResetOK = true;

                    cmd.Dispose();
                    cmd = null;
                }

                conn.Close();
                conn.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::ResetMonatsSpeicherStand(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::ResetMonatsSpeicherStand(string)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bResetOK;
        }

        /* Diese Methode soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public bool ResetMonatsSpeicherStand(OleDbConnection conn, OleDbTransaction transaction)
        {
            // Transaction variant of the monthly reset; here the caller keeps the connection open
            // and owns it.
            bool bResetOK = false;

            try
            {
                string sql = "";

                if (Exist(ClsGlobal.cConfig.CashRegisterUniqueNr, conn, transaction))
                {
                    sql = "UPDATE T_GtSpeicherstand SET monatsSpeicherStand=@monatsSpeicherStand WHERE kassenIdentNr=@kassenIdentNr";

                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Transaction = transaction;
                    OleDbParameter param = new OleDbParameter("@monatsSpeicherStand", OleDbType.Currency);
                    param.Value = 0;
                    cmd.Parameters.Add(param);

                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));

                    if (cmd.ExecuteNonQuery() > 0)
                        bResetOK = true;

                    cmd.Dispose();
                    cmd = null;
                }
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::ResetMonatsSpeicherStand(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::ResetMonatsSpeicherStand(string)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bResetOK;
        }

        /* Diese Methode soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public bool ResetJahresSpeicherStand(string connectionString)
        {
            // Yearly counterpart on its own connection; only the table is zeroed, not
            // jahresSpeicherStand in memory.
            bool bResetOK = false;

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                string sql = "";

                if (Exist(ClsGlobal.cConfig.CashRegisterUniqueNr, conn))
                {
                    sql = "UPDATE T_GtSpeicherstand SET jahresSpeicherStand=@jahresSpeicherStand WHERE kassenIdentNr=@kassenIdentNr";

                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    OleDbParameter param = new OleDbParameter("@jahresSpeicherStand", OleDbType.Currency);
                    param.Value = 0;
                    cmd.Parameters.Add(param);

                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));

                    if (cmd.ExecuteNonQuery() > 0)
                        bResetOK = true;

                    cmd.Dispose();
                    cmd = null;
                }

                conn.Close();
                conn.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::jahresSpeicherStand(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::jahresSpeicherStand(string)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bResetOK;
        }

        /* Diese Methode soll nicht mehr verwendet werden [ab RKSV am 01.01.2017]*/
        [Obsolete("AB RKSV soll diese Methode nicht verwendet werden.")]
        public bool ResetJahresSpeicherStand(OleDbConnection conn, OleDbTransaction transaction)
        {
            // Transaction variant of the yearly reset for the configured register, leaving the
            // caller's connection open.
            bool bResetOK = false;

            try
            {
                string sql = "";

                if (Exist(ClsGlobal.cConfig.CashRegisterUniqueNr, conn, transaction))
                {
                    sql = "UPDATE T_GtSpeicherstand SET jahresSpeicherStand=@jahresSpeicherStand WHERE kassenIdentNr=@kassenIdentNr";

                    OleDbCommand cmd = new OleDbCommand(sql, conn);
                    cmd.Transaction = transaction;
                    OleDbParameter param = new OleDbParameter("@jahresSpeicherStand", OleDbType.Currency);
                    param.Value = 0;
                    cmd.Parameters.Add(param);

                    cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));

                    if (cmd.ExecuteNonQuery() > 0)
                        bResetOK = true;

                    cmd.Dispose();
                    cmd = null;
                }
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("GtSpeicherstand::jahresSpeicherStand(string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show("GtSpeicherstand::jahresSpeicherStand(string)::Error\n" + err.Message, "Talnovia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bResetOK;
        }
    }
}

/*
 * Maps rows of the T_Rechnungsbuchungen table, each holding an amount (betrag) tied to an
 * autoRechnungNr, to BillBookings objects and writes them back. One instance is both a single
 * record and a query helper. Most public methods run a parameterized OleDb query and return new
 * instances built row by row through SetProperties. SetProperties falls back to a default for each
 * column it cannot read and then clears IsValid. Overloads that take a connection string open and
 * close their own connection, while those that take a connection and transaction leave both to the
 * caller. The RKSV queries attach stored receipt packages through RksvDepModule and add totals by
 * BarType to the calling instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JetOleDb;
using System.Windows.Forms;
using Calmeto.Rksv;
using Calmeto.Bill;

namespace Calmeto
{
    /// <summary>
    /// The two constructors start from different defaults. Instances built from a reader keep the
    /// field initializers below for anything SetProperties does not reach: kassenIdentNr 0,
    /// billDuplicateNotice "" and a null ReceiptPackage. The parameterless constructor instead sets
    /// the configured register number, "Rechnungsduplikat" and an empty RksvReceiptPackage.
    /// </summary>
    public class BillBookings
    {
        private long bookingNr;
        /// <summary>
        /// Bill number the booking belongs to. Both Save overloads refuse to insert unless it is
        /// greater than zero, and most queries below select by it.
        /// </summary>
        private long autoBillNr;
        private DateTime dateOfBooking;
        /// <summary>
        /// Written as an OleDb Currency parameter. GetPaidAmount adds it up over all rows of a
        /// bill, and the RKSV queries add it to one of the four Sum totals.
        /// </summary>
        private decimal bookingAmount;
        private string paymentType;
        /// <summary>
        /// Stored as the enum's integer in the barType column. The RKSV totals,
        /// IsKindOfPaymentAllowed and the grouped report queries all branch on it, and
        /// GetBarPaymentEntries skips rows holding None.
        /// </summary>
        private BarPaymentType barType;
        /// <summary>
        /// Register number written with each insert. The RKSV queries filter by it together with
        /// the AES key column.
        /// </summary>
        private int kassenIdentNr;
        private string notice;

        /// <summary>
        /// These four totals are written only by the two GetRksvReceipts overloads that take a
        /// connection string. Each call resets them to zero on the instance it runs on, then adds
        /// each matching booking's amount to at most one of them, chosen by BarType and IsCanceled.
        /// </summary>
        public decimal SumBarGeldReceipts { get; set; }
        public decimal SumCardReceipts { get; set; }
        public decimal SumStornoBarGeldReceipts { get; set; }
        public decimal SumStornoCardsReceipts { get; set; }

        /// <summary>
        /// Stays NO_RKSV_BELEG for new instances and for rows whose rksvTypeOfReceipt column cannot
        /// be parsed, so IsRksvBill answers from this default in those cases.
        /// </summary>
        private RksvTypeOfReceipt rksvTypeOfReceipt = RksvTypeOfReceipt.NO_RKSV_BELEG;
        /// <summary>
        /// Not in the INSERT column list and not read from a row; SetProperties resets it to
        /// MinValue, so it only carries a value a caller set in memory.
        /// </summary>
        private DateTime rksvZeitbereichNullbeleg = DateTime.MinValue;
        /// <summary>
        /// -1 marks a booking without a receipt number. The RKSV queries select only rows with
        /// receiptNr &gt; 0 and pass this number, with register number and key, to
        /// RksvDepModule.GetStoredReceipt.
        /// </summary>
        private long receiptNr = -1;
        private string signatureValuePreviousReceiptUtf8 = "";
        /// <summary>
        /// Holds the five betragSatz column amounts. SetProperties rebuilds it for each row, and
        /// any amount it cannot parse falls back to zero.
        /// </summary>
        private BillTaxData billTaxData = new BillTaxData();               //steuerliche Angaben
        private string cashRegisterAesKeyBase64 = "";

        private bool isTraining = false;
        private bool isCanceled = false;
        /// <summary>
        /// SetProperties sets it to true only when every column it reads parses. Exist(long, int,
        /// string, ...) reuses it to report whether its lookup ran at all.
        /// </summary>
        private bool isValid = false;
        /// <summary>
        /// This field has three starting values: "" from the initializer, "Rechnungsduplikat" from
        /// the parameterless constructor and "Rechnungsduplikat !!!" when the column cannot be
        /// read.
        /// </summary>
        private string billDuplicateNotice = "";

        /// <summary>
        /// Null on reader-built instances until a query attaches the package loaded by
        /// RksvDepModule. The parameterless constructor gives it an empty package instead.
        /// </summary>
        private RksvReceiptPackage rksvReceiptPackage = null;             //RKSV Belegpaket

        /// <summary>
        /// Prepares a booking for a new insert. It has no database numbers yet (-1), the current
        /// time, this register's configured number and an empty receipt package. IsValid stays
        /// false because nothing was read from a row.
        /// </summary>
        public BillBookings()
        {
            bookingNr = -1;
            autoBillNr = -1;
            dateOfBooking = DateTime.Now;
            bookingAmount = 0;
            paymentType = "-";
            barType = BarPaymentType.None;
            // Read from the global configuration at construction, so a booking created here
            // belongs to the running register unless a caller overwrites KassenIdentNr.
            kassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
            notice = "";
            rksvTypeOfReceipt = RksvTypeOfReceipt.NO_RKSV_BELEG;
            rksvZeitbereichNullbeleg = DateTime.MinValue;
            receiptNr = -1;
            signatureValuePreviousReceiptUtf8 = "";
            billTaxData = new BillTaxData();
            cashRegisterAesKeyBase64 = "";
            isTraining = false;
            isCanceled = false;
            isValid = false;
            billDuplicateNotice = "Rechnungsduplikat";
            rksvReceiptPackage = new RksvReceiptPackage();
        }
        /// <summary>
        /// Fills the object from the reader's current row, so the caller must already have called
        /// Read(). Errors are caught and logged here, so a half-filled object with IsValid false
        /// can come back instead of an exception.
        /// </summary>
        public BillBookings(OleDbDataReader sqlReader)
        {
            try
            {
                SetProperties(sqlReader);
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::BillBookings(OleDbDataReader):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        /// <summary>
        /// Sets isValid to true first and lets each later column clear it. The first five columns
        /// have no handler of their own: if one fails, the outer catch ends the method and the
        /// later fields keep their previous values. Each other column has its own try, so one bad
        /// value gets a default and reading goes on. Example: a NULL receiptNr becomes "" through
        /// ToString, long.Parse("") throws, receiptNr becomes -1 and isValid false, yet the amounts
        /// after it are still read.
        /// </summary>
        private void SetProperties(OleDbDataReader sqlReader)
        {
            try
            {
                isValid = true;
                bookingNr = long.Parse(sqlReader["rechnungbuchungsNr"].ToString());
                autoBillNr = long.Parse(sqlReader["autoRechnungNr"].ToString());
                // DateTime.Parse uses the current culture, so the column is turned into text and
                // parsed back in that culture's date format.
                dateOfBooking = DateTime.Parse(sqlReader["datum"].ToString());
                bookingAmount = decimal.Parse(sqlReader["betrag"].ToString());
                paymentType = sqlReader["payment_type"].ToString();
                try
                {
                    // The parsed integer is cast straight to the enum, so a number with no named
                    // member still gives an enum value. Only text that is not a number leads to
                    // None.
                    barType = (BarPaymentType)(int.Parse(sqlReader["barType"].ToString()));
                }
                catch (Exception) { barType = BarPaymentType.None; isValid = false; }
                try
                {
                    kassenIdentNr = int.Parse(sqlReader["kassenIdentNr"].ToString());
                }
                catch (Exception) { kassenIdentNr = -1; isValid = false; }
                try
                {
                    notice = sqlReader["notice"].ToString();
                }
                catch (Exception) { notice = ""; isValid = false; }
                try
                {
                    // Same cast as for barType. An unreadable value leaves the booking marked as
                    // non-RKSV, which also excludes it from the package lookup in
                    // GetAllBookings(long, string).
                    rksvTypeOfReceipt = (RksvTypeOfReceipt)(int.Parse(sqlReader["rksvTypeOfReceipt"].ToString()));
                }
                catch (Exception) { rksvTypeOfReceipt = RksvTypeOfReceipt.NO_RKSV_BELEG; isValid = false; }
                try
                {
                    receiptNr = long.Parse(sqlReader["receiptNr"].ToString());
                }
                catch (Exception) { receiptNr = -1; isValid = false; }
                try
                {
                    signatureValuePreviousReceiptUtf8 = sqlReader["signatureValuePreviousReceiptUtf8"].ToString();
                }
                catch (Exception) { signatureValuePreviousReceiptUtf8 = ""; isValid = false; }
                try
                {
                    cashRegisterAesKeyBase64 = sqlReader["cashRegisterAesKey"].ToString();
                }
                catch (Exception) { cashRegisterAesKeyBase64 = ""; isValid = false; }

                // A new BillTaxData is created before the five amounts are read, so amounts from
                // an earlier fill of this object cannot carry over.
                billTaxData = new BillTaxData();
                try
                {
                    billTaxData.UstBetragSatzNormalBrutto = decimal.Parse(sqlReader["betragSatzNormal"].ToString());
                }
                catch (Exception) { billTaxData.UstBetragSatzNormalBrutto = decimal.Zero; isValid = false; }
                try
                {
                    billTaxData.UstBetragSatzErmaessigtBrutto_1 = decimal.Parse(sqlReader["betragSatzErmaessigt_1"].ToString());
                }
                catch (Exception) { billTaxData.UstBetragSatzErmaessigtBrutto_1 = decimal.Zero; isValid = false; }
                try
                {
                    billTaxData.UstBetragSatzErmaessigtBrutto_2 = decimal.Parse(sqlReader["betragSatzErmaessigt_2"].ToString());
                }
                catch (Exception) { billTaxData.UstBetragSatzErmaessigtBrutto_2 = decimal.Zero; isValid = false; }
                try
                {
                    billTaxData.UstBetragSatzNullBrutto = decimal.Parse(sqlReader["betragSatzNull"].ToString());
                }
                catch (Exception) { billTaxData.UstBetragSatzNullBrutto = decimal.Zero; isValid = false; }
                try
                {
                    billTaxData.UstBetragSatzExtraBrutto = decimal.Parse(sqlReader["betragSatzExtra"].ToString());
                }
                catch (Exception) { billTaxData.UstBetragSatzExtraBrutto = decimal.Zero; isValid = false; }
                try
                {
                    // bool.Parse accepts only "True" or "False", in any case, which is what a
                    // boolean column's ToString produces. A NULL gives "" and falls back to false.
                    isTraining = bool.Parse(sqlReader["isTraining"].ToString());
                }
                catch (Exception) { isTraining = false; isValid = false; }
                try
                {
                    isCanceled = bool.Parse(sqlReader["isCanceled"].ToString());
                }
                catch (Exception) { isCanceled = false; isValid = false; }
                try
                {
                    // This fallback differs from both constructor defaults, so a row missing the
                    // column can be told apart by its trailing exclamation marks.
                    billDuplicateNotice = sqlReader["billDuplicateNotice"].ToString();
                }
                catch (Exception) { billDuplicateNotice = "Rechnungsduplikat !!!"; isValid = false; }

                rksvZeitbereichNullbeleg = DateTime.MinValue;
            }
            catch (Exception e)
            {
                // Reached when one of the first five columns fails to parse, or when the reader
                // itself throws outside the per-column handlers.
                isValid = false;
                ClsLog.Instance.LOG_ERR("BillBookings::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #region Getters/Setters
        public long BookingNr
        {
            get { return bookingNr; }
            set { bookingNr = value; }
        }

        public long AutoBillNr
        {
            get { return autoBillNr; }
            set { autoBillNr = value; }
        }

        public DateTime DateOfBooking
        {
            get { return dateOfBooking; }
            set { dateOfBooking = value; }
        }

        public decimal BookingAmount
        {
            get { return bookingAmount; }
            set { bookingAmount = value; }
        }

        public string PaymentType
        {
            get { return paymentType; }
            set { paymentType = value; }
        }

        public BarPaymentType BarType
        {
            get { return barType; }
            set { barType = value; }
        }

        public int KassenIdentNr
        {
            get { return kassenIdentNr; }
            set { kassenIdentNr = value; }
        }

        public string Notice
        {
            get { return notice; }
            set { notice = value; }
        }

        /// <summary>
        /// A value greater than zero is what the RKSV queries require in SQL. A value set here is
        /// written as is by Save, with no check.
        /// </summary>
        public long ReceiptNr
        {
            get { return receiptNr; }
            set { receiptNr = value; }
        }

        public string SignatureValuePreviousReceiptUtf8
        {
            get { return signatureValuePreviousReceiptUtf8; }
            set { signatureValuePreviousReceiptUtf8 = value; }
        }

        public RksvTypeOfReceipt TypeOfReceipt
        {
            get { return rksvTypeOfReceipt; }
            set { rksvTypeOfReceipt = value; }
        }

        public string CashRegisterAesKeyBase64
        {
            get { return cashRegisterAesKeyBase64; }
            set { cashRegisterAesKeyBase64 = value; }
        }

        /// <summary>
        /// Returns the held object itself, so changing an amount through it changes this booking
        /// and what GetSumOfTaxDetails and Save see.
        /// </summary>
        public BillTaxData BillTaxDetails
        {
            get { return billTaxData; }
            set { billTaxData = value; }
        }

        public DateTime RksvZeitbereichNullbeleg
        {
            get { return rksvZeitbereichNullbeleg; }
            set { rksvZeitbereichNullbeleg = value; }
        }

        /// <summary>
        /// The reader methods overwrite it: SetProperties sets it per row and one Exist overload
        /// sets it per lookup.
        /// </summary>
        public bool IsValid
        {
            get { return isValid; }
            set { isValid = value; }
        }

        public bool IsTraining
        {
            get { return isTraining; }
            set { isTraining = value; }
        }

        public bool IsCanceled
        {
            get { return isCanceled; }
            set { isCanceled = value; }
        }

        public string BillDuplicateNotice
        {
            get { return billDuplicateNotice; }
            set { billDuplicateNotice = value; }
        }

        /// <summary>
        /// GetAllBookings(long, string) writes the field directly, while the GetRksvReceipts
        /// overloads attach the package through this setter.
        /// </summary>
        public RksvReceiptPackage ReceiptPackage
        {
            get { return rksvReceiptPackage; }
            set { rksvReceiptPackage = value; }
        }
        #endregion

        #region Public functions
        /// <summary>
        /// Inserts this booking as a new row on a connection of its own and, on success, puts the
        /// generated key into BookingNr. It returns true only when the insert added a row and the
        /// new key could be read back. A non-positive autoBillNr stops it before any SQL runs.
        /// </summary>
        public bool Save(string connectionString)
        {
            bool isSaved = false;

            if (autoBillNr > 0)
            {
                // No Open call follows: the command runs on the connection exactly as
                // ClsSqlConnection.GetConnection returns it.
                OleDbConnection ctn = ClsSqlConnection.GetConnection(connectionString);
                try
                {
                    //SQL insert string
                    string sqlInsert = "INSERT INTO T_Rechnungsbuchungen "
                                + "(datum, betrag, payment_type, barType, autoRechnungNr, kassenIdentNr, notice, rksvTypeOfReceipt, receiptNr"
                                + ", signatureValuePreviousReceiptUtf8, cashRegisterAesKey, betragSatzNormal, betragSatzErmaessigt_1"
                                + ", betragSatzErmaessigt_2, betragSatzNull, betragSatzExtra, isTraining, isCanceled, billDuplicateNotice)"
                                + " VALUES "
                                + "(@datum, @betrag, @payment_type, @barType, @autoRechnungNr, @kassenIdentNr, @notice, @rksvTypeOfReceipt, @receiptNr"
                                + ", @signatureValuePreviousReceiptUtf8, @cashRegisterAesKeyBase64, @betragSatzNormal, @betragSatzErmaessigt_1, @betragSatzErmaessigt_2"
                                + ", @betragSatzNull, @betragSatzExtra, @isTraining, @isCanceled, @billDuplicateNotice)"
                                ;


                    // OleDb binds parameters by position, not by name, so the Add calls below must
                    // stay in the same order as the placeholders in the VALUES list. Adding or
                    // moving a column means moving its Add call to match.
                    OleDbCommand insertBookingCmd = new OleDbCommand(sqlInsert, ctn);
                    // The date and money parameters get OleDbType.Date and OleDbType.Currency
                    // explicitly. The other parameters take their type from the .NET value passed
                    // in.
                    OleDbParameter dp = new OleDbParameter("@datum", OleDbType.Date);
                    dp.Value = dateOfBooking;
                    insertBookingCmd.Parameters.Add(dp);

                    dp = new OleDbParameter("@betrag", OleDbType.Currency);
                    dp.Value = bookingAmount;
                    insertBookingCmd.Parameters.Add(dp);

                    insertBookingCmd.Parameters.Add(new OleDbParameter("@payment_type", paymentType));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@barType", barType));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@notice", notice));
                    // Cast to int so the enum is stored as its number in the integer column.
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@rksvTypeOfReceipt", (int)rksvTypeOfReceipt));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@receiptNr", receiptNr));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@signatureValuePreviousReceiptUtf8", signatureValuePreviousReceiptUtf8));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));

                    dp = new OleDbParameter("@betragSatzNormal", OleDbType.Currency);
                    dp.Value = billTaxData.UstBetragSatzNormalBrutto;
                    insertBookingCmd.Parameters.Add(dp);

                    dp = new OleDbParameter("@betragSatzErmaessigt_1", OleDbType.Currency);
                    dp.Value = billTaxData.UstBetragSatzErmaessigtBrutto_1;
                    insertBookingCmd.Parameters.Add(dp);

                    dp = new OleDbParameter("@betragSatzErmaessigt_2", OleDbType.Currency);
                    dp.Value = billTaxData.UstBetragSatzErmaessigtBrutto_2;
                    insertBookingCmd.Parameters.Add(dp);

                    dp = new OleDbParameter("@betragSatzNull", OleDbType.Currency);
                    dp.Value = billTaxData.UstBetragSatzNullBrutto;
                    insertBookingCmd.Parameters.Add(dp);

                    dp = new OleDbParameter("@betragSatzExtra", OleDbType.Currency);
                    dp.Value = billTaxData.UstBetragSatzExtraBrutto;
                    insertBookingCmd.Parameters.Add(dp);

                    insertBookingCmd.Parameters.Add(new OleDbParameter("@isTraining", isTraining));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@isCanceled", isCanceled));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@billDuplicateNotice", billDuplicateNotice));

                    // ExecuteNonQuery returns the number of rows inserted. The new key is read
                    // only when that count is positive.
                    if (insertBookingCmd.ExecuteNonQuery() > 0)
                    {
                        // SELECT @@IDENTITY runs on the same connection right after the insert, so
                        // it returns the autonumber just generated for this row.
                        insertBookingCmd.CommandText = "SELECT @@IDENTITY";
                        try
                        {
                            // If the key cannot be parsed, the row stays inserted but BookingNr
                            // keeps its old value and Save returns false.
                            BookingNr = long.Parse(insertBookingCmd.ExecuteScalar().ToString());
                            isSaved = true;
                        }
                        catch (Exception e)
                        {
                            ClsLog.Instance.LOG_ERR("BillBookings::Save()::New value of 'bookingNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            ClsLog.Instance.LOG_ERR("BillBookings::Save():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }  
                    }

                    insertBookingCmd.Dispose();

                    ctn.Close();
                    ctn.Dispose();
                }
                catch (Exception e)
                {
                    ClsLog.Instance.LOG_ERR("BillBookings::Save():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("BillBookings::Save(): unique number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isSaved;
        }

        /// <summary>
        /// Runs the same insert as the other Save overload, but on the caller's connection and
        /// inside its transaction. The connection stays open, and commit or rollback is left to the
        /// caller. A true result therefore means the row exists within that transaction, which may
        /// still be rolled back.
        /// </summary>
        public bool Save(OleDbConnection conn, OleDbTransaction trans)
        {
            bool isSaved = false;

            if (autoBillNr > 0)
            {
                try
                {
                    //SQL insert string
                    string sqlInsert = "INSERT INTO T_Rechnungsbuchungen "
                                + "(datum, betrag, payment_type, barType, autoRechnungNr, kassenIdentNr, notice, rksvTypeOfReceipt, receiptNr"
                                + ", signatureValuePreviousReceiptUtf8, cashRegisterAesKey, betragSatzNormal, betragSatzErmaessigt_1"
                                + ", betragSatzErmaessigt_2, betragSatzNull, betragSatzExtra, isTraining, isCanceled, billDuplicateNotice)"
                                + " VALUES "
                                + "(@datum, @betrag, @payment_type, @barType, @autoRechnungNr, @kassenIdentNr, @notice, @rksvTypeOfReceipt, @receiptNr"
                                + ", @signatureValuePreviousReceiptUtf8, @cashRegisterAesKeyBase64, @betragSatzNormal, @betragSatzErmaessigt_1, @betragSatzErmaessigt_2"
                                + ", @betragSatzNull, @betragSatzExtra, @isTraining, @isCanceled, @billDuplicateNotice)"
                                ;

                    OleDbCommand insertBookingCmd = new OleDbCommand(sqlInsert, conn);
                    // Needed because OleDb rejects a command on a connection with an active local
                    // transaction unless the command is enlisted in that transaction.
                    insertBookingCmd.Transaction = trans;

                    OleDbParameter dp = new OleDbParameter("@datum", OleDbType.Date);
                    dp.Value = dateOfBooking;
                    insertBookingCmd.Parameters.Add(dp);

                    dp = new OleDbParameter("@betrag", OleDbType.Currency);
                    dp.Value = bookingAmount;
                    insertBookingCmd.Parameters.Add(dp);

                    insertBookingCmd.Parameters.Add(new OleDbParameter("@payment_type", paymentType));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@barType", barType));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@notice", notice));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@rksvTypeOfReceipt", (int)rksvTypeOfReceipt));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@receiptNr", receiptNr));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@signatureValuePreviousReceiptUtf8", signatureValuePreviousReceiptUtf8));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKeyBase64", cashRegisterAesKeyBase64));

                    dp = new OleDbParameter("@betragSatzNormal", OleDbType.Currency);
                    dp.Value = billTaxData.UstBetragSatzNormalBrutto;
                    insertBookingCmd.Parameters.Add(dp);

                    dp = new OleDbParameter("@betragSatzErmaessigt_1", OleDbType.Currency);
                    dp.Value = billTaxData.UstBetragSatzErmaessigtBrutto_1;
                    insertBookingCmd.Parameters.Add(dp);

                    dp = new OleDbParameter("@betragSatzErmaessigt_2", OleDbType.Currency);
                    dp.Value = billTaxData.UstBetragSatzErmaessigtBrutto_2;
                    insertBookingCmd.Parameters.Add(dp);

                    dp = new OleDbParameter("@betragSatzNull", OleDbType.Currency);
                    dp.Value = billTaxData.UstBetragSatzNullBrutto;
                    insertBookingCmd.Parameters.Add(dp);

                    dp = new OleDbParameter("@betragSatzExtra", OleDbType.Currency);
                    dp.Value = billTaxData.UstBetragSatzExtraBrutto;
                    insertBookingCmd.Parameters.Add(dp);

                    insertBookingCmd.Parameters.Add(new OleDbParameter("@isTraining", isTraining));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@isCanceled", isCanceled));
                    insertBookingCmd.Parameters.Add(new OleDbParameter("@billDuplicateNotice", billDuplicateNotice));

                    if (insertBookingCmd.ExecuteNonQuery() > 0)
                    {
                        insertBookingCmd.CommandText = "SELECT @@IDENTITY";
                        try
                        {
                            // The identity is read inside the same transaction, so it is the key
                            // of this insert even before commit.
                            BookingNr = long.Parse(insertBookingCmd.ExecuteScalar().ToString());
                            isSaved = true;
                        }
                        catch (Exception e)
                        {
                            ClsLog.Instance.LOG_ERR("BillBookings::Save()::New value of 'bookingNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                            ClsLog.Instance.LOG_ERR("BillBookings::Save():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }

                    insertBookingCmd.Dispose();

                }
                catch (Exception e)
                {
                    ClsLog.Instance.LOG_ERR("BillBookings::Save():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("BillBookings::Save(): unique number must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isSaved;
        }

        /// <summary>
        /// Looks for a booking with the given receipt number, register number and key inside the
        /// caller's transaction, and returns true when at least one row matches. IsValid on this
        /// instance is cleared first and set again only after the query completes. A false result
        /// with IsValid false therefore means the lookup did not run, not that no row exists.
        /// </summary>
        public bool Exist(long receiptNr, int kassenIdentNr, string cashRegisterAesKeyBase64, OleDbConnection conn, OleDbTransaction trans)
        {
            bool keyExist = false;
            isValid = false;
            try
            {
                // A null connection is logged and shown in a modal message box, and the method
                // returns false with IsValid still false.
                if (conn != null)
                {
                    string strCmd = "SELECT * FROM T_Rechnungsbuchungen WHERE receiptNr=@receiptNr AND kassenIdentNr=@kassenIdentNr AND cashRegisterAesKey=@cashRegisterAesKey";
                    OleDbCommand sqlCmd = new OleDbCommand(strCmd, conn);
                    sqlCmd.Transaction = trans;
                    sqlCmd.Parameters.Add(new OleDbParameter("@receiptNr", receiptNr));
                    sqlCmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", kassenIdentNr));
                    sqlCmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKey", cashRegisterAesKeyBase64));

                    OleDbDataReader sqlRD = sqlCmd.ExecuteReader();

                    while (sqlRD.Read())
                    {
                        if (sqlRD.HasRows)
                        {
                            keyExist = true;
                        }
                    }
                    // Set only after the reader has been read to the end, so an exception from the
                    // query leaves IsValid false.
                    isValid = true;

                    sqlRD.Close();
                    sqlRD.Dispose();
                    sqlCmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentBill::Exist(long, int, string, OleDbConnection, OleDbTransaction)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::Exist(long, int, string, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return keyExist;
        }

        /// <summary>
        /// Check if bill is a RKSV bill
        /// </summary>
        /// <returns></returns>
        public bool IsRksvBill()
        {
            // The answer depends only on rksvTypeOfReceipt. No query runs, so a booking read with
            // an unparseable type column counts as non-RKSV.
            return Calmeto.Rksv.CashBoxUtils.IsRksvBeleg(rksvTypeOfReceipt);
        }

        /// <summary>
        /// Adds the five BillTaxData amounts. Example: UstBetragSatzNormalBrutto 12.00,
        /// UstBetragSatzErmaessigtBrutto_1 5.50 and the other three at 0 give 17.50. Amounts that
        /// fell back to zero while reading add nothing.
        /// </summary>
        public decimal GetSumOfTaxDetails()
        {
            decimal sum = 0;
            sum += BillTaxDetails.UstBetragSatzErmaessigtBrutto_1;
            sum += BillTaxDetails.UstBetragSatzErmaessigtBrutto_2;
            sum += BillTaxDetails.UstBetragSatzExtraBrutto;
            sum += BillTaxDetails.UstBetragSatzNormalBrutto;
            sum += BillTaxDetails.UstBetragSatzNullBrutto;
            return sum;
        }

        /// <summary>
        /// Reports whether the bill has any booking, using a connection of its own. A non-positive
        /// number, a failing query and no matching row all return false. The transactional overload
        /// below answers true on every failure instead.
        /// </summary>
        public bool Exist(long autoBillNr, string connectionString)
        {
            bool exist = false;

            try
            {
                if (autoBillNr > 0)
                {
                    OleDbConnection ctn = ClsSqlConnection.GetConnection(connectionString);
                    string strCmd = "SELECT * FROM T_Rechnungsbuchungen WHERE autoRechnungNr = @autoRechnungNr";
                    OleDbCommand cmd = new OleDbCommand(strCmd, ctn);
                    cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                    OleDbDataReader sqlReader = cmd.ExecuteReader();

                    // Any row read is enough. The loop reads to the end without counting and reads
                    // no column.
                    while (sqlReader.Read())
                        exist = true;

                    sqlReader.Close();

                    sqlReader.Dispose();
                    cmd.Dispose();

                    ctn.Close();
                    ctn.Dispose();
                }
                else
                    ClsLog.Instance.LOG_ERR("BillBookings::Exist(long): autoBillNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::Exist(long):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return exist;
        }
        /// <summary>
        /// Looks for bookings of the bill inside the caller's transaction. A non-positive number, a
        /// null connection or an exception each return true, the same answer as a found booking. A
        /// caller that goes ahead only on false therefore stops after an error as well.
        /// </summary>
        public bool Exist(long autoBillNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool exist = false;

            try
            {
                if (autoBillNr > 0)
                {
                    if (conn != null)
                    {
                        string strCmd = "SELECT * FROM T_Rechnungsbuchungen WHERE autoRechnungNr = @autoRechnungNr";
                        OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                        cmd.Transaction = transaction;
                        cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                        OleDbDataReader sqlReader = cmd.ExecuteReader();

                        while (sqlReader.Read())
                            exist = true;

                        sqlReader.Close();

                        sqlReader.Dispose();
                        cmd.Dispose();
                    }
                    else
                    {
                        exist = true;
                        ClsLog.Instance.LOG_ERR("BillBookings::Exist(long): Database connection is invalid (null)! this action will be canceled.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    exist = true;
                    ClsLog.Instance.LOG_ERR("BillBookings::Exist(long): autoBillNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception e)
            {
                exist = true;
                ClsLog.Instance.LOG_ERR("BillBookings::Exist(long):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return exist;
        }

        /// <summary>
        /// Deletes a row only when both its booking number and its bill number match, so a wrong
        /// pairing deletes nothing and returns false. The connection is taken before the positive
        /// check and closed after it, whether the delete ran, was skipped or threw.
        /// </summary>
        public bool Delete(long bookingNr, long autoBillNr, string connectionString)
        {
            bool isDeleted = false;
            OleDbConnection ctn = ClsSqlConnection.GetConnection(connectionString);
            if (bookingNr > 0)
            {
                try
                {
                    // Placeholders appear in the order rechnungbuchungsNr, then autoRechnungNr,
                    // which is the order of the two Add calls below.
                    string strCmd = "DELETE FROM T_Rechnungsbuchungen WHERE rechnungbuchungsNr=@rechnungbuchungsNr AND autoRechnungNr = @autoRechnungNr";
                    OleDbCommand cmd = new OleDbCommand(strCmd, ctn);
                    cmd.Parameters.Add(new OleDbParameter("@rechnungbuchungsNr", bookingNr));
                    cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                    if (cmd.ExecuteNonQuery() > 0)
                        isDeleted = true;

                    cmd.Dispose();
                }
                catch (Exception e)
                {
                    ClsLog.Instance.LOG_ERR("BillBookings::Delete():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("BillBookings::Delete(): bookingNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            ctn.Close();
            ctn.Dispose();
            return isDeleted;
        }

        /// <summary>
        /// Resets the T_Rechnung row of this bill: skontoUsed and bezahlt become false and
        /// mahnungStatus becomes 0. The connection comes from ClsGlobal.cConfig.ConnectionString.
        /// It returns true when at least one bill row was updated, and false after an exception or
        /// when no row has that number.
        /// </summary>
        public bool UpdateBillAfterDeleting(long autoBillNr, string connectionString)
        {
            bool isDeleted = false;
            OleDbConnection ctn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            try
            {
                OleDbCommand cmd = new OleDbCommand();

                String strCmd = "UPDATE T_Rechnung SET skontoUsed = @skontoUsed, bezahlt = @bezahlt, mahnungStatus = @mahnungStatus WHERE autoRechnungNr = @autoRechnungNr";

                cmd = new OleDbCommand(strCmd, ctn);
                cmd.Parameters.Add(new OleDbParameter("@skontoUsed", false));
                cmd.Parameters.Add(new OleDbParameter("@bezahlt", false));
                // mahnungStatus gets OleDbType.Integer explicitly, so the 0 is sent as an integer.
                OleDbParameter op = new OleDbParameter("@mahnungStatus", OleDbType.Integer);
                op.Value = 0;
                cmd.Parameters.Add(op);
                cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                if (cmd.ExecuteNonQuery() > 0)
                    isDeleted = true;

                cmd.Dispose();
                cmd = null;

                ctn.Close();
                ctn.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::UpdateBillAmountAfterDeleting():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return isDeleted;
        }

        /// <summary>
        /// Returns the bill's bookings whose datum lies between the two dates, both ends included,
        /// in booking-number order. Save stores the full time, so an endDate at midnight leaves out
        /// later bookings of that day. Each row goes through the reader constructor, so a row with
        /// bad columns is still returned, with IsValid false. An exception gives null, not a
        /// partial list.
        /// </summary>
        public List<BillBookings> GetAllBookings(long autoBillNr, DateTime startDate, DateTime endDate, string connectionString_)
        {
            List<BillBookings> bookingsList = new List<BillBookings>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString_);

                string strCmd = "SELECT * FROM T_Rechnungsbuchungen WHERE autoRechnungNr = @autoRechnungNr AND datum >= @startDate AND datum <= @endDate ORDER BY rechnungbuchungsNr";
                OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));
                OleDbParameter dp = new OleDbParameter("@startDate", OleDbType.Date);
                dp.Value = startDate;
                cmd.Parameters.Add(dp);
                dp = new OleDbParameter("@endDate", OleDbType.Date);
                dp.Value = endDate;
                cmd.Parameters.Add(dp);

                OleDbDataReader sqlReader = cmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    BillBookings b = new BillBookings(sqlReader);
                    bookingsList.Add(b);
                }

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();

                conn.Close();
                conn.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetAllBookings():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                bookingsList = null;
            }
            return bookingsList;
        }

        /// <summary>
        /// Same as the overload above, without the bill filter: it returns every register's
        /// bookings in the range. BETWEEN includes both dates.
        /// </summary>
        public List<BillBookings> GetAllBookings(DateTime startDate, DateTime endDate, string connectionString_)
        {
            List<BillBookings> bookingsList = new List<BillBookings>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString_);

                string strCmd = "SELECT * FROM T_Rechnungsbuchungen WHERE datum BETWEEN @startDate AND @endDate ORDER BY rechnungbuchungsNr";
                OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                OleDbParameter dp = new OleDbParameter("@startDate", OleDbType.Date);
                dp.Value = startDate;
                cmd.Parameters.Add(dp);
                dp = new OleDbParameter("@endDate", OleDbType.Date);
                dp.Value = endDate;
                cmd.Parameters.Add(dp);

                OleDbDataReader sqlReader = cmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    BillBookings b = new BillBookings(sqlReader);

                    bookingsList.Add(b);
                }

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();

                conn.Close();
                conn.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetAllBookings():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                bookingsList = null;
            }
            return bookingsList;
        }

        /// <summary>
        /// Reads only six columns into objects built by the parameterless constructor, so every
        /// other field keeps that constructor's values, including this register's number and
        /// IsValid false. A row with an unparseable number, date or amount throws out of the loop,
        /// and the whole result becomes null. Only isCanceled has its own fallback.
        /// </summary>
        public List<BillBookings> GetAllBookingsForBookingReportList(DateTime startDate, DateTime endDate, string connectionString_)
        {
            List<BillBookings> bookingsList = new List<BillBookings>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString_);

                string strCmd = "SELECT autoRechnungNr, datum, rechnungbuchungsNr, payment_type, isCanceled, betrag FROM T_Rechnungsbuchungen WHERE datum BETWEEN @startDate AND @endDate ORDER BY rechnungbuchungsNr";
                OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                OleDbParameter dp = new OleDbParameter("@startDate", OleDbType.Date);
                dp.Value = startDate;
                cmd.Parameters.Add(dp);
                dp = new OleDbParameter("@endDate", OleDbType.Date);
                dp.Value = endDate;
                cmd.Parameters.Add(dp);

                OleDbDataReader sqlReader = cmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    BillBookings b = new BillBookings();

                    b.BookingNr = long.Parse(sqlReader["rechnungbuchungsNr"].ToString());
                    b.AutoBillNr = long.Parse(sqlReader["autoRechnungNr"].ToString());
                    b.DateOfBooking = DateTime.Parse(sqlReader["datum"].ToString());
                    b.BookingAmount = decimal.Parse(sqlReader["betrag"].ToString());
                    b.PaymentType = sqlReader["payment_type"].ToString();
                    try
                    {
                        // A NULL or unreadable isCanceled counts as not canceled. The row is still
                        // listed.
                        b.IsCanceled = bool.Parse(sqlReader["isCanceled"].ToString());
                    }
                    catch (Exception) { b.IsValid = false; b.IsCanceled = false; }

                    bookingsList.Add(b);
                }

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();

                conn.Close();
                conn.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetAllBookingsForBookingReportList():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                bookingsList = null;
            }
            return bookingsList;
        }

        /// <summary>
        /// Returns the bookings of one register and key in the date range that have a positive
        /// receipt number and whose stored receipt package has the requested type. Each one comes
        /// back with its package attached, highest booking number first. As a side effect, the four
        /// Sum properties of this instance are recomputed from exactly these bookings.
        /// </summary>
        public List<BillBookings> GetRksvReceipts(DateTime startDate, DateTime endDate, RksvTypeOfReceipt typeOfReceipt, int cashRegisterUniqueNr, string cashRegisterAesKeyBase64, string connectionString)
        {
            // Each guard logs and returns null. Null therefore means either bad arguments or a
            // failed query, while an empty list means nothing matched. A blank string here is one
            // that is empty after Trim.
            if ((cashRegisterAesKeyBase64 == null) || !(cashRegisterAesKeyBase64.Trim().Length > 0))
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetRksvReceipts():AES-Key is invalid (null)", ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
            else if (!(cashRegisterUniqueNr > 0))
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetRksvReceipts():Cash register unique number is invalid: " + cashRegisterUniqueNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
            else if (startDate == DateTime.MinValue)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetRksvReceipts():Start date is invalid (MinValue): " + startDate.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
            else if (endDate == DateTime.MinValue)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetRksvReceipts():End date is invalid (MinValue): " + endDate.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
            else if (startDate > endDate)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetRksvReceipts():Date values are invalid. Start date is bigger than end date!", ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
            else if ((connectionString == null) || !(connectionString.Trim().Length > 0))
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetRksvReceipts():Connection string is invalid (null)", ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }

            List<BillBookings> bookingsList = new List<BillBookings>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                // receiptNr > 0 leaves out rows without a positive receipt number. DESC puts the
                // highest booking number, the latest insert, first.
                string strCmd = "SELECT * FROM T_Rechnungsbuchungen WHERE datum BETWEEN @startDate AND @endDate AND kassenIdentNr = @kassenIdentNr AND cashRegisterAesKey = @cashRegisterAesKey AND receiptNr > 0 ORDER BY rechnungbuchungsNr DESC";

                // The reader and the GetStoredReceipt lookups share this transaction. Once it
                // exists, every command on this connection has to be enlisted in it.
                OleDbTransaction trans = conn.BeginTransaction();
                OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                cmd.Transaction = trans;

                OleDbParameter dp = new OleDbParameter("@startDate", OleDbType.Date);
                dp.Value = startDate;
                cmd.Parameters.Add(dp);
                dp = new OleDbParameter("@endDate", OleDbType.Date);
                dp.Value = endDate;
                cmd.Parameters.Add(dp);
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", cashRegisterUniqueNr));
                cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKey", cashRegisterAesKeyBase64));

                OleDbDataReader sqlReader = cmd.ExecuteReader();

                RksvDepModule depModule = new RksvDepModule();
                RksvReceiptPackage rp = null;
                // The totals are reset before the loop, so they reflect only this call. Reusing
                // the instance for another call overwrites them.
                SumBarGeldReceipts = 0;
                SumCardReceipts = 0;
                SumStornoBarGeldReceipts = 0;
                SumStornoCardsReceipts = 0;

                while (sqlReader.Read())
                {
                    BillBookings b = new BillBookings(sqlReader);

                    // The package is looked up with this call's register number and key rather
                    // than the row's own columns. The SQL filter makes them equal.
                    rp = depModule.GetStoredReceipt(cashRegisterUniqueNr, cashRegisterAesKeyBase64, b.ReceiptNr, conn, trans);
                    if (rp != null)
                    {
                        // Bookings whose package has another type are dropped without a log entry.
                        // Bookings with no readable package are logged and dropped.
                        if (rp.TypeOfReceipt == typeOfReceipt)
                        {
                            b.ReceiptPackage = rp;

                            // Only Bargeld and Karten are summed. Other BarType values are listed
                            // but counted in no total. Example: uncanceled Bargeld bookings of
                            // 10.00 and 5.50 plus a canceled Karten booking of 3.00 give
                            // SumBarGeldReceipts 15.50 and SumStornoCardsReceipts 3.00, and the
                            // other two totals stay 0.
                            if (b.BarType == BarPaymentType.Bargeld && !b.IsCanceled)
                            {
                                // Each booking object is new, so its own total starts at zero and
                                // ends equal to its amount.
                                b.SumBarGeldReceipts += b.BookingAmount;
                                SumBarGeldReceipts += b.BookingAmount;
                            }
                            else if (b.BarType == BarPaymentType.Bargeld && b.IsCanceled)
                            {
                                b.SumStornoBarGeldReceipts += b.BookingAmount;
                                SumStornoBarGeldReceipts += b.BookingAmount;
                            }
                            else if (b.BarType == BarPaymentType.Karten && !b.IsCanceled)
                            {
                                b.SumCardReceipts += b.BookingAmount;
                                SumCardReceipts += b.BookingAmount;
                            }
                            else if (b.BarType == BarPaymentType.Karten && b.IsCanceled)
                            {
                                b.SumStornoCardsReceipts += b.BookingAmount;
                                SumStornoCardsReceipts += b.BookingAmount;
                            }
                            bookingsList.Add(b);
                        }
                    }
                    else
                        ClsLog.Instance.LOG_ERR("BillBookings::GetRksvReceipts():Could not read ReceiptPackage for Recept: " + b.ReceiptNr.ToString() + ". Error: " + depModule.ErrMessage, ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();

                conn.Close();
                conn.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetRksvReceipts():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                bookingsList = null;
            }
            return bookingsList;
        }

        /// <summary>
        /// Applies the same guards, query and totals as the overload above, but without filtering
        /// by receipt type. A booking whose receipt package cannot be read is still returned, with
        /// ReceiptPackage null and its amount left out of every total.
        /// </summary>
        public List<BillBookings> GetRksvReceipts(DateTime startDate, DateTime endDate, int cashRegisterUniqueNr, string cashRegisterAesKeyBase64, string connectionString)
        {
            if ((cashRegisterAesKeyBase64 == null) || !(cashRegisterAesKeyBase64.Trim().Length > 0))
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetRksvReceipts():AES-Key is invalid (null)", ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
            else if (!(cashRegisterUniqueNr > 0))
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetRksvReceipts():Cash register unique number is invalid: " + cashRegisterUniqueNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
            else if (startDate == DateTime.MinValue)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetRksvReceipts():Start date is invalid (MinValue): " + startDate.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
            else if (endDate == DateTime.MinValue)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetRksvReceipts():End date is invalid (MinValue): " + endDate.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
            else if (startDate > endDate)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetRksvReceipts():Date values are invalid. Start date is bigger than end date!", ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
            else if ((connectionString == null) || !(connectionString.Trim().Length > 0))
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetRksvReceipts():Connection string is invalid (null)", ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }

            List<BillBookings> bookingsList = new List<BillBookings>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                string strCmd = "SELECT * FROM T_Rechnungsbuchungen WHERE datum BETWEEN @startDate AND @endDate AND kassenIdentNr = @kassenIdentNr AND cashRegisterAesKey = @cashRegisterAesKey AND receiptNr > 0 ORDER BY rechnungbuchungsNr DESC";

                OleDbTransaction trans = conn.BeginTransaction();
                OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                cmd.Transaction = trans;

                OleDbParameter dp = new OleDbParameter("@startDate", OleDbType.Date);
                dp.Value = startDate;
                cmd.Parameters.Add(dp);
                dp = new OleDbParameter("@endDate", OleDbType.Date);
                dp.Value = endDate;
                cmd.Parameters.Add(dp);
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", cashRegisterUniqueNr));
                cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKey", cashRegisterAesKeyBase64));
                OleDbDataReader sqlReader = cmd.ExecuteReader();

                RksvDepModule depModule = new RksvDepModule();
                RksvReceiptPackage rp = null;

                SumBarGeldReceipts = 0;
                SumCardReceipts = 0;
                SumStornoBarGeldReceipts = 0;
                SumStornoCardsReceipts = 0;

                while (sqlReader.Read())
                {
                    BillBookings b = new BillBookings(sqlReader);

                    rp = depModule.GetStoredReceipt(cashRegisterUniqueNr, cashRegisterAesKeyBase64, b.ReceiptNr, conn, trans);
                    if (rp != null)
                    {
                        b.ReceiptPackage = rp;
                        if (b.BarType == BarPaymentType.Bargeld && !b.IsCanceled)
                        {
                            b.SumBarGeldReceipts += b.BookingAmount;
                            SumBarGeldReceipts += b.BookingAmount;
                        }
                        else if (b.BarType == BarPaymentType.Bargeld && b.IsCanceled)
                        {
                            b.SumStornoBarGeldReceipts += b.BookingAmount;
                            SumStornoBarGeldReceipts += b.BookingAmount;
                        }
                        else if (b.BarType == BarPaymentType.Karten && !b.IsCanceled)
                        {
                            b.SumCardReceipts += b.BookingAmount;
                            SumCardReceipts += b.BookingAmount;
                        }
                        else if (b.BarType == BarPaymentType.Karten && b.IsCanceled)
                        {
                            b.SumStornoCardsReceipts += b.BookingAmount;
                            SumStornoCardsReceipts += b.BookingAmount;
                        }
                    }
                    else
                        ClsLog.Instance.LOG_ERR("BillBookings::GetRksvReceipts():Could not read ReceiptPackage for Recept: " + b.ReceiptNr.ToString() + ". Error: " + depModule.ErrMessage, ClsGlobal.COMPONENT_VERLOG_LIB);

                    // Added whether or not a package was found, unlike in the overload that
                    // filters by type.
                    bookingsList.Add(b);
                }

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();

                conn.Close();
                conn.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetRksvReceipts():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                bookingsList = null;
            }
            return bookingsList;
        }

        /// <summary>
        /// Works on the caller's connection and transaction and filters by barType in SQL instead
        /// of by receipt type. It attaches packages where they can be read and keeps the rows
        /// without one. It neither touches the Sum properties nor closes the connection. Its log
        /// messages use the prefix BillBookings::GetAllBookings().
        /// </summary>
        public List<BillBookings> GetRksvReceipts(DateTime startDate, DateTime endDate, BarPaymentType barPaymentType, int cashRegisterUniqueNr, string cashRegisterAesKeyBase64, OleDbConnection conn, OleDbTransaction transaction)
        {
            if ((cashRegisterAesKeyBase64 == null) || !(cashRegisterAesKeyBase64.Trim().Length > 0))
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetAllBookings():AES-Key is invalid (null)", ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
            else if (!(cashRegisterUniqueNr > 0))
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetAllBookings():Cash register unique number is invalid: " + cashRegisterUniqueNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
            else if (startDate == DateTime.MinValue)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetAllBookings():Start date is invalid (MinValue): " + startDate.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
            else if (endDate == DateTime.MinValue)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetAllBookings():End date is invalid (MinValue): " + endDate.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
            else if (startDate > endDate)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetAllBookings():Date values are invalid. Start date is bigger than end date!", ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }
            else if (conn == null)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetAllBookings():Connection is invalid (null)", ClsGlobal.COMPONENT_VERLOG_LIB);
                return null;
            }

            List<BillBookings> bookingsList = new List<BillBookings>();

            try
            {
                string strCmd = "SELECT * FROM T_Rechnungsbuchungen WHERE datum BETWEEN @startDate AND @endDate AND kassenIdentNr = @kassenIdentNr AND cashRegisterAesKey = @cashRegisterAesKey AND barType = @barPaymentType AND receiptNr > 0 ORDER BY rechnungbuchungsNr DESC";

                OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                cmd.Transaction = transaction;

                OleDbParameter dp = new OleDbParameter("@startDate", OleDbType.Date);
                dp.Value = startDate;
                cmd.Parameters.Add(dp);
                dp = new OleDbParameter("@endDate", OleDbType.Date);
                dp.Value = endDate;
                cmd.Parameters.Add(dp);
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", cashRegisterUniqueNr));
                cmd.Parameters.Add(new OleDbParameter("@cashRegisterAesKey", cashRegisterAesKeyBase64));
                // Cast to int so the enum matches the integer barType column.
                cmd.Parameters.Add(new OleDbParameter("@barPaymentType", (int)barPaymentType));

                OleDbDataReader sqlReader = cmd.ExecuteReader();

                RksvDepModule depModule = new RksvDepModule();
                RksvReceiptPackage rp = null;

                while (sqlReader.Read())
                {
                    BillBookings b = new BillBookings(sqlReader);

                    rp = depModule.GetStoredReceipt(cashRegisterUniqueNr, cashRegisterAesKeyBase64, b.ReceiptNr, conn, transaction);
                    if (rp != null)
                        b.ReceiptPackage = rp;
                    else
                        ClsLog.Instance.LOG_ERR("BillBookings::GetAllBookings():Could not read ReceiptPackage for Recept: " + b.ReceiptNr.ToString() + ". Error: " + depModule.ErrMessage, ClsGlobal.COMPONENT_VERLOG_LIB);
                    bookingsList.Add(b);
                }

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetAllBookings():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                bookingsList = null;
            }
            return bookingsList;
        }

        /// <summary>
        /// Decides from the bill's existing bookings whether a payment with the given method may be
        /// added. Bookings with Andere, Bargeld, Karten or Online set cashLessPayment; any other
        /// value, None included, sets cashPayment. If only the first group occurs, the method must
        /// belong to it; if only the second occurs, it must not. With both groups, or with no
        /// bookings, any method is allowed. Example: one Karten booking and a Bargeld method give
        /// true; one None booking and a Karten method give false.
        /// </summary>
        public bool IsKindOfPaymentAllowed(long uniqueBillNr, ClsPaymentMethods paymentMethod)
        {
            bool isAllowed = false;
            try
            {
                bool cashPayment = false;
                bool cashLessPayment = false;

                // Uses the globally configured connection string. A null list from a failed read
                // makes the foreach throw, and the catch turns that into false.
                List<BillBookings> bookList = GetAllBookings(uniqueBillNr, ClsGlobal.cConfig.ConnectionString);

                foreach (BillBookings b in bookList)
                {
                    if (b.BarType == BarPaymentType.Andere || b.BarType == BarPaymentType.Bargeld || b.BarType == BarPaymentType.Karten || b.BarType == BarPaymentType.Online)
                    {
                        cashLessPayment = true;
                    }
                    else
                    {
                        cashPayment = true;
                    }
                }

                if (cashLessPayment & cashPayment)
                {
                    isAllowed = true;
                }
                else if (cashLessPayment && !cashPayment)
                {
                    if (paymentMethod.BarType == BarPaymentType.Andere || paymentMethod.BarType == BarPaymentType.Bargeld || paymentMethod.BarType == BarPaymentType.Karten || paymentMethod.BarType == BarPaymentType.Online)
                    {
                        isAllowed = true;
                    }
                    else
                    {
                        isAllowed = false;
                    }
                }
                else if (!cashLessPayment && cashPayment)
                {
                    if (paymentMethod.BarType == BarPaymentType.Andere || paymentMethod.BarType == BarPaymentType.Bargeld || paymentMethod.BarType == BarPaymentType.Karten || paymentMethod.BarType == BarPaymentType.Online)
                    {
                        isAllowed = false;
                    }
                    else
                    {
                        isAllowed = true;
                    }
                }
                else
                {
                    // Reached when the bill has no bookings yet, so the first payment may be of
                    // any kind.
                    isAllowed = true;
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::IsKindOfPaymentAllowed():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                isAllowed = false;
            }
            return isAllowed;
        }

        /// <summary>
        /// Adds up betrag per autoRechnungNr over the date range, both ends included. It counts
        /// only rows whose barType is Bargeld, Karten, Online or Andere, so None rows are left out.
        /// The register filter uses ClsGlobal.cConfig.CashRegisterUniqueNr. Each result carries
        /// only AutoBillNr and the summed BookingAmount; all other fields are the parameterless
        /// constructor's.
        /// </summary>
        public List<BillBookings> GetBookingsPerBill(DateTime startDate, DateTime endDate, int kassenIdentNr, OleDbConnection conn)
        {
            List<BillBookings> bookingsList = new List<BillBookings>();
            try
            {
                // The sum is aliased back to betrag so the reader can fetch it under the usual
                // column name.
                string strCmd = "SELECT SUM(betrag) AS betrag, autoRechnungNr FROM T_Rechnungsbuchungen WHERE datum BETWEEN @startDate AND @endDate AND (barType=@barGeld OR barType=@karten OR barType=@online OR barType=@barAndere) AND kassenIdentNr=@kassenIdentNr GROUP BY autoRechnungNr";
                OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                OleDbParameter dp = new OleDbParameter("@startDate", OleDbType.Date);
                dp.Value = startDate;
                cmd.Parameters.Add(dp);
                dp = new OleDbParameter("@endDate", OleDbType.Date);
                dp.Value = endDate;
                cmd.Parameters.Add(dp);
                // The four barType placeholders are filled in the order they appear, and
                // @kassenIdentNr is added last because it comes last in the statement.
                cmd.Parameters.Add(new OleDbParameter("@barGeld", BarPaymentType.Bargeld));
                cmd.Parameters.Add(new OleDbParameter("@karten", BarPaymentType.Karten));
                cmd.Parameters.Add(new OleDbParameter("@online", BarPaymentType.Online));
                cmd.Parameters.Add(new OleDbParameter("@barAndere", BarPaymentType.Andere));
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));

                // The caller's connection is used as given: no transaction is set on the command
                // and nothing is closed here.
                OleDbDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    BillBookings bb = new BillBookings();
                    bb.AutoBillNr = long.Parse(sqlReader["autoRechnungNr"].ToString());
                    bb.BookingAmount = decimal.Parse(sqlReader["betrag"].ToString());

                    bookingsList.Add(bb);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetBookingsPerBill():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                bookingsList = null;
            }
            return bookingsList;
        }

        /// <summary>
        /// Like GetBookingsPerBill, but also grouped by datum. datum holds the full stored
        /// timestamp, so two bookings of one bill on the same day at different times give separate
        /// rows.
        /// </summary>
        public List<BillBookings> GetBookingsPerBillAndDay(DateTime startDate, DateTime endDate, int kassenIdentNr, OleDbConnection conn)
        {
            List<BillBookings> bookingsList = new List<BillBookings>();
            try
            {
                string strCmd = "SELECT SUM(betrag) AS betrag, datum, autoRechnungNr FROM T_Rechnungsbuchungen WHERE datum BETWEEN @startDate AND @endDate AND (barType=@barGeld OR barType=@karten OR barType=@online OR barType=@barAndere) AND kassenIdentNr=@kassenIdentNr GROUP BY datum, autoRechnungNr";
                OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                OleDbParameter dp = new OleDbParameter("@startDate", OleDbType.Date);
                dp.Value = startDate;
                cmd.Parameters.Add(dp);
                dp = new OleDbParameter("@endDate", OleDbType.Date);
                dp.Value = endDate;
                cmd.Parameters.Add(dp);
                cmd.Parameters.Add(new OleDbParameter("@barGeld", BarPaymentType.Bargeld));
                cmd.Parameters.Add(new OleDbParameter("@karten", BarPaymentType.Karten));
                cmd.Parameters.Add(new OleDbParameter("@online", BarPaymentType.Online));
                cmd.Parameters.Add(new OleDbParameter("@barAndere", BarPaymentType.Andere));
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));

                OleDbDataReader sqlReader = cmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    BillBookings bb = new BillBookings();
                    bb.AutoBillNr = long.Parse(sqlReader["autoRechnungNr"].ToString());
                    bb.BookingAmount = decimal.Parse(sqlReader["betrag"].ToString());
                    // The date comes from the grouped datum value, so each result carries the
                    // timestamp its group shares.
                    bb.DateOfBooking = DateTime.Parse(sqlReader["datum"].ToString());

                    bookingsList.Add(bb);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetBookingsPerBillAndDay(DateTime, DateTime, int, OleDbConnection):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                bookingsList = null;
            }
            return bookingsList;
        }

        /// <summary>
        /// Adds up betrag per bill, barType and payment_type, using the same range, barType and
        /// register filters as GetBookingsPerBill. Example: Bargeld rows of 10.00 and 5.00 with the
        /// same payment_type plus one Karten row of 20.00 on one bill give two results, 15.00 and
        /// 20.00.
        /// </summary>
        public List<BillBookings> GetBookingsPerPaymentType(DateTime startDate, DateTime endDate, int kassenIdentNr, OleDbConnection conn)
        {
            List<BillBookings> bookingsList = new List<BillBookings>();
            try
            {
                string strCmd = "SELECT SUM(betrag) AS betrag, autoRechnungNr, barType, payment_type FROM T_Rechnungsbuchungen WHERE datum BETWEEN @startDate AND @endDate AND (barType=@barGeld OR barType=@karten OR barType=@online OR barType=@barAndere) AND kassenIdentNr=@kassenIdentNr GROUP BY autoRechnungNr, barType, payment_type";
                OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                OleDbParameter dp = new OleDbParameter("@startDate", OleDbType.Date);
                dp.Value = startDate;
                cmd.Parameters.Add(dp);
                dp = new OleDbParameter("@endDate", OleDbType.Date);
                dp.Value = endDate;
                cmd.Parameters.Add(dp);
                cmd.Parameters.Add(new OleDbParameter("@barGeld", BarPaymentType.Bargeld));
                cmd.Parameters.Add(new OleDbParameter("@karten", BarPaymentType.Karten));
                cmd.Parameters.Add(new OleDbParameter("@online", BarPaymentType.Online));
                cmd.Parameters.Add(new OleDbParameter("@barAndere", BarPaymentType.Andere));
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));

                OleDbDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    BillBookings bb = new BillBookings();
                    bb.AutoBillNr = long.Parse(sqlReader["autoRechnungNr"].ToString());
                    bb.BookingAmount = decimal.Parse(sqlReader["betrag"].ToString());
                    // Parsed without a fallback, so an unreadable value ends the loop and the
                    // whole result becomes null.
                    bb.BarType = (BarPaymentType)int.Parse(sqlReader["barType"].ToString());
                    bb.PaymentType = sqlReader["payment_type"].ToString();

                    bookingsList.Add(bb);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetBookingsPerPaymentType():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                bookingsList = null;
            }
            return bookingsList;
        }

        /// <summary>
        /// Like GetBookingsPerPaymentType, with datum added to the grouping, so each group is one
        /// exact timestamp. Its error log uses the prefix GetBookingsPerPaymentType.
        /// </summary>
        public List<BillBookings> GetBookingsPerPosition(DateTime startDate, DateTime endDate, int kassenIdentNr, OleDbConnection conn)
        {
            List<BillBookings> bookingsList = new List<BillBookings>();
            try
            {
                string strCmd = "SELECT SUM(betrag) AS betrag, datum, autoRechnungNr, barType, payment_type FROM T_Rechnungsbuchungen WHERE datum BETWEEN @startDate AND @endDate AND (barType=@barGeld OR barType=@karten OR barType=@online OR barType=@barAndere) AND kassenIdentNr=@kassenIdentNr GROUP BY autoRechnungNr, datum, barType, payment_type";
                OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                OleDbParameter dp = new OleDbParameter("@startDate", OleDbType.Date);
                dp.Value = startDate;
                cmd.Parameters.Add(dp);
                dp = new OleDbParameter("@endDate", OleDbType.Date);
                dp.Value = endDate;
                cmd.Parameters.Add(dp);
                cmd.Parameters.Add(new OleDbParameter("@barGeld", BarPaymentType.Bargeld));
                cmd.Parameters.Add(new OleDbParameter("@karten", BarPaymentType.Karten));
                cmd.Parameters.Add(new OleDbParameter("@online", BarPaymentType.Online));
                cmd.Parameters.Add(new OleDbParameter("@barAndere", BarPaymentType.Andere));
                cmd.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));

                OleDbDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    BillBookings bb = new BillBookings();
                    bb.AutoBillNr = long.Parse(sqlReader["autoRechnungNr"].ToString());
                    bb.DateOfBooking = DateTime.Parse(sqlReader["datum"].ToString());
                    bb.BookingAmount = decimal.Parse(sqlReader["betrag"].ToString());
                    bb.BarType = (BarPaymentType)int.Parse(sqlReader["barType"].ToString());
                    bb.PaymentType = sqlReader["payment_type"].ToString();

                    bookingsList.Add(bb);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetBookingsPerPaymentType():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                bookingsList = null;
            }
            return bookingsList;
        }

        /// <summary>
        /// Returns every booking of the bill. The SQL has no ORDER BY, so row order is up to the
        /// database. For rows that IsRksvBill marks, the stored package is loaded using that row's
        /// own register number and key. A booking is added even when its lookup fails, with
        /// ReceiptPackage left null.
        /// </summary>
        public List<BillBookings> GetAllBookings(long autoBillNr, string connectionString_)
        {
            List<BillBookings> bookingsList = new List<BillBookings>();
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString_);
                if (conn != null)
                {
                    string strCmd = "SELECT * FROM T_Rechnungsbuchungen WHERE autoRechnungNr = @autoRechnungNr";

                    // The transaction lets the package lookups run on this connection while the
                    // reader is open. It is rolled back after reading because nothing here writes.
                    OleDbTransaction trans = conn.BeginTransaction();
                    OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                    OleDbDataReader sqlReader = cmd.ExecuteReader();

                    RksvDepModule depModule = new RksvDepModule();
                    while (sqlReader.Read())
                    {
                        BillBookings b = new BillBookings(sqlReader);
                        if (b.IsRksvBill() == true)
                        {
                            // Sets the field directly; the null check on the next line reads it
                            // back through the property.
                            b.rksvReceiptPackage = depModule.GetStoredReceipt(b.KassenIdentNr, b.CashRegisterAesKeyBase64, b.ReceiptNr, conn, trans);
                            if (b.ReceiptPackage == null)
                                ClsLog.Instance.LOG_ERR("BillBookings::GetAllBookings():Could not read ReceiptPackage for Recept: " + b.ReceiptNr.ToString() + ". Error: " + depModule.ErrMessage, ClsGlobal.COMPONENT_VERLOG_LIB);
                        }

                        bookingsList.Add(b);
                    }
                    trans.Rollback();
                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    // A null connection gives a warning box with a localized text and a null
                    // result, the same result as a failed query.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bookingsList = null;
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetAllBookings():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                bookingsList = null;
            }
            return bookingsList;
        }

        /// <summary>
        /// A plain read inside the caller's transaction. Unlike the connection-string overload, it
        /// loads no receipt packages, so ReceiptPackage is null on every returned booking.
        /// </summary>
        public List<BillBookings> GetAllBookings(long autoBillNr, OleDbConnection conn, OleDbTransaction trans)
        {
            List<BillBookings> bookingsList = new List<BillBookings>();
            try
            {
                string strCmd = "SELECT * FROM T_Rechnungsbuchungen WHERE autoRechnungNr = @autoRechnungNr";

                OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                OleDbDataReader sqlReader = cmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    BillBookings b = new BillBookings(sqlReader);

                    bookingsList.Add(b);
                }

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetAllBookings():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                bookingsList = null;
            }
            return bookingsList;
        }



        /// <summary>
        /// Joins the payment_type of every booking of the bill, each followed by
        /// Environment.NewLine, in database order. Example: rows "A" and "B" give "A", NewLine,
        /// "B", NewLine. No rows give an empty string, and any failure gives the text "Error".
        /// </summary>
        public string GetBookingPaymentTypes(long autoBillNr, string connectionString_)
        {
            string paymentType = "";
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString_);
                string strCmd = "SELECT payment_type FROM T_Rechnungsbuchungen WHERE autoRechnungNr = @autoRechnungNr";
                OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                OleDbDataReader sqlReader = cmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    paymentType = paymentType + sqlReader["payment_type"].ToString() + Environment.NewLine;
                }
                paymentType.Replace(Environment.NewLine, "");

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();

                conn.Close();
                conn.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetBookingPaymentTypes():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                paymentType = "Error";
            }
            return paymentType;
        }

        /// <summary>
        /// Lists one entry per booking of the bill whose barType is not None, with that booking's
        /// amount. Several bookings of the same type give several entries, not one total. An
        /// exception returns the entries read so far rather than null.
        /// </summary>
        public List<BarPaymentTypeEntry> GetBarPaymentEntries(long autoBillNr, string connectionString_)
        {
            BarPaymentType barType = BarPaymentType.None;
            decimal amount = 0;
            List<BarPaymentTypeEntry> typeList = new List<BarPaymentTypeEntry>();
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString_);
                string strCmd = "SELECT * FROM T_Rechnungsbuchungen WHERE autoRechnungNr = @autoRechnungNr";
                OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                OleDbDataReader sqlReader = cmd.ExecuteReader();

                BarPaymentTypeEntry bpe = null;
                while (sqlReader.Read())
                {
                    // barType and betrag are parsed without a fallback. A NULL in either throws
                    // and ends the loop, leaving only the earlier entries.
                    barType = (BarPaymentType)int.Parse(sqlReader["barType"].ToString());
                    amount = decimal.Parse(sqlReader["betrag"].ToString());
                    if (barType != BarPaymentType.None)
                    {
                        bpe = new BarPaymentTypeEntry();
                        bpe.BarType = barType;
                        bpe.Amount = amount;
                        typeList.Add(bpe);
                    }
                }

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();

                conn.Close();
                conn.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetBarPaymentEntries(long, string):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                barType = BarPaymentType.None;
            }
            return typeList;
        }

        /// <summary>
        /// Same listing as the overload above, on the caller's connection inside its transaction.
        /// Nothing is closed here, and the log text names the string overload.
        /// </summary>
        public List<BarPaymentTypeEntry> GetBarPaymentEntries(long autoBillNr, OleDbConnection conn, OleDbTransaction trans)
        {
            BarPaymentType barType = BarPaymentType.None;
            decimal amount = 0;
            List<BarPaymentTypeEntry> typeList = new List<BarPaymentTypeEntry>();
            try
            {
                string strCmd = "SELECT * FROM T_Rechnungsbuchungen WHERE autoRechnungNr = @autoRechnungNr";
                OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                OleDbDataReader sqlReader = cmd.ExecuteReader();

                BarPaymentTypeEntry bpe = null;
                while (sqlReader.Read())
                {
                    barType = (BarPaymentType)int.Parse(sqlReader["barType"].ToString());
                    amount = decimal.Parse(sqlReader["betrag"].ToString());
                    if (barType != BarPaymentType.None)
                    {
                        bpe = new BarPaymentTypeEntry();
                        bpe.BarType = barType;
                        bpe.Amount = amount;
                        typeList.Add(bpe);
                    }
                }

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetBarPaymentEntries(long, string):\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                barType = BarPaymentType.None;
            }
            return typeList;
        }


        /// <summary>
        /// Adds up betrag over every booking of the bill, canceled ones included, because nothing
        /// filters on isCanceled. A row whose betrag or an earlier column fails to parse adds 0. A
        /// null connection returns -1111 after a message box, and an exception returns 0, the same
        /// as a bill with no bookings.
        /// </summary>
        public decimal GetPaidAmount(long autoBillNr, string connectionString_)
        {
            decimal amount = 0;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString_);
                if (conn != null)
                {
                    string strCmd = "SELECT * FROM T_Rechnungsbuchungen WHERE autoRechnungNr = @autoRechnungNr";
                    OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                    cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                    OleDbDataReader sqlReader = cmd.ExecuteReader();

                    while (sqlReader.Read())
                    {
                        BillBookings b = new BillBookings(sqlReader);

                        amount = amount + b.BookingAmount;
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    amount = -1111;
                    ClsLog.Instance.LOG_ERR("BillBookings::GetPaidAmount()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetPaidAmount():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                amount = 0;
            }
            return amount;
        }

        /// <summary>
        /// No transaction is set on the command, so this overload suits only a connection without
        /// an active transaction. The next overload covers that case.
        /// </summary>
        public decimal GetPaidAmount(long autoBillNr, OleDbConnection conn)
        {
            decimal amount = 0;
            try
            {
                string strCmd = "SELECT * FROM T_Rechnungsbuchungen WHERE autoRechnungNr = @autoRechnungNr";
                OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                OleDbDataReader sqlReader = cmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    BillBookings b = new BillBookings(sqlReader);

                    amount = amount + b.BookingAmount;
                }

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetPaidAmount():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                amount = 0;
            }
            return amount;
        }

        /// <summary>
        /// Same sum as the overloads above, with the command enlisted in the caller's transaction,
        /// so uncommitted bookings of that transaction are counted too.
        /// </summary>
        public decimal GetPaidAmount(long autoBillNr, OleDbConnection conn, OleDbTransaction trans)
        {
            decimal amount = 0;
            try
            {
                string strCmd = "SELECT * FROM T_Rechnungsbuchungen WHERE autoRechnungNr = @autoRechnungNr";
                OleDbCommand cmd = new OleDbCommand(strCmd, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@autoRechnungNr", autoBillNr));

                OleDbDataReader sqlReader = cmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    BillBookings b = new BillBookings(sqlReader);

                    amount = amount + b.BookingAmount;
                }

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("BillBookings::GetPaidAmount():\n" + ClsGlobal.ExpToString(e), ClsGlobal.COMPONENT_VERLOG_LIB);
                amount = 0;
            }
            return amount;
        }
        #endregion

    }
}

/*
 * Holds one row of table T_TeilrechnungDetails, which links a part bill (uniqueBillNr) to a chosen
 * bill, with that chosen bill's customer, date, kind, description, net, tax, gross and skonto
 * figures, and writes the row through OleDb. Save inserts the row, Update rewrites it by
 * uniqueBillNr, and the two Delete overloads remove it by uniqueBillNr and lfdPartBillDetailNr.
 * Every database method first requires uniqueBillNr > 0, logs errors instead of throwing, and sets
 * itemState to NotChanged only when a row was affected. The transactional methods run inside the
 * caller's connection and transaction, so the caller decides commit or rollback.
 * PartBillDetailsEventArgs separately carries a PartBillDetails object, its kind of bill and a
 * cancel flag to event handlers.
 */
using System;
using JetOleDb;

namespace Calmeto
{
    public class PartBillListItem
    {
        #region private members
        /// <summary>
        /// -1 marks a detail not yet numbered; both Delete overloads match on this value, and Save
        /// neither writes nor reads it back, so it keeps whatever value it had before an insert.
        /// </summary>
        private long lfdPartBillDetailNr = -1;
        /// <summary>
        /// Key of the owning part bill; with the default of -1, Save, Update and both Delete
        /// overloads refuse to run and only log an error.
        /// </summary>
        private long uniqueBillNr = -1;
        private string formattedBillNr = "";
        private long uniqueChoosedBillNr = -1;
        private string formattedChoosedBillNr = "";
        /// <summary>
        /// Amounts use decimal and are sent to the database as Currency parameters, while the two
        /// percentages use double and are sent as Double.
        /// </summary>
        private decimal nettoAmountChoosedBill = 0;
        private double taxPercent = 0;
        private decimal taxAmount = 0;
        private decimal bruttoAmount = 0;
        private double skontoPercent = 0;
        private decimal skontoNettoAmount = 0;
        private decimal skontoTaxAmount = 0;
        private decimal skontoBruttoAmount = 0;
        /// <summary>
        /// Stored with the row as its own column; no code here reads the flag to change any amount.
        /// </summary>
        private bool substractSkontoInPartBills = false;
        private string customerOfChoosedBill = "";
        private string shortDescriptionOfChoosedBill = "";
        private string kindOfBillStringChoosedBill = "";
        /// <summary>
        /// DateTime.MinValue stands for "no date set" and is written to the database as is if never
        /// changed.
        /// </summary>
        private DateTime dateOfChoosedBill = DateTime.MinValue;

        /// <summary>
        /// Save, Update and Delete set this to NotChanged after a successful statement; any other
        /// state has to be set by the caller through ItemState.
        /// </summary>
        private ClsGlobal.ObjectState itemState = ClsGlobal.ObjectState.None;

        #endregion

        #region constructors

        /// <summary>
        /// Sets the same defaults as the field initializers, so a new item starts unnumbered (-1
        /// keys), with zero amounts, empty strings and state None.
        /// </summary>
        public PartBillListItem()
        {
            lfdPartBillDetailNr = -1;
            uniqueBillNr = -1;
            formattedBillNr = "";
            uniqueChoosedBillNr = -1;
            formattedChoosedBillNr = "";
            nettoAmountChoosedBill = 0;
            taxPercent = 0;
            taxAmount = 0;
            bruttoAmount = 0;
            skontoPercent = 0;
            // Chained assignment sets all three skonto amounts to zero in one statement.
            skontoNettoAmount = skontoTaxAmount = skontoBruttoAmount = 0;

            customerOfChoosedBill = "";
            kindOfBillStringChoosedBill = "";
            dateOfChoosedBill = DateTime.MinValue;
            shortDescriptionOfChoosedBill = "";
            substractSkontoInPartBills = false;

            itemState = ClsGlobal.ObjectState.None;
        }

        /// <summary>
        /// Copies every field, itemState and lfdPartBillDetailNr included, so the copy is a second
        /// handle on the same database row and Delete on either removes it; a null argument throws
        /// on the first property read.
        /// </summary>
        public PartBillListItem(PartBillListItem partBillDetails)
        {
            // Values are read through the source's public properties, so any logic added to a
            // getter later also applies when copying.
            lfdPartBillDetailNr = partBillDetails.LfdPartBillDetailNr;
            uniqueBillNr = partBillDetails.UniqueBillNr;
            formattedBillNr = partBillDetails.FormattedBillNr;
            uniqueChoosedBillNr = partBillDetails.UniqueChoosedBillNr;
            formattedChoosedBillNr = partBillDetails.FormattedChoosedBillNr;

            nettoAmountChoosedBill = partBillDetails.NettoAmountChoosedBill;
            // The property names carry the ChoosedBill suffix while the fields do not; each
            // property maps to the field of the same stem.
            taxPercent = partBillDetails.TaxPercentChoosedBill;
            taxAmount = partBillDetails.TaxAmountChoosedBill;
            bruttoAmount = partBillDetails.BruttoAmountChoosedBill;


            skontoPercent = partBillDetails.SkontoPercentChoosedBill;
            skontoNettoAmount = partBillDetails.SkontoNettoAmountChoosedBill;
            skontoTaxAmount = partBillDetails.SkontoTaxAmountChoosedBill;
            skontoBruttoAmount = partBillDetails.SkontoBruttoAmountChoosedBill;

            customerOfChoosedBill = partBillDetails.CustomerOfChoosedBill;
            kindOfBillStringChoosedBill = partBillDetails.KindOfBillStringChoosedBill;
            substractSkontoInPartBills = partBillDetails.SubstractSkontoInPartBills;

            dateOfChoosedBill = partBillDetails.DateOfChoosedBill;
            shortDescriptionOfChoosedBill = partBillDetails.ShortDescriptionOfChoosedBill;
            itemState = partBillDetails.ItemState;
        }

        #endregion

        #region properties and functions

        public long LfdPartBillDetailNr
        {
            get { return lfdPartBillDetailNr; }
            set { lfdPartBillDetailNr = value; }
        }

        public long UniqueBillNr
        {
            get { return uniqueBillNr; }
            set { uniqueBillNr = value; }
        }

        public string FormattedBillNr
        {
            get { return formattedBillNr; }
            set { formattedBillNr = value; }
        }

        public long UniqueChoosedBillNr
        {
            get { return uniqueChoosedBillNr; }
            set { uniqueChoosedBillNr = value; }
        }

        public string FormattedChoosedBillNr
        {
            get { return formattedChoosedBillNr; }
            set { formattedChoosedBillNr = value; }
        }

        public decimal NettoAmountChoosedBill
        {
            get { return nettoAmountChoosedBill; }
            set { nettoAmountChoosedBill = value; }
        }

        public double TaxPercentChoosedBill
        {
            get { return taxPercent; }
            set { taxPercent = value; }
        }

        public decimal TaxAmountChoosedBill
        {
            get { return taxAmount; }
            set { taxAmount = value; }
        }

        public decimal BruttoAmountChoosedBill
        {
            get { return bruttoAmount; }
            set { bruttoAmount = value; }
        }

        public double SkontoPercentChoosedBill
        {
            get { return skontoPercent; }
            set { skontoPercent = value; }
        }

        public decimal SkontoNettoAmountChoosedBill
        {
            get { return skontoNettoAmount; }
            set { skontoNettoAmount = value; }
        }

        public decimal SkontoTaxAmountChoosedBill
        {
            get { return skontoTaxAmount; }
            set { skontoTaxAmount = value; }
        }

        public decimal SkontoBruttoAmountChoosedBill
        {
            get { return skontoBruttoAmount; }
            set { skontoBruttoAmount = value; }
        }

        public string CustomerOfChoosedBill
        {
            get { return customerOfChoosedBill; }
            set { customerOfChoosedBill = value; }
        }

        public bool SubstractSkontoInPartBills
        {
            get { return substractSkontoInPartBills; }
            set { substractSkontoInPartBills = value; }
        }

        public string KindOfBillStringChoosedBill
        {
            get { return kindOfBillStringChoosedBill; }
            set { kindOfBillStringChoosedBill = value; }
        }

        public DateTime DateOfChoosedBill
        {
            get { return dateOfChoosedBill; }
            set { dateOfChoosedBill = value; }
        }

        /// <summary>
        /// Exposes the change-tracking state without validation; any ObjectState value may be set.
        /// </summary>
        public ClsGlobal.ObjectState ItemState
        {
            get { return itemState; }
            set { itemState = value; }
        }

        public string ShortDescriptionOfChoosedBill
        {
            get { return shortDescriptionOfChoosedBill; }
            set { shortDescriptionOfChoosedBill = value; }
        }

        /// <summary>
        /// Two items are equal when only their formatted chosen-bill numbers match; uniqueBillNr,
        /// amounts and dates are ignored, so the same chosen bill under two different part bills
        /// compares equal. This is an overload, not an override of object.Equals, so it is used
        /// only when the argument's static type is PartBillListItem. A null argument, or a null
        /// formattedChoosedBillNr on the argument, throws NullReferenceException.
        /// </summary>
        public bool Equals(PartBillListItem pbli)
        {
            // InvariantCulture compares culture-aware, not ordinal; for example "R-001" and
            // "R-001" match, while "r-001" does not because the comparison is case-sensitive.
            if (pbli.formattedChoosedBillNr.Equals(formattedChoosedBillNr, StringComparison.InvariantCulture))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Inserts this item as a new row in the caller's transaction and returns true only if at
        /// least one row was inserted; on failure it returns false and leaves itemState unchanged.
        /// </summary>
        public bool Save(OleDbConnection conn, OleDbTransaction transaction)
        {
            bool ret = false;
            // Guard against the unset key: with uniqueBillNr -1 or 0 nothing is executed and only
            // an error is logged.
            if (uniqueBillNr > 0)
            {
                try
                {
                    // The column list leaves out lfdPartBillDetailNr, so the inserted row does not
                    // get the in-memory value of that field.
                    string sqlCmd = "INSERT INTO T_TeilrechnungDetails" +
                                   "(uniqueBillNr, formattedBillNr, uniqueChoosedBillNr, formattedChoosedBillNr, " +
                                   "nettoAmountChoosedBill, customerOfChoosedBill, dateOfChoosedBill, kindOfBillStringChoosedBill, " +
                                   "taxPercent, taxAmount, bruttoAmount, skontoPercent, skontoNettoAmount, skontoTaxAmount, skontoBruttoAmount, " +
                                   "shortDescriptionOfChoosedBill, substractSkontoInPartBills)" +
                                   "VALUES (@uniqueBillNr, @formattedBillNr, @uniqueChoosedBillNr, @formattedChoosedBillNr, " +
                                   "@nettoAmountChoosedBill, @customerOfChoosedBill, @dateOfChoosedBill, @kindOfBillStringChoosedBill, " +
                                   "@taxPercent, @taxAmount, @bruttoAmount, @skontoPercent, @skontoNettoAmount, @skontoTaxAmount, @skontoBruttoAmount, " +
                                   "@shortDescriptionOfChoosedBill, @substractSkontoInPartBills)";

                    // Binding the command to the supplied transaction keeps the insert part of the
                    // caller's unit of work; if the caller rolls back, the row disappears even
                    // though this method already returned true.
                    OleDbCommand cmd = new OleDbCommand(sqlCmd, conn);
                    cmd.Transaction = transaction;
                    // Parameters are added in exactly the order of the placeholders in the VALUES
                    // list; when a column is added or moved, the SQL text and this sequence must
                    // change together.
                    cmd.Parameters.Add(new OleDbParameter("@uniqueBillNr", uniqueBillNr));
                    cmd.Parameters.Add(new OleDbParameter("@formattedBillNr", formattedBillNr));
                    cmd.Parameters.Add(new OleDbParameter("@uniqueChoosedBillNr", uniqueChoosedBillNr));
                    cmd.Parameters.Add(new OleDbParameter("@formattedChoosedBillNr", formattedChoosedBillNr));
                    // Money values get an explicit Currency type instead of the type inferred from
                    // the value; the later amount parameters follow the same pattern.
                    OleDbParameter param = new OleDbParameter("@nettoAmountChoosedBill", OleDbType.Currency);
                    param.Value = nettoAmountChoosedBill;
                    cmd.Parameters.Add(param);
                    cmd.Parameters.Add(new OleDbParameter("@customerOfChoosedBill", customerOfChoosedBill));
                    // The date is typed explicitly as Date, so DateTime.MinValue is sent unchanged
                    // when no date was set.
                    param = new OleDbParameter("@dateOfChoosedBill", OleDbType.Date);
                    param.Value = dateOfChoosedBill;
                    cmd.Parameters.Add(param);
                    cmd.Parameters.Add(new OleDbParameter("@kindOfBillStringChoosedBill", kindOfBillStringChoosedBill));
                    // Percentages are sent as Double, matching the double fields, e.g. 19.0 for
                    // the tax rate and 2.0 for skonto.
                    param = new OleDbParameter("@taxPercent", OleDbType.Double);
                    param.Value = taxPercent;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@taxAmount", OleDbType.Currency);
                    param.Value = taxAmount;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@bruttoAmount", OleDbType.Currency);
                    param.Value = bruttoAmount;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@skontoPercent", OleDbType.Double);
                    param.Value = skontoPercent;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@skontoNettoAmount", OleDbType.Currency);
                    param.Value = skontoNettoAmount;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@skontoTaxAmount", OleDbType.Currency);
                    param.Value = skontoTaxAmount;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@skontoBruttoAmount", OleDbType.Currency);
                    param.Value = skontoBruttoAmount;
                    cmd.Parameters.Add(param);
                    cmd.Parameters.Add(new OleDbParameter("@shortDescriptionOfChoosedBill", shortDescriptionOfChoosedBill));
                    // The bool flag is passed without an explicit type, so its OleDb type is
                    // inferred from the value.
                    cmd.Parameters.Add(new OleDbParameter("@substractSkontoInPartBills", substractSkontoInPartBills));

                    // A positive row count counts as success; only then is the item marked
                    // NotChanged.
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        this.itemState = ClsGlobal.ObjectState.NotChanged;
                        ret = true;
                    }
                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    // Any exception, including a constraint violation, is logged and swallowed;
                    // the caller sees only the false return value.
                    ClsLog.Instance.LOG_ERR("PartBillListItem::Save(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("PartBillListitem::Save(OleDbConnection, OleDbTransaction): uniqueBillNr have to be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return ret;
        }

        /// <summary>
        /// Rewrites every stored column of this item in the caller's transaction; returns true if
        /// at least one row changed.
        /// </summary>
        public bool Update(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;

            if (uniqueBillNr > 0)
            {
                try
                {
                    // The WHERE clause filters only on uniqueBillNr, so every detail row of the
                    // same part bill receives this item's values; for example, with three detail
                    // rows under uniqueBillNr 42, all three end up holding this one chosen bill.
                    string sqlCmd = "UPDATE T_TeilrechnungDetails " +
                                        "SET formattedBillNr = @formattedBillNr, " +
                                        "uniqueChoosedBillNr=@uniqueChoosedBillNr, " +
                                        "formattedChoosedBillNr=@formattedChoosedBillNr, " +
                                        "nettoAmountChoosedBill=@nettoAmountChoosedBill, " +
                                        "customerOfChoosedBill=@customerOfChoosedBill, " +
                                        "dateOfChoosedBill=@dateOfChoosedBill, " +
                                        "kindOfBillStringChoosedBill=@kindOfBillStringChoosedBill, " +
                                        "taxPercent=@taxPercent, " +
                                        "taxAmount=@taxAmount, " +
                                        "bruttoAmount=@bruttoAmount, " +
                                        "skontoPercent=@skontoPercent, " +
                                        "skontoNettoAmount=@skontoNettoAmount, " +
                                        "skontoTaxAmount=@skontoTaxAmount, " +
                                        "skontoBruttoAmount=@skontoBruttoAmount, " +
                                        "shortDescriptionOfChoosedBill=@shortDescriptionOfChoosedBill, " +
                                        "substractSkontoInPartBills=@substractSkontoInPartBills " +
                                        "WHERE uniqueBillNr=@uniqueBillNr";

                    
                    OleDbCommand cmd = new OleDbCommand(sqlCmd, conn);
                    cmd.Transaction = trans;

                    // Parameters follow the order of the SET assignments, and @uniqueBillNr comes
                    // last for the WHERE clause; this order must be kept in step with the SQL
                    // text.
                    cmd.Parameters.Add(new OleDbParameter("@formattedBillNr", formattedBillNr));
                    cmd.Parameters.Add(new OleDbParameter("@uniqueChoosedBillNr", uniqueChoosedBillNr));
                    cmd.Parameters.Add(new OleDbParameter("@formattedChoosedBillNr", formattedChoosedBillNr));
                    OleDbParameter param = new OleDbParameter("@nettoAmountChoosedBill", OleDbType.Currency);
                    param.Value = nettoAmountChoosedBill;
                    cmd.Parameters.Add(param);
                    cmd.Parameters.Add(new OleDbParameter("@customerOfChoosedBill", customerOfChoosedBill));
                    param = new OleDbParameter("@dateOfChoosedBill", OleDbType.Date);
                    param.Value = dateOfChoosedBill;
                    cmd.Parameters.Add(param);
                    cmd.Parameters.Add(new OleDbParameter("@kindOfBillStringChoosedBill", kindOfBillStringChoosedBill));
                    param = new OleDbParameter("@taxPercent", OleDbType.Double);
                    param.Value = taxPercent;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@taxAmount", OleDbType.Currency);
                    param.Value = taxAmount;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@bruttoAmount", OleDbType.Currency);
                    param.Value = bruttoAmount;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@skontoPercent", OleDbType.Double);
                    param.Value = skontoPercent;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@skontoNettoAmount", OleDbType.Currency);
                    param.Value = skontoNettoAmount;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@skontoTaxAmount", OleDbType.Currency);
                    param.Value = skontoTaxAmount;
                    cmd.Parameters.Add(param);
                    param = new OleDbParameter("@skontoBruttoAmount", OleDbType.Currency);
                    param.Value = skontoBruttoAmount;
                    cmd.Parameters.Add(param);
                    cmd.Parameters.Add(new OleDbParameter("@shortDescriptionOfChoosedBill", shortDescriptionOfChoosedBill));
                    cmd.Parameters.Add(new OleDbParameter("@substractSkontoInPartBills", substractSkontoInPartBills));

                    // Added last, after all SET values, matching the position of its placeholder
                    // at the end of the statement.
                    cmd.Parameters.Add(new OleDbParameter("@uniqueBillNr", uniqueBillNr));

                    // No matching row (for example an item that was never saved) gives 0, which
                    // returns false without an error message in the log.
                    if(cmd.ExecuteNonQuery()>0)
                    {
                        itemState = ClsGlobal.ObjectState.NotChanged;
                        ret = true;
                    }
                    cmd.Dispose();
                    cmd = null;
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("PartBillListItem::Update():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("PartBillListItem::Update(): uniqueBillNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return ret;
        }


        /// <summary>
        /// Removes exactly one detail row, identified by uniqueBillNr together with
        /// lfdPartBillDetailNr, inside the caller's transaction.
        /// </summary>
        public bool Delete(OleDbConnection conn, OleDbTransaction trans)
        {
            bool ret = false;
            try
            {
                // Here the guard sits inside the try block, unlike in Save and Update; the result
                // for a non-positive key is the same: logged and false.
                if (uniqueBillNr > 0)
                {
                    string sqlCmd = "";
                    // If lfdPartBillDetailNr is still -1, no row matches, nothing is deleted and
                    // the method returns false.
                    sqlCmd = "DELETE FROM T_TeilrechnungDetails WHERE uniqueBillNr = @uniqueBillNr AND lfdPartBillDetailNr=@lfdPartBillDetailNr";

                    OleDbCommand cmd = new OleDbCommand(sqlCmd, conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new OleDbParameter("@uniqueBillNr", uniqueBillNr));
                    cmd.Parameters.Add(new OleDbParameter("@lfdPartBillDetailNr", lfdPartBillDetailNr));

                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        // After a successful delete the item is marked NotChanged, not given a
                        // separate deleted state; the caller has to remove it from its own list.
                        itemState = ClsGlobal.ObjectState.NotChanged;
                        ret = true;
                    }
                    cmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("PartBillListItem::Delete(OleDbConnection, OleDbTransaction):uniqueBillNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("PartBillListItem::Delete(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return ret;
        }


        /// <summary>
        /// Same delete as the transactional overload, but on a connection obtained from
        /// ClsSqlConnection.GetConnection and with no transaction, so the row is removed as soon as
        /// the statement runs.
        /// </summary>
        public bool Delete(string connectionString)
        {
            bool ret = false;
            try
            {
                if (uniqueBillNr > 0)
                {
                    // The connection comes from ClsSqlConnection for the given connection string;
                    // this method does not close it.
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    string sqlCmd = "";

                    sqlCmd = "DELETE FROM T_TeilrechnungDetails WHERE uniqueBillNr = @uniqueBillNr AND lfdPartBillDetailNr=@lfdPartBillDetailNr";

                    OleDbCommand cmd = new OleDbCommand(sqlCmd, conn);
                    cmd.Parameters.Add(new OleDbParameter("@uniqueBillNr", uniqueBillNr));
                    cmd.Parameters.Add(new OleDbParameter("@lfdPartBillDetailNr", lfdPartBillDetailNr));

                    // Success and failure behave as in the transactional overload: NotChanged and
                    // true only when a row was removed.
                    if (cmd.ExecuteNonQuery() > 0)
                    {
                        itemState = ClsGlobal.ObjectState.NotChanged;
                        ret = true;
                    }
                    cmd.Dispose();

                }
                else
                {
                    ClsLog.Instance.LOG_ERR("PartBillListItem::Delete(string):uniqueBillNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("PartBillListItem::Delete(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return ret;
        }
        #endregion

    }

    /// <summary>
    /// Event data that hands a PartBillDetails object and its kind of bill to handlers, plus a flag
    /// telling whether editing was canceled.
    /// </summary>
    public class PartBillDetailsEventArgs:EventArgs
    {
        private ClsGlobal.KindOfBill kindOfBill;
        /// <summary>
        /// All three fields are set once in the constructor and exposed through read-only
        /// properties, so handlers cannot change them.
        /// </summary>
        private PartBillDetails partBill = null;
        private bool editingCanceled = false;
        /// <summary>
        /// partBill may be null; the constructor stores the arguments without checking them.
        /// </summary>
        public PartBillDetailsEventArgs(PartBillDetails partBill, ClsGlobal.KindOfBill kindOfBill, bool editingCanceled)
        {
            this.partBill = partBill;
            this.kindOfBill = kindOfBill;
            this.editingCanceled = editingCanceled;
        }

        public PartBillDetails PartBillDetails { get { return partBill; } }
        /// <summary>
        /// The property is named KindBill although the field and constructor parameter are named
        /// kindOfBill.
        /// </summary>
        public ClsGlobal.KindOfBill KindBill { get { return kindOfBill; } }
        public bool EditingCanceled { get { return editingCanceled; } }
    }
}

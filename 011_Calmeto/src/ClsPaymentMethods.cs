/*
 * Maps rows of the T_PaymentTypes table to payment method objects and writes them back. An object
 * can be filled in four ways: from values passed in, from a query by primary key lfdNr, from a
 * query by payment_type text, or from a reader already positioned on a row. GetAllPaymentMethods
 * uses the reader form for every row and numbers the results through Pos. Save inserts a row,
 * Update rewrites it by key or by name, and Delete removes it by key. Save needs an lfdNr above
 * zero that the caller supplies, for example from GetNextPrimaryKeyNumber, which is the current
 * maximum plus one. Exceptions raised inside the methods' try blocks are logged through ClsLog and
 * come back as false, -1, null or an object left at its defaults. The Upd21 variants leave the
 * barType column out of their SQL.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// One instance holds one payment type row. Constructors that fail leave the instance at its
    /// field defaults instead of throwing, so callers detect a missing or failed load by PaymentNr
    /// still being -1.
    /// </summary>
    public class ClsPaymentMethods
    {
        /// <summary>
        /// Pos is 1-based when set by GetAllPaymentMethods. It stays -1 for objects built any other
        /// way, and it is never stored in the table.
        /// </summary>
        private int _pos = -1;
        /// <summary>
        /// -1 means no row is loaded. Save, Update(string), Delete and Exist(long) all refuse keys
        /// of zero or below.
        /// </summary>
        private long _paymentNr = -1L;                          // PK
        private string _paymentMethod = "";
        /// <summary>
        /// Persisted as the enum's integer value, not its name. The Upd21 methods neither read nor
        /// write this field.
        /// </summary>
        private BarPaymentType barType = BarPaymentType.None;
        private bool _useForCashTransactions = false;

        #region Constructors
        /// <summary>
        /// The field initializers already hold these same values, so this constructor only restates
        /// them.
        /// </summary>
        public ClsPaymentMethods()
        {
            _pos = -1;
            _paymentNr = -1L;
            _paymentMethod = "";
            barType = BarPaymentType.None;
            _useForCashTransactions = false;
        }

        /// <summary>
        /// The fields are assigned only when paymentNr_ is above zero. With 0 or a negative number,
        /// all four arguments are ignored and the object keeps -1, "", None and false. The
        /// parameter barType hides the field, which is why the field is reached as this.barType.
        /// </summary>
        public ClsPaymentMethods(long paymentNr_, string payment_, BarPaymentType barType, bool useForCashTransactions_)
        {
            try
            {
                if (paymentNr_ > 0)
                {
                    _paymentNr = paymentNr_;
                    _paymentMethod = payment_;
                    this.barType = barType;
                    _useForCashTransactions = useForCashTransactions_;
                }
            }
            catch (Exception excp)
            {
                ClsLog.Instance.LOG_ERR("ClsPaymentMethods::ClsPaymentMethods(int, string):\n" + ClsGlobal.ExpToString(excp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Opens its own connection from the global configuration's connection string and closes it
        /// again after reading the single matching row.
        /// </summary>
        public ClsPaymentMethods(long paymentNr_)
        {
            try
            {
                if (paymentNr_ > 0)
                {
                    OleDbConnection oleConn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    string strSql = "SELECT * FROM T_PaymentTypes WHERE lfdNr = " + paymentNr_.ToString();
                    OleDbCommand oleCommand = new OleDbCommand(strSql, oleConn);
                    OleDbDataReader oleReader = oleCommand.ExecuteReader();
                    // The result of Read is not checked. When no row has this lfdNr, the column
                    // access below throws, the outer catch logs it, and the object keeps its
                    // defaults.
                    oleReader.Read();
                    // A NULL key maps to -1, which the writing methods then reject.
                    if (oleReader["lfdNr"] != DBNull.Value) _paymentNr = long.Parse(oleReader["lfdNr"].ToString()); else _paymentNr = -1;
                    if (oleReader["payment_type"] != DBNull.Value) _paymentMethod = oleReader["payment_type"].ToString(); else _paymentMethod = "";
                    // Each optional column gets its own try. A bad value in barType or
                    // useForCashTrans falls back to its default without discarding the key and
                    // name already read.
                    try
                    {
                        // The column text is parsed as int and cast. C# does not check enum casts,
                        // so a number with no matching BarPaymentType member is kept as is.
                        if (oleReader["barType"] != DBNull.Value) barType = (BarPaymentType)int.Parse(oleReader["barType"].ToString()); else barType = BarPaymentType.None;
                    }
                    catch (Exception) { barType = BarPaymentType.None; }
                    try
                    {
                        // bool.Parse accepts "True" and "False" in any letter case. Any other
                        // text, such as "-1", throws and turns into false.
                        if (oleReader["useForCashTrans"] != DBNull.Value) _useForCashTransactions = bool.Parse(oleReader["useForCashTrans"].ToString()); else _useForCashTransactions = false;
                    }
                    catch (Exception) { _useForCashTransactions = false; }

                    oleReader.Close();
                    oleReader.Dispose();
                    oleCommand.Dispose();
                    oleConn.Close();
                    oleConn.Dispose();
                }
            }
            catch (Exception excp)
            {
                ClsLog.Instance.LOG_ERR("ClsPaymentMethods::ClsPaymentMethods(int):\n" + ClsGlobal.ExpToString(excp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Looks the row up by its exact payment_type text instead of its key. If several rows
        /// share the name, only the first row the reader returns is used.
        /// </summary>
        public ClsPaymentMethods(string paymentType_)
        {
            try
            {
                // An empty name skips the query and leaves the defaults. A null name throws here
                // and is only logged.
                if (paymentType_.Length > 0)
                {
                    OleDbConnection oleConn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    string strSql = "SELECT * FROM T_PaymentTypes WHERE payment_type = @payment_type";
                    OleDbCommand oleCommand = new OleDbCommand(strSql, oleConn);
                    // OleDb binds parameters by position, not by name. The single placeholder
                    // makes the order trivial here, but it matters in the multi-parameter commands
                    // further down.
                    oleCommand.Parameters.Add(new OleDbParameter("@payment_type", paymentType_));
                    OleDbDataReader oleReader = oleCommand.ExecuteReader();
                    oleReader.Read();
                    if (oleReader["lfdNr"] != DBNull.Value) _paymentNr = long.Parse(oleReader["lfdNr"].ToString()); else _paymentNr = -1;
                    if (oleReader["payment_type"] != DBNull.Value) _paymentMethod = oleReader["payment_type"].ToString(); else _paymentMethod = "";
                    try
                    {
                        if (oleReader["barType"] != DBNull.Value) barType = (BarPaymentType)int.Parse(oleReader["barType"].ToString()); else barType = BarPaymentType.None;
                    }
                    catch (Exception) { barType = BarPaymentType.None; }
                    try
                    {
                        if (oleReader["useForCashTrans"] != DBNull.Value) _useForCashTransactions = bool.Parse(oleReader["useForCashTrans"].ToString()); else _useForCashTransactions = false;
                    }
                    catch (Exception) { _useForCashTransactions = false; }

                    oleReader.Close(); oleReader.Dispose();
                    oleCommand.Dispose();
                    oleConn.Close(); oleConn.Dispose();
                }
            }
            catch (Exception excp)
            {
                ClsLog.Instance.LOG_ERR("ClsPaymentMethods::ClsPaymentMethods(string):\n" + ClsGlobal.ExpToString(excp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Runs on a connection and transaction owned by the caller and never closes the
        /// connection, so it can be used in the middle of a larger transactional write.
        /// </summary>
        public ClsPaymentMethods(string paymentType_, OleDbConnection conn, OleDbTransaction transaction)
        {
            try
            {
                if (paymentType_.Length > 0)
                {
                    string strSql = "SELECT * FROM T_PaymentTypes WHERE payment_type = @payment_type";
                    OleDbCommand oleCommand = new OleDbCommand(strSql, conn);
                    // ADO.NET refuses to execute a command on a connection with a pending local
                    // transaction unless the command is enlisted in it. That is why the
                    // transaction must be set before ExecuteReader.
                    oleCommand.Transaction = transaction;
                    oleCommand.Parameters.Add(new OleDbParameter("@payment_type", paymentType_));
                    OleDbDataReader oleReader = oleCommand.ExecuteReader();
                    oleReader.Read();
                    if (oleReader["lfdNr"] != DBNull.Value) _paymentNr = long.Parse(oleReader["lfdNr"].ToString()); else _paymentNr = -1;
                    if (oleReader["payment_type"] != DBNull.Value) _paymentMethod = oleReader["payment_type"].ToString(); else _paymentMethod = "";
                    try
                    {
                        if (oleReader["barType"] != DBNull.Value) barType = (BarPaymentType)int.Parse(oleReader["barType"].ToString()); else barType = BarPaymentType.None;
                    }
                    catch (Exception) { barType = BarPaymentType.None; }
                    try
                    {
                        if (oleReader["useForCashTrans"] != DBNull.Value) _useForCashTransactions = bool.Parse(oleReader["useForCashTrans"].ToString()); else _useForCashTransactions = false;
                    }
                    catch (Exception) { _useForCashTransactions = false; }

                    oleReader.Close(); oleReader.Dispose();
                    oleCommand.Dispose();
                }
            }
            catch (Exception excp)
            {
                ClsLog.Instance.LOG_ERR("ClsPaymentMethods::ClsPaymentMethods(string):\n" + ClsGlobal.ExpToString(excp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Reads only the row the caller's reader currently points to. It neither advances nor
        /// closes the reader, so the caller must have called Read and keeps ownership of the
        /// reader.
        /// </summary>
        public ClsPaymentMethods(OleDbDataReader sqlReader)
        {
            try
            {
                if (sqlReader["lfdNr"] != DBNull.Value) _paymentNr = long.Parse(sqlReader["lfdNr"].ToString()); else _paymentNr = -1;
                if (sqlReader["payment_type"] != DBNull.Value) _paymentMethod = sqlReader["payment_type"].ToString(); else _paymentMethod = "";
                // When a table has no barType column, the column lookup throws inside this inner
                // try. The object then gets None, and the rest of the row still loads.
                try
                {
                    if (sqlReader["barType"] != DBNull.Value) barType = (BarPaymentType)int.Parse(sqlReader["barType"].ToString()); else barType = BarPaymentType.None;
                }
                catch (Exception) { barType = BarPaymentType.None; }
                try
                {
                    if (sqlReader["useForCashTrans"] != DBNull.Value) _useForCashTransactions = bool.Parse(sqlReader["useForCashTrans"].ToString()); else _useForCashTransactions = false;
                }
                catch (Exception) { _useForCashTransactions = false; }
            }
            catch (Exception excp)
            {
                ClsLog.Instance.LOG_ERR("ClsPaymentMethods::ClsPaymentMethods(OleDbDataReader):\n" + ClsGlobal.ExpToString(excp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// A 1-based position in the list returned by GetAllPaymentMethods, following ascending
        /// lfdNr.
        /// </summary>
        public int Pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        public long PaymentNr
        {
            get { return _paymentNr; }
            set { _paymentNr = value; }
        }

        public string PaymentMethod
        {
            get { return _paymentMethod; }
            set { _paymentMethod = value; }
        }

        public BarPaymentType BarType
        {
            get { return barType; }
            set { barType = value; }
        }

        public bool UseForCashTransactions
        {
            get { return _useForCashTransactions; }
            set { _useForCashTransactions = value; }
        }

        /// <summary>
        /// Returns the payment name, so anything that displays the object through ToString, such as
        /// a Windows Forms list control, shows that name.
        /// </summary>
        public override string ToString()
        {
            return _paymentMethod;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Inserts the current field values as a new row with an explicit lfdNr. It returns true
        /// only when the insert affected a row. An existing key or other database error is logged
        /// and gives false.
        /// </summary>
        public bool Save(string connectionString)
        {
            bool methodFinished = false;

            // This check comes before any connection is opened. A PaymentNr of -1, for example one
            // taken from a failed GetNextPrimaryKeyNumber, logs an error and returns false.
            if (_paymentNr > 0)
            {
                OleDbConnection oleConn = ClsSqlConnection.GetConnection(connectionString);
                try
                {
                    // Four placeholders are matched to the four parameters below strictly in the
                    // order they are added.
                    string strSql = "INSERT INTO T_PaymentTypes (lfdNr, payment_type, barType, useForCashTrans) VALUES (@lfdNr, @payment_type, @barType, @useForCashTransaction)";
                    OleDbCommand oleCommand = new OleDbCommand(strSql, oleConn);
                    oleCommand.Parameters.Add(new OleDbParameter("@lfdNr", _paymentNr));
                    oleCommand.Parameters.Add(new OleDbParameter("@payment_type", _paymentMethod));
                    oleCommand.Parameters.Add(new OleDbParameter("@barType", (int)barType));
                    oleCommand.Parameters.Add(new OleDbParameter("@useForCashTransaction", _useForCashTransactions));
                    if (oleCommand.ExecuteNonQuery() > 0) methodFinished = true;

                    oleCommand.Dispose();
                    oleConn.Close(); oleConn.Dispose();
                }
                catch (Exception excp)
                {
                    ClsLog.Instance.LOG_ERR("ClsPaymentMethods::Save():\n" + ClsGlobal.ExpToString(excp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsPaymentMethods::Save(): paymentNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return methodFinished;
        }

        /// <summary>
        /// Wegen Datenbank-Migration ohne "BarType"
        /// </summary>
        public bool SaveUpd21(string connectionString)
        {
            // Inserts the same row as Save minus barType, so the new row's barType is whatever the
            // database supplies for an omitted column.
            bool methodFinished = false;

            if (_paymentNr > 0)
            {
                OleDbConnection oleConn = ClsSqlConnection.GetConnection(connectionString);
                try
                {
                    string strSql = "INSERT INTO T_PaymentTypes (lfdNr, payment_type, useForCashTrans) VALUES (@lfdNr, @payment_type, @useForCashTransaction)";
                    OleDbCommand oleCommand = new OleDbCommand(strSql, oleConn);
                    oleCommand.Parameters.Add(new OleDbParameter("@lfdNr", _paymentNr));
                    oleCommand.Parameters.Add(new OleDbParameter("@payment_type", _paymentMethod));
                    oleCommand.Parameters.Add(new OleDbParameter("@useForCashTransaction", _useForCashTransactions));
                    if (oleCommand.ExecuteNonQuery() > 0) methodFinished = true;

                    oleCommand.Dispose();
                    oleConn.Close(); oleConn.Dispose();
                }
                catch (Exception excp)
                {
                    ClsLog.Instance.LOG_ERR("ClsPaymentMethods::Save():\n" + ClsGlobal.ExpToString(excp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsPaymentMethods::Save(): paymentNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return methodFinished;
        }

        /// <summary>
        /// Rewrites the name, barType and cash flag of the row whose lfdNr equals PaymentNr. It
        /// returns false when no row has that key, because ExecuteNonQuery then reports 0 rows.
        /// </summary>
        public bool Update(string connectionString)
        {
            bool methodFinished = false;

            if (_paymentNr > 0)
            {
                OleDbConnection oleConn = ClsSqlConnection.GetConnection(connectionString);
                try
                {
                    // The SET columns come first and the WHERE key last. The Add calls below
                    // follow exactly that order, because OleDb binds by position. For example,
                    // adding @lfdNr first would bind the key to payment_type.
                    string strSql = "UPDATE T_PaymentTypes SET payment_type = @payment_type, barType=@barType, useForCashTrans=@useForCashTrans WHERE lfdNr = @lfdNr";
                    OleDbCommand oleCommand = new OleDbCommand(strSql, oleConn);
                    oleCommand.Parameters.Add(new OleDbParameter("@payment_type", _paymentMethod));
                    oleCommand.Parameters.Add(new OleDbParameter("@barType", (int)barType));
                    oleCommand.Parameters.Add(new OleDbParameter("@useForCashTrans", _useForCashTransactions));
                    oleCommand.Parameters.Add(new OleDbParameter("@lfdNr", _paymentNr));
                    if (oleCommand.ExecuteNonQuery() > 0) methodFinished = true;

                    oleCommand.Dispose();
                    oleCommand = null;
                    oleConn.Close(); oleConn.Dispose();
                }
                catch (Exception excp)
                {
                    ClsLog.Instance.LOG_ERR("ClsPaymentMethods::Update():\n" + ClsGlobal.ExpToString(excp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsPaymentMethods::Update(): payment number must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return methodFinished;
        }

        /// <summary>
        /// Matches rows by the payment name passed in, not by PaymentNr, and updates every row with
        /// that name. barType comes from this instance while the cash flag comes from the argument.
        /// It returns true when at least one row changed.
        /// </summary>
        public bool Update(string paymentType, bool useForCashTrans, string connectionString)
        {
            bool methodFinished = false;

            OleDbConnection oleConn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                string strSql = "UPDATE T_PaymentTypes SET barType=@barType, useForCashTrans=@useForCashTrans WHERE payment_type = @payment_type";
                OleDbCommand oleCommand = new OleDbCommand(strSql, oleConn);
                oleCommand.Parameters.Add(new OleDbParameter("@barType", (int)barType));
                oleCommand.Parameters.Add(new OleDbParameter("@useForCashTrans", useForCashTrans));
                oleCommand.Parameters.Add(new OleDbParameter("@payment_type", paymentType));
                if (oleCommand.ExecuteNonQuery() > 0) methodFinished = true;

                oleCommand.Dispose();
                oleCommand = null;
                oleConn.Close(); oleConn.Dispose();
            }
            catch (Exception excp)
            {
                ClsLog.Instance.LOG_ERR("ClsPaymentMethods::Update(string, bool, string):\n" + ClsGlobal.ExpToString(excp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return methodFinished;
        }

        /// <summary>
        /// Wegen Datenbank-Migration ohne "BarType"
        /// </summary>
        public bool UpdateUpd21(string paymentType, bool useForCashTrans, string connectionString)
        {
            // Same name-based update as Update(string, bool, string) but only for useForCashTrans.
            bool methodFinished = false;

            OleDbConnection oleConn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                string strSql = "UPDATE T_PaymentTypes SET useForCashTrans=@useForCashTrans WHERE payment_type = @payment_type";
                OleDbCommand oleCommand = new OleDbCommand(strSql, oleConn);
                oleCommand.Parameters.Add(new OleDbParameter("@useForCashTrans", useForCashTrans));
                oleCommand.Parameters.Add(new OleDbParameter("@payment_type", paymentType));
                if (oleCommand.ExecuteNonQuery() > 0) methodFinished = true;

                oleCommand.Dispose();
                oleCommand = null;
                oleConn.Close(); oleConn.Dispose();
            }
            catch (Exception excp)
            {
                ClsLog.Instance.LOG_ERR("ClsPaymentMethods::Update(string, bool, string):\n" + ClsGlobal.ExpToString(excp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return methodFinished;
        }

        /// <summary>
        /// Deletes by the key passed in, not by this instance's PaymentNr. It always uses the
        /// global connection string, and it returns true only when a row was actually removed.
        /// </summary>
        public bool Delete(long paymentNr_)
        {
            bool methodFinished = false;
            // The connection is opened before the key check and closed at the end in both
            // branches.
            OleDbConnection oleConn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            if (paymentNr_ > 0)
            {
                try
                {
                    string strSql = "DELETE FROM T_PaymentTypes WHERE lfdNr=@lfdNr";
                    OleDbCommand oleCommand = new OleDbCommand(strSql, oleConn);
                    oleCommand.Parameters.Add(new OleDbParameter("@lfdNr", paymentNr_));
                    if (oleCommand.ExecuteNonQuery() > 0) methodFinished = true;

                    oleCommand.Dispose();
                }
                catch (Exception excp)
                {
                    ClsLog.Instance.LOG_ERR("ClsPaymentMethods::Delete():\n" + ClsGlobal.ExpToString(excp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsPaymentMethods::Delete(): payment number mut be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            oleConn.Close(); oleConn.Dispose();
            return methodFinished;
        }

        /// <summary>
        /// Derives the next free key as the highest lfdNr plus one. For example, a maximum of 7
        /// gives 8. A result the IsNumeric check rejects gives 1, and an error gives -1.
        /// </summary>
        public int GetNextPrimaryKeyNumber()
        {
            int methodFinished = -1;

            OleDbConnection oleConn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
            string strSql = "SELECT MAX(lfdNr) FROM T_PaymentTypes";
            try
            {
                OleDbCommand oleCommand = new OleDbCommand(strSql, oleConn);
                // A timeout of 0 makes ADO.NET wait for the query indefinitely.
                oleCommand.CommandTimeout = 0;
                ClsUtil utl = new ClsUtil();
                // Convert.ToInt32 throws for a maximum above int.MaxValue, even though keys are
                // long elsewhere. That exception lands in the catch below, and the method returns
                // -1.
                if (utl.IsNumeric(oleCommand.ExecuteScalar()))
                    methodFinished = Convert.ToInt32(oleCommand.ExecuteScalar()) + 1;
                else
                    methodFinished = 1;

                oleCommand.Dispose();
            }
            catch (Exception excp)
            {
                methodFinished = -1;
                ClsLog.Instance.LOG_ERR("ClsPaymentMethods::GetNextPrimaryKeyNumber():\n" + ClsGlobal.ExpToString(excp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            finally
            {
                // The finally block closes the connection on both the success path and the error
                // path.
                oleConn.Close(); oleConn.Dispose();
            }

            return methodFinished;
        }

        /// <summary>
        /// Returns true when at least one row has this key. The loop only sets the flag, so any
        /// number of matches gives the same result.
        /// </summary>
        public bool Exist(long paymentNr_)
        {
            bool methodFinished = false;

            try
            {
                // Keys of zero or below are logged and reported as not existing without any query.
                if (paymentNr_ > 0)
                {
                    OleDbConnection oleConn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    string strSql = "SELECT * FROM T_PaymentTypes WHERE lfdNr=@lfdNr";
                    OleDbCommand oleCommand = new OleDbCommand(strSql, oleConn);
                    oleCommand.Parameters.Add(new OleDbParameter("@lfdNr", paymentNr_));
                    OleDbDataReader oleReader = oleCommand.ExecuteReader();
                    while(oleReader.Read())
                    {
                        methodFinished = true;
                    }

                    oleReader.Close(); oleReader.Dispose();
                    oleCommand.Dispose();
                    oleConn.Close(); oleConn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsPaymentMethods::Exist(int): payment number must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception excp)
            {
                ClsLog.Instance.LOG_ERR("ClsPaymentMethods::Exist(int):\n" + ClsGlobal.ExpToString(excp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return methodFinished;
        }

        /// <summary>
        /// Compares names without regard to letter case, by upper-casing the column with UCASE in
        /// SQL and the argument with ToUpper. For example, "cash" finds a row stored as "Cash". A
        /// null argument throws, is logged and gives false.
        /// </summary>
        public bool Exist(string paymentType_)
        {
            bool methodFinished = false;

            try
            {
                OleDbConnection oleConn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                string strSql = "SELECT * FROM T_PaymentTypes WHERE UCASE(payment_type)=@paymentType";
                OleDbCommand oleCommand = new OleDbCommand(strSql, oleConn);
                oleCommand.Parameters.Add(new OleDbParameter("@paymentType", paymentType_.ToUpper()));
                OleDbDataReader oleReader = oleCommand.ExecuteReader();
                while (oleReader.Read())
                {
                    methodFinished = true;
                }

                oleReader.Close(); oleReader.Dispose();
                oleCommand.Dispose();
                oleConn.Close(); oleConn.Dispose();
            }
            catch (Exception excp)
            {
                ClsLog.Instance.LOG_ERR("ClsPaymentMethods::Exist(string):\n" + ClsGlobal.ExpToString(excp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return methodFinished;
        }
        #endregion

        #region List Methods
        /// <summary>
        /// Builds one object per table row on a connection the caller owns and leaves open. The
        /// result can be an empty list for an empty table or null after an error, so callers have
        /// to handle both.
        /// </summary>
        public List<ClsPaymentMethods> GetAllPaymentMethods(OleDbConnection conn)
        {
            List<ClsPaymentMethods> methodFinished = new List<ClsPaymentMethods>();

            try
            {
                string strSql = "SELECT * FROM T_PaymentTypes ORDER BY T_PaymentTypes.lfdNr ASC";
                OleDbCommand oleCommand = new OleDbCommand(strSql, conn);
                OleDbDataReader oleReader = oleCommand.ExecuteReader();
                // Positions follow the ORDER BY. For example, keys 3, 5 and 9 receive Pos 1, 2 and
                // 3.
                int pos = 1;
                while (oleReader.Read())
                {
                    // Each row is handed to the reader constructor while the reader sits on it,
                    // before the next Read moves it on.
                    ClsPaymentMethods paymentMethod = new ClsPaymentMethods(oleReader);
                    paymentMethod.Pos = pos;
                    methodFinished.Add(paymentMethod);
                    pos++;
                }

                oleReader.Close(); oleReader.Dispose();
                oleCommand.Dispose();
            }
            catch (Exception excp)
            {
                ClsLog.Instance.LOG_ERR("ClsPaymentMethods::GetAllPaymentMethods():\n" + ClsGlobal.ExpToString(excp), ClsGlobal.COMPONENT_VERLOG_LIB);
                methodFinished = null;
            }

            return methodFinished;
        }

        /// <summary>
        /// Same listing as the overload above, but on its own connection built from the given
        /// string and closed after reading.
        /// </summary>
        public List<ClsPaymentMethods> GetAllPaymentMethods(string connectionString_)
        {
            List<ClsPaymentMethods> methodFinished = new List<ClsPaymentMethods>();

            try
            {
                OleDbConnection oleConn = ClsSqlConnection.GetConnection(connectionString_);
                // When no connection object comes back, a localized warning box is shown to the
                // user and null is returned instead of a list.
                if (oleConn != null)
                {
                    string strSql = "SELECT * FROM T_PaymentTypes ORDER BY T_PaymentTypes.lfdNr ASC";
                    OleDbCommand oleCommand = new OleDbCommand(strSql, oleConn);
                    OleDbDataReader oleReader = oleCommand.ExecuteReader();
                    int pos = 1;
                    while (oleReader.Read())
                    {
                        ClsPaymentMethods paymentMethod = new ClsPaymentMethods(oleReader);
                        paymentMethod.Pos = pos;
                        methodFinished.Add(paymentMethod);
                        pos++;
                    }

                    oleReader.Close(); oleReader.Dispose();
                    oleCommand.Dispose();
                    oleConn.Close(); oleConn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    methodFinished = null;
                }
            }
            catch (Exception excp)
            {
                ClsLog.Instance.LOG_ERR("ClsPaymentMethods::GetAllPaymentMethods():\n" + ClsGlobal.ExpToString(excp), ClsGlobal.COMPONENT_VERLOG_LIB);
                methodFinished = null;
            }

            return methodFinished;
        }
        #endregion
    }
}

using System;

using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// In-memory copy of one T_WarehouseManagement row plus the warehouse name from T_Lager. The
    /// instance's productNr and warehouseNr also serve as the key for the instance-based Save,
    /// Update, ProcessProductOrder and UpdateStockLevel calls, so they must be set before those
    /// calls.
    /// </summary>
    public class WarehouseManagement
    {
        #region properties

        /// <summary>
        /// Sentinel -1 means no product is loaded. Every write that uses this field checks
        /// productNr &gt; 0 first, so an instance that stays at -1 is never written.
        /// </summary>
        private long productNr = -1;
        /// <summary>
        /// Current stock quantity. ProcessProductOrder writes exactly this value, while the
        /// UpdateStockLevel overloads write their newQuantity argument and leave this field
        /// unchanged.
        /// </summary>
        private double stockLevel = 0;
        private double minStockLevel = 0;
        /// <summary>
        /// An empty string means no storage place. SetProperties turns a stored "-" into "", and
        /// the transactional Save turns an empty or blank place back into "-", so both forms mean
        /// the same thing.
        /// </summary>
        private string stockPlace = "";
        /// <summary>
        /// Filled by SetProperties from the T_Lager.lagerNr column, and used as the lagerNr key by
        /// Save, Update, ProcessProductOrder, IsAvailableOnlyInCentralWarehouse and the
        /// instance-based UpdateStockLevel overloads.
        /// </summary>
        private long warehouseNr = -1;
        private string warehouseName = "";

        #endregion

        #region methods

        /// <summary>
        /// Gives the same unset state as the field initializers: both numbers -1, zero quantities
        /// and empty strings.
        /// </summary>
        public WarehouseManagement()
        {
            productNr = -1;
            stockLevel = 0;
            minStockLevel = 0;
            stockPlace = "";
            warehouseName = "";
            warehouseNr = -1;
        }

        /// <summary>
        /// Takes the values as given without any checks; the product and warehouse numbers are only
        /// checked when the instance is written.
        /// </summary>
        public WarehouseManagement(long productNr, double stockLevel, double minStockLevel, string stockPlace, long warehouseNr, string warehouseName)
        {
            this.productNr = productNr;
            this.stockLevel = stockLevel;
            this.minStockLevel = minStockLevel;
            this.stockPlace = stockPlace;
            this.warehouseNr = warehouseNr;
            this.warehouseName = warehouseName;
        }

        /// <summary>
        /// Copies each value through the properties of the source. The copy has no try block, so a
        /// null argument throws straight to the caller instead of being logged.
        /// </summary>
        public WarehouseManagement(WarehouseManagement warehouseManagement)
        {
            this.productNr = warehouseManagement.ProductNr;
            this.stockLevel = warehouseManagement.StockLevel;
            this.minStockLevel = warehouseManagement.MinStockLevel;
            this.stockPlace = warehouseManagement.StockPlace;
            this.warehouseNr = warehouseManagement.WarehouseNr;
            this.warehouseName = warehouseManagement.WarehouseName;
        }

        /// <summary>
        /// Expects a reader already moved onto a row with Read, because SetProperties reads the
        /// current row and does not advance. The reader stays open and remains owned by the caller.
        /// </summary>
        public WarehouseManagement(OleDbDataReader sqlReader)
        {
            try
            {
                // SetProperties logs its own exceptions, so this catch only sees errors thrown
                // outside that method.
                SetProperties(sqlReader);
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("WarehouseManagement::WarehouseManagement(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Loads the record for one warehouse and product over its own connection, which is closed
        /// again after the read. If no row matches, or productNr is zero or negative, the fields
        /// keep their defaults; for example productNr 0 skips the query and leaves ProductNr at -1.
        /// </summary>
        public WarehouseManagement(long lagerNr, long productNr, string connectionString)
        {
            try
            {
                // Only productNr is checked; a non-positive lagerNr still runs the query and
                // simply matches no row.
                if (productNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    if (conn != null)
                    {
                        // The join with T_Lager supplies lagerName. Both tables hold a lagerNr
                        // column, which is why SetProperties reads the qualified name
                        // T_Lager.lagerNr.
                        string sqlString = "SELECT * FROM T_WarehouseManagement, T_Lager WHERE productNr=@productNr AND T_WarehouseManagement.lagerNr=@lagerNr AND T_WarehouseManagement.lagerNr=T_Lager.lagerNr";
                        OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                        // Parameters are added in the same order as their placeholders appear in
                        // the SQL text.
                        sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", lagerNr));
                        OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                        // The return value of Read is not checked; SetProperties tests HasRows, so
                        // an empty result leaves every field at its default.
                        sqlReader.Read();

                        SetProperties(sqlReader);

                        // The reader is closed before the command and connection are released.
                        sqlReader.Close();
                        sqlReader.Dispose();
                        sqlCmd.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        // When no connection can be obtained, a warning box is shown whose text is
                        // read from ClsGlobal.cLanguage, and the instance keeps its default
                        // values.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"),
                                                "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("WarehouseManagement::WarehouseManagement(long):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

        }

        /// <summary>
        /// Same lookup as the connection-string constructor, but on a connection the caller has
        /// already opened. Only the reader and command are released here; the connection stays open
        /// and belongs to the caller.
        /// </summary>
        public WarehouseManagement(long lagerNr, long productNr, OleDbConnection conn)
        {
            try
            {
                if (productNr > 0)
                {
                    string sqlString = "SELECT * FROM T_WarehouseManagement, T_Lager WHERE productNr=@productNr AND T_WarehouseManagement.lagerNr=@lagerNr AND T_WarehouseManagement.lagerNr=T_Lager.lagerNr";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));
                    sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", lagerNr));
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                    sqlReader.Read();

                    SetProperties(sqlReader);

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();

                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("WarehouseManagement::WarehouseManagement(long):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

        }

        /// <summary>
        /// Same lookup, run on the caller's connection and inside its transaction, the same one the
        /// transactional Save and UpdateStockLevel overloads accept.
        /// </summary>
        public WarehouseManagement(long lagerNr, long productNr, OleDbConnection conn, OleDbTransaction trans)
        {
            try
            {
                if (productNr > 0)
                {
                    string sqlString = "SELECT * FROM T_WarehouseManagement, T_Lager WHERE productNr=@productNr AND T_WarehouseManagement.lagerNr=@lagerNr AND T_WarehouseManagement.lagerNr=T_Lager.lagerNr";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                    // The command is tied to the caller's transaction, so the read runs within
                    // that transaction.
                    sqlCmd.Transaction = trans;
                    sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));
                    sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", lagerNr));
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                    sqlReader.Read();

                    // Unlike the other loading constructors, a missing row is handled here by
                    // setting up a blank record for the requested product.
                    if (sqlReader.HasRows)
                    {
                        SetProperties(sqlReader);
                    }
                    else
                    {
                        // Only the product number is taken from the arguments. warehouseNr stays
                        // -1 and warehouseName stays empty, so Save, Update and the instance-based
                        // stock updates refuse to run until WarehouseNr is assigned.
                        this.productNr = productNr;
                        minStockLevel = 0;
                        stockLevel = 0;
                        stockPlace = "";
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("WarehouseManagement::WarehouseManagement(long):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

        }

        /// <summary>
        /// Copies the reader's current row into the fields and never calls Read itself. The reader
        /// must expose the columns productNr, T_Lager.lagerNr, lagerName, warehouseStock, minStock
        /// and warehousePlace. If one is missing, the indexer throws, the error is logged, and
        /// fields assigned before that column keep their new values.
        /// </summary>
        private void SetProperties(OleDbDataReader sqlReader)
        {
            try
            {
                // With no rows the method changes nothing, which lets callers pass a reader whose
                // Read found nothing.
                if (sqlReader.HasRows)
                {
                    // The value is parsed from its string form. A null product number resets the
                    // field to the -1 sentinel.
                    if (sqlReader["productNr"] != DBNull.Value)
                        this.productNr = long.Parse(sqlReader["productNr"].ToString());
                    else
                        this.productNr = -1;

                    // If T_Lager.lagerNr is null, the previous warehouseNr is kept instead of
                    // being reset, unlike the product number above.
                    if (sqlReader["T_Lager.lagerNr"] != DBNull.Value)
                        this.warehouseNr = long.Parse(sqlReader["T_Lager.lagerNr"].ToString());

                    // A null lagerName also keeps the previous name instead of clearing it.
                    if (sqlReader["lagerName"] != DBNull.Value)
                        this.warehouseName = sqlReader["lagerName"].ToString();

                    // Null stock is read as 0, so an empty database cell and a real zero look the
                    // same after loading.
                    if (sqlReader["warehouseStock"] != DBNull.Value)
                        this.stockLevel = double.Parse(sqlReader["warehouseStock"].ToString());
                    else
                        this.stockLevel = 0;

                    // Null minimum stock is likewise read as 0.
                    if (sqlReader["minStock"] != DBNull.Value)
                        this.minStockLevel = double.Parse(sqlReader["minStock"].ToString());
                    else
                        this.minStockLevel = 0;

                    // A stored "-" is the placeholder written by the transactional Save for a
                    // blank place; it is turned back into "" here. For example, "-" loads as ""
                    // and "A-12" loads unchanged.
                    if (sqlReader["warehousePlace"] != DBNull.Value)
                    {
                        this.stockPlace = sqlReader["warehousePlace"].ToString();
                        if (this.stockPlace.Equals("-"))
                            this.stockPlace = "";
                    }
                    else
                    {
                        this.stockPlace = "";
                    }
                }
            }
            catch (Exception exp)
            {
                // Parse failures (for example a value that long.Parse cannot read) end here and
                // are logged; the method does not rethrow.
                ClsLog.Instance.LOG_ERR("WarehouseManagement::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #endregion

        #region accessors

        /// <summary>
        /// The setters store values without any checks, so invalid numbers only show up when the
        /// instance is written and the &gt; 0 guards reject it.
        /// </summary>
        public long ProductNr
        {
            get { return productNr; }
            set { productNr = value; }
        }

        public long WarehouseNr
        {
            get { return warehouseNr; }
            set { warehouseNr = value; }
        }

        public string WarehouseName
        {
            get { return warehouseName; }
            set { warehouseName = value; }
        }

        public double StockLevel
        {
            get { return stockLevel; }
            set { stockLevel = value; }
        }

        public double MinStockLevel
        {
            get { return minStockLevel; }
            set { minStockLevel = value; }
        }

        public string StockPlace
        {
            get { return stockPlace; }
            set { stockPlace = value; }
        }

        #endregion

        #region methods

        /// <summary>
        /// Inserts this record as a new row over a connection opened from the connection string.
        /// Nothing checks for an existing row for the same warehouse and product; Exist can be
        /// called first. Returns true only when the insert reports at least one affected row.
        /// </summary>
        public bool Save(string connectionString)
        {
            bool result = false;

            // Both keys must be positive. For example, an instance built with the default
            // constructor (both -1) is only logged and false is returned without opening a
            // connection.
            if ((productNr > 0) && (warehouseNr > 0))
            {
                // This connection is opened and closed by this method.
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    try
                    {
                        string sqlString = "INSERT INTO T_WarehouseManagement (productNr, warehousePlace, warehouseStock, minStock, lagerNr) VALUES (@productNr, @warehousePlace, @warehouseStock, @minStock, @lagerNr)";
                        OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                        sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));
                        // Unlike the transactional overload, an empty StockPlace is written as it
                        // is, not as "-".
                        sqlCmd.Parameters.Add(new OleDbParameter("@warehousePlace", this.StockPlace));
                        sqlCmd.Parameters.Add(new OleDbParameter("@warehouseStock", stockLevel));
                        sqlCmd.Parameters.Add(new OleDbParameter("@minStock", minStockLevel));
                        sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", warehouseNr));

                        // ExecuteNonQuery returns the number of affected rows, so any count above
                        // zero counts as success.
                        if (sqlCmd.ExecuteNonQuery() > 0)
                            result = true;
                        else
                            result = false;

                        sqlCmd.Dispose();
                        // The connection is closed only on this success path; when an exception is
                        // thrown it is logged in the catch below.
                        conn.Close();

                        conn.Dispose();
                    }
                    catch (Exception exp)
                    {
                        ClsLog.Instance.LOG_ERR("WarehouseManagement::Save(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // A null connection is logged and also shown to the user in a message box; the
                    // method then returns false.
                    ClsLog.Instance.LOG_ERR("WarehouseManagement::Save(string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);

                    System.Windows.Forms.MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!" +
                            "\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            else
            {
                // Rejected keys are only logged, with no message to the user.
                ClsLog.Instance.LOG_ERR("WarehouseManagement::Save(string): productNr and lagerNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }


        /// <summary>
        /// Same insert as the connection-string overload, but on the caller's open connection,
        /// which is left open afterwards.
        /// </summary>
        public bool Save(OleDbConnection conn)
        {
            bool result = false;

            if ((productNr > 0) && (warehouseNr > 0))
            {
                if (conn != null)
                {
                    try
                    {
                        string sqlString = "INSERT INTO T_WarehouseManagement (productNr, warehousePlace, warehouseStock, minStock, lagerNr) VALUES (@productNr, @warehousePlace, @warehouseStock, @minStock, @lagerNr)";
                        OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                        sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@warehousePlace", this.StockPlace));
                        sqlCmd.Parameters.Add(new OleDbParameter("@warehouseStock", stockLevel));
                        sqlCmd.Parameters.Add(new OleDbParameter("@minStock", minStockLevel));
                        sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", warehouseNr));

                        if (sqlCmd.ExecuteNonQuery() > 0)
                            result = true;
                        else
                            result = false;

                        // Only the command is released; the connection stays with the caller.
                        sqlCmd.Dispose();
                    }
                    catch (Exception exp)
                    {
                        ClsLog.Instance.LOG_ERR("WarehouseManagement::Save(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("WarehouseManagement::Save(string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    System.Windows.Forms.MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!" +
                            "\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("WarehouseManagement::Save(string): productNr and lagerNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }

        /// <summary>
        /// Insert that runs inside the caller's transaction on the caller's connection, so it is
        /// committed or rolled back together with the caller's other steps.
        /// </summary>
        public bool Save(OleDbConnection conn, OleDbTransaction transaction, string connectionString)
        {
            bool result = false;

            if ((productNr > 0) && (warehouseNr > 0))
            {
                try
                {
                    string sqlString = "INSERT INTO T_WarehouseManagement (productNr, warehousePlace, warehouseStock, minStock, lagerNr) VALUES (@productNr, @warehousePlace, @warehouseStock, @minStock, @lagerNr)";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                    // The command is tied to the caller's transaction, so the new row becomes
                    // permanent only if the caller commits.
                    sqlCmd.Transaction = transaction;
                    sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));
                    // A blank or whitespace-only place is stored as "-". For example, "  " is
                    // written as "-", and SetProperties later reads that back as "".
                    if (this.StockPlace.Trim().Equals(""))
                        sqlCmd.Parameters.Add(new OleDbParameter("@warehousePlace", "-"));
                    else
                        sqlCmd.Parameters.Add(new OleDbParameter("@warehousePlace", this.StockPlace));
                    sqlCmd.Parameters.Add(new OleDbParameter("@warehouseStock", stockLevel));
                    sqlCmd.Parameters.Add(new OleDbParameter("@minStock", minStockLevel));
                    sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", warehouseNr));

                    // True when at least one row was inserted.
                    if (sqlCmd.ExecuteNonQuery() > 0)
                        result = true;
                    else
                        result = false;

                    sqlCmd.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("WarehouseManagement::Save(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("WarehouseManagement::Save(string): productNr and lagerNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }

        /// <summary>
        /// Overwrites place, stock and minimum stock of the existing row keyed by warehouseNr and
        /// productNr, over its own connection. If no such row exists, ExecuteNonQuery returns 0 and
        /// the result is false; no row is inserted.
        /// </summary>
        public bool Update(string connectionString)
        {
            bool result = false;

            if ((productNr > 0) && (warehouseNr > 0))
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    try
                    {
                        // Placeholders appear in the order place, stock, minimum, warehouse,
                        // product, and the parameters below are added in the same order.
                        string sqlString = "UPDATE T_WarehouseManagement SET warehousePlace=@warehousePlace, warehouseStock=@warehouseStock, minStock=@minStock WHERE lagerNr=@lagerNr AND productNr=@productNr";
                        OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                        // An empty StockPlace is written as it is here; only the transactional
                        // Save substitutes "-".
                        sqlCmd.Parameters.Add(new OleDbParameter("@warehousePlace", this.StockPlace));
                        sqlCmd.Parameters.Add(new OleDbParameter("@warehouseStock", stockLevel));
                        sqlCmd.Parameters.Add(new OleDbParameter("@minStock", minStockLevel));
                        sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", warehouseNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));

                        // Zero affected rows, meaning no row matches the key, gives false.
                        if (sqlCmd.ExecuteNonQuery() > 0)
                            result = true;
                        else
                            result = false;

                        sqlCmd.Dispose();
                        sqlCmd = null;

                        // Closed only after a successful command; an exception goes to the catch
                        // below and is logged.
                        conn.Close();
                        conn.Dispose();

                    }
                    catch (Exception exp)
                    {
                        ClsLog.Instance.LOG_ERR("WarehouseManagement::Update(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // A null connection is logged and shown in a message box; the result stays
                    // false.
                    ClsLog.Instance.LOG_ERR("WarehouseManagement::Update(string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);

                    System.Windows.Forms.MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!" +
                            "\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("WarehouseManagement::Update(string): productNr and lagerNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }


        /// <summary>
        /// Same update as the connection-string overload, on the caller's open connection, which
        /// stays open.
        /// </summary>
        public bool Update(OleDbConnection conn)
        {
            bool result = false;

            if ((productNr > 0) && (warehouseNr > 0))
            {
                if (conn != null)
                {
                    try
                    {
                        string sqlString = "UPDATE T_WarehouseManagement SET warehousePlace=@warehousePlace, warehouseStock=@warehouseStock, minStock=@minStock WHERE lagerNr=@lagerNr AND productNr=@productNr";
                        OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                        sqlCmd.Parameters.Add(new OleDbParameter("@warehousePlace", this.StockPlace));
                        sqlCmd.Parameters.Add(new OleDbParameter("@warehouseStock", stockLevel));
                        sqlCmd.Parameters.Add(new OleDbParameter("@minStock", minStockLevel));
                        sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", warehouseNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));

                        // True only when a row with this warehouse and product exists and was
                        // changed.
                        if (sqlCmd.ExecuteNonQuery() > 0)
                            result = true;
                        else
                            result = false;

                        sqlCmd.Dispose();
                        sqlCmd = null;
                    }
                    catch (Exception exp)
                    {
                        ClsLog.Instance.LOG_ERR("WarehouseManagement::Update(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("WarehouseManagement::Update(string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    System.Windows.Forms.MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!" +
                            "\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("WarehouseManagement::Update(string): productNr and lagerNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }


        /// <summary>
        /// Writes only this instance's in-memory StockLevel to the row keyed by warehouseNr and
        /// productNr, inside the caller's transaction. Any new quantity therefore has to be set
        /// through StockLevel before this call. Place and minimum stock in the row are left
        /// unchanged.
        /// </summary>
        public bool ProcessProductOrder(OleDbConnection conn, OleDbTransaction transaction, string connectionString)
        {
            bool result = false;

            // The log text below names only productNr, but the check also requires a positive
            // warehouseNr.
            if (productNr > 0 && warehouseNr > 0)
            {
                try
                {
                    string sqlString = "UPDATE T_WarehouseManagement SET warehouseStock=@warehouseStock WHERE lagerNr=@lagerNr AND productNr=@productNr";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                    // The update belongs to the caller's transaction and becomes permanent only
                    // when the caller commits.
                    sqlCmd.Transaction = transaction;
                    sqlCmd.Parameters.Add(new OleDbParameter("@warehouseStock", stockLevel));
                    sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", warehouseNr));
                    sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));

                    // False when no row matches the key, so a missing row is reported rather than
                    // created.
                    if (sqlCmd.ExecuteNonQuery() > 0)
                        result = true;
                    else
                        result = false;

                    sqlCmd.Dispose();
                    sqlCmd = null;
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("WarehouseManagement::ProcessProductOrder(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("WarehouseManagement::ProcessProductOrder(string): productNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }

        /// <summary>
        /// Sets the stored stock of this instance's warehouse and product to newQuantity inside the
        /// caller's transaction. The StockLevel field is not updated, so it keeps its old value
        /// until the record is loaded again.
        /// </summary>
        public bool UpdateStockLevel(OleDbConnection conn, OleDbTransaction transaction, double newQuantity)
        {
            bool result = false;

            if (productNr > 0 && warehouseNr > 0)
            {
                try
                {
                    string sqlString = "UPDATE T_WarehouseManagement SET warehouseStock=@warehouseStock WHERE lagerNr=@lagerNr AND productNr=@productNr";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                    sqlCmd.Transaction = transaction;
                    // The argument, not the StockLevel field, becomes the stored stock. For
                    // example, StockLevel 10 with newQuantity 7 stores 7 and StockLevel still
                    // reads 10.
                    sqlCmd.Parameters.Add(new OleDbParameter("@warehouseStock", newQuantity));
                    sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", warehouseNr));
                    sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));

                    // True when a matching row was changed; zero rows gives false.
                    if (sqlCmd.ExecuteNonQuery() > 0)
                        result = true;
                    else
                        result = false;

                    sqlCmd.Dispose();
                    sqlCmd = null;
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("WarehouseManagement::UpdateStockLevel():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("WarehouseManagement::UpdateStockLevel(): productNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }

        /// <summary>
        /// Same as the transactional instance overload, but over a connection opened from the
        /// connection string and closed after a successful update. The StockLevel field stays
        /// unchanged here as well.
        /// </summary>
        public bool UpdateStockLevel(double newQuantity, string connectionString)
        {
            bool result = false;

            if (productNr > 0 && warehouseNr > 0)
            {
                // This connection belongs to this method and is closed after the command runs.
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                try
                {
                    string sqlString = "UPDATE T_WarehouseManagement SET warehouseStock=@warehouseStock WHERE lagerNr=@lagerNr AND productNr=@productNr";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@warehouseStock", newQuantity));
                    sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", warehouseNr));
                    sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));

                    if (sqlCmd.ExecuteNonQuery() > 0)
                        result = true;
                    else
                        result = false;

                    sqlCmd.Dispose();
                    sqlCmd = null;

                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("WarehouseManagement::UpdateStockLevel():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("WarehouseManagement::UpdateStockLevel(): productNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }

        /// <summary>
        /// Sets the stored stock for the warehouse and product given as arguments instead of this
        /// instance's keys, over its own connection. The productNr parameter hides the field of the
        /// same name, so the guard and the query use the argument.
        /// </summary>
        public bool UpdateStockLevel(long lagerNr, long productNr, double newQuantity, string connectionString)
        {
            bool result = false;

            // Both arguments must be positive; otherwise the call is only logged and returns
            // false.
            if (productNr > 0 && lagerNr > 0)
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                try
                {
                    string sqlString = "UPDATE T_WarehouseManagement SET warehouseStock=@warehouseStock WHERE lagerNr=@lagerNr AND productNr=@productNr";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@warehouseStock", newQuantity));
                    sqlCmd.Parameters.Add(new OleDbParameter("@productNr", lagerNr));
                    sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));

                    // True when at least one row was changed.
                    if (sqlCmd.ExecuteNonQuery() > 0)
                        result = true;
                    else
                        result = false;

                    sqlCmd.Dispose();
                    sqlCmd = null;

                    conn.Close();
                    conn.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("WarehouseManagement::UpdateStockLevel():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("WarehouseManagement::UpdateStockLevel(): productNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }

        /// <summary>
        /// Sets the stored stock for the given warehouse and product inside the caller's
        /// transaction, on the caller's connection, which stays open. It does not read or change
        /// any field of this instance.
        /// </summary>
        public bool UpdateStockLevel(long lagerNr, long productNr, double newQuantity, OleDbConnection conn, OleDbTransaction transaction)
        {
            bool result = false;

            if (productNr > 0 && lagerNr > 0)
            {
                // A null connection is logged and shown in a message box instead of being passed
                // to the command.
                if (conn != null)
                {
                    try
                    {
                        string sqlString = "UPDATE T_WarehouseManagement SET warehouseStock=@warehouseStock WHERE lagerNr=@lagerNr AND productNr=@productNr";
                        OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                        // The command joins the caller's transaction, so the new quantity is
                        // committed or rolled back together with the caller's other steps.
                        sqlCmd.Transaction = transaction;
                        sqlCmd.Parameters.Add(new OleDbParameter("@warehouseStock", newQuantity));
                        // Parameters are added in the order of the placeholders: stock, warehouse,
                        // product.
                        sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", lagerNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));

                        // Zero affected rows means the warehouse holds no row for this product,
                        // and false is returned.
                        if (sqlCmd.ExecuteNonQuery() > 0)
                            result = true;
                        else
                            result = false;

                        sqlCmd.Dispose();
                        sqlCmd = null;
                    }
                    catch (Exception exp)
                    {
                        ClsLog.Instance.LOG_ERR("WarehouseManagement::UpdateStockLevel(long, double, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("WarehouseManagement::UpdateStockLevel(long, double, OleDbConnection, OleDbTransaction)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    System.Windows.Forms.MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!" +
                            "\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("WarehouseManagement::UpdateStockLevel(): productNr and lagerNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return result;
        }

        public bool Exist(long lagerNr, long productNr, string connectionString)
        {
            bool result = false;

            try
            {
                if ((productNr > 0) && (lagerNr > 0))
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    if (conn != null)
                    {
                        string sqlString = "SELECT * FROM T_WarehouseManagement WHERE lagerNr=@lagerNr AND productNr = @productNr";
                        OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                        sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", lagerNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));
                        OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                        // Reads every matching row and sets the flag on each one, so the result is
                        // true as soon as at least one row exists.
                        while (sqlReader.Read())
                        {
                            result = true;
                        }
                        sqlReader.Close();
                        sqlReader.Dispose();
                        sqlCmd.Dispose();
                        // The connection is closed only after a successful read; an exception is
                        // logged in the catch below.
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("WarehouseManagement::Exist(long, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        System.Windows.Forms.MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!" +
                                "\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("WarehouseManagement::Exist(long, string): productNr and lagerNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("WarehouseManagement::Exist(long):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }

        /// <summary>
        /// Same existence check on the caller's open connection; only the reader and command are
        /// released, and the connection stays open.
        /// </summary>
        public bool Exist(long lagerNr, long productNr, OleDbConnection conn)
        {
            bool result = false;

            try
            {
                if ((productNr > 0) && (lagerNr > 0))
                {
                    if (conn != null)
                    {
                        string sqlString = "SELECT * FROM T_WarehouseManagement WHERE lagerNr=@lagerNr AND productNr = @productNr";
                        OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                        sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", lagerNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));
                        OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                        // Any matching row sets the result to true.
                        while (sqlReader.Read())
                        {
                            result = true;
                        }
                        sqlReader.Close();
                        sqlReader.Dispose();
                        sqlCmd.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("WarehouseManagement::Exist(long, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        System.Windows.Forms.MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!" +
                                "\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("WarehouseManagement::Exist(long, string): productNr and lagerNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("WarehouseManagement::Exist(long):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }


        /// <summary>
        /// Removes the row for one warehouse and product over its own connection. Returns true only
        /// when a row was actually deleted; a key with no row gives false.
        /// </summary>
        public bool Delete(long lagerNr, long productNr, string connectionString)
        {
            bool result = false;

            // The connection is opened before the key check, so it is closed at the end of both
            // branches.
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            if ((productNr > 0) && (lagerNr > 0))
            {
                try
                {
                    string sqlString = "DELETE FROM T_WarehouseManagement WHERE lagerNr=@lagerNr AND productNr = @productNr";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", lagerNr));
                    sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));

                    // Result starts false and is only set on success, so zero deleted rows returns
                    // false.
                    if (sqlCmd.ExecuteNonQuery() > 0)
                        result = true;

                    sqlCmd.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("WarehouseManagement::Delete(long, long, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("WarehouseManagement::Delete(long, long, string): productNr and lagerNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            // Runs after both the success and the rejection branch, releasing the connection this
            // method opened.
            conn.Close();
            conn.Dispose();

            return result;
        }

        /// <summary>
        /// Removes every row of the product in all warehouses over its own connection. Returns true
        /// if at least one row was deleted.
        /// </summary>
        public bool Delete(long productNr, string connectionString)
        {
            bool result = false;

            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            // Only the product number is checked, since this delete does not filter by warehouse.
            if (productNr > 0)
            {
                try
                {
                    string sqlString = "DELETE FROM T_WarehouseManagement WHERE productNr = @productNr";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));

                    // One product can have rows in several warehouses; any count above zero gives
                    // true.
                    if (sqlCmd.ExecuteNonQuery() > 0)
                        result = true;

                    sqlCmd.Dispose();
                }
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("WarehouseManagement::Delete(long, string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("WarehouseManagement::Delete(long, string): productNr and must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            // The connection is released whether the key was accepted or not.
            conn.Close();
            conn.Dispose();

            return result;
        }



        /// <summary>
        /// Returns true when the product has at least one row in a warehouse other than this
        /// instance's warehouseNr, and false otherwise. For example, with warehouseNr 1 and rows
        /// for the product in warehouses 1 and 3, the row for 3 matches and the result is true;
        /// with a row only in warehouse 1 the result is false.
        /// </summary>
        public bool IsAvailableOnlyInCentralWarehouse(string connectionString)
        {
            bool result = false;

            try
            {
                // Both this instance's product and warehouse numbers must be positive, because the
                // warehouse number is used in the exclusion below.
                if ((productNr > 0) && (warehouseNr > 0))
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    if (conn != null)
                    {
                        // The <> filter leaves out this instance's own warehouse, so only rows in
                        // other warehouses are counted.
                        string sqlString = "SELECT * FROM T_WarehouseManagement WHERE lagerNr<>@lagerNr AND productNr = @productNr";
                        OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                        sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", warehouseNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));
                        OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                        // Any returned row sets the result to true; the row contents are not read.
                        while (sqlReader.Read())
                        {
                            result = true;
                        }
                        sqlReader.Close();
                        sqlReader.Dispose();
                        sqlCmd.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        // A null connection is logged and shown in a message box, and the result
                        // stays false.
                        ClsLog.Instance.LOG_ERR("WarehouseManagement::IsAvailableOnlyInCentralWarehouse(string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);

                        System.Windows.Forms.MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!" +
                                "\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("WarehouseManagement::IsAvailableOnlyInCentralWarehouse(string): productNr and lagerNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("WarehouseManagement::IsAvailableOnlyInCentralWarehouse(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return result;
        }

        #endregion
    }
}

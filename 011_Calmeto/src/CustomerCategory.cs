/*
 * Represents one row of T_CustomerCategory, a number and a name, and reads and writes that table
 * through OleDb. Every method except the GetAllCustomerCategores overload taking a connection
 * opens its own connection from a connection string. That overload uses the caller's open
 * connection and leaves it open. Exceptions thrown inside the try blocks are logged and turned
 * into false or null, so callers must check the returned value. Update, Delete and the number form
 * of Exist reject numbers below 1, and the reader constructor builds each object that
 * GetAllCustomerCategores returns.
 */
using System;
using JetOleDb;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    public class CustomerCategory
    {
        /// <summary>
        /// The number -1 marks a category not yet stored. Update refuses it, because it needs a
        /// positive CustomerCategoryNr.
        /// </summary>
        public CustomerCategory()
        {
            CustomerCategoryName = "";
            CustomerCategoryNr = -1;
        }
        /// <summary>
        /// Copies both values into a separate object; a null argument throws
        /// NullReferenceException, because no check is made.
        /// </summary>
        public CustomerCategory(CustomerCategory category)
        {
            CustomerCategoryName = category.CustomerCategoryName;
            CustomerCategoryNr = category.CustomerCategoryNr;
        }
        /// <summary>
        /// Reads the customerCategoryNr and customerCategory columns of the reader's current row.
        /// If parsing fails, the error is logged and the auto-property defaults remain. For
        /// example, a number column holding "x" leaves CustomerCategoryNr 0 and
        /// CustomerCategoryName null.
        /// </summary>
        public CustomerCategory(OleDbDataReader sqlReader)
        {
            try
            {
                CustomerCategoryNr = System.Int32.Parse(sqlReader["customerCategoryNr"].ToString());
                CustomerCategoryName = sqlReader["customerCategory"].ToString();
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("CustomerCategory::CustomerCategory(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        public int CustomerCategoryNr { get; set; }
        public string CustomerCategoryName { get; set; }
        /// <summary>
        /// Returns only the name, so showing the object as text shows the category name.
        /// </summary>
        public override string ToString()
        {
            return CustomerCategoryName;
        }
        /// <summary>
        /// The insert sends only the name, so this object's CustomerCategoryNr is neither used nor
        /// updated. Returns true when at least one row was inserted.
        /// </summary>
        public bool Save(string connectionString)
        {
            bool _result = false;
            // GetConnection is called outside the try, so an exception from it reaches the caller
            // instead of being logged.
            OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                string sql = "INSERT INTO T_CustomerCategory (customerCategory) VALUES (@customerCategory)";
                OleDbCommand command = new OleDbCommand(sql, connection);
                // OleDb binds parameters by position, not by name, so the parameter order must
                // follow the order of the placeholders in the SQL.
                command.Parameters.Add(new OleDbParameter("@customerCategory", CustomerCategoryName));
                int rowCount = command.ExecuteNonQuery();
                if (rowCount > 0)
                    _result = true;

                command.Dispose();

                connection.Close();
                connection.Dispose();
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("CustomerCategory::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return _result;
        }
        public bool Update(string connectionString)
        {
            bool _result = false;

            // A number of 0 or below, such as the -1 of a new object, skips the database entirely
            // and only logs an error.
            if (CustomerCategoryNr > 0)
            {
                OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);
                try
                {
                    string sql = "UPDATE T_CustomerCategory SET customerCategory=@customerCategory WHERE customerCategoryNr=@customerCategoryNr";
                    OleDbCommand command = new OleDbCommand(sql, connection);
                    // Parameters go in SQL order, name first and then number; swapping these two
                    // Add calls would bind the number to customerCategory.
                    command.Parameters.Add(new OleDbParameter("@customerCategory", CustomerCategoryName));
                    command.Parameters.Add(new OleDbParameter("@customerCategoryNr", CustomerCategoryNr));
                    int rowCount = command.ExecuteNonQuery();
                    // A matching number with no row, such as a category deleted elsewhere, gives
                    // rowCount 0 and leaves the result false.
                    if (rowCount > 0)
                        _result = true;
                    command.Dispose();
                    command = null;
                    connection.Close();
                    connection.Dispose();
                }
                catch (System.Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("CustomerCategory::Update():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("CustomerCategory::Update(): customerCategoryNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return _result;
        }

        /// <summary>
        /// Deletes by the number passed in, not by this object's CustomerCategoryNr. The connection
        /// is opened before the number is checked, even when the number is rejected.
        /// </summary>
        public bool Delete(int customerCategoryNr, string connectionString)
        {
            bool _result = false;
            OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);

            if (customerCategoryNr > 0)
            {
                try
                {
                    string sql = "DELETE FROM T_CustomerCategory WHERE customerCategoryNr=@customerCategoryNr";
                    OleDbCommand command = new OleDbCommand(sql, connection);
                    command.Parameters.Add(new OleDbParameter("@customerCategoryNr", customerCategoryNr));
                    int rowCount = command.ExecuteNonQuery();
                    if (rowCount > 0)
                        _result = true;
                    command.Dispose();
                }
                catch (System.Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("CustomerCategory::Delete(int, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("CustomerCategory::Delete(int, string): customerCategoryNr mut be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            // The close runs after both branches, so the connection opened above is released even
            // for a rejected number. It sits outside any try, so exceptions from it propagate.
            connection.Close();
            connection.Dispose();

            return _result;
        }

        /// <summary>
        /// True when T_CustomerCategory has at least one row with this number; 0 or a negative
        /// number logs an error and returns false without querying.
        /// </summary>
        public bool Exist(int customerCategoryNr, string connectionString)
        {
            bool _result = false;
            try
            {
                if (customerCategoryNr > 0)
                {
                    OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);
                    string sql = "SELECT * FROM T_CustomerCategory WHERE customerCategoryNr=@customerCategoryNr";
                    OleDbCommand command = new OleDbCommand(sql, connection);
                    command.Parameters.Add(new OleDbParameter("@customerCategoryNr", customerCategoryNr));
                    OleDbDataReader reader = command.ExecuteReader();

                    // Each row read sets the same flag, so duplicates change nothing, and zero
                    // rows leave the result false.
                    while (reader.Read())
                    {
                        _result = true;
                    }

                    reader.Close();
                    reader.Dispose();
                    command.Dispose();
                    connection.Close();
                    connection.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CustomerCategory::Exist(int, string): customerCategoryNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("CustomerCategory::Exist(int, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return _result;
        }

        /// <summary>
        /// Matches the name exactly as the database compares strings. An empty string logs an error
        /// and returns false. A null argument throws inside the try, so it is logged and also
        /// returns false.
        /// </summary>
        public bool Exist(string customerCategory, string connectionString)
        {
            bool _result = false;
            try
            {
                if (customerCategory.Length > 0)
                {
                    OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);
                    string sql = "SELECT * FROM T_CustomerCategory WHERE customerCategory=@customerCategory";
                    OleDbCommand command = new OleDbCommand(sql, connection);
                    command.Parameters.Add(new OleDbParameter("@customerCategory", customerCategory));
                    OleDbDataReader reader = command.ExecuteReader();

                    while (reader.Read())
                    {
                        _result = true;
                    }

                    reader.Close();
                    reader.Dispose();
                    command.Dispose();
                    connection.Close();
                    connection.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CustomerCategory::Exist(string, string): Length of customerCategory has to be > 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("CustomerCategory::Exist(string, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return _result;
        }

        /// <summary>
        /// Returns an empty list for an empty table. It returns null, after showing a message, when
        /// GetConnection returns null, and also returns null when any exception occurs, discarding
        /// rows already read.
        /// </summary>
        public List<CustomerCategory> GetAllCustomerCategores(string connectionString_)
        {
            List<CustomerCategory> _result = new List<CustomerCategory>();
            try
            {
                OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString_);
                if (connection != null)
                {
                    string sql = "SELECT * FROM T_CustomerCategory";
                    OleDbCommand command = new OleDbCommand(sql, connection);
                    OleDbDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        // A row the reader constructor cannot parse still yields an object, so the
                        // list can hold entries with number 0 and a null name.
                        CustomerCategory category = new CustomerCategory(reader);
                        _result.Add(category);
                    }

                    reader.Close();
                    reader.Dispose();
                    command.Dispose();
                    connection.Close();
                    connection.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _result = null;
                }
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("CustomerCategory::GetAllCustomerCategories(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                _result = null;
            }
            return _result;
        }

        /// <summary>
        /// Uses the caller's open connection and never closes it, so the caller keeps ownership of
        /// it. On error it returns null rather than the rows read so far.
        /// </summary>
        public List<CustomerCategory> GetAllCustomerCategores(OleDbConnection conn)
        {
            List<CustomerCategory> _result = new List<CustomerCategory>();
            try
            {
                string sql = "SELECT * FROM T_CustomerCategory";
                OleDbCommand command = new OleDbCommand(sql, conn);
                OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    CustomerCategory category = new CustomerCategory(reader);
                    _result.Add(category);
                }

                reader.Close();
                reader.Dispose();
                command.Dispose();
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("CustomerCategory::GetAllCustomerCategories(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                _result = null;
            }
            return _result;
        }
    }
}

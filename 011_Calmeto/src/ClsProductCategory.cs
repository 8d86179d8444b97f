/*
 * Maps one row of the T_ArtikelKategorie table to an object and reads, inserts, updates and
 * deletes such rows; each row holds a category number, a name and a service flag. An object comes
 * from the default constructor, from given values, from a lookup by number, or from a reader
 * already positioned on a row. GetAllProductCategories uses the reader form to build a list
 * numbered from 1. Each database method gets its own connection from ClsSqlConnection, using the
 * configured connection string, except GetAllProductCategories, which takes the string as an
 * argument. Errors inside the query code are caught and logged through ClsLog, and reach the
 * caller as false, -1, null or default field values.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// This is the product category class.
    /// </summary>
    public class ClsProductCategory
    {
        // **************************************
        // * private members
        // **************************************

        private int _pos = -1;

        /// <summary>
        /// Database key held in artikelKategorieNr. The value -1 marks an object with no valid
        /// number yet, and Save and Update refuse to run unless it is greater than 0.
        /// </summary>
        private Int64 _categoryNr = -1;
        private String _categoryName = "";
        /// <summary>
        /// Stored in the categoryIsService column and read back with bool.Parse, so the column's
        /// text form has to be True or False.
        /// </summary>
        private Boolean _isService = false;



        // ****************************************
        // * product category methods
        // ****************************************

        /// <summary>
        /// Constructor
        /// </summary>
        public ClsProductCategory()
        {
            // Repeats the field initializers, leaving an object that Save and Update reject until
            // CategoryNr is set above 0.
            _pos = -1;

            _categoryNr = -1;
            _categoryName = "";
            _isService = false;
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="categoryNr_">Product category</param>
        /// <param name="categoryName_">Product category name</param>
        /// <param name="isService_">Product category is service?</param>
        public ClsProductCategory(Int64 categoryNr_, String categoryName_, Boolean isService_)
        {
            // The values are taken only when the number is greater than 0. Otherwise the given
            // name and flag are dropped as well, and the object keeps -1, an empty name and false.
            try
            {
                if (categoryNr_ > 0)
                {
                    _pos = -1;

                    _categoryNr = categoryNr_;
                    _categoryName = categoryName_;
                    _isService = isService_;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProductCategory::ClsProductCategory(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="categoryNr_">Product category number.</param>
        public ClsProductCategory(Int64 categoryNr_)
        {
            try
            {
                // A number of 0 or less skips the lookup without a log entry and leaves the
                // defaults in place.
                if (categoryNr_ > 0)
                {
                    OleDbConnection connection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    // The number is a long, so it is written into the statement as plain digits;
                    // 12 gives "... WHERE artikelKategorieNr = 12".
                    String sqlStatement = "SELECT * FROM T_ArtikelKategorie WHERE artikelKategorieNr = " + categoryNr_;
                    OleDbCommand command = new OleDbCommand(sqlStatement, connection);
                    OleDbDataReader reader = command.ExecuteReader();
                    // The fields are filled from whatever row Read leaves current. If no row
                    // matches or a value fails to parse, the exception goes to the catch, and
                    // fields not yet assigned keep their initializer values.
                    reader.Read();

                    Pos = -1;
                    // Going through ToString lets any numeric column type be parsed; a stored 12
                    // becomes "12" and then 12L.
                    CategoryNr = long.Parse(reader["artikelKategorieNr"].ToString());
                    CategoryName = reader["artikelKategorie"].ToString();
                    IsService = bool.Parse(reader["categoryIsService"].ToString());

                    // clean up
                    reader.Close();
                    // The reader is released before the command and the connection it depends on.
                    reader.Dispose();
                    command.Dispose();
                    connection.Close();
                    connection.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProductCategory::ClsProductCategory(long):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="sqlReader"></param>
        public ClsProductCategory(OleDbDataReader sqlReader)
        {
            // The caller must already have advanced the reader to a row. This constructor neither
            // calls Read nor closes the reader, which stays with the caller.
            try
            {
                Pos = -1;
                // A DBNull key turns into an empty string through ToString, and long.Parse then
                // throws FormatException; that exception is logged and the number stays -1.
                CategoryNr = long.Parse(sqlReader["artikelKategorieNr"].ToString());
                CategoryName = sqlReader["artikelKategorie"].ToString();
                // bool.Parse accepts only "True" or "False", ignoring case. Any other text, such
                // as "1", throws FormatException, which is logged and leaves IsService false.
                IsService = bool.Parse(sqlReader["categoryIsService"].ToString());
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProductCategory::ClsProductCategory(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }



        /// <summary>
        /// Gets or sets the lfd number
        /// </summary>
        public Int32 Pos
        {
            // Constructors set this to -1. GetAllProductCategories overwrites it with the 1-based
            // position of the row in the order it was read.
            get                     // Accessor
            {
                return _pos;
            }
            set                     // Mutator
            {
                _pos = value;
            }
        }


        /// <summary>
        /// Gets or sets the product category
        /// </summary>
        public Int64 CategoryNr
        {
            get                     // Accessor
            {
                return _categoryNr;
            }
            set                     // Mutator
            {
                _categoryNr = value;
            }
        }


        /// <summary>
        /// Gets or sets the product category name
        /// </summary>
        public String CategoryName
        {
            get                     // Accessor
            {
                return _categoryName;
            }
            set                     // Mutator
            {
                _categoryName = value;
            }
        }


        /// <summary>
        /// Gets or sets if this category a service category?
        /// </summary>
        public Boolean IsService
        {
            get                     // Accessor
            {
                return _isService;
            }
            set                     // Mutator
            {
                _isService = value;
            }
        }


        // ****************************************
        // *            Execute methods
        // ****************************************

        /// <summary>
        /// Saves product category to database. Method returns true if saving successful, else false.
        /// </summary>
        /// <returns></returns>
        public Boolean Save()
        {
            // Inserts a new row whose key is taken from CategoryNr, so that field must already
            // hold a number not yet used in the table. If the database rejects the row, the
            // exception is logged and false is returned.
            Boolean returnValue = false;

            // Catches -1 from the default constructor as well as the -1 error value of
            // GetNextPrimaryKeyNumber, and logs the refusal.
            if (_categoryNr > 0)
            {
                OleDbConnection connection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                try
                {
                    String sqlStatement = "INSERT INTO T_ArtikelKategorie (artikelKategorieNr, artikelKategorie, categoryIsService) VALUES (@artikelKategorieNr, @artikelKategorie, @categoryIsService)";
                    OleDbCommand command = new OleDbCommand(sqlStatement, connection);

                    // The parameters are added in the same order as their placeholders appear in
                    // the statement; keep both in step when editing either.
                    command.Parameters.Add(new OleDbParameter("@artikelKategorieNr", _categoryNr));
                    command.Parameters.Add(new OleDbParameter("@artikelKategorie", _categoryName));
                    command.Parameters.Add(new OleDbParameter("@categoryIsService", _isService));

                    // True only when at least one row was reported as affected; a single insert
                    // reports 1.
                    if (command.ExecuteNonQuery() > 0) returnValue = true;

                    // clean up
                    command.Dispose();
                    connection.Close();
                    connection.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("ClsProductCategory::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsProductCategory::Save(): categoryNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return returnValue;
        }


        /// <summary>
        /// Updates product category in database. Method returns true if update successful, else false. 
        /// </summary>
        /// <returns></returns>
        public Boolean Update()
        {
            // Changes the name and the flag of the row whose number equals CategoryNr; the number
            // itself is never changed. A number with no matching row affects 0 rows and gives
            // false without raising an exception.
            Boolean returnValue = false;

            if (_categoryNr > 0)
            {
                OleDbConnection connection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                try
                {
                    String sqlStatement = "UPDATE T_ArtikelKategorie SET artikelKategorie = @artikelKategorie, categoryIsService = @categoryIsService WHERE artikelKategorieNr = @artikelKategorieNr";
                    OleDbCommand command = new OleDbCommand(sqlStatement, connection);

                    // Added in placeholder order: name, then flag, then the key used by the WHERE
                    // clause.
                    command.Parameters.Add(new OleDbParameter("@artikelKategorie", _categoryName));
                    command.Parameters.Add(new OleDbParameter("@categoryIsService", _isService));
                    command.Parameters.Add(new OleDbParameter("@artikelKategorieNr", _categoryNr));

                    if (command.ExecuteNonQuery() > 0) returnValue = true;

                    // clean up
                    command.Dispose();
                    // Clearing the local after disposal has no effect outside this block.
                    command = null;

                    connection.Close();
                    connection.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("ClsProductCategory::Update():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsProductCategory::Update(): categoryNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return returnValue;
        }


        /// <summary>
        /// Delete a product category from database.
        /// </summary>
        /// <param name="categoryNr_">Product category number.</param>
        /// <returns></returns>
        public Boolean Delete(Int64 categoryNr_)
        {
            // Works on the number passed in, not on this object's CategoryNr, so any instance can
            // remove any category. Returns false when no row had that number.
            Boolean returnValue = false;

            // The connection is obtained before the number check and closed after the if/else, so
            // the branch that rejects the number releases it too.
            OleDbConnection connection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            if (categoryNr_ > 0)
            {
                try
                {
                    // For 5 the statement becomes "DELETE FROM T_ArtikelKategorie WHERE
                    // artikelKategorieNr = 5".
                    String sqlStatement = "DELETE FROM T_ArtikelKategorie WHERE artikelKategorieNr = " + categoryNr_;
                    OleDbCommand command = new OleDbCommand(sqlStatement, connection);

                    if (command.ExecuteNonQuery() > 0) returnValue = true;

                    // clean up
                    command.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("ClsProductCategory::Delete(categoryNr):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsProductCategory::Delete(categoryNr): categoryNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            connection.Close();
            connection.Dispose();

            return returnValue;
        }


        /// <summary>
        /// Returns max(categoryNr) in database plus 1, or 1 if there is none.
        /// Value -1 is error!
        /// </summary>
        /// <returns></returns>
        public Int64 GetNextPrimaryKeyNumber()
        {
            // -1 stays the result only if the query throws. The finally block closes the
            // connection on both the success path and the error path.
            Int64 returnValue = -1;
            OleDbConnection connection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
            String sqlCommand = "SELECT MAX(artikelKategorieNr) FROM T_ArtikelKategorie";

            try
            {
                OleDbCommand command = new OleDbCommand(sqlCommand, connection);
                command.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();

                // With a largest stored number of 7 the result is 8. When IsNumeric rejects the
                // scalar, numbering starts at 1. The scalar is fetched again to read its value.
                if (util.IsNumeric(command.ExecuteScalar()))
                    returnValue = Convert.ToInt64(command.ExecuteScalar()) + 1;
                else
                    returnValue = 1;

                command.Dispose();
            }
            catch (Exception ex)
            {
                returnValue = -1;
                ClsLog.Instance.LOG_ERR("ClsProductCategory::GetNextPrimaryKeyNumber():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            finally
            {
                connection.Close();
                connection.Dispose();
            }

            return returnValue;
        }


        /// <summary>
        /// This method checks if the product category exists in database.
        /// </summary>
        /// <param name="categoryNr_">Product category number.</param>
        /// <returns></returns>
        public Boolean Exist(Int64 categoryNr_)
        {
            // Returns true as soon as at least one row has the number; the loop only drains the
            // matches. A number of 0 or less is logged and gives false.
            Boolean returnValue = false;

            try
            {
                if (categoryNr_ > 0)
                {
                    OleDbConnection connection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    String sqlStatement = "SELECT * FROM T_ArtikelKategorie WHERE artikelKategorieNr = " + categoryNr_;
                    OleDbCommand command = new OleDbCommand(sqlStatement, connection);
                    OleDbDataReader reader = command.ExecuteReader();

                    while (reader.Read())
                    {
                        returnValue = true;
                    }

                    // clean up
                    reader.Close();
                    reader.Dispose();
                    command.Dispose();
                    connection.Close();
                    connection.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsProductCategory::Exist(categoryNr): categoryNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProductCategory::Exist(categoryNr):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue;
        }



        /// <summary>
        /// This method checks if the product category exists in database.
        /// </summary>
        /// <param name="categoryName_">Product category name.</param>
        /// <returns></returns>
        public Boolean Exist(String categoryName_)
        {
            // Unlike the lookup by number, every name is searched, including an empty string.
            Boolean returnValue = false;

            try
            {
                OleDbConnection connection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                String sqlStatement = "SELECT * FROM T_ArtikelKategorie WHERE artikelKategorie = @artikelKategorie";
                OleDbCommand command = new OleDbCommand(sqlStatement, connection);
                // A null name is sent as DBNull. In SQL a comparison "= NULL" matches no row, so a
                // null name yields false.
                command.Parameters.Add(new OleDbParameter("@artikelKategorie", (object)categoryName_ ?? DBNull.Value));
                OleDbDataReader reader = command.ExecuteReader();

                while (reader.Read())
                {
                    returnValue = true;
                }

                // clean up
                reader.Close();
                reader.Dispose();
                command.Dispose();
                connection.Close();
                connection.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProductCategory::Exist(categoryName):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue;
        }



        /// <summary>
        /// Get all product categories in a list. Method returns a null list if a failure or connection string is invalid.
        /// </summary>
        /// <param name="connectionString_">Database connection string.</param>
        /// <returns></returns>
        public List<ClsProductCategory> GetAllProductCategories(String connectionString_)
        {
            // Starts as an empty list, so a table with no rows returns an empty list. A null
            // connection or an exception returns null, so callers must handle both results.
            List<ClsProductCategory> returnValue = new List<ClsProductCategory>();
            try
            {
                OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString_);
                // On a null connection a modal warning with a localized text is shown before null
                // is returned, so the call waits until the user closes it.
                if (connection != null)
                {
                    String sqlStatement = "SELECT * FROM T_ArtikelKategorie";
                    OleDbCommand command = new OleDbCommand(sqlStatement, connection);
                    OleDbDataReader reader = command.ExecuteReader();

                    // Pos counts from 1 in read order: the first row gets 1 and the third gets 3.
                    // The statement has no ORDER BY, so the database decides that order.
                    Int32 cnt = 1;
                    while (reader.Read())
                    {
                        // The reader constructor logs its own errors, so a row with an unparsable
                        // value is still added, holding only the fields assigned before the
                        // failure.
                        ClsProductCategory productCategoryInfo = new ClsProductCategory(reader);
                        productCategoryInfo.Pos = cnt;
                        returnValue.Add(productCategoryInfo);
                        cnt++;
                    }

                    // clean up
                    reader.Close();
                    reader.Dispose();
                    command.Dispose();
                    connection.Close();
                    connection.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    returnValue = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProductCategory::GetAllProductCategories():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                returnValue = null;
            }
            return returnValue;
        }



        /// <summary>
        /// Gets the product category name
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Only the name is returned, so two categories with the same name show the same text
            // and the service flag is not visible.
            return _categoryName;
        }
    }
}

/*
 * Maps one row of the T_Units table to an object and reads, inserts, updates and deletes such
 * rows; each row holds a number in lfdNr and a name in unitName. An object comes from the default
 * constructor, from given values, from a lookup by number or by name, or from a reader already on
 * a row. GetAllProductUnits uses the reader form to build a list numbered from 1. Each database
 * method gets its own connection from ClsSqlConnection, using the configured connection string,
 * except GetAllProductUnits, which takes the string as an argument. Errors inside the query code
 * are caught and logged through ClsLog, and reach the caller as false, -1, null or default field
 * values.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// This is the product unit class.
    /// </summary>
    public class ClsProductUnit
    {
        // **************************************
        // * private members
        // **************************************

        private Int32 _pos = -1;

        /// <summary>
        /// Key held in the lfdNr column. The value -1 means no valid number yet, and Save and
        /// Update refuse to run unless it is greater than 0.
        /// </summary>
        private Int64 _unitNr = -1;
        /// <summary>
        /// Backs UnitName and ToString; in the database it is the unitName column.
        /// </summary>
        private String _unit = "";


        // ****************************************
        // * product unit methods
        // ****************************************

        /// <summary>
        /// Constructor
        /// </summary>
        public ClsProductUnit()
        {
            // Repeats the field initializers, giving an object that Save and Update reject until
            // UnitNr is set above 0.
            _pos = -1;

            _unitNr = -1;
            _unit = "";
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unitNr_"></param>
        public ClsProductUnit(Int64 unitNr_)
        {
            try
            {
                // A number of 0 or less is logged here rather than skipped without a log entry,
                // which is how the matching category lookup treats it.
                if (unitNr_ > 0)
                {
                    OleDbConnection connection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    // For 3 the statement becomes "SELECT * FROM T_Units WHERE lfdNr = 3".
                    String sqlStatement = "SELECT * FROM T_Units WHERE lfdNr = " + unitNr_;
                    OleDbCommand command = new OleDbCommand(sqlStatement, connection);
                    OleDbDataReader reader = command.ExecuteReader();
                    // The fields come from whatever row Read leaves current. If no unit has the
                    // number, the exception goes to the catch, and fields not yet assigned keep -1
                    // and an empty name.
                    reader.Read();

                    Pos = -1;
                    UnitNr = long.Parse(reader["lfdNr"].ToString());
                    UnitName = reader["unitName"].ToString();

                    // clean up
                    reader.Close();
                    reader.Dispose();
                    command.Dispose();
                    connection.Close();
                    connection.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsProductUnit::ClsProductUnit(unitNr): unitNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProductUnit::ClsProductUnit(unitNr):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }



        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unit_"></param>
        public ClsProductUnit(String unit_)
        {
            try
            {
                // A null string throws on Length, and the catch logs it; an empty string is logged
                // as rejected. Either way the defaults remain.
                if (unit_.Length > 0)
                {
                    OleDbConnection connection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    String sqlStatement = "SELECT * FROM T_Units WHERE unitName = @unitName";
                    OleDbCommand command = new OleDbCommand(sqlStatement, connection);
                    // The name travels as a parameter, so text containing quotes is compared as a
                    // plain value.
                    command.Parameters.Add(new OleDbParameter("@unitName", unit_));
                    OleDbDataReader reader = command.ExecuteReader();
                    // If several rows share the name, the first one returned supplies the fields.
                    // If none does, the failure is logged and the defaults remain.
                    reader.Read();

                    Pos = -1;
                    UnitNr = long.Parse(reader["lfdNr"].ToString());
                    UnitName = reader["unitName"].ToString();

                    // clean up
                    reader.Close();
                    reader.Dispose();
                    command.Dispose();
                    connection.Close();
                    connection.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsProductUnit::ClsProductUnit(string): unit length must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProductUnit::ClsProductUnit(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }



        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="unitNr_">Unit number.</param>
        /// <param name="unit_">Unit.</param>
        public ClsProductUnit(Int64 unitNr_, String unit_)
        {
            try
            {
                // No check is made on the number here, so 0 or a negative value is stored as
                // given, and Save or Update will then refuse the object.
                _pos = -1;

                _unitNr = unitNr_;
                _unit = unit_;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProductUnit::ClsProductUnit(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sqlReader"></param>
        public ClsProductUnit(OleDbDataReader sqlReader)
        {
            // The caller must already have moved the reader to a row; the reader is neither
            // advanced nor closed here.
            try
            {
                Pos = -1;
                // A DBNull in lfdNr becomes an empty string, long.Parse throws FormatException,
                // and the catch logs it, leaving UnitNr -1 and UnitName empty.
                UnitNr = long.Parse(sqlReader["lfdNr"].ToString());
                UnitName = sqlReader["unitName"].ToString();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProductUnit::ClsProductUnit(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

        }



        /// <summary>
        /// Gets or sets the lfd number
        /// </summary>
        public Int32 Pos
        {
            // Constructors set this to -1. GetAllProductUnits overwrites it with the 1-based read
            // position.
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
        /// Gets or sets the unit number.
        /// </summary>
        public Int64 UnitNr
        {
            get                     // Accessor
            {
                return _unitNr;
            }
            set                     // Mutator
            {
                _unitNr = value;
            }
        }


        /// <summary>
        /// Gets or sets the unit name.
        /// </summary>
        public String UnitName
        {
            get                     // Accessor
            {
                return _unit;
            }
            set                     // Mutator
            {
                _unit = value;
            }
        }


        /// <summary>
        /// Gets the unit name.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns only the name, so units with the same name show the same text.
            return _unit;
        }


        // ****************************************
        // *            Execute methods
        // ****************************************

        /// <summary>
        /// Saves a product unit to database. Method returns true if saving was successful, else false.
        /// </summary>
        /// <returns></returns>
        public Boolean Save()
        {
            // Inserts a new row keyed by UnitNr, so that field must already hold a number not yet
            // used in T_Units. If the database rejects the row, the exception is logged and false
            // is returned.
            Boolean returnValue = false;

            // Stops -1 from the default constructor and the -1 error value of
            // GetNextPrimaryKeyNumber, and logs the refusal.
            if (_unitNr > 0)
            {
                OleDbConnection connection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                try
                {
                    String sqlStatement = "INSERT INTO T_Units (lfdNr, unitName) VALUES (@lfdNr, @unitName)";
                    OleDbCommand command = new OleDbCommand(sqlStatement, connection);

                    // The parameters follow the order of the placeholders in the statement: key
                    // first, then name.
                    command.Parameters.Add(new OleDbParameter("@lfdNr", _unitNr));
                    command.Parameters.Add(new OleDbParameter("@unitName", _unit));

                    // True only when at least one row was reported as affected.
                    if (command.ExecuteNonQuery() > 0) returnValue = true;

                    // clean up
                    command.Dispose();
                    connection.Close();
                    connection.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("ClsProductUnit::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsProductUnit::Save(): unitNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return returnValue;
        }


        /// <summary>
        /// Updates product unit in database. Method returns true if update successful, else false. 
        /// </summary>
        /// <returns></returns>
        public Boolean Update()
        {
            // Renames the row whose lfdNr equals UnitNr. A number with no matching row affects 0
            // rows and gives false without an exception.
            Boolean returnValue = false;

            if (_unitNr > 0)
            {
                OleDbConnection connection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                try
                {
                    String sqlStatement = "UPDATE T_Units SET unitName = @unitName WHERE lfdNr = @lfdNr";
                    OleDbCommand command = new OleDbCommand(sqlStatement, connection);

                    // The name comes first because its placeholder comes before the key in the
                    // statement.
                    command.Parameters.Add(new OleDbParameter("@unitName", _unit));
                    command.Parameters.Add(new OleDbParameter("@lfdNr", _unitNr));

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
                    ClsLog.Instance.LOG_ERR("ClsProductUnit::Update():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsProductUnit::Update(): unitNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return returnValue;
        }


        /// <summary>
        /// Delete a product unit from database.
        /// </summary>
        /// <param name="unitNr_">Unit number.</param>
        /// <returns></returns>
        public Boolean Delete(Int64 unitNr_)
        {
            // Uses the number passed in, not this object's UnitNr, so any instance can remove any
            // unit. Returns false when no row had that number.
            Boolean returnValue = false;

            // The connection is obtained before the check and closed after the if/else, so the
            // branch that rejects the number releases it as well.
            OleDbConnection connection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

            if (unitNr_ > 0)
            {
                try
                {
                    // For 4 the statement becomes "DELETE FROM T_Units WHERE lfdNr = 4".
                    String sqlStatement = "DELETE FROM T_Units WHERE lfdNr = " + unitNr_;
                    OleDbCommand command = new OleDbCommand(sqlStatement, connection);

                    if (command.ExecuteNonQuery() > 0) returnValue = true;

                    // clean up
                    command.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("ClsProductUnit::Delete(unitNr):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsProductUnit::Delete(unitNr): unitNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            connection.Close();
            connection.Dispose();

            return returnValue;
        }


        /// <summary>
        /// Returns max(unitNr) in database plus 1, or 1 if there is none.
        /// Value -1 is error!
        /// </summary>
        /// <returns></returns>
        public Int64 GetNextPrimaryKeyNumber()
        {
            // -1 remains the result only when the query throws. The finally block closes the
            // connection on every path.
            Int64 returnValue = -1;
            OleDbConnection connection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
            String sqlCommand = "SELECT MAX(lfdNr) FROM T_Units";

            try
            {
                OleDbCommand command = new OleDbCommand(sqlCommand, connection);
                command.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();

                // A largest lfdNr of 9 gives 10. When IsNumeric rejects the scalar, numbering
                // starts at 1. The scalar is fetched a second time to convert it.
                if (util.IsNumeric(command.ExecuteScalar()))
                    returnValue = Convert.ToInt64(command.ExecuteScalar()) + 1;
                else
                    returnValue = 1;

                command.Dispose();
            }
            catch (Exception ex)
            {
                returnValue = -1;
                ClsLog.Instance.LOG_ERR("ClsProductUnit::GetNextPrimaryKeyNumber():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            finally
            {
                connection.Close();
                connection.Dispose();
            }

            return returnValue;
        }


        /// <summary>
        /// This method checks if the product unit exists in database.
        /// </summary>
        /// <param name="unitNr_">Product unit number.</param>
        /// <returns></returns>
        public Boolean Exist(Int64 unitNr_)
        {
            // True when at least one row carries the number; the loop just reads through the
            // matches. A number of 0 or less is logged and yields false.
            Boolean returnValue = false;

            try
            {
                if (unitNr_ > 0)
                {
                    OleDbConnection connection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    String sqlStatement = "SELECT * FROM T_Units WHERE lfdNr = " + unitNr_;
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
                    ClsLog.Instance.LOG_ERR("ClsProductUnit::Exist(unitNr): unitNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProductUnit::Exist(unitNr):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue;
        }



        /// <summary>
        /// This method checks if the product unit exists in database.
        /// </summary>
        /// <param name="unit_">Product unit</param>
        /// <returns></returns>
        public Boolean Exist(String unit_)
        {
            // Every name is searched, including an empty string, with no check before the query.
            Boolean returnValue = false;

            try
            {
                OleDbConnection connection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                String sqlStatement = "SELECT * FROM T_Units WHERE unitName = @unitName";
                OleDbCommand command = new OleDbCommand(sqlStatement, connection);
                // A null name is sent as DBNull. In SQL a comparison "= NULL" matches no row, so
                // the result is false.
                command.Parameters.Add(new OleDbParameter("@unitName", (object)unit_ ?? DBNull.Value));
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
                ClsLog.Instance.LOG_ERR("ClsProductUnit::Exist(unit):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return returnValue;
        }



        /// <summary>
        /// Get all product units in a list. Method returns a null list if a failure or connection string is invalid.
        /// </summary>
        /// <param name="connectionString_">Database connection string.</param>
        /// <returns></returns>
        public List<ClsProductUnit> GetAllProductUnits(String connectionString_)
        {
            // Starts empty, so a table with no units returns an empty list. A null connection or
            // an exception returns null, so callers must tell both cases apart.
            List<ClsProductUnit> returnValue = new List<ClsProductUnit>();
            try
            {
                OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString_);
                // A null connection first shows a modal warning with a localized text, so the call
                // blocks until the user closes it, and then null is returned.
                if (connection != null)
                {
                    String sqlStatement = "SELECT * FROM T_Units";
                    OleDbCommand command = new OleDbCommand(sqlStatement, connection);
                    OleDbDataReader reader = command.ExecuteReader();

                    // Positions are numbered from 1 in the order rows arrive: the second unit read
                    // gets Pos 2. Without an ORDER BY, that order is left to the database.
                    Int32 cnt = 1;
                    while (reader.Read())
                    {
                        // The reader constructor catches its own errors, so a malformed row still
                        // lands in the list with whatever fields were assigned before the failure.
                        ClsProductUnit productUnitInfo = new ClsProductUnit(reader);
                        productUnitInfo.Pos = cnt;
                        returnValue.Add(productUnitInfo);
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
                ClsLog.Instance.LOG_ERR("ClsProductUnit::GetAllProductUnits():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                returnValue = null;
            }
            return returnValue;
        }
    }
}

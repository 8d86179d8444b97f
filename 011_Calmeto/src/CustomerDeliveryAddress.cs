/*
 * Maps one row of the T_CustomerDeliveryAddress table to an object, and wraps the OleDb SQL that
 * inserts, updates, looks up, deletes and lists such rows. A row is read by the reader
 * constructor, which passes the reader's current row to SetProperties, and the list methods call
 * that constructor once per returned row. Save and Update write the object's own fields. Exist,
 * ExistCustomerNr, Delete, DeleteAll and GetAllCustomerDeliveryAddresses use only their arguments,
 * so any instance can call them, for example a freshly constructed one. Exceptions raised inside
 * the try blocks are caught and logged, and are reported to the caller as false or a null list
 * instead of being rethrown.
 */
using System;
using JetOleDb;
using System.Collections.Generic;

namespace Calmeto
{
    /// <summary>
    /// Holds CustomerDeliveryAddress properites and methods.
    /// </summary>
    public class CustomerDeliveryAddress
    {
        /// <summary>
        /// -1 marks a number that is not set. The default constructor uses it, and so does
        /// SetProperties for a DBNull column. Save and Update refuse an object whose customerNr is
        /// still -1 before any SQL runs, and the lookups refuse non-positive arguments the same
        /// way.
        /// </summary>
        private long addressNr = -1;
        private long customerNr = -1;
        /// <summary>
        /// Text fields start as empty strings rather than null. Equals calls .Equals on them, so
        /// they must stay non-null for it to compare values instead of throwing into its catch
        /// block.
        /// </summary>
        private string companyName = "";
        private string address = "";
        private string zip = "";
        private string place = "";
        private string country = "";
        private string contactPerson = "";
        private string positionInCompany = "";
        private string contactPhone = "";
        private string contactMail = "";

        /// <summary>
        /// Constructor which initializes local variables with default values.
        /// </summary>
        public CustomerDeliveryAddress()
        {
            // Repeats the field initializers, so a new object has the same state that
            // SetProperties produces for a row whose columns are all DBNull.
            addressNr = -1;
            customerNr = -1;
            companyName = "";
            address = "";
            zip = "";
            place = "";
            country = "";
            contactPerson = "";
            positionInCompany = "";
            contactPhone = "";
            contactMail = "";
        }

        /// <summary>
        /// Constructor which intializes local variables with given parameters.
        /// </summary>
        /// <param name="customerDeliveryAddress">Of type CustomerDeliveryAddress</param>
        public CustomerDeliveryAddress(CustomerDeliveryAddress customerDeliveryAddress)
        {
            // A null argument is skipped, so every field keeps its initializer value (-1 and empty
            // strings) and nothing is thrown.
            if (customerDeliveryAddress != null)
            {
                // Copies field by field through the public properties. Strings are immutable, so
                // the two objects sharing the same string references stay independent.
                addressNr = customerDeliveryAddress.AddressNr;
                customerNr = customerDeliveryAddress.CustomerNr;
                companyName = customerDeliveryAddress.CompanyName;
                address = customerDeliveryAddress.Address;
                zip = customerDeliveryAddress.Zip;
                place = customerDeliveryAddress.Place;
                country = customerDeliveryAddress.Country;
                contactPerson = customerDeliveryAddress.ContactPerson;
                positionInCompany = customerDeliveryAddress.PositionInCompany;
                contactPhone = customerDeliveryAddress.ContactPhone;
                contactMail = customerDeliveryAddress.ContactMail;
            }
        }

        /// <summary>
        /// Constructor which initializes some local variables.
        /// </summary>
        /// <param name="sqlReader">Of type OleDbDataReader</param>
        public CustomerDeliveryAddress(OleDbDataReader sqlReader)
        {
            // Exceptions that reach this point are logged and not rethrown, so callers such as the
            // list methods still receive an object when reading the row failed.
            try
            {
                SetProperties(sqlReader);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::CustomerDeliveryAddress(OleDbDataReader):\n" +
                    ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Set all obj properties from given sql result reader object.
        /// </summary>
        private void SetProperties(OleDbDataReader sqlReader)
        {
            // Reads the reader's current row, so the caller must already have called Read and got
            // true. Columns are looked up by name, and each DBNull becomes -1 or an empty string.
            try
            {
                // Numbers are parsed from the column's text form, so any numeric column type is
                // accepted; a stored 42 becomes "42" and then 42L. Text that is not a number
                // throws into the outer catch.
                if (sqlReader["addressNr"] != DBNull.Value)
                    addressNr = Int64.Parse(sqlReader["addressNr"].ToString());
                else addressNr = -1;

                if (sqlReader["customerNr"] != DBNull.Value)
                    customerNr = Int64.Parse(sqlReader["customerNr"].ToString());
                else customerNr = -1;

                // companyName has its own try, so a missing column or a read error here only
                // empties companyName, and the rest of the row is still read.
                try
                {
                    if (sqlReader["companyName"] != DBNull.Value)
                        companyName = sqlReader["companyName"].ToString();
                    else companyName = "";
                }
                catch { companyName = ""; }

                // From here on, an exception on one column jumps to the outer catch. That column
                // and all later ones keep the values they had before the call, which for a new
                // object are the initializer defaults.
                if (sqlReader["address"] != DBNull.Value)
                    address = sqlReader["address"].ToString();
                else address = "";

                if (sqlReader["zip"] != DBNull.Value)
                    zip = sqlReader["zip"].ToString();
                else zip = "";

                if (sqlReader["place"] != DBNull.Value)
                    place = sqlReader["place"].ToString();
                else place = "";

                if (sqlReader["country"] != DBNull.Value)
                    country = sqlReader["country"].ToString();
                else country = "";

                if (sqlReader["contactPerson"] != DBNull.Value)
                    contactPerson = sqlReader["contactPerson"].ToString();
                else contactPerson = "";

                if (sqlReader["positionInCompany"] != DBNull.Value)
                    positionInCompany = sqlReader["positionInCompany"].ToString();
                else positionInCompany = "";

                if (sqlReader["contactPhone"] != DBNull.Value)
                    contactPhone = sqlReader["contactPhone"].ToString();
                else contactPhone = "";

                if (sqlReader["contactMail"] != DBNull.Value)
                    contactMail = sqlReader["contactMail"].ToString();
                else contactMail = "";
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::SetProperties(OleDbDataReader):\n" +
                    ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Property for local variable addressNr.
        /// </summary>
        public long AddressNr
        {
            get { return addressNr; }
            // The setters store values unchecked. A null string set through any of these
            // properties later makes Equals throw, log and return false.
            set { addressNr = value; }
        }

        /// <summary>
        /// Property for local variable customerNr.
        /// </summary>
        public long CustomerNr
        {
            get { return customerNr; }
            // Save and Update check this value only when they are called, so setting it to zero or
            // a negative number makes them log and return false.
            set { customerNr = value; }
        }

        /// <summary>
        /// Property for local variable compnayName.
        /// </summary>
        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }

        /// <summary>
        /// Property for local variable address.
        /// </summary>
        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        /// <summary>
        /// Property for local variable zip.
        /// </summary>
        public string Zip
        {
            get { return zip; }
            set { zip = value; }
        }

        /// <summary>
        /// Property for local variable place.
        /// </summary>
        public string Place
        {
            get { return place; }
            set { place = value; }
        }

        /// <summary>
        /// Property for local variable country.
        /// </summary>
        public string Country
        {
            get { return country; }
            set { country = value; }
        }

        /// <summary>
        /// Property for local variable contactPerson.
        /// </summary>
        public string ContactPerson
        {
            get { return contactPerson; }
            set { contactPerson = value; }
        }

        /// <summary>
        /// Property for local variable positionInCompany.
        /// </summary>
        public string PositionInCompany
        {
            get { return positionInCompany; }
            set { positionInCompany = value; }
        }

        /// <summary>
        /// Property for local variable contactPhone.
        /// </summary>
        public string ContactPhone
        {
            get { return contactPhone; }
            set { contactPhone = value; }
        }

        /// <summary>
        /// Property for local variable contactMail.
        /// </summary>
        public string ContactMail
        {
            get { return contactMail; }
            set { contactMail = value; }
        }

        /// <summary>
        /// This method checks if the given CustomerDeliveryAddress obj is the same as this obj.
        /// </summary>
        /// <param name="cda">Of type CustomerDeliveryAddress</param>
        /// <returns>Returns true if the given CustomerDeliveryAddress and the this obj have the same values, otherwise false.</returns>
        public bool Equals(CustomerDeliveryAddress cda)
        {
            // Stays false unless every field matches. It is also false when the comparison throws.
            bool ret = false;

            try
            {
                // Compares all eleven fields: numbers with == and strings with ordinal,
                // case-sensitive equality, so "Bern" and "bern" differ. If cda is null, reading
                // its properties throws, the catch logs it and false is returned. This overload
                // takes the concrete type, so code that compares through object.Equals, as many
                // collections do, does not reach it.
                if (address.Equals(cda.Address) &&
                addressNr == cda.AddressNr &&
                companyName == cda.CompanyName &&
                contactMail.Equals(cda.ContactMail) &&
                contactPerson.Equals(cda.ContactPerson) &&
                contactPhone.Equals(cda.ContactPhone) &&
                country.Equals(cda.Country) &&
                customerNr == cda.CustomerNr &&
                place.Equals(cda.Place) &&
                PositionInCompany.Equals(cda.PositionInCompany) &&
                zip.Equals(cda.Zip))
                {
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::Equals(CustomerDeliveryAddress):\n" +
                    ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>
        /// This method saves the current CustomerDeliveryAddress obj into sql db.
        /// The custNr of this obj must be positive, otherwise the method expect
        /// an error.
        /// </summary>
        /// <param name="conn">Of type OleDbConnection</param>
        /// <returns>Returns true on success, otherwise false.</returns>
        public bool Save(OleDbConnection conn)
        {
            bool ret = false;

            // customerNr must be positive. Otherwise no SQL runs, and the else branch logs and
            // returns false.
            if (customerNr > 0)
            {
                try
                {
                    // addressNr is not part of the insert, and no number is read back for the new
                    // row. The object's addressNr therefore keeps its previous value after saving,
                    // which is -1 for a new object.
                    string sqlString = "INSERT INTO T_CustomerDeliveryAddress " +
                        "(customerNr, companyName, address, zip, place, country, contactPerson, " +
                        "positionInCompany, contactPhone, contactMail) VALUES " +
                        "(@customerNr, @companyName, @address, @zip, @place, @country, @contactPerson, " +
                        "@positionInCompany, @contactPhone, @contactMail)";

                    // The command runs on the caller's connection, which must already be open and
                    // is not closed here.
                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                    // OleDb binds parameters by position rather than by name, so these Add calls
                    // must follow the order of the placeholders in sqlString. Adding one out of
                    // order would write its value into a different column.
                    cmd.Parameters.Add(new OleDbParameter("@customerNr", customerNr));
                    cmd.Parameters.Add(new OleDbParameter("@companyName", companyName));
                    cmd.Parameters.Add(new OleDbParameter("@address", address));
                    cmd.Parameters.Add(new OleDbParameter("@zip", zip));
                    cmd.Parameters.Add(new OleDbParameter("@place", place));
                    cmd.Parameters.Add(new OleDbParameter("@country", country));
                    cmd.Parameters.Add(new OleDbParameter("@contactPerson", contactPerson));
                    cmd.Parameters.Add(new OleDbParameter("@positionInCompany", positionInCompany));
                    cmd.Parameters.Add(new OleDbParameter("@contactPhone", contactPhone));
                    cmd.Parameters.Add(new OleDbParameter("@contactMail", contactMail));

                    // ExecuteNonQuery returns the number of rows affected. A single-row INSERT
                    // gives 1, so true means the row was written.
                    if (cmd.ExecuteNonQuery() > 0)
                        ret = true;

                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::Save(OleDbConnection):\n" +
                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::Save(OleDbConnection): customerNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>
        /// This method saves the current CustomerDeliveryAddress obj and active trans into sql db.
        /// The custNr of this obj must be positive, otherwise the method expect
        /// an error.
        /// </summary>
        /// <param name="conn">Of type OleDbConnection</param>
        /// <param name="transaction">Of type OleDbTransaction</param>
        /// <returns>Returns true on success, otherwise false.</returns>
        public bool Save(OleDbConnection conn, OleDbTransaction transaction)
        {
            bool ret = false;

            // Same check and insert as the one-argument Save, but run inside the caller's
            // transaction, so the row is committed or rolled back together with the caller's other
            // work.
            if (customerNr > 0)
            {
                try
                {
                    // Here the column list starts with companyName. The Add calls below follow
                    // that same order, which OleDb's positional binding requires.
                    string sqlString = "INSERT INTO T_CustomerDeliveryAddress " +
                        "(companyName, customerNr, address, zip, place, country, contactPerson, " +
                        "positionInCompany, contactPhone, contactMail) VALUES " +
                        "(@companyName, @customerNr, @address, @zip, @place, @country, @contactPerson, " +
                        "@positionInCompany, @contactPhone, @contactMail)";

                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                    // ADO.NET requires a command on a connection with a pending transaction to
                    // carry that transaction. Without this line ExecuteNonQuery throws, and the
                    // catch logs it and returns false.
                    cmd.Transaction = transaction;

                    cmd.Parameters.Add(new OleDbParameter("@companyName", companyName));
                    cmd.Parameters.Add(new OleDbParameter("@customerNr", customerNr));
                    cmd.Parameters.Add(new OleDbParameter("@address", address));
                    cmd.Parameters.Add(new OleDbParameter("@zip", zip));
                    cmd.Parameters.Add(new OleDbParameter("@place", place));
                    cmd.Parameters.Add(new OleDbParameter("@country", country));
                    cmd.Parameters.Add(new OleDbParameter("@contactPerson", contactPerson));
                    cmd.Parameters.Add(new OleDbParameter("@positionInCompany", positionInCompany));
                    cmd.Parameters.Add(new OleDbParameter("@contactPhone", contactPhone));
                    cmd.Parameters.Add(new OleDbParameter("@contactMail", contactMail));

                    // true only confirms the insert within the transaction; committing or rolling
                    // back is left to the caller.
                    if (cmd.ExecuteNonQuery() > 0)
                        ret = true;

                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::Save(OleDbConnection, OleDbTransaction):\n" +
                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::Save(OleDbConnection, OleDbTransaction): customerNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>
        /// This method updates the current CustomerDeliveryAddress obj into the sql db.
        /// The custNr of this obj must be positive, otherwise the method expect
        /// an error. And the addressNr must be positive.
        /// </summary>
        /// <param name="conn">Of type OleDbConnection</param>
        /// <returns>Returns true on success, otherwise false.</returns>
        public bool Update(OleDbConnection conn)
        {
            bool ret = false;

            // Only customerNr is checked here. The row to change is chosen by addressNr in the
            // WHERE clause, so an addressNr that matches no row, such as -1, makes ExecuteNonQuery
            // return 0, and the method returns false without logging.
            if (customerNr > 0)
            {
                try
                {
                    // Every column, customerNr included, is overwritten with this object's values,
                    // so an object with empty text fields writes empty strings into those columns
                    // of the row.
                    string sqlString = "UPDATE T_CustomerDeliveryAddress SET " +
                        "customerNr=@customerNr, companyName=@companyName, address=@address, " +
                        "zip=@zip, place=@place, country=@country, " +
                        "contactPerson=@contactPerson, positionInCompany=@positionInCompany, " +
                        "contactPhone=@contactPhone, contactMail=@contactMail " +
                        "WHERE addressNr=@addressNr";

                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                    cmd.Parameters.Add(new OleDbParameter("@customerNr", customerNr));
                    cmd.Parameters.Add(new OleDbParameter("@companyName", companyName));
                    cmd.Parameters.Add(new OleDbParameter("@address", address));
                    cmd.Parameters.Add(new OleDbParameter("@zip", zip));
                    cmd.Parameters.Add(new OleDbParameter("@place", place));
                    cmd.Parameters.Add(new OleDbParameter("@country", country));
                    cmd.Parameters.Add(new OleDbParameter("@contactPerson", contactPerson));
                    cmd.Parameters.Add(new OleDbParameter("@positionInCompany", positionInCompany));
                    cmd.Parameters.Add(new OleDbParameter("@contactPhone", contactPhone));
                    cmd.Parameters.Add(new OleDbParameter("@contactMail", contactMail));
                    // @addressNr is added last because its placeholder comes last, in the WHERE
                    // clause, and positional binding matches parameters to placeholders by order.
                    cmd.Parameters.Add(new OleDbParameter("@addressNr", addressNr));

                    if (cmd.ExecuteNonQuery() > 0)
                        ret = true;

                    cmd.Dispose(); cmd = null;
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::Update(OleDbConnection):\n" +
                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::Update(OleDbConnection): customerNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>
        /// This method checks if the customerDeliveryAddress with given addressNr already
        /// exist in sql db.
        /// </summary>
        /// <param name="addressNr">Of type long</param>
        /// <param name="connectionString">Of type string</param>
        /// <returns>Returns true on success, otherwise false.</returns>
        public bool Exist(long addressNr, string connectionString)
        {
            bool ret = false;

            try
            {
                // Uses the addressNr argument, which hides the field of the same name; the
                // object's own addressNr plays no part.
                if (addressNr > 0)
                {
                    // Opens its own connection from the connection string and closes it after the
                    // query. The overload that takes an OleDbConnection uses the caller's
                    // connection and leaves it open.
                    OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);
                    string sqlString = "SELECT * FROM T_CustomerDeliveryAddress WHERE addressNr=@addressNr";
                    OleDbCommand cmd = new OleDbCommand(sqlString, sqlConn);
                    cmd.Parameters.Add(new OleDbParameter("@addressNr", addressNr));
                    OleDbDataReader SqlReader = cmd.ExecuteReader();
                    // Every returned row sets ret to true, so the result is true when at least one
                    // row has this addressNr. The remaining rows are read through without further
                    // effect.
                    while (SqlReader.Read())
                    {
                        ret = true;
                    }
                    SqlReader.Close();
                    SqlReader.Dispose();

                    cmd.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
                else
                {
                    // A zero or negative number is refused without a query and gives false, the
                    // same result as a number that is not found.
                    ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::Exist(long, string): addressNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::Exist(long, string):\n" +
                    ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>
        /// This method checks if the customerDeliveryAddress with given addressNr already
        /// exist in sql db.
        /// </summary>
        /// <param name="addressNr">Of type long</param>
        /// <param name="conn">Of type OleDbConnection</param>
        /// <returns>Returns true on success, otherwise false.</returns>
        public bool Exist(long addressNr, OleDbConnection conn)
        {
            bool ret = false;

            try
            {
                // Same lookup on the caller's connection, which must already be open and stays
                // open afterwards.
                if (addressNr > 0)
                {
                    string sqlString = "SELECT * FROM T_CustomerDeliveryAddress WHERE addressNr=@addressNr";
                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                    cmd.Parameters.Add(new OleDbParameter("@addressNr", addressNr));
                    OleDbDataReader SqlReader = cmd.ExecuteReader();
                    while (SqlReader.Read())
                    {
                        ret = true;
                    }
                    SqlReader.Close();
                    SqlReader.Dispose();

                    cmd.Dispose();
                }
                else
                {
                    // The logged text names the (long, string) signature, so entries from both
                    // Exist(long, ...) overloads read alike in the log.
                    ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::Exist(long, string): addressNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::Exist(long, string):\n" +
                    ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>
        /// This method checks if the given customerNr exist in any deliveryAddress.
        /// </summary>
        /// <param name="customerNr">Of type long</param>
        /// <param name="conn">Of type OleDbConnection</param>
        /// <returns>Return true on success, otherwise false.</returns>
        public bool ExistCustomerNr(long customerNr, OleDbConnection conn)
        {
            bool ret = false;

            try
            {
                // Checks the customerNr argument, not this object's field. One matching row is
                // enough to make the result true, and a non-positive value gives false without a
                // query.
                if (customerNr > 0)
                {
                    string sqlString = "SELECT * FROM T_CustomerDeliveryAddress WHERE customerNr=@customerNr";
                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                    cmd.Parameters.Add(new OleDbParameter("@customerNr", customerNr));
                    OleDbDataReader SqlReader = cmd.ExecuteReader();
                    while (SqlReader.Read())
                    {
                        ret = true;
                    }
                    SqlReader.Close();
                    SqlReader.Dispose();

                    cmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::ExistCustomerNr(long, string): customerNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::ExistCustomerNr(long, string):\n" +
                    ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }        

        /// <summary>
        /// This method checks if a deliveryAddress with given billUniqueNr and kind of document
        /// exist in sql db.
        /// </summary>
        /// <param name="billUniqueNr">Of type long</param>
        /// <param name="kindOfDocument">Of type int</param>
        /// <param name="conn">Of type OleDbConnection</param>
        /// <returns>Returns true on success, otherwise false.</returns>
        public bool Exist(long billUniqueNr, int kindOfDocument, OleDbConnection conn)
        {
            bool ret = false;

            try
            {
                // Both numbers must be positive. If either is zero or negative, no query runs and
                // false is returned; for example, billUniqueNr 17 with kindOfDocument 0 is
                // refused.
                if (billUniqueNr > 0 && kindOfDocument > 0)
                {
                    // Rows are matched on the uniqueDocumentNr and kindOfDocument columns, which
                    // SetProperties does not read into the object.
                    string sqlString = "SELECT * FROM T_CustomerDeliveryAddress WHERE uniqueDocumentNr=@uniqueDocumentNr AND kindOfDocument=@kindOfDocument";
                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                    // billUniqueNr is bound to the @uniqueDocumentNr placeholder. The Add order
                    // follows the placeholder order, as OleDb's positional binding needs.
                    cmd.Parameters.Add(new OleDbParameter("@uniqueDocumentNr", billUniqueNr));
                    cmd.Parameters.Add(new OleDbParameter("@kindOfDocument", kindOfDocument));
                    OleDbDataReader SqlReader = cmd.ExecuteReader();

                    while (SqlReader.Read())
                    {
                        ret = true;
                    }

                    SqlReader.Close();
                    SqlReader.Dispose();
                    cmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::Exist(long, int, OleDbConnection): billUniqueNr and kindOfDocument must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::Exist(long, int, OleDbConnection):\n" +
                    ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>
        /// This method deletes the given addressNr in DB.
        /// </summary>
        /// <param name="addressNr">Of type long</param>
        /// <param name="connectionString">Of type string</param>
        /// <returns>Returns true on success, otherwise false.</returns>
        public bool Delete(long addressNr, string connectionString)
        {
            bool ret = false;

            // The connection is obtained before the addressNr check and outside the try. An error
            // from GetConnection therefore reaches the caller, and a refused addressNr still opens
            // and closes a connection.
            OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);
            if (addressNr > 0)
            {
                try
                {
                    string sqlString = "DELETE FROM T_CustomerDeliveryAddress WHERE addressNr = @addressNr";
                    OleDbCommand cmd = new OleDbCommand(sqlString, sqlConn);
                    cmd.Parameters.Add(new OleDbParameter("@addressNr", addressNr));
                    // ret is true when at least one row was removed. An addressNr with no row
                    // gives 0 and false.
                    if (cmd.ExecuteNonQuery() > 0)
                        ret = true;

                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::Delete(long, string):\n" +
                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::Delete(long, string): addressNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            // This runs after both branches and after the catch, so the connection is released
            // whether the delete succeeded, was refused or failed with a caught exception.
            sqlConn.Close();
            sqlConn.Dispose();

            return ret;
        }

        /// <summary>
        /// This method deletes all customerDeliveryAddresses for the given customerNr in DB.
        /// </summary>
        /// <param name="customerNr">Of type long</param>
        /// <param name="conn">Of type OleDbConnection</param>
        /// <returns>Returns true on success, otherwise false.</returns>
        public bool DeleteAll(long customerNr, OleDbConnection conn)
        {
            bool ret = false;

            // Removes every row with this customerNr through the caller's connection, which stays
            // open. The row count is only compared with zero, so deleting 3 rows and deleting 1
            // row both give true, and a customer with no rows gives false.
            if (customerNr > 0)
            {
                try
                {
                    string sqlString = "DELETE FROM T_CustomerDeliveryAddress WHERE customerNr = @customerNr";
                    OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                    cmd.Parameters.Add(new OleDbParameter("@customerNr", customerNr));
                    if (cmd.ExecuteNonQuery() > 0)
                        ret = true;

                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::DeleteAll(long, OleDbConnection):\n" +
                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::DeleteAll(long, OleDbConnection): customerNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return ret;
        }

        /// <summary>
        /// This method gets all CustomerDeliveryAddresses from a given customerNr.
        /// </summary>
        /// <param name="customerNr">Of type long</param>
        /// <param name="connectionString">Of type string</param>
        /// <returns>Return a List of type CustomerDeliveryAddresses.</returns>
        public List<CustomerDeliveryAddress> GetAllCustomerDeliveryAddresses(long customerNr, string connectionString)
        {
            // The list starts empty, so a customer with no rows yields an empty list, while an
            // exception replaces it with null; callers must tell these two cases apart. customerNr
            // is not checked for sign and goes straight into the query.
            List<CustomerDeliveryAddress> cda = new List<CustomerDeliveryAddress>();

            try
            {
                OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);
                // Rows come back sorted by place, and the list keeps that order.
                string sqlString = "SELECT * FROM T_CustomerDeliveryAddress WHERE customerNr=@customerNr ORDER BY place";
                OleDbCommand cmd = new OleDbCommand(sqlString, sqlConn);
                cmd.Parameters.Add(new OleDbParameter("@customerNr", customerNr));
                OleDbDataReader SqlReader = cmd.ExecuteReader();
                while (SqlReader.Read())
                {
                    // The reader constructor logs its own errors and still returns an object. A
                    // row that fails to read is therefore added with the fields read before the
                    // failure and defaults after it, and the loop continues.
                    CustomerDeliveryAddress c = new CustomerDeliveryAddress(SqlReader);
                    cda.Add(c);
                }
                SqlReader.Close();
                SqlReader.Dispose();
                cmd.Dispose();
                sqlConn.Close();
                sqlConn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::GetAllCustomerDeliveryAddresses():\n" +
                    ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Any objects read before the exception are discarded along with the list.
                cda = null;
            }

            return cda;
        }

        /// <summary>
        /// This method gets all CustomerDeliveryAddresses from a given customerNr.
        /// </summary>
        /// <param name="customerNr">Of type long</param>
        /// <param name="conn">Of type OleDbConnection</param>
        /// <returns>Return a List of type CustomerDeliveryAddresses.</returns>
        public List<CustomerDeliveryAddress> GetAllCustomerDeliveryAddresses(long customerNr, OleDbConnection conn)
        {
            List<CustomerDeliveryAddress> cda = new List<CustomerDeliveryAddress>();

            try
            {
                // Same query and mapping as the connection-string overload, but on the caller's
                // connection, which must be open and is left open.
                string sqlString = "SELECT * FROM T_CustomerDeliveryAddress WHERE customerNr=@customerNr ORDER BY place";
                OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                cmd.Parameters.Add(new OleDbParameter("@customerNr", customerNr));
                OleDbDataReader SqlReader = cmd.ExecuteReader();
                while (SqlReader.Read())
                {
                    CustomerDeliveryAddress c = new CustomerDeliveryAddress(SqlReader);
                    cda.Add(c);
                }
                SqlReader.Close();
                SqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::GetAllCustomerDeliveryAddresses():\n" +
                    ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // As in the other overloads, null signals a failure, and an empty list signals a
                // customer without delivery addresses.
                cda = null;
            }

            return cda;
        }

        /// <summary>
        /// This method gets all CustomerDeliveryAddresses from a given customerNr.
        /// </summary>
        /// <param name="customerNr">Of type long</param>
        /// <param name="conn">Of type OleDbConnection</param>
        /// <param name="trans">Of type OleDbTransaction</param>
        /// <returns>Return a List of type CustomerDeliveryAddresses.</returns>
        public List<CustomerDeliveryAddress> GetAllCustomerDeliveryAddresses(long customerNr, OleDbConnection conn, OleDbTransaction trans)
        {
            List<CustomerDeliveryAddress> cda = new List<CustomerDeliveryAddress>();

            try
            {
                string sqlString = "SELECT * FROM T_CustomerDeliveryAddress WHERE customerNr=@customerNr ORDER BY place";
                OleDbCommand cmd = new OleDbCommand(sqlString, conn);
                // The command joins the caller's transaction, so it can run while that transaction
                // is pending, and rows the transaction has already inserted are visible to this
                // query.
                cmd.Transaction = trans;
                cmd.Parameters.Add(new OleDbParameter("@customerNr", customerNr));
                OleDbDataReader SqlReader = cmd.ExecuteReader();
                while (SqlReader.Read())
                {
                    CustomerDeliveryAddress c = new CustomerDeliveryAddress(SqlReader);
                    cda.Add(c);
                }
                SqlReader.Close();
                SqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("CustomerDeliveryAddress::GetAllCustomerDeliveryAddresses():\n" +
                    ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Any rows read before the exception are discarded. The transaction itself is not
                // touched here; rolling it back is left to the caller.
                cda = null;
            }

            return cda;
        }
    }
}

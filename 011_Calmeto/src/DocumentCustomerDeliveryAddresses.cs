/*
 * Maps one row of T_DocumentDeliveryAddress, keyed by the pair uniqueDocumentNr and
 * kindOfDocument, to an object that holds those two numbers plus a CustomerDeliveryAddress. Rows
 * come in through SetProperties, which the reader constructor calls for the current row of an open
 * reader. GetDocumentCustomerDeliveryAddress runs the SELECT and builds its result that way. Save
 * inserts and Update rewrites the address columns from the object's own fields, while Exist,
 * Delete and the getter work only from their arguments. Every method except Delete uses a
 * connection the caller supplies and leaves it open, and Save, Update, Exist and the getter each
 * have an overload that enlists the command in a caller's transaction; exceptions caught in these
 * methods are logged through ClsLog and turned into false or null.
 */
using System;
using System.Linq;

namespace Calmeto
{
    //This class can save in and load from the Database
    public class DocumentCustomerDeliveryAddresses
    {
        #region variables
        /// <summary>
        /// Key of the document the address belongs to; -1 means not set, and Save and Update refuse
        /// to run unless it is above zero.
        /// </summary>
        private long uniqueDocumentNr;
        /// <summary>
        /// Second half of the row key, matched together with uniqueDocumentNr in every WHERE
        /// clause; -1 when not set. Save and Update do not check it, while Exist and Delete require
        /// their own kindOfDocument argument to be above zero.
        /// </summary>
        private int kindOfDocument;
        /// <summary>
        /// Holds every column besides the two key values; each constructor gives it an object, but
        /// the DeliveryAddress setter can replace it with null.
        /// </summary>
        private CustomerDeliveryAddress customerDeliveryAddress;
        #endregion

        #region constructors
        /// <summary>
        /// Starts with -1 in both key fields and a new CustomerDeliveryAddress, the same -1 marker
        /// SetProperties writes for NULL key columns.
        /// </summary>
        public DocumentCustomerDeliveryAddresses()
        {
            uniqueDocumentNr = -1;
            kindOfDocument = -1;
            customerDeliveryAddress = new CustomerDeliveryAddress();
        }

        /// <summary>
        /// Copies the two key values and builds a new CustomerDeliveryAddress from the source's
        /// address, so the copy holds its own address object instead of the source's reference. A
        /// null dcda throws here, because its properties are read directly.
        /// </summary>
        public DocumentCustomerDeliveryAddresses(DocumentCustomerDeliveryAddresses dcda)
        {
            uniqueDocumentNr = dcda.UniqueDocumentNumber;
            kindOfDocument = dcda.KindOfDocument;
            customerDeliveryAddress = new CustomerDeliveryAddress(dcda.DeliveryAddress);
        }

        /// <summary>
        /// Fills the object from the row the reader is currently positioned on, so the caller must
        /// already have called Read. The fields are not preset here, so if SetProperties stops
        /// early, the fields it has not reached keep the type defaults (0 and null) instead of -1.
        /// </summary>
        public DocumentCustomerDeliveryAddresses(JetOleDb.OleDbDataReader sqlReader)
        {
            try
            {
                SetProperties(sqlReader);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentCustomerDeliveryAddresses::DocumentCustomerDeliveryAddresses(OleDbDataReader):\n" +
                    ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Reads one row by column name, checking each column against DBNull first: a NULL number
        /// becomes -1 and a NULL text becomes an empty string. Numbers go through ToString and
        /// Parse, so a stored uniqueDocumentNr of 1024 is read as the text "1024" and parsed back
        /// to 1024. Any exception, such as a missing column or text Parse rejects, is logged and
        /// swallowed, and the assignments made before it stay in place.
        /// </summary>
        private void SetProperties(JetOleDb.OleDbDataReader sqlReader)
        {
            try
            {
                // uniqueDocumentNr is parsed as long but kindOfDocument as int, so a
                // kindOfDocument value outside the int range makes int.Parse throw and ends up in
                // the catch below.
                if (sqlReader["uniqueDocumentNr"] != System.DBNull.Value)
                    uniqueDocumentNr = long.Parse(sqlReader["uniqueDocumentNr"].ToString());
                else
                    uniqueDocumentNr = -1;

                if (sqlReader["kindOfDocument"] != System.DBNull.Value)
                    kindOfDocument = int.Parse(sqlReader["kindOfDocument"].ToString());
                else
                    kindOfDocument = -1;
                   
                // A fresh address object is created for every row, so reading into an existing
                // instance does not keep address values from an earlier row.
                customerDeliveryAddress = new CustomerDeliveryAddress();
                if (sqlReader["customerNr"] != System.DBNull.Value)
                    customerDeliveryAddress.CustomerNr = long.Parse(sqlReader["customerNr"].ToString());
                else
                    customerDeliveryAddress.CustomerNr = -1;

                // Text columns are taken over through ToString without trimming or other changes.
                if (sqlReader["companyName"] != System.DBNull.Value)
                    customerDeliveryAddress.CompanyName = sqlReader["companyName"].ToString();
                else
                    customerDeliveryAddress.CompanyName = "";

                if (sqlReader["address"] != System.DBNull.Value)
                    customerDeliveryAddress.Address = sqlReader["address"].ToString();
                else
                    customerDeliveryAddress.Address = "";

                if (sqlReader["zip"] != System.DBNull.Value)
                    customerDeliveryAddress.Zip = sqlReader["zip"].ToString();
                else
                    customerDeliveryAddress.Zip = "";

                if (sqlReader["place"] != System.DBNull.Value)
                    customerDeliveryAddress.Place = sqlReader["place"].ToString();
                else
                    customerDeliveryAddress.Place = "";

                if (sqlReader["country"] != System.DBNull.Value)
                    customerDeliveryAddress.Country = sqlReader["country"].ToString();
                else
                    customerDeliveryAddress.Country = "";

                if (sqlReader["contactPerson"] != System.DBNull.Value)
                    customerDeliveryAddress.ContactPerson = sqlReader["contactPerson"].ToString();
                else
                    customerDeliveryAddress.ContactPerson = "";

                if (sqlReader["positionInCompany"] != System.DBNull.Value)
                    customerDeliveryAddress.PositionInCompany = sqlReader["positionInCompany"].ToString();
                else
                    customerDeliveryAddress.PositionInCompany = "";

                if (sqlReader["contactPhone"] != System.DBNull.Value)
                    customerDeliveryAddress.ContactPhone = sqlReader["contactPhone"].ToString();
                else
                    customerDeliveryAddress.ContactPhone = "";

                if (sqlReader["contactMail"] != System.DBNull.Value)
                    customerDeliveryAddress.ContactMail = sqlReader["contactMail"].ToString();
                else
                    customerDeliveryAddress.ContactMail = "";
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentCustomerDeliveryAddresses::SetProperties(OleDbDataReader):\n" +
                    ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        #endregion

        #region properties
        public long UniqueDocumentNumber { get => uniqueDocumentNr; set => uniqueDocumentNr = value; }

        public int KindOfDocument { get => kindOfDocument; set => kindOfDocument = value; }
        
        /// <summary>
        /// Null is accepted here; Save and Update then throw inside their try when reading the
        /// address fields, log the exception and return false.
        /// </summary>
        public CustomerDeliveryAddress DeliveryAddress { get => customerDeliveryAddress; set => customerDeliveryAddress = value; }
        #endregion

        #region functions
        /// <summary>
        /// Inserts this object as a new row through the caller's connection, which it neither opens
        /// nor closes. It logs and returns false without touching the database when
        /// uniqueDocumentNr is 0 or negative, for example for a new object still holding -1. It
        /// does not look for an existing row with the same key first; Exist is the method that
        /// checks for a key pair. Returns true only when the INSERT reports at least one affected
        /// row.
        /// </summary>
        public bool Save(JetOleDb.OleDbConnection conn)
        {
            bool success = false;

            if (uniqueDocumentNr > 0)
            {
                try
                {
                    // The column list and the VALUES list both name the same twelve columns in the
                    // same order.
                    String strCommand = "INSERT INTO T_DocumentDeliveryAddress (uniqueDocumentNr, kindOfDocument, customerNr, companyName, address, zip, " +
                        "place, country, contactPerson, positionInCompany, contactPhone, contactMail) " +
                        "VALUES (@uniqueDocumentNr, @kindOfDocument, @customerNr, @companyName, @address, @zip, @place, @country, @contactPerson, " +
                        "@positionInCompany, @contactPhone, @contactMail)";

                    // Parameters are added in the order their placeholders appear in the VALUES
                    // list, one per column.
                    JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(strCommand, conn);
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@uniqueDocumentNr", uniqueDocumentNr));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@kindOfDocument", kindOfDocument));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@customerNr", customerDeliveryAddress.CustomerNr));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@companyName", customerDeliveryAddress.CompanyName));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@address", customerDeliveryAddress.Address));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@zip", customerDeliveryAddress.Zip));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@place", customerDeliveryAddress.Place));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@country", customerDeliveryAddress.Country));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@contactPerson", customerDeliveryAddress.ContactPerson));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@positionInCompany", customerDeliveryAddress.PositionInCompany));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@contactPhone", customerDeliveryAddress.ContactPhone));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@contactMail", customerDeliveryAddress.ContactMail));

                    // ExecuteNonQuery returns the affected row count; one inserted row gives 1 and
                    // therefore true, while a caught exception leaves success false.
                    if (cmd.ExecuteNonQuery() > 0)
                        success = true;

                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("DocumentCustomerDeliveryAddress::Save(OleDbConnection):\n" +
                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("DocumentCustomerDeliveryAddress::Save(OleDbConnection): uniqueDocumentNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// Same INSERT and parameters as the overload above, but the command is enlisted in trans,
        /// so the new row becomes permanent only when the caller commits that transaction; this
        /// method neither commits nor rolls back.
        /// </summary>
        public bool Save(JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction trans)
        {
            bool success = false;

            if (uniqueDocumentNr > 0)
            {
                try
                {
                    String strCommand = "INSERT INTO T_DocumentDeliveryAddress (uniqueDocumentNr, kindOfDocument, customerNr, companyName, address, zip, " +
                        "place, country, contactPerson, positionInCompany, contactPhone, contactMail) " +
                        "VALUES (@uniqueDocumentNr, @kindOfDocument, @customerNr, @companyName, @address, @zip, @place, @country, @contactPerson, " +
                        "@positionInCompany, @contactPhone, @contactMail)";

                    JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(strCommand, conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@uniqueDocumentNr", uniqueDocumentNr));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@kindOfDocument", kindOfDocument));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@customerNr", customerDeliveryAddress.CustomerNr));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@companyName", customerDeliveryAddress.CompanyName));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@address", customerDeliveryAddress.Address));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@zip", customerDeliveryAddress.Zip));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@place", customerDeliveryAddress.Place));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@country", customerDeliveryAddress.Country));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@contactPerson", customerDeliveryAddress.ContactPerson));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@positionInCompany", customerDeliveryAddress.PositionInCompany));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@contactPhone", customerDeliveryAddress.ContactPhone));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@contactMail", customerDeliveryAddress.ContactMail));

                    if (cmd.ExecuteNonQuery() > 0)
                        success = true;

                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("DocumentCustomerDeliveryAddress::Save(OleDbConnection):\n" +
                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("DocumentCustomerDeliveryAddress::Save(OleDbConnection): uniqueDocumentNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// Rewrites the address columns of the existing row identified by uniqueDocumentNr and
        /// kindOfDocument. The two key values appear only in the WHERE clause, so Update cannot
        /// change them; moving an address to another key takes a Delete followed by a Save. Returns
        /// false when no row matches, for example when nothing was ever saved for that key, because
        /// ExecuteNonQuery then reports 0.
        /// </summary>
        public bool Update(JetOleDb.OleDbConnection conn)
        {
            bool success = false;

            if (uniqueDocumentNr > 0)
            {
                try
                {
                    String strCommand = "UPDATE T_DocumentDeliveryAddress SET customerNr=@customerNr, companyName=@companyName, address=@address, " +
                        "zip=@zip, place=@place, country=@country, contactPerson=@contactPerson, positionInCompany=@positionInCompany, " +
                        "contactPhone=@contactPhone, contactMail=@contactMail " +
                        "WHERE uniqueDocumentNr=@uniqueDocumentNr AND kindOfDocument=@kindOfDocument";

                    JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(strCommand, conn);
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@customerNr", customerDeliveryAddress.CustomerNr));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@companyName", customerDeliveryAddress.CompanyName));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@address", customerDeliveryAddress.Address));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@zip", customerDeliveryAddress.Zip));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@place", customerDeliveryAddress.Place));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@country", customerDeliveryAddress.Country));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@contactPerson", customerDeliveryAddress.ContactPerson));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@positionInCompany", customerDeliveryAddress.PositionInCompany));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@contactPhone", customerDeliveryAddress.ContactPhone));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@contactMail", customerDeliveryAddress.ContactMail));
                    // The two WHERE values are added last, matching their position after all the
                    // SET placeholders in the statement text.
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@uniqueDocumentNr", uniqueDocumentNr));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@kindOfDocument", kindOfDocument));

                    if (cmd.ExecuteNonQuery() > 0)
                        success = true;

                    cmd.Dispose();
                    cmd = null;
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("DocumentsCustomerDeliveryAddress::Update(OleDbConnection):\n" +
                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("DocumentsCustomerDeliveryAddress::Update(OleDbConnection): uniqueDocumentNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// Transaction variant of Update, with the same statement and parameter order and the
        /// command enlisted in trans; committing or rolling back stays with the caller.
        /// </summary>
        public bool Update(JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction trans)
        {
            bool success = false;

            if (uniqueDocumentNr > 0)
            {
                try
                {
                    String strCommand = "UPDATE T_DocumentDeliveryAddress SET customerNr=@customerNr, companyName=@companyName, address=@address, " +
                        "zip=@zip, place=@place, country=@country, contactPerson=@contactPerson, positionInCompany=@positionInCompany, " +
                        "contactPhone=@contactPhone, contactMail=@contactMail " +
                        "WHERE uniqueDocumentNr=@uniqueDocumentNr AND kindOfDocument=@kindOfDocument";

                    JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(strCommand, conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@customerNr", customerDeliveryAddress.CustomerNr));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@companyName", customerDeliveryAddress.CompanyName));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@address", customerDeliveryAddress.Address));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@zip", customerDeliveryAddress.Zip));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@place", customerDeliveryAddress.Place));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@country", customerDeliveryAddress.Country));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@contactPerson", customerDeliveryAddress.ContactPerson));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@positionInCompany", customerDeliveryAddress.PositionInCompany));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@contactPhone", customerDeliveryAddress.ContactPhone));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@contactMail", customerDeliveryAddress.ContactMail));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@uniqueDocumentNr", uniqueDocumentNr));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@kindOfDocument", kindOfDocument));

                    if (cmd.ExecuteNonQuery() > 0)
                        success = true;

                    cmd.Dispose();
                    cmd = null;
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("DocumentsCustomerDeliveryAddress::Update(OleDbConnection):\n" +
                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("DocumentsCustomerDeliveryAddress::Update(OleDbConnection): uniqueDocumentNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// Reports whether at least one row exists for the given key pair. The kindOfDocument
        /// parameter hides the field of the same name, so the check uses only the arguments and
        /// never this object's state. Both values must be above zero, otherwise it logs and returns
        /// false without querying. Query errors are also logged and yield false, so false alone
        /// does not tell a missing row from a failure.
        /// </summary>
        public bool Exist(long documentUniqueNr, int kindOfDocument, JetOleDb.OleDbConnection conn)
        {
            bool exist = false;
            
            try
            {
                if (documentUniqueNr > 0 && kindOfDocument > 0)
                {
                    String strCommand = "SELECT * FROM T_DocumentDeliveryAddress WHERE uniqueDocumentNr=@uniqueDocumentNr AND kindOfDocument=@kindOfDocument";
                    JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(strCommand, conn);
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@uniqueDocumentNr", documentUniqueNr));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@kindOfDocument", kindOfDocument));

                    JetOleDb.OleDbDataReader sqlReader = cmd.ExecuteReader();
                    // The loop reads through every matching row; exist turns true on the first and
                    // stays true, so two rows give the same answer as one.
                    while (sqlReader.Read())
                    {
                        exist = true;
                    }

                    // The reader is closed before the command is disposed, and the connection
                    // stays open for the caller.
                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentCustomerDeliveryAddress::Exist(long, int, OleDbConnection): documentUniqueNr and kindOfDocument must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentCustomerDeliveryAddress::Exist(long, int, OleDbConnection):\n" +
                    ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }

        /// <summary>
        /// Same check as above, run inside trans, so it also sees rows that this transaction has
        /// already inserted but not yet committed.
        /// </summary>
        public bool Exist(long documentUniqueNr, int kindOfDocument, JetOleDb.OleDbConnection conn, JetOleDb.OleDbTransaction trans)
        {
            bool exist = false;

            try
            {
                if (documentUniqueNr > 0 && kindOfDocument > 0)
                {
                    String strCommand = "SELECT * FROM T_DocumentDeliveryAddress WHERE uniqueDocumentNr=@uniqueDocumentNr AND kindOfDocument=@kindOfDocument";
                    JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(strCommand, conn);
                    cmd.Transaction = trans;
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@uniqueDocumentNr", documentUniqueNr));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@kindOfDocument", kindOfDocument));

                    JetOleDb.OleDbDataReader sqlReader = cmd.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        exist = true;
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    cmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("DocumentCustomerDeliveryAddress::Exist(long, int, OleDbConnection): documentUniqueNr and kindOfDocument must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentCustomerDeliveryAddress::Exist(long, int, OleDbConnection):\n" +
                    ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }

        /// <summary>
        /// Removes the row for the given key pair and, unlike the other methods, handles its own
        /// connection: it gets one from ClsSqlConnection.GetConnection using connectionString, then
        /// closes and disposes it before returning. Both key values must be above zero, otherwise
        /// it logs and returns false. Returns true when at least one row was deleted and false when
        /// none matched.
        /// </summary>
        public bool Delete(long documentUniqueNr, int kindOfDocument, String connectionString)
        {
            bool success = false;

            // Because the connection is fetched before the argument check, the Close and Dispose
            // below run on every path, including rejected arguments and caught exceptions.
            JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            if (documentUniqueNr > 0 && kindOfDocument > 0)
            {
                try
                {
                    // This statement names its first placeholder @documentUniqueNr, and the
                    // parameter added below uses that same name.
                    String strCommand = "DELETE FROM T_DocumentDeliveryAddress WHERE uniqueDocumentNr=@documentUniqueNr AND kindOfDocument=@kindOfDocument";
                    JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(strCommand, conn);
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@documentUniqueNr", documentUniqueNr));
                    cmd.Parameters.Add(new JetOleDb.OleDbParameter("@kindOfDocument", kindOfDocument));

                    if (cmd.ExecuteNonQuery() > 0)
                        success = true;

                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("DocumentCustomerDeliveryAddress::Delete(long, int, string):\n" +
                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("DocumentCustomerDeliveryAddress::Delete(long, int, string): documentUniqueNr and kindOfDocument must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            conn.Close();
            conn.Dispose();

            return success;
        }

        /// <summary>
        /// Loads the row for the key pair through the caller's connection and returns it as a new
        /// object, or null when no row matches or an exception is logged. It uses only its
        /// arguments, not this instance. Unlike Exist it does not check them, so 0 or -1 simply
        /// runs the query and finds no row unless one is stored with that key.
        /// </summary>
        public DocumentCustomerDeliveryAddresses GetDocumentCustomerDeliveryAddress(long documentUniqueNr, int kindOfDocument, JetOleDb.OleDbConnection conn)
        {
            // This default object is only a placeholder: each row read replaces it, and it is set
            // to null when no row is read.
            DocumentCustomerDeliveryAddresses result = new DocumentCustomerDeliveryAddresses();

            try
            {
                String strCommand = "SELECT * FROM T_DocumentDeliveryAddress WHERE uniqueDocumentNr=@uniqueDocumentNr AND kindOfDocument=@kindOfDocument";

                JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(strCommand, conn);
                cmd.Parameters.Add(new JetOleDb.OleDbParameter("@uniqueDocumentNr", documentUniqueNr));
                cmd.Parameters.Add(new JetOleDb.OleDbParameter("@kindOfDocument", kindOfDocument));
                JetOleDb.OleDbDataReader sqlReader = cmd.ExecuteReader();

                bool ok = false;
                // Each row read overwrites result, so when several rows share the key, the last
                // one read is returned.
                while (sqlReader.Read())
                {
                    // The reader constructor reads the current row. A bad column value is logged
                    // inside SetProperties and still yields an object, so ok is set to true
                    // anyway.
                    result = new DocumentCustomerDeliveryAddresses(sqlReader);
                    ok = true;
                }

                // ok is needed to tell an empty result from a read row, since result is already
                // non-null before the loop.
                if (!ok)
                    result = null;

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentCustomerDeliveryAddresses::GetDocumentCustomerDeliveryAddress():\n" +
                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);

                // On error any partly built result is discarded and null is returned, the same
                // value as for a missing row.
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Transaction variant of the getter above, with the SELECT enlisted in trans; its results
        /// and null cases are the same.
        /// </summary>
        public DocumentCustomerDeliveryAddresses GetDocumentCustomerDeliveryAddress(long documentUniqueNr, int kindOfDocument, JetOleDb.OleDbConnection conn,
            JetOleDb.OleDbTransaction trans)
        {
            DocumentCustomerDeliveryAddresses result = new DocumentCustomerDeliveryAddresses();

            try
            {
                String strCommand = "SELECT * FROM T_DocumentDeliveryAddress WHERE uniqueDocumentNr=@uniqueDocumentNr AND kindOfDocument=@kindOfDocument";

                JetOleDb.OleDbCommand cmd = new JetOleDb.OleDbCommand(strCommand, conn);
                cmd.Transaction = trans;
                cmd.Parameters.Add(new JetOleDb.OleDbParameter("@uniqueDocumentNr", documentUniqueNr));
                cmd.Parameters.Add(new JetOleDb.OleDbParameter("@kindOfDocument", kindOfDocument));
                JetOleDb.OleDbDataReader sqlReader = cmd.ExecuteReader();

                bool ok = false;
                while (sqlReader.Read())
                {
                    result = new DocumentCustomerDeliveryAddresses(sqlReader);
                    ok = true;
                }

                if (!ok)
                    result = null;

                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("DocumentCustomerDeliveryAddresses::GetDocumentCustomerDeliveryAddress():\n" +
                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);

                result = null;
            }

            return result;
        }
        #endregion
    }
}

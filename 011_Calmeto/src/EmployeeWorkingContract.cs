/*
 * Maps rows of the T_EmployeeWorkingContract table to objects over OleDb and writes changes back.
 * An object is filled with a key of -1 (not yet stored), read by key with or without a
 * transaction, or read from the current row of an open reader. Save inserts a row and reads back
 * the generated key; Update, Delete(string) and Exist() then act on that key, so one of these
 * steps must come first. Deletion is a soft delete that sets the isDeleted flag, and listing skips
 * flagged rows. Every database error is logged and swallowed, so callers see false, null or
 * default values instead of an exception.
 */
using System;
using System.Collections.Generic;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// One instance mirrors one row; its three fields are the only state that the methods share.
    /// </summary>
    public class EmployeeWorkingContract
    {

        /// <summary>
        /// -1 marks an object that has no row yet; Update, Delete(string) and Exist() refuse to run
        /// unless this is above zero.
        /// </summary>
        private int employeeWorkingContracNr;
        private string name;
        /// <summary>
        /// Rows are never removed; Delete only sets this flag in the table and in the object.
        /// </summary>
        private bool isDeleted;

        /// <summary>
        /// Gives an unsaved object: set Name and then call Save to get a real key.
        /// </summary>
        public EmployeeWorkingContract()
        {
            employeeWorkingContracNr = -1;
            name = "";
            isDeleted = false;
        }

        /// <summary>
        /// Reads one row through a connection the caller supplies and keeps open; this constructor
        /// never closes it. The result of Read() is not checked, so if no row matches, the first
        /// column access throws. The error is then logged and the fields keep their type defaults
        /// (0, null, false) rather than the -1 sentinel.
        /// </summary>
        public EmployeeWorkingContract(int employeeWorkingContracNr, OleDbConnection conn)
        {
            try
            {
                // A key of zero or below skips the query and gives the same unsaved state as the
                // parameterless constructor.
                if (employeeWorkingContracNr > 0)
                {
                    string query = "SELECT * FROM T_EmployeeWorkingContract WHERE employeeWorkingContracNr = @employeeWorkingContracNr";
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    cmd.Parameters.Add(new OleDbParameter("@employeeWorkingContracNr", employeeWorkingContracNr));

                    OleDbDataReader dataReader = cmd.ExecuteReader();
                    dataReader.Read();

                    // Each value is turned into text and parsed back. The flag column must
                    // therefore print as "True" or "False", which bool.Parse accepts in any case,
                    // and a DBNull prints as "" and makes the parse throw.
                    this.employeeWorkingContracNr = int.Parse(dataReader["employeeWorkingContracNr"].ToString());
                    this.name = dataReader["contractName"].ToString();
                    this.isDeleted = bool.Parse(dataReader["isDeleted"].ToString());

                    // The reader is closed before the command is disposed, and the connection is
                    // left open for the caller's next command.
                    dataReader.Close();
                    dataReader.Dispose();
                    cmd.Dispose();
                }
                else
                {
                    this.employeeWorkingContracNr = -1;
                    this.name = "";
                    this.isDeleted = false;
                }
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("EmployeeWorkingContract::EmployeeWorkingContract(int):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Same lookup as the two-argument constructor, but the command joins the caller's
        /// transaction. With OleDb, a command on a connection that has a pending local transaction
        /// must have its Transaction set, or ExecuteReader throws.
        /// </summary>
        public EmployeeWorkingContract(int employeeWorkingContracNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            try
            {
                if (employeeWorkingContracNr > 0)
                {
                    string query = "SELECT * FROM T_EmployeeWorkingContract WHERE employeeWorkingContracNr = @employeeWorkingContracNr";
                    OleDbCommand cmd = new OleDbCommand(query, conn);
                    // Without this assignment the read fails whenever the caller has begun a
                    // transaction on conn.
                    cmd.Transaction = transaction;
                    cmd.Parameters.Add(new OleDbParameter("@employeeWorkingContracNr", employeeWorkingContracNr));

                    OleDbDataReader dataReader = cmd.ExecuteReader();
                    dataReader.Read();

                    this.employeeWorkingContracNr = int.Parse(dataReader["employeeWorkingContracNr"].ToString());
                    this.name = dataReader["contractName"].ToString();
                    this.isDeleted = bool.Parse(dataReader["isDeleted"].ToString());

                    dataReader.Close();
                    dataReader.Dispose();
                    cmd.Dispose();
                }
                else
                {
                    this.employeeWorkingContracNr = -1;
                    this.name = "";
                    this.isDeleted = false;
                }
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("EmployeeWorkingContract::EmployeeWorkingContract(int, OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Copies the row the reader is already positioned on; it neither calls Read nor closes the
        /// reader. GetAllWorkingContracts calls it once per row, and a parse failure is logged and
        /// leaves a partly filled object in that list.
        /// </summary>
        public EmployeeWorkingContract(OleDbDataReader sqlReader)
        {
            try
            {
                employeeWorkingContracNr = int.Parse(sqlReader["employeeWorkingContracNr"].ToString());
                name = sqlReader["contractName"].ToString();
                isDeleted = bool.Parse(sqlReader["isDeleted"].ToString());
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("EmployeeWorkingContract::EmployeeWorkingContract(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        public int EmployeeWorkingContracNr
        {
            get { return employeeWorkingContracNr; }
            set { employeeWorkingContracNr = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool IsDeleted
        {
            get { return isDeleted; }
            set { isDeleted = value; }
        }

        /// <summary>
        /// Inserts the object as a new row and then stores the generated key in the field. It
        /// returns true only when both the insert and the key read-back succeed. If the insert
        /// works but the read-back fails, the row exists in the table while the object keeps its
        /// old key and Save returns false. Each call inserts another row, even for an object that
        /// already has a key.
        /// </summary>
        public bool Save(string connectionString)
        {
            bool ret = false;
            OleDbConnection oConn = ClsSqlConnection.GetConnection(connectionString);
            try
            {
                string insert = "INSERT INTO T_EmployeeWorkingContract (contractName, isDeleted) " +
                                "VALUES (@contractName, @isDeleted)";

                OleDbCommand cmd = new OleDbCommand(insert, oConn);

                // OleDb binds parameters by position, not by name, so they are added in the same
                // order as the placeholders in the SQL.
                cmd.Parameters.Add(new OleDbParameter("@contractName", name));
                // A new row is always stored as not deleted, even if this object had been flagged
                // before.
                isDeleted = false;
                cmd.Parameters.Add(new OleDbParameter("@isDeleted", isDeleted));

                int i = cmd.ExecuteNonQuery();
                if (i > 0)
                { // insert was done

                    //Get the LAST INSERT ID value from the database after the new row was inserted into T_EmployeeWorkingContract
                    // One command at a time 
                    cmd.CommandText = "SELECT @@IDENTITY";

                    try
                    {
                        employeeWorkingContracNr = int.Parse(cmd.ExecuteScalar().ToString());
                        ret = true;
                    }
                    catch (System.Exception ex)
                    {
                        ClsLog.Instance.LOG_ERR("EmployeeWorkingContract::Save(string)::New value of 'employeeWorkingContracNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ClsLog.Instance.LOG_ERR("EmployeeWorkingContract::Save(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }

                cmd.Dispose();
                oConn.Close();
                oConn.Dispose();
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("EmployeeWorkingContract::Save(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return (ret);
        }

        /// <summary>
        /// Writes only the name back to the row, leaving isDeleted as it is in the table. It
        /// returns true when at least one row matched. A key of zero or below is logged and returns
        /// false without opening a connection.
        /// </summary>
        public bool Update(string connectionString)
        {
            bool success = false;
            if (employeeWorkingContracNr > 0)
            {
                OleDbConnection oConn = ClsSqlConnection.GetConnection(connectionString);
                try
                {
                    string update = "UPDATE T_EmployeeWorkingContract SET contractName = @contractName " +
                                    "WHERE employeeWorkingContracNr = @employeeWorkingContracNr";

                    OleDbCommand cmd = new OleDbCommand(update, oConn);

                    // The name must be added before the key to match the placeholder order,
                    // because OleDb matches parameters by position.
                    cmd.Parameters.Add(new OleDbParameter("@contractName", name));

                    cmd.Parameters.Add(new OleDbParameter("@employeeWorkingContracNr", employeeWorkingContracNr));

                    if (cmd.ExecuteNonQuery() > 0)
                        success = true;

                    cmd.Dispose();
                    cmd = null;
                    oConn.Close();
                    oConn.Dispose();
                }
                catch (System.Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("EmployeeWorkingContract::Update():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("EmployeeWorkingContract::Update(): employeeWorkingContracNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return (success);
        }

        /// <summary>
        /// Flags the row whose key is passed in, not this object's row. It still sets this object's
        /// own isDeleted to true, whether or not the keys match and whether or not any row was
        /// updated. The connection is opened before the key check and closed after the catch, so it
        /// is closed on every path that returns.
        /// </summary>
        public bool Delete(int employeeWorkingContracNr, string connectionString)
        {
            bool success = false;
            OleDbConnection oConn = ClsSqlConnection.GetConnection(connectionString);
            if (employeeWorkingContracNr > 0)
            {
                try
                {
                    string update = "UPDATE T_EmployeeWorkingContract SET isDeleted=@isDeleted WHERE employeeWorkingContracNr = @employeeWorkingContracNr";
                    OleDbCommand cmd = new OleDbCommand(update, oConn);

                    // This in-memory flag is set before the command runs, so it stays true even if
                    // ExecuteNonQuery matches nothing or throws.
                    isDeleted = true;

                    cmd.Parameters.Add(new OleDbParameter("@isDeleted", isDeleted));
                    cmd.Parameters.Add(new OleDbParameter("@employeeWorkingContracNr", employeeWorkingContracNr));
                    if (cmd.ExecuteNonQuery() > 0)
                        success = true;

                    cmd.Dispose();
                }
                catch (System.Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("EmployeeWorkingContract::Delete():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("EmployeeWorkingContract::Delete(): QualificationNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            oConn.Close();
            oConn.Dispose();
            return (success);
        }

        /// <summary>
        /// Same soft delete as the overload above, but it uses this object's own key, so the object
        /// must have been saved or loaded first.
        /// </summary>
        public bool Delete(string connectionString)
        {
            bool success = false;
            OleDbConnection oConn = ClsSqlConnection.GetConnection(connectionString);
            if (employeeWorkingContracNr > 0)
            {
                try
                {
                    string update = "UPDATE T_EmployeeWorkingContract SET isDeleted=@isDeleted WHERE employeeWorkingContracNr = @employeeWorkingContracNr";
                    OleDbCommand cmd = new OleDbCommand(update, oConn);

                    isDeleted = true;

                    cmd.Parameters.Add(new OleDbParameter("@isDeleted", isDeleted));
                    cmd.Parameters.Add(new OleDbParameter("@employeeWorkingContracNr", employeeWorkingContracNr));
                    if (cmd.ExecuteNonQuery() > 0)
                        success = true;

                    cmd.Dispose();
                }
                catch (System.Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("EmployeeWorkingContract::Delete():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("EmployeeWorkingContract::Delete(): employeeWorkingContracNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            oConn.Close();
            oConn.Dispose();
            return (success);
        }

        /// <summary>
        /// Looks in the database named by the global configuration rather than taking a connection
        /// string. It counts soft-deleted rows as well, so after Delete the same key still reports
        /// true.
        /// </summary>
        public bool Exist(int employeeWorkingContracNr)
        {
            bool ret = false;
            try
            {
                if (employeeWorkingContracNr > 0)
                {
                    OleDbConnection oConn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    string select = "SELECT * FROM T_EmployeeWorkingContract WHERE employeeWorkingContracNr = @employeeWorkingContracNr";

                    OleDbCommand cmd = new OleDbCommand(select, oConn);

                    cmd.Parameters.Add(new OleDbParameter("@employeeWorkingContracNr", employeeWorkingContracNr));

                    OleDbDataReader sqlreader = cmd.ExecuteReader();

                    // Any single row is enough; the loop only sets the flag and reads on to the
                    // end.
                    while (sqlreader.Read())
                    {
                        ret = true;
                    }
                    sqlreader.Close();
                    sqlreader.Dispose();

                    cmd.Dispose();
                    oConn.Close();
                    oConn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("EmployeeWorkingContract::Exist(int): employeeWorkingContracNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("EmployeeWorkingContract::Exist(int):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return (ret);
        }

        /// <summary>
        /// Same check as Exist(int) applied to this object's key. An unsaved object (-1) logs an
        /// error and returns false.
        /// </summary>
        public bool Exist()
        {
            bool ret = false;
            try
            {
                if (employeeWorkingContracNr > 0)
                {
                    OleDbConnection oConn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    string select = "SELECT * FROM T_EmployeeWorkingContract WHERE employeeWorkingContracNr = @employeeWorkingContracNr";

                    OleDbCommand cmd = new OleDbCommand(select, oConn);

                    cmd.Parameters.Add(new OleDbParameter("@employeeWorkingContracNr", employeeWorkingContracNr));

                    OleDbDataReader sqlreader = cmd.ExecuteReader();

                    while (sqlreader.Read())
                    {
                        ret = true;
                    }
                    sqlreader.Close();
                    sqlreader.Dispose();

                    cmd.Dispose();
                    oConn.Close();
                    oConn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("EmployeeWorkingContract::Exist(): employeeWorkingContracNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("EmployeeWorkingContract::Exist():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return (ret);
        }

        /// <summary>
        /// Returns every row whose flag is false, each one built by the reader constructor. It uses
        /// no instance state, so any instance can call it. On an error it returns null instead of
        /// an empty list, so callers must tell null (the query failed) apart from an empty list (no
        /// active rows).
        /// </summary>
        public List<EmployeeWorkingContract> GetAllWorkingContracts(string connectionString)
        {
            List<EmployeeWorkingContract> l = new List<EmployeeWorkingContract>();
            try
            {
                OleDbConnection oConn = ClsSqlConnection.GetConnection(connectionString);

                string select = "SELECT * FROM T_EmployeeWorkingContract WHERE isDeleted=@isDeleted";

                OleDbCommand cmd = new OleDbCommand(select, oConn);
                // The filter value is bound as a Boolean parameter, so it matches however the
                // provider stores the flag.
                cmd.Parameters.Add(new OleDbParameter("@isDeleted", false));

                OleDbDataReader sqlreader = cmd.ExecuteReader();

                while (sqlreader.Read())
                {
                    EmployeeWorkingContract c = new EmployeeWorkingContract(sqlreader);
                    l.Add(c);
                }
                sqlreader.Close();
                sqlreader.Dispose();

                cmd.Dispose();
                oConn.Close();
                oConn.Dispose();
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("EmployeeWorkingContract::GetAllWorkingContracts(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Discards any rows read before the error, so a caller never gets a partial list
                // from a failed query.
                l = null;
            }
            return (l);
        }

        /// <summary>
        /// Returns the name. This is null if a loading constructor failed before it set the name,
        /// and "" for an unsaved default object.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }
}

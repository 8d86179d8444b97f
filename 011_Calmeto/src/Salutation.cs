/*
 * Represents one row of the T_Salutation table, a numeric key and a name, and moves it between
 * memory and an OLE DB database. An object is built empty, from values, by copying another
 * instance, or from the current row of an OleDbDataReader, and GetAllSalutations uses the reader
 * form for each row. Save inserts the name and leaves the key to the database, while Update,
 * Delete and Exist work by key and refuse keys that are not positive. Each database method gets
 * its connection through ClsSqlConnection.GetConnection and wraps its command work in a try block
 * that logs through ClsLog and reports failure by return value.
 */
using System;
using JetOleDb;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Calmeto
{
    public class Salutation
    {
        #region Member

        /// <summary>
        /// -1 marks an object not yet stored or loaded; Update refuses any key not greater than
        /// zero, so such an object cannot be updated until its key is set.
        /// </summary>
        private long salutationNr = -1;
        private string salutation = "";

        #endregion

        #region Constructor

        public Salutation()
        {
            this.salutationNr = -1;
            this.salutation = "";
        }

        public Salutation(long salutationNr, string salutation)
        {
            this.salutationNr = salutationNr;
            this.salutation = salutation;
        }

        public Salutation(string salutation)
        {
            this.salutationNr = -1;
            this.salutation = salutation;
        }

        public Salutation(Salutation salutation)
        {
            this.salutationNr = salutation.SalutationNr;
            this.salutation = salutation.SalutationName;
        }

        /// <summary>
        /// Reads the salutationNr and salutation columns of the reader's current row, so the reader
        /// must already be positioned by Read(). If parsing fails, the error is logged and not
        /// rethrown, the fields not yet read keep their defaults, and the caller still gets an
        /// object.
        /// </summary>
        public Salutation(OleDbDataReader sqlReader)
        {
            try
            {
                this.salutationNr = Int64.Parse(sqlReader["salutationNr"].ToString());
                this.salutation = sqlReader["salutation"].ToString();
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Salutation::Salutation(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        #endregion

        #region Properties

        public long SalutationNr
        {
            get { return this.salutationNr; }
            set { this.salutationNr = value; }
        }

        public string SalutationName
        {
            get { return salutation; }
            set { this.salutation = value; }
        }

        #endregion

        #region Methods

        /// <returns>The string which is contained in this object, that is the name
        /// of the salutation</returns>
        public override string ToString()
        {
            return salutation;
        }

        /// <summary>
        /// saves a Salutation into the database
        /// </summary>
        /// <param name="connectionString">the connection string of the database</param>
        public bool Save(string connectionString)
        {
            bool success = false;
            OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                // Only the name is inserted and the key is left to the database; this object's
                // salutationNr is not updated afterwards, so a new object keeps -1.
                string query = "INSERT INTO T_Salutation (salutation) " +
                               "VALUES (@salutation)";
                OleDbCommand sqlCommand = new OleDbCommand(query, connection);

                sqlCommand.Parameters.Add(new
                    OleDbParameter("@salutation", salutation));

                // success is true only when at least one row was affected; an exception leaves it
                // false.
                if (sqlCommand.ExecuteNonQuery() > 0)
                    success = true;

                sqlCommand.Dispose();
                connection.Close();
                connection.Dispose();
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Salutation::Save():\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;

        }

        /// <summary>
        /// updates a Salutation in the database
        /// </summary>
        /// <param name="connectionString">the connection string of the database</param>
        public bool Update(string connectionString)
        {
            bool success = false;

            // A key of zero or less, such as the -1 of a freshly built object, skips the database,
            // logs, and returns false.
            if (this.salutationNr > 0)
            {
                OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);

                try
                {
                    string query = "UPDATE T_Salutation " +
                                   "SET salutation=@salutation " +
                                   "WHERE salutationNr=@salutationNr";
                    OleDbCommand sqlCommand = new OleDbCommand(query, connection);

                    // OLE DB binds parameters by position, not by name, so these Add calls must
                    // follow the order of the placeholders in the query: the name first, then the
                    // key.
                    sqlCommand.Parameters.Add(new
                        OleDbParameter("@salutation", salutation));
                    sqlCommand.Parameters.Add(new
                        OleDbParameter("@salutationNr", this.salutationNr));

                    // Zero affected rows, meaning no row has this key, returns false without
                    // logging.
                    if (sqlCommand.ExecuteNonQuery() > 0)
                        success = true;

                    sqlCommand.Dispose();
                    sqlCommand = null;
                    connection.Close();
                    connection.Dispose();
                }
                catch (System.Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("Salutation::Update():\n" + ClsGlobal.ExpToString(ex),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("Salutation::Update(): salutationNr must be positive!",
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// deletes a Salutation from the database
        /// </summary>
        /// <param name="salutationNr">the number of the salutation to be deleted</param>
        /// <param name="connectionString">the connection string of the database</param>
        public bool Delete(long salutationNr, string connectionString)
        {
            bool success = false;
            OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);

            // Uses the salutationNr argument, not this object's own key, so any instance can
            // delete any row.
            if (salutationNr > 0)
            {
                try
                {
                    string query = "DELETE FROM T_Salutation " +
                                   "WHERE salutationNr=@salutationNr";
                    OleDbCommand sqlCommand = new OleDbCommand(query, connection);

                    sqlCommand.Parameters.Add(new
                        OleDbParameter("@salutationNr", salutationNr));

                    if (sqlCommand.ExecuteNonQuery() > 0)
                        success = true;

                    sqlCommand.Dispose();
                }
                catch (System.Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("Salutation::Delete(long, string):\n" + ClsGlobal.ExpToString(ex),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("Salutation::Delete(long, string): salutationNr mut be positive!",
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            // The connection is closed after both branches, so it is released whether the key was
            // rejected or the command ran.
            connection.Close();
            connection.Dispose();

            return success;
        }

        /// <summary>
        /// checks if a Salutation exists in the database
        /// </summary>
        /// <param name="salutationNr">the number of the Salutation which is to be checked if it exists in the database</param>
        /// <param name="connectionString">the connection string of the database</param>
        /// <returns>true if it exists in the database, otherwise false</returns>
        public bool Exist(long salutationNr, string connectionString)
        {
            bool success = false;

            try
            {
                // A non-positive key logs and returns false without opening a connection.
                if (salutationNr > 0)
                {
                    OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);

                    string query = "SELECT * " +
                                   "FROM T_Salutation " +
                                   "WHERE salutationNr=@salutationNr";
                    OleDbCommand sqlCommand = new OleDbCommand(query, connection);

                    sqlCommand.Parameters.Add(new
                        OleDbParameter("@salutationNr", salutationNr));

                    OleDbDataReader sqlReader = sqlCommand.ExecuteReader();

                    // The loop only checks whether any row came back; more than one match still
                    // gives true.
                    while (sqlReader.Read())
                    {
                        success = true;
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCommand.Dispose();
                    connection.Close();
                    connection.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("Salutation::Exist(long, string): salutationNr must be positive!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Salutation::Exist(long, string):\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }


        /// <summary>
        /// gets all Salutations from the database
        /// </summary>
        /// <param name="connectionString_">the connection string of the database</param>
        /// <returns>a list of Salutations, ordered by their Name</returns>
        public List<Salutation> GetAllSalutations(string connectionString_)
        {
            List<Salutation> salutations = new List<Salutation>();

            try
            {
                OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString_);

                // Rows come back sorted by name, so the returned list keeps that order.
                string query = "SELECT * " +
                               "FROM T_Salutation " +
                               "ORDER BY salutation";
                OleDbCommand sqlCommand = new OleDbCommand(query, connection);
                OleDbDataReader sqlReader = sqlCommand.ExecuteReader();

                while (sqlReader.Read())
                {
                    // Each row goes through the reader constructor, so a row whose key cannot be
                    // parsed is still added, carrying -1.
                    Salutation salutation = new Salutation(sqlReader);

                    salutations.Add(salutation);
                }

                sqlReader.Close();
                sqlReader.Dispose();
                sqlCommand.Dispose();
                connection.Close();
                connection.Dispose();
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("Salutation::GetAllSalutations():\n" + ClsGlobal.ExpToString(ex),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
                // On failure null is returned instead of a partial list, so callers must tell null
                // (an error) apart from an empty list (no rows).
                salutations = null;
            }

            return salutations;
        }

        #endregion
    }
}

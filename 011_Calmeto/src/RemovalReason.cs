using System;
using System.Collections.Generic;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// Personal-Abmeldegrund
    /// </summary>
    public class RemovalReason
    {
        #region Members
        /// <summary>
        /// Laufende / Eindeutige Nummer
        /// </summary>
        private long lfdNr;
        /// <summary>
        /// Abmeldegrund
        /// </summary>
        private string removalReason;
        /// <summary>
        /// Kurzbezeichnung
        /// </summary>
        private string shortDescription;
        #endregion Members

        #region Con-/ Destructors
        /// <summary>
        /// Initializes a new instance of the RemovalReason class.
        /// </summary>
        public RemovalReason()
        {
            // -1 marks an instance that has no database row yet. Update, Delete(string) and
            // Exist() only act on positive ids, so they refuse such an instance and log an error.
            lfdNr = -1;
            removalReason = "";
            shortDescription = "";
        } // RemovalReason::RemovalReason()

        /// <summary>
        /// Initializes a new instance of the RemovalReason class.
        /// </summary>
        /// <param name="uniqueNr">Unique / count number.</param>
        /// <param name="connectionString">Connection string.</param>
        public RemovalReason(Int64 uniqueNr, string connectionString)
        {
            try
            {
                // For a uniqueNr of zero or below, nothing is read and every field keeps the
                // default value of its type, so lfdNr is 0 and both strings are null, not -1 and
                // "".
                if (uniqueNr > 0)
                {
                    OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);

                    string sqlCmd = @"SELECT * FROM T_PersonalRemovalReason WHERE lfdNr = @lfdNr";
                    OleDbCommand cmd = new OleDbCommand(sqlCmd, sqlConn);
                    cmd.Parameters.Add(new OleDbParameter("@lfdNr", uniqueNr));
                    OleDbDataReader sqlRead = cmd.ExecuteReader();
                    // The result of Read is not checked. If no row matches, reading the columns
                    // below throws, the error is logged and the fields keep their type defaults.
                    sqlRead.Read();

                    // Going through ToString and Parse accepts any numeric column type the
                    // database returns for lfdNr.
                    lfdNr = Int64.Parse(sqlRead["lfdNr"].ToString());
                    removalReason = sqlRead["removalReason"].ToString();
                    shortDescription = sqlRead["shortDescription"].ToString();

                    sqlRead.Close();
                    sqlRead.Dispose();
                    cmd.Dispose();

                    sqlConn.Close();
                    sqlConn.Dispose();

                } // end if uniqueNr > 0
            } // end try
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("RemovalReason::RemovalReason(long):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            } // end catch
        } // end RemovalReason::RemovalReason(long uniqueNr, string connectionString)

        /// <summary>
        /// Initializes a new instance of the RemovalReason class.
        /// </summary>
        /// <param name="sqlReader">ODBC-Datareader - positioned on valid record.</param>
        public RemovalReason(OleDbDataReader sqlReader)
        {
            // The reader must already be positioned on a row. Any error is only logged, so the
            // caller still gets an instance, with type defaults in every field that was not set
            // before the failure.
            try
            {
                lfdNr = Int64.Parse(sqlReader["lfdNr"].ToString());
                removalReason = sqlReader["removalReason"].ToString();
                shortDescription = sqlReader["shortDescription"].ToString();
            } // end try
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("RemovalReason::RemovalReason(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            } // end catch
        } // end RemovalReason::RemovalReason(OleDbDataReader sqlReader)
        #endregion Con-/ Destructors

        #region Properties
        /// <summary>
        /// Gets or sets the lfdNr.
        /// </summary>
        /// <value>The lfdNr.</value>
        public Int64 LfdNr
        {
            get { return lfdNr; }
            set { lfdNr = value; }
        } // RemovalReason::LfdNr

        /// <summary>
        /// Gets or sets the removal reason.
        /// </summary>
        /// <value>The removal reason.</value>
        public String Reason
        {
            get { return removalReason; }
            set { removalReason = value; }
        } // RemovalReason::Reason

        /// <summary>
        /// Gets or sets the short description.
        /// </summary>
        /// <value>The short description.</value>
        public String ShortDescription
        {
            get { return shortDescription; }
            set { shortDescription = value; }
        } // RemovalReason::ShortDescription
        #endregion Properties

        #region public methods
        /// <summary>
        /// Save this instance.
        /// </summary>
        /// <param name="connectionString">Connection string.</param>
        public bool Save(string connectionString)
        {
            bool returnValue = false;
            OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);

            try
            {
                // This always inserts a new row and never looks at lfdNr, so calling Save on an
                // instance that was loaded or saved before creates a second row with the same
                // texts instead of changing the old one. Use Update for existing rows.
                string sqlCmd = @"INSERT INTO T_PersonalRemovalReason (removalReason, shortDescription) VALUES (@removalReason, @shortDescription)";
                OleDbCommand cmd = new OleDbCommand(sqlCmd, sqlConn);
                // OleDb binds parameters by position, not by name, so they must be added in the
                // same order as the placeholders appear in the SQL text. Swapping these two lines
                // would store the reason in the short description column and the other way round.
                cmd.Parameters.Add(new OleDbParameter("@removalReason", removalReason));
                cmd.Parameters.Add(new OleDbParameter("@shortDescription", shortDescription));

                // When no row is inserted, the method returns false and lfdNr is left unchanged.
                if (cmd.ExecuteNonQuery() > 0)
                {
                    // The same command and connection are reused so that @@IDENTITY returns the id
                    // generated by the insert just run on this connection. The new id is written
                    // back into lfdNr, so later Update or Delete calls on this instance hit the
                    // new row.
                    cmd.CommandText = "SELECT @@IDENTITY";
                    try
                    {
                        // If the id cannot be read, the row stays inserted but the method still
                        // returns false and lfdNr keeps its old value.
                        lfdNr = Int64.Parse(cmd.ExecuteScalar().ToString());
                        returnValue = true;
                    } // end try
                    catch (Exception exp)
                    {
                        ClsLog.Instance.LOG_ERR("RemovalReason::Save(string)::New value of 'lfdNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        ClsLog.Instance.LOG_ERR("RemovalReason::Save(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                    } // end catch
                } // end if cmd.ExecuteNonQuery() > 0

                cmd.Dispose();

                sqlConn.Close();
                sqlConn.Dispose();
            } // end try
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("RemovalReason::Save(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            } // end catch

            return returnValue;
        } // RemovalReason::Save(string connectionString)

        /// <summary>
        /// Update this instance.
        /// </summary>
        /// <returns><c>true</c>, if update was successful, <c>false</c> otherwise.</returns>
        /// <param name="connectionString">Connection string.</param>
        public bool Update(string connectionString)
        {
            bool returnValue = false;

            // A non-positive id is refused with a log entry and false, and the database is not
            // touched.
            if (lfdNr > 0)
            {
                OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);

                try
                {
                    string sqlCmd = @"UPDATE T_PersonalRemovalReason SET removalReason = @removalReason, shortDescription = @shortDescription WHERE lfdNr = @lfdNr";

                    OleDbCommand cmd = new OleDbCommand(sqlCmd, sqlConn);
                    // The parameters are bound by position, so the order here must stay reason,
                    // short description, then lfdNr, matching the SET list followed by the WHERE
                    // clause.
                    cmd.Parameters.Add(new OleDbParameter("@removalReason", removalReason));
                    cmd.Parameters.Add(new OleDbParameter("@shortDescription", shortDescription));
                    cmd.Parameters.Add(new OleDbParameter("@lfdNr", lfdNr));

                    // A positive id that matches no row also gives false, since no row is
                    // affected.
                    if (cmd.ExecuteNonQuery() > 0)
                        returnValue = true;

                    cmd.Dispose();
                    cmd = null;

                    sqlConn.Close();
                    sqlConn.Dispose();
                } // end try
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("RemovalReason::Update():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                } // end catch
            } // end if lfdNr > 0
            else
            {
                ClsLog.Instance.LOG_ERR("RemovalReason::Update(): lfdNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            } // end else

            return returnValue;
        } // RemovalReason::Update(string connectionString)

        /// <summary>
        /// Delete this instance.
        /// </summary>
        /// <returns><c>true</c>, if delete was successful, <c>false</c> otherwise.</returns>
        /// <param name="uniqueNr">Unique / count number.</param>
        /// <param name="connectionString">Connection string.</param>
        public bool Delete(Int64 uniqueNr, string connectionString)
        {
            bool returnValue = false;
            // The connection is opened before the id check, so it is closed at the end on both
            // paths.
            OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);

            // This overload deletes by the id it is given and ignores this instance's own lfdNr.
            // The fields of this instance are left as they are.
            if (uniqueNr > 0)
            {
                try
                {
                    string sqlCmd = @"DELETE FROM T_PersonalRemovalReason WHERE lfdNr = @lfdNr";

                    OleDbCommand cmd = new OleDbCommand(sqlCmd, sqlConn);
                    cmd.Parameters.Add(new OleDbParameter("@lfdNr", uniqueNr));

                    if (cmd.ExecuteNonQuery() > 0)
                        returnValue = true;
                    cmd.Dispose();
                } // end try
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("RemovalReason::Delete():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                } // end catch
            } // end if uniqueNr > 0
            else
            {
                ClsLog.Instance.LOG_ERR("RemovalReason::Delete(): UniqueNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            } // end else

            sqlConn.Close();
            sqlConn.Dispose();

            return returnValue;
        } // RemovalReason::Delete(uniqueNr, connectionString)

        /// <summary>
        /// Delete this instance.
        /// </summary>
        /// <returns><c>true</c>, if delete was successful, <c>false</c> otherwise.</returns>
        /// <param name="connectionString">Connection string.</param>
        public bool Delete(string connectionString)
        {
            bool returnValue = false;
            OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);

            // After a successful delete, lfdNr still holds the removed id, so Exist() on this
            // instance then returns false.
            if (lfdNr > 0)
            {
                try
                {
                    string sqlCmd = @"DELETE FROM T_PersonalRemovalReason WHERE lfdNr = @lfdNr";

                    OleDbCommand cmd = new OleDbCommand(sqlCmd, sqlConn);
                    cmd.Parameters.Add(new OleDbParameter("@lfdNr", lfdNr));

                    if (cmd.ExecuteNonQuery() > 0)
                        returnValue = true;
                    cmd.Dispose();
                } // end try
                catch (Exception exp)
                {
                    ClsLog.Instance.LOG_ERR("RemovalReason::Delete():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                } // end catch
            } // end if lfdNr > 0
            else
            {
                ClsLog.Instance.LOG_ERR("RemovalReason::Delete(): QualificationNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            } // end else

            sqlConn.Close();
            sqlConn.Dispose();

            return returnValue;
        } // RemovalReason::Delete(string connectionString)

        /// <summary>
        /// Exist this instance.
        /// </summary>
        /// <returns><c>true</c>, if exist was successful, <c>false</c> otherwise.</returns>
        /// <param name="uniqueNr">Unique / count number.</param>
        /// <param name="connectionString">Connection string.</param>
        public bool Exist(Int64 uniqueNr, string connectionString)
        {
            bool returnValue = false;

            try
            {
                if (uniqueNr > 0)
                {
                    OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);

                    string sqlCmd = @"SELECT * FROM T_PersonalRemovalReason WHERE lfdNr = @lfdNr";
                    OleDbCommand cmd = new OleDbCommand(sqlCmd, sqlConn);
                    cmd.Parameters.Add(new OleDbParameter("@lfdNr", uniqueNr));
                    OleDbDataReader sqlRead = cmd.ExecuteReader();
                    // Any matching row sets the result to true. With no match the loop body never
                    // runs and the result stays false.
                    while (sqlRead.Read())
                    {
                        returnValue = true;
                    } // while (sqlRead.Read())

                    sqlRead.Close();
                    sqlRead.Dispose();
                    cmd.Dispose();

                    sqlConn.Close();
                    sqlConn.Dispose();
                } // end if uniqeNr > 0
                else
                {
                    ClsLog.Instance.LOG_ERR("RemovalReason::Exist(int): UniqueNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                } // end if uniqueNr <= 0
            } // end try
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("RemovalReason::Exist(int):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            } // end catch

            return returnValue;
        } // RemovalReason::exist()

        /// <summary>
        /// Exist this instance.
        /// </summary>
        /// <returns><c>true</c>, if exist was successful, <c>false</c> otherwise.</returns>
        public bool Exist()
        {
            bool returnValue = false;

            try
            {
                if (lfdNr > 0)
                {
                    // Unlike the other methods, this one takes its connection string from the
                    // global configuration instead of a parameter.
                    OleDbConnection sqlConn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    string sqlCmd = @"SELECT * FROM T_PersonalRemovalReason WHERE lfdNr = @lfdNr";
                    OleDbCommand cmd = new OleDbCommand(sqlCmd, sqlConn);
                    cmd.Parameters.Add(new OleDbParameter("@lfdNr", lfdNr));
                    OleDbDataReader sqlRead = cmd.ExecuteReader();
                    // Same rule as in Exist(Int64, string): true when at least one row with this
                    // lfdNr is found.
                    while (sqlRead.Read())
                    {
                        returnValue = true;
                    } // while (sqlRead.Read())

                    sqlRead.Close();
                    sqlRead.Dispose();
                    cmd.Dispose();

                    sqlConn.Close();
                    sqlConn.Dispose();
                } // end if lfdNr > 0
                else
                {
                    ClsLog.Instance.LOG_ERR("RemovalReason::Exist(): LfdNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                } // end if lfdNr <= 0
            } // end try
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("RemovalReason::Exist():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            } // end catch

            return returnValue;
        } // RemovalReason::exist()

        /// <summary>
        /// Gets all removal reasons.
        /// </summary>
        /// <returns>The removal reasons.</returns>
        /// <param name="connectionString">Connection string.</param>
        public List<RemovalReason> GetAllRemovalReasons(string connectionString)
        {
            // An empty table gives an empty list. null is returned only when an error occurred, so
            // callers have to tell the two cases apart.
            List<RemovalReason> returnValue = new List<RemovalReason>();

            try
            {
                OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);

                string sqlCmd = @"SELECT * FROM T_PersonalRemovalReason";
                OleDbCommand cmd = new OleDbCommand(sqlCmd, sqlConn);
                OleDbDataReader sqlRead = cmd.ExecuteReader();
                while (sqlRead.Read())
                {
                    // Each row is built from the shared reader while it is positioned on that row.
                    RemovalReason reason = new RemovalReason(sqlRead);
                    returnValue.Add(reason);
                } // while (sqlRead.Read())

                sqlRead.Close();
                sqlRead.Dispose();
                cmd.Dispose();

                sqlConn.Close();
                sqlConn.Dispose();
            } // end try
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("RemovalReason::GetAllRemovalReasons(string):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Rows read before the error are dropped along with the list.
                returnValue = null;
            }

            return returnValue;
        } // RemovalReason:::GetAllRemovalReasons(string connectionString)

        /// <summary>
        /// Gets the <see cref="Calmeto.RemovalReason"/> instance as string.
        /// </summary>
        /// <returns>The removal reason.</returns>
        public override string ToString()
        {
            // The reason text is used as the display text, for example in list controls, so the
            // short description does not appear there.
            return removalReason;
        } // RemovalReason::ToString()
        #endregion public methods
    }
}

/*
 * Reads the stored database version from the configuration table, compares it with the running
 * application's product version and then runs a database update, runs a first upgrade of a
 * database below 3000, or only records that the application is older than the database.
 * CheckForUpdates drives the flow: it opens one connection, hands it to GetDbVersion and, when
 * needed, to MakeDBUpdate or MakeUpgradeToNetAppl, and closes it afterwards. CheckVersionNr turns
 * both version strings into integers and returns a code from -1 to 3 that selects the branch. The
 * outcome is exposed through IsApplicationUpToDate and the boolean return value.
 */
using System;
using System.Linq;
using JetOleDb;

namespace Calmeto
{
    public partial class ClsCheckDatabaseUpdate
    {
        /// <summary>
        /// Passed on to the update routines only; the connection itself is built from the
        /// configured connection string, not from this path.
        /// </summary>
        private string _databasePath = "";
        /// <summary>
        /// Set only by CheckForUpdates; it stays false after construction, when the database
        /// version cannot be read, when an exception occurs before the switch, or when the
        /// application is older than the database.
        /// </summary>
        public bool IsApplicationUpToDate { get; private set; }

        public ClsCheckDatabaseUpdate(string databasePath_)
        {
            _databasePath = databasePath_;
            IsApplicationUpToDate = false;
        }

        /// <summary>
        /// Returns true when the versions match, when the application is older (code 1), or when
        /// the chosen update reports success; returns false on a read error, a parse failure (code
        /// -1) or any exception.
        /// </summary>
        public bool CheckForUpdates()
        {
            bool isOk = false;
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                // Yields "Error" when the query throws, or "" when the table has no rows; the
                // empty case passes the check below and reaches CheckVersionNr, where it becomes
                // 0.
                string dbVersion = GetDbVersion(conn);

                if (!dbVersion.Equals("Error"))
                {
                    Version vers = new Version(System.Windows.Forms.Application.ProductVersion);
                    string applVersion = vers.Major.ToString() + "." + vers.Minor.ToString() + "."
                        + vers.Build.ToString() + "." + vers.Revision.ToString();

                    int checkResult = CheckVersionNr(dbVersion, applVersion);

                    switch (checkResult)
                    {
                        // Code -1 means a version string could not be parsed; the user is told and
                        // the method returns false, while IsApplicationUpToDate is set to true.
                        case -1:
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::checkDB::Error: Read of Verlog version failed! Application will be terminateed.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::checkDB::Error: Read of Verlog version failed! Application will be terminateed.", "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            IsApplicationUpToDate = true;
                            break;
                        case 0:
                            IsApplicationUpToDate = true;
                            isOk = true;
                            // Everything is OK !
                            break;
                        // The database is newer than the application: nothing is changed, isOk is
                        // true but IsApplicationUpToDate is false.
                        case 1:
                            ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::checkDB::Error: Verlog version is not actual. Verlog version (" + applVersion + ") is lower then database version (" + dbVersion + "). All functions except Run-Update will be disabled.", ClsGlobal.COMPONENT_VERLOG_LIB);
                            IsApplicationUpToDate = false;
                            isOk = true;
                            break;
                        case 2:
                            // Versions are different: Invoke update
                            isOk = MakeDBUpdate(conn, dbVersion, _databasePath);
                            IsApplicationUpToDate = true;
                            break;
                        case 3:
                            // First .NET update
                            isOk = MakeUpgradeToNetAppl(conn, _databasePath);
                            IsApplicationUpToDate = true;
                            break;
                    }

                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CheckForUpdates()::Error: Database version could not be read!!! Update of database can not be executed.", ClsGlobal.COMPONENT_VERLOG_LIB);
                    System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::CheckForUpdates()::Error: Database version could not be read!!! Update of database can not be executed.", "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }

                conn.Close();
                conn.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CheckForUpdates():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
               System.Windows.Forms.MessageBox.Show("ClsCheckDatabaseUpdate::CheckForUpdates()::Error:\n" + ClsGlobal.ExpToString(exp));
            }

            return isOk;
        }

        /// <summary>
        /// Reads every row of T_Konfiguration and keeps the DBVersion of the last row read, so with
        /// several rows the result depends on row order, and with no rows it returns "". Any
        /// exception is logged and mapped to the marker "Error", which CheckForUpdates tests for.
        /// </summary>
        private string GetDbVersion(OleDbConnection conn)
        {
            string dbVersion = "";

            try
            {
                string query = "SELECT * FROM T_Konfiguration";
                OleDbCommand command = new OleDbCommand(query, conn);
                OleDbDataReader reader = command.ExecuteReader();

                while (reader.Read())
                {
                    dbVersion = reader["DBVersion"].ToString();
                }

                reader.Close();
                reader.Dispose();

                command.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::GetDbVersion():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                dbVersion = "Error";
            }

            return dbVersion;
        }

        /// <summary>
        /// Returns 0 when equal, 1 when the database is newer, 2 when an ordinary update is needed,
        /// 3 for a first upgrade of a database below 3000, and -1 when either string does not parse
        /// as an int.
        /// </summary>
        private int CheckVersionNr(string DbVersion_, string applVersion_)
        {
            int retVal = 0;

            try
            {
                string DbVersion = DbVersion_.Trim().Replace(".", "") + "0";                
                string applVersion = applVersion_.Trim().Replace(".", "");

                ClsLog.Instance.LOG_3("ClsCheckDatabaseUpdate::CheckVersionNr()::Database version: " + DbVersion_ + ", application version: " + applVersion_, ClsGlobal.COMPONENT_VERLOG_LIB);

                // A database value below 3000, e.g. "2.5.1" giving 2510, takes this branch; an
                // application version of 3001 then yields 3 rather than 2.
                if (int.Parse(DbVersion) < 3000)  // Older versions as 3.0.0.0 are from VB6 version !
                {
                    // 3.0.0.x is the first .NET version
                    if (Convert.ToInt32(DbVersion) < Convert.ToInt32(applVersion))  // Old VB6 version is different -> database update necessary
                    {
                        ClsLog.Instance.LOG_3("ClsCheckDatabaseUpdate::CheckVersionNr()::Database will be updated to the .NET version. It's first .NET Update.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        retVal = 3;
                    }
                    else if (Convert.ToInt32(DbVersion) > Convert.ToInt32(applVersion))
                    {
                        ClsLog.Instance.LOG_3("ClsCheckDatabaseUpdate::CheckVersionNr()::Application version (first .NET version) is smaller then the database version. Old application probably VB6 is in the use!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        retVal = 1;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_3("ClsCheckDatabaseUpdate::CheckVersionNr()::First .NET Update of the database is done. Update not necessary.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        retVal = 0; // => OK
                    }
                }
                else
                {
                    // From 3000 upward a plain integer comparison picks 1, 2 or 0.
                    if (Convert.ToInt32(DbVersion) > Convert.ToInt32(applVersion))
                    {
                        ClsLog.Instance.LOG_3("ClsCheckDatabaseUpdate::CheckVersionNr()::Application version is smaller then the database version. Old application is in the use!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        retVal = 1;
                    }
                    else if (Convert.ToInt32(DbVersion) < Convert.ToInt32(applVersion))
                    {
                        ClsLog.Instance.LOG_3("ClsCheckDatabaseUpdate::CheckVersionNr()::Database update is necessary and will be done.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        retVal = 2;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_3("ClsCheckDatabaseUpdate::CheckVersionNr()::Database update is NOT necessary.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        retVal = 0; // => OK
                    }
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("ClsCheckDatabaseUpdate::CheckVersionNr():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Reached when int.Parse or Convert.ToInt32 throws, e.g. for non-digit characters
                // or a value beyond the int range.
                retVal = -1;
            }

            return retVal;
        }
    }
}
